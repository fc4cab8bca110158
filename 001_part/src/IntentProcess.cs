/*****************************************************************************/
using UnityEngine;
using System;

/*****************************************************************************/
public class IntentProcess:MonoBehaviour
{
	/*************************************************************************/
	public const int INTENTS_STARTS=0;
	/// <summary>
	/// INTENTS_LATEST refers to INTENTS_LENGTH declared below it, which C# allows for constants.
	/// With a length of 5, the newest slot is index 4, and every read or write of the current
	/// intent goes through that slot.
	/// </summary>
	public const int INTENTS_LATEST=INTENTS_LENGTH-1;
	public const int INTENTS_LENGTH=5;

	public const float MAXIMAL_RATIO=1.0f;
	/// <summary>
	/// MINIMAL_RATIO is the threshold used at the end of Process: a steady action whose range falls
	/// below 0.2 while its speed is positive is replaced by its sequel. MAXIMAL_RATIO is not read
	/// in this class.
	/// </summary>
	public const float MINIMAL_RATIO=0.2f;

	/*************************************************************************/
	public IntentUnit[] intentBuffer;
	/// <summary>
	/// Prepare fills these four buffer fields and the three descriptor fields below by reading the
	/// sibling ActionProcess, ButtonProcess and MemberProcess. They therefore name the same array
	/// objects those components hold at that moment.
	/// </summary>
	public ActionUnit[] actionBuffer;
	public ButtonUnit[] buttonBuffer;
	public MemberUnit[] memberBuffer;

	/*************************************************************************/
	public IntentDescript[] intentDescripts;
	public ActionDescript[] actionDescripts;
	public ButtonDescript[] buttonDescripts;
	public MemberDescript[] memberDescripts;

	/*************************************************************************/
	protected int intentIndex;
	/// <summary>
	/// Produce sets intentTotal to the button count of the matched action, but only when index is
	/// 0. Process advances intentIndex one step per call until it reaches intentTotal-1.
	/// </summary>
	protected int intentTotal;
	protected ActionProcess actionProcess;
	protected ButtonProcess buttonProcess;
	protected MemberProcess memberProcess;

	/*************************************************************************/
	public void Prepare(string eigen)
	{
		// Prepare must run before any other method, because it allocates intentBuffer and fetches
		// the sibling processes. Only the siblings' array references are read here, so those
		// components must already have set their descriptor and buffer arrays.
		intentDescripts=GameObject.Find(eigen).GetComponentsInChildren<IntentDescript>();

		for(int index=0;index<intentDescripts.Length;index++)
		{
			intentDescripts[index].Prepare();
		}
		intentBuffer=new IntentUnit[INTENTS_LENGTH];

		for(int beg=0;beg<INTENTS_LENGTH;beg++)
		{
			intentBuffer[beg]=new IntentUnit();
		}
		// This bubble sort puts descriptors in descending holder order; for example, holders 1, 3,
		// 2 end as 3, 2, 1. Only strict less-than swaps, so equal holders keep their relative
		// order. Produce(IntentType,...) takes the first match, so among descriptors sharing an
		// intent, the one with the highest holder wins.
		for(int end=intentDescripts.Length-1;end>0;end--)
		{
			for(int col=0;col<end;col++)
			{
				if(intentDescripts[col].holder<intentDescripts[col+1].holder)
				{
					IntentDescript move=intentDescripts[col];

					intentDescripts[col]=intentDescripts[col+1];
					intentDescripts[col+1]=move;
				}
			}
		}

		actionProcess=GameObject.Find(eigen).GetComponentInChildren<ActionProcess>();
		buttonProcess=GameObject.Find(eigen).GetComponentInChildren<ButtonProcess>();
		memberProcess=GameObject.Find(eigen).GetComponentInChildren<MemberProcess>();

		if(actionProcess==null)
		{
			MonoBehaviour.print("aaaa");
		}
		actionDescripts=actionProcess.actionDescripts;
		buttonDescripts=buttonProcess.buttonDescripts;
		memberDescripts=memberProcess.memberDescripts;

		actionBuffer=actionProcess.actionBuffer;
		buttonBuffer=buttonProcess.buttonBuffer;
		memberBuffer=memberProcess.memberBuffer;

		useGUILayout=false;
	}

	/*************************************************************************/
	public void Produce(IntentDescript intent,bool latest,int index)
	{
		// A fresh intent (latest false, index 0) first shifts the history down one slot, dropping
		// slot 0, before the newest slot is overwritten. The continuation calls made from Process
		// pass latest true and skip this shift.
		if(!latest&&index==0)
		{
			for(int order=0;order<INTENTS_LATEST;order++)
			{
				intentBuffer[order]=intentBuffer[order+1];
			}
		}

		intentBuffer[INTENTS_LATEST].intent=intent;

		intentIndex=index;

		// The delay is computed only for index 0, so later steps keep the first value. It is the
		// action's timer plus scale × Random.value (0..1) plus the intent's own timer; for
		// example, 0.5 + 0.2×0.5 + 0.1 = 0.7 seconds. If no action descriptor matches,
		// intentTotal, start and timer keep their earlier values.
		for(int source=0;index==0&&source<actionDescripts.Length;source++)
		{
			if(actionDescripts[source].action==intent.action)
			{
				intentTotal=actionDescripts[source].buttons.Length;

				intentBuffer[INTENTS_LATEST].start=0.0f;
				intentBuffer[INTENTS_LATEST].timer=actionDescripts[source].timer;
				intentBuffer[INTENTS_LATEST].timer+=intent.scale*UnityEngine.Random.value;
				intentBuffer[INTENTS_LATEST].timer+=intent.timer;

				break;
			}
		}

		// Setting apply to false marks the newest slot as pending, so the next Process call
		// dispatches it.
		intentBuffer[INTENTS_LATEST].apply=false;
		intentBuffer[INTENTS_LATEST].state=false;
	}

	/*************************************************************************/
	public void Produce(IntentType intent,bool latest,int index)
	{
		// Only the first descriptor with this intent type is used. If none matches, nothing is
		// produced and the buffer is unchanged.
		for(int order=0;order<intentDescripts.Length;order++)
		{
			if(intentDescripts[order].intent==intent)
			{
				Produce(intentDescripts[order],latest,index);

				break;
			}
		}
	}

	/*************************************************************************/
	public void Discard(bool latest)
	{
		// With latest false, slots 0..3 are cleared and the newest is kept; with true, all five
		// are cleared. Cleared slots read as finished (apply and state true), so Process does not
		// dispatch them.
		for(int order=0;order<(!latest?INTENTS_LATEST:INTENTS_LENGTH);order++)
		{
			intentBuffer[order].intent=null;

			intentBuffer[order].start=0.0f;
			intentBuffer[order].timer=0.0f;

			intentBuffer[order].apply=true;
			intentBuffer[order].state=true;
		}
	}

	/*************************************************************************/
	public void Process()
	{
		// A pending intent is dispatched here, and an applied one waits out its timer. Afterwards,
		// a finished intent lets a steady action hand over to its sequel. The pending branch reads
		// intent.action without a null check; Discard and Restart always set apply to true when
		// they null a slot.
		if(!intentBuffer[INTENTS_LATEST].apply)
		{
			if(intentBuffer[INTENTS_LATEST].intent.action==ActionType.IDLE_STAND_ACTION)
			{
				if(actionBuffer[ActionProcess.ACTIONS_LATEST].action.action==ActionType.IDLE_STAND_ACTION)
				{
					intentBuffer[INTENTS_LATEST].start=Time.time;
					intentBuffer[INTENTS_LATEST].apply=true;
					intentBuffer[INTENTS_LATEST].state=false;
				}
				else
				{
					// Switching to idle replaces the running action with its sequel. The latest
					// member and button entries are discarded, and the intent counts as finished
					// at once, with no wait.
					actionProcess.Produce(actionBuffer[ActionProcess.ACTIONS_LATEST].action.sequel,false,0);

					memberProcess.Discard(true);
					buttonProcess.Discard(true);

					intentBuffer[INTENTS_LATEST].apply=true;
					intentBuffer[INTENTS_LATEST].state=true;
				}
			}
			else if(intentIndex<intentTotal-1)
			{
				// Multi-step intents advance one index per call. With intentTotal 3, the index
				// goes 0→1→2 over two calls, and only the third call reaches the action dispatch
				// below. Because the index is no longer 0, there is no shift and no new timer.
				Produce(intentBuffer[INTENTS_LATEST].intent,true,intentIndex+1);
			}
			else
			{
				for(int order=0;order<actionDescripts.Length;order++)
				{
					if(intentBuffer[INTENTS_LATEST].intent.action==actionDescripts[order].action)
					{
						// A running action with a higher holder is left alone, and the intent
						// counts as finished. The same action already running just starts the
						// wait. An equal holder on a non-punchy action is also left alone.
						// Otherwise the wanted action is produced and the wait starts. If no
						// descriptor matches, the slot stays pending and is retried on the next
						// call.
						if(actionBuffer[ActionProcess.ACTIONS_LATEST].action.holder>actionDescripts[order].holder)
						{
							intentBuffer[INTENTS_LATEST].start=Time.time;
							intentBuffer[INTENTS_LATEST].apply=true;
							intentBuffer[INTENTS_LATEST].state=true;

							break;
						}
						else if(actionBuffer[ActionProcess.ACTIONS_LATEST].action==actionDescripts[order])
						{
							intentBuffer[INTENTS_LATEST].start=Time.time;
							intentBuffer[INTENTS_LATEST].apply=true;
							intentBuffer[INTENTS_LATEST].state=false;

							break;
						}
						else if(actionBuffer[ActionProcess.ACTIONS_LATEST].action.holder==actionDescripts[order].holder
							&&!actionDescripts[order].punchy)
						{
							intentBuffer[INTENTS_LATEST].start=Time.time;
							intentBuffer[INTENTS_LATEST].apply=true;
							intentBuffer[INTENTS_LATEST].state=true;

							break;
						}
						else
						{
							actionProcess.Produce(actionDescripts[order],false,0);

							memberProcess.Discard(true);
							buttonProcess.Discard(true);

							intentBuffer[INTENTS_LATEST].start=Time.time;
							intentBuffer[INTENTS_LATEST].apply=true;
							intentBuffer[INTENTS_LATEST].state=false;

							break;
						}
					}
				}
			}
		}
		else if(!intentBuffer[INTENTS_LATEST].state
			&&intentBuffer[INTENTS_LATEST].start+intentBuffer[INTENTS_LATEST].timer<=Time.time)
		{
			// The wait ends once start + timer <= Time.time; for example, start 10.0 with timer
			// 0.7 finishes from 10.7 on.
			intentBuffer[INTENTS_LATEST].apply=true;
			intentBuffer[INTENTS_LATEST].state=true;
		}

		if(intentBuffer[INTENTS_LATEST].state)
		{
			if(actionBuffer[ActionProcess.ACTIONS_LATEST].action.steady)
			{
				actionProcess.Produce(actionBuffer[ActionProcess.ACTIONS_LATEST].action.sequel,false,0);

				memberProcess.Discard(true);
				buttonProcess.Discard(true);
			}
			intentBuffer[INTENTS_LATEST].apply=true;
			intentBuffer[INTENTS_LATEST].state=true;
		}
		// This check runs on every call, whatever state the intent is in.
		if(actionBuffer[ActionProcess.ACTIONS_LATEST].action.steady
			&&actionBuffer[ActionProcess.ACTIONS_LATEST].speed>0.0f
			&&actionBuffer[ActionProcess.ACTIONS_LATEST].range<MINIMAL_RATIO)
		{
			actionProcess.Produce(actionBuffer[ActionProcess.ACTIONS_LATEST].action.sequel,false,0);

			memberProcess.Discard(true);
			buttonProcess.Discard(true);

			intentBuffer[INTENTS_LATEST].apply=true;
			intentBuffer[INTENTS_LATEST].state=true;
		}
	}

	/*************************************************************************/
	public void Restart()
	{
		// Restart clears the step counters, every descriptor's ratio and state, and all five
		// buffer slots, in the same way as Discard(true).
		intentIndex=0;
		intentTotal=0;

		for(int order=0;order<intentDescripts.Length;order++)
		{
			intentDescripts[order].ratio=0.0f;
			intentDescripts[order].state=false;
		}
		for(int order=0;order<INTENTS_LENGTH;order++)
		{
			intentBuffer[order].intent=null;

			intentBuffer[order].start=0.0f;
			intentBuffer[order].timer=0.0f;

			intentBuffer[order].apply=true;
			intentBuffer[order].state=true;
		}
	}

	/*************************************************************************/
	public void Suspend()
	{
		// Suspend clears only each descriptor's ratio and state. The intent buffer, intentIndex
		// and intentTotal are left untouched.
		for(int order=0;order<intentDescripts.Length;order++)
		{
			intentDescripts[order].ratio=0.0f;
			intentDescripts[order].state=false;
		}
	}

	/*************************************************************************/
	public void Restore()
	{
	}

	/*************************************************************************/
	public void Setting()
	{
	}

	/*************************************************************************/
}
