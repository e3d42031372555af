/*
 * Drives every marking and cutting machine scene through its passes and checks which scene next
 * opens. It also follows the head route through the loading screen and tests which dots a cutter
 * or chock reveals. RunMachine does the shared work: passes is a space-separated list of waits,
 * one per button press, so "19.5 13.5" means two presses, each followed by its own wait. The dot
 * tests switch a sprite off, touch it with a chosen object and tag, then read whether the sprite
 * came back on.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class MachineTests : GameTest
{
    /// <summary>
    /// Presses the machine's button once a pass, waiting each pass out: before the last, the
    /// button is free again and next is still away; after it next slides in, and next opens the
    /// scene at that build index.
    /// </summary>
    void RunMachine(string scene, string button, string message, string passes, int nextScene)
    {
        Play(scene);
        string[] waits = passes.Split(' ');
        for (int i = 0; i < waits.Length; i++)
        {
            // The button must be off right after each press, so a second tap cannot start a pass
            // that overlaps the first.
            Play("", "press " + button + " " + message);
            Assert.False(Get(button).GetComponent<tk2dButton>().enabled);
            Play("", "wait " + waits[i]);
            // Between passes the button must be free again and next must not have left x 0.
            if (i < waits.Length - 1)
            {
                Assert.True(Get(button).GetComponent<tk2dButton>().enabled);
                Assert.Equal(0f, At("next").x);
            }
        }
        // After the last pass, any x from 3.6 to 4 is accepted for next.
        Assert.InRange(At("next").x, 3.6f, 4f);

        Play("", "press next next_Buttons", "wait 0.02");
        Assert.Equal(nextScene, Loaded.buildIndex);
    }

    /// <summary>
    /// Each row gives the scene, button object, message, passes and build index of the cutting
    /// scene. The shirt row uses on-button where the others use on-buuton, and these names must
    /// match the scene's objects letter for letter.
    /// </summary>
    [Theory]
    [InlineData("Sh_Scene", "on-buuton", "Machine_on_button", "22", 20)]
    [InlineData("Pt_Scene", "on-buuton", "Pent_Button_machin", "22.5", 13)]
    [InlineData("Bag_Scen", "on-buuton", "Bag_machine_Button", "23.5", 3)]
    [InlineData("Jk_Scene", "on-buuton", "jacket_dot_machine_Button", "19.5 13.5", 24)]
    [InlineData("hat_dot_Scen", "on-buuton", "Bag_machine_Button", "10.5", 7)]
    [InlineData("Sr_Scene", "on-button", "machine_on", "14.5", 17)]
    public void MarkingMachineRunsAndNextOpensTheCuttingMachine(string scene, string button, string message, string passes, int next)
    {
        RunMachine(scene, button, message, passes, next);
    }

    [Theory]
    [InlineData("Sh_Cut_Scene", "on-buuton", "Machine_on_button", "22.5", 21)]
    [InlineData("pent_cutting_scene", "on-button", "Pent_Button_machin", "12.5", 14)]
    [InlineData("Bag_cutting_Scen", "on-buuton", "Bag_machine_Button", "23.5", 6)]
    [InlineData("Jk_cutting_Scene", "on-buuton", "jacket_dot_machine_Button", "18.5 13.5", 27)]
    [InlineData("hat_cutting_Scen", "on-buuton", "Bag_machine_Button", "12 8", 10)]
    [InlineData("sr_cutting_scene", "on-button", "on_machine", "14.5", 19)]
    public void CuttingMachineRunsAndNextOpensTheSewingMachine(string scene, string button, string message, string passes, int next)
    {
        RunMachine(scene, button, message, passes, next);
    }

    [Fact]
    public void HeadMarkingNextGoesThroughTheLoadingScreenToTheHatCutter()
    {
        // Next in the head marking scene stops on LoadingScene first, and the hat cutter loads
        // only after one more frame.
        Play("HD_Scene", "press on-buuton Head_machine_Button", "wait 22.5", "press next next_Buttons");
        Assert.Equal("LoadingScene", Loaded.name);

        Play("", "wait 0.02");
        Assert.Equal("hat_cutting_Scen", Loaded.name);
    }

    [Fact]
    public void CutterRevealsTheDotsItTouchesAndOnlyTheCutterRevealsDot2()
    {
        Play("Jk_Scene");
        // A second object carrying the same collider script tests whether revealing depends on the
        // tag alone or also on which object touches.
        GameObject other = new GameObject("second cutter");
        other.AddComponent<LL_Collider>();
        string[] tags = { "Dot", "Pent_Dot", "jacket_dot", "Head_Dot" };
        for (int i = 0; i < tags.Length; i++)
        {
            // Any object carrying the script reveals each of these four tags.
            Play("", "off \"dot " + i + "\" sprite", "touch \"second cutter\" \"dot " + i + "\" " + tags[i]);
            Assert.True(Get("dot " + i).GetComponent<SpriteRenderer>().enabled);
        }

        // Dot2 touched by the second cutter, and an untagged object touched by cutter, both stay
        // hidden; dot2 shows only when cutter itself touches it.
        Play("", "off shirt sprite", "touch \"second cutter\" shirt dot2", "off untagged sprite", "touch cutter untagged");
        Assert.False(Get("shirt").GetComponent<SpriteRenderer>().enabled);
        Assert.False(Get("untagged").GetComponent<SpriteRenderer>().enabled);

        Play("", "touch cutter shirt");
        Assert.True(Get("shirt").GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void ShirtChockRevealsShirtDotsAndTheShirtScriptElsewhereDoesNot()
    {
        // The scene's own script touching a dot_shirt leaves it off, while the chock reveals it.
        Play("Sr_Scene", "off a sprite", "off b sprite", "touch Sr_Scene a dot_shirt", "touch chock b dot_shirt");

        Assert.False(Get("a").GetComponent<SpriteRenderer>().enabled);
        Assert.True(Get("b").GetComponent<SpriteRenderer>().enabled);
    }
}
