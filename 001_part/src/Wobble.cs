/*********************************************************/
/******************* W O B B L E *************************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct WobbleUnit
{
	public WobbleDescript wobble; 
	/// <summary>
	/// rotate is a Vector3 held by value; a default WobbleUnit has it at (0, 0, 0), its floats at 0
	/// and state false.
	/// </summary>
	public Vector3 rotate;
	public float tense;
	public float scale;
	public float trend;
	public bool state;
};

/// <summary>
/// REPOSE_WOBBLE is 0, FEEBLE_WOBBLE is 1 and STRONG_WOBBLE is 2, the same count and order as
/// TremorType.
/// </summary>
public enum WobbleType { REPOSE_WOBBLE, FEEBLE_WOBBLE, STRONG_WOBBLE };
