/*
 * Runs a jacket decoration step, with the banner shown at the bottom. Holding the up button spins
 * round with iTween, and releasing it stops the spin. When the rotator object touches a color_cd
 * trigger, it copies that color onto itself and onto the color_shape object. texture_ swaps and
 * places the texture sprite, tecture_btn brings the texture panel in, down_ puts it away, and home
 * loads scene 28.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class jacket_decoration_Scene : MonoBehaviour {
    public Sprite[] texture;
    int number=1;
    // Use this for initialization
    void Start () {
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.DOWN);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void up_button_down() {
        Debug.Log("down");
        iTween.RotateBy(GameObject.Find("round"),iTween.Hash("z",-180f,"easeType", iTween.EaseType.linear,"speed",60f));
              }
    void up_button_up() {
        Debug.Log("up");
        // Stopping every iTween on round ends the RotateBy started on press, so the spin lasts
        // only while the button is held.
        iTween.Stop(GameObject.Find("round"));
    }


    public void texture_(int num) {


        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        number = num;
        Config.move_obj_x("next-1-1",-2.96f,1.0f);
   // num indexes the Inspector sprite array, so it must be below texture.Length.
   GameObject.Find("texture").GetComponent<SpriteRenderer>().sprite = texture[num];
      // Only indexes 0, 2, 3 and 4 get a new position; any other index leaves the texture where
      // the previous choice placed it.
      if (num == 0)
      {
            Config._set_position("texture", 0.24f, 0.09f);
      }
      if (num == 2)
      {
            Config._set_position("texture", 0.24f, 0.39f);
        }
      if (num == 3)
      {
            Config._set_position("texture", 0.27f, 0.38f);
        }
        if (num == 4)
        {
            Config._set_position("texture", 0.18f, 0.6f);
        }
    }
    void tecture_btn() {
        Config.btn_bool("tecture_btn", false);
        Config.animation_bool("tecture_btn", false);
        Config.move_obj_y("Image_textures",0.0f,1);
    }
    IEnumerator down_()
    {
        Config.action_particle("ss",1);
        Config.play_sound("particles_3 (1)",1);
        Config.action_particle("Gud",1);
        Config.btn_bool("next-1-1", false);
        // Passes -652 for Image_textures, where tecture_btn passes 0, so the two calls move the
        // panel back and forth between the same values.
        Config.move_obj_y("Image_textures", -652f, 1);
        yield return new WaitForSeconds(1);
        Config.move_obj_x("next-1-1",-6.97f,1);
        yield return new WaitForSeconds(1);
         Config.animation_bool("home", true);
    }
    void home()
    {
        LoadingScene.SceneNumber = 28;
        SceneManager.LoadScene("LoadingScene");
        // SceneManager.LoadScene finishes on the next frame, so this call still runs after the
        // load is requested.
        TeldetixAli.HideAddBanner();
    }
    void OnTriggerEnter(Collider col)
    {
        if (this.gameObject.transform.name == "rotator" && col.gameObject.tag == "color_cd")
        {
            Debug.Log("colliding...");
            this.gameObject.GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
            // Reads the first object tagged color_shape; if none exists, the GetComponent call
            // throws.
            GameObject.FindWithTag("color_shape").GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
        }
    }

}
