/*
 * Runs the per-frame fight between players arranged in a ring, where each player's enemy is the
 * next player after sorting by descending player value. For every player it finds the seven child
 * sub-processes (regent, person, intent, action, button, banner, member) and mirrors their
 * descriptor arrays and buffers here as jagged arrays indexed by player. Call Prepare first, then
 * Restart, then Process each frame. Process charges energy for new actions, settles win and death,
 * advances the action and member processes, regenerates energy and lets the regent type choose the
 * next move. It then applies the hit, changing the enemy's health and the attacker's score once
 * per action.
 */
using System;

using UnityEngine;

public class PlayerProcess : MonoBehaviour
{
	/// <summary>
	/// Indexed by player slot. Restart fills each unit's player with the same PlayerDescript
	/// component as playerDescripts at that index, so writes through either one are seen by both.
	/// </summary>
	public PlayerUnit[] playerBuffer;
	public RegentUnit[][] regentBuffer;
	public PersonUnit[][] personBuffer;
	public IntentUnit[][] intentBuffer;
	public ActionUnit[][] actionBuffer;
	public ButtonUnit[][] buttonBuffer;
	public BannerUnit[][] bannerBuffer;
	public MemberUnit[][] memberBuffer;

	/// <summary>
	/// Sorted by descending player value in Prepare. Each inner array below is the sub-process's
	/// own array, stored by reference, so it reflects that sub-process's later changes.
	/// </summary>
	public PlayerDescript[] playerDescripts;
	public RegentDescript[][] regentDescripts;
	public PersonDescript[][] personDescripts;
	public IntentDescript[][] intentDescripts;
	public ActionDescript[][] actionDescripts;
	public ButtonDescript[][] buttonDescripts;
	public BannerDescript[][] bannerDescripts;
	public MemberDescript[][] memberDescripts;

 	/// <summary>
 	/// Scratch values shared by Process, Hominid, Machine and Trainer. They are overwritten before
 	/// use for each player, and Restart zeroes them.
 	/// </summary>
 	protected float regentSkill;
 	protected float personForce;
 	protected float healthRatio;
 	protected float energyRatio;
 	protected float actionPower;
 	protected float actionScore;
 	protected float actionScale;
 	protected float actionReach;
 	protected float actionTimer;
 	protected float actionRatio;
 	protected float intentLevel;
 	protected float intentRatio;

	/// <summary>
	/// One sub-process per player slot, found among that player's children in Prepare.
	/// </summary>
	protected RegentProcess[] regentProcesses;
	protected PersonProcess[] personProcesses;
	protected IntentProcess[] intentProcesses;
	protected ActionProcess[] actionProcesses;
	protected ButtonProcess[] buttonProcesses;
	protected BannerProcess[] bannerProcesses;
	protected MemberProcess[] memberProcesses;

	/// <summary>
	/// general is passed to the regent and person sub-processes. players names the scene object
	/// whose children hold the PlayerDescript components. If no object has that name, Find returns
	/// null and the call fails.
	/// </summary>
	public void Prepare (string general, string players)
	{
		// GameObject.Find searches by name, so the player set depends on the scene hierarchy and
		// not on anything passed in beyond that name.
		playerDescripts = GameObject.Find (players).GetComponentsInChildren<PlayerDescript> ();

		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			playerDescripts[compute].Prepare ();
		}

		// The units are created empty here. Their player reference, eigen and enemy are only set
		// in Restart, so Process must not run before Restart.
		playerBuffer = new PlayerUnit[playerDescripts.Length];

		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			playerBuffer[compute] = new PlayerUnit ();
		}

		// Bubble sort that swaps neighbours when the left player value is smaller, which leaves
		// the array in descending order. For example, values 1, 3, 2 become 3, 2, 1. Everything
		// indexed by player slot after this follows the sorted order.
		for (int lenght = playerDescripts.Length - 1; lenght > 0; lenght--)
		{
			for (int index = 0; index < lenght; index++)
			{
				if (playerDescripts[index].player < playerDescripts[index + 1].player)
				{
					PlayerDescript tempor = playerDescripts[index];
					playerDescripts[index] = playerDescripts[index + 1];
					playerDescripts[index + 1] = tempor;
				}
			}
		}

		regentProcesses = new RegentProcess[playerDescripts.Length];
		personProcesses = new PersonProcess[playerDescripts.Length];
		intentProcesses = new IntentProcess[playerDescripts.Length];
		actionProcesses = new ActionProcess[playerDescripts.Length];
		buttonProcesses = new ButtonProcess[playerDescripts.Length];
		bannerProcesses = new BannerProcess[playerDescripts.Length];
		memberProcesses = new MemberProcess[playerDescripts.Length];

		regentDescripts = new RegentDescript[playerDescripts.Length][];
		personDescripts = new PersonDescript[playerDescripts.Length][];
		intentDescripts = new IntentDescript[playerDescripts.Length][];
		actionDescripts = new ActionDescript[playerDescripts.Length][];
		buttonDescripts = new ButtonDescript[playerDescripts.Length][];
		bannerDescripts = new BannerDescript[playerDescripts.Length][];
		memberDescripts = new MemberDescript[playerDescripts.Length][];

		regentBuffer = new RegentUnit[playerDescripts.Length][];
		personBuffer = new PersonUnit[playerDescripts.Length][];
		intentBuffer = new IntentUnit[playerDescripts.Length][];
		actionBuffer = new ActionUnit[playerDescripts.Length][];
		buttonBuffer = new ButtonUnit[playerDescripts.Length][];
		bannerBuffer = new BannerUnit[playerDescripts.Length][];
		memberBuffer = new MemberUnit[playerDescripts.Length][];

		// Builds each slot's sub-processes after sorting, so slot i, its sub-processes and its
		// buffers all refer to the same player.
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			// The modulo wraps the last slot's enemy round to slot 0. With two players, each one
			// names the other as its enemy.
			string eigenName = playerDescripts[(compute + 0) % playerDescripts.Length].gameObject.name;
			string enemyName = playerDescripts[(compute + 1) % playerDescripts.Length].gameObject.name;

			regentProcesses[compute] = playerDescripts[compute].GetComponentInChildren<RegentProcess> ();
			personProcesses[compute] = playerDescripts[compute].GetComponentInChildren<PersonProcess> ();
			intentProcesses[compute] = playerDescripts[compute].GetComponentInChildren<IntentProcess> ();
			actionProcesses[compute] = playerDescripts[compute].GetComponentInChildren<ActionProcess> ();
			buttonProcesses[compute] = playerDescripts[compute].GetComponentInChildren<ButtonProcess> ();
			bannerProcesses[compute] = playerDescripts[compute].GetComponentInChildren<BannerProcess> ();
			memberProcesses[compute] = playerDescripts[compute].GetComponentInChildren<MemberProcess> ();

			// Regent and person are prepared with the shared general name. The others get the
			// player's own object name, and member and action also get the enemy's object name.
			regentProcesses[compute].Prepare (general);
			personProcesses[compute].Prepare (general);
				
			memberProcesses[compute].Prepare (eigenName, enemyName);
			bannerProcesses[compute].Prepare (eigenName);
			buttonProcesses[compute].Prepare (eigenName);
			actionProcesses[compute].Prepare (eigenName, enemyName);
			intentProcesses[compute].Prepare (eigenName);

			// Stores references to each sub-process's descriptor array. Nothing is copied, so the
			// Hominid and AI filters write their state and ratio flags straight into the
			// sub-process descriptors.
			regentDescripts[compute] = regentProcesses[compute].regentDescripts;
			personDescripts[compute] = personProcesses[compute].personDescripts;
			intentDescripts[compute] = intentProcesses[compute].intentDescripts;
			actionDescripts[compute] = actionProcesses[compute].actionDescripts;
			buttonDescripts[compute] = buttonProcesses[compute].buttonDescripts;
			bannerDescripts[compute] = bannerProcesses[compute].bannerDescripts;
			memberDescripts[compute] = memberProcesses[compute].memberDescripts;

			// Buffer references come from each sub-process after its Prepare, so those arrays must
			// already exist by then.
			regentBuffer[compute] = regentProcesses[compute].regentBuffer;
			personBuffer[compute] = personProcesses[compute].personBuffer;
			intentBuffer[compute] = intentProcesses[compute].intentBuffer;
			actionBuffer[compute] = actionProcesses[compute].actionBuffer;
			buttonBuffer[compute] = buttonProcesses[compute].buttonBuffer;
			bannerBuffer[compute] = bannerProcesses[compute].bannerBuffer;
			memberBuffer[compute] = memberProcesses[compute].memberBuffer;
		}

		// Turns off Unity's OnGUI layout pass for this component.
		this.useGUILayout = false;
	}

	/// <summary>
	/// One frame of combat. Banners update even when paused. Everything else is skipped while pause
	/// is true.
	/// </summary>
	public void Process (bool pause)
	{
		// Health and energy are shown as fractions of the current person's maximums. For example,
		// health 60 of 120 gives 0.5.
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			healthRatio = playerBuffer[compute].player.health / personBuffer[compute][+0].person.health;
			energyRatio = playerBuffer[compute].player.energy / personBuffer[compute][+0].person.energy;

			bannerProcesses[compute].Process (healthRatio, energyRatio);
		}

		// The !pause test sits in the loop condition, so pausing skips the whole combat pass.
		for (int compute = 0; !pause && compute < playerDescripts.Length; compute++)
		{
			int eigen = playerBuffer[+compute].eigen;
			int enemy = playerBuffer[+compute].enemy;

			// actionPower is scaled by the person's force here and reused below both as the energy
			// cost and as the base damage of this player's hit.
			actionPower = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.power;
			actionScore = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.score;

			actionPower *= personBuffer[eigen][0].person.force;

			// spent makes the energy cost and member arming happen once per produced action, not
			// once per frame.
			if (!actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].spent)
			{
				playerBuffer[eigen].player.energy -= actionPower;

				if (playerBuffer[eigen].player.energy <= 0.0f)
				{
					playerBuffer[eigen].player.energy = 0.0f;
				}

				// Arms members for the new action. A weapon member is ready if its type is in
				// weapons. A non-weapon member is ready if its type is in victims. Every other
				// member is reset to not ready.
				MemberType[] weapons = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.weapons;
				MemberType[] victims = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.victims;

				for (int index = 0; index < memberDescripts[eigen].Length; index++)
				{
					memberDescripts[eigen][index].ready = false;

					// The weapon flag sits in both loop conditions, so only one of the two
					// matching loops can run for a given member.
					for (int element = 0; element < weapons.Length && memberDescripts[eigen][index].weapon; element++)
					{
						if (memberDescripts[eigen][index].member == weapons[element])
						{
							memberDescripts[eigen][index].ready = true;
							break;
						}
					}

					for (int element = 0; element < victims.Length && !memberDescripts[eigen][index].weapon; element++)
					{
						if (memberDescripts[eigen][index].member == victims[element])
						{
							memberDescripts[eigen][index].ready = true;
							break;
						}
					}
				}

				actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].spent = true;
			}

			// Enemy down: an idle winner is switched to the win action first. Once the win
			// action's state and the enemy's state are both set and final has reached -1 or below,
			// the score is settled once, guarded by winner.
			if (playerBuffer[enemy].player.health <= 0.0f)
			{
				if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.action == ActionType.IDLE_STAND_ACTION)
				{
					actionProcesses[eigen].Produce (ActionType.FINAL_WIN_ACTION, false, 0);
				}
				else if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.action == ActionType.FINAL_WIN_ACTION)
				{
					if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].state && actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].state)
					{
						if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].final <= -1.0f && !playerBuffer[eigen].player.winner)
						{
							// Remaining health times person.multi, plus person.extra only when
							// health is exactly at maximum. The total is then multiplied by the
							// enemy regent's multi. For example, with scorer 100, health 50, multi
							// 2, no extra and enemy multi 1.5, the result is (100 + 100) × 1.5 =
							// 300.
							float healthScore = playerBuffer[eigen].player.health * personBuffer[eigen][0].person.multi;
							float extraScore = 0.0f;

							if (playerBuffer[eigen].player.health == personBuffer[eigen][0].person.health)
							{
								extraScore = personBuffer[eigen][0].person.extra;
							}

							playerBuffer[eigen].player.scorer += healthScore;
							playerBuffer[eigen].player.scorer += extraScore;

							playerBuffer[eigen].player.scorer *= regentBuffer[enemy][0].regent.multi;

							playerBuffer[eigen].player.winner = true;
						}
					}
				}
			}
			else if (playerBuffer[eigen].player.health > 0.0f)
			{
				// length counts how long the player has stayed alive while the enemy still stands.
				// The AI intent filter compares it with lengthPass.
				playerBuffer[eigen].player.length += Time.deltaTime;
			}

			// The action sub-process is told whether the enemy's current action has positive
			// power.
			actionProcesses[eigen].Process (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.power > 0.0f);

			// The hit window is open only while the current start and final values both exceed the
			// action descriptor's start and final. If either fails, or the action has no power,
			// members are discarded and the window is forced closed.
			bool evadeStart = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].start > actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.start;
			bool evadeFinal = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].final > actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.final;

			if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.power <= 0.0f || !evadeStart || !evadeFinal)
			{
				memberProcesses[eigen].Discard (true);
				evadeStart = false;
				evadeFinal = false;
			}

			// burst is cleared when the enemy is favoring and the enemy's descriptor for this
			// action's keeper has favor of at least 1. It is also cleared whenever the enemy's
			// action is immune. The result goes to the member process as soul.
			bool soul = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.burst;
			bool trail = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.trail;

			actionScale = actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.scale;

			if (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor > 0.0f)
			{
				if (soul)
				{
					// Looks up the keeper action in the enemy's own action list, because favor
					// comes from the defender's descriptor. If no entry matches, soul stays as
					// burst set it.
					for (int index = 0; index < actionDescripts[enemy].Length; index++)
					{
						if (actionDescripts[enemy][index].action == actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.keeper)
						{
							soul = actionDescripts[enemy][index].favor < 1.0f;
							break;
						}
					}
				}
			}

			if (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.immune)
			{
				if (soul)
				{
					soul = false;
				}
			}

			memberProcesses[eigen].Process (evadeStart && evadeFinal, actionScale, soul, trail);

			// Once either player is at zero health, energy regeneration, move choice and hit
			// resolution all stop for this player.
			if (playerBuffer[eigen].player.health <= 0.0f || playerBuffer[enemy].player.health <= 0.0f)
			{
				continue;
			}

			// Energy regenerates at person.repair per second and is capped at the person's maximum
			// energy.
			playerBuffer[eigen].player.energy += personBuffer[eigen][0].person.repair * Time.deltaTime;
			
			if (playerBuffer[eigen].player.energy > personBuffer[eigen][0].person.energy)
			{
				playerBuffer[eigen].player.energy = personBuffer[eigen][0].person.energy;
			}

			// Only these regent types choose moves. A player with any other regent type gets no
			// new input from this switch.
			switch (regentBuffer[eigen][0].regent.regent)
			{
				case RegentType.HOMINID_REGENT:
					Hominid (eigen, enemy);
					break;

				case RegentType.AI_EASY_REGENT:
				case RegentType.AI_MEAN_REGENT:
				case RegentType.AI_HARD_REGENT:
					Machine (eigen, enemy);
					break;

				case RegentType.TRAINER_REGENT:
					Trainer (eigen, enemy);
					break;
			}

			// A hit lands only when the enemy is not immune, the window is open, and the latest
			// member's state and spent flags are both false.
			if (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.immune || !evadeStart || !evadeFinal)
			{
				continue;
			}

			if (memberBuffer[eigen][MemberProcess.MEMBERS_LATEST].state)
			{
				continue;
			}

			if (memberBuffer[eigen][MemberProcess.MEMBERS_LATEST].spent)
			{
				continue;
			}

			// Both branches below are identical except for the reaction forced on the enemy. It is
			// the keeper action if the enemy is favoring, and the effect action otherwise.
			if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.power > 0.0f)
			{
				ActionType keep = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.keeper;
				ActionType hate = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.effect;

				// The enemy's action, button and member input is reset with Discard(false) so the
				// forced reaction replaces whatever it was doing.
				if (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor > 0.0f)
				{

					actionProcesses[enemy].Produce (keep, false, 0);
					actionProcesses[enemy].Discard (false);
					buttonProcesses[enemy].Discard (false);
					memberProcesses[enemy].Discard (false);

					// apply limits damage to once per attacking action, even if another member of
					// the same action qualifies later.
					if (!actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].apply)
					{
						// Damage is force-scaled power × (1 − enemy favor) × (1 − enemy armor) ×
						// attacker factor. For example, power 10 with force 1.5 gives 15. Favor
						// 0.5 takes it to 7.5, armor 0.2 to 6, and factor 1 leaves 6 health
						// removed. Score grows by score × factor.
						actionPower *= 1.0f - actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor;
						actionPower *= 1.0f - personBuffer[enemy][0].person.armor;

						playerBuffer[enemy].player.health -= actionPower * playerBuffer[eigen].player.factor;
						playerBuffer[eigen].player.scorer += actionScore * playerBuffer[eigen].player.factor;
					}

					memberBuffer[eigen][MemberProcess.MEMBERS_LATEST].spent = true;
					actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].apply = true;
				}
				else
				{
					// In this branch favor is zero or less, so the favor multiplier below is at
					// least 1.
					actionProcesses[enemy].Produce (hate, false, 0);
					actionProcesses[enemy].Discard (false);
					buttonProcesses[enemy].Discard (false);
					memberProcesses[enemy].Discard (false);

					if (!actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].apply)
					{
						actionPower *= 1.0f - actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor;
						actionPower *= 1.0f - personBuffer[enemy][0].person.armor;

						playerBuffer[enemy].player.health -= actionPower * playerBuffer[eigen].player.factor;
						playerBuffer[eigen].player.scorer += actionScore * playerBuffer[eigen].player.factor;
					}

					memberBuffer[eigen][MemberProcess.MEMBERS_LATEST].spent = true;
					actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].apply = true;
				}

				// Health is clamped to zero. The die action is produced only if the enemy is not
				// already in it, so it does not restart every frame.
				if (playerBuffer[enemy].player.health <= 0.0f)
				{
					playerBuffer[enemy].player.health = 0.0f;

					if (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.action != ActionType.FINAL_DIE_ACTION)
					{
						actionProcesses[enemy].Produce (ActionType.FINAL_DIE_ACTION, false, 0);
						actionProcesses[enemy].Discard (false);
						buttonProcesses[enemy].Discard (false);
						memberProcesses[enemy].Discard (false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Must run after Prepare and before Process. It resets every sub-process and produces the
	/// starting regent, person, idle action and idle intent for each player.
	/// </summary>
	public void Restart ()
	{
		regentSkill = 0.0f;
		personForce = 0.0f;
		healthRatio = 0.0f;
		energyRatio = 0.0f;
		actionPower = 0.0f;
		actionScore = 0.0f;
		actionScale = 0.0f;
		actionReach = 0.0f;
		actionTimer = 0.0f;
		actionRatio = 0.0f;
		intentLevel = 0.0f;
		intentRatio = 0.0f;

		// The person must be produced in this first loop because the second loop reads
		// personBuffer[...][0] for maximum health and energy.
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			regentProcesses[compute].Restart ();
			personProcesses[compute].Restart ();
			memberProcesses[compute].Restart ();
			bannerProcesses[compute].Restart ();
			buttonProcesses[compute].Restart ();
			actionProcesses[compute].Restart ();
			intentProcesses[compute].Restart ();

			regentProcesses[compute].Produce (playerDescripts[compute].regent, false);
			personProcesses[compute].Produce (playerDescripts[compute].person, false);
			actionProcesses[compute].Produce (ActionType.IDLE_STAND_ACTION, false, 0);
			intentProcesses[compute].Produce (IntentType.IDLE_STAND_SECURE, false, 0);
		}

		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			playerDescripts[compute].health = personBuffer[compute][+0].person.health;
			playerDescripts[compute].energy = personBuffer[compute][+0].person.energy;

			// Starting health and energy are the person's maximums scaled by per-player
			// multipliers from EnginePrepare, keyed by the player value.
			playerDescripts[compute].health *= EnginePrepare.getPlayerHealth (playerDescripts[compute].player);
			playerDescripts[compute].energy *= EnginePrepare.getPlayerEnergy (playerDescripts[compute].player);

			playerDescripts[compute].factor = EnginePrepare.getPlayerFactor (playerDescripts[compute].player);
			playerDescripts[compute].scorer = EnginePrepare.getPlayerScorer (playerDescripts[compute].player);
			playerDescripts[compute].length = EnginePrepare.getPlayerLength (playerDescripts[compute].player);
			playerDescripts[compute].winner = false;
		}

		// Because PlayerDescript is a component, player holds the same object as
		// playerDescripts[compute]. eigen is the slot itself, and enemy is the next slot, wrapping
		// to 0.
		for (int compute = 0; compute < playerBuffer.Length; compute++)
		{
			playerBuffer[compute].player = playerDescripts[compute];

			playerBuffer[compute].eigen = (compute + +0) % playerDescripts.Length;
			playerBuffer[compute].enemy = (compute + +1) % playerDescripts.Length;

			// start is the reference time for the AI decision interval in Machine and Trainer.
			playerBuffer[compute].start = Time.time;
		}
	}

	/// <summary>
	/// Forwards to all seven sub-processes of every player, in the same order Restart uses.
	/// </summary>
	public void Suspend ()
	{
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			regentProcesses[compute].Suspend ();
			personProcesses[compute].Suspend ();
			memberProcesses[compute].Suspend ();
			bannerProcesses[compute].Suspend ();
			buttonProcesses[compute].Suspend ();
			actionProcesses[compute].Suspend ();
			intentProcesses[compute].Suspend ();
		}
	}

	public void Restore ()
	{
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			regentProcesses[compute].Restore ();
			personProcesses[compute].Restore ();
			memberProcesses[compute].Restore ();
			bannerProcesses[compute].Restore ();
			buttonProcesses[compute].Restore ();
			actionProcesses[compute].Restore ();
			intentProcesses[compute].Restore ();
		}
	}

	public void Setting ()
	{
		for (int compute = 0; compute < playerDescripts.Length; compute++)
		{
			regentProcesses[compute].Setting ();
			personProcesses[compute].Setting ();
			memberProcesses[compute].Setting ();
			bannerProcesses[compute].Setting ();
			buttonProcesses[compute].Setting ();
			actionProcesses[compute].Setting ();
			intentProcesses[compute].Setting ();
		}
	}

	/// <summary>
	/// Human control. If the latest button press is still unused, it looks for an action whose
	/// button sequence matches the recent presses. Longer combos earlier in the list win outright,
	/// and the rest are picked by weighted chance.
	/// </summary>
	private void Hominid (int eigen, int enemy)
	{
		// PLAYER ACTION LOGICS

		playerDescripts[eigen].valid = actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.action;

		// Polls input before the latest button's state flag is read.
		buttonProcesses[eigen].Process ();

		// State true means the latest press has already been used, set at the end of this method.
		// In that case only a steady action may advance, to its sequel.
		if (buttonBuffer[eigen][ButtonProcess.BUTTONS_LATEST].state)
		{
			if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.steady)
			{
				actionProcesses[eigen].Produce (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.sequel, false, 0);
				memberProcesses[eigen].Discard (true);
			}
		}
		else // PLAYER ACTION INPUT
		{
			regentSkill = regentBuffer[eigen][0].regent.skill;
			personForce = personBuffer[eigen][0].person.force;

			actionRatio = 0.0f;

			// CALCULATE CHANCE

			for (int compute = 0; compute < actionDescripts[eigen].Length; compute++)
			{
				actionDescripts[eigen][compute].state = true;

				// An action is a candidate only if its holder is above the current action's. An
				// equal holder is also allowed when the action is punchy and differs from the
				// current one. It must also be affordable and have at least one button.
				if (actionDescripts[eigen][compute].holder < actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.holder)
				{
					actionDescripts[eigen][compute].state = false;
					continue;
				}

				if (actionDescripts[eigen][compute].holder == actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.holder)
				{
					if (actionDescripts[eigen][compute] == actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action) 
					{
						actionDescripts[eigen][compute].state = false;
						continue;
					}

					if (!actionDescripts[eigen][compute].punchy)
					{
						actionDescripts[eigen][compute].state = false;
						continue;
					}
				}

				if (actionDescripts[eigen][compute].power * personForce > playerBuffer[eigen].player.energy)
				{
					actionDescripts[eigen][compute].state = false;
					continue;
				}

				if (actionDescripts[eigen][compute].buttons.Length <= 0)
				{
					actionDescripts[eigen][compute].state = false;
					continue;
				}

				// Button sequences must have at most four entries. buttons[0] is checked against
				// buffer slot 3, buttons[1] against slot 2, and so on. For example, a two-button
				// action checks slots 2 and 3. A slot fails if it is empty, the button differs, or
				// its timer has reached 2.
				int length = actionDescripts[eigen][compute].buttons.Length;

				for (int element = 4 - length; element < 4; element++)
				{
					ButtonType buttonType = actionDescripts[eigen][compute].buttons[3 - element];

					if (buttonBuffer[eigen][element].button == null)
					{
						actionDescripts[eigen][compute].state = false;
						break;
					}

					if (buttonBuffer[eigen][element].button.button != buttonType)
					{
						actionDescripts[eigen][compute].state = false;
						break;
					}

					if (buttonBuffer[eigen][element].timer >= 2.0f)
					{
						actionDescripts[eigen][compute].state = false;
						break;
					}
				}

				if (!actionDescripts[eigen][compute].state)
				{
					continue;
				}

				// If any earlier action with a longer sequence also matched in this pass, it is
				// produced at once and the method returns. In that case the latest button is not
				// marked used here, but buttons are discarded.
				for (int element = compute - 1; element >= 0; element--)
				{
					if (actionDescripts[eigen][element].buttons.Length <= length)
					{
						continue;
					}

					if (!actionDescripts[eigen][element].state)
					{
						continue;
					}

					actionProcesses[eigen].Produce (actionDescripts[eigen][element], false, 0);
					memberProcesses[eigen].Discard (true);
					buttonProcesses[eigen].Discard (true);

					playerDescripts[eigen].input = actionDescripts[eigen][element].action;
					return;
				}

				// ratio records where this action's band starts in the running total. Each band is
				// 1 wide, minus 0.5 times the highest history slot (0 to 2) holding the same
				// action.
				actionDescripts[eigen][compute].ratio = actionRatio;

				// Example: candidates A, B and C, with B found in history slot 1. A's band runs 0
				// to 1, B's from 1 to 1.5, and C's from 1.5 to 2.5. The total of 2.5 is then
				// scaled by a random value.
				for (int index = 2; index >= 0; index--)
				{
					if (actionDescripts[eigen][compute] == actionBuffer[eigen][index].action)
					{
						actionRatio -= index * 0.5f;
						break;
					}
				}

				actionRatio += 1;
			}

			// RANDOMIZE BETWEEN STATES

			actionRatio *= UnityEngine.Random.value;

			// SWITCH ACTION BY CHANCE

			for (int compute = actionDescripts[eigen].Length - 1; compute >= 0; compute--)
			{
				// Scans backwards and picks the last candidate whose band start is at or below the
				// roll. For a roll of 1.2 in the example, C (starting at 1.5) is skipped and B is
				// chosen. The stale ratio of a rejected action is ignored because state is checked
				// first.
				if (!actionDescripts[eigen][compute].state)
				{
					continue;
				}

				if (actionDescripts[eigen][compute].ratio <= actionRatio)
				{
					actionProcesses[eigen].Produce (actionDescripts[eigen][compute], false, 0);

					// Single-button actions keep the button history so it can still complete a
					// longer combo later.
					if (actionDescripts[eigen][compute].buttons.Length > 1)
					{
						buttonProcesses[eigen].Discard (true);
					}

					memberProcesses[eigen].Discard (true);

					playerDescripts[eigen].input = actionDescripts[eigen][compute].action;
					break;
				}
			}
		}

		// Marks the latest press as used so the same press does not trigger another choice next
		// frame.
		buttonBuffer[eigen][ButtonProcess.BUTTONS_LATEST].state = true;
	}

	/// <summary>
	/// AI control. Every regent.timer seconds it filters the intent list against the fight
	/// situation and picks one by weighted chance, then advances the intent process.
	/// </summary>
	private void Machine (int eigen, int enemy)
	{
		// INTENT INPUT

		if (playerBuffer[eigen].start + regentBuffer[eigen][0].regent.timer <= Time.time)
		{
			playerBuffer[eigen].start = Time.time;

			// healthRatio here is the enemy's health fraction, while energyRatio is this player's
			// own. This differs from the banner values computed in Process.
			healthRatio = playerBuffer[enemy].player.health / personBuffer[enemy][0].person.health;
			energyRatio = playerBuffer[eigen].player.energy / personBuffer[eigen][0].person.energy;

			// skill minus a random value in 0 to 1. A negative result restricts the choice to
			// stupid intents, and a non-negative one excludes them. For example, skill 0.7 gives
			// stupid intents about a 30% chance per decision.
			regentSkill = regentBuffer[eigen][0].regent.skill - UnityEngine.Random.value;
			personForce = personBuffer[eigen][0].person.force;

			actionReach = actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach;
			actionTimer = actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].final;

			intentLevel = 0.0f;
			intentRatio = 0.0f;

			// With a negative roll and the latest intent's state flag false, no new intent is
			// chosen, but the intent process still advances below.
			if (regentSkill >= 0.0f || intentBuffer[eigen][IntentProcess.INTENTS_LATEST].state)
			{
				// CALCULATE CHANCE
	
				for (int intentIndex = 0; intentIndex < intentDescripts[eigen].Length; intentIndex++)
				{
					intentDescripts[eigen][intentIndex].state = false;

					if (regentSkill >= 0.0f && intentDescripts[eigen][intentIndex].stupid)
					{
						continue;
					}
	
					if (regentSkill < 0.0f && !intentDescripts[eigen][intentIndex].stupid)
					{
						continue;
					}
	
					// intentLevel rises to the holder of each accepted intent, so later entries
					// with a lower holder are skipped. For example, holders 1, 3, 2 in that order
					// accept 1 and 3, then reject 2.
					if (intentDescripts[eigen][intentIndex].holder < intentLevel)
					{
						continue;
					}
	
					// Intents with a holder no higher than the current intent's are allowed only
					// when the current intent's state flag is set.
					if (intentDescripts[eigen][intentIndex].holder <= intentBuffer[eigen][IntentProcess.INTENTS_LATEST].intent.holder)
					{
						if (!intentBuffer[eigen][IntentProcess.INTENTS_LATEST].state)
						{
							continue;
						}
					}
	
					// Only the first action descriptor of the intent's action type is checked. If
					// none matches, state stays false and the intent is dropped.
					for (int actionIndex = 0; actionIndex < actionDescripts[eigen].Length; actionIndex++)
					{
						if (intentDescripts[eigen][intentIndex].action != actionDescripts[eigen][actionIndex].action)
						{
							continue;
						}
	
						intentDescripts[eigen][intentIndex].state = true;
	
						// The intent's action must outrank the current action by holder unless the
						// player is idle. It must also be affordable, and any non-idle action
						// needs at least one button.
						if (actionDescripts[eigen][actionIndex].holder <= actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.holder)
						{
							if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.action != ActionType.IDLE_STAND_ACTION)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}
						}
	
						if (actionDescripts[eigen][actionIndex].power * personForce > playerBuffer[eigen].player.energy)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}
	
						if (actionDescripts[eigen][actionIndex].action != ActionType.IDLE_STAND_ACTION && actionDescripts[eigen][actionIndex].buttons.Length <= 0)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// lengthPass plus a random value must not exceed the time this player has
						// survived, so such intents unlock gradually as the fight goes on.
						if (intentDescripts[eigen][intentIndex].lengthPass + UnityEngine.Random.value > playerBuffer[eigen].player.length)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// healthSign × healthRatio must be at least healthRate times a random
						// value, and the same holds for energy. A negative sign can only pass when
						// rate × roll is also negative or the ratio is zero.
						if (intentDescripts[eigen][intentIndex].healthRate * UnityEngine.Random.value > intentDescripts[eigen][intentIndex].healthSign * healthRatio)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].energyRate * UnityEngine.Random.value > intentDescripts[eigen][intentIndex].energySign * energyRatio)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// Each min/max pair accepts the enemy's power, favor, reach and range only
						// when min < value ≤ max. For example, minPower 0 and maxPower 5 accept
						// power 3 but reject power 0.
						if (intentDescripts[eigen][intentIndex].minPower >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.power)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].maxPower < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.power)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].minFavor >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].maxFavor < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].minReach >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].maxReach < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].minRange >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].range)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].maxRange < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].range)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// slower rejects when the enemy's speed is below the negated x speed of
						// this player's action. faster rejects when it is above. The negation
						// compares opposing directions.
						if (intentDescripts[eigen][intentIndex].slower && (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].speed < -actionDescripts[eigen][actionIndex].speed.x))
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].faster && (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].speed > -actionDescripts[eigen][actionIndex].speed.x))
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// lubber rejects while this player's sides flag is set, honest rejects
						// against an immune enemy, and strike rejects when the enemy's reach
						// exceeds this action's scope.
						if (intentDescripts[eigen][intentIndex].lubber && actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].sides)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].honest && actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.immune)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						if (intentDescripts[eigen][intentIndex].strike && actionReach > actionDescripts[eigen][actionIndex].scope)
						{
							intentDescripts[eigen][intentIndex].state = false;
							break;
						}

						// All checks passed, so state stays true for this intent.
						break;
					}
	
					if (!intentDescripts[eigen][intentIndex].state)
					{
						continue;
					}
	
					// Same banding as the action choice, but each band is 1 + desire wide and is
					// reduced by 0.2 times the highest matching slot of the five-entry intent
					// history.
					intentLevel = intentDescripts[eigen][intentIndex].holder;
					intentDescripts[eigen][intentIndex].ratio = intentRatio;
	
					for (int index = 4; index >= 0; index--)
					{
						if (intentDescripts[eigen][intentIndex] == intentBuffer[eigen][index].intent)
						{
							intentRatio -= index * 0.2f;
							break;
						}
					}

					// Example: desire 0.5 with no history match widens this intent's band to 1.5.
					// A match in slot 4 would cut it to 0.7.
					intentRatio = intentRatio + 1 + intentDescripts[eigen][intentIndex].desire;
				}
	
				// RANDOMIZE BETWEEN STATES
	
				intentRatio *= UnityEngine.Random.value;
	
				// SWITCH STATE BY CHANCE
	
				for (int compute = intentDescripts[eigen].Length - 1; compute >= 0; compute--)
				{
					if (!intentDescripts[eigen][compute].state)
					{
						continue;
					}
	
					// Backward scan with the same rule as the action choice: the last accepted
					// intent whose band start is at or below the scaled roll is produced, and
					// pending button and member input is cleared.
					if (intentDescripts[eigen][compute].ratio <= intentRatio)
					{
						intentProcesses[eigen].Produce (intentDescripts[eigen][compute], false, 0);
						buttonProcesses[eigen].Discard (true);
						memberProcesses[eigen].Discard (true);
						break;
					}
				}
			}

			// Runs on every elapsed interval even when no new intent was chosen, so the current
			// intent keeps driving the player.
			intentProcesses[eigen].Process ();
		}
	}

	/// <summary>
	/// Training dummy. It regenerates both its own and its enemy's health toward their maximums,
	/// and it attacks with the Machine intent logic only while player.attack is set.
	/// </summary>
	private void Trainer (int eigen, int enemy)
	{
		// Writes through playerDescripts, which holds the same objects as
		// playerBuffer[...].player, so Process sees the restored health.
		if (playerDescripts[eigen].health < personBuffer[eigen][0].person.health)
		{
			playerDescripts[eigen].health += personBuffer[eigen][0].person.repair * Time.deltaTime;

			if (playerDescripts[eigen].health > personBuffer[eigen][0].person.health)
			{
				playerDescripts[eigen].health = personBuffer[eigen][0].person.health;
			}
		}

		// The opponent's health is regenerated too, at the opponent's own repair rate.
		if (playerDescripts[enemy].health < personBuffer[enemy][0].person.health)
		{
			playerDescripts[enemy].health += personBuffer[enemy][0].person.repair * Time.deltaTime;

			if (playerDescripts[enemy].health > personBuffer[enemy][0].person.health)
			{
				playerDescripts[enemy].health = personBuffer[enemy][0].person.health;
			}
		}

		// Without attack the trainer never picks intents and its intent process is not advanced
		// here.
		if (playerBuffer[eigen].player.attack)
		{
			// AI ACTION INPUT

			if (playerBuffer[eigen].start + regentBuffer[eigen][0].regent.timer <= Time.time)
			{
				// From here on it follows the same timing, filtering and weighted selection as
				// Machine.
				playerBuffer[eigen].start = Time.time;

				healthRatio = playerBuffer[enemy].player.health / personBuffer[enemy][0].person.health;
				energyRatio = playerBuffer[eigen].player.energy / personBuffer[eigen][0].person.energy;

				regentSkill = regentBuffer[eigen][0].regent.skill - UnityEngine.Random.value;
				personForce = personBuffer[eigen][0].person.force;

				actionReach = actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach;
				actionTimer = actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].final;

				intentLevel = 0.0f;
				intentRatio = 0.0f;

				if (regentSkill >= 0.0f || intentBuffer[eigen][IntentProcess.INTENTS_LATEST].state)
				{
					// CALCULATE CHANCE

					for (int intentIndex = 0; intentIndex < intentDescripts[eigen].Length; intentIndex++)
					{
						intentDescripts[eigen][intentIndex].state = false;

						if (regentSkill >= 0.0f && intentDescripts[eigen][intentIndex].stupid)
						{
							continue;
						}

						if (regentSkill < 0.0f && !intentDescripts[eigen][intentIndex].stupid)
						{
							continue;
						}

						if (intentDescripts[eigen][intentIndex].holder < intentLevel)
						{
							continue;
						}

						if (intentDescripts[eigen][intentIndex].holder <= intentBuffer[eigen][IntentProcess.INTENTS_LATEST].intent.holder)
						{
							if (!intentBuffer[eigen][IntentProcess.INTENTS_LATEST].state)
							{
								continue;
							}
						}

						for (int actionIndex = 0; actionIndex < actionDescripts[eigen].Length; actionIndex++)
						{
							if (intentDescripts[eigen][intentIndex].action != actionDescripts[eigen][actionIndex].action)
							{
								continue;
							}

							intentDescripts[eigen][intentIndex].state = true;

							if (actionDescripts[eigen][actionIndex].holder <= actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.holder)
							{
								if (actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].action.action != ActionType.IDLE_STAND_ACTION)
								{
									intentDescripts[eigen][intentIndex].state = false;
									break;
								}
							}

							if (actionDescripts[eigen][actionIndex].power * personForce > playerBuffer[eigen].player.energy)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (actionDescripts[eigen][actionIndex].action != ActionType.IDLE_STAND_ACTION && actionDescripts[eigen][actionIndex].buttons.Length <= 0)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].lengthPass + UnityEngine.Random.value > playerBuffer[eigen].player.length)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].healthRate * UnityEngine.Random.value > intentDescripts[eigen][intentIndex].healthSign * healthRatio)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].energyRate * UnityEngine.Random.value > intentDescripts[eigen][intentIndex].energySign * energyRatio)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].minPower >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.power)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].maxPower < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.power)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].minFavor >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].maxFavor < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.favor)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].minReach >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].maxReach < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].reach)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].minRange >= actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].range)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].maxRange < actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].range)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].slower && (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].speed < -actionDescripts[eigen][actionIndex].speed.x))
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].faster && (actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].speed > -actionDescripts[eigen][actionIndex].speed.x))
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].lubber && actionBuffer[eigen][ActionProcess.ACTIONS_LATEST].sides)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].honest && actionBuffer[enemy][ActionProcess.ACTIONS_LATEST].action.immune)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							if (intentDescripts[eigen][intentIndex].strike && actionReach > actionDescripts[eigen][actionIndex].scope)
							{
								intentDescripts[eigen][intentIndex].state = false;
								break;
							}

							break;
						}

						if (!intentDescripts[eigen][intentIndex].state)
						{
							continue;
						}

						intentLevel = intentDescripts[eigen][intentIndex].holder;
						intentDescripts[eigen][intentIndex].ratio = intentRatio;

						for (int index = 4; index >= 0; index--)
						{
							if (intentDescripts[eigen][intentIndex] == intentBuffer[eigen][index].intent)
							{
								intentRatio -= index * 0.2f;
								break;
							}
						}

						// The extra unary plus has no effect: this is the same 1 + desire band
						// width as in Machine.
						intentRatio = intentRatio + 1 + +intentDescripts[eigen][intentIndex].desire;
					}

					// RANDOMIZE BETWEEN STATES

					intentRatio *= UnityEngine.Random.value;

					// SWITCH STATE BY CHANCE

					for (int compute = intentDescripts[eigen].Length - 1; compute >= 0; compute--)
					{
						if (!intentDescripts[eigen][compute].state)
						{
							continue;
						}

						if (intentDescripts[eigen][compute].ratio <= intentRatio)
						{
							intentProcesses[eigen].Produce (intentDescripts[eigen][compute], false, 0);
							buttonProcesses[eigen].Discard (true);
							memberProcesses[eigen].Discard (true);
							break;
						}
					}
				}

				// As in Machine, this runs on each elapsed interval whether or not a new intent
				// was produced.
				intentProcesses[eigen].Process ();
			}
		}
	}
}
