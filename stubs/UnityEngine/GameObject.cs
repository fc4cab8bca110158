// Stand-in for Unity's GameObject: the scene's objects, their components and look-ups.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Keeps every live object in a creation-order list that Find and mainCamera scan; components
	/// are found by type in the order they were added.
	/// </summary>
	public sealed class GameObject : Object
	{
		// Every live object of the scene, in creation order.
		internal static readonly List<GameObject> all = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		private readonly Transform ownTransform;

		public int layer { get; set; }

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = new Transform();
			Attach(ownTransform, false);
			all.Add(this);
		}

		public Transform transform { get { return ownTransform; } }
		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelf) return false;
				Transform p = ownTransform.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		internal void Attach(Component c, bool awake)
		{
			c.owner = this;
			components.Add(c);
			MonoBehaviour b = c as MonoBehaviour;
			if (awake && b != null)
			{
				b.CallAwake();
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			// Awake runs at once even on an inactive object, where Unity waits until the object is
			// activated.
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c, true);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c)) return c;
			}
			return null;
		}

		// Depth first from the object itself, over active objects.
		public T GetComponentInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			Collect(found, true);
			return found.Count > 0 ? found[0] : null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			Collect(found, false);
			return found.ToArray();
		}

		private bool Collect<T>(List<T> found, bool first) where T : Component
		{
			if (!activeInHierarchy) return false;
			foreach (Component c in components)
			{
				T t = c as T;
				if (t != null)
				{
					found.Add(t);
					if (first) return true;
				}
			}
			foreach (Transform child in ownTransform.children)
			{
				if (child.gameObject.Collect(found, first) && first) return true;
			}
			return false;
		}

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (Transform child in ownTransform.children)
			{
				child.gameObject.SetActiveRecursively(state);
			}
		}

		// Over active objects by name; "a/b" is a path from a root.
		public static GameObject Find(string name)
		{
			if (name.IndexOf('/') >= 0)
			{
				string[] parts = name.TrimStart('/').Split(new char[] { '/' }, 2);
				foreach (GameObject go in all)
				{
					if (go.transform.parent == null && go.name == parts[0] && go.activeInHierarchy)
					{
						Transform t = go.transform.Find(parts[1]);
						if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
					}
				}
				return null;
			}
			foreach (GameObject go in all)
			{
				if (go.name == name && go.activeInHierarchy) return go;
			}
			return null;
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			Send(methodName, null, false, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Send(methodName, value, true, options);
		}

		internal void Send(string methodName, object value, bool withValue, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				if (!(c is MonoBehaviour)) continue;
				MethodInfo m = MonoBehaviour.FindMethod(c.GetType(), methodName);
				if (m == null) continue;
				ParameterInfo[] ps = m.GetParameters();
				object[] args = ps.Length == 0 ? null : new object[] { withValue ? value : null };
				// An exception in a receiver leaves here wrapped in TargetInvocationException,
				// where Unity logs it and carries on.
				m.Invoke(c, args);
				received = true;
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}

		// Takes the object and its children out of the scene: an asset such as a prefab.
		internal void MakeAsset()
		{
			all.Remove(this);
			foreach (Transform child in ownTransform.children)
			{
				child.gameObject.MakeAsset();
			}
		}

		internal void DestroyTree()
		{
			foreach (Transform child in ownTransform.children.ToArray())
			{
				child.gameObject.DestroyTree();
			}
			if (ownTransform.parent != null)
			{
				ownTransform.parent.children.Remove(ownTransform);
			}
			foreach (Component c in components)
			{
				c.destroyed = true;
			}
			destroyed = true;
			all.Remove(this);
		}
	}
}
