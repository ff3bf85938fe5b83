/*
 * Drives campaign fights through the shared game fixture to check how each one ends. A fight can
 * be won by kills past a goal, by its boss, or by clearing the room, and it is lost when every
 * joined player is dead. A countdown running out can also decide it. Each test runs on the game's
 * thread through game.Run and builds a fresh gameplay screen with StartFight. It then advances
 * time with game.Frames and calls fight and person methods directly. Dispose resets screens and
 * progress so the next test in the Game collection starts from a new game.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;

namespace TaskForce.Tests
{
    /// <summary>
    /// Joining the Game collection shares the one started game with the other test classes, so
    /// these tests never run at the same time as theirs.
    /// </summary>
    [Collection("Game")]
    public class FightSceneTests : IDisposable
    {
        readonly GameFixture game;

        public FightSceneTests(GameFixture game)
        {
            this.game = game;
        }

        public void Dispose()
        {
            // Runs after each test, so the wins a test records in LevelsBeaten do not carry into
            // the next one.
            game.ClearScreensAndProgress();
        }

        /// <summary>
        /// A campaign fight as a new game starts it: the first players joined, the level clock at 0.
        /// </summary>
        FightScene StartFight(FightSceneType type, int joined)
        {
            // Old screens are taken away first, so only the new gameplay screen is updated when
            // frames run.
            foreach (GameScreen s in game.ScreenManager.GetScreens())
                game.ScreenManager.RemoveScreen(s);
            Global.CurrentGameMode = GameMode.CAMPAIGN;
            Global.playerglobals[0].CampaignMode = CampaignMode.NORMAL;
            // Players 0 to joined-1 are marked active. For example, joined 2 makes players one and
            // two active and players three and four inactive.
            for (int i = 0; i < 4; i++)
                Global.playerisactive[i] = i < joined;
            // Both level clocks start at 0, so a test can tell that frames moved TotalLevelTime
            // forward.
            Global.TotalLevelTime = 0;
            Global.LastWholeSecondLevelTime = 0;
            GameplayScreen gameplay = new GameplayScreen(true, type);
            game.ScreenManager.AddScreen(gameplay, PlayerIndex.One);
            return gameplay.Level.FightScene;
        }

        static void Kill(Player player)
        {
            // BlockPhoenix is called before Death; after this pair the loss test expects the fight
            // to count the player as gone.
            player.BlockPhoenix();
            player.Death();
        }

        [Fact]
        public void FightIsWonByKillsPastItsGoalOrByItsBoss()
        {
            game.Run(() =>
            {
                // A layout sets the goal, as Kony's does with 2.
                FightScene fight = StartFight(FightSceneType.Cemetery, 1);
                fight.KillsToComplete = 2;
                // 130 frames of 1/60 s, about 2.2 s, move the level clock past 0 before any kill
                // is scored.
                game.Frames(130, 1 / 60.0);
                Assert.True(Global.TotalLevelTime > 0);
                Person[] enemies = fight.Persons.Where(p => p.IsEnemy).ToArray();
                enemies[0].Killed();
                enemies[1].Killed();
                // With a goal of 2, two kills leave the fight open and the third completes it, so
                // kills must pass the goal, not just reach it.
                Assert.False(fight.IsComplete);
                enemies[2].Killed();
                Assert.True(fight.IsComplete);
                // Completing the fight records the win in player one's LevelsBeaten for this fight
                // type.
                Assert.Equal(1, Global.playerglobals[0].LevelsBeaten[(int)FightSceneType.Cemetery]);

                // Textile District ends with its boss, whatever the kills.
                fight = StartFight(FightSceneType.TextileDistrict, 1);
                fight.Persons.First(p => p.IsBoss).Killed();
                Assert.True(fight.IsComplete);

                // The gas station names no goal: beating each of its enemies once wins it.
                fight = StartFight(FightSceneType.DesertGasStation, 1);
                // Distinct keeps a person listed twice in Persons from being killed twice.
                foreach (Person p in fight.Persons.Where(p => p.IsEnemy).Distinct().ToArray())
                    p.Killed();
                Assert.True(fight.IsComplete);
            });
        }

        [Fact]
        public void DojoIsWonByBeatingTheEnemiesItsCutsceneDoesNotSendAway()
        {
            game.Run(() =>
            {
                // The dojo's cutscene wakes three of the enemies in its room to kidnap and run off;
                // the ones outside the room are kidnapping from the start.
                FightScene fight = StartFight(FightSceneType.MediationIntro, 1);
                // The persons that a cutscene event switches to kidnapping are the ones sent away.
                // Taking them and the enemies already kidnapping out leaves the nine foes to beat.
                Person[] sentaway = fight.CutSceneEvents.Where(e => e.NewState == PersonState.kidnapping).Select(e => e.OtherPerson).ToArray();
                Person[] foes = fight.Persons.Where(p => p.IsEnemy && p.CurrentState != PersonState.kidnapping && !sentaway.Contains(p)).ToArray();
                Assert.Equal(9, foes.Length);
                // All foes but the first die and the fight stays open, so each one of the nine
                // counts toward the win.
                foreach (Person p in foes.Skip(1))
                    p.Killed();
                Assert.False(fight.IsComplete);
                foes[0].Killed();
                Assert.True(fight.IsComplete);
            });
        }

        [Fact]
        public void FinalBossWokenByItsCutsceneShowsItsBarClosesOnThePlayerAndOutlastsItsHelpers()
        {
            game.Run(() =>
            {
                FightScene fight = StartFight(FightSceneType.FinalBattle, 1);
                Player boss = fight.WhoIsBossAICharacter;
                game.Frames(128, 1 / 60.0);
                Assert.False(fight.IsBossActive);
                bool named = false;
                // Each 1/30 s frame skips the current line, for up to 900 frames, while the
                // cutscene lasts. named records whether any line carried the boss's speaker
                // prefix.
                for (int i = 0; i < 900 && fight.CutSceneOn; i++)
                {
                    game.Frames(1, 1 / 30.0);
                    fight.SkipDialog();
                    named |= fight.DialogToDisplay.StartsWith("Lady Chop Chop: ");
                }
                Assert.True(named);
                Assert.True(fight.IsBossActive);

                // She starts off screen, right of the players, and walks into reach of a strike.
                Player player = fight.Players[0];
                // The test treats a horizontal gap of 20 or less as in reach of a strike, so she
                // must start more than 20 to the right and close the gap within 300 frames.
                Assert.True(boss.Position.X - player.Position.X > 20);
                for (int i = 0; i < 300 && Math.Abs(boss.Position.X - player.Position.X) > 20; i++)
                    game.Frames(1, 1 / 30.0);
                Assert.True(Math.Abs(boss.Position.X - player.Position.X) <= 20);

                // ToArray takes the living enemies first, so killing them does not change the
                // sequence being walked. With every helper dead and the boss still alive, the
                // fight stays incomplete.
                foreach (Person helper in fight.Persons.Where(p => p.IsEnemy && p.IsAlive).ToArray())
                    helper.Killed();
                Assert.False(fight.IsComplete);
            });
        }

        [Fact]
        public void FightIsLostWhenTheLastJoinedPlayerDiesUnlessWon()
        {
            game.Run(() =>
            {
                // With two players joined, the first death leaves the fight going and the second
                // fails it.
                FightScene fight = StartFight(FightSceneType.Cemetery, 2);
                Kill(fight.Players[0]);
                Assert.False(fight.IsFailed);
                Kill(fight.Players[1]);
                Assert.True(fight.IsFailed);
                // Rain falling with no player left alive finds no one to aim at, and still falls.
                fight.UpdateLivePlayerList();
                // AddProjectile runs on a pool task, so if it hung the 5 second wait would fail
                // instead of blocking the game's thread.
                System.Threading.Tasks.Task rain = System.Threading.Tasks.Task.Run(() => fight.AddProjectile(new Vector2(100, 0), new Vector2(0, 50), 2,
                    ProjectileType.rain, "Graphics/Projectiles/bullet", new Rectangle(0, 0, 2, 2), 1));
                Assert.True(rain.Wait(TimeSpan.FromSeconds(5)));

                fight = StartFight(FightSceneType.Cemetery, 1);
                // Once LevelComplete(6) has won the fight, the last player's death no longer fails
                // it.
                fight.LevelComplete(6);
                Kill(fight.Players[0]);
                Assert.False(fight.IsFailed);
            });
        }

        [Fact]
        public void CountdownRunningOutFailsTheGasAttackAndCompletesAChase()
        {
            game.Run(() =>
            {
                // The gas attack's opening cutscene starts its clock; the players skip its lines.
                FightScene fight = StartFight(FightSceneType.SubwayGasAttack, 1);
                game.Frames(128, 1 / 60.0);
                // Frames of 0.1 s skip dialog, for up to 600 frames, until the opening cutscene
                // ends; the clock then holds its 90 second start.
                for (int i = 0; i < 600 && fight.CutSceneOn; i++)
                {
                    game.Frames(1, 0.1);
                    fight.SkipDialog();
                }
                Assert.Equal(90, fight.CountdownTimer);
                // A 2 second countdown at 0.1 s a frame runs out after about 20 frames, so 25
                // frames are enough.
                fight.StartCountdownTimer(2);
                game.Frames(25, 0.1);
                Assert.True(fight.IsFailed);
                // In the gas attack, the countdown running out both fails the fight and sets
                // CantContinue.
                Assert.True(fight.CantContinue);

                fight = StartFight(FightSceneType.OstrichChase, 1);
                game.Frames(128, 1 / 60.0);
                fight.StartCountdownTimer(2);
                game.Frames(25, 0.1);
                // The same countdown running out in the chase completes the fight instead of
                // failing it.
                Assert.True(fight.IsComplete);
                Assert.False(fight.IsFailed);

                // Elsewhere the clock just stops at 0.
                fight = StartFight(FightSceneType.Cemetery, 1);
                game.Frames(128, 1 / 60.0);
                fight.StartCountdownTimer(2);
                game.Frames(25, 0.1);
                Assert.Equal(0, fight.CountdownTimer);
                // In the cemetery, the countdown reaches 0 and leaves the fight neither complete
                // nor failed.
                Assert.False(fight.IsComplete || fight.IsFailed);
            });
        }
    }
}
