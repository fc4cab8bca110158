/*
 * Loads the textures for the player-selection and arena-selection screens from Resources, then
 * fills fixed pixel rectangles that place each icon, lock overlay, portrait, label and stat bar.
 * Texture loading does not depend on layout. Every rectangle is picked by currScreenAspect, with
 * one hard-coded table for each value from 0 to 4. Any other value skips both switches and leaves
 * the rectangles as they were. The textures and rectangle arrays are shared class fields, so they
 * hold nothing useful until this method has run.
 */
using UnityEngine;
using System;

public partial class MenuInterface : MonoBehaviour 
{
	/// <summary>
	/// Reads only currScreenAspect and writes into arrays that must already exist. Resources.Load
	/// returns null when no asset exists at a path, and casting null to Texture2D stays null, so a
	/// missing file shows up as a null field rather than an exception here.
	/// </summary>
	private void LoadTexturePlayerMenu()
	{		
		// Paths are relative to a Resources folder and omit the file extension. The
		// typeof(Texture2D) argument limits the match to texture assets.
		pselectIconTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon",typeof(Texture2D));
		pselectIconTextureA = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_a",typeof(Texture2D));
		pselectIconLockTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_lock",	typeof(Texture2D));
		pselectParamBgTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_param_bg",typeof(Texture2D));
		pselectParamSpeedTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_param_speed",typeof(Texture2D));
		pselectParamPowerTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_param_power",	typeof(Texture2D));
		pselectParamDefenseTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_param_defense",	typeof(Texture2D));
		
		// Seven portrait icons fill indices 0 to 6, matching the seven slots in each of the icon,
		// lock and portrait rectangle tables below. The array must have at least seven elements or
		// these assignments throw.
		pselectIconPersonTexture[0] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_unic",	typeof(Texture2D));
		pselectIconPersonTexture[1] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_pin",	typeof(Texture2D));
		pselectIconPersonTexture[2] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_bravo",	typeof(Texture2D));
		pselectIconPersonTexture[3] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_jaag",	typeof(Texture2D));
		pselectIconPersonTexture[4] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_kuck",	typeof(Texture2D));
		pselectIconPersonTexture[5] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_archi",	typeof(Texture2D));
		pselectIconPersonTexture[6] = (Texture2D)Resources.Load ("interface/common/menu_playerselect_icon_aunic",	typeof(Texture2D));
		
		// Only slot 0 of the large portrait array gets a texture here, while pselectBigPersonRect
		// receives seven rectangles.
		pselectBigPersonTexture[0] = (Texture2D)Resources.Load ("interface/common/menu_loading_0",	typeof(Texture2D));
		
		// Each case fills the same set of fields with the same sizes, and the layouts differ
		// mainly by a vertical offset. Relative to case 0, the tops move up by 43, 64 and 76
		// pixels in cases 1 to 3. In case 4 the icon row moves up 85 while the portraits, labels
		// and bars move up 105.
		switch(currScreenAspect)
		{
		// Case 0 holds the largest y values. The other cases reuse its x values, except for the
		// labels in case 4.
		case 0:
			// Icons sit on a 130-pixel horizontal pitch, x = 62 + 130 * i, so slot 6 starts at 62
			// + 780 = 842 and ends at 842 + 118 = 960.
			pselectIconRect[0] = new Rect (62, 188, 118, 122);
			pselectIconRect[1] = new Rect (192, 188, 118, 122);
			pselectIconRect[2] = new Rect (322, 188, 118, 122);
			pselectIconRect[3] = new Rect (452, 188, 118, 122);
			pselectIconRect[4] = new Rect (582, 188, 118, 122);
			pselectIconRect[5] = new Rect (712, 188, 118, 122);
			pselectIconRect[6] = new Rect (842, 188, 118, 122);
			
			// Lock overlays use the same 130-pixel pitch, starting 34 pixels right of and 27
			// pixels below each icon frame, e.g. 62 + 34 = 96 and 188 + 27 = 215 for slot 0.
			pselectIconLockRect[0] = new Rect (96, 215, 59, 71);
			pselectIconLockRect[1] = new Rect (226, 215, 59, 71);
			pselectIconLockRect[2] = new Rect (356, 215, 59, 71);
			pselectIconLockRect[3] = new Rect (486, 215, 59, 71);	
			pselectIconLockRect[4] = new Rect (616, 215, 59, 71);	
			pselectIconLockRect[5] = new Rect (746, 215, 59, 71);	
			pselectIconLockRect[6] = new Rect (876, 215, 59, 71);			
			
			// Portrait rectangles are tuned per character rather than placed on the grid, so their
			// offsets and sizes vary from slot to slot.
			pselectIconPersonRect[0] = new Rect (75, 209, 112, 97);
			pselectIconPersonRect[1] = new Rect (196, 204, 111, 102);
			pselectIconPersonRect[2] = new Rect (326, 206, 110, 100);
			pselectIconPersonRect[3] = new Rect (490, 217, 78, 89);	
			pselectIconPersonRect[4] = new Rect (600, 205, 101, 101);	
			pselectIconPersonRect[5] = new Rect (716, 198, 110, 108);	
			pselectIconPersonRect[6] = new Rect (848, 203, 115, 111);
			
			// Widths here can be negative, and Rect keeps the sign as given. Slot 2 has x 355 and
			// xMax 355 + (-256) = 99, so its right edge lies left of x. Changing the sign without
			// changing x would move the image by its full width.
			pselectBigPersonRect[0] = new Rect (84, 389, 256, 299);
			pselectBigPersonRect[1] = new Rect (98, 370, 359, 317);
			pselectBigPersonRect[2] = new Rect (355, 353, -256, 318);
			pselectBigPersonRect[3] = new Rect (43, 393, 451, 283);	
			pselectBigPersonRect[4] = new Rect (427, 342, -362, 306);	
			pselectBigPersonRect[5] = new Rect (10, 376, 464, 281);	
			pselectBigPersonRect[6] = new Rect (74, 395, 263, 270);	
			
			// The name label and the three stat labels stack in one column at x 510. The speed,
			// power and defense rows are 47 and then 44 pixels apart (509, 556, 600).
			pselectTextNameRect = new Rect (510, 428, 600, 62);
			pselectTextSpeedRect = new Rect (510, 509, 200, 30);
			pselectTextPowerRect = new Rect (510, 556, 200, 30);
			pselectTextDefenseRect = new Rect (510, 600, 200, 30);
			
			// Stat bar backgrounds are 305 by 17 pixels at x 640, each placed a few pixels below
			// the top of its label row.
			pselectParamSpeedBgRect = new Rect (640, 515, 305, 17);
			pselectParamPowerBgRect = new Rect (640, 557, 305, 17);
			pselectParamDefenseBgRect = new Rect (640, 603, 305, 17);
			
			// Each chained assignment gives both the current and the New rectangle the same
			// starting value. Rect is a struct, so they are independent copies, and later changes
			// to one leave the other alone. The fill bar is inset in its background by 652 - 640 =
			// 12 pixels on the left, 945 - 932 = 13 on the right, and 4 to 5 pixels from the top.
			pselectParamSpeedRect = pselectParamSpeedNewRect = new Rect (652, 520, 280, 8);
			pselectParamPowerRect = pselectParamPowerNewRect = new Rect (652, 562, 280, 8);
			pselectParamDefenseRect = pselectParamDefenseNewRect = new Rect (652, 607, 280, 8);
			break;
		// Same tables as case 0 with every y value reduced by 43, e.g. icon top 188 - 43 = 145 and
		// defense bar 607 - 43 = 564.
		case 1:
			pselectIconRect[0] = new Rect (62, 145, 118, 122);
			pselectIconRect[1] = new Rect (192, 145, 118, 122);
			pselectIconRect[2] = new Rect (322, 145, 118, 122);
			pselectIconRect[3] = new Rect (452, 145, 118, 122);
			pselectIconRect[4] = new Rect (582, 145, 118, 122);
			pselectIconRect[5] = new Rect (712, 145, 118, 122);
			pselectIconRect[6] = new Rect (842, 145, 118, 122);
			
			pselectIconLockRect[0] = new Rect (96, 172, 59, 71);
			pselectIconLockRect[1] = new Rect (226, 172, 59, 71);
			pselectIconLockRect[2] = new Rect (356, 172, 59, 71);
			pselectIconLockRect[3] = new Rect (486, 172, 59, 71);	
			pselectIconLockRect[4] = new Rect (616, 172, 59, 71);	
			pselectIconLockRect[5] = new Rect (746, 172, 59, 71);	
			pselectIconLockRect[6] = new Rect (876, 172, 59, 71);			
			
			pselectIconPersonRect[0] = new Rect (75, 166, 112, 97);
			pselectIconPersonRect[1] = new Rect (196, 161, 111, 102);
			pselectIconPersonRect[2] = new Rect (326, 163, 110, 100);
			pselectIconPersonRect[3] = new Rect (490, 174, 78, 89);	
			pselectIconPersonRect[4] = new Rect (600, 162, 101, 101);	
			pselectIconPersonRect[5] = new Rect (716, 155, 110, 108);	
			pselectIconPersonRect[6] = new Rect (848, 160, 115, 111);
			
			pselectBigPersonRect[0] = new Rect (84, 346, 256, 299);
			pselectBigPersonRect[1] = new Rect (98, 327, 359, 317);
			pselectBigPersonRect[2] = new Rect (355, 310, -256, 318);
			pselectBigPersonRect[3] = new Rect (43, 350, 451, 283);	
			pselectBigPersonRect[4] = new Rect (427, 299, -362, 306);	
			pselectBigPersonRect[5] = new Rect (10, 333, 464, 281);	
			pselectBigPersonRect[6] = new Rect (74, 352, 263, 270);	
			
			pselectTextNameRect = new Rect (510, 385, 600, 62);
			pselectTextSpeedRect = new Rect (510, 466, 200, 30);
			pselectTextPowerRect = new Rect (510, 513, 200, 30);
			pselectTextDefenseRect = new Rect (510, 557, 200, 30);
			
			pselectParamSpeedBgRect = new Rect (640, 472, 305, 17);
			pselectParamPowerBgRect = new Rect (640, 514, 305, 17);
			pselectParamDefenseBgRect = new Rect (640, 560, 305, 17);
			
			pselectParamSpeedRect = pselectParamSpeedNewRect = new Rect (652, 477, 280, 8);
			pselectParamPowerRect = pselectParamPowerNewRect = new Rect (652, 519, 280, 8);
			pselectParamDefenseRect = pselectParamDefenseNewRect = new Rect (652, 564, 280, 8);
			break;
		// Case 0 values shifted up by 64 pixels: icon top 188 - 64 = 124, name label 428 - 64 =
		// 364.
		case 2:
			pselectIconRect[0] = new Rect (62, 124, 118, 122);
			pselectIconRect[1] = new Rect (192, 124, 118, 122);
			pselectIconRect[2] = new Rect (322, 124, 118, 122);
			pselectIconRect[3] = new Rect (452, 124, 118, 122);
			pselectIconRect[4] = new Rect (582, 124, 118, 122);
			pselectIconRect[5] = new Rect (712, 124, 118, 122);
			pselectIconRect[6] = new Rect (842, 124, 118, 122);
			
			pselectIconLockRect[0] = new Rect (96, 151, 59, 71);
			pselectIconLockRect[1] = new Rect (226, 151, 59, 71);
			pselectIconLockRect[2] = new Rect (356, 151, 59, 71);
			pselectIconLockRect[3] = new Rect (486, 151, 59, 71);	
			pselectIconLockRect[4] = new Rect (616, 151, 59, 71);	
			pselectIconLockRect[5] = new Rect (746, 151, 59, 71);	
			pselectIconLockRect[6] = new Rect (876, 151, 59, 71);			
			
			pselectIconPersonRect[0] = new Rect (75, 145, 112, 97);
			pselectIconPersonRect[1] = new Rect (196, 140, 111, 102);
			pselectIconPersonRect[2] = new Rect (326, 142, 110, 100);
			pselectIconPersonRect[3] = new Rect (490, 153, 78, 89);	
			pselectIconPersonRect[4] = new Rect (600, 141, 101, 101);	
			pselectIconPersonRect[5] = new Rect (716, 134, 110, 108);	
			pselectIconPersonRect[6] = new Rect (848, 139, 115, 111);
			
			pselectBigPersonRect[0] = new Rect (84, 325, 256, 299);
			pselectBigPersonRect[1] = new Rect (98, 306, 359, 317);
			pselectBigPersonRect[2] = new Rect (355, 289, -256, 318);
			pselectBigPersonRect[3] = new Rect (43, 329, 451, 283);	
			pselectBigPersonRect[4] = new Rect (427, 278, -362, 306);	
			pselectBigPersonRect[5] = new Rect (10, 312, 464, 281);	
			pselectBigPersonRect[6] = new Rect (74, 331, 263, 270);	
			
			pselectTextNameRect = new Rect (510, 364, 600, 62);
			pselectTextSpeedRect = new Rect (510, 445, 200, 30);
			pselectTextPowerRect = new Rect (510, 492, 200, 30);
			pselectTextDefenseRect = new Rect (510, 536, 200, 30);
			
			pselectParamSpeedBgRect = new Rect (640, 451, 305, 17);
			pselectParamPowerBgRect = new Rect (640, 493, 305, 17);
			pselectParamDefenseBgRect = new Rect (640, 539, 305, 17);
			
			pselectParamSpeedRect = pselectParamSpeedNewRect = new Rect (652, 456, 280, 8);
			pselectParamPowerRect = pselectParamPowerNewRect = new Rect (652, 498, 280, 8);
			pselectParamDefenseRect = pselectParamDefenseNewRect = new Rect (652, 543, 280, 8);
			break;
		// Case 0 values shifted up by 76 pixels, e.g. icons at 188 - 76 = 112 and large portrait 0
		// at 389 - 76 = 313.
		case 3:
			pselectIconRect[0] = new Rect (62, 112, 118, 122);
			pselectIconRect[1] = new Rect (192, 112, 118, 122);
			pselectIconRect[2] = new Rect (322, 112, 118, 122);
			pselectIconRect[3] = new Rect (452, 112, 118, 122);
			pselectIconRect[4] = new Rect (582, 112, 118, 122);
			pselectIconRect[5] = new Rect (712, 112, 118, 122);
			pselectIconRect[6] = new Rect (842, 112, 118, 122);
			
			pselectIconLockRect[0] = new Rect (96, 139, 59, 71);
			pselectIconLockRect[1] = new Rect (226, 139, 59, 71);
			pselectIconLockRect[2] = new Rect (356, 139, 59, 71);
			pselectIconLockRect[3] = new Rect (486, 139, 59, 71);	
			pselectIconLockRect[4] = new Rect (616, 139, 59, 71);	
			pselectIconLockRect[5] = new Rect (746, 139, 59, 71);	
			pselectIconLockRect[6] = new Rect (876, 139, 59, 71);			
			
			pselectIconPersonRect[0] = new Rect (75, 133, 112, 97);
			pselectIconPersonRect[1] = new Rect (196, 128, 111, 102);
			pselectIconPersonRect[2] = new Rect (326, 130, 110, 100);
			pselectIconPersonRect[3] = new Rect (490, 141, 78, 89);	
			pselectIconPersonRect[4] = new Rect (600, 129, 101, 101);	
			pselectIconPersonRect[5] = new Rect (716, 122, 110, 108);	
			pselectIconPersonRect[6] = new Rect (848, 127, 115, 111);
			
			pselectBigPersonRect[0] = new Rect (84, 313, 256, 299);
			pselectBigPersonRect[1] = new Rect (98, 294, 359, 317);
			pselectBigPersonRect[2] = new Rect (355, 277, -256, 318);
			pselectBigPersonRect[3] = new Rect (43, 317, 451, 283);	
			pselectBigPersonRect[4] = new Rect (427, 266, -362, 306);	
			pselectBigPersonRect[5] = new Rect (10, 300, 464, 281);	
			pselectBigPersonRect[6] = new Rect (74, 319, 263, 270);	
			
			pselectTextNameRect = new Rect (510, 352, 600, 62);
			pselectTextSpeedRect = new Rect (510, 433, 200, 30);
			pselectTextPowerRect = new Rect (510, 480, 200, 30);
			pselectTextDefenseRect = new Rect (510, 524, 200, 30);
			
			pselectParamSpeedBgRect = new Rect (640, 439, 305, 17);
			pselectParamPowerBgRect = new Rect (640, 481, 305, 17);
			pselectParamDefenseBgRect = new Rect (640, 527, 305, 17);
			
			pselectParamSpeedRect = pselectParamSpeedNewRect = new Rect (652, 444, 280, 8);
			pselectParamPowerRect = pselectParamPowerNewRect = new Rect (652, 486, 280, 8);
			pselectParamDefenseRect = pselectParamDefenseNewRect = new Rect (652, 531, 280, 8);
			break;
		// Two offsets apply here. The icon, lock and small portrait rows move up 85 (188 - 85 =
		// 103), while the large portraits, labels and bars move up 105 (389 - 105 = 284, 515 - 105
		// = 410).
		case 4:
			pselectIconRect[0] = new Rect (62, 103, 118, 122);
			pselectIconRect[1] = new Rect (192, 103, 118, 122);
			pselectIconRect[2] = new Rect (322, 103, 118, 122);
			pselectIconRect[3] = new Rect (452, 103, 118, 122);
			pselectIconRect[4] = new Rect (582, 103, 118, 122);
			pselectIconRect[5] = new Rect (712, 103, 118, 122);
			pselectIconRect[6] = new Rect (842, 103, 118, 122);
			
			pselectIconLockRect[0] = new Rect (96, 130, 59, 71);
			pselectIconLockRect[1] = new Rect (226, 130, 59, 71);
			pselectIconLockRect[2] = new Rect (356, 130, 59, 71);
			pselectIconLockRect[3] = new Rect (486, 130, 59, 71);	
			pselectIconLockRect[4] = new Rect (616, 130, 59, 71);	
			pselectIconLockRect[5] = new Rect (746, 130, 59, 71);	
			pselectIconLockRect[6] = new Rect (876, 130, 59, 71);			
			
			pselectIconPersonRect[0] = new Rect (75, 124, 112, 97);
			pselectIconPersonRect[1] = new Rect (196, 119, 111, 102);
			pselectIconPersonRect[2] = new Rect (326, 121, 110, 100);
			pselectIconPersonRect[3] = new Rect (490, 132, 78, 89);	
			pselectIconPersonRect[4] = new Rect (600, 120, 101, 101);	
			pselectIconPersonRect[5] = new Rect (716, 113, 110, 108);	
			pselectIconPersonRect[6] = new Rect (848, 118, 115, 111);
			
			pselectBigPersonRect[0] = new Rect (84, 284, 256, 299);
			pselectBigPersonRect[1] = new Rect (98, 265, 359, 317);
			pselectBigPersonRect[2] = new Rect (355, 248, -256, 318);
			pselectBigPersonRect[3] = new Rect (43, 288, 451, 283);	
			pselectBigPersonRect[4] = new Rect (427, 237, -362, 306);	
			pselectBigPersonRect[5] = new Rect (10, 271, 464, 281);	
			pselectBigPersonRect[6] = new Rect (74, 290, 263, 270);	
			
			// Only this layout moves the labels right, to x 538 for the name and 536 for the stat
			// rows. The bar backgrounds and fills stay at x 640 and 652.
			pselectTextNameRect = new Rect (538, 323, 600, 62);
			pselectTextSpeedRect = new Rect (536, 404, 200, 30);
			pselectTextPowerRect = new Rect (536, 451, 200, 30);
			pselectTextDefenseRect = new Rect (536, 495, 200, 30);
			
			pselectParamSpeedBgRect = new Rect (640, 410, 305, 17);
			pselectParamPowerBgRect = new Rect (640, 452, 305, 17);
			pselectParamDefenseBgRect = new Rect (640, 498, 305, 17);
			
			pselectParamSpeedRect = pselectParamSpeedNewRect = new Rect (652, 415, 280, 8);
			pselectParamPowerRect = pselectParamPowerNewRect = new Rect (652, 457, 280, 8);
			pselectParamDefenseRect = pselectParamDefenseNewRect = new Rect (652, 502, 280, 8);
			break;		
		}
		
		// Загрузка текстур выборки аренны
		aselectIconBgTexture = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_icon",typeof(Texture2D));
		// The _a variant is loaded next to the plain arena tile background, in parallel with
		// pselectIconTextureA for the player icons.
		aselectIconBgTextureA = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_icon_a",typeof(Texture2D));
		// The arena lock loads the same resource path as the player-selection lock.
		aselectIconLockTexture = (Texture2D)Resources.Load ("interface/common/menu_playerselect_lock",typeof(Texture2D));
		
		// Six arena previews fill indices 0 to 5, one per tile in the two-row grid below. The
		// array needs at least six elements.
		aselectIconArenaTexture[0] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena0",typeof(Texture2D));
		aselectIconArenaTexture[1] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena1",typeof(Texture2D));
		aselectIconArenaTexture[2] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena2",typeof(Texture2D));
		aselectIconArenaTexture[3] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena3",typeof(Texture2D));
		aselectIconArenaTexture[4] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena4",typeof(Texture2D));
		aselectIconArenaTexture[5] = (Texture2D)Resources.Load ("interface/common/menu_arenarselect_arena5",typeof(Texture2D));
		
		// Arena tiles form three columns at x 42, 367 and 693 and two rows 219 pixels apart.
		// Across layouts only the y values change, moving up 43, 64, 76 and 95 pixels in cases 1
		// to 4 relative to case 0.
		switch(currScreenAspect)
		{
		case 0:
			// Indices 0 to 2 are the top row and 3 to 5 the bottom row, so the bottom row starts
			// at 196 + 219 = 415.
			aselectIconBgRect[0] = new Rect (42, 196, 292, 186);
			aselectIconBgRect[1] = new Rect (367, 196, 292, 186);
			aselectIconBgRect[2] = new Rect (693, 196, 292, 186);
			aselectIconBgRect[3] = new Rect (42, 415, 292, 186);
			aselectIconBgRect[4] = new Rect (367, 415, 292, 186);
			aselectIconBgRect[5] = new Rect (693, 415, 292, 186);
			
			// Each preview sits inside its tile, 5 pixels in from the left and 45 down from the
			// top, and is 9 pixels narrower (292 - 9 = 283). For slot 0 that gives 42 + 5 = 47 and
			// 196 + 45 = 241.
			aselectIconArenaRect[0] = new Rect (47, 241, 283, 136);
			aselectIconArenaRect[1] = new Rect (372, 241, 283, 136);
			aselectIconArenaRect[2] = new Rect (698, 241, 283, 136);
			aselectIconArenaRect[3] = new Rect (47, 460, 283, 136);
			aselectIconArenaRect[4] = new Rect (372, 460, 283, 136);
			aselectIconArenaRect[5] = new Rect (698, 460, 283, 136);

			// Name strips share the tile's left edge, top and width but are only 40 pixels high,
			// so they end before the preview that starts 45 pixels down.
			aselectIconNameRect[0] = new Rect (42, 196, 292, 40);
			aselectIconNameRect[1] = new Rect (367, 196, 292, 40);
			aselectIconNameRect[2] = new Rect (693, 196, 292, 40);
			aselectIconNameRect[3] = new Rect (42, 415, 292, 40);
			aselectIconNameRect[4] = new Rect (367, 415, 292, 40);
			aselectIconNameRect[5] = new Rect (693, 415, 292, 40);
			
			// Locks sit 120 pixels right of and 86 pixels below the tile corner: 42 + 120 = 162
			// and 196 + 86 = 282.
			aselectIconLockRect[0] = new Rect (162, 282, 59, 71);
			aselectIconLockRect[1] = new Rect (487, 282, 59, 71);
			aselectIconLockRect[2] = new Rect (813, 282, 59, 71);
			aselectIconLockRect[3] = new Rect (162, 501, 59, 71);	
			aselectIconLockRect[4] = new Rect (487, 501, 59, 71);	
			aselectIconLockRect[5] = new Rect (813, 501, 59, 71);				
			break;
		case 1:
			// Case 0 arena layout moved up 43 pixels: 196 - 43 = 153 for the top row and 415 - 43
			// = 372 for the bottom.
			aselectIconBgRect[0] = new Rect (42, 153, 292, 186);
			aselectIconBgRect[1] = new Rect (367, 153, 292, 186);
			aselectIconBgRect[2] = new Rect (693, 153, 292, 186);
			aselectIconBgRect[3] = new Rect (42, 372, 292, 186);
			aselectIconBgRect[4] = new Rect (367, 372, 292, 186);
			aselectIconBgRect[5] = new Rect (693, 372, 292, 186);
			
			aselectIconArenaRect[0] = new Rect (47, 198, 283, 136);
			aselectIconArenaRect[1] = new Rect (372, 198, 283, 136);
			aselectIconArenaRect[2] = new Rect (698, 198, 283, 136);
			aselectIconArenaRect[3] = new Rect (47, 417, 283, 136);
			aselectIconArenaRect[4] = new Rect (372, 417, 283, 136);
			aselectIconArenaRect[5] = new Rect (698, 417, 283, 136);

			aselectIconNameRect[0] = new Rect (42, 153, 292, 40);
			aselectIconNameRect[1] = new Rect (367, 153, 292, 40);
			aselectIconNameRect[2] = new Rect (693, 153, 292, 40);
			aselectIconNameRect[3] = new Rect (42, 372, 292, 40);
			aselectIconNameRect[4] = new Rect (367, 372, 292, 40);
			aselectIconNameRect[5] = new Rect (693, 372, 292, 40);
			
			aselectIconLockRect[0] = new Rect (162, 239, 59, 71);
			aselectIconLockRect[1] = new Rect (487, 239, 59, 71);
			aselectIconLockRect[2] = new Rect (813, 239, 59, 71);
			aselectIconLockRect[3] = new Rect (162, 458, 59, 71);	
			aselectIconLockRect[4] = new Rect (487, 458, 59, 71);	
			aselectIconLockRect[5] = new Rect (813, 458, 59, 71);				
			break;
		case 2:
			// Case 0 arena layout moved up 64 pixels: 196 - 64 = 132, and the bottom row 415 - 64
			// = 351.
			aselectIconBgRect[0] = new Rect (42, 132, 292, 186);
			aselectIconBgRect[1] = new Rect (367, 132, 292, 186);
			aselectIconBgRect[2] = new Rect (693, 132, 292, 186);
			aselectIconBgRect[3] = new Rect (42, 351, 292, 186);
			aselectIconBgRect[4] = new Rect (367, 351, 292, 186);
			aselectIconBgRect[5] = new Rect (693, 351, 292, 186);
			
			aselectIconArenaRect[0] = new Rect (47, 177, 283, 136);
			aselectIconArenaRect[1] = new Rect (372, 177, 283, 136);
			aselectIconArenaRect[2] = new Rect (698, 177, 283, 136);
			aselectIconArenaRect[3] = new Rect (47, 396, 283, 136);
			aselectIconArenaRect[4] = new Rect (372, 396, 283, 136);
			aselectIconArenaRect[5] = new Rect (698, 396, 283, 136);

			aselectIconNameRect[0] = new Rect (42, 132, 292, 40);
			aselectIconNameRect[1] = new Rect (367, 132, 292, 40);
			aselectIconNameRect[2] = new Rect (693, 132, 292, 40);
			aselectIconNameRect[3] = new Rect (42, 351, 292, 40);
			aselectIconNameRect[4] = new Rect (367, 351, 292, 40);
			aselectIconNameRect[5] = new Rect (693, 351, 292, 40);
			
			aselectIconLockRect[0] = new Rect (162, 218, 59, 71);
			aselectIconLockRect[1] = new Rect (487, 218, 59, 71);
			aselectIconLockRect[2] = new Rect (813, 218, 59, 71);
			aselectIconLockRect[3] = new Rect (162, 437, 59, 71);	
			aselectIconLockRect[4] = new Rect (487, 437, 59, 71);	
			aselectIconLockRect[5] = new Rect (813, 437, 59, 71);				
			break;
		case 3:
			// Case 0 arena layout moved up 76 pixels: 196 - 76 = 120, and the bottom row 415 - 76
			// = 339.
			aselectIconBgRect[0] = new Rect (42, 120, 292, 186);
			aselectIconBgRect[1] = new Rect (367, 120, 292, 186);
			aselectIconBgRect[2] = new Rect (693, 120, 292, 186);
			aselectIconBgRect[3] = new Rect (42, 339, 292, 186);
			aselectIconBgRect[4] = new Rect (367, 339, 292, 186);
			aselectIconBgRect[5] = new Rect (693, 339, 292, 186);
			
			aselectIconArenaRect[0] = new Rect (47, 165, 283, 136);
			aselectIconArenaRect[1] = new Rect (372, 165, 283, 136);
			aselectIconArenaRect[2] = new Rect (698, 165, 283, 136);
			aselectIconArenaRect[3] = new Rect (47, 384, 283, 136);
			aselectIconArenaRect[4] = new Rect (372, 384, 283, 136);
			aselectIconArenaRect[5] = new Rect (698, 384, 283, 136);

			aselectIconNameRect[0] = new Rect (42, 120, 292, 40);
			aselectIconNameRect[1] = new Rect (367, 120, 292, 40);
			aselectIconNameRect[2] = new Rect (693, 120, 292, 40);
			aselectIconNameRect[3] = new Rect (42, 339, 292, 40);
			aselectIconNameRect[4] = new Rect (367, 339, 292, 40);
			aselectIconNameRect[5] = new Rect (693, 339, 292, 40);
			
			aselectIconLockRect[0] = new Rect (162, 206, 59, 71);
			aselectIconLockRect[1] = new Rect (487, 206, 59, 71);
			aselectIconLockRect[2] = new Rect (813, 206, 59, 71);
			aselectIconLockRect[3] = new Rect (162, 425, 59, 71);	
			aselectIconLockRect[4] = new Rect (487, 425, 59, 71);	
			aselectIconLockRect[5] = new Rect (813, 425, 59, 71);				
			break;
		case 4:
			// Case 0 arena layout moved up 95 pixels, more than the 85 used for the player icons
			// in case 4: 196 - 95 = 101.
			aselectIconBgRect[0] = new Rect (42, 101, 292, 186);
			aselectIconBgRect[1] = new Rect (367, 101, 292, 186);
			aselectIconBgRect[2] = new Rect (693, 101, 292, 186);
			aselectIconBgRect[3] = new Rect (42, 320, 292, 186);
			aselectIconBgRect[4] = new Rect (367, 320, 292, 186);
			aselectIconBgRect[5] = new Rect (693, 320, 292, 186);
			
			aselectIconArenaRect[0] = new Rect (47, 146, 283, 136);
			aselectIconArenaRect[1] = new Rect (372, 146, 283, 136);
			aselectIconArenaRect[2] = new Rect (698, 146, 283, 136);
			aselectIconArenaRect[3] = new Rect (47, 365, 283, 136);
			aselectIconArenaRect[4] = new Rect (372, 365, 283, 136);
			aselectIconArenaRect[5] = new Rect (698, 365, 283, 136);

			aselectIconNameRect[0] = new Rect (42, 101, 292, 40);
			aselectIconNameRect[1] = new Rect (367, 101, 292, 40);
			aselectIconNameRect[2] = new Rect (693, 101, 292, 40);
			aselectIconNameRect[3] = new Rect (42, 320, 292, 40);
			aselectIconNameRect[4] = new Rect (367, 320, 292, 40);
			aselectIconNameRect[5] = new Rect (693, 320, 292, 40);
			
			aselectIconLockRect[0] = new Rect (162, 187, 59, 71);
			aselectIconLockRect[1] = new Rect (487, 187, 59, 71);
			aselectIconLockRect[2] = new Rect (813, 187, 59, 71);
			aselectIconLockRect[3] = new Rect (162, 406, 59, 71);	
			aselectIconLockRect[4] = new Rect (487, 406, 59, 71);	
			aselectIconLockRect[5] = new Rect (813, 406, 59, 71);				
			break;		
		}
		
		// Forces a blocking collection of the managed heap after all loads. It reclaims only
		// managed garbage and does not unload the textures, which stay referenced by the fields
		// above.
		System.GC.Collect();			
	}    

}
