/*
 * Shows a choice between a casual and a normal campaign, then starts a new campaign in the chosen
 * mode. Each Update runs the base menu logic and then GetInput, which reads the gamepad for the
 * stored player and the keyboard, records held buttons, and moves the selection up or down. Draw
 * fills the screen, frames the chosen option in lime, spells each option's title from letter
 * sprites, and prints its description and a select prompt. The screen's one empty menu entry calls
 * HandleScreenExit when chosen, which removes the screen and calls StartNewGame to write the mode
 * into all four player globals and queue loading, a cutscene and character select.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace TaskForce
{
    /// <summary>
    /// Selection goes through the base menu's single entry; this class adds the mode toggle and its
    /// own drawing on top of that.
    /// </summary>
    class CampaignSelectScreen : MenuScreen
    {
        /// <summary>
        /// Full stick deflection gives a movement of ±2, and D-pad or keys give ±1. The mode toggle
        /// only checks the sign, so both count the same.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// GetInput writes -MoveStickScale inline for Y, which equals this value. Stick up becomes
        /// negative Y: a stick Y of 0.5 gives movement.Y = -1.0.
        /// </summary>
        const float MoveStickScaleY = -MoveStickScale;

        /// <summary>
        /// Rebuilt on every GetInput call: the stick sets it first, then D-pad or movement keys
        /// overwrite an axis with ±1.
        /// </summary>
        Vector2 movement = new Vector2(0, 0);
        /// <summary>
        /// Starts true and can be preset through HoldingA. GetInput overwrites it with the live A
        /// state on its next poll.
        /// </summary>
        bool holdinga = true;
        bool KeyBoardOnly = false;

        /// <summary>
        /// Keeps the enum's default value until the player pushes up or down. Draw frames the lower
        /// (normal) option for any value other than CASUAL.
        /// </summary>
        CampaignMode modeselected;

        Microsoft.Xna.Framework.Content.ContentManager content;
        int ydrawoffsetforPC = 0;

        /// <summary>
        /// Set on a fresh B press. Once it is set, Draw scales the background and text alpha by
        /// TransitionAlpha instead of 1, and nothing in this class clears it.
        /// </summary>
        bool ShowTransition;

        public bool HoldingA { set { holdinga = value; } }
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
        public bool HoldingB { set { holdingb = value; } }
        public bool HoldingX { set { holdingx = value; } }
        public bool HoldingY { set { holdingy = value; } }

        /// <summary>
        /// Only the gamepad is read per player; the keyboard is read whatever this index is.
        /// </summary>
        PlayerIndex playerindex;


        /// <summary>
        /// Creates one menu entry with empty text whose Selected event runs HandleScreenExit. It
        /// also moves the base title 250 pixels lower.
        /// </summary>
        public CampaignSelectScreen(PlayerIndex playerindex)
            : base("")
        {
            TransitionOnTime = TimeSpan.FromSeconds(0.25);
            MenuEntry entry1 = new MenuEntry("");
            entry1.Selected += HandleScreenExit;
            MenuEntries.Add(entry1);
            TitleStartY += 250;
            this.playerindex = playerindex;
        }

        /// <summary>
        /// Creates the content manager only on the first load. The cast throws InvalidCastException
        /// if the screen manager's ContentManager is not a ZipContentManager.
        /// </summary>
        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
          
        }

        /// <summary>
        /// The base update runs first, then input is polled. GetInput runs even when another screen
        /// has focus or covers this one.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
           

            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            GetInput(gameTime);
        }


        /// <summary>
        /// Uses the index of the player who made the selection, which can differ from the index
        /// given to the constructor. The screen is removed before StartNewGame adds the next
        /// screens.
        /// </summary>
        void HandleScreenExit(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.PlayBlip1();
            ScreenManager.RemoveScreen(this);
            StartNewGame(e.PlayerIndex);
        }


        /// <summary>
        /// Writes shared global state for all four player slots before any new screen is created,
        /// so the screens it queues see the chosen mode.
        /// </summary>
        void StartNewGame(PlayerIndex pindex)
        {
            // Player slots 0 to 3 get the fixed character values 0, 1, 3 and 2.
            Global.playercharacter[0] = 0;
            Global.playercharacter[1] = 1;
            Global.playercharacter[2] = 3;
            Global.playercharacter[3] = 2;

            // Every slot gets the same mode, whatever player made the choice.
            Global.playerglobals[0].CampaignMode = modeselected;
            Global.playerglobals[1].CampaignMode = modeselected;
            Global.playerglobals[2].CampaignMode = modeselected;
            Global.playerglobals[3].CampaignMode = modeselected;

            //Unlock the demo levels.
            if (Global.DEMOMODE)
            {
                // In demo mode, four fixed LevelsBeaten entries are set to 1 for each of the four
                // players.
                for (int i = 0; i < 4; i++)
                {
                    Global.playerglobals[i].LevelsBeaten[43] = 1;
                    Global.playerglobals[i].LevelsBeaten[4] = 1;
                    Global.playerglobals[i].LevelsBeaten[11] = 1;
                    Global.playerglobals[i].LevelsBeaten[10] = 1;
                }
            }

            //Load for campaign
            Global.CurrentGameMode = GameMode.CAMPAIGN;
            // Order of calls: the loading screen gets the gameplay screen, then cutscene animation
            // 11 starts, then the character select screen is added, all for the selecting player.
            LoadingScreen.Load(ScreenManager, true, pindex, new GameplayScreen(true,FightSceneType.MediationIntro));

            Global.ScreenManager.StartCutSceneAnimation(pindex, 11);
            ScreenManager.AddScreen(new CharacterSelectScreen(), pindex);
        }


        /// <summary>
        /// Polls once per Update. Every flag except B is a plain level check that is recomputed
        /// each frame, and the mode toggle at the end uses movement.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {

            GamePadState gamepadstate = GamePad.GetState(playerindex);
            KeyboardState keyboardstate = Keyboard.GetState();

            // Each flag is true when either the gamepad button or its bound key is down.
            if (gamepadstate.IsButtonDown(Buttons.LeftTrigger) || keyboardstate.IsKeyDown(Global.KeyBindings.LT))
            {
                holdinglefttrigger = true;
            }
            else
            {
                holdinglefttrigger = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.RightTrigger) || keyboardstate.IsKeyDown(Global.KeyBindings.RT))
            {
                holdingrighttrigger = true;
            }
            else
            {
                holdingrighttrigger = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.LeftShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.LB))
            {
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.RightShoulder) || keyboardstate.IsKeyDown(Global.KeyBindings.RB))
            {

                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }

            if (gamepadstate.IsButtonDown(Buttons.X) || keyboardstate.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.Y) || keyboardstate.IsKeyDown(Global.KeyBindings.Y))
            {
                holdingy = true;
            }
            else
            {
                holdingy = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.B) || keyboardstate.IsKeyDown(Global.KeyBindings.B))
            {
                // The check runs before holdingb is updated, so ShowTransition is set only on the
                // frame B goes from released to pressed.
                if (holdingb == false)
                {
                    ShowTransition = true;
                }
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.A) || keyboardstate.IsKeyDown(Global.KeyBindings.A))
            {
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }

            // Reads the stick first so that a pressed D-pad direction or movement key can replace
            // the stick value for that axis.
            movement.X = gamepadstate.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = gamepadstate.ThumbSticks.Left.Y * -MoveStickScale;

            // Left wins when left and right are both held; up wins over down in the same way
            // below.
            if (gamepadstate.IsButtonDown(Buttons.DPadLeft) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveLeft))
            {
                movement.X = -1;
            }
            else if (gamepadstate.IsButtonDown(Buttons.DPadRight) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveRight))
            {
                movement.X = 1;
            }
            if (gamepadstate.IsButtonDown(Buttons.DPadUp) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveUp))
            {
                movement.Y = -1;
            }
            else if (gamepadstate.IsButtonDown(Buttons.DPadDown) || keyboardstate.IsKeyDown(Global.KeyBindings.MoveDown))
            {
                movement.Y = 1;
            }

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
            // holdingup follows positive movement.Y and holdingdown follows negative movement.Y,
            // as the code stands.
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


            // Negative Y (stick up, D-pad up or MoveUp) selects CASUAL, and positive Y selects
            // NORMAL. Any nonzero value counts: a stick Y of 0.1 gives -0.2 and picks CASUAL. The
            // blip plays only when the mode actually changes, so holding a direction does not
            // repeat it.
            if (movement.Y < 0)
            {
                if (modeselected == CampaignMode.NORMAL)
                {
                    modeselected = CampaignMode.CASUAL;
                    ScreenManager.PlayBlip1();
                }
            }
            else if (movement.Y > 0)
            {
                if (modeselected == CampaignMode.CASUAL)
                {
                    modeselected = CampaignMode.NORMAL;
                    ScreenManager.PlayBlip1();
                }
            }
        }


        /// <summary>
        /// Wraps text by words. Before adding a word, it measures the current line plus that word
        /// and scales the width. If the result is wider than the box, the line is moved to
        /// newOutput with a newline. Example: box width 100, line "AB " plus "CD" measures 110, so
        /// "AB " is flushed and "CD " starts a new line. If the first word alone is too wide, an
        /// empty line is flushed first. Every word keeps a trailing space.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            String output = String.Empty;
            String newOutput = String.Empty;
            String[] array = text.Split(' ');

            foreach (String word in array)
            {
                if (font.MeasureString(output + word).Length() * scale > textBox.Width)
                {                         
                    newOutput += output + '\n';
                    output = string.Empty;
                }
                output = output + word + ' ';
            }           
            return newOutput + output;
        }


        /// <summary>
        /// Draws everything from one starting y, drawY. The options, titles and descriptions are
        /// placed by fixed pixel offsets from that point, so moving one offset misaligns the rest.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            float alpha = 1;
            if (ShowTransition == true)
            {
                alpha = TransitionAlpha;
            }

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Immediate mode draws each sprite in call order. The transform leaves x and y
            // unchanged and scales z to 0.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Matrix.CreateScale(1, 1, 0) * Matrix.CreateTranslation(0, 0, 0));

            int h = Global.ForcedTitleSafeAreaY * 2;
            if (h == 0)
                h = 144;


            int drawX = 0;
            int drawY = 0;

            // Stretches texel (1,1) of PixelSheet over the whole viewport, tinted white times
            // alpha.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            {
                Viewport viewport = spriteBatch.GraphicsDevice.Viewport;
                drawX = (int)(viewport.Width * 0.5f);
            }
            {
                Viewport viewport = spriteBatch.GraphicsDevice.Viewport;
                // With a 720-pixel-tall viewport, drawY = 72 + 50 = 122.
                drawY = (int)(viewport.Height * 0.1f) + 50;
            }

            //Draw Normal/Casual Select Graphic
            if (modeselected == CampaignMode.CASUAL)
            {
                int y = drawY;
                int x = drawX - 450;
                int width = 900;
                int height = 180;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + height, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + width - 5, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            }
            else
            {
                int y = drawY + 215;
                int x = drawX - 450;
                int width = 900;
                int height = 180;
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + height, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + width - 5, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            }


            // Each title sits 40 pixels below its frame's top. The casual frame top is drawY, so
            // its title is drawn at drawY + 40.
            drawY += 40;
            // Each letter's 22×20 source cell is drawn at double size, 44×40.
            int letterwidth = 44;


            // Each value is a zero-based column in DynamicTextAlphabet; a letter's source x is 22
            // times that value.
            int A = 0;
            int C = 2;
            int D = 3;
            int E = 4;
            int L = 11;
            int M = 12;
            int N = 13;
            int O = 14;
            int R = 17;
            int S = 18;
            int U = 20;

            int drawx = 0;


            drawx = 0;

            // The title starts at drawX - 230 and advances 44 per letter, with an extra half
            // letter between the two words. The last letter ends at offset 462, so the title spans
            // drawX - 230 to drawX + 232.
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * C, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * S, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * U, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);
            drawx += letterwidth + letterwidth/2;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * M, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * D, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * E, 0, 22, 20), Color.White);

            string text = "RELAX, GRAB A BAG OF CHIPS AND A";
            text.ToUpper();
            drawY += 40;
            // Centers each line horizontally by its width in Font, and lowers it by the height of
            // the same text in SmallFont.
            spriteBatch.DrawString(ScreenManager.Font, text, new Vector2(drawX - ScreenManager.Font.MeasureString(text).X / 2, drawY + ScreenManager.SmallFont.MeasureString(text).Y), Color.White * alpha);
            text = "TUB OF BUTTER, AND HAVE SOME FUN.";
            text.ToUpper();
            drawY += 25;
            spriteBatch.DrawString(ScreenManager.Font, text, new Vector2(drawX - ScreenManager.Font.MeasureString(text).X / 2, drawY + ScreenManager.SmallFont.MeasureString(text).Y), Color.White * alpha);


            // After the description lines drawY is 105 below its start, so +150 makes it 255,
            // which is 40 below the normal frame's top at 215. This keeps the normal title at the
            // same offset as the casual one.
            drawY += 150;


            drawx = 0;

            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * N, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * R, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * M, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * A, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * L, 0, 22, 20), Color.White);
            drawx += letterwidth + letterwidth / 2;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * M, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * O, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * D, 0, 22, 20), Color.White);
            drawx += letterwidth;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle((drawX - 230 + drawx), drawY, letterwidth, 40), new Rectangle(22 * E, 0, 22, 20), Color.White);

            text = "NO CONTINUES. YOU WILL DIE. FREQUENTLY.";
            text.ToUpper();
            drawY += 40;
            spriteBatch.DrawString(ScreenManager.Font, text, new Vector2(drawX - ScreenManager.Font.MeasureString(text).X / 2, drawY + ScreenManager.SmallFont.MeasureString(text).Y), Color.White * alpha);
            text = "NOT FOR THE FAINT OF HEART.";
            text.ToUpper();
            drawY += 25;
            spriteBatch.DrawString(ScreenManager.Font, text, new Vector2(drawX - ScreenManager.Font.MeasureString(text).X / 2, drawY + ScreenManager.SmallFont.MeasureString(text).Y), Color.White * alpha);


            {
                Viewport viewport = spriteBatch.GraphicsDevice.Viewport;
                drawX = (int)(viewport.Width * 0.5f);
            }
            {
                Viewport viewport = spriteBatch.GraphicsDevice.Viewport;
                // The footer is anchored from the bottom: for 720 pixels, 720 - 72 - 50 = 598.
                drawY = viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f) - 50;
            }



            // A keyboard-only layout shows the name of the key bound to A. Otherwise the A button
            // image is drawn with it.
            if (KeyBoardOnly == true)
            {
                string text2 = "" + Global.KeyBindings.AString() + " TO SELECT";
                spriteBatch.DrawString(ScreenManager.Font, text2, new Vector2(drawX - ScreenManager.Font.MeasureString(text2).X / 2, drawY + 20), Color.Yellow * alpha);
            }
            else
            {
                // The origin (0,20) is the image's bottom-left corner and the scale is 2, so the
                // 40-pixel button ends at drawY + 10 and starts 20 pixels left of center.
                spriteBatch.Draw(ScreenManager.AButtonImage, new Vector2(drawX - 20, drawY + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2, SpriteEffects.None, 2000);
                spriteBatch.DrawString(ScreenManager.Font, "SELECT", new Vector2(drawX - ScreenManager.Font.MeasureString("SELECT").X / 2, drawY + 20), Color.Yellow * alpha);
            }


            // The batch is ended before base.Draw, so whatever the base menu renders appears over
            // this screen's drawing.
            spriteBatch.End();


            base.Draw(gameTime);
        }
    }
}
