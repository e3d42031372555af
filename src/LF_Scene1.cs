/*
 * Runs one pressing-machine step for whichever of six items GameManager.Instance.Selections picks
 * (0 to 5). Start slides that item into place, and the same index later picks which fill Image the
 * coroutine animates and which SceneNumber nex_Button hands to LoadingScene. Input follows a fixed
 * order: Plus_Button counts the Text up and then enables the "on-button" tk2dButton. A first
 * On_Button press starts the machine and On_Button_p, which re-enables "on-button (1)" after the
 * fill; a second press stops the machine and brings in "next". The int counter, shared across
 * On_Button calls, is the only state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LF_Scene1 : MonoBehaviour
{
	/// <summary>
	/// Number of On_Button presses so far; only the values 1 and 2 act, so later presses just hide
	/// the "hand" sprite.
	/// </summary>
	int counter;
	void Start ()
	{

		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BanerTopRight);
		// Each Selections value from 0 to 5 slides a different item to the same spot; any other
		// value moves nothing.
		if (GameManager.Instance.Selections == 0) {
			Shoes_Selections ();
		}
		if (GameManager.Instance.Selections == 1) {
			Pent_Selections ();
		}
		if (GameManager.Instance.Selections == 2) {
			Bag_Selections ();
		}
		if (GameManager.Instance.Selections == 3) {
			Jacket_Selections ();
		}
		if (GameManager.Instance.Selections == 4) {
			Head_Selections ();
		}
		if (GameManager.Instance.Selections == 5) {
			shirts_Selections ();
		}

	}
	void Update ()
	{
		// Escape loads the scene whose build index is one below the current one.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (Application.loadedLevel - 1);
		}
	}
	public void On_Button ()
	{
		// Runs on every press, including presses past the second that otherwise change nothing.
		torvatro.Config.sprite_renderer_bool ("hand", false);
		counter++;
		// First press: lower the presser to y 0.61, swap the on sprite for "on-button (1)", start
		// the fan and wheel animators, and disable the "on-button" tk2dButton so it cannot start
		// the coroutine twice.
		if (counter == 1) {
			iTween.MoveTo (GameObject.Find ("Presser-MACHINE"), iTween.Hash ("position", new Vector3 (-1.19f, 0.61f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
			GameObject.Find ("on-button").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("on-button").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("on-button (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("fan").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("wheel").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("wheel (1)").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("wheel (2)").GetComponent<Animator> ().enabled = true;
			StartCoroutine (On_Button_p ());

		}
		// Second press reverses the first: the presser returns to y 0.77, the original sprite
		// shows, the animators stop, and "next" springs into view for nex_Button.
		if (counter == 2) {
			iTween.MoveTo (GameObject.Find ("Presser-MACHINE"), iTween.Hash ("position", new Vector3 (-1.19f, 0.77f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
			GameObject.Find ("on-button").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("on-button (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("fan").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wheel").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wheel (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("wheel (2)").GetComponent<Animator> ().enabled = false;
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("position", new Vector3 (3.74f, -1.59f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
		}
	}
	/// <summary>
	/// Starts one second after the first press; the machine sound keeps playing through the fill
	/// and the 3 s pause that follows it.
	/// </summary>
	IEnumerator On_Button_p ()
	{
		yield return new WaitForSeconds (1f);
		torvatro.Config.play_sound ("machine (1)", 1);
		if (GameManager.Instance.Selections == 0) {
			float fill_amount = 0.01f;
			// Each block runs 201 steps and sets the fill before adding 0.006, giving 0.01, 0.016,
			// ... up to 0.01 + 200 × 0.006 = 1.21. Image.fillAmount clamps to 1, so the bar is
			// full from about step 165 on. The tiny wait resumes on the next frame, so a fill
			// lasts about 201 frames; the five later blocks repeat this on "Image (1)" to "Image
			// (5)".
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}
		if (GameManager.Instance.Selections == 1) {
			float fill_amount = 0.01f;
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image (1)").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}
		if (GameManager.Instance.Selections == 2) {
			float fill_amount = 0.01f;
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image (2)").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}
		if (GameManager.Instance.Selections == 3) {
			float fill_amount = 0.01f;
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image (3)").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}
		if (GameManager.Instance.Selections == 4) {
			float fill_amount = 0.01f;
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image (4)").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}
		if (GameManager.Instance.Selections == 5) {
			float fill_amount = 0.01f;
			for (int i = 0; i <= 200; i++) {
				GameObject.Find ("Image (5)").GetComponent<Image> ().fillAmount = fill_amount;
				fill_amount += 0.006f;
				yield return new WaitForSeconds (0.000000000000000000000000000000001f);
			}
		}

		// After 3 s the "on-button (1)" tk2dButton and the "hand" sprite come back and the machine
		// sound stops.
		yield return new WaitForSeconds (3f);
		GameObject.Find ("on-button (1)").GetComponent<tk2dButton> ().enabled = true;
		torvatro.Config.sprite_renderer_bool ("hand", true);
		torvatro.Config.play_sound ("machine (1)", 0);

	}
	/// <summary>
	/// Only disables its own tk2dButton; neither the Text number nor counter changes.
	/// </summary>
	public void Minus_Button ()
	{
		GameObject.Find ("minus").GetComponent<tk2dButton> ().enabled = false;
	}
	/// <summary>
	/// Disabling "plus" before starting the coroutine keeps the count-up from running twice at
	/// once.
	/// </summary>
	public void Plus_Button ()
	{
		torvatro.Config.sprite_renderer_bool ("hand (1)", false);
		torvatro.Config.animation_bool ("plus", false);
		torvatro.Config.play_sound ("click (1)", 1);
		GameObject.Find ("plus").GetComponent<tk2dButton> ().enabled = false;
		StartCoroutine (Plus_Button_p ());
	}
	IEnumerator Plus_Button_p ()
	{
		torvatro.Config.play_sound ("clock tick tick (1)", 1);
		// int.Parse throws FormatException if the Text is not a whole number, which ends the
		// coroutine before any counting.
		int number = int.Parse (GameObject.Find ("Text").GetComponent<Text> ().text);
		// 98 steps: number rises before each 0.009 s wait and is shown after it. A Text of "0"
		// ends at "98" after at least 98 × 0.009 ≈ 0.88 s, longer at low frame rates. On the last
		// step (i == 97) the tick sound stops, "hand" shows and Hit_ runs.
		for (int i = 0; i < 98; i++) {
			number++;
			yield return new WaitForSeconds (0.009f);
			GameObject.Find ("Text").GetComponent<Text> ().text = number.ToString ();
			if (i == 97) {
				torvatro.Config.play_sound ("clock tick tick (1)", 0);
				torvatro.Config.sprite_renderer_bool ("hand", true);
				torvatro.Config.Hit_ ();
			}
		}
		// Enabling "on-button" only here means the first On_Button press can come only after
		// counting ends.
		GameObject.Find ("on-button").GetComponent<tk2dButton> ().enabled = true;
	}
	/// <summary>
	/// All six selection methods move their item to local (-3.89, -1.58) over 0.5 s; they differ
	/// only in the object name.
	/// </summary>
	public void Shoes_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("leather_shoes"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	public void Pent_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("leather_pent"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	public void Bag_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("leather_bag"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	public void Jacket_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("leather_jacket"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	public void Head_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("leather_head"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	public void shirts_Selections ()
	{
		iTween.MoveTo (GameObject.Find ("shirts_leather"), iTween.Hash ("position", new Vector3 (-3.89f, -1.58f, 0), "Time", 0.5, "easetype", iTween.EaseType.linear, "islocal", true));
	}
	/// <summary>
	/// Each selection index sets its own LoadingScene.SceneNumber before "LoadingScene" loads; for
	/// example, Selections 2 sets 5. Values outside 0 to 5 load nothing.
	/// </summary>
	public void nex_Button ()
	{
		if (GameManager.Instance.Selections == 0) {
			Debug.Log ("selection 0");
			LoadingScene.SceneNumber =22 ;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");

		}
		if (GameManager.Instance.Selections == 1) {
			Debug.Log ("selection 1");
			LoadingScene.SceneNumber = 12;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
		if (GameManager.Instance.Selections == 2) {
			Debug.Log ("selection 2");
			LoadingScene.SceneNumber =5 ;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
		if (GameManager.Instance.Selections == 3) {
			Debug.Log ("selection 3");
			LoadingScene.SceneNumber = 26;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
		if (GameManager.Instance.Selections == 4) {
			Debug.Log ("selection 4");
			LoadingScene.SceneNumber = 9;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
		if (GameManager.Instance.Selections == 5) {
			Debug.Log ("selection 5");
			LoadingScene.SceneNumber = 18;
			UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		}
	}
}
