/*********************************************************/
/********************** R E G E N T **********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct RegentUnit
{
	public RegentDescript regent; 
}

public enum RegentType
{
    /// <summary>
    /// HOMINID_REGENT is 0 and the unset value, AI_EASY_REGENT to AI_HARD_REGENT are 1 to 3, and
    /// TRAINER_REGENT is 4.
    /// </summary>
    HOMINID_REGENT,
    AI_EASY_REGENT, AI_MEAN_REGENT, AI_HARD_REGENT,
    TRAINER_REGENT
};
