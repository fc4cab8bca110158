/*********************************************************/
/********************* P E R S O N ***********************/
/*********************************************************/

using UnityEngine;

//-------------------------------------------------------//
public struct PersonUnit
{
	public PersonDescript person; 
}

public enum PersonType 
{
    /// <summary>
    /// The seven members are numbered 0 to 6; UNI_PERSON is 0 and the unset value, BRAVO_PERSON is
    /// 2 and ANTIUNI_PERSON is 6.
    /// </summary>
    UNI_PERSON, PIN_PERSON, 
    BRAVO_PERSON, JAAG_PERSON, KUCK_PERSON,
    ARCHY_PERSON, ANTIUNI_PERSON
};
