/*
 * Animates a rotation that flips sign at a fixed period while its magnitude decays from a
 * descriptor's upper value toward its under value. Prepare gathers and sorts the descriptors and
 * allocates a two-slot buffer. Produce loads a descriptor into the latest slot, and Process
 * advances that slot each frame from real time and writes its rotate. Discard and Restart clear
 * slots back to idle. Prepare must run before the buffer is used.
 */
using UnityEngine;

/// <summary>
/// 晃动处理类
/// </summary>
public class WobbleProcess : MonoBehaviour {
	
	/// <summary>
	/// Buffer slots: 0 holds the previous wobble and 1 the latest; 2 is the slot count.
	/// </summary>
	public const int WOBBLES_STARTS = 0;
	
	public const int WOBBLES_LATEST = 1;
	
	public const int WOBBLES_LENGTH = 2;
	
	/// <summary>
	/// 定义晃动最小速度偏差。
	/// </summary>
	public const float MINIMAL_SPEED = 0.0001f;
	
	/// <summary>
	/// 定义晃动变化使用到的最大比。
	/// </summary>
	public const float MAXIMAL_RATIO = 1.0f;
	
	/// <summary>
	/// 定义晃动变化使用到的最小比。
	/// </summary>
	public const float MINIMAL_RATIO = 0.5f;
	
	/// <summary>
	/// 晃动缓冲单位
	/// </summary>
	public WobbleUnit[] wobbleBuffer;
	
	/// <summary>
	/// 晃动描述的集合。
	/// </summary>
	public WobbleDescript[] wobbleDescripts;
	
	/// <summary>
	/// 晃动时，上下晃动偏差
	/// </summary>
	protected float bounceVariance = 0.0f;
	
	/// <summary>
	/// 自动回归上下偏差
	/// </summary>
	protected float tendenVariance = 0.0f;

	/// <summary>
	/// 晃动时，摇摆缩小偏差
	/// </summary>
	protected float underScale = 0.0f;

	/// <summary>
	/// 晃动偏差中间变量：速度
	/// </summary>
	protected float properSpeed = 0.0f;

	/// <summary>
	/// 晃动偏差中间变量：时差
	/// </summary>
	protected float properDelta = 0.0f;
	
	/// <summary>
	/// 前一个晃动时间差。
	/// </summary>
	protected float properLater = 0.0f;
	
	/// <summary>
	/// 准备晃动的相关参数。
	/// </summary>
	public void Prepare(string general) {
		
		wobbleDescripts = GameObject.Find(general)
				.GetComponentsInChildren<WobbleDescript>();
		for (int index = 0; index < wobbleDescripts.Length; index++) {
			wobbleDescripts[index].Prepare();
		}
		
		wobbleBuffer = new WobbleUnit[WOBBLES_LENGTH];
		for (int index = 0; index < WOBBLES_LENGTH; index++) {
			wobbleBuffer[index] = new WobbleUnit();
		}
		
		WobbleDescript wobble;
		// A bubble sort puts the descriptors in ascending WobbleType order.
		for (int offer = wobbleDescripts.Length - 1; offer > 0; offer--) {
			for (int index = 0; index < offer; index++) {
				if (wobbleDescripts[index].wobble > 
						wobbleDescripts[index + 1].wobble) {
					wobble = wobbleDescripts[index];
					wobbleDescripts[index] = wobbleDescripts[index + 1];
					wobbleDescripts[index + 1] = wobble;
				}
			}
		}
		
		useGUILayout = false;
	}
	
	/// <summary>
	/// 产生当前晃动的相关参数。
	/// </summary>
	public void Produce(WobbleDescript wobble, bool latest) {
		// Unless latest is true, slot 1 is first copied into slot 0. The new wobble always goes in
		// slot 1, starting from slot 0's rotation at the full upper scale, with trend -1 meaning
		// decay.
		if (!latest) {
			for (int index = 0; index < WOBBLES_LATEST; index++) {
				wobbleBuffer[index] = wobbleBuffer[index + 1];
			}
		}
		wobbleBuffer[WOBBLES_LATEST].wobble = wobble;
		wobbleBuffer[WOBBLES_LATEST].rotate = wobbleBuffer[WOBBLES_STARTS].rotate;
		wobbleBuffer[WOBBLES_LATEST].tense = Time.realtimeSinceStartup;
		wobbleBuffer[WOBBLES_LATEST].scale = wobble.upper;
		wobbleBuffer[WOBBLES_LATEST].trend = -1.0f;
		wobbleBuffer[WOBBLES_LATEST].state = false;
	}
	
	/// <summary>
	/// 产生当前晃动的相关参数。
	/// </summary>
	public void Produce(WobbleType wobble, bool latest) {
		// The first descriptor with that type wins; with no match, nothing is produced.
		for (int index = 0; index < wobbleDescripts.Length; index++) {
			if (wobbleDescripts[index].wobble == wobble) {
				Produce(wobbleDescripts[index], latest);
				break;
			}
		}
	}
	
	/// <summary>
	/// 丢弃当前晃动。
	/// </summary>
	public void Discard(bool latest) {
		// latest true clears both slots and false clears only slot 0; state true marks a slot
		// idle.
		for (int index = 0; index < (latest ? WOBBLES_LENGTH : WOBBLES_LATEST); 
				index++) {
			wobbleBuffer[index].wobble = null;
			wobbleBuffer[index].rotate = Vector3.zero;
			wobbleBuffer[index].tense = 0.0f;
			wobbleBuffer[index].scale = 0.0f;
			wobbleBuffer[index].trend = 0.0f;
			wobbleBuffer[index].state = true;
		}
	}
	
	/// <summary>
	/// 当前晃动处理。
	/// </summary>
	public void Process(bool pause) {
		
		// Timing updates even while paused or idle, so a resumed wobble sees only one frame's
		// delta.
		properDelta = Time.realtimeSinceStartup - properLater;
		properLater = Time.realtimeSinceStartup;
		
		if (pause || wobbleBuffer[WOBBLES_LATEST].state) {
			return;
		}

		underScale = wobbleBuffer[WOBBLES_LATEST].wobble.under;
		bounceVariance = 0.0f;
		tendenVariance = 0.0f;

		// Once per wobble.tense seconds, bounceVariance becomes minus the sign of scale. The
		// update below turns this into scale minus twice its size, flipping it, so 0.8 becomes
		// -0.8.
		if (wobbleBuffer[WOBBLES_LATEST].tense 
				+ wobbleBuffer[WOBBLES_LATEST].wobble.tense <= Time.realtimeSinceStartup) {
			bounceVariance -= Mathf.Sign(wobbleBuffer[WOBBLES_LATEST].scale);
			if (wobbleBuffer[WOBBLES_LATEST].trend < 0.0f) {
				tendenVariance = underScale * Mathf.Sign(wobbleBuffer[WOBBLES_LATEST].scale);
				tendenVariance -= wobbleBuffer[WOBBLES_LATEST].scale;
			}
			wobbleBuffer[WOBBLES_LATEST].tense = Time.realtimeSinceStartup;
		}

		// While decaying, tendenVariance is the gap from scale to under, signed like scale; with
		// under 0 and scale 1 it is -1.
		if (wobbleBuffer[WOBBLES_LATEST].trend < 0.0f) {
			tendenVariance = underScale * Mathf.Sign(wobbleBuffer[WOBBLES_LATEST].scale);
			tendenVariance -= wobbleBuffer[WOBBLES_LATEST].scale;
		}
		
		if (wobbleBuffer[WOBBLES_LATEST].trend != 0.0f) {
			// The step is speed times the real delta and moves at most that far toward under.
			// Feeble speed 2 over 0.02 s moves a scale of 1 to 0.96, and gaps within MINIMAL_SPEED
			// are closed at once.
			properSpeed = wobbleBuffer[WOBBLES_LATEST].wobble.speed * properDelta;
			if (Mathf.Abs(tendenVariance) <= MINIMAL_SPEED) {
				wobbleBuffer[WOBBLES_LATEST].scale += tendenVariance;
			} else if (properSpeed < Mathf.Abs(tendenVariance)) {
				wobbleBuffer[WOBBLES_LATEST].scale += Mathf.Sign(tendenVariance) * properSpeed;
			} else {
				wobbleBuffer[WOBBLES_LATEST].scale += tendenVariance;
			}
			// Reaching under snaps scale to it and sets trend 0, ending the decay.
			if (wobbleBuffer[WOBBLES_LATEST].trend < 0.0f 
					&& Mathf.Abs(wobbleBuffer[WOBBLES_LATEST].scale) 
					<= underScale) {
				wobbleBuffer[WOBBLES_LATEST].scale 
						= underScale * Mathf.Sign(wobbleBuffer[WOBBLES_LATEST].scale);
				wobbleBuffer[WOBBLES_LATEST].trend = 0.0f;
			}
		}
		
		wobbleBuffer[WOBBLES_LATEST].scale += bounceVariance * 2 
				* Mathf.Abs(wobbleBuffer[WOBBLES_LATEST].scale);
		// A zero scale with no trend marks the slot idle.
		if (wobbleBuffer[WOBBLES_LATEST].scale == 0.0f 
				&& wobbleBuffer[WOBBLES_LATEST].trend == 0.0f) {
			wobbleBuffer[WOBBLES_LATEST].state = true;
		}
		// rotate scales the descriptor's angle, so the strong angle of 5 at scale 0.5 gives 2.5
		// about z.
		wobbleBuffer[WOBBLES_LATEST].rotate = wobbleBuffer[WOBBLES_LATEST].wobble.rotate 
				* wobbleBuffer[WOBBLES_LATEST].scale;
	}
	
	/// <summary>
	/// 重新启动当前晃动。
	/// </summary>
	public void Restart() {
		
		bounceVariance = 0.0f;
		tendenVariance = 0.0f;
		underScale = 0.0f;
		
		properSpeed = 0.0f;
		properDelta = 0.0f;
		// properLater is set to now, so the first Process after a restart has a small delta.
		properLater = Time.realtimeSinceStartup;
		
		for (int index = 0; index < WOBBLES_LENGTH; index++) {
			wobbleBuffer[index].wobble = null;
			wobbleBuffer[index].rotate = Vector3.zero;
			wobbleBuffer[index].tense = 0.0f;
			wobbleBuffer[index].scale = 0.0f;
			wobbleBuffer[index].trend = 0.0f;
			wobbleBuffer[index].state = true;
		}
	}
	
	/// <summary>
	/// 暂停当前晃动。
	/// </summary>
	public void Suspend() {
	}
	
	/// <summary>
	/// 重现当前晃动。
	/// </summary>
	public void Restore() {
	}
	
	/// <summary>
	/// 设置当前晃动。
	/// </summary>
	public void Setting() {
	}
}
