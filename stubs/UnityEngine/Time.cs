// Stand-in for Unity's Time: a simulated clock advanced one fixed step a frame.
namespace UnityEngine
{
	public static class Time
	{
		internal const float STEP = 1.0f / 30.0f;

		private static float levelLoadTime;

		public static float timeScale { get; set; } = 1.0f;
		public static float deltaTime { get { return STEP * timeScale; } }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }

		// The player's frame loop: one step of the clock.
		internal static void Advance()
		{
			time += deltaTime;
			realtimeSinceStartup += STEP;
		}

		internal static void LevelLoaded()
		{
			levelLoadTime = time;
		}

		internal static void Reset()
		{
			time = 0f;
			realtimeSinceStartup = 0f;
			levelLoadTime = 0f;
			timeScale = 1.0f;
		}
	}
}
