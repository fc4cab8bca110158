/*
 * Builds the default breeze profiles at runtime. It creates a "breezes" object holding two
 * children, a calm one with all values zero and a weak one with start 0.32, boost 0.64, limit 0.5
 * and scale 0.5. Each child carries a BreezeDescript, and the group is placed on the general layer
 * under the object named "0.General". BreezeProcess.Prepare collects BreezeDescript components
 * from a named object, so Preload must run first for these profiles to be found there. The two
 * fields are reused for the second child once the first is set up.
 */
using UnityEngine;

public class BreezePreload : MonoBehaviour {
	
	protected BreezeDescript breezesDescript;
	
	protected GameObject breezesForebear;
	protected GameObject breezesChildren;
	
public void Preload() {

		breezesForebear = new GameObject("breezes");
		
		breezesChildren = new GameObject("hinder_1");
		breezesDescript = (BreezeDescript)breezesChildren.AddComponent<BreezeDescript>();
		
		breezesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		breezesChildren.transform.parent = breezesForebear.transform;
		breezesChildren.transform.localPosition = Vector3.zero;
		
		breezesDescript.breeze = BreezeType.CALM_FAKED_BREEZE;
		
		
		breezesDescript.start = 0.0f;
		breezesDescript.boost = 0.0f;
		
		breezesDescript.limit = 0.0f;
		breezesDescript.scale = 0.0f;
		
		
		breezesChildren = new GameObject("hinder_2");
		breezesDescript = (BreezeDescript)breezesChildren.AddComponent<BreezeDescript>();
		
		breezesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		breezesChildren.transform.parent = breezesForebear.transform;
		breezesChildren.transform.localPosition = Vector3.zero;
		
		breezesDescript.breeze = BreezeType.WEAK_FAKED_BREEZE;
		
		
		breezesDescript.start = 0.32f;
		breezesDescript.boost = 0.64f;
		
		breezesDescript.limit = 0.5f;
		breezesDescript.scale = 0.5f;

		
		breezesForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
		// GameObject.Find returns null when no active object has this name, so the "0.General"
		// object must exist before Preload is called.
		breezesForebear.transform.parent = GameObject.Find("0.General").transform;
		breezesForebear.transform.localPosition = Vector3.zero;
		
		
		useGUILayout = false;
	}
}
