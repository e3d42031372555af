using UnityEngine;
using System.Collections;

public class Pt_Scene : MonoBehaviour
{
	void Start ()
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BanerBottom);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	/// <summary>
	/// Disabling the button first blocks a second press while the cutter is running, because
	/// nothing shown enables it again.
	/// </summary>
	public void Pent_Button_machin ()
	{
		torvatro.Config.sprite_renderer_bool ("hand", false);
		GameObject.Find ("on-buuton").GetComponent<tk2dButton> ().enabled = false;
		// The 1 s spring move runs first; the coroutine starts the path move once it has ended.
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("position", new Vector3 (-1.891f, 2.147f, 0), "Time", 1, "easetype", iTween.EaseType.spring, "islocal", true));
		StartCoroutine (Pent_Button_machin_p ());
	}
	IEnumerator Pent_Button_machin_p ()
	{
		torvatro.Config.play_sound ("machinery running (1)", 1);
		yield return new WaitForSeconds (1f);
		// The path named "renrevel_path" must exist in the scene, and the 20 s path time matches
		// the 1 s + 19 s of waits before the sound and particles stop.
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("path", iTweenPath.GetPath ("renrevel_path"), "time", 20f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (19f);
		torvatro.Config.play_sound ("machinery running (1)", 0);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Stop ();
		torvatro.Config.Hit_ ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.74f, 1.25f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));

	}
	public void next_Buttons ()
	{
		torvatro.Config.play_sound ("click (1)", 1);
		// Turns off "next" so a repeated tap cannot start a second load.
		torvatro.Config.btn_bool ("next", false);
		LoadingScene.SceneNumber =13; 
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
}
