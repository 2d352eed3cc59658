/*
 * Runs the character selection screen. A short intro tween brings both characters in, and
 * changeScreen accepts a pick only after that tween ends. The pick is stored in
 * StaticVariables.CharacterSelect, the chosen character slides toward the centre while the other
 * slides off, and LoadGamePlayScreen then waits 2.5 s before opening the gameplay scene that
 * matches the category and subcategory chosen earlier. The sound and settings buttons repeat
 * CategorySelection's behaviour, sharing the Music preference and the add-then-destroy
 * TweenPosition pattern.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CharSelectionScript : MonoBehaviour 
{
	public GameObject[] character;
	/// <summary>
	/// Gate for changeScreen. It stays false until CharacterAnimation finishes and is cleared again
	/// by the first accepted pick, so only one pick counts per scene load.
	/// </summary>
	private bool isTouch;
	SoundEffectPlay soundEffects;
	
	private bool settingClick = true;
	
	void Start () 
	{
		soundEffects			= GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
		
		if(PlayerPrefs.GetInt("Music") == 0)
		{
			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-on");
		}
		else if(PlayerPrefs.GetInt("Music") == 1)
		{
			GameObject.Find("SoundButton").gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Selection-Category/sound-off");
		}
		
		StartCoroutine("CharacterAnimation");
	}
	
	/// <summary>
	/// After 0.5 s it enables the TweenPosition components already on both characters, then
	/// destroys them 1 s later. Removing them lets changeScreen add and configure new tweens, since
	/// GetComponent would otherwise return these. Picks are accepted from 1.5 s after Start.
	/// </summary>
	IEnumerator CharacterAnimation()
	{
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("Character-1").GetComponent<TweenPosition>().enabled = true;
		GameObject.Find("Character-2").GetComponent<TweenPosition>().enabled = true;

		yield return new WaitForSeconds(1f);

		Destroy(GameObject.Find("Character-1").GetComponent<TweenPosition>());
		Destroy(GameObject.Find("Character-2").GetComponent<TweenPosition>());
		
		isTouch = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	public void changeScreen(int finalTag)
	{	
		if(isTouch)
		{	
			isTouch = false;
			
			// Plays clip index 1, whereas the other buttons here use index 0.
			soundEffects.audioClipSound(1, 0.0f);

			// Stored 1-based: CharacterAnim subtracts 1 to index its character arrays, so 1
			// selects element 0.
			StaticVariables.CharacterSelect = finalTag;

			// Only tags 1 and 2 animate. Any other value is still stored and still triggers the
			// scene load.
			if(finalTag == 1)
			{
				GameObject.Find("char1Select").GetComponent<Button>().interactable = false;
				
				GameObject.Find("Character-1").AddComponent<TweenPosition>();
				// The chosen character moves from x 200 to 12 after a 0.3 s delay, while the other
				// leaves at once from -200 to -600. Both keep y at -160.
				GameObject.Find("Character-1").GetComponent<TweenPosition>().from     = new Vector3(200f, -160f);
				GameObject.Find("Character-1").GetComponent<TweenPosition>().to       = new Vector3(12f, -160f);
				GameObject.Find("Character-1").GetComponent<TweenPosition>().duration = 0.5f;
				GameObject.Find("Character-1").GetComponent<TweenPosition>().delay    = 0.3f;
				GameObject.Find("Character-1").GetComponent<TweenPosition>().enabled  = true;	

				GameObject.Find("Character-2").AddComponent<TweenPosition>();
				GameObject.Find("Character-2").GetComponent<TweenPosition>().from     = new Vector3(-200f, -160f);
				GameObject.Find("Character-2").GetComponent<TweenPosition>().to       = new Vector3(-600f, -160f);
				GameObject.Find("Character-2").GetComponent<TweenPosition>().duration = 0.5f;
				GameObject.Find("Character-2").GetComponent<TweenPosition>().enabled  = true;
			}
			else if(finalTag == 2)
			{
				// Mirror of tag 1: Character-2 moves in from -200 to -12, and Character-1 leaves
				// from 200 to 600.
				GameObject.Find("char2Select").GetComponent<Button>().interactable = false;
			
				GameObject.Find("Character-2").AddComponent<TweenPosition>();
				GameObject.Find("Character-2").GetComponent<TweenPosition>().from     = new Vector3(-200f, -160f);
				GameObject.Find("Character-2").GetComponent<TweenPosition>().to       = new Vector3(-12f, -160f);
				GameObject.Find("Character-2").GetComponent<TweenPosition>().duration = 0.5f;
				GameObject.Find("Character-2").GetComponent<TweenPosition>().delay    = 0.3f;
				GameObject.Find("Character-2").GetComponent<TweenPosition>().enabled  = true;	
				
				GameObject.Find("Character-1").AddComponent<TweenPosition>();
				GameObject.Find("Character-1").GetComponent<TweenPosition>().from     = new Vector3(200f, -160f);
				GameObject.Find("Character-1").GetComponent<TweenPosition>().to       = new Vector3(600f, -160f);
				GameObject.Find("Character-1").GetComponent<TweenPosition>().duration = 0.5f;
				GameObject.Find("Character-1").GetComponent<TweenPosition>().enabled  = true;
			}

			StartCoroutine("LoadGamePlayScreen");
		}
	}
	
	IEnumerator LoadGamePlayScreen()
	{
		// The 2.5 s wait leaves time for the 0.3 s delay plus the 0.5 s slide to finish on screen.
		yield return new WaitForSeconds(2.5f);
		
		// SelectedCategory comes from CategorySelection.SelectedCategory. Groups 1, 2 and 3 read
		// their own subcategory field, covering values 1-4, 1-3 and 1-2. Any combination without a
		// matching branch loads nothing and leaves this screen shown with picks disabled.
		if(StaticVariables.SelectedCategory == 1)
		{
			if(StaticVariables.SelectedGeneralCategory == 1)
			{
				Application.LoadLevel ("StomachSurgeryGamePlay");
			}
			else if(StaticVariables.SelectedGeneralCategory == 2)
			{
				Application.LoadLevel ("EarSurgeryGamePlay");
			}
			else if(StaticVariables.SelectedGeneralCategory == 3)
			{
				Application.LoadLevel ("KneeSurgeryGamePlay");
			}
			else if(StaticVariables.SelectedGeneralCategory == 4)
			{
				Application.LoadLevel ("KidneySurgeryGamePlay");
			}
		}
		else if(StaticVariables.SelectedCategory == 2)
		{
			if(StaticVariables.SelectedPlasticSurgeryCategory == 1)
			{
				Application.LoadLevel ("PlasticSurgeryCheek");
			}
			else if(StaticVariables.SelectedPlasticSurgeryCategory == 2)
			{
				Application.LoadLevel ("PlasticSurgeryLips");
			}
			else if(StaticVariables.SelectedPlasticSurgeryCategory == 3)
			{
				Application.LoadLevel ("PlasticSurgeryScar");
			}
		}
		else if(StaticVariables.SelectedCategory == 3)
		{
			if(StaticVariables.SelectedHeartSurgeryCategory == 1)
			{
				Application.LoadLevel ("BypassSurgery");
			}
			else if(StaticVariables.SelectedHeartSurgeryCategory == 2)
			{
				Application.LoadLevel ("AngiographySurgery");
			}
		}
	}
	
	public void musicButton(RectTransform image)
	{
		soundEffects.audioClipSound(0, 0.0f);

		print ("Music");
		
		// Same toggle as CategorySelection.musicButton: 0 means playing, and any other value
		// counts as muted and flips to 0.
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
	
	/// <summary>
	/// Same slide toggle as in CategorySelection. The callback sits on whichever tween ends last
	/// (at 0.6 s), and SettingButton stays disabled until that callback re-enables it.
	/// </summary>
	public void settingBtnClick()
	{
		soundEffects.audioClipSound(0, 0.0f);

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
			
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			
		}
		else
		{
			settingClick = true;
			GameObject.Find("HomeButton").AddComponent<TweenPosition>();
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().from     = new Vector2(260, 300);
			GameObject.Find("HomeButton").GetComponent<TweenPosition>().to       = new Vector2(260, 400);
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
		Destroy(GameObject.Find("HomeButton").GetComponent<TweenPosition>());
		Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());
	}
	
	public void HomeButton()
	{
		soundEffects.audioClipSound(0, 0.0f);

		// Returns to SelectionCategory without destroying BackgroundMusic, unlike
		// CategorySelection.backButton.
		Application.LoadLevel ("SelectionCategory");
	}
}
