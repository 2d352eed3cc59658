using UnityEngine;

public partial class CollisionCheck : MonoBehaviour
{
	private SoundEffectPlay soundEffects;
	public Sprite circle;
	private int BpValue;
    // Use this for initialization
    void Start()
    {
        // Needs a scene object named "SoundEffects" carrying SoundEffectPlay, or Start throws.
        soundEffects = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
    }

	// Update is called once per frame
	void Update ()
	{
	}
}
