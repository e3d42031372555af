using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Sends the player to the scene named in the inspector when Escape is held.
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

        // GetKey is true on every frame the key stays down, so a long press starts this async load
        // on more than one frame.
        if (Input.GetKey(KeyCode.Escape))
        {

            SceneManager.LoadSceneAsync(goToScene, LoadSceneMode.Single);
        }
    }
}
