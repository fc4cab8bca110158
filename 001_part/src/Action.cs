/*********************************************************/
/******************** A C T I O N  ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct ActionUnit
{
	/// <summary>
	/// ActionUnit is a struct, so assigning it copies its float and bool fields, and changing the
	/// copy leaves the stored unit as it was; a default ActionUnit has every float at 0 and every
	/// bool false.
	/// </summary>
	public ActionDescript action;
    public float start;
    public float final;
    public float speed;
    public float reach;
    public float range;
    public bool sides;
    public bool spent;
    public bool apply;
    public bool adapt;
    public bool state;
}

public enum ActionType
{
    // Harmonic actions
    IDLE_STAND_ACTION,
    /// <summary>
    /// The members take implicit values counting up from 0 in order, so IDLE_STAND_ACTION is 0,
    /// STEP_FORWARD_ACTION is 1, and KICK_UNDER_ACTION, the last harmonic member, is 17.
    /// </summary>
    STEP_FORWARD_ACTION, STEP_BACK_ACTION,
    STEP_LEFT_ACTION, STEP_RIGHT_ACTION,
    HUCK_SINGLE_R_ACTION, HUCK_SINGLE_L_ACTION,
    KICK_SINGLE_R_ACTION,
    BLOCK_START_ACTION, BLOCK_ENACT_ACTION,
    BLOCK_JUMP_ACTION, BLOCK_STOP_ACTION,
    MEGA_COMBO_H_ACTION, MEGA_COMBO_K_ACTION, 
    HUCK_DOUBLE_ACTION, KICK_DOUBLE_ACTION, KICK_UPPER_ACTION, KICK_UNDER_ACTION,
    // Disharmonic actions
    REACTION_ACTION,
    /// <summary>
    /// REACTION_ACTION is 18, FALLING_BACK_ACTION is 19 and FINAL_DIE_ACTION is 23, giving 24
    /// members; inserting a member anywhere renumbers every member after it.
    /// </summary>
    FALLING_BACK_ACTION, FALLING_SPOT_ACTION,
    STAND_UP_ACTION, 
    FINAL_WIN_ACTION, FINAL_DIE_ACTION,
};
