using UnityEngine;
using System.Collections;

using ChartboostSDK;
using PelderixAdSdk;

/// <summary>
/// Runs the main menu. Start applies the stored music setting, staggers the entrance tweens of the
/// menu buttons and begins polling for a Chartboost interstitial. The Play button starts the fade,
/// and LoadScene opens the category screen. The base class's network callbacks hand their result to
/// MelrovikAds.
/// </summary>
public class MainMenuScript : PELDERIXNetworkHandlerDelegate {

  



    public GameObject character;

    public GameObject FadeObject;

    private SoundEffectPlay soundEffects;



	// Use this for initialization

    void Awake()
    {
    }

    void Start () {

        soundEffects = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>(); 

        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();


        // A Music value of 0 plays the background music and 1 pauses it; other values leave it as
        // it is.
        if(PlayerPrefs.GetInt("Music") == 0)
        {
             GameObject.Find("BackgroundMusic").GetComponent<UnityEngine.AudioSource>().Play();
        }
        else if (PlayerPrefs.GetInt("Music") == 1)
        {
            GameObject.Find("BackgroundMusic").GetComponent<UnityEngine.AudioSource>().Pause();
        }

        StartCoroutine("buttonsAnimation");
        initializeSDK();

        callAds();


       
    }

    /// <summary>
    /// The Play button tween starts at 1 s, and the Rate and More Apps tweens start together at 1.3
    /// s.
    /// </summary>
    IEnumerator buttonsAnimation()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("PlayButton").GetComponent<TweenPosition>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("RateusButton").GetComponent<TweenPosition>().enabled = true;
        GameObject.Find("MoreAppsButton").GetComponent<TweenPosition>().enabled = true;
       
    }

    public void eyeCloseAnimation()
    {

        StartCoroutine("EyesAnim");

    }


    /// <summary>
    /// Shows the closed-eye image from 0.5 s to 0.8 s after the call, giving a blink.
    /// </summary>
    IEnumerator EyesAnim() {
        

            yield return new WaitForSeconds(0.5f);

            GameObject.Find("eyeClose").GetComponent<UnityEngine.UI.Image>().enabled = true;
            yield return new WaitForSeconds(0.3f);
            GameObject.Find("eyeClose").GetComponent<UnityEngine.UI.Image>().enabled = false;
            

    }

	// Update is called once per frame
	void Update () {
	
	}

    public void DestoryTween(GameObject GameObj)
    {
        Destroy(GameObj.GetComponent<TweenPosition>());
    }

    public void PlayButtonPress()
    {
        soundEffects.audioClipSound(0, 0); 

        FadeObject.SetActive(true);
        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }

    /// <summary>
    /// Loads the scene directly; PlayButtonPress only starts the fade.
    /// </summary>
    public void LoadScene()
    {

        Application.LoadLevel("SelectionCategory");
    }


    public void MoreApps()
    {

        soundEffects.audioClipSound(0, 0); 
        Application.OpenURL(AdNetworkID_Android.MORE_APPS_URL);
    }

    public void RateApp()
    {
        soundEffects.audioClipSound(0, 0); 
        Application.OpenURL(AdNetworkID_Android.RateApp_URL);
    }


    /// <summary>
    /// On failure, MelrovikAds.init receives null instead of response data.
    /// </summary>
    public override void NetworkCallFailure(string errorMsg)
    {
        MelrovikAds.init(null);
    }

    public override void NetworkCallSuccess(string data)
    {
        MelrovikAds.init(data);
    }

    void OnApplicationQuit ()
    {
        if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
            MelrovikAds.onApplicationQuit();
        }
    }

    void onApplicationPause(bool isPaused){
    }

    void onApplicationResume(bool isPaused){
    }



    

    void initializeSDK()
    {
	 }

     void callAds()
     {
         // Calls callChartAds after 0.1 s, then every second until it cancels itself.
         InvokeRepeating("callChartAds",0.1f,1f);
     }

     void callChartAds()
     {
         // If an interstitial is ready, it is shown once and the polling stops; otherwise another
         // cache request is made and the check repeats a second later.
         if (Chartboost.hasInterstitial(CBLocation.Default))
         {
             Chartboost.showInterstitial(CBLocation.Default);
             print("Chart");
             CancelInvoke("callChartAds");
         }
         else
         {
             Chartboost.cacheInterstitial(CBLocation.Default);
         }
     }
}
