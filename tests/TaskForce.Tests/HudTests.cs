/*
 * Checks the HUD health bars by drawing a Textile District gameplay screen into a 1280x720 render
 * target and counting pixels of one exact colour. Red pixels stand for player one's bar and orange
 * pixels for the boss's, so halving a health value should about halve the count. The work runs on
 * the game's thread through game.Run, and Dispose clears screens and progress for the next test.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class HudTests : IDisposable
    {
        readonly GameFixture game;

        public HudTests(GameFixture game)
        {
            this.game = game;
        }

        public void Dispose()
        {
            game.ClearScreensAndProgress();
        }

        [Fact]
        public void HudBarsShowThePlayersAndTheActiveBosssHealth()
        {
            game.Run(() =>
            {
                // Only player one is active, so only one red bar is drawn.
                for (int i = 0; i < 4; i++)
                    Global.playerisactive[i] = i == 0;
                GameplayScreen screen = new GameplayScreen(true, FightSceneType.TextileDistrict);
                game.ScreenManager.AddScreen(screen, PlayerIndex.One);
                FightScene fight = screen.Level.FightScene;
                Player player = fight.Players[0];
                Person boss = fight.Persons.First(p => p.IsBoss);
                // The target is disposed in finally, so a failed assert does not leave it
                // allocated.
                RenderTarget2D target = new RenderTarget2D(game.ScreenManager.GraphicsDevice, 1280, 720);
                try
                {
                    // Player one's health bar is red, and the boss's orange bar is up only once
                    // the boss wakes.
                    int health = Drawn(screen, target, Color.Red);
                    Assert.True(health > 0);
                    Assert.Equal(0, Drawn(screen, target, Color.Orange));
                    player.Health = player.MaxHealth / 2f;
                    // Half health must halve the red count exactly. For example, 400 red pixels at
                    // full health must drop to 200.
                    Assert.Equal(health / 2, Drawn(screen, target, Color.Red));

                    boss.WakeUp(PersonState.attack, 10);
                    int bosshealth = Drawn(screen, target, Color.Orange);
                    Assert.True(bosshealth > 0);
                    boss.Health = boss.MaxHealth / 2;
                    // The boss bar may lose up to one percent to rounding. For example, from 1000
                    // orange pixels the allowed range is 490 to 500.
                    Assert.InRange(Drawn(screen, target, Color.Orange), bosshealth / 2 - bosshealth / 100, bosshealth / 2);
                }
                finally
                {
                    target.Dispose();
                }
            });
        }

        /// <summary>
        /// How many pixels of the colour the screen draws.
        /// </summary>
        static int Drawn(GameScreen screen, RenderTarget2D target, Color color)
        {
            Color[] pixels = new Color[target.Width * target.Height];
            // The screen draws into the target, and the target is unset before GetData reads its
            // pixels back. Only exact colour matches are counted.
            target.GraphicsDevice.SetRenderTarget(target);
            screen.Draw(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)));
            target.GraphicsDevice.SetRenderTarget(null);
            target.GetData(pixels);
            return pixels.Count(p => p == color);
        }
    }
}
