using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What every screen with sound and settings holds: the sounds (each clip named after its field), the
/// music, the coins, the sound, settings and home buttons, and the fade, which the screen's script wires.
/// </summary>
class Screen
{
    public readonly SoundEffectPlay sounds = Make<SoundEffectPlay>("SoundEffects");
    public readonly AudioSource effects = Make<AudioSource>("SoundEffects");
    public readonly AudioSource music = Make<AudioSource>("BackgroundMusic");
    public readonly EasyTween fade = Make<EasyTween>("Fade");

    public Screen()
    {
        foreach (var field in typeof(SoundEffectPlay).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
            field.SetValue(sounds, new AudioClip { name = field.Name });
        Make<Text>("coinsQuantity");
        Make<Image>("SoundButton");
        Make<Button>("SettingButton");
        Make<RectTransform>("HomeButton");
    }

    /// <summary>The component on the object of that name, made if missing.</summary>
    public static T Make<T>(string name, GameObject parent = null) where T : Component
    {
        GameObject go = GameObject.Find(name);
        if (go == null)
        {
            go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent.transform, false);
        }
        return go.GetComponent<T>() ?? go.AddComponent<T>();
    }

    public static GameObject Hidden(string name, GameObject parent = null)
    {
        GameObject go = Make<RectTransform>(name, parent).gameObject;
        go.SetActive(false);
        return go;
    }
}

/// <summary>
/// What every surgery scene holds outside its screens: the common objects, GameManage with TouchTool and
/// CharacterAnim, the fade wired to TouchTool.FadeAnimFinish, the star particles, the black cover, the
/// final popup and its balloons.
/// </summary>
class Shell : Screen
{
    public readonly GameObject gameManage = new GameObject("GameManage");
    public readonly TouchTool tool;
    public readonly CharacterAnim characters;

    public Shell()
    {
        tool = gameManage.AddComponent<TouchTool>();
        characters = gameManage.AddComponent<CharacterAnim>();
        characters.Screen1Character = new[] { Hidden("Character1"), Hidden("Character2") };
        characters.Screen2Character = new[] { Hidden("Screen2Character1"), Hidden("Screen2Character2") };
        tool.FadeObj = fade.gameObject;
        fade.animationEnd = tool.FadeAnimFinish;
        tool.Particles = Hidden("Particles");
        Make<AudioSource>("GamePlayCompleteSound");
        foreach (string name in new[] { "BlackBg", "EyeClose" }) Make<Image>(name).enabled = false;
        Make<ParticleSystem>("StarParticles");
        Make<TweenScale>("FinalPopup").enabled = false;
        for (int i = 1; i <= 5; i++)
        {
            Make<Image>("Balloon" + i).enabled = false;
            Make<TweenPosition>("Balloon" + i).enabled = false;
        }
    }
}
