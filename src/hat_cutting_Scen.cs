/*
 * Runs a two-pass hat cutting machine, driven by Bag_machine_Button, which must be started as a
 * coroutine. The first pass cuts the lower part pieces, slides that part away, brings the hat in
 * and re-enables the on button. The second pass plays the "cutter_hat2" animator state, cuts the
 * hat pieces and slides in next, which goes through LoadingScene to target number 10.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class hat_cutting_Scen : MonoBehaviour {
	/// <summary>
	/// Starts false; the first run sets it, so the first press takes the lower part branch and
	/// every later press takes the hat branch.
	/// </summary>
	bool is_clip2;
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
	}
	void Update () {
	}
	/// <summary>
	/// Calling this without StartCoroutine only builds the iterator and none of the steps run.
	/// </summary>
	public IEnumerator Bag_machine_Button(){
		// The button, its collider and the hand hint are switched off for the whole pass; only the
		// first branch turns them back on.
		Config.btn_bool ("on-buuton",false);
		Config.sprite_renderer_bool ("hand",false);
		Config.box_collider_bool ("on-buuton",false);
		Config.play_sound ("machinery running (1)",1);
		if (!is_clip2) {
			is_clip2 = true;
			Config.animation_bool("cutter",true);
			Config.action_particle("Dot_particle",1);
			// Pieces drop 5 units at 2, 4, 7 and 10 seconds in the order 02, 04, 03, 01; the
			// machine stops at 10.5 seconds.
			yield return new WaitForSeconds(2);
			Config.move_obj_y("hat-belowpart-piece_02",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(2);
			Config.move_obj_y("hat-belowpart-piece_04",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(3);
			Config.move_obj_y("hat-belowpart-piece_03",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(3);
			Config.move_obj_y("hat-belowpart-piece_01",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(0.5f);
			Config.action_particle("Dot_particle",0);
			Config.play_sound ("machinery running (1)",0);
			Config.animation_bool("cutter",false);
			Config.move_obj_x("below-part (1)",10.17f,1f);
			yield return new WaitForSeconds(1);
			Config.move_obj_x("hat (1)", -0.01f,1f);
			Config.btn_bool ("on-buuton",true);
			Config.box_collider_bool ("on-buuton",true);
			Config.sprite_renderer_bool ("hand",true);
			// Puts the cutter back at its start so the second pass begins from the same place.
			Config._set_position ("cutter",-0.93f,1.52f);
			
		} else {
			Config.animation_bool("cutter",true);
			GameObject.Find("cutter").GetComponent<Animator>().Play("cutter_hat2");
			Config.action_particle("Dot_particle",1);
			// Here the pieces drop at 2, 4, 5.5 and 7 seconds, and the machine stops at 7.5,
			// before next slides in.
			yield return new WaitForSeconds(2);
			Config.move_obj_y("hat-pieces_02",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(2);
			Config.move_obj_y("hat-pieces_04",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(1.5f);
			Config.move_obj_y("hat-pieces_03",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(1.5f);
			Config.move_obj_y("hat-pieces_01",-5,1);
			Config.play_sound("drags-on- (1)",1);
			yield return new WaitForSeconds(0.5f);
			Config.action_particle("Dot_particle",0);
			Config.play_sound ("machinery running (1)",0);
			Config.move_obj_x("next",3.64f,1f);

		}
	}
	public void next_Buttons(){
		Config.play_sound ("click (1)",1);
		Config.btn_bool ("next",false);
		LoadingScene.SceneNumber=10;
		SceneManager.LoadScene("LoadingScene");
	}
}
