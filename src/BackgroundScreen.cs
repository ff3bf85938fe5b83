/*
 * Plays a timed intro sequence. First three comic sound words appear one by one with hit sounds,
 * then a scream, a fade in from black, a sideways scroll of the scene and a zooming title. After
 * that it adds the next screen and starts the music. Update moves an integer state forward using
 * millisecond countdowns, and Draw reads the same fields (state, FadeAlpha, xscrolloffset,
 * titlezoom, bouncestate, titletransition) to choose what to render. The constructor flag picks
 * which screen follows, and once that screen is added the music fade follows this screen's
 * TransitionAlpha.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using value = System.Single;
using proj = Microsoft.Xna.Framework.Matrix;
using point = Microsoft.Xna.Framework.Vector2;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    class BackgroundScreen : GameScreen
    {
        /// <summary>
        /// Created on first LoadContent and unloaded in UnloadContent.
        /// </summary>
        ContentManager content;

        Texture2D bee1;
        Texture2D bee2;
        Texture2D bee3;
        Texture2D bee4;
        Texture2D bee5;

        /// <summary>
        /// Opacity of the sound words in states below 5, and of the black overlay from state 5 on.
        /// It is reset to 1 on entering states 4 and 5 and drops by 0.0005 per millisecond, so it
        /// goes from 1 to 0 in 2000 ms, the same length as those states' timers.
        /// </summary>
        float FadeAlpha = 1;

        /// <summary>
        /// Chooses between MainMenuScreen (true) and PressStartScreen (false) when state 8 runs.
        /// </summary>
        bool LoadMainMenuScreen;

        /// <summary>
        /// Millisecond countdown that flips bouncestate between 0 and 1 every 300 ms; Draw uses
        /// bouncestate to pick one of two source frames for the same sprite.
        /// </summary>
        float bouncetimer = 300;
        int bouncestate;

        /// <summary>
        /// Unlike the other timers this one counts seconds. It starts at 5 so the title strip holds
        /// at titletransition 1 for five seconds before its first sweep.
        /// </summary>
        float titleframetimer = 5;
        float titletimerspeed = 0.03f;
        /// <summary>
        /// Sweeps between 0 and 1 in steps of 0.03 every 0.03 s, a little over one second per
        /// sweep. titlefadein (±1) gives the direction and flips at each end.
        /// </summary>
        float titletransition = 1;
        int titlefadein = -1;
        int titleframe;
        int titleysource;
        /// <summary>
        /// Scale of the title from 0 (hidden) to 1 (full 384x312), raised only in state 7.
        /// </summary>
        float titlezoom;
        /// <summary>
        /// These two flags make the audio fade start once and the stop happen once in state 9.
        /// </summary>
        bool StopMusic;
        bool startmusicfade;

        CharacterAnimation animationDK;
        CharacterAnimation animationBEE;
        CharacterAnimation animationSTRD;
        CharacterAnimation animationHELLA;
        CharacterAnimation animationMILK;
        
        /// <summary>
        /// Intro step from 0 to 9. Steps 0–3 show the words, 4 fades them, 5 fades in the scene, 6
        /// scrolls it, 7 zooms the title, 8 hands over and 9 waits.
        /// </summary>
        int state;
        /// <summary>
        /// Millisecond countdown for the current step; each step sets its own reload value.
        /// </summary>
        float introtimer = 1000;
        /// <summary>
        /// Horizontal shift in pixels of the background and characters, from 0 up to the viewport
        /// width.
        /// </summary>
        int xscrolloffset;
        /// <summary>
        /// Starts just above 0 so the first zoom step happens on the first frame of state 7.
        /// </summary>
        float titletimer = 0.1f;

        public BackgroundScreen(bool showmainmenu)
        {
            LoadMainMenuScreen = showmainmenu;

            // The base class reads these times to drive TransitionAlpha, which Draw multiplies
            // into nearly every color.
            TransitionOnTime = TimeSpan.FromSeconds(0.5);
            TransitionOffTime = TimeSpan.FromSeconds(0.5);
        }

        public override void LoadContent()
        {
            // A separate ZipContentManager built from the screen manager's one, so UnloadContent
            // can unload it as a whole.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            animationDK = new CharacterAnimation(content, 6, 0, true, 0);
            animationBEE = new CharacterAnimation(content, 6, 2, true, 15);
            animationSTRD = new CharacterAnimation(content, 6, 1, true, 13);
            animationHELLA = new CharacterAnimation(content, 6, 3, true, 14);
            animationMILK = new CharacterAnimation(content, 6, 13, true, 16);
            
        }


        public override void UnloadContent()
        {
            content.Unload();
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Passes false for coveredByOtherScreen, so the base update is never told this screen
            // is covered, even after the next screen is added on top in state 8.
            base.Update(gameTime, otherScreenHasFocus, false);

            bouncetimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (bouncetimer <= 0)
            {
                if (bouncestate == 0) //BOUNCE!
                    bouncestate = 1;
                else
                    bouncestate = 0;
                bouncetimer = 300;
            }
            // Clamping at 0 lets the exact equality test below fire once the countdown runs out.
            titleframetimer = Math.Max(0, titleframetimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (titleframetimer == 0)
            {
                titleframetimer = titletimerspeed;

                // Takes the source offset from titletransition before this step changes it. At 0.5
                // it gives row 52 (105 × 0.5 = 52.5, truncated).
                titleysource = (int)(105 * titletransition);

                titletransition += titlefadein * 0.03f;
                // Starting from 1 and stepping by -0.03, the value passes below 0 after 34 steps.
                // It is clamped to 0, turns around, and holds for 3 s; the top end holds for 5 s.
                if (titletransition < 0)
                {
                    titletransition = 0;
                    titlefadein *= -1;
                    titleframetimer = 3;
                }
                if (titletransition > 1)
                {
                    titletransition = 1;
                    titlefadein *= -1;
                    titleframetimer = 5;
                }

            }

            
            // The steps go one after another; each runs only while state has its value, so one
            // frame advances at most one step.
            if (state == 0)
            {

                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    // The first hit sound comes after 1000 ms, and the next two and the scream
                    // follow 300 ms apart, at 1.3 s, 1.6 s and 1.9 s.
                    Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[1], 0.5f * Global.SoundEffectsVolume * 1, 0, 0);
                    state = 1;
                    introtimer = 300;
                }
            }
            else if (state == 1)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[3], 0.5f * Global.SoundEffectsVolume * 1, 0, 0);
                    state = 2;
                    introtimer = 300;
                }
            }
            else if (state == 2)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[4], 0.5f * Global.SoundEffectsVolume * 1, 0, 0);
                    state = 3;
                    introtimer = 300;
                }
            
            }
            else if (state == 3)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.screamsound, 0.5f * Global.SoundEffectsVolume, 0, 0);
                    state = 4;
                    introtimer = 2000;
                    // All three words are drawn at full opacity from here and fade out over the
                    // 2000 ms of state 4.
                    FadeAlpha = 1;
                }
            
            }
            else if (state == 4)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (FadeAlpha > 0)
                    FadeAlpha -= gameTime.ElapsedGameTime.Milliseconds * 0.0005f;
                if (FadeAlpha < 0)
                    FadeAlpha = 0;
                if (introtimer <= 0)
                {
                    state = 5;
                    introtimer = 2000;
                    // Draw switches to the scene in state 5, and this reset makes the black
                    // overlay cover it fully before it fades out.
                    FadeAlpha = 1;
                }
            
            }
            else if (state == 5)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (FadeAlpha > 0)
                    FadeAlpha -= gameTime.ElapsedGameTime.Milliseconds * 0.0005f;
                if (FadeAlpha < 0)
                    FadeAlpha = 0;
                if (introtimer <= 0)
                {
                    state = 6;
                    // A 10 ms delay between scroll steps.
                    introtimer = 10;
                    

                }
            
            }
            else if (state == 6)
            {
                Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    // Each step adds 100 pixels, and Math.Min stops it exactly at the width so the
                    // equality below can end the scroll. For a width of 1280 that takes 13 steps.
                    xscrolloffset = Math.Min(xscrolloffset + 100, viewport.Width);
                    if (xscrolloffset == viewport.Width)
                    {
                        state = 7;
                        

                    }
                    else
                    {
                        introtimer = 10;

                    }
                }
            }
            else if (state == 7)
            {
                titletimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (titletimer <= 0)
                {
                    // Adds 0.1 every 10 ms, about ten steps. When titlezoom reaches 1 or more, a
                    // hit sound plays and the zoom ends.
                    titlezoom += 0.1f;
                    if (titlezoom < 1)
                    {
                        titletimer = 10;
                    }
                    else
                    {
                        Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[1], 0.5f * Global.SoundEffectsVolume * 1, 0, 0);
                        state = 8;
                    }
                }
            
            }
            else if (state == 8)
            {
                // State is set to 9 before the next screen is added, so this block runs only once.
                state = 9;
                if (LoadMainMenuScreen)
                    ScreenManager.AddScreen(new MainMenuScreen(), null);
                else
                    ScreenManager.AddScreen(new PressStartScreen(), null);

                //music
                Global.ScreenManager.PlayFightSceneMediaPlayerMusic(1);
                
            }
            else if (state == 9 && TransitionAlpha < 1 && StopMusic == false)
            {
                if (TransitionAlpha < 0.1f)
                {
                    Global.ScreenManager.StopAllAudioFades();
                    StopMusic = true;
                }
                else
                {
                    if (startmusicfade == false)
                    {
                        startmusicfade = true;
                        Global.ScreenManager.StartAudioFadeOut(0.02f);
                    }
                }
            }

        }

        

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch batch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;

            // Title size scales with titlezoom and is centred horizontally at y = 50. At zoom 0.5
            // on a 1280-wide view it is 192x156 at x = 544.
            int titlewidth2 = (int)(384 * titlezoom);
            int titleheight2 = (int)(312 * titlezoom);

            Rectangle titlescreen = new Rectangle((int)(viewport.Width * 0.5f - titlewidth2 * 0.5f), 50, titlewidth2, titleheight2);
            
            
            // Point sampling keeps the scaled-up sheet regions unfiltered. The transform is scale
            // 1 with zero translation, so it leaves positions unchanged.
            batch.Begin(SpriteSortMode.FrontToBack,
                        BlendState.AlphaBlend,
                        SamplerState.PointClamp,
                        null,
                        null,
                        null,
                        Matrix.CreateScale(new Vector3(1, 1, 1)) *
                        Matrix.CreateTranslation( 0 * 1, 0, 0));

            // Before state 5 only the sound words are drawn, each appearing from the step that
            // played its sound.
            if (state < 5)
            {
                if (state >= 1)
                {
                    batch.DrawString(Global.ScreenManager.Font, "POW!", new Vector2(viewport.Width / 2 - 50, viewport.Height / 2 - 50), Color.Yellow * FadeAlpha);
                
                }
                if (state >= 2)
                {
                    batch.DrawString(Global.ScreenManager.Font, "BAM!", new Vector2(viewport.Width / 2 + 25, viewport.Height / 2 + 0), Color.Yellow * FadeAlpha);
                }
                if (state >= 3)
                {
                    batch.DrawString(Global.ScreenManager.Font, "BOOM!", new Vector2(viewport.Width / 2, viewport.Height / 2 + 50), Color.Yellow * FadeAlpha);
                
                }
            }
            else
            {
                // Two copies of the same background, one a full width to the left of the other.
                // Together they always cover the screen while xscrolloffset goes from 0 to the
                // width, when the left copy fills it.
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(xscrolloffset, 0, viewport.Width, viewport.Height), new Rectangle(1614, 712, 240, 120), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(-viewport.Width + xscrolloffset, 0, viewport.Width, viewport.Height), new Rectangle(1614, 712, 240, 120), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
                if (state > 6)
                {
                    // The frame behind the title appears only once the scroll is done, in states 7
                    // and above. It extends 140 px past each side of the title.
                    batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(titlescreen.X - 140, titlescreen.Y - 30, titlescreen.Width + 280, titlescreen.Height + 55), new Rectangle(1814,1280, 234, 105), Color.White * TransitionAlpha);
                }
                batch.Draw(Global.ScreenManager.CutSceneSheet, titlescreen, new Rectangle(1632, 1099, 128, 104), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
                // The strip slides down the title with titletransition, fades with it, and takes
                // its source row from titleysource.
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(titlescreen.X, titlescreen.Y + (int)(titlescreen.Height * titletransition), titlescreen.Width, 22), new Rectangle(1503, 1099 + titleysource, 128, 12), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha) * titletransition);

                int offset = 120;
                // position sits a full viewport width left of position2, so its group slides in
                // with the left background copy. The position2 group slides off to the right and
                // sits 20 px higher.
                Vector2 position = new Vector2((int)(batch.GraphicsDevice.Viewport.Width * 0.1) + offset / 2 + 50 - viewport.Width + xscrolloffset, (int)(batch.GraphicsDevice.Viewport.Height * 0.5f) + offset + 100);
                Vector2 position2 = new Vector2((int)(batch.GraphicsDevice.Viewport.Width * 0.1) + offset / 2 + 50 + xscrolloffset, (int)(batch.GraphicsDevice.Viewport.Height * 0.5f) + offset + -20 + 100);

                animationSTRD.transparency = TransitionAlpha;
                // Each character gets a half-transparent shadow, 148x36, drawn 50 px left of and
                // 30 px above its draw position.
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position.X - 50, (int)position.Y - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                animationSTRD.Draw(gameTime, batch, position, Color.White, SpriteEffects.FlipHorizontally, 0, 6);


                animationDK.transparency = TransitionAlpha;
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position.X + 130 - 50, (int)position.Y + 60 - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                animationDK.Draw(gameTime, batch, position + new Vector2(130, 60), Color.White, SpriteEffects.FlipHorizontally, 0, 6);

                animationHELLA.transparency = TransitionAlpha;
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position.X - 100 - 50, (int)position.Y + 80 - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                animationHELLA.Draw(gameTime, batch, position + new Vector2(-100, 80));

                animationBEE.transparency = TransitionAlpha;
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position.X + 25 - 50, (int)position.Y + 130 - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                animationBEE.Draw(gameTime, batch, position + new Vector2(25, 130), Color.White, SpriteEffects.FlipHorizontally, 0, 6);

                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position2.X + 465, (int)position2.Y + 60, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position2.X + 600, (int)position2.Y + 35, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position2.X + 685, (int)position2.Y + 65, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                if (bouncestate == 0)
                {
                    batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)(position2.X + 400f), (int)(position2.Y - 188f), 420, 288), new Rectangle(684, 649, 70, 48), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
                }
                else
                {
                    batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)(position2.X + 400f), (int)(position2.Y - 188f), 420, 288), new Rectangle(684, 699, 70, 48), new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
                }
                animationMILK.transparency = TransitionAlpha;
                batch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)position2.X + 330 - 50, (int)position2.Y + 120 - 30, 148, 36), new Rectangle(1040, 656, 37, 9), Color.White * TransitionAlpha * 0.5f);
                animationMILK.Draw(gameTime, batch, position2 + new Vector2(330, 120));

                

                // Full-screen black overlay whose opacity is FadeAlpha. After state 5 it stays at
                // 0, since FadeAlpha is not reset again.
                batch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, batch.GraphicsDevice.Viewport.Width, batch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.Black * FadeAlpha);

            }
            batch.End();
        
        
        }
    }
}
