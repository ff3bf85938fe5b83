using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO;
using EasyStorage;



namespace TaskForce
{
    /// <summary>
    /// The options screen is brought up over the top of the main menu
    /// screen, and gives the user a chance to configure the game
    /// in various hopefully useful ways.
    /// </summary>
    class KeyboardStyleScreen : MenuScreen
    {
        public bool vibrationon = true;

        private bool KeyBoardOnly = false;

        /// <summary>
        /// The different levels of music volume. There are only 3, to keep things simple.
        /// </summary>
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal
        }

        enum Ungulate
        {
            Easy,
            Medium,
            Hard,
        }

        // Current settings.
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        static Ungulate currentDifficulty = Ungulate.Medium;
        MenuEntry simplekeyboardMenuEntry;
        MenuEntry fullkeyboardMenuEntry;

        //Language stuff
        static string[] languages = { "English", "Canadian English", "Regular English" };
        static int currentLanguage = 0;
        static bool fullscreenallowed = false;
        static bool friendlyfire= false;
        //end Language stuff


        static int elf=23;

        public bool debugmode = false;


        /// <summary>
        /// Constructor.
        /// </summary>
        public KeyboardStyleScreen()
            : base("KEYBOARD")
        {
            simplekeyboardMenuEntry = new MenuEntry(string.Empty);
            fullkeyboardMenuEntry = new MenuEntry(string.Empty);

            // Create our menu entries.
            MenuEntry back = new MenuEntry("BACK");

            SetMenuEntryText();

            // Hook up menu event handlers.
            simplekeyboardMenuEntry.Selected += SimpleKeyboardMenuEntrySelected;
            fullkeyboardMenuEntry.Selected += FullKeyboardMenuEntrySelected;

            back.Selected += OnCancel;

            // Add entries to the menu.
            MenuEntries.Add(simplekeyboardMenuEntry);
            MenuEntries.Add(fullkeyboardMenuEntry);

            MenuEntries.Add(back);

            // Settings are only read when a storage device was chosen; otherwise the static
            // defaults and the field initializers stand.
            if (!Global.NoStorageDeviceSelected)
            {

                if (Global.SaveDevice.FileExists(Global.containerName,
                 Global.fileName_options))
                {
                    // Load the settings for this game.
                    Global.SaveDevice.Load(Global.containerName,
                      Global.fileName_options,
                      delegate(Stream stream)
                      {
                          // The file is read line by line in a fixed order that must match the
                          // order written in OnSelectEntry: language, friendly fire, debug, music
                          // level, effects level, vibration.
                          using (StreamReader reader = new StreamReader(stream))
                          {
                              currentLanguage = int.Parse(reader.ReadLine());
                              friendlyfire = bool.Parse(reader.ReadLine());
                              debugmode = bool.Parse(reader.ReadLine());
                              // A saved debug flag is ignored unless debug is allowed, so a stored
                              // true cannot turn debug mode on.
                              if (!Global.DEBUGALLOWED) debugmode = false;
                              // The stored integer is cast straight to SoundLevel, so 0, 1 and 2
                              // map to Off, Quiet and Normal, and any other number fails every
                              // case of the volume switches below.
                              currentMusicVolume = (SoundLevel)int.Parse(reader.ReadLine());
                              currentSoundEffectsVolume = (SoundLevel)int.Parse(reader.ReadLine());
                              // Files that end after the effects volume leave vibration off rather
                              // than throwing on a missing line.
                              if (reader.EndOfStream)
                              {
                                  vibrationon = false;
                              }
                              else
                              {
                                  vibrationon = bool.Parse(reader.ReadLine());
                              }
                          }
                      });
                }
            }
            // These globals are set whether or not a file was loaded, so they always mirror the
            // current fields.
            Global.DebugMode = debugmode;
            Global.friendlyfireon = friendlyfire;

            // Called again because loading can change settings after the first call filled in the
            // text.
            SetMenuEntryText();

            // Off, Quiet and Normal map to 0, 0.5 and 1 of full music volume.
            switch (currentMusicVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalMusicVolume(0.0f);
                    break;

                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalMusicVolume(0.5f);
                    break;

                case SoundLevel.Normal:
                    Global.ScreenManager.SetGlobalMusicVolume(1.0f);
                    break;
            }

            switch (currentSoundEffectsVolume)
            {
                case SoundLevel.Off:
                    Global.ScreenManager.SetGlobalSoundVolume(0.0f);
                    break;

                case SoundLevel.Quiet:
                    Global.ScreenManager.SetGlobalSoundVolume(0.5f);
                    break;

                case SoundLevel.Normal:
                    Global.ScreenManager.SetGlobalSoundVolume(1.0f);
                    break;
            }
        }

        /// <summary>
        /// Fills in the latest values for the options screen menu text.
        /// </summary>
        void SetMenuEntryText()
        {
            simplekeyboardMenuEntry.Text = "KEYBOARD CONTROL STYLE" + (Global.SIMPLEKEYBOARD?": ARCADE":": FULL");

            fullkeyboardMenuEntry.Text = "EDIT KEYBOARD BINDINGS";

        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }


        /// <summary>
        /// A virtual method that is responsible for actually handling a menu
        /// entry being selected. The specific parameter lets it figure out
        /// which entry is responsible. If the responder wants, it can ignore
        /// the specific value and always handle the same kind of input, or
        /// it can completely ignore the event and do something different.
        /// </summary>
        /// <remarks>
        /// For instance pausing the game from the start button, and starting
        /// a different game from some other button, might raise these events
        /// from GameScreen, but handle each kind of event completely different.
        /// </remarks>
        /// <param name="entryIndex">The menu entry that was selected.</param>
        /// <param name="playerindex">Which player triggered this event.</param>
        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {
            // Settings are saved on every menu selection, before the base handler runs, and only
            // when a device is chosen and ready.
            if (!Global.NoStorageDeviceSelected)
            {
                if (Global.SaveDevice.IsReady)
                {
                    Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_options,
                      delegate(Stream stream)
                      {
                          // Eight lines are written, but the loader reads only the first six; the
                          // full screen and keyboard style lines are never read back here.
                          using (StreamWriter writer = new StreamWriter(stream))
                          {
                              writer.WriteLine(currentLanguage);
                              writer.WriteLine(friendlyfire);
                              writer.WriteLine(debugmode);
                              writer.WriteLine((int)currentMusicVolume);
                              writer.WriteLine((int)currentSoundEffectsVolume);
                              writer.WriteLine(vibrationon);
                              writer.WriteLine(Global.FullScreenOn);
                              writer.WriteLine(Global.SIMPLEKEYBOARD);
                          }
                      });
                }
            }
            
            base.OnSelectEntry(entryIndex, playerindex);
        }


        /// <summary>
        /// Event handler for when the keyboard bindings menu entry is selected.
        /// </summary>
        void FullKeyboardMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            this.ScreenManager.AddScreen(new KeyboardBindingsScreen(e.PlayerIndex), e.PlayerIndex);
            // Choosing the bindings editor always switches the control style to full.
            Global.SIMPLEKEYBOARD = false;
        }
        void SimpleKeyboardMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (Global.SIMPLEKEYBOARD)
            {
                Global.SIMPLEKEYBOARD = false;
            }
            else
            {
                Global.SIMPLEKEYBOARD = true;
            }

            // Sets the same text as SetMenuEntryText so the label reflects the new style at once.
            simplekeyboardMenuEntry.Text = "KEYBOARD CONTROL STYLE" + (Global.SIMPLEKEYBOARD ? ": ARCADE" : ": FULL");
        }



    }
}
