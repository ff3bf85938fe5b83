/*
 * Plays a timed cutscene in which layered city scenery scrolls left at a slowing speed, a
 * mothership first rises and then drifts down once the pan has slowed, and it then fires pairs of
 * torpedoes. Update counts down several independent timers on every frame: subtitle, water
 * animation, pan slowdown and torpedo fire. Those timers drive the shared position, scale and
 * alpha fields that Draw reads. When the subtitle list runs out, Update queues the next screen
 * once and exits this one. Draw uses a camera-transformed sprite batch for the scene, then a plain
 * screen-space batch for the fade overlay and the skip icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace TaskForce
{
    class CutSceneMothershipOverCity : MenuScreen
    {
        private enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }

        // Placeholder for all the Loaded Images, frame, size and color, width
        List<Vector2> imagePositions = new List<Vector2>();
        /// <summary>
        /// Parallel to imagePositions by index; imageZooms gives each layer's draw scale.
        /// </summary>
        List<Color> imageColors = new List<Color>();
        List<float> imageZooms = new List<float>();
        List<string> subtitles = new List<string>();

        /// <summary>
        /// Guards TestNewLevel so the follow-up screen is added only once, even if the subtitle
        /// timer expires again before this screen is gone.
        /// </summary>
        bool addednextlevel;

        /// <summary>
        /// Countdown in seconds between torpedo volleys; it only runs once the mothership has
        /// reached its resting X.
        /// </summary>
        float firetorpedotimer = .5f;
        List<Torpedo> torpedoes = new List<Torpedo>();

        /// <summary>
        /// The first subtitle advance happens after 5 seconds, and each later one after readspeed
        /// seconds.
        /// </summary>
        float subtitletimer = 5;
        float readspeed = 15.1f;

        /// <summary>
        /// The mothership is drawn with this scale, and while it is descending the scale grows by
        /// 0.002 per frame.
        /// </summary>
        float mothershipscale = 3;
        /// <summary>
        /// Alpha of the overlay sprite drawn on top of the mothership; it ping-pongs between 0 and
        /// 1 by MotherShipAlphaDirection on each frame.
        /// </summary>
        float MotherShipAlpha = 0;
        float MotherShipAlphaDirection = .05f;
        Vector2 mothershipPosition = new Vector2(400, 400);
        /// <summary>
        /// Used as the layer depth of the mothership; Update raises it to 106 once the descent
        /// starts.
        /// </summary>
        float mothershipdepth = 99.1f;

        Vector2 backgroundPosition;
        Vector2 backgroundPosition2;
        Vector2 backgroundPosition3;
        Vector2 backgroundPosition4;
        Vector2 templePosition;

        int subtitlenumber;
        float panrightspeed = 3;
        float screenzoom = 1;
        Vector2 cameraPosition = new Vector2(0,0);
        Vector2 DrKaratePosition;
        /// <summary>
        /// Starts at 0, so the first Update immediately lowers the pan speed and re-arms this
        /// timer.
        /// </summary>
        float slowdowntimer;
        /// <summary>
        /// Set once the pan speed drops below 2; from then on the mothership moves right and down
        /// instead of only rising.
        /// </summary>
        bool mothershipon = false;
        ContentManager content;
        Vector2 SteroidPosition;
        float pandownspeed = 0;
        float watertimer = .33f;
        int waterframe;

        /// <summary>
        /// Passed to the follow-up newspaper screen; it is true only when the caller made this
        /// scene unskippable.
        /// </summary>
        bool gototomainscreen = false;

        bool Skippable = true;
        bool KeyBoardOnly = false;

        #region Initialization

        public CutSceneMothershipOverCity(bool skippable)
            : base("")
        {
            // This is decided before the debug override below, so in debug mode an unskippable
            // scene still routes on to the main screen while becoming skippable.
            if (skippable == false)
            {
                gototomainscreen = true;
            }
            if (Global.DebugMode == true)
            {
                skippable = true;
            }
            Skippable = skippable;

            String startmessage = "SKIP";
            if (KeyBoardOnly == true)
                {
                    startmessage = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
                }
            // Create our menu entries.
            MenuEntry startGameMenuEntry = new MenuEntry(startmessage);

            // Hook up menu event handlers.
            startGameMenuEntry.Selected += OnCancel;
            // Add entries to the menu.
            if (skippable == true)
            {
                // The skip entry exists only for skippable scenes; its Selected event goes to
                // OnCancel.
                MenuEntries.Add(startGameMenuEntry);
            }

            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);


            // setup images and initial conditions
            backgroundPosition = new Vector2(0, 150);
            backgroundPosition2 = new Vector2(0, 120);
            backgroundPosition3 = new Vector2(0, 350);
            backgroundPosition4 = new Vector2(0, 500);
            templePosition = new Vector2 (100,80);

            // Vector2 is a struct, so each entry is a copy; index 5 starts at the same spot as
            // index 3 but scrolls at its own rate.
            imagePositions.Add(backgroundPosition);
            imagePositions.Add(backgroundPosition2);
            imagePositions.Add(backgroundPosition3);
            imagePositions.Add(backgroundPosition4);
            imagePositions.Add(templePosition);
            imagePositions.Add(backgroundPosition4);

            imageZooms.Add(3);
            imageZooms.Add(3);
            imageZooms.Add(3);
            imageZooms.Add(3);
            imageZooms.Add(4);
            imageZooms.Add(3);


            // Two entries with the default timers give a scene length of about 5 + 15.1 = 20.1
            // seconds before the exit in Update.
            subtitles.Add("");
            subtitles.Add(" ");
            subtitlenumber = 0;
            DrKaratePosition = new Vector2(-1000, 400);
            SteroidPosition = new Vector2(100, 250);
        }
        #endregion

        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);


            // Clamping at zero makes the == 0 test hit exactly on the frame the countdown runs
            // out.
            subtitletimer = Math.Max(0.0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // With 2 subtitles, the index reaches 2 at about 20.1 s; it is stepped back to 1
                // so it stays in range while the screen exits.
                if (subtitlenumber > (subtitles.Count - 1))
                {
                    subtitlenumber--;
                    TestNewLevel();
                    ExitScreen();                    
                }
            }


            // Cycles waterframe through 0, 1 and 2, one step every 0.43 s after a shorter first
            // step of 0.33 s.
            watertimer = Math.Max(0.0f, watertimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (watertimer == 0)
            {
                watertimer = .43f;
                waterframe++;
                if (waterframe == 3)
                    waterframe = 0;
            }

            // Every 0.5 s the pan speed drops by 0.1, so from 3 it falls below 2 on roughly the
            // eleventh step (about 5 s in) and hits 0 after about 30 steps.
            slowdowntimer = Math.Max(0.0f, slowdowntimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (slowdowntimer == 0)
            {
                slowdowntimer = .5f;
                panrightspeed -= .1f;
                if (panrightspeed < 0)
                {
                    panrightspeed = 0;
                }

                if (panrightspeed < 2)
                {
                    mothershipon = true;
                }
            }

            // Until the mothership reaches X 530 it moves; after that it stays put and fires
            // volleys instead.
            if (mothershipPosition.X < 530)
            {
                if (mothershipon == true)
                {
                    mothershipdepth = 106;
                    mothershipscale += .002f;
                    // Movement is scaled by elapsed milliseconds; once on, the net Y change is
                    // 0.098 - 0.080 = +0.018 per ms downward, and X needs 130 / 0.02 = 6500 ms to
                    // go from 400 to 530.
                    mothershipPosition.X += (.02f) * gameTime.ElapsedGameTime.Milliseconds;
                    mothershipPosition.Y += (.098f) * gameTime.ElapsedGameTime.Milliseconds;
                }

                // This upward move always applies while X < 530; before the descent starts, 5 s of
                // it lifts the ship from Y 400 to about 0.
                mothershipPosition.Y -= (.080f) * gameTime.ElapsedGameTime.Milliseconds;
            }
            else
            {
                firetorpedotimer = Math.Max(0.0f, firetorpedotimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (firetorpedotimer == 0)
                {
                    firetorpedotimer = .5f;
                    FireTorpedo();
                }
            }
            // The alpha step is per frame, not per second, and the value overshoots a little past
            // 0 or 1 before the direction flips.
            MotherShipAlpha += MotherShipAlphaDirection;
            if (MotherShipAlphaDirection < 0)
            {
                if (MotherShipAlpha < 0)
                {
                    MotherShipAlphaDirection *= -1;
                }
            }
            else
            {
                if (MotherShipAlpha > 1)
                {
                    MotherShipAlphaDirection *= -1;
                }
            }
            

            


            // DrKaratePosition is only a pan-progress counter here: it advances at 2.3 times the
            // pan speed and picks which pan branch runs.
            if (DrKaratePosition.X < 3900)
            {
                // Each layer scrolls left at its own multiple of the pan speed, which gives the
                // parallax, e.g. 0.8x for index 1 and 1.2x for index 4.
                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed * 1.05f, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);


                DrKaratePosition.X += panrightspeed * 2.3f;
                DrKaratePosition.Y -= pandownspeed;
            }
            else
            {
                // Past the threshold, the pan speed also decays by 0.0008 per frame, and the
                // camera drifts down by 0.028 per frame until its Y reaches 20.
                panrightspeed = Math.Max(0.0f, panrightspeed - (.0008f));
                if (cameraPosition.Y < 20)
                {
                    cameraPosition.Y += .028f;
                }
                imagePositions[1] -= new Vector2(panrightspeed * 0.8f, pandownspeed);
                imagePositions[2] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[3] -= new Vector2(panrightspeed, pandownspeed);
                imagePositions[4] -= new Vector2(panrightspeed * 1.2f, pandownspeed);
                imagePositions[5] -= new Vector2(panrightspeed * 1.1f, pandownspeed);
                DrKaratePosition.X += panrightspeed * 1.1f;
                DrKaratePosition.Y += pandownspeed;
            }

            for (int i = 0; i < torpedoes.Count; i++)
            {
                torpedoes[i].Update(gameTime);
                if (torpedoes[i].Destroy == true)
                {
                    // The post-decrement re-checks the same index, because RemoveAt shifts the
                    // next torpedo into it.
                    torpedoes.RemoveAt(i--);
                }
            }

        }

        private void TestNewLevel()
        {
            if (addednextlevel == false)
            {
                // The player index comes from LogicalGamerIndex.One; gototomainscreen carries the
                // caller's skippable choice on to the next screen.
                CutSceneNewspaper4 newscreen = 
                    new CutSceneNewspaper4(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), gototomainscreen);
                Global.ScreenManager.AddScreen(newscreen, null);                

                
                
                addednextlevel = true;
            }
        }

        private void FireTorpedo()
        {
            // Each volley adds two torpedoes, launched from (500,200) and (700,200). Their targets
            // are scattered around X 500 and 700 by (50 - random) * 9 and around Y 350 by (50 -
            // random) * 2.
            Vector2 target = new Vector2(500 + (50 - Global.GetRandom()) * 9, 350 + (50 - Global.GetRandom()) * 2);
            Torpedo torpedo = new Torpedo(new Vector2 (500, 200), target, 400);
            torpedoes.Add(torpedo);
            target = new Vector2(700 + (50 - Global.GetRandom()) * 9, 350 + (50 - Global.GetRandom()) * 2);
            torpedo = new Torpedo(new Vector2(700, 200), target, 400);
            torpedoes.Add(torpedo);
        }
        
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // Cancel and entry selection are ignored for unskippable scenes, so the base screen's
            // exit paths cannot end them early.
            if (Skippable == true)
                base.OnCancel(playerIndex);
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            if (Skippable == true)
                base.OnSelectEntry(entryIndex, playerindex);
        }

        public override void Draw(GameTime gameTime)
        {            

            // Draw the backgrounds
            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Animate the transitions.
            

            
            
            
            float halfscreenx = (graphics.Viewport.Width / 2);
            // halfscreenx is the result of integer division, so an odd width such as 1281 gives
            // 640.
            Vector2 pagePosition = new Vector2(halfscreenx, 250);

            float shakey;

            // Squaring the transition position makes the slide ease in; at a transition position
            // of 0.5 the icon shifts 0.25 * 200 = 50 px left.
            shakey = (float)Math.Pow(TransitionPosition, 2);

            pagePosition.X -= shakey * 200;

            


           

            // The scene batch applies screenzoom and subtracts cameraPosition, so the camera drift
            // in Update moves every sprite in this pass.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, 
                Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) *
                Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0));






         

            

            int barheight = Global.ForcedTitleSafeAreaY * 2;
            if (barheight == 0)
                barheight = 144;

            
 
            // Stretches a single source texel across the viewport in black at depth -1009, so it
            // sorts apart from every scene layer.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0,0,graphics.Viewport.Width, graphics.Viewport.Height),
                new Rectangle(1952, 0, 1, 1), Color.Black, 0,
                new Vector2(0, 0), SpriteEffects.None, -1009);
            

            // Three 462x39 strips, each scaled exactly 3x to 1386x117, are stacked at Y 0, 117 and
            // 234 and fade in with TransitionAlpha.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, 0, 1386, 117), new Rectangle(401,984, 462, 39),
                Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, 117, 1386, 117), new Rectangle(401, 984, 462, 39),
                Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, 234, 1386, 117), new Rectangle(401, 984, 462, 39),
                Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99);


            // The origin (117,42) is in source pixels, so the ship scales around that point as
            // mothershipscale grows.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, mothershipPosition,
                new Rectangle(864, 1096, 283, 131), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha),
                0, new Vector2(117, 42), mothershipscale, SpriteEffects.None, mothershipdepth);

            // A second sheet region is drawn at the same spot and scale, 0.1 deeper and multiplied
            // by MotherShipAlpha, which produces the pulsing overlay.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, mothershipPosition,
                new Rectangle(1146, 1096, 283, 131), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha) * MotherShipAlpha,
                0, new Vector2(117, 42), mothershipscale, SpriteEffects.None, mothershipdepth + .1f);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[1],
                new Rectangle(200, 853, 1300, 129), Color.Gray, 0,
                new Vector2(0, 0), imageZooms[1], SpriteEffects.None, 100);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[2],
                new Rectangle(0, 797, 1500, 54), Color.Gray, 0,
                new Vector2(0, 0), imageZooms[2], SpriteEffects.None, 102);

            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3],
                new Rectangle(825, 1280, 1000, 144), Color.White, 0,
                new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101);

            // A second copy of the same layer is placed 1000 units to the right of the first.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[3] + new Vector2 (1000,0),
                new Rectangle(825, 1280, 1000, 144), Color.White, 0,
                new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101);


            // The water row is picked by waterframe, so frame 2 reads from Y 1280 + 2*64 = 1408;
            // it follows layer 5's scroll and uses layer 3's zoom at half opacity.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2 (825, 5),
                new Rectangle(0, 1280 + (waterframe * 64), 825, 64), Color.White * .5f, 0,
                new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[5] + new Vector2 (825, 197),
                new Rectangle(0, 1280 + (waterframe * 64), 825, 64), Color.White * .5f, 0,
                new Vector2(0, 0), imageZooms[3], SpriteEffects.None, 101.1f);


            // This layer has zoom 4 and depth 105, the largest of the city layers, until the
            // mothership moves to 106.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, imagePositions[4],
                new Rectangle(1332,460, 500, 250), Color.White, 0,
                new Vector2(0, 0), imageZooms[4], SpriteEffects.None, 105);

            
            // Torpedoes draw inside the camera-transformed batch, so they share the scene's zoom
            // and camera offset.
            foreach (Torpedo torpedo in torpedoes)
            {
                torpedo.Draw(gameTime, spriteBatch);
            }
            

            spriteBatch.End();

            // The second batch uses an identity transform, so the fade overlay and the icon stay
            // fixed in screen space.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0));

            // This black overlay is opaque when TransitionAlpha is 0 and vanishes at 1, which
            // fades the whole scene in and out.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle(0, 0, graphics.Viewport.Width, graphics.Viewport.Height),
                new Rectangle(1952, 0, 1, 1), Color.Black * (1-TransitionAlpha), 0, new Vector2(0, 0),
                SpriteEffects.None, 1009);

            
            // The button icon is shown only for skippable, non-keyboard scenes; it sits relative
            // to the sliding pagePosition and TitleStartY.
            if (KeyBoardOnly == false && Skippable == true)
            {
                spriteBatch.Draw(ScreenManager.AButtonImage, 
                    pagePosition + new Vector2(-70, TitleStartY - 230), 
                    new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha,
                    0, new Vector2(10, 20), 2, SpriteEffects.None, 2000);
            }


            spriteBatch.End();
            // The base draw runs only after both batches have ended.
            base.Draw(gameTime);
            
        }
    }
}
