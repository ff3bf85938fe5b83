/*
 * Entry class that sets up the window and content loading, registers the screen manager as a game
 * component and queues the first screen; per-frame work reaches that component through base.Draw.
 * Draw also carries out a full-screen toggle requested through Global.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using TaskForce;
#endregion

namespace TaskForce
{
    /// <summary>
    /// Sample showing how to manage different game states, with transitions
    /// between menu screens, a loading screen, the game itself, and a pause
    /// menu. This main game class is extremely simple: all the interesting
    /// stuff happens in the ScreenManager component.
    /// </summary>
    public class GameStateManagementGame : Game
    {
        GraphicsDeviceManager graphics;
        ScreenManager screenManager;

        public GameStateManagementGame()
        {
            // Content is read through a ZipContentManager rooted at the Content folder instead of
            // the default manager.
            Content = new ZipContentManager(Services, "Content");
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            graphics.IsFullScreen = true;
            Guide.SimulateTrialMode = false;
            IsMouseVisible = false;

            // Global setup runs before the ScreenManager is created.
            Global.CreateAnimationManager();
            Global.FillRandom();
            screenManager = new ScreenManager(this);
            Components.Add(screenManager);

            

            // With splash screens skipped, a background screen is added directly, the Hizbollia
            // variant when that mode flag is set; otherwise the splash screen comes first.
            if (Global.SKIPSPLASHSCREENS == true)
            {
                if (Global.HIZBOLLIAMODE == true)
                {
                    screenManager.AddScreen(new HizbolliaBackgroundScreen(false), null);
                }
                else
                {
                    screenManager.AddScreen(new BackgroundScreen(false), null);
                }
               
            }
            else
            {
                screenManager.AddScreen(new EducationalSotfwareSplashScreen(), null);

            }
            

        }

        /// <summary>
        /// Load your graphics content.
        /// </summary>
        protected override void LoadContent()
        {

        }

        protected override void OnDeactivated(object sender, EventArgs args)
        {
            // Stops player one's gamepad vibration when the window loses focus.
            GamePad.SetVibration(PlayerIndex.One, 0, 0);
        }

        protected override void OnExiting(object sender, EventArgs args)
        {

        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            if (Global.UpdateFullScreenRequired)
            {
                // The flag is cleared before toggling, so each request causes one switch.
                Global.UpdateFullScreenRequired = false;
                graphics.ToggleFullScreen();
                int newWidth = 1280;
                int newHeight = 720;
                // Centers a fixed 1280x720 viewport in the new back buffer; for a 1920x1080 buffer
                // it starts at (320, 180).
                screenManager.GraphicsDevice.Viewport = new Viewport(){X = screenManager.GraphicsDevice.PresentationParameters.BackBufferWidth / 2 - newWidth / 2,
                                                                       Y = screenManager.GraphicsDevice.PresentationParameters.BackBufferHeight / 2 - newHeight / 2,
                                                                       Width = newWidth, 
                                                                       Height = newHeight, 
                                                                       MinDepth = 0.0f, 
                                                                       MaxDepth = 1.0f };
            }
            graphics.GraphicsDevice.Clear(Color.Black);
            // Draws the registered components, including the screen manager.
            base.Draw(gameTime);
        }
    }
}
