/*
 * Builds a scrollable text list of the player's total score and per-level best times, then lets
 * the player browse it and switch to neighbouring menu screens. The constructor fills ScoreList
 * once through PopulateScoreTotal. Each frame, Update calls GetInput, which polls the gamepad and
 * keyboard and uses held-state flags so actions fire on the frame a button goes down. Vertical
 * input moves three shared counters through scrollDown and scrollUp: the highlighted list index,
 * the on-screen row of the highlight (0 to 7), and the first list index shown. Draw reads those
 * counters to place the highlight box and the eight visible rows under a tabbed header, a grid
 * panel and button hints.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    /// <summary>
    /// A MenuScreen subclass that supplies one blank menu entry and paints its whole interface
    /// itself in Draw before handing over to the base Draw.
    /// </summary>
    internal class ScoreScreen : MenuScreen
    {
        /// <summary>
        /// Horizontal thumbstick scale: a full push of 1.0 becomes 2.0, while the D-pad and arrow
        /// keys set exactly ±1.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative so that pushing the stick up, which XNA reports as positive Y, gives negative
        /// movement.Y, the same sign the D-pad up branch uses. Example: stick fully up, Y = 1,
        /// gives movement.Y = -2, which GetInput treats as a scroll up.
        /// </summary>
        const float MoveStickScaleY = -2.0f;
        /// <summary>
        /// Set to false in the constructor and read only by Draw, where it selects keyboard key
        /// hints instead of gamepad button images.
        /// </summary>
        bool KeyBoardOnly;

        ContentManager content;
        /// <summary>
        /// Countdown in milliseconds for the blinking "!" labels: 1000 ms visible, then 500 ms
        /// hidden, repeating.
        /// </summary>
        float flashingtimer = 1000;
        /// <summary>
        /// True during the visible phase of the blink. Draw only draws a flagged tab label while
        /// this is true.
        /// </summary>
        bool flashingshow = true;

        /// <summary>
        /// Row of the highlight within the eight visible rows, kept between 0 and 7 by scrollDown
        /// and scrollUp.
        /// </summary>
        int currHighlightedSlotNum;
        /// <summary>
        /// Index in ScoreList of the highlighted entry. It always equals currFirstDisplayedScoreNum
        /// + currHighlightedSlotNum, because every scroll step moves both by one or moves the
        /// window instead.
        /// </summary>
        int currHighlightedScoreNum;
        /// <summary>
        /// Index in ScoreList of the top visible row. Draw draws rows from here up to seven entries
        /// further.
        /// </summary>
        int currFirstDisplayedScoreNum;
        int ydrawoffsetforPC;
        /// <summary>
        /// Header tab labels. Draw centres each one on a fixed x offset from the header frame, with
        /// the offsets 170 px apart.
        /// </summary>
        string mainText1 = " LEVELUP";
        string mainText2 = " PERKS";
        string mainText3 = " LOOT";
        string mainText4 = " STATS";
        string mainText5 = " SCORES";
        /// <summary>
        /// Auto-repeat timer for held vertical input: 500 ms before the first repeat, then 100 ms
        /// between repeats. Both scroll directions share this one timer.
        /// </summary>
        int scrollTimer = 1000;
        /// <summary>
        /// Starts true, and the HoldingA setter lets other code preset it. GetInput overwrites it
        /// with the live button state on every poll.
        /// </summary>
        bool holdinga = true;
        /// <summary>
        /// Latched true on the frame B is first pressed. From then on Draw fades everything by
        /// TransitionAlpha instead of drawing at full opacity.
        /// </summary>
        bool ShowTransition;


        /// <summary>
        /// Each holding flag records whether its input was down on the previous poll. Comparing
        /// against it lets an action run once per press instead of on every frame the input stays
        /// down.
        /// </summary>
        bool holdinglefttrigger;
        bool holdingrighttrigger;
        bool holdingleftbumper;
        bool holdingrightbumper;
        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;
        bool holdingx;
        bool holdingy;
        bool holdingb;
        /// <summary>
        /// The controller this screen polls, passed to the next screens when switching.
        /// </summary>
        PlayerIndex playerIndex;
        /// <summary>
        /// Logical gamer slot mapped from playerIndex in the constructor. Draw uses it to index the
        /// per-player character, gamertag and globals arrays.
        /// </summary>
        LogicalGamerIndex logicalGamerIndex;


        /// <summary>
        /// Display rows, filled once in the constructor and not rebuilt afterwards, so it reflects
        /// the globals as they were when the screen was created.
        /// </summary>
        List<string> ScoreList = new List<string>();
        /// <summary>
        /// Reused every poll. The thumbstick sets it first, then the D-pad or arrow keys may
        /// overwrite either axis.
        /// </summary>
        Vector2 movement = new Vector2(0, 0);
        /// <summary>
        /// Count of ScoreList cached at the end of PopulateScoreTotal. scrollDown uses it as the
        /// upper bound.
        /// </summary>
        int totalScoresInList;

        #region Properties

        /// <summary>
        /// Write-only setters let the creating code preset held state. For B this matters:
        /// presetting it true means a press already held when the screen opens does not latch
        /// ShowTransition until B is released and pressed again.
        /// </summary>
        public bool HoldingA   // property
        {
            set { holdinga = value; }
        }

        public bool HoldingB   // property
        {
            set { holdingb = value; }
        }
        public bool HoldingX   // property
        {
            set { holdingx = value; }
        }
        public bool HoldingY   // property
        {
            set { holdingy = value; }
        }
        #endregion


        /// <summary>
        /// Builds the screen for one controller. PopulateScoreTotal runs last and reads
        /// Global.playerglobals[0] directly, so the list does not depend on which controller opened
        /// the screen.
        /// </summary>
        public ScoreScreen(PlayerIndex PlayerIndex)
            : base("")
        {
            KeyBoardOnly = false;
            // A quarter-second fade-in. TransitionOffTime is set only at the moment this screen
            // removes itself in GetInput.
            TransitionOnTime = TimeSpan.FromSeconds(.25);

            // Create our menu entries.

            MenuEntry LevelUpMenuEntry = new MenuEntry("");

            // The menu gets exactly one entry, with an empty label. This screen's own text comes
            // from Draw, not from menu entries.
            MenuEntries.Add(LevelUpMenuEntry);

            // Shifts the base class title start 250 px further down.
            this.TitleStartY += 250;
            this.playerIndex = PlayerIndex;
            // Converts the physical controller into a logical gamer index. If that mapping changes
            // after construction, Draw keeps using the value captured here.
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);
            PopulateScoreTotal();
        }


        /// <summary>
        /// Creates the content manager only when none exists yet, so calling this again does not
        /// replace it. The cast means ScreenManager.ContentManager must be a ZipContentManager;
        /// otherwise the cast throws InvalidCastException.
        /// </summary>
        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        /// <summary>
        /// Runs the base update first, then polls input, then advances the blink timer. Input is
        /// polled on every frame, including frames when another screen has focus; only the
        /// screen-switch branches check ScreenState.Active.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            GetInput(gameTime);
            // Milliseconds is only the millisecond component of the elapsed TimeSpan (0 to 999).
            // At about 16 ms per frame, the 1000 ms visible phase lasts roughly 63 frames.
            flashingtimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (flashingtimer <= 0)
            {
                 // Flips the phase and reloads the timer for the new phase. Example: it reaches 0
                 // while visible, so it hides for 500 ms, then shows again for 1000 ms.
                 if (flashingshow)
                 {
                     flashingshow =false;
                     flashingtimer = 500;
                 }else
                 {
                    flashingshow = true;
                    flashingtimer = 1000;
                 }

            }
        }


        /// <summary>
        /// Reads the gamepad for this screen's controller and the single shared keyboard, so
        /// keyboard input drives the screen whichever controller it belongs to. Each button is
        /// either edge-detected or simply mirrored into its holding flag.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            GamePadState gamestate = GamePad.GetState(playerIndex);
            KeyboardState keyboardstate = Keyboard.GetState();

                    // Left trigger or Backspace goes to the previous screen, StatsScreen. The
                    // switch fires only on the first down frame and only while this screen is
                    // Active, so a held trigger cannot remove it twice or act while it is fading.
                    if (gamestate.IsButtonDown(Buttons.LeftTrigger) || keyboardstate.IsKeyDown(Keys.Back))
                    {
                        if (!holdinglefttrigger  && this.ScreenState == ScreenState.Active)
                        {
                            // Set before RemoveScreen so that the removal uses a quarter-second
                            // fade-out. This screen is removed first and the next screen is then
                            // added for the same controller.
                            TransitionOffTime = TimeSpan.FromSeconds(.25);
                            ScreenManager.PlayBlip1();
                            ScreenManager.RemoveScreen(this);

                            ScreenManager.AddScreen(new StatsScreen(playerIndex), playerIndex);
                        }
                        holdinglefttrigger = true;
                    }
                    else
                    {
                        holdinglefttrigger = false;
                    }

                    // Right trigger or Tab goes to the next screen, a LevelUpScreen, using the
                    // same edge and Active checks as the previous-screen branch.
                    if (gamestate.IsButtonDown(Buttons.RightTrigger) || keyboardstate.IsKeyDown(Keys.Tab))
                    {
                        if (!holdingrighttrigger && this.ScreenState == ScreenState.Active)
                        {
                            TransitionOffTime = TimeSpan.FromSeconds(.25);
                            ScreenManager.PlayBlip1();
                            ScreenManager.RemoveScreen(this);

                            ScreenManager.AddScreen(new LevelUpScreen(playerIndex, false, false), playerIndex);
                        }
                        holdingrighttrigger = true;
                    }
                    else
                    {
                        holdingrighttrigger = false;
                    }


            // The bumpers and face buttons below read their keys from Global.KeyBindings, unlike
            // the fixed Backspace and Tab keys above. Each flag mirrors the current state.
            if (gamestate.IsButtonDown(Buttons.LeftShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.LB))
            {
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }

            if (gamestate.IsButtonDown(Buttons.RightShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.RB))
            {
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }

            if (gamestate.IsButtonDown(Buttons.X) || keyboardstate.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }

            if (gamestate.IsButtonDown(Buttons.Y) || keyboardstate.IsKeyDown(Global.KeyBindings.Y))
            {
                holdingy = true;
            }
            else
            {
                holdingy = false;
            }

            // ShowTransition is set only on the down edge of B, and nothing in this class clears
            // it, so one press switches Draw to TransitionAlpha fading for the rest of the
            // screen's life.
            if (gamestate.IsButtonDown(Buttons.B) || keyboardstate.IsKeyDown(Global.KeyBindings.B))
            {
                if (!holdingb)
                    ShowTransition = true;
                
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }

            if (gamestate.IsButtonDown(Buttons.A) || keyboardstate.IsKeyDown(Global.KeyBindings.A))
            {
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }


                // The thumbstick gives a scaled analogue value. The D-pad and arrow keys checked
                // next replace an axis with exactly ±1 when pressed.
                movement.X = gamestate.ThumbSticks.Left.X * MoveStickScale;
                movement.Y = gamestate.ThumbSticks.Left.Y * MoveStickScaleY;


                // The D-pad and arrow keys override the thumbstick.
                if (gamestate.IsButtonDown(Buttons.DPadLeft) || keyboardstate.IsKeyDown(Keys.Left))
                {
                    movement.X = -1;
                }

                else if (gamestate.IsButtonDown(Buttons.DPadRight) || keyboardstate.IsKeyDown(Keys.Right))
                {
                    movement.X = 1;
                }

                if (gamestate.IsButtonDown(Buttons.DPadUp) || keyboardstate.IsKeyDown(Keys.Up))
                {
                    movement.Y = -1;
                }

                else if (gamestate.IsButtonDown(Buttons.DPadDown) || keyboardstate.IsKeyDown(Keys.Down))
                {
                    movement.Y = 1;
                }


                // Any non-zero X, including a slight stick tilt, sets one of these two flags. Both
                // are false when X is exactly 0.
                if (movement.X > 0)
                {
                    holdingright = true;
                }
                else
                {
                    holdingright = false;
                }

                if (movement.X < 0)
                {
                    holdingleft = true;
                }
                else
                {
                    holdingleft = false;
                }


                // Positive Y means down (stick pulled down, D-pad down or the Down arrow) and
                // scrolls down. The first frame scrolls at once and arms a 500 ms delay; after
                // that it scrolls every 100 ms. Example at 16 ms frames: one step immediately, the
                // next after about 32 frames, then one about every 7 frames.
                if (movement.Y > 0)
                    {
                        if (!holdingup)
                        {
                            scrollDown();
                            holdingup = true;
                            scrollTimer = 500;
                        }
                        else
                        {
                            scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
                            if (scrollTimer <= 0)
                            {
                                scrollDown();
                                scrollTimer = 100;
                            }
                        }

                    }
                else
                {
                        // Releasing downward input clears the flag, so the next downward input
                        // scrolls immediately again.
                        holdingup = false;
                }

                // Negative Y means up and scrolls up. Here the timer decrement also runs on the
                // first frame, so the 500 ms delay starts shrinking in the same frame as the first
                // step. Example: scroll, timer set to 500, then reduced to 484 at 16 ms per frame.
                if (movement.Y < 0)
                    {
                        if (!holdingdown)
                        {
                            scrollUp();
                            holdingdown = true;
                            scrollTimer = 500;
                        }
                        scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
                        if (scrollTimer <= 0)
                        {
                            scrollUp();
                            scrollTimer = 100;
                        }

                    }
                    else
                    {
                        // Clearing on release re-arms the immediate first step for the next upward
                        // press. The shared scrollTimer is simply reloaded by whichever direction
                        // starts next.
                        holdingdown = false;
                    }



      
        }

        /// <summary>
        /// Moves the highlight one entry down unless it is already on the last entry, in which case
        /// no blip plays. The slot can go past row 7 only by scrolling the window. Example: with 10
        /// entries, index 7 on row 7 with the window at 0 becomes index 8, the row is clamped back
        /// to 7, and the window starts at 1, showing entries 1 to 8.
        /// </summary>
        void scrollDown()
        {
            if (currHighlightedScoreNum < totalScoresInList - 1)
            {
                ScreenManager.PlayBlip1();
                currHighlightedScoreNum++;
                currHighlightedSlotNum++;
                if (currHighlightedSlotNum > 7)
                {
                    currHighlightedSlotNum = 7;
                    currFirstDisplayedScoreNum++;
                }


            }
        }

        /// <summary>
        /// Mirror of scrollDown: it does nothing at index 0. When the highlight is already on row
        /// 0, the window moves up one instead. Example: index 5 on row 0 with the window at 5
        /// becomes index 4 on row 0 with the window at 4.
        /// </summary>
        void scrollUp()
        {

            if (currHighlightedScoreNum > 0)
            {
                ScreenManager.PlayBlip1();
                currHighlightedScoreNum--;
                currHighlightedSlotNum--;
                if (currHighlightedSlotNum < 0)
                {
                    currHighlightedSlotNum = 0;
                    currFirstDisplayedScoreNum--;
                }


            }
        
        }


        /// <summary>
        /// Formats player slot 0's single-player best time for one level index, stored in
        /// milliseconds, as M:SS.hh (minutes unpadded, hundredths of a second last). Example: 83456
        /// gives minutes 1, seconds (83456 - 60000) / 1000 = 23, hundredths (83456 - 60000 - 23000)
        /// / 10 = 45, so "1:23.45". A time of 0 or less returns "", which callers treat as no
        /// record.
        /// </summary>
        string GetSPLevelTime(int fightindex)
        {
            int minutes = 0;
            int seconds = 0;
            int miliseconds = 0;
            string s= "";
            if (Global.playerglobals[0].LevelBestTimesSP[fightindex] > 0)
            {
                // The components are computed in float and truncated to int at each step, so each
                // later component is derived from the remainder left by the earlier ones.
                minutes = (int)(Global.playerglobals[0].LevelBestTimesSP[fightindex] / 60000.0f);
                seconds = (int)((Global.playerglobals[0].LevelBestTimesSP[fightindex] - (minutes * 60000.0f)) / 1000.0f);
                miliseconds = (int)((Global.playerglobals[0].LevelBestTimesSP[fightindex] - (minutes * 60000.0f) - (seconds * 1000.0f)) / 10.0f);

                s = "TIME:";
                s =   minutes.ToString() + ":";
                // Seconds and hundredths are padded to two digits. Example: 7 seconds and 3
                // hundredths give ":07.03".
                if (seconds < 10)
                    s += "0" + seconds.ToString() + ".";
                else
                    s += seconds.ToString() + ".";

                if (miliseconds < 10)
                    s += "0" + miliseconds.ToString();
                else
                    s += miliseconds.ToString();
            }

            return s;
        }

        /// <summary>
        /// Same formatting as GetSPLevelTime, but it reads the multiplayer best-time table for
        /// player slot 0.
        /// </summary>
        string GetMPLevelTime(int fightindex)
        {
            int minutes = 0;
            int seconds = 0;
            int miliseconds = 0;
            string s = "";
            if (Global.playerglobals[0].LevelBestTimesMP[fightindex] > 0)
            {
                minutes = (int)(Global.playerglobals[0].LevelBestTimesMP[fightindex] / 60000.0f);
                seconds = (int)((Global.playerglobals[0].LevelBestTimesMP[fightindex] - (minutes * 60000.0f)) / 1000.0f);
                miliseconds = (int)((Global.playerglobals[0].LevelBestTimesMP[fightindex] - (minutes * 60000.0f) - (seconds * 1000.0f)) / 10.0f);

                s = "TIME:";
                s = minutes.ToString() + ":";
                if (seconds < 10)
                    s += "0" + seconds.ToString() + ".";
                else
                    s += seconds.ToString() + ".";
                if (miliseconds < 10)
                    s += "0" + miliseconds.ToString();
                else
                    s += miliseconds.ToString();
            }

            return s;
        }

        /// <summary>
        /// Fills ScoreList in display order. The first row is always the total score. Each level
        /// block then appends a single-player row and a multiplayer row, but only when that mode
        /// has a recorded time, so the list holds from 1 up to 1 + 2 per level block rows. The
        /// order of the blocks, not the level index, sets the order on screen.
        /// </summary>
        void PopulateScoreTotal()
        {

            int levelnum = 0;
            string s = "";
            string s1 = "";
            // The total is always shown, even when no level has a recorded time.
            int total = Global.ComputeTotalScore();


            s = "TOTAL SCORE: " + total.ToString();
            ScoreList.Add(s);

            // Set SP and MP best times of levels that have it and append to score list

            // Meditation

            s = "(SP) MEDITATION INTRO BEST TIME: ";
            // levelnum indexes both best-time arrays. Each label must stay paired with its index;
            // moving a block reorders the display without changing which time it shows.
            levelnum = 43;
            s1 = GetSPLevelTime(levelnum);
            // An empty string means no recorded time, so the row is left out rather than shown
            // blank.
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }

            s = "(MP) MEDITATION INTRO BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }


            s = "(SP) WHARF BEST TIME: ";
            levelnum = 4;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }

            s = "(MP) WHARF BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }


            s = "(SP) PLAYMORE PARK BEST TIME: ";
            levelnum = 11;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) PLAYMORE PARK BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }


            s = "(SP) KING STREET BEST TIME: ";
            levelnum = 23;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) KING STREET BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }



            s = "(SP) CRIMSON SHIV BEST TIME: ";
            levelnum = 57;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) CRIMSON SHIV BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) POPCORN TRUCK BEST TIME: ";
            levelnum = 146;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) POPCORN TRUCK BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }



            s = "(SP) NUDE BEACH BEST TIME: ";
            levelnum = 41;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) NUDE BEACH BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) CLIFFS BEST TIME: ";
            levelnum = 9;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) CLIFFS BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) NINJA GOLF COURSE BEST TIME: ";
            levelnum = 117;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) NINJA GOLF COURSE BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }



            s = "(SP) YACHT BEST TIME: ";
            levelnum = 48;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) YACHT BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) RED LINE SUBWAY BEST TIME: ";
            levelnum = 52;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) RED LINE SUBWAY BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) ANARCHY WAY BEST TIME: ";
            levelnum = 16;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) ANARCHY WAY BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }



            s = "(SP) ANARCHY MALL BEST TIME: ";
            levelnum = 58;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) ANARCHY MALL BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) PACIFIC AVENUE BEST TIME: ";
            levelnum = 2;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) PACIFIC AVENUE BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) PURPLE LINE SUBWAY BEST TIME: ";
            levelnum = 55;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) PURPLE LINE SUBWAY BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            s = "(SP) ORCHARDS BEST TIME: ";
            levelnum = 17;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) ORCHARDS BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }



            s = "(SP) CULT CATACOMBS BEST TIME: ";
            levelnum = 22;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }
            s = "(MP) CULT CATACOMBS BEST TIME: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                ScoreList.Add(s);
            }




            // From here on, the labels are written in mixed case and upper-cased before being
            // added, so every row appears in capitals like the literal capital labels above.
            s = "(SP) Sixth Street Blockade Best Time: ";
            levelnum = 20;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Sixth Street Blockade Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }




            s = "(SP) Battle Royal Best Time: ";
            levelnum = 37;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Battle Royal Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }




            s = "(SP) Green Line Subway Best Time: ";
            levelnum = 54;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Green Line Subway Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Dry Viaduct Best Time: ";
            levelnum = 19;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Dry Viaduct Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }




            s = "(SP) Hospital Best Time: ";
            levelnum = 12;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Hospital Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Yellow Line Subway Best Time: ";
            levelnum = 53;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Yellow Line Subway Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }



            s = "(SP) Dracogen Truck Best Time: ";
            levelnum = 160;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Dracogen Truck Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Bill's Storage Best Time: ";
            levelnum = 18;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Bill's Storage Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Slaughter House Best Time: ";
            levelnum = 44;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Slaughter House Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Warehouse Best Time: ";
            levelnum = 36;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Warehouse Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Dracogen Lab Best Time: ";
            levelnum = 32;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Dracogen Lab Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Chemical Plant Best Time: ";
            levelnum = 31;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Chemical Plant Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Blue Line Subway Best Time: ";
            levelnum = 49;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Blue Line Subway Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Downtown Best Time: ";
            levelnum = 77;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Downtown Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }




            s = "(SP) Hitler's Birthday Party Best Time: ";
            // Global.GERMANVERSION changes only the label text. Both modes still read level index
            // 42.
            if (Global.GERMANVERSION)
                s = "(SP) Racist Birthday Party Best Time: ";
            levelnum = 42;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Hitler's Birthday Party Best Time: ";
            if (Global.GERMANVERSION)
                s = "(MP) Racist Birthday Best Time: ";

            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Soda Truck Best Time: ";
            levelnum = 159;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Soda Truck Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Peace Parade Best Time: ";
            levelnum = 7;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Peace Parade Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Stripper Town Best Time: ";
            levelnum = 24;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Stripper Town Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Colt Tower Best Time: ";
            levelnum = 95;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Colt Tower Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Construction Site Best Time: ";
            levelnum = 56;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Construction Site Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Burger Truck Best Time: ";
            levelnum = 161;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Burger Truck Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) State Prison Best Time: ";
            levelnum = 30;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) State Prison Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Ray's Gas Best Time: ";
            levelnum = 33;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Ray's Gas Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Helicopters Best Time: ";
            levelnum = 38;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Helicopters Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Helicopter Interior Best Time: ";
            levelnum = 50;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Helicopter Interior Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Airfield Best Time: ";
            levelnum = 29;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Airfield Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Airport Passage Best Time: ";
            levelnum = 156;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Airport Passage Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }





            s = "(SP) Control Room Best Time: ";
            levelnum = 149;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Control Room Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }






            s = "(SP) Final Battle Best Time: ";
            levelnum = 82;
            s1 = GetSPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }
            s = "(MP) Final Battle Best Time: ";
            s1 = GetMPLevelTime(levelnum);
            if (s1 != "")
            {
                s += s1;
                s = s.ToUpper();
                ScoreList.Add(s);
            }


            // Cached after every row has been added. Anything that later changes ScoreList would
            // also have to update this count, or scrollDown would use a stale bound.
            totalScoresInList = ScoreList.Count;
        }


        /// <summary>
        /// Draws everything in one sprite batch, with later draws over earlier ones: background,
        /// header tabs, panel grid and frame, button hints, highlight box, marker sprite, then the
        /// visible rows. Every colour is scaled by alpha, which stays 1 until B latches
        /// ShowTransition.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            float alpha = 1;
            if (ShowTransition)
                alpha = TransitionAlpha;

            int TeamY = 50;
            int NextY = 50;

            Vector2 offset = new Vector2(TeamY, NextY);
            float TransitionOffset = (float)Math.Pow(TransitionPosition, 2);
            offset.X -= TransitionOffset * 200;


            SpriteBatch sb = ScreenManager.SpriteBatch;
            SpriteFont f = ScreenManager.Font;

            // Scales X and Y by 1 with zero translation, so all positions below are plain viewport
            // pixels.
            Matrix scalematrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0.0f)) * Matrix.CreateTranslation(0, 0, 0);
            // Deferred mode draws sprites in call order, so the layer depth of 2000 passed to the
            // button images has no effect on ordering.
            sb.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scalematrix);

            
            int padheight = Global.ForcedTitleSafeAreaY * 2;
            if (padheight == 0)
                padheight = 144;

            int x1 = 0;
            int width2 = 0;
            int y1 = 0;
            int height2 = 0;

            int width1 = 0;
            int height1 = 0;

            int padding = 4;
            // Stretches a single PixelSheet texel over the whole viewport as the backdrop for
            // everything drawn after it.
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            // The header frame is inset 10% from the top-left, spans 80% of the width and is 60 px
            // tall. Example at 1280x720: x1 = 128, y1 = 72, width1 = 1024.
            x1 = (int)(sb.GraphicsDevice.Viewport.Width * .1);
            y1 = (int)(sb.GraphicsDevice.Viewport.Height * .1);
            width1 = (int)(sb.GraphicsDevice.Viewport.Width * 0.8);
            height1 = 60;

            sb.Draw(ScreenManager.titleFrameTexture, new Rectangle(x1, y1, width1, height1), Color.White * (0.7f * alpha));

            // The player's current character, used as the index into the per-character PerkPoints
            // and CharacterAttributes tables.
            TaskForceMember Character = (TaskForceMember)Global.playercharacter[(int)logicalGamerIndex];


            string s2 = Global.playergamertagshort[(int)logicalGamerIndex];

            sb.DrawString(ScreenManager.SmallFont, s2, new Vector2(x1 + 35, y1 + 23), Color.White * alpha);
            // Perk points above zero make the PERKS tab blink. Unassigned experience points above
            // zero make the LEVELUP tab blink.
            bool canlevelup = (Global.playerglobals[(int)logicalGamerIndex].PerkPoints[(int)Character] > 0) ? true : false;
            bool haslevelup = (Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)Character, (int)CharAttribs.EXPERIENCE_POINTS_TO_ASSIGN] > 0) ? true : false;

            // A flagged tab is drawn in yellow with "!" only during the visible blink phase, so it
            // blinks. An unflagged tab stays white. The centring uses the width without the "!",
            // so the "!" extends to the right of the centred text.
            if (haslevelup)
            {
                if (flashingshow)
                {
                    sb.DrawString(ScreenManager.Font, mainText1 + "!", new Vector2(x1 + 213 - ((ScreenManager.Font.MeasureString(mainText1).X / 2)), y1 + 22), Color.Yellow * alpha);
                }
            }
            else
            {
                sb.DrawString(ScreenManager.Font, mainText1, new Vector2(x1 + 213 - ((ScreenManager.Font.MeasureString(mainText1).X / 2)), y1 + 22), Color.White * alpha);
            }

            if (canlevelup)
            {
                if (flashingshow)
                {
                    sb.DrawString(ScreenManager.Font, mainText2 + "!", new Vector2(x1 + 383 - ((ScreenManager.Font.MeasureString(mainText2).X / 2)), y1 + 22), Color.Yellow * alpha);
                }
            }
            else
            {
                sb.DrawString(ScreenManager.Font, mainText2, new Vector2(x1 + 383 - ((ScreenManager.Font.MeasureString(mainText2).X / 2)), y1 + 22), Color.White * alpha);
            }

            // The remaining tabs are centred 553, 723 and 893 px from the header's left edge,
            // continuing the 170 px spacing.
            sb.DrawString(ScreenManager.Font, mainText3, new Vector2(x1 + 553 - ((ScreenManager.Font.MeasureString(mainText3).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText4, new Vector2(x1 + 723 - ((ScreenManager.Font.MeasureString(mainText4).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText5, new Vector2(x1 + 893 - ((ScreenManager.Font.MeasureString(mainText4).X / 2)), y1 + 22), Color.White * alpha);


            // Four 5 px lime bars make a box around the SCORES tab, marking it as the current one.
            // The box starts 70 px left of that tab's centre, is 170 px wide, and its bottom bar
            // sits 30 px below the top bar.
            int y = y1 + 12;
            int x = x1 + 893 - 70;
            int width = 170;
            int height = 30;
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + height, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + width - 5, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);



            // Moves the panel's top edge to 4 px below the header frame.
            y1 += height1 + padding;

            // Panel size, with the grid line counts and offsets centring the 25 px grid inside a
            // 10 px margin. Example at 1280x720: width2 1024 gives 1004 / 25 = 40 vertical lines
            // starting 1004 % 25 + 10 = 14 px in; height2 576 - 64 = 512 gives 19 horizontal lines
            // starting 17 + 10 = 27 px down.
            width2 = (int)(sb.GraphicsDevice.Viewport.Width * 0.8);
            height2 = (int)(sb.GraphicsDevice.Viewport.Height * 0.8) - 64;

            int numtiles1 = (width2 - 20) / 25;
            int numtiles2 = (height2 - 20) / 25;
            int xoffset = (width2 - 20) % 25 + 10;
            int yoffset = (height2 - 20) % 25 + 10;

            for (int x5 = 0; x5 < numtiles2; x5++)
            {
                sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x1, y1 + yoffset + (x5 * 25), width2, 3), new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * alpha);

            }

            for (int x5 = 0; x5 < numtiles1; x5++)
            {
                sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x1 + xoffset + (x5 * 25), y1, 3, height2), new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * alpha);

            }


            // Drawn after the grid lines so the frame texture sits over them.
            sb.Draw(ScreenManager.mainFrameTexture, new Rectangle(x1, y1, width2, height2), Color.White * (0.7f * alpha));

            // Buttons

            x1 = (int)(sb.GraphicsDevice.Viewport.Width * 0.5) - 20;
            // Baseline for the button hints: 10% of the height plus 50 px above the bottom edge.
            // Example at 720 px tall: 720 - 72 - 50 = 598.
            y1 = ((int)(sb.GraphicsDevice.Viewport.Height) - ((int)(sb.GraphicsDevice.Viewport.Height * .1)) - 50);

            // For the keyboard, the hint row is centred by first adding up its full width: three
            // key glyphs, three labels, a 5 px gap after each glyph and a 15 px gap after the
            // first two labels. The start is then half that width left of the screen centre.
            if (KeyBoardOnly)
            {
                x1 = (int)(sb.GraphicsDevice.Viewport.Width * 0.5);
                int totallen = Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");


                totallen += 5 + (int)ScreenManager.Font.MeasureString("PREV").X + 15;
                totallen += 5 + (int)ScreenManager.Font.MeasureString("NEXT").X + 15;
                totallen += 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;

                x1 -= totallen / 2;


                // KEYBOARD
                Vector2 ButtonOffsetVector = new Vector2(x1, y1 + 10);
                // Each key glyph is drawn 10 px higher than the label beside it, and Y is restored
                // before the label is drawn.
                ButtonOffsetVector.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey("BACK", sb, ButtonOffsetVector, alpha);
                ButtonOffsetVector.Y += 10;
                ButtonOffsetVector.X += Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + 5;
                sb.DrawString(ScreenManager.Font, "PREV", ButtonOffsetVector, Color.Yellow * alpha);

                ButtonOffsetVector.X += (int)ScreenManager.Font.MeasureString("PREV").X + 15;
                ButtonOffsetVector.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey("TAB", sb, ButtonOffsetVector, alpha);
                ButtonOffsetVector.Y += 10;
                ButtonOffsetVector.X += Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + 5;
                sb.DrawString(ScreenManager.Font, "NEXT", ButtonOffsetVector, Color.Yellow * alpha);


                ButtonOffsetVector.X += (int)ScreenManager.Font.MeasureString("NEXT").X + 15;
                ButtonOffsetVector.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", sb, ButtonOffsetVector, alpha);
                ButtonOffsetVector.Y += 10;
                ButtonOffsetVector.X += Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;
                sb.DrawString(ScreenManager.Font, "EXIT", ButtonOffsetVector, Color.Yellow * alpha);
            }
            else
            {
                // Gamepad hints sit at x1 - 100, x1 and x1 + 100 for previous, next and exit. Each
                // 20x20 image has a bottom-left origin and is drawn at twice its size, so it spans
                // y1 - 30 to y1 + 10, with its label drawn from y1 + 20 underneath.
                sb.Draw(ScreenManager.LTButtonImage, new Vector2(x1 - 100, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000);
                sb.DrawString(ScreenManager.Font, "PREV", new Vector2(x1 - 100, y1 + 20), Color.Yellow * alpha);


                sb.Draw(ScreenManager.RTButtonImage, new Vector2(x1, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000);
                sb.DrawString(ScreenManager.Font, "NEXT", new Vector2(x1, y1 + 20), Color.Yellow * alpha);



                sb.Draw(ScreenManager.BButtonImage, new Vector2(x1 + 100, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000);
                sb.DrawString(ScreenManager.Font, "EXIT", new Vector2(x1 + 100, y1 + 20), Color.Yellow * alpha);
            }

            // The highlight box top is 20 px below the panel's top edge plus 45 px per row,
            // matching the 45 px text step in the row loop. Example at 720 px tall on row 3: 72 +
            // 60 + 4 + 20 + 135 = 291.
            y = (int)(sb.GraphicsDevice.Viewport.Height * .1) + (height1) + padding + 20;
            y += currHighlightedSlotNum * 45;


            x = (int)(sb.GraphicsDevice.Viewport.Width * .1) + 50;
            width = (int)(sb.GraphicsDevice.Viewport.Width * 0.75) - 25;

            height = 45;

            // The same four-bar outline as the tab box, 45 px tall, drawn around the highlighted
            // row.
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + height, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + width - 5, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

            // A marker is shown while entries remain below the window, that is while the first
            // visible index is less than count - 8. Example: 20 entries with the window at 12
            // shows entries 12 to 19, the last eight, so the marker is hidden. The 13x7 source is
            // drawn at double size below the eighth row and fades with TransitionAlpha.
            if (currFirstDisplayedScoreNum < ScoreList.Count - 8)
            {
                y1 = (int)(sb.GraphicsDevice.Viewport.Height * .1) + (height1) + padding + 20 + 315 + height + 15;

                sb.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(x + width / 2, y1, 26, 14), new Rectangle(416, 896, 13, 7), Color.Lime * TransitionAlpha);
            }


            x1 = (int)(sb.GraphicsDevice.Viewport.Width * .1);
            // Text rows start 15 px lower than the highlight box top and 30 px further right than
            // the box's left edge, so each line sits inside its box.
            y1 = (int)(ScreenManager.GraphicsDevice.Viewport.Height * .1) + (height1) + padding + 35;

            x1 += 80;
            int displayidx = 0;
            // Always walks eight rows. Indices past the end of the list are skipped, so a short
            // list leaves the lower rows empty. y1 advances only for rows that are drawn.
            for (int x2 = 0; x2 < 8; x2++)
            {
                displayidx = currFirstDisplayedScoreNum + x2;
                if (displayidx < ScoreList.Count)
                {
                    sb.DrawString(ScreenManager.Font, ScoreList[displayidx], new Vector2(x1, y1), Color.White * alpha);
                    y1 += 45;
                }
            }


            // This batch is ended before base.Draw, so whatever the base class draws comes after
            // all of this screen's sprites.
            sb.End();
            
            base.Draw(gameTime);
        }
    }
}
