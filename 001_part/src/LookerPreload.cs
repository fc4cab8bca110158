/*****************************************************************************/
using UnityEngine;

/*****************************************************************************/
public class LookerPreload:MonoBehaviour
{
	/*************************************************************************/
	protected LookerDescript lookersDescript;
	/// <summary>
	/// lookersDescript and lookersChildren are reused for each looker built in Preload, so
	/// afterwards they refer to the last one, looker_8.
	/// </summary>
	protected GameObject lookersForebear;
	protected GameObject lookersChildren;
	protected GameObject preloadForebear;
	protected GameObject processForebear;

	/*************************************************************************/
	protected TremorPreload tremorPreload;
	protected WobblePreload wobblePreload;

	protected TremorProcess tremorProcess;
	protected WobbleProcess wobbleProcess;

	/// <summary>
	/// memberDescripts[0] holds player_1's descriptors and memberDescripts[1] holds player_2's.
	/// They are used only to find each player's SPIN_NEUTER transform.
	/// </summary>
	protected MemberDescript[][] memberDescripts;

	/*************************************************************************/
	public void Preload()
	{
		// "0.General" must exist: GameObject.Find returns null when nothing matches, and reading
		// .transform on that null would throw.
		Transform preloadTransform=GameObject.Find("0.General").transform.Find("preload");
		Transform processTransform=GameObject.Find("0.General").transform.Find("process");

		preloadForebear=preloadTransform!=null?preloadTransform.gameObject:null;
		processForebear=processTransform!=null?processTransform.gameObject:null;

		// If either child is missing, both are created anew and placed at 0.General's origin. An
		// existing member of the pair is not reused in that case.
		if(preloadForebear==null||processForebear==null)
		{
			preloadForebear=new GameObject("preload");
			processForebear=new GameObject("process");

			// Both new containers go on EngineProcess.GENERAL_LAYER_INDEX, the same layer given to
			// every looker object and the lookers root below.
			preloadForebear.layer=EngineProcess.GENERAL_LAYER_INDEX;
			processForebear.layer=EngineProcess.GENERAL_LAYER_INDEX;

			preloadForebear.transform.parent=GameObject.Find("0.General").transform;
			processForebear.transform.parent=GameObject.Find("0.General").transform;

			preloadForebear.transform.localPosition=Vector3.zero;
			processForebear.transform.localPosition=Vector3.zero;
		}
		// AddComponent adds new components on each call, so running Preload twice leaves duplicate
		// Tremor and Wobble components on the same two objects.
		tremorPreload=preloadForebear.AddComponent<TremorPreload>();
		wobblePreload=preloadForebear.AddComponent<WobblePreload>();

		tremorProcess=processForebear.AddComponent<TremorProcess>();
		wobbleProcess=processForebear.AddComponent<WobbleProcess>();

		// Only the two preload components are run here; the process components are only added.
		tremorPreload.Preload();
		wobblePreload.Preload();

		memberDescripts=new MemberDescript[2][];
		// Exactly two players are looked up by name. If either object is missing, Find returns
		// null and GetComponentsInChildren would throw.
		memberDescripts[0]=GameObject.Find("player_1").GetComponentsInChildren<MemberDescript>();
		memberDescripts[1]=GameObject.Find("player_2").GetComponentsInChildren<MemberDescript>();

		// The lookers root is created at the world origin and attached to 0.General only at the
		// end of this method. Each child is given localPosition zero, so it sits exactly at the
		// root.
		lookersForebear=new GameObject("lookers");
		lookersChildren=new GameObject("looker_1");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_1 covers the widest action set, with no tremor and no wobble. Its sequel is
		// itself, and every later looker except the final ones falls back to it.
		lookersDescript.looker=LookerType.LESS_EFFECT_LOOKER;
		lookersDescript.sequel=LookerType.LESS_EFFECT_LOOKER;

		lookersDescript.tremor=TremorType.REPOSE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		// The array length of 18 must match the indices 00..17 written below; an index past 17
		// would throw.
		lookersDescript.actions=new ActionType[18];
		lookersDescript.actions[00]=ActionType.IDLE_STAND_ACTION;
		lookersDescript.actions[01]=ActionType.STEP_FORWARD_ACTION;
		lookersDescript.actions[02]=ActionType.STEP_BACK_ACTION;
		lookersDescript.actions[03]=ActionType.STEP_LEFT_ACTION;
		lookersDescript.actions[04]=ActionType.STEP_RIGHT_ACTION;
		lookersDescript.actions[05]=ActionType.HUCK_SINGLE_R_ACTION;
		lookersDescript.actions[06]=ActionType.HUCK_SINGLE_L_ACTION;
		lookersDescript.actions[07]=ActionType.KICK_SINGLE_R_ACTION;
		lookersDescript.actions[08]=ActionType.BLOCK_START_ACTION;
		lookersDescript.actions[09]=ActionType.BLOCK_JUMP_ACTION;
		lookersDescript.actions[10]=ActionType.BLOCK_STOP_ACTION;
		lookersDescript.actions[11]=ActionType.MEGA_COMBO_H_ACTION;
		lookersDescript.actions[12]=ActionType.MEGA_COMBO_K_ACTION;
		lookersDescript.actions[13]=ActionType.HUCK_DOUBLE_ACTION;
		lookersDescript.actions[14]=ActionType.KICK_DOUBLE_ACTION;
		lookersDescript.actions[15]=ActionType.KICK_UPPER_ACTION;
		lookersDescript.actions[16]=ActionType.KICK_UNDER_ACTION;
		lookersDescript.actions[17]=ActionType.STAND_UP_ACTION;

		// course and center are already unit axes here. LookerDescript.Prepare normalizes them in
		// any case.
		lookersDescript.course=new Vector3(1.0f,0.0f,0.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		// parent and target are vertical offsets of 0.25 and 0.85. looker_1 through looker_5 use
		// the same pair.
		lookersDescript.parent=new Vector3(0.00f,0.25f,0.00f);
		lookersDescript.target=new Vector3(0.00f,0.85f,0.00f);

		lookersDescript.looped=false;
		lookersDescript.steady=true;
		lookersDescript.vibro=false;

		// holder 0.0 is below the 0.01 floor that LookerDescript.Prepare applies. Prepare is not
		// called in this method, so the stored 0.0 remains until a later Prepare clamps it.
		// Holders step up across the lookers: 0.0, 0.1, 0.2, 0.3, then 0.4 for the four final
		// ones.
		lookersDescript.holder=0.0f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=5.0f;
		lookersDescript.timer=0.0f;

		// binders[0] takes player_1's SPIN_NEUTER transform and binders[1] takes player_2's. Only
		// the first match per player is taken, and a player without one leaves that slot null.
		lookersDescript.binders=new Transform[2];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[1]=memberDescripts[1][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_2");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_2 matches looker_1 except for its holder of 0.1, a feeble tremor, and a single
		// action, BLOCK_ENACT_ACTION. Its sequel is looker_1's type.
		lookersDescript.looker=LookerType.EASY_EFFECT_LOOKER;
		lookersDescript.sequel=LookerType.LESS_EFFECT_LOOKER;

		lookersDescript.tremor=TremorType.FEEBLE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[1];
		lookersDescript.actions[00]=ActionType.BLOCK_ENACT_ACTION;

		lookersDescript.course=new Vector3(1.0f,0.0f,0.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.00f,0.25f,0.00f);
		lookersDescript.target=new Vector3(0.00f,0.85f,0.00f);

		lookersDescript.looped=false;
		lookersDescript.steady=true;
		lookersDescript.vibro=false;

		// Like looker_1's 0.0, this holder is stored unclamped. Here it already lies inside
		// Prepare's 0.01..10 range.
		lookersDescript.holder=0.1f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=5.0f;
		lookersDescript.timer=0.0f;

		lookersDescript.binders=new Transform[2];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[1]=memberDescripts[1][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_3");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_3 answers REACTION_ACTION with a strong tremor, holder 0.2 and no wobble. It
		// otherwise repeats looker_2's settings and falls back to the LESS_EFFECT type.
		lookersDescript.looker=LookerType.MEAN_EFFECT_LOOKER;
		lookersDescript.sequel=LookerType.LESS_EFFECT_LOOKER;

		lookersDescript.tremor=TremorType.STRONG_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[1];
		lookersDescript.actions[00]=ActionType.REACTION_ACTION;

		lookersDescript.course=new Vector3(1.0f,0.0f,0.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.00f,0.25f,0.00f);
		lookersDescript.target=new Vector3(0.00f,0.85f,0.00f);

		lookersDescript.looped=false;
		lookersDescript.steady=true;
		lookersDescript.vibro=false;

		lookersDescript.holder=0.2f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=5.0f;
		lookersDescript.timer=0.0f;

		lookersDescript.binders=new Transform[2];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[1]=memberDescripts[1][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_4");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_4 covers the two falling actions. It combines a strong tremor with a feeble
		// wobble, is the first with vibro true, and has holder 0.3.
		lookersDescript.looker=LookerType.HARD_EFFECT_LOOKER;
		lookersDescript.sequel=LookerType.LESS_EFFECT_LOOKER;

		lookersDescript.tremor=TremorType.STRONG_TREMOR;
		lookersDescript.wobble=WobbleType.FEEBLE_WOBBLE;

		lookersDescript.actions=new ActionType[2];
		lookersDescript.actions[00]=ActionType.FALLING_BACK_ACTION;
		lookersDescript.actions[01]=ActionType.FALLING_SPOT_ACTION;

		lookersDescript.course=new Vector3(1.0f,0.0f,0.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.00f,0.25f,0.00f);
		lookersDescript.target=new Vector3(0.00f,0.85f,0.00f);

		lookersDescript.looped=false;
		lookersDescript.steady=true;
		lookersDescript.vibro=true;

		lookersDescript.holder=0.3f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=5.0f;
		lookersDescript.timer=0.0f;

		lookersDescript.binders=new Transform[2];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[1]=memberDescripts[1][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_5");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_5 and looker_6 form a crossed pair: FINAL_DIE_1 names FINAL_WIN_2 as its sequel
		// and binds only player_2, while FINAL_DIE_2 names FINAL_WIN_1 and binds only player_1.
		// Both have an empty action list, steady false, vibro true and timer 2.0.
		lookersDescript.looker=LookerType.FINAL_DIE_1_LOOKER;
		lookersDescript.sequel=LookerType.FINAL_WIN_2_LOOKER;

		lookersDescript.tremor=TremorType.REPOSE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[0];

		// course (1,0,1) is not a unit vector. Once LookerDescript.Prepare normalizes it, it
		// points halfway between x and z, at about (0.707,0,0.707).
		lookersDescript.course=new Vector3(1.0f,0.0f,1.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.000f,0.25f,0.000f);
		lookersDescript.target=new Vector3(0.000f,0.85f,0.000f);

		lookersDescript.looped=false;
		lookersDescript.steady=false;
		lookersDescript.vibro=true;

		lookersDescript.holder=0.4f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		// range 6.0 and speed 4.7 differ from the 5.5 and 5.0 used by the first four lookers;
		// looker_6 uses speed 2.5 instead.
		lookersDescript.range=6.0f;
		lookersDescript.speed=4.7f;
		lookersDescript.timer=2.0f;

		// Only one player is bound, so binders has a single slot, filled from player_2's
		// descriptors.
		lookersDescript.binders=new Transform[1];

		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[1][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_6");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		lookersDescript.looker=LookerType.FINAL_DIE_2_LOOKER;
		lookersDescript.sequel=LookerType.FINAL_WIN_1_LOOKER;

		lookersDescript.tremor=TremorType.REPOSE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[0];

		lookersDescript.course=new Vector3(1.0f,0.0f,1.0f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.000f,0.25f,0.000f);
		// The target height rises from 0.85 to 1.15 here and in looker_7 and looker_8, while
		// parent stays at 0.25.
		lookersDescript.target=new Vector3(0.000f,1.15f,0.000f);

		lookersDescript.looped=false;
		lookersDescript.steady=false;
		lookersDescript.vibro=true;

		lookersDescript.holder=0.4f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=6.0f;
		lookersDescript.speed=2.5f;
		lookersDescript.timer=2.0f;

		// The single slot here is filled from player_1's descriptors, the opposite player from
		// looker_5.
		lookersDescript.binders=new Transform[1];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_7");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_7 and looker_8 name themselves as their sequel and are the only looped lookers
		// built here. Both use speed 0.2, timer 5.0 and steady true; FINAL_WIN_1 binds player_1
		// and FINAL_WIN_2 binds player_2.
		lookersDescript.looker=LookerType.FINAL_WIN_1_LOOKER;
		lookersDescript.sequel=LookerType.FINAL_WIN_1_LOOKER;

		lookersDescript.tremor=TremorType.REPOSE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[0];

		// course (1,0,-0.5) has length about 1.118, so Prepare turns it into about
		// (0.894,0,-0.447).
		lookersDescript.course=new Vector3(1.0f,0.0f,-0.5f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.000f,0.25f,0.000f);
		lookersDescript.target=new Vector3(0.000f,1.15f,0.000f);

		lookersDescript.looped=true;
		lookersDescript.steady=true;
		lookersDescript.vibro=false;

		lookersDescript.holder=0.4f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=0.2f;
		lookersDescript.timer=5.0f;

		lookersDescript.binders=new Transform[1];

		for(int order=0;order<memberDescripts[0].Length;order++)
		{
			if(memberDescripts[0][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[0][order].matrix;

				break;
			}
		}
		lookersChildren=new GameObject("looker_8");
		lookersDescript=lookersChildren.AddComponent<LookerDescript>();

		lookersChildren.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersChildren.transform.parent=lookersForebear.transform;

		lookersChildren.transform.localPosition=Vector3.zero;

		// looker_8 repeats looker_7 value for value and differs only in its type and in binding
		// player_2's SPIN_NEUTER transform.
		lookersDescript.looker=LookerType.FINAL_WIN_2_LOOKER;
		lookersDescript.sequel=LookerType.FINAL_WIN_2_LOOKER;

		lookersDescript.tremor=TremorType.REPOSE_TREMOR;
		lookersDescript.wobble=WobbleType.REPOSE_WOBBLE;

		lookersDescript.actions=new ActionType[0];

		lookersDescript.course=new Vector3(1.0f,0.0f,-0.5f);
		lookersDescript.center=new Vector3(0.0f,1.0f,0.0f);

		lookersDescript.parent=new Vector3(0.000f,0.25f,0.000f);
		lookersDescript.target=new Vector3(0.000f,1.15f,0.000f);

		lookersDescript.looped=true;
		lookersDescript.steady=true;
		lookersDescript.vibro=false;

		lookersDescript.holder=0.4f;
		lookersDescript.inter=22.0f;
		lookersDescript.outer=3.0f;
		lookersDescript.range=5.5f;
		lookersDescript.speed=0.2f;
		lookersDescript.timer=5.0f;

		lookersDescript.binders=new Transform[1];

		for(int order=0;order<memberDescripts[1].Length;order++)
		{
			if(memberDescripts[1][order].member==MemberType.SPIN_NEUTER)
			{
				lookersDescript.binders[0]=memberDescripts[1][order].matrix;

				break;
			}
		}

		// The root is parented last. Setting transform.parent keeps the world position, so the
		// localPosition reset that follows is what moves the root to 0.General's origin; all eight
		// children move with it.
		lookersForebear.layer=EngineProcess.GENERAL_LAYER_INDEX;

		lookersForebear.transform.parent=GameObject.Find("0.General").transform;

		lookersForebear.transform.localPosition=Vector3.zero;

		useGUILayout=false;
	}

	/*************************************************************************/
}
