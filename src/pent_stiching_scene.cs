/*
 * Runs a sewing scene. Picking one of six threads tints 171 dot sprites with that thread's color,
 * shows the thread, disables that thread's button, enables the light button and slides the grid
 * left. Pressing the light button then starts the machine, thread and needle animators, swaps the
 * hand hints and enables the BoxCollider on pent-shape, which Drag's mouse handlers need. Every
 * object is looked up with GameObject.Find on each call, so the scene must contain them under
 * exactly these names.
 */
using UnityEngine;
using torvatro;

public class pent_stiching_scene : MonoBehaviour {

	/// <summary>
	/// Indexed 0 to 5 by the six thread buttons, so it needs at least six entries; fewer throws
	/// IndexOutOfRangeException.
	/// </summary>
	public Color32[] color;
	// Use this for initialization
	void Start () {
		DorbeVan.HideAddBanner ();
		// thread1L shakes up to 3 degrees about its local z, repeating every second without end.
		iTween.ShakeRotation (GameObject.Find ("thread1L"), iTween.Hash ("rotation", new Vector3 (0f, 0f, 3f),"time",1f, "looptype", iTween.LoopType.loop, "islocal", true));
		// Slides grid to local (-2.81, -2.53) over two seconds. Each thread button later sends it
		// to x -12.81, ten units further left.
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-2.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	
	// Update is called once per frame
	void Update () {

		
	
	
	}

	/// <summary>
	/// In this file only the thread buttons enable off-light. Disabling it here means each press
	/// counts once until a thread button enables it again.
	/// </summary>
	public void Red_light_button(){
		Config.play_sound("sewing machine (1)",1);
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",false);
		// Hides the first hand hint and shows the second, which Drag hides again when pent-shape
		// or a shape_drag object is pressed.
		Config.sprite_renderer_bool ("hand (1)",true);
		Config.play_sound("click (1)",1);
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3L").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread1").GetComponent<Animator>().enabled=true;
		// Names must match the scene exactly, including the trailing apostrophe on some thread
		// objects.
		GameObject.Find("thread2'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread3").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread4'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread5'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread6'").GetComponent<Animator>().enabled=true;
		GameObject.Find("needle").GetComponent<Animator>().enabled=true;
		// Enabled only here, so pent-shape gets no mouse events, and cannot be dragged, before the
		// machine starts.
		GameObject.Find("pent-shape").GetComponent<BoxCollider>().enabled=true;
	}

	/// <summary>
	/// All six thread buttons run the same steps. They differ only in the color index, with thread
	/// N using color[N-1], and in the objects they show.
	/// </summary>
	public void thread1_Button(){
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		// Inclusive bound: tints dot (0) through dot (170), 171 sprites. A missing name makes Find
		// return null and GetComponent throw, stopping the rest of the method.
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[0];
		}
		// Disables this thread's own button so the same thread can't be picked twice.
		GameObject.Find("thread1b").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("thread1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread1L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		// Every thread sends grid to the same target, ten units left of where Start placed it.
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	public void thread2_Button(){
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[1];
		}
		GameObject.Find("thread2b").GetComponent<tk2dButton>().enabled = false;
		// Unlike thread1, this thread sprite's name carries an apostrophe, while its L sprite does
		// not.
		GameObject.Find ("thread2'").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread2L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	public void thread3_Button(){
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[2];
		}
		GameObject.Find("thread3b").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("thread3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread3L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	public void thread4_Button(){
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[3];
		}
		GameObject.Find("thread4b").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("thread4'").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread4L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	public void thread5_Button(){
		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[4];
		}
		GameObject.Find("thread5b").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("thread5'").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread5L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	public void thread6_Button(){

		Config.play_sound ("cc (1)", 1);
		Config.action_particle ("Hit_03",1);
		Config.sprite_renderer_bool ("hand",true);
		for(int i=0;i<=170;i++){
			GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[5];
		}
		GameObject.Find("thread6b").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("thread6'").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("thread6L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"),iTween.Hash("position", new Vector3(-12.81f,-2.53f,0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true)); 
	}
	/// <summary>
	/// Records which scene to open, then goes through the loading scene instead of loading it
	/// directly.
	/// </summary>
	void next(){
		Config.play_sound("click (1)",1);
		Config.btn_bool ("next",false);
		// Set before LoadScene so the value is already in place when LoadingScene starts.
		LoadingScene.SceneNumber = 15;
		UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
	}
}
