/*
 * Enables the SpriteRenderer of tagged objects whose colliders enter this object's trigger, and
 * logs each hit.
 */
using UnityEngine;

public class LL_Collider : MonoBehaviour
{

	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	public void OnTriggerEnter (Collider col)
	{
		// A "dot2" object is shown only when this object is named "cutter"; the other four tags
		// are shown for any object with this script.
		if (this.gameObject.transform.name == "cutter") {
			if (col.gameObject.tag == "dot2") {
				col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			}
		}
		Debug.Log ("trigger");
		if (col.gameObject.tag == "Dot") {
			col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			Debug.Log ("Shoes_colider");
		}
		if (col.gameObject.tag == "Pent_Dot") {
			col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			Debug.Log ("Pent_colider");
		}
		if (col.gameObject.tag == "jacket_dot") {
			col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			Debug.Log ("jacket_dot_collider");
		}
		if (col.gameObject.tag == "Head_Dot") {
			col.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			Debug.Log ("Head_Dot");
		}
	}
}
