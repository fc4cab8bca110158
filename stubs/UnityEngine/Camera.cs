// Stand-in for Unity's Camera: its aspect follows the screen; mainCamera is the first camera.
namespace UnityEngine
{
	/// <summary>
	/// Renders nothing; mainCamera is the first enabled camera on an active object, not Unity's
	/// MainCamera tag.
	/// </summary>
	public enum CameraClearFlags
	{
		Skybox = 1, Nothing = 4
	}

	public class Camera : Behaviour
	{
		public float aspect { get { return (float)Screen.width / Screen.height; } }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;

		public static Camera mainCamera
		{
			get
			{
				foreach (GameObject go in GameObject.all)
				{
					if (!go.activeInHierarchy) continue;
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}
	}
}
