/*
 * Shows a header with a button back to scene 0 and, below it, a vertically scrolling column of
 * four images inside RetteMenu.sfondoForno, with BirreTotale as the content area. The scroll view
 * draws no bars, so scrolling comes from touch drags; Escape also returns to scene 0. It relies on
 * the static rects that Rette and RetteMenu fill in their Update.
 */
using UnityEngine;

public class Sponsorizzazioni : MonoBehaviour {

public GUIStyle[] Grafiche;


public GUIStyle[] birre;

public Vector2 ScrollPosition;

private float altezzaImmagine;
private float altezzaImmaginePiccola;

private Touch tocco;

public float speed;

// Use this for initialization
void Start () {

		ScrollPosition= new Vector2(0,0);

}

// Update is called once per frame

	void Update () {
		Back ();
		// Integer division before the cast, so on a 1000-high screen altezzaImmagine is 1125 and
		// altezzaImmaginePiccola 875.
		altezzaImmagine = Screen.height / 8 * 9;
		altezzaImmaginePiccola = Screen.height / 8 * 7;

		TouchScrolling();
	}

	 void OnGUI()
	{
		
		
		GUI.Label (Rette.header, "", Grafiche [0]);
		if (GUI.Button (Rette.TastoMenu, "", Grafiche [1])) {
			Application.LoadLevel (0);
		}


		ScrollPosition = GUI.BeginScrollView(RetteMenu.sfondoForno, ScrollPosition, RetteMenu.BirreTotale, GUIStyle.none, GUIStyle.none);
			// The images stack from y h/8, matching the top of the content rect, so the last one
			// ends exactly at the bottom of BirreTotale.
			GUI.Label(new Rect(0, Screen.height/8, Screen.width, altezzaImmagine), "", birre[0]);
			GUI.Label(new Rect(0, Screen.height/8+altezzaImmagine, Screen.width, altezzaImmagine), "", birre[1]);
			GUI.Label(new Rect(0, Screen.height/8+altezzaImmagine*2, Screen.width, altezzaImmagine), "", birre[2]);
			GUI.Label(new Rect(0, Screen.height/8+altezzaImmagine*3, Screen.width, altezzaImmaginePiccola), "", birre[3]);

		GUI.EndScrollView();


		
	}

	void Back ()
	{
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(0);

			
		}
	}

public void TouchScrolling(){
		if(Input.touchCount>0){
				tocco = Input.touches[0];
				if(tocco.phase == TouchPhase.Moved){

						// Only the first touch counts; its drag in pixels is scaled by speed and
						// added to the scroll offset.
						ScrollPosition.y += tocco.deltaPosition.y * speed;
						
				}
		}
}

}
