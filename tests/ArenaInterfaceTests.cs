/*
 * Runs one arena in free sparring through its in-game interface: the start countdown, the pause
 * button and its window's Resume, Restart, Main menu and Options, the round timer running out, an
 * application pause and the frame counter. Each test builds its own Game through Sparring, moves
 * time on with Wait and taps drawn buttons found by texture or text. It then reads GameInterface,
 * GameControl, PlayerDescript, Time.timeScale and PlayerPrefs. Every test waits at least 200
 * frames before it acts, so the countdown is over.
 */
using UnityEngine;
using Xunit;

public class ArenaInterfaceTests
{
	/// <summary>
	/// Level 1 against the trainer regent, which every test here starts from except the timer one,
	/// which picks two humans.
	/// </summary>
	private static Game Sparring() { return Game.Sparring(1, RegentType.TRAINER_REGENT); }

	[Fact]
	public void TheCountdownStartsTheEngineAndTheTimerShowsOnThePauseButton()
	{
		using (Game g = Sparring())
		{
			GameInterface ui = g.Get<GameInterface>();
			// Straight after loading, the start page is up and the engine stays paused until the
			// countdown ends.
			Assert.Equal(GamePage.START_PAGE, ui.currGamePage);
			Assert.True(g.Get<GameControl>().gamePauseStatus);
			g.Wait(200);
			Assert.Equal(GamePage.BUTTON_PAGE, ui.currGamePage);
			Assert.False(g.Get<GameControl>().gamePauseStatus);
			Assert.True(g.Shows("Score: 0"));
			// The round timer is drawn as the pause button's own text, so the call is found by the
			// button's name and its text is read.
			Assert.StartsWith("5", g.Find("play_button_Pause").Value.text);
		}
	}

	[Fact]
	public void ThePauseButtonSuspendsTheEngineAndOpensThePauseWindow()
	{
		using (Game g = Sparring())
		{
			g.Wait(200);
			g.Tap("play_button_Pause");
			g.Wait(2);
			Assert.Equal(ModalWindow.PAUSE, g.Get<GameInterface>().currModalWindow);
			// A pause sets the time scale to zero as well as GameControl's pause flag.
			Assert.Equal(0f, Time.timeScale);
			Assert.True(g.Get<GameControl>().gamePauseStatus);
			// Pressed again while the window is open, it does nothing.
			g.Tap("play_button_Pause");
			g.Wait(2);
			Assert.Equal(ModalWindow.PAUSE, g.Get<GameInterface>().currModalWindow);
		}
	}

	/// <summary>
	/// Gets past the countdown, taps pause and gives the interface two frames to open the window;
	/// after a Restart it is called again because the countdown has started over.
	/// </summary>
	private static void Pause(Game g)
	{
		g.Wait(200);
		g.Tap("play_button_Pause");
		g.Wait(2);
	}

	[Fact]
	public void ResumeGoesOnRestartRunsTheCountdownAgainAndMainMenuLoadsTheMenu()
	{
		using (Game g = Sparring())
		{
			Pause(g);
			// Children of 0.General in order; index 1 holds the arena music (FightTests checks its
			// clip name), which stops while paused.
			AudioSource music = GameObject.Find("0.General").GetComponentsInChildren<AudioSource>()[1];
			Assert.False(music.isPlaying);
			g.Tap("Resume");
			g.Wait(2);
			Assert.Equal(ModalWindow.NONE, g.Get<GameInterface>().currModalWindow);
			Assert.Equal(1f, Time.timeScale);
			Assert.False(g.Get<GameControl>().gamePauseStatus);
			Assert.True(music.isPlaying);

			// Player 2 is hurt so that Restart can be seen to bring its health back to 60.
			GameObject.Find("player_2").GetComponent<PlayerDescript>().health = 10f;
			Pause(g);
			g.Tap("Restart");
			g.Wait(2);
			Assert.Equal(GamePage.START_PAGE, g.Get<GameInterface>().currGamePage);
			Assert.Equal(60f, GameObject.Find("player_2").GetComponent<PlayerDescript>().health);
			Pause(g);
			g.Tap("Main menu");
			g.Wait(2);
			// Main menu loads scene 0, where MenuInterface is found.
			Assert.Equal(0, Application.loadedLevel);
			Assert.NotNull(g.Menu);
		}
	}

	[Fact]
	public void OptionsInPauseAreWrittenOnCloseAndReadByTheEngine()
	{
		using (Game g = Sparring())
		{
			Pause(g);
			g.Tap("Options");
			g.Wait(2);
			// Draw-order indexes pick the row: two taps on the first left arrow lower the sound,
			// the second right arrow turns the language and the third turns vibration off.
			g.Tap("menu_options_button_left", 0);
			g.Tap("menu_options_button_left", 0);
			g.Tap("menu_options_button_right", 1);
			g.Tap("menu_options_button_right", 2);
			g.Wait(2);
			Assert.True(g.Shows("Русский"));
			// While the window is open, the engine still reads the old volume, 0.5; the new values
			// are only written when the window is closed.
			Assert.Equal(0.5f, EngineSetting.getSoundVolume(), 3);
			g.Tap("menu_modal_x");
			g.Wait(2);
			Assert.Equal(ModalWindow.PAUSE, g.Get<GameInterface>().currModalWindow);
			Assert.Equal(0.3f, PlayerPrefs.GetFloat("sound_volume", 0f), 3);
			// The same language value MenuTests sees after one right tap on the language arrow.
			Assert.Equal(30, PlayerPrefs.GetInt("language", 0));
			Assert.Equal(0f, PlayerPrefs.GetFloat("vibro_volume", 1f));
			// Index 2 is the noise channel; it ends up at 0.3, the new sound volume.
			AudioSource noise = GameObject.Find("0.General").GetComponentsInChildren<AudioSource>()[2];
			Assert.Equal(0.3f, noise.volume, 3);
		}
	}

	[Fact]
	public void WhenTheTimerRunsOutTheWeakerFighterDropsToAHundredth()
	{
		// Two humans, the second with no buttons on the screen: nobody hits.
		using (Game g = Game.Sparring(1, RegentType.HOMINID_REGENT))
		{
			g.Wait(200);
			// Below player 1's 60, so player 2 is the weaker fighter when time runs out.
			GameObject.Find("player_2").GetComponent<PlayerDescript>().health = 30f;
			// Sixty times thirty frames, a minute at the thirty frames a second the frame counter
			// reports, enough for the round timer to reach 0.
			g.Wait(60 * 30);
			Assert.StartsWith("0", g.Find("play_button_Pause").Value.text);
			Assert.Equal(60f, GameObject.Find("player_1").GetComponent<PlayerDescript>().health);
			// The weaker fighter is cut to 0.01 rather than to zero, and the stronger one keeps
			// its full 60.
			Assert.Equal(0.01f, GameObject.Find("player_2").GetComponent<PlayerDescript>().health);
		}
	}

	[Fact]
	public void TheApplicationPauseOpensThePauseWindow()
	{
		using (Game g = Sparring())
		{
			g.Wait(200);
			// The runner's application pause, with no tap at all, also opens the pause window.
			g.Runner.Pause(true);
			g.Wait(2);
			Assert.Equal(ModalWindow.PAUSE, g.Get<GameInterface>().currModalWindow);
		}
	}

	[Fact]
	public void TheFrameCounterShowsTheFrameRate()
	{
		using (Game g = Sparring())
		{
			// After 40 frames the counter reads 30.00 frames a second.
			g.Wait(40);
			Assert.Equal("30.00", GameObject.Find("frame_counter").GetComponent<GUIText>().text);
			// Frames while paused have no time, and are not counted.
			Pause(g);
			g.Wait(10);
			g.Tap("Resume");
			g.Wait(40);
			// The reading is unchanged after resuming: the ten paused frames did not pull the rate
			// down.
			Assert.Equal("30.00", GameObject.Find("frame_counter").GetComponent<GUIText>().text);
		}
	}
}
