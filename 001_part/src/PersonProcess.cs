/*
 * Gathers the PersonDescript components under one named object, sorts them by person type, and
 * keeps a one-slot record of the chosen character. Prepare must run first; Produce then stores a
 * record, either directly or by type lookup, and Discard or Restart clear it.
 */
using UnityEngine;

public class PersonProcess : MonoBehaviour
{
    /// <summary>
    /// STARTS and LATEST are both 0 and LENGTH is 1, so the buffer holds one entry and the shift
    /// loop in Produce never runs.
    /// </summary>
    public const int 	PERSONS_STARTS              = 0;
    public const int 	PERSONS_LATEST				= 0;
    public const int 	PERSONS_LENGTH              = 1;
                                                    
    public const float	MAXIMAL_RATIO               = 1.00f;
    public const float	MINIMAL_RATIO               = 1.00f;

    public PersonUnit[]     personBuffer;
    public PersonDescript[] personDescripts;


    public void Prepare(string general)
    {
        personDescripts = GameObject.Find(general).GetComponentsInChildren<PersonDescript>();

        for (int i = 0; i < personDescripts.Length; i++)
        {
            personDescripts[i].Prepare();
        }

        personBuffer = new PersonUnit[PERSONS_LENGTH];
        for (int i = 0; i < PERSONS_LENGTH; i++) personBuffer[i] = new PersonUnit();

        // Bubble sort in ascending order of person; example: types 3, 1, 2 end as 1, 2, 3.
        for (int i = personDescripts.Length - 1; i > 0; i--)
        {
            for (int j = 0; j < i; j++)
            {
                if (personDescripts[j].person > personDescripts[j+1].person)
                {
                    PersonDescript temp = personDescripts[j];
                    personDescripts[j] = personDescripts[j+1];
                    personDescripts[j+1] = temp;
                }
            }
        }

        useGUILayout    = false;
    }


    public void Produce(PersonDescript person, bool latest)
    {
        for (int i = 0; (latest == false) && (i < PERSONS_LATEST); i++) personBuffer[i] = personBuffer[i+1];

        personBuffer[PERSONS_LATEST].person = person;
    }

    public void Produce(PersonType person, bool latest)
    {
        for (int i = 0; i < personDescripts.Length; i++)
        {
            // The first component of the matching type is stored; if none matches, the slot keeps
            // its previous entry.
            if (personDescripts[i].person == person)
            {
                Produce(personDescripts[i], latest);
                break;
            }
        }
    }

    public void Discard(bool latest)
    {
        // With latest false the bound is PERSONS_STARTS, which is 0, so nothing is cleared; latest
        // true clears the single slot.
        for (int i = 0; i < (latest == false ? PERSONS_STARTS : PERSONS_LENGTH); i++)
        {
            personBuffer[i].person = null;
        }
    }


    public void Process()
    {

    }


    public void Restart()
    {
        for (int i = 0; i < PERSONS_LENGTH; i++) personBuffer[i].person = null;
    }

    public void Suspend()
    {

    }


    public void Restore()
    {

    }

    public void Setting()
    {

    }
}
