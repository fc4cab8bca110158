/*
 * Fits a screen-space layout to the current window: it picks, from the aspect descriptors under a
 * named display object, the one whose width-to-height ratio is closest to the screen's, and
 * rescales the button, banner and looker descriptors to match. Prepare must run first. It gathers
 * the camera and descriptor arrays, sorts each array ascending by its key and allocates the
 * one-slot aspectBuffer. That slot holds the active aspect, the screen size it was chosen for and
 * the per-axis scale. Process returns at once while the screen size matches the recorded one, so
 * it can be called repeatedly; on a change it divides the old aspect's scale back out, calls
 * Produce to record the new aspect and set up the camera, then multiplies the matching descriptors
 * by the new scale. Discard and Restart divide the recorded scale back out and can clear the
 * buffer so the next Process starts fresh.
 */
using UnityEngine;

public class AspectProcess : MonoBehaviour {
	
	#region constant

	public const int ASPECTS_STARTS = 0 ;
	/// <summary>
	/// With ASPECTS_LATEST at 0 and ASPECTS_LENGTH at 1 the buffer has one slot, and the latest
	/// aspect always lives in slot 0.
	/// </summary>
	public const int ASPECTS_LATEST = 0 ;
	public const int ASPECTS_LENGTH = 1 ;
	
	/// <summary>
	/// Process ignores screens narrower or shorter than these pixel sizes and leaves the current
	/// layout as it is.
	/// </summary>
	public const float MINIMAL_WIDTH  = 100.0F ;
	public const float MINIMAL_HEIGHT = 100.0F ;
	public const float MAXIMAL_RATIO  = 1.0F ;
	public const float MINIMAL_RATIO  = 1.0F ;	
	
	#endregion
	
	#region parameter

	/// <summary>
	/// Filled by Prepare; every other public method indexes these arrays, so calling them before
	/// Prepare fails on null.
	/// </summary>
	public AspectUnit[] aspectBuffer ;
	public AspectDescript[] aspectDescripts ;
	public ButtonDescript[] buttonDescripts ;
	public BannerDescript[] bannerDescripts ;
	public LookerDescript[] lookerDescripts ;
	
	#endregion
	
	/// <summary>
	/// Both refer to the first Camera found under the display object passed to Prepare.
	/// </summary>
	protected Camera cameraInterface ;
	protected Transform cameraTransform ;

	/// <summary>
	/// Scratch vectors, overwritten in full before each read; Restart zeroes them.
	/// </summary>
	protected Vector3 cameraPosition = Vector3.zero ;
	protected Vector3 buttonLocation = Vector3.zero ;
	protected Vector3 bannerLocation = Vector3.zero ;

	/// <summary>
	/// Looks the display object up by name three times, so it must exist and hold a Camera in its
	/// children, or the chained calls fail on null.
	/// </summary>
	public void Prepare ( string display )
	{
		cameraTransform = GameObject.Find ( display ).GetComponentInChildren < Camera > ().GetComponent < Transform > () ;
		cameraInterface = GameObject.Find ( display ).GetComponentInChildren < Camera > () ;		
		aspectDescripts = GameObject.Find ( display ).GetComponentsInChildren < AspectDescript > () ;		
		// Unlike the aspect descriptors, which come only from the display's children, the banner,
		// button and looker descriptors are collected from the whole scene.
		bannerDescripts = FindSceneObjectsOfType ( typeof ( BannerDescript ) ) as BannerDescript [] ;
		buttonDescripts = FindSceneObjectsOfType ( typeof ( ButtonDescript ) ) as ButtonDescript [] ;		
		lookerDescripts = FindSceneObjectsOfType ( typeof ( LookerDescript ) ) as LookerDescript [] ;

		// Each aspect descriptor's Prepare runs before the arrays are sorted by ratio below.
		for ( int index = 0 ; index < aspectDescripts.Length ; index ++ )
		{
			aspectDescripts [ index ].Prepare () ;
		}
				
		// Each slot starts as a fresh AspectUnit, so Process and Discard can read the aspect field
		// before any Produce call.
		aspectBuffer = new AspectUnit [ ASPECTS_LENGTH ] ;
		
		for ( int index = 0 ; index < ASPECTS_LENGTH ; index ++ )
		{
			ref AspectUnit refer_ = ref aspectBuffer [ index ] ;
			
			AspectUnit param_ ;
			
			param_ = new AspectUnit () ;
			
			refer_ = param_ ;
		}
		
		// Bubble sort, ascending by ratio. The order matters in Process: its strict less-than test
		// keeps the earlier of two equally close ratios, so on a tie the lower ratio wins. An
		// empty or one-element array skips the loop.
		for ( int index1 = aspectDescripts.Length - 1 ; index1 > 0 ; index1 -- )
		{
			for ( int index2 = 0 ; index2 < index1 ; index2 ++ )
			{
				if ( aspectDescripts [ index2 ].ratio > aspectDescripts [ index2 + 1 ].ratio )
				{
					AspectDescript store = aspectDescripts [ index2 ] ;
					
					aspectDescripts [ index2 ] = aspectDescripts [ index2 + 1 ] ;
					aspectDescripts [ index2 + 1 ] = store ;
				}
			}
		}

		// The banner, button and looker arrays get the same ascending bubble sort on their own
		// integer-like keys, so equal keys keep their found order.
		for ( int index1 = bannerDescripts.Length - 1 ; index1 > 0 ; index1 -- )
		{
			for ( int index2 = 0 ; index2 < index1 ; index2 ++ )
			{
				if ( bannerDescripts [ index2 ].banner > bannerDescripts [ index2 + 1 ].banner )
				{
					BannerDescript store = bannerDescripts [ index2 ] ;
					
					bannerDescripts [ index2 ] = bannerDescripts [ index2 + 1 ] ;
					bannerDescripts [ index2 + 1 ] = store ;
				}
			}
		}

		for ( int index1 = buttonDescripts.Length - 1 ; index1 > 0 ; index1 -- )
		{
			for ( int index2 = 0 ; index2 < index1 ; index2 ++ )
			{
				if ( buttonDescripts [ index2 ].button > buttonDescripts [ index2 + 1 ].button )
				{
					ButtonDescript store = buttonDescripts [ index2 ] ;
					
					buttonDescripts [ index2 ] = buttonDescripts [ index2 + 1 ] ;
					buttonDescripts [ index2 + 1 ] = store ;
				}
			}
		}

		for ( int index1 = lookerDescripts.Length - 1 ; index1 > 0 ; index1 -- )
		{
			for ( int index2 = 0 ; index2 < index1 ; index2 ++ )
			{
				if ( lookerDescripts [ index2 ].looker > lookerDescripts [ index2 + 1 ].looker )
				{
					LookerDescript store = lookerDescripts [ index2 ] ;
					
					lookerDescripts [ index2 ] = lookerDescripts [ index2 + 1 ] ;
					lookerDescripts [ index2 + 1 ] = store ;
				}
			}
		}		
		
		// Tells Unity to skip the GUI layout pass for this component's OnGUI.
		useGUILayout = false ;
	}
	
	/// <summary>
	/// Records an aspect in the latest slot and points the camera so that one world unit equals one
	/// screen pixel. Process calls it between undoing the old scaling and applying the new one, so
	/// every read of the slot's scale must come after this call.
	/// </summary>
	public void Produce ( AspectDescript aspect , bool latest )
	{
		// With ASPECTS_LATEST at 0 this loop runs no iterations, so the single slot is overwritten
		// in place.
		for ( int index = 0 ; ! latest && index < ASPECTS_LATEST ; index ++ )
		{
			ref AspectUnit refer_ = ref aspectBuffer [ index ] ;
			
			refer_ = aspectBuffer [ index + 1 ] ;
		}
		
		// The aspect's width and height are divisors here, so a zero in either makes that axis
		// scale non-finite.
		aspectBuffer [ ASPECTS_LATEST ].aspect = aspect ;
		aspectBuffer [ ASPECTS_LATEST ].width = Screen.width ;
		aspectBuffer [ ASPECTS_LATEST ].height = Screen.height ;
		// scale.x and scale.y map the aspect's design size onto the screen; Process multiplies
		// descriptor regions and centers by them, and Discard and Restart divide by them.
		aspectBuffer [ ASPECTS_LATEST ].scale.x = Screen.width / aspect.width ;
		aspectBuffer [ ASPECTS_LATEST ].scale.y = Screen.height / aspect.height ;
		// scale.z is the screen's own ratio, for example 1920 by 1080 gives about 1.78. The looker
		// code uses it only when it is below 1, that is, on a portrait screen.
		aspectBuffer [ ASPECTS_LATEST ].scale.z = ( float ) Screen.width / ( float ) Screen.height ;
		
		// An orthographic size of half the screen height makes the view exactly Screen.height
		// units tall.
		cameraInterface.orthographicSize = 0.5F * Screen.height ;
		cameraInterface.clearFlags = CameraClearFlags.Nothing ;
		cameraInterface.orthographic = true ;
		
		// Centering the camera on half the screen size puts world (0, 0) at the bottom-left corner
		// of the view, so descriptor regions can be given directly in pixels.
		cameraPosition.x = 0.5F * Screen.width ;
		cameraPosition.y = 0.5F * Screen.height ;
		cameraPosition.z = 0.0F ;		
		
		cameraTransform.position = cameraPosition ;
		
		// Turns the camera component off and straight back on after its settings change.
		cameraInterface.enabled = false ;
		cameraInterface.enabled = true ;
	}

	/// <summary>
	/// Uses the first descriptor whose aspect field equals the given value; if none matches,
	/// nothing changes and the buffer keeps its old aspect.
	/// </summary>
	public void Produce ( AspectType aspect , bool latest )
	{
		for ( int index = 0 ; index < aspectDescripts.Length ; index ++ )
		{
			if ( aspectDescripts [ index ].aspect == aspect )
			{
				Produce ( aspectDescripts [ index ] , latest ) ;
				
				break ;
			}
		}
	}
	
	/// <summary>
	/// Removes the current aspect's layout: matching descriptors are hidden, marked not ready and
	/// divided back to design units. Passing true also clears the buffer so the next Process redoes
	/// the layout. With false the aspect and scale stay recorded, so the descriptors are still
	/// divided by that scale if Discard or Restart runs again.
	/// </summary>
	public void Discard ( bool latest  )
	{
		// With no aspect recorded the descriptors hold unscaled values, so there is nothing to
		// undo.
		if ( aspectBuffer [ ASPECTS_LATEST ].aspect != null )
		{
			for ( int index = 0 ; index < buttonDescripts.Length ; index ++ )
			{
				if ( buttonDescripts [ index ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
				{
					if ( buttonDescripts [ index ].render != null )
					{
						buttonDescripts [ index ].render.enabled = false ;
					}
					
					buttonDescripts [ index ].ready = false ;
					
					// Division mirrors the multiplication in Process. For example, a region.x of
					// 300 recorded with scale.x 1.5 returns to 200.
					buttonDescripts [ index ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					buttonDescripts [ index ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

					// Buttons keep their shape: both sides use the smaller of the two axis scales.
					// With scale 1.5 by 1.2, width and height are both divided by 1.2.
					if ( aspectBuffer [ ASPECTS_LATEST ].scale.x < aspectBuffer [ ASPECTS_LATEST ].scale.y )
					{
						buttonDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
						buttonDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					}
					else
					{
						buttonDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
						buttonDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					}
					
					buttonDescripts [ index ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					buttonDescripts [ index ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					// Position is the point (region.x, region.y, holder) rotated about center by
					// the matrix object's current rotation. Example: center (100, 100, 0), region
					// (150, 100), holder 0 and a 90 degree turn about z give an offset of (50, 0,
					// 0), which becomes (0, 50, 0), so the position is (100, 150, 0).
					if ( buttonDescripts [ index ].matrix != null )
					{						
						buttonLocation.x = buttonDescripts [ index ].region.x - buttonDescripts [ index ].center.x ;
						buttonLocation.y = buttonDescripts [ index ].region.y - buttonDescripts [ index ].center.y ;
						buttonLocation.z = buttonDescripts [ index ].holder - buttonDescripts [ index ].center.z ;
						
						buttonLocation = buttonDescripts [ index ].matrix.rotation * buttonLocation ;
						
						buttonLocation.x = buttonLocation.x + buttonDescripts [ index ].center.x ;
						buttonLocation.y = buttonLocation.y + buttonDescripts [ index ].center.y ;
						buttonLocation.z = buttonLocation.z + buttonDescripts [ index ].center.z ;
												
						buttonDescripts [ index ].matrix.position = buttonLocation ;
						
						// Absolute values keep the local scale positive even when a region has a
						// negative width or height.
						buttonLocation.x = Mathf.Abs ( buttonDescripts [ index ].region.width ) ;
						buttonLocation.y = Mathf.Abs ( buttonDescripts [ index ].region.height ) ;
						buttonLocation.z = 1.0F ;
						
						buttonDescripts [ index ].matrix.localScale = buttonLocation ;
					}
				}
			}
			
			// Banners are undone the same way as buttons, except that width and height each use
			// their own axis scale, so banners stretch rather than keep their shape.
			for ( int index = 0 ; index < bannerDescripts.Length ; index ++ )
			{
				if ( bannerDescripts [ index ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
				{					
					if ( bannerDescripts [ index ].render != null )
					{
						bannerDescripts [ index ].render.enabled = false ;
					}
					
					bannerDescripts [ index ].ready = false ;
					
					bannerDescripts [ index ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

					bannerDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					bannerDescripts [ index ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					if ( bannerDescripts [ index ].matrix != null )
					{
						bannerLocation.x = bannerDescripts [ index ].region.x - bannerDescripts [ index ].center.x ;
						bannerLocation.y = bannerDescripts [ index ].region.y - bannerDescripts [ index ].center.y ;
						bannerLocation.z = bannerDescripts [ index ].holder - bannerDescripts [ index ].center.z ;
						
						bannerLocation = bannerDescripts [ index ].matrix.rotation * bannerLocation ;
						
						bannerLocation.x = bannerLocation.x + bannerDescripts [ index ].center.x ;
						bannerLocation.y = bannerLocation.y + bannerDescripts [ index ].center.y ;
						bannerLocation.z = bannerLocation.z + bannerDescripts [ index ].center.z ;

						bannerDescripts [ index ].matrix.position = bannerLocation ;
						
						// delta is subtracted after the absolute value, so it shrinks the drawn
						// size without changing the stored region.
						bannerLocation.x = Mathf.Abs ( bannerDescripts [ index ].region.width ) - bannerDescripts [ index ].delta.x ;
						bannerLocation.y = Mathf.Abs ( bannerDescripts [ index ].region.height ) - bannerDescripts [ index ].delta.y ;
						bannerLocation.z = 1.0F ;
						
						bannerDescripts [ index ].matrix.localScale = bannerLocation ;						
					}
				}
			}
			
			// Runs for every looker whatever its aspect. It reverses Process's last step: Process
			// stores angle times scale.z minus outer on a portrait screen. Adding outer gives
			// angle times scale.z, dividing by scale.z gives angle, and subtracting outer leaves
			// angle minus outer.
			for ( int index = 0 ; index < lookerDescripts.Length ; index ++ )
			{
				lookerDescripts [ index ].inter += lookerDescripts [ index ].outer ;
				
				// On a landscape or square screen Process did not scale inter, so only the add and
				// subtract run and inter is unchanged.
				if ( aspectBuffer [ ASPECTS_LATEST ].scale.z < 1.0F )
				{
					lookerDescripts [ index ].inter /= aspectBuffer [ ASPECTS_LATEST ].scale.z ;
				}
				
				lookerDescripts [ index ].inter -= lookerDescripts [ index ].outer ;
			}			
		}
		
		// The bound is ASPECTS_LENGTH only when latest is true; with false it is 0 and the slot
		// keeps its aspect, width, height and scale.
		for ( int index = 0 ; index < ( latest ? ASPECTS_LENGTH : 0 ) ; index ++ )
		{
			// Width and height of 0 never equal a real screen size, so the next Process call
			// cannot take its early return. A scale of one keeps later divisions harmless.
			aspectBuffer [ index ].aspect = null ;
			aspectBuffer [ index ].width = 0.0F ;
			aspectBuffer [ index ].height = 0.0F ;
			aspectBuffer [ index ].scale = Vector3.one ;
		}
	}

	/// <summary>
	/// Chooses and applies the aspect closest to the current screen ratio whenever the screen size
	/// differs from the recorded one.
	/// </summary>
	public void Process ( bool pause )
	{
		// The recorded width and height come from Produce, so this returns until the window is
		// resized or the buffer is cleared.
		if ( aspectBuffer [ ASPECTS_LATEST ].width == Screen.width && aspectBuffer [ ASPECTS_LATEST ].height == Screen.height )
		{
			return ;
		}
		
		if ( Screen.width < MINIMAL_WIDTH || Screen.height < MINIMAL_HEIGHT )
		{
			return ;
		}
		
		// The screen ratio is computed in floats, so 1920 by 1080 gives about 1.78 rather than an
		// integer 1.
		float ratio_ = ( float ) Screen.width / ( float ) Screen.height ;
		float delta_ = float.PositiveInfinity ;
		
		// Each descriptor that beats the best distance so far is applied at once, with the
		// previous one undone first. With ratios 1.33 and 1.78 and a screen at 1.6: 1.33 is 0.27
		// away and is applied, then 1.78 is 0.18 away, so 1.33 is undone and 1.78 applied. The
		// last one applied is the closest.
		for ( int index = 0 ; index < aspectDescripts.Length ; index ++ )
		{
			if ( Mathf.Abs ( aspectDescripts [ index ].ratio - ratio_ ) < delta_ )
			{
				delta_ = Mathf.Abs ( aspectDescripts [ index ].ratio - ratio_ ) ;
				
				// The undo runs before Produce because it must divide by the outgoing aspect's
				// scale; once Produce overwrites the slot, that scale is gone.
				if ( aspectBuffer [ ASPECTS_LATEST ].aspect != null )
				{
					for ( int joint = 0 ; joint < buttonDescripts.Length ; joint ++ )
					{
						if ( buttonDescripts [ joint ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
						{
							if ( buttonDescripts [ joint ].render != null )
							{
								buttonDescripts [ joint ].render.enabled = false ;
							}
						
							buttonDescripts [ joint ].ready = false ;
														
							buttonDescripts [ joint ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							buttonDescripts [ joint ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							if ( aspectBuffer [ ASPECTS_LATEST ].scale.x < aspectBuffer [ ASPECTS_LATEST ].scale.y )
							{
								buttonDescripts [ joint ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
								buttonDescripts [ joint ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							}
							else
							{
								buttonDescripts [ joint ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
								buttonDescripts [ joint ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
							}
					
							buttonDescripts [ joint ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							buttonDescripts [ joint ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							// Here localScale is set before position, unlike Discard, but both
							// come from the already divided region, so the order does not change
							// the result.
							if ( buttonDescripts [ joint ].matrix != null )
							{
								buttonLocation.x = Mathf.Abs ( buttonDescripts [ joint ].region.width ) ;
								buttonLocation.y = Mathf.Abs ( buttonDescripts [ joint ].region.height ) ;
								buttonLocation.z = 1.0F ;
								
								buttonDescripts [ joint ].matrix.localScale = buttonLocation ;																
																
								buttonLocation.x = buttonDescripts [ joint ].region.x - buttonDescripts [ joint ].center.x ;
								buttonLocation.y = buttonDescripts [ joint ].region.y - buttonDescripts [ joint ].center.y ;
								buttonLocation.z = buttonDescripts [ joint ].holder - buttonDescripts [ joint ].center.z ;
						
								buttonLocation = buttonDescripts [ joint ].matrix.rotation * buttonLocation ;
						
								buttonLocation.x = buttonLocation.x + buttonDescripts [ joint ].center.x ;
								buttonLocation.y = buttonLocation.y + buttonDescripts [ joint ].center.y ;
								buttonLocation.z = buttonLocation.z + buttonDescripts [ joint ].center.z ;

								buttonDescripts [ joint ].matrix.position = buttonLocation ;
							}
						}
					}

					for ( int joint = 0 ; joint < bannerDescripts.Length ; joint ++ )
					{
						if ( bannerDescripts [ joint ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
						{
							if ( bannerDescripts [ joint ].render != null )
							{
								bannerDescripts [ joint ].render.enabled = false ;
							}
							
							bannerDescripts [ joint ].ready = false ;
														
							bannerDescripts [ joint ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							bannerDescripts [ joint ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
							bannerDescripts [ joint ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							if ( bannerDescripts [ joint ].matrix != null )
							{
								bannerLocation.x = bannerDescripts [ joint ].region.x - bannerDescripts [ joint ].center.x ;
								bannerLocation.y = bannerDescripts [ joint ].region.y - bannerDescripts [ joint ].center.y ;
								bannerLocation.z = bannerDescripts [ joint ].holder - bannerDescripts [ joint ].center.z ;
						
								bannerLocation = bannerDescripts [ joint ].matrix.rotation * bannerLocation ;
						
								bannerLocation.x = bannerLocation.x + bannerDescripts [ joint ].center.x ;
								bannerLocation.y = bannerLocation.y + bannerDescripts [ joint ].center.y ;
								bannerLocation.z = bannerLocation.z + bannerDescripts [ joint ].center.z ;

								bannerDescripts [ joint ].matrix.position = bannerLocation ;
							
								bannerLocation.x = Mathf.Abs ( bannerDescripts [ joint ].region.width ) - bannerDescripts [ joint ].delta.x ;
								bannerLocation.y = Mathf.Abs ( bannerDescripts [ joint ].region.height ) - bannerDescripts [ joint ].delta.y ;
								bannerLocation.z = 1.0F ;
						
								bannerDescripts [ joint ].matrix.localScale = bannerLocation ;
							}
						}
					}
					
					// Same looker reversal as in Discard: inter goes back to angle minus outer
					// before the new aspect is applied.
					for ( int joint = 0 ; joint < lookerDescripts.Length ; joint ++ )
					{
						lookerDescripts [ joint ].inter += lookerDescripts [ joint ].outer ;
						
						if ( aspectBuffer [ ASPECTS_LATEST ].scale.z < 1.0 )
						{
							lookerDescripts [ joint ].inter /= aspectBuffer [ ASPECTS_LATEST ].scale.z ;
						}
				
						lookerDescripts [ joint ].inter -= lookerDescripts [ joint ].outer ;
					}
				}
				
				// false keeps the existing slot rather than shifting; the slot now holds the new
				// aspect, screen size and scale that the code below multiplies by.
				Produce ( aspectDescripts [ index ] , false ) ;

				if ( aspectBuffer [ ASPECTS_LATEST ].aspect != null )
				{
					// Every button is hidden and marked not ready first, so buttons belonging to
					// other aspects stay off and only those matching the new aspect are turned
					// back on below.
					for ( int joint = 0 ; joint < buttonDescripts.Length ; joint ++ )
					{
						if ( buttonDescripts [ joint ].render != null )
						{
							buttonDescripts [ joint ].render.enabled = false ;
						}
						
						buttonDescripts [ joint ].ready = false ;
						
						if ( buttonDescripts [ joint ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
						{
							if ( buttonDescripts [ joint ].render != null )
							{
								buttonDescripts [ joint ].render.enabled = true ;
							}
						
							buttonDescripts [ joint ].ready = true ;
														
							// Multiplying by the new scale moves design units to screen pixels;
							// the undo paths divide by this same scale.
							buttonDescripts [ joint ].region.x *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							buttonDescripts [ joint ].region.y *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							// Same rule as the undo: width and height both use the smaller axis
							// scale, so a button keeps its proportions and fits the tighter axis.
							if ( aspectBuffer [ ASPECTS_LATEST ].scale.x < aspectBuffer [ ASPECTS_LATEST ].scale.y )
							{
								buttonDescripts [ joint ].region.width *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
								buttonDescripts [ joint ].region.height *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							}
							else
							{
								buttonDescripts [ joint ].region.width *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
								buttonDescripts [ joint ].region.height *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
							}
					
							buttonDescripts [ joint ].center.x *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							buttonDescripts [ joint ].center.y *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							if ( buttonDescripts [ joint ].matrix != null )
							{
								buttonLocation.x = buttonDescripts [ joint ].region.x - buttonDescripts [ joint ].center.x ;
								buttonLocation.y = buttonDescripts [ joint ].region.y - buttonDescripts [ joint ].center.y ;
								buttonLocation.z = buttonDescripts [ joint ].holder - buttonDescripts [ joint ].center.z ;
						
								buttonLocation = buttonDescripts [ joint ].matrix.rotation * buttonLocation ;
						
								buttonLocation.x = buttonLocation.x + buttonDescripts [ joint ].center.x ;
								buttonLocation.y = buttonLocation.y + buttonDescripts [ joint ].center.y ;
								buttonLocation.z = buttonLocation.z + buttonDescripts [ joint ].center.z ;

								buttonDescripts [ joint ].matrix.position = buttonLocation ;
							
								buttonLocation.x = Mathf.Abs ( buttonDescripts [ joint ].region.width ) ;
								buttonLocation.y = Mathf.Abs ( buttonDescripts [ joint ].region.height ) ;
								buttonLocation.z = 1.0F ;
						
								buttonDescripts [ joint ].matrix.localScale = buttonLocation ;
							}
						}
					}
				
					// Banners follow the button pattern: all are hidden, then the matching ones
					// are shown and stretched by the separate x and y scales.
					for ( int joint = 0 ; joint < bannerDescripts.Length ; joint ++ )
					{
						if ( bannerDescripts [ joint ].render != null )
						{
							bannerDescripts [ joint ].render.enabled = false ;
						}
						
						bannerDescripts [ joint ].ready = false ;
						
						if ( bannerDescripts [ joint ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
						{
							if ( bannerDescripts [ joint ].render != null )
							{
								bannerDescripts [ joint ].render.enabled = true ;
							}
							
							bannerDescripts [ joint ].ready = true ;
														
							bannerDescripts [ joint ].region.x *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].region.y *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							bannerDescripts [ joint ].region.width *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].region.height *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
							bannerDescripts [ joint ].center.x *= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
							bannerDescripts [ joint ].center.y *= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

							if ( bannerDescripts [ joint ].matrix != null )
							{
								bannerLocation.x = bannerDescripts [ joint ].region.x - bannerDescripts [ joint ].center.x ;
								bannerLocation.y = bannerDescripts [ joint ].region.y - bannerDescripts [ joint ].center.y ;
								bannerLocation.z = bannerDescripts [ joint ].holder - bannerDescripts [ joint ].center.z ;
						
								bannerLocation = bannerDescripts [ joint ].matrix.rotation * bannerLocation ;
						
								bannerLocation.x = bannerLocation.x + bannerDescripts [ joint ].center.x ;
								bannerLocation.y = bannerLocation.y + bannerDescripts [ joint ].center.y ;
								bannerLocation.z = bannerLocation.z + bannerDescripts [ joint ].center.z ;

								bannerDescripts [ joint ].matrix.position = bannerLocation ;
							
								bannerLocation.x = Mathf.Abs ( bannerDescripts [ joint ].region.width ) - bannerDescripts [ joint ].delta.x ;
								bannerLocation.y = Mathf.Abs ( bannerDescripts [ joint ].region.height ) - bannerDescripts [ joint ].delta.y ;
								bannerLocation.z = 1.0F ;
						
								bannerDescripts [ joint ].matrix.localScale = bannerLocation ;
							}
						}
					}
					
					// inter is rebuilt from angle instead of from its current value. On a portrait
					// screen with scale.z 0.5, angle 60 and outer 10, inter becomes 60 × 0.5 − 10
					// = 20; on a landscape screen it becomes 60 − 10 = 50.
					for ( int joint = 0 ; joint < lookerDescripts.Length ; joint ++ )
					{
						lookerDescripts [ joint ].inter = lookerDescripts [ joint ].angle ;
				
						if ( aspectBuffer [ ASPECTS_LATEST ].scale.z < 1.0 )
						{
							lookerDescripts [ joint ].inter *= aspectBuffer [ ASPECTS_LATEST ].scale.z ;
						}
				
						lookerDescripts [ joint ].inter -= lookerDescripts [ joint ].outer ;
					}
				}
			}			
		}
	}

	/// <summary>
	/// Does the same undo as Discard but always clears the buffer, so the next Process call lays
	/// everything out again from design units.
	/// </summary>
	public void Restart ()
	{
		cameraPosition = Vector3.zero ;
		buttonLocation = Vector3.zero ;
		bannerLocation = Vector3.zero ;
		
		// The scratch vectors are zeroed before this point; the undo below overwrites them in
		// full, so the zeroing does not affect the values it computes.
		if ( aspectBuffer [ ASPECTS_LATEST ].aspect != null )
		{
			for ( int index = 0 ; index < buttonDescripts.Length ; index ++ )
			{
				if ( buttonDescripts [ index ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
				{
					if ( buttonDescripts [ index ].render != null )
					{
						buttonDescripts [ index ].render.enabled = false ;
					}
					
					buttonDescripts [ index ].ready = false ;
					
					buttonDescripts [ index ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					buttonDescripts [ index ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

					if ( aspectBuffer [ ASPECTS_LATEST ].scale.x < aspectBuffer [ ASPECTS_LATEST ].scale.y )
					{
						buttonDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
						buttonDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					}
					else
					{
						buttonDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
						buttonDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					}
					
					buttonDescripts [ index ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					buttonDescripts [ index ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					if ( buttonDescripts [ index ].matrix != null )
					{						
						buttonLocation.x = buttonDescripts [ index ].region.x - buttonDescripts [ index ].center.x ;
						buttonLocation.y = buttonDescripts [ index ].region.y - buttonDescripts [ index ].center.y ;
						buttonLocation.z = buttonDescripts [ index ].holder - buttonDescripts [ index ].center.z ;
						
						buttonLocation = buttonDescripts [ index ].matrix.rotation * buttonLocation ;
						
						buttonLocation.x = buttonLocation.x + buttonDescripts [ index ].center.x ;
						buttonLocation.y = buttonLocation.y + buttonDescripts [ index ].center.y ;
						buttonLocation.z = buttonLocation.z + buttonDescripts [ index ].center.z ;
												
						buttonDescripts [ index ].matrix.position = buttonLocation ;
						
						buttonLocation.x = Mathf.Abs ( buttonDescripts [ index ].region.width ) ;
						buttonLocation.y = Mathf.Abs ( buttonDescripts [ index ].region.height ) ;
						buttonLocation.z = 1.0F ;
						
						buttonDescripts [ index ].matrix.localScale = buttonLocation ;
					}
				}
			}
			
			for ( int index = 0 ; index < bannerDescripts.Length ; index ++ )
			{
				if ( bannerDescripts [ index ].aspect == aspectBuffer [ ASPECTS_LATEST ].aspect.aspect )
				{					
					if ( bannerDescripts [ index ].render != null )
					{
						bannerDescripts [ index ].render.enabled = false ;
					}
					
					bannerDescripts [ index ].ready = false ;
					
					bannerDescripts [ index ].region.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].region.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;

					bannerDescripts [ index ].region.width /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].region.height /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					bannerDescripts [ index ].center.x /= aspectBuffer [ ASPECTS_LATEST ].scale.x ;
					bannerDescripts [ index ].center.y /= aspectBuffer [ ASPECTS_LATEST ].scale.y ;
					
					if ( bannerDescripts [ index ].matrix != null )
					{
						bannerLocation.x = bannerDescripts [ index ].region.x - bannerDescripts [ index ].center.x ;
						bannerLocation.y = bannerDescripts [ index ].region.y - bannerDescripts [ index ].center.y ;
						bannerLocation.z = bannerDescripts [ index ].holder - bannerDescripts [ index ].center.z ;
						
						bannerLocation = bannerDescripts [ index ].matrix.rotation * bannerLocation ;
						
						bannerLocation.x = bannerLocation.x + bannerDescripts [ index ].center.x ;
						bannerLocation.y = bannerLocation.y + bannerDescripts [ index ].center.y ;
						bannerLocation.z = bannerLocation.z + bannerDescripts [ index ].center.z ;

						bannerDescripts [ index ].matrix.position = bannerLocation ;
						
						bannerLocation.x = Mathf.Abs ( bannerDescripts [ index ].region.width ) - bannerDescripts [ index ].delta.x ;
						bannerLocation.y = Mathf.Abs ( bannerDescripts [ index ].region.height ) - bannerDescripts [ index ].delta.y ;
						bannerLocation.z = 1.0F ;
						
						bannerDescripts [ index ].matrix.localScale = bannerLocation ;						
					}
				}
			}
			
			for ( int index = 0 ; index < lookerDescripts.Length ; index ++ )
			{
				lookerDescripts [ index ].inter += lookerDescripts [ index ].outer ;
				
				if ( aspectBuffer [ ASPECTS_LATEST ].scale.z < 1.0F )
				{
					lookerDescripts [ index ].inter /= aspectBuffer [ ASPECTS_LATEST ].scale.z ;
				}
				
				lookerDescripts [ index ].inter -= lookerDescripts [ index ].outer ;
			}			
		}
		
		// Unlike Discard, this clear does not depend on an argument, so every slot is reset
		// whether or not an aspect was recorded.
		for ( int index = 0 ; index < ASPECTS_LENGTH ; index ++ )
		{
			aspectBuffer [ index ].aspect = null ;
			aspectBuffer [ index ].width = 0.0F ;
			aspectBuffer [ index ].height = 0.0F ;
			aspectBuffer [ index ].scale = Vector3.one ;
		}
	}
	
	public void Suspend ()
	{

	}

	public void Restore ()
	{

	}
	
	public void Setting ()
	{	
		
	}
}
