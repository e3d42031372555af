using UnityEngine;

/// <summary>
/// Has no behaviour; attaching it changes nothing in the scene.
/// </summary>
public class Pt_Cut_Scene : MonoBehaviour
{
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
