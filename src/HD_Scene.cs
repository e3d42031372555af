/*
 * Runs the head piece machine step with no sound cues. Pressing the machine button locks it and
 * springs the cutter in. A coroutine then drives the cutter along Head_path for 20 seconds with
 * dot particles and brings in the next button one second after they stop. Escape goes to the
 * previous scene in build order.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class HD_Scene : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }

    public void Head_machine_Button()
    {
        GameObject.Find("on-buuton").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("position", new Vector3(-1.56f, 0.9f, 0), "Time", 1, "easetype", iTween.EaseType.spring, "islocal", true));
        StartCoroutine(Head_machine_Button_p());
    }

 
    IEnumerator Head_machine_Button_p()
    {
        yield return new WaitForSeconds(1);

        iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("path", iTweenPath.GetPath("Head_path"), "time", 20f, "easetype", iTween.EaseType.linear));
        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(20);

        GameObject.Find("Dot_particle").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.74f, 1.25f, 0), "Time", 0.5, "easetype", iTween.EaseType.spring, "islocal", true));
    }
    public void next_Buttons()
    {
        torvatro.Config.play_sound("click (1)", 1);
        // Disabling next first stops repeated taps from running this handler again while the scene
        // loads.
        torvatro.Config.btn_bool("next", false);
        LoadingScene.SceneNumber = 7;
        SceneManager.LoadScene("LoadingScene");
    }


}
