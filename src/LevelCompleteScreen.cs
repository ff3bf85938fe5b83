/*
 * Shows the screen that follows a finished fight. The constructor reads the fight's type and kill
 * count, formats the global level timer into a time string, then resets that timer. Each Update
 * runs the MenuScreen base logic, polls pad one and the keyboard into held-button flags, and
 * advances an eight-frame background animation that Draw uses to pick its source row. Draw renders
 * a glyph-built title, a blue band with the animated strip, centred result text and a continue
 * prompt. The prompt fades with the screen transition only after B has been pressed. Selecting the
 * single menu entry runs HandleScreenExit, which either adds a follow-up screen or sets a global
 * flag, and then removes this screen.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class LevelCompleteScreen : MenuScreen
    {
        /// <summary>
        /// Chooses the bottom prompt in Draw: true draws a SPACE keyboard key before CONTINUE,
        /// false draws the A button image.
        /// </summary>
        private bool KeyBoardOnly = false;

        /// <summary>
        /// Copied from FightScene.Type in the constructor; the value 168 selects both the alternate
        /// text in Draw and the follow-up screen in HandleScreenExit.
        /// </summary>
        private int FightSceneNum = 0;

        /// <summary>
        /// Write-only setters let outside code preset the held-button state; GetInput recomputes
        /// holdinga and holdingb on every Update, so a preset value lasts only until the next poll.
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

        /// <summary>
        /// Starts true, unlike the other held flags, so the screen begins in the pressed state for
        /// A.
        /// </summary>
        private bool holdinga = true;
        private ContentManager content;
        private int ydrawoffsetforPC = 0;
        private Vector2 movement = new Vector2(0.0f, 0.0f);


        /// <summary>
        /// Switches Draw from full opacity to TransitionAlpha. Only the B press edge in GetInput
        /// sets it, and nothing in this class clears it.
        /// </summary>
        private bool ShowTransition = false;

        private bool holdinglefttrigger = false;
        private bool holdingrighttrigger = false;

        private bool holdingleftbumper = false;
        private bool holdingrightbumper = false;

        private bool holdingleft = false;
        private bool holdingright = false;
        private bool holdingup = false;
        private bool holdingdown = false;

        private bool holdingx = false;
        private bool P1holdingx = false;
        private bool P2holdingx = false;
        private bool P3holdingx = false;
        private bool P4holdingx = false;

        private bool P1holdingy = false;
        private bool P2holdingy = false;
        private bool P3holdingy = false;
        private bool P4holdingy = false;

        /// <summary>
        /// Used for press-edge detection: ShowTransition is set only when B goes down while this
        /// flag is still false, so a preset true through HoldingB ignores B until it is released.
        /// </summary>
        private bool holdingb = false;


        private const float MoveStickScale = 2.0f;
        /// <summary>
        /// The negative scale flips the thumbstick's Y axis, so pushing the stick up gives a
        /// negative movement.Y.
        /// </summary>
        private const float MoveStickScaleY = -2.0f;

        private string timestring = "Completion Time:";

        /// <summary>
        /// Seconds per background animation frame; with eight frames, a full cycle takes 2 seconds.
        /// </summary>
        private float animationspeed = 0.25f;
        private float animationtimer = 0.25f;

        private float fighttime = 0.0f;
        private int fightkills = 0;

        private int frame = 0;

        private PlayerIndex playerindex;
        
        public LevelCompleteScreen(PlayerIndex playerindex, FightScene fight)
            : base("")
        {
            Global.ScreenManager.SetMasterSoundVolume(1.0f);

            TransitionOnTime = TimeSpan.FromSeconds(0.25);

            // Both fight values are copied now, so the screen keeps them even if the FightScene
            // changes later.
            FightSceneNum = fight.Type;
            fightkills = fight.Kills;

            // Splits the total into three parts. For example, 125430 gives timesec = 2, timemili =
            // (125430 - 120000) / 1000 = 5 after truncation, and timehund = (5430 - 5000) / 10 =
            // 43.
            int timesec = (int)(Global.TotalLevelTime / 60000.0f);
            int timemili = (int)((Global.TotalLevelTime - timesec * 60000.0f) / 1000.0f);
            int timehund = (int)((Global.TotalLevelTime - timesec * 60000.0f - timemili * 1000.0f)/10.0f);
            if (timesec > 0)
            {
                timestring = timestring + timesec.ToString() + "m " + timemili.ToString() + "s";
            }
            else
            {
                timestring = timestring + timemili.ToString() + "s";
            }

            // Replaces the string built above. With the example values, the result is "Completion
            // Time 2:05.43", because the two parts after the colon are zero-padded to two digits.
            timestring = "Completion Time " + timesec.ToString() + ":";
            if (timemili < 10)
            {
                timestring = timestring + "0" + timemili.ToString() + ".";
            }
            else
            {
                timestring = timestring + timemili.ToString() + ".";
            }
            if (timehund < 10)
            {
                timestring = timestring + "0" + timehund.ToString();
            }
            else
            {
                timestring = timestring + timehund.ToString();
            }
            // The timer is reset only after it has been read into timestring, so the next level
            // counts up from zero.
            Global.TotalLevelTime = 0;
            Global.LastWholeSecondLevelTime = 0;



            // Create our menu entry.
            MenuEntry congratulationsLevelMenuEntry = new MenuEntry("");

            // The screen's only menu entry has empty text; selecting it runs HandleScreenExit.
            congratulationsLevelMenuEntry.Selected += HandleScreenExit;



            // Add entries to the menu.
            MenuEntries.Add(congratulationsLevelMenuEntry);

            // Moves the base menu's title start 250 units further down.
            TitleStartY += 250f;

            // Stored for the screen, but input polling and the follow-up screen use logical gamer
            // One, not this index.
            this.playerindex = playerindex;
        }

        public override void LoadContent()
        {
        }

        /// <summary>
        /// Reads user input and advances the background animation.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {


            // Base update runs first so IsActive and TransitionAlpha are current when GetInput and
            // Draw read them.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            GetInput(gameTime);

            // Clamping at zero makes the equality test below reliable. At 60 updates a second, the
            // timer reaches zero about every 15 updates, and each time it is refilled and the
            // frame advances.
            animationtimer = Math.Max(0.0f, animationtimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (animationtimer == 0)
            {
                animationtimer = animationspeed;
                frame++;

                // Wraps the frame back to 0 after 7, so Draw's source row frame*12 stays between 0
                // and 84.
                if (frame == 8)
                {
                    frame = 0;
                }
            }
        }


        /// <summary>
        /// Plays the selection sound, then branches on the stored fight type. When it is 168, a
        /// LevelCompleteGameOverScreen for logical gamer One is added; any other value sets
        /// Global.ArcadeLevelCompleteScreenFinished instead. The screen removes itself only after
        /// the new screen is added or the flag is set.
        /// </summary>
        private void HandleScreenExit(object sender, PlayerIndexEventArgs e)
        {
            this.ScreenManager.PlayBlip1();

            if (FightSceneNum == 168)
            {
                Global.ScreenManager.AddScreen(new LevelCompleteGameOverScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)),
                                                LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            }
            else
            {
                Global.ArcadeLevelCompleteScreenFinished = true;
            }

            this.ScreenManager.RemoveScreen(this);
        }



        /// <summary>
        /// Cancelling does nothing on this screen.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {

        }

        /// <summary>
        /// Recomputes every held flag from pad one and the keyboard bindings on each call; a button
        /// on either device counts. B, A, up and down only register while IsActive, so input does
        /// not act while the screen is transitioning or covered.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            GamePadState GamePad1 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            GamePadState GamePad2 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
            GamePadState GamePad3 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
            GamePadState GamePad4 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));

            KeyboardState keyboardstate = Keyboard.GetState();

            if (GamePad1.IsButtonDown(Buttons.LeftTrigger) || keyboardstate.IsKeyDown(Global.KeyBindings.LT))
                holdinglefttrigger = true;
            else
                holdinglefttrigger = false;
            if (GamePad1.IsButtonDown(Buttons.RightTrigger) || keyboardstate.IsKeyDown(Global.KeyBindings.RT))
                holdingrighttrigger = true;
            else
                holdingrighttrigger = false;

            if (GamePad1.IsButtonDown(Buttons.LeftShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.LB))
                holdingleftbumper = true;
            else
                holdingleftbumper = false;
            if (GamePad1.IsButtonDown(Buttons.RightShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.RB))
                holdingrightbumper = true;
            else
                holdingrightbumper = false;

            // The transition starts on the first frame B is seen down, before holdingb becomes
            // true; holding B afterwards does not restart it.
            if ((GamePad1.IsButtonDown(Buttons.B) || keyboardstate.IsKeyDown(Global.KeyBindings.B)) && IsActive)
            {
                if (holdingb == false)
                    ShowTransition = true;

                holdingb = true;
            }
            else
                holdingb = false;

            if ((GamePad1.IsButtonDown(Buttons.A) || keyboardstate.IsKeyDown(Global.KeyBindings.A)) && IsActive)
            {
                holdinga = true;
            }
            else
                holdinga = false;


            // The scaled stick values come first, and the D-pad or movement keys below overwrite
            // them with exactly -1 or 1.
            movement.X = GamePad1.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = GamePad1.ThumbSticks.Left.Y * MoveStickScaleY;

            // Left is tested before right, so when both are held, movement.X becomes -1.
            if (GamePad1.IsButtonDown(Buttons.DPadLeft) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveLeft))
            {
                movement.X = -1;
            }
            else if (GamePad1.IsButtonDown(Buttons.DPadRight)|| keyboardstate.IsKeyDown(Global.KeyBindings.MoveRight))
            {
                movement.X = 1;
            }


            // Up takes priority over down. Because of the -2 Y scale, the stick and the D-pad
            // agree that up is negative.
            if ((GamePad1.IsButtonDown(Buttons.DPadUp) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveUp)) && IsActive)
            {
                movement.Y = -1;
            }
            else if (GamePad1.IsButtonDown(Buttons.DPadDown) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveDown))
            {
                if (IsActive)
                {
                    movement.Y = 1;
                }
            }

            if (movement.X > 0)
                holdingright = true;
            else
                holdingright = false;

            if (movement.X < 0)
                holdingleft = true;
            else
                holdingleft = false;

            // holdingup follows a positive movement.Y, which comes from down input; holdingdown
            // follows a negative one.
            if (movement.Y > 0)
            {
                if (holdingup == false)
                    holdingup = true;
            }
            else
                holdingup = false;
            if (movement.Y < 0)
            {
                if (holdingdown == false)
                    holdingdown = true;
            }
            else
                holdingdown = false;
        }

        /// <summary>
        /// Word-wraps text for the given box. Words split on spaces are added to the current line
        /// one at a time. When the scaled length of the measured size vector of the line plus the
        /// next word exceeds textBox.Width, the current line is flushed with a newline first. Every
        /// word keeps a trailing space, so the result ends in a space. If the first word alone is
        /// too wide, an empty line comes first.
        /// </summary>
        private string ParseText(String text, Rectangle textBox, SpriteFont font, int scale)
        {
            String ParsedText = String.Empty;
            String strTextLine = String.Empty;

            String[] strings = text.Split(' ');

            for (int i = 0; i < strings.Length; i++)
            {
                if ((font.MeasureString(strTextLine + strings[i])).Length() * scale > textBox.Width)
                {
                    ParsedText += strTextLine + '\n';
                    strTextLine = String.Empty;
                }

                strTextLine += strings[i] + ' ';
            }

            return ParsedText + strTextLine;
        }



        #region Draw
        /// <summary>
        /// Draws the level complete screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            float Alpha = 1.0f;

            if (ShowTransition == true)
                Alpha = TransitionAlpha;

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            SpriteFont font = ScreenManager.Font;

            // Unit scale with zero translation, so sprites are drawn in raw viewport coordinates.
            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0)) * Matrix.CreateTranslation(0.0f, 0.0f, 0f);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, globalTransformation);

            //Draw the main section
            int XCenter = spriteBatch.GraphicsDevice.Viewport.Width / 2;

            // Title row starts 5% down the viewport plus 40; on a 720-high viewport that is 36 +
            // 40 = 76.
            int YStart = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);
            YStart += 40;

            int Xgap = 44;

            int HeightOfSubTitle = 44;
            int WidthOfSubTitle = 44;
            int HeightOfIndividualSubTitle = 40;
            // Centres thirteen 44-wide glyph cells plus one extra 20-unit gap: -(44 * 13 + 20) / 2
            // = -296, so the row spans 592 units around XCenter.
            int XStart = -(WidthOfSubTitle * 13 + 20) / 2;

            // Each glyph is a 22x20 cell of the alphabet sheet drawn at 44x40, which doubles it;
            // only the source X changes between glyphs.
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(242, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(88, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(462, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(88, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(242, 42, 22, 20), Color.White * Alpha);
            // The extra 20 added here is the gap that the XStart calculation reserved.
            XStart += Xgap + 20;




            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(44, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(308, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(264, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(330, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(242, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(88, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(418, 42, 22, 20), Color.White * Alpha);
            XStart += Xgap;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(XCenter + XStart, YStart, WidthOfSubTitle, HeightOfIndividualSubTitle), new Rectangle(88, 42, 22, 20), Color.White * Alpha);







            YStart += 100;

            XCenter = spriteBatch.GraphicsDevice.Viewport.Width / 2;


            YStart += 20;

            // Stretches one pixel of PixelSheet, tinted blue, into a 1280-wide, 200-tall band that
            // starts 60 above YStart.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, YStart - 60, 1280, 200), new Rectangle(1, 0, 1, 1), Color.Blue * Alpha);

            // Selects a 36x12 row of the background sheet at frame*12 and scales it to 600x200,
            // centred on XCenter; for example, frame 3 reads source Y 36.
            spriteBatch.Draw(Global.ScreenManager.HizbolliaLevelCompleteBackGround, new Rectangle(XCenter - 300, YStart - 60, 600, 200), new Rectangle(0,frame*12,36,12), Color.White * Alpha);

            Color BlueColor = new Color(0, 148, 255);

            YStart += 150;
            String str = "Congratulations!";
            // Each text line is centred by subtracting half its measured width from XCenter.
            int LengthForString = (int)this.ScreenManager.Font.MeasureString(str).X / 2;
                
            spriteBatch.DrawString(this.ScreenManager.Font, str, new Vector2(XCenter - LengthForString, YStart), BlueColor * Alpha);

            YStart += 35;
            // Fight type 168 picks a different pair of message lines; all other types share one
            // pair.
            if (FightSceneNum == 168)
                str = "You have defeated Mullah Doom";
            else
                str = "You have completed the level, but can you";

            LengthForString = (int)this.ScreenManager.Font.MeasureString(str).X / 2;
            
            spriteBatch.DrawString(this.ScreenManager.Font, str, new Vector2(XCenter - LengthForString, YStart), BlueColor * Alpha);

            YStart += 35;
            if (FightSceneNum == 168)
                str = "and saved Arabia from destruction!";
            else
                str = "stop Mullah Doom and save Arabia in time?";
            LengthForString = (int)this.ScreenManager.Font.MeasureString(str).X / 2;
            
            spriteBatch.DrawString(this.ScreenManager.Font, str, new Vector2(XCenter - LengthForString, YStart), BlueColor * Alpha);

            YStart += 60;
            str = timestring;
            LengthForString = (int)this.ScreenManager.Font.MeasureString(str).X / 2;
            spriteBatch.DrawString(this.ScreenManager.Font, str, new Vector2(XCenter - LengthForString, YStart), BlueColor * Alpha);

            YStart += 35;
            str = "Enemies Defeated: " + fightkills.ToString();
            LengthForString = (int)this.ScreenManager.Font.MeasureString(str).X / 2;
            spriteBatch.DrawString(this.ScreenManager.Font, str, new Vector2(XCenter - LengthForString, YStart), BlueColor * Alpha);
            YStart += 35;

            XCenter = spriteBatch.GraphicsDevice.Viewport.Width / 2;
            // The prompt sits 10% of the height plus 50 above the bottom edge; on a 720-high
            // viewport that is 720 - 72 - 50 = 598.
            YStart = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly == true)
            {
                // Total prompt width is the key image width, a 5-unit gap and the CONTINUE text
                // width; half of it is subtracted so the pair is centred as one unit.
                int imagewidth = Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5 + (int)this.ScreenManager.Font.MeasureString("CONTINUE").X;
                Vector2 StringOffset = new Vector2(0.0f, 0.0f);
                StringOffset.X = XCenter - imagewidth/2;
                StringOffset.Y = YStart+10;

                Global.KeyBindings.DisplayAsKeyboardKey("SPACE", spriteBatch, StringOffset, Alpha);

                StringOffset.X += 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");

                spriteBatch.DrawString(this.ScreenManager.Font, "CONTINUE", new Vector2(StringOffset.X, YStart + 20), Color.Yellow * Alpha);
            }
            else
            {
                // The origin (0, 20) anchors the A button image at its lower-left corner, and a
                // scale of 2 draws it at 40x40 with layer depth 2000.
                spriteBatch.Draw(this.ScreenManager.AButtonImage, new Vector2(XCenter - 20, YStart + 10), new Rectangle(0, 0, 20, 20), Color.White * Alpha, 0.0f, new Vector2(0, 20), 2.0f, SpriteEffects.None, 2000f);
                
                spriteBatch.DrawString(this.ScreenManager.Font, "CONTINUE", new Vector2(XCenter - this.ScreenManager.Font.MeasureString("CONTINUE").X / 2, YStart + 20), Color.Yellow * Alpha);
            }


            spriteBatch.End();

            // The base draw runs after this batch has ended, so the base menu renders in its own
            // pass.
            base.Draw(gameTime);
        }



        #endregion
    }
}
