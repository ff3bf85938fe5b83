/*
 * A skippable cutscene screen. The constructor sets up the skip entry, the layer positions and
 * zooms, and the subtitle list. LoadContent builds the doctor and EKG animations. Update moves
 * through the subtitles on a timer, exits after the last one, and pans the layers a fixed step
 * every update. Draw renders the scene in a zoomed, camera-shifted batch, then letterbox bars and
 * the subtitle in an unscaled batch, and finally the base menu on top.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaskForce
{
    class AnimationScreen2 : MenuScreen
    {
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }


        /// <summary>
        /// Chooses the skip label text here, and in Draw it decides whether the A-button icon
        /// appears.
        /// </summary>
        bool KeyBoardOnly = false;       
         /// <summary>
         /// Indexed by the numbers noted in the constructor; Update and Draw read and write these
         /// slots by index, so the order they are added in matters.
         /// </summary>
         List<Vector2> imagePositions = new List<Vector2>();
        List<Color> imageColors = new List<Color>();
        List<float> imageZooms = new List<float>();
        Vector2 backgroundPosition;
        Vector2 backgroundPosition2;
        Vector2 backgroundPosition3;
        Vector2 backgroundPosition4;
        ObjectAnimation ekgAnimation;
        ObjectAnimationPlayer ekgsprite;
        Vector2 templePosition;
        List<string> subtitles = new List<string>();
        /// <summary>
        /// Starts at 5, so the blank first subtitle lasts 5 seconds; each later one lasts readspeed
        /// (5.1) seconds.
        /// </summary>
        float subtitletimer = 5;
        float readspeed = 5.1f;
        int subtitlenumber;
        float panrightspeed = 10;
        float pandownspeed = 10;
        /// <summary>
        /// Scale used by Draw's first batch; Update shrinks it by 0.001 on every pan step.
        /// </summary>
        float screenzoom = 3;
        Vector2 cameraPosition = new Vector2(0f, 0f);
        CharacterAnimation DrKarateAnimation;
        Vector2 DrKaratePosition;
        Vector2 SteroidPosition;
        Vector2 EKGPosition;
        public AnimationScreen2()
            : base("")
        {

            MenuEntry myMenuEntry;
            if (KeyBoardOnly)
                myMenuEntry = new MenuEntry("PRESS " + Global.KeyBindings.AString() + " TO SKIP");
            else
                myMenuEntry = new MenuEntry("SKIP");

            myMenuEntry.Selected += OnCancel;
            MenuEntries.Add(myMenuEntry);

            // Puts the title baseline near the bottom of the title-safe area; Draw places the
            // subtitle and icon relative to TitleStartY.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            //set up background
           
            backgroundPosition = new Vector2(0, 150);
            backgroundPosition2 = new Vector2(0, 0);
            backgroundPosition3 = new Vector2(0, 350);
            backgroundPosition4 = new Vector2(0, 500);
            templePosition = new Vector2(100, 40);
           
            imagePositions.Add(backgroundPosition);//0
            imagePositions.Add(backgroundPosition2);//1
            imagePositions.Add(backgroundPosition3);//2
            imagePositions.Add(backgroundPosition4);//3
            imagePositions.Add(templePosition); //4

            
            imageZooms.Add(3f);//0
            imageZooms.Add(3f);//1
            imageZooms.Add(3f);//2
            imageZooms.Add(1f);//3
            imageZooms.Add(4f);//4
           

            // The first subtitle is a single space, so nothing readable shows until the timer
            // first runs out.
            subtitles.Add(" ");
            subtitles.Add("'Just as I suspected.'");
            subtitles.Add("'I've broken your arms again.'");
            subtitles.Add("'Let's get you in a cast.'");
            subtitlenumber = 0;

            DrKaratePosition = new Vector2(100, 40);
            SteroidPosition = new Vector2(3500, 850);
            EKGPosition = new Vector2(300, 215);
        }

        ContentManager content;



        public override void LoadContent()
        {

            // Reuses the manager on a later LoadContent call instead of making a new one.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            DrKarateAnimation = new CharacterAnimation(content, 3f, 13, false, 9);

            ekgAnimation = new ObjectAnimation(2, new Rectangle(2, 1721, 1400, 100), new Rectangle(0, 0, 100, 100), .1f, true);

            // Starts the EKG trace; Draw relies on this before it calls ekgsprite.Draw.
            ekgsprite.PlayAnimation(null, ekgAnimation, 0, 1f);
        }
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // Clamping at zero makes the exact equality test below reliable once the time has run
            // out.
            subtitletimer = Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // Example: with 4 subtitles, moving from index 3 to 4 goes past the end, so the
                // index is set back to 3 and the screen exits. That happens about 5 + 3×5.1 = 20.3
                // seconds in.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }


            // Steps are applied per update and are not scaled by elapsed time, so pan speed
            // depends on the update rate. Layers 2, 3 and 4 use multipliers 1, 1.05 and 1.2 so
            // they move apart for parallax.
            if (DrKaratePosition.X > 0)
            {
                imagePositions[2] = imagePositions[2] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] = imagePositions[3] - new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] = imagePositions[4] - new Vector2(panrightspeed * 1.2f, pandownspeed);
                cameraPosition.Y += .05f;
                screenzoom = screenzoom - .001f;

                imagePositions[1] = imagePositions[1] - new Vector2(panrightspeed * .01f, pandownspeed * .005f);
                // Subtracting a negative x moves the EKG monitor slightly right while the backdrop
                // drifts left.
                EKGPosition = EKGPosition - new Vector2(-panrightspeed * .01f, pandownspeed * 0);
            }
            else
            {
                // Slows the horizontal pan by 0.0008 per update down to zero. From 10, that takes
                // 12,500 updates.
                panrightspeed = Math.Max(0, panrightspeed - .0008f);
                if (cameraPosition.Y < 20)
                    cameraPosition.Y += .028f;
                 imagePositions[1] = imagePositions[1] - new Vector2(panrightspeed * .8f, pandownspeed);
                imagePositions[2] = imagePositions[2] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] = imagePositions[3] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[4] = imagePositions[4] - new Vector2(panrightspeed *1.2f, pandownspeed);
                DrKaratePosition.X -= panrightspeed * 1.3f;
                DrKaratePosition.Y -= pandownspeed;
            }
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }
        public override void Draw(GameTime gameTime)
        {
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            float xposition = view.Width / 2;
            float yposition = 250;
            Vector2 subtitlelocation = new Vector2(xposition, yposition);

            // Squaring the transition makes the subtitle slide off faster near the end. At
            // TransitionPosition 0.5 it shifts left by 0.25×200 = 50 pixels.
            float xpositionPower = (float)Math.Pow(TransitionPosition, 2);


            subtitlelocation.X = subtitlelocation.X - (xpositionPower * 200);



            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scale comes first, then translation, so the camera offset is in screen pixels rather
            // than scaled ones.
            Matrix transform = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0))
                * Matrix.CreateTranslation(-cameraPosition.X,-cameraPosition.Y,0);
            // FrontToBack sorts by the depth arguments: backdrop 100, doctor 1000, monitor 1001,
            // trace 1002.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);
            int imageadjust = Global.ForcedTitleSafeAreaY * 2;
            // When there is no forced title-safe offset, the letterbox bars fall back to 144
            // pixels.
            if (imageadjust == 0)
            {
                imageadjust = 144;
            }
          

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[1],
                         new Rectangle(788, 460, 542, 140), Color.White * TransitionAlpha, 0, new Vector2(0, 0), imageZooms[1], SpriteEffects.None, 100);

            DrKarateAnimation.Draw(gameTime, spriteBatch, DrKaratePosition + new Vector2(100,150), Color.White * TransitionAlpha, SpriteEffects.None, 1000, 4f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, EKGPosition,
                        new Rectangle(612, 460, 174 , 186), Color.White*TransitionAlpha, 0,new Vector2(0,0),imageZooms[3], SpriteEffects.None, 1001);

            // The offset (60, 119) puts the trace inside the monitor image drawn just above.
            ekgsprite.Draw(gameTime, spriteBatch, EKGPosition + new Vector2(60, 119), SpriteEffects.None,
             Color.White * TransitionAlpha, 0, 1002, -1, 0f);

            spriteBatch.End();

            // The identity transform keeps the bars and text fixed to the screen, unaffected by
            // zoom or camera.
            transform = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);


            // Stretches a 1×1 texel from the sheet, tinted black, into a solid top bar.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, imageadjust),
                      new Rectangle(788, 460, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);
            // The bottom bar starts imageadjust pixels above the bottom edge and is 200 tall. With
            // the 144 fallback, it runs past the edge of the viewport.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - imageadjust, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                           new Rectangle(788, 460, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009);

            // Subtracting half the measured width centres the text on subtitlelocation. Vertically
            // it sits at 250 + TitleStartY − 300.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], subtitlelocation + 
              new Vector2 (-font.MeasureString(subtitles[subtitlenumber]).X / 2,TitleStartY-300), Color.White * TransitionAlpha,
              0, new Vector2(0, 0), 1f, SpriteEffects.None, 2000);

            // The origin (10, 20) at scale 2 anchors the icon by its bottom middle.
            if (!KeyBoardOnly)
            spriteBatch.Draw(ScreenManager.AButtonImage, subtitlelocation + new Vector2(-70, TitleStartY - 230), new Rectangle?(new Rectangle(0, 0, 20, 20)),
                           Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000);

            spriteBatch.End();


            // Drawn last so the skip entry appears over the cutscene.
            base.Draw(gameTime);
        }
    }
}
