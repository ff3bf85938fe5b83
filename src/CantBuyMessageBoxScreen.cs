#region Using Statements
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
#endregion

namespace TaskForce
{
    /// <summary>
    /// A popup message box screen, used to display "are you sure?"
    /// confirmation messages.
    /// </summary>
    class CantBuyMessageBoxScreen : GameScreen
    {
        #region Fields

        string message;
        bool ExitToPressStart = true;
        Texture2D gradientTexture;

        #endregion

        #region Events

        public event EventHandler<PlayerIndexEventArgs> Accepted;
        public event EventHandler<PlayerIndexEventArgs> Cancelled;

        #endregion

        #region Initialization


        /// <summary>
        /// Constructor automatically includes the usage text spacing
        /// and returns to the press start screen.
        /// </summary>
        public CantBuyMessageBoxScreen(string message)
            : this(message, true,true)
        { }


        /// <summary>
        /// Constructor lets the caller specify whether to include the usage
        /// text spacing and whether to return to the press start screen.
        /// </summary>
        public CantBuyMessageBoxScreen(string message, bool includeUsageText, bool exitToPressStart)
        {
            if (includeUsageText)
            {
                // Two blank lines leave room under the message for the button prompt drawn inside
                // the bubble.
                this.message = message + "\n\n";
            }
            else
            {
                this.message = message;
            }
            // Marked as a popup so the screens beneath keep drawing and are darkened rather than
            // hidden.
            IsPopup = true;

            ExitToPressStart = exitToPressStart;

            TransitionOnTime = TimeSpan.FromSeconds(0.2);
            TransitionOffTime = TimeSpan.FromSeconds(0.2);
        }

        public override void LoadContent()
        {
            ContentManager content = ScreenManager.Game.Content;
            gradientTexture = content.Load<Texture2D>("Sprites/Titles/speech bubble");

        }

        #endregion

        #region Handle Input


        /// <summary>
        /// Responds to user input, accepting or cancelling the message box.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            PlayerIndex playerIndex;

            // Accepted subscribers run before the screen exits, so they still see this screen in
            // place.
            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                if (Accepted != null)
                    Accepted(this, new PlayerIndexEventArgs(playerIndex));

                ExitScreen();
                if (ExitToPressStart == true)
                {
                    // Clears every screen and rebuilds the title stack, background first so the
                    // press-start screen draws on top of it.
                    ScreenManager.ExitScreens();
                    ScreenManager.AddScreen(new BackgroundScreen(true));
                    ScreenManager.AddScreen(new RePressStartScreen());
                }

            }
            else if (input.IsMenuCancel(ControllingPlayer, out playerIndex))
            {
                if (Cancelled != null)
                    Cancelled(this, new PlayerIndexEventArgs(playerIndex));

                ExitScreen();
                ScreenManager.ExitScreens();
                ScreenManager.AddScreen(new BackgroundScreen(true));
                ScreenManager.AddScreen(new RePressStartScreen());
            }
        }


        #endregion

        #region Draw


        /// <summary>
        /// Draws the message box.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Darken down any other screens that were drawn beneath the popup.
            ScreenManager.FadeBackBufferToBlack(TransitionAlpha * 2 / 3);

            // Center the message text in the viewport.
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);
            Vector2 textSize = font.MeasureString(message);
            Vector2 textPosition = (viewportSize - textSize) / 2;

            // The background includes a border somewhat larger than the text itself.
            Rectangle gradientRectangle = new Rectangle((int)textPosition.X - 32,
                                                        (int)textPosition.Y - 16,
                                                        (int)textSize.X + 32 +32,
                                                        (int)textSize.Y + 16 + 16);


            //rough positioning, based on known dimensions
            Rectangle XRectangle = new Rectangle((int)textPosition.X - 32 + 260,
                                                 (int)textPosition.Y - 16 + 60,
                                                 40,
                                                 40);

            // Fade the popup alpha during transitions.
            Color color = Color.White * TransitionAlpha;
            Color Blackcolor = Color.Black * TransitionAlpha;


            spriteBatch.Begin();


            spriteBatch.Draw(gradientTexture, gradientRectangle, color);

            spriteBatch.Draw(Global.ScreenManager.AButtonImage, XRectangle, color);

            // The label sits 50 pixels right of the 40-pixel icon, leaving a 10-pixel gap.
            spriteBatch.DrawString(font, "Back to Main Menu.", new Vector2(XRectangle.Left + 50, XRectangle.Top + 10), Blackcolor);

            spriteBatch.DrawString(font, message, textPosition, Blackcolor);

            spriteBatch.End();
        }


        #endregion
    }
}
