/*********************************************************/
/******************* T R E M O R *************************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct TremorUnit
{
	public TremorDescript tremor; 
	/// <summary>
	/// A default TremorUnit has parent and target at (0, 0, 0), tense, scale and trend at 0, and
	/// state false.
	/// </summary>
	public Vector3 parent;
	public Vector3 target;
	public float tense;
	public float scale;
	public float trend;
	public bool state;
};

/// <summary>
/// REPOSE_TREMOR is 0, FEEBLE_TREMOR is 1 and STRONG_TREMOR is 2.
/// </summary>
public enum TremorType { REPOSE_TREMOR, FEEBLE_TREMOR, STRONG_TREMOR };
