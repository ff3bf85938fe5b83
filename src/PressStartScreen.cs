using System;
using System.Linq;
using System.IO.Compression;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input.Touch;

using EasyStorage;

using StorageDevice = Microsoft.Xna.Framework.Storage.StorageDevice;
using StorageContainer = Microsoft.Xna.Framework.Storage.StorageContainer;




#if NETFX_CORE
using Windows.System;
using Windows.System.Threading;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI.ViewManagement;
#endif

namespace TaskForce
{
    class PressStartScreen : MenuScreen
    {
        IAsyncSaveDevice saveDevice;
        bool vibrationon = true;
        float attracttimer = 10f;
        bool KeyBoardOnly;
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal,
        };
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        int currentLanguage;
        static bool firstload = true;
        bool friendlyfire;
        bool debugmode;
        static bool inprompt = false;
        int attractscreennumber;

        public PressStartScreen()
            : base("")
        {
            KeyBoardOnly = false;
            LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, PlayerIndex.One);
            LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Two, PlayerIndex.Two);
            LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Three, PlayerIndex.Three);
            LogicalGamer.SetPlayerIndex(LogicalGamerIndex.Four, PlayerIndex.Four);
            Global.playergamertag[0] = "PLAYER 1";
            Global.playergamertag[1] = "PLAYER 2";
            Global.playergamertag[2] = "PLAYER 3";
            Global.playergamertag[3] = "PLAYER 4";
            Global.playergamertagshort[0] = "PLAYER 1";
            Global.playergamertagshort[1] = "PLAYER 2";
            Global.playergamertagshort[2] = "PLAYER 3";
            Global.playergamertagshort[3] = "PLAYER 4";
            
            Global.playerissignedin[0] = false;
            Global.playerissignedin[1] = false;
            Global.playerissignedin[2] = false;
            Global.playerissignedin[3] = false;
            Global.playerisactive[0] = true;
            Global.playerisactive[1] = false;
            Global.playerisactive[2] = false;
            Global.playerisactive[3] = false;

            Global.fileName_xbox_player1save = "FistPuncher_Save_" + "PLAYER 1";
            Global.fileName_xbox_player2save = "FistPuncher_Save_" + "PLAYER 2";
            Global.fileName_xbox_player3save = "FistPuncher_Save_" + "PLAYER 3";
            Global.fileName_xbox_player4save = "FistPuncher_Save_" + "PLAYER 4";

            MenuEntry start;
            if (KeyBoardOnly)
            {
                start = new MenuEntry("PRESS " + Global.KeyBindings.AString() + " TO START");
                start.Selected += StartMenuEntrySelected;
                MenuEntries.Add(start);
            }
            else
            {
                start = new MenuEntry("PRESS A TO START");
                start.Selected += StartMenuEntrySelected;
                MenuEntries.Add(start);
            }
        }

        void StartMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
			PromptMe();
        }

        void PromptMe()
        {
            for (int i = 0; i < 4; ++i)
            {
                GamePadState state = GamePad.GetState((PlayerIndex)i);
                if (state.Buttons.A == ButtonState.Pressed)
                {
                    LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, (PlayerIndex)i);
                }
            }
            GetGamers();
            Global.LoadProgress();
            this.ScreenManager.AddScreen(new MainMenuScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            if (Global.EXHIBITIONMODE)
            {
                return;
            }
            string message = "Are you 100% SURE you want to exit Fist Puncher?";
            if (Global.HIZBOLLIAMODE)
            {
                message = "Quit Escape From Hizbollia?";
            }
                MessageBoxScreen confirmExitMessageBox = new MessageBoxScreen(message);

            confirmExitMessageBox.Accepted += ConfirmExitMessageBoxAccepted;

            this.ScreenManager.AddScreen(confirmExitMessageBox, playerIndex);
        }

        public void GetGamers()
        {
            Gamer gamer = Gamer.SignedInGamers[LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)];
            if (gamer == null)
            {
                return;
            }

            Global.playergamertag[0] =gamer.Gamertag;
            Global.playergamertagshort[0] = gamer.Gamertag.Substring(0, Math.Min(10, gamer.Gamertag.Length));
            Global.playerissignedin[0] = true;
            Global.playergamertag[1] = "Player 2";
            Global.playergamertag[2] = "Player 3";
            Global.playergamertag[3] = "Player 4";
            Global.playergamertagshort[1] = "Player 2";
            Global.playergamertagshort[2] = "Player 3";
            Global.playergamertagshort[3] = "Player 4";
        }
        
        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.Game.Exit();
        }

        public override void Update(GameTime gameTime,
                                bool otherScreenHasFocus,
                                bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (!IsActive)
            {
                return;
            }
            if (Global.HIZBOLLIAMODE)
            {
                return;
            }
            attracttimer -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            attracttimer = Math.Max(0f, attracttimer);
            if (attracttimer == 0f)
            {
                attracttimer = 10f;
                attractscreennumber += 1;
                if (attractscreennumber > 1)
                {
                    attractscreennumber = 0;
                }
                switch (attractscreennumber)
                {
                    case 0:
                        this.ScreenManager.AddScreen(new AnimationScreen());
                        break;
                    case 1:
                        this.ScreenManager.AddScreen(new AnimationScreen2());
                        break;
                    default:
                        break;
                }
            }
        }

        private void SignedInGamer_SignedIn(object sender, SignedInEventArgs e)
        {
        }

        void SignedInGamer_SignedOut(object sender, SignedOutEventArgs e)
        {
            firstload = true;
            this.ScreenManager.ExitScreens();
            this.ScreenManager.AddScreen(new BackgroundScreen(true));
            this.ScreenManager.AddScreen(new RePressStartScreen());
        }
    }
}
