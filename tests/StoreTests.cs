/*
 * Drives the running game through its menus to check the store: reaching it from a locked player
 * icon, the coins page and its balance, the money page whose packs call for registration, text in
 * another language, and the plugin messages relayed to scene objects. Each test builds its own
 * Game in a using block, so nothing carries over between tests. OpenStore is the shared path for
 * two of them and taps only by element name, which keeps it working when the language changes.
 */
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
		// Checking the CLOSE window here makes a broken path fail at this step instead of at a
		// later assertion about the store.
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
			// A new Game is expected to start with no coins, which is why the buy below cannot be
			// paid for.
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
			// Tapping a pack's price does not complete a purchase; it opens the authorization
			// window, and closing that with the x leaves it.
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
		// The setup runs before the game starts, so the menu is built in Russian and skips the
		// first-launch flow.
		using (Game g = new Game(before: () => { EngineSetting.setFirstLaunch(false); EngineSetting.setLanguage(LanguageType.RUSSIAN_LANGUAGE); }))
		{
			OpenStore(g);
			Assert.Equal(ModalWindow.STORE, g.Menu.currModalWindow);
			// This is the Russian form of the coins page text checked in the first test, while the
			// buy button is still found by its name.
			Assert.True(g.Shows("Открыть след. арену"));
			Assert.True(g.Find("button_buy_coins").HasValue);
		}
	}

	// Records what the relays broadcast to the scene.
	private class Receiver : MonoBehaviour
	{
		public readonly System.Collections.Generic.List<string> heard = new System.Collections.Generic.List<string>();
		public void MarketPaymentFailure(bool flag) { heard.Add("PaymentFailure " + flag); }
		public void MarketPaymentSuccess(bool flag) { heard.Add("PaymentSuccess " + flag); }
		public void TraderConnectFailure() { heard.Add("ConnectFailure"); }
	}

	[Fact]
	public void ThePluginRelaysBroadcastWhatTheNativeSideSends()
	{
		using (Game g = new Game())
		{
			// Any object in the scene with these method names hears the broadcasts, so one new
			// object is enough to record them.
			Receiver r = new GameObject("receiver").AddComponent<Receiver>();
			// The native side sends its flag as text: "YES" arrives as True and "no" as False, and
			// ConnectFailure drops its "x" argument.
			g.Runner.Command("send MarketPlugin PaymentFailure YES");
			g.Runner.Command("send MarketPlugin PaymentSuccess no");
			g.Runner.Command("send TraderPlugin ConnectFailure x");
			Assert.Equal(new[] { "PaymentFailure True", "PaymentSuccess False", "ConnectFailure" }, r.heard);
		}
	}
}
