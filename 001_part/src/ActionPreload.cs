using UnityEngine;

public class ActionPreload : MonoBehaviour
{
    protected ActionDescript actionsDescript;

    protected GameObject actionsForebear;
    protected GameObject actionsChildren;
}
