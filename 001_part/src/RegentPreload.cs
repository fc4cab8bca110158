/*
 * Builds a "regents" object at runtime with five children, each carrying a RegentDescript whose
 * type, timer, skill and multi are set here, then hangs the group under the scene object
 * "0.General". The three fields are scratch references reused by every child block, so after
 * Preload they point at the last child and the root. RegentProcess.Prepare gathers RegentDescript
 * components from under a named object, so these entries reach it only if Preload runs first and
 * that object contains the group.
 */
using UnityEngine;

public class RegentPreload : MonoBehaviour {
    protected RegentDescript regentsDescript = null;
    protected GameObject regentsForebear = null;
    protected GameObject regentsChildren = null;
    public void Preload() {
        // Each child block repeats the same steps: create the object, attach a RegentDescript, set
        // the general layer, parent it to the root at local origin, then fill the values.
        regentsForebear = new GameObject("regents");
        regentsChildren = new GameObject("regent_1");
        regentsDescript = regentsChildren.AddComponent<RegentDescript>();
        regentsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regentsChildren.transform.parent = regentsForebear.transform;
        regentsChildren.transform.localPosition = Vector3.zero;
        regentsDescript.regent = RegentType.HOMINID_REGENT;
        regentsDescript.timer = 0.000f;
        regentsDescript.skill = 1.00f;
        regentsDescript.multi = 1.00f;
        regentsChildren = new GameObject("regent_2");
        regentsDescript = regentsChildren.AddComponent<RegentDescript>();
        regentsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regentsChildren.transform.parent = regentsForebear.transform;
        regentsChildren.transform.localPosition = Vector3.zero;
        // The AI entries step down in timer and up in skill and multi: easy 0.040/0.40/1.00, mean
        // 0.030/0.55/1.25, hard 0.020/0.70/1.50.
        regentsDescript.regent = RegentType.AI_EASY_REGENT;
        regentsDescript.timer = 0.040f;
        regentsDescript.skill = 0.40f;
        regentsDescript.multi = 1.00f;
        regentsChildren = new GameObject("regent_3");
        regentsDescript = regentsChildren.AddComponent<RegentDescript>();
        regentsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regentsChildren.transform.parent = regentsForebear.transform;
        regentsChildren.transform.localPosition = Vector3.zero;
        regentsDescript.regent = RegentType.AI_MEAN_REGENT;
        regentsDescript.timer = 0.030f;
        regentsDescript.skill = 0.55f;
        regentsDescript.multi = 1.25f;
        regentsChildren = new GameObject("regent_4");
        regentsDescript = regentsChildren.AddComponent<RegentDescript>();
        regentsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regentsChildren.transform.parent = regentsForebear.transform;
        regentsChildren.transform.localPosition = Vector3.zero;
        regentsDescript.regent = RegentType.AI_HARD_REGENT;
        regentsDescript.timer = 0.020f;
        regentsDescript.skill = 0.70f;
        regentsDescript.multi = 1.50f;
        regentsChildren = new GameObject("regent_5");
        regentsDescript = regentsChildren.AddComponent<RegentDescript>();
        regentsChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
        regentsChildren.transform.parent = regentsForebear.transform;
        regentsChildren.transform.localPosition = Vector3.zero;
        // TRAINER_REGENT repeats the easy entry's values exactly.
        regentsDescript.regent = RegentType.TRAINER_REGENT;
        regentsDescript.timer = 0.040f;
        regentsDescript.skill = 0.40f;
        regentsDescript.multi = 1.00f;
        regentsForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
        // GameObject.Find returns null when no active object named "0.General" exists, and reading
        // its transform then throws.
        regentsForebear.transform.parent = GameObject.Find("0.General").transform;
        regentsForebear.transform.localPosition = Vector3.zero;
		useGUILayout = false;
    }
}
