using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// The screen play happens on. It owns the Level, which holds the map and the running
    /// FightScene, updates and draws it, draws the HUD, the dynamic text and tutorial overlays over
    /// the fight, and opens the pause menu on Start or Escape.
    /// </summary>
    class GameplayScreen : GameScreen
    {
        Level level;
        bool startfight;
        FightSceneType fightscenetype;

        List<DynamicTextObject> dynamictextobjects = new List<DynamicTextObject>();
        List<TutorialOverlayObject> tutorialobjects = new List<TutorialOverlayObject>();

        public Level Level
        {
            get { return level; }
        }

        public List<TutorialOverlayObject> TutorialObjects
        {
            get { return tutorialobjects; }
        }

        /// <summary>
        /// startfight true loads the given fight at once; false opens the map, as when a saved
        /// campaign is resumed.
        /// </summary>
        public GameplayScreen(bool startfight, FightSceneType fightscenetype)
        {
            this.startfight = startfight;
            this.fightscenetype = fightscenetype;
            TransitionOnTime = TimeSpan.FromSeconds(0.5);
            TransitionOffTime = TimeSpan.FromSeconds(0.5);
        }

        public override void LoadContent()
        {
            level = new Level(this, ScreenManager.FightSceneContentManager);
            if (startfight)
                LoadBrawl((int)fightscenetype, -1, 0);
            else
                level.TriggerMap();
        }

        public override void UnloadContent()
        {
            level.Dispose();
        }

        /// <summary>
        /// Loads a fight; LoadingScreen.LoadFight calls it once its screen is up. The second
        /// argument is not used.
        /// </summary>
        public void LoadBrawl(int fightindex, int unused, int entrypoint)
        {
            tutorialobjects.Clear();
            dynamictextobjects.Clear();
            level.SelectedFightIndex = fightindex;
            level.LoadFight(fightindex, entrypoint);
        }

        public void AddDynamicTextObject(int playerindex, Vector2 position, string maintext, string subtext, SoundEffect sound, float volume, float pitch = 0f, float pan = 0f)
        {
            // Finished objects are reused before new ones are made.
            foreach (DynamicTextObject o in dynamictextobjects)
            {
                if (!o.IsActive)
                {
                    o.ActivateDynamicTextObject(playerindex, level, level.FightScene, position, maintext, subtext, sound, volume, pitch, pan, true);
                    return;
                }
            }
            DynamicTextObject add = new DynamicTextObject(playerindex, level, level.FightScene, position, maintext, subtext, sound, volume, pitch, pan);
            add.ActivateDynamicTextObject(playerindex, level, level.FightScene, position, maintext, subtext, sound, volume, pitch, pan, true);
            dynamictextobjects.Add(add);
        }

        public void AddTutorialObject(Vector2 upperleftposition, int tutorialcase, float displaytimeinseconds)
        {
            tutorialobjects.Add(new TutorialOverlayObject(upperleftposition, tutorialcase, displaytimeinseconds));
        }

        /// <summary>
        /// Tutorials are shown in the order they were added.
        /// </summary>
        public void ActivateTutorialObject(int tutorialnumber)
        {
            if (tutorialnumber < tutorialobjects.Count)
                tutorialobjects[tutorialnumber].IsActive = true;
        }

        public override void TriggerMap()
        {
            tutorialobjects.Clear();
            dynamictextobjects.Clear();
            level.TriggerMap();
        }

        public override void QuitGame()
        {
            Global.ScreenManager.PauseBackgroundSounds();
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, false);

            // Play stops while a menu, cutscene or loading screen has the focus.
            if (IsActive)
            {
                level.Update(gameTime);
                foreach (TutorialOverlayObject o in tutorialobjects)
                {
                    o.Update(gameTime);
                }
                // A locked tutorial holds the players until its overlay has gone.
                if (level.FightScene != null && level.FightScene.LockedTutorialOn && !tutorialobjects.Exists(o => o.IsActive))
                    level.FightScene.EndTutorial();
            }
        }

        public override void HandleInput(InputState input)
        {
            PlayerIndex playerIndex;
            if (input.IsNewButtonPress(Buttons.Start, null, out playerIndex) || input.IsNewKeyPress(Keys.Escape, null, out playerIndex))
            {
                ScreenManager.AddScreen(new PauseMenuScreen(level.MapOn ? FightSceneType.None : (FightSceneType)level.ActiveFightIndex), playerIndex);
            }
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            ScreenManager.GraphicsDevice.Clear(Color.Black);

            if (level.MapOn || level.FightScene == null)
            {
                level.DrawMap(gameTime, spriteBatch);
                return;
            }

            level.FightScene.Draw(gameTime, spriteBatch);

            // The HUD: a panel for each joined player in its slot along the top (name, health and
            // special bars, phoenixes left), the countdown while it runs, the boss's name and bar
            // while the boss is active, and the conversation line while one is showing. A bar is
            // PixelSheet's white texel stretched over its dark one.
            FightScene fightscene = level.FightScene;
            int width = ScreenManager.GraphicsDevice.Viewport.Width;
            int height = ScreenManager.GraphicsDevice.Viewport.Height;
            int x = Global.ForcedTitleSafeAreaX + 20;
            int y = Global.ForcedTitleSafeAreaY + 20;
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);
            for (int i = 0; i < fightscene.Players.Count; i++)
            {
                Player p = fightscene.Players[i];
                if (!p.IsActive || !p.DrawHud)
                    continue;
                int px = x + i * (width - 2 * x) / 4;
                spriteBatch.DrawString(ScreenManager.SmallFont, Global.characternames[(int)p.Type * 2].ToUpper(), new Vector2(px, y), Color.White);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(px, y + 26, 200, 10), new Rectangle(1, 1, 1, 1), Color.White);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(px, y + 26, (int)(200 * MathHelper.Clamp(p.Health / p.MaxHealth, 0, 1)), 10), new Rectangle(1, 0, 1, 1), Color.Red);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(px, y + 40, 200, 10), new Rectangle(1, 1, 1, 1), Color.White);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(px, y + 40, (int)(200 * MathHelper.Clamp(p.Special / p.MaxSpecial, 0, 1)), 10), new Rectangle(1, 0, 1, 1), Color.Yellow);
                if (p.MaxPhoenix > 0)
                    spriteBatch.DrawString(ScreenManager.SmallFont, "PHOENIX x" + (p.MaxPhoenix - p.PhoenixNumUsed), new Vector2(px, y + 54), Color.White);
            }
            if (fightscene.CountdownTimerOn)
            {
                string countdown = fightscene.CountdownTimer.ToString();
                spriteBatch.DrawString(ScreenManager.Font, countdown, new Vector2(width / 2 - ScreenManager.Font.MeasureString(countdown).X / 2, y + 80), Color.White);
            }
            if (fightscene.IsBossActive)
            {
                spriteBatch.DrawString(ScreenManager.SmallFont, fightscene.BossName.ToUpper(), new Vector2(width / 2 - 200, height - 130), Color.White);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(width / 2 - 200, height - 104, 400, 14), new Rectangle(1, 1, 1, 1), Color.White);
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(width / 2 - 200, height - 104, (int)(4 * MathHelper.Clamp(fightscene.BossHealthPercentage, 0, 100)), 14), new Rectangle(1, 0, 1, 1), Color.Orange);
            }
            if (fightscene.DialogOn)
            {
                spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, height - 70, width, 40), new Rectangle(1, 1, 1, 1), Color.White * 0.7f);
                spriteBatch.DrawString(ScreenManager.SmallFont, fightscene.DialogToDisplay, new Vector2(width / 2 - ScreenManager.SmallFont.MeasureString(fightscene.DialogToDisplay).X / 2, height - 62), Color.Yellow);
            }
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);
            foreach (DynamicTextObject o in dynamictextobjects)
            {
                o.Draw(gameTime, spriteBatch);
            }
            foreach (TutorialOverlayObject o in tutorialobjects)
            {
                o.Draw(gameTime, spriteBatch);
            }
            spriteBatch.End();
        }
    }
}
