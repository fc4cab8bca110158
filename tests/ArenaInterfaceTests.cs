using UnityEngine;
using Xunit;

public class ArenaInterfaceTests
{
	private static Game Sparring() { return Game.Sparring(1, RegentType.TRAINER_REGENT); }

	[Fact]
	public void TheCountdownStartsTheEngineAndTheTimerShowsOnThePauseButton()
	{
		using (Game g = Sparring())
		{
			GameInterface ui = g.Get<GameInterface>();
			Assert.Equal(GamePage.START_PAGE, ui.currGamePage);
			Assert.True(g.Get<GameControl>().gamePauseStatus);
			g.Wait(200);
			Assert.Equal(GamePage.BUTTON_PAGE, ui.currGamePage);
			Assert.False(g.Get<GameControl>().gamePauseStatus);
			Assert.True(g.Shows("Score: 0"));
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
			Assert.Equal(0f, Time.timeScale);
			Assert.True(g.Get<GameControl>().gamePauseStatus);
			// Pressed again while the window is open, it does nothing.
			g.Tap("play_button_Pause");
			g.Wait(2);
			Assert.Equal(ModalWindow.PAUSE, g.Get<GameInterface>().currModalWindow);
		}
	}

	[Fact]
	public void TheApplicationPauseOpensThePauseWindow()
	{
		using (Game g = Sparring())
		{
			g.Wait(200);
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
			g.Wait(40);
			Assert.Equal("30.00", GameObject.Find("frame_counter").GetComponent<GUIText>().text);
		}
	}
}
