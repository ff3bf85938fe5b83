/*
 * Draws a help screen that shows the current key bindings as a controls diagram over a translucent
 * overlay. Draw picks one of two near-identical layouts from Global.HIZBOLLIAMODE. Each layout
 * runs in one SpriteBatch Begin/End pair and draws, in order, a full-screen overlay, an eight-cell
 * title taken from the alphabet sheet, and each bound key with a yellow caption centred above it.
 * It then draws two faded, enlarged sprites and a left-aligned list of further bindings. Key text
 * and key widths are read from Global.KeyBindings on every draw, and each method ends its batch
 * before calling base.Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Menu screen whose only entry is an empty-text MenuEntry, so nearly all of its visible
    /// content comes from the Draw overrides below rather than from menu entries.
    /// </summary>
    class HowToPlayControls : MenuScreen
    {
        /// <summary>
        /// Set to false here and not read by any method shown in this class.
        /// </summary>
        bool KeyBoardOnly = false;
        /// <summary>
        /// Passes an empty title to MenuScreen, so the drawn title comes from the alphabet-sheet
        /// cells in the draw methods instead of a title string.
        /// </summary>
        public HowToPlayControls(PlayerIndex playerindex)
            : base("")
        {


            // The one entry gives the screen a single item; its text is empty, so any label it
            // shows is left to the base class.
            MenuEntry finished = new MenuEntry("");
            MenuEntries.Add(finished);

        }

        /// <summary>
        /// Called once per frame; it only dispatches, so any change to the shared layout must be
        /// made in both DrawFP and DrawHizbollia to keep the two modes matching.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Global.HIZBOLLIAMODE is read on each frame, so a change to the flag switches layouts
            // on the next draw without rebuilding the screen.
            if(Global.HIZBOLLIAMODE)
                DrawHizbollia(gameTime);
            else
                DrawFP(gameTime);
        }

        /// <summary>
        /// Default layout, and the reference for DrawHizbollia, which repeats it with two
        /// differences: a different row of the title sheet and a shorter heal caption.
        /// </summary>
        public void DrawFP(GameTime gameTime)
        {
            float transitionAlpha = 1;

            // TransitionAlpha is multiplied into every colour below, so the whole screen fades in
            // or out together; at 0 nothing is visible.
            transitionAlpha = TransitionAlpha;

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scaling z by 0 flattens depth and both the x/y scale and the translation are
            // identity, so every coordinate below is a raw screen pixel.
            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            // BackToFront sorts by layer depth, so the two large sprites drawn later with depth 1
            // end up behind the depth-0 text and keys despite being submitted after them.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp,
                null, null, null, globalTransformation);


            int width = 0; int height = 0;

            // Stretches one texel of the pixel sheet over the whole viewport; white scaled by 0.85
            // gives a translucent overlay, for example 0.85 opacity when transitionAlpha is 1, so
            // the screen beneath shows through.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * .85f);

            int windowWidth = spriteBatch.GraphicsDevice.Viewport.Width, windowHeight = spriteBatch.GraphicsDevice.Viewport.Height;

            // Centre of the viewport; the title cells are placed relative to it, so only the title
            // and the later list follow the window size, while the key diagram uses fixed pixel
            // positions.
            width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .50f);

            // Title top sits at 5% of the viewport height plus 40 px; at 720 high that is 36 + 40
            // = 76. The list further down is offset from this same value.
            height = (int)(spriteBatch.GraphicsDevice.Viewport.Height * .05f);
            height += 40;
            // Eight cells of 44 px make 352 px, so starting 156 px left of centre puts the title
            // from centre-156 to centre+196; at 1280 wide that is x = 484 to 836.
            width -= 156;
            // Each cell takes a 22x20 source region from the alphabet sheet and draws it into a
            // 44x40 rectangle, doubling it; PointClamp keeps the scaled pixels sharp.
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * transitionAlpha);
            // Advances exactly one cell width, so the cells touch with no gap; changing the
            // destination width means changing every step of 44 as well.
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(286, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * transitionAlpha);

            // Zero offset leaves the diagram at its fixed coordinates; DrawOld uses a non-zero
            // offset with the same positions to shift the whole group.
            Vector2 offset = new Vector2(0, 0);

            Vector2 pos;

            // Fixed pixel positions that do not scale with the viewport, so on a smaller window
            // keys near x = 1140 can fall partly off screen.
            pos = new Vector2(670, 420) + offset;

            // DisplayAsKeyboardKey draws the bound key at pos; the caption is then placed relative
            // to this same point.
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, pos, transitionAlpha);
            // Moves the caption 20 px above the key's top edge.
            pos.Y -= 20;
            // Centres the caption over the key by shifting right half the key width and left half
            // the caption width; for a 60 px key and a 50 px word the shift is 30 - 25 = 5 px.
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEJUMPString()) / 2) - (ScreenManager.Font.MeasureString("JUMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "JUMP", pos, Color.Yellow * transitionAlpha);

            pos = new Vector2(650, 290) + offset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, pos, transitionAlpha);
            pos.Y -= 20;
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEGRABString()) / 2) - (ScreenManager.Font.MeasureString("GRAB/STOMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "GRAB/STOMP", pos, Color.Yellow * transitionAlpha);

            {
                // This block repeats the same draw-key-then-centre-caption pattern for the
                // remaining diagram keys; the braces only group the statements.
                pos = new Vector2(520, 250) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - (ScreenManager.Font.MeasureString("SPECIAL").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "SPECIAL", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(520, 190) + offset;
                // The binding returned by ROLLString is captioned "ESCAPE" here, and the caption
                // width is measured from that same word so the centring matches the text drawn.
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.ROLLString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.ROLLString()) / 2) - (ScreenManager.Font.MeasureString("ESCAPE").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "ESCAPE", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(400, 290) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - (ScreenManager.Font.MeasureString("PUNCH").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "PUNCH", pos, Color.Yellow * transitionAlpha);

                // The four movement keys form a cluster: left, down and right on one row at y 280,
                // 120 px apart, with up 60 px above the down key.
                pos = new Vector2(900, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveLeftString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveLeftString()) / 2) - (ScreenManager.Font.MeasureString("LEFT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "LEFT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1020, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveDownString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveDownString()) / 2) - (ScreenManager.Font.MeasureString("DOWN").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "DOWN", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1140, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveRightString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveRightString()) / 2) - (ScreenManager.Font.MeasureString("RIGHT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "RIGHT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1020, 220) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveUpString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveUpString()) / 2) - (ScreenManager.Font.MeasureString("UP").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "UP", pos, Color.Yellow * transitionAlpha);

                // Source region 64x76 at scale 6 draws 384x456 px at half opacity; at 1280x720 its
                // top-left is (340, 240). Depth 1 puts it behind the keys under BackToFront.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth / 2 - 300, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.None, 1);


                // Same sprite mirrored with FlipHorizontally at windowWidth - 400, so the pair
                // faces each other; at 1280 wide this one starts at x = 880 and extends past the
                // right edge.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth - 400, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.FlipHorizontally, 1);


            }

            // List is left-aligned at 5% of the viewport width, 64 px at 1280 wide.
            width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .05f);

            Color tempcolor = Color.Yellow;
            string tempstring = "ADDITIONAL CONTROLS";
            // height still holds the title's y because only width moved while drawing the title
            // cells, so the heading lands 350 px below the title top, 426 at 720 high.
            height += 350;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            // Each line steps down 30 px, so the six bindings follow the heading at 456, 486, 516,
            // 546, 576 and 606 on a 720-high screen; adding lines pushes the list lower with no
            // wrap.
            tempstring = "SPECIAL ATTACK 2: " + Global.KeyBindings.SIMPLESPECIAL2String();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);
            
            tempstring = "SPECIAL ATTACK 3: " + Global.KeyBindings.SIMPLESPECIAL3String();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "KICK: " + Global.KeyBindings.SIMPLEKICKString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "DEFEND: " + Global.KeyBindings.DEFENDString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            // The caption here includes "(IF UNLOCKED)"; DrawHizbollia shows the same binding
            // without it.
            tempstring = "HEAL (IF UNLOCKED): " + Global.KeyBindings.HEALString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);
            

            // Ends the batch before base.Draw so the base class never runs inside this Begin/End
            // pair; a SpriteBatch that is begun twice without an End throws.
            spriteBatch.End();

            // Base drawing happens after this screen's content has been ended and submitted.
            base.Draw(gameTime);
        }

        /// <summary>
        /// Same layout as DrawFP, coordinates included; only the title row and the heal caption
        /// differ, so both copies must be edited together.
        /// </summary>
        public void DrawHizbollia(GameTime gameTime)
        {
            float transitionAlpha = 1;

            transitionAlpha = TransitionAlpha;

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp,
                null, null, null, globalTransformation);


            int width = 0; int height = 0;

            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * .85f);

            int windowWidth = spriteBatch.GraphicsDevice.Viewport.Width, windowHeight = spriteBatch.GraphicsDevice.Viewport.Height;

            width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .50f);

            height = (int)(spriteBatch.GraphicsDevice.Viewport.Height * .05f);
            height += 40;
            width -= 156;
            // Title cells read from a row 42 px lower in the alphabet sheet than DrawFP does; the
            // x offsets of each cell are identical.
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(44, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(308, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(286, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(418, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(374, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(308, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(242, 42, 22, 20), Color.White * transitionAlpha);
            width += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(width, height, 44, 40), new Rectangle(396, 42, 22, 20), Color.White * transitionAlpha);

            Vector2 offset = new Vector2(0, 0);

            Vector2 pos;

            pos = new Vector2(670, 420) + offset;

            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, pos, transitionAlpha);
            pos.Y -= 20;
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEJUMPString()) / 2) - (ScreenManager.Font.MeasureString("JUMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "JUMP", pos, Color.Yellow * transitionAlpha);

            pos = new Vector2(650, 290) + offset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, pos, transitionAlpha);
            pos.Y -= 20;
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEGRABString()) / 2) - (ScreenManager.Font.MeasureString("GRAB/STOMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "GRAB/STOMP", pos, Color.Yellow * transitionAlpha);

            {
                pos = new Vector2(520, 250) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - (ScreenManager.Font.MeasureString("SPECIAL").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "SPECIAL", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(520, 190) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.ROLLString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.ROLLString()) / 2) - (ScreenManager.Font.MeasureString("ESCAPE").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "ESCAPE", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(400, 290) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - (ScreenManager.Font.MeasureString("PUNCH").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "PUNCH", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(900, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveLeftString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveLeftString()) / 2) - (ScreenManager.Font.MeasureString("LEFT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "LEFT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1020, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveDownString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveDownString()) / 2) - (ScreenManager.Font.MeasureString("DOWN").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "DOWN", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1140, 280) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveRightString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveRightString()) / 2) - (ScreenManager.Font.MeasureString("RIGHT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "RIGHT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1020, 220) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveUpString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveUpString()) / 2) - (ScreenManager.Font.MeasureString("UP").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "UP", pos, Color.Yellow * transitionAlpha);

                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth / 2 - 300, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.None, 1);


                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth - 400, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.FlipHorizontally, 1);


            }

            width = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .05f);

            Color tempcolor = Color.Yellow;
            string tempstring = "ADDITIONAL CONTROLS";
            height += 350;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "SPECIAL ATTACK 2: " + Global.KeyBindings.SIMPLESPECIAL2String();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "SPECIAL ATTACK 3: " + Global.KeyBindings.SIMPLESPECIAL3String();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "KICK: " + Global.KeyBindings.SIMPLEKICKString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "DEFEND: " + Global.KeyBindings.DEFENDString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            // Heal caption without the "(IF UNLOCKED)" note that DrawFP adds.
            tempstring = "HEAL: " + Global.KeyBindings.HEALString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);

            tempstring = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();
            height += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(width, height), tempcolor * transitionAlpha);


            spriteBatch.End();

            base.Draw(gameTime);
        }


        /// <summary>
        /// Alternative layout kept alongside the others: centred instruction text, a two-row grid
        /// of extra bindings, and a backdrop strip behind the diagram, all drawn and ended in one
        /// batch.
        /// </summary>
        public void DrawOld(GameTime gameTime)
        {
            float transitionAlpha = 1;

            transitionAlpha = TransitionAlpha;

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp,
                null, null, null, globalTransformation);

            // Same translucent full-screen overlay as the other layouts.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionAlpha * .85f);

            int MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .50f);
            // Stored as a float but taken from a truncated int, then cast back to int for each
            // title cell; at 720 high it becomes 36 + 40 = 76.
            float MidY = (int)(spriteBatch.GraphicsDevice.Viewport.Height * .05f);
            MidY += 40;
            int tempx = MidX - 156;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(286, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * transitionAlpha);
            tempx += 44;
            spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(tempx, (int)MidY, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * transitionAlpha);

            // Moves 100 px below the title top, placing the instruction lines beneath the 40 px
            // tall title.
            MidY += 100;

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .5f);
            string tempstring = "The basic Fist Puncher controls are shown at the bottom of the screen";
            // Half the measured width, cast to int, so subtracting it from MidX centres the line;
            // a 600 px line at 1280 wide starts at x = 640 - 300 = 340.
            int testtemp = (int)ScreenManager.SmallFont.MeasureString(tempstring).X / 2;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(MidX - testtemp, MidY), Color.Yellow * transitionAlpha);

            MidY += 35;

            tempstring = "Use additional controls for more attacks and abilities";
            testtemp = (int)ScreenManager.SmallFont.MeasureString(tempstring).X / 2;
            spriteBatch.DrawString(ScreenManager.SmallFont, tempstring, new Vector2(MidX - testtemp, MidY), Color.Yellow * transitionAlpha);

            MidY += 45;

            // Grid columns sit at 10%, 40% and 60% of the viewport width, two rows 45 px apart,
            // with the key drawn first and its caption to the right.
            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .1f);
            Vector2 pos = new Vector2(MidX, MidY);
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIAL2String(), spriteBatch, pos, transitionAlpha);
            // Caption starts 10 px past the key's right edge, so a long key name pushes its
            // caption right rather than overlapping it.
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIAL2String()) + 10;
            // Drops the caption 5 px to line it up with the key's face.
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "SPECIAL ATTACK 2", pos, Color.Yellow * transitionAlpha);

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .4f);
            pos.X = MidX;
            pos.Y = MidY;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEKICKString(), spriteBatch, pos, transitionAlpha);
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEKICKString()) + 10;
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "KICK", pos, Color.Yellow * transitionAlpha);

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .6f);
            pos.X = MidX;
            pos.Y = MidY;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.HEALString(), spriteBatch, pos, transitionAlpha);
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.HEALString()) + 10;
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "HEAL (IF UNLOCKED)", pos, Color.Yellow * transitionAlpha);

            // Second grid row; pos is rebuilt from MidX and MidY so the +10 and +5 shifts from the
            // previous caption do not carry over.
            MidY += 45;

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .1f);
            pos = new Vector2(MidX, MidY);
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIAL3String(), spriteBatch, pos, transitionAlpha);
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIAL3String()) + 10;
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "SPECIAL ATTACK 3", pos, Color.Yellow * transitionAlpha);

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .4f);
            pos.X = MidX;
            pos.Y = MidY;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.DEFENDString(), spriteBatch, pos, transitionAlpha);
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.DEFENDString()) + 10;
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "DEFEND", pos, Color.Yellow * transitionAlpha);

            MidX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .6f);
            pos.X = MidX;
            pos.Y = MidY;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.IconButtonString(), spriteBatch, pos, transitionAlpha);
            pos.X += Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.IconButtonString()) + 10;
            pos.Y += 5;
            spriteBatch.DrawString(ScreenManager.Font, "SHOW/HIDE ICONS", pos, Color.Yellow * transitionAlpha);

            // Viewport size is read here, after the grid, because only the backdrop strip and the
            // silhouettes below use it.
            int windowWidth = spriteBatch.GraphicsDevice.Viewport.Width, windowHeight = spriteBatch.GraphicsDevice.Viewport.Height;

            // Horizontal shift of 1100 - windowWidth moves the diagram left as the window widens
            // (-180 at 1280 wide), plus 200 px down; it is added to every diagram position below.
            Vector2 offset = new Vector2(1100 - windowWidth, 200);
            // Stretches a 234x70 region of the cutscene sheet to windowWidth + 400 by 1000 px
            // starting at offset.X, at 1280 wide from x = -180 to 1500 and from y = 360 down, so
            // it overhangs the viewport. Depth 1 keeps it behind the keys.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)offset.X, 360, windowWidth + 400, 1000), new Rectangle(1814, 1318, 234, 70), Color.White * transitionAlpha, 0, new Vector2(0), SpriteEffects.None, 1);


            // Same fixed key positions as the other layouts plus offset; at 1280 wide the jump key
            // lands at (490, 620).
            pos = new Vector2(670, 420) + offset;

            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, pos, transitionAlpha);
            pos.Y -= 20;
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEJUMPString()) / 2) - (ScreenManager.Font.MeasureString("JUMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "JUMP", pos, Color.Yellow * transitionAlpha);

            pos = new Vector2(650, 290) + offset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, pos, transitionAlpha);
            pos.Y -= 20;
            pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEGRABString()) / 2) - (ScreenManager.Font.MeasureString("GRAB/STOMP").X / 2);
            spriteBatch.DrawString(ScreenManager.Font, "GRAB/STOMP", pos, Color.Yellow * transitionAlpha);

            {
                pos = new Vector2(520, 250) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                // Caption reads "SPECIAL ATTACK" here, and its width is measured from that same
                // string.
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLESPECIALString()) / 2) - (ScreenManager.Font.MeasureString("SPECIAL ATTACK").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "SPECIAL ATTACK", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(520, 190) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.ROLLString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.ROLLString()) / 2) - (ScreenManager.Font.MeasureString("ESCAPE").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "ESCAPE", pos, Color.Yellow * transitionAlpha);


                pos = new Vector2(400, 290) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.SIMPLEPUNCHString()) / 2) - (ScreenManager.Font.MeasureString("PUNCH").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "PUNCH", pos, Color.Yellow * transitionAlpha);

                // Movement keys sit closer together here, 110 to 120 px apart on y 270, with up at
                // 210.
                pos = new Vector2(870, 270) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveLeftString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveLeftString()) / 2) - (ScreenManager.Font.MeasureString("LEFT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "LEFT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(980, 270) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveDownString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveDownString()) / 2) - (ScreenManager.Font.MeasureString("DOWN").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "DOWN", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(1100, 270) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveRightString(), spriteBatch, pos, transitionAlpha);
                pos.Y -= 20;
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveRightString()) / 2) - (ScreenManager.Font.MeasureString("RIGHT").X / 2);
                spriteBatch.DrawString(ScreenManager.Font, "RIGHT", pos, Color.Yellow * transitionAlpha);

                pos = new Vector2(980, 210) + offset;
                Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveUpString(), spriteBatch, pos, transitionAlpha);
                // X is centred before Y is raised, the reverse of the other keys; the two shifts
                // are independent, so the result is the same.
                pos.X += (Global.KeyBindings.KeyboardKeyDisplayedLength(Global.KeyBindings.MoveUpString()) / 2) - (ScreenManager.Font.MeasureString("UP").X / 2);
                pos.Y -= 20;
                spriteBatch.DrawString(ScreenManager.Font, "UP", pos, Color.Yellow * transitionAlpha);

                // Silhouettes also get the offset, so they move with the backdrop and keys instead
                // of staying at the viewport-relative spots used in DrawFP.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth / 2 - 300, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.None, 1);


                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(windowWidth - 400, windowHeight / 3) + offset, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * transitionAlpha, 0, new Vector2(0), 6, SpriteEffects.FlipHorizontally, 1);

                // End is inside the inner block but still runs on every call, since the block has
                // no condition; base.Draw follows only after it.
                spriteBatch.End();

            }

            // As in the other layouts, the base class draws after this batch is closed.
            base.Draw(gameTime);
        }

        /// <summary>
        /// Draws text with a drop shadow in two passes, using the same font and position for both.
        /// </summary>
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font,
                                        string value, Vector2 position, Color color)
        {
            // Black copy offset 1 px right and 1 px down, drawn first so the coloured pass covers
            // it except along the bottom-right edges, which is what reads as the shadow.
            spriteBatch.DrawString(font, value, position + new Vector2(1, 1), Color.Black);
            // Coloured pass at the exact requested position, so the shadow does not move where the
            // text appears.
            spriteBatch.DrawString(font, value, position, color);
        }
    }
}
