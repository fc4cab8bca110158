/*********************************************************/
/******************** B R E E Z E  ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct BreezeUnit
{
	public BreezeDescript breeze;
}

/// <summary>
/// CALM_FAKED_BREEZE is 0, so an unset BreezeType reads as it; WEAK_FAKED_BREEZE is 1.
/// </summary>
public enum BreezeType { CALM_FAKED_BREEZE, WEAK_FAKED_BREEZE };
