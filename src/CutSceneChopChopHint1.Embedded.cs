/*
 * Plays a short timed cut-scene as a menu screen. Draw renders a sprite-sheet region through a
 * camera matrix, covers the top and bottom with black bars, and prints the current subtitle line.
 * Update steps through the subtitle list on a timer and calls ExitScreen once the list runs out.
 * The single menu entry starts blank and gets its exit label only after a delay passed to the
 * constructor. Input from any controller other than the constructor's is ignored.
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
    class CutSceneChopChopHint1 : MenuScreen
    {
    #region Fields

        /// <summary>
        /// When true, the exit label names the keyboard binding and Draw skips the button image.
        /// </summary>
        bool KeyBoardOnly = false;

        /// <summary>
        /// The only controller whose cancel and select input is acted on.
        /// </summary>
        PlayerIndex playerIndex;
        MenuEntry back;
        /// <summary>
        /// Seconds of active time, counted down in Update, before the exit entry gets its label and
        /// becomes selectable.
        /// </summary>
        float DelayTime;
        /// <summary>
        /// Set once DelayTime runs out; it gates the entry label, selection, and the button image
        /// in Draw.
        /// </summary>
        bool menuAdded;
        /// <summary>
        /// Draw indexes this list by subtitlenumber, so it must never be empty.
        /// </summary>
        List<string> subtitles = new List<string>();
        int subtitlenumber;
        /// <summary>
        /// The first line stays up 5 seconds; every later line uses readspeed.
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
        /// Zoom and camera offset feed the first batch's matrix; at 1 and zero the sprite is drawn
        /// untransformed.
        /// </summary>
        float screenzoom = 1;
        Vector2 cameraPosition = new Vector2(0, 0);
        int lastspin;
        /// <summary>
        /// The source region is drawn at four times its size.
        /// </summary>
        float scalenewspaper = 4.0f;
        float rotatenewspaper;
        float spintimer = 0.01f;
    #endregion

    #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public CutSceneChopChopHint1(PlayerIndex playerindex, float delaytime)
            : base("")
        {
            // Writes the condition into player one's slot regardless of the playerindex argument.
            Global.playerglobals[(int)PlayerIndex.One].GameConditions[(int)GameCondition.DialogButNomovementAllowed] = 1;

            playerIndex = playerindex;
            DelayTime = delaytime;
            back = new MenuEntry("");
            // Choosing the entry goes to OnCancel, so it passes through the same player check as a
            // cancel press.
            back.Selected += OnCancel;
            MenuEntries.Add(back);
            // Moves TitleStartY by the title-safe height plus the forced Y offset, minus 10; Draw
            // places the subtitle and button relative to it.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
            // Five slots give five timer periods: 5 + 4 × 5.1 = 25.4 seconds of active time before
            // Update exits.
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
        /// Greedy word wrap: words join the current line until the measured line plus the next
        /// word, times scale, exceeds the box width; the line is then flushed with a newline. Each
        /// word keeps a trailing space, and a word too wide on its own flushes an empty line before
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
            // The base call runs first so transitions advance even while inactive; the timers
            // below run only with focus.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (IsActive == false)
                return;
            // Clamping at zero lets the equality test below fire even when a frame overshoots.
            subtitletimer = Math.Max(0, subtitletimer - (float)(gameTime.ElapsedGameTime.TotalSeconds));

            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // Stepping back keeps subtitlenumber a valid index for Draw during the exit
                // transition; after entry 4 expires it becomes 5, returns to 4, and ExitScreen is
                // called.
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

            // Cancels from other controllers are dropped; no delay check applies here.
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);
        }
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Selection does nothing until the delay has passed and the entry has its label.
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
            // This region of ObjectSheet[2] is drawn as the centered sprite.
            Rectangle NewsPaper = new Rectangle(202, 273, 202, 100);
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            float Half_width = viewport.Width / 2; ;
            float Half_height = 250;
            Vector2 PhonePosition = new Vector2(Half_width, Half_height);

            // Squaring eases the slide: a TransitionPosition of 0.5 gives 0.25, moving the
            // subtitle 50 pixels left.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);

            PhonePosition.X -= transitionOffset * 200;
            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            //Draw photo
            Matrix Scale = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0.0f);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Scale);


            // The bar height is twice the forced title-safe offset, or 144 pixels when that offset
            // is zero.
            int linesize = Global.ForcedTitleSafeAreaY * 2;
            if (linesize == 0)
                linesize = 144;
            Vector2 pos;
            Vector2 center;

            pos = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2 - 10);
            // An origin at the region's middle makes rotation and scale pivot about its center,
            // which sits 10 pixels above screen middle.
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

            // An identity transform keeps the bars, subtitle and button fixed on screen whatever
            // the camera does.
            Scale = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0.0f);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Scale);
            // A single source pixel, tinted black, is stretched across the top bar.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, linesize),
                 new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            // The bottom bar starts linesize above the viewport bottom and is 200 pixels tall
            // whatever linesize is.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - linesize, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            // Centered by subtracting half the measured width from the sliding anchor; Y is 250 +
            // TitleStartY - 300.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], PhonePosition + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 2000f);
            if (KeyBoardOnly == false && menuAdded == true)
            {
                // The button image takes the place of a text prompt on controller play once the
                // exit entry is live.
                spriteBatch.Draw(ScreenManager.AButtonImage, PhonePosition + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0.0f, new Vector2(10, 20), 2f, SpriteEffects.None, 2000f);
            }
            spriteBatch.End();
            // The base draw renders the menu entry over this scene.
            base.Draw(gameTime);
        }
    #endregion
    }
}
