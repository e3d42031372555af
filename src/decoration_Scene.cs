/*
 * Runs a bag decoration step in three picks. chain_bag sets the chain sprite and enables the logo
 * button. logo_bag sets the logo and enables the keychain button. keychain_bag sets the keychain,
 * slides the three pick buttons away and brings next-1-1 in. The *_btn methods bring the matching
 * picker image to y 0 and push the previous one down; down_ hides the last picker and brings up
 * home, and home loads scene 28 through LoadingScene. OnTriggerEnter separately copies colours
 * when this script sits on rotator.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class decoration_Scene : MonoBehaviour
{public Sprite[] sh;
 public Sprite[] logo;
 public Sprite[] keychain;
 /// <summary>
 /// Holds the last index passed to any of the three pickers; each pick overwrites it.
 /// </summary>
 int number=1;
	

	void Start()
	{TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.BottomRight);
	}

	void Update()
	{
		
	}

	    void up_button_down () {
			Debug.Log("down");
			// A linear rotation at a set speed; up_button_up stops every iTween on round, so the
			// turn runs from press until release or until the tween ends.
			iTween.RotateBy(GameObject.Find("round"), iTween.Hash("z", -180f, "easeType", iTween.EaseType.linear, "speed", 60f));

		}
		void up_button_up () {
			Debug.Log("up");
			iTween.Stop(GameObject.Find("round"));
		}

	

	/// <summary>
	/// num indexes sh and must be below its length; the method also shows dim-layer, moves it to
	/// layer 10 and hides dim-layer (1) before enabling the logo button.
	/// </summary>
	public void chain_bag(int num)
	{   torvatro.Config.sprite_renderer_bool("dim-layer",true);
	    Debug.Log("aa");
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03", 1);
		Debug.Log("chain");
	    number=num;
      GameObject.Find("chain").GetComponent<SpriteRenderer>().sprite=sh[num];
	  GameObject.Find("dim-layer (1)").GetComponent<SpriteRenderer>().enabled=false;
	  torvatro.Config._change_layer("dim-layer",10);
	  torvatro.Config.btn_bool("logo_btn",true);
	  torvatro.Config.animation_bool("logo_btn",true);
	  }

	  /// <summary>
	  /// One step after chain_bag: num indexes logo, dim-layer (1) is shown again and dim-layer (2)
	  /// is hidden.
	  /// </summary>
	  public void logo_bag(int num)
	{
		torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03", 1);
		
	    number=num;
      GameObject.Find("logo").GetComponent<SpriteRenderer>().sprite=logo[num];
	  GameObject.Find("dim-layer (1)").GetComponent<SpriteRenderer>().enabled=true;
	  GameObject.Find("dim-layer (2)").GetComponent<SpriteRenderer>().enabled=false;
	  torvatro.Config.btn_bool("keychain_btn",true);
	  torvatro.Config.animation_bool("keychain_btn",true);
	  }

	/// <summary>
	/// Example: num 0 shows keychain[0] flipped horizontally, while num 1 shows keychain[1]
	/// unflipped; num must stay below the length of keychain.
	/// </summary>
	public void keychain_bag(int num)
	{torvatro.Config.move_obj_x("next-1-1",-2.96f,1f);
	 torvatro.Config.move_obj_x("chain_btn",-7f,1f);
	 torvatro.Config.move_obj_x("logo_btn",-7f,1f);
	 torvatro.Config.move_obj_x("keychain_btn",-7f,1f);
	torvatro.Config.play_sound("cc (1)", 1);
		torvatro.Config.action_particle("Hit_03", 1);
		number=num;
		if(num==0)
		{GameObject.Find("keychain").GetComponent<SpriteRenderer>().flipX=true;}
		else
		{GameObject.Find("keychain").GetComponent<SpriteRenderer>().flipX=false;}
      GameObject.Find("keychain").GetComponent<SpriteRenderer>().sprite=keychain[num];
	  }

	void chain_btn()
	{torvatro.Config.animation_bool("chain_btn",false);
	torvatro.Config.btn_bool("chain_btn",false);
	 torvatro.Config.move_obj_y("Imagee", 0f,1f);
	 
    }
	 /// <summary>
	 /// Like chain_btn and keychain_btn, this brings its own image to y 0 over 1 second; here and
	 /// in keychain_btn the previous picker's image drops to y -507.
	 /// </summary>
	 void logo_btn()
	{torvatro.Config.btn_bool("logo_btn",false);
	 torvatro.Config.animation_bool("logo_btn",false);
	 torvatro.Config.move_obj_y("Image_logo", 0f,1f);
	 torvatro.Config.move_obj_y("Imagee", -507f,1f);
	 
    }
	void keychain_btn()
	{torvatro.Config.btn_bool("keychain_btn",false);
	 torvatro.Config.animation_bool("keychain_btn",false);
	 torvatro.Config.move_obj_y("image_keychain", 0f,1f);
	 torvatro.Config.move_obj_y("Image_logo", -507f,1f);
	 
    }
    
/// <summary>
/// Must be started with StartCoroutine; each 1 second wait lets the 1 second move before it finish
/// before the next step starts.
/// </summary>
IEnumerator down_()
{   torvatro.Config.action_particle("ss",1);
	torvatro.Config.play_sound("particles_3 (1)", 1);
		       torvatro.Config.action_particle("Gud",1);
			   torvatro.Config.btn_bool("next-1-1",false);
	  torvatro.Config.move_obj_y("image_keychain", -652f,1f);
	  
	  yield return new WaitForSeconds(1f);
	  torvatro.Config.move_obj_x("next-1-1",-6.97f,1f);
	  yield return new WaitForSeconds(1f);
	 torvatro.Config.animation_bool("home",true);

}

	/// <summary>
	/// LoadScene switches scenes only at a later frame, so the banner call after it still runs.
	/// </summary>
	void home()
	{
		LoadingScene.SceneNumber = 28;
			
		SceneManager.LoadScene("LoadingScene");
		TeldetixAli.HideAddBanner();
	
	}
	private void OnTriggerEnter(Collider col)
	{
		
		
		// Of all objects carrying this script, only one named rotator reacts, and only to
		// colliders tagged color_cd.
		if (gameObject.transform.name == "rotator" && col.gameObject.tag == "color_cd")
		{
			Debug.Log("colliding...");
			gameObject.GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;
			// FindWithTag returns one object, so only a single color_shape object takes the
			// colour.
			GameObject.FindWithTag("color_shape").GetComponent<SpriteRenderer>().color = col.gameObject.GetComponent<SpriteRenderer>().color;

		}
		
		
	}
}
