/*********************************************************/
/******************** B U T T O N  ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct ButtonUnit
{
	public ButtonDescript button; 
	public float start;
	public float timer;
	/// <summary>
	/// A default ButtonUnit has start and timer at 0 and state false.
	/// </summary>
	public bool state;
}

/// <summary>
/// The seven members are numbered 0 to 6 in order, with BLOCK_BUTTON at 0 and RIGHT_BUTTON at 6.
/// </summary>
public enum ButtonType { BLOCK_BUTTON, HUCK_BUTTON, KICK_BUTTON, UP_BUTTON, DOWN_BUTTON, LEFT_BUTTON, RIGHT_BUTTON };
