/*
 * Checks menu behaviour through a shared game fixture: move lists in the global tables, the main
 * menu's continue entry after a full progress reset, a per-player map reset, and two cutscenes
 * judged by pixels read back from the back buffer. Each body runs through game.Run, stacks the
 * screens it needs on the fixture's screen manager and advances frames before it checks anything.
 * The constructor clears screens before each test and Dispose clears screens and progress after,
 * so every test starts from an empty screen stack.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    /// <summary>
    /// Tests in the "Game" collection share one GameFixture, and xUnit runs a collection's tests
    /// one after another, so they never change the game's globals at the same time.
    /// </summary>
    [Collection("Game")]
    public class MenuTests : IDisposable
    {
        readonly GameFixture game;

        public MenuTests(GameFixture game)
        {
            this.game = game;
            game.Run(game.ClearScreens);
        }

        public void Dispose()
        {
            game.ClearScreensAndProgress();
        }

        [Fact]
        public void EveryFighterListsMovesWithTheirInputsNamesAndWhatTheyDo()
        {
            game.Run(() =>
            {
                // Fighters 0 to 19 are checked; a move slot counts as used only when column 3
                // holds text, and each used slot must then fill columns 0 and 5 as well.
                for (int fighter = 0; fighter < 20; fighter++)
                {
                    int[] moves = Enumerable.Range(0, Global.numberofmovesinmovelist)
                        .Where(move => Global.movelist[fighter, move, 3] != "").ToArray();
                    Assert.NotEmpty(moves);
                    foreach (int move in moves)
                    {
                        Assert.NotEqual("", Global.movelist[fighter, move, 0]);
                        Assert.NotEqual("", Global.movelist[fighter, move, 5]);
                    }
                }
            });
        }

        [Fact]
        public void ResettingAllProgressTurnsContinueCampaignIntoStartNewCampaign()
        {
            game.Run(() =>
            {
                MainMenuScreen main = new MainMenuScreen();
                game.ScreenManager.AddScreen(main, PlayerIndex.One);
                GameProgressMenuScreen progress = new GameProgressMenuScreen(PlayerIndex.One);
                game.ScreenManager.AddScreen(progress, PlayerIndex.One);
                game.Frames(6);

                // Two Downs and an Enter pick the progress menu's third entry; the second Enter
                // goes to the newest screen, taken to be last in the list, which is the
                // confirmation that first Enter opened.
                GameFixture.Press(progress, Keys.Down);
                GameFixture.Press(progress, Keys.Down);
                GameFixture.Press(progress, Keys.Enter);
                GameFixture.Press(game.ScreenManager.GetScreens().Last(), Keys.Enter);
                game.Frames(1);

                // The entry is a private field, so it is read by reflection; if the field is
                // renamed, GetField returns null and the test fails with a NullReferenceException.
                MenuEntry entry = (MenuEntry)typeof(MainMenuScreen).GetField("continueGameMenuEntry",
                    BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                Assert.Equal("START NEW CAMPAIGN", entry.Text);
            });
        }

        [Fact]
        public void ResettingAPlayersMapProgressLeavesTheOtherPlayersMap()
        {
            game.Run(() =>
            {
                int wharf = (int)FightSceneType.Wharf;
                Global.playerglobals[0].LevelBeaten(wharf, TaskForceMember.drkarate, TaskForceMember.none, TaskForceMember.none, TaskForceMember.none, true);
                // Player two's reset, as the progress menu confirms it, restarts only player two's map.
                Global.ResetMapProgress(1);
                Assert.Equal(1, Global.playerglobals[0].LevelsBeaten[wharf]);
                Assert.Equal(1, Global.playerglobals[1].LevelsBeaten[1]);
            });
        }

        [Fact]
        public void TheAttractSceneShowsItsLineOverTheBlackBar()
        {
            game.Run(() =>
            {
                AnimationScreen2 scene = new AnimationScreen2();
                game.ScreenManager.AddScreen(scene, PlayerIndex.One);
                // The first line comes after five seconds.
                game.Frames(55);

                // The line is drawn 50 pixels above the menu's first entry, inside the bottom bar.
                GraphicsDevice device = game.ScreenManager.GraphicsDevice;
                Rectangle band = new Rectangle(0, (int)scene.TitleStartY - 50, device.PresentationParameters.BackBufferWidth,
                    game.ScreenManager.Font.LineSpacing);
                Color[] pixels = new Color[band.Width * band.Height];
                device.GetBackBufferData(band, pixels, 0, pixels.Length);
                // A pixel passes only if all three channels are above 200, so the black bar alone
                // can never satisfy it.
                Assert.Contains(pixels, p => p.R > 200 && p.G > 200 && p.B > 200);
            });
        }

        [Fact]
        public void TheNewspaperCutsceneShowsItsPageOverItsBlackBackdrop()
        {
            game.Run(() =>
            {
                game.ScreenManager.AddScreen(new CutSceneNewspaper(PlayerIndex.One), PlayerIndex.One);
                // The page spins in and grows for a few seconds.
                game.Frames(30);
                GraphicsDevice device = game.ScreenManager.GraphicsDevice;
                Color[] pixels = new Color[40 * 40];
                // The square reaches 20 pixels either side of the centre: on an 800 by 480
                // viewport it spans x 380 to 419 and y 220 to 259, and one pixel there that is not
                // black shows the page.
                device.GetBackBufferData(new Rectangle(device.Viewport.Width / 2 - 20, device.Viewport.Height / 2 - 20, 40, 40), pixels, 0, pixels.Length);
                Assert.Contains(pixels, p => p != Color.Black);
            });
        }
    }
}
