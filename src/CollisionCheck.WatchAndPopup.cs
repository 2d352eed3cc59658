/*
 * Drives timed UI sequences as coroutines that locate scene objects by name each time they run. A
 * timer animation spins a watch hand while a shade fades, then hands control on by showing a hint
 * and setting a shared static flag. A button pulse adds a scale tween, plays it back, then removes
 * it through a second coroutine. The final popup awards coins, plays a sound, releases balloons
 * and then requests an interstitial ad.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour
{
	
	IEnumerator WatchAnim()
	{
		yield return new WaitForSeconds(0f);
		GameObject.Find("TimerSound").GetComponent<AudioSource>().Play();
		GameObject.Find("Watch").GetComponent<Image>().enabled = true;
		GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = true;
		// A fresh tween is added on each run and destroyed afterwards, because with a leftover one
		// present GetComponent would return and configure only the first tween.
		GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.AddComponent<TweenRotation>();

		GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().from = new Vector3(0,0,0);
		GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().to = new Vector3(0,0,-360);
		GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().duration = 1.5f;
		GameObject.Find("Watch").transform.GetChild(0).GetComponent<TweenRotation>().PlayForward();
		// The 1.7 s fade outlasts the 1.5 s wait, so the shade is still finishing as the watch
		// hides.
		GameObject.Find("CottonShade").GetComponent<Image>().CrossFadeAlpha(0f,1.7f,true);
		yield return new WaitForSeconds(1.5f);

		Destroy(GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>());

		GameObject.Find("Watch").GetComponent<Image>().enabled = false;
		GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = false;
		// Find returns null when no active object has this name, so the hint and the veinPressable
		// flag are set only when the hint exists.
		if (GameObject.Find("HandHint1b")) {
			GameObject.Find("HandHint1b").GetComponent<Image> ().enabled = true;
			GameObject.Find("HandHint1b").GetComponent<RectTransform>().anchoredPosition = new Vector2(100, -190f);
			StaticVariables.veinPressable = true;
		}
		if(GameObject.Find("InjectionTrayPlastic"))
		{
			GameObject.Find("InjectionTrayPlastic").tag = "Untagged";
		}
	
		GameObject.Find("TimerSound").GetComponent<AudioSource>().Stop();

	}
	/// <summary>
	/// Scales the object from 1 to 1.2 over 0.1 s, then plays back to 1 and removes the tween about
	/// 0.1 s later.
	/// </summary>
	IEnumerator ButtonViberation(GameObject obj)
	{
		yield return new WaitForSeconds(0.02f);
		//animation
		obj.gameObject.AddComponent<TweenScale>();
		obj.GetComponent<TweenScale>().from = new Vector2(1f,1f);
		obj.GetComponent<TweenScale>().to = new Vector2(1.2f,1.2f);
		obj.GetComponent<TweenScale>().duration = 0.1f;
		obj.GetComponent<TweenScale>().enabled = true;
		yield return new WaitForSeconds(0.1f);

		obj.GetComponent<TweenScale>().PlayReverse();
		// Started by name, so the string overload of StartCoroutine is used.
		StartCoroutine("ButtonTweenDestroy",obj.gameObject);
	}

	IEnumerator ButtonTweenDestroy(GameObject gobject)
	{
		yield return new WaitForSeconds(0.1f);
		
		Destroy(gobject.GetComponent<TweenScale>());
	}

	/// <summary>
	/// Timeline after start: popup at 0.5 s, sound at 1.5 s, balloons at 2.5 s, ad at 3.5 s.
	/// </summary>
	IEnumerator FinalPopupShow()
	{
		yield return new WaitForSeconds(0.5f);
		
		GameObject.Find("FinalPopup").GetComponent<TweenScale>().enabled = true;
		GameObject.Find("FinalPopup").GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
		// GetInt returns 0 for a missing key, so the first award stores 200; a stored 350 becomes
		// 550.
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 200);
		// "{0:00}" pads to at least two digits: 5 shows as "05", 550 as "550".
		GameObject.Find ("coinsQuantity").GetComponent<Text> ().text = string.Format("{0:00}",PlayerPrefs.GetInt("TotalCoins"));
		yield return new WaitForSeconds(1f);

		GameObject.Find ("GamePlayCompleteSound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds(1f);

		//baloons
		GameObject.Find("Balloon1").GetComponent<Image>().enabled = true;
		GameObject.Find("Balloon1").GetComponent<TweenPosition>().enabled = true;

		GameObject.Find("Balloon2").GetComponent<Image>().enabled = true;
		GameObject.Find("Balloon2").GetComponent<TweenPosition>().enabled = true;

		GameObject.Find("Balloon3").GetComponent<Image>().enabled = true;
		GameObject.Find("Balloon3").GetComponent<TweenPosition>().enabled = true;

		GameObject.Find("Balloon4").GetComponent<Image>().enabled = true;
		GameObject.Find("Balloon4").GetComponent<TweenPosition>().enabled = true;

		GameObject.Find("Balloon5").GetComponent<Image>().enabled = true;
		GameObject.Find("Balloon5").GetComponent<TweenPosition>().enabled = true;
		yield return new WaitForSeconds(1);
		print ("UnityAd");
		AlternateAdCall.CallInterstitialAd ("Pause");
	}
}
