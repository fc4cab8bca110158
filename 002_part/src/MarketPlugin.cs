/*
 * Relays market outcomes to the whole scene: each public method finds every Transform and sends a
 * fixed message name to the components on that object, skipping objects with no matching handler.
 * Request and restore results send no argument, while payment results forward one bool derived
 * from the incoming string.
 */
using UnityEngine;

public class MarketPlugin : MonoBehaviour
{
    public void RequestSuccess(string message)
    {
		Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
        foreach( Transform t in allObjects )
            t.SendMessage("MarketRequestSuccess", SendMessageOptions.DontRequireReceiver);
    }

    public void PaymentSuccess(string message)
    {
        Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
        // The bool is true when the text contains YES in any letter case, so "yes" or "Eyes" gives
        // true and "no" gives false; a null message throws before anything is sent.
        foreach (Transform t in allObjects)
            t.SendMessage("MarketPaymentSuccess", message.ToUpper().Contains("YES"), SendMessageOptions.DontRequireReceiver);
    }

    public void PaymentFailure(string message)
    {
        Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
        foreach (Transform t in allObjects)
            t.SendMessage("MarketPaymentFailure", message.ToUpper().Contains("YES"), SendMessageOptions.DontRequireReceiver);
    }

    public void RestoreSuccess(string message)
    {
        Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
        foreach (Transform t in allObjects)
            t.SendMessage("MarketRestoreSuccess", SendMessageOptions.DontRequireReceiver);
    }

    public void RestoreFailure(string message)
    {
        Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
        foreach (Transform t in allObjects)
            t.SendMessage("MarketRestoreFailure", SendMessageOptions.DontRequireReceiver);
    }
}
