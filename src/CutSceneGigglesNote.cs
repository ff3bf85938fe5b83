/*
 * Shows a single rotated, scaled 308×308 sprite from the cut-scene sheet with a caption sequence,
 * and records GameConditions[9] = 1 for player slot 0 as soon as it is constructed. A countdown
 * timer advances the captions, and after the last one the screen exits without adding another
 * screen. The one menu entry has empty text and ignores selection until DelayTime seconds have
 * passed; it then reads "EXIT". Cancel and select input are honoured only from the PlayerIndex
 * given to the constructor. Draw uses a world pass for the sprite, then a screen pass for the
 * black bars, the yellow caption and the button icon.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class CutSceneGigglesNote : MenuScreen
    {
        bool KeyBoardOnly = false;

        MenuEntry back;

        /// <summary>
        /// Cancel and select input from any other player is ignored by the overrides below.
        /// </summary>
        PlayerIndex playerIndex;
        /// <summary>
        /// Seconds until the exit entry is enabled. It counts down only while menuAdded is false.
        /// </summary>
        float DelayTime;
        bool menuAdded;

        int subtitlenumber;

        List<string> subtitles;
        float subtitletimer;
        float readspeed;

        ContentManager content;

        float panrightspeed;
        float pandownspeed;
        float screenzoom;

        SpriteFont titleFont;
        SpriteFont newspapertextFont;
        SpriteFont newspaperheadlineFont;
        SpriteFont newspapersubheadFont;
        SpriteFont newspaper10headFont;
        SpriteFont storyFont;

        Vector2 cameraPosition;

        Rectangle textBox1;
        Rectangle textBox2;
        Rectangle textBox3;

        int lastspin;

        float scalenewspaper;

        float rotatenewspaper;

        float spintimer;

        public CutSceneGigglesNote(PlayerIndex playerindex, float delaytime) : base("")
        {
            subtitles = new List<string>();
            // The first caption shows for 5 s and each later entry for 5.1 s. Traced: indices
            // change at 5, 10.1, 15.2 and 20.3 s, and the screen exits at about 25.4 s.
            subtitletimer = 5;
            readspeed = 5.1f;

            panrightspeed = 0.3f;

            screenzoom = 1f;

            cameraPosition = new Vector2(0, 0);

            scalenewspaper = 2.0f;

            spintimer = 0.01f;

            // Always written to player slot 0, whichever playerindex is passed in.
            Global.playerglobals[0].GameConditions[9] = 1;

            playerIndex = playerindex;
            DelayTime = delaytime;

            // The entry starts with empty text and gets its label in Update once DelayTime runs
            // out.
            back = new MenuEntry("");
            back.Selected += OnCancel;
            MenuEntries.Add(back);

            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles.Add("There's a note in his hand");
            subtitles.Add(" ");
            subtitles.Add(" ");
            subtitles.Add(" ");
            subtitles.Add(" ");

            subtitlenumber = 0;

        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        /// <summary>
        /// Greedy word wrap. Each word is tested by measuring the current line plus the word,
        /// taking the Length of that size vector (width and height combined) times scale, and
        /// comparing it with textBox.Width. If it is too wide, the line is flushed with '\n' before
        /// the word is appended. For example, if "ONE TWO" is too wide, the result is "ONE \nTWO ".
        /// Each line keeps a trailing space. A first word that is already too wide yields a leading
        /// '\n'.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = string.Empty;
            string returnString = string.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line + '\n';
                    line = string.Empty;
                }

                line = line + word + ' ';
            }

            return returnString + line;
        }
        

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (!IsActive)
                return;


            // Clamping at 0 lets the equality test fire even when a frame overshoots the remaining
            // time.
            subtitletimer = System.Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // The index is stepped back so Draw still reads a valid caption while the screen
                // exits.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }

            // Once menuAdded is set, this block stops running, so the label is written once.
            if (!menuAdded)
            {
                DelayTime -= (float)gameTime.ElapsedGameTime.TotalSeconds;

                if (DelayTime <= 0)
                {
                    menuAdded = true;

                    string s = "EXIT";

                    if (KeyBoardOnly)
                    {
                        s = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
                    }

                    back.Text = s;
                }
            }
        }

        protected override void OnCancel(PlayerIndex playerindex)
        {
            // The field is passed on; it equals the incoming index whenever this test passes.
            if (playerIndex == playerindex)
                base.OnCancel(playerIndex);

        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Selections before the delay has elapsed are dropped, so the empty entry cannot be
            // chosen.
            if (!menuAdded)
                return;

            if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);

        }

        public override void Draw(GameTime gameTime)
        {
            // Source region on the cut-scene sheet for the sprite drawn in the world pass.
            Rectangle newspaperframe = new Rectangle(302, 460, 308, 308);

            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            float x = viewport.Width / 2;
            float y = 250;
            Vector2 viewportCenter = new Vector2(x, y);

            // Very basic slide transition.
            float transitionOffset = (float)System.Math.Pow(TransitionPosition, 2);
            viewportCenter.X -= transitionOffset * 200;

            GraphicsDevice device = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;

            SpriteFont debugFont = ScreenManager.Font;

            // World Space
            Matrix zoomed = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) *
                       Matrix.CreateTranslation(new Vector3(-cameraPosition.X, -cameraPosition.Y, 0f));

            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);
            int barheight = Global.ForcedTitleSafeAreaY * 2;
            if (barheight == 0)
                barheight = 144;

            // The sprite is centred on the viewport, 10 px below the middle. Using its own centre
            // as origin makes rotation and scaling pivot there; at scale 2 it covers 616×616 px.
            Vector2 offset = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2 + 10);
            Vector2 offset2 = new Vector2(newspaperframe.Width / 2, newspaperframe.Height / 2);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, offset, newspaperframe, Color.White * TransitionAlpha, rotatenewspaper, offset2, scalenewspaper, SpriteEffects.None, 9999.5f);

            spriteBatch.End();




            // Screen Space
            zoomed = Matrix.CreateScale(new Vector3(1f, 1f, 0)) *
           Matrix.CreateTranslation(new Vector3(0, 0, 0));

            // A unit-scale matrix keeps the bars, caption and icon unaffected by screenzoom.
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);

            // The bars take a single 1×1 texel from the sheet and tint it black. The bottom bar is
            // 200 px tall from Height - barheight.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, barheight),
                new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0f, 0f), SpriteEffects.None, 1009);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - barheight, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0f, 0f), SpriteEffects.None, 1009);

            spriteBatch.DrawString(debugFont, subtitles[subtitlenumber], viewportCenter + new Vector2(-debugFont.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.Yellow * TransitionAlpha, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, 2000);

            // The icon appears only after the exit entry is enabled, matching when selection
            // starts to be accepted.
            if (!KeyBoardOnly && menuAdded)
            {
                spriteBatch.Draw(ScreenManager.AButtonImage, viewportCenter + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10f, 20f), 2f, SpriteEffects.None, 2000);
            }

            spriteBatch.End();

            base.Draw(gameTime);
        }

    }




}
