/*
 * Runs a two-pass jacket machine step keyed on is_clip2. The first press plays the cutter's
 * default animation for 19 seconds with particles, then restores the hand and the button and
 * slides the jacket pieces aside. The second press plays cutter_clip2 for 13 seconds, brings in
 * the next button and fires the hit effect. The next button sends LoadingScene to scene number 24.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Jk_Scene : MonoBehaviour
{

    /// <summary>
    /// Chooses the branch; it is set at the start of the first pass and never cleared, so every
    /// later press runs the second pass.
    /// </summary>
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
    /// Because this is an iterator, its body runs only when it is started as a coroutine or
    /// otherwise enumerated; calling it as a plain method does nothing.
    /// </summary>
    public IEnumerator jacket_dot_machine_Button()
    {
        Config.sprite_renderer_bool("hand", false);
        GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = false;
        Config.box_collider_bool("on-buuton", false);
        if (!is_clip2)
        {
            Config.play_sound("machinery running (1)", 1);
            is_clip2 = true;
            Config.animation_bool("cutter", true);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(19);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
            Config.animation_bool("cutter", false);
            Config.play_sound("machinery running (1)", 0);
            Config.sprite_renderer_bool("hand", true);
            GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = true;
            Config.box_collider_bool("on-buuton", true);
            // Each piece moves in local x over 1 second: leather, back-part and dot go to 11, and
            // the collar pieces go to -2.01 and 1.66.
            Config.move_obj_x("leather", 11, 1);
            Config.move_obj_x("back-part", 11, 1);
            Config.move_obj_x("dot", 11, 1);
            Config.move_obj_x("coller-pieces_01", -2.01f, 1);
            Config.move_obj_x("coller-pieces_02", 1.66f, 1);

        }
        else
        {
            Config.play_sound("machinery running (1)", 1);
            GameObject.Find("cutter").GetComponent<Animator>().Play("cutter_clip2");
            Config.animation_bool("cutter", true);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(13);
            GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
            Config.play_sound("machinery running (1)", 0);
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.74f, 1.25f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
            Config.Hit_();
        }
    }

    /// <summary>
    /// Waits 1 s, sends the cutter along jacket_path for 20 s with particles running for 19 s, then
    /// waits a final second.
    /// </summary>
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
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 24;
        SceneManager.LoadScene("LoadingScene");
    }


}
