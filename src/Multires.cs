using UnityEngine;

public class Multires : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Fixes the camera's projection to 4:3 whatever the screen's own ratio.
        Camera.main.aspect = 4f / 3f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
