using UnityEngine;
using Xunit;

public class StoreTests
{
	// From a locked person icon on the player page (free sparring, normal), through the CLOSE
	// window, into the store; by the buttons' pictures, whatever the language.
	private static void OpenStore(Game g)
	{
		g.Play();
		g.Tap("menu_play_button", 1);
		g.Wait(5);
		g.Tap("menu_modal_button", 1);
		g.Wait(40);
		g.Tap("menu_playerselect_icon", 1);
		g.Wait(5);
		Assert.Equal(ModalWindow.CLOSE, g.Menu.currModalWindow);
		g.Tap("menu_modal_button", 1);
		g.Wait(5);
	}

	[Fact]
	public void ALockedIconLeadsToTheStoresCoinsPage()
	{
		using (Game g = new Game())
		{
			g.Play();
			g.Tap("FREE SPARRING");
			g.Wait(5);
			g.Tap("Normal");
			g.Wait(40);
			g.Tap("menu_playerselect_icon", 1);
			g.Wait(5);
			Assert.True(g.Shows("Pass tournament to unlock more!"));
			g.Tap("Store");
			g.Wait(5);
			Assert.Equal(ModalWindow.STORE, g.Menu.currModalWindow);
			Assert.Equal(StoreInterface.StorePage.COINS_PAGE, g.Get<StoreInterface>().currPage);
			Assert.True(g.Shows("Unlock next arena"));
			Assert.True(g.Shows("Your Balance: 0"));
			g.Tap("button_close");
			g.Wait(5);
			Assert.Equal(ModalWindow.NONE, g.Menu.currModalWindow);
		}
	}

	[Fact]
	public void BuyingWithTooFewCoinsOpensTheMoneyPageWhosePacksAskForRegistration()
	{
		using (Game g = new Game())
		{
			OpenStore(g);
			g.Tap("button_buy_coins");
			g.Wait(5);
			Assert.True(g.Shows("+500"));
			g.Tap("2,99$");
			g.Wait(5);
			Assert.Equal(ModalWindow.AUTHORIZATION_STORE, g.Menu.currModalWindow);
			g.Tap("menu_modal_x");
			g.Wait(5);
			Assert.NotEqual(ModalWindow.AUTHORIZATION_STORE, g.Menu.currModalWindow);
		}
	}

	[Fact]
	public void TheStoreFollowsTheLanguage()
	{
		using (Game g = new Game(before: () => { EngineSetting.setFirstLaunch(false); EngineSetting.setLanguage(LanguageType.RUSSIAN_LANGUAGE); }))
		{
			OpenStore(g);
			Assert.Equal(ModalWindow.STORE, g.Menu.currModalWindow);
			Assert.False(g.Shows("Unlock next arena"));
			Assert.True(g.Find("button_buy_coins").HasValue);
		}
	}

	[Fact]
	public void ThePluginRelaysBroadcastWhatTheNativeSideSends()
	{
		using (Game g = new Game())
		{
			g.Wait(5);
			g.Runner.Command("send MarketPlugin PaymentFailure NO");
			g.Runner.Command("send MarketPlugin RequestSuccess OK");
			g.Runner.Command("send TraderPlugin ConnectFailure none");
			g.Wait(5);
			Assert.DoesNotContain("no object", g.Output.ToString());
			Assert.NotNull(GameObject.Find("BotherPlugin").GetComponent<BotherPlugin>());
		}
	}
}
