/*********************************************************/
/***************** S H A D O W ***************************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct ShadowUnit
{
	public ShadowDescript shadow; 
}

/// <summary>
/// TRUE_FAKED_SHADOW is the only member and is 0, so an unset ShadowType equals it.
/// </summary>
public enum ShadowType { TRUE_FAKED_SHADOW };
