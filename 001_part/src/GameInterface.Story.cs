/*
 * Draws one page of the comic story on each IMGUI pass, picking the page layout from index and
 * acting on the page's button. Every page takes the same path: it opens a group at storyGroupRect
 * and scales the GUI matrix around TransformCenter[currStoryIndex] by storyImageFactor to draw the
 * picture. It then stacks deltaImageFactor on top for the blackout bars, clouds, texts and button,
 * and closes the group. All drawing goes through the shared defaultGUISkin, whose font and styles
 * are rewritten before each element. A press resets the zoom fields, then advances currStoryIndex
 * and loads the next picture, returns to the start page, calls GameFight, or on page 19 calls
 * GameMainMenu.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour
{
	// Visar "история" i Storys
	void ShowStoryPage(int index){
		// Sets the skin-wide font and the button style on entry. Each case repeats these same
		// settings just before its button, because the header and bubble labels switch the
		// skin-wide font to guiFontText or guiFontScore in between.
		defaultGUISkin.font=guiFontButton;
		defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
		// Zero bottom padding lets the button text centre on the whole button height rather than
		// on a strip above the padding.
		defaultGUISkin.button.padding.bottom=0;
		defaultGUISkin.button.normal.textColor=guiColor_WHITE;

		// index picks the page layout, 0 to 19. Any other value matches no case, so nothing is
		// drawn and no group is opened, which keeps BeginGroup and EndGroup balanced. Pages 0, 1,
		// 2, 5, 8, 11, 14 and 18 move on to the next picture. Pages 3, 6, 9, 12, 15 and 17 go back
		// to the start page, pages 4, 7, 10, 13 and 16 call GameFight, and page 19 goes to the
		// main menu.
		switch(index){
		// Page 0 has only the picture, the blackout, a header and the button. Later cases add
		// speech bubbles by drawing cloud boxes and dialog labels between the blackout and the
		// header or button.
		case 0:
			// Rects drawn inside the group are measured from storyGroupRect's top-left corner, and
			// IMGUI clips drawing to the group, so the enlarged picture cannot spill past the
			// group's edges.
			GUI.BeginGroup(storyGroupRect);
			// ScaleAroundPivot multiplies into GUI.matrix, so a point p ends up at pivot + factor
			// × (p − pivot). With a pivot at (400, 300) and storyImageFactor (1.2, 1.2), the
			// corner (0, 0) lands at (−80, −60), while the pivot itself stays where it is. The
			// pivot is read with the field currStoryIndex, not the index argument, so
			// TransformCenter needs an entry for every value currStoryIndex reaches.
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			// Every GUI.Box uses the skin's single box style, so its background has to be set to
			// the wanted texture right before each box call. Whatever is set last stays in place
			// for the next box and for the next pass.
			defaultGUISkin.box.normal.background=storyImageTexture;
			// An empty string makes the box show only its background, which here is the story
			// picture stretched over animStoryImageRect.
			GUI.Box(animStoryImageRect,string.Empty);
			// This second scale is multiplied onto the first rather than replacing it, so
			// everything drawn after it sits under storyImageFactor times deltaImageFactor. For
			// example, factors of 1.2 and 0.9 give 1.08 around the same pivot. Nothing in this
			// method resets GUI.matrix and GUI.EndGroup does not restore it, so later drawing in
			// the same pass keeps this combined scale unless the caller resets it.
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			// The bars are drawn after the picture so they paint over its top and bottom edges.
			// IMGUI paints in call order, with later calls on top.
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			// The header uses guiFontText in white, anchored to the bottom centre of
			// storyTextHeaderRect with no bottom padding, so its last line rests on the rect's
			// lower edge.
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			// Pages that have a header take textStoryHeader entries in page order, and pages
			// without one use up no entry. That is why page 7 shows entry 5 and the last page, 19,
			// shows entry 14.
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[0]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			// The button style is shared skin state, so the normal texture and the pressed texture
			// storyButtonTextureA are written again on every pass before the button is drawn.
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			// GUI.Button returns true only in the pass where a click on it is released, so the
			// branch runs once per click. Its hit test goes through the same GUI.matrix, so the
			// clickable area follows the scaled button.
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				// The click sound is a one-shot on the first entry of audioControllers, so it
				// layers over anything already playing on that source rather than stopping it.
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				// Resetting the rect and both factors restarts the zoom: the next picture is drawn
				// at 1:1 in storyImageRect, and finalImageFactor again holds 1.2, which is 20%
				// above that.
				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// The index is raised before the load, so LoadTextureStoryImage is asked for the
				// new page's picture, and TransformCenter is read with the new value from the next
				// pass on.
				currStoryIndex++;
				// The click is handled in an input pass, separate from the repaint that paints
				// textures, so the new picture appears from the next repaint on.
				LoadTextureStoryImage(currStoryIndex);
			}
			// EndGroup runs whether or not the button was pressed, closing the group this case
			// opened. Without it, IMGUI's group and clip stack would stay unbalanced for the rest
			// of the pass.
			GUI.EndGroup();
			break;
		// Page 1 is page 0 with header entry 1, and its button likewise raises currStoryIndex and
		// loads the next picture.
		case 1:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[1]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 2 is the first page with a speech bubble: cloud 0 and small cloud 0 are drawn over
		// the blackout, then header entry 2, then dialog 0 on top.
		case 2:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			// The clouds come after the blackout bars so they sit above them, and before the
			// dialog labels so the bubble text shows on top of the cloud.
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[0],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[0],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[2]);
			// Bubble text uses guiFontScore in black, centred in its rect both ways. It rewrites
			// the label style and skin-wide font the header just used, which is why every page
			// writes the header and button settings out again.
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			// Dialog text and dialog rect always share one index, here 0. The pairing holds
			// through the highest pair, 23, on page 17.
			GUI.Label(storyTextDialogRect[0],langDescript.textStoryDialog[0]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 3 has two bubbles and no header, and its button leaves the story for the start page
		// instead of advancing.
		case 3:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			// Two boxes drawn back to back both get the cloud texture, because the background set
			// before the first box still applies to the second.
			GUI.Box(storyCloudRect[1],string.Empty);
			GUI.Box(storyCloudRect[2],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[1],string.Empty);
			GUI.Box(storyCloudMiniRect[2],string.Empty);
			// Without a header, the bubble settings come straight after the clouds. guiFontScore
			// has to be set here, because the font left over from the previous element would
			// otherwise be the button font.
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[1],langDescript.textStoryDialog[1]);
			GUI.Label(storyTextDialogRect[2],langDescript.textStoryDialog[2]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// Leaving the story runs in this order: the story textures are unloaded,
				// currGamePage becomes START_PAGE, then the start page, game button and modal
				// window textures are loaded. currStoryIndex is not touched, so it keeps the value
				// of the page just left.
				UnloadTextureStoryPage();
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 4 shows header entry 3 and two bubbles, and its button starts a fight.
		case 4:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			// The cloud and small-cloud arrays are indexed separately. Page 4 draws clouds 3 and 4
			// but only small cloud 3, so the two indices do not advance together.
			GUI.Box(storyCloudRect[3],string.Empty);
			GUI.Box(storyCloudRect[4],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[3],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[3]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[3],langDescript.textStoryDialog[3]);
			GUI.Label(storyTextDialogRect[4],langDescript.textStoryDialog[4]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// GameFight is called after the zoom reset, without raising currStoryIndex or
				// unloading story textures in this method.
				GameFight();
			}
			GUI.EndGroup();
			break;
		// Page 5 shows one bubble (cloud 5, small cloud 4, dialog 5) under header entry 4, then
		// moves on to the next picture.
		case 5:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[5],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[4],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[4]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[5],langDescript.textStoryDialog[5]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// Same advance as pages 0 to 2: raise currStoryIndex first, then load the picture
				// for that new value.
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 6 has two bubbles and no header, and it goes back to the start page like page 3.
		case 6:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[6],string.Empty);
			GUI.Box(storyCloudRect[7],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[5],string.Empty);
			GUI.Box(storyCloudMiniRect[6],string.Empty);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[6],langDescript.textStoryDialog[6]);
			GUI.Label(storyTextDialogRect[7],langDescript.textStoryDialog[7]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// Same exit as page 3. Story textures go before currGamePage changes, and the
				// start page's textures are loaded after it.
				UnloadTextureStoryPage();
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 7 draws two clouds, 8 and 9, with three small clouds, 7 to 9, plus header entry 5
		// and dialogs 8 and 9. Its button starts a fight.
		case 7:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[8],string.Empty);
			GUI.Box(storyCloudRect[9],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[7],string.Empty);
			GUI.Box(storyCloudMiniRect[8],string.Empty);
			// The third small cloud has no cloud box of its own, so each page's small-cloud count
			// is set case by case, not derived from its cloud count.
			GUI.Box(storyCloudMiniRect[9],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[5]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[8],langDescript.textStoryDialog[8]);
			GUI.Label(storyTextDialogRect[9],langDescript.textStoryDialog[9]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// As on page 4, the fight starts with currStoryIndex left unchanged.
				GameFight();
			}
			GUI.EndGroup();
			break;
		// Page 8 is a header-only page like pages 0 and 1, using header entry 6, and it advances.
		case 8:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[6]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 9 has two bubbles with three small clouds, 10 to 12, and no header, and it returns
		// to the start page.
		case 9:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[10],string.Empty);
			GUI.Box(storyCloudRect[11],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[10],string.Empty);
			GUI.Box(storyCloudMiniRect[11],string.Empty);
			GUI.Box(storyCloudMiniRect[12],string.Empty);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[10],langDescript.textStoryDialog[10]);
			GUI.Label(storyTextDialogRect[11],langDescript.textStoryDialog[11]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// Start-page exit with the same order: unload, switch currGamePage, then load the
				// three start-page texture sets.
				UnloadTextureStoryPage();
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 10 shows header entry 7, clouds 12 and 13, small clouds 13 and 14 and dialogs 12
		// and 13, and starts a fight.
		case 10:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[12],string.Empty);
			GUI.Box(storyCloudRect[13],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[13],string.Empty);
			GUI.Box(storyCloudMiniRect[14],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[7]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[12],langDescript.textStoryDialog[12]);
			GUI.Label(storyTextDialogRect[13],langDescript.textStoryDialog[13]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// Fight start. The zoom fields were reset just above, so a later story page begins
				// at 1:1 again.
				GameFight();
			}
			GUI.EndGroup();
			break;
		// Page 11 shows one bubble under header entry 8, and its button moves on to the next
		// picture.
		case 11:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[14],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[15],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[8]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[14],langDescript.textStoryDialog[14]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				// The increment and the load stay in this order so the loaded picture matches the
				// page currStoryIndex now names.
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 12 has one bubble and no header, and goes back to the start page.
		case 12:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[15],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[16],string.Empty);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[15],langDescript.textStoryDialog[15]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				// Here the story textures are unloaded before the zoom fields are reset; the other
				// start-page exits reset the fields first.
				UnloadTextureStoryPage();
				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 13 shows header entry 9, clouds 16 and 17, small clouds 17 and 18 and dialogs 16
		// and 17, and starts a fight.
		case 13:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[16],string.Empty);
			GUI.Box(storyCloudRect[17],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[17],string.Empty);
			GUI.Box(storyCloudMiniRect[18],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[9]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[16],langDescript.textStoryDialog[16]);
			GUI.Label(storyTextDialogRect[17],langDescript.textStoryDialog[17]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				GameFight();
			}
			GUI.EndGroup();
			break;
		// Page 14 shows header entry 10 with one bubble, and advances.
		case 14:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[18],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[19],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[10]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[18],langDescript.textStoryDialog[18]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 15 has one bubble and no header, and returns to the start page.
		case 15:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[19],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[20],string.Empty);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[19],langDescript.textStoryDialog[19]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				UnloadTextureStoryPage();
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 16 shows header entry 11 and two bubbles with dialogs 20 and 21, and starts a
		// fight.
		case 16:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[20],string.Empty);
			GUI.Box(storyCloudRect[21],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[21],string.Empty);
			GUI.Box(storyCloudMiniRect[22],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[11]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[20],langDescript.textStoryDialog[20]);
			GUI.Label(storyTextDialogRect[21],langDescript.textStoryDialog[21]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				GameFight();
			}
			GUI.EndGroup();
			break;
		// Page 17 uses the highest indices: cloud 23, small cloud 24 and dialog 23. So
		// storyCloudRect, storyTextDialogRect and textStoryDialog need 24 entries and
		// storyCloudMiniRect needs 25. Its button returns to the start page.
		case 17:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.box.normal.background=storyCloudTexture;
			GUI.Box(storyCloudRect[22],string.Empty);
			GUI.Box(storyCloudRect[23],string.Empty);
			defaultGUISkin.box.normal.background=storyCloudMiniTexture;
			GUI.Box(storyCloudMiniRect[23],string.Empty);
			GUI.Box(storyCloudMiniRect[24],string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[12]);
			defaultGUISkin.font=guiFontScore;
			defaultGUISkin.label.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_BLACK;
			GUI.Label(storyTextDialogRect[22],langDescript.textStoryDialog[22]);
			GUI.Label(storyTextDialogRect[23],langDescript.textStoryDialog[23]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				UnloadTextureStoryPage();
				currGamePage=GamePage.START_PAGE;
				LoadTextureStartPage();
				LoadTextureButtonGame();
				LoadTextureModalWindow();
			}
			GUI.EndGroup();
			break;
		// Page 18 shows header entry 13 and no bubbles, and its button moves on to the last
		// picture.
		case 18:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[13]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			if(GUI.Button(storyButtonRect,langDescript.textNext)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				animStoryImageRect=storyImageRect;
				storyImageFactor=new Vector2(1.0f,1.0f);
				finalImageFactor=new Vector2(1.2f,1.2f);
				currStoryIndex++;
				LoadTextureStoryImage(currStoryIndex);
			}
			GUI.EndGroup();
			break;
		// Page 19 is the last page. It shows header entry 14, so textStoryHeader needs 15 entries.
		case 19:
			GUI.BeginGroup(storyGroupRect);
			GUIUtility.ScaleAroundPivot(storyImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyImageTexture;
			GUI.Box(animStoryImageRect,string.Empty);
			GUIUtility.ScaleAroundPivot(deltaImageFactor,TransformCenter[currStoryIndex]);
			defaultGUISkin.box.normal.background=storyBlackoutTexture;
			GUI.Box(storyBlackoutTopRect,string.Empty);
			GUI.Box(storyBlackoutBottomRect,string.Empty);
			defaultGUISkin.font=guiFontText;
			defaultGUISkin.label.alignment=TextAnchor.LowerCenter;
			defaultGUISkin.label.padding.bottom=0;
			defaultGUISkin.label.normal.textColor=guiColor_WHITE;
			GUI.Label(storyTextHeaderRect,langDescript.textStoryHeader[14]);
			defaultGUISkin.font=guiFontButton;
			defaultGUISkin.button.alignment=TextAnchor.MiddleCenter;
			defaultGUISkin.button.padding.bottom=0;
			defaultGUISkin.button.normal.textColor=guiColor_WHITE;
			defaultGUISkin.button.normal.background=storyButtonTexture;
			defaultGUISkin.button.active.background=storyButtonTextureA;
			// The last page's button shows langDescript.textEnd instead of textNext.
			if(GUI.Button(storyButtonRect,langDescript.textEnd)){
				audioControllers[0].PlayOneShot(menuButtonClick1Audio);

				// Only the picture rect is reset before GameMainMenu. storyImageFactor,
				// finalImageFactor and currStoryIndex keep their current values in this method.
				animStoryImageRect=storyImageRect;
				GameMainMenu();
			}
			GUI.EndGroup();
			break;
		}
	}
}
