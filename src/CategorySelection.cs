/*
 * Drives the category selection screen. On load it restores the coin count, the sound icon and the
 * unlock state from PlayerPrefs, and its public methods act as button handlers. A chosen category
 * is written to StaticVariables.SelectedCategory, and a fade plays before FadeAnimFinish loads
 * GeneralCategory. The settings toggle slides the home and sound buttons using TweenPosition
 * components that it adds on each click and removes in settigAnimFinish, so those two calls must
 * run in that order. Screens unlock either by spending 600 coins or through an in-app purchase
 * whose success callback arrives via IinAppPurchaseEvents.
 */
using UnityEngine;
using GSSAndroidInApp;
using UnityEngine.UI;

public class CategorySelection : MonoBehaviour , IinAppPurchaseEvents
{
	public GameObject FadeObj;
	SoundEffectPlay soundEffects;
	
	/// <summary>
	/// True while the home and sound buttons are collapsed. Each settingBtnClick flips it to choose
	/// between the slide-out and the slide-back animation.
	/// </summary>
	private bool settingClick = true;
	
	// Use this for initialization
	void Start () 
	{
		FadeObj.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
		
		soundEffects			= GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
		
		// The {0:00} format pads to at least two digits, so 5 coins shows as 05 while 1234 stays
		// 1234.
		GameObject.Find("coinsQuantity").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
		
		// Music 0 means playing and 1 means paused, as musicButton stores it. Any other stored
		// value leaves the sprite as authored.
		if(PlayerPrefs.GetInt("Music") == 0)
		{
			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-on");
		}
		else if(PlayerPrefs.GetInt("Music") == 1)
		{
			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-off");
		}

		// Flags saved by UnlockPlasticSurgeryButton and PurchaseSuccessful are reapplied here, so
		// unlocked buttons stay open after the scene reloads.
		if(PlayerPrefs.GetInt("UnlockPlasticSurgeryScreen") == 1)
		{
			GameObject.Find("UnlockCoinsButton").SetActive(false);
			GameObject.Find("Button2").GetComponent<Button>().interactable = true;
		}

		if(PlayerPrefs.GetInt("UnlockHeartSurgeryScreen") == 1)
		{
			GameObject.Find("UnlockInAppButton").SetActive(false);
			GameObject.Find("Button3").GetComponent<Button>().interactable = true;
		}

		print ("Dana");
		AlternateAdCall.CallInterstitialAd("LevelSuccess");
	}

	// Update is called once per frame
	void Update () 
	{
	}
	
	public void SelectedCategory(int select)
	{	
		soundEffects.audioClipSound(0, 0.0f);

		// CharSelectionScript.LoadGamePlayScreen reads this later and branches on 1, 2 and 3, each
		// with its own subcategory field.
		StaticVariables.SelectedCategory = select;
		
		// The fade object is activated and its tween replayed. The scene change itself happens in
		// FadeAnimFinish, not here.
		FadeObj.SetActive (true);
		
		FadeObj.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
	}

	public void FadeAnimFinish()
	{
		Application.LoadLevel ("GeneralCategory");
	}

	public void musicButton(RectTransform image)
	{
		soundEffects.audioClipSound(0, 0.0f);

		print ("Music");
		
		// Toggles between 0 (music playing, sound-on icon) and 1 (music paused, sound-off icon).
		// Any nonzero value is treated as muted and flips to 0.
		if(PlayerPrefs.GetInt("Music") == 0)
		{
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
			
			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-off");
			
			PlayerPrefs.SetInt("Music", 1);
		}
		else
		{
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();

			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-on");
			
			PlayerPrefs.SetInt("Music", 0);
		}
	}
	
	public void settingBtnClick()
	{
		soundEffects.audioClipSound(0, 0.0f);

		// The button stays disabled until settigAnimFinish re-enables it. This keeps a second
		// click from adding another TweenPosition while one is still attached.
		GameObject.Find("SettingButton").GetComponent<Button>().interactable = false;
		
		if(settingClick)
		{
			settingClick = false;
			GameObject.Find("HomeButton").AddComponent<TweenPosition>();
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().from     = new Vector2(260, 400);
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().to       = new Vector2(260, 300);
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled  = true;
			
			GameObject.Find("SoundButton").AddComponent<TweenPosition>();
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().from     = new Vector2(260, 400);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().to       = new Vector2(260, 200);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay    = 0.4f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled  = true;
			
			// The callback goes on the tween that ends last. SoundButton finishes at 0.4 + 0.2 =
			// 0.6 s, while HomeButton ends at 0.2 s.
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			
		}
		else
		{
			settingClick = true;
			GameObject.Find("HomeButton").AddComponent<TweenPosition>();
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().from     = new Vector2(260, 300);
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().to       = new Vector2(260, 400);
			// On the way back the delays swap, so HomeButton (0.4 s delay) now ends last at 0.6 s
			// and carries the callback.
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().delay    = 0.4f;
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled  = true;
			
			GameObject.Find("SoundButton").AddComponent<TweenPosition>();
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().from     = new Vector2(260, 200);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().to       = new Vector2(260, 400);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay    = 0.2f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled  = true;
		}
	}
	
	public void settigAnimFinish()
	{
		GameObject.Find("SettingButton").GetComponent<Button>().interactable = true;
		// Removing both tweens lets the next settingBtnClick add fresh ones; otherwise
		// GetComponent could return these finished components.
		Destroy(GameObject.Find("HomeButton").GetComponent<TweenPosition>());
		Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());
	}
	
	public void backButton()
	{
		print ("BackBtn");
		soundEffects.audioClipSound(0, 0.0f);

		// Removes the objects named BackgroundMusic, AppTrackerAndroid and Chartboost before
		// loading MainMenu.
		Destroy(GameObject.Find("BackgroundMusic"));
		Destroy(GameObject.Find("AppTrackerAndroid"));
		Destroy(GameObject.Find("Chartboost"));	
		Application.LoadLevel ("MainMenu");
	}
	
	public void UnlockPlasticSurgeryButton()
	{
		// Below 600 coins nothing happens, not even the click sound. With 650 coins the unlock
		// leaves 50, which is then shown as 50.
		if(PlayerPrefs.GetInt("TotalCoins") >= 600)
		{
			soundEffects.audioClipSound(0, 0.0f);

			PlayerPrefs.SetInt("UnlockPlasticSurgeryScreen", 1);
			GameObject.Find("UnlockCoinsButton").SetActive(false);
			GameObject.Find("Button2").GetComponent<Button>().interactable = true;
			
			PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - 600);
			GameObject.Find("coinsQuantity").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
		}
	}

	public void UnlockHeartSurgeryButton()
	{
		// Starts the store purchase with this component as the listener. The unlock itself is
		// applied only in PurchaseSuccessful.
		AndroidInAppPurchases.PurchaseItem("com.syrinia.super.stomachsurgery.heartsurgery.plasticsurgery.surgerysimulator.unlockall",this);
	}

	void clickEventFunction()
	{

	}

	public void PurchaseSuccessful(string SKU)
	{
		print ("Successfull Inapp Purchase" + SKU);
		// Only this product ID sets UnlockHeartSurgeryScreen; any other SKU is just printed.
		if(SKU == "com.syrinia.super.stomachsurgery.heartsurgery.plasticsurgery.surgerysimulator.unlockall")
		{
			PlayerPrefs.SetInt("UnlockHeartSurgeryScreen", 1);
			GameObject.Find("UnlockInAppButton").SetActive(false);
			GameObject.Find("Button3").GetComponent<Button>().interactable = true;
		}
	}
}
