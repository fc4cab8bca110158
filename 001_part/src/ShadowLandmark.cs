/*
 * Per-object settings that ShadowProcess reads each frame: the transform to move, an offset, a
 * base extent and color, and the target and pernor transforms that place it.
 */
using UnityEngine;

public class ShadowLandmark : MonoBehaviour {
    public Transform matrix = null;
    public Vector3 center = Vector3.zero;
    public Vector3 extent = Vector3.one;
    /// <summary>
    /// Vector3.one converts to (1, 1, 1, 0), so the default alpha is 0.
    /// </summary>
    public Vector4 colors = Vector3.one;
    public Transform target = null;
    public Transform pernor = null;
    protected Material _material = null;
    public void Prepare() {
        if (matrix == null) {
            matrix = gameObject.GetComponent<Transform>();
        }
        extent.x = Mathf.Clamp(extent.x, 0, Mathf.Infinity);
        extent.y = Mathf.Clamp(extent.y, 0, Mathf.Infinity);
        extent.z = Mathf.Clamp(extent.z, 0, Mathf.Infinity);
        colors.x = Mathf.Clamp(colors.x, 0, Mathf.Infinity);
        colors.y = Mathf.Clamp(colors.y, 0, Mathf.Infinity);
        colors.z = Mathf.Clamp(colors.z, 0, Mathf.Infinity);
        colors.w = Mathf.Clamp(colors.w, 0, Mathf.Infinity);
        // Requires a Renderer on matrix; Renderer.material gives this renderer its own material
        // instance, so color changes stay local to it.
        _material = matrix.GetComponent<Renderer>().material;
		useGUILayout = false;
    }
    public Material material {
        get { return _material; }
        set { _material = value; }
    }
}
