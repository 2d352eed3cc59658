using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GeneralSurgeryTests : SurgeryTest
{
    /// <summary>The first two screens that Stomach, Knee and Kidney share, and the third screen of the surgery.</summary>
    void GeneralScene(string thirdScreen)
    {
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
        tool.FirstScreen = Made("Screen1");
        tool.SecondScreen = Made("Screen2");
        tool.ThirdScreen = Made("Screen3");
        tool.SecondScreen.SetActive(false);
        tool.ThirdScreen.SetActive(false);
        tool.movingInjectionGp1 = Made("movingInjection");
        tool.MovingHeartBeat = Made("movingHeartBeat");
        Made("handleInjection").transform.localPosition = new Vector3(0, 91);
        Made("Bandage").transform.localScale = new Vector3(1, 0);
        Host.Frame();
    }

    const string StomachScreen = @"
        Screen3 > Tools1:t LazerTrayStomach:i movingLazerStomach:or LazerInjury1a:ic LazerInjury1b:ic LazerInjury1c:ic Hint3:o LaserSound:a
        Screen3 > trayDropperStomach:in movingDropperStomach:or DropperInjury1:ic DropperInjury2:ic DropperInjury3:ic drop:o
        Screen3 > SuckerTray:in movingSucker:or SuckerInjury:ic";

    /// <summary>A1 to A8 and B1 to B5: screen 1, then the cut on screen 2, up to the third screen.</summary>
    void PlayUpToTheThirdScreen()
    {
        DragOnto("InjectionTray", "InjectionColl");
        Assert.True(StaticVariables.injHandleBool, string.Join("\n", Host.errors));
        Host.Run(1);
        for (int i = 0; i < 32; i++) tool.injectionFillingDrag(Rect("handleInjection"));
        Unlocks("HeartBeatTray");
        DragOnto("HeartBeatTray", "HeartBeatCollider");
        Unlocks("OxygenMaskTray");
        DragOnto("OxygenMaskTray", "OxygenColl");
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
        for (int i = 0; i < 100; i++)
        {
            Input.mousePosition = new Vector3(0, -10 * i);
            tool.KnifeDrag(Rect("knife"));
        }
        Unlocks("ScissorTray1");
        DragOnto("ScissorTray1", "Scissor1Coll");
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
        for (int stitch = 1; stitch <= 6; stitch++)
        {
            DragOnto("NeedleStitchTray", "stichCollider" + stitch);
            if (stitch < 6) Unlocks("NeedleStitchTray");
        }
        Unlocks("BandageTray");
        DragOnto("BandageTray", "BandageColl");
    }

    void PlayStomachThirdScreen()
    {
        foreach (string spot in new[] { "LazerInjury1a", "LazerInjury1b", "LazerInjury1c" }) Rub("LazerTrayStomach", spot, 10);
        for (int spot = 1; spot <= 3; spot++)
        {
            Unlocks("trayDropperStomach");
            DragOnto("trayDropperStomach", "DropperInjury" + spot);
            for (int drop = 0; drop < 5; drop++)
            {
                tool.dropperPointerDown(Rect("movingDropperStomach"));
                Host.Run(0.4f);
            }
        }
        Unlocks("SuckerTray");
        DragOnto("SuckerTray", "SuckerInjury");
    }

    [Fact]
    public void StomachIsPlayedToTheEndAndAgainAfterLeavingThroughThePopup()
    {
        PlayerPrefs.SetInt("TotalCoins", 30);
        GeneralScene(StomachScreen);
        PlayUpToTheThirdScreen();
        PlayStomachThirdScreen();
        PlayGelStitchesAndBandage();
        EndsWithThePopup(30);

        LeaveThroughThePopup();
        GeneralScene(StomachScreen);
        PlayUpToTheThirdScreen();
        PlayStomachThirdScreen();
        PlayGelStitchesAndBandage();
        EndsWithThePopup(230);
    }
}
