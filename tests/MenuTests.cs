/*
 * Tests the category, procedure and character selection screens, and the music button, settings
 * slide and sound player they share. Categories, Procedures and Characters each start a new
 * Screen, make the objects the script works with and add the script. Where there is a fade, they
 * point its animation end at the script; then they run one frame, so the tests can call handlers
 * at once. Several tests rebuild a screen more than once. loads keeps growing across those
 * rebuilds, so the checks read its last entry.
 */
using System;
using System.Linq;
using GSSAndroidInApp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    Screen screen;

    CategorySelection Categories()
    {
        screen = new Screen();
        // These are bare objects; later checks expect unlocking or going back to remove some of
        // them.
        foreach (string name in new[] { "UnlockCoinsButton", "UnlockInAppButton", "AppTrackerAndroid", "Chartboost" }) Obj(name);
        // Button2, the plastic category, and Button3, the heart category, start locked.
        Add<Button>("Button2").interactable = Add<Button>("Button3").interactable = false;
        CategorySelection categories = Add<CategorySelection>("Categories");
        categories.FadeObj = screen.fade.gameObject;
        screen.fade.animationEnd = categories.FadeAnimFinish;
        Host.Frame();
        return categories;
    }

    GamePlaySelection Procedures(int category)
    {
        StaticVariables.SelectedCategory = category;
        screen = new Screen();
        GamePlaySelection procedures = Add<GamePlaySelection>("Procedures");
        procedures.GeneralCategory = Screen.Hidden("GeneralCategory");
        procedures.PlasticSurgeryCategory = Screen.Hidden("PlasticSurgeryCategory");
        procedures.HeartSurgeryCatergory = Screen.Hidden("HeartSurgeryCatergory");
        // On the plastic panel, Button2 and Button3 are the Lips and Scar procedures, and both
        // start locked.
        Obj("UnlockCoinsButton1", procedures.PlasticSurgeryCategory);
        Obj("UnlockCoinsButton2", procedures.PlasticSurgeryCategory);
        Add<Button>("Button2", procedures.PlasticSurgeryCategory).interactable = false;
        Add<Button>("Button3", procedures.PlasticSurgeryCategory).interactable = false;
        procedures.FadeObj = screen.fade.gameObject;
        screen.fade.animationEnd = procedures.FadeAnimFinish;
        Host.Frame();
        return procedures;
    }

    CharSelectionScript Characters()
    {
        screen = new Screen();
        Add<TweenPosition>("Character-1").enabled = Add<TweenPosition>("Character-2").enabled = false;
        Add<Button>("char1Select");
        Add<Button>("char2Select");
        CharSelectionScript characters = Add<CharSelectionScript>("Characters");
        Host.Frame();
        return characters;
    }

    [Fact]
    public void CategorySelectionShowsTheCoinsChoosesACategoryAndGoesBack()
    {
        PlayerPrefs.SetInt("TotalCoins", 5);
        CategorySelection categories = Categories();
        // Five coins show as "05", padded to two digits.
        Assert.Equal("05", Find<Text>("coinsQuantity").text);
        Assert.Equal(new[] { "LevelSuccess" }, AlternateAdCall.placements);
        Host.Run(1);
        // Picking category 3 stores 3, but the load a second later is "GeneralCategory".
        categories.SelectedCategory(3);
        Assert.Equal(3, StaticVariables.SelectedCategory);
        Host.Run(1);
        Assert.Equal(new[] { "GeneralCategory" }, loads);

        categories = Categories();
        // The three persisted objects must be destroyed by going back to the main menu;
        // Assert.False on each checks that it is gone.
        GameObject[] kept = { GameObject.Find("BackgroundMusic"), GameObject.Find("AppTrackerAndroid"), GameObject.Find("Chartboost") };
        foreach (GameObject o in kept) UnityEngine.Object.DontDestroyOnLoad(o);
        categories.backButton();
        Host.Frame();
        Assert.All(kept, o => Assert.False(o));
        Assert.Equal("MainMenu", loads.Last());
    }

    [Fact]
    public void PlasticUnlocksForSixHundredCoinsAndHeartOnlyThroughAPurchase()
    {
        // 599 coins are one short of the 600 the unlock costs, so nothing changes; with 650 it
        // unlocks and leaves 50.
        PlayerPrefs.SetInt("TotalCoins", 599);
        CategorySelection categories = Categories();
        categories.UnlockPlasticSurgeryButton();
        Assert.False(Find<Button>("Button2").interactable);
        Assert.Equal(599, PlayerPrefs.GetInt("TotalCoins"));
        PlayerPrefs.SetInt("TotalCoins", 650);
        categories.UnlockPlasticSurgeryButton();
        Assert.True(Find<Button>("Button2").interactable);
        Assert.Null(GameObject.Find("UnlockCoinsButton"));
        Assert.Equal("50", Find<Text>("coinsQuantity").text);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockPlasticSurgeryScreen"));

        // The first heart press only requests a purchase. After the purchase is marked paid, a
        // second press unlocks it.
        categories.UnlockHeartSurgeryButton();
        Assert.Single(AndroidInAppPurchases.requests);
        Assert.False(Find<Button>("Button3").interactable);
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockHeartSurgeryScreen"));
        AndroidInAppPurchases.SetPaidForTest(true);
        categories.UnlockHeartSurgeryButton();
        Assert.True(Find<Button>("Button3").interactable);
        Assert.Null(GameObject.Find("UnlockInAppButton"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockHeartSurgeryScreen"));

        // After a reload, both unlocks come back from PlayerPrefs and the unlock buttons stay
        // gone.
        Application.LoadLevel("SelectionCategory");
        Host.Frame();
        Categories();
        Assert.True(Find<Button>("Button2").interactable && Find<Button>("Button3").interactable);
        Assert.Null(GameObject.Find("UnlockCoinsButton") ?? GameObject.Find("UnlockInAppButton"));
    }

    [Fact]
    public void ProcedureSelectionShowsTheCategoryPanelUnlocksAndLoadsTheNextScene()
    {
        for (int category = 1; category <= 3; category++)
        {
            GamePlaySelection shown = Procedures(category);
            GameObject[] panels = { shown.GeneralCategory, shown.PlasticSurgeryCategory, shown.HeartSurgeryCatergory };
            // For category 2, the expected active states are false, true, false.
            Assert.Equal(Enumerable.Range(1, 3).Select(i => i == category), panels.Select(p => p.activeSelf));
            shown.HomeButton();
            Host.Frame();
            Assert.Equal("SelectionCategory", loads.Last());
        }

        // With 250 coins, Lips costs 200 and leaves 50, which is too few for Scar, so Scar stays
        // locked.
        PlayerPrefs.SetInt("TotalCoins", 250);
        GamePlaySelection procedures = Procedures(2);
        procedures.UnlockLipsSurgeryGP();
        procedures.UnlockScarSurgeryGP();
        Assert.True(Find<Button>("Button2").interactable);
        Assert.False(Find<Button>("Button3").interactable);
        Assert.Equal("50", Find<Text>("coinsQuantity").text);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockLipsSurgeryGP"));
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockScarSurgeryGP"));

        // A plastic procedure loads its scene directly, PlasticSurgeryLips for 2, and sets
        // character 1 over the 2 set here.
        StaticVariables.CharacterSelect = 2;
        Host.Run(1);
        procedures.SelectedPlasticSurgeryGamePlay(2);
        Host.Run(1);
        Assert.Equal(1, StaticVariables.CharacterSelect);
        Assert.Equal("PlasticSurgeryLips", loads.Last());

        // General and heart picks load CharacterSelection and store the picked number, 3 and 2.
        foreach (Action<GamePlaySelection> choose in new Action<GamePlaySelection>[]
            { p => p.SelectedGeneralGamePlay(3), p => p.SelectedHeartSurgeryGamePlay(2) })
        {
            procedures = Procedures(1);
            Host.Run(1);
            choose(procedures);
            Host.Run(1);
            Assert.Equal("CharacterSelection", loads.Last());
        }
        Assert.Equal(3, StaticVariables.SelectedGeneralCategory);
        Assert.Equal(2, StaticVariables.SelectedHeartSurgeryCategory);
    }

    [Fact]
    public void CharacterPickAfterTheSlideLoadsTheChosenSurgery()
    {
        CharSelectionScript characters = Characters();
        // A pick made before any wait is ignored: three seconds later there is no character
        // change, no sound and no load.
        characters.changeScreen(2);
        Host.Run(3);
        Assert.Equal(1, StaticVariables.CharacterSelect);
        Assert.Empty(screen.effects.playedOneShots);
        Assert.Empty(loads);
        characters.HomeButton();
        Host.Frame();
        Assert.Equal(new[] { "SelectionCategory" }, loads);

        string[] scenes = { "StomachSurgeryGamePlay", "EarSurgeryGamePlay", "KneeSurgeryGamePlay", "KidneySurgeryGamePlay",
            "PlasticSurgeryCheek", "PlasticSurgeryLips", "PlasticSurgeryScar", "BypassSurgery", "AngiographySurgery" };
        for (int i = 0; i < scenes.Length; i++)
        {
            // Index i sets the category and procedure. For example, i 5 gives category 2, plastic
            // procedure 2 and PlasticSurgeryLips, and i 8 gives category 3, heart procedure 2 and
            // AngiographySurgery. Even i picks character 2, odd i character 1.
            StaticVariables.SelectedCategory = i < 4 ? 1 : i < 7 ? 2 : 3;
            StaticVariables.SelectedGeneralCategory = i + 1;
            StaticVariables.SelectedPlasticSurgeryCategory = i - 3;
            StaticVariables.SelectedHeartSurgeryCategory = i - 6;
            characters = Characters();
            Host.Run(1.5f);
            characters.changeScreen(2 - i % 2);
            Host.Frame();
            Assert.Equal(2 - i % 2, StaticVariables.CharacterSelect);
            Assert.Equal(new[] { screen.sounds.choose_character }, screen.effects.playedOneShots);
            // At 2.4 seconds after the pick, the count is still i previous scenes plus the earlier
            // SelectionCategory load, so the new load has not happened; by 2.5 seconds it has.
            Host.Run(2.4f);
            Assert.Equal(i + 1, loads.Count);
            Host.Run(0.1f);
            Assert.Equal(scenes[i], loads.Last());
        }
    }

    [Fact]
    public void MusicToggleAndSettingsSlideWorkOnEveryScreenWithThem()
    {
        // Each entry builds one screen and returns its music and settings handlers; the Shell
        // entry also makes the shell the screen the checks read.
        Func<(Action<RectTransform> music, Action settings)>[] screens =
        {
            () => { CategorySelection c = Categories(); return (c.musicButton, c.settingBtnClick); },
            () => { GamePlaySelection p = Procedures(1); return (p.musicButton, p.settingBtnClick); },
            () => { CharSelectionScript c = Characters(); return (c.musicButton, c.settingBtnClick); },
            () => { Shell s = new Shell(); screen = s; Host.Frame(); return (s.tool.musicButton, s.tool.settingBtnClick); },
        };
        foreach (var build in screens)
        {
            // The engine is emptied before each build, so objects from the previous screen cannot
            // be found.
            Host.Reset();
            var (music, settings) = build();
            Image sound = Find<Image>("SoundButton");
            Assert.Equal("Selection-Category/sound-on", sound.sprite.name);
            // Music 1 means off: the first press pauses the music and shows sound-off, and the
            // second plays it and shows sound-on.
            music(null);
            Assert.False(screen.music.isPlaying);
            Assert.Equal(1, PlayerPrefs.GetInt("Music"));
            Assert.Equal("Selection-Category/sound-off", sound.sprite.name);
            music(null);
            Assert.True(screen.music.isPlaying);
            Assert.Equal(0, PlayerPrefs.GetInt("Music"));
            Assert.Equal("Selection-Category/sound-on", sound.sprite.name);

            Button setting = Find<Button>("SettingButton");
            // Two presses: the first slides HomeButton to y 300 and SoundButton to y 200, and the
            // second slides both back to y 400.
            foreach (var (home, soundY) in new[] { (300f, 200f), (400f, 400f) })
            {
                settings();
                Assert.False(setting.interactable);
                // The button is off during the slide: still off at 0.5 seconds and back on by 0.7,
                // when no tween is left on either button.
                Host.Run(0.5f);
                Assert.False(setting.interactable);
                Host.Run(0.2f);
                Assert.True(setting.interactable);
                Assert.Equal(new Vector3(260, home), GameObject.Find("HomeButton").transform.localPosition);
                Assert.Equal(new Vector3(260, soundY), sound.transform.localPosition);
                Assert.Null(Find<TweenPosition>("HomeButton") ?? Find<TweenPosition>("SoundButton"));
            }
            Assert.Empty(Host.errors);
        }
    }

    [Fact]
    public void SoundEffectPlayPlaysTheClipOfTheIndexAfterTheDelay()
    {
        screen = new Screen();
        // Every AudioClip among SoundEffectPlay's public fields, fifteen in all, in the order
        // GetFields returns them.
        AudioClip[] clips = typeof(SoundEffectPlay).GetFields().Select(f => f.GetValue(screen.sounds)).OfType<AudioClip>().ToArray();
        Assert.Equal(15, clips.Length);
        // Clip 4 with a 0.5 second delay: nothing has played at 0.48 seconds, and it has played by
        // 0.52.
        screen.sounds.audioClipSound(4, 0.5f);
        Host.Run(0.48f);
        Assert.Empty(screen.effects.playedOneShots);
        Host.Run(0.04f);
        Assert.Equal(new[] { clips[4] }, screen.effects.playedOneShots);

        screen.effects.playedOneShots.Clear();
        // Range(-1, 17) gives -1 to 15. Only 0 to 14 may play, so the out-of-range -1 and 15 must
        // add nothing.
        foreach (int index in Enumerable.Range(-1, 17))
        {
            screen.sounds.audioClipSound(index, 0);
            Host.Frame();
        }
        Assert.Equal(clips, screen.effects.playedOneShots);
    }
}
