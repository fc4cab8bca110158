/*********************************************************/
/********************* P L A Y E R ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct PlayerUnit
{
	public PlayerDescript player;
    /// <summary>
    /// eigen and enemy are plain ints, and start is a float; all three are 0 in a default
    /// PlayerUnit.
    /// </summary>
    public int eigen;
    public int enemy;
    public float start;
}

/// <summary>
/// NUMBER_1_PLAYER is 0 and NUMBER_2_PLAYER is 1.
/// </summary>
public enum PlayerType { NUMBER_1_PLAYER, NUMBER_2_PLAYER };
