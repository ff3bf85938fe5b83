/*
 * Builds the title menu and turns each choice into game setup. Handlers write player characters,
 * campaign modes, level flags and the game mode into shared Global state. They then push a
 * CharacterSelectScreen, a LoadingScreen or a confirmation MessageBoxScreen onto the
 * ScreenManager. The constructor fixes the input mode and picks which entries appear, using Global
 * flags and whether player one's save file exists. Update watches Global.ProgressWasReset to
 * relabel the campaign entry once after a reset. Cancelling leads to an exit confirmation, and
 * accepting it ends the game.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;

namespace TaskForce
{
    class MainMenuScreen : MenuScreen
    {
        /// <summary>
        /// Copied into Global.KEYBOARDONLY by the constructor when the keyboard and first
        /// controller are not set up as separate players; as initialised, that copy is false.
        /// </summary>
        bool KeyBoardOnly = false;
        
        /// <summary>
        /// Kept as a field, unlike the other entries, so Update can change its label after a
        /// progress reset.
        /// </summary>
        private MenuEntry continueGameMenuEntry;
        
        public MainMenuScreen()
            : base("")
        {
            // When the keyboard and controller one count as distinct players, player indices are
            // rearranged first and keyboard-only mode is forced on; otherwise the field above
            // decides.
            if (Global.KeyboardAndController1Unique)
            {
                LogicalGamer.ArrangePlayerIndicesForKeyboardAndControllerPlay();
                Global.KEYBOARDONLY = true;
            }
            else
                Global.KEYBOARDONLY = KeyBoardOnly;
            // The keyboard move list is prepared only after KEYBOARDONLY has its final value for
            // this menu.
            if (Global.KEYBOARDONLY)
                Global.InitMoveListForKeyboard();

            // Create our menu entries.
            MenuEntry startGameMenuEntry = new MenuEntry("START NEW CAMPAIGN");
            continueGameMenuEntry = new MenuEntry("CONTINUE CAMPAIGN");
            MenuEntry survivalGameMenuEntry = new MenuEntry("PLAY HORROR SURVIVAL");
            MenuEntry buyNowMenuEntry = new MenuEntry("PLAY ESCAPE FROM HIZBOLLIA");
            MenuEntry unlockFullGameMenuEntry = new MenuEntry("BUY FULL GAME!");
            MenuEntry moreMenuEntry = new MenuEntry("MORE...");
            MenuEntry exitMenuEntry = new MenuEntry("QUIT");

            // Hook up menu event handlers.
            startGameMenuEntry.Selected += PlayGameMenuEntrySelected;
            // Starting and continuing share one handler, and PlayGame checks for the save file
            // itself, so both labels lead to the same routine.
            continueGameMenuEntry.Selected += PlayGameMenuEntrySelected;
            survivalGameMenuEntry.Selected += SurvivalGameMenuEntrySelected;
            buyNowMenuEntry.Selected += hizbolliaGameMenuEntrySelected;
            unlockFullGameMenuEntry.Selected += BuyNowEntrySelected;
            moreMenuEntry.Selected += MoreMenuEntrySelected;
            // QUIT is bound to the cancel handling rather than to a handler of its own.
            exitMenuEntry.Selected += OnCancel;
            
            // Only one play entry is listed. The HIZBOLLIAMODE entry comes first, then CONTINUE if
            // player one's save exists, else START. For example, with the flag off, a save present
            // and exhibition mode off, the menu reads CONTINUE CAMPAIGN, MORE..., QUIT.
            if (Global.HIZBOLLIAMODE)
            {
                MenuEntries.Add(buyNowMenuEntry);
            }
            else if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_player1save))
            {
                MenuEntries.Add(continueGameMenuEntry);
            }
            else
            {
                MenuEntries.Add(startGameMenuEntry);
            }
            MenuEntries.Add(moreMenuEntry);
            // Exhibition mode hides QUIT, and OnCancel also returns early there, so the menu
            // offers no way to exit.
            if (!Global.EXHIBITIONMODE)
                MenuEntries.Add(exitMenuEntry);
            
            // Master volume is set back to full each time this menu is built.
            Global.ScreenManager.SetMasterSoundVolume(1.0f);


        }
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // The base update runs first, so entries and transitions advance before the reset
            // check.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // The flag is cleared right after relabelling, so the text is set once per reset. The
            // field always holds the CONTINUE entry, so it is relabelled even when that entry is
            // not listed.
            if (Global.ProgressWasReset == true)
            {
                continueGameMenuEntry.Text = "START NEW CAMPAIGN";
                Global.ProgressWasReset = false;
            }
        } 
        /// <summary>
        /// Copies the sign-in state of logical players one and two into slots 0 and 1 of the Global
        /// arrays. Each logical index is mapped to a physical PlayerIndex before SignedInGamers is
        /// read. A null entry means nobody is signed in on that index, so placeholder names are
        /// stored and the signed-in flag is false.
        /// </summary>
        public void GetGamers()
        {
            Gamer playergamer = Gamer.SignedInGamers[LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)];
            if (playergamer == null)
            {
                Global.playerissignedin[0] = false;
                Global.playergamertag[0] = "Player 1";
                Global.playergamertagshort[0] = "Player 1";
            }
            else
            {
                Global.playerissignedin[0] = true;
                Global.playergamertag[0] = playergamer.Gamertag;
                // The short tag keeps at most 10 characters, and Math.Min stops Substring from
                // throwing on shorter tags. A 14-character tag becomes its first 10 characters; a
                // 6-character tag stays whole.
                Global.playergamertagshort[0] = playergamer.Gamertag.Substring(0, Math.Min(10, playergamer.Gamertag.Length));
            }

            playergamer = Gamer.SignedInGamers[LogicalGamer.GetPlayerIndex(LogicalGamerIndex.Two)];
            if (playergamer == null)
            {
                Global.playerissignedin[1] = false;
                Global.playergamertag[1] = "Player 2";
                Global.playergamertagshort[1] = "Player 2";
            }
            else
            {
                Global.playerissignedin[1] = true;
                Global.playergamertag[1] = playergamer.Gamertag;
                Global.playergamertagshort[1] = playergamer.Gamertag.Substring(0, Math.Min(10, playergamer.Gamertag.Length));
            }
        }
        void PlayGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            PlayGame(e.PlayerIndex);
        }
        /// <summary>
        /// Prepares campaign play and routes it by player one's level flags, which may come from
        /// the save file. Any exception in the sequence, including one from loading, is caught and
        /// shown in a message box instead of leaving the menu.
        /// </summary>
        void PlayGame(PlayerIndex pindex)
        {
            try
            {
                Global.playerglobals[0].CampaignMode = CampaignMode.NORMAL;
                Global.playerglobals[1].CampaignMode = CampaignMode.NORMAL;
                Global.playerglobals[2].CampaignMode = CampaignMode.NORMAL;
                Global.playerglobals[3].CampaignMode = CampaignMode.NORMAL;

                // In demo mode the same five LevelsBeaten slots are marked for all four players
                // before the save is read; otherwise only player one's slot 1 is set.
                if (Global.DEMOMODE){
                    for (int i=0;i<4;i++)
                    {
                        Global.playerglobals[i].LevelsBeaten[43] = 1;
                        Global.playerglobals[i].LevelsBeaten[4] = 1;
                        Global.playerglobals[i].LevelsBeaten[11] = 1;
                        Global.playerglobals[i].LevelsBeaten[10] = 1;
                        Global.playerglobals[i].LevelsBeaten[1] = 1;
                    }
                }else{
                    Global.playerglobals[0].LevelsBeaten[1] = 1;
                }
                
                Global.CurrentGameMode = GameMode.CAMPAIGN;
                Global.StartingNewGame = false;
                Global.StartingNewGameFromCutScene = false;
                // These per-run values are reset before the save is read; with no save file they
                // keep these starting values.
                Global.ContinueEntryPoint = 0;
                Global.TotalLevelTime = 0;
                Global.LastWholeSecondLevelTime = 0;
                Global.CleanFight = true;
                Global.ContinueFightIndex = -1;


                if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_player1save))
                {
                    Global.LoadProgress();
                }
                // From here on the caller's index is replaced by PlayerIndex.One, so routing reads
                // player one's progress and new screens open for player one. An exception raised
                // before this line is reported to the caller's index instead.
                pindex = PlayerIndex.One;
                // Each player's character is read from slot 34 of that player's GameConditions.
                Global.playercharacter[0] = Global.playerglobals[0].GameConditions[34];
                
                Global.playercharacter[1] = Global.playerglobals[1].GameConditions[34];
                
                Global.playercharacter[2] = Global.playerglobals[2].GameConditions[34];
                
                Global.playercharacter[3] = Global.playerglobals[3].GameConditions[34];

                // A stored character the player has not unlocked falls back to that player's own
                // slot number. For example, player three (index 2) with a locked choice gets
                // character 2.
                if (Global.playerglobals[0].CharactersUnlocked[Global.playercharacter[0]] == 0)
                    Global.playercharacter[0] = 0;

                if (Global.playerglobals[1].CharactersUnlocked[Global.playercharacter[1]] == 0)
                    Global.playercharacter[1] = 1;

                if (Global.playerglobals[2].CharactersUnlocked[Global.playercharacter[2]] == 0)
                    Global.playercharacter[2] = 2;

                if (Global.playerglobals[3].CharactersUnlocked[Global.playercharacter[3]] == 0)
                    Global.playercharacter[3] = 3;


                // There are three outcomes. With both level flags set, gameplay loads directly
                // with false as the first argument. With level 43 only, character select opens
                // with StartingNewGame set but no cutscene start. With neither, character select
                // opens with both StartingNewGame flags set.
                if (Global.playerglobals[(int)pindex].LevelsBeaten[43] == 1)   //Has player 1 beaten level 43?
                {
                    if (Global.playerglobals[(int)pindex].LevelsBeaten[4] == 1) // Has player 1 beaten level 4?
                        LoadingScreen.Load(this.ScreenManager, true, (PlayerIndex?)pindex, new GameScreen[] { new GameplayScreen(false, FightSceneType.MediationIntro) });
                    else
                    {
                        Global.StartingNewGame = true;
                        Global.StartingNewGameFromCutScene = false;
                        ScreenManager.AddScreen(new CharacterSelectScreen(), pindex);
                    }
                }
                else
                {
                    Global.StartingNewGame = true;
                    Global.StartingNewGameFromCutScene = true;
                    ScreenManager.AddScreen(new CharacterSelectScreen(), pindex);
                }

            }
            catch (Exception e)
            {
                // The error text is the fixed heading followed by the exception's message. It is
                // shown in a default two-button box with no Accepted handler, so either choice
                // only closes it.
                String msg;
                msg = ("There Appears To Be A File IO Exception.\n\n");
                msg += e.Message;

                // Prepare the dialog to add to the screen.
                MessageBoxScreen messageBox = new MessageBoxScreen(msg);

                // Pass the dialog to the screen manager.
                ScreenManager.AddScreen(messageBox, pindex);
            }
        }
        /// <summary>
        /// Alternative new-game route. With player one's save present it asks for confirmation
        /// first, and only the Accepted path goes on to StartNewGame; cancelling just closes the
        /// box. Without a save it starts at once.
        /// </summary>
        void PlayGameMenuEntrySelectedOld(object sender, PlayerIndexEventArgs e)
        {
            if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_player1save))
            {
                MessageBoxScreen confirmAlaNewGameMessageBox = new MessageBoxScreen(
                    "Starting a new game erases currently saved game.\n\n" +
                    "Are you sure you want to start a new game?");

                confirmAlaNewGameMessageBox.Accepted += ConfirmNewGameMessageBoxAccepted;

                ScreenManager.AddScreen(confirmAlaNewGameMessageBox, e.PlayerIndex);
            }
            else
            {
                CampaignModeSelect(e.PlayerIndex);
            }
        }
        void ConfirmNewGameMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            CampaignModeSelect(e.PlayerIndex);
        }
        /// <summary>
        /// Passes straight through to StartNewGame, so the confirmed and unconfirmed paths share
        /// one setup.
        /// </summary>
        void CampaignModeSelect(PlayerIndex pindex)
        {
            StartNewGame(pindex);
        }
        /// <summary>
        /// Implements the selection of character to play, which determines the character's uniform and fighting move set 
        /// </summary>
        /// <param name="pindex"></param>
        void StartNewGame(PlayerIndex pindex)
        {
            // Default character for each player slot; slots 2 and 3 get characters 3 and 2.
            Global.playercharacter[0] = 0;
            Global.playercharacter[1] = 1;
            Global.playercharacter[2] = 3;
            Global.playercharacter[3] = 2;

            Global.playerglobals[0].CampaignMode = CampaignMode.NORMAL;
            Global.playerglobals[1].CampaignMode = CampaignMode.NORMAL;
            Global.playerglobals[2].CampaignMode = CampaignMode.NORMAL;
            Global.playerglobals[3].CampaignMode = CampaignMode.NORMAL;


            // Demo mode marks four LevelsBeaten slots for every player.
            if (Global.DEMOMODE)
            {
                for (int i=0; i<4; i++)
                {
                    Global.playerglobals[i].LevelsBeaten[43] = 1;
                    Global.playerglobals[i].LevelsBeaten[4] = 1;
                    Global.playerglobals[i].LevelsBeaten[11] = 1;
                    Global.playerglobals[i].LevelsBeaten[10] = 1;
                }
            }
            Global.CurrentGameMode = GameMode.CAMPAIGN;

            // The gameplay load, cutscene 11 and the CharacterSelectScreen are requested in that
            // order. The GameplayScreen gets true as its first argument, unlike the continue
            // paths.
            LoadingScreen.Load(this.ScreenManager, true, pindex, new GameScreen[] { new GameplayScreen(true, FightSceneType.MediationIntro) });
            Global.ScreenManager.StartCutSceneAnimation(pindex, 11, false);

            ScreenManager.AddScreen(new CharacterSelectScreen(), pindex);
        }
        void ContinueGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Characters are reset to defaults before LoadProgress runs. Gameplay then loads with
            // false as the first argument, as in PlayGame's direct-load branch.
            Global.playercharacter[0] = 0;
            Global.playercharacter[1] = 1;
            Global.playercharacter[2] = 3;
            Global.playercharacter[3] = 2;
            
            Global.CurrentGameMode = GameMode.CAMPAIGN;
            Global.LoadProgress();
            LoadingScreen.Load(this.ScreenManager, true, e.PlayerIndex, new GameScreen[] { new GameplayScreen(false, FightSceneType.MediationIntro) });
        }
        void BuyNowEntrySelected(object sender, PlayerIndexEventArgs e)
        {
        }
        void MoreMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new MoreMenuScreen(), e.PlayerIndex);
        }
        /// <summary>
        /// The game mode is set after progress is loaded, then players choose characters; campaign
        /// modes are left as they were.
        /// </summary>
        void SurvivalGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.playercharacter[0] = 0;
            Global.playercharacter[1] = 1;
            Global.playercharacter[2] = 3;
            Global.playercharacter[3] = 2;

            Global.LoadProgress();
            Global.CurrentGameMode = GameMode.COOPERATIVE_SURVIVAL;
            ScreenManager.AddScreen(new CharacterSelectScreen(), e.PlayerIndex);
        }
        /// <summary>
        /// This mode starts players on characters 16 to 19 and puts all four in CASUAL campaign
        /// mode. ARCADE game mode is set after progress is loaded.
        /// </summary>
        void hizbolliaGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            Global.playercharacter[0] = 16;
            Global.playercharacter[1] = 17;
            Global.playercharacter[2] = 18;
            Global.playercharacter[3] = 19;

            Global.playerglobals[0].CampaignMode = CampaignMode.CASUAL;
            Global.playerglobals[1].CampaignMode = CampaignMode.CASUAL;
            Global.playerglobals[2].CampaignMode = CampaignMode.CASUAL;
            Global.playerglobals[3].CampaignMode = CampaignMode.CASUAL;

            Global.LoadProgress();
            Global.CurrentGameMode = GameMode.ARCADE;
            ScreenManager.AddScreen(new CharacterSelectScreen(), e.PlayerIndex);

        }

        /// <summary>
        /// When the user cancels the main menu, ask if
        /// they want to exit the game.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            if (Global.EXHIBITIONMODE)
                return;//Does nothing at exhibition
            string message = "Are you seriously going to quit Fist Puncher?";
            // The HIZBOLLIAMODE flag swaps in a different question; either way the box has the
            // default two buttons.
            if (Global.HIZBOLLIAMODE)
                message = "Quit Escape From Hizbollia?";
            MessageBoxScreen confirmExitMessageBox = new MessageBoxScreen(message);
                

            // Only acceptance is handled; cancelling closes the box and returns to the menu.
            confirmExitMessageBox.Accepted += ConfirmExitMessageBoxAccepted;

            ScreenManager.AddScreen(confirmExitMessageBox, playerIndex);
        }

        /// <summary>
        /// Event handler for when the user selects ok on the "are you sure
        /// you want to exit" message box.
        /// </summary>
        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Ends the game through the Game instance held by the screen manager.
            ScreenManager.Game.Exit();
        }

    }
}
