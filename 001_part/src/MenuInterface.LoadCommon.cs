public partial class MenuInterface : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Fills the shared page fields in two steps. First it loads the background, the two page-dot
    /// textures and the back and next button pairs, whatever the layout. Then it picks the
    /// rectangles for those pieces from currScreenAspect. Resources.Load returns null when no asset
    /// exists at a path, and the cast passes that null through, so a missing file leaves a null
    /// field rather than throwing. The method ends with System.GC.Collect(), a blocking collection
    /// of the managed heap only. The loaded textures are still referenced by these fields, so that
    /// call does not free them.
    /// </summary>
    private void LoadTextureCommonPage() {
        // Load common texture
        commonBgTexture               = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_play_bg", typeof(UnityEngine.Texture2D));
        // The active and grey dot textures are a pair. They are drawn into the four
        // commonMenuDotRect slots set below, so both must load for the page indicator to work.
        commonDotActiveTexture        = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_dot_active", typeof(UnityEngine.Texture2D));
        commonDotGreyTexture          = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_dot_grey", typeof(UnityEngine.Texture2D));
        
        // Each button has two textures: the plain one, and a second loaded from the matching "_a"
        // path. Renaming one asset without the other leaves that field null.
        commonButtonBackTexture       = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_button_back", typeof(UnityEngine.Texture2D));
        commonButtonBackTextureA      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_button_back_a", typeof(UnityEngine.Texture2D));
        
        // The next button uses the same two-texture pattern as the back button. It is placed by
        // commonButtonNextRect, which is wider than the back rect (300 against 193).
        commonButtonNextTexture       = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_button_next", typeof(UnityEngine.Texture2D));
        commonButtonNextTextureA      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_button_next_a", typeof(UnityEngine.Texture2D));
        
        // Load common coordinate
        switch(currScreenAspect) {
            // Case 0 is the reference layout. The 1024x768 background sits at the origin, and the
            // back button, header text and next button share one row at y 108. The switch has no
            // default, so a currScreenAspect outside 0 to 4 assigns none of these rects, and they
            // keep whatever values they held before.
            case 0:
                // The background rect is the same 1024x768 size in every case. Only its y offset
                // changes, so the other layouts move the image upward rather than rescaling it.
                commonBgRect              = new UnityEngine.Rect(0,       0,      1024, 768);
                commonButtonBackRect      = new UnityEngine.Rect(21,      108,    193,  50);
                commonButtonNextRect      = new UnityEngine.Rect(690,     108,    300,  50);
                commonTextHeaderRect      = new UnityEngine.Rect(316,     108,    400,  50);
                // The four dots are 12x11 and placed 29 px apart: 465, 494, 523, 552. Their x
                // values are the same in all five cases, so only the shared y changes between
                // layouts.
                commonMenuDotRect_0       = new UnityEngine.Rect(465,     736,    12,   11);
                commonMenuDotRect_1       = new UnityEngine.Rect(494,     736,    12,   11);
                commonMenuDotRect_2       = new UnityEngine.Rect(523,     736,    12,   11);
                commonMenuDotRect_3       = new UnityEngine.Rect(552,     736,    12,   11);
                break;
                
            // Case 1 moves the background up by 42 (y -42). The header row moves up by the same
            // amount, from 108 to 66, keeping it in the same place over the image. The dots move
            // further, from 736 to 656, which is 80 px.
            case 1:
                commonBgRect              = new UnityEngine.Rect(0,       -42,    1024, 768);
                commonButtonBackRect      = new UnityEngine.Rect(21,      66,     193,  50);
                commonButtonNextRect      = new UnityEngine.Rect(690,     66,     300,  50);
                commonTextHeaderRect      = new UnityEngine.Rect(316,     66,     400,  50);
                commonMenuDotRect_0       = new UnityEngine.Rect(465,     656,    12,   11);
                commonMenuDotRect_1       = new UnityEngine.Rect(494,     656,    12,   11);
                commonMenuDotRect_2       = new UnityEngine.Rect(523,     656,    12,   11);
                commonMenuDotRect_3       = new UnityEngine.Rect(552,     656,    12,   11);
                break;
            
            // Case 2 moves the background up by 64, and the header row by the same 64 (108 to 44).
            // The dots sit at 618, which is 118 above case 0's 736.
            case 2:
                commonBgRect              = new UnityEngine.Rect(0,       -64,    1024, 768);
                commonButtonBackRect      = new UnityEngine.Rect(21,      44,     193,  50);
                commonButtonNextRect      = new UnityEngine.Rect(690,     44,     300,  50);
                commonTextHeaderRect      = new UnityEngine.Rect(316,     44,     400,  50);
                commonMenuDotRect_0       = new UnityEngine.Rect(465,     618,    12,   11);
                commonMenuDotRect_1       = new UnityEngine.Rect(494,     618,    12,   11);
                commonMenuDotRect_2       = new UnityEngine.Rect(523,     618,    12,   11);
                commonMenuDotRect_3       = new UnityEngine.Rect(552,     618,    12,   11);
                break;
            
            // Case 3 repeats case 2's background and header rects exactly. It differs only in the
            // dot row, which moves up to 596. A change to case 2's header layout has to be copied
            // here by hand.
            case 3:
                commonBgRect              = new UnityEngine.Rect(0,       -64,    1024, 768);
                commonButtonBackRect      = new UnityEngine.Rect(21,      44,     193,  50);
                commonButtonNextRect      = new UnityEngine.Rect(690,     44,     300,  50);
                commonTextHeaderRect      = new UnityEngine.Rect(316,     44,     400,  50);
                commonMenuDotRect_0       = new UnityEngine.Rect(465,     596,    12,   11);
                commonMenuDotRect_1       = new UnityEngine.Rect(494,     596,    12,   11);
                commonMenuDotRect_2       = new UnityEngine.Rect(523,     596,    12,   11);
                commonMenuDotRect_3       = new UnityEngine.Rect(552,     596,    12,   11);
                break;
            
            // Case 4 also matches case 2 except for the dot row, now at 558. Across cases 2 to 4
            // only the dots move: 618, then 596, then 558.
            case 4:
                commonBgRect              = new UnityEngine.Rect(0,       -64,    1024, 768);
                commonButtonBackRect      = new UnityEngine.Rect(21,      44,     193,  50);
                commonButtonNextRect      = new UnityEngine.Rect(690,     44,     300,  50);
                commonTextHeaderRect      = new UnityEngine.Rect(316,     44,     400,  50);
                commonMenuDotRect_0       = new UnityEngine.Rect(465,     558,    12,   11);
                commonMenuDotRect_1       = new UnityEngine.Rect(494,     558,    12,   11);
                commonMenuDotRect_2       = new UnityEngine.Rect(523,     558,    12,   11);
                commonMenuDotRect_3       = new UnityEngine.Rect(552,     558,    12,   11);
                break;
        }
        
        // GC collect
        System.GC.Collect();
    }
    
    /// <summary>
    /// Loads the play, options and extras button textures for the home page from a folder chosen by
    /// currLanguage. currLanguage must be set before the call, and the method must run again after
    /// a language change for the buttons to switch. The method ends with a forced managed garbage
    /// collection.
    /// </summary>
    private void LoadTextureButtonHomePage() {
        switch(currLanguage) {
            // The English branch reads from interface/English. Each button has a plain texture and
            // an "_a" texture, and both come from the same language folder.
            case(GameLanguage.ENGLISH):
                homeButtonPlayTexture         = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_play", typeof(UnityEngine.Texture2D));
                homeButtonPlayTextureA        = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_play_a", typeof(UnityEngine.Texture2D));
                
                homeButtonOptionsTexture      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_options", typeof(UnityEngine.Texture2D));
                homeButtonOptionsTextureA     = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_options_a", typeof(UnityEngine.Texture2D));
                
                homeButtonExtrasTexture       = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_extras", typeof(UnityEngine.Texture2D));
                homeButtonExtrasTextureA      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/English/menu_home_button_extras_a", typeof(UnityEngine.Texture2D));
                break;
                
            // The Russian branch loads the same six file names from interface/Russian. Only these
            // two GameLanguage values have cases. Any other value skips all six assignments, so
            // the home button fields keep their previous textures, or null if never set.
            case(GameLanguage.RUSSIAN):
                homeButtonPlayTexture         = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_play", typeof(UnityEngine.Texture2D));
                homeButtonPlayTextureA        = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_play_a", typeof(UnityEngine.Texture2D));
                
                homeButtonOptionsTexture      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_options", typeof(UnityEngine.Texture2D));
                homeButtonOptionsTextureA     = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_options_a", typeof(UnityEngine.Texture2D));
                
                homeButtonExtrasTexture       = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_extras", typeof(UnityEngine.Texture2D));
                homeButtonExtrasTextureA      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/Russian/menu_home_button_extras_a", typeof(UnityEngine.Texture2D));
                break;
        }
        
        // GC collect
        System.GC.Collect();
    }
    
    /// <summary>
    /// Builds the versus loading screen from four inputs read at call time: currGameArena,
    /// currPlayer1, currPlayer2 and currScreenAspect. Those fields must already hold the upcoming
    /// match's choices. The results are stored in fields, so changing an input later has no effect
    /// until this method runs again. The steps are fixed textures first, then the arena image, then
    /// each player's portrait, then all rects for the chosen layout. The method ends with a forced
    /// managed collection.
    /// </summary>
    private void LoadTextureLoadingPage() {
        // The background, stars and "vs" textures do not depend on arena, player or layout, so
        // they load on every call.
        loadingBgTexture      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_bg", typeof(UnityEngine.Texture2D));
        loadingStarsTexture   = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_stars", typeof(UnityEngine.Texture2D));
        loadingVsTexture      = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_vs", typeof(UnityEngine.Texture2D));
        
        // Preload texture depend on levels
        switch(currGameArena) {
            // Each handled GameArena maps to one menu_loading_ file in interface/common. An arena
            // with no case here leaves loadingLevelTexture unchanged, so the previous match's
            // image would show.
            case GameArena.AUSTRALIA_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_australia", typeof(UnityEngine.Texture2D));
                break;
            
            case GameArena.CHINA_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_china", typeof(UnityEngine.Texture2D));
                break;
            
            case GameArena.EGYPT_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_egypt", typeof(UnityEngine.Texture2D));
                break;
            
            case GameArena.ITALY_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_italy", typeof(UnityEngine.Texture2D));
                break;

            case GameArena.KAZAN_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_kazan", typeof(UnityEngine.Texture2D));
                break;
            
            case GameArena.USA_ARENA:
                loadingLevelTexture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_usa", typeof(UnityEngine.Texture2D));
                break;
        }
        
        // Preload 1st player textures
        switch(currPlayer1) {
            // Player 1's portrait comes from the character type. JAAG and ARCHY point at files
            // with a "_2" suffix, and the others use a bare number. This mapping is repeated
            // exactly in the player 2 switch below, so adding or renaming a character means
            // changing both switches.
            case PersonType.UNI_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_0", typeof(UnityEngine.Texture2D));
                break;
            
            case PersonType.PIN_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_1", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.BRAVO_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_2", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.JAAG_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_3_2", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.KUCK_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_4", typeof(UnityEngine.Texture2D));
                break;
            
            case PersonType.ARCHY_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_5_2", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.ANTIUNI_PERSON:
                loadingPlayer1Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_6", typeof(UnityEngine.Texture2D));
                break;
        }
        
        // Preload 2nd player textures
        switch(currPlayer2) {
            // The player 2 switch uses the same paths as player 1. When both players pick the same
            // PersonType, both fields are loaded from the same file, and the difference between
            // the sides comes only from the rects set later.
            case PersonType.UNI_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_0", typeof(UnityEngine.Texture2D));
                break;
            
            case PersonType.PIN_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_1", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.BRAVO_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_2", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.JAAG_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_3_2", typeof(UnityEngine.Texture2D));
                break;

            case PersonType.KUCK_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_4", typeof(UnityEngine.Texture2D));
                break;
            
            case PersonType.ARCHY_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_5_2", typeof(UnityEngine.Texture2D));
                break;
            
            case PersonType.ANTIUNI_PERSON:
                loadingPlayer2Texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_loading_6", typeof(UnityEngine.Texture2D));
                break;
        }
        
        // Preload loading screen aspect
        switch(currScreenAspect) {
            // Layout 0 places the 1024x768 background at the origin. A full-width level band 237
            // tall starts at y 253, with stars at y 565 and the loading text rect at y 603 below
            // it. The "vs" rect sits near the top at y 106.
            case 0:
                loadingBgRect             = new UnityEngine.Rect(0,        0,       1024, 768);
                loadingLevelRect          = new UnityEngine.Rect(0,        253,     1024, 237);
                loadingStarsRect          = new UnityEngine.Rect(444,      565,     137,  37);
                loadingVsRect             = new UnityEngine.Rect(406,      106,     198,  133);
                loadingLoadingRect        = new UnityEngine.Rect(372,      603,     300,  50);
                
                // Player 1 rects differ per character because each portrait has its own size. Some
                // start at a negative x, such as ARCHY at -82 or KUCK at -42, so part of the image
                // sits off the left edge. Every character's x and width stay the same in all five
                // layouts; only y changes.
                switch(currPlayer1) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         197,     343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-82,       210,     558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         125,     378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(13,        128,     375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-42,       156,     451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-40,       191,     411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(24,        176,     354,  413);
                        break;
                }

                // Player 2 rects use a negative width. Each rect therefore runs leftward from its
                // x, and x marks its right edge. For ANTIUNI, 989 + (-343) = 646, so the rect
                // covers x 646 to 989. The heights and y values match player 1's entry for the
                // same character in this layout.
                switch(currPlayer2) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(989,       197,     -343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1080,      210,     -558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1040,      125,     -378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1010,      128,     -375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1006,      156,     -451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1073,      191,     -411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1000,      176,     -354,  413);
                        break;
                }
                break;
            
            // Layout 1 moves the background up by 43. The level band, stars, "vs" and loading text
            // all move by the same 43: 253 to 210, 565 to 522, 106 to 63, 603 to 560.
            case 1:
                loadingBgRect             = new UnityEngine.Rect(0,        -43,        1024, 768);
                loadingLevelRect          = new UnityEngine.Rect(0,        210,        1024, 237);
                loadingStarsRect          = new UnityEngine.Rect(444,      522,        137,  37);
                loadingVsRect             = new UnityEngine.Rect(406,      63,         198,  133);
                loadingLoadingRect        = new UnityEngine.Rect(372,      560,        300,  50);
                
                // Most portraits also move up 43 in this layout, for example ANTIUNI 197 to 154.
                // JAAG is the exception, moving from 128 to 82, a shift of 46. Any retuning of
                // these values has to be done per entry.
                switch(currPlayer1) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         154,     343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-82,       167,     558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         82,      378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(13,        82,      375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-42,       113,     451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-40,       148,     411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(24,        133,     354,  413);
                        break;
                }

                // The player 2 x and width values are copied unchanged from layout 0. The y values
                // match this layout's player 1 entries for the same character.
                switch(currPlayer2) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(989,       154,     -343, 351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1080,      167,     -558, 327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1040,      82,      -378, 470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1010,      82,      -375, 413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1006,      113,     -451, 381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1073,      148,     -411, 363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1000,      133,     -354, 413);
                        break;
                }
                break;            
            
            // Layout 2 moves the background up by 64. The level band (189), stars (501), "vs" (42)
            // and loading text (539) each sit 64 above their layout 0 positions.
            case 2: 
                loadingBgRect             = new UnityEngine.Rect(0,        -64,         1024, 768);
                loadingLevelRect          = new UnityEngine.Rect(0,        189,         1024, 237);
                loadingStarsRect          = new UnityEngine.Rect(444,      501,         137,  37);
                loadingVsRect             = new UnityEngine.Rect(406,      42,          198,  133);
                loadingLoadingRect        = new UnityEngine.Rect(372,      539,         300,  50);
                
                // Here every portrait's y is exactly 64 below its layout 0 value, for example
                // BRAVO 125 to 61 and JAAG 128 to 64.
                switch(currPlayer1) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         133,     343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-82,       146,     558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         61,      378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(13,        64,      375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-42,       92,     451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-40,       127,     411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(24,        112,     354,  413);
                        break;
                }

                // Player 2 keeps the same right-edge x and negative widths. Its y values mirror
                // the player 1 block just above.
                switch(currPlayer2) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(989,       133,     -343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1080,      146,     -558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1040,      61,      -378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1010,      64,      -375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1006,      92,      -451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1073,      127,     -411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1000,      112,     -354,  413);
                        break;
                }
                break;
            
            // Layout 3 moves the background up by 76. The level band at 177, stars at 489, "vs" at
            // 30 and loading text at 527 are each 76 above layout 0.
            case 3:
                loadingBgRect             = new UnityEngine.Rect(0,        -76,         1024, 768);
                loadingLevelRect          = new UnityEngine.Rect(0,        177,         1024, 237);
                loadingStarsRect          = new UnityEngine.Rect(444,      489,         137,  37);
                loadingVsRect             = new UnityEngine.Rect(406,      30,          198,  133);
                loadingLoadingRect        = new UnityEngine.Rect(372,      527,         300,  50);
                
                // Portraits move up by the same 76, for example ANTIUNI 197 to 121 and UNI 176 to
                // 100.
                switch(currPlayer1) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         121,     343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-82,       134,     558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         49,      378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(13,        52,      375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-42,       80,     451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-40,       115,     411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(24,        100,     354,  413);
                        break;
                }

                // This block repeats the player 1 y values above with the fixed player 2 x and
                // width. If a layout 3 y value changes, both blocks need the edit.
                switch(currPlayer2) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(989,       121,     -343, 351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1080,      134,     -558, 327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1040,      49,      -378, 470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1010,      52,      -375, 413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1006,      80,      -451, 381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1073,      115,     -411, 363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1000,      100,     -354, 413);
                        break;
                }
                break;
            
            // Layout 4 moves the background up by 95, the largest shift here. The level band is at
            // 158, stars at 470, loading text at 508, and "vs" at 11, close to the top edge.
            case 4:
                loadingBgRect             = new UnityEngine.Rect(0,        -95,         1024, 768);
                loadingLevelRect          = new UnityEngine.Rect(0,        158,         1024, 237);
                loadingStarsRect          = new UnityEngine.Rect(444,      470,         137,  37);
                loadingVsRect             = new UnityEngine.Rect(406,      11,          198,  133);
                loadingLoadingRect        = new UnityEngine.Rect(372,      508,         300,  50);
                
                // Portraits move up 95 from layout 0. BRAVO ends at y 30, so its 470 px height
                // reaches 500, within the band area.
                switch(currPlayer1) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         102,     343,  351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-82,       115,     558,  327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(0,         30,      378,  470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(13,        33,      375,  413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-42,       61,      451,  381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(-40,       96,      411,  363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer1Rect = new UnityEngine.Rect(24,        81,      354,  413);
                        break;
                }

                // This is the last player 2 block. Like the other cases, an unmatched PersonType
                // leaves loadingPlayer2Rect at its previous value, and an unmatched
                // currScreenAspect skips every rect assignment in this switch.
                switch(currPlayer2) {
                    case PersonType.ANTIUNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(989,       102,     -343, 351);
                        break;
                    
                    case PersonType.ARCHY_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1080,      115,     -558, 327);
                        break;
                    
                    case PersonType.BRAVO_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1040,      30,      -378, 470);
                        break;
                    
                    case PersonType.JAAG_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1010,      33,      -375, 413);
                        break;
                    
                    case PersonType.KUCK_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1006,      61,      -451, 381);
                        break;
                    
                    case PersonType.PIN_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1073,      96,      -411, 363);
                        break;
                    
                    case PersonType.UNI_PERSON:
                        loadingPlayer2Rect = new UnityEngine.Rect(1000,      81,      -354, 413);
                        break;
                }
                break;
        }
        
        // GC collect
        System.GC.Collect();
    }
    
    /// <summary>
    /// Loads all textures for the modal window from interface/common: six piece textures named by
    /// position suffixes, a background, and two buttons with their "_a" variants. None of the paths
    /// depend on language, layout or player, so repeated calls reload the same files into the same
    /// fields. A forced managed collection runs at the end.
    /// </summary>
    private void LoadTextureModalWindow() {
        // The piece textures come in pairs by row: LT with CT, LC with CC, LB with CB. Each pair
        // shares its second letter. A missing file leaves only that field null, and the load does
        // not fail.
        modalWindowLTTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_lt", typeof(UnityEngine.Texture2D));
        modalWindowCTTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_ct", typeof(UnityEngine.Texture2D));
        
        modalWindowLCTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_lc", typeof(UnityEngine.Texture2D));
        modalWindowCCTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_cc", typeof(UnityEngine.Texture2D));
        
        modalWindowLBTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_lb", typeof(UnityEngine.Texture2D));
        modalWindowCBTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_cb", typeof(UnityEngine.Texture2D));
        
        // The modal background is loaded separately from the six pieces and is not tied to any
        // rect in this method. Placement is left to the code that draws the window.
        modalWindowBgTexture    = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_bg", typeof(UnityEngine.Texture2D));
        
        // The general modal button and the X button each get a plain texture and an "_a" texture.
        // That is four loads here, following the same pattern as the page buttons.
        modalWindowButtonTexture  = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_button", typeof(UnityEngine.Texture2D));
        modalWindowButtonTextureA = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_button_a", typeof(UnityEngine.Texture2D));
        
        // The X button textures come last, so every modal field is assigned before the forced
        // collection at the end of the method.
        modalWindowButtonXTexture  = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_x", typeof(UnityEngine.Texture2D));
        modalWindowButtonXTextureA = (UnityEngine.Texture2D)UnityEngine.Resources.Load("interface/common/menu_modal_x_a", typeof(UnityEngine.Texture2D));

        // GC collect
        System.GC.Collect();
    }
}
