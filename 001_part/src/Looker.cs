/*********************************************************/
/********************** L O O K E R **********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct LookerUnit
{
	public LookerDescript looker;
	/// <summary>
	/// The four Vector3 fields are held by value and each starts at (0, 0, 0) in a default
	/// LookerUnit, while range, count and start start at 0.
	/// </summary>
	public Vector3 course;
	public Vector3 center;
	public Vector3 parent;
	public Vector3 target;
	public float range;
	public float count;
	public float start;
	public bool state;
};

public enum LookerType
{
    /// <summary>
    /// The eight members are numbered 0 to 7: LESS_EFFECT_LOOKER is 0, EASY, MEAN and HARD are 1 to
    /// 3, and FINAL_DIE_1_LOOKER through FINAL_WIN_2_LOOKER are 4 to 7.
    /// </summary>
    LESS_EFFECT_LOOKER,
    EASY_EFFECT_LOOKER, MEAN_EFFECT_LOOKER, HARD_EFFECT_LOOKER,
    FINAL_DIE_1_LOOKER, FINAL_DIE_2_LOOKER, FINAL_WIN_1_LOOKER, FINAL_WIN_2_LOOKER
};
