/*
 * Runs a four-player character select overlay that slides down over the screen, waits until every
 * active player's icon reports ready, then slides back up and either loads a fight scene picked
 * from the game mode or simply closes. Update drives the slide through UpdateSlide, ticks each
 * CharacterSelectIcon and scrolls a background band. Draw paints column panels, icons and a
 * centred button-prompt bar, and each drawn y carries overlayycoordinate so everything moves with
 * the slide. Readiness arrives through TestIfPlayersAreReady and cancellation through OnCancel or
 * Quit; both only turn viewmoveon false, and UpdateSlide finishes the exit once the overlay is off
 * screen. Player characters are copied from Global in the constructor and written back on cancel.
 * LoadContent creates the four icons that TestIfPlayersAreReady indexes and the safe-area
 * rectangle the layout is built on, so it has to run first.
 */
namespace TaskForce
{
    using System;
    using System.Collections.Generic;

    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Media;


    /// <summary>
    /// The select character screen implements the top layer of the options game menu
    /// </summary>
    internal class CharacterSelectScreen : MenuScreen
    {
        /// <summary>
        /// Whether only keyboard input is being used instad of person using either keyboard or controller
        /// </summary>
        private bool KeyBoardOnly;

        #region Fields

        /// <summary>
        /// The screen manager content manager
        /// </summary>
        private ContentManager content;

        /// <summary>
        /// Defines the title safe area of the screen
        /// </summary>
        private Rectangle titlesafearea;

        /// <summary>
        /// Defines the viewport.
        /// </summary>
        private Rectangle viewport;

        /// <summary>
        /// Whether everyone has selected their character and clicked ready
        /// </summary>
        private bool everyoneready;

        /// <summary>
        /// Defines the holding a top of the bit stream horizontal text
        /// </summary>
        private float bitstreamposition;

        #endregion

        // ----------------------------

        #region Properties

        private int overlayxcoordinate = 1280;                          
        /// <summary>
        /// Vertical offset of the whole overlay, added to every drawn y. It starts at -720, fully
        /// above the screen, and UpdateSlide moves it in steps of 20 between -720 and 0, so a full
        /// slide takes 36 updates each way.
        /// </summary>
        private int overlayycoordinate = -720;
        /// <summary>
        /// Horizontal and vertical camera offsets added into the draw positions next to the slide
        /// offsets; this class sets both to 0 and does not change them.
        /// </summary>
        private int cameraPosition = 0;
        private int cameraPositionY = 0;
        /// <summary>
        /// Starts true and is set false by OnCancel, or by TestIfPlayersAreReady once all are
        /// ready; nothing in this class sets it back, so an instance slides in once and out once
        /// before ExitScreen.
        /// </summary>
        private bool viewmoveon = true;                                 // Whether we are moving the character move select view into view or out
        /// <summary>
        /// Drift rate of the background band in units per second: Update adds bitstreamspeed times
        /// the elapsed seconds to bitstreamposition, so at 60 updates a second each frame adds
        /// about 0.17.
        /// </summary>
        private int bitstreamspeed = 10;

        /// <summary>
        /// Filled by LoadContent with one icon per player slot in slot order, so PlayerIcons[p] is
        /// player p's icon; TestIfPlayersAreReady and the draw loops rely on that order.
        /// </summary>
        private List<CharacterSelectIcon> playericons = new List<CharacterSelectIcon>();

        /// <summary>
        /// Gets a value indicating whether the character move select view is moving into or out of view
        /// </summary>
        public bool ViewMoveOn
        {
            // Lets callers see whether the slide is heading in (true) or out (false).
            get { return viewmoveon; }
        }

        /// <summary>
        /// Gets a value indicating whether the character select screen accepts input
        /// i.e. the view has completed moving into place
        /// </summary>
        public bool AcceptInput
        {
            get { 
                // Exact equality works because UpdateSlide clamps the offset to 0 when the slide
                // in would overshoot; as soon as the slide out subtracts 20 this turns false
                // again, so input stays off for the whole exit.
                return overlayycoordinate == 0; 
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers see and can change the same icons
        /// that Update and Draw use.
        /// </summary>
        public List<CharacterSelectIcon> PlayerIcons 
        {
            get { return playericons; }
        }

        #endregion

        #region Global Variables - common states to allow restore of original options

        /// <summary>
        /// Array of initent player types allows restoring original player type for all players if user escapes (cancels)
        /// </summary>
        int[] InitialPlayerType = new int[4];

        #endregion

        // ----------------------------

        #region Constructor and Initialisation Methods

        /// <summary>
        /// Initializes a new instance of the CharacterSelectScreen class.
        /// </summary>
        public CharacterSelectScreen() : base("")
        {
            // KeyBoardOnly picks between the keyboard wording and the button-image prompts in the
            // draw methods; it is set false here and not changed elsewhere in this class, so the
            // button-image prompts are what gets drawn.
            KeyBoardOnly = false;

            Global.CheckForDLC();

            // Copies the current character of each of the four slots into InitialPlayerType;
            // OnCancel writes these back into Global.playercharacter and into GameConditions[34],
            // so a cancelled screen leaves every slot as it found it.
            for (int I = 0; I < 4; I++)
            {
                InitialPlayerType[I] = Global.playercharacter[I];
            }

            // The one menu entry; choosing it only raises Global.UpdateMapCharacterRequired
            // through ReturnToPauseGameMenuEntrySelected, and whatever reads that flag acts on it.
            MenuEntry changeFighterMenuEntry = new MenuEntry("View Moves");
            changeFighterMenuEntry.Selected += ReturnToPauseGameMenuEntrySelected;
            this.MenuEntries.Add(changeFighterMenuEntry);

            // Clears the signed-in-changed flag of all four slots when the screen is built, so
            // flags raised before this screen opened are not carried into it.
            Global.signedinplayerchanged[0] = false;
            Global.signedinplayerchanged[1] = false;
            Global.signedinplayerchanged[2] = false;
            Global.signedinplayerchanged[3] = false;

            // Cleared here because Update calls Quit on every frame while this flag is set; a
            // value left over from earlier would cancel this screen at once.
            Global.CloseCharacterSelect = false;
        }

        #endregion

        // ----------------------------

        #region LoadContent and UnLoadContent

        /// <summary>
        /// Loads the content.
        /// </summary>
        public override void LoadContent()
        {
            // The content manager is created only once, so a second LoadContent call keeps the
            // existing one. The cast needs ScreenManager.ContentManager to be a ZipContentManager
            // and throws InvalidCastException otherwise.
            if (content == null)
            {
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }

            // Every column width, column height and bar position in the draw methods is derived
            // from this rectangle, so drawing before LoadContent would lay out against a
            // zero-sized rectangle.
            titlesafearea = ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;

            // Setting the x offset to the safe-area width makes the titlesafearea.Width -
            // overlayxcoordinate term in every draw position cancel to 0; before this line it is
            // 1280, which with a 1152-wide safe area would shift everything 128 to the left.
            overlayxcoordinate = titlesafearea.Width;

            // Full viewport bounds, used by DrawHUDNew2 and DrawHUD to size their full-screen
            // fills.
            viewport = ScreenManager.GraphicsDevice.Viewport.Bounds;

            // Slot 0 is built with LogicalGamerIndex.One; each icon takes its slot's gamertag and
            // current character, the character cast from the stored int to TaskForceMember.
            CharacterSelectIcon CSI = new CharacterSelectIcon(this, new Vector2(0, 0),
                Global.playergamertag[0],
                (TaskForceMember)Global.playercharacter[0], LogicalGamerIndex.One);
            playericons.Add(CSI);

            // Slots 1 to 3 cast the loop counter straight to LogicalGamerIndex. The list grows on
            // every LoadContent call, so the icons built here sit at indices 0 to 3 only on the
            // first call.
            for (int p = 1; p < 4; p++)
            {
                CSI = new CharacterSelectIcon(this, new Vector2(0, 0), Global.playergamertag[p], (TaskForceMember)Global.playercharacter[p],
                    (LogicalGamerIndex)p);
                playericons.Add(CSI);
            }

            // Each icon starts with HoldingA set and both ready flags cleared; AllReady becomes
            // true again only through TestIfPlayersAreReady.
            foreach (CharacterSelectIcon CS in PlayerIcons)
            {
                CS.HoldingA = true;
                CS.IsReady = false;
                CS.AllReady = false;
            }
        }

        /// <summary>
        /// The return to pause game menu entry selected.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        void ReturnToPauseGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Only raises a global request flag; this screen keeps running and does not read the
            // flag itself.
            Global.UpdateMapCharacterRequired = true;
        }

        #endregion

        // ----------------------------

        #region Overridden Methods

        /// <summary>
        /// Handles input to the player if a cancel command is given (e.g. the 'b' button is pressed on a 360 controller
        /// </summary>
        /// <param name="playerIndex">
        /// The player index.
        /// </param>
        protected override void OnCancel(PlayerIndex playerIndex)
        {            
            // Once a campaign all-ready has begun the slide out, StartFightScene is true and
            // cancels are ignored, so the chosen characters carry into the fight.
            // TestIfPlayersAreReady sets StartFightScene only in CAMPAIGN, so after an all-ready
            // in another mode a cancel during the slide out still clears everyoneready and the
            // screen exits without loading a scene.
            if (viewmoveon == false && Global.StartFightScene == true)
            {
                return;
            }

            // Starting the slide out is all cancel does to leave: UpdateSlide calls ExitScreen
            // when the overlay reaches -720, and with everyoneready false it loads nothing on the
            // way.
            viewmoveon = false;
            everyoneready = false;

            // Restores all four slots from the constructor copy, whichever player cancelled.
            for (int I = 0; I < 4; I++)
            {
                Global.playercharacter[I] = InitialPlayerType[I];

                // Just double check that the sub-player-type = character type just in case user switches off 
                // and on during character select (as sub-palyer-type is flipped in this time).
                Global.playerglobals[I].GameConditions[34] = InitialPlayerType[I];
            }

            // Cleared last, so a later cancel is not stopped by the guard at the top.
            Global.StartFightScene = false;
        }

        /// <summary>
        /// Allows the screen to run logic, such as updating the transition position.
        /// Unlike HandleInput, this method is called regardless of whether the screen
        /// is active, hidden, or in the middle of a transition.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Passes false for coveredByOtherScreen whatever the caller says, so the base update
            // is always told this screen is uncovered.
            base.Update(gameTime, otherScreenHasFocus, false);

            // The slide moves before the icons update, so an icon reading AcceptInput during its
            // Update sees this frame's offset.
            UpdateSlide(gameTime);          // Update the animated slide is any in progress

            // Every icon updates every frame, during the slide as well, before the background
            // offset advances.
            foreach (CharacterSelectIcon CS in playericons)
            {
                CS.Update();
            }

            float time = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // bitstreamposition is never reset, so it grows for the life of the screen;
            // DrawHUDNew1 moves the band left at that rate and its text layer at three times that
            // rate.
            bitstreamposition += bitstreamspeed * time;

            // Handles if user exits game - normally from Cutscene
            if (Global.CloseCharacterSelect)
            {
                // Global.CloseCharacterSelect is cleared only by the constructor, so Quit, and
                // with it OnCancel, runs again on each Update while the flag stays set.
                Quit();
            }
        }

        /// <summary>
        /// Updates the animated slide of the character select screen if any movement is required
        /// </summary>
        /// <param name="gameTime">
        /// The game time.
        /// </param>
        public void UpdateSlide(GameTime gameTime)
        {
            // If slide in progress then update the slide
            if (viewmoveon == true)
            {
                // Slide in: 20 per update up to 0. From -720 that is -700, -680 and so on,
                // reaching 0 after 36 updates; the clamp below stops any overshoot past 0, which
                // AcceptInput relies on.
                if (overlayycoordinate < 0)
                {
                    overlayycoordinate += 20;

                    if (overlayycoordinate > 0)
                    {
                        overlayycoordinate = 0;
                    }
                }
            }

            // The slide out mirrors the slide in. The exit block sits inside the decrement branch,
            // so it runs on exactly the update where the offset reaches -720 and not again, since
            // -720 fails the outer test.
            if (viewmoveon == false)
            {
                if (overlayycoordinate > -720)
                {
                    overlayycoordinate -= 20;
                    if (overlayycoordinate <= -720)
                    {
                        // Only an all-ready exit loads a scene; a cancelled exit goes straight to
                        // ExitScreen.
                        if (everyoneready == true)
                        {
                            // The destination is chosen in order: ARCADE, then
                            // COOPERATIVE_SURVIVAL, then a new game. Any other case, such as
                            // CAMPAIGN with StartingNewGame false, loads nothing and just exits.
                            // Each load is requested for the player at LogicalGamerIndex.One.
                            if (Global.CurrentGameMode == GameMode.ARCADE)
                            {
                                LoadingScreen.Load(ScreenManager, true, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One),
                                    new GameplayScreen(true, FightSceneType.HizbolliaDesert));
                            }
                            else
                            if (Global.CurrentGameMode == GameMode.COOPERATIVE_SURVIVAL)
                            {
                                LoadingScreen.Load(ScreenManager, true, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), new GameplayScreen(true, FightSceneType.SurvivalGraveyard));
                            }
                            else
                            if (Global.StartingNewGame == true)
                            {
                                // A new game begun from a cut scene loads MediationIntro and also
                                // starts a cut-scene animation on the screen manager; any other
                                // new game loads Wharf.
                                if (Global.StartingNewGameFromCutScene == true)
                                {
                                    LoadingScreen.Load(ScreenManager, true, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), new GameplayScreen(true, FightSceneType.MediationIntro));
                                    Global.ScreenManager.StartCutSceneAnimation(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), 11, false);
                                }
                                else
                                {
                                    LoadingScreen.Load(ScreenManager, true, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), new GameplayScreen(true, FightSceneType.Wharf));
                                }
                            }

                            // Both new-game flags are cleared whichever branch ran, so a later
                            // visit to this screen does not repeat the new-game load.
                            Global.StartingNewGame = false;
                            Global.StartingNewGameFromCutScene = false;
                        }

                        // Runs for both cancelled and all-ready exits, after any load has been
                        // requested.
                        this.ExitScreen();
                    }
                }
            }
        }

        /// <summary>
        /// Checks readiness across the active slots and, once all are ready, starts the slide out.
        /// The guard makes it do nothing after the slide out has begun, so repeated calls cannot
        /// start it twice. It indexes PlayerIcons[0] to [3], so LoadContent must have built the
        /// icons first.
        /// </summary>
        public void TestIfPlayersAreReady()
        {
            if (!viewmoveon)
                return;

            // Assumed true, then cleared by any active slot whose icon is not ready.
            everyoneready = true;

            // Inactive slots are skipped, so only active players can hold things up. If no slot is
            // active, everyoneready stays true and the screen slides out as ready.
            for (int p = 0; p < 4; p++)
            {
                if (Global.playerisactive[p])
                {
                    if (!PlayerIcons[p].IsReady)
                    {
                        everyoneready = false;
                    }
                }
            }

            if (everyoneready)
            {
                // In CAMPAIGN this flag also makes OnCancel ignore cancels from here on; other
                // modes leave it untouched, so a cancel can still turn their slide out into a
                // plain exit.
                if (Global.CurrentGameMode == GameMode.CAMPAIGN)
                    Global.StartFightScene = true;

                // Turning viewmoveon false starts the slide out; UpdateSlide loads the scene
                // chosen from the game mode when the overlay reaches -720.
                viewmoveon = false;

                // Every icon gets AllReady, inactive slots included.
                foreach (CharacterSelectIcon CS in PlayerIcons)
                {
                    CS.AllReady = true;
                }

            }
        }

        /// <summary>
        /// Used to quit the current menu screen when the match is closing and the player wishes to return to the main menu.
        /// </summary>
        public void Quit()
        {
            // Quit is a cancel on behalf of PlayerIndex.One, so it is bound by the same campaign
            // guard and restores the original characters.
            OnCancel(PlayerIndex.One);
        }

        /// <summary>
        /// Requests the menu screen to draw itself
        /// if the screen if in a transition phase - animating it onto the screen or off the screen
        /// the hud will slide into position as opposed to just appearing
        /// </summary>
        /// <param name="gameTime">
        /// Game timing information for the current simulation frame
        /// </param>
        public override void Draw(GameTime gameTime)
        {
            // Uses the screen manager's shared SpriteBatch; this method owns the Begin and End
            // pair, so the HUD helpers must only run between them.
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;

            // A z scale of 0 flattens depth and the translation is zero, so x and y pass through
            // unchanged.
            Matrix m = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0f, 0, 0);

            // Immediate sort mode draws each sprite as it is submitted, so later draws in
            // DrawHUDNew1 layer over earlier ones; PointClamp keeps the stretched single-pixel
            // fills hard-edged.
            spriteBatch.Begin(SpriteSortMode.Immediate,
                              BlendState.AlphaBlend,
                              SamplerState.PointClamp,
                              null,
                              null,
                              null,
                              m);

            // All HUD drawing is delegated to DrawHUDNew1 between Begin and End.
            DrawHUDNew1(gameTime, spriteBatch);

            spriteBatch.End();
        }

        /// <summary>
        /// Lays out four player columns across the title-safe width, each with a thin gray frame,
        /// HIZBOLLIAMODE artwork when that flag is set, a 60-high label band with yellow edges and
        /// that player's icon, then a centred prompt bar at the bottom. Every x carries
        /// cameraPosition and the cancelling safe-width terms and every y carries
        /// overlayycoordinate, so the whole layout slides together.
        /// </summary>
        public void DrawHUDNew1(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Edge colour for the label bands.
            Color ShieldYellow = Color.Yellow;

            int AdjustSidebar;
            // Shifts the columns right by the forced safe-area x less 10, so a forced x of 64
            // moves them by 54.
            AdjustSidebar = Global.ForcedTitleSafeAreaX - 10;

            int WallWidth;

            // A quarter of the safe width plus 5: a 1152 safe width gives 288 + 5 = 293.
            WallWidth = ((titlesafearea.Width) / 4) + 5;

            // 296 is four times the 74-pixel source height of the HIZBOLLIAMODE artwork below, so
            // that art is drawn at 4x vertically.
            int InitLabelDif = 296;


            // Screen Fader
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, overlayycoordinate, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1,1,1,1), Color.White);

            // BitStream Line
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition, -150 + overlayycoordinate), new Rectangle(0, 872, 2000, 087), Color.White * .9f, 0f, new Vector2(0, 0), 10f, SpriteEffects.None, 1f);

            // BitStream Text
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition * 3, 100 + overlayycoordinate), new Rectangle(0, 796, 2000, 031), Color.White, 0f, new Vector2(0, 0), 20f, SpriteEffects.None, 1f);


            // Inner column width: four walls less 80 for the gaps, shared out. With WallWidth 293
            // it is (1172 - 80) / 4 = 273.
            int WallWidth2 = (WallWidth * 4 - 80) / 4;

            // Set height
            int height = 600;

            // Columns are 600 high unless the safe area is shorter, in which case they are the
            // safe height less 60; a 576-high safe area gives 516.
            if (titlesafearea.Height < 600)
            {
                height = titlesafearea.Height - 60;
            }

            int x = 0;
            int y = 10;

            int LabelDif = 30;


            // i runs 1 to 4, one pass per column. Each left edge is 16 times i plus the widths of
            // the columns before it: with WallWidth2 273 this gives 16, 305, 594 and 883.
            for (int i = 1; i < 5; i++)
            {
                x = 16 * i + WallWidth2 * (i - 1);

                // The frame is four 4-pixel strips rather than a filled rectangle: a left strip 5
                // before the column, a right strip one column width further on, then top and
                // bottom strips starting 4 in from the left strip. The bottom strip sits at y + 1
                // + height, just under the column.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x - 5 + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar, Global.ForcedTitleSafeAreaY + y - 5 + overlayycoordinate, 4, height + 10), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Gray * .4f);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x - 5 + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar + WallWidth2, Global.ForcedTitleSafeAreaY + y - 5 + overlayycoordinate, 4, height + 10), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Gray * .4f);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x - 5 + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar + 4, Global.ForcedTitleSafeAreaY + y - 5 + overlayycoordinate, WallWidth2 - 4, 4), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Gray * .4f);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x - 5 + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar + 4, Global.ForcedTitleSafeAreaY + y + 1 + overlayycoordinate + height, WallWidth2 - 4, 4), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Gray * .4f);

                // The source rectangles are a quarter of the destination width and 74 and 22 high
                // against 296 and 88, so both ObjectSheet[2] regions are stretched 4x each way;
                // the second piece starts right under the first at InitLabelDif.
                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate + LabelDif, WallWidth2 - 20, InitLabelDif), new Rectangle(560, 1060, (WallWidth2 - 20) / 4, 74), Color.White);
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + InitLabelDif + overlayycoordinate + LabelDif, WallWidth2 - 20, 22 * 4), new Rectangle(560, 1136, (WallWidth2 - 20) / 4, 22), Color.White);
                }

                // The band sits at the forced safe y plus 320 (320 - 30 + LabelDif). In
                // HIZBOLLIAMODE it is inset 10 and stretched from a 1 by 6 source; otherwise a
                // black fill spans the column less 6.
                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 - 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 60), new Rectangle(5, 0, 1, 6), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 0 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 - 30 + overlayycoordinate + LabelDif, WallWidth2 - 6, 60), new Rectangle(3, 0, 1, 6), Color.Black);
                }

                // Yellow 4-pixel edges at the top and bottom of the 60-high band, at 320 and 380
                // below the forced safe-area y.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 0 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 - 30 + overlayycoordinate + LabelDif, WallWidth2 - 6, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 0 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 60 - 30 + overlayycoordinate + LabelDif, WallWidth2 - 6, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
            }


            // Bottom bar position
            int Hud2Height = 44;
            // Hud2Height places the bar; Hud2Height2 is the drawn strip height, 4 less.
            int Hud2Height2 = 40;
            float HudMargin = -6f;

            // Top of the bottom bar: safe height less 44 less HudMargin. With HudMargin -6 and a
            // 576 safe height that is 576 - 44 + 6 = 538 below the forced y.
            int HudPos = (int)(Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - Hud2Height - HudMargin);


            // Icons are placed in list order, iconnumber 1 to 4, by the column formula plus
            // ForcedTitleSafeAreaX - 10, which equals AdjustSidebar, so each icon lines up with
            // its column's left edge. Its y is LabelDif - 52, which is 22 above the forced safe y.
            int iconnumber = 1;
            foreach (CharacterSelectIcon CS in PlayerIcons)
            {
                x = 16 * iconnumber + WallWidth2 * (iconnumber - 1) + Global.ForcedTitleSafeAreaX - 10;

                // The icon colour is set to yellow every frame before drawing; the icon is passed
                // WallWidth, not the narrower WallWidth2, as its width.
                CS.Color = Color.Yellow;
                CS.Draw(gameTime, spriteBatch, new Vector2(titlesafearea.Width + cameraPosition - overlayxcoordinate + x, Global.ForcedTitleSafeAreaY + cameraPositionY - 52 + overlayycoordinate + LabelDif), WallWidth);
                iconnumber++;
            }


            // Arcade/ Story mode Decoration
            if (Global.HIZBOLLIAMODE == true)
            {    // From Arcade / Story mode - add extra layer and label
                // In HIZBOLLIAMODE a strip is drawn behind the prompt bar, spanning all four walls
                // less 4 and stretched from a 1 by 4 source.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos + overlayycoordinate, (WallWidth * 4) - 4, Hud2Height2), new Rectangle(5, 0, 1, 4), Color.White);

            }

            // User instructions - based on keyboard use only
            {
                Color textcolor = Color.Yellow;

                // The keyboard wording spells out the bound select key and ESC in text where the
                // other branch shows button images for select and cancel.
                if (KeyBoardOnly)
                {
                    // AString gives the text for the bound select key; it is measured into every
                    // later offset in this branch, so a longer binding name pushes the later items
                    // right.
                    String astr = Global.KeyBindings.AString();

                    // The bar width used for centring is the width of all labels measured as one
                    // string, plus 240 for the gaps and button images between them.
                    float textlength = Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    // Left start that centres the bar in the safe area: a 1152 safe width and a
                    // 400 measured width give textlength 640 and Wallpos equal to the forced x
                    // plus 256.
                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    // The first keyboard label starts 25 right of Wallpos, where the other branch
                    // centres its first button image.
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, astr + " TO SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    // Each later item's x is the measured width of every label before it plus a
                    // fixed gap, so the items follow one another without storing per-item widths.
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "ESC TO CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECT").X + 65, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    // Button images use origin (10, 20) at scale 2, so the given point is the
                    // bottom centre of a 40 by 40 image; its y of safe height - 5 sits 25 below
                    // the text's y of safe height - 30.
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
                else
                {
                    // The first image is centred on Wallpos, each label starts 25 past its image's
                    // centre, 5 clear of the 20-pixel half width, and each following image sits 35
                    // past the previous label's measured end (60 - 25, 120 - 85, 180 - 145).
                    float textlength = Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(0, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 60, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(20, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 85, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
            }
        }

        /// <summary>
        /// Builds the same four-column layout as DrawHUDNew1 with a different background: a
        /// yellow-tinted fill that slides with the overlay, a full-screen fill that stays put, a
        /// faint black inner fill per column, the label band moved down to 380, the full safe
        /// height for short screens, and yellow rules above and below the bottom bar. The
        /// background band text scrolls at five times bitstreamposition here rather than three.
        /// </summary>
        public void DrawHUDNew2(GameTime gameTime, SpriteBatch spriteBatch)
        {
            Color ShieldYellow = Color.Yellow;

            int AdjustSidebar;
            AdjustSidebar = Global.ForcedTitleSafeAreaX - 10;

            int WallWidth;

            WallWidth = ((titlesafearea.Width) / 4) + 5;

            int InitLabelDif = 296;


            // Screen Fader
            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate, cameraPositionY + overlayycoordinate, viewport.Width, viewport.Height), new Rectangle(1, 2, 1, 1), ShieldYellow);

            // Screen Fader
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White);

            // BitStream Line
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition, -150 + overlayycoordinate), new Rectangle(0, 872, 2000, 110), Color.White * .5f, 0f, new Vector2(0, 0), 10f, SpriteEffects.None, 1f);

            // BitStream Text
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(-bitstreamposition * 5, 100 + overlayycoordinate), new Rectangle(0, 796, 2000, 54), Color.Gray, 0f, new Vector2(0, 0), 20f, SpriteEffects.None, 1f);


            // Same column arithmetic as DrawHUDNew1.
            int WallWidth2 = (WallWidth * 4 - 80) / 4;

            // Set height
            int height = 600;

            // Unlike DrawHUDNew1, a short safe area is used at its full height: a 540-high safe
            // area gives 540-high columns, not 480.
            if (titlesafearea.Height < 600)
            {
                height = titlesafearea.Height;
            }

            int x = 0;
            int y = 10;

            int LabelDif = 30;

            for (int i = 1; i < 5; i++)
            {
                x = 16 * i + WallWidth2 * (i - 1);

                // Border (thick lines)
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + overlayycoordinate, WallWidth2, height), new Rectangle(1, 0, 1, 1), Color.Yellow * .0f);

                // Side overlay rectangles
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + titlesafearea.Width + cameraPosition - overlayxcoordinate + +5 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate, WallWidth2 - 10, height - 10), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Black * .1f);

                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate + LabelDif, WallWidth2 - 20, InitLabelDif), new Rectangle(560, 1060, (WallWidth2 - 20) / 4, 74), Color.White);
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + InitLabelDif + overlayycoordinate + LabelDif, WallWidth2 - 20, 22 * 4), new Rectangle(560, 1136, (WallWidth2 - 20) / 4, 22), Color.White);
                }

                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label

                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 60), new Rectangle(5, 0, 1, 6), Color.White);
                }
                else
                {
                    // Outside HIZBOLLIAMODE the band here is a white-tinted fill inset 10 like the
                    // art, not the wider black band of DrawHUDNew1.
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 60), new Rectangle(3, 0, 1, 6), Color.White);
                }

                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 60 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
            }

            // Bottom bar position
            int Hud2Height = 44;
            int Hud2Height2 = 40;
            // A HudMargin of 50 lifts the bar: with a 576 safe height, HudPos is 576 - 44 - 50 =
            // 482 below the forced y, and the prompts move up by the same 56 compared with
            // DrawHUDNew1.
            float HudMargin = 50f;

            int HudPos = (int)(Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - Hud2Height - HudMargin);

            int iconnumber = 1;
            foreach (CharacterSelectIcon CS in PlayerIcons)
            {
                x = 16 * iconnumber + WallWidth2 * (iconnumber - 1) + Global.ForcedTitleSafeAreaX - 10;

                CS.Color = Color.Yellow;
                // Icons sit at LabelDif + 8, 38 below the forced safe y and 60 lower than in
                // DrawHUDNew1, matching the band moved from 320 to 380.
                CS.Draw(gameTime, spriteBatch, new Vector2(titlesafearea.Width + cameraPosition - overlayxcoordinate + x, Global.ForcedTitleSafeAreaY + cameraPositionY + 8 + overlayycoordinate + LabelDif), WallWidth);
                iconnumber++;
            }


            // Arcade/ Story mode Decoration
            if (Global.HIZBOLLIAMODE == true)
            {    // From Arcade / Story mode - add extra layer and label
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos + overlayycoordinate, (WallWidth * 4) - 4, Hud2Height2), new Rectangle(5, 0, 1, 4), Color.White);

            }

            // Bottom For Lines
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX, HudPos - 4 + overlayycoordinate, (WallWidth * 4) - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
            // Yellow rules 4 above the bar and right under its 40-pixel height, both starting at
            // the forced safe x and 20 short of four wall widths.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX, HudPos + Hud2Height2 + overlayycoordinate, (WallWidth * 4) - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);

            {
                Color textcolor = Color.Yellow;

                // Prompt text and image offsets match DrawHUDNew1; only the y differs, through
                // HudMargin.
                if (KeyBoardOnly)
                {
                    String astr = Global.KeyBindings.AString();

                    float textlength = Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, astr + " TO SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "ESC TO CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECT").X + 65, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
                else
                {
                    float textlength = Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(0, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 60, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(20, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 85, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
            }
        }
    
        /// <summary>
        /// The most filled-in variant: a sliding yellow-tinted fill, a black panel four walls wide
        /// behind the columns, and for each column a gray backing 10 larger than the column, two
        /// black fills and a blue block behind the label art. Outside HIZBOLLIAMODE it draws a
        /// second pair of ObjectSheet[2] regions and a second bottom-bar fill instead of leaving
        /// those parts out.
        /// </summary>
        public void DrawHUD(GameTime gameTime, SpriteBatch spriteBatch)
        {
            Color ShieldYellow = Color.Yellow;

            int AdjustSidebar;
            AdjustSidebar = Global.ForcedTitleSafeAreaX - 10;

            int WallWidth;

            WallWidth = ((titlesafearea.Width) / 4) + 5;

            int InitLabelDif = 296;

            // Screen Fader
            spriteBatch.Draw(Global.ScreenManager.PixelSheet,new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate, cameraPositionY + overlayycoordinate, viewport.Width, viewport.Height), new Rectangle(1,2,1,1), ShieldYellow);
                
            // Screen Fader
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar, overlayycoordinate, WallWidth * 4, viewport.Height), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Black);


            int WallWidth2 = (WallWidth * 4 - 80) / 4;

            // Set height
            int height = 600;

            if (titlesafearea.Height < 600)
            {
                // As in DrawHUDNew2, a short safe area is used at its full height.
                height = titlesafearea.Height;
            }

            int x = 0;                  
            int y = 10;

            int LabelDif = 30;

            for (int i = 1; i < 5; i++)
            {
                x = 16 * i + WallWidth2 * (i - 1);

                // Border (thick lines)
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x - 5 + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar, Global.ForcedTitleSafeAreaY + y - 5 + overlayycoordinate, WallWidth2 + 10, height + 10), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Gray * .4f);
                // Layers draw in order over the gray backing: 60% black over the column, then
                // solid black inset 5, then a blue block the size of the label art but 30 higher
                // than where the art lands, so the top 30 pixels of blue stay visible above the
                // art.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + titlesafearea.Width + cameraPosition - overlayxcoordinate + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + overlayycoordinate, WallWidth2, height), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Black * .6f);

                // Screen background
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + titlesafearea.Width + cameraPosition - overlayxcoordinate + 5 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate, WallWidth2 - 10, height - 10), new Rectangle(1, 0, 1, 1), Microsoft.Xna.Framework.Color.Black * 1.0f);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate, WallWidth2 - 20, InitLabelDif), new Rectangle(1, 0, 1, 1), Color.Blue);


                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate + LabelDif, WallWidth2 - 20, InitLabelDif), new Rectangle(560, 1060, (WallWidth2 - 20) / 4, 74), Color.White);
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + InitLabelDif + overlayycoordinate + LabelDif, WallWidth2 - 20, 22 * 4), new Rectangle(560, 1136, (WallWidth2 - 20) / 4, 22), Color.White);
                }
                else
                {    // From Character select screen
                    // Same 4x stretch as the HIZBOLLIAMODE branch, from a second pair of
                    // ObjectSheet[2] regions.
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + overlayycoordinate + LabelDif, WallWidth2 - 20, InitLabelDif), new Rectangle(404, 917, (WallWidth2 - 20) / 4, 74), Color.White);
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + y + 5 + InitLabelDif + overlayycoordinate + LabelDif, WallWidth2 - 20, 22 * 4), new Rectangle(404, 993, (WallWidth2 - 20) / 4, 22), Color.White);
                }

                if (Global.HIZBOLLIAMODE == true)
                {    // From Arcade / Story mode - add extra layer and label

                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 60), new Rectangle(5, 0, 1, 6), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY +cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 60), new Rectangle(3, 0, 1, 6), Color.White);
                }

                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY+ cameraPositionY + 320 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + x + 10 + AdjustSidebar, Global.ForcedTitleSafeAreaY + cameraPositionY + 320 + 60 + 30 + overlayycoordinate + LabelDif, WallWidth2 - 20, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
            }

            // Bottom bar position
            int Hud2Height = 44;
            int Hud2Height2 = 40;
            float HudMargin = 50f;

            // Same bar position as DrawHUDNew2, lifted by a HudMargin of 50.
            int HudPos = (int)(Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - Hud2Height - HudMargin);

            int iconnumber = 1;
            foreach (CharacterSelectIcon CS in PlayerIcons)
            {
                x = 16 * iconnumber + WallWidth2 * (iconnumber - 1) + Global.ForcedTitleSafeAreaX - 10;

                CS.Color = Color.Yellow;
                CS.Draw(gameTime, spriteBatch, new Vector2(titlesafearea.Width + cameraPosition - overlayxcoordinate + x, Global.ForcedTitleSafeAreaY + cameraPositionY + 8 + overlayycoordinate + LabelDif), WallWidth);
                iconnumber++;
            }


            // Arcade/ Story mode Decoration
            if (Global.HIZBOLLIAMODE == true)
            {    // From Arcade / Story mode - add extra layer and label
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos + overlayycoordinate, (WallWidth * 4) - 4, Hud2Height2), new Rectangle(5, 0, 1, 4), Color.White);

            }
            else
            {
                // Outside HIZBOLLIAMODE the bar strip is still drawn, stretched from a different 1
                // by 4 source column.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos + overlayycoordinate, (WallWidth * 4) - 4, Hud2Height2), new Rectangle(3, 0, 1, 4), Color.White);
            }

            // Bottom For Lines
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos - 4 + overlayycoordinate, (WallWidth * 4) - 4, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);
            // These rules start at the forced x less 6 and span four walls less 4, the same extent
            // as the strip, wider than the rules in DrawHUDNew2.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width + cameraPosition - overlayxcoordinate + Global.ForcedTitleSafeAreaX - 6, HudPos + Hud2Height2 + overlayycoordinate, (WallWidth * 4) - 4, 4), new Rectangle(1, 0, 1, 1), ShieldYellow);

            {
                Color textcolor = Color.Yellow;

                if (KeyBoardOnly)
                {
                    String astr = Global.KeyBindings.AString();

                    float textlength = Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, astr + " TO SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "ESC TO CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECT").X + 65, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString(astr + " TO SELECTESC TO CANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
                else
                {
                    // Same centring and spacing as in DrawHUDNew1; only the y differs, through
                    // HudMargin.
                    float textlength = Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTERVIEW MOVES").X + 240;

                    float Wallpos = Global.ForcedTitleSafeAreaX + ((titlesafearea.Width - textlength) / 2);

                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(0, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "SELECT", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + 25, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 60, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(20, 0, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CANCEL", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECT").X + 85, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 120, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(60, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);

                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "CHANGE FIGHTER", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCEL").X + 145, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 180, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 5 - HudMargin + overlayycoordinate), new Rectangle(80, 20, 20, 20), Color.White, 0f, new Vector2(10, 20), 2f, SpriteEffects.None, 1f);
                    DrawShadowedString(spriteBatch, Global.ScreenManager.Font, "VIEW MOVES", new Vector2(titlesafearea.Width + Wallpos + cameraPosition - overlayxcoordinate + Global.ScreenManager.Font.MeasureString("SELECTCANCELCHANGE FIGHTER").X + 205, Global.ForcedTitleSafeAreaY + cameraPositionY + titlesafearea.Height - 30 - HudMargin + overlayycoordinate), textcolor);
                }
            }
        }

        /// <summary>
        /// Draws a font with a shaddow - the colour of the font can be specified. Also the font, font-position and text can be specified as parameters.
        /// </summary>
        /// <param name="spriteBatch">
        /// The sprite Batch.
        /// </param>
        /// <param name="font">
        /// The font.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="position">
        /// The position.
        /// </param>
        /// <param name="color">
        /// The color.
        /// </param>
        private void DrawShadowedString(
            SpriteBatch spriteBatch, 
            SpriteFont font, 
            string value, 
            Vector2 position, 
            Color color)
        {
            // The black copy is drawn first, 1 pixel right and down; in Immediate mode the
            // coloured copy drawn second lands on top, leaving a one-pixel shadow at the lower
            // right.
            spriteBatch.DrawString(font, value, position + new Vector2(1f, 1f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

#endregion
    }
}
