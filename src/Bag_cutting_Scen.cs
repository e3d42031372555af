/*
 * Drives the bag cutting step. Escape returns to the previous scene in build order. Pressing the
 * machine button locks it, springs the cutter in and starts a coroutine that runs the cutter along
 * bag_paths while four parts and the dot drop away one after another. When the cut ends, the sound
 * and particles stop, a hit effect plays, the cutter slides off and the next button springs in,
 * leading to bag_stiching_scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Bag_cutting_Scen : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom_Center);
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }


    public void Bag_machine_Button()
    {
        Config.sprite_renderer_bool("hand", false);
        Config.play_sound("machinery running (1)", 1);
        GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("position", new Vector3(-0.5523037f, 1.038546f, 0), "Time", 1, "easetype", iTween.EaseType.spring, "islocal", true));
        StartCoroutine(Bag_machine_Button_p());
 
 
    }
    IEnumerator Bag_machine_Button_p()
    {
        yield return new WaitForSeconds(1);

        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("path", iTweenPath.GetPath("bag_paths"), "time", 20f, "easetype", iTween.EaseType.linear));

        Debug.Log("cccc");
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();

        // Drops are timed from the start of the 20-second path: part_1 at 10 s, part_2 at 13 s,
        // part_3 at 17 s, part_4 and dot at 19 s, and the machine stops at 21 s.
        yield return new WaitForSeconds(10);

        Config.move_obj_y("part_1", -5.13f, 1f);
        yield return new WaitForSeconds(3);
        Config.move_obj_y("part_2", -5.13f, 1f);
        yield return new WaitForSeconds(4);
        Config.move_obj_y("part_3", -5.13f, 1f);
        yield return new WaitForSeconds(2);
        Config.move_obj_y("part_4", -5.13f, 1f);
        Config.move_obj_y("dot", -5.13f, 1f);
        yield return new WaitForSeconds(2);
        Config.play_sound("machinery running (1)", 0);
        Config.action_particle("Hit_03", 1);
        Config.play_sound("cc (1)", 1);
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);

        // The cutter leaves on local x only, so its y stays wherever the path left it.
        Config.move_obj_x("cutter", -6.32f, 1f);
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.74f, -1.83f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));

    }

    public void next_Buttons()
    {
        
        SceneManager.LoadScene("bag_stiching_scene");
        Config.play_sound("click (1)", 1);
 

    }


}
