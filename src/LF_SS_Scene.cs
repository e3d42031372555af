/*
 * Acts as the product selection menu. Start pulses six choice buttons. Each selection method
 * records a product index in GameManager.Instance.Selections and loads LoadingScene with scene
 * number 2. Escape goes back one scene in build order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using torvatro;

public class LF_SS_Scene : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // This scene passes Top_Center, while the other scenes here pass Bottom_Center.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Top_Center);
        // Each button scales from its current size up to 1.2 over 1 second, and LoopType.loop
        // snaps it back and repeats, which gives a pulse.
        iTween.ScaleTo(GameObject.Find("shoes_b"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        iTween.ScaleTo(GameObject.Find("pent_B"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        iTween.ScaleTo(GameObject.Find("Bag_b"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        iTween.ScaleTo(GameObject.Find("cap_b"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        iTween.ScaleTo(GameObject.Find("jack_b"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));
        iTween.ScaleTo(GameObject.Find("shirts"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "Time", 1f, "looptype", iTween.LoopType.loop, "islocal", true));


    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            // Application.loadedLevel is the current scene's build index, so this loads the scene
            // listed just before it.
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }

    /// <summary>
    /// Every selection loads the same target, SceneNumber 2, and differs only in the Selections
    /// value: shoes 0, pent 1, bag 2, jacket 3, head 4, shirts 5.
    /// </summary>
    public void Shoes_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 0;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }


    public void Pent_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 1;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }
    public void Bag_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 2;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }
    public void Jacket_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 3;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }
    public void Head_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 4;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }
    public void shirts_Selection()
    {
        Config.play_sound("click (1)", 1);
        GameManager.Instance.Selections = 5;
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");

    }
}
