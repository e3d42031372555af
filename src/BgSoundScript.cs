/*
 * Marks its game object to survive scene loads once it starts.
 */
using UnityEngine;

public class BgSoundScript : MonoBehaviour
{
    void Start()
    {
        GameObject.DontDestroyOnLoad(this.gameObject);
    }
    void Update()
    {
    }
}
