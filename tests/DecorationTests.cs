/*
 * Plays the decoration scenes: texture picks, the colour wheel, the bag's chain, logo and keychain
 * pickers, where each texture is placed, colour passed by touch, and the back key. Most tests
 * start a scene, set positions, tags or colours straight on the engine's objects, then issue
 * press, touch, wait or key lines and read sprites, positions and enabled flags. FinishAndGoHome
 * is the shared tail and expects next-1-1 to be on screen already.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class DecorationTests : GameTest
{
    /// <summary>
    /// The home animator is switched off first, so a later true shows the game turned it back on.
    /// Pressing next keeps home and next off for over a second. After 1.1 more seconds home's
    /// animator is on and next sits at x -6.97, and home then loads the menu at build index 28 one
    /// frame later.
    /// </summary>
    void FinishAndGoHome()
    {
        Play("", "off home animator", "press next-1-1 down_", "wait 1");
        Assert.False(Get("home").GetComponent<Animator>().enabled);
        Assert.False(Get("next-1-1").GetComponent<tk2dButton>().enabled);

        Play("", "wait 1.1");
        Assert.True(Get("home").GetComponent<Animator>().enabled);
        Assert.Equal(-6.97f, At("next-1-1").x);

        Play("", "press home home", "wait 0.02");
        Assert.Equal(28, Loaded.buildIndex);
        Assert.Equal("Main_menu", Loaded.name);
    }

    [Theory]
    [InlineData("shoes_decoration_Scene")]
    [InlineData("pent_decoration_Scene")]
    [InlineData("jacket_decoration_Scene")]
    [InlineData("shirt_decoration_Scene")]
    [InlineData("hat_decoration_Scene")]
    public void TextureAndColourWheelThenFinishGoesHome(string scene)
    {
        Play(scene);
        // The texture panel is moved down to y -652 first, so the check below shows the texture
        // button brought it back to 0.
        Get("Image_textures").transform.localPosition = new Vector3(0, -652, 0);
        // Object names that contain a space are quoted so the player reads them as one word.
        Play("", "press tecture_btn tecture_btn", "press \"texture 3\" texture_ 3");
        Assert.Equal(0f, At("Image_textures").y);
        Assert.Equal("texture 3", Get("texture").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(-2.96f, At("next-1-1").x);

        // A press down and then up on the round wheel must leave it turned about z; only a
        // non-zero angle is checked, not its size.
        Play("", "press round up_button_down", "press round up_button_up");
        Assert.NotEqual(0f, Get("round").transform.eulerAngles.z);

        FinishAndGoHome();
    }

    [Fact]
    public void BagPicksChainThenLogoThenKeychainThenFinishGoesHome()
    {
        // With the logo and keychain buttons switched off, the logo press is refused and printed,
        // so the picking order rests on these enabled flags.
        Play("decoration_Scene", "off logo_btn button", "off keychain_btn button", "press logo_btn logo_btn");
        Assert.Contains("logo_btn is disabled: the tap is refused", output.ToString());

        // Chain choice 1 shows the sprite named sh 1, not chain 1, and switches the chain button
        // off so it can't be picked again.
        Play("", "press chain_btn chain_btn", "press \"chain 1\" chain_bag 1");
        Assert.Equal("sh 1", Get("chain").GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(Get("chain_btn").GetComponent<tk2dButton>().enabled);

        Play("", "press logo_btn logo_btn", "press \"logo 2\" logo_bag 2");
        Assert.Equal("logo 2", Get("logo").GetComponent<SpriteRenderer>().sprite.name);
        // The logo pick also moves the Imagee panel to y -507.
        Assert.Equal(-507f, At("Imagee").y);

        Play("", "press keychain_btn keychain_btn", "press \"keychain 3\" keychain_bag 3");
        Assert.Equal("keychain 3", Get("keychain").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(-2.96f, At("next-1-1").x);

        FinishAndGoHome();
    }

    [Fact]
    public void KeychainZeroAloneIsFlipped()
    {
        // Keychain choice 0 flips the sprite, and choice 4 afterwards clears the flip, so the flag
        // is set on each pick and not only once.
        Play("decoration_Scene", "press k keychain_bag 0");
        Assert.True(Get("keychain").GetComponent<SpriteRenderer>().flipX);

        Play("", "press k keychain_bag 4");
        Assert.False(Get("keychain").GetComponent<SpriteRenderer>().flipX);
    }

    /// <summary>Where each of the five textures goes; "-" where it stays where it was.</summary>
    [Theory]
    [InlineData("shoes_decoration_Scene", "- - - - -")]
    [InlineData("hat_decoration_Scene", "- - - - -")]
    [InlineData("jacket_decoration_Scene", "0.24,0.09 - 0.24,0.39 0.27,0.38 0.18,0.6")]
    [InlineData("pent_decoration_Scene", "0.23,0.39 0.27,-0.3 0.32,0.39 0.27,0.39 0.26,0.4")]
    [InlineData("shirt_decoration_Scene", "-0.65,0.39 -0.65,0.39 -0.65,0.39 -0.65,0.83 -0.65,0.4")]
    public void EachTextureIsPlacedWhereItsSceneSays(string scene, string places)
    {
        // Each entry is either "-" or x,y. For "-", the texture must stay at the 5,5 it was moved
        // to, which separates a scene that leaves it alone from one that places it. Numbers are
        // read with the invariant culture so the decimal point parses the same on any machine.
        string[] place = places.Split(' ');
        for (int num = 0; num < place.Length; num++)
        {
            // The scene is restarted for every texture so an earlier pick does not carry over.
            Play(scene);
            Get("texture").transform.localPosition = new Vector3(5, 5, 0);
            Play("", "press t texture_ " + num);
            float[] xy = place[num] == "-" ? new float[] { 5, 5 } : place[num].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            Assert.Equal(new Vector3(xy[0], xy[1], 0), At("texture"));
        }
    }

    [Theory]
    [InlineData("decoration_Scene")]
    [InlineData("shoes_decoration_Scene")]
    [InlineData("pent_decoration_Scene")]
    [InlineData("jacket_decoration_Scene")]
    [InlineData("shirt_decoration_Scene")]
    [InlineData("hat_decoration_Scene")]
    public void RotatorAlonePassesASwatchColourToTheShape(string scene)
    {
        // The shape is tagged color_shape, red color_cd and green other.
        Play(scene, "tag shape color_shape", "tag red color_cd", "tag green other");
        Color red = new Color(1, 0, 0);
        Get("red").GetComponent<SpriteRenderer>().color = red;
        Get("green").GetComponent<SpriteRenderer>().color = new Color(0, 1, 0);

        // Touching green with the rotator, or red with the scene's own object, must leave the
        // shape white. Only the rotator touching a color_cd swatch colours both the shape and the
        // rotator.
        Play("", "touch rotator green", "touch " + scene + " red");
        Assert.Equal(Color.white, Get("shape").GetComponent<SpriteRenderer>().color);

        Play("", "touch rotator red");
        Assert.Equal(red, Get("shape").GetComponent<SpriteRenderer>().color);
        Assert.Equal(red, Get("rotator").GetComponent<SpriteRenderer>().color);
    }

    /// <summary>A held key loads the scene once, not once a frame.</summary>
    [Theory]
    [InlineData("key Escape")]
    [InlineData("hold Escape 0.3")]
    public void EscapeLoadsTheSceneNamedInTheBackButton(string escape)
    {
        // Both a single key press and a key held for 0.3 seconds must load LF_SS_Scene, and the
        // scene-load line for build index 1 must be printed exactly once.
        Play("jacket_decoration_Scene", escape, "wait 0.2");

        Assert.Equal("LF_SS_Scene", Loaded.name);
        Assert.Single(output.ToString().Split('\n'), line => line.StartsWith("scene 1 LF_SS_Scene"));
    }
}
