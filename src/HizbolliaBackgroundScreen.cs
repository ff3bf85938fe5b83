using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Title background of the Hizbollia mode. It stays under the menus, shows the title and, on
    /// its first update, opens the main menu or the press-start screen and starts the music.
    /// </summary>
    class HizbolliaBackgroundScreen : GameScreen
    {
        bool LoadMainMenuScreen;
        bool menuadded;
        string title = "ESCAPE FROM HIZBOLLIA";

        public HizbolliaBackgroundScreen(bool showmainmenu)
        {
            LoadMainMenuScreen = showmainmenu;

            TransitionOnTime = TimeSpan.FromSeconds(0.5);
            TransitionOffTime = TimeSpan.FromSeconds(0.5);
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Never seen as covered, so it keeps drawing as the backdrop behind the menu.
            base.Update(gameTime, otherScreenHasFocus, false);

            if (!menuadded)
            {
                // Set before AddScreen so this block runs only once.
                menuadded = true;
                if (LoadMainMenuScreen)
                    ScreenManager.AddScreen(new MainMenuScreen(), null);
                else
                    ScreenManager.AddScreen(new PressStartScreen(), null);

                //music
                Global.ScreenManager.PlayFightSceneMediaPlayerMusic(1);
            }
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch batch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            SpriteFont font = ScreenManager.Font;

            batch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);

            batch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, viewport.Width, viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * TransitionAlpha);

            // The title is centred 100 pixels from the top at double size, in the Hizbollia menu
            // blue.
            Vector2 titleOrigin = font.MeasureString(title) / 2;
            batch.DrawString(font, title, new Vector2(viewport.Width / 2, 100), new Color(0, 148, 255) * TransitionAlpha, 0, titleOrigin, 2f, SpriteEffects.None, 0);

            batch.End();
        }
    }
}
