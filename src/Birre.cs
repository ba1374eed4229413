/*
 * Displays a scrolling page: Update applies the first touch's vertical drag to ScrollPosition,
 * OnGUI scrolls img[3] inside the RetteMenu.sfondoForno viewport by that offset, and Escape or the
 * menu button loads scene index 1.
 */
using UnityEngine;

public class Birre : MonoBehaviour {

	public GUIStyle[] img;
	public Vector2 ScrollPosition;
	private Touch tocco;
	public float speed;

	// Use this for initialization
	void Start () {

		ScrollPosition = Vector2.zero;

	}

	// Update is called once per frame
	void Update () {

		Back ();
		TouchScrolling ();

	}

	void OnGUI()
	{
		GUI.Label (Rette.header, string.Empty, img [0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, img [1])) {
			Application.LoadLevel (1);
		}

		GUI.Label (RetteMenu.sfondoForno,string.Empty,img[2]);

		ScrollPosition = GUI.BeginScrollView (RetteMenu.sfondoForno, ScrollPosition, RetteMenu.sfondoFornoAumentata, GUIStyle.none, GUIStyle.none);

		GUI.Label (RetteMenu.sfondoFornoAumentata, string.Empty, img [3]);

		GUI.EndScrollView ();


	}
	public void TouchScrolling()
	{

		if (Input.touchCount > 0) 
		{

			tocco = Input.touches [0];
			if (tocco.phase == TouchPhase.Moved) 
			{

				// Only the Moved phase counts, so a finger that stays still leaves the offset
				// unchanged; speed 2 turns a 10-pixel drag into 20.
				ScrollPosition.y = ScrollPosition.y + tocco.deltaPosition.y * speed;

			}

		}
		

	}
	private void Back()
	{


		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel (1);

		}

	}

}
