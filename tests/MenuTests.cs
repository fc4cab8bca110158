using Xunit;

public class MenuTests
{
	[Fact]
	public void HomePageShowsItsButtons()
	{
		using (Game g = new Game())
		{
			g.Wait(60);
			Assert.True(g.Shows("menu_home_button_play"));
		}
	}
}
