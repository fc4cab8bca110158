/*
 * Marker component whose setup only turns off the OnGUI layout pass.
 */
using UnityEngine;

public class PlayerLandmark : MonoBehaviour
{
    public void Prepare()
    {
        useGUILayout    = false;
    }
}
