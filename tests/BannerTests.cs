/*
 * Checks which banner line each scene prints first after it starts, and that a home press hides
 * the banner in the decoration scenes before the loading scene opens. Each scene is started afresh
 * through Play with a short wait, and the captured console output is split into lines and read
 * back.
 */
using System.Collections.Generic;
using Xunit;

public class BannerTests : GameTest
{
    [Fact]
    public void EachSceneShowsOrHidesItsBannerWhereItsCodeSays()
    {
        // The expected first banner line for each scene name. Each value must match the printed
        // line word for word, so a changed anchor or banner name breaks only that scene's entry.
        Dictionary<string, string> banners = new Dictionary<string, string>
        {
            { "LF_SS_Scene", "DorbeVan banner shown at Top_Center" },
            { "LF_Scene1", "DorbeVan banner shown at BanerTopRight" },
            { "Bag_cutting_Scen", "DorbeVan banner shown at Bottom_Center" },
            { "decoration_Scene", "TeldetixAli banner shown at BottomRight" },
            { "Bag_Scen", "DorbeVan banner shown at Bottom_Center" },
            { "bag_stiching_scene", "TeldetixAli banner hidden" },
            { "hat_cutting_Scen", "DorbeVan banner shown at bottom" },
            { "hat_decoration_Scene", "DorbeVan banner shown at top" },
            { "hat_dot_Scen", "DorbeVan banner shown at bottom" },
            { "hat_stiching_scene", "TeldetixAli banner hidden" },
            { "Pt_Scene", "DorbeVan banner shown at BanerBottom" },
            { "pent_cutting_scene", "TeldetixAli banner shown at TopCenter" },
            { "pent_stiching_scene", "DorbeVan banner hidden" },
            { "pent_decoration_Scene", "TeldetixAli banner shown at TOP" },
            { "shirt_decoration_Scene", "TeldetixAli banner shown at DOWN" },
            { "Sr_Scene", "TeldetixAli banner hidden" },
            { "Sh_Cut_Scene", "DorbeVan banner shown at BanerBottom" },
            { "Sh_Pack_Scene", "DorbeVan banner hidden" },
            { "Sh_Scene", "DorbeVan banner shown at bottom" },
            { "shoes_decoration_Scene", "TeldetixAli banner shown at DOWN" },
            { "Jk_cutting_Scene", "DorbeVan banner shown at Bottom_Center" },
            { "jacket_decoration_Scene", "TeldetixAli banner shown at DOWN" },
            { "Jk_Scene", "DorbeVan banner shown at Bottom_Center" },
            { "jacket_stiching_scene", "TeldetixAli banner hidden" },
        };
        // These scenes are expected to print no banner line at all, which the check below turns
        // into null when the third line lacks the word banner.
        foreach (string scene in new[] { "Main_menu", "HD_Scene", "sr_cutting_scene", "Sr_stiching_scene" })
        {
            banners.Add(scene, null);
        }
        foreach (KeyValuePair<string, string> banner in banners)
        {
            // The shared writer is cleared on every pass so lines from the previous scene never
            // reach the split below.
            output.GetStringBuilder().Clear();
            Play(banner.Key, "wait 0.02");
            // The scene's line and the wait's come first.
            string first = output.ToString().Split('\n')[2];
            Assert.Equal(banner.Value, first.Contains("banner") ? first : null);
        }

        // A home press in each of these scenes must end the output with the banner hidden and then
        // build index 29 loaded; EndsWith ignores everything printed earlier.
        foreach (string scene in new[] { "decoration_Scene", "shoes_decoration_Scene", "pent_decoration_Scene", "jacket_decoration_Scene", "shirt_decoration_Scene" })
        {
            Play(scene, "press home home");
            Assert.EndsWith("TeldetixAli banner hidden\nscene 29 LoadingScene\n", output.ToString());
        }
        // The hat decoration scene hides the other banner on the same home path, so it is checked
        // outside the loop.
        Play("hat_decoration_Scene", "press home home");
        Assert.EndsWith("DorbeVan banner hidden\nscene 29 LoadingScene\n", output.ToString());
    }
}
