/*
 * Plays a newspaper cut scene. LoadContent composes the front page once into an off-screen 500x335
 * texture. Each frame, Draw shows that texture spinning and growing from nothing over a dark
 * background, with black bars at top and bottom and a subtitle line. Update drives two timers: a
 * subtitle timer that steps through the subtitle list and exits the screen after the last entry,
 * and a 0.01-second spin timer that raises the page's scale and rotation, which Draw reads.
 * LoadContent must run before Draw, because the page texture stays null until RenderNewspaper
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// These screens are used to provide cut scene capabilities in the game.
    /// </summary>
    class CutSceneNewspaper : MenuScreen
    {
        /// <summary>
        /// Fixed at false here, so the cancel label stays "EXIT" and Draw shows the button image.
        /// </summary>
        bool KeyBoardOnly = false;

        PlayerIndex playerIndex;
        /// <summary>
        /// Index into subtitles; Update keeps it within 0..Count-1 by stepping back once it runs
        /// past the end.
        /// </summary>
        int subtitlenumber;

        ContentManager content;
        Texture2D newspaper;

        List<string> subtitles;
        /// <summary>
        /// The first change comes after 5 seconds and later ones every readspeed seconds. With five
        /// entries the index reaches 4 at 20.3 s, and the screen exits at 25.4 s of active time.
        /// </summary>
        float subtitletimer = 5;
        float readspeed = 5.1f;
        float pandownspeed;
        float panrightspeed = .3f;
        float screenzoom = 1;

        SpriteFont titleFont;
        SpriteFont newspapertextFont;
        SpriteFont newspaperheadlineFont;
        SpriteFont newspapersubheadFont;
        SpriteFont newspaper10headFont;

        /// <summary>
        /// Set in RenderNewspaper; ParseText wraps to each box's width, and X and Y place the text.
        /// </summary>
        Rectangle textBox1;
        Rectangle textBox2;
        Rectangle textBox3;


        Vector2 cameraPosition = new Vector2(0, 0);

        float spintimer = .01f;
        int lastspin = 0;
        float rotatenewspaper = 0;

        /// <summary>
        /// Starts at 0, so the page is invisible until Update begins growing it.
        /// </summary>
        float scalenewspaper = 0;



        public CutSceneNewspaper(PlayerIndex playerindex)
            : base("")
        {
            // Sets entry 10 of the first player's GameConditions to 1 as soon as the screen is
            // constructed, before anything is shown.
            Global.playerglobals[0].GameConditions[10] = 1;

            playerIndex = playerindex;
            string cancelText = "EXIT";
            if (KeyBoardOnly) cancelText = "PRESS " + Global.KeyBindings.AString().ToString() + " TO EXIT";


            // The only menu entry; selecting it runs OnCancel, which is filtered by the owning
            // player.
            MenuEntry cancelButton = new MenuEntry(cancelText);
            cancelButton.Selected += OnCancel;
            MenuEntries.Add(cancelButton);

            // Moves the title baseline; TitleStartY is later used to offset the subtitle and
            // button image in Draw.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles = new List<string>();

            // The number of entries sets how long the scene runs, one per timer period; the text
            // shown is empty.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");



            subtitlenumber = 0;
        }

        public override void LoadContent()
        {
            // Reuses the content manager if LoadContent runs again, and builds it from the screen
            // manager's ZipContentManager.
            if (content == null) content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            titleFont = content.Load<SpriteFont>("Fonts/MoireBold");
            newspaperheadlineFont = content.Load<SpriteFont>("Fonts/MoireExtraBold");
            newspaper10headFont = content.Load<SpriteFont>("Fonts/Moire8");
            newspapersubheadFont = content.Load<SpriteFont>("Fonts/Moire");
            newspapertextFont = content.Load<SpriteFont>("Fonts/Moire6");


            // The page never changes, so it is rendered once here rather than every frame.
            RenderNewspaper();
        }



        public void RenderNewspaper()
        {
            // The size matches the source rectangle and rotation center used in Draw.
            RenderTarget2D rt = new RenderTarget2D(ScreenManager.GraphicsDevice, 500, 335);

            // All drawing below goes into rt until the target is reset at the end of this method.
            ScreenManager.GraphicsDevice.SetRenderTarget(rt);
            ScreenManager.GraphicsDevice.Clear(Color.AntiqueWhite);

            // The side columns start under the small headlines at y 120; the middle column starts
            // under its headline at y 230.
            textBox1 = new Rectangle(5, 155, 140, 190);
            textBox2 = new Rectangle(355, 155, 140, 190);
            textBox3 = new Rectangle(148, 245, 200, 190);
            
            string headline = "Hundreds of communication satellites are non-responsive and feared lost this morning after an unprecedented coronal mass ejection propelled an immense electromagnetic pulse on a collision course with Earth. 'Most satellites were not designed to withstand an event of this size', said military spokesman General R. Murray Van Sant.  Widespread cell phone and broadband outages were anecdotally reported, although few reports beyond the local area could be confirmed due to lack of access to wire services at this time. ";
            string headline3 = "Renown astrophysicist Dr. Gunther Crow, who has been predicting a CEM of this scale for years, pointed an accusatory finger at everyone who didn't listen to him.  'You are all morons, right down to the last fat, uneducated blathering slob that didn't listen to me while they sucked down their morning lattes and ignored the obvious warnings of disaster', he said outside of his Palo Alto home.  'The sun has been in a phase of high solar storm activity for months, and will continue for years to come.'";
            string headline2 = "Experts fear the solar flare could be the death blow for a global economy already marred with high inflation, stagnant growth, and in many areas extended depression.  The potential for full economic collapse in some sectors could lead to a rise is social upheavals around the world as the jobless and hungry fight for their very survival.";






            Global.ScreenManager.SpriteBatchRenderer.Begin();


            Global.ScreenManager.SpriteBatchRenderer.DrawString(titleFont, "California Times", new Vector2(95, 14), Color.Blue);
            // The two underscore rows at y -7 and y 20 rule lines above and below the masthead.
            Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________", new Vector2(95, 20), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________", new Vector2(95, -7), Color.Black);


            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaperheadlineFont, "MISSING!", new Vector2(85, 38), Color.Black);

            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapersubheadFont, "Beautiful Women Kidnapped!!!,", new Vector2(35, 75), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapersubheadFont, "A Horrible, Shocking Crime!", new Vector2(35, 95), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont, "Australia Falls \nInto Ocean?", new Vector2(5, 120), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont, "Extra Terrestrials: \n Hello, Earth", new Vector2(355, 120), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont, "White House Burns Down", new Vector2(145, 230), Color.Black);

            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont, "___________________", new Vector2(5, 140), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont, "___________________", new Vector2(355, 140), Color.Black);


            // Each article is word-wrapped to its box width and drawn from the box's top-left
            // corner.
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(headline, textBox1, newspapertextFont, 1), new Vector2(textBox1.X, textBox1.Y), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(headline3, textBox2, newspapertextFont, 1), new Vector2(textBox2.X, textBox2.Y), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(headline2, textBox3, newspapertextFont, 1), new Vector2(textBox3.X, textBox3.Y), Color.Black);


            // Copies a 204x112 region of the cut-scene sheet at 1:1 into the gap between the left
            // column (ending at x 145) and the right column (starting at x 355).
            Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(145, 120, 204, 112), new Rectangle(1834, 460, 204, 112), Color.White);

            
            Global.ScreenManager.SpriteBatchRenderer.End();

            // The render target itself is kept as the page texture; RenderTarget2D derives from
            // Texture2D.
            newspaper = rt;


            // Restores the back buffer; without this, later drawing in the frame would land in the
            // page texture.
            ScreenManager.GraphicsDevice.SetRenderTarget(null);
        }



        /// <summary>
        /// Greedy word wrap on single spaces. A word starts a new line when the current line plus
        /// that word, scaled, is wider than the box. For example, if "A B " plus "word" measures
        /// 150 against width 140, "A B \n" is emitted and "word " begins the next line. A word
        /// wider than the box still goes on its own line, and if the first word is too wide an
        /// empty line is emitted first. Doubled spaces give empty words that add spaces. The result
        /// keeps a trailing space.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string currentLine = string.Empty;
            string result = string.Empty;
            string[] words = text.Split(' ');
            foreach (string word in words)
            {
                if (font.MeasureString(currentLine + word).Length() * scale > textBox.Width)
                {
                    result += currentLine + '\n';
                    currentLine = string.Empty;
                }
                currentLine += word + ' ';
            }

            result = result + currentLine;
            return result;
        }
        /// <summary>
        /// Updates the state of the screen. This method checks the keyboard input and
        /// updates various elements of the screen.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                bool coveredByOtherScreen)
        {
            // Update the menu.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // Both timers stop while the screen is inactive, so the scene pauses when covered.
            if (!IsActive)
                return;

            //handle scene timer.
            subtitletimer = Math.Max(0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            // Math.Max clamps the timer at zero, so this exact comparison is reached.
            if (subtitletimer == 0f)
            {
                subtitletimer = readspeed;

                subtitlenumber++;

                // Stepping back keeps subtitles[subtitlenumber] valid for Draw while the screen
                // transitions off.
                if (subtitlenumber > subtitles.Count-1)
                {
                    subtitlenumber--;
                    this.ExitScreen();
                }


            }

            // At most one step fires per Update, so below 100 updates per second growth and spin
            // follow the frame rate. Each step adds 0.02 to scale (100 steps to reach 2) and 0.5
            // radians of rotation.
            spintimer = Math.Max(0f, spintimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (spintimer == 0f)
            {
                spintimer = .01f;
                scalenewspaper += .02f;
                // The clamp makes scale exactly 2, so the equality test below can succeed.
                if (scalenewspaper > 2) scalenewspaper = 2;


                rotatenewspaper += .5f;
                // 6.283 is about two pi. Thirteen steps give 6.5, which wraps rotation back to 0.
                // The 8th wrap, at step 104, comes after scale has reached 2, and setting the
                // timer to 1000 seconds leaves the page upright at full size for the rest of the
                // scene.
                if (rotatenewspaper > 6.283f)
                {
                    rotatenewspaper = 0;

                    if (scalenewspaper == 2)
                    {
                        spintimer = 1000;
                    }
                }

            }


        }

        

        /// <summary>
        /// Event handler for when the screen is cancelled.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {

            // Cancel input from any controller other than the one that opened the scene is
            // ignored.
            if (playerIndex == playerindex) base.OnCancel(playerIndex);
        }


        /// <summary>
        /// Event handler for when a menu entry is selected.
        /// </summary>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
          
            // Selection follows the same player filter as cancel.
            if (playerIndex == playerindex) base.OnSelectEntry(entryIndex, playerIndex);
        }

        /// <summary>
        /// Draws the cut scene screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Covers the whole page texture rendered in RenderNewspaper.
            Rectangle source = new Rectangle(0, 0, 500, 335);

            var viewport = ScreenManager.GraphicsDevice.Viewport;

            float centerx = (viewport.Width / 2);
            // Vertical center is a fixed 250 px whatever the viewport height.
            float centery = 250;

            Vector2 screencenter = new Vector2(centerx, centery);


            // Squaring eases the slide. For example, a TransitionPosition of 0.5 gives 0.25, which
            // moves the subtitle and button 50 px left; at full transition they move 200 px.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);

            screencenter.X = screencenter.X - (transitionOffset * 200);

            var spriteBatch = ScreenManager.SpriteBatch;
            var font = ScreenManager.Font;

            // With screenzoom 1 and the camera at the origin, this matrix leaves positions
            // unchanged.
            Matrix scaleAndTranslation = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) *
                                            Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleAndTranslation);



            // Bar height is twice the forced title-safe offset, or 144 px when that offset is
            // zero.
            int shiftamount = Global.ForcedTitleSafeAreaY * 2;
            if (shiftamount == 0) shiftamount = 144;

            // The page is rotated about its own center (250, 167) and placed at the viewport
            // center; at scale 2 it spans 1000x670 px.
            Vector2 TextureCenter = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2);
            Vector2 SourceCenter = new Vector2(source.Width / 2, source.Height / 2);

            //star spinner background.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(838, 706, 50, 40), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 99f);

            // With BackToFront sorting, a larger layer depth is drawn first, so the page at depth 0
            // is drawn after the background at depth 99.
            spriteBatch.Draw(newspaper, TextureCenter, source, Color.White, rotatenewspaper, SourceCenter, scalenewspaper, SpriteEffects.None, 0f);
         
            // Ending this batch first means the bars and subtitle drawn in the next batch always
            // sit on top of the page.
            spriteBatch.End();





            //starfield overlay stuff.
            scaleAndTranslation = Matrix.CreateScale(new Vector3(1f, 1f, 0)) *
                                 Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleAndTranslation);
            // Stretches one texel of the sheet, tinted black, into the top bar.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, shiftamount), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
            // The bottom bar starts shiftamount px above the bottom edge and is 200 px tall, so
            // any part below the viewport is not seen.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - (shiftamount), spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);

            // Centers the subtitle horizontally by subtracting half its measured width, and fades
            // it with TransitionAlpha.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], screencenter + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 2000f);



            // Draw the press a to play overlay
            if (!KeyBoardOnly) spriteBatch.Draw(this.ScreenManager.AButtonImage, screencenter + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000f);







            spriteBatch.End();
            // Called after both batches have ended, so the base menu screen draws last.
            base.Draw(gameTime);
        }

        
    }
}
