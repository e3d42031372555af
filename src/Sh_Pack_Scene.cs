/*
 * Drives a stitching step on a shoe piece. Choosing one of six thread buttons tints every dot
 * sprite with that thread's color, shows the chosen thread, arms the red light button and slides
 * the grid aside. Pressing the red light then starts the thread, needle and light animators and
 * turns on the collider of "shoes-1". The red light only works after a thread is picked, because
 * each thread button enables it and the red light disables itself. Start hides the ad banner,
 * starts the looping shake and slides the grid in; next leaves through LoadingScene with target
 * number 23.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;


public class Sh_Pack_Scene : MonoBehaviour {
	/// <summary>
	/// Thread colors in inspector order; thread1_Button to thread6_Button read indices 0 to 5, so
	/// the array needs at least six entries or those buttons throw.
	/// </summary>
	public Color32[] color;
	void Start () {
		DorbeVan.HideAddBanner ();
		// Loops forever, rocking "thread1L" by up to 3 degrees about its local z axis once per
		// second.
		iTween.ShakeRotation (GameObject.Find ("thread1L"),iTween.Hash("rotation",new Vector3(0,0,3),"time",1.0f,"looptype", iTween.LoopType.loop, "islocal", true));
		// Slides the grid to local x -2.81; each thread button later moves it ten units further
		// left, to -12.81, with the same 2 second bounce.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	void Update () {
	
	}
	
	void next(){
		Config.play_sound ("click (1)",1);
		Config.play_sound ("sewing machine (1)",1);
		// The target number goes into the static LoadingScene.SceneNumber before the switch to the
		// "LoadingScene" scene.
		LoadingScene.SceneNumber=23;
		SceneManager.LoadScene("LoadingScene");
	}

	/// <summary>
	/// Second step, after a thread is chosen: it disables its own button so it fires once, swaps
	/// which hand hint sprite is shown, and enables the animators on "3L", all six thread objects
	/// and the needle. The box collider on "shoes-1" is turned on here and nowhere else in this
	/// class.
	/// </summary>
	public void Red_light_button(){
		Config.play_sound("sewing machine (1)",1);
		Config.sprite_renderer_bool("hand (1)", true);
		Config.sprite_renderer_bool("hand", false);
		
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("3L").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread1").GetComponent<Animator> ().enabled = true;
		// The names with a trailing apostrophe, such as "thread2'", must match the scene objects
		// exactly, or Find returns null and GetComponent throws.
		GameObject.Find ("thread2'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread4'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread5'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread6'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("needle").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("shoes-1").GetComponent<BoxCollider>().enabled = true;
	}
	/// <summary>
	/// Each threadN_Button repeats one pattern with color[N-1] and the objects named for thread N:
	/// tint the dots, disable its own button, show the thread sprites, arm the red light and slide
	/// the grid.
	/// </summary>
	public void thread1_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		// Recolors 87 dots, "dot (0)" through "dot (86)"; each one must exist, otherwise Find
		// returns null and the loop throws partway, leaving the earlier dots already tinted.
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[0];
		}
		
		GameObject.Find ("thread1b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread1").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread1L").GetComponent<SpriteRenderer> ().enabled = true;
		// Arming the red light here is what lets Red_light_button run only after some thread has
		// been chosen.
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		// Moves the grid from x -2.81 to -12.81 over 2 seconds; only this thread's button is
		// disabled, so pressing another thread button later recolors all dots again.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread2_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[1];
		}
		
		GameObject.Find ("thread2b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread2'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread2L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread3_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[2];
		}
		GameObject.Find ("thread3b").GetComponent<tk2dButton> ().enabled = false;	
		GameObject.Find ("thread3").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread3L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread4_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[3];
		}
		GameObject.Find ("thread4b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread4'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread4L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread5_Button(){
		Config.sprite_renderer_bool("hand", true);
		Config.Hit_ ();
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[4];
		}
		GameObject.Find ("thread5b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread5'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread5L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread6_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=86;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[5];
		}
		GameObject.Find ("thread6b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread6'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread6L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
}
