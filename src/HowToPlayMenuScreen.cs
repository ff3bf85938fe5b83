/*
 * Builds the how-to-play menu. Each entry's Selected event is wired to a handler that pushes a new
 * help screen onto the ScreenManager, passing along the PlayerIndex carried in the event
 * arguments. Help screens are created afresh on every selection, so none of them carries state
 * from one visit to the next.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class HowToPlayMenuScreen : MenuScreen
    {
        MenuEntry ControlsMenuEntry;
        MenuEntry AdvancedGameplayMenuEntry;
        MenuEntry ItemsMenuEntry;
        MenuEntry LevelUpandPerksMenuEntry;
        MenuEntry CardsMenuEntry;
        MenuEntry ScoresMenuEntry;
        MenuEntry MultiPlayerMenuEntry;

        bool KeyBoardOnly;

        public HowToPlayMenuScreen(PlayerIndex playerindex)
            : base("")
        {
            // Decides which controls screen ControlsMenuEntrySelected opens. Starting false makes
            // HowToPlayScreen the one used.
            KeyBoardOnly = false;
            
            ControlsMenuEntry = new MenuEntry("CONTROLS");
            AdvancedGameplayMenuEntry = new MenuEntry("GAMEPLAY");
            ItemsMenuEntry = new MenuEntry("ITEMS");
            LevelUpandPerksMenuEntry = new MenuEntry("LEVELUP AND PERKS");

            CardsMenuEntry = new MenuEntry("CARDS");
            ScoresMenuEntry = new MenuEntry("SCORES");
            MultiPlayerMenuEntry = new MenuEntry("MULTIPLAYER");

            // BACK is kept local because only the constructor touches it. Its Selected event goes
            // to the OnCancel overload inherited from the base class that takes the event
            // arguments.
            MenuEntry BackMenuEntry = new MenuEntry("BACK");

            ControlsMenuEntry.Selected += ControlsMenuEntrySelected;
            AdvancedGameplayMenuEntry.Selected += AdvancedGameplayMenuEntrySelected;
            ItemsMenuEntry.Selected += ItemsMenuEntrySelected;
            LevelUpandPerksMenuEntry.Selected += LevelUpandPerksMenuEntrySelected;

            CardsMenuEntry.Selected += CardsMenuEntrySelected;

            ScoresMenuEntry.Selected += ScoresMenuEntrySelected;
            MultiPlayerMenuEntry.Selected += MultiPlayerMenuEntrySelected;

            BackMenuEntry.Selected += OnCancel;

            // The order of these Add calls is the order of the entries in the list, with BACK
            // added last.
            MenuEntries.Add(ControlsMenuEntry);
            MenuEntries.Add(AdvancedGameplayMenuEntry);
            MenuEntries.Add(ItemsMenuEntry);
            MenuEntries.Add(LevelUpandPerksMenuEntry);
            MenuEntries.Add(CardsMenuEntry);

            MenuEntries.Add(BackMenuEntry);
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
        }

        void ControlsMenuEntrySelected(object sender, PlayerIndexEventArgs e) 
        {
            // The early return stops both the keyboard controls screen and the default
            // HowToPlayScreen from being pushed on one selection.
            if (KeyBoardOnly)
            {
                this.ScreenManager.AddScreen(new HowToPlayControls(e.PlayerIndex), e.PlayerIndex);

                return;
            }

            // HowToPlayScreen takes no player index, unlike the other help screens opened from
            // this menu.
            this.ScreenManager.AddScreen(new HowToPlayScreen(), e.PlayerIndex);

        }
        void AdvancedGameplayMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Each handler hands the selecting player's index both to the new screen's constructor
            // and to AddScreen.
            this.ScreenManager.AddScreen(new HowToPlayGamePlay(e.PlayerIndex), e.PlayerIndex);
        }

        void ItemsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            
                this.ScreenManager.AddScreen(new HowToPlayItemsScreen(e.PlayerIndex), e.PlayerIndex);

                return;
        
        }
        void LevelUpandPerksMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        { 
         this.ScreenManager.AddScreen(new HowToPlayLevelUp(e.PlayerIndex), e.PlayerIndex);
        }
        void MultiPlayerMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            this.ScreenManager.AddScreen(new HowToPlayMultiPlayer(e.PlayerIndex), e.PlayerIndex);

            return;
        }

        void ScoresMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            this.ScreenManager.AddScreen(new HowToPlayScores(e.PlayerIndex), e.PlayerIndex);

            return;
        
        }

        void CardsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            
            this.ScreenManager.AddScreen(new HowToPlayCards(e.PlayerIndex), e.PlayerIndex);
        }

    }
}
