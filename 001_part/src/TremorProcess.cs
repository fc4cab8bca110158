/*
 * Drives a decaying, sign-flipping scale for the active tremor and turns it into parent and target
 * offsets. Prepare gathers and sorts TremorDescript entries from under a named object; Produce
 * starts an entry in the latest of two slots; Process advances it once per call using real time;
 * Discard and Restart put slots back to idle. Process measures elapsed real time between its own
 * calls, so its step size depends on how often it is called.
 */
using UnityEngine;

public class TremorProcess : MonoBehaviour {
    public const int TREMORS_STARTS = 0;
    public const int TREMORS_LATEST = 1;
    public const int TREMORS_LENGTH = 2;
    /// <summary>
    /// Below this magnitude the remaining gap to the resting scale is closed in one step.
    /// </summary>
    public const float MINIMAL_SPEED = 0.0001f;
    public TremorUnit[] tremorBuffer = null;
    public TremorDescript[] tremorDescripts = null;
    public const float MAXIMAL_RATIO = 1.000f;
    public const float MINIMAL_RATIO = 0.500f;
    protected float bounceVariance = 0;
    protected float tendenVariance = 0;
    protected float underScale = 0;
    protected float properSpeed = 0;
    protected float properDelta = 0;
    protected float properLater = 0;
    public void Prepare(string general) {
        tremorDescripts = GameObject.Find(general).GetComponentsInChildren<TremorDescript>();
        for (int m = 0; m < tremorDescripts.Length; m++) {
            tremorDescripts[m].Prepare();
        }
        tremorBuffer = new TremorUnit[TREMORS_LENGTH];
        for (int m = 0; m < TREMORS_LENGTH; m++) {
            tremorBuffer[m] = new TremorUnit();
        }
        for (int a = tremorDescripts.Length - 1; a > 0; a--) {
            for (int b = 0; b < a; b++) {
                if (tremorDescripts[b].tremor > tremorDescripts[b + 1].tremor) {
                    TremorDescript swaps = tremorDescripts[b];
                    tremorDescripts[b] = tremorDescripts[b + 1];
                    tremorDescripts[b + 1] = swaps;
                }
            }
        }
		useGUILayout = false;
    }
    public void Produce(TremorDescript tremor, bool latest) {
        // With latest false, slot 1 first moves into slot 0; with true, slot 0 keeps its contents.
        for (int m = 0; !latest && m < TREMORS_LATEST; m++) {
            tremorBuffer[m] = tremorBuffer[m + 1];
        }
        tremorBuffer[TREMORS_LATEST].tremor = tremor;
        // The new entry starts from slot 0's offsets, its timer at the current real time, scale at
        // upper, trend -1 (decaying) and state false (running).
        tremorBuffer[TREMORS_LATEST].parent = tremorBuffer[TREMORS_STARTS].parent;
        tremorBuffer[TREMORS_LATEST].target = tremorBuffer[TREMORS_STARTS].target;
        tremorBuffer[TREMORS_LATEST].tense = Time.realtimeSinceStartup;
        tremorBuffer[TREMORS_LATEST].scale = tremor.upper;
        tremorBuffer[TREMORS_LATEST].trend = -1.000f;
        tremorBuffer[TREMORS_LATEST].state = false;
    }
    public void Produce(TremorType tremor, bool latest) {
        for (int m = 0; m < tremorDescripts.Length; m++) {
            if (tremorDescripts[m].tremor == tremor) {
                Produce(tremorDescripts[m], latest);
                break;
            }
        }
    }
    public void Discard(bool latest) {
        // latest true resets both slots; false resets only slot 0; state true marks a slot idle.
        for (int m = TREMORS_STARTS; m < TREMORS_STARTS + (latest ? TREMORS_LENGTH : TREMORS_LATEST); m++) {
            tremorBuffer[m].tremor = null;
            tremorBuffer[m].parent = Vector3.zero;
            tremorBuffer[m].target = Vector3.zero;
            tremorBuffer[m].tense = 0.000f;
            tremorBuffer[m].scale = 0.000f;
            tremorBuffer[m].trend = 0.000f;
            tremorBuffer[m].state = true;
        }
    }
    public void Process(bool pause) {
        // Elapsed time is measured before the pause check, so paused calls do not pile up into one
        // large step on resume.
        properDelta = Time.realtimeSinceStartup - properLater;
        properLater = Time.realtimeSinceStartup;
        if (pause || tremorBuffer[TREMORS_LATEST].state) {
            return;
        }
        underScale = tremorBuffer[TREMORS_LATEST].tremor.under;
        bounceVariance = 0.000f;
        tendenVariance = 0.000f;
        // Every tense seconds bounceVariance becomes minus the sign of scale, which the later
        // bounce step uses to negate scale; Mathf.Sign(0) is 1.
        if (tremorBuffer[TREMORS_LATEST].tense + tremorBuffer[TREMORS_LATEST].tremor.tense <= Time.realtimeSinceStartup) {
            bounceVariance -= Mathf.Sign(tremorBuffer[TREMORS_LATEST].scale);
            tremorBuffer[TREMORS_LATEST].tense = Time.realtimeSinceStartup;
        }
        // While decaying, the goal is under with the current sign, so tendenVariance is the signed
        // gap to it; scale 0.8 and under 0.2 give -0.6.
        if (tremorBuffer[TREMORS_LATEST].trend < 0.000f) {
            tendenVariance = underScale * Mathf.Sign(tremorBuffer[TREMORS_LATEST].scale);
            tendenVariance -= tremorBuffer[TREMORS_LATEST].scale;
        }
        if (tremorBuffer[TREMORS_LATEST].trend != 0.000f) {
            // Small gaps snap closed; otherwise scale moves toward the goal by at most speed times
            // elapsed seconds, e.g. speed 2 over 0.016 s allows 0.032.
            properSpeed = tremorBuffer[TREMORS_LATEST].tremor.speed * properDelta;
            if (Mathf.Abs(tendenVariance) <= MINIMAL_SPEED) {
                tremorBuffer[TREMORS_LATEST].scale += tendenVariance;
            }
            else if (properSpeed < Mathf.Abs(tendenVariance)) {
                tremorBuffer[TREMORS_LATEST].scale += Mathf.Sign(tendenVariance) * properSpeed;
            }
            else {
                tremorBuffer[TREMORS_LATEST].scale += tendenVariance;
            }
            // Once the magnitude reaches under, scale is pinned there and trend 0 ends the decay.
            if (tremorBuffer[TREMORS_LATEST].trend < 0.000f && Mathf.Abs(tremorBuffer[TREMORS_LATEST].scale) <= underScale) {
                tremorBuffer[TREMORS_LATEST].scale = underScale * Mathf.Sign(tremorBuffer[TREMORS_LATEST].scale);
                tremorBuffer[TREMORS_LATEST].trend = 0.000f;
            }
        }
        // With bounceVariance equal to minus the sign of scale, x + (-sign x)*2|x| = -x, so scale
        // flips sign; with 0 it is unchanged.
        tremorBuffer[TREMORS_LATEST].scale += bounceVariance * 2.000f * Mathf.Abs(tremorBuffer[TREMORS_LATEST].scale);
        // Only a zero resting scale idles the tremor; with under above zero, scale keeps flipping
        // at plus or minus under after the decay.
        if (tremorBuffer[TREMORS_LATEST].scale == 0.000f && tremorBuffer[TREMORS_LATEST].trend == 0.000f) {
            tremorBuffer[TREMORS_LATEST].state = true;
        }
        // Outputs are the descriptor's direction vectors times the current signed scale.
        tremorBuffer[TREMORS_LATEST].parent = tremorBuffer[TREMORS_LATEST].tremor.parent * tremorBuffer[TREMORS_LATEST].scale;
        tremorBuffer[TREMORS_LATEST].target = tremorBuffer[TREMORS_LATEST].tremor.target * tremorBuffer[TREMORS_LATEST].scale;
    }
    public void Restart() {
        bounceVariance = 0;
        tendenVariance = 0;
        underScale = 0;
        properSpeed = 0;
        properDelta = 0;
        // Starting properLater at now keeps the first delta after Restart small; all slots end
        // idle, so Process returns early until Produce.
        properLater = Time.realtimeSinceStartup;
        for (int m = 0; m < TREMORS_LENGTH; m++) {
            tremorBuffer[m].tremor = null;
            tremorBuffer[m].parent = Vector3.zero;
            tremorBuffer[m].target = Vector3.zero;
            tremorBuffer[m].tense = 0.000f;
            tremorBuffer[m].scale = 0.000f;
            tremorBuffer[m].trend = 0.000f;
            tremorBuffer[m].state = true;
        }
    }
    public void Suspend() {
    }
    public void Restore() {
    }
    public void Setting() {
    }
}
