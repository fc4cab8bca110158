/*
 * Builds a "tremors" object with three TremorDescript children, REPOSE, FEEBLE and STRONG, and
 * attaches it under the scene object "0.General"; the fields are reused scratch references.
 */
using UnityEngine;

public class TremorPreload : MonoBehaviour {
    protected TremorDescript tremorsDescript = null;
    protected GameObject tremorsForebear = null;
    protected GameObject tremorsChildren = null;
    public void Preload() {
        tremorsForebear = new GameObject("tremors");
        tremorsChildren = new GameObject("tremor_1");
        tremorsDescript = tremorsChildren.AddComponent<TremorDescript>();
        tremorsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        tremorsChildren.transform.parent = tremorsForebear.transform;
        tremorsChildren.transform.localPosition = Vector3.zero;
        tremorsDescript.tremor = TremorType.REPOSE_TREMOR;
        tremorsDescript.parent = new Vector3(0.0f, 0.0f, 0.0f);
        tremorsDescript.target = new Vector3(0.0f, 0.0f, 0.0f);
        // REPOSE has upper 0, so in TremorProcess the first Process call finds scale 0, sets trend
        // 0 and stops the tremor at once with zero offsets.
        tremorsDescript.upper = 0.0f;
        tremorsDescript.under = 0.0f;
        tremorsDescript.speed = 0.0f;
        tremorsDescript.tense = 0.0f;
        tremorsChildren = new GameObject("tremor_2");
        tremorsDescript = tremorsChildren.AddComponent<TremorDescript>();
        tremorsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        tremorsChildren.transform.parent = tremorsForebear.transform;
        tremorsChildren.transform.localPosition = Vector3.zero;
        tremorsDescript.tremor = TremorType.FEEBLE_TREMOR;
        tremorsDescript.parent = new Vector3(0.0f, 0.0f, 0.0f);
        tremorsDescript.target = new Vector3(0.0f, 0.7f, 0.0f);
        // Traced through TremorProcess: scale starts at 1, flips sign every 0.05 s and shrinks by
        // 2 per second toward under 0, so target y swings between about +0.7 and -0.7 and dies out
        // after roughly 0.5 s.
        tremorsDescript.upper = 1.0f;
        tremorsDescript.under = 0.0f;
        tremorsDescript.speed = 2.0f;
        tremorsDescript.tense = 0.05f;
        tremorsChildren = new GameObject("tremor_3");
        tremorsDescript = tremorsChildren.AddComponent<TremorDescript>();
        tremorsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        tremorsChildren.transform.parent = tremorsForebear.transform;
        tremorsChildren.transform.localPosition = Vector3.zero;
        tremorsDescript.tremor = TremorType.STRONG_TREMOR;
        tremorsDescript.parent = new Vector3(0.0f, 0.0f, 0.0f);
        // STRONG differs from FEEBLE only in a larger target y of 1.0.
        tremorsDescript.target = new Vector3(0.0f, 1.0f, 0.0f);
        tremorsDescript.upper = 1.0f;
        tremorsDescript.under = 0.0f;
        tremorsDescript.speed = 2.0f;
        tremorsDescript.tense = 0.05f;
        tremorsForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
        tremorsForebear.transform.parent = GameObject.Find("0.General").transform;
        tremorsForebear.transform.localPosition = Vector3.zero;
		useGUILayout = false;
    }
}
