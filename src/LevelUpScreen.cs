/*
 * Draws one player's level-up page and moves between the pages of the ring. LoadContent builds a
 * LevelUpBars for the character in the player's logical slot, so it must run before Update or Draw
 * touch levelupbars. Each active Update lets the bars handle their own input and then polls the
 * pad and keyboard. LT or Back swaps this screen for a ScoreScreen, RT or Tab for a PerksScreen,
 * and B or Escape turns on faded drawing. Draw paints a white backdrop, the tab strip with LEVELUP
 * boxed, the bars inside the main frame, and the button hints.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// Level-up page of the player information ring (LEVELUP, PERKS, LOOT, STATS, SCORES). The
    /// attribute bars of the player's character come from LevelUpBars; LT goes to the scores page
    /// and RT to the perks page.
    /// </summary>
    class LevelUpScreen : MenuScreen
    {
        /// <summary>
        /// Chooses the hint row in Draw: one line of key names instead of the LT, RT and B images.
        /// Input is read from both the pad and the keyboard either way.
        /// </summary>
        bool KeyBoardOnly;
        /// <summary>
        /// True when opened from a menu, so the page fades in with the transition. Pages reached
        /// with LT/RT appear at full opacity until B is pressed.
        /// </summary>
        bool ShowTransition;

        /// <summary>
        /// Created once in LoadContent from the screen manager's content manager and emptied by
        /// UnloadContent, so what is loaded through it lasts only as long as this screen.
        /// </summary>
        ContentManager content;
        LevelUpBars levelupbars;

        /// <summary>
        /// The five tab labels, centred 170 pixels apart at x1 + 213, 383, 553, 723 and 893 in
        /// Draw.
        /// </summary>
        string mainText1 = " LEVELUP";
        string mainText2 = " PERKS";
        string mainText3 = " LOOT";
        string mainText4 = " STATS";
        string mainText5 = " SCORES";

        /// <summary>
        /// Each flag records that its button was already down at the last poll, so a page change or
        /// the fade fires only on the press, not on every frame the button is held.
        /// </summary>
        bool holdinglefttrigger;
        bool holdingrighttrigger;
        bool holdingb;

        /// <summary>
        /// The pad read for input; logicalGamerIndex, worked out from it once in the constructor,
        /// indexes the per-player Global arrays for the character and gamertag.
        /// </summary>
        PlayerIndex playerIndex;
        LogicalGamerIndex logicalGamerIndex;

        public LevelUpScreen(PlayerIndex playerindex, bool showtransition, bool keyboardonly)
            : base("")
        {
            KeyBoardOnly = keyboardonly;
            ShowTransition = showtransition;
            // Fade-in time; TransitionOffTime is set to the same 0.25 seconds just before a
            // trigger leaves the page.
            TransitionOnTime = TimeSpan.FromSeconds(.25);

            MenuEntry LevelUpMenuEntry = new MenuEntry("");

            MenuEntries.Add(LevelUpMenuEntry);

            this.TitleStartY += 250;
            this.playerIndex = playerindex;
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);
        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            // The name handed to the bars is the entry at twice the character's number in
            // Global.characternames; for character 3 that is index 6.
            TaskForceMember Character = (TaskForceMember)Global.playercharacter[(int)logicalGamerIndex];
            levelupbars = new LevelUpBars(content, Vector2.Zero, Global.characternames[(int)Character * 2], Character, playerIndex, 0, 0, 0, 0, 0, 0);
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // Runs first so IsActive and ScreenState describe this frame before input is read.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // The bars read the pad themselves; they are left alone while the save prompt is up.
            if (IsActive)
            {
                levelupbars.Update();
                GetInput();
            }
        }

        /// <summary>
        /// LT/RT move around the ring on the press edge, once the page is fully on. B only marks
        /// that the page should fade out; MenuScreen does the exit.
        /// </summary>
        void GetInput()
        {
            GamePadState gamestate = GamePad.GetState(playerIndex);
            KeyboardState keyboardstate = Keyboard.GetState();

            if (gamestate.IsButtonDown(Buttons.LeftTrigger) || keyboardstate.IsKeyDown(Keys.Back))
            {
                // The Active check ignores presses during a fade. A trigger pressed while the page
                // is still fading in sets the holding flag anyway, so it has to be released and
                // pressed again once the page is fully on.
                if (!holdinglefttrigger && this.ScreenState == ScreenState.Active)
                {
                    TransitionOffTime = TimeSpan.FromSeconds(.25);
                    ScreenManager.PlayBlip1();
                    ScreenManager.RemoveScreen(this);

                    ScreenManager.AddScreen(new ScoreScreen(playerIndex), playerIndex);
                }
                holdinglefttrigger = true;
            }
            else
            {
                holdinglefttrigger = false;
            }

            if (gamestate.IsButtonDown(Buttons.RightTrigger) || keyboardstate.IsKeyDown(Keys.Tab))
            {
                if (!holdingrighttrigger && this.ScreenState == ScreenState.Active)
                {
                    TransitionOffTime = TimeSpan.FromSeconds(.25);
                    ScreenManager.PlayBlip1();
                    ScreenManager.RemoveScreen(this);

                    ScreenManager.AddScreen(new PerksScreen(playerIndex), playerIndex);
                }
                holdingrighttrigger = true;
            }
            else
            {
                holdingrighttrigger = false;
            }

            if (gamestate.IsButtonDown(Buttons.B) || keyboardstate.IsKeyDown(Keys.Escape))
            {
                // Set only on the press edge and never cleared here, so once B is pressed the rest
                // of the page's life is drawn with the fade alpha.
                if (!holdingb)
                    ShowTransition = true;

                holdingb = true;
            }
            else
            {
                holdingb = false;
            }
        }

        public override void Draw(GameTime gameTime)
        {
            // Every colour below is multiplied by alpha, so the whole page fades together; at 1 it
            // draws fully opaque whatever the transition.
            float alpha = 1;
            if (ShowTransition)
                alpha = TransitionAlpha;

            SpriteBatch sb = ScreenManager.SpriteBatch;

            Matrix scalematrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0.0f)) * Matrix.CreateTranslation(0, 0, 0);
            sb.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scalematrix);

            int padding = 4;
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            // The title strip sits 10% in from the left and top and is 80% wide; on a 1280x720
            // viewport that gives x1 128, y1 72 and width1 1024.
            int x1 = (int)(sb.GraphicsDevice.Viewport.Width * .1);
            int y1 = (int)(sb.GraphicsDevice.Viewport.Height * .1);
            int width1 = (int)(sb.GraphicsDevice.Viewport.Width * 0.8);
            int height1 = 60;

            sb.Draw(ScreenManager.titleFrameTexture, new Rectangle(x1, y1, width1, height1), Color.White * (0.7f * alpha));

            // The short gamertag can be null for this slot, and is then not drawn.
            string s2 = Global.playergamertagshort[(int)logicalGamerIndex];
            if (s2 != null)
                sb.DrawString(ScreenManager.SmallFont, s2, new Vector2(x1 + 35, y1 + 23), Color.White * alpha);

            // Each label is centred on its tab by subtracting half its measured width from the
            // tab's centre x.
            sb.DrawString(ScreenManager.Font, mainText1, new Vector2(x1 + 213 - ((ScreenManager.Font.MeasureString(mainText1).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText2, new Vector2(x1 + 383 - ((ScreenManager.Font.MeasureString(mainText2).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText3, new Vector2(x1 + 553 - ((ScreenManager.Font.MeasureString(mainText3).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText4, new Vector2(x1 + 723 - ((ScreenManager.Font.MeasureString(mainText4).X / 2)), y1 + 22), Color.White * alpha);
            sb.DrawString(ScreenManager.Font, mainText5, new Vector2(x1 + 893 - ((ScreenManager.Font.MeasureString(mainText5).X / 2)), y1 + 22), Color.White * alpha);

            // The lime box marks LEVELUP as the current tab.
            int y = y1 + 12;
            // The box starts 70 pixels left of the LEVELUP centre and is 170 wide and 30 tall, so
            // it spans x1 + 143 to x1 + 313; its four edges are 5-pixel strips of one PixelSheet
            // texel.
            int x = x1 + 213 - 70;
            int width = 170;
            int height = 30;
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + height, width, 5), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + width - 5, y, 5, height), new Rectangle(1, 0, 1, 1), Color.Lime * alpha);

            // Moves below the title strip plus the 4-pixel padding, so the main frame starts at y1
            // + 64.
            y1 += height1 + padding;

            int width2 = (int)(sb.GraphicsDevice.Viewport.Width * 0.8);
            // 80% of the height less 64, the strip and padding above it: a 720-pixel viewport
            // gives 576 - 64 = 512.
            int height2 = (int)(sb.GraphicsDevice.Viewport.Height * 0.8) - 64;

            sb.Draw(ScreenManager.mainFrameTexture, new Rectangle(x1, y1, width2, height2), Color.White * (0.7f * alpha));

            // The bars and their 710-pixel highlight run from drawcenter.X - 120 to drawcenter.X
            // + 590, so this centres them in the frame.
            levelupbars.Color = Color.White * alpha;
            // On a 1280-wide viewport drawcenter.X is 128 + 512 - 235 = 405, so the bars span 285
            // to 995, centred on 640.
            levelupbars.Draw(gameTime, sb, new Vector2(x1 + width2 / 2 - 235, y1 + 60), 0);

            // Buttons
            x1 = (int)(sb.GraphicsDevice.Viewport.Width * 0.5) - 20;
            // The hint row sits 50 pixels above the bottom 10% margin: on a 720-pixel viewport y1
            // is 720 - 72 - 50 = 598.
            y1 = ((int)(sb.GraphicsDevice.Viewport.Height) - ((int)(sb.GraphicsDevice.Viewport.Height * .1)) - 50);

            if (KeyBoardOnly)
            {
                Vector2 ButtonOffsetVector = new Vector2(x1 - 150, y1 + 10);
                sb.DrawString(ScreenManager.Font, "BACK PREV  TAB NEXT  ESC EXIT", ButtonOffsetVector, Color.Yellow * alpha);
            }
            else
            {
                // The 20x20 icon is drawn at scale 2 with origin (0, 20), so its 40x40 image ends
                // at y1 + 10 and grows upward; the caption starts 10 pixels below it.
                sb.Draw(ScreenManager.LTButtonImage, new Vector2(x1 - 100, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 0);
                sb.DrawString(ScreenManager.Font, "PREV", new Vector2(x1 - 100, y1 + 20), Color.Yellow * alpha);

                sb.Draw(ScreenManager.RTButtonImage, new Vector2(x1, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 0);
                sb.DrawString(ScreenManager.Font, "NEXT", new Vector2(x1, y1 + 20), Color.Yellow * alpha);

                sb.Draw(ScreenManager.BButtonImage, new Vector2(x1 + 100, y1 + 10), new Rectangle(0, 0, 20, 20), Color.White * alpha, 0, new Vector2(0, 20), 2.0f, SpriteEffects.None, 0);
                sb.DrawString(ScreenManager.Font, "EXIT", new Vector2(x1 + 100, y1 + 20), Color.Yellow * alpha);
            }

            sb.End();

            base.Draw(gameTime);
        }
    }
}
