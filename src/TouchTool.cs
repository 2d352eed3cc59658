/*
 * Runs the drag-and-drop tool tray of a Unity UI surgery game scene, plus its step handlers,
 * screen switches and settings buttons. BeginDrag picks, by the dragged tray's name, which object
 * follows the pointer and stores it in imageToMove. Drag moves that object to the pointer on each
 * event, and EndDrag tweens it back to a fixed local spot. EndDrag then starts DisableImage, which
 * swaps the moving copy out, shows the tray again and pulses it. The "NotMove" tag locks a tray,
 * and step handlers (injection, knife, dropper, bandage, gel) track progress in StaticVariables
 * and untag the next tray to unlock it. A drag needs BeginDrag, Drag and EndDrag in that order,
 * since all three share imageToMove.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


/// <summary>
/// A single scene controller: its public methods are meant to be wired to UI event triggers and
/// buttons, and most of them find scene objects by exact name at call time, so renaming a scene
/// object silently changes which branch runs.
/// </summary>
public class TouchTool : MonoBehaviour {
	

	/// <summary>
	/// Played once in Start and reactivated and played again by FadeScreen when the scene is being
	/// left.
	/// </summary>
	public GameObject FadeObj;
	/// <summary>
	/// Looked up in Start from the object named "SoundEffects"; methods that call audioClipSound on
	/// it (musicButton, settingBtnClick, HomeButton, the dropper handlers) throw if they run before
	/// Start has filled it.
	/// </summary>
	SoundEffectPlay soundEffects;

	/// <summary>
	/// The object currently following the pointer, shared by BeginDrag, Drag, EndDrag and
	/// KnifeDrag. BeginDrag only overwrites it when one of its branches matches, so otherwise it
	/// keeps the object from the previous drag.
	/// </summary>
	GameObject imageToMove;
	/// <summary>
	/// Referenced from the inspector rather than found by name because BeginDrag switches these
	/// groups on with SetActive, and GameObject.Find cannot return an inactive object; DisableImage
	/// switches them off again when their names match.
	/// </summary>
	public GameObject movingInjectionGp1,movingInjectionGp2,MovingHeartBeat,MovingBP,MovingScissor;
	/// <summary>
	/// lastTouchPosition2 holds the pointer position from the previous KnifeDrag call, so the knife
	/// cut can tell whether the pointer moved downward since then.
	/// </summary>
	Vector2 lastTouchPosition,lastTouchPosition2;
	/// <summary>
	/// Mask screens and their moving tools, switched on by BlackBg and Mask2Show and off by
	/// MaskingScreenDeactive and MaskingScreen2Deactive; held as references because they start
	/// inactive.
	/// </summary>
	public GameObject MaskObj,MaskObj2,ChipStickMove,WaxMove;

	/// <summary>
	/// tweenDestroy is true while no tray pulse is running: ButtonViberation clears it and
	/// ButtonTweenDestroy sets it back. settingClick is true while the settings buttons are
	/// retracted and flips on each settingBtnClick.
	/// </summary>
	bool tweenDestroy=true,settingClick=true;
	/// <summary>
	/// Counts lip injections finished in InjectionMoveBack; the first one unlocks the second
	/// injection tray and the second one moves on to the arrow hints and the wax tool.
	/// </summary>
	int fillingCount;

	/// <summary>
	/// The three screens are swapped with SetActive by the *ScreenVisible methods; Particles is lit
	/// only during the exit fade.
	/// </summary>
	public GameObject Particles,FirstScreen,SecondScreen,ThirdScreen;

	// Use this for initialization
	void Start () {
		// Starts the fade object's animation as soon as the scene loads.
		FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation ();
		// Requires an active object named "SoundEffects" that carries SoundEffectPlay, or the
		// lookup throws.
		soundEffects = GameObject.Find ("SoundEffects").GetComponent<SoundEffectPlay> ();

		// The "{0:00}" format pads to at least two digits, so 5 coins show as "05" and 123 as
		// "123"; a missing key reads as 0 and shows "00".
		GameObject.Find ("coinsQuantity").GetComponent<Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));

		// Music value 0 means music is on and 1 means muted, matching how musicButton writes it; a
		// missing key reads 0, so a new player sees the sound-on icon, and any other value leaves
		// the sprite as authored.
		if (PlayerPrefs.GetInt ("Music") == 0) {
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection-Category/sound-on");
		} else if(PlayerPrefs.GetInt ("Music") == 1){
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selection-Category/sound-off");
		}
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Each branch checks both the tray name and that its tag is not "NotMove", so a locked tray
	/// ignores the drag. A matched branch uses one of three patterns. It can hide the tray image
	/// and show a separate moving copy found by name, or activate one of the inspector-held groups.
	/// Otherwise it drags the tray object itself and raises it with SetAsLastSibling so it draws
	/// above its siblings.
	/// </summary>
	public void BeginDrag(RectTransform image){
		if (image.name == "InjectionTray"&& image.gameObject.tag!="NotMove") {			
			// The tray image is hidden and the injection group switched on; DisableImage reverses
			// both once the group has tweened back after EndDrag.
			image.GetComponent<Image> ().enabled = false;
			movingInjectionGp1.SetActive (true);
			imageToMove = movingInjectionGp1;
		} else if(image.name=="OxygenMaskTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			// The moving copy must already be active for GameObject.Find to see it, which is why
			// these copies are kept active with only their Image disabled, and shown here by
			// enabling the Image.
			imageToMove=GameObject.Find ("movingOxygenMask");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if(image.name=="OxygenTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingOxygen");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="OxygenTrayScar"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingOxygenScar");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="OxygenMaskTrayEar"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingOxygenMaskEar");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if (image.name=="CottonTray"&&image.gameObject.tag!="NotMove"){
			// Cotton has no separate copy: the tray itself follows the pointer, so DisableImage
			// only pulses it after the return tween.
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		} else if (image.name=="NeedleTray"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		} else if(image.name=="DripTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("DripMove");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();
		} else if (image.name=="CottonTray2"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		} else if(image.name=="KnifeTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("knife");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="ScissorTray1"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("Scissor1");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="ScissorTray2"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("Scissor2");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="GelTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("GelMove");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="GelTray2"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("GelMove2");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if (image.name=="NeedleStitchTray"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		} else if(image.name=="BandageTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("BandageMove");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if (image.name=="Tool1clamp"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		}else if(image.name=="trayDropperKnee"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingDropperKnee");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="MagnifyingTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingMagnifier");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="EarBudTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingEarBud");
			imageToMove.GetComponent<Image> ().enabled = true;
			// Hint2 stays on while the ear bud is dragged and is hidden again in EndDrag's
			// EarBudTray branch.
			GameObject.Find ("Hint2").GetComponent<Image> ().enabled = true;
		}else if(image.name=="LazerTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazer");
			imageToMove.GetComponent<Image> ().enabled = true;
			// Resources.Load takes a path under a Resources folder without the extension; the same
			// Hint2 image is reused for each tool by swapping its sprite before showing it.
			GameObject.Find ("Hint2").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Ear/lazer");
			GameObject.Find ("Hint2").GetComponent<Image> ().enabled = true;
		}else if(image.name=="Lazer1Tray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazerEar3");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Ear/lazer-1");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="LazerTrayStomach"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazerStomach");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="LazerTrayKidney"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazerKidney");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="LazerTrayScar"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazerScar");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="CameraTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingCamera");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="ShowerTray"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;	
			// The shower's particle system must be child 0 of the tray; it runs for the whole drag
			// and EndDrag stops it.
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();	
			imageToMove.transform.SetAsLastSibling ();
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Ear/shower");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;

			// Checking isPlaying keeps a repeated drag from restarting the shower clip from the
			// start; EndDrag stops it.
			if(!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Play ();
			}
		}else if(image.name=="Lazer2Tray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazer2");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Ear/lazer-2");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="Lazer2TrayScar"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingLazer2Scar");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="trayDropperStomach"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingDropperStomach");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Stomach/dropper");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="SuckerTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingSucker");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Stomach/sucker");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;

		}else if(image.name=="trayDropperKidney"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingDropperKidney");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Kidney/dropper");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="SuckerTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingSucker");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Kidney/sucker");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;

		}else if(image.name=="SuckerTrayKidney"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("movingSuckerKidney");
			imageToMove.GetComponent<Image> ().enabled = true;
			GameObject.Find ("Hint3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Hints/Kidney/sucker");
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = true;
		}else if(image.name=="BpToolTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			// The blood-pressure tool is an inspector-held group, activated here and deactivated
			// by DisableImage under the name "movingBP".
			MovingBP.SetActive (true);
			imageToMove=MovingBP;
		}else if(image.name=="HeartBeatTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			MovingHeartBeat.SetActive (true);
			imageToMove=MovingHeartBeat;
		}else if(image.name=="CapTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("MovingCap");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="InjectionTrayPlastic"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			movingInjectionGp1.SetActive (true);
			imageToMove=movingInjectionGp1;
		}else if(image.name=="TissueBoxTray"&&image.gameObject.tag!="NotMove"){
			// The tissue box tray image is left visible and a tissue copy is shown on top, so
			// DisableImage only hides the copy and does not re-enable the tray.
			imageToMove=GameObject.Find ("MovingTissue");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if (image.name=="NeedleStitchTrayPlastic"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		} else if(image.name=="BandageTrayPlastic"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("BandageMove1");
			imageToMove.GetComponent<Image> ().enabled = true;
		} else if(image.name=="ScissorTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			MovingScissor.SetActive (true);
			imageToMove=MovingScissor;
		}else if (image.name=="SprayTray"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			// Same pattern as the shower: child 0's particles play during the drag, the shared
			// ShowerSound clip starts if it is not already playing, and EndDrag stops both.
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
			imageToMove.transform.SetAsLastSibling ();
			if(!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Play ();
			}
		}else if (image.name=="SprayTray2"&&image.gameObject.tag!="NotMove"){
			imageToMove=image.gameObject;
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
			imageToMove.transform.SetAsLastSibling ();
			if(!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
			{
				GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Play ();
			}
		}else if(image.name=="TissueBoxTray2"&&image.gameObject.tag!="NotMove"){
			imageToMove=GameObject.Find ("MovingTissue2");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="TissueBoxTray3"&&image.gameObject.tag!="NotMove"){
			imageToMove=GameObject.Find ("MovingTissue3");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="BleechTray"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			imageToMove=GameObject.Find ("Brush");
			imageToMove.GetComponent<Image> ().enabled = true;
		}else if(image.name=="InjectionTrayPlastic2"&&image.gameObject.tag!="NotMove"){
			image.GetComponent<Image> ().enabled = false;
			movingInjectionGp2.SetActive (true);
			imageToMove=movingInjectionGp2;

		}else if (image.name == "bone1" && image.gameObject.tag != "NotMove") {
			// The bones are dragged as themselves with no tray to restore; EndDrag tweens each one
			// to its own fixed spot and does not start DisableImage for them.
			imageToMove = image.gameObject;
		} else if (image.name == "bone2" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		} else if (image.name == "bone3" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		} else if (image.name == "bone4" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		} else if (image.name == "bone5" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		} else if (image.name == "bone6" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		} else if (image.name == "bone7" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
		}

	}

	/// <summary>
	/// The target position is taken from Input.mousePosition rather than from the event data,
	/// converted with z = 99 as the distance from the main camera, and set as a world position. The
	/// tag test on the passed image means a tray tagged "NotMove" during a drag stops following at
	/// once.
	/// </summary>
	public void Drag(RectTransform image){
		if (imageToMove && image.tag!="NotMove") {
			imageToMove.transform.position=Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,99f));
		}
	}

	/// <summary>
	/// Mirrors BeginDrag branch by branch: stops the tool's looping sound or hint, tweens the moved
	/// object over 0.25 s to a fixed local position ("islocal" makes it relative to the parent),
	/// then starts DisableImage, which waits 0.26 s so the swap happens just after the tween
	/// arrives.
	/// </summary>
	public void EndDrag(RectTransform image){

		if (image.name == "InjectionTray"&& image.tag!="NotMove") {
			// (-207, -456) is the injection group's resting spot; injectionFillingDrag tweens the
			// group to the same point when a filling ends outside the plastic scene.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-207f, -456f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}
		else if (image.name == "OxygenMaskTray"&&image.gameObject.tag!="NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (227f, -530f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name == "OxygenTray"&&image.gameObject.tag!="NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (227f, -530f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name == "OxygenTrayScar"&&image.gameObject.tag!="NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (227f, -530f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name == "OxygenMaskTrayEar"&&image.gameObject.tag!="NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-194f, -530f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name == "CottonTray"&&image.gameObject.tag!="NotMove") {
			// The cotton sound is stopped before the return tween so it does not keep playing
			// while the cotton slides back.
			GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-216f, 0f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name == "NeedleTray"&&image.gameObject.tag!="NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (4f, -106f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="DripTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (173f, -494f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name=="CottonTray2"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-216f, 0f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="KnifeTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0f, -505f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="ScissorTray1"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (155f, -505f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="ScissorTray2"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (175f, -505f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="GelTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-202f, -505f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="GelTray2"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (221f, -505f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name=="NeedleStitchTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-33f, -12f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="BandageTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (197f, -480f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} else if (image.name=="Tool1clamp"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (28f, -7f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="trayDropperKnee"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (215f, -443f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="MagnifyingTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (188f, -442f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="EarBudTray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("Hint2").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-203f, -482f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="LazerTray"&&image.gameObject.tag!="NotMove"){
			// Each laser branch stops the shared LaserSound and hides its hint before the tool
			// returns; the Scar variant has no hint to hide.
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint2").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (67f, -376f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="Lazer1Tray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (67f, -376f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="LazerTrayStomach"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-195f, -376f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="LazerTrayKidney"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-195f, -376f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="LazerTrayScar"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (67f, -376f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="CameraTray"&&image.gameObject.tag!="NotMove"){
			
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (196f, -489f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="ShowerTray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-190f, 17f, 0f),"time", 0.25, "islocal", true));
			// The particle system is stopped after the return tween is started, so the spray ends
			// as the shower heads back.
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="Lazer2Tray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (214f, -412f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="Lazer2TrayScar"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (214f, -412f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="trayDropperStomach"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0f, -500f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="trayDropperKidney"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0f, -500f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="SuckerTray"&&image.gameObject.tag!="NotMove"){	
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (215f, -435f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="SuckerTrayKidney"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (215f, -435f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="BpToolTray"&&image.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-162f, -464f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="HeartBeatTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-75f, -560f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="CapTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (195f, -421f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="InjectionTrayPlastic"&&image.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0f, -456f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="TissueBoxTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-164f, -416f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name=="NeedleStitchTrayPlastic"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-224f, -12f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="BandageTrayPlastic"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (0f, -480f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="ScissorTray"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (194f, -493f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name=="SprayTray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-206f, 48f, 0f),"time", 0.25, "islocal", true));
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if (image.name=="SprayTray2"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("ShowerSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (28f, 48f, 0f),"time", 0.25, "islocal", true));
			image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="TissueBoxTray2"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (237f, -385f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="TissueBoxTray3"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (237f, -385f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="BleechTray"&&image.gameObject.tag!="NotMove"){
			GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-175f, -458f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}else if(image.name=="InjectionTrayPlastic2"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-207f, -456f, 0f),"time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);

		}else if(image.name=="bone1"&&image.gameObject.tag!="NotMove"){
			// Bones snap to their set spots without DisableImage, so no tray is restored and no
			// pulse plays.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-152f, -26f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone2"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-101f, 64f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone3"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-39f, -10f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone4"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-78f, -24f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone5"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-138f, 38f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone6"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-64f, 39f, 0f),"time", 0.25, "islocal", true));
		} else if(image.name=="bone7"&&image.gameObject.tag!="NotMove"){
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-52f, -9f, 0f),"time", 0.25, "islocal", true));
		}

	}

	/// <summary>
	/// Matches on the moving object's name to undo BeginDrag. Group objects are switched off with
	/// SetActive(false), and copies have their Image disabled. The matching tray image is then
	/// re-enabled and pulsed with ButtonViberation. An object whose name matches no branch only
	/// waits and is left as it is.
	/// </summary>
	IEnumerator DisableImage(GameObject obj){
		// 0.26 s is 0.01 s longer than EndDrag's 0.25 s iTween, so the copy is hidden only after
		// it has reached the tray position.
		yield return new WaitForSeconds (0.26f); 
		if (obj.name == "movingInjection") {
			obj.SetActive (false);
			GameObject.Find ("InjectionTray").GetComponent<Image> ().enabled = true;
			// StartCoroutine with a method name passes a single argument, here the tray to pulse.
			StartCoroutine ("ButtonViberation",GameObject.Find ("InjectionTray").gameObject);

		}else if (obj.name == "movingOxygenMask") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("OxygenMaskTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("OxygenMaskTray").gameObject);
		}else if (obj.name == "movingOxygen") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("OxygenTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("OxygenTray").gameObject);
		}else if (obj.name == "movingOxygenScar") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("OxygenTrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("OxygenTrayScar").gameObject);
		}else if (obj.name == "movingOxygenMaskEar") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("OxygenMaskTrayEar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("OxygenMaskTrayEar").gameObject);
		}else if (obj.name == "CottonTray") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("CottonTray").gameObject);
		}else if (obj.name == "NeedleTray") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("NeedleTray").gameObject);
		}else if (obj.name == "DripMove") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("DripTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("DripTray").gameObject);
		}else if (obj.name == "CottonTray2") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("CottonTray2").gameObject);
		}else if (obj.name == "knife") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("KnifeTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("KnifeTray").gameObject);
		}else if (obj.name == "Scissor1") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("ScissorTray1").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("ScissorTray1").gameObject);
		}else if (obj.name == "Scissor2") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("ScissorTray2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("ScissorTray2").gameObject);
		}else if (obj.name == "GelMove") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("GelTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("GelTray").gameObject);
		}else if (obj.name == "GelMove2") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("GelTray2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("GelTray2").gameObject);
		}else if (obj.name == "NeedleStitchTray") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("NeedleStitchTray").gameObject);
		}else if (obj.name == "BandageMove") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("BandageTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("BandageTray").gameObject);
		}else if (obj.name == "Tool1clamp") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("Tool1clamp").gameObject);
		}else if (obj.name == "movingDropperKnee") {
			// The dropper and several other tools wait an extra 0.05 s, 0.31 s in all, before the
			// swap.
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			// The knee dropper's child image (child 0) is hidden together with it, and this branch
			// plays no pulse on the tray.
			obj.transform.GetChild (0).GetComponent<Image>().enabled=false;
			GameObject.Find ("trayDropperKnee").GetComponent<Image> ().enabled = true;
		}else if (obj.name == "movingMagnifier") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("MagnifyingTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("MagnifyingTray").gameObject);
		}else if (obj.name == "movingEarBud") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("EarBudTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("EarBudTray").gameObject);
		}else if (obj.name == "movingLazer") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("LazerTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("LazerTray").gameObject);
		}else if (obj.name == "movingLazerEar3") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("Lazer1Tray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("Lazer1Tray").gameObject);
		}else if (obj.name == "movingLazerStomach") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("LazerTrayStomach").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("LazerTrayStomach").gameObject);
		}else if (obj.name == "movingLazerKidney") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("LazerTrayKidney").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("LazerTrayKidney").gameObject);
		} else if (obj.name == "movingLazerScar") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("LazerTrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("LazerTrayScar").gameObject);
		} else if (obj.name == "movingCamera") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("CameraTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("CameraTray").gameObject);
		}else if (obj.name == "ShowerTray") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("ShowerTray").gameObject);
		}else if (obj.name == "movingLazer2") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("Lazer2Tray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("Lazer2Tray").gameObject);
		}else if (obj.name == "movingLazer2Scar") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("Lazer2TrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("Lazer2TrayScar").gameObject);
		} else if (obj.name == "movingDropperStomach") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("trayDropperStomach").gameObject);
		}else if (obj.name == "movingDropperKidney") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("trayDropperKidney").gameObject);
		} else if (obj.name == "movingSucker") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("SuckerTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("SuckerTray").gameObject);
		}else if (obj.name == "movingSuckerKidney") {
			yield return new WaitForSeconds (0.05f);
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("SuckerTrayKidney").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("SuckerTrayKidney").gameObject);
		}else if (obj.name == "movingBP") {
			// The BP and heart-beat groups were activated with SetActive in BeginDrag, so they are
			// deactivated rather than having their Image disabled.
			obj.SetActive (false);
			GameObject.Find ("BpToolTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("BpToolTray").gameObject);
		} else if (obj.name == "movingHeartBeat") {
			obj.SetActive (false);
			GameObject.Find ("HeartBeatTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("HeartBeatTray").gameObject);
		} else if (obj.name == "MovingCap") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("CapTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("CapTray").gameObject);
		} else if (obj.name == "movingInjectionPlastic") {
			obj.SetActive (false);
			GameObject.Find ("InjectionTrayPlastic").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("InjectionTrayPlastic").gameObject);
		}else if (obj.name == "MovingTissue") {
			obj.GetComponent<Image>().enabled=false;
			StartCoroutine ("ButtonViberation",GameObject.Find ("TissueBoxTray").gameObject);
		}else if (obj.name == "NeedleStitchTrayPlastic") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("NeedleStitchTrayPlastic").gameObject);
		}else if (obj.name == "BandageMove1") {
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("BandageTrayPlastic").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("BandageTrayPlastic").gameObject);
		}else if (obj.name == "MovingScissor") {
			obj.SetActive (false);
			GameObject.Find ("ScissorTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("ScissorTray").gameObject);
		}else if (obj.name == "SprayTray") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("SprayTray").gameObject);
		}else if (obj.name == "SprayTray2") {
			StartCoroutine ("ButtonViberation",GameObject.Find ("SprayTray2").gameObject);
		}else if (obj.name == "MovingTissue2") {
			obj.GetComponent<Image>().enabled=false;
			StartCoroutine ("ButtonViberation",GameObject.Find ("TissueBoxTray2").gameObject);
		}else if (obj.name == "MovingTissue3") {
			obj.GetComponent<Image>().enabled=false;
			StartCoroutine ("ButtonViberation",GameObject.Find ("TissueBoxTray3").gameObject);
		}else if (obj.name == "Brush") {
			// The brush returns the bleach tray image but plays no pulse.
			obj.GetComponent<Image>().enabled=false;
			GameObject.Find ("BleechTray").GetComponent<Image> ().enabled = true;
		}else if (obj.name == "movingInjectionPlastic2") {
			obj.SetActive (false);
			GameObject.Find ("InjectionTrayPlastic2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation",GameObject.Find ("InjectionTrayPlastic2").gameObject);
		}
	}
	/// <summary>
	/// Waits 0.02 s, then scales the tray from 1 to 1.2 over 0.1 s with a TweenScale added for this
	/// pulse. After another 0.1 s it plays the tween in reverse and hands the object to
	/// ButtonTweenDestroy. While tweenDestroy is false a request is dropped, so at most one tray
	/// pulses at a time.
	/// </summary>
	IEnumerator ButtonViberation(GameObject obj){
		yield return new WaitForSeconds (0.02f); 
		if (tweenDestroy) {
			tweenDestroy = false;
			// A fresh TweenScale is added for each pulse and removed by ButtonTweenDestroy, so
			// each pulse starts from the values set below.
			obj.gameObject.AddComponent<TweenScale> ();
			obj.GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			obj.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			obj.GetComponent<TweenScale> ().duration = 0.1f;
			obj.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (0.1f);
			obj.GetComponent<TweenScale> ().PlayReverse ();
			StartCoroutine ("ButtonTweenDestroy", obj.gameObject);
		}
	}
	/// <summary>
	/// Runs 0.1 s after the reverse play started, which is the reverse tween's duration, then
	/// removes the component so the next pulse can add a new one; setting tweenDestroy back to true
	/// allows the next pulse.
	/// </summary>
	IEnumerator ButtonTweenDestroy(GameObject gobject){
		yield return new WaitForSeconds (0.1f); 
		Destroy (gobject.GetComponent<TweenScale> ());
		tweenDestroy = true;
	}

	/// <summary>
	/// Each drag event, while StaticVariables.injHandleBool is set and the handle is above y = -69,
	/// moves the handle 5 units down and shrinks injectionFill's y scale by 0.04. From
	/// InjectionMoveBack's reset values (handle y 91, scale 1.55) it takes 32 events to reach -69,
	/// leaving a scale of about 0.27. At that point one group is tweened back and injHandleBool is
	/// cleared so further drags do nothing.
	/// </summary>
	public void injectionFillingDrag(RectTransform image){
		if (StaticVariables.injHandleBool) {
			if (image.transform.localPosition.y > -69f) {
				// The handle is moved by a fixed step per drag event rather than to the pointer,
				// so a fast and a slow drag need the same number of events.
				image.transform.localPosition = new Vector2 (image.transform.localPosition.x, image.transform.localPosition.y - 5f);
				GameObject.Find ("injectionFill").transform.localScale = new Vector3 (GameObject.Find ("injectionFill").transform.localScale.x, GameObject.Find ("injectionFill").transform.localScale.y - 0.04f, 0f);

				// The isPlaying check keeps the injection sound from restarting on every drag
				// event.
				if (!GameObject.Find ("InjectionSound").GetComponent<AudioSource> ().isPlaying) {
					GameObject.Find ("InjectionSound").GetComponent<AudioSource> ().Play ();
				}

				// The group to return is chosen from movingInjectionGp1's name and the handle's
				// grandparent name, so the handle must sit two levels under its group.
				if (image.transform.localPosition.y <= -69f) {
					if (movingInjectionGp1.name == "movingInjectionPlastic") {
						if (image.transform.parent.parent.gameObject.name == "movingInjectionPlastic") {
							// The tween starts from the handle's localPosition value, waits 0.5 s,
							// then moves for 0.5 s; InjectionMoveBack runs when it finishes.
							movingInjectionGp1.AddComponent<TweenPosition> ();
							movingInjectionGp1.GetComponent<TweenPosition> ().from = image.transform.localPosition;
							movingInjectionGp1.GetComponent<TweenPosition> ().to = new Vector2 (0, -456f);
							movingInjectionGp1.GetComponent<TweenPosition> ().duration = 0.5f;
							movingInjectionGp1.GetComponent<TweenPosition> ().enabled = true;
							movingInjectionGp1.GetComponent<TweenPosition> ().delay = 0.5f;
							movingInjectionGp1.GetComponent<TweenPosition> ().AddOnFinished (InjectionMoveBack);
							StaticVariables.injHandleBool = false;
						} else if (image.transform.parent.parent.gameObject.name == "movingInjectionPlastic2") {
							movingInjectionGp2.AddComponent<TweenPosition> ();
							movingInjectionGp2.GetComponent<TweenPosition> ().from = image.transform.localPosition;
							movingInjectionGp2.GetComponent<TweenPosition> ().to = new Vector2 (-207, -456f);
							movingInjectionGp2.GetComponent<TweenPosition> ().duration = 0.5f;
							movingInjectionGp2.GetComponent<TweenPosition> ().enabled = true;
							movingInjectionGp2.GetComponent<TweenPosition> ().delay = 0.5f;
							movingInjectionGp2.GetComponent<TweenPosition> ().AddOnFinished (InjectionMoveBack);
							StaticVariables.injHandleBool = false;

							// Each completed second-group injection lowers LipsInjectionAlpha by
							// 0.5, e.g. 1 then 0.5 then 0, and Lips1 fades to the new value over
							// 0.5 s; the true argument makes the fade ignore Time.timeScale.
							StaticVariables.LipsInjectionAlpha -= 0.5f;
							GameObject.Find ("Lips1").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.LipsInjectionAlpha, 0.5f, true);
						}
					} else {
						movingInjectionGp1.AddComponent<TweenPosition> ();
						movingInjectionGp1.GetComponent<TweenPosition> ().from = image.transform.localPosition;
						movingInjectionGp1.GetComponent<TweenPosition> ().to = new Vector2 (-207, -456f);
						movingInjectionGp1.GetComponent<TweenPosition> ().duration = 0.5f;
						movingInjectionGp1.GetComponent<TweenPosition> ().enabled = true;
						movingInjectionGp1.GetComponent<TweenPosition> ().delay = 0.5f;
						movingInjectionGp1.GetComponent<TweenPosition> ().AddOnFinished (InjectionMoveBack);
						StaticVariables.injHandleBool = false;
					}
				}
			}
		}
		lastTouchPosition = Input.mousePosition;
	}

	/// <summary>
	/// Called when the injection tween ends. It resets the handle to y 91 and the fill scale to
	/// 1.55, the start values injectionFillingDrag counts down from. It then takes one of three
	/// paths: the plastic scene with Lips1 (lip injections counted by fillingCount), the plastic
	/// scene without Lips1, and the non-plastic scene using InjectionTray.
	/// </summary>
	public void InjectionMoveBack(){
		if (movingInjectionGp1.name == "movingInjectionPlastic") {
			GameObject.Find ("injectionFill").transform.localScale = new Vector2 (1f, 1.55f);
			GameObject.Find ("handleInjection").transform.localPosition = new Vector2 (0f, 91f);
			if (GameObject.Find ("Lips1")) {
				
				// With LipsInjectionAlpha still at or above 0, the first call (fillingCount 1)
				// unlocks InjectionTrayPlastic2 and puts the stars at (-47, 77). The second call
				// shows both arrow hints, puts the stars at (97, 41) and unlocks WaxToolMove.
				if (StaticVariables.LipsInjectionAlpha >= 0f) {
					fillingCount++;
					if (fillingCount < 2) {
						GameObject.Find ("InjectionTrayPlastic2").tag = "Untagged";
						GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
						GameObject.Find ("injectionFill").transform.localScale = new Vector2 (1f, 1.55f);
						GameObject.Find ("handleInjection").transform.localPosition = new Vector2 (0f, 91f);
						GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-47f, 77f);
						GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
					} else {
						GameObject.Find ("ArrowHint1").GetComponent<Image> ().enabled = true;
						GameObject.Find ("ArrowHint2").GetComponent<Image> ().enabled = true;
						GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (97f, 41f);
						GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
						GameObject.Find ("WaxToolMove").tag = "Untagged";
					}
				}
				// The tween component is destroyed so the next injection can add a new one; the
				// group is switched off and its tray shown and pulsed.
				Destroy (movingInjectionGp2.GetComponent<TweenPosition> ());
				movingInjectionGp2.SetActive (false);
				GameObject.Find ("InjectionTrayPlastic2").GetComponent<Image> ().enabled = true;
				StartCoroutine ("ButtonViberation", GameObject.Find ("InjectionTrayPlastic2").gameObject);		
			} else {
				Destroy (movingInjectionGp1.GetComponent<TweenPosition> ());
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				movingInjectionGp1.SetActive (false);
				GameObject.Find ("InjectionTrayPlastic").GetComponent<Image> ().enabled = true;
				StartCoroutine ("ButtonViberation", GameObject.Find ("InjectionTrayPlastic").gameObject);
				// Only the first of these trays found in the active scene is unlocked, since a
				// missing or inactive object makes GameObject.Find return null, which tests as
				// false.
				if (GameObject.Find ("OxygenMaskTray")) {
					GameObject.Find ("OxygenMaskTray").tag = "Untagged";
				} else if (GameObject.Find ("GelTray2")) {
					GameObject.Find ("GelTray2").tag = "Untagged";
				} else if (GameObject.Find ("CameraTray")) {
					GameObject.Find ("CameraTray").tag = "Untagged";
				} else if (GameObject.Find ("MagnifyingTray")) {
					GameObject.Find ("MagnifyingTray").tag = "Untagged";
				}
				// The mouthopen image is hidden only when that object exists in this scene.
				if (GameObject.Find ("mouthopen")) {
					GameObject.Find ("mouthopen").GetComponent<Image> ().enabled = false;
				}
			}
		}else{
			Destroy (movingInjectionGp1.GetComponent<TweenPosition> ());
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("InjectionTray").GetComponent<Image> ().enabled = true;
			StartCoroutine("ButtonViberation",GameObject.Find("InjectionTray").gameObject);
			movingInjectionGp1.SetActive (false);
			// CharacterSelect picks where the stars appear: 1 gives (150, -110), any other value
			// (183, -146).
			if (StaticVariables.CharacterSelect == 1) {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (150f, -110f);
			} else {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (183f, -146f);
			}
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			// Finishing this injection unlocks the heart-beat tray for the next step.
			GameObject.Find ("HeartBeatTray").tag = "Untagged";
			GameObject.Find ("mouthopen").GetComponent<Image> ().enabled = false;

		}

	}


	/// <summary>
	/// A one-time press gated by StaticVariables.veinPressable: it shows the vein, swaps the hand
	/// hints and untags NeedleTray so the needle can be dragged next.
	/// </summary>
	public void VeniPointerDown(RectTransform image){

		if (StaticVariables.veinPressable) {
			GameObject.Find ("Vein").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint1b").GetComponent<Image> ().enabled = false;
			StaticVariables.veinPressable = false;
			GameObject.Find ("NeedleTray").tag = "Untagged";
		}
	}

	/// <summary>
	/// Cuts only while StaticVariables.knifeCollideWithCut is set and the pointer is lower than on
	/// the previous call. Each such event moves the knife 6 units down and adds 0.013 to the Cut
	/// fill. About 77 downward events are needed, since 77 × 0.013 ≈ 1.001, over roughly 462 units
	/// of knife travel.
	/// </summary>
	public void KnifeDrag(RectTransform image){
		
		if (StaticVariables.knifeCollideWithCut) {
			if (Input.mousePosition.y < lastTouchPosition2.y && GameObject.Find ("Cut").GetComponent<Image> ().fillAmount < 1f) {
				image.transform.localPosition = new Vector3 (image.transform.localPosition.x, image.transform.localPosition.y - 6f, 0f);
				GameObject.Find ("Cut").GetComponent<Image> ().fillAmount += 0.013f;
				// On a full cut the knife is tagged "NotMove" so Drag and EndDrag ignore it, stars
				// play, ScissorTray1 is unlocked, and the knife is tweened to (75, -500) before
				// DisableImage restores its tray.
				if (GameObject.Find ("Cut").GetComponent<Image> ().fillAmount >= 1f) {
					image.tag = "NotMove";
					GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
					GameObject.Find ("ScissorTray1").tag = "Untagged";
					iTween.MoveTo (image.gameObject, iTween.Hash ("position", new Vector3 (75, -500f, 0f), "time", 0.25, "islocal", true));
					GameObject.Find ("CircleHint2").GetComponent<Image> ().enabled = true;
					StartCoroutine ("DisableImage", imageToMove.gameObject);
				}
			}		
		}

		// Updated on every call, including when no cut happens, so the comparison is always with
		// the previous event; its start value of (0, 0) means the very first event cannot cut.
		lastTouchPosition2 = Input.mousePosition;
	}


	/// <summary>
	/// One-time action gated by StaticVariables.gelSpread. After a 1 s delay, both scissors slide
	/// off screen to x = ±700 over 1 s while Cut is scaled to x = 1. WatchAnim waits 2 s, so the
	/// timer starts just as those tweens end.
	/// </summary>
	public void GelSpreadButton(RectTransform image){
		if (StaticVariables.gelSpread) {
			StaticVariables.gelSpread = false;
			image.GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint1b").GetComponent<Image> ().enabled = false;
			image.transform.GetChild (0).GetComponent<TweenScale> ().enabled = true;
			iTween.MoveTo (GameObject.Find ("Scissor1"), iTween.Hash ("x", -700, "time", 1f, "delay", 1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("Scissor2"), iTween.Hash ("x", 700, "time", 1f, "delay", 1f, "islocal", true));
			iTween.ScaleTo (GameObject.Find ("Cut"), iTween.Hash ("x", 1f, "time", 1f, "delay",1f));
			StartCoroutine ("WatchAnim");

		}

	}

	/// <summary>
	/// One-time action gated by StaticVariables.GelSpreadVariable: swaps the hand hint for the
	/// circle hint, starts the child's scale tween, hides the gel cream and then switches tool
	/// panels through ToolsLayer2.
	/// </summary>
	public void GelCreamPointerDown(RectTransform image){
		if (StaticVariables.GelSpreadVariable) {
			print ("Gel Spread");
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			StaticVariables.GelSpreadVariable = false;
			image.transform.GetChild (0).GetComponent<TweenScale> ().enabled = true;
			GameObject.Find ("GelCream").GetComponent<Image> ().enabled = false;

			StartCoroutine ("ToolsLayer2");
		}
	}

	/// <summary>
	/// Plays Tools1's position tween backwards after 0.5 s and, 0.4 s later, Tools2's forwards, so
	/// the first panel is moving out before the second comes in.
	/// </summary>
	IEnumerator ToolsLayer2(){
		yield return new WaitForSeconds (0.5f); 
		GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
		yield return new WaitForSeconds (0.4f); 
		GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayForward ();
	}

	public void LightButtonPressed(RectTransform image){
		// The button is disabled before the name check, so any light button pressed once stays
		// disabled even when it is not "Light1".
		image.GetComponent<Button> ().interactable = false;
		if (image.name == "Light1") {
			// The pulsing TweenScale is removed before a TweenPosition is added that moves the
			// light from (-259, 450) to (-60, 195) in 0.3 s.
			Destroy (image.gameObject.GetComponent<TweenScale> ());
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			image.gameObject.AddComponent<TweenPosition> ();
			image.gameObject.GetComponent<TweenPosition> ().from = new Vector2 (-259f, 450f);
			image.gameObject.GetComponent<TweenPosition> ().to = new Vector2 (-60f, 195f);
			image.gameObject.GetComponent<TweenPosition> ().duration = 0.3f;
			image.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Plastic-Surgery/Cheeks/2nd-screen/light");
			// SendMessage calls EyeCloseAnimStop on every script on GameManage, and by default
			// logs an error if none of them has that method.
			GameObject.Find ("GameManage").SendMessage ("EyeCloseAnimStop");
			StartCoroutine ("LightMoveFinish");
		}
	}

	/// <summary>
	/// After 1.5 s, BlackBg is shown and faded to transparent over 1 s while the third screen is
	/// activated. ThirdScreenVisible's BlackBg coroutine waits the same 1 s in total, then hides it
	/// and sets its alpha back to 1.
	/// </summary>
	IEnumerator LightMoveFinish(){
		yield return new WaitForSeconds (1.5F);
		GameObject.Find ("BlackBg").GetComponent<Image> ().enabled = true;
		GameObject.Find ("BlackBg").GetComponent<Image> ().CrossFadeAlpha (0, 1f, true);
		ThirdScreenVisible ();
	}

	/// <summary>
	/// Each press takes 0.05 off the bandage fill while it is at least 0.1; the press that finds it
	/// below 0.1 sets it to 0 and unlocks the next step. From a full fill of 1 this takes about 19
	/// or 20 presses, depending on float rounding near 0.1.
	/// </summary>
	public void BandagePressDown(RectTransform image){
		print ("BandagePress");
		if (image.GetComponent<Image> ().fillAmount >= 0.1) {
			image.GetComponent<Image> ().fillAmount -= 0.05f;
		} else{
			image.GetComponent<Image> ().fillAmount = 0f;
			// Finishing the bandage unlocks the scissor tray, enables Stitch1's collider and moves
			// the circle hint to (151, 398).
			GameObject.Find ("ScissorTray").tag = "Untagged";
			GameObject.Find ("Stitch1").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition=new Vector2 (151f,398f);
		}
	}

	/// <summary>
	/// StaticVariables.dropperCollide is cleared right away so another press during the 0.3 s drop
	/// does nothing; dropperAnimFinished2 sets it again. Sound 7 plays, the dropper sprite flashes,
	/// and the drop falls from y -143.5 to -181.4.
	/// </summary>
	public void dropperPointerDownKnee(RectTransform image){
		if (StaticVariables.dropperCollide) {
			soundEffects.audioClipSound (7, 0f);
			StaticVariables.dropperCollide = false;
			StartCoroutine ("DropperImageChangeKnee");
			GameObject.Find ("drop").GetComponent<Image> ().enabled = true;
			// A new TweenPosition is added for each drop and destroyed in the finish callback, so
			// the drop starts from the same from/to values every time.
			GameObject.Find ("drop").AddComponent<TweenPosition> ();
			GameObject.Find ("drop").GetComponent<TweenPosition> ().from = new Vector2 (1.8f, -143.5f);
			GameObject.Find ("drop").GetComponent<TweenPosition> ().to = new Vector2 (1.8f, -181.4f);
			GameObject.Find ("drop").GetComponent<TweenPosition> ().duration = 0.3f;
			GameObject.Find ("drop").GetComponent<TweenPosition> ().AddOnFinished (dropperAnimFinished2);
			GameObject.Find ("drop").GetComponent<TweenPosition> ().PlayForward ();
		}
	}

	/// <summary>
	/// Resets the drop to its start position and hidden state. It then raises bone2b's alpha by 0.1
	/// per drop until Bone2Alpha reaches 0.8. From 0 that takes eight drops, or nine if float
	/// rounding leaves it just under 0.8.
	/// </summary>
	void dropperAnimFinished2(){
		StaticVariables.dropperCollide = true;
		Destroy (GameObject.Find ("drop").GetComponent<TweenPosition> ());
		GameObject.Find ("drop").GetComponent<Image> ().enabled = false;
		GameObject.Find ("drop").transform.localPosition = new Vector2 (1.8f, -143.5f);

		// The first time, bone2b is set fully transparent at once (duration 0) before being
		// enabled, so it fades in from nothing instead of appearing at full alpha.
		if (!GameObject.Find ("bone2b").GetComponent<Image> ().enabled) {
			GameObject.Find ("bone2b").GetComponent<Image> ().CrossFadeAlpha (0f, 0f, true);
			GameObject.Find ("bone2b").GetComponent<Image> ().enabled = true;
		}
		if (StaticVariables.Bone2Alpha < 0.8f) {
			StaticVariables.Bone2Alpha += 0.1f;
			GameObject.Find ("bone2b").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.Bone2Alpha, 0.2f, true);
		
			// At 0.8 the bone is faded fully in, the seven loose bones are hidden, and
			// dropperCollide is cleared again to stop further drops. Bone2Alpha is reset to 0, and
			// the dropper returns to (215, -443), the same spot EndDrag uses for it.
			if (StaticVariables.Bone2Alpha >= 0.8f) {
				GameObject.Find ("bone2b").GetComponent<Image> ().CrossFadeAlpha (1f, 0.2f, true);
				GameObject.Find ("bone1").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone2").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone3").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone4").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone5").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone6").GetComponent<Image> ().enabled = false;
				GameObject.Find ("bone7").GetComponent<Image> ().enabled = false;
				StaticVariables.dropperCollide = false;
				StaticVariables.Bone2Alpha = 0f;
				iTween.MoveTo (GameObject.Find("movingDropperKnee"), iTween.Hash ("position", new Vector3 (215f, -443f, 0f),"time", 0.25, "islocal", true));
				StartCoroutine ("DropperKnee");
			}
		}
	}

	/// <summary>
	/// The first 0.5 s outlasts the dropper's 0.25 s return tween before the tray is swapped back
	/// in; after another 0.5 s the game returns to the second screen.
	/// </summary>
	IEnumerator DropperKnee(){
		yield return new WaitForSeconds (0.5f); 
		GameObject.Find ("trayDropperKnee").GetComponent<Image> ().enabled=true;
		GameObject.Find ("movingDropperKnee").GetComponent<Image> ().enabled = false;
		yield return new WaitForSeconds (0.5f);
		SecondSreenFromThird ();
	}


	IEnumerator DropperImageChangeKnee(){
		// Even a zero-second wait defers the sprite swap to a later frame; the squeezed sprite
		// then shows for 0.2 s before the normal one is restored.
		yield return new WaitForSeconds (0.0f); 
		GameObject.Find ("movingDropperKnee").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper-1");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingDropperKnee").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper");
	}

	/// <summary>
	/// The kidney or stomach flow is chosen by whether an active movingDropperKidney exists; both
	/// play the same drop, but each flow sets its own finish callback and sprite-flash coroutine.
	/// </summary>
	public void dropperPointerDown(RectTransform image){
		if (StaticVariables.dropperCollide) {
			soundEffects.audioClipSound (7, 0f);
			StaticVariables.dropperCollide = false;
			if (GameObject.Find ("movingDropperKidney")) {
				StartCoroutine ("DropperImageChangeKidney");
				GameObject.Find ("drop").GetComponent<Image> ().enabled = true;
				GameObject.Find ("drop").AddComponent<TweenPosition> ();
				GameObject.Find ("drop").GetComponent<TweenPosition> ().from = new Vector2 (1.8f, -143.5f);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().to = new Vector2 (1.8f, -181.4f);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().duration = 0.3f;
				GameObject.Find ("drop").GetComponent<TweenPosition> ().AddOnFinished (dropperAnimFinishedKidney);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().PlayForward ();
			} else {
				GameObject.Find ("drop").GetComponent<Image> ().enabled = true;
				GameObject.Find ("drop").AddComponent<TweenPosition> ();
				GameObject.Find ("drop").GetComponent<TweenPosition> ().from = new Vector2 (1.8f, -143.5f);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().to = new Vector2 (1.8f, -181.4f);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().duration = 0.3f;
				GameObject.Find ("drop").GetComponent<TweenPosition> ().AddOnFinished (dropperAnimFinished);
				GameObject.Find ("drop").GetComponent<TweenPosition> ().PlayForward ();
				StartCoroutine ("DropperImageChange");
			}
		}
	}

	IEnumerator DropperImageChange(){
		yield return new WaitForSeconds (0.0f); 
		GameObject.Find ("movingDropperStomach").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper-1");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingDropperStomach").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper");
	}
	IEnumerator DropperImageChangeKidney(){
		yield return new WaitForSeconds (0.0f); 
		GameObject.Find ("movingDropperKidney").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper-1");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingDropperKidney").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Knee/3rd-Screen/Dropper");
	}

	/// <summary>
	/// Treats the three injury spots in order, and each drop works on only the first spot whose
	/// flag is set and whose alpha is above 0.2, lowering it by 0.2. From 1 that is 1, 0.8, 0.6,
	/// 0.4, 0.2, about four drops per spot. At 0.2 or below the spot is finished: its flag is
	/// cleared, stars play there and the dropper returns to its tray.
	/// </summary>
	void dropperAnimFinished(){
		StaticVariables.dropperCollide = true;
		Destroy (GameObject.Find ("drop").GetComponent<TweenPosition> ());
		GameObject.Find ("drop").GetComponent<Image> ().enabled = false;
		GameObject.Find ("drop").transform.localPosition = new Vector2 (1.8f, -143.5f);
		if (StaticVariables.redDirt1 && StaticVariables.redDirt1Alpha > 0.2f) {
			StaticVariables.redDirt1Alpha -= 0.2f;
			GameObject.Find ("DropperInjury1").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt1Alpha, 0.2f, true);
			// The spot's collider is disabled after each drop.
			GameObject.Find ("DropperInjury1").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt1Alpha <= 0.2f) {
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt1 = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (36f, 286f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperStomach"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				// When all three spots are at or below 0.2, the hint is hidden and SuckerTray is
				// unlocked; otherwise trayDropperStomach is untagged so the dropper can be dragged
				// to the next spot.
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
					// Only the alpha of the spot that finished last is put back to 1; the other
					// two keep their low values.
					StaticVariables.redDirt1Alpha = 1f;
					GameObject.Find ("SuckerTray").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperStomach").tag = "Untagged";
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
				}
			}
		}else if (StaticVariables.redDirt2 && StaticVariables.redDirt2Alpha > 0.2f) {
			StaticVariables.redDirt2Alpha -= 0.2f;
			GameObject.Find ("DropperInjury2").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt2Alpha, 0.2f, true);
			GameObject.Find ("DropperInjury2").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt2Alpha <= 0.2f) {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (206f, 36f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperStomach"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt2 = false;
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					StaticVariables.redDirt2Alpha = 1f;
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
					GameObject.Find ("SuckerTray").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperStomach").tag = "Untagged";
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
				}
			}
		}else if (StaticVariables.redDirt3 && StaticVariables.redDirt3Alpha > 0.2f) {
			StaticVariables.redDirt3Alpha -= 0.2f;
			GameObject.Find ("DropperInjury3").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt3Alpha, 0.2f, true);
			GameObject.Find ("DropperInjury3").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt3Alpha <= 0.2f) {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-227f, 58f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperStomach"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt3 = false;
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					StaticVariables.redDirt3Alpha = 1f;
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
					GameObject.Find ("SuckerTray").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperStomach").tag = "Untagged";
					GameObject.Find ("trayDropperStomach").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperStomach").GetComponent<Image> ().enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Same drop-by-drop logic as dropperAnimFinished for the kidney objects, with its own star
	/// positions; when all three spots are clear it unlocks SuckerTrayKidney instead of SuckerTray.
	/// </summary>
	void dropperAnimFinishedKidney(){
		StaticVariables.dropperCollide = true;
		Destroy (GameObject.Find ("drop").GetComponent<TweenPosition> ());
		GameObject.Find ("drop").GetComponent<Image> ().enabled = false;
		GameObject.Find ("drop").transform.localPosition = new Vector2 (1.8f, -143.5f);
		if (StaticVariables.redDirt1 && StaticVariables.redDirt1Alpha > 0.2f) {
			StaticVariables.redDirt1Alpha -= 0.2f;
			GameObject.Find ("DropperInjury1").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt1Alpha, 0.2f, true);
			GameObject.Find ("DropperInjury1").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt1Alpha <= 0.2f) {
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt1 = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-108f, 285f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperKidney"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
					StaticVariables.redDirt1Alpha = 1f;
					GameObject.Find ("SuckerTrayKidney").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperKidney").tag = "Untagged";
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
				}
			}
		}else if (StaticVariables.redDirt2 && StaticVariables.redDirt2Alpha > 0.2f) {
			StaticVariables.redDirt2Alpha -= 0.2f;
			GameObject.Find ("DropperInjury2").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt2Alpha, 0.2f, true);
			GameObject.Find ("DropperInjury2").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt2Alpha <= 0.2f) {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (70f, 116f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperKidney"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt2 = false;
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					StaticVariables.redDirt2Alpha = 1f;
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
					GameObject.Find ("SuckerTrayKidney").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperKidney").tag = "Untagged";
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
				}
			}
		}else if (StaticVariables.redDirt3 && StaticVariables.redDirt3Alpha > 0.2f) {
			StaticVariables.redDirt3Alpha -= 0.2f;
			GameObject.Find ("DropperInjury3").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.redDirt3Alpha, 0.2f, true);
			GameObject.Find ("DropperInjury3").GetComponent<BoxCollider2D> ().enabled = false;
			if (StaticVariables.redDirt3Alpha <= 0.2f) {
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (28f, -105f);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo (GameObject.Find ("movingDropperKidney"), iTween.Hash ("position", new Vector3 (0f, -500f, 0f), "time", 0.25, "islocal", true));
				StaticVariables.dropperCollide = false;
				StaticVariables.redDirt3 = false;
				if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f) {
					GameObject.Find ("Hint3").GetComponent<Image> ().enabled = false;
					StaticVariables.redDirt3Alpha = 1f;
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
					GameObject.Find ("SuckerTrayKidney").tag = "Untagged";
				} else {
					GameObject.Find ("trayDropperKidney").tag = "Untagged";
					GameObject.Find ("trayDropperKidney").GetComponent<Image> ().enabled = true;
					GameObject.Find ("movingDropperKidney").GetComponent<Image> ().enabled = false;
				}
			}
		}
	}


	/// <summary>
	/// The button disables itself, then enables the TweenPosition already on bonePlate so the plate
	/// plays its preset move once.
	/// </summary>
	public void  BonePlateButton(RectTransform image){
		image.GetComponent<Button> ().interactable = false;
		GameObject.Find ("bonePlate").GetComponent<TweenPosition>().enabled=true;
	}

	/// <summary>
	/// Runs 2 s after the gel spread starts. It shows the watch, turns its hand one full turn (z
	/// from 0 to -360) in 1.5 s with the timer sound, and fades GelSpread out over 1.7 s. When the
	/// turn ends it removes the rotation tween, hides the watch, stops the sound and unlocks
	/// NeedleStitchTray.
	/// </summary>
	IEnumerator  WatchAnim(){
		yield return new WaitForSeconds (2f); 
		GameObject.Find ("TimerSound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Watch").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Watch").transform.GetChild (0).GetComponent<Image> ().enabled = true;
		GameObject.Find ("Watch").transform.GetChild (0).transform.gameObject.AddComponent<TweenRotation> ();
		GameObject.Find ("Watch").transform.GetChild (0).transform.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0, 0, 0);
		GameObject.Find ("Watch").transform.GetChild (0).transform.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0, 0, -360);
		GameObject.Find ("Watch").transform.GetChild (0).transform.gameObject.GetComponent<TweenRotation> ().duration = 1.5f;
		GameObject.Find ("Watch").transform.GetChild (0).GetComponent<TweenRotation> ().PlayForward ();

		// The 1.7 s fade runs 0.2 s past the 1.5 s wait, so the gel is still fading when the watch
		// disappears.
		GameObject.Find ("GelSpread").GetComponent<Image> ().CrossFadeAlpha (0, 1.7f, true);
		yield return new WaitForSeconds (1.5f); 
		// The rotation component is destroyed so a later run of WatchAnim can add a fresh one.
		Destroy(GameObject.Find ("Watch").transform.GetChild (0).transform.gameObject.GetComponent<TweenRotation> ());
		GameObject.Find ("Watch").GetComponent<Image> ().enabled = false;
		GameObject.Find ("Watch").transform.GetChild (0).GetComponent<Image> ().enabled = false;
		GameObject.Find ("TimerSound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("NeedleStitchTray").tag = "Untagged";
		GameObject.Find ("CircleHint2").GetComponent<Image> ().enabled = true;
	}
	/// <summary>
	/// Undoes the mask BlackBg opened for the lips: hides the mask, shows the chip-stick tray and
	/// Lips2, and deactivates the moving chip stick, which must still be active for GameObject.Find
	/// to reach it.
	/// </summary>
	public void MaskingScreenDeactive(){
		MaskObj.SetActive (false);
		GameObject.Find ("ChipStickTray").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Lips2").GetComponent<Image> ().enabled = true;
		GameObject.Find ("ChipStickMove").SetActive (false);
	}
	/// <summary>
	/// Undoes Mask2Show: hides the second mask, restores the wax tray and wax image, deactivates
	/// the moving wax tool and re-enables the wax collider.
	/// </summary>
	public void MaskingScreen2Deactive(){
		MaskObj2.SetActive (false);
		GameObject.Find ("WaxTray").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Wax").GetComponent<Image> ().enabled = true;
		GameObject.Find ("WaxToolMove").SetActive (false);
		GameObject.Find ("Wax").GetComponent<BoxCollider2D> ().enabled = true;
	}

	/// <summary>
	/// Shows the celebration particles for 2.5 s before FadeScreen brings the fade object back.
	/// </summary>
	public void GotoStageSelectScene(){
		Particles.SetActive (true);
		StartCoroutine ("FadeScreen");
	}

	/// <summary>
	/// The particles are turned off 0.2 s after the fade starts.
	/// </summary>
	IEnumerator FadeScreen(){
		yield return new WaitForSeconds (2.5f); 
		FadeObj.SetActive (true);
		FadeObj.GetComponent<EasyTween>().OpenCloseObjectAnimation ();
		yield return new WaitForSeconds (0.2f); 
		Particles.SetActive (false);
	}
	/// <summary>
	/// Application.LoadLevel takes the scene name, so the name must match a scene in the build
	/// settings. The surgery state is reset first, as HomeButton does.
	/// </summary>
	public void FadeAnimFinish(){
		StaticVariables.resetAllVariables ();
		Application.LoadLevel ("GeneralCategory");
	}

	/// <summary>
	/// Unlike FadeAnimFinish, this loads the final scene without resetting StaticVariables.
	/// </summary>
	public void FadeAnimFinishSpaFinal(){
		Application.LoadLevel ("FinalScreen");
	}

	// Music Settings Button
	public void musicButton(RectTransform image){
		// The click sound plays before the toggle. A stored 0 (music on) pauses BackgroundMusic
		// and stores 1; any other value plays it and stores 0, and the sound icon is swapped to
		// match.
		soundEffects.audioClipSound (0, 0f);
		print ("Music");
		if (PlayerPrefs.GetInt("Music") == 0) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource>().Pause();
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection-Category/sound-off");
			PlayerPrefs.SetInt ("Music", 1);
		} else {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource>().Play();
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selection-Category/sound-on");
			PlayerPrefs.SetInt ("Music", 0);
		}
	}
	// Setting Button Click
	public void settingBtnClick(){
		soundEffects.audioClipSound (0, 0f);
		GameObject.Find ("SettingButton").GetComponent<Button> ().interactable = false;
		if (settingClick) {
			settingClick = false;
			// A TweenPosition is added on each click and removed in settigAnimFinish, so each open
			// or close starts from the values set here.
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 400f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 300f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 400f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 200f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = 0.4f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);
	
		} else {
			settingClick = true;
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 300f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 400f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().delay = 0.4f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 200f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 400f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
		}
	}
	// Setting Buttons Animation Finish
	public void settigAnimFinish(){
		GameObject.Find ("SettingButton").GetComponent<Button>().interactable = true;
		Destroy (GameObject.Find ("HomeButton").GetComponent<TweenPosition> ());
		Destroy (GameObject.Find ("SoundButton").GetComponent<TweenPosition> ());
	}
	// SecondScreen Visibility
	public void SecondScreenVisible(){
		FirstScreen.SetActive (false);
		SecondScreen.SetActive (true);
		if (GameObject.Find ("RedInjury1")) {
			GameObject.Find ("GameManage").SendMessage ("Screen2CharacterActive");
		}
		StartCoroutine ("BlackBg");
	}

	/// <summary>
	/// After 0.8 s, a scene with Lips1 opens the chip-stick mask, hiding the tray image while the
	/// moving chip stick is active. After another 0.2 s BlackBg is hidden, and its alpha is set
	/// back to 1 at once so the next cross-fade starts from opaque.
	/// </summary>
	IEnumerator BlackBg(){
		yield return new WaitForSeconds (0.8f); 
		if (GameObject.Find ("Lips1")) {
			MaskObj.SetActive (true);
			ChipStickMove.SetActive (true);
			GameObject.Find ("ChipStickTray").GetComponent<Image> ().enabled = false;
		}

		yield return new WaitForSeconds (0.2f); 

		GameObject.Find ("BlackBg").GetComponent<Image> ().enabled = false;
		GameObject.Find ("BlackBg").GetComponent<Image> ().CrossFadeAlpha (1f, 0, true);
	}

	// ThirdScreen Visibility
	public void ThirdScreenVisible(){
		SecondScreen.SetActive (false);
		ThirdScreen.SetActive (true);
		if (GameObject.Find ("CharacterCheek")) {
			GameObject.Find ("CharacterCheek").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Plastic-Surgery/Cheeks/3rd-Screen/ch-" + StaticVariables.CharacterSelect);
		}
		StartCoroutine ("BlackBg");
	}
	/// <summary>
	/// Returns from the third screen with Tools2 sliding in again and the same BlackBg clean-up.
	/// </summary>
	public void SecondSreenFromThird(){
		ThirdScreen.SetActive (false);
		SecondScreen.SetActive (true);
		GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayForward ();
		StartCoroutine ("BlackBg");
	}

	/// <summary>
	/// Hides the wax tray, enables all six lip colliders, and shows the moving wax tool and the
	/// second mask; MaskingScreen2Deactive reverses it.
	/// </summary>
	public void Mask2Show(){
		GameObject.Find ("WaxTray").GetComponent<Image> ().enabled = false;
		GameObject.Find ("LipsColl1").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("LipsColl2").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("LipsColl3").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("LipsColl4").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("LipsColl5").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("LipsColl6").GetComponent<BoxCollider2D> ().enabled = true;
		WaxMove.SetActive (true);
		MaskObj2.SetActive (true);
	}

	/// <summary>
	/// Plays the click sound and resets StaticVariables before loading the selection scene, so the
	/// next surgery starts from its initial state.
	/// </summary>
	public void HomeButton(){
		soundEffects.audioClipSound (0, 0f);
		StaticVariables.resetAllVariables ();
		Application.LoadLevel ("SelectionCategory");
	}
}
