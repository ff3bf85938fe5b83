/*
 * Runs the end-of-game credits screen: a dimmed overlay with a title made of seven glyphs and a
 * block of text lines that scroll upward and fade near the edges of a visible band. Update polls
 * gamepad and keyboard input through GetInput and lowers yscrolloffset over time, and
 * DrawHizbollia places each line relative to that offset. Scrolling stops either in Update, once
 * the offset passes -1000, or in DrawHizbollia, once a given line rises above mid-screen. The
 * screen has one untitled menu entry; selecting it or cancelling quits the game, resets music and
 * sound, and loads a fresh HizbolliaBackgroundScreen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace TaskForce
{
    /// <summary>
    /// The pause menu comes up over the top of the game,
    /// giving the player options to resume or quit.
    /// </summary>
    class LevelCompleteGameOverScreen : MenuScreen
    {
        /// <summary>
        /// Created lazily in LoadContent so that a second load call reuses it instead of building
        /// another manager.
        /// </summary>
        ContentManager content;

        /// <summary>
        /// Vertical shift added to every credit line; it starts at 400 so the text begins below its
        /// resting place and moves up as Update lowers it.
        /// </summary>
        private float yscrolloffset=400;
        /// <summary>
        /// Cleared by Update or by DrawHizbollia; once false, yscrolloffset no longer changes and
        /// the credits stay where they are.
        /// </summary>
        private bool stillscroll=true;

        /// <summary>
        /// Selects the prompt drawn at the bottom: false shows the gamepad B image, true shows the
        /// bound ESC key.
        /// </summary>
        bool KeyBoardOnly = false;


        int ydrawoffsetforPC = 0;



        /// <summary>
        /// Set to true on the frame when B (pad or bound key) goes from released to pressed.
        /// </summary>
        bool ShowTransition = false;




        /// <summary>
        /// Per-frame button and direction state rebuilt by GetInput; holdinga starts true, which
        /// stands for A already being down when the screen opens.
        /// </summary>
        private bool holdinglefttrigger, holdingrighttrigger, holdingleftbumper, holdingrightbumper, holdingleft, holdingright, holdingup, holdingdown, holdingx, holdingy, holdinga = true, holdingb;

        /// <summary>
        /// Write-only setters that let another object preset the held state of the face buttons.
        /// </summary>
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




        /// <summary>
        /// The stick X value is scaled by 2; the Y scale is negative because the stick reports up
        /// as positive while screen coordinates grow downward.
        /// </summary>
        private const float MoveStickScale = 2.0f;
        private const float MoveStickScaleY = -2.0f;

        /// <summary>
        /// Rebuilt every frame in GetInput: first from the left stick, then overwritten with -1 or
        /// 1 on any axis whose D-pad button or bound key is down.
        /// </summary>
        private Vector2 movement = new Vector2(0.0f, 0.0f);
        PlayerIndex playerindex;

        #region Initialization

        public LevelCompleteGameOverScreen(PlayerIndex playerindex)
            : base("")
        {
            // Fading in takes a quarter second; DrawHizbollia uses TransitionAlpha to scale every
            // colour during that time.
            TransitionOnTime = TimeSpan.FromSeconds(0.25);

            // Create our menu entries.
            MenuEntry playerEntry = new MenuEntry("");

            MenuEntries.Add(playerEntry);
            // The title text is empty, so this only moves the base title position 250 pixels down.
            TitleStartY += 250;
            this.playerindex = playerindex;
        }

        #endregion

        #region Loading

        /// <summary>
        /// Load graphics content for the screen.
        /// </summary>
        public override void LoadContent()
        {
            // The cast requires ScreenManager.ContentManager to be a ZipContentManager at run
            // time; if it is not, the cast throws InvalidCastException.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        #endregion

        #region Update


        /// <summary>
        /// Responds to user input, changing the selected entry and accepting
        /// or cancelling the menu.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // The base update runs before input is read, so transition state is current when this
            // frame's input is processed.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            GetInput(gameTime);

            if (stillscroll)
            {
                // ElapsedGameTime.Milliseconds is the whole-millisecond part, so a 16.67 ms frame
                // counts as 16 and moves the text 0.24 pixels; that is about 15 pixels per second,
                // so the full 400 to -1000 run takes roughly 93 seconds.
                yscrolloffset -= 0.015f*gameTime.ElapsedGameTime.Milliseconds;
                
                if (yscrolloffset < -1000) stillscroll = false;
            }

        }

        /// <summary>
        /// Reads the pad for the player passed to the constructor and the shared keyboard, treating
        /// a pad button and its bound key from Global.KeyBindings as the same input.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            GamePadState gamepadState = GamePad.GetState(playerindex);
            KeyboardState keyboardState = Keyboard.GetState();


            // Triggers and bumpers are plain held flags with no edge detection: true on every
            // frame the input is down.
            if (gamepadState.IsButtonDown(Buttons.LeftTrigger) || keyboardState.IsKeyDown(Global.KeyBindings.LT))
            {
                holdinglefttrigger = true;
            }
            else
            {
                holdinglefttrigger = false;
            }

            if (gamepadState.IsButtonDown(Buttons.RightTrigger) || keyboardState.IsKeyDown(Global.KeyBindings.RT))
            {
                holdingrighttrigger = true;
            }
            else
            {
                holdingrighttrigger = false;
            }

            if (gamepadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.LB))
            {
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }


            if (gamepadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.RB))
            {
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }


            if (gamepadState.IsButtonDown(Buttons.X) || keyboardState.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }

            if (gamepadState.IsButtonDown(Buttons.Y) || keyboardState.IsKeyDown(Global.KeyBindings.Y))
            {
                holdingy = true;
            }
            else
            {
                holdingy = false;
            }

            // B is the only input with edge detection: ShowTransition is set only when holdingb
            // was false on the previous frame, so holding B down does not set it again.
            if (gamepadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B))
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



            if (gamepadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Global.KeyBindings.A))
            {
                holdinga = true;
            }
            else
            {

                holdinga = false;
            }


            // Full left stick gives X=2 and, for stick up, Y=-2, before any D-pad override below.
            movement.X = gamepadState.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = gamepadState.ThumbSticks.Left.Y * MoveStickScaleY;

            // The else-if gives left priority over right, so if both are pressed movement.X is -1;
            // the same rule makes up win over down on the Y axis.
            if (gamepadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft))
            {
                movement.X = -1;
            }
            else if (gamepadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Global.KeyBindings.MoveRight))
            {
                movement.X = 1;
            }
            if (gamepadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))
            {
                movement.Y = -1;
            }
            else if (gamepadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Global.KeyBindings.MoveDown))
            {
                movement.Y = 1;
            }




            // Direction flags come only from the sign of movement, so any nonzero stick deflection
            // counts, however small.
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

            // With the inverted Y scale, a positive movement.Y comes from stick-down, D-pad down
            // or MoveDown, and it sets holdingup; negative Y sets holdingdown.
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
        }
#endregion

        #region Handle Input

        /// <summary>
        /// Event handler for when the Quit Game menu entry is selected.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {
            // Ends the running game and resets the audio before the background screen is loaded,
            // so the next screen starts with restored music and sound levels.
            Global.ScreenManager.QuitGame();
            Global.ScreenManager.StopXactMusic();
            Global.ScreenManager.RestoreMusicAndSoundLevels();

            // The false argument and null player are passed to LoadingScreen.Load along with a new
            // HizbolliaBackgroundScreen built with true.
            LoadingScreen.Load(Global.ScreenManager, false, null,
                new HizbolliaBackgroundScreen(true));

            base.OnCancel(playerindex);
        }



        /// <summary>
        /// Does the same exit steps as OnCancel, so choosing the single menu entry and cancelling
        /// lead to the same result.
        /// </summary>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            Global.ScreenManager.QuitGame();
            Global.ScreenManager.StopXactMusic();
            Global.ScreenManager.RestoreMusicAndSoundLevels();
            LoadingScreen.Load(Global.ScreenManager, false, null,
                new HizbolliaBackgroundScreen(true));

            base.OnSelectEntry(entryIndex, playerindex);
        }

        #endregion

        #region Draw
        /// <summary>
        /// Word-wraps text greedily to the box width, with measured widths multiplied by scale;
        /// each line keeps a trailing space, and lines are split with '\n'.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string currentline = string.Empty;
            string writtenText = string.Empty;

            // Splitting on single spaces keeps empty words from repeated spaces; an empty text
            // gives one empty word and the result " ".
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // The test measures the current line plus the new word before appending; a word
                // wider than the box by itself still goes on its own line, after a line break is
                // emitted.
                if (font.MeasureString(currentline + word).Length() * scale > textBox.Width)
                {
                    writtenText += currentline + '\n';
                    currentline = string.Empty;
                }

                currentline += word + ' ';
            }
            string tempstring = writtenText + currentline;
            // Joins the finished lines with the partial last line, which has no '\n' after it.
            return writtenText + currentline;

        }
        public override void Draw(GameTime gameTime)
        {
            DrawHizbollia(gameTime);
        }

        private void DrawHizbollia(GameTime gameTime)
        {
            // TransitionAlpha scales every draw below, so the overlay, title and credits all fade
            // in together.
            float alpha = 1f;
            alpha = TransitionAlpha;
            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;
            // The scale keeps X and Y at 1 and the translation is zero, so on-screen positions are
            // unchanged; Immediate sort mode draws sprites in call order.
            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) *
                            Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, globalTransformation);

            // A 1x1 source texel from PixelSheet is stretched over the whole viewport at 85% of
            // the fade alpha, to dim whatever is beneath.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha*.85f);
                // The glyph row is laid out from the horizontal centre and from 10% of the
                // viewport height plus 40; at 720 pixels high that is y=112.
                int centerx = (int)(spriteBatch.GraphicsDevice.Viewport.Width*.5);
                float centery = (int)(spriteBatch.GraphicsDevice.Viewport.Height * .1);
                centery += 40;

                int offsetx = 0;
                // Each glyph takes a 22x20 source cell and draws it at 44x40; seven glyphs span
                // 308 pixels, so starting at centerx-154 centres the row.
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 8 + 22 * 1, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 2, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 1 + 22 * 1, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 4, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 9 + 22 * 1, 42, 22, 20), Color.White * alpha); offsetx += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(centerx - 154 + offsetx, (int)centery, 44, 40), new Rectangle(44 * 9, 42, 22, 20), Color.White * alpha); offsetx += 44;



            // Lower edge of the full-opacity band: viewport height minus 10% minus 170, which is
            // 478 for a 720-pixel viewport.
            int centery2 = spriteBatch.GraphicsDevice.Viewport.Height-((int)(spriteBatch.GraphicsDevice.Viewport.Height * .1))-170;
            // Upper edge of the band is 100 pixels below the title row, which is 212 at 720
            // pixels; the scroll offset is added only after this, so the band stays fixed.
            int miny = (int)centery + 100;
            // From here on centery tracks the scrolling credits; each line adds its spacing and
            // then picks its own fade from its position.
            centery += yscrolloffset;

            float extratrans = 100;

            string copyright = "You have been playing ESCAPE FROM HIZBOLLIA";
            centery += 40;
            // Each line is centred on centerx by half its measured width and drawn one font height
            // below centery.
            extratrans = ComputeExtraTrans(centery, miny, centery2);
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);

            copyright = "Copyright 2013 Lantern Games";
            centery += 40;
            extratrans = ComputeExtraTrans(centery, miny, centery2);
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);


            centery += 40;
            copyright = "Concept, Design, Characters, Programming, Art, Music, Sound: Lantern Games";
            extratrans = ComputeExtraTrans(centery, miny, centery2);
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);
            centery += 40;

            copyright = "Executive Producer, Character Design, Level Design, Story: Rook Vale";
            extratrans = ComputeExtraTrans(centery, miny, centery2);
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);


            copyright = "For more information visit WWW.LANTERNGAMES.EXAMPLE";
            // The 200-pixel step leaves a larger gap before this line than the 40 used between the
            // others.
            centery += 200;
            extratrans = ComputeExtraTrans(centery, miny, centery2);
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);



            // Centery now holds this line's position, so scrolling halts once this line has risen
            // above mid-screen, which can occur before Update's -1000 limit.
            if (centery < (int)(spriteBatch.GraphicsDevice.Viewport.Height * .5))
            {
                stillscroll = false;

            }

            copyright = "Thanks for playing!";
            centery += 40;

            extratrans = ComputeExtraTrans(centery, miny, centery2);
            
            spriteBatch.DrawString(this.ScreenManager.SmallFont, copyright, new Vector2(centerx - this.ScreenManager.SmallFont.MeasureString(copyright).X / 2, centery + this.ScreenManager.SmallFont.MeasureString(copyright).Y), Color.White * alpha * extratrans);


                // The prompt ignores the scroll and is placed 50 pixels above the bottom 10%
                // margin of the viewport.
                centerx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .5);
                centery = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * .1) - 50;
                // The keyboard version measures the ESC key graphic, a 5-pixel gap and the word
                // EXIT together, so the whole group can be centred on centerx.
                if (KeyBoardOnly)
                {
                    int totalWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)this.ScreenManager.Font.MeasureString("EXIT").X;
                    Vector2 drawOffset = new Vector2(0, 0);
                    drawOffset.X = centerx - totalWidth / 2;
                    drawOffset.Y = centery + 10;
                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, drawOffset, alpha);
                    drawOffset.X = drawOffset.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                    spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(drawOffset.X, centery + 20), Color.Yellow * alpha);
                }
                else
                {
                    // The B image is drawn at scale 2 with its origin at the bottom-left of its
                    // 20x20 source, so it sits above the point given.
                    spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(centerx-20, centery + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);
                    spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(centerx - ScreenManager.Font.MeasureString("EXIT").X / 2, centery + 20), Color.Yellow * alpha);
                }
            // The batch is ended before base.Draw, which may begin its own batch for the menu
            // entries.
            spriteBatch.End();

                base.Draw(gameTime);
        }



        /// <summary>
        /// Gives the opacity factor for a line at ypos: 1 inside [ymin, ymax], falling by 0.02 for
        /// each pixel outside the band, so 0 at 50 pixels beyond an edge and below 0 further out.
        /// </summary>
        private float ComputeExtraTrans(float ypos, float ymin, float ymax)
        {

            float toreturn = 1;
            // Above the band: with ymin=212 and ypos=192, the factor is 1 - 20*2/100 = 0.6.
            if (ypos < ymin)
            {
                toreturn = 1f-(float)(ymin - ypos)*2f / 100;
            }
            else
            {
                // Below the band: with ymax=478 and ypos=503, the factor is 1 - 25*2/100 = 0.5.
                if (ypos > ymax)
                {
                    toreturn = 1f-(float)(ypos - ymax)*2f / 100;
                }
                else
                {
                    toreturn = 1;
                }
            }
            return toreturn;
        }


        #endregion
    }
}
