/*
 * Gives every test class the same setup: the constructor resets the engine host and the game's
 * static state, and Dispose resets the host again. Frames advances the level scene and fails the
 * test if any frame recorded an exception. Test parallelisation is turned off for the assembly, so
 * tests that share these statics run one at a time.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and the game's statics as a fresh start has them.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected GameTest()
    {
        EngineHost.Reset();
        // Clears each non-public static s_instance field declared on a type in the game's
        // assembly. Fields whose type derives from UnityEngine.Object are skipped. This stops a
        // singleton left by an earlier test from being reused.
        foreach (Type type in typeof(Kitchen).Assembly.GetTypes())
        {
            FieldInfo instance = type.GetField("s_instance", BindingFlags.Static | BindingFlags.NonPublic);
            if (instance != null && !typeof(UnityEngine.Object).IsAssignableFrom(instance.FieldType))
            {
                instance.SetValue(null, null);
            }
        }
        ApplicationState.SetState(State.Undefined);
        ApplicationState.testSiteMode = false;
        ApplicationState.scenario = null;
        ApplicationState.slotToLoad = -1;
        ApplicationState.workshopTestSite = null;
        ApplicationState.acceptedContractToPlay = null;
        ApplicationState.company = null;
        // Unlocks action 0 and empties the input statics, so a locked action, allowed controller
        // types or the last active controller from an earlier test don't carry over.
        InputWrapper.SetActionLocked(0, false);
        Type input = typeof(InputWrapper);
        input.GetField("s_lastActiveController", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        ((System.Collections.IDictionary)input.GetField("s_allowedControllerTypes", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
        ((System.Collections.Generic.HashSet<int>)input.GetField("s_lockedActions", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>
    /// Runs frames of the level scene.
    /// </summary>
    protected static void Frames(int count)
    {
        EngineHost.RunFrames(count);
        Assert.Empty(EngineHost.Exceptions);
    }
}
