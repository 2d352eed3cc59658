// Plain stand-in for the in-app billing plug-in (GSSAndroidInApp). It answers unpaid: PurchaseItem never
// reports a purchase unless a test's own call has set it to paid.
using System.Collections.Generic;

namespace GSSAndroidInApp
{
    public interface IinAppPurchaseEvents
    {
        void PurchaseSuccessful(string SKU);
    }

    public static class AndroidInAppPurchases
    {
        static bool paid;
        public static readonly List<string> requests = new List<string>();

        /// <summary>For a test only: the store will report the next purchases as paid.</summary>
        public static void SetPaidForTest(bool value) { paid = value; }

        public static void PurchaseItem(string SKU, IinAppPurchaseEvents listener)
        {
            requests.Add(SKU);
            if (paid) listener.PurchaseSuccessful(SKU);
        }

        internal static void Reset() { paid = false; requests.Clear(); }
    }
}
