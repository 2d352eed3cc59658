/*
 * Drives the sub-gameplay selection screen for whichever surgery category
 * StaticVariables.SelectedCategory names. Start shows that category's panel, and for the
 * plastic-surgery panel it also shows the coin total and reopens buttons already bought with
 * coins. Button handlers play the click sound, store the chosen gameplay in StaticVariables and
 * start the fade object's tween. FadeAnimFinish later picks and loads the next scene from those
 * stored values. Coin totals, unlock flags and the music on/off choice live in PlayerPrefs, so
 * they persist between runs, while the selection values live only in static fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class GamePlaySelection : MonoBehaviour {


    public GameObject FadeObj;

    private SoundEffectPlay soundEffects;

    public GameObject GeneralCategory;
    public GameObject PlasticSurgeryCategory;
    public GameObject HeartSurgeryCatergory;

    private bool settingClick = true;

    // Use this for initialization
    void Start () {

        FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation();

       // Values other than 1, 2 or 3 leave all three panels inactive.
       if (StaticVariables.SelectedCategory == 1)
       {
           GeneralCategory.SetActive(true);
       }
       else if (StaticVariables.SelectedCategory == 2)
       {
           PlasticSurgeryCategory.SetActive(true);

           // The format "{0:00}" pads to at least two digits, so 5 coins shows "05" and 250 shows
           // "250".
           GameObject.Find("coinsQuantity").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
           // PlayerPrefs.GetInt returns 0 for a missing key, so a gameplay counts as locked until
           // an unlock method has stored 1.
           if (PlayerPrefs.GetInt("UnlockLipsSurgeryGP") == 1)
           {
               GameObject.Find("UnlockCoinsButton1").SetActive(false);
               GameObject.Find("Button2").GetComponent<UnityEngine.UI.Button>().interactable = true;


           }

           if (PlayerPrefs.GetInt("UnlockScarSurgeryGP") == 1)
           {
               GameObject.Find("UnlockCoinsButton2").SetActive(false);
               GameObject.Find("Button3").GetComponent<UnityEngine.UI.Button>().interactable = true;

           }


           
       }
       else if (StaticVariables.SelectedCategory == 3)
       {

           HeartSurgeryCatergory.SetActive(true);
       }


       // This lookup runs after the category branch, and every handler below depends on an object
       // named SoundEffects existing in the scene.
       soundEffects = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>(); 



       // A Music value of 0 means music on and 1 means off; a key never set reads 0, so the
       // default is on. Other values leave the sprite unchanged.
       if (PlayerPrefs.GetInt("Music") == 0)
       {
           GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-on");
           
       }
       else if (PlayerPrefs.GetInt("Music") == 1)
       {

           GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-off");

       }


    }

    /// <summary>
    /// Only records the choice and starts the fade; no scene is loaded here, because FadeAnimFinish
    /// does that from StaticVariables.
    /// </summary>
    public void SelectedGeneralGamePlay(int select)
    {
        soundEffects.audioClipSound(0, 0); 

        StaticVariables.SelectedGeneralCategory = select;


        
            FadeObj.SetActive(true);
            FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }

    public void SelectedPlasticSurgeryGamePlay(int select)
    {
        soundEffects.audioClipSound(0, 0); 

        StaticVariables.SelectedPlasticSurgeryCategory = select;
        // Choice 2 in plastic surgery goes straight to the lips scene in FadeAnimFinish, bypassing
        // character selection, so the character is fixed to 1 here.
        if (select == 2)
        {
            StaticVariables.CharacterSelect = 1;
        }


        
            FadeObj.SetActive(true);
            FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation();



    }
    public void SelectedHeartSurgeryGamePlay(int select)
    {
        soundEffects.audioClipSound(0, 0); 

        StaticVariables.SelectedHeartSurgeryCategory = select;
        FadeObj.SetActive(true);
        FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }

    /// <summary>
    /// Costs 200 coins; with fewer, nothing happens, not even the click sound. With 350 coins, the
    /// flag is stored, the lock overlay is hidden, Button2 becomes usable, and the total drops to
    /// 150 and is redrawn.
    /// </summary>
    public void UnlockLipsSurgeryGP()
    {
        if (PlayerPrefs.GetInt("TotalCoins") >= 200)
        {
            soundEffects.audioClipSound(0, 0); 

            PlayerPrefs.SetInt("UnlockLipsSurgeryGP", 1);
            GameObject.Find("UnlockCoinsButton1").SetActive(false);
            GameObject.Find("Button2").GetComponent<UnityEngine.UI.Button>().interactable = true;
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - 200);
            GameObject.Find("coinsQuantity").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
        }
    }


    /// <summary>
    /// Works like UnlockLipsSurgeryGP, but for the scar gameplay, using its own flag,
    /// UnlockCoinsButton2 and Button3.
    /// </summary>
    public void UnlockScarSurgeryGP()
    {
        if (PlayerPrefs.GetInt("TotalCoins") >= 200)
        {
            soundEffects.audioClipSound(0, 0); 

            PlayerPrefs.SetInt("UnlockScarSurgeryGP", 1);
            GameObject.Find("UnlockCoinsButton2").SetActive(false);
            GameObject.Find("Button3").GetComponent<UnityEngine.UI.Button>().interactable = true;
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - 200);
            GameObject.Find("coinsQuantity").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
 
        }
    }


   


    public  void FadeAnimFinish()
    {
        // Only the plastic-surgery lips choice (category 2, choice 2) loads PlasticSurgeryLips;
        // every other combination, including all general and heart choices, goes to
        // CharacterSelection.
        if (StaticVariables.SelectedCategory == 2 && StaticVariables.SelectedPlasticSurgeryCategory==2)
        {
            Application.LoadLevel("PlasticSurgeryLips");
        }
        else
        {
            Application.LoadLevel("CharacterSelection");
        }
     
    }

    /// <summary>
    /// Flips the stored Music flag, pausing or resuming the BackgroundMusic source and swapping the
    /// sound button sprite to match.
    /// </summary>
    public void musicButton(RectTransform image)
    {

        soundEffects.audioClipSound(0, 0); 
        print("Music");
  
            if (PlayerPrefs.GetInt("Music") == 0)
            {
                GameObject.Find("BackgroundMusic").GetComponent<UnityEngine.AudioSource>().Pause();

                GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-off");
                PlayerPrefs.SetInt("Music", 1);

            }
            else
            {

                GameObject.Find("BackgroundMusic").GetComponent<UnityEngine.AudioSource>().Play();
                GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-on");
                PlayerPrefs.SetInt("Music", 0);

            }
        


     
    }

    /// <summary>
    /// Toggles a slide-out menu: each call adds fresh TweenPosition components to HomeButton and
    /// SoundButton. Opening moves Home from y 400 to 300 in 0.2 s, and Sound from 400 to 200 in 0.2
    /// s after a 0.4 s delay, so the finish callback fires at 0.6 s. Closing reverses both moves;
    /// Home, delayed 0.4 s, ends last and carries the callback.
    /// </summary>
    public void settingBtnClick()
    {
        soundEffects.audioClipSound(0, 0); 
        // The button stays disabled so a second tap cannot start overlapping tweens before
        // settigAnimFinish re-enables it.
        GameObject.Find("SettingButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
        if (settingClick)
        {
          
            settingClick = false;

            GameObject.Find("HomeButton").AddComponent<TweenPosition>();
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().from = new Vector2(260, 400);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().to = new Vector2(260, 300);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled = true;

            
            GameObject.Find("SoundButton").AddComponent<TweenPosition>();
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2(260, 400);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2(260, 200);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.4f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;

            GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);

        }
        else
        {
            settingClick = true;

            GameObject.Find("HomeButton").AddComponent<TweenPosition>();
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().from = new Vector2(260, 300);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().to = new Vector2(260, 400);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().delay = 0.4f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled = true;

            
            GameObject.Find("SoundButton").AddComponent<TweenPosition>();
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2(260, 200);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2(260, 400);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;

        }
    }

    /// <summary>
    /// Removes the temporary tweens so the next settingBtnClick can add new ones with fresh from,
    /// to and delay values.
    /// </summary>
    public void settigAnimFinish()
    {
        GameObject.Find("SettingButton").GetComponent<UnityEngine.UI.Button>().interactable = true;

        Destroy(GameObject.Find("HomeButton").GetComponent<TweenPosition>());
        Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());



    }

    /// <summary>
    /// Returns to the category scene directly, without the fade.
    /// </summary>
    public void HomeButton()
    {
        soundEffects.audioClipSound(0, 0); 

        Application.LoadLevel("SelectionCategory");
    }

    // Update is called once per frame
    void Update () {
	
	}
}
