// Stand-ins for Unity's HideFlags and SendMessageOptions.
namespace UnityEngine
{
	public enum HideFlags
	{
		None = 0
	}

	public enum SendMessageOptions
	{
		RequireReceiver = 0, DontRequireReceiver = 1
	}
}
