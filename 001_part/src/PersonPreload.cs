/*
 * Creates at run time the stat records for seven characters as components in the scene. Preload
 * builds a root object, adds one child per character holding a PersonDescript filled with fixed
 * values and a prefab path, and then moves the root under the object named 0.General. Components
 * placed there are what PersonProcess.Prepare collects when given that object's name.
 */
using UnityEngine;

public class PersonPreload : MonoBehaviour
{
    /// <summary>
    /// Working references reused for each child in turn; after Preload they point at the last child
    /// built and its component.
    /// </summary>
    protected PersonDescript     personsDescript;
    protected GameObject         personsForebear;
    protected GameObject         personsChildren;


    /// <summary>
    /// Each call builds a further persons root with another seven children, and a missing 0.General
    /// object makes the final Find call return null, so the transform access there throws.
    /// </summary>
    public void Preload()
    {
        personsForebear = new GameObject("persons");
        personsChildren = new GameObject("person_1");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        // Each child shares the layer index taken from EngineProcess, the same one given to the
        // root.
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        // Setting transform.parent keeps the world position, so localPosition is reset to put the
        // child on the root's origin.
        personsChildren.transform.localPosition = Vector3.zero;

        // These values replace the component's field defaults; PersonDescript.Prepare later clamps
        // them to non-negative but sets no other limit, so force, armor and speed are not held to
        // any total.
        personsDescript.person  = PersonType.UNI_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     6.00f;
        personsDescript.multi   =    10.00f;    
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.30f;
        personsDescript.armor   =     0.30f;
        personsDescript.speed   =     0.40f;
        // source is a path string for the character's prefab; nothing in this method loads it.
        personsDescript.source  =         "prefabs/persons/uni";
        
        // The same steps repeat for each following character with only the name, type and values
        // changed; adding a character needs a further block and a matching PersonType value.
        personsChildren = new GameObject("person_2");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.PIN_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     4.00f;
        personsDescript.multi   =    10.00f;    
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.35f;
        personsDescript.armor   =     0.23f;
        personsDescript.speed   =     0.42f;
        personsDescript.source  =         "prefabs/persons/pin";

        personsChildren = new GameObject("person_3");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.BRAVO_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     4.00f;
        personsDescript.multi   =    10.00f;    
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.28f;
        personsDescript.armor   =     0.35f;
        personsDescript.speed   =     0.37f;
        personsDescript.source  =        "prefabs/persons/bravo";

        personsChildren = new GameObject("person_4");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.JAAG_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     4.00f;
        personsDescript.multi   =    10.00f; 
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.30f;
        personsDescript.armor   =     0.20f;
        personsDescript.speed   =     0.40f;
        personsDescript.source  =        "prefabs/persons/jaag";

        personsChildren = new GameObject("person_5");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.KUCK_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     4.00f;
        personsDescript.multi   =    10.00f;
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.30f;
        personsDescript.armor   =     0.20f;
        personsDescript.speed   =     0.35f;
        personsDescript.source  =        "prefabs/persons/kuck";

        personsChildren = new GameObject("person_6");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.ARCHY_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     4.00f;
        personsDescript.multi   =    10.00f;
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.80f;
        personsDescript.armor   =     0.20f;
        personsDescript.speed   =     0.35f;
        personsDescript.source  =        "prefabs/persons/archy";

        personsChildren = new GameObject("person_7");
        personsDescript = personsChildren.AddComponent <PersonDescript>();
        personsChildren.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsChildren.transform.parent    = personsForebear.transform;
        personsChildren.transform.localPosition = Vector3.zero;

        personsDescript.person  = PersonType.ANTIUNI_PERSON;
        personsDescript.health  =    60.00f;
        personsDescript.energy  =    50.00f;
        personsDescript.repair  =     6.00f;
        personsDescript.multi   =    10.00f;
        personsDescript.extra   =   500.00f;
        personsDescript.force   =     0.30f;
        personsDescript.armor   =     0.30f;
        personsDescript.speed   =     0.40f;
        personsDescript.source  =    "prefabs/persons/antiuni";

        // The root is parented last, after all children, so the whole set moves under 0.General in
        // one step with the children keeping their zero local offsets.
        personsForebear.layer               = EngineProcess.GENERAL_LAYER_INDEX;
        personsForebear.transform.parent    = GameObject.Find("0.General").transform;
        personsForebear.transform.localPosition = Vector3.zero;

        // Turns off the OnGUI layout pass for this component.
        useGUILayout    = false;
    }
}
