/*
 * Draws one page of the in-game tutorial overlay with Unity's immediate-mode GUI, so it is meant
 * to run on every OnGUI pass while the tutorial is shown. The draw order is fixed: the rounded
 * score and the play/pause button, then the tutorial backdrop, then the message and combo picture
 * chosen by index inside a group, and last the page counter and a skip button. Every element
 * changes the shared defaultGUISkin before drawing, so each block sets again the font, alignment,
 * padding and colour it needs instead of relying on the block before it. The tutorial is left by
 * OK on the last page or by skip. Both read MenuCurator.getNextTournament() to choose between
 * starting a tournament fight and returning to the main menu.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour {
	
/*** TUTORIAL PAGES SHOW ***/
	void ShowTutorialPage(int index)
	{
		// Show play text OR score
		defaultGUISkin.font				= guiFontScore;
		defaultGUISkin.label.alignment	= TextAnchor.UpperLeft;
		defaultGUISkin.label.padding.bottom	= 0;
		defaultGUISkin.label.normal.textColor = guiColor_WHITE;
		// RoundToInt turns a fractional score such as 12.6 into 13 before it is shown after the
		// localized score caption.
		GUI.Label(playTextScoreRect, langDescript.textScore + ": " + Mathf.RoundToInt(currPlayer1.scorer).ToString());
		
		// Set graphic for Play/Pause button
		defaultGUISkin.button.normal.background = playPauseButtonTexture;
		// GUI.Button is evaluated first, so the button is always drawn, but a click counts only
		// while currModalWindow is NONE.
		defaultGUISkin.button.active.background = playPauseButtonTextureA;
		
		// If button is pressed...
		if(GUI.Button(playPauseButtonRect, string.Empty) && (currModalWindow == ModalWindow.NONE))
		{
		}
		
		// Background
	 	defaultGUISkin.box.normal.background	= tutorialBgTexture;
		// The backdrop is drawn before BeginGroup, in screen coordinates, so it lies beneath every
		// page's content.
		GUI.Box(tutorialBgRect, string.Empty);
		
		// Group of the tutorial
		GUI.BeginGroup(tutorialGroupRect);
		// Inside the group, rects such as tutorialTextRect are measured from tutorialGroupRect's
		// corner. Each page shows message[index], and pages 0 and 2 to 10 also draw a combo
		// picture. The offset index lags by one after page 1, because page 1 has no picture: page
		// 5, for example, uses entry 4. An index outside 0 to 10 matches no case and draws nothing
		// inside the group.
		switch(index)
		{
			// Main page
			case 0:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[0]);
				// DrawTextureWithTexCoords shows only the sub-rectangle of tutorialComboTexture
				// given by the offset rect, so one texture holds the pictures of every page.
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[0]);
				break;

			// Page 1 - basic combo
			case 1:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[1]);
				
				// OK button
				defaultGUISkin.font				= guiFontText;
				defaultGUISkin.button.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.button.padding.bottom	= 0;
				// Negative left padding widens the button's content area 12 pixels to the left,
				// which pulls the centred caption leftward.
				defaultGUISkin.button.padding.left 		= -12;
				defaultGUISkin.button.padding.right	= 0;
				defaultGUISkin.button.normal.textColor = guiColor_WHITE;
				defaultGUISkin.button.normal.background = tutorialButtonTexture;
				defaultGUISkin.button.active.background = tutorialButtonTextureA;
				// OK here changes nextTutorialIndex, not currTutorialIndex, and zeroes
				// tutorialAnimFactor, so the counter below keeps its number until
				// currTutorialIndex itself changes.
				if(GUI.Button(tutorialButtonOkRect, langDescript.textOk))
				{		
					// Play sound
					audioControllers[0].PlayOneShot(menuButtonClick1Audio);

					// Change page
					nextTutorialIndex	+= 1;
					tutorialAnimFactor = 0.0f;
				}
				break;
			
			// Page 2 - double single A single 
			case 2:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[2]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[1]);
				break;

			// Page 3 - double anoth single
			case 3:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[3]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture,  tutorialComboOffsetRect[2]);
				break;
			// Page 4 - single < single
			case 4:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[4]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[3]);
				break;

			// Page 5 - double > single
			case 5:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[5]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[4]);
				break;
		
			// Page 6 - AUBA BUXA
			case 6:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[6]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[5]);
				break;		
			
			// Page 7 - AUBA BUXA AUXAUXA
			case 7:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[7]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[6]);
				
				break;		

			// Page 8 - double (blocked) V single
			case 8:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[8]);
				GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[7]);
				break;

			// Page 9 - double V single
			case 9:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[9]);
			    GUI.DrawTextureWithTexCoords(tutorialComboRect, tutorialComboTexture, tutorialComboOffsetRect[8]);
				break;
								
		
			// Page 10 - Tutorial complete
			case 10:
				defaultGUISkin.font				= guiFontButton;
				defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.label.padding.bottom	= 0;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			   	GUI.Label(tutorialTextRect, langDescript.textTutorialMessage[10]);
			
				// OK button
				defaultGUISkin.font				= guiFontText;
				defaultGUISkin.button.alignment	= TextAnchor.MiddleCenter;
 				defaultGUISkin.button.padding.bottom	= 0;
				defaultGUISkin.button.padding.left 		= -12;
				defaultGUISkin.button.padding.right	= 0;
				defaultGUISkin.button.normal.textColor = guiColor_WHITE;
				defaultGUISkin.button.normal.background = tutorialButtonTexture;
				defaultGUISkin.button.active.background = tutorialButtonTextureA;
				// On the final page, a stored next-tournament value above 0 sets tournament mode
				// and the tourney regime before GameFight. A value of 0, which is also what an
				// unwritten key reads, returns to the main menu. This path does not write the
				// tutorial-complete flag.
				if(GUI.Button(tutorialButtonOkRect, langDescript.textOk))
				{		
					// Play sound
					audioControllers[0].PlayOneShot(menuButtonClick1Audio);

					// Change mode and go to game
					if(MenuCurator.getNextTournament() > 0)
					{
						currGameMode	= GameMode.TOURNAMENT_MODE;
						EnginePrepare.setGameRegime(RegimeType.TOURNEY_REGIME);
						GameFight();
					}
					else {GameMainMenu();}
				}
				break;
		}
		// Closes the group opened before the switch; it runs for every index, including one that
		// matched no case.
		GUI.EndGroup();
		
		// Remark current tutorial page number
		defaultGUISkin.font				= guiFontHeader;
		defaultGUISkin.label.alignment	= TextAnchor.MiddleCenter;
 		defaultGUISkin.label.padding.bottom	= 0;
		defaultGUISkin.label.normal.textColor = guiColor_GREY;
	   	// The counter uses currTutorialIndex, not the index argument, and shows it 1-based against
	   	// a fixed 11: index 0 reads "1 / 11" and index 10 reads "11 / 11".
	   	GUI.Label(tutorialCurrNumberRect, (currTutorialIndex + 1).ToString() + " / 11"); 
		
		// SKIP button
		if(currTutorialIndex < 10)
		{
			// Skip appears only while currTutorialIndex is below 10, that is on counter pages 1 to
			// 10. Null backgrounds make it a grey, text-only button.
			defaultGUISkin.font				= guiFontHeader;
			defaultGUISkin.button.alignment	= TextAnchor.MiddleCenter;
 			defaultGUISkin.button.padding.bottom	= 0;
			defaultGUISkin.button.padding.left 		= -12;
			defaultGUISkin.button.padding.right	= 0;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = null;
			defaultGUISkin.button.active.background = null;
			// Skip stores the tutorial as complete before routing, then uses the same
			// next-tournament check as the final page's OK button.
			if(GUI.Button(tutorialButtonSkipRect, langDescript.textSkip))
			{		
				// Tutorial complete
				MenuCurator.setTutorialComplete(1);

				// Play sound
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				// Change mode and go to game
				if(MenuCurator.getNextTournament() > 0)
				{
					currGameMode	= GameMode.TOURNAMENT_MODE;
					EnginePrepare.setGameRegime(RegimeType.TOURNEY_REGIME);
					GameFight();
				}
				else {GameMainMenu();}
			}
		}
	}
}
