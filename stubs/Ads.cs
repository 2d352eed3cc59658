// Plain stand-ins for the ad services the game calls (Chartboost, the Pelderix network SDK, AlternateAdCall).
// They record what was asked of them, show nothing and reach no network.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
    public sealed class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation();
    }

    /// <summary>A cache request makes an interstitial ready; showing it uses it up.</summary>
    public static class Chartboost
    {
        static bool cached;
        public static int cacheRequests { get; private set; }
        public static int interstitialsShown { get; private set; }

        public static bool hasInterstitial(CBLocation location) { return cached; }

        public static void cacheInterstitial(CBLocation location)
        {
            cacheRequests++;
            cached = true;
        }

        public static void showInterstitial(CBLocation location)
        {
            if (!cached) return;
            cached = false;
            interstitialsShown++;
        }

        internal static void Reset() { cached = false; cacheRequests = interstitialsShown = 0; }
    }
}

namespace PelderixAdSdk
{
    /// <summary>The ad network calls back through these; here only a test or the example does.</summary>
    public class PELDERIXNetworkHandlerDelegate : MonoBehaviour
    {
        public virtual void NetworkCallSuccess(string data) { }
        public virtual void NetworkCallFailure(string errorMsg) { }
    }

    public static class MelrovikAds
    {
        public static int initCount { get; private set; }
        public static string initData { get; private set; }

        public static void init(string data)
        {
            initCount++;
            initData = data;
        }

        public static void onApplicationQuit() { }

        internal static void Reset() { initCount = 0; initData = null; }
    }

    public static class AdNetworkID_Android
    {
        public const string MORE_APPS_URL = "market://search?q=pub:developer";
        public const string RateApp_URL = "market://details?id=app";
    }
}

public static class AlternateAdCall
{
    public static readonly List<string> placements = new List<string>();

    public static void CallInterstitialAd(string placement) { placements.Add(placement); }
}
