/*
 * Runs the menu's per-frame logic and drawing. Process is the update step: it plays the staged
 * intro animation and idle wobble of the home page, applies drag and fling scrolling to the extras
 * list and the profile window, and turns horizontal swipes into page changes on the main and
 * player menus. GUIProcess then draws the current page and any modal window under a scaled GUI
 * matrix, reading flags such as buttonShow that Process set this frame. ScreenChange stores a new
 * scale, reloads the textures for the current page and restarts the intro animation. The Get/Set
 * pairs copy options and progress between these fields and EngineSetting and MenuCurator.
 */
using UnityEngine;

public partial class MenuInterface : MonoBehaviour
{
  /// <summary>
  /// Members count up from 0 in declaration order. HOME_MAX is pinned at 255 instead of following
  /// the last member, as are the other *_MAX values below, except EXTRAS_MAX, which simply follows
  /// BACKGROUND and so equals 1.
  /// </summary>
  public enum ImageIndex
  {
    BACKGROUND = 0,
    HOME_UNI, HOME_AUNI, HOME_BUTTON_PLAY, HOME_BUTTON_OPTIONS, HOME_BUTTON_EXTRAS, HOME_BUTTON_MUTE, HOME_BUTTON_NEXT, HOME_BUTTON_STORE, HOME_BANNER_UNI_CROSS, HOME_MAX = 255
  };

  public enum ExtrasIndex
  {
    BACKGROUND = 0,
    EXTRAS_MAX
  };

  public enum MWIndex
  {
    GROUP = 0,
    BACKGROUND, BUTTON_CLOSE, BUTTON_TOURNAMENT, BUTTON_TRAINING,
    BUTTON_ARENA1, BUTTON_ARENA2, BUTTON_ARENA3, BUTTON_ARENA4, BUTTON_ARENA5, BUTTON_ARENA6,
    MW_NEW_CONTINUE, MW_NEW_YES, MW_NEW_OK, MW_NEW_NO,
    MW_CLOSE_YES, MW_CLOSE_NO,
    MW_GAME_LEVEL_1, MW_GAME_LEVEL_2, MW_GAME_LEVEL_3, MW_GAME_LEVEL_4, MW_GAME_LEVEL_5,
    MW_PROFILE_ICONS_BIG, MW_PROFILE_ICONS, MW_PROFILE_BTN_RESET, MW_PROFILE_ICON_ALL,
    MW_PROFILE_RESET_GROUP, MW_PROFILE_RESET_BACKGROUND, MW_PROFILE_RESET_YES, MW_PROFILE_RESET_NO,
    MW_STORE_GROUP, MW_STORE_BACKGROUND, MW_STORE_POWERS, MW_STORE_YES, MW_STORE_NO,
    MW_CONNECT_NO_GROUP, MW_CONNECT_NO_BACKGROUND, MW_CONNECT_NO_YES, MW_CONNECT_NO_NO,
    MW_AUTH_STORE_GROUP, MW_AUTH_STORE_BACKGROUND, MW_AUTH_STORE_YES, MW_AUTH_STORE_NO,
    MW_TRT_OR_TUT_GROUP, MW_TRT_OR_TUT_BACKGROUND, MW_TRT_OR_TUT_BUTTON_CLOSE, MW_TRT_OR_TUT_TUTORIAL, MW_TRT_OR_TUT_TRAINING,
    MODALWINDOW_MAX = 255
  };

  /// <summary>
  /// The three real pages are 0, 1 and 2. Process, GUIProcess and ScreenChange each switch on this
  /// value and do nothing for any other value.
  /// </summary>
  public enum MenuPage
  {
    MAIN_MENU = 0, PLAYER_MENU, LOADING_MENU_PAGE,
    PAGE_MAX = 255
  };

  public enum CommonPictures
  {
    COMMON_BUTTON_NEXT = 0,
    COMMON_MAX = 255
  };

  /// <summary>
  /// Called once per frame before drawing. Its three switches run in a fixed order: the main-menu
  /// subpage (home or extras), then the modal window, then the page. Extras and profile touch
  /// handling must come before the page swipe code because they set scrollHomeBlock, which that
  /// code checks in the same frame.
  /// </summary>
  public void Process()
  {
    // Cleared every frame. It is set true again only by a touch beginning inside the extras list
    // or profile window, or by a Moved frame of a drag already active there, so the block lasts
    // only while that touch keeps being handled.
    scrollHomeBlock = false;

    switch (currMainMenuPage)
    {
      case MainMenu.HOME_MENU:
        // Intro sequence. Each element's factor runs from 0 toward 1, and the next element starts
        // once its predecessor passes a threshold, so the elements enter in a staggered cascade.
        // All rates are multiplied by properDeltaTime, so timings are in seconds.
        if (animHomeComplete == false)
        {
          // Nothing moves until a full second has accumulated here. animDeltaTime is not reset by
          // ScreenChange, so once that first second has passed, a restarted intro begins
          // immediately.
          animDeltaTime += menuControl.properDeltaTime;

          if ((animDeltaTime >= 1f) && (animHomeUniFactor < 1f))
          {
            // The rect is computed from the factor before the factor is advanced, so each frame
            // draws the previous frame's progress. The offset is 1024*(1 - f^0.3): at f=0 the
            // image sits a full 1024 units right of its place, and at f=0.5 it sits about 192
            // units right (0.5^0.3 ≈ 0.81). The 0.3 power makes the image decelerate as it
            // arrives.
            animHomeUniRect = homeUnicRect;
            animHomeUniRect.x = homeUnicRect.x + 1024f - 1024f * Mathf.Pow(animHomeUniFactor, 0.3f);

            // At 3.5 per second the slide takes about 0.29 s. The clamp and snap below make it end
            // exactly on homeUnicRect.
            animHomeUniFactor += 3.5f * menuControl.properDeltaTime;
            if (animHomeUniFactor > 1f)
            {
              animHomeUniFactor = 1f;
              animHomeUniRect = homeUnicRect;
            }
          }

          // Starts when the first slide is half done and comes in from the left, offset by its own
          // width times (1 - f^0.3). The < 0.99 guard stops updates once the slide is nearly done,
          // and the clamp handles a large time step that overshoots 1.
          if ((animHomeUniFactor >= 0.5f) && (animHomeAuniFactor < 0.99f))
          {
            animHomeAuniFactor += 3.5f * menuControl.properDeltaTime;
            animHomeAuniRect = homeAunicRect;
            animHomeAuniRect.x = homeAunicRect.x - (homeAunicRect.width - homeAunicRect.width * Mathf.Pow(animHomeAuniFactor, 0.3f));
            if (animHomeAuniFactor > 1f)
            {
              animHomeAuniFactor = 1f;
              animHomeAuniRect = homeAunicRect;
            }
          }

          // Grows from its centre: width and height scale by f^0.3, and x/y shift by half the size
          // still missing. Example: a width of 200 at f=0.5 gives 200*0.81 ≈ 162, so x moves right
          // by (200-162)/2 ≈ 19. At 1.5 per second the growth takes about 0.67 s.
          if ((animHomeAuniFactor >= 0.5f) && (animHomeButtonPlayFactor < 0.99f))
          {
            animHomeButtonPlayFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonPlayRect.width = homeButtonPlayRect.width * Mathf.Pow(animHomeButtonPlayFactor, 0.3f);
            animHomeButtonPlayRect.height = homeButtonPlayRect.height * Mathf.Pow(animHomeButtonPlayFactor, 0.3f);
            animHomeButtonPlayRect.x = ((homeButtonPlayRect.width - animHomeButtonPlayRect.width) * 0.5f) + homeButtonPlayRect.x;
            animHomeButtonPlayRect.y = ((homeButtonPlayRect.height - animHomeButtonPlayRect.height) * 0.5f) + homeButtonPlayRect.y;
            if (animHomeButtonPlayFactor > 1f)
            {
              animHomeButtonPlayFactor = 1f;
              animHomeButtonPlayRect = homeButtonPlayRect;
            }
          }

          // Options, and then extras, start once the previous button is one fifth grown, so the
          // three buttons overlap in time.
          if ((animHomeButtonPlayFactor >= 0.2f) && (animHomeButtonOptionsFactor < 0.99f))
          {
            animHomeButtonOptionsFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonOptionsRect.width = homeButtonOptionsRect.width * Mathf.Pow(animHomeButtonOptionsFactor, 0.3f);
            animHomeButtonOptionsRect.height = homeButtonOptionsRect.height * Mathf.Pow(animHomeButtonOptionsFactor, 0.3f);
            animHomeButtonOptionsRect.x = ((homeButtonOptionsRect.width - animHomeButtonOptionsRect.width) * 0.5f) + homeButtonOptionsRect.x;
            animHomeButtonOptionsRect.y = ((homeButtonOptionsRect.height - animHomeButtonOptionsRect.height) * 0.5f) + homeButtonOptionsRect.y;
            if (animHomeButtonOptionsFactor > 1f)
            {
              animHomeButtonOptionsFactor = 1f;
              animHomeButtonOptionsRect = homeButtonOptionsRect;
            }
          }

          if ((animHomeButtonOptionsFactor >= 0.2f) && (animHomeButtonExtrasFactor < 0.99f))
          {
            animHomeButtonExtrasFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonExtrasRect.width = homeButtonExtrasRect.width * Mathf.Pow(animHomeButtonExtrasFactor, 0.3f);
            animHomeButtonExtrasRect.height = homeButtonExtrasRect.height * Mathf.Pow(animHomeButtonExtrasFactor, 0.3f);
            animHomeButtonExtrasRect.x = ((homeButtonExtrasRect.width - animHomeButtonExtrasRect.width) * 0.5f) + homeButtonExtrasRect.x;
            animHomeButtonExtrasRect.y = ((homeButtonExtrasRect.height - animHomeButtonExtrasRect.height) * 0.5f) + homeButtonExtrasRect.y;
            if (animHomeButtonExtrasFactor > 1f)
            {
              animHomeButtonExtrasFactor = 1f;
              animHomeButtonExtrasRect = homeButtonExtrasRect;
            }
          }

          // Uses exponent 0.4 instead of 0.3, which eases out less sharply. It waits for the
          // extras button to be half grown.
          if ((animHomeButtonExtrasFactor >= 0.5f) && (animHomeButtonMuteFactor < 0.99f))
          {
            animHomeButtonMuteFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonMuteRect.width = homeButtonMuteRect.width * Mathf.Pow(animHomeButtonMuteFactor, 0.4f);
            animHomeButtonMuteRect.height = homeButtonMuteRect.height * Mathf.Pow(animHomeButtonMuteFactor, 0.4f);
            animHomeButtonMuteRect.x = ((homeButtonMuteRect.width - animHomeButtonMuteRect.width) * 0.5f) + homeButtonMuteRect.x;
            animHomeButtonMuteRect.y = ((homeButtonMuteRect.height - animHomeButtonMuteRect.height) * 0.5f) + homeButtonMuteRect.y;
            if (animHomeButtonMuteFactor > 1f)
            {
              animHomeButtonMuteFactor = 1f;
              animHomeButtonMuteRect = homeButtonMuteRect;
            }
          }

          // Slides in from the right like the first image, but with no clamp or snap. The rect is
          // computed after the increment, so the final x comes from a factor that is at least 0.99
          // and may exceed 1. This factor is not zeroed on completion and carries over as the
          // store button's idle wobble phase.
          if ((animHomeButtonPlayFactor >= 0.5f) && (animHomeButtonStoreFactor < 0.99f))
          {
            animHomeButtonStoreFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonStoreRect = homeButtonStoreRect;
            animHomeButtonStoreRect.x = 1024f - 1024f * Mathf.Pow(animHomeButtonStoreFactor, 0.4f) + homeButtonStoreRect.x;
          }
          // The banner grows from its centre at 2 per second, starting at the same moment as the
          // options button.
          if ((animHomeButtonPlayFactor >= 0.2f) && (animHomeBannerUniCrossFactor < 0.99f))
          {
            animHomeBannerUniCrossFactor += 2f * menuControl.properDeltaTime;
            animHomeBannerUniCrossRect.width = homeBannerUniCrossRect.width * Mathf.Pow(animHomeBannerUniCrossFactor, 0.4f);
            animHomeBannerUniCrossRect.height = homeBannerUniCrossRect.height * Mathf.Pow(animHomeBannerUniCrossFactor, 0.4f);
            animHomeBannerUniCrossRect.x = ((homeBannerUniCrossRect.width - animHomeBannerUniCrossRect.width) * 0.5f) + homeBannerUniCrossRect.x;
            animHomeBannerUniCrossRect.y = ((homeBannerUniCrossRect.height - animHomeBannerUniCrossRect.height) * 0.5f) + homeBannerUniCrossRect.y;
            if (animHomeBannerUniCrossFactor > 1f)
            {
              animHomeBannerUniCrossFactor = 1f;
              animHomeBannerUniCrossRect = homeBannerUniCrossRect;
            }
          }

          // Slides in from the left by 1024*(1 - f^0.4). Like the store button, it is neither
          // clamped nor snapped.
          if ((animHomeButtonPlayFactor >= 0.5f) && (animHomeButtonNextFactor < 0.99f))
          {
            animHomeButtonNextFactor += 1.5f * menuControl.properDeltaTime;
            animHomeButtonNextRect = homeButtonNextRect;
            animHomeButtonNextRect.x = homeButtonNextRect.x - (1024f - 1024f * Mathf.Pow(animHomeButtonNextFactor, 0.4f));
          }
          else
          {
            // Completion is decided by this factor alone. The mute button starts later in the
            // cascade and may still be growing at this point, so it and the banner are snapped to
            // their final rects here.
            if (animHomeButtonNextFactor >= 0.99f)
            {
              animHomeBannerUniCrossRect = homeBannerUniCrossRect;
              animHomeButtonMuteRect = homeButtonMuteRect;
              animHomeComplete = true;
              
              // Factors are zeroed so that Next's factor can serve as the idle wobble phase. The
              // store and banner factors keep their values, and Process does not touch the other
              // factors again until ScreenChange restarts the intro.
              animHomeUniFactor = animHomeAuniFactor = animHomeButtonPlayFactor = animHomeButtonOptionsFactor = animHomeButtonExtrasFactor = animHomeButtonMuteFactor = animHomeButtonNextFactor = 0f;
            }
          }
        }
        else
        {
          // Idle wobble. Multiplying by 2 does not change the sign, so this only tests which half
          // of the sine wave the phase is in. The phase advances at 4.25 per second while the sine
          // is negative and 5.25 while it is positive, so the two halves of each swing take
          // different times.
          if (Mathf.Sin(animHomeButtonNextFactor) * 2f < 0f)
          {
            animHomeButtonNextFactor += 4.25f * menuControl.properDeltaTime;
          }
          else
          {
            animHomeButtonNextFactor += 5.25f * menuControl.properDeltaTime;
          }
          
          animHomeButtonNextRect.y = homeButtonNextRect.y;
          // x = base - 10*sin - 10 stays between base-20 and base, so the button only ever moves
          // left of commonButtonNextRect.x. The base is that rect, not homeButtonNextRect.
          animHomeButtonNextRect.x = commonButtonNextRect.x - Mathf.Sin(animHomeButtonNextFactor) * 10f - 10f;
          // 12.5 is just under two full periods (4π ≈ 12.57), so wrapping to 0 keeps the phase
          // nearly continuous.
          if (animHomeButtonNextFactor > 12.5f)
          {
            animHomeButtonNextFactor = 0f;
          }
          
          if (Mathf.Sin(animHomeButtonStoreFactor) * 2f < 0f)
          {
            animHomeButtonStoreFactor += 4.25f * menuControl.properDeltaTime;
          }
          else
          {
            animHomeButtonStoreFactor += 5.25f * menuControl.properDeltaTime;
          }
          // The sine's sign is flipped compared with the Next button, giving home x + 10*sin - 10.
          // The range is still home x - 20 to home x, but the motion is mirrored.
          animHomeButtonStoreRect.x = homeButtonStoreRect.x - Mathf.Sin(animHomeButtonStoreFactor) * -10f - 10f;
          if (animHomeButtonStoreFactor > 12.5f)
          {
            animHomeButtonStoreFactor = 0f;
          }
        }
        break;

      // Extras list: vertical drag, with an inertial fling after release. nextScrollExtrasPosition
      // holds the fling velocity in units per second, and startSwipeExtrasPosition is -1 whenever
      // no drag is active.
      case MainMenu.EXTRAS_MENU:
        if (nextScrollExtrasPosition != 0f)
        {
          // Mathf.Floor rounds toward negative infinity. A small negative velocity therefore still
          // moves 1.2 units a frame, while a small positive one can round to zero. Example: a
          // velocity of 500 at dt 0.016 gives Floor(8) = 8, so y grows by 9.6.
          currScrollExtrasPosition.y += 1.2f * Mathf.Floor(menuControl.properDeltaTime * nextScrollExtrasPosition);
          // The velocity shrinks by a factor of (1 - dt) each frame, which is roughly exponential
          // decay with a one-second time constant.
          nextScrollExtrasPosition -= menuControl.properDeltaTime * nextScrollExtrasPosition;
          // Reaching either end stops the fling, but y is not clamped, so the last step can leave
          // it past 0 or past the text height.
          if (currScrollExtrasPosition.y <= 0f)
          {
            nextScrollExtrasPosition = 0f;
          }
          if (currScrollExtrasPosition.y >= extrasTextRect.height)
          {
            nextScrollExtrasPosition = 0f;
          }
          // Below 10 units per second the fling is treated as finished.
          if (Mathf.Abs(nextScrollExtrasPosition) < 10f)
          {
            nextScrollExtrasPosition = 0f;
          }
        }
        // Only the first touch is used. Its screen position is divided by the GUI scale and its y
        // is flipped, because touch coordinates start at the bottom left while GUI rects start at
        // the top left.
        if (Input.touchCount > 0)
        {
          touchPosition.x = Input.touches[0].position.x / currScaleFactor.x;
          touchPosition.y = (Screen.height - Input.touches[0].position.y) / currScaleFactor.y;

          if (Input.touches[0].phase == TouchPhase.Began)
          {
            // A drag is armed only if it begins inside the list region. Arming also cancels any
            // running fling and blocks the page swipe for this frame.
            if (extrasRegionRect.Contains(touchPosition) == true)
            {
              scrollHomeBlock = true;
              startSwipeExtrasPosition = touchPosition.y;
              deltaSwipeExtrasPosition = 0f;
              nextScrollExtrasPosition = 0f;
            }
          }

          if (Input.touches[0].phase == TouchPhase.Moved)
          {
            if (startSwipeExtrasPosition != -1f)
            {
              scrollHomeBlock = true;
              // Per-frame finger movement. Subtracting it makes the content follow the finger.
              deltaSwipeExtrasPosition = touchPosition.y - startSwipeExtrasPosition;

              currScrollExtrasPosition.y -= deltaSwipeExtrasPosition;
              // Converted to units per second so it can seed the fling when the finger lifts.
              deltaSwipeExtrasPosition /= menuControl.properDeltaTime;

              startSwipeExtrasPosition = touchPosition.y;
            }
          }

          if (Input.touches[0].phase == TouchPhase.Ended)
          {
            if (startSwipeExtrasPosition != -1f)
            {
              // The fling velocity is a quarter of the last frame's drag speed, with its sign set
              // to keep moving in the drag direction. Example: a drag of -8 units in a 0.016 s
              // frame gives -500 per second and a fling of +125, the same direction that drag
              // moved y.
              nextScrollExtrasPosition -= 0.25f * deltaSwipeExtrasPosition;
              startSwipeExtrasPosition = -1f;
            }
          }
        }
        break;
    }

    switch (currModalWindow)
    {
      // Same drag-and-fling scheme as the extras list. Here the drag is armed by touches inside
      // the modal window and bounded by the profile text height, and touchPosition is shared with
      // the extras code.
      case ModalWindow.PROFILE:
        {
          if (nextScrollProfilePosition != 0f)
          {
            currScrollProfilePosition.y += 1.2f * Mathf.Floor(menuControl.properDeltaTime * nextScrollProfilePosition);
            nextScrollProfilePosition -= menuControl.properDeltaTime * nextScrollProfilePosition;
            if (currScrollProfilePosition.y <= 0f)
            {
              nextScrollProfilePosition = 0f;
            }
            if (currScrollProfilePosition.y >= modalWindowProfileTextRect.height)
            {
              nextScrollProfilePosition = 0f;
            }
            if (Mathf.Abs(nextScrollProfilePosition) < 10f)
            {
              nextScrollProfilePosition = 0f;
            }
          }
          if (Input.touchCount > 0)
          {
            touchPosition.x = Input.touches[0].position.x / currScaleFactor.x;
            touchPosition.y = (Screen.height - Input.touches[0].position.y) / currScaleFactor.y;

            if (Input.touches[0].phase == TouchPhase.Began)
            {
              if (modalWindowGroupRect.Contains(touchPosition) == true)
              {
                scrollHomeBlock = true;
                startSwipeProfilePosition = touchPosition.y;
                deltaSwipeProfilePosition = 0f;
                nextScrollProfilePosition = 0f;
              }
            }

            if (Input.touches[0].phase == TouchPhase.Moved)
            {
              if (startSwipeProfilePosition != -1f)
              {
                scrollHomeBlock = true;
                deltaSwipeProfilePosition = touchPosition.y - startSwipeProfilePosition;

                currScrollProfilePosition.y -= deltaSwipeProfilePosition;
                deltaSwipeProfilePosition /= menuControl.properDeltaTime;

                startSwipeProfilePosition = touchPosition.y;
              }
            }

            if (Input.touches[0].phase == TouchPhase.Ended)
            {
              if (startSwipeProfilePosition != -1f)
              {
                nextScrollProfilePosition -= 0.25f * deltaSwipeProfilePosition;
                startSwipeProfilePosition = -1f;
              }
            }
          }
        }
        break;
    }

    switch (currPage)
    {
      // Horizontal paging over four pages, each 1024 units wide. nextScrollPosition is the target
      // page index, currScrollPosition.x is the drawn offset, and currMainMenuIndex is the page it
      // last settled on. startSwipePosition is -1 when no swipe is active.
      case MenuPage.MAIN_MENU:
        {
          // Buttons are live by default. The swipe code below can switch them off for this frame,
          // so the pages draw inert boxes instead.
          buttonShow = true;
          // The snap animation toward the target page runs only while no finger is dragging.
          if ((currScrollPosition.x != Mathf.Floor(nextScrollPosition * 1024f)) && (startSwipePosition == -1f))
          {
            // Speed is 11 times the remaining distance, with a minimum magnitude of 182 so the
            // last few units are still covered. Example at dt 0.016: with 1024 to go, the step is
            // Floor(1.5*0.016*11264) = 270; with 10 to go, the speed is raised to 182 and the step
            // is 4.
            float mnTemp = 11f * (nextScrollPosition * 1024f - currScrollPosition.x);
            if (Mathf.Abs(mnTemp) < 182f)
            {
              mnTemp = 182f * Mathf.Sign(mnTemp);
            }
            
            currScrollPosition.x += Mathf.Floor(1.5f * menuControl.properDeltaTime * mnTemp);
            // Arriving at or passing the target in the direction of travel snaps x exactly onto
            // the page, and only then updates the settled index. A new swipe needs x to equal the
            // target, so it can start only after this.
            if ((currScrollPosition.x >= Mathf.Floor(nextScrollPosition * 1024f)) && (mnTemp >= 0f))
            {
              currScrollPosition.x = Mathf.Floor(nextScrollPosition * 1024f);
              currMainMenuIndex = Mathf.FloorToInt(nextScrollPosition);
            }
            else if ((currScrollPosition.x <= Mathf.Floor(nextScrollPosition * 1024f)) && (mnTemp <= 0f))
            {
              currScrollPosition.x = Mathf.Floor(nextScrollPosition * 1024f);
              currMainMenuIndex = Mathf.FloorToInt(nextScrollPosition);
            }
          }
          if (Input.touchCount > 0)
          {
            if (currModalWindow == ModalWindow.NONE)
            {
              if ((scrollHomeBlock == false))
              {
                // A swipe can start only when resting exactly on the target page with no swipe
                // active, and only while no modal window is open and no extras or profile drag
                // holds the block.
                if ((currScrollPosition.x == Mathf.Floor(nextScrollPosition * 1024f)) && (Input.touches[0].phase == TouchPhase.Began) && (startSwipePosition == -1f))
                {
                  startSwipePosition = Input.touches[0].position.x;
                  deltaSwipePosition = 0f;
                }
                if (Input.touches[0].phase == TouchPhase.Moved)
                {
                  if (startSwipePosition != -1f)
                  {
                    // Accumulates the finger's travel with inverted sign: moving the finger left
                    // makes the delta positive and scrolls toward higher pages. The reference
                    // point is reset after each Moved frame, so only new movement is added.
                    deltaSwipePosition -= Input.touches[0].position.x - startSwipePosition;
                    // Dead zone of 2% of the screen width (about 38 pixels on a 1920-wide screen)
                    // before the page follows the finger.
                    if (Mathf.Abs(deltaSwipePosition) >= 0.02f * Screen.width)
                    {
                      // Past 10 pixels of drag, the buttons are drawn as inert boxes so that
                      // lifting the finger does not click one.
                      if (Mathf.Abs(deltaSwipePosition) > 10f)
                      {
                        buttonShow = false;
                      }
                      // The drag is in screen pixels, so it is divided by the GUI scale before
                      // being added to the settled page's offset. The result is then clamped
                      // between the first and last page (0 to 3072).
                      currScrollPosition.x = Mathf.Floor((currMainMenuIndex * 1024f) + deltaSwipePosition / currScaleFactor.x);

                      if (currScrollPosition.x < 0f)
                      {
                        currScrollPosition.x = 0f;
                      }
                      if (currScrollPosition.x > Mathf.Floor(3072f))
                      {
                        currScrollPosition.x = Mathf.Floor(3072f);
                      }
                    }
                    startSwipePosition = Input.touches[0].position.x;
                  }
                }
              }
            }
            // Checked outside the modal and block checks, so a swipe already in progress always
            // completes.
            if (Input.touches[0].phase == TouchPhase.Ended)
            {
              if (startSwipePosition != -1f)
              {
                // A swipe of at least 10% of the screen width moves one page in its direction,
                // limited to pages 0 to 3, and the page enum is the index cast directly. A shorter
                // swipe leaves the target unchanged, so the snap code returns to the current page.
                if (Mathf.Abs(deltaSwipePosition) >= 0.1f * Screen.width)
                {
                  if ((deltaSwipePosition >= 0f) && (currMainMenuIndex < 3))
                  {
                    nextScrollPosition = currMainMenuIndex + 1;
                    currMainMenuPage = (MainMenu)(currMainMenuIndex + 1);
                  }
                  if ((deltaSwipePosition < 0f) && (currMainMenuIndex > 0))
                  {
                    nextScrollPosition = currMainMenuIndex - 1;
                    currMainMenuPage = (MainMenu)(currMainMenuIndex - 1);
                  }
                }
                startSwipePosition = -1f;
              }
            }
          }
          else
          {
            // With no touches at all, a swipe still marked active is finished the same way. This
            // covers a touch that vanished without an Ended phase being seen.
            if (startSwipePosition != -1f)
            {
              if (Mathf.Abs(deltaSwipePosition) >= 0.1f * Screen.width)
              {
                if ((deltaSwipePosition >= 0f) && (currMainMenuIndex < 3))
                {
                  nextScrollPosition = currMainMenuIndex + 1;
                  currMainMenuPage = (MainMenu)(currMainMenuIndex + 1);
                }
                if ((deltaSwipePosition < 0f) && (currMainMenuIndex > 0))
                {
                  nextScrollPosition = currMainMenuIndex - 1;
                  currMainMenuPage = (MainMenu)(currMainMenuIndex - 1);
                }
              }
              startSwipePosition = -1f;
            }
          }
        }
        break;

      // Same paging scheme as the main menu, but over three pages (0 to 2048). It shares
      // startSwipePosition and deltaSwipePosition with the main menu.
      case MenuPage.PLAYER_MENU:
        {
          buttonShow = true;
          if ((currScrollPlayerPosition.x != Mathf.Floor(nextScrollPlayerPosition * 1024f)) && (startSwipePosition == -1f))
          {
            float mnTemp = 11 * (nextScrollPlayerPosition * 1024f - currScrollPlayerPosition.x);
            if (Mathf.Abs(mnTemp) < 182f)
            {
              mnTemp = 182f * Mathf.Sign(mnTemp);
            }
            currScrollPlayerPosition.x += Mathf.Floor(1.5f * menuControl.properDeltaTime * mnTemp);
            if ((currScrollPlayerPosition.x >= Mathf.Floor(nextScrollPlayerPosition * 1024f)) && (mnTemp >= 0f))
            {
              currScrollPlayerPosition.x = Mathf.Floor(nextScrollPlayerPosition * 1024f);
              currPlayerMenuIndex = Mathf.FloorToInt(nextScrollPlayerPosition);
            }
            else if ((currScrollPlayerPosition.x <= Mathf.Floor(nextScrollPlayerPosition * 1024f)) && (mnTemp <= 0f))
            {
              currScrollPlayerPosition.x = Mathf.Floor(nextScrollPlayerPosition * 1024f);
              currPlayerMenuIndex = Mathf.FloorToInt(nextScrollPlayerPosition);
            }
          }
          if (Input.touchCount > 0)
          {
            if (currModalWindow == ModalWindow.NONE)
            {
              if ((scrollHomeBlock == false))
              {
                if ((currScrollPlayerPosition.x == Mathf.Floor(nextScrollPlayerPosition * 1024f)) && (Input.touches[0].phase == TouchPhase.Began) && (startSwipePosition == -1f))
                {
                  startSwipePosition = Input.touches[0].position.x;
                  deltaSwipePosition = 0f;
                }
                if (Input.touches[0].phase == TouchPhase.Moved)
                {
                  if (startSwipePosition != -1f)
                  {
                    deltaSwipePosition -= Input.touches[0].position.x - startSwipePosition;
                    if (Mathf.Abs(deltaSwipePosition) >= 0.02f * Screen.width)
                    {
                      if (Mathf.Abs(deltaSwipePosition) > 10f)
                      {
                        buttonShow = false;
                      }
                      currScrollPlayerPosition.x = Mathf.Floor((currPlayerMenuIndex * 1024f) + deltaSwipePosition / currScaleFactor.x);

                      if (currScrollPlayerPosition.x < 0f)
                      {
                        currScrollPlayerPosition.x = 0f;
                      }
                      if (currScrollPlayerPosition.x > Mathf.Floor(2048f))
                      {
                        currScrollPlayerPosition.x = Mathf.Floor(2048f);
                      }
                    }
                    startSwipePosition = Input.touches[0].position.x;
                  }
                }
              }
            }

            if (Input.touches[0].phase == TouchPhase.Ended)
            {
              if (startSwipePosition != -1f)
              {
                if (Mathf.Abs(deltaSwipePosition) >= 0.1f * Screen.width)
                {
                  if ((deltaSwipePosition >= 0f) && (currPlayerMenuIndex < 2))
                  {
                    nextScrollPlayerPosition = currPlayerMenuIndex + 1;
                    currPlayerMenuPage = (PlayerMenu)(currPlayerMenuIndex + 1);
                  }
                  if ((deltaSwipePosition < 0f) && (currPlayerMenuIndex > 0))
                  {
                    nextScrollPlayerPosition = currPlayerMenuIndex - 1;
                    currPlayerMenuPage = (PlayerMenu)(currPlayerMenuIndex - 1);
                  }
                }
                startSwipePosition = -1f;
              }
            }
          }
          else
          {
            if (startSwipePosition != -1f)
            {
              if (Mathf.Abs(deltaSwipePosition) >= 0.1f * Screen.width)
              {
                if ((deltaSwipePosition >= 0f) && (currPlayerMenuIndex < 2))
                {
                  nextScrollPlayerPosition = currPlayerMenuIndex + 1;
                  currPlayerMenuPage = (PlayerMenu)(currPlayerMenuIndex + 1);
                }
                if ((deltaSwipePosition < 0f) && (currPlayerMenuIndex > 0))
                {
                  nextScrollPlayerPosition = currPlayerMenuIndex - 1;
                  currPlayerMenuPage = (PlayerMenu)(currPlayerMenuIndex - 1);
                }
              }
              startSwipePosition = -1f;
            }
          }
          // The Next button wobbles here too. It uses the same phase field as the home page and
          // commonButtonNextRect's position, because the player pages draw Next at
          // animHomeButtonNextRect.
          if (Mathf.Sin(animHomeButtonNextFactor) * 2f < 0f)
          {
            animHomeButtonNextFactor += 4.25f * menuControl.properDeltaTime;
          }
          else
          {
            animHomeButtonNextFactor += 5.25f * menuControl.properDeltaTime;
          }
          animHomeButtonNextRect.y = commonButtonNextRect.y;
          animHomeButtonNextRect.x = commonButtonNextRect.x - Mathf.Sin(animHomeButtonNextFactor) * 10f - 10f;
          if (animHomeButtonNextFactor > 12.5f)
          {
            animHomeButtonNextFactor = 0f;
          }
        }
        break;
        
      // Application.LoadLevel is called on every Process frame while this page is shown. The scene
      // build index is the arena value plus 1.
      case MenuPage.LOADING_MENU_PAGE:
        {
          Application.LoadLevel((int)currGameArena+1);
        }
        break;
    }
  }

  /// <summary>
  /// Draws the current page and then any modal window, so the window is painted over the page.
  /// GUI.matrix is saved first and restored at the end. Everything drawn in between is scaled from
  /// the top-left corner by currScaleFactor, so the rect fields are in unscaled units. NONE and
  /// STORE draw no window.
  /// </summary>
  public void GUIProcess()
  {
    scaleMatrix = GUI.matrix;
    GUIUtility.ScaleAroundPivot(currScaleFactor, Vector2.zero);
    GUI.skin = defaultGUISkin;
    switch (currPage)
    {
      case MenuPage.MAIN_MENU:
        {
          ShowMainMenu();
        }
        break;

      case MenuPage.PLAYER_MENU:
        {
          ShowPlayerMenu();
        }
        break;
        
      case MenuPage.LOADING_MENU_PAGE:
        {
          ShowLoadingPage();
        }
        break;
    }
    
    switch (currModalWindow)
    {
      case ModalWindow.NONE:
        {
        }
        break;

      case ModalWindow.CONTINUE_NEWGAME:
        {
          ShowMWContinueNewGame();
        }
        break;
        
      case ModalWindow.NEWGAME:
        {
          ShowMWNewGame();
        }
        break;

      case ModalWindow.CLOSE:
        {
          ShowMWClose();
        }
        break;

      case ModalWindow.GAME_LEVEL:
        {
          ShowMWGameLevel();
        }
        break;

      case ModalWindow.PROFILE:
        {
          ShowMWProfile();
        }
        break;

      case ModalWindow.PROFILE_RESET:
        {
          ShowMWProfileReset();
        }
        break;
        
      case ModalWindow.STORE:
        {
        }
        break;

      case ModalWindow.CONNECT_NO:
        {
          ShowMWConnectNo();
        }
        break;

      case ModalWindow.AUTHORIZATION_STORE:
        {
          ShowMWAuthorizationStore();
        }
        break;
        
      case ModalWindow.TRAINING_OR_TUTORIAL:
        {
          ShowMWTrainingOrTutorial();
        }
        break;
    }
    GUI.matrix = scaleMatrix;
  }

  /// <summary>
  /// Called with a new scale and aspect. Every menu texture set is unloaded first, then only the
  /// sets the current page needs are loaded; the loading page gets only its own set. Finally all
  /// intro rects and factors are zeroed and animHomeComplete is cleared, which restarts the home
  /// intro on the next Process.
  /// </summary>
  public void ScreenChange(Vector2 scaleFactor, short screenAspect)
  {
    currScaleFactor.x = scaleFactor.x;
    currScaleFactor.y = scaleFactor.y;
    currScreenAspect = screenAspect;

    UnloadTextureMainMenu();
    UnloadTexturePlayerMenu();

    UnloadTextureCommonMenu();
    UnloadTextureLoadingPage();
    UnloadTextureModalWindow();

    switch (currPage)
    {
      case MenuPage.MAIN_MENU:
        {
          LoadTextureCommonPage();
          LoadTextureModalWindow();
          LoadTextureMainMenu();
        }
        break;

      case MenuPage.PLAYER_MENU:
        {
          LoadTextureCommonPage();
          LoadTexturePlayerMenu();
          LoadTextureModalWindow();
        }
        break;
        
      case MenuPage.LOADING_MENU_PAGE:
        {
          LoadTextureLoadingPage();
        }
        break;
    }

    animHomeUniRect = new Rect(0f, 0f, 0f, 0f);
    animHomeAuniRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonPlayRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonOptionsRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonExtrasRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonMuteRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonNextRect = new Rect(0f, 0f, 0f, 0f);
    animHomeButtonStoreRect = new Rect(0f, 0f, 0f, 0f);
    animHomeBannerUniCrossRect = new Rect(0f, 0f, 0f, 0f);

    animHomeUniFactor = 0f;
    animHomeAuniFactor = 0f;
    animHomeButtonPlayFactor = 0f;
    animHomeButtonOptionsFactor = 0f;
    animHomeButtonExtrasFactor = 0f;
    animHomeButtonMuteFactor = 0f;
    animHomeButtonNextFactor = 0f;
    animHomeButtonStoreFactor = 0f;
    animHomeBannerUniCrossFactor = 0f;
    animHomeComplete = false;
  }

  /// <summary>
  /// Reads the stored options into audio source 0 and the menu fields. Vibration is on whenever the
  /// stored vibration volume is anything other than 0.
  /// </summary>
  public void GetOptionsCurator()
  {
    audioControllers[0].mute = EngineSetting.getMuteVolume();
    audioControllers[0].volume = EngineSetting.getSoundVolume();
    // The language is converted between the settings type and GameLanguage by numeric cast, both
    // here and in SetOptionsCurator, so the two enums must share values.
    currLanguage = (GameLanguage)EngineSetting.getLanguage();
    currVibration = (EngineSetting.getVibroVolume()) == 0f ? false : true;
  }

  /// <summary>
  /// Writes the options back. Music volume is derived as 15% of the sound volume (0.8 gives 0.12),
  /// noise follows the sound volume, and vibration is stored as exactly 0 or 1.
  /// </summary>
  private void SetOptionsCurator()
  {
    EngineSetting.setMuteVolume(audioControllers[0].mute);
    EngineSetting.setSoundVolume(audioControllers[0].volume);
    EngineSetting.setMusicVolume(audioControllers[0].volume * 0.15f);
    EngineSetting.setNoiseVolume(audioControllers[0].volume);
    EngineSetting.setLanguage((LanguageType)currLanguage);
    EngineSetting.setVibroVolume(currVibration == false ? 0f : 1f);
  }

  /// <summary>
  /// Loads progress: seven person flags (indexes 0 to 6) and six arena flags (0 to 5). These match
  /// the loops that draw the selection pages, so currPersonOpen and currArenaOpen need at least
  /// those lengths.
  /// </summary>
  public void GetMenuCurator()
  {
    currTournamentIndex = MenuCurator.getTournamentIndex();
    currTournamentLevel = MenuCurator.getTournamentLevel();
    currAdsHide = MenuCurator.getAdsHide();
    for (int i = 0; i <= 6; ++i)
    {
      currPersonOpen[i] = MenuCurator.getPerson(i);
    }
    for (int i = 0; i <= 5; ++i)
    {
      currArenaOpen[i] = MenuCurator.getSector(i);
    }
  }

  /// <summary>
  /// Only the tournament index and level are written back; the ads flag and unlock flags are
  /// read-only here.
  /// </summary>
  private void SetMenuCurator()
  {
    MenuCurator.setTournamentIndex(currTournamentIndex);
    MenuCurator.setTournamentLevel(currTournamentLevel);
  }
}
