/*
 * Runs fights in the arenas and checks them through scene objects: scene, music and models per
 * level, the human's touch buttons, hits, blocks and reach, the machine's attacks, a knock-out and
 * its score bonus, and the camera and health bar. Arena builds a sparring Game with the enemy's
 * person set before the level loads. Player, Body and Gap read each fighter's PlayerDescript and
 * body position. ButtonAt turns a human button's drawn region into a touch point, and Press holds
 * that point down for some frames, so the fighters are moved by the same path a finger takes.
 * ResultTests reuses ButtonAt.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests
{
	/// <summary>
	/// The person is set in Sparring's extra action, which runs after the shared settings and
	/// before the level loads; PIN is the default.
	/// </summary>
	private static Game Arena(int level, RegentType enemy, PersonType person = PersonType.PIN_PERSON)
	{
		return Game.Sparring(level, enemy, () => EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, person));
	}

	private static PlayerDescript Player(int n) { return GameObject.Find("player_" + n).GetComponent<PlayerDescript>(); }

	/// <summary>
	/// The moving body is the child carrying the CharacterController, not the player_n root.
	/// </summary>
	private static Transform Body(int n) { return GameObject.Find("player_" + n).GetComponentInChildren<CharacterController>().transform; }

	/// <summary>
	/// Distance between the two bodies, which Close and the test helpers use to judge whether a
	/// punch can reach.
	/// </summary>
	private static float Gap() { return (Body(1).position - Body(2).position).magnitude; }

	// The human's on-screen button, where AspectProcess placed it, in draw-log pixels.
	internal static Vector2 ButtonAt(ButtonType type)
	{
		// The first of player 1's buttons of this type that is ready.
		ButtonDescript b = GameObject.Find("player_1").GetComponentsInChildren<ButtonDescript>().First(d => d.button == type && d.ready);
		// Middle of the button's region, in the region's own pixels.
		Vector3 at = new Vector3(b.region.x + b.region.width / 2, b.region.y + b.region.height / 2, 0f);
		// Only a turned button needs the inverse rotation; an unturned one is touched at its
		// middle as is.
		if (b.rotate.magnitude > 0f)
		{
			// ButtonProcess turns the touch about the center before testing the region.
			Vector3 c = new Vector3(b.center.x, b.center.y, 0f);
			// Inverse rotation about the center, so that ButtonProcess's turn brings the touch
			// back onto the region's middle.
			at = Quaternion.Inverse(b.rotation) * (at - c) + c;
		}
		// The y axis runs the other way between the region and the touch point, so it is flipped
		// against the screen height: a middle at y 100 on a 768-high screen is touched at 668.
		return new Vector2(at.x, UnityEngine.Screen.height - at.y);
	}

	internal static void Press(Game g, ButtonType type, int frames = 1)
	{
		Vector2 at = ButtonAt(type);
		// Down, hold for the given frames, then Up; the default is a one-frame press, and longer
		// holds keep a step going.
		g.Runner.Down(at.x, at.y);
		g.Wait(frames);
		g.Runner.Up();
	}

	// Past the 3, 2, 1, FIGHT countdown.
	private static void Start(Game g) { g.Wait(200); }

	private static void Close(Game g)
	{
		// Steps forward in five-frame presses until the bodies are within 1.3 or 60 presses have
		// been made, then lets the last step settle for 20 frames.
		for (int i = 0; i < 60 && Gap() > 1.3f; i++) Press(g, ButtonType.RIGHT_BUTTON, 5);
		g.Wait(20);
	}

	[Fact]
	public void EachArenaLoadsItsEnvireAndBothFighters()
	{
		// Level n loads arenas[n - 1], and both the scene name and the music clip carry that name.
		string[] arenas = { "china", "italy", "egypt", "australia", "usa", "russia" };
		for (int level = 1; level <= 6; level++)
		{
			using (Game g = Arena(level, RegentType.AI_HARD_REGENT, PersonType.KUCK_PERSON))
			{
				Start(g);
				Assert.Equal(arenas[level - 1], Application.loadedLevelName);
				// Channel 1 is the arena music and channel 2 a noise clip.
				AudioSource[] channels = GameObject.Find("0.General").GetComponentsInChildren<AudioSource>();
				Assert.Equal("music_" + arenas[level - 1], channels[1].clip.name);
				Assert.True(channels[1].isPlaying);
				Assert.StartsWith("noise_", channels[2].clip.name);
				Assert.Equal(PersonType.UNI_PERSON, Player(1).person);
				Assert.Equal(PersonType.KUCK_PERSON, Player(2).person);
				Assert.Equal(RegentType.AI_HARD_REGENT, Player(2).regent);
				// The enemy model is an instantiated copy, hence the (Clone) suffix that Unity
				// gives instantiated objects.
				Assert.Equal("kuck(Clone)", Player(2).model.name);
			}
		}
		// A separate game with ARCHY, checked without waiting for the countdown.
		using (Game g = Arena(1, RegentType.AI_HARD_REGENT, PersonType.ARCHY_PERSON))
		{
			// The middle foot victim sits on the hip, not on a hand.
			MemberDescript foot = GameObject.Find("player_2").GetComponentsInChildren<MemberDescript>().First(d => d.member == MemberType.FOOT_M_VICTIM);
			Assert.Equal("Archi_rig_hip_jnt", foot.target.name);
		}
	}

	[Fact]
	public void TheHumansButtonsStepPunchKickAndBlock()
	{
		using (Game g = Arena(1, RegentType.TRAINER_REGENT))
		{
			Start(g);
			// RIGHT steps forward, which must raise z by more than 0.2 in ten frames.
			float z = Body(1).position.z;
			Press(g, ButtonType.RIGHT_BUTTON, 10);
			Assert.Equal(ActionType.STEP_FORWARD_ACTION, Player(1).input);
			Assert.True(Body(1).position.z > z + 0.2f);
			z = Body(1).position.z;
			Press(g, ButtonType.LEFT_BUTTON, 10);
			Assert.Equal(ActionType.STEP_BACK_ACTION, Player(1).input);
			Assert.True(Body(1).position.z < z - 0.2f);
			// UP and DOWN step sideways, so the whole distance moved is checked rather than z.
			Vector3 side = Body(1).position;
			Press(g, ButtonType.UP_BUTTON, 10);
			Assert.Equal(ActionType.STEP_LEFT_ACTION, Player(1).input);
			Assert.True((Body(1).position - side).magnitude > 0.1f);
			Press(g, ButtonType.DOWN_BUTTON, 10);
			Assert.Equal(ActionType.STEP_RIGHT_ACTION, Player(1).input);
			// Lets the steps finish before striking.
			g.Wait(40);

			// A punch must cost more than 2 energy.
			float energy = Player(1).energy;
			Press(g, ButtonType.HUCK_BUTTON);
			g.Wait(2);
			// Either hand may throw the single punch.
			Assert.Contains(Player(1).valid, new[] { ActionType.HUCK_SINGLE_R_ACTION, ActionType.HUCK_SINGLE_L_ACTION });
			Assert.True(energy - Player(1).energy > 2f);
			g.Wait(40);
			Press(g, ButtonType.KICK_BUTTON);
			g.Wait(2);
			Assert.Equal(ActionType.KICK_SINGLE_R_ACTION, Player(1).valid);
			// Energy read after the kick must have grown back 60 frames later.
			energy = Player(1).energy;
			g.Wait(60);
			Assert.True(Player(1).energy > energy);

			// The block is held rather than tapped: down for 90 frames it is enacted, and once
			// released it stops.
			Vector2 block = ButtonAt(ButtonType.BLOCK_BUTTON);
			g.Runner.Down(block.x, block.y);
			g.Wait(90);
			Assert.Equal(ActionType.BLOCK_ENACT_ACTION, Player(1).valid);
			g.Runner.Up();
			g.Wait(2);
			Assert.Equal(ActionType.BLOCK_STOP_ACTION, Player(1).valid);
		}
	}

	[Fact]
	public void APunchInReachLandsABlockedOneDoesLessAndOneOutOfReachNothing()
	{
		using (Game g = Arena(1, RegentType.TRAINER_REGENT))
		{
			Start(g);
			// From the start position the punch is out of reach, so it does no damage and scores
			// nothing.
			Press(g, ButtonType.HUCK_BUTTON);
			g.Wait(40);
			Assert.Equal(60f, Player(2).health);
			Assert.Equal(0f, Player(1).scorer);

			Close(g);
			Press(g, ButtonType.HUCK_BUTTON);
			g.Wait(20);
			// In reach, the open punch does damage, scores at least a single punch's score and
			// puts the enemy into its reaction.
			float open = 60f - Player(2).health;
			Assert.True(open > 0f);
			Assert.True(Player(1).scorer >= EngineBalance.HUCK_SINGLE_SCORE);
			Assert.Equal(ActionType.REACTION_ACTION, Enemy().actionBuffer[ActionProcess.ACTIONS_LATEST].action.action);
			g.Wait(40);

			// The enemy is made to block through its own ActionProcess; the same punch then does
			// at most half the open damage and makes the enemy jump in its block.
			Enemy().Produce(ActionType.BLOCK_ENACT_ACTION, false, 0);
			float before = Player(2).health;
			Press(g, ButtonType.HUCK_BUTTON);
			g.Wait(20);
			Assert.InRange(before - Player(2).health, 0f, open * 0.5f);
			Assert.Equal(ActionType.BLOCK_JUMP_ACTION, Enemy().actionBuffer[ActionProcess.ACTIONS_LATEST].action.action);
		}
	}

	/// <summary>
	/// The enemy's ActionProcess, whose latest buffered action shows what it is doing.
	/// </summary>
	private static ActionProcess Enemy()
	{
		return GameObject.Find("player_2").GetComponentInChildren<ActionProcess>();
	}

	[Fact]
	public void TheMachineFightsBack()
	{
		// The mean AI, left alone for 900 frames after the countdown, must have hurt the human and
		// scored.
		using (Game g = Arena(1, RegentType.AI_MEAN_REGENT))
		{
			Start(g);
			g.Wait(900);
			Assert.True(Player(1).health < 60f);
			Assert.True(Player(2).scorer > 0f);
		}
	}

	[Fact]
	public void AKnockOutEndsTheFightAndTheWinnerTakesTheBeatenEnemysRegentMultiplier()
	{
		// The human starts at 0.01 health, so any hit the hard AI lands knocks it out.
		using (Game g = Game.Sparring(1, RegentType.AI_HARD_REGENT,
			() => EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 0.01f)))
		{
			Start(g);
			// Frame by frame until the human's health reaches zero, at most 900 frames; the
			// winner's score and health are read at that moment, before the bonus.
			for (int i = 0; i < 900 && Player(1).health > 0f; i++) g.Wait(1);
			float before = Player(2).scorer;
			float health = Player(2).health;
			// 150 frames for the end of the fight to play out and the bonus to be added.
			g.Wait(150);
			Assert.Equal(ActionType.FINAL_DIE_ACTION, GameObject.Find("player_1").GetComponentInChildren<ActionProcess>().actionBuffer[ActionProcess.ACTIONS_LATEST].action.action);
			Assert.Equal(ActionType.FINAL_WIN_ACTION, Enemy().actionBuffer[ActionProcess.ACTIONS_LATEST].action.action);
			Assert.True(Player(2).winner);
			Assert.False(Player(1).winner);
			// The human's regent multiplies by 1, the hard AI's own would by 1.5.
			float bonus = health * PersonMulti(Player(2).person) + (health == 60f ? 500f : 0f);
			Assert.Equal(before + bonus, Player(2).scorer, 0);
		}
	}

	/// <summary>
	/// Multiplier of the PersonDescript under 0.General that matches this person, or 0 when none
	/// does.
	/// </summary>
	private static float PersonMulti(PersonType person)
	{
		foreach (PersonDescript p in GameObject.Find("0.General").GetComponentsInChildren<PersonDescript>())
		{
			if (p.person == person) return p.multi;
		}
		return 0f;
	}

	[Fact]
	public void TheCameraAndBarsFollowTheFight()
	{
		using (Game g = Arena(1, RegentType.AI_HARD_REGENT))
		{
			Start(g);
			Transform camera = GameObject.Find("0.General").GetComponentInChildren<Camera>().transform;
			Vector3 seen = camera.position;
			g.Wait(600);
			// 600 frames of fighting must have moved the camera.
			Assert.NotEqual(seen, camera.position);
			BannerDescript bar = GameObject.Find("player_1").GetComponentsInChildren<BannerDescript>()
				.First(b => b.ready && b.banner == BannerType.HEALTH_VALUE_BANNER);
			Assert.True(Player(1).health < 60f);
			// The bar's x scale is its region width times health over 60: a width of 200 at health
			// 45 gives 150.
			Assert.Equal(bar.region.width * Player(1).health / 60f, bar.matrix.localScale.x, 1);
		}
	}
}
