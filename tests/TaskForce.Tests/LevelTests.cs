using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class LevelTests : IDisposable
    {
        readonly GameFixture game;

        public LevelTests(GameFixture game)
        {
            this.game = game;
        }

        public void Dispose()
        {
            game.ClearScreensAndProgress();
        }

        /// <summary>
        /// A new single player campaign's gameplay screen, as character select hands it to the
        /// loading screen.
        /// </summary>
        GameplayScreen StartCampaign(FightSceneType type)
        {
            foreach (GameScreen s in game.ScreenManager.GetScreens())
                game.ScreenManager.RemoveScreen(s);
            Global.CurrentGameMode = GameMode.CAMPAIGN;
            Global.playerglobals[0].CampaignMode = CampaignMode.NORMAL;
            for (int i = 0; i < 4; i++)
                Global.playerisactive[i] = i == 0;
            GameplayScreen gameplay = new GameplayScreen(true, type);
            game.ScreenManager.AddScreen(gameplay, PlayerIndex.One);
            return gameplay;
        }

        [Fact]
        public void EachFightBuildsTheRoomItsTypeNames()
        {
            game.Run(() =>
            {
                // The first fight of a new campaign is laid out by MeditationIntro.
                Level level = StartCampaign(FightSceneType.MediationIntro).Level;
                Assert.Equal((int)FightSceneType.MediationIntro, level.FightScene.Type);
                Assert.NotEmpty(level.FightScene.Boundaries);
                Assert.NotEmpty(level.FightScene.BackgroundImages);
                Assert.NotEmpty(level.FightScene.Persons);

                foreach (MapPoint point in level.MapPoints)
                {
                    level.LoadFight(point.FightIndex, 0);
                    Assert.True(level.FightScene.Boundaries.Count > 0, point.Name);
                }

                // A type no layout stands for leaves the scene empty.
                level.LoadFight((int)FightSceneType.CultHeadquarters, 0);
                Assert.Empty(level.FightScene.Boundaries);
            });
        }

        [Fact]
        public void WinningTheIntroLeadsToTheWharfAndWinningTheWharfOpensTheMap()
        {
            game.Run(() =>
            {
                Level level = StartCampaign(FightSceneType.MediationIntro).Level;
                level.FightScene.LevelComplete(6);
                game.Frames(200);
                Assert.Equal((int)FightSceneType.Wharf, level.FightScene.Type);
                Assert.False(level.MapOn);

                level.FightScene.LevelComplete(6);
                game.Frames(200);
                Assert.True(level.MapOn);
                Assert.Equal(1, Global.playerglobals[0].LevelsBeaten[(int)FightSceneType.Wharf]);
                Assert.Contains(game.ScreenManager.GetScreens(), s => s is CutsceneGoToTheCity);
                // The map opens the Wharf's neighbour, not the fights beyond it.
                Assert.Equal(1, Global.playerglobals[0].LevelsUnlocked[(int)FightSceneType.Playground]);
                Assert.Equal(0, Global.playerglobals[0].LevelsUnlocked[(int)FightSceneType.Cemetery]);
            });
        }

        [Fact]
        public void LosingAFightOffersToContinueWhichRetriesItOrGoesToTheMap()
        {
            game.Run(() =>
            {
                Level level = StartCampaign(FightSceneType.Cemetery).Level;
                for (int choice = 0; choice < 2; choice++)
                {
                    FightScene lost = level.FightScene;
                    lost.Players[0].BlockPhoenix();
                    lost.Players[0].Death();
                    game.Frames(200);
                    GameScreen continuescreen = game.ScreenManager.GetScreens().Last();
                    Assert.IsType<ContinueScreen>(continuescreen);

                    // The player's choice, as the continue screen hands it over when it closes.
                    game.ScreenManager.RemoveScreen(continuescreen);
                    Global.ContinueScreenSelection = choice;
                    Global.ContinueScreenFinished = true;
                    game.Frames(3);
                    if (choice == 0)
                    {
                        Assert.NotSame(lost, level.FightScene);
                        Assert.Equal((int)FightSceneType.Cemetery, level.FightScene.Type);
                        Assert.False(level.FightScene.IsFailed);
                    }
                    else
                        Assert.True(level.MapOn);
                }
            });
        }

        [Fact]
        public void EveryCampaignLayoutIsReachedFromTheMapThroughPointsOrDoors()
        {
            game.Run(() =>
            {
                Level level = StartCampaign(FightSceneType.MediationIntro).Level;
                // Each fight and entry point loaded from a map point or through a door of a room
                // loaded before it.
                HashSet<Tuple<int, int>> loaded = new HashSet<Tuple<int, int>>();
                Queue<Tuple<int, int>> next = new Queue<Tuple<int, int>>(level.MapPoints.Select(p => Tuple.Create(p.FightIndex, 0)));
                while (next.Count > 0)
                {
                    Tuple<int, int> fight = next.Dequeue();
                    if (!loaded.Add(fight))
                        continue;
                    level.LoadFight(fight.Item1, fight.Item2);
                    // Each person stands in the room once, so none is struck or counted twice.
                    // (AngerManagement adds its six twice: its script turns persons 6 to 8 by place.)
                    if (fight.Item1 != (int)FightSceneType.AngerManagement)
                        Assert.True(level.FightScene.Persons.Count == level.FightScene.Persons.Distinct().Count(), (FightSceneType)fight.Item1 + " " + fight.Item2);
                    foreach (Object o in level.FightScene.Objects.Where(o => o.IsDoor && o.PointsToLevel >= 0))
                        next.Enqueue(Tuple.Create(o.PointsToLevel, o.PointsToLevelEntryPoint));
                }

                foreach (FightSceneType type in Enum.GetValues(typeof(FightSceneType)))
                {
                    // The modes kept switched off, and an empty copy of CryptBossRoom1 that no code
                    // leads to, stay off the map.
                    string name = type.ToString();
                    if (name.StartsWith("Arcade") && type != FightSceneType.Arcade || name.StartsWith("Survival") || name.StartsWith("Hizbollia")
                        || type == FightSceneType.Test || type == FightSceneType.CryptEmptyHostageRoom)
                        continue;
                    // A type with a layout builds a room.
                    level.LoadFight((int)type, 0);
                    if (level.FightScene.Boundaries.Count > 0)
                        Assert.True(loaded.Any(f => f.Item1 == (int)type), name);
                }
            });
        }

        [Fact]
        public void TheCryptRoomEnteredByItsRightDoorWalksThePlayerInToItsKeeper()
        {
            game.Run(() =>
            {
                // Entry 1 starts the players inside the right wall at 256; the intro cutscene walks
                // them over to the crypt keeper near the left.
                Level level = StartCampaign(FightSceneType.CryptNPC1Room).Level;
                level.LoadFight((int)FightSceneType.CryptNPC1Room, 1);
                game.Frames(300);
                Assert.True(level.FightScene.Players[0].Position.X < 150, level.FightScene.Players[0].Position.ToString());
            });
        }

        [Fact]
        public void TheFinalBossDyingWinsTheFinalBattleAndStartsTheEnding()
        {
            game.Run(() =>
            {
                Level level = StartCampaign(FightSceneType.FinalBattle).Level;
                level.FightScene.WhoIsBossAICharacter.Death();
                game.Frames(200);
                Assert.Equal(1, Global.playerglobals[0].LevelsBeaten[(int)FightSceneType.FinalBattle]);
                Assert.Contains(game.ScreenManager.GetScreens(), s => s is CutSceneChopChopDefeated);
                Assert.False(level.MapOn);
            });
        }

        [Fact]
        public void EscapeDuringPlayOpensThePauseMenu()
        {
            game.Run(() =>
            {
                GameplayScreen gameplay = StartCampaign(FightSceneType.Cemetery);
                InputState input = new InputState();
                input.CurrentKeyboardStates[0] = new KeyboardState(Keys.Escape);
                gameplay.HandleInput(input);
                Assert.IsType<PauseMenuScreen>(game.ScreenManager.GetScreens().Last());
            });
        }
    }
}
