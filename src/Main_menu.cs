/*
 * One second after Start, the four menu items spring into their local positions. Its buttons open
 * web pages or start the game through LoadingScene.
 */
using UnityEngine;

public class Main_menu : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		// Invoke finds Buttons by name only at run time, so renaming the method breaks this call.
		Invoke ("Buttons", 1f);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	void Buttons ()
	{
		iTween.MoveTo (GameObject.Find ("play-button"), iTween.Hash ("position", new Vector3 (2.23f, -1.16f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
		iTween.MoveTo (GameObject.Find ("text"), iTween.Hash ("position", new Vector3 (0.03f, -0.03f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
		iTween.MoveTo (GameObject.Find ("rate----us"), iTween.Hash ("position", new Vector3 (1.31f, -2.353131f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
		iTween.MoveTo (GameObject.Find ("more-games"), iTween.Hash ("position", new Vector3 (3.35f, -2.353131f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
	}
	public void Play_Button ()
	{
		Debug.Log ("Play");
		torvatro.Config.play_sound ("click (1)", 1);
		// LoadingScene reads the static SceneNumber, so it must be set before the scene loads.
		LoadingScene.SceneNumber = 1; 
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
	}
	public void rate_us_Button ()
	{
		Application.OpenURL ("http://itunes.com/apps/sampledeveloper/shoedesignerfactorysalon");
	}
	public void More_Game_Button ()
	{
		Application.OpenURL ("http://itunes.com/apps/sampledeveloper");
	}
}
