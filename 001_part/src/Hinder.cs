/*********************************************************/
/********************** H I N D E R **********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct HinderUnit
{
	public HinderDescript hinder; 
}

/// <summary>
/// SLOW_ALPHA_HINDER is the only member and has the value 0, so every unset HinderType already
/// equals it.
/// </summary>
public enum HinderType { SLOW_ALPHA_HINDER };
