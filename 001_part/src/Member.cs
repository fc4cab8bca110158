/*********************************************************/
/********************** M E M B E R **********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct MemberUnit
{
	/// <summary>
	/// weapon and victim share one type; spent and state start false in a default MemberUnit.
	/// </summary>
	public MemberDescript weapon; 
	public MemberDescript victim; 
	public bool spent;
	public bool state;
}

public enum MemberType
{
    /// <summary>
    /// The eighteen members are numbered 0 to 17: MAIN_NEUTER is 0, HEAD_WEAPON is 2, WARE_WEAPON
    /// is 12, HEAD_VICTIM is 13 and FOOT_M_VICTIM is 17.
    /// </summary>
    MAIN_NEUTER, SPIN_NEUTER,
    HEAD_WEAPON, BODY_WEAPON, HAND_R_WEAPON, HAND_L_WEAPON, HAND_M_WEAPON,
    FOOT_R_WEAPON, FOOT_L_WEAPON, WING_R_WEAPON, WING_L_WEAPON, TAIL_WEAPON, WARE_WEAPON,
    HEAD_VICTIM, BODY_VICTIM, FOOT_R_VICTIM, FOOT_L_VICTIM, FOOT_M_VICTIM
};
