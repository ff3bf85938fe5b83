/*
 * Shows a popup with a message and up to two choices, raises Accepted or Cancelled with the index
 * of the player who answered, then asks to leave. The constructors upper-case the message and
 * button labels and clamp the button count. HandleInput turns menu select or cancel into the
 * matching event followed by ExitScreen. Draw darkens what lies behind and lays out a centred box
 * sized from the measured message. Button or key hints go below the text.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// A popup message box screen, used to display "are you sure?"
    /// confirmation messages.
    /// </summary>
    class MessageBoxScreen : GameScreen
    {
        /// <summary>
        /// Chooses keyboard key hints over controller button images in Draw; as initialised, it
        /// selects the controller layout.
        /// </summary>
        bool KeyBoardOnly = false;

        #region Fields

        string message;

        string Button1Text = "ACCEPT";
        string Button2Text = "CANCEL";

        /// <summary>
        /// Clamped by the constructor to 0, 1 or 2; Draw shows that many prompts.
        /// </summary>
        int NumButtonsToShow = 2;

        #endregion

        #region Events

        /// <summary>
        /// Both events are optional; a box with no handlers just closes.
        /// </summary>
        public event EventHandler<PlayerIndexEventArgs> Accepted;
        public event EventHandler<PlayerIndexEventArgs> Cancelled;

        #endregion

        /// <summary>
        /// The one-argument form gives two buttons with the default ACCEPT and CANCEL labels.
        /// </summary>
        public MessageBoxScreen(string message) : this(message, 2){ }

        /// <summary>
        /// Runs the two-argument constructor first, then replaces the labels with upper-case copies
        /// of the given texts.
        /// </summary>
        public MessageBoxScreen(string message, int numbuttonstoshow, string button1text, string button2text)
			: this(message, numbuttonstoshow)
		{
            this.Button1Text = button1text.ToUpper();
            this.Button2Text = button2text.ToUpper();
        }

        /// <summary>
        /// The message is stored upper-cased, so a null message throws here. The button count is
        /// clamped: 5 becomes 2, -3 becomes 0 and 1 stays 1.
        /// </summary>
        public MessageBoxScreen(string message, int numbuttonstoshow)
        {
            this.message = message.ToUpper();
            if (numbuttonstoshow >= 2)
                NumButtonsToShow = 2;
            else if (numbuttonstoshow <= 0)
                NumButtonsToShow = 0;
            else
                NumButtonsToShow = 1;
			

            // Marked as a popup, with 0.2-second transitions in both directions.
            IsPopup = true;

            TransitionOnTime = TimeSpan.FromSeconds(0.2);
            TransitionOffTime = TimeSpan.FromSeconds(0.2);
        }

        public override void LoadContent()
        {
            ContentManager content = ScreenManager.Game.Content;
        }

        public override void HandleInput(InputState input)
        {
            PlayerIndex playerIndex;

            // We pass in our ControllingPlayer, which may either be null (to
            // accept input from any player) or a specific index. If we pass a null
            // controlling player, the InputState helper returns to us which player
            // actually provided the input. We pass that through to our Accepted and
            // Cancelled events, so they can tell which player triggered them.
            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                // Raise the accepted event, then exit the message box.
                if (Accepted != null)
                    Accepted(this, new PlayerIndexEventArgs(playerIndex));

                // Events fire before ExitScreen is requested. Select is checked first, so if both
                // inputs arrive in one frame only Accepted fires.
                ExitScreen();
            }
            else if (input.IsMenuCancel(ControllingPlayer, out playerIndex))
            {
                // Raise the cancelled event, then exit the message box.
                if (Cancelled != null)
                    Cancelled(this, new PlayerIndexEventArgs(playerIndex));

                ExitScreen();
            }
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // The backdrop darkens to two thirds of the current transition alpha, so it fades in
            // and out with the box.
            ScreenManager.FadeBackBufferToBlack(TransitionAlpha * 2/3);

            // Center the message text in the viewport.
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);
            Vector2 textSize = font.MeasureString(message);

            //draw a box around the message

            int vspace = 15; //vertical space between message and buttons
            int margin = 50;

            // Box size follows the measured text: 100 pixels wider, and 155 taller (the 15 gap
            // plus 100 and 40). A 300 by 60 message gives a 400 by 215 box, placed at (440, 252)
            // in a 1280 by 720 viewport.
            int height = (int)textSize.Y + vspace + 100 + 40;

            int width = (int)textSize.X + 100;

            Vector2 MessageBoxPosition = new Vector2(
                                            (int)((viewportSize.X - width) / 2),
                                            (int)((viewportSize.Y - height) / 2));


            int boxleft = (int)MessageBoxPosition.X;
            int boxtop = (int)MessageBoxPosition.Y;


            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);
            // A one-pixel source rectangle from PixelSheet is stretched into a faint grey frame
            // shifted 5 pixels up and left. The darker panel is then drawn over it at the box
            // position.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                                new Rectangle(boxleft - 5, boxtop - 5, width, height),
                                new Rectangle(1, 0, 1, 1),
                                Color.Gray * 0.4f);

            spriteBatch.Draw(Global.ScreenManager.PixelSheet,
                                new Rectangle(boxleft, boxtop, width, height),
                                new Rectangle(1, 0, 1, 1),
                                Color.Black * 0.6f);
            Vector2 t_pos = new Vector2(MessageBoxPosition.X + margin, MessageBoxPosition.Y + margin);
            Rectangle secondbox = new Rectangle((int)MessageBoxPosition.X, (int)MessageBoxPosition.Y, width, height);
            // Both prompts sit one gap below the message, which starts 50 pixels into the box; in
            // the example their top is 252 + 50 + 15 + 60 = 377. Their x positions come from the
            // viewport centre, 200 left of it and at it, not from the box.
            Rectangle leftbutton = new Rectangle(viewport.Width / 2 - 200, (int)(MessageBoxPosition.Y + margin + vspace + textSize.Y), 40, 40);
            Rectangle rightbutton = new Rectangle(viewport.Width / 2, (int)(MessageBoxPosition.Y + margin + vspace + textSize.Y), 40, 40);

            // Colours are scaled by TransitionAlpha so text and icons fade with the screen
            // transition.
            Color tcolor = Color.White * TransitionAlpha;
            Color fcolor = Color.Yellow * TransitionAlpha;

            if (KeyBoardOnly)
            {
                if (NumButtonsToShow == 2)
                {
                    Viewport vw = spriteBatch.GraphicsDevice.Viewport;

                    int width2 = (int)(vw.Width * .5);
                    // The hint row is centred by summing the key widths, label widths and the 5
                    // and 10 pixel gaps, then starting half that total left of the viewport
                    // centre.
                    int messageAndKeysWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5 + 
                        (int)(ScreenManager.Font.MeasureString("TO " + Button1Text + "TO EXIT").X) + 10 + 
                        Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;

                    Vector2 drawpos = new Vector2(0, 0);
                    drawpos.X = (width2 - messageAndKeysWidth / 2);
                    drawpos.Y = rightbutton.Top;

                    Global.KeyBindings.DisplayAsKeyboardKey("SPACE", spriteBatch, drawpos, 1f);
                    // Each step advances the pen by the width just drawn plus its gap, and labels
                    // sit 10 pixels below the key's top.
                    drawpos.X = drawpos.X + 5f + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                    spriteBatch.DrawString(ScreenManager.Font, "TO " + Button1Text, new Vector2((float)drawpos.X,(float)drawpos.Y + 10), fcolor);
                    drawpos.X = drawpos.X + (int)(ScreenManager.Font.MeasureString("TO " + Button1Text).X) + 10f;

                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, drawpos, 1f);
                    drawpos.X = drawpos.X + 5f + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                    spriteBatch.DrawString(ScreenManager.Font, "TO EXIT", new Vector2((float)drawpos.X, (float)drawpos.Y + 10), fcolor);
                }
                else if (NumButtonsToShow == 1)
                {

                    int width2 = (int)(spriteBatch.GraphicsDevice.Viewport.Width * .5);
                    int messageAndKeysWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5 +
                        (int)(ScreenManager.Font.MeasureString("TO ACCEPT").X);

                    Vector2 drawpos = new Vector2(0, 0);
                    drawpos.X = (width2 - messageAndKeysWidth / 2);
                    drawpos.Y = rightbutton.Top;

                    Global.KeyBindings.DisplayAsKeyboardKey("SPACE", spriteBatch, drawpos, 1f);
                    drawpos.X = drawpos.X + 5f + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                    // The one-button keyboard hint always reads TO ACCEPT, whatever Button1Text
                    // holds.
                    spriteBatch.DrawString(ScreenManager.Font, "TO ACCEPT", new Vector2((float)drawpos.X, (float)drawpos.Y + 10), fcolor);
                }
            }else if (NumButtonsToShow == 2)
            {
                //draw the yes and no buttons inside the box
                //left button is for yes etc.
                spriteBatch.Draw(ScreenManager.AButtonImage, leftbutton, tcolor);
                spriteBatch.Draw(ScreenManager.BButtonImage, rightbutton, tcolor);

                // Labels start 50 pixels right of each 40-pixel icon and 10 pixels lower.
                spriteBatch.DrawString(ScreenManager.Font, Button1Text, new Vector2((float)leftbutton.Left + 50, (float)leftbutton.Top + 10), fcolor);
                spriteBatch.DrawString(ScreenManager.Font, Button2Text, new Vector2((float)rightbutton.Left + 50, (float)rightbutton.Top + 10), fcolor);

                
            }else if (NumButtonsToShow == 1)
            {
                // A single prompt moves 100 pixels right of the two-button left slot and is
                // labelled OK rather than Button1Text.
                leftbutton.X = leftbutton.X + 100;
                spriteBatch.Draw(ScreenManager.AButtonImage, leftbutton, tcolor);
                spriteBatch.DrawString(ScreenManager.Font, "OK", new Vector2((float)leftbutton.Left + 50, (float)leftbutton.Top + 10), fcolor);
            }
            // The message is drawn last in the same deferred batch, so it lies over the panel;
            // with zero buttons it is the only text.
            spriteBatch.DrawString(ScreenManager.Font, message, t_pos, fcolor);
            spriteBatch.End();
        }
    }
}
