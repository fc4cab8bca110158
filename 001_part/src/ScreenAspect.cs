/*********************************************************/
/***************** S C R E E N  A S P E C T **************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public enum ScreenAspect
{
    WIDESCREEN_ASPECT = 0,
    ANDROID_ASPECT = 1,
    IPHONE_ASPECT = 2,
    IPAD_ASPECT = 3,
    RETINA_IPAD_ASPECT = 4
};
