/*
 * Sets up, ends and restarts fights, and moves values between the interface's fields and the
 * stored settings, menu progress and engine setup. GameFight writes both players' parameters into
 * EnginePrepare for the current mode, frees memory, shows the loading page and loads the arena
 * scene. Once that scene is loaded, GetGameCurator reads the mode, arena and difficulty back.
 * GameFightEnd reacts once per fight: it records results in ProfileAccount, unlocks tournament
 * content through MenuCurator and opens a result window, except that a survival win chains
 * straight into another GameFight. GameRestart clears that state for a new round, and the Show
 * methods draw the countdown, loading screen and in-fight controls.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour
{
	// Description PlayContext
	//
	private void GameFight ()
	{
		// Each mode fills the same engine fields for both players. A mode not listed here writes
		// nothing, but it still reaches the memory cleanup and scene load below.
		switch (currGameMode){
			// Arena and opponent both follow the tournament index: with index 2 the arena is
			// GameArena value 2 and player 2 is PersonType value 3. Player 1 starts from the saved
			// tournament total, so points accumulate across tournament fights.
			case GameMode.TOURNAMENT_MODE:
				// Select arena for level
				// 
				currGameArena = (GameArena) currTournamentIndex;
				
				// Select parametr for player_1
				//
				currPlayer1.person = PersonType.UNI_PERSON;
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_1_PLAYER, ProfileAccount.getTournamentTotal());
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_1_PLAYER, 0);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerRegent (PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_1_PLAYER, currPlayer1.person);
				
				// Select parameter for player_2
				// 
				currPlayer2.person = (PersonType) (currTournamentIndex + 1);
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_2_PLAYER, currPlayer2.person);
				
				// Difficulty here comes from the saved tournament level, not currGameLevel. It
				// sets player 2's factor (0.6, 0.8 or 1) and its AI regent; a level outside these
				// three cases leaves player 2's factor and regent unset.
				switch ((GameLevel) currTournamentLevel){
					case GameLevel.EASY:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.6f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);
						break;
					
					case GameLevel.NORMAL:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.8f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);
						break;
					
					case GameLevel.DIFFICULT:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);
						break;
				}
				break;	
				
			// Sparring uses the same arena and opponent mapping as the tournament, but player 1
			// starts from zero and difficulty comes from currGameLevel.
			case GameMode.FREE_SPARRING_MODE:
				// Select arena for level
				// 
				currGameArena = (GameArena) currTournamentIndex;
				
				// Select parametr for player_1
				//
				currPlayer1.person = PersonType.UNI_PERSON;
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_1_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_1_PLAYER, 0);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerRegent (PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_1_PLAYER, currPlayer1.person);
				
				// Select parameter for player_2
				// 
				currPlayer2.person = (PersonType) (currTournamentIndex + 1);
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_2_PLAYER, currPlayer2.person);
				
				switch (currGameLevel){
					case GameLevel.EASY:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.6f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);
						break;
					
					case GameLevel.NORMAL:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.8f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);
						break;
					
					case GameLevel.DIFFICULT:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);
						break;
				}
				break;	
			
			// Survival keeps player 1's person and does not reset player 1's score or length, so
			// the score that GameFightEnd writes before calling back in carries into the next
			// fight.
			case GameMode.SURVIVAL_MODE:
				// Select parametr for player_1
				//
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_1_PLAYER, currPlayer1.person);
				EnginePrepare.setPlayerRegent (PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);
				// Health carries over in scaled form: below 70 the starting fraction is
				// health*0.01+0.3, so 40 gives 0.7 and 69 gives 0.99. At 70 the formula would
				// reach exactly 1.0, so the two branches meet without a jump.
				if (currPlayer1.health < 70){
					EnginePrepare.setPlayerHealth (PlayerType.NUMBER_1_PLAYER, currPlayer1.health * 0.01f + 0.3f);
				}else{
					EnginePrepare.setPlayerHealth (PlayerType.NUMBER_1_PLAYER, 1);
				}
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_1_PLAYER, currPlayer1.person);
				
				// Select parameter for player_2
				// 
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
				
				// Each survival fight moves player 2 to the next person in enum order, wrapping
				// from ANTIUNI_PERSON back to UNI_PERSON.
				if (currPlayer2.person == PersonType.ANTIUNI_PERSON){
					currPlayer2.person = PersonType.UNI_PERSON;
				}else{
					currPlayer2.person = (PersonType) ((int) currPlayer2.person + 1);
				}
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_2_PLAYER, currPlayer2.person);
				
				switch (currGameLevel){
					case GameLevel.EASY:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.6f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_EASY_REGENT);
						break;
					
					case GameLevel.NORMAL:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 0.8f);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_MEAN_REGENT);
						break;
					
					case GameLevel.DIFFICULT:
						EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
						EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.AI_HARD_REGENT);
						break;
				}
				break;
			
			// Training keeps the persons already chosen for both players and gives player 2 the
			// trainer regent, so no difficulty switch applies.
			case GameMode.TRAINING_MODE:
				// Select parametr for player_1
				//
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_1_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_1_PLAYER, 0);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_1_PLAYER, 1);
				EnginePrepare.setPlayerRegent (PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_1_PLAYER, currPlayer1.person);
				
				// Select parameter for player_2
				// 
				EnginePrepare.setPlayerScorer (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerLength (PlayerType.NUMBER_2_PLAYER, 0);
				EnginePrepare.setPlayerHealth (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerEnergy (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerFactor (PlayerType.NUMBER_2_PLAYER, 1);
				EnginePrepare.setPlayerRegent (PlayerType.NUMBER_2_PLAYER, RegentType.TRAINER_REGENT);
				EnginePrepare.setPlayerPerson (PlayerType.NUMBER_2_PLAYER, currPlayer2.person);
			
				break;
		}

		// Clean memory
		System.GC.Collect ();
		// Collection runs on both sides of the asset unload, so objects released by either step
		// can be reclaimed before the next scene loads.
		Resources.UnloadUnusedAssets ();
		System.GC.Collect ();
		
		// Waiting time for unload
		float expectationStartTime = Time.realtimeSinceStartup;
		// Spins for 0.5 seconds of real time and blocks the main thread meanwhile.
		// realtimeSinceStartup keeps advancing regardless of Time.timeScale, so the wait ends even
		// if the game is paused.
		do{
		} while ((Time.realtimeSinceStartup - expectationStartTime) < 0.5f);
		
		// Preparing to load page
		LoadTextureLoadingPage ();
		// Page and window are switched before the scene load so that the interface draws the
		// loading textures just loaded.
		currModalWindow = ModalWindow.NONE;
		currGamePage = GamePage.LOADING_PAGE;
		
		// Load arena level
		Application.LoadLevel ((int) currGameArena + 1);
	}
	
	/// <summary>
	/// Checks the winner flags and reacts at most once per fight: both branches set fightEnd first,
	/// and only GameRestart clears it. Player 2 is tested first, so if both flags are set the loss
	/// path runs.
	/// </summary>
	private void GameFightEnd ()
	{
		// Win second player
		if (currPlayer2.winner && !fightEnd){
			fightEnd = true;
			
			// Stop play battle sound
			audioControllers[1].Pause ();
			
			// Training mode has no case here, so a player-2 win in training only pauses the battle
			// audio and sets the flag.
			switch (currGameMode){
				// Tournament mode
				case GameMode.TOURNAMENT_MODE:
					ProfileAccount.setTournamentLoss (ProfileAccount.getTournamentLoss () + 1);
					currModalWindow = ModalWindow.LOSS_GAME;
					LoadRectModalWindow ();
					audioControllers[0].PlayOneShot (menuLossSoundAudio);
					break;
					
				// Sparring mode
				case GameMode.FREE_SPARRING_MODE:
					ProfileAccount.setSparingLoss (ProfileAccount.getSparingLoss () + 1);
					currModalWindow = ModalWindow.LOSS_GAME;
					LoadRectModalWindow ();
					audioControllers[0].PlayOneShot (menuLossSoundAudio);
					break;
					
				// Survival mode
				case GameMode.SURVIVAL_MODE:
					// If current scorer is high
					if (ProfileAccount.getSurvivalBest () < currPlayer1.scorer){
						ProfileAccount.setSurvivalBest (Mathf.RoundToInt (currPlayer1.scorer));
						newBestScoreText = langDescript.textNewBestScore;
					}
					currModalWindow = ModalWindow.WIN_GAME;
					LoadRectModalWindow ();
					audioControllers[0].PlayOneShot (menuWinSoundAudio);
					break;
			}
			
		// Win first player
		} else if (currPlayer1.winner && !fightEnd){
			fightEnd = true;
			
			// Stop play battle sound
			audioControllers[1].Pause ();
			audioControllers[0].PlayOneShot (menuWinSoundAudio);
					
			switch (currGameMode){
				// Tournament mode
				case GameMode.TOURNAMENT_MODE:
					ProfileAccount.setTournamentWins (ProfileAccount.getTournamentWins () + 1);
					// The rounded score replaces the saved tournament total, which GameFight loads
					// back as player 1's starting score for the next tournament fight.
					ProfileAccount.setTournamentTotal (Mathf.RoundToInt (currPlayer1.scorer));
					
					if (ProfileAccount.getTournamentBest () < currPlayer1.scorer){
						ProfileAccount.setTournamentBest (Mathf.RoundToInt (currPlayer1.scorer));
						newBestScoreText = langDescript.textNewBestScore;
					}
					
					// For indexes 0 to 4, a win unlocks person index+1 and the arena at the
					// current index, adds a line of achievement text for each new unlock, and
					// advances the saved index. For example, a win at index 2 unlocks person 3 and
					// arena 2 and moves to index 3. From index 5 on, the same unlocks happen
					// without messages and the tournament is marked complete instead.
					if (currTournamentIndex < 5){
						if (MenuCurator.getPerson (currTournamentIndex + 1) == 0){
							MenuCurator.setPerson (currTournamentIndex + 1, 1);
							// String concatenation treats a null currAchivaText as empty, so the
							// first message needs no initial value.
							currAchivaText = currAchivaText + langDescript.textMessage6 +
										 langDescript.textNamePerson [currTournamentIndex + 1] + "\n";
						}
						if (MenuCurator.getSector (currTournamentIndex) == 0){
							MenuCurator.setSector (currTournamentIndex, 1);
							currAchivaText = currAchivaText + langDescript.textMessage7 +
										 langDescript.textNameArena [currTournamentIndex] + "\n";
						}
						MenuCurator.setTournamentIndex (currTournamentIndex + 1);
						
					} else {
						if (MenuCurator.getPerson (currTournamentIndex + 1) == 0){
							MenuCurator.setPerson (currTournamentIndex + 1, 1);
						}
						if (MenuCurator.getSector (currTournamentIndex) == 0){
							MenuCurator.setSector (currTournamentIndex, 1);
						}
						MenuCurator.setTournamentComplete (1);
						currAchivaText = currAchivaText + langDescript.textMessage8 + 
								 langDescript.textNameDifficulty [(int) MenuCurator.getTournamentLevel ()] + "\n";
					}
					// Reloading menu state refreshes currTournamentComplete before
					// LoadRectModalWindow reads it to place a single centred button for a finished
					// tournament.
					GetMenuCurator ();
					
					currModalWindow = ModalWindow.WIN_GAME;
					LoadRectModalWindow ();
					break;
					
				// Sparring mode
				case GameMode.FREE_SPARRING_MODE:
					ProfileAccount.setSparingWins (ProfileAccount.getSparingWins () + 1);
					if (ProfileAccount.getSparingBest () < currPlayer1.scorer){
						ProfileAccount.setSparingBest (Mathf.RoundToInt (currPlayer1.scorer));
						newBestScoreText = langDescript.textNewBestScore;
					}
					currModalWindow = ModalWindow.WIN_GAME;
					LoadRectModalWindow ();
					break;
					
				// Training mode	
				case GameMode.TRAINING_MODE:
					currModalWindow = ModalWindow.WIN_GAME;
					LoadRectModalWindow ();
					break;
					
				// Survival mode
				case GameMode.SURVIVAL_MODE:
					// A survival win starts the next fight at once. The current score is written
					// to the engine so it carries over, and GameFight picks the next opponent and
					// reloads the arena without showing a result window.
					ProfileAccount.setSurvivalWins (ProfileAccount.getSurvivalWins () + 1);
					EnginePrepare.setPlayerScorer (PlayerType.NUMBER_1_PLAYER, currPlayer1.scorer);
					GameFight ();
					break;
			}
		}			
	}
	
	// Description MainMenu
	//
	private void GameMainMenu ()
	{
		gameControl.Restore(false);
		// Scene 0 is the menu, while arena scenes start at 1, which matches the +1 offset in
		// GameFight.
		Application.LoadLevel (0);
	}
	
	// Description Restart
	//
	private void GameRestart ()
	{
		// Suspend game
		gameControl.Suspend(true);
		
		// Set fight end
		fightEnd = false;
		
		// Null means no new best score was reached; GameFightEnd sets this text only when a record
		// is beaten.
		newBestScoreText = null;
		
		// The round timer restarts at 60, and ShowButtonPage shows its whole part on the pause
		// button.
		currTimer = 60;
		gameControl.Restart();
		currModalWindow = ModalWindow.NONE;
		currGamePage = GamePage.START_PAGE;
		
		gameParticleWin.SetActiveRecursively (false);
		
		// All window and countdown animation values return to their starting values, so the result
		// window and the 3-2-1-fight sequence replay from the beginning.
		endAnimModalWindow = false;
		
		animModalWindowGroupRect = new Rect ();
		animModalWindowWinRect = new Rect ();
		animModalWindowLossRect = new Rect ();
		
		animModalWindowGroupFactor = 0.0f;
		animModalWindowWinFactor = 0.0f;
		animModalWindowLossFactor = 0.0f;
		
		animCurrScoreFactor = 0.0f;
		animCurrScore = 0;
		
		// With null text no countdown image is drawn until the countdown sets one.
		anmStartCurrText = null;
		animStartSound1 = false;
		animStartSound2 = false;
		animStartSound3 = false;
		animStartSoundFight = false;
		animStartText3Factor = 0.0f;
		animStartText2Factor = 0.0f;
		animStartText1Factor = 0.0f;
		animStartTextFightFactor = 0.0f;
	}
	
	private void GetOptionsCurator ()
	{
		// Applies stored settings to the running game: quality level, menu audio mute and volume,
		// language, and vibration, where any nonzero stored value means on.
		QualitySettings.SetQualityLevel (EngineSetting.getGraphics ());
		audioControllers [0].mute = EngineSetting.getMuteVolume ();
		audioControllers [0].volume = EngineSetting.getSoundVolume ();
		
		currLanguage = (GameLanguage) EngineSetting.getLanguage ();
		currVibration = !(EngineSetting.getVibroVolume () == 0);
	}
	
	private void SetOptionsCurator ()
	{
		// Does the reverse of GetOptionsCurator. Music is stored at 15% of the sound volume (0.8
		// gives 0.12), and noise is stored at the sound volume unchanged.
		EngineSetting.setSoundVolume (audioControllers [0].volume);
		EngineSetting.setMusicVolume (audioControllers [0].volume * 0.15f);
		EngineSetting.setNoiseVolume (audioControllers [0].volume);
		EngineSetting.setMuteVolume (audioControllers [0].mute);
		EngineSetting.setLanguage ((LanguageType) currLanguage);
		EngineSetting.setVibroVolume (!currVibration ? 0 : 1);
	}
	
	private void GetMenuCurator ()
	{
		// The loops read six person flags and five arena flags, so currPersonOpen and
		// currArenaOpen need at least those lengths.
		currTournamentIndex = MenuCurator.getTournamentIndex ();
		currTournamentLevel = MenuCurator.getTournamentLevel ();
		currTournamentComplete = MenuCurator.getTournamentComplete ();
		
		for (int i = 0; i < 6; i ++){
			currPersonOpen [i] = MenuCurator.getPerson (i);
		}
		
		for (int i = 0; i < 5; i ++){
			currArenaOpen [i] = MenuCurator.getSector (i);
		}
	}
	
	private void SetMenuCurator ()
	{
		// Only index and level are written back. Unlock flags and completion go straight to
		// MenuCurator in GameFightEnd.
		MenuCurator.setTournamentIndex (currTournamentIndex);
		MenuCurator.setTournamentLevel (currTournamentLevel);
	}
	
	// Description Game
	// 
	private void GetGameCurator ()
	{
		// Runs inside the arena scene. The arena is the loaded scene index minus one, which undoes
		// the +1 in GameFight. Difficulty is read back from player 2's regent; any regent other
		// than the easy or hard AI, the trainer included, counts as NORMAL.
		currGameMode = (GameMode) EnginePrepare.getGameRegime ();
		currGameArena = (GameArena) (Application.loadedLevel - 1);
		
		if (EnginePrepare.getPlayerRegent (PlayerType.NUMBER_2_PLAYER) == RegentType.AI_EASY_REGENT){
			currGameLevel = GameLevel.EASY;
			
		} else if (EnginePrepare.getPlayerRegent (PlayerType.NUMBER_2_PLAYER) == RegentType.AI_HARD_REGENT){
			currGameLevel = GameLevel.DIFFICULT;
			
		} else {
			currGameLevel = GameLevel.NORMAL;
		}
	}
	
	// Description GUI
	//
	private void ShowMaket ()
	{
		// The skin's box background is shared, so every draw in these methods assigns its texture
		// right before its own GUI.Box call.
		defaultGUISkin.box.normal.background = maketTexture;
		
		GUI.Box (maketRect, string.Empty);
	}
	private void ShowStartPage ()
	{
		// Draws the countdown image named by anmStartCurrText; a null or unmatched string draws
		// nothing.
		switch (anmStartCurrText){
			case "3": 
				defaultGUISkin.box.normal.background = startText3Texture;
		
				GUI.Box (startText3Rect, string.Empty);
				break;
				
			case "2": 
				defaultGUISkin.box.normal.background = startText2Texture;
		
				GUI.Box (startText2Rect, string.Empty);
				break;
			
			case "1": 
				defaultGUISkin.box.normal.background = startText1Texture;
		
				GUI.Box (startText1Rect, string.Empty);
				break;
			
			case "fight": 
				defaultGUISkin.box.normal.background = startTextFightTexture;
		
				GUI.Box (startTextFightRect, string.Empty);
				break;
		}
	}
	
	private void ShowLoadingPage ()
	{
		// Boxes are drawn in order: the background first, with each later layer appearing over the
		// earlier ones.
		defaultGUISkin.box.normal.background = loadingBgTexture;
		
		GUI.Box (loadingBgRect, string.Empty);
		
		defaultGUISkin.box.normal.background = loadingVsTexture;
		
		GUI.Box (loadingVsRect, string.Empty);
		
		defaultGUISkin.box.normal.background = loadingStarsTexture;
		
		GUI.Box (loadingStarsRect, string.Empty);
		
		defaultGUISkin.box.normal.background = loadingLevelTexture;
		
		GUI.Box (loadingLevelRect, string.Empty);
		
		defaultGUISkin.box.normal.background = loadingPlayer1Texture;
		
		GUI.Box (loadingPlayer1Rect, string.Empty);
		
		defaultGUISkin.box.normal.background = loadingPlayer2Texture;
		
		GUI.Box (loadingPlayer2Rect, string.Empty);
		
		defaultGUISkin.font = guiFontText;
		defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
		// Label settings live on the shared skin, so this negative bottom padding stays in effect
		// until changed; ShowButtonPage sets alignment and padding again before drawing its own
		// label.
		defaultGUISkin.label.padding.bottom = -8;
		defaultGUISkin.label.normal.textColor = guiColor_WHITE;
		
		GUI.Label (loadingLoadingRect, langDescript.textLoading);
	}
	
	private void ShowButtonPage ()
	{
		// Score text
		//
		defaultGUISkin.font = guiFontScore;
		defaultGUISkin.label.alignment = TextAnchor.UpperLeft;
		defaultGUISkin.label.padding.bottom = 0;
		defaultGUISkin.label.normal.textColor = guiColor_WHITE;
		GUI.Label (playTextScoreRect, langDescript.textScore + ": " + Mathf.RoundToInt (currPlayer1.scorer).ToString ());
		
		// Aspects 1 and 4 use the options font for the timer text; all other aspects use the
		// button font.
		if (currScreenAspect == 1 || currScreenAspect == 4){
			defaultGUISkin.font = guiFontOptions;
		} else {
			defaultGUISkin.font = guiFontButton;
		}
		
		defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;
		defaultGUISkin.button.padding.top = 0;
		defaultGUISkin.button.padding.bottom = -20;
		defaultGUISkin.button.padding.left = -3;
		defaultGUISkin.button.padding.right = 0;
		defaultGUISkin.button.normal.textColor = guiColor_TIMER;
		defaultGUISkin.button.normal.background = playPauseButtonTexture;
		defaultGUISkin.button.active.background = playPauseButtonTextureA;
		
		// The caption is the timer truncated toward zero, so 59.7 shows as 59. A click does
		// nothing while any modal window is open, so pause cannot open over a result window.
		if (GUI.Button (playPauseButtonRect, ((int) currTimer).ToString ())){
			if (currModalWindow == ModalWindow.NONE){
	
				// Stop play battle sound
				audioControllers [1].Pause ();
				
				audioControllers [0].PlayOneShot (menuButtonClick1Audio);
				
				gameControl.Suspend (false);
				currModalWindow = ModalWindow.PAUSE;
				LoadTexturePausePage ();
			}
		}
	}
}
