// Stand-in for Unity's Input and Touch: the touches of this frame, set by the player, in pixels
// with the origin at the bottom left.
namespace UnityEngine
{
	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended
	}

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
		// Where this touch began; IMGUI's buttons need it.
		internal Vector2 beganPosition;
	}

	public static class Input
	{
		private static Touch[] current = new Touch[0];

		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static int touchCount { get { return current.Length; } }

		internal static void SetTouches(Touch[] value)
		{
			current = value;
		}

		internal static Touch[] Current { get { return current; } }

		internal static Touch MakeTouch(Vector2 position, TouchPhase phase, Vector2 began)
		{
			Touch t = new Touch();
			t.position = position;
			t.phase = phase;
			t.beganPosition = began;
			return t;
		}
	}
}
