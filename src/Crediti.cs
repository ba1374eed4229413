/*
 * Shows a static full-screen page; the background label is drawn first so the header and menu
 * button appear over it, and Escape or the button loads scene index 0.
 */
using UnityEngine;

public class Crediti : MonoBehaviour {

	public GUIStyle[] Grafiche;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	
		Back ();

	}

	void OnGUI()
	{
		GUI.Label (new Rect (0, 0, Screen.width, Screen.height), string.Empty, Grafiche [2]);

		GUI.Label (Rette.header, string.Empty, Grafiche [0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, Grafiche [1])) {

			Application.LoadLevel (0);

		}

	}

	private void Back()
	{


		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel (0);

		}

	}

}
