using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Sends the player to the scene named in the inspector when Escape is pressed.
/// </summary>
public class BackButton : MonoBehaviour
{
    public string goToScene;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {

            SceneManager.LoadSceneAsync(goToScene, LoadSceneMode.Single);
        }
    }
}
