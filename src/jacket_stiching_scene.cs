/*
 * Runs a jacket-stitching step. On start, thread1L sways and the grid of thread choices slides in.
 * Each of six thread buttons paints all stitch dots with its colour, shows its thread, disables
 * its own button, slides the grid away and enables the off-light button. Red_light_button then
 * disables off-light, starts the thread, needle and 3L Animators and enables the jacket-shape
 * collider, so a thread pick must come first. next loads LoadingScene with scene number 25.
 * Objects are found by name on each call, so each must exist and be active, or GetComponent on the
 * result throws.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class jacket_stiching_scene : MonoBehaviour
{public Color32[] color;
	void Start ()
	{
	    TeldetixAli.HideAddBanner();
		// The local z shake loops with no end set here, so thread1L sways until its iTween is
		// stopped.
		iTween.ShakeRotation(GameObject.Find("thread1L"), iTween.Hash("rotation", new Vector3(0, 0, 3), "time", 1f, "looptype", iTween.LoopType.loop,"islocal",true));

		// Local move to x -2.81 over 2 seconds; the thread buttons later push the grid to -12.81.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));

	}

	void Update ()
	{
		
	}

	/// <summary>
	/// Starting the Animators is what runs the sewing; disabling off-light first means a repeat
	/// press cannot restart it.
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
		// The jacket-shape collider is enabled only here, after the sewing animations start.
		GameObject.Find("jacket-shape").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// All six thread buttons follow this pattern and change only the colour index and object
	/// names; index 0 here goes with thread1 and thread1L.
	/// </summary>
	public void thread1_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		// i runs from 0 to 164 inclusive, so 165 dots, dot (0) to dot (164), get the colour; a
		// missing dot stops the loop with an exception, leaving the later ones unchanged.
		for (int i = 0; i <=164 ; i++) 
		{
			GameObject.Find("dot ("+i+")").GetComponent<SpriteRenderer> ().color = color[0];

		}
		// The chosen thread's button is disabled so it can't be picked twice, and off-light is
		// enabled so Red_light_button can be pressed.
		GameObject.Find("thread1b").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("thread1").GetComponent<SpriteRenderer>().enabled=true;
        GameObject.Find("thread1L").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("off-light").GetComponent<tk2dButton> ().enabled = true;
		// Moves the grid to local x -12.81 with the same 2 second bounce as Start, taking the
		// choices off view.
		iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(- 12.81f,-2.53f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce,"islocal",true));
	}


	/// <summary>
	/// As thread1_Button, with colour index 1 and thread2b, thread2' and thread2L.
	/// </summary>
	public void thread2_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=164 ; i++) 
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
	/// As thread1_Button, with colour index 2 and thread3b, thread3 and thread3L.
	/// </summary>
	public void thread3_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=164 ; i++) 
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
	/// As thread1_Button, with colour index 3 and thread4b, thread4' and thread4L.
	/// </summary>
	public void thread4_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=164 ; i++) 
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
	/// As thread1_Button, with colour index 4 and thread5b, thread5' and thread5L.
	/// </summary>
	public void thread5_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=164 ; i++) 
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
	/// As thread1_Button, with colour index 5, the highest index the array must hold, and thread6b,
	/// thread6' and thread6L.
	/// </summary>
	public void thread6_Button()
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03",1);
		torvatro.Config.sprite_renderer_bool("hand",true);
		for (int i = 0; i <=164 ; i++) 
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
	/// Disables next so it cannot fire again, and sets LoadingScene.SceneNumber to 25 before
	/// LoadScene, so the loading scene sees the new value.
	/// </summary>
	private void next()
	{torvatro.Config.play_sound("click (1)", 1);
	    torvatro.Config.btn_bool("next", false);
		
		LoadingScene.SceneNumber = 25;
		SceneManager.LoadScene("LoadingScene");
	}
}
