/*
 * Gathers RegentDescript entries from under a named object, clamps them, sorts them by type and
 * holds the selected one in a one-slot buffer. Prepare must run first, since every other method
 * indexes regentBuffer or regentDescripts. Process, Suspend, Restore and Setting do nothing.
 */
using UnityEngine;

public class RegentProcess : MonoBehaviour {
    public const int REGENTS_STARTS = 0;
    public const int REGENTS_LATEST = 0;
    public const int REGENTS_LENGTH = 1;
    public RegentUnit[] regentBuffer = null;
    public RegentDescript[] regentDescripts = null;
    public const float MAXIMAL_RATIO = 1.000f;
    public const float MINIMAL_RATIO = 1.000f;
    public void Prepare(string general) {
        regentDescripts = GameObject.Find(general).GetComponentsInChildren<RegentDescript>();
        for (int m = 0; m < regentDescripts.Length; m++) {
            regentDescripts[m].Prepare();
        }
        regentBuffer = new RegentUnit[REGENTS_LENGTH];
        for (int m = 0; m < REGENTS_LENGTH; m++) {
            regentBuffer[m] = new RegentUnit();
        }
        // Bubble sort, ascending by RegentType value; each outer pass moves the largest remaining
        // entry to index a.
        for (int a = regentDescripts.Length - 1; a > 0; a--) {
            for (int b = 0; b < a; b++) {
                if (regentDescripts[b].regent > regentDescripts[b + 1].regent) {
                    RegentDescript swaps = regentDescripts[b];
                    regentDescripts[b] = regentDescripts[b + 1];
                    regentDescripts[b + 1] = swaps;
                }
            }
        }
		useGUILayout = false;
    }
    public void Produce(RegentDescript regent, bool latest) {
        // With latest false, older slots shift one place toward index 0; REGENTS_LATEST is 0, so
        // here the loop never runs and the new entry simply overwrites slot 0.
        for (int m = 0; !latest && m < REGENTS_LATEST; m++) {
            regentBuffer[m] = regentBuffer[m + 1];
        }
        regentBuffer[REGENTS_LATEST].regent = regent;
    }
    /// <summary>
    /// Uses the first entry of that type; if none matches, the buffer is left as it was.
    /// </summary>
    public void Produce(RegentType regent, bool latest) {
        for (int m = 0; m < regentDescripts.Length; m++) {
            if (regentDescripts[m].regent == regent) {
                Produce(regentDescripts[m], latest);
                break;
            }
        }
    }
    public void Discard(bool latest) {
        // latest true clears all slots; false clears only the slots below REGENTS_LATEST, which
        // here is none.
        for (int m = REGENTS_STARTS; m < REGENTS_STARTS + (latest ? REGENTS_LENGTH : REGENTS_LATEST); m++) {
            regentBuffer[m].regent = null;
        }
    }
    public void Process() {
    }
    public void Restart() {
        for (int m = 0; m < REGENTS_LENGTH; m++) {
            regentBuffer[m].regent = null;
        }
    }
    public void Suspend() {
    }
    public void Restore() {
    }
    public void Setting() {
    }
}
