// Stand-in for Unity's log: what print and the engine's own messages write, on the player's output.
namespace UnityEngine
{
	internal static class Debug
	{
		internal static void Log(object message)
		{
			Application.output.WriteLine(message);
		}
	}
}
