/*
 * Draws a full-screen multiplayer help page in one SpriteBatch Begin/End pass per frame: a
 * semi-opaque backdrop, a title spelled glyph by glyph from the DynamicTextAlphabet sheet, centred
 * yellow text lines and an exit prompt near the bottom. Every colour is multiplied by the screen's
 * TransitionAlpha, so the whole page fades in and out together. Layout runs on a single y cursor
 * that each line advances, so adding or removing a line moves everything below it. The batch is
 * closed before base.Draw runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class HowToPlayMultiPlayer : MenuScreen
    {
        bool KeyBoardOnly;

        public HowToPlayMultiPlayer(PlayerIndex playerindex)
            : base("")
        {
            // Chooses whether Draw shows the ESC key or the B button in the exit prompt. False
            // selects the gamepad button.
            KeyBoardOnly = false;

            // The only entry has empty text and no Selected handler, so choosing it runs no code
            // from this class.
            MenuEntry BackMenuEntry = new MenuEntry("");

            MenuEntries.Add(BackMenuEntry);

        }

        public override void Draw(GameTime gameTime)
        {
            float TempAlphaLocal = 1.0f;
            // Every colour below is multiplied by this value, so all elements share one fade.
            TempAlphaLocal = TransitionAlpha;

            GraphicsDevice gDevice = (this.ScreenManager.GraphicsDevice);
            SpriteBatch sb = (this.ScreenManager.SpriteBatch);


            // PointClamp keeps the doubled alphabet glyphs sharp instead of filtered. The
            // transform leaves x and y unchanged, so positions are viewport pixels. Deferred mode
            // draws in call order, which puts later draws on top; the backdrop that follows
            // stretches one source pixel over the viewport at 85% of the transition alpha.
            sb.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0));

            int x = 0;
            float y = 0;

            //semi-transparent background
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * TempAlphaLocal * 0.85f);

            x = sb.GraphicsDevice.Viewport.Width / 2;
            // The title top is 5% of the height plus the 40 added below. On a 720-pixel viewport
            // that is 36 + 40 = 76.
            y = (int)(sb.GraphicsDevice.Viewport.Height * 0.05);


            //MULTIPLAYER
            y += 40;

            // Each 22×20 glyph cell is drawn at 44×40, twice its size. Eleven letters span 11 × 44
            // = 484 pixels, so starting at -242 centres the word on x. Cells sit 22 apart in one
            // row, for example E at 88 = 4 × 22. A different word needs its start recomputed as
            // minus half of letters × 44.
            int DX = -242;

            //M
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(264, 0, 22, 20), Color.White * TempAlphaLocal);
            // Advancing by the drawn width, not the 22-pixel source width, keeps the doubled
            // glyphs from overlapping.
            DX += 44;

            //U
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(440, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //L
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //T
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //I
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(176, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //P
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(330, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //L
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //A
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(0, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //Y
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(528, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //E
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            //R
            sb.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(x + DX, (int)y, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * TempAlphaLocal);
            DX += 44;

            // The body begins 100 below the title's top, which leaves room for the 40-pixel-high
            // glyphs.
            y += 100;
            x = sb.GraphicsDevice.Viewport.Width / 2;  

            string TextToDraw = "Fist Puncher supports single player (SP) or 2-4 player multiplayer (MP)";

            // This is half the measured width, so drawing at x - W centres the line on x. The int
            // cast truncates, so centring may be off by under a pixel.
            int W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            // Lines are 35 apart. On a 720-pixel viewport the four lines of this paragraph sit at
            // 176, 211, 246 and 281.
            y += 35;

            TextToDraw = "You can progress through the game using either single player or multiplayer";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "In either case, your progress will be recorded and saved";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "This way you can switch between SP and MP games without having to start over";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            // The extra 40 opens a gap between paragraphs, putting the next line at 356 in the
            // 720-pixel example.
            y += 40;

            TextToDraw = "In MP mode each player has their own set of fighters, cards, items, and stats";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "This allows players to develop fighters differently and compare cards and stats";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            y += 40;
            TextToDraw = "..........";
            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            TextToDraw = "When playing in multiplayer, dead players can be revived";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            y += 35;

            TextToDraw = "Stand over a dead player and enter the onscreen button combo to revive";

            W = (int)this.ScreenManager.SmallFont.MeasureString(TextToDraw).X / 2;

            sb.DrawString(this.ScreenManager.SmallFont, TextToDraw, new Vector2(x - W, y), Color.Yellow * TempAlphaLocal);

            x = sb.GraphicsDevice.Viewport.Width / 2;
            // The prompt is placed from the bottom, not from the last text line: 720 − 72 − 50 =
            // 598 on a 720-pixel viewport. Any text added above must stay clear of it.
            y = sb.GraphicsDevice.Viewport.Height - (int)(((GraphicsDevice)sb.GraphicsDevice).Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly)
            {
                // This is the combined width of the key, a 5-pixel gap and EXIT, so the pair can
                // be centred on x as one unit.
                int ExitxWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)this.ScreenManager.Font.MeasureString("EXIT").X;
                Vector2 ExitPos = new Vector2(0, 0);
                ExitPos.X = x - (ExitxWidth / 2);
                ExitPos.Y = y + 10;

                Global.KeyBindings.DisplayAsKeyboardKey("ESC", sb, ExitPos, TempAlphaLocal);

                // EXIT starts after the drawn key plus the same 5-pixel gap counted in ExitxWidth.
                ExitPos.X = ExitPos.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");

                sb.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(ExitPos.X, y + 20), Color.Yellow * TempAlphaLocal);


            }
            else
            {
                // In the 720-pixel example y becomes 628.
                y += 30;
                // The origin (0, 20) is the source's bottom-left corner, and scale 2 makes the
                // image 40×40. It therefore spans x − 20 to x + 20 and ends at y + 10, just above
                // EXIT at y + 20. The layer depth has no effect under Deferred sorting.
                sb.Draw(this.ScreenManager.BButtonImage, new Vector2(x - 20, y + 10), new Rectangle(0, 0, 20, 20), Color.White * TempAlphaLocal, 0, new Vector2(0, 20), 2.0F, SpriteEffects.None, 2000);
                sb.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(x - this.ScreenManager.Font.MeasureString("EXIT").X / 2, y + 20), Color.Yellow * TempAlphaLocal);

            }

            sb.End();
            // The batch is ended first because SpriteBatch throws if Begin is called again before
            // End. That matters if base.Draw uses the same batch.
            base.Draw(gameTime);
        }

        /// <summary>
        /// The black copy is drawn first, one pixel right and down, so the coloured copy drawn
        /// after it lands on top with a drop shadow.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }



    }
}
