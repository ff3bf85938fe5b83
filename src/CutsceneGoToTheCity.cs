/*
 * Plays a timed, letterboxed cutscene in which a boat drifts right across layered scenery drawn
 * from a shared cut-scene sprite sheet, while the camera climbs and slowly zooms out. The
 * constructor sets two game conditions and builds the layer position, zoom and subtitle lists.
 * LoadContent must run before Draw, since it creates the character animation that Draw uses.
 * Update counts down several independent timers (subtitle, water, ripple and boat frames) and
 * moves positions each update. Draw reads that shared state in two sprite batches: first the
 * camera-transformed scene, then the screen-space bars, subtitle and button icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    /// <summary>
    /// Skipping is allowed only when skippable is set, and the screen closes itself after the last
    /// subtitle's time runs out.
    /// </summary>
    class CutsceneGoToTheCity : MenuScreen
    {
        /// <summary>
        /// Checked by OnCancel and OnSelectEntry, so a non-skippable cutscene ignores the skip
        /// entry and cancel input.
        /// </summary>
        bool skippable = true;

        /// <summary>
        /// Indexed by layer in Update and Draw; index 5 starts as a second copy of the
        /// backgroundPosition4 value and is used as the water row under the temple.
        /// </summary>
        List<Vector2> imagePositions;
        List<Color> imageColors;
        /// <summary>
        /// Only indices 0 to 4 are filled, so Draw scales the index-5 water rows with
        /// imageZooms[3].
        /// </summary>
        List<float> imageZooms;
        List<string> subtitles;

        Vector2 backgroundPosition;
        Vector2 backgroundPosition2;
        Vector2 backgroundPosition3;
        Vector2 backgroundPosition4;
        Vector2 templePosition;

        Vector2 boatPosition;
        /// <summary>
        /// Shrinks by .0002 per update from 5, alongside screenzoom.
        /// </summary>
        float boatzoom = 5f;
        int boatanimationframe;
        /// <summary>
        /// Source frame of 105x58 in the cut-scene sheet; Update swaps it between this cell and its
        /// neighbours 105 to the right and 59 below.
        /// </summary>
        Rectangle boatSource = new Rectangle(1094, 602, 105, 58);

        float boatanimationtimer = 1f;
        /// <summary>
        /// Starts at 5 seconds, then each later subtitle lasts readspeed; with three subtitles the
        /// screen exits at 5 + 5.1 + 5.1 = 15.2 seconds.
        /// </summary>
        float subtitletimer = 5f;
        int subtitlenumber = 0;
        float readspeed = 5.1f;
        /// <summary>
        /// Horizontal pan per update, not per second; layers multiply it to get parallax.
        /// </summary>
        float panrightspeed = .4f;
        float screenzoom = 1.5f;

        CharacterAnimation DojoMasterAnimation;
        Vector2 DojoMasterPosition;
        /// <summary>
        /// Y starts at 500 and drops by .3 per update while the first scroll branch runs, moving
        /// the view up.
        /// </summary>
        Vector2 cameraPosition = new Vector2(0, 500f);

        ContentManager content;

        /// <summary>
        /// Not assigned in this class, so it keeps its default of 0 and every vertical pan term
        /// below subtracts nothing.
        /// </summary>
        float pandownspeed;

        float watertimer = .33f;
        int waterframe;

        float rippletimer = .25f;
        int rippleframe;

        bool KeyBoardOnly=false;

        public CutsceneGoToTheCity(bool skippable)
            : base("")
        {
            // Debug builds can always skip, whatever the caller passed.
            if (Global.DebugMode)
            {
                skippable = true;
            }

            this.skippable = skippable;

            imagePositions = new List<Vector2>();
            imageColors = new List<Color>();
            imageZooms = new List<float>();
            subtitles = new List<string>();

            //start going to the city
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneDojoGoToCityUnlocked] = 1;
            // These conditions are written when the screen is built, not when it finishes, so
            // skipping still leaves them set to 1.
            Global.playerglobals[0].GameConditions[(int)GameCondition.GoingToTheCityNoSwitch] = 1;

            string skipmessage = "SKIP";
            if (KeyBoardOnly)
            {
                // KeyBoardOnly is false from its initializer, so the label stays "SKIP" and Draw
                // shows the A button icon beside it.
                skipmessage = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }

            MenuEntry SkipMenuEntry = new MenuEntry(skipmessage);
            SkipMenuEntry.Selected += OnCancel;

            if (skippable == true) { MenuEntries.Add(SkipMenuEntry); }

            // Places the title and menu area 10 pixels above the bottom of the title-safe height
            // plus the forced Y margin; Draw positions the subtitle and button relative to the
            // resulting TitleStartY.
            TitleStartYAdjust((Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY)- 10);

            backgroundPosition = new Vector2(0f, 150f);
            backgroundPosition2 = new Vector2(0f, 120);
            backgroundPosition3 = new Vector2(0f, 350);
            backgroundPosition4 = new Vector2(0f, 500);
            templePosition = new Vector2(2000f, 120);

            boatPosition = new Vector2(240f, 780f);

            imagePositions.Add(backgroundPosition);
            imagePositions.Add(backgroundPosition2);
            imagePositions.Add(backgroundPosition3);
            imagePositions.Add(backgroundPosition4);
            imagePositions.Add(templePosition);
            // A second entry with the same starting value, moved separately from index 3 at a 1.2
            // rate.
            imagePositions.Add(backgroundPosition4);

            imageZooms.Add(3f);
            imageZooms.Add(3f);
            imageZooms.Add(3f);
            imageZooms.Add(3f);
            imageZooms.Add(4f);


            // Three entries set the cutscene length, because Update exits when it steps past the
            // last index.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitlenumber = 0;

            DojoMasterPosition = new Vector2(300f, 550f);
        }

        enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }

        public override void LoadContent()
        {
            // Reuses an existing content manager, so a second LoadContent call does not create
            // another.
            if (content == null)
            {
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }
            DojoMasterAnimation = new CharacterAnimation(content, (float)20, 15, false, 11);
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // Timers and motion pause while the screen is not active, for example during
            // transitions or when covered.
            if (!IsActive) { return; }

            //subtitles

            subtitletimer = Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            // The clamp to 0 makes the timer hit exactly 0, so equality is a dependable trigger.
            if (subtitletimer == 0)
            {
                //switch to next subtitle
                subtitletimer = readspeed;

                subtitlenumber++;
                if (subtitlenumber > subtitles.Count - 1)
                {
                    // Stepping back keeps subtitlenumber a valid index for Draw's subtitles lookup
                    // while the screen exits.
                    subtitlenumber--;
                    ExitScreen();
                }
            }

            //water animation

            watertimer = Math.Max(0, watertimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (watertimer == 0)
            {
                watertimer = .43f;
                waterframe++;
                // Cycles frames 0, 1, 2, every .43 seconds after the first .33.
                if (waterframe == 3) { waterframe = 0; }
            }


            // Clamped at .25 rather than 0, so it fires on the first update (it starts at .25) and
            // then every .8 - .25 = .55 seconds.
            rippletimer = Math.Max(.25f, rippletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (rippletimer == .25f)
            {
                rippletimer = .8f;
                rippleframe++;
                if (rippleframe == 3) { rippleframe = 0; }
            }




            //boat animation

            boatanimationtimer = Math.Max(0, boatanimationtimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            // The frame number is incremented before the switch, so from 0 the cycle runs 1 to 5
            // and then default: .2, 1.5, 1, 1, .2 and 1 seconds, 4.9 seconds in all, after the
            // first 1-second wait.
            if (boatanimationtimer == 0)
            {

                boatanimationtimer = .43f;
                boatanimationframe++;

                switch (boatanimationframe)
                {
                    case 0:
                        boatSource = new Rectangle(1094, 602, 105, 58);
                        boatanimationtimer = 1f;
                        break;
                    case 1:
                        boatSource = new Rectangle(1094 + 105, 602, 105, 58);
                        boatanimationtimer = .2f;
                        break;
                    case 2:
                        boatSource = new Rectangle(1094, 602, 105, 58);
                        boatanimationtimer = 1.5f;
                        break;
                    case 3:
                        boatSource = new Rectangle(1094, 602 + 59, 105, 58);
                        boatanimationtimer = 1f;
                        break;
                    case 4:
                        boatSource = new Rectangle(1094, 602, 105, 58);
                        boatanimationtimer = 1f;
                        break;
                    case 5:
                        boatSource = new Rectangle(1094 + 105, 602 + 59, 105, 58);
                        boatanimationtimer = .2f;
                        break;
                    // Frame 6 falls here, shows the idle cell again and resets to 0 so the next
                    // expiry starts over at 1.
                    default:
                        boatSource = new Rectangle(1094, 602, 105, 58);
                        boatanimationtimer = 1f;
                        boatanimationframe = 0;
                        break;
                }
            }

            //scroll view

            if (DojoMasterPosition.X > 0)
            {
                // Farther layers move by smaller factors (.8, then 1, 1.05 and 1.2), giving
                // parallax; with the speed at .4, layer 2 moves .4 and layers 4 and 5 move .48 per
                // update.
                imagePositions[1] = imagePositions[1] - new Vector2(panrightspeed * .8f, pandownspeed);
                imagePositions[2] = imagePositions[2] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] = imagePositions[3] - new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] = imagePositions[4] - new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] = imagePositions[5] - new Vector2(panrightspeed * 1.2f, pandownspeed);

                cameraPosition.Y -= .3f;

                // From 1.5 the zoom drops by .0006 per update, so after 1000 updates it is .9.
                screenzoom -= .0006f;
                boatzoom -= .0002f;

                // An extra nudge, so layer 1's total horizontal factor is .81 rather than .8.
                imagePositions[1] = imagePositions[1] - new Vector2(panrightspeed * .01f, pandownspeed * .005f);

                DojoMasterPosition.Y -= pandownspeed * .0005f;

                boatPosition.X += .9f;
                boatPosition.Y -= .03f;
            }
            else
            {
                // Eases the pan to a stop: from .4, losing .0008 per update, it reaches 0 after
                // 500 updates and stays clamped there.
                panrightspeed = Math.Max(0, panrightspeed - .0008f);

                // Lets the camera settle back down slowly, but only while it is above Y 20.
                if (cameraPosition.Y < 20)
                {
                    cameraPosition.Y += 0.028f;
                }

                imagePositions[1] = imagePositions[1] - new Vector2(panrightspeed * .8f, pandownspeed);
                imagePositions[2] = imagePositions[2] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] = imagePositions[3] - new Vector2(panrightspeed, pandownspeed);
                imagePositions[4] = imagePositions[4] - new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] = imagePositions[5] - new Vector2(panrightspeed * 1.2f, pandownspeed);

                // Moves the character left 1.3 times as fast as the pan, so it stops when the pan
                // stops.
                DojoMasterPosition.X -= panrightspeed * 1.3f;
                DojoMasterPosition.Y -= pandownspeed;
            }
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            if (skippable == true)
            {
                // Stops any voice-over still playing before the base class handles the cancel, so
                // audio does not continue past the skipped scene.
                if (Global.ScreenManager.DojoMasterVoiceOverSoundInstance != null) { Global.ScreenManager.DojoMasterVoiceOverSoundInstance.Stop(); }

                base.OnCancel(playerIndex);
            }
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Applies the same skippable check to selecting the skip entry directly.
            if (skippable == true)
            {
                if (Global.ScreenManager.DojoMasterVoiceOverSoundInstance != null) { Global.ScreenManager.DojoMasterVoiceOverSoundInstance.Stop(); }

                base.OnSelectEntry(entryIndex, playerindex);
            }
        }

        public override void Draw(GameTime gameTime)
        {
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            // view.Width / 2 is integer division, so an odd width rounds down before conversion to
            // float.
            float screenCenterX = view.Width / 2;
            float screenCenterY = (250);
            Vector2 screenCenter = new Vector2(screenCenterX, screenCenterY);

            // Squaring TransitionPosition makes the slide ease in, moving the overlay up to 200
            // pixels left while transitioning.
            float slide = (float)Math.Pow(TransitionPosition, 2);
            screenCenter.X -= (slide * 200f);

            GraphicsDevice device = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            //Draw background with camera
            Matrix cameraTransformationMatrix = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(new Vector3(-cameraPosition.X, -cameraPosition.Y, 0));

            // FrontToBack orders sprites by their layer depth values, which range from 99 to 1000
            // here.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, cameraTransformationMatrix);

            int verticaladjust = (int)Global.ForcedTitleSafeAreaY *2;
            // Falls back to a 144-pixel letterbox when there is no forced title-safe margin;
            // otherwise the bar is twice the margin.
            if (verticaladjust == 0) { verticaladjust = 144; }

            //draw bg
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height / 2), new Rectangle(1952, 0, 1, 40), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99f);

            //go to city cutscene
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[1], new Rectangle(200, 853, 1300, 129), Color.White * TransitionAlpha, 0, new Vector2(0, 0), imageZooms[1], SpriteEffects.None, 100f);
            // This strip has depth 102, above layers 3 (101) and 1 (100), so it overlaps them.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[2], new Rectangle(0, 797, 1500, 54), Color.White * TransitionAlpha, 0, new Vector2(0, 0), imageZooms[2], SpriteEffects.None, 102f);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3], new Rectangle(825, 1280, 1000, 144), Color.White * TransitionAlpha, 0, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101f);
            // Repeats the layer 144 units lower and 50 to the right to extend it downward.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3] + new Vector2(50, 144), new Rectangle(825, 1280, 1000, 144), Color.White * TransitionAlpha, 0, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101f);

            //draw temple with water
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5], new Rectangle(0, 1280 + (waterframe * 64), 825, 64), Color.White * TransitionAlpha * .5f, 0, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
            // The second water row sits 192 lower, which is one 64-pixel frame at the zoom of 3.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2(0, 192), new Rectangle(0, 1280 + (waterframe * 64), 825, 64), Color.White * TransitionAlpha * .5f, 0, new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);

            //draw boat
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, boatPosition + new Vector2(-168, -24), new Rectangle(0, 1280 + (rippleframe + 64), 125, 8), Color.White * TransitionAlpha * .5f, 0, new Vector2(100, 0), 5f, SpriteEffects.None, 901.1f);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, boatPosition + new Vector2(-138, -24), new Rectangle(0, 1280 + (rippleframe * 64), 125, 8), Color.White * TransitionAlpha * .25f, 0, new Vector2(100, 0), 5f, SpriteEffects.None, 901.1f);

            // The boat starts at X 240 and moves .9 per update in the first scroll branch, so it
            // appears after about 39 updates even if the fade-in is not finished.
            if (TransitionAlpha >= 1 || boatPosition.X > 275)
            {
                // The origin (52, 58) is the bottom middle of the 105x58 frame, so the boat scales
                // up from its waterline; it is flipped to face right.
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, boatPosition, boatSource, Color.White * TransitionAlpha, 0, new Vector2(52, 58), boatzoom, SpriteEffects.FlipHorizontally, 998.1f);
            }

            // Stretches a 225x250 sheet region over an 1800x2000 rectangle whose top is 1200 above
            // the character's Y, drawn just under the animation at depth 999.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, (int)DojoMasterPosition.Y - 1200, 1800, 2000), new Rectangle(1607, 460, 225, 250), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 999f);
            DojoMasterAnimation.Draw(gameTime, spriteBatch, DojoMasterPosition + new Vector2(100, 150), Color.White * TransitionAlpha, SpriteEffects.None, 1000f, 5f);

            spriteBatch.End();

            //Draw non background

            Matrix cameraTransformationMatrix2 = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(new Vector3(0, 0, 0));

            // Identity scale and zero translation draw the overlay in screen pixels, unaffected by
            // camera zoom or pan.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, cameraTransformationMatrix2);

            //draw top black bar
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, verticaladjust),
new Rectangle(1952, 0, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);

            //draw bottom black bar
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - verticaladjust, spriteBatch.GraphicsDevice.Viewport.Width, 200),
            new Rectangle(1952, 0, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);


            // Centres the current subtitle horizontally by subtracting half its measured width.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], screenCenter + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300f), Color.White * TransitionAlpha, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 2000f);

            // The button icon appears only when skipping is allowed and input is not limited to
            // the keyboard.
            if ((!KeyBoardOnly)&&(skippable))
            {
                spriteBatch.Draw(this.ScreenManager.AButtonImage, screenCenter + new Vector2(-70f, TitleStartY - 230f), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2f, SpriteEffects.None, 2000f);
            }

            spriteBatch.End();

            // Runs after both batches have ended.
            base.Draw(gameTime);
        }
    }
}
