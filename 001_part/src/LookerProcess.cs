/*
 * Drives a camera between framing presets, where each LookerDescript gives the direction,
 * distance, field of view and duration of one shot, and Process eases the camera toward the active
 * preset every frame. Prepare must run first to find the camera, the presets and the tremor,
 * wobble and player components under one named object. Restart then seeds the two-slot history
 * from the camera pose, and a Produce call must install a preset before Process runs. Process
 * picks a new preset when a player dies, when fresh player actions match a preset, or when the
 * current preset times out, and it mixes offsets from the tremor and wobble components into the
 * result.
 */
using UnityEngine;

public class LookerProcess : MonoBehaviour
{
	/// <summary>
	/// Slot 0 of lookerBuffer holds the preset that was active before the current one; slot 1 holds
	/// the current preset that Process steers the camera toward.
	/// </summary>
	public const int LOOKERS_STARTS = 0;
	public const int LOOKERS_LATEST = 1;
	public const int LOOKERS_LENGTH = 2;
	/// <summary>
	/// Threshold on the remaining angle, offset or range: at or below it the whole remainder is
	/// applied in one step instead of a fraction, so easing finishes instead of shrinking forever.
	/// </summary>
	public const float MINIMAL_SPEED = 0.0001f;
	/// <summary>
	/// Selection weight that each candidate preset adds to the running ratio in Process.
	/// </summary>
	public const float MAXIMAL_RATIO = 1.0f;
	/// <summary>
	/// Weight taken off a candidate for each slot index at which it is found in lookerBuffer.
	/// </summary>
	public const float MINIMAL_RATIO = 0.5f;
	protected float rangeVariance = 0.0f;
	protected float sinAngle = 0.0f;
	protected float cosAngle = 0.0f;
	/// <summary>
	/// Set once a player's health reaches zero; it locks the death preset in until Restart and
	/// keeps Process running while paused.
	/// </summary>
	protected bool playerState = false;
	/// <summary>
	/// Highest holder value among the candidates matched in the current selection pass; presets
	/// below it are skipped.
	/// </summary>
	protected float lookerLevel = 0.0f;
	/// <summary>
	/// Running sum of candidate weights; each candidate's ratio is the sum as it stood before its
	/// own weight was added.
	/// </summary>
	protected float lookerRatio = 0.0f;
	protected float properSpeed = 0.0f;
	/// <summary>
	/// Real seconds between Process calls, taken from realtimeSinceStartup so easing ignores
	/// Time.timeScale; properLater keeps the time of the previous call.
	/// </summary>
	protected float properDelta = 0.0f;
	protected float properLater = 0.0f;
	/// <summary>
	/// Cached from the vibration setting by Restart and Setting.
	/// </summary>
	protected bool accessVibro = false;
	protected Quaternion courseRotation = Quaternion.identity;
	protected Quaternion centerRotation = Quaternion.identity;
	/// <summary>
	/// Scratch vectors reused by every Process call: the turnments hold the remaining rotation as
	/// Euler angles, the movements hold the remaining offsets.
	/// </summary>
	protected Vector3 courseTurnment = Vector3.zero;
	protected Vector3 centerTurnment = Vector3.zero;
	protected Vector3 parentMovement = Vector3.zero;
	protected Vector3 targetMovement = Vector3.zero;
	/// <summary>
	/// Camera pose captured by Prepare and reapplied by Restart.
	/// </summary>
	protected Vector3 startPosition = Vector3.zero;
	protected Vector4 startRotation = Vector3.zero;
	protected Camera cameraInterface;
	protected Transform courseTransform;
	protected Transform cameraTransform;
	protected TremorProcess tremorProcess;
	protected WobbleProcess wobbleProcess;
	protected PlayerProcess playerProcess;
	public LookerUnit[] lookerBuffer;
	public TremorUnit[] tremorBuffer;
	public WobbleUnit[] wobbleBuffer;
	public PlayerUnit[] playerBuffer;
	/// <summary>
	/// Shared with PlayerProcess; Process reads each player's latest entry and sets adapt once a
	/// preset consumes that action, so one action triggers at most one preset.
	/// </summary>
	public ActionUnit[][] actionBuffer;
	public LookerDescript[] lookerDescripts;
	public TremorDescript[] tremorDescripts;
	public WobbleDescript[] wobbleDescripts;
	public PlayerDescript[] playerDescripts;
	public ActionDescript[][] actionDescripts;

	/// <summary>
	/// Every lookup uses the same named root, so the camera and all components must be its
	/// children. Tremor and wobble are prepared here but the player component is not, so its arrays
	/// must already exist when they are copied below.
	/// </summary>
	public void Prepare(string general)
	{
		this.cameraTransform = GameObject.Find(general).GetComponentInChildren<Camera>().GetComponent<Transform>();
		this.cameraInterface = GameObject.Find(general).GetComponentInChildren<Camera>();
		this.lookerDescripts = GameObject.Find(general).GetComponentsInChildren<LookerDescript>();
		for(int i = 0; i < this.lookerDescripts.Length; i++)
			this.lookerDescripts[i].Prepare();
		this.lookerBuffer = new LookerUnit[LOOKERS_LENGTH];
		for(int i = 0; i < LOOKERS_LENGTH; i++) this.lookerBuffer[i] = new LookerUnit();
		// Bubble sort by holder, highest first, so the selection pass in Process meets higher
		// presets before lower ones and can skip the rest by lookerLevel; equal holders keep their
		// scene order.
		for(int j = this.lookerDescripts.Length-1; j > 0; j--)
			for(int i = 0; i < j; i++)
				if(this.lookerDescripts[i].holder < this.lookerDescripts[i+1].holder)
				{
					LookerDescript swap = this.lookerDescripts[i];
					this.lookerDescripts[i] = this.lookerDescripts[i+1];
					this.lookerDescripts[i+1] = swap;
				}
		this.tremorProcess = GameObject.Find(general).GetComponentInChildren<TremorProcess>();
		this.wobbleProcess = GameObject.Find(general).GetComponentInChildren<WobbleProcess>();
		this.playerProcess = GameObject.Find(general).GetComponentInChildren<PlayerProcess>();
		this.tremorProcess.Prepare(general);
		this.wobbleProcess.Prepare(general);
		// These are shared array references, so later changes made by the other components show up
		// here without copying.
		this.tremorDescripts = this.tremorProcess.tremorDescripts;
		this.wobbleDescripts = this.wobbleProcess.wobbleDescripts;
		this.playerDescripts = this.playerProcess.playerDescripts;
		this.actionDescripts = this.playerProcess.actionDescripts;
		this.tremorBuffer = this.tremorProcess.tremorBuffer;
		this.wobbleBuffer = this.wobbleProcess.wobbleBuffer;
		this.playerBuffer = this.playerProcess.playerBuffer;
		this.actionBuffer = this.playerProcess.actionBuffer;
		this.startPosition = this.cameraTransform.position;
		this.startRotation = this.cameraTransform.rotation.eulerAngles;
		this.useGUILayout = false;
	}

	/// <summary>
	/// Installs a preset in the current slot. With latest false the current slot first moves to
	/// slot 0, so the new preset eases from where the camera was; with latest true nothing shifts
	/// and slot 0's state is copied. Field of view is twice angle, so 30 gives 60 degrees. index
	/// picks the binder whose rotation orients the course and must be within binders.
	/// </summary>
	public void Produce(LookerDescript looker, bool latest, int index)
	{
		this.tremorProcess.Produce(looker.tremor, latest);
		this.wobbleProcess.Produce(looker.wobble, latest);
		if(!latest) for(int i = 0; i < LOOKERS_LENGTH-1; i++)
			this.lookerBuffer[i] = this.lookerBuffer[i+1];
		this.lookerBuffer[LOOKERS_LATEST].looker = looker;
		this.lookerBuffer[LOOKERS_LATEST].course = this.lookerBuffer[LOOKERS_STARTS].course;
		this.lookerBuffer[LOOKERS_LATEST].center = this.lookerBuffer[LOOKERS_STARTS].center;
		this.lookerBuffer[LOOKERS_LATEST].parent = this.lookerBuffer[LOOKERS_STARTS].parent;
		this.lookerBuffer[LOOKERS_LATEST].target = this.lookerBuffer[LOOKERS_STARTS].target;
		this.lookerBuffer[LOOKERS_LATEST].range = this.lookerBuffer[LOOKERS_STARTS].range;
		// The binder count is cached here and later divides the summed binder positions into a
		// mean.
		this.lookerBuffer[LOOKERS_LATEST].count = looker.binders.Length;
		// The timer starts now in real time; state false marks the preset as running until Process
		// sees its timer and both shakes finished.
		this.lookerBuffer[LOOKERS_LATEST].start = Time.realtimeSinceStartup;
		this.lookerBuffer[LOOKERS_LATEST].state = false;
		this.cameraInterface.fieldOfView = looker.angle * 2.0f;
		this.courseTransform = looker.binders[index];
		if(this.accessVibro && looker.vibro)
			Handheld.Vibrate();
	}

	/// <summary>
	/// Runs the first preset of that type in holder order; if no preset matches, nothing changes.
	/// </summary>
	public void Produce(LookerType looker, bool latest, int index)
	{
		for(int i = 0; i < this.lookerDescripts.Length; i++)
			if(this.lookerDescripts[i].looker == looker)
			{
				this.Produce(this.lookerDescripts[i], latest, index);
				break;
			}
	}

	/// <summary>
	/// Resets slot 0 only, or both slots when latest is true, to the camera's current pose: the
	/// course is -forward because it points from the target back to the camera, one unit away.
	/// state true lets Process choose a new preset.
	/// </summary>
	public void Discard(bool latest)
	{
		this.tremorProcess.Discard(latest);
		this.wobbleProcess.Discard(latest);
		for(int i = 0; i < (!latest ? LOOKERS_LATEST : LOOKERS_LENGTH); i++)
		{
			this.lookerBuffer[i].looker = null;
			this.lookerBuffer[i].course = -this.cameraTransform.forward;
			this.lookerBuffer[i].center = this.cameraTransform.up;
			this.lookerBuffer[i].parent = this.cameraTransform.position;
			this.lookerBuffer[i].target = this.cameraTransform.position+this.cameraTransform.forward;
			this.lookerBuffer[i].range = this.cameraInterface.orthographicSize;
			this.lookerBuffer[i].count = 0.0f;
			this.lookerBuffer[i].start = 0.0f;
			this.lookerBuffer[i].state = true;
		}
	}

	public void Process(bool pause)
	{
		// Delta is measured before the pause check, so the first frame after a pause does not
		// treat the whole pause as one step.
		this.properDelta = Time.realtimeSinceStartup-this.properLater;
		this.properLater = Time.realtimeSinceStartup;
		this.tremorProcess.Process(pause);
		this.wobbleProcess.Process(pause);
		// While paused the camera stays still, unless a player has died and the death shot must
		// keep playing.
		if(pause && !this.playerState)
			return;
		// The first dead player in playerDescripts order picks the death preset; once playerState
		// is set this loop is skipped, so the death preset is produced only once.
		for(int i = 0; !this.playerState && i < this.playerDescripts.Length; i++)
			if(this.playerDescripts[i].health <= 0.0f)
			{
				if(this.playerDescripts[i].player == PlayerType.NUMBER_1_PLAYER)
					this.Produce(LookerType.FINAL_DIE_1_LOOKER, false, LOOKERS_STARTS);
				else if(this.playerDescripts[i].player == PlayerType.NUMBER_2_PLAYER)
					this.Produce(LookerType.FINAL_DIE_2_LOOKER, false, LOOKERS_STARTS);
				this.playerState = true;
				break;
			}
		// Selection runs only after the current preset has finished. Example: three matched
		// candidates with no reductions get ratios 0, 1 and 2 and lookerRatio ends at 3; with
		// Random.value 0.5 the threshold is 1.5, and the backward scan picks the last candidate
		// whose ratio is at most 1.5, the second one.
		if(!this.playerState && this.lookerBuffer[LOOKERS_LATEST].state)
		{
			this.lookerLevel = 0.0f;
			this.lookerRatio = 0.0f;
			for(int i = 0; i < this.lookerDescripts.Length; i++)
			{
				this.lookerDescripts[i].state = false;
				if(this.lookerDescripts[i].holder < this.lookerLevel)
					continue;
				// An action counts only if it is a player's latest action and no preset has
				// consumed it yet; a match sets adapt, so the action is consumed even when the
				// preset turns out to be the current one.
				for(int j = 0; !this.lookerDescripts[i].state && j < this.lookerDescripts[i].actions.Length; j++)
					for(int k = 0; !this.lookerDescripts[i].state && k < this.actionBuffer.Length; k++)
						if(this.lookerDescripts[i].actions[j] == this.actionBuffer[k][ActionProcess.ACTIONS_LATEST].action.action && !this.actionBuffer[k][ActionProcess.ACTIONS_LATEST].adapt)
						{
							this.actionBuffer[k][ActionProcess.ACTIONS_LATEST].adapt = true;
							this.lookerDescripts[i].state = true;
							break;
						}
				if(!this.lookerDescripts[i].state)
					continue;
				this.lookerLevel = this.lookerDescripts[i].holder;
				// The current preset matches but is not a candidate; it still raises lookerLevel,
				// so lower presets stay out.
				if(this.lookerDescripts[i] == this.lookerBuffer[LOOKERS_LATEST].looker)
					this.lookerDescripts[i].state = false;
				else
				{
					this.lookerDescripts[i].ratio = this.lookerRatio;
					for(int j = LOOKERS_LATEST; j >= LOOKERS_STARTS; j--)
						if(this.lookerDescripts[i] == this.lookerBuffer[j].looker)
						{
							// A preset found at slot j gets a weight of 1.0 minus j times 0.5.
							this.lookerRatio -= j*LookerProcess.MINIMAL_RATIO;
							break;
						}
					this.lookerRatio += LookerProcess.MAXIMAL_RATIO;
				}
			}
			// With no candidates lookerRatio stays 0 and no preset has state set, so the scan
			// below produces nothing.
			this.lookerRatio *= Random.value;
			for(int i = this.lookerDescripts.Length-1; i >= 0; i--)
				if(this.lookerDescripts[i].state && this.lookerDescripts[i].ratio <= this.lookerRatio)
				{
					this.Produce(this.lookerDescripts[i], false, LOOKERS_STARTS);
					break;
				}
		}
		// A preset ends once its timer has passed in real time and both the tremor and wobble
		// report their latest entries finished. Looped presets rerun the first preset of their own
		// type, non-steady ones hand over to their sequel, and steady ones hold until selection
		// picks another.
		if(this.lookerBuffer[LOOKERS_LATEST].start+this.lookerBuffer[LOOKERS_LATEST].looker.timer <= Time.realtimeSinceStartup &&
			this.tremorBuffer[TremorProcess.TREMORS_LATEST].state && this.wobbleBuffer[WobbleProcess.WOBBLES_LATEST].state)
		{
			this.lookerBuffer[LOOKERS_LATEST].state = true;
			if(this.lookerBuffer[LOOKERS_LATEST].looker.looped)
				this.Produce(this.lookerBuffer[LOOKERS_LATEST].looker.looker, false, LOOKERS_STARTS);
			else if(!this.lookerBuffer[LOOKERS_LATEST].looker.steady)
				this.Produce(this.lookerBuffer[LOOKERS_LATEST].looker.sequel, false, LOOKERS_STARTS);
		}
		this.courseTurnment.x = this.centerTurnment.x = 0.0f;
		this.courseTurnment.y = this.centerTurnment.y = 0.0f;
		this.courseTurnment.z = this.centerTurnment.z = 0.0f;
		this.parentMovement.x = this.targetMovement.x = 0.0f;
		this.parentMovement.y = this.targetMovement.y = 0.0f;
		this.parentMovement.z = this.targetMovement.z = 0.0f;
		this.rangeVariance = 0.0f;
		// The desired course is the preset's course vector turned by the binder transform chosen
		// in Produce; the desired up is its center vector turned by the wobble rotation.
		this.courseRotation = this.courseTransform.rotation;
		this.centerRotation = Quaternion.Euler(this.wobbleBuffer[WobbleProcess.WOBBLES_LATEST].rotate);
		this.courseTurnment = this.courseRotation*this.lookerBuffer[LOOKERS_LATEST].looker.course;
		this.centerTurnment = this.centerRotation*this.lookerBuffer[LOOKERS_LATEST].looker.center;
		// FromToRotation gives the rotation still needed from the current vector to the desired
		// one; its Euler angles are wrapped into -180..180 so that scaling takes the short way
		// round, for example 350 becomes -10.
		this.courseRotation = Quaternion.FromToRotation(this.lookerBuffer[LOOKERS_LATEST].course, this.courseTurnment.normalized);
		this.centerRotation = Quaternion.FromToRotation(this.lookerBuffer[LOOKERS_LATEST].center, this.centerTurnment.normalized);
		this.courseTurnment = this.courseRotation.eulerAngles;
		this.centerTurnment = this.centerRotation.eulerAngles;
		this.courseTurnment.x = this.courseTurnment.x <= +180.0f ? this.courseTurnment.x : this.courseTurnment.x-360.0f;
		this.courseTurnment.y = this.courseTurnment.y <= +180.0f ? this.courseTurnment.y : this.courseTurnment.y-360.0f;
		this.courseTurnment.z = this.courseTurnment.z <= +180.0f ? this.courseTurnment.z : this.courseTurnment.z-360.0f;
		this.centerTurnment.x = this.centerTurnment.x <= +180.0f ? this.centerTurnment.x : this.centerTurnment.x-360.0f;
		this.centerTurnment.y = this.centerTurnment.y <= +180.0f ? this.centerTurnment.y : this.centerTurnment.y-360.0f;
		this.centerTurnment.z = this.centerTurnment.z <= +180.0f ? this.centerTurnment.z : this.centerTurnment.z-360.0f;
		// Turn speed is speed times delta, converted from radians to degrees. Example: speed 0.5
		// and delta 0.02 give 0.5*0.02*57.3 = 0.573, so 57.3 percent of the remaining turn is
		// applied this frame; at 1 or above, or for tiny remainders, the full turn is applied.
		this.properSpeed = this.lookerBuffer[LOOKERS_LATEST].looker.speed*this.properDelta*Mathf.Rad2Deg;
		if(this.courseTurnment.magnitude > LookerProcess.MINIMAL_SPEED && this.properSpeed < 1.0f)
			this.courseRotation = Quaternion.Euler(this.courseTurnment*this.properSpeed);
		else this.courseRotation = Quaternion.Euler(this.courseTurnment);
		if(this.centerTurnment.magnitude > LookerProcess.MINIMAL_SPEED && this.properSpeed < 1.0f)
			this.centerRotation = Quaternion.Euler(this.centerTurnment*this.properSpeed);
		else this.centerRotation = Quaternion.Euler(this.centerTurnment);
		this.lookerBuffer[LOOKERS_LATEST].course = (this.courseRotation*this.lookerBuffer[LOOKERS_LATEST].course).normalized;
		this.lookerBuffer[LOOKERS_LATEST].center = (this.centerRotation*this.lookerBuffer[LOOKERS_LATEST].center).normalized;
		// The target is the mean binder position plus the preset's and the tremor's target
		// offsets.
		for(int i = 0; i < this.lookerBuffer[LOOKERS_LATEST].looker.binders.Length; i++)
			this.targetMovement += this.lookerBuffer[LOOKERS_LATEST].looker.binders[i].position/this.lookerBuffer[LOOKERS_LATEST].count;
		this.targetMovement += this.lookerBuffer[LOOKERS_LATEST].looker.target;
		this.parentMovement += this.tremorBuffer[TremorProcess.TREMORS_LATEST].parent;
		this.targetMovement += this.tremorBuffer[TremorProcess.TREMORS_LATEST].target;
		// The distance is the farthest binder from the target times cot(inter), which is the
		// distance at which that binder sits inter degrees off the view axis. Example: a farthest
		// binder 2 units away gives 2 at inter 45 and about 3.46 at inter 30. inter must keep its
		// sine nonzero, and the preset's range is the minimum.
		for(int i = 0; i < this.lookerBuffer[LOOKERS_LATEST].looker.binders.Length; i++)
			if(this.rangeVariance < (this.targetMovement-this.lookerBuffer[LOOKERS_LATEST].looker.binders[i].position).magnitude)
				this.rangeVariance = (this.targetMovement-this.lookerBuffer[LOOKERS_LATEST].looker.binders[i].position).magnitude;
		this.sinAngle = Mathf.Sin(Mathf.Deg2Rad*this.lookerBuffer[LOOKERS_LATEST].looker.inter);
		this.cosAngle = Mathf.Cos(Mathf.Deg2Rad*this.lookerBuffer[LOOKERS_LATEST].looker.inter);
		this.rangeVariance *= this.cosAngle/this.sinAngle;
		if(this.rangeVariance < this.lookerBuffer[LOOKERS_LATEST].looker.range)
			this.rangeVariance = this.lookerBuffer[LOOKERS_LATEST].looker.range;
		// The camera goal is the target pushed back along course by that distance, plus the
		// preset's and the tremor's parent offsets; subtracting the current slot values turns the
		// goals into remaining moves.
		this.parentMovement += this.targetMovement+this.lookerBuffer[LOOKERS_LATEST].course*this.rangeVariance;
		this.parentMovement += this.lookerBuffer[LOOKERS_LATEST].looker.parent;
		this.parentMovement -= this.lookerBuffer[LOOKERS_LATEST].parent;
		this.targetMovement -= this.lookerBuffer[LOOKERS_LATEST].target;
		this.rangeVariance -= this.lookerBuffer[LOOKERS_LATEST].range;
		// Positions ease by speed times delta with no degree conversion, so speed 5 and delta 0.02
		// move 10 percent of the remaining offset.
		this.properSpeed = this.lookerBuffer[LOOKERS_LATEST].looker.speed*this.properDelta;
		if(this.parentMovement.magnitude > LookerProcess.MINIMAL_SPEED && this.properSpeed < 1.0f)
			this.lookerBuffer[LOOKERS_LATEST].parent += this.parentMovement*this.properSpeed;
		else this.lookerBuffer[LOOKERS_LATEST].parent += this.parentMovement;
		if(this.targetMovement.magnitude > LookerProcess.MINIMAL_SPEED && this.properSpeed < 1.0f)
			this.lookerBuffer[LOOKERS_LATEST].target += this.targetMovement*this.properSpeed;
		else this.lookerBuffer[LOOKERS_LATEST].target += this.targetMovement;
		if(Mathf.Abs(this.rangeVariance) > LookerProcess.MINIMAL_SPEED && this.properSpeed < 1.0f)
			this.lookerBuffer[LOOKERS_LATEST].range += this.rangeVariance*this.properSpeed;
		else this.lookerBuffer[LOOKERS_LATEST].range += this.rangeVariance;
		// LookAt uses center as the up vector, and the same range becomes the orthographic size,
		// so an orthographic camera zooms along with the framing distance.
		this.cameraTransform.position = this.lookerBuffer[LOOKERS_LATEST].parent;
		this.cameraTransform.LookAt(this.lookerBuffer[LOOKERS_LATEST].target, this.lookerBuffer[LOOKERS_LATEST].center);
		this.cameraInterface.orthographicSize = this.lookerBuffer[LOOKERS_LATEST].range;
	}

	/// <summary>
	/// Returns the camera to the pose saved by Prepare, clears the death latch and selection state,
	/// and seeds both slots from that pose as Discard(true) does. properLater is set to now so the
	/// first Process delta is small. The current slot is left without a preset, so Produce must run
	/// before Process.
	/// </summary>
	public void Restart()
	{
		this.tremorProcess.Restart();
		this.wobbleProcess.Restart();
		this.cameraTransform.position = this.startPosition;
		this.cameraTransform.rotation = Quaternion.Euler(this.startRotation);
		this.centerRotation = Quaternion.identity;
		this.parentMovement = Vector3.zero;
		this.targetMovement = Vector3.zero;
		this.rangeVariance = 0.0f;
		this.sinAngle = 0.0f;
		this.cosAngle = 0.0f;
		this.playerState = false;
		this.lookerLevel = 0.0f;
		this.lookerRatio = 0.0f;
		this.properSpeed = 0.0f;
		this.properDelta = 0.0f;
		this.properLater = Time.realtimeSinceStartup;
		this.accessVibro = EngineSetting.getVibroVolume() > 0.0f;
		for(int i = 0; i < this.lookerDescripts.Length; i++)
		{
			this.lookerDescripts[i].ratio = 0.0f;
			this.lookerDescripts[i].state = false;
		}
		for(int i = 0; i < LOOKERS_LENGTH; i++)
		{
			this.lookerBuffer[i].looker = null;
			this.lookerBuffer[i].course = -this.cameraTransform.forward;
			this.lookerBuffer[i].center = this.cameraTransform.up;
			this.lookerBuffer[i].parent = this.cameraTransform.position;
			this.lookerBuffer[i].target = this.cameraTransform.position+this.cameraTransform.forward;
			this.lookerBuffer[i].range = this.cameraInterface.orthographicSize;
			this.lookerBuffer[i].count = 0.0f;
			this.lookerBuffer[i].start = 0.0f;
			this.lookerBuffer[i].state = true;
		}
	}
	
	/// <summary>
	/// Clears the candidate flags and ratios on every preset; the buffer slots and the camera pose
	/// are kept.
	/// </summary>
	public void Suspend()
	{
		this.tremorProcess.Suspend();
		this.wobbleProcess.Suspend();
		for(int i = 0; i < this.lookerDescripts.Length; i++)
		{
			this.lookerDescripts[i].ratio = 0.0f;
			this.lookerDescripts[i].state = false;
		}
	}
	
	public void Restore()
	{
		this.tremorProcess.Restore();
		this.wobbleProcess.Restore();
	}
	
	/// <summary>
	/// Rereads the vibration setting so that a change applies without a Restart.
	/// </summary>
	public void Setting()
	{
		this.tremorProcess.Setting();
		this.wobbleProcess.Setting();
		this.accessVibro = EngineSetting.getVibroVolume() > 0.0f;
	}
}
