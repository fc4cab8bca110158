/*
 * Holds a shadow type plus per-distance extent and color changes; Vector3.zero converts to a
 * Vector4 with w 0.
 */
using UnityEngine;

public class ShadowDescript : MonoBehaviour {
    public ShadowType shadow;
    public Vector3 extent = Vector3.zero;
    public Vector4 colors = Vector3.zero;
    public void Prepare() {
		useGUILayout = false;
	}
}
