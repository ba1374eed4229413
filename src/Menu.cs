/*
 * Draws a navigation page of six image buttons that each load a scene by build index, plus the
 * shared TastoMenu, back, mappa, sponsorizz and gallery buttons; the facebook button only sets the
 * static OnFace2 flag, which LivelloTransparente reads to cover the screen with a full-screen
 * button.
 */
using UnityEngine;

public class Menu : MonoBehaviour 
{


	public GUIStyle[] Grafiche;
	/// <summary>
	/// Static so LivelloTransparente can read it without a reference.
	/// </summary>
	public static bool OnFace2;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		Back();
	
	}

	void OnGUI()
	{
		GUI.Label (Rette.header,string.Empty,Grafiche[0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, Grafiche [1])) 
		{
			Application.LoadLevel (0);
		}

		// Scene indices do not follow button order: tasto2 and tasto2a go to 11 and 12, tasto3 and
		// tasto3a to 9 and 10.
		if (GUI.Button (RetteMenu.tasto1, string.Empty, Grafiche [7]))
		{

			Application.LoadLevel (7);

		}

		if (GUI.Button (RetteMenu.tasto1a, string.Empty, Grafiche [8])) 
		{

			Application.LoadLevel (8);

		}

		if (GUI.Button (RetteMenu.tasto2, string.Empty, Grafiche [9]))
		{

			Application.LoadLevel (11);

		}

		if (GUI.Button (RetteMenu.tasto2a, string.Empty, Grafiche [10])) 
		{

			Application.LoadLevel (12);

		}

		if (GUI.Button (RetteMenu.tasto3, string.Empty, Grafiche [11])) 
		{

			Application.LoadLevel (9);

		}

		if (GUI.Button (RetteMenu.tasto3a, string.Empty, Grafiche [12])) 
		{

			Application.LoadLevel (10);

		}
			
		if (GUI.Button (Rette.back, string.Empty, Grafiche [2])) 
		{
			Application.LoadLevel (0);
		}

		if (GUI.Button (Rette.mappa, string.Empty, Grafiche [3]))
		{
			Application.LoadLevel (2);
		}

		if (GUI.Button (Rette.facebook, string.Empty, Grafiche [4]))
		{
			OnFace2 = true;
		
		}

		if (GUI.Button (Rette.sponsorizz, string.Empty, Grafiche [5]))
		{
			Application.LoadLevel (5);
		}

		if (GUI.Button (Rette.gallery, string.Empty, Grafiche [6]))
		{
			Application.LoadLevel (4);
		}

	}

	private void Back()
	{

		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel (0);

		}



	}

}
