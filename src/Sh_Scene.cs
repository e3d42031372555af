/*
 * Runs a cutting machine step. Pressing the on button locks it, sends the cutter to its start
 * point and starts a coroutine that drives the cutter along the "shoes_path" path with a particle
 * trail, then slides in the next button, which moves on through LoadingScene to target number 20.
 * Escape goes back one build index.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Sh_Scene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// Loads the scene one build index below the current one through the older
			// Application.LoadLevel API.
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}


	public void Machine_on_button(){
		Config.sprite_renderer_bool ("hand", false);
		GameObject.Find ("on-buuton").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("on-buuton").GetComponent<tk2dButton> ().enabled = false;
		Config.play_sound ("machinery running (1)",1);

		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("position", new Vector3 (-1.891f, 2.147f, 0.0f), "Time", 0.5, "easetype", iTween.EaseType.spring,"islocal", true));
		// The coroutine's first 0.5 second wait matches this 0.5 second move, so the path starts
		// once the cutter reaches its start point.
		StartCoroutine (Machine_on_button_p ());
	}
	IEnumerator Machine_on_button_p(){
		yield return new WaitForSeconds (0.5f);
		// Timeline from the press: the path runs from 0.5 to 20.5 seconds and the particles from
		// 1.5 to 20.5, so the trail stops as the cutter finishes; next slides in at 21.5.
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("path", iTweenPath.GetPath ("shoes_path"), "time", 20.0f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (19.0f);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Stop ();
		Config.play_sound ("machinery running (1)",0);
		Config.Hit_ ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.74f, 1.25f, 0.0f), "Time", 0.5, "easetype",iTween.EaseType.spring,"islocal", true));


	}
	public void next_Buttons(){
		Config.play_sound ("click (1)",1);
		LoadingScene.SceneNumber=20;
		SceneManager.LoadScene("LoadingScene");
	}
}
