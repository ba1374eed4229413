/*
 * Shows one scrolling image page: Update turns Escape into a load of scene index 1 and
 * first-finger vertical drags into ScrollPosition, which OnGUI passes to a scroll view whose
 * content is RetteMenu.AntCalSfondo.
 */
using UnityEngine;

public class AntCald : MonoBehaviour {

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

		if (GUI.Button (Rette.TastoMenu, string.Empty, img [1])) 
		{
			Application.LoadLevel (1);
		}

		GUI.Label (RetteMenu.sfondoForno, string.Empty, img [2]);

		ScrollPosition = GUI.BeginScrollView (RetteMenu.sfondoForno, ScrollPosition, RetteMenu.AntCalSfondo, GUIStyle.none, GUIStyle.none);

		GUI.Label (RetteMenu.AntCalSfondo, string.Empty, img [3]);

		GUI.EndScrollView ();


	}
	public void TouchScrolling()
	{

		if (Input.touchCount > 0) 
		{

			tocco = Input.touches [0];
			if (tocco.phase == TouchPhase.Moved) 
			{

				// The drag delta is scaled by speed: with speed 2, a 10-pixel upward move raises
				// the offset by 20.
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
