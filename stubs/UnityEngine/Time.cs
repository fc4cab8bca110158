// Stand-in for Unity's Time: a simulated clock advanced one fixed step a frame. Real time also
// runs on within a frame, as a script that waits on it needs: each reading finds it a tenth of a
// millisecond later, so that runs stay deterministic.
namespace UnityEngine
{
	public static class Time
	{
		internal const float STEP = 1.0f / 30.0f;

		private static float levelLoadTime;
		private const float READING = 0.0001f;

		private static float realtimeAtFrame;
		private static float sinceFrame;

		public static float timeScale { get; set; } = 1.0f;
		public static float deltaTime { get { return STEP * timeScale; } }
		public static float time { get; private set; }
		public static float realtimeSinceStartup
		{
			get
			{
				sinceFrame += READING;
				return realtimeAtFrame + sinceFrame;
			}
		}
		public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }

		// The player's frame loop: one step of the clock.
		internal static void Advance()
		{
			time += deltaTime;
			realtimeAtFrame += System.Math.Max(STEP, sinceFrame);
			sinceFrame = 0f;
		}

		internal static void LevelLoaded()
		{
			levelLoadTime = time;
		}

		internal static void Reset()
		{
			time = 0f;
			realtimeAtFrame = 0f;
			sinceFrame = 0f;
			levelLoadTime = 0f;
			timeScale = 1.0f;
		}
	}
}
