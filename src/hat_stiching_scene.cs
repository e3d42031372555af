/*
 * Runs a hat stitching step. Start hides the banner, sets thread1L shaking and slides grid into
 * view. Each threadN_Button paints all 198 dot objects with one color, shows that thread's
 * sprites, disables its own button, enables off-light and slides grid away. Red_light_button then
 * disables off-light, turns on the Animators of the threads and needle, and enables the hat_shape
 * collider. next stores 8 in LoadingScene.SceneNumber and loads LoadingScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using torvatro;


public class hat_stiching_scene : MonoBehaviour {
    /// <summary>
    /// One color for each thread button: thread1_Button to thread6_Button read index 0 to 5. The
    /// array therefore needs at least six entries.
    /// </summary>
    public Color32[] color;

	// Use this for initialization
	void Start () {
        TeldetixAli.HideAddBanner();
        // Shakes thread1L about its local z axis by 3 units, with each 1-second cycle looping
        // without end.
        iTween.ShakeRotation(GameObject.Find("thread1L"), iTween.Hash("rotation", new Vector3(0, 0, 3), "time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        // Moves grid to local (-2.81, -2.53) over 2 seconds with a bouncing ease; each thread
        // button later moves it to x -12.81, 10 units further left.
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-2.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Can only be pressed after a thread button has enabled off-light. It then disables off-light
    /// again, so each press must follow a new thread choice.
    /// </summary>
    public void Red_light_button() {

        Config.play_sound("sewing machine (1)",1);
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03",1);
        Config.sprite_renderer_bool("hand",false);
        Config.sprite_renderer_bool("hand (1)",true);
        Config.play_sound("click (1)", 1);
        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("3L").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread1").GetComponent<Animator>().enabled = true;
        // thread2', thread4', thread5' and thread6' end in an apostrophe while thread1 and thread3
        // do not. Find matches the exact name, and a name with no match returns null, which makes
        // the GetComponent call throw.
        GameObject.Find("thread2'").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread3").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread4'").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread5'").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread6'").GetComponent<Animator>().enabled = true;
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        // From here on, the hat_shape BoxCollider takes part in physics and trigger events.
        GameObject.Find("hat_shape").GetComponent<BoxCollider>().enabled = true;
     }
    /// <summary>
    /// Picks the first thread. thread2_Button to thread6_Button repeat these steps with their own
    /// color index and object names.
    /// </summary>
    public void thread1_Button() {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand", true);
        // i runs from 0 to 197 inclusive, so the objects dot (0) to dot (197), 198 in all, must
        // exist. Each pass runs a separate scene-wide Find.
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find("dot (" + i + ")").GetComponent<SpriteRenderer>().color = color[0];
        }
        // Only the chosen thread's button is disabled. The other thread buttons stay usable, so a
        // later pick repaints all the dots with its own color.
        GameObject.Find("thread1b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread1L").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        // Slides grid from x -2.81 to -12.81 over 2 seconds, the reverse direction of the Start
        // move.
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    public void thread2_Button()
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand", true);
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find ("dot ("+i+")").GetComponent<SpriteRenderer>().color = color[1];
        }
        GameObject.Find("thread2b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread2'").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread2L").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    public void thread3_Button()
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand", true);
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find("dot (" + i + ")").GetComponent<SpriteRenderer>().color = color[2];
        }
        GameObject.Find("thread3b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread3L").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    public void thread4_Button()
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand", true);
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find("dot (" + i + ")").GetComponent<SpriteRenderer>().color = color[3];
        }
        GameObject.Find("thread4b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread4'").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread4L").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    public void thread5_Button()
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand", true);
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find("dot (" + i + ")").GetComponent<SpriteRenderer>().color = color[4];
        }
        GameObject.Find("thread5b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread5'").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread5L").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    public void thread6_Button()
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        Config.sprite_renderer_bool("hand",true);
        for (int i = 0; i <= 197; i++)
        {
            GameObject.Find("dot (" + i + ")").GetComponent<SpriteRenderer>().color = color[5];
        }
        GameObject.Find("thread6b").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("thread6'").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("thread6L").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("off-light").GetComponent<tk2dButton>().enabled = true;
        iTween.MoveTo(GameObject.Find("grid"), iTween.Hash("position", new Vector3(-12.81F, -2.53f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    /// <summary>
    /// SceneNumber is a static field, so it keeps the value 8 across the load of the LoadingScene
    /// scene.
    /// </summary>
    void next() {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 8;
        SceneManager.LoadScene("LoadingScene");
    }
}
