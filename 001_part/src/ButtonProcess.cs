/*
 * Turns up to two screen touches into button presses and keeps a four-slot history of the most
 * recent presses. Prepare must run first: it collects the ButtonDescript components under a named
 * scene object, prepares each one, allocates the history and sorts the buttons so that larger
 * holder values come first. Process is called once per pass. It hit-tests touches against each
 * ready button's region, swaps the button's mesh between normal and pusher, and records new
 * presses in the newest history slot through Produce unless a higher-holder button is already
 * pressed. Each button's state carries whether it was pressed in the previous pass, which
 * separates a new press from a held one; Discard, Restart and Suspend clear the history, the press
 * flags or both.
 */
using UnityEngine;
using System;


public class ButtonProcess: MonoBehaviour
{

	public const int BUTTONS_STARTS = 0;

	public const int BUTTONS_LATEST = 3;

	public const int BUTTONS_LENGTH = 4;

	/// <summary>
	/// Caps how many touches Process examines for each button; touches past the second are ignored
	/// even when Input.touchCount is higher.
	/// </summary>
	public const int MAXIMAL_TOUCHES = 2;

	public const float MINIMAL_TIMER = 2.0f;

	public const float MAXIMAL_RATIO = 1.0f;

	public const float MINIMAL_RATIO = 0.25f;


	/// <summary>
	/// Four-slot press history; index BUTTONS_LATEST holds the newest entry, and Process only ever
	/// times or releases that slot.
	/// </summary>
	public ButtonUnit[] buttonBuffer;

	public ButtonDescript[] buttonDescripts;

	/// <summary>
	/// Scratch vectors reused for every touch; z is forced to 0, so only screen x and y reach the
	/// region test.
	/// </summary>
	protected Vector3 touchPosition = Vector2.zero;

	protected Vector3 touchRotation = Vector2.zero;


	public void Prepare(string eigen)
	{
		this.buttonDescripts = 
			GameObject.Find(eigen).GetComponentsInChildren<ButtonDescript>();

		for(int i = 0; i < this.buttonDescripts.Length; i++)
		{
			this.buttonDescripts[i].Prepare();
		}

		this.buttonBuffer = new ButtonUnit[BUTTONS_LENGTH];

		for(int i = 0; i < BUTTONS_LENGTH; i++)
		{
			this.buttonBuffer[i] = new ButtonUnit();
		}
		// Bubble sort into descending holder order. Process relies on this order so that its
		// holding scan can stop at the first button whose holder is not greater. For example,
		// holders 1, 3, 2 end up as 3, 2, 1.
		for(int i = this.buttonDescripts.Length - 1; i > 0; i--)
		{
			for(int k = 0; k < i; k++)
			{
				if(this.buttonDescripts[k].holder < this.buttonDescripts[k + 1].holder)
				{
					ButtonDescript exchanger = this.buttonDescripts[k];
					this.buttonDescripts[k] = this.buttonDescripts[k + 1];
					this.buttonDescripts[k + 1] = exchanger;
				}
			}
		}

		// Skips Unity's OnGUI layout pass for this component.
		this.useGUILayout = false;

	}


	public void Produce(ButtonDescript button, bool latest)
	{
		// A new press first assigns slots 1 to 3 into slots 0 to 2 and then rewrites the last
		// slot. With latest true, the last slot is overwritten in place, which restarts its clock.
		if(!latest)
		{
			for(int i = 0; i < BUTTONS_LATEST; i++)
			{
				this.buttonBuffer[i] = this.buttonBuffer[i + 1];
			}
		}

		this.buttonBuffer[BUTTONS_LATEST].button = button;
		this.buttonBuffer[BUTTONS_LATEST].start = Time.time;
		this.buttonBuffer[BUTTONS_LATEST].timer = 0.0f;
		// state false marks the entry as still held; Process sets it to true once the button stops
		// being touched, and Discard and Restart put true into emptied slots.
		this.buttonBuffer[BUTTONS_LATEST].state = false;
	}

	public void Produce(ButtonType button, bool latest)
	{
		// Takes the first descript of that type in sorted holder order; if none matches, nothing
		// is recorded.
		for(int i = 0; i < this.buttonDescripts.Length; i++)
		{
			if(this.buttonDescripts[i].button == button)
			{
				Produce(this.buttonDescripts[i], latest);

				return;
			}
		}
	}

	public void Discard(bool latest)
	{
		// latest false clears slots 0 to 2 and keeps the newest entry; latest true clears all
		// four.
		for(int i = 0; i < (!latest ? BUTTONS_LATEST : BUTTONS_LENGTH); i++)
		{
			this.buttonBuffer[i].button = null;
			this.buttonBuffer[i].start = 0.0f;
			this.buttonBuffer[i].timer = 0.0f;
			this.buttonBuffer[i].state = true;
		}
	}


	public void Process()
	{
		// The timer is the time elapsed since the newest entry's start.
		this.buttonBuffer[BUTTONS_LATEST].timer = 
			Time.time - this.buttonBuffer[BUTTONS_LATEST].start;

		for(int i = 0; i < this.buttonDescripts.Length; i++)
		{
			this.buttonDescripts[i].enter = false;
			this.buttonDescripts[i].click = false;

			// A button that is not ready keeps its previous state, because the assignment at the
			// end of the loop is not reached.
			if(!this.buttonDescripts[i].ready)	continue;

			if(this.buttonDescripts[i].filter != null && 
				this.buttonDescripts[i].normal != null)
			{
				this.buttonDescripts[i].filter.mesh = 
					this.buttonDescripts[i].normal;
			}

			for(int k = 0; k < Input.touchCount && k < MAXIMAL_TOUCHES; k++)
			{
				this.touchPosition.x = Input.touches[k].position.x;
				this.touchPosition.y = Input.touches[k].position.y;
				this.touchPosition.z = 0.0f;

				// For a rotated button, the touch is shifted to be relative to center, rotated,
				// and shifted back, so region itself can stay unrotated.
				if(this.buttonDescripts[i].rotate.magnitude > 0.0f)
				{
					this.touchPosition.x -= this.buttonDescripts[i].center.x;
					this.touchPosition.y -= this.buttonDescripts[i].center.y;
					this.touchPosition.z -= this.buttonDescripts[i].center.z;

					this.touchRotation = 
						this.buttonDescripts[i].rotation * this.touchPosition;

					this.touchPosition.x = 
						this.touchRotation.x + this.buttonDescripts[i].center.x;
					this.touchPosition.y = 
						this.touchRotation.y + this.buttonDescripts[i].center.y;
					this.touchPosition.z = 0.0f;
				}

				if(this.buttonDescripts[i].region.Contains(this.touchPosition))
				{
					this.buttonDescripts[i].enter = true;
					this.buttonDescripts[i].click = true;

					if(this.buttonDescripts[i].filter != null && 
						this.buttonDescripts[i].pusher != null)
					{
						this.buttonDescripts[i].filter.mesh = 
							this.buttonDescripts[i].pusher;
					}
				}
			}

			if(this.buttonDescripts[i].click)
			{
				bool holding = false;
				for(int k = 0; k < this.buttonDescripts.Length; k++)
				{
					// Scans only buttons whose holder exceeds this one's; after the descending
					// sort they all come first, and the loop stops at the first that does not.
					// Earlier buttons already carry this pass's state. For example, with holders
					// 3, 2, 1, checking holder 1 inspects 3 and 2.
					if(this.buttonDescripts[i].holder >= 
						this.buttonDescripts[k].holder)	break;
					if(this.buttonDescripts[k].state)
					{
						holding = true;
						break;
					}
				}
				// A press is recorded only in the pass where the touch begins (state is still
				// false from the last pass) and only while no higher-holder button is pressed. A
				// steady button that already owns the newest slot instead restarts that slot on
				// every pass it stays held.
				if(!this.buttonDescripts[i].state && !holding)
				{
					Produce(this.buttonDescripts[i], false);
				}
				else if(this.buttonBuffer[BUTTONS_LATEST].button == 
					this.buttonDescripts[i] && this.buttonDescripts[i].steady)
				{
					Produce(this.buttonDescripts[i], true);
				}
			}
			else if(this.buttonBuffer[BUTTONS_LATEST].button == 
				this.buttonDescripts[i])
			{
				// The touch has left the button that owns the newest slot, so that entry is marked
				// released.
				this.buttonBuffer[BUTTONS_LATEST].state = true;
			}
				
			// Kept for the next pass, where it separates a new press from a held one.
			this.buttonDescripts[i].state = this.buttonDescripts[i].click;
		}
	}


	public void Restart()
	{
		// Clears the press flags and every history slot, matching Discard(true) plus the descript
		// flags.
		this.touchPosition = Vector3.zero;
		this.touchRotation = Vector3.zero;

		for(int i = 0; i < this.buttonDescripts.Length; i++)
		{
			this.buttonDescripts[i].enter = false;
			this.buttonDescripts[i].click = false;
			this.buttonDescripts[i].state = false;
		}
		for(int i = 0; i < BUTTONS_LENGTH; i++)
		{
			this.buttonBuffer[i].button = null;
			this.buttonBuffer[i].start = 0.0f;
			this.buttonBuffer[i].timer = 0.0f;
			this.buttonBuffer[i].state = true;
		}
	}

	public void Suspend()
	{
		// Clears only the press flags and keeps the history, so the first touch after this counts
		// as a new press.
		for(int i = 0; i < this.buttonDescripts.Length; i++)
		{
			this.buttonDescripts[i].enter = false;
			this.buttonDescripts[i].click = false;
			this.buttonDescripts[i].state = false;
		}
	}

	public void Restore()
	{
	}

	public void Setting()
	{
	}

}
