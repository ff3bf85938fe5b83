/*
 * Shows a defeat cut scene with one SKIP menu entry: a black backdrop, a shadowed Milkman
 * animation and a centred caption, all faded by the screen's transition alpha. The constructor
 * marks the scene as seen in the first player's game conditions. LoadContent builds a child
 * content manager and the animation, and UnloadContent unloads it. Update counts a six-second
 * timer down and starts the exit when it reaches zero.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Cut scene played when the Milkman has been defeated. It shows him under the caption for
    /// scenetime seconds and then closes itself, or earlier when the skip entry is selected.
    /// </summary>
    class CutSceneMilkmanDies : MenuScreen
    {
        ContentManager content;
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor reads the value
        /// set here when it picks between the plain SKIP label and the label naming the key
        /// binding.
        /// </summary>
        bool KeyBoardOnly = false;
        /// <summary>
        /// Seconds left before the scene exits on its own; at 60 frames a second it reaches 0 after
        /// about 360 updates.
        /// </summary>
        float scenetimer = 6f;
        string caption = "MILKMAN DEFEATED";
        CharacterAnimation animationMILK;
        /// <summary>
        /// Draw places the shadow rectangle 50 pixels left of and 30 above this point.
        /// </summary>
        Vector2 milkPosition = new Vector2(450, 420);

        public CutSceneMilkmanDies()
            : base("")
        {
            this.TransitionOnTime = TimeSpan.FromSeconds(0.5);
            this.TransitionOffTime = TimeSpan.FromSeconds(0.5);

            string skiptext = "SKIP";
            if (KeyBoardOnly)
            {
                skiptext = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }
            MenuEntry SkipItem = new MenuEntry(skiptext);
            SkipItem.Selected += OnCancel;
            this.MenuEntries.Add(SkipItem);

            // Records that this scene has been seen, which lists it in the vigilante diary.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneMilkmanDies] = 1;

            this.TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
        }

        public override void LoadContent()
        {
            // Created only once, so a repeated LoadContent reuses the same child manager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)this.ScreenManager.ContentManager);

            animationMILK = new CharacterAnimation(content, 6, 13, true, 16);
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // base.Update must run first, because it refreshes the focus and state that IsActive
            // reads; the timer pauses while another screen has focus or once the fade-out has
            // begun.
            if (!this.IsActive)
                return;

            // Clamped so that the equality test below can hold: with 0.01 s left and a 0.0167 s
            // frame, the timer becomes 0 rather than -0.0067.
            scenetimer = Math.Max(0, scenetimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            // With a 0.5 s off time, ExitScreen only flags the screen, and GameScreen.Update then
            // fades it out and removes it.
            if (scenetimer == 0 && !IsExiting)
                ExitScreen();
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            SpriteFont font = this.ScreenManager.Font;

            // The caption row is twice the forced title-safe offset, or 144 when that offset is 0.
            int y = Global.ForcedTitleSafeAreaY * 2;
            if (y == 0)
                y = 144;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);

            // Stretches one texel of the pixel sheet over the whole viewport.
            spriteBatch.Draw(this.ScreenManager.PixelSheet, new Rectangle(0, 0, viewport.Width, viewport.Height), new Rectangle(1, 1, 1, 1), Color.Black * this.TransitionAlpha);

            // A half-transparent shadow under the Milkman, as on the title screen.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)milkPosition.X - 50, (int)milkPosition.Y - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
            animationMILK.transparency = TransitionAlpha;
            animationMILK.Draw(gameTime, spriteBatch, milkPosition);

            // Centres the caption: on a 1280-wide viewport with a 300-pixel caption, x = 640 - 150
            // = 490.
            Vector2 captionPosition = new Vector2(viewport.Width / 2 - font.MeasureString(caption).X / 2, y);
            spriteBatch.DrawString(font, caption, captionPosition, Color.White * this.TransitionAlpha);

            // An origin of (10,20) on a 20x20 source scaled by 2 puts the bottom centre of a 40x40
            // image at the point, 70 pixels left of the screen centre.
            if (!this.KeyBoardOnly)
                spriteBatch.Draw(this.ScreenManager.AButtonImage, new Vector2(viewport.Width / 2 - 70, this.TitleStartY + 20), new Rectangle(0, 0, 20, 20), Color.White * this.TransitionAlpha, 0.0f, new Vector2(10f, 20f), 2f, SpriteEffects.None, 0);

            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
