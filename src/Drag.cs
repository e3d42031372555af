/*
 * Lets an object with a BoxCollider be dragged by the mouse, following the cursor at the offset
 * where it was grabbed and raising down, move and up events. On press the position is saved to
 * GameManager. Objects not tagged shape_drag snap back to it on release, while shape_drag objects
 * stay where they are dropped but are clamped while dragging.
 */
using System;
using UnityEngine;
using torvatro;
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;
    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint.
    /// </summary>
    private Vector3 screenPoint;
    private Vector3 offset;


    void OnMouseDown()
    { 
        // Saved before anything moves so OnMouseUp can restore it.
        GameManager.Instance.is_old_position = this.gameObject.transform.position ;
        // Keeps the grabbed point under the cursor instead of jumping the pivot to it.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        if (ActionDownEvent != null)
        {
          
            ActionDownEvent();
            
        }
		if (gameObject.transform.name == "pent-shape") {
		
			Config.sprite_renderer_bool ("hand (1)",false);

		}
		if (gameObject.transform.tag == "shape_drag") {

			Config.sprite_renderer_bool ("hand (1)",false);

		}
    }

    void OnMouseDrag()
    {
        Vector3 mousePoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);


        Vector3 cursorPosition = Camera.main.ScreenToWorldPoint(mousePoint) + offset;
        
        transform.position = cursorPosition;

        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
            
        }
		if (gameObject.transform.tag == "shape_drag") {
			// Clamps to x no lower than about -2 and y no higher than about 1.28. The two-argument
			// Vector3 also sets z to 0.
			if (this.gameObject.transform.position.x < -2f) {
				this.gameObject.transform.position = new Vector3(-2.01f,this.gameObject.transform.position.y);
			}
			if (this.gameObject.transform.position.y>1.28f){
				this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x,1.27f);
			}
		}
    }


    void OnMouseUp()
    {
		if (gameObject.transform.tag != "shape_drag") {
			this.gameObject.transform.position = GameManager.Instance.is_old_position;
		}
        Cursor.visible = true;
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
            
        }
		
    }

    
}
