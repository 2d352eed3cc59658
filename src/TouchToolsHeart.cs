/*
 * Handles drag-and-drop of tools and parts across the heart-surgery gameplay screens, plus the
 * screen switch and the bottle-click step. BeginDrag uses the dragged image's name to choose which
 * object follows the pointer and stores it in imageToMove. Drag then moves that object to the
 * pointer on each call, and EndDrag tweens it back to a fixed tray position and starts
 * DisableImage. After 0.2 seconds, DisableImage hides the moving copy and shows the tray image
 * again. An image tagged NotMove is skipped by BeginDrag and EndDrag, so switching that tag locks
 * and unlocks tools between steps. Progress is shared through StaticVariables, and scene objects
 * are looked up by name on every use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TouchToolsHeart : MonoBehaviour {


	/// <summary>
	/// Object that follows the pointer in the current drag. BeginDrag sets it, and Drag and EndDrag
	/// read it. If BeginDrag matches no name, it keeps the previous drag's object, or null before
	/// any drag.
	/// </summary>
	GameObject imageToMove;
	/// <summary>
	/// Pointer position from the previous Drag call on movingKnife, used to tell whether the
	/// pointer moved down.
	/// </summary>
	Vector2 lastTouchPositionCut;
	/// <summary>
	/// Gameplay screen roots. LoadScene indexes them with heartSurgeryGameplayNo minus 2 and minus
	/// 1, so screen number 3 hides element 1 and shows element 2.
	/// </summary>
	public GameObject[] GamePlays;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Tray tools hide their own image and show a separate moving copy found by name. That copy
	/// becomes imageToMove, so the tray item stays in place while the copy is dragged.
	/// </summary>
	public void BeginDrag(RectTransform image) {

		if (image.name == "trayCottonGp2" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingCotton");
			imageToMove.GetComponent<Image> ().enabled = true;
			// Being the last sibling makes the copy draw above the other UI elements under the
			// same parent.
			imageToMove.transform.SetAsLastSibling ();	
		} 
		else if (image.name == "trayKnifeGp2" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingKnife");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "trayScissor1Gp2" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingScissor1");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "trayScissor2Gp2" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingScissor2");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "trayScissorGp3" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingScissorGp3");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "movingScissorGp3" && image.tag != "NotMove") {
			
		}
		else if (image.name == "trayKnifeGp3" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingMachineGp3");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
			// Starts the sound only when it is not already playing, so a repeated grab does not
			// restart it.
			if (!GameObject.Find ("motorSound").GetComponent<AudioSource> ().isPlaying) {
				GameObject.Find ("motorSound").GetComponent<AudioSource> ().Play ();	
			}
			// Swaps the machine sprite every 0.01 seconds until DisableImage or
			// CancelKnifeVibration cancels the repeat.
			InvokeRepeating ("KnifeVibration", 0.01f, 0.01f);
		}
		else if (image.name == "trayStapleGp3" && image.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingStapleGp3");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "ribCage" && image.tag != "NotMove") {
			// ribCage, vein1 and trayNeedle drag their own object rather than a copy. Only the
			// needle is raised to the top.
			imageToMove = image.gameObject;
		}
		else if (image.name == "vein1" && image.tag != "NotMove") {
			imageToMove = image.gameObject;
		}
		else if (image.name == "ribsPlate" && image.tag != "NotMove") {
			// Grabbing ribsPlate hides it and hands the drag to ribCage without reordering
			// siblings.
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("ribCage");
			imageToMove.GetComponent<Image> ().enabled = true;
		}
		else if (image.name == "trayPumpGp3" && image.gameObject.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingPumpGp3");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();
		}
		else if (image.name == "trayPumpBottle" && image.gameObject.tag != "NotMove") {
			image.GetComponent<Image> ().enabled = false;
			imageToMove = GameObject.Find ("movingBottleGp3");
			imageToMove.GetComponent<Image> ().enabled = true;
			imageToMove.transform.SetAsLastSibling ();
		}
		else if(image.name == "trayNeedle" && image.gameObject.tag != "NotMove") {
			imageToMove = image.gameObject;
			imageToMove.transform.SetAsLastSibling ();
		}



	}

	// Drag is called during the drag	
	public void Drag(RectTransform image) {
		// Any unlocked image except movingKnife moves imageToMove, not the image itself.
		// ScreenToWorldPoint with z 10 places it 10 units in front of the main camera, under the
		// mouse.
		if (image.tag != "NotMove" && image.name != "movingKnife") {
			imageToMove.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10));	
			imageToMove.transform.SetAsLastSibling ();	
		}
		else if (image.name == "movingKnife") {
			if (image.tag != "NotMove") {
				imageToMove.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10));	
			} else {
				if (StaticVariables.knifeBool == true) {
					// While the knife is locked and knifeBool is true, each downward pointer step
					// moves the knife 3.5 units down and grows the cut's y scale by 0.0062.
					// Starting from 1.0, step 48 gives about 1.2976, and step 49 crosses 1.3.
					if (Input.mousePosition.y < lastTouchPositionCut.y && GameObject.Find ("cut").transform.localScale.y < 1.3f) {
						image.transform.localPosition = new Vector3 (image.transform.localPosition.x, image.transform.localPosition.y - 3.5f, 0);
						GameObject.Find ("cut").transform.localScale = new Vector3 (1f, GameObject.Find ("cut").transform.localScale.y + 0.0062f, 1f);
					}
					else if (GameObject.Find ("cut").transform.localScale.y >= 1.3f) {
						image.gameObject.tag = "NotMove";
						StaticVariables.knifeBool = false;
						StartCoroutine ("DisableImage", image.gameObject);

						// With islocal true, iTween animates localPosition to (6, -419) over 1
						// second after a 0.1 second delay.
						iTween.MoveTo (image.gameObject, iTween.Hash ("position", new Vector3 (6, -419, 0), "time", 1, "islocal", true, "delay", 0.1));
						// The circle hint is switched off, moved to its next spot and switched
						// back on, so it reappears at the new position.
						GameObject.Find ("CircleHint").GetComponent<Image>().enabled = false;
						GameObject.Find ("CircleHint").GetComponent<TweenRotation>().enabled = false;
						GameObject.Find ("CircleHint").transform.localPosition = new Vector2(-12f,94f);
						GameObject.Find ("CircleHint").GetComponent<Image>().enabled = true;
						GameObject.Find ("CircleHint").GetComponent<TweenRotation>().enabled = true;

						// The particles are placed at scissor1Collider's local x and y with z -80,
						// then played.
						GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (GameObject.Find ("scissor1Collider").transform.localPosition.x, GameObject.Find ("scissor1Collider").transform.localPosition.y, -80f );	
						GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play (); 
					}
				}
			}
				// Stored on every movingKnife call, locked or not, so the next call compares
				// against this pointer position.
				lastTouchPositionCut = Input.mousePosition;
		}

	}

	/// <summary>
	/// Each tool's moving copy tweens back to its own local tray position over 0.25 seconds.
	/// DisableImage swaps the images after 0.2 seconds, so the copy vanishes just before the tween
	/// ends. ribCage, vein1 and ribsPlate have no branch here.
	/// </summary>
	public void EndDrag(RectTransform image) {
		if (image.name == "trayCottonGp2" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(-199f, -387f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
			// Dropping the cotton also stops CottonSound.
			GameObject.Find ("CottonSound").GetComponent<AudioSource>().Stop ();

		} 
		else if (image.name == "trayKnifeGp2" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(18f, -392f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} 

		else if (image.name == "trayScissor1Gp2" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(199f, -405f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} 

		else if (image.name == "trayScissor2Gp2" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(199f, -405f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} 

		else if (image.name == "trayScissorGp3" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(-232f, -407f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} 

		else if (image.name == "trayKnifeGp3" && image.tag != "NotMove") {
			// Stops the motor sound started in BeginDrag. The sprite flipping continues until
			// DisableImage cancels it.
			GameObject.Find ("motorSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(8f, -407f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		} 

		else if (image.name == "trayStapleGp3" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(217f, -407f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}

		else if (image.name == "trayPumpGp3" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(47f, -447f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}
		else if (image.name == "trayPumpBottle" && image.tag != "NotMove") {
			iTween.MoveTo (imageToMove, iTween.Hash("position",new Vector3(1f, -406f,0),"time",0.25,"islocal",true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}
		else if (image.name == "trayNeedle" && image.gameObject.tag != "NotMove") {
			// The needle is imageToMove itself, so it tweens to (-37, 22) rather than to a tray
			// slot.
			iTween.MoveTo (imageToMove, iTween.Hash ("position", new Vector3 (-37, 22, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("DisableImage", imageToMove.gameObject);
		}

	}

	/// <summary>
	/// After 0.2 seconds, hides the moving copy and shows the matching tray image again, chosen by
	/// the object's name. Any other name, such as trayNeedle, is left unchanged.
	/// </summary>
	IEnumerator DisableImage(GameObject obj) {
		yield return new WaitForSeconds (0.2f);
		if (obj.name == "movingCotton") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayCottonGp2").GetComponent<Image> ().enabled = true;	
		} else if (obj.name == "movingKnife") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayKnifeGp2").GetComponent<Image> ().enabled = true;
			// Returning the knife clears trayScissor1Gp2's tag. BeginDrag then stops skipping it,
			// which makes that scissor draggable next.
			GameObject.Find ("trayScissor1Gp2").tag = "Untagged";	
		}
		else if (obj.name == "movingScissor2") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayScissor2Gp2").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingScissor1") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayScissor1Gp2").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingScissorGp3") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayScissorGp3").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingMachineGp3") {
			// Stops the sprite flipping. Whichever machine sprite was set last stays shown.
			CancelInvoke ("KnifeVibration");
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayKnifeGp3").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingStapleGp3") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayStapleGp3").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingPumpGp3") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayPumpGp3").GetComponent<Image> ().enabled = true;	
		}
		else if (obj.name == "movingBottleGp3") {
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayPumpBottle").GetComponent<Image> ().enabled = true;	
		}
	}
		

	/// <summary>
	/// Which of the two machine sprites is showing. KnifeVibration flips it on each call.
	/// </summary>
	bool isImageChange;

	/// <summary>
	/// Alternates movingMachineGp3 between the machine-1 and machine sprites, loading the sprite
	/// from Resources on every call.
	/// </summary>
	public void KnifeVibration(){
		if (isImageChange == false) {
			isImageChange = true;
			GameObject.Find ("movingMachineGp3").GetComponent<Image>().sprite = Resources.Load<Sprite> ("Heart-Surgery/2nd-Screen/machine-1");
		} else {
			isImageChange = false;
			GameObject.Find ("movingMachineGp3").GetComponent<Image>().sprite = Resources.Load<Sprite> ("Heart-Surgery/2nd-Screen/machine");
		}
	}


	/// <summary>
	/// Stops the vibration without waiting for a drop.
	/// </summary>
	public void CancelKnifeVibration(){
		CancelInvoke ("KnifeVibration");
	}

	/// <summary>
	/// Runs LoadScene as a coroutine so its waits do not block the caller.
	/// </summary>
	public void ChangeScene(){
		StartCoroutine ("LoadScene");
	}

	IEnumerator LoadScene(){
		// heartSurgeryGameplayNo must be between 2 and GamePlays.Length, or indexing fails. A
		// value of 2 hides element 0 and shows element 1.
		GamePlays[StaticVariables.heartSurgeryGameplayNo-2].SetActive (false);
		GamePlays [StaticVariables.heartSurgeryGameplayNo - 1].SetActive (true);
		if (StaticVariables.heartSurgeryGameplayNo == 2) {
			// CrossFadeAlpha with duration 0 sets alpha 0 at once, so the oitment image starts
			// invisible.
			GameObject.Find ("oitment").GetComponent<Image>().CrossFadeAlpha(0f,0,true);	
			GameObject.Find ("ArrowHintGp2").GetComponent<Image>().enabled = true;
			GameObject.Find ("ArrowHintGp2").GetComponent<TweenPosition>().enabled = true;
		}
		else if (StaticVariables.heartSurgeryGameplayNo == 3) {
			// On screen 3 with category 2, both yellow veins start transparent.
			// PointerClickBottleGp3 later raises their alpha.
			if (StaticVariables.SelectedHeartSurgeryCategory == 2) {
				print ("Yellow Vein");
				GameObject.Find ("yellowVein1").GetComponent<Image>().CrossFadeAlpha(0f,0,true);
				GameObject.Find ("yellowVein2").GetComponent<Image>().CrossFadeAlpha(0f,0,true);
			}
		}
		else if (StaticVariables.heartSurgeryGameplayNo == 4) {
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (-10f, -208f);
			GameObject.Find ("CircleHint").GetComponent<Image>().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation>().enabled = true;
		}
		// BlackBg waits two more seconds, so the black background hides about three seconds after
		// the switch.
		yield return new WaitForSeconds (1f);
		StartCoroutine ("BlackBg");
	}

	IEnumerator BlackBg() {
		yield return new WaitForSeconds (2);
		GameObject.Find ("BlackBg").GetComponent<Image>().enabled = false;
		// Alpha goes back to 1 right after hiding, so the overlay is opaque the next time its
		// image is enabled.
		GameObject.Find ("BlackBg").GetComponent<Image>().CrossFadeAlpha(1,0,true);
	}

	/// <summary>
	/// Each click adds 0.05 to the active flag's alpha value. The isYellowVein1 branch fades
	/// yellowVein2 and the isYellowVein2 branch fades yellowVein1. Starting from 0, clicks 1 to 19
	/// give about 0.05 to 0.95, and around the 20th click the value reaches 1, which ends that
	/// vein.
	/// </summary>
	public void PointerClickBottleGp3(){
		if (StaticVariables.isYellowVein1 == true && StaticVariables.tempYellow1 == false) {
			StaticVariables.yellowVein1Alpha = StaticVariables.yellowVein1Alpha + 0.05f;
			if (StaticVariables.yellowVein1Alpha < 1) {
				GameObject.Find ("yellowVein2").GetComponent<Image>().CrossFadeAlpha(StaticVariables.yellowVein1Alpha,0f,true);
			} else {
				GameObject.Find ("arroBottleHint").GetComponent<Image>().enabled = false;
				GameObject.Find ("arroBottleHint").GetComponent<TweenPosition>().enabled = false;
				GameObject.Find ("ArrowHint2").GetComponent<Image>().enabled = false;
				GameObject.Find ("ArrowHint2").GetComponent<TweenPosition>().enabled = false;
				// Setting tempYellow1 stops further clicks from counting for this branch. MoveBack
				// then records the finished vein.
				StaticVariables.tempYellow1 = true;
				StartCoroutine ("MoveBack", GameObject.Find ("yellowVein2").gameObject);
			}
		} else if (StaticVariables.isYellowVein2 == true && StaticVariables.tempYellow2 == false){
			StaticVariables.yellowVein2Alpha = StaticVariables.yellowVein2Alpha + 0.05f;
			if (StaticVariables.yellowVein2Alpha < 1) {
				GameObject.Find ("yellowVein1").GetComponent<Image>().CrossFadeAlpha(StaticVariables.yellowVein2Alpha,0f,true);
			} else {
				GameObject.Find ("arroBottleHint").GetComponent<Image>().enabled = false;
				GameObject.Find ("arroBottleHint").GetComponent<TweenPosition>().enabled = false;	
				GameObject.Find ("ArrowHint1").GetComponent<Image>().enabled = false;
				GameObject.Find ("ArrowHint1").GetComponent<TweenPosition>().enabled = false;
				StaticVariables.tempYellow2 = true;
				StartCoroutine ("MoveBack", GameObject.Find ("yellowVein1").gameObject);
			}
		}
		// The bottle sprite changes on every click, even when neither branch ran. MoveBack sets it
		// back unless both veins are finished.
		GameObject.Find ("movingBottleGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/bottle-1");
	}

	/// <summary>
	/// One second after a vein finishes, adds it to yellowCount. On the second finish, the pump and
	/// bottle trays lock, and plate gets a disabled TweenPosition from (796, -344) to (112, -344)
	/// over 0.2 seconds. Otherwise the bottle sprite resets and the trays unlock for the other
	/// vein.
	/// </summary>
	IEnumerator MoveBack(GameObject image) {
		yield return new WaitForSeconds (1);
		StaticVariables.yellowCount = StaticVariables.yellowCount + 1;
		if (StaticVariables.yellowCount == 2) {
			GameObject.Find ("trayPumpGp3").tag = "NotMove";
			GameObject.Find ("trayPumpBottle").tag = "NotMove";
			GameObject.Find ("plate").AddComponent<TweenPosition>();
			GameObject.Find ("plate").GetComponent<TweenPosition>().from = new Vector3(796f, -344f);
			GameObject.Find ("plate").GetComponent<TweenPosition>().to = new Vector3(112f, -344f);
			GameObject.Find ("plate").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find ("plate").GetComponent<TweenPosition>().enabled = false;
			// SendMessage calls RibsComesBack on heartCollider1's components, passing the plate
			// object.
			GameObject.Find ("heartCollider1").SendMessage("RibsComesBack", GameObject.Find ("plate").gameObject);	
		}
		else {
			GameObject.Find ("movingBottleGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/bottle");
			GameObject.Find ("trayPumpGp3").tag = "Untagged";
			GameObject.Find ("trayPumpBottle").tag = "Untagged";
		}
		// Both tools tween to the same tray positions EndDrag uses, and the bottle is moved under
		// movingObj.
		iTween.MoveTo (GameObject.Find ("movingPumpGp3").gameObject, iTween.Hash ("position", new Vector3 (47f, -447f, 0), "time", 0.25, "islocal", true));
		iTween.MoveTo (GameObject.Find ("movingBottleGp3").gameObject, iTween.Hash ("position", new Vector3 (1f, -406f, 0), "time", 0.25, "islocal", true));
		GameObject.Find ("movingBottleGp3").transform.parent = GameObject.Find ("movingObj").transform;
		// After 0.2 seconds, both moving copies hide and the pump tray image shows again.
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingPumpGp3").GetComponent<Image> ().enabled = false;
		GameObject.Find ("movingBottleGp3").GetComponent<Image> ().enabled = false;
		GameObject.Find ("trayPumpGp3").GetComponent<Image> ().enabled = true;
	}
}
