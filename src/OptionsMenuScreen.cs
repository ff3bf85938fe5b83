/*
 * Presents game settings as menu entries whose Selected handlers toggle or cycle a value, store it
 * in Global, apply it where needed, and then rebuild every label through SetMenuEntryText. The
 * volume, difficulty and language selections live in static fields, so all instances share them
 * and they survive between openings. The constructor still re-derives volume and difficulty from
 * Global each time. Which entries appear depends on the pause menu, the debug flags and the flag
 * passed in by the caller. Leaving the screen writes the settings to storage as eleven text lines
 * when a storage device is selected and ready, and then closes the screen either way.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;



namespace TaskForce
{
    /// <summary>
    /// The options screen is brought up over the top of the main menu
    /// screen, and gives the user a chance to configure the game
    /// in various hopefully useful ways.
    /// </summary>
    class OptionsMenuScreen : MenuScreen
    {
        bool KeyBoardOnly;

        #region Entries
        /// <summary>
        /// Static fields shared by every instance. Each constructor overwrites the two volume
        /// levels and difficulty from Global, while the language index keeps its last value.
        /// </summary>
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        static Difficulty currentDifficulty = Difficulty.NORMAL;
        /// <summary>
        /// Labels cycled by LanguageMenuEntrySelected. currentLanguage indexes this array and must
        /// stay within 0 to 2.
        /// </summary>
        static string[] languages = { "English", "Canadian English", "Regular English" };
        static int currentLanguage = 0;
       
    
        /// <summary>
        /// Copy of the constructor argument. When true, the debug entry is offered even if
        /// Global.DEBUGALLOWED is false.
        /// </summary>
        bool SuperSecretButtons;
        /// <summary>
        /// Static, and reset to false by FullScreenAllowed on every construction. While it is
        /// false, selecting fullscreen shows a resolution message instead of toggling.
        /// </summary>
        static bool fullscreenallowed = false;
        MenuEntry difficultyMenuEntry;
        MenuEntry languageMenuEntry;
        MenuEntry friendlyfireMenuEntry;
        MenuEntry debugMenuEntry;
        MenuEntry DisplayOptionsMenuEntry;
        MenuEntry musicVolumeMenuEntry;
        MenuEntry soundEffectsVolumeMenuEntry;
        MenuEntry vibrationMenuEntry;
        MenuEntry fullscreenMenuEntry;
        MenuEntry keybindingsGameMenuEntry;

        MenuEntry KeyBoardController1UniqueMenuEntry;
        MenuEntry Keyboard4PMenuEntry;

        #endregion



        /// <summary>
        /// Constructor.
        /// </summary>
        public OptionsMenuScreen(bool supersecretbuttons)
            : base("")
        {
            KeyBoardOnly = false;

            SuperSecretButtons = supersecretbuttons;

            // Must run before any fullscreen selection, because fullscreenMenuEntrySelected reads
            // the flag this sets.
            FullScreenAllowed();

            // Create our menu entries.
            musicVolumeMenuEntry = new MenuEntry(string.Empty);
            // Entries start with empty text because SetMenuEntryText fills in every label; it
            // needs all of them to exist first, since it writes to each.
            soundEffectsVolumeMenuEntry = new MenuEntry(string.Empty);
            difficultyMenuEntry = new MenuEntry(string.Empty);
            languageMenuEntry = new MenuEntry(string.Empty);
            friendlyfireMenuEntry = new MenuEntry(string.Empty);
            debugMenuEntry = new MenuEntry(string.Empty);
            DisplayOptionsMenuEntry = new MenuEntry(string.Empty);
            keybindingsGameMenuEntry = new MenuEntry("KEYBOARD SETUP");
            vibrationMenuEntry = new MenuEntry(string.Empty);
            fullscreenMenuEntry = new MenuEntry(string.Empty);

            KeyBoardController1UniqueMenuEntry = new MenuEntry(string.Empty);
            Keyboard4PMenuEntry = new MenuEntry(string.Empty);

            // Set the initial text for our menu entries.
            SetMenuEntryText();

            // Create our menu entries.
            MenuEntry goBackMenuEntry = new MenuEntry("BACK");



            // Each handler changes state and then relabels. BACK goes through OnCancel, which
            // saves the settings before closing.
            musicVolumeMenuEntry.Selected += MusicVolumeMenuEntrySelected;
            soundEffectsVolumeMenuEntry.Selected += SoundEffectsVolumeMenuEntrySelected;
            difficultyMenuEntry.Selected += DifficultyMenuEntrySelected;
            languageMenuEntry.Selected += LanguageMenuEntrySelected;
            friendlyfireMenuEntry.Selected += FriendlyFireMenuEntrySelected;
            debugMenuEntry.Selected += DebugMenuEntrySelected;
            DisplayOptionsMenuEntry.Selected += FrameRateMenuEntrySelected;
            vibrationMenuEntry.Selected += VibrationMenuEntrySelected;
		    keybindingsGameMenuEntry.Selected += KeyboardBindingsGameMenuEntrySelected;
            goBackMenuEntry.Selected += OnCancel;

            fullscreenMenuEntry.Selected += fullscreenMenuEntrySelected;

            KeyBoardController1UniqueMenuEntry.Selected += KeyBoardController1UniqueMenuEntrySelected;
            Keyboard4PMenuEntry.Selected += Keyboard4PMenuEntrySelected;

			// Add entries to the menu.
			MenuEntries.Add(musicVolumeMenuEntry);
            MenuEntries.Add(soundEffectsVolumeMenuEntry);

            // Difficulty is offered unless the pause menu is showing, though debug mode overrides
            // that. DISPLAY OPTIONS appears only in debug mode.
            if (!Global.ScreenManager.PauseMenuShowing || Global.DebugMode)
                MenuEntries.Add(difficultyMenuEntry);
            if (Global.DebugMode)
                MenuEntries.Add(DisplayOptionsMenuEntry);

            if (!Global.HIZBOLLIAMODE)
                MenuEntries.Add(friendlyfireMenuEntry);

            // The debug toggle appears when debugging is globally allowed or when the caller saw
            // the button combination held.
            if(Global.DEBUGALLOWED || SuperSecretButtons)
                MenuEntries.Add(debugMenuEntry);
           
		    MenuEntries.Add(goBackMenuEntry);

            // Maps stored float volumes back onto the three levels by exact comparison. 0 gives
            // Off, exactly 0.5 gives Quiet, and anything else, such as 0.3 or 1, gives Normal.
            if (Global.MusicVolume == 0)
                currentMusicVolume = SoundLevel.Off;
            else if (Global.MusicVolume == 0.5f)
                currentMusicVolume = SoundLevel.Quiet;
            else
                currentMusicVolume = SoundLevel.Normal;

            if (Global.SoundEffectsVolume == 0)
                currentSoundEffectsVolume = SoundLevel.Off;
            else if (Global.SoundEffectsVolume == 0.5f)
                currentSoundEffectsVolume = SoundLevel.Quiet;
            else
                currentSoundEffectsVolume = SoundLevel.Normal;

            // The cast succeeds for any stored integer. A value matching none of the named cases
            // is labelled NORMAL by CurrentDifficultyToText.
            currentDifficulty = (Difficulty)Global.Difficulty;

            // A second call is needed because the first ran before the static levels and
            // difficulty were synced with Global. Without it, the labels could show values left
            // over from an earlier instance.
            SetMenuEntryText();
           
        }

        /// <summary>
        /// Rebuilds every label from the static fields and Global flags. Each handler calls this
        /// after changing state so that labels match the stored values.
        /// </summary>
        void SetMenuEntryText()
        {
            fullscreenMenuEntry.Text = "FULLSCREEN: " + (Global.FullScreenOn ? "ON" : "OFF");
            vibrationMenuEntry.Text = "VIBRATION: " + (Global.VibrationOn ? "ON" : "OFF");
            musicVolumeMenuEntry.Text = "MUSIC VOLUME: " + currentMusicVolume.ToString().ToUpper();
            soundEffectsVolumeMenuEntry.Text = "SOUND FX VOLUME: " + currentSoundEffectsVolume.ToString().ToUpper();
            difficultyMenuEntry.Text = "DIFFICULTY: " + CurrentDifficultyToText();
            // currentLanguage is kept in range by the modulo in LanguageMenuEntrySelected; a value
            // outside 0 to 2 would throw here.
            languageMenuEntry.Text = "LANGUAGE: " + languages[currentLanguage];
            friendlyfireMenuEntry.Text = "FRIENDLY FIRE: " + (Global.friendlyfireon ? "ON" : "OFF");
            debugMenuEntry.Text = "DEBUG MODE: " + (Global.DebugMode ? "ON" : "OFF");
            DisplayOptionsMenuEntry.Text = "DISPLAY OPTIONS";

            KeyBoardController1UniqueMenuEntry.Text = "MULTIPLAYER WITH KEYBOARD AND CONTROLLERS: " + (Global.KeyboardAndController1Unique ? "ON" : "OFF");
            Keyboard4PMenuEntry.Text = "4P FULL KEYBOARD MAPPING: " + (Global.Keyboard4P ? "ON" : "OFF");
        }


        /// <summary>
        /// BABY is matched by numeric value 0 and the others by name, with NORMAL as the fallback.
        /// Example: DEBUG_EASY gives "DEBUG EASY".
        /// </summary>
        string CurrentDifficultyToText()
        {
            string temp = string.Empty;
            if ((int)currentDifficulty == 0)
                temp = "BABY";
            else
            if (currentDifficulty.Equals(Difficulty.NORMAL))
                temp = "NORMAL";
            else
            if (currentDifficulty.Equals(Difficulty.HARDCORE))
                temp = "HARDCORE";
            else
                if (currentDifficulty.Equals(Difficulty.DEBUG_EASY))
                    temp = "DEBUG EASY";
                else
                    temp = "NORMAL";

            return temp;
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // Saving is skipped entirely when no storage device is selected or the device is not
            // ready, so any earlier saved file is left untouched. The screen still closes below.
            if (Global.NoStorageDeviceSelected == false)
            {
                if (Global.SaveDevice.IsReady)
                {
                    // Save a file asynchronously. This will allow play to resume while the file is being saved.
                    Global.SaveDevice.SaveAsync(
                        Global.containerName,
                        Global.fileName_options,
                        stream =>
                        {
                            // Writes one value per line, eleven lines in fixed order: language,
                            // friendly fire, debug, music level, effects level, vibration,
                            // fullscreen, simple keyboard, difficulty, keyboard-and-controller,
                            // 4P. The levels and difficulty are written as integers. Code reading
                            // this file back must use the same order.
                            using (StreamWriter writer = new StreamWriter(stream))
                            {
                                writer.WriteLine((int)currentLanguage);
                                writer.WriteLine((bool)Global.friendlyfireon);
                                writer.WriteLine((bool)Global.DebugMode);
                                writer.WriteLine((int)currentMusicVolume);
                                writer.WriteLine((int)currentSoundEffectsVolume);
                                writer.WriteLine((bool)Global.VibrationOn);
                                writer.WriteLine((bool)Global.FullScreenOn);
                                writer.WriteLine((bool)Global.SIMPLEKEYBOARD);
                                writer.WriteLine((int)Global.Difficulty);
                                writer.WriteLine((bool)Global.KeyboardAndController1Unique);
                                writer.WriteLine((bool)Global.Keyboard4P);
                            }
                        });

                }
            }
            // Closes the screen whether or not a save was started.
            base.OnCancel(playerIndex);
        }

        #region Handle Input


        /// <summary>
        /// Event handler for when the Difficulty menu entry is selected.
        /// </summary>
        void DifficultyMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Steps the numeric difficulty by one and wraps it to BABY. Example: a value of 2
            // becomes 3, which wraps to BABY unless debug mode is on, where 3 is kept and only 4
            // wraps.
            currentDifficulty = (Difficulty)((int)currentDifficulty + 1);
            if (Global.DebugMode)
          	{
                if ((int)currentDifficulty>3)
                    currentDifficulty = Difficulty.BABY;
            }
            else if ((int)currentDifficulty>2)
               currentDifficulty = Difficulty.BABY;

            // Sets the hit multiplier from the new difficulty: BABY gives 2, DEBUG_EASY gives 100,
            // and every other value gives 1.
            if ((int)currentDifficulty == 0)
                Global.debughitmultiplier = 2;
            else if (currentDifficulty.Equals(Difficulty.NORMAL))
                Global.debughitmultiplier = 1;
            else if (currentDifficulty.Equals(Difficulty.HARDCORE))
                Global.debughitmultiplier = 1;
            else if (currentDifficulty.Equals(Difficulty.DEBUG_EASY))
                Global.debughitmultiplier = 100;
            else
                Global.debughitmultiplier = 1;
            
                

            // Stored as an integer, the same form OnCancel writes to the save file.
            Global.Difficulty = (int)currentDifficulty;
            SetMenuEntryText();
        }


        /// <summary>
        /// Event handler for when the Language menu entry is selected.
        /// </summary>
        void LanguageMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Cycles through the three labels. Example: index 2 becomes (2 + 1) % 3 = 0.
            currentLanguage = (currentLanguage + 1) % languages.Length;


            SetMenuEntryText();
        }

        /// <summary>
        /// Event handler for when the FriendlyFire menu entry is selected.
        /// </summary>
        void FriendlyFireMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Flips the global flag directly, so the change takes effect at once, before any save.
            Global.friendlyfireon = !Global.friendlyfireon;
            SetMenuEntryText();
        }



		/// <summary>
		/// Event handler for when the keyboard setup menu entry is selected.
		/// </summary>
		void KeyboardBindingsGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
            ScreenManager.AddScreen(new KeyboardStyleScreen(), e.PlayerIndex);
		}



        void VibrationMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.VibrationOn = !Global.VibrationOn;
            SetMenuEntryText();
        }

        /// <summary>
        /// Returns the controller after the given one: One gives Two, Two gives Three, and Three
        /// gives Four. Four, or any other value, stays Four. The first test compares by number
        /// because PlayerIndex.One is 0.
        /// </summary>
        PlayerIndex GetNextIndex(PlayerIndex thiscontroller)
        {
            if ((int)thiscontroller == 0)
                return PlayerIndex.Two;

            if (thiscontroller == PlayerIndex.Two)
                return PlayerIndex.Three;

            if (thiscontroller == PlayerIndex.Three)
                return PlayerIndex.Four;

            return PlayerIndex.Four;
        }

        /// <summary>
        /// Turning this on first saves the four logical-gamer-to-controller mappings and then lets
        /// ArrangePlayerIndicesForKeyboardAndControllerPlay overwrite them. Turning it off restores
        /// the saved set. Saving must come before arranging, or the restore would bring back the
        /// rearranged mapping.
        /// </summary>
        void KeyBoardController1UniqueMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.KeyboardAndController1Unique = !Global.KeyboardAndController1Unique;

            if (Global.KeyboardAndController1Unique)
            {
                Global.SavedLogicalGamer1ControllerIndex = LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One);
                Global.SavedLogicalGamer2ControllerIndex = LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two);
                Global.SavedLogicalGamer3ControllerIndex = LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Three);
                Global.SavedLogicalGamer4ControllerIndex = LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Four);
                LogicalGamer.ArrangePlayerIndicesForKeyboardAndControllerPlay();
            }
            else
            {
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, Global.SavedLogicalGamer1ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Two, Global.SavedLogicalGamer2ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Three, Global.SavedLogicalGamer3ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Four, Global.SavedLogicalGamer4ControllerIndex);
            }

            // This mode forces keyboard-only on and 4P mapping off, which keeps the two modes from
            // being active together. Turning it off sets KEYBOARDONLY back to this screen's
            // KeyBoardOnly value.
            if (Global.KeyboardAndController1Unique)
                {
                 Global.KEYBOARDONLY = true;
                 Global.Keyboard4P = false;
                }
            else
                Global.KEYBOARDONLY = KeyBoardOnly;
            SetMenuEntryText();
        }

        /// <summary>
        /// Turning 4P on clears keyboard-only and the keyboard-and-controller mode, and puts back
        /// the mappings saved by that mode's handler. Turning it off sets KEYBOARDONLY back to this
        /// screen's KeyBoardOnly value.
        /// </summary>
        void Keyboard4PMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.Keyboard4P = !Global.Keyboard4P;

            if (Global.Keyboard4P)
            {
                Global.KEYBOARDONLY = false;
                Global.KeyboardAndController1Unique = false;
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, Global.SavedLogicalGamer1ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Two, Global.SavedLogicalGamer2ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Three, Global.SavedLogicalGamer3ControllerIndex);
                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Four, Global.SavedLogicalGamer4ControllerIndex);
            }
            else
                Global.KEYBOARDONLY = KeyBoardOnly;
            SetMenuEntryText();
        }

        /// <summary>
        /// When allowed, flips the setting and raises Global.UpdateFullScreenRequired so the
        /// display change can be applied outside this handler. Otherwise it shows a message box to
        /// the controlling player and changes nothing.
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
                const string message = "A display resolution of at least 1280x720\n\nis required to enter fullscreen mode";
                MessageBoxScreen confirmScreenMessage = new MessageBoxScreen(message, 1);
                ScreenManager.AddScreen(confirmScreenMessage, ControllingPlayer);
            }
        }

        /// <summary>
        /// The menu entries are chosen only in the constructor, so which entries appear changes
        /// only the next time this screen is built. The difficulty wrap limit changes immediately,
        /// though.
        /// </summary>
        void DebugMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.DebugMode = !Global.DebugMode;
            SetMenuEntryText();
        }

        /// <summary>
        /// Opens the display options screen; it is bound to the DISPLAY OPTIONS entry.
        /// </summary>
        void FrameRateMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new DisplayOptionsMenuScreen(), e.PlayerIndex);
        }

        /// <summary>
        /// Steps to the next music level, and anything past 2 wraps to Off. The switch then applies
        /// 0, 0.5 or 1 as the global music volume, which the constructor maps back to the same
        /// level next time. The label shows the level name in upper case, such as "QUIET".
        /// </summary>
        void MusicVolumeMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            currentMusicVolume = (SoundLevel)((int)currentMusicVolume + 1);
            if ((int)currentMusicVolume > 2)
                currentMusicVolume = SoundLevel.Off;

            switch (currentMusicVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalMusicVolume(0f);
                    break;
                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalMusicVolume(.5f);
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

            // Works the same way as the music handler but drives SetGlobalSoundVolume. Exact
            // values of 0 and 0.5 are used so the constructor's equality checks recognise them
            // again.
            currentSoundEffectsVolume = (SoundLevel)((int)currentSoundEffectsVolume + 1);
            if ((int)currentSoundEffectsVolume > 2)
                currentSoundEffectsVolume = SoundLevel.Off;

            switch (currentSoundEffectsVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalSoundVolume(0f);
                    break;
                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalSoundVolume(.5f);
                    break;
                case SoundLevel.Normal:
                    Global.ScreenManager.SetGlobalSoundVolume(1f);
                    break;
            }
            SetMenuEntryText();
        }


        /// <summary>
        /// Runs on every construction, so the fullscreen flag starts false for each new options
        /// screen.
        /// </summary>
        private void FullScreenAllowed()
        {
            fullscreenallowed = false;
        }
        #endregion
    }
}
