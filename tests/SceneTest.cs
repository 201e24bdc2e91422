using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (saved values, time), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from no saved values and time at its normal pace, and plays the scenes as
/// example/ builds and runs them.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1f;
    }

    protected static T Find<T>() where T : Object
    {
        return Object.FindObjectOfType<T>();
    }

    protected static Menu LoadMenu()
    {
        Engine.LoadLevel(0);
        return Find<Menu>();
    }

    /// <summary>The level chosen on the grid, as its button saves it, and the race scene loaded.</summary>
    protected static Manager LoadRace(int mode, int level = 3, float minuts = 1f, float secunds = 30f)
    {
        LevelButton.Press(mode, level, level, level + 1, minuts, secunds);
        Engine.Frame();
        return Find<Manager>();
    }

    /// <summary>The player taps to play and the countdown runs out.</summary>
    protected static void Go()
    {
        RCCCarChangeMy change = Find<RCCCarChangeMy>();
        change.start_timer();
        while (change.confirm_play >= 1) Engine.Frame();
    }

    protected static GameObject Car
    {
        get { return GameObject.FindGameObjectWithTag("Player"); }
    }

    /// <summary>Of the objects given, only shown stands active.</summary>
    protected static void AssertOnly(GameObject shown, params GameObject[] all)
    {
        Assert.Equal(new[] { shown.name }, all.Where(one => one.activeSelf).Select(one => one.name));
    }
}
