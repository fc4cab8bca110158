/*
 * Plays fights to their end in each regime and checks the result windows and the records they
 * leave: tournament wins, losses, totals, unlocks and completion; sparring wins, losses and best;
 * survival chaining and best; and a training win. Mode builds a sparring Game with the regime
 * swapped and the enemy person set. Story taps through the comic pages. Win cuts the enemy's
 * health, then steps in and punches with FightTests.ButtonAt until it falls. Lose cuts the human's
 * health and waits for the machine to win. Records are read back through ProfileAccount,
 * MenuCurator and EnginePrepare.
 */
using UnityEngine;
using Xunit;

public class ResultTests
{
	private static PlayerDescript Player(int n) { return GameObject.Find("player_" + n).GetComponent<PlayerDescript>(); }

	private static GameInterface Ui(Game g) { return g.Get<GameInterface>(); }

	// By default a second human with no buttons on the screen: a target that stands still.
	private static Game Mode(RegimeType regime, RegentType enemy = RegentType.HOMINID_REGENT, System.Action more = null)
	{
		// The regime is set in Sparring's extra action, which runs after Sparring sets the
		// sparring regime, so it overrides it.
		return Game.Sparring(1, enemy, () =>
		{
			EnginePrepare.setGameRegime(regime);
			EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, PersonType.PIN_PERSON);
			if (more != null) more();
		});
	}

	// Through the comic to the fight: Next until the start page.
	private static void Story(Game g)
	{
		// At most 20 Next taps, stopping as soon as the page is no longer the story page.
		for (int n = 0; n < 20 && Ui(g).currGamePage == GamePage.STORY_PAGE; n++)
		{
			g.Tap("button_next");
			g.Wait(5);
		}
	}

	// The enemy near the end of its health; the human steps in and punches it out.
	private static void Win(Game g)
	{
		g.Wait(200);
		// Half a point of health, so little that a landed punch can end it.
		Player(2).health = 0.5f;
		// Rounds of stepping in and punching, at most 20, until health reaches 0.
		for (int i = 0; i < 20 && Player(2).health > 0f; i++)
		{
			// Button positions are read again each round, as the fighters move.
			Vector2 at = FightTests.ButtonAt(ButtonType.RIGHT_BUTTON);
			for (int k = 0; k < 30 && Gap() > 1.3f; k++)
			{
				g.Runner.Down(at.x, at.y);
				g.Wait(5);
				g.Runner.Up();
			}
			at = FightTests.ButtonAt(ButtonType.HUCK_BUTTON);
			// A tap rather than a held press throws the punch.
			g.Runner.Tap(at.x, at.y);
			g.Wait(30);
		}
		Assert.Equal(0f, Player(2).health);
		// Survival goes on to the next fight, in a new scene, the moment the winner is known.
		PlayerDescript human = Player(1);
		// human is tested as a Unity object, which counts as false once its scene is gone, so the
		// wait and the assert also end when survival has moved on.
		for (int k = 0; k < 300 && human && !human.winner; k++) g.Wait(1);
		Assert.True(!human || human.winner);
		g.Wait(150);
	}

	/// <summary>
	/// The same body distance that FightTests.Gap measures.
	/// </summary>
	private static float Gap()
	{
		return (GameObject.Find("player_1").GetComponentInChildren<CharacterController>().transform.position
			- GameObject.Find("player_2").GetComponentInChildren<CharacterController>().transform.position).magnitude;
	}

	// The human near the end of its health, beaten by the machine.
	private static void Lose(Game g)
	{
		g.Wait(200);
		Player(1).health = 0.5f;
		// Waits up to 900 frames for the machine to win, then 120 more for the result window.
		for (int i = 0; i < 900 && !Player(2).winner; i++) g.Wait(1);
		g.Wait(120);
		Assert.True(Player(2).winner);
	}

	[Fact]
	public void ATournamentWinCountsUnlocksTheNextPersonAndMovesOn()
	{
		using (Game g = Mode(RegimeType.TOURNEY_REGIME))
		{
			Story(g);
			Assert.Equal(GamePage.START_PAGE, Ui(g).currGamePage);
			Win(g);
			Assert.Equal(ModalWindow.WIN_GAME, Ui(g).currModalWindow);
			Assert.Equal(1, ProfileAccount.getTournamentWins());
			// The tournament total is the rounded score, and after one win the best equals the
			// total.
			Assert.Equal(Mathf.RoundToInt(Player(1).scorer), ProfileAccount.getTournamentTotal());
			Assert.Equal(ProfileAccount.getTournamentTotal(), ProfileAccount.getTournamentBest());
			// The win unlocks person 1 and moves the tournament index on, and the window marks the
			// new person with New!!!.
			Assert.Equal(1, MenuCurator.getPerson(1));
			Assert.Equal(1, MenuCurator.getTournamentIndex());
			Assert.True(g.Shows("New!!!"));
			g.Tap("Continue");
			g.Wait(5);
			Assert.Equal(GamePage.STORY_PAGE, Ui(g).currGamePage);
			Story(g);
			g.Wait(5);
			// After the story, the next fight loads scene 2.
			Assert.Equal(2, Application.loadedLevel);
		}
	}

	[Fact]
	public void TheLastTournamentFightCompletesItAndNamesTheDifficulty()
	{
		// Index 5 and level 2 are set so that this win is the last tournament fight.
		using (Game g = Mode(RegimeType.TOURNEY_REGIME, RegentType.HOMINID_REGENT, () => { MenuCurator.setTournamentIndex(5); MenuCurator.setTournamentLevel(2); }))
		{
			Story(g);
			Win(g);
			// Completion is recorded and person 6 is unlocked.
			Assert.Equal(1, MenuCurator.getTournamentComplete());
			Assert.Equal(1, MenuCurator.getPerson(6));
			// The achievement blinks: it is on the screen half the time.
			bool named = false;
			for (int i = 0; i < 60 && !named; i++)
			{
				g.Wait(1);
				// The whole draw log is searched each frame for Hard, the name MenuTests taps to
				// choose level 2.
				named = g.Text.Contains("Hard");
			}
			Assert.True(named);
			// The last pages of the story, and End back to the menu.
			g.Tap("Continue");
			g.Wait(5);
			Assert.Equal(GamePage.STORY_PAGE, Ui(g).currGamePage);
			// Next until End appears, at most five taps.
			for (int n = 0; n < 5 && !g.Shows("End", "Button"); n++)
			{
				g.Tap("button_next");
				g.Wait(5);
			}
			g.Tap("End");
			g.Wait(3);
			Assert.Equal(0, Application.loadedLevel);
		}
	}

	[Fact]
	public void ATournamentLossOffersARetryOrTheMenu()
	{
		using (Game g = Mode(RegimeType.TOURNEY_REGIME, RegentType.AI_HARD_REGENT))
		{
			Story(g);
			Lose(g);
			Assert.Equal(ModalWindow.LOSS_GAME, Ui(g).currModalWindow);
			Assert.Equal(1, ProfileAccount.getTournamentLoss());
			// Yes restarts the same fight from the start page with full health; No after a second
			// loss returns to scene 0.
			g.Tap("Yes");
			g.Wait(2);
			Assert.Equal(GamePage.START_PAGE, Ui(g).currGamePage);
			Assert.Equal(60f, Player(1).health);
			Lose(g);
			g.Tap("No");
			g.Wait(2);
			Assert.Equal(0, Application.loadedLevel);
		}
	}

	[Fact]
	public void SparringCountsWinsAndLosses()
	{
		using (Game g = Mode(RegimeType.SPARRING_REGIME))
		{
			Win(g);
			Assert.Equal(ModalWindow.WIN_GAME, Ui(g).currModalWindow);
			// The sparring win is counted and the rounded score becomes the best.
			Assert.Equal(1, ProfileAccount.getSparingWins());
			Assert.Equal(Mathf.RoundToInt(Player(1).scorer), ProfileAccount.getSparingBest());
		}
		// A new Game has its own PlayerPrefs file, so this loss count starts from zero.
		using (Game g = Mode(RegimeType.SPARRING_REGIME, RegentType.AI_HARD_REGENT))
		{
			Lose(g);
			Assert.Equal(ModalWindow.LOSS_GAME, Ui(g).currModalWindow);
			Assert.Equal(1, ProfileAccount.getSparingLoss());
		}
	}

	[Fact]
	public void ASurvivalWinChainsToTheNextOpponentAndALossEndsItWithTheBestScore()
	{
		using (Game g = Mode(RegimeType.SURVIVAL_REGIME))
		{
			Win(g);
			Assert.Equal(1, ProfileAccount.getSurvivalWins());
			// The score carried to the next fight through EnginePrepare.
			float score = EnginePrepare.getPlayerScorer(PlayerType.NUMBER_1_PLAYER);
			Assert.True(score > EngineBalance.HUCK_SINGLE_SCORE);
			// Survival moves on with no window open; the new fight keeps the carried score and has
			// no winner yet.
			g.Wait(200);
			Assert.Equal(ModalWindow.NONE, Ui(g).currModalWindow);
			Assert.Equal(score, Player(1).scorer);
			Assert.False(Player(1).winner);
		}
		// A carried score of 700 set before load; losing ends the run, shows the WIN_GAME window
		// and records 700 as the best.
		using (Game g = Mode(RegimeType.SURVIVAL_REGIME, RegentType.AI_HARD_REGENT, () => EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 700f)))
		{
			Lose(g);
			Assert.Equal(ModalWindow.WIN_GAME, Ui(g).currModalWindow);
			Assert.Equal(700, ProfileAccount.getSurvivalBest());
			g.Tap("Main menu");
			g.Wait(2);
			Assert.Equal(0, Application.loadedLevel);
		}
	}

	[Fact]
	public void ATrainingWinShowsTheWinWindow()
	{
		using (Game g = Mode(RegimeType.TRAINING_REGIME))
		{
			Win(g);
			Assert.Equal(ModalWindow.WIN_GAME, Ui(g).currModalWindow);
			// A training win counts no sparring win.
			Assert.Equal(0, ProfileAccount.getSparingWins());
		}
	}
}
