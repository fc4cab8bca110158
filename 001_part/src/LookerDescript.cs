/*****************************************************************************/
using UnityEngine;

/*****************************************************************************/
public class LookerDescript:MonoBehaviour
{
	/*************************************************************************/
	public LookerType looker;
	public LookerType sequel;

	public TremorType tremor;
	public WobbleType wobble;

	public ActionType[] actions;

	public Vector3 course=Vector3.left;
	public Vector3 center=Vector3.up;

	public Vector3 parent=Vector3.zero;
	public Vector3 target=Vector3.zero;

	public bool looped=true;
	public bool steady=true;
	public bool vibro=false;

	/// <summary>
	/// Prepare clamps holder to 0.01..10 and clamps inter, range, speed and timer to zero or above.
	/// outer is not clamped.
	/// </summary>
	public float holder; // would be in 0.01..10.0
	public float inter=22.0f; // would be in 0.0..float.Inf
	public float outer=3.0f;
	public float range=5.5f; // would be in 0.0..float.Inf
	public float speed=5.0f; // would be in 0.0..float.Inf
	public float timer=5.0f; // would be in 0.0..float.Inf

	public Transform[] binders;

	/*************************************************************************/
	protected float _angle=0.0f;
	protected float _ratio=0.0f;
	protected bool _state=false;

	/*************************************************************************/
	public void Prepare()
	{
		// Normalizing turns (1,0,1) into about (0.707,0,0.707); a zero vector stays zero.
		course=course.normalized;

		center=center.normalized;

		holder=Mathf.Clamp(holder,0.01f,10.0f);

		inter=Mathf.Clamp(inter,0.0f,float.PositiveInfinity);

		range=Mathf.Clamp(range,0.0f,float.PositiveInfinity);
		speed=Mathf.Clamp(speed,0.0f,float.PositiveInfinity);
		timer=Mathf.Clamp(timer,0.0f,float.PositiveInfinity);

		// angle is fixed here as inter + outer, which is 22 + 3 = 25 with the defaults. Later
		// changes to either field do not reach it until Prepare runs again.
		_angle=inter+outer;

		// Prepare also resets ratio and state, so calling it again restarts this descriptor.
		_ratio=0.0f;
		_state=false;

		useGUILayout=false;
	}

	/*************************************************************************/
	public float angle
	{
		get
		{
			return this._angle;
		}
	}
	/// <summary>
	/// ratio and state are plain read-write wrappers over the protected fields, with no range
	/// checks.
	/// </summary>
	public float ratio
	{
		get
		{
			return this._ratio;
		}
		set
		{
			this._ratio=value;
		}
	}
	public bool state
	{
		get
		{
			return this._state;
		}
		set
		{
			this._state=value;
		}
	}

	/*************************************************************************/
}
