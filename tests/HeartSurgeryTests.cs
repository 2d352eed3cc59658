/*
 * Plays the bypass and angiography heart surgeries through four GamePlay stages to the final
 * popup. HeartScene builds the stages and adds a hint circle and a rib cage piece for each of the
 * eight ribs. It then puts a TouchToolsHeart on GameManage holding the four stages, deactivates
 * all but GamePlay1 and runs one frame. Each test first selects its procedure in StaticVariables.
 * It then calls PlayUpToThePlate, its own GamePlay3 steps and PlayRibsBackStaplesAndStitches, in
 * that order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeartSurgeryTests : SurgeryTest
{
    /// <summary>The four stages, GamePlay1 shown; TouchToolsHeart on GameManage switches them.</summary>
    void HeartScene(string thirdStage)
    {
        Scene(Opening("GamePlay1") + @"
            GamePlay1 > HeartBeatCollider:c OxygenTray:in movingOxygen:or OxygenCollider:c Cylinder:t OxygenParticles
            OxygenParticles > Oxygen1:p Oxygen2:p
            Hints > CircleHint:iw StartParticles:p
            GamePlay2 > oitment:ie ArrowHintGp2:ot trayCottonGp2:i movingCotton:or CottonSound:a trayKnifeGp2:in movingKnife:or
            GamePlay2 > knifeCollider:e cut trayScissor1Gp2:in movingScissor1:or scissor1Collider:e trayScissor2Gp2:on movingScissor2:or
            GamePlay2 > scissor2Collider:e DisectedImage
            GamePlay3 > trayScissorGp3:i movingScissorGp3:or RibsColliders ribCage:inr brokenRibCage plate:e innerBg ribBackCollider:ed
            GamePlay3 > trayStapleGp3:in movingStapleGp3:or HandHint:ot
            plate > ribsPlate:o
            RibsColliders > 1:e 2:e 3:e 4:e 5:e 6:e 7:e 8:e
            GamePlay4 > trayNeedle:ir stichCollider1:e stichCollider2:ed stichCollider3:ed stichCollider4:ed stichCollider5:ed cutGp4:i
            " + thirdStage);
        // One Scene call per rib; for example, rib 3 adds "GamePlay3 > HintCircle3:o ribCage3:o".
        for (int rib = 1; rib <= 8; rib++) Scene($"GamePlay3 > HintCircle{rib}:o ribCage{rib}:o");
        heart = shell.gameManage.AddComponent<TouchToolsHeart>();
        heart.GamePlays = new[] { Made("GamePlay1"), Made("GamePlay2"), Made("GamePlay3"), Made("GamePlay4") };
        // Skip(1) leaves GamePlay1 as the only active stage.
        foreach (GameObject stage in heart.GamePlays.Skip(1)) stage.SetActive(false);
        Host.Frame();
    }

    /// <summary>GamePlay1 through TouchTool, GamePlay2, and the common start of GamePlay3: the ribs cut and put on the plate.</summary>
    void PlayUpToThePlate()
    {
        // heart is null while the opening and the oxygen step run, and is set back once GamePlay2
        // shows and GamePlay1 is hidden. The TouchToolsHeart component stays on GameManage the
        // whole time.
        TouchToolsHeart wiredLater = heart;
        heart = null;
        PlayTheOpening("HeartBeatCollider", "OxygenTray");
        DragOnto("OxygenTray", "OxygenCollider");
        Shows(Made("GamePlay2"), 8);
        Assert.False(Made("GamePlay1").activeSelf);
        heart = wiredLater;

        Rub("trayCottonGp2", "oitment", 20);
        Unlocks("trayKnifeGp2");
        DragOnto("trayKnifeGp2", "knifeCollider");
        RectTransform knife = Rect("movingKnife");
        // The knife cut is one BeginDrag, then 60 drags with the mouse going from y 0 down to y
        // -590 in steps of 10, then one EndDrag.
        heart.BeginDrag(knife);
        for (int i = 0; i < 60; i++)
        {
            Input.mousePosition = new Vector3(0, -10 * i);
            heart.Drag(knife);
        }
        heart.EndDrag(knife);
        Unlocks("trayScissor1Gp2");
        DragOnto("trayScissor1Gp2", "scissor1Collider");
        Unlocks("trayScissor2Gp2");
        DragOnto("trayScissor2Gp2", "scissor2Collider");
        Shows(Made("GamePlay3"));

        CutEach("trayScissorGp3", "movingScissorGp3", "1", "2", "3", "4", "5", "6", "7", "8");
        // The rib count is waited on for up to 3 seconds rather than checked at once.
        Assert.True(Host.RunUntil(() => StaticVariables.scissorCountGp3 == 8, 3));
        Unlocks("ribCage");
        DragOnto("ribCage", "plate");
    }

    /// <summary>The first cut from the tray, each later one with the tool itself once it is free again.</summary>
    void CutEach(string tray, string movingTool, params string[] targets)
    {
        // targets must not be empty, since targets[0] is read first. For example, targets "11" to
        // "44" give one tray drag and three drags of the moving tool.
        DragOnto(tray, targets[0]);
        foreach (string target in targets.Skip(1))
        {
            Unlocks(movingTool);
            DragOnto(movingTool, target);
        }
    }

    /// <summary>The ribs back, eight staples, GamePlay4's five stitches, to the final popup.</summary>
    void PlayRibsBackStaplesAndStitches()
    {
        // Three seconds pass before ribsPlate is dragged back.
        Host.Run(3);
        DragOnto("ribsPlate", "ribBackCollider");
        Unlocks("trayStapleGp3");
        // Staples reuse the rib colliders 1 to 8, and staplerCount must be 8 once GamePlay4 shows.
        CutEach("trayStapleGp3", "movingStapleGp3", "1", "2", "3", "4", "5", "6", "7", "8");
        Shows(Made("GamePlay4"));
        Assert.Equal(8, StaticVariables.staplerCount);
        for (int stitch = 1; stitch <= 5; stitch++)
        {
            Unlocks("trayNeedle");
            DragOnto("trayNeedle", "stichCollider" + stitch);
        }
        Assert.True(Host.RunUntil(() => StaticVariables.StitchCount == 5, 3));
        EndsWithThePopup(0);
    }

    [Fact]
    public void BypassIsPlayedToTheEnd()
    {
        StaticVariables.SelectedHeartSurgeryCategory = 1;
        HeartScene(@"
            GamePlay3 > trayKnifeGp3:in movingMachineGp3:or motorSound:a 11:e 22:e 33:e 44:e heartCollider:ed vein1:inr wound:i
            GamePlay3 > HintCircle11:o HintCircle22:o HintCircle33:o HintCircle44:o cut11:o cut22:o cut33:o cut44:o
            vein1 > heart:r");
        PlayUpToThePlate();
        Unlocks("trayKnifeGp3");
        CutEach("trayKnifeGp3", "movingMachineGp3", "11", "22", "33", "44");
        Assert.True(Host.RunUntil(() => StaticVariables.machineCutCount == 4, 3));
        // vein1 is dragged twice: first onto the plate, then, once it is unlocked again, onto the
        // heart collider.
        Unlocks("vein1");
        DragOnto("vein1", "plate");
        Unlocks("vein1");
        DragOnto("vein1", "heartCollider");
        PlayRibsBackStaplesAndStitches();
    }

    [Fact]
    public void AngiographyIsPlayedToTheEnd()
    {
        StaticVariables.SelectedHeartSurgeryCategory = 2;
        HeartScene(@"
            GamePlay3 > trayPumpGp3:in movingPumpGp3:or trayPumpBottle:o movingBottleGp3:or movingObj heartCollider1:e heartCollider2:e
            GamePlay3 > bottleCollider:ed handHintGp3:ot arroBottleHint:ot ArrowHint1:ot ArrowHint2:ot yellowVein1:i yellowVein2:i");
        PlayUpToThePlate();
        // yellowVein1 starts fully transparent.
        Assert.Equal(0, Find<Image>("yellowVein1").alpha);
        // The pairs cross: the pump on heartCollider1 fills yellowVein2, and the pump on
        // heartCollider2 fills yellowVein1. Twenty bottle clicks must bring that vein's alpha to
        // at least 0.95.
        foreach ((string vein, string yellow) in new[] { ("heartCollider1", "yellowVein2"), ("heartCollider2", "yellowVein1") })
        {
            Unlocks("trayPumpGp3");
            DragOnto("trayPumpGp3", vein);
            Assert.True(Find<Image>("trayPumpBottle").enabled);
            DragOnto("trayPumpBottle", "bottleCollider");
            for (int click = 0; click < 20; click++) heart.PointerClickBottleGp3();
            Assert.True(Find<Image>(yellow).alpha >= 0.95f);
        }
        Assert.True(Host.RunUntil(() => StaticVariables.yellowCount == 2, 3));
        PlayRibsBackStaplesAndStitches();
    }
}
