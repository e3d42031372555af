/*
 * Runs a cutting step. The Pent_Button_machin coroutine starts the cutter and lets it run 11.5
 * seconds. It then drops the cut parts, stops the cutter, plays the finish effects and slides the
 * next button in. next_Buttons then loads scene 14 through LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class pent_cutting_scene : MonoBehaviour
{
	void Start()
	{TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.TopCenter);
	}

	void Update()
	{
		
	}

	/// <summary>
	/// Must be started with StartCoroutine; called as a plain method, the iterator body never runs.
	/// </summary>
	IEnumerator Pent_Button_machin()
	{
		torvatro.Config.play_sound("click (1)", 1);
		torvatro.Config.btn_bool("on-button", false);
		torvatro.Config.sprite_renderer_bool("hand", false);
		torvatro.Config.animation_bool("hand",false);
		torvatro.Config.animation_bool("cutter", true);
		torvatro.Config.play_sound("machinery running (1)", 1);
		torvatro.Config.action_particle("Dot_particle", 1);
        // The 11.5 second wait is the whole cutting time; nothing below runs until it ends.
        yield return new WaitForSeconds(11.5f);
		
		torvatro.Config.move_obj_y("part_1",-5.21f,1f);
		torvatro.Config.move_obj_y("part_2",-5.21f,1f);
		torvatro.Config.move_obj_y("dot",-5.21f,1f);
		torvatro.Config.animation_bool("cutter", false);
		// These 0 calls undo the particle and machine sound that were started with 1 before the
		// wait.
		torvatro.Config.action_particle("Dot_particle", 0);
		torvatro.Config.play_sound("machinery running (1)",0);
		torvatro.Config.play_sound("children", 1);
		torvatro.Config.action_particle("Gud",1);
		// The half-second pause lets the finish effects begin before the cutter leaves and next
		// slides in.
		yield return new WaitForSeconds(0.5f);
		torvatro.Config.move_obj_x("cutter", -6.74f, 1f);
		torvatro.Config.move_obj_x("next", 3.64f, 1f);
     
		
		
}
    void next_Buttons()
    {
		torvatro.Config.play_sound("click (1)", 1);
		torvatro.Config.btn_bool("next", false);
      	LoadingScene.SceneNumber=14;
			
		SceneManager.LoadScene("LoadingScene");
    }
}
