/*
 * Plays product selection and the leather press. Each product button stores its index in
 * GameManager.Selections and opens scene 2. The press has a counter, two on-buttons, one fill bar
 * and one leather per product, and next opens a machine chosen by the selection. The leathers
 * array is indexed by the same product number as the bar images, named Image for 0 and Image (n)
 * after that.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PressTests : GameTest
{
    static readonly Vector3 origin = new Vector3(0, 0, 0);
    static readonly string[] leathers = { "leather_shoes", "leather_pent", "leather_bag", "leather_jacket", "leather_head", "shirts_leather" };

    [Fact]
    public void EachProductIsKeptAndOpensThePressAndEscapeGoesBack()
    {
        // The order matches Selections 0 to 5: the button at index i must leave Selections equal
        // to i.
        string[] buttons = { "shoes_b Shoes_Selection", "pent_B Pent_Selection", "Bag_b Bag_Selection", "jack_b Jacket_Selection", "cap_b Head_Selection", "shirts shirts_Selection" };
        for (int product = 0; product < buttons.Length; product++)
        {
            Play("LF_SS_Scene", "press " + buttons[product], "wait 0.02");
            Assert.Equal(product, GameManager.Instance.Selections);
            Assert.Equal(2, Loaded.buildIndex);
        }

        Play("LF_SS_Scene", "key Escape");
        Assert.Equal(0, Loaded.buildIndex);
    }

    [Fact]
    public void PressCountsUpRunsFillsStopsAndOpensTheMarkingMachine()
    {
        Play("LF_SS_Scene", "press shoes_b Shoes_Selection", "wait 0.04");
        Assert.Equal(new Vector3(-3.89f, -1.58f, 0), At("leather_shoes"));

        // Both on-buttons are switched off and the label set to 5, so the first On press must
        // leave the press at x 0.
        Play("", "off on-button button", "off \"on-button (1)\" button", "text Text 5", "press on-button On_Button");
        Assert.Equal(0f, At("Presser-MACHINE").x);

        // Plus counts the label up from 5 to 103 within 2.5 seconds and then switches itself off.
        Play("", "press plus Plus_Button", "wait 2.5");
        Assert.Equal("103", Get("Text").GetComponent<Text>().text);
        Assert.False(Get("plus").GetComponent<tk2dButton>().enabled);

        // This press moves the presser to -1.19,0.61, starts the fan and fills the bar to 1, while
        // the second on-button stays off.
        Play("", "press on-button On_Button", "wait 5");
        Assert.Equal(new Vector3(-1.19f, 0.61f, 0), At("Presser-MACHINE"));
        Assert.True(Get("fan").GetComponent<Animator>().enabled);
        Assert.Equal(1f, Get("Image").GetComponent<Image>().fillAmount);
        Assert.False(Get("on-button (1)").GetComponent<tk2dButton>().enabled);

        // After 3.1 more seconds the second on-button lifts the presser to y 0.77, stops the fan
        // and slides next in.
        Play("", "wait 3.1", "press \"on-button (1)\" On_Button");
        Assert.Equal(0.77f, At("Presser-MACHINE").y);
        Assert.False(Get("fan").GetComponent<Animator>().enabled);
        Assert.Equal(new Vector3(3.74f, -1.59f, 0), At("next"));

        Play("", "press next nex_Button", "wait 0.02");
        Assert.Equal("Sh_Scene", Loaded.name);

        // In LF_Scene1 the first minus press works and the second is refused, as its printed line
        // shows.
        Play("LF_Scene1", "press minus Minus_Button", "press minus Minus_Button");
        Assert.Contains("minus is disabled: the tap is refused", output.ToString());
    }

    [Fact]
    public void EachSelectionFillsItsOwnBarAndNextOpensItsOwnMachine()
    {
        // The build index that next opens for each Selections value from 0 to 5.
        int[] machines = { 22, 12, 5, 26, 9, 18 };
        for (int product = 0; product < machines.Length; product++)
        {
            Play("LF_Scene1");
            GameManager.Instance.Selections = product;
            Play("", "wait 0.02", "press on-button On_Button", "wait 9");
            for (int bar = 0; bar < machines.Length; bar++)
            {
                // Only the selected product's bar fills to 1 and only its leather moves to x
                // -3.89; every other bar and leather stays at 0.
                Assert.Equal(bar == product ? 1f : 0f, Get(bar == 0 ? "Image" : "Image (" + bar + ")").GetComponent<Image>().fillAmount);
                Assert.Equal(bar == product ? -3.89f : 0f, At(leathers[bar]).x);
            }
            Play("", "press next nex_Button", "wait 0.02");
            Assert.Equal(machines[product], Loaded.buildIndex);
        }
    }

    [Fact]
    public void SelectionOutsideTheProductsMovesNoLeatherIn()
    {
        Play("LF_Scene1");
        // Selections 6 is past the last product index 5, so no leather may leave the origin.
        GameManager.Instance.Selections = 6;
        Play("", "wait 0.1");

        Assert.All(leathers, name => Assert.Equal(origin, At(name)));
    }

    [Fact]
    public void ThirdPressOnThePressDoesNothing()
    {
        // After two presses, next and the presser are put back at the origin and next's sprite is
        // switched off; a third press must move neither.
        Play("LF_Scene1", "press on-button On_Button", "press on-button On_Button", "off next sprite");
        Get("next").transform.localPosition = origin;
        Get("Presser-MACHINE").transform.localPosition = origin;

        Play("", "press on-button On_Button");

        Assert.Equal(origin, At("next"));
        Assert.Equal(origin, At("Presser-MACHINE"));
    }

    [Fact]
    public void CounterStopsBeforeUnlockingWhenItsLabelHoldsNoNumber()
    {
        // A label that holds no number makes the count throw a FormatException, which is printed.
        // The label stays "many" and on-button stays off.
        Play("LF_Scene1", "off on-button button", "text Text many", "press plus Plus_Button", "wait 3");

        Assert.Contains("FormatException", output.ToString());
        Assert.Equal("many", Get("Text").GetComponent<Text>().text);
        Assert.False(Get("on-button").GetComponent<tk2dButton>().enabled);
    }
}
