// The start: plays the host's part for the first scene, MainMenu. It builds the objects that
// MainMenuScript looks up, wires the fade's end to MainMenuScript.LoadScene, runs frames, taps Play as
// the Play button's click would, and prints what happened.
using System;
using System.Linq;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Each call makes a new GameObject, which adds itself to the host's object list, and adds T to
    /// it. A script's Awake runs inside AddComponent, before this returns.
    /// </summary>
    static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    static void Main()
    {
        // Clears the shared statics first, so the printed counts start at zero and loadedLevelName
        // starts as the empty string that the final wait tests.
        Host.Reset();
        SoundEffectPlay sounds = Add<SoundEffectPlay>("SoundEffects");
        AudioSource effects = sounds.gameObject.AddComponent<AudioSource>();
        sounds.buttonSound = new AudioClip { name = "button click" };
        AudioSource music = Add<AudioSource>("BackgroundMusic");
        string[] buttons = { "PlayButton", "RateusButton", "MoreAppsButton" };
        for (int i = 0; i < buttons.Length; i++)
        {
            TweenPosition slide = Add<TweenPosition>(buttons[i]);
            // Button i starts 600 units left of its resting place and 100·i below the first
            // button: for i = 2, it goes from (-600, -200) to (0, -200).
            slide.from = new Vector3(-600, -100 * i);
            slide.to = new Vector3(0, -100 * i);
            slide.enabled = false;
        }
        Add<Image>("eyeClose").enabled = false;
        MainMenuScript menu = Add<MainMenuScript>("MainMenu");
        menu.FadeObject = Add<EasyTween>("FadeObject").gameObject;
        // EasyTween calls animationEnd only when a fade-in ends. So LoadScene runs after the
        // fade's second OpenCloseObjectAnimation, not its first.
        menu.FadeObject.GetComponent<EasyTween>().animationEnd = menu.LoadScene;

        Host.Run(3);
        Console.WriteLine("Music playing: " + music.isPlaying);
        foreach (string button in buttons)
            Console.WriteLine(button + " slid in to " + GameObject.Find(button).transform.localPosition
                + " (tween " + (GameObject.Find(button).GetComponent<TweenPosition>().enabled ? "running" : "done") + ")");
        Console.WriteLine("Interstitials cached: " + Chartboost.cacheRequests + ", shown: " + Chartboost.interstitialsShown);

        Console.WriteLine("Tapping Play");
        menu.PlayButtonPress();
        // Application.LoadLevel only marks the level. The name changes when the host loads the
        // level at a frame's end, so this waits at most 250 frames for the load itself, and its
        // result is ignored.
        Host.RunUntil(() => Application.loadedLevelName != "", 5);
        Console.WriteLine("Sounds played: " + string.Join(", ", effects.playedOneShots.Select(c => c.name)));
        Console.WriteLine("Level asked for next: " + Application.loadedLevelName);
    }
}
