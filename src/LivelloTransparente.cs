using UnityEngine;

/// <summary>
/// Full-screen overlay drawn in front while any pop-up flag is set.
/// </summary>
public class LivelloTransparente : MonoBehaviour {

	public GUIStyle[] Grafiche;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}
	void OnGUI()
	{
		// A lower depth draws on top of the other OnGUI scripts, so the button blocks clicks under
		// it.
		GUI.depth = -1;
		
		if (Home.OnFacebook || Menu.OnFace2 || Pizze.OnPopUp) {

			GUI.Button (new Rect (0, 0, Screen.width, Screen.height), string.Empty, Grafiche [0]);

		}



	}
}
