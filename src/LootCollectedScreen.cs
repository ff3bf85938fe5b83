/*
 * Displays one player's collected loot as a ten-by-ten grid of icons, each with the count held in
 * the matching item slot, over a black backdrop that fades with the screen transition. The
 * constructor adds one blank menu entry whose selection goes to the base cancel handler. GetInput
 * polls the gamepad and keyboard into a movement vector and a set of holding flags. The remaining
 * handlers open confirmation boxes or other screens, and accepting a box either exits to the map
 * or reloads the main menu.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;


namespace TaskForce
{
    /// <summary>
    /// Shows the loot a player has collected.
    /// </summary>
    class LootCollectedScreen : MenuScreen
    {
        /// <summary>
        /// The scale doubles stick deflection, so any raw push of at least 0.25 reaches the 0.5 cut
        /// applied in GetInput.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative because the thumbstick reports up as positive Y.
        /// </summary>
        const float MoveStickScaleY = -2.0f;

        ContentManager content;
        Texture2D backgroundTexture;
        Texture2D whitesquareTexture;
        int ydrawoffsetforPC;
        /// <summary>
        /// Only holdinga has an initializer, so it starts true and every other flag starts false.
        /// </summary>
        bool holdingleftbumper, holdingrightbumper, holdingleft, holdingright, holdingup, holdingdown, holdingb, holdinga = true;
        public bool HoldingA { set { holdinga = value; } }
        PlayerIndex playerindex;
        Vector2 movement = new Vector2(0, 0);
        public LootCollectedScreen(PlayerIndex playerindex)
            : base("")
        {
            // The entry has no text, and selecting it raises the base OnCancel handler.
            MenuEntry back = new MenuEntry("");
            back.Selected += OnCancel;
            MenuEntries.Add(back);
            // Pushes the title 250 pixels further down than the base start.
            TitleStartY = TitleStartY + 250;
            this.playerindex = playerindex;
        }
        public override void LoadContent()
        {
            // Created only on the first load and reused afterwards, wrapping the screen manager's
            // zip content manager.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            backgroundTexture = content.Load<Texture2D>("gradient");
            whitesquareTexture = content.Load<Texture2D>(@"Graphics/HUD/whitesquare");
        }
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {

            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
        }
        /// <summary>
        /// The parameter shadows the playerindex field. The pad is read for the physical index
        /// mapped from this logical gamer, while the keyboard state is shared by all players.
        /// </summary>
        public void GetInput(LogicalGamerIndex playerindex)
        {
            GamePadState padState = Microsoft.Xna.Framework.Input.GamePad.GetState(LogicalGamer.GetPlayerIndex(playerindex));
            KeyboardState keyboardstate = Keyboard.GetState();



            // Look up inputs for the active player profile.

            if (padState.IsButtonDown(Buttons.LeftShoulder) || keyboardstate.IsKeyDown(Keys.Tab))
            {
                holdingleftbumper = true;

            }
            else { holdingleftbumper = false; }
            if (padState.IsButtonDown(Buttons.RightShoulder) || keyboardstate.IsKeyDown(Keys.Z))
            {
                holdingrightbumper = true;
            }
            else { holdingrightbumper = false; }
            if (padState.IsButtonDown(Buttons.X) || keyboardstate.IsKeyDown(Keys.F))
            {
                holdinga = true;
            }
            else { holdinga = false; }

            // Example: a raw stick X of 0.2 gives 0.4, which falls below 0.5 and becomes 0, while
            // 0.3 gives 0.6 and is kept.
            movement.X = (padState.ThumbSticks.Left.X * MoveStickScale);
            if (Math.Abs(movement.X) < .5f)
                movement.X = 0;
            movement.Y = (padState.ThumbSticks.Left.Y * MoveStickScaleY);
            if (Math.Abs(movement.Y) < .5f)
                movement.Y = 0;



            // The d-pad or arrow keys replace any stick value with a unit step. Left wins over
            // right, and up wins over down, when both are held.
            if ((padState.IsButtonDown(Buttons.DPadLeft)) || keyboardstate.IsKeyDown(Keys.Left))
            {
                movement.X = -1;
            }
            else if ((padState.IsButtonDown(Buttons.DPadRight)) || keyboardstate.IsKeyDown(Keys.Right))
            {
                movement.X = +1;
            }
            if ((padState.IsButtonDown(Buttons.DPadUp)) || keyboardstate.IsKeyDown(Keys.Up))
            {
                movement.Y = -1;
            }
            else if ((padState.IsButtonDown(Buttons.DPadDown)) || keyboardstate.IsKeyDown(Keys.Down))
            {
                movement.Y = +1;
            }

            if (movement.X > 0)
            {
                holdingright = true;
            }
            else { holdingright = false; }
            if (movement.X < 0)
            {
                holdingleft = true;
            }
            else { holdingleft = false; }
            if (movement.Y > 0)
            {
                holdingup = true;
            }
            else { holdingup = false; }
            if (movement.Y < 0)
            {
                holdingdown = true;
            }
            else { holdingdown = false; }


        }
        void QuitGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Accepting this box is the only way the quit goes ahead.
            const string message = "Are you sure you want to quit this game?";

            MessageBoxScreen confirmQuitMessageBox = new MessageBoxScreen(message);

            confirmQuitMessageBox.Accepted += ConfirmQuitMessageBoxAccepted;

            ScreenManager.AddScreen(confirmQuitMessageBox, ControllingPlayer);
        }
        void HowToPlayGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new HowToPlayScreen(), e.PlayerIndex);
        }
        void ReturnToMapMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            const string message = "Are you sure you want to exit this level?";

            MessageBoxScreen confirmReturnToMapMessageBox = new MessageBoxScreen(message);

            confirmReturnToMapMessageBox.Accepted += ConfirmReturnToMapMessageBoxAccepted;

            ScreenManager.AddScreen(confirmReturnToMapMessageBox, ControllingPlayer);
        }

        void OptionsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new OptionsMenuScreen(false), e.PlayerIndex);
        }
        void LevelUpMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new LevelUpScreen(e.PlayerIndex, false,false), e.PlayerIndex);
        }
        void ViewMoveMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new ViewMoveScreen(), e.PlayerIndex);
        }
        void ConfirmReturnToMapMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
                // Exits this screen before asking the screen manager to switch to the map.
                ExitScreen();
                ScreenManager.TriggerMap();
        }
        void ConfirmQuitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            LoadingScreen.Load(ScreenManager, false, null, new BackgroundScreen(true), new MainMenuScreen());
        }
        /// <summary>
        /// Wraps words greedily. Each word is added to the current line until the scaled width of
        /// the line plus that word would exceed textBox.Width, and then the line is flushed with a
        /// newline. A word wider than the box is never split, and every line keeps a trailing
        /// space.
        /// </summary>
        string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string lineText = string.Empty;
            string returnString = string.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                if (font.MeasureString(lineText + word).Length() * scale > textBox.Width)//we have used the font limit
                {
                    returnString = returnString + lineText + '\n';
                    lineText = string.Empty;
                }
                lineText = lineText + word + ' ';
            }
            return returnString + lineText;
        }
        public override void Draw(GameTime gameTime)
        {

            int centre = 50;
            int ycentre = 50;
            Vector2 centrePosition = new Vector2(centre, ycentre);
            // Squaring eases the offset. A transition position of 0.5 gives 0.25, which moves
            // centrePosition 50 pixels left.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
            centrePosition.X -= transitionOffset * 200;
            var graphics = ScreenManager.GraphicsDevice;
            var spriteBatch = ScreenManager.SpriteBatch;
            var font = ScreenManager.Font;
            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, globalTransformation);

            // Falls back to 144 when no forced title-safe value is set.
            int barheight = Global.ForcedTitleSafeAreaY * 2; if (barheight == 0) barheight = 144;
            // Covers the whole viewport, and the black tint is scaled by TransitionAlpha so it
            // fades in and out with the screen.
            spriteBatch.Draw(backgroundTexture, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), Color.Black * TransitionAlpha);
            for (int x=0; x<10; x++)
            {
                for(int y=0; y<10; y++)
                {
                    // Row x and column y pick a 12x12 cell of the loot sheet and draw it at 48x48,
                    // with columns 110 pixels apart and rows 70 apart. Example: x=2 and y=3 take
                    // source (36,24) and draw at (380,140).
                    spriteBatch.Draw(ScreenManager.LootSheet, new Rectangle((y*110)+centre, x * 70, 48, 48), new Rectangle(y * 12, x * 12, 12, 12), Color.White);
                    // The item index y + x*10 matches the sheet cell, so slot 23 is counted beside
                    // that same icon, 50 pixels to its right and 25 down.
                    spriteBatch.DrawString(ScreenManager.Font, "=" + Global.playerglobals[(int)playerindex].Items[y + x * 10].ToString(), new Vector2(y * 110 + 50 + centre, x * 70 + 25), Color.White);
                }
            }


            // This batch is closed before the base class draws.
            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
