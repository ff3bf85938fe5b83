/*
 * Plays a timed intro cut scene: layered background strips scroll across the screen, two animated
 * characters walk in, and four subtitles change on a timer until the screen exits itself. The
 * constructor fills the position, zoom and subtitle lists, LoadContent creates the character
 * animations, Update advances the timers and positions, and Draw renders from that shared state.
 * Draw needs LoadContent to have run first, because it draws both animations. A single SKIP menu
 * entry routes to OnCancel so the player can leave early.
 */
using System;
using System.Collections.Generic;

//XNA Stuff
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
	/// <summary>
	/// The animated cut scene that introduces the story with panning backgrounds, characters and subtitles.
	/// </summary>
	class AnimationScreen : MenuScreen
	{
        /// <summary>
        /// Set to false in the constructor, so the SKIP label and the A-button icon in Draw are the
        /// branches that run.
        /// </summary>
        private bool KeyBoardOnly;

        Vector2 backgroundPosition;
        Vector2 backgroundPosition2;
        Vector2 backgroundPosition3;
        Vector2 backgroundPosition4;
        Vector2 templePosition;

        /// <summary>
        /// Indexed by Draw and Update as 1 to 5; Vector2 is a struct, so the list holds copies and
        /// moving an entry does not change the backgroundPosition fields.
        /// </summary>
        List<Vector2> imagePositions;
        List<Color> imageColors;
        List<float> imageZooms;

        List<string> subtitles;
        int subtitlenumber;
        /// <summary>
        /// Counts down in seconds; the first subtitle shows for 5 seconds, and each later one for
        /// readspeed seconds.
        /// </summary>
        float subtitletimer; //increments the subtitle IDs
        float readspeed; //speeds they go

        CharacterAnimation DrKarateAnimation;
        Vector2 DrKaratePosition;
        CharacterAnimation SteroidAnimation;
        Vector2 SteroidPosition;

        /// <summary>
        /// Horizontal pixels moved per update; it decays to zero once the characters pass X 2900,
        /// which stops the horizontal scroll.
        /// </summary>
        float panrightspeed;
        float pandownspeed;

        float screenzoom;
        Vector2 cameraPosition;

        ContentManager content;

        /// <summary>
        /// Constructor.
        /// </summary>
         public AnimationScreen()
             : base( "")
         {
             // The lists must be filled before Update and Draw index into them.
             imagePositions = new List<Vector2>();
             imageColors = new List<Color>();
             imageZooms = new List<float>();
             subtitles = new List<string>();
             subtitletimer = 5f;
             readspeed = 5.1f;

             panrightspeed = 2f;
             pandownspeed = 0.2f;

             screenzoom = 1f;

             cameraPosition = new Vector2(0, 0);

             // The first water frame lasts 0.33 seconds, and Update resets it to 0.43 after that.
             watertimer = 0.33f;

             KeyBoardOnly = false;

             MenuEntry menuItemSkip;

             if (KeyBoardOnly)
             {
                 menuItemSkip = new MenuEntry("PRESS " + Global.KeyBindings.AString() + " TO SKIP");
             }
             else
             {
                 menuItemSkip = new MenuEntry("SKIP");
             }
             menuItemSkip.Selected += OnCancel;
             MenuEntries.Add(menuItemSkip);

             // Passes the title-safe height plus the forced Y offset, less 10, to the base menu
             // layout; Draw places the subtitle and icon relative to the resulting TitleStartY.
             TitleStartYAdjust( Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY-10 );

             backgroundPosition = new Vector2(0,150);
             backgroundPosition2 = new Vector2(0,120);
             backgroundPosition3 = new Vector2(0,350);
             backgroundPosition4 = new Vector2(0,500);

             templePosition = new Vector2(2000, 120);

             imagePositions.Add(backgroundPosition);
             imagePositions.Add(backgroundPosition2);
             imagePositions.Add(backgroundPosition3);
             imagePositions.Add(backgroundPosition4);
             imagePositions.Add(templePosition);
             // The sixth entry starts at the same point as the fourth but is moved separately;
             // Draw uses it as the anchor for the water strips.
             imagePositions.Add(backgroundPosition4);

             // There are five zooms against six positions, so Draw reuses imageZooms[3] for the
             // water drawn at imagePositions[5].
             imageZooms.Add(3f);
             imageZooms.Add(3f);
             imageZooms.Add(3f);
             imageZooms.Add(3f);
             imageZooms.Add(4f);

             subtitles.Add("San Cruces, California.");
             subtitles.Add("Murder capital of the world.");
             subtitles.Add("Fist Puncher Dojo.");
             subtitles.Add("Training ground for the planet's most dangerous fighters.");
             subtitlenumber = 0;

             // Starting at X 3500 keeps Update in its constant-speed branch until X drops below
             // 2900.
             DrKaratePosition = new Vector2(3500, 900);
             SteroidPosition = new Vector2(3500, 850);
         }

        public override void LoadContent()
        {
            // The content manager is created only once, wrapping the screen manager's zip-backed
            // one, so a repeated LoadContent call reuses it.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            DrKarateAnimation = new CharacterAnimation(content, 5.0f, 0, false, 8);
            SteroidAnimation = new CharacterAnimation(content, 5.0f, 1, false, 7);
        }

         float watertimer;
         int waterframe;

        public override void Update( GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen )
        {
            base.Update( gameTime, otherScreenHasFocus, coveredByOtherScreen );
            // The base update runs first; returning when inactive freezes every timer and position
            // while another screen has focus.
            if( IsActive == false )
                return;

            // Clamping at zero lets the equality test below fire exactly once per period, even
            // when a frame overshoots.
            subtitletimer = Math.Max(0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if( subtitletimer ==0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // After the fourth subtitle the index goes back to 3 so Draw still reads a valid
                // entry during the exit transition; the total run is 5 + 3 × 5.1 = 20.3 seconds.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber -= 1;
                    ExitScreen();
                }
            }


            watertimer = Math.Max(0f, watertimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (watertimer == 0)
            {
                watertimer = 0.43f;
                waterframe++;
                // The frame cycles 0, 1, 2, which Draw maps to source rows 1280, 1344 and 1408 on
                // the sheet.
                if (waterframe == 3)
                    waterframe = 0;
            }

            // While the characters are right of 2900 they move 2 × 1.3 = 2.6 pixels per update, so
            // leaving this branch from 3500 takes about 231 updates.
            if (DrKaratePosition.X > 2900)
            {
                // Each layer uses its own multiplier of panrightspeed, so the layers drift at
                // different rates and give a parallax effect.
                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);
                DrKaratePosition.X -= panrightspeed * 1.3f;
                DrKaratePosition.Y -= pandownspeed;
            }
            else
            {

                // At 0.0008 per update the speed reaches zero after 2500 updates; pandownspeed
                // does not decay, so the vertical drift continues.
                panrightspeed = Math.Max(0, panrightspeed - 0.0008f);

                // The camera creeps down 0.028 per update until its Y reaches 20.
                if (cameraPosition.Y < 20)
                    cameraPosition.Y += 0.028f;

                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);
                DrKaratePosition.X -= panrightspeed * 1.3f;
                DrKaratePosition.Y -= pandownspeed;
            }

            
        }

        /// <summary>
        /// Event handler for when the skip menu entry is selected.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }

        /// <summary>
        /// Draws the cut scene.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            Viewport vp = this.ScreenManager.GraphicsDevice.Viewport;
            float tx = vp.Width / 2;
            float ty = 250;
            Vector2 vec = new Vector2(tx, ty);
            float zoamount;

            // Squaring TransitionPosition eases the slide: at 0.5 the text moves 50 pixels left
            // and at 1 it moves the full 200.
            zoamount = (float)Math.Pow(TransitionPosition, 2);
            vec.X -= zoamount * 200;

            GraphicsDevice gd = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // The first batch is scaled by screenzoom and shifted by the negative camera position,
            // so the whole scene moves opposite to the camera.
            Matrix finalTransformation = Matrix.CreateScale(new Vector3(screenzoom, screenzoom,0)) *
                                 Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

            // FrontToBack sorts by the depth argument, so the depth values set the stacking, not
            // the order of calls.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, finalTransformation);

            

            // The letterbox bars are twice the forced safe-area offset, with 144 pixels used when
            // that offset is zero.
            int barheight = Global.ForcedTitleSafeAreaY*2;
            if (barheight == 0)
                barheight = 144;

            // A 1 × 40 source column is stretched over the width of the viewport and the top half
            // of its height to fill the sky.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height/2), new Rectangle(1952, 0, 1, 40), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), SpriteEffects.None, 99f);

                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[1], new Rectangle(200, 853, 1300, 129), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), imageZooms[1], SpriteEffects.None, 100f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[2], new Rectangle(0, 797, 1500, 54), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), imageZooms[2], SpriteEffects.None, 102f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3], new Rectangle(825, 1280, 1000, 144), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101f);
                // A second copy of the same strip is drawn 1000 pixels further along X to extend
                // it.
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3]+new Vector2(1000,0), new Rectangle(825, 1280, 1000, 144), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101f);
                // The water is drawn at half alpha in four copies at Y offsets 5 and 197; 825
                // source pixels at zoom 3 span 2475, so the copies at X 2475 start where the first
                // ones end.
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2(0, 5), new Rectangle(0, 1280 + waterframe * 64, 825, 64), Color.White * TransitionAlpha*0.5f, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2(0, 197), new Rectangle(0, 1280 + waterframe * 64, 825, 64), Color.White * TransitionAlpha * 0.5f, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2(2475, 5), new Rectangle(0, 1280 + waterframe * 64, 825, 64), Color.White * TransitionAlpha * 0.5f, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2(2475, 197), new Rectangle(0, 1280 + waterframe * 64, 825, 64), Color.White * TransitionAlpha * 0.5f, 0f, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[4], new Rectangle(1332, 460, 500, 250), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), imageZooms[4], SpriteEffects.None, 105f);
                // Both characters are placed from DrKaratePosition, the second one 200 pixels to
                // its left and mirrored to face the other way.
                SteroidAnimation.Draw(gameTime, spriteBatch, DrKaratePosition, Color.White * TransitionAlpha, SpriteEffects.None, 1000f, 8f);
                DrKarateAnimation.Draw(gameTime, spriteBatch, DrKaratePosition - new Vector2(200, 0), Color.White * TransitionAlpha, SpriteEffects.FlipHorizontally, 1000f, 8f);


            spriteBatch.End();

            // The second batch uses an identity transform so that the bars and text stay fixed on
            // screen whatever the camera does.
            finalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) *
                                 Matrix.CreateTranslation(0, 0, 0);

            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, finalTransformation);


            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, barheight), new Rectangle(788, 460, 1, 1), Color.Black, 0f, new Vector2(0, 0), SpriteEffects.None, 1009f);
            // The bottom bar starts barheight above the bottom edge and is 200 high, so any part
            // past the edge is off screen.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - barheight, spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle(788, 460, 1, 1), Color.Black, 0f, new Vector2(0, 0), SpriteEffects.None, 1009f);

            // Subtracting half the measured width centres the current subtitle on vec.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], vec + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 2000f);
            if (!KeyBoardOnly)
            {
                // The origin (10, 20) at scale 2 anchors the icon by its bottom centre, left of
                // the centre line.
                spriteBatch.Draw(ScreenManager.AButtonImage, vec + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 2000f);
            }

            spriteBatch.End();

            base.Draw(gameTime);

            
        }

        /// <summary>
        /// Off, Quiet and Normal take the underlying values 0, 1 and 2, in declaration order.
        /// </summary>
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }
    }
}
