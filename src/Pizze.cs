/*
 * Shows a page of seven stacked images in a vertical scroll view: Update recomputes
 * altezzaImmagine and applies first-touch drags to ScrollPosition, then OnGUI lays the images out
 * from those values; two more buttons set the static OnPopUp flag or open a tel: URL.
 */
using UnityEngine;

public class Pizze : MonoBehaviour {

	public GUIStyle[] img;
	public GUIStyle[] pizze;
	private float altezzaImmagine;
	public Vector2 ScrollPosition;
	private Touch tocco;
	public float speed;
	/// <summary>
	/// Static so LivelloTransparente can read it and cover the screen with a full-screen button
	/// while it is true.
	/// </summary>
	public static bool OnPopUp;

	// Use this for initialization
	void Start () {

		ScrollPosition = Vector2.zero;


	}

	// Update is called once per frame
	void Update () {

		Back ();
		// Integer division truncates before the multiply: an 810-pixel screen gives 101 * 12 =
		// 1212, one and a half screens per image.
		altezzaImmagine = Screen.height / 8 * 12;

		TouchScrolling ();

	}

	void OnGUI()
	{
		GUI.Label (Rette.header, string.Empty, img [0]);

		if (GUI.Button (Rette.TastoMenu, string.Empty, img [1])) {

			Application.LoadLevel (1);

		}

		GUI.Label (RetteMenu.sfondoForno, string.Empty, img [2]);

		// RetteMenu.PaginePizzeTotale must be at least height/8 + 7 * altezzaImmagine tall, or the
		// lower images cannot be reached.
		ScrollPosition = GUI.BeginScrollView (RetteMenu.Pagina1, ScrollPosition, RetteMenu.PaginePizzeTotale, GUIStyle.none, GUIStyle.none);

		// Each image is one page tall, starting at height/8 and stepping by altezzaImmagine, so pizze
		// needs seven styles.
		GUI.Label (new Rect (0, Screen.height / 8, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [0]);
		// Offsets grow by altezzaImmagine per image, so with the 1212 example the second image
		// starts at 101 + 1212 = 1313.
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [1]);
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine*2, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [2]);
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine*3, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [3]);
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine*4, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [4]);
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine*5, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [5]);
		GUI.Label (new Rect (0, Screen.height / 8 + altezzaImmagine*6, Screen.width, Screen.height / 8 * 12), string.Empty, pizze [6]);

		GUI.EndScrollView ();

		if (GUI.Button (Rette.backinfo, string.Empty, img [4])) {


			OnPopUp = true;


		}


		if (GUI.Button (Rette.info, string.Empty, img [5])) {
			
			// Opens a tel: URL, which on phones asks the system to place the call.
			Application.OpenURL ("tel://[012345678]");
		}



	}
	public void TouchScrolling()
	{

		if (Input.touchCount > 0) 
		{

			tocco = Input.touches [0];
			if (tocco.phase == TouchPhase.Moved) 
			{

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
