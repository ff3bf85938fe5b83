/*
 * Shows a timed splash screen that draws a controller picture and a message on a black background,
 * then replaces itself with EducationalSotfwareSplashScreen. The constructor starts a five-second
 * timer and checks the pads of four logical gamers. Update counts that timer down and, in the last
 * 1.5 seconds, raises fadeoutamount, which Draw uses as the opacity of a black overlay. Input is
 * ignored, so only the timer ends the screen.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    class ControllerRecommendedScreen : MenuScreen
    {
        /// <summary>
        /// Set by the constructor when none of the four logical gamers has a connected pad; it is
        /// read only to pick the menu entry text.
        /// </summary>
        bool KeyBoardOnly = false;

        public ControllerRecommendedScreen()
            : base("")
        {
            // Seconds left before the hand-over. Update clamps it at 0 so its exact-zero check
            // fires.
            screentimer = 5.0f;
            screenzoom = 1f;
            cameraPosition = new Vector2(0, 0);

            GamePadState pad = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            GamePadState pad2 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two));
            GamePadState pad3 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three));
            GamePadState pad4 = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four));

            if (!pad.IsConnected && !pad2.IsConnected && !pad3.IsConnected && !pad4.IsConnected)
            {
                KeyBoardOnly = true;
            }
            string text = "";
            if (KeyBoardOnly)
            {
                text = "";
            }

            // Create our menu entries.
            MenuEntry continueMenuEntry = new MenuEntry(text);

            // Hook up menu event handlers.
            continueMenuEntry.Selected += OnCancel;
            

            // Add entries to the menu.
            MenuEntries.Add(continueMenuEntry);
        }


        float screentimer;
        float screenzoom;
        Vector2 cameraPosition;
        ContentManager content;
        public override void LoadContent()
        {
            if (content == null)
            {
                // Created only on the first call, so later LoadContent calls reuse it. The cast
                // throws if the screen manager's content manager is not a ZipContentManager.
                content = new ZipContentManager((ZipContentManager)this.ScreenManager.ContentManager);
            }
            controller = content.Load<Texture2D>("Graphics/Titles/8bitcontroller");
        }

        /// <summary>
        /// Word-wraps text by adding words to the current line until the line plus the next word,
        /// times scale, is wider than textBox. For example, with width 100 and scale 1, if "aa bb"
        /// measures 110 then "aa bb" becomes "aa \nbb ". Each word keeps a trailing space.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font,int scale)
        {
            string lastAddedword = String.Empty;
            string outText = String.Empty;

            string[] words = text.Split(' ');
            foreach (string w in words)
            {
                // If the first word alone is wider than the box, an empty line is emitted before
                // it and the word still overflows.
                if (font.MeasureString(lastAddedword + w).Length() * (scale) > textBox.Width)
                {
                    outText += lastAddedword + '\n';
                    lastAddedword = String.Empty;
                }
                lastAddedword += (w + ' ');
            }

            return outText + lastAddedword;

        }
        bool nextscreenadded = false;
        float fadeoutamount = 0f;
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            screentimer = Math.Max(0, screentimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (screentimer < 1.5)
            {
                // Starts once fewer than 1.5 seconds remain. The value is a colour multiplier, so
                // the overlay is fully black once it reaches 1, about one second later. The cap of
                // 100 only bounds the growth.
                fadeoutamount = Math.Min(100, fadeoutamount + (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (screentimer == 0 && !nextscreenadded)
            { 
                // The timer stays at 0 on later Update calls, so this flag keeps the next screen
                // from being added again.
                nextscreenadded = true;
                this.ScreenManager.AddScreen(new EducationalSotfwareSplashScreen(), null);
                ExitScreen();
            }
        }

        /// <summary>
        /// Left empty so no key or button can skip or select anything.
        /// </summary>
        public override void HandleInput(InputState input)
        {
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerIndex)
        {
        }

        Texture2D controller;
        public override void Draw(GameTime gameTime)
        {
            // Source area of the controller texture. It is drawn at scale 2, so it covers 508 by
            // 340 pixels centred on the screen.
            Rectangle cBounds = new Rectangle(0, 0, 254, 170);

            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            float x = viewport.Width / 2;
            float y = 250;

            Vector2 textposition = new Vector2(x, y);

            float transitionSine = (float)Math.Pow((double)TransitionPosition, 2.0);
            textposition.X -= (transitionSine * 200);

            GraphicsDevice graphicsDevice = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont spriteFont = ScreenManager.Font;

            Matrix cameraView = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) *
                Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

            // FrontToBack draws in ascending layer depth. The background at -99 comes first, the
            // text at the default 0 next, the controller at 9999, and the fade overlay at 9999.5
            // last, on top of everything.
            spriteBatch.Begin(  SpriteSortMode.FrontToBack,
                                BlendState.AlphaBlend,
                                SamplerState.PointClamp,
                                null,
                                null,
                                null,
                                cameraView);
            int safe = Global.ForcedTitleSafeAreaY * 2;
            if (safe == 0)
                safe = 144;
            Vector2 ccenterPosition = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2 - 10);
            Vector2 ccenterOrigin = new Vector2(cBounds.Width / 2, cBounds.Height / 2);
            spriteBatch.Draw(this.ScreenManager.PixelSheet,
                new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                new Rectangle(0, 0, 1, 1), Color.Black, 0f,
                new Vector2(0, 0), SpriteEffects.None, -99);
            spriteBatch.Draw(   controller,
                                ccenterPosition,
                                cBounds,
                                Color.White * TransitionAlpha, 0.0f, ccenterOrigin, 2f, SpriteEffects.None, 9999);
            // Centred horizontally by subtracting half the measured width, 250 pixels below the
            // controller's centre. It does not fade with TransitionAlpha.
            spriteBatch.DrawString(spriteFont, "Get real. Use a controller.", ccenterPosition + new Vector2(-(spriteFont.MeasureString("Get real. Use a controller.").X / 2), 250),  
                Color.White);

            // Black overlay whose opacity comes from fadeoutamount, so it is invisible until
            // Update begins the fade.
            spriteBatch.Draw(this.ScreenManager.PixelSheet,
                new Rectangle(0,0,spriteBatch.GraphicsDevice.Viewport.Width , spriteBatch.GraphicsDevice.Viewport.Height),
                new Rectangle(0, 0, 1, 1), Color.Black * fadeoutamount, 0f,
                new Vector2(0, 0), SpriteEffects.None, 9999.5f);
            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
