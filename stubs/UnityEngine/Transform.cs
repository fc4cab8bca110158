// Stand-in for Unity's Transform: the hierarchy and its local and world poses.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		// Setting the parent keeps the world pose.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				Vector3 s = lossyScale;
				SetParentLocal(value);
				position = p;
				rotation = r;
				Vector3 ps = parentTransform != null ? parentTransform.lossyScale : Vector3.one;
				localScale = new Vector3(Divide(s.x, ps.x), Divide(s.y, ps.y), Divide(s.z, ps.z));
			}
		}

		private static float Divide(float a, float b) { return b == 0f ? a : a / b; }

		internal void SetParentLocal(Transform value)
		{
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null) value.children.Add(this);
		}

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(localPosition, localRotation, localScale);
				return parentTransform == null ? local : parentTransform.localToWorldMatrix * local;
			}
		}

		public Vector3 position
		{
			get
			{
				return parentTransform == null ? localPosition
					: parentTransform.localToWorldMatrix.MultiplyPoint(localPosition);
			}
			set
			{
				localPosition = parentTransform == null ? value
					: parentTransform.localToWorldMatrix.inverse.MultiplyPoint(value);
			}
		}

		public Quaternion rotation
		{
			get
			{
				return parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
			}
			set
			{
				localRotation = parentTransform == null ? value
					: Quaternion.Normalized(Quaternion.Inverse(parentTransform.rotation) * value);
			}
		}

		public Vector3 lossyScale
		{
			get
			{
				// Local scales are multiplied axis by axis and rotations are ignored, unlike
				// Unity, whose value comes from the world matrix and differs when a rotated parent
				// has non-uniform scale.
				Vector3 s = localScale;
				for (Transform p = parentTransform; p != null; p = p.parentTransform)
				{
					s = new Vector3(s.x * p.localScale.x, s.y * p.localScale.y, s.z * p.localScale.z);
				}
				return s;
			}
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Vector3 TransformPoint(Vector3 point)
		{
			return localToWorldMatrix.MultiplyPoint(point);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			return localToWorldMatrix.inverse.MultiplyPoint(point);
		}

		public void LookAt(Vector3 worldPosition)
		{
			LookAt(worldPosition, Vector3.up);
		}

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 direction = worldPosition - position;
			if (direction.magnitude > 1E-05f)
			{
				rotation = Quaternion.LookRotation(direction, worldUp);
			}
		}

		// Turns the transform by angle degrees about a world axis through its own position.
		public void RotateAround(Vector3 axis, float angle)
		{
			rotation = Quaternion.Normalized(Quaternion.AngleAxis(angle, axis) * rotation);
		}

		// "a/b" finds the child a, then its child b.
		public Transform Find(string name)
		{
			Transform current = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in current.children)
				{
					if (child.name == part)
					{
						next = child;
						break;
					}
				}
				if (next == null) return null;
				current = next;
			}
			return current;
		}
	}
}
