/*
 * Sets the extras screen's rectangles: the region's placement comes from the current screen aspect
 * index, and the bar, text and command rectangles come from the current language.
 */
using System;
using UnityEngine;

public partial class MenuInterface : MonoBehaviour
{
	private void LoadRectExtras()
	{
		// Aspect values outside 0–4 match no case, so extrasRegionRect keeps whatever value it had
		// before.
		switch (this.currScreenAspect)
		{
		case 0:
			this.extrasRegionRect = new Rect(172f, 172f, 680f, 530f);
			break;
		case 1:
			this.extrasRegionRect = new Rect(172f, 129f, 680f, 510f);
			break;
		case 2:
			this.extrasRegionRect = new Rect(172f, 108f, 680f, 496f);
			break;
		case 3:
			this.extrasRegionRect = new Rect(172f, 96f, 680f, 488f);
			break;
		case 4:
			this.extrasRegionRect = new Rect(172f, 103f, 680f, 438f);
			break;
		}
		// The Russian layout moves everything down together: points text y goes from 639 to 781
		// (+142) and commands y from 680 to 823, while widths stay 680 like the region.
		switch (this.currLanguage)
		{
		case GameLanguage.ENGLISH:
			this.extrasHealthBarRect = new Rect(0f, 1456f, 433f, 92f);
			this.extrasEnergyBarRect = new Rect(0f, 1688f, 433f, 92f);
			this.extrasTextRect = new Rect(0f, 0f, 680f, 2320f);
			this.extrasTextPointsRect = new Rect(276f, 639f, 680f, 800f);
			this.extrasTextCommandsRect = new Rect(480f, 639f, 680f, 800f);
			this.extrasCommandsRect = new Rect(482f, 680f, 190f, 501f);
			break;
		case GameLanguage.RUSSIAN:
			this.extrasHealthBarRect = new Rect(0f, 1600f, 433f, 92f);
			this.extrasEnergyBarRect = new Rect(0f, 1864f, 433f, 92f);
			this.extrasTextRect = new Rect(0f, 0f, 680f, 2470f);
			this.extrasTextPointsRect = new Rect(276f, 781f, 680f, 800f);
			this.extrasTextCommandsRect = new Rect(480f, 781f, 680f, 800f);
			this.extrasCommandsRect = new Rect(482f, 823f, 190f, 501f);
			break;
		}
		// Forces a garbage collection once the rectangles are set.
		GC.Collect();
	}
}
