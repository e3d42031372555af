/*
 * Counts dots this trigger touches and, once enough are touched, calls Config.move_obj_x on "next"
 * a single time. Each dot is counted by OnTriggerEnter, and Update compares the count against a
 * threshold chosen from GameManager.Instance.Selections.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using torvatro;
using UnityEngine.UI;

public class niddle_trigger : MonoBehaviour
{
    int count;
    /// <summary>
    /// Stays true until the move fires, so Update starts it at most once.
    /// </summary>
    bool flag = true;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Selections of 0, 2 or 3 need 60 dots; any other value needs 130.
        if (GameManager.Instance.Selections == 2 || GameManager.Instance.Selections == 3 || GameManager.Instance.Selections == 0)
        {
            if (flag == true && count >=60)
            {
                flag = false;
                print("o yeah");

                Config.move_obj_x("next", 3.64f, 1f);
            }
        }
        else
        {
            if (flag == true && count >= 130)
            {
                flag = false;
                print("o yeah");

                Config.move_obj_x("next", 3.64f, 1f);
            }
        }

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Dot")
        {
            Config.play_sound("stitching (1)", 1);
            // Turning off the dot's collider stops it from raising the count again.
            other.gameObject.GetComponent<BoxCollider>().enabled = false;

            count += 1;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
