/*
 * Drives the per-frame state of the game's screens and result windows, then draws them through
 * Unity's immediate-mode GUI. Process first runs GameFightEnd. It then advances only the page held
 * in currGamePage: the 3-2-1-fight countdown with its one-shot sounds, the step-by-step tutorial,
 * the easing zoom of the story image, or the round timer that decides a winner by health. The
 * tutorial blinks the button to press and slides panels in and out until player one performs the
 * expected action. Process then animates the win or loss window chosen by currModalWindow.
 * GUIProcess reads the same two selectors to draw the page and then the window over it, inside a
 * temporarily scaled GUI matrix.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour
{
    /// <summary>
    /// Every animation here advances by elapsed time, not by frame count. The start countdown and
    /// the result windows use gameControl.properDeltaTime, while the tutorial, story and round
    /// timer use Time.deltaTime, so a change to one clock affects only the parts that read it. Each
    /// call runs the page logic for one GamePage and the window logic for one ModalWindow. Pages or
    /// windows without a case here are left unchanged.
    /// </summary>
    public void Process()
    {
        // This runs before both switches, so any change it makes to fightEnd, the page or the
        // window is already seen by this call's page and window logic.
        this.GameFightEnd();
        switch (this.currGamePage)
        {
            case GamePage.START_PAGE:
                // The countdown only moves while the game clock runs. With Time.timeScale at zero,
                // the page holds on whichever text it last set.
                if (Time.timeScale != 0f)
                {
                    // The countdown is a chain of factors that each climb by properDeltaTime times
                    // animSpeed. animStartText3Factor covers a blank lead-in from 0 to 1 and then
                    // "3" from 1 to 2. The 2, 1 and fight factors each run from 0 to 1, but only
                    // after the previous one is past its end. With animSpeed at 2 each stage lasts
                    // about half a second, so a fresh countdown reaches the button page after
                    // roughly 2.5 seconds. The stages are separate ifs, so one frame can finish a
                    // stage and start the next.
                    if (this.animStartText3Factor < 0.99f)
                    {
                        this.animStartText3Factor += this.gameControl.properDeltaTime * this.animSpeed;
                        // Clearing the text during the lead-in keeps any earlier value from
                        // showing before the "3" stage begins.
                        this.anmStartCurrText = null;
                    }

                    if (this.animStartText3Factor > 0.99f && this.animStartText3Factor < 1.99f)
                    {
                        this.animStartText3Factor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.anmStartCurrText = "3";
                        // Each sound flag makes its clip play once, on the first frame of its
                        // stage, although the stage block runs for many frames. Process never
                        // clears these flags, so they must be reset before the countdown can sound
                        // again.
                        if (!this.animStartSound3)
                        {
                            this.audioControllers[0].PlayOneShot(this.menuStart3Audio);
                            this.animStartSound3 = true;
                        }
                    }

                    // The "2" stage starts once animStartText3Factor is past 1.99, that is, after
                    // the "3" stage has run its full length.
                    if (this.animStartText3Factor > 1.99f && this.animStartText2Factor < 0.99f)
                    {
                        this.animStartText2Factor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.anmStartCurrText = "2";
                        if (!this.animStartSound2)
                        {
                            this.audioControllers[0].PlayOneShot(this.menuStart2Audio);
                            this.animStartSound2 = true;
                        }
                    }

                    // The "1" and "fight" stages follow the same pattern. Each is gated on the
                    // previous factor passing 0.99 and on its own factor still being under 0.99.
                    if (this.animStartText2Factor > 0.99f && this.animStartText1Factor < 0.99f)
                    {
                        this.animStartText1Factor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.anmStartCurrText = "1";
                        if (!this.animStartSound1)
                        {
                            this.audioControllers[0].PlayOneShot(this.menuStart1Audio);
                            this.animStartSound1 = true;
                        }
                    }

                    if (this.animStartText1Factor > 0.99f && this.animStartTextFightFactor < 0.99f)
                    {
                        this.animStartTextFightFactor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.anmStartCurrText = "fight";
                        if (!this.animStartSoundFight)
                        {
                            this.audioControllers[0].PlayOneShot(this.menuStartFightAudio);
                            this.animStartSoundFight = true;
                        }
                    }

                    // When the fight stage finishes, the game state is restored with
                    // Restore(false) and the page becomes BUTTON_PAGE. Because START_PAGE is no
                    // longer processed after that, this hand-over happens once per countdown. The
                    // round timer on BUTTON_PAGE only starts on the next call.
                    if (this.animStartTextFightFactor > 0.99f)
                    {
                        this.gameControl.Restore(false);
                        this.currGamePage = GamePage.BUTTON_PAGE;
                    }
                }

                break;
            // The tutorial uses two indices: currTutorialIndex is the panel on screen and
            // nextTutorialIndex is the step the player has reached. While they are equal, the
            // panel slides in and then waits for that step's input. Completing a step bumps
            // nextTutorialIndex and zeroes tutorialAnimFactor, which sends the panel sliding out
            // and, once it is fully off screen, brings in the next one.
            case GamePage.TUTORIAL_PAGE:
            {
                if (this.currTutorialIndex == this.nextTutorialIndex)
                {
                    // An x at or below zero means the slide-in has finished, so x is pinned to
                    // exactly 0 before the step's input is checked. Input is ignored while a panel
                    // is still moving.
                    if (this.tutorialGroupRect.x <= 0f)
                    {
                        this.tutorialGroupRect.x = 0f;
                        int buttonTutorIndex;
                        switch (this.currTutorialIndex)
                        {
                            case 0:
                            {
                                // helpDeltaTime drives the blink of the highlighted button. Under
                                // 0.3 seconds it shows the normal mesh, from 0.3 to 0.6 the pusher
                                // mesh, and past 0.6 it wraps to zero, giving a cycle of about 0.6
                                // seconds. The frame that wraps changes no mesh, so the pusher
                                // look lasts one frame longer.
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0.3f)
                                {
                                    // Every buttonDescripts entry whose button matches the
                                    // selection is changed, so duplicates all blink and an
                                    // unmatched selection blinks nothing. A button that stops
                                    // being selected keeps whichever mesh it had last.
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                // Step 0 wants four moves in a fixed order: left, right, down, up.
                                // Each move counts only while its button is the highlighted one,
                                // so a move made out of turn is ignored. The pairing is taken as
                                // it stands: LEFT_BUTTON with STEP_BACK_ACTION, RIGHT_BUTTON with
                                // STEP_FORWARD_ACTION, DOWN_BUTTON with STEP_RIGHT_ACTION and
                                // UP_BUTTON with STEP_LEFT_ACTION. After the last move the
                                // highlight goes to HUCK_BUTTON.
                                if (this.currPlayer1.valid == ActionType.STEP_BACK_ACTION && this.tutorialCurrButtonSelect == ButtonType.LEFT_BUTTON)
                                {
                                    this.tutorPressLeft = true;
                                    this.tutorialCurrButtonSelect = ButtonType.RIGHT_BUTTON;
                                }
                                else if (this.currPlayer1.valid == ActionType.STEP_FORWARD_ACTION && this.tutorialCurrButtonSelect == ButtonType.RIGHT_BUTTON)
                                {
                                    this.tutorPressRight = true;
                                    this.tutorialCurrButtonSelect = ButtonType.DOWN_BUTTON;
                                }
                                else if (this.currPlayer1.valid == ActionType.STEP_RIGHT_ACTION && this.tutorialCurrButtonSelect == ButtonType.DOWN_BUTTON)
                                {
                                    this.tutorPressDown = true;
                                    this.tutorialCurrButtonSelect = ButtonType.UP_BUTTON;
                                }
                                else if (this.currPlayer1.valid == ActionType.STEP_LEFT_ACTION && this.tutorialCurrButtonSelect == ButtonType.UP_BUTTON)
                                {
                                    this.tutorPressUp = true;
                                    this.tutorialCurrButtonSelect = ButtonType.HUCK_BUTTON;
                                }

                                // Each flag can only be set in turn, so all four being true means
                                // the sequence ended with the up move. The flags are cleared so a
                                // later visit starts clean. The step then closes by advancing
                                // nextTutorialIndex and restarting the slide factor for the
                                // slide-out.
                                if (this.tutorPressLeft && this.tutorPressRight && this.tutorPressDown && this.tutorPressUp)
                                {
                                    this.tutorPressLeft = false;
                                    this.tutorPressRight = false;
                                    this.tutorPressDown = false;
                                    this.tutorPressUp = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                }

                                break;
                            }

                            // Step 1 checks no input, so Process by itself never advances
                            // nextTutorialIndex past this step.
                            case 1:
                            {
                                break;
                            }

                            case 2:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                // Step 2 accepts either single huck action while HUCK_BUTTON is
                                // highlighted, then the single right kick while KICK_BUTTON is
                                // highlighted. It leaves BLOCK_BUTTON highlighted for the block
                                // step.
                                if ((this.currPlayer1.valid == ActionType.HUCK_SINGLE_L_ACTION && this.tutorialCurrButtonSelect == ButtonType.HUCK_BUTTON) || (this.currPlayer1.valid == ActionType.HUCK_SINGLE_R_ACTION && this.tutorialCurrButtonSelect == ButtonType.HUCK_BUTTON))
                                {
                                    this.tutorPressHuck = true;
                                    this.tutorialCurrButtonSelect = ButtonType.KICK_BUTTON;
                                }
                                else if (this.currPlayer1.valid == ActionType.KICK_SINGLE_R_ACTION && this.tutorialCurrButtonSelect == ButtonType.KICK_BUTTON)
                                {
                                    this.tutorPressKick = true;
                                    this.tutorialCurrButtonSelect = ButtonType.BLOCK_BUTTON;
                                }

                                // Finishing step 2 sets currPlayer2.attack, and step 3 clears it
                                // again once the block is made. The opponent's attack flag is
                                // therefore on only during the block step.
                                if (this.tutorPressKick && this.tutorPressHuck)
                                {
                                    this.tutorPressKick = false;
                                    this.tutorPressHuck = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.currPlayer2.attack = true;
                                }

                                break;
                            }

                            case 3:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                // The block counts only while BLOCK_BUTTON is highlighted. The
                                // highlight then returns to HUCK_BUTTON, which stays in step 4
                                // until its first blink wrap picks a button from
                                // tutorialHuckCombo.
                                if (this.currPlayer1.valid == ActionType.BLOCK_START_ACTION && this.tutorialCurrButtonSelect == ButtonType.BLOCK_BUTTON)
                                {
                                    this.tutorPressBlock = true;
                                    this.tutorialCurrButtonSelect = ButtonType.HUCK_BUTTON;
                                }

                                // The flag is set and consumed in the same call, so the step ends
                                // on the very frame the block is recognised.
                                if (this.tutorPressBlock)
                                {
                                    this.tutorPressBlock = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.currPlayer2.attack = false;
                                }

                                break;
                            }

                            // Steps 4 to 9 teach combos. Each blink wrap past 0.6 seconds moves
                            // tutorialCurrButtonIndex to the next button of that step's combo
                            // array. After the last button the index returns to 0 and
                            // helpDeltaTime is set to -2. While helpDeltaTime is negative, the
                            // empty branch leaves every mesh alone, giving about a two-second
                            // pause before the combo replays. For example, a three-button combo
                            // shows each button for about 0.6 seconds, 1.8 seconds in all, then
                            // pauses.
                            case 4:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    // The combo array must hold at least one button. Even after
                                    // wrapping, element 0 is read, so an empty array throws here.
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialHuckCombo.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialHuckCombo[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                // Unlike steps 0 to 3, this step completes on HUCK_DOUBLE_ACTION
                                // whichever button is highlighted, so the blinking sequence only
                                // guides the player.
                                if (this.currPlayer1.valid == ActionType.HUCK_DOUBLE_ACTION)
                                {
                                    this.tutorPressHuckDouble = true;
                                }

                                // Closing the step resets the combo position and preloads the
                                // first button of tutorialKickCombo for step 5. helpDeltaTime is
                                // not reset, so how long that first button stays highlighted
                                // depends on where the previous blink cycle stopped.
                                if (this.tutorPressHuckDouble)
                                {
                                    this.tutorPressHuckDouble = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.tutorialCurrButtonIndex = 0;
                                    this.tutorialCurrButtonSelect = this.tutorialKickCombo[0];
                                }

                                break;
                            }

                            // Step 5 runs the same blink-and-replay loop over tutorialKickCombo.
                            // It completes on KICK_DOUBLE_ACTION, again whichever button is
                            // highlighted.
                            case 5:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialKickCombo.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialKickCombo[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                if (this.currPlayer1.valid == ActionType.KICK_DOUBLE_ACTION)
                                {
                                    this.tutorPressKickDouble = true;
                                }

                                if (this.tutorPressKickDouble)
                                {
                                    this.tutorPressKickDouble = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.tutorialCurrButtonIndex = 0;
                                    // Preloads the first button of tutorialKickUnder so step 6
                                    // starts its blinking on it.
                                    this.tutorialCurrButtonSelect = this.tutorialKickUnder[0];
                                }

                                break;
                            }

                            // Step 6 loops over tutorialKickUnder and completes on
                            // KICK_UNDER_ACTION. Its close-out preloads the first button of
                            // tutorialKickUpper for step 7.
                            case 6:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialKickUnder.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialKickUnder[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                if (this.currPlayer1.valid == ActionType.KICK_UNDER_ACTION)
                                {
                                    this.tutorPressKickUnder = true;
                                }

                                if (this.tutorPressKickUnder)
                                {
                                    this.tutorPressKickUnder = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.tutorialCurrButtonIndex = 0;
                                    this.tutorialCurrButtonSelect = this.tutorialKickUpper[0];
                                }

                                break;
                            }

                            // Step 7 loops over tutorialKickUpper and completes on
                            // KICK_UPPER_ACTION. Its close-out preloads the first button of
                            // tutorialSuper1 for step 8.
                            case 7:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialKickUpper.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialKickUpper[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                if (this.currPlayer1.valid == ActionType.KICK_UPPER_ACTION)
                                {
                                    this.tutorPressKickUpper = true;
                                }

                                if (this.tutorPressKickUpper)
                                {
                                    this.tutorPressKickUpper = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.tutorialCurrButtonIndex = 0;
                                    this.tutorialCurrButtonSelect = this.tutorialSuper1[0];
                                }

                                break;
                            }

                            // Step 8 loops over tutorialSuper1 and completes on
                            // MEGA_COMBO_H_ACTION. Its close-out preloads the first button of
                            // tutorialSuper2 for step 9.
                            case 8:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialSuper1.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialSuper1[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                if (this.currPlayer1.valid == ActionType.MEGA_COMBO_H_ACTION)
                                {
                                    this.tutorPressMegaComboHuck = true;
                                }

                                if (this.tutorPressMegaComboHuck)
                                {
                                    this.tutorPressMegaComboHuck = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    this.tutorialCurrButtonIndex = 0;
                                    this.tutorialCurrButtonSelect = this.tutorialSuper2[0];
                                }

                                break;
                            }

                            // Step 9 loops over tutorialSuper2 and completes on
                            // MEGA_COMBO_K_ACTION.
                            case 9:
                            {
                                this.helpDeltaTime += Time.deltaTime;
                                if (this.helpDeltaTime < 0f)
                                {
                                }
                                else if (this.helpDeltaTime < 0.3f)
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].normal;
                                        }
                                    }
                                }
                                else if (this.helpDeltaTime > 0.6f)
                                {
                                    this.helpDeltaTime = 0f;
                                    this.tutorialCurrButtonIndex++;
                                    if (this.tutorialCurrButtonIndex >= this.tutorialSuper2.Length)
                                    {
                                        this.tutorialCurrButtonIndex = 0;
                                        this.helpDeltaTime = -2f;
                                    }

                                    this.tutorialCurrButtonSelect = this.tutorialSuper2[this.tutorialCurrButtonIndex];
                                }
                                else
                                {
                                    for (buttonTutorIndex = 0; buttonTutorIndex < this.buttonDescripts.Length; buttonTutorIndex++)
                                    {
                                        if (this.buttonDescripts[buttonTutorIndex].button == (this.tutorialCurrButtonSelect))
                                        {
                                            this.buttonDescripts[buttonTutorIndex].filter.mesh = this.buttonDescripts[buttonTutorIndex].pusher;
                                        }
                                    }
                                }

                                if (this.currPlayer1.valid == ActionType.MEGA_COMBO_K_ACTION)
                                {
                                    this.tutorPressMegaComboKick = true;
                                }

                                if (this.tutorPressMegaComboKick)
                                {
                                    this.tutorPressMegaComboKick = false;
                                    this.nextTutorialIndex++;
                                    this.tutorialAnimFactor = 0f;
                                    // No next combo is preloaded here. The highlight stays on
                                    // whichever tutorialSuper2 button was current when the combo
                                    // landed, even though the index goes back to 0.
                                    this.tutorialCurrButtonIndex = 0;
                                }

                                break;
                            }

                            // Step 10 checks no input, so once it is reached, Process keeps the
                            // tutorial on it.
                            case 10:
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The slide-in computes x = 1024 - 1024 * f^0.4, moving the panel from the
                        // right edge at 1024 to 0. The exponent below 1 makes it fast at first and
                        // slow at the end. For example, at f = 0.5, f^0.4 is about 0.76, so x is
                        // about 248: three quarters of the way in at half the time. Once f reaches
                        // 1, x reaches 0 and the next call pins it there.
                        this.tutorialAnimFactor += this.tutorialSpeed * Time.deltaTime;
                        this.tutorialGroupRect.x = 1024 - 1024 * Mathf.Pow(this.tutorialAnimFactor, 0.4f);
                    }
                }
                else if (this.tutorialGroupRect.x <= -1024)
                {
                    this.currTutorialIndex++;
                    this.tutorialGroupRect.x = 1024;
                    this.tutorialAnimFactor = 0f;
                }
                else
                {
                    // The slide-out mirrors the slide-in: x = -1024 * f^0.4 goes from 0 to -1024
                    // as f goes from 0 to 1, again fast at first. The step's close-out zeroed the
                    // factor, so the slide-out starts from the resting position.
                    this.tutorialAnimFactor += this.tutorialSpeed * Time.deltaTime;
                    this.tutorialGroupRect.x = -1024 * Mathf.Pow(this.tutorialAnimFactor, 0.4f);
                }

                break;
            }

            case GamePage.STORY_PAGE:
            {
                // The story image waits half a second after the level loads. It then moves
                // storyImageFactor towards finalImageFactor by a quarter of the remaining gap per
                // second, an exponential approach that slows near the target. For example, with a
                // gap of 1 and a 0.02-second frame, each component moves by 0.005.
                if (Time.timeSinceLevelLoad > 0.5f)
                {
                    this.deltaImageFactor.x = (this.finalImageFactor.x - this.storyImageFactor.x) * 0.25f * Time.deltaTime;
                    this.deltaImageFactor.y = (this.finalImageFactor.y - this.storyImageFactor.y) * 0.25f * Time.deltaTime;
                    // The factor jumps straight to the target only when a component's step is 1 or
                    // more, which needs a large gap or a long frame. The check is on the signed
                    // step, so a factor shrinking towards its target never takes this shortcut.
                    if (this.deltaImageFactor.x >= 1f || this.deltaImageFactor.y >= 1f)
                    {
                        this.storyImageFactor.x = this.finalImageFactor.x;
                        this.storyImageFactor.y = this.finalImageFactor.y;
                    }
                    else
                    {
                        this.storyImageFactor.x += this.deltaImageFactor.x;
                        this.storyImageFactor.y += this.deltaImageFactor.y;
                    }

                    // deltaImageFactor is then reused to hold the reciprocal of the current factor
                    // instead of the step, so after this block it reads as 1 / storyImageFactor. A
                    // zero component gives float infinity, not an exception.
                    this.deltaImageFactor.x = 1f / this.storyImageFactor.x;
                    this.deltaImageFactor.y = 1f / this.storyImageFactor.y;
                }

                break;
            }

            case GamePage.BUTTON_PAGE:
            {
                // The round timer counts down only while time remains and fightEnd is false. It is
                // clamped at zero when it runs out.
                if (this.currTimer > 0f && !this.fightEnd)
                {
                    this.currTimer -= Time.deltaTime;
                    if (this.currTimer <= 0f)
                    {
                        this.currTimer = 0f;
                        // At time-out, the player with less health is brought down to 0.01 rather
                        // than zero, and on a tie player one takes that loss. For example, with
                        // player one at 40 and player two at 55, player one's health becomes 0.01.
                        if (this.currPlayer1.health > this.currPlayer2.health)
                        {
                            this.currPlayer2.health = 0.01f;
                        }
                        else
                        {
                            this.currPlayer1.health = 0.01f;
                        }
                    }
                }

                break;
            }
        }

        // After the page logic, the open result window, if any, is animated. OPTIONS and PAUSE
        // have no animation here and are only drawn by GUIProcess.
        switch (this.currModalWindow)
        {
            case ModalWindow.WIN_GAME:
            {
                // Setting endAnimModalWindow stops all window animation, but in this method only
                // the loss window sets it. The win window therefore keeps updating for as long as
                // it is open, including the repeating TextAchiva blink.
                if (!this.endAnimModalWindow)
                {
                    if (this.animModalWindowWinFactor < 0.99f)
                    {
                        // The window slides in over about half a second of properDeltaTime, from x
                        // = 1024 towards 1024 - (x + width) of its target rect, with the exponent
                        // 0.3 giving a sharp ease-out. For a rect centred on a 1024 width, that
                        // end point is its own x: with x = 212 and width 600, 1024 - 812 = 212.
                        this.animModalWindowWinFactor += this.gameControl.properDeltaTime * 2f;
                        this.animModalWindowWinRect = this.modalWindowWinRect;
                        this.animModalWindowWinRect.x = 1024 - (this.modalWindowWinRect.x + this.modalWindowWinRect.width) * Mathf.Pow(this.animModalWindowWinFactor, 0.3f);
                    }
                    else if (this.animModalWindowWinFactor >= 0.99f && this.animModalWindowWinFactor < 2f)
                    {
                        // At the end the factor is parked at 2, past every threshold. The snap to
                        // the exact target rect therefore runs once, and later calls skip both
                        // branches.
                        this.animModalWindowWinFactor = 2f;
                        this.animModalWindowWinRect = this.modalWindowWinRect;
                    }

                    // The win particles are switched on while the window factor is past 0.14 and
                    // the group animation has not yet started, which is the short stretch before
                    // 0.2. The call repeats on every frame of that stretch.
                    if (this.animModalWindowWinFactor > 0.14f && this.animModalWindowGroupFactor == 0f)
                    {
                        this.gameParticleWin.SetActiveRecursively(true);
                    }

                    // The inner group follows the window, starting once the window factor passes
                    // 0.2. It uses the same speed, easing and park-at-2 snap as the window.
                    if (this.animModalWindowWinFactor > 0.2f && this.animModalWindowGroupFactor < 0.99f)
                    {
                        this.animModalWindowGroupFactor += this.gameControl.properDeltaTime * 2f;
                        this.animModalWindowGroupRect = this.modalWindowGroupRect;
                        this.animModalWindowGroupRect.x = 1024 - (this.modalWindowGroupRect.x + this.modalWindowGroupRect.width) * Mathf.Pow(this.animModalWindowGroupFactor, 0.3f);
                    }
                    else if (this.animModalWindowGroupFactor >= 0.99f && this.animModalWindowGroupFactor < 2f)
                    {
                        this.animModalWindowGroupFactor = 2f;
                        this.animModalWindowGroupRect = this.modalWindowGroupRect;
                    }

                    // Once the window is in place, the score counts up over about one second of
                    // properDeltaTime. It shows the player's scorer scaled by the factor and
                    // rounded, so at a factor of 0.5 a scorer of 1500 shows as 750.
                    if (this.animModalWindowWinFactor >= 0.99f && this.animCurrScoreFactor < 0.99f)
                    {
                        this.animCurrScoreFactor += this.gameControl.properDeltaTime;
                        this.animCurrScore = Mathf.RoundToInt(this.currPlayer1.scorer * this.animCurrScoreFactor);
                    }

                    // Once the count-up is done, the exact score is shown. This block, including
                    // reactivating the particles, then runs on every later frame.
                    if (this.animCurrScoreFactor >= 0.99f)
                    {
                        this.gameParticleWin.SetActiveRecursively(true);
                        this.animCurrScore = Mathf.RoundToInt(this.currPlayer1.scorer);
                    }

                    // animModalWindowTextAchivaRect blinks for as long as the window animates. The
                    // first half of each cycle gives a zero-size rect and the second half the real
                    // one. At 1 the factor wraps to 0, so one cycle takes 1 / animSpeed of
                    // properDeltaTime.
                    if (this.animModalWindowTextAchivaFactor < 0.5f)
                    {
                        this.animModalWindowTextAchivaFactor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.animModalWindowTextAchivaRect = new Rect(0f, 0f, 0f, 0f);
                    }
                    else if (this.animModalWindowTextAchivaFactor < 1f)
                    {
                        this.animModalWindowTextAchivaFactor += this.gameControl.properDeltaTime * this.animSpeed;
                        this.animModalWindowTextAchivaRect = this.modalWindowTextAchivaRect;
                    }
                    else
                    {
                        this.animModalWindowTextAchivaFactor = 0f;
                    }
                }

                break;
            }

            // The loss window uses the same slide-in as the win window but has no particles or
            // score count. Its group starts once the window factor passes 0.14.
            case ModalWindow.LOSS_GAME:
            {
                if (!this.endAnimModalWindow)
                {
                    if (this.animModalWindowLossFactor < 0.99f)
                    {
                        this.animModalWindowLossFactor += this.gameControl.properDeltaTime * 2f;
                        this.animModalWindowLossRect = this.modalWindowLossRect;
                        this.animModalWindowLossRect.x = 1024 - (this.modalWindowLossRect.x + this.modalWindowLossRect.width) * Mathf.Pow(this.animModalWindowLossFactor, 0.3f);
                    }
                    else if (this.animModalWindowLossFactor >= 0.99f && this.animModalWindowLossFactor < 2f)
                    {
                        this.animModalWindowLossFactor = 2f;
                        this.animModalWindowLossRect = this.modalWindowLossRect;
                    }

                    if (this.animModalWindowLossFactor > 0.14f && this.animModalWindowGroupFactor < 0.99f)
                    {
                        this.animModalWindowGroupFactor += this.gameControl.properDeltaTime * 2f;
                        this.animModalWindowGroupRect = this.modalWindowGroupRect;
                        this.animModalWindowGroupRect.x = 1024 - (this.modalWindowGroupRect.x + this.modalWindowGroupRect.width) * Mathf.Pow(this.animModalWindowGroupFactor, 0.3f);
                    }
                    else if (this.animModalWindowLossFactor >= 0.99f && this.animModalWindowGroupFactor < 2f)
                    {
                        // This branch is reached after the window is done only when the group
                        // factor has also passed 0.99. The group is parked at 2 and
                        // endAnimModalWindow is set, which freezes the loss animation on later
                        // calls.
                        this.animModalWindowGroupFactor = 2f;
                        this.animModalWindowGroupRect = this.modalWindowGroupRect;
                        this.endAnimModalWindow = true;
                    }
                }

                break;
            }
        }
    }

    /// <summary>
    /// This must run where Unity's immediate-mode GUI calls are valid, such as OnGUI. The pages and
    /// windows it selects are drawn by the Show methods, which are handed the current tutorial and
    /// story indices where needed.
    /// </summary>
    public void GUIProcess()
    {
        // The current GUI.matrix is saved, then everything is scaled about the top-left corner by
        // currScaleFactor. This lets layouts written in the fixed coordinates used above, such as
        // the 1024 width, be drawn at the current scale.
        this.scaleMatrix = GUI.matrix;
        GUIUtility.ScaleAroundPivot(this.currScaleFactor, Vector2.zero);
        GUI.skin = this.defaultGUISkin;
        switch (this.currGamePage)
        {
            // The start page draws the button page first and the countdown after it. Later GUI
            // calls paint over earlier ones, so the countdown appears on top.
            case GamePage.START_PAGE:
                this.ShowButtonPage();
                this.ShowStartPage();
                break;
            // LOADING_PAGE is only drawn here; Process has no logic for it.
            case GamePage.LOADING_PAGE:
                this.ShowLoadingPage();
                break;
            case GamePage.BUTTON_PAGE:
                this.ShowButtonPage();
                break;
            case GamePage.TUTORIAL_PAGE:
                // currTutorialIndex is the panel on screen, not the step reached, so a panel that
                // is sliding out is still drawn with its own index.
                this.ShowTutorialPage(this.currTutorialIndex);
                break;
            case GamePage.STORY_PAGE:
                this.ShowStoryPage(this.currStoryIndex);
                break;
        }

        // The window is drawn after the page so it overlays it. A value without a case here draws
        // no window.
        switch (this.currModalWindow)
        {
            case ModalWindow.WIN_GAME:
            {
                this.ShowWinGame();
                break;
            }

            case ModalWindow.LOSS_GAME:
            {
                this.ShowLossGame();
                break;
            }

            case ModalWindow.OPTIONS:
            {
                this.ShowOptionsGame();
                break;
            }

            case ModalWindow.PAUSE:
            {
                this.ShowPouseGame();
                break;
            }
        }

        // Restoring the saved matrix undoes the scaling, so GUI code that runs after this method
        // draws unscaled.
        GUI.matrix = this.scaleMatrix;
    }
}
