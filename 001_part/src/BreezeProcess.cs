/*
 * Sways breeze landmarks back and forth around their pivots. Prepare gathers landmarks from one
 * named object and breeze profiles from another, prepares them, sorts the profiles and allocates a
 * one-slot buffer. Produce puts a profile in that slot and resets each landmark's swing. Each
 * frame, Process reads the slot to accelerate and brake every visible landmark, so a profile must
 * be produced before Process runs. Discard and Restart clear the slot.
 */
using UnityEngine;

public class BreezeProcess : MonoBehaviour {

	public const int BREEZES_STARTS = 0;
	public const int BREEZES_LATEST = 0;
	
	/// <summary>
	/// Evaluates to 1, so the buffer has a single slot and the shift loops in Produce never run.
	/// </summary>
	public const int BREEZES_LENGTH = BREEZES_STARTS - BREEZES_LATEST + 1;
	
	
	public const float MAXIMAL_RATIO = 1.0f;
	public const float MINIMAL_RATIO = 1.0f;
	
	
	public BreezeUnit[] breezeBuffer;
	public BreezeLandmark[] breezeLandmarks;
	public BreezeDescript[] breezeDescripts;
	
	
	protected float staticBoost;
	protected float randomBoost;
	
	
public void Prepare(string general, string environ) {
		
		breezeLandmarks = GameObject.Find(environ).GetComponentsInChildren<BreezeLandmark>();
		breezeDescripts = GameObject.Find(general).GetComponentsInChildren<BreezeDescript>();

		for (int x = 0; x < breezeLandmarks.Length; x++) {

			breezeLandmarks[x].Prepare();
		}
		
		for (int x = 0; x < breezeDescripts.Length; x++) {

			breezeDescripts[x].Prepare();
		}

		breezeBuffer = new BreezeUnit[BREEZES_LENGTH];
		
		for (int x = 0; x < BREEZES_LENGTH; x++) {
			
			breezeBuffer[x] = default(BreezeUnit);
		}
		
		for (int x = breezeDescripts.Length-1; x > 0; x--)
			for (int y = 0; y < x; y++)
				if (breezeDescripts[y].breeze > breezeDescripts[y+1].breeze) {
				
					BreezeDescript temp = breezeDescripts[y];
						
					breezeDescripts[y] = breezeDescripts[y+1];
					breezeDescripts[y+1] = temp;
			   }

        useGUILayout = false;
	}

public void Produce(BreezeDescript breeze, bool latest) {
	
		for (int x = 0; !latest && x < BREEZES_LENGTH - 1; x++) {
		
			breezeBuffer[x] = breezeBuffer[x+1];
		}
		
		breezeBuffer[BREEZES_LENGTH - 1].breeze = breeze;
		
		for (int w = 0; w < breezeLandmarks.Length; w++) {
		
			// Starting speed is landmark start times breeze start, for example 1 × 0.32 = 0.32 for
			// the weak breeze, and the swing restarts from angle 0.
			breezeLandmarks[w].speed = breezeLandmarks[w].start * breeze.start;
			breezeLandmarks[w].angle = 0.0f;
		}
		
	}

public void Produce(BreezeType breeze, bool latest) {

		for (int x = 0; x < breezeDescripts.Length; x++) {
		
			if (breezeDescripts[x].breeze == breeze) {
			
				this.Produce(breezeDescripts[x], latest);
				break;
				
			}
		}
	}

public void Discard(bool latest) {
		
		// With one slot, Discard(false) clears nothing and Discard(true) clears slot 0.
		for (int x = 0; x < (latest ? BREEZES_LENGTH : BREEZES_LENGTH - 1); x++) {
		
			breezeBuffer[x].breeze = null;
			
		}

	}
	
public void Process(bool pause) {
		
		for (int w = 0; w < breezeLandmarks.Length; w++) {
			if (breezeLandmarks[w].visible) {
				
				// Undoes last frame's rotation before the angle changes, so the transform never
				// builds up turns.
				breezeLandmarks[w].matrix.RotateAround(breezeLandmarks[w].pivot, - breezeLandmarks[w].angle);
				
				randomBoost = breezeBuffer[0].breeze.limit + breezeBuffer[0].breeze.scale * Random.value;
				staticBoost = breezeBuffer[0].breeze.boost * breezeLandmarks[w].boost * Time.deltaTime;
					
				breezeLandmarks[w].angle += breezeLandmarks[w].speed * Time.deltaTime;
				
				// A zero speed gets a tiny push against the sign of the angle. Mathf.Sign(0) is 1,
				// so at angle 0 the speed becomes -Epsilon, and the sign test below always has a
				// direction.
				if (breezeLandmarks[w].speed == 0.0f) {
				
					breezeLandmarks[w].speed = -float.Epsilon * Mathf.Sign(breezeLandmarks[w].angle);
				}
				
				// When angle and speed have opposite signs, the landmark is swinging back toward
				// rest and speeds up until it reaches the start cap. Otherwise it is moving away
				// and slows by the same step. This makes it oscillate around zero. With the calm
				// breeze, the boost of 0 makes the step 0, so the landmark stays almost still.
				if (breezeLandmarks[w].angle * breezeLandmarks[w].speed <= 0.0f) {
				
					if (Mathf.Abs(breezeLandmarks[w].speed) < breezeLandmarks[w].start * breezeBuffer[0].breeze.start)
						breezeLandmarks[w].speed += Mathf.Sign(breezeLandmarks[w].speed) * staticBoost * randomBoost;
					
				} else {
				
					breezeLandmarks[w].speed -=  Mathf.Sign(breezeLandmarks[w].speed) * staticBoost * randomBoost;
				}
				
				
				// The pivot axis slowly turns by rotate degrees per second, which varies the sway
				// direction over time.
				breezeLandmarks[w].pivot = Quaternion.Euler(breezeLandmarks[w].rotate * Time.deltaTime) * breezeLandmarks[w].pivot;
				
				breezeLandmarks[w].matrix.RotateAround(breezeLandmarks[w].pivot, breezeLandmarks[w].angle);
			}
		}
	
	}

public void Restart() {

		// Landmark angles and transforms are left as they are; only the scratch boosts and the
		// slot are cleared.
		staticBoost = 0.0f;
		randomBoost = 0.0f;
		
		for (int x = 0; x < BREEZES_LENGTH; x++) {
		
			breezeBuffer[x].breeze = null;
			
		}

	}
	
public void Suspend() {
	
	}
	
public void Restore() {
		
	}
	
public void Setting() {
		
	}
}
