/*
 * Runs the steps of a drag-and-drop heart surgery minigame. One copy of this component sits on
 * each drop target, and OnTriggerEnter2D picks a step from two names: the name of the tool that
 * entered and the name of this object. Progress that spans several targets is kept in
 * StaticVariables flags and counters, so the copies cooperate without holding references to each
 * other. Each step switches tool and tray tags between NotMove and Untagged, moves UI hints, and
 * starts timed follow-up coroutines by name. At the end of a stage, a follow-up sets
 * heartSurgeryGameplayNo and sends ChangeScene to GameManage.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Every scene object is reached through GameObject.Find, which returns only active objects, so
/// each named object must be active when its step runs. Otherwise the GetComponent call that
/// follows throws. Coroutines are started by string name, so renaming any IEnumerator here silently
/// stops its step.
/// </summary>
public class CollisionDetectHeart : MonoBehaviour
{
	/// <summary>
	/// Set in Start from the object named SoundEffects. It is used by the scissor, stapler and
	/// needle steps.
	/// </summary>
	SoundEffectPlay soundEffects;

	// Use this for initialization
	void Start ()
	{
		// If no active object named SoundEffects exists at start, this throws. Any step that later
		// plays a sound would then fail as well.
		soundEffects = GameObject.Find ("SoundEffects").GetComponent<SoundEffectPlay> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// The chain tests the entering object's name first, then this object's name. The first branch
	/// whose outer test matches ends the chain, even if its inner test fails. For example,
	/// movingCotton touching anything other than oitment does nothing. The order also decides
	/// ribCage: on plate it takes the branch at 101, while on ribBackCollider it fails that test
	/// and reaches the later ribCage branch.
	/// </summary>
	void OnTriggerEnter2D (Collider2D collisionObject)
	{
		if (collisionObject.name == "movingCotton") { 
			// oitmentBool closes this branch once the ointment is fully shown. Entries after that
			// change nothing.
			if (gameObject.name == "oitment" && !StaticVariables.oitmentBool) {
				// Each separate trigger entry adds 0.05. Covering the ointment takes about twenty
				// entries in and out of the collider, not a continuous rub.
				StaticVariables.oitmentOpacity += 0.05f; 
				// A fade duration of 0 sets the alpha at once. The accumulated opacity becomes the
				// image's alpha.
				GameObject.Find ("oitment").GetComponent<Image> ().CrossFadeAlpha (StaticVariables.oitmentOpacity, 0, true);
				// Starting the clip only when it is silent stops it from restarting on every
				// entry.
				if (!GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying) {
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
				}

				if (StaticVariables.oitmentOpacity >= 1) {     
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
					GameObject.Find ("ArrowHintGp2").GetComponent<Image> ().enabled = false;
					GameObject.Find ("ArrowHintGp2").GetComponent<TweenPosition> ().enabled = false;
					StaticVariables.oitmentBool = true;
					GameObject.Find ("movingCotton").tag = "NotMove";
					// The cotton slides to the local point (-233,-17) over 1 s, after a 0.1 s
					// delay. MoveBackObjects then waits 0.1 + 0.9 = 1.0 s before swapping the
					// trays and moving the hint.
					iTween.MoveTo (collisionObject.gameObject, iTween.Hash ("position", new Vector3 (-233, -17, 0), "time", 1, "isLocal", true,
						"delay", 0.1, "isRunning", false));
					StartCoroutine ("MoveBackObjects", collisionObject.gameObject);
					GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
					GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
					// anchoredPosition is a Vector2, so only the x and y of this Vector3 are used.
					// The particles appear at the ointment's local x and y.
					GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (GameObject.Find ("oitment").transform.localPosition.x, GameObject.Find ("oitment").transform.localPosition.y, -80);
					GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play ();
				}
			}
		}
		else if (collisionObject.name == "movingKnife") {
			// knifeBool makes this a one-time step. The knife is locked and snapped relative to
			// the collider: a collider at (100,200) puts the knife at (8,120).
			if (gameObject.name == "knifeCollider" && !StaticVariables.knifeBool) {
				StaticVariables.knifeBool = true;
				GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
				collisionObject.tag = "NotMove";
				GameObject.Find ("trayKnifeGp2").tag = "NotMove";
				collisionObject.transform.localPosition = gameObject.transform.localPosition - new Vector3 (92, 80, 0);
			}
		}
		else if (collisionObject.name == "movingScissor1") {     
			// Placing the first scissor locks it and its tray, then releases the second scissor
			// and its tray by tagging them Untagged. The hint is hidden, moved to (57,94) and
			// shown again, and the second tray's image is turned on.
			if (gameObject.name == "scissor1Collider" && !StaticVariables.scissor1Bool) {
				soundEffects.audioClipSound (6, 0);
				StaticVariables.scissor1Bool = true;
				GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
				GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (57, 94); 
				GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
				GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
				GameObject.Find ("trayScissor1Gp2").tag = "NotMove";
				collisionObject.tag = "NotMove"; 
				GameObject.Find ("trayScissor2Gp2").tag = "Untagged";
				GameObject.Find ("movingScissor2").tag = "Untagged";
				collisionObject.transform.localPosition = new Vector3 (-202, 103, 0);
				GameObject.Find ("trayScissor2Gp2").GetComponent<Image> ().enabled = true; 

			}
		}
		else if (collisionObject.name == "movingScissor2") {      
			// The second scissor is locked at (201,103), on the other side of x from the first
			// scissor's (-202,103). ScissorAnimation then pulls both scissors apart and moves to
			// stage 3.
			if (gameObject.name == "scissor2Collider" && !StaticVariables.scissor2Bool) {   
				soundEffects.audioClipSound (6, 0);
				StaticVariables.scissor2Bool = true;
				GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
				GameObject.Find ("trayScissor2Gp2").tag = "NotMove";
				GameObject.Find ("movingScissor2").tag = "NotMove";
				collisionObject.transform.localPosition = new Vector3 (201, 103, 0);
				StartCoroutine ("ScissorAnimation", collisionObject.gameObject);
			}
		}
		else if (collisionObject.name == "movingScissorGp3") {     
			// Targets named "1" to "8" are the eight cut points. Each point disables its own
			// collider when hit, so it counts only once toward the total of 8 in
			// ScissorAnimationGp3.
			if (gameObject.name == "1" || gameObject.name == "2" || gameObject.name == "3" || gameObject.name == "4" ||
			    gameObject.name == "5" || gameObject.name == "6" || gameObject.name == "7" || gameObject.name == "8") {
				soundEffects.audioClipSound (9, 0);
				GameObject.Find ("HintCircle" + gameObject.name).GetComponent<Image> ().enabled = false;
				gameObject.GetComponent<BoxCollider2D> ().enabled = false; 
				GameObject.Find ("trayScissorGp3").tag = "NotMove";
				// The tool stays locked while it animates. ScissorAnimationGp3 tags it Untagged
				// again unless this was the eighth cut.
				collisionObject.tag = "NotMove";
				// The scissor is placed relative to the target: a point at (50,60) puts it at
				// (26,23).
				collisionObject.transform.localPosition = gameObject.transform.localPosition - new Vector3 (24, 37, 0);
				StartCoroutine ("ScissorAnimationGp3", GameObject.Find ("ribCage" + gameObject.name).gameObject);
			}
		}
		else if (collisionObject.name == "ribCage" && gameObject.name == "plate") {  
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;

			// The rib cage is parked at a fixed spot with its collider and image turned off. It
			// stays in the scene because later steps find it by name.
			collisionObject.transform.localPosition = new Vector3 (-25, -501, 0); 
			collisionObject.tag = "NotMove";
			// Only category 2 turns off the plate's collider here. In category 1 it stays on for
			// the vein drop handled at 135.
			if (StaticVariables.SelectedHeartSurgeryCategory == 2) {
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			}

			collisionObject.GetComponent<BoxCollider2D> ().enabled = false;
			collisionObject.GetComponent<Image> ().enabled = false;
			gameObject.transform.GetChild (0).GetComponent<Image> ().enabled = true;
			// The ribCage follow-up waits 1.5 s, slides the plate back, removes its tween, and
			// then unlocks the next tool for the selected category.
			StartCoroutine ("MoveBackObjects", collisionObject.gameObject);
		}
		else if (collisionObject.name == "movingMachineGp3") {     
			// Four points, "11" to "44", take the cutting machine. Both colliders are turned off
			// during a cut. KnifeToolFunc turns the machine's collider back on unless this was the
			// fourth cut.
			if (gameObject.name == "11" || gameObject.name == "22" || gameObject.name == "33" || gameObject.name == "44") {
				gameObject.GetComponent<BoxCollider2D> ().enabled = false; 
				collisionObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("trayKnifeGp3").tag = "NotMove";
				collisionObject.tag = "NotMove"; 
				collisionObject.transform.localPosition = gameObject.transform.localPosition - new Vector3 (24, 37, 0);
				GameObject.Find ("HintCircle" + gameObject.name).GetComponent<Image> ().enabled = false;
				// Every accepted name falls into one of these two cases, so these placements
				// decide the machine's final spot. For "11", a point at (0,0) puts the machine at
				// (-68,8) and turns it to z 312. The other points use +(67,23) and z 60.5.
				if (gameObject.name == "11") { 
					collisionObject.transform.localPosition = gameObject.transform.localPosition - new Vector3 (68, -8, 0);
					iTween.RotateTo (collisionObject.gameObject, iTween.Hash ("z", 312f, "time", 0.8f));
				}
				else if (gameObject.name == "22" || gameObject.name == "33" || gameObject.name == "44") {
					collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3 (67, 23);
					iTween.RotateTo (collisionObject.gameObject, iTween.Hash ("z", 60.5f, "time", 0.8f));
				}
				// The target name picks the cut image: point "22" reveals cut22 after one second.
				StartCoroutine ("KnifeToolFunc", GameObject.Find ("cut" + gameObject.name).gameObject);
			}
		}
		else if (collisionObject.name == "vein1") {    
			// Dropping vein1 on the plate makes the vein a child of the plate, so it travels with
			// the plate's tween. The plate's collider is turned off so it takes no second drop.
			if (gameObject.name == "plate") {
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
				collisionObject.tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;

				// The parent is set before the position, so (-94,141) is measured from the plate,
				// not from the vein's old parent.
				collisionObject.transform.parent = gameObject.transform;
				collisionObject.transform.localPosition = new Vector3 (-94, 141, 0);
				iTween.ScaleTo (collisionObject.gameObject, iTween.Hash ("scale", new Vector3 (0.58f, 0.58f, 0.58f), "time", 1));
				// MoveBackObjects(plate) reverses the plate's tween after 1.5 s, carrying the
				// shrunken vein away. MoveInPlateWithHealthyHeart brings the plate back at 3 s
				// with heartCollider turned on.
				StartCoroutine ("MoveBackObjects", gameObject);
				StartCoroutine ("MoveInPlateWithHealthyHeart", collisionObject.gameObject);
			}
		}
		else if (collisionObject.name == "heart") {    
			// Placing the heart returns vein1 to innerBg at full scale and turns on
			// ribBackCollider. It also hides the four machine cuts and sends the plate away.
			// RibsComesBack then brings the plate back, this time with its rib image.
			if (gameObject.name == "heartCollider") {
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
				collisionObject.tag = "NotMove";
				GameObject.Find ("vein1").tag = "NotMove";
				GameObject.Find ("vein1").transform.parent = GameObject.Find ("innerBg").transform;
				// Sibling order sets UI draw order, so index 4 places the vein at a fixed depth
				// among innerBg's children.
				GameObject.Find ("vein1").transform.SetSiblingIndex (4);
				GameObject.Find ("vein1").transform.localPosition = new Vector3 (-7, 19, 0); 
				GameObject.Find ("ribBackCollider").GetComponent<BoxCollider2D> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("vein1").gameObject, iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 1));
				GameObject.Find ("plate").GetComponent<TweenPosition> ().PlayReverse ();
				// Strings concatenate from left to right, so "cut" + 1 + 1 gives "cut11", not
				// "cut2". The loop hides cut11, cut22, cut33 and cut44.
				for (int i=1; i<=4; i++) {
					GameObject.Find ("cut" + i + i).GetComponent<Image> ().enabled = false;
				}
				StartCoroutine ("RibsComesBack", GameObject.Find ("plate").gameObject);
			}
		}
		else if (collisionObject.name == "ribCage") {    
			// Here the rib cage is put back over the chest. It gets the ribs sprite from a
			// Resources path, is locked, and moves under innerBg at sibling index 6. Then the
			// stapler tray, every child collider of RibsColliders, and HintCircle1 to HintCircle8
			// are turned on for stapling.
			if (gameObject.name == "ribBackCollider") {
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
				GameObject.Find ("plate").GetComponent<TweenPosition> ().PlayReverse ();
				collisionObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/ribs"); 
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.tag = "NotMove";
				GameObject.Find ("ribsPlate").tag = "NotMove";
				collisionObject.transform.parent = GameObject.Find ("innerBg").transform;
				collisionObject.transform.SetSiblingIndex (6);
				collisionObject.transform.localPosition = new Vector3 (-3, -32, 0); 
				GameObject.Find ("trayStapleGp3").tag = "Untagged";
				// Find runs again on each pass, and childCount is read again each time.
				// RibsColliders must stay active for the whole loop.
				for (int i = 0; i < GameObject.Find ("RibsColliders").transform.childCount; i++) {
					GameObject.Find ("RibsColliders").transform.GetChild (i).GetComponent<BoxCollider2D> ().enabled = true;
				}
				for (int i = 1; i <= 8; i++) {
					GameObject.Find ("HintCircle" + i).GetComponent<Image> ().enabled = true;
				}
			}
		}
		else if (collisionObject.name == "movingStapleGp3") {    
			// Stapling uses the same eight point names as the scissor cuts. Each point turns off
			// its own collider when hit, so the eight points give the eight counts
			// StaplerAnimation waits for.
			if (gameObject.name == "1" || gameObject.name == "2" || gameObject.name == "3" || gameObject.name == "4" ||
			    gameObject.name == "5" || gameObject.name == "6" || gameObject.name == "7" || gameObject.name == "8") {
				soundEffects.audioClipSound (10, 0);
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("trayStapleGp3").tag = "NotMove";
				collisionObject.tag = "NotMove";
				// The offset places the stapler left of and above the point: a point at (50,60)
				// puts it at (9,82).
				collisionObject.transform.localPosition = gameObject.transform.localPosition - new Vector3 (41, -22, 0);
				GameObject.Find ("HintCircle" + gameObject.name).GetComponent<Image> ().enabled = false;
				StartCoroutine ("StaplerAnimation", GameObject.Find ("ribCage" + gameObject.name).gameObject);
			}
		}
		else if (collisionObject.name == "trayNeedle" && gameObject.name == "stichCollider1") {
			soundEffects.audioClipSound (8, 0);
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (-10, -98); 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
			GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (19, 281, -80);
			GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play ();
			collisionObject.tag = "NotMove";
			// Destroy takes effect at the end of the frame. The next collider is turned on below,
			// so the chain moves one step per drop.
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("stichCollider2").GetComponent<BoxCollider2D> ().enabled = true;
			// With both anchors at the centre, the needle's tween from and to points are measured
			// from the middle of its parent.
			collisionObject.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 0.5f);
			collisionObject.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 0.5f);
			collisionObject.gameObject.AddComponent<TweenPosition> ();
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
			collisionObject.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-136, 227, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (52, 227, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = true;
			collisionObject.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
			// PingPong swings the needle between from and to every 0.5 s. Only the handler's
			// disable after one second stops it.
			collisionObject.gameObject.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
			StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
		}
		else if (collisionObject.name == "movingPumpGp3" && gameObject.name == "heartCollider1") {
			GameObject.Find ("handHintGp3").GetComponent<Image> ().enabled = false;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().from = GameObject.Find ("handHintGp3").transform.localPosition;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().to = GameObject.Find ("movingPumpGp3").transform.localPosition - new Vector3 (111, -27);
			GameObject.Find ("handHintGp3").GetComponent<Image> ().enabled = true;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().enabled = true;
			StaticVariables.isYellowVein1 = true;
			gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("trayPumpGp3").tag = "NotMove";
			GameObject.Find ("trayPumpBottle").GetComponent<Image> ().enabled = true;
			collisionObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/machine-1");
			collisionObject.transform.localPosition = new Vector2 (-120, -102); 
			GameObject.Find ("bottleCollider").GetComponent<BoxCollider2D> ().enabled = true;
		}
		else if (collisionObject.name == "movingPumpGp3" && gameObject.name == "heartCollider2") {
			GameObject.Find ("handHintGp3").GetComponent<Image> ().enabled = false;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().from = GameObject.Find ("handHintGp3").transform.localPosition;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().to = GameObject.Find ("movingPumpGp3").transform.localPosition - new Vector3 (111, -27);
			GameObject.Find ("handHintGp3").GetComponent<Image> ().enabled = true;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().enabled = true;
			StaticVariables.isYellowVein2 = true;
			gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("trayPumpGp3").tag = "NotMove";
			GameObject.Find ("trayPumpBottle").GetComponent<Image> ().enabled = true;
			collisionObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/machine-1");
			collisionObject.transform.localPosition = new Vector2 (25, -120);
			GameObject.Find ("bottleCollider").GetComponent<BoxCollider2D> ().enabled = true;
		}
		else if (collisionObject.name == "movingBottleGp3" && gameObject.name == "bottleCollider") {
			GameObject.Find ("handHintGp3").GetComponent<Image> ().enabled = false;
			GameObject.Find ("handHintGp3").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("arroBottleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("arroBottleHint").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("trayPumpBottle").tag = "NotMove";
			GameObject.Find ("bottleCollider").GetComponent<BoxCollider2D> ().enabled = false;
			collisionObject.transform.parent = GameObject.Find ("movingPumpGp3").transform;
			collisionObject.transform.localPosition = new Vector2 (-190, -70);
		}
		else if (collisionObject.name == "trayNeedle" && gameObject.name == "stichCollider2") {
			soundEffects.audioClipSound (8, 0);
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (-10, -14); 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
			GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (19, 281, -80);
			GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play ();
			collisionObject.tag = "NotMove";
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("stichCollider3").GetComponent<BoxCollider2D> ().enabled = true;
			collisionObject.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 0.5f);
			collisionObject.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 0.5f);
			collisionObject.gameObject.AddComponent<TweenPosition> ();
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
			collisionObject.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-127, 326, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (78, 326, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = true;
			collisionObject.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
			collisionObject.gameObject.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
			StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
		}
		else if (collisionObject.name == "trayNeedle" && gameObject.name == "stichCollider3") {
			soundEffects.audioClipSound (8, 0);
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (-5, 123); 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
			GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (19, 281, -80);
			GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play ();
			collisionObject.tag = "NotMove";
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("stichCollider4").GetComponent<BoxCollider2D> ().enabled = true;
			collisionObject.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 0.5f);
			collisionObject.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 0.5f);
			collisionObject.gameObject.AddComponent<TweenPosition> ();
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
			collisionObject.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-106, 441, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (70, 441, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = true;
			collisionObject.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
			collisionObject.gameObject.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
			StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
		}
		else if (collisionObject.name == "trayNeedle" && gameObject.name == "stichCollider4") {
			soundEffects.audioClipSound (8, 0);
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (-5, 285); 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
			GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (19, 281, -80);
			GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play ();
			collisionObject.tag = "NotMove";
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("stichCollider5").GetComponent<BoxCollider2D> ().enabled = true;
			collisionObject.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 0.5f);
			collisionObject.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 0.5f);
			collisionObject.gameObject.AddComponent<TweenPosition> ();
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
			collisionObject.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-138, 557, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (73, 557, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = true;
			collisionObject.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
			collisionObject.gameObject.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
			StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			
		}
		else if (collisionObject.name == "trayNeedle" && gameObject.name == "stichCollider5") {
			soundEffects.audioClipSound (8, 0);
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("StartParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector3 (19, 281, -80);
			GameObject.Find ("StartParticles").GetComponent<ParticleSystem> ().Play (); 
			collisionObject.tag = "NotMove";
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			collisionObject.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 0.5f);
			collisionObject.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 0.5f);
			collisionObject.gameObject.AddComponent<TweenPosition> ();  
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
			collisionObject.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-128, 729, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (72, 729, 0);
			collisionObject.gameObject.GetComponent<TweenPosition> ().enabled = true;
			collisionObject.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
			collisionObject.gameObject.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
			StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			// The flag is set after the coroutine starts, but the handler reads it only after its
			// one-second wait, so it sees true.
			StaticVariables.StitchDone = true;
		} 

	}
	/// <summary>
	/// The follow-up for a finished step, chosen by the object's name after a 0.1 s wait. It
	/// handles only movingCotton, movingScissorGp3, ribCage, plate and movingStapleGp3; any other
	/// name ends it with nothing done.
	/// </summary>
	IEnumerator MoveBackObjects (GameObject obj)
	{
		yield return new WaitForSeconds (0.1f);
		if (obj.name == "movingCotton") {
			yield return new WaitForSeconds (0.9f);
			// After the cotton, the cotton tray is locked, the knife tray is released, and the
			// hint moves to (17,398).
			GameObject.Find ("trayCottonGp2").tag = "NotMove";
			GameObject.Find ("trayKnifeGp2").tag = "Untagged"; 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = false;
			GameObject.Find ("CircleHint").transform.localPosition = new Vector2 (17, 398); 
			GameObject.Find ("CircleHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("CircleHint").GetComponent<TweenRotation> ().enabled = true;
		}
		else if (obj.name == "movingScissorGp3") {
			yield return new WaitForSeconds (0.1f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayScissorGp3").GetComponent<Image> ().enabled = true;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("plate").AddComponent<TweenPosition> ();
			GameObject.Find ("plate").GetComponent<TweenPosition> ().from = new Vector3 (796, -344);
			GameObject.Find ("plate").GetComponent<TweenPosition> ().to = new Vector3 (112, -344);
			GameObject.Find ("plate").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("plate").GetComponent<TweenPosition> ().enabled = true;
			yield return new WaitForSeconds (0.2f);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		}
		else if (obj.name == "ribCage") { 
			yield return new WaitForSeconds (1.5f);
			// The plate slides back along its tween. After 0.3 s the tween component is removed,
			// so the later AddComponent in MoveBackMachineGp3 is the only TweenPosition that
			// GetComponent finds afterward.
			GameObject.Find ("plate").GetComponent<TweenPosition> ().PlayReverse ();
			yield return new WaitForSeconds (0.3f);
			Destroy (GameObject.Find ("plate").GetComponent<TweenPosition> ());
			if (StaticVariables.SelectedHeartSurgeryCategory == 1) {
				if (GameObject.Find ("plate").transform.GetChild (0).GetComponent<Image> ().enabled)
					GameObject.Find ("plate").transform.GetChild (0).GetComponent<Image> ().enabled = false;
				// In category 1 the machine cuts come next: the knife tray is released and
				// HintCircle11 to HintCircle44 are shown.
				GameObject.Find ("trayScissorGp3").tag = "NotMove";
				GameObject.Find ("trayKnifeGp3").tag = "Untagged";
				for (int i = 1; i <= 4; i++) {
					GameObject.Find ("HintCircle" + (i) + (i)).GetComponent<Image> ().enabled = true;
				}
			}
			else if (StaticVariables.SelectedHeartSurgeryCategory == 2) {
				GameObject.Find ("trayScissorGp3").tag = "NotMove";
				GameObject.Find ("trayPumpGp3").tag = "Untagged";
				GameObject.Find ("ArrowHint1").GetComponent<Image> ().enabled = true;
				GameObject.Find ("ArrowHint1").GetComponent<TweenPosition> ().enabled = true;
				GameObject.Find ("ArrowHint2").GetComponent<Image> ().enabled = true;
				GameObject.Find ("ArrowHint2").GetComponent<TweenPosition> ().enabled = true;
			}
		}
		else if (obj.name == "plate") { 
			// Called after vein1 is dropped on the plate. The plate, still carrying the vein,
			// leaves 1.5 s later.
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("plate").GetComponent<TweenPosition> ().PlayReverse ();
		}
		else if (obj.name == "movingStapleGp3") { 
			yield return new WaitForSeconds (0.2f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayStapleGp3").GetComponent<Image> ().enabled = true;
			StaticVariables.heartSurgeryGameplayNo = 4;
			GameObject.Find ("GameManage").SendMessage ("ChangeScene");
		}

	}

	/// <summary>
	/// Runs only after the fourth machine cut. 0.3 s later it sends CancelKnifeVibration and hides
	/// the machine. After another 0.5 s it hides ribsPlate, brings the plate in with a new tween,
	/// and shows the hand hint for the vein drop.
	/// </summary>
	IEnumerator MoveBackMachineGp3 (GameObject obj)
	{
		yield return new WaitForSeconds (0.2f);
		if (obj.name == "movingMachineGp3") {
			yield return new WaitForSeconds (0.1f);
			GameObject.Find ("GameManage").SendMessage ("CancelKnifeVibration");
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("trayKnifeGp3").GetComponent<Image> ().enabled = true;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("ribsPlate").GetComponent<Image> ().enabled = false;
			GameObject.Find ("plate").AddComponent<TweenPosition> ();
			GameObject.Find ("plate").GetComponent<TweenPosition> ().from = new Vector3 (796, -344);
			GameObject.Find ("plate").GetComponent<TweenPosition> ().to = new Vector3 (112, -344);
			GameObject.Find ("plate").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("plate").GetComponent<TweenPosition> ().enabled = true;
			yield return new WaitForSeconds (0.2f);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		}
	}

	/// <summary>
	/// After 0.5 s, both scissors get new position tweens moving them outward, to x 379 and x -383,
	/// while DisectedImage widens to x scale 1. Each tween waits a further 0.5 s. One second after
	/// setup, stage 3 is set and the scene change is requested.
	/// </summary>
	IEnumerator ScissorAnimation (GameObject gObject)
	{
		yield return new WaitForSeconds (0.5f);
		gObject.AddComponent<TweenPosition> ();
		gObject.GetComponent<TweenPosition> ().enabled = false;
		gObject.GetComponent<TweenPosition> ().from = gObject.transform.localPosition;
		gObject.GetComponent<TweenPosition> ().to = new Vector3 (379, 103, 0);
		gObject.GetComponent<TweenPosition> ().enabled = true;
		gObject.GetComponent<TweenPosition> ().delay = 0.5f;
		GameObject.Find ("movingScissor1").AddComponent<TweenPosition> ();
		GameObject.Find ("movingScissor1").GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("movingScissor1").GetComponent<TweenPosition> ().from = GameObject.Find ("movingScissor1").transform.localPosition; 
		GameObject.Find ("movingScissor1").GetComponent<TweenPosition> ().to = new Vector3 (-383, 103, 0);
		GameObject.Find ("movingScissor1").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("movingScissor1").GetComponent<TweenPosition> ().delay = 0.5f;
		GameObject.Find ("DisectedImage").AddComponent<TweenScale> ();
		GameObject.Find ("DisectedImage").GetComponent<TweenScale> ().enabled = false;
		// Only the x parts of from and to are set. The other parts keep whatever the new
		// TweenScale starts with.
		GameObject.Find ("DisectedImage").GetComponent<TweenScale> ().from.x = GameObject.Find ("DisectedImage").transform.localScale.x; 
		GameObject.Find ("DisectedImage").GetComponent<TweenScale> ().to.x = 1;
		GameObject.Find ("DisectedImage").GetComponent<TweenScale> ().enabled = true;
		GameObject.Find ("DisectedImage").GetComponent<TweenScale> ().delay = 0.5f;
		yield return new WaitForSeconds (1);
		StaticVariables.heartSurgeryGameplayNo = 3;
		GameObject.Find ("GameManage").SendMessage ("ChangeScene");
	}

	/// <summary>
	/// The counter goes up 0.5 s in, before the sprite flips open and closed four times 0.2 s
	/// apart. Then the cut image shows, and 0.5 s later the count is checked, about 1.8 s after the
	/// drop.
	/// </summary>
	IEnumerator ScissorAnimationGp3 (GameObject image)
	{
		yield return new WaitForSeconds (0.5f);
		StaticVariables.scissorCountGp3 += 1;
		GameObject.Find ("movingScissorGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/scissors-open");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingScissorGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/scissors-close");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingScissorGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/scissors-open");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingScissorGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/scissors-close");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingScissorGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/scissors-open");
		image.GetComponent<Image> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		// Exactly 8 finishes the rib cutting. The scissor is locked and sent back to (-232,-407).
		// The rib cage is released with the ribs-10 sprite, moved after brokenRibCage in draw
		// order, and made a child of GamePlay3.
		if (StaticVariables.scissorCountGp3 == 8) {
			GameObject.Find ("movingScissorGp3").tag = "NotMove";
			GameObject.Find ("ribCage").tag = "Untagged";
			GameObject.Find ("ribCage").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/ribs-10");
			GameObject.Find ("ribCage").GetComponent<Image> ().transform.SetSiblingIndex (GameObject.Find ("brokenRibCage").transform.GetSiblingIndex () + 1);
			GameObject.Find ("ribCage").transform.parent = GameObject.Find ("GamePlay3").transform;
			iTween.MoveTo (GameObject.Find ("movingScissorGp3").gameObject, iTween.Hash ("position", new Vector3 (-232, -407, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("MoveBackObjects", GameObject.Find ("movingScissorGp3").gameObject);
		}
		else {
			GameObject.Find ("movingScissorGp3").tag = "Untagged";
		}
	}

	/// <summary>
	/// One second after a machine cut, the counter goes up and the cut image shows.
	/// </summary>
	IEnumerator KnifeToolFunc (GameObject image)
	{
		yield return new WaitForSeconds (1);
		StaticVariables.machineCutCount += 1;
		image.GetComponent<Image> ().enabled = true;
		// After the fourth cut, heartCollider is turned off, the machine is locked and sent to
		// (8,-407) with its motor sound stopped, and vein1 is released under GamePlay3 for the
		// plate drop.
		if (StaticVariables.machineCutCount == 4) {
			GameObject.Find ("heartCollider").GetComponent<BoxCollider2D> ().enabled = false;
			GameObject.Find ("movingMachineGp3").tag = "NotMove";
			GameObject.Find ("vein1").tag = "Untagged";
			GameObject.Find ("vein1").transform.parent = GameObject.Find ("GamePlay3").transform;
			iTween.MoveTo (GameObject.Find ("movingMachineGp3").gameObject, iTween.Hash ("position", new Vector3 (8, -407, 0), "time", 0.25, "islocal", true));
			GameObject.Find ("motorSound").GetComponent<AudioSource> ().Stop ();
			StartCoroutine ("MoveBackMachineGp3", GameObject.Find ("movingMachineGp3").gameObject);
		}
		else if (StaticVariables.machineCutCount < 4) {
			yield return new WaitForSeconds (1);
			GameObject.Find ("movingMachineGp3").tag = "Untagged";
			GameObject.Find ("movingMachineGp3").GetComponent<BoxCollider2D> ().enabled = true;
			iTween.RotateTo (GameObject.Find ("movingMachineGp3").gameObject, iTween.Hash ("z", 0, "time", 0.8f));       
		}
	}

	/// <summary>
	/// Three seconds after the vein leaves on the plate, the wound is hidden, heartCollider is
	/// turned on, and the vein is released. The plate comes back, and 0.2 s later the hand hint is
	/// pointed from (272,-256) to (91,58).
	/// </summary>
	IEnumerator MoveInPlateWithHealthyHeart (GameObject obj)
	{
		yield return new WaitForSeconds (3);
		GameObject.Find ("wound").GetComponent<Image> ().enabled = false;
		GameObject.Find ("heartCollider").GetComponent<BoxCollider2D> ().enabled = true;
		obj.tag = "Untagged";
		GameObject.Find ("plate").GetComponent<TweenPosition> ().PlayForward ();
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
		GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector2 (272, -256); 
		GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector2 (91, 58); 
		GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
		GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
	}

	/// <summary>
	/// The counter goes up 0.5 s in. The stapler then shows open, closed and open 0.2 s apart, and
	/// the staple point's rib image is hidden.
	/// </summary>
	IEnumerator StaplerAnimation (GameObject obj)
	{ 
		yield return new WaitForSeconds (0.5f);
		StaticVariables.staplerCount += 1;
		GameObject.Find ("movingStapleGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/stapler-open");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingStapleGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/stapler-close");
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("movingStapleGp3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/3rd-screen/stapler-open");
		obj.GetComponent<Image> ().enabled = false;
		// Exactly 8 staples locks the stapler and sends it back to (217,-407). MoveBackObjects
		// then moves the game to stage 4.
		if (StaticVariables.staplerCount == 8) {
			GameObject.Find ("movingStapleGp3").tag = "NotMove";
			iTween.MoveTo (GameObject.Find ("movingStapleGp3").gameObject, iTween.Hash ("position", new Vector3 (217, -407, 0), "time", 0.25, "islocal", true));
			StartCoroutine ("MoveBackObjects", GameObject.Find ("movingStapleGp3").gameObject);
		}
		else {
			GameObject.Find ("movingStapleGp3").tag = "Untagged";
		}
	}

	/// <summary>
	/// Two seconds after the heart is placed, the rib cage collider and the plate's rib image are
	/// turned on, and the plate comes back in.
	/// </summary>
	IEnumerator RibsComesBack (GameObject obj)
	{
		yield return new WaitForSeconds (2);
		GameObject.Find ("ribCage").GetComponent<BoxCollider2D> ().enabled = true;
		obj.transform.GetChild (0).GetComponent<Image> ().enabled = true;
		obj.GetComponent<TweenPosition> ().PlayForward ();
		yield return new WaitForSeconds (0.2f);
		// Category 1 only shows the hand hint. Category 2 also turns ribBackCollider on again and
		// points the hint from (272,-256) to (91,58).
		if (StaticVariables.SelectedHeartSurgeryCategory == 1) {
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		}
		else if (StaticVariables.SelectedHeartSurgeryCategory == 2) {
			GameObject.Find ("ribBackCollider").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = false;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector2 (272, -256); 
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector2 (91, 58); 
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		}
	}

	/// <summary>
	/// One second after a stitch drop, the needle's swing stops and cutGp4 gets the next stitch
	/// sprite: StitchCount 0 loads Stiches/1. After five stitches the sprites 1 to 5 have been
	/// shown and the count is 5.
	/// </summary>
	IEnumerator StichingAnimationHandler (GameObject gObject)
	{
		yield return new WaitForSeconds (1);
		gObject.gameObject.GetComponent<TweenPosition> ().enabled = false;
		GameObject.Find ("cutGp4").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Heart-Surgery/2nd-Screen/Stiches/" + (StaticVariables.StitchCount + 1));
		StaticVariables.StitchCount++;
		// After the last stitch, the same tween is reused as a one-shot move to (-37,22) over 0.5
		// s. One second later the needle is hidden and the final popup starts.
		if (StaticVariables.StitchDone) {
			yield return new WaitForSeconds (0.3f);
			gObject.GetComponent<TweenPosition> ().from = gObject.transform.localPosition;
			gObject.GetComponent<TweenPosition> ().to = new Vector3 (-37, 22, 0);
			gObject.GetComponent<TweenPosition> ().duration = 0.5f;
			gObject.GetComponent<TweenPosition> ().style = UITweener.Style.Once;
			gObject.GetComponent<TweenPosition> ().enabled = true;
			yield return new WaitForSeconds (1);
			gObject.GetComponent<Image> ().enabled = false;
			StartCoroutine ("FinalPopupShow");
		}
		else {
			// Not the last stitch: the needle is released so it can be dragged to the next
			// collider.
			gObject.transform.gameObject.tag = "Untagged";
		}

	}

	/// <summary>
	/// The popup opens 0.5 s in, the completion sound plays at 1.5 s, the five balloons appear at
	/// 2.5 s, and the interstitial call is made at 3.5 s.
	/// </summary>
	IEnumerator FinalPopupShow ()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("FinalPopup").GetComponent<TweenScale> ().enabled = true;
		GameObject.Find ("FinalPopup").GetComponent<TweenScale> ().method = UITweener.Method.BounceIn;
		// GetInt returns 0 for a missing key, so the first completion stores 200. Each later
		// completion adds another 200 to the saved total.
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 200); 
		// The format pads to at least two digits: 5 shows as "05", and 200 shows as "200".
		GameObject.Find ("coinsQuantity").GetComponent<Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));
		yield return new WaitForSeconds (1);
		GameObject.Find ("GamePlayCompleteSound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1);
		GameObject.Find ("Balloon1").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Balloon1").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("Balloon2").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Balloon2").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("Balloon3").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Balloon3").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("Balloon4").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Balloon4").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("Balloon5").GetComponent<Image> ().enabled = true;
		GameObject.Find ("Balloon5").GetComponent<TweenPosition> ().enabled = true;
		yield return new WaitForSeconds (1);
		print ("UnityAd");
		AlternateAdCall.CallInterstitialAd ("Pause"); 
	}
}
