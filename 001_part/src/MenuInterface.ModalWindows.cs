/*
 * Immediate-mode GUI drawing for the menu's loading screen and its modal windows; each method is
 * meant to run on every OnGUI pass while it is the selected one. Every modal window is built the
 * same way: a full-screen background box, then a group holding a nine-piece frame, a close button,
 * a message label and two or three action buttons. The shared defaultGUISkin is restyled before
 * each element. Buttons act by changing currModalWindow, currPage, currGameMode and related
 * fields, by starting a fight through GameFight, or by storing progress through MenuCurator. When
 * one modal window switches to another, LoadRectModalWindow is called after currModalWindow
 * already holds the new window.
 */
using UnityEngine;

////////////////////////////////////////////////////////////////////////////////////
public partial class MenuInterface : MonoBehaviour
{
/////////////////////////////////////////////////////////////////
// Показать страницу Loading
/////////////////////////////////////////////////////////////////
private void ShowLoadingPage()
{
	// Six boxes are drawn back to front, so each later box covers earlier ones where they overlap.
	defaultGUISkin.box.normal.background = loadingBgTexture;
	GUI.Box(loadingBgRect, "");
	
	defaultGUISkin.box.normal.background = loadingVsTexture;
	GUI.Box(loadingVsRect, "");
	
	defaultGUISkin.box.normal.background = loadingStarsTexture;
	GUI.Box(loadingStarsRect, "");
	
	defaultGUISkin.box.normal.background = loadingLevelTexture;
	GUI.Box(loadingLevelRect, "");
	
	defaultGUISkin.box.normal.background = loadingPlayer1Texture;
	GUI.Box(loadingPlayer1Rect, "");
	
	defaultGUISkin.box.normal.background = loadingPlayer2Texture;
	GUI.Box(loadingPlayer2Rect, "");
	
	/////////////////////////////////////
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	// Negative bottom padding extends the label's content area 8 pixels downward, which lowers the
	// centred loading text.
	defaultGUISkin.label.padding.bottom = -8;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(loadingLoadingRect, langDescript.textLoading);				
}
/////////////////////////////////////////////////////////////////
// Показать модальное окно Continue? or New game?
/////////////////////////////////////////////////////////////////
private void ShowMWContinueNewGame()
{
	// The background box is drawn outside the group, in screen coordinates; every rect after
	// BeginGroup is measured from modalWindowGroupRect.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	// The frame is a 3 x 3 grid of boxes. The right column reuses the left column's textures (LT
	// for RT, LC for RC, LB for RB), so only the left and centre pieces have textures of their
	// own.
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	// The close button has an empty caption, so only its backgrounds are set; a click hides the
	// window by setting currModalWindow to NONE.
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	// The prompt is currTournamentText, a field, rather than a fixed localized string.
	GUI.Label(modalWindowTextRect, currTournamentText);
	
	// Кнопка New game
	defaultGUISkin.font = guiFontText;
	// Both action buttons use this styling. The second is drawn without restyling, so it inherits
	// these settings.
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textNewGame))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NEWGAME;
		// New game opens a confirmation window; nothing is reset at this step.
		LoadRectModalWindow();
	}

	// Кнопка Continue
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textContinue))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
											
		// START FIGHT
		GameFight();
	}
	
	GUI.EndGroup();

}

/// <summary>
/// Offers a choice between the tutorial and training, with textMessage13 as the prompt.
/// </summary>
private void ShowMWTrainingOrTutorial()
{
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(modalWindowTextRect, langDescript.textMessage13);
	
	// Кнопка Tutorial
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textTutorial))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		// Storing 0 as the next tournament makes the tutorial's final OK and skip buttons return
		// to the main menu instead of entering a tournament.
		MenuCurator.setNextTournament(0);
		currGameMode = GameMode.TUTORIAL_MODE;
		GameFight();
	}

	// Кнопка Training
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textTraining))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
		currPage = MenuPage.PLAYER_MENU;
		currPlayerMenuPage = PlayerMenu.PLAYER_1;
		// Training goes to player selection like sparring and survival: the main-menu textures are
		// unloaded before the player-menu textures are loaded.
		currGameMode = GameMode.TRAINING_MODE;
											
		UnloadTextureMainMenu();
		LoadTexturePlayerMenu();
	}
	
	GUI.EndGroup();
}


/////////////////////////////////////////////////////////////////
// Показать модальное окно New game? - Do you really want to delete progress?
/////////////////////////////////////////////////////////////////
private void ShowMWNewGame()
{
	// Confirmation step before a new game. Progress is reset only later, when a difficulty is
	// picked in the game-level window.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(modalWindowTextRect, langDescript.textMessage1);
	
	// Кнопка Yes
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textYes))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		// Yes moves on to the difficulty choice, and No returns to the continue-or-new-game
		// window.
		currModalWindow = ModalWindow.GAME_LEVEL;
		LoadRectModalWindow();
	}

	// Кнопка No
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textNo))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.CONTINUE_NEWGAME;
		LoadRectModalWindow();
	}
	
	GUI.EndGroup();

}
/////////////////////////////////////////////////////////////////
// Показать модальное окно выхода из игры
/////////////////////////////////////////////////////////////////
private void ShowMWClose()
{
	// Shows textMessage3 with two buttons: OK, which only closes the window, and Store, which
	// opens the store on its coins page.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(modalWindowTextRect, langDescript.textMessage3);
	
	// Кнопка Ok
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textOk))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	// Кнопка Store
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textStore))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		
    			// All ten launch and failed flags on storeInterface are cleared, so none of them
    			// carries over from an earlier visit to the store.
    			storeInterface.requestLaunch = false;
    			storeInterface.paymentLaunch = false;
    			storeInterface.connectLaunch = false;
    			storeInterface.operateLaunch = false;
    			storeInterface.requestFailed = false;
    			storeInterface.paymentFailed = false;
    			storeInterface.disableFailed = false;
    			storeInterface.connectFailed = false;
    			storeInterface.operateFailed = false;
    			storeInterface.balanceFailed = false;
    		
		currModalWindow = ModalWindow.STORE;
		storeInterface.currPage = StoreInterface.StorePage.COINS_PAGE;
		// The modal window and the store page are both set before LoadTexture runs.
		storeInterface.LoadTexture();
	}
	
	GUI.EndGroup();
}

/////////////////////////////////////////////////////////////////
// Показать модальное окно Авторизация не пройдена
/////////////////////////////////////////////////////////////////
private void ShowMWAuthorizationStore()
{
	// Shows textMessage12 with a Cancel button and a free-coins button.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(modalWindowTextRect, langDescript.textMessage12);
	
	// Кнопка Cancel
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	// Cancel closes the window just as the X button does.
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textCancel))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	// Кнопка Free Coins
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textCoinsFree))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
	}
	
	GUI.EndGroup();
}

/////////////////////////////////////////////////////////////////
// Показать модальное окно Сервер не доступен
/////////////////////////////////////////////////////////////////
private void ShowMWConnectNo()
{
	// A notice window: both OK and the X button only set currModalWindow back to NONE.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	GUI.Label(modalWindowTextRect, langDescript.textConnectServerNo);
	
	// Кнопка Ok
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textOk))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	GUI.EndGroup();
}

/////////////////////////////////////////////////////////////////
// Показать модальное окно выбора уровня игры
/////////////////////////////////////////////////////////////////
private void ShowMWGameLevel()
{
	// Difficulty picker. Each of its three buttons records currGameLevel and then acts according
	// to currGameMode.
	defaultGUISkin.box.normal.background = modalWindowBgTexture;
	GUI.Box(modalWindowBgRect, "");
	
	GUI.BeginGroup(modalWindowGroupRect);
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowLTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCTTexture;
	GUI.Box(modalWindowCTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLTTexture;
	GUI.Box(modalWindowRTRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowLCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCCTexture;
	GUI.Box(modalWindowCCRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLCTexture;
	GUI.Box(modalWindowRCRect, "");

	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowLBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowCBTexture;
	GUI.Box(modalWindowCBRect, "");
	
	defaultGUISkin.box.normal.background = modalWindowLBTexture;
	GUI.Box(modalWindowRBRect, "");
	
	// Кнопка Закрыть окно
	defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
	defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
	if(GUI.Button(modalWindowButtonXRect, ""))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currModalWindow = ModalWindow.NONE;
	}

	defaultGUISkin.font = guiFontText;
	defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.label.padding.bottom = 0;
	// This window alone also zeroes the label's left padding; the other windows leave it as it
	// was.
	defaultGUISkin.label.padding.left = 0;
	defaultGUISkin.label.normal.textColor = guiColor_WHITE;
	// In tournament mode with a stored tournament-complete value of 1, the prompt is textMessage5;
	// in every other case it is textMessage2.
	if ((MenuCurator.getTournamentComplete() == 1)&&(currGameMode == GameMode.TOURNAMENT_MODE))
	{
		GUI.Label(modalWindowTextRect, langDescript.textMessage5);	
	}
	else
	{
		GUI.Label(modalWindowTextRect, langDescript.textMessage2);		
	}
	
	// Кнопка Easy
	defaultGUISkin.font = guiFontText;
	defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
	defaultGUISkin.button.padding.bottom = 0;
	defaultGUISkin.button.padding.left = 0;
	defaultGUISkin.button.padding.right = 0;
	defaultGUISkin.button.normal.textColor = guiColor_WHITE;
	defaultGUISkin.button.normal.background = modalWindowButtonTexture;
	defaultGUISkin.button.active.background = modalWindowButtonTextureA;
	// If currGameMode is none of the three cases below, the click changes only currGameLevel and
	// plays the sound.
	if (GUI.Button(modalWindowButtonRect[0], langDescript.textNameDifficulty[0]))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currGameLevel = GameLevel.EASY;
		switch (currGameMode)
		{
			case GameMode.TOURNAMENT_MODE:
			{
				// A player who has not completed the tutorial is sent through it first. Next
				// tournament is set to 1, the tutorial is marked complete and the mode becomes
				// TUTORIAL_MODE, so GameFight below starts the tutorial. Its final page then sees
				// a next-tournament value above 0 and enters tournament mode.
				if (MenuCurator.getTutorialComplete() == 0)
				{
					MenuCurator.setNextTournament(1);
					MenuCurator.setTutorialComplete(1);
					currGameMode = GameMode.TUTORIAL_MODE;
				}
				// Tournament progress restarts: the complete flag, the ProfileAccount total and
				// the index all go to 0. The level follows the button (0 for Easy, 1 for Normal, 2
				// for Hard), and then SetMenuCurator and GameFight run.
				MenuCurator.setTournamentComplete(0);
				ProfileAccount.setTournamentTotal(0);
				currTournamentIndex = 0;
				currTournamentLevel = 0;
				SetMenuCurator();
				GameFight();
				break;
			}
			case GameMode.FREE_SPARRING_MODE:
			{
				// Sparring and survival go to player selection, with the chosen difficulty kept in
				// currGameLevel.
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
			case GameMode.SURVIVAL_MODE:
			{
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
		}
	}
	// Кнопка Normal
	if (GUI.Button(modalWindowButtonRect[1], langDescript.textNameDifficulty[1]))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currGameLevel = GameLevel.NORMAL;
		switch (currGameMode)
		{
			case GameMode.TOURNAMENT_MODE:
			{
				if (MenuCurator.getTutorialComplete() == 0)
				{
					MenuCurator.setNextTournament(1);
					MenuCurator.setTutorialComplete(1);
					currGameMode = GameMode.TUTORIAL_MODE;
				}
				MenuCurator.setTournamentComplete(0);
				ProfileAccount.setTournamentTotal(0);
				currTournamentIndex = 0;
				// Same flow as Easy, except that the tournament level is 1.
				currTournamentLevel = 1;
				SetMenuCurator();
				GameFight();
				break;
			}
			case GameMode.FREE_SPARRING_MODE:
			{
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
			case GameMode.SURVIVAL_MODE:
			{
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
		}
	}
	// Кнопка Hard(+/-Smart)
	if (GUI.Button(modalWindowButtonRect[2], langDescript.textNameDifficulty[2]))
	{
		audioControllers[0].PlayOneShot(menuButtonClick1Audio);
		currGameLevel = GameLevel.DIFFICULT;
		switch (currGameMode)
		{
			case GameMode.TOURNAMENT_MODE:
			{
				if (MenuCurator.getTutorialComplete() == 0)
				{
					MenuCurator.setNextTournament(1);
					MenuCurator.setTutorialComplete(1);
					currGameMode = GameMode.TUTORIAL_MODE;
				}
				MenuCurator.setTournamentComplete(0);
				ProfileAccount.setTournamentTotal(0);
				currTournamentIndex = 0;
				// Same flow as Easy, except that the tournament level is 2.
				currTournamentLevel = 2;
				SetMenuCurator();
				GameFight();
				break;
			}
			case GameMode.FREE_SPARRING_MODE:
			{
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
			case GameMode.SURVIVAL_MODE:
			{
				currModalWindow = ModalWindow.NONE;
				currPage = MenuPage.PLAYER_MENU;
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
				
				UnloadTextureMainMenu();
				LoadTexturePlayerMenu();
				break;
			}
		}
	}
	
	// Closes the group opened after the background; every path through the method reaches this
	// call.
	GUI.EndGroup();
}

} // end of class
