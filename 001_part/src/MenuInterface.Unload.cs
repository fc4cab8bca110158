/*
 * Lays out the modal dialog and frees menu textures. LoadRectModalWindow reads currModalWindow and
 * currScreenAspect and writes the rects used to draw the dialog: button slots, a text area, a
 * nine-piece frame, a close button and a group rect that places the dialog on a 1024x768 canvas.
 * Each UnloadTexture method clears one group of texture fields and then asks Unity to release
 * assets that nothing references anymore.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour {

	/// <summary>
	/// Every rect below derives from the width and height picked by the first switch, so a change
	/// of currModalWindow takes effect only after this runs again.
	/// </summary>
	public void LoadRectModalWindow() {
		var modalWindowWidth = 0.0f;		
		var modalWindowHeight = 0.0f;
		
		// Each button is 190x78 with its top 90 above the window bottom; for a 500-wide two-button
		// dialog the centre x is (500-190)*0.5 = 155, giving x 55 and 255. Only the slots a case
		// assigns are rewritten; the others keep their earlier values.
		switch(currModalWindow) {
		case ModalWindow.CONTINUE_NEWGAME:
		case ModalWindow.NEWGAME:
		case ModalWindow.CLOSE:
		case ModalWindow.PROFILE_RESET:
		case ModalWindow.AUTHORIZATION_STORE:
		case ModalWindow.TRAINING_OR_TUTORIAL:
			modalWindowWidth = 500.0f; modalWindowHeight = 300.0f;
			modalWindowButtonRect[0] = new Rect((modalWindowWidth - 190)*0.5f - 100.0f, modalWindowHeight - 90, 190.0f, 78.0f);
			modalWindowButtonRect[1] = new Rect((modalWindowWidth - 190)*0.5f + 100.0f, modalWindowHeight - 90, 190.0f, 78.0f);
			break;
		case ModalWindow.CONNECT_NO:
			modalWindowWidth = 500.0f; modalWindowHeight = 300.0f;
			modalWindowButtonRect[0] = new Rect((modalWindowWidth - 190)*0.5f, modalWindowHeight - 90, 190.0f, 78.0f);
			break;
		case ModalWindow.GAME_LEVEL:
			modalWindowWidth = 640.0f; modalWindowHeight = 300.0f;
			// Three buttons 200 apart: with width 640 the centre x is 225, giving x 25, 225 and
			// 425.
			modalWindowButtonRect[0] = new Rect((modalWindowWidth - 190)*0.5f - 200.0f, modalWindowHeight - 90, 190.0f, 78.0f);
			modalWindowButtonRect[1] = new Rect((modalWindowWidth - 190)*0.5f, modalWindowHeight - 90, 190.0f, 78.0f);
			modalWindowButtonRect[2] = new Rect((modalWindowWidth - 190)*0.5f + 200.0f, modalWindowHeight - 90, 190.0f, 78.0f);
			break;
		case ModalWindow.PROFILE:
			modalWindowWidth = 600.0f; modalWindowHeight = 500.0f;
			modalWindowProfileTextRect = new Rect(0, 0, 520, 550);
			modalWindowButtonRect[0] = new Rect((modalWindowWidth - 190)*0.5f, modalWindowHeight - 90, 190.0f, 78.0f);
			break;
		}
		
		// Text area is inset 40 at the sides and 54 at the top, and ends 100 above the bottom,
		// clear of the buttons; for 500x300 it is (40, 54, 420, 146).
		modalWindowTextRect = new Rect(40.0f, 54.0f, modalWindowWidth - 80, modalWindowHeight - 154.0f);
		
		// Nine-slice frame: 22x23 corners, edges stretched between them, centre filling the rest.
		modalWindowLTRect = new Rect(0.0f, 0.0f, 22.0f, 23.0f); 
		modalWindowCTRect = new Rect(22.0f, 0.0f, modalWindowWidth - 44.0f, 23.0f); 
		// Right-hand pieces start at x = width with width -22, covering width-22 to width, so a
		// texture drawn there comes out mirrored; UnloadTextureModalWindow holds only left and
		// centre frame textures.
		modalWindowRTRect = new Rect(modalWindowWidth, 0.0f, -22.0f, 23.0f);
		modalWindowLCRect = new Rect(0.0f, 23.0f, 22.0f, modalWindowHeight - 46.0f); 
		modalWindowCCRect = new Rect(22.0f, 23.0f, modalWindowWidth - 44.0f, modalWindowHeight - 46.0f); 
		modalWindowRCRect = new Rect(modalWindowWidth, 23.0f, -22.0f, modalWindowHeight - 46.0f); 
		modalWindowLBRect = new Rect(0.0f, modalWindowHeight - 23.0f, 22.0f, 23.0f); 
		modalWindowCBRect = new Rect(22.0f, modalWindowHeight - 23.0f, modalWindowWidth - 44.0f, 23.0f); 
		modalWindowRBRect = new Rect(modalWindowWidth, modalWindowHeight - 23.0f, -22.0f, 23.0f);
		modalWindowBgRect = new Rect(0.0f, 0.0f, 1024.0f, 768.0f);
		modalWindowButtonXRect = new Rect(modalWindowWidth - 66.0f, 4.0f, 60.0f, 60.0f);
		
		// Centres the dialog on the 1024x768 canvas and lifts it by 0, 43, 64, 76 or 95 for aspect
		// index 0 to 4; for 500x300 at index 1 the origin is (262, 191). Any other index leaves
		// modalWindowGroupRect unchanged.
		switch(currScreenAspect) {
		case 0:
			modalWindowGroupRect = new Rect((1024.0f - modalWindowWidth)*0.5f, (768.0f - modalWindowHeight)*0.5f, modalWindowWidth, modalWindowHeight);
			break;
		case 1:
			modalWindowGroupRect = new Rect((1024.0f - modalWindowWidth)*0.5f, (768.0f - modalWindowHeight)*0.5f - 43.0f, modalWindowWidth, modalWindowHeight);
			break;
		case 2:
			modalWindowGroupRect = new Rect((1024.0f - modalWindowWidth)*0.5f, (768.0f - modalWindowHeight)*0.5f - 64.0f, modalWindowWidth, modalWindowHeight);
			break;
		case 3:
			modalWindowGroupRect = new Rect((1024.0f - modalWindowWidth)*0.5f, (768.0f - modalWindowHeight)*0.5f - 76.0f, modalWindowWidth, modalWindowHeight);
			break;
		case 4:
			modalWindowGroupRect = new Rect((1024.0f - modalWindowWidth)*0.5f, (768.0f - modalWindowHeight)*0.5f - 95.0f, modalWindowWidth, modalWindowHeight);
			break;
		}
	}
	
	/// <summary>
	/// References are dropped before Resources.UnloadUnusedAssets, because Unity frees only assets
	/// nothing still references; the returned operation is not kept, so release completes
	/// asynchronously.
	/// </summary>
	private void UnloadTextureMainMenu() {
		homeBgTexture = null;
		homeAunicTexture = null;
		homeUnicTexture = null;
		homeLogoTexture = null;
		homeButtonMuteOnTexture = null;
		homeButtonMuteOffTexture = null;
		homeButtonPlayTexture = null;
		homeButtonPlayTextureA = null;
		homeButtonOptionsTexture = null;
		homeButtonOptionsTextureA = null;
		homeButtonExtrasTexture = null;
		homeButtonExtrasTextureA = null;
		playUnicTexture = null;
		playJaagTexture = null;
		playButtonTexture = null;
		playButtonTextureA = null;
		optionsJaagTexture = null;
		optionsVolumeTexture = null;
		optionsButtonLeftTexture = null;
		optionsButtonLeftTextureA = null;
		optionsButtonRightTexture = null;
		optionsButtonRightTextureA = null;
		Resources.UnloadUnusedAssets();
	}
	
	private void UnloadTexturePlayerMenu() {
		pselectIconTexture = null;
		pselectIconTextureA = null;
		pselectIconLockTexture = null;
		pselectParamBgTexture = null;
		pselectParamSpeedTexture = null;
		pselectParamPowerTexture = null;
		pselectParamDefenseTexture = null;
		// Indexes 0 to 6 here and 0 to 5 for arenas are written out, so these arrays need at least
		// seven and six slots or an index exception is thrown.
		pselectIconPersonTexture[0] = null;
		pselectIconPersonTexture[1] = null;
		pselectIconPersonTexture[2] = null;
		pselectIconPersonTexture[3] = null;
		pselectIconPersonTexture[4] = null;
		pselectIconPersonTexture[5] = null;
		pselectIconPersonTexture[6] = null;
		pselectBigPersonTexture[0] = null;
		pselectBigPersonTexture[1] = null;
		pselectBigPersonTexture[2] = null;
		pselectBigPersonTexture[3] = null;
		pselectBigPersonTexture[4] = null;
		pselectBigPersonTexture[5] = null;
		pselectBigPersonTexture[6] = null;
		aselectIconBgTexture = null;
		aselectIconBgTextureA = null;
		aselectIconLockTexture = null;
		aselectIconArenaTexture[0] = null;
		aselectIconArenaTexture[1] = null;
		aselectIconArenaTexture[2] = null;
		aselectIconArenaTexture[3] = null;
		aselectIconArenaTexture[4] = null;
		aselectIconArenaTexture[5] = null;
		Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// i must be a valid index of pselectBigPersonTexture.
	/// </summary>
	private void UnloadTextureBigPerson(int i) {
		pselectBigPersonTexture[i] = null;
		Resources.UnloadUnusedAssets();
	}
	
	private void UnloadTextureCommonMenu() {
		commonBgTexture = null;
		commonDotActiveTexture = null;
		commonDotGreyTexture = null;
		commonButtonBackTexture = null;
		commonButtonBackTextureA = null;
		commonButtonNextTexture = null;
		commonButtonNextTextureA = null;
		Resources.UnloadUnusedAssets();
	}
	
	private void UnloadTextureLoadingPage() {
		loadingBgTexture = null;
		loadingStarsTexture = null;
		loadingVsTexture = null;
		loadingLevelTexture = null;
		loadingPlayer1Texture = null;
		loadingPlayer2Texture = null;
		Resources.UnloadUnusedAssets();
	}
	
	private void UnloadTextureModalWindow() {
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
		Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// Unity calls this on pause and resume; the empty body changes nothing.
	/// </summary>
	void OnApplicationPause ( bool pause  ){
	}
}
