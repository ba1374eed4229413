/*
 * Shows a fixed page with no scrolling, drawing img[3] over img[2] in the same rect; Escape or the
 * menu button loads scene index 1.
 */
using UnityEngine;

public class Bibite : MonoBehaviour {

	public GUIStyle[] img;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		Back ();

	}

	void OnGUI()
	{
		GUI.Label (Rette.header, string.Empty, img[0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, img [1])) 
		{
			Application.LoadLevel (1);
		}

		GUI.Label (RetteMenu.sfondoForno,string.Empty,img[2]);

		GUI.Label (RetteMenu.sfondoForno, string.Empty, img [3]);
	

	}

	private void Back()
	{


		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel (1);

		}

	}

}
