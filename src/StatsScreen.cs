/*
 * Shows one local player's lifetime combat statistics as a scrollable list of up to eight rows
 * beside a detail box, as one tab in a row of five menu tabs. The constructor resolves the
 * player's logical gamer index and calls PopulateStatTotal once; that fills one field per stat
 * from Global.playerglobals, marks stats with no kills as -1 and counts the rows to show. Each
 * frame, Update runs GetInput, which scrolls the highlight through scrollDown and scrollUp or
 * swaps this screen for a neighbouring tab, and then advances a blink timer. Draw walks all 32
 * stat indices through the GetStat helpers, skipping hidden ones so that rows line up with the
 * scroll counters.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// Derives from MenuScreen but reads the gamepad and keyboard itself in GetInput; the single
    /// MenuEntry with empty text added in the constructor is the only menu entry it creates.
    /// </summary>
    class StatsScreen : MenuScreen
    {
        /// <summary>
        /// GetInput multiplies the left stick X by this, but afterwards only the sign of the result
        /// is tested, so any stick deflection the gamepad reports as nonzero counts as a full
        /// direction.
        /// </summary>
        const float MoveStickScale = 2f;
        /// <summary>
        /// Negative so that pushing the stick up gives a negative movement.Y, the same sign that
        /// d-pad Up and the Up arrow key set, which GetInput treats as scrolling up the list.
        /// </summary>
        const float MoveStickScaleY = -2f;        

        // Input that is controller only for selecting items in menu screens
        // No more mouse controls instead.
        bool KeyBoardOnly = false;

        /// <summary>
        /// Created in LoadContent as a ZipContentManager built from the screen manager's content
        /// manager; the null check there keeps a second LoadContent call from replacing it.
        /// </summary>
        ContentManager content;

        /// <summary>
        /// Screen row of the highlight box, 0 to 7. scrollDown and scrollUp clamp it to that range,
        /// and the list scrolls instead once the box reaches either end.
        /// </summary>
        int currHighlightedSlotNum;
        /// <summary>
        /// Position of the highlighted entry among the stats that are shown (value 0 or more), not
        /// a raw stat index from 0 to 31. It starts at 0 and stays equal to
        /// currFirstDisplayedStatNum plus currHighlightedSlotNum through every scroll.
        /// </summary>
        int currHighlightedStatNum;
        /// <summary>
        /// Position, among shown stats, of the stat drawn on row 0; Draw skips this many shown
        /// stats before it starts drawing rows.
        /// </summary>
        int currFirstDisplayedStatNum;
        /// <summary>
        /// Number of stats PopulateStatTotal counted as shown. scrollDown stops at this minus one,
        /// and Draw shows the down arrow while currFirstDisplayedStatNum is below this minus eight.
        /// </summary>
        int totalStatsDisplayed;

        /// <summary>
        /// Milliseconds left in the current blink phase for the LEVELUP and PERKS tabs. Update
        /// counts it down and at zero switches phase, reloading 500 for the hidden phase or 1000
        /// for the shown phase.
        /// </summary>
        float flashingtimer = 1000;
        /// <summary>
        /// Whether a flashing tab label is drawn in the current phase; the screen opens in the
        /// shown phase with 1000 ms to run.
        /// </summary>
        bool flashingshow = true;

        /// <summary>
        /// Tab captions that Draw centres at x + 213, 383, 553, 723 and 893, 170 pixels apart. The
        /// fourth, STATS, is the tab this screen frames with its lime box.
        /// </summary>
        string mainText1 = " LEVELUP";
        string mainText2 = " PERKS";
        string mainText3 = " LOOT";
        string mainText4 = " STATS";
        string mainText5 = " SCORES";

        /// <summary>
        /// Number of stat indices handled by GetStatTotal, GetStatName, GetStatDescription and
        /// DrawStatIcon, 0 through 31. Draw's list loop runs over exactly this many indices.
        /// </summary>
        int totalStats = 32;

        /// <summary>
        /// Auto-repeat countdown in milliseconds, shared by both scroll directions. GetInput sets
        /// it to 500 on the first frame of a press and to 100 after each repeat, so this starting
        /// value is replaced before it is ever read.
        /// </summary>
        int scrollTimer = 1000;

        //anything that checks to get pressed once before requiring a release
        bool holdinglefttrigger = false;
        /// <summary>
        /// Each latch is rewritten every frame from the current button state. LT, RT and B act only
        /// on a frame where their latch was still false, so holding a button produces one action
        /// until it is released.
        /// </summary>
        bool holdingrighttrigger = false;
        bool holdingleftbumper = false;
        bool holdingrightbumper = false;
        bool holdingleft = false;
        bool holdingright = false;
        bool holdingup = false;
        bool holdingdown = false;
        bool holdinga = true; //initialize to true so we can avoid swallowing input
        bool holdingx = false;
        bool holdingy = false;
        bool holdingb = false;
        
        /// <summary>
        /// Write-only setters that let other code preset a latch. For B, setting it true means a
        /// press still held from elsewhere does not set ShowTransition until the button is released
        /// and pressed again.
        /// </summary>
        public bool HoldingA { set { holdinga = value; } }
        public bool HoldingB { set { holdingb = value; } }
        public bool HoldingX { set { holdingx = value; } }
        public bool HoldingY { set { holdingy = value; } }

        int ydrawoffsetforPC = 0;

        /// <summary>
        /// Set on the first frame of a B press. Once it is true, Draw multiplies every colour by
        /// TransitionAlpha; before that, everything is drawn at full opacity.
        /// </summary>
        bool ShowTransition;

        /// <summary>
        /// Direction for the current frame, built in GetInput: scaled stick values first, then
        /// overwritten per axis with exactly -1 or 1 by the d-pad or arrow keys.
        /// </summary>
        Vector2 movement = new Vector2(0, 0);

        /// <summary>
        /// Stat values filled once by PopulateStatTotal and returned by GetStatTotal. For the
        /// per-method fields, -1 marks a stat with no kills, which Draw skips and the scroll
        /// counters do not count.
        /// </summary>
        int totalDeaths;
        int totalKills;
        int bestCombo;
        /// <summary>
        /// Array index of the first character holding the highest combo, set together with
        /// bestCombo; it stays 0 when no entry rises above the starting -1.
        /// </summary>
        int bestComboCharacter;
        int dashattackKills;
        int bluntobjectKills;
        int projectileKills;
        int curbstompKills;
        int jumpkickKills;
        int craneattackKills;
        int backfistKills;
        int beeattackKills;
        int conversions;
        int pummelattackKills;
        int backbreakerattackKills;
        int areastompKills;
        int taserattackKills;
        int headbuttKills;
        int slingshotattackKills;
        int bicyclekickattackKills;
        int bombKills;
        int legsweepattackKills;
        int slapattackKills;
        int gunKills;
        int lucitegunKills;
        int swordKills;
        int psychicKills;
        int fireballKills;
        int balllightningKills;
        int splashKills;
        int slamKills;
        int heartKills;
        int chairspinKills;

        /// <summary>
        /// Controller whose gamepad state is read, and the one passed to the neighbouring tab
        /// screens when this screen is swapped out.
        /// </summary>
        PlayerIndex playerIndex;
        /// <summary>
        /// Index into Global.playerglobals, Global.playercharacter and Global.playergamertagshort,
        /// resolved once from playerIndex.
        /// </summary>
        LogicalGamerIndex logicalGamerIndex;

        /// <summary>
        /// Sets a quarter-second transition-on time, adds one empty menu entry and moves the base
        /// title 250 pixels down. Then it resolves the gamer index and reads the stats. Every stat
        /// value is fixed at construction, so a new StatsScreen is needed to show newer totals.
        /// </summary>
        public StatsScreen(PlayerIndex PlayerIndex)
            : base("")
        {
            TransitionOnTime = TimeSpan.FromSeconds(.25);    
         
            MenuEntry mainentry = new MenuEntry("");
            MenuEntries.Add(mainentry);

            TitleStartY += 250;

            playerIndex = PlayerIndex;

            // Must come before PopulateStatTotal below, which uses this value to choose the
            // player's row in the global arrays.
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);

            PopulateStatTotal();

        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        /// <summary>
        /// Runs each frame the screen is updated. GetInput does not look at otherScreenHasFocus or
        /// coveredByOtherScreen; only the two tab switches check ScreenState before acting.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            GetInput(gameTime);

            //Flashing text stuff
            flashingtimer -= gameTime.ElapsedGameTime.Milliseconds;

            // ElapsedGameTime.Milliseconds is the whole-millisecond part of the frame time, so a
            // 16.7 ms frame subtracts 16. When the timer crosses zero it reloads a full phase and
            // drops the overshoot. A 1000 ms phase therefore lasts 63 frames, about 1.05 s at 60
            // frames per second.
            if (flashingtimer <= 0)
            {
                // The end of a shown phase hides the label for 500 ms; the end of a hidden phase
                // shows it again for 1000 ms, so the label is visible about two thirds of the
                // time.
                if (flashingshow)
                {
                    flashingshow = false;
                    flashingtimer = 500;
                }
                else
                {
                    flashingshow = true;
                    flashingtimer = 1000;
                }
            }
        }

        /// <summary>
        /// Polls this player's gamepad and the keyboard every frame. Each button pairs a gamepad
        /// button with a keyboard key: LT and RT use the fixed keys Back and Tab, the others use
        /// Global.KeyBindings. Only LT, RT and B trigger actions, each on its press edge. The rest
        /// of the method turns the stick, d-pad and arrow keys into scrolling with a delayed
        /// auto-repeat.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            // Get Gamepad.
            GamePadState gamePadState = GamePad.GetState(playerIndex);
            // Keyboard.GetState takes no player argument, so the same keys count for whichever
            // player's screen reads them.
            KeyboardState keyboardState = Keyboard.GetState();

            #region LT
            // LT or the Backspace key leaves for the previous tab, the items collected screen.
            if (gamePadState.IsButtonDown(Buttons.LeftTrigger) || keyboardState.IsKeyDown(Keys.Back))
            {                                
                // Acts only on the first frame of a press, so a held trigger does not remove and
                // add screens again on later frames.
                if (!holdinglefttrigger)
                {
                    // No swap happens unless the screen is Active, so a press made while it is
                    // still transitioning is latched and ignored until the button is released and
                    // pressed again.
                    if (ScreenState == TaskForce.ScreenState.Active)
                    {                        
                        // Sets a quarter-second off time before RemoveScreen is called, then adds
                        // the next tab screen for the same controller, so the swap happens within
                        // a single frame.
                        TransitionOffTime = TimeSpan.FromSeconds(.25);                        
                        ScreenManager.PlayBlip1();
                        ScreenManager.RemoveScreen(this);

                        ScreenManager.AddScreen(new ItemsCollectedScreen(playerIndex), playerIndex);                        
                    }
                }
                // Set even when the screen was not Active, so a trigger held through a transition
                // does not fire the moment the transition ends.
                holdinglefttrigger = true;
            }
            else
            {
                holdinglefttrigger = false;
            }
            #endregion

            #region RT
            // RT or Tab goes to the next tab, the score screen, with the same press-edge and
            // Active checks as LT.
            if (gamePadState.IsButtonDown(Buttons.RightTrigger) || keyboardState.IsKeyDown(Keys.Tab))
            {                                
                if (!holdingrighttrigger)
                {
                    if (ScreenState == TaskForce.ScreenState.Active)
                    {                        
                        TransitionOffTime = TimeSpan.FromSeconds(.25);
                        ScreenManager.PlayBlip1();
                        ScreenManager.RemoveScreen(this);

                        ScreenManager.AddScreen(new ScoreScreen(playerIndex), playerIndex);
                    }
                }
                holdingrighttrigger = true;
            }
            else
            {
                holdingrighttrigger = false;
            }
            #endregion

            #region LB
            // LB, RB, X and Y only update their latches here; GetInput takes no action on them.
            if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.LB))
            {
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }
            #endregion

            #region RB
            if (gamePadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.RB))
            {
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }
            #endregion

            #region X
            if (gamePadState.IsButtonDown(Buttons.X) || keyboardState.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }
            #endregion

            #region Y
            if (gamePadState.IsButtonDown(Buttons.Y) || keyboardState.IsKeyDown(Global.KeyBindings.Y))
            {
                holdingy = true;
            }
            else
            {
                holdingy = false;
            }
            #endregion

            #region B
            // B acts on its press edge by setting ShowTransition, which makes Draw fade every
            // element with TransitionAlpha; this method does not remove the screen on B.
            if (gamePadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B))
            {                                
                if (!holdingb)
                {                    
                    ShowTransition = true;
                }
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }
            #endregion

            #region A
            // A is only tracked. Because holdinga starts true, an A press carried over from the
            // previous screen stays latched until A is released.
            if (gamePadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Global.KeyBindings.A))
            {                                
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }
            #endregion

            #region MOVEMENT SECTION
            // Stick first, with X scaled by 2 and Y by -2. Afterwards the d-pad or arrow keys
            // override each axis with a unit value, and Left wins over Right and Up over Down when
            // both are held.
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Keys.Left))
            {
                movement.X = -1.0f;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Keys.Right))
            {
                movement.X = 1.0f;
            }

            if (gamePadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Keys.Up))
            {
                movement.Y = -1.0f;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Keys.Down))
            {
                movement.Y = 1.0f;
            }

            // holdingright and holdingleft only mirror the sign of movement.X each frame;
            // horizontal input does not move the highlight.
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

            // Positive Y (stick down, d-pad Down or the Down arrow) calls scrollDown, using the
            // holdingup latch. The first frame scrolls once and arms 500 ms; later frames subtract
            // their milliseconds and, at zero, scroll again and rearm at 100 ms. With 16 ms frames
            // the second step comes at about 512 ms, then one step every 112 ms.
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
                    // Clearing the latch on release means the next press scrolls on its first
                    // frame without waiting.
                    holdingup = false;
                }       
             
            // Negative Y scrolls up through scrollUp, using the holdingdown latch. Here the
            // countdown also runs on the frame the delay is armed, because no else separates the
            // two parts, so the first repeat arrives one frame sooner than when scrolling down.
            if (movement.Y < 0)
            {                
                if (!holdingdown)
                {
                        scrollUp();

                        holdingdown = true;

                        scrollTimer = 500;
                }
                scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (scrollTimer <= 0 )
                {
                        scrollUp();                        

                    scrollTimer = 100;
                }                                    
            }
                else
                {
                    // As with the other direction, releasing lets the next press act at once.
                    holdingdown = false;
                }
            #endregion
        }

        /// <summary>
        /// Moves the highlight one shown stat down, and does nothing on the last shown stat. The
        /// box walks down rows 0 to 7; on row 7 the list scrolls instead. Example with 10 shown
        /// stats: stat 7, slot 7, first 0 becomes stat 8, slot 7, first 1; stat 9 with first 2 is
        /// the last reachable state. The blip plays only when something moves.
        /// </summary>
        void scrollDown()
        {
            if (currHighlightedStatNum < totalStatsDisplayed - 1)
            {
                ScreenManager.PlayBlip1();

                // Checked before the increments: on the bottom row the list scrolls by one, so the
                // highlight can stay where it is.
                if (currHighlightedSlotNum == 7)
                {
                    currFirstDisplayedStatNum++;
                }
                currHighlightedStatNum++;
                currHighlightedSlotNum++;

                // The clamp undoes the slot increment on the bottom row, keeping the highlighted
                // position equal to the first displayed position plus the slot.
                if (currHighlightedSlotNum > 7)
                {
                    currHighlightedSlotNum = 7;
                }
            }
        }

        /// <summary>
        /// Mirror of scrollDown: stops at the first shown stat, scrolls the list back by one on row
        /// 0 and otherwise moves the box up a row. Because position equals first displayed plus
        /// slot, reaching stat 0 always brings the list back to its top.
        /// </summary>
        void scrollUp()
        {
            if (currHighlightedStatNum > 0)
            {
                ScreenManager.PlayBlip1();

                // Row 0 with a position above 0 means currFirstDisplayedStatNum is at least 1, so
                // this decrement cannot go below zero.
                if (currHighlightedSlotNum == 0)
                {
                    currFirstDisplayedStatNum--;
                }
                currHighlightedStatNum--;
                currHighlightedSlotNum--;

                if (currHighlightedSlotNum < 0)
                {
                    currHighlightedSlotNum = 0;
                }
            }
        }

        /// <summary>
        /// Reads the player's records once, setting every stat field and totalStatsDisplayed. Total
        /// kills, total deaths and longest combo always add to the count. Each kill-method stat
        /// either adds to the count when its total is above zero or is set to -1, the value Draw
        /// skips, so the count follows the rows Draw lists and bounds the scrolling.
        /// </summary>
        void PopulateStatTotal()
        {
            // Sums kills over every character slot; the row is counted even when the sum is 0.
            for (int i = 0; i < Global.playerglobals[(int)logicalGamerIndex].CharacterKills.Length; i++)
            {
                totalKills += Global.playerglobals[(int)logicalGamerIndex].CharacterKills[i];
            }
            totalStatsDisplayed++;

            // totalDeaths is zeroed before its sum, but totalKills and the += method sums below
            // start from the fields' zero value at construction; calling this method a second time
            // would add those counts on top of the first.
            totalDeaths = 0;
            for (int i = 0; i < Global.playerglobals[(int)logicalGamerIndex].PlayerDeathsByCharacter.Length; i++)
            {
                totalDeaths += Global.playerglobals[(int)logicalGamerIndex].PlayerDeathsByCharacter[i];
            }
            totalStatsDisplayed++;

            // Starts below any real combo, so the first character with a non-negative value is
            // taken, and the strict less-than keeps the earliest character on a tie. Example:
            // combos {5, 9, 9} give bestCombo 9 with bestComboCharacter 1. An empty array leaves
            // bestCombo at -1.
            bestCombo = -1;
            for (int i = 0; i < Global.playerglobals[(int)logicalGamerIndex].BestComboByCharacter.Length; i++)
            {
                if (bestCombo < Global.playerglobals[(int)logicalGamerIndex].BestComboByCharacter[i])
                {
                    bestCombo = Global.playerglobals[(int)logicalGamerIndex].BestComboByCharacter[i];
                    bestComboCharacter = i;
                }
            }
            totalStatsDisplayed++;

            // Dash attack kills add eight strike methods together. The bicyclekick count included
            // here is also shown separately as Bicycle Kick Kills, so those kills appear in both
            // rows.
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.flashkickclosedstance];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.flashkickopenstance];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.flashsweepkick];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.flashdive];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.flashspinkick];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.supermanpunch];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.motorcycledash];
            dashattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bicyclekick];
            // A zero total stores -1 to hide the row; only a positive total lengthens the
            // scrollable list.
            if (dashattackKills > 0) totalStatsDisplayed++;
            else dashattackKills = -1;

            // Single-method stats from here on copy one EnemyKillMethod slot, indexed by the
            // StrikeMethod value cast to int, and follow the same show-or-hide rule.
            bluntobjectKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bluntobject];
            if (bluntobjectKills > 0) totalStatsDisplayed++;
            else bluntobjectKills = -1;

            // Projectile kills add seventeen thrown-object methods together, so the row shows
            // whenever any one of them has a kill.
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectiletrash];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilesurfboard];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectileknife];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectiletree];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilelog];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectileany];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectiledog];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectileperson];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilesmartcar];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilesoda];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilenewspaper];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilerocks];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectileammobox];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilecrate];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilecake];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilebarrel];
            projectileKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.projectilecow];
            if (projectileKills > 0) totalStatsDisplayed++;
            else projectileKills = -1;

            curbstompKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.curbstomp];
            if (curbstompKills > 0) totalStatsDisplayed++;
            else curbstompKills = -1;

            jumpkickKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.jumpkick];
            if (jumpkickKills > 0) totalStatsDisplayed++;
            else jumpkickKills = -1;

            craneattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.cranekick];
            if (craneattackKills > 0) totalStatsDisplayed++;
            else craneattackKills = -1;

            backfistKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.spinningbackfist];
            if (backfistKills > 0) totalStatsDisplayed++;
            else backfistKills = -1;

            beeattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bees];
            if (beeattackKills > 0) totalStatsDisplayed++;
            else beeattackKills = -1;

            // Conversions come from EnemiesConverted rather than from EnemyKillMethod, but still
            // use -1 for none.
            conversions = Global.playerglobals[(int)logicalGamerIndex].EnemiesConverted;
            if (conversions > 0) totalStatsDisplayed++;
            else conversions = -1;

            pummelattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.liftandpummel];
            if (pummelattackKills > 0) totalStatsDisplayed++;
            else pummelattackKills = -1;

            backbreakerattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.backbreaker];
            if (backbreakerattackKills > 0) totalStatsDisplayed++;
            else backbreakerattackKills = -1;

            areastompKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.superstomp];
            if (areastompKills > 0) totalStatsDisplayed++;
            else areastompKills = -1;

            taserattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.stungun];
            if (taserattackKills > 0) totalStatsDisplayed++;
            else taserattackKills = -1;

            headbuttKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.headbutt];
            if (headbuttKills > 0) totalStatsDisplayed++;
            else headbuttKills = -1;

            // Slingshot kills add the plain, grenade and fireball slingshot methods.
            slingshotattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.slingshot];
            slingshotattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.slingshotgrenade];
            slingshotattackKills += Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.slingshotfireball];
            if (slingshotattackKills > 0) totalStatsDisplayed++;
            else slingshotattackKills = -1;

            bicyclekickattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bicyclekick];
            if (bicyclekickattackKills > 0) totalStatsDisplayed++;
            else bicyclekickattackKills = -1;

            bombKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bomb];
            if (bombKills > 0) totalStatsDisplayed++;
            else bombKills = -1;

            legsweepattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.legsweep];
            if (legsweepattackKills > 0) totalStatsDisplayed++;
            else legsweepattackKills = -1;

            // Computed after several stats with higher indices, but the order here has no effect:
            // Draw lists stats in GetStatTotal's index order, where slap is index 12.
            slapattackKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.slap];
            if (slapattackKills > 0) totalStatsDisplayed++;
            else slapattackKills = -1;

            gunKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.bullet];
            if (gunKills > 0) totalStatsDisplayed++;
            else gunKills = -1;

            lucitegunKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.lucitebullet];
            if (lucitegunKills > 0) totalStatsDisplayed++;
            else lucitegunKills = -1;

            swordKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.chopchopsword];
            if (swordKills > 0) totalStatsDisplayed++;
            else swordKills = -1;

            psychicKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.psychicpush];
            if (psychicKills > 0) totalStatsDisplayed++;
            else psychicKills = -1;

            fireballKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.playerfireball];
            if (fireballKills > 0) totalStatsDisplayed++;
            else fireballKills = -1;

            balllightningKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.playerballlightning];
            if (balllightningKills > 0) totalStatsDisplayed++;
            else balllightningKills = -1;

            splashKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.splash];
            if (splashKills > 0) totalStatsDisplayed++;
            else splashKills = -1;

            slamKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.slam];
            if (slamKills > 0) totalStatsDisplayed++;
            else slamKills = -1;

            heartKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.hearts];
            if (heartKills > 0) totalStatsDisplayed++;
            else heartKills = -1;

            chairspinKills = Global.playerglobals[(int)logicalGamerIndex].EnemyKillMethod[(int)StrikeMethod.kodoshinprojectile];
            if (chairspinKills > 0) totalStatsDisplayed++;
            else chairspinKills = -1;
        }

        /// <summary>
        /// Maps a stat index to its field. The index order here sets the order of the rows in Draw
        /// and matches the numbering in GetStatName, GetStatDescription and DrawStatIcon. Any index
        /// outside 0 to 31 returns -1, so Draw treats it as a hidden stat.
        /// </summary>
        int GetStatTotal(int statNum)
        {
            switch (statNum)
            {
                //TOTAL KILLS
                case (0):
                    return totalKills;
                //TOTAL DEATHS
                case (1):
                    return totalDeaths;
                //Best Combo
                case (2):
                    return bestCombo;
                //dash attack kills
                case (3):
                    return dashattackKills;
                //Blunt Object Kills
                case (4):
                    return bluntobjectKills;
                //Projectile_Kills
                case (5):
                    return projectileKills;
                //Curb Stomp kills
                case (6):
                    return curbstompKills;
                //Jump Kick Kills
                case (7):
                    return jumpkickKills;
                //Crane Attack Kills
                case (8):
                    return craneattackKills;
                //Backfist Kills
                case (9):
                    return backfistKills;
                //Bee Sting Kills
                case (10):
                    return beeattackKills;
                //Enemies Converted
                case (11):
                    return conversions;
                //Slap Kills
                case (12):
                    return slapattackKills;
                //Pummel Kills
                case (13):
                    return pummelattackKills;
                //Backbreaker Kills
                case (14):
                    return backbreakerattackKills;
                //Area Stomp Kills
                case (15):
                    return areastompKills;
                //Taser Kills
                case (16):
                    return taserattackKills;
                //Headbutt kills
                case (17):
                    return headbuttKills;
                //Slingshot kills
                case (18):
                    return slingshotattackKills;
                //Bicycle Kick Kills
                case (19):
                    return bicyclekickattackKills;
                //Bomb Kills
                case (20):
                    return bombKills;
                //Legsweep Kills
                case (21):
                    return legsweepattackKills;
                // Indices 22 to 29 carry no label comments; they return the gun, lucite gun,
                // sword, psychic, fireball, ball lightning, splash and slam counts, in that order.
                case (22):
                    return gunKills;
                case (23):
                    return lucitegunKills;
                case (24):
                    return swordKills;
                case (25):
                    return psychicKills;
                case (26):
                    return fireballKills;
                case (27):
                    return balllightningKills;
                case (28):
                    return splashKills;
                case (29):
                    return slamKills;
                //Heart Kick Kills
                case (30):
                    return heartKills;
                //Chair Spin Kills
                case (31):
                    return chairspinKills;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Heading for each stat index, upper-cased at runtime. It is used in the list rows,
        /// followed by a colon and the value, and centred at the top of the help box. Unknown
        /// indices give an empty string.
        /// </summary>
        string GetStatName(int statNum)
        {
            switch (statNum)
            {
                case (0):
                    return ("Total Kills").ToUpper();
                case (1):
                    return ("Total Deaths").ToUpper();
                case (2):
                    return ("Longest Combo").ToUpper();
                case (3):
                    return ("Dash Attack Kills").ToUpper();
                case (4):
                    return ("Blunt Object Kills").ToUpper();
                case (5):
                    return ("Projectile Kills").ToUpper();
                case (6):
                    return ("Curb Stomp Kills").ToUpper();
                case (7):
                    return ("Jump Kick Kills").ToUpper();
                case (8):
                    return ("Crane Kick Kills").ToUpper();
                case (9):
                    return ("Backfist Kills").ToUpper();
                case (10):
                    return ("Bee Kills").ToUpper();
                case (11):
                    return ("Enemies Converted").ToUpper();
                case (12):
                    return ("Slap Kills").ToUpper();
                case (13):
                    return ("Pummel Kills").ToUpper();
                case (14):
                    return ("Backbreaker Kills").ToUpper();
                case (15):
                    return ("Area Stomp Kills").ToUpper();
                case (16):
                    return ("Stun Guns Kills").ToUpper();
                case (17):
                    return ("Headbutt Kills").ToUpper();
                case (18):
                    return ("Slingshot Kills").ToUpper();
                case (19):
                    return ("Bicycle Kick Kills").ToUpper();
                case (20):
                    return ("Bomb Kills").ToUpper();
                case (21):
                    return ("Leg Sweep Kills").ToUpper();
                case (22):
                    return ("Gun Kills").ToUpper();
                case (23):
                    return ("Lucite Gun Kills").ToUpper();
                case (24):
                    return ("Sword Kills").ToUpper();
                case (25):
                    return ("Psychic Kills").ToUpper();
                case (26):
                    return ("Fireball Kills").ToUpper();
                case (27):
                    return ("Ball Lightning Kills").ToUpper();
                case (28):
                    return ("Splash Attack Kills").ToUpper();
                case (29):
                    return ("Slam Attack Kills").ToUpper();
                case (30):
                    return ("Heart Kick Kills").ToUpper();
                case (31):
                    return ("Chair Tantrum Kills").ToUpper();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Help text for the highlighted stat. Draw wraps it with ParseText, which splits on each
        /// space character, so a run of two spaces would produce an empty word. Unknown indices
        /// give an empty string.
        /// </summary>
        string GetStatDescription(int statNum)
        {
            switch (statNum)
            {
                case (0):
                    return "The total number of enemies defeated.";
                case (1):
                    return "The total number of player deaths.";
                case (2):
                    return "The longest hit combo attained using any playable character.";
                case (3):
                    return "The total number of enemies defeated using dash attacks.";
                case (4):
                    return "The total number of enemies defeated by swinging blunt objects (shovels, bats, hammers, etc.).";
                case (5):
                    return "The total number of enemies defeated by having an object (trashcan, rock, barrel, etc.) thrown at them.";
                case (6):
                    return "The total number of enemies defeated using curb stomp attacks.";
                case (7):
                    return "The total number of enemies defeated using jump kick attacks.";
                case (8):
                    return "The total number of enemies defeated using Dr. Karate's Crane Kick attack.";
                case (9):
                    return "The total number of enemies defeated using Dr. Karate's Spinning Backfist attack.";
                case (10):
                    return "The total number of enemies defeated using the Beekeeper's Bee attack.";
                case (11):
                    return "The total number of enemies converted using Hella Fistgerald's Flirtatious attack.";
                case (12):
                    return "The total number of enemies defeated using Slap Attacks.";
                case (13):
                    return "The total number of enemies defeated using Steroid Jackson's Lift and Pummel attack.";
                case (14):
                    return "The total number of enemies defeated using backbreakers.";
                case (15):
                    return "The total number of enemies defeated using Area Stomp attacks.";
                case (16):
                    return "The total number of enemies defeated using O'Grady's Taser attack.";
                case (17):
                    return "The total number of enemies defeated using headbutt attacks.";
                case (18):
                    return "The total number of enemies defeated using Kid Justice's Slingshot attack.";
                case (19):
                    return "The total number of enemies defeated using Kid Justice's Bicycle Kick attack.";
                case (20):
                    return "The total number of enemies defeated using De Capitan's Bomb attack.";
                case (21):
                    return "The total number of enemies defeated using De Capitan's Leg Sweep attack.";
                case (22):
                    return "The total number of enemies defeated using Hand Guns.";
                case (23):
                    return "The total number of enemies defeated using Morgan Pellworth's Lucite Gun.";
                case (24):
                    return "The total number of enemies defeated using Lady Chop Chop's Sword attack.";
                case (25):
                    return "The total number of enemies defeated using Ash's Psychic Slap attack.";
                case (26):
                    return "The total number of enemies defeated using Dr. Karate's Fireball attack.";
                case (27):
                    return "The total number of enemies defeated using Zotmeister's Ball Lightning attack.";
                case (28):
                    return "The total number of enemies defeated using Splash attacks.";
                case (29):
                    return "The total number of enemies defeated using Slam attacks.";
                case (30):
                    return "The total number of enemies defeated using Hella's Heart Kick.";
                case (31):
                    return "The total number of enemies defeated using Kodoshin's Chair Tantrum.";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Draws the picture for one stat inside the given box. Sheet cases copy a 40 by 40 cell
        /// and draw it at 120 by 120, three times size, centred across the box with its middle at
        /// 30% of the box height. With Draw's 360-tall help box the icon spans box.Y + 48 to box.Y
        /// + 168, just above the description at box.Y + 176. Unknown indices draw nothing.
        /// </summary>
        void DrawStatIcon(int statNum,
            SpriteBatch spriteBatch,
            ref Rectangle currentHighlight,
            float AdjustedTransitionAlpha)
        {
            switch (statNum)
            {
                //TOTAL KILLS
                case (0):
                    // Shared placement: X + Width/2 - 60 centres the 120-pixel square across the
                    // box, and Y + 0.3 Height - 60 centres it on the 30% line. Every character
                    // sheet case uses source offsets that are multiples of 40, so each picks a
                    // whole cell on a 40-pixel grid.
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steroid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5f) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3f) - 60), 120, 120), new Rectangle(0, 0, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //TOTAL DEATHS
                case (1):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.drkarate],
                                        new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(280, 80, 40, 40),
                                        Color.White * AdjustedTransitionAlpha);
                    break;
                //Best Combo
                case (2):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.hella],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(320, 200, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //dash attack kills
                case (3):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.beekeeper],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(280, 120, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Blunt Object Kills
                case (4):
                    // Blunt objects come from ObjectSheet[2]: a 25 by 20 cell drawn at 125 by 100,
                    // five times size on both axes, with its top 50 pixels above the 30% line so
                    // its middle sits on that line.
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 50), 125, 100),
                    new Rectangle(512 + 24, 685, 25, 20),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Projectile_Kills
                case (5):
                    // Projectiles use a 25 by 25 cell from the same sheet drawn at 100 by 100. The
                    // left edge keeps the -60 used for the 120-pixel icons, so this icon's centre
                    // is 10 pixels left of the box centre.
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 50), 100, 100),
                    new Rectangle(97, 74 * 16, 25, 25),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Curb Stomp kills
                case (6):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.ogrady],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(80, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Jump Kick Kills
                case (7):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.kid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(280, 120, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Crane Attack Kills
                case (8):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.drkarate],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(0, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Backfist Kills
                case (9):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.drkarate],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(120, 40, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Bee Sting Kills
                case (10):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.beekeeper],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(160, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Enemies Converted
                case (11):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.hella],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(80, 160, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Slap Kills
                case (12):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.hella],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(40, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Pummel Kills
                case (13):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steroid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(200, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Backbreaker Kills
                case (14):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steroid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(120, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Area Stomp Kills
                case (15):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steroid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(80, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Taser Kills
                case (16):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.ogrady],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(0, 200, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Headbutt kills
                case (17):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.ogrady],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(40, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Slingshot kills
                case (18):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.kid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(40, 120, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Bicycle Kick Kills
                case (19):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.kid],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(240, 40, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Bomb Kills
                case (20):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.decapitan],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(120, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                //Legsweep Kills
                case (21):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.decapitan],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(320, 200, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (22):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steve],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(0, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (23):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.steve],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(40, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (24):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.lastboss],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(120, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (25):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.ash],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(0, 280, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (26):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.drkarate],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(240, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (27):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.zotmeister],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(240, 240, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (28):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.drkarate],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(80, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (29):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.beekeeper],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(320, 80, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (30):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.hella],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(280, 40, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                case (31):
                    spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)TaskForceMember.kodoshin],
                    new Rectangle((int)(currentHighlight.X + (currentHighlight.Width * 0.5) - 60), (int)(currentHighlight.Y + (currentHighlight.Height * 0.3) - 60), 120, 120), new Rectangle(0, 0, 40, 40),
                    Color.White * AdjustedTransitionAlpha);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Greedy word wrap. It splits text on spaces and adds words to the current line. Before
        /// adding a word it measures the line plus that word with font, times scale; if that
        /// exceeds textBox.Width, the line is flushed with a newline first. Only the width of
        /// textBox is used. Example: if "The total " plus "number" is too wide, the result starts
        /// "The total \n" and "number " begins the next line.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = string.Empty;
            string returnString = string.Empty;

            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // The measured text includes the trailing space left by the previous word but not
                // the new word's own trailing space.
                if ((font.MeasureString(line + word).Length() * scale) > textBox.Width)
                {
                    // The line is flushed with its trailing space still on it. A word too wide on
                    // its own arrives with line empty, so a bare newline is added and the word
                    // then sits alone on the next line.
                    returnString = returnString + line + '\n';
                    line = string.Empty;
                }

                line = line + word + ' ';
            }

            // The last line has no newline and still ends in a space.
            return returnString + line;
        }

        /// <summary>
        /// Redraws the whole screen each frame in one Immediate-mode SpriteBatch: background, tab
        /// strip, gridded main frame, button prompts, the stat list with its highlight box, and the
        /// help box for the highlighted stat. Positions are viewport fractions plus fixed offsets;
        /// examples below use 1280 by 720. The list must be drawn before the help box, because the
        /// list loop finds which stat index sits under the highlight.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Full opacity until B has set ShowTransition; from then on every element except the
            // down arrow uses this value.
            float AdjustedTransitionAlpha = 1.0f;
            if (ShowTransition) AdjustedTransitionAlpha = TransitionAlpha;

            int basePosX = 50;
            int basePosY = 50;

            Vector2 startPosition = new Vector2(basePosX, basePosY);

            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
            startPosition.X -= transitionOffset * 200;

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            Matrix transformationMatrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0)) * Matrix.CreateTranslation(0,0, 0);
            
            // Immediate mode draws each call in order, so later sprites cover earlier ones, and
            // the layerDepth of 2000 passed for the button images does not reorder them.
            // PointClamp keeps enlarged sheet cells sharp.
            spriteBatch.Begin(SpriteSortMode.Immediate,
                BlendState.AlphaBlend,
                SamplerState.PointClamp,
                null,
                null,
                null,
                transformationMatrix);

            int titleSafeArea = Global.ForcedTitleSafeAreaY * 2;
            if (titleSafeArea == 0) titleSafeArea = 144;

            int x = 0;
            int y = 0;

            int xSize = 0;
            int ySize = 0;

                int framewidth = 0;
                int frameheight = 0;
                int padding = 4;

            //Full Background, Solid Color
            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
            new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width,
            spriteBatch.GraphicsDevice.Viewport.Height),
            new Rectangle(1, 1, 1, 1), Color.White * AdjustedTransitionAlpha);

            #region Top Tabs

            // Tab strip: x and y start at 10% of the viewport (128 and 72 at 1280 by 720), the
            // strip spans 80% of the width (1024) and is 60 pixels high.
            x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1f);
            y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f);;

            xSize = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.8f);            
            frameheight = 60;

            // The frame texture is drawn at 70% of the current alpha, so the solid background
            // shows through it.
            spriteBatch.Draw(ScreenManager.titleFrameTexture, new Rectangle(x, y, xSize, frameheight), Color.White * (0.7f * AdjustedTransitionAlpha));

            //Draw Player Gamertag
            TaskForceMember taskForceMember = (TaskForceMember)Global.playercharacter[(int)logicalGamerIndex];
            // The short gamertag sits at the strip's left edge, 35 pixels in, in the small font.
            string gamerTag = Global.playergamertagshort[(int)logicalGamerIndex];            
            spriteBatch.DrawString(ScreenManager.SmallFont, gamerTag, new Vector2(x + 35,
                y + 23), Color.White * AdjustedTransitionAlpha);

            // Both checks look at the character currently recorded for this player in
            // Global.playercharacter: its perk points, and column 2 of its CharacterAttributes
            // row.
            bool pendingperkpoints = false;
            bool pendingattributepoints = false;
            if (Global.playerglobals[(int)logicalGamerIndex].PerkPoints[(int)taskForceMember] > 0)
            {
                pendingperkpoints = true;
            }
            if (Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)taskForceMember, 2] > 0)
            {
                pendingattributepoints = true;
            }

            // With points pending, LEVELUP is drawn in yellow with an exclamation mark only during
            // the shown blink phase, so it vanishes for 500 ms out of every 1500. Otherwise it is
            // drawn steadily in white. The centring uses the caption's width without the mark, so
            // the mark extends past the right side of the centred caption.
            if (pendingattributepoints)
            {
                if (flashingshow)
                {
                    spriteBatch.DrawString(Global.ScreenManager.Font, mainText1 + "!",
                        new Vector2(x + 213 - ScreenManager.Font.MeasureString(mainText1).X / 2,
                            y + 22), Color.Yellow * AdjustedTransitionAlpha);
                }
            }
            else
            {
                spriteBatch.DrawString(Global.ScreenManager.Font, mainText1,
                    new Vector2(x + 213 - ScreenManager.Font.MeasureString(mainText1).X / 2,
                        y + 22), Color.White * AdjustedTransitionAlpha);
            }

            // PERKS follows the same flashing rule, driven by pending perk points.
            if (pendingperkpoints)
            {
                if (flashingshow)
                {
                    spriteBatch.DrawString(Global.ScreenManager.Font, mainText2 + "!",
                        new Vector2(x + 383 - ScreenManager.Font.MeasureString(mainText2).X / 2,
                            y + 22), Color.Yellow * AdjustedTransitionAlpha);
                }
            }
            else
            {
                spriteBatch.DrawString(Global.ScreenManager.Font, mainText2,
                    new Vector2(x + 383 - ScreenManager.Font.MeasureString(mainText2).X / 2,
                        y + 22), Color.White * AdjustedTransitionAlpha);
            }

            // LOOT, STATS and SCORES are always drawn in plain white, centred on their own x
            // offsets.
            spriteBatch.DrawString(Global.ScreenManager.Font, mainText3,
                    new Vector2(x + 553 - ScreenManager.Font.MeasureString(mainText3).X / 2,
                        y + 22), Color.White * AdjustedTransitionAlpha);


            spriteBatch.DrawString(Global.ScreenManager.Font, mainText4,
              new Vector2(x + 723 - ScreenManager.Font.MeasureString(mainText4).X / 2,
                  y + 22), Color.White * AdjustedTransitionAlpha);


            spriteBatch.DrawString(Global.ScreenManager.Font, mainText5,
              new Vector2(x + 893 - ScreenManager.Font.MeasureString(mainText5).X / 2,
                  y + 22), Color.White * AdjustedTransitionAlpha);

            #region Stats Highlight Bar
            // Box around the STATS caption: it starts 70 pixels left of that caption's centre line
            // (x + 653), is 170 wide, and is built from four 5-pixel bars. The bottom bar is
            // placed at highlightY + highlightHeight, so the outline is 35 pixels tall overall.
            int highlightX = x + 723 - 70;
            int highlightY = y + 12;
            int highlightWidth = 170;
            int highlightHeight = 30;

            // The same lime colour outlines the list highlight and the help box further down.
            Color forecolor = Color.Lime;
            
            // Each bar stretches a single texel from PixelSheet to the bar's size and tints it
            // with forecolor.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(highlightX,
                        highlightY, highlightWidth, 5),
                    new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(highlightX, highlightY + highlightHeight, highlightWidth, 5),
                    new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(highlightX, highlightY,
                        5, highlightHeight),
                    new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                new Rectangle(highlightX + highlightWidth - 5, highlightY,
                    5, highlightHeight),
                new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);
            #endregion

            // Moves y to the top of the main frame, 64 pixels below the top of the strip (136 at
            // 720 high).
            y += frameheight + padding;

            #endregion

            #region Main Background

            // The main frame shares the strip's x and width. Its height is 80% of the viewport
            // minus the 64 pixels taken by the strip, so its bottom lands at 90% of the height: at
            // 1280 by 720, y 136, height 576 - 64 = 512, bottom 648.
            xSize = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.8f);
            //Main Back Frame
            ySize = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.8f) - 64;

            #region grid line stuff
            {
                // Grid lines are 25 pixels apart and 3 thick. The counts leave a 20-pixel margin,
                // and the remainder plus 10 sets the first line's offset. At 1024 by 512 that
                // gives 19 horizontal lines from 27 pixels down (492 / 25 = 19, 492 % 25 = 17) and
                // 40 vertical lines from 14 pixels in (1004 / 25 = 40, 1004 % 25 = 4).
                int gridlinecount = (ySize - 20) / 25;
                int gridlinecount2 = (xSize - 20) / 25;

                int gridlineoffset = (ySize - 20) % 25 + 10;
                int gridlineoffset2 = (xSize - 20) % 25 + 10;

                for (int i = 0; i < gridlinecount; i++)
                {
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(x,
                        y + gridlineoffset + i * 25, xSize, 3),
                    new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * AdjustedTransitionAlpha);
                }
                for (int i = 0; i < gridlinecount2; i++)
                {
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(x + gridlineoffset2 + i * 25,
                        y,
                        3, ySize),
                    new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * AdjustedTransitionAlpha);
                }
            }
            #endregion

            // Drawn after the grid, so the frame texture at 70% alpha lies over the lines.
            spriteBatch.Draw(ScreenManager.mainFrameTexture, new Rectangle(x, y, xSize, ySize),  Color.White * (0.7f * AdjustedTransitionAlpha));

            // Anchor for the button prompts, 20 pixels left of centre and 50 pixels above the 90%
            // line: 620 and 598 at 1280 by 720.
            x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f) - 20;
            y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f) - 50;;
                       

            //Back Instructions
            #region Button Stuff
            if (KeyBoardOnly)
            {
                // The keyboard layout centres a row of three key graphics with their labels.
                // totalwidth adds each key's displayed width, 5 pixels before each label, the
                // label widths and 15 pixels between pairs, and x moves left by half of that
                // total. Each key is drawn 10 pixels higher than the label that follows it.
                x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
                int totalwidth =
                    Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") +
                    Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") +
                    Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                totalwidth += 5 + (int)(ScreenManager.Font.MeasureString("PREV").X) + 15 +
                    5 + (int)(ScreenManager.Font.MeasureString("NEXT").X) + 15 +
                    5 + (int)(ScreenManager.Font.MeasureString("EXIT").X);
                
                x -= totalwidth / 2;
                Vector2 adjustablepos = new Vector2(x, y + 10);
                adjustablepos.Y -= 10;

                Global.KeyBindings.DisplayAsKeyboardKey("BACK", spriteBatch, adjustablepos, AdjustedTransitionAlpha);

                adjustablepos.Y += 10;
                adjustablepos.X += Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "PREV",
                    adjustablepos, Color.Yellow * AdjustedTransitionAlpha);

                adjustablepos.X += (int)(ScreenManager.Font.MeasureString("PREV").X) + 15;
                adjustablepos.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey("TAB", spriteBatch, adjustablepos, AdjustedTransitionAlpha);

                adjustablepos.Y += 10;
                adjustablepos.X += Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "NEXT",
                    adjustablepos, Color.Yellow * AdjustedTransitionAlpha);

                adjustablepos.X += (int)(ScreenManager.Font.MeasureString("NEXT").X) + 15;
                adjustablepos.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, adjustablepos, AdjustedTransitionAlpha);

                adjustablepos.Y += 10;
                adjustablepos.X += Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;
                spriteBatch.DrawString(ScreenManager.Font, "EXIT",
                    adjustablepos, Color.Yellow * AdjustedTransitionAlpha);
            }
            else
            {
                // The controller layout places the LT, RT and B prompts 100 pixels apart. Each 20
                // by 20 button cell is drawn at twice size with origin (0, 20), its bottom-left
                // corner, so the 40-pixel image ends at y + 10 and the label below starts at y +
                // 20.
                spriteBatch.Draw(ScreenManager.LTButtonImage, new Vector2(x - 100, y + 10), new Rectangle(0, 0, 20, 20), Color.White * AdjustedTransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                spriteBatch.DrawString(ScreenManager.Font, "PREV", new Vector2(x - 100, y + 20), Color.Yellow * AdjustedTransitionAlpha);

                spriteBatch.Draw(ScreenManager.RTButtonImage, new Vector2(x, y + 10), new Rectangle(0, 0, 20, 20), Color.White * AdjustedTransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                spriteBatch.DrawString(ScreenManager.Font, "NEXT", new Vector2(x, y + 20), Color.Yellow * AdjustedTransitionAlpha);

                spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(x + 100, y + 10), new Rectangle(0, 0, 20, 20), Color.White * AdjustedTransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(x + 100, y + 20), Color.Yellow * AdjustedTransitionAlpha);
            }
            #endregion

            #endregion
                #region Item List Box

                //Stat Highlight Bar
                x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1f) + 50;
                // Highlight box for the current row. Rows are 45 pixels apart, starting 84 below
                // the strip top (60 + 4 + 20), so at 720 high row 0 is at 156 and row 7 at 471.
                // frameheight is still the strip's 60 here. The box is 0.4 of the width minus 25
                // wide (487 at 1280).
                y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f) + (int)(frameheight) + padding + 20 + (int)(currHighlightedSlotNum * 45);

                xSize = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.4f - 25);
                highlightHeight = 45;

                // Same four-bar outline as the STATS tab box, 45 pixels tall plus the 5-pixel
                // bottom bar.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x,
                            y, xSize, 5),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x, y + highlightHeight, xSize, 5),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x, y,
                            5, highlightHeight),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(x + xSize - 5, y,
                        5, highlightHeight),
                    new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                // Down arrow, shown while some shown stats lie below row 7, that is while the
                // first displayed position is below the shown count minus 8. With 10 shown stats
                // it appears at first 0 and 1 and not at 2. It sits 15 pixels below row 7's slot
                // (315 = 7 x 45). Its left edge is at the box centre, and it fades with
                // TransitionAlpha, not AdjustedTransitionAlpha.
                if (currFirstDisplayedStatNum < totalStatsDisplayed - 8)
                {
                    y = (int)((spriteBatch.GraphicsDevice.Viewport.Height) * 0.1f) + (int)(frameheight) + padding + 20 + 315 + highlightHeight + 15;
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(x + (xSize / 2), y, 26, 14),
                      new Rectangle(416, 896, 13, 7), Color.Lime * TransitionAlpha);
                }                                                             

                // Stays 0 if no drawn row matches the highlight row.
                int highlightedStat = 0;

                x = (int)((spriteBatch.GraphicsDevice.Viewport.Width) * 0.1f);
                // Row text starts 80 pixels right of the strip's left edge and 15 pixels below row
                // 0's highlight top (99 against 84), then steps 45 pixels per row so each line
                // sits inside its highlight position.
                y = (int)((spriteBatch.GraphicsDevice.Viewport.Height) * 0.1f) + (int)(frameheight) + padding + 35;
                x += 80;

                //Draw stats
                int itemsDrawnCounter = 0;
                // The counter starts at minus the number of shown stats above the view; each shown
                // stat raises it by one, and drawing begins at 0. Stats at -1 never move it, so
                // rows match scrollDown's positions. Example: first 2, stats 0, 1 and 3 shown, 2
                // hidden: stats 0 and 1 raise it from -2 to 0, stat 2 is skipped, and stat 3 goes
                // on row 0.
                itemsDrawnCounter -= currFirstDisplayedStatNum;

                for (int i = 0; i < totalStats; i++)
                {
                    if (GetStatTotal(i) >= 0)
                    {
                        if (itemsDrawnCounter >= 0)
                        {
                            spriteBatch.DrawString(ScreenManager.Font, GetStatName(i) +":" + GetStatTotal(i).ToString(), new Vector2(x,
                                y), Color.White * AdjustedTransitionAlpha);
                            y += 45;                           

                            // Records the raw stat index, 0 to 31, drawn on the highlight row; the
                            // help box uses it for the name, description and icon.
                            if (itemsDrawnCounter == currHighlightedSlotNum)
                            {
                                highlightedStat = i;
                            }
                            itemsDrawnCounter++;
                        }
                        else
                        {
                            itemsDrawnCounter++;
                        }
                    }
                    // Leaves the loop once eight rows have been drawn, so later stats are not
                    // checked.
                    if (itemsDrawnCounter >= 8) break;
                }
                #endregion
                #region Help Box
                // Help box: same top as row 0's highlight, starting 50 pixels right of centre, 0.4
                // of the width minus 100 wide (412 at 1280), and 360 tall, with frameheight reused
                // for that height.
                y = (int)((spriteBatch.GraphicsDevice.Viewport.Height) * 0.1f) + (int)(frameheight) + padding + 20;
                x = (int)((spriteBatch.GraphicsDevice.Viewport.Width) * 0.5f) + 50;

                xSize = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.4f - 100);
                frameheight = 360;

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x,
                            y, xSize, 5),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x, y + frameheight, xSize, 5),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                        new Rectangle(x, y,
                            5, frameheight),
                        new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle(x + xSize - 5, y,
                        5, frameheight),
                    new Rectangle(1, 0, 1, 1), forecolor * AdjustedTransitionAlpha);

                // The stat name is centred across the box, 25 pixels below its top.
                spriteBatch.DrawString(ScreenManager.Font, GetStatName(highlightedStat),
                    new Vector2(x + (int)(xSize * 0.5f) - (int)(ScreenManager.Font.MeasureString(GetStatName(highlightedStat)).X * 0.5f), y + 25),
                            Color.White * AdjustedTransitionAlpha);
                // The description is wrapped to the box width minus 30 at scale 1 and drawn from x
                // + 15 at y + 176 (0.3 x 360 = 108, plus 48 and 20), just under the icon. Only the
                // width of the rectangle passed to ParseText affects the wrap.
                spriteBatch.DrawString(ScreenManager.Font, ParseText(GetStatDescription(highlightedStat), new Rectangle(x + 15, y + (int)(frameheight * 0.3f) - 48 + 20,
                    xSize - 30, (int)(frameheight * 0.7f) - 96 - 20), ScreenManager.Font, 1),
                    new Vector2(x + 15, y + (int)(frameheight * 0.3f) + 48 + 20),
                            Color.White * AdjustedTransitionAlpha);


                // Box handed to DrawStatIcon, which places a 120-pixel icon between y + 48 and y +
                // 168 inside it.
                Rectangle rect = new Rectangle(x, y, xSize, frameheight);
                DrawStatIcon(highlightedStat, spriteBatch, ref rect, AdjustedTransitionAlpha);
                #endregion

            // The batch is ended before base.Draw, so anything the base screen draws comes after
            // all of this screen's sprites.
            spriteBatch.End();            

            base.Draw(gameTime);

        }
    }
}
