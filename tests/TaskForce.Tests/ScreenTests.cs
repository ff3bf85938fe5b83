/*
 * Runs the screen manager through its screen lifecycle inside the shared game fixture: screens
 * transition on, settle, give way to popups or full screens, and leave after transitioning off.
 * Each test body goes through game.Run and advances time with game.Frames, so the timing
 * assertions count frames, not seconds. Menus are driven either by GameFixture.Press or by a
 * hand-built InputState passed straight to HandleInput. The constructor and Dispose both call
 * ClearScreens, so screens left by one test cannot change the counts and states seen by the next.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    /// <summary>
    /// Sharing the "Game" collection keeps these tests from running in parallel with others that
    /// use the same fixture and its static game state.
    /// </summary>
    [Collection("Game")]
    public class ScreenTests : IDisposable
    {
        readonly GameFixture game;

        public ScreenTests(GameFixture game)
        {
            this.game = game;
            game.Run(game.ClearScreens);
        }

        public void Dispose()
        {
            game.Run(game.ClearScreens);
        }

        [Fact]
        public void AddedScreenTransitionsOnAndAnExitedOneTransitionsOffAndGoes()
        {
            game.Run(() =>
            {
                PauseMenuScreen menu = new PauseMenuScreen();
                game.ScreenManager.AddScreen(menu, PlayerIndex.One);
                // After one frame the screen is still mid-transition; five more, six in all, are
                // enough for it to reach Active.
                game.Frames(1);
                Assert.Equal(ScreenState.TransitionOn, menu.ScreenState);
                game.Frames(5);
                Assert.Equal(ScreenState.Active, menu.ScreenState);
                Assert.True(menu.IsActive);

                menu.ExitScreen();
                // An exiting screen stays in the manager's list while it transitions off and is
                // dropped only once that has finished.
                game.Frames(1);
                Assert.Equal(ScreenState.TransitionOff, menu.ScreenState);
                Assert.Contains(menu, game.ScreenManager.GetScreens());
                game.Frames(5);
                Assert.DoesNotContain(menu, game.ScreenManager.GetScreens());
            });
        }

        [Fact]
        public void PopupLeavesTheScreenUnderItShownAndAFullScreenHidesIt()
        {
            game.Run(() =>
            {
                PauseMenuScreen menu = new PauseMenuScreen();
                game.ScreenManager.AddScreen(menu, PlayerIndex.One);
                game.Frames(6);

                MessageBoxScreen popup = new MessageBoxScreen("?");
                game.ScreenManager.AddScreen(popup, PlayerIndex.One);
                game.Frames(6);
                Assert.Equal(ScreenState.Active, menu.ScreenState);
                // A popup over the menu leaves the menu's state at Active, but IsActive is false
                // on the menu and true on the popup.
                Assert.False(menu.IsActive);
                Assert.True(popup.IsActive);

                game.ScreenManager.RemoveScreen(popup);
                // With the popup gone, a full options screen on top moves the menu to Hidden
                // within six frames.
                game.ScreenManager.AddScreen(new OptionsMenuScreen(false), PlayerIndex.One);
                game.Frames(6);
                Assert.Equal(ScreenState.Hidden, menu.ScreenState);
            });
        }

        [Fact]
        public void MenuMovesSelectsAndCancelsThroughInputState()
        {
            game.Run(() =>
            {
                PauseMenuScreen menu = new PauseMenuScreen();
                game.ScreenManager.AddScreen(menu, PlayerIndex.One);
                game.Frames(6);

                // Up from the first entry wraps to the last, QUIT TO TITLE SCREEN, which asks first.
                GameFixture.Press(menu, Keys.Up);
                GameFixture.Press(menu, Keys.Enter);
                Assert.IsType<MessageBoxScreen>(game.ScreenManager.GetScreens().Last());
                // The confirmation box is removed at once so only the pause menu is left for the
                // next steps.
                game.ScreenManager.RemoveScreen(game.ScreenManager.GetScreens().Last());

                // Down from the last wraps to the first, RESUME GAME, which closes the menu.
                GameFixture.Press(menu, Keys.Down);
                GameFixture.Press(menu, Keys.Enter);
                Assert.True(menu.IsExiting);

                menu = new PauseMenuScreen();
                game.ScreenManager.AddScreen(menu, PlayerIndex.One);
                // A key held since the last frame is no new press.
                InputState held = new InputState();
                held.LastKeyboardStates[0] = held.CurrentKeyboardStates[0] = new KeyboardState(Keys.Escape);
                // HandleInput is called directly, with no frame in between, so only the keyboard
                // states set here decide whether the menu exits.
                menu.HandleInput(held);
                Assert.False(menu.IsExiting);
                GameFixture.Press(menu, Keys.Escape);
                Assert.True(menu.IsExiting);
            });
        }

        [Fact]
        public void ReturningToTheStartScreenTakesAwayLoadingScreensThatGoAtOnce()
        {
            game.Run(() =>
            {
                // Two fight loads queued; a loading screen leaves the moment it is told to exit.
                LoadingScreen.LoadFight(game.ScreenManager, false, PlayerIndex.One, (int)FightSceneType.Wharf, null, 0);
                LoadingScreen.LoadFight(game.ScreenManager, false, PlayerIndex.One, (int)FightSceneType.Wharf, null, 0);
                game.ScreenManager.ReturnToStartScreen();
                // Global is static and shared across tests, so the flag is set back to false after
                // returning to the start screen.
                Global.CloseCharacterSelect = false;
                // No frames run between the call and the check, so both queued loading screens
                // must already be gone.
                Assert.IsType<BackgroundScreen>(Assert.Single(game.ScreenManager.GetScreens()));
            });
        }

        [Fact]
        public void CharacterSelectWrapsFromTheFirstFighterToTheLastUnlockedAndBack()
        {
            game.Run(() =>
            {
                // A new campaign: no save, so only the always-allowed fighters are unlocked.
                Global.ResetProgress();
                Global.LoadProgress();
                // Starting player one on drkarate, the first fighter, means one step back has to
                // wrap around the list.
                Global.playercharacter[0] = (int)TaskForceMember.drkarate;
                CharacterSelectScreen select = new CharacterSelectScreen();
                game.ScreenManager.AddScreen(select, PlayerIndex.One);
                CharacterSelectIcon icon = select.PlayerIcons[0];

                icon.CharacterBack();
                Assert.Equal(TaskForceMember.hella, icon.Type);
                // The icon writes its choice back to Global.playercharacter, so the selection is
                // seen outside the screen too.
                Assert.Equal((int)TaskForceMember.hella, Global.playercharacter[0]);
                icon.CharacterAdvance();
                Assert.Equal(TaskForceMember.drkarate, icon.Type);
            });
        }
    }
}
