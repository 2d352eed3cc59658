using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Builds a surgery scene from a short description and plays it the way a player does: the handlers the
/// scene wires are called with the pointer on the target, and the stand-in's physics fires the triggers.
/// </summary>
public abstract class SurgeryTest : GameTest
{
    internal Shell shell;
    readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
    int placed;

    protected SurgeryTest() { shell = new Shell(); }

    /// <summary>Leaves through the popup's way on, as its button does, and builds the shell of the next scene.</summary>
    protected void LeaveThroughThePopup()
    {
        tool.GotoStageSelectScene();
        int loaded = loads.Count;
        Assert.True(Host.RunUntil(() => loads.Count > loaded, 5), "no level loaded");
        made.Clear();
        AlternateAdCall.placements.Clear();
        shell = new Shell();
    }

    protected TouchTool tool { get { return shell.tool; } }

    /// <summary>Set where the scene wires the trays' drags to TouchToolsHeart rather than TouchTool.</summary>
    protected TouchToolsHeart heart;

    void BeginDrag(RectTransform held) { if (heart) heart.BeginDrag(held); else tool.BeginDrag(held); }
    void Drag(RectTransform held) { if (heart) heart.Drag(held); else tool.Drag(held); }
    void EndDrag(RectTransform held) { if (heart) heart.EndDrag(held); else tool.EndDrag(held); }

    /// <summary>
    /// Each line is "Parent > Child Child ..." (a parent not made before is a new root object). A child is
    /// its name with, after a colon, letters for what it holds: i Image, o Image off, f Image with an empty
    /// fill, c CollisionCheck with a box, e CollisionDetectHeart with a box, b a box, d its box off, r a
    /// Rigidbody2D with a box (a moving tool, which stays where its parent is), n tagged NotMove, h inactive,
    /// t TweenPosition off, s TweenScale off, w TweenRotation off, a AudioSource, p ParticleSystem, u Button,
    /// x Text, m ToolMove. Other objects with a box stand apart on a wide circle, so that nothing touches
    /// before it is dragged there and nothing crosses another on its way home.
    /// </summary>
    protected void Scene(string description)
    {
        foreach (string line in description.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            string[] sides = line.Split('>');
            GameObject parent = Made(sides[0].Trim()) ?? (made[sides[0].Trim()] = new GameObject(sides[0].Trim()));
            foreach (string token in sides[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = token.Split(':');
                GameObject go = made[parts[0]] = Obj(parts[0], parent);
                string flags = parts.Length > 1 ? parts[1] : "";
                if (flags.IndexOfAny("iof".ToCharArray()) >= 0) go.AddComponent<Image>().enabled = !flags.Contains('o');
                if (flags.Contains('f')) go.GetComponent<Image>().fillAmount = 0;
                if (flags.IndexOfAny("cebrd".ToCharArray()) >= 0)
                {
                    BoxCollider2D box = go.AddComponent<BoxCollider2D>();
                    box.size = new Vector2(50, 50);
                    box.enabled = !flags.Contains('d');
                }
                if (flags.IndexOfAny("cebd".ToCharArray()) >= 0)
                {
                    double angle = 0.02 * ++placed;
                    go.transform.position = new Vector3((float)(50000 * Math.Cos(angle)), (float)(50000 * Math.Sin(angle)));
                }
                if (flags.Contains('c')) go.AddComponent<CollisionCheck>();
                if (flags.Contains('e')) go.AddComponent<CollisionDetectHeart>();
                if (flags.Contains('r')) go.AddComponent<Rigidbody2D>();
                if (flags.Contains('n')) go.tag = "NotMove";
                if (flags.Contains('t')) go.AddComponent<TweenPosition>().enabled = false;
                if (flags.Contains('s')) go.AddComponent<TweenScale>().enabled = false;
                if (flags.Contains('w')) go.AddComponent<TweenRotation>().enabled = false;
                if (flags.Contains('a')) go.AddComponent<AudioSource>();
                if (flags.Contains('p')) go.AddComponent<ParticleSystem>();
                if (flags.Contains('u')) go.AddComponent<Button>();
                if (flags.Contains('x')) go.AddComponent<Text>();
                if (flags.Contains('m')) go.AddComponent<ToolMove>();
                if (flags.Contains('h')) go.SetActive(false);
            }
        }
    }

    /// <summary>The screens, named Screen1 to Screen3, set on TouchTool, the later ones hidden; then the first frame runs.</summary>
    protected void Screens()
    {
        tool.FirstScreen = Made("Screen1");
        (tool.SecondScreen = Made("Screen2")).SetActive(false);
        if (Made("Screen3")) (tool.ThirdScreen = Made("Screen3")).SetActive(false);
        Host.Frame();
    }

    /// <summary>The object of that name made by Scene, active or not (the last one where names repeat).</summary>
    protected GameObject Made(string name)
    {
        GameObject go;
        return made.TryGetValue(name, out go) ? go : null;
    }

    protected static RectTransform Rect(string name) { return GameObject.Find(name).GetComponent<RectTransform>(); }
    protected static string Tag(string name) { return GameObject.Find(name).tag; }

    /// <summary>Screen 1's BP and heartbeat trays, tools and targets (the heartbeat's target is the scene's).</summary>
    protected static string Opening(string screen)
    {
        return screen + " > BpToolTray:i movingBP:rh BpCollider:c BPText:x HeartBeatTray:in movingHeartBeat:rh HeartBeat:t HandHint:ot";
    }

    /// <summary>The opening of screen 1 (BP, then the heartbeat on the given collider), up to the tray it unlocks.</summary>
    protected void PlayTheOpening(string heartCollider, string next)
    {
        tool.MovingBP = Made("movingBP");
        tool.MovingHeartBeat = Made("movingHeartBeat");
        DragOnto("BpToolTray", "BpCollider");
        Unlocks("HeartBeatTray");
        Assert.Equal("120", Find<Text>("BPText").text);
        DragOnto("HeartBeatTray", heartCollider);
        Unlocks(next);
    }

    /// <summary>
    /// Reaches for the tray (a last tool may still be flying home), begins a drag on it, drags onto the
    /// target, lets the physics run, and lets go.
    /// </summary>
    protected void DragOnto(string tray, string target)
    {
        Host.Run(0.3f);
        RectTransform held = Rect(tray);
        BeginDrag(held);
        Input.mousePosition = GameObject.Find(target).transform.position;
        Drag(held);
        Host.Frame();
        EndDrag(held);
    }

    /// <summary>Drags the tray's tool onto the target and off again, the given number of times, lets go and waits for it to fly home.</summary>
    protected void Rub(string tray, string target, int times)
    {
        RectTransform held = Rect(tray);
        BeginDrag(held);
        for (int i = 0; i < times; i++)
        {
            Input.mousePosition = GameObject.Find(target).transform.position;
            Drag(held);
            Host.Frame();
            Input.mousePosition = new Vector3(0, -60000);
            Drag(held);
            Host.Frame();
        }
        EndDrag(held);
        Host.Run(0.3f);
    }

    /// <summary>Presses a ToolMove tool, drags it over each target for a frame, and lets go.</summary>
    protected static void MouseDrag(string toolName, params string[] targets)
    {
        GameObject held = GameObject.Find(toolName);
        held.SendMessage("OnMouseDown");
        foreach (string target in targets)
        {
            Input.mousePosition = GameObject.Find(target).transform.position;
            held.SendMessage("OnMouseDrag");
            Host.Frame();
        }
        held.SendMessage("OnMouseUp");
        Host.Run(0.3f);
    }

    /// <summary>Begins a drag on the tray and holds its tool on each target in turn for the given time, then lets go.</summary>
    protected void Hold(string tray, float seconds, params string[] targets)
    {
        Host.Run(0.3f);
        RectTransform held = Rect(tray);
        BeginDrag(held);
        foreach (string target in targets)
        {
            Input.mousePosition = GameObject.Find(target).transform.position;
            Drag(held);
            Host.Run(seconds);
        }
        EndDrag(held);
    }

    static string Errors { get { return string.Join("\n", Host.errors); } }

    protected static void Unlocks(string tray, float seconds = 10)
    {
        Assert.True(Host.RunUntil(() => GameObject.Find(tray) && GameObject.Find(tray).tag == "Untagged", seconds), tray + " stays locked " + Errors);
    }

    protected static void Shows(GameObject screen, float seconds = 5)
    {
        Assert.True(Host.RunUntil(() => screen.activeSelf, seconds), screen.name + " is not shown " + Errors);
    }

    /// <summary>The end of every surgery: 200 coins more, shown, the balloons out and the interstitial asked for.</summary>
    protected static void EndsWithThePopup(int coinsBefore)
    {
        Assert.True(Host.RunUntil(() => AlternateAdCall.placements.Contains("Pause"), 15), "no final popup " + Errors);
        Assert.Equal(coinsBefore + 200, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(string.Format("{0:00}", coinsBefore + 200), Find<Text>("coinsQuantity").text);
        for (int i = 1; i <= 5; i++) Assert.True(Find<Image>("Balloon" + i).enabled);
        Assert.True(Host.errors.Count == 0, Errors);
    }
}
