/*
 * Plays short one-shot clips on this object's AudioSource, chosen by an index and optionally
 * delayed. audioClipSound stores the index and schedules audioplaysound with Invoke, which maps
 * indexes 0 to 14 to the clips in their declared order.
 */
using UnityEngine;

public class SoundEffectPlay : MonoBehaviour {

	public AudioClip buttonSound;
    public AudioClip choose_character;
    public AudioClip oxygen_mask;
    public AudioClip Ear_bud;
    public AudioClip Camera_attach;
    public AudioClip Heart_Beat;
    public AudioClip scissor_plier;
    public AudioClip dropper;
    public AudioClip Stitches;
    public AudioClip scissor;
    public AudioClip bones_attach;
    public AudioClip Bandage;
    public AudioClip Blood_pressure;
    public AudioClip gel_ointment;
    public AudioClip motor;
	
	/// <summary>
	/// Holds only the most recent index, and audioplaysound reads it when the Invoke fires rather
	/// than when it was scheduled. A later call made during a pending delay therefore changes which
	/// clip the earlier one plays.
	/// </summary>
	private int number;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		}
	
	/// <summary>
	/// Every caller in the shown code passes 0 and 0, the button click with no delay.
	/// </summary>
	public void audioClipSound(int no,float delay)
	{
	number = no;
		Invoke("audioplaysound",delay);
	}
	
	public void audioplaysound()
	{	
		// Indexes outside 0 to 14 play nothing. PlayOneShot lets clips overlap instead of cutting
		// off a clip that is still playing.
		if(number == 0)
		{
			this.audio.PlayOneShot(buttonSound);
		}
       else  if (number == 1)
        {
            this.audio.PlayOneShot(choose_character);
        }
        else if (number == 2)
        {
            this.audio.PlayOneShot(oxygen_mask);
        }
        else if (number == 3)
        {
            this.audio.PlayOneShot(Ear_bud);
        }
        else if (number == 4)
        {
            this.audio.PlayOneShot(Camera_attach);
        }
        else if (number == 5)
        {
            this.audio.PlayOneShot(Heart_Beat);
        }
        else if (number == 6)
        {
            this.audio.PlayOneShot(scissor_plier);
        }
        else if (number == 7)
        {
            this.audio.PlayOneShot(dropper);
        }
        else if (number == 8)
        {
            this.audio.PlayOneShot(Stitches);
        }
        else if (number == 9)
        {
            this.audio.PlayOneShot(scissor);
        }
        else if (number == 10)
        {
            this.audio.PlayOneShot(bones_attach);
        }
        else if (number == 11)
        {
            this.audio.PlayOneShot(Bandage);
        }
        else if (number == 12)
        {
            this.audio.PlayOneShot(Blood_pressure);
        }
        else if (number == 13)
        {
            this.audio.PlayOneShot(gel_ointment);
        }
        else if (number == 14)
        {
            this.audio.PlayOneShot(motor);
        }

    
			
		}
	}
