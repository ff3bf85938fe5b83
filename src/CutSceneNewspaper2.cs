/*
 * Plays a short cut-scene in which a newspaper front page, drawn once into an off-screen texture
 * when content loads, spins and grows at the centre of a black screen between letterbox bars.
 * LoadContent loads the fonts and calls RenderNewspaper, which lays out the masthead, headlines,
 * word-wrapped columns from ParseText and a sheet image, then keeps the render target as the page
 * texture. Update runs two timers: one steps through the subtitle list and exits after the last
 * entry, the other advances the page's rotation and scale. Draw reads that shared state each
 * frame, and only the player who opened the scene can select or cancel.
 */
using System;
using System.IO.Compression;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;

namespace TaskForce
{
    /// <summary>
    /// Cut-scene that shows a spinning newspaper front page with timed subtitles.
    /// </summary>
    class CutSceneNewspaper2 : MenuScreen
    {
        /// <summary>
        /// Chooses between the plain EXIT label with an A-button icon and a label naming the
        /// keyboard binding with no icon; it is read in the constructor and in Draw.
        /// </summary>
        bool KeyBoardOnly = false;
        PlayerIndex playerIndex;
        /// <summary>
        /// Index into subtitles that Draw shows; Update keeps it within the list's bounds.
        /// </summary>
        int subtitlenumber;
        List<string> subtitles = new List<string>();
        /// <summary>
        /// Seconds left before the next subtitle step; the first step comes after 5 seconds and
        /// later ones after readspeed seconds.
        /// </summary>
        float subtitletimer = 5;
        float readspeed = 5.1f;
        float panrightspeed = 0.3f;
        float screenzoom = 1;
        Vector2 cameraPosition = new Vector2(0, 0);
        ContentManager content;
        Texture2D newspaper;
        /// <summary>
        /// Seconds until the next spin step; Update resets it to 0.01 after each step, so the page
        /// advances about once per frame.
        /// </summary>
        float spintimer = 0.01f;
        float pandownspeed;
        SpriteFont titleFont;
        SpriteFont newspapertextFont, newspaperheadlineFont, newspapersubheadFont, newspaper10headFont;
        Rectangle textBox1, textBox2, textBox3;
        int lastspin = 0;
        float rotatenewspaper;
        float scalenewspaper;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CutSceneNewspaper2(PlayerIndex playerindex)
            : base("")
        {
            // Records the scene as unlocked in the first player-globals entry as soon as the
            // screen is constructed, whichever player opened it.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneNewsPaperUnlocked] = 1;
            playerIndex = playerindex;
            string text = "EXIT";
            if (KeyBoardOnly)
                text = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
            MenuEntry backMenuEntry = new MenuEntry(text);   // no player tag here!
            backMenuEntry.Selected += OnCancel;
            MenuEntries.Add(backMenuEntry);

            // Passes the title-safe height plus the forced Y offset, less 10, to the base screen;
            // the resulting TitleStartY places the subtitle and the button icon in Draw.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            // The number of entries sets the scene's length: with five, the index reaches 4 after
            // 5 + 3 × 5.1 = 20.3 seconds, and the screen exits at 25.4 seconds.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");

            subtitlenumber = 0;
        }

        /// <summary>
        /// Load graphics content for the game.
        /// </summary>
        public override void LoadContent()
        {
            // The content manager is created only on the first load, so a second call reuses it.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            titleFont = content.Load<SpriteFont>("Fonts/MoireBold");
            newspaperheadlineFont = content.Load<SpriteFont>("Fonts/MoireExtraBold");
            newspaper10headFont = content.Load<SpriteFont>("Fonts/Moire8");
            newspapersubheadFont = content.Load<SpriteFont>("Fonts/Moire");
            newspapertextFont = content.Load<SpriteFont>("Fonts/Moire6");

            // The page is drawn once here, and every later frame reuses the resulting texture.
            RenderNewspaper();
        }

        public void RenderNewspaper()
        {
            // The 500 × 335 size must match recScreen in Draw, which uses the whole texture as the
            // source rectangle and its centre as the rotation origin.
            RenderTarget2D renderTarget = new RenderTarget2D(ScreenManager.GraphicsDevice, 500, 335);
            // Everything drawn until the target is unbound goes into the page texture rather than
            // the back buffer.
            ScreenManager.GraphicsDevice.SetRenderTarget(renderTarget);
            ScreenManager.GraphicsDevice.Clear(Color.AntiqueWhite);

            textBox1 = new Rectangle(5, 155, 140, 190);
            textBox2 = new Rectangle(355, 155, 140, 190);
            textBox3 = new Rectangle(148, 245, 200, 190);
            string box1 = "Hundreds of communication satellites are non-responsive and feared lost this morning after an unprecedented coronal mass ejection propelled an immense electromagnetic pulse on a collision course with Earth. 'Most satellites were not designed to withstand an event of this size', said military spokesman General R. Murray Van Sant.  Widespread cell phone and broadband outages were anecdotally reported, although few reports beyond the local area could be confirmed due to lack of access to wire services at this time. ";
            string box2 = "Renown astrophysicist Dr. Gunther Crow, who has been predicting a CEM of this scale for years, pointed an accusatory finger at everyone who didn't listen to him.  'You are all morons, right down to the last fat, uneducated blathering slob that didn't listen to me while they sucked down their morning lattes and ignored the obvious warnings of disaster', he said outside of his Palo Alto home.  'The sun has been in a phase of high solar storm activity for months, and will continue for years to come.'";
            string box3 = "Experts fear the solar flare could be the death blow for a global economy already marred with high inflation, stagnant growth, and in many areas extended depression.  The potential for full economic collapse in some sectors could lead to a rise is social upheavals around the world as the jobless and hungry fight for their very survival.";

            Global.ScreenManager.SpriteBatchRenderer.Begin();
            Global.ScreenManager.SpriteBatchRenderer.DrawString(titleFont, "California Times", new Vector2(95, 14), Color.Blue);
            // Two rule lines, one above and one below the masthead text.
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

            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(box1, textBox1, newspapertextFont, 1), new Vector2(textBox1.X, textBox1.Y), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(box2, textBox2, newspapertextFont, 1), new Vector2(textBox2.X, textBox2.Y), Color.Black);
            Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(box3, textBox3, newspapertextFont, 1), new Vector2(textBox3.X, textBox3.Y), Color.Black);
            // Copies a 204 × 112 sheet region at the same size into the gap between the two side
            // columns, from x 145 to 349 and y 120 to 232.
            Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(145, 120, 204, 112), new Rectangle(1834, 460, 204, 112), Color.White);
            Global.ScreenManager.SpriteBatchRenderer.End();
            
            newspaper = renderTarget;
            // Unbinding returns drawing to the back buffer; the page can only be used as a texture
            // in Draw while it is not the current target.
            ScreenManager.GraphicsDevice.SetRenderTarget(null);

        }


        /// <summary>
        /// Word-wraps text to the box width and returns a single string with '\n' line breaks for
        /// DrawString.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = string.Empty;
            string returnString = string.Empty;
            // Splitting on single spaces means a double space yields an empty word, which adds an
            // extra space to the line.
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // The test uses the length of the measured size vector, which combines width and
                // height, times scale; the box height never limits the number of lines.
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    // Words are never split: a word wider than the box still goes onto its own
                    // line, and if the current line is empty an empty line is emitted first.
                    returnString = returnString + line + '\n';
                    line = string.Empty;
                }

                // Each kept word carries a trailing space, so every line ends with one.
                line = line + word + ' ';
            }

            return returnString + line;
        }





        /// <summary>
        /// Updates the state of the game. This method checks the GameScreen.IsActive
        /// property, so the game will stop updating when the pause menu is active,
        /// or if you tab away to a different application.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // Only run if we are the topmost screen.
            if (!IsActive)
                return;

            //Move subtitles ahead when shown enough
            subtitletimer = Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            // Math.Max clamps the timer at exactly 0, so this equality test catches every expiry,
            // including a frame that overshoots.
            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // Past the last entry, the index steps back so Draw still has a valid subtitle
                // while the screen transitions off.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }

            // move newspaper
            spintimer = Math.Max(0, spintimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (spintimer == 0)
            {
                spintimer = 0.01f;
                // Scale starts at 0 and grows by 0.02 per step, reaching the cap of 2 after about
                // 100 steps.
                scalenewspaper += 0.02f;
                if (scalenewspaper > 2)
                    scalenewspaper = 2;
                // Rotation grows by 0.5 radians per step, so 13 steps (6.5) pass 6.283 and snap it
                // back to 0, an upright page.
                rotatenewspaper += 0.5f;
                if (rotatenewspaper > 6.283f)
                {
                    rotatenewspaper = 0;
                    // The cap assigns exactly 2, so this test holds on the first wrap after the
                    // cap, at step 104. The 1000-second timer then holds the page upright at full
                    // size.
                    if (scalenewspaper == 2)
                        spintimer = 1000;
                }
            }

        }
        /// <summary>
        /// Leaves the cut-scene when the owning player cancels.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {
            // Input from any other pad is ignored, so only the opening player can leave the scene.
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);
        }

        /// <summary>
        /// Like OnCancel, this forwards only the opening player's selection.
        /// </summary>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);
        }


        /// <summary>
        /// Draws the spinning newspaper, the letterbox bars and the subtitles.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            Rectangle recScreen = new Rectangle(0, 0, 500, 335); // newspaper width and height here.
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            float x = viewport.Width / 2;
            float y = 250;
            Vector2 centerScreen = new Vector2(x, y);

            // Squaring TransitionPosition eases the subtitle sideways: at 0.5 it moves 0.25 × 200
            // = 50 pixels left, and at 1 it moves 200.
            float zoomfactor = (float)Math.Pow(TransitionPosition, 2);
            centerScreen.X = centerScreen.X - (zoomfactor * 200);

            GraphicsDevice device = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;


            // With screenzoom 1 and cameraPosition at the origin, this scale and translation leave
            // positions unchanged.
            Matrix matrix = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, matrix);

            int spacerBarThickness = Global.ForcedTitleSafeAreaY * 2;
            // When no forced title-safe offset is set, each bar is 144 pixels tall.
            if (spacerBarThickness == 0)
                spacerBarThickness = 144;

            // A black sheet region stretched over the whole viewport clears the background behind
            // the page; with FrontToBack sorting, its depth of 99 draws it behind the newspaper at
            // 9999.5.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(838, 706, 50, 40), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 99f);
            // The page is centred on the viewport, and its origin is the texture centre, so
            // rotation and scaling pivot about the middle of the page.
            Vector2 position = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2);
            Vector2 origin = new Vector2(recScreen.Width / 2, recScreen.Height / 2);
            spriteBatch.Draw(newspaper, position, recScreen, Color.White, rotatenewspaper, origin, scalenewspaper, SpriteEffects.None, 9999.5f);
            spriteBatch.End();

            matrix = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, matrix);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spacerBarThickness), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
            // The bottom bar starts its own thickness above the bottom edge and is 200 pixels
            // tall, so any part beyond the screen is clipped.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - spacerBarThickness, spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);

            // Title
            spriteBatch.DrawString(font, subtitles[subtitlenumber], centerScreen + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 2000);

            if (!KeyBoardOnly)
            {
                // Drawn at scale 2 with origin (10, 20), the bottom centre of the 20 × 20 source,
                // so the given point anchors the icon's bottom middle.
                spriteBatch.Draw(this.ScreenManager.AButtonImage, centerScreen + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000);
            }

            spriteBatch.End();

            // The base draw then renders the menu entries, including the exit entry.
            base.Draw(gameTime);
        }
    }
}
