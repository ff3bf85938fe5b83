/*
 * Shows the after-fight choice screen. It draws two three-line tip panels over a scrolling
 * backdrop, with a two-row choice between option 0 (upper) and option 1 (lower), and hands the
 * result back through Global. The constructor copies the fight's type, entry point and two random
 * draws, then fills the dojo and milkman line fields once; Draw only reads them. Each Update
 * advances the fire sprites and the backdrop offset, then runs GetInput. GetInput moves
 * levelfailedoption and opens character-select or stats screens on fresh button presses. Selecting
 * the single menu entry runs HandleScreenExit, which removes the screen and publishes
 * levelfailedoption.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    /// <summary>
    /// The continue screen is brought up after a lost fight, and gives
    /// the players a chance to try again or to return to the map.
    /// </summary>
    class ContinueScreen : MenuScreen
    {
        #region Fields

        /// <summary>
        /// The constructor clears this for fight type 4 (until a level is beaten) and for fight
        /// type 43. While it is false, GetInput returns before the selection code, so
        /// levelfailedoption stays 0, and Draw leaves the lower label slot empty.
        /// </summary>
        private bool ReturnToMapAllowed=true;
        /// <summary>
        /// Picks between drawn keyboard keys and gamepad button images for the bottom prompts in
        /// Draw and Draw2. The constructor sets it to false, and nothing in this class changes it
        /// afterwards.
        /// </summary>
        private Boolean KeyBoardOnly;
        /// <summary>
        /// The left panel's three lines. ChooseDMtext writes them once from the constructor. Draw
        /// centres each line on its own width and uses the widest to place the panel's head icon.
        /// An empty line is measured as zero width, so it never moves the icon.
        /// </summary>
        private string dm1 = "";
        private string dm2 = "";
        private string dm3 = "";

        /// <summary>
        /// The right panel's three lines, written once by ChooseMMtext and laid out by Draw the
        /// same way as the dojo lines, with the icon on the right side.
        /// </summary>
        private string mm1 = "";
        private string mm2 = "";
        private string mm3 = "";
        /// <summary>
        /// The current choice: 0 is the upper row and 1 the lower. GetInput changes it, Draw uses
        /// it to pick which outline and which fire row to show, and HandleScreenExit copies it into
        /// Global.ContinueScreenSelection.
        /// </summary>
        int levelfailedoption = 0;
        /// <summary>
        /// Lets the first Update call start the continue-screen music. Later frames skip the call,
        /// so the track is started once per screen instance.
        /// </summary>
        bool MusicStarted=false;

        /// <summary>
        /// Stored from the constructor. The input code reads the four logical gamer slots directly
        /// rather than this index.
        /// </summary>
        Microsoft.Xna.Framework.PlayerIndex playerindex;

        /// <summary>
        /// Copied from the fight before any text is chosen. ChooseMMtext and ChooseDMtext branch on
        /// this type number and on whether EntryPoint is exactly -1.
        /// </summary>
        int FightSceneNum;
        int EntryPoint;
        /// <summary>
        /// Two values drawn from the fight in the constructor, random1 first. random1 drives the
        /// dojo tip tiers and the early random-tip check. random2 drives the milkman pick and also
        /// indexes the random dojo pool.
        /// </summary>
        int random1;
        int random2;
        FightScene fight;

        /// <summary>
        /// Created on the first LoadContent call and reused after that.
        /// </summary>
        ContentManager content;
        /// <summary>
        /// Reads ScreenManager.Font on every access, so prompt text always uses whatever font the
        /// manager currently holds.
        /// </summary>
        SpriteFont Font { get { return ScreenManager.Font; } }

        int ydrawoffsetforPC = 0;

        /// <summary>
        /// Tints for the two scrolling backdrop layers. The constructor switches them to lime and
        /// green when Global.Difficulty is 3, matching the lime text and alternate glyph row that
        /// Draw uses on that difficulty.
        /// </summary>
        Microsoft.Xna.Framework.Color bitstreamColor1 = Microsoft.Xna.Framework.Color.White;
        Microsoft.Xna.Framework.Color bitstreamColor2 = Microsoft.Xna.Framework.Color.Gray;

        /// <summary>
        /// Flames for the upper option (fires) and the lower option (fires2). Update advances both
        /// lists every frame, but Draw renders only the list that matches levelfailedoption.
        /// </summary>
        private List<Fire> fires = new List<Fire>();
        private List<Fire> fires2 = new List<Fire>();

        /// <summary>
        /// Turns true on the first fresh B press and is never cleared. Until then, Draw and Draw2
        /// use alpha 1; afterwards, the faded parts follow TransitionAlpha.
        /// </summary>
        bool ShowTransition=false;

        /// <summary>
        /// Mirrors of player one's triggers and bumpers, or their keyboard bindings. GetInput
        /// rewrites them every call with no edge detection and no IsActive check.
        /// </summary>
        private bool holdinglefttrigger = false;
        private bool holdingrighttrigger = false;
        private bool holdingleftbumper = false;
        private bool holdingrightbumper = false;

        /// <summary>
        /// Directional flags that follow the sign of movement at the end of each GetInput call.
        /// </summary>
        private bool holdingleft = false;
        private bool holdingright = false;
        private bool holdingup = false;
        private bool holdingdown = false;
        /// <summary>
        /// Starts true and is overwritten on the first GetInput call with the live A state. The
        /// HoldingA setter lets the creating code preset it.
        /// </summary>
        private bool holdinga = true;
        private bool holdingb = false;
        private bool holdingx = false;
        /// <summary>
        /// One previous-frame flag per player for X, and below for Y. A new screen opens only when
        /// all four flags for that button were false, so a held button, or several players pressing
        /// at once, opens at most one screen per press.
        /// </summary>
        private bool P1holdingx = false;
        private bool P2holdingx = false;
        private bool P3holdingx = false;
        private bool P4holdingx = false;
        private bool P1holdingy = false;
        private bool P2holdingy = false;
        private bool P3holdingy = false;
        private bool P4holdingy = false;

        /// <summary>
        /// Per-frame direction from player one's left stick, which the D-pad or move keys can
        /// override. Negative Y means up, positive Y means down.
        /// </summary>
        private Vector2 movement = new Vector2(0,0);
        /// <summary>
        /// Grows by bitstreamspeed pixels per second of game time and is never wrapped. Draw shifts
        /// the first backdrop layer left by this value and the second by five times it.
        /// </summary>
        private float bitstreamposition = 0;
        private int bitstreamspeed = 10;

        /// <summary>
        /// The stick is doubled and its Y is negated. XNA reports stick-up as positive Y, while
        /// this screen treats up as negative, like the D-pad's -1.
        /// </summary>
        private const float MoveStickScale = 2.0f;
        private const float MoveStickScaleY = -2.0f;

        /// <summary>
        /// Write-only hooks for the hold flags, so a caller can mark a button as already down
        /// before the first GetInput call runs.
        /// </summary>
        public bool HoldingA
        {
            set { holdinga = value;}
        }

        public bool HoldingB
        {
            set { holdingb = value; }
        }

        public bool HoldingX
        {
            set { holdingx = value; }
        }

        #endregion

        #region Initialization


        /// <summary>
        /// Constructor.
        /// </summary>
        public ContinueScreen(Microsoft.Xna.Framework.PlayerIndex playerindex,FightScene fight)
            : base("")
        {
            // Prompts default to gamepad images. Draw's keyboard layout is used only if this flag
            // becomes true.
            KeyBoardOnly = false;

            // Puts the master sound volume back to full whenever this screen is built.
            Global.ScreenManager.SetMasterSoundVolume(1.0f);

            // Fight type 4 blocks returning to the map while the first player's LevelsBeaten entry
            // at index 4 is still 0. Type 43 blocks it in every case.
            if (fight.Type == 4 && Global.playerglobals[0].LevelsBeaten[4] == 0)
            {
                ReturnToMapAllowed = false;
            }
            if (fight.Type == 43)
            {
                ReturnToMapAllowed = false;
            }

            // The screen fades in over a quarter second. TransitionAlpha, used once B has been
            // pressed, comes from this base transition state.
            TransitionOnTime = TimeSpan.FromSeconds(0.25f);
            // These four fields must be set before ChooseMMtext and ChooseDMtext run, because both
            // read only the fields. GetRandom is called twice, so random1 and random2 are two
            // separate draws, taken in that order.
            FightSceneNum = fight.Type;
            EntryPoint = fight.EntryPoint;
            random1 = fight.GetRandom();
            random2 = fight.GetRandom();

            // Both choosers run exactly once, here. Their only interaction is that both read
            // random2 when they fall back to their random pools.
            ChooseMMtext();
            ChooseDMtext();

            // Kept on the instance; the text choice above has already used the copied values.
            this.fight = fight;

            // Create our menu entries.
            MenuEntry continueEntry = new MenuEntry("");

            // Hook up menu event handlers.
            continueEntry.Selected += HandleScreenExit;

            // Add entries to the menu.
            MenuEntries.Add(continueEntry);

            // y stays 0, so both fire rows sit at fixed screen coordinates rather than positions
            // relative to the viewport.
            int i = 0;
            int y = 0;

            // Ten flames 36 px apart, x 480 to 804 at y 442. On a 720-high viewport, Draw's upper
            // outline spans y 382 to 457, so this row sits inside it.
            for (i = 0; i < 10; i++)
            {
                Fire fire = new Fire(new Vector2(480 + (i * 36), 442 + y), 4.0f);
                this.fires.Add(fire);
            }

            // Twelve flames 36 px apart, x 436 to 832 at y 522, which falls inside the lower
            // outline (y 462 to 537 on a 720-high viewport).
            for (i = 0; i < 12; i++)
            {
                Fire fire = new Fire(new Vector2(436 + (i * 36), 522 + y), 4.0f);
                this.fires2.Add(fire);
            }

            // Difficulty 3 recolours the backdrop. Draw separately switches the glyph row and the
            // tip colour for the same value.
            if (Global.Difficulty == 3)
            {
                bitstreamColor1 = Microsoft.Xna.Framework.Color.Lime;
                bitstreamColor2 = Microsoft.Xna.Framework.Color.Green;
            }

            // Pushes the base menu's title start 250 px further down the screen.
            TitleStartY += 250;

            this.playerindex = playerindex;
        }

        // Load the texture contents of the effects given a ContentManager.
        public override void LoadContent()
        {
            // The null guard makes repeated LoadContent calls keep the first manager. The new
            // manager is built from ScreenManager's own ZipContentManager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        #endregion

        #region Update and Draw

        /// <summary>
        /// Updates the menu.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Base update runs first each frame, before the music, fires, backdrop and input work
            // below.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // Starting the music here rather than in the constructor means it begins on the first
            // frame the screen is updated.
            if (!MusicStarted)
            {
                MusicStarted = true;
                Global.ScreenManager.PlayContinueScreenMusic();
            }

            // Both fire rows advance every frame, including the row that Draw is not currently
            // showing.
            foreach (Fire fire in fires)
            {
                fire.Update(gameTime);
            }

            foreach (Fire fire in fires2)
            {
                fire.Update(gameTime);
            }

            {
                // Frame time in seconds drives the backdrop scroll, so scroll speed does not
                // depend on frame rate.
                float dt = (float)gameTime.ElapsedGameTime.TotalSeconds;

                // At speed 10, a 1/60 s frame adds about 0.167. After 60 s the offset is 600,
                // which shifts the first layer 600 px and the second 3000 px.
                bitstreamposition += this.bitstreamspeed * dt;

                // Input is polled every frame; each action inside GetInput checks IsActive itself.
                GetInput(gameTime);
            }
        }

        /// <summary>
        /// Handler for the menu entry's Selected event. It plays the blip and removes this screen,
        /// then writes levelfailedoption to Global.ContinueScreenSelection and sets
        /// ContinueScreenFinished so that other code can see a choice was made. Choosing the lower
        /// option (1) also clears Global.StartFightScene; choosing 0 leaves that flag as it was.
        /// </summary>
        void HandleScreenExit(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.PlayBlip1();

            ScreenManager.RemoveScreen(this);
            // The value is 0 or 1. When ReturnToMapAllowed is false, it is always 0, because
            // GetInput never moves the selection.
            Global.ContinueScreenSelection = levelfailedoption;
            Global.ContinueScreenFinished = true;

            if (levelfailedoption == 1)
            {
                Global.StartFightScene = false;
            }
        }

        /// <summary>
        /// An empty override: the base class's cancel behaviour is replaced with nothing, so
        /// leaving the screen goes through the menu entry.
        /// </summary>
        protected override void OnCancel(Microsoft.Xna.Framework.PlayerIndex playerindex)
        {
        }     


        /// <summary>
        /// Polls four logical gamer pads and the keyboard once per call. Player one and the
        /// keyboard drive triggers, bumpers, B, A and movement. Any player's X or Y opens the
        /// character-select or stats screen on a fresh press. The call ends by turning vertical
        /// movement into option 0 or 1, and skips that step when return to map is not allowed.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
                    // Each slot is read through LogicalGamer.GetPlayerIndex, so the pads polled
                    // are whatever PlayerIndex values that mapping reports for slots One to Four.
                    GamePadState GamePadState1 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                    GamePadState GamePadState2 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
                    GamePadState GamePadState3 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
                    GamePadState GamePadState4 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));
                    KeyboardState keyboardState = Microsoft.Xna.Framework.Input.Keyboard.GetState();

                    // These four flags mirror the current state directly. They are set whether or
                    // not the screen is active.
                    if (GamePadState1.IsButtonDown(Buttons.LeftTrigger) || (keyboardState.IsKeyDown(Global.KeyBindings.LT)))
                        holdinglefttrigger = true;
                    else
                        holdinglefttrigger = false;

                    if (GamePadState1.IsButtonDown(Buttons.RightTrigger) || (keyboardState.IsKeyDown(Global.KeyBindings.RT)))
                        holdingrighttrigger = true;
                    else
                        holdingrighttrigger = false;

                    if (GamePadState1.IsButtonDown(Buttons.LeftShoulder) || (keyboardState.IsKeyDown(Global.KeyBindings.LB)))
                        holdingleftbumper = true;
                    else
                        holdingleftbumper = false;

                    if (GamePadState1.IsButtonDown(Buttons.RightShoulder) || (keyboardState.IsKeyDown(Global.KeyBindings.RB)))
                        holdingrightbumper = true;
                    else
                        holdingrightbumper = false;


                    // Keyboard F counts as player one's X. While the screen is inactive, the whole
                    // condition fails and the flag is cleared, so an X still held when the screen
                    // becomes active again counts as a fresh press.
                    if ((GamePadState1.IsButtonDown(Buttons.X) || (keyboardState.IsKeyDown(Keys.F))) && IsActive)
                    {
                        // Checks all four previous-frame flags. Because P1holdingx is updated
                        // before player two's check, P1 and P2 pressing in the same frame opens
                        // one screen: P1's branch opens it and sets its flag, and P2's check then
                        // sees that flag.
                        if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                        {
                            Global.ScreenManager.AddScreen(new CharacterSelectScreen(), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                        }
                        this.P1holdingx = true;
                    }
                    else
                        P1holdingx = false;

                    // Pads two to four follow the same edge rule as player one. Each adds the
                    // character-select screen under logical player One's index.
                    if (GamePadState2.IsButtonDown(Buttons.X) && IsActive)
                    {
                        if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                        {
                            Global.ScreenManager.AddScreen(new CharacterSelectScreen(), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                        }
                        this.P2holdingx = true;
                    }
                    else
                        P2holdingx = false;

                    if (GamePadState3.IsButtonDown(Buttons.X) && IsActive)
                    {
                        if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                        {
                            Global.ScreenManager.AddScreen(new CharacterSelectScreen(), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                        }
                        this.P3holdingx = true;
                    }
                    else
                        P3holdingx = false;

                    if (GamePadState4.IsButtonDown(Buttons.X) && IsActive)
                    {
                        if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                        {
                            Global.ScreenManager.AddScreen(new CharacterSelectScreen(), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                        }
                        this.P4holdingx = true;
                    }
                    else
                        P4holdingx = false;



                    // Same edge rule as X, with keyboard S standing in for player one's Y. Each
                    // player's stats screen is built for, and added under, that player's own
                    // logical index. All four pass the same true, false arguments.
                    if ((GamePadState1.IsButtonDown(Buttons.Y) || (keyboardState.IsKeyDown(Keys.S))) && IsActive)
                    {
                        if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                        {
                            Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One),true,false), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                        }
                        this.P1holdingy = true;
                    }
                    else
                        P1holdingy = false;

                    if (GamePadState2.IsButtonDown(Buttons.Y) && IsActive)
                    {
                        if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                        {
                            Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two),true,false), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
                        }
                        this.P2holdingy = true;
                    }
                    else
                        P2holdingy = false;

                    if (GamePadState3.IsButtonDown(Buttons.Y) && IsActive)
                    {
                        if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                        {
                            Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three),true,false), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
                        }
                        this.P3holdingy = true;
                    }
                    else
                        P3holdingy = false;

                    if (GamePadState4.IsButtonDown(Buttons.Y) && IsActive)
                    {
                        if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                        {
                            Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four),true,false), 
                            LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));
                        }
                        this.P4holdingy = true;
                    }
                    else
                        P4holdingy = false;



                    // Only the first fresh press changes anything: it turns ShowTransition on.
                    // Later presses repeat the same assignment with no further effect.
                    if ((GamePadState1.IsButtonDown(Buttons.B) || (keyboardState.IsKeyDown(Global.KeyBindings.B))) && IsActive)
                    {
                        if (holdingb == false)
                        {
                            ShowTransition = true;
                        }
                        this.holdingb = true;
                    }
                    else
                        this.holdingb = false;



                    // holdinga tracks A, or the A key binding, only while the screen is active;
                    // otherwise it is false.
                    if ((GamePadState1.IsButtonDown(Buttons.A) || (keyboardState.IsKeyDown(Global.KeyBindings.A))) && IsActive)
                    {
                        holdinga = true;
                    }
                    else
                        holdinga = false;

            // Stick first. For example, a stick Y of 0.5 becomes -1.0 here, which means up; an X
            // of -0.3 becomes -0.6.
            movement.X = GamePadState1.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = GamePadState1.ThumbSticks.Left.Y * MoveStickScaleY;

            // The D-pad or move keys replace the stick's X with a unit value, and left wins when
            // both are held. The single | evaluates both sides, which changes nothing here because
            // both sides are plain state reads.
            if (GamePadState1.IsButtonDown(Buttons.DPadLeft) | (keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft)))
                movement.X = -1;

            else if (GamePadState1.IsButtonDown(Buttons.DPadRight) | (keyboardState.IsKeyDown(Global.KeyBindings.MoveRight)))
                movement.X = 1;

            // Up sets Y to -1 only while the screen is active. When inactive, the down branch also
            // requires IsActive, so neither D-pad direction changes Y and the stick value stands.
            if ((GamePadState1.IsButtonDown(Buttons.DPadUp) | (keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))) && IsActive)
            {
                movement.Y = -1;
            }
            else if (GamePadState1.IsButtonDown(Buttons.DPadDown) | (keyboardState.IsKeyDown(Global.KeyBindings.MoveDown)))
            {
                if (IsActive)
                {
                    movement.Y = 1;
                }
            }
                        


            // The flags follow the sign of movement, with no threshold of their own. Any stick
            // deflection that GetState reports is enough to set them.
            if (movement.X > 0)
                holdingright = true;
            else
                holdingright = false;

            if (movement.X < 0)
                holdingleft = true;
            else
                holdingleft = false;

            // Each vertical flag is true while its sign condition holds and false otherwise. The
            // inner false check does not change that outcome.
            if (movement.Y > 0)
            {
                if (holdingup == false)
                {
                    holdingup = true;
                }
            }
            else
                holdingup = false;

            if (movement.Y < 0)
            {
                if (holdingdown == false)
                {
                    holdingdown = true;  
                }
            }
            else
                holdingdown = false;


            // With no map option available, the selection code is skipped and option 0 stays
            // selected.
            if (!ReturnToMapAllowed)
            {
                return; 
            }

            // Negative Y (stick or D-pad up) moves to option 0, and positive Y moves to option 1.
            // The blip plays only when the value changes, so a held direction gives one sound. For
            // example, holding down from 0 sets 1 and blips once; later frames find it already at
            // 1.
            if (movement.Y<0)
            {
                if (IsActive)
                {
                    if (levelfailedoption == 1)
                    {
                        levelfailedoption = 0;
                        ScreenManager.PlayBlip1(); 
                    }
                }
            }
            else if (movement.Y > 0)
            {
                if (IsActive)
                {
                    if (levelfailedoption == 0)
                    {
                        levelfailedoption = 1;
                        ScreenManager.PlayBlip1(); 
                    }
                }
            }
        }

        /// <summary>
        /// Greedy word wrap. Each word joins the current line unless the measured width of line
        /// plus word, times scale, exceeds textBox.Width; in that case the line is flushed with a
        /// newline and the word starts a new line. Every word keeps a trailing space. For example,
        /// with width 100 and words measuring 60 and 50, "A B" becomes "A " then a newline, then "B
        /// ".
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font,int scale)
        {
            // store the current line and result string
            string line = string.Empty;
            // Finished lines build up here, each ending in '\n'. The final partial line is
            // appended after the loop.
            string returnString = string.Empty;

            // split the input string using spaces as a delimiter
            string[] wordArray = text.Split(' ');

            // iterate through the array of words
            foreach (string word in wordArray)
            { 
                // check whether adding the current word to the line will 
                // cause it to exceed the text box width
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    // add the line to the return string and clear it
                    returnString = returnString + line + '\n';
                    // The width check runs even when line is empty. So if the first word is wider
                    // than the box, an empty line is flushed before it, and an over-wide word
                    // always gets a line to itself.
                    line = string.Empty;
                }
        
                // add the current word to the line
                line = line + word + ' ';
             }

            // add the last line to the return string
            returnString = returnString + line;

            // Empty input splits into one empty word, so the result is a single space.
            return returnString;
        }

        /// <summary>
        /// Picks one of 39 three-line taunts by random2 modulo 39 and writes mm1 to mm3; several
        /// entries leave mm3 empty. For example, random2 = 45 gives 45 % 39 = 6. A negative random2
        /// would give a negative remainder, match no branch, and leave the lines as they were.
        /// </summary>
        void ChooseRandomMilkmanText()
        {
            int numchoices = 39;
            // numchoices must equal the number of branches below, 0 to 38. With more branches than
            // that, the extra ones could never be picked.
            int numchosen = random2 % numchoices;

            if (numchosen == 0)
            {
                mm1 = "GIVE UP NOW!";
                mm2 = "NO ONE DEFEATS ME ";
                mm3 = "AND MY MUSTACHE!";
            }
            else if (numchosen == 1)
            {
                mm1 = "MAYBE YOU SHOULD ";
                mm2 = "TRY A CASUAL ";
                mm3 = "GAME INSTEAD.";
            }
            else if (numchosen == 2)
            {
                mm1 = "I HEARD THE BEST ";
                mm2 = "STRATEGY IS TO STAND ";
                mm3 = "STILL AND GET PUNCHED.";
            }
            else if (numchosen == 3)
            {
                mm1 = "YOU HAVE NO CHANCE.";
                mm2 = "WE'RE JUST TOO MEAN ";
                mm3 = "AND TOO NASTY.";
            }
            else if (numchosen == 4)
            {
                mm1 = "MILKMAN IS THE ";
                mm2 = "MEASURING STICK ";
                mm3 = "FOR TOUGHNESS.";
            }
            else if (numchosen == 5)
            {
                mm1 = "AND YOU THINK ";
                mm2 = "YOU'LL HAVE A CHANCE ";
                mm3 = "IF YOU GET TO ME?";
            }
            else if (numchosen == 6)
            {
                mm1 = "TOO EASY!";
                mm2 = "MY GANG CANNOT ";
                mm3 = "BE STOPPED!";
            }
            else if (numchosen == 7)
            {
                mm1 = "QUIT NOW!";
                mm2 = "YOU'RE JUST NOT";
                mm3 = "GOOD ENOUGH.";
            }
            else if (numchosen == 8)
            {
                mm1 = "TRY AGAIN.";
                mm2 = "DOESN'T MATTER.";
                mm3 = "YOU'LL LOSE.";
            }
            else if (numchosen == 9)
            {
                mm1 = "TOO BIG.";
                mm2 = "TOO STRONG.";
                mm3 = "TOO GOOD.";
            }
            else if (numchosen == 10)
            {
                mm1 = "NICE TRY,";
                mm2 = "BLOCKHEAD.";
                // An empty third line is still drawn and measured by Draw. It measures zero width,
                // so it never moves the head icon.
                mm3 = "";
            }
            else if (numchosen == 11)
            {
                mm1 = "THIS IS MY";
                mm2 = "CITY. YOU'RE";
                mm3 = "JUST A NOBODY.";
            }
            else if (numchosen == 12)
            {
                mm1 = "I RULE SAN CRUCES.";
                mm2 = "GO HOME. STOP";
                mm3 = "WASTING MY TIME.";
            }
            else if (numchosen == 13)
            {
                mm1 = "SAN CRUCES IS";
                mm2 = "AND ALWAYS WILL";
                mm3 = "BE MINE.";
            }
            else if (numchosen == 14)
            {
                mm1 = "ANGRY YET?";
                mm2 = "THAT'S HOW";
                mm3 = "LOSING FEELS.";
            }
            else if (numchosen == 15)
            {
                mm1 = "YOU WANNA TRY";
                mm2 = "ME? COME ON";
                mm3 = "DOWN.";
            }
            else if (numchosen == 16)
            {
                mm1 = "THINK YOU'RE";
                mm2 = "GOOD ENOUGH?";
                mm3 = "HA HA HA HA!";
            }
            else if (numchosen == 17)
            {
                mm1 = "YOU'RE SOFT.";
                mm2 = "MUST PLAY LOTSA";
                mm3 = "CASUAL GAMES.";
            }
            else if (numchosen == 18)
            {
                mm1 = "ALL TALK.";
                mm2 = "COME ON AND";
                mm3 = "DO IT!";
            }
            else if (numchosen == 19)
            {
                mm1 = "YOU PERFECTED";
                mm2 = "LOSING. HURRAH";
                mm3 = "FOR YOU.";
            }
            else if (numchosen == 20)
            {
                mm1 = "SAN CRUCES";
                mm2 = "IS MY TURF!";
                mm3 = "HANDS OFF!";
            }
            else if (numchosen == 21)
            {
                mm1 = "POWER DOWN.";
                mm2 = "YOU'RE NOT";
                mm3 = "GOING TO WIN.";
            }
            else if (numchosen == 22)
            {
                mm1 = "YOU'RE JUST";
                mm2 = "A PUNK IN A";
                mm3 = "SILLY OUTFIT.";
            }
            else if (numchosen == 23)
            {
                mm1 = "ZERO GAMING";
                mm2 = "SKILLS. BIG";
                mm3 = "FAT ZERO.";
            }
            else if (numchosen == 24)
            {
                mm1 = "ARE THOSE";
                mm2 = "TEARS I SEE?";
                mm3 = "";
            }
            else if (numchosen == 25)
            {
                mm1 = "TOO TOUGH?";
                mm2 = "GO BAKE A";
                mm3 = "CAKE.";
            }
            else if (numchosen == 26)
            {
                mm1 = "SAN CRUCES";
                mm2 = "WILL ALWAYS";
                mm3 = "BE MY CITY.";
            }

            else if (numchosen == 27)
            {
                mm1 = "TO BE THE MAN";
                mm2 = "YOU GOTTA";
                mm3 = "BEAT THE MAN.";
            }
            else if (numchosen == 28)
            {
                mm1 = "WHAT'S YOUR";
                mm2 = "EXCUSE THIS";
                mm3 = "TIME?";
            }
            else if (numchosen == 29)
            {
                mm1 = "I LOVE IT";
                mm2 = "WHEN YOU";
                mm3 = "GET BEAT.";

            }
            else if (numchosen == 30)
            {
                mm1 = "LOOK AT YOU.";
                mm2 = "A HALF-WIT";
                mm3 = "MUTTONHEAD.";
            }
            else if (numchosen == 31)
            {
                mm1 = "THIS GAME IS";
                mm2 = "MAKING YOU LOOK";
                mm3 = "LIKE A TOMFOOL.";
            }
            else if (numchosen == 32)
            {
                mm1 = "YOU'RE SAT";
                mm2 = "SCORES ARE";
                mm3 = "A JOKE.";
            }
            else if (numchosen == 33)
            {
                mm1 = "STOP NOW.";
                mm2 = "SAVE YOURSELF,";
                mm3 = "AND YOUR FAMILY.";
            }
            else if (numchosen == 34)
            {
                mm1 = "WRONG TIME,";
                mm2 = "WRONG PLACE,";
                mm3 = "SCUTTLEBUTTS.";
            }
            else if (numchosen == 35)
            {
                mm1 = "SMASHED LIKE";
                mm2 = "THE PORCELAIN";
                mm3 = "DOLL YOU ARE.";
            }
            else if (numchosen == 36)
            {
                mm1 = "UGLY IS AS";
                mm2 = "UGLY DOES.";
                mm3 = "";
            }
            else if (numchosen == 37)
            {
                mm1 = "BACK TO ";
                mm2 = "SCHOOL,";
                mm3 = "BABYCAKES.";
            }
            else if (numchosen == 38)
            {
                mm1 = "WHAT'S YOUR";
                mm2 = "PRICE?";
                mm3 = "";
            }
            
        }

        /// <summary>
        /// Picks one of ten dojo lines by random2 % 10. The final else catches remainder 9 and any
        /// negative remainder, so dm1 to dm3 are always written. Because it reads random2, the pick
        /// is tied to the milkman pick whenever both fall back to random: random2 = 23 gives
        /// milkman entry 23 and dojo entry 3.
        /// </summary>
        void ChooseRandomDojoText()
        {
            int numchoices = 10;
            // Uses random2, not random1, even when called from ChooseDMtext after random1's tier
            // checks.
            int numchosen = random2 % numchoices;

            if (numchosen == 0)
            {
                dm1 = "I BELIEVE IN YOU.";
                dm2 = "NOW EXCUSE ME ";
                dm3 = "WHILE I MEDITATE.";
            }
            else if (numchosen == 1)
            {
                dm1 = "DON'T WORRY!";
                dm2 = "JUST CONTINUE ";
                dm3 = "AND TRY AGAIN.";
            }
            else if (numchosen == 2)
            {
                dm1 = "YOU CAN ACCESS ";
                dm2 = "STATS TO LEVEL UP ";
                dm3 = "BEFORE CONTINUING.";
            }
            else if (numchosen == 3)
            {
                dm1 = "I HAVE FAITH ";
                dm2 = "IN YOUR SKILLS.";
                dm3 = "TRY AGAIN.";
            }
            else if (numchosen == 4)
            {
                dm1 = "I'M SURE YOU ";
                dm2 = "WILL SUCCEED ";
                dm3 = "THIS TIME.";
            }
            else if (numchosen == 5)
            {
                dm1 = "BELIEVE IN YOURSELF.";
                dm2 = "NOW I MUST GO ";
                dm3 = "AND MEDITATE.";
            }
            else if (numchosen == 6)
            {
                dm1 = "IT'S ONLY A GAME. ";
                dm2 = "STAY CALM AND ";
                dm3 = "FOCUSED TO WIN.";
            }
            else if (numchosen == 7)
            {
                dm1 = "MILKMAN IS NO ";
                dm2 = "MATCH FOR YOUR ";
                dm3 = "POWER. TRY AGAIN.";
            }
            else if (numchosen == 8)
            {
                dm1 = "THIS TIME YOU'LL ";
                dm2 = "MAKE IT. I HAVE ";
                dm3 = "A STRONG FEELING.";
            }
            else
            {
                dm1 = "TRY PRESSING UP, UP,";
                dm2 = "DOWN, DOWN, LEFT, RIGHT...";
                dm3 = "JUST KIDDING.";
            }

        }

       

        /// <summary>
        /// If random2 is below 50, the random pool is used whatever the fight. Otherwise, fight 4
        /// with EntryPoint -1 and both entry cases of fight 52 get fixed lines, and every other
        /// case falls back to the pool. For example, random2 = 80 on fight 52 with EntryPoint 3
        /// gives fight 52's second fixed set; on any unlisted fight it gives pool entry 80 % 39 =
        /// 2.
        /// </summary>
        void ChooseMMtext()
        {
            // 50% chance of random phrase.
            if (random2 < 50)
            {
                ChooseRandomMilkmanText();
                return;
            }

            if (FightSceneNum == 4)
            {
                // For fight 4, only EntryPoint -1 has a fixed line. Any other entry point uses the
                // random pool.
                if (EntryPoint == -1)
                {
                    mm1 = "IF YOU CAN'T BEAT ";
                    mm2 = "MY WEAKEST MINIONS,";
                    mm3 = "YOU HAVE NO HOPE.";
                }
                else
                {
                    ChooseRandomMilkmanText();
                }
            }

            else if (FightSceneNum == 52)
            {
                // Fight 52 always gets fixed lines once random2 is 50 or more, one set per side of
                // the EntryPoint test.
                if (EntryPoint == -1)
                {
                    mm1 = "DEFEATED BY A ";
                    mm2 = "LOWLIFE STREET THUG.";
                    mm3 = "PATHETIC!";
                }
                else
                {
                    mm1 = "JUST ISN'T YOUR DAY ";
                    mm2 = "FOR A LEISURELY RIDE ";
                    mm3 = "ON THE LOCAL SUBWAY.";
                }
            }

            else
            {
                ChooseRandomMilkmanText();
            }

        }

        /// <summary>
        /// The random1 &lt; 5 test comes first, so values 0 to 4 never reach any later tier; a
        /// first tier written as random1 &lt; 25 really covers 5 to 24. After that, the fight
        /// number picks a block, EntryPoint -1 usually picks the first half, and random1 thresholds
        /// pick within it. Unlisted fights, and several EntryPoint cases, fall back to
        /// ChooseRandomDojoText, which uses random2.
        /// </summary>
        void ChooseDMtext()
        {
            // 5% chance of random phrase.
            if (random1 < 5)
            {
                // The return matters: without it, the fight-specific blocks below would overwrite
                // the random lines.
                ChooseRandomDojoText();
                return;
            }

            // Milkman
            if (FightSceneNum == 4)
            {
                // For fight 4, EntryPoint -1 against any other value is the only split; random1 is
                // not consulted after the early test.
                if (EntryPoint == -1)
                {
                    dm1 = "USE ROLL ESCAPES TO ";
                    dm2 = "AVOID HIS POWERFUL ";
                    dm3 = "JUMPKICK ATTACK.";
                }
                else
                {
                    dm1 = "BE SURE TO USE YOUR ";
                    dm2 = "SPECIAL ATTACKS WHEN ";
                    dm3 = "FIGHTING TOUGH ENEMIES.";
                }
            }

            else if (FightSceneNum == 52)
            {
                // Fight 52 has the same two-way EntryPoint split. Its non -1 lines match fight 4's
                // non -1 lines.
                if (EntryPoint == -1)
                {
                    dm1 = "ATTACK QUICKLY ";
                    dm2 = "AND THEN RETREAT ";
                    dm3 = "WHEN FIGHTING BOSSES.";
                }
                else
                {
                    dm1 = "BE SURE TO USE YOUR ";
                    dm2 = "SPECIAL ATTACKS WHEN ";
                    dm3 = "FIGHTING TOUGH ENEMIES.";
                }
            }

            else if (FightSceneNum == 23)
            {
                // Fight 23 also splits only on EntryPoint, with one fixed set each side.
                if (EntryPoint == -1)
                {
                    dm1 = "DASHING SPECIAL ATTACKS ";
                    dm2 = "ARE POWERFUL WEAPONS ";
                    dm3 = "WHEN FIGHTING BOSSES.";
                }
                else
                {
                    dm1 = "JUMP KICKS AND PROJECTILE ";
                    dm2 = "ATTACKS WORK WELL ";
                    dm3 = "AGAINST MOTORCYCLES.";
                }
            }

            else if (FightSceneNum == 117)
            {
                // Fight 117 has a single fixed tip, whatever EntryPoint and random1 are.
                dm1 = "USE GRAB ATTACKS ";
                dm2 = "TO THWART A NINJA'S ";
                dm3 = "POWERFUL DEFENSE.";
            }

            else if (FightSceneNum == 41)
            {
                // For fights 41 and 9, only EntryPoint -1 has a fixed tip. Any other entry point
                // falls back to the random pool keyed on random2.
                if (EntryPoint == -1)
                {
                    dm1 = "LARGE BOSSES WILL GRAB";
                    dm2 = "YOU FROM THE AIR IF ";
                    dm3 = "YOU OVERUSE JUMP KICKS.";
                }

                else
                {
                    ChooseRandomDojoText();
                }
            }

            else if (FightSceneNum == 9)
            {
                if (EntryPoint == -1)
                {
                    dm1 = "KEEP YOUR DISTANCE ";
                    dm2 = "TO AVOID THE DEADLY ";
                    dm3 = "CAT ATTACKS.";
                }
                else
                {
                    ChooseRandomDojoText();
                }
            }

            // Raft
            else if (FightSceneNum == 2)
            {
                if (EntryPoint == -1)
                {
                    // Four tiers on random1: 5–24, 25–49, 50–74, and 75 up, since values below 5
                    // were taken earlier. For example, random1 = 60 selects the third tier.
                    if (random1 < 25)
                    {
                        dm1 = "USE EVADE ";
                        dm2 = "TO STAY AWAY ";
                        dm3 = "FROM HIS CHARGE.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "THROW GARBAGE ";
                        dm2 = "YOU MUST. ";
                        dm3 = "";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "HE MUST HAVE ";
                        dm2 = "A WEAKNESS!";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "DID YOU TRY ";
                        dm2 = "THROWING THINGS ";
                        dm3 = "AT HIM?";
                    }
                }
                else
                {
                    dm1 = "USE A STRATEGIC RETREAT ";
                    dm2 = "TO RECHARGE YOUR ENERGY ";
                    dm3 = "AND GET YOUR SEA LEGS.";
                }
            }

            // Submarine
            else if (FightSceneNum == 48)
            {
                // Fight 48 mirrors fight 2's layout: four quarter tiers for EntryPoint -1, and one
                // fixed set otherwise. Its non -1 lines are the same as fight 2's.
                if (EntryPoint == -1)
                {
                    if (random1 < 25)
                    {
                        dm1 = "WATCH OUT ";
                        dm2 = "FOR HIS ";
                        dm3 = "POWERFUL STOMP.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "USE EVADE ";
                        dm2 = "TO AVOID ";
                        dm3 = "THE WAVES.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "HE GETS ";
                        dm2 = "ANGRY WHEN ";
                        dm3 = "HE'S CORNERED.";
                    }
                    else
                    {
                        dm1 = "LOOK AT ";
                        dm2 = "THOSE BEADY ";
                        dm3 = "EYES.";
                    }
                }
                else
                {
                    dm1 = "USE A STRATEGIC RETREAT ";
                    dm2 = "TO RECHARGE YOUR ENERGY ";
                    dm3 = "AND GET YOUR SEA LEGS.";
                }
            }

            // Motorcycle Boss
            else if (FightSceneNum == 22)
            {
                if (EntryPoint == -1)
                {
                    // Values 5 to 39 give the fixed line. 40 and up go to
                    // ChooseGenericLargeBossDMtext, whose tiers also test random1; from here its
                    // first tier is never chosen and its second covers only 40 to 49.
                    if (random1 < 40)
                    {
                        dm1 = "COULD IT BE SO HARD ";
                        dm2 = "TO FIND A SHIRT IN ";
                        dm3 = "HIS SIZE?";
                    }
                    else
                    {
                        ChooseGenericLargeBossDMtext();
                    }
                }
                else
                {
                    // Any entry point other than -1 gets a single fixed tip for fight 22.
                    dm1 = "YOU NEED TO FIND ";
                    dm2 = "THE CULT KEY TO REACH ";
                    dm3 = "BROTHER ANTLERS.";
                }
            }

            // Timed Level 3
            else if (FightSceneNum == 55)
            {
                // For fights 55, 54 and 53, EntryPoint -1 gets one fixed tip. Every other entry
                // point chooses from four random1 tiers at 25, 50 and 75.
                if (EntryPoint == -1)
                {
                    dm1 = "YOU'RE SO CLOSE.";
                    dm2 = "BE AGGRESSIVE, DON'T ";
                    dm3 = "LISTEN TO HER CHATTER.";
                }
                else if (random1 < 25)
                {
                    dm1 = "USE SPECIAL ATTACKS ";
                    dm2 = "TO TAKE OUT LARGE ";
                    dm3 = "GROUPS ALL AT ONCE.";
                }
                else if (random1 < 50)
                {
                    dm1 = "SOME CHARACTERS ARE ";
                    dm2 = "BETTER SUITED FOR TIMED ";
                    dm3 = "LEVELS THAN OTHERS.";
                }
                else if (random1 < 75)
                {
                    dm1 = "BAIT YOUR ENEMIES AND ";
                    dm2 = "TIME YOUR RAGE MODE ";
                    dm3 = "FOR BEST RESULTS.";
                }
                else
                {
                    dm1 = "AUM SHINRIKYO USED ";
                    dm2 = "SARIN GAS TO ATTACK ";
                    dm3 = "THE TOKYO METRO IN 1995.";
                }
            }

            // Timed Level 2
            else if (FightSceneNum == 54)
            {
                // Same layout as fight 55: EntryPoint -1 is fixed, and other entry points are
                // tiered by random1.
                if (EntryPoint == -1)
                {
                    dm1 = "YOU'RE SO CLOSE.";
                    dm2 = "BE PATIENT, WAIT ";
                    dm3 = "FOR AN OPENING.";
                }
                else if (random1 < 25)
                {
                    dm1 = "DEAL WITH TORT REFORM ";
                    dm2 = "LATER. TODAY WE NEED ";
                    dm3 = "TO SAVE THESE SUITS.";
                }
                else if (random1 < 50)
                {
                    dm1 = "AN OAK LEAF WAITS.";
                    dm2 = "WHY PONDER THE GROUND ";
                    dm3 = "ON THIS SUMMER NIGHT?";
                }
                else if (random1 < 75)
                {
                    dm1 = "WITH PATIENCE ";
                    dm2 = "A TRICKLING STREAM ";
                    dm3 = "ERODES MOUNTAINS.";
                }
                else
                {
                    dm1 = "THE SLIGHTEST TOUCH ";
                    dm2 = "AND THESE AMBULANCE ";
                    dm3 = "CHASERS WILL SUE.";
                }
            }

            // Timed Level 1
            else if (FightSceneNum == 53)
            {
                // Same layout again for fight 53, with its own fixed tip and four tiers.
                if (EntryPoint == -1)
                {
                    dm1 = "YOU'RE ALMOST THERE.";
                    dm2 = "STAY BETWEEN THE BOSS ";
                    dm3 = "AND THAT OLD WOMAN.";
                }
                else if (random1 < 25)
                {
                    dm1 = "DON'T LET HER OUT ";
                    dm2 = "OF YOUR SIGHT. SHE'LL ";
                    dm3 = "GET HERSELF IN TROUBLE.";
                }
                else if (random1 < 50)
                {
                    dm1 = "WOW, THAT OLD WOMAN ";
                    dm2 = "CAN REALLY FIGHT.";
                    dm3 = "FOR AN OLD WOMAN.";
                }
                else if (random1 < 75)
                {
                    dm1 = "DON'T WASTE A SECOND.";
                    dm2 = "IF IT MOVES, PUNCH IT.";
                    dm3 = "";
                }
                else
                {
                    dm1 = "BEES FORM A STRONG ";
                    dm2 = "PROTECTIVE BARRIER IN ";
                    dm3 = "THESE SITUATIONS.";
                }
            }


            // Subway Boss
            else if (FightSceneNum == 49)
            {
                // Non -1 entry points use thirds at 33 and 66 instead of quarters. With values
                // under 5 already gone, the first third covers 5 to 32.
                if (EntryPoint == -1)
                {
                    dm1 = "REMEMBER WHAT I ";
                    dm2 = "TAUGHT YOU. LET YOUR ";
                    dm3 = "TRAINING TAKE OVER.";
                }
                else if (random1 < 33)
                {
                    dm1 = "THE BIGGER THEY ARE,";
                    dm2 = "THE HARDER THEY ARE ";
                    dm3 = "TO LIFT.";
                }
                else if (random1 < 66)
                {
                    dm1 = "PICKED UP WEAPONS ";
                    dm2 = "HAVE LIMITED USES.";
                    dm3 = "USE THEM WISELY.";
                }
                else
                {
                    dm1 = "BEAT ALL THE SUBWAYS,";
                    dm2 = "AND YOU'LL EARN  ";
                    dm3 = "A NEW CARD.";
                }
            }

            // Swamp Boss
            else if (FightSceneNum == 20)
            {
                // Fight 20 tiers both halves by quarters on random1, with a separate set of four
                // tips for each side of the EntryPoint test.
                if (EntryPoint == -1)
                {
                    if (random1 < 25)
                    {
                        dm1 = "PICK UP THE ENEMIES ";
                        dm2 = "THAT COME OUT OF THE VAN,";
                        dm3 = "AND THROW THEM BACK AT IT.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "IN CASE I FORGOT TO ";
                        dm2 = "MENTION IT BEFORE, TRY ";
                        dm3 = "NOT TO GET RUN OVER.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "THE VAN IS VULNERABLE ";
                        dm2 = "WHEN IT STOPS.";
                        dm3 = "FIND A WEAK SPOT.";
                    }
                    else
                    {
                        dm1 = "MOST PROJECTILE ATTACKS ";
                        dm2 = "AREN'T VERY USEFUL ";
                        dm3 = "AGAINST THE VAN.";
                    }
                }
                else
                {
                    if (random1 < 25)
                    {
                        dm1 = "USE SPECIAL ATTACKS ";
                        dm2 = "WISELY WHEN THE ODDS ";
                        dm3 = "ARE OVERWHELMING.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "THE RIOT COPS CAN ";
                        dm2 = "DO A LOT OF THE ";
                        dm3 = "FIGHTING FOR YOU.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "TRY NOT TO ";
                        dm2 = "GET RUN OVER ";
                        dm3 = "BY THAT VAN.";
                    }
                    else
                    {
                        dm1 = "TRY NOT TO LET THE";
                        dm2 = "RIOT COPS GET RUN";
                        dm3 = "OVER BY THAT VAN.";
                    }
                }
            }

            // Protozone Boss
            else if (FightSceneNum == 37)
            {
                // Here EntryPoint -1 is the case that falls back to the random pool. Other entry
                // points split at 75 into two tips.
                if (EntryPoint == -1)
                {
                    ChooseRandomDojoText();
                }
                else
                {
                    if (random1 < 75)
                    {
                        dm1 = "LISTEN FOR THE BELL.";
                        dm2 = "WHEN IT RINGS ANOTHER ";
                        dm3 = "WAVE IS COMING.";
                    }
                    else
                    {
                        dm1 = "YOU SHOULD HAVE ";
                        dm2 = "HIRED A RING-SIDE ";
                        dm3 = "MANAGER.";
                    }
                }
            }


            // Mexico Boss
            else if (FightSceneNum == 19)
            {
                if (EntryPoint == -1)
                {
                    // Fight 19's EntryPoint -1 case has three tiers: 5–24, 25–49, and 50 up. Other
                    // entry points use the random pool.
                    if (random1 < 25)
                    {
                        dm1 = "TRY TO LURE ";
                        dm2 = "HIM AWAY FROM ";
                        dm3 = "THE SKUNKS.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "THIN OUT THE  ";
                        dm2 = "ENEMY RANKS FIRST.";
                        dm3 = "DIVIDE AND CONQUER.";
                    }
                    else
                    {
                        dm1 = "HOW DID HE TRAIN ";
                        dm2 = "THOSE SKUNKS?";
                        dm3 = "";
                    }
                }
                else
                {
                    ChooseRandomDojoText();
                }
            }


            // 9th Circuit
            else if (FightSceneNum == 26)
            {
                if (EntryPoint == -1)
                {
                    // Fight 26 splits EntryPoint -1 into two halves at 50. Other entry points use
                    // the random pool.
                    if (random1 < 50)
                    {
                        dm1 = "WORK FAST TO ";
                        dm2 = "AVOID THE ";
                        dm3 = "APPROACHING FIRE.";
                    }
                    else
                    {
                        dm1 = "TRY FINDING A  ";
                        dm2 = "SAFE SPOT BETWEEN ";
                        dm3 = "THE FIRE LINES.";
                    }
                }
                else
                {
                    ChooseRandomDojoText();
                }
            }

            // Toxic Fog
            else if (FightSceneNum == 31)
            {
                // Fight 31 uses quarter tiers for EntryPoint -1, and three tiers (25, 50, rest)
                // for other entry points.
                if (EntryPoint == -1)
                {
                    if (random1 < 25)
                    {
                        dm1 = "YOU NEED TO FIND ";
                        dm2 = "A WAY TO TURN OFF ";
                        dm3 = "THOSE FLOOR VENTS.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "HIS GEAR GIVES HIM ";
                        dm2 = "AN ADVANTAGE, TRY ";
                        dm3 = "TO KNOCK IT OFF.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "WATCH OUT FOR HIS ";
                        dm2 = "DASH KICK!";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "YOU MUST HURRY, YOU WON'T ";
                        dm2 = "SURVIVE LONG IF YOU KEEP ";
                        dm3 = "BREATHING THOSE CHEMICALS.";
                    }
                }
                else
                {
                    if (random1 < 25)
                    {
                        dm1 = "AVOID THE FLOOR VENTS ";
                        dm2 = "AT ALL COSTS. YOU DON'T ";
                        dm3 = "HAVE PROPER PROTECTIVE GEAR.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "SOMETIMES VIOLENCE ";
                        dm2 = "IS NOT THE ANSWER.";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "THE WORKERS LOOK SICK.";
                        dm2 = "I WONDER WHAT ";
                        dm3 = "HAPPENED TO THEM.";
                    }
                }
            }

            // Robot Boss
            else if (FightSceneNum == 32)
            {
                // Fight 32 sends EntryPoint -1 to the random pool and tiers the other entry points
                // at 25 and 50.
                if (EntryPoint == -1)
                {
                    ChooseRandomDojoText();
                }
                else
                {
                    if (random1 < 25)
                    {
                        dm1 = "THERE MUST BE A WAY ";
                        dm2 = "TO TURN OFF THE SELF ";
                        dm3 = "DESTRUCT SEQUENCE.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "LOOK FOR CHANCES TO TAKE ";
                        dm2 = "OUT LARGE GROUPS OF ENEMIES ";
                        dm3 = "WITH SPECIAL ATTACKS.";
                    }
                    else
                    {
                        dm1 = "TIME YOUR RAGE MODE SO ";
                        dm2 = "YOU HAVE IT WHEN YOU ";
                        dm3 = "NEED IT MOST.";
                    }
                }
            }


            // Mainframes
            else if (FightSceneNum == 149)
            {
                // Both EntryPoint branches for fight 149 hold identical quarter tiers, so
                // EntryPoint does not affect the result for this fight.
                if (EntryPoint == -1)
                {
                    if (random1 < 25)
                    {
                        dm1 = "I HOPE YOU'RE USING EVADE ";
                        dm2 = "TO DODGE ATTACKS, THIS ";
                        dm3 = "ISN'T A ROCKY MOVIE.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "THAT BATTERY DISPLAY ";
                        dm2 = "ON THE MAINFRAMES ";
                        dm3 = "MUST MEAN SOMETHING.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "DODGE HIS PUNCH THEN ";
                        dm2 = "COUNTER-PUNCH!";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "THE ROBOT SEEMS TO HAVE ";
                        dm2 = "MULTIPLE MODES. STAY AWAY ";
                        dm3 = "WHEN IT'S AT FULL POWER.";
                    }
                }
                else
                {
                    if (random1 < 25)
                    {
                        dm1 = "I HOPE YOU'RE USING EVADE ";
                        dm2 = "TO DODGE ATTACKS, THIS ";
                        dm3 = "ISN'T A ROCKY MOVIE.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "THAT BATTERY DISPLAY ";
                        dm2 = "ON THE MAINFRAMES ";
                        dm3 = "MUST MEAN SOMETHING.";
                    }
                    else if (random1 < 75)
                    {
                        dm1 = "DODGE HIS PUNCH THEN ";
                        dm2 = "COUNTER-PUNCH!";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "THE ROBOT SEEMS TO HAVE ";
                        dm2 = "MULTIPLE MODES. STAY AWAY ";
                        dm3 = "WHEN IT'S AT FULL POWER.";
                    }
                }
            }

            // Temple Garden
            else if (FightSceneNum == 82)
            {
                // Fifth-width tiers at 20, 40, 60 and 80. Both branches match except for a
                // trailing space on one middle line of the fifth tier.
                if (EntryPoint == -1)
                {
                    if (random1 < 20)
                    {
                        dm1 = "THERE IS A TIME ";
                        dm2 = "TO FIGHT AND A TIME ";
                        dm3 = "TO DEFEND YOURSELF.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "MAYBE THERE IS ";
                        dm2 = "A WAY TO INTERRUPT ";
                        dm3 = "HER MEDITATION.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "CLEAR OUT HER GOONS FIRST,";
                        dm2 = "STUDIES SHOW MULTITASKING ";
                        dm3 = "IS COUNTERPRODUCTIVE.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "TRY A ROPE-A-DOPE UNTIL ";
                        dm2 = "YOU SEE AN OPENING.";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "WAIT FOR HER TO ";
                        dm2 = "WEAR HERSELF OUT,";
                        dm3 = "THEN GO IN FOR THE KILL.";
                    }
                }
                else
                {
                    if (random1 < 20)
                    {
                        dm1 = "THERE IS A TIME ";
                        dm2 = "TO FIGHT AND A TIME ";
                        dm3 = "TO DEFEND YOURSELF.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "MAYBE THERE IS ";
                        dm2 = "A WAY TO INTERRUPT ";
                        dm3 = "HER MEDITATION.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "CLEAR OUT HER GOONS FIRST,";
                        dm2 = "STUDIES SHOW MULTITASKING ";
                        dm3 = "IS COUNTERPRODUCTIVE.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "TRY A ROPE-A-DOPE UNTIL ";
                        dm2 = "YOU SEE AN OPENING.";
                        dm3 = "";
                    }
                    else
                    {
                        dm1 = "WAIT FOR HER TO ";
                        dm2 = "WEAR HERSELF OUT, ";
                        dm3 = "THEN GO IN FOR THE KILL.";
                    }
                }
            }

            // Final Assault
            else if (FightSceneNum == 38)
            {
                // Fight 38's two EntryPoint branches are identical, with tiers at 20, 40, 60 and
                // 80.
                if (EntryPoint == -1)
                {
                    if (random1 < 20)
                    {
                        dm1 = "USE SPECIAL ATTACKS ";
                        dm2 = "WISELY WHEN THE ODDS ";
                        dm3 = "ARE OVERWHELMING.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "DON'T TAKE YOUR FOOT ";
                        dm2 = "OFF THE GAS, ";
                        dm3 = "OR THEY'LL SWARM YOU.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "TAKE OUT FLAMETHROWERS ";
                        dm2 = "AND GUNS FIRST. CONFISCATE ";
                        dm3 = "WEAPONS IF YOU CAN.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "MAINTAIN A HIGH ";
                        dm2 = "VIOLENCE OF ACTION. ";
                        dm3 = "DON'T LOSE THE MOMENTUM.";
                    }
                    else
                    {
                        dm1 = "ONCE YOU GET THE CHANCE, ";
                        dm2 = "JUMP UP AND GRAB ONE OF ";
                        dm3 = "THE HELICOPTERS.";
                    }
                }
                else
                {
                    if (random1 < 20)
                    {
                        dm1 = "USE SPECIAL ATTACKS ";
                        dm2 = "WISELY WHEN THE ODDS ";
                        dm3 = "ARE OVERWHELMING.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "DON'T TAKE YOUR FOOT ";
                        dm2 = "OFF THE GAS, ";
                        dm3 = "OR THEY'LL SWARM YOU.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "TAKE OUT FLAMETHROWERS ";
                        dm2 = "AND GUNS FIRST. CONFISCATE ";
                        dm3 = "WEAPONS IF YOU CAN.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "MAINTAIN A HIGH ";
                        dm2 = "VIOLENCE OF ACTION. ";
                        dm3 = "DON'T LOSE THE MOMENTUM.";
                    }
                    else
                    {
                        dm1 = "ONCE YOU GET THE CHANCE, ";
                        dm2 = "JUMP UP AND GRAB ONE OF ";
                        dm3 = "THE HELICOPTERS.";
                    }
                }
            }

            // Minefield Stage 3
            else if (FightSceneNum == 139)
            {
                // Fight 139's two EntryPoint branches are identical, using the same fifth-width
                // tiers.
                if (EntryPoint == -1)
                {
                    if (random1 < 20)
                    {
                        dm1 = "NOT SURE WHAT TO SAY,";
                        dm2 = "NEVER RIDDEN AN OSTRICH ";
                        dm3 = "THROUGH A MINEFIELD.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "JUMP OVER THE MINES, ";
                        dm2 = "I KNOW THAT PART ";
                        dm3 = "IS IMPORTANT.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "STAY FOCUSED,";
                        dm2 = "IT'S NOT VERY FAR ";
                        dm3 = "TO THE END.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "WAIT UNTIL YOUR ";
                        dm2 = "MOM HEARS ";
                        dm3 = "ABOUT THIS.";
                    }
                    else
                    {
                        dm1 = "THERE'S A SECRET ITEM ";
                        dm2 = "HIDDEN SOMEWHERE ";
                        dm3 = "IN THE MINEFIELD.";
                    }
                }
                else
                {
                    if (random1 < 20)
                    {
                        dm1 = "NOT SURE WHAT TO SAY,";
                        dm2 = "NEVER RIDDEN AN OSTRICH ";
                        dm3 = "THROUGH A MINEFIELD.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "JUMP OVER THE MINES, ";
                        dm2 = "I KNOW THAT PART ";
                        dm3 = "IS IMPORTANT.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "STAY FOCUSED,";
                        dm2 = "IT'S NOT VERY FAR ";
                        dm3 = "TO THE END.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "WAIT UNTIL YOUR ";
                        dm2 = "MOM HEARS ";
                        dm3 = "ABOUT THIS.";
                    }
                    else
                    {
                        dm1 = "THERE'S A SECRET ITEM ";
                        dm2 = "HIDDEN SOMEWHERE ";
                        dm3 = "IN THE MINEFIELD.";
                    }
                }
            }

            // Lost Desert
            else if (FightSceneNum == 33)
            {
                // EntryPoint -1 uses five tiers at steps of 20. Other entry points use three tiers
                // at 25 and 50.
                if (EntryPoint == -1)
                {
                    if (random1 < 20)
                    {
                        dm1 = "SOMETIMES A STRATEGIC ";
                        dm2 = "RETREAT IS THE BEST OPTION,";
                        dm3 = "EVEN IF MAKES YOU A COWARD.";
                    }
                    else if (random1 < 40)
                    {
                        dm1 = "YOU NEED TO ";
                        dm2 = "CONFISCATE THOSE ";
                        dm3 = "FLAMETHROWERS ASAP.";
                    }
                    else if (random1 < 60)
                    {
                        dm1 = "DON'T GET OVERLY ";
                        dm2 = "AGGRESSIVE. GETTING ";
                        dm3 = "SHOT REALLY HURTS.";
                    }
                    else if (random1 < 80)
                    {
                        dm1 = "HE'S NOT GOING TO DROP THE ";
                        dm2 = "MINIGUN WILLINGLY. BET HE ";
                        dm3 = "NEVER RUNS OUT OF BULLETS.";
                    }
                    else
                    {
                        dm1 = "STAY OUT OF HIS ";
                        dm2 = "SIGHTLINE. DON'T ";
                        dm3 = "GIVE HIM A CLEAN SHOT.";
                    }
                }
                else
                {
                    if (random1 < 25)
                    {
                        dm1 = "CONFISCATE WEAPONS AS ";
                        dm2 = "QUICKLY AS YOU CAN. DON'T ";
                        dm3 = "LET THEM PICK THEM BACK UP.";
                    }
                    else if (random1 < 50)
                    {
                        dm1 = "TAKE THE FIGHT TO THEM, ";
                        dm2 = "THIS IS NO TIME ";
                        dm3 = "FOR LOLLYGAGGING.";
                    }
                    else
                    {
                        dm1 = "YOU MAY WANT TO SAVE ";
                        dm2 = "THE ROCKS FOR WHEN ";
                        dm3 = "YOU REALLY NEED THEM.";
                    }
                }
            }

            // Road Rage
            else if (FightSceneNum == 146 || FightSceneNum == 159 || FightSceneNum == 160 || FightSceneNum == 161)
            {
                // Four fight numbers share this block. It ignores EntryPoint and tiers random1 at
                // 25 and 50.
                if (random1 < 25)
                {
                    dm1 = "DON'T JUMP ";
                    dm2 = "ON THE CAB!";
                    dm3 = "";
                }
                else if (random1 < 50)
                {
                    dm1 = "I MAY HAVE FORGOT ";
                    dm2 = "TO MENTION YOU CAN ";
                    dm3 = "FALL OFF TRUCKS.";
                }
                else
                {
                    dm1 = "ESCAPES AND DASH ATTACKS";
                    dm2 = "ARE DANGEROUS ON TRUCKS.";
                    dm3 = "TRY GRABBING ENEMIES.";
                }
            }

            else
            {
                // Any fight number not listed above uses the random pool, keyed on random2.
                ChooseRandomDojoText();
            }



        }

        /// <summary>
        /// Quarter tiers on random1, with the same layout as the other blocks. Its only caller
        /// shown is fight 22's EntryPoint -1 case with random1 of 40 or more, so there only the
        /// last three tiers can occur.
        /// </summary>
        void ChooseGenericLargeBossDMtext()
        {
            if (random1 < 25)
            {
                dm1 = "LARGE BOSSES WILL GRAB ";
                dm2 = "YOU FROM THE AIR IF ";
                dm3 = "YOU OVERUSE JUMP KICKS.";
            }
            else if (random1 < 50)
            {
                dm1 = "YOU NEED TO USE ";
                dm2 = "THE ROLL ESCAPE TO ";
                dm3 = "EVADE LARGE BOSSES.";
            }
            else if (random1 < 75)
            {
                dm1 = "WATCH OUT FOR THE BIG STOMP.";
                dm2 = "DON'T STAY CLOSE TO ";
                dm3 = "HIM FOR TOO LONG. ";
            }
            else
            {
                dm1 = "THROW MINIONS AT LARGE ";
                dm2 = "BOSSES TO ATTACK FROM ";
                dm3 = "A SAFE RANGE. ";
            }
        }



        /// <summary>
        /// Draws the continue screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // alpha stays 1 until the first B press. After that, the background, option outlines
            // and prompts follow TransitionAlpha. The backdrop layers, glyph rows, tip text and
            // head icons use fixed colours and do not fade.
            float alpha = 1.0f;

            if (ShowTransition)
            {
                alpha = TransitionAlpha;
            }

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scale (1, 1, 0) times a zero translation leaves x and y unchanged and only flattens
            // z, so everything below is placed in plain viewport pixels.
            Matrix screenScaleMatrix = Matrix.CreateScale(new Vector3(1, 1, 0)) *
              Matrix.CreateTranslation(0, 0, 0);

            // Immediate mode draws each call as it is made, so later draws cover earlier ones. The
            // layer depths passed further down do not reorder anything.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, screenScaleMatrix);

            // Glyph columns in the dynamic text alphabet sheet
            int glyph0 = 0;
            // Each value is multiplied by 22, the cell width, to pick a source column in the
            // alphabet sheet. The row comes from inc or textcolorfactor.
            int glyph1 = 1;
            int glyph2 = 2;
            int glyph4 = 4;
            int glyph6 = 6;
            int glyph8 = 8;
            int glyph10 = 10;
            int glyph12 = 12;
            int glyph13 = 13;
            int glyph14 = 14;
            int glyph15 = 15;
            int glyph17 = 17;
            int glyph19 = 19;
            int glyph21 = 21;
            int glyph24 = 24;

            int y = 0;

            // Stretches a single texel of PixelSheet over the whole viewport as the base layer,
            // tinted white and scaled by alpha.
            spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, 0,
            ScreenManager.GraphicsDevice.Viewport.Width, ScreenManager.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            // The first layer draws a 2000×110 strip at scale 10 with half-strength tint. The
            // second draws a 2000×54 strip at scale 20, moving five times as fast. For example, an
            // offset of 100 puts them at x -100 and x -500.
            spriteBatch.Draw(ScreenManager.CutSceneSheet, new Vector2( -this.bitstreamposition, -150), new Rectangle(0, 872, 2000, 110), this.bitstreamColor1*0.5f, 0, new Vector2(0, 0), 10, SpriteEffects.None, 1);
            spriteBatch.Draw(ScreenManager.CutSceneSheet, new Vector2(-this.bitstreamposition*5, 100), new Rectangle(0, 796, 2000, 54), this.bitstreamColor2, 0, new Vector2(0, 0), 20, SpriteEffects.None, 1);

            // posDA is the running x advance for a glyph row and is reset before each row.
            int posDA = 0;
            int textcolorfactor = 0;
            int inc = 20;
            Color yellowfont = Microsoft.Xna.Framework.Color.Yellow;

            // On difficulty 3, the title reads source row 84 instead of 20, the option labels read
            // 84 instead of 0, and the tip text turns lime.
            if (Global.Difficulty == 3)
            {
                textcolorfactor = 7 * 12;
                inc = 7 * 12;
                yellowfont = Color.Lime;
            }

            // x is the screen centre. The title row starts 10% of the viewport height down, which
            // is 72 on a 720-high viewport.
            int x = spriteBatch.GraphicsDevice.Viewport.Width / 2;
            int ystart = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f);

            posDA = 0;
            // Title glyphs scale 22×21 cells up to 88×80. The advances are 88 each, with one step
            // of 128 as a word gap. The eight glyphs therefore span 3×88 + 128 + 3×88 + 88 = 744
            // px, exactly twice the 372 start offset, which centres the row on x.
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph6, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph0, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph12, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph4, inc, 22, 21), Color.White);
            posDA += 128;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph14, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph21, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph4, inc, 22, 21), Color.White);
            posDA += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 372 + posDA, ystart, 88, 80), new Rectangle(22 * glyph17, inc, 22, 21), Color.White);
           
            //Draw dojo text
            ystart += 20 * 6;

            // border and the fixed x = 80, y = 540 place the two panels. Here y is used only as a
            // width term, not as a vertical position.
            int border = 140;

            x = 80;
            y = 540;
            // xoffset ends as half the widest of the three dojo lines, truncated to an int. It
            // positions only the head icon, not the text.
            int xoffset = (int)ScreenManager.SmallFont.MeasureString(dm1).X/2;

            if ((ScreenManager.SmallFont.MeasureString(dm2).X/2f) > xoffset)
            {
                xoffset = (int)ScreenManager.SmallFont.MeasureString(dm2).X/2;
            }

            if ((ScreenManager.SmallFont.MeasureString(dm3).X/2f) > xoffset)
            {
                xoffset = (int)ScreenManager.SmallFont.MeasureString(dm3).X/2;
            }

            
            // 80 + 140 + (540 - 140) / 2 = 420, so the dojo panel is centred 420 px from the left
            // edge regardless of viewport width.
            int centerdojo = (int)(x + border + (y - border)/2);

            // The icon's left edge is 150 px plus the half-width to the left of centre, which
            // keeps it clear of the longest line. A 46×44 cell is drawn at 138×132, three times
            // its size.
            spriteBatch.Draw(ScreenManager.HUDHeadIcons, new Rectangle(centerdojo-xoffset-150,
                (ystart + 65)-50, 138, 132), new Rectangle(84, 146, 46, 44), Color.White);


            // Each line is centred on its own measured width. The lines are 35 px apart, starting
            // 40 px below ystart (192 on a 720-high viewport).
            spriteBatch.DrawString(ScreenManager.SmallFont, dm1, new Vector2(centerdojo - ScreenManager.SmallFont.MeasureString(dm1).X/2f, ystart + 40), yellowfont);
            spriteBatch.DrawString(ScreenManager.SmallFont, dm2, new Vector2(centerdojo - ScreenManager.SmallFont.MeasureString(dm2).X/2f, ystart + 75), yellowfont);
            spriteBatch.DrawString(ScreenManager.SmallFont, dm3, new Vector2(centerdojo - ScreenManager.SmallFont.MeasureString(dm3).X/2f, ystart + 110), yellowfont);
            
            //Draw milkman text
            xoffset = (int)ScreenManager.SmallFont.MeasureString(mm1).X/2;
            
            if ((ScreenManager.SmallFont.MeasureString(mm2).X/2f) > xoffset)
            {
                xoffset = (int)ScreenManager.SmallFont.MeasureString(mm2).X/2;
            }
            if ((ScreenManager.SmallFont.MeasureString(mm3).X/2f) > xoffset)
            {
                xoffset = (int)ScreenManager.SmallFont.MeasureString(mm3).X/2;
            }

            // y is still 540, so x = width - 620. On a 1280-wide viewport that gives 660.
            x = ScreenManager.GraphicsDevice.Viewport.Width -y  - 80;

            // x + (540 - 140) / 2 = width - 420, the mirror image of the dojo centre. On a
            // 1280-wide viewport that is 860.
            int centermilkman = (int)(x + (y - border)/2);

            // This icon sits to the right of the text at centre plus half the widest line. A 38×44
            // cell is drawn at 114×132, and it is placed 5 px higher than the dojo icon.
            spriteBatch.Draw(ScreenManager.HUDHeadIcons, new Rectangle(centermilkman + xoffset,
                (ystart + 60)-50, 114, 132), new Rectangle(46, 146, 38, 44), Color.White);

            spriteBatch.DrawString(ScreenManager.SmallFont, mm1, new Vector2(centermilkman - ScreenManager.SmallFont.MeasureString(mm1).X/2f, ystart + 40), yellowfont);
            spriteBatch.DrawString(ScreenManager.SmallFont, mm2, new Vector2(centermilkman - ScreenManager.SmallFont.MeasureString(mm2).X/2f, ystart + 75), yellowfont);
            spriteBatch.DrawString(ScreenManager.SmallFont, mm3, new Vector2(centermilkman - ScreenManager.SmallFont.MeasureString(mm3).X/2f, ystart + 110), yellowfont);


            // x returns to the centre. On a 720-high viewport, ystart is now 72 + 120 + 190 = 382,
            // the top of the upper option outline.
            x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
            ystart += 190;

            int titleSafeArea = Global.ForcedTitleSafeAreaY*2;

            // Falls back to 144 when the forced title-safe value is 0.
            if (titleSafeArea == 0)
                titleSafeArea = 144;

            // Multiplying by 0 makes this colour fully transparent, so the outlines drawn with it
            // do not show, and the visible highlight is the fire row for the current option.
            Color color = new Color(255, 204, 0) * 0.0f;

            // Option 0 outlines a 600×80 box from ystart and draws fires. Option 1 draws the same
            // outline 80 px lower and draws fires2.
            if (this.levelfailedoption == 0)
            {
                // Top line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                    ystart, 600, 5), new Rectangle(1, 0, 1, 1), color * alpha);

                // Bottom line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                    ystart + 75, 600, 5), new Rectangle(1, 0, 1, 1), color * alpha);

                // Left line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                    ystart, 5, 75), new Rectangle(1, 0, 1, 1), color * alpha);

                // Right line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x + 600 - 305,
                    ystart, 5, 75), new Rectangle(1, 0, 1, 1), color * alpha);

                foreach (Fire fire in this.fires)
                {
                    fire.Draw(gameTime, spriteBatch);
                }
            }
            else
            {
                // Top line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                    ystart + 80, 600, 5), new Rectangle(1, 0, 1, 1), color * alpha);

                // Bottom line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                    ystart + 80 + 75, 600, 5), new Rectangle(1, 0, 1, 1), color * alpha);

                // Left line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 300,
                   ystart + 80, 5, 75), new Rectangle(1, 0, 1, 1), color * alpha);

                // Right line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x + 600 - 305,
                    ystart + 80, 5, 75), new Rectangle(1, 0, 1, 1), color * alpha);

                foreach (Fire fire in this.fires2)
                {
                    fire.Draw(gameTime, spriteBatch);
                }
            }

            // Moves down 20 px so the upper label sits inside the upper box.
            ystart += 20;

            posDA = 0;
            // Labels scale 22×20 cells up to 44×40. The advances 44, 44, 66, 44, 44, 44, 44 spread
            // the eight glyphs over 374 px from x - 186, which roughly centres the row.
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph19, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph17, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph24, textcolorfactor, 22, 20), Color.White);
            posDA += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph0, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph6, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph0, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph8, textcolorfactor, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, ystart, 44, 40), new Rectangle(22 * glyph13, textcolorfactor, 22, 20), Color.White);

            // The 80 px step matches the gap between the two outlines, so the lower label lands in
            // the lower box.
            ystart += 80;

            posDA = 0;
            // The lower label is drawn only when returning to the map is allowed, which matches
            // GetInput never leaving option 0 otherwise. Its advances add up to 396, so the nine
            // glyphs span 440 px from x - 218.
            if (ReturnToMapAllowed)
            {
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph1, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph0, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph2, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph10, textcolorfactor, 22, 20), Color.White);
                posDA += 66;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph19, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph14, textcolorfactor, 22, 20), Color.White);
                posDA += 66;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph12, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph0, textcolorfactor, 22, 20), Color.White);
                posDA += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, ystart, 44, 40), new Rectangle(22 * glyph15, textcolorfactor, 22, 20), Color.White);
            }

            x = (int)(ScreenManager.GraphicsDevice.Viewport.Width * 0.5f);
            // The prompt row sits 10% of the height plus 50 px above the bottom: 598 on a 720-high
            // viewport.
            y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (this.KeyBoardOnly)
            {
                // The three key widths, the labels and the gaps (5 px after each key, 15 px
                // between pairs) are summed first, so the row can start at centre minus half the
                // total.
                int xoff = Global.KeyBindings.KeyboardKeyDisplayedLength("F") + Global.KeyBindings.KeyboardKeyDisplayedLength("S") + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                
                xoff += 5 + (int)Font.MeasureString("CHANGE FIGHTER").X + 15;
                xoff += 5 + (int)Font.MeasureString("SELECT").X + 15;
                xoff += 5 + (int)Font.MeasureString("STATS").X;

                x = x - xoff / 2;

                Vector2 pos = new Vector2(x, y + 10);

                // Key graphics are drawn 10 px higher than their labels. The offset is undone
                // right after each key.
                pos.Y -= 10;
                
                Global.KeyBindings.DisplayAsKeyboardKey("F", spriteBatch, pos, alpha);

                pos.Y += 10;
                pos.X = pos.X + Global.KeyBindings.KeyboardKeyDisplayedLength("F") + 5;

                spriteBatch.DrawString(ScreenManager.Font, "CHANGE FIGHTER", pos, yellowfont * alpha);

                pos.X = pos.X + (int)Font.MeasureString("CHANGE FIGHTER").X + 15;
                pos.Y -= 10;
                
                Global.KeyBindings.DisplayAsKeyboardKey("S", spriteBatch, pos, alpha);

                pos.Y += 10;
                pos.X = pos.X + Global.KeyBindings.KeyboardKeyDisplayedLength("S") + 5;

                spriteBatch.DrawString(ScreenManager.Font, "STATS", pos, yellowfont * alpha);

                pos.X = pos.X + (int)Font.MeasureString("STATS").X + 15;
                pos.Y -= 10;

                Global.KeyBindings.DisplayAsKeyboardKey("SPACE", spriteBatch, pos, alpha);

                pos.Y += 10;
                pos.X = pos.X + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5;

                spriteBatch.DrawString(ScreenManager.Font, "SELECT", pos, yellowfont * alpha);
            }
            else
            {
                // Gamepad prompts are centred at x - 160, x and x + 160. With origin (0, 20) and
                // scale 2, each 40×40 icon has its bottom-left corner at (x - 20, y + 10), so it
                // spans y - 30 to y + 10, above its label at y + 20.
                x -= 160;
                spriteBatch.Draw(Global.ScreenManager.XButtonImage
                        , new Vector2(x - 20, y + 10)
                        , new Rectangle(0, 0, 20, 20)
                        , Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);

                // The X prompt's label is split over two lines, at y + 20 and y + 40, while the
                // other two labels use one line.
                spriteBatch.DrawString(ScreenManager.Font, "CHANGE", new Vector2(x - (Font.MeasureString("CHANGE").X / 2f), y + 20), yellowfont * alpha);

                spriteBatch.DrawString(ScreenManager.Font, "FIGHTER", new Vector2(x - (Font.MeasureString("FIGHTER").X / 2f), y + 40), yellowfont * alpha);

                x += 160;
                spriteBatch.Draw(Global.ScreenManager.YButtonImage
                        , new Vector2(x - 20, y + 10)
                        , new Rectangle(0, 0, 20, 20)
                        , Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);

                spriteBatch.DrawString(ScreenManager.Font, "STATS", new Vector2(x - (Font.MeasureString("STATS").X / 2f), y + 20), yellowfont * alpha);

                x += 160;
                spriteBatch.Draw(Global.ScreenManager.AButtonImage
                        , new Vector2(x - 20, y + 10)
                        , new Rectangle(0, 0, 20, 20)
                        , Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);

                spriteBatch.DrawString(ScreenManager.Font, "SELECT", new Vector2(x - (Font.MeasureString("SELECT").X / 2f), y + 20), yellowfont * alpha);
            }

            // The batch is ended before the base draw, so this screen's sprites are flushed first.
            spriteBatch.End();



            // Base drawing runs last, after everything above has been drawn.
            base.Draw(gameTime);
        }

  
        /// <summary>
        /// An alternative rendering of the same choice. It draws visible lime 700×150 outlines, the
        /// two glyph labels with a line of text under each, and a single select prompt. It shares
        /// levelfailedoption, ShowTransition and KeyBoardOnly with Draw, but has no tip panels,
        /// backdrop or fires, and its glyphs always read source row 0.
        /// </summary>
        public void Draw2(GameTime gameTime)
        {
            float alpha = 1.0f;

            if (ShowTransition)
            {
                alpha = TransitionAlpha;
            }

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            Matrix screenScaleMatrix = Matrix.CreateScale(new Vector3(1, 1, 0)) *
              Matrix.CreateTranslation(0, 0, 0);

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, screenScaleMatrix);

            int titleSafeArea = Global.ForcedTitleSafeAreaY * 2;
            
            if (titleSafeArea == 0)
                titleSafeArea = 144;

            int posDA = 0;

            spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, 0,
            ScreenManager.GraphicsDevice.Viewport.Width, ScreenManager.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);




            int x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
            // The outlines start 10% of the height plus 50 px down: 122 on a 720-high viewport.
            int y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.10f + 50);
            
            // Option 0 outlines y to y + 150. Option 1 outlines the same 700-wide box 190 px
            // lower, leaving a 40 px gap between the two positions.
            if (levelfailedoption == 0)
            {
                // Top line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                    y, 700, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Bottom line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                    y + 150, 700, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Left line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                   y, 5, 150), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Right line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x + 700 - 355,
                    y, 5, 150), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

            }
            else
            {
                // Top line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                    y + 190, 700, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Bottom line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                    y + 190 + 150, 700, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Left line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x - 350,
                   y + 190, 5, 150), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                // Right line
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(x + 700 - 355,
                    y + 190, 5, 150), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

            }


            // Puts the upper label 40 px inside the upper box.
            y += 40;

            // Glyph columns in the dynamic text alphabet sheet
            int glyph0 = 0;
            int glyph1 = 1;
            int glyph2 = 2;
            int glyph6 = 6;
            int glyph8 = 8;
            int glyph10 = 10;
            int glyph12 = 12;
            int glyph13 = 13;
            int glyph14 = 14;
            int glyph15 = 15;
            int glyph17 = 17;
            int glyph19 = 19;
            int glyph24 = 24;

            posDA = 0;
            // The same glyph sequence and advances as Draw's upper label, centred on x from x -
            // 186.
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph19, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph17, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph24, 0, 22, 20), Color.White);
            posDA += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph0, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph6, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph0, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph8, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 186 + posDA, y, 44, 40), new Rectangle(22 * glyph13, 0, 22, 20), Color.White);

            string youreawhatttostring = "THATTA BOY! GIVE IT ANOTHER GO.";

            youreawhatttostring = youreawhatttostring.ToUpper();


            y += 40;
            spriteBatch.DrawString(Font, youreawhatttostring,
                            new Vector2(x - Font.MeasureString(youreawhatttostring).X / 2f, y + ScreenManager.SmallFont.MeasureString(youreawhatttostring).Y),
                            Color.White * alpha);

            // The label sits at box top + 40, then + 40 for the text line, then + 150 here. That
            // is box top + 230 = (top + 190) + 40, so the lower label sits 40 px inside the lower
            // box, matching the upper label's offset.
            y += 150;
            posDA = 0;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph1, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph0, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph2, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph10, 0, 22, 20), Color.White);
            posDA += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph19, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph14, 0, 22, 20), Color.White);
            posDA += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph12, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph0, 0, 22, 20), Color.White);
            posDA += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x - 109 - 109 + posDA, y, 44, 40), new Rectangle(22 * glyph15, 0, 22, 20), Color.White);

            youreawhatttostring = "YOU'RE A QUITTER, BUT WE LOVE YOU.";

            youreawhatttostring = youreawhatttostring.ToUpper();

            y += 40;
            spriteBatch.DrawString(Font, youreawhatttostring,
                            new Vector2(x - Font.MeasureString(youreawhatttostring).X / 2f, y + ScreenManager.SmallFont.MeasureString(youreawhatttostring).Y),
                            Color.White * alpha);

            x = (int)(ScreenManager.GraphicsDevice.Viewport.Width * 0.5f);
            // The same prompt row position as in Draw.
            y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly)
            {
                // The keyboard prompt is built from the key name that Global.KeyBindings reports
                // for the A action.
                string promptaction = Global.KeyBindings.AString() + " TO SELECT";
                spriteBatch.DrawString(Font, promptaction, new Vector2(x - Font.MeasureString(promptaction).X / 2f, y + 20), Color.Yellow * alpha);
            }
            else
            {
                // One A icon, anchored as in Draw, with its label centred on the screen.
                spriteBatch.Draw(Global.ScreenManager.AButtonImage
                        , new Vector2(x - 20, y + 10)
                        , new Rectangle(0, 0, 20, 20)
                        , Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);

                spriteBatch.DrawString(ScreenManager.Font, "SELECT", new Vector2(x - (Font.MeasureString("SELECT").X / 2f), y + 20), Color.Yellow * alpha);
            }

            // The batch is ended before the base draw runs, as in Draw.
            spriteBatch.End();

            base.Draw(gameTime);
        }
        #endregion
    }
}
