/*
 * Checks the main menu: the music follows the saved setting, the buttons slide in, one ad is
 * cached and shown, links and network callbacks reach their services, the eyes blink, and Play
 * fades into the category scene. Build saves the music setting and starts the music when it is 1.
 * It also makes the three disabled button tweens, the closed-eye image and the menu, and points
 * the fade's animation end at LoadScene.
 */
using System.Linq;
using ChartboostSDK;
using PelderixAdSdk;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : GameTest
{
    MainMenuScript menu;
    Screen screen;

    void Build(int musicSetting)
    {
        PlayerPrefs.SetInt("Music", musicSetting);
        screen = new Screen();
        // A saved Music of 0 means on, and the menu starts the music. A saved 1 means off, and the
        // menu pauses music that is already playing.
        if (musicSetting == 1) screen.music.Play();
        foreach (string button in new[] { "PlayButton", "RateusButton", "MoreAppsButton" })
            Add<TweenPosition>(button).enabled = false;
        Add<Image>("eyeClose").enabled = false;
        menu = Add<MainMenuScript>("MainMenu");
        menu.FadeObject = screen.fade.gameObject;
        screen.fade.animationEnd = menu.LoadScene;
    }

    [Fact]
    public void SavedMusicOffPausesTheMusic()
    {
        Build(1);
        Host.Frame();
        Assert.False(screen.music.isPlaying);
    }

    [Fact]
    public void MenuPlaysMusicSlidesButtonsShowsOneAdAndPlayLoadsTheCategories()
    {
        Build(0);
        Host.Frame();
        Assert.True(screen.music.isPlaying);
        // PlayButton's tween runs by 1 second, and the other two by 1.3 seconds.
        Host.Run(1);
        Assert.True(Find<TweenPosition>("PlayButton").enabled);
        Assert.False(Find<TweenPosition>("RateusButton").enabled);
        Host.Run(0.3f);
        Assert.True(Find<TweenPosition>("RateusButton").enabled);
        Assert.True(Find<TweenPosition>("MoreAppsButton").enabled);
        Host.Run(3);
        Assert.Equal(1, Chartboost.cacheRequests);
        Assert.Equal(1, Chartboost.interstitialsShown);
        Assert.Null(GameObject.Find("Fade"));

        menu.MoreApps();
        menu.RateApp();
        Assert.Equal(new[] { AdNetworkID_Android.MORE_APPS_URL, AdNetworkID_Android.RateApp_URL }, Host.openedUrls);

        menu.PlayButtonPress();
        Host.Frame();
        // Three button sounds are expected, one for each of the three menu calls above.
        Assert.Equal(Enumerable.Repeat(screen.sounds.buttonSound, 3), screen.effects.playedOneShots);
        Assert.True(menu.FadeObject.activeSelf);
        Assert.True(Host.RunUntil(() => Application.loadedLevelName == "SelectionCategory", 1));
        Assert.Empty(Host.errors);
    }

    [Fact]
    public void NetworkCallbacksInitTheAdsAndTheEyesBlinkOnce()
    {
        Build(0);
        menu.NetworkCallSuccess("config");
        Assert.Equal("config", MelrovikAds.initData);
        // A failure clears initData to null and still counts as an init, for two inits in all.
        menu.NetworkCallFailure("offline");
        Assert.Null(MelrovikAds.initData);
        Assert.Equal(2, MelrovikAds.initCount);

        Host.Frame();
        menu.eyeCloseAnimation();
        Image eye = Find<Image>("eyeClose");
        // The eye is hidden at 0.48 seconds, shown by 0.52 and hidden again by 0.80.
        Host.Run(0.48f);
        Assert.False(eye.enabled);
        Host.Run(0.04f);
        Assert.True(eye.enabled);
        Host.Run(0.28f);
        Assert.False(eye.enabled);
    }
}
