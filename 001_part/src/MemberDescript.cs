/*
 * Holds the settings for one body member; Prepare rescales its center offset and radius to the
 * owner's scale and caches the burst particle emitter, and state and ready are flags that other
 * code reads and sets.
 */
using UnityEngine;

public class MemberDescript : MonoBehaviour
{
	public MemberType member;
	public bool neuter = true;
	public Vector3 center = Vector3.zero;
	public Transform matrix;
	public Transform parent;
	public Transform target;
	public Transform burst;
	public Transform trail;
	public float radius;
	public bool weapon;
	protected bool _state;
	protected bool _ready;
	protected ParticleEmitter _emitter;

	public void Prepare(Transform eigenTransform)
	{
		this.matrix.localScale = eigenTransform.localScale;
		this.center.x = this.center.x*Mathf.Abs(this.matrix.localScale.x);
		this.center.y = this.center.y*Mathf.Abs(this.matrix.localScale.y);
		this.center.z = this.center.z*Mathf.Abs(this.matrix.localScale.z);
		// A negative radius becomes zero, and only the x scale applies, so under non-uniform scale
		// the radius follows x.
		this.radius = Mathf.Abs(Mathf.Clamp(this.radius, 0.0f, Mathf.Infinity)*this.matrix.localScale.x);
		// A neuter member never keeps a weapon.
		if(this.neuter) this.weapon = false;
		this._state = false;
		this._ready = false;
		if(this.burst != null) this._emitter = this.burst.GetComponentInChildren<ParticleEmitter>();
		this.useGUILayout = false;
	}

	public bool state
	{
		get {return this._state;}
		set {this._state = value;}
	}

	public bool ready
	{
		get {return this._ready;}
		set {this._ready = value;}
	}

	public ParticleEmitter emitter
	{
		get {return this._emitter;}
	}
}
