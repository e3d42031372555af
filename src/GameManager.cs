using UnityEngine;

/// <summary>
/// Holds what the player chose across scene loads. It is made the first time it is asked for and
/// kept with DontDestroyOnLoad.
/// </summary>
public class GameManager : MonoBehaviour
{
    static GameManager instance;

    // The product chosen in LF_SS_Scene: shoes 0, trousers 1, bag 2, jacket 3, cap 4, shirts 5.
    public int Selections;
    // Where a dragged piece started; Drag puts it back there.
    public Vector3 is_old_position;

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameObject("GameManager").AddComponent<GameManager>();
                DontDestroyOnLoad(instance.gameObject);
            }
            return instance;
        }
    }
}
