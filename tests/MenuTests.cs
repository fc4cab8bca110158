/*
 * Runs the main menu scene, level 0: the home page's intro and page turns by button and swipe, the
 * options arrows and the PlayerPrefs they write, scrolling in extras and the profile, the profile
 * reset, the mode choices leading to tournament, sparring, survival, training and tutorial, the
 * links that open web pages, and the home layout across screen sizes. Each test starts a fresh
 * Game, some with saved progress set before load. It taps drawn calls by texture or text, then
 * checks MenuInterface's pages and windows, the draw log and the values kept by MenuCurator,
 * ProfileAccount and EnginePrepare.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void HomePageAnimatesInAndItsButtonsAndSwipesTurnThePages()
	{
		using (Game g = new Game())
		{
			// Right after load the intro is still running and Play is not drawn yet; 60 frames
			// bring it in.
			Assert.False(g.Shows("menu_home_button_play"));
			g.Wait(60);
			Assert.True(g.Shows("menu_home_button_play"));
			// The flying picture has landed where the layout puts it.
			Assert.Equal(508f, g.Find("menu_home_unic").Value.rect.x);
			g.Tap("menu_home_button_options");
			g.Wait(40);
			Assert.Equal(MainMenu.OPTIONS_MENU, g.Menu.currMainMenuPage);
			Assert.True(g.Shows("Options"));
			// Back from options lands on the play page, not on home.
			g.Tap("menu_button_back");
			g.Wait(40);
			Assert.Equal(MainMenu.PLAY_MENU, g.Menu.currMainMenuPage);
			// A long drag to the right turns back one page, from play to home.
			g.Runner.Drag(200, 400, 900, 400);
			g.Wait(40);
			Assert.Equal(MainMenu.HOME_MENU, g.Menu.currMainMenuPage);
			g.Tap("menu_home_button_extras");
			g.Wait(40);
			Assert.Equal(MainMenu.EXTRAS_MENU, g.Menu.currMainMenuPage);
			// A swipe too short to turn the page leaves it.
			g.Runner.Drag(600, 740, 560, 740);
			g.Wait(40);
			Assert.Equal(MainMenu.EXTRAS_MENU, g.Menu.currMainMenuPage);
			// A long drag to the right from extras turns to options.
			g.Runner.Drag(200, 740, 900, 740);
			g.Wait(40);
			Assert.Equal(MainMenu.OPTIONS_MENU, g.Menu.currMainMenuPage);
		}
	}

	[Fact]
	public void OptionsSetVolumeLanguageAndVibration()
	{
		using (Game g = new Game())
		{
			g.Wait(60);
			g.Tap("menu_home_button_options");
			g.Wait(40);
			// Each volume step is drawn as one menu_options_volume texture, so the count is the
			// level: five at the start.
			Assert.Equal(5, Count(g, "menu_options_volume"));
			// Arrow index 0 is the sound row.
			g.Tap("menu_options_button_left", 0);
			g.Wait(5);
			Assert.Equal(4, Count(g, "menu_options_volume"));
			// One step down writes the sound and the music volume together.
			Assert.Equal(0.4f, PlayerPrefs.GetFloat("sound_volume", 0f), 3);
			Assert.Equal(0.06f, PlayerPrefs.GetFloat("music_volume", 0f), 3);
			// Two steps up from 0.4 give 0.6, read here from the noise volume.
			g.Tap("menu_options_button_right", 0);
			g.Tap("menu_options_button_right", 0);
			g.Wait(5);
			Assert.Equal(0.6f, PlayerPrefs.GetFloat("noise_volume", 0f), 3);
			// Index 1 is the language row: right stores 30 and the labels turn Russian, left
			// stores 10 and they are English again.
			g.Tap("menu_options_button_right", 1);
			g.Wait(5);
			Assert.Equal(30, PlayerPrefs.GetInt("language", 0));
			Assert.True(g.Shows("Опции"));
			Assert.False(g.Shows("Options"));
			g.Tap("menu_options_button_left", 1);
			g.Wait(5);
			Assert.Equal(10, PlayerPrefs.GetInt("language", 0));
			Assert.True(g.Shows("Options"));
			// Index 2 is vibration: right turns it off (0, shown as Off), left turns it back on
			// (1).
			g.Tap("menu_options_button_right", 2);
			g.Wait(5);
			Assert.Equal(0f, PlayerPrefs.GetFloat("vibro_volume", 1f));
			Assert.True(g.Shows("Off"));
			g.Tap("menu_options_button_left", 2);
			g.Wait(5);
			Assert.Equal(1f, PlayerPrefs.GetFloat("vibro_volume", 0f));
		}
	}

	[Fact]
	public void ExtrasHelpScrollsWithAVerticalDrag()
	{
		using (Game g = new Game())
		{
			g.Wait(60);
			g.Tap("menu_home_button_extras");
			g.Wait(40);
			// A 300-pixel drag from 600 up to 300 must move the label up by more than 200.
			float before = g.Find("Score System", "Label").Value.rect.y;
			g.Runner.Drag(500, 600, 500, 300);
			g.Wait(30);
			Assert.True(g.Find("Score System", "Label").Value.rect.y < before - 200);
		}
	}

	[Fact]
	public void ProfileOpensScrollsAndResetsTheScore()
	{
		// Progress saved before the scene loads: three tournament wins and a sparring best of 900.
		using (Game g = new Game(before: () => { ProfileAccount.setTournamentWins(3); ProfileAccount.setSparingBest(900); }))
		{
			g.Play();
			g.Tap("PROFILE");
			g.Wait(10);
			Assert.Equal(ModalWindow.PROFILE, g.Menu.currModalWindow);
			// The sparring best appears in the Easy label.
			Assert.Contains("900", g.Find("Easy", "Label").Value.text);
			float before = g.Find("Tournament", "Label").Value.rect.y;
			g.Runner.Drag(500, 450, 500, 250);
			g.Wait(30);
			Assert.True(g.Find("Tournament", "Label").Value.rect.y < before);
			// Reset only asks first; nothing is cleared until Yes is tapped.
			g.Tap("Reset score");
			g.Wait(5);
			Assert.Equal(ModalWindow.PROFILE_RESET, g.Menu.currModalWindow);
			Assert.Equal(3, ProfileAccount.getTournamentWins());
			g.Tap("Yes");
			g.Wait(5);
			Assert.Equal(0, ProfileAccount.getTournamentWins());
			Assert.Equal(0, ProfileAccount.getSparingBest());
			Assert.Equal(ModalWindow.PROFILE, g.Menu.currModalWindow);
			Assert.DoesNotContain("900", g.Find("Easy", "Label").Value.text);
		}
	}

	[Fact]
	public void TournamentForANewPlayerSetsItsLevelAndStartsWithTheTutorial()
	{
		using (Game g = new Game())
		{
			g.Play();
			g.Tap("TOURNAMENT");
			g.Wait(5);
			Assert.Equal(ModalWindow.GAME_LEVEL, g.Menu.currModalWindow);
			// Choosing the level switches to the loading page at once, before any frame has run.
			g.Tap("Hard");
			Assert.Equal(MenuInterface.MenuPage.LOADING_MENU_PAGE, g.Menu.currPage);
			g.Wait(1);
			Assert.True(g.Shows("menu_loading_bg"));
			// Hard stores tournament level 2, and a new player starts in the tutorial regime.
			Assert.Equal(2, MenuCurator.getTournamentLevel());
			Assert.Equal(1, MenuCurator.getNextTournament());
			Assert.Equal((int)RegimeType.TUTORIAL_REGIME, (int)EnginePrepare.getGameRegime());
			// 120 frames for the loader to bring in scene 1.
			g.Wait(120);
			Assert.Equal(1, Application.loadedLevel);
			Assert.NotNull(GameObject.Find("player_1"));
		}
	}

	[Fact]
	public void TournamentUnderWayOffersContinueOrNewGame()
	{
		// With tournament index 2 and the tutorial done, the game offers to continue and the
		// window names the arena, Egypt.
		using (Game g = new Game(before: () => { MenuCurator.setTournamentIndex(2); MenuCurator.setTutorialComplete(1); }))
		{
			g.Play();
			g.Tap("TOURNAMENT");
			g.Wait(5);
			Assert.Equal(ModalWindow.CONTINUE_NEWGAME, g.Menu.currModalWindow);
			Assert.True(g.Shows("Egypt"));
		}
	}

	[Fact]
	public void SparringChoosesPlayersAndArenaButNotLockedOnesAndFights()
	{
		using (Game g = new Game(before: () => MenuCurator.setPerson(3, 1)))
		{
			g.Play();
			g.Tap("FREE SPARRING");
			g.Wait(5);
			g.Tap("Normal");
			g.Wait(40);
			Assert.True(g.Shows("Select player"));
			// Icon 1 opens the CLOSE window and leaves player 1 as UNI; Ok dismisses the window.
			g.Tap("menu_playerselect_icon", 1);
			g.Wait(5);
			Assert.Equal(PersonType.UNI_PERSON, g.Menu.currPlayer1);
			Assert.Equal(ModalWindow.CLOSE, g.Menu.currModalWindow);
			g.Tap("Ok");
			g.Wait(5);
			Assert.Equal(ModalWindow.NONE, g.Menu.currModalWindow);
			// Icon 3, the one setPerson(3, 1) touched before load, is selected as player 1.
			g.Tap("menu_playerselect_icon", 3);
			g.Wait(5);
			Assert.Equal(PersonType.JAAG_PERSON, g.Menu.currPlayer1);
			g.Tap("next");
			g.Wait(40);
			Assert.True(g.Shows("Select opponent"));
			g.Tap("next");
			g.Wait(40);
			Assert.True(g.Shows("Select arena"));
			// Arena icon 2 records China but also opens the CLOSE window, which must be dismissed
			// before Fight.
			g.Tap("menu_arenarselect_icon", 2);
			g.Wait(5);
			Assert.Equal(GameArena.CHINA_ARENA, g.Menu.currGameArena);
			Assert.Equal(ModalWindow.CLOSE, g.Menu.currModalWindow);
			g.Tap("Ok");
			g.Wait(5);
			g.Tap("Fight");
			g.Wait(5);
			// Fight leaves the same settings that Game.Sparring sets directly: sparring regime and
			// a human player 1, with the mean AI for Normal.
			Assert.Equal(RegimeType.SPARRING_REGIME, EnginePrepare.getGameRegime());
			Assert.Equal(PersonType.JAAG_PERSON, EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER));
			Assert.Equal(RegentType.HOMINID_REGENT, EnginePrepare.getPlayerRegent(PlayerType.NUMBER_1_PLAYER));
			Assert.Equal(RegentType.AI_MEAN_REGENT, EnginePrepare.getPlayerRegent(PlayerType.NUMBER_2_PLAYER));
			g.Wait(120);
			Assert.Equal(1, Application.loadedLevel);
		}
	}

	[Fact]
	public void SurvivalGoesThroughTheSameChoicesToItsRegime()
	{
		using (Game g = new Game())
		{
			g.Play();
			g.Tap("SURVIVAL");
			g.Wait(5);
			// Easy gives the easy AI regent, as Normal gave the mean one.
			g.Tap("Easy");
			g.Wait(40);
			g.Tap("next");
			g.Wait(40);
			g.Tap("next");
			g.Wait(40);
			g.Tap("Fight");
			g.Wait(5);
			Assert.Equal(RegimeType.SURVIVAL_REGIME, EnginePrepare.getGameRegime());
			Assert.Equal(RegentType.AI_EASY_REGENT, EnginePrepare.getPlayerRegent(PlayerType.NUMBER_2_PLAYER));
		}
	}

	[Fact]
	public void TrainingOrTutorialOffersBoth()
	{
		using (Game g = new Game())
		{
			g.Play();
			g.Tap("TRAINING");
			g.Wait(5);
			Assert.Equal(ModalWindow.TRAINING_OR_TUTORIAL, g.Menu.currModalWindow);
			// The window's own TRAINING button sets training mode and goes to player selection.
			g.Tap("TRAINING");
			g.Wait(40);
			Assert.Equal(GameMode.TRAINING_MODE, g.Menu.currGameMode);
			Assert.True(g.Shows("Select player"));
		}
		// A fresh game for the TUTORIAL choice, which loads scene 1 in the tutorial regime.
		using (Game g = new Game())
		{
			g.Play();
			g.Tap("TRAINING");
			g.Wait(5);
			g.Tap("TUTORIAL");
			g.Wait(120);
			Assert.Equal(RegimeType.TUTORIAL_REGIME, EnginePrepare.getGameRegime());
			Assert.Equal(1, Application.loadedLevel);
		}
	}

	[Fact]
	public void MoreAppsAndTheBannerOpenTheirPages()
	{
		using (Game g = new Game())
		{
			g.Wait(60);
			// Opening a page shows up as an OpenURL line in the runner's Output.
			g.Tap("banner_UniCross");
			Assert.Contains("OpenURL http", g.Output.ToString());
			g.Play();
			g.Tap("MORE APP");
			Assert.Contains("OpenURL http://www.games-portal.example", g.Output.ToString());
		}
	}

	// The aspect's layout puts the home page's Play button at this height on a 1024-wide page.
	[Theory]
	[InlineData(1024, 768, 525)]
	[InlineData(960, 640, 475)]
	[InlineData(1280, 800, 439)]
	[InlineData(800, 480, 432)]
	[InlineData(1280, 720, 400)]
	public void HomePageLaysOutForEachAspect(int width, int height, float playY)
	{
		using (Game g = new Game(0, width, height))
		{
			g.Wait(60);
			DrawCall play = g.Find("menu_home_button_play").Value;
			// The Play button's y is scaled to a 1024-wide page and must fall within 5 above the
			// expected value: at 960 by 640, a y of 445.3 scales to 475.
			Assert.InRange(play.rect.y * 1024f / width, playY, playY + 5f);
			// The button must also stay on screen: its left edge is not negative, and its right
			// and bottom edges are within the size.
			Assert.True(play.rect.x >= 0 && play.rect.xMax <= width && play.rect.yMax <= height);
		}
	}

	/// <summary>
	/// Counts draw calls whose texture is exactly this name, whereas Find matches any texture that
	/// contains it.
	/// </summary>
	private static int Count(Game g, string texture)
	{
		int n = 0;
		foreach (DrawCall c in g.Screen) if (c.texture == texture) n++;
		return n;
	}
}
