/*
 * Returns a used tool to its tray slot. The coroutine picks a branch by the exact name of the
 * object passed in and may wait first. It then usually tweens the object to a fixed local position
 * with iTween, and after the tween ends it often hides the moving copy and shows the matching tray
 * image. Many branches also start the ButtonViberation coroutine on that tray, clear the tag of
 * another object, play StarParticles, drive TweenPosition panels, message GameManage or start
 * follow-up coroutines by name. Scene objects are looked up with GameObject.Find each time, so
 * every object a branch names must be active when that line runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour {

	/// <summary>
	/// Matching uses exact, case-sensitive string comparison on obj.name, so "movingBp" and
	/// "movingBP" reach different branches. A name that matches none of them falls through, and the
	/// coroutine ends after the first wait.
	/// </summary>
	IEnumerator movingBack(GameObject obj){
		// The zero-second wait suspends once before any branch runs, so no branch acts in the
		// frame in which the coroutine was started.
		yield return new WaitForSeconds (0f);
		if(obj.name == "movingBp"){
			// The 3-second pause leaves the tool in place before it returns, so the tray image
			// appears 3 + 0.26 = 3.26 s after the coroutine starts.
			yield return new WaitForSeconds (3f);
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-75f, -560f, 0f), "time", 0.25f, "islocal", true));
			// The 0.26 s wait is just longer than the 0.25 s tween time, so the object is hidden
			// only after it reaches the slot; a shorter wait would hide it mid-flight. The same
			// pairing recurs in the branches below.
			yield return new WaitForSeconds (0.26f);
			// SetActive(false) also removes the object from later GameObject.Find lookups.
			// Branches that only disable the Image leave the object findable.
			obj.SetActive (false);
			GameObject.Find ("BpTray").GetComponent<Image> ().enabled = true;
			// A coroutine started by string name must be a method on this component. Starting it
			// by string also lets StopCoroutine stop it by the same name.
			StartCoroutine ("ButtonViberation", GameObject.Find ("BpTray").gameObject);
		}
		else if(obj.name == "CottonTray"){
			yield return new WaitForSeconds (2f);
			// The TweenPosition component is removed so it no longer sets the position while
			// iTween moves the tray. Destroy takes effect at the end of the frame.
			Destroy (obj.GetComponent<TweenPosition>());
			GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-216f, 0f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			StartCoroutine ("ButtonViberation", GameObject.Find ("CottonTray").gameObject);
			// After the tray is back, the WatchAnim coroutine continues the sequence.
			StartCoroutine ("WatchAnim");
		}
		else if (obj.name == "movingOxygenMask") {
			yield return new WaitForSeconds (3f);
			// The cylinder's tween plays backwards at the same moment the mask starts its own
			// return.
			GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayReverse ();
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (227f, -530f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("OxygenMaskTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("OxygenMaskTray").gameObject);
			yield return new WaitForSeconds (0.6f);
			// GameObject.Find returns null for missing or inactive objects, so this test picks the
			// layout by whether Tools2 is active in the scene.
			if(GameObject.Find("Tools2")){
				GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
				// The 0.4 s gap lets Tools1 start sliding out before Tools2 slides in.
				yield return new WaitForSeconds (0.4f);
				GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayForward ();
				GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
				GameObject.Find ("CircleHint1").GetComponent<Image> ().enabled = true;
			}else{
				if(GameObject.Find("Light1")){
					GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
				}
				// In this layout, Light1 gets its scale tween and becomes clickable.
				GameObject.Find ("Light1").GetComponent<TweenScale> ().enabled = true;
				GameObject.Find ("Light1").GetComponent<Button> ().interactable = true;
			}
		}
		else if (obj.name == "movingOxygenMaskEar") {
			yield return new WaitForSeconds (3f);
			GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayReverse ();
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-194f, -530f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("OxygenMaskTrayEar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("OxygenMaskTrayEar").gameObject);
			// This tray's tag is changed to "Untagged", so any code that checks it against its old
			// tag no longer matches it. The other "Untagged" assignments below work the same way.
			GameObject.Find ("InjectionTrayPlastic").tag="Untagged";
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
		}
		else if (obj.name == "movingOxygen") {
			yield return new WaitForSeconds (3f);
			GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayReverse ();
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (227f, -530f, 0f), "time", 0.25, "islocal", true));
			// SendMessage calls EyeCloseAnimStop by name on the components of GameManage. It is
			// sent as the tween starts, not after it ends.
			GameObject.Find ("GameManage").SendMessage ("EyeCloseAnimStop");
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("OxygenTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("OxygenTray").gameObject);
			// Timeline: 3 s + 0.26 s + 1 s, so the black overlay appears 4.26 s after the
			// coroutine starts.
			yield return new WaitForSeconds (1f);
			GameObject.Find ("BlackBg").GetComponent<Image> ().enabled = true;
			// The overlay is shown and then faded to alpha 0 over 1 s. The true argument makes the
			// fade ignore Time.timeScale.
			GameObject.Find ("BlackBg").GetComponent<Image> ().CrossFadeAlpha (0f, 1f, true);
			// The gameplay number is stored before ChangeScene is sent. SendMessage runs the
			// receiver at once, so ChangeScene can already read the value 2.
			StaticVariables.heartSurgeryGameplayNo = 2;
			GameObject.Find ("GameManage").SendMessage ("ChangeScene");
		}
		else if (obj.name == "movingOxygenScar") {
			yield return new WaitForSeconds (3f);
			GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayReverse ();
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (227f, -530f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("OxygenTrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("OxygenTrayScar").gameObject);
			// NextScreen2 takes over once the oxygen tray is shown.
			StartCoroutine ("NextScreen2");
		}
		else if (obj.name == "CottonTray2") {
			yield return new WaitForSeconds (3f);
			Destroy (obj.GetComponent<TweenPosition>());
			GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Stop ();
			// The tray is re-parented under Tools1 before the move. Because "islocal" is true, the
			// target (-216, 0) is measured in Tools1's space. SetParent keeps the world position,
			// so there is no jump.
			obj.transform.SetParent (GameObject.Find ("Tools1").transform);
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-216f, 0f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("CottonTray2").gameObject);
			GameObject.Find ("CircleHint2").GetComponent<Image> ().enabled = true;
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			// Once the cotton tray is placed, CircleHint2 is shown and KnifeTray loses its tag.
			GameObject.Find ("KnifeTray").tag = "Untagged";
		}
		else if(obj.name == "GelMove"){
			// With no pre-wait, the gel returns at once and its tray shows 0.26 s later.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-202f, -480f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("GelTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("GelTray").gameObject);
		}
		else if(obj.name == "GelMove2"){
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (213f, -480f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("GelTray2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("GelTray2").gameObject);
			// The flag is set only after GelTray2 is visible, so any reader sees it true only from
			// that point on.
			StaticVariables.GelSpreadVariable = true;
		}
		else if(obj.name == "NeedleStitchTray"){
			// Unlike the other tray branches, this tray is not hidden after the move; it stays
			// visible in its slot.
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-33f, -12f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("NeedleStitchTray").gameObject);
			GameObject.Find ("BandageTray").tag = "Untagged";
		}
		else if(obj.name == "NeedleStitchTrayPlastic"){
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-224f, 0f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("NeedleStitchTrayPlastic").gameObject);
		}
		else if (obj.name == "BandageMove") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (197f, -480f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("BandageTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("BandageTray").gameObject);
			// After a 0.5 s pause, Tools2 slides back and the final popup coroutine starts. The
			// popup begins 0.76 s after the bandage starts moving.
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayReverse ();
			StartCoroutine ("FinalPopupShow");
		}
		else if (obj.name == "BandageMove1") {
			// Timeline: 1.5 s pause, 0.26 s move, then TapeToRemove's scale tween runs for 4 s.
			// Its image is hidden 1.5 + 0.26 + 4 = 5.76 s after the start.
			yield return new WaitForSeconds (1.5f);
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (0f, -480f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("BandageTrayPlastic").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("BandageTrayPlastic").gameObject);
			GameObject.Find ("TapeToRemove").GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (4f);
			GameObject.Find ("TapeToRemove").GetComponent<Image> ().enabled = false;
		}
		else if (obj.name == "movingLazer") {
			// This laser branch and the next one share the target (67, -376) and differ only in
			// the tray they reveal. The stomach and kidney branches below share (-195, -376).
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (67f, -376f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("LazerTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("LazerTray").gameObject);
			GameObject.Find ("CameraTray").tag = "Untagged";
		}
		else if (obj.name == "movingLazerEar3") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (67f, -376f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("Lazer1Tray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("Lazer1Tray").gameObject);
		}
		else if (obj.name == "movingLazerStomach") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-195f, -376f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("LazerTrayStomach").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("LazerTrayStomach").gameObject);
			GameObject.Find ("trayDropperStomach").tag = "Untagged";
		}
		else if (obj.name == "movingLazerKidney") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-195f, -376f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("LazerTrayKidney").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("LazerTrayKidney").gameObject);
			GameObject.Find ("trayDropperKidney").tag = "Untagged";
		}
		else if (obj.name == "movingLazerScar") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (67f, -376f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("LazerTrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("LazerTrayScar").gameObject);
			GameObject.Find ("Lazer2TrayScar").tag = "Untagged";
		}
		else if (obj.name == "ShowerTray") {
			// The shower tray stays visible after it lands. Only the vibration coroutine runs and
			// Lazer1Tray's tag is cleared.
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-190f, 17f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("ShowerTray").gameObject);
			GameObject.Find ("Lazer1Tray").tag = "Untagged";
		}
		else if (obj.name == "movingLazer2") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (214f, -412f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("Lazer2Tray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("Lazer2Tray").gameObject);
		}
		else if (obj.name == "movingLazer2Scar") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (214f, -412f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("Lazer2TrayScar").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("Lazer2TrayScar").gameObject);
			// For the scar variant, placing the second laser closes the Tools1 panel and starts
			// the final popup in the same frame.
			GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
			StartCoroutine ("FinalPopupShow");
		}
		else if (obj.name == "movingBP") {
			// This branch has no pre-wait. The tool is deactivated after the tween, and
			// HeartBeatTray is untagged.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-162f, -464f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.SetActive (false);
			GameObject.Find ("BpToolTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("BpToolTray").gameObject);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HeartBeatTray").tag = "Untagged";
		}
		else if (obj.name == "movingHeartBeat") {
			// Timeline: the tray image and hand hint appear 3.26 s after the start.
			yield return new WaitForSeconds (3f);
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (27f, -386f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.SetActive (false);
			GameObject.Find ("HeartBeatTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("HeartBeatTray").gameObject);
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			// Only the first object in this order that is found active loses its tag: CapTray,
			// then OxygenTrayScar, then OxygenMaskTray, then OxygenTray. For example, if CapTray
			// and OxygenTray are both active, only CapTray is changed.
			if(GameObject.Find("CapTray")){
				GameObject.Find ("CapTray").tag="Untagged";
			}else if (GameObject.Find ("OxygenTrayScar")) {
				GameObject.Find ("OxygenTrayScar").tag = "Untagged";
			}else if (GameObject.Find ("OxygenMaskTray")) {
				GameObject.Find ("OxygenMaskTray").tag = "Untagged";
			}else if (GameObject.Find ("OxygenTray")) {
				GameObject.Find ("OxygenTray").tag = "Untagged";
			}
		}
		else if (obj.name == "MovingTissue") {
			// This is the same target and deactivate pattern as movingBP; here the tray that
			// appears is TissueBoxTray.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-162f, -464f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.SetActive (false);
			GameObject.Find ("TissueBoxTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("TissueBoxTray").gameObject);
			GameObject.Find ("InjectionTrayPlastic").tag = "Untagged";
		}
		else if (obj.name == "ChipStickMove") {
			// This branch has no wait at all, so the counter reset, the GameManage message and the
			// particles all happen in the frame the tween starts. The target has z = 100 in local
			// space.
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-0.01f, -3.81f, 100f), "time", 0.25, "islocal", true));
			// ChipStickCount is set back to 0 here, and again in the WaxToolMove branch.
			StaticVariables.ChipStickCount = 0;
			GameObject.Find ("GameManage").SendMessage ("MaskingScreenDeactive");
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("TissueBoxTray2").tag = "Untagged";
		}
		else if (obj.name == "SprayTray") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-206f, 48f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("SprayTray").gameObject);
			GameObject.Find ("ChipStickMove").tag = "Untagged";
		}
		else if (obj.name == "SprayTray2") {
			// WaterDrops gets an enabled 2D collider only after the second spray tray is in place.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (28f, 48f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			StartCoroutine ("ButtonViberation", GameObject.Find ("SprayTray2").gameObject);
			GameObject.Find ("WaterDrops").GetComponent<BoxCollider2D> ().enabled = true;
			GameObject.Find ("TissueBoxTray3").tag = "Untagged";
		}
		else if (obj.name == "MovingTissue2") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (237f, -385f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("TissueBoxTray2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("TissueBoxTray2").gameObject);
			// Tools1 is reversed first, and Tools2 plays forward 0.4 s later. Mask2Show is sent
			// 0.8 s after that, 1.46 s after the start.
			GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayForward ();
			yield return new WaitForSeconds (0.8f);
			GameObject.Find ("GameManage").SendMessage ("Mask2Show");
		}
		else if (obj.name == "Wax") {
			// The Wax branch moves MovingTissue2, not obj, so that object must be active when this
			// line runs.
			iTween.MoveTo (GameObject.Find("MovingTissue2"), iTween.Hash ("position", new Vector3 (237f, -385f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			GameObject.Find("MovingTissue2").GetComponent<Image> ().enabled = false;
			GameObject.Find ("TissueBoxTray2").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("TissueBoxTray2").gameObject);
			GameObject.Find ("Tools2").GetComponent<TweenPosition> ().PlayReverse ();
			StartCoroutine ("FinalPopupShow");
		}
		else if (obj.name == "MovingTissue3") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (237f, -385f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("TissueBoxTray3").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("TissueBoxTray3").gameObject);
			// The third tissue step closes the Tools3 panel, whereas the earlier steps close
			// Tools1 or Tools2.
			GameObject.Find ("Tools3").GetComponent<TweenPosition> ().PlayReverse ();
			StartCoroutine ("FinalPopupShow");
		}
		else if (obj.name == "WaxToolMove") {
			iTween.MoveTo (obj.gameObject, iTween.Hash ("position", new Vector3 (-0.6f, -3.3f, 100f), "time", 0.25, "islocal", true));
			// The counter reset and MaskingScreen2Deactive happen at once, with no wait.
			StaticVariables.ChipStickCount = 0;
			GameObject.Find ("GameManage").SendMessage ("MaskingScreen2Deactive");
			// StarParticles is moved to (-21, 77) before it plays. Nothing in this method moves it
			// back, so later Play calls from here also happen at that spot.
			GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-21f, 77f);
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("TissueBoxTray2").tag = "Untagged";
		}
		else if (obj.name == "MovingScissor") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (194f, -493f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.SetActive (false);
			GameObject.Find ("ScissorTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("ScissorTray").gameObject);
		}
		else if (obj.name == "Brush") {
			// This branch does not start ButtonViberation. It reveals BleechTray and clears
			// SprayTray2's tag.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-175f, -458f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("BleechTray").GetComponent<Image> ().enabled = true;
			GameObject.Find ("SprayTray2").tag = "Untagged";
		}
		else if (obj.name == "movingSucker") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (213f, -435f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("SuckerTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("SuckerTray").gameObject);
			// Both sucker branches start NextScreen2FromThird in the same frame the tray appears;
			// they differ only in which tray they reveal.
			StartCoroutine ("NextScreen2FromThird");
		}
		else if (obj.name == "movingSuckerKidney") {
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (213f, -435f, 0f), "time", 0.25f, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("SuckerTrayKidney").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("SuckerTrayKidney").gameObject);
			StartCoroutine ("NextScreen2FromThird");
		}
		else if (obj.name == "movingEarBud") {
			// Returning the ear bud reveals EarBudTray and clears LazerTray's tag.
			iTween.MoveTo (obj, iTween.Hash ("position", new Vector3 (-203f, -482f, 0f), "time", 0.25, "islocal", true));
			yield return new WaitForSeconds (0.26f);
			obj.GetComponent<Image> ().enabled = false;
			GameObject.Find ("EarBudTray").GetComponent<Image> ().enabled = true;
			StartCoroutine ("ButtonViberation", GameObject.Find ("EarBudTray").gameObject);
			GameObject.Find ("LazerTray").tag = "Untagged";
		}
	}
}
