using System;
using Microsoft.Xna.Framework;
using Xunit;

namespace TaskForce.Tests
{
    /// <summary>
    /// The per-player progress rules (PlayerGlobals) as the fight code feeds them: cleared levels,
    /// collected loot and kills turn into album cards (card = column + row * 3 + page * 9).
    /// </summary>
    [Collection("Game")]
    public class ProgressTests
    {
        readonly GameFixture game;

        public ProgressTests(GameFixture game)
        {
            this.game = game;
        }

        /// <summary>
        /// Runs test on the game's thread with four fresh player records and, when a scene is
        /// given, a fight of that scene played by Dr. Karate, built after prepare has run; the
        /// old records come back after.
        /// </summary>
        void Play(FightSceneType scene, Action<FightScene> test)
        {
            Play(scene, () => { }, test);
        }

        void Play(FightSceneType scene, Action prepare, Action<FightScene> test)
        {
            game.Run(() =>
            {
                PlayerGlobals[] saved = (PlayerGlobals[])Global.playerglobals.Clone();
                GameplayScreen screen = null;
                try
                {
                    for (int i = 0; i < 4; i++)
                        Global.playerglobals[i] = new PlayerGlobals(i);
                    prepare();
                    FightScene fightscene = null;
                    if (scene != FightSceneType.None)
                    {
                        foreach (GameScreen s in game.ScreenManager.GetScreens())
                            game.ScreenManager.RemoveScreen(s);
                        Global.playercharacter[0] = (int)TaskForceMember.drkarate;
                        screen = new GameplayScreen(true, scene);
                        game.ScreenManager.AddScreen(screen, PlayerIndex.One);
                        fightscene = screen.Level.FightScene;
                    }
                    test(fightscene);
                }
                finally
                {
                    if (screen != null)
                        game.ScreenManager.RemoveScreen(screen);
                    Array.Copy(saved, Global.playerglobals, 4);
                }
            });
        }

        [Fact]
        public void ClearingALevelRecordsItWinsItsCardsAndFreesItsCharacters()
        {
            Play(FightSceneType.Playground, fightscene =>
            {
                fightscene.LevelComplete(5);

                PlayerGlobals p1 = Global.playerglobals[0];
                Assert.Equal(1, p1.LevelsBeaten[(int)FightSceneType.Playground]);
                Assert.Equal(1, p1.CardsUnlocked[0]);   // Dr. Karate
                Assert.Equal(1, p1.CardsUnlocked[37]);  // Playmore Park
                Assert.Equal(0, p1.CardsHidden[37]);
                // O'Grady and Kid Justice join after the park, for player one as for the others.
                Assert.Equal(1, p1.CharactersUnlocked[(int)TaskForceMember.ogrady]);
                Assert.Equal(1, p1.CharactersUnlocked[(int)TaskForceMember.kid]);
                Assert.Equal(1, Global.playerglobals[3].CharactersUnlocked[(int)TaskForceMember.kid]);
            });
        }

        [Fact]
        public void LevelCardsGoToTheLivingPlayersOfTheRightTeamAndTheWholeSet()
        {
            Play(FightSceneType.None, fightscene =>
            {
                PlayerGlobals p = Global.playerglobals[0];
                TaskForceMember none = TaskForceMember.none;
                int wharf = (int)FightSceneType.Wharf;

                // A dead player's level still counts as beaten, but wins nothing.
                Assert.False(p.LevelBeaten(wharf, TaskForceMember.hella, TaskForceMember.drkarate, none, none, false));
                Assert.Equal(1, p.LevelsBeaten[wharf]);
                Assert.Equal(0, p.CardsUnlocked[36]);

                // Team card (63, Dr. Karate and Hella) only for a player who is one of the pair.
                Assert.True(p.LevelBeaten(wharf, TaskForceMember.hella, TaskForceMember.drkarate, none, none, true));
                Assert.Equal(1, p.CardsUnlocked[63]);
                Assert.Equal(1, p.CardsUnlocked[36]);
                PlayerGlobals p3 = Global.playerglobals[2];
                p3.LevelBeaten(wharf, TaskForceMember.steroid, TaskForceMember.drkarate, TaskForceMember.hella, none, true);
                Assert.Equal(0, p3.CardsUnlocked[63]);

                // A card is news only once.
                Assert.False(p.LevelBeaten(wharf, TaskForceMember.hella, TaskForceMember.drkarate, none, none, true));

                // Marcus Thornby (Steven) has his card like the other freed heroes.
                p.LevelBeaten(wharf, TaskForceMember.steve, none, none, none, true);
                Assert.Equal(1, p.CardsUnlocked[93]);

                // The chase card needs every chase level.
                p.LevelBeaten((int)FightSceneType.BikeChase, TaskForceMember.hella, none, none, none, true);
                p.LevelBeaten((int)FightSceneType.BikeChase2, TaskForceMember.hella, none, none, none, true);
                Assert.Equal(0, p.CardsUnlocked[39]);
                p.LevelBeaten((int)FightSceneType.OstrichChase, TaskForceMember.hella, none, none, none, true);
                Assert.Equal(1, p.CardsUnlocked[39]);

                // The Milkman's card: defeat him, then clear a level as him.
                p.LevelBeaten(wharf, TaskForceMember.milkman, none, none, none, true);
                Assert.Equal(0, p.CardsUnlocked[89]);
                p.EnemyKilled(TaskForceMember.hella, PersonType.Milkman, StrikeMethod.punch);
                p.LevelBeaten(wharf, TaskForceMember.milkman, none, none, none, true);
                Assert.Equal(1, p.CardsUnlocked[89]);
            });
        }

        [Fact]
        public void FreeingTheFirstFourMissFistPunchersBringsThemToSixthStreet()
        {
            FightSceneType[] rooms = { FightSceneType.MissChinaRoom, FightSceneType.MissCanadaRoom, FightSceneType.MissFranceRoom, FightSceneType.MissRussiaRoom };
            TaskForceMember none = TaskForceMember.none;
            // With the first four freed, the street holds the full fight with its anarchists.
            Play(FightSceneType.SixthStreetOverpass, () =>
            {
                for (int i = 0; i < 3; i++)
                    Global.playerglobals[0].LevelBeaten((int)rooms[i], TaskForceMember.drkarate, none, none, none, true);
            }, fightscene =>
            {
                Assert.Equal(1, Global.playerglobals[0].CardsUnlocked[74]);  // Miss France
                Assert.DoesNotContain(fightscene.Persons, person => person.Type == (int)PersonType.Anarchist);
            });
            Play(FightSceneType.SixthStreetOverpass, () =>
            {
                foreach (FightSceneType room in rooms)
                    Global.playerglobals[0].LevelBeaten((int)room, TaskForceMember.drkarate, none, none, none, true);
            }, fightscene =>
            {
                Assert.Contains(fightscene.Persons, person => person.Type == (int)PersonType.Anarchist);
                Assert.False(Global.playerglobals[0].CheckIfFirstEightMissFistPunchersFreed());
            });
        }

        [Fact]
        public void CollectedLootIsCountedAndCompletesItsCollectionCard()
        {
            Play(FightSceneType.Wharf, fightscene =>
            {
                Player player = fightscene.Players[0];
                PlayerGlobals p = Global.playerglobals[0];
                // Junkfood Glutton: a Spunk Cola of any flavour, a cupcake, a muffin, a cheesecake
                // and an icecream sandwich.
                player.CollectLoot((int)LootNames.Blue_Soda);
                player.CollectLoot((int)LootNames.Cupcake);
                player.CollectLoot((int)LootNames.Cheesecake);
                player.CollectLoot((int)LootNames.Icecream_Sandwich);
                Assert.Equal(1, p.Items[(int)LootNames.Cupcake]);
                Assert.Equal(0, p.CardsUnlocked[30]);
                player.CollectLoot((int)LootNames.Chocolate_Cupcake);
                Assert.Equal(1, p.CardsUnlocked[30]);
                Assert.Equal(0, Global.playerglobals[1].Items[(int)LootNames.Cupcake]);
            });
        }

        [Fact]
        public void TheFourRageLettersStartRageModeAndAreUsedUp()
        {
            Play(FightSceneType.Wharf, fightscene =>
            {
                Player player = fightscene.Players[0];
                PlayerGlobals p = Global.playerglobals[0];
                player.CollectLoot((int)LootNames.RageR);
                player.CollectLoot((int)LootNames.RageA);
                player.CollectLoot((int)LootNames.RageG);
                player.CollectLoot((int)LootNames.RageR);
                Assert.False(player.RageModeOn);
                player.CollectLoot((int)LootNames.RageE);
                Assert.True(player.RageModeOn);
                Assert.Equal(1, p.Items[(int)LootNames.RageR]);
                Assert.Equal(0, p.Items[(int)LootNames.RageE]);
            });
        }

        [Fact]
        public void AKillIsCountedAndABossOrAShovelInTheCemeteryWinsItsCard()
        {
            Play(FightSceneType.Cemetery, fightscene =>
            {
                Player player = fightscene.Players[0];
                PlayerGlobals p = Global.playerglobals[0];
                Person zombie = fightscene.Persons[0];
                zombie.Hit(player, null, null, 9999, 1, 1, false, (int)StrikeMethod.bluntobject);
                Assert.False(zombie.IsAlive);
                Assert.Equal(1, p.CharacterKills[(int)TaskForceMember.drkarate]);
                Assert.Equal(1, p.EnemyTypeKilled[(int)PersonType.Zombie]);
                Assert.Equal(1, p.EnemyKillMethod[(int)StrikeMethod.bluntobject]);
                Assert.Equal(1, p.CardsUnlocked[97]);  // Grave Digger

                // Brother Antlers, the cult boss (met here awake, as a boss waits out of reach; on the
                // easiest difficulty one blow may exceed his pain limit).
                int difficulty = Global.Difficulty;
                Global.Difficulty = (int)Difficulty.BABY;
                Person boss = new Person(zombie.Level, fightscene, zombie.Position, (int)PersonType.HugeCultBoss, 0f, PersonState.attack);
                fightscene.Persons.Add(boss);
                boss.Hit(player, null, null, 99999, 1, 1, false, (int)StrikeMethod.punch);
                Global.Difficulty = difficulty;
                Assert.False(boss.IsAlive);
                Assert.Equal(1, p.CardsUnlocked[85]);
            });
        }

        [Fact]
        public void ConversionsAndConfiscatedGunsWinTheirCardOnceAtTheirCount()
        {
            Play(FightSceneType.None, fightscene =>
            {
                PlayerGlobals p = Global.playerglobals[0];
                for (int i = 1; i < 25; i++)
                    Assert.False(p.ConvertEnemy());
                Assert.True(p.ConvertEnemy());
                Assert.False(p.ConvertEnemy());
                Assert.Equal(1, p.CardsUnlocked[8]);

                for (int i = 1; i < 20; i++)
                    Assert.False(p.ConfiscateGun());
                Assert.True(p.ConfiscateGun());
                Assert.Equal(1, p.CardsUnlocked[96]);
            });
        }
    }
}
