/*
 * Shows a static page whose footer button opens an external URL through Application.OpenURL; the
 * menu button and Escape load scene index 0.
 */
using UnityEngine;

public class Mappa : MonoBehaviour {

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

		GUI.Label (Rette.header, string.Empty, Grafiche [0]);

		GUI.Label (Rette.Slide,string.Empty,Grafiche[1]);

		GUI.Label (Rette.spazioIndirizzo, string.Empty, Grafiche [2]);

		// The footer image is itself the button, so a tap anywhere on it opens the URL.
		if (GUI.Button (Rette.Footer, string.Empty, Grafiche [3])) {

			Application.OpenURL("https://maps.example/restaurant");

		}


		if (GUI.Button (Rette.TastoMenu, string.Empty, Grafiche [4])) {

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
