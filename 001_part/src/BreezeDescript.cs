/*
 * Holds the tuning numbers for one breeze kind. Its Prepare clamps start and boost to zero or
 * above, and leaves limit and scale unchanged.
 */
using UnityEngine;

public class BreezeDescript : MonoBehaviour {
	
	public BreezeType breeze;
	
	public float start = 0.0f;
	public float boost = 0.0f;
	public float limit = 0.0f;
	public float scale = 0.0f;

	public void Prepare() {
	
		this.start = Mathf.Clamp(this.start, 0.0f, +Mathf.Infinity);
		this.boost = Mathf.Clamp(this.boost, 0.0f, +Mathf.Infinity);
		
		useGUILayout = false;
	}
}
