using UnityEngine;
using Xunit;

public class MenuTests
{
	private static MenuInterface Menu(Game g) { return g.Get<MenuInterface>(); }

	private static void Play(Game g)
	{
		g.Wait(60);
		g.Tap("menu_home_button_play");
		g.Wait(40);
	}

	[Fact]
	public void HomePageAnimatesInAndItsButtonsAndSwipesTurnThePages()
	{
		using (Game g = new Game())
		{
			Assert.False(g.Shows("menu_home_button_play"));
			g.Wait(60);
			Assert.True(g.Shows("menu_home_button_play"));
			g.Tap("menu_home_button_options");
			g.Wait(40);
			Assert.Equal(MainMenu.OPTIONS_MENU, Menu(g).currMainMenuPage);
			Assert.True(g.Shows("Options"));
			g.Tap("menu_button_back");
			g.Wait(40);
			Assert.Equal(MainMenu.PLAY_MENU, Menu(g).currMainMenuPage);
			g.Runner.Drag(200, 400, 900, 400);
			g.Wait(40);
			Assert.Equal(MainMenu.HOME_MENU, Menu(g).currMainMenuPage);
			g.Tap("menu_home_button_extras");
			g.Wait(40);
			Assert.Equal(MainMenu.EXTRAS_MENU, Menu(g).currMainMenuPage);
			// A swipe too short to turn the page leaves it.
			g.Runner.Drag(600, 740, 560, 740);
			g.Wait(40);
			Assert.Equal(MainMenu.EXTRAS_MENU, Menu(g).currMainMenuPage);
			g.Runner.Drag(200, 740, 900, 740);
			g.Wait(40);
			Assert.Equal(MainMenu.OPTIONS_MENU, Menu(g).currMainMenuPage);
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
			Assert.Equal(5, Count(g, "menu_options_volume"));
			g.Tap("menu_options_button_left", 0);
			g.Wait(5);
			Assert.Equal(4, Count(g, "menu_options_volume"));
			Assert.Equal(0.4f, PlayerPrefs.GetFloat("sound_volume", 0f), 3);
			Assert.Equal(0.06f, PlayerPrefs.GetFloat("music_volume", 0f), 3);
			g.Tap("menu_options_button_right", 0);
			g.Tap("menu_options_button_right", 0);
			g.Wait(5);
			Assert.Equal(0.6f, PlayerPrefs.GetFloat("noise_volume", 0f), 3);
			g.Tap("menu_options_button_right", 1);
			g.Wait(5);
			Assert.Equal(30, PlayerPrefs.GetInt("language", 0));
			Assert.True(g.Shows("Опции"));
			Assert.False(g.Shows("Options"));
			g.Tap("menu_options_button_left", 1);
			g.Wait(5);
			Assert.Equal(10, PlayerPrefs.GetInt("language", 0));
			Assert.True(g.Shows("Options"));
			g.Tap("menu_options_button_right", 2);
			g.Wait(5);
			Assert.Equal(0f, PlayerPrefs.GetFloat("vibro_volume", 1f));
			Assert.True(g.Shows("Off"));
			g.Tap("menu_options_button_left", 2);
			g.Wait(5);
			Assert.Equal(1f, PlayerPrefs.GetFloat("vibro_volume", 0f));
		}
	}

	private static int Count(Game g, string texture)
	{
		int n = 0;
		foreach (DrawCall c in g.Screen) if (c.texture == texture) n++;
		return n;
	}
}
