/*
 * A start screen with one blank menu entry, pushed by PressStartScreen after a sign-out. Selecting
 * the entry binds the controller that chose it to logical gamer One, refreshes that player's
 * gamertag, and opens the main menu for it. Cancel asks for confirmation and exits the game if
 * accepted. Draw swings a bounce counter back and forth and repositions the menu entries.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using EasyStorage;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
{
    class RePressStartScreen : MenuScreen
    {
        enum SoundLevel
        {
            Off,
            Quiet,
            Normal,
        };
        static SoundLevel currentMusicVolume = SoundLevel.Normal;
        static SoundLevel currentSoundEffectsVolume = SoundLevel.Normal;
        /// <summary>
        /// Static, so it is shared by every instance, and it is a separate field from
        /// PressStartScreen's static flag of the same name.
        /// </summary>
        static bool firstload = true;
        /// <summary>
        /// Moves by one per Draw call, so the swing follows frame rate. Starting at 0 and counting
        /// up, the direction flips at 101; counting down, it flips at -101.
        /// </summary>
        float bounce;
        bool bounceup;

        public RePressStartScreen()
            : base("")
        {
            MenuEntry start = new MenuEntry("");
            start.Selected += StartMenuEntrySelected;
            MenuEntries.Add(start);
            TitleStartYAdjust(300f);
        }

        void StartMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            PromptMe(e.PlayerIndex);
        }

        void PromptMe(PlayerIndex ee)
        {
            // This must come before GetGamers and the main-menu push, because both look up the
            // player through the logical gamer One mapping.
            LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, ee);
            GetGamers();
            firstload = false;
            this.ScreenManager.AddScreen(new MainMenuScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            string message = "Do you really hate freedom so much?";

            MessageBoxScreen confirmExitMessageBox = new MessageBoxScreen(message);

            confirmExitMessageBox.Accepted += ConfirmExitMessageBoxAccepted;

            this.ScreenManager.AddScreen(confirmExitMessageBox, playerIndex);
        }

        public void GetGamers()
        {
            Gamer gamer = Gamer.SignedInGamers[LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)];
            // With no signed-in gamer on that pad, the default tag is restored and the signed-in
            // flag is cleared.
            if (gamer == null)
            {
                Global.playergamertag[0] = "PLAYER 1";
                Global.playergamertagshort[0] = "PLAYER 1";
                Global.playerissignedin[0] = false;
                return;
            }

            Global.playergamertag[0] = gamer.Gamertag;
            // Math.Min keeps Substring in range for tags shorter than 10. A 15-character tag keeps
            // its first 10 characters, and a 7-character tag stays whole.
            Global.playergamertagshort[0] = gamer.Gamertag.Substring(0, System.Math.Min(10, gamer.Gamertag.Length));
            Global.playerissignedin[0] = true;
        }

        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.Game.Exit();
        }


        public override void Draw(GameTime gameTime)
        {
            if (bounceup)
            {
                bounce--;
                if (bounce < -100)
                {
                    bounceup = false;
                }
            }
            else
            {
                bounce++;
                if (bounce > 100)
                {
                    bounceup = true;
                }
            }
            UpdateMenuEntryLocations();

            GraphicsDevice graphics = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont spriteFont = this.ScreenManager.Font;
            // Scaling by (1, 1, 0) leaves x and y unchanged and flattens z. The zero translation
            // has no effect.
            Matrix scaleMatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0f)) * Matrix.CreateTranslation(0f, 0f, 0f);
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleMatrix);
            
            spriteBatch.End();


        }
    }
}
