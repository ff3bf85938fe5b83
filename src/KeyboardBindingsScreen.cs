/*
 * Lets the player rebind fifteen keyboard actions and writes the shared bindings to storage when
 * the screen is cancelled. Update polls the keyboard every frame through GetInput. In GetInput,
 * Enter moves the highlight through items 1 to 15 and Delete restores the defaults. Any other
 * newly pressed key is checked by KeyBindingAllowed and stored by SetKeyBinding into the global
 * Global.KeyBindings object. Draw reads those same bindings back to list each action with its
 * current key, with the selected row in yellow. On menu cancel, HandleInput writes the binding
 * values as integers, one per line, through the save device and then exits.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO;
using EasyStorage;

namespace TaskForce
{
    /// <summary>
    /// Derives from MenuScreen but handles its own keyboard input and drawing. The base menu list
    /// holds only one blank entry, and the highlighted action is tracked in selectedItem.
    /// </summary>
    class KeyboardBindingsScreen : MenuScreen
    {
        #region Fields

        /// <summary>
        /// Created in LoadContent from the screen manager's content manager. The null check there
        /// means a second LoadContent call keeps the existing instance instead of replacing it.
        /// </summary>
        private Microsoft.Xna.Framework.Content.ContentManager content;
        private Texture2D controllerdiagram;

        //unused
        private const float MoveStickScale = 2f;
        private const float MoveStickScaleY = -2f;

        /// <summary>
        /// The first key reported as pressed in the latest GetInput pass. KeyBindingAllowed and
        /// SetKeyBinding read this field instead of taking a parameter, so they are only meaningful
        /// right after GetInput has set it.
        /// </summary>
        private Microsoft.Xna.Framework.Input.Keys currentKey;

        private int ydrawoffsetforPC;

        bool ShowTransition;

        float selectionFade;

        /// <summary>
        /// One-based index of the highlighted action, kept in the range 1..15 by the wrap in
        /// GetInput. This numbering must match the order used in KeyBindingAllowed, in
        /// SetKeyBinding and in the rows in Draw.
        /// </summary>
        int selectedItem = 1;

        /// <summary>
        /// Edge-detection latches that stay true while the key is held, so a reset or an advance
        /// fires once per press rather than once per frame.
        /// </summary>
        private bool holdingdelete = false;
        private bool holdingenter = false;

        private bool holdinglefttrigger;
        private bool holdingrighttrigger;
        private bool holdingleftbumper;
        private bool holdingrightbumper;
        private bool holdingleft;
        private bool holdingright;
        private bool holdingup;
        private bool holdingdown;
        private bool holdingx;
        private bool holdingy;
        private bool holdingb;
        private bool holdinga = true;

        /// <summary>
        /// Taken from the constructor argument and used when GetInput polls the gamepad state.
        /// </summary>
        private PlayerIndex playerindex;

        private Vector2 movement = new Vector2(0, 0);

        #endregion

        #region Properties

        public bool HoldingA
        {
            set
            {
                holdinga = value;
            }
        }

        public bool HoldingB
        {
            set
            {
                holdingb = value;
            }
        }

        public bool HoldingX
        {
            set
            {
                holdingx = value;
            }
        }

        public bool HoldingY
        {
            set
            {
                holdingy = value;
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Adds a single blank menu entry, moves the title start down by 250 pixels, stores the
        /// player index for GetInput and sets a quarter-second transition-on time.
        /// </summary>
        public KeyboardBindingsScreen(PlayerIndex playerindex) : base("") { TransitionOnTime = TimeSpan.FromSeconds(0.25); MenuEntry option1 = new MenuEntry(""); MenuEntries.Add(option1); TitleStartY += 250; this.playerindex = playerindex; }

        #endregion

        #region LoadContent

        public override void LoadContent()
        {
            // Builds a ZipContentManager on top of the screen manager's content manager, and only
            // if none exists yet.
            if (content == null) { content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager); }
        }

        #endregion

        #region Update and Handle input

        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // The base update runs first. The keyboard is then polled on every frame whether or
            // not another screen has focus, so Enter and Delete still act then; only the binding
            // step in GetInput checks ScreenState.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            GetInput(gameTime);
        }

        public override void HandleInput(InputState input)
        {
            PlayerIndex player;
            // Menu select has no effect on this screen; only cancel does anything.
            if (input.IsMenuSelect(ControllingPlayer, out player))
            {
            }
            else if (input.IsMenuCancel(ControllingPlayer, out player))
            {
                //Save controls
                if (!Global.NoStorageDeviceSelected && Global.SaveDevice.IsReady)
                {
                    // Saving is attempted only when a storage device was chosen and is ready.
                    // Otherwise the screen still exits, and the in-memory bindings remain as they
                    // are. The lines are written inside the callback, which receives the open
                    // stream.
                    Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_keybindings,
                        delegate(Stream stream)
                        {
                            // Disposing the writer flushes the lines. Each value is cast to its
                            // integer key code and written on its own line, so the order of these
                            // calls defines the file layout: 16 lines in this first block and then
                            // 76 in total.
                            using (StreamWriter writer = new StreamWriter(stream))
                            {  
                                writer.WriteLine((int)Global.KeyBindings.SIMPLEPUNCH);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLEGRAB);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLEJUMP);
                                writer.WriteLine((int)Global.KeyBindings.MoveUp);
                                writer.WriteLine((int)Global.KeyBindings.MoveUp);
                                writer.WriteLine((int)Global.KeyBindings.MoveDown);
                                writer.WriteLine((int)Global.KeyBindings.MoveLeft);
                                writer.WriteLine((int)Global.KeyBindings.MoveRight);
                                writer.WriteLine((int)Global.KeyBindings.ROLL);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL2);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL3);
                                writer.WriteLine((int)Global.KeyBindings.HEAL);
                                writer.WriteLine((int)Global.KeyBindings.DEFEND);
                                writer.WriteLine((int)Global.KeyBindings.IconButton);
                                writer.WriteLine((int)Global.KeyBindings.SIMPLEKICK);

                                // Four per-player blocks follow, for players one to four. Each
                                // block has fifteen values in the same field order, so the
                                // position of a value within its block identifies the field.
                                writer.WriteLine((int)Global.KeyBindings.MoveUpP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveDownP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveLeftP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveRightP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.PunchP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.KickP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.JumpP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.GrabP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLLP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLRP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.RTP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.LTP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.LBP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.RBP1FULL);
                                writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP1FULL);

                                writer.WriteLine((int)Global.KeyBindings.MoveUpP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveDownP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveLeftP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveRightP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.PunchP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.KickP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.JumpP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.GrabP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLLP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLRP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.RTP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.LTP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.LBP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.RBP2FULL);
                                writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP2FULL);

                                writer.WriteLine((int)Global.KeyBindings.MoveUpP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveDownP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveLeftP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveRightP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.PunchP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.KickP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.JumpP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.GrabP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLLP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLRP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.RTP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.LTP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.LBP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.RBP3FULL);
                                writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP3FULL);

                                writer.WriteLine((int)Global.KeyBindings.MoveUpP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveDownP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveLeftP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.MoveRightP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.PunchP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.KickP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.JumpP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.GrabP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLLP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.ROLLRP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.RTP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.LTP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.LBP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.RBP4FULL);
                                writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP4FULL);
                            }
                        }
                    );
                }

                // The exit sound and ExitScreen run whether or not a save was started, without
                // waiting for the save callback to finish.
                this.ScreenManager.PlayExit(1);
                ExitScreen();
            }
        }

        public void GetInput(GameTime gameTime)
        {
            GamePad.GetState(playerindex);
            // A single keyboard snapshot serves the whole pass, so the Enter, Delete and binding
            // steps all see the same key state.
            KeyboardState keyboardstate = Keyboard.GetState();

            //Take down key pressed while no key selected
            if (keyboardstate.IsKeyDown((Keys)Keys.Enter))
            {
                // Advances only on the frame Enter goes down. After item 15 the index wraps back
                // to 1 (15 becomes 16 and is reset to 1).
                if (!holdingenter)
                {
                    selectedItem++;
                    if (selectedItem == 16) { selectedItem = 1; }
                }

                holdingenter = true;
            }
            else { holdingenter = false; }

            //Reset key bindings to default
            if (keyboardstate.IsKeyDown((Keys)Keys.Delete))
            {
                // Resets once per Delete press. Holding Delete cannot bind it either, because
                // KeyBindingAllowed refuses Delete.
                if (!holdingdelete)
                {
                    ResetKeyBindings();
                }

                holdingdelete = true;
            }
            else { holdingdelete = false; }

            // Binding is skipped while Enter is held, which stops Enter itself from being bound to
            // the item it just moved to. Binding is also skipped unless the screen is Active, for
            // example during a transition.
            if (!holdingenter && ScreenState == ScreenState.Active)
            {
                Keys[] pressedkeys = keyboardstate.GetPressedKeys();
                if (pressedkeys.Length > 0)
                {
                    // Only the first entry of GetPressedKeys is used, so when several keys are
                    // down just one of them is considered. A held key is offered again on every
                    // frame. Once it is bound, it equals the selected action's own binding and
                    // KeyBindingAllowed rejects it, so the blip plays only once per new
                    // assignment.
                    currentKey = pressedkeys[0];
                    if (KeyBindingAllowed()) { SetKeyBinding(); }
                }
            }
        }

        /// <summary>
        /// Restores the fifteen fields this screen edits to fixed default keys; no other binding
        /// field is changed here. The change takes effect immediately in memory, and it is written
        /// to storage only when the screen is cancelled.
        /// </summary>
        private void ResetKeyBindings()
        {
            Global.KeyBindings.MoveUp = Keys.Up;
            Global.KeyBindings.MoveDown = Keys.Down;
            Global.KeyBindings.MoveLeft = Keys.Left;
            Global.KeyBindings.MoveRight = Keys.Right;
            Global.KeyBindings.EscapeLeft = Keys.O;
            Global.KeyBindings.EscapeRight = Keys.P;
            Global.KeyBindings.X = Keys.A;
            Global.KeyBindings.Y = Keys.W;
            Global.KeyBindings.A = Keys.Space;
            Global.KeyBindings.B = Keys.D;
            Global.KeyBindings.LT = Keys.RightControl;
            Global.KeyBindings.RT = Keys.RightShift;
            Global.KeyBindings.LB = Keys.Z;
            Global.KeyBindings.RB = Keys.X;
            Global.KeyBindings.IconButton = Keys.I;
        }

        /// <summary>
        /// Escape and Delete are never accepted. A key is also rejected if it already belongs to
        /// the selected action or to any action numbered before it, because each check applies only
        /// when selectedItem is at least that action's index. Example: with selectedItem 3,
        /// pressing the key bound to MoveUp or MoveLeft returns false, while pressing the key held
        /// by EscapeLeft (item 5) returns true and the key is assigned.
        /// </summary>
        private bool KeyBindingAllowed()
        {
            if (currentKey == Keys.Escape || currentKey == Keys.Delete) { return false; }

            if (selectedItem >= 1 && Global.KeyBindings.MoveUp == currentKey) { return false; }
            if (selectedItem >= 2 && Global.KeyBindings.MoveDown == currentKey) { return false; }
            if (selectedItem >= 3 && Global.KeyBindings.MoveLeft == currentKey) { return false; }
            if (selectedItem >= 4 && Global.KeyBindings.MoveRight == currentKey) { return false; }
            if (selectedItem >= 5 && Global.KeyBindings.EscapeLeft == currentKey) { return false; }
            if (selectedItem >= 6 && Global.KeyBindings.EscapeRight == currentKey) { return false; }
            if (selectedItem >= 7 && Global.KeyBindings.X == currentKey) { return false; }
            if (selectedItem >= 8 && Global.KeyBindings.Y == currentKey) { return false; }
            if (selectedItem >= 9 && Global.KeyBindings.A == currentKey) { return false; }
            if (selectedItem >= 10 && Global.KeyBindings.B == currentKey) { return false; }
            if (selectedItem >= 11 && Global.KeyBindings.LT == currentKey) { return false; }
            if (selectedItem >= 12 && Global.KeyBindings.RT == currentKey) { return false; }
            if (selectedItem >= 13 && Global.KeyBindings.LB == currentKey) { return false; }
            if (selectedItem >= 14 && Global.KeyBindings.RB == currentKey) { return false; }
            if (selectedItem >= 15 && Global.KeyBindings.IconButton == currentKey) { return false; }

            return true;
        }

        /// <summary>
        /// Stores currentKey in the field matching selectedItem, using the same 1..15 order as the
        /// rows in Draw. Because GetInput keeps selectedItem in that range, exactly one branch runs
        /// before the blip.
        /// </summary>
        private void SetKeyBinding()
        {
            if (selectedItem == 1) { Global.KeyBindings.MoveUp = currentKey; }
            else if (selectedItem == 2) { Global.KeyBindings.MoveDown = currentKey; }
            else if (selectedItem == 3) { Global.KeyBindings.MoveLeft = currentKey; }
            else if (selectedItem == 4) { Global.KeyBindings.MoveRight = currentKey; }
            else if (selectedItem == 5) { Global.KeyBindings.EscapeLeft = currentKey; }
            else if (selectedItem == 6) { Global.KeyBindings.EscapeRight = currentKey; }
            else if (selectedItem == 7) { Global.KeyBindings.X = currentKey; }
            else if (selectedItem == 8) { Global.KeyBindings.Y = currentKey; }
            else if (selectedItem == 9) { Global.KeyBindings.A = currentKey; }
            else if (selectedItem == 10) { Global.KeyBindings.B = currentKey; }
            else if (selectedItem == 11) { Global.KeyBindings.LT = currentKey; }
            else if (selectedItem == 12) { Global.KeyBindings.RT = currentKey; }
            else if (selectedItem == 13) { Global.KeyBindings.LB = currentKey; }
            else if (selectedItem == 14) { Global.KeyBindings.RB = currentKey; }
            else if (selectedItem == 15) { Global.KeyBindings.IconButton = currentKey; }

            this.ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Word-wraps text to the box width by splitting on single spaces and inserting a newline
        /// before any word that would overflow the current line. Example: with scale 1, a 100-pixel
        /// box and words measuring 40, 40 and 40 pixels, the third word overflows, so the result
        /// has the first two words on one line and the third on the next.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = string.Empty;
            string returnString = string.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // Uses the length of the measured size vector times scale, compared with the box
                // width, and the measured line still includes its trailing space. A word that
                // overflows while the line is empty still flushes that empty line, so an oversized
                // first word gives a leading newline.
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line + '\n';
                    line = string.Empty;
                }

                line = line + word + ' ';
            }

            // The last partial line is appended without a newline and keeps its trailing space.
            return returnString + line;
        }

        #endregion

        #region Draw

        public override void Draw(GameTime gameTime)
        {
            // Everything on the screen uses full opacity unless ShowTransition is set, in which
            // case it fades with TransitionAlpha.
            float alpha = 1;
            if (ShowTransition == true) { alpha = TransitionAlpha; }

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scale 1 on x and y with a zero translation, so all positions below are raw viewport
            // pixels.
            Matrix scaleMatrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0));
            Matrix positionMatrix = Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.Deferred,
                BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleMatrix * positionMatrix);
            int startx = 0, starty = 0;

            // The background is one 1x1 texel from PixelSheet stretched over the whole viewport
            // and tinted by alpha.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                new Rectangle(1, 1, 1, 1), Color.White * alpha);

            //Draw Controller Picture
            int width = spriteBatch.GraphicsDevice.Viewport.Width;
            int height = spriteBatch.GraphicsDevice.Viewport.Height;
            // The 416x222 source region is drawn at scale 2 about its centre (208,111), so it
            // covers 832x444 pixels. Example: on a 1280x720 viewport the centre is at (830,360),
            // and the image spans x 414 to 1246 and y 138 to 582.
            spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(width - 450, height / 2), new Rectangle(2, 1823, 416, 222), Color.White, 0f, new Vector2(208, 111), 2, SpriteEffects.None, 1f);

            // The rows start 5% in from the left and the headers start 10% down. On a 1280x720
            // viewport, startx is 64 and starty is 72.
            startx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.05); starty = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);
            string text = "PRESS THE KEY YOU WANT TO ASSIGN TO SELECTED ACTION";
            // Each header is centred by starting half its measured width left of the screen
            // centre.
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(width / 2 - ScreenManager.SmallFont.MeasureString(text).X / 2, starty), Color.White * alpha);
            starty += 30;
            text = "PRESS ENTER TO MOVE TO NEXT ACTION";
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(width / 2 - ScreenManager.SmallFont.MeasureString(text).X / 2, starty), Color.White * alpha);

            Color TColor = Color.White;
            // A row is yellow when its index equals selectedItem. The rows sit 30 pixels apart
            // after a 40-pixel gap below the second header, so on a 720-pixel-high viewport the
            // first row is at 142 and the fifteenth at 562.
            if (selectedItem == 1) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "MOVE UP: " + Global.KeyBindings.MoveUpString();
            starty += 40;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 2) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 3) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 4) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 5) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "ESCAPE LEFT: " + Global.KeyBindings.EscapeLeftString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 6) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "ESCAPE RIGHT: " + Global.KeyBindings.EscapeRightString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 7) { TColor = Color.Yellow; } else { TColor = Color.White; }
            // The labels name the game action, while the binding fields carry pad button names: X
            // is punch, Y kick, A jump, B grab, LT defend, RT special, and LB and RB select left
            // and right.
            text = "PUNCH: " + Global.KeyBindings.XString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 8) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "KICK: " + Global.KeyBindings.YString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 9) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "JUMP: " + Global.KeyBindings.AString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 10) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "GRAB: " + Global.KeyBindings.BString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 11) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "DEFEND: " + Global.KeyBindings.LTString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 12) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "USE SPECIAL: " + Global.KeyBindings.RTString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 13) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "SELECT LEFT: " + Global.KeyBindings.LBString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 14) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "SELECT RIGHT: " + Global.KeyBindings.RBString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);
            if (selectedItem == 15) { TColor = Color.Yellow; } else { TColor = Color.White; }
            text = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();
            starty += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(startx, starty), TColor * alpha);

            // The footer is centred on the middle of the screen and placed 60 pixels below the
            // last row, which is 622 in the 720-pixel example.
            startx = (int)(device.Viewport.Width * 0.5); starty = starty + 60;

            int lineWidth;
            // The total footer width is the DEL key image, a 5-pixel gap, TO RESET, a 15-pixel
            // gap, the ESC key image, a 5-pixel gap and TO SAVE AND EXIT. Subtracting half of this
            // from startx centres the row.
            lineWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("DEL") + 5 + (int)ScreenManager.Font.MeasureString("TO RESET").X + 15 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("TO SAVE AND EXIT").X;

            Vector2 keyPosition = new Vector2(0, 0);

            // The key images are drawn 10 pixels below the footer line and their captions 20
            // pixels below it, which is 632 and 642 in the 720-pixel example.
            keyPosition.X = startx - lineWidth / 2; keyPosition.Y = starty + 10;

            Global.KeyBindings.DisplayAsKeyboardKey("DEL", spriteBatch, keyPosition, alpha);
            // Moves the drawing position past the key image by the length
            // KeyboardKeyDisplayedLength reports, plus the 5-pixel gap.
            keyPosition.X = keyPosition.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("DELETE");
            spriteBatch.DrawString(ScreenManager.Font, "TO RESET", new Vector2(keyPosition.X, starty + 20), Color.Yellow * alpha);

            // Then moves past the caption and the 15-pixel gap to place the ESC key image.
            keyPosition.X = keyPosition.X + (int)ScreenManager.Font.MeasureString("TO RESET").X + 15;
            Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, keyPosition, alpha);
            keyPosition.X = keyPosition.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");

            spriteBatch.DrawString(ScreenManager.Font, "TO SAVE AND EXIT", new Vector2(keyPosition.X, starty + 20), Color.Yellow * alpha);

            // The batch is ended before base.Draw runs, so anything the base class draws is
            // layered over this screen.
            spriteBatch.End();

            base.Draw(gameTime);
        }

        #endregion
    }
}
