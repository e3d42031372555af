/*
 * Runs a timed machine step. Start hides the banner through TeldetixAli. machine_on turns on the
 * cutter animation, Dot_particle and the machinery sound through Config, turns them off again
 * after 13.4 seconds, then moves next on x to 3.94 half a second later. next_Buttons stores 17 in
 * LoadingScene.SceneNumber and loads LoadingScene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Sr_Scene : MonoBehaviour {
    // Use this for initialization
    void Start() {
        TeldetixAli.HideAddBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }
    IEnumerator machine_on()
    {
        Config.sprite_renderer_bool("hand",false);
        Config.btn_bool("on-button",false);
        Config.animation_bool("cutter", true); Config.action_particle("Dot_particle",1) ;
        Config.play_sound("machinery running (1)",1);
        yield return new WaitForSeconds(13.4f);
        Config.animation_bool("cutter",false); Config.action_particle("Dot_particle",0) ;
        Config.play_sound("machinery running (1)",0);
        Config.Hit_();
        yield return new WaitForSeconds(0.5f);
        Config.move_obj_x("next",3.94f,1);
    }
	void next_Buttons() {
        Config.play_sound("click (1)",1);
        Config.btn_bool("next",false);
        LoadingScene.SceneNumber = 17;
        SceneManager.LoadScene("LoadingScene");
    }
    void OnTriggerEnter(Collider col)
    {
        // Only the object named chock reacts, and only to colliders tagged dot_shirt; it shows the
        // sprite of each such object it touches.
        if (this.gameObject.transform.name == "chock" && col.gameObject.tag == "dot_shirt")
        {
            col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
