/*
 * Runs a shoe decoration step, with the banner shown at the bottom. Holding the up button plays
 * the robot sound and spins round, and releasing it stops both. When the rotator object touches a
 * color_cd trigger, it copies that color onto itself and onto the color_shape object. texture_
 * swaps the texture sprite without moving it, tecture_btn brings the panel in, down_ puts it away,
 * and home loads scene 28.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class shoes_decoration_Scene : MonoBehaviour
{
    public Sprite[] texture;
    int number = 1;
    // Use this for initialization
    void Start()
    {
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.DOWN);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void up_button_down()
    {
        Debug.Log("down");
        Config.play_sound("robot sound (1)", 1);
        iTween.RotateBy(GameObject.Find("round"), iTween.Hash("z", -180f, "easeType", iTween.EaseType.linear, "speed", 60f));
    }
    void up_button_up()
    {
        Debug.Log("up");
        iTween.Stop(GameObject.Find("round"));
        Config.play_sound("robot sound (1)", 0);
    }


    /// <summary>
    /// Unlike the other decoration scenes, this one sets no per-index position, so every sprite
    /// appears where the texture object already sits.
    /// </summary>
    public void texture_(int num)
    {
        Config.play_sound("cc (1)",1);
        Config.action_particle("Hit_03", 1);
        number = num;
        Config.move_obj_x("next-1-1", -2.96f, 1.0f);
        // num must be below texture.Length, or this line throws.
        GameObject.Find("texture").GetComponent<SpriteRenderer>().sprite = texture[num];
    }
    void tecture_btn()
    {
        Config.animation_bool("tecture_btn", false);
        Config.btn_bool("tecture_btn", false);
        Config.move_obj_y("Image_textures", 0.0f, 1);
    }
    IEnumerator down_()
    {
        Config.action_particle("ss", 1);
        Config.play_sound("particles_3 (1)", 1);
        Config.action_particle("Gud", 1);
        Config.btn_bool("next-1-1", false);
        // Passes -652 for Image_textures, the value that tecture_btn's 0 reverses.
        Config.move_obj_y("Image_textures", -652f, 1);
        yield return new WaitForSeconds(1);
        Config.move_obj_x("next-1-1", -6.97f, 1);
        yield return new WaitForSeconds(1);
        Config.animation_bool("home", true);
    }
    void home()
    {
        LoadingScene.SceneNumber = 28;
        // LoadScene takes effect on the next frame, so the banner calls below still run.
        SceneManager.LoadScene("LoadingScene");
        TeldetixAli.HideAddBanner();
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
