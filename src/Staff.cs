/*
 * Same layout as the beer page, but the scroll view holds one image: both the content area and the
 * image use RetteMenu.DolciGrande, twice the screen height. The view scrolls by dragging the first
 * touch, and Escape or the header button loads scene 0.
 */
using UnityEngine;

public class Staff : MonoBehaviour {

public GUIStyle[] Grafiche;

public Vector2 ScrollPosition;
private Touch tocco;

public float speed;

// Use this for initialization
void Start () {
}

// Update is called once per frame
	void Update () {
		Back ();
		TouchScrolling();
	}

	 void OnGUI()
	{
		
		
		GUI.Label (Rette.header, "", Grafiche [0]);
		if (GUI.Button (Rette.TastoMenu, "", Grafiche [1])) {
			Application.LoadLevel (0);
		}
		ScrollPosition = GUI.BeginScrollView(RetteMenu.sfondoForno, ScrollPosition, RetteMenu.DolciGrande, GUIStyle.none, GUIStyle.none);
		GUI.Label(RetteMenu.DolciGrande, "", Grafiche [2]);
		GUI.EndScrollView();
		
		
	}
public void TouchScrolling(){
		if(Input.touchCount>0){
				tocco = Input.touches[0];
				if(tocco.phase == TouchPhase.Moved){
						
						// Only a moving first touch changes the offset, with its drag distance
						// scaled by speed.
						ScrollPosition.y +=tocco.deltaPosition.y * speed;

				}
			}
	}

	void Back ()
	{
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(0);
			
			
		}
	}
}
