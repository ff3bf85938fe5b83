/*
 * Checks that saved data comes back on load. Player progress is written, swapped for fresh records
 * and read again, touching values across both players' files. Options are saved by leaving the
 * options screen with Escape and then by the keyboard style screen's own shorter save, and each
 * time they are loaded back over changed values.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class SaveTests
    {
        readonly GameFixture game;

        public SaveTests(GameFixture game)
        {
            this.game = game;
        }

        [Fact]
        public void ProgressSavedIsLoadedBack()
        {
            // This test runs on the test thread itself, not through game.Run, and touches only the
            // Global progress calls.
            try
            {
                // Values from the start, middle and end of the file, and the second player's file.
                Global.playerglobals[0].LevelsBeaten[7] = 1;
                Global.playerglobals[0].CharacterAttributes[2, 5] = 1234;
                Global.playerglobals[0].PerksUnlocked[49, 59] = 1;
                Global.playerglobals[0].TotalSecondsPlayed = 3600;
                Global.playerglobals[0].LevelBestTimesMP[199] = 77;
                Global.playerglobals[1].CharacterKills[3] = 42;
                Global.SaveProgress();

                // Fresh records replace all four, so every value asserted after the load must have
                // come from the saved files.
                for (int i = 0; i < 4; i++)
                    Global.playerglobals[i] = new PlayerGlobals(i);
                Global.LoadProgress();

                Assert.Equal(1, Global.playerglobals[0].LevelsBeaten[7]);
                Assert.Equal(1234, Global.playerglobals[0].CharacterAttributes[2, 5]);
                Assert.Equal(1, Global.playerglobals[0].PerksUnlocked[49, 59]);
                Assert.Equal(3600, Global.playerglobals[0].TotalSecondsPlayed);
                Assert.Equal(77, Global.playerglobals[0].LevelBestTimesMP[199]);
                Assert.Equal(42, Global.playerglobals[1].CharacterKills[3]);
            }
            finally
            {
                // The reset runs even when an assertion fails, so later tests in the collection
                // never see these values.
                Global.ResetProgress();
            }
        }

        [Fact]
        public void OptionsSavedOnLeavingTheOptionsScreenAreLoadedBack()
        {
            game.Run(() =>
            {
                Global.friendlyfireon = false;
                Global.VibrationOn = false;
                Global.Difficulty = (int)Difficulty.HARDCORE;
                game.ScreenManager.SetGlobalMusicVolume(0.5f);
                OptionsMenuScreen options = new OptionsMenuScreen(false);
                game.ScreenManager.AddScreen(options, null);

                // Escape leaves the screen, which saves the options.
                InputState input = new InputState();
                // A keyboard state with Escape down is handed straight to HandleInput, without
                // running a frame.
                input.CurrentKeyboardStates[0] = new KeyboardState(Keys.Escape);
                options.HandleInput(input);

                // Each option is flipped away from the saved value, so the load has to restore it
                // for the assertions to pass.
                Global.friendlyfireon = true;
                Global.VibrationOn = true;
                Global.Difficulty = (int)Difficulty.NORMAL;
                game.ScreenManager.SetGlobalMusicVolume(1f);
                game.ScreenManager.LoadUserOptionsAndKeyBindings();

                Assert.False(Global.friendlyfireon);
                Assert.False(Global.VibrationOn);
                Assert.Equal((int)Difficulty.HARDCORE, Global.Difficulty);
                Assert.Equal(0.5f, Global.MusicVolume);
                game.ScreenManager.RemoveScreen(options);

                // The keyboard style screen saves a shorter file on a selection: what it leaves out
                // loads as the default, not as what the longer file held.
                KeyboardStyleScreen style = new KeyboardStyleScreen();
                game.ScreenManager.AddScreen(style, null);
                input.CurrentKeyboardStates[0] = new KeyboardState(Keys.Enter);
                style.HandleInput(input);
                game.ScreenManager.LoadUserOptionsAndKeyBindings();

                Assert.False(Global.VibrationOn);
                Assert.Equal((int)Difficulty.NORMAL, Global.Difficulty);
                game.ScreenManager.RemoveScreen(style);
                // The options file is deleted, so later runs do not start with these saved
                // options.
                Global.SaveDevice.Delete(Global.containerName, Global.fileName_options);
            });
        }
    }
}
