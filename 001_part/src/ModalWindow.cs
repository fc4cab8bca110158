/*********************************************************/
/******************** M O D A L  *************************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public enum ModalWindow
{
    /// <summary>
    /// NONE comes first, so it is 0 and the value of any unset ModalWindow.
    /// </summary>
    NONE,
    CONTINUE_NEWGAME,NEWGAME,CLOSE,GAME_LEVEL,
    PROFILE,PROFILE_RESET,STORE,
    CONNECT_NO,AUTHORIZATION_STORE,
    /// <summary>
    /// OPTIONS, the last of the fifteen members, is 14.
    /// </summary>
    TRAINING_OR_TUTORIAL,WIN_GAME,LOSS_GAME,PAUSE,OPTIONS
};
