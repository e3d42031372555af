/*
 * Runs the jacket cutting step in two presses of the machine button, chosen by is_clip2. The first
 * pass cuts the leather: the cutter animation and particles run while four leather pieces drop out
 * at set times, then the collar pieces and back part slide in and the button is re-enabled. The
 * second pass reparents the collars, plays cutter_clip2 for 13 seconds, drops the collar pieces
 * and reveals the next button, which sends LoadingScene to scene 27. The hand sprite's sorting
 * order is lowered during each pass.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Jk_cutting_Scene : MonoBehaviour
{

    bool is_clip2 = false;
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom_Center);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Must be started as a coroutine; the flag flips on the first run, so later runs take the
    /// second branch.
    /// </summary>
    public IEnumerator jacket_dot_machine_Button()
    {
        GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = false;
        Config.play_sound("machinery running (1)", 1);
        if (!is_clip2)
        {
            is_clip2 = true;
            // Sorting order -1 puts the hand behind sprites with a higher order while the machine
            // runs, and 111 brings it back to the front once the pass ends.
            Config._change_layer("hand", -1);
            Config.play_sound("machinery running (1)", 1);
            Config.play_sound("cc (1)", 1);
            Config.action_particle("Hit_03", 1);
            Config.animation_bool("cutter", true);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
            // Drops land 3.6 s, 9.2 s, 15.2 s and 18.2 s after the cut starts, each piece falling
            // to local y -6.97 over 1 second.
            yield return new WaitForSeconds(3.6f);

            Config.move_obj_y("jacket-leather-scene_02", -6.97f, 1);
            Config.play_sound("drags-on- (1)", 1);
            yield return new WaitForSeconds(5.6f);

            Config.move_obj_y("jacket-leather-scene_04", -6.97f, 1);
            Config.play_sound("drags-on- (1)", 1);
            yield return new WaitForSeconds(6f);

            Config.move_obj_y("jacket-leather-scene_03", -6.97f, 1);
            Config.play_sound("drags-on- (1)", 1);
            yield return new WaitForSeconds(3);

            Config.move_obj_y("jacket-leather-scene_01", -6.97f, 1);
            Config.play_sound("drags-on- (1)", 1);

            Config.move_obj_y("dot", -5.71f, 1);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
            Config.play_sound("machinery running (1)", 0);
            Config.animation_bool("cutter", false);
            Config.move_obj_x("back-part", 9.05f, 1);
            Config.move_obj_x("coller-pieces_01", -2.01f, 1);
            Config.move_obj_x("coller-pieces_02", 1.66f, 1);
            Config.play_sound("children", 1);
            Config.action_particle("Gud", 1);
            // Re-enabling the button here is what allows the second press; after the second pass
            // it stays disabled.
            Config.btn_bool("on-buuton", true);
            Config._change_layer("hand", 111);
        }
        else
        {

            Config._change_layer("hand", -1);
            // Setting transform.parent keeps the collars' world positions, so they stay in place
            // while becoming children of the Jk_Scene object.
            Config.change_parent("coller", "Jk_Scene");
            Config.change_parent("coller2", "Jk_Scene");
            GameObject.Find("cutter").GetComponent<Animator>().Play("cutter_clip2");
            Config.animation_bool("cutter", true);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(13);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
            Config.play_sound("machinery running (1)", 0);
            Config.move_obj_y("coller-pieces_02", -5.82f, 1);
            Config.move_obj_y("coller-pieces_01", -5.82f, 1);
            Config.play_sound("children", 1);
            Config.action_particle("Gud", 1);
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.74f, 1.25f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));

        }

    }

    IEnumerator jacket_dot_machine_Button_p()
    {
        yield return new WaitForSeconds(1);
        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("path", iTweenPath.GetPath("jacket_path"), "time", 20f, "easetype", iTween.EaseType.linear));
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(19);
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);
    }

    public void next_Buttons()
    {

        Config.play_sound("click (1)", 1);
        LoadingScene.SceneNumber = 27;

        SceneManager.LoadScene("LoadingScene");
    }


}
