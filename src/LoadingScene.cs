using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loading screen. Callers set SceneNumber to a build index before they load this scene.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    public static int SceneNumber;

    void Start()
    {
        SceneManager.LoadScene(SceneNumber);
    }
}
