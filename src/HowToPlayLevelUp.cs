/*
 * Draws a full-screen help page on how fighters level up and spend level and perk points. The
 * constructor only gives the base menu one empty entry, and Draw lays everything out in one
 * SpriteBatch pass: a translucent backdrop, a two-gap title of alphabet-sheet glyphs, three groups
 * of centred text, a fighter sprite, then an exit prompt near the bottom. It finishes by calling
 * the base Draw. A running Y cursor moves down the page, and each colour used in Draw is scaled by
 * TransitionAlpha so the page fades with the screen transition.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    // Help screen describing how fighters level up and spend their points.
    internal class HowToPlayLevelUp : MenuScreen
    {
        /// <summary>
        /// Selects the exit prompt: true shows an ESC key cap followed by EXIT, false shows the
        /// gamepad B button above EXIT. The constructor sets it to false.
        /// </summary>
        bool KeyBoardOnly;

        /// <summary>
        /// Gives the base menu an empty title and a single entry with empty text; everything
        /// readable on this page comes from Draw.
        /// </summary>
        public HowToPlayLevelUp(PlayerIndex playerindex)
            : base("")
        {
            KeyBoardOnly = false;

            MenuEntry Nothing = new MenuEntry(string.Empty);
            MenuEntries.Add(Nothing);

        }
        #region Draw
        public override void Draw(GameTime gameTime)
        {
            float transitionAlpha = 1.0f;
            transitionAlpha = TransitionAlpha;
            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            // Scale (1,1,0) only zeroes Z and the translation is zero, so drawing coordinates stay
            // in viewport pixels.
            Matrix ViewPortMatrix = Matrix.CreateScale(1, 1, 0) * Matrix.CreateTranslation(0, 0, 0);

            // Deferred sorting keeps call order, which puts the backdrop below the later sprites.
            // Point sampling keeps scaled pixel art crisp.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, ViewPortMatrix);

            int Width = 0;
            float Y = 0;

            // A single source pixel at (1,1) stretched to the full viewport at 85% of the
            // transition alpha dims whatever is behind this screen.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * 0.85f);

            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // Width marks the horizontal centre. Y starts at 5% of the height, and the title row
            // goes 40 pixels below that.
            Y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);

            Y += 40f;
            // Glyphs are 22x20 cells drawn at 44x40 and step 44 pixels. The two 64-pixel steps
            // leave 20-pixel word gaps. Starting at -350, the last of the fifteen glyphs starts at
            // +306 and ends at +350, so the title is centred on Width.
            int X = -350;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(462, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(440, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(330, 0, 22, 20), Color.White * transitionAlpha);
            X += 64;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(0, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(286, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(66, 0, 22, 20), Color.White * transitionAlpha);
            X += 64;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(330, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(220, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * transitionAlpha);
            // Moves the cursor below the 40-pixel-high title to the first text line.
            Y += 100f;

            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            string Text = "If a fighter obtains enough experience, they levelup";
            // Half the measured width; drawing at Width - X centres the line. A 600-pixel line on
            // a 1280-wide viewport would start at 640 - 300 = 340.
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            // Lines within a group are 35 pixels apart.
            Y += 35f;
            Text = "At each level, a fighter gets 2 level points and (sometimes) 1 perk point";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            // With the previous step, the next group starts 80 pixels below the last line.
            Y += 40f;
            Text = "Use level points to sculpt attributes like speed and strength";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 35f;
            Text = "Each fighter has 5 unique attributes that you can configure";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            // Same 80-pixel spacing between groups as above.
            Y += 40f;
            Text = "Use perk points to purchase new moves and abilities";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 35f;
            Text = "Each perk point can purchase 1 perk and can only be used once";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            #region Fighter
            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // Places the sprite 20 pixels below the top of the last text line.
            Y += 20;
            // Sprites
            spriteBatch.Draw(this.ScreenManager.CharacterSpriteSheets[0], new Rectangle(Width - 60, (int)Y, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * transitionAlpha);

            #endregion

            #region Exit
            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // The exit row sits 10% of the height plus 50 pixels above the bottom. On a
            // 720-pixel-high viewport, Y = 720 - 72 - 50 = 598.
            Y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly == true)
            {
                // Key-cap width, a 5-pixel gap and the EXIT width together, halved below so the
                // pair is centred.
                int ExitWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                Vector2 Position = new Vector2(0, 0);
                Position.X = Width - ExitWidth / 2;
                Position.Y = Y + 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, Position, transitionAlpha);
                // Steps past the key cap and the same 5-pixel gap counted in ExitWidth before
                // drawing the label.
                Position.X = Position.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Position.X, Y + 20), Color.Yellow * transitionAlpha);
            }
            else
            {
                // The gamepad prompt sits 30 pixels lower than the keyboard row, at 628 in the 720
                // example.
                Y += 30f;
                // Origin (0,20) is the cell's bottom-left, and scale 2 makes it 40x40. So the
                // button spans Width-20..Width+20 with its bottom edge at Y+10, right above the
                // label.
                spriteBatch.Draw(this.ScreenManager.BButtonImage, new Vector2(Width - 20, Y + 10), new Rectangle(0, 0, 20, 20), Color.White * transitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 0f);
                // Centres EXIT on Width with its top at Y+20, under the button.
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Width - ScreenManager.Font.MeasureString("EXIT").X / 2, Y + 20), Color.Yellow * transitionAlpha);
            }

            #endregion
            // Ends the batch begun above, flushing the deferred sprites, before the base menu
            // draws.
            spriteBatch.End();

            base.Draw(gameTime);
        }

        // private method helper functions...
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            // The black copy offset by one pixel down and right is drawn first, so the coloured
            // text on top appears to cast a shadow.
            spriteBatch.DrawString(font, value, position + new Vector2(1f, 1f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }
        #endregion
    }
}
