/*
 * Handles each 2D trigger entry on the object carrying this component by testing its own name and
 * the entering collider's name against one long if/else-if chain, so at most one pairing runs per
 * entry. A matched step usually snaps the dragged tool into place, retags a tray NotMove, disables
 * or destroys a collider so the step fires once, and updates hints, star particles and sounds.
 * Progress lives in StaticVariables counters and fading floats that several branches share across
 * entries, and the step that finishes a group resets them. Follow-up animation runs in coroutines
 * started by name on this class.
 */
using UnityEngine;
public partial class CollisionCheck : MonoBehaviour {
	/// <summary>
	/// Unity calls this once each time another 2D collider enters this object's trigger.
	/// collisionObject is that collider, and its name is its game object's name. Every comparison
	/// is exact and case-sensitive, so movingBp in the BpColl branch and movingBP in the BpCollider
	/// branch are different objects, as are Arrowhint1 and ArrowHint1 further down.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collisionObject){
		// Logs both names on every entry, matched or not. This is the quickest way to see which
		// name pair a new branch has to test.
		print ("GameObj::" + gameObject.name + "::Collider::" + collisionObject.name);

		// Order matters because every branch is an else-if. A branch that tests only one name,
		// such as BpColl, Vein or NeedleStitchTray, ends the chain for every entry involving that
		// name, even when its inner test fails. A new pairing that uses such a name must go inside
		// that branch or above it.
		if (gameObject.name == "InjectionColl" && collisionObject.name == "movingInjection1") { // Checking Syringe collider with Injection.
				// GameObject.Find returns only active objects. If no active InjectionTray exists
				// it returns null, the tag assignment throws, and nothing after it in this branch
				// runs. The same holds for every Find in this method.
				GameObject.Find ("InjectionTray").tag = "NotMove";
				// Disabling this trigger's own collider stops further entries here, so the
				// injection cannot fire twice while the syringe still overlaps it.
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				// Moves the syringe's parent, not the syringe. The Vector2 converts to a Vector3
				// with z = 0. The child is zeroed a few lines below, so the whole assembly is
				// drawn at the parent's spot.
				collisionObject.transform.parent.localPosition=new Vector2(-72,-80);
				// A new rotation tween is added to the parent and then set up through
				// GetComponent: z goes from 0 to -329 degrees over 0.5 seconds, and enabling it
				// starts it.
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0,0,0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0,0,-329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
				// Zeroing the syringe's offset inside its parent leaves only the parent's position
				// and tweens to decide where it is drawn.
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
                GameObject.Find("mouthopen").GetComponent<UnityEngine.UI.Image>().enabled = true;
                GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled = false;
				// Stores new start and end points for the hand hint's tween. The hint is hidden at
				// this point, so the new path shows only once something shows the hint and its
				// tween runs again.
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (93,-396,0);
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (85,-97,0);

                // CharacterSelect picks the syringe's end point. A value of 1 moves the parent
                // from (80,-20) to (107,-47). Any other value, including 0, moves it to (138,-75).
                // Both moves take 0.5 seconds.
                if (StaticVariables.CharacterSelect == 1)
                {
                    collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector3(80, -20, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector3(107, -47, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                }
                else
                {
                    collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector3(80, -20, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector3(138, -75, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                }

				// Sets the shared injHandleBool flag in the same frame that the destroy coroutine
				// begins.
				StaticVariables.injHandleBool = true;
				// The coroutine is started by its string name. Renaming InjectionAnimationDestroy
				// breaks this call without a compile error, and Unity only reports it at run time.
				// The syringe's parent is passed as the coroutine's single argument.
				StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
		}else if (gameObject.name == "BpColl") { 	// Checking BloodPressure Collider With BP
			if (collisionObject.name == "movingBp") {
				GameObject.Find ("BpTray").tag = "NotMove";
				// Snaps the dragged object to (-60,-190) in its parent's anchored space. It then
				// starts HeartBeat's position tween by enabling it.
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(-60,-190);
				GameObject.Find ("HeartBeat").GetComponent<TweenPosition> ().enabled = true;
				// StartCoroutine runs movingBack up to its first yield before returning, so
				// anything placed after this call happens after that first segment.
				StartCoroutine ("movingBack", collisionObject.gameObject);
			}
		}else if (gameObject.name == "OxygenColl" && collisionObject.name == "movingOxygenMask") { 	//	Checking  Oxygencylinder Collider with Oxygen Mask
                // Plays clip 2 through soundEffects with 0 as the second argument. The clamp and
                // bone steps pass 0.5 there instead.
                soundEffects.audioClipSound(2, 0);
				GameObject.Find ("OxygenMaskTray").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				// Snaps the mask to (5,150) and runs the cylinder tween forward from its from
				// value to its to value.
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(5,150);
				GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayForward ();
				// GetChild(0) and GetChild(1) depend on sibling order. Reordering OxygenParticles'
				// children changes which systems play, and with fewer than two children the lookup
				// throws.
				GameObject.Find ("OxygenParticles").transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OxygenParticles").transform.GetChild (1).GetComponent<ParticleSystem> ().Play ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
                // The hint's next path runs from (-110,-420) to (212,-165). The star effect is
                // moved to (-10,190) but not played here.
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(-110, -420, 0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(212, -165, 0);
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-10, 190);
		}else if (gameObject.name == "OxygenCollider" && collisionObject.name == "movingOxygen") { 	//	Checking  Oxygencylinder Collider2d with oxygen trachea
				soundEffects.audioClipSound (2, 0);
				GameObject.Find ("OxygenTray").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(5,150);
				GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayForward ();	
				GameObject.Find ("OxygenParticles").transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OxygenParticles").transform.GetChild (1).GetComponent<ParticleSystem> ().Play ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;			
		}else if (gameObject.name == "OxygenCollider" && collisionObject.name == "movingOxygenScar") {	//Checking  OxygenUnite Collider2d with oxygen trachea
				soundEffects.audioClipSound (2, 0);
				GameObject.Find ("OxygenTrayScar").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(5,150);
				GameObject.Find ("OxygenParticles").transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OxygenParticles").transform.GetChild (1).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayForward ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;			
		}else if (gameObject.name == "OxygenCollCheek" && collisionObject.name == "movingOxygenMask"){//Checking Cheek Collider with Oxygen Mask
				soundEffects.audioClipSound (2, 0);
				GameObject.Find ("OxygenMaskTray").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                if(StaticVariables.CharacterSelect==1){
				    collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (10, 63);
                }else{
                    collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (7, 84);
                }
				GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayForward ();
				GameObject.Find ("OxygenParticles").transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OxygenParticles").transform.GetChild (1).GetComponent<ParticleSystem> ().Play ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				// Sets the next hint path from (-88,367) to (-31,126) and parks the star effect at
				// (-10,100).
				GameObject.Find("HandHint").GetComponent<TweenPosition>().from=new Vector3(-88,367,0);
				GameObject.Find("HandHint").GetComponent<TweenPosition>().to=new Vector3(-31,126,0);
				GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=new Vector2(-10,100);
		}else if (gameObject.name == "OxygenColl" && collisionObject.name == "movingOxygenMaskEar"){//Checking Oxygen Collider with ear Oxygen Mask
				soundEffects.audioClipSound (2, 0);
				GameObject.Find ("OxygenMaskTrayEar").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(5,150);
				GameObject.Find ("OxygenParticles").transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OxygenParticles").transform.GetChild (1).GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("Cylinder").GetComponent<TweenPosition> ().PlayForward ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find("HandHint").GetComponent<TweenPosition>().from=new Vector3(100,-410,0);
				GameObject.Find("HandHint").GetComponent<TweenPosition>().to=new Vector3(218,-142,0);
		}else if (gameObject.name == "CottonShade") { 	// Cotton Tray Swipe with Cotton Shade
			if (collisionObject.name == "CottonTray") {
				// CrossFadeAlpha changes the canvas renderer's alpha, not the image colour. A
				// hidden shade is first set to alpha 0 with duration 0 and then shown. It
				// therefore appears transparent instead of flashing at full strength before the
				// fade.
				if (gameObject.GetComponent<UnityEngine.UI.Image> ().enabled == false) {
					gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0.0f, 0, true);
					gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
				}
				gameObject.GetComponent<BoxCollider2D>().enabled = false;
				// The cotton sound starts only when it is not already playing, so repeated entries
				// do not restart it from the beginning.
				if (GameObject.Find("CottonSound").GetComponent<AudioSource>().isPlaying == false){
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
				}
				collisionObject.tag = "NotMove";
				// Adds a new position tween to the tray: it goes from (176,332) to (140,261) in
				// 0.4 seconds and is started with PlayForward. The PingPong style keeps it cycling
				// back and forth until the tween is disabled or removed.
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.GetComponent<TweenPosition>().from=new Vector3(176,332,0);
				collisionObject.GetComponent<TweenPosition>().to=new Vector3(140,261,0);
				collisionObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				collisionObject.GetComponent<TweenPosition>().duration=0.4f;
				collisionObject.GetComponent<TweenPosition>().PlayForward ();
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find("HandHint").GetComponent<TweenPosition>().from=new Vector3(100,-410,0);
				GameObject.Find("HandHint").GetComponent<TweenPosition>().to=new Vector3(232,-233,0);
				// Fades the shade from its current alpha up to 1 over 3.2 seconds. The true
				// argument makes the fade ignore Time.timeScale.
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (1, 3.2f, true);
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (166, -182);
				StartCoroutine ("movingBack", collisionObject.gameObject);
			}
		}else if (gameObject.name == "Vein") { 		// Vein collider with Tray
			if (collisionObject.name == "NeedleTray") {
				collisionObject.tag = "NotMove";
				// The tray is reparented under Screen1 before its anchored position is set,
				// because anchoredPosition is measured against the new parent. If the two lines
				// were swapped, the point would be applied in the old parent's space and then
				// carried over.
				collisionObject.transform.SetParent(GameObject.Find("Screen1").transform);
                // Places the tray by character: 1 gives (142,-401) and any other value gives
                // (169,-400). Either way the rotation is then fixed at 350 degrees on z.
                if(StaticVariables.CharacterSelect==1){
			        collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (142, -401);
                }else{
                    collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (169, -400);
                }
				collisionObject.transform.localRotation=Quaternion.Euler(0,0,350);
				GameObject.Find ("CircleHint1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("mouthopen").GetComponent<UnityEngine.UI.Image> ().enabled = true;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (245,-380,0);
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (-148,358,0);
				// Resets DripTray to Unity's default Untagged tag, which clears any NotMove it
				// carried. The DripStand step later sets it back to NotMove.
				GameObject.Find ("DripTray").tag = "Untagged";
			}
		}else if (gameObject.name == "DripStand") { //Drip Stand Collider with Drip Tubes
			if (collisionObject.name == "DripMove") {
				GameObject.Find ("DripTray").tag = "NotMove";
				// SetParent makes DripMove the stand's last child. GetChild(0) on the next line
				// therefore still refers to the stand's own first child, as long as the stand had
				// a child before.
				collisionObject.transform.SetParent (gameObject.transform);
				gameObject.transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().enabled = true;
				// Because of the reparenting above, (-9,265) is now in the stand's rect space.
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(-9,265);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
                // SendMessage calls every method named EyeCloseAnimStop on GameManage's
                // components. With the default options, Unity logs an error if no component has
                // one.
                GameObject.Find("GameManage").SendMessage("EyeCloseAnimStop");
				StartCoroutine ("NextScreen2");
			}
		}else if (collisionObject.name == "CottonTray2" && gameObject.name == "CottonColl"){ // Cotton2 Colliding with Cottonball ContiousSwipe.
			collisionObject.tag = "NotMove";
			if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) { // Only play if not already playing.
				GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			// Reparents the tray to the top of this collider's hierarchy. The tween path that
			// follows, (0,200) to (0,-200), is then in that root's local space.
			collisionObject.transform.SetParent(gameObject.transform.root.transform);
			collisionObject.GetComponent<TweenPosition> ().from=new Vector3(0,200,0);
			collisionObject.GetComponent<TweenPosition> ().to=new Vector3(0,-200,0);
			collisionObject.GetComponent<TweenPosition> ().PlayForward ();
			GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			// CircleHint2 is hidden and moved to (-16,223), the next target. The knife, scissor,
			// gel and stitch branches below also reposition CircleHint2, handing the hint from
			// step to step.
			GameObject.Find("CircleHint2").GetComponent<RectTransform>().anchoredPosition=new Vector2(-16,223);
			GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 0);
			StartCoroutine ("movingBack", collisionObject.gameObject);
		}else if (collisionObject.name == "knife" && gameObject.name == "Cut"){ //The Knife Collides with the Cut
			GameObject.Find ("KnifeTray").tag = "NotMove";
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			// The knife's local position becomes (-71,139,0) in its current parent's space.
			collisionObject.transform.localPosition = new Vector3(-71,139,0);
			StaticVariables.knifeCollideWithCut = true;
			GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find("CircleHint2").GetComponent<RectTransform>().anchoredPosition=new Vector2(-21,17);
		}else if (collisionObject.name == "Scissor1" && gameObject.name == "Scissor1Coll"){
			soundEffects.audioClipSound (6, 0);
			GameObject.Find ("ScissorTray1").tag = "NotMove";
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			collisionObject.transform.localPosition = new Vector3(-137,0,0);
			GameObject.Find ("ScissorTray2").GetComponent<UnityEngine.UI.Image>().enabled = true;
			GameObject.Find ("CircleHint2").GetComponent<RectTransform>().anchoredPosition=new Vector2(31,17);
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
		}else if (collisionObject.name == "Scissor2" && gameObject.name == "Scissor2Coll"){
			soundEffects.audioClipSound (6, 0);
			GameObject.Find ("ScissorTray2").tag = "NotMove";
			gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			collisionObject.transform.localPosition = new Vector3 (137, 0, 0);
			StartCoroutine ("ScissorAnim", collisionObject.gameObject);
			GameObject.Find ("CircleHint2").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (4, 17);
			GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
		}else if (collisionObject.name == "GelMove" && gameObject.name == "GelColl"){
			soundEffects.audioClipSound (13, 0);
			GameObject.Find ("GelTray").tag = "NotMove";
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			collisionObject.transform.localPosition = new Vector3 (-65, -127, 0);
			GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("CircleHint2").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-11, 150);
			StartCoroutine("GelAnim",collisionObject.gameObject);
		}else if (collisionObject.name == "NeedleStitchTray"){
			// Six stitch colliders form a chain. Each destroys its own collider, enables the next
			// one by name and raises stichCount. The first sets the count to 1 instead of adding
			// to it, so the sequence restarts cleanly, and after all six the count is 6.
			if (gameObject.name == "stichCollider1"){
				soundEffects.audioClipSound (8, 0);
				// Destroy removes the collider at the end of the frame, and it cannot be
				// re-enabled afterwards. The next stitch collider must still exist, only disabled,
				// for the Find below to switch it on.
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find("stichCollider2").GetComponent<BoxCollider2D>().enabled=true;
				// Moves the needle under the root of this collider's hierarchy, so the tween
				// coordinates below are in that root's space.
				collisionObject.transform.SetParent (gameObject.transform.root);
				GameObject.Find ("CircleHint2").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (1, 89);
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				// Places the star effect at this collider's local position, converted to a Vector2
				// with z dropped. It lines up only when the star effect and the collider share the
				// same parent space.
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				StaticVariables.stichCount = 1;
				collisionObject.transform.localRotation=Quaternion.Euler(0,0,310);
				collisionObject.gameObject.tag="NotMove";
				// The new tween is disabled while its path is set and then enabled, which starts
				// it. It runs from (-141,167) to (-73,183) in 0.5 seconds and ping-pongs.
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-141,167,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-73,183,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;				
				// The needle is passed to StichingAnimationHandler, which handles it for each
				// stitch in the chain.
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);				
			}else if (gameObject.name == "stichCollider2"){
				soundEffects.audioClipSound (8, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				// Enabling only stichCollider3 means the next stitch point is the only one that
				// can register.
				GameObject.Find("stichCollider3").GetComponent<BoxCollider2D>().enabled=true;
				// Adds one, so the count equals the number of stitches done: 2 here, 3 at the
				// third collider, and so on up to 6.
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint2").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (3, 32);
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-121,107,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-72,107,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;	
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			}else if (gameObject.name == "stichCollider3"){
				soundEffects.audioClipSound (8, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				// Opens stitch 4. CircleHint2 moves to (4,-30) for it.
				GameObject.Find("stichCollider4").GetComponent<BoxCollider2D>().enabled=true;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint2").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (4, -30);
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-125,50,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-87,50,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			}else if (gameObject.name == "stichCollider4"){
				soundEffects.audioClipSound (8, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				// Opens stitch 6, the last collider in the chain.
				GameObject.Find("stichCollider5").GetComponent<BoxCollider2D>().enabled=true;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint2").GetComponent<RectTransform>().anchoredPosition=new Vector2(-3,-94);
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-124,-12,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-81,-12,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			}else if (gameObject.name == "stichCollider5"){
				soundEffects.audioClipSound (8, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				GameObject.Find("stichCollider6").GetComponent<BoxCollider2D>().enabled=true;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint2").GetComponent<RectTransform>().anchoredPosition=new Vector2(-17,-164);
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-124,-69,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-81,-69,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			}else if (gameObject.name == "stichCollider6"){
				soundEffects.audioClipSound (8, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-132,-136,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-96,-136,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine ("StichingAnimationHandler", collisionObject.gameObject);
			}			
		}else if (collisionObject.name == "BandageMove" && gameObject.name == "BandageColl") {
			GameObject.Find ("BandageTray").tag = "NotMove";
			soundEffects.audioClipSound (11, 0);
			collisionObject.GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 0);
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-19,212);
			// A new rotation tween is set for 0 to -450 degrees on z over 0.5 seconds.
			collisionObject.gameObject.AddComponent<TweenRotation>();
			collisionObject.GetComponent<TweenRotation>().from=new Vector3(0,0,0);
			collisionObject.GetComponent<TweenRotation>().to=new Vector3(0,0,-450);
			collisionObject.GetComponent<TweenRotation>().duration = 0.5f;
			StartCoroutine ("BandageAnimation", collisionObject.gameObject);			
		}else if (collisionObject.name == "Tool1clamp" && gameObject.name=="bone1a"){
			// The second argument passes 0.5 to audioClipSound. Its meaning is set in soundEffects.
			soundEffects.audioClipSound (6, 0.5f);
			// Clamp chain over bone1a, bone2a and bone3a. Each step destroys the bone's collider,
			// raises ClampToolCount by one and starts clampHandle. The first two also enable the
			// next bone's collider.
			collisionObject.tag="NotMove";
			StaticVariables.ClampToolCount += 1;
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			collisionObject.GetComponent<BoxCollider2D>().enabled=false;
			// The clamp is reparented to the root before its anchored position is set, so
			// (-235,116) is measured in the root's space.
			collisionObject.transform.SetParent(gameObject.transform.root);
				collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-235,116);
			GameObject.Find("bone2a").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			// CircleHint3 is hidden and moved to the next bone's spot: (-65,33) here and
			// (-65,-120) at bone2a.
			GameObject.Find("CircleHint3").transform.localPosition=new Vector2(-65,33);
			// The clamp is set to 355 degrees at once. iTween then turns it to 345 over one second
			// after a half-second delay, while the bone turns back to 0 on the same schedule.
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,355);
			iTween.RotateTo(collisionObject.gameObject,iTween.Hash("z",345,"time",1.0,"delay",0.5f));
			iTween.RotateTo(gameObject,iTween.Hash("z",0,"time",1.0,"delay",0.5f));
			StartCoroutine("clampHandle",collisionObject.gameObject);
		}else if (collisionObject.name == "Tool1clamp" && gameObject.name == "bone2a"){
			soundEffects.audioClipSound (6, 0.5f);
			collisionObject.tag="NotMove";
			StaticVariables.ClampToolCount += 1;
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			collisionObject.transform.SetParent(gameObject.transform.root);
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-193,60);
			GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find("CircleHint3").transform.localPosition=new Vector2(-65,-120);
			collisionObject.GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("bone3a").GetComponent<BoxCollider2D>().enabled=true;
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,321);
			iTween.RotateTo(collisionObject.gameObject,iTween.Hash("z",302,"time",1.0,"delay",0.5f));
			iTween.RotateTo(gameObject,iTween.Hash("z",0,"time",1.0,"delay",0.5f));
			StartCoroutine("clampHandle",collisionObject.gameObject);
		}else if (collisionObject.name == "Tool1clamp" && gameObject.name == "bone3a"){
			soundEffects.audioClipSound (6, 0.5f);
			collisionObject.GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			collisionObject.tag="NotMove";
			StaticVariables.ClampToolCount += 1;
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			collisionObject.transform.SetParent(gameObject.transform.root);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,295);
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-181,-22);
			iTween.RotateTo(collisionObject.gameObject,iTween.Hash("z",281,"time",1.0,"delay",0.5f));
			iTween.RotateTo(gameObject,iTween.Hash("z",0,"time",1.0,"delay",0.5f));
			StartCoroutine("clampHandle",collisionObject.gameObject);
		}else if (collisionObject.name == "bone1" && gameObject.name == "bonesCollideKnee"){
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                // The anchored position is set before the reparent. SetParent keeps the world
                // position by default, so the piece stays where it was placed and only its parent
                // changes.
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-199,374);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,344);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				// All seven branches share bonePiecesCount. Whichever piece brings it to exactly 7
				// closes the stage, whatever order they arrive in; for example, if bone7 comes
				// last it makes the 7.
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					// PlayReverse runs the plate's tween from its end back to its start. The
					// circle hint is shown, and the counter returns to 0 for the next use.
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					// Untagged is Unity's default tag. It replaces whatever tag the clamp had,
					// such as NotMove.
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone2" && gameObject.name == "bonesCollideKnee"){
				// bone2 follows the same steps with its own slot at (-204,349) and an angle of 344
				// degrees.
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-204,349);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,344);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone3" && gameObject.name == "bonesCollideKnee"){
				// bone3 uses slot (-181,327) and 345 degrees.
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-181,327);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,345);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone4" && gameObject.name == "bonesCollideKnee"){
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-98,335);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,342);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone5" && gameObject.name == "bonesCollideKnee"){
				// bone5 uses slot (-120,269) and 341 degrees. The shared counter and the check for
				// 7 are identical in every bone branch.
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-120,269);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,341);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone6" && gameObject.name == "bonesCollideKnee"){
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-79,278);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,342);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "bone7" && gameObject.name == "bonesCollideKnee"){
				soundEffects.audioClipSound (10, 0.5f);
				Destroy(collisionObject.GetComponent<BoxCollider2D>());
				collisionObject.tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-75,326);
			collisionObject.transform.localRotation=Quaternion.Euler(0,0,342);
				collisionObject.transform.SetParent(GameObject.Find("Bones").transform);
				StaticVariables.bonePiecesCount += 1;
				if (StaticVariables.bonePiecesCount == 7){
					GameObject.Find("bonePlate").GetComponent<TweenPosition>().PlayReverse();
					GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StaticVariables.bonePiecesCount = 0;
					GameObject.Find ("Tool1clamp").tag="Untagged";
				}
		}else if (collisionObject.name == "movingDropperKnee" && gameObject.name == "dropperCollideKnee"){
				// Dropper on the knee: destroys dropperCollideKnee's collider, locks
				// trayDropperKnee, snaps the dropper to (18,246) and raises dropperCollide.
				Destroy(gameObject.GetComponent<BoxCollider2D>());
			GameObject.Find ("trayDropperKnee").tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(18,246);
			GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				StaticVariables.dropperCollide = true;
		}else if (collisionObject.name == "movingMagnifier" && gameObject.name == "EarColl"){
			// Magnifier on the ear. In this one entry it stops the eye-close animation, starts
			// NextScreen2 and tells GameManage to run Screen2CharacterActive.
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			GameObject.Find ("MagnifyingTray").tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(90,215);
			GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find("GameManage").SendMessage("EyeCloseAnimStop");
			StartCoroutine ("NextScreen2"); 
            GameObject.Find("GameManage").SendMessage("Screen2CharacterActive");
		}else if (collisionObject.name == "movingLazer" && gameObject.name == "LazerInjury1"){
			// Two-spot laser: LazerInjury1 and LazerInjury2 share LazerDirt1 and LazerDirt2. From
			// 1, ten 0.1f subtractions in float arithmetic end just below zero (about -7e-8), so
			// the tenth entry finishes the spot.
			print("Alpha1:"+StaticVariables.LazerDirt1);
			StaticVariables.LazerDirt1 -= 0.1f;
			// Duration 0 applies the alpha immediately, so each pass thins the spot by one tenth.
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			// A finished spot stops the laser sound, plays stars at (67,107) and turns off its
			// collider, so further passes over it do nothing.
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(67, 107);
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				// Only the spot that finishes second sees both values at or below 0. It resets
				// both to 1, sends the laser back and shows HandHint2 with its tween. This
				// two-spot check does not look at LazerDirt3.
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0) {
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
					GameObject.Find ("HandHint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("HandHint2").GetComponent<TweenPosition> ().enabled = true;
				}
			}			
		}else if (collisionObject.name == "movingLazer" && gameObject.name == "LazerInjury2"){
			// The second spot counts down LazerDirt2 in the same way, with its stars at (-79,192).
			StaticVariables.LazerDirt2 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-79, 192);
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0) {
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
					GameObject.Find ("HandHint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("HandHint2").GetComponent<TweenPosition> ().enabled = true;
				}
			}
		}else if (collisionObject.name == "movingEarBud" && gameObject.name == "CottonDirt1") {
			// Ear bud on CottonDirt1: the collider is destroyed so the spot counts once, and the
			// spot fades to half alpha over 0.5 seconds while the bud's sprite is swapped.
			soundEffects.audioClipSound (3, 0);
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("EarBudTray").tag = "NotMove";
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0.5f, 0.5f, true);
			// Resources.Load returns null when no sprite sits at that path in a Resources folder.
			// In that case the bud is left with no sprite.
			collisionObject.GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Ear/2nd-Screen/earbud-1");
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-41,94);
			// EarBudCount goes up by one per dirt spot, so the two spots raise it by two over the
			// step.
			StaticVariables.EarBudCount += 1;
			// Puts the stars 80 units above the spot, using its local position converted to a
			// Vector2.
			GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition + new Vector3 (0, 80, 0);
			StartCoroutine ("EarBudAnim", gameObject);			
		}else if (collisionObject.name == "movingEarBud" && gameObject.name == "CottonDirt2") {
			soundEffects.audioClipSound (3, 0);
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("EarBudTray").tag = "NotMove";
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0.5f, 0.5f, true);
			collisionObject.GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("General-Surgery/Ear/2nd-Screen/earbud-1");
			collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(73,203);
			StaticVariables.EarBudCount += 1;
			GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = gameObject.transform.localPosition + new Vector3 (0, 80, 0);
			StartCoroutine ("EarBudAnim", gameObject);
		}else if (gameObject.name == "LazerInjury1a" && collisionObject.name == "movingLazer"){
			// Three-spot laser on LazerInjury1a to 1c, sharing LazerDirt1 to LazerDirt3. Each spot
			// fades over ten passes, and the spot that finishes last resets all three to 1 and
			// starts movingBack. This movingLazer version plays no stars.
			print("Alpha1:"+StaticVariables.LazerDirt1);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			StaticVariables.LazerDirt1 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				// All three values must be at or below 0, so completion depends on every spot and
				// not on the order they finish in.
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
				}
			}			
		}else if (gameObject.name == "LazerInjury1b" && collisionObject.name == "movingLazer"){
			// Spot b counts down LazerDirt2; spot c below uses LazerDirt3.
			StaticVariables.LazerDirt2 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
				}
			}			
		}else if (gameObject.name == "LazerInjury1c" && collisionObject.name == "movingLazer"){
			StaticVariables.LazerDirt3 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
				}
			}			
		}else if (gameObject.name == "LazerInjury1a" && collisionObject.name == "movingLazerEar3"){
			// movingLazerEar3 reuses the same three spots and values. It adds a star burst for
			// each finished spot, and on completion it clears Lazer2Tray's tag and hides Hint3.
			print("Alpha1:"+StaticVariables.LazerDirt1);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			StaticVariables.LazerDirt1 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(99, 14);
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
                    StaticVariables.LazerDirt3 = 1;
                    // Returns Lazer2Tray to Untagged. The movingLazer2 branches further down set
                    // it to NotMove when they finish.
                    GameObject.Find("Lazer2Tray").tag = "Untagged";
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}			
		}else if (gameObject.name == "LazerInjury1b" && collisionObject.name == "movingLazerEar3"){
			StaticVariables.LazerDirt2 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-45, 336);
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
                    GameObject.Find("Lazer2Tray").tag = "Untagged";
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}			
		}else if (gameObject.name == "LazerInjury1c" && collisionObject.name == "movingLazerEar3"){
			StaticVariables.LazerDirt3 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-93, -288);
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				if (StaticVariables.LazerDirt1<=0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3 <= 0) {
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
                    GameObject.Find("Lazer2Tray").tag = "Untagged";
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}			
		}else if (collisionObject.name == "movingCamera" && gameObject.name == "CameraColl"){
				// Camera on CameraColl: destroys the collider, locks CameraTray, sets the camera's
				// local position (the Vector2 gives z = 0) and starts NextScreen3.
				soundEffects.audioClipSound (4, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("CameraTray").tag="NotMove";
				collisionObject.transform.localPosition=new Vector2(-103, -141);
				StartCoroutine ("NextScreen3");
		}else if (gameObject.name == "LazerInjury1a" && collisionObject.name == "movingLazerStomach") {
			// Stomach laser, with the same three-value pattern. The last spot to finish locks
			// LazerTrayStomach, resets all three to 1, sends the laser back and hides Hint3.
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			StaticVariables.LazerDirt1 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (153, 308);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				// The laser sound is stopped a second time; Stop on a source that is not playing
				// has no effect.
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayStomach").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
					GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}
		}else if (gameObject.name == "LazerInjury1b" && collisionObject.name == "movingLazerStomach") {
			StaticVariables.LazerDirt2 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (64, -5);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayStomach").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
					GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image> ().enabled=false;
				}
			}
		}else if (gameObject.name == "LazerInjury1c" && collisionObject.name == "movingLazerStomach") {
			StaticVariables.LazerDirt3 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-97, -36);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayStomach").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled = false;
				}
			}
		}else if (gameObject.name == "LazerInjury1a" && collisionObject.name == "movingLazerKidney") {
			// Kidney laser, with the same pattern; completion locks LazerTrayKidney.
			StaticVariables.LazerDirt1 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-27, 382);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayKidney").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}
		}else if (gameObject.name == "LazerInjury1b" && collisionObject.name == "movingLazerKidney") {
			StaticVariables.LazerDirt2 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				// In this branch the fade call sits inside the completion block. LazerInjury1b's
				// alpha therefore stays the same through the passes and drops only once LazerDirt2
				// reaches zero.
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-33, 228);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayKidney").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}
		}else if (gameObject.name == "LazerInjury1c" && collisionObject.name == "movingLazerKidney") {
			StaticVariables.LazerDirt3 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (166, -126);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("LazerTrayKidney").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
				}
			}
		}else if (gameObject.name == "LazerInjury2a" && collisionObject.name == "movingLazer2") {
			// Second laser on LazerInjury2a to 2c, again sharing LazerDirt1 to LazerDirt3. The
			// spot that finishes last locks Lazer2Tray, resets the values, slides Tools1 back and
			// starts FinalPopupShow.
			StaticVariables.LazerDirt1 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-189, 160);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("Lazer2Tray").tag = "NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
					// PlayReverse runs Tools1's tween from its end back to its start.
					GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
                    StartCoroutine("FinalPopupShow");
				}
			}
		}else if (gameObject.name == "LazerInjury2b" && collisionObject.name == "movingLazer2") {
			StaticVariables.LazerDirt2 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (83, 273);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("Lazer2Tray").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
					GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
                    StartCoroutine("FinalPopupShow");
				}
			}
		}else if (gameObject.name == "LazerInjury2c" && collisionObject.name == "movingLazer2") {
			StaticVariables.LazerDirt3 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-9, -171);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0) {
					GameObject.Find ("Lazer2Tray").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StartCoroutine ("movingBack", collisionObject.gameObject);
                    GameObject.Find("Hint3").GetComponent<UnityEngine.UI.Image>().enabled=false;
					GameObject.Find ("Tools1").GetComponent<TweenPosition> ().PlayReverse ();
                    StartCoroutine("FinalPopupShow");
				}
			}
			
		}else if (collisionObject.name == "movingDropperStomach"){
                // Only the dropper's name is tested here. movingDropperStomach entering anything
                // other than DropperInjury1 to 3 stops here with no effect.
                if (gameObject.name == "DropperInjury1") {
				GameObject.Find ("trayDropperStomach").tag="NotMove";
                    // Puts the dropper 300 units above the injury by copying the injury's local
                    // position. This lines up only when the dropper and the injury share a parent.
                    // For example, an injury at (40,-10,0) places the dropper at (40,290,0).
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					// redDirt1 to redDirt3 record which injury got the dropper. dropperCollide is
					// raised for any of them.
					StaticVariables.redDirt1 = true;
                }
                else if (gameObject.name == "DropperInjury2") {
				GameObject.Find ("trayDropperStomach").tag="NotMove";
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					StaticVariables.redDirt2 = true;
                }
                else if (gameObject.name == "DropperInjury3") {
				GameObject.Find ("trayDropperStomach").tag="NotMove";
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					StaticVariables.redDirt3 = true;
                }
        }else if (collisionObject.name == "movingDropperKidney"){
                // Kidney dropper: handled the same way, locking trayDropperKidney instead.
                if (gameObject.name == "DropperInjury1") {
				GameObject.Find ("trayDropperKidney").tag="NotMove";
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					StaticVariables.redDirt1 = true;
                }
                else if (gameObject.name == "DropperInjury2") {
				GameObject.Find ("trayDropperKidney").tag="NotMove";
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					StaticVariables.redDirt2 = true;
                }
                else if (gameObject.name == "DropperInjury3") {
				GameObject.Find ("trayDropperKidney").tag="NotMove";
                    collisionObject.transform.localPosition = gameObject.transform.localPosition + new Vector3(0, 300, 0);
					StaticVariables.dropperCollide = true;
					StaticVariables.redDirt3 = true;
                }
        	}else if (collisionObject.name == "movingSucker" && gameObject.name == "SuckerInjury"){
				// Sucker on SuckerInjury: the collider is destroyed and the tool snapped to
				// (108,102). SuckerToolAnim starts, and the injury fades to 0 over 1.5 seconds.
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("SuckerTray").tag = "NotMove";
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (53, 116);
				collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (108, 102);
				StartCoroutine ("SuckerToolAnim", collisionObject.gameObject);
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0, 1.5f, true);
				GameObject.Find ("Hint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			}else if (collisionObject.name == "movingSuckerKidney" && gameObject.name == "SuckerInjuryKidney"){
				// The kidney sucker is the same with its own tray, star point (169,190) and tool
				// point (248,223).
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("SuckerTrayKidney").tag = "NotMove";
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (169, 190);
				collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (248, 223);
				StartCoroutine ("SuckerToolAnim", collisionObject.gameObject);
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0, 1.5f, true);
				GameObject.Find ("Hint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			}else if (gameObject.name == "BpCollider") { 	// BP collider with bpCollider }
			// Any entry into BpCollider stops the chain here, and only movingBP, with a capital P,
			// acts. The collider is destroyed before InvokeRepeating, so later entries cannot
			// reach this branch and start a second repeating call.
			if (collisionObject.name == "movingBP") {
                soundEffects.audioClipSound(12, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("BpToolTray").tag="NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-12,-100);
                // For CharacterSelect 2 the position just set is replaced with (-3,-176) and the
                // scale is changed. Other values keep (-12,-100).
                if (StaticVariables.CharacterSelect==2){
                     collisionObject.transform.localScale=new Vector2(1, 1);
                    collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -176);
                }
				// bpTextAnimation is called first after 0.1 seconds and then every 0.1 seconds
				// until CancelInvoke stops it. Nothing in this method cancels it.
				InvokeRepeating ("bpTextAnimation", 0.1f, 0.1f);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (101,-395,0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(101, -194, 0);
                // Only character 2 moves the star effect here, to (-218,-215).
                if (StaticVariables.CharacterSelect == 2)
                {
                    GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-218, -215);
                }
			}
		}else if (gameObject.name == "HeartBeatCollider") { 	// HeartBeat collider with Heartcollider }
			if (collisionObject.name == "movingHeartBeat") {
                // Heartbeat step: plays clip 5, destroys the collider, snaps the tool to
                // (-2,-210), enables HeartBeat's tween and starts movingBack. The hint's next path
                // ends at (69,159).
                soundEffects.audioClipSound(5, 0);
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
                GameObject.Find("HeartBeatTray").tag = "NotMove";
				collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(-2,-210);
                GameObject.Find ("HeartBeat").GetComponent<TweenPosition> ().enabled = true;
                StartCoroutine ("movingBack", collisionObject.gameObject);
                GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(271, -384, 0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(69, 159, 0);
			}
        }else if (gameObject.name == "HeartBeatColliderPlastic") { 	// HeartBeat collider with Heartcollider }
        if (collisionObject.name == "movingHeartBeat") {
                // Same as HeartBeatCollider, except the next hint path ends at (94,382).
                soundEffects.audioClipSound(5, 0);
            Destroy (gameObject.GetComponent<BoxCollider2D> ());
                GameObject.Find("HeartBeatTray").tag = "NotMove";
            collisionObject.GetComponent<RectTransform> ().anchoredPosition=new Vector2(-2,-210);
                GameObject.Find ("HeartBeat").GetComponent<TweenPosition> ().enabled = true;
                StartCoroutine ("movingBack", collisionObject.gameObject);
                GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(271, -384, 0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(94, 382, 0);
            }
	}else if(gameObject.name=="CapCollider"){
		if (collisionObject.name == "MovingCap") {
                    // Cap on CapCollider: after locking the tray and hiding the hint, it starts
                    // NextScreen2 and sends Screen2CharacterActive to GameManage.
                    Destroy(gameObject.GetComponent<BoxCollider2D>());
			GameObject.Find ("CapTray").tag = "NotMove";
			collisionObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-3, 325);
			GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			StartCoroutine ("NextScreen2");
                    GameObject.Find("GameManage").SendMessage("Screen2CharacterActive");
    	}
	}else if(gameObject.name =="CapColliderLips"){
            if (collisionObject.name == "MovingCap") {
                // The lips cap does the same without hiding the hint or sending
                // Screen2CharacterActive.
                Destroy(gameObject.GetComponent<BoxCollider2D>());
                GameObject.Find("CapTray").tag = "NotMove";
                collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, 325);
                StartCoroutine("NextScreen2");
            }
	}else if (gameObject.name == "InjectionCollEar" && collisionObject.name == "movingInjection") { // Syringe Collider2d with Injection.
				// Ear injection, like the first injection branch. Here the hint path is set before
				// the character choice and the syringe child is zeroed after it, all in the same
				// frame.
				GameObject.Find ("InjectionTrayPlastic").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.transform.parent.localPosition=new Vector2(-72,-80);
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0,0,0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0,0,-329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
                GameObject.Find("mouthopen").GetComponent<UnityEngine.UI.Image>().enabled = true;
                GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(272, -398, 0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(160, 230, 0);
                // The same character split as the first injection: (107,-47) for character 1,
                // otherwise (138,-75).
                if (StaticVariables.CharacterSelect == 1)
                {
                    collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector3(80, -20, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector3(107, -47, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                }
                else
                {
                    collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector3(80, -20, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector3(138, -75, 0);
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                    collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                }
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
                // Moves the star effect to (158,-105) without playing it.
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(158, -105);
				StaticVariables.injHandleBool = true;
				StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
	}else if (gameObject.name == "InjectionCollider"){
			// Any entry into InjectionCollider stops the chain here, and only movingInjection
			// acts.
			if (collisionObject.name == "movingInjection") {
				GameObject.Find ("InjectionTrayPlastic").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.transform.parent.localPosition=new Vector2(-72,-80);
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0,0,0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0,0,-329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
                    // CharacterSelect 1 tweens the parent from (80,-20) to (220,-175). Any other
                    // value tweens it from (80,220) to (62,255). Both take 0.5 seconds, and the
                    // Vector2 values become Vector3s with z = 0.
                    if (StaticVariables.CharacterSelect == 1)
                    {
                        collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector2(80, -20);
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector2(220, -175);
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                    }
                    else
                    {
                        collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from = new Vector2(80, 220);
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to = new Vector2(62, 255);
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration = 0.5f;
                        collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled = true;
                    }
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(150, -110);
                GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(269, -391, 0);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(92, 74, 0);
					StaticVariables.injHandleBool = true;
					StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
			}
	}else if (gameObject.name == "InjectionCollider2"){
					// InjectionCollider2 handles movingInjection like InjectionCollider, and it
					// also shows the open mouth.
					if (collisionObject.name == "movingInjection") {
						GameObject.Find ("InjectionTrayPlastic").tag = "NotMove";
						gameObject.GetComponent<BoxCollider2D> ().enabled = false;
						collisionObject.transform.parent.localPosition = new Vector2 (-72, -80);
						collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
						collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0, 0, 0);
						collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0, 0, -329);
						collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
						collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
						GameObject.Find ("mouthopen").GetComponent<UnityEngine.UI.Image> ().enabled = true;

						// Both arms set the same path, (80,220) to (59,227), so CharacterSelect
						// does not change the result here.
						if (StaticVariables.CharacterSelect == 1) {
							collisionObject.transform.parent.gameObject.AddComponent<TweenPosition> ();
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().from = new Vector2 (80, 220);
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().to = new Vector2 (59, 227);
                            collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().enabled = true;
						} else {
							collisionObject.transform.parent.gameObject.AddComponent<TweenPosition> ();
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().from = new Vector2 (80, 220);
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().to = new Vector2 (59, 227);
                            collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
							collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().enabled = true;
						}
						collisionObject.transform.localPosition = new Vector3 (0, 0, 0);
						GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
						GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (269, -391, 0);
						GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (92, 74, 0);
						StaticVariables.injHandleBool = true;
						StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
					}
	}else if(gameObject.name =="InjectionColliderLips"){
			// Lips injection. It leaves the parent's local position as it is; the position tween's
			// from value supplies the start point.
			if (collisionObject.name == "movingInjection") {
				GameObject.Find ("InjectionTrayPlastic").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0, 0, 0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0, 0, -329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
				// Both arms use (-50,220) to (-43,166), so the character choice has no effect.
				if (StaticVariables.CharacterSelect == 1) {
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition> ();
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-50,220,0);
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (-43, 166, 0);
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().enabled = true;
				} else {
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition> ();
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-50,220,0);
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (-43, 166, 0);
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
					collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().enabled = true;
				}
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (269,-391,0);			
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (73,80,0);				
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
					StaticVariables.injHandleBool = true;
					StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
			}
	}else if (collisionObject.name == "movingCamera" && gameObject.name == "LipsCameraColl"){
            // Lips camera: both character arms place it at (-3,-70). It then stops the eye-close
            // animation and starts NextScreen3.
            soundEffects.audioClipSound(4, 0);
            Destroy(gameObject.GetComponent<BoxCollider2D>());
			GameObject.Find ("CameraTray").tag = "NotMove";
            if (StaticVariables.CharacterSelect == 1)
            {
                collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -70);
            }
            else
            {
                collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -70);
            }
            GameObject.Find("GameManage").SendMessage("EyeCloseAnimStop");
            StartCoroutine ("NextScreen3");
		}else if(gameObject.name =="TissueCollider"){
			if (collisionObject.name == "MovingTissue") {
				// Tissue wipe: destroys the collider, plays the cotton sound if idle, enables the
				// tissue's own position tween and hands the tissue to StopTissueMovement.
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("TissueBoxTray").tag = "NotMove";
				if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) {
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
				}
				collisionObject.GetComponent<TweenPosition> ().enabled = true;
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (87, -396, 0);
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (173, 117, 0);
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (100, 158);
				StartCoroutine("StopTissueMovement",collisionObject.gameObject);
			}
	}else if (gameObject.name == "TissueColliderLips"){
			if (collisionObject.name == "MovingTissue"){
				// Lips tissue: the same steps, with the hint path ending at (73,80) and the stars
				// at (0,103).
				Destroy (gameObject.GetComponent<BoxCollider2D> ());
				GameObject.Find ("TissueBoxTray").tag = "NotMove";
				collisionObject.GetComponent<TweenPosition> ().enabled = true;
				if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) {
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
				}
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (87, -396, 0);
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (73, 80, 0);
				GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 103);
				StartCoroutine("StopTissueMovement",collisionObject.gameObject);
			}
	}else if (collisionObject.name == "GelMove"){
			// Gel dabs on five spots, LazerInjury1a to 1e. Each disables its spot's collider, adds
			// 1 to PimpleCount, starts that spot's GelPaste scale tween, hides its circle hint and
			// starts GelAnimScar. Any other target stops the chain here.
			print ("Collision:" + collisionObject.name);
			if (gameObject.name == "LazerInjury1a") {
				GameObject.Find ("GelTray").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				StaticVariables.PimpleCount++;
				// GelPaste1 grows through its scale tween, which starts when enabled.
				GameObject.Find ("GelPaste1").GetComponent<TweenScale> ().enabled = true;
				GameObject.Find ("CircleHint1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				soundEffects.audioClipSound (13, 0);
				// The gel gets a new position tween from (23,-196) to (68,-151) over 0.5 seconds.
				// Components added this way start enabled.
				collisionObject.gameObject.AddComponent<TweenPosition> ();
				collisionObject.GetComponent<TweenPosition> ().from = new Vector2 (23, -196);
				collisionObject.GetComponent<TweenPosition> ().to = new Vector2 (68, -151);
				collisionObject.GetComponent<TweenPosition> ().duration = 0.5f;
				StartCoroutine ("GelAnimScar", collisionObject.gameObject);
			} else if (gameObject.name == "LazerInjury1b") {
				// Spot b uses GelPaste2, CircleHint2 and the path (23,51) to (64,92).
				GameObject.Find ("GelTray").tag = "NotMove";
				soundEffects.audioClipSound (13, 0);
                gameObject.GetComponent<BoxCollider2D>().enabled=false;
                 StaticVariables.PimpleCount++;
                GameObject.Find("GelPaste2").GetComponent<TweenScale>().enabled=true;
                 GameObject.Find("CircleHint2").GetComponent<UnityEngine.UI.Image>().enabled=false;
                                collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.GetComponent<TweenPosition>().from=new Vector2(23,51);
				collisionObject.GetComponent<TweenPosition>().to=new Vector2(64,92);
				collisionObject.GetComponent<TweenPosition>().duration=0.5f;
				StartCoroutine ("GelAnimScar",collisionObject.gameObject);
			} else if (gameObject.name == "LazerInjury1c") {
				// Spot c uses GelPaste3, CircleHint3 and the path (-159,-160) to (-128,-123).
				GameObject.Find ("GelTray").tag = "NotMove";
				soundEffects.audioClipSound (13, 0);
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				StaticVariables.PimpleCount++;
				GameObject.Find ("GelPaste3").GetComponent<TweenScale> ().enabled = true;
				GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.AddComponent<TweenPosition> ();
				collisionObject.GetComponent<TweenPosition> ().from = new Vector2 (-159, -160);
				collisionObject.GetComponent<TweenPosition> ().to = new Vector2 (-128, -123);
				collisionObject.GetComponent<TweenPosition> ().duration = 0.5f;
				StartCoroutine ("GelAnimScar", collisionObject.gameObject);
			} else if (gameObject.name == "LazerInjury1d") {
				// Spot d uses GelPaste4 and CircleHint4; spot e below uses GelPaste5 and
				// CircleHint5. After all five, PimpleCount has risen by 5.
				GameObject.Find ("GelTray").tag = "NotMove";
				soundEffects.audioClipSound (13, 0);
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("GelPaste4").GetComponent<TweenScale>().enabled = true;
                GameObject.Find("CircleHint4").GetComponent<UnityEngine.UI.Image>().enabled = false;
                 StaticVariables.PimpleCount++;
                 collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.GetComponent<TweenPosition> ().from = new Vector2 (-210, 50);
				collisionObject.GetComponent<TweenPosition> ().to = new Vector2 (-173, 96);
				collisionObject.GetComponent<TweenPosition> ().duration = 0.5f;
				StartCoroutine ("GelAnimScar", collisionObject.gameObject);
			} else if (gameObject.name == "LazerInjury1e") {
				GameObject.Find ("GelTray").tag = "NotMove";
				soundEffects.audioClipSound (13, 0);
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				StaticVariables.PimpleCount++;
				GameObject.Find ("GelPaste5").GetComponent<TweenScale> ().enabled = true;
				GameObject.Find ("CircleHint5").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.AddComponent<TweenPosition> ();
				collisionObject.GetComponent<TweenPosition> ().from = new Vector2 (-218, -254);
				collisionObject.GetComponent<TweenPosition> ().to = new Vector2 (-167, -203);
				collisionObject.GetComponent<TweenPosition> ().duration = 0.5f;
				StartCoroutine ("GelAnimScar", collisionObject.gameObject);
			}
	}else if (collisionObject.name == "ChipStickMove"){
		// Chip stick over six lip colliders. Each collider disables itself on its first entry, so
		// ChipStickCount rises once per collider. The entry that makes it exactly 6 locks the
		// stick and sends it back. The count is not reset here, so it has to start at 0 for the
		// sixth hit to equal 6.
		if (gameObject.name == "LipsColl1") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}else if (gameObject.name == "LipsColl2") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}else if (gameObject.name == "LipsColl3") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}else if (gameObject.name == "LipsColl4") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}else if (gameObject.name == "LipsColl5") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}else if (gameObject.name == "LipsColl6") {
				gameObject.GetComponent<BoxCollider2D>().enabled=false; 
				StaticVariables.ChipStickCount++;
				if (StaticVariables.ChipStickCount == 6){
					collisionObject.tag="NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
		}
	}else if (collisionObject.name == "movingLazerScar" && gameObject.name == "LazerInjury1a"){
			// Scar laser over five spots sharing LazerDirt1 to LazerDirt5. Each entry subtracts
			// 0.1 and fades both the spot and its GelPaste image to the result, so the gel clears
			// with the scar; ten passes finish a spot.
			StaticVariables.LazerDirt1 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			GameObject.Find ("GelPaste1").GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt1, 0, true);
			if (StaticVariables.LazerDirt1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("CircleHint1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				// The last spot to finish resets all five values to 1, locks LazerTrayScar, shows
				// both arrow hints and sends the laser back.
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0 && StaticVariables.LazerDirt4<=0 && StaticVariables.LazerDirt5<=0) {
					GameObject.Find ("LazerTrayScar").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StaticVariables.LazerDirt4 = 1;
					StaticVariables.LazerDirt5 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					// Only the 1a and 1b completion blocks clear Lazer2TrayScar's tag. When 1c, 1d
					// or 1e finishes last, that tag is left as it was.
					GameObject.Find ("Lazer2TrayScar").tag = "Untagged";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}			
		}else if (collisionObject.name == "movingLazerScar" && gameObject.name == "LazerInjury1b"){
			StaticVariables.LazerDirt2 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			GameObject.Find ("GelPaste2").GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt2, 0, true);
			if (StaticVariables.LazerDirt2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("CircleHint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0 && StaticVariables.LazerDirt4<=0 && StaticVariables.LazerDirt5<=0) {
					GameObject.Find ("LazerTrayScar").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StaticVariables.LazerDirt4 = 1;
					StaticVariables.LazerDirt5 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Lazer2TrayScar").tag = "Untagged";
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}			
		}else if (collisionObject.name == "movingLazerScar" && gameObject.name == "LazerInjury1c"){
			StaticVariables.LazerDirt3 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			GameObject.Find ("GelPaste3").GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt3, 0, true);
			if (StaticVariables.LazerDirt3 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("CircleHint3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0 && StaticVariables.LazerDirt4<=0 && StaticVariables.LazerDirt5<=0) {
					GameObject.Find ("LazerTrayScar").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StaticVariables.LazerDirt4 = 1;
					StaticVariables.LazerDirt5 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}			
		}else if (collisionObject.name == "movingLazerScar" && gameObject.name == "LazerInjury1d"){
			StaticVariables.LazerDirt4 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt4, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			GameObject.Find ("GelPaste4").GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt4, 0, true);
			if (StaticVariables.LazerDirt4 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("CircleHint4").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0 && StaticVariables.LazerDirt4<=0 && StaticVariables.LazerDirt5<=0) {
					GameObject.Find ("LazerTrayScar").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StaticVariables.LazerDirt4 = 1;
					StaticVariables.LazerDirt5 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}			
		}else if (collisionObject.name == "movingLazerScar" && gameObject.name == "LazerInjury1e"){
			StaticVariables.LazerDirt5 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt5, 0, true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			GameObject.Find ("GelPaste5").GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.LazerDirt5, 0, true);
			if (StaticVariables.LazerDirt5 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("CircleHint5").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				if (StaticVariables.LazerDirt1 <= 0 && StaticVariables.LazerDirt2 <= 0 && StaticVariables.LazerDirt3<=0 && StaticVariables.LazerDirt4<=0 && StaticVariables.LazerDirt5<=0) {
					GameObject.Find ("LazerTrayScar").tag = "NotMove";
					StaticVariables.LazerDirt1 = 1;
					StaticVariables.LazerDirt2 = 1;
					StaticVariables.LazerDirt3 = 1;
					StaticVariables.LazerDirt4 = 1;
					StaticVariables.LazerDirt5 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}			
		}else if (gameObject.name == "RedInjury1" && collisionObject.name == "movingLazer2Scar"){
			// Second scar laser over RedInjury1 and RedInjury2, each with its own float counted
			// down by 0.1 per entry. Completion needs both at or below 0; it then locks
			// Lazer2TrayScar, resets both to 1 and hides the arrow hints the scar step showed.
			StaticVariables.RedInjury1 -= 0.1f;
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (StaticVariables.RedInjury1, 0, true);
			if (StaticVariables.RedInjury1 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				if (StaticVariables.RedInjury1 <= 0 && StaticVariables.RedInjury2 <= 0) {
					GameObject.Find ("Lazer2TrayScar").tag = "NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.RedInjury1 = 1;
					StaticVariables.RedInjury2 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				}
			}			
		}else if (collisionObject.name == "movingLazer2Scar" && gameObject.name == "RedInjury2"){
			StaticVariables.RedInjury2 -= 0.1f;
			gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.RedInjury2,0,true);
			if (GameObject.Find ("LaserSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Play ();
			}
			if (StaticVariables.RedInjury2 <= 0) {
				GameObject.Find ("LaserSound").GetComponent<AudioSource> ().Stop ();
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				if (StaticVariables.RedInjury1 <= 0 && StaticVariables.RedInjury2 <= 0) {
					GameObject.Find ("Lazer2TrayScar").tag = "NotMove";
					StartCoroutine ("movingBack", collisionObject.gameObject);
					StaticVariables.RedInjury1 = 1;
					StaticVariables.RedInjury2 = 1;
					GameObject.Find ("Arrowhint1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
					GameObject.Find ("Arrowhint2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				}
			}
		}else if (collisionObject.name == "MovingTissue2" && gameObject.name == "Lips2"){
			// Tissue on Lips2: LipsAlpha falls by 0.03 per entry. From 1 it takes 34 entries to
			// reach 0 or below, since 33 leave about 0.01. The last entry stops the sound, locks
			// TissueBoxTray2, resets LipsAlpha to 1 and shows CircleHint.
			StaticVariables.LipsAlpha -= 0.03f;
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.LipsAlpha,0,true);
			if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
			}
				if (StaticVariables.LipsAlpha <= 0){
					GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
					GameObject.Find("TissueBoxTray2").tag = "NotMove";
					gameObject.GetComponent<BoxCollider2D>().enabled =false;
					StaticVariables.LipsAlpha =1;
					GameObject.Find("CircleHint").GetComponent<UnityEngine.UI.Image>().enabled =true;
					StartCoroutine ("movingBack", collisionObject.gameObject);
					GameObject.Find("ArrowHint1").GetComponent<UnityEngine.UI.Image>().enabled =false;
					GameObject.Find("ArrowHint2").GetComponent<UnityEngine.UI.Image>().enabled =false;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				}
			}else if (collisionObject.name == "movingInjection" && gameObject.name == "InjectionPlastic1") { 	// Syringe Collider2d with Injection.
				// First plastic injection: disables InjectionPlastic1 and enables
				// InjectionPlastic2 for the next shot. It moves CircleHint to (95,43), tweens the
				// syringe parent's rotation and position, and starts InjectionAnimationDestroy.
				GameObject.Find ("InjectionTrayPlastic2").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				GameObject.Find ("InjectionPlastic2").GetComponent<BoxCollider2D> ().enabled = true;
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (95, 43);
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0, 0, 0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0, 0, -329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
				collisionObject.transform.parent.gameObject.AddComponent<TweenPosition> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().from = new Vector3 (-110, -20, 0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().to = new Vector3 (-95, 174, 0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition> ().enabled = true;
				collisionObject.transform.localPosition = new Vector3 (0, 0, 0);
				StaticVariables.injHandleBool = true;
				StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
			}else if (collisionObject.name == "movingInjection" && gameObject.name == "InjectionPlastic2") { 	// Syringe Collider2d with Injection.
				GameObject.Find ("InjectionTrayPlastic2").tag = "NotMove";
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				// Second plastic injection: sets the parent straight to 52 degrees instead of
				// adding a rotation tween, then tweens it from (17,90) to (17,104).
				collisionObject.transform.parent.localRotation=Quaternion.Euler(0,0,52);
			collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
			collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from=new Vector3(17,90,0);
			collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to=new Vector3(17,104,0);
			collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration=0.5f;
			collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				StaticVariables.injHandleBool = true;
				StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
			}else if (collisionObject.name == "WaxToolMove"){
				// The wax tool uses the same six lip colliders and the same ChipStickCount as the
				// chip stick. The counter therefore has to be back at 0 before this step for the
				// sixth hit to equal 6.
				if (gameObject.name == "LipsColl1") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
					}
				}else if (gameObject.name == "LipsColl2") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
					}
				}else if (gameObject.name == "LipsColl3") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
					}					
				}else if (gameObject.name == "LipsColl4") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
					}					
				}else if (gameObject.name == "LipsColl5") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
					}
				}else if (gameObject.name == "LipsColl6") {
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					StaticVariables.ChipStickCount++;
					if (StaticVariables.ChipStickCount == 6){
						collisionObject.tag="NotMove";
						StartCoroutine ("movingBack", collisionObject.gameObject);
	
					}					
				}
			}else if (collisionObject.name == "MovingTissue2" && gameObject.name == "Wax"){
			// The wax wipe shares LipsAlpha with the Lips2 tissue step, so 34 entries at 0.03
			// clear it from 1.
			StaticVariables.LipsAlpha -= 0.03f;
			if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
			}
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.LipsAlpha,0,true);
				if (StaticVariables.LipsAlpha <= 0){
					GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
					// Locks Tools2's third child by index, which depends on sibling order.
					GameObject.Find("Tools2").transform.GetChild(2).tag="NotMove";
					gameObject.GetComponent<BoxCollider2D>().enabled =false;
					StaticVariables.LipsAlpha =1;
					GameObject.Find("ArrowHint1").GetComponent<UnityEngine.UI.Image>().enabled =false;
					GameObject.Find("ArrowHint2").GetComponent<UnityEngine.UI.Image>().enabled =false;
					GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
					// movingBack receives the Wax object itself here, not the tissue.
					StartCoroutine ("movingBack", gameObject);
				}				
			}else if (collisionObject.name == "CottonTray" && gameObject.name == "CottonCheekInj"){
				// Cotton on CottonCheekInj builds up CottonShade rather than the target.
				// CrossFadeAlpha to 0 with duration 0 before enabling makes the shade start
				// transparent.
				if (GameObject.Find("CottonShade").GetComponent<UnityEngine.UI.Image>().enabled == false){
					GameObject.Find("CottonShade").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(0.0f,0,true);
					GameObject.Find("CottonShade").GetComponent<UnityEngine.UI.Image>().enabled =true;
				}
				if (GameObject.Find("CottonSound").GetComponent<AudioSource>().isPlaying == false){
					GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
				}
				GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled =false;
				GameObject.Find("HandHint").GetComponent<TweenPosition>().from =new Vector3(87,-396,0);
				GameObject.Find("HandHint").GetComponent<TweenPosition>().to =new Vector3(160,184,0);
				// CottonAlpha gains 0.05 per entry and sets the shade's alpha while it stays at or
				// below 0.8. Starting from 0 that is about sixteen entries, with the exact count
				// depending on float rounding at 0.8. The first entry past 0.8 locks the tray and
				// sends it back.
				StaticVariables.CottonAlpha +=0.05f;
				if (StaticVariables.CottonAlpha <= 0.8f){
					GameObject.Find("CottonShade").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.CottonAlpha,0,true);
				}else{
					collisionObject.tag ="NotMove";
					GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
					GameObject.Find ("StarParticles").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (79, 214);
					StartCoroutine ("movingBack", collisionObject.gameObject);
				}
			}else if (collisionObject.name == "movingInjection" && gameObject.name == "CheekInjColl"){
				// Cheek injection: the same rotation tween as the other injections, with the
				// parent moved from (10,250) to (36,291). The hint changes run after the coroutine
				// has reached its first yield.
				GameObject.Find ("InjectionTrayPlastic").tag = "NotMove";
				print ("InjectionCheek");
				gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				collisionObject.transform.parent.localPosition=new Vector2(-72,-80);
				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation> ();
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().from = new Vector3 (0,0,0);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().to = new Vector3 (0,0,-329);
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().duration = 0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenRotation> ().enabled = true;
				collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().from=new Vector2(10,250);
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().to=new Vector2(36,291);
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.transform.parent.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.transform.localPosition=new Vector3 (0, 0, 0);
				StaticVariables.injHandleBool = true;
				StartCoroutine ("InjectionAnimationDestroy", collisionObject.transform.parent.gameObject);
				GameObject.Find ("HandHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().from = new Vector3 (264,-386);
				GameObject.Find ("HandHint").GetComponent<TweenPosition> ().to = new Vector3 (160,184);
			}else if (collisionObject.name == "GelMove2" && gameObject.name == "GelCream"){
			// Gel cream: destroys GelCream's collider, shows the cream and fades it to full alpha
			// over one second, then starts GelAnim.
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			soundEffects.audioClipSound (13, 0);
			GameObject.Find ("GelTray2").tag = "NotMove";
				gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1,1,true);
				GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled =false;
				GameObject.Find("HandHint").GetComponent<TweenPosition>().from =new Vector3(227,329,0);
				GameObject.Find("HandHint").GetComponent<TweenPosition>().to =new Vector3(73,15,0);
				StartCoroutine("GelAnim",collisionObject.gameObject);
		}else if (collisionObject.name == "BandageMove1" && gameObject.name == "BandageCheekColl"){
			// Cheek bandage: a new tween carries the bandage from (173,428) to (-99,-88) over 1.5
			// seconds while the Bandage image scales in. The gel overlay's first child fades out
			// over the same 1.5 seconds, and the Injury sprite is swapped through Resources.Load.
			Destroy (gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find ("BandageTrayPlastic").tag = "NotMove";
			soundEffects.audioClipSound (11, 0);
			collisionObject.gameObject.AddComponent<TweenPosition>();
			collisionObject.GetComponent<TweenPosition>().from=new Vector2(173,428);
			collisionObject.GetComponent<TweenPosition>().to=new Vector2(-99,-88);
			collisionObject.GetComponent<TweenPosition>().duration = 1.5f;
			collisionObject.GetComponent<TweenPosition>().enabled=true;
			GameObject.Find("Bandage").GetComponent<UnityEngine.UI.Image>().enabled =true;
			GameObject.Find("Bandage").GetComponent<TweenScale>().enabled =true;
			GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled =false;
			GameObject.Find("injuryGel").transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(0,1.5f,true);
					GameObject.Find ("Injury").GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("Plastic-Surgery/Cheeks/3rd-Screen/injury-1");
			StartCoroutine ("movingBack", collisionObject.gameObject);
		}else if (collisionObject.name == "NeedleStitchTrayPlastic"){
			// Plastic needle chain over Stitch1 to Stitch4. It works like the six-collider chain
			// but disables each collider instead of destroying it. Keeping the colliders lets
			// later Find calls enable them again, as the scissor branches do for Stitch2 to
			// Stitch4. Stitch1 sets stichCount to 1, and after Stitch4 it is 4.
			if (gameObject.name == "Stitch1"){
				soundEffects.audioClipSound (8, 0);
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				GameObject.Find("Stitch2").GetComponent<BoxCollider2D>().enabled=true;
				collisionObject.transform.SetParent (gameObject.transform.root);
				GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (104, 259);
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				StaticVariables.stichCount = 1;
				collisionObject.transform.localRotation=Quaternion.Euler(0,0,310);
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(54,422,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(97,399,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;				
				// The needle is passed to StichingAnimationPlastic for each plastic stitch.
				StartCoroutine ("StichingAnimationPlastic", collisionObject.gameObject);
			}else if (gameObject.name == "Stitch2"){
				soundEffects.audioClipSound (8, 0);
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				GameObject.Find("Stitch3").GetComponent<BoxCollider2D>().enabled=true;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (29, 153);
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(6,278,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(54,265,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;	
				StartCoroutine ("StichingAnimationPlastic", collisionObject.gameObject);
			}else if (gameObject.name == "Stitch3"){
				soundEffects.audioClipSound (8, 0);
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				GameObject.Find("Stitch4").GetComponent<BoxCollider2D>().enabled=true;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-26, 16);
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-70,175,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-27,151,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine ("StichingAnimationPlastic", collisionObject.gameObject);
			}else if (gameObject.name == "Stitch4"){
				soundEffects.audioClipSound (8, 0);
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				StaticVariables.stichCount += 1;
				GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				collisionObject.gameObject.tag="NotMove";
				collisionObject.gameObject.AddComponent<TweenPosition>();
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=false;				
				collisionObject.gameObject.GetComponent<TweenPosition>().from=new Vector3(-133,36,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().to=new Vector3(-80,25,0);
				collisionObject.gameObject.GetComponent<TweenPosition>().enabled=true;
				collisionObject.gameObject.GetComponent<TweenPosition>().duration=0.5f;
				collisionObject.gameObject.GetComponent<TweenPosition>().style=UITweener.Style.PingPong;
				StartCoroutine("StichingAnimationPlastic",collisionObject.gameObject);
			}
		}else if (collisionObject.name == "MovingScissor" && gameObject.name == "Stitch1"){
			// Scissor pass over Stitch1 to Stitch4. Each step destroys that stitch's collider,
			// adds 1 to stichCount without resetting it, enables the next stitch, snaps the
			// scissor and starts ScissorAnimCheek. Starting from 4 after the needle pass, the
			// count ends at 8 unless something resets it in between.
			soundEffects.audioClipSound (9, 0.5f);
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			StaticVariables.stichCount += 1;	
			GameObject.Find("Stitch2").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("ScissorTray").tag="NotMove";
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(95,320);
			StartCoroutine("ScissorAnimCheek",collisionObject.gameObject);
			GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (104, 259);
			GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}else if (collisionObject.name == "MovingScissor" && gameObject.name == "Stitch2"){
			soundEffects.audioClipSound (9, 0.5f);
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			StaticVariables.stichCount += 1;
			GameObject.Find("Stitch3").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("ScissorTray").tag="NotMove";
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(51,181);
			StartCoroutine("ScissorAnimCheek",collisionObject.gameObject);
			GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (29, 153);
			GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}else if (collisionObject.name == "MovingScissor" && gameObject.name == "Stitch3"){
			soundEffects.audioClipSound (9, 0.5f);
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			StaticVariables.stichCount += 1;
			GameObject.Find("Stitch4").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("ScissorTray").tag="NotMove";
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-30,73);
			StartCoroutine("ScissorAnimCheek",collisionObject.gameObject);
			GameObject.Find ("CircleHint").GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-26, 16);
			GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}else if (collisionObject.name == "MovingScissor" && gameObject.name == "Stitch4"){
			soundEffects.audioClipSound (9, 0.5f);
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			StaticVariables.stichCount += 1;
			GameObject.Find("ScissorTray").tag="NotMove";
			collisionObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(-85,-55);
			StartCoroutine("ScissorAnimCheek",collisionObject.gameObject);
			GameObject.Find ("CircleHint").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}else if (collisionObject.name == "Brush" && gameObject.name == "LiquidPaste"){
			// Brush on LiquidPaste: BleechPasteAlpha gains 0.03 per entry and sets the paste's
			// alpha while at or below 0.8. From 0, entry 26 gives 0.78 and entry 27 gives 0.81.
			// That entry locks BleechTray, destroys the collider, snaps the paste to full alpha
			// and sends the brush back.
			if (gameObject.GetComponent<UnityEngine.UI.Image>().enabled == false) {
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0.0f, 0, true);
				gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
			}
			if (GameObject.Find("CottonSound").GetComponent<AudioSource>().isPlaying == false){
				GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
			}
			StaticVariables.BleechPasteAlpha +=0.03f;
			if (StaticVariables.BleechPasteAlpha <= 0.8f){
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.BleechPasteAlpha,0,true);
			}else{
				GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
				GameObject.Find("BleechTray").tag="NotMove";
				Destroy(gameObject.GetComponent<BoxCollider2D>());
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1.0f,0,true);
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				StartCoroutine ("movingBack", collisionObject.gameObject);
			}
		}else if (collisionObject.name == "SprayTray2" && gameObject.name == "WaterDrops"){
			// Spray rinse on WaterDrops: each entry takes 0.1 from BleechPasteAlpha and adds 0.1
			// to WaterDropsAlpha. The paste and cheek cotton fade out while the drops fade in.
			// Once WaterDropsAlpha passes 0.8, about nine entries from 0, the drops jump to full
			// alpha, the spray's first child is deactivated, and the spray is locked and sent
			// back.
			if (gameObject.GetComponent<UnityEngine.UI.Image>().enabled == false) {
				gameObject.GetComponent<UnityEngine.UI.Image> ().CrossFadeAlpha (0.0f, 0, true);
				gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
			}
			StaticVariables.BleechPasteAlpha -= 0.1f;
			StaticVariables.WaterDropsAlpha +=0.1f;
			print("WaterDrops"+StaticVariables.WaterDropsAlpha);
			if (StaticVariables.WaterDropsAlpha <= 0.8f){
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.WaterDropsAlpha,0,true);
				GameObject.Find("LiquidPaste").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.BleechPasteAlpha,0,true);
		GameObject.Find("CottonCheekInj").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.BleechPasteAlpha,0,true);
			}else{
				// Stops ShowerSound. This branch does not start it.
				GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1.0f,0,true);
				collisionObject.transform.GetChild(0).gameObject.SetActive(false);
				collisionObject.tag="NotMove";
				StartCoroutine ("movingBack", collisionObject.gameObject);
		}
		}else if (collisionObject.name == "MovingTissue3" && gameObject.name == "WaterDrops"){
			// Tissue dries the drops: WaterDropsAlpha falls by 0.05 per entry. If the spray left
			// it near 0.9, even though the drops were shown at full alpha, about 18 entries clear
			// them. The last entry destroys the collider, locks TissueBoxTray3 and sends the
			// tissue back.
			StaticVariables.WaterDropsAlpha -=0.05f;
			if (GameObject.Find ("CottonSound").GetComponent<AudioSource> ().isPlaying == false) {
				GameObject.Find ("CottonSound").GetComponent<AudioSource> ().Play ();
			}
			GameObject.Find("HandHint").GetComponent<UnityEngine.UI.Image>().enabled =false;
			GameObject.Find("ArrowHint").GetComponent<UnityEngine.UI.Image>().enabled =false;
			// Only a value above 0 updates the alpha. The entry that takes it to 0 or below runs
			// the finishing steps instead of fading further.
			if (StaticVariables.WaterDropsAlpha > 0){
				gameObject.GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(StaticVariables.WaterDropsAlpha,0,true);
			}else{
				GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
				GameObject.Find ("StarParticles").GetComponent<ParticleSystem> ().Play ();
				Destroy(gameObject.GetComponent<BoxCollider2D>());
				GameObject.Find("TissueBoxTray3").tag="NotMove";
				StartCoroutine ("movingBack", collisionObject.gameObject);
				
			}
		}
	}
}
