/*
 * Draws the game's modal windows (pause menu, win and loss results, and options) with Unity's
 * immediate-mode GUI, and loads the textures and rectangles they draw with. Every control is
 * styled through the shared defaultGUISkin, so each Show method sets font, alignment, padding,
 * colour and background right before the control that needs them, and those settings carry over
 * into later drawing. Button clicks, which GUI.Button reports as true in the pass where they
 * happen, change shared state such as currModalWindow, currGamePage, currLanguage, currVibration
 * or the volume of audioControllers[0], or hand off to GameRestart and GameMainMenu. The Load
 * methods pick rectangles by currScreenAspect (cases 0 to 4) and textures by currLanguage, and
 * must fill those fields before the matching Show method reads them.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour 
{
    /// <summary>
    /// Draws a full-screen dimming box, then the four pause buttons inside pauseRegionRect; the GUI
    /// matrix is saved before any scaling and restored at the end.
    /// </summary>
    private void ShowPouseGame()
    {
        // Box background is shared skin state, so it is set right before each GUI.Box that needs a
        // particular texture.
        defaultGUISkin.box.normal.background = pauseBgTexture;
        GUI.Box(pauseBgRect, string.Empty);

        // Keeps the matrix as it was before scaling so it can be put back at the end; without that
        // restore every later GUI call in the pass would stay scaled by 1.5.
        scaleMatrix = GUI.matrix;

        // Only aspect 1 is scaled, by 1.5 around the origin, which multiplies every coordinate;
        // its pauseRegionRect in LoadTexturePausePage is given in pre-scale units, e.g. x 403 -
        // 161.2 = 241.8 and y 129.6 end up at 362.7 and 194.4 on screen.
        if (currScreenAspect == 1)
        {
            GUIUtility.ScaleAroundPivot(new Vector2(1.5f, 1.5f), Vector2.zero);
        }

        // Inside the group, button rects are relative to pauseRegionRect's top-left corner, which
        // is why pauseButtonRect entries all start at x 0.
        GUI.BeginGroup(pauseRegionRect);

        defaultGUISkin.font    = guiFontText;
        
        defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;

        defaultGUISkin.button.padding.bottom = 0;
        // Negative left padding moves button text 12 pixels to the left; the other windows set it
        // back to 0 because the button style is shared.
        defaultGUISkin.button.padding.left   = -12;
        defaultGUISkin.button.padding.right  = 0;

        defaultGUISkin.button.normal.textColor = guiColor_WHITE;

        defaultGUISkin.button.normal.background = pauseButtonTexture;
        defaultGUISkin.button.active.background = pauseButtonTextureA;

        // Resume plays audioControllers[1] plus the click sound, passes true to Restore only when
        // the current page is START_PAGE, and clears currModalWindow.
        if (GUI.Button(pauseButtonRect[0], langDescript.textResume))
        {
            audioControllers[1].Play();
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);

            if (currGamePage == GamePage.START_PAGE)
            {
                gameControl.Restore(true);
            }
            else
            {
                gameControl.Restore(false);
            }

            currModalWindow = ModalWindow.NONE;
        }

        // In survival mode the first player's score and length are set to 0 before the restart; in
        // every other mode the restart happens with no such reset.
        if (GUI.Button(pauseButtonRect[1], langDescript.textRestart))
        {
            if (currGameMode == GameMode.SURVIVAL_MODE)
            {
                EnginePrepare.setPlayerScorer(PlayerType.NUMBER_1_PLAYER, 0);
                EnginePrepare.setPlayerLength(PlayerType.NUMBER_1_PLAYER, 0);
            }

            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            GameRestart();
        }

        // Switches the modal window to OPTIONS and loads its rects and textures in the same click,
        // so the options drawing has its data ready.
        if (GUI.Button(pauseButtonRect[2], langDescript.textOptions))
        {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);

            currModalWindow = ModalWindow.OPTIONS;

            LoadRectModalWindow();
            LoadTextureOptions();
        }

        if (GUI.Button(pauseButtonRect[3], langDescript.textMainMenu))
        {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);

            GameMainMenu();
        }

       

        // Closes the group opened at BeginGroup; it has to come before the matrix restore so the
        // group and the scaling unwind in reverse order.
        GUI.EndGroup();

        GUI.matrix = scaleMatrix;
    }

    /// <summary>
    /// Draws the nine-piece frame inside the animated group rect, then per-mode score text and
    /// buttons, and finally, outside the group, the win banner.
    /// </summary>
    private void ShowWinGame()
    {
        GUI.BeginGroup(animModalWindowGroupRect);

        // Nine boxes build the frame: corners, edges and centre; the right-hand column reuses the
        // left-hand textures (LT, LC, LB) drawn into the right-hand rects.
        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowLTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCTTexture;
        GUI.Box(modalWindowCTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowRTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowLCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCCTexture;
        GUI.Box(modalWindowCCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowRCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowLBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCBTexture;
        GUI.Box(modalWindowCBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowRBRect, string.Empty);

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;

        // Button padding is reset to 0 here because the pause menu leaves a left padding of -12 on
        // the shared style.
        defaultGUISkin.button.padding.bottom = 0;
        defaultGUISkin.button.padding.left   = 0;
        defaultGUISkin.button.padding.right  = 0;

        defaultGUISkin.button.normal.textColor = guiColor_WHITE;

        defaultGUISkin.button.normal.background = modalWindowButtonTexture;
        defaultGUISkin.button.active.background = modalWindowButtonTextureA;

        // Tournament, free sparring and survival each show score and best score on two lines;
        // training shows only the current score. Captions are right-aligned in the text font and
        // values left-aligned in the header font, so the two columns meet at the rect edges.
        switch (currGameMode)
        {
            case GameMode.TOURNAMENT_MODE :
                defaultGUISkin.font = guiFontText;

                defaultGUISkin.label.alignment = TextAnchor.MiddleRight;
                defaultGUISkin.label.padding.bottom = 0;

                defaultGUISkin.label.normal.textColor = guiColor_WHITE;

                GUI.Label(modalWindowTextScoreRect, langDescript.textScore + ":\n" + langDescript.textBestScore + ":");

                defaultGUISkin.font = guiFontHeader;

                defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

                // Value column: animated current score, newline, best tournament score from
                // ProfileAccount followed by newBestScoreText; e.g. 120 and 150 give "120\n150 "
                // plus that text.
                GUI.Label(modalWindowTextCurrScoreRect,
                   animCurrScore.ToString() + "\n" + ProfileAccount.getTournamentBest().ToString() + " " + newBestScoreText);

                defaultGUISkin.font = guiFontText;

                defaultGUISkin.label.alignment = TextAnchor.LowerCenter;

                // Achievement text sits at the bottom centre of its animated rect.
                GUI.Label(animModalWindowTextAchivaRect, currAchivaText);

                // When currTournamentComplete is 0 the window offers main menu and continue; any
                // other value leaves only a continue button that goes to story 18.
                if (currTournamentComplete == 0)
                {
                    if (GUI.Button(modalWindowButtonRect[0], langDescript.textMainMenu))
                    {
                        audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                        GameMainMenu();
                    }

                    if (GUI.Button(modalWindowButtonRect[1], langDescript.textContinue))
                    {

                        audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                        // Textures of the modal window and button page are unloaded before the
                        // page switches to the story page and its textures are loaded.
                        UnloadTextureModalWindow();
                        UnloadTextureButtonPage();

                        currModalWindow = ModalWindow.NONE;

                        currGamePage = GamePage.STORY_PAGE;

                        // Tournament index n selects story 3n + 1, e.g. 3 gives 10; an index
                        // outside 1 to 5 leaves currStoryIndex as it was, and that value is what
                        // gets loaded below.
                        switch (currTournamentIndex)
                        {
                            case 1: currStoryIndex = 4; break;
                            case 2: currStoryIndex = 7; break;
                            case 3: currStoryIndex = 10; break;
                            case 4: currStoryIndex = 13; break;
                            case 5: currStoryIndex = 16; break;
                        }

                        LoadTextureStoryPage();
                        LoadTextureStoryImage(currStoryIndex);
                    }
                }
                else
                {
                    if (GUI.Button(modalWindowButtonRect[0], langDescript.textContinue))
                    {
                        audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                        UnloadTextureModalWindow();
                        UnloadTextureButtonPage();

                        currModalWindow = ModalWindow.NONE;

                        currGamePage = GamePage.STORY_PAGE;

                        // A completed tournament always continues to story 18, whatever
                        // currTournamentIndex is.
                        currStoryIndex = 18;

                        LoadTextureStoryPage();
                        LoadTextureStoryImage(currStoryIndex);
                    }
                }
                break;
            case GameMode.FREE_SPARRING_MODE:
                defaultGUISkin.font = guiFontText;

                defaultGUISkin.label.alignment = TextAnchor.MiddleRight;

                defaultGUISkin.label.padding.bottom = 0;

                defaultGUISkin.label.normal.textColor = guiColor_WHITE;

                GUI.Label(modalWindowTextScoreRect, langDescript.textScore + ":\n" + langDescript.textBestScore + ":");

                defaultGUISkin.font = guiFontHeader;

                defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

                // Same layout as the tournament case, with the sparring best score from
                // ProfileAccount.
                GUI.Label(modalWindowTextCurrScoreRect,
                            animCurrScore.ToString() + "\n" + ProfileAccount.getSparingBest().ToString() + " " + newBestScoreText);

                if (GUI.Button(modalWindowButtonRect[0], langDescript.textRetry))
                {
                    audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                    GameRestart();
                }

                if (GUI.Button(modalWindowButtonRect[1], langDescript.textMainMenu))
                {
                    audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                    GameMainMenu();
                }
                break;
            case GameMode.SURVIVAL_MODE:
                defaultGUISkin.font = guiFontText;

                defaultGUISkin.label.alignment = TextAnchor.MiddleRight;

                defaultGUISkin.label.padding.bottom = 0;

                defaultGUISkin.label.normal.textColor = guiColor_WHITE;

                GUI.Label(modalWindowTextScoreRect, langDescript.textScore + ":\n" + langDescript.textBestScore + ":");

                defaultGUISkin.font = guiFontHeader;

                defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

                // Same layout again, with the survival best score; this mode offers only the main
                // menu button, with no retry.
                GUI.Label(modalWindowTextCurrScoreRect,
                            animCurrScore.ToString() + "\n" + ProfileAccount.getSurvivalBest().ToString() + " " + newBestScoreText);

                if (GUI.Button(modalWindowButtonRect[0], langDescript.textMainMenu))
                {
                    audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                    GameMainMenu();
                }
                break;
            case GameMode.TRAINING_MODE:
                defaultGUISkin.font = guiFontText;

                defaultGUISkin.label.alignment = TextAnchor.MiddleRight;

                defaultGUISkin.label.padding.bottom = 0;

                defaultGUISkin.label.normal.textColor = guiColor_WHITE;

                // Training has a single caption line and a single value, with no best score.
                GUI.Label(modalWindowTextScoreRect, langDescript.textScore + ":");

                defaultGUISkin.font = guiFontHeader;

                defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

                GUI.Label(modalWindowTextCurrScoreRect, animCurrScore.ToString());

                if (GUI.Button(modalWindowButtonRect[0], langDescript.textRetry))
                {
                    audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                    GameRestart();
                }

                if (GUI.Button(modalWindowButtonRect[1], langDescript.textMainMenu))
                {
                    audioControllers[0].PlayOneShot(menuButtonClick1Audio);
                    GameMainMenu();
                }

                break;
        }

        
        GUI.EndGroup();

        // Drawn after EndGroup, so animModalWindowWinRect is in outer coordinates rather than
        // relative to the group; survival mode gets no banner.
        if (currGameMode != GameMode.SURVIVAL_MODE)
        {
            defaultGUISkin.box.normal.background = modalWindowWinTexture;
            GUI.Box(animModalWindowWinRect, string.Empty);
        }
    }

    /// <summary>
    /// Dims the whole screen with modalWindowBgRect, draws the same nine-piece frame, the message
    /// text and two buttons inside the animated group, then the loss banner outside it.
    /// </summary>
    private void ShowLossGame()
    {
        defaultGUISkin.box.normal.background = modalWindowBgTexture;
        GUI.Box(modalWindowBgRect, string.Empty);

        GUI.BeginGroup(animModalWindowGroupRect);

        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowLTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCTTexture;
        GUI.Box(modalWindowCTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowRTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowLCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCCTexture;
        GUI.Box(modalWindowCCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowRCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowLBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCBTexture;
        GUI.Box(modalWindowCBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowRBRect, string.Empty);

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_WHITE;

        // Message text is centred in its rect; textMessage4 is the string shown.
        GUI.Label(modalWindowTextRect, langDescript.textMessage4);

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.button.alignment = TextAnchor.MiddleCenter;

        defaultGUISkin.button.padding.bottom = 0;
        defaultGUISkin.button.padding.left   = 0;
        defaultGUISkin.button.padding.right  = 0;

        defaultGUISkin.button.normal.textColor = guiColor_WHITE;

        defaultGUISkin.button.normal.background = modalWindowButtonTexture;
        defaultGUISkin.button.active.background = modalWindowButtonTextureA;

        // Button 0 carries textNo and goes to the main menu; button 1 carries textYes and restarts
        // the game.
        if (GUI.Button(modalWindowButtonRect[0], langDescript.textNo))
        {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            GameMainMenu();
        }

        if (GUI.Button(modalWindowButtonRect[1], langDescript.textYes))
        {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            GameRestart();
        }

        

        GUI.EndGroup();

        // Loss banner is drawn last and outside the group, so it sits on top of the frame and uses
        // outer coordinates.
        defaultGUISkin.box.normal.background = modalWindowLossTexture;
        GUI.Box(animModalWindowLossRect, string.Empty);
    }

    /// <summary>
    /// Uses the fixed modalWindowGroupRect rather than the animated one; holds sound, language and
    /// vibration rows, each with a left and right arrow button.
    /// </summary>
    private void ShowOptionsGame()
    {
        defaultGUISkin.box.normal.background = modalWindowBgTexture;
        GUI.Box(modalWindowBgRect, string.Empty);

        GUI.BeginGroup(modalWindowGroupRect);

        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowLTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCTTexture;
        GUI.Box(modalWindowCTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLTTexture;
        GUI.Box(modalWindowRTRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowLCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCCTexture;
        GUI.Box(modalWindowCCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLCTexture;
        GUI.Box(modalWindowRCRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowLBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowCBTexture;
        GUI.Box(modalWindowCBRect, string.Empty);
        defaultGUISkin.box.normal.background = modalWindowLBTexture;
        GUI.Box(modalWindowRBRect, string.Empty);

        defaultGUISkin.button.normal.background = modalWindowButtonXTexture;
        defaultGUISkin.button.active.background = modalWindowButtonXTextureA;

        // The close button returns to the pause window, applies settings through SetOptionsCurator
        // and gameControl.Setting, then unloads the options textures after those calls.
        if (GUI.Button(modalWindowButtonXRect, string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);

            currModalWindow = ModalWindow.PAUSE;

            SetOptionsCurator();
            gameControl.Setting();

            UnloadTextureOptionsPage();
        }

        defaultGUISkin.font = guiFontHeader;

        defaultGUISkin.label.alignment = TextAnchor.UpperCenter;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_WHITE;

        GUI.Label(modalWindowTextRect, langDescript.textOptions);

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_WHITE;

        GUI.Label(optionsTextSoundRect, langDescript.textSound);

        // The volume bar draws round(volume * 10) segments, e.g. volume 0.7 gives 7 boxes at
        // indexes 0 to 6; at full volume it reads index 9, so optionsVolumeRect needs at least 10
        // entries.
        for (int i = 0; i < Mathf.Round(audioControllers[0].volume * 10); i++)
        {
            defaultGUISkin.box.normal.background = optionsVolumeTexture;
            GUI.Box(optionsVolumeRect[i], string.Empty);
        }

        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;

        // Lowers volume by 0.1 and clamps at 0, e.g. 0.05 goes to 0 instead of -0.05; rounding in
        // the bar hides small float drift from repeated steps. Any change also unmutes.
        if (GUI.Button(optionsButtonRect[0], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if ((audioControllers[0].volume - 0.1f) >= 0)
            {
                audioControllers[0].volume -= 0.1f;
            }
            else
            {
                audioControllers[0].volume = 0;
            }

            audioControllers[0].mute = false;
        }

        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;

        // Raises volume by 0.1 and clamps at 1, e.g. 0.95 goes to 1; also unmutes.
        if (GUI.Button(optionsButtonRect[1], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if ((audioControllers[0].volume + 0.1f) <= 1)
            {
                audioControllers[0].volume += 0.1f;
            }
            else
            {
                audioControllers[0].volume = 1;
            }

            audioControllers[0].mute = false;
        }

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_WHITE;

        GUI.Label(optionsTextLanguageRect, langDescript.textLanguage);

        defaultGUISkin.font = guiFontOptions;

        defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_RED;

        // Current language is shown in red; only English and Russian have a label, so any other
        // value draws nothing here.
        switch (currLanguage)
        {
            case GameLanguage.ENGLISH:
                GUI.Label(optionsTextCurLanguageRect, langDescript.textEnglish);
            break;
            
            case GameLanguage.RUSSIAN:
                GUI.Label(optionsTextCurLanguageRect, langDescript.textRussian);
            break;
        }

        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;

        // Both language arrows flip between English and Russian, so either one gives the same
        // result. The text table and the modal window and start page textures are reloaded because
        // their content depends on currLanguage.
        if (GUI.Button(optionsButtonRect[2], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);

            if (currLanguage == GameLanguage.ENGLISH)
            {
                currLanguage = GameLanguage.RUSSIAN;
            }
            else
            {
                currLanguage = GameLanguage.ENGLISH;
            }

            langDescript = LanguageDescript.LoadText(currLanguage);

            LoadTextureModalWindow();
            LoadTextureStartPage();
        }

        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;

        if (GUI.Button(optionsButtonRect[3], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);

            if (currLanguage == GameLanguage.ENGLISH)
            {
                currLanguage = GameLanguage.RUSSIAN;
            }
            else
            {
                currLanguage = GameLanguage.ENGLISH;
            }

            langDescript = LanguageDescript.LoadText(currLanguage);

            LoadTextureModalWindow();
            LoadTextureStartPage();
        }

        defaultGUISkin.font = guiFontText;

        defaultGUISkin.label.alignment = TextAnchor.MiddleLeft;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_WHITE;

        GUI.Label(optionsTextVibrationRect, langDescript.textVibration);

        defaultGUISkin.font = guiFontOptions;

        defaultGUISkin.label.alignment = TextAnchor.MiddleCenter;

        defaultGUISkin.label.padding.bottom = 0;

        defaultGUISkin.label.normal.textColor = guiColor_GREEN;

        // Vibration state is shown in green as on or off.
        if (currVibration)
        {
            GUI.Label(optionsTextCurVibrationRect, langDescript.textOn);
        }
        else
        {
            GUI.Label(optionsTextCurVibrationRect, langDescript.textOff);
        }

        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;

        // Both vibration arrows flip currVibration, so either one toggles it.
        if (GUI.Button(optionsButtonRect[4], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);

            currVibration = !currVibration;
        }

        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;

        if (GUI.Button(optionsButtonRect[5], string.Empty))
        {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);

            currVibration = !currVibration;
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Loads a single full-layout texture and fixes its rect at 1024 by 768 from the origin.
    /// </summary>
    private void LoadTextureMaket()
    {
        maketTexture = (Texture2D)Resources.Load("interface/common/m_play_xga", typeof(Texture2D));

        maketRect = new Rect(0, 0, 1024, 768);
    }

    /// <summary>
    /// Loads the three numbered text textures and the fight texture; the common fight texture is
    /// replaced by the language-specific one for English or Russian, and any other language keeps
    /// the common one.
    /// </summary>
    private void LoadTextureStartPage()
    {
        startText1Texture = (Texture2D)Resources.Load("interface/common/play_text_1", typeof(Texture2D));
        startText2Texture = (Texture2D)Resources.Load("interface/common/play_text_2", typeof(Texture2D));
        startText3Texture = (Texture2D)Resources.Load("interface/common/play_text_3", typeof(Texture2D));
        startTextFightTexture = (Texture2D)Resources.Load("interface/common/play_text_fight", typeof(Texture2D));

        switch (currLanguage)
        {
            case GameLanguage.ENGLISH: 
                startTextFightTexture = (Texture2D)Resources.Load("interface/English/play_text_fight", typeof(Texture2D));
            break;

            case GameLanguage.RUSSIAN: 
                startTextFightTexture = (Texture2D)Resources.Load("interface/Russian/play_text_fight", typeof(Texture2D));
            break;
        }

        // Across aspects the x positions and sizes stay fixed and every rect moves up by the same
        // offset, e.g. startText1 y 304 at aspect 0 becomes 261 at aspect 1 (43 up) and 209 at
        // aspect 4 (95 up), and the English fight rect moves from 278 to 235 and 183 by the same
        // amounts. An aspect outside 0 to 4 leaves the rects unchanged.
        switch (currScreenAspect)
        {
            case 0:
                startText1Rect = new Rect(467, 304, 90, 160);
                startText2Rect = new Rect(445.5f, 303, 133, 162);
                startText3Rect = new Rect(448, 302, 128, 164);
                switch (currLanguage)
                {
                   case GameLanguage.ENGLISH: startTextFightRect = new Rect(253, 278, 518, 212); break;
                   case GameLanguage.RUSSIAN: startTextFightRect = new Rect(301, 297, 422, 174); break;
                }
            break;

            case 1:
                startText1Rect = new Rect(467, 261, 90, 160);
                startText2Rect = new Rect(445.5f, 260, 133, 162);
                startText3Rect = new Rect(448, 259, 128, 164);
                switch (currLanguage)
                {
                    case GameLanguage.ENGLISH: startTextFightRect = new Rect(253, 235, 518, 212); break;
                    case GameLanguage.RUSSIAN: startTextFightRect = new Rect(301, 254, 422, 174); break;
                }
            break;

            case 2:
                startText1Rect = new Rect(467, 240, 90, 160);
                startText2Rect = new Rect(445.5f, 239, 133, 162);
                startText3Rect = new Rect(448, 238, 128, 164);
                switch (currLanguage)
                {
                   case GameLanguage.ENGLISH: startTextFightRect = new Rect(253, 214, 518, 212); break;
                   case GameLanguage.RUSSIAN: startTextFightRect = new Rect(301, 233, 422, 174); break;
                }
            break;

            case 3:
                startText1Rect = new Rect(467, 228, 90, 160);
                startText2Rect = new Rect(445.5f, 227, 133, 162);
                startText3Rect = new Rect(448, 226, 128, 164);
                switch (currLanguage)
                {
                   case GameLanguage.ENGLISH: startTextFightRect = new Rect(253, 202, 518, 212); break;
                   case GameLanguage.RUSSIAN: startTextFightRect = new Rect(301, 221, 422, 174); break;
                }
            break;

            case 4:
                startText1Rect = new Rect(467, 209, 90, 160);
                startText2Rect = new Rect(445.5f, 208, 133, 162);
                startText3Rect = new Rect(448, 207, 128, 164);
                switch (currLanguage)
                {
                   case GameLanguage.ENGLISH: startTextFightRect = new Rect(253, 183, 518, 212); break;
                   case GameLanguage.RUSSIAN: startTextFightRect = new Rect(301, 202, 422, 174); break;
                }
            break;
        }

        // Forces a full managed garbage collection right after the loads, which runs synchronously
        // inside this call.
        System.GC.Collect();
    }

    /// <summary>
    /// Public loader for the pause menu: dimming texture, button textures, a 2048 by 1536
    /// background rect, four stacked button rects and the region rect for the current aspect.
    /// </summary>
    public void LoadTexturePausePage()
    {
        pauseBgTexture = (Texture2D)Resources.Load("interface/common/play_blackout", typeof(Texture2D));
        pauseButtonTexture = (Texture2D)Resources.Load("interface/common/play_pause_button", typeof(Texture2D));
        pauseButtonTextureA = (Texture2D)Resources.Load("interface/common/play_pause_button_a", typeof(Texture2D));

        pauseBgRect = new Rect(0, 0, 2048, 1536);

        // Buttons are 62 pixels tall and placed every 63 pixels (y 0, 63, 126, 189), relative to
        // pauseRegionRect; pauseButtonRect must already hold at least four entries.
        pauseButtonRect[0] = new Rect(  0, 0, 218, 62);
        pauseButtonRect[1] = new Rect(  0, 63, 218, 62);
        pauseButtonRect[2] = new Rect(  0, 126, 218, 62);
        pauseButtonRect[3] = new Rect( 0, 189, 218, 62);

        // Aspects 0, 2, 3 and 4 change only the y of the region; aspect 1 also moves x left by
        // 161.2 because ShowPouseGame scales that case by 1.5. An aspect outside 0 to 4 leaves the
        // previous region rect in place.
        switch (currScreenAspect)
        {
            case 0: pauseRegionRect = new Rect(403, 259, 218, 250); break;

            case 1: pauseRegionRect = new Rect(403 - 161.2f, 129.6f, 218, 250); break;

            case 2: pauseRegionRect = new Rect(403, 195, 218, 250); break;

            case 3: pauseRegionRect = new Rect(403, 183, 218, 250); break;

            case 4: pauseRegionRect = new Rect(403, 164, 218, 250); break;
        }

        // Same forced collection as after the start page loads.
        System.GC.Collect();
    }
}
