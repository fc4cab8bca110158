/*
 * Fades scene landmarks that block the view from the camera to the current focus point, and
 * restores them once the view is clear. Prepare finds the camera, the landmarks and the
 * descriptors, and sorts the descriptors; Produce puts the active descriptor into the single
 * buffer slot. Process averages that descriptor's binder positions into a target, tests each
 * visible landmark's box axes against the camera, then blends colors and swaps shaders. Restart
 * clears the buffer and the timing state, so Produce must run again before Process.
 */
using UnityEngine;

public class HinderProcess : MonoBehaviour {
	
	public const int HINDERS_STARTS = 0;
	public const int HINDERS_LATEST = HINDERS_STARTS + 0;
	/// <summary>
	/// The buffer length works out to 1, so index 0 is both the first slot and the latest slot.
	/// </summary>
	public const int HINDERS_LENGTH = HINDERS_LATEST + 1;
	/// <summary>
	/// If the remaining color difference is smaller than this, the color jumps straight to its goal
	/// instead of blending.
	/// </summary>
	public const float MINIMAL_SPEED = 0.0001f;
    public const float MAXIMAL_RATIO = 1.0f;
    public const float MINIMAL_RATIO = 1.0f;

    public HinderUnit[] hinderBuffer;
	public HinderLandmark[] hinderLandmarks;
	public HinderDescript[] hinderDescripts;
	
	/// <summary>
	/// These are blend fractions for the current call: the descriptor's upper or under rate
	/// multiplied by the seconds that have passed.
	/// </summary>
	protected float properUpper;
	protected float properUnder;
	protected float properDelta;
	/// <summary>
	/// Holds the realtimeSinceStartup value from the previous Process call, so that properDelta
	/// ignores time scale and pauses.
	/// </summary>
	protected float properLater;
	
	protected Transform cameraTransform;

	protected Vector3 targetDirection = Vector3.zero;
	protected Vector3 cameraDirection = Vector3.zero;
	protected Vector3 borderDirection = Vector3.zero;
	protected Vector3 hinderPosition = Vector3.zero;
	protected Vector3 targetPosition = Vector3.zero;
	protected Vector3 cameraPosition = Vector3.zero;
	protected Vector3 borderPosition = Vector3.zero;
	protected Vector4 colorsVariance = Vector4.zero;

	public void Prepare(string general, string environ) {
		// Needs objects named general and environ, and general needs a Camera child; otherwise
		// Find or GetComponent fails with a null reference.
		cameraTransform = GameObject.Find(general).GetComponentInChildren<Camera>().GetComponent<Transform>();
		hinderLandmarks = GameObject.Find(environ).GetComponentsInChildren<HinderLandmark>();
		hinderDescripts = GameObject.Find(general).GetComponentsInChildren<HinderDescript>();
		for(int H=0; H<hinderLandmarks.Length; H++)
			hinderLandmarks[H].Prepare();
		for(int H=0; H<hinderDescripts.Length; H++)
			hinderDescripts[H].Prepare();
		hinderBuffer = new HinderUnit[HINDERS_LENGTH];
		for(int slot=0; slot<HINDERS_LENGTH; slot++) hinderBuffer[slot] = new HinderUnit();
		// Bubble sort by ascending hinder value; because it is stable, equal entries keep their
		// found order, and Produce(HinderType) picks the earliest of them.
		for(int L=hinderDescripts.Length-1; L>0; L--) {
			for(int R=0; R<L; R++) {
				if(hinderDescripts[R].hinder > hinderDescripts[R+1].hinder){
					HinderDescript temp = hinderDescripts[R];
					hinderDescripts[R] = hinderDescripts[R+1];
					hinderDescripts[R+1] = temp;
				}
			}
		}
		// Turns off the OnGUI layout pass for this component.
		useGUILayout = false;
	}
	
	public void Produce(HinderDescript hinder, bool latest) {
		// HINDERS_LATEST is 0, so this shift loop never runs and only slot 0's descriptor is
		// replaced.
		for(int slot=0; !latest && slot<HINDERS_LATEST; slot++)
			hinderBuffer[slot] = hinderBuffer[slot+1];
		hinderBuffer[HINDERS_LATEST].hinder = hinder;
	}
	
	public void Produce(HinderType hinder, bool latest) {
		// Linear search for the first descriptor of the given type; if none matches, the buffer is
		// left unchanged.
		for(int H=0; H<hinderDescripts.Length; H++) {
			if(hinderDescripts[H].hinder == hinder) {
				Produce(hinderDescripts[H], latest);
				break;
			}
		}
	}
	
	public void Discard(bool latest) {
		// If latest is true, every slot is cleared; if false, the loop bound is 0 and no slot is
		// cleared.
		for(int slot=0; slot<(latest?HINDERS_LENGTH:HINDERS_STARTS+0); slot++)
			hinderBuffer[slot].hinder = null;
	}
	
	public void Process(bool pause) {
		// Example: previous call at 10.00s and this call at 10.05s gives properDelta 0.05.
		properDelta = Time.realtimeSinceStartup - properLater; properLater = Time.realtimeSinceStartup;
		// Example: under rate 4 with delta 0.05 gives properUnder 0.2, so each call closes 20% of
		// the remaining color gap.
		properUpper = hinderBuffer[HINDERS_LATEST].hinder.upper*properDelta;
		properUnder = hinderBuffer[HINDERS_LATEST].hinder.under*properDelta;
		targetPosition.x = 0; targetPosition.y = 0; targetPosition.z = 0;
		// The target is the mean of the binder positions; the latest slot needs a descriptor with
		// at least one binder.
		for(int binder=0; binder<hinderBuffer[HINDERS_LATEST].hinder.binders.Length; binder++)
			targetPosition += hinderBuffer[HINDERS_LATEST].hinder.binders[binder].position;
		targetPosition /= hinderBuffer[HINDERS_LATEST].hinder.binders.Length;
		cameraPosition = cameraTransform.position;
		targetDirection = targetPosition-cameraPosition;
		for(int H=0; H<hinderLandmarks.Length; H++) {
			hinderLandmarks[H].conceal = false;
			if(hinderLandmarks[H].visible) {
				if(!hinderLandmarks[H].conceal) {
					// First test, along the landmark's local x axis: a segment from center minus
					// extent to center plus extent, rotated and then translated by the landmark
					// matrix.
					hinderPosition.x = hinderLandmarks[H].center.x-hinderLandmarks[H].extent.x;
					hinderPosition.y = hinderLandmarks[H].center.y;
					hinderPosition.z = hinderLandmarks[H].center.z;
					borderPosition.x = hinderLandmarks[H].center.x+hinderLandmarks[H].extent.x;
					borderPosition.y = hinderLandmarks[H].center.y;
					borderPosition.z = hinderLandmarks[H].center.z;
					hinderPosition = hinderLandmarks[H].matrix.rotation*hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.rotation*borderPosition;
					hinderPosition = hinderLandmarks[H].matrix.position+hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.position+borderPosition;
					borderDirection = borderPosition-hinderPosition;
					cameraDirection = cameraPosition-hinderPosition;
					float borderMagnitude = borderDirection.magnitude;
					borderDirection.Normalize();
					// The camera's projection onto the segment, clamped to [0, length]. Example:
					// length 4 and projection 5 give 4, which is the far end.
					float cameraIntersect = Vector3.Dot(borderDirection, cameraDirection);
					if(cameraIntersect>borderMagnitude) cameraIntersect = borderMagnitude;
					else if(cameraIntersect<0) cameraIntersect = 0;
					hinderPosition = hinderPosition+borderDirection*cameraIntersect;
					// The landmark counts as concealing if the target is farther from the camera
					// than the nearest point on the segment.
					if((targetPosition-cameraPosition).magnitude>(hinderPosition-cameraPosition).magnitude)
						hinderLandmarks[H].conceal = true;
				}
				// Second test, along local y, only if the x test found nothing.
				if(!hinderLandmarks[H].conceal) {
					hinderPosition.x = hinderLandmarks[H].center.x;
					hinderPosition.y = hinderLandmarks[H].center.y-hinderLandmarks[H].extent.y;
					hinderPosition.z = hinderLandmarks[H].center.z;
					borderPosition.x = hinderLandmarks[H].center.x;
					borderPosition.y = hinderLandmarks[H].center.y+hinderLandmarks[H].extent.y;
					borderPosition.z = hinderLandmarks[H].center.z;
					hinderPosition = hinderLandmarks[H].matrix.rotation*hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.rotation*borderPosition;
					hinderPosition = hinderLandmarks[H].matrix.position+hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.position+borderPosition;
					borderDirection = borderPosition-hinderPosition;
					cameraDirection = cameraPosition-hinderPosition;
					float borderMagnitude = borderDirection.magnitude;
					borderDirection.Normalize();
					float cameraIntersect = Vector3.Dot(borderDirection, cameraDirection);
					if(cameraIntersect>borderMagnitude) cameraIntersect = borderMagnitude;
					else if(cameraIntersect<0) cameraIntersect = 0;
					hinderPosition = hinderPosition+borderDirection*cameraIntersect;
					if((targetPosition-cameraPosition).magnitude>(hinderPosition-cameraPosition).magnitude)
						hinderLandmarks[H].conceal = true;
				}
				// Third test, along local z, with the same rule.
				if(!hinderLandmarks[H].conceal) {
					hinderPosition.x = hinderLandmarks[H].center.x;
					hinderPosition.y = hinderLandmarks[H].center.y;
					hinderPosition.z = hinderLandmarks[H].center.z-hinderLandmarks[H].extent.z;
					borderPosition.x = hinderLandmarks[H].center.x;
					borderPosition.y = hinderLandmarks[H].center.y;
					borderPosition.z = hinderLandmarks[H].center.z+hinderLandmarks[H].extent.z;
					hinderPosition = hinderLandmarks[H].matrix.rotation*hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.rotation*borderPosition;
					hinderPosition = hinderLandmarks[H].matrix.position+hinderPosition;
					borderPosition = hinderLandmarks[H].matrix.position+borderPosition;
					borderDirection = borderPosition-hinderPosition;
					cameraDirection = cameraPosition-hinderPosition;
					float borderMagnitude = borderDirection.magnitude;
					borderDirection.Normalize();
					float cameraIntersect = Vector3.Dot(borderDirection, cameraDirection);
					if(cameraIntersect>borderMagnitude) cameraIntersect = borderMagnitude;
					else if(cameraIntersect<0) cameraIntersect = 0;
					hinderPosition = hinderPosition+borderDirection*cameraIntersect;
					if((targetPosition-cameraPosition).magnitude>(hinderPosition-cameraPosition).magnitude)
						hinderLandmarks[H].conceal = true;
				}
				if (hinderLandmarks[H].conceal) {
					colorsVariance = hinderLandmarks[H].under-hinderLandmarks[H].colors;
					// Concealing landmarks fade toward their under color; if the gap is tiny or
					// the fraction reaches 1, the color jumps to under.
					if(colorsVariance.magnitude>MINIMAL_SPEED 
						&& properUnder<1) hinderLandmarks[H].colors = hinderLandmarks[H].colors+colorsVariance*properUnder;
					else hinderLandmarks[H].colors = hinderLandmarks[H].colors+colorsVariance;
					for(int M=0; M<hinderLandmarks[H].materials.Length; M++) {
						// While concealing, every material uses the blender shader.
						hinderLandmarks[H].materials[M].shader = hinderLandmarks[H].blender;
						hinderLandmarks[H].materials[M].SetColor("_Color", hinderLandmarks[H].colors);
					}
				}
			} else {
				// Landmarks that are not visible jump straight to upper and get back their own
				// shaders; shaders is indexed in parallel with materials.
				colorsVariance = hinderLandmarks[H].upper-hinderLandmarks[H].colors;
				hinderLandmarks[H].colors = hinderLandmarks[H].colors+colorsVariance;
				for(int M=0; M<hinderLandmarks[H].materials.Length; M++) {
					hinderLandmarks[H].materials[M].shader = hinderLandmarks[H].shaders[M];
					hinderLandmarks[H].materials[M].SetColor("_Color", hinderLandmarks[H].colors);
				}
			}
		}
		// This second pass runs only after every conceal flag has been set, so the linked-landmark
		// checks below see this call's results.
		for(int H=0; H<hinderLandmarks.Length; H++) {
			if(hinderLandmarks[H].visible && !hinderLandmarks[H].conceal) {
				colorsVariance = hinderLandmarks[H].upper-hinderLandmarks[H].colors;
				if(colorsVariance.magnitude>MINIMAL_SPEED
					&& properUpper<1) hinderLandmarks[H].colors = hinderLandmarks[H].colors+colorsVariance*properUpper;
				else hinderLandmarks[H].colors = hinderLandmarks[H].colors+colorsVariance;
				// If a linked landmark is visible and concealing, this one copies that landmark's
				// color, so the two fade together.
				for(int HH=0; HH<hinderLandmarks[H].hinders.Length; HH++)
					if(hinderLandmarks[H].hinders[HH].visible && hinderLandmarks[H].hinders[HH].conceal) {
					hinderLandmarks[H].colors = hinderLandmarks[H].hinders[HH].colors;
					break;
				}
				// Only once the color has reached upper are the original shaders put back; until
				// then the blender shader stays.
				if(hinderLandmarks[H].colors==hinderLandmarks[H].upper) {
					for(int M=0; M<hinderLandmarks[H].materials.Length; M++) {
						hinderLandmarks[H].materials[M].shader = hinderLandmarks[H].shaders[M];
						hinderLandmarks[H].materials[M].SetColor("_Color", hinderLandmarks[H].colors);
					}
				} else {
					for(int M=0; M<hinderLandmarks[H].materials.Length; M++) {
						hinderLandmarks[H].materials[M].shader = hinderLandmarks[H].blender;
						hinderLandmarks[H].materials[M].SetColor("_Color", hinderLandmarks[H].colors);
					}
				}
			}
		}
	}

	public void Restart() {
		cameraDirection = Vector3.zero;
		targetDirection = Vector3.zero;
		borderDirection = Vector3.zero;
		hinderPosition = Vector3.zero;
		cameraPosition = Vector3.zero;
		targetPosition = Vector3.zero;
		borderPosition = Vector3.zero;
		colorsVariance = Vector4.zero;
		properUpper = 0;
		properUnder = 0;
		properDelta = 0;
		// Starting properLater at the current time means the first Process delta is small instead
		// of the whole time since startup.
		properLater = Time.realtimeSinceStartup;
		for(int slot=0; slot<HINDERS_LENGTH; slot++)
			hinderBuffer[slot].hinder = null;
	}

	public void Suspend () {}
	public void Restore () {}
	public void Setting () {}
}
