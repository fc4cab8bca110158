/*
 * Drives the scene. Awake picks the environment from the scene index, adds and preloads the
 * engine, and measures the screen. Start prepares the engine and the interface. Each frame runs
 * the engine with the pause flag, then the interface. Suspend and Restore toggle that flag and
 * Time.timeScale, and an application pause opens the pause window when nothing else is shown.
 */
using UnityEngine;

/// <summary>
/// 当前游戏全局控制。
/// </summary>
public class GameControl : MonoBehaviour {
	
	/// <summary>
	/// 当前步骤最大时间。
	/// </summary>
	public const float TIMER_MAX = 60.0f;
	
	/// <summary>
	/// 当前游戏控制状态。
	/// </summary>
	public bool gamePauseStatus = true;
	
	public float properStartTime = 0.0f;
	
	public float properDeltaTime = 0.0f;
	
	protected EngineProcess engineControl;
	
	/// <summary>
	/// 当前游戏界面控制。
	/// </summary>
	protected GameInterface gameInterface;
	
	/// <summary>
	/// 当前游戏界面与窗口的缩放比例。
	/// </summary>
	private Vector2 scaleFactor = Vector2.one;
	
	/// <summary>
	/// 当前游戏屏幕比例。
	/// </summary>
	private short screenAspect;
	
	private void Awake() {
		if (EngineSetting.getFirstLaunch()) {
			EngineSetting.Restart();
		}
		EngineSetting.setFirstLaunch(false);
		// The scene index is offset by one, so scene 1 selects environment value 0.
		EnginePrepare.setGameEnvire((EnvireType) (Application.loadedLevel - 1));
		//加载游戏引擎。
		engineControl = gameObject.AddComponent<EngineProcess>();
		//预加载游戏引擎。
		engineControl.Preload();
		//加载游戏界面设计。
		gameInterface = GameObject.Find("0.General")
				.GetComponentInChildren<Camera>().GetComponent<GameInterface>();
		
		// Each threshold is 1024 over a reference height, floored to two decimals: 578 gives 1.77,
		// 616 gives 1.66, 640 gives 1.60 and 682 gives 1.50. A 1280x720 screen (1.778) takes the
		// first band, with a scale of 1.25 by about 1.246 and aspect 4. Anything below 1.50 falls
		// back to a height of 768.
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
		gameInterface.currScaleFactor = scaleFactor;
		gameInterface.currScreenAspect = screenAspect;
	}
	
	private void Start() {
	
		engineControl.Prepare();
		gameInterface.Prepare();
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		
		useGUILayout = false;
		
		properStartTime = Time.realtimeSinceStartup;
		properDeltaTime = 0.0f;
	}
	
	private void Update() {
		
		// The real-time delta ignores timeScale and is capped, so a 0.5 s stall counts as 0.03 s.
		properDeltaTime = Time.realtimeSinceStartup - properStartTime;
		properStartTime = Time.realtimeSinceStartup;
		
		if (properDeltaTime > 0.03f) {
			properDeltaTime = 0.03f;
		}
		
		engineControl.Process(gamePauseStatus);
		
		gameInterface.Process();
	}
	
	private void OnGUI() {
		
		gameInterface.GUIProcess();
	}
	
	private void OnApplicationPause(bool pause) {
		
		// Only the button page with no modal window open gets the pause window.
		if (pause && gameInterface.currModalWindow == ModalWindow.NONE 
				&& gameInterface.currGamePage == GamePage.BUTTON_PAGE) {
			Suspend(false);
			gameInterface.currModalWindow = ModalWindow.PAUSE;
			gameInterface.LoadTexturePausePage();
		}
	}
	
	/// <summary>
	/// 游戏重新启动操作。
	/// </summary>
	public void Restart() {
		
		engineControl.Restart();
	}
	
	/// <summary>
	/// 暂停当前游戏。
	/// </summary>
	public void Suspend(bool start) {
		
		engineControl.Suspend();
		
		gamePauseStatus = true;
		
		// Suspend(true) marks the game paused while keeping time running.
		if (!start) {
			Time.timeScale = 0.0f;
		} else {
			Time.timeScale = 1.0f;
		}
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	
	/// <summary>
	/// 继续当前游戏。
	/// </summary>
	public void Restore(bool start) {
		
		engineControl.Restore();
		
		// Restore(true) resumes time but leaves the pause flag set.
		if (!start) {
			gamePauseStatus = false;
		}
		
		Time.timeScale = 1.0f;
	}
	
	public void Setting() {
		
		engineControl.Setting();
	}
}
