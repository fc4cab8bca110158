/*********************************************************/
/********************* R E G I M E ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct RegimeUnit
{
	public RegimeDescript regime; 
}

public enum RegimeType 
{ 
    /// <summary>
    /// The values run from 0 to 5; the first five members have the same numbers by position as the
    /// explicit GameMode values, so TOURNEY_REGIME and TOURNAMENT_MODE are both 0, while
    /// NETWORK_REGIME at 5 has no GameMode of that number.
    /// </summary>
    TOURNEY_REGIME, 
    SPARRING_REGIME, 
    SURVIVAL_REGIME,
    TUTORIAL_REGIME,
    TRAINING_REGIME,
    NETWORK_REGIME
};
