/*
 * Shows a timed cut-scene screen that rotates and scales one sprite-sheet region at screen center
 * behind letterbox bars, with a subtitle line under it. Update advances the subtitle index on a
 * countdown and leaves through ExitScreen after the last line. A blank menu entry receives its
 * exit text once the constructor's delay has counted down, and selection is refused before then.
 * Only the controller given to the constructor can cancel or select.
 */
#region Using Statements
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace TaskForce
{
    class CutSceneChopChopHint2 : MenuScreen
    {
    #region Fields

        /// <summary>
        /// Switches the exit label to a keyboard prompt and hides the button image when true.
        /// </summary>
        bool KeyBoardOnly = false;

        /// <summary>
        /// Cancel and select from any other controller are ignored.
        /// </summary>
        PlayerIndex playerIndex;
        MenuEntry back;
        /// <summary>
        /// Remaining seconds, decremented only on active frames, before the exit entry is labeled
        /// and selectable.
        /// </summary>
        float DelayTime;
        /// <summary>
        /// Flips once when the delay ends; it controls the label, selection, and the button image.
        /// </summary>
        bool menuAdded;
        /// <summary>
        /// Draw reads the entry at subtitlenumber every frame, so at least one entry is required.
        /// </summary>
        List<string> subtitles = new List<string>();
        int subtitlenumber;
        /// <summary>
        /// Five seconds for the first line; later lines reset to readspeed.
        /// </summary>
        float subtitletimer = 5;
        float readspeed = 5.1f;
        ContentManager content;
        float pandownspeed;

        SpriteFont titleFont;
        SpriteFont newspapertextFont;
        SpriteFont newspaperheadlineFont;
        SpriteFont newspapersubheadFont;
        SpriteFont newspaper10headFont;
        SpriteFont storyFont;
        Texture2D sun;
        Rectangle textBox1;
        Rectangle textBox2;
        Rectangle textBox3;
        float panrightspeed = 0.3f;
        /// <summary>
        /// Together with cameraPosition, this builds the first batch's matrix; the defaults leave
        /// the sprite unmoved.
        /// </summary>
        float screenzoom = 1;
        Vector2 cameraPosition = new Vector2(0, 0);
        int lastspin;
        /// <summary>
        /// The 200 × 200 source region is shown three times larger, 600 × 600 pixels.
        /// </summary>
        float scalenewspaper = 3.0f;
        float rotatenewspaper;
        float spintimer = 0.01f;
    #endregion

    #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public CutSceneChopChopHint2(PlayerIndex playerindex, float delaytime)
            : base("")
        {
            // Player one's condition slot is set however playerindex was passed.
            Global.playerglobals[(int)PlayerIndex.One].GameConditions[(int)GameCondition.DialogButNomovementAllowed] = 1;

            playerIndex = playerindex;
            DelayTime = delaytime;
            back = new MenuEntry("");
            // The entry's selection is handled by OnCancel and its player filter.
            back.Selected += OnCancel;
            MenuEntries.Add(back);
            // TitleStartY shifts by the title-safe height plus the forced offset, minus 10; the
            // subtitle and button are positioned from it.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
            // Five empty slots mean 5 + 4 × 5.1 = 25.4 active seconds pass before the screen
            // exits.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitlenumber = 0;
        }


        /// <summary>
        /// Load graphics content.
        /// </summary>
        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }
        /// <summary>
        /// Builds wrapped text by adding words to a running line and flushing it with a newline
        /// whenever the scaled measurement of line plus next word exceeds the box width. Words keep
        /// a trailing space; if the first word alone is too wide, an empty line is flushed ahead of
        /// it.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string tempString = string.Empty;
            string newString = string.Empty;
            string[] strArray = text.Split(' ');
            foreach (string addString in strArray)
            {
                if (font.MeasureString(tempString + addString).Length() * scale > textBox.Width)
                {
                    newString += tempString + '\n';
                    tempString = string.Empty;
                }
                tempString += addString + ' ';
            }
            string result = newString + tempString;
            return newString + tempString;
        }
    #endregion


    #region Update and Draw

        /// <summary>
        /// Updates the menu.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // Transitions are handled by the base even when this screen is not active; the early
            // return below freezes both countdowns.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (IsActive == false)
                return;
            // Clamping at zero lets the equality check below trigger when a frame overshoots.
            subtitletimer = Math.Max(0, subtitletimer - (float)(gameTime.ElapsedGameTime.TotalSeconds));

            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // Running past the end undoes the increment so Draw never reads beyond the list;
                // with five entries, index 5 returns to 4 and ExitScreen is called.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }
            if (menuAdded == false)
            {
                DelayTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                if (DelayTime <= 0)
                {
                    string tempText;
                    menuAdded = true;
                    tempText = "EXIT";
                    if (KeyBoardOnly == true)
                        tempText = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
                    back.Text = tempText;
                }
            }
        }
        protected override void OnCancel(PlayerIndex playerindex)
        {

            // Only the owning controller can cancel, even before the delay has passed.
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);
        }
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Selection stays blocked until the exit label has been assigned.
            if (menuAdded == false)
                return;
            if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);
        }


        /// <summary>
        /// Draws the menu.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // The region of ObjectSheet[2] used as the sprite; its center (100, 100) is the
            // rotation pivot.
            Rectangle NewsPaper = new Rectangle(0, 273, 200, 200);
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            float Half_width = viewport.Width / 2; ;
            float Half_height = 250;
            Vector2 PhonePosition = new Vector2(Half_width, Half_height);

            // The transition value is squared for easing; at 0.5 the subtitle sits 0.25 × 200 = 50
            // pixels left of center.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);

            PhonePosition.X -= transitionOffset * 200;
            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            //Draw photo
            Matrix Scale = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0.0f);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Scale);


            // Twice the forced title-safe offset, with 144 pixels used when the offset is zero.
            int linesize = Global.ForcedTitleSafeAreaY * 2;
            if (linesize == 0)
                linesize = 144;
            Vector2 pos;
            Vector2 center;

            // The sprite sits at screen center, raised 10 pixels.
            pos = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2 - 10);
            center = new Vector2(NewsPaper.Width / 2, NewsPaper.Height / 2);

            spriteBatch.Draw(
                 Global.ScreenManager.ObjectSheet[2],
                 pos,
                 NewsPaper,
                 Color.White * TransitionAlpha,
                 rotatenewspaper,
                 center,
                 scalenewspaper,
                 SpriteEffects.None,
                 9999.5f);
            spriteBatch.End();

            // The second batch drops the camera transform so the overlays stay fixed.
            Scale = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0.0f);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Scale);
            // The top bar is a 1 × 1 sheet pixel tinted black and stretched to full width and
            // linesize height.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, linesize),
                 new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            // The bottom bar begins linesize above the bottom edge with a fixed height of 200.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - linesize, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            // The text is horizontally centered on the sliding anchor, at Y = 250 + TitleStartY -
            // 300.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], PhonePosition + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 2000f);
            if (KeyBoardOnly == false && menuAdded == true)
            {
                // Drawn only for controller play after the delay, as the prompt beside the exit
                // entry.
                spriteBatch.Draw(ScreenManager.AButtonImage, PhonePosition + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0.0f, new Vector2(10, 20), 2f, SpriteEffects.None, 2000f);
            }
            spriteBatch.End();
            // The base class draws the menu entry after the scene.
            base.Draw(gameTime);
        }
    #endregion
    }
}
