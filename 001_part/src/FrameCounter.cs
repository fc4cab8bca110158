/*
 * Shows the frame rate in the attached GUIText: each frame adds its instantaneous rate, and every
 * interval seconds the mean is printed with two decimals and the sums restart.
 */
using UnityEngine;

/// <summary>
/// 测试游戏帧率。
/// </summary>
public class FrameCounter : MonoBehaviour {
	
	/// <summary>
	/// 更新帧率的时间间隔。
	/// </summary>
	public float interval = 1.0f;
	
	/// <summary>
	/// 帧率统计累计值。
	/// </summary>
	private float accum = 0.0f;
	
	/// <summary>
	/// 帧率统计数目。
	/// </summary>
	private float frames = 0.0f;
	
	/// <summary>
	/// 距离下次刷新的间隔时长。
	/// </summary>
	private float timeLeft = 0.0f;
	
	private void Start() {
		timeLeft = interval;
		guiText.text = string.Empty;
		useGUILayout = false;
	}
	
	private void Update() {
		timeLeft -= Time.deltaTime;
		
		if (Time.deltaTime > 0.0f) {
			// timeScale over the scaled deltaTime equals one over the real frame time.
			accum += Time.timeScale / Time.deltaTime;
			frames += 1;
		}
		
		if (timeLeft <= 0.0f) {
			
			guiText.text = (accum / frames).ToString("f2");
			timeLeft = interval;
			accum = 0.0f;
			frames = 0.0f;
		}
	}
}
