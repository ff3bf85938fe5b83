using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
#if WINDOWS_PHONE || ANDROID
using Microsoft.Xna.Framework.Input.Touch;
#endif

namespace TaskForce
{
    class PauseMenuScreen : MenuScreen
    {
        bool KeyBoardOnly = false;

        FightSceneType CurrentFightSceneType;


        public PauseMenuScreen()
            : this(FightSceneType.None)
        {
        }

        public PauseMenuScreen(FightSceneType fightscenetype)
            : base("")
        {
            CurrentFightSceneType = fightscenetype;
            // Create our menu entries.
            MenuEntry resumeGameMenuEntry = new MenuEntry("RESUME GAME");
            MenuEntry HowToPlay = new MenuEntry("HOW TO PLAY");
            MenuEntry buyNow = new MenuEntry("BUY FULL GAME!");
            MenuEntry viewMoves = new MenuEntry("VIEW MOVES");
            MenuEntry exitGameMenuEntry = new MenuEntry("RETURN TO MAP");
            MenuEntry optionsMenuEntry = new MenuEntry("OPTIONS");
            MenuEntry levelsMenuEntry = new MenuEntry("PLAYER INFORMATION");
             String AchievementCardAlbum = "ACHIEVEMENT CARD ALBUM";
             MenuEntry cardsCollectedMenuEntry = new MenuEntry(AchievementCardAlbum);
            MenuEntry vigilanteDiary = new MenuEntry("VIGILANTE DIARY");
            MenuEntry quitGameMenuEntry = new MenuEntry("QUIT TO TITLE SCREEN");

            // Hook up menu event handlers.
            resumeGameMenuEntry.Selected += OnCancel;
            HowToPlay.Selected += HowToPlayGameMenuEntrySelected;
            buyNow.Selected += BuyNowEntrySelected;
            viewMoves.Selected += ViewMoveMenuEntrySelected;
         

            quitGameMenuEntry.Selected += QuitGameMenuEntrySelected;
            optionsMenuEntry.Selected += OptionsMenuEntrySelected;
            levelsMenuEntry.Selected += LevelUpMenuEntrySelected;
            vigilanteDiary.Selected += VigilanteDiaryMenuEntrySelected;
            cardsCollectedMenuEntry.Selected += CardAlbumMenuEntrySelected;
            exitGameMenuEntry.Selected += ReturnToMapMenuEntrySelected;
            
            // Add entries to the menu.
            MenuEntries.Add(resumeGameMenuEntry);
            bool LevelIsCompleted = true;
            if (CurrentFightSceneType == FightSceneType.Wharf)
            {
                if (Global.playerglobals[0].LevelsBeaten[4] == 0)
                {
                    LevelIsCompleted = false;
                }

            }
            if (CurrentFightSceneType != FightSceneType.MediationIntro)
            {
                if (LevelIsCompleted && Global.CurrentGameMode == GameMode.CAMPAIGN && !Global.mapModeOn)
                    MenuEntries.Add(exitGameMenuEntry);
            }
            if (Global.mapModeOn && !Global.HIZBOLLIAMODE)
            {
                MenuEntries.Add(vigilanteDiary);
            }
            if (!Global.mapModeOn && !Global.HIZBOLLIAMODE)
                MenuEntries.Add(cardsCollectedMenuEntry);
            MenuEntries.Add(HowToPlay);
            if (!Global.mapModeOn && !Global.HIZBOLLIAMODE)
                MenuEntries.Add(viewMoves);
            MenuEntries.Add(optionsMenuEntry);
            MenuEntries.Add(quitGameMenuEntry);
            Global.ScreenManager.PauseMenuShowing = true;
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            this.ScreenManager.PlayExit(1);
            ExitScreen();
            Global.ScreenManager.PauseMenuShowing = false;
            
        }

        void QuitGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            MessageBoxScreen confirmQuitMessageBox = new MessageBoxScreen("Are you sure you want to quit this game?");

            confirmQuitMessageBox.Accepted += ConfirmQuitMessageBoxAccepted;

            ScreenManager.AddScreen(confirmQuitMessageBox, ControllingPlayer);
        }

        void HowToPlayGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (Global.HIZBOLLIAMODE)
            {
                if (KeyBoardOnly)
                {
                    ScreenManager.AddScreen(new HowToPlayControls(e.PlayerIndex), e.PlayerIndex);
                }
                else
                {
                    ScreenManager.AddScreen(new HowToPlayScreen(), e.PlayerIndex);
                }
            }
            else
            {
                ScreenManager.AddScreen(new HowToPlayMenuScreen(e.PlayerIndex), e.PlayerIndex);
            }
        }
        void BuyNowEntrySelected(object sender, PlayerIndexEventArgs e)
        {
        }

        void ReturnToMapMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            MessageBoxScreen confirmQuitMessageBox = new MessageBoxScreen("Are you sure you want to exit this level?");

            confirmQuitMessageBox.Accepted += ConfirmReturnToMapMessageBoxAccepted;

            ScreenManager.AddScreen(confirmQuitMessageBox, ControllingPlayer);
        }



        void OptionsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new OptionsMenuScreen(false), e.PlayerIndex);
        }

        void LevelUpMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new LevelUpScreen(e.PlayerIndex, true, false), e.PlayerIndex);
        }
        void ViewMoveMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new ViewMoveScreen(), e.PlayerIndex);
        }
        void ConfirmReturnToMapMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            ExitScreen();
            ScreenManager.TriggerMap();
            Global.ScreenManager.PauseMenuShowing = false;
        }

        void CardAlbumMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CardAlbumScreen(e.PlayerIndex), e.PlayerIndex);
        }
        void VigilanteDiaryMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new VigilanteDiaryMenuScreen(0), e.PlayerIndex);
        }

        void LootCollectedMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
        }

        void StatsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new StatsScreen(e.PlayerIndex), e.PlayerIndex);
        }


        void ItemsCollectedMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new ItemsCollectedScreen(e.PlayerIndex), e.PlayerIndex);
        }

        void PerksMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new PerksScreen(e.PlayerIndex), e.PlayerIndex);
        }

        void ConfirmQuitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            Global.ScreenManager.PauseMenuShowing = false;
            ScreenManager.QuitGame();
            if (Global.HIZBOLLIAMODE)
            {
                LoadingScreen.Load(ScreenManager, false, null, new HizbolliaBackgroundScreen(true));
            }
            else
            {
                LoadingScreen.Load(ScreenManager, false, null, new BackgroundScreen(true));
            }
        }

    }
}
