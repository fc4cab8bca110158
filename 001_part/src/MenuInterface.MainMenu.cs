/*
 * Builds part of a Unity immediate-mode GUI menu. It covers the main menu (four pages scrolled
 * sideways), the player-selection menu (three pages), the home page's animated buttons, a
 * single-texture maket screen, and the step that sets up a fight. Each box or button first gets
 * its texture assigned on the shared defaultGUISkin style, so draw order matters and style edits
 * carry over to later widgets. Navigation runs through shared fields: home page buttons write
 * nextScrollPosition and currMainMenuPage, and the scroll views decide which pages to draw from
 * currMainMenuIndex, currPlayerMenuIndex and the scroll targets. GameFight releases menu textures,
 * writes both player slots into EnginePrepare according to currGameMode, then switches to the
 * loading page.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour
{
    private void GameFight()
    {
        // Releases every menu texture set before the fight starts; the loading page texture is
        // loaded only later, after the player setup at the end of this method.
        UnloadTextureCommonMenu();
        UnloadTextureMainMenu();
        UnloadTexturePlayerMenu();
        UnloadTextureModalWindow();
        // All five modes fill the same per-player fields in EnginePrepare (score, surviving time,
        // multiplier, regent, health, energy and person) for both slots. They differ only in where
        // the persons, the arena and player 2's regent and multiplier come from.
        switch (currGameMode)
        {
            case GameMode.TOURNAMENT_MODE:
            {
                // Tournament counters are cast straight into enums, so GameArena and GameLevel
                // must keep the same numeric order as the tournament index and level counters; for
                // example, index 2 selects the arena whose value is 2.
                currGameArena = (GameArena)(currTournamentIndex);
                currGameLevel = (GameLevel)(currTournamentLevel);
                // In a tournament, player 1 is always UNI_PERSON, whatever was picked in the
                // player menu.
                currPlayer1   = PersonType.UNI_PERSON;
                // Unlike every other mode, player 1 starts with the tournament total stored in the
                // profile instead of 0, so the score keeps accumulating from one tournament fight
                // to the next.
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, ProfileAccount.getTournamentTotal());	//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total energy value		
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, currPlayer1);							//	Person type
                // The opponent is the person one value after the tournament index; for example,
                // index 0 gives the PersonType with value 1 and index 3 gives value 4.
                currPlayer2   = (PersonType)(currTournamentIndex + 1);
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total energy value	
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, currPlayer2);				            //	Person type
                // In the tournament, player 2's multiplier and regent are written only in this
                // switch: EASY gives 0.6 with AI_EASY_REGENT, NORMAL gives 0.8 with
                // AI_MEAN_REGENT, and DIFFICULT gives 1.0 with AI_HARD_REGENT.
                switch (currGameLevel)
                {
                    case GameLevel.EASY: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.6f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.NORMAL: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.8f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.DIFFICULT: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);		//	Regent type 
                    break;
                }
            }
            break;
            
            case GameMode.FREE_SPARRING_MODE:
            {
                // Free sparring takes currPlayer1, currPlayer2, currGameArena and currGameLevel as
                // they were left by the menus and overrides none of them.
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total energy value		
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, currPlayer1);							//	Person type
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total surviving time	
                // Player 2's multiplier is first set to 1.0, then overwritten by the level switch
                // below for each of the three listed levels; for example, NORMAL ends at 0.8.
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total energy value	
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, currPlayer2);				            //	Person type
                switch (currGameLevel)
                {
                    case GameLevel.EASY: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.6f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.NORMAL: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.8f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.DIFFICULT: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);		//	Regent type 
                    break;
                }
            }
            break;
            
            case GameMode.SURVIVAL_MODE:
            {
                // Survival prepares both players exactly like free sparring, with the same
                // level-to-AI mapping; only the regime passed to EnginePrepare at the end tells
                // the two modes apart.
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total energy value		
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, currPlayer1);							//	Person type
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total energy value	
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, currPlayer2);				            //	Person type
                switch (currGameLevel)
                {
                    case GameLevel.EASY: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.6f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.NORMAL: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 0.8f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);		//	Regent type 
                    break;
                    
                    case GameLevel.DIFFICULT: 
                    	EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);							//	Multiplier	
                    	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);		//	Regent type 
                    break;
                }
            }
            break;
            
            case GameMode.TRAINING_MODE:
            {
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total energy value		
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, currPlayer1);							//	Person type
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Multiplier	
            	// Training has no difficulty switch: player 2 always gets TRAINER_REGENT with
            	// multiplier 1.0, whatever currGameLevel holds.
            	EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.TRAINER_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total energy value	
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, currPlayer2);				            //	Person type
            }
            break;
            
            case GameMode.TUTORIAL_MODE:
            {
                // The tutorial ignores the menu choices and fixes both persons and the arena;
                // currGameLevel is not touched here.
                currPlayer1    = PersonType.UNI_PERSON;
                currPlayer2    = PersonType.PIN_PERSON;
                currGameArena  = GameArena.CHINA_ARENA;
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, 1.0f);								//	Total energy value		
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, currPlayer1);							//	Person type
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total score
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_2_PLAYER, 0.0f);								//	Total surviving time	
                EnginePrepare.setPlayerFactor(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Multiplier	
                EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, RegentType.TRAINER_REGENT);			//	Regent type 
                EnginePrepare.setPlayerHealth(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total health value
                EnginePrepare.setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, 1.0f);								//	Total energy value	
                EnginePrepare.setPlayerPerson(PlayerType.NUMBER_2_PLAYER, currPlayer2);				            //	Person type
            }
            break;
		}
		// Loaded after the menu textures are released above, because the loading page is the page
		// switched to at the end of this method.
		LoadTextureLoadingPage();
		// The regime is a direct cast of the game mode, so GameMode and RegimeType must list their
		// values in the same numeric order, or the engine receives a different regime.
		EnginePrepare.setGameRegime((RegimeType)currGameMode);
		// Clearing the modal window and setting currPage moves the menu state from the main menu
		// to the loading page.
		currModalWindow       = ModalWindow.NONE;
		currPage              = MenuPage.LOADING_MENU_PAGE;
    }
    
	//------------------------------------------------------------------------------------------
	//   Maket
	//------------------------------------------------------------------------------------------
	
    private void ShowMaket()
    {	//	Draw maket screen
		
        // The box style of defaultGUISkin is shared by every box, so its background is set right
        // before each GUI.Box to choose the texture for that one draw.
        defaultGUISkin.box.normal.background = maketTexture;
        GUI.Box(maketRect, string.Empty);
    }
    
	//------------------------------------------------------------------------------------------
	//   Main Menu
	//------------------------------------------------------------------------------------------
	
    private void ShowMainMenu()
    {
	    //	Draw common menu screen
						
		defaultGUISkin.box.normal.background = commonBgTexture;
		GUI.Box(commonBgRect, string.Empty);
		
		// The viewport is 1024 wide and the content 4096, so the four 1024-wide pages sit side by
		// side and the x of currScrollPosition picks the visible one; GUI.BeginScrollView returns
		// the position, which is written back on each pass.
		currScrollPosition = GUI.BeginScrollView(new Rect(0.0f, 0.0f, 1024.0f, 1536.0f),  currScrollPosition, 
		                                                              new Rect(0.0f, 0.0f, 4096.0f, 768.0f));
		                                                              
		//	Draw HOME menu screen
																
		GUI.BeginGroup(new Rect(0.0f, 0.0f, 1024.0f, 1536.0f));
		// A page is drawn only when it is current, next to the current page, or the scroll target.
		// For example, with currMainMenuIndex 2 this home page is skipped unless
		// nextScrollPosition is exactly 0.
		if ((currMainMenuIndex == 0) || (currMainMenuIndex == 1) || (nextScrollPosition == 0.0f))
		{
			// With a modal window open, only the current page is drawn, so neighbouring pages are
			// not rendered beneath the dialog.
			if ((currModalWindow == ModalWindow.NONE) || (currMainMenuIndex == 0))
			{
				ShowHomeMenuPage();
			}
		}
		GUI.EndGroup();
		
		//	Draw PLAY NOW! menu screen
						
		GUI.BeginGroup(new Rect(1024.0f, 0.0f, 1024.0f, 768.0f));
		// PLAY NOW! is page 1, so it is drawn for its neighbours 0 and 2, for itself, or when
		// nextScrollPosition is 1.
		if ((currMainMenuIndex == 1) || (currMainMenuIndex == 0) || (currMainMenuIndex == 2) || (nextScrollPosition == 1.0f))
		{
			if ((currModalWindow == ModalWindow.NONE) || (currMainMenuIndex == 1))
			{
				ShowPlayPage();
			}
		}
		GUI.EndGroup();
		
		//	Draw FESTIVAL OPTIONS menu screen
								
		GUI.BeginGroup(new Rect(2048.0f, 0.0f, 1024.0f, 768.0f));
		// FESTIVAL OPTIONS is page 2 and is drawn for indexes 1 to 3 or when scrolling to 2.
		if ((currMainMenuIndex == 2) || (currMainMenuIndex == 1) || (currMainMenuIndex == 3) || (nextScrollPosition == 2.0f))
		{
			if ((currModalWindow == ModalWindow.NONE) || (currMainMenuIndex == 2))
			{
				ShowOptionsPage();
			}
		}
		GUI.EndGroup();
		
		//	Draw UNI EXTRAS menu screen
								
		GUI.BeginGroup(new Rect(3072.0f, 0.0f, 1024.0f, 768.0f));
		// EXTRAS is the last page, so only index 2 or 3, or a scroll target of 3, draws it.
		if ((currMainMenuIndex == 3) || (currMainMenuIndex == 2) || (nextScrollPosition == 3.0f))
		{
			if ((currModalWindow == ModalWindow.NONE) || (currMainMenuIndex == 3))
			{
				ShowExtrasPage();
			}
		}
		GUI.EndGroup();
		
		// Everything after EndScrollView is drawn in fixed screen space and does not move with the
		// pages.
		GUI.EndScrollView();

		//	Draw HOME dot menu
						
		if (currMainMenuIndex == 0)
		{
			// Page dots: the dot matching currMainMenuIndex gets the active texture and the others
			// grey. For example, index 1 lights only commonMenuDotRect_1.
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_0, string.Empty);
		
		//	Draw PLAY NOW! dot menu
					
		if (currMainMenuIndex == 1)
		{
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_1, string.Empty);

		//	Draw FESTIVAL OPTIONS dot menu
							
		if (currMainMenuIndex == 2)
		{
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_2, string.Empty);	
			
		//	Draw UNI EXTRAS dot menu
							
		if (currMainMenuIndex == 3)
		{
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_3, string.Empty);
    }
    
	//------------------------------------------------------------------------------------------
	//   Player Menu
	//------------------------------------------------------------------------------------------
	
    private void ShowPlayerMenu()
    {
	    //	Draw common menu screen
						
		defaultGUISkin.box.normal.background = commonBgTexture;
		GUI.Box(commonBgRect, string.Empty);
		
		// Three 1024-wide pages give a 3072-wide content area; this menu keeps its own scroll
		// position, separate from the main menu's.
		currScrollPlayerPosition = GUI.BeginScrollView(new Rect(  0.0f, 0.0f, 1024.0f, 1536.0f), currScrollPlayerPosition, 
		                                                              new Rect(  0.0f, 0.0f, 3072.0f,  768.0f));
		
		//	Draw player 1 selection menu screen
																
		GUI.BeginGroup(new Rect( 0.0f, 0.0f, 1024.0f, 1536.0f));
		// The player 1 page follows the same rule as the main menu: drawn when it is current, its
		// neighbour is current, or it is the scroll target 0.
		if ((currPlayerMenuIndex == 0) || (currPlayerMenuIndex == 1) || (nextScrollPlayerPosition == 0.0f))
		{
			if ((currModalWindow == ModalWindow.NONE) || (currPlayerMenuIndex == 0))
			{
				ShowPlayerSelect1Page();
			}
		}
		GUI.EndGroup();
		
		//	Draw player 2 selection menu screen
						
		GUI.BeginGroup(new Rect(1024.0f, 0.0f, 1024.0f, 768.0f));
		// The player 2 page has no index check, because as the middle page it neighbours both
		// others; it is drawn whenever no modal window is open, or when it is current.
		if ((currModalWindow == ModalWindow.NONE) || (currPlayerMenuIndex == 1))
		{
			ShowPlayerSelect2Page();
		}
		GUI.EndGroup();
		
		//	Draw game arena selection menu screen
								
		GUI.BeginGroup(new Rect(2048.0f, 0.0f, 1024.0f, 768.0f));
		// The arena page is drawn for index 1 or 2, or when scrolling to 2.
		if ((currPlayerMenuIndex == 2) || (currPlayerMenuIndex == 1) || (nextScrollPlayerPosition == 2.0f))
		{
			if ((currModalWindow == ModalWindow.NONE)|| (currPlayerMenuIndex == 2))
			{
				ShowArenaSelectPage();
			}
		}
		GUI.EndGroup();
		
		GUI.EndScrollView();

		//	Draw player 1 selection dot menu
						
		if (currPlayerMenuIndex == 0)
		{
			// Only three dots are drawn here, one per player-menu page; commonMenuDotRect_3 is not
			// used in this menu.
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_0, string.Empty);
		
		//	Draw player 2 selection dot menu
					
		if (currPlayerMenuIndex == 1)
		{
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_1, string.Empty);
		
		//	Draw game arena selection dot menu
							
		if (currPlayerMenuIndex == 2)
		{
			defaultGUISkin.box.normal.background = commonDotActiveTexture;
		}
		else
		{
			defaultGUISkin.box.normal.background = commonDotGreyTexture;
		}
		GUI.Box(commonMenuDotRect_2, string.Empty);	
    }
    
	//------------------------------------------------------------------------------------------
	//   Home Menu Page
	//------------------------------------------------------------------------------------------
	
    private void ShowHomeMenuPage()
    {
        //	Home page background

        defaultGUISkin.box.normal.background = homeBgTexture;
        // Background and the common uni texture are drawn first so the widgets below render over
        // them.
        GUI.Box(homeBgRect, string.Empty);
		
		//	Home common uni 
		
        defaultGUISkin.box.normal.background = homeAunicTexture;
        GUI.Box(animHomeAuniRect, string.Empty);
		
        // When buttonShow is false or a modal window is open, the same textures are drawn as plain
        // boxes at the same rects, so the page looks the same but nothing reacts to clicks.
        if (!buttonShow || (currModalWindow != ModalWindow.NONE))
        {
	        //	Animation banner UNI-Cross (Google Android) 
	        
	        defaultGUISkin.box.normal.background = homeBannerUniCrossAndroidTexture;
	        GUI.Box(animHomeBannerUniCrossRect, string.Empty);
	        
			//	Animation next text
		
			defaultGUISkin.font = guiFontText;
			// These edits change the shared box style and stay in effect for any later box that
			// uses it, until some other code sets them again.
			defaultGUISkin.box.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.right = 70;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonNextTexture;
			defaultGUISkin.box.active.background = commonButtonNextTextureA;
			GUI.Box(animHomeButtonNextRect, langDescript.textSwipeForMore);
			
        	//	Animation buttons extras  
        
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.box.normal.background = homeButtonExtrasTexture;
			defaultGUISkin.box.active.background = homeButtonExtrasTextureA;
        	GUIUtility.RotateAroundPivot(homeButtonExtrasAngle, homeButtonExtrasCenter);
        	GUI.Box(animHomeButtonExtrasRect, string.Empty);
        	GUI.matrix = menuMatrixAngle;
			
	        //	Animation buttons play   
	        
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.box.normal.background = homeButtonPlayTexture;
			defaultGUISkin.box.active.background = homeButtonPlayTextureA;
			GUIUtility.RotateAroundPivot(homeButtonPlayAngle, homeButtonPlayCenter);
			GUI.Box(animHomeButtonPlayRect, string.Empty);
			GUI.matrix = menuMatrixAngle;
			
			//	Animation  buttons options  
			
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.box.normal.background = homeButtonOptionsTexture;
			defaultGUISkin.box.active.background = homeButtonOptionsTextureA;
			GUIUtility.RotateAroundPivot(homeButtonOptionsAngle, homeButtonOptionsCenter);
			GUI.Box(animHomeButtonOptionsRect, string.Empty);
			GUI.matrix = menuMatrixAngle;
		}
        else
        {
	        //	Animation banner UNI-Cross (Google Android) 
	        
	        defaultGUISkin.button.normal.background = homeBannerUniCrossAndroidTexture;
	        // In the interactive branch the same widgets become buttons. The banner uses one
	        // texture for both normal and active states, so pressing it shows no visual change.
	        defaultGUISkin.button.active.background = homeBannerUniCrossAndroidTexture;
	        if (GUI.Button(animHomeBannerUniCrossRect, string.Empty) == true)
	        {
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);
			    // A banner click plays the click sound on the first audio controller, then opens
			    // an external store page through Application.OpenURL.
			    Application.OpenURL("https://market.android.com/details?id=YOUR_APP_ID");
			}
			
			//	Animation next text
		
			defaultGUISkin.font = guiFontText;
			// The button style gets the same font, alignment, padding and colours as the box style
			// above, so the text sits identically in both branches.
			defaultGUISkin.button.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.right = 70;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonNextTexture;
			defaultGUISkin.button.active.background = commonButtonNextTextureA;
	        if (GUI.Button(animHomeButtonNextRect, langDescript.textSwipeForMore) == true)
	        {
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);
	            // A navigation click is accepted only when no scroll is under way, meaning
	            // floor(nextScrollPosition) equals currMainMenuIndex. For example, at index 0 with
	            // nextScrollPosition already set to 1, a second click only plays the sound.
	            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition))
	            {
		            // Next moves one page to the right; from home (index 0) this targets page 1,
		            // matching the PLAY_MENU page it sets.
		            nextScrollPosition = currMainMenuIndex + 1;
		            currMainMenuPage = MainMenu.PLAY_MENU;
		        }
			}
			
        	//	Animation buttons extras  
        
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.button.normal.background = homeButtonExtrasTexture;
			defaultGUISkin.button.active.background = homeButtonExtrasTextureA;
        	GUIUtility.RotateAroundPivot(homeButtonExtrasAngle, homeButtonExtrasCenter);
        	if (GUI.Button(animHomeButtonExtrasRect, string.Empty) == true)
        	{
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);
	            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition))
	            {
		            // Extras jumps straight from home to the last page, 3, skipping the pages in
		            // between.
		            nextScrollPosition = 3;
		            currMainMenuPage = MainMenu.EXTRAS_MENU;
		        }
        	}
        	GUI.matrix = menuMatrixAngle;
			
	        //	Animation buttons play   
	        
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.button.normal.background = homeButtonPlayTexture;
			defaultGUISkin.button.active.background = homeButtonPlayTextureA;
			GUIUtility.RotateAroundPivot(homeButtonPlayAngle, homeButtonPlayCenter);
			if (GUI.Button(animHomeButtonPlayRect, string.Empty) == true)
			{
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);
	            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition))
	            {
		            // Play targets page 1 and sets PLAY_MENU, the same target the next button
		            // reaches from home.
		            nextScrollPosition = 1;
		            currMainMenuPage = MainMenu.PLAY_MENU;
		        }
			}
			GUI.matrix = menuMatrixAngle;
			
			//	Animation  buttons options  
			
			menuMatrixAngle = GUI.matrix;
			defaultGUISkin.button.normal.background = homeButtonOptionsTexture;
			defaultGUISkin.button.active.background = homeButtonOptionsTextureA;
			GUIUtility.RotateAroundPivot(homeButtonOptionsAngle, homeButtonOptionsCenter);
			if (GUI.Button(animHomeButtonOptionsRect, string.Empty) == true)
			{
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);
	            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition))
	            {
	                // Options targets page 2 and sets OPTIONS_MENU.
	                nextScrollPosition = 2;
	                currMainMenuPage   = MainMenu.OPTIONS_MENU;
				}
			}
			GUI.matrix = menuMatrixAngle;
		}
		
		//	Show the logotype
		
        defaultGUISkin.box.normal.background = homeLogoTexture;
        // The logo and the flying UNi come last, so immediate-mode drawing places them over the
        // banner and buttons.
        GUI.Box(homeLogoRect, string.Empty);
		
		//	Show the flying UNi
		
        defaultGUISkin.box.normal.background = homeUnicTexture;
        GUI.Box(animHomeUniRect, string.Empty);
    }
}
