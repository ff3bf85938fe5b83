/*
 * Draws a full-screen help page about collectable items on top of a translucent backdrop. The
 * constructor only gives the base menu one empty entry, and Draw does all the layout in a single
 * SpriteBatch pass: the backdrop, a title built from alphabet-sheet glyphs, centred lines of text
 * with loot icons to their right, and an exit prompt near the bottom. After that it hands over to
 * the base Draw. Layout runs top to bottom with a running Y cursor and centres on half the
 * viewport width. Every colour used in Draw is scaled by TransitionAlpha, so the whole page fades
 * with the screen transition.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    // Help screen describing the items that can be collected during play.
    internal class HowToPlayItemsScreen : MenuScreen
    {
        /// <summary>
        /// Selects the exit prompt: true draws an ESC key cap with EXIT beside it, false draws the
        /// gamepad B button with EXIT under it. The constructor sets it to false.
        /// </summary>
        bool KeyBoardOnly;

        /// <summary>
        /// Passes an empty title to the base menu and adds one entry with empty text, so the base
        /// menu has an entry while the readable content comes entirely from Draw.
        /// </summary>
        public HowToPlayItemsScreen(PlayerIndex playerindex)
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

            // A scale of (1,1,0) only flattens Z and the translation is zero, so sprites land at
            // plain viewport pixel coordinates.
            Matrix ViewPortMatrix = Matrix.CreateScale(1, 1, 0) * Matrix.CreateTranslation(0, 0, 0);

            // Deferred mode draws in call order, so the backdrop drawn first stays underneath
            // everything else. PointClamp keeps the small pixel-art cells sharp when they are
            // scaled up.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, ViewPortMatrix);

            int Width = 0;
            float Y = 0;

            // Stretches the single 1x1 source pixel at (1,1) over the whole viewport at 85% of the
            // transition alpha, so the screen underneath shows through faintly.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * 0.85f);

            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // Width is the horizontal centre and Y starts 5% down; on a 720-pixel-high viewport
            // that is 36, and the title row then sits at 76.
            Y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);

            Y += 40f;
            // Each glyph is a 22x20 sheet cell drawn at double size, 44x40, and steps 44 to the
            // right. Five glyphs starting at -110 end at +110, so the title is centred on Width.
            int X = -110;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(176, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(264, 0, 22, 20), Color.White * transitionAlpha);
            X += 44;
            spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(Width + X, (int)Y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * transitionAlpha);
            // Leaves room under the 40-pixel-high title before the first text line.
            Y += 100f;

            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            string Text = "Fist Puncher contains over 100 unique items";
            // X is half the measured width, so drawing at Width - X centres the line. For example,
            // a 500-pixel line on a 1280-wide viewport runs from 640 - 250 = 390 to 890.
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            // Lines within one group are 35 pixels apart.
            Y += 35f;
            Text = "Items are dropped by enemies or found hidden on levels";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            // Together with the step above, this puts each new group 80 pixels below the previous
            // line.
            Y += 40f;
            Text = "Some items restore health or special energy";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);
            // X still holds half this line's width, so Width + X is the line's right edge, and the
            // icons begin 20 pixels past it. Each 14x14 loot cell is drawn at 48x48, from 24
            // pixels above the text's top to 24 below it. With a 390..890 line, the icons start at
            // 910 and 970, leaving a 12-pixel gap.
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 20, (int)Y - 24, 48, 48), new Rectangle(28, 0, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 80, (int)Y - 24, 48, 48), new Rectangle(0, 14, 14, 14), Color.White * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            Y += 40f;
            Text = "Spell RAGE to enter a powerful attack mode";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);
            // These four icons step only 40 pixels while each is 48 wide, so each one overlaps its
            // neighbour by 8 pixels.
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 20, (int)Y - 24, 48, 48), new Rectangle(0, 42, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 60, (int)Y - 24, 48, 48), new Rectangle(14, 42, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 100, (int)Y - 24, 48, 48), new Rectangle(98, 28, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 140, (int)Y - 24, 48, 48), new Rectangle(112, 112, 14, 14), Color.White * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            Y += 40f;
            Text = "Keys and tickets open locked doors";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 20, (int)Y - 24, 48, 48), new Rectangle(70, 42, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 80, (int)Y - 24, 48, 48), new Rectangle(126, 140, 14, 14), Color.White * transitionAlpha);

            Y += 40f;
            Text = "..........";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            Y += 40f;
            Text = "Items may unlock Achievement Cards";
            X = (int)ScreenManager.SmallFont.MeasureString(Text).X / 2;
            spriteBatch.DrawString(this.ScreenManager.SmallFont, Text, new Vector2(Width - X, Y), Color.Yellow * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 20, (int)Y - 24, 48, 48), new Rectangle(0, 84, 14, 14), Color.White * transitionAlpha);
            spriteBatch.Draw(this.ScreenManager.LootSheet, new Rectangle(Width + X + 80, (int)Y - 24, 48, 48), new Rectangle(112, 98, 14, 14), Color.White * transitionAlpha);

            #region Exit
            Width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // Anchors the exit row at 10% of the height plus 50 pixels above the bottom; at 720
            // high, Y = 720 - 72 - 50 = 598.
            Y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

            if (KeyBoardOnly == true)
            {
                // Total width of key cap, 5-pixel gap and label, halved below so that the pair
                // together is centred on Width.
                int ExitWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                Vector2 Position = new Vector2(0, 0);
                Position.X = Width - ExitWidth / 2;
                Position.Y = Y + 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, Position, transitionAlpha);
                // Moves past the key cap and the same 5-pixel gap used in ExitWidth, so the label
                // follows the key directly.
                Position.X = Position.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Position.X, Y + 20), Color.Yellow * transitionAlpha);
            }
            else
            {
                // Drops the gamepad prompt 30 pixels lower (628 in the 720 example).
                Y += 30f;
                // The origin (0,20) is the bottom-left of the 20x20 cell and scale 2 makes the
                // button 40x40, so it spans Width-20..Width+20 and its bottom edge sits at Y+10.
                // The layer depth has no effect under Deferred sorting.
                spriteBatch.Draw(this.ScreenManager.BButtonImage, new Vector2(Width - 20, Y + 10), new Rectangle(0, 0, 20, 20), Color.White * transitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                // Centres the label on Width with its top at Y+20, just under the button.
                spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(Width - ScreenManager.Font.MeasureString("EXIT").X / 2, Y + 20), Color.Yellow * transitionAlpha);
            }

            #endregion
            // Closes the batch opened above and flushes the deferred sprites before the base menu
            // draws.
            spriteBatch.End();

            base.Draw(gameTime);
        }

        // private method helper functions...
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            // Draws the text in black one pixel down and right, then in the requested colour on
            // top, so the dark copy shows as a drop shadow.
            spriteBatch.DrawString(font, value, position + new Vector2(1f, 1f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }
        #endregion
    }
}
