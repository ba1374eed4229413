using UnityEngine;


/// <summary>
/// Full-screen photo viewer whose controls show while Timer is above zero.
/// </summary>
public class Gallery : MonoBehaviour {

	public GUIStyle[] Foto;
	public GUIStyle[] Didascalie;
	public GUIStyle[] IMG;
	public int indice=0;
	public float Timer;
	/// <summary>
	/// NumeroDifotoMeno1 must equal Foto.Length - 1, or Foto[indice] goes out of range.
	/// </summary>
	public int NumeroDifotoMeno1;//conta inizia a zero quindi NumeroDifotoMeno1=numeroDifoto-1
	private float velocità;

	// Use this for initialization
	void Start () {

		indice = 0;
		Timer = 3;
		// Timer counts down at 1.5 per second, so 3 units hide the controls after 2 seconds
		// without touch.
		velocità = 1.5f;

	}

	// Update is called once per frame
	void Update () {

		Back ();

		FotoGallery ();

	}
	void OnGUI()
	{
			// The buttons wrap indice themselves, since another OnGUI pass of the same frame
			// indexes with it before the next Update.
			GUI.Label (new Rect (0, 0, Screen.width, Screen.height), string.Empty, Foto [indice]);

		// Controls are drawn only while the timer runs; once it reaches 0 the photo is full
		// screen.
		if (Timer > 0) {

			if (GUI.Button (new Rect (0, 0, Screen.width, Screen.height * 20 / 100), "-", IMG [1])) {

				indice = indice > 0 ? indice - 1 : NumeroDifotoMeno1;

			}
			if (GUI.Button (new Rect (0, Screen.height * 80 / 100, Screen.width, Screen.height * 20 / 100), "+", IMG [2])) {

				indice = indice < NumeroDifotoMeno1 ? indice + 1 : 0;

			}
			if (GUI.Button (new Rect (Screen.width * 80 / 100, Screen.height * 20 / 100, Screen.width * 20 / 100, Screen.height * 60 / 100), "home", IMG [0])) {

				Application.LoadLevel (0);

			}
		}
	}

	private void FotoGallery()
	{
		if (Input.touchCount > 0) {
			Timer = 3;
		}
		// Wraps around at both ends: from the first photo "-" goes to the last, and from the last
		// "+" goes to the first.
		if (indice < 0) {
			indice = NumeroDifotoMeno1;
		}
		if (indice > NumeroDifotoMeno1) {
			indice = 0;
		}
		if (Timer > 0f) {
			Timer -= Time.deltaTime*velocità;
		}
		// Keeps Timer at exactly 0 so the Timer > 0 test stays false until a touch resets it.
		if (Timer < 0f) {
			Timer = 0;
		}
	}
	private void Back()
	{

		
		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel (0);

		}

	}
		
}
