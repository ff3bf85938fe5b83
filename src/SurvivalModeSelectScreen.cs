/*
 * Builds the survival arena menu: the first three entries always start a fight, and the next three
 * are each gated on one unlock flag in player one's saved globals, or on debug mode. A gated entry
 * shows either its arena name wired to its own handler, or a placeholder label wired to the shared
 * locked handler. Selecting a playable arena calls StartNewNonCampaignGame with that arena's fight
 * type, which queues a gameplay screen behind a loading screen, switches the global mode to
 * cooperative survival and pushes character selection. An Exit entry leaves through the base
 * cancel path.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Serialization;

#endregion

namespace TaskForce
{
    /// <summary>
    /// Menu for choosing a survival arena.
    /// </summary>
    internal class SurvivalModeSelectScreen : MenuScreen
    {
        bool KeyBoardOnly = false;

        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>

        public SurvivalModeSelectScreen()
            : base("")
        {
            // Each gated entry gets its label from this variable, and it is reassigned in both
            // branches just before each entry is built.
            string levelitemname = "Unlock in Campaign Mode";

            // Create our menu entries.
            MenuEntry Survival1MenuEntry = new MenuEntry("Nude Beach Survival");
            MenuEntry Survival2MenuEntry = new MenuEntry("Cultist Survival");
            MenuEntry Survival3MenuEntry = new MenuEntry("Horror Survival");
            
            // Reset to true before each gated entry so that one arena's unlock does not carry over
            // to the next.
            bool locked = true;
            // Only slot 0's flags are read, and only the value 1 counts as unlocked; for example,
            // if LevelsUnlocked[97] is 0 and DebugMode is false, the entry shows the placeholder
            // and routes to the locked handler.
            if ((Global.playerglobals[0].LevelsUnlocked[97] == 1)||(Global.DebugMode)) { locked = false; levelitemname = "Urban Surival"; }
            else levelitemname = "Unlock in Campaign Mode";
            MenuEntry Survival4MenuEntry = new MenuEntry(levelitemname);
            // The handler is chosen once, here in the constructor, so an arena unlocked while this
            // screen exists stays locked until a new instance is built.
            if (locked==false) Survival4MenuEntry.Selected+=Survival4MenuEntrySelected;
            else Survival4MenuEntry.Selected += SurvivalLockedMenuEntrySelected;
            
            locked = true;
            if ((Global.playerglobals[0].LevelsUnlocked[30] == 1)||(Global.DebugMode)) { locked = false; levelitemname = "Prison Surival"; }
            else levelitemname = "Unlock in Campaign Mode";
            MenuEntry Survival5MenuEntry = new MenuEntry(levelitemname);
            if (locked==false) Survival5MenuEntry.Selected+=Survival5MenuEntrySelected;
            else Survival5MenuEntry.Selected += SurvivalLockedMenuEntrySelected;
            
            locked = true;
            if ((Global.playerglobals[0].LevelsUnlocked[38] == 1) || (Global.DebugMode)) { locked = false; levelitemname = "Helicopter Surival"; }
            else levelitemname = "Unlock in Campaign Mode";
            MenuEntry Survival6MenuEntry = new MenuEntry(levelitemname);
            if (locked==false) Survival6MenuEntry.Selected+=Survival6MenuEntrySelected;
            else Survival6MenuEntry.Selected += SurvivalLockedMenuEntrySelected;
            
            MenuEntry Survival7MenuEntry = new MenuEntry("Unlock in Campaign Mode");
            MenuEntry Survival8MenuEntry = new MenuEntry("Unlock in Campaign Mode");

            MenuEntry ExitItemsMenuEntry3 = new MenuEntry("Exit");

            // Hook up menu event handlers.
            Survival1MenuEntry.Selected += Survival1MenuEntrySelected;
            Survival2MenuEntry.Selected += Survival2MenuEntrySelected;
            Survival3MenuEntry.Selected += Survival3MenuEntrySelected;
            Survival7MenuEntry.Selected += Survival7MenuEntrySelected;
            Survival8MenuEntry.Selected += Survival8MenuEntrySelected;

            // Exit reuses the base menu's cancel handler, so it behaves like pressing back.
            ExitItemsMenuEntry3.Selected += OnCancel;
            
            // Add entries to the menu.
            MenuEntries.Add(Survival1MenuEntry);
            MenuEntries.Add(Survival2MenuEntry);
            MenuEntries.Add(Survival3MenuEntry);
            MenuEntries.Add(Survival4MenuEntry);
            MenuEntries.Add(Survival5MenuEntry);
            MenuEntries.Add(Survival6MenuEntry);
            MenuEntries.Add(ExitItemsMenuEntry3);
        }
        #endregion
        #region Handle Input

        /// <summary>
        /// The gameplay screen is handed to the loading screen first; the mode is then set before
        /// the character-select screen is constructed and added, so that screen already sees
        /// cooperative survival.
        /// </summary>
        void StartNewNonCampaignGame(PlayerIndex pindex, FightSceneType selectedfight)
        {
            LoadingScreen.Load(ScreenManager, true, pindex, new GameplayScreen(true, selectedfight));

            Global.CurrentGameMode = GameMode.COOPERATIVE_SURVIVAL;
            ScreenManager.AddScreen(new CharacterSelectScreen(), pindex);
        }
        
        
		/// <summary>
		/// Each playable handler forwards the selecting player's index with its fixed fight type;
		/// the Horror entry maps to FightSceneType.SurvivalGraveyard.
		/// </summary>
		void Survival1MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			StartNewNonCampaignGame(e.PlayerIndex, FightSceneType.SurvivalNudeBeach);
		}
		
		void Survival2MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			StartNewNonCampaignGame(e.PlayerIndex, FightSceneType.SurvivalCult);
		}
        
        void Survival3MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			StartNewNonCampaignGame(e.PlayerIndex, FightSceneType.SurvivalGraveyard);

		}
        
		void Survival4MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}
        
        void Survival5MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}
        
		void Survival6MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}
        
		void Survival7MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}
        
		void Survival8MenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}
        
        void SurvivalLockedMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
		}

        #endregion


    }
}
