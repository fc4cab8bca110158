/*
 * Holds one regent entry's type, timer, skill and multi; Prepare clamps timer and multi to zero or
 * more and skill into 0..1.
 */
using UnityEngine;

public class RegentDescript : MonoBehaviour {
    public RegentType regent;
    public float timer = 0;
    public float skill = 1;
    public float multi = 1;
    public void Prepare() {
        timer = Mathf.Clamp(timer, 0, Mathf.Infinity);
        skill = Mathf.Clamp(skill, 0, 1);
        multi = Mathf.Clamp(multi, 0, Mathf.Infinity);
		useGUILayout = false;
    }
}
