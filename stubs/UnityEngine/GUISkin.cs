// Stand-ins for Unity's GUISkin, GUIStyle, GUIStyleState, RectOffset and TextAnchor: plain holders.
namespace UnityEngine
{
	/// <summary>
	/// Holds GUI style values only; TextAnchor skips Unity's LowerLeft, so LowerCenter and
	/// LowerRight number one less than Unity's.
	/// </summary>
	public enum TextAnchor
	{
		UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight,
		LowerCenter, LowerRight
	}

	public class RectOffset
	{
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
	}

	public class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; } = new Color(1f, 1f, 1f, 1f);
	}

	public class GUIStyle
	{
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
		public TextAnchor alignment { get; set; }
		public float fixedWidth { get; set; }
		public RectOffset padding { get; set; } = new RectOffset();
	}

	public class GUISkin : Object
	{
		public Font font { get; set; }
		public GUIStyle box { get; set; } = new GUIStyle();
		public GUIStyle button { get; set; } = new GUIStyle();
		public GUIStyle label { get; set; } = new GUIStyle();
		public GUIStyle verticalScrollbar { get; set; } = new GUIStyle();
		public GUIStyle verticalScrollbarThumb { get; set; } = new GUIStyle();
	}
}
