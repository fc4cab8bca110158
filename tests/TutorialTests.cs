/*
 * Plays the tutorial against the trainer and checks that each page advances only once its move is
 * done, and that Skip leads straight into a chosen tournament. Tutorial builds a sparring Game,
 * sets the tutorial regime and then runs any extra setup. Page reads the current tutorial index,
 * Turn waits long enough for a page change, and Moves presses buttons one at a time.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	// The tutorial as the menu starts it: the trainer as the opponent.
	private static Game Tutorial(System.Action more = null)
	{
		// The regime is set first and the extra setup runs after it.
		return Game.Sparring(1, RegentType.TRAINER_REGENT, () =>
		{
			EnginePrepare.setGameRegime(RegimeType.TUTORIAL_REGIME);
			if (more != null) more();
		});
	}

	private static int Page(Game g) { return g.Get<GameInterface>().currTutorialIndex; }

	private static void Turn(Game g) { g.Wait(45); }

	private static void Moves(Game g, params ButtonType[] presses)
	{
		foreach (ButtonType b in presses)
		{
			FightTests.Press(g, b, 8);
			g.Wait(40);
		}
	}

	[Fact]
	public void EachPageMovesOnWhenThePlayerPerformsItsMoveAndTheEndGoesToTheMenu()
	{
		using (Game g = Tutorial())
		{
			Turn(g);
			Assert.Equal(0, Page(g));
			// The counter is one-based: index 0 shows "1 / 11", and the last index reached below
			// is 10.
			Assert.True(g.Shows("1 / 11"));
			// A move other than the one asked (LEFT first) does not count.
			Moves(g, ButtonType.RIGHT_BUTTON);
			// Page 0 moves on only after all four directions have been performed. Here it stays at
			// 0 until UP follows LEFT, RIGHT and DOWN.
			Moves(g, ButtonType.LEFT_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.DOWN_BUTTON);
			Assert.Equal(0, Page(g));
			Moves(g, ButtonType.UP_BUTTON);
			Turn(g);
			Assert.Equal(1, Page(g));
			g.Tap("Ok");
			Turn(g);
			Assert.Equal(2, Page(g));
			Moves(g, ButtonType.HUCK_BUTTON, ButtonType.KICK_BUTTON);
			Turn(g);
			Assert.Equal(3, Page(g));
			// The trainer attacks on this page: block until a block starts between its blows.
			for (int i = 0; i < 10 && g.Get<GameInterface>().nextTutorialIndex == 3; i++) Moves(g, ButtonType.BLOCK_BUTTON);
			Turn(g);
			Assert.Equal(4, Page(g));
			ButtonType[][] combos =
			{
				new[] { ButtonType.HUCK_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.HUCK_BUTTON },
				new[] { ButtonType.KICK_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.KICK_BUTTON },
				new[] { ButtonType.DOWN_BUTTON, ButtonType.KICK_BUTTON },
				new[] { ButtonType.UP_BUTTON, ButtonType.KICK_BUTTON },
				new[] { ButtonType.RIGHT_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.HUCK_BUTTON },
				new[] { ButtonType.RIGHT_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.KICK_BUTTON },
			};
			// Pages 4 to 9 each take one combo, combos[page - 4]; for example, page 7 takes UP
			// then KICK. The index then becomes page + 1, ending at 10.
			for (int page = 4; page <= 9; page++)
			{
				g.Wait(60);
				foreach (ButtonType b in combos[page - 4])
				{
					FightTests.Press(g, b);
					g.Wait(3);
				}
				g.Wait(40);
				Turn(g);
				Assert.Equal(page + 1, Page(g));
			}
			// The last page offers no Skip, and its Ok returns to level 0, the menu.
			Assert.False(g.Shows("Skip"));
			g.Tap("Ok");
			g.Wait(3);
			Assert.Equal(0, Application.loadedLevel);
		}
	}

	[Fact]
	public void SkipOnTheWayToATournamentStartsItAtTheChosenLevel()
	{
		// Skip reads the tournament and level set here, then makes the hard AI the opponent and
		// opens the story page in level 1.
		using (Game g = Tutorial(() => { MenuCurator.setNextTournament(1); MenuCurator.setTournamentLevel(2); }))
		{
			Turn(g);
			g.Tap("Skip");
			g.Wait(3);
			Assert.Equal(1, MenuCurator.getTutorialComplete());
			Assert.Equal(RegimeType.TOURNEY_REGIME, EnginePrepare.getGameRegime());
			Assert.Equal(RegentType.AI_HARD_REGENT, EnginePrepare.getPlayerRegent(PlayerType.NUMBER_2_PLAYER));
			Assert.Equal(1, Application.loadedLevel);
			Assert.Equal(GamePage.STORY_PAGE, g.Get<GameInterface>().currGamePage);
		}
	}
}
