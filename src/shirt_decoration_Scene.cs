/*
 * Runs a shirt decoration step, with the banner shown at the bottom. Holding the up button plays
 * the robot sound and spins round, and releasing it stops both. When the rotator object touches a
 * color_cd trigger, it copies that color onto itself and onto the color_shape object. texture_
 * swaps and places the texture sprite, tecture_btn brings the panel in with a click sound, down_
 * puts it away, and home loads scene 28.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class shirt_decoration_Scene : MonoBehaviour {
    public Sprite[] texture;
    int number = 1;
    // Use this for initialization
    void Start()
    {
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.DOWN);
    }

    // Update is called once per frame
    void Update() {

    }
    void up_button_down()
    {
        Debug.Log("down");
        Config.play_sound("robot sound (1)", 1);
        iTween.RotateBy(GameObject.Find("round"), iTween.Hash("z", -180f, "easeType", iTween.EaseType.linear, "speed", 60f));
    }
    void up_button_up()
    {
        Config.play_sound("robot sound (1)", 0);
        Debug.Log("up");
        // Stops all iTween motion on round, which ends the spin started by up_button_down.
        iTween.Stop(GameObject.Find("round"));
    }


    public void texture_(int num)
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        number = num;
        Config.move_obj_x("next-1-1", -2.96f, 1.0f);
        // num must be below texture.Length, or this line throws.
        GameObject.Find("texture").GetComponent<SpriteRenderer>().sprite = texture[num];
        // Every index keeps x at -0.65 and changes only y. Indexes 0, 1 and 2 share y 0.39, index
        // 3 uses 0.83 and index 4 uses 0.40; higher indexes leave the position unchanged.
        if (num == 0)
        {
            Config._set_position("texture", -0.65f, 0.39f);
        }
        if (num == 1)
        {
            Config._set_position("texture", -0.65f, 0.39f);
        }
        if (num == 2)
        {
            Config._set_position("texture", -0.65f, 0.39f);
        }
        if (num == 3)
        {
            Config._set_position("texture", -0.65f, 0.83f);
        }
        if (num == 4)
        {
            Config._set_position("texture", -0.65f, 0.40f);
        }
    }
    void tecture_btn()
    {
        Config.play_sound("click (1)", 1);
        Config.btn_bool("tecture_btn", false);
        Config.move_obj_y("Image_textures",0.0f,1);
        Config.animation_bool("tecture_btn", false);
    }
    /// <summary>
    /// The two one-second waits split the ending into three stages: panel away and effects, then
    /// next-1-1 moved to -6.97, then the home animation.
    /// </summary>
    IEnumerator down_()
    {
        Config.action_particle("ss", 1);
        Config.play_sound("particles_3 (1)", 1);
        Config.action_particle("Gud", 1);
        Config.btn_bool("next-1-1", false);
        Config.move_obj_y("Image_textures", -652f, 1);
        yield return new WaitForSeconds(1);
        Config.move_obj_x("next-1-1", -6.97f, 1);
        yield return new WaitForSeconds(1);
        Config.animation_bool("home", true);
    }
    void home()
    {
        LoadingScene.SceneNumber = 28;
        SceneManager.LoadScene("LoadingScene");
        // LoadScene completes on the next frame, so this call runs before the scene changes.
        TeldetixAli.HideAddBanner();
    }
    void OnTriggerEnter(Collider col)
    {
        if (this.gameObject.transform.name == "rotator" && col.gameObject.tag == "color_cd")
        {
            Debug.Log("colliding...");
            this.gameObject.GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
            // Only the first object found with the color_shape tag is recolored.
            GameObject.FindWithTag("color_shape").GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
        }
    }
}
