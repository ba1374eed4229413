// Stand-in for Unity's engine: scripts, screen, frame time and the application, set and reported by the player.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		/// <summary>
		/// The scene asked for in this frame; the player switches to it after the frame.
		/// </summary>
		public static int? levelToLoad;
		public static Action<string> onOpenURL = delegate { };
		public static Action onQuit = delegate { };

		public static void LoadLevel (int index)
		{
			levelToLoad = index;
		}

		public static void OpenURL (string url)
		{
			onOpenURL (url);
		}

		public static void Quit ()
		{
			onQuit ();
		}
	}
}
