/*
 * Holds tuning values for one intent and the runtime ratio and state for it. Prepare must run
 * first: it clamps holder and folds each sign into the matching rate.
 */
using UnityEngine;

public class IntentDescript : MonoBehaviour {
    
    public IntentType intent;
    public ActionType action;
    public float timer, scale, holder, desire, lengthPass, healthRate, energyRate, minPower, maxPower;
	public float minFavor, maxFavor, minReach, maxReach, minRange, maxRange, healthSign = 1, energySign = 1;
    public bool slower, faster, lubber, honest, strike, stupid; [System.NonSerialized]
    protected float _ratio; [System.NonSerialized]
    protected bool _state;

    public void Prepare() {
        // Keeps holder within [0.01, 10].
        holder = Mathf.Clamp(holder, 0.01f, 10.0f);
        // Mathf.Sign gives 1 for zero or positive values and -1 for negative ones.
        healthSign = Mathf.Sign(healthSign);
        energySign = Mathf.Sign(energySign);
        // Example: healthSign -3 and healthRate 5 give a sign of -1 and a rate of -5.
        healthRate = healthSign * Mathf.Abs(healthRate);
        energyRate = energySign * Mathf.Abs(energyRate);
        // The runtime values are not serialized and are reset on every Prepare.
        _ratio = 0;
        _state = false;
        useGUILayout = false;
    }

	public float ratio {
		get { return _ratio; } set { _ratio = value; }
	}

	public bool state {
		get { return _state; } set { _state = value; }
    }
}
