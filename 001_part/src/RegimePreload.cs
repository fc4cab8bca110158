/*
 * Builds a "regimes" object at runtime with six children, one RegimeDescript per regime type, and
 * hangs it under the scene object "0.General". The fields are scratch references reused by each
 * child block, ending on the last child. Creation order here does not matter to RegimeProcess,
 * which sorts the entries by type value before use.
 */
using UnityEngine;

public class RegimePreload : MonoBehaviour {
    protected RegimeDescript regimesDescript = null;
    protected GameObject regimesForebear = null;
    protected GameObject regimesChildren = null;
    public void Preload() {
        regimesForebear = new GameObject("regimes");
        // Every child block creates the object, attaches a RegimeDescript, sets the general layer,
        // parents it to the root at local origin and assigns one type.
        regimesChildren = new GameObject("regime_1");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        regimesDescript.regime = RegimeType.TOURNEY_REGIME;
        regimesChildren = new GameObject("regime_2");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        regimesDescript.regime = RegimeType.SPARRING_REGIME;
        regimesChildren = new GameObject("regime_3");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        regimesDescript.regime = RegimeType.SURVIVAL_REGIME;
        regimesChildren = new GameObject("regime_4");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        regimesDescript.regime = RegimeType.TUTORIAL_REGIME;
        regimesChildren = new GameObject("regime_5");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        regimesDescript.regime = RegimeType.TRAINING_REGIME;
        regimesChildren = new GameObject("regime_6");
        regimesDescript = regimesChildren.AddComponent<RegimeDescript>();
        regimesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regimesChildren.transform.parent = regimesForebear.transform;
        regimesChildren.transform.localPosition = Vector3.zero;
        // Each of the six types appears once here.
        regimesDescript.regime = RegimeType.NETWORK_REGIME;
        // The root is attached last, after all children are parented, so the whole group moves
        // under "0.General" in one step.
        regimesForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
        // Requires an active object named "0.General"; GameObject.Find returns null otherwise and
        // reading transform throws.
        regimesForebear.transform.parent = GameObject.Find("0.General").transform;
        regimesForebear.transform.localPosition = Vector3.zero;
		useGUILayout = false;
    }
}
