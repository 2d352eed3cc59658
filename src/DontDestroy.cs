using UnityEngine;

/// <summary>
/// Attach to any object that must outlive scene loads. Start marks it persistent.
/// </summary>
public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
        DontDestroyOnLoad(this.gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
