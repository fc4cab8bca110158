/*
 * Sets up the menu scene and drives it each frame. Awake resets engine settings on first launch,
 * runs the PersonPreload and RegentPreload components, finds both interfaces on the camera under
 * "0.General", and picks a reference resolution from the camera aspect. Start relies on those
 * references, calling Prepare and then ScreenChange on each interface with the scale chosen in
 * Awake. Update and OnGUI forward to the menu first and the store second; Update also keeps a
 * capped real-time frame delta.
 */
using UnityEngine;

/// <summary>
/// 当前菜单全局控制。
/// </summary>
public class MenuControl : MonoBehaviour {
	
	public float properStartTime = 0.0f;
	
	public float properDeltaTime = 0.0f;
	
	protected PersonPreload personPreload;
	
	protected RegentPreload regentPreload;
	
	/// <summary>
	/// 当前菜单界面控制。
	/// </summary>
	protected MenuInterface menuInterface;
	
	/// <summary>
	/// 当前商店界面控制。
	/// </summary>
	protected StoreInterface storeInterface;
	
	/// <summary>
	/// 当前菜单界面与窗口的缩放比例。
	/// </summary>
	private Vector2 scaleFactor = Vector2.one;
	
	/// <summary>
	/// 当前菜单屏幕比例。
	/// </summary>
	private short screenAspect;
	
	private void Awake() {
		if (EngineSetting.getFirstLaunch()) {
			// The flag is cleared right after, so Restart runs only on an Awake that finds it
			// still set.
			EngineSetting.Restart();
		}
		EngineSetting.setFirstLaunch(false);
		//预加载人物与对手描述。
		personPreload = gameObject.AddComponent<PersonPreload>();
		regentPreload = gameObject.AddComponent<RegentPreload>();
		personPreload.Preload();
		regentPreload.Preload();
		//加载菜单界面设计。
		menuInterface = GameObject.Find("0.General")
				.GetComponentInChildren<Camera>().GetComponent<MenuInterface>();
		storeInterface = GameObject.Find("0.General")
				.GetComponentInChildren<Camera>().GetComponent<StoreInterface>();
		
		// Each threshold is the width 1024 over a reference height, cut to two decimals: 102400 /
		// 578 = 177.16, floored to 177, times 0.01 gives 1.77. A 1280 x 720 screen (aspect 1.78)
		// takes this branch, with scale (1.25, 1.246) and screenAspect 4. The branches run from
		// widest to narrowest and end at 1024 x 768.
		if (Camera.mainCamera.aspect >= Mathf.Floor(102400.0f / 578) * 0.01f) {
			scaleFactor = new Vector2(Screen.width / 1024.0f, Screen.height / 578.0f);
			screenAspect = 4;
		} else if (Camera.mainCamera.aspect >= Mathf.Floor(102400.0f / 616) * 0.01f) {
			scaleFactor = new Vector2(Screen.width / 1024.0f, Screen.height / 616.0f);
			screenAspect = 3;
		} else if (Camera.mainCamera.aspect >= Mathf.Floor(102400.0f / 640) * 0.01f) {
			scaleFactor = new Vector2(Screen.width / 1024.0f, Screen.height / 640.0f);
			screenAspect = 2;
		} else if (Camera.mainCamera.aspect >= Mathf.Floor(102400.0f / 682) * 0.01f) {
			scaleFactor = new Vector2(Screen.width / 1024.0f, Screen.height / 682.0f);
			screenAspect = 1;
		} else {
			scaleFactor = new Vector2(Screen.width / 1024.0f, Screen.height / 768.0f);
			screenAspect = 0;
		}
	}
	
	private void Start() {
		
		menuInterface.Prepare();
		storeInterface.Prepare();
		
		menuInterface.ScreenChange(scaleFactor, screenAspect);
		storeInterface.ScreenChange(scaleFactor, screenAspect);
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		
		useGUILayout = false;
		
		properStartTime = Time.realtimeSinceStartup;
		properDeltaTime = 0.0f;
	}
	
	private void Update() {
		
		// realtimeSinceStartup ignores Time.timeScale, and the cap means a 0.1 s stall is reported
		// as 0.03 s.
		properDeltaTime = Time.realtimeSinceStartup - properStartTime;
		properStartTime = Time.realtimeSinceStartup;
		
		if (properDeltaTime > 0.03f) {
			properDeltaTime = 0.03f;
		}
		
		menuInterface.Process();
		storeInterface.Process();
	}
	
	private void OnGUI() {
		
		// The store draws after the menu, so its GUI lands over the menu's.
		menuInterface.GUIProcess();
		storeInterface.GUIProcess();
	}
}
