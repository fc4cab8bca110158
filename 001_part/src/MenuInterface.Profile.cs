/*
 * Draws the profile modal window and its reset-confirmation window with Unity's immediate-mode
 * GUI, and picks a layout reference texture from the screen aspect. Both window methods paint a
 * backdrop, then a nine-piece frame, a close button and their content inside a group. Before each
 * draw they change fields of the shared defaultGUISkin, so every draw depends on the skin settings
 * made just before it. Buttons move currModalWindow between NONE, PROFILE and PROFILE_RESET and
 * call LoadRectModalWindow to lay out the rectangles for the new window.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour {
	
	/***** Interface: Modal Window *****/
	/***** The profile *****/
    private void ShowMWProfile () {
		// The backdrop is drawn before BeginGroup, so its rectangle is in screen coordinates
		// rather than group coordinates.
		defaultGUISkin.box.normal.background = modalWindowBgTexture;
		GUI.Box (modalWindowBgRect, string.Empty);
		
		// Until EndGroup, every rectangle is relative to modalWindowGroupRect, and this call must
		// stay paired with that EndGroup.
		GUI.BeginGroup (modalWindowGroupRect);
		
		// The frame is built from nine slices. The right-hand corners and edge reuse the left-hand
		// textures (LT for RT, LC for RC, LB for RB).
		defaultGUISkin.box.normal.background = modalWindowLTTexture;
		GUI.Box (modalWindowLTRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCTTexture;
		GUI.Box (modalWindowCTRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLTTexture;
		GUI.Box (modalWindowRTRect, string.Empty);		
		defaultGUISkin.box.normal.background = modalWindowLCTexture;
		GUI.Box (modalWindowLCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCCTexture;
		GUI.Box (modalWindowCCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLCTexture;
		GUI.Box (modalWindowRCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLBTexture;
		GUI.Box (modalWindowLBRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCBTexture;
		GUI.Box (modalWindowCBRect, string.Empty);	
		defaultGUISkin.box.normal.background = modalWindowLBTexture;
		GUI.Box (modalWindowRBRect, string.Empty);
		
		defaultGUISkin.button.normal.background	= modalWindowButtonXTexture;
		defaultGUISkin.button.active.background = modalWindowButtonXTextureA;
		// GUI.Button returns true in the frame it is clicked. Setting NONE only changes which
		// window the caller draws next; the rest of this method still runs in this frame.
		if ( GUI.Button (modalWindowButtonXRect, string.Empty)) {
			audioControllers[0].PlayOneShot (menuButtonClick1Audio);
			currModalWindow	= ModalWindow.NONE;
		}
		
		
		// The returned scroll offset must be stored back into currScrollProfilePosition, or the
		// view would snap back every frame. The scroll bars appear when modalWindowProfileTextRect
		// is larger than modalWindowTextRect.
		currScrollProfilePosition = GUI.BeginScrollView (modalWindowTextRect, currScrollProfilePosition, modalWindowProfileTextRect);
		defaultGUISkin.font						= guiFontText;
		defaultGUISkin.label.alignment			= TextAnchor.UpperLeft;
		defaultGUISkin.label.padding.bottom		= 0;
		defaultGUISkin.label.padding.left		= 0;
		defaultGUISkin.label.normal.textColor	= guiColor_WHITE;
		// The names and the values are drawn into the same rectangle, one aligned left and one
		// aligned right, so each name sits beside its value only when both strings break lines in
		// the same places.
		GUI.Label (modalWindowProfileTextRect, langDescript.textProfileText);
		defaultGUISkin.label.alignment			= TextAnchor.UpperRight;
		GUI.Label (modalWindowProfileTextRect, langDescript.textProfileValue);
		GUI.EndScrollView ();
		
		
		// The button style is set again in full because the skin is shared and the close button
		// above left its own backgrounds on it.
		defaultGUISkin.font 					= guiFontText;
		defaultGUISkin.button.alignment	 		= TextAnchor.MiddleCenter;
		defaultGUISkin.button.padding.bottom	= 0;
		defaultGUISkin.button.padding.left		= 0;
		defaultGUISkin.button.padding.right		= 0;
		defaultGUISkin.button.normal.textColor	= guiColor_WHITE;
		defaultGUISkin.button.normal.background	= modalWindowButtonTexture;
		defaultGUISkin.button.active.background	= modalWindowButtonTextureA;
		if(GUI.Button(modalWindowButtonRect[0], langDescript.textResetScore)) {
			audioControllers[0].PlayOneShot (menuButtonClick1Audio);
			// Switching to PROFILE_RESET needs the modal rectangles recomputed for that window's
			// layout.
			currModalWindow							= ModalWindow.PROFILE_RESET;
			LoadRectModalWindow ();
		}
		GUI.EndGroup();
	}
	
	
	
	
	
	/***** Modal Window: Reset *****/
    private void ShowMWProfileReset () {
		defaultGUISkin.box.normal.background = modalWindowBgTexture;
		GUI.Box (modalWindowBgRect, string.Empty);
		
		GUI.BeginGroup (modalWindowGroupRect);
		
		defaultGUISkin.box.normal.background = modalWindowLTTexture;
		GUI.Box (modalWindowLTRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCTTexture;
		GUI.Box (modalWindowCTRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLTTexture;
		GUI.Box (modalWindowRTRect, string.Empty);		
		defaultGUISkin.box.normal.background = modalWindowLCTexture;
		GUI.Box (modalWindowLCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCCTexture;
		GUI.Box (modalWindowCCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLCTexture;
		GUI.Box (modalWindowRCRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowLBTexture;
		GUI.Box (modalWindowLBRect, string.Empty);
		defaultGUISkin.box.normal.background = modalWindowCBTexture;
		GUI.Box (modalWindowCBRect, string.Empty);		
		defaultGUISkin.box.normal.background = modalWindowLBTexture;
		GUI.Box (modalWindowRBRect, string.Empty);
		
		defaultGUISkin.button.normal.background	= modalWindowButtonXTexture;
		defaultGUISkin.button.active.background	= modalWindowButtonXTextureA;
		if ( GUI.Button (modalWindowButtonXRect, string.Empty)) {
			audioControllers[0].PlayOneShot (menuButtonClick1Audio);
			currModalWindow	= ModalWindow.NONE;
		}
		
		
		defaultGUISkin.font					 	= guiFontText;
		defaultGUISkin.label.alignment		 	= TextAnchor.MiddleCenter;
		defaultGUISkin.label.padding.bottom	 	= 0;
		defaultGUISkin.label.normal.textColor 	= guiColor_WHITE;
		GUI.Label (modalWindowTextRect, langDescript.textProfileResetMessage);
		
		defaultGUISkin.font 					= guiFontText;
		defaultGUISkin.button.alignment	 		= TextAnchor.MiddleCenter;
		defaultGUISkin.button.padding.bottom	= 0;
		defaultGUISkin.button.padding.left		= 0;
		defaultGUISkin.button.padding.right		= 0;
		defaultGUISkin.button.normal.textColor	= guiColor_WHITE;
		defaultGUISkin.button.normal.background	= modalWindowButtonTexture;
		defaultGUISkin.button.active.background	= modalWindowButtonTextureA;
		// Yes restarts the profile account, then calls GetMenuCurator and replaces langDescript
		// with a fresh LoadText result for currLanguage, before returning to the profile window.
		if(GUI.Button(modalWindowButtonRect[0], langDescript.textYes)) {
			audioControllers[0].PlayOneShot (menuButtonClick1Audio);
			currModalWindow							= ModalWindow.PROFILE;
			ProfileAccount.Restart ();
			GetMenuCurator ();
			langDescript							= LanguageDescript.LoadText (currLanguage);
			LoadRectModalWindow ();
		}
		// No returns to the profile window without touching the account.
		if(GUI.Button(modalWindowButtonRect[1], langDescript.textNo)) {
			audioControllers[0].PlayOneShot (menuButtonClick1Audio);
			currModalWindow = ModalWindow.PROFILE;
			LoadRectModalWindow ();
		}
		GUI.EndGroup();
	}

	
	
	
	// --------------------| PRIVATE FUNCTIONS |-------------------- \\
	private void LoadTextureMaket () {
		// Each index in 0–4 keeps width 1024 and sets only the height, so case 4 gives a 1024 ×
		// 578 rectangle. All five cases load the same texture path. Any other index leaves
		// maketTexture and maketRect unchanged.
		switch (currScreenAspect) {
			/* 1024 x 768: 4:3 */
			case	0: 
						maketTexture	= (Texture2D)Resources.Load ("interface/common/XGA", typeof(Texture2D));
						maketRect		= new Rect	(0, 0, 1024, 768);
						break;
			/* 1024 x 682: 3:2 */
			case	1: 
						maketTexture	= (Texture2D)Resources.Load ("interface/common/XGA", typeof(Texture2D));
						maketRect		= new Rect	(0, 0, 1024, 682);
						break;
			/* 1024 x 640: 8:5 */
			case	2: 
						maketTexture	= (Texture2D)Resources.Load ("interface/common/XGA", typeof(Texture2D));
						maketRect		= new Rect	(0, 0, 1024, 640);
						break;
			/* 1024 x 616: 5:3*/
			case	3: 
						maketTexture	= (Texture2D)Resources.Load ("interface/common/XGA", typeof(Texture2D));
						maketRect		= new Rect	(0, 0, 1024, 616);
						break; 
			/* 1024 x 578: 16:9 */
			case	4: 
						maketTexture	= (Texture2D)Resources.Load ("interface/common/XGA", typeof(Texture2D));
						maketRect		= new Rect	(0, 0, 1024, 578);
						break; 
		}
	}
}
