/*
 * Shows a popup with an uppercase message in a dark box over a dimmed screen, with up to two
 * button prompts below it. The constructors clamp the button count to 0–2 and set 0.2 s transition
 * times. Draw lays out the box on each frame from the measured message size. HandleInput raises
 * Accepted and closes the screen on a menu-select input.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace TaskForce
{
    /// <summary>
    /// A popup message box screen, used to display "are you sure?"
    /// confirmation messages.
    /// </summary>
    internal class ForcedMessageBoxScreen : GameScreen
    {
        #region Fields

        /// <summary>
        /// The constructor sets this to false and this class never changes it, so Draw takes the
        /// button-image branch.
        /// </summary>
        bool KeyBoardOnly = false;
        string message;
        private string Button1Text = "ACCEPT";
        private string Button2Text = "CANCEL";
        private int NumButtonsToShow = 2;

        #endregion

        #region Events

        /// <summary>
        /// Event raised when the user selects ok.
        /// </summary>
        public event EventHandler<PlayerIndexEventArgs> Accepted;

        /// <summary>
        /// Event raised when the user cancels the message box.
        /// </summary>
        public event EventHandler<PlayerIndexEventArgs> Cancelled;


        #endregion

        #region Initialization

        public ForcedMessageBoxScreen(string message) : this(message, 2)
        { }

        /// <summary>
        /// Chains to the two-argument constructor first, then replaces the default labels. The
        /// labels are uppercased, so null labels throw.
        /// </summary>
        public ForcedMessageBoxScreen(string message, int numbuttonstoshow, string button1text, string button2text)
            : this(message, numbuttonstoshow)
        {
            this.Button1Text = button1text.ToUpper();
            this.Button2Text = button2text.ToUpper();
        }

        /// <summary>
        /// The message is uppercased for drawing, so a null message throws here. Any count of 2 or
        /// more becomes 2, and any count of 0 or below becomes 0.
        /// </summary>
        public ForcedMessageBoxScreen(string message, int numbuttonstoshow)
        {
            KeyBoardOnly = false;
            this.message = message.ToUpper();

            //Modify this so it will not be more than 2, less than 0.
            if (numbuttonstoshow >= 2)
                NumButtonsToShow = 2;
            else if (numbuttonstoshow <= 0)
                NumButtonsToShow = 0;
            else
                NumButtonsToShow = 1;

            IsPopup = true;

            TransitionOnTime = TimeSpan.FromSeconds(0.2);
            TransitionOffTime = TimeSpan.FromSeconds(0.2);
        }

        /// <summary>
        /// Gets the shared ContentManager provided by the Game class.
        /// </summary>
        public override void LoadContent()
        {
            ContentManager content = ScreenManager.Game.Content;
        }


        #endregion

        #region Handle Input

        /// <summary>
        /// Responds to user input, accepting the message box.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            PlayerIndex playerIndex;


            // We pass in our ControllingPlayer, which may either be null (to
            // accept input from any player) or a specific index. If we pass a null
            // controlling player, the InputState helper returns to us which player
            // actually provided the input. We pass that through to our Accepted
            // event, so it can tell which player triggered it.
            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                // Accepted is raised before ExitScreen is called, so handlers run before the exit
                // starts; with no subscribers the box still closes.
                if (Accepted != null)
                    Accepted(this, new PlayerIndexEventArgs(playerIndex));
                ExitScreen();
            }
        }


        #endregion

        #region Draw


        /// <summary>
        /// Draws the message box.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            SpriteBatch sb = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;

            // Dims whatever is behind to at most two-thirds black, scaled by the transition so the
            // dimming fades with the screen.
            this.ScreenManager.FadeBackBufferToBlack(TransitionAlpha * 2 / 3);
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);
            Vector2 textSize = font.MeasureString(message);
            //this is the distance here the words start between the two boxes in pixels, 
            //so it has horizontal space
            int textspace = 15;
            // Box size is the measured message plus fixed padding: 100 px across, and down 100 px
            // plus the 15 px gap plus 40 px for the button row. A 300×20 message gives a 400×175
            // box, centred in a 1280×720 viewport at (440, 272).
            int hpadding = 100; int vpadding = 100;
            int width = ((int)textSize.X + hpadding);
            int height = ((int)textSize.Y + textspace + vpadding + 40);

            Vector2 boxLocation = new Vector2((int)((viewportSize.X - width) / 2), (int)((viewportSize.Y - height) / 2));
            int xpos = (int)boxLocation.X; int ypos = (int)boxLocation.Y;

            // Immediate mode draws in call order. The gray rectangle is offset 5 px up and left,
            // so it shows only as a strip along the top and left edges of the black box drawn over
            // it.
            sb.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null);

            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(xpos - 5, ypos - 5, width, height),
                new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Gray * .4f);
            sb.Draw(Global.ScreenManager.PixelSheet, new Rectangle(xpos, ypos, width, height),
                    new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Black * .6f);
                        

            // The message starts half the padding in from the box corner, 50 px each way.
            Vector2 textPosition = new Vector2(boxLocation.X + (hpadding / 2), boxLocation.Y + (vpadding / 2));
            Rectangle bounds = new Microsoft.Xna.Framework.Rectangle((int)boxLocation.X, (int)boxLocation.Y, width, height);

            // a and b images and positions
            Rectangle atextspace = new Rectangle((int)(viewport.Width / 2) - 200, (int)(boxLocation.Y + (vpadding / 2) + textspace + textSize.Y), 40, 40);
            // Both prompt slots sit one 15 px gap below the message. A starts 200 px left of the
            // viewport centre and B at the centre, whatever the box width.
            Rectangle btextspace = new Rectangle((int)(viewport.Width / 2), (int)(boxLocation.Y + (vpadding / 2)  + textspace + textSize.Y), 40, 40);

            // Prompt images and text are scaled by TransitionAlpha so they fade in and out with
            // the screen.
            Color backgroundColor = Color.White * TransitionAlpha;
            Color textColor = Color.Yellow * TransitionAlpha;
            if (KeyBoardOnly)
            {
                //DRAW SPACEBAR TO OK, ESC TO CANCEL
                if (NumButtonsToShow == 2)
                {
                    //Text Positions
                    int totalspacerequired = Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5 + (int)this.ScreenManager.Font.MeasureString("TO " + Button1Text + "TO EXIT").X + 10 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;
                
                    Vector2 xandywithspacespace = new Vector2(0,0);
                    // The keyboard row is laid out with a moving cursor: the start X centres the
                    // estimated total width. Each key image or label then advances X by its width
                    // plus a 5 or 10 px gap.
                    xandywithspacespace.X = (((int)(sb.GraphicsDevice.Viewport.Width * .5)) - (int)((float)(totalspacerequired) * .5f)); 
                    xandywithspacespace.Y = atextspace.Top;

                    Global.KeyBindings.DisplayAsKeyboardKey("SPACE", sb, xandywithspacespace, 1.0f);
                    xandywithspacespace.X = xandywithspacespace.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                    sb.DrawString(this.ScreenManager.Font, "TO " + Button1Text, new Vector2(xandywithspacespace.X, xandywithspacespace.Y + 10), textColor);
                    xandywithspacespace.X = xandywithspacespace.X + (int)this.ScreenManager.Font.MeasureString("TO " + Button1Text).X + 10;
                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", sb, xandywithspacespace, 1.0f);
                    xandywithspacespace.X = xandywithspacespace.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                    sb.DrawString(this.ScreenManager.Font, "TO EXIT", new Vector2(xandywithspacespace.X, xandywithspacespace.Y + 10), textColor);
                }
                else if (NumButtonsToShow == 1)
                {
                    Vector2 xandywithspacespace = new Vector2(0, 0);
                    // Centres the single SPACE key and its label the same way.
                    xandywithspacespace.X = (((int)(sb.GraphicsDevice.Viewport.Width * .5)) - (int)((float)(Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE") + 5 + (int)this.ScreenManager.Font.MeasureString("TO ACCEPT").X) * .5f));
                    xandywithspacespace.Y = atextspace.Top;

                    Global.KeyBindings.DisplayAsKeyboardKey("SPACE", sb, xandywithspacespace, 1.0f);
                    xandywithspacespace.X = xandywithspacespace.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("SPACE");
                    sb.DrawString(this.ScreenManager.Font, "TO ACCEPT", new Vector2(xandywithspacespace.X, xandywithspacespace.Y + 10), textColor);
                }
            }
            else
            {
                if (NumButtonsToShow == 2)
                {
                    // Each label sits 50 px right of its 40 px button image and 10 px down.
                    sb.Draw(this.ScreenManager.AButtonImage, atextspace, backgroundColor);
                    sb.Draw(this.ScreenManager.BButtonImage, btextspace, backgroundColor);
                    sb.DrawString(font, Button1Text, new Vector2(atextspace.Left + 50, atextspace.Top + 10), textColor);
                    sb.DrawString(font, Button2Text, new Vector2(btextspace.Left + 50, btextspace.Top + 10), textColor);
                }
                else if (NumButtonsToShow == 1)
                {
                    // With one button, the A image moves 100 px right, so it sits 100 px left of
                    // centre. Its label is OK whatever Button1Text holds.
                    atextspace.X = atextspace.X + 100;
                    sb.Draw(this.ScreenManager.AButtonImage, atextspace, backgroundColor);
                    sb.DrawString(font, "OK", new Vector2(atextspace.Left + 50, atextspace.Top + 10), textColor);
                }
            }                    
            

            // The message is drawn last, on top of the box; with no buttons it is the only text.
            sb.DrawString(font, message, textPosition, textColor);

            sb.End();
        }


        #endregion
    }
}
