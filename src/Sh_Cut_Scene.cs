/*
 * Plays the shoe-cutting sequence. Machine_on_button disables the on button, starts the machine
 * sound and moves the cutter. Machine_on_button_p then runs the cutter along "shoes_path" with
 * particles, reveals the cut shoe, scatters the leftover pieces, hides the dot and machine objects
 * and slides "next" in. next_Buttons sends LoadingScene to scene 21, and Escape goes back one
 * build index.
 */
using UnityEngine;
using System.Collections;

public class Sh_Cut_Scene : MonoBehaviour
{

	/// <summary>
	/// Both are Inspector references set inactive once cutting ends; an unassigned one throws at
	/// that point.
	/// </summary>
	public GameObject shoes_Dot;
	public GameObject Macine_;
	void Start ()
	{
		
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BanerBottom);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}
	public void Machine_on_button ()
	{
		torvatro.Config.sprite_renderer_bool ("hand", false);
		// Disabling "on-buuton" keeps a second press from starting another coroutine over the
		// first.
		GameObject.Find ("on-buuton").GetComponent<tk2dButton> ().enabled=false;
		torvatro.Config.play_sound ("machinery running (1)", 1);
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("position", new Vector3 (-1.891f, 2.147f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
		StartCoroutine (Machine_on_button_p ());
	}
	IEnumerator Machine_on_button_p ()
	{

		// The 1 s wait lets the 0.5 s spring move finish before the path move takes over the
		// cutter.
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Play ();
		// The 18 s path time matches the waits below (1 + 9 + 4 + 3 + 1 = 18 s), so the particles
		// and sound stop as the cutter reaches the end of the path. "Gud" bursts at 1, 10, 14 and
		// 17 s into it.
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash ("path", iTweenPath.GetPath ("shoes_path"), "time", 18f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (4f);
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (3f);
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("Dot_particle").GetComponent<ParticleSystem> ().Stop ();
		torvatro.Config.play_sound ("machinery running (1)", 0);
		// Once cutting ends, the finished shoe sprite shows and ten pieces bounce out to positions
		// around it over 2 s.
		GameObject.Find ("shoes").GetComponent<SpriteRenderer> ().enabled = true;
		torvatro.Config.play_sound ("drags-on- (1)", 1);
		torvatro.Config.Hit_ ();

		iTween.MoveTo (GameObject.Find ("shoes1_01"), iTween.Hash ("position", new Vector3 (-6.58f, 4.72f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("shoes1_02"), iTween.Hash ("position", new Vector3 (8.88f, 4.81f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("heal-piece_02"), iTween.Hash ("position", new Vector3 (15.81f, -0.51f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("shoes1_04"), iTween.Hash ("position", new Vector3 (7.67f, -1.36f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("shoes1_03"), iTween.Hash ("position", new Vector3 (-7.64f, -6.48f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("back-part_04"), iTween.Hash ("position", new Vector3 (16.33f, -4.4f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("back-part_01"), iTween.Hash ("position", new Vector3 (-8.15f, 0f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("back-part_03"), iTween.Hash ("position", new Vector3 (-8.15f, 0f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("heal-piece_04"), iTween.Hash ("position", new Vector3 (0.7f, -5.1f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		iTween.MoveTo (GameObject.Find ("heal-piece_03"), iTween.Hash ("position", new Vector3 (-17.62f, -3.87f, 0), "Time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

		shoes_Dot.SetActive (false);
		Macine_.SetActive (false);

		// Waiting 3 s lets the 2 s scatter finish before "next" springs in.
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.74f, 1.25f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
	}
	public void next_Buttons ()
	{
		torvatro.Config.play_sound ("click (1)", 1);
		// SceneNumber is set before LoadScene so LoadingScene reads 21 when it starts.
		LoadingScene.SceneNumber = 21; 
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
}
