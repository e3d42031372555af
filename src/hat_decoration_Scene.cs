/*
 * Handles a hat decoration step: holding a button spins the "round" object, texture_ swaps the
 * "texture" sprite from the texture array and shows a next button, and a trigger callback copies a
 * touched color onto this object and the "color_shape" object. home moves on to target number 28
 * through LoadingScene and hides the ad banner.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class hat_decoration_Scene : MonoBehaviour {
	public Sprite[] texture;
	int number=1;
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.top);
	}
	void Update () {
	}
	void up_button_down(){
		Debug.Log ("down");

		// Rotates by up to -180 degrees about z at 60 degrees per second, so a full hold lasts 3
		// seconds; up_button_up stops it earlier.
		iTween.RotateBy (GameObject.Find ("round"), iTween.Hash ("z", -180f, "easeType", iTween.EaseType.linear, "speed", 60f));
		Config.play_sound ("robot sound (1)",1);


	}
	void up_button_up(){
		Debug.Log ("up");
		iTween.Stop (GameObject.Find ("round"));
		Config.play_sound ("robot sound (1)",0);

	}
	/// <summary>
	/// num indexes texture directly, so it must lie within the array; for example texture_(2) shows
	/// the third sprite.
	/// </summary>
	public void texture_(int num){
		Config.play_sound ("cc (1)",1);
		Config.action_particle ("Hit_03",1);
		number = num;
		Config.move_obj_x ("next-1-1",-2.96f,1);

		GameObject.Find ("texture").GetComponent<SpriteRenderer> ().sprite = texture [num];
	}
	void tecture_btn(){
		Config.btn_bool ("tecture_btn",false);
		Config.animation_bool ("tecture_btn",false);

		Config.move_obj_y ("Image_textures", 0f, 1);
	}
	IEnumerator down_(){
		Config.action_particle ("ss",1);
		Config.play_sound ("particles_3 (1)",1);
		Config.action_particle ("Gud",1);
		Config.btn_bool ("next-1-1", false);
		// Sends the texture panel back down to y -652 from the 0 that tecture_btn raises it to.
		Config.move_obj_y ("Image_textures", -652, 1);
		yield return new WaitForSeconds (1);
		Config.move_obj_x ("next-1-1",-6.97f,1);
		yield return new WaitForSeconds (1);
		Config.animation_bool ("home",true);
	}
	void home(){
		LoadingScene.SceneNumber=28;
		SceneManager.LoadScene ("LoadingScene");
		DorbeVan.HideAddBanner ();
	}
	void OnTriggerEnter(Collider col){
		// Acts only when this component sits on an object named "rotator" and the other collider
		// is tagged "color_cd"; the first "color_shape" object found receives the same color.
		if (transform.name == "rotator" && col.gameObject.tag == "color_cd") {
			Debug.Log("colliding...");
			gameObject.GetComponent<SpriteRenderer>().color=col.gameObject.GetComponent<SpriteRenderer>().color;
			GameObject.FindWithTag("color_shape").GetComponent<SpriteRenderer>().color=col.gameObject.GetComponent<SpriteRenderer>().color;
		}
	}
}
