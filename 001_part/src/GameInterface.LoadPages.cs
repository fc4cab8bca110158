/*
 * Loads the textures and fills in the layout rectangles for two GameInterface screens: the loading
 * page shown before a match and the tutorial overlay. Neither method draws anything. Each reads
 * state the class already holds (the current arena, both players' person types and
 * currScreenAspect) and writes its results into class fields, so it has to run before any code
 * draws from those fields. The loading page picks one arena picture and one portrait per player,
 * then one set of rectangles per screen aspect, with player 2 laid out leftward from the right.
 * The tutorial page loads a fixed set of textures and uses the same layout for every listed
 * aspect.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour { 
   
    /// <summary>
    /// currPlayer1 and currPlayer2 must be non-null when this runs, because their person field is
    /// read without a check. A switch with no matching case leaves its target field unchanged. So
    /// an arena, person type or screen aspect not listed below keeps whatever texture or rectangle
    /// an earlier call stored.
    /// </summary>
    void LoadTextureLoadingPage()
    {
        // Resources.Load with typeof(Texture2D) returns only an asset of that type, or null when
        // nothing is found at the path. The cast therefore does not fail, but a missing or renamed
        // file leaves the field null.
        loadingBgTexture   = (Texture2D)Resources.Load("interface/common/menu_loading_bg", typeof(Texture2D));
      
        // The stars and versus graphics do not depend on the arena or the players, and are
        // reloaded the same way on every call.
        loadingStarsTexture   = (Texture2D)Resources.Load("interface/common/menu_loading_stars", typeof(Texture2D));
        loadingVsTexture   = (Texture2D)Resources.Load("interface/common/menu_loading_vs", typeof(Texture2D));
  
        // Picks one arena picture from currGameArena. Six arenas are handled, and any other value
        // skips the assignment.
        switch(currGameArena){
          case GameArena.AUSTRALIA_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_australia", typeof(Texture2D));break;
          case GameArena.CHINA_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_china", typeof(Texture2D));break;          
          case GameArena.EGYPT_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_egypt", typeof(Texture2D));break;
          case GameArena.ITALY_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_italy", typeof(Texture2D));break;
          case GameArena.KAZAN_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_kazan", typeof(Texture2D));break;
          case GameArena.USA_ARENA: loadingLevelTexture = (Texture2D)Resources.Load("interface/common/menu_loading_usa", typeof(Texture2D));break;
        }

        // Player 1's portrait is chosen from seven person types, and the same path table is
        // repeated below for player 2. When both players share a person type, both fields are
        // loaded from one path. Keep the two tables in step when adding a person type.
        switch(currPlayer1.person){
          case PersonType.UNI_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_0", typeof(Texture2D));break;
          case PersonType.PIN_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_1", typeof(Texture2D));break;         
          case PersonType.BRAVO_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_2", typeof(Texture2D));break;
          // Jaag and Archy use paths with a _2 suffix, and the player 2 table below uses the same
          // paths.
          case PersonType.JAAG_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_3_2", typeof(Texture2D));break;
          case PersonType.KUCK_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_4", typeof(Texture2D));break;
          case PersonType.ARCHY_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_5_2", typeof(Texture2D));break;
          case PersonType.ANTIUNI_PERSON: loadingPlayer1Texture = (Texture2D)Resources.Load("interface/common/menu_loading_6", typeof(Texture2D));break;
        }
        
        switch(currPlayer2.person){
          case PersonType.UNI_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_0", typeof(Texture2D));break;
          case PersonType.PIN_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_1", typeof(Texture2D));break;         
          case PersonType.BRAVO_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_2", typeof(Texture2D));break;
          case PersonType.JAAG_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_3_2", typeof(Texture2D));break;
          case PersonType.KUCK_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_4", typeof(Texture2D));break;
          case PersonType.ARCHY_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_5_2", typeof(Texture2D));break;
          case PersonType.ANTIUNI_PERSON: loadingPlayer2Texture = (Texture2D)Resources.Load("interface/common/menu_loading_6", typeof(Texture2D));break;
        }
                      
        // Rectangles for the loading page, sized against a 1024 by 768 background, one block per
        // screen aspect. Only y positions differ between blocks: the x, width and height of each
        // element are the same in all five. Each non-widescreen block lifts the layout by putting
        // the background at a negative y and lowering the other elements' y values by about the
        // same amount.
        switch(currScreenAspect){ 
          case (short)ScreenAspect.WIDESCREEN_ASPECT:
              // Widescreen is the unshifted reference: the background starts at the origin, and
              // the 237-tall arena strip below spans y 253 to 490.
              loadingBgRect      = new Rect(0,0,1024,768);
            
              loadingLevelRect   = new Rect(0,253,1024,237);
             
              // The stars start at x 444 with width 137 and end at 581, so their centre is near
              // 512, the middle of the 1024-wide background.
              loadingStarsRect       = new Rect(444,565,137,37);
              loadingVsRect          = new Rect(406,106,198,133);
              loadingLoadingRect       = new Rect(372,603,300,50);
               
              // Player 1 rectangles depend on which portrait is shown, since the images differ in
              // size. Some start at a negative x (Archy at -82, Kuck at -42, Pin at -40), so part
              // of the portrait lies past the left edge.
              switch(currPlayer1.person){
                // Example: Antiuni covers x 0 to 343 and y 197 to 548.
                case PersonType.ANTIUNI_PERSON: loadingPlayer1Rect = new Rect( 0,197,343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer1Rect = new Rect( -82,210,558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer1Rect = new Rect( 0,125,378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer1Rect = new Rect( 13,128,375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer1Rect = new Rect( -42,156,451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer1Rect = new Rect(-40,191,411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer1Rect = new Rect(24,176,354,413);break;
              }
              
              // Player 2 reuses player 1's y, widths and heights, but the widths are negative.
              // Here x is the right edge, and the rectangle reaches leftward by the width's
              // magnitude.
              switch(currPlayer2.person){
                // Antiuni: 989 + (-343) = 646, so the portrait spans x 646 to 989, at the same y
                // and height as player 1's Antiuni.
                case PersonType.ANTIUNI_PERSON: loadingPlayer2Rect = new Rect(989,197,-343,351);break;
                // Archy: 1080 - 558 = 522, so it spans 522 to 1080 and runs 56 units past the
                // right edge of the background, much as player 1's Archy starts 82 units left of
                // it.
                case PersonType.ARCHY_PERSON: loadingPlayer2Rect = new Rect(1080,210,-558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer2Rect = new Rect(1040,125,-378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer2Rect = new Rect(1010,128,-375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer2Rect = new Rect(1006,156,-451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer2Rect = new Rect(1073,191,-411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer2Rect = new Rect(1000,176,-354,413);break;
              }
          break;
          
          // Android block: the background sits at y -43, and the layout elements' y values are 43
          // less than in widescreen (arena strip 253 to 210, stars 565 to 522, vs 106 to 63).
          case (short)ScreenAspect.ANDROID_ASPECT:
              loadingBgRect      = new Rect(0,-43,1024,768);
            
              loadingLevelRect   = new Rect(0,210,1024,237);
             
              loadingStarsRect       = new Rect(444,522,137,37);
              loadingVsRect          = new Rect(406,63,198,133);
              loadingLoadingRect       = new Rect(372,560,300,50);
               
              // Offsets are written out per entry, not computed from the aspect, so changing an
              // aspect's shift means editing every y value in its block, player tables included.
              switch(currPlayer1.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer1Rect = new Rect( 0,154,343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer1Rect = new Rect( -82,167,558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer1Rect = new Rect( 0,82,378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer1Rect = new Rect( 13,82,375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer1Rect = new Rect( -42,113,451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer1Rect = new Rect(-40,148,411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer1Rect = new Rect(24,133,354,413);break;
              }
              
              switch(currPlayer2.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer2Rect = new Rect(989,154,-343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer2Rect = new Rect(1080,167,-558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer2Rect = new Rect(1040,82,-378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer2Rect = new Rect(1010,82,-375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer2Rect = new Rect(1006,113,-451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer2Rect = new Rect(1073,148,-411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer2Rect = new Rect(1000,133,-354,413);break;
              }              
          break;
          
          // iPhone block: a shift of 64, so the background is at -64, the arena strip starts at
          // 189 and the vs graphic moves from 106 to 42.
          case (short)ScreenAspect.IPHONE_ASPECT:
              loadingBgRect      = new Rect(0,-64,1024,768);
            
              loadingLevelRect   = new Rect(0,189,1024,237);
             
              loadingStarsRect       = new Rect(444,501,137,37);
              loadingVsRect          = new Rect(406,42,198,133);
              loadingLoadingRect       = new Rect(372,539,300,50);
               
              switch(currPlayer1.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer1Rect = new Rect( 0,133,343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer1Rect = new Rect( -82,146,558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer1Rect = new Rect( 0,61,378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer1Rect = new Rect( 13,64,375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer1Rect = new Rect( -42,92,451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer1Rect = new Rect(-40,127,411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer1Rect = new Rect(24,112,354,413);break;
              }
              
              switch(currPlayer2.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer2Rect = new Rect(989,133,-343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer2Rect = new Rect(1080,146,-558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer2Rect = new Rect(1040,61,-378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer2Rect = new Rect(1010,64,-375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer2Rect = new Rect(1006,92,-451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer2Rect = new Rect(1073,127,-411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer2Rect = new Rect(1000,112,-354,413);break;
              }              
          break;
          
          // iPad block: a shift of 76, so the arena strip starts at 177 and the loading label at
          // 527.
          case (short)ScreenAspect.IPAD_ASPECT:
              loadingBgRect      = new Rect(0,-76,1024,768);
            
              loadingLevelRect   = new Rect(0,177,1024,237);
             
              loadingStarsRect       = new Rect(444,489,137,37);
              loadingVsRect          = new Rect(406,30,198,133);
              loadingLoadingRect       = new Rect(372,527,300,50);
               
              switch(currPlayer1.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer1Rect = new Rect( 0,121,343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer1Rect = new Rect( -82,134,558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer1Rect = new Rect( 0,49,378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer1Rect = new Rect( 13,52,375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer1Rect = new Rect( -42,80,451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer1Rect = new Rect(-40,115,411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer1Rect = new Rect(24,100,354,413);break;
              }
              
              switch(currPlayer2.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer2Rect = new Rect(989,121,-343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer2Rect = new Rect(1080,134,-558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer2Rect = new Rect(1040,49,-378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer2Rect = new Rect(1010,52,-375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer2Rect = new Rect(1006,80,-451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer2Rect = new Rect(1073,115,-411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer2Rect = new Rect(1000,100,-354,413);break;
              }              
          break;
          
          // Retina iPad block: the largest shift, 95. The vs graphic ends up at y 11, close to the
          // top of the layout.
          case (short)ScreenAspect.RETINA_IPAD_ASPECT:
              loadingBgRect      = new Rect(0,-95,1024,768);
            
              loadingLevelRect   = new Rect(0,158,1024,237);
             
              loadingStarsRect       = new Rect(444,470,137,37);
              loadingVsRect          = new Rect(406,11,198,133);
              loadingLoadingRect       = new Rect(372,508,300,50);
               
              switch(currPlayer1.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer1Rect = new Rect( 0,102,343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer1Rect = new Rect( -82,115,558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer1Rect = new Rect( 0,30,378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer1Rect = new Rect( 13,33,375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer1Rect = new Rect( -42,61,451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer1Rect = new Rect(-40,96,411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer1Rect = new Rect(24,81,354,413);break;
              }
              
              switch(currPlayer2.person){
                case PersonType.ANTIUNI_PERSON: loadingPlayer2Rect = new Rect(989,102,-343,351);break;
                case PersonType.ARCHY_PERSON: loadingPlayer2Rect = new Rect(1080,115,-558,327);break;
                case PersonType.BRAVO_PERSON: loadingPlayer2Rect = new Rect(1040,30,-378,470);break;
                case PersonType.JAAG_PERSON: loadingPlayer2Rect = new Rect(1010,33,-375,413);break;
                case PersonType.KUCK_PERSON: loadingPlayer2Rect = new Rect(1006,61,-451,381);break;
                case PersonType.PIN_PERSON: loadingPlayer2Rect = new Rect(1073,96,-411,363);break;                
                case PersonType.UNI_PERSON: loadingPlayer2Rect = new Rect(1000,81,-354,413);break;
              }
          break;                                    
        }
        
        // Forces a managed garbage collection after the texture fields have been reassigned.
        // Objects no longer referenced after an earlier load can then be reclaimed at this point
        // instead of later. Like any forced collection, it blocks while it runs.
        System.GC.Collect();        
    }    
       
    /// <summary>
    /// The tutorial overlay uses four textures and rectangles inside a 1024 by 250 area.
    /// currScreenAspect must match one of the five listed aspects, or every rectangle stays as it
    /// was. tutorialComboOffsetRect must already be an array of at least nine elements, or the
    /// indexed stores below throw.
    /// </summary>
    void LoadTextureTutorialPage()
    {
        // The background and combo picture come from the tutorial folder. The two button textures
        // reuse the common modal-button assets, one plain and one with an _a suffix.
        tutorialBgTexture   = (Texture2D)Resources.Load("interface/tutorial/bg", typeof(Texture2D));
        tutorialComboTexture   = (Texture2D)Resources.Load("interface/tutorial/combo", typeof(Texture2D));
        
        tutorialButtonTexture   = (Texture2D)Resources.Load("interface/common/menu_modal_button", typeof(Texture2D));
        tutorialButtonTextureA   = (Texture2D)Resources.Load("interface/common/menu_modal_button_a", typeof(Texture2D));
  
        // All five cases below assign identical values, so the tutorial layout does not vary with
        // screen aspect. A change meant for every device has to be repeated in each case.
        switch(currScreenAspect){      
           case (short)ScreenAspect.WIDESCREEN_ASPECT:           
           // The chained assignment stores the same value in both fields. Rect is a struct, so
           // each field holds its own copy, and later changes to one do not affect the other.
           tutorialBgRect  = tutorialGroupRect = new Rect(0,0,1024,250);      
           // The text area takes the top 186 units of the 250-tall area, leaving the band below
           // for the combo picture and buttons. Every rectangle here ends at or above y 250 (the
           // skip button ends at 200 + 46 = 246).
           tutorialTextRect  = new Rect(0,0,1024,186);      
           tutorialComboRect  = new Rect(332,158,358,80);
           
           // The skip button on the right (x 870 to 1020) and the current-number box on the left
           // (x 0 to 150, set two lines down) share one row, y 200 to 246.
           tutorialButtonSkipRect = new Rect(870,200,150,46);          
           // The OK button spans x 418 to 608 and y 160 to 238, inside the combo rectangle's x 332
           // to 690 and y 158 to 238, so the two overlap on screen.
           tutorialButtonOkRect = new Rect(418,160,190,78);
           tutorialCurrNumberRect = new Rect(0,200,150,46);
                          
           // These are nine strips of the combo texture in fractions of its size: each is full
           // width and 0.111 high, about a ninth. Index i starts at y = (8 - i) * 0.111. Index 8
           // is the strip starting at 0, and index 0 covers 0.888 to 0.999, so the last 0.001 of
           // the texture is never covered.
           tutorialComboOffsetRect[8]  = new Rect(0,0,1,0.111f);
           tutorialComboOffsetRect[7]  = new Rect(0,0.111f,1,0.111f);
           tutorialComboOffsetRect[6]  = new Rect(0,0.222f,1,0.111f); 
           tutorialComboOffsetRect[5]  = new Rect(0,0.333f,1,0.111f);
           tutorialComboOffsetRect[4]  = new Rect(0,0.444f,1,0.111f);
           tutorialComboOffsetRect[3]  = new Rect(0,0.555f,1,0.111f);
           tutorialComboOffsetRect[2]  = new Rect(0,0.666f,1,0.111f);
           tutorialComboOffsetRect[1]  = new Rect(0,0.777f,1,0.111f);
           tutorialComboOffsetRect[0]  = new Rect(0,0.888f,1,0.111f);
           
           break;  
           
           // Identical to the widescreen case, value for value.
           case (short)ScreenAspect.ANDROID_ASPECT:           
           tutorialBgRect  = tutorialGroupRect = new Rect(0,0,1024,250);      
           tutorialTextRect  = new Rect(0,0,1024,186);      
           tutorialComboRect  = new Rect(332,158,358,80);
           
           tutorialButtonSkipRect = new Rect(870,200,150,46);          
           tutorialButtonOkRect = new Rect(418,160,190,78);
           tutorialCurrNumberRect = new Rect(0,200,150,46);
                          
           tutorialComboOffsetRect[8]  = new Rect(0,0,1,0.111f);
           tutorialComboOffsetRect[7]  = new Rect(0,0.111f,1,0.111f);
           tutorialComboOffsetRect[6]  = new Rect(0,0.222f,1,0.111f); 
           tutorialComboOffsetRect[5]  = new Rect(0,0.333f,1,0.111f);
           tutorialComboOffsetRect[4]  = new Rect(0,0.444f,1,0.111f);
           tutorialComboOffsetRect[3]  = new Rect(0,0.555f,1,0.111f);
           tutorialComboOffsetRect[2]  = new Rect(0,0.666f,1,0.111f);
           tutorialComboOffsetRect[1]  = new Rect(0,0.777f,1,0.111f);
           tutorialComboOffsetRect[0]  = new Rect(0,0.888f,1,0.111f);
           
           break;  
           
           // Identical to the widescreen case, value for value.
           case (short)ScreenAspect.IPHONE_ASPECT:
           tutorialBgRect  = tutorialGroupRect = new Rect(0,0,1024,250);      
           tutorialTextRect  = new Rect(0,0,1024,186);      
           tutorialComboRect  = new Rect(332,158,358,80);
           
           tutorialButtonSkipRect = new Rect(870,200,150,46);          
           tutorialButtonOkRect = new Rect(418,160,190,78);
           tutorialCurrNumberRect = new Rect(0,200,150,46);
                          
           tutorialComboOffsetRect[8]  = new Rect(0,0,1,0.111f);
           tutorialComboOffsetRect[7]  = new Rect(0,0.111f,1,0.111f);
           tutorialComboOffsetRect[6]  = new Rect(0,0.222f,1,0.111f); 
           tutorialComboOffsetRect[5]  = new Rect(0,0.333f,1,0.111f);
           tutorialComboOffsetRect[4]  = new Rect(0,0.444f,1,0.111f);
           tutorialComboOffsetRect[3]  = new Rect(0,0.555f,1,0.111f);
           tutorialComboOffsetRect[2]  = new Rect(0,0.666f,1,0.111f);
           tutorialComboOffsetRect[1]  = new Rect(0,0.777f,1,0.111f);
           tutorialComboOffsetRect[0]  = new Rect(0,0.888f,1,0.111f);
           break;  
           
           // Identical to the widescreen case, value for value.
           case (short)ScreenAspect.IPAD_ASPECT:
           tutorialBgRect  = tutorialGroupRect = new Rect(0,0,1024,250);      
           tutorialTextRect  = new Rect(0,0,1024,186);      
           tutorialComboRect  = new Rect(332,158,358,80);
           
           tutorialButtonSkipRect = new Rect(870,200,150,46);          
           tutorialButtonOkRect = new Rect(418,160,190,78);
           tutorialCurrNumberRect = new Rect(0,200,150,46);
                          
           tutorialComboOffsetRect[8]  = new Rect(0,0,1,0.111f);
           tutorialComboOffsetRect[7]  = new Rect(0,0.111f,1,0.111f);
           tutorialComboOffsetRect[6]  = new Rect(0,0.222f,1,0.111f); 
           tutorialComboOffsetRect[5]  = new Rect(0,0.333f,1,0.111f);
           tutorialComboOffsetRect[4]  = new Rect(0,0.444f,1,0.111f);
           tutorialComboOffsetRect[3]  = new Rect(0,0.555f,1,0.111f);
           tutorialComboOffsetRect[2]  = new Rect(0,0.666f,1,0.111f);
           tutorialComboOffsetRect[1]  = new Rect(0,0.777f,1,0.111f);
           tutorialComboOffsetRect[0]  = new Rect(0,0.888f,1,0.111f);
           break;        
           
           // Identical to the widescreen case. Any aspect missing from this switch would leave the
           // tutorial rectangles unset.
           case (short)ScreenAspect.RETINA_IPAD_ASPECT:
           tutorialBgRect  = tutorialGroupRect = new Rect(0,0,1024,250);      
           tutorialTextRect  = new Rect(0,0,1024,186);      
           tutorialComboRect  = new Rect(332,158,358,80);
           
           tutorialButtonSkipRect = new Rect(870,200,150,46);          
           tutorialButtonOkRect = new Rect(418,160,190,78);
           tutorialCurrNumberRect = new Rect(0,200,150,46);
                          
           tutorialComboOffsetRect[8]  = new Rect(0,0,1,0.111f);
           tutorialComboOffsetRect[7]  = new Rect(0,0.111f,1,0.111f);
           tutorialComboOffsetRect[6]  = new Rect(0,0.222f,1,0.111f); 
           tutorialComboOffsetRect[5]  = new Rect(0,0.333f,1,0.111f);
           tutorialComboOffsetRect[4]  = new Rect(0,0.444f,1,0.111f);
           tutorialComboOffsetRect[3]  = new Rect(0,0.555f,1,0.111f);
           tutorialComboOffsetRect[2]  = new Rect(0,0.666f,1,0.111f);
           tutorialComboOffsetRect[1]  = new Rect(0,0.777f,1,0.111f);
           tutorialComboOffsetRect[0]  = new Rect(0,0.888f,1,0.111f);
           break;                       
        }    
    }
}
