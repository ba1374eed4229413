/*
 * Recomputes, every frame, a shared set of static screen rectangles from the current screen size,
 * which other GUI scripts read for their headers, buttons and scroll views instead of computing
 * their own layout. OnGUI also draws a three-button overlay whenever Home.OnFacebook or
 * Menu.OnFace2 is set. Each of those buttons clears the flag that opened the overlay, so it closes
 * after any choice. The rectangles stay all zero until the first Update has run.
 */
using UnityEngine;

public class Rette : MonoBehaviour {
public static Rect header;
public static Rect sopra;
public static Rect sopra1;
public static Rect sopra2;
public static Rect sopra3;
public static Rect sopra4;
public static Rect sopra5;
public static Rect sopra6;
public static Rect sopra7;

public static Rect TastoMenu;

public static Rect Slide;
public static Rect Footer;
public static Rect back;
public static Rect mappa;
public static Rect facebook;
public static Rect sponsorizz;
public static Rect gallery;

public static Rect tasto1;
public static Rect tasto1Plus;
public static Rect tasto2;
public static Rect tasto3;
public static Rect spazioIndirizzo;

public static Rect ScrollMenuNormale;
public static Rect ScrollMenuAumentata;

public static Rect ScrollBottone;
public static Rect ScrollBottoneAumentata;

public static Rect chiamaci;
public static Rect info;
public static Rect backinfo;



public GUIStyle[] IMG;



// Use this for initialization
void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The layout is a grid of eighths of the screen height, computed with integer division: on
		// a 1000-high screen each row is 125, and the header spans y 0 to 125.
		header = new Rect(0,0,Screen.width, Screen.height/8);
			// The menu key takes the right 20.8% of the header (x 792, width 208 on a 1000-wide
			// screen) and chiamaci fills the 792 to its left; backinfo and info split the last
			// eighth the same way.
			TastoMenu = new Rect (Screen.width -Screen.width*20.8f/100, 0, Screen.width * 20.8f/100, Screen.height/8);
			chiamaci=new Rect (0, 0, Screen.width -Screen.width*20.8f/100, Screen.height/8);
			backinfo=new Rect (0, Screen.height/8*7, Screen.width * 20.8f/100, Screen.height/8);
			info=new Rect (Screen.width * 20.8f/100, Screen.height/8*7, Screen.width -Screen.width*20.8f/100, Screen.height/8);

		Slide = new Rect (0, Screen.height/8, Screen.width, Screen.height/8*3);



		// Footer is the bottom 12% of the screen, split into five equal tiles at fifths of the
		// width; on a 500x1000 screen it starts at y 880, and the tiles sit at x 0, 100, 200, 300
		// and 400, each 100 wide.
		Footer = new Rect (0, Screen.height -Screen.height*12/100, Screen.width, Screen.height*12/100);
			back = new Rect (0, Screen.height -Screen.height*12/100, Screen.width*20/100, Screen.height*12/100);
			mappa = new Rect (Screen.width*20/100, Screen.height -Screen.height*12/100, Screen.width*20/100, Screen.height*12/100);
			facebook = new Rect (Screen.width*20/100*2, Screen.height -Screen.height*12/100, Screen.width*20/100, Screen.height*12/100);
			sponsorizz = new Rect (Screen.width*20/100*3, Screen.height -Screen.height*12/100, Screen.width*20/100, Screen.height*12/100);
			gallery = new Rect (Screen.width*20/100*4, Screen.height -Screen.height*12/100, Screen.width*20/100, Screen.height*12/100);

		tasto1 = new Rect (0, Screen.height/8*4, Screen.width, Screen.height/8);
		// tasto1Plus and ScrollBottoneAumentata share the 7/10 width offset: the wider scroll
		// button reaches past the right edge by exactly the width at which tasto1Plus starts.
		tasto1Plus = new Rect (Screen.width/10*7, Screen.height/8*4, Screen.width, Screen.height/8);
		tasto2 = new Rect (0, Screen.height/8*5, Screen.width, Screen.height/8);
		tasto3 = new Rect (0, Screen.height/8*6, Screen.width, Screen.height/8);
		spazioIndirizzo = new Rect(0, Screen.height/8*4, Screen.width, Screen.height/8*3);

		ScrollBottone = new Rect (0, Screen.height/8*4, Screen.width, Screen.height/8);
		ScrollBottoneAumentata = new Rect (0, Screen.height/8*4, Screen.width+Screen.width/10*7, Screen.height/8);

		// The sopra rows lie above the visible screen at negative y: seven rows of one eighth
		// each, with sopra7 directly above the top edge and sopra covering all seven.
		sopra1 = new Rect (0, -Screen.height*7/8, Screen.width, Screen.height/8);
		sopra2 = new Rect (0, -Screen.height*6/8, Screen.width, Screen.height/8);
		sopra3 = new Rect (0, -Screen.height*5/8, Screen.width, Screen.height/8);
		sopra4 = new Rect (0, -Screen.height*4/8, Screen.width, Screen.height/8);
		sopra5 = new Rect (0, -Screen.height*3/8, Screen.width, Screen.height/8);
		sopra6 = new Rect (0, -Screen.height*2/8, Screen.width, Screen.height/8);
		sopra7 = new Rect (0, -Screen.height*1/8, Screen.width, Screen.height/8);
		sopra = new Rect (0, -Screen.height*7/8, Screen.width, Screen.height*7/8); 

		ScrollMenuNormale = new Rect (0, 0, Screen.width, Screen.height);
		// ScrollMenuAumentata starts where sopra starts and reaches the bottom of the screen, so
		// it spans the hidden rows plus the whole visible area.
		ScrollMenuAumentata = new Rect (0, -(Screen.height*7/8), Screen.width, Screen.height+Screen.height*7/8);


	}

	void OnGUI()
	{

		// A lower depth draws on top, so this overlay appears above GUI drawn by scripts with a
		// higher depth.
		GUI.depth = -2;

		if (Home.OnFacebook == true) {
			// The background image covers the band from 1/5 to 3/5 of the height; the three
			// buttons share its lower half in equal thirds: app page link, web page link and
			// close.
			GUI.Label (new Rect (0, Screen.height/5, Screen.width, Screen.height/5*2), "", IMG[0]);
			if (GUI.Button (new Rect (0, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [1])) {
				Application.OpenURL ("fb://page/1000000000000001");
				Home.OnFacebook = false;
			}
			if (GUI.Button (new Rect (Screen.width/3, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [3])) {
				Application.OpenURL ("https://www.facebook.com/pages/Sample-Restaurant/1000000000000001?fref=ts");
				Home.OnFacebook = false;
			}
			if (GUI.Button (new Rect (Screen.width/3*2, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [4])) {
				Home.OnFacebook = false;
			}
		}
		
		// Same overlay driven by the other flag; both overlays draw at once if both flags are
		// true.
		if (Menu.OnFace2 == true) {
			GUI.Label (new Rect (0, Screen.height/5, Screen.width, Screen.height/5*2), "", IMG[0]);
			if (GUI.Button (new Rect (0, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [1])) {
				Application.OpenURL ("fb://page/1000000000000002");
				Menu.OnFace2 = false;
			}
			if (GUI.Button (new Rect (Screen.width/3, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [3])) {
				Application.OpenURL ("https://www.facebook.com/pages/Sample-Restaurant/1000000000000002?fref=ts");
				Menu.OnFace2 = false;
			}
			if (GUI.Button (new Rect (Screen.width/3*2, Screen.height/5*2, Screen.width/3, Screen.height/5), "", IMG [4])) {
				Menu.OnFace2 = false;
			}
		}

	}
}
