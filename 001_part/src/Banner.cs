/*********************************************************/
/******************** B A N N E R  ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct BannerUnit
{
	public BannerDescript banner; 
}

public enum BannerType
{
    /// <summary>
    /// The eight members are numbered 0 to 7 in order, from SHADOW_FIELD_BANNER (0, the unset
    /// value) to ENERGY_DELTA_BANNER (7); the semicolon after the closing brace is an empty
    /// declaration and changes nothing.
    /// </summary>
    SHADOW_FIELD_BANNER, STATUS_FIELD_BANNER, STATUS_COVER_BANNER,
    PERSON_IMAGE_BANNER, HEALTH_VALUE_BANNER, HEALTH_DELTA_BANNER,
    ENERGY_VALUE_BANNER, ENERGY_DELTA_BANNER
};
