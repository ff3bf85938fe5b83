/*
 * Opens each of player one's pages in turn (level-up, perks, items, stats and score), giving each
 * a few frames to update and draw, so any of them that throws fails the test. Only the perks page
 * is checked further: confirming a purchase must spend the perk point and mark the perk that
 * PerkOrder lists first as unlocked.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class PlayerPagesTests : IDisposable
    {
        readonly GameFixture game;

        public PlayerPagesTests(GameFixture game)
        {
            this.game = game;
            game.Run(game.ClearScreens);
        }

        public void Dispose()
        {
            game.ClearScreensAndProgress();
        }

        [Fact]
        public void EveryPageOfTheRingShowsPlayerOneAndAPerkBoughtSpendsItsPoint()
        {
            game.Run(() =>
            {
                // Player one as the title screen names it, with a fighter, an item and a perk point.
                game.ScreenManager.AddScreen(new PressStartScreen(), PlayerIndex.One);
                game.ClearScreens();
                Global.playercharacter[0] = (int)TaskForceMember.drkarate;
                Global.playerglobals[0].Items[(int)LootNames.Banana] = 1;
                Global.playerglobals[0].PerkPoints[(int)TaskForceMember.drkarate] = 1;

                game.ScreenManager.AddScreen(new LevelUpScreen(PlayerIndex.One, true, false), PlayerIndex.One);
                game.Frames(4);
                game.ClearScreens();

                // The perk listed first for Dr. Karate is bought and saved through its prompt.
                PerksScreen perks = new PerksScreen(PlayerIndex.One);
                game.ScreenManager.AddScreen(perks, PlayerIndex.One);
                game.Frames(4);
                // Enter on the perks page must open a MessageBoxScreen as the newest screen, and
                // Enter there confirms the purchase.
                GameFixture.Press(perks, Keys.Enter);
                GameScreen prompt = game.ScreenManager.GetScreens().Last();
                Assert.IsType<MessageBoxScreen>(prompt);
                GameFixture.Press(prompt, Keys.Enter);
                Assert.Equal(0, Global.playerglobals[0].PerkPoints[(int)TaskForceMember.drkarate]);
                Assert.Equal(1, Global.playerglobals[0].PerksUnlocked[(int)TaskForceMember.drkarate, Global.PerkOrder[0, 0]]);
                game.Frames(4);
                game.ClearScreens();

                // Each page is added alone, run for four frames and removed before the next, so
                // one page's failure points to that page.
                foreach (GameScreen page in new GameScreen[] { new ItemsCollectedScreen(PlayerIndex.One), new StatsScreen(PlayerIndex.One), new ScoreScreen(PlayerIndex.One) })
                {
                    game.ScreenManager.AddScreen(page, PlayerIndex.One);
                    game.Frames(4);
                    game.ClearScreens();
                }
            });
        }
    }
}
