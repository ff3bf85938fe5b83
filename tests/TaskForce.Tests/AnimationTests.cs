using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class AnimationTests
    {
        readonly GameFixture game;

        public AnimationTests(GameFixture game)
        {
            this.game = game;
        }

        [Fact]
        public void FighterPunchStrikesOnItsStrikeFrameThenIdleLoops()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                // The punch box reaches 17 pixels in front of a fighter facing right.
                Person thug = Fight.Thug(screen, player.Position + new Vector2(12, 0));
                int health = thug.Health;

                player.PressPunchButton();
                int punch = player.Sprite.Playing;
                int strikeframe = player.Sprite.Animation.AnimationStrikeFrames[punch];
                Assert.True(strikeframe > 0);
                Fight.PlayWhile(screen, () =>
                {
                    Assert.Equal(health, thug.Health);
                    return player.Sprite.FrameIndex < strikeframe;
                });
                Assert.Equal(punch, player.Sprite.Playing);
                Assert.Equal(health, thug.Health);
                Fight.Play(screen, 1);
                Assert.True(thug.Health < health);

                // At its end the punch plays its next move, idle, which loops.
                Fight.PlayWhile(screen, () => player.Sprite.Playing == punch);
                Assert.Equal(player.IdleAnimation, player.Sprite.Playing);
                int last = player.Sprite.Animation.AnimationFrameArray[player.IdleAnimation].Length - 1;
                Fight.PlayWhile(screen, () => player.Sprite.FrameIndex < last);
                Fight.PlayWhile(screen, () => player.Sprite.FrameIndex == last);
                Assert.Equal(player.IdleAnimation, player.Sprite.Playing);
                Assert.Equal(0, player.Sprite.FrameIndex);
            });
        }

        [Fact]
        public void PersonKickStrikesOnItsStrikeFrameAndKnockoutChainsBackToIdle()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                Person thug = Fight.Thug(screen, player.Position + new Vector2(12, 0));
                float health = player.Health;

                thug.JumpKick();
                int kick = thug.Sprite.Playing;
                int strikeframe = Global.AnimationManager.AnimationStrikeFrames[kick];
                Fight.PlayWhile(screen, () =>
                {
                    Assert.Equal(health, player.Health);
                    return thug.Sprite.FrameIndex < strikeframe;
                });
                Fight.Play(screen, 1);
                Assert.True(player.Health < health);
                Fight.PlayWhile(screen, () => thug.Sprite.Playing == kick);
                Assert.Equal(thug.IdleAnimation, thug.Sprite.Playing);

                // Knocked out, the person lies down, gets up and stands idle again (a docile one
                // would run away instead).
                thug.IsDocile = false;
                thug.KnockDown();
                List<int> moves = new List<int> { thug.Sprite.Playing };
                Fight.PlayWhile(screen, () =>
                {
                    if (thug.Sprite.Playing != moves[moves.Count - 1])
                        moves.Add(thug.Sprite.Playing);
                    return thug.Sprite.Playing != thug.IdleAnimation;
                });
                Assert.Equal(new[] { 8, 9, 10, thug.IdleAnimation }, moves);
            });
        }

        [Fact]
        public void DazedPersonComesRoundAfterItsDaze()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                // Clear of the fighter: a person that walks into one stops to wait.
                Person thug = Fight.Thug(screen, player.Position + new Vector2(30, 0));
                // As the crane kick dazes the person it is done with.
                thug.StartConfused(3);
                Assert.Equal(PersonState.confused, thug.CurrentState);
                int frames = 0;
                Fight.PlayWhile(screen, () =>
                {
                    frames++;
                    return thug.CurrentState == PersonState.confused;
                });
                Assert.InRange(frames / 60f, 2.5f, 3.5f);
            });
        }

        [Fact]
        public void PunchPressedDuringAChainedPunchStrikesAgain()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                Keys punch = Global.KeyBindings.SIMPLEPUNCH;
                try
                {
                    // A first punch is 2 or 3 at random; 2 is the one a press chains into 49.
                    for (int i = 0; i < 30 && player.Sprite.Playing != 2; i++)
                    {
                        Fight.PlayWhile(screen, () => player.Sprite.Playing != player.IdleAnimation);
                        Fight.Hold(punch);
                        Fight.Play(screen, 1);
                        Fight.Hold();
                        Fight.Play(screen, 1);
                    }
                    // Each strike knocks the thug back a few pixels, so it starts close.
                    Person thug = Fight.Thug(screen, player.Position + new Vector2(6, 0));
                    List<int> moves = new List<int> { 2 };
                    List<int> health = new List<int> { thug.Health };
                    // Two more taps a fifth of a second apart: the first chains 2 into 49, the
                    // second comes while 49 plays.
                    for (int f = 0; f < 60; f++)
                    {
                        Fight.Hold(f % 12 < 3 && f < 24 ? new[] { punch } : new Keys[0]);
                        Fight.Play(screen, 1);
                        if (player.Sprite.Playing != moves[moves.Count - 1])
                            moves.Add(player.Sprite.Playing);
                        if (thug.Health != health[health.Count - 1])
                            health.Add(thug.Health);
                    }
                    Assert.Equal(new[] { 2, 49 }, moves.Take(2));
                    Assert.Contains(moves[2], new[] { 2, 3 });
                    // 49 and the punch after it both land.
                    Assert.Equal(3, health.Count);
                }
                finally
                {
                    Fight.Hold();
                }
            });
        }

        [Fact]
        public void PortraitLoopsAndCutsceneFigureHoldsItsLastFrame()
        {
            game.Run(() =>
            {
                GraphicsDevice device = game.ScreenManager.GraphicsDevice;
                List<Texture2D> sheets = game.ScreenManager.CharacterSpriteSheets;
                Texture2D sheet = sheets[0];
                // Each 40x40 cell of this sheet carries its cell number as its red value.
                Texture2D numbered = new Texture2D(device, 400, 400);
                Color[] pixels = new Color[400 * 400];
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = new Color(i / 400 / 40 * 10 + i % 400 / 40, 0, 0);
                numbered.SetData(pixels);
                RenderTarget2D target = new RenderTarget2D(device, 40, 40);
                SpriteBatch batch = new SpriteBatch(device);
                sheets[0] = numbered;
                try
                {
                    // As the character select icons and the cutscene screens make them.
                    CharacterAnimation portrait = new CharacterAnimation(null, 1f, 0, true, 0);
                    CharacterAnimation figure = new CharacterAnimation(null, 1f, 0, false, 2);

                    Assert.Equal(new[] { 1, 2, 3, 0, 1 }, DrawnCells(portrait, device, batch, target));
                    Assert.Equal(new[] { 9, 10, 11, 11, 11 }, DrawnCells(figure, device, batch, target));
                }
                finally
                {
                    sheets[0] = sheet;
                    device.SetRenderTarget(null);
                    batch.Dispose();
                    target.Dispose();
                    numbered.Dispose();
                }
            });
        }

        /// <summary>
        /// The cell drawn at each of five draws a frame time apart.
        /// </summary>
        static int[] DrawnCells(CharacterAnimation animation, GraphicsDevice device, SpriteBatch batch, RenderTarget2D target)
        {
            int[] cells = new int[5];
            Color[] pixel = new Color[1];
            for (int i = 0; i < cells.Length; i++)
            {
                device.SetRenderTarget(target);
                device.Clear(Color.Transparent);
                batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque, SamplerState.PointClamp, null, null);
                animation.Draw(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(animation.Speed + 0.001)), batch, new Vector2(20, 40));
                batch.End();
                device.SetRenderTarget(null);
                target.GetData(0, new Rectangle(20, 20, 1, 1), pixel, 0, 1);
                cells[i] = pixel[0].R;
            }
            return cells;
        }
    }

    /// <summary>
    /// A fight started as the game starts one (a GameplayScreen loading it) with player one joined,
    /// emptied of its persons, and run in steps of 1/60 s.
    /// </summary>
    static class Fight
    {
        public static readonly GameTime Step = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0));

        public static void In(GameFixture game, FightSceneType type, Action<GameplayScreen> test)
        {
            game.Run(() =>
            {
                bool joined = Global.playerisactive[0];
                // The press-start screen joins player one.
                Global.playerisactive[0] = true;
                GameplayScreen screen = new GameplayScreen(true, type);
                game.ScreenManager.AddScreen(screen, PlayerIndex.One);
                try
                {
                    screen.Level.FightScene.Persons.Clear();
                    PlayWhile(screen, () => screen.Level.FightScene.IsFading);
                    test(screen);
                }
                finally
                {
                    foreach (GameScreen s in game.ScreenManager.GetScreens())
                    {
                        if (s == screen || s is LoadingScreen)
                            game.ScreenManager.RemoveScreen(s);
                    }
                    Global.playerisactive[0] = joined;
                }
            });
        }

        public static void Play(GameplayScreen screen, int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                screen.Update(Step, false, false);
                screen.Draw(Step);
            }
        }

        /// <summary>
        /// Plays frames while the condition holds, failing after ten seconds.
        /// </summary>
        public static void PlayWhile(GameplayScreen screen, Func<bool> condition)
        {
            for (int i = 0; condition(); i++)
            {
                Assert.True(i < 600, "still waiting after ten seconds");
                Play(screen, 1);
            }
        }

        /// <summary>
        /// Holds down these keys, and no others, on the keyboard the game reads.
        /// </summary>
        public static void Hold(params Keys[] keys)
        {
            typeof(Keyboard).GetMethod("SetKeys", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new List<Keys>(keys) });
        }

        /// <summary>
        /// An awake thug that does not start fights of its own.
        /// </summary>
        public static Person Thug(GameplayScreen screen, Vector2 position)
        {
            FightScene fightscene = screen.Level.FightScene;
            Person thug = new Person(screen.Level, fightscene, position, (int)PersonType.Thug, 399, false, PersonState.wait);
            thug.IsAlert = true;
            thug.IsDocile = true;
            fightscene.Persons.Add(thug);
            return thug;
        }
    }
}
