/*
 * Plays a timed cutscene as a menu screen that shows subtitles over a slowly panning and zooming
 * scene, with one SKIP entry that cancels it. The constructor fills parallel lists of image
 * positions and zooms plus the subtitle lines, and LoadContent adds the textures in the same index
 * order, so LoadContent must run before Draw. Update counts down a timer to step through the
 * subtitles, exits after the last one, and moves the scene by fixed steps on every call. Draw
 * reads that state in two SpriteBatch passes: a zoomed, camera-shifted scene, then black bars and
 * the subtitle in plain screen pixels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;


namespace TaskForce
{
    class AnimationScreen4 : MenuScreen
    {
        #region Fields

        //object containers
        List<Texture2D> imageTextures;
        List<Vector2> imagePositions;
        List<Color> imageColors;
        List<float>   imageZooms;
        List<string>  subtitles;

        //specific objects
        Texture2D backgroundTexture;
        Vector2 backgroundPosition;
        Texture2D backgroundTexture2;
        Vector2 backgroundPosition2;
        Texture2D backgroundTexture3;
        Vector2 backgroundPosition3;
        Texture2D backgroundTexture4;
        Vector2 backgroundPosition4;
        ObjectAnimation ekgAnimation;
        ObjectAnimationPlayer ekgsprite;
        Texture2D templeTexture;
        Vector2 templePosition;

        //utility
        float subtitletimer;
        /// <summary>
        /// Seconds each subtitle after the first stays up; the first uses the starting timer of 5
        /// set in the constructor.
        /// </summary>
        float readspeed      = 5.1f;
        /// <summary>
        /// Pixel steps applied once per Update call and not scaled by elapsed time, so pan speed
        /// follows the update rate.
        /// </summary>
        float panrightspeed  = 10;
        float pandownspeed   = 10;
        /// <summary>
        /// Scale of the first SpriteBatch pass in Draw; Update lowers it by 0.001 per call.
        /// </summary>
        float screenzoom     = 3f;

        int subtitlenumber = 0;

        /// <summary>
        /// Applied after the zoom in Draw, so it shifts the scene in screen pixels rather than
        /// scaled units.
        /// </summary>
        Vector2 cameraPosition = new Vector2(0f,0f);


        CharacterAnimation DrKarateAnimation;
        Vector2 DrKaratePosition;

        CharacterAnimation SteroidAnimation;
        Vector2 SteroidPosition;

        Vector2 EKGPosition;

        bool KeyBoardOnly = false;

        enum SoundLevel {Off, Quiet, Normal};
        ContentManager content;

        #endregion


        #region Initialization


        /// <summary>
        /// The title is empty and the skip entry is the only menu entry, wired to OnCancel.
        /// </summary>
        public AnimationScreen4() : base("")
        {
            //object containers
            imageTextures = new List<Texture2D>();
            imagePositions = new List<Vector2>();
            imageColors = new List<Color>();
            imageZooms = new List<float>();
            subtitles = new List<string>();

            subtitletimer = 5f;

            // With KeyBoardOnly false the plain SKIP label is used, and Draw shows the button
            // image beside it instead of naming a key.
            if (KeyBoardOnly==true)
            {
                MenuEntry option2 = new MenuEntry("PRESS " + Global.KeyBindings.AString() + " TO SKIP");
                option2.Selected += OnCancel;
                MenuEntries.Add(option2);
            }
            else
            {
                MenuEntry option2 = new MenuEntry("SKIP");
                option2.Selected += OnCancel;
                MenuEntries.Add(option2);
            }

            //Title offsets
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            backgroundPosition = new Vector2(0, 150);
            backgroundPosition2 = new Vector2(0, 0);
            backgroundPosition3 = new Vector2(0, 350);
            backgroundPosition4 = new Vector2(0, 500);
            templePosition = new Vector2(100, 40);


            //Set up backgrounds
            imagePositions.Add(backgroundPosition);
            imagePositions.Add(backgroundPosition2);
            imagePositions.Add(backgroundPosition3);
            imagePositions.Add(backgroundPosition4);
            imagePositions.Add(templePosition);

            imageZooms.Add(3);
            imageZooms.Add(3);
            imageZooms.Add(3);
            imageZooms.Add(1);
            imageZooms.Add(4);

            subtitles.Add("THE DOJO MASTER");
            subtitles.Add("'Tonight is the Miss Fist Puncher contest.' ");
            subtitles.Add("'I am a judge.'");
            subtitles.Add("'You stay here and meditate.'");


            subtitlenumber = 0;
            
            DrKaratePosition = new Vector2(100,85);
            SteroidPosition = new Vector2(3500, 850);
            EKGPosition = new Vector2(300,215);
        }
        
        public override void LoadContent()
        {

            // Created on the first call and kept, so later calls reuse the same manager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            backgroundTexture = content.Load<Texture2D>("Graphics/Cutscenes/AnimationScreens/hospital1");
            backgroundTexture2 = content.Load<Texture2D>("Graphics/Backgrounds/Dojo/dojo4");
            backgroundTexture3 = content.Load<Texture2D>("Graphics/Cutscenes/AnimationScreens/ekg monitor");
            backgroundTexture4 = content.Load<Texture2D>("Graphics/Cutscenes/AnimationScreens/ekg monitor");
            templeTexture = content.Load<Texture2D>("Graphics/Cutscenes/AnimationScreens/drxray");
            // Added in the same order as imagePositions and imageZooms so the indices line up.
            imageTextures.Add(backgroundTexture);
            imageTextures.Add(backgroundTexture2);
            imageTextures.Add(backgroundTexture3);
            imageTextures.Add(backgroundTexture4);
            imageTextures.Add(templeTexture);
            DrKarateAnimation = new CharacterAnimation(content, 5f, 15, false, 11);


            ekgAnimation = new ObjectAnimation(2, new Rectangle(2, 1721, 1400, 100), new Rectangle(0, 0, 100, 100), .1f, true);
            ekgsprite.PlayAnimation(null, ekgAnimation, 0, 1f);
        }
        


        #endregion


        #region Update and Draw


        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // Subtitles and motion advance only while IsActive is true.
            if (!IsActive) return;

            //update subtitles
            subtitletimer = Math.Max(0.0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber+=1;
                // With four subtitles the index reaches 3 at 5 + 2 * 5.1 = 15.2 s; the next expiry
                // at 20.3 s gives 4, so it is put back to 3 to keep Draw's index valid while the
                // screen exits.
                if (subtitlenumber > subtitles.Count-1)
                {
                    subtitlenumber--;
                    ExitScreen();
                }
            }


            //update image state
            if (DrKaratePosition.X>0)
            {
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                cameraPosition.Y += 0.05f;
                screenzoom -= 0.001f;
                imagePositions[1] -= new Vector2(panrightspeed * .01f, pandownspeed * .005f);

                // Subtracting a negative X step moves this point right by 0.1 per update; its Y
                // step is zero.
                EKGPosition -= new Vector2(-panrightspeed * .01f, pandownspeed * .000f);
                DrKaratePosition.Y -= pandownspeed * .0005f;
            }
            else
            {
                // The pan step eases down by 0.0008 per update and stops at zero, which takes
                // 12,500 updates from 10, while the camera drifts until its Y reaches 20.
                panrightspeed = Math.Max(0.0f, panrightspeed - 0.0008f);
                if (cameraPosition.Y<20)
                    cameraPosition.Y += 0.028f;

                imagePositions[1] -= new Vector2(panrightspeed * .8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed*1.2f, pandownspeed);
                // The character moves left by 1.3 times the current step, so its motion slows
                // along with panrightspeed.
                DrKaratePosition.X -= panrightspeed*1.3f;
                DrKaratePosition.Y -= pandownspeed;
            }
        }

        
        /// <summary>
        /// Forwards to MenuScreen's cancel handling; this is the handler for the skip entry's
        /// Selected event.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }

        
        public override void Draw(GameTime gameTime)
        {
            //Set up vital objects
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            // Width / 2 is integer division before the float conversion, so an odd width rounds
            // down; Y is fixed at 250.
            float screenCenterX = viewport.Width / 2;
            float screenCenterY = 250;
            Vector2 screenCenter = new Vector2(screenCenterX, screenCenterY);
            // Squaring eases the slide: at 0.5 the centre moves 0.25 * 200 = 50 pixels left, and
            // at 1 it moves the full 200.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
            screenCenter.X -= transitionOffset * 200;
            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            // Scale then translate: a dojo point at y 100 with zoom 3 and camera Y 30 lands at
            // screen y 100 * 3 - 30 = 270.
            Matrix global = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);
            // Sprites are sorted by their layer-depth argument, so overlap here follows the depth
            // values rather than call order.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, global);


            //Draw background
            int barHeight1 = (Global.ForcedTitleSafeAreaY * 2);
            
            if (barHeight1 == 0)
            {
                barHeight1 = 144;
            }

            // Only the dojo image is drawn from the lists, cropped to its top-left 542x140 region,
            // tinted brown and scaled by its zoom of 3 under the pass's zoom.
            spriteBatch.Draw(imageTextures[1],
                             imagePositions[1],
                             new Rectangle(0, 0, 542, 140),
                             Color.Brown * (float)(TransitionAlpha),
                             0,
                             new Vector2(0, 0),
                             imageZooms[1],
                             SpriteEffects.None,
                             100);

            DrKarateAnimation.Draw(gameTime, spriteBatch,
                                   DrKaratePosition + new Vector2(100, 150),
                                   Color.White * (float)(TransitionAlpha), SpriteEffects.None,
                                   1000, 4);

            spriteBatch.End();


            // Identity transform so the bars and subtitle stay in screen pixels regardless of zoom
            // and camera.
            global = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0,0, 0);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, global);

            // A 1x1 texel is stretched over the top bar; the black tint zeroes its colour, so only
            // that texel's alpha shows.
            spriteBatch.Draw(backgroundTexture,
                             new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, barHeight1),
                             new Rectangle(0, 0, 1, 1),
                             Color.Black,
                             0,
                             new Vector2(0, 0),
                             SpriteEffects.None,
                             1009);
            // The bottom bar starts barHeight1 above the bottom edge but is 200 tall, so for bars
            // under 200 pixels the rest falls below the viewport.
            spriteBatch.Draw(backgroundTexture,
                             new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - barHeight1, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                             new Rectangle(0, 0, 1, 1),
                             Color.Black,
                             0,
                             new Vector2(0, 0),
                             SpriteEffects.None,
                             1009);



            // Centred by subtracting half the measured width, placed at y 250 + TitleStartY - 300,
            // and faded with TransitionAlpha.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], screenCenter + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1, SpriteEffects.None, 2000);

            // The 20x20 source has its origin at bottom-centre and is scaled by 2, so it covers
            // 40x40 ending at the given point.
            if (KeyBoardOnly==false)
            spriteBatch.Draw(ScreenManager.AButtonImage,
                             screenCenter + new Vector2(-70, TitleStartY - 230),
                             new Rectangle(0, 0, 20, 20),
                             Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2, SpriteEffects.None, 2000);

            spriteBatch.End();


            
            // Called after both batches have ended, so the base drawing is outside the zoomed
            // pass.
            base.Draw(gameTime);
        }
        

        #endregion
    }
}
