/*
 * Runs a trouser decoration step, with the banner shown at the top. Pressing the up button starts
 * the robot sound and spins round with iTween, and releasing it stops both. When the rotator
 * object touches a color_cd trigger, it copies that color onto itself and onto the color_shape
 * object. texture_ swaps the texture sprite and places it for indexes 0 to 4, tecture_btn brings
 * the texture panel in, down_ puts it away, and home loads scene 28.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class pent_decoration_Scene : MonoBehaviour {
    public Sprite[] texture;
    int number = 1;
    // Use this for initialization
    void Start()
    {
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.TOP);
    }

    // Update is called once per frame
    void Update() {

    }

    void up_button_down()
    {
        Debug.Log("down");
        Config.play_sound("robot sound (1)", 1);
        // The speed key sets the rate of the rotation rather than a fixed time. up_button_up stops
        // the tween, so the object turns only while the button is held.
        iTween.RotateBy(GameObject.Find("round"), iTween.Hash("z", -180f, "easeType", iTween.EaseType.linear, "speed", 60f));
    }

    void up_button_up() {
        Debug.Log("up");
        Config.play_sound("robot sound (1)", 0);
        iTween.Stop(GameObject.Find("round"));
    }


    public void texture_(int num)
    {

        Config.play_sound("cc (1)",1);
        Config.move_obj_x("next-1-1", -2.96f, 1.0f);
        Config.action_particle("Hit_03", 1);
        number = num;
        // num must be below texture.Length, or this indexing throws before any position is set.
        GameObject.Find("texture").GetComponent<SpriteRenderer>().sprite = texture[num];
        // Each index from 0 to 4 has its own position; for example, index 1 gives (0.27, -0.3).
        // Any higher index keeps the previous position.
        if (num == 0)
        {
            Config._set_position("texture", 0.23f, 0.39f);
        }
        if (num == 1)
        {
            Config._set_position("texture", 0.27f, -0.3f);
        }
        if (num == 2)
        {
            Config._set_position("texture", 0.32f, 0.39f);
        }
        if (num == 3)
        {
            Config._set_position("texture", 0.27f, 0.39f);
        }
        if (num == 4)
        {
            Config._set_position("texture", 0.26f, 0.40f);
        }
    }
    void tecture_btn()
    {
        Config.btn_bool("tecture_btn", false);
        Config.animation_bool("tecture_btn", false);
        Config.move_obj_y("Image_textures", 0.0f, 1);
    }
    /// <summary>
    /// Plays the finishing effects, disables next-1-1 and moves the panel off; one second later it
    /// moves next-1-1 to x -6.97, and one second after that it starts home.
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
        // LoadScene completes on the next frame, so hiding the banner afterwards still takes
        // effect before the switch.
        TeldetixAli.HideAddBanner();
    }
    void OnTriggerEnter(Collider col)
    {
        if (this.gameObject.transform.name == "rotator" && col.gameObject.tag == "color_cd")
        {
            Debug.Log("colliding...");
            this.gameObject.GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
            GameObject.FindWithTag("color_shape").GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
        }
    }
}
