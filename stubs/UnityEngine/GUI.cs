// Stand-in for Unity's immediate-mode GUI (GUI, GUIUtility). Every call is written to a draw
// log, with its rect taken through the groups, scroll views and GUI.matrix to screen pixels
// (origin at the top left): that log is the screen. A Button is pressed in the frame where a
// touch that began inside it ends inside it.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct DrawCall
	{
		public string kind;
		public Rect rect;
		public string text;
		public string texture;

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0} {1:F0},{2:F0} {3:F0}x{4:F0}{5}{6}",
				kind, rect.x, rect.y, rect.width, rect.height,
				texture != null ? " [" + texture + "]" : string.Empty,
				!string.IsNullOrEmpty(text) ? " \"" + text.Replace("\n", "\\n") + "\"" : string.Empty);
		}
	}

	public static class GUI
	{
		private struct Clip
		{
			public Vector2 offset;
			public Rect area;
		}

		private static readonly Stack<Clip> clips = new Stack<Clip>();
		private static List<DrawCall> drawing = new List<DrawCall>();
		// A button that takes a touch's end uses it up for the rest of the frame, as Unity's Event.Use.
		private static bool used;

		// The draw log of the last whole frame.
		public static List<DrawCall> log { get; private set; } = new List<DrawCall>();

		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static GUISkin skin { get; set; } = new GUISkin();

		internal static Vector2 Offset { get { return clips.Count > 0 ? clips.Peek().offset : Vector2.zero; } }

		internal static void BeginFrame()
		{
			drawing = new List<DrawCall>();
			clips.Clear();
			used = false;
		}

		internal static void EndFrame()
		{
			log = drawing;
		}

		// Each script's OnGUI starts from the identity matrix.
		internal static void BeginScript()
		{
			matrix = Matrix4x4.identity;
			clips.Clear();
		}

		private static Rect Placed(Rect r)
		{
			Vector2 o = Offset;
			return new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
		}

		private static Rect ToScreen(Rect r)
		{
			Matrix4x4 m = matrix;
			Vector3 a = m.MultiplyPoint(new Vector3(r.x, r.y, 0f));
			Vector3 b = m.MultiplyPoint(new Vector3(r.xMax, r.y, 0f));
			Vector3 c = m.MultiplyPoint(new Vector3(r.x, r.yMax, 0f));
			Vector3 d = m.MultiplyPoint(new Vector3(r.xMax, r.yMax, 0f));
			float x0 = System.Math.Min(System.Math.Min(a.x, b.x), System.Math.Min(c.x, d.x));
			float x1 = System.Math.Max(System.Math.Max(a.x, b.x), System.Math.Max(c.x, d.x));
			float y0 = System.Math.Min(System.Math.Min(a.y, b.y), System.Math.Min(c.y, d.y));
			float y1 = System.Math.Max(System.Math.Max(a.y, b.y), System.Math.Max(c.y, d.y));
			return new Rect(x0, y0, x1 - x0, y1 - y0);
		}

		private static bool Visible(Rect placed)
		{
			if (clips.Count == 0) return true;
			Rect a = clips.Peek().area;
			return placed.x < a.xMax && placed.xMax > a.x && placed.y < a.yMax && placed.yMax > a.y;
		}

		// A screen point (top-left origin) in this GUI space, inside the current clip area.
		private static bool Inside(Rect placed, Vector2 screen)
		{
			Vector2 p = matrix.inverse.MultiplyPoint(new Vector3(screen.x, screen.y, 0f));
			if (clips.Count > 0 && !clips.Peek().area.Contains(p)) return false;
			return placed.Contains(p);
		}

		private static void Record(string kind, Rect placed, string text, Texture texture)
		{
			if (!Visible(placed)) return;
			DrawCall call = new DrawCall();
			call.kind = kind;
			call.rect = ToScreen(placed);
			call.text = text;
			call.texture = texture != null ? texture.name : null;
			drawing.Add(call);
		}

		public static void BeginGroup(Rect position)
		{
			Rect placed = Placed(position);
			Push(placed, new Vector2(placed.x, placed.y));
		}

		public static void EndGroup()
		{
			if (clips.Count > 0) clips.Pop();
		}

		private static void Push(Rect area, Vector2 offset)
		{
			if (clips.Count > 0)
			{
				Rect outer = clips.Peek().area;
				float x0 = System.Math.Max(outer.x, area.x), y0 = System.Math.Max(outer.y, area.y);
				float x1 = System.Math.Min(outer.xMax, area.xMax), y1 = System.Math.Min(outer.yMax, area.yMax);
				area = new Rect(x0, y0, System.Math.Max(0f, x1 - x0), System.Math.Max(0f, y1 - y0));
			}
			Clip clip = new Clip();
			clip.area = area;
			clip.offset = offset;
			clips.Push(clip);
		}

		// The content is viewRect, seen through position; the scroll position is kept within it.
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Rect placed = Placed(position);
			float maxX = System.Math.Max(0f, viewRect.width - position.width);
			float maxY = System.Math.Max(0f, viewRect.height - position.height);
			scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0f, maxX);
			scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0f, maxY);
			Record("ScrollView", placed, null, skin.verticalScrollbar.normal.background);
			Push(placed, new Vector2(placed.x - viewRect.x - scrollPosition.x, placed.y - viewRect.y - scrollPosition.y));
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			EndGroup();
		}

		public static void Box(Rect position, string text)
		{
			Record("Box", Placed(position), text, skin.box.normal.background);
		}

		public static void Label(Rect position, string text)
		{
			Record("Label", Placed(position), text, skin.label.normal.background);
		}

		public static bool Button(Rect position, string text)
		{
			Rect placed = Placed(position);
			Record("Button", placed, text, skin.button.normal.background);
			foreach (Touch t in Input.Current)
			{
				if (used || t.phase != TouchPhase.Ended) continue;
				if (Inside(placed, FromTouch(t.position)) && Inside(placed, FromTouch(t.beganPosition)))
				{
					used = true;
					return true;
				}
			}
			return false;
		}

		private static Vector2 FromTouch(Vector2 p)
		{
			return new Vector2(p.x, Screen.height - p.y);
		}

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
		{
			Record("Texture", Placed(position), null, image);
		}
	}

	public static class GUIUtility
	{
		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			Matrix4x4 t = Matrix4x4.TRS(new Vector3(pivotPoint.x, pivotPoint.y, 0f), Quaternion.identity, Vector3.one);
			Matrix4x4 s = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scale.x, scale.y, 1f));
			Matrix4x4 back = Matrix4x4.TRS(new Vector3(-pivotPoint.x, -pivotPoint.y, 0f), Quaternion.identity, Vector3.one);
			GUI.matrix = t * s * back * GUI.matrix;
		}

		// The pivot is given in the current group's coordinates, as in Unity.
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Vector2 o = GUI.Offset;
			pivotPoint = new Vector2(pivotPoint.x + o.x, pivotPoint.y + o.y);
			Matrix4x4 t = Matrix4x4.TRS(new Vector3(pivotPoint.x, pivotPoint.y, 0f), Quaternion.identity, Vector3.one);
			Matrix4x4 r = Matrix4x4.TRS(Vector3.zero, Quaternion.Euler(0f, 0f, angle), Vector3.one);
			Matrix4x4 back = Matrix4x4.TRS(new Vector3(-pivotPoint.x, -pivotPoint.y, 0f), Quaternion.identity, Vector3.one);
			GUI.matrix = t * r * back * GUI.matrix;
		}
	}
}
