/*
 * Holds gameplay progress and menu choices in static fields, so values set in one scene are still
 * there after another scene loads. Any script can read them without a reference to an instance.
 * resetAllVariables returns the progress fields to their start values and leaves the category and
 * character choices alone.
 */
using UnityEngine;

public class StaticVariables : MonoBehaviour
{


    /// <summary>
    /// Every field from here to yellowCount is restored by resetAllVariables to exactly the value
    /// it is initialized with. A new field in this group needs a matching line there to start
    /// fresh.
    /// </summary>
    public static bool injHandleBool = false;
    public static bool knifeCollideWithCut = false;

    public static float LazerDirt1 = 1;
    public static float LazerDirt2 = 1;
    public static float LazerDirt3 = 1;
    public static float LazerDirt4 = 1;
    public static float LazerDirt5 = 1;

    public static float ShowerInjury1 = 1;
    public static float ShowerInjury2 = 1;
    public static float ShowerInjury3 = 1;
    public static float ShowerInjury4 = 1;
    public static float ShowerInjury5 = 1;

    public static float LipsAlpha = 1;
    public static float LipsInjectionAlpha = 1;

    public static int stichCount = 0;
    public static int ClampToolCount = 0;
    public static float cottonLiqOpacity = 0;

    public static float SprayAlpha = 0;

    public static int ChipStickCount = 0;
    public static float CottonAlpha = 0;
    public static bool GelSpreadVariable = false;
    public static bool gelSpread = false;
    public static float BleechPasteAlpha = 0;
    public static float WaterDropsAlpha = 0;
    public static int PimpleCount = 0;
    public static float RedInjury1 = 1;
    public static float RedInjury2 = 1;
    public static bool dropperCollide = false;
    public static bool redDirt1 = false;
    public static bool redDirt2 = false;
    public static bool redDirt3 = false;
    public static float Bone2Alpha = 0;

    public static float redDirt1Alpha = 1;
    public static float redDirt2Alpha = 1;
    public static float redDirt3Alpha = 1;
    public static int EarBudCount = 0;

    public static int bonePiecesCount = 0;
    /// <summary>
    /// Starts at 3 rather than 0, and reset puts it back to 3.
    /// </summary>
    public static int heartSurgeryGameplayNo = 3;
    public static bool oitmentBool = false;
    public static float oitmentOpacity = 0;
    public static bool knifeBool = false;
    public static bool scissor1Bool = false;
    public static bool scissor2Bool = false;
    public static bool cameraBool = false;
    public static bool injectCoinsBool = false;
    public static int scissorCountGp3 = 0;

    public static int machineCutCount = 0;
    public static int staplerCount = 0;
    public static int StitchCount = 0;
    public static bool StitchDone = false;

    public static float yellowVein1Alpha = 0;
    public static float yellowVein2Alpha = 0;
    public static bool veinPressable = false;
    public static bool isYellowVein1 = false;
    public static bool isYellowVein2 = false;
    public static bool tempYellow1 = false;
    public static bool tempYellow2 = false;
    public static int yellowCount = 0;



    public static int SelectedCategory = 1;//1 for general surgery,2 for plastic surgery,3 for heart surgery
    /// <summary>
    /// These three are written by the matching GamePlaySelection handlers with the button's index.
    /// GamePlaySelection.FadeAnimFinish reads the plastic-surgery one, where 2 sends play to the
    /// lips scene.
    /// </summary>
    public static int SelectedGeneralCategory = 1;
    public static int SelectedPlasticSurgeryCategory = 1;
    public static int SelectedHeartSurgeryCategory = 1;
    /// <summary>
    /// Set to 1 by GamePlaySelection when plastic-surgery choice 2 is picked, since that path skips
    /// character selection.
    /// </summary>
    public static int CharacterSelect = 1;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Leaves SelectedCategory, the three sub-choices and CharacterSelect untouched, so calling it
    /// between rounds keeps the player's menu choices.
    /// </summary>
    public static void resetAllVariables()
    {
        injHandleBool = false;
        knifeCollideWithCut = false;
        stichCount = 0;
        ClampToolCount = 0;
        cottonLiqOpacity = 0;
        LazerDirt1 = 1;
        LazerDirt2 = 1;
        LazerDirt3 = 1;
        LazerDirt4 = 1;
        LazerDirt5 = 1;

        ShowerInjury1 = 1;
        ShowerInjury2 = 1;
        ShowerInjury3 = 1;
        ShowerInjury4 = 1;
        ShowerInjury5 = 1;

        SprayAlpha = 0;
        ChipStickCount = 0;
        LipsAlpha = 1;
        LipsInjectionAlpha = 1;
        CottonAlpha = 0;
        GelSpreadVariable = false;
        gelSpread = false;
        BleechPasteAlpha = 0;
        WaterDropsAlpha = 0;
        PimpleCount = 0;
        RedInjury1 = 1;
        RedInjury2 = 1;
        dropperCollide = false;
        redDirt1 = false;
        redDirt2 = false;
        redDirt3 = false;
        Bone2Alpha = 0;

        redDirt1Alpha = 1;
        redDirt2Alpha = 1;
        redDirt3Alpha = 1;

        EarBudCount = 0;
        heartSurgeryGameplayNo = 3;
        bonePiecesCount = 0;

        oitmentBool = false;
        oitmentOpacity = 0;
        knifeBool = false;
        scissor1Bool = false;
        scissor2Bool = false;
        cameraBool = false;
        injectCoinsBool = false;
        scissorCountGp3 = 0;

        machineCutCount = 0;
        staplerCount = 0;
        StitchCount = 0;
        StitchDone = false;

        yellowVein1Alpha = 0;
        yellowVein2Alpha = 0;
        veinPressable = false;
        isYellowVein1 = false;
        isYellowVein2 = false;
        tempYellow1 = false;
        tempYellow2 = false;
        yellowCount = 0;

    }
}
