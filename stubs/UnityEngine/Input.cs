// Stand-in for Unity's engine: the touches and keys of one frame, set by the player. Touch positions and deltas
// have y growing up from the bottom of the screen.
namespace UnityEngine
{
	public enum KeyCode { Escape, Menu }

	public enum TouchPhase { Began, Moved }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static KeyCode? keyDown;

		public static int touchCount => touches.Length;

		public static bool GetKeyDown (KeyCode key)
		{
			return keyDown == key;
		}
	}
}
