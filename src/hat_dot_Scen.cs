/*
 * Runs a one-press dot cutting machine: the coroutine locks the on button, runs the cutter
 * animation and particles for 10.3 seconds, then stops them and slides in next, which goes through
 * LoadingScene to target number 7.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class hat_dot_Scen : MonoBehaviour {

	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
	}
	void Update () {
	}
	/// <summary>
	/// Must be started with StartCoroutine, and the on button is never re-enabled, so it runs once
	/// per scene load.
	/// </summary>
	public IEnumerator Bag_machine_Button(){
		Config.sprite_renderer_bool ("hand",false);
		Config.box_collider_bool ("on-buuton",false);
		Config.play_sound ("machinery running (1)",1);
		GameObject.Find ("on-buuton").GetComponent<tk2dButton> ().enabled = false;
		Config.animation_bool("cutter",true);
		Config.action_particle("Dot_particle",1);
		yield return new WaitForSeconds(10.3f);
		Config.animation_bool("cutter",false);
		Config.action_particle("Dot_particle",0);
		Config.play_sound ("machinery running (1)",0);
		Config.move_obj_x ("next",3.64f,1f);

	}
	public void next_Buttons(){
		Config.play_sound ("click (1)",1);
		Config.btn_bool ("next",false);
		LoadingScene.SceneNumber=7;
		SceneManager.LoadScene("LoadingScene");
	}
}
