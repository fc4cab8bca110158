/*
 * Gathers RegimeDescript entries from under a named object, sorts them by type, and on Restart
 * places the one matching EnginePrepare.getGameRegime() in a one-slot buffer. Prepare must run
 * before Restart. Process, Suspend, Restore and Setting do nothing.
 */
using UnityEngine;

public class RegimeProcess : MonoBehaviour {
    public const int REGIMES_STARTS = 0;
    public const int REGIMES_LATEST = 0;
    public const int REGIMES_LENGTH = 1;
    public RegimeUnit[] regimeBuffer = null;
    public RegimeDescript[] regimeDescripts = null;
    public const float MAXIMAL_RATIO = 1.000f;
    public const float MINIMAL_RATIO = 1.000f;
    public void Prepare(string general) {
        regimeDescripts = GameObject.Find(general).GetComponentsInChildren<RegimeDescript>();
        for (int m = 0; m < regimeDescripts.Length; m++) {
            regimeDescripts[m].Prepare();
        }
        // Only one slot exists; REGIMES_STARTS and REGIMES_LATEST both point at index 0.
        regimeBuffer = new RegimeUnit[REGIMES_LENGTH];
        for (int m = 0; m < REGIMES_LENGTH; m++) {
            regimeBuffer[m] = new RegimeUnit();
        }
        // Bubble sort ascending by RegimeType value, the same as in the other Prepare methods.
        for (int a = regimeDescripts.Length - 1; a > 0; a--) {
            for (int b = 0; b < a; b++) {
                if (regimeDescripts[b].regime > regimeDescripts[b + 1].regime) {
                    RegimeDescript swaps = regimeDescripts[b];
                    regimeDescripts[b] = regimeDescripts[b + 1];
                    regimeDescripts[b + 1] = swaps;
                }
            }
        }
		useGUILayout = false;
    }
    public void Process(bool pause) {
    }
    public void Restart() {
        for (int m = 0; m < regimeDescripts.Length; m++) {
            // The first matching entry wins; if none matches, slot 0 keeps whatever regime it held
            // before.
            if (regimeDescripts[m].regime == EnginePrepare.getGameRegime()) {
                regimeBuffer[0].regime = regimeDescripts[m];
                break;
            }
        }
    }
    public void Suspend() {
    }
    public void Restore() {
    }
    public void Setting() {
    }
}
