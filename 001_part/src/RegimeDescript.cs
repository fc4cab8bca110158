/*
 * Holds one regime type, TRAINING_REGIME by default; Prepare only turns off GUI layout.
 */
using UnityEngine;

public class RegimeDescript : MonoBehaviour {
    public RegimeType regime = RegimeType.TRAINING_REGIME;
    public void Prepare() {
		useGUILayout = false;
	}
}
