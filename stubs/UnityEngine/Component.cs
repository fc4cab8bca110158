// Stand-in for Unity's Component, Behaviour and MonoBehaviour.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Components reach their owner object, and messages find methods by reflection, cached by type
	/// and name.
	/// </summary>
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }

		public override string name
		{
			get { return owner != null ? owner.name : base.name; }
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return owner.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return owner.GetComponentsInChildren<T>(); }

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			owner.SendMessage(methodName, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			owner.SendMessage(methodName, value, options);
		}

		// Called on the copy that Instantiate makes.
		internal virtual void Reset()
		{
			destroyed = false;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		internal bool awoken;
		internal bool started;

		public bool useGUILayout { get; set; } = true;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal override void Reset()
		{
			base.Reset();
			awoken = false;
			started = false;
		}

		// A message method of this type or a base type, whatever its access.
		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo found;
			lock (methods)
			{
				if (methods.TryGetValue(key, out found)) return found;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public
					| BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && m.GetParameters().Length <= 1)
					{
						found = m;
						break;
					}
				}
				if (found != null) break;
			}
			lock (methods)
			{
				methods[key] = found;
			}
			return found;
		}

		internal bool Call(string name, params object[] args)
		{
			MethodInfo m = FindMethod(GetType(), name);
			if (m == null) return false;
			try
			{
				// Unlike Unity, which logs a script's exception and goes on, the inner exception
				// is rethrown to the caller.
				m.Invoke(this, m.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			return true;
		}

		internal void CallAwake()
		{
			if (awoken) return;
			awoken = true;
			Call("Awake");
		}
	}
}
