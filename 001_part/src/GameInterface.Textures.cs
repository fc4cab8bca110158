/*
 * Loads interface textures from Resources and computes the rectangles used to draw them, all in a
 * 1024 by 768 layout space that is shifted according to currScreenAspect (values 0 to 4). Load
 * methods assign texture fields and rects. The Unload methods null the matching fields and then
 * call Resources.UnloadUnusedAssets, so an asset is freed only once nothing refers to it.
 * LoadRectModalWindow sizes the result and options windows from currModalWindow, currGameMode,
 * currAchivaText, currTournamentComplete and currLanguage, so those must be set before it runs.
 */
using System;
using UnityEngine;


public partial class GameInterface : MonoBehaviour {


	/// <summary>
	/// Loads the story screen textures and sets the dialogue, cloud and image rects. The story
	/// image itself is loaded separately, one at a time, by LoadTextureStoryImage.
	/// </summary>
	private void LoadTextureStoryPage () {
		storyButtonTexture = (Texture2D)Resources.Load ("interface/story/button_next", typeof(Texture2D));
		storyButtonTextureA = (Texture2D)Resources.Load ("interface/story/button_next_a", typeof(Texture2D));
		storyBlackoutTexture = (Texture2D)Resources.Load ("interface/story/blackout", typeof(Texture2D));
		storyCloudTexture = (Texture2D)Resources.Load ("interface/story/cloud", typeof(Texture2D));
		storyCloudMiniTexture = (Texture2D)Resources.Load ("interface/story/cloud_mini", typeof(Texture2D));

		// Higher aspect values lift the whole story group further (from 0 to -49) and move the
		// next button up (from 635 to 550). An unknown aspect leaves both rects unchanged.
		switch (currScreenAspect) {
		case 0:
			storyGroupRect = new Rect (0, 0, 1024, 768);
			storyButtonRect = new Rect (830, 635, 151, 68);
			break;
		case 1:
			storyGroupRect = new Rect (0, -38, 1024, 768);
			storyButtonRect = new Rect (830, 635, 151, 68);
			break;
		case 2:
			storyGroupRect = new Rect (0, -41, 1024, 768);
			storyButtonRect = new Rect (830, 600, 151, 68);
			break;
		case 3:
			storyGroupRect = new Rect (0, -44, 1024, 768);
			storyButtonRect = new Rect (830, 580, 151, 68);
			break;
		case 4:
			storyGroupRect = new Rect (0, -49, 1024, 768);
			storyButtonRect = new Rect (830, 550, 151, 68);
			break;
		default:
			break;
		}
		storyImageRect = new Rect (0, 0, 1024, 768);
		storyTextHeaderRect = new Rect (0, 0, 1024, 138);

		// Twenty centres given as fractions of the image, converted below to layout units: (0.3,
		// 0.63) becomes (307.2, 483.84) against the 1024 by 768 image rect.
		TransformCenter = new Vector2[]{
			new Vector2 (0.3f, 0.63f), new Vector2 (0.5f, 0.5f), new Vector2 (0.3f, 0.6f), new Vector2 (0.2f, 0.52f),
			new Vector2 (0.45f, 0.46f), new Vector2 (0.57f, 0.63f), new Vector2 (0.48f, 0.62f), new Vector2 (0.5f, 0.48f),
			new Vector2 (0.43f, 0.38f), new Vector2 (0.5f, 0.53f), new Vector2 (0.54f, 0.45f), new Vector2 (0.3f, 0.31f),
			new Vector2 (0.4f, 0.53f), new Vector2 (0.53f, 0.43f), new Vector2 (0.58f, 0.68f), new Vector2 (0.43f, 0.47f),
			new Vector2 (0.46f, 0.43f), new Vector2 (0.55f, 0.53f), new Vector2 (0.67f, 0.6f), new Vector2 (0.57f, 0.57f)
		};
		// storyImageRect must be set before this loop, because its size scales every centre.
		for (int i = 0; i < TransformCenter.Length; i++) {
			TransformCenter [i].x *= storyImageRect.width;
			TransformCenter [i].y *= storyImageRect.height;
		}

		// Dialogue boxes are 400 by 400 and may start partly off-screen (negative x or y). There
		// are 24 entries, indexes 0 to 23, so storyTextDialogRect needs at least that length.
		storyTextDialogRect [0] = new Rect (448, 87, 400, 400);
		storyTextDialogRect [1] = new Rect (254, 54, 400, 400);
		storyTextDialogRect [2] = new Rect (656, 89, 400, 400);
		storyTextDialogRect [3] = new Rect (-53, -15, 400, 400);
		storyTextDialogRect [4] = new Rect (664, 75, 400, 400);
		storyTextDialogRect [5] = new Rect (232, 84, 400, 400);
		storyTextDialogRect [6] = new Rect (-55, 107, 400, 400);
		storyTextDialogRect [7] = new Rect (668, -10, 400, 400);
		storyTextDialogRect [8] = new Rect (-21, 52, 400, 400);
		storyTextDialogRect [9] = new Rect (641, 5, 400, 400);
		storyTextDialogRect [10] = new Rect (224, 11, 400, 400);
		storyTextDialogRect [11] = new Rect (327, 306, 400, 400);

		storyTextDialogRect [12] = new Rect (-8, 61, 400, 400);
		storyTextDialogRect [13] = new Rect (665, -11, 400, 400);
		storyTextDialogRect [14] = new Rect (634, 83, 400, 400);
		storyTextDialogRect [15] = new Rect (446, 17, 400, 400);
		storyTextDialogRect [16] = new Rect (11, 24, 400, 400);
		storyTextDialogRect [17] = new Rect (710, 20, 400, 400);
		storyTextDialogRect [18] = new Rect (610, 222, 400, 400);
		storyTextDialogRect [19] = new Rect (580, 290, 400, 400);
		storyTextDialogRect [20] = new Rect (346, 301, 400, 400);
		storyTextDialogRect [21] = new Rect (710, -26, 400, 400);
		storyTextDialogRect [22] = new Rect (366, 40, 400, 400);
		storyTextDialogRect [23] = new Rect (330, 342, 400, 400);

		storyBlackoutTopRect = new Rect (0, 0, 1024, 136);
		storyBlackoutBottomRect = new Rect (0, 632, 1024, 136);

		// The 24 cloud rects line up with the 24 dialogue rects by index, while the mini-cloud
		// table below has 25 entries.
		storyCloudRect [0] = new Rect (527, 215, 236, 137);
		storyCloudRect [1] = new Rect (306, 172, 292, 170);
		storyCloudRect [2] = new Rect (696, 194, 319, 184);
		storyCloudRect [3] = new Rect (20, 109, 257, 150);
		storyCloudRect [4] = new Rect (710, 182, 306, 180);
		storyCloudRect [5] = new Rect (303, 213, 251, 145);
		storyCloudRect [6] = new Rect (19, 237, 252, 150);
		storyCloudRect [7] = new Rect (731, 115, 269, 155);
		storyCloudRect [8] = new Rect (33, 168, 290, 172);
		storyCloudRect [9] = new Rect (730, 138, 218, 128);
		storyCloudRect [10] = new Rect (297, 140, 252, 147);
		storyCloudRect [11] = new Rect (348, 410, 357, 205);
		storyCloudRect [12] = new Rect (46, 175, 292, 174);
		storyCloudRect [13] = new Rect (756, 129, 214, 124);
		storyCloudRect [14] = new Rect (651, 170, 370, 215);
		storyCloudRect [15] = new Rect (524, 146, 245, 142);
		storyCloudRect [16] = new Rect (69, 142, 285, 165);
		storyCloudRect [17] = new Rect (809, 161, 193, 113);
		storyCloudRect [18] = new Rect (677, 351, 258, 154);
		storyCloudRect [19] = new Rect (586, 376, 381, 222);
		storyCloudRect [20] = new Rect (413, 422, 267, 154);
		storyCloudRect [21] = new Rect (798, 103, 218, 130);
		storyCloudRect [22] = new Rect (438, 171, 251, 148);
		storyCloudRect [23] = new Rect (400, 472, 260, 154);

		storyCloudMiniRect [0] = new Rect (455, 294, 58, 33);
		storyCloudMiniRect [1] = new Rect (296, 346, 58, 33);
		storyCloudMiniRect [2] = new Rect (790, 383, 39, 25);
		storyCloudMiniRect [3] = new Rect (723, 347, 41, 25);
		storyCloudMiniRect [4] = new Rect (560, 347, 43, 24);
		storyCloudMiniRect [5] = new Rect (158, 398, 45, 25);
		storyCloudMiniRect [6] = new Rect (695, 244, 41, 24);
		storyCloudMiniRect [7] = new Rect (257, 331, 41, 25);
		storyCloudMiniRect [8] = new Rect (623, 187, 28, 16);
		storyCloudMiniRect [9] = new Rect (674, 183, 42, 25);
		storyCloudMiniRect [10] = new Rect (255, 261, 42, 27);
		storyCloudMiniRect [11] = new Rect (573, 368, 42, 27);
		storyCloudMiniRect [12] = new Rect (612, 324, 25, 14);
		storyCloudMiniRect [13] = new Rect (301, 330, 42, 25);
		storyCloudMiniRect [14] = new Rect (706, 221, 42, 25);
		storyCloudMiniRect [15] = new Rect (593, 226, 41, 25);
		storyCloudMiniRect [16] = new Rect (487, 280, 42, 25);
		storyCloudMiniRect [17] = new Rect (373, 186, 42, 25);
		storyCloudMiniRect [18] = new Rect (760, 250, 42, 25);
		storyCloudMiniRect [19] = new Rect (630, 485, 42, 25);
		storyCloudMiniRect [20] = new Rect (519, 440, 42, 25);
		storyCloudMiniRect [21] = new Rect (382, 436, 42, 25);
		storyCloudMiniRect [22] = new Rect (819, 241, 42, 25);
		storyCloudMiniRect [23] = new Rect (411, 460, 42, 25);
		storyCloudMiniRect [24] = new Rect (647, 318, 42, 25);


		// Image zoom starts at scale 1 with a target of 1.25, and the animated image rect starts
		// equal to the full image rect.
		storyImageFactor.x = 1f;
		storyImageFactor.y = 1f;
		deltaImageFactor.x = 1f;
		deltaImageFactor.y = 1f;
		finalImageFactor.x = 1.25f;
		finalImageFactor.y = 1.25f;
		animStoryImageRect = storyImageRect;
	}

	private void LoadTextureStoryImage (int index) {
		// The old reference is dropped before UnloadUnusedAssets so the previous story image can
		// be released before the next one loads. The path is built from the index, so 3 gives
		// interface/story/image_3.
		storyImageTexture = null;
		Resources.UnloadUnusedAssets ();
		storyImageTexture = (Texture2D)Resources.Load ("interface/story/image_" + index.ToString (), typeof(Texture2D));
	}



	private void LoadTextureButtonGame () {
		playPauseButtonTexture = (Texture2D)Resources.Load ("interface/common/play_button_Pause", typeof(Texture2D));
		playPauseButtonTextureA = (Texture2D)Resources.Load ("interface/common/play_button_Pause", typeof(Texture2D));
		playTextScoreRect = new Rect (110, 7, 300, 40);

		// Every aspect uses this default pause button rect except aspect 1, which gets a larger
		// 110 by 95 button nearer the top.
		playPauseButtonRect = new Rect (472, 24, 80, 69);
		switch (currScreenAspect) {
		case 0:
			break;
		case 1:
			playPauseButtonRect = new Rect (457, 4, 110, 95);
			break;
		case 2:
			break;
		default:
			break;
		}

		GC.Collect ();


	}



	private void LoadTextureModalWindow () {
		modalWindowLTTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_lt", typeof(Texture2D));
		modalWindowCTTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_ct", typeof(Texture2D));
		modalWindowLCTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_lc", typeof(Texture2D));
		modalWindowCCTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_cc", typeof(Texture2D));
		modalWindowLBTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_lb", typeof(Texture2D));
		modalWindowCBTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_cb", typeof(Texture2D));
		modalWindowBgTexture = (Texture2D)Resources.Load ("interface/common/play_blackout", typeof(Texture2D));
		modalWindowButtonTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_button", typeof(Texture2D));
		modalWindowButtonTextureA = (Texture2D)Resources.Load ("interface/common/menu_modal_button_a", typeof(Texture2D));
		modalWindowButtonXTexture = (Texture2D)Resources.Load ("interface/common/menu_modal_x", typeof(Texture2D));
		modalWindowButtonXTextureA = (Texture2D)Resources.Load ("interface/common/menu_modal_x_a", typeof(Texture2D));

		// Win and loss banners come from a folder for each language. A language with no case
		// leaves the previous banner textures in place.
		switch (currLanguage) {
		case GameLanguage.ENGLISH:
			modalWindowWinTexture = (Texture2D)Resources.Load ("interface/English/play_text_win", typeof(Texture2D));
			modalWindowLossTexture = (Texture2D)Resources.Load ("interface/English/play_text_lost", typeof(Texture2D));
			break;
		case GameLanguage.RUSSIAN:
			modalWindowWinTexture = (Texture2D)Resources.Load ("interface/Russian/play_text_win", typeof(Texture2D));
			modalWindowLossTexture = (Texture2D)Resources.Load ("interface/Russian/play_text_lost", typeof(Texture2D));
			break;
		default:
			break;
		}

		GC.Collect ();
	}

	/// <summary>
	/// Window size depends on the window type: win is 480 by 250, or 480 by 350 when achievement
	/// text exists; loss is 480 by 250; options is 480 by 320. Any other window leaves width and
	/// height at zero.
	/// </summary>
	private void LoadRectModalWindow () {
		float width = 0;
		float height = 0;
		switch (currModalWindow) {
		case ModalWindow.WIN_GAME:
			if (currAchivaText == null) {
				width = 480;
				height = 250;
			} else {
				width = 480;
				height = 350;
			}
			// Two buttons sit 100 units either side of centre: in a 250-high window the left one
			// is at x 45 and the right one at x 245, both at y 160.
			modalWindowButtonRect [0] = new Rect ((width - 190) * 0.5f - 100, height - 90, 190, 78);
			modalWindowButtonRect [1] = new Rect ((width - 190) * 0.5f + 100, height - 90, 190, 78);
			break;
		case ModalWindow.LOSS_GAME:
			width = 480;
			height = 250;
			modalWindowButtonRect [0] = new Rect ((width - 190) * 0.5f - 100, height - 90, 190, 78);
			modalWindowButtonRect [1] = new Rect ((width - 190) * 0.5f + 100, height - 90, 190, 78);
			break;
		case ModalWindow.OPTIONS:
			width = 480;
			height = 320;
			break;
		default:
			break;
		}

		// A finished tournament's win window, and every survival window, replace the left button
		// with one centred at x 145; the right button rect stays as set above.
		switch (currGameMode) {
		case GameMode.TOURNAMENT_MODE:
			if ((currTournamentComplete == 1) && (currModalWindow == ModalWindow.WIN_GAME)) {
				modalWindowButtonRect [0] = new Rect ((width - 190) * 0.5f, height - 90, 190, 78);
			}
			break;
		case GameMode.SURVIVAL_MODE:
			modalWindowButtonRect [0] = new Rect ((width - 190) * 0.5f, height - 90, 190, 78);
			break;
		default:
			break;
		}

		modalWindowTextRect = new Rect (40, 40, width - 80, height - 140);

		modalWindowLTRect = new Rect (0, 0, 22, 23);
		modalWindowCTRect = new Rect (22, 0, width - 44, 23);
		// Right-column pieces start at x equal to width with a width of -22, so they cover the 22
		// units left of the right edge, mirroring the left pieces' size.
		modalWindowRTRect = new Rect (width, 0, -22, 23);

		modalWindowLCRect = new Rect (0, 23, 22, height - 46);
		modalWindowCCRect = new Rect (22, 23, width - 44, height - 46);
		modalWindowRCRect = new Rect (width, 23, -22, height - 46);

		modalWindowLBRect = new Rect (0, height - 23, 22, 23);
		modalWindowCBRect = new Rect (22, height - 23, width - 44, 23);
		modalWindowRBRect = new Rect (width, height - 23, -22, 23);

		// The blackout covers the whole 1024 by 768 layout whatever the window size.
		modalWindowBgRect = new Rect (0, 0, 1024, 768);
		modalWindowButtonXRect = new Rect (width - 66, 4, 60, 60);



		// The window is centred in the layout, then lifted by an offset that depends on the
		// aspect. A 480 by 250 window at aspect 2 gets x 272 and y 259 - 64 = 195. An unknown
		// aspect keeps the previous group rect.
		switch (currScreenAspect) {
		case 0:
			modalWindowGroupRect = new Rect ((1024 - width) * 0.5f, (768 - height) * 0.5f, width, height);
			break;
		case 1:
			modalWindowGroupRect = new Rect ((1024 - width) * 0.5f, (768 - height) * 0.5f - 43, width, height);
			break;
		case 2:
			modalWindowGroupRect = new Rect ((1024 - width) * 0.5f, (768 - height) * 0.5f - 64, width, height);
			break;
		case 3:
			modalWindowGroupRect = new Rect ((1024 - width) * 0.5f, (768 - height) * 0.5f - 76, width, height);
			break;
		case 4:
			modalWindowGroupRect = new Rect ((1024 - width) * 0.5f, (768 - height) * 0.5f - 95, width, height);
			break;
		default:
			break;
		}

		// Banners sit 70 units above the window's top edge, with widths set per language; this
		// depends on modalWindowGroupRect having been computed above.
		switch (currLanguage) {
		case GameLanguage.ENGLISH:
			modalWindowLossRect = new Rect (293, modalWindowGroupRect.y - 70, 438, 122);
			modalWindowWinRect = new Rect (260, modalWindowGroupRect.y - 70, 504, 118);
			break;
		case GameLanguage.RUSSIAN:
			modalWindowLossRect = new Rect (253, modalWindowGroupRect.y - 70, 518, 120);
			modalWindowWinRect = new Rect (272, modalWindowGroupRect.y - 70, 480, 122);
			break;
		default:
			break;
		}


		// The score label and its value split the window into two halves, with the value starting
		// 10 units right of centre.
		modalWindowTextScoreRect = new Rect (0, 20, width * 0.5f, height - 100);
		modalWindowTextCurrScoreRect = new Rect (width * 0.5f + 10, 20, width * 0.5f, height - 100);
		modalWindowTextAchivaRect = new Rect (0, 0, width, height - 70);
	}

	private void LoadTextureOptions () {
		optionsVolumeTexture = (Texture2D)Resources.Load ("interface/common/menu_options_volume", typeof(Texture2D));
		optionsButtonLeftTexture = (Texture2D)Resources.Load ("interface/common/menu_options_button_left", typeof(Texture2D));
		optionsButtonLeftTextureA = (Texture2D)Resources.Load ("interface/common/menu_options_button_left_a", typeof(Texture2D));
		optionsButtonRightTexture = (Texture2D)Resources.Load ("interface/common/menu_options_button_right", typeof(Texture2D));
		optionsButtonRightTextureA = (Texture2D)Resources.Load ("interface/common/menu_options_button_right_a", typeof(Texture2D));


		optionsHeaderRect = new Rect (0, 0, 100, 20);

		// Ten volume bars, each 4 wide, spaced 10 apart starting at x 280.
		optionsVolumeRect [0] = new Rect (280, 100, 4, 20);
		optionsVolumeRect [1] = new Rect (290, 100, 4, 20);
		optionsVolumeRect [2] = new Rect (300, 100, 4, 20);
		optionsVolumeRect [3] = new Rect (310, 100, 4, 20);
		optionsVolumeRect [4] = new Rect (320, 100, 4, 20);
		optionsVolumeRect [5] = new Rect (330, 100, 4, 20);
		optionsVolumeRect [6] = new Rect (340, 100, 4, 20);
		optionsVolumeRect [7] = new Rect (350, 100, 4, 20);
		optionsVolumeRect [8] = new Rect (360, 100, 4, 20);
		optionsVolumeRect [9] = new Rect (370, 100, 4, 20);

		// Left and right arrow buttons in three rows 70 apart, the same spacing as the three text
		// rows below.
		optionsButtonRect [0] = new Rect (180, 60, 100, 100);
		optionsButtonRect [1] = new Rect (380, 60, 100, 100);
		optionsButtonRect [2] = new Rect (180, 130, 100, 100);
		optionsButtonRect [3] = new Rect (380, 130, 100, 100);
		optionsButtonRect [4] = new Rect (180, 200, 100, 100);
		optionsButtonRect [5] = new Rect (380, 200, 100, 100);

		optionsTextSoundRect = new Rect (50, 88, 145, 40);
		optionsTextLanguageRect = new Rect (50, 158, 145, 40);
		optionsTextVibrationRect = new Rect (50, 228, 145, 40);
		optionsTextCurLanguageRect = new Rect (257, 158, 145, 60);
		optionsTextCurVibrationRect = new Rect (257, 228, 145, 60);

		GC.Collect ();
	}



	/// <summary>
	/// Each Unload method nulls its texture fields first. UnloadUnusedAssets can then free those
	/// assets unless another field still refers to them.
	/// </summary>
	private void UnloadTextureStartPage () {
		startText1Texture = null;
		startText2Texture = null;
		startText3Texture = null;
		startTextFightTexture = null;

		Resources.UnloadUnusedAssets ();
	}

	private void UnloadTexturePausePage () {
		pauseBgTexture = null;
		pauseButtonTexture = null;
		pauseButtonTextureA = null;

		Resources.UnloadUnusedAssets ();
	}

	private void UnloadTextureTutorialPage () {
		tutorialBgTexture = null;
		tutorialComboTexture = null;
		tutorialButtonTexture = null;
		tutorialButtonTextureA = null;

		Resources.UnloadUnusedAssets ();
	}

	/// <summary>
	/// Also drops the current story image loaded by LoadTextureStoryImage.
	/// </summary>
	private void UnloadTextureStoryPage () {
		storyButtonTexture = null;
		storyButtonTextureA = null;
		storyImageTexture = null;
		storyBlackoutTexture = null;
		storyCloudTexture = null;
		storyCloudMiniTexture = null;

		Resources.UnloadUnusedAssets ();
	}

	private void UnloadTextureLoadingPage () {
		loadingBgTexture = null;
		loadingStarsTexture = null;
		loadingVsTexture = null;
		loadingLevelTexture = null;
		loadingPlayer1Texture = null;
		loadingPlayer2Texture = null;

		Resources.UnloadUnusedAssets ();
	}

	private void UnloadTextureButtonPage () {
		playPauseButtonTexture = null;
		playPauseButtonTextureA = null;
		Resources.UnloadUnusedAssets ();
	}

	/// <summary>
	/// Releases the win and loss banners along with the frame pieces, so LoadTextureModalWindow
	/// must run again before the window is drawn.
	/// </summary>
	private void UnloadTextureModalWindow () {
		modalWindowLTTexture = null;
		modalWindowCTTexture = null;
		modalWindowLCTexture = null;
		modalWindowCCTexture = null;
		modalWindowLBTexture = null;
		modalWindowCBTexture = null;
		modalWindowBgTexture = null;
		modalWindowButtonTexture = null;
		modalWindowButtonTextureA = null;
		modalWindowButtonXTexture = null;
		modalWindowButtonXTextureA = null;
		modalWindowWinTexture = null;
		modalWindowLossTexture = null;

		Resources.UnloadUnusedAssets ();
	}

	private void UnloadTextureOptionsPage () {
		optionsVolumeTexture = null;
		optionsButtonLeftTexture = null;
		optionsButtonLeftTextureA = null;
		optionsButtonRightTexture = null;
		optionsButtonRightTextureA = null;

		Resources.UnloadUnusedAssets ();
	}
}
