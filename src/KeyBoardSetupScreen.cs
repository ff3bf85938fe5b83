/*
 * Shows a menu screen for choosing between the arcade and the full keyboard control scheme, and
 * applies the saved option settings to global state when it opens. The constructor reads the
 * options file and pushes volumes, debug and friendly-fire flags to Global. It also seeds the
 * selection from Global.SIMPLEKEYBOARD. Each Update runs GetInput, which moves the selection up or
 * down and opens the bindings, character or level-up screens on fresh X or Y presses; Update then
 * copies the selection back to Global.SIMPLEKEYBOARD. Draw paints a scrolling background, a glyph
 * title, the description for the highlighted option and the button prompts. Selecting the menu
 * entry the constructor adds writes the options file, and HandleScreenExit removes the screen and
 * reports the choice through Global.ContinueScreenSelection.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;

namespace TaskForce
{
    /// <summary>
    /// Lets the user choose between the arcade (simple) keyboard control
    /// scheme and the full keyboard control scheme.
    /// </summary>
    class KeyBoardSetupScreen : MenuScreen
    {
        #region Fields

        enum Ungulate
        {
            Easy,
            Medium,
            Hard
        }

        /// <summary>
        /// Picks the footer style in Draw and Draw2: true draws keyboard key glyphs from
        /// Global.KeyBindings, false draws gamepad button images.
        /// </summary>
        private bool KeyBoardOnly = false;

        // Current index for all of the option values.
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        /// <summary>
        /// Static, like the other option fields here, so a value loaded by one instance is still
        /// held by the next one even if that one finds no options file; OnSelectEntry writes these
        /// back in the same order the constructor reads them.
        /// </summary>
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        static string[] languages = { "English", "Canadian English", "Regular English" };
        static int currentLanguage = 0;
        /// <summary>
        /// Copied to Global.friendlyfireon in the constructor, whether or not a file was loaded.
        /// </summary>
        static bool friendlyfire = false;

        
        /// <summary>
        /// Selected option: 0 is the arcade scheme (Global.SIMPLEKEYBOARD true) and 1 the full
        /// scheme. It also picks the description entries in Draw, which frame and fire row are
        /// drawn, and the value reported through Global.ContinueScreenSelection.
        /// </summary>
        private int levelfailedoption;
        /// <summary>
        /// Created once in LoadContent and kept across later LoadContent calls.
        /// </summary>
        private Microsoft.Xna.Framework.Content.ContentManager content;

        /// <summary>
        /// Stick scale factors. The Y factor is negative because the stick reports up as positive
        /// while this screen treats negative movement.Y as up, matching DPadUp's -1. Example: a
        /// stick Y of 0.5 gives a movement.Y of -1.0.
        /// </summary>
        const float MoveStickScale = 2.0f;
        const float MoveStickScaleY = -2.0f;
        int ydrawoffsetforPC = 0;
        /// <summary>
        /// Read from the third options line, forced false unless Global.DEBUGALLOWED, then copied
        /// to Global.DebugMode and written back on save.
        /// </summary>
        public bool debugmode;


        /// <summary>
        /// Volume steps stored in the options file as 0, 1 and 2; the constructor maps them to
        /// volumes of 0, 0.5 and 1 for both music and effects.
        /// </summary>
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }

        /// <summary>
        /// Set on a fresh B press; after that Draw and Draw2 fade everything tinted by alpha with
        /// TransitionAlpha instead of drawing it fully opaque.
        /// </summary>
        private bool ShowTransition = false;
        private bool holdingup = false;
        private bool holdingdown = false;
        private bool holdinga = true;
        private bool holdingx = false;
        /// <summary>
        /// Setters let other code preset the hold flags; setting HoldingB true makes GetInput
        /// ignore the current B press until B is released.
        /// </summary>
        public bool HoldingA { set { holdinga = value; } }
        public bool HoldingB { set { holdingb = value; } }
        public bool HoldingX { set { holdingx = value; } }
        /// <summary>
        /// Per-pad hold flags for X and Y. GetInput acts only when none of the four flags for that
        /// button is set, so one press opens one screen even if several pads press at once.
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
        /// Starts true, so a B already down when the screen opens is not taken as a new press.
        /// </summary>
        private bool holdingb = true;
        /// <summary>
        /// Grows by bitstreamspeed pixels per second in Update and shifts the background strips
        /// left in Draw. It is never wrapped, so it keeps increasing while the screen stays open.
        /// </summary>
        private float bitstreamposition = 0;
        private int bitstreamspeed = 10;
        PlayerIndex playerindex;
        public bool vibrationon = true;
        /// <summary>
        /// When false, GetInput returns before changing the selection and Draw leaves out the
        /// second option's label.
        /// </summary>
        bool ReturnToMapAllowed = true;
        /// <summary>
        /// Description lines, three per option: entries 0 to 2 for option 0 and 3 to 5 for option
        /// 1, chosen in Draw as levelfailedoption*3 plus 0, 1 or 2.
        /// </summary>
        string[] texts = {"ARCADE KEYBOARD CONTROL IS STREAMLINED FOR",
							"EASY PLAY WITHOUT A GAMEPAD. MOST MOVES ARE ",
							"AVAILABLE BUT FEWER BUTTONS ARE NEEDED.",
							"FULL KEYBOARD CONTROL PRECISELY MAPS YOUR",
							"KEYBOARD TO A GAMEPAD. IT'S MORE COMPLEX, BUT",
							"LETS YOU PERFORM ALL MOVES. FOR THE TECHNICIAN."};

        /// <summary>
        /// Fire effects shown beneath the selected option: fires under option 0 and fires2 under
        /// option 1. Both lists are updated every frame, but only the selected one is drawn.
        /// </summary>
        private List<Fire> fires = new List<Fire>();
        private List<Fire> fires2 = new List<Fire>();
        /// <summary>
        /// Reused by each GetInput call to hold that frame's stick or directional input.
        /// </summary>
        private Vector2 movement = new Vector2(0f, 0f);
        #endregion

        #region Initialization
        /// <summary>
        /// Constructor.
        /// </summary>
        public KeyBoardSetupScreen(PlayerIndex playerindex) : base("")
        {
            // Create our menu entries.
            Global.ScreenManager.SetMasterSoundVolume(1f);            
            // Options are loaded only when a storage device was chosen and the file exists;
            // otherwise the fields keep their current values, which for the static ones may come
            // from an earlier instance.
            if (!Global.NoStorageDeviceSelected && Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options))
            {
                Global.SaveDevice.Load(Global.containerName, Global.fileName_options,
                // read options file.
                (stream) =>
                {
                    // Line order must match what OnSelectEntry writes: language, friendly fire,
                    // debug, music, effects, vibration. The first five lines must be present and
                    // parseable, because ReadLine returns null past the end and int.Parse and
                    // bool.Parse throw on null or malformed text.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Read the data from the file.
                        currentLanguage = int.Parse(reader.ReadLine());
                        friendlyfire = bool.Parse(reader.ReadLine());
                        debugmode = bool.Parse(reader.ReadLine());
                        if (!Global.DEBUGALLOWED)
                        {
                            debugmode = false;
                        }
                        // The cast accepts any int. A value outside 0 to 2 matches no case in the
                        // switches below, so that volume is left unchanged.
                        currentMusicVolume = (SoundLevel)int.Parse(reader.ReadLine());
                        currentSoundEffectsVolume = (SoundLevel)int.Parse(reader.ReadLine());
                        // A file that ends after five lines gets vibration off. The two extra
                        // lines written on save (full screen and keyboard scheme) are not read
                        // back here.
                        if (reader.EndOfStream)
                        {
                            vibrationon = false;
                        }
                        else
                        {
                            vibrationon = bool.Parse(reader.ReadLine());
                        }
                    }
                });
            }
            // Runs after the Load call, so the globals take the loaded values, or the field values
            // when nothing was loaded.
            Global.DebugMode = debugmode;
            Global.friendlyfireon = friendlyfire;
            
            
            // Maps each level to a volume: Off to 0, Quiet to 0.5, Normal to 1; effects use the
            // same mapping below.
            switch (currentMusicVolume)
            {
                case SoundLevel.Off:   Global.ScreenManager.SetGlobalMusicVolume(0f); break;
                case SoundLevel.Quiet: Global.ScreenManager.SetGlobalMusicVolume(0.5f); break;
                case SoundLevel.Normal:Global.ScreenManager.SetGlobalMusicVolume(1f); break;
            }
            switch (currentSoundEffectsVolume)
            {
                case SoundLevel.Off: Global.ScreenManager.SetGlobalSoundVolume(0f); break;
                case SoundLevel.Quiet: Global.ScreenManager.SetGlobalSoundVolume(0.5f); break;
                case SoundLevel.Normal: Global.ScreenManager.SetGlobalSoundVolume(1f); break;
            }
            TransitionOnTime = TimeSpan.FromSeconds(0.25);
            // A single entry with empty text; its Selected event runs HandleScreenExit, which
            // closes the screen and reports the choice.
            MenuEntry returnToMonkeyEntry = new MenuEntry("");
            // hook up menu event handlers
            returnToMonkeyEntry.Selected += HandleScreenExit;
            // add entry to the menu
            MenuEntries.Add(returnToMonkeyEntry);
            // Row of 17 fires spaced 36 px apart, from x=350 to x=926 at y=442, drawn while option
            // 0 is selected.
            for (int i = 0; i < 17; i++)
            {
                Fire tempfire = new Fire(new Vector2(350 + i * 36, 442 + 0),4.0f);
                fires.Add(tempfire);
            }
            // Row of 14 fires from x=396 to x=864 at y=522, drawn while option 1 is selected.
            for (int i = 0; i < 14; i++)
            {
                Fire tempfire = new Fire(new Vector2(396 + i * 36, 522 + 0),4.0f);
                fires2.Add(tempfire);
            }
            // Starts on the scheme already in effect, so the highlighted option matches the global
            // flag.
            if (Global.SIMPLEKEYBOARD)
            {
                levelfailedoption = 0;
            }
            else
            {
                levelfailedoption = 1;
            }
            // Moves the base menu's title start 250 px down.
            TitleStartY += 250;
            this.playerindex = playerindex;
        }
        #endregion

        #region Handle Input
        /// <summary>
        /// Builds the content manager from the screen manager's one only if none exists yet.
        /// </summary>
        public override void LoadContent()
        {
            if (content == null) 
            {
                content = new ZipContentManager ((ZipContentManager)ScreenManager.ContentManager);
            }
        }


        /// <summary>
        /// Responds to user input, changing the selected entry and accepting
        /// or cancelling the menu.
        /// </summary>
        public override void Update (GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Runs in order: base update, fire animation, scroll advance, input, and then the
            // selection is copied to Global.SIMPLEKEYBOARD every frame. This way the global
            // follows the highlight before the choice is confirmed.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            foreach (Fire fire in fires)
            {
                fire.Update(gameTime);
            }foreach (Fire fire in fires2)
            {
                fire.Update(gameTime);
            }
            
            float elapsedTime = (float)gameTime.ElapsedGameTime.TotalSeconds;
            // Example: at 10 px/s with a 1/60 s frame, the position grows by about 0.167.
            bitstreamposition += bitstreamspeed * elapsedTime;
            GetInput(gameTime);
            // GetInput's pad-one X branch reads this flag on the next frame to choose which
            // bindings screen to open.
            if (levelfailedoption == 0)
            {
                Global.SIMPLEKEYBOARD = true;
            }
            else
            {
                Global.SIMPLEKEYBOARD = false;
            }
            
        }
        /// <summary>
        /// Event handler for when the menu entry is selected.
        /// </summary>
        void HandleScreenExit(object sender, PlayerIndexEventArgs e)
        {
            // Sets the scheme from the final selection, then plays the blip and removes the screen
            // before writing the Continue globals. Those globals carry the selection (0 arcade, 1
            // full) and a finished flag. Choosing the full scheme also clears
            // Global.StartFightScene.
            if (levelfailedoption == 0)
            {
                Global.SIMPLEKEYBOARD = true;
            }
            else
            {
                Global.SIMPLEKEYBOARD = false;
            }
 
            this.ScreenManager.PlayBlip1();
            this.ScreenManager.RemoveScreen(this);
            Global.ContinueScreenSelection = levelfailedoption;
            Global.ContinueScreenFinished = true;
            if (levelfailedoption == 1)
            {
                Global.StartFightScene = false;
            }
        }
        #endregion

        #region User Input (Handle Input)

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }

        /// <summary>
        /// When the user selects an entry in the menu.
        /// </summary>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // save setting here:
            if (!Global.NoStorageDeviceSelected && Global.SaveDevice.IsReady)
            {
                // The save is queued only when a device is chosen and ready. Otherwise the choice
                // still stays in Global.SIMPLEKEYBOARD for this session but is not written.
                Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_options,
                    (stream) =>
                    {
                        // Eight lines in a fixed order. The constructor reads only the first six,
                        // so those must keep this order for its reads to line up.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {

                            // Write the data to the file.
                            writer.WriteLine((int)currentLanguage);
                            writer.WriteLine((bool)friendlyfire);
                            writer.WriteLine((bool)debugmode);
                            writer.WriteLine((int)currentMusicVolume);
                            writer.WriteLine((int)currentSoundEffectsVolume);
                            writer.WriteLine((bool)vibrationon);
                            writer.WriteLine((bool)Global.FullScreenOn);
                            // Global.SIMPLEKEYBOARD already mirrors the selection, because Update
                            // copies it every frame.
                            writer.WriteLine((bool)Global.SIMPLEKEYBOARD);
                        }
                    }
                );
            }
            // The save is started before the base handling runs.
            base.OnSelectEntry(entryIndex, playerindex);
        }


        #endregion
        public void GetInput(GameTime gameTime)
        {
            // Pads are read through LogicalGamer, so pad one here is whichever controller is
            // mapped to logical gamer one. Only that pad also answers the keyboard bindings.
            GamePadState gamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            GamePadState gamePadStateP2 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
            GamePadState gamePadStateP3 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
            GamePadState gamePadStateP4 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));
            KeyboardState keyboardState = Microsoft.Xna.Framework.Input.Keyboard.GetState();
            // A fresh X from pad one or the bound key opens the bindings screen matching
            // Global.SIMPLEKEYBOARD. Example: if pad two's X is already held, P1holdingx still
            // becomes true but nothing opens, so X must be released and pressed again.
            if ((gamePadState.IsButtonDown(Buttons.X) || keyboardState.IsKeyDown(Global.KeyBindings.X)) && IsActive == true)
            {
                if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                {
                    if (Global.SIMPLEKEYBOARD)
                    {
                        Global.ScreenManager.AddScreen(new KeyboardBindingsScreenSimple(PlayerIndex.One), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                    }
                    else
                    {
                        Global.ScreenManager.AddScreen(new KeyboardBindingsScreen(PlayerIndex.One), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                    }
                }
                P1holdingx = true;
            }
            else
            {
                P1holdingx = false;
            }
            // Pad one's flag was updated just above, so if pads one and two press X in the same
            // frame, only pad one's screen opens. Pads two to four open the character select
            // screen under logical gamer one's index.
            if (gamePadStateP2.IsButtonDown(Buttons.X) && IsActive == true)
            {
                if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                {
                    Global.ScreenManager.AddScreen(new CharacterSelectScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                }
                P2holdingx = true;
            }
            else
            {
                P2holdingx = false;
            }
            if (gamePadStateP3.IsButtonDown(Buttons.X) && IsActive == true)
            {
                if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                {
                    Global.ScreenManager.AddScreen(new CharacterSelectScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                }
                P3holdingx = true;
            }
            else
            {
                P3holdingx = false;
            }
            if (gamePadStateP4.IsButtonDown(Buttons.X) && IsActive == true)
            {
                if (!P1holdingx && !P2holdingx && !P3holdingx && !P4holdingx)
                {
                    Global.ScreenManager.AddScreen(new CharacterSelectScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                }
                P4holdingx = true;
            }
            else
            {
                P4holdingx = false;
            }

            // Y follows the same edge rule. Each pad opens a level-up screen for its own logical
            // gamer index, and only pad one also answers the keyboard Y binding.
            if ((gamePadState.IsButtonDown(Buttons.Y) || keyboardState.IsKeyDown(Global.KeyBindings.Y)) && IsActive == true)
            {
                if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                {
                    Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), true, false), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                }
                P1holdingy = true;
            }
            else
            {
                P1holdingy = false;
            }
            if (gamePadStateP2.IsButtonDown(Buttons.Y) && IsActive == true)
            {
                if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                {
                    Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two), true, false), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
                }
                P2holdingy = true;
            }
            else
            {
                P2holdingy = false;
            }
            if (gamePadStateP3.IsButtonDown(Buttons.Y) && IsActive == true)
            {
                if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                {
                    Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three), true, false), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
                }
                P3holdingy = true;
            }
            else
            {
                P3holdingy = false;
            }
            if (gamePadStateP4.IsButtonDown(Buttons.Y) && IsActive == true)
            {
                if (!P1holdingy && !P2holdingy && !P3holdingy && !P4holdingy)
                {
                    Global.ScreenManager.AddScreen(new LevelUpScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four), true, false), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));
                }
                P4holdingy = true;
            }
            else
            {
                P4holdingy = false;
            }

            // Only a fresh B press starts the fade; holding B afterwards changes nothing more.
            if ((gamePadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B)) && IsActive == true)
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


            // The A hold state is tracked here, but this method takes no action on A.
            if ((gamePadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Global.KeyBindings.A)) && IsActive == true)
            {
                holdinga = true;
            }
            else
            {

                holdinga = false;
            }

            #region Getting movement
            // Stick values are scaled by 2, then any directional button or bound key overrides
            // that axis with exactly 1 or -1. Left wins over right, and up over down, when both
            // are held.
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft))
            {
                movement.X = -1.0f;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Global.KeyBindings.MoveRight))
            {
                movement.X = 1.0f;
            }
            // Up and down from buttons or keys are taken only while the screen is active; the
            // stick value set above stays either way.
            if (gamePadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))
            {
                if (IsActive)
                {
                    movement.Y = -1.0f;
                }
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Global.KeyBindings.MoveDown))
            {
                if (IsActive)
                {
                    movement.Y = 1.0f;
                }
            }
            #endregion


            // These hold flags follow the sign of movement.Y each frame and clear when the axis
            // returns to zero.
            if (movement.Y > 0)
            {
                if (!holdingup)
                {
                    holdingup = true;
                }
            }
            else
            {

                holdingup = false;
            }
            if (movement.Y < 0)
            {
                if (!holdingdown)
                {
                    holdingdown = true;
                }
            }
            else
            {

                holdingdown = false;
            }

            // Nothing below runs when returning is not allowed, so the selection stays fixed.
            if (!ReturnToMapAllowed)
            {
                return;
            }
            // Negative Y (up) selects option 0 and positive Y selects option 1. The blip plays
            // only when the value actually changes, so holding a direction gives one sound. Any
            // nonzero value counts: a stick Y of 0.01 gives -0.02 and selects option 0.
            if (movement.Y < 0)
            {
                if (IsActive == true)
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
                if (IsActive == true)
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
        /// Greedy word wrap. Each word is appended with a trailing space; if the measured width of
        /// the current line plus the next word, times scale, exceeds the box width, the line is
        /// flushed with a newline first. Example: with a box 100 wide, words measuring 40 each and
        /// spaces adding nothing, "aa bb cc" yields "aa bb \ncc ". A word wider than the box still
        /// gets its own line, and if it is the first word the result starts with an empty line.
        /// </summary>
        private string ParseText(String text, Rectangle textBox, SpriteFont font, Int32 scale)
        {
            String line = String.Empty;
            String returnString = String.Empty;
            String[] wordArray = text.Split(' ');

            foreach (String word in wordArray)
            {
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line + '\n';
                    line = String.Empty;
                }

                line = line + word + ' ';
            }
            return returnString + line;
        }
        private void ChooseDMtext()
        {
        }
        #region Draw

        /// <summary>
        /// alpha stays 1 until B starts the transition. After that, fills and prompts tinted by
        /// alpha follow TransitionAlpha, while the glyph titles and description lines keep fixed
        /// colors.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            float alpha = 1.0f;
            if (ShowTransition){        alpha = TransitionAlpha;}

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            // Scale 1 with zero translation, so coordinates are viewport pixels; Immediate sorting
            // draws in call order, later calls over earlier ones.
            Matrix scalemat = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0f, 0f, 0);

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scalemat);
            
            // Column indices into the glyph sheet: the source x is 22 times the index, so index 10
            // starts at x=220.
            int A = 0;
            int B = 1;
            int C = 2;
            int D = 3;
            int E = 4;
            int F = 5;
            int K = 10;
            int L = 11;
            int N = 13;
            int O = 14;
            int R = 17;
            int T = 19;
            int U = 20;
            int Y = 24;
            int y, x;
            Color color;



            int centerx = 0;
            int centery = 0;
            int width = 0, height = 0;
            int offset = 0;
            // centerx is half the viewport width and centery a tenth of its height; on a 1280x720
            // viewport these are 640 and 72.
            centerx = (int)(((ScreenManager.GraphicsDevice.Viewport.Width)) * .5f);
            centery = (int)(((ScreenManager.GraphicsDevice.Viewport.Height)) * .1);

            // Full-screen fill from the single texel at (1,1) of PixelSheet, tinted white and
            // faded with alpha.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0,0,ScreenManager.GraphicsDevice.Viewport.Width,ScreenManager.GraphicsDevice.Viewport.Height),new Rectangle(1,1,1,1), Color.White*alpha);
            // Two strips scroll left with bitstreamposition, drawn at 10x and 5x scale. The second
            // moves at half speed and lower opacity: after 3 s the first sits at x=-30 and the
            // second at x=-15.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition, -150),new Rectangle(1500,834,548,76), Color.Red * 0.25f, 0.0f, new Vector2(0, 0),10f, SpriteEffects.None, 2.0f);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition *0.5f, 100), new Rectangle(1500, 910, 548, 76), Color.HotPink * 0.10f, 0.0f, new Vector2(0, 0), 5f, SpriteEffects.None, 1f);
            // Title row of eight glyphs, each a 22x21 cell from row y=20 drawn at 88x80 (4x).
            // Starting at centerx-372 and stepping 88, the row spans centerx-372 to centerx+332;
            // on a 1280-wide view that is 268 to 972.
            x = centerx - 372 + offset; y = centery;
            int capsoffsetforDisplays = 20;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x, y, 88, 80),new Rectangle(22 * K, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * E,capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * Y, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * B, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * O, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * A, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * R, capsoffsetforDisplays, 22, 21), Color.White);
            offset += 88;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(x + offset, y, 88, 80),new Rectangle(22 * D, capsoffsetforDisplays, 22, 21), Color.White);

            // Description block: centery moves 120 px down, and x = 80 + 340 + (540 - 140) / 2 =
            // 620 becomes the center line for the three text lines.
            centery += 120;
            centerx = 80;
            height = 540;
            
            
            // width ends as half the width of the widest of the selected option's three lines. The
            // head icon starts 150 px left of that line's left edge, and its 138 px width leaves a
            // 12 px gap.
            width = (int)Global.ScreenManager.SmallFont.MeasureString(texts[levelfailedoption * 3]).X / 2;

            if (Global.ScreenManager.SmallFont.MeasureString(texts[1 + levelfailedoption * 3]).X / 2 > width)
            {
                width = (int)Global.ScreenManager.SmallFont.MeasureString(texts[1 + levelfailedoption * 3]).X / 2;
            }

            if (Global.ScreenManager.SmallFont.MeasureString(texts[2 + levelfailedoption * 3]).X / 2 > width)
            {
                width = (int)Global.ScreenManager.SmallFont.MeasureString(texts[2 + levelfailedoption * 3]).X / 2;
            }
            x = centerx + 340 + (height - 140) / 2;
            spriteBatch.Draw(Global.ScreenManager.HUDHeadIcons, new Rectangle(x - width - 150, centery + 65 - 50, 138, 132),
                            new Rectangle (84,146,46, 44),
                            Color.White);
            // Each line is centered on x, at centery+40, +75 and +110.
            spriteBatch.DrawString(Global.ScreenManager.SmallFont, texts[levelfailedoption * 3], new Vector2(x - Global.ScreenManager.SmallFont.MeasureString(texts[levelfailedoption * 3]).X / 2, centery + 40), Color.Yellow);
            spriteBatch.DrawString(Global.ScreenManager.SmallFont, texts[1 + levelfailedoption * 3], new Vector2(x - Global.ScreenManager.SmallFont.MeasureString(texts[1 + levelfailedoption * 3]).X / 2, centery + 75), Color.Yellow);
            spriteBatch.DrawString(Global.ScreenManager.SmallFont, texts[2 + levelfailedoption * 3], new Vector2(x - Global.ScreenManager.SmallFont.MeasureString(texts[2 + levelfailedoption * 3]).X / 2, centery + 110), Color.Yellow);

            // Option area: centery moves another 190 px down; on a 720-high view that is 72 + 120
            // + 190 = 382.
            centerx = (int)(((ScreenManager.GraphicsDevice.Viewport.Width)) * .5f);
            centery += 190;
            y = Global.ForcedTitleSafeAreaY*2;
            if (y == 0) { y = 144; }
            // Scaling by 0.0f zeroes every channel, so under AlphaBlend the four frame edges leave
            // the screen unchanged. The fire row drawn below is what marks the selection.
            color = new Microsoft.Xna.Framework.Color(255, 204, 0) * 0.0f;
            if (levelfailedoption == 0)
            {
                // The frame is 600x75 with 5 px edges, centered on centerx. Option 1's frame has
                // the same shape, 80 px lower, in line with the second label.
                int top = centery, left = centerx-300, width1=600, height1=75;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet,new Rectangle(left, top, width1, 5), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top + height1, width1, 5), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top, 5, height1), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left + width1-5, top, 5, height1), new Rectangle(1, 0, 1, 1), color * alpha);
                foreach (Fire fire in fires)
                {
                    fire.Draw(gameTime, spriteBatch);
                }
            }
            else
            {
                int top = centery+80, left = centerx-300, width1=600, height1=75;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet,  new Rectangle(left, top, width1, 5), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top + height1, width1, 5), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top, 5, height1), new Rectangle(1, 0, 1, 1), color * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left + width1-5, top, 5, height1), new Rectangle(1, 0, 1, 1), color * alpha);
                foreach (Fire fire in fires2)
                {
                    fire.Draw(gameTime, spriteBatch);
                } 
            }
            // First option label: glyphs from row y=0, each 22x20 drawn at 44x40 (2x), starting at
            // centerx-306. Steps of 44 place letters side by side, and a step of 66 leaves a 22 px
            // gap between words.
            centery += 20;
            offset = -120;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * R, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * C, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * D, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * E, 0, 22, 20), Color.White);
            offset += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * C, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * N, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * T, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * R, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);


            // Second option label, 80 px below the first and starting at centerx-258; it is left
            // out when ReturnToMapAllowed is false.
            centery += 80;
            offset = -40;
            if (ReturnToMapAllowed)
            {
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * F, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * U, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);
                offset += 66;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * C, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * N, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * T, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * R, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
                offset += 44;
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);
            }


            
            centerx = (int)(((ScreenManager.GraphicsDevice.Viewport.Width)) * .5f);
            // Footer line: viewport height minus a tenth of it minus 5; for a height of 720 that
            // is 720 - 72 - 5 = 643.
            centery = ScreenManager.GraphicsDevice.Viewport.Height - (int)(((ScreenManager.GraphicsDevice.Viewport.Height)) * .1)-5;

            if (KeyBoardOnly)
            {
                // Keyboard footer. xoffset sums three key glyph widths and three label widths,
                // plus 5 px before and 15 px after each label; half of it is taken off centerx to
                // center the row. Drawing then places the X key, its label, a 160 px gap, the A
                // key and its label, with each key 10 px above its label.
                int xoffset;
                xoffset = Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.XString())
                    + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.YString())
                    + Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.AString());
                xoffset += 5 + (int)this.ScreenManager.Font.MeasureString("EDIT KEY BINDINGS").X
                         + 15 + 5 + (int)this.ScreenManager.Font.MeasureString("SELECT").X
                         + 15 + 5 + (int)this.ScreenManager.Font.MeasureString("STATS").X;
                centerx -= (int)(
                    xoffset / 2);
                Vector2 position = new Vector2(centerx, centery +10);
                position.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.XString(), spriteBatch, position, alpha);
                position.Y += 10;
                position.X += ((int)(Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.XString()) + 5));
                spriteBatch.DrawString(this.ScreenManager.Font, "EDIT KEY BINDINGS", position, Color.Yellow * alpha);
                position.X += ((int)this.ScreenManager.Font.MeasureString("EDIT KEY BINDINGS").X + 15);
                position.X += 160;
                position.Y -= 10;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.AString(), spriteBatch, position, alpha);
                position.Y += 10;
                position.X += ((int)(Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.AString()) + 5));
                spriteBatch.DrawString(this.ScreenManager.Font, "SELECT", position, Color.Yellow * alpha);
            }
            else
            {
                // Gamepad footer: three button images at centerx-160, centerx and centerx+160.
                // Each 20x20 icon is drawn at 2x with its origin at the bottom-left, so it rises
                // 40 px from centery+10 and is centered by the -20 shift. Captions are centered
                // under X and A.
                centerx -= 160;
                spriteBatch.Draw(Global.ScreenManager.XButtonImage, new Vector2((int)(centerx - 20), centery + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0.0f, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000f);
                spriteBatch.DrawString(Global.ScreenManager.Font, "EDIT KEY", new Vector2(centerx - Global.ScreenManager.Font.MeasureString("EDIT KEY").X / 2, (int)(centery + 20)), Color.Yellow * alpha);
                spriteBatch.DrawString(Global.ScreenManager.Font, "BINDINGS", new Vector2(centerx - Global.ScreenManager.Font.MeasureString("BINDINGS").X / 2, (int)(centery + 40)), Color.Yellow * alpha);
                centerx += 160;
                spriteBatch.Draw(Global.ScreenManager.YButtonImage, new Vector2((int)(centerx - 20), centery + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0.0f, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000f);
                centerx += 160;
                spriteBatch.Draw(Global.ScreenManager.AButtonImage, new Vector2((int)(centerx - 20), centery + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0.0f, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000f);
                spriteBatch.DrawString(Global.ScreenManager.Font, "SELECT", new Vector2(centerx - Global.ScreenManager.Font.MeasureString("SELECT").X / 2, (int)(centery + 20)), Color.Yellow * alpha);
                
            }
            spriteBatch.End();

            

            // Base drawing runs after End, so anything it draws appears over this screen's
            // sprites.
            base.Draw(gameTime);
        }
        
        /// <summary>
        /// Draws a two-option layout with lime 700x150 frames, two glyph labels each followed by a
        /// centered line of text, and an A prompt. As in Draw, alpha switches to TransitionAlpha
        /// after a fresh B press.
        /// </summary>
        public void Draw2(GameTime gameTime)
        {
            float alpha = 1.0f;
            if (ShowTransition) { alpha = TransitionAlpha; }

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            Matrix scalemat = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0f, 0f, 0);

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scalemat);
            int centerx = 0;
            int centery = 0;
            int offset = 0;
            int titleoffset = Global.ForcedTitleSafeAreaY * 2;
            if (titleoffset == 0) { titleoffset = 144; }
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, ScreenManager.GraphicsDevice.Viewport.Width, ScreenManager.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);
            #region Level Failed
            centerx = (int)(((ScreenManager.GraphicsDevice.Viewport.Width)) * .5f);
            // The block starts 50 px below a tenth of the viewport height; option 1's frame sits
            // 190 px below option 0's.
            centery = (int)(((ScreenManager.GraphicsDevice.Viewport.Height)) * .1) + 50;
            int A = 0;
            int B = 1;
            int C = 2;
            int G = 6;
            int I = 8;
            int K = 10;
            int M = 12;
            int N = 13;
            int O = 14;
            int P = 15;
            int R = 17;
            int T = 19;
            int Y = 24;
            if (levelfailedoption == 0)
            {
                // Lime frame, 700x150 with 5 px edges, centered on centerx around the selected
                // option.
                int top = centery, left = centerx - 350, width1 = 700, height1 = 150;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet,  new Rectangle(left, top, width1, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top + height1, width1, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top, 5, height1), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left + width1 - 5, top, 5, height1), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            }
            else
            {
                int top = centery + 190, left = centerx - 350, width1 = 700, height1 = 150;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top, width1, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top + height1, width1, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left, top, 5, height1), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(left + width1 - 5, top, 5, height1), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            }
            // First label: 2x glyphs starting at centerx-186, with a 66 px step for the word gap.
            centery = centery + 40;
            offset = 0;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * T, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * R, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * Y, 0, 22, 20), Color.White);
            offset += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * G, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * I, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 186 + offset, centery, 44, 40), new Rectangle(22 * N, 0, 22, 20), Color.White);
            string s = "THATTA BOY! GIVE IT ANOTHER GO.";
            s.ToUpper();
            centery = centery + 40;
            // The text is centered on centerx and pushed down by the small font's line height,
            // though it is drawn with the regular font.
            spriteBatch.DrawString(Global.ScreenManager.Font, s, new Vector2(centerx - Global.ScreenManager.Font.MeasureString(s).X / 2, centery + Global.ScreenManager.SmallFont.MeasureString(s).Y), Color.White * alpha);
            // Second label, 150 px lower, starting at centerx-218.
            centery += 150;
            offset = 0;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * B, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * C, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * K, 0, 22, 20), Color.White);
            offset += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * T, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            offset += 66;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * M, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            offset += 44;
            spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 218 + offset, centery, 44, 40), new Rectangle(22 * P, 0, 22, 20), Color.White);
            s = "YOU'RE A QUITTER, BUT WE LOVE YOU.";
            s.ToUpper();
            centery = centery + 40;
            #endregion
            spriteBatch.DrawString(Global.ScreenManager.Font, s, new Vector2(centerx - Global.ScreenManager.Font.MeasureString(s).X / 2, centery + Global.ScreenManager.SmallFont.MeasureString(s).Y), Color.White * alpha);
            centerx = (int)(((ScreenManager.GraphicsDevice.Viewport.Width)) * .5f);
            // This footer sits 50 px above the viewport height minus a tenth of it, 45 px higher
            // than Draw's.
            centery = ScreenManager.GraphicsDevice.Viewport.Height - (int)(((ScreenManager.GraphicsDevice.Viewport.Height)) * .1) - 50;
            if (KeyBoardOnly)
            {
                // Keyboard mode spells out the bound A key in text; gamepad mode draws the A image
                // with SELECT centered on the same point.
                string message = Global.KeyBindings.AString() +" TO SELECT";

                spriteBatch.DrawString(Global.ScreenManager.Font, message, new Vector2(centerx - Global.ScreenManager.Font.MeasureString(message).X / 2, (int)(centery + 20)), Color.Yellow * alpha);
            }
            else
            {
                spriteBatch.Draw(Global.ScreenManager.AButtonImage, new Vector2((int)(centerx - 20), centery + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0.0f, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000f);
                spriteBatch.DrawString(Global.ScreenManager.Font, "SELECT", new Vector2(centerx - Global.ScreenManager.Font.MeasureString("SELECT").X / 2, (int)(centery + 20)), Color.Yellow * alpha);
                
            }






            spriteBatch.End();
            base.Draw(gameTime);
        }
        #endregion
    }
}
