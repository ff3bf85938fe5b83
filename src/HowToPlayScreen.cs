/*
 * Displays a how-to-play overlay of the controls on top of the screen behind it. LoadContent
 * creates a content manager, caches the viewport and title-safe area, builds four player move
 * icons from the global gamertag and character arrays, and picks a random hint index. Draw opens a
 * sprite batch and hands it to DrawController, which draws either a keyboard layout that lists
 * each key binding or a controller layout, then an exit prompt. UpdateSlide moves
 * overlayxcoordinate, which offsets the keyboard layout. It exits the screen once the overlay has
 * slid back out.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using TaskForce;
using Microsoft.Xna.Framework.Media;


namespace TaskForce
{
    class HowToPlayScreen : MenuScreen
    {
        /// <summary>
        /// When true DrawController uses the keyboard layout; the constructor sets it false.
        /// </summary>
        bool KeyBoardOnly;
        ContentManager content;
        Rectangle titlesafearea;
        Rectangle viewport;
        /// <summary>
        /// Horizontal slide offset. It starts at -250, the rest position UpdateSlide slides out to.
        /// Keyboard-layout positions subtract it, so a larger value shifts that layout left.
        /// </summary>
        int overlayxcoordinate = -250;
        /// <summary>
        /// Slide direction for UpdateSlide: true slides toward titlesafearea.Width, false slides
        /// back toward -250.
        /// </summary>
        private bool ViewMoveOn = true;
        List<PlayerMoveIcon> playermoveicons = new List<PlayerMoveIcon>();
        public HowToPlayScreen() : base("")
        {
            KeyBoardOnly = false;

            MenuEntry blankEntry = new MenuEntry("");
            MenuEntries.Add(blankEntry);
        }

        /// <summary>
        /// Load graphics content for the game.
        /// </summary>
        public override void LoadContent()
        {
            // The content manager is created only once, so a repeated LoadContent reuses it.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            // Cached here because UpdateSlide uses titlesafearea.Width as its slide target and the
            // keyboard layout adds it to positions.
            titlesafearea = ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;
            viewport = ScreenManager.GraphicsDevice.Viewport.Bounds;

            // Enum.ToObject turns each stored integer character into a TaskForceMember. Slot i of
            // the global arrays is paired with LogicalGamerIndex i for slots 0 to 3.
            PlayerMoveIcon my_playermoveicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[0],
                (TaskForceMember)Enum.ToObject(typeof(TaskForceMember), Global.playercharacter[0]),
                (LogicalGamerIndex)Enum.ToObject(typeof(LogicalGamerIndex), 0));
            playermoveicons.Add(my_playermoveicon);

            my_playermoveicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[1],
                (TaskForceMember)Enum.ToObject(typeof(TaskForceMember), Global.playercharacter[1]),
                (LogicalGamerIndex)Enum.ToObject(typeof(LogicalGamerIndex), 1));
            playermoveicons.Add(my_playermoveicon);

            my_playermoveicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[2],
                (TaskForceMember)Enum.ToObject(typeof(TaskForceMember), Global.playercharacter[2]),
                (LogicalGamerIndex)Enum.ToObject(typeof(LogicalGamerIndex), 2));
            playermoveicons.Add(my_playermoveicon);
    
            my_playermoveicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[3],
                (TaskForceMember)Enum.ToObject(typeof(TaskForceMember), Global.playercharacter[3]),
                (LogicalGamerIndex)Enum.ToObject(typeof(LogicalGamerIndex), 3));
            playermoveicons.Add(my_playermoveicon);

            System.Random rnd = new System.Random();
            int count = Global.hinttext.Length;
            // Random.Next(n) returns 0 to n-1, so with 5 hints the index is 0 to 3. It throws if
            // Global.hinttext is empty, because n would be -1.
            Global.ShowHintNumber = rnd.Next(count - 1);
        }
        #region UpdateClockSlide
        /// <summary>
        /// Each call moves the overlay 20 pixels one way. Sliding in, with a title-safe width of
        /// 1152, it goes from -250 to 1150 after 70 calls, then clamps to 1152 on the next.
        /// </summary>
        public void UpdateSlide(GameTime gameTime)
        {

            if (ViewMoveOn)
            {
                if (overlayxcoordinate < titlesafearea.Width)
                {
                    overlayxcoordinate += 20;
                    if (overlayxcoordinate > titlesafearea.Width)
                        overlayxcoordinate = titlesafearea.Width;
                }
            }
            if (!ViewMoveOn)
            {
                // Sliding out from 1152 takes 71 calls to reach -268, at which point ExitScreen
                // runs. The value is not clamped, and later calls change nothing because it is
                // already below -250.
                if (overlayxcoordinate > -250)
                {
                    overlayxcoordinate -= 20;
                    if (overlayxcoordinate <= -250)
                        ExitScreen();
                }
            }

        }
        #endregion
        /// <summary>
        /// Draws the how to play screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            // A scale of (1, 1, 0) with zero translation leaves x and y unchanged and flattens z.
            Matrix globaltransformation = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0f, 0, 0);
            // Immediate mode draws each call in the order it is issued, so later draws sit on top
            // of earlier ones whatever their layer depth.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, globaltransformation);
                DrawController(gameTime, spriteBatch);
            spriteBatch.End();
        }

        public void DrawController(GameTime gameTime, SpriteBatch spriteBatch)
        {
            float transitionalpha = 1;
            // The inherited TransitionAlpha fades the backdrop, the controller layout and the exit
            // prompt. The keyboard binding lines do not fade.
            transitionalpha = TransitionAlpha;
            // Stretches one source pixel of PixelSheet over the whole viewport. The 0.85 factor
            // keeps the backdrop below full opacity even at full transition alpha.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * transitionalpha * 0.85f);

            int right_padding = 0;
            int yloc = 0;
            Color color;
            string text;
            const int leftright = 450;
            const int topbottom = 225;
            // Source rectangle (2, 1823, 416, 222) on ObjectSheet[2], used by both layouts. It is
            // drawn at scale 2 about its centre, so it covers 832 by 444 pixels.
            const int xylen = 416;
            const int ylen = 222;
            const int xloc = 2;
            const int yloc2 = 1823;
            int right_edge = spriteBatch.GraphicsDevice.Viewport.Width;
            int bottom_edge = spriteBatch.GraphicsDevice.Viewport.Height;
            Vector2 vec2;
            if (KeyBoardOnly)
            {
                // Centre x is titlesafearea.Width + right_edge - 450 - overlayxcoordinate. Once
                // fully slid in, the offset cancels the title-safe width, so at a width of 1280
                // the centre is 830 and the image spans 414 to 1246.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(titlesafearea.Width + right_edge - leftright - overlayxcoordinate, bottom_edge / 2 - 15), new Rectangle(xloc, yloc2, xylen, ylen), Color.White, 0, new Vector2(xylen / 2, ylen / 2), 2, SpriteEffects.None, 1);
                // Fully slid in, this leaves 5% of the width as the left margin, which is 64 at a
                // width of 1280.
                right_padding = titlesafearea.Width + (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.05) - overlayxcoordinate;
                // At a height of 720 the heading sits at 87. The first binding is 40 below it and
                // each further binding is 30 lower, so the thirteenth lands at 487.
                yloc = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);
                yloc += 15;
                color = Color.White;
                text = "WE RECOMMEND USING ONE OF THESE HANDSOME CONTROLLERS";
                // Centred by subtracting half the measured text width from the screen centre, plus
                // the same slide offset. It is drawn in yellow rather than in color.
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(titlesafearea.Width + (right_edge / 2) - ScreenManager.SmallFont.MeasureString(text).X / 2 - overlayxcoordinate, yloc), Color.Yellow);

                //Controller Map Positive
                text = "MOVE UP: " + Global.KeyBindings.MoveUpString();
                yloc += 40;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "MOVE DOWN: " + Global.KeyBindings.MoveDownString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "ESCAPE LEFT: " + Global.KeyBindings.EscapeLeftString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "ESCAPE RIGHT: " + Global.KeyBindings.EscapeRightString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                // The action labels are filled from KeyBindings' X, Y, A, B, LT and RT button
                // strings.
                text = "PUNCH: " + Global.KeyBindings.XString(); ;
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "KICK: " + Global.KeyBindings.YString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "JUMP: " + Global.KeyBindings.AString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "GRAB: " + Global.KeyBindings.BString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "DEFEND: " + Global.KeyBindings.LTString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "USE SPECIAL: " + Global.KeyBindings.RTString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
                text = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();
                yloc += 30;
                spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(right_padding, yloc), color);
            }
            else
            {

                // Controller layout: the row is centred horizontally, with its top at 5% of the
                // height plus 40, which is 76 at a height of 720.
                right_padding = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
                yloc = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);
                yloc += 40;
                // Eight 22x20 glyphs from DynamicTextAlphabet are drawn at double size (44x40), 44
                // pixels apart. The first starts 156 pixels left of centre.
                int letter_shift = -156;
                int hizbo = 0;
                // Selects the glyph source row: 0 normally, or 42 when Global.HIZBOLLIAMODE is
                // set. Each source x picks a 22-pixel column.
                if (Global.HIZBOLLIAMODE)
                    hizbo = 42;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                    new Rectangle(44, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(308, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(286, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(418, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(374, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(308, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(242, hizbo, 22, 20), Color.White * transitionalpha);
                letter_shift += 44;
                spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(right_padding + letter_shift, yloc, 44, 40),
                new Rectangle(396, hizbo, 22, 20), Color.White * transitionalpha);

                // The same controller region as the keyboard layout, centred on screen and
                // ignoring the slide offset. The origin's y is 10 source pixels smaller, which
                // places it 20 screen pixels lower at scale 2.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(right_edge / 2, bottom_edge / 2), new Rectangle(xloc, yloc2, xylen, ylen), Color.White * transitionalpha, 0, new Vector2(xylen / 2, ylen / 2 - 10), 2, SpriteEffects.None, 1);
            }

            right_padding = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            // The exit prompt row sits 10% of the height plus 50 above the bottom, which is 598 at
            // a height of 720.
            yloc = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;
            if (KeyBoardOnly)
            {
                // Width of the key graphic, a 5-pixel gap and "EXIT". Starting at the centre minus
                // half of it centres the whole pair.
                int len = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                vec2 = new Vector2(0, 0);
                vec2.X = right_padding - len / 2;
                vec2.Y = yloc + 10;
                Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, vec2, transitionalpha);
                // Steps past the drawn key and the gap so "EXIT" follows it on the same row.
                vec2.X += 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(vec2.X, yloc + 20), Color.Yellow * transitionalpha);
            }
            else
            {
                // The controller prompt sits 30 lower. With origin (0, 20) and scale 2, the 40x40
                // B button's bottom-left corner lands at (centre - 20, yloc + 10).
                yloc += 30;
                spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(right_padding - 20, yloc + 10), new Rectangle(0, 0, 20, 20), Color.White * transitionalpha, 0f, new Vector2(0, 20), 2, SpriteEffects.None, 2000);
                spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(right_padding - ScreenManager.Font.MeasureString("EXIT").X / 2, yloc + 20), Color.Yellow * transitionalpha);
            
            }
        }

        /// <summary>
        /// The black copy offset by (1, 1) is drawn first, so the coloured text drawn after it
        /// covers it and leaves a shadow edge.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1, 1), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }
    }
}
