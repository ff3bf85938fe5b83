/*
 * Plays a short timed cutscene that shows one newspaper sprite from the cutscene sheet between
 * black letterbox bars, with a subtitle line and a button prompt beneath it. The constructor sets
 * the unlock flag, builds the single exit entry and fills the subtitle list. Update counts each
 * subtitle down and exits the screen after the last one, while Draw reads the subtitle index and
 * the transition values to place everything. The cancel and select overrides ignore input from any
 * player other than the one that opened the screen.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    class CutScenePoster2 : MenuScreen
    {
        /// <summary>
        /// When true, the exit entry reads as a key prompt built from the key bindings, and Draw
        /// skips the A button icon.
        /// </summary>
        bool KeyBoardOnly = false;

        // For inputing gamerinformatoin
        PlayerIndex playerIndex;

        /// <summary>
        /// Index into subtitles that Draw reads; Update advances it and steps it back at the end,
        /// so it always stays a valid index.
        /// </summary>
        int subtitlenumber = 0;

        public CutScenePoster2(PlayerIndex playerindex) : base("") {
            // Marks the poster as seen in player slot 0's game conditions, whichever player opened
            // the screen.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneWantedPosterUnlocked] = 1;

            playerIndex = playerindex;

            // KeyBoardOnly has already been set by its field initializer when this runs, so it
            // decides the label here.
            string exit = "EXIT";
            if (KeyBoardOnly)
                exit = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
            MenuEntry ExitMenuEntry = new MenuEntry(exit);
            // Selecting the entry goes through the OnCancel override, so only the owning player
            // can close the screen this way.
            ExitMenuEntry.Selected += OnCancel;
            MenuEntries.Add(ExitMenuEntry);

            // fixes a bug
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);


            // Five entries give a run of about 25.4 seconds: the first shows for the initial 5
            // second timer and the other four for 5.1 seconds each.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitlenumber = 0;


        }

        ContentManager content;
        float pandownspeed = 0f;
        List<string> subtitles = new List<string>();
        /// <summary>
        /// Seconds left on the current subtitle; the first one uses this starting value and later
        /// ones use readspeed.
        /// </summary>
        float subtitletimer = 5f;
        float readspeed = 5.1f;
        float panrightspeed = 0.3f;
 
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
        float screenzoom = 1f;
        Vector2 cameraPosition = new Vector2(0f, 0f);
        int lastspin = 0;
        float rotatenewspaper = 0f;
        /// <summary>
        /// Rotation in radians and scale that Draw applies to the newspaper sprite; at 2 the 300 by
        /// 335 source covers 600 by 670 pixels.
        /// </summary>
        float scalenewspaper = 2f;

        float spintimer = 0.01f;

        public override void LoadContent()
        {
            // Creates the content manager only once, so a repeated LoadContent call keeps the
            // existing one.
            if (content == null)
                this.content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        /// <summary>
        /// Word-wraps text to fit textBox.Width by appending words to residual; when residual plus
        /// the next word would be too wide, residual moves into temp with a newline and the word
        /// starts a new line. Width is tested with the length of the measured size vector times
        /// scale, which includes the line height and not the width alone. Each word keeps a
        /// trailing space, and a single word wider than the box still sits on its own line.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string residual = String.Empty;
            string temp = String.Empty;

            string[] words = text.Split(' ');

            foreach (string word in words)
            {
                if (font.MeasureString(residual + word).Length() * scale > textBox.Width)
                {
                    temp += residual + '\n';
                    residual = String.Empty;
                }
                residual += word + ' ';
            }
            string result = temp+residual;
            return temp + residual;
        }
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Update the menu.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            if (!IsActive)
                return;

            // Clamping at zero lets the equality test below catch the expiry even when a frame
            // overshoots the remaining time.
            subtitletimer = Math.Max(0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0f)
            {
                subtitletimer = readspeed;  // next one comes up
                subtitlenumber++;
                // Past the last entry the index is stepped back so Draw can keep showing the final
                // subtitle while the screen transitions out.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    this.ExitScreen();
                }
            }
           
        }

        protected override void OnCancel(PlayerIndex playerindex)
        {
            // Only the player who opened the screen reaches the base handler; other pads do
            // nothing.
            if (playerIndex == playerindex)
            {
                base.OnCancel(playerIndex);
            }
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            if (playerIndex == playerindex)
            {
                base.OnSelectEntry(entryIndex, playerIndex);
            }
        }
        public override void Draw(GameTime gameTime)
        {

            // Area of the cutscene sheet that holds the newspaper image.
            Rectangle source = new Rectangle(0,460,300,335);
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            float x = viewport.Width / 2;
            float y = 250f;
            Vector2 position = new Vector2(x, y);
            // Squaring the transition position eases the slide: at 0.5 the text and icon shift
            // 0.25 × 200 = 50 pixels left, and at 1 they shift the full 200.
            float p = (float)Math.Pow(TransitionPosition, 2);

            position.X -= p * 200;


            GraphicsDevice graphics = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;
            Matrix m;

    
            // *******************************
            // Draw Newspaper
            m = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0f)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0f); ;
            // With screenzoom 1 and a zero camera position the matrix leaves coordinates
            // unchanged; changing either zooms or pans only this newspaper batch.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, m);

            // The bars are twice the forced title-safe offset, or 144 pixels when that offset is
            // zero.
            int barheight = Global.ForcedTitleSafeAreaY * 2;
            if (barheight == 0)
                barheight = 144;

            Vector2 origin = new Vector2(this.ScreenManager.SpriteBatch.GraphicsDevice.Viewport.Width / 2, (this.ScreenManager.SpriteBatch.GraphicsDevice.Viewport.Height / 2)-10f);

            // Sprite origin at the source centre (150, 167 after integer division), so rotation
            // and scaling happen about the middle of the image placed at origin.
            Vector2 origin2 = new Vector2(source.Width / 2, source.Height / 2);

 
            this.ScreenManager.SpriteBatch.Draw(Global.ScreenManager.CutSceneSheet, origin, source, Color.White * TransitionAlpha, rotatenewspaper , origin2, scalenewspaper,
                    SpriteEffects.None, layerDepth: 9999.5f);

            
            // Ending this batch before the next Begin draws the newspaper first, so the bars and
            // text cover it whatever their depth values.
            spriteBatch.End();
            // ********************************
            // draw black top and bottom bars


            m = Matrix.CreateScale(new Vector3(1f, 1f, 0f)) * Matrix.CreateTranslation(0f, 0f, 0f);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, m);

            // Stretches a single texel of the sheet, tinted black, across the top of the screen.
            this.ScreenManager.SpriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                                                    new Rectangle(0, 0, 
                                                                this.ScreenManager.SpriteBatch.GraphicsDevice.Viewport.Width,
                                                                barheight),
                                                    new Rectangle(788, 602, 1, 1), Color.Black, 0f, new Vector2(0f, 0f), SpriteEffects.None, layerDepth: 1009f);

            // The bottom bar starts barheight above the bottom edge and is 200 pixels tall.
            this.ScreenManager.SpriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                                                    new Rectangle(0,
                                                            this.ScreenManager.SpriteBatch.GraphicsDevice.Viewport.Height - barheight,
                                                            this.ScreenManager.SpriteBatch.GraphicsDevice.Viewport.Width,
                                                            200),
                                                    new Rectangle(788, 602, 1, 1), Color.Black, 0f, new Vector2(0f, 0f), SpriteEffects.None, layerDepth: 1009f);

            // Subtracting half the measured width centres the subtitle on position.X.
            spriteBatch.DrawString(font, subtitles[subtitlenumber],
                position + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, this.TitleStartY-300),
                Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, layerDepth: 2000f);

            if (!KeyBoardOnly)
            {
                // Origin (10, 20) anchors the icon by its bottom centre; at scale 2 the 20 by 20
                // source draws 40 by 40.
                this.ScreenManager.SpriteBatch.Draw(this.ScreenManager.AButtonImage, position + new Vector2(-70, this.TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, layerDepth: 2000f);
            }

         

            spriteBatch.End();
            // ********************************

            base.Draw(gameTime);
        }
    }
}
