/*
 * Broadcasts trader connect and operate outcomes to every Transform in the scene by message name,
 * so any component with a method such as TraderConnectSuccess can react. The output string is
 * never read; only which method was called matters.
 */
using UnityEngine;

public class TraderPlugin : MonoBehaviour
{
	public void ConnectSuccess(string output)
    {
		// Sending through each Transform reaches all components on its GameObject, since every
		// GameObject has exactly one Transform.
		Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
		foreach(Transform t in allObjects)
			t.SendMessage("TraderConnectSuccess", SendMessageOptions.DontRequireReceiver);
    }

	public void ConnectFailure(string output)
    {
		Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
		foreach(Transform t in allObjects)
			t.SendMessage("TraderConnectFailure", SendMessageOptions.DontRequireReceiver);
    }

	public void OperateSuccess(string output)
    {
		Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
		foreach(Transform t in allObjects)
			t.SendMessage("TraderOperateSuccess", SendMessageOptions.DontRequireReceiver);
    }

	public void OperateFailure(string output)
    {
		Transform[] allObjects = FindSceneObjectsOfType(typeof(Transform)) as Transform[];
		foreach(Transform t in allObjects)
			t.SendMessage("TraderOperateFailure", SendMessageOptions.DontRequireReceiver);
    }
}
