using System;
using System.Linq;
#if WINDOWS
#endif
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;


namespace TaskForce
{
    /// <summary>
    /// Cut scene played after the boss has been defeated.
    /// </summary>
    class CutSceneChopChopDefeated : MenuScreen
    {
        ContentManager content;
        bool LoadMainMenuScreen = false;
        bool StopMusic = false;
        float FadeAlpha = 1.0f;
        float TheyLiveAlpha = 0;
        float MotherShipAlpha = 0;
        float MotherShipAlphaDirection = 0.05f;
        int xscrolloffset = 0;
        bool playtransformsound = false;
        bool playshiparrivesound = false;
        int tractorbeamheight = 0;
        int tractorbeamzoom = 12;
        int MissFistPuncherFrameIndex = 0;
        float MissFistPuncherAnimationTimer = 0.0f;
        float MissFistPuncherAnimationSpeed = 500.0f;
        int MissFistPuncherY = -250;
        float MissFistPuncherShadowAlpha = 1.0f;
        CharacterAnimation animationCHOPCHOP;
        CutSceneAnimation chopchop;
        Vector2 chopchopPosition;
        float chopchopZoom = 8.0f;
        int bouncestate = 0;
        float bouncetimer = 300.0f;
        int state = 0;
        private bool skippable = true;
        float introtimer = 1000.0f;
        float titletimer = 0.1f;
        bool KeyBoardOnly = false;
        float titlezoom = 0.0f;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CutSceneChopChopDefeated(bool skippable)
            : base("")
        {
            this.TransitionOnTime = TimeSpan.FromSeconds(0.5);
            this.TransitionOffTime = TimeSpan.FromSeconds(0.5);

            if (Global.DebugMode)
                skippable = true;

            this.skippable = skippable;

            string skiptext = "SKIP";
            if (KeyBoardOnly)
            {
                skiptext = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }

            MenuEntry SkipItem = new MenuEntry(skiptext);
            SkipItem.Selected += OnCancel;

            if (skippable)
            {
                this.MenuEntries.Add(SkipItem);
            }

            Global.playerglobals[0].GameConditions[30] = 1;
            Global.FillRandom();

            this.TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ZipContentManager((ZipContentManager)this.ScreenManager.ContentManager);

            animationCHOPCHOP = new CharacterAnimation(content, 6.0f, 14, true, 17);
            chopchop = new CutSceneAnimation(0, 2, 1f);
            chopchopPosition = new Vector2(450, 280);

            this.chopchop.PlayAnimation(6);
        }
        public override void UnloadContent()
        {
            content.Unload();
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            if (skippable)
            {      
                base.OnCancel(playerIndex);
            }
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            if (skippable)
            {
                base.OnSelectEntry(entryIndex, playerindex);
            }
        }


        /// <summary>
        /// Updates the state of the game. This method checks the GameScreen.IsActive
        /// property, so the game will stop updating when the pause menu is active,
        /// or if you tab away to a different application.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);


            this.bouncetimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (this.bouncetimer <= 0)
            {
                if (this.bouncestate == 0)
                {
                    this.bouncestate = 1;
                }
                else
                {
                    this.bouncestate = 0;
                }
                this.bouncetimer = 300;
            }

            if (state < 5)
            {
                chopchopZoom += 0.01f;
            }

            if (state >= 5)
            {
                MotherShipAlpha += MotherShipAlphaDirection;

                if (MotherShipAlphaDirection < 0)
                {
                    if (MotherShipAlpha < 0.0f)
                    {
                        MotherShipAlphaDirection *= -1.0f;
                    }
                }
                else
                {
                    if (MotherShipAlpha > 1.0f)
                    {
                        MotherShipAlphaDirection *= -1.0f;
                    }
                }


                MissFistPuncherAnimationTimer += gameTime.ElapsedGameTime.Milliseconds;
                if (MissFistPuncherAnimationTimer > MissFistPuncherAnimationSpeed)
                {
                    MissFistPuncherAnimationTimer = 0.0f; 

                    MissFistPuncherFrameIndex++;
                    if (MissFistPuncherFrameIndex > 2)
                    {
                        MissFistPuncherFrameIndex = 0;
                    }

                }
            }

            if (state == 0)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    state = 1;
                    this.introtimer = 300;
                }
            }
            else if (state == 1)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    state = 2;
                    this.introtimer = 300;
                }
            }
            else if (state == 2)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    state = 3;
                    this.introtimer = 700;
                }
            }
            else if (state == 3)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    state = 4;
                    this.introtimer = 2000;
                    FadeAlpha = 1.0f;
                }
            }
            else if (state == 4)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;

                if (FadeAlpha > 0.0f)
                {
                    FadeAlpha -= (gameTime.ElapsedGameTime.Milliseconds * 0.0005f);
                }
                if (FadeAlpha < 0)
                    FadeAlpha = 0;

                if (introtimer <= 0)
                {
                    state = 5;
                    this.introtimer = 2000;
                    FadeAlpha = 1.0f;
                }
            }
            else if (state == 5)
            {
                if (FadeAlpha > 0.0f)
                {
                    FadeAlpha -= (gameTime.ElapsedGameTime.Milliseconds * 0.0005f);
                }
                if (FadeAlpha < 0)
                    FadeAlpha = 0;


                Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;

                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 100000)
                {
                    xscrolloffset += 20;
                    xscrolloffset = Math.Min(xscrolloffset, viewport.Width);
                    if (xscrolloffset == viewport.Width)
                    {
                        state = 6;
                        this.introtimer = 2000;
                    }
                    else
                    {
                        this.introtimer = 10;
                    }
                }
            }
            else if (state == 6)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    if (!playtransformsound)
                    {
                        playtransformsound = true;
                        Global.ScreenManager.PlaySound(Global.ScreenManager.alientransform, 0.5f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false);
                    }
                    if (TheyLiveAlpha < 0.75f)
                    {
                        TheyLiveAlpha += 0.007f;
                    }
                    else
                    {
                        state = 7;
                        this.introtimer = 10;
                        Global.ScreenManager.PlaySound(Global.ScreenManager.shiparrives, 0.5f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false);
                    }
                }

            }
            else if (state == 7)
            {
                if (TheyLiveAlpha < 0.75f)
                {
                    TheyLiveAlpha += 0.01f;
                }

                titletimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (titletimer <= 0)
                {
                    titlezoom += 0.03f;
                    if (titlezoom < 2.0f)
                    {
                        titletimer = 20;
                    }
                    else
                    {
                        Global.ScreenManager.PlaySound(Global.ScreenManager.tractorbeamon, 0.25f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false);
                        state = 8;
                    }
                }
                 
            }
            else if (state == 8)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    introtimer = 100;
                    tractorbeamheight += 2;
                    if (tractorbeamheight > 46)
                    {
                        tractorbeamheight = 46;
                        introtimer = 500;
                        state = 9;
                        Global.ScreenManager.PlaySound(Global.ScreenManager.tractorbeam, 0.5f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false);
                    }
                }
            }
            else if (state == 9)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    MissFistPuncherY -= 4;
                    if (MissFistPuncherY < -1000)
                    {
                        state = 10;
                        introtimer = 100;
                    }

                    if (MissFistPuncherShadowAlpha > 0)
                    {
                        MissFistPuncherShadowAlpha -= 0.01f;
                    }
                }
            }
            else if (state == 10)
            {
                introtimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (introtimer <= 0)
                {
                    introtimer = 100;
                    tractorbeamheight -= 2;
                    if (tractorbeamheight == 0)
                    {
                        introtimer = 500;
                        state = 11;
                        Global.ScreenManager.PlaySound(Global.ScreenManager.shipdeparts, 0.5f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false);
                    }
                }
            }
            else if (state == 11)
            {
                titletimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (titletimer <= 0)
                {
                    titlezoom -= 0.03f;
                    if (titlezoom > 0)
                    {
                        titletimer = 20;
                    }
                    else
                    {
                        state = 12;
                    }
                }

            }
            else if (state == 12)
            {
                this.ExitScreen();
                Global.ScreenManager.StartCutSceneAnimation(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), 29, skippable);
                state = 13;
            }

            
        }

        /// <summary>
        /// Draws the cut scene.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            float width = this.ScreenManager.GraphicsDevice.Viewport.Width / 2;
            float height = 250;
            Vector2 start = new Vector2(width, height);
            float v = (float)Math.Pow(TransitionPosition, 2);
            start.X -= v * 200;

            SpriteBatch spritebatch = this.ScreenManager.SpriteBatch;

            Viewport view = this.ScreenManager.GraphicsDevice.Viewport;

            Rectangle BackSrcRec = new Rectangle(0, 0, view.Width, view.Height);
            Rectangle BackDstRec = new Rectangle(50, 100, view.Width - 100, view.Height - 200);

            int titlewidth = (int)(view.Width * 0.75f * titlezoom);
            int titleheight = (int)(view.Height * 0.50f * titlezoom);

            int subtitlewidth = (int)(view.Width * 0.65f * titlezoom);
            int subtitleheight = (int)(view.Height * 0.40f * titlezoom);

            Rectangle titlerec = new Rectangle((int)((view.Width * 0.5f) - (titlewidth * 0.5f)), 94 - (int)(210.0f * titlezoom), titlewidth, titleheight);
            Rectangle subtitlerec = new Rectangle((int)((view.Width * 0.5f) - (subtitlewidth * 0.5f)), 94 - (int)(100.0f * titlezoom) + (int)(200.0f * titlezoom), subtitlewidth, subtitleheight);

            Rectangle beamrec = new Rectangle((int)((view.Width * 0.5f) - (104 * tractorbeamzoom * 0.5f)), 140, 104 * tractorbeamzoom, tractorbeamheight * tractorbeamzoom);


            Matrix transform = Matrix.CreateScale(new Vector3(1f, 1f, 1f)) *
                         Matrix.CreateTranslation(0f, 0f, 0f);

            // Begin the sprite batch
            spritebatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);

            //Black background
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                    new Rectangle(0, 0,
                        spritebatch.GraphicsDevice.Viewport.Width, 
                        spritebatch.GraphicsDevice.Viewport.Height),
                    new Rectangle?(new Rectangle(1952, 0, 1, 1)),
                    Color.Black, //color
                    0f, //rotation
                    new Vector2(0, 0), //origin
                    SpriteEffects.None, //effects
                    -1009f);

            //moving bg sky
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                new Rectangle(this.xscrolloffset, 0, 1848, view.Height), //destinationRectangle
                new Rectangle?(new Rectangle(401, 988, 462, 180)),
                new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha)); //color 

            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                new Rectangle(-1848 + this.xscrolloffset, 0, 1848, view.Height), //destinationRectangle
                new Rectangle?(new Rectangle(401, 988, 462, 180)),
                new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha)); //color

            int extraOffsetY = 120;

            Viewport vp = spritebatch.GraphicsDevice.Viewport;
            Vector2 MissPosition = new Vector2(
                (int)(vp.Width * 0.1) + extraOffsetY / 2 + 50 - view.Width + this.xscrolloffset,
                (int)(spritebatch.GraphicsDevice.Viewport.Height * 0.5) + extraOffsetY + 100);

            vp = spritebatch.GraphicsDevice.Viewport;
            Vector2 ChopPosition = new Vector2(
                (int)(vp.Width * 0.1) + extraOffsetY / 2 + 50 + this.xscrolloffset,
                (int)(spritebatch.GraphicsDevice.Viewport.Height * 0.5) + extraOffsetY + 80);


            //chopchop back bottom
            spritebatch.Draw(Global.ScreenManager.ObjectSheet[2],
                ChopPosition - new Vector2(40, 70),
                new Rectangle?(new Rectangle(473, 1388, 19, 27)),
                Color.White,
                0.0f, //rotation
                new Vector2(9, 27), //origin
                4, //scale
                SpriteEffects.None, //effects
                1.0f); //depth

            spritebatch.Draw(Global.ScreenManager.ObjectSheet[2],
                ChopPosition - new Vector2(120, 70),
                new Rectangle?(new Rectangle(473, 1388, 19, 27)),
                Color.White,
                0.0f, //rotation
                new Vector2(9, 27), //origin
                4, //scale
                SpriteEffects.None, //effects
                1.0f); //depth


            spritebatch.Draw(Global.ScreenManager.ObjectSheet[2],
                ChopPosition - new Vector2(200, 70),
                new Rectangle?(new Rectangle(473, 1388, 19, 27)),
                Color.White,
                0.0f, //rotation
                new Vector2(9, 27), //origin
                4, //scale
                SpriteEffects.None, //effects
                1.0f); //depth

            spritebatch.Draw(Global.ScreenManager.CutSceneSheet,
                ChopPosition + new Vector2(650, -350),
                new Rectangle?(new Rectangle(1171, 983, 96, 23)),
                Color.White,
                0.0f, //rotation
                new Vector2(48, 23), //origin
                4, //scale
                SpriteEffects.None, //effects
                1.0f); //depth

            //mothershipshadows
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet,
                new Rectangle((int)ChopPosition.X + 480, (int)ChopPosition.Y + 100 - 80, 148, 36),
                new Rectangle?(new Rectangle(1040, 656, 37, 9)),
                Color.White * TransitionAlpha * 0.5f);

            animationCHOPCHOP.Draw(gameTime, spritebatch, ChopPosition + new Vector2(480, 60));

            //back of spaceship
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                   subtitlerec, //destinationRectangle
                   new Rectangle?(new Rectangle(612, 750, 231, 45)),
                   new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha)); //color

            //miss fist puncher
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                   new Rectangle((int)MissPosition.X + (int)(125 * 1) - (int)(50 * 1), 
                                 (int)MissPosition.Y + 130 - 380, 
                             (int)(100 * 6), 
                             (int)(55 * 6)), //destinationRectangle
                   new Rectangle?(new Rectangle(965, 1040, 100, 55)),
                   Color.White * MissFistPuncherShadowAlpha); //color 

            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                   new Rectangle((int)MissPosition.X + (int)(125 * 1) - (int)(50 * 1),
                                 (int)MissPosition.Y + MissFistPuncherY,
                             (int)(100 * 6),
                             (int)(55 * 6)), //destinationRectangle
                   new Rectangle?(new Rectangle(864+100*MissFistPuncherFrameIndex, 983, 100, 55)),
                   Color.White * TransitionAlpha); //color 

            //Dark overlay
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                      new Rectangle((int)MissPosition.X + (int)(125 * 1) - (int)(50 * 1), (int)MissPosition.Y + (int)(MissFistPuncherY), (int)(100 * 6), (int)(55 * 6)), //destinationRectangle
                      new Rectangle?(new Rectangle(864 + 100 * MissFistPuncherFrameIndex, 983, 100, 55)),
                      Color.Black * TheyLiveAlpha * 2.0f); //color 

            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                        new Vector2((int)MissPosition.X + (int)(125 * 1) - (int)(50 * 1),
                                    (int)MissPosition.Y + (int)(MissFistPuncherY)) +
                                        new Vector2((float)(50 - Global.GetRandom()) / 25.0f, (float)(50 - Global.GetRandom()) / 25.0f),
                        new Rectangle?(new Rectangle(864, 1040, 100, 55)),
                        Color.White * TheyLiveAlpha,
                        0.0f, //rotation
                        new Vector2(0,0), //origin
                        6, //scale
                        SpriteEffects.None, //effects
                        1.0f); //depth

            //light beam
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                beamrec, //destinationRectangle
                new Rectangle?(new Rectangle(1066, 1040, 104, tractorbeamheight)),
                new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha) * MotherShipAlpha * 0.5f); //color

            //fronts
            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                      titlerec, //destinationRectangle
                      new Rectangle?(new Rectangle(864, 1096, 283, 131)),
                      new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha)); //color

            spritebatch.Draw(Global.ScreenManager.CutSceneSheet, //texture
                      titlerec, //destinationRectangle
                      new Rectangle?(new Rectangle(1146, 1096, 283, 131)),
                      new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha) * MotherShipAlpha); //color


            if (state < 5)
            {
                if (state >= 1)
                {
                    spritebatch.DrawString(Global.ScreenManager.Font, "You fool!", new Vector2(view.Width / 2-250, view.Height / 2-50), Color.White * FadeAlpha);
                }

                if (state >= 2)
                {
                    spritebatch.DrawString(Global.ScreenManager.Font, "THEY'll escape!", new Vector2(view.Width / 2-175, view.Height / 2), Color.White * FadeAlpha);
                }
            }

            if (!this.KeyBoardOnly && skippable)
            {
                spritebatch.Draw(this.ScreenManager.AButtonImage,
                    start + new Vector2(-70, TitleStartY - 230),
                    new Rectangle?(new Rectangle(0, 0, 20, 20)),
                    Color.White * TransitionAlpha, //color
                    0f, //rotation
                    new Vector2(10f, 20), //origin
                    2f, //scale
                    SpriteEffects.None, //effects
                    0f); //depth
            }

            spritebatch.End();

            base.Draw(gameTime);
        }
    }
}
