#region Using Statements
using System;
using Microsoft.Xna.Framework;
#endregion

namespace TaskForce
{
    /// <summary>
    /// The game progress screen lets the player reset the map progress, the progress of one
    /// character (through CharacterProgressMenuScreen) or all saved progress.
    /// </summary>
    class GameProgressMenuScreen : MenuScreen
    {
        #region Initialization
        private LogicalGamerIndex logicalGamerIndex;
        private PlayerIndex playerIndex;

        /// <summary>
        /// Constructor.
        /// </summary>
        public GameProgressMenuScreen(PlayerIndex playerindex)
            : base("")
        {
            playerIndex = playerindex;
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);

            // Create our menu entries.
            MenuEntry resetMapProgressMenuEntry = new MenuEntry("RESET MAP PROGRESS");
            MenuEntry resetCharacterProgressMenuEntry = new MenuEntry("RESET CHARACTER PROGRESS");
            MenuEntry resetAllProgressMenuEntry = new MenuEntry("RESET ALL PROGRESS");
            MenuEntry backMenuEntry = new MenuEntry("BACK");

            // Hook up menu event handlers.
            resetMapProgressMenuEntry.Selected += ResetMapProgressMenuEntrySelected;
            resetCharacterProgressMenuEntry.Selected += ResetCharacterProgressMenuEntrySelected;
            resetAllProgressMenuEntry.Selected += ResetAllProgressMenuEntrySelected;
            backMenuEntry.Selected += OnCancel;

            // Add entries to the menu.
            MenuEntries.Add(resetMapProgressMenuEntry);
            MenuEntries.Add(resetCharacterProgressMenuEntry);
            MenuEntries.Add(resetAllProgressMenuEntry);
            MenuEntries.Add(backMenuEntry);
        }

        #endregion

        #region Handle Input

        void ResetMapProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            const string message = "Map progress will be reset.\n\nAre you sure you want to reset map progress?";

            MessageBoxScreen confirmResetMessageBox = new MessageBoxScreen(message);

            confirmResetMessageBox.Accepted += ConfirmResetMapMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetMessageBox, e.PlayerIndex);
        }

        void ResetCharacterProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CharacterProgressMenuScreen(e.PlayerIndex), e.PlayerIndex);
        }

        void ResetAllProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            const string message = "All saved progress will be erased.\n\nAre you sure you want to reset all progress?";

            MessageBoxScreen confirmResetMessageBox = new MessageBoxScreen(message);

            confirmResetMessageBox.Accepted += ConfirmResetAllMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetMessageBox, e.PlayerIndex);
        }

        /// <summary>
        /// Event handler for when the user selects ok on the "reset map progress" message box.
        /// </summary>
        void ConfirmResetMapMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            Global.ResetMapProgress((int)logicalGamerIndex);

            Global.ScreenManager.PlaySound(Global.ScreenManager.savecomplete, .33f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
        }

        /// <summary>
        /// Event handler for when the user selects ok on the "reset all progress" message box.
        /// </summary>
        void ConfirmResetAllMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            Global.ResetProgress();
            Global.ProgressWasReset = true;

            Global.ScreenManager.PlaySound(Global.ScreenManager.savecomplete, .33f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
        }

        #endregion
    }
}
