/*
 * Plays a timed, non-interactive cutscene as a menu screen. Update advances the subtitle, audio
 * and water-animation timers and scrolls parallax layers and a character across a wide scene, and
 * Draw renders that state. Update and Draw share state only through fields, including the covered
 * flag that Update records and Draw checks before rendering anything. The scene exits by itself
 * once the last subtitle has had its time. When skippable, it can be cut short through the SKIP
 * entry or cancel, and both paths stop the sounds before handing over to the base MenuScreen
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// The final of the intro shifting cutscene screens.
    /// </summary>
    class AnimationScreen3 : MenuScreen
    {
        /// <summary>
        /// Is this cutscene skippable?
        /// </summary>
        private bool skippable;
        /// <summary>
        /// When true, the skip entry shows a key prompt and the A-button icon is hidden; the
        /// constructor sets it false.
        /// </summary>
        private bool KeyBoardOnly;

        /// <summary>
        /// Is this cutscene covered?
        /// </summary>
        private bool CoveredByOtherScreen;
        /// <summary>
        /// Have we started the audio?
        /// </summary>
        private bool startedaudio;

        /// <summary>
        /// The audio timer.
        /// </summary>
        private float audiotimer;

        /// <summary>
        /// The list of image positions.
        /// </summary>
        private List<Vector2> imagePositions;
        /// <summary>
        /// The list of image colors.
        /// </summary>
        private List<Color> imageColors;
        /// <summary>
        ///  The list of image zoom levels.
        /// </summary>
        private List<float> imageZooms;
        /// <summary>
        /// Starting positions for the parallax layers. Vector2 is a struct, so adding these to
        /// imagePositions copies the values, and afterwards only the list entries move, not these
        /// fields.
        /// </summary>
        private Vector2 backgroundPosition;
        private Vector2 backgroundPosition2;
        private Vector2 backgroundPosition3;
        private Vector2 backgroundPosition4;

        /// <summary>
        /// Start of the layer stored at imagePositions[4], which is drawn at zoom 4.
        /// </summary>
        private Vector2 templePosition;

        /// <summary>
        /// The list of screen subtitles.
        /// </summary>
        private List<string> subtitles;
        /// <summary>
        /// The subtitle timer.
        /// </summary>
        private float subtitletimer;
        /// <summary>
        /// The subtitle number.
        /// </summary>
        private int subtitlenumber;
        /// <summary>
        /// The time each subtitle stays on screen.
        /// </summary>
        private float readspeed;
        /// <summary>
        /// How fast things pan right.
        /// </summary>
        private float panrightspeed;
        /// <summary>
        /// How fast things pan down.
        /// </summary>
        private float pandownspeed;
        /// <summary>
        /// The amount of screen zoom.
        /// </summary>
        private float screenzoom;
        /// <summary>
        /// The position of the camera.
        /// </summary>
        private Vector2 cameraPosition;
        /// <summary>
        /// The content manager.
        /// </summary>
        private ContentManager content;

        /// <summary>
        /// Drawn three times per frame in Draw, at different offsets, tints and scales.
        /// </summary>
        private CharacterAnimation DrKarateAnimation;
        /// <summary>
        /// Shared anchor for all three character copies and their overlay sprites; it starts off
        /// screen at X -1000 and moves right in Update.
        /// </summary>
        private Vector2 DrKaratePosition;

        /// <summary>
        /// The enum determining the sound level options.
        /// </summary>
        private enum SoundLevel { Off, Quiet, Normal };
        /// <summary>
        /// Water animation frame, cycling 0, 1, 2; it selects a 64-pixel-high row of the sheet in
        /// Draw.
        /// </summary>
        private int waterframe;
        /// <summary>
        /// Seconds left until the next water frame.
        /// </summary>
        private float watertimer;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AnimationScreen3(bool skippable)
            : base("")
        {
            // Overwritten further down, so the constructor parameter alone decides whether the
            // screen is skippable.
            this.skippable = true;
            // Milliseconds before the sounds start.
            this.audiotimer = 2000;

            imagePositions = new List<Vector2>();
            imageColors = new List<Color>();
            imageZooms = new List<float>();
            subtitles = new List<string>();

            // The first subtitle stays 5 seconds and each later one stays readspeed seconds. With
            // three entries, index 1 shows at 5 s, index 2 at 8.1 s, and the screen exits at 11.2
            // s.
            subtitletimer = 5f;
            readspeed = 3.1f;
            panrightspeed = 2f;
            pandownspeed = 0f;
            screenzoom = 1f;
            // The camera translation shifts the whole first draw pass up by 100 units.
            cameraPosition = new Vector2(0, 100);

            // The first water frame change comes after 0.33 s; later ones come every 0.43 s.
            watertimer = 0.33f;
            this.KeyBoardOnly = false;

            // This assigns the constructor parameter, not the field, so in debug mode the value
            // copied to the field just below is always true.
            if (Global.DebugMode == true)
            {
                skippable = true;
            }

            this.skippable = skippable;
            Global.ScreenManager.SetMasterSoundVolume(1f);

            MenuEntry skip;

            // Because KeyBoardOnly was just set false, the entry reads "SKIP".
            if (KeyBoardOnly == true)
            {
                skip = new MenuEntry("PRESS " + Global.KeyBindings.AString() + " TO SKIP");
            }
            else
            {
                skip = new MenuEntry("SKIP");
            }

            // Selecting the entry runs OnCancel, which only acts while skippable.
            skip.Selected += OnCancel;

            // A non-skippable cutscene has no menu entries at all.
            if (skippable == true)
            {
                this.MenuEntries.Add(skip);
            }

            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            this.backgroundPosition = new Vector2(0, 150);
            this.backgroundPosition2 = new Vector2(0, 120);
            this.backgroundPosition3 = new Vector2(0, 350);
            this.backgroundPosition4 = new Vector2(0, 500);
            this.templePosition = new Vector2(-100, 80);

            // Index order matters: Update moves indices 1 to 5 at different rates and Draw reads
            // them by index. Indices 3 and 5 both start at backgroundPosition4 but move
            // independently afterwards.
            this.imagePositions.Add(backgroundPosition);
            this.imagePositions.Add(backgroundPosition2);
            this.imagePositions.Add(backgroundPosition3);
            this.imagePositions.Add(backgroundPosition4);
            this.imagePositions.Add(templePosition);
            this.imagePositions.Add(backgroundPosition4);

            // Zoom for each imagePositions index, in the same order.
            this.imageZooms.Add(3f);
            this.imageZooms.Add(3f);
            this.imageZooms.Add(3f);
            this.imageZooms.Add(3f);
            this.imageZooms.Add(4f);
            this.imageZooms.Add(3f);

            // Each subtitle entry counts as one timed step, so the number of entries sets the
            // length of the cutscene.
            this.subtitles.Add("");
            this.subtitles.Add("");
            this.subtitles.Add(" ");
            this.subtitlenumber = 0;

            this.DrKaratePosition = new Vector2(-1000, 400);
        }


        /// <summary>
        /// Load Content.
        /// </summary>
        public override void LoadContent()
        {
            if (content == null)
            {
                // Created only when none exists yet, so a repeated LoadContent reuses the same
                // content manager.
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }

            this.DrKarateAnimation = new CharacterAnimation(this.content, 10, 14, false, 10);
        }


        /// <summary>
        /// the update function.
        /// </summary>
        /// <param name="gameTime">A snapshot of the current game time.</param>
        /// <param name="otherScreenHasFocus">Is another screen in focus?</param>
        /// <param name="coveredByOtherScreen">Is this screen covered by another one?</param>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Stored for Draw, which receives no covered flag of its own.
            CoveredByOtherScreen = coveredByOtherScreen;

            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // ElapsedGameTime.Milliseconds is the whole-millisecond part, for example 16 at 60
            // updates per second, so 2000 runs out after about 125 updates.
            if (this.audiotimer > 0f)
            {
                this.audiotimer -= gameTime.ElapsedGameTime.Milliseconds;
            }

            // Sounds start only after the delay and while this screen is both uncovered and
            // focused; otherwise the check repeats every update.
            if (this.audiotimer <= 0 && this.startedaudio == false
                && coveredByOtherScreen == false && otherScreenHasFocus == false)
            {
                // Set before the calls so a failing Play is not retried each frame; any exception
                // is swallowed and the cutscene continues silently.
                this.startedaudio = true;
                try
                {
                    Global.ScreenManager.TooLateSoundInstance.Volume = 1f * Global.SoundEffectsVolume;
                    Global.ScreenManager.TooLateSoundInstance.Play();
                    Global.ScreenManager.HelicopterSoundInstance.Volume = 1f * Global.SoundEffectsVolume;
                    Global.ScreenManager.HelicopterSoundInstance.Play();
                }
                catch (Exception)
                {
                }
            }

            // Clamped at zero so the exact equality check below can match.
            this.subtitletimer = Math.Max(0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0f)
            {
                subtitletimer = readspeed;
                this.subtitlenumber++;
                // Past the last subtitle the index steps back, so Draw still reads a valid entry
                // while the screen transitions out; only the helicopter sound is stopped here.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    if (Global.ScreenManager.HelicopterSoundInstance != null)
                    {
                        Global.ScreenManager.HelicopterSoundInstance.Stop();
                    }

                    this.ExitScreen();
                }
            }

            // Same clamp-and-reset pattern as the subtitle timer.
            this.watertimer = Math.Max(0f, watertimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (watertimer == 0f)
            {
                watertimer = 0.43f;
                this.waterframe++;
                if (waterframe == 3)
                {
                    waterframe = 0;
                }
            }

            // Movement here is a fixed amount per update, not scaled by elapsed time. Layers move
            // left at different multiples of panrightspeed while the character moves right at 2.3
            // times it, 4.6 units per update. Going from -1000 to 3900 therefore takes about 1066
            // updates. pandownspeed is 0, so the vertical terms change nothing as set.
            if (this.DrKaratePosition.X < 3900f)
            {
                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed * 1f, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);

                this.DrKaratePosition.X += panrightspeed * 2.3f;
                this.DrKaratePosition.Y -= pandownspeed;
            }
            else
            {
                // Once the character passes 3900 the pan decelerates. Losing 0.0008 per update
                // takes the speed from 2 to 0 in 2500 updates, after which the layers and
                // character stop.
                panrightspeed = Math.Max(0, panrightspeed - 0.0008f);
                if (this.cameraPosition.Y < 20)
                {
                    this.cameraPosition.Y += 0.028f;
                }

                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed * 1f, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed * 1f, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);

                this.DrKaratePosition.X += panrightspeed * 1.1f;
                this.DrKaratePosition.Y += pandownspeed;
            }
        }

        /// <summary>
        /// Overriding the onCancel function.
        /// </summary>
        /// <param name="playerIndex">The player index.</param>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // Non-skippable screens ignore cancel entirely.
            if (this.skippable == true)
            {
                if (Global.ScreenManager.TooLateSoundInstance != null)
                {
                    Global.ScreenManager.TooLateSoundInstance.Stop();
                }
                if (Global.ScreenManager.HelicopterSoundInstance != null)
                {
                    Global.ScreenManager.HelicopterSoundInstance.Stop();
                }
                base.OnCancel(playerIndex);
            }
        }

        /// <summary>
        /// Overrides the onselect function.
        /// </summary>
        /// <param name="entryIndex"></param>
        /// <param name="playerindex"></param>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Same guard and sound shutdown as OnCancel, for when the SKIP entry is chosen through
            // menu selection.
            if (this.skippable == true)
            {
                if (Global.ScreenManager.TooLateSoundInstance != null)
                {
                    Global.ScreenManager.TooLateSoundInstance.Stop();
                }
                if (Global.ScreenManager.HelicopterSoundInstance != null)
                {
                    Global.ScreenManager.HelicopterSoundInstance.Stop();
                }
                base.OnSelectEntry(entryIndex, playerindex);
            }
        }


        /// <summary>
        /// Draw.
        /// </summary>
        /// <param name="gameTime">A snapshot of the current game time.</param>
        public override void Draw(GameTime gameTime)
        {
            // Uses the flag recorded by the last Update.
            if (CoveredByOtherScreen == true)
            {
                return;
            }

            // Horizontal center of the viewport
            var viewport = this.ScreenManager.GraphicsDevice.Viewport;
            var center = new Vector2(
                viewport.Width / 2,
                250);
            // Squaring the transition position makes the subtitle anchor slide left slowly at
            // first and faster near the end, by up to 200 pixels.
            float trans = (float)Math.Pow(this.TransitionPosition, 2);
            center.X -= trans * 200;

            GraphicsDevice device = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;
            // With screenzoom at 1, this is a pure translation by the negative camera position.
            Matrix cameraMatrix = Matrix.CreateScale(new Vector3(this.screenzoom, this.screenzoom, 0)) * Matrix.CreateTranslation(-this.cameraPosition.X, -this.cameraPosition.Y, 0);
            // FrontToBack draws smaller layer depths first, so the sky at 99 goes under the strips
            // at 100 to 102, which go under the characters at 104.5 to 104.6, with the layer at
            // 105 over them.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, cameraMatrix);

            // Height of the black letterbox bars: twice the forced safe-area offset, or 144 pixels
            // when that offset is zero.
            int ySafeMod = Global.ForcedTitleSafeAreaY * 2;
            if (ySafeMod == 0)
            {
                ySafeMod = 4 * 36;
            }


            // A 1-pixel-wide column of the sheet stretched over the full width and top half of the
            // viewport.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height / 2),
                new Rectangle(4 * 488, 0, 1, 40),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), SpriteEffects.None, 99f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[1],
                new Rectangle(200, 853, 1300, 129),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[1], SpriteEffects.None, 100f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[2],
                new Rectangle(0, 797, 1500, 54),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[2], SpriteEffects.None, 102f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[3],
                new Rectangle(825, 1280, 1000, 4 * 36),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[3], SpriteEffects.None, 101f);
            // The same strip drawn again 1000 units further right to lengthen the layer.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[3] + new Vector2(1000, 0),
                new Rectangle(825, 1280, 1000, 4 * 36),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[3], SpriteEffects.None, 101f);

            // Water at half opacity, with its sheet row chosen by waterframe.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[5],
                new Rectangle(0, 1280 + this.waterframe * 64, 825, 64),
                Color.White * this.TransitionAlpha * 0.5f, 0f, new Vector2(0f, 0f), this.imageZooms[3], SpriteEffects.None, 101.1f);
            // The second copy is offset by 825 * 3 = 2475, the source width times the zoom of 3,
            // so it continues exactly where the first copy ends.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[5] + new Vector2(825*3, 0),
                new Rectangle(0, 1280 + this.waterframe * 64, 825, 64),
                Color.White * this.TransitionAlpha * 0.5f, 0f, new Vector2(0f, 0f), this.imageZooms[3], SpriteEffects.None, 101.1f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.imagePositions[4],
                new Rectangle(1332, 460, 500, 250),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[4], SpriteEffects.None, 105f);



            // Three copies of the animated character follow DrKaratePosition. The first is full
            // size, the second is smaller, tinted SaddleBrown, 1000 units behind and 50 up, and
            // the third is full size and 2000 behind. Each has a sheet sprite drawn just above it
            // at depth 104.6.
            this.DrKarateAnimation.Draw(gameTime, spriteBatch, this.DrKaratePosition - new Vector2(0, 0),
                Color.White * this.TransitionAlpha, SpriteEffects.FlipHorizontally, 104.5f, 3f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.DrKaratePosition + new Vector2(580, 78),
                new Rectangle(612, 649, 70, 48), Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[5], SpriteEffects.None, 104.6f);

            this.DrKarateAnimation.Draw(gameTime, spriteBatch, this.DrKaratePosition - new Vector2(0, 50) - new Vector2(1000, 0),
                Color.SaddleBrown * this.TransitionAlpha, SpriteEffects.FlipHorizontally, 104.5f, 2f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.DrKaratePosition + new Vector2(380, 58) - new Vector2(0, 50) - new Vector2(1000, 0),
                new Rectangle(612, 699, 70, 48), Color.SaddleBrown * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[5] - 1f, SpriteEffects.None, 104.6f);


            this.DrKarateAnimation.Draw(gameTime, spriteBatch, this.DrKaratePosition - new Vector2(0, 0) - new Vector2(2000, 0) - new Vector2(0, 50),
                Color.White * this.TransitionAlpha, SpriteEffects.FlipHorizontally, 104.5f, 3f);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, this.DrKaratePosition + new Vector2(580, 78) - new Vector2(2000, 0) - new Vector2(0, 50),
                new Rectangle(612, 699, 70, 48), Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f), this.imageZooms[5], SpriteEffects.None, 104.6f);


            spriteBatch.End();

            // The second pass uses plain screen coordinates, so the letterbox bars and subtitle
            // stay fixed while the scene scrolls.
            cameraMatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, cameraMatrix);

            // A 1x1 sheet texel tinted black and stretched into the top bar.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, ySafeMod),
new Rectangle(788, 460, 1, 1),
Color.Black, 0f, new Vector2(0f, 0f), SpriteEffects.None, 1009f);

            // The bottom bar starts ySafeMod above the bottom edge and is 200 tall, so it reaches
            // past that edge.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - ySafeMod, spriteBatch.GraphicsDevice.Viewport.Width, 200),
                new Rectangle(788, 460, 1, 1),
                Color.Black, 0f, new Vector2(0f, 0f), SpriteEffects.None, 1009f);



            // Centered by subtracting half the measured text width from center.X.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], center
                + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2f, this.TitleStartY - 300),
                Color.White * this.TransitionAlpha, 0f, new Vector2(0f, 0f),
                1f, SpriteEffects.None, 2000f);

            // The A-button icon shows only when skipping is possible and keyboard-only mode is
            // off. Its origin (10, 20) anchors the icon's bottom centre at the given point.
            if (this.KeyBoardOnly == false && this.skippable == true)
            {
                spriteBatch.Draw(this.ScreenManager.AButtonImage
                , center + new Vector2(-70, this.TitleStartY - 230),
                new Rectangle(0, 0, 20, 20), Color.White * this.TransitionAlpha, 0f, new Vector2(10f, 20f), 2f, SpriteEffects.None, 2000f);
            }

            spriteBatch.End();

            // The base menu drawing runs last, after both batches have ended.
            base.Draw(gameTime);
        }

    }
}
