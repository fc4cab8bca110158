/*
 * Drives the on-screen health and energy bars and keeps a small queue of banner entries. Prepare
 * collects every BannerDescript under a named object, prepares each one, sorts them by holder and
 * allocates the slot buffer, so it must run before any other call. Each frame, Process rescales
 * each bar's transform from the health or energy value. Delta bars shrink smoothly toward the new
 * width, and each bar's leftover width is published through its delta field. The Produce and
 * Discard calls fill and clear the buffer slots, and Restart returns every bar to full width and
 * empties the buffer.
 */
using UnityEngine;

public class BannerProcess : MonoBehaviour {

	public const int BANNERS_STARTS = 2;
	public const int BANNERS_LATEST = 2;
	
	/// <summary>
	/// The buffer has four slots; Produce always writes into the last one, and Discard(false)
	/// clears only the first BANNERS_LATEST of them.
	/// </summary>
	public const int BANNERS_LENGTH = BANNERS_STARTS + BANNERS_LATEST;
	
	/// <summary>
	/// Fraction of the remaining gap a delta bar closes per second; at 2.5, a 0.02 s frame closes
	/// 0.05 of the gap, so 40 units of difference shrink by 2.
	/// </summary>
	public const float DECLINE_SPEED = 2.5f;
	
	/// <summary>
	/// A gap this small or smaller is closed at once, so the bar does not creep toward its target
	/// forever.
	/// </summary>
	public const float MINIMAL_SPEED = 0.0001f;
	
	public const float MAXIMAL_RATIO = 1.0f;
	public const float MINIMAL_RATIO = 0.5f;


    /// <summary>
    /// Slot queue written by Produce; index 0 is the oldest entry once Produce has shifted the
    /// queue.
    /// </summary>
    public BannerUnit[] bannerBuffer; 
	public BannerDescript[] bannerDescripts;
	
	
	
	/// <summary>
	/// Scratch vectors shared by every bar inside Process and Restart; they carry no meaning from
	/// one bar to the next, because each case overwrites the components it uses.
	/// </summary>
	protected Vector3 bannerLocation = Vector3.zero;
	protected Vector3 bannerVariance = Vector3.zero;
	protected Vector2 bannerResidual = Vector3.zero;
	
	
	
	/// <summary>
	/// Must be called before Produce, Process or Restart, because those methods index
	/// bannerDescripts and bannerBuffer; GameObject.Find returns null for an unknown name, and that
	/// null is dereferenced here.
	/// </summary>
	public void Prepare(string eigen) {

        bannerDescripts = GameObject.Find(eigen).GetComponentsInChildren<BannerDescript>();

		for (int x = 0; x < bannerDescripts.Length; x++) {

			bannerDescripts[x].Prepare();
		}

		bannerBuffer = new BannerUnit[BANNERS_LENGTH];
		
		for (int x = 0; x < BANNERS_LENGTH; x++) {
			
			bannerBuffer[x] = default(BannerUnit);
		}
		
		// Bubble sort by holder, largest first, so the type lookup in Produce finds the descriptor
		// with the highest holder when several share a type.
		for (int x = bannerDescripts.Length-1; x > 0; x--)
			for (int y = 0; y < x; y++)
				if ( bannerDescripts[y].holder < bannerDescripts[y+1].holder ) {
				
					BannerDescript temp = bannerDescripts[y];
						
					bannerDescripts[y] = bannerDescripts[y+1];
					bannerDescripts[y+1] = temp;
			   }

        // Turns off Unity's GUI layout pass for this behaviour's OnGUI calls.
        useGUILayout = false;
	}
	

	
/// <summary>
/// With latest false, the queue moves down one slot before the write: [A,B,C,D] plus E becomes
/// [B,C,D,E]. With latest true, only the last slot's banner is replaced.
/// </summary>
public void Produce(BannerDescript banner, bool latest) {
	
		// The shift copies whole units, so after it slots 2 and 3 briefly hold the same entry
		// until the last slot's banner is overwritten below.
		for (int x = 0; !latest && x < BANNERS_LENGTH - 1; x++) {
		
			bannerBuffer[x] = bannerBuffer[x+1];
		}
		
		bannerBuffer[BANNERS_LENGTH - 1].banner = banner;
	
	}
	
/// <summary>
/// Uses the first descriptor of the given type in the sorted order; if no descriptor matches,
/// nothing is written.
/// </summary>
public void Produce(BannerType banner, bool latest) {
		
		for (int x = 0; x < bannerDescripts.Length; x++) {
		
			if (bannerDescripts[x].banner == banner) {
			
				this.Produce(bannerDescripts[x], latest);
				break;
				
			}
		}
	
	}
	
/// <summary>
/// Clears all four slots when latest is true, otherwise only slots 0 and 1.
/// </summary>
public void Discard(bool latest) {
		
		for (int x = 0; x < (latest ? BANNERS_LENGTH : BANNERS_LATEST); x++) {
		
			bannerBuffer[x].banner = null;
			
		}
	
	}
	
/// <summary>
/// Scale x is the bar's region width times the value, so width 200 and health 0.5 give 100. Abs
/// keeps the scale positive even for a negative value or region size.
/// </summary>
public void Process(float health, float energy) {
	
		for (int x = 0; x < bannerDescripts.Length; x++) {

				switch (bannerDescripts[x].banner) {
					case BannerType.HEALTH_VALUE_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width * health);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						bannerDescripts[x].matrix.localScale = bannerLocation;
						
						
						// A value bar always matches its target exactly, so it has no leftover to
						// report.
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					  }
					  break;
					case BannerType.HEALTH_DELTA_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width * health);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						// Only shrinking is animated; when the target is equal or wider, the bar
						// jumps straight to it.
						if (bannerLocation.x < bannerDescripts[x].matrix.localScale.x) {
						
							// The gap covers all three axes, but y and z already match the target
							// after the first frame, so in practice only x moves.
							bannerVariance = bannerLocation - bannerDescripts[x].matrix.localScale;
							
							if (bannerVariance.magnitude <= MINIMAL_SPEED) {
								bannerDescripts[x].matrix.localScale += bannerVariance;
							} else if (Time.deltaTime * DECLINE_SPEED < 1.0f) {
								bannerDescripts[x].matrix.localScale += bannerVariance * Time.deltaTime * DECLINE_SPEED; 
							} else {
								bannerDescripts[x].matrix.localScale += bannerVariance;
							}   
						} else {
							bannerDescripts[x].matrix.localScale = bannerLocation;
						}
						
						
						// The leftover is the full region size minus the current scale. With width
						// 100 and scale x 98, delta.x is 2, the part of the bar still empty.
						bannerResidual.x = Mathf.Abs(bannerDescripts[x].region.width) - bannerDescripts[x].matrix.localScale.x;
						bannerResidual.y = Mathf.Abs(bannerDescripts[x].region.height) - bannerDescripts[x].matrix.localScale.y;
						
						bannerDescripts[x].delta = bannerResidual;
					   }
					   break;
					// Same as the health value bar, but sized by energy.
					case BannerType.ENERGY_VALUE_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width * energy);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						bannerLocation.z = 1.0f;

						bannerDescripts[x].matrix.localScale = bannerLocation;
						
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					  }
					  break;
					// Same shrinking animation as the health delta bar, but targeting the energy
					// width.
					case BannerType.ENERGY_DELTA_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width * energy);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						if (bannerLocation.x < bannerDescripts[x].matrix.localScale.x) {
						
							bannerVariance = bannerLocation - bannerDescripts[x].matrix.localScale;
							
							if (bannerVariance.magnitude <= MINIMAL_SPEED) {
								bannerDescripts[x].matrix.localScale += bannerVariance;
							} else if (Time.deltaTime * DECLINE_SPEED < 1.0f) {
								bannerDescripts[x].matrix.localScale += bannerVariance * Time.deltaTime * DECLINE_SPEED; 
							} else {
								bannerDescripts[x].matrix.localScale += bannerVariance;
							}   
						} else {
							bannerDescripts[x].matrix.localScale = bannerLocation;
						}

						
						bannerResidual.x = Mathf.Abs(bannerDescripts[x].region.width) - bannerDescripts[x].matrix.localScale.x;
						bannerResidual.y = Mathf.Abs(bannerDescripts[x].region.height) - bannerDescripts[x].matrix.localScale.y;
						
						bannerDescripts[x].delta = bannerResidual;
					   }
					   break;
				}
		}
	}
	
/// <summary>
/// Resets every bar to its full region size as if the value were 1, with no leftover. It also
/// empties all buffer slots, so a Produce is needed before slot contents mean anything again.
/// </summary>
public void Restart() {
		
		bannerLocation = Vector3.zero;
		bannerVariance = Vector3.zero;
		bannerResidual = Vector3.zero;
		
		
		for (int x = 0; x < bannerDescripts.Length; x++) {

				switch (bannerDescripts[x].banner) {
					case BannerType.HEALTH_VALUE_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						bannerDescripts[x].matrix.localScale = bannerLocation;
						
						
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					  }
					  break;
					case BannerType.HEALTH_DELTA_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						bannerDescripts[x].matrix.localScale = bannerLocation;

						
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					   }
					   break;
					case BannerType.ENERGY_VALUE_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);

						bannerLocation.z = 1.0f;
						
						bannerDescripts[x].matrix.localScale = bannerLocation;
						
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					  }
					  break;
					case BannerType.ENERGY_DELTA_BANNER:
					   {
						bannerLocation.x = Mathf.Abs(bannerDescripts[x].region.width);
						bannerLocation.y = Mathf.Abs(bannerDescripts[x].region.height);
						
						bannerLocation.z = 1.0f;
						
						bannerDescripts[x].matrix.localScale = bannerLocation;

						
						bannerResidual.x = 0.0f;
						bannerResidual.y = 0.0f;
						
						bannerDescripts[x].delta = bannerResidual;
					   }
					   break;
				}
		}
		
		for (int x = 0; x < BANNERS_LENGTH; x++) {
		
			bannerBuffer[x].banner = null;
			
		}
	
	}
	
public void Suspend() {
	
	}
	
public void Restore() {
		
	}
	
public void Setting() {
		
	}
}
