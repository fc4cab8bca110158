// Stand-in for Unity's Application and Handheld: level loads go through the player's scene
// builder at the end of the frame; URLs and vibration are written to the player's output.
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
	}

	public enum SystemLanguage
	{
		English = 10, Russian = 30
	}

	public static class Application
	{
		internal static TextWriter output = System.Console.Out;
		// The level LoadLevel asked for, carried out by the player at the end of the frame; -1 for none.
		internal static int pendingLevel = -1;
		internal static string[] levelNames = new string[0];

		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName
		{
			get { return loadedLevel >= 0 && loadedLevel < levelNames.Length ? levelNames[loadedLevel] : string.Empty; }
		}

		public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; internal set; } = SystemLanguage.English;

		public static void LoadLevel(int index)
		{
			pendingLevel = index;
		}

		public static void OpenURL(string url)
		{
			output.WriteLine("OpenURL " + url);
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Application.output.WriteLine("Vibrate");
		}
	}
}
