/*
 * Runs a timed machine sequence for one scene. A button press hides the hand sprite, starts the
 * machine sound, locks on-buuton and springs the cutter into place. A coroutine then drives the
 * cutter along the bag_paths path with dot particles, slides it away and brings in the next
 * button, which hands off to LoadingScene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using torvatro;

public class Bag_Scen : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom_Center);
    }

    // Update is called once per frame
    void Update()
    {

    }


    public void Bag_machine_Button()
    {
        Config.sprite_renderer_bool("hand", false);
        Config.play_sound("machinery running (1)", 1);
        // Disabling the tk2dButton keeps another press from starting a second, overlapping
        // sequence.
        GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = false;
        // The coroutine below starts the path move on the cutter once this spring move has ended.
        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("position", new Vector3(-0.5523037f, 1.038546f, 0), "Time", 1, "easetype", iTween.EaseType.spring, "islocal", true));
        StartCoroutine(Bag_machine_Button_p());


    }
    IEnumerator Bag_machine_Button_p()
    {
        yield return new WaitForSeconds(1);

        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("path", iTweenPath.GetPath("bag_paths"), "time", 20f, "easetype", iTween.EaseType.linear));

        Debug.Log("cccc");
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();

        // The path move lasts 20 seconds, so waiting 21 leaves one second after the cutter stops
        // before the sound and particles end.
        yield return new WaitForSeconds(21);


        Config.play_sound("machinery running (1)", 0);
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);

        Config.move_obj_x("cutter", -6.32f, 1f);
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.74f, -1.63f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));

    }

    public void next_Buttons()
    {
        Config.play_sound("click (1)", 1);
        // The static SceneNumber is written before the load call, and static fields survive scene
        // loads, so the value is already set when LoadingScene starts.
        LoadingScene.SceneNumber = 3;
        SceneManager.LoadScene("LoadingScene");
    }


}
