/*
 * Shows a scrolling credits overlay as a menu screen. Update reads pad and keyboard state each
 * frame and lowers a shared vertical offset. Draw renders a dimmed background, a title built from
 * sprite letters, and a column of centred text lines and logos placed from that offset. Each
 * line's opacity comes from ComputeExtraTrans, which fades lines as they leave a band between the
 * title and the exit hint. Draw clears stillscroll once the closing line reaches mid-screen, and
 * Update then stops moving the offset, so scrolling depends on Draw having run.
 * Global.HIZBOLLIAMODE picks between two layouts that share this structure.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.Compression;
using System.Reflection;

namespace TaskForce
{
	/// <summary>
	/// The credits screen scrolls the game's credits over the top of
	/// the current screen.
	/// </summary>
	internal class CreditsScreen : MenuScreen
	{

		#region Fields

		/// <summary>
		/// Scales the left thumbstick's X axis so that a full deflection gives a movement of 2.
		/// That is twice the unit value the D-pad and movement keys set in GetInput.
		/// </summary>
		const float MoveStickScale = 2.0f;
		/// <summary>
		/// The stick's Y is positive when pushed up, and this negative scale turns it negative,
		/// with the same sign as the D-pad up value of -1 set in GetInput. Full up gives -2.
		/// </summary>
		const float MoveStickScaleY = -2.0f;

		/// <summary>
		/// Created on the first LoadContent call by wrapping the screen manager's content manager.
		/// </summary>
		private ContentManager content;

        /// <summary>
        /// Vertical offset in pixels, added to every credit line's position in Draw. It starts at
        /// 400, so the list begins well below the title band. Update lowers it over time, which
        /// moves all lines up together.
        /// </summary>
        private float yscrolloffset = 400;
        private int ydrawoffsetforPC = 0;
        /// <summary>
        /// Set in GetInput on the frame B goes from released to pressed; nothing in this class
        /// clears it.
        /// </summary>
        private bool ShowTransition = false;

        /// <summary>
        /// Per-frame button flags. GetInput rewrites each of them on every call from the combined
        /// gamepad and keyboard state.
        /// </summary>
        bool holdinglefttrigger = false;
        bool holdingrighttrigger = false;
        bool holdingleftbumper = false;
        bool holdingrightbumper = false;
        bool holdingleft = false;
        bool holdingright = false;
        bool holdingup = false;
        bool holdingdown = false;
        bool holdinga = true;
        bool holdingx = false;
        bool holdingy = false;
        bool holdingb = false;

		/// <summary>
		/// Given by the constructor. When true, both cancel and select first run the end-of-game
		/// sequence and then the normal player-checked handling.
		/// </summary>
		bool EndGame = false;

		/// <summary>
		/// Chooses the exit hint drawn at the bottom: a drawn ESC key when true, the B button image
		/// otherwise.
		/// </summary>
		bool KeyBoardOnly = false;
		/// <summary>
		/// The player who opened the screen. GetInput reads only this player's pad, and the base
		/// cancel and select handlers run only for input from this player.
		/// </summary>
		PlayerIndex playerIndex;
		/// <summary>
		/// Cleared by Draw once the closing line passes the middle of the viewport. Update moves
		/// the offset only while this is true, so after that the credits stay where they are.
		/// </summary>
		bool stillscroll = true;

        //Bool property for holding A button
        public bool HoldingA { set {holdinga=value;} }

		//Bool property for holding B button
        public bool HoldingB { set { holdingb = value; } }

		//Bool property for holding X button
        public bool HoldingX { set { holdingx = value; } }

		//Bool property for holding Y button
        public bool HoldingY { set { holdingy = value; } }

        //Placeholder for movement vector
        Vector2 movement = new Vector2(0f, 0f);

		#endregion


		#region Initialization

		/// <summary>
		/// Constructor.
		/// </summary>
		public CreditsScreen(PlayerIndex playerindex,bool endgame)
			: base("")
		{
			// Stored for OnCancel and OnSelectEntry, which check it before the player test.
			EndGame = endgame;
			TransitionOnTime = TimeSpan.FromSeconds(0.25);
            // The screen's only menu entry, with empty text. The credits themselves are drawn
            // directly in Draw, not as menu entries.
            MenuEntry blank = new MenuEntry("");
            MenuEntries.Add(blank);
			// Moves the base menu's title start position 250 pixels lower.
			TitleStartY += 250;
			playerIndex = playerindex;
		}
		#endregion

		#region Handle Input

		public override void LoadContent()
		{
			// The null check makes later LoadContent calls keep the first content manager instead
			// of creating another one.
			if (content == null)
			{
				content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
			}
		}

		/// <summary>
		/// Reads the input and scrolls the credits.
		/// </summary>
		/// 
		public override void Update(GameTime gameTime, bool otherScreenHasFocus,
														 bool coveredByOtherScreen)
		{
			// The base update runs before input is read and before the offset moves on this frame.
			base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

			// Get the current state of the input devices and assign them
			// to needed variables
			GetInput(gameTime);
			// stillscroll is set by Draw, so the value checked here comes from the most recent
			// frame that was drawn.
			if(stillscroll)
			{
				// Moves 0.015 pixels per elapsed millisecond, which is 15 pixels per second.
				// ElapsedGameTime.Milliseconds is the whole-millisecond component, so a 16.67 ms
				// frame counts as 16 and moves 0.24 pixels.
				yscrolloffset -= 0.015f * gameTime.ElapsedGameTime.Milliseconds;
			}
		}

		protected override void OnCancel(PlayerIndex playerindex)
		{
			// When the screen was opened at game end, cancel calls QuitGame, stops the music
			// through StopXactMusic, restores the music and sound levels, and loads a background
			// screen. This runs for input from any player, before the player check below.
			if(EndGame)
			{
                Global.ScreenManager.QuitGame();
                Global.ScreenManager.StopXactMusic();

                Global.ScreenManager.RestoreMusicAndSoundLevels();

                LoadingScreen.Load(Global.ScreenManager, false, null, new BackgroundScreen(true));
			}
			// Input from any other player is ignored here. Only the player who opened the credits
			// reaches the base cancel handling.
			if (playerIndex == playerindex)
			{
				base.OnCancel(playerIndex);
			}
		}

		protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
		{
			// The same end-of-game sequence as OnCancel, so the select button leaves the end
			// credits the same way cancel does.
			if (EndGame)
			{
				Global.ScreenManager.QuitGame();
				Global.ScreenManager.StopXactMusic();
				
				Global.ScreenManager.RestoreMusicAndSoundLevels();

				LoadingScreen.Load(Global.ScreenManager, false, null, new BackgroundScreen(true));
			}
			// As in OnCancel, only the owning player's selection is passed on to the base menu.
			if (playerIndex == playerindex)
			{
				base.OnSelectEntry(entryIndex, playerIndex);
			}
		}

		/// <summary>
		/// Gets the input from gamepad and keyboard and assigns them as variables
		/// </summary>
		public void GetInput(GameTime gameTime)
		{
			// The pad is read only for the owning player, while the keyboard state is shared. Each
			// test below is true if either device reports the button or its bound key.
			GamePadState currentGamePadState = GamePad.GetState(playerIndex);
			KeyboardState currentKeyBoardState = Keyboard.GetState();

			// Each flag is recomputed from scratch on every call. Key codes come from
			// Global.KeyBindings, so rebinding keys changes which keys count here.
			if (currentGamePadState.IsButtonDown(Buttons.LeftTrigger) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.LT))
				holdinglefttrigger = true;
			else
				holdinglefttrigger = false;
			if (currentGamePadState.IsButtonDown(Buttons.RightTrigger) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.RT))
				holdingrighttrigger = true;
			else
				holdingrighttrigger = false;
			if (currentGamePadState.IsButtonDown(Buttons.LeftShoulder) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.LB))
				holdingleftbumper = true;
			else
				holdingleftbumper = false;
			if (currentGamePadState.IsButtonDown(Buttons.RightShoulder) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.RB))
				holdingrightbumper = true;
			else
				holdingrightbumper = false;
			if (currentGamePadState.IsButtonDown(Buttons.X) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.X))
				holdingx = true;
			else
				holdingx = false;
			if (currentGamePadState.IsButtonDown(Buttons.Y) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.Y))
				holdingy = true;
			else
				holdingy = false;
			// B is handled differently from the other buttons: it also detects the moment of the
			// press.
			if (currentGamePadState.IsButtonDown(Buttons.B) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.B))
			{
				// holdingb still has the previous frame's value when checked here. ShowTransition
				// is therefore set only on the frame B changes from released to pressed, not again
				// while B is held.
				if (!holdingb)
				{
                    ShowTransition = true;
				}
				holdingb = true;
			}
			else
				holdingb = false;
			if (currentGamePadState.IsButtonDown(Buttons.A) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.A))
				holdinga = true;
			else
                holdinga = false;

			// movement vector, that will be assigned X and Y values of thumb sticks
			movement.X = currentGamePadState.ThumbSticks.Left.X * MoveStickScale;				// assign movement X and Y with left thumb stick values
			// Example: a stick pushed fully up and slightly right, (0.2, 1.0), gives movement
			// (0.4, -2.0).
			movement.Y = currentGamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

			// The D-pad and the movement keys replace the stick's value on that axis with a unit
			// value. Left is tested before right, and up before down, so when both of a pair are
			// held the first one wins.
			if (currentGamePadState.IsButtonDown(Buttons.DPadLeft) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.MoveLeft))
				movement.X = -1;
			else if (currentGamePadState.IsButtonDown(Buttons.DPadRight) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.MoveRight))
				movement.X = 1;
			if (currentGamePadState.IsButtonDown(Buttons.DPadUp) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.MoveUp))
				movement.Y = -1;
			else if (currentGamePadState.IsButtonDown(Buttons.DPadDown) || currentKeyBoardState.IsKeyDown(Global.KeyBindings.MoveDown))
				movement.Y = 1;

			// The left and right flags come from the sign of the combined movement. Any nonzero
			// stick deflection on X therefore sets one of them, however small.
			if (movement.X > 0)
			{
				holdingright = true;
			}
			else holdingright = false;
			if (movement.X < 0)
			{
				holdingleft = true;
			}
			else holdingleft = false;
			if (movement.Y > 0)
			{
				if (!holdingup)
				{
					holdingup = true;

				}

			}
			else
			{
				holdingup = false;
			}
			if (movement.Y < 0)
			{
				if (!holdingdown)
				{
					holdingdown = true;
				}
			}
			else
				holdingdown = false;
           				
		}

        /// <summary>
        /// Word-wraps text to fit textBox.Width. It builds lines one word at a time and starts a
        /// new line, ending the previous one with '\n', whenever adding the next word would make
        /// the scaled width exceed the box.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = String.Empty;
            string returnString = String.Empty;

            // Splitting on single spaces turns runs of spaces into empty words, and each empty
            // word still adds a space.
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // Measures the current line plus the next word, without the word's trailing space,
                // and multiplies by scale. Length() is the magnitude of the measured size vector,
                // so height counts as well as width. If the first word alone is too wide, the
                // still-empty line is emitted, giving a leading blank line.
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line +'\n';
                    line = String.Empty;
                    
                }

                // Every word gets a trailing space, so each wrapped line and the result end with a
                // space. A word wider than the box is never split and overflows its own line.
                line = line + word + ' ';

            }

            // The last line is appended without a newline. Empty text splits into one empty word
            // and returns a single space.
            returnString = returnString + line;

            return returnString;
        }
        
		/// <summary>
		/// Draws the credits screen.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
            // Both layouts call base.Draw themselves. Returning here keeps DrawFP from also
            // running, which would draw the screen twice.
            if (Global.HIZBOLLIAMODE)
            {
                DrawHizbollia(gameTime);
                return;
            }
            DrawFP(gameTime);
        }

        private void DrawHizbollia(GameTime gameTime)
        {
            float easetranswithtexttime = 1.0f;

            // Every color in this layout is multiplied by TransitionAlpha, so the whole overlay
            // fades with the screen's transition.
            easetranswithtexttime = TransitionAlpha;

            GraphicsDevice graphics = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;

            // A scale of 1 on X and Y and a zero translation leave 2D sprite positions unchanged.
            // Begin receives it through the overload that also sets the sort, blend and sampler
            // modes.
            Matrix scaleMatrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0f)) * Matrix.CreateTranslation(0f, 0f, 0f);

            // Immediate mode draws sprites in call order, so the background goes first and later
            // text lands on top. PointClamp keeps the doubled-size glyphs and the button image
            // pixel-sharp.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleMatrix);
            // textX and textY are reused for the title, then the credits, then the exit hint, each
            // time reset from the viewport size. The background drawn next stretches one texel of
            // PixelSheet over the whole viewport at 85% of the transition alpha, dimming the
            // screen underneath.
            int textX = 00;
            float textY = 00;

            //menu background            
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * easetranswithtexttime * 0.85f);
           

            //Draw TITLE
            {
                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * (0.5f));
                // The title row sits at 10% of the viewport height plus 40 pixels. On a 720-pixel
                // viewport that is 72 + 40 = 112, and the fade band below is measured from this
                // value.
                textY = (int)((spriteBatch.GraphicsDevice.Viewport.Height * 0.1f));
                textY += 40;


                // Pixel offset of the next glyph from the row's left edge, advanced by one
                // 44-pixel glyph width after each letter.
                int draw_index = 0;



                // Each glyph is a 22 by 20 cell of DynamicTextAlphabet drawn into a 44 by 40
                // rectangle, so letters appear at twice their sheet size. The row starts 44 * 7 /
                // 2 = 154 pixels left of textX, half the width of the seven glyphs, which centres
                // the word.
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(44, 42, 22, 20), Color.White * easetranswithtexttime);

                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(374, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(88, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(66, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(176, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(418, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 7 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(396, 42, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
            }
            //draw CREDITS
            {

                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
                // ymax is the bottom edge of the fully visible band: viewport height, minus 10%,
                // minus 170. For a 720-pixel viewport that is 720 - 72 - 170 = 478.
                int ymax = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 170;
                // ymin is 100 pixels below the title row, so 112 + 100 = 212 on a 720-pixel
                // viewport. Lines between ymin and ymax draw at full opacity.
                int ymin = (int)(textY + 100);
                // From here on, every line position includes the scroll offset, so as Update
                // lowers it the whole list moves up together. With the starting offset of 400, the
                // first line starts at 112 + 400 + 40 = 552, below ymax.
                textY += yscrolloffset;
                // Replaced by ComputeExtraTrans before each line is drawn, so this starting value
                // is never used for drawing.
                float extratrans = 100;

                string text;


                text = "Copyright 2013 PelviNex";
                // Every credit uses the same steps. Advance textY by the line spacing, compute the
                // fade for that position, then draw the text centred on textX by subtracting half
                // its measured width. The text's y adds its own measured height, so each string
                // sits one line height below textY.
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Concept, Design, Characters, Programming, Art, Music, Sound: PelviNex";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Executive Producer, Character Design, Level Design, Story: Baron Quill";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "SHIELD Port: Dana Whitfield (Jallevan Games)";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "For more information visit WWW.PELVINEX.EXAMPLE";
                // A 200-pixel gap separates the closing lines from the list above.
                textY += 200;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                // Once this line, offset included, is above the middle of the viewport, scrolling
                // stops for good. Update reads the cleared flag on the following frame.
                if (textY < (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.5))
                {
                    stillscroll = false;
                }

                text = "Thanks for playing!";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
                // The exit hint has a fixed position near the bottom that ignores the scroll
                // offset: 720 - 72 - 50 = 598 on a 720-pixel viewport. It uses only the transition
                // alpha, so the band never fades it.
                textY = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f) - 50;
                

                if (KeyBoardOnly)
                {
                    //DrawKeyBoardHint:
                    //length of keyboard key + 5 pixels + length of the EXIT text
                    int totallength = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                    // The total width is the drawn ESC key, a 5-pixel gap and the width of EXIT,
                    // and starting half of it left of textX centres the pair. Example: a 40-pixel
                    // key and a 50-pixel word give 95, so with integer division the key starts at
                    // textX - 47.
                    Vector2 cur_keybindpos = new Vector2(0, 0);

                    cur_keybindpos.X = textX - totallength / 2;
                    cur_keybindpos.Y = textY + 10;

                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, cur_keybindpos, easetranswithtexttime);
                    // Steps past the key and the 5-pixel gap so that EXIT starts right after the
                    // key.
                    cur_keybindpos.X = cur_keybindpos.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");

                    spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(cur_keybindpos.X, textY + 20), Color.Yellow * easetranswithtexttime);

                }
                else
                {
                    // The 20 by 20 B button cell is scaled by 2 to 40 by 40, with its origin at
                    // the cell's bottom-left. It therefore spans textX - 20 to textX + 20, ends at
                    // textY + 10, and sits centred above the EXIT text drawn at textY + 20. In
                    // Immediate mode its layer depth does not affect draw order.
                    spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(textX - 20, textY + 10), new Rectangle(0, 0, 20, 20), Color.White * easetranswithtexttime, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                    spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(textX - (ScreenManager.Font.MeasureString("EXIT").X / 2), textY + 20), Color.Yellow * easetranswithtexttime);
                }
                 
            }
            // The SpriteBatch is shared through the screen manager. It must be ended before
            // anything calls Begin on it again, because XNA throws on a second Begin without an
            // End.
            spriteBatch.End();

            // Runs after End, so anything the base menu draws lands on top of the credits.
            base.Draw(gameTime);
        }

        private void DrawFP(GameTime gameTime)
        {
            float easetranswithtexttime = 1.0f;

            if (ShowTransition)
            {
                easetranswithtexttime = TransitionAlpha;
            }
            easetranswithtexttime = TransitionAlpha;

            GraphicsDevice graphics = this.ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;

            Matrix scaleMatrix = Matrix.CreateScale(new Vector3(1.0f, 1.0f, 0f)) * Matrix.CreateTranslation(0f, 0f, 0f);

            // The same Immediate, AlphaBlend and PointClamp setup as the other layout, so call
            // order decides what overlaps.
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scaleMatrix);
            int textX = 00;
            float textY = 00;

            //menu background            
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * easetranswithtexttime * 0.85f);
           

            
            //Draw TITLE
            {
                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * (0.5f));
                // Same title row as the other layout: 10% of the viewport height plus 40 pixels.
                textY = (int)((spriteBatch.GraphicsDevice.Viewport.Height * 0.1f));
                textY += 40;


                // This title has 18 glyphs and two 22-pixel gaps, so it is 18 * 44 + 2 * 22 = 836
                // = 44 * 19 pixels wide. Starting 418 pixels left of textX centres it.
                int draw_index = 0;
                //F
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(110, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //I
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(176, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //S
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //T
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                // Half a glyph width of space between words.
                draw_index += 22;
                //P
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(330, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //U
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(440, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //N
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(286, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //C
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //H
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(154, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //E
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //R
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                // The second half-glyph gap between words. Both gaps are included in the 19 glyph
                // widths used to centre the row.
                draw_index += 22;
                //C
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //R
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //E
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(88, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //D
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(66, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //I
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(176, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //T
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
                //S
                spriteBatch.Draw(this.ScreenManager.DynamicTextAlphabet, new Rectangle(textX - (44 * 19 / 2) + draw_index, (int)textY, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * easetranswithtexttime);
                draw_index += 44;
            }
            //draw CREDITS
            {

                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
                // Same band limits as the other layout: 478 for ymax and 212 for ymin on a
                // 720-pixel viewport.
                int ymax = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 170;
                int ymin = (int)(textY + 100);
                // The scroll offset is added once here, so every later line and logo moves with
                // it.
                textY += yscrolloffset;
                float extratrans = 100;

                string text;
				// The executing assembly's four-part version number, read through reflection and
				// shown in the first credit line.
				string versionstring = Assembly.GetExecutingAssembly().GetName().Version.ToString();

				string German = "";
				// When Global.GERMANVERSION is set, a DE suffix is added inside the parentheses
				// after the version.
				if (Global.GERMANVERSION)
				{
					German = " DE";
				}

				text = "FIST PUNCHER " + "(v."+ versionstring + German+ ")";
                textY += 40f;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                // Uses the same advance, fade and centred-draw steps as every other credit line in
                // this method.
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Copyright PelviNex (Alex Brennan and Sam Ridley Brennan)";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Concept, Design, Characters, Programming, Art, Sound: PelviNex";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Music: Lumen Drift";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Light of the Night by Starhaven (Lumen Drift Remix)";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Additional Dialog and Design: Owen Pryce";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Additional Level Art: Tarik Lund";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Fist Puncher Box Art: Nico Varga";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Intro Cut Scene: Leo Marsh";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Dojo Master Voice: Remy Caron";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Narrator Voice: Hal Porter";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "EasyStorage: Ivo Delaney";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "Steamworks Wrapper: Misfits Attic";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                text = "SHIELD Port: Dana Whitfield (Jallevan Games)";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                // Draws a logo from ObjectSheet[2] with no text. Its origin x of 150 is half the
                // 300-pixel source width, so the logo is centred on the viewport's middle with its
                // top at textY. It fades through the same band as the text.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f, textY), new Rectangle(513,178, 300, 78), Color.White * easetranswithtexttime * extratrans, 0f, new Vector2(150, 0), 1f, SpriteEffects.None, 99999);
                // Steps past the 78-pixel-high logo before the caption line.
                textY += 100f;
                text = "Victor Hale appears courtesy of wyrmforge.example";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                // Same centring for a 305 by 100 source region, with the origin again at x 150.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f, textY), new Rectangle(513, 0, 305, 100), Color.White * easetranswithtexttime * extratrans, 0f, new Vector2(150, 0), 1f, SpriteEffects.None, 99999);
                // Advances by the logo's 100-pixel height.
                textY += 100f;
                text = "Rowan Tate appears courtesy of gloomstrip.example";
                // Only 20 pixels here, because the logo's height was already added above.
                textY += 20f;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                // A 307-pixel-wide region with origin x 153, about half its width, keeps this logo
                // centred as well.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f, textY), new Rectangle(513, 102, 307, 75), Color.White * easetranswithtexttime * extratrans, 0f, new Vector2(153, 0), 1f, SpriteEffects.None, 99999);
                // Advances by the 75-pixel logo height, then by a 20-pixel step before the next
                // line.
                textY += 75f;

                text = "Chairman Kodoshin appears courtesy of Martin Kovacs";
                textY += 20f;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Zotmeister appears courtesy of Paul D. Ashby";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                // Six lines of crowdfunding backers follow, each 40 pixels below the one before.
                text = "Key Crowdfund Backer: Baron Quill";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Key Crowdfund Backer: Victor Hale";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Key Crowdfund Backer: Martin Kovacs";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Key Crowdfund Backer: Paul D. Ashby";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Key Crowdfund Backer: Gustav";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Key Crowdfund Backer: Karim Haddad Nouri";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Head Tester: Emery Vance";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "Additional Testing: Lukas Brandt";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                text = "French Translation: Julien Moreau";
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				// This sentence and the address below are separate strings, so each is centred on
				// its own width.
				text = "Additional crowdfunding, audio, and testing credits can be found at:";
				textY += 40 ;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);


				text = "www.pelvinex.example/credits";
				textY += 40;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);


				// Spacing tightens to 25 pixels for the list of names after this heading, so more
				// of them fit in the band at once.
				text = "Special thanks to...";
				textY += 40;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				// Each name is checked against the band on its own, so names fade in and out one
				// at a time as they cross ymin and ymax.
				text = "Eli Norton";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Mia Tran";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Roy Dalton";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Neil Garvey";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Wade Ellison";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Carl Ives";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Peter Lowry";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Daniel Kessler";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Interabang Entertainment";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Misfits Attic";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				// Same 25-pixel step; the list continues in fixed order and the spacing never
				// changes with the viewport size.
				text = "Cryptic Sea";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Wolfire Games";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Bindies";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Omar Santos";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Lily Pham";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Nova Kerrigan";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Adrian Russo";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				// Moving, removing or adding lines above the closing text changes how far the
				// offset must fall before scrolling stops.
				text = "Henry Caldwell III";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Evan Holt";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Grant Fischer";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Colin Serra";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Tyler Banks";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Sparrow";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Rei Nakamura";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Tom Brennan";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				// Still at the 25-pixel step, fading individually like the other names.
				text = "Ruth Okafor";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Ellen and Frank Brennan";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Walter and Irene Okafor";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Clara Wynn";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Ivy Rose";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

				text = "Sir Barkley";
				textY += 25;
				extratrans = ComputeExtraTrans(textY, ymin, ymax);
				spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);

                // The same closing line as the other layout. Because this list is much longer, the
                // offset has to fall much further before it reaches mid-screen.
                text = "For more information visit WWW.PELVINEX.EXAMPLE";
                // The same 200-pixel gap before the closing lines as in the other layout.
                textY += 200;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                // Scrolling stops once this line is above half the viewport height, which is 360
                // pixels on a 720-pixel viewport.
                if (textY < (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.5))
                {
                    stillscroll = false;
                }

                text = "Thanks for playing!";
                // The last scrolling line is drawn after the stop test, 40 pixels below the line
                // that triggers it.
                textY += 40;
                extratrans = ComputeExtraTrans(textY, ymin, ymax);
                spriteBatch.DrawString(this.ScreenManager.SmallFont, text, new Vector2(textX - (this.ScreenManager.SmallFont.MeasureString(text).X / 2), textY + this.ScreenManager.SmallFont.MeasureString(text).Y), Color.White * easetranswithtexttime * extratrans);
                textX = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5f);
                // The exit hint is fixed near the bottom and does not scroll, exactly as in the
                // other layout.
                textY = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1f) - 50;
                

                if (KeyBoardOnly)
                {
                    //DrawKeyBoardHint:
                    //length of keyboard key + 5 pixels + length of the EXIT text
                    int totallength = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("EXIT").X;
                    Vector2 cur_keybindpos = new Vector2(0, 0);

                    // Centres the ESC key and the EXIT text as one group on textX, using integer
                    // division on the total width.
                    cur_keybindpos.X = textX - totallength / 2;
                    cur_keybindpos.Y = textY + 10;

                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, cur_keybindpos, easetranswithtexttime);
                    cur_keybindpos.X = cur_keybindpos.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");

                    spriteBatch.DrawString(this.ScreenManager.Font, "EXIT", new Vector2(cur_keybindpos.X, textY + 20), Color.Yellow * easetranswithtexttime);

                }
                else
                {
                    // Draws a 40 by 40 button image centred horizontally on textX, with its bottom
                    // edge at textY + 10, above the EXIT text.
                    spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(textX - 20, textY + 10), new Rectangle(0, 0, 20, 20), Color.White * easetranswithtexttime, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
                    spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(textX - (ScreenManager.Font.MeasureString("EXIT").X / 2), textY + 20), Color.Yellow * easetranswithtexttime);
                }
            }
            // Ends the batch before base.Draw runs; a second Begin on the shared SpriteBatch
            // without an End would throw.
            spriteBatch.End();

            // Anything the base menu draws lands on top of this layout.
            base.Draw(gameTime);
        }
        /// <summary>
        /// Returns the opacity factor for a line at ypos. It is 1 inside [ymin, ymax] and drops by
        /// 0.02 for each pixel outside, reaching 0 at 50 pixels beyond either edge. The result is
        /// not clamped, so further out it is negative and goes into the color multiply as it is.
        /// </summary>
        private float ComputeExtraTrans(float ypos, float ymin, float ymax)
        {
            float extratrans = 1.0f;
            if (ypos < ymin)
            {
                // Above the band. Example: ymin 212 and ypos 187 give 1 - (25 * 2) / 100 = 0.5.
                extratrans = 1.0f - ((ymin - ypos) * 2) / 100.0f;
            }
            else if (ypos > ymax)
            {
                // Below the band. Example: ypos 552 against ymax 478 gives 1 - (74 * 2) / 100 =
                // -0.48.
                extratrans = 1.0f - ((ypos - ymax) * 2) / 100.0f;
            }
            else
            {
                // Positions exactly at ymin or ymax also fall here and draw at full opacity.
                extratrans = 1.0f;
            }

            return extratrans;
        }

		#endregion
	}
}
