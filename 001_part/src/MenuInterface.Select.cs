/*
 * Draws the three player-menu pages: choosing the first fighter, the second fighter and the arena.
 * Each page is drawn in one of two ways with the same layout. While a swipe is in progress
 * (buttonShow false) or a modal window is open, every element is painted as an inert GUI.Box;
 * otherwise the same elements are GUI.Button calls that react to clicks. Clicks change
 * currPlayer1, currPlayer2 or currGameArena, or set nextScrollPlayerPosition and
 * currPlayerMenuPage, which Process then animates. The shared defaultGUISkin is changed just
 * before each element, so style settings carry over from one draw call to the next and their order
 * matters.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour
{
	/// <summary>
	/// Player 1 page. The selected character shows its icon, large picture, name and three stat
	/// bars; other characters get a plain icon if unlocked or a lock overlay if not.
	/// </summary>
	void ShowPlayerSelect1Page()
	{
		defaultGUISkin.font = guiFontHeader;
		defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
		// Negative bottom padding moves the header text down. The padding is set to 0 again before
		// the name label is drawn.
		defaultGUISkin.label.padding.bottom = -8;
		defaultGUISkin.label.normal.textColor = guiColor_GREY;
		
		GUI.Label (commonTextHeaderRect, langDescript.textSelectPlayer1);
		
		// Inert branch. The box style is set up the same way as the button style in the other
		// branch, so the page looks the same whether or not it accepts input.
		if(!buttonShow || currModalWindow != ModalWindow.NONE)
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.box.padding.left = 76;
			defaultGUISkin.box.padding.right = 0;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonBackTexture;
			defaultGUISkin.box.active.background = commonButtonBackTextureA;
			GUI.Box (commonButtonBackRect, langDescript.textMainMenu);
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.right = 70;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonNextTexture;
			defaultGUISkin.box.active.background = commonButtonNextTextureA;
			// Next is drawn at the rect that Process wobbles each frame rather than at a fixed
			// rect.
			GUI.Box (animHomeButtonNextRect, langDescript.textNext);
			
			//PARAM BACKGROUND SHOW
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			// The empty bar backgrounds are drawn first so the filled bars drawn inside the loop
			// appear on top.
			GUI.Box (pselectParamSpeedBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamPowerBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamDefenseBgRect, string.Empty);
			
			// Set before the loop because the selected character's name label is drawn inside it.
			defaultGUISkin.font = guiFontName;
			defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.label.padding.bottom = 0;
			defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			//PERSON SHOW
			for(int i=(int)PersonType.UNI_PERSON; i<=6; ++i)
			{
				// The loop covers characters up to index 6, matching the seven flags
				// GetMenuCurator reads. Only the selected character shows its big picture and
				// stats.
				if(currPlayer1 == (PersonType)i)
				{
					defaultGUISkin.box.normal.background = pselectIconTextureA;
					GUI.Box (pselectIconRect[i], string.Empty);
					
					//PERSON INFO
					defaultGUISkin.box.normal.background = pselectBigPersonTexture[i];
					GUI.Box (pselectBigPersonRect[i], string.Empty);
					// Each bar's width is the full bar width times the stat, so a stat of 1 fills
					// the bar. Example: a 300-wide bar and a speed of 0.6 give 180.
					pselectParamSpeedNewRect.width = pselectParamSpeedRect.width * personDescripts[i].speed;
					pselectParamPowerNewRect.width = pselectParamPowerRect.width * personDescripts[i].force;
					pselectParamDefenseNewRect.width = pselectParamDefenseRect.width * personDescripts[i].armor;
					GUI.Label (pselectTextNameRect, langDescript.textNamePerson[i]);
					
					defaultGUISkin.box.normal.background = pselectParamSpeedTexture;
					GUI.Box (pselectParamSpeedNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamPowerTexture;
					GUI.Box (pselectParamPowerNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamDefenseTexture;
					GUI.Box (pselectParamDefenseNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
					GUI.Box (pselectIconPersonRect[i], string.Empty);
				}
				else
				{
					// A flag of exactly 1 means unlocked; any other value draws the lock icon.
					if(currPersonOpen[i] == 1)
					{
						defaultGUISkin.box.normal.background = pselectIconTexture;
						defaultGUISkin.box.active.background = pselectIconTextureA;
						GUI.Box (pselectIconRect[i], string.Empty);
						defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
						GUI.Box (pselectIconPersonRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.box.normal.background = pselectIconTexture;
						defaultGUISkin.box.active.background = pselectIconTexture;
						GUI.Box (pselectIconRect[i], string.Empty);
						defaultGUISkin.box.normal.background = pselectIconLockTexture;
						GUI.Box (pselectIconLockRect[i], string.Empty);
					}
				}
			}
		}
		else
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.padding.left = 76;
			defaultGUISkin.button.padding.right = 0;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonBackTexture;
			defaultGUISkin.button.active.background = commonButtonBackTextureA;
			// Leaving for the main menu resets both players and the arena to their first values
			// and lands on the play subpage. The player-menu textures are swapped for the
			// main-menu ones inside the click itself, so the main menu has its images by the next
			// draw.
			if(GUI.Button (commonButtonBackRect, langDescript.textMainMenu))
			{
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);
				currPlayer1 = PersonType.UNI_PERSON;
				currPlayer2 = PersonType.UNI_PERSON;
				currGameArena = GameArena.CHINA_ARENA;
				currPage = MenuPage.MAIN_MENU;
				currMainMenuPage = MainMenu.PLAY_MENU;
				UnloadTexturePlayerMenu();
				LoadTextureMainMenu();
			}
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.right = 70;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonNextTexture;
			defaultGUISkin.button.active.background = commonButtonNextTextureA;
			if(GUI.Button (animHomeButtonNextRect, langDescript.textNext))
			{
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);
				// The target page advances only when the scroll has settled on the current page,
				// so clicking again mid-scroll cannot skip a page. The page state is set either
				// way.
				if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
				{
					nextScrollPlayerPosition = currPlayerMenuIndex + 1.0f;
				}
				currPlayerMenuPage = PlayerMenu.PLAYER_2;
			}
			
			//PARAM BACKGROUND SHOW
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamSpeedBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamPowerBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamDefenseBgRect, string.Empty);
			
			defaultGUISkin.font = guiFontName;
			defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.label.padding.bottom = 0;
			defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			//PERSON SHOW
			for(int i=(int)PersonType.UNI_PERSON; i<=6; ++i)
			{
				if(currPlayer1 == (PersonType)i)
				{
					defaultGUISkin.button.normal.background = pselectIconTextureA;
					defaultGUISkin.button.active.background = pselectIconTextureA;
					// Clicking the already selected character acts like Next.
					if(GUI.Button (pselectIconRect[i], string.Empty))
					{
						audioControllers[0].PlayOneShot (menuButtonClick1Audio);
						if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
						{
							nextScrollPlayerPosition = currPlayerMenuIndex + 1.0f;
						}
						currPlayerMenuPage = PlayerMenu.PLAYER_2;
					}
					
					//PERSON INFO
					defaultGUISkin.box.normal.background = pselectBigPersonTexture[i];
					GUI.Box (pselectBigPersonRect[i], string.Empty);
					pselectParamSpeedNewRect.width = pselectParamSpeedRect.width * personDescripts[i].speed;
					pselectParamPowerNewRect.width = pselectParamPowerRect.width * personDescripts[i].force;
					pselectParamDefenseNewRect.width = pselectParamDefenseRect.width * personDescripts[i].armor;
					GUI.Label (pselectTextNameRect, langDescript.textNamePerson[i]);
					
					defaultGUISkin.box.normal.background = pselectParamSpeedTexture;
					GUI.Box (pselectParamSpeedNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamPowerTexture;
					GUI.Box (pselectParamPowerNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamDefenseTexture;
					GUI.Box (pselectParamDefenseNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
					GUI.Box (pselectIconPersonRect[i], string.Empty);
				}
				else
				{
					if(currPersonOpen[i] == 1)
					{
						defaultGUISkin.button.normal.background = pselectIconTexture;
						defaultGUISkin.button.active.background = pselectIconTextureA;
						// Choosing a different character frees the old big picture unless player 2
						// also uses it, because both players read the same pselectBigPersonTexture
						// slot for a shared index. The new picture is then loaded from Resources,
						// keyed by the character index.
						if(GUI.Button (pselectIconRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick2Audio);
							if(currPlayer2 != currPlayer1)
							{
								UnloadTextureBigPerson((int)currPlayer1);
							}
							currPlayer1 = (PersonType)i;
							pselectBigPersonTexture[i] = (Texture2D)Resources.Load ("interface/common/menu_loading_" + i, typeof(Texture2D));
						}
						defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
						GUI.Box (pselectIconPersonRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.button.normal.background = pselectIconTexture;
						defaultGUISkin.button.active.background = pselectIconTexture;
						// A locked character opens the CLOSE modal and lays out its rects instead
						// of being selected.
						if(GUI.Button (pselectIconRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick1Audio);
							currModalWindow = ModalWindow.CLOSE;
							LoadRectModalWindow();
						}
						defaultGUISkin.box.normal.background = pselectIconLockTexture;
						GUI.Box (pselectIconLockRect[i], string.Empty);
					}
				}
			}
		}
		
		// The stat captions are drawn after either branch, in the label style last set above: left
		// aligned, white, with no bottom padding.
		defaultGUISkin.font = guiFontText;
		GUI.Label (pselectTextSpeedRect, langDescript.textSpeed);
		GUI.Label (pselectTextPowerRect, langDescript.textPower);
		GUI.Label (pselectTextDefenseRect, langDescript.textDefense);
	}
	
	/// <summary>
	/// Player 2 page: the same layout driven by currPlayer2. Back returns to the player 1 page and
	/// Next goes on to the arena page.
	/// </summary>
	void ShowPlayerSelect2Page()
	{
		defaultGUISkin.font = guiFontHeader;
		defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
		defaultGUISkin.label.padding.bottom = -8;
		defaultGUISkin.label.normal.textColor = guiColor_GREY;
		
		// Apart from the header text, the setup up to here matches page one.
		GUI.Label (commonTextHeaderRect, langDescript.textSelectPlayer2);
		
		if(!buttonShow || currModalWindow != ModalWindow.NONE)
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.box.padding.left = 76;
			defaultGUISkin.box.padding.right = 0;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonBackTexture;
			defaultGUISkin.box.active.background = commonButtonBackTextureA;
			// Labelled Back rather than Main menu, because on this page it leads to player 1
			// instead of out of the player menu.
			GUI.Box (commonButtonBackRect, langDescript.textBack);
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.right = 70;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonNextTexture;
			defaultGUISkin.box.active.background = commonButtonNextTextureA;
			GUI.Box (animHomeButtonNextRect, langDescript.textNext);
			
			//PARAM BACKGROUND SHOW
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamSpeedBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamPowerBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamDefenseBgRect, string.Empty);
			
			defaultGUISkin.font = guiFontName;
			defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.label.padding.bottom = 0;
			defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			//PERSON SHOW
			for(int i=(int)PersonType.UNI_PERSON; i<=6; ++i)
			{
				// The selection test uses currPlayer2; the rest matches page one's inert branch.
				if(currPlayer2 == (PersonType)i)
				{
					defaultGUISkin.box.normal.background = pselectIconTextureA;
					GUI.Box (pselectIconRect[i], string.Empty);
					
					//PERSON INFO
					defaultGUISkin.box.normal.background = pselectBigPersonTexture[i];
					GUI.Box (pselectBigPersonRect[i], string.Empty);
					pselectParamSpeedNewRect.width = pselectParamSpeedRect.width * personDescripts[i].speed;
					pselectParamPowerNewRect.width = pselectParamPowerRect.width * personDescripts[i].force;
					pselectParamDefenseNewRect.width = pselectParamDefenseRect.width * personDescripts[i].armor;
					GUI.Label (pselectTextNameRect, langDescript.textNamePerson[i]);
					
					defaultGUISkin.box.normal.background = pselectParamSpeedTexture;
					GUI.Box (pselectParamSpeedNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamPowerTexture;
					GUI.Box (pselectParamPowerNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamDefenseTexture;
					GUI.Box (pselectParamDefenseNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
					GUI.Box (pselectIconPersonRect[i], string.Empty);
				}
				else
				{
					if(currPersonOpen[i] == 1)
					{
						defaultGUISkin.box.normal.background = pselectIconTexture;
						defaultGUISkin.box.active.background = pselectIconTextureA;
						GUI.Box (pselectIconRect[i], string.Empty);
						defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
						GUI.Box (pselectIconPersonRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.box.normal.background = pselectIconTexture;
						defaultGUISkin.box.active.background = pselectIconTexture;
						GUI.Box (pselectIconRect[i], string.Empty);
						defaultGUISkin.box.normal.background = pselectIconLockTexture;
						GUI.Box (pselectIconLockRect[i], string.Empty);
					}
				}
			}
		}
		else
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.padding.left = 76;
			defaultGUISkin.button.padding.right = 0;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonBackTexture;
			defaultGUISkin.button.active.background = commonButtonBackTextureA;
			if(GUI.Button (commonButtonBackRect, langDescript.textBack))
			{
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);
				// Back moves the target one page left, but only when the scroll has settled,
				// mirroring the Next rule.
				if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
				{
					nextScrollPlayerPosition = currPlayerMenuIndex - 1.0f;
				}
				currPlayerMenuPage = PlayerMenu.PLAYER_1;
			}
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.right = 70;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonNextTexture;
			defaultGUISkin.button.active.background = commonButtonNextTextureA;
			if(GUI.Button (animHomeButtonNextRect, langDescript.textNext))
			{
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);
				if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
				{
					nextScrollPlayerPosition = currPlayerMenuIndex + 1.0f;
				}
				// Next from player 2 goes to the arena page. The scroll target moves only if the
				// scroll was settled, but the page value is set regardless.
				currPlayerMenuPage = PlayerMenu.ARENA;
			}
			
			//PARAM BACKGROUND SHOW
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamSpeedBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamPowerBgRect, string.Empty);
			defaultGUISkin.box.normal.background = pselectParamBgTexture;
			GUI.Box (pselectParamDefenseBgRect, string.Empty);
			
			defaultGUISkin.font = guiFontName;
			defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.label.padding.bottom = 0;
			defaultGUISkin.label.normal.textColor = guiColor_WHITE;
			//PERSON SHOW
			for(int i=(int)PersonType.UNI_PERSON; i<=6; ++i)
			{
				if(currPlayer2 == (PersonType)i)
				{
					defaultGUISkin.button.normal.background = pselectIconTextureA;
					defaultGUISkin.button.active.background = pselectIconTextureA;
					// Clicking the selected character again moves on to the arena page.
					if(GUI.Button (pselectIconRect[i], string.Empty))
					{
						audioControllers[0].PlayOneShot (menuButtonClick1Audio);
						if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
						{
							nextScrollPlayerPosition = currPlayerMenuIndex + 1.0f;
						}
						currPlayerMenuPage = PlayerMenu.ARENA;
					}
					
					//PERSON INFO
					defaultGUISkin.box.normal.background = pselectBigPersonTexture[i];
					GUI.Box (pselectBigPersonRect[i], string.Empty);
					pselectParamSpeedNewRect.width = pselectParamSpeedRect.width * personDescripts[i].speed;
					pselectParamPowerNewRect.width = pselectParamPowerRect.width * personDescripts[i].force;
					pselectParamDefenseNewRect.width = pselectParamDefenseRect.width * personDescripts[i].armor;
					GUI.Label (pselectTextNameRect, langDescript.textNamePerson[i]);
					
					defaultGUISkin.box.normal.background = pselectParamSpeedTexture;
					GUI.Box (pselectParamSpeedNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamPowerTexture;
					GUI.Box (pselectParamPowerNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectParamDefenseTexture;
					GUI.Box (pselectParamDefenseNewRect, string.Empty);
					defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
					GUI.Box (pselectIconPersonRect[i], string.Empty);
				}
				else
				{
					if(currPersonOpen[i] == 1)
					{
						defaultGUISkin.button.normal.background = pselectIconTexture;
						defaultGUISkin.button.active.background = pselectIconTextureA;
						if(GUI.Button (pselectIconRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick2Audio);
							// Mirrors player 1: the old picture is kept if player 1 still shows
							// it.
							if(currPlayer1 != currPlayer2)
							{
								UnloadTextureBigPerson((int)currPlayer2);
							}
							currPlayer2 = (PersonType)i;
							// Loaded through the same resource path pattern as on page one, keyed
							// by character index.
							pselectBigPersonTexture[i] = (Texture2D)Resources.Load ("interface/common/menu_loading_" + i, typeof(Texture2D));
						}
						defaultGUISkin.box.normal.background = pselectIconPersonTexture[i];
						GUI.Box (pselectIconPersonRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.button.normal.background = pselectIconTexture;
						defaultGUISkin.button.active.background = pselectIconTexture;
						if(GUI.Button (pselectIconRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick1Audio);
							currModalWindow = ModalWindow.CLOSE;
							LoadRectModalWindow();
						}
						defaultGUISkin.box.normal.background = pselectIconLockTexture;
						GUI.Box (pselectIconLockRect[i], string.Empty);
					}
				}
			}
		}
		
		defaultGUISkin.font = guiFontText;
		GUI.Label (pselectTextSpeedRect, langDescript.textSpeed);
		GUI.Label (pselectTextPowerRect, langDescript.textPower);
		GUI.Label (pselectTextDefenseRect, langDescript.textDefense);
	}
	
	/// <summary>
	/// Arena page: six arenas (0 to 5), each with a background tile, an arena icon or lock, and a
	/// name label. Both the Fight button and a click on the selected arena call GameFight.
	/// </summary>
	void ShowArenaSelectPage()
	{
		defaultGUISkin.font = guiFontHeader;
		defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
		defaultGUISkin.label.padding.bottom = -8;
		defaultGUISkin.label.normal.textColor = guiColor_GREY;
		
		GUI.Label (commonTextHeaderRect, langDescript.textSelectArena);
		
		if(!buttonShow || currModalWindow != ModalWindow.NONE)
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.box.padding.left = 76;
			defaultGUISkin.box.padding.right = 0;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonBackTexture;
			defaultGUISkin.box.active.background = commonButtonBackTextureA;
			GUI.Box (commonButtonBackRect, langDescript.textBack);
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.box.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.box.padding.left = 0;
			defaultGUISkin.box.padding.right = 70;
			defaultGUISkin.box.padding.bottom = -8;
			defaultGUISkin.box.normal.textColor = guiColor_GREY;
			defaultGUISkin.box.active.textColor = guiColor_GREY;
			defaultGUISkin.box.normal.background = commonButtonNextTexture;
			defaultGUISkin.box.active.background = commonButtonNextTextureA;
			// Uses the same wobbling Next slot as the other pages, labelled Fight here.
			GUI.Box (animHomeButtonNextRect, langDescript.textFight);
			
			//ARENA SHOW
			for(int i=(int)GameArena.CHINA_ARENA; i<=5; ++i)
			{
				// The selected arena gets the highlighted tile under its icon.
				if(currGameArena == (GameArena)i)
				{
					defaultGUISkin.box.normal.background = aselectIconBgTextureA;
					GUI.Box (aselectIconBgRect[i], string.Empty);
					defaultGUISkin.box.normal.background = aselectIconArenaTexture[i];
					GUI.Box (aselectIconArenaRect[i], string.Empty);
				}
				else
				{
					// Unlocked arenas use the normal tile with the highlighted image as the
					// pressed state.
					if(currArenaOpen[i] == 1)
					{
						defaultGUISkin.box.normal.background = aselectIconBgTexture;
						defaultGUISkin.box.active.background = aselectIconBgTextureA;
						GUI.Box (aselectIconBgRect[i], string.Empty);
						defaultGUISkin.box.normal.background = aselectIconArenaTexture[i];
						GUI.Box (aselectIconArenaRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.box.normal.background = aselectIconBgTexture;
						defaultGUISkin.box.normal.background = aselectIconBgTexture;
						GUI.Box (aselectIconBgRect[i], string.Empty);
						defaultGUISkin.box.normal.background = aselectIconLockTexture;
						GUI.Box (aselectIconLockRect[i], string.Empty);
					}
				}
				
				defaultGUISkin.font = guiFontText;
				defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
				// A bottom padding of -20 moves the names further down than the header, beneath
				// the icons.
				defaultGUISkin.label.padding.bottom = -20;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
				GUI.Label (aselectIconNameRect[i], langDescript.textNameArena[i]);
			}
		}
		else
		{
			//BACK BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleLeft;
			defaultGUISkin.button.padding.left = 76;
			defaultGUISkin.button.padding.right = 0;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonBackTexture;
			defaultGUISkin.button.active.background = commonButtonBackTextureA;
			// Back returns to the player 2 page, under the same settled-scroll rule as the other
			// Back buttons.
			if(GUI.Button (commonButtonBackRect, langDescript.textBack))
			{
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);
				if(currPlayerMenuIndex == Mathf.FloorToInt (nextScrollPlayerPosition))
				{
					nextScrollPlayerPosition = currPlayerMenuIndex - 1.0f;
				}
				currPlayerMenuPage = PlayerMenu.PLAYER_2;
			}
			
			//NEXT BUTTON INITIALIZE
			defaultGUISkin.font = guiFontText;
			defaultGUISkin.button.alignment = TextAnchor.MiddleRight;
			defaultGUISkin.button.padding.left = 0;
			defaultGUISkin.button.padding.right = 70;
			defaultGUISkin.button.padding.bottom = -8;
			defaultGUISkin.button.normal.textColor = guiColor_GREY;
			defaultGUISkin.button.active.textColor = guiColor_GREY;
			defaultGUISkin.button.normal.background = commonButtonNextTexture;
			defaultGUISkin.button.active.background = commonButtonNextTextureA;
			if(GUI.Button (animHomeButtonNextRect, langDescript.textFight))
			{				
				audioControllers[0].PlayOneShot (menuButtonClick1Audio);				
				GameFight ();
			}
			
			//ARENA SHOW
			for(int i=(int)GameArena.CHINA_ARENA; i<=5; ++i)
			{
				if(currGameArena == (GameArena)i)
				{
					// The selected tile uses the highlighted background in both states; clicking
					// it starts the fight directly.
					defaultGUISkin.button.normal.background = aselectIconBgTextureA;
					defaultGUISkin.button.active.background = aselectIconBgTextureA;
					if(GUI.Button (aselectIconBgRect[i], string.Empty))
					{
						audioControllers[0].PlayOneShot (menuButtonClick1Audio);
						GameFight ();
					}
					// The icon is drawn after the tile button so it appears on top of it.
					defaultGUISkin.box.normal.background = aselectIconArenaTexture[i];
					GUI.Box (aselectIconArenaRect[i], string.Empty);
				}
				else
				{
					if(currArenaOpen[i] == 1)
					{
						defaultGUISkin.button.normal.background = aselectIconBgTexture;
						defaultGUISkin.button.active.background = aselectIconBgTextureA;
						if(GUI.Button (aselectIconBgRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick2Audio);
							// Picking another unlocked arena only changes the selection. Arena
							// icons are already indexed per arena, so nothing is loaded.
							currGameArena = (GameArena)i;
						}
						defaultGUISkin.box.normal.background = aselectIconArenaTexture[i];
						GUI.Box (aselectIconArenaRect[i], string.Empty);
					}
					else
					{
						defaultGUISkin.button.normal.background = aselectIconBgTexture;
						defaultGUISkin.button.active.background = aselectIconBgTexture;
						// A locked arena opens the CLOSE modal, just as a locked character does.
						if(GUI.Button (aselectIconBgRect[i], string.Empty))
						{
							audioControllers[0].PlayOneShot (menuButtonClick2Audio);
							currModalWindow = ModalWindow.CLOSE;
							LoadRectModalWindow();
						}
						defaultGUISkin.box.normal.background = aselectIconLockTexture;
						GUI.Box (aselectIconLockRect[i], string.Empty);
					}
				}

				
				defaultGUISkin.font = guiFontText;
				defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;
				defaultGUISkin.label.padding.bottom = -20;
				defaultGUISkin.label.normal.textColor = guiColor_WHITE;
				GUI.Label (aselectIconNameRect[i], langDescript.textNameArena[i]);
			}
		}
	}
}
