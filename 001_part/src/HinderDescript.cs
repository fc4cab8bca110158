/*
 * Holds one hinder setting: its type, the bound transforms and upper and under values that Prepare
 * clamps to non-negative.
 */
using UnityEngine;

public class HinderDescript : MonoBehaviour
{
	public HinderType hinder;

	public Transform[] binders;

	public float upper = 0.5f;
	public float under = 1.0f;

	public void Prepare()
	{
		upper = Mathf.Clamp(upper, 0.0f, float.PositiveInfinity);
		under = Mathf.Clamp(under, 0.0f, float.PositiveInfinity);
		
        useGUILayout = false;
	}
}
