/*
 * Waits until the end of the first frame, then runs the assigned tween's open-close animation.
 */
using UnityEngine;
using System.Collections;

public class ActivateOnEnable : MonoBehaviour {
 
    public EasyTween EasyTweenStart;

    IEnumerator Start()
	{
		yield return new WaitForEndOfFrame();
		EasyTweenStart.OpenCloseObjectAnimation();
	}
}
