// Stand-in for Unity's Screen: the size the player gives, 1024 x 768 by default.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; internal set; } = 1024;
		public static int height { get; internal set; } = 768;
	}
}
