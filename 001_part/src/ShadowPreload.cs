/*
 * Builds a "shadows" object with one child holding a TRUE_FAKED_SHADOW descriptor and attaches it
 * under the scene object "0.General".
 */
using UnityEngine;

public class ShadowPreload : MonoBehaviour {
    protected ShadowDescript shadowsDescript = null;
    protected GameObject shadowsForebear = null;
    protected GameObject shadowsChildren = null;
    public void Preload() {
        shadowsForebear = new GameObject("shadows");
        shadowsChildren = new GameObject("shadow_1");
        shadowsDescript = shadowsChildren.AddComponent<ShadowDescript>();
        shadowsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        shadowsChildren.transform.parent = shadowsForebear.transform;
        shadowsChildren.transform.localPosition = Vector3.zero;
        shadowsDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        shadowsDescript.extent = new Vector3(0.00f, 0.00f, 0.00f);
        // ShadowProcess multiplies these by distance and adds them to the landmark's values, so
        // zero extent keeps the size fixed while alpha falls by 0.30 per unit of distance before
        // clamping.
        shadowsDescript.colors = new Vector4(0.00f, 0.00f, 0.00f, -0.30f);
        shadowsForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
        shadowsForebear.transform.parent = GameObject.Find("0.General").transform;
        shadowsForebear.transform.localPosition = Vector3.zero;
		useGUILayout = false;
    }
}
