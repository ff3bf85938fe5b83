/*
 * Draws a help page on level times and total score with the multiplayer help page's layout: a
 * semi-opaque backdrop, a title built from alphabet glyphs, centred yellow text, one sprite from a
 * character sheet and an exit prompt. All drawing happens in one SpriteBatch pass per frame, with
 * every colour scaled by TransitionAlpha. base.Draw runs only after the batch closes. Vertical
 * placement comes from one y cursor, so each element's position depends on the steps above it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class HowToPlayScores : MenuScreen
    {
        bool KeyBoardOnly;

        public HowToPlayScores(PlayerIndex playerindex)
            : base("")
        {
            // False makes Draw show the gamepad B button rather than the ESC key in the exit
            // prompt.
            KeyBoardOnly = false;

            // The single entry has empty text and no handler, so selecting it runs nothing in this
            // class.
            MenuEntry BackMenuEntry = new MenuEntry("");

            MenuEntries.Add(BackMenuEntry);

        }

        public override void Draw(GameTime gameTime)
        {

            float TempAlphaLocal = 1.0f;
            TempAlphaLocal = TransitionAlpha;

            GraphicsDevice gDevice = (this.ScreenManager.GraphicsDevice);
            SpriteBatch sb = (this.ScreenManager.SpriteBatch);


            // Point sampling keeps the enlarged glyphs and sprite blocky rather than blurred. The
            // z-flattening scale and zero translation leave screen coordinates as they are.
            sb.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0));

            int x = 0;
            float y = 0;

            //semi-transparent background
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * TempAlphaLocal * 0.85f);

            x = sb.GraphicsDevice.Viewport.Width / 2;
            // The title top is 5% of the height, then 40 more: 76 on a 720-pixel viewport.
            y = (int)(sb.GraphicsDevice.Viewport.Height * 0.05);

            //SCORES
            y += 40;

            // SCORES is six 44-wide glyphs, 264 pixels in all, so starting at -132 centres it on
            // x. The first and last letters reuse the same cell at 396.
            int DX = -132;

            //S
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //C
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //O
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //R
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //E
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //S
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;



            // Text starts 100 below the title. In the 720 example the first three lines fall at
            // 176, 211 and 246.
            y += 100;
            x = sb.GraphicsDevice.Viewport.Width / 2;  
            string TextToDraw = "Best single player (SP) and multiplayer (MP) times for each level are stored";

            // Halving the measured width and drawing at x − W centres each line on x.
            int W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "However, level times are NOT stored in BABY mode (it's just too easy)";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "You can replay levels to improve level times";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            // This 20 plus the 40 below makes the paragraph break, so the second paragraph begins
            // at 306 in the example.
            y += 20;
            TextToDraw = "..........";


            y += 40;

            TextToDraw = "A total score is calculated based on Achievement Cards and best level times";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "More points are obtained for beating a level in single player mode";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "Unlock cards, beat new levels, or improve level times to increase total score";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);



            
            // After the last line (376 in the example) the cursor moves only 20, so the sprite's
            // top is at 396.
            y += 20;

            x = sb.GraphicsDevice.Viewport.Width / 2;

            // A 40×40 cell from the third character sheet is drawn at 120×120, three times its
            // size, and x − 60 centres it. In the 720 example it ends at 516, clear of the exit
            // prompt at 598.
            sb.Draw(this.ScreenManager.CharacterSpriteSheets[2], new Rectangle(x - 60, (int)y, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * TempAlphaLocal);

            x = sb.GraphicsDevice.Viewport.Width / 2;
            // Measured from the bottom rather than from the sprite: 720 − 72 − 50 = 598.
            y = sb.GraphicsDevice.Viewport.Height - (int)(((GraphicsDevice)sb.GraphicsDevice).Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly)
            {
                // This is the width of the key, the gap and the label together, halved below to
                // centre the pair.
                int ExitxWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)this.ScreenManager.Font.MeasureString("EXIT").X;
                Vector2 ExitPos = new Vector2(0, 0);
                ExitPos.X = x - (ExitxWidth / 2);
                ExitPos.Y = y + 10;

                Global.KeyBindings.DisplayAsKeyboardKey("ESC", sb, ExitPos, TempAlphaLocal);

                // Moves past the key and the 5-pixel gap counted in ExitxWidth.
                ExitPos.X = ExitPos.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");

                sb.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(ExitPos.X, y + 20), Color.Yellow * TempAlphaLocal);


            }
            else
            {
                y += 30;
                // Scaled by 2 about its bottom-left origin, the 20×20 button covers x − 20 to x +
                // 20 and rows y − 30 to y + 10, above EXIT at y + 20.
                sb.Draw(this.ScreenManager.BButtonImage, new Vector2(x - 20, y + 10), new Rectangle(0, 0, 20, 20), Color.White * TempAlphaLocal, 0, new Vector2(0, 20), 2.0F, SpriteEffects.None, 2000);
                sb.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(x - this.ScreenManager.Font.MeasureString("EXIT").X / 2, y + 20), Color.Yellow * TempAlphaLocal);

            }

            sb.End();
            // Runs only after End, since a second Begin on an open SpriteBatch throws.
            base.Draw(gameTime);
        }

        /// <summary>
        /// Drawing the black copy one pixel right and down before the coloured one gives the text a
        /// drop shadow, because Deferred mode keeps call order.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }



    }
}
