/*
 * Plays the Stomach, Kidney, Knee and Ear surgeries to the final popup through the SurgeryTest
 * helpers, and checks that a locked tray ignores a drag. GeneralScene gives Scene the objects of
 * the two screens Stomach, Kidney and Knee share, plus the lines of a third screen. It then sets
 * the tool's moving injection and heartbeat and the start values of the handle and bandage, and
 * calls Screens. The play methods run in order: PlayUpToTheThirdScreen, the third screen's steps,
 * then PlayGelStitchesAndBandage, each checking the screen the one before left showing. Ear builds
 * and plays its own three screens.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GeneralSurgeryTests : SurgeryTest
{
    /// <summary>The first two screens that Stomach, Knee and Kidney share, and the third screen of the surgery.</summary>
    void GeneralScene(string thirdScreen)
    {
        // The third screen's lines are appended to the same string, so all screens of a procedure
        // are built by this one Scene call.
        Scene(@"
            Screen1 > InjectionTray:i HeartBeatTray:in OxygenMaskTray:in CottonTray:ir NeedleTray:inr DripTray:in Tools1:t Tools2:t
            Screen1 > movingInjection:h InjectionColl:c mouthopen:o HandHint:ot InjectionSound:a movingHeartBeat:rh HeartBeatCollider:c
            Screen1 > HeartBeat:t movingOxygenMask:or OxygenColl:c Cylinder:t OxygenParticles CircleHint1:o CottonShade:oc
            Screen1 > CottonSound:a TimerSound:a Watch:o HandHint1b:o Vein:oc DripMove:or DripStand:c
            movingInjection > movingInjection1:r Syringe
            Syringe > handleInjection injectionFill
            OxygenParticles > Oxygen1:p Oxygen2:p
            Watch > WatchHand:o
            DripStand > DripBag:o
            Screen2 > Tools1:t Tools2:t CottonTray2:irt CottonColl:c CottonSound:a CircleHint2:o KnifeTray:in knife:or Cut:fc
            Screen2 > ScissorTray1:in Scissor1:or Scissor1Coll:c ScissorTray2:o Scissor2:or Scissor2Coll:c GelTray:i GelMove:or GelColl:c
            Screen2 > GelCream:o HandHint1b:o Watch:o TimerSound:a GelSpread:i NeedleStitchTray:inr stichCollider1:c stichCollider2:cd
            Screen2 > stichCollider3:cd stichCollider4:cd stichCollider5:cd stichCollider6:cd BandageTray:in BandageMove:or BandageColl:c Bandage:i
            GelCream > GelCreamSpread:s
            Watch > WatchHand:o
            " + thirdScreen);
        // Set between Scene and Screens. The handle starts at local y 91, where the 32 filling
        // drags in PlayUpToTheThirdScreen begin, and the bandage starts with y scale 0.
        tool.movingInjectionGp1 = Made("movingInjection");
        tool.MovingHeartBeat = Made("movingHeartBeat");
        Made("handleInjection").transform.localPosition = new Vector3(0, 91);
        Made("Bandage").transform.localScale = new Vector3(1, 0);
        Screens();
    }

    /// <summary>The third screen of Stomach or Kidney: laser, dropper and sucker, named after the organ.</summary>
    static string LaserDropperSuckerScreen(string organ, string sucker)
    {
        // With organ "Stomach" and sucker "", the names come out as LazerTrayStomach and
        // trayDropperStomach, with a plain SuckerTray and movingSucker; Kidney passes "Kidney" for
        // both, giving SuckerTrayKidney.
        return $@"
            Screen3 > Tools1:t LazerTray{organ}:i movingLazer{organ}:or LazerInjury1a:ic LazerInjury1b:ic LazerInjury1c:ic Hint3:o
            Screen3 > LaserSound:a trayDropper{organ}:in movingDropper{organ}:or DropperInjury1:ic DropperInjury2:ic DropperInjury3:ic
            Screen3 > drop:o SuckerTray{sucker}:in movingSucker{sucker}:or SuckerInjury{sucker}:ic";
    }

    /// <summary>
    /// Knee's third screen has no laser or sucker, only bones, a plate, a clamp tray and a dropper.
    /// </summary>
    const string KneeScreen = @"
        Screen3 > Bones Tray bonePlate:t PlateButton:u CircleHint3:o drop:o bone2b:o bonesCollideKnee:c bone1a:c bone2a:cd bone3a:cd
        Screen3 > bone1:ir bone2:ir bone3:ir bone4:ir bone5:ir bone6:ir bone7:ir Tool1clamp:inr trayDropperKnee:in movingDropperKnee:or
        Screen3 > dropperCollideKnee:c
        movingDropperKnee > DropperTip:o";

    /// <summary>A1 to A8 and B1 to B5: screen 1, then the cut on screen 2, up to the third screen.</summary>
    void PlayUpToTheThirdScreen()
    {
        DragOnto("InjectionTray", "InjectionColl");
        Assert.True(StaticVariables.injHandleBool);
        Host.Run(1);
        for (int i = 0; i < 32; i++) tool.injectionFillingDrag(Rect("handleInjection"));
        // Each later tray is checked with Unlocks before it is dragged, since
        // ALockedTrayIgnoresADrag shows that a drag on a tray still locked changes nothing.
        Unlocks("HeartBeatTray");
        DragOnto("HeartBeatTray", "HeartBeatCollider");
        Unlocks("OxygenMaskTray");
        DragOnto("OxygenMaskTray", "OxygenColl");
        // Both waits allow up to 6 seconds: the cotton drag follows the hint appearing, and the
        // vein press follows veinPressable turning true.
        Assert.True(Host.RunUntil(() => Find<Image>("CircleHint1").enabled, 6));
        DragOnto("CottonTray", "CottonShade");
        Assert.True(Host.RunUntil(() => StaticVariables.veinPressable, 6));
        tool.VeniPointerDown(Rect("Vein"));
        Unlocks("NeedleTray");
        DragOnto("NeedleTray", "Vein");
        Unlocks("DripTray");
        DragOnto("DripTray", "DripStand");
        Shows(tool.SecondScreen);

        DragOnto("CottonTray2", "CottonColl");
        Unlocks("KnifeTray");
        DragOnto("KnifeTray", "Cut");
        // One hundred knife drags, with the mouse stepping down 10 units each time, from y 0 to y
        // -990.
        for (int i = 0; i < 100; i++)
        {
            Input.mousePosition = new Vector3(0, -10 * i);
            tool.KnifeDrag(Rect("knife"));
        }
        Unlocks("ScissorTray1");
        DragOnto("ScissorTray1", "Scissor1Coll");
        // The second scissor tray is already shown once the first scissor is done, so it is
        // dragged with no Unlocks check.
        Assert.True(Find<Image>("ScissorTray2").enabled);
        DragOnto("ScissorTray2", "Scissor2Coll");
        Shows(tool.ThirdScreen);
    }

    /// <summary>D1 to D4: back on screen 2, the gel, six stitches and the bandage, to the final popup.</summary>
    void PlayGelStitchesAndBandage()
    {
        Shows(tool.SecondScreen);
        DragOnto("GelTray", "GelColl");
        Assert.True(Host.RunUntil(() => StaticVariables.gelSpread, 3));
        tool.GelSpreadButton(Rect("GelCream"));
        Unlocks("NeedleStitchTray");
        // Six stitches on colliders 1 to 6. The needle tray is checked as unlocked again after
        // each stitch but the last, after which the bandage tray unlocks instead.
        for (int stitch = 1; stitch <= 6; stitch++)
        {
            DragOnto("NeedleStitchTray", "stichCollider" + stitch);
            if (stitch < 6) Unlocks("NeedleStitchTray");
        }
        Unlocks("BandageTray");
        DragOnto("BandageTray", "BandageColl");
    }

    /// <summary>After the last drop the tray shows its dropper again and the moving one is hidden.</summary>
    static void DropperIsBackOnItsTray(string organ)
    {
        // Both dropper images are checked 0.6 seconds after the final drop.
        Host.Run(0.6f);
        Assert.True(Find<Image>("trayDropper" + organ).enabled);
        Assert.False(Find<Image>("movingDropper" + organ).enabled);
    }

    /// <summary>S1 to S3 or K1 to K3: ten laser passes on each spot, five drops on each (spot 1 last), the sucker, back to screen 2.</summary>
    void PlayLaserDropperSucker(string organ, string sucker)
    {
        foreach (string spot in new[] { "LazerInjury1a", "LazerInjury1b", "LazerInjury1c" }) Rub("LazerTray" + organ, spot, 10);
        // The spots go in the order 2, 3, 1, with five drops each and 0.4 seconds between presses:
        // fifteen drops in all.
        foreach (int spot in new[] { 2, 3, 1 })
        {
            Unlocks("trayDropper" + organ);
            DragOnto("trayDropper" + organ, "DropperInjury" + spot);
            for (int drop = 0; drop < 5; drop++)
            {
                tool.dropperPointerDown(Rect("movingDropper" + organ));
                Host.Run(0.4f);
            }
        }
        DropperIsBackOnItsTray(organ);
        Unlocks("SuckerTray" + sucker);
        DragOnto("SuckerTray" + sucker, "SuckerInjury" + sucker);
    }

    [Fact]
    public void StomachIsPlayedToTheEndAndAgainAfterLeavingThroughThePopup()
    {
        // The run starts with 30 coins. The second popup is checked with 230, which is 200 more
        // than the first popup's 30.
        PlayerPrefs.SetInt("TotalCoins", 30);
        GeneralScene(LaserDropperSuckerScreen("Stomach", ""));
        PlayUpToTheThirdScreen();
        PlayLaserDropperSucker("Stomach", "");
        PlayGelStitchesAndBandage();
        EndsWithThePopup(30);

        LeaveThroughThePopup();
        Assert.Equal("GeneralCategory", loads[loads.Count - 1]);
        // The constructor does not run again, so this second play starts from the static state
        // left by the first play and the popup; only the scene is rebuilt.
        GeneralScene(LaserDropperSuckerScreen("Stomach", ""));
        PlayUpToTheThirdScreen();
        PlayLaserDropperSucker("Stomach", "");
        PlayGelStitchesAndBandage();
        EndsWithThePopup(230);
    }

    [Fact]
    public void KidneyIsPlayedToTheEnd()
    {
        GeneralScene(LaserDropperSuckerScreen("Kidney", "Kidney"));
        PlayUpToTheThirdScreen();
        PlayLaserDropperSucker("Kidney", "Kidney");
        PlayGelStitchesAndBandage();
        EndsWithThePopup(0);
    }

    [Fact]
    public void KneeIsPlayedToTheEnd()
    {
        GeneralScene(KneeScreen);
        PlayUpToTheThirdScreen();
        tool.BonePlateButton(Rect("PlateButton"));
        Assert.False(Find<Button>("PlateButton").interactable);
        for (int bone = 1; bone <= 7; bone++) DragOnto("bone" + bone, "bonesCollideKnee");
        for (int clamp = 1; clamp <= 3; clamp++)
        {
            Unlocks("Tool1clamp");
            DragOnto("Tool1clamp", "bone" + clamp + "a");
            Assert.Equal(clamp, StaticVariables.ClampToolCount);
        }
        Unlocks("trayDropperKnee");
        DragOnto("trayDropperKnee", "dropperCollideKnee");
        for (int drop = 0; drop < 8; drop++)
        {
            tool.dropperPointerDownKnee(Rect("movingDropperKnee"));
            Host.Run(0.4f);
        }
        DropperIsBackOnItsTray("Knee");
        PlayGelStitchesAndBandage();
        EndsWithThePopup(0);
    }

    [Fact]
    public void ALockedTrayIgnoresADrag()
    {
        GeneralScene(LaserDropperSuckerScreen("Stomach", ""));
        // HeartBeatTray is dragged before the injection step unlocks it. The moving heartbeat
        // stays inactive, the tray image stays on, the collider still exists and the tray keeps
        // its "NotMove" tag.
        DragOnto("HeartBeatTray", "HeartBeatCollider");
        Assert.False(tool.MovingHeartBeat.activeSelf);
        Assert.True(Find<Image>("HeartBeatTray").enabled);
        Assert.True(Find<BoxCollider2D>("HeartBeatCollider"));
        Assert.Equal("NotMove", Tag("HeartBeatTray"));
    }

    [Fact]
    public void EarIsPlayedToTheEnd()
    {
        Scene(@"
            Screen1 > OxygenMaskTrayEar:i movingOxygenMaskEar:or OxygenColl:c Cylinder:t OxygenParticles HandHint:ot InjectionTrayPlastic:in
            Screen1 > movingInjectionPlastic:h InjectionCollEar:c mouthopen:o InjectionSound:a MagnifyingTray:in movingMagnifier:or EarColl:c
            OxygenParticles > Oxygen1:p Oxygen2:p
            movingInjectionPlastic > movingInjection:r Syringe
            Syringe > handleInjection injectionFill
            Screen2 > EarBudTray:i movingEarBud:or Hint2:o CottonDirt1:ic CottonDirt2:ic LazerTray:in movingLazer:or LazerInjury1:ic
            Screen2 > LazerInjury2:ic HandHint2:ot LaserSound:a CameraTray:in movingCamera:or CameraColl:c
            Screen3 > Tools1:t ShowerTray:ir ShowerSound:a Hint3:o ShowerInjury1:ic ShowerInjury2:ic ShowerInjury3:ic ShowerInjury4:ic
            Screen3 > ShowerInjury5:ic Lazer1Tray:in movingLazerEar3:or LazerInjury1a:ic LazerInjury1b:ic LazerInjury1c:ic Lazer2Tray:in
            Screen3 > movingLazer2:or LazerInjury2a:ic LazerInjury2b:ic LazerInjury2c:ic LaserSound:a
            ShowerTray > Spray:p");
        tool.movingInjectionGp1 = Made("movingInjectionPlastic");
        Made("handleInjection").transform.localPosition = new Vector3(0, 91);
        // Character 2 is set before Screens, and after the first screen Screen2Character at index
        // 1 must be active.
        StaticVariables.CharacterSelect = 2;
        Screens();

        DragOnto("OxygenMaskTrayEar", "OxygenColl");
        Unlocks("InjectionTrayPlastic");
        DragOnto("InjectionTrayPlastic", "InjectionCollEar");
        Host.Run(1);
        for (int i = 0; i < 32; i++) tool.injectionFillingDrag(Rect("handleInjection"));
        Unlocks("MagnifyingTray");
        DragOnto("MagnifyingTray", "EarColl");
        Shows(tool.SecondScreen);
        Assert.True(shell.characters.Screen2Character[1].activeSelf);

        // The first ear bud drag needs no Unlocks check; the second cleaning spot waits for the
        // tray to unlock again.
        DragOnto("EarBudTray", "CottonDirt1");
        Unlocks("EarBudTray");
        DragOnto("EarBudTray", "CottonDirt2");
        Unlocks("LazerTray");
        Rub("LazerTray", "LazerInjury1", 10);
        Rub("LazerTray", "LazerInjury2", 10);
        Unlocks("CameraTray");
        DragOnto("CameraTray", "CameraColl");
        Shows(tool.ThirdScreen);

        // The shower tray is held rather than dragged, with 0.8 and all five shower spots passed
        // to Hold in one call.
        Hold("ShowerTray", 0.8f, "ShowerInjury1", "ShowerInjury2", "ShowerInjury3", "ShowerInjury4", "ShowerInjury5");
        Unlocks("Lazer1Tray");
        foreach (string spot in new[] { "LazerInjury1a", "LazerInjury1b", "LazerInjury1c" }) Rub("Lazer1Tray", spot, 10);
        Unlocks("Lazer2Tray");
        foreach (string spot in new[] { "LazerInjury2a", "LazerInjury2b", "LazerInjury2c" }) Rub("Lazer2Tray", spot, 10);
        EndsWithThePopup(0);
    }
}
