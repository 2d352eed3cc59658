/*
 * Checks small components one at a time: the object pool, DontDestroy across a level load, the
 * camera aspect, ActivateOnEnable's tween timing, CharacterAnim's character choice and blinking,
 * and TouchTool's home button. Each test adds components with Add or Obj and steps the host frame
 * by frame.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmallPartsTests : GameTest
{
    /// <summary>
    /// Runs a callback in every Update, so a test can sample state in the middle of a frame.
    /// </summary>
    class Probe : MonoBehaviour
    {
        public Action onUpdate;
        void Update() { onUpdate(); }
    }

    [Fact]
    public void PoolHandsOutInactiveClonesAndRefillsDestroyedOnes()
    {
        Pool pool = Add<Pool>("Pool");
        pool.CreatePool(Obj("Bubble"), 2);
        // Find sees only active objects, so a null result shows the two clones start inactive.
        Assert.Null(GameObject.Find("Bubble(Clone)"));
        GameObject first = pool.GetObject(), second = pool.GetObject();
        Assert.True(first.activeSelf && second.activeSelf);
        Assert.NotSame(first, second);
        Assert.Equal("Bubble(Clone)", first.name);
        // Both clones are out, so a third request gets null.
        Assert.Null(pool.GetObject());

        UnityEngine.Object.Destroy(first);
        Host.Frame();
        // Right after a clone is destroyed the pool still returns null once; the next call hands
        // out a new active clone.
        Assert.Null(pool.GetObject());
        GameObject refill = pool.GetObject();
        Assert.True(refill && refill.activeSelf);
        Assert.NotSame(first, refill);
    }

    [Fact]
    public void DontDestroyKeepsItsObjectThroughALevelLoad()
    {
        GameObject music = Add<DontDestroy>("BackgroundMusic").gameObject;
        GameObject other = Obj("Other");
        Host.Frame();
        Application.LoadLevel("SelectionCategory");
        Host.Frame();
        Assert.True(music);
        Assert.False(other);
    }

    [Fact]
    public void MultiresSetsTheCameraToFourByThree()
    {
        Add<Multires>("Main Camera");
        Host.Frame();
        // 4/3, about 1.333.
        Assert.Equal(4f / 3f, Camera.main.aspect);
    }

    [Fact]
    public void ActivateOnEnableStartsItsTweenAtTheEndOfTheFirstFrame()
    {
        EasyTween panel = Add<EasyTween>("Panel");
        Add<ActivateOnEnable>("Activator").EasyTweenStart = panel;
        bool shownDuringFrame = false;
        // The probe records panel.shown during Update; it is true then but false once the frame
        // ends.
        Add<Probe>("Probe").onUpdate = () => shownDuringFrame = panel.shown;
        Host.Frame();
        Assert.True(shownDuringFrame);
        Assert.False(panel.shown);
    }

    [Fact]
    public void CharacterAnimShowsTheChosenCharacterAndBlinksUntilStopped()
    {
        StaticVariables.CharacterSelect = 2;
        CharacterAnim anim = Add<CharacterAnim>("GameManage");
        anim.Screen1Character = new[] { Obj("Girl1"), Obj("Boy1") };
        anim.Screen2Character = new[] { Obj("Girl2"), Obj("Boy2") };
        foreach (GameObject character in anim.Screen1Character.Concat(anim.Screen2Character)) character.SetActive(false);
        Image eye = Add<Image>("EyeClose");
        eye.enabled = false;
        Host.Frame();
        Assert.True(anim.Screen1Character[1].activeSelf);
        Assert.False(anim.Screen1Character[0].activeSelf);

        // One blink cycle: the eye closes within 2 s, opens within 1 s and closes again within 2
        // s.
        Assert.True(Host.RunUntil(() => eye.enabled, 2));
        Assert.True(Host.RunUntil(() => !eye.enabled, 1));
        Assert.True(Host.RunUntil(() => eye.enabled, 2));
        anim.EyeCloseAnimStop();
        Host.Run(1);
        // After the stop and one more second, the eye stays open for 4 s.
        Assert.False(Host.RunUntil(() => eye.enabled, 4));

        anim.Screen2CharacterActive();
        Assert.True(anim.Screen2Character[1].activeSelf);
        Assert.False(anim.Screen2Character[0].activeSelf);
    }

    [Fact]
    public void HomeInASurgeryPlaysTheClickResetsTheSurgeryStateAndLoadsTheCategories()
    {
        Shell shell = new Shell();
        Host.Frame();
        // Every public static field except the Selected ones and CharacterSelect, which home must
        // keep.
        FieldInfo[] fields = typeof(StaticVariables).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => !f.Name.StartsWith("Selected") && f.Name != "CharacterSelect").ToArray();
        object[] start = fields.Select(f => f.GetValue(null)).ToArray();
        // Each field changes from its start value: bools flip, and ints and floats get 7 added (0
        // becomes 7).
        foreach (FieldInfo f in fields)
            f.SetValue(null, f.FieldType == typeof(bool) ? (object)!(bool)f.GetValue(null)
                : f.FieldType == typeof(int) ? (object)((int)f.GetValue(null) + 7) : (float)f.GetValue(null) + 7);
        StaticVariables.SelectedCategory = 3;
        StaticVariables.CharacterSelect = 2;

        GameObject.Find("GameManage").GetComponent<TouchTool>().HomeButton();
        Host.Frame();
        // Home restores every field to its start value, and heartSurgeryGameplayNo's start value
        // is 3.
        Assert.Equal(start, fields.Select(f => f.GetValue(null)).ToArray());
        Assert.Equal(3, StaticVariables.heartSurgeryGameplayNo);
        Assert.Equal(3, StaticVariables.SelectedCategory);
        Assert.Equal(2, StaticVariables.CharacterSelect);
        // The button sound is the only one-shot played.
        Assert.Equal(new[] { shell.sounds.buttonSound }, shell.effects.playedOneShots);
        Assert.Equal("SelectionCategory", Application.loadedLevelName);
    }
}
