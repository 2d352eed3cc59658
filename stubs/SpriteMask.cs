// Plain stand-in for the sprite-masking scripts the game calls: masking is rendering, and nothing is drawn here.
using UnityEngine;

public class SpriteMask : MonoBehaviour
{
    public static void updateFor(Transform transform) { }
}

public class SpriteMaskingPart : MonoBehaviour { }
