/*
 * Prepares the menu's main screens by loading their textures from Resources and assigning fixed
 * layout rectangles for the home, play and options screens, then loading three extras textures.
 * One private method does all the work in a fixed order: two helper loads, then a load-then-layout
 * pass for each screen. Each layout is chosen by a switch on currScreenAspect with cases 0 to 4.
 * Results go only into fields of the partial MenuInterface class, and nothing is returned.
 * currScreenAspect, currScaleFactor and the optionsVolumeRect and optionsButtonRect arrays must be
 * set before the call, and a full garbage collection ends the method.
 */
using UnityEngine;

/**
 * MenuInterface class.
 * 
 * This class handle the diferent interface elements for all the screens of the menu.
 */
public partial class MenuInterface : MonoBehaviour
{
	/// <summary>
	/// Takes no parameters and works only through fields. It runs the two helper loaders first,
	/// then loads each screen's textures and picks its rectangles by currScreenAspect. A value
	/// outside 0 to 4 matches no case in any of the three switches, so every rect, angle and center
	/// set there keeps its previous value while the textures still load. Calling it again reloads
	/// every texture and reassigns every layout value.
	/// </summary>
	private void LoadTextureMainMenu ()
	{
		/* Load Layout 1 */
		LoadTextureButtonHomePage ();
		
		/* Load Rects Extras */
		LoadRectExtras ();
			
		/* Main Screen Textures */
		homeBgTexture = (Texture2D)Resources.Load ("interface/common/menu_home_bg", typeof(Texture2D));
		// Resources.Load returns null when no asset exists at the path, and the cast then yields
		// null as well, so a renamed or missing file shows up later as a null texture rather than
		// as an error here.
		homeAunicTexture = (Texture2D)Resources.Load ("interface/common/menu_home_aunic", typeof(Texture2D));
		homeUnicTexture = (Texture2D)Resources.Load ("interface/common/menu_home_unic", typeof(Texture2D));
		homeLogoTexture = (Texture2D)Resources.Load ("interface/common/menu_home_logo", typeof(Texture2D));
		// Both sound-state textures are loaded up front; this method stores them side by side and
		// sets one shared rect, homeButtonMuteRect, for either of them.
		homeButtonMuteOnTexture = (Texture2D)Resources.Load ("interface/common/menu_button_sound_on", typeof(Texture2D));
		homeButtonMuteOffTexture = (Texture2D)Resources.Load ("interface/common/menu_button_sound_off", typeof(Texture2D));
			
		homeButtonStoreTexture = (Texture2D)Resources.Load ("interface/common/menu_home_button_store", typeof(Texture2D));
			
		// This banner texture is loaded on every run; this method makes no platform check before
		// loading it.
		homeBannerUniCrossAndroidTexture = (Texture2D)Resources.Load ("interface/common/banner_UniCross_android", typeof(Texture2D));
			
		// Home layout. The values are unscaled numbers, and homeBgRect is 1024 by 768 in every
		// case. Case 0 puts the background at y 0, and the higher cases move it up while lifting
		// the other home elements by about the same amount: in case 1 the background sits at y -43
		// and homeAunicRect moves from y 115 to 72, which is 115 - 43.
		switch (currScreenAspect) {
		case 0:
			homeBgRect = new Rect (0.0f, 0.0f, 1024.0f, 768.0f);
	
			homeAunicRect = new Rect (0.0f, 115.0f, 310.0f, 497.0f);
			homeUnicRect = new Rect (508.0f, 321.0f, 554.0f, 447.0f);
			homeLogoRect = new Rect (251.0f, 102.0f, 541.0f, 380.0f);
			homeButtonMuteRect = new Rect (933.0f, 174.0f, 55.0f, 55.0f);
				
			homeButtonPlayRect = new Rect (224.0f, 525.0f, 300.0f, 87.0f);
			homeButtonOptionsRect = new Rect (463.0f, 672.0f, 169.0f, 51.0f);
			homeButtonExtrasRect = new Rect (322.0f, 510.0f, 221.0f, 65.0f);
			homeButtonStoreRect = new Rect (52.0f, 663.0f, 137.0f, 54.0f);
			homeButtonNextRect = new Rect (690.0f, 240.0f, 300.0f, 50.0f);
			homeBannerUniCrossRect = new Rect (735.0f, 115.0f, 263f, 117f);
			
			// The three rotation angles are the same in all five cases and only positions change
			// between aspects, so changing an angle means editing it in each case.
			homeButtonPlayAngle = 14.2f;
			homeButtonOptionsAngle = -10.8f;
			homeButtonExtrasAngle = -8.0f;
				
			// Each center takes the rect's x and y, its top-left corner, and multiplies them by
			// currScaleFactor; width and height are not used. With case 0 and a scale factor of
			// (0.75, 0.8), homeButtonPlayCenter becomes (224 * 0.75, 525 * 0.8) = (168, 420).
			// currScaleFactor must hold its final value before this method runs, because the
			// centers are computed only at this point.
			homeButtonPlayCenter = new Vector2 ((homeButtonPlayRect.x * currScaleFactor.x), (homeButtonPlayRect.y * currScaleFactor.y));
			homeButtonOptionsCenter = new Vector2 ((homeButtonOptionsRect.x * currScaleFactor.x), (homeButtonOptionsRect.y * currScaleFactor.y));
			homeButtonExtrasCenter = new Vector2 ((homeButtonExtrasRect.x * currScaleFactor.x), (homeButtonExtrasRect.y * currScaleFactor.y));
			break;

		case 1:
			homeBgRect = new Rect (0.0f, -43.0f, 1024.0f, 768.0f);
					
			homeAunicRect = new Rect (0.0f, 72.0f, 310.0f, 497.0f);
			homeUnicRect = new Rect (496.0f, 249.0f, 554.0f, 447.0f);
			homeLogoRect = new Rect (251.0f, 59.0f, 541.0f, 380.0f);
			homeButtonMuteRect = new Rect (933.0f, 132.0f, 55.0f, 55.0f);
			
			homeButtonPlayRect = new Rect (224.0f, 475.0f, 300.0f, 87.0f);
			homeButtonOptionsRect = new Rect (463.0f, 595.0f, 169.0f, 51.0f);
			homeButtonExtrasRect = new Rect (322.0f, 430.0f, 221.0f, 65.0f);
			// Case 1 is the only case where the store button is 192 by 76; every other case uses
			// 137 by 54.
			homeButtonStoreRect = new Rect (40.0f, 590.0f, 192.0f, 76.0f);
			homeButtonNextRect = new Rect (690.0f, 197.0f, 300.0f, 50.0f);
			homeBannerUniCrossRect = new Rect (735.0f, 72.0f, 263f, 117f);
			
			homeButtonPlayAngle = 14.2f;
			homeButtonOptionsAngle = -10.8f;
			homeButtonExtrasAngle = -8.0f;
					
			homeButtonPlayCenter = new Vector2 ((homeButtonPlayRect.x * currScaleFactor.x), (homeButtonPlayRect.y * currScaleFactor.y));
			homeButtonOptionsCenter = new Vector2 ((homeButtonOptionsRect.x * currScaleFactor.x), (homeButtonOptionsRect.y * currScaleFactor.y));
			homeButtonExtrasCenter = new Vector2 ((homeButtonExtrasRect.x * currScaleFactor.x), (homeButtonExtrasRect.y * currScaleFactor.y));
			break;
					
		case 2:
			homeBgRect = new Rect (0.0f, -64.0f, 1024.0f, 768.0f);
					
			homeAunicRect = new Rect (0.0f, 51.0f, 310.0f, 497.0f);
			homeUnicRect = new Rect (518.0f, 210.0f, 554.0f, 447.0f);
			homeLogoRect = new Rect (251.0f, 38.0f, 541.0f, 380.0f);
			homeButtonMuteRect = new Rect (933.0f, 110.0f, 55.0f, 55.0f);
			
			homeButtonPlayRect = new Rect (224.0f, 439.0f, 300.0f, 87.0f);
			homeButtonOptionsRect = new Rect (482.0f, 555.0f, 169.0f, 51.0f);
			homeButtonExtrasRect = new Rect (322.0f, 404.0f, 221.0f, 65.0f);
			homeButtonStoreRect = new Rect (52.0f, 555.0f, 137.0f, 54.0f);
			homeButtonNextRect = new Rect (690.0f, 176.0f, 300.0f, 50.0f);
			homeBannerUniCrossRect = new Rect (735.0f, 51.0f, 263f, 117f);
			
			homeButtonPlayAngle = 14.2f;
			homeButtonOptionsAngle = -10.8f;
			homeButtonExtrasAngle = -8.0f;
					
			homeButtonPlayCenter = new Vector2 ((homeButtonPlayRect.x * currScaleFactor.x), (homeButtonPlayRect.y * currScaleFactor.y));
			homeButtonOptionsCenter = new Vector2 ((homeButtonOptionsRect.x * currScaleFactor.x), (homeButtonOptionsRect.y * currScaleFactor.y));
			homeButtonExtrasCenter = new Vector2 ((homeButtonExtrasRect.x * currScaleFactor.x), (homeButtonExtrasRect.y * currScaleFactor.y));
			break;

		case 3:
			homeBgRect = new Rect (0.0f, -76.0f, 1024.0f, 768.0f);
					
			homeAunicRect = new Rect (0.0f, 39.0f, 310.0f, 497.0f);
			homeUnicRect = new Rect (518.0f, 199.0f, 554.0f, 447.0f);
			homeLogoRect = new Rect (251.0f, 25.0f, 541.0f, 380.0f);
			homeButtonMuteRect = new Rect (933.0f, 110.0f, 55.0f, 55.0f);
			
			homeButtonPlayRect = new Rect (224.0f, 432.0f, 300.0f, 87.0f);
			homeButtonOptionsRect = new Rect (488.0f, 534.0f, 169.0f, 51.0f);
			homeButtonExtrasRect = new Rect (322.0f, 389.0f, 221.0f, 65.0f);
			homeButtonStoreRect = new Rect (52.0f, 531.0f, 137.0f, 54.0f);
			homeButtonNextRect = new Rect (690.0f, 164.0f, 300.0f, 50.0f);
			homeBannerUniCrossRect = new Rect (735.0f, 39.0f, 263f, 117f);
			
			homeButtonPlayAngle = 14.2f;
			homeButtonOptionsAngle = -10.8f;
			homeButtonExtrasAngle = -8.0f;
					
			homeButtonPlayCenter = new Vector2 ((homeButtonPlayRect.x * currScaleFactor.x), (homeButtonPlayRect.y * currScaleFactor.y));
			homeButtonOptionsCenter = new Vector2 ((homeButtonOptionsRect.x * currScaleFactor.x), (homeButtonOptionsRect.y * currScaleFactor.y));
			homeButtonExtrasCenter = new Vector2 ((homeButtonExtrasRect.x * currScaleFactor.x), (homeButtonExtrasRect.y * currScaleFactor.y));
			break;

		case 4:
			homeBgRect = new Rect (0.0f, -95.0f, 1024.0f, 768.0f);
					
			homeAunicRect = new Rect (0.0f, 18.0f, 310.0f, 497.0f);
			homeUnicRect = new Rect (518.0f, 180.0f, 554.0f, 447.0f);
			// Case 4 is the only home layout with a smaller logo, 515 by 362 instead of 541 by
			// 380, and the logo is shifted right to x 264.
			homeLogoRect = new Rect (264.0f, 22.0f, 515.0f, 362.0f);
			homeButtonMuteRect = new Rect (933.0f, 110.0f, 55.0f, 55.0f);
			
			homeButtonPlayRect = new Rect (224.0f, 400.0f, 300.0f, 87.0f);
			homeButtonOptionsRect = new Rect (492.0f, 499.0f, 169.0f, 51.0f);
			homeButtonExtrasRect = new Rect (336.0f, 369.0f, 221.0f, 65.0f);
			homeButtonStoreRect = new Rect (52.0f, 493.0f, 137.0f, 54.0f);
			homeButtonNextRect = new Rect (690.0f, 145.0f, 300.0f, 50.0f);
			homeBannerUniCrossRect = new Rect (735.0f, 20.0f, 263f, 117f);
			
			homeButtonPlayAngle = 14.2f;
			homeButtonOptionsAngle = -10.8f;
			homeButtonExtrasAngle = -8.0f;
			
			homeButtonPlayCenter = new Vector2 ((homeButtonPlayRect.x * currScaleFactor.x), (homeButtonPlayRect.y * currScaleFactor.y));
			homeButtonOptionsCenter = new Vector2 ((homeButtonOptionsRect.x * currScaleFactor.x), (homeButtonOptionsRect.y * currScaleFactor.y));
			homeButtonExtrasCenter = new Vector2 ((homeButtonExtrasRect.x * currScaleFactor.x), (homeButtonExtrasRect.y * currScaleFactor.y));
			break;	

		}
			
		/* PlayScreen Textures */
		playUnicTexture = (Texture2D)Resources.Load ("interface/common/menu_play_unic", typeof(Texture2D));
		playJaagTexture = (Texture2D)Resources.Load ("interface/common/menu_play_jaag", typeof(Texture2D));
		// Only one pair of play-button textures, a plain one and an _a one, is loaded, while six
		// button rects are set below.
		playButtonTexture = (Texture2D)Resources.Load ("interface/common/menu_play_button", typeof(Texture2D));
		playButtonTextureA = (Texture2D)Resources.Load ("interface/common/menu_play_button_a", typeof(Texture2D));
			
		// Play layout. In every case all six buttons share x 325 and a size of 377 by 42, and only
		// y changes. Ordered by y in case 0, the stack is tournament 225, free sparring 301,
		// survival 374, training 449, profile 525 and more apps 601, in steps of about 75. The
		// assignment order below is therefore not the on-screen order.
		switch (currScreenAspect) {
		case 0:
			playUnicRect = new Rect (35.0f, 272.0f, 265.0f, 496.0f);
			playJaagRect = new Rect (681.0f, 246.0f, 274.0f, 464.0f);
			playButtonFreeSparringRect = new Rect (325.0f, 301.0f, 377.0f, 42.0f);
			
			playButtonProfileRect = new Rect (325.0f, 525.0f, 377.0f, 42.0f);
			playButtonSurvivalRect = new Rect (325.0f, 374.0f, 377.0f, 42.0f);
			playButtonTournamentRect = new Rect (325.0f, 225.0f, 377.0f, 42.0f);
			playButtonTrainigRect = new Rect (325.0f, 449.0f, 377.0f, 42.0f);
			playButtonMoreAppRect = new Rect (325.0f, 601.0f, 377.0f, 42.0f);
			break;

		case 1:
			playUnicRect = new Rect (35.0f, 230.0f, 265.0f, 496.0f);
			playJaagRect = new Rect (681.0f, 204.0f, 274.0f, 464.0f);
			playButtonFreeSparringRect = new Rect (325.0f, 259.0f, 377.0f, 42.0f);

			playButtonProfileRect = new Rect (325.0f, 483.0f, 377.0f, 42.0f);
			playButtonSurvivalRect = new Rect (325.0f, 332.0f, 377.0f, 42.0f);
			playButtonTournamentRect = new Rect (325.0f, 183.0f, 377.0f, 42.0f);
			playButtonTrainigRect = new Rect (325.0f, 407.0f, 377.0f, 42.0f);
			playButtonMoreAppRect = new Rect (325.0f, 559.0f, 377.0f, 42.0f);
			break;

		case 2:
			playUnicRect = new Rect (35.0f, 208.0f, 265.0f, 496.0f);
			playJaagRect = new Rect (681.0f, 182.0f, 274.0f, 464.0f);
			playButtonFreeSparringRect = new Rect (325.0f, 227.0f, 377.0f, 42.0f);

			playButtonProfileRect = new Rect (325.0f, 451.0f, 377.0f, 42.0f);
			playButtonSurvivalRect = new Rect (325.0f, 300.0f, 377.0f, 42.0f);
			playButtonTournamentRect = new Rect (325.0f, 151.0f, 377.0f, 42.0f);
			playButtonTrainigRect = new Rect (325.0f, 375.0f, 377.0f, 42.0f);
			playButtonMoreAppRect = new Rect (325.0f, 527.0f, 377.0f, 42.0f);
			break;

		case 3:
			// Cases 2 and 3 share the same character rects, but case 3 places each button 10 units
			// higher than case 2; for example, free sparring is at 217 instead of 227.
			playUnicRect = new Rect (35.0f, 208.0f, 265.0f, 496.0f);
			playJaagRect = new Rect (681.0f, 182.0f, 274.0f, 464.0f);
			playButtonFreeSparringRect = new Rect (325.0f, 217.0f, 377.0f, 42.0f);

			playButtonProfileRect = new Rect (325.0f, 441.0f, 377.0f, 42.0f);
			playButtonSurvivalRect = new Rect (325.0f, 290.0f, 377.0f, 42.0f);
			playButtonTournamentRect = new Rect (325.0f, 141.0f, 377.0f, 42.0f);
			playButtonTrainigRect = new Rect (325.0f, 365.0f, 377.0f, 42.0f);
			playButtonMoreAppRect = new Rect (325.0f, 517.0f, 377.0f, 42.0f);
			break;

		case 4:
			playUnicRect = new Rect (35.0f, 183.0f, 265.0f, 496.0f);
			playJaagRect = new Rect (681.0f, 157.0f, 274.0f, 464.0f);
			playButtonFreeSparringRect = new Rect (325.0f, 192.0f, 377.0f, 42.0f);

			playButtonProfileRect = new Rect (325.0f, 416.0f, 377.0f, 42.0f);
			playButtonSurvivalRect = new Rect (325.0f, 265.0f, 377.0f, 42.0f);
			playButtonTournamentRect = new Rect (325.0f, 116.0f, 377.0f, 42.0f);
			playButtonTrainigRect = new Rect (325.0f, 340.0f, 377.0f, 42.0f);
			playButtonMoreAppRect = new Rect (325.0f, 492.0f, 377.0f, 42.0f);
			break;
		}
			
		/* OptionsScreen Textures */
		optionsJaagTexture = (Texture2D)Resources.Load ("interface/common/menu_loading_3", typeof(Texture2D));
		optionsVolumeTexture = (Texture2D)Resources.Load ("interface/common/menu_options_volume", typeof(Texture2D));
		// The left and right button textures each come in a plain and an _a variant, which makes
		// four loads in all.
		optionsButtonLeftTexture = (Texture2D)Resources.Load ("interface/common/menu_options_button_left", typeof(Texture2D));
		optionsButtonLeftTextureA = (Texture2D)Resources.Load ("interface/common/menu_options_button_left_a", typeof(Texture2D));
		optionsButtonRightTexture = (Texture2D)Resources.Load ("interface/common/menu_options_button_right", typeof(Texture2D));
		optionsButtonRightTextureA = (Texture2D)Resources.Load ("interface/common/menu_options_button_right_a", typeof(Texture2D));
			
		// Options layout. Cases 0 and 1 are identical, and so are cases 3 and 4, so a change to
		// one case in either pair must be copied to its twin to keep the pair matching.
		switch (currScreenAspect) {
		case 0:
			optionsJaagRect = new Rect (66.0f, 264.0f, 451.0f, 283.0f);
				
			// Ten volume segments, each 4 wide and 20 high, sit at x = 780 + 10 * i for index i,
			// so segment 9 spans 870 to 874. optionsVolumeRect must already exist with at least
			// ten slots. A shorter array throws IndexOutOfRangeException here and a null one
			// throws NullReferenceException, either of which stops the method before the remaining
			// loads and the collection.
			optionsVolumeRect [0] = new Rect (780.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [1] = new Rect (790.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [2] = new Rect (800.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [3] = new Rect (810.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [4] = new Rect (820.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [5] = new Rect (830.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [6] = new Rect (840.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [7] = new Rect (850.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [8] = new Rect (860.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [9] = new Rect (870.0f, 210.0f, 4.0f, 20.0f);
			
			// Six 100 by 100 buttons are laid out in three rows of two. Even indexes sit at x 677
			// and odd ones at x 876, with rows at y 168, 287 and 404 in case 0. The rows line up
			// with the sound, language and vibration labels below (y 205, 319, 438), and the
			// volume segments fall between the first pair. The array needs at least six slots.
			optionsButtonRect [0] = new Rect (677.0f, 168.0f, 100.0f, 100.0f);
			optionsButtonRect [1] = new Rect (876.0f, 168.0f, 100.0f, 100.0f);
			optionsButtonRect [2] = new Rect (677.0f, 287.0f, 100.0f, 100.0f);
			optionsButtonRect [3] = new Rect (876.0f, 287.0f, 100.0f, 100.0f);
			optionsButtonRect [4] = new Rect (677.0f, 404.0f, 100.0f, 100.0f);
			optionsButtonRect [5] = new Rect (876.0f, 404.0f, 100.0f, 100.0f);
			
			optionsTextSoundRect = new Rect (540.0f, 205.0f, 145.0f, 40.0f);
			optionsTextLanguageRect = new Rect (540.0f, 319.0f, 145.0f, 40.0f);
			optionsTextVibrationRect = new Rect (540.0f, 438.0f, 145.0f, 40.0f);
			
			// The current-value rects for language and vibration sit at x 755, between each row's
			// two buttons. Sound has no such rect, and its row holds the volume segments instead.
			optionsTextCurLanguageRect = new Rect (755.0f, 313.0f, 145.0f, 60.0f);
			optionsTextCurVibrationRect = new Rect (755.0f, 430.0f, 145.0f, 60.0f);
			break;

		case 1:
			optionsJaagRect = new Rect (66.0f, 264.0f, 451.0f, 283.0f);
				
			optionsVolumeRect [0] = new Rect (780.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [1] = new Rect (790.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [2] = new Rect (800.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [3] = new Rect (810.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [4] = new Rect (820.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [5] = new Rect (830.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [6] = new Rect (840.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [7] = new Rect (850.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [8] = new Rect (860.0f, 210.0f, 4.0f, 20.0f);
			optionsVolumeRect [9] = new Rect (870.0f, 210.0f, 4.0f, 20.0f);
			
			optionsButtonRect [0] = new Rect (677.0f, 168.0f, 100.0f, 100.0f);
			optionsButtonRect [1] = new Rect (876.0f, 168.0f, 100.0f, 100.0f);
			optionsButtonRect [2] = new Rect (677.0f, 287.0f, 100.0f, 100.0f);
			optionsButtonRect [3] = new Rect (876.0f, 287.0f, 100.0f, 100.0f);
			optionsButtonRect [4] = new Rect (677.0f, 404.0f, 100.0f, 100.0f);
			optionsButtonRect [5] = new Rect (876.0f, 404.0f, 100.0f, 100.0f);
					
			optionsTextSoundRect = new Rect (540.0f, 205.0f, 145.0f, 40.0f);
			optionsTextLanguageRect = new Rect (540.0f, 319.0f, 145.0f, 40.0f);
			optionsTextVibrationRect = new Rect (540.0f, 438.0f, 145.0f, 40.0f);
					
			optionsTextCurLanguageRect = new Rect (755.0f, 313.0f, 145.0f, 60.0f);
			optionsTextCurVibrationRect = new Rect (755.0f, 430.0f, 145.0f, 60.0f);
			break;

		case 2:
			// Case 2 lifts every options element by 64 compared with case 0; for example,
			// optionsJaagRect y 264 becomes 200, volume y 210 becomes 146 and button y 168 becomes
			// 104.
			optionsJaagRect = new Rect (66.0f, 200.0f, 451.0f, 283.0f);		
			
			optionsVolumeRect [0] = new Rect (780.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [1] = new Rect (790.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [2] = new Rect (800.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [3] = new Rect (810.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [4] = new Rect (820.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [5] = new Rect (830.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [6] = new Rect (840.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [7] = new Rect (850.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [8] = new Rect (860.0f, 146.0f, 4.0f, 20.0f);
			optionsVolumeRect [9] = new Rect (870.0f, 146.0f, 4.0f, 20.0f);
			
			optionsButtonRect [0] = new Rect (677.0f, 104.0f, 100.0f, 100.0f);
			optionsButtonRect [1] = new Rect (876.0f, 104.0f, 100.0f, 100.0f);
			optionsButtonRect [2] = new Rect (677.0f, 223.0f, 100.0f, 100.0f);
			optionsButtonRect [3] = new Rect (876.0f, 223.0f, 100.0f, 100.0f);
			optionsButtonRect [4] = new Rect (677.0f, 340.0f, 100.0f, 100.0f);
			optionsButtonRect [5] = new Rect (876.0f, 340.0f, 100.0f, 100.0f);
			
			optionsTextSoundRect = new Rect (540.0f, 141.0f, 145.0f, 40.0f);
			optionsTextLanguageRect = new Rect (540.0f, 255.0f, 145.0f, 40.0f);
			optionsTextVibrationRect = new Rect (540.0f, 374.0f, 145.0f, 40.0f);
					
			optionsTextCurLanguageRect = new Rect (755.0f, 249.0f, 145.0f, 60.0f);
			optionsTextCurVibrationRect = new Rect (755.0f, 366.0f, 145.0f, 60.0f);
			break;

		case 3:
			optionsJaagRect = new Rect (66.0f, 169.0f, 451.0f, 283.0f);		
			
			// Cases 3 and 4 differ from case 2 in spacing and not only in offset. Button rows step
			// by exactly 100 (110, 210, 310) and labels do the same (147, 247, 347), while the
			// volume segments sit at y 152.
			optionsVolumeRect [0] = new Rect (780.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [1] = new Rect (790.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [2] = new Rect (800.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [3] = new Rect (810.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [4] = new Rect (820.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [5] = new Rect (830.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [6] = new Rect (840.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [7] = new Rect (850.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [8] = new Rect (860.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [9] = new Rect (870.0f, 152.0f, 4.0f, 20.0f);
			
			optionsButtonRect [0] = new Rect (677.0f, 110.0f, 100.0f, 100.0f);
			optionsButtonRect [1] = new Rect (876.0f, 110.0f, 100.0f, 100.0f);
			optionsButtonRect [2] = new Rect (677.0f, 210.0f, 100.0f, 100.0f);
			optionsButtonRect [3] = new Rect (876.0f, 210.0f, 100.0f, 100.0f);
			optionsButtonRect [4] = new Rect (677.0f, 310.0f, 100.0f, 100.0f);
			optionsButtonRect [5] = new Rect (876.0f, 310.0f, 100.0f, 100.0f);
			
			optionsTextSoundRect = new Rect (540.0f, 147.0f, 145.0f, 40.0f);
			optionsTextLanguageRect = new Rect (540.0f, 247.0f, 145.0f, 40.0f);
			optionsTextVibrationRect = new Rect (540.0f, 347.0f, 145.0f, 40.0f);
					
			optionsTextCurLanguageRect = new Rect (755.0f, 235.0f, 145.0f, 60.0f);
			optionsTextCurVibrationRect = new Rect (755.0f, 335.0f, 145.0f, 60.0f);
			break;

		case 4:
			optionsJaagRect = new Rect (66.0f, 169.0f, 451.0f, 283.0f);		
			
			optionsVolumeRect [0] = new Rect (780.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [1] = new Rect (790.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [2] = new Rect (800.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [3] = new Rect (810.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [4] = new Rect (820.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [5] = new Rect (830.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [6] = new Rect (840.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [7] = new Rect (850.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [8] = new Rect (860.0f, 152.0f, 4.0f, 20.0f);
			optionsVolumeRect [9] = new Rect (870.0f, 152.0f, 4.0f, 20.0f);
			
			optionsButtonRect [0] = new Rect (677.0f, 110.0f, 100.0f, 100.0f);
			optionsButtonRect [1] = new Rect (876.0f, 110.0f, 100.0f, 100.0f);
			optionsButtonRect [2] = new Rect (677.0f, 210.0f, 100.0f, 100.0f);
			optionsButtonRect [3] = new Rect (876.0f, 210.0f, 100.0f, 100.0f);
			optionsButtonRect [4] = new Rect (677.0f, 310.0f, 100.0f, 100.0f);
			optionsButtonRect [5] = new Rect (876.0f, 310.0f, 100.0f, 100.0f);
			
			optionsTextSoundRect = new Rect (540.0f, 147.0f, 145.0f, 40.0f);
			optionsTextLanguageRect = new Rect (540.0f, 247.0f, 145.0f, 40.0f);
			optionsTextVibrationRect = new Rect (540.0f, 347.0f, 145.0f, 40.0f);
					
			optionsTextCurLanguageRect = new Rect (755.0f, 235.0f, 145.0f, 60.0f);
			optionsTextCurVibrationRect = new Rect (755.0f, 335.0f, 145.0f, 60.0f);
			break;
		}
			
		/* ExtrasScreen Textures */
		extrasHealthBarTexture = (Texture2D)Resources.Load ("interface/common/menu_extras_health_bar", typeof(Texture2D));
		// No rects are set for the extras textures in this method, so currScreenAspect has no
		// effect on them here.
		extrasEnergyBarTexture = (Texture2D)Resources.Load ("interface/common/menu_extras_energy_bar", typeof(Texture2D));
		// After this last load, the System.GC.Collect call below runs a blocking collection on the
		// calling thread, so its pause falls inside this method, at load time.
		extrasCommandsTexture = (Texture2D)Resources.Load ("interface/common/menu_extras_commands", typeof(Texture2D));
	
		/* Force Garbage Collector to Release Memory after load all Textures */
		System.GC.Collect ();

		// All results stay in the fields assigned above, and the caller receives no value.
		return;
	}
}
