using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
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
