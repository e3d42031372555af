/*
 * Plays a timed machine sequence as a coroutine, and a button handler moves on to another scene.
 * The coroutine switches on the cutter animation, machine sound and particle. It then moves four
 * cutting pieces to y -4.89, one second each, with a drag sound. After the last piece it stops
 * those effects and, half a second later, moves the next object along x.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using torvatro;
using DG.Tweening;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class sr_cutting_scene : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

   
    IEnumerator on_machine()
    {
        Config.sprite_renderer_bool("hand", false);
        Config.play_sound("machinery running (1)", 1);
        Config.btn_bool("on-button", false);
        Config.animation_bool("cutter (1)", true);
        Config.action_particle("Dot_particle", 1);
        yield return new WaitForSeconds(3.0f);
        Config.move_obj_y("cutting-piece_02", -4.89f, 1.0f);
        Config.play_sound("drags-on- (1)", 1);
        yield return new WaitForSeconds(3.0f);
        Config.move_obj_y("cutting-piece_04", -4.89f, 1.0f);
        Config.play_sound("drags-on- (1)", 1);
        yield return new WaitForSeconds(4.0f);
        Config.move_obj_y("cutting-piece_03", -4.89f, 1.0f);
        Config.play_sound("drags-on- (1)", 1);
        // The pieces start moving about 3, 6, 10 and 13.4 seconds after the coroutine begins.
        yield return new WaitForSeconds(3.4f);
        Config.move_obj_y("cutting-piece_01", -4.89f, 1.0f);
        Config.play_sound("drags-on- (1)", 1);
        Config.animation_bool("cutter (1)", false);
        Config.action_particle("Dot_particle", 0);
        Config.play_sound("machinery running (1)", 0);
        Config.Hit_();
        yield return new WaitForSeconds(0.5f);
        Config.move_obj_x("next", 3.94f, 1.0f);
    }

    void next_Buttons()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("next", false);
        // The static scene number is set before the load call, so it is already in place when the
        // loading scene runs.
        LoadingScene.SceneNumber = 19;
        SceneManager.LoadScene("LoadingScene");
    }


}
