/*
 * Shows a full-screen loading display between screens and then swaps in whatever comes next. The
 * static Load method tells every current screen to exit, adds a loading screen holding the screens
 * to show afterwards, and picks a random hint; LoadFight adds one that instead calls LoadBrawl on
 * an existing gameplay screen. Draw chooses one of two layouts by Global.HIZBOLLIAMODE, animates a
 * row of seven glyphs, and sets otherScreensAreGone once this screen is the only one left. Update
 * removes this screen and either, once otherScreensAreGone is set, adds the queued screens and
 * pads the wait to a minimum time, or at once runs the fight load; both paths then reset the game
 * clock. An optional worker thread keeps drawing the animation until Update signals its event.
 */
using System;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Diagnostics;


namespace TaskForce
{
    /// <summary>
    /// The loading screen coordinates transitions between the menu system and the
    /// game itself. Normally one screen will transition off at the same time as
    /// the next screen is transitioning on, but for a really long loading operation
    /// such as processing a game save, we can use a loading screen to avoid having
    /// the game freeze up while the load is in progress.
    /// </summary>
    class LoadingScreen : GameScreen
    {
        #region Fields

        /// <summary>
        /// Passed to Global.ReplaceStringComponentsWithKeyboardOrControllerValues when the hint
        /// text is prepared in both draw methods.
        /// </summary>
        bool KeyBoardOnly = false;
        /// <summary>
        /// Set by the caller; when false, both draw methods skip all drawing and neither
        /// constructor creates a worker thread.
        /// </summary>
        bool loadingIsSlow;
        /// <summary>
        /// Set by Draw, not Update, once this screen is active and alone; the menu path of Update
        /// waits for it, so the load starts on the frame after one has been drawn without the old
        /// screens.
        /// </summary>
        bool otherScreensAreGone;
        /// <summary>
        /// Both constructors create the worker thread and its event only when this and
        /// loadingIsSlow are both true; otherwise backgroundThread stays null and every thread step
        /// in Update is skipped.
        /// </summary>
        bool threadingon = false;
        Thread backgroundThread;
        /// <summary>
        /// A manual-reset event: once Set it stays signalled, so the worker's next WaitOne returns
        /// true and its loop ends.
        /// </summary>
        EventWaitHandle backgroundThreadExit;
        /// <summary>
        /// Captured in Update just before the worker starts; GetGameTime builds the worker's
        /// GameTime values on top of its TotalGameTime.
        /// </summary>
        GameTime loadStartTime;
        /// <summary>
        /// Position 0 to 6 of the glyph drawn from the glow sheet; -1 means none glows until the
        /// timer first runs out.
        /// </summary>
        int loadtextstate = -1;
        int loadtexttimer = 50; //50 milliseconds per frame for loading animation

        TimeSpan loadAnimationTimer;
        /// <summary>
        /// Counted down by the draw methods by each frame's elapsed milliseconds, but only while it
        /// is above zero.
        /// </summary>
        int totaltime = 0;
        /// <summary>
        /// Gates the countdown of loadtexttimer; while false the glyph highlight does not advance.
        /// </summary>
        bool animatedloadtexton = false;

        /// <summary>
        /// Screens added in array order after this screen removes itself on the menu path; null
        /// entries are skipped.
        /// </summary>
        GameScreen[] screensToLoad;

        /// <summary>
        /// The fight path's arguments, kept until Update passes them to gameplayScreen.LoadBrawl.
        /// </summary>
        int SelectedFightIndexBuffer;
        GameplayScreen gameplayScreen;
        int EntryPoint;
        /// <summary>
        /// True for screens made by Load and false for those made by LoadFight; it picks which
        /// branch of Update runs.
        /// </summary>
        bool LoadingScreensNotFights = true;

        #endregion

        #region Initialization

        /// <summary>
        /// The constructor is private: loading screens should
        /// be activated via the static Load method instead.
        /// </summary>
        private LoadingScreen(ScreenManager screenManager, bool loadingIsSlow,
                              GameScreen[] screensToLoad)
        {
            // Menu-path constructor: stores the screens to show afterwards and sets a 0.5 second
            // transition-on time.
            this.loadingIsSlow = loadingIsSlow;
            this.screensToLoad = screensToLoad;
            TransitionOnTime = TimeSpan.FromSeconds(0.5);

            if ((loadingIsSlow) && (threadingon))
            {
                // The thread runs BackgroundWorkerThread but is only started in Update, after
                // loadStartTime is set, because GetGameTime reads that field.
                backgroundThread = new Thread(BackgroundWorkerThread);
                // Starts unsignalled, so the worker keeps drawing until Update calls Set.
                backgroundThreadExit = new ManualResetEvent(false);
            }
        }

        /// <summary>
        /// Fight-path constructor: leaves screensToLoad null and clears LoadingScreensNotFights, so
        /// Update never reads that array for this screen.
        /// </summary>
        private LoadingScreen(ScreenManager screenManager, bool loadingIsSlow, int selectedfightindexbuffer, GameplayScreen gameplayscreen, int entrypoint)
        {
            this.loadingIsSlow = loadingIsSlow;
            SelectedFightIndexBuffer = selectedfightindexbuffer;
            gameplayScreen = gameplayscreen;
            EntryPoint = entrypoint;
            LoadingScreensNotFights = false;
            TransitionOnTime = TimeSpan.FromSeconds(0.5);

            if ((loadingIsSlow) && (threadingon))
            {
                backgroundThread = new Thread(BackgroundWorkerThread);
                backgroundThreadExit = new ManualResetEvent(false);
            }
        }

        /// <summary>
        /// Activates the loading screen.
        /// </summary>
        public static void Load(ScreenManager screenManager, bool loadingIsSlow,
                                PlayerIndex? controllingPlayer,
                                params GameScreen[] screensToLoad)
        {
            // Tell all the current screens to transition off.
            foreach (GameScreen screen in screenManager.GetScreens())
                screen.ExitScreen();

            // Create and activate the loading screen.
            LoadingScreen loadingScreen = new LoadingScreen(screenManager,
                                                            loadingIsSlow,
                                                            screensToLoad);

            // Added after the exit loop, so the loop does not tell the new screen to exit.
            screenManager.AddScreen(loadingScreen, controllingPlayer);

            Random r = new Random();
            // The hint index is chosen once per Load call and read by both draw methods.
            int max = Global.hinttext.Length;

            // Random.Next(max - 1) returns 0 to max - 2, so with 10 hints the index is 0 to 8;
            // with one hint it is 0, and an empty hinttext makes Next throw
            // ArgumentOutOfRangeException.
            Global.ShowHintNumber = r.Next(max - 1);
        }

        /// <summary>
        /// Unlike Load, this does not tell current screens to exit and picks no new hint, so the
        /// draw methods use whatever index Global.ShowHintNumber already holds.
        /// </summary>
        public static void LoadFight(ScreenManager screenManager, bool loadingIsSlow,
                               PlayerIndex? controllingPlayer,
                               int selectedfightindexbuffer, GameplayScreen gameplayscreen, int entrypoint)
        {

            LoadingScreen loadingScreen = new LoadingScreen(screenManager,
                                                            loadingIsSlow, selectedfightindexbuffer, gameplayscreen, entrypoint);

            screenManager.AddScreen(loadingScreen, controllingPlayer);
        }

        #endregion

        #region Update and Draw

        /// <summary>
        /// Updates the loading screen.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            if (LoadingScreensNotFights)
            {
                // If all the previous screens have finished transitioning
                // off, it is time to actually perform the load.
                if (otherScreensAreGone)
                {
                    // Times only the work done in this Update call (starting the worker, removing
                    // this screen, adding the new screens), so the padding below covers the rest
                    // of the minimum wait.
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();

                    // If we have a background thread, fade it in to indicate
                    // that the load is taking place.
                    if (backgroundThread != null)
                    {
                        loadStartTime = gameTime;
                        backgroundThread.Start();
                    }

                    // Remove ourselves from the screen manager.
                    ScreenManager.RemoveScreen(this);

                    // Each screen is added with this screen's ControllingPlayer, in array order.
                    foreach (GameScreen screen in screensToLoad)
                    {
                        if (screen != null)
                        {
                            ScreenManager.AddScreen(screen, ControllingPlayer);
                        }
                    }

                    // Signal the background load thread to exit.
                    if (backgroundThread != null)
                    {
                        // Set ends the worker's wait loop; Join then blocks until its current draw
                        // finishes, so no worker draw overlaps with what follows.
                        backgroundThreadExit.Set();
                        backgroundThread.Join();
                    }

                    stopWatch.Stop();

                    double lo = stopWatch.Elapsed.TotalMilliseconds;

                    // Minimum total wait in milliseconds; HIZBOLLIAMODE raises it to 7000.
                    double ms = 4000;

                    if (Global.HIZBOLLIAMODE)
                    {
                        ms = 7000;
                    }

                    // Sleeps for the shortfall on the game thread: a 1500 ms load in normal mode
                    // sleeps 4000 - 1500 = 2500 ms, and a load already past the minimum does not
                    // sleep; the clock reset after it keeps that long frame from being handed to
                    // later updates as elapsed time.
                    if (lo < ms)
                    {
                        Thread.Sleep((int)(ms - lo));
                    }

                    // new elapsedtime = loadtime
                    ScreenManager.Game.ResetElapsedTime();
                }
            }
            else
            {
                // If we have a background thread, fade it in to indicate
                // that the load is taking place.
                if (backgroundThread != null)
                {
                    loadStartTime = gameTime;
                    backgroundThread.Start();
                }

                // Remove ourselves from the screen manager.
                ScreenManager.RemoveScreen(this);

                // Runs on the very first Update, with no wait for otherScreensAreGone and no
                // minimum-time padding; the -1 middle argument is passed as it stands.
                gameplayScreen.LoadBrawl(SelectedFightIndexBuffer, -1, EntryPoint);

                // Signal the background load thread to exit.
                if (backgroundThread != null)
                {
                    // As on the menu path, Join waits for the worker to finish its last draw
                    // before the clock is reset.
                    backgroundThreadExit.Set();
                    backgroundThread.Join();
                }

                // new elapsedtime = loadtime
                ScreenManager.Game.ResetElapsedTime();
            }
        }


        /// <summary>
        /// Draws the loading screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Both layouts also do the frame bookkeeping Update depends on, so whichever one runs
            // sets otherScreensAreGone.
            if (Global.HIZBOLLIAMODE)
            {
                DrawHizbollia(gameTime);
            }
            else
            {
                DrawFP(gameTime);
            }
        }

        public void DrawFP(GameTime gameTime)
        {
            if (totaltime > 0)
            {
                totaltime -= gameTime.ElapsedGameTime.Milliseconds;
            }

            if (animatedloadtexton == true)
            {
                // Example at 16 ms frames: the timer goes 50, 34, 18, 2, -14, so the highlight
                // advances on the fourth frame and the timer goes back to 50.
                loadtexttimer -= gameTime.ElapsedGameTime.Milliseconds;
            }
            if (loadtexttimer <= 0)
            {
                loadtextstate++;
                // Wraps after the seventh glyph, so the highlight cycles 0 through 6; from the
                // starting -1 the first advance lands on 0.
                if (loadtextstate > 6)
                {
                    loadtextstate = 0;
                }
                loadtexttimer = 50;
            }


            // If we are the only active screen, that means all the previous screens
            // must have finished transitioning off. We check for this in the Draw
            // method, rather than in Update, because it isn't enough just for the
            // screens to be gone: in order for the transition to look good we must
            // have actually drawn a frame without them before we perform the load.
            if ((ScreenState == ScreenState.Active) &&
                (ScreenManager.GetScreens().Length == 1))
                otherScreensAreGone = true;


            // The gameplay screen takes a while to load, so we display a loading
            // message while that is going on, but the menus load very quickly, and
            // it would look silly if we flashed this up for just a fraction of a
            // second while returning from the game to the menus. This parameter
            // tells us how long the loading is going to take, so we know whether
            // to bother drawing the message.
            if (loadingIsSlow)
            {

                SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
                SpriteFont font = ScreenManager.Font;

                Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
                Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);

                string message = Global.ReplaceStringComponentsWithKeyboardOrControllerValues(Global.hinttext[Global.ShowHintNumber], KeyBoardOnly);
                Vector2 textSize = font.MeasureString(message);
                Vector2 textPosition = new Vector2((viewportSize.X - textSize.X) / 2, viewportSize.Y / 2 + 300);
                Color color = Color.White * TransitionAlpha;
               
                // Scale (1, 1, 0) with a zero translation leaves x and y unchanged and flattens z,
                // so sprites land at the pixel coordinates given.
                Matrix scriptsTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);

                // Deferred sorting draws in call order, so the background goes first and
                // everything after it lies on top; PointClamp uses point sampling, keeping the
                // enlarged glyphs blocky rather than blurred.
                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scriptsTransformation);
                // A single 1x1 source texel from PixelSheet, stretched across the whole viewport,
                // fills the background.
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle?(new Rectangle(1, 1, 1, 1)), Color.White);
                
                // The image uses a 576 by 550 source at scale 1, placed at 10% of the viewport's
                // width and height.
                spriteBatch.Draw(Global.ScreenManager.LoadingImage1, new Vector2(viewport.Width * 0.1f, viewport.Height * 0.1f), new Rectangle?(new Rectangle(0, 0, 576, 550)), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 0f);
               
             {
                // Starts the glyph row 50 pixels right of the image's 576-pixel width: on a
                // 1280-wide viewport that is 128 + 576 + 50 = 754.
                int posx1 = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1) + 576+50;
                int posy1 = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);
                int posxincrease = 0;


                // Each of the seven glyphs takes the same 22x20 source cell from either the glow
                // sheet, when loadtextstate matches its position, or the plain sheet, and is drawn
                // into a 44x40 rectangle at twice its size; posxincrease moves the next glyph 44
                // pixels right.
                if (loadtextstate == 0) 
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(242, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(242, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;




                if (loadtextstate == 1)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(308, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(308, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 2)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(0, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(0, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 3)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(66, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(66, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 4)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(176, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(176, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 5)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(286, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(286, 0, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 6)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(132, 0, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(132, 0, 22, 20)), Color.White);
                }
             
            }
                // Player slot 0, shown as PLAYER 1; every count below reads
                // Global.playerglobals[0].
                int clref = 0;
                
                {
                    // The stats column shares the glyph row's x, starts 100 pixels below it, and
                    // each further line sits 25 pixels lower.
                    int posx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1) + 576 + 50;
                    int posy = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);
                    posy += 100;
                Vector2 aipos = new Vector2(posx, posy);
                spriteBatch.DrawString(Global.ScreenManager.SmallFont, "PLAYER " + (clref + 1).ToString() + " PROGRESS", aipos, Color.Yellow);

                int tot = Global.ComputeTotalScore();
                
                    posy += 25;
            aipos = new Vector2(posx, posy);
            spriteBatch.DrawString(Global.ScreenManager.SmallFont, "TOTAL SCORE: " + tot.ToString(), aipos, Color.Yellow);


                    int totchar = 0;

                    // Counts indices 0 to 19 that hold a value above zero.
                    for (int chref = 0; chref < 20; chref++)
                    {
                        if (Global.playerglobals[clref].CharactersUnlocked[chref] > 0)
                        {
                            totchar++;
                        }
                    }


                    posy += 25;
                    aipos = new Vector2(posx, posy);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "FIGHTERS: " + (totchar).ToString() + " OF 19", aipos, Color.Yellow);



                    //cards
                    int totcards = 0;

                    // The same count over indices 0 to 99.
                    for (int chref = 0; chref < 100; chref++)
                    {
                        if (Global.playerglobals[clref].CardsUnlocked[chref] > 0)
                        {
                            totcards++;
                        }
                    }


                    posy += 25;
                    aipos = new Vector2(posx, posy);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "CARDS: " + (totcards).ToString() + " OF 99", aipos, Color.Yellow);



                    //items
                    int totitems = 0;
                    int snumb = 0;

                    // The two loops visit indices 0 to 109 as j * 10 + k; for example, j = 8 and k
                    // = 8 give 88. Indices 27, 30, 31 and 88 are left out of the count even when
                    // set.
                    for (int j = 0; j < 11; j++)
                    {
                        for (int k = 0; k < 10; k++)
                        {
                            snumb = k + j * 10;
                            if (Global.playerglobals[clref].Items[k + j * 10] > 0)
                            {
                                if (snumb != 30 && snumb != 31 && snumb != 27 && snumb != 88)
                                {
                                    totitems++;
                                }
                            }
                        }
                    }


                    posy += 25;
                    aipos = new Vector2(posx, posy);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, "ITEMS: " + (totitems).ToString() + " OF 107", aipos, Color.Yellow);

                // Uses a fixed screen rectangle that does not scale with the viewport; the 124x104
                // source is drawn at 256x208, about twice its size.
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(780, 400, 256, 208), new Rectangle?(new Rectangle(1923, 1099, 124, 104)), Color.White);
                
                }

                // Begin and End both sit inside the loadingIsSlow branch, so they stay paired
                // whichever way the check goes.
                spriteBatch.End();
                }

        }

        /// <summary>
        /// Second layout: the same timer, highlight and otherScreensAreGone bookkeeping as DrawFP,
        /// but with a centred glyph row taken from lower cells of the sheets, a header image and
        /// chapter text instead of the image and progress column.
        /// </summary>
        public void DrawHizbollia(GameTime gameTime)
        {

            if (totaltime > 0)
            {
                totaltime -= gameTime.ElapsedGameTime.Milliseconds;
            }

            // Shares the timer fields with DrawFP; Draw calls only one of the two per frame, so
            // the highlight advances once per step.
            if (animatedloadtexton == true)
            {
                loadtexttimer -= gameTime.ElapsedGameTime.Milliseconds;
            }
            if (loadtexttimer <= 0)
            {
                loadtextstate++;
                if (loadtextstate > 6)
                {
                    loadtextstate = 0;
                }
                loadtexttimer = 50;
            }


            // If we are the only active screen, that means all the previous screens
            // must have finished transitioning off. We check for this in the Draw
            // method, rather than in Update, because it isn't enough just for the
            // screens to be gone: in order for the transition to look good we must
            // have actually drawn a frame without them before we perform the load.
            if ((ScreenState == ScreenState.Active) &&
                (ScreenManager.GetScreens().Length == 1))
                otherScreensAreGone = true;


            // The gameplay screen takes a while to load, so we display a loading
            // message while that is going on, but the menus load very quickly, and
            // it would look silly if we flashed this up for just a fraction of a
            // second while returning from the game to the menus. This parameter
            // tells us how long the loading is going to take, so we know whether
            // to bother drawing the message.
            if (loadingIsSlow)
            {

                SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
                SpriteFont font = ScreenManager.Font;

                Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
                Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);

                string message = Global.ReplaceStringComponentsWithKeyboardOrControllerValues(Global.hinttext[Global.ShowHintNumber], KeyBoardOnly);
                Vector2 textSize = font.MeasureString(message);
                Vector2 textPosition = new Vector2((viewportSize.X - textSize.X) / 2, viewportSize.Y / 2 + 300);
                Color color = Color.White * TransitionAlpha;

                Matrix scriptsTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scriptsTransformation);
                spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle?(new Rectangle(1, 1, 1, 1)), Color.White);

                {
                    
                // Centres the seven 44-pixel glyphs: the row is 7 x 44 = 308 pixels wide and 154
                // is half of that, so on a 1280-wide viewport it spans 486 to 794.
                int posx1 = (int)(spriteBatch.GraphicsDevice.Viewport.Width *0.5)-154;
                int posy1 = (int)(spriteBatch.GraphicsDevice.Viewport.Height*0.1) ;
                int posxincrease = 0;


                // Same glyph columns as DrawFP but 42 pixels lower on the sheets.
                if (loadtextstate == 0)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(242, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(242, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;




                if (loadtextstate == 1)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(308, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(308, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 2)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(0, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(0, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 3)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(66, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(66, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 4)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(176, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(176, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 5)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(286, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(286, 42, 22, 20)), Color.White);
                }
                posxincrease += 44;



                if (loadtextstate == 6)
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(132, 42, 22, 20)), Color.White);
                }
                else
                {
                    spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet, new Rectangle(posx1 + posxincrease, posy1, 44, 40), new Rectangle?(new Rectangle(132, 42, 22, 20)), Color.White);
                }
                
                    //level header
                    int posx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
                    // The header sits 80 pixels below the glyph row.
                    posy1 = posy1+80;

                    Vector2 aipos = new Vector2(posx, posy1);

                    // An origin at half the 120-pixel source width, with scale 4, centres the
                    // resulting 480x360 image on posx; the 0.98 layer depth does not change order
                    // under Deferred sorting.
                    Vector2 origin = new Vector2(120 * 0.5f, 0);
                    spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, aipos,new Rectangle?(new Rectangle(854, 184, 120, 90)),Color.White, 0, origin, 4, SpriteEffects.None, .98f);
                   

                    posx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
                    // Moving 380 pixels down clears the 360-pixel-tall header with a 20-pixel gap.
                    posy1 = posy1 + 380;

                    string newpart = "CHAPTER 1: WATER";
                    Color color14 = new Color(0, 148, 255);

                    // Each line is centred by shifting it left by half its measured width in the
                    // font that draws it.
                    Vector2 be = new Vector2(posx - ScreenManager.Font.MeasureString(newpart).X / 2, posy1);
                    spriteBatch.DrawString(Global.ScreenManager.Font, newpart, be, color14);

                    posx = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
                    // The body text starts 50 pixels below the chapter title.
                    posy1 = posy1 + 50;

                    string newpart1 = "Must find water soon, or our mission to save ";

                    string newpart2 = "Arabia from Hizbollia will be a failure.  ";

                    string newpart3 = "Cannot let our homeland down. @RedMohamed";

                    // The three lines are 25 pixels apart, each centred on its own SmallFont
                    // width.
                    Vector2 be1 = new Vector2(posx - ScreenManager.SmallFont.MeasureString(newpart1).X / 2, posy1);
                    Vector2 be2 = new Vector2(posx - ScreenManager.SmallFont.MeasureString(newpart2).X / 2, posy1+25);
                    Vector2 be3 = new Vector2(posx - ScreenManager.SmallFont.MeasureString(newpart3).X / 2, posy1 + 50);

                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, newpart1, be1, color14);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, newpart2, be2, color14);
                    spriteBatch.DrawString(Global.ScreenManager.SmallFont, newpart3, be3, color14);

                }

                spriteBatch.End();
            }

        }

        /// <summary>
        /// Draws three black copies offset down and right by one or two pixels, then the text in
        /// color on top; call order sets the stacking when the batch is Deferred.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 2.0f), Color.Black);
            spriteBatch.DrawString(font, value, position + new Vector2(2.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        #endregion

        #region Background loading thread
        /// <summary>
        /// Runs on the worker thread between Start and Join in Update.
        /// </summary>
        void BackgroundWorkerThread()
        {
            // Here we repeatedly draw the animation into an invisible buffer,
            // to avoid the driver terminating us for having an unresponsive
            // render loop.
            
            long lastTime = Stopwatch.GetTimestamp();

            // WaitOne(33) returns false after a 33 ms timeout, giving roughly 30 draws a second,
            // and returns true once Update calls Set, which ends the loop.
            while (!backgroundThreadExit.WaitOne(33))
            {
                GameTime drawTime = GetGameTime(ref lastTime);
                DrawLoadAnimation(drawTime);
            }
        }

        GameTime GetGameTime(ref long lastTime)
        {
            long currentTime = Stopwatch.GetTimestamp();
            long elapsed = currentTime - lastTime;
            // lastTime advances through the ref parameter, so the next call measures only the gap
            // since this one.
            lastTime = currentTime;

            // Converts Stopwatch ticks to TimeSpan ticks: with a Stopwatch.Frequency of 3,000,000
            // Hz, 99,000 elapsed ticks become 99,000 x 10,000,000 / 3,000,000 = 330,000, which is
            // 33 ms.
            TimeSpan eTs = new TimeSpan(elapsed * TimeSpan.TicksPerSecond / Stopwatch.Frequency);

            // The total is loadStartTime's total plus this one gap, and the elapsed part is the
            // gap alone.
            return new GameTime(loadStartTime.TotalGameTime + eTs, eTs);
        }
        void DrawLoadAnimation(GameTime gameTime)
        {
            try
            {
                // Any exception from Draw on the worker thread is swallowed, so a failed frame
                // does not end the thread and the loop tries again after the next wait.
                Draw(gameTime);
            }
            catch
            { }
        }

        #endregion
    }
}
