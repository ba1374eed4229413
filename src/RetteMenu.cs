/*
 * Recomputes every frame the static rectangles for the menu pages: three rows of paired half-width
 * buttons, the visible area below the header, and taller content areas that other scripts use
 * inside scroll views. OnGUI shows a full-page popup while Pizze.OnPopUp is set, and a click
 * anywhere on it clears the flag.
 */
using UnityEngine;

public class RetteMenu : MonoBehaviour {

public static Rect tasto1;
public static Rect tasto1a;

public static Rect tasto2;
public static Rect tasto2a;

public static Rect tasto3;
public static Rect tasto3a;

public static Rect sfondoForno;
public static Rect sfondoFornoAumentata;

public static Rect AntCalSfondo;
public static Rect PaginaPizze;
public static Rect PaginePizzeTotale;
public static Rect Pagina1;

public static Rect BirreTotale;
public static Rect DolciGrande;

public GUIStyle[] img;

// Use this for initialization
void Start () {
	
}

// Update is called once per frame
void Update () {

		// Rows start below the header and are two eighths tall: tasto1 at y h/8, tasto2 at 3h/8
		// and tasto3 at 5h/8, together filling the screen down to its bottom.
		tasto1 = new Rect(0, Screen.height/8, Screen.width/2, Screen.height/8*2);
		tasto1a = new Rect(Screen.width/2, Screen.height/8, Screen.width/2, Screen.height/8*2);
		
		tasto2 = new Rect(0, Screen.height/8*3, Screen.width/2, Screen.height/8*2);
		tasto2a = new Rect(Screen.width/2, Screen.height/8*3, Screen.width/2, Screen.height/8*2);
		
		tasto3 = new Rect(0, Screen.height/8*5, Screen.width/2, Screen.height/8*2);
		tasto3a = new Rect(Screen.width/2, Screen.height/8*5, Screen.width/2, Screen.height/8*2);
		
		sfondoForno = new Rect (0, Screen.height/8, Screen.width, Screen.height/8*7);
		sfondoFornoAumentata = new Rect (0, Screen.height/8, Screen.width, Screen.height/8*12);
		AntCalSfondo = new Rect (0, Screen.height/8, Screen.width, Screen.height/8*10);
		Pagina1 = new Rect (0, Screen.height/8, Screen.width, (Screen.height/8)*6);
		
		// Content heights are multiples of an eighth; on a 1000-high screen PaginePizzeTotale is
		// 10500 and BirreTotale is 4250, which equals three 1125 images plus one 875.
		PaginePizzeTotale = new Rect (0, Screen.height/8, Screen.width, (Screen.height/8)*12*7);

		BirreTotale = new Rect (0, Screen.height/8, Screen.width, ((Screen.height/8)*9)*3 + (Screen.height/8)*7);
		DolciGrande = new Rect(0, Screen.height/8, Screen.width, Screen.height *2);
}

	void OnGUI () {
	GUI.depth = -2;

		if (Pizze.OnPopUp == true) {
			if (GUI.Button (Pagina1, "", img [0])) {
				Pizze.OnPopUp = false;
			}
		}
	}
}
