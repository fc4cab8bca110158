/*
 * Holds one tremor profile: offset directions parent and target, starting scale upper, resting
 * scale under, decay speed per second and flip interval tense in seconds; Prepare clamps the four
 * scalars to zero or more.
 */
using UnityEngine;

public class TremorDescript : MonoBehaviour {
    public TremorType tremor;
    public Vector3 parent = Vector3.zero;
    public Vector3 target = Vector3.zero;
    public float upper = 0;
    public float under = 0;
    public float speed = 0;
    public float tense = 0;
    public void Prepare() {
        upper = Mathf.Clamp(upper, 0, Mathf.Infinity);
        under = Mathf.Clamp(under, 0, Mathf.Infinity);
        speed = Mathf.Clamp(speed, 0, Mathf.Infinity);
        tense = Mathf.Clamp(tense, 0, Mathf.Infinity);
		useGUILayout = false;
    }
}
