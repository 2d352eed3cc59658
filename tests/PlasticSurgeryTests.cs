/*
 * Plays three plastic surgeries (cheek, lips and scar) from the opening to the final popup. Each
 * test builds its scene with Scene and hands the objects TouchTool needs to its fields. Screens
 * then runs the first frame, so that wiring has to come before it. The test drives the trays with
 * DragOnto, Rub, Hold and MouseDrag, and Unlocks and Shows make it wait for each next step.
 * Between steps it checks StaticVariables counters and component states, and every test ends with
 * EndsWithThePopup(0).
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlasticSurgeryTests : SurgeryTest
{
    /// <summary>
    /// Drops the injection tray on the target, waits a second, then calls the fill handler 32 times
    /// with handleInjection's rect. Rect goes through GameObject.Find, which only finds active
    /// objects, so the handle reached is the one on the syringe currently shown.
    /// </summary>
    void Inject(string tray, string target)
    {
        DragOnto(tray, target);
        Host.Run(1);
        for (int i = 0; i < 32; i++) tool.injectionFillingDrag(Rect("handleInjection"));
    }

    [Fact]
    public void CheekIsPlayedToTheEnd()
    {
        // Some names repeat across screens (InjectionTrayPlastic, HandHint, CottonSound).
        // Find-based helpers reach the copy on the active screen, and Made returns the one
        // declared last. movingInjectionPlastic is its own root, so hiding the screens does not
        // hide it, and it is switched off by hand below.
        Scene(Opening("Screen1") + @"
            Screen1 > HeartBeatColliderPlastic:c CapTray:in MovingCap:or CapCollider:c
            movingInjectionPlastic > movingInjection:r Syringe
            Syringe > handleInjection injectionFill
            Screen2 > TissueBoxTray:i MovingTissue:ort TissueCollider:c CottonSound:a InjectionTrayPlastic:in InjectionCollider:c
            Screen2 > InjectionSound:a HandHint:ot OxygenMaskTray:in movingOxygenMask:or OxygenCollCheek:c Cylinder:t OxygenParticles Light1:isu
            OxygenParticles > Oxygen1:p Oxygen2:p
            Screen3 > Tools1:t Tools2:t Tools3:t HandHint:ot CharacterCheek:i CottonTray:ir CottonCheekInj:ic CottonShade:o CottonSound:a
            Screen3 > TimerSound:a Watch:o InjectionTrayPlastic:in CheekInjColl:c InjectionSound:a GelTray2:in GelMove2:or GelCream:oc
            Screen3 > CircleHint:o NeedleStitchTrayPlastic:ir Stitch1:ocr Stitch2:ocrd Stitch3:ocrd Stitch4:ocrd BandageTrayPlastic:in
            Screen3 > BandageMove1:or BandageCheekColl:c Bandage:fs injuryGel Injury:i TapeToRemove:is ScissorTray:in MovingScissor:rh
            Screen3 > ArrowHint:o BleechTray:i Brush:or LiquidPaste:ic SprayTray2:ir ShowerSound:a WaterDrops:ic TissueBoxTray3:in
            Screen3 > MovingTissue3:or
            Watch > WatchHand:o
            GelCream > GelCreamSpread:s
            injuryGel > InjuryGelImage:i
            MovingScissor > Blades
            SprayTray2 > Spray:p");
        (tool.movingInjectionGp1 = Made("movingInjectionPlastic")).SetActive(false);
        // Gives the syringe handle its starting local offset before the first frame.
        Made("handleInjection").transform.localPosition = new Vector3(0, 91);
        (tool.MovingScissor = Made("MovingScissor")).SetActive(false);
        // Starts off so that the later wait for interactable proves the oxygen step enabled the
        // light.
        Find<Button>("Light1").interactable = false;
        // A full fill on a hidden image; the bandage presses below must drain it to exactly 0.
        Made("Bandage").GetComponent<Image>().fillAmount = 1;
        Made("Bandage").GetComponent<Image>().enabled = false;
        // Hides Screen2 and Screen3 and runs the first frame, after all fields are wired.
        Screens();

        // The opening is done once CapTray is untagged.
        PlayTheOpening("HeartBeatColliderPlastic", "CapTray");
        DragOnto("CapTray", "CapCollider");
        Shows(tool.SecondScreen);
        DragOnto("TissueBoxTray", "TissueCollider");
        Unlocks("InjectionTrayPlastic");
        Inject("InjectionTrayPlastic", "InjectionCollider");
        Unlocks("OxygenMaskTray");
        DragOnto("OxygenMaskTray", "OxygenCollCheek");
        // Waits up to 6 s for the oxygen step to make the light pressable before pressing it.
        Assert.True(Host.RunUntil(() => Find<Button>("Light1").interactable, 6));
        tool.LightButtonPressed(Rect("Light1"));
        Shows(tool.ThirdScreen);

        Rub("CottonTray", "CottonCheekInj", 16);
        Unlocks("InjectionTrayPlastic");
        Inject("InjectionTrayPlastic", "CheekInjColl");
        Unlocks("GelTray2");
        DragOnto("GelTray2", "GelCream");
        // The gel pointer-down only counts once GelSpreadVariable is set, so the test waits up to
        // 3 s for it.
        Assert.True(Host.RunUntil(() => StaticVariables.GelSpreadVariable, 3));
        tool.GelCreamPointerDown(Rect("GelCream"));
        // Each needle drop adds one stitch, so stichCount equals the loop index (1 after Stitch1,
        // 4 after Stitch4).
        for (int stitch = 1; stitch <= 4; stitch++)
        {
            Unlocks("NeedleStitchTrayPlastic");
            DragOnto("NeedleStitchTrayPlastic", "Stitch" + stitch);
            Assert.Equal(stitch, StaticVariables.stichCount);
        }
        Unlocks("BandageTrayPlastic");
        DragOnto("BandageTrayPlastic", "BandageCheekColl");
        Host.Run(3);
        // 19 presses must bring the bandage fill from 1 down to 0.
        for (int press = 0; press < 19; press++) tool.BandagePressDown(Rect("Bandage"));
        Assert.Equal(0, Find<Image>("Bandage").fillAmount);
        // A cut stitch is seen through its Rigidbody2D gravityScale turning 1, so it falls.
        for (int stitch = 1; stitch <= 4; stitch++)
        {
            Unlocks("ScissorTray");
            DragOnto("ScissorTray", "Stitch" + stitch);
            Assert.True(Host.RunUntil(() => Made("Stitch" + stitch).GetComponent<Rigidbody2D>().gravityScale == 1, 3));
        }
        // The arrow hint appearing marks the start of the cleaning steps.
        Assert.True(Host.RunUntil(() => Find<Image>("ArrowHint").enabled, 5));
        Rub("BleechTray", "LiquidPaste", 27);
        Unlocks("SprayTray2");
        Rub("SprayTray2", "WaterDrops", 8);
        Unlocks("TissueBoxTray3");
        Rub("TissueBoxTray3", "WaterDrops", 16);
        EndsWithThePopup(0);
    }

    [Fact]
    public void LipsIsPlayedToTheEnd()
    {
        // Both syringes have a child named handleInjection, so the one Inject works is whichever
        // of the two is active.
        Scene(Opening("Screen1") + @"
            Screen1 > HeartBeatColliderPlastic:c CapTray:in MovingCap:or CapColliderLips:c
            Screen2 > TissueBoxTray:i MovingTissue:ort TissueColliderLips:c CottonSound:a InjectionTrayPlastic:in InjectionColliderLips:c
            Screen2 > InjectionSound:a HandHint:ot CameraTray:in movingCamera:or LipsCameraColl:c movingInjectionPlastic:h
            movingInjectionPlastic > movingInjection:r Syringe
            Syringe > handleInjection injectionFill
            Screen3 > Tools1:t Tools2:t Lips1:i Lips2:ic ChipStickTray:i Wax:icd CircleHint:o ArrowHint1:o ArrowHint2:o SprayTray:ir
            Screen3 > ShowerSound:a SprayColl:c MovingTissue2:or InjectionPlastic1:c InjectionPlastic2:cd LipsColl1:c LipsColl2:c
            Screen3 > LipsColl3:c LipsColl4:c LipsColl5:c LipsColl6:c LipsCollider:c CottonSound:a InjectionSound:a MaskObj:h MaskObj2:h
            Screen3 > movingInjectionPlastic2:h ChipStickMove:rmnh WaxToolMove:rmnh
            Tools2 > InjectionTrayPlastic2:i WaxTray:i TissueBoxTray2:in
            SprayTray > Spray:p
            MaskObj > Bites ChipImage
            MaskObj2 > Bites ChipImage
            movingInjectionPlastic2 > movingInjection:r Syringe2
            Syringe2 > handleInjection injectionFill");
        tool.movingInjectionGp1 = Made("movingInjectionPlastic");
        tool.movingInjectionGp2 = Made("movingInjectionPlastic2");
        tool.MaskObj = Made("MaskObj");
        tool.MaskObj2 = Made("MaskObj2");
        tool.ChipStickMove = Made("ChipStickMove");
        tool.WaxMove = Made("WaxToolMove");
        // Child 1 of each syringe group is Syringe and its child 0 is handleInjection, reached by
        // index because Made only returns the last handleInjection.
        foreach (GameObject syringe in new[] { tool.movingInjectionGp1, tool.movingInjectionGp2 })
            syringe.transform.GetChild(1).GetChild(0).localPosition = new Vector3(0, 91);
        Made("LipsCollider").GetComponent<CollisionCheck>().circle = new Sprite();
        Screens();

        PlayTheOpening("HeartBeatColliderPlastic", "CapTray");
        DragOnto("CapTray", "CapColliderLips");
        Shows(tool.SecondScreen);
        DragOnto("TissueBoxTray", "TissueColliderLips");
        Unlocks("InjectionTrayPlastic");
        Inject("InjectionTrayPlastic", "InjectionColliderLips");
        Unlocks("CameraTray");
        DragOnto("CameraTray", "LipsCameraColl");
        Shows(tool.ThirdScreen);
        // The third screen shows the mask and chip stick only after a delay, so the test waits up
        // to 2 s.
        Assert.True(Host.RunUntil(() => tool.MaskObj.activeSelf && tool.ChipStickMove.activeSelf, 2));

        // Holds the spray tool on SprayColl for 2.2 s before letting go.
        Hold("SprayTray", 2.2f, "SprayColl");
        Unlocks("ChipStickMove");
        // Seven frames over these targets must leave ChipStickCount at 5.
        MouseDrag("ChipStickMove", "LipsCollider", "LipsCollider", "LipsColl1", "LipsColl2", "LipsColl3", "LipsColl4", "LipsColl5");
        Assert.Equal(5, StaticVariables.ChipStickCount);
        // The sixth collider ends the chip stage: the mask's Bites child gains one child and the
        // mask is hidden.
        MouseDrag("ChipStickMove", "LipsColl6");
        Assert.Equal(1, tool.MaskObj.transform.GetChild(0).childCount);
        Assert.False(tool.MaskObj.activeSelf);
        Unlocks("TissueBoxTray2");
        Rub("TissueBoxTray2", "Lips2", 34);
        Assert.True(Host.RunUntil(() => tool.WaxMove.activeSelf && tool.MaskObj2.activeSelf, 3));

        // The first lips injection needs no Unlocks beforehand; the second waits for the tray to
        // be untagged again.
        Inject("InjectionTrayPlastic2", "InjectionPlastic1");
        Unlocks("InjectionTrayPlastic2");
        Inject("InjectionTrayPlastic2", "InjectionPlastic2");
        Unlocks("WaxToolMove");
        // Before waxing, the lips injection alpha and Lips1's alpha are still 0.
        Assert.Equal(0, StaticVariables.LipsInjectionAlpha);
        Assert.Equal(0, Find<Image>("Lips1").alpha);
        MouseDrag("WaxToolMove", "LipsColl1", "LipsColl2", "LipsColl3", "LipsColl4", "LipsColl5", "LipsColl6");
        Unlocks("TissueBoxTray2");
        Rub("TissueBoxTray2", "Wax", 34);
        EndsWithThePopup(0);
    }

    [Fact]
    public void ScarIsPlayedToTheEnd()
    {
        // No Screen3 here, so Screens leaves ThirdScreen unset.
        Scene(Opening("Screen1") + @"
            Screen1 > HeartBeatCollider:c OxygenTrayScar:in movingOxygenScar:or OxygenCollider:c Cylinder:t OxygenParticles
            OxygenParticles > Oxygen1:p Oxygen2:p
            Screen2 > Tools1:t RedInjury1:ic RedInjury2:ic GelTray:i GelMove:or LazerTrayScar:in movingLazerScar:or LaserSound:a
            Screen2 > Lazer2TrayScar:in movingLazer2Scar:or Arrowhint1:o Arrowhint2:o HandHint:ot");
        string[] spots = { "1a", "1b", "1c", "1d", "1e" };
        // Adds one target set per spot; for example, i = 1 gives LazerInjury1a, GelPaste1 and
        // CircleHint1, all appended to Screen2.
        for (int i = 1; i <= 5; i++) Scene($"Screen2 > LazerInjury{spots[i - 1]}:ic GelPaste{i}:is CircleHint{i}:o");
        // Select 2 picks index 1 of the character arrays, as the check after screen 2 shows.
        StaticVariables.CharacterSelect = 2;
        Screens();

        PlayTheOpening("HeartBeatCollider", "OxygenTrayScar");
        DragOnto("OxygenTrayScar", "OxygenCollider");
        Shows(tool.SecondScreen);
        Assert.True(shell.characters.Screen2Character[1].activeSelf);

        foreach (string spot in spots)
        {
            Unlocks("GelTray");
            DragOnto("GelTray", "LazerInjury" + spot);
            // Spot 1d takes a second gel drop before the count moves on.
            if (spot == "1d")
            {
                Unlocks("GelTray");
                DragOnto("GelTray", "LazerInjury1d");
            }
            // PimpleCount tracks spots done; after "1c" it is 3, and after "1e" it is 5.
            Assert.Equal(Array.IndexOf(spots, spot) + 1, StaticVariables.PimpleCount);
        }
        Unlocks("LazerTrayScar");
        // The count is back to 0 once the laser tray unlocks.
        Assert.Equal(0, StaticVariables.PimpleCount);
        foreach (string spot in spots) Rub("LazerTrayScar", "LazerInjury" + spot, 10);
        Unlocks("Lazer2TrayScar");
        Rub("Lazer2TrayScar", "RedInjury1", 10);
        Rub("Lazer2TrayScar", "RedInjury2", 10);
        EndsWithThePopup(0);
    }
}
