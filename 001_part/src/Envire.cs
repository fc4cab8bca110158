/*********************************************************/
/******************* E N V I R E  ************************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct EnvireUnit
{
	public EnvireDescript envire;
}

/// <summary>
/// The six members are numbered 0 to 5; CHINA_ENVIRE is 0 and the unset value, and RUSSIA_ENVIRE is
/// 5.
/// </summary>
public enum EnvireType { CHINA_ENVIRE, ITALY_ENVIRE, EGYPT_ENVIRE, AUSTRALIA_ENVIRE, USA_ENVIRE, RUSSIA_ENVIRE };
