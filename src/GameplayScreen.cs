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
    /// FightScene, updates and draws it, draws the dynamic text and tutorial overlays over the
    /// fight, and opens the pause menu on Start or Escape.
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
