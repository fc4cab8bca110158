/*
 * Builds three wobble descriptors as children of one root object: a still one, a feeble one and a
 * strong one. Each has a z rotation amplitude, an upper and an under scale, a decay speed and a
 * flip period. The root is then placed at the origin of the 0.General object, where
 * WobbleProcess.Prepare can collect descriptors by searching the children of a named object.
 */
using UnityEngine;

/// <summary>
/// 当前游戏制作晃动轮廓，包括创建晃动轮廓的种类，晃动轮廓的预设等。
/// </summary>
public class WobblePreload : MonoBehaviour {
	
	/// <summary>
	/// 晃动处理脚本。
	/// </summary>
	protected WobbleDescript wobblesDescript;
	
	/// <summary>
	/// 晃动轮廓的父亲游戏体。
	/// </summary>
	protected GameObject wobblesForebear;
	
	/// <summary>
	/// 晃动轮廓的孩子游戏体。
	/// </summary>
	protected GameObject wobblesChildren;
	
	/// <summary>
	/// 配置当前游戏所有的晃动种类。
	/// </summary>
	public void Preload() {
		// wobblesChildren and wobblesDescript are reused for each descriptor, so after this method
		// they refer to the last one.
		wobblesForebear = new GameObject("woobles");
		
		wobblesChildren = new GameObject("wooble_1");
		wobblesDescript = wobblesChildren.AddComponent<WobbleDescript>();
		
		wobblesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		wobblesChildren.transform.parent = wobblesForebear.transform;
		wobblesChildren.transform.localPosition = Vector3.zero;
		
		// With all zeros, the scale starts at 0 and the rotation stays zero.
		wobblesDescript.wobble = WobbleType.REPOSE_WOBBLE;
		wobblesDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
		wobblesDescript.upper = 0.0f;
		wobblesDescript.under = 0.0f;
		wobblesDescript.speed = 0.0f;
		wobblesDescript.tense = 0.0f;
		
		wobblesChildren = new GameObject("wooble_2");
		wobblesDescript = wobblesChildren.AddComponent<WobbleDescript>();
		
		wobblesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		wobblesChildren.transform.parent = wobblesForebear.transform;
		wobblesChildren.transform.localPosition = Vector3.zero;
		
		wobblesDescript.wobble = WobbleType.FEEBLE_WOBBLE;
		wobblesDescript.rotate = new Vector3(0.0f, 0.0f, 2.5f);
		wobblesDescript.upper = 1.0f;
		wobblesDescript.under = 0.0f;
		wobblesDescript.speed = 2.0f;
		wobblesDescript.tense = 0.05f;
		
		wobblesChildren = new GameObject("wooble_3");
		wobblesDescript = wobblesChildren.AddComponent<WobbleDescript>();
		
		wobblesChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		wobblesChildren.transform.parent = wobblesForebear.transform;
		wobblesChildren.transform.localPosition = Vector3.zero;
		
		// This has twice the feeble angle, a faster decay and a longer flip period of 0.08 s.
		wobblesDescript.wobble = WobbleType.STRONG_WOBBLE;
		wobblesDescript.rotate = new Vector3(0.0f, 0.0f, 5.0f);
		wobblesDescript.upper = 1.0f;
		wobblesDescript.under = 0.0f;
		wobblesDescript.speed = 2.5f;
		wobblesDescript.tense = 0.08f;
		
		wobblesForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
		wobblesForebear.transform.parent = GameObject.Find("0.General").transform;
		wobblesForebear.transform.localPosition = Vector3.zero;
		
		useGUILayout = false;
	}
}
