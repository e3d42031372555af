/*
 * Runs a bag-stitching step. On start, thread1L sways and the grid of thread choices slides in.
 * Picking one of six threads recolours every stitch dot, shows that thread, disables its own
 * button, slides the grid away and enables the off-light button. Pressing off-light then disables
 * itself, enables the Animators on the threads, the needle and 3L, and turns on the bag-shape
 * collider, so a thread must be chosen before the light works. next goes to LoadingScene with
 * scene number 4. Every object is looked up by name on each call, so each named object must exist
 * and be active, or the chained GetComponent throws.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class bag_stiching_scene : MonoBehaviour
{public Color32[] color;
	void Start ()
	{
	    TeldetixAli.HideAddBanner();
		// The shake loops on a local z rotation with no end set here, so thread1L keeps swaying
		// until its iTween is stopped or the object goes away.
		iTween.ShakeRotation(GameObject.Find("thread1L"), iTween.Hash("rotation", new Vector3(0, 0, 3), "time", 1f, "looptype", iTween.LoopType.loop,"islocal",true));

		// Slides the grid in local coordinates to x -2.81 over 2 seconds; the thread buttons later
		// send it to -12.81, 10 units further left.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));

	}

	void Update ()
	{
		
	}

	/// <summary>
	/// Enabling the Animators here is what starts the sewing; off-light is disabled first, so a
	/// second press cannot run this again.
	/// </summary>
	public void Red_light_button()
	{
		torvatro.Config.play_sound("sewing machine (1)",1);
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03", 1);
		// Swaps the visible hand: hand goes off and hand (1) comes on.
		torvatro.Config.sprite_renderer_bool("hand",false);
		torvatro.Config.sprite_renderer_bool("hand (1)", true);
		torvatro.Config.play_sound("click (1)", 1);

		GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3L").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread1").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread2'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread3").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread4'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread5'").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread6'").GetComponent<Animator>().enabled=true;
		GameObject.Find("needle").GetComponent<Animator>().enabled=true;
		// The bag-shape collider is only enabled at this point, once the sewing animations have
		// been turned on.
		GameObject.Find("bag-shape").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// All six thread buttons share this pattern and differ only in the colour index and the thread
	/// object names; here index 0 paints the dots and thread1 and thread1L are shown.
	/// </summary>
	public void thread1_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		// i runs from 0 to 68 inclusive, so 69 dots, dot (0) to dot (68), are recoloured; if one
		// is missing, the loop stops with an exception and the later dots keep their old colour.
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[0];

		}
		// Disabling this thread's own button stops it being picked again, and enabling off-light
		// opens the way to Red_light_button.
		GameObject.Find("thread1b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread1").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread1L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		// Sends the grid to local x -12.81 with the same 2 second bounce used in Start, moving the
		// choices out of view.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}


	/// <summary>
	/// Same steps as thread1_Button, with colour index 1 and the objects thread2b, thread2' and
	/// thread2L.
	/// </summary>
	public void thread2_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[1];

		}
		GameObject.Find("thread2b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread2'").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread2L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	/// <summary>
	/// Same steps with colour index 2 and the objects thread3b, thread3 and thread3L.
	/// </summary>
	public void thread3_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[2];

		}
		GameObject.Find("thread3b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread3").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread3L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	/// <summary>
	/// Same steps with colour index 3 and the objects thread4b, thread4' and thread4L.
	/// </summary>
	public void thread4_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[3];

		}
		GameObject.Find("thread4b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread4'").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread4L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	/// <summary>
	/// Same steps with colour index 4 and the objects thread5b, thread5' and thread5L.
	/// </summary>
	public void thread5_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[4];

		}
		GameObject.Find("thread5b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread5'").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread5L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	/// <summary>
	/// Same steps with colour index 5, the last one the array must hold, and the objects thread6b,
	/// thread6' and thread6L.
	/// </summary>
	public void thread6_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=68 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[5];

		}
		GameObject.Find("thread6b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread6'").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread6L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}
	/// <summary>
	/// Disables the next button first so it cannot fire twice, then stores 4 in
	/// LoadingScene.SceneNumber before LoadScene, so the value is in place when the loading scene
	/// runs.
	/// </summary>
	private void next()
	{torvatro.Config.btn_bool("next", false);
		torvatro.Config.play_sound("click (1)", 1);
		LoadingScene.SceneNumber = 4;
		SceneManager.LoadScene("LoadingScene");
	}
}
