/*
 * Drives a touch-based surgery mini-game by matching the names of the two objects in contact each
 * physics step and moving progress values kept in StaticVariables toward a threshold. When a
 * threshold is reached, the code disables the collider that was being worked on, stops the related
 * sound and particles, and sends the tool back by starting the movingBack coroutine by name. The
 * coroutines below run timed tool animations, show hints, reset the shared counters once a
 * sequence finishes, and change screens through SendMessage to GameManage. Every scene object is
 * found by name at call time, and GameObject.Find only returns active objects, so each named
 * object must exist and be active when its line runs. This file reads and resets the counters
 * stichCount, PimpleCount, ClampToolCount and EarBudCount but never increases them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour {

	/// <summary>
	/// Unity calls this on every physics step while the two triggers overlap, so each increment or
	/// decrement below happens once per step and its speed depends on the fixed timestep. The
	/// branch is picked by the other collider's name and this object's name, and only the first
	/// matching branch runs.
	/// </summary>
	void OnTriggerStay2D(Collider2D collisionObject)
	{

		if(collisionObject.name=="ChipStickMove" && gameObject.name=="LipsCollider"){
			// A new BiteNew object is created on every step of contact, so the number of bite
			// sprites grows with the time the stick rests on the lips.
			GameObject obj = new GameObject("BiteNew");
			obj.transform.parent=GameObject.Find("Bites").transform;
			obj.transform.position=GameObject.Find("ChipImage").transform.position;
			obj.AddComponent<SpriteMaskingPart>();
			SpriteRenderer spriteRenderer = obj.AddComponent<SpriteRenderer>();
			spriteRenderer.sprite=circle;
			spriteRenderer.sortingOrder=1;
					// The mask is updated only after the part is parented, placed and given its
					// renderer, so the new circle is included.
					SpriteMask.updateFor(obj.transform);
		}
		else  if(collisionObject.name=="SprayTray" && gameObject.name=="SprayColl")
		{
			// Spray progress rises by 0.01 per step, so starting from 0 it needs about 100 steps
			// of contact to reach 1.
			StaticVariables.SprayAlpha+=0.01f;

			if(StaticVariables.SprayAlpha>=1)
			{
				GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
				collisionObject.tag = "NotMove"; 
				// Disabling this collider ends the trigger contact, so the finish block below runs
				// once and not on every later step.
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				// The tray's first child must carry the ParticleSystem of the spray effect.
				collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
				// The value is reset to 0 so the next spray sequence starts from zero.
				StaticVariables.SprayAlpha=0;
				// The stars play at a fixed anchored spot (0,67) before the tray is sent back.
				GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=new Vector2(0,67);
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
				StartCoroutine("movingBack",collisionObject.gameObject);

			}
		}
		                                  
		
		else 	if(collisionObject.name=="WaxToolMove" && gameObject.name=="LipsCollider"){
			
			GameObject obj = new GameObject("BiteNew");
			obj.transform.parent=GameObject.Find("Bites").transform;
			obj.transform.position=GameObject.Find("ChipImage").transform.position;
			obj.AddComponent<SpriteMaskingPart>();
			SpriteRenderer spriteRenderer = obj.AddComponent<SpriteRenderer>();
			spriteRenderer.sprite=circle;
			spriteRenderer.sortingOrder=1;
				
				SpriteMask.updateFor(obj.transform);
		}

		 else if(collisionObject.name=="ShowerTray")
		{
			
			if(gameObject.name=="ShowerInjury1")
			{
				// The counter drops by 0.03 per step. If it starts at 1, the 34th step takes it to
				// or below 0, since 33 steps leave about 0.01.
				StaticVariables.ShowerInjury1-=0.03f;
				// With a duration of 0, CrossFadeAlpha sets the image's alpha at once to the
				// counter, so the injury fades as the counter falls.
				gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.ShowerInjury1, 0.0f, true);
				if(StaticVariables.ShowerInjury1<=0)
				{
					// The stars move to this injury's local position, so the effect plays where
					// the injury was cleared.
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
					// Turning off the collider stops further decrements for this injury once it is
					// cleared.
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					
					// The shower finishes only when all five counters are at or below zero. Each
					// branch repeats this check, so whichever injury clears last ends the stage,
					// in any order.
					if(StaticVariables.ShowerInjury1<=0 &&StaticVariables.ShowerInjury2<=0 &&StaticVariables.ShowerInjury3<=0 &&StaticVariables.ShowerInjury4<=0 &&StaticVariables.ShowerInjury5<=0 )
					{
						
						// NotMove is the tag this file gives a tool that is finished and being
						// sent back.
						collisionObject.tag="NotMove";
						collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
						GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
						StartCoroutine("movingBack",collisionObject.gameObject);
					}
				}
			}
			else 	if(gameObject.name=="ShowerInjury2")
			{
				// Same steps as ShowerInjury1, using the counter for the second injury. The three
				// branches after it follow the same pattern.
				StaticVariables.ShowerInjury2-=0.03f;
				gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.ShowerInjury2, 0.0f, true);
				
				if(StaticVariables.ShowerInjury2<=0)
				{
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					if(StaticVariables.ShowerInjury1<=0 &&StaticVariables.ShowerInjury2<=0 &&StaticVariables.ShowerInjury3<=0 &&StaticVariables.ShowerInjury4<=0 &&StaticVariables.ShowerInjury5<=0 )
					{
						collisionObject.tag="NotMove";
						collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
						GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
						StartCoroutine("movingBack",collisionObject.gameObject);
						
					}
				}
			}
			else 	if(gameObject.name=="ShowerInjury3")
			{
				StaticVariables.ShowerInjury3-=0.03f;
				gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.ShowerInjury3, 0.0f, true);
				
				if(StaticVariables.ShowerInjury3<=0)
				{
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					if(StaticVariables.ShowerInjury1<=0 &&StaticVariables.ShowerInjury2<=0 &&StaticVariables.ShowerInjury3<=0 &&StaticVariables.ShowerInjury4<=0 &&StaticVariables.ShowerInjury5<=0 )
					{
						collisionObject.tag="NotMove";
						collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
						GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
						StartCoroutine("movingBack",collisionObject.gameObject);
						
					}
				}
			}
			else 	if(gameObject.name=="ShowerInjury4")
			{
				StaticVariables.ShowerInjury4-=0.03f;
				gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.ShowerInjury4, 0.0f, true);
				
				if(StaticVariables.ShowerInjury4<=0)
				{
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					if(StaticVariables.ShowerInjury1<=0 &&StaticVariables.ShowerInjury2<=0 &&StaticVariables.ShowerInjury3<=0 &&StaticVariables.ShowerInjury4<=0 &&StaticVariables.ShowerInjury5<=0 )
					{
						collisionObject.tag="NotMove";
						collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
						GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
						StartCoroutine("movingBack",collisionObject.gameObject);
						
					}
				}
			}
			else 	if(gameObject.name=="ShowerInjury5")
			{
				StaticVariables.ShowerInjury5-=0.03f;
				gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.ShowerInjury5, 0.0f, true);
				
				if(StaticVariables.ShowerInjury5<=0)
				{
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition=gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play ();
					gameObject.GetComponent<BoxCollider2D>().enabled=false;
					if(StaticVariables.ShowerInjury1<=0 &&StaticVariables.ShowerInjury2<=0 &&StaticVariables.ShowerInjury3<=0 &&StaticVariables.ShowerInjury4<=0 &&StaticVariables.ShowerInjury5<=0 )
					{
						collisionObject.tag="NotMove";
						collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
						GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
						StartCoroutine("movingBack",collisionObject.gameObject);
						
					}
				}
			}
		}
	}
	/// <summary>
	/// Waits 0.8 s, then removes the position and rotation tweens, so they stop driving the
	/// object's transform.
	/// </summary>
	IEnumerator InjectionAnimationDestroy(GameObject obj)
	{
		yield return new WaitForSeconds(0.8f);
		Destroy(obj.GetComponent<TweenPosition>());
		Destroy(obj.GetComponent<TweenRotation>());
	}
	/// <summary>
	/// Timeline from the start: at 0.5 s Scissor1 moves to local x -150 and obj to x 155 over 0.25
	/// s while Cut widens to x 1.5. At 1.0 s NextScreen3 starts, and its own wait adds 1 s. At 1.5
	/// s the Tools1 panel tween plays in reverse.
	/// </summary>
	IEnumerator ScissorAnim(GameObject obj){
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("Scissor1"),iTween.Hash("x",-150,"time",0.25f,"islocal",true));
		iTween.MoveTo(obj.gameObject,iTween.Hash("x",155,"time",0.25f,"islocal",true));
				iTween.ScaleTo(GameObject.Find("Cut"),iTween.Hash("x",1.5f,"time",0.25f));
		yield return new WaitForSeconds(0.5f);
	
		StartCoroutine("NextScreen3");
			yield return new WaitForSeconds(0.5f);
		GameObject.Find("Tools1").GetComponent<TweenPosition>().PlayReverse();

	}
	IEnumerator GelAnim(GameObject obj){
		yield return new WaitForSeconds(0.1f);
		obj.GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Knee/2nd-Screen/gel-1");
		print("Obj"+obj.name);
		// Only GelMove and GelMove2 get a TweenPosition here. The PlayReverse call below needs obj
		// to already carry one.
		if(obj.name=="GelMove"){

						obj.AddComponent<TweenPosition>();
			obj.GetComponent<TweenPosition>().from=new Vector2(-65,-127);
			obj.GetComponent<TweenPosition>().to = new Vector2(-35,-88);
						obj.GetComponent<TweenPosition>().duration=0.5f;
				}
		else if(obj.name=="GelMove2"){
			
			obj.AddComponent<TweenPosition>();
			obj.GetComponent<TweenPosition>().from=new Vector2(75,33);
			obj.GetComponent<TweenPosition>().to = new Vector2(55,78);
			obj.GetComponent<TweenPosition>().duration=0.5f;
		}

		// The tween runs forward for 0.5 s before it is reversed, and GelCream is shown in the
		// same frame.
		yield return new WaitForSeconds(0.5f);
		obj.GetComponent<TweenPosition>().PlayReverse();
		GameObject.Find("GelCream").GetComponent<Image>().enabled=true;
			yield return new WaitForSeconds(0.5f);
		StartCoroutine("movingBack",obj.gameObject);

		// Only the first hint found is shown. The HandHint1b case also sets gelSpread.
		if(GameObject.Find("HandHint")){
			GameObject.Find("HandHint").GetComponent<Image>().enabled=true;
		}
		else 	if(GameObject.Find("HandHint1b")){
			GameObject.Find("HandHint1b").GetComponent<Image>().enabled=true;
			StaticVariables.gelSpread=true;
		}

	}
	
	IEnumerator GelAnimScar(GameObject obj){
		yield return new WaitForSeconds(0.5f);

		print("Obj"+obj.name);
		// obj must already carry a TweenPosition. It is reversed and then destroyed 0.6 s later,
		// before movingBack starts.
		obj.GetComponent<TweenPosition>().PlayReverse();
		yield return new WaitForSeconds(0.6f);
		Destroy(obj.GetComponent<TweenPosition>());
		StartCoroutine("movingBack",obj.gameObject);
		yield return new WaitForSeconds(0.3f);
		// Below five pimples, GelTray is retagged so it can be used again. At five or more, the
		// five LazerInjury colliders are enabled, the circle hints appear one second later,
		// LazerTrayScar is retagged, and PimpleCount returns to 0.
		if(StaticVariables.PimpleCount<5){
		GameObject.Find("GelTray").tag="Untagged";
		}
		else{
			GameObject.Find("LazerInjury1a").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("LazerInjury1b").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("LazerInjury1c").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("LazerInjury1d").GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("LazerInjury1e").GetComponent<BoxCollider2D>().enabled=true;
			yield return new WaitForSeconds(1);
			GameObject.Find("CircleHint1").GetComponent<Image>().enabled=true;
			GameObject.Find("CircleHint2").GetComponent<Image>().enabled=true;
			GameObject.Find("CircleHint3").GetComponent<Image>().enabled=true;
			GameObject.Find("CircleHint4").GetComponent<Image>().enabled=true;
			GameObject.Find("CircleHint5").GetComponent<Image>().enabled=true;
	
		GameObject.Find("LazerTrayScar").tag="Untagged";
		StaticVariables.PimpleCount=0;
		
}	
	}
	
	/// <summary>
	/// After 1 s the Cut image shows the sprite for the current count, so a count of 3 loads cut-3.
	/// </summary>
	IEnumerator StichingAnimationHandler(GameObject gObject){
		yield return new WaitForSeconds(1f);
		Destroy(gObject.GetComponent<TweenPosition>());
		GameObject.Find("Cut").GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Knee/2nd-Screen/cut-"+StaticVariables.stichCount);
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		// Below six stitches, the tool is retagged and CircleHint2 marks the next spot. At six,
		// the count resets and the tool is put under Tools2 and sent back.
		if(StaticVariables.stichCount<6){
		
			gObject.tag="Untagged";
		GameObject.Find("CircleHint2").GetComponent<Image>().enabled=true;
		}
		else{
			StaticVariables.stichCount=0;
			gObject.transform.SetParent(GameObject.Find("Tools2").transform);
			StartCoroutine("movingBack",gObject.gameObject);
		}
	}
	/// <summary>
	/// Shows the stitch image whose name ends in the current count, so a count of 2 enables
	/// Stitch2.
	/// </summary>
	IEnumerator StichingAnimationPlastic(GameObject gObject){
		yield return new WaitForSeconds(1f);
		
		Destroy(gObject.GetComponent<TweenPosition>());
		GameObject.Find("Stitch"+StaticVariables.stichCount).GetComponent<Image>().enabled=true;
		
			// Below four, the tool is retagged and CircleHint is shown for the next stitch. At
			// four, the count resets, BandageTrayPlastic is retagged, and HandHint gets a path
			// from (81,-386) to (217,350) before the tool goes back.
			if(StaticVariables.stichCount<4){
			gObject.tag="Untagged";
			GameObject.Find("CircleHint").GetComponent<Image>().enabled=true;

		}
		else{
			StaticVariables.stichCount=0;
			GameObject.Find("BandageTrayPlastic").tag="Untagged";
			gObject.transform.SetParent(GameObject.Find("Tools2").transform);
			GameObject.Find("HandHint").GetComponent<Image>().enabled=true;
			GameObject.Find("HandHint").GetComponent<TweenPosition>().from=new Vector3(81,-386,0);
			GameObject.Find("HandHint").GetComponent<TweenPosition>().to=new Vector3(217,350,0);
			StartCoroutine("movingBack",gObject.gameObject);
		}
	}
	
	/// <summary>
	/// The scissor's first child rotates between 310 and 319 degrees four times, 0.1 s apart, to
	/// look like snipping.
	/// </summary>
	IEnumerator ScissorAnimCheek(GameObject gObject){
		yield return new WaitForSeconds(0.1f);
		
		gObject.transform.GetChild(0).localEulerAngles=new Vector3(0,0,310f);
		yield return new WaitForSeconds(0.1f);
		gObject.transform.GetChild(0).localEulerAngles=new Vector3(0,0,319f);
		yield return new WaitForSeconds(0.1f);
		gObject.transform.GetChild(0).localEulerAngles=new Vector3(0,0,310f);
		
		yield return new WaitForSeconds(0.1f);
		gObject.transform.GetChild(0).localEulerAngles=new Vector3(0,0,319f);
		
		yield return new WaitForSeconds(0.2f);
		// Setting gravityScale to 1 makes the current stitch fall. That stitch needs a
		// Rigidbody2D.
		GameObject.Find("Stitch"+StaticVariables.stichCount).GetComponent<Rigidbody2D>().gravityScale=1;
		StartCoroutine("movingBack",gObject.gameObject);
		// Below four, ScissorTray is retagged and CircleHint is shown. At four, the count resets,
		// Tools2 slides back, and 0.4 s later Tools3 slides in and ArrowHint appears.
		if(StaticVariables.stichCount<4){
			GameObject.Find("ScissorTray").tag="Untagged";
			GameObject.Find("CircleHint").GetComponent<Image>().enabled=true;
			
		}
		else{
			StaticVariables.stichCount=0;
			GameObject.Find("Tools2").GetComponent<TweenPosition>().PlayReverse();
			yield return new WaitForSeconds(0.4f);
			GameObject.Find("Tools3").GetComponent<TweenPosition>().PlayForward();

			GameObject.Find("ArrowHint").GetComponent<Image>().enabled=true;
			
		}
	}
	
	/// <summary>
	/// Both tweens start in the same frame and last 1 s, so the bandage's y scale grows from 0 to 1
	/// while the image moves from y 212 to -290.
	/// </summary>
	IEnumerator BandageAnimation(GameObject image){
		yield return new WaitForSeconds(0.8f);
		
		GameObject.Find("Bandage").AddComponent<TweenScale>();
		GameObject.Find("Bandage").GetComponent<TweenScale>().from=new Vector3(1,0);
		GameObject.Find("Bandage").GetComponent<TweenScale>().to = new Vector3(1,1);
		GameObject.Find("Bandage").GetComponent<TweenScale>().duration=1;
		image.AddComponent<TweenPosition>();
		image.GetComponent<TweenPosition>().from=new Vector3(-19,212);
		image.GetComponent<TweenPosition>().to = new Vector3(-19,-290);
		image.GetComponent<TweenPosition>().duration=1;
		// The 1.1 s wait lets the 1 s tweens finish before the position tween is removed, so it no
		// longer drives the image when movingBack moves it.
		yield return new WaitForSeconds(1.1f);
		Destroy(image.GetComponent<TweenPosition>());
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		StartCoroutine("movingBack",image.gameObject);

	}
	/// <summary>
	/// After 2 s the clamp is parented to Tray, its rotation is cleared, and it moves to local
	/// (28,-7) over 0.25 s.
	/// </summary>
	IEnumerator clampHandle(GameObject gobject){
		yield return new WaitForSeconds(2f);
		gobject.transform.SetParent(GameObject.Find("Tray").transform);
		gobject.transform.localRotation=Quaternion.Euler(0,0,0);
		
		iTween.MoveTo(gobject.gameObject,iTween.Hash("position",new Vector3(28,-7,0f),"time",0.25,"islocal",true));
		yield return new WaitForSeconds(0.5f);
		// Below three clamps, the clamp is retagged and its collider re-enabled so it can be used
		// again. At three, trayDropperKnee is retagged and CircleHint3 is moved to (0,67).
		// ClampToolCount is not reset here.
		if(StaticVariables.ClampToolCount<3){
			gobject.tag="Untagged";
			gobject.GetComponent<BoxCollider2D>().enabled=true;
			GameObject.Find("CircleHint3").GetComponent<Image>().enabled=true;
			
		}
		else{
			GameObject.Find("trayDropperKnee").tag="Untagged";
			GameObject.Find("CircleHint3").GetComponent<Image>().enabled=true;
			GameObject.Find("CircleHint3").transform.localPosition=new Vector2(0,67f);
			
		}
	}
	
	/// <summary>
	/// Steps through sucker-1, sucker-2 and sucker-3 at 0.2 s intervals, then back to the base
	/// sprite. Each frame is loaded with Resources.Load from a path under a Resources folder.
	/// </summary>
	IEnumerator SuckerToolAnim(GameObject gobject){
		yield return new WaitForSeconds(0.5f);
		
		gobject.GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Stomach/3rd-Screen/sucker-1");
		yield return new WaitForSeconds(0.2f);
		
		gobject.GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Stomach/3rd-Screen/sucker-2");
		yield return new WaitForSeconds(0.2f);
		
		gobject.GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Stomach/3rd-Screen/sucker-3");
		yield return new WaitForSeconds(0.2f);
		gobject.GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Stomach/3rd-Screen/sucker");
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		StartCoroutine("movingBack",gobject.gameObject);
	}
	/// <summary>
	/// The CancelInvoke by name implies this runs through InvokeRepeating. Each call adds 2 and
	/// shows the value.
	/// </summary>
	public void bpTextAnimation(){
		BpValue+=2;
		GameObject.Find("BPText").GetComponent<Text>().text=BpValue.ToString();
		// The stop test is an exact match. From 100 it takes ten calls to reach 120, and the start
		// value must be even for 120 to be hit.
		if(BpValue==120){
			BpValue=120;
					CancelInvoke("bpTextAnimation");
			GameObject.Find("BPText").GetComponent<Text>().text=BpValue.ToString();
			GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
			StartCoroutine("movingBack",GameObject.Find("movingBP"));
		}
	}
	/// <summary>
	/// Plays the star particles after 0.5 s.
	/// </summary>
	IEnumerator ParticlesPlay(GameObject obj){
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

		}
	IEnumerator EarBudAnim(GameObject obj){
		yield return new WaitForSeconds(0.5f);

		// The dirt image fades to alpha 0 over 0.5 s while the bud shows its earbud-2 sprite. One
		// second later the bud's normal sprite returns.
		obj.GetComponent<Image>().CrossFadeAlpha(0, 0.5f, true);
		GameObject.Find("movingEarBud").GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Ear/2nd-Screen/earbud-2");
		yield return new WaitForSeconds(1f);
			GameObject.Find("movingEarBud").GetComponent<Image>().sprite=Resources.Load<Sprite>("General-Surgery/Ear/2nd-Screen/earbud");
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		// Below two uses, EarBudTray is retagged for another pass. At two, the count resets and
		// Hint2 is hidden. The bud is sent back in both cases.
		if(StaticVariables.EarBudCount<2){
		GameObject.Find("EarBudTray").tag="Untagged";
		}
		else{
			StaticVariables.EarBudCount=0;
			GameObject.Find("Hint2").GetComponent<Image>().enabled=false;
		}
		StartCoroutine("movingBack",GameObject.Find("movingEarBud"));
		
	}
	/// <summary>
	/// After 3 s the tissue's tween is removed, HandHint appears, and the cotton sound stops before
	/// the tissue is sent back.
	/// </summary>
	IEnumerator StopTissueMovement(GameObject obj){
		yield return new WaitForSeconds(3f);
				Destroy(obj.GetComponent<TweenPosition>());
		GameObject.Find("HandHint").GetComponent<Image>().enabled=true;
		GameObject.Find("CottonSound").GetComponent<AudioSource>().Stop();
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		StartCoroutine("movingBack",obj.gameObject);
	}
	/// <summary>
	/// After 1 s BlackBg is enabled and faded from opaque to alpha 0 over 1 s. In the same frame
	/// GameManage is told by SendMessage to show the second screen.
	/// </summary>
	IEnumerator NextScreen2(){
		yield return new WaitForSeconds(1f);
		GameObject.Find("BlackBg").GetComponent<Image>().enabled=true;
		GameObject.Find("BlackBg").GetComponent<Image>().CrossFadeAlpha(0f, 1f, true);
				GameObject.Find("GameManage").SendMessage("SecondScreenVisible");
	}
	/// <summary>
	/// Same fade as NextScreen2, but the message sent is SecondSreenFromThird.
	/// </summary>
	IEnumerator NextScreen2FromThird(){
		yield return new WaitForSeconds(1f);
		GameObject.Find("BlackBg").GetComponent<Image>().enabled=true;
		GameObject.Find("BlackBg").GetComponent<Image>().CrossFadeAlpha(0f, 1f, true);
		GameObject.Find("GameManage").SendMessage("SecondSreenFromThird");
	}
	/// <summary>
	/// Same fade, then GameManage is asked to show the third screen. ScissorAnim starts this.
	/// </summary>
	IEnumerator NextScreen3(){
		yield return new WaitForSeconds(1f);
		GameObject.Find("BlackBg").GetComponent<Image>().enabled=true;
		GameObject.Find("BlackBg").GetComponent<Image>().CrossFadeAlpha(0f, 1f, true);
		GameObject.Find("GameManage").SendMessage("ThirdScreenVisible");
	}
}
