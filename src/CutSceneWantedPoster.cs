/*
 * Plays a short captioned cutscene: a paper sprite from the shared cutscene sheet is drawn behind
 * two black bars, with one caption at a time. Captions advance on a timer, and the screen closes
 * itself after the last one. The constructor marks the scene as unlocked and queues the captions.
 * Update counts down the caption timer and a start delay; only after that delay does the single
 * blank menu entry get its EXIT label and begin accepting selections. Draw uses two sprite
 * batches: the first draws the paper through a zoom-and-pan camera matrix, and the second draws
 * the bars, caption and button prompt in plain screen space.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaskForce
{
    class CutSceneWantedPoster : MenuScreen
    {
        bool KeyBoardOnly = false;
        PlayerIndex playerIndex;
        MenuEntry back;
        /// <summary>
        /// Seconds left before the exit entry is labelled and selection is allowed; Update counts
        /// it down only while menuAdded is false.
        /// </summary>
        float DelayTime;
        /// <summary>
        /// Set once DelayTime runs out; it gates OnSelectEntry and the button prompt in Draw.
        /// </summary>
        bool menuAdded;
        /// <summary>
        /// Index into subtitles of the caption being drawn; Update keeps it within 0..Count-1 so
        /// Draw can index without a check.
        /// </summary>
        int subtitlenumber;

        private Microsoft.Xna.Framework.Content.ContentManager content;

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

        List<string> subtitles = new List<string>();
        /// <summary>
        /// Seconds until the next caption. It starts at 5, so the first caption shows for 5 seconds
        /// and each later one for readspeed seconds (5.1).
        /// </summary>
        float subtitletimer = 5.0f;

        float readspeed = 5.1f;
        float panrightspeed = 0.3f;

        float screenzoom = 1.0f;

        /// <summary>
        /// With zoom 1 and position (0,0) the camera matrix is the identity, so the paper draws in
        /// screen coordinates; nothing in this class changes either value.
        /// </summary>
        Vector2 cameraPosition = new Vector2(0, 0);

        /// <summary>
        /// At 2.0 the paper's 300x335 source rectangle covers 600x670 screen pixels.
        /// </summary>
        float scalenewspaper = 2.0f;

        float spintimer = 0.01f;

        int lastspin;
        /// <summary>
        /// Rotation in radians for the paper sprite, applied about its centre through originpaper.
        /// </summary>
        float rotatenewspaper;

        public CutSceneWantedPoster(PlayerIndex playerindex, float delaytime)
            : base("")
        {
            // Written to player 0's globals whichever player opened the scene, so the scene counts
            // as unlocked as soon as it is constructed, even if it is left early.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneWantedPosterUnlocked] = 1;

            playerIndex = playerindex;

            DelayTime = delaytime;

            // Blank text keeps the entry invisible until the delay in Update gives it a label,
            // although it is the only menu entry from the start.
            back = new MenuEntry("");


            // Selecting the entry goes through the OnCancel override below, which closes the
            // screen only for the player who opened it.
            back.Selected += OnCancel;

            MenuEntries.Add(back);

          
            // Moves the title baseline down by the title-safe height plus the forced Y margin,
            // less 10; Draw places the caption and button relative to TitleStartY.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles.Add("It is just after GABE LOGAN completed his JUDO and BOXING training in his village"); 

            subtitles.Add("He is anxious to get to the POLICE CENTER in the city to apply for a job");

            subtitles.Add("But before he leaves he is attacked by a huge MILKMAN");

            subtitles.Add("GABE defeats the Milkman and then discovers that there have been more strange");

            subtitles.Add("and mysterious happenings in the city...");
          
            subtitlenumber = 0;
        }

        public override void LoadContent()
        {
            // Created once and reused if LoadContent runs again; the screen manager's content
            // manager is cast to ZipContentManager, so it must be one.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

        }

        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = String.Empty;
            string returnString = String.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line + '\n';
                    line = String.Empty;
                }

                line = line + word + ' ';
            }
            return (returnString + line);
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // Timers only run while this screen is active, so a screen on top pauses both the
            // captions and the delay.
            if (!IsActive)
                return;

            // Clamped at zero so the equality test below fires exactly when time runs out; with
            // 0.016 s frames, 5.0 reaches 0 after 313 frames.
            subtitletimer = Math.Max(0.0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0.0f)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // After the fifth and last caption the index steps back to 4, so Draw keeps
                // reading a valid caption while the screen transitions off.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }

            if (!menuAdded)
            {
                DelayTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                // When the delay runs out the entry gets its visible label, and the flag stops
                // this block from running again.
                if (DelayTime <= 0.0f)
                {
                    menuAdded = true;

                    string backtext;
                    backtext = "EXIT";
                    if (KeyBoardOnly)
                        backtext = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";

                    back.Text = backtext;
                }
            }
        }

       

        protected override void OnCancel(PlayerIndex playerindex)
        {
            // Only the player index passed to the constructor can dismiss the scene; presses from
            // other players are ignored.
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Selection is refused until the delay has elapsed, so an early press cannot close the
            // scene before the label shows.
            if (!menuAdded)
                return;

             if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);
        }

        public override void Draw(GameTime gameTime)
        {
            
            // Source rectangle of the paper art within the shared cutscene sheet.
            Rectangle paper = new Rectangle(0, 460, 300, 335);
          

            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;

            // p takes half the viewport width as X and a fixed 250 as Y; a 1280-wide viewport
            // gives (640, 250).
            float newpaperY = viewport.Width / 2;
            float newpaperX = 250;
            Vector2 p = new Vector2(newpaperY, newpaperX);
          
            // Squaring TransitionPosition eases the slide: at 0 (fully on) p is unmoved, at 0.5 it
            // shifts 50 pixels left, and at 1 it shifts 200 left.
            float move = (float)Math.Pow(TransitionPosition, 2);
            p.X -= move * 200;

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            Matrix cameraTransform = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0f)) *
                                Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

         
            // BackToFront orders sprites by each Draw's layer depth, and PointClamp keeps the
            // pixel art unfiltered.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend,SamplerState.PointClamp,null,null,null,cameraTransform);

          
            // Height of each black bar: twice the forced title-safe Y margin, or 144 when that
            // margin is zero.
            int coveramount = Global.ForcedTitleSafeAreaY*2;
            if (coveramount == 0)
            {
                coveramount = 144;
            }

            // The paper is centred on the viewport, 10 pixels above the middle, and is rotated and
            // scaled about its own centre (150, 167).
            Vector2 origin = new Vector2(((viewport.Width) / 2), (float)(ScreenManager.GraphicsDevice.Viewport.Height / 2)-10);
            Vector2 originpaper = new Vector2((paper.Width / 2), (paper.Height / 2));
         

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, origin, paper, Color.White*TransitionAlpha, rotatenewspaper,
                originpaper, scalenewspaper, SpriteEffects.None, 9999.5f);
 
 
            spriteBatch.End();
            
            // The second batch uses an identity transform, so the bars and caption stay fixed in
            // screen space whatever the camera values are.
            cameraTransform = Matrix.CreateScale(new Vector3(1, 1, 0f)) *
                                Matrix.CreateTranslation(0, 0, 0);

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, cameraTransform);

            // Both bars stretch one texel of the sheet tinted black. The bottom bar starts
            // coveramount above the bottom edge and is 200 tall.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, (int)coveramount),
                            new Rectangle(788, 602, 1, 1), Color.Black, 0f,
                                new Vector2(0, 0),
                                SpriteEffects.None, 1009f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0,spriteBatch.GraphicsDevice.Viewport.Height-coveramount, 
                spriteBatch.GraphicsDevice.Viewport.Width, 200),
                            new Rectangle(788, 602, 1, 1), Color.Black, 0f,
                                new Vector2(0, 0),
                                SpriteEffects.None, 1009f);
            // The caption is centred on p.X by subtracting half its measured width, placed 300
            // pixels above TitleStartY offset by p.Y, and fades with TransitionAlpha.
            spriteBatch.DrawString(font,
                subtitles[subtitlenumber], (p+new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300)),
                           Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 2000f);


            // The button image appears only once the exit entry is live; its origin (10, 20)
            // anchors its bottom centre at the point, at double size.
            if (!KeyBoardOnly && menuAdded)
            {
                spriteBatch.Draw(ScreenManager.AButtonImage, p + new Vector2(-70, TitleStartY - 230),
                    new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f,
                    new Vector2(10, 20), 2.0f, SpriteEffects.None, 2000);
            }
            spriteBatch.End();

            // The menu entries are drawn by the base class after both batches have ended.
            base.Draw(gameTime);

        }
    }
}
