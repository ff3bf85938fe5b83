using System;
using Microsoft.Xna.Framework;
using Xunit;
using Xunit.Abstractions;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class AnimationTests
    {
        readonly GameFixture game;
        readonly ITestOutputHelper output;

        public AnimationTests(GameFixture game, ITestOutputHelper output)
        {
            this.game = game;
            this.output = output;
        }

        [Fact]
        public void Probe()
        {
            game.Run(() =>
            {
                GameplayScreen screen = new GameplayScreen(true, FightSceneType.Test);
                game.ScreenManager.AddScreen(screen, PlayerIndex.One);
                FightScene fs = screen.Level.FightScene;
                output.WriteLine("players " + fs.Players.Count + " persons " + fs.Persons.Count + " objects " + fs.Objects.Count);
                GameTime gt = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0));
                for (int i = 0; i < 300; i++)
                {
                    screen.Update(gt, false, false);
                    screen.Draw(gt);
                }
                Player p = fs.Players[0];
                output.WriteLine("p0 " + p.Position + " playing " + p.Sprite.Playing + " alive " + p.IsAlive + " fading " + fs.IsFading);
                foreach (Person q in fs.Persons) output.WriteLine("person " + q.Position + " " + q.Sprite.Playing);
                game.ScreenManager.RemoveScreen(screen);
            });
        }
    }
}
