/*
 * Drives a stitching step on a shirt piece. A thread button tints every dot sprite with its color,
 * disables itself, shows that thread's sprites, arms the red light button and slides the grid from
 * local x -2.81 to -12.81. Pressing the red light then disables itself, swaps the hand hints and
 * enables the animators on "3L", the six threads and the needle, and turns on the collider of
 * "shirt-piece". Because the red light is only enabled by the thread buttons, the order is always
 * thread first, then light. next disables its button and routes through LoadingScene with target
 * number 16.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;

public class Sr_stiching_scene : MonoBehaviour {
	/// <summary>
	/// Colors for thread1 to thread6 at indices 0 to 5; fewer than six entries makes the higher
	/// thread buttons throw.
	/// </summary>
	public Color32[] color;
	void Start () {
		// Endless shake of "thread1L", up to 3 degrees about local z, repeating each second.
		iTween.ShakeRotation (GameObject.Find ("thread1L"),iTween.Hash("rotation",new Vector3(0,0,3),"time",1.0f,"looptype", iTween.LoopType.loop, "islocal", true));
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Disables its own button first so a second press cannot restart the sewing sound and the hit
	/// effect.
	/// </summary>
	public void Red_light_button(){
		Config.play_sound("sewing machine (1)",1);
		Config.sprite_renderer_bool("hand", false);
		Config.sprite_renderer_bool("hand (1)", true);
		Config.Hit_ ();

		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("3L").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread2'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread4'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread5'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("thread6'").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("needle").GetComponent<Animator> ().enabled = true;
		// The shirt piece's box collider is turned on only here, once the machine has started.
		GameObject.Find ("shirt-piece").GetComponent<BoxCollider>().enabled = true;
	}
	/// <summary>
	/// Each threadN_Button uses color[N-1] and the objects named for thread N; apart from those,
	/// the six methods run the same steps.
	/// </summary>
	public void thread1_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		// Recolors 173 dots, "dot (0)" through "dot (172)"; a missing dot makes Find return null
		// and the loop throws, leaving the earlier dots already tinted.
		for(int i=0;i<=172;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[0];
		}
		
		GameObject.Find ("thread1b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread1").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread1L").GetComponent<SpriteRenderer> ().enabled = true;
		// Enabling the red light here is the only way Red_light_button becomes pressable in this
		// class.
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		// Slides the grid ten units left over 2 seconds; the other thread buttons stay enabled, so
		// a later press simply overwrites the dot color.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread2_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=172;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[1];
		}
		
		GameObject.Find ("thread2b").GetComponent<tk2dButton> ().enabled = false;
		// "thread2'" with the apostrophe is the exact scene name; the L sprite uses the plain name
		// "thread2L".
		GameObject.Find ("thread2'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread2L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	
	public void thread3_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=172;i++){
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
		for(int i=0;i<=172;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[3];
		}
		GameObject.Find ("thread4b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread4'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread4L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}

	public void thread5_Button(){
		Config.Hit_ ();
		Config.sprite_renderer_bool("hand", true);
		for(int i=0;i<=172;i++){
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
		for(int i=0;i<=172;i++){
			GameObject.Find("dot ("+ i +")").GetComponent<SpriteRenderer>().color=color[5];
		}
		GameObject.Find ("thread6b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("thread6'").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("thread6L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("off-light").GetComponent<tk2dButton> ().enabled = true;
		
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81f, -2.53f,0.0f), "time",2.0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
	}
	void next(){
		Config.play_sound ("click (1)",1);
		// The next button is disabled before loading so repeated taps during the switch do nothing
		// more.
		Config.btn_bool ("next",false);
		LoadingScene.SceneNumber=16;
		SceneManager.LoadScene("LoadingScene");
	}
}
