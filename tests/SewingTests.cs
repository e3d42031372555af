/*
 * Plays each sewing scene. A thread pick colours the dots and frees the red light, and the light
 * starts the needle and lets the piece be touched. Stitching every dot slides next in to open that
 * product's decoration scene. Tests touch dots with the needle using the Dot tag, set Selections
 * directly, and read colours from the scene script's public color field by reflection, so they
 * depend on that field's name and type.
 */
using UnityEngine;
using Xunit;

public class SewingTests : GameTest
{
    [Theory]
    [InlineData("Sh_Pack_Scene", "shoes-1", 0, 60, 23)]
    [InlineData("pent_stiching_scene", "pent-shape", 1, 130, 15)]
    [InlineData("bag_stiching_scene", "bag-shape", 2, 60, 4)]
    [InlineData("jacket_stiching_scene", "jacket-shape", 3, 60, 25)]
    [InlineData("hat_stiching_scene", "hat_shape", 4, 130, 8)]
    [InlineData("Sr_stiching_scene", "shirt-piece", 5, 130, 16)]
    public void ThreadLightAndStitchesUnderTheNeedleOpenTheDecoration(string scene, string piece, int product, int stitches, int decoration)
    {
        // The light is switched off and pressed before any thread, so the needle must stay off; it
        // starts only after a thread is picked.
        Play(scene, "off off-light button", "off needle animator", "off " + piece + " collider", "press off-light Red_light_button");
        GameManager.Instance.Selections = product;
        Assert.False(Get("needle").GetComponent<Animator>().enabled);

        Play("", "press thread2b thread2_Button", "press off-light Red_light_button");
        Assert.True(Get("needle").GetComponent<Animator>().enabled);
        Assert.True(Get(piece).GetComponent<BoxCollider>().enabled);

        // Every dot but the last is touched. With 60 stitches for shoes, 59 touches must still
        // leave next at x 0.
        for (int i = 0; i < stitches - 1; i++)
        {
            Play("", "touch needle \"dot (" + i + ")\" Dot");
        }
        Assert.True(Get("dot (0)").GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(0f, At("next").x);

        Play("", "touch needle \"dot (" + (stitches - 1) + ")\" Dot", "wait 0.02");
        Assert.Equal(3.64f, At("next").x);

        Play("", "press next next", "wait 0.02");
        Assert.Equal(decoration, Loaded.buildIndex);
    }

    [Theory]
    [InlineData("Sh_Pack_Scene", 87)]
    [InlineData("pent_stiching_scene", 171)]
    [InlineData("bag_stiching_scene", 69)]
    [InlineData("jacket_stiching_scene", 165)]
    [InlineData("hat_stiching_scene", 198)]
    [InlineData("Sr_stiching_scene", 173)]
    public void EachThreadColoursEveryDotWithItsOwnColourAndTheLightStartsOnce(string scene, int dots)
    {
        // Each of the six threads is tried in a fresh scene. Thread n colours dots 0 to dots-1
        // with entry n-1 of the color array, leaves dot (dots) white, switches its own button off
        // and the light on.
        for (int thread = 1; thread <= 6; thread++)
        {
            Play(scene, "off off-light button", "press thread" + thread + "b thread" + thread + "_Button");
            MonoBehaviour script = Get(scene).GetComponent<MonoBehaviour>();
            Color32[] colours = (Color32[])script.GetType().GetField("color").GetValue(script);
            for (int i = 0; i < dots; i++)
            {
                Assert.Equal((Color)colours[thread - 1], Get("dot (" + i + ")").GetComponent<SpriteRenderer>().color);
            }
            Assert.Equal(Color.white, Get("dot (" + dots + ")").GetComponent<SpriteRenderer>().color);
            Assert.False(Get("thread" + thread + "b").GetComponent<tk2dButton>().enabled);
            Assert.True(Get("off-light").GetComponent<tk2dButton>().enabled);
        }

        // The first light press starts 3L and the second is refused and printed, so the light
        // starts only once.
        Play("", "press off-light Red_light_button", "press off-light Red_light_button");
        Assert.True(Get("3L").GetComponent<Animator>().enabled);
        Assert.Contains("off-light is disabled: the tap is refused", output.ToString());
    }

    [Fact]
    public void DotCountsOnceAndNextSlidesInOnce()
    {
        Play("Sh_Pack_Scene");
        GameManager.Instance.Selections = 0;
        // Touching dot (0) 60 times must count once and leave next at 0; touching the other 59
        // dots then completes the 60.
        for (int i = 0; i < 60; i++)
        {
            Play("", "touch needle \"dot (0)\" Dot");
        }
        Play("", "wait 0.02");
        Assert.Equal(0f, At("next").x);

        for (int i = 1; i < 60; i++)
        {
            Play("", "touch needle \"dot (" + i + ")\" Dot");
        }
        Play("", "wait 0.02");
        Assert.Equal(3.64f, At("next").x);

        // With next put back at the origin, a 61st dot must not slide it in again, and "o yeah"
        // must be printed only once.
        Get("next").transform.localPosition = new Vector3(0, 0, 0);
        Play("", "touch needle \"dot (60)\" Dot", "wait 0.1");
        Assert.Equal(0f, At("next").x);
        Assert.Single(output.ToString().Split('\n'), l => l == "o yeah");
    }

    [Fact]
    public void PieceFollowsThePointerAndOnlyAShapeDragPieceStays()
    {
        Play("Sh_Pack_Scene");
        Get("shoes-1").transform.position = new Vector3(2, 3, 0);
        // Without the shape_drag tag the piece stays at 2,3 and the hand stays shown; once tagged,
        // it follows the drag to 1,-1 and the hand hides.
        Play("", "drag shoes-1 1 1");
        Assert.Equal(new Vector3(2, 3, 0), Get("shoes-1").transform.position);
        Assert.True(Get("hand (1)").GetComponent<SpriteRenderer>().enabled);

        Play("", "tag shoes-1 shape_drag", "drag shoes-1 1 -1");
        Assert.Equal(new Vector3(1, -1, 0), Get("shoes-1").transform.position);
        Assert.False(Get("hand (1)").GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void ShapeDragPieceIsHeldInsideItsBounds()
    {
        // A drag to -5,4 ends at -2.01,1.27, and a second drag to -2,1.28 is kept as given.
        Play("pent_stiching_scene", "tag pent-shape shape_drag", "drag pent-shape -5 4");
        Assert.Equal(new Vector3(-2.01f, 1.27f, 0), Get("pent-shape").transform.position);

        Play("", "drag pent-shape -2 1.28");
        Assert.Equal(new Vector3(-2, 1.28f, 0), Get("pent-shape").transform.position);
    }
}
