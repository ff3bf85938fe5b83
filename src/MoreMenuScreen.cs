/*
 * Builds a secondary menu whose entries each push another screen onto the screen manager. Which
 * entries it shows depends on global flags that are read once, in the constructor. Every frame,
 * Update runs the base menu logic and then samples player one's gamepad to record whether a
 * particular button combination is held. That flag is read when the options entry is selected and
 * passed to the options screen, where it decides whether a debug toggle is offered. The BACK entry
 * closes this screen through the base cancel behaviour.
 */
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
    /// The "more" screen is brought up over the top of the main menu
    /// screen, and leads to the help, album, diary, progress, options
    /// and credits screens.
    /// </summary>
    class MoreMenuScreen : MenuScreen
    {
     
        /// <summary>
        /// Button states from the most recent GetInput call; each call overwrites all of them from
        /// logical gamer One's gamepad.
        /// </summary>
        bool holdinglefttrigger;
		bool holdingrighttrigger;
		bool holdinga;
		bool holdingx;
		bool holdingy;
		bool holdingb;
		/// <summary>
		/// True only while left trigger and X are down and right trigger, Y and B are up. The A
		/// button plays no part in it.
		/// </summary>
		bool SuperSecretButtons;
        bool KeyBoardOnly;

        #region Entries

        MenuEntry vigilanteDiaryMenuEntry;
        MenuEntry optionsMenuEntry;
        MenuEntry progressMenuEntry;
		MenuEntry keybindingsGameMenuEntry;
		MenuEntry howtoplayGameMenuEntry;
     	MenuEntry cardalbumMenuEntry;
        MenuEntry creditsGameMenuEntry;
        #endregion

        #region Initialization
        /// <summary>
        /// Constructor.
        /// </summary>
        public MoreMenuScreen() : base("")
        {

			// The first GetInput call overwrites this, so the starting value lasts only until the
			// first Update.
			holdinga =true;
            KeyBoardOnly = false;
			vigilanteDiaryMenuEntry = new MenuEntry("VIGILANTE DIARY");
			cardalbumMenuEntry = new MenuEntry("ACHIEVEMENT CARD ALBUM");
			howtoplayGameMenuEntry = new MenuEntry("HOW TO PLAY");
			keybindingsGameMenuEntry = new MenuEntry("KEYBOARD SETUP");
			progressMenuEntry = new MenuEntry("RESET GAME PROGRESS");
            optionsMenuEntry = new MenuEntry("OPTIONS");
			creditsGameMenuEntry = new MenuEntry("CREDITS");
            MenuEntry goBackMenuEntry = new MenuEntry("BACK"); 
			cardalbumMenuEntry.Selected += CardAlbumMenuEntrySelected;
			howtoplayGameMenuEntry.Selected += HowToPlayGameMenuEntrySelected;
			keybindingsGameMenuEntry.Selected +=KeyboardBindingsGameMenuEntrySelected;
            optionsMenuEntry.Selected +=OptionsMenuEntrySelected;
            progressMenuEntry.Selected += ProgressMenuEntrySelected;
            creditsGameMenuEntry.Selected += CreditsGameMenuEntrySelected;
            vigilanteDiaryMenuEntry.Selected += VigilanteDiaryMenuEntrySelected;
            
            goBackMenuEntry.Selected += OnCancel;

            // Entries appear in the order they are added, so these conditions decide both which
            // items exist and where they sit. With HIZBOLLIAMODE set, the album, diary and
            // progress items are left out.
            if (KeyBoardOnly)
              MenuEntries.Add(keybindingsGameMenuEntry);
            MenuEntries.Add(howtoplayGameMenuEntry);
            if (!Global.HIZBOLLIAMODE)
              MenuEntries.Add(cardalbumMenuEntry);
            if(!Global.HIZBOLLIAMODE)
              MenuEntries.Add(vigilanteDiaryMenuEntry);
            if (!Global.HIZBOLLIAMODE)
              MenuEntries.Add(progressMenuEntry);
            MenuEntries.Add(optionsMenuEntry);
	        MenuEntries.Add(creditsGameMenuEntry);
            MenuEntries.Add(goBackMenuEntry);

          
		}


        #endregion

        #region Handle Input

        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // Base menu handling runs before the gamepad is sampled for the button combination.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            GetInput(gameTime);

        }

        public void GetInput(GameTime gameTime)
        {
            // Reads the pad mapped to logical gamer One, whichever player opened this menu.
            GamePadState gpCurrent = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));

            holdinglefttrigger = gpCurrent.IsButtonDown(Buttons.LeftTrigger);
            holdingrighttrigger = gpCurrent.IsButtonDown(Buttons.RightTrigger);
            holdinga = gpCurrent.IsButtonDown(Buttons.A);
            holdingx = gpCurrent.IsButtonDown(Buttons.X);
            holdingy = gpCurrent.IsButtonDown(Buttons.Y);
            holdingb = gpCurrent.IsButtonDown(Buttons.B);


            // Example: left trigger, X and A held together give true; holding Y as well gives
            // false.
            if (holdinglefttrigger && holdingx && !holdingrighttrigger && !holdingy && !holdingb)
                SuperSecretButtons = true;
            else
                SuperSecretButtons = false;

        }

        /// <summary>
        /// When the user cancels this menu, go back to the previous screen.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }

        private void KeyboardBindingsGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Global.Keyboard4P picks the four-player bindings screen over the simple one. Both
            // are built for PlayerIndex.One and owned by logical gamer One's controller, not
            // e.PlayerIndex.
            if(Global.Keyboard4P)
                ScreenManager.AddScreen(new KeyboardBindings4PScreen(PlayerIndex.One), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            else
                ScreenManager.AddScreen(new KeyboardBindingsScreenSimple(PlayerIndex.One), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }

        void CreditsGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CreditsScreen(e.PlayerIndex,false), e.PlayerIndex);
        }

		void HowToPlayGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			// There are three outcomes. With HIZBOLLIAMODE set, KeyBoardOnly picks between the
			// controls page and the plain how-to-play screen. Without it, the how-to-play menu
			// opens for the selecting player.
			if (Global.HIZBOLLIAMODE)
			{
                if (KeyBoardOnly)
				ScreenManager.AddScreen(new HowToPlayControls(e.PlayerIndex), e.PlayerIndex);
                else
			    ScreenManager.AddScreen(new HowToPlayScreen(), e.PlayerIndex);
			}
			else
				ScreenManager.AddScreen(new HowToPlayMenuScreen(e.PlayerIndex),e.PlayerIndex);
		}

		void CardAlbumMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			ScreenManager.AddScreen(new CardAlbumScreen(e.PlayerIndex), e.PlayerIndex);
		}


   
		void VigilanteDiaryMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			// The diary menu always opens with 0, whichever player selected it.
			ScreenManager.AddScreen(new VigilanteDiaryMenuScreen(0), e.PlayerIndex);
		}


        void OptionsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Passes the button-combination flag as it stands at selection time, so the
            // combination must be held while OPTIONS is chosen.
            ScreenManager.AddScreen(new OptionsMenuScreen(SuperSecretButtons), e.PlayerIndex);
        }



        void ProgressMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new GameProgressMenuScreen(e.PlayerIndex), e.PlayerIndex);
        }

        #endregion
    }

 
}
