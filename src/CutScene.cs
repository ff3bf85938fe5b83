/*
 * Plays a skippable cut scene built on a menu screen: five quoted subtitle lines appear one after
 * another over a red fill framed by black letterbox bars. The constructor builds the subtitle list
 * and a single SKIP entry whose Selected event goes to OnCancel, so the scene ends on that
 * selection or when the timer runs past the last line. Update counts subtitletimer down and bumps
 * subtitlenumber, and Draw reads subtitlenumber to pick the line it centres. Draw uses two sprite
 * batches: a zoomed camera pass for the background, then an unscaled pass for bars, subtitle and
 * button icon.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TaskForce;

namespace TaskForce
{
    class CutScene : MenuScreen
    {
        bool KeyBoardOnly;
        List<string> subtitles;
        /// <summary>
        /// Seconds until the next subtitle; it starts at 5, so the first line stays 5 s and every
        /// later line gets readspeed (5.1 s).
        /// </summary>
        float subtitletimer;
        float readspeed;
        int subtitlenumber;
        Microsoft.Xna.Framework.Content.ContentManager content;
        float panrightspeed;
        float pandownspeed;
        float screenzoom;
        Vector2 cameraPosition;

        public CutScene()
            : base("")
        {
            subtitles = new List<string>();
            subtitletimer = 5;
            readspeed = 5.1f;
            panrightspeed = 0.3f;
            screenzoom = 1.5f;

            cameraPosition = new Vector2(0, 500);

            KeyBoardOnly = false;

            //A menu entry is required so the screen is not removed; selecting it skips the scene.
            string kb = "SKIP";
            // KeyBoardOnly was set false just above, so the label stays "SKIP" and Draw takes the
            // branch that shows the button image.
            if (KeyBoardOnly)
            {
                kb = "PRESS " + Global.KeyBindings.AString()  + " TO SKIP";
            }
            MenuEntry Text = new MenuEntry(kb);
            Text.Selected += OnCancel;
            MenuEntries.Add(Text);

            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            subtitles.Add("'You must travel to San Cruces to rescue the women.'"); 
            subtitles.Add("'A city run by cartels and street gangs,'");
            subtitles.Add("'Where murder and brutality are but whims.' ");
            subtitles.Add("'Some of you will not return alive.'");
            subtitles.Add("'I will stay here and meditate.'");
            subtitlenumber = 0;     

        }


        public override void LoadContent()
        {
            if (content == null)
            {
                // Built only once even if LoadContent runs again; the cast throws
                // InvalidCastException if the screen manager's content manager is of another type.
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }
        }

        /// <summary>
        /// Advances the subtitles on a timer and exits after the last one.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (!IsActive)
                return;

            // Clamping at 0 lets the exact == 0 test below fire; plain subtraction would usually
            // step past zero into negatives.
            subtitletimer = Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber += 1;
                // With five lines the index moves to 1, 2, 3, 4 at 5, 10.1, 15.2 and 20.3 s; at
                // 25.4 s it reaches 5, fails this bound and the scene exits.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    // Stepping back to 4 keeps subtitles[subtitlenumber] in range, since Draw
                    // still indexes it while the screen transitions out.
                    subtitlenumber -= 1;
                    ExitScreen();
                }
            }
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);

        }

        public override void Draw(GameTime gameTime)
        {
            // Make the menu slide into place during transitions, using a
            // power curve to make things look more interesting (this makes
            // the movement slow down as it nears the end).
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;

            float width = viewport.Width / 2;
            float height = 250;
            Vector2 center = new Vector2(width, height);

            // Squaring eases the slide: TransitionPosition 0.5 gives 0.25, shifting text and icon
            // 50 px left; at 0 they sit at the centre.
            float transitionOffset = (float)Math.Pow((double)(TransitionPosition), 2);

            center.X -= (transitionOffset) * 200;

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scales by 1.5 then shifts up 500 px: on a 1280x720 viewport the viewport-sized fill
            // below covers screen x 0..1920 and y -500..580.
            Matrix zoomed = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);
            // Twice the forced title-safe margin, e.g. 36 gives 72; 144 when no margin is forced.
            int barheight = Global.ForcedTitleSafeAreaY * 2;
            if (barheight == 0)
            {
                barheight = 144;
            }
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                 new Rectangle?(new Rectangle(838, 706, 50, 40)), Color.Red * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99f);

            spriteBatch.End();






            zoomed = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, zoomed);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, barheight),
                    new Rectangle?(new Rectangle(788, 602, 1, 1)), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
            // Starts barheight above the bottom edge and is 200 px tall, so any barheight under
            // 200 runs past the bottom of the screen.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - barheight, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                    new Rectangle?(new Rectangle(788, 602, 1, 1)), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);


            // Shifting left by half the measured width centres the line on center.X; its top sits
            // at 250 + TitleStartY - 300.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], center +
                        new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2f, TitleStartY - 300), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1,
                        SpriteEffects.None, 2000f);
            if (!KeyBoardOnly)
            {
                // Origin (10,20) is the bottom centre of the 20x20 region; at scale 2 the icon is
                // 40x40 with that point 70 px left of center.
                spriteBatch.Draw(ScreenManager.AButtonImage, center + new Vector2(-70, TitleStartY - 230), new Rectangle?(new Rectangle(0, 0, 20, 20)), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000f);
            }


            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
