/*********************************************************/
/********************* G A M E  M O D E ******************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public enum GameMode
{
    TOURNAMENT_MODE = 0,
    FREE_SPARRING_MODE = 1,
    SURVIVAL_MODE = 2,
    TUTORIAL_MODE = 3,
    TRAINING_MODE = 4
};
