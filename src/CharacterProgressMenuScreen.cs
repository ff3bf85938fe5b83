#region File Description
//-----------------------------------------------------------------------------
// CharacterProgressMenuScreen.cs
#endregion
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

#endregion

namespace TaskForce
{
    /// <summary>
    /// The character progress screen lets the player reset the level,
    /// experience and perks of each unlocked character.
    /// </summary>
    class CharacterProgressMenuScreen : MenuScreen
    {
        #region Initialization
		private bool KeyBoardOnly = false;
        /// <summary>
        /// Set once in the constructor from the player index passed in. It picks the "PLAYER n "
        /// label prefix, selects the row of Global.playerglobals whose unlock flags decide which
        /// entries are shown, and is the player whose progress
        /// ConfirmResetCharacterMessageBoxAccepted resets.
        /// </summary>
        private LogicalGamerIndex logicalGamerIndex;
		/// <summary>
		/// Keeps the player index given to the constructor. The confirmation boxes are opened for
		/// the index carried by each selection event, not for this stored value.
		/// </summary>
		private PlayerIndex playerIndex;

        /// <summary>
        /// There is one entry per character slot, and the number in each name is the slot index.
        /// The constructor builds, labels and wires slots 0 through 19, and each is added to the
        /// menu only when that slot is unlocked or debug mode is on.
        /// </summary>
        private MenuEntry ResetCh0ProgressMenuEntry;
        private MenuEntry ResetCh1ProgressMenuEntry;
        private MenuEntry ResetCh2ProgressMenuEntry;
        private MenuEntry ResetCh3ProgressMenuEntry;
        private MenuEntry ResetCh4ProgressMenuEntry;
        private MenuEntry ResetCh5ProgressMenuEntry;
        private MenuEntry ResetCh6ProgressMenuEntry;
        private MenuEntry ResetCh7ProgressMenuEntry;
        private MenuEntry ResetCh8ProgressMenuEntry;
        private MenuEntry ResetCh9ProgressMenuEntry;
        private MenuEntry ResetCh10ProgressMenuEntry;
        private MenuEntry ResetCh11ProgressMenuEntry;
        private MenuEntry ResetCh12ProgressMenuEntry;
        private MenuEntry ResetCh13ProgressMenuEntry;
        private MenuEntry ResetCh14ProgressMenuEntry;
        private MenuEntry ResetCh15ProgressMenuEntry;
        private MenuEntry ResetCh16ProgressMenuEntry;
        private MenuEntry ResetCh17ProgressMenuEntry;
        private MenuEntry ResetCh18ProgressMenuEntry;
        private MenuEntry ResetCh19ProgressMenuEntry;
        private MenuEntry ResetCh20ProgressMenuEntry;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CharacterProgressMenuScreen(PlayerIndex playerindex)
            : base("")
        {
            // Starts at zoom 1 with the camera at the origin. The fields themselves are declared
            // further down, in the Update and Draw region.
            screenzoom = 1;
            cameraPosition.X = 0;
            cameraPosition.Y = 0;

			playerIndex=playerindex;
            // The returned logical index drives every per-player choice on this screen, so it must
            // be resolved before the labels are built and the unlock flags are read below.
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);
			// The prefix ends with a space so it sits between "RESET " and the names. If the
			// logical index is none of One to Four, the prefix stays empty and the label reads
			// "RESET " followed directly by the two names.
			string player="";
			if (logicalGamerIndex==LogicalGamerIndex.One)
			{
				player="PLAYER 1 ";
			}
			else if (logicalGamerIndex==LogicalGamerIndex.Two)
			{
				player="PLAYER 2 ";
			}
		    else if (logicalGamerIndex==LogicalGamerIndex.Three)
			{
				player="PLAYER 3 ";
			}
			else if (logicalGamerIndex==LogicalGamerIndex.Four)
			{
				player="PLAYER 4 ";
			}
			
            // Create our menu entries.
			       string namec1;string namec2;
			
				// Character names are stored in pairs, two strings per slot: slot i reads indices
				// 2*i and 2*i+1. For example, slot 0 reads indices 0 and 1. Both parts are
				// upper-cased and joined with a space after the prefix, giving a label such as
				// "RESET PLAYER 2 " plus the two names.
				namec1=Global.characternames[0*2].ToUpper();
			namec2=Global.characternames[0*2+1].ToUpper();
            ResetCh0ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				// Slot 1 reads name indices 2 and 3.
				namec1=Global.characternames[1*2].ToUpper();
			namec2=Global.characternames[1*2+1].ToUpper();
            ResetCh1ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				// Slot 2 reads name indices 4 and 5.
				namec1=Global.characternames[2*2].ToUpper();
			namec2=Global.characternames[2*2+1].ToUpper();
            ResetCh2ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[3*2].ToUpper();
			namec2=Global.characternames[3*2+1].ToUpper();
            ResetCh3ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				// Slot 4 reads name indices 8 and 9, following the same 2*i pattern.
				namec1=Global.characternames[4*2].ToUpper();
			namec2=Global.characternames[4*2+1].ToUpper();
            ResetCh4ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[5*2].ToUpper();
			namec2=Global.characternames[5*2+1].ToUpper();
            ResetCh5ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[6*2].ToUpper();
			namec2=Global.characternames[6*2+1].ToUpper();
            ResetCh6ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[7*2].ToUpper();
			namec2=Global.characternames[7*2+1].ToUpper();
            ResetCh7ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[8*2].ToUpper();
			namec2=Global.characternames[8*2+1].ToUpper();
            ResetCh8ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[9*2].ToUpper();
			namec2=Global.characternames[9*2+1].ToUpper();
            ResetCh9ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				// Slot 10 reads name indices 20 and 21.
				namec1=Global.characternames[10*2].ToUpper();
			namec2=Global.characternames[10*2+1].ToUpper();
            ResetCh10ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[11*2].ToUpper();
			namec2=Global.characternames[11*2+1].ToUpper();
            ResetCh11ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[12*2].ToUpper();
			namec2=Global.characternames[12*2+1].ToUpper();
            ResetCh12ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[13*2].ToUpper();
			namec2=Global.characternames[13*2+1].ToUpper();
            ResetCh13ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
			
				namec1=Global.characternames[14*2].ToUpper();
			namec2=Global.characternames[14*2+1].ToUpper();
            ResetCh14ProgressMenuEntry = new MenuEntry(
				"RESET "+player+namec1 +" "+namec2);
            
				// From slot 15 on, the label starts with "Reset" in mixed case rather than
				// "RESET", while the names are still upper-cased. The name array must hold at
				// least 32 strings by this point, since slot 15 reads indices 30 and 31.
				namec1=Global.characternames[15*2].ToUpper();
				namec2=Global.characternames[15*2+1].ToUpper();
            ResetCh15ProgressMenuEntry = new MenuEntry(
				"Reset "+player+namec1 +" "+namec2);
            
				namec1=Global.characternames[16*2].ToUpper();
				namec2=Global.characternames[16*2+1].ToUpper();
            ResetCh16ProgressMenuEntry = new MenuEntry(
				"Reset "+player+namec1 +" "+namec2);
            
				namec1=Global.characternames[17*2].ToUpper();
				namec2=Global.characternames[17*2+1].ToUpper();
            ResetCh17ProgressMenuEntry = new MenuEntry(
				"Reset "+player+namec1 +" "+namec2);
            
				namec1=Global.characternames[18*2].ToUpper();
				namec2=Global.characternames[18*2+1].ToUpper();
            ResetCh18ProgressMenuEntry = new MenuEntry(
				"Reset "+player+namec1 +" "+namec2);
            
				// Slot 19 reads indices 38 and 39, so Global.characternames needs at least 40
				// entries. With fewer, building this screen throws an index-out-of-range
				// exception.
				namec1=Global.characternames[19*2].ToUpper();
				namec2=Global.characternames[19*2+1].ToUpper();
            ResetCh19ProgressMenuEntry = new MenuEntry(
				"Reset "+player+namec1 +" "+namec2);

			// The Back entry is created separately from the character entries and is always added
			// to the menu, after every character entry.
			MenuEntry backMenuEntry = new MenuEntry("BACK");

            // Hook up menu event handlers.
			ResetCh0ProgressMenuEntry.Selected += ResetCh0ProgressMenuEntrySelected;
			// Each entry gets its own handler, and the handler for slot N stores N in
			// charactertoreset before asking for confirmation. Handlers are attached to all twenty
			// entries here, before the unlock filter decides which entries are added.
			ResetCh1ProgressMenuEntry.Selected += ResetCh1ProgressMenuEntrySelected;
			ResetCh2ProgressMenuEntry.Selected += ResetCh2ProgressMenuEntrySelected;
			ResetCh3ProgressMenuEntry.Selected += ResetCh3ProgressMenuEntrySelected;
			ResetCh4ProgressMenuEntry.Selected += ResetCh4ProgressMenuEntrySelected;
			ResetCh5ProgressMenuEntry.Selected += ResetCh5ProgressMenuEntrySelected;
			ResetCh6ProgressMenuEntry.Selected += ResetCh6ProgressMenuEntrySelected;
			ResetCh7ProgressMenuEntry.Selected += ResetCh7ProgressMenuEntrySelected;
			ResetCh8ProgressMenuEntry.Selected += ResetCh8ProgressMenuEntrySelected;
			ResetCh9ProgressMenuEntry.Selected += ResetCh9ProgressMenuEntrySelected;
			ResetCh10ProgressMenuEntry.Selected += ResetCh10ProgressMenuEntrySelected;
			ResetCh11ProgressMenuEntry.Selected += ResetCh11ProgressMenuEntrySelected;
			ResetCh12ProgressMenuEntry.Selected += ResetCh12ProgressMenuEntrySelected;
			ResetCh13ProgressMenuEntry.Selected += ResetCh13ProgressMenuEntrySelected;
			ResetCh14ProgressMenuEntry.Selected += ResetCh14ProgressMenuEntrySelected;
            ResetCh15ProgressMenuEntry.Selected += ResetCh15ProgressMenuEntrySelected;
            ResetCh16ProgressMenuEntry.Selected += ResetCh16ProgressMenuEntrySelected;
            ResetCh17ProgressMenuEntry.Selected += ResetCh17ProgressMenuEntrySelected;
            ResetCh18ProgressMenuEntry.Selected += ResetCh18ProgressMenuEntrySelected;
            ResetCh19ProgressMenuEntry.Selected += ResetCh19ProgressMenuEntrySelected;

			// Back is routed to OnCancel, so choosing it behaves the same as cancelling the
			// screen.
			backMenuEntry.Selected += OnCancel;

            // Add entries to the menu.
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[0] == 1) MenuEntries.Add(ResetCh0ProgressMenuEntry);
            // An entry is shown when debug mode is on or when the player's unlock flag for that
            // slot equals exactly 1. Any other flag value hides it. Because the checks run in slot
            // order, the visible list is in ascending slot order with gaps where characters are
            // locked. The cast of logicalGamerIndex to int is the row index into
            // Global.playerglobals.
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[1] == 1) MenuEntries.Add(ResetCh1ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[2] == 1) MenuEntries.Add(ResetCh2ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[3] == 1) MenuEntries.Add(ResetCh3ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[4] == 1) MenuEntries.Add(ResetCh4ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[5] == 1) MenuEntries.Add(ResetCh5ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[6] == 1) MenuEntries.Add(ResetCh6ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[7] == 1) MenuEntries.Add(ResetCh7ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[8] == 1) MenuEntries.Add(ResetCh8ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[9] == 1) MenuEntries.Add(ResetCh9ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[10] == 1) MenuEntries.Add(ResetCh10ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[11] == 1) MenuEntries.Add(ResetCh11ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[12] == 1) MenuEntries.Add(ResetCh12ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[13] == 1) MenuEntries.Add(ResetCh13ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[14] == 1) MenuEntries.Add(ResetCh14ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[15] == 1) MenuEntries.Add(ResetCh15ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[16] == 1) MenuEntries.Add(ResetCh16ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[17] == 1) MenuEntries.Add(ResetCh17ProgressMenuEntry);
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[18] == 1) MenuEntries.Add(ResetCh18ProgressMenuEntry);
            // Slot 19 is the last character checked. The flag array must therefore reach index 19
            // unless debug mode short-circuits the test.
            if (Global.DebugMode || Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[19] == 1) MenuEntries.Add(ResetCh19ProgressMenuEntry);

            // Adding Back last keeps it at the bottom of the list. When no character is unlocked
            // and debug mode is off, Back is the only entry.
            MenuEntries.Add(backMenuEntry);

			// Up to five entries fit with the default title position. Each entry beyond five lifts
			// the title by 18 units. For example, 8 entries give (8-5)*18 = 54, and the full list
			// of 20 characters plus Back gives (21-5)*18 = 288.
			if (MenuEntries.Count > 5)
			{
				int extraoffset=(MenuEntries.Count-5)*18;
				TitleStartY-=extraoffset;
			}
        }


        #endregion

        #region Update and Draw
		/// <summary>
		/// Zoom factor and camera offset for this screen, both given fixed values in the
		/// constructor.
		/// </summary>
		float screenzoom;
		Vector2 cameraPosition;

      
        #endregion

        #region Handle Input


        /// <summary>
        /// When the user cancels the menu, return to the previous screen.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // Adds nothing to the base behaviour. The Back entry's Selected event is bound here,
            // so both Back and the cancel input end in the base cancel handling.
            base.OnCancel(playerIndex);
        }

        #endregion

        #region Reset Character Progress

		/// <summary>
		/// Shared between the selection handlers and the confirmation handler. A selection handler
		/// writes the slot, and the accept handler reads it later, when the message box is
		/// accepted. It holds the last slot chosen and is 0 before any selection, so the accept
		/// handler resets whichever slot was written most recently.
		/// </summary>
		int charactertoreset;

		/// <summary>
		/// Slot 0 handler. It records the slot, builds a new confirmation box, subscribes to its
		/// Accepted event and pushes it onto the screen stack. No reset happens here. Only the
		/// Accepted event leads to Global.ResetCharacterProgress, and this screen attaches nothing
		/// else to the box.
		/// </summary>
		void ResetCh0ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
        	// The slot must be stored before the box is shown, because the accept handler has no
        	// other way of knowing which character was picked.
        	charactertoreset=0;
			// The same confirmation text is used for every slot, and it does not name the
			// character.
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            // A new box is created on every selection, so Accepted is subscribed once per box and
            // handlers do not pile up on a shared instance.
            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            // Accepted is bound to the one shared confirmation handler, which reads
            // charactertoreset rather than receiving the slot as an argument.
            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            // The box is opened for the player index carried by this selection event. The reset
            // itself always targets the player resolved in the constructor.
            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

		void ResetCh1ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 1 follows the same record, confirm and subscribe sequence as slot 0.
			charactertoreset=1;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

		void ResetCh2ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 2. Only the stored slot number differs from the slot 0 handler.
			charactertoreset=2;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh3ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 3. Its entry exists in the menu only when this player's flag at index 3 is 1 or
			// debug mode is on.
			charactertoreset=3;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh4ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 4. The value written here is read back when the confirmation box is accepted.
			charactertoreset=4;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh5ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 5. The stored number matches the index used for the unlock flag and half the
			// index used for the first name.
			charactertoreset=5;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh6ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 6, whose label was built from name indices 12 and 13.
			charactertoreset=6;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh7ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 7, whose label was built from name indices 14 and 15.
			charactertoreset=7;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh8ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 8, whose label was built from name indices 16 and 17.
			charactertoreset=8;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh9ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 9, whose label was built from name indices 18 and 19.
			charactertoreset=9;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh10ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 10. Selecting it stores 10, which is passed as the second argument of
			// Global.ResetCharacterProgress if the box is accepted.
			charactertoreset=10;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh11ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 11, whose label was built from name indices 22 and 23.
			charactertoreset=11;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh12ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 12, whose label was built from name indices 24 and 25.
			charactertoreset=12;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh13ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 13, whose label was built from name indices 26 and 27.
			charactertoreset=13;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }
        
		void ResetCh14ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {	
			// Slot 14 is the last slot whose label uses the upper-case "RESET " prefix.
			charactertoreset=14;
			const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        void ResetCh15ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Slot 15 is the first slot whose label uses the mixed-case "Reset " prefix. Its flow
            // is unchanged.
            charactertoreset = 15;
            const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        void ResetCh16ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Slot 16, whose label was built from name indices 32 and 33.
            charactertoreset = 16;
            const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        void ResetCh17ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Slot 17, whose label was built from name indices 34 and 35.
            charactertoreset = 17;
            const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        void ResetCh18ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Slot 18, whose label was built from name indices 36 and 37.
            charactertoreset = 18;
            const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        void ResetCh19ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Slot 19 is the highest slot this screen builds, wires and can reset.
            charactertoreset = 19;
            const string message = "Character level, experience, and perks will be reset.\n\nAre you sure you want to reset character progress?";

            MessageBoxScreen confirmResetCharacterMessageBox = new MessageBoxScreen(message);

            confirmResetCharacterMessageBox.Accepted += ConfirmResetCharacterMessageBoxAccepted;

            ScreenManager.AddScreen(confirmResetCharacterMessageBox, e.PlayerIndex);
        }

        /// <summary>
        /// Event handler for when the user selects ok on the "reset character" message box.
        /// </summary>
        void ConfirmResetCharacterMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Resets the pair made of the screen's own player row and the most recently selected
            // slot. The sender and the event's player index are not used, so the player who
            // accepts the box does not change whose data is reset.
            Global.ResetCharacterProgress((int)logicalGamerIndex, charactertoreset);
            
			// After the reset call returns, the save-complete sound plays at one third of the
			// sound effects volume. If the reset call throws, the sound is never played.
			Global.ScreenManager.PlaySound(Global.ScreenManager.savecomplete, .33f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
			
        }
        #endregion
    }
}
