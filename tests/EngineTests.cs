/*
 * Checks two engine behaviours the scripts rely on. A scene load applies at the end of the frame
 * and drops every object except the kept ones. A coroutine runs to its first wait and resumes once
 * game time passes it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EngineTests : GameTest
{
    [Fact]
    public void SceneLoadTakesEffectAtEndOfFrameAndKeepsOnlyWhatWasKept()
    {
        Play("Bag_cutting_Scen");
        GameObject manager = GameManager.Instance.gameObject;
        // Selections is set to 2 before the load, so the check afterwards shows the kept manager
        // still holds that value rather than a fresh one.
        GameManager.Instance.Selections = 2;

        Play("", "press next next_Buttons");

        Assert.Equal("bag_stiching_scene", Loaded.name);
        Assert.Equal(6, Loaded.buildIndex);
        // The click played after LoadScene belonged to the old scene and went with it.
        Assert.DoesNotContain(Engine.objects, o => o.name == "click (1)" || o.name == "Bag_cutting_Scen");
        Assert.Same(manager, GameManager.Instance.gameObject);
        Assert.Equal(2, GameManager.Instance.Selections);
    }

    [Fact]
    public void TappedCoroutineRunsToItsFirstWaitAndResumesWhenItsTimeHasPassed()
    {
        Play("hat_dot_Scen", "press on-buuton Bag_machine_Button");
        Assert.True(Get("Dot_particle").GetComponent<ParticleSystem>().isPlaying);

        // At 10.2 seconds the particles still play; 0.2 seconds later they have stopped and next
        // is at x 3.64, so the coroutine's wait ends between the two.
        Play("", "wait 10.2");
        Assert.True(Get("Dot_particle").GetComponent<ParticleSystem>().isPlaying);

        Play("", "wait 0.2");
        Assert.False(Get("Dot_particle").GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(3.64f, At("next").x);
    }
}
