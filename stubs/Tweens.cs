// Replacement for the NGUI-style tweens the scripts call (UITweener, TweenPosition, TweenScale, TweenRotation),
// written from their callers: enabling a tween plays it, after its delay, from `from` to `to` over its duration.
// A finished Once tween disables itself and calls its finished callbacks; Loop starts over, PingPong turns back.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public enum Method { Linear, BounceIn }

    public Style style = Style.Once;
    public Method method = Method.Linear;
    public float duration = 1f;
    public float delay;

    float factor, direction = 1, waited;
    List<Action> onFinished = new List<Action>();

    public void AddOnFinished(Action callback) { onFinished.Add(callback); }
    public void PlayForward() { Play(1); }
    public void PlayReverse() { Play(-1); }

    void Play(float towards)
    {
        direction = towards;
        enabled = true;
    }

    /// <summary>Enabling a tween that stands at its end plays it again from its start.</summary>
    internal override void EnabledChanged()
    {
        if (!enabled) return;
        waited = 0;
        if (direction > 0 ? factor >= 1 : factor <= 0) factor = direction > 0 ? 0 : 1;
    }

    void Update()
    {
        if (waited < delay) { waited += Time.deltaTime; return; }
        factor += direction * Time.deltaTime / Math.Max(duration, 1e-4f);
        bool finished = false;
        if (factor > 1 || factor < 0)
        {
            if (style == Style.Loop) factor -= (float)Math.Floor(factor);
            else if (style == Style.PingPong) { direction = -direction; factor = factor > 1 ? 2 - factor : -factor; }
            else { factor = Math.Min(Math.Max(factor, 0), 1); finished = true; }
        }
        Sample(method == Method.BounceIn ? BounceIn(factor) : factor);
        if (!finished) return;
        enabled = false;
        foreach (Action callback in onFinished.ToArray()) callback();
    }

    static float BounceIn(float t)
    {
        t = 1 - t;
        float bounce = t < 1 / 2.75f ? 7.5625f * t * t
            : t < 2 / 2.75f ? 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f
            : t < 2.5f / 2.75f ? 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f
            : 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
        return 1 - bounce;
    }

    protected abstract void Sample(float t);

    internal override Component CloneFor(GameObject owner)
    {
        UITweener copy = (UITweener)base.CloneFor(owner);
        copy.onFinished = new List<Action>(onFinished);
        return copy;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float t) { transform.localPosition = Vector3.Lerp(from, to, t); }
}

public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1, 1, 1), to = new Vector3(1, 1, 1);
    protected override void Sample(float t) { transform.localScale = Vector3.Lerp(from, to, t); }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float t) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, t)); }
}
