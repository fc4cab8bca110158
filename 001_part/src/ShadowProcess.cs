/*
 * Places and tints each ShadowLandmark every frame from one active ShadowDescript. Prepare
 * collects landmarks from under the players object and descriptors from under the general object,
 * clamps them and sorts the descriptors by type; Produce then fills the single buffer slot.
 * Process scales the descriptor's extent and color by the distance between a landmark's shadow
 * point and its target, adds them to the landmark's own values and writes scale, color and
 * position to the landmark's transform and material. Restart empties the slot, so Produce must
 * follow before the next Process.
 */
using UnityEngine;

public class ShadowProcess : MonoBehaviour {
    public const int SHADOWS_STARTS = 0;
    public const int SHADOWS_LATEST = 0;
    public const int SHADOWS_LENGTH = 1;
    public ShadowUnit[] shadowBuffer = null;
    public ShadowLandmark[] shadowLandmarks = null;
    public ShadowDescript[] shadowDescripts = null;
    public const float MAXIMAL_RATIO = 1.000f;
    public const float MINIMAL_RATIO = 1.000f;
    protected float rangeDetermine = 0;
    protected Vector3 centerPosition = Vector3.zero;
    protected Vector3 extentRevision = Vector3.zero;
    protected Vector4 colorsRevision = Vector4.zero;
    public void Prepare(string general, string players) {
        shadowLandmarks = GameObject.Find(players).GetComponentsInChildren<ShadowLandmark>();
        shadowDescripts = GameObject.Find(general).GetComponentsInChildren<ShadowDescript>();
        for (int m = 0; m < shadowLandmarks.Length; m++) {
            shadowLandmarks[m].Prepare();
        }
        for (int m = 0; m < shadowDescripts.Length; m++) {
            shadowDescripts[m].Prepare();
        }
        shadowBuffer = new ShadowUnit[SHADOWS_LENGTH];
        for (int m = 0; m < SHADOWS_LENGTH; m++) {
            shadowBuffer[m] = new ShadowUnit();
        }
        for (int a = shadowDescripts.Length - 1; a > 0; a--) {
            for (int b = 0; b < a; b++) {
                if (shadowDescripts[b].shadow > shadowDescripts[b + 1].shadow) {
                    ShadowDescript swaps = shadowDescripts[b];
                    shadowDescripts[b] = shadowDescripts[b + 1];
                    shadowDescripts[b + 1] = swaps;
                }
            }
        }
		useGUILayout = false;
    }
    /// <summary>
    /// With one slot and SHADOWS_LATEST 0 the shift loop never runs; the entry just replaces slot
    /// 0.
    /// </summary>
    public void Produce(ShadowDescript shadow, bool latest) {
        for (int m = 0; !latest && m < SHADOWS_LATEST; m++) {
            shadowBuffer[m] = shadowBuffer[m + 1];
        }
        shadowBuffer[SHADOWS_LATEST].shadow = shadow;
    }
    /// <summary>
    /// Uses the first descriptor of that type; no match leaves the slot unchanged.
    /// </summary>
    public void Produce(ShadowType shadow, bool latest) {
        for (int m = 0; m < shadowDescripts.Length; m++) {
            if (shadowDescripts[m].shadow == shadow) {
                Produce(shadowDescripts[m], latest);
                break;
            }
        }
    }
    public void Discard(bool latest) {
        for (int m = SHADOWS_STARTS; m < SHADOWS_STARTS + (latest ? SHADOWS_LENGTH : SHADOWS_LATEST); m++) {
            shadowBuffer[m].shadow = null;
        }
    }
    /// <summary>
    /// Needs a produced shadow and each landmark's target and pernor set; the pause flag is not
    /// used.
    /// </summary>
    public void Process(bool pause) {
        for (int m = 0; m < shadowLandmarks.Length; m++) {
            // The shadow point follows the target in x and z and the pernor in y, each shifted by
            // the landmark's center.
            centerPosition.x = shadowLandmarks[m].target.position.x + shadowLandmarks[m].center.x;
            centerPosition.y = shadowLandmarks[m].pernor.position.y + shadowLandmarks[m].center.y;
            centerPosition.z = shadowLandmarks[m].target.position.z + shadowLandmarks[m].center.z;
            // Example: target at y 2, pernor at y 0 and center zero give range 2; with descriptor
            // alpha -0.30 and landmark alpha 0.8 the resulting alpha is 0.8 - 0.6 = 0.2.
            rangeDetermine = (centerPosition - shadowLandmarks[m].target.position).magnitude;
            extentRevision = shadowBuffer[SHADOWS_LATEST].shadow.extent * rangeDetermine;
            colorsRevision = shadowBuffer[SHADOWS_LATEST].shadow.colors * rangeDetermine;
            extentRevision = shadowLandmarks[m].extent + extentRevision;
            colorsRevision = shadowLandmarks[m].colors + colorsRevision;
            // Extent may grow without bound but not below zero; color channels are held in 0..1.
            extentRevision.x = Mathf.Clamp(extentRevision.x, 0.000f, Mathf.Infinity);
            extentRevision.y = Mathf.Clamp(extentRevision.y, 0.000f, Mathf.Infinity);
            extentRevision.z = Mathf.Clamp(extentRevision.z, 0.000f, Mathf.Infinity);
            colorsRevision.x = Mathf.Clamp(colorsRevision.x, 0.000f, 1.000f);
            colorsRevision.y = Mathf.Clamp(colorsRevision.y, 0.000f, 1.000f);
            colorsRevision.z = Mathf.Clamp(colorsRevision.z, 0.000f, 1.000f);
            colorsRevision.w = Mathf.Clamp(colorsRevision.w, 0.000f, 1.000f);
            shadowLandmarks[m].matrix.localScale = extentRevision;
            shadowLandmarks[m].material.SetColor("_Color", colorsRevision);
            shadowLandmarks[m].matrix.position = centerPosition;
        }
    }
    public void Restart() {
        centerPosition = Vector3.zero;
        extentRevision = Vector3.zero;
        colorsRevision = Vector4.zero;
        rangeDetermine = 0;
        for (int m = 0; m < SHADOWS_LENGTH; m++) {
            shadowBuffer[m].shadow = null;
        }
    }
    public void Suspend() {
    }
    public void Restore() {
    }
    public void Setting() {
    }
}
