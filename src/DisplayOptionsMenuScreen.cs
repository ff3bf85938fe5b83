/*
 * Lets the player toggle display options: hit bursts, the add-special burst, enemy health bars
 * and, in debug mode only, a frame-rate counter. Each toggle flips a Global flag and then
 * refreshes all labels through SetMenuEntryText. When a storage device is ready, closing the menu
 * writes the option settings to the options file. These include the volume levels read back from
 * the current volumes in the constructor. The static fields keep their values across openings of
 * the menu within one run.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System.IO;
using EasyStorage;
#endregion

namespace TaskForce
{
    /// <summary>
    /// The options screen is brought up over the top of the main menu
    /// screen, and gives the user a chance to configure the game
    /// in various hopefully useful ways.
    /// </summary>
    class DisplayOptionsMenuScreen : MenuScreen
    {
        #region Fields

       
        bool KeyBoardOnly = false;
        /// <summary>
        /// These are static so the levels stay the same when the menu is reopened within a session.
        /// The constructor sets the two volume levels from the current volumes.
        /// </summary>
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        static Difficulty currentDifficulty = Difficulty.NORMAL;

        MenuEntry debugMenuEntry;
        MenuEntry addspecialburstMenuEntry;
        MenuEntry enemyhealthbarsMenuEntry;
        MenuEntry FrameRateCounterMenuEntry;


        static string[] languages = { "English", "Canadian English", "Regular English"};
        /// <summary>
        /// Index written as the first line of the options file.
        /// </summary>
        static int currentLanguage = 0;
        static bool fullscreenallowed = false;


        #endregion

        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public DisplayOptionsMenuScreen() : base("")
        {
            FullScreenAllowed();
            // The volume levels written on closing are taken from the current volumes, as the options screen does.
            currentMusicVolume = Global.MusicVolume == 0 ? SoundLevel.Off : Global.MusicVolume == 0.5f ? SoundLevel.Quiet : SoundLevel.Normal;
            // Uses the same mapping as for music: exactly 0 gives Off, exactly 0.5 gives Quiet,
            // and any other value, such as 0.75, falls through to Normal.
            currentSoundEffectsVolume = Global.SoundEffectsVolume == 0 ? SoundLevel.Off : Global.SoundEffectsVolume == 0.5f ? SoundLevel.Quiet : SoundLevel.Normal;

            // Entries start with empty text and get their labels from SetMenuEntryText only once
            // all four exist; an earlier call would find a null entry.
            debugMenuEntry = new MenuEntry(string.Empty);
            enemyhealthbarsMenuEntry = new MenuEntry(string.Empty);
            addspecialburstMenuEntry = new MenuEntry(string.Empty);
            FrameRateCounterMenuEntry = new MenuEntry(string.Empty);

            SetMenuEntryText();

            MenuEntry back = new MenuEntry("BACK");

            // Hook up menu event handlers.
            debugMenuEntry.Selected += HitburstMenuEntrySelected;
            // debugMenuEntry is wired to the hitburst toggle, matching the HITBURST label that
            // SetMenuEntryText gives it.
            FrameRateCounterMenuEntry.Selected += FrameRateMenuEntrySelected;
            enemyhealthbarsMenuEntry.Selected += EnemyHealthBarMenuEntrySelected;
            addspecialburstMenuEntry.Selected += AddSpecialMenuEntrySelected;
            back.Selected += OnCancel;


            // Add entries to the menu.
            MenuEntries.Add(debugMenuEntry);
            MenuEntries.Add(enemyhealthbarsMenuEntry);
            MenuEntries.Add(addspecialburstMenuEntry);
            // The frame-rate entry is always created and labelled, but it is listed only if
            // Global.DebugMode is set when the screen is constructed.
            if (Global.DebugMode)
            {
                MenuEntries.Add(FrameRateCounterMenuEntry);
            }
            MenuEntries.Add(back);

            SetMenuEntryText();
        }

        #endregion

        #region Handle Input
        /// <summary>
        /// Rebuilds all four labels from the current Global flags, so any toggle handler can call
        /// it after a change and the text matches the state.
        /// </summary>
        void SetMenuEntryText()
        {
            debugMenuEntry.Text = "HITBURST: " + (Global.DISPLAY_HITBURST ? "ON" : "OFF");
            addspecialburstMenuEntry.Text = "ADD SPECIAL BURST: " + (Global.DISPLAY_ADDSPECIAL ? "ON" : "OFF");
            enemyhealthbarsMenuEntry.Text = "ENEMY HEALTH BARS: " + (Global.ShowEnemyLifeBars ? "ON" : "OFF");
            FrameRateCounterMenuEntry.Text = "FRAMERATE COUNTER: " + (Global.SHOWFRAMERATE ? "ON" : "OFF");
        }

        protected override void OnCancel(Microsoft.Xna.Framework.PlayerIndex playerIndex)
        {

            // Settings are saved only when a storage device has been selected and is ready;
            // otherwise the screen still closes and the flags keep their in-memory values.
            if ((!Global.NoStorageDeviceSelected) && (Global.SaveDevice.IsReady))
            {
                // The delegate writes one value per line. The order of these lines is the file's
                // layout: language, friendly fire, debug mode, music level, effects level,
                // vibration, fullscreen, simple keyboard, difficulty, then two keyboard settings.
                Global.SaveDevice.SaveAsync(
                   Global.containerName,
                   Global.fileName_options,
                   delegate(Stream stream)
                   {
                       using (StreamWriter writer = new StreamWriter(stream))
                       {
                           writer.WriteLine(currentLanguage);
                           writer.WriteLine(Global.friendlyfireon);
                           writer.WriteLine(Global.DebugMode);
                           // Volume levels are written as their integer enum values, not as the
                           // float volumes.
                           writer.WriteLine((int)currentMusicVolume);
                           writer.WriteLine((int)currentSoundEffectsVolume);
                           writer.WriteLine(Global.VibrationOn);
                           writer.WriteLine(Global.FullScreenOn);
                           writer.WriteLine(Global.SIMPLEKEYBOARD);
                           writer.WriteLine(Global.Difficulty);
                           writer.WriteLine(Global.KeyboardAndController1Unique);
                           writer.WriteLine(Global.Keyboard4P);
                       }
                   });


            }
            
            // Runs after the save has been requested, so the screen closes whether or not anything
            // was written.
            base.OnCancel(playerIndex);
            
        }

        /// <summary>
        /// Event handler for when the fullscreen menu entry is selected.
        /// </summary>
        void fullscreenMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (fullscreenallowed)
            {
                Global.FullScreenOn = !Global.FullScreenOn;
                Global.UpdateFullScreenRequired = true;
                SetMenuEntryText();
            }
            else
            {
                MessageBoxScreen messageox = new MessageBoxScreen("A display resolution of at least 1280x720\n\nis required to enter fullscreen mode", 1);
                ScreenManager.AddScreen(messageox, ControllingPlayer);
            }
        }
        /// <summary>
        /// Event handler for when the hitburst menu entry is selected.
        /// </summary>
        void HitburstMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.DISPLAY_HITBURST = !Global.DISPLAY_HITBURST;
                SetMenuEntryText();
        }
        void AddSpecialMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.DISPLAY_ADDSPECIAL = !Global.DISPLAY_ADDSPECIAL;
            SetMenuEntryText();
        }
        void EnemyHealthBarMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.ShowEnemyLifeBars = !Global.ShowEnemyLifeBars;
            SetMenuEntryText();
        }
        void FrameRateMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // The frame-rate toggle flips the flag in an if/else; either branch then refreshes the
            // label.
            if (Global.SHOWFRAMERATE)
            {
                Global.SHOWFRAMERATE = false;
            }
            else
            {
                Global.SHOWFRAMERATE = true;
            }
           SetMenuEntryText();
        }

        void MusicVolumeMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            currentMusicVolume++;
            if ((int)currentMusicVolume > 2)
                currentMusicVolume = SoundLevel.Off;

            switch (currentMusicVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalMusicVolume(0f);
                    break;
                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalMusicVolume(0.5f);
                    break;
                case SoundLevel.Normal:
                    Global.ScreenManager.SetGlobalMusicVolume(1f);
                    break;
            }

            SetMenuEntryText();

        }

        /// <summary>
        /// Event handler for when the sound effects volume menu entry is selected.
        /// </summary>
        void SoundEffectsVolumeMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {

            currentSoundEffectsVolume++;
            if ((int)currentSoundEffectsVolume > 2)
                currentSoundEffectsVolume = SoundLevel.Off;

            switch (currentSoundEffectsVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalSoundVolume(0f);
                    break;
                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalSoundVolume(0.5f);
                    break;
                case SoundLevel.Normal:
                    Global.ScreenManager.SetGlobalSoundVolume(1f);
                    break;
            }

            SetMenuEntryText();

        }
        #endregion
        void FullScreenAllowed()
        {
            fullscreenallowed = false;
        }
    }

}
