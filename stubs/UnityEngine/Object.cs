// Stand-in for Unity's Object: names, destruction, copies and scene queries.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		private string objectName = string.Empty;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public HideFlags hideFlags { get; set; }

		private static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return !IsNull(o); }

		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// Copies a GameObject with its children and components; references inside the copied
		// hierarchy are pointed at the copies, as Unity does.
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject;
			Component component = original as Component;
			if (component != null)
			{
				source = component.gameObject;
			}
			if (source == null)
			{
				// Unity deep-copies such an object and names the copy with "(Clone)"; here a
				// memberwise copy keeps the original's name and shares every referenced array and
				// object with it.
				return original == null ? null : (Object)original.MemberwiseClone();
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				Component c = pair.Value as Component;
				if (c != null && !(c is Transform))
				{
					Remap(c, map);
				}
			}
			copy.transform.position = source.transform.position;
			copy.transform.rotation = source.transform.rotation;
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				MonoBehaviour b = pair.Value as MonoBehaviour;
				if (b != null)
				{
					b.CallAwake();
				}
			}
			return component != null ? map[component] : copy;
		}

		private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.layer = source.layer;
			copy.activeSelf = source.activeSelf;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				// MemberwiseClone copies every field, including private and non-serialized ones,
				// while Unity copies only serialized fields.
				Component cc = (Component)c.MemberwiseClone();
				cc.Reset();
				copy.Attach(cc, false);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.children.ToArray())
			{
				GameObject childCopy = CopyTree(child.gameObject, map);
				childCopy.transform.SetParentLocal(copy.transform);
			}
			return copy;
		}

		private static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public
					| BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(c);
					Object o = value as Object;
					Object mapped;
					if (o != null && map.TryGetValue(o, out mapped))
					{
						f.SetValue(c, mapped);
					}
					Array array = value as Array;
					if (array != null && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
					{
						Array fresh = (Array)array.Clone();
						for (int i = 0; i < fresh.Length; i++)
						{
							Object e = fresh.GetValue(i) as Object;
							if (e != null && map.TryGetValue(e, out mapped))
							{
								fresh.SetValue(mapped, i);
							}
						}
						f.SetValue(c, fresh);
					}
				}
			}
		}

		// Unity waits for the end of the frame; here it is at once.
		public static void Destroy(Object o)
		{
			DestroyImmediate(o);
		}

		public static void DestroyImmediate(Object o)
		{
			if (IsNull(o)) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				go.DestroyTree();
				return;
			}
			Component c = o as Component;
			if (c != null)
			{
				// The component gets no OnDestroy call here, unlike Unity, which calls OnDestroy
				// on a destroyed MonoBehaviour whose object had been active.
				c.gameObject.components.Remove(c);
			}
			o.destroyed = true;
		}

		// The element type of the array is t, as in Unity.
		public static Object[] FindSceneObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in GameObject.all)
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components)
				{
					if (type.IsInstanceOfType(c)) found.Add(c);
				}
			}
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++)
			{
				result.SetValue(found[i], i);
			}
			return (Object[])result;
		}
	}
}
