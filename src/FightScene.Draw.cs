/*
 * Renders one frame of the fight scene and moves its camera. Draw first calls ScrollCamera, which
 * updates cameraPosition, cameraPositionY and visiblescreen from the live players' positions;
 * those values then build the camera2D transform that both of its drawing batches use. The
 * background comes from backgroundimage1, a 2048x400 texture that RenderBackground must fill
 * beforehand, while DrawBackground is a variant that loads and draws the background pieces
 * directly each frame. Characters, persons, effects and the foreground follow in a second batch,
 * and while isfading is set a fade quad is added on top.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Pre-composes the background into an off-screen texture so the per-frame path can draw
        /// one slice of it instead of every piece. It binds a 2048x400 target, clears it to
        /// transparent so undrawn areas let the scene show through, draws with a scale of 1 and no
        /// translation so texture pixels map one to one, then unbinds the target; the result is
        /// kept in backgroundimage1 for DrawRenderedBackground.
        /// </summary>
        public void RenderBackground()
        {
            Effect effect = null;
            RenderTarget2D prerender;

            prerender = new RenderTarget2D(screenmanager.GraphicsDevice, 2048, 400);
            screenmanager.GraphicsDevice.SetRenderTarget(prerender);
            screenmanager.GraphicsDevice.Clear(Color.Transparent);

            var spriteScale = Matrix.CreateScale(new Vector3(1, 1, 0));
            var camera2D = spriteScale * Matrix.CreateTranslation(0, 0, 0);
            screenmanager.SpriteBatchRenderer.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, effect, camera2D);

            // The name "none" skips the base texture; the background images are still drawn onto
            // the transparent target.
            if (background_name != "none")
            {
                background = Global.ScreenManager.FightSceneContentManager.Load<Texture2D>(background_name);
                screenmanager.SpriteBatchRenderer.Draw(background, new Vector2(0, 0), BackgroundColor);
            }

            foreach (BackgroundImage bg in BackgroundImages)
            {
                bg.Draw(screenmanager.SpriteBatchRenderer, false);
            }

            screenmanager.SpriteBatchRenderer.End();
            // The back buffer has to be restored before the target can be used as a texture or the
            // screen drawn to.
            screenmanager.GraphicsDevice.SetRenderTarget(null);

            backgroundimage1 = prerender;
        }

        /// <summary>
        /// Per-frame variant of the prerendered path: it loads the base texture through the content
        /// manager and draws it, the background images (passing true, where prerendering passes
        /// false) and the background objects into a batch the caller has already begun.
        /// </summary>
        private void DrawBackground(GameTime gameTime, SpriteBatch spriteBatch)
        {
            foreach (Layer layer in Layers)
            {
                layer.Draw(gameTime, spriteBatch, level, cameraPosition, Color.White, backgroundzoom, 0f);
            }

            // Source rectangle covering only the visible slice of the background. With
            // cameraPosition 600, FreeZoom 2, backgroundzoom 1.5 and a 1280-wide viewport, it
            // starts at 600/1.5/2 = 200 and is 1280/2/1.5 ≈ 426 wide; drawn at the view's left
            // edge (600/2 = 300) and scaled by 1.5, it spans 640 world units, which FreeZoom turns
            // into the full 1280 pixels.
            Rectangle ClientArea = new Rectangle((int)(cameraPosition / backgroundzoom / level.FreeZoom), 0, (int)(spriteBatch.GraphicsDevice.Viewport.Width / level.FreeZoom / backgroundzoom), 400);
            Vector2 ClientAreaOrigin = new Vector2(0f, 0f);
            Vector2 Position = new Vector2(cameraPosition / level.FreeZoom, 0f);

            //DRAW BACKGROUND
            if (background_name != "none")
            {
                background = Global.ScreenManager.FightSceneContentManager.Load<Texture2D>(background_name);
                // Depth 0.98 is small next to the sprite depths used elsewhere, so under
                // FrontToBack sorting the background is drawn before them.
                spriteBatch.Draw(background, Position, ClientArea, backgroundcolor, 0f, ClientAreaOrigin, backgroundzoom, SpriteEffects.None, 0.98f);
            }

            foreach (BackgroundImage bg in BackgroundImages)
            {
                bg.Draw(spriteBatch, true);
            }

            foreach (BackgroundObject bg in backgroundobjects)
            {
                bg.Draw(gameTime, spriteBatch);
            }
            
        }

        /// <summary>
        /// Same layering as DrawBackground, but the base texture and background images come from
        /// backgroundimage1; it depends on RenderBackground having run, since that is where
        /// backgroundimage1 is assigned.
        /// </summary>
        private void DrawRenderedBackground(GameTime gameTime, SpriteBatch spriteBatch)
        {
            foreach (Layer layer in Layers)
            {
                layer.Draw(gameTime, spriteBatch, level, cameraPosition, Color.White, backgroundzoom, 0f);
            }

            // Same slice calculation as in DrawBackground; the height of 400 matches the prerender
            // target.
            Rectangle ClientArea = new Rectangle((int)(cameraPosition / backgroundzoom / level.FreeZoom), 0, (int)(spriteBatch.GraphicsDevice.Viewport.Width / level.FreeZoom / backgroundzoom), 400);
            Vector2 ClientAreaOrigin = new Vector2(0f, 0f);
            Vector2 Position = new Vector2(cameraPosition / level.FreeZoom, 0f);

            //DRAW BACKGROUND
            spriteBatch.Draw(backgroundimage1, Position, ClientArea, Color.White, 0f, ClientAreaOrigin, backgroundzoom, SpriteEffects.None, 0.98f);

            foreach (BackgroundObject bg in backgroundobjects)
            {
                bg.Draw(gameTime, spriteBatch);
            }

        }

        /// <summary>
        /// Draws the hand, then every foreground object. The hand stays active while showhandtime
        /// is positive or it still reports itself visible; on the first frame where both are false
        /// it is deactivated and not drawn, and until then its timer counts down by the frame's
        /// elapsed seconds.
        /// </summary>
        private void DrawForeground(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (hand.IsActive)
            {
                if ((showhandtime <= 0) && !hand.IsVisible)
                {
                    hand.IsActive = false;
                }
                else
                {
                    showhandtime -= (float)gameTime.ElapsedGameTime.TotalSeconds;
                    hand.Draw(gameTime, spriteBatch);
                }
            }

            foreach (ForegroundObject fg in foregroundobjects)
            {
                fg.Draw(gameTime, spriteBatch);
            }
        }

        //SCOREBOARD
        private void DrawScoreboard(SpriteBatch spriteBatch)
        {
            // Expects BattedBalls to hold at least four entries. Positions are world coordinates,
            // since the caller draws this inside the camera2D batch, so the board stays fixed in
            // the level rather than on screen.
            Color c = Color.White;
            Vector2 scoreboardpos = new Vector2(90, 35);

            string player1scoresb = "P1:" + BattedBalls[0].ToString();
            string player2scoresb = "P2:" + BattedBalls[1].ToString();
            string player3scoresb = "P3:" + BattedBalls[2].ToString();
            string player4scoresb = "P4:" + BattedBalls[3].ToString();
            string timescoresb = "TIME:" + BattingTimer.ToString();

            // Black 80x30 backing box stretched from the single pixel at (1,1) of the pixel sheet,
            // starting 5 units up and left of the text; depth 9998 keeps it beneath the text at
            // 9999.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)(scoreboardpos.X) - 5, (int)(scoreboardpos.Y) - 5, 80, 30), new Rectangle(1, 1, 1, 1), Color.Black, 0f, new Vector2(0f, 0f), SpriteEffects.None, 9998f);

            // Each string is drawn at scale 0.25 with its origin at its measured height, so the
            // given position marks its bottom-left corner; players 1 and 2 form a left column,
            // players 3 and 4 sit at x+50, and the time is at y+24.
            spriteBatch.DrawString(Global.ScreenManager.Font, "SCOREBOARD", scoreboardpos + new Vector2(10, 0), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(player1scoresb).Y), 0.25f, SpriteEffects.None, 9999f);

            spriteBatch.DrawString(Global.ScreenManager.Font, player1scoresb, scoreboardpos + new Vector2(0, 8), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(player1scoresb).Y), 0.25f, SpriteEffects.None, 9999f);
            spriteBatch.DrawString(Global.ScreenManager.Font, player2scoresb, scoreboardpos + new Vector2(0, 16), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(player2scoresb).Y), 0.25f, SpriteEffects.None, 9999f);
            spriteBatch.DrawString(Global.ScreenManager.Font, player3scoresb, scoreboardpos + new Vector2(50, 8), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(player3scoresb).Y), 0.25f, SpriteEffects.None, 9999f);
            spriteBatch.DrawString(Global.ScreenManager.Font, player4scoresb, scoreboardpos + new Vector2(50, 16), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(player4scoresb).Y), 0.25f, SpriteEffects.None, 9999f);
            spriteBatch.DrawString(Global.ScreenManager.Font, timescoresb, scoreboardpos + new Vector2(10, 24), c, 0f, new Vector2(0f, Global.ScreenManager.Font.MeasureString(timescoresb).Y), 0.25f, SpriteEffects.None, 9999f);
        }

        /// <summary>
        /// The camera is scrolled first so both batches share the same camera2D. The first batch
        /// applies the effect field to the background and scoreboard; the second passes no effect
        /// for the gameplay objects.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Calculate camera position.
            ScrollCamera(spriteBatch.GraphicsDevice.Viewport);

            var spriteScale = Matrix.CreateScale(new Vector3(level.FreeZoom, level.FreeZoom, 0));
            // Scale first, then translate: the translation happens after zooming, so
            // cameraPosition and cameraPositionY are in zoomed screen pixels, which is why world
            // positions elsewhere divide them by FreeZoom.
            var camera2D = spriteScale * Matrix.CreateTranslation(-cameraPosition, -cameraPositionY, 0f);

            // FrontToBack sorts by ascending depth, so sprites with larger depth values are drawn
            // later and appear on top.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, effect, camera2D);
            DrawRenderedBackground(gameTime, spriteBatch);

            //SCOREBOARD
            if (type == (int)FightSceneType.BattingCage)
            {
                DrawScoreboard(spriteBatch);
            }


            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, camera2D);
            //Special objects before foreground
            foreach (Player player in players)
            {
                player.Draw(gameTime, spriteBatch);
            }
            foreach (AICharacter aicharacter in aicharacters)
            {
                aicharacter.Draw(gameTime, spriteBatch);
            }

            //Foreground items should be drawn seperately.
            if (TheyLiveVisionOn)
            {
                foreach (Person person in persons)
                {
                    // With TheyLiveVisionOn, suicide bombers, mines and boss turrets keep their
                    // normal Draw, while every other person is drawn through Draw2.
                    if ((person.Type == (int)PersonType.SuicideBomber) || (person.Type == (int)PersonType.Mine) || (person.Type == (int)PersonType.BossTurret))
                    {
                        person.Draw(gameTime, spriteBatch);
                    }
                    else
                    {
                        person.Draw2(gameTime, spriteBatch);
                    }
                }
            }
            else
            {
                foreach (Person person in persons)
                {
                        person.Draw(gameTime, spriteBatch);
                }
            }

            foreach (Object obj in objects)
            {
                obj.Draw(gameTime, spriteBatch);
            }

            foreach (Drone drn in drones)
            {
                drn.Draw(gameTime, spriteBatch);
            }

            foreach (Trap trp in traps)
            {
                trp.Draw(gameTime, spriteBatch);
            }

            foreach (Projectile prj in projectiles)
            {
                prj.Draw(gameTime, spriteBatch);
            }

            foreach (Particle p in particles)
            {
                p.Draw(gameTime, spriteBatch);
            }
            foreach (Loot l in loot)
            {
                l.Draw(gameTime, spriteBatch);
            }
            foreach (DamagePoints dp in damagepoints)
            {
                dp.Draw(gameTime, spriteBatch);
            }

            DrawForeground(gameTime, spriteBatch);

            numOfFrames++;

            
            // The fade quad starts at the camera's world-space top-left, is sized from
            // ViewportBounds with 10 extra units of height, and is tinted with myAlpha in all four
            // channels; depth 9999 places it over the scene.
            if (isfading)
            {
                spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                    new Rectangle((int)(cameraPosition / level.FreeZoom), (int)(cameraPositionY / level.FreeZoom), ViewportBounds.Width, ViewportBounds.Height + 10), new Rectangle(1, 1, 1, 1),
                    new Color((byte)myAlpha, (byte)myAlpha, (byte)myAlpha, (byte)myAlpha),
                    0f, new Vector2(0f, 0f), SpriteEffects.None, 9999f);
            }
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, camera2D);

            spriteBatch.End();
        }

        /// <summary>
        /// Moves the camera horizontally toward the live players and sets the vertical offset.
        /// Horizontal movement starts only when the players' average X leaves a dead zone inside
        /// the title-safe area, is capped per frame unless a fade is running, and is clamped
        /// between a left limit and PlayerProgressLine.
        /// </summary>
        private void ScrollCamera(Viewport viewport)
        {
            // Viewport width in world units, used for the right-hand camera limit.
            float viewportWidth = viewport.Width / level.FreeZoom;

            // Title-safe area converted to world units at the current camera offset.
            Rectangle screenboundaries = new Rectangle(
            (int)((Global.ForcedTitleSafeAreaX + cameraPosition) / level.FreeZoom),
            (int)((Global.ForcedTitleSafeAreaY + cameraPositionY) / level.FreeZoom),
            (int)(titlesafearea.Width / level.FreeZoom), (int)(titlesafearea.Height / level.FreeZoom));

            // Dead-zone bounds: 25% in from the left, and 25% plus twice letterboxdepth in from
            // the right. With X 0, width 1000 and letterboxdepth 0 they are 250 and 750; a
            // letterboxdepth of 0.1 moves the right bound to 550.
            float scrollboundaryleft = screenboundaries.X + screenboundaries.Width * 0.25f;
            float scrollboundaryright = screenboundaries.X + screenboundaries.Width - screenboundaries.Width * (0.25f + letterboxdepth * 2f);

            float scrollpositionx = 0f;

            // A locked camera keeps its position; only visiblescreen is refreshed.
            if (cameralocked == true)
            {
                visiblescreen = new Rectangle((int)(cameraPosition / level.FreeZoom), (int)(cameraPositionY / level.FreeZoom), (int)(viewport.Width / level.FreeZoom), (int)(viewport.Height / level.FreeZoom));
                return;
            }

            float middleplayerpos = 0f;

            for (int i = 0; i < liveplayers.Count; i++)
            {
                middleplayerpos += players[liveplayers[i]].Position.X;
            }

            // Average X of the live players. With none, 0/0 gives NaN, neither dead-zone test
            // below is true, and the scroll stays 0.
            middleplayerpos /= liveplayers.Count;
            
            float playerpos = middleplayerpos;

            //Player Pos
            if (playerpos < scrollboundaryleft)
            {
                if (liveplayers.Count > 1)
                {
                    // Despite its name, this loop keeps the largest X among the live players.
                    float leftmostplayerpos = players[liveplayers[0]].Position.X;

                    foreach (int i in liveplayers)
                    {
                        if (players[i].Position.X > leftmostplayerpos)
                        {
                            leftmostplayerpos = players[i].Position.X;
                        }
                    }

                    // If that player is already past the right edge of the safe area, the camera
                    // does not scroll left.
                    if (screenboundaries.X + screenboundaries.Width < leftmostplayerpos)
                    {
                        scrollpositionx = 0f;
                    }
                    else
                    {
                        // Both terms are zero or negative, and Max picks the smaller move, so
                        // scrolling left stops once the player with the largest X reaches the
                        // right edge. Example: left bound 250 and average 200 give -50; largest X
                        // 980 with right edge 1000 gives -20, so the camera moves -20.
                        scrollpositionx = MathHelper.Max(playerpos - scrollboundaryleft, leftmostplayerpos - (screenboundaries.X + screenboundaries.Width));
                    }
                }
                else
                {
                    // A single player is followed directly: the scroll is the whole distance past
                    // the left bound.
                    scrollpositionx = players[liveplayers[0]].Position.X - scrollboundaryleft;
                }
            }
            else if (playerpos > scrollboundaryright)
            {
                if (liveplayers.Count > 1)
                {
                    // Despite its name, this loop keeps the smallest X among the live players.
                    float rightmostplayerpos = players[liveplayers[0]].Position.X;

                    foreach (int i in liveplayers)
                    {
                        if (players[i].Position.X < rightmostplayerpos)
                        {
                            rightmostplayerpos = players[i].Position.X;
                        }
                    }

                    if (screenboundaries.X > rightmostplayerpos)
                    {
                        scrollpositionx = 0f;
                    }
                    else
                    {
                        // Mirror of the left case: Min picks the smaller move, so scrolling right
                        // stops before the player with the smallest X would pass the left edge of
                        // the safe area.
                        scrollpositionx = MathHelper.Min(playerpos - scrollboundaryright, rightmostplayerpos - screenboundaries.X);
                        if (scrollpositionx < 0)
                        {
                                scrollpositionx = 0f;
                        }
                    }
                }
                else
                {
                    scrollpositionx = players[liveplayers[0]].Position.X - scrollboundaryright;
                }
            }

            // Per-frame speed cap in world units: 4 with several live players and 6 with one.
            // During a fade the whole distance is applied at once.
            if (isfading == false)
            {
                if (liveplayers.Count > 1)
                {
                    if (scrollpositionx > 4f)
                    {
                        scrollpositionx = 4f;
                    }
                    if (scrollpositionx < -4f)
                    {
                        scrollpositionx = -4f;
                    }
                }
                else
                {
                    if (scrollpositionx > 6f)
                    {
                        scrollpositionx = 6f;
                    }
                    if (scrollpositionx < -6f)
                    {
                        scrollpositionx = -6f;
                    }
                }
            }

            // Right limit for cameraPosition in zoomed pixels, chosen so the view's right edge
            // stops at PlayerProgressLine. Example: a line at 3000, a view 640 world units wide
            // and FreeZoom 2 give (3000 - 640) * 2 = 4720.
            float customlevelstagewidth = (PlayerProgressLine - viewportWidth) * level.FreeZoom;

            //Camera pos
            float cameraleftboundary = 0f;

            if (CameraBoundMovesRight == true)
            {
                // When CameraBoundMovesRight is set, the left limit follows the third boundary
                // entry, converted to zoomed pixels like cameraPosition.
                cameraleftboundary = boundaries[2].x * level.FreeZoom;

            }

            // The scroll is in world units, so it is multiplied by FreeZoom before it is added to
            // cameraPosition.
            cameraPosition = MathHelper.Clamp(cameraPosition + scrollpositionx * level.FreeZoom, cameraleftboundary, customlevelstagewidth);

            // Vertical position is never tracked from players; it is the fixed offset plus the
            // current shake and swing.
            cameraPositionY = CameraOffsetY + shake + swing;

            // World-space rectangle of what the viewport shows after this frame's move.
            visiblescreen = new Rectangle((int)(cameraPosition / level.FreeZoom), (int)(cameraPositionY / level.FreeZoom), (int)(viewport.Width / level.FreeZoom), (int)(viewport.Height / level.FreeZoom));

        }


    }
}
