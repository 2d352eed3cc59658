/*
 * Lets a tool sprite be dragged with the mouse and applies per-object behaviour picked by the
 * object's name; the tag NotMove disables both the drag and those actions. Unity only sends these
 * mouse events to objects with a collider. Pressing starts the hair trimmer or hides a hint,
 * dragging follows the cursor, and releasing tweens the chip stick or wax tool back to a fixed
 * local spot.
 */
using UnityEngine;
using System.Collections;

public class ToolMove : MonoBehaviour {

    GameObject imageToMove;
    bool tweenDestroy = true;

    // Use this for initialization
    void Start ()
    {
	
	}

    void OnMouseDown()
    {
        Debug.Log("Down!");

        if (transform.gameObject.tag != "NotMove" && transform.gameObject.name=="HairMachineMove")
        {
         
            GameObject.Find("ControllerObject").SendMessage("MaskShow");

            gameObject.GetComponent<BoxCollider2D>().enabled = true;

            // The sound is only started when it is not already playing, so repeated presses do not
            // restart it.
            if (!GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Play(); 
            }
          
        }

        else if (transform.gameObject.tag != "NotMove" && transform.gameObject.name == "WaxMachineTray")
        {
            GameObject.Find("ArrowHint").GetComponent<UnityEngine.UI.Image>().enabled = false;
            
        }
    }

    void OnMouseDrag()
    {
        if (transform.gameObject.tag != "NotMove")
        {
            // The z of 100 is the distance from the camera given to ScreenToWorldPoint, which sets
            // the depth at which the tool is placed.
            transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 100));
        }
    }

    void OnMouseUp()
    {
        if (transform.gameObject.tag != "NotMove" && transform.gameObject.name == "ChipStickMove")
        {
            // Returns the tool in 0.25 s to the given local position.
            iTween.MoveTo(transform.gameObject, iTween.Hash("position", new Vector3(-0.01f, -3.81f, 100f), "time", 0.25, "islocal", true));
            
        }
        else if (transform.gameObject.tag != "NotMove" && transform.gameObject.name == "WaxToolMove")
        {
            iTween.MoveTo(transform.gameObject, iTween.Hash("position", new Vector3(-0.6f, -3.3f, 100f), "time", 0.25, "islocal", true));

        }
    }

    IEnumerator MoveBack(GameObject obj)
    {
        // The 0.26 s wait ends just past the 0.25 s return tweens in OnMouseUp.
        yield return new WaitForSeconds(0.26f);
        obj.GetComponent<SpriteRenderer>().enabled = false;
        transform.gameObject.GetComponent<SpriteRenderer>().enabled = true;

        StartCoroutine("ButtonViberation", GameObject.Find("HairMachineTray").gameObject);
    }

    IEnumerator ButtonViberation(GameObject obj)
    {
        yield return new WaitForSeconds(0.02f);

        // The flag lets only one pulse run at a time: the scale goes from 1 to 1.2 over 0.1 s and
        // then reverses. ButtonTweenDestroy removes the TweenScale 0.1 s later and reopens the
        // flag.
        if (tweenDestroy)
        {
            tweenDestroy = false;
            obj.gameObject.AddComponent<TweenScale>();
            obj.GetComponent<TweenScale>().from = new Vector2(1, 1);
            obj.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
            obj.GetComponent<TweenScale>().duration = 0.1f;
            obj.GetComponent<TweenScale>().enabled = true;
            yield return new WaitForSeconds(0.1f);
            obj.GetComponent<TweenScale>().PlayReverse();
            StartCoroutine("ButtonTweenDestroy", obj.gameObject);

        }
    }

    IEnumerator ButtonTweenDestroy(GameObject gobject)
    {
        yield return new WaitForSeconds(0.1f);
        Destroy(gobject.GetComponent<TweenScale>());
        tweenDestroy = true;

    }

    // Update is called once per frame
    void Update () {
	
	}
}
