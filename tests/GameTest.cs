/*
 * Base for the test classes. The constructor empties the engine host, sends every level load into
 * loads, resets the static surgery state and selects category, procedures and character 1. Obj,
 * Add and Find make or fetch objects by name. Parallel runs are turned off because all tests share
 * Host, PlayerPrefs and StaticVariables.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine and the surgery state's start values.</summary>
public abstract class GameTest
{
    /// <summary>The levels the game asked for, in order.</summary>
    protected readonly List<string> loads = new List<string>();

    protected GameTest()
    {
        Host.Reset();
        Host.sceneBuilder = loads.Add;
        StaticVariables.resetAllVariables();
        StaticVariables.SelectedCategory = StaticVariables.SelectedGeneralCategory = 1;
        StaticVariables.SelectedPlasticSurgeryCategory = StaticVariables.SelectedHeartSurgeryCategory = 1;
        StaticVariables.CharacterSelect = 1;
    }

    protected static GameObject Obj(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    protected static T Add<T>(string name, GameObject parent = null) where T : Component
    {
        return Obj(name, parent).AddComponent<T>();
    }

    protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }
}
