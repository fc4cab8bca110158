// Stand-in for Unity's Collider and CharacterController: SimpleMove moves the transform on flat
// ground at y = 0 and stops at another controller's capsule.
namespace UnityEngine
{
	/// <summary>
	/// Moves on flat ground only, where other controllers alone block, unlike Unity's physics.
	/// </summary>
	[System.Flags]
	public enum CollisionFlags
	{
		None = 0, Sides = 1
	}

	public class Collider : Component
	{
		public virtual Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}
	}

	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float height { get; set; } = 2f;
		public float radius { get; set; } = 0.5f;
		public CollisionFlags collisionFlags { get; private set; }

		public override Bounds bounds
		{
			get
			{
				return new Bounds(transform.position + center, new Vector3(radius * 2f, height, radius * 2f));
			}
		}

		public bool SimpleMove(Vector3 speed)
		{
			Vector3 from = transform.position;
			// Unlike Unity's SimpleMove, no gravity applies: y is simply set to 0.
			Vector3 to = new Vector3(from.x + speed.x * Time.deltaTime, 0f, from.z + speed.z * Time.deltaTime);
			collisionFlags = CollisionFlags.None;
			foreach (GameObject go in GameObject.all.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				CharacterController other = go.GetComponent<CharacterController>();
				if (other == null || other == this) continue;
				Vector3 o = other.transform.position + other.center;
				Vector3 gap = new Vector3(to.x + center.x - o.x, 0f, to.z + center.z - o.z);
				Vector3 was = new Vector3(from.x + center.x - o.x, 0f, from.z + center.z - o.z);
				float reach = radius + other.radius;
				if (gap.magnitude < reach && gap.magnitude < was.magnitude)
				{
					Vector3 side = was.magnitude > 1E-05f ? was.normalized : new Vector3(1f, 0f, 0f);
					Vector3 stop = new Vector3(o.x, 0f, o.z) + side * System.Math.Max(reach, 0f) - new Vector3(center.x, 0f, center.z);
					if ((stop - from).magnitude > (to - from).magnitude || was.magnitude < reach)
					{
						stop = from;
					}
					to = new Vector3(stop.x, 0f, stop.z);
					collisionFlags = CollisionFlags.Sides;
				}
			}
			transform.position = to;
			return true;
		}
	}
}
