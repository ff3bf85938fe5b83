using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace TaskForce
{
	/// <summary>
	/// Base class for screens that contain a menu of options. The user can
	/// move up and down to select an entry, or cancel to back out of the screen.
	/// </summary>
	abstract class MenuScreen : GameScreen
	{
        /// <summary>
        /// Index into menuEntries of the highlighted entry. HandleInput wraps it at both ends, so
        /// it stays in range while the list is not empty.
        /// </summary>
        private int selectedEntry = 0;
        private string menuTitle;
        /// <summary>
        /// Gets the list of menu entries, so derived classes can add
        /// or change the menu contents.
        /// </summary>
        protected IList<MenuEntry> MenuEntries
        {
            get { return menuEntries; }
        }

        List<MenuEntry> menuEntries = new List<MenuEntry>();
        
        public float TitleStartY = 375f;

		#region Initialization


		/// <summary>
		/// Constructor.
		/// </summary>
		public MenuScreen(string menuTitle)
		{
            this.menuTitle = menuTitle;
			TransitionOnTime = TimeSpan.FromSeconds(0.5f);
			TransitionOffTime = TimeSpan.FromSeconds(0.5f);
		}
        #endregion
        #region Handle Input
        /// <summary>
        /// Responds to user input, changing the selected entry and accepting
        /// or cancelling the menu.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // Move to the previous menu entry?
            if (input.IsMenuUp(ControllingPlayer))
            {
                // Only blips when there is more than one entry. With a single entry the index
                // wraps straight back to 0, so nothing visibly changes.
                if (menuEntries.Count > 1)
                {
                    this.ScreenManager.PlayBlip1();
                }
                selectedEntry--;

                // Wraps from the top to the last entry. With 3 entries, 0 becomes -1 and then 2.
                if (selectedEntry < 0)
                    selectedEntry = menuEntries.Count - 1;
            }

            // Move to the next menu entry?
            if (input.IsMenuDown(ControllingPlayer))
            {
                if (menuEntries.Count > 1)
                {
                    this.ScreenManager.PlayBlip1();
                }
                selectedEntry++;
                
                // Wraps from the last entry back to the first. With 3 entries, 2 becomes 3 and
                // then 0.
                if (selectedEntry >= menuEntries.Count)
                    selectedEntry = 0;
            }

            // Accept or cancel the menu?
            PlayerIndex playerIndex;
            // Select is tested before cancel. If both arrive in the same update, select wins and
            // the cancel is dropped.
            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                OnSelectEntry(selectedEntry, playerIndex);
            }
            else if (input.IsMenuCancel(ControllingPlayer, out playerIndex))
            {
                OnCancel(playerIndex);
            }
        }
        #endregion
        #region Handle User input
        /// <summary>
        /// Handler for when the user has chosen a menu entry.
        /// </summary>
        protected virtual void OnSelectEntry(int entryIndex, PlayerIndex playerIndex)
        {
            // The sound plays before the entry's own handler runs.
            this.ScreenManager.PlayExit(2);
            // entryIndex must be a valid index, so derived screens need at least one entry before
            // select can be handled.
            menuEntries[entryIndex].OnSelectEntry(playerIndex);
        }
        /// <summary>
        /// Handler for when the user has cancelled the menu.
        /// </summary>
        protected virtual void OnCancel(PlayerIndex playerIndex)
        {
            this.ScreenManager.PlayExit(1);
            ExitScreen();
        }
        /// <summary>
        /// Helper overload makes it easy to use OnCancel as a MenuEntry event handler.
        /// </summary>
        protected void OnCancel(object sender, PlayerIndexEventArgs e)
        {
            OnCancel(e.PlayerIndex);
        }
        #endregion
        #region Other Methods 

        /// <summary>
        /// Despite its name, TitleStartY is where the first menu entry is placed. The title itself
        /// is always drawn at Y 20 in Draw.
        /// </summary>
        public void TitleStartYAdjust(float y)
        {
            this.TitleStartY = y;
        }

        /// <summary>
        /// Allows the screen to create the hit bounds for a particular menu entry.
        /// </summary>
        protected virtual void UpdateMenuEntryLocations()
        {
            // make the menu slide into place during transitions, using a
            // power curve to make things look more interesting (this makes
            // the movement slow down as it nears the end).
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);

            Vector2 position = new Vector2(0f, TitleStartY);

            for (int i = 0; i < menuEntries.Count; i++)
            {
               
                MenuEntry menuEntry = menuEntries[i];

                // Centres each entry horizontally. With a 1280 wide viewport and a 200 wide entry,
                // X = 640 - 100 = 540.
                position.X = this.ScreenManager.GraphicsDevice.Viewport.Width / 2 - menuEntry.GetWidth(this) / 2;
                
                // transitionOffset is TransitionPosition squared, so 0.5 gives 0.25. That is 64 px
                // to the left while transitioning on, or 128 px to the right otherwise.
                if (this.ScreenState == ScreenState.TransitionOn)
                {
                    position.X -= transitionOffset * 256;
                }
                else
                {
                    position.X += transitionOffset * 512;   
                }

                menuEntry.Position = position;

               
                
                // move down for the next entry the size of this entry
                position.Y += menuEntry.GetHeight(this) + 10;
            }
        }

        /// <summary>
        /// Updates the menu.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                             bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // Update each nested MenuEntry object.
            for (int i = 0; i < menuEntries.Count; i++)
            {
               
                // Only the active screen shows a highlighted entry.
                bool isSelected = IsActive && (i == selectedEntry);

                menuEntries[i].Update(this, isSelected, gameTime);
            }
        }

        /// <summary>
        /// Draws the menu.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Positions are recomputed every draw so they follow the transition curve.
            UpdateMenuEntryLocations();
            GraphicsDevice graphics = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            spriteBatch.Begin();
            // Draw each menu entry in turn.
            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];
                bool isSelected = IsActive && (i == selectedEntry);
                menuEntry.Draw(this, isSelected, gameTime);
            }
            //Transparency for title since transitioning will affect this
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
            // Make the menu slide into place during transitions, using a
            // power curve to make things look more interesting (this makes
            // the movement slow down as it nears the end).
            Vector2 titlePosition = new Vector2(graphics.Viewport.Width / 2, 20);
            // The origin is at the text centre, so the title is centred on titlePosition and the
            // 1.25 scale grows it about that centre.
            Vector2 titleOrigin = font.MeasureString(menuTitle) / 2;

            //Change the title color for a higher contrast with the menu
            Color titleColor = new Color(192, 192, 192) * TransitionAlpha;
            float titleScale = 1.25f;
            // The title rises by up to 100 px as the transition advances, e.g. 0.5 squared times
            // 100 = 25 px.
            titlePosition.Y -= transitionOffset * 100;
            spriteBatch.DrawString(font, menuTitle, titlePosition, titleColor, 0,
            titleOrigin, titleScale, SpriteEffects.None, 0);
            spriteBatch.End();
        }
        #endregion
    }
}
