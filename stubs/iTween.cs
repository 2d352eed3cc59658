// Replacement for iTween, written from its callers: MoveTo ("position" or "x", "islocal"/"isLocal"), RotateTo
// ("z") and ScaleTo ("x" or "scale"), each with "time" and "delay", move the object there over the time. A new
// tween of the same kind on an object replaces the one running there.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    enum Kind { Move, Rotate, Scale }

    Kind kind;
    Hashtable args;
    bool local, begun;
    float time, delay, elapsed;
    Vector3 start, target;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        // An odd last argument is dropped here; iTween logs an error for an odd count and returns
        // null.
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, Kind.Move, args); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, Kind.Rotate, args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, Kind.Scale, args); }

    static void Launch(GameObject target, Kind kind, Hashtable args)
    {
        foreach (iTween running in target.components.OfType<iTween>().Where(t => t.kind == kind)) Destroy(running);
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.local = Equals(args["islocal"] ?? args["isLocal"], true);
        tween.time = Number(args, "time");
        tween.delay = Number(args, "delay");
    }

    static float Number(Hashtable args, string key) { return args[key] == null ? 0 : Convert.ToSingle(args[key]); }

    Vector3 Current
    {
        get
        {
            if (kind == Kind.Scale) return transform.localScale;
            if (kind == Kind.Rotate) return transform.localEulerAngles;
            return local ? transform.localPosition : transform.position;
        }
        set
        {
            if (kind == Kind.Scale) transform.localScale = value;
            else if (kind == Kind.Rotate) transform.localEulerAngles = value;
            else if (local) transform.localPosition = value;
            else transform.position = value;
        }
    }

    void Begin()
    {
        begun = true;
        start = target = Current;
        string whole = kind == Kind.Move ? "position" : "scale";
        if (args[whole] != null) target = (Vector3)args[whole];
        if (args["x"] != null) target.x = Number(args, "x");
        if (args["z"] != null) target.z = Number(args, "z");
    }

    void Update()
    {
        if (delay > 0) { delay -= Time.deltaTime; return; }
        if (!begun) Begin();
        elapsed += Time.deltaTime;
        // The value moves linearly here, where iTween eases with easeOutExpo by default; a missing
        // "time" gives 0 and an instant jump, where iTween defaults to one second.
        Current = Vector3.Lerp(start, target, time <= 0 ? 1 : Math.Min(elapsed / time, 1));
        if (elapsed >= time) Destroy(this);
    }
}
