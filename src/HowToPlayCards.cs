/*
 * Draws a fixed help page about the Achievement Cards and leaves input to MenuScreen through its
 * one blank entry. Draw lays the page out top to bottom with a running Y against a centre line at
 * half the viewport width. It draws a dimming backdrop, a heading built from alphabet-sheet
 * glyphs, five centred yellow lines and an exit hint near the bottom. Every colour is scaled by
 * TransitionAlpha, so the whole page fades in and out with the screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    // Help screen describing the Achievement Cards and the card album.
    internal class HowToPlayCards : MenuScreen
    {
        /// <summary>
        /// Chooses the exit hint: true draws an ESC keycap, false the B button. It is only ever set
        /// to false, in the constructor, so the gamepad hint is the one shown.
        /// </summary>
        bool KeyBoardOnly;

        /// <summary>
        /// Help page about the Achievement Cards. The player index argument is not used by this
        /// screen.
        /// </summary>
        public HowToPlayCards(PlayerIndex playerindex)
            : base("")
        {
            KeyBoardOnly = false;

            // A single menu entry with an empty label, so B backs out through MenuScreen.
            MenuEntry Nothing = new MenuEntry(string.Empty);
            MenuEntries.Add(Nothing);
        }
        #region Draw
        public override void Draw(GameTime gameTime)
        {
            float transitionAlpha = TransitionAlpha;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            // A scale of (1, 1, 0) with zero translation leaves x and y unchanged, so the batch
            // draws in plain screen pixels.
            Matrix ViewPortMatrix = Matrix.CreateScale(1, 1, 0) * Matrix.CreateTranslation(0, 0, 0);

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, ViewPortMatrix);

            int Width = 0;
            float Y = 0;

            // Covers the whole viewport at 85% of the transition alpha, so whatever lies beneath
            // shows faintly through the page.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * 0.85f);

            // Width is the horizontal centre that every row is placed against. On a 1280 by 720
            // viewport it is 640, and Y starts at 36, then becomes 76 after the 40 added below.
            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            Y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);

            Y += 40f;
            // "CARDS": five glyphs 44 pixels apart span 220 pixels, so starting at -110 centres
            // them. Glyph n of the alphabet row sits at n * 22 on the sheet.
            int X = -110;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(0, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(66, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * transitionAlpha);
            // The 100-pixel step clears the 40-pixel-high heading before the first line of text.
            Y += 100f;

            string Text = "Items may unlock Achievement Cards";
            // X is half the text's measured width, so drawing at Width - X centres the line. A
            // 600-pixel line on a 1280-wide screen starts at 640 - 300 = 340.
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 35f;
            Text = "There are 99 cards, nine on each of the 11 pages of the card album";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            // Steps of 80 pixels separate the three groups of lines, while steps of 35 space the
            // lines within a group.
            Y += 80f;
            Text = "Open the ACHIEVEMENT CARD ALBUM from the MORE menu";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 35f;
            Text = "Flip a card to read the hint on its back";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 80f;
            Text = "A total score is calculated based on Achievement Cards and best level times";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            #region Exit
            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // The exit row sits 10% of the height plus 50 pixels above the bottom. On a 720-pixel
            // viewport that gives 720 - 72 - 50 = 598.
            Y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly == true)
            {
                // The keycap, a 5-pixel gap and the EXIT text together make up ExitWidth, and half
                // of it is taken from Width to centre the pair.
                int ExitWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                Vector2 Position = new Vector2(0, 0);
                Position.X = Width - ExitWidth / 2;
                Position.Y = Y + 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, Position, transitionAlpha);
                Position.X = Position.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Position.X, Y + 20), Color.Yellow * transitionAlpha);
            }
            else
            {
                Y += 30f;
                // With origin (0, 20) at scale 2, the 40-pixel button spans Width - 20 to Width +
                // 20 across and ends at Y + 10, just above the EXIT text.
                spriteBatch.Draw(this.ScreenManager.BButtonImage, new Vector2(Width - 20, Y + 10), new Rectangle(0, 0, 20, 20), Color.White * transitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Width - ScreenManager.Font.MeasureString("EXIT").X / 2, Y + 20), Color.Yellow * transitionAlpha);
            }

            #endregion
            spriteBatch.End();

            // Runs after this batch ends, so whatever MenuScreen draws lands on top of the page.
            base.Draw(gameTime);
        }
        #endregion
    }
}
