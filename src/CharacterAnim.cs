/*
 * Shows the selected character and makes it blink. Start activates Screen1Character at
 * CharacterSelect - 1, and eyeCloseAnimation then runs every 1.8 s starting at 0.5 s; each call
 * shows the EyeClose image from 0.5 s to 0.9 s after it starts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CharacterAnim : MonoBehaviour 
{	
	public GameObject[] Screen1Character;
	public GameObject[] Screen2Character;
	public GameObject[] Screen3Character;

	// Use this for initialization
	void Start () 
	{
		Screen1Character[StaticVariables.CharacterSelect - 1].SetActive(true);
		InvokeRepeating("eyeCloseAnimation", 0.5f, 1.8f);
	}
	
	public void eyeCloseAnimation()
	{
		StartCoroutine("EyesAnim");
	}
	
	IEnumerator EyesAnim()
	{
		yield return new WaitForSeconds(0.5f);
		
		GameObject.Find("EyeClose").GetComponent<Image> ().enabled = true;

		yield return new WaitForSeconds(0.4f);
		
		GameObject.Find("EyeClose").GetComponent<Image> ().enabled = false;
	}

	/// <summary>
	/// Stops future blinks, but a blink already running still completes.
	/// </summary>
	public void EyeCloseAnimStop()
	{
		CancelInvoke ("eyeCloseAnimation");
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void Screen2CharacterActive()
	{
		Screen2Character [StaticVariables.CharacterSelect - 1].SetActive (true);
	}
}
