// Stand-in for Unity's engine: immediate-mode controls in screen pixels, y growing down from the top left. A pass's
// tap goes to the first button whose clipped on-screen rect holds it, and what the pass drew is kept for the player.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public record GUIControl (string kind, Rect rect, string style, string text);

	public static class GUI
	{
		public static int depth;
		public static readonly List<GUIControl> drawn = new List<GUIControl> ();
		static readonly GUIStyle button = new GUIStyle { name = "button" };
		static readonly Stack<(Rect, Vector2)> views = new Stack<(Rect, Vector2)> ();
		static Vector2? click;
		static Rect clip;
		static Vector2 shift;

		/// <summary>
		/// Starts an OnGUI pass: forgets the last pass and takes the pass's tap, if any.
		/// </summary>
		public static void BeginFrame (Vector2? tap)
		{
			click = tap;
			drawn.Clear ();
			views.Clear ();
			clip = new Rect (0, 0, Screen.width, Screen.height);
			shift = Vector2.zero;
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			Draw ("Label", position, text, style);
		}

		public static bool Button (Rect position, string text)
		{
			return Button (position, text, button);
		}

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			Rect shown = Draw ("Button", position, text, style);
			if (click is Vector2 at && Holds (shown, at)) {
				click = null;
				return true;
			}
			return false;
		}

		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			scrollPosition.x = Math.Clamp (scrollPosition.x, 0, Math.Max (viewRect.width - position.width, 0));
			scrollPosition.y = Math.Clamp (scrollPosition.y, 0, Math.Max (viewRect.height - position.height, 0));
			views.Push ((clip, shift));
			Rect onScreen = Move (position);
			clip = Intersect (clip, onScreen);
			shift = new Vector2 (onScreen.x - scrollPosition.x - viewRect.x, onScreen.y - scrollPosition.y - viewRect.y);
			return scrollPosition;
		}

		public static void EndScrollView ()
		{
			(clip, shift) = views.Pop ();
		}

		static Rect Draw (string kind, Rect position, string text, GUIStyle style)
		{
			Rect onScreen = Move (position);
			Rect shown = Intersect (clip, onScreen);
			if (shown.width > 0 && shown.height > 0) {
				drawn.Add (new GUIControl (kind, onScreen, style?.name, text));
			}
			return shown;
		}

		static bool Holds (Rect r, Vector2 at)
		{
			return at.x >= r.x && at.x < r.x + r.width && at.y >= r.y && at.y < r.y + r.height;
		}

		static Rect Move (Rect r)
		{
			return new Rect (r.x + shift.x, r.y + shift.y, r.width, r.height);
		}

		static Rect Intersect (Rect a, Rect b)
		{
			float x = Math.Max (a.x, b.x);
			float y = Math.Max (a.y, b.y);
			return new Rect (x, y, Math.Min (a.x + a.width, b.x + b.width) - x, Math.Min (a.y + a.height, b.y + b.height) - y);
		}
	}
}
