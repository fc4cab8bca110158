/*
 * Draws and drives an in-game store overlay with Unity's immediate-mode GUI. It has two pages: a
 * coins page listing unlockable items priced in coins, and a money page listing coin packs.
 * Prepare looks up the menu objects, loads the localized strings and copies unlock state from
 * MenuCurator. ScreenChange, or LoadTexture directly, then loads textures and lays out rectangles
 * for one of five screen layouts before anything is drawn. Each frame, Process clears the launch
 * and failure flags and, on the coins page only, pulses an icon and applies touch swipes and
 * scroll inertia. GUIProcess scales the GUI and calls ShowCommon plus the page method that
 * currPage selects; all drawing shares one mutable GUISkin, so each control sets the style fields
 * it needs just before it is drawn.
 */
using UnityEngine;
using System;

/// <summary>
/// As a MonoBehaviour, its public fields are serialized, so values saved in a scene or prefab
/// replace the initializers written here. LoadTexture later assigns most of the public rectangles
/// again, so Inspector edits to those rectangles do not last past that call.
/// </summary>
public class StoreInterface : MonoBehaviour {
	/// <summary>
	/// Product identifier strings kept as public, serialized fields, so a scene or prefab can
	/// change them without editing code.
	/// </summary>
	public string littleCoinsProduct = "com.BralaVia.UniFight.LittleCoins";
	public string mediumCoinsProduct = "com.BralaVia.UniFight.MediumCoins";
	public string plentyCoinsProduct = "com.BralaVia.UniFight.PlentyCoins";
	
	/// <summary>
	/// Failure flags choose which error message the page methods show. ShowCoinsPage and
	/// ShowMoneyPage test them in a fixed order: request, connect, payment, operate, disable,
	/// balance. When several are true, only the first in that order is displayed.
	/// </summary>
	public bool requestFailed;
	public bool paymentFailed;
	public bool disableFailed;
	public bool connectFailed;
	public bool operateFailed;
	public bool balanceFailed;
	
	/// <summary>
	/// Launch flags mark an operation in progress. If any of them is true, both pages show the
	/// loading text instead of their items, and this test comes before every failure flag. The
	/// close button is offered during loading only while paymentLaunch and operateLaunch are both
	/// false.
	/// </summary>
	public bool connectLaunch;
	public bool operateLaunch;
	public bool requestLaunch;
	public bool paymentLaunch;
	
	/// <summary>
	/// Filled once by Prepare from MenuCurator.getInsurance().
	/// </summary>
	protected int insuranceTokens;
	
	protected Texture2D maket1Texture;
	protected Texture2D maket2Texture;
	/// <summary>
	/// The textures from here down are assigned by LoadTexture from the interface/store resource
	/// folder and set to null by UnloadTexture. A box or button drawn while its texture is null
	/// gets no background image, so once the store has been closed it has to go through LoadTexture
	/// again before it is shown.
	/// </summary>
	protected Texture2D shadingTexture;
	protected Texture2D bgTexture;
	protected Texture2D buttonBuyTexture;
	protected Texture2D buttonBuyTextureA;
	protected Texture2D buttonBuyOffTexture;
	protected Texture2D buttonBuyCoinsTexture;
	protected Texture2D buttonBuyCoinsTextureA;
	protected Texture2D buttonBuyCoinsTextureOff;
	protected Texture2D buttonCloseTexture;
	protected Texture2D buttonGetTexture;
	protected Texture2D iconCartTexture;
	protected Texture2D iconCoins1Texture;
	protected Texture2D iconCoins2Texture;
	protected Texture2D iconCoins3Texture;
	protected Texture2D iconUpTexture;
	protected Texture2D panelBottomTexture;
	protected Texture2D panelTitleTexture;
	protected Texture2D scrollColorTexture;
	
	/// <summary>
	/// Rectangles are in a layout space 1024 pixels wide, which GUIProcess scales to the real
	/// screen. commonShadingRect and commonGroupRect are screen-level. Every other rect is drawn
	/// inside GUI.BeginGroup(commonGroupRect) and is therefore measured from the group's top-left
	/// corner.
	/// </summary>
	public Rect commonShadingRect;
	public Rect commonGroupRect;
	public Rect commonBgRect;
	public Rect commonPanelBottomRect;
	public Rect commonButtonCloseRect;
	public Rect commonScrollRegionRect;
	
	/// <summary>
	/// Coins-page layout. coinsTextRegionRect is never drawn itself: it is the content rectangle of
	/// the coins scroll view, and its height also bounds the scroll inertia in Process.
	/// </summary>
	public Rect coinsPanelRect;
	public Rect coinsIconCartRect;
	public Rect coinsButtonGetRect;
	public Rect coinsIconUpRect;
	public Rect coinsTextRegionRect;
	
	/// <summary>
	/// Money-page layout. moneyTextRegionRect plays the same content-rectangle role for the money
	/// scroll view.
	/// </summary>
	public Rect moneyIconCartRect;
	public Rect moneyButtonBackRect;
	public Rect moneyIconUpRect;
	public Rect moneyTextRegionRect;
	
	/// <summary>
	/// Per-row rectangles with room for ten rows. LoadTexture fills all ten coins rows on a
	/// 63-pixel pitch, and ShowCoinsPage draws rows 0 to 5.
	/// </summary>
	public Rect[] coinsTextItemRect = new Rect[10];
	public Rect[] coinsButtonItemRect = new Rect[10];
	
	/// <summary>
	/// Money rows: LoadTexture assigns indices 0 to 3, which match the four rows ShowMoneyPage can
	/// draw. The remaining slots keep whatever value they already had.
	/// </summary>
	public Rect[] moneyTextItemRect = new Rect[10];
	public Rect[] moneyButtonItemRect = new Rect[10];
	public Rect[] moneyIconItemRect = new Rect[10];
	
	/// <summary>
	/// UI strings filled by TextLanguage for the current language. They are plain fields, so
	/// switching language only takes effect through another TextLanguage call.
	/// </summary>
	protected string textStore;
	protected string textGetCoins;
	protected string textYourBalance;
	protected string textBack;
	protected string textBuy;
	protected string textNoConnect;
	protected string textLoadingPleaseWait;
	/// <summary>
	/// The failure and message strings start as string.Empty, so under a language that TextLanguage
	/// does not handle they draw as blank labels. The strings above have no initializer and stay
	/// null in that case.
	/// </summary>
	protected string textRequestFailed = string.Empty;
	protected string textPaymentFailed = string.Empty;
	protected string textDisableFailed = string.Empty;
	protected string textConnectFailed = string.Empty;
	protected string textOperateFailed = string.Empty;
	protected string textBalanceFailed = string.Empty;
	protected string textAuthorizationMessage = string.Empty;
	protected string textRegistration = string.Empty;
	
	/// <summary>
	/// Coins-page row captions, one per row index; TextLanguage sets indices 6 to 9 to empty.
	/// </summary>
	protected string[] textCoinsTextItem = new string[10];
	/// <summary>
	/// Holds integer coin prices. ShowCoinsPage compares currBalance against each entry and prints
	/// the entry on the row's button through ToString().
	/// </summary>
	protected int[] textCoinsButtonItem = new int[10];
	/// <summary>
	/// Money-page captions and button labels, indexed like moneyTextItemRect and
	/// moneyButtonItemRect.
	/// </summary>
	protected string[] textMoneyTextItem = new string[10];
	protected string[] textMoneyButtonItem = new string[10];
	
	/// <summary>
	/// Scroll offset shared by both pages' scroll views, so moving between the coins and money
	/// pages keeps the current offset. Process changes its y from swipes and inertia, and
	/// GUI.BeginScrollView writes the value back after its own handling in each GUI pass.
	/// </summary>
	public Vector2 currScrollPosition = Vector2.zero;
	
	/// <summary>
	/// Last touch y of an active swipe, or -1 when no swipe is in progress. Moved and Ended touches
	/// are ignored while it holds -1.
	/// </summary>
	protected float startSwipePosition = -1.0f;
	/// <summary>
	/// Last swipe step divided by menuControl.properDeltaTime, which makes it a speed. Process
	/// turns it into inertia when the touch ends.
	/// </summary>
	protected float deltaSwipePosition = 0.0f;
	/// <summary>
	/// Remaining inertia speed. Each coins-page Process call moves the scroll by part of it and
	/// shrinks it until it is set to 0.
	/// </summary>
	protected float nextScrollPosition = 0.0f;
	
	/// <summary>
	/// Direction of the icon pulse: +1 grows animIconUpFactor and -1 shrinks it.
	/// </summary>
	protected float animIconUpBool = 1.0f;
	/// <summary>
	/// Pulse factor, held near 0.5 to 0.65 by the bounce in Process. Its 0.4 power scales
	/// coinsIconUpRect into animIconUpRect.
	/// </summary>
	protected float animIconUpFactor = 0.5f;
	/// <summary>
	/// Recomputed on every coins-page Process call, and drawn by ShowCoinsPage in place of
	/// coinsIconUpRect.
	/// </summary>
	protected Rect animIconUpRect;
	
	/// <summary>
	/// Page selector. NONE makes Process and GUIProcess draw and update nothing. Closing the store
	/// and opening the authorization modal both set it back to NONE.
	/// </summary>
	public StorePage currPage = StorePage.NONE;
	public GameLanguage currLanguage;
	
	/// <summary>
	/// Coin balance, compared against row prices and printed in the bottom panel of both pages.
	/// </summary>
	protected int currBalance;
	protected StoreAction currAction = StoreAction.NONE;
	/// <summary>
	/// Scale from the 1024-wide layout to the screen, set through ScreenChange. It is used both to
	/// scale drawing and to map touches back into layout coordinates.
	/// </summary>
	protected Vector2 currScaleFactor = Vector2.one;
	/// <summary>
	/// Layout index 0 to 4, set through ScreenChange. LoadTexture picks the shading and group rects
	/// from it, and the value 1 also enlarges page content by 1.3.
	/// </summary>
	protected short currScreenAspect = 0;
	/// <summary>
	/// Unlock values copied from MenuCurator by GetMenuCurator: seven person entries here and six
	/// sector entries below. The coins page treats a value of exactly 1 as a row that can no longer
	/// be bought, and shows textBuy there instead of a price.
	/// </summary>
	protected int[] currPersonOpen = new int[7];
	protected int[] currSectorOpen = new int[6];
	/// <summary>
	/// Looked up in Prepare. Process reads menuControl.properDeltaTime and the page methods drive
	/// menuInterface, so Prepare has to run before either of them.
	/// </summary>
	protected MenuControl menuControl;
	protected MenuInterface menuInterface;
	protected Color colorWhite = new Color(1.0f, 1.0f, 1.0f);
	protected Color colorOrange = new Color(0.976f, 0.761f, 0.275f);
	/// <summary>
	/// Touch position converted into layout coordinates, the same space as commonGroupRect.
	/// </summary>
	protected Vector2 touchPosition = Vector2.zero;
	
	/// <summary>
	/// Copied from MenuCurator.getAdsHide(). Any non-zero value makes the first coins row show
	/// textBuy instead of a price button.
	/// </summary>
	protected int currAdsHide = 0;
	
	/// <summary>
	/// The single GUISkin used for all store drawing. Its styles are changed in place before each
	/// control, and those changes persist on the skin object across frames. Each control therefore
	/// has to set every style field it relies on.
	/// </summary>
	public GUISkin defaultGUISkin;
	public Font fontItalic;
	public Font fontItalicBig;
	
	/// <summary>
	/// Which page GUIProcess draws; Process only animates and scrolls for COINS_PAGE.
	/// </summary>
	public enum StorePage {
		NONE,
		COINS_PAGE,
		MONEY_PAGE
	};
	
	public enum StoreAction {
		NONE,
		REMOVE_ADS,
		UNLOCK_NEXT_ARENA,
		UNLOCK_NEXT_CHARACTER,
		UNLOCK_KAZAN,
		UNLOCK_ANTIUNI,
		SAY_THANKS,
		ADD50,
		ADD100,
		ADD500,
		ADD1500,
		FIRST_AUTHORIZATION
	};
	
	/// <summary>
	/// Holds a GUI.matrix to restore. GUIProcess stores the unscaled matrix here, and ShowCoinsPage
	/// replaces it with the already scaled one before applying its optional 1.3 zoom.
	/// </summary>
	protected Matrix4x4 scaleMatrix;
	protected bool errorMessage = false;
	
	/// <summary>
	/// One-time setup: reads the insurance value, finds the menu components, loads the text for the
	/// saved language and copies unlock state. Both lookups go through
	/// GameObject.Find("0.General"), so that object must exist in the scene, or the chained calls
	/// throw a NullReferenceException.
	/// </summary>
	public void Prepare () {
		insuranceTokens = MenuCurator.getInsurance();
		menuControl = GameObject.Find("0.General").GetComponentInChildren<MenuControl>();
		// MenuInterface is taken from the GameObject of the first Camera found under that object,
		// not from the object itself.
		menuInterface = GameObject.Find("0.General").GetComponentInChildren<Camera>().GetComponent<MenuInterface>();
		// The saved language value is cast straight to GameLanguage, and TextLanguage fills
		// strings only for ENGLISH and RUSSIAN.
		currLanguage = (GameLanguage)EngineSetting.getLanguage();
		TextLanguage(currLanguage);
		
		// Copies person, sector and ads state so the coins page starts from the values MenuCurator
		// holds now.
		GetMenuCurator();
		
	}
	
	/// <summary>
	/// Per-frame update. It first clears every launch and failure flag, so a flag set before
	/// Process runs is lost; to be drawn, a flag has to be set between this call and the next
	/// GUIProcess. It then runs the coins-page icon pulse, inertia and swipe handling, while NONE
	/// and MONEY_PAGE do nothing further.
	/// </summary>
	public void Process () {
		requestLaunch = false;
		paymentLaunch = false;
		connectLaunch = false;
		operateLaunch = false;
		requestFailed = false;
		paymentFailed = false;
		disableFailed = false;
		connectFailed = false;
		operateFailed = false;
		balanceFailed = false;
		
		switch(currPage) {
			case StorePage.NONE:
			break;
			
			case StorePage.COINS_PAGE:
				// Bounce: past 0.65 the direction turns negative and below 0.5 it turns positive,
				// so the factor swings between about 0.5 and 0.65.
				if(animIconUpFactor > 0.65f) {
					animIconUpBool = -1.0f;
				}
				else if(animIconUpFactor < 0.5f) {
					animIconUpBool = 1.0f;
				}
				
				// Any value outside 0 to 1 restarts at 0.5, for example after a time step large
				// enough to jump past 1.
				if(animIconUpFactor > 1.0f || animIconUpFactor < 0.0f) {
					animIconUpFactor = 0.5f;
				}
				
				// Advances by 0.5 × properDeltaTime per call. With properDeltaTime at 0.02 the
				// factor moves by 0.01, so one 0.15 swing takes 15 calls.
				animIconUpFactor += animIconUpBool * 0.5f * menuControl.properDeltaTime;
				
				// Size scales by factor to the power 0.4. At 0.5 that is about 0.758, turning the
				// 75x78 icon into about 56.8x59.1; at 0.65 it is about 0.842, giving about
				// 63.2x65.7.
				animIconUpRect.width = coinsIconUpRect.width * Mathf.Pow(animIconUpFactor, 0.4f);
				animIconUpRect.height = coinsIconUpRect.height * Mathf.Pow(animIconUpFactor, 0.4f);
				// The offsets keep the scaled icon centred on coinsIconUpRect. At a width of 56.8,
				// x = 463 + (75 - 56.8) / 2, which is about 472.1.
				animIconUpRect.x = (coinsIconUpRect.width - animIconUpRect.width) * 0.5f + coinsIconUpRect.x;
				animIconUpRect.y = (coinsIconUpRect.height - animIconUpRect.height) * 0.5f + coinsIconUpRect.y;
				
				// Inertia after a swipe ends: nextScrollPosition acts as a speed that moves the
				// scroll and decays by the same time step.
				if(nextScrollPosition != 0.0f) {
					// Mathf.Floor rounds the step toward negative infinity. A step of 4.9 moves 4
					// × 1.2 = 4.8 pixels, while -4.9 moves -5 × 1.2 = -6.
					currScrollPosition.y += 1.2f * Mathf.Floor(menuControl.properDeltaTime * nextScrollPosition);
					// Exponential decay: with properDeltaTime at 0.02, a speed of 250 becomes 245
					// after this call.
					nextScrollPosition -= menuControl.properDeltaTime * nextScrollPosition;
					
					// Reaching either end of the content stops the inertia at once: y at or below
					// 0, or at or above coinsTextRegionRect.height, which is 403 after
					// LoadTexture.
					if(currScrollPosition.y <= 0.0f) {
						nextScrollPosition = 0.0f;
					}
					
					if(currScrollPosition.y >= coinsTextRegionRect.height) {
						nextScrollPosition = 0.0f;
					}
					
					// Speeds under 10 in magnitude are set to 0. With properDeltaTime at 0.02,
					// such a speed gives a step under 0.2, which floors to 0 or -1.
					if(Mathf.Abs(nextScrollPosition) < 10.0f) {
						nextScrollPosition = 0.0f;
					}
				}
				
				// Only the first touch drives scrolling; other fingers are ignored.
				if(Input.touchCount > 0) {
					// Touch coordinates are divided by currScaleFactor to undo the GUI scaling. y
					// is flipped because touches count from the bottom of the screen while GUI
					// rects count from the top. With a scale of 0.75 on a 768-pixel-high screen, a
					// touch at y 600 becomes (768 - 600) / 0.75 = 224.
					touchPosition.x = Input.touches[0].position.x / currScaleFactor.x;
					touchPosition.y = (Screen.height - Input.touches[0].position.y) / currScaleFactor.y;
					
					if(Input.touches[0].phase == TouchPhase.Began) {
						// A swipe starts only when the touch begins inside commonGroupRect, tested
						// in layout coordinates. Starting one also cancels any inertia still
						// running.
						if(commonGroupRect.Contains(touchPosition)) {
							startSwipePosition = touchPosition.y;
							deltaSwipePosition = 0.0f;
							
							nextScrollPosition = 0.0f;
						}
					}
					
					// Each Moved event scrolls by the finger's movement since the last event, then
					// stores that movement as a speed. A finger moving 20 pixels up gives a delta
					// of -20, which raises the scroll y by 20 and, with properDeltaTime at 0.02,
					// stores a speed of -1000.
					if(Input.touches[0].phase == TouchPhase.Moved) {
						if(startSwipePosition != -1.0f) {
							deltaSwipePosition = (touchPosition.y - startSwipePosition);
							currScrollPosition.y -= deltaSwipePosition;
							deltaSwipePosition /= menuControl.properDeltaTime;
							// Moving the start point on every event makes the next delta
							// incremental rather than measured from where the swipe began.
							startSwipePosition = touchPosition.y;
						}
					}
					
					// On release, the last speed becomes inertia at a quarter of its size with the
					// sign inverted: -1000 adds 250 to nextScrollPosition. Setting
					// startSwipePosition back to -1 ends the swipe.
					if(Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Ended) {
						if(startSwipePosition != -1.0f) {
							nextScrollPosition -= 0.25f * deltaSwipePosition;
							startSwipePosition = -1.0f;
						}
					}
				}
			break;
			
			// The money page has no animation or touch scrolling here; its scroll view relies on
			// GUI.BeginScrollView alone.
			case StorePage.MONEY_PAGE:
				
			break;
		}
	}
	
	/// <summary>
	/// Drawing entry point for each GUI pass. It scales all following GUI calls from the 1024-wide
	/// layout to the screen, draws the shared shading plus the current page, then assigns
	/// scaleMatrix back to GUI.matrix.
	/// </summary>
	public void GUIProcess () {
		
		// Keeps the matrix in force before scaling; ShowCoinsPage may replace this stored value
		// before the final assignment.
		scaleMatrix = GUI.matrix;
		// Scales around the screen origin, so layout point (x, y) lands at (x × scale.x, y ×
		// scale.y).
		GUIUtility.ScaleAroundPivot(currScaleFactor, Vector2.zero);
		
		// Assigning the skin on each pass makes the default GUI calls below use defaultGUISkin's
		// styles.
		GUI.skin = defaultGUISkin;
		switch(currPage) {
			case StorePage.NONE:
			
			break;
			
			// ShowCommon runs before the page, so the full-screen shading sits beneath the page
			// panel.
			case StorePage.COINS_PAGE:
				ShowCommon();
				ShowCoinsPage();
			break;
			
			case StorePage.MONEY_PAGE:
				ShowCommon();
				ShowMoneyPage();
			break;
		}
		
		GUI.matrix = scaleMatrix;
	}
	
	/// <summary>
	/// Copies unlock state from MenuCurator into the local arrays. The coins page reads only these
	/// copies, so they stay as they were at the last call.
	/// </summary>
	public void GetMenuCurator () {
		// The bounds 0 to 6 and 0 to 5 match the array lengths of 7 and 6 exactly; widening either
		// loop past them throws IndexOutOfRangeException.
		for(int i=0; i<=6; i++){
			currPersonOpen[i] = MenuCurator.getPerson(i);
		}
		for(int j=0; j<=5; j++){
			currSectorOpen[j] = MenuCurator.getSector(j);
		}
		// Refreshes the ads value that decides whether coins row 0 is drawn as already bought.
		currAdsHide = MenuCurator.getAdsHide();
	}
	
	/// <summary>
	/// Applies a new scale and layout index, then rebuilds textures and rectangles.
	/// currScreenAspect has to be set before LoadTexture runs, because LoadTexture picks the group
	/// and shading rects from it.
	/// </summary>
	public void ScreenChange (Vector2 scaleFactor, short screenAspect) {
		currScaleFactor = scaleFactor;
		currScreenAspect = screenAspect;
		// Unloading first drops the references to the old textures before the same resources are
		// loaded again.
		UnloadTexture();
		LoadTexture();
	}
	
	/// <summary>
	/// Draws the full-screen shading outside the page group, using the box style with
	/// shadingTexture as its background. That background stays on the box style until the next box
	/// sets its own.
	/// </summary>
	private void ShowCommon () {
		defaultGUISkin.box.normal.background = shadingTexture;
		GUI.Box(commonShadingRect, string.Empty);
	}
	
	/// <summary>
	/// Draws the coins page inside commonGroupRect. One state is chosen per pass: loading while any
	/// launch flag is set, else the first failure flag in order, else the normal item list. Every
	/// state draws the title, close button, balance panel and pulse icon. Only the normal state
	/// makes Get Coins a pressable button and shows the priced rows.
	/// </summary>
	private void ShowCoinsPage () {
		GUI.BeginGroup(commonGroupRect);
		// Stores the already scaled matrix, so the optional 1.3 zoom below is undone at the end of
		// this method, before GUI.EndGroup.
		scaleMatrix = GUI.matrix;
		// Layout 1 also zooms the page content by 1.3 around the group's top-left corner.
		if(currScreenAspect == 1){
			GUIUtility.ScaleAroundPivot(new Vector2(1.3f,1.3f), Vector2.zero);
		}
		
		
		// The page background is drawn first so every later control sits on top of it.
		defaultGUISkin.box.normal.background = bgTexture;
		GUI.Box(commonBgRect, string.Empty);
//--------------------------------------------------------
		
		if(connectLaunch || operateLaunch || requestLaunch || paymentLaunch) {
			// Loading state: the wait message fills the scroll area, and the title, balance and
			// Get Coins are drawn as boxes that cannot be pressed.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			// MiddleCenter centres the message, including its line break, within
			// commonScrollRegionRect.
			GUI.Label(commonScrollRegionRect, textLoadingPleaseWait);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			// Close is hidden while paymentLaunch or operateLaunch is set, so leaving during
			// loading is possible only for the request and connect operations.
			if(!paymentLaunch && !operateLaunch) {
				defaultGUISkin.button.padding.left = 0;
				defaultGUISkin.button.padding.top = 0;
				
				defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
				defaultGUISkin.button.normal.textColor = colorWhite;
				defaultGUISkin.button.active.textColor = colorWhite;
				
				defaultGUISkin.button.normal.background = buttonCloseTexture;
				defaultGUISkin.button.active.background = buttonCloseTexture;
				
				// Closing resets the modal window, every flag and the page, refreshes
				// MenuInterface from MenuCurator, then drops the textures. currPage must be NONE
				// so that later passes skip drawing with the cleared textures.
				if(GUI.Button(commonButtonCloseRect, string.Empty)) {
					menuInterface.currModalWindow = ModalWindow.NONE;
					requestLaunch = false;
					paymentLaunch = false;
					connectLaunch = false;
					operateLaunch = false;
					requestFailed = false;
					paymentFailed = false;
					disableFailed = false;
					connectFailed = false;
					operateFailed = false;
					balanceFailed = false;
					menuInterface.GetMenuCurator();
					currPage = StorePage.NONE;
					UnloadTexture();
				}
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			// The bottom panel shows the localized balance label, a space and currBalance as an
			// integer.
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			// Drawn as a box in this state, so it cannot be pressed.
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			// animIconUpRect is the pulsing rect computed in Process; it keeps pulsing while
			// loading because Process runs independently of these flags.
			GUI.Box(animIconUpRect, string.Empty);
		}
		
		else if(requestFailed) {
			// Request failure: the message replaces the list, and closing from here leaves the
			// store entirely, just as closing during loading does.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textRequestFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			// Full exit: besides clearing the flags it resets the modal window, refreshes
			// MenuInterface and unloads the textures.
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
		}
		
		else if(connectFailed) {
			// Connect failure: same layout and the same full exit as the request failure.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textConnectFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			// Only the normal background is switched here, so the cart icon reuses the title's
			// padding and alignment set just above.
			defaultGUISkin.box.normal.background = iconCartTexture;
			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
		}
		
		else if(paymentFailed) {
			// Payment failure can be dismissed without leaving the store. Both the close button
			// and a transparent button over the whole background only clear the flags, leaving
			// currPage on COINS_PAGE so the item list comes back.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textPaymentFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			// Unlike the request and connect states, this close does not touch menuInterface,
			// currPage or the textures.
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			
			// With both backgrounds set to null this button is invisible; it turns a tap anywhere
			// on commonBgRect into dismissing the message.
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		
		else if(operateFailed) {
			// Operate failure: handled like the payment failure, dismissed by the close button or
			// by a tap on the background.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textOperateFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		
		else if(disableFailed) {
			// Disable failure: the same dismissible handling as the payment and operate failures.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textDisableFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		
		else if(balanceFailed) {
			// Balance failure: the same dismissible handling; the page stays on coins after the
			// flags are cleared.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textBalanceFailed);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(coinsButtonGetRect, textGetCoins);
			
			defaultGUISkin.box.padding.left = 28;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorOrange;
			defaultGUISkin.box.active.textColor = colorOrange;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(animIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		
		else {
			// Normal state, reached only when every launch and failure flag is false.
			requestLaunch = false;
			paymentLaunch = false;
			connectLaunch = false;
			operateLaunch = false;
			requestFailed = false;
			paymentFailed = false;
			disableFailed = false;
			connectFailed = false;
			operateFailed = false;
			balanceFailed = false;
			
//--------------------------------------------------------
			defaultGUISkin.verticalScrollbar.normal.background = scrollColorTexture;
			// Thin custom scrollbar: the track is 1 pixel wide and shifted left by padding -1, the
			// thumb is 3 pixels wide, and both use scrollColorTexture. These settings stay on the
			// shared skin, so the money page's scroll view also shows them once this page has been
			// drawn.
			defaultGUISkin.verticalScrollbar.fixedWidth = 1.0f;
			defaultGUISkin.verticalScrollbar.padding.left = -1;
			
			defaultGUISkin.verticalScrollbarThumb.normal.background = scrollColorTexture;
			defaultGUISkin.verticalScrollbarThumb.fixedWidth = 3.0f;
			
			// The content rect coinsTextRegionRect (518x403) is taller than the 300-pixel
			// viewport, so the rows scroll. The row rectangles below are in content coordinates.
			currScrollPosition = GUI.BeginScrollView(commonScrollRegionRect, currScrollPosition, coinsTextRegionRect);
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			// Each row draws its caption as a box with no background, then sets the padding,
			// colours and alignment shared by the box and button styles before drawing the price
			// control.
			GUI.Box(coinsTextItemRect[0], textCoinsTextItem[0]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			
			// Row 0 checks currAdsHide: any non-zero value shows the textBuy box on the off
			// texture, with no click handling.
			if(currAdsHide != 0) {
				defaultGUISkin.box.normal.background = buttonBuyCoinsTextureOff;
				GUI.Box(coinsButtonItemRect[0], textBuy);
			}
			else {
				// Price check: row 0 costs 100, so a balance of 60 sends the player to the money
				// page, while a balance of 100 or more opens the authorization modal. Both
				// branches use identical textures and labels, so only the balance decides the
				// outcome.
				if(currBalance < textCoinsButtonItem[0]) {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[0], textCoinsButtonItem[0].ToString())) {
						currPage = StorePage.MONEY_PAGE;
					}
				}
				else {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[0], textCoinsButtonItem[0].ToString())) {
						// Opening the modal sets menuInterface.currModalWindow, calls
						// LoadRectModalWindow and GetMenuCurator on it, then stops the store
						// drawing and drops its textures. The rest of this pass keeps drawing,
						// with those textures already set to null.
						menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
						menuInterface.LoadRectModalWindow();
						menuInterface.GetMenuCurator();
						currPage = StorePage.NONE;
						UnloadTexture();
					}
				}
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			GUI.Box(coinsTextItemRect[1], textCoinsTextItem[1]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;

			// Row 1 is shown as bought only when currSectorOpen[4] equals 1; any other value,
			// including 2, keeps the price button.
			if(currSectorOpen[4] == 1) {
				defaultGUISkin.box.normal.background = buttonBuyCoinsTextureOff;
				GUI.Box(coinsButtonItemRect[1], textBuy);
			}
			else {
				if(currBalance < textCoinsButtonItem[1]) {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[1], textCoinsButtonItem[1].ToString())) {
						currPage = StorePage.MONEY_PAGE;
					}
				}
				else {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[1], textCoinsButtonItem[1].ToString())) {
						menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
						menuInterface.LoadRectModalWindow();
						menuInterface.GetMenuCurator();
						currPage = StorePage.NONE;
						UnloadTexture();
					}
				}
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			GUI.Box(coinsTextItemRect[2], textCoinsTextItem[2]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;

			// Row 2 checks currPersonOpen[5] with the same equals-1 rule.
			if(currPersonOpen[5] == 1) {
				defaultGUISkin.box.normal.background = buttonBuyCoinsTextureOff;
				GUI.Box(coinsButtonItemRect[2], textBuy);
			}
			else {
				if(currBalance < textCoinsButtonItem[2]) {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[2], textCoinsButtonItem[2].ToString())) {
						currPage = StorePage.MONEY_PAGE;
					}
				}
				else {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[2], textCoinsButtonItem[2].ToString())) {
						menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
						menuInterface.LoadRectModalWindow();
						menuInterface.GetMenuCurator();
						currPage = StorePage.NONE;
						UnloadTexture();
					}
				}
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			GUI.Box(coinsTextItemRect[3], textCoinsTextItem[3]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			
			// Row 3 checks currSectorOpen[5], the last sector entry.
			if(currSectorOpen[5] == 1) {
				defaultGUISkin.box.normal.background = buttonBuyCoinsTextureOff;
				GUI.Box(coinsButtonItemRect[3], textBuy);
			}
			else {
				if(currBalance < textCoinsButtonItem[3]) {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[3], textCoinsButtonItem[3].ToString())) {
						currPage = StorePage.MONEY_PAGE;
					}
				}
				else {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[3], textCoinsButtonItem[3].ToString())) {
						menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
						menuInterface.LoadRectModalWindow();
						menuInterface.GetMenuCurator();
						currPage = StorePage.NONE;
						UnloadTexture();
					}
				}
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			GUI.Box(coinsTextItemRect[4], textCoinsTextItem[4]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			
			// Row 4 checks currPersonOpen[6], the last person entry.
			if(currPersonOpen[6] == 1) {
				defaultGUISkin.box.normal.background = buttonBuyCoinsTextureOff;
				GUI.Box(coinsButtonItemRect[4], textBuy);
			}
			else {
				if(currBalance < textCoinsButtonItem[4]) {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[4], textCoinsButtonItem[4].ToString())) {
						currPage = StorePage.MONEY_PAGE;
					}
				}
				else {
					defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
					defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
					if(GUI.Button(coinsButtonItemRect[4], textCoinsButtonItem[4].ToString())) {
						menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
						menuInterface.LoadRectModalWindow();
						menuInterface.GetMenuCurator();
						currPage = StorePage.NONE;
						UnloadTexture();
					}
				}
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.background = null;
			GUI.Box(coinsTextItemRect[5], textCoinsTextItem[5]);
			
			defaultGUISkin.box.padding.left = 16;
			defaultGUISkin.box.padding.top = 8;
			
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			defaultGUISkin.button.padding.left = 16;
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			
			// Row 5 has no bought state: it always shows its price button and goes through the
			// same balance check.
			if(currBalance < textCoinsButtonItem[5]) {
				defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
				defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
				if(GUI.Button(coinsButtonItemRect[5], textCoinsButtonItem[5].ToString())) {
					currPage = StorePage.MONEY_PAGE;
				}
			}
			else {
				defaultGUISkin.button.normal.background = buttonBuyCoinsTexture;
				defaultGUISkin.button.active.background = buttonBuyCoinsTextureA;
				if(GUI.Button(coinsButtonItemRect[5], textCoinsButtonItem[5].ToString())) {
					menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
					menuInterface.LoadRectModalWindow();
					menuInterface.GetMenuCurator();
					currPage = StorePage.NONE;
					UnloadTexture();
				}
			}
//--------------------------------------------------------
			GUI.EndScrollView();
//--------------------------------------------------------
			defaultGUISkin.font = fontItalic;
			
			// The title, close button, balance panel and Get Coins are drawn after EndScrollView,
			// outside the scrolled area, so they stay fixed and lie over the list.
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelTitleTexture;
			defaultGUISkin.box.active.background = panelTitleTexture;
			
			GUI.Box(coinsPanelRect, textStore);
			
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 82;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;

			GUI.Box(coinsIconCartRect, string.Empty);
//--------------------------------------------------------
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			// Closing from the normal state needs no flag reset, because every flag is already
			// false here.
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
//--------------------------------------------------------
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
//--------------------------------------------------------
			defaultGUISkin.button.padding.left = 28;
			// Get Coins is a real button only in the normal state. It styles the button rather
			// than the box, and it switches to the money page.
			defaultGUISkin.button.padding.top = 24;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorOrange;
			defaultGUISkin.button.active.textColor = colorOrange;
			
			defaultGUISkin.button.normal.background = buttonGetTexture;
			defaultGUISkin.button.active.background = buttonGetTexture;
			
			if(GUI.Button(coinsButtonGetRect, textGetCoins)) {
				currPage = StorePage.MONEY_PAGE;
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			// The pulse icon is drawn last, so it sits over the overlapping Get Coins button.
			GUI.Box(animIconUpRect, string.Empty);
		}
		
		// Restores the matrix saved at the start of this method, which removes the 1.3 zoom before
		// the group is closed.
		GUI.matrix = scaleMatrix;
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws the money page with the same state selection as ShowCoinsPage, but with a Back control
	/// in place of Get Coins and a static icon at moneyIconUpRect. Its normal state lists three
	/// coin packs, plus a fourth row shown only when ProfileAccount.getTournamentWins() is above 0.
	/// Each pack button opens the authorization modal and closes the store.
	/// </summary>
	private void ShowMoneyPage () {
		GUI.BeginGroup(commonGroupRect);
		
		// The 1.3 zoom is applied without storing the matrix first, so the assignment at the end
		// restores whatever scaleMatrix held from GUIProcess.
		if(currScreenAspect == 1){
			GUIUtility.ScaleAroundPivot(new Vector2(1.3f,1.3f), Vector2.zero);
		}
		defaultGUISkin.box.normal.background = bgTexture;
		GUI.Box(commonBgRect, string.Empty);
//--------------------------------------------------------
		
		if(connectLaunch || operateLaunch || requestLaunch || paymentLaunch) {
			// Loading state: same message and close rule as on the coins page; Back is drawn as a
			// box and cannot be pressed.
			defaultGUISkin.font = fontItalic;
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textLoadingPleaseWait);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			if(!paymentLaunch && !operateLaunch) {
				defaultGUISkin.button.padding.left = 0;
				defaultGUISkin.button.padding.top = 0;
				
				defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
				defaultGUISkin.button.normal.textColor = colorWhite;
				defaultGUISkin.button.active.textColor = colorWhite;
				
				defaultGUISkin.button.normal.background = buttonCloseTexture;
				defaultGUISkin.button.active.background = buttonCloseTexture;
				
				if(GUI.Button(commonButtonCloseRect, string.Empty)) {
					menuInterface.currModalWindow = ModalWindow.NONE;
					requestLaunch = false;
					paymentLaunch = false;
					connectLaunch = false;
					operateLaunch = false;
					requestFailed = false;
					paymentFailed = false;
					disableFailed = false;
					connectFailed = false;
					operateFailed = false;
					balanceFailed = false;
					menuInterface.GetMenuCurator();
					currPage = StorePage.NONE;
					UnloadTexture();
				}
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			// Left padding of 90 keeps the Back text clear of the cart icon, which is drawn over
			// this control at x 417 to 447.
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
		}
		else if(requestFailed) {
			// Request failure: close exits the store fully, as on the coins page.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textRequestFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			// Same full reset as the loading-state close: modal, flags, MenuInterface refresh,
			// page and textures.
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
		}
		else if(connectFailed) {
			// Connect failure: handled the same way as the request failure.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textConnectFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
		}
		
		else if(paymentFailed) {
			// Payment failure: the close button and a transparent background button only clear the
			// flags, leaving the player on the money page.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textPaymentFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			
			// Invisible button over commonBgRect: a tap anywhere on the background dismisses the
			// message.
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		else if(operateFailed) {
			// Operate failure: dismissible in the same two ways as the payment failure.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textOperateFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		else if(disableFailed) {
			// Disable failure: dismissible in the same two ways as the payment failure.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textDisableFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		
		else if(balanceFailed) {
			// Balance failure: dismissible in the same two ways; currPage stays on MONEY_PAGE.
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
			
			GUI.Label(commonScrollRegionRect, textBalanceFailed);
			
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
			
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = buttonGetTexture;
			defaultGUISkin.box.active.background = buttonGetTexture;
			
			GUI.Box(moneyButtonBackRect, textBack);
			
			defaultGUISkin.box.padding.left = 90;
			defaultGUISkin.box.padding.top = 24;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			GUI.Box(moneyIconCartRect, string.Empty);
			
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			
			if(GUI.Button(commonBgRect, string.Empty)) {
				requestLaunch = false;
				paymentLaunch = false;
				connectLaunch = false;
				operateLaunch = false;
				requestFailed = false;
				paymentFailed = false;
				disableFailed = false;
				connectFailed = false;
				operateFailed = false;
				balanceFailed = false;
			}
		}
		else {
			// Normal state, reached only when every flag is false.
			requestLaunch = false;
			paymentLaunch = false;
			connectLaunch = false;
			operateLaunch = false;
			requestFailed = false;
			paymentFailed = false;
			disableFailed = false;
			connectFailed = false;
			operateFailed = false;
			balanceFailed = false;
			
//--------------------------------------------------------
			currScrollPosition = GUI.BeginScrollView(commonScrollRegionRect, currScrollPosition, moneyTextRegionRect);
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 0;
			// The scroll view opened above uses moneyTextRegionRect, which is 300 pixels high like
			// the viewport, so the rows fit vertically.
			defaultGUISkin.box.padding.top = 0;
			
			// UpperRight alignment pushes the amount labels against the right edge of their
			// 194-pixel-wide text rects.
			defaultGUISkin.box.alignment = TextAnchor.UpperRight;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = null;
			
			
			defaultGUISkin.label.padding.left = 0;
			defaultGUISkin.label.padding.top = 0;
			
			defaultGUISkin.label.alignment = TextAnchor.UpperRight;
			defaultGUISkin.label.normal.textColor = colorWhite;
			defaultGUISkin.label.active.textColor = colorWhite;
//--------------------------------------------------------
			defaultGUISkin.button.padding.left = 0;
			// Price buttons centre their text over buttonBuyTexture, with 8 pixels of top padding.
			defaultGUISkin.button.padding.top = 8;
			
			defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
			
			defaultGUISkin.button.normal.background = buttonBuyTexture;
			defaultGUISkin.button.active.background = buttonBuyTextureA;
			
			// Amounts use fontItalicBig, and the font returns to fontItalic before the icon and
			// button, so the price label uses the smaller font.
			defaultGUISkin.font = fontItalicBig;
			GUI.Label(moneyTextItemRect[0], textMoneyTextItem[0]);
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.box.normal.background = iconCoins1Texture;
			GUI.Box(moneyIconItemRect[0], string.Empty);
			
			// Each pack button does the same thing whatever its row: open the authorization modal,
			// refresh MenuInterface, and close the store. The displayed price string is not read.
			if(GUI.Button(moneyButtonItemRect[0], textMoneyButtonItem[0])) {
				menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
				menuInterface.LoadRectModalWindow();
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
//--------------------------------------------------------
			defaultGUISkin.font = fontItalicBig;
			GUI.Label(moneyTextItemRect[1], textMoneyTextItem[1]);
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.box.normal.background = iconCoins2Texture;
			GUI.Box(moneyIconItemRect[1], string.Empty);
			
			if(GUI.Button(moneyButtonItemRect[1], textMoneyButtonItem[1])) {
				menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
				menuInterface.LoadRectModalWindow();
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
//--------------------------------------------------------
			defaultGUISkin.font = fontItalicBig;
			GUI.Label(moneyTextItemRect[2], textMoneyTextItem[2]);
			defaultGUISkin.font = fontItalic;
			
			defaultGUISkin.box.normal.background = iconCoins3Texture;
			GUI.Box(moneyIconItemRect[2], string.Empty);
			
			if(GUI.Button(moneyButtonItemRect[2], textMoneyButtonItem[2])) {
				menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
				menuInterface.LoadRectModalWindow();
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
//--------------------------------------------------------
			if(ProfileAccount.getTournamentWins() > 0){
				defaultGUISkin.font = fontItalicBig;
				GUI.Label(moneyTextItemRect[3], textMoneyTextItem[3]);
				defaultGUISkin.font = fontItalic;
				
				defaultGUISkin.box.normal.background = iconCoins1Texture;
				GUI.Box(moneyIconItemRect[3], string.Empty);
				
				if(GUI.Button(moneyButtonItemRect[3], textMoneyButtonItem[3])) {
					menuInterface.currModalWindow = ModalWindow.AUTHORIZATION_STORE;
					menuInterface.LoadRectModalWindow();
					menuInterface.GetMenuCurator();
					currPage = StorePage.NONE;
					UnloadTexture();
				}
			}
//--------------------------------------------------------
			GUI.EndScrollView();
//--------------------------------------------------------
			defaultGUISkin.font = fontItalic;
			// Fixed controls drawn after the scroll view: the icon, close button, balance panel
			// and Back.
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.top = 0;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconUpTexture;
			defaultGUISkin.box.active.background = iconUpTexture;
			
			GUI.Box(moneyIconUpRect, string.Empty);
			
//--------------------------------------------------------
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.top = 0;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonCloseTexture;
			defaultGUISkin.button.active.background = buttonCloseTexture;
			
			// Closing with every flag already false only needs the modal, page and texture reset.
			if(GUI.Button(commonButtonCloseRect, string.Empty)) {
				menuInterface.currModalWindow = ModalWindow.NONE;
				menuInterface.GetMenuCurator();
				currPage = StorePage.NONE;
				UnloadTexture();
			}
//--------------------------------------------------------
			
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = panelBottomTexture;
			defaultGUISkin.box.active.background = panelBottomTexture;
			
			GUI.Box(commonPanelBottomRect, textYourBalance + " " + currBalance.ToString());
//--------------------------------------------------------
			
			defaultGUISkin.button.padding.left = 90;
			// Back is a real button only in the normal state. It returns to the coins page without
			// resetting the shared scroll offset.
			defaultGUISkin.button.padding.top = 24;
			
			defaultGUISkin.button.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.button.normal.textColor = colorWhite;
			defaultGUISkin.button.active.textColor = colorWhite;
			
			defaultGUISkin.button.normal.background = buttonGetTexture;
			defaultGUISkin.button.active.background = buttonGetTexture;
			
			if(GUI.Button(moneyButtonBackRect, textBack)) {
				currPage = StorePage.COINS_PAGE;
			}
//--------------------------------------------------------
			defaultGUISkin.box.padding.left = 24;
			defaultGUISkin.box.padding.top = 6;
			
			defaultGUISkin.box.alignment = TextAnchor.UpperLeft;
			defaultGUISkin.box.normal.textColor = colorWhite;
			defaultGUISkin.box.active.textColor = colorWhite;
			
			defaultGUISkin.box.normal.background = iconCartTexture;
			defaultGUISkin.box.active.background = iconCartTexture;
			
			// The cart icon is drawn after Back, so it appears on top of the button.
			GUI.Box(moneyIconCartRect, string.Empty);
		}
		
		// Restores scaleMatrix; since this method never stored it, the value is the one left by
		// GUIProcess.
		GUI.matrix = scaleMatrix;
		
		GUI.EndGroup();
	}
	
	
	/// <summary>
	/// Loads every store texture from Resources and rebuilds all layout rectangles for
	/// currScreenAspect. It must run before drawing, and again after any close that called
	/// UnloadTexture. A missing resource makes Resources.Load return null, and the cast then leaves
	/// that texture null.
	/// </summary>
	public void LoadTexture () {
		shadingTexture = (Texture2D)Resources.Load("interface/store/shading", typeof(Texture2D));
		bgTexture = (Texture2D)Resources.Load("interface/store/bg", typeof(Texture2D));
		buttonBuyTexture = (Texture2D)Resources.Load("interface/store/button_buy", typeof(Texture2D));
		buttonBuyTextureA = (Texture2D)Resources.Load("interface/store/button_buy_a", typeof(Texture2D));
		buttonBuyOffTexture = (Texture2D)Resources.Load("interface/store/button_buy_off", typeof(Texture2D));
		buttonBuyCoinsTexture = (Texture2D)Resources.Load("interface/store/button_buy_coins", typeof(Texture2D));
		buttonBuyCoinsTextureA = (Texture2D)Resources.Load("interface/store/button_buy_coins_a", typeof(Texture2D));
		buttonBuyCoinsTextureOff = (Texture2D)Resources.Load("interface/store/button_buy_coins_off", typeof(Texture2D));
		buttonCloseTexture = (Texture2D)Resources.Load("interface/store/button_close", typeof(Texture2D));
		buttonGetTexture = (Texture2D)Resources.Load("interface/store/button_get", typeof(Texture2D));
		iconCartTexture = (Texture2D)Resources.Load("interface/store/icon_cart", typeof(Texture2D));
		iconCoins1Texture = (Texture2D)Resources.Load("interface/store/icon_coins_1", typeof(Texture2D));
		iconCoins2Texture = (Texture2D)Resources.Load("interface/store/icon_coins_2", typeof(Texture2D));
		iconCoins3Texture = (Texture2D)Resources.Load("interface/store/icon_coins_3", typeof(Texture2D));
		iconUpTexture = (Texture2D)Resources.Load("interface/store/icon_up", typeof(Texture2D));
		panelBottomTexture = (Texture2D)Resources.Load("interface/store/panel_bottom", typeof(Texture2D));
		panelTitleTexture = (Texture2D)Resources.Load("interface/store/panel_title", typeof(Texture2D));
		scrollColorTexture = (Texture2D)Resources.Load("interface/store/scroll_color", typeof(Texture2D));
//---------------------------------------------------------
		
		float tempGroupRectWidth = 550.0f;
		// Default group size of 550x450, used by every layout except 1.
		float tempGroupRectHeight = 450.0f;
		
		// An index outside 0 to 4 matches no case, which leaves commonShadingRect and
		// commonGroupRect at their previous values.
		switch(currScreenAspect) {
			case 0: //1024:768
				commonShadingRect = new Rect(0.0f, 0.0f, 1024.0f, 768.0f);
				// The group is centred on the screen area: for this layout, x = (1024 - 550) / 2 =
				// 237 and y = (768 - 450) / 2 = 159.
				commonGroupRect = new Rect((1024.0f - tempGroupRectWidth)*0.5f, (768.0f - tempGroupRectHeight)*0.5f, tempGroupRectWidth, tempGroupRectHeight);
			break;
			
			case 1: //1024:682
				// Layout 1 alone uses a 678x534 group; the page methods also apply their 1.3
				// content zoom for this layout.
				tempGroupRectWidth = 678.0f;
				tempGroupRectHeight = 534.0f;
				commonShadingRect = new Rect(0.0f, 0.0f, 1024.0f, 682.0f);
				// Centred as (1024 - 678) / 2 = 173 across and (682 - 534) / 2 = 74 down.
				commonGroupRect = new Rect((1024.0f - tempGroupRectWidth)*0.5f, (682.0f - tempGroupRectHeight)*0.5f, tempGroupRectWidth, tempGroupRectHeight);
			break;
			
			case 2: //1024:640
				commonShadingRect = new Rect(0.0f, 0.0f, 1024.0f, 640.0f);
				// Here y = (640 - 450) / 2 = 95; layouts 3 and 4 give 83 and 64 the same way.
				commonGroupRect = new Rect((1024.0f - tempGroupRectWidth)*0.5f, (640.0f - tempGroupRectHeight)*0.5f, tempGroupRectWidth, tempGroupRectHeight);
			break;
			
			case 3: //1024:616
				commonShadingRect = new Rect(0.0f, 0.0f, 1024.0f, 616.0f);
				commonGroupRect = new Rect((1024.0f - tempGroupRectWidth)*0.5f, (616.0f - tempGroupRectHeight)*0.5f, tempGroupRectWidth, tempGroupRectHeight);
			break;
			
			case 4: //1024:578
				commonShadingRect = new Rect(0.0f, 0.0f, 1024.0f, 578.0f);
				commonGroupRect = new Rect((1024.0f - tempGroupRectWidth)*0.5f, (578.0f - tempGroupRectHeight)*0.5f, tempGroupRectWidth, tempGroupRectHeight);
			break;
		}
		
		// From here on the rects are group-relative and the same for every layout; only the
		// group's position, and in layout 1 its size and zoom, changes.
		commonBgRect = new Rect(4.0f, 40.0f, 551.0f, 400.0f);
		commonPanelBottomRect = new Rect(22.0f, 380.0f, 361.0f, 38.0f);
		// A y of -10 places the close button partly above the group's top edge. GUI.BeginGroup
		// clips drawing to the group bounds, so the part above is not shown.
		commonButtonCloseRect = new Rect(487.0f, -10.0f, 70.0f, 70.0f);
		// Viewport for both scroll views, and the area in which the loading and error messages are
		// centred.
		commonScrollRegionRect = new Rect(17.0f, 70.0f, 510.0f, 300.0f);
		
		coinsPanelRect = new Rect(23.0f, 13.0f, 161.0f, 40.0f);
		coinsIconCartRect = new Rect(45.0f, 20.0f, 30.0f, 25.0f);
		coinsButtonGetRect = new Rect(328.0f, 364.0f, 180.0f, 70.0f);
		coinsIconUpRect = new Rect(463.0f, 353.0f, 75.0f, 78.0f);
		// Content size for the coins scroll view; its height of 403 is also the upper stop for
		// scroll inertia.
		coinsTextRegionRect = new Rect(0.0f, 10.0f, 518.0f, 403.0f);
//---------------------------------------------------------
		coinsTextItemRect[0] = new Rect(60.0f, 16.0f, 300.0f, 50.0f);
		// Caption rows step by 63 pixels, y = 16 + 63 × index, so row 5 sits at 331.
		coinsTextItemRect[1] = new Rect(60.0f, 79.0f, 300.0f, 50.0f);
		coinsTextItemRect[2] = new Rect(60.0f, 142.0f, 300.0f, 50.0f);
		coinsTextItemRect[3] = new Rect(60.0f, 205.0f, 300.0f, 50.0f);
		coinsTextItemRect[4] = new Rect(60.0f, 268.0f, 300.0f, 50.0f);
		coinsTextItemRect[5] = new Rect(60.0f, 331.0f, 300.0f, 50.0f);
		coinsTextItemRect[6] = new Rect(60.0f, 394.0f, 300.0f, 50.0f);
		coinsTextItemRect[7] = new Rect(60.0f, 457.0f, 300.0f, 50.0f);
		coinsTextItemRect[8] = new Rect(60.0f, 520.0f, 300.0f, 50.0f);
		coinsTextItemRect[9] = new Rect(60.0f, 583.0f, 300.0f, 50.0f);
		
		// Button rows use the same 63-pixel step starting from y 1, which puts each button 15
		// pixels higher than its caption.
		coinsButtonItemRect[0] = new Rect(356.0f, 1.0f, 137.0f, 60.0f);
		coinsButtonItemRect[1] = new Rect(356.0f, 64.0f, 137.0f, 60.0f);
		coinsButtonItemRect[2] = new Rect(356.0f, 127.0f, 137.0f, 60.0f);
		coinsButtonItemRect[3] = new Rect(356.0f, 190.0f, 137.0f, 60.0f);
		coinsButtonItemRect[4] = new Rect(356.0f, 253.0f, 137.0f, 60.0f);
		coinsButtonItemRect[5] = new Rect(356.0f, 316.0f, 137.0f, 60.0f);
		coinsButtonItemRect[6] = new Rect(356.0f, 379.0f, 137.0f, 60.0f);
		coinsButtonItemRect[7] = new Rect(356.0f, 442.0f, 137.0f, 60.0f);
		coinsButtonItemRect[8] = new Rect(356.0f, 505.0f, 137.0f, 60.0f);
		coinsButtonItemRect[9] = new Rect(356.0f, 568.0f, 137.0f, 60.0f);
//-----------------------------------------------------------
		moneyIconCartRect = new Rect(417.0f, 387.0f, 30.0f, 25.0f);
		// Back has the same 180x70 size as coinsButtonGetRect but sits further right.
		moneyButtonBackRect = new Rect(367.0f, 364.0f, 180.0f, 70.0f);
		moneyIconUpRect = new Rect(28.0f, 0.0f, 75.0f, 78.0f);
		// Content rect the same height as the 300-pixel viewport.
		moneyTextRegionRect = new Rect(0.0f, 0.0f, 518.0f, 300.0f);
//-----------------------------------------------------------
		moneyTextItemRect[0] = new Rect(0.0f, 33.0f, 194.0f, 50.0f);
		// Money rows also step by 63 pixels: y = 33 + 63 × index.
		moneyTextItemRect[1] = new Rect(0.0f, 96.0f, 194.0f, 50.0f);
		moneyTextItemRect[2] = new Rect(0.0f, 159.0f, 194.0f, 50.0f);
		moneyTextItemRect[3] = new Rect(0.0f, 222.0f, 194.0f, 50.0f);

		// Buttons start at y 18, 15 pixels above their labels.
		moneyButtonItemRect[0] = new Rect(304.0f, 18.0f, 137.0f, 60.0f);
		moneyButtonItemRect[1] = new Rect(304.0f, 81.0f, 137.0f, 60.0f);
		moneyButtonItemRect[2] = new Rect(304.0f, 144.0f, 137.0f, 60.0f);
		moneyButtonItemRect[3] = new Rect(304.0f, 207.0f, 137.0f, 60.0f);

		// Icon sizes grow with the pack, 38x28, 54x47 and 69x72, and x is shifted left so their
		// centres stay near x 246 to 248; row 3 reuses the smallest size.
		moneyIconItemRect[0] = new Rect(229.0f, 36.0f, 38.0f, 28.0f);
		moneyIconItemRect[1] = new Rect(220.0f, 86.0f, 54.0f, 47.0f);
		moneyIconItemRect[2] = new Rect(211.0f, 140.0f, 69.0f, 72.0f);
		moneyIconItemRect[3] = new Rect(229.0f, 222.0f, 38.0f, 28.0f);
		
		// Forces a managed garbage collection after the loads and layout.
		System.GC.Collect();
	}
	
	/// <summary>
	/// Drops the store's texture references and asks Unity to unload assets no longer referenced.
	/// Textures still referenced elsewhere are kept, such as the last ones assigned to
	/// defaultGUISkin styles.
	/// </summary>
	private void UnloadTexture () {
		shadingTexture = null;
		bgTexture = null;
		buttonBuyTexture = null;
		buttonBuyTextureA = null;
		buttonBuyOffTexture = null;
		buttonBuyCoinsTexture = null;
		buttonBuyCoinsTextureA = null;
		buttonBuyCoinsTextureOff = null;
		buttonCloseTexture = null;
		buttonGetTexture = null;
		iconCartTexture = null;
		iconCoins1Texture = null;
		iconCoins2Texture = null;
		iconCoins3Texture = null;
		iconUpTexture = null;
		panelBottomTexture = null;
		panelTitleTexture = null;
		scrollColorTexture = null;
		
		// Resources.UnloadUnusedAssets runs asynchronously; its returned AsyncOperation is not
		// waited on here.
		Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// Fills every localized string and both price tables for the given language. Only ENGLISH and
	/// RUSSIAN have cases; any other value changes nothing, leaving the earlier text or the initial
	/// null and empty values.
	/// </summary>
	public void TextLanguage(GameLanguage language) {
		switch(language) {
			case GameLanguage.ENGLISH:
				textStore = "Store";
				textGetCoins = "Get Coins";
				textYourBalance = "Your Balance:";
				textBack = "Back";
				// textBuy labels the coins rows that are shown as already bought.
				textBuy = "Purchased";
				textNoConnect = "No connect server!";
				// The messages use \n to break into two lines inside the centred label.
				textLoadingPleaseWait = "Loading \nPlease wait!";
				textRequestFailed = "Downloading list of acquired items was failed. \nCheck your internet connection...";
				textPaymentFailed = "Failed to end your purchase. \nCheck your internet connection and account...";
				textDisableFailed = "Purchasing is prohibited for this account. \nCheck settings of your profile...";
				textConnectFailed = "Failed to connect to server. \nCheck your internet connection...";
				textOperateFailed = "Failed to change balance. \nCheck your internet connection...";
				textBalanceFailed = "Not enough coins. \nRecharge your balance...";
				textAuthorizationMessage = "To make a commission";
				textRegistration = "Registration";
				
				// Captions follow the coins row indices, whose bought-state checks for rows 0 to 4
				// are ads, sector 4, person 5, sector 5 and person 6.
				textCoinsTextItem[0] = "Remove ADs";
				textCoinsTextItem[1] = "Unlock next arena";
				textCoinsTextItem[2] = "Unlock next character";
				textCoinsTextItem[3] = "Unlock Kazan - arena";
				textCoinsTextItem[4] = "Unlock AntiUni";
				textCoinsTextItem[5] = "Say Thanks!!!";
				textCoinsTextItem[6] = string.Empty;
				textCoinsTextItem[7] = string.Empty;
				textCoinsTextItem[8] = string.Empty;
				textCoinsTextItem[9] = string.Empty;
				
				// Coin prices by row: 100, 50, 50, 300, 300 and 50. Rows 6 to 9 are 0 and never
				// drawn.
				textCoinsButtonItem[0] = 100;
				textCoinsButtonItem[1] = 50;
				textCoinsButtonItem[2] = 50;
				textCoinsButtonItem[3] = 300;
				textCoinsButtonItem[4] = 300;
				textCoinsButtonItem[5] = 50;
				textCoinsButtonItem[6] = 0;
				textCoinsButtonItem[7] = 0;
				textCoinsButtonItem[8] = 0;
				textCoinsButtonItem[9] = 0;
				
				// Money captions for the three packs and the optional fourth row.
				textMoneyTextItem[0] = "+100";
				textMoneyTextItem[1] = "+500";
				textMoneyTextItem[2] = "+1500";
				textMoneyTextItem[3] = "Free coins";
				textMoneyTextItem[4] = string.Empty;
				textMoneyTextItem[5] = string.Empty;
				textMoneyTextItem[6] = string.Empty;
				textMoneyTextItem[7] = string.Empty;
				textMoneyTextItem[8] = string.Empty;
				textMoneyTextItem[9] = string.Empty;
				// Price labels are display text only; the pack buttons do not read them.
				textMoneyButtonItem[0] = "0,99$";
				textMoneyButtonItem[1] = "2,99$";
				textMoneyButtonItem[2] = "4,99$";
				textMoneyButtonItem[3] = "Get";
				textMoneyButtonItem[4] = string.Empty;
				textMoneyButtonItem[5] = string.Empty;
				textMoneyButtonItem[6] = string.Empty;
				textMoneyButtonItem[7] = string.Empty;
				textMoneyButtonItem[8] = string.Empty;
				textMoneyButtonItem[9] = string.Empty;
			break;
			
			// The second language repeats the English table index for index; only the display
			// strings differ.
			case GameLanguage.RUSSIAN:
				textStore = "Store";
				textGetCoins = "Монетки";
				textYourBalance = "Ваш баланс:";
				textBack = "Назад";
				textBuy = "Куплено";
				textNoConnect = "Нет соединения с сервером!";
				textLoadingPleaseWait = "Загрузка \nПожалуйста подождите!";
				textRequestFailed = "Не удалось загрузить список покупок.\nПроверьте соединение с интернетом...";
				textPaymentFailed = "Не удалось завершить покупку.\nПроверьте соединение с интернетом и Ваш баланс...";
				textDisableFailed = "Покупки данного аккаунта запрещены.\nПроверьте настройки Вашего аккаунта...";
				textConnectFailed = "Не удалось установить соединение с сервером.\nПроверьте соединение с интернетом...";
				textOperateFailed = "Не удалось изменить баланс.\nПроверьте соединение с интернетом...";
				textBalanceFailed = "Недостаточно монет для покупки.\nПополните ваш баланс...";
				textAuthorizationMessage = "To make a commission";
				textRegistration = "Регистрация";
				
				textCoinsTextItem[0] = "Убрать рекламу";
				textCoinsTextItem[1] = "Открыть след. арену";
				textCoinsTextItem[2] = "Открыть след. героя";
				textCoinsTextItem[3] = "Открыть Казань";
				textCoinsTextItem[4] = "Открыть Анти Юни";
				textCoinsTextItem[5] = "Сказать спасибо!!!";
				textCoinsTextItem[6] = string.Empty;
				textCoinsTextItem[7] = string.Empty;
				textCoinsTextItem[8] = string.Empty;
				textCoinsTextItem[9] = string.Empty;
				
				// Prices repeat the English case, so a price change has to be made in both cases.
				textCoinsButtonItem[0] = 100;
				textCoinsButtonItem[1] = 50;
				textCoinsButtonItem[2] = 50;
				textCoinsButtonItem[3] = 300;
				textCoinsButtonItem[4] = 300;
				textCoinsButtonItem[5] = 50;
				textCoinsButtonItem[6] = 0;
				textCoinsButtonItem[7] = 0;
				textCoinsButtonItem[8] = 0;
				textCoinsButtonItem[9] = 0;
				
				textMoneyTextItem[0] = "+100";
				textMoneyTextItem[1] = "+500";
				textMoneyTextItem[2] = "+1500";
				textMoneyTextItem[3] = "Бесплатно";
				textMoneyTextItem[4] = string.Empty;
				textMoneyTextItem[5] = string.Empty;
				textMoneyTextItem[6] = string.Empty;
				textMoneyTextItem[7] = string.Empty;
				textMoneyTextItem[8] = string.Empty;
				textMoneyTextItem[9] = string.Empty;
				textMoneyButtonItem[0] = "0,99$";
				textMoneyButtonItem[1] = "2,99$";
				textMoneyButtonItem[2] = "4,99$";
				textMoneyButtonItem[3] = "Получить";
				textMoneyButtonItem[4] = string.Empty;
				textMoneyButtonItem[5] = string.Empty;
				textMoneyButtonItem[6] = string.Empty;
				textMoneyButtonItem[7] = string.Empty;
				textMoneyButtonItem[8] = string.Empty;
				textMoneyButtonItem[9] = string.Empty;
			break;
		}
	}
}
