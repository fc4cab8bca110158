// Stand-ins for Unity's HideFlags and SendMessageOptions.
namespace UnityEngine
{
	[System.Flags]
	public enum HideFlags
	{
		None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSave = 4, NotEditable = 8, HideAndDontSave = 13
	}

	public enum SendMessageOptions
	{
		RequireReceiver = 0, DontRequireReceiver = 1
	}
}
