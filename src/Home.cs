/*=============  HOME  ===============*/
using UnityEngine;

public class Home : MonoBehaviour {

	public GUIStyle[] Grafiche;
	public GUIStyle[] Slides;
	GUIStyle stileTasto1Plus;
	GUIStyle stileTasto1;
	public Vector2 scrollPosition;
	public Vector2 scrollPositionTasto1;
	public float Timer;
	public float speed = 1.0f;
	public bool AttivaMenu;
	public float velocitàpizza = 3.0f;
	/// <summary>
	/// Static so LivelloTransparente can read it; while true, most Home buttons ignore taps, but
	/// tasto1, tasto2, tasto3, the sopra buttons, the strip swipe and the Menu and Escape keys
	/// still act.
	/// </summary>
	public static bool OnFacebook;
	public Touch tocco;
	public float velocitàback = 1000;

	// Use this for initialization
	void Start () 
	{

		// Timer is the page's vertical offset in pixels; starting at Screen.height scrolls the
		// page down a full screen, hiding its top part until AttivaMenu slides it in.
		Timer = Screen.height;
		scrollPosition = Vector2.zero;
		scrollPositionTasto1 = Vector2.zero;
		AttivaMenu = false;

	}

	// Update is called once per frame
	void Update () 
	{

		Quit ();
		// This overwrites whatever vertical offset OnGUI returned last frame, so Timer alone
		// decides the page's y; it is copied before Menulaterale moves Timer, so the drawn value
		// is one step behind.
		scrollPosition.y = Timer;
		Menulaterale ();
		TouchScrolling ();
	}

	void OnGUI()
	{
		/*   SCROLL GENERALE    */
		scrollPosition = GUI.BeginScrollView 
		(
		Rette.ScrollMenuNormale,
		scrollPosition, Rette.ScrollMenuAumentata,
		GUIStyle.none, GUIStyle.none
		);

		GUI.Label (Rette.header,string.Empty,Grafiche[0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, Grafiche [1])) {

			if (OnFacebook == false) {

				if (AttivaMenu == false) {

					AttivaMenu = true;

				} else {

					AttivaMenu = false;

				}
			}

		}

		GUI.Label (Rette.Slide, string.Empty, Slides [0]);

		GUI.Label (Rette.Footer, string.Empty, Grafiche [3]);

		if (GUI.Button (Rette.back, string.Empty, Grafiche [2])) {

			if (OnFacebook == false) {
				Application.Quit ();
			}

		}

		if (GUI.Button (Rette.mappa, string.Empty, Grafiche [4])) {

			if (OnFacebook == false) {
				Application.LoadLevel (2);
			}

		}

		if (GUI.Button (Rette.facebook, string.Empty, Grafiche [6])) {

			if (OnFacebook == false) {
				OnFacebook = true;
			}

		}

		if (GUI.Button (Rette.sponsorizz, string.Empty, Grafiche [12])) {

			if (OnFacebook == false) {
				Application.LoadLevel (5);
			}

		}

		if (GUI.Button (Rette.gallery, string.Empty, Grafiche [13]) ){

			if (OnFacebook == false) {
				Application.LoadLevel (4);
			}

		}
 
		//TASTO 1

		if (GUI.Button(Rette.tasto1,string.Empty,stileTasto1)) 
		{

			Application.LoadLevel(1);

		}

		// Inner scroll view for the sliding tasto1Plus image; TouchScrolling moves its x, and the
		// first GUI.EndScrollView below closes it before the outer view.
		scrollPositionTasto1 = GUI.BeginScrollView 
		(
			
		Rette.ScrollBottone,
		scrollPositionTasto1, Rette.ScrollBottoneAumentata,
		GUIStyle.none, GUIStyle.none

		);

		GUI.Button (Rette.tasto1Plus,string.Empty,stileTasto1Plus);



		GUI.EndScrollView ();

		//TASTO 2

		if (GUI.Button (Rette.tasto2,string.Empty,Grafiche[10]))
		{

			Application.LoadLevel(3);

		}

		// TASTO 3

		if (GUI.Button (Rette.tasto3,string.Empty,Grafiche[11])) 
		{

			Application.LoadLevel(13);

		}



		GUI.Label (Rette.sopra, string.Empty, Grafiche [15]);

		if (GUI.Button (Rette.sopra1, string.Empty)) 
		{

			Application.LoadLevel (1);

		}

		if (GUI.Button (Rette.sopra2, string.Empty)) {
			Application.LoadLevel (3);
		}

		if (GUI.Button (Rette.sopra3, string.Empty)) 
		{

			Application.LoadLevel (13);

		}

		if (GUI.Button (Rette.sopra4, string.Empty)) {
			Application.LoadLevel (2);
		}

		if (GUI.Button (Rette.sopra5, string.Empty)) {
			Application.LoadLevel (5);
		}

		if (GUI.Button (Rette.sopra6, string.Empty)) {
			Application.LoadLevel (4);
		}

		if (GUI.Button (Rette.sopra7, string.Empty)) {
			Application.LoadLevel (6);
		}

		GUI.EndScrollView ();



	}
	private void Quit()
	{

		if (Input.GetKeyDown (KeyCode.Menu)) {

			if (AttivaMenu == false) {
				AttivaMenu = true;
			}
			else if(AttivaMenu == true){
				AttivaMenu = false;
			}


		}

		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.Quit ();

		}

	}


	void Menulaterale()
	{

		if (AttivaMenu == true) {

			// speed is in pixels per second: with speed 2000 on a 1000-pixel screen the page
			// slides fully open or shut in half a second.
			Timer = Timer - Time.deltaTime * speed;

		} else {

			Timer = Timer + Time.deltaTime * speed;

		}
		if (Timer <= 0) {
			Timer = 0;
		}
		if (Timer >= Screen.height) {
			Timer = Screen.height;
		}
		
	}

	public void TouchScrolling()
	{
		
		// CODICE BACKGROUND
		if (scrollPositionTasto1.x == 0) 
		{
			stileTasto1Plus = Grafiche [9];
		}

		//CODICE FOTO
		stileTasto1 = Grafiche[7];

		if (Input.touchCount > 0) 
		{

			tocco = Input.touches [0];
			// Only touches in a band from 3/8 to 4/8 of the screen height, measured from the
			// bottom, drive the strip; integer division gives 480..640 on a 1280-pixel screen.
			if (tocco.position.y >= Screen.height / 8 * 3 && tocco.position.y <= Screen.height/8*4) 
			{

				stileTasto1Plus = Grafiche [8];

				stileTasto1 = Grafiche [14];

				if (tocco.phase == TouchPhase.Moved) 
				{

					// Dragging left gives a negative deltaPosition.x, so x grows: a 20-pixel
					// leftward move with velocitàpizza 3 adds 60.
					scrollPositionTasto1.x = scrollPositionTasto1.x - tocco.deltaPosition.x * velocitàpizza;

				}

			}

		}

		// CODICE BACK GROUND
		if (Input.touchCount == 0) {

			// With no finger down, the strip slides back at velocitàback pixels per second, 1000
			// by default, while x is at least 0.5.
			if (scrollPositionTasto1.x >= 0.5f) {

				stileTasto1Plus = Grafiche [8];

				scrollPositionTasto1.x = scrollPositionTasto1.x - (Time.deltaTime * velocitàback);

			}

		}



		// C0DICE FOTO
		if (scrollPositionTasto1.x >= Screen.width/10*7) 
		{
			// Pulling the strip past seven tenths of the width, e.g. 504 on a 720-pixel screen,
			// opens scene index 1 just as tasto1 does.
			Application.LoadLevel (1);
		}



	}


}
