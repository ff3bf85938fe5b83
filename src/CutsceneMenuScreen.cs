/*
 * Builds a menu in which most entries push one cutscene screen on top of it. A resume entry closes
 * the menu, and a quit entry asks for confirmation first. The cutscene handlers pass on the index
 * of the player who made the selection, so that player owns the new scene. The splash entry
 * instead adds its screen with no controlling player. Accepting the quit prompt swaps the screens
 * for a fresh background screen through the loading screen.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Content;
#endregion

namespace TaskForce
{
    /// <summary>
    /// A menu that lets the player replay single cutscenes,
    /// resume or quit.
    /// </summary>
    class CutsceneMenuScreen : MenuScreen
    {
        #region Initialization




        /// <summary>
        /// Constructor.
        /// </summary>
        public CutsceneMenuScreen()
            : base("")
        {
            // Create our menu entries.
            MenuEntry ResumeGameMenuEntry = new MenuEntry("Resume Game");
            MenuEntry restartChopChopMenu = new MenuEntry("Chop Chop");
            MenuEntry restartDrKarateMenuEntry = new MenuEntry("Dr Karate");
            MenuEntry restartTooLateMenuEntry = new MenuEntry("Too Late");
            MenuEntry restartDojoMasterMenu = new MenuEntry("Dojo Master");
            MenuEntry restartGoToTheCity = new MenuEntry("Go To The City");
            MenuEntry restartMothershipOverCity = new MenuEntry("Mothership Over City");
            MenuEntry restartEstablishBoardroom = new MenuEntry("Board Room");
            MenuEntry OGradyJoins = new MenuEntry("O'Grady Joins");
            MenuEntry SplashMenu = new MenuEntry("Splash Sequence");
            MenuEntry QuitGameMenuEntry = new MenuEntry("Quit Game");


            // Hook up menu event handlers.
            ResumeGameMenuEntry.Selected += OnCancel;
            // Entries are tied to handlers by this wiring, not by name: Mothership Over City calls
            // PressConferenceMenuEntrySelected and Splash Sequence calls
            // NewspaperMenuEntrySelected.
            restartChopChopMenu.Selected += chopchopMenuEntrySelected;
            restartDrKarateMenuEntry.Selected += dkMenuEntrySelected;
            restartTooLateMenuEntry.Selected += TooLateMenuEntrySelected;
            restartDojoMasterMenu.Selected += DojoMasterMenuEntrySelected;
            QuitGameMenuEntry.Selected += QuitGameMenuEntrySelected;
            restartGoToTheCity.Selected += GoToTheCityMenuEntrySelected;
            restartMothershipOverCity.Selected += PressConferenceMenuEntrySelected;
            restartEstablishBoardroom.Selected += EstablishBoardroomMenuEntrySelected;
            OGradyJoins.Selected += OGradyJoinsMenuEntrySelected;
            SplashMenu.Selected += NewspaperMenuEntrySelected;

            // Add entries to the menu.
            MenuEntries.Add(ResumeGameMenuEntry);
            // The order of these Add calls is the on-screen order, with Resume first and Quit
            // last.
            MenuEntries.Add(restartChopChopMenu);
            MenuEntries.Add(restartDrKarateMenuEntry);
            MenuEntries.Add(restartTooLateMenuEntry);
            MenuEntries.Add(restartDojoMasterMenu);
            MenuEntries.Add(restartGoToTheCity);
            MenuEntries.Add(restartMothershipOverCity);
            MenuEntries.Add(restartEstablishBoardroom);
            MenuEntries.Add(OGradyJoins);
            MenuEntries.Add(SplashMenu);
            MenuEntries.Add(QuitGameMenuEntry);


        }



        /// <summary>
        /// Event handler for when the Quit Game menu entry is selected.
        /// </summary>
        void QuitGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Only Accepted is handled here, and the box is added for this menu's controlling
            // player, so that player answers it.
            const string message = "Are you sure you want to quit this game?";

            MessageBoxScreen confirmQuitMessageBox = new MessageBoxScreen(message);

            confirmQuitMessageBox.Accepted += ConfirmQuitMessageBoxAccepted;

            ScreenManager.AddScreen(confirmQuitMessageBox, ControllingPlayer);

        }
        #endregion
        private void chopchopMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // The scene is added on top of this menu and is owned by the player who chose the
            // entry.
            ScreenManager.AddScreen(new CutSceneMilkmanDies(), e.PlayerIndex);
           
        }
        private void dkMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new AnimationScreen2(), e.PlayerIndex);
        }
        private void TooLateMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            

            ScreenManager.AddScreen(new AnimationScreen3(true), e.PlayerIndex);
        }
        private void DojoMasterMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
           ScreenManager.AddScreen(new CutSceneIntro(false,true), e.PlayerIndex);
        }
        void GoToTheCityMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CutsceneGoToTheCity(true), e.PlayerIndex);
        }
        void PressConferenceMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CutSceneMothershipOverCity(true), e.PlayerIndex);
        }
        void EstablishBoardroomMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CutSceneEstablishBoardroom("DR KARATE INTRO"), e.PlayerIndex);
        }
        
        void OGradyJoinsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new CutSceneOGradyJoins(), e.PlayerIndex);
        }
        void NewspaperMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // The screen is added with a null controlling player, so it is not tied to whoever
            // selected the entry and accepts input from any player.
            ScreenManager.AddScreen(new ControllerRecommendedScreen(), null);
        }
        

        /// <summary>
        /// Event handler for when the user selects ok on the "are you sure
        /// you want to quit" message box. This uses the loading screen to
        /// transition from the game back to the main menu screen.
        /// </summary>
        void ConfirmQuitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Replaces the current screens with the background screen; false means the loading
            // message is not shown, and null leaves it open to any player.
            LoadingScreen.Load(ScreenManager, false, null, new BackgroundScreen(true));

           

        }
    }
}
