using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part: each scene holds the layout scripts and its page; Start runs once before the first
/// Update, each frame every Update runs, then every OnGUI in the GUI.depth order that each set, once for a tap and
/// once to repaint, and a scene asked for in the frame opens after it.
/// </summary>
public class Player {

	public const string Usage = "usage: tap X Y | drag X Y DX DY N | key Escape|Menu | wait S | show";

	/// <summary>
	/// The build order; scene 13's own script is not among the app's files, Crediti stands in.
	/// </summary>
	public static readonly Type[] Pages = {
		typeof(Home), typeof(Menu), typeof(Mappa), typeof(Staff), typeof(Gallery), typeof(Sponsorizzazioni), typeof(Crediti),
		typeof(AntCald), typeof(AntFred), typeof(Pizze), typeof(Dessert), typeof(Birre), typeof(Bibite), typeof(Crediti)
	};

	static readonly Type[] Layout = { typeof(Rette), typeof(RetteMenu), typeof(LivelloTransparente) };

	/// <summary>
	/// How many placeholder styles each GUIStyle[] field gets: as many as its script indexes.
	/// </summary>
	static readonly Dictionary<string, int> Styles = new Dictionary<string, int> {
		["Rette.IMG"] = 5, ["RetteMenu.img"] = 1, ["LivelloTransparente.Grafiche"] = 1,
		["Home.Grafiche"] = 16, ["Home.Slides"] = 1, ["Menu.Grafiche"] = 13, ["Mappa.Grafiche"] = 5,
		["Staff.Grafiche"] = 3, ["Gallery.Foto"] = 4, ["Gallery.IMG"] = 3, ["Sponsorizzazioni.Grafiche"] = 2,
		["Sponsorizzazioni.birre"] = 4, ["Crediti.Grafiche"] = 3, ["AntCald.img"] = 4, ["AntFred.img"] = 4,
		["Pizze.img"] = 6, ["Pizze.pizze"] = 7, ["Dessert.img"] = 4, ["Birre.img"] = 4, ["Bibite.img"] = 4
	};

	public int scene;
	public bool quit;
	readonly TextWriter output;
	List<MonoBehaviour> objects;
	bool started;
	Dictionary<MonoBehaviour, int> depths;

	public Player (TextWriter output, int width, int height)
	{
		this.output = output;
		Screen.width = width;
		Screen.height = height;
		Time.deltaTime = 1f / 30;
		Application.onOpenURL = url => output.WriteLine ("url " + url);
		Application.onQuit = () => {
			output.WriteLine ("quit");
			quit = true;
		};
		Load (0);
	}

	public void Load (int index)
	{
		scene = index;
		objects = Layout.Append (Pages [index]).Select (type => Create (type, index)).ToList ();
		started = false;
		depths = objects.ToDictionary (o => o, o => 0);
		GUI.drawn.Clear ();
		output.WriteLine ($"scene {index} {Pages [index].Name}");
	}

	/// <summary>
	/// A new object with the values that its scene holds: placeholder art named after the script, field and
	/// index, and the scroll speeds.
	/// </summary>
	MonoBehaviour Create (Type type, int index)
	{
		var script = (MonoBehaviour)Activator.CreateInstance (type);
		string art = index == 13 && type == typeof(Crediti) ? "Scene13" : type.Name;
		foreach (FieldInfo field in type.GetFields ().Where (f => f.FieldType == typeof(GUIStyle[]))) {
			Styles.TryGetValue (type.Name + "." + field.Name, out int count);
			field.SetValue (script, Enumerable.Range (0, count).Select (i => new GUIStyle { name = $"{art}.{field.Name}[{i}]" }).ToArray ());
		}
		type.GetField ("speed")?.SetValue (script, type == typeof(Home) ? Screen.height * 2f : 1f);
		if (script is Gallery gallery) {
			gallery.NumeroDifotoMeno1 = gallery.Foto.Length - 1;
		}
		return script;
	}

	public void Frame (Touch[] touches, Vector2? click, KeyCode? key)
	{
		Input.touches = touches;
		Input.keyDown = key;
		if (!started) {
			objects.ForEach (o => Call (o, "Start"));
			started = true;
		}
		objects.ForEach (o => Call (o, "Update"));
		if (click != null) {
			Pass (click);
		}
		Pass (null);
		if (Application.levelToLoad is int level) {
			Application.levelToLoad = null;
			Load (level);
		}
	}

	/// <summary>
	/// One OnGUI pass of every script, as Unity makes for each event of a frame: a tap's, then the repaint.
	/// </summary>
	void Pass (Vector2? click)
	{
		GUI.BeginFrame (click);
		foreach (MonoBehaviour o in objects.OrderBy (o => depths [o])) {
			GUI.depth = 0;
			Call (o, "OnGUI");
			depths [o] = GUI.depth;
		}
	}

	static void Call (MonoBehaviour script, string method)
	{
		script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
	}

	public void Tap (float x, float y)
	{
		Frame (new[] { new Touch { position = new Vector2 (x, Screen.height - y), phase = TouchPhase.Began } }, new Vector2 (x, y), null);
	}

	/// <summary>
	/// A finger at x, y (screen pixels, y down) that moves dx, dy each frame for the given frames, then is lifted.
	/// </summary>
	public void Drag (float x, float y, float dx, float dy, int frames)
	{
		for (int i = 1; i <= frames; i++) {
			var position = new Vector2 (x + dx * i, Screen.height - (y + dy * i));
			Frame (new[] { new Touch { position = position, deltaPosition = new Vector2 (dx, -dy), phase = TouchPhase.Moved } }, null, null);
		}
	}

	public void Wait (float seconds)
	{
		for (int i = 0; i < Math.Round (seconds / Time.deltaTime); i++) {
			Frame (new Touch[0], null, null);
		}
	}

	public void Show ()
	{
		output.WriteLine ($"scene {scene} {Pages [scene].Name}");
		foreach (GUIControl control in GUI.drawn) {
			output.WriteLine ($"  {control.kind} {control.rect} {control.style} \"{control.text}\"");
		}
	}

	/// <summary>
	/// Runs one typed command.
	/// </summary>
	public void Run (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		var n = new float[words.Length];
		bool numbers = words.Skip (1).Select ((w, i) => float.TryParse (w, NumberStyles.Float, CultureInfo.InvariantCulture, out n [i])).All (ok => ok);
		string command = words.Length == 0 ? "" : words [0] + " " + (words.Length - 1);
		if (command == "tap 2" && numbers) {
			Tap (n [0], n [1]);
		} else if (command == "drag 5" && numbers) {
			Drag (n [0], n [1], n [2], n [3], (int)n [4]);
		} else if (command == "key 1" && Enum.TryParse (words [1], out KeyCode key) && key.ToString () == words [1]) {
			Frame (new Touch[0], null, key);
		} else if (command == "wait 1" && numbers) {
			Wait (n [0]);
		} else if (command == "show 0") {
			Show ();
		} else {
			output.WriteLine (Usage);
		}
	}
}
