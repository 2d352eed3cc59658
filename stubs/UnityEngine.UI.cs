// Engine stand-in: the UnityEngine.UI components that the game's scripts call. Nothing is drawn; an Image
// keeps its alpha so that fades can be followed.
using System.Collections;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        Coroutine fade;

        /// <summary>What CrossFadeAlpha moves (Unity keeps it on the canvas renderer).</summary>
        public float alpha { get; private set; } = 1;

        /// <summary>Moves the alpha to its target over the duration; at once on an inactive object, as in Unity.</summary>
        public void CrossFadeAlpha(float target, float duration, bool ignoreTimeScale)
        {
            StopCoroutine(fade);
            if (duration <= 0 || !gameObject.activeInHierarchy) alpha = target;
            else fade = StartCoroutine(Fade(alpha, target, duration));
        }

        IEnumerator Fade(float start, float target, float duration)
        {
            for (float t = 0; t < duration; t += Time.deltaTime)
            {
                alpha = start + (target - start) * t / duration;
                yield return null;
            }
            alpha = target;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable { }
}
