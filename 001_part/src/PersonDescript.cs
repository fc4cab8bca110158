/*
 * Holds one character's stat values and a prefab path, with a setup step that keeps every numeric
 * stat non-negative.
 */
using UnityEngine;

public class PersonDescript : MonoBehaviour
{
    public PersonType   person;

    public float        health    =  100.00f;
    public float        energy    =  100.00f;
    public float        repair    =    3.00f;
    public float        multi     =   10.00f;
    public float        extra     =  500.00f;

    public float        force     =    0.33f;
    public float        armor     =    0.34f;
    public float        speed     =    0.33f;

    public string       source    =        string.Empty;


    /// <summary>
    /// Each stat is clamped to zero from below with no upper limit, so a value of -5 becomes 0
    /// while 1000 is kept; source is left unchanged.
    /// </summary>
    public void Prepare()
    {
        health          = Mathf.Clamp(health, 0.00f, float.PositiveInfinity);
        energy          = Mathf.Clamp(energy, 0.00f, float.PositiveInfinity);
        repair          = Mathf.Clamp(repair, 0.00f, float.PositiveInfinity);
        multi           = Mathf.Clamp(multi, 0.00f, float.PositiveInfinity);
        extra           = Mathf.Clamp(extra, 0.00f, float.PositiveInfinity);

        force           = Mathf.Clamp(force, 0.00f, float.PositiveInfinity);
        armor           = Mathf.Clamp(armor, 0.00f, float.PositiveInfinity);
        speed           = Mathf.Clamp(speed, 0.00f, float.PositiveInfinity);

        useGUILayout    = false;
    }
}
