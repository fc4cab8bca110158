/*********************************************************/
/******************* A S P E C T  ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct AspectUnit
{
	public AspectDescript aspect;
	public float width;
	public float height;
	/// <summary>
	/// Vector3 is a struct, so scale is held inside each AspectUnit and starts at (0, 0, 0).
	/// </summary>
	public Vector3 scale;
}

/// <summary>
/// XGA_ASPECT is 0 and is the value of any unset AspectType; QHD_ASPECT is 4.
/// </summary>
public enum AspectType { XGA_ASPECT, IHD_ASPECT, WHD_ASPECT, WGA_ASPECT, QHD_ASPECT } 
