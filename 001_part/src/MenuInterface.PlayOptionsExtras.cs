/*
 * Draws three pages of a horizontally scrolled main menu with Unity's immediate-mode GUI: the play
 * page, the options page and the extras page. Each page restyles the shared defaultGUISkin before
 * every control, because font, alignment, padding, colour and texture changes stay on the skin and
 * carry into whatever is drawn next, even in another method. When buttonShow is true and no modal
 * window is open, controls are real buttons; otherwise the same controls are drawn as inert boxes.
 * Back and next buttons move nextScrollPosition by one page and set currMainMenuPage, play buttons
 * choose currGameMode and open a modal window through LoadRectModalWindow, and options buttons
 * change volume, language and vibration through EngineSetting.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour
{
    // page play menu
    private void ShowPlayPage()
    {               
        // The two decorative images are empty boxes drawn by swapping the box background texture;
        // nothing resets it afterwards, so every later box must set its own background first.
        defaultGUISkin.box.normal.background = playUnicTexture;
        GUI.Box(playUnicRect, string.Empty);
        defaultGUISkin.box.normal.background = playJaagTexture;
        GUI.Box(playJaagRect, string.Empty);
        // The header label style written here stays on defaultGUISkin, so later labels on any page
        // must set their own font, alignment, padding and colour rather than rely on defaults.
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = -8; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_GREY;
        GUI.Label(commonTextHeaderRect, langDescript.textSelectGameMode);
       
        
        // The page is interactive only when buttonShow is true and no modal window is open; the
        // else branch draws the same controls as boxes with the same styling, so the page keeps
        // its look while taps do nothing.
        if (buttonShow && currModalWindow==ModalWindow.NONE) {
        
        // The back button's style is set in full here, since the previous control may have left a
        // different font, alignment or padding on the button style.
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.button.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.button.padding.left = 76; // add z +76
        defaultGUISkin.button.padding.right = 0;
        defaultGUISkin.button.padding.bottom = -8; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_GREY;
        defaultGUISkin.button.active.textColor = guiColor_GREY;
        defaultGUISkin.button.normal.background = commonButtonBackTexture;
        defaultGUISkin.button.active.background = commonButtonBackTextureA;
        if (GUI.Button(commonButtonBackRect, langDescript.textBack)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Only acts when the floor of the scroll target equals the current page index, so one
            // tap moves exactly one page; for example, with currMainMenuIndex 1 and
            // nextScrollPosition 1.0 a tap sets the target to 0, and a second tap while
            // currMainMenuIndex is still 1 sees floor(0) = 0, not 1, and is ignored.
            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition)) {                
                nextScrollPosition = currMainMenuIndex - 1;
                currMainMenuPage = MainMenu.HOME_MENU;
            }
        }
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.button.alignment= TextAnchor.MiddleRight;
        defaultGUISkin.button.padding.left = 0; // add z +76
        defaultGUISkin.button.padding.right = 70;
        defaultGUISkin.button.padding.bottom = -8; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_GREY;
        defaultGUISkin.button.active.textColor = guiColor_GREY;
        defaultGUISkin.button.normal.background = commonButtonNextTexture;
        defaultGUISkin.button.active.background = commonButtonNextTextureA;
        if (GUI.Button(commonButtonNextRect, langDescript.textSwipeForMore)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Same single-step guard as the back button, moving the target one page forward, to
            // the options page.
            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition)) {                
                nextScrollPosition = currMainMenuIndex + 1;
                currMainMenuPage = MainMenu.OPTIONS_MENU;
            }
        }
        
        // One style serves all six large play buttons; only the normal and active backgrounds are
        // reassigned before each button after this.
        defaultGUISkin.font = guiFontButton;
        defaultGUISkin.button.alignment= TextAnchor.LowerRight;
        defaultGUISkin.button.padding.left =0; // add z +76
        defaultGUISkin.button.padding.right = 50;
        defaultGUISkin.button.padding.bottom = -10; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_WHITE;
        defaultGUISkin.button.active.textColor = guiColor_WHITE;
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonTournamentRect, langDescript.textTournament)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Tournament goes straight to level selection when currTournamentIndex is 0 or
            // MenuCurator reports the tournament complete (1); any other state offers a
            // continue-or-new-game choice instead.
            if ((currTournamentIndex == 0) || (MenuCurator.getTournamentComplete() == 1)) {
                currModalWindow = ModalWindow.GAME_LEVEL;
                currGameMode = GameMode.TOURNAMENT_MODE;
                LoadRectModalWindow();
            } else {
                // choises or new game
                currTournamentText = langDescript.textMessage9
                    + langDescript.textNamePerson[MenuCurator.getTournamentIndex()+1]
                    + "\n" + langDescript.textMessage10
                    + langDescript.textNameArena[MenuCurator.getTournamentIndex()] 
                    + "\n" + langDescript.textMessage11
                    + langDescript.textNameDifficulty[MenuCurator.getTournamentLevel()];
                // currModalWindow and currGameMode are both set before LoadRectModalWindow is
                // called, the same order every play button here follows.
                currModalWindow = ModalWindow.CONTINUE_NEWGAME;
                currGameMode = GameMode.TOURNAMENT_MODE;
                LoadRectModalWindow();
            }
            
        }
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonFreeSparringRect, langDescript.textFreeSparring)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Free sparring and survival skip any continue check and open level selection
            // directly, differing only in the game mode stored.
            currModalWindow = ModalWindow.GAME_LEVEL;
            currGameMode = GameMode.FREE_SPARRING_MODE;
            LoadRectModalWindow();
        }
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonSurvivalRect, langDescript.textSurvival)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            currModalWindow = ModalWindow.GAME_LEVEL;
            currGameMode = GameMode.SURVIVAL_MODE;
            LoadRectModalWindow();
        }
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonTrainigRect, langDescript.textTraining)) {            
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Training opens its own modal window and leaves currGameMode at whatever value it
            // already had.
            currModalWindow = ModalWindow.TRAINING_OR_TUTORIAL;
            LoadRectModalWindow();
        }
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonProfileRect, langDescript.textProfile)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            currModalWindow = ModalWindow.PROFILE;
            LoadRectModalWindow();
        }
        defaultGUISkin.button.normal.background = playButtonTexture;
        defaultGUISkin.button.active.background = playButtonTextureA;
        if (GUI.Button(playButtonMoreAppRect, langDescript.textMoreApp)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Opens the page in the system browser through Application.OpenURL without touching
            // the modal window or game mode.
            Application.OpenURL("http://www.games-portal.example");
        }
        }
        else {
        // Inert copy of the enabled branch: box styles repeat the button paddings, alignments,
        // fonts and colours so the layout does not shift when buttons are disabled.
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.box.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.box.padding.left = 76; // add z +76
        defaultGUISkin.box.padding.right = 0;
        defaultGUISkin.box.padding.bottom = -8; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_GREY;
        defaultGUISkin.box.active.textColor = guiColor_GREY;
        defaultGUISkin.box.normal.background = commonButtonBackTexture;
        defaultGUISkin.box.active.background = commonButtonBackTexture;
        GUI.Box(commonButtonBackRect, langDescript.textBack);
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.box.alignment= TextAnchor.MiddleRight;
        defaultGUISkin.box.padding.left = 0; // add z +76
        defaultGUISkin.box.padding.right = 70;
        defaultGUISkin.box.padding.bottom = -8; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_GREY;
        defaultGUISkin.box.active.textColor = guiColor_GREY;
        defaultGUISkin.box.normal.background = commonButtonNextTexture;
        defaultGUISkin.box.active.background = commonButtonNextTexture;
        GUI.Box(commonButtonNextRect, langDescript.textSwipeForMore);
        
        // Same large-button style as the enabled branch, applied to boxes so the six play entries
        // keep their positions and look.
        defaultGUISkin.font = guiFontButton;
        defaultGUISkin.box.alignment= TextAnchor.LowerRight;
        defaultGUISkin.box.padding.left =0; // add z +76
        defaultGUISkin.box.padding.right = 50;
        defaultGUISkin.box.padding.bottom = -10; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_WHITE;
        defaultGUISkin.box.active.textColor = guiColor_WHITE;
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonTournamentRect, langDescript.textTournament);
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonFreeSparringRect, langDescript.textFreeSparring);
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonSurvivalRect, langDescript.textSurvival);
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonTrainigRect, langDescript.textTraining);
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonProfileRect, langDescript.textProfile);
        defaultGUISkin.box.normal.background = playButtonTexture;
        defaultGUISkin.box.active.background = playButtonTextureA;
        GUI.Box(playButtonMoreAppRect, langDescript.textMoreApp);
        }
    }
    // page options
    private void ShowOptionsPage()
    {
        // Header is drawn in both states, before the enabled or disabled check.
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = -8; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_GREY;
        GUI.Label(commonTextHeaderRect, langDescript.textOptions);
        // lower the button layer
        if (!buttonShow || currModalWindow!=ModalWindow.NONE) {
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.box.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.box.padding.left = 76; // add z +76
        defaultGUISkin.box.padding.right = 0;
        defaultGUISkin.box.padding.bottom = -8; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_GREY;
        defaultGUISkin.box.active.textColor = guiColor_GREY;
        defaultGUISkin.box.normal.background = commonButtonBackTexture;
        defaultGUISkin.box.active.background = commonButtonBackTextureA;
        GUI.Box(commonButtonBackRect, langDescript.textBack);
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.box.alignment= TextAnchor.MiddleRight;
        defaultGUISkin.box.padding.left = 0; // add z +76
        defaultGUISkin.box.padding.right = 70;
        defaultGUISkin.box.padding.bottom = -8; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_GREY;
        defaultGUISkin.box.active.textColor = guiColor_GREY;
        defaultGUISkin.box.normal.background = commonButtonNextTexture;
        defaultGUISkin.box.active.background = commonButtonNextTextureA;
        GUI.Box(commonButtonNextRect, langDescript.textSwipeForMore);
        
        // Background panel behind the sound, language and vibration rows.
        defaultGUISkin.box.normal.background = optionsJaagTexture;
        GUI.Box(optionsJaagRect, string.Empty);
        
        // volume sound
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextSoundRect,langDescript.textSound);
        // The number of volume bars is the volume times ten, rounded; a volume of 0.3 draws three
        // bars at optionsVolumeRect[0] to [2], and a volume of 1.0 draws ten, so optionsVolumeRect
        // needs ten entries.
        for (int i=0;i<Mathf.Round(audioControllers[0].volume*10);i++) {
            defaultGUISkin.box.normal.background = optionsVolumeTexture;
            GUI.Box(optionsVolumeRect[i], string.Empty);
        }
        // Arrows 0 and 1 adjust volume, 2 and 3 language, 4 and 5 vibration; here they are inert
        // boxes.
        defaultGUISkin.box.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.box.active.background = optionsButtonLeftTextureA;
        GUI.Box(optionsButtonRect[0], string.Empty);
        defaultGUISkin.box.normal.background = optionsButtonRightTexture;
        defaultGUISkin.box.active.background = optionsButtonRightTextureA;
        GUI.Box(optionsButtonRect[1], string.Empty);
        
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextLanguageRect,langDescript.textLanguage);        
        defaultGUISkin.font = guiFontOptions;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_RED;
        
        // Only the two listed languages draw a label; any other value of currLanguage leaves the
        // current-language slot empty.
        switch (currLanguage) {
            case GameLanguage.ENGLISH:
            GUI.Label(optionsTextCurLanguageRect,langDescript.textEnglish);
            break;
            case GameLanguage.RUSSIAN:
            GUI.Label(optionsTextCurLanguageRect,langDescript.textRussian);
            break;
        }
        defaultGUISkin.box.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.box.active.background = optionsButtonLeftTextureA;
        GUI.Box(optionsButtonRect[2], string.Empty);
        defaultGUISkin.box.normal.background = optionsButtonRightTexture;
        defaultGUISkin.box.active.background = optionsButtonRightTextureA;        
        GUI.Box(optionsButtonRect[3], string.Empty);
        
        // vibration
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextVibrationRect,langDescript.textVibration);
        defaultGUISkin.font = guiFontOptions;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_GREEN;
        if (currVibration) {
            GUI.Label(optionsTextCurVibrationRect,langDescript.textOn);
        } else {
            GUI.Label(optionsTextCurVibrationRect,langDescript.textOff);
        }               
        defaultGUISkin.box.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.box.active.background = optionsButtonLeftTextureA;
        GUI.Box(optionsButtonRect[4], string.Empty);
        defaultGUISkin.box.normal.background = optionsButtonRightTexture;
        defaultGUISkin.box.active.background = optionsButtonRightTextureA;        
        GUI.Box(optionsButtonRect[5], string.Empty);
        }
        else {
        // Interactive branch: Back returns to the play page and next goes on to extras, each
        // guarded so a tap moves one page only.
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.button.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.button.padding.left = 76; // add z +76
        defaultGUISkin.button.padding.right = 0;
        defaultGUISkin.button.padding.bottom = -8; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_GREY;
        defaultGUISkin.button.active.textColor = guiColor_GREY;
        defaultGUISkin.button.normal.background = commonButtonBackTexture;
        defaultGUISkin.button.active.background = commonButtonBackTextureA;
        if (GUI.Button(commonButtonBackRect, langDescript.textBack)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition)) {                
                nextScrollPosition = currMainMenuIndex - 1;
                currMainMenuPage = MainMenu.PLAY_MENU;
            }
        }
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.button.alignment= TextAnchor.MiddleRight;
        defaultGUISkin.button.padding.left = 0; // add z +76
        defaultGUISkin.button.padding.right = 70;
        defaultGUISkin.button.padding.bottom = -8; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_GREY;
        defaultGUISkin.button.active.textColor = guiColor_GREY;
        defaultGUISkin.button.normal.background = commonButtonNextTexture;
        defaultGUISkin.button.active.background = commonButtonNextTextureA;
        if (GUI.Button(commonButtonNextRect, langDescript.textSwipeForMore)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition)) {                
                nextScrollPosition = currMainMenuIndex + 1;
                currMainMenuPage = MainMenu.EXTRAS_MENU;
            }
        }
        
        // The panel and bars are drawn before the arrow buttons, so the buttons sit on top of it.
        defaultGUISkin.box.normal.background = optionsJaagTexture;
        GUI.Box(optionsJaagRect, string.Empty);
        
        // volume sound
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextSoundRect,langDescript.textSound);
        for (int i=0;i<Mathf.Round(audioControllers[0].volume*10);i++) {
            defaultGUISkin.box.normal.background = optionsVolumeTexture;
            GUI.Box(optionsVolumeRect[i], string.Empty);
        }
        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;
        // Lowers volume by 0.1 and clamps at 0; for example, 0.05 minus 0.1 gives -0.05, which
        // fails the check, so the volume becomes 0.
        if (GUI.Button(optionsButtonRect[0], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if ((audioControllers[0].volume-0.1f)>=0) {
                audioControllers[0].volume = audioControllers[0].volume-0.1f;
            } else {
                audioControllers[0].volume = 0;
            }
            // The new value is pushed to EngineSetting with sound and noise equal to it and music
            // at 0.15 of it, so 0.6 stores music as 0.09.
            EngineSetting.setSoundVolume(audioControllers[0].volume);
            EngineSetting.setMusicVolume(audioControllers[0].volume*0.15f);
            EngineSetting.setNoiseVolume(audioControllers[0].volume);       
            // Any volume change clears mute in both the stored setting and the audio source, so
            // pressing an arrow always unmutes.
            EngineSetting.setMuteVolume(false);
            
            audioControllers[0].mute = false;
            
        }
        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;
        // Raises volume by 0.1 and clamps at 1; for example, 0.95 plus 0.1 gives 1.05, which fails
        // the check, so the volume becomes 1.0.
        if (GUI.Button(optionsButtonRect[1], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if ((audioControllers[0].volume+0.1f)<=1) {
                audioControllers[0].volume = audioControllers[0].volume+0.1f;
            } else {
                audioControllers[0].volume=1.0f;                
            }
            EngineSetting.setSoundVolume(audioControllers[0].volume);
            EngineSetting.setMusicVolume(audioControllers[0].volume*0.15f);
            EngineSetting.setNoiseVolume(audioControllers[0].volume);
            EngineSetting.setMuteVolume(false);
            audioControllers[0].mute = false;
        }
        
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextLanguageRect,langDescript.textLanguage);        
        defaultGUISkin.font = guiFontOptions;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_RED;
        
        switch (currLanguage) {
            case GameLanguage.ENGLISH:
            GUI.Label(optionsTextCurLanguageRect,langDescript.textEnglish);
            break;
            case GameLanguage.RUSSIAN:
            GUI.Label(optionsTextCurLanguageRect,langDescript.textRussian);
            break;
        }
        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;
        // With only two languages, each arrow flips to the other one, so the left and right arrows
        // behave the same.
        if (GUI.Button(optionsButtonRect[2], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if (currLanguage==GameLanguage.ENGLISH) {
                currLanguage=GameLanguage.RUSSIAN;
            }   else {
                currLanguage=GameLanguage.ENGLISH;
            }
            // The cast maps GameLanguage to LanguageType by underlying integer value, so both
            // enums must keep matching values.
            EngineSetting.setLanguage((LanguageType)currLanguage);
            // After the switch, langDescript is reloaded for the new language, storeInterface gets
            // the new language, and LoadRectExtras and LoadTextureButtonHomePage run; labels drawn
            // later in this pass already use the new text.
            langDescript = LanguageDescript.LoadText(currLanguage);
            storeInterface.TextLanguage(currLanguage);
            LoadRectExtras();
            LoadTextureButtonHomePage();
        }
        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;        
        if (GUI.Button(optionsButtonRect[3], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            if (currLanguage==GameLanguage.ENGLISH) {
                currLanguage=GameLanguage.RUSSIAN;
            }   else {
                currLanguage=GameLanguage.ENGLISH;
            }
            // Same steps as the left arrow, in the same order.
            EngineSetting.setLanguage((LanguageType)currLanguage);
            langDescript = LanguageDescript.LoadText(currLanguage);
            storeInterface.TextLanguage(currLanguage);
            LoadRectExtras();
            LoadTextureButtonHomePage();
        }
        
        // vibration
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(optionsTextVibrationRect,langDescript.textVibration);
        defaultGUISkin.font = guiFontOptions;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_GREEN;
        if (currVibration) {
            GUI.Label(optionsTextCurVibrationRect,langDescript.textOn);
        } else {
            GUI.Label(optionsTextCurVibrationRect,langDescript.textOff);
        }               
        defaultGUISkin.button.normal.background = optionsButtonLeftTexture;
        defaultGUISkin.button.active.background = optionsButtonLeftTextureA;
        // Toggles vibration and stores it in EngineSetting as 1 when on and 0 when off.
        if (GUI.Button(optionsButtonRect[4], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            currVibration=!currVibration;
            EngineSetting.setVibroVolume(currVibration==false?0:1);
            
        }
        defaultGUISkin.button.normal.background = optionsButtonRightTexture;
        defaultGUISkin.button.active.background = optionsButtonRightTextureA;        
        // The right arrow does the same toggle as the left one.
        if (GUI.Button(optionsButtonRect[5], string.Empty)) {
            audioControllers[0].PlayOneShot(menuButtonClick2Audio);
            currVibration=!currVibration;
            EngineSetting.setVibroVolume(currVibration==false?0:1);
        }
        }
        
    }
    // page extras
    private void ShowExtrasPage()
    {
        // Extras is the last page, so in either state it has only a back control and no next
        // control.
        defaultGUISkin.font = guiFontHeader;        
        defaultGUISkin.label.alignment= TextAnchor.MiddleCenter;
        defaultGUISkin.label.padding.bottom = -8; // add z -8
        defaultGUISkin.label.normal.textColor = guiColor_GREY;
        GUI.Label(commonTextHeaderRect, langDescript.textExtras);
        // lower the button layer
        if (buttonShow && currModalWindow==ModalWindow.NONE) {
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.button.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.button.padding.left = 76; // add z +76
        defaultGUISkin.button.padding.right = 0;
        defaultGUISkin.button.padding.bottom = -8; // add z -8
        defaultGUISkin.button.normal.textColor = guiColor_GREY;
        defaultGUISkin.button.active.textColor = guiColor_GREY;
        defaultGUISkin.button.normal.background = commonButtonBackTexture;
        defaultGUISkin.button.active.background = commonButtonBackTextureA;
        if (GUI.Button(commonButtonBackRect, langDescript.textBack)) {
            audioControllers[0].PlayOneShot(menuButtonClick1Audio);
            // Same single-step guard, moving the target back one page, to the options page.
            if (currMainMenuIndex == Mathf.FloorToInt(nextScrollPosition)) {                
                nextScrollPosition = currMainMenuIndex - 1;
                currMainMenuPage = MainMenu.OPTIONS_MENU;
            }
        }
        }
        else {
        // Inert back box for the disabled state; the scroll view below is drawn in both states.
        defaultGUISkin.font = guiFontText;       
        defaultGUISkin.box.alignment= TextAnchor.MiddleLeft;
        defaultGUISkin.box.padding.left = 76; // add z +76
        defaultGUISkin.box.padding.right = 0;
        defaultGUISkin.box.padding.bottom = -8; // add z -8
        defaultGUISkin.box.normal.textColor = guiColor_GREY;
        defaultGUISkin.box.active.textColor = guiColor_GREY;
        defaultGUISkin.box.normal.background = commonButtonBackTexture;
        defaultGUISkin.box.active.background = commonButtonBackTextureA;
        GUI.Box(commonButtonBackRect, langDescript.textBack);
        }
        
        // BeginScrollView returns the updated scroll offset, which is stored back into
        // currScrollExtrasPosition each pass so the offset persists; the scrollable content area
        // is extrasTextRect, and the rects drawn until EndScrollView are placed inside it.
        currScrollExtrasPosition=GUI.BeginScrollView(extrasRegionRect,currScrollExtrasPosition,extrasTextRect);
        defaultGUISkin.font = guiFontText;        
        defaultGUISkin.label.alignment= TextAnchor.UpperLeft;
        defaultGUISkin.label.padding.bottom = 0; // add z -8
        // label.padding.left is set to 0 only here; the other pages never set it, so this value
        // stays on the shared skin for their labels.
        defaultGUISkin.label.padding.left = 0; // add z 
        defaultGUISkin.label.normal.textColor = guiColor_WHITE;
        GUI.Label(extrasTextRect,langDescript.textExtrasText);
        GUI.Label(extrasTextPointsRect,langDescript.textExtrasPoints);
        GUI.Label(extrasTextCommandsRect,langDescript.textExtrasCommand);
        // The command, health bar and energy bar images are drawn inside the scroll view, so they
        // scroll together with the text.
        defaultGUISkin.box.normal.background = extrasCommandsTexture;
        GUI.Box(extrasCommandsRect, string.Empty);
        defaultGUISkin.box.normal.background = extrasHealthBarTexture;
        GUI.Box(extrasHealthBarRect, string.Empty);
        defaultGUISkin.box.normal.background = extrasEnergyBarTexture;
        GUI.Box(extrasEnergyBarRect, string.Empty);
        // Must pair with BeginScrollView above; without it the GUI layout stack would stay
        // unbalanced for the controls drawn after it.
        GUI.EndScrollView();
        
    }    
}
