/*
 * Checks the main menu. Its buttons slide in after about a second, Play goes through the loading
 * screen, and rate and more-games print open lines. Escape opens an exit prompt that tints its
 * background from the script's colour array, hides the menu buttons, and answers yes, no, rate and
 * more fun. Play with a null scene starts at scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void GameOpensOnTheMenuWhoseButtonsSlideInAfterASecondAndKeepsItsSound()
    {
        // At 0.9 seconds play-button is still at x 0; by 1.1 seconds both buttons sit at their set
        // positions.
        Play(null, "wait 0.9");
        Assert.Equal(0, Loaded.buildIndex);
        Assert.Equal(0f, At("play-button").x);

        Play("", "wait 0.2");
        Assert.Equal(new Vector3(2.23f, -1.16f, 0), At("play-button"));
        Assert.Equal(new Vector3(3.35f, -2.353131f, 0), At("more-games"));

        Play("", "press play-button Play_Button", "wait 0.1");
        // The background sound is still playing after Play has loaded the next scene.
        Assert.True(Get("background sound").GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void PlayGoesThroughTheLoadingScreenToProductSelection()
    {
        Play(null, "press play-button Play_Button");
        Assert.Equal(29, Loaded.buildIndex);

        Play("", "wait 0.02");
        Assert.Equal("LF_SS_Scene", Loaded.name);
        Assert.Equal(1, Loaded.buildIndex);
    }

    [Fact]
    public void RateUsAndMoreGamesOpenTheirStorePages()
    {
        Play(null, "press rate----us rate_us_Button", "press more-games More_Game_Button");

        Assert.Contains("open http://itunes.com/apps/sampledeveloper/shoedesignerfactorysalon\n", output.ToString());
        Assert.Contains("open http://itunes.com/apps/sampledeveloper\n", output.ToString());
    }

    [Fact]
    public void ExitPromptOpensTintedOverTheMenuAndAnswers()
    {
        Play(null, "wait 0.1", "key Escape");
        Color tint = Get("ExitPopBg").GetComponent<Image>().color;
        // The tint only has to be one of arrayOfColors, so the test does not depend on which
        // colour is picked.
        Assert.Contains(tint, Get("Main_menu").GetComponent<ExitPopUp>().arrayOfColors);
        Assert.True(Get("ExitPopBg").activeSelf);
        // Find returns null for an object that exists but is inactive, so this shows play-button
        // was hidden, not removed.
        Assert.Null(GameObject.Find("play-button"));
        Assert.False(Get("rate----us").activeSelf || Get("more-games").activeSelf);

        Play("", "press yes rateButton", "press fun moreFunButton");
        Assert.Contains("open http://itunes.com/apps/sampledeveloper/shoedesignerfactorysalon\n", output.ToString());
        Assert.Contains("open http://itunes.com/apps/sampledeveloper\n", output.ToString());

        // No closes the prompt, shows the three buttons again, resets the tint to white and does
        // not quit.
        Play("", "press no NoButton");
        Assert.False(Get("ExitPopBg").activeSelf);
        Assert.True(Get("play-button").activeSelf && Get("rate----us").activeSelf && Get("more-games").activeSelf);
        Assert.Equal(Color.white, Get("ExitPopBg").GetComponent<Image>().color);
        Assert.False(Engine.Quit);

        Play("", "key Escape", "press yes YesButton");
        Assert.True(Engine.Quit);
    }

    [Fact]
    public void SecondEscapeWhileThePromptIsOpenDoesNotTintItAgain()
    {
        Play(null, "wait 0.1", "key Escape");
        // A clear colour is set after the first Escape so the second Escape can show it did not
        // repaint the prompt; the pressed line must also be printed only once.
        Get("ExitPopBg").GetComponent<Image>().color = new Color(0, 0, 0, 0);

        Play("", "key Escape");

        Assert.Equal(new Color(0, 0, 0, 0), Get("ExitPopBg").GetComponent<Image>().color);
        Assert.Single(output.ToString().Split('\n'), l => l == "Exit Button Pressed");
    }
}
