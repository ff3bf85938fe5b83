using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Joins the fights to the game. It is either in map mode, where the Cursor walks between the
    /// MapPoints and A picks a fight, or it runs one FightScene built by Level_Populate. Fights end
    /// through FightScene's fade, which calls back StopFight, TriggerMap, EnterDoorToLevel and the
    /// rest.
    /// </summary>
    class Level : IDisposable
    {
        /// <summary>
        /// Door targets of the old downtown stage, which no fight names.
        /// </summary>
        public enum levels
        {
            level_storefront1_interior1,
            level_quest_interior
        }

        GameplayScreen gameplayscreen;
        ContentManager content;
        FightScene fightscene;
        Cursor cursor;
        List<MapPoint> mappoints = new List<MapPoint>();

        float freezoom = 2f;
        float zoom = 1f;
        float maptexturezoom = 2f;

        int activefightindex;
        int selectedfightindex;
        int entrypoint;
        bool mapon;
        bool characterselecton;
        bool analyzeron;
        bool canhurtotherplayers;
        int score;
        bool wharfjustbeaten;

        #region Accessors
        public float FreeZoom
        {
            get { return freezoom; }
            set { freezoom = value; }
        }
        public float Zoom
        {
            get { return zoom; }
            set { zoom = value; }
        }
        /// <summary>
        /// Map point positions are in map texture pixels; this scales them to the screen.
        /// </summary>
        public float MapTextureZoom
        {
            get { return maptexturezoom; }
        }
        public GameplayScreen GamePlayScreen
        {
            get { return gameplayscreen; }
        }
        public ContentManager Content
        {
            get { return content; }
        }
        public FightScene FightScene
        {
            get { return fightscene; }
        }
        public List<MapPoint> MapPoints
        {
            get { return mappoints; }
        }
        public bool MapOn
        {
            get { return mapon; }
        }
        public int ActiveFightIndex
        {
            get { return activefightindex; }
            set { activefightindex = value; }
        }
        public int SelectedFightIndex
        {
            get { return selectedfightindex; }
            set { selectedfightindex = value; }
        }
        public bool CharacterSelectOn
        {
            get { return characterselecton; }
            set { characterselecton = value; }
        }
        public bool AnalyzerOn
        {
            get { return analyzeron; }
            set { analyzeron = value; }
        }
        public bool CanHurtOtherPlayers
        {
            get { return canhurtotherplayers; }
            set { canhurtotherplayers = value; }
        }
        public int Score
        {
            get { return score; }
            set { score = value; }
        }
        #endregion

        public Level(GameplayScreen gameplayscreen, ContentManager content)
        {
            this.gameplayscreen = gameplayscreen;
            this.content = content;
            canhurtotherplayers = Global.friendlyfireon;
            AddMapPoints();
            // The cursor starts on map point 1, the Wharf.
            cursor = new Cursor(this, mappoints[1].Position);
        }

        /// <summary>
        /// 0 to 99, like FightScene.GetRandom.
        /// </summary>
        public int GetRandom()
        {
            return Global.GetRandom();
        }

        #region Map data

        /// <summary>
        /// One point per fight reached from the map. Index 0 is the intro, 1 the Wharf where the
        /// cursor starts; the intro and the dojo are reached by boat. The city fights follow the
        /// Wharf in a chain laid out in rows of nine, each linked to the one before and after it,
        /// and end with the final battle. Rooms entered through a door of these fights have no point.
        /// </summary>
        private void AddMapPoints()
        {
            int[] fights = { 43, 4, 1,
                11, 10, 23, 16, 41, 12, 57, 17, 20, 19, 18, 36, 44, 55, 32, 31, 37, 58, 42, 30, 22, 6, 48, 38, 50,
                2, 5, 7, 9, 13, 24, 25, 28, 33, 35, 39, 40, 47, 49, 51, 52, 53, 54, 56, 60, 64, 65, 71, 94, 95, 96,
                116, 117, 119, 120, 139, 146, 147, 159, 160, 161, 162, 29, 82 };
            string[] names = { "Meditation", "Wharf", "Fist Puncher Dojo",
                "Playground", "Cemetery", "King Street", "Anarchy Way", "Nude Beach", "Hospital", "Biker Bar", "Orchard",
                "Sixth Street Overpass", "Dry Viaduct", "Bill's Storage", "Warehouse", "Slaughterhouse", "Subway", "Lab",
                "Chemical Plant", "Wrestling Ring", "Anarchy Mall", "Hitler's Birthday", "Prison", "Cult Tunnel",
                "Pleasure Point", "Yacht", "Helicopters", "Helicopter",
                "Pacific Avenue", "Bike Chase", "Peace Parade", "Cliffs", "Hospital Rooftop", "Stripper Town", "Lost Pier",
                "Mason Lodge", "Ray's Gas", "Training Gym", "Kony", "Eyewear District", "Hoentown", "Blue Line Subway",
                "Orange Line", "Red Line Subway", "Yellow Line Subway", "Green Line Subway", "Construction Site", "House",
                "Cult Room 2", "Cult Room 3", "Miss Fist Puncher Room", "Hangar", "Colt Tower", "Wrestling Street",
                "Bike Chase 2", "Ninja Golf Course", "Sky Tram", "Boy Band", "Ostrich Chase", "Popcorn Truck", "Train Roof",
                "Soda Truck", "Dracogen Truck", "Burger Truck", "Hall of Doors", "Airport", "Final Battle" };
            Vector2[] positions = new Vector2[fights.Length];
            int[] left = new int[fights.Length];
            int[] right = new int[fights.Length];
            int[] up = new int[fights.Length];
            int[] down = new int[fights.Length];

            positions[0] = new Vector2(120, 300);
            positions[2] = new Vector2(120, 240);
            Link(positions, fights, left, right, up, down, 0, 2);
            for (int i = 1; i < fights.Length; i++)
            {
                if (i == 2)
                    continue;
                // k counts along the chain: 0 is the Wharf, then 1.. for the city fights.
                int k = (i == 1) ? 0 : i - 2;
                int row = k / 9;
                int col = (row % 2 == 0) ? k % 9 : 8 - k % 9;
                positions[i] = new Vector2(240 + 45 * col, 300 - 34 * row);
            }
            Link(positions, fights, left, right, up, down, 0, 1);
            Link(positions, fights, left, right, up, down, 1, 3);
            for (int i = 3; i < fights.Length - 1; i++)
                Link(positions, fights, left, right, up, down, i, i + 1);

            for (int i = 0; i < fights.Length; i++)
            {
                mappoints.Add(new MapPoint(this, fights[i], positions[i], names[i], left[i], right[i], up[i], down[i]));
            }
        }

        /// <summary>
        /// Links two points both ways, in the direction one lies from the other.
        /// </summary>
        private static void Link(Vector2[] positions, int[] fights, int[] left, int[] right, int[] up, int[] down, int a, int b)
        {
            Vector2 d = positions[b] - positions[a];
            if (d.Y < 0) { up[a] = fights[b]; down[b] = fights[a]; }
            else if (d.Y > 0) { down[a] = fights[b]; up[b] = fights[a]; }
            else if (d.X > 0) { right[a] = fights[b]; left[b] = fights[a]; }
            else { left[a] = fights[b]; right[b] = fights[a]; }
        }

        /// <summary>
        /// A point shows once it is unlocked or beaten. Every neighbour of a beaten point is
        /// unlocked, so the map opens up as fights are won.
        /// </summary>
        private void UpdateMapPoints()
        {
            int[] unlocked = Global.playerglobals[0].LevelsUnlocked;
            foreach (MapPoint mp in mappoints)
            {
                if (IsBeaten(mp.FightIndex))
                {
                    unlocked[mp.FightIndex] = 1;
                    if (mp.FightIndexLeft != 0) unlocked[mp.FightIndexLeft] = 1;
                    if (mp.FightIndexRight != 0) unlocked[mp.FightIndexRight] = 1;
                    if (mp.FightIndexUp != 0) unlocked[mp.FightIndexUp] = 1;
                    if (mp.FightIndexDown != 0) unlocked[mp.FightIndexDown] = 1;
                }
            }
            foreach (MapPoint mp in mappoints)
            {
                mp.UpdateColor();
            }
        }

        private bool IsBeaten(int fightindex)
        {
            // The helicopter point counts as beaten through the control room (149), as in Cursor.
            if (fightindex == 50)
                return Global.playerglobals[0].LevelsBeaten[149] > 0 || Global.playerglobals[0].LevelsBeaten[50] > 0;
            return Global.playerglobals[0].LevelsBeaten[fightindex] > 0;
        }

        private bool IsShown(MapPoint mp)
        {
            return Global.DebugMode || Global.playerglobals[0].LevelsUnlocked[mp.FightIndex] == 1 || IsBeaten(mp.FightIndex);
        }

        #endregion

        #region Fights

        /// <summary>
        /// Builds the fight: the scene, its room from the layout named after its FightSceneType,
        /// then the four players at the start points the layout set.
        /// </summary>
        public void LoadFight(int fightindex, int entrypoint)
        {
            if (fightscene != null)
                fightscene.Dispose();

            activefightindex = fightindex;
            this.entrypoint = entrypoint;
            Global.ContinueFightIndex = fightindex;
            Global.ContinueEntryPoint = entrypoint;
            Global.ContinueScreenFinished = false;
            mapon = false;
            Global.mapModeOn = false;
            freezoom = 2f;

            fightscene = new FightScene(this, gameplayscreen.ScreenManager, gameplayscreen, fightindex);
            fightscene.EntryPoint = entrypoint;
            new Level_Populate(content, fightscene, this, ((FightSceneType)fightindex).ToString());
            // A layout that names no kill goal is won by beating every enemy standing in its room
            // (over its first boundary, the top edge), save those its cutscene sends off
            // kidnapping out of the room: kills must pass one less than their number. One whose
            // boss is an AI character is won by that boss's death alone, so kills never reach it.
            if (fightscene.KillsToComplete == 0 && fightscene.WhoIsBossAICharacter != null)
                fightscene.KillsToComplete = int.MaxValue;
            else if (fightscene.KillsToComplete == 0 && fightscene.Boundaries.Count > 0)
            {
                foreach (Person p in fightscene.Persons)
                    if (p.IsEnemy && p.Position.X > fightscene.Boundaries[0].x && p.Position.X < fightscene.Boundaries[0].x + fightscene.Boundaries[0].width
                        && !fightscene.CutSceneEvents.Exists(e => e.OtherPerson == p && e.NewState == PersonState.kidnapping))
                        fightscene.KillsToComplete++;
                fightscene.KillsToComplete--;
            }
            // The progress line starts at the layout's first stop, which alerts the first wave.
            if (fightscene.ProgressList != null)
            {
                fightscene.PlayerProgressLine = fightscene.ProgressList[0];
                foreach (Person p in fightscene.Persons)
                    p.TestProgress(fightscene.PlayerProgressLine);
            }

            Vector2[] starts = { fightscene.Player1Start, fightscene.Player2Start, fightscene.Player3Start, fightscene.Player4Start };
            for (int i = 0; i < 4; i++)
            {
                fightscene.Players.Add(new Player(this, fightscene, starts[i], (TaskForceMember)Global.playercharacter[i], (LogicalGamerIndex)i));
                // A slot nobody joined starts dead, until its player joins through Continue.
                if (!Global.playerisactive[i])
                    fightscene.Players[i].Deactivate();
            }
            fightscene.UpdateLivePlayerList();
            fightscene.RenderBackground();
            fightscene.StartScene();
            if (!fightscene.StartFightSceneMusicWhenFadeBegins && !Global.ScreenManager.StartMusicOnWakeUp)
                Global.ScreenManager.PlayFightSceneMusic(false, fightindex);
        }

        /// <summary>
        /// Called by Cursor when A is pressed on a map point: character select opens, and the
        /// fight loads once everyone is ready (Global.StartFightScene).
        /// </summary>
        public void SelectFight()
        {
            if (characterselecton || activefightindex == 0)
                return;
            selectedfightindex = activefightindex;
            entrypoint = 0;
            characterselecton = true;
            Global.StartFightScene = false;
            Global.ScreenManager.AddScreen(new CharacterSelectScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }

        /// <summary>
        /// The fight's completion fade has ended. The intro leads straight into the Wharf and the
        /// final battle into the ending, which cannot be skipped; every other fight returns to the map.
        /// </summary>
        public void StopFight()
        {
            if (activefightindex == (int)FightSceneType.MediationIntro && Global.playerglobals[0].LevelsBeaten[(int)FightSceneType.Wharf] == 0)
            {
                EnterDoorToLevel((int)FightSceneType.Wharf, 0);
            }
            else if (activefightindex == (int)FightSceneType.FinalBattle)
            {
                Global.ScreenManager.StartCutSceneAnimation(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), 28, false);
            }
            else
            {
                TriggerMap();
                CheckForPostSceneCutScene();
            }
        }

        /// <summary>
        /// Leaves the fight (if any) and shows the map.
        /// </summary>
        public void TriggerMap()
        {
            if (fightscene != null)
            {
                Global.ScreenManager.PauseBackgroundSounds();
                fightscene.Dispose();
                fightscene = null;
            }
            mapon = true;
            Global.mapModeOn = true;
            characterselecton = false;
            Global.StartFightScene = false;
            UpdateMapPoints();
            cursor.UpdateMapCharacter();
            Global.ScreenManager.PlayMapMediaPlayerMusic();
        }

        /// <summary>
        /// The first time the Wharf is beaten the team heads into the city.
        /// </summary>
        public void CheckForPostSceneCutScene()
        {
            if (wharfjustbeaten)
            {
                wharfjustbeaten = false;
                Global.ScreenManager.StartCutSceneAnimation(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), 4, true);
            }
        }

        /// <summary>
        /// Shows the loading screen, which calls GameplayScreen.LoadBrawl with SelectedFightIndex.
        /// </summary>
        public void PrepareToShowLoadScreen()
        {
            LoadingScreen.LoadFight(Global.ScreenManager, true, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), selectedfightindex, gameplayscreen, entrypoint);
        }

        /// <summary>
        /// A player's panel reports ready. The map keeps no panels of its own, so this starts the
        /// chosen fight once character select closes.
        /// </summary>
        public void TestIfPlayersAreReady()
        {
            Global.StartFightScene = true;
        }

        /// <summary>
        /// Loads the fight to continue (the one last started, from its continue entry point).
        /// startintro plays the intro cutscene before the first fight of a campaign.
        /// </summary>
        public void LoadFightAndStartAnyIntroScene(bool startintro)
        {
            selectedfightindex = Global.ContinueFightIndex > 0 ? Global.ContinueFightIndex : activefightindex;
            entrypoint = Global.ContinueEntryPoint;
            PrepareToShowLoadScreen();
            if (startintro && selectedfightindex == (int)FightSceneType.MediationIntro)
                Global.ScreenManager.StartCutSceneAnimation(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), 11, false);
        }

        /// <summary>
        /// A door (or the end of a stage) leads to another fight at one of its entry points.
        /// </summary>
        public void EnterDoorToLevel(int nextlevel, int entrypoint)
        {
            // The intro has no win of its own: its beam door to the Wharf finishes it.
            if (activefightindex == (int)FightSceneType.MediationIntro && nextlevel == (int)FightSceneType.Wharf)
                FightSceneComplete(activefightindex);
            selectedfightindex = nextlevel;
            this.entrypoint = entrypoint;
            PrepareToShowLoadScreen();
        }

        /// <summary>
        /// FightScene.LevelComplete reports a won fight; the map colours follow the progress.
        /// </summary>
        public void FightSceneComplete(int type)
        {
            if (type == (int)FightSceneType.Wharf && Global.playerglobals[0].LevelsBeaten[type] == 0)
                wharfjustbeaten = true;
            if (!Global.DemoMode)
                Global.playerglobals[0].LevelsBeaten[type] = 1;
            UpdateMapPoints();
        }

        #endregion

        #region Update and Draw

        public void Update(GameTime gameTime)
        {
            if (mapon)
            {
                // The level only updates once character select has closed: load the fight if
                // everyone got ready, otherwise stay on the map.
                if (characterselecton)
                {
                    characterselecton = false;
                    if (Global.StartFightScene)
                    {
                        Global.StartFightScene = false;
                        PrepareToShowLoadScreen();
                    }
                }
                else if (Global.UpdateMapCharacterRequired)
                {
                    Global.UpdateMapCharacterRequired = false;
                    cursor.UpdateMapCharacter();
                }
                else
                {
                    cursor.Update(gameTime);
                }
            }
            else if (fightscene != null)
            {
                fightscene.Update(gameTime);
            }
        }

        /// <summary>
        /// Map mode only; the fight draws itself through FightScene.Draw.
        /// </summary>
        public void DrawMap(GameTime gameTime, SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Matrix.CreateScale(1, 1, 0));
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                new Rectangle(1, 1, 1, 1), Color.DarkSlateBlue, 0f, Vector2.Zero, SpriteEffects.None, 0f);
            foreach (MapPoint mp in mappoints)
            {
                if (IsShown(mp))
                    mp.Draw(gameTime, spriteBatch, new Vector2(0, -10));
            }
            cursor.Draw(gameTime, spriteBatch);
            spriteBatch.End();

            spriteBatch.Begin();
            string name = cursor.CurrentSceneName;
            if (!String.IsNullOrEmpty(name))
                spriteBatch.DrawString(Global.ScreenManager.Font, name, new Vector2(60, 40), Color.White);
            spriteBatch.End();
        }

        #endregion

        public void Dispose()
        {
            if (fightscene != null)
                fightscene.Dispose();
        }
    }
}
