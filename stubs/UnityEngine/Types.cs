// Stand-in for Unity's engine: the value types that the scripts build.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public static Vector2 zero => new Vector2 (0, 0);

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Plain invariant numbers here; Unity's Rect labels each, with two decimals.
		/// </summary>
		public override string ToString ()
		{
			return FormattableString.Invariant ($"({x}, {y}, {width}, {height})");
		}
	}

	public class GUIStyle
	{
		public static GUIStyle none = new GUIStyle { name = "none" };
		public string name = "";
	}
}
