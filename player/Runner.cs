// The console player: does what the Unity player does for this game. It loads levels through
// the scene builder, runs frames (Awake at AddComponent, then Start, Update, animation and OnGUI
// in Unity's order, level loads at the end of a frame) and carries out the commands of a player.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace ConsolePlayer
{
	public class Runner
	{
		private readonly List<UnityEngine.Touch> queued = new List<UnityEngine.Touch>();
		private bool holding;
		private Vector2 heldAt;
		private Vector2 heldFrom;

		public TextWriter Output { get; private set; }

		// A new player on a fresh clock; prefs, when given, is the file PlayerPrefs keep to.
		public Runner(TextWriter output, int width, int height, string prefs = null)
		{
			if (prefs != null) PlayerPrefs.Open(prefs);
			Time.Reset();
			Input.SetTouches(new UnityEngine.Touch[0]);
			Output = output;
			Application.output = output;
			Application.levelNames = Scenes.NAMES;
			Screen.width = width;
			Screen.height = height;
			UnityEngine.Random.seed = 0;
		}

		// Destroys every object of the old level and builds the new one.
		public void LoadLevel(int level)
		{
			foreach (GameObject go in GameObject.all.ToArray())
			{
				if (go.transform.parent == null) UnityEngine.Object.DestroyImmediate(go);
			}
			Application.pendingLevel = -1;
			Application.loadedLevel = level;
			Time.timeScale = 1.0f;
			Time.LevelLoaded();
			Scenes.Build(level);
		}

		// One frame of the player.
		public void Frame()
		{
			Input.SetTouches(NextTouches());
			List<MonoBehaviour> scripts = Scripts();
			foreach (MonoBehaviour b in scripts)
			{
				if (Live(b) && !b.started)
				{
					b.started = true;
					b.Call("Start");
				}
			}
			foreach (MonoBehaviour b in scripts)
			{
				if (Live(b) && b.started) b.Call("Update");
			}
			foreach (GameObject go in GameObject.all.ToArray())
			{
				// Every enabled renderer counts as seen by the camera; there is no frustum here.
				Renderer r = go.GetComponent<Renderer>();
				if (r != null && r.seen != (r.enabled && go.activeInHierarchy))
				{
					r.seen = !r.seen;
					go.SendMessage(r.seen ? "OnBecameVisible" : "OnBecameInvisible", SendMessageOptions.DontRequireReceiver);
				}
				if (!go.activeInHierarchy) continue;
				Animation a = go.GetComponent<Animation>();
				if (a != null && a.enabled) a.Sample(Time.deltaTime);
			}
			GUI.BeginFrame();
			foreach (MonoBehaviour b in scripts)
			{
				if (!Live(b) || !b.started) continue;
				if (MonoBehaviour.FindMethod(b.GetType(), "OnGUI") == null) continue;
				GUI.BeginScript();
				b.Call("OnGUI");
			}
			GUI.EndFrame();
			if (Application.pendingLevel >= 0)
			{
				LoadLevel(Application.pendingLevel);
			}
			Time.Advance();
		}

		public void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		// What the system tells a script when the application is paused or resumed.
		public void Pause(bool pause)
		{
			foreach (MonoBehaviour b in Scripts())
			{
				if (Live(b)) b.Call("OnApplicationPause", pause);
			}
		}

		private static bool Live(MonoBehaviour b)
		{
			return b && b.enabled && b.gameObject.activeInHierarchy;
		}

		private static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in GameObject.all.ToArray())
			{
				foreach (Component c in go.components)
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null) list.Add(b);
				}
			}
			return list;
		}

		// Screen pixels (top-left origin, as the draw log has them) to touch pixels.
		private static Vector2 ToTouch(float x, float y)
		{
			return new Vector2(x, Screen.height - y);
		}

		private UnityEngine.Touch[] NextTouches()
		{
			if (queued.Count > 0)
			{
				UnityEngine.Touch t = queued[0];
				queued.RemoveAt(0);
				return new UnityEngine.Touch[] { t };
			}
			if (holding)
			{
				return new UnityEngine.Touch[] { Input.MakeTouch(heldAt, TouchPhase.Stationary, heldFrom) };
			}
			return new UnityEngine.Touch[0];
		}

		// A touch begins at x, y and is held there.
		public void Down(float x, float y)
		{
			heldFrom = heldAt = ToTouch(x, y);
			holding = true;
			queued.Add(Input.MakeTouch(heldAt, TouchPhase.Began, heldFrom));
			Frame();
		}

		public void Move(float x, float y)
		{
			heldAt = ToTouch(x, y);
			queued.Add(Input.MakeTouch(heldAt, TouchPhase.Moved, heldFrom));
			Frame();
		}

		public void Up()
		{
			queued.Add(Input.MakeTouch(heldAt, TouchPhase.Ended, heldFrom));
			holding = false;
			Frame();
		}

		public void Tap(float x, float y)
		{
			Down(x, y);
			Up();
		}

		// A swipe from one point to another over ten frames.
		public void Drag(float x1, float y1, float x2, float y2)
		{
			Down(x1, y1);
			for (int i = 1; i <= 10; i++)
			{
				Move(x1 + (x2 - x1) * i / 10f, y1 + (y2 - y1) * i / 10f);
			}
			Up();
		}

		public void PrintScreen()
		{
			foreach (DrawCall call in GUI.log) Output.WriteLine(call.ToString());
		}

		public void Show(string name)
		{
			GameObject go = GameObject.Find(name);
			if (go == null)
			{
				Output.WriteLine("no object " + name);
				return;
			}
			Output.WriteLine(go.name + " " + go.transform.position);
			foreach (Component c in go.components)
			{
				if (c is Transform) continue;
				Output.WriteLine("  " + c.GetType().Name);
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					Output.WriteLine("    " + f.Name + " = " + Describe(f.GetValue(c)));
				}
				// The scripts' own public properties, as the inspector's debug view shows them.
				foreach (PropertyInfo p in c.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
				{
					if (p.DeclaringType.Assembly == typeof(Component).Assembly || p.GetIndexParameters().Length > 0) continue;
					Output.WriteLine("    " + p.Name + " = " + Describe(p.GetValue(c)));
				}
			}
		}

		private static string Describe(object value)
		{
			if (value == null) return "null";
			UnityEngine.Object o = value as UnityEngine.Object;
			if (o != null) return o ? o.name : "null";
			if (value is Array) return value.GetType().GetElementType().Name + "[" + ((Array)value).Length + "]";
			if (value is float) return ((float)value).ToString("0.###", CultureInfo.InvariantCulture);
			return value.ToString();
		}

		public void Send(string objectName, string method, string text)
		{
			GameObject go = GameObject.Find(objectName);
			if (go == null)
			{
				Output.WriteLine("no object " + objectName);
				return;
			}
			go.SendMessage(method, text, SendMessageOptions.DontRequireReceiver);
		}

		private static float Number(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture);
		}

		// Carries out one command line; false when the player should quit.
		public bool Command(string line)
		{
			string[] w = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) return true;
			switch (w[0])
			{
				case "tap": Tap(Number(w[1]), Number(w[2])); break;
				case "down": Down(Number(w[1]), Number(w[2])); break;
				case "move": Move(Number(w[1]), Number(w[2])); break;
				case "up": Up(); break;
				case "drag": Drag(Number(w[1]), Number(w[2]), Number(w[3]), Number(w[4])); break;
				case "wait": Frames(w.Length > 1 ? int.Parse(w[1], CultureInfo.InvariantCulture) : 1); break;
				case "screen": PrintScreen(); break;
				case "show": Show(w[1]); break;
				case "send":
					string text = w.Length > 3 ? line.Trim().Substring(line.Trim().IndexOf(w[3], w[0].Length + w[1].Length + w[2].Length + 3, StringComparison.Ordinal)) : null;
					Send(w[1], w[2], text);
					break;
				case "quit": return false;
				default: Output.WriteLine("unknown command " + w[0]); break;
			}
			return true;
		}
	}
}
