// Replacement for EasyTween's screen fade, written from its callers: each scene starts with its fade object
// shown; the first OpenCloseObjectAnimation fades it away and deactivates it at the end; the next one (after
// the caller's own SetActive(true)) fades it in and, when that ends, calls the end handler the scene wires.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class EasyTween : MonoBehaviour
{
    const float fadeTime = 0.5f;
    /// <summary>Whether the last call faded the object in (it starts shown).</summary>
    public bool shown { get; private set; } = true;

    /// <summary>Wired by the scene: the screen's LoadScene or FadeAnimFinish.</summary>
    public Action animationEnd;

    public void OpenCloseObjectAnimation()
    {
        shown = !shown;
        StartCoroutine(Fade(shown));
    }

    IEnumerator Fade(bool fadingIn)
    {
        Image cover = GetComponent<Image>();
        if (cover != null) cover.CrossFadeAlpha(fadingIn ? 1 : 0, fadeTime, true);
        yield return new WaitForSeconds(fadeTime);
        if (!fadingIn) gameObject.SetActive(false);
        else if (animationEnd != null) animationEnd();
    }
}
