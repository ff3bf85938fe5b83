/*
 * Shows one player's collected loot as a five-slot scrolling list beside a detail panel, under a
 * tab strip that leads to the perks and stats screens. The constructor counts the qualifying item
 * types once into totalItems. Each Update polls the pad and keyboard through GetInput, which moves
 * the highlight with scrollDown and scrollUp, and swaps this screen for a neighbouring one on a
 * trigger press. Draw walks the same 120-entry item table with the same filter and skips the first
 * currFirstDisplayedItemNum matches, so the counter, the list and the detail panel stay in step. A
 * timer advanced in Update makes the level-up and perk tabs blink.
 */
using System;
using System.Timers;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	/// <summary>
	/// Menu screen for viewing items that the player has collected so far.
	/// </summary>
	class ItemsCollectedScreen : MenuScreen
	{
		#region Fields

		/// <summary>
		/// Multiplies the left thumbstick deflection. The Y factor is negative so that pushing the
		/// stick up gives a negative movement.Y, the same sign the D-pad and arrow keys give for
		/// up.
		/// </summary>
		const float MoveStickScale = 2;
        const float MoveStickScaleY = -2;

		/// <summary>
		/// When true, Draw shows keyboard key glyphs in the footer instead of the LT, RT and B
		/// button images.
		/// </summary>
		bool KeyBoardOnly = false;

		ContentManager content;

		/// <summary>
		/// The scroll state keeps currHighlightedItemNum equal to currFirstDisplayedItemNum plus
		/// currHighlightedSlotNum. The slot is the 0 to 4 row inside the visible window, and the
		/// item number runs from 0 to totalItems - 1 over the filtered item list.
		/// </summary>
		int currHighlightedSlotNum = 0;
		int currHighlightedItemNum = 0;
		int currFirstDisplayedItemNum = 0;
		int totalItems = 0;
        int ydrawoffsetforPC = 0;

		/// <summary>
		/// Set on a new B press. From then on Draw fades every element by TransitionAlpha instead
		/// of drawing at full opacity.
		/// </summary>
		bool ShowTransition = false;

		/// <summary>
		/// Each flag holds the control's state from the last GetInput. The triggers and B use it to
		/// act only on the frame a press begins. holdingup and holdingdown gate downward and upward
		/// scrolling respectively, as set in GetInput.
		/// </summary>
		bool holdinglefttrigger = false;
		bool holdingrighttrigger = false;
		bool holdingleftbumper = false;
		bool holdingrightbumper = false;
		bool holdingleft = false;
		bool holdingright = false;
		bool holdingup = false;
		bool holdingdown = false;
		bool holdingx = false;
		bool holdingy = false;
		bool holdingb = false;

		PlayerIndex playerIndex;
		/// <summary>
		/// Index into the Global per-player arrays (playerglobals, playercharacter,
		/// playergamertagshort), resolved once from playerIndex in the constructor.
		/// </summary>
		LogicalGamerIndex logicalGamerIndex;

		// Control flashing emotes
		float flashingtimer = 1000;
		/// <summary>
		/// The flashing text is visible for 1000 ms, then hidden for 500 ms, with flashingtimer
		/// counting down the current phase.
		/// </summary>
		bool flashingshow = true;

		/// <summary>
		/// Tab labels, each with a leading space. Draw centres each one on its tab position by its
		/// measured width.
		/// </summary>
		string mainText1 = " LEVELUP";
		string mainText2 = " PERKS";
		string mainText3 = " LOOT";
		string mainText4 = " STATS";
		string mainText5 = " SCORES";

		/// <summary>
		/// Milliseconds until the next auto-repeat scroll. Both scroll directions share this one
		/// timer.
		/// </summary>
		int scrollTimer = 1000;
		/// <summary>
		/// Starts true, so A already counts as held on the first frame.
		/// </summary>
		bool holdinga = true;

		Vector2 movement = new Vector2(0, 0);

		public bool HoldingA
		{
			set
			{
				holdinga = value;
			}
		}

		/// <summary>
		/// Lets the opener mark B as already held. The first GetInput then does not treat it as a
		/// new press, and ShowTransition is not set.
		/// </summary>
		public bool HoldingB
		{
			set
			{
				holdingb = value;
			}
		}

		public bool HoldingX
		{
			set
			{
				holdingx = value;
			}
		}

		public bool HoldingY
		{
			set
			{
				holdingy = value;
			}
		}
		
		#endregion

		#region Initialization
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public ItemsCollectedScreen(PlayerIndex playerindex) : base("")
		{
			// Transition timer
			this.TransitionOnTime = TimeSpan.FromSeconds(0.25);

            // Set the screens position!
			TitleStartY += 250;

			// Create our menu entries
			MenuEntry back = new MenuEntry("");
			// A single entry with empty text, added to the base menu's entry list.
			MenuEntries.Add(back);

			playerIndex = playerindex;
			// Maps the physical pad to the logical gamer slot that the Global tables are indexed
			// by.
			logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);
		
			// Get the total unique items that were collected
			for (int i = 0; i < 12; i++)
			{
				// Walks all 120 item slots, indexed as column j plus row i times 10, the same
				// layout the loot sheet cells use in Draw.
				for (int j = 0; j < 10; j++)
				{
					if (Global.playerglobals[(int)logicalGamerIndex].Items[j + i * 10] > 0)
					{
						int typenum = j + i * 10;

						// The four Rage loot types are left out of the count. Draw applies the
						// identical filter, so totalItems matches the number of entries the list
						// can show.
						if (typenum != (int)LootNames.RageG && typenum != (int)LootNames.RageR && typenum != (int)LootNames.RageA && typenum != (int)LootNames.RageE)
						{
							totalItems++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Load graphics content for the screen.
		/// </summary>
		public override void LoadContent()
		{
			// Created only on the first load, so repeated LoadContent calls reuse it. The cast
			// throws if the screen manager's content manager is not a ZipContentManager.
			if (content == null)
			{
				content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
			}
		}

		#endregion

        #region Update
		
		/// <summary>
		/// Responds to user input, changing the selected entry.
		/// </summary>
		public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
		{
			// Base update runs first so that ScreenState is current before GetInput checks it for
			// Active.
			base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

			GetInput(gameTime);

			// Control flashing emotes
			flashingtimer -= gameTime.ElapsedGameTime.Milliseconds;
			// Toggles the phase when the countdown runs out. For example, after 1000 ms shown the
			// text hides for 500 ms, then shows again for 1000 ms.
			if (flashingtimer <= 0)
			{
				if (flashingshow)
				{
					flashingshow = false;
					flashingtimer = 500;
				}
				else
				{
					flashingshow = true;
					flashingtimer = 1000;
				}
			}
		}

		/// <summary>
		/// GetInput
		/// </summary>
		public void GetInput(GameTime gameTime)
		{
			// Get input
			GamePadState currentGamePadState = GamePad.GetState(playerIndex);
			// Every control below is accepted from either the gamepad or the keyboard, with
			// keyboard keys taken from Global.KeyBindings except Back, Tab and the arrows.
			KeyboardState kState = Keyboard.GetState();

            // Left trigger or Back goes to the previous tab.
            if (currentGamePadState.IsButtonDown(Buttons.LeftTrigger) || kState.IsKeyDown(Keys.Back))
            {
				// Acts only on the first frame of the press and only while this screen is fully
				// active, so holding the trigger or pressing it mid-transition opens no extra
				// screens.
				if (!holdinglefttrigger && ScreenState == ScreenState.Active) 
				{
                    TransitionOffTime = TimeSpan.FromSeconds(0.25);
                    ScreenManager.PlayBlip1();

					// This screen is removed before the perks screen is added for the same player.
					ScreenManager.RemoveScreen(this);
					ScreenManager.AddScreen(new PerksScreen(playerIndex), playerIndex);
				}
				holdinglefttrigger = true;
            }
            else
            {
				holdinglefttrigger = false;
            }

			// Right trigger or Tab goes to the next tab, the stats screen, with the same edge and
			// Active checks.
			if (currentGamePadState.IsButtonDown(Buttons.RightTrigger) || kState.IsKeyDown(Keys.Tab))
            {
				if (!holdingrighttrigger && ScreenState == ScreenState.Active) 
				{
                    TransitionOffTime = TimeSpan.FromSeconds(0.25);
                    ScreenManager.PlayBlip1();
					
					ScreenManager.RemoveScreen(this);
					ScreenManager.AddScreen(new StatsScreen(playerIndex), playerIndex);
				}
				holdingrighttrigger = true;
            }
            else
            {
				holdingrighttrigger = false;
            }

			// Bumpers, X and Y are tracked here but trigger no action in this screen.
			if (currentGamePadState.IsButtonDown(Buttons.LeftShoulder) || kState.IsKeyDown(Global.KeyBindings.LB))
			{
				holdingleftbumper = true;
			}
			else
			{
				holdingleftbumper = false;
			}

			if (currentGamePadState.IsButtonDown(Buttons.RightShoulder) || kState.IsKeyDown(Global.KeyBindings.RB))
			{
				holdingrightbumper = true;
			}
			else
			{
				holdingrightbumper = false;
			}

            if (currentGamePadState.IsButtonDown(Buttons.X) || kState.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }

			if (currentGamePadState.IsButtonDown(Buttons.Y) || kState.IsKeyDown(Global.KeyBindings.Y))
			{
				holdingy = true;
			}
			else
			{
				holdingy = false;
			}

            // Only the press edge sets ShowTransition, which stays set for the rest of this
            // screen's life.
            if (currentGamePadState.IsButtonDown(Buttons.B) || kState.IsKeyDown(Global.KeyBindings.B))
            {
				if (!holdingb) 
				{
					ShowTransition = true;
				}
				holdingb = true;
            }
            else
            {
                holdingb = false;
            }

            if (currentGamePadState.IsButtonDown(Buttons.A) || kState.IsKeyDown(Global.KeyBindings.A))
            {
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }

            // The analogue stick sets movement first, and the D-pad or arrow keys then override it
            // with a full -1 or 1 on their axis.
            movement.X = currentGamePadState.ThumbSticks.Left.X * MoveStickScale;
            movement.Y = currentGamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

            if (currentGamePadState.IsButtonDown(Buttons.DPadLeft) || kState.IsKeyDown(Keys.Left))
            {
                movement.X = -1;
            }
            else if (currentGamePadState.IsButtonDown(Buttons.DPadRight) || kState.IsKeyDown(Keys.Right))
            {
                movement.X = 1;
            }

            if (currentGamePadState.IsButtonDown(Buttons.DPadUp) || kState.IsKeyDown(Keys.Up))
            {
                movement.Y = -1;
            }
            else if (currentGamePadState.IsButtonDown(Buttons.DPadDown) || kState.IsKeyDown(Keys.Down))
            {
                movement.Y = 1;
            }

			// Horizontal movement only updates the left and right flags. Scrolling is vertical
			// only.
			if (movement.X > 0)
			{
				holdingright = true;
			}
			else
			{
				holdingright = false;
			}

			if (movement.X < 0)
			{
				holdingleft = true;
			}
			else
			{
				holdingleft = false;
			}

			// Positive Y means down. The first frame scrolls at once and arms a 500 ms delay,
			// after which holding repeats every 100 ms. For example, a 750 ms hold gives one step
			// at 0 ms, then one at about 500 ms and another at about 600 ms, 700 ms.
			if (movement.Y > 0)
			{
				if (!holdingup)
				{
					scrollDown();
					holdingup = true;
					scrollTimer = 500;
				}
				else
				{
					// Only frames after the first count down the delay.
					scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
					if (scrollTimer <= 0)
					{
						scrollDown();
						scrollTimer = 100;
					}
				}
			}
			else
			{
				holdingup = false;
			}

			// Upward hold uses the same 500 ms then 100 ms repeat.
			if (movement.Y < 0)
			{
				// Scroll up
				if (!holdingdown)
				{
					scrollUp();
					holdingdown = true;
					scrollTimer = 500;
				}

				// Unlike the downward branch, this countdown also runs on the first frame, right
				// after the initial scroll.
				scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
				if (scrollTimer <= 0)
				{
					scrollUp();
					scrollTimer = 100;
				}
			}
			else
			{
				holdingdown = false;
			}
		}

		void scrollDown()
		{
			// Stops at the last item. With totalItems of 0 this test is already false, so nothing
			// moves.
			if (currHighlightedItemNum < (totalItems-1))
			{
				ScreenManager.PlayBlip1();
				// At the bottom slot the window scrolls instead of the highlight. For example,
				// with slot 4 and item 4, the step gives first 1, item 5, slot 4.
				if (currHighlightedSlotNum == 4)
				{
					currFirstDisplayedItemNum++;
				}

				currHighlightedItemNum++;
				currHighlightedSlotNum++;
				if (currHighlightedSlotNum > 4)
				{
					currHighlightedSlotNum = 4;
				}
			}
		}

		void scrollUp()
		{
			// Mirror of scrollDown. At slot 0 the window shifts up one and the slot is clamped
			// back to 0.
			if (currHighlightedItemNum > 0)
			{
				ScreenManager.PlayBlip1();
				if (currHighlightedSlotNum == 0)
				{
					currFirstDisplayedItemNum--;
				}

				currHighlightedItemNum--;
				currHighlightedSlotNum--;
				if (currHighlightedSlotNum < 0)
				{
					currHighlightedSlotNum = 0;
				}
			}
		}
		#endregion

        /// <summary>
		/// ParseText
		/// Break the text into chunks separated by newlines so that the
		/// text we're drawing will properly fit within the text area on-screen
		/// while respecting the character's width and height as well.
		/// </summary>
		private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
		{
			string line = string.Empty;
            string returnString = string.Empty;
			// Words are split on single spaces only, so existing newlines in the text are not
			// treated as breaks.
			string[] wordArray = text.Split(' ');

			foreach (string word in wordArray)
			{
				// If adding the next word would overflow the box width (scaled by the scale
				// factor), the current line is closed with a newline first. The box height is not
				// checked, so long text can run below it.
				if ((float)(font.MeasureString(line + word).Length() * scale) > (float)textBox.Width)
				{
					returnString = returnString + line + '\n';
					line = string.Empty;
				}

				// Each word keeps a trailing space, so the result ends with a space.
				line = line + word + ' ';
			}

			return returnString + line;
		}

		#region Draw

		/// <summary>
		/// Draws the menu.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			float fadescreen = 1;
			// Without a B press, fadescreen stays 1 and the screen draws fully opaque even while
			// it transitions in.
			if (ShowTransition)
			{
				fadescreen = TransitionAlpha;
			}

			int startx = 50;
			int starty = 50;

			var startposition = new Vector2((float)startx, (float)starty);

			// Adjust based on transition time
			var transitionOffset = (float)Math.Pow(TransitionPosition, 2);
			startposition.X -= transitionOffset * 200;

			var spriteBatch = ScreenManager.SpriteBatch;
			var font = ScreenManager.Font;

			Matrix _mpFontScale = Matrix.CreateScale(new Vector3(1f, 1f, 0));
			Matrix transform = _mpFontScale * Matrix.CreateTranslation(0, 0, 0);
			// Immediate mode with point sampling and an identity transform (scale 1, no
			// translation), so sprites draw in call order at pixel positions.
			spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);

			// Calculate some info for positioning pages and arrows
			int barheight = Global.ForcedTitleSafeAreaY * 2;
			if (barheight == 0)
			{
				barheight = 144;
			}

			int x = 0;
			int y = 0;
			int centerx = 0;
			int w = 0;
			int h = 0;
			int borderw = 4;

			// Draw a black background
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * fadescreen);

			// Draw the title bar
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1);
			// The title bar spans the middle 80% of the width, starting 10% in from the top and
			// left.
			y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);
			w = (int)((spriteBatch.GraphicsDevice.Viewport.Width * 0.8));
			h = 60;
			spriteBatch.Draw(this.ScreenManager.titleFrameTexture, new Rectangle(x, y, w, h), Color.White * (0.7f * fadescreen));

			// Draw the gamertag string with the character box
			TaskForceMember currentLead = (TaskForceMember)Global.playercharacter[(int)logicalGamerIndex];
			string gSstring = Global.playergamertagshort[(int)logicalGamerIndex];
			spriteBatch.DrawString(ScreenManager.SmallFont, gSstring, new Vector2((float)x + (35), (float)y + (23)), Color.White * fadescreen);

			// Both flags read the currently led character. They decide whether the LEVELUP and
			// PERKS tabs flash in yellow with an exclamation mark.
			bool perkpoints = Global.playerglobals[(int)logicalGamerIndex].PerkPoints[(int)currentLead] > 0;
			bool levelup = Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)currentLead,(int)CharAttribs.EXPERIENCE_POINTS_TO_ASSIGN] > 0;

			if (levelup)
			{
				if (flashingshow)
				{
					// While a tab is flashing it is drawn only in the visible phase, so it blinks
					// rather than dimming. It is centred on the label without the "!".
					spriteBatch.DrawString(ScreenManager.Font, mainText1 + "!", new Vector2((float)x + 213 - ScreenManager.Font.MeasureString(mainText1).X / 2, (float)y + (22)), Color.Yellow * fadescreen);
				}
			}
			else
			{
				spriteBatch.DrawString(ScreenManager.Font, mainText1, new Vector2((float)x + 213 - ScreenManager.Font.MeasureString(mainText1).X / 2, (float)y + (22)), Color.White * fadescreen);
			}

			if (perkpoints)
			{
				if (flashingshow)
				{
					spriteBatch.DrawString(ScreenManager.Font, mainText2 + "!", new Vector2((float)x + 383 - ScreenManager.Font.MeasureString(mainText2).X / 2, (float)y + (22)), Color.Yellow * fadescreen);
				}
			}
			else
			{
				spriteBatch.DrawString(ScreenManager.Font, mainText2, new Vector2((float)x + 383 - ScreenManager.Font.MeasureString(mainText2).X / 2, (float)y + (22)), Color.White * fadescreen);
			}
			// The five tabs sit 170 px apart, at x + 213, 383, 553, 723 and 893.
			spriteBatch.DrawString(ScreenManager.Font, mainText3, new Vector2((float)x + 553 - ScreenManager.Font.MeasureString(mainText3).X / 2, (float)y + (22)), Color.White * fadescreen);
			spriteBatch.DrawString(ScreenManager.Font, mainText4, new Vector2((float)x + 723 - ScreenManager.Font.MeasureString(mainText4).X / 2, (float)y + (22)), Color.White * fadescreen);
			spriteBatch.DrawString(ScreenManager.Font, mainText5, new Vector2((float)x + 893 - ScreenManager.Font.MeasureString(mainText5).X / 2, (float)y + (22)), Color.White * fadescreen);

			// A 170 by 30 lime outline is centred on the LOOT tab at x + 553, marking it as the
			// current tab. The edges are 5 px thick.
			centerx = x + 553 - 70;
			Rectangle barrect = new Rectangle(centerx, y + 12, 170, 30);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y, (int)(barrect.Width), 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y + 30, (int)(barrect.Width), 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y, 5, 30), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((barrect.X + barrect.Width) - 5, barrect.Y, 5, 30), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			
			// Moves below the 60 px title bar plus a 4 px gap.
			y = y + h + borderw;

			// Set Width/Height of main container area
			w = (int)((spriteBatch.GraphicsDevice.Viewport.Width * 0.8));
			h = (int)((spriteBatch.GraphicsDevice.Viewport.Height * 0.8)) - 64;
			// Despite its name, columns counts horizontal grid lines, 25 px apart. Notches counts
			// vertical ones, and each leftover is padded by 10. For example, at 1280x720, h is
			// 512, which gives 19 lines starting 27 px down, and w is 1024, which gives 40 lines
			// starting 14 px in.
			int columns = (h - 20) / 25;
			int notches = (w - 20) / 25;
			int heightremainder = ((h - 20) % 25) + 10;
			int widthremainder = ((w - 20) % 25) + 10;
			for (int i = 0; i < columns; i++)
			{
				spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + heightremainder + (i * 25), w, 3), new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * fadescreen);
			}
			for (int i = 0; i < notches; i++)
			{
				spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + widthremainder + (i * 25), y, 3, h), new Rectangle(1, 0, 1, 1), Color.Lime * 0.4f * fadescreen);
			}

			// Draw the main container
			spriteBatch.Draw(this.ScreenManager.mainFrameTexture, new Rectangle(x, y, w, h), Color.White * (0.7f * fadescreen));
			
			// The same LOOT outline is drawn a second time, after the main frame.
			centerx = x + 553 - 70;
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y, (int)(barrect.Width), 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y + 30, (int)(barrect.Width), 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(barrect.X, barrect.Y, 5, 30), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((barrect.X + barrect.Width) - 5, barrect.Y, 5, 30), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);

			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5) - 20;

            // The footer sits 50 px above the bottom 10% margin, horizontally near the screen
            // centre.
            y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;
			if (KeyBoardOnly)
			{
				x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);

				// The total footer width is the three key glyphs plus the three labels and the 5
				// and 15 px gaps. Half of it is subtracted from the centre so the row is centred.
				int keysizes = Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
				keysizes = keysizes + 5 + (int)this.ScreenManager.Font.MeasureString("PREV").X + 15 + 5 + (int)this.ScreenManager.Font.MeasureString("NEXT").X + 15 + 5 + (int)this.ScreenManager.Font.MeasureString("EXIT").X;
				x = x - (int)(keysizes * 0.5);

				// Show back keys
				Vector2 drawposition = new Vector2((float)x, (float)y + (10));
				// Each key glyph is drawn 10 px above its label, and the label follows it after a
				// 5 px gap.
				drawposition.Y = drawposition.Y - 10;
				Global.KeyBindings.DisplayAsKeyboardKey("BACK", spriteBatch, drawposition, fadescreen);
				drawposition.Y = drawposition.Y + 10;
				drawposition.X = drawposition.X + Global.KeyBindings.KeyboardKeyDisplayedLength("BACK") + 5;
				spriteBatch.DrawString(ScreenManager.Font, "PREV", drawposition, Color.Yellow * fadescreen);
				drawposition.X = drawposition.X + (int)(this.ScreenManager.Font.MeasureString("PREV").X) + 15;

				// Show next keys
				drawposition.Y = drawposition.Y - 10;
				Global.KeyBindings.DisplayAsKeyboardKey("TAB", spriteBatch, drawposition, fadescreen);
				drawposition.Y = drawposition.Y + 10;
				drawposition.X = drawposition.X + Global.KeyBindings.KeyboardKeyDisplayedLength("TAB") + 5;
				spriteBatch.DrawString(ScreenManager.Font, "NEXT", drawposition, Color.Yellow * fadescreen);
				drawposition.X = drawposition.X + (int)(this.ScreenManager.Font.MeasureString("NEXT").X) + 15;

				// Show exit keys
				drawposition.Y = drawposition.Y - 10;
				Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, drawposition, fadescreen);
				drawposition.Y = drawposition.Y + 10;
				drawposition.X = drawposition.X + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5;
				spriteBatch.DrawString(ScreenManager.Font, "EXIT", drawposition, Color.Yellow * fadescreen);
			}
			else
			{
				// Each button image uses a 20x20 source scaled 2x with its origin at the
				// bottom-left, so its bottom edge sits at y + 10. The three buttons are spaced 100
				// px apart.
				spriteBatch.Draw(this.ScreenManager.LTButtonImage, new Vector2((float)x - 100, (float)y + (10)), new Rectangle(0, 0, 20, 20), Color.White * fadescreen, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
				spriteBatch.DrawString(ScreenManager.Font, "PREV", new Vector2((float)x - 100, (float)y + (20)), Color.Yellow * fadescreen);

				spriteBatch.Draw(this.ScreenManager.RTButtonImage, new Vector2((float)x, (float)y + (10)), new Rectangle(0, 0, 20, 20), Color.White * fadescreen, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
				spriteBatch.DrawString(ScreenManager.Font, "NEXT", new Vector2((float)x, (float)y + (20)), Color.Yellow * fadescreen);

				spriteBatch.Draw(this.ScreenManager.BButtonImage, new Vector2((float)x + 100, (float)y + (10)), new Rectangle(0, 0, 20, 20), Color.White * fadescreen, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000);
				spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2((float)x + 100, (float)y + (20)), Color.Yellow * fadescreen);
			}
	
			// The highlight box's top tracks the slot, 65 px per slot. At 720 px height, slot 0
			// starts at 50 + 72 + 84 = 206, 10 px above the first icon at 216.
			y = starty + (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) + 60 + 4 + (20);
			y += (currHighlightedSlotNum * 65);
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1) + 50;
			w = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.4 - 25);
			h = 65;
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, w, 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + h, w, 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, h), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((x + w) - 5, y, 5, h), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);

			// Draw extra down arrow if there are items to scroll to
			if (currFirstDisplayedItemNum < totalItems - 5)
			{
				// The arrow appears while more than five items remain from the first visible one.
				// It sits 15 px below the fifth slot and fades with TransitionAlpha rather than
				// fadescreen.
				y = starty + (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) + 60 + 4 + (20);
				y = y + (5 * 65) + 15;
				spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(x + w / 2, y, 26, 14), new Rectangle(416, 896, 13, 7), Color.Lime * TransitionAlpha);
			}

			// Draw the items slots
			int isfirst = -1;
			int firstitemx = 0;
			int firstitemy = 0;
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.1);
			y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) + 60 + 4 + 30;
			// The total comes from the constructor's count, not from this loop.
			spriteBatch.DrawString(ScreenManager.Font, "UNIQUE ITEMS: " + totalItems, new Vector2(x + 140, (float)y), Color.White * fadescreen);
			x = x + (200);
			y = y + (50);
			
			int itemslotnum = 0;
            // Starting negative skips the first currFirstDisplayedItemNum matching items. For
            // example, with first = 3, matches take values -3, -2 and -1, and the fourth match is
            // drawn in slot 0.
            itemslotnum -= currFirstDisplayedItemNum;
			int thetype = 0;
			for (int i = 0; i < 12; i++)
			{
				for (int j = 0; j < 10; j++)
				{
					thetype = j + i * 10;
					// This is the same filter as the constructor, so the nth match here is item n
					// of the scroll state.
					if (Global.playerglobals[(int)logicalGamerIndex].Items[j + i * 10] > 0 && thetype != (int)LootNames.RageG && thetype != (int)LootNames.RageR && thetype != (int)LootNames.RageA && thetype != (int)LootNames.RageE)
					{
						if (itemslotnum >= 0)
						{
							// The loot sheet cell is 14x14 px, found at column j and row i, the
							// same layout as the item index. It is drawn at 48x48.
							spriteBatch.Draw(ScreenManager.LootSheet, new Rectangle(x, y, 48, 48), new Rectangle(j * 14, i * 14, 14, 14), Color.White * fadescreen);

							// Draw the amount collected
							spriteBatch.DrawString(ScreenManager.Font, " X " + Global.playerglobals[(int)logicalGamerIndex].Items[j + i * 10].ToString().ToUpper(), new Vector2(x + 50, y + 24), Color.White * fadescreen);

							y += 65;

							// The matching slot's type and sheet cell are remembered for the
							// detail panel. isfirst stays -1 if no item fills the highlighted
							// slot.
							if (itemslotnum == currHighlightedSlotNum)
							{
								isfirst = j + i * 10;
								firstitemx = j;
								firstitemy = i;
							}

							itemslotnum++;
						}
						else
						{
							itemslotnum++;
						}
					}

					// Stops scanning once five visible slots are filled.
					if (itemslotnum >= 5)
					{
						break;
					}
				}
				if (itemslotnum >= 5)
				{
					break;
				}
			}
			
			// Draw the item while in view container
			y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) + 60 + 4 + 20;
			// The detail panel occupies the right half, 375 px tall.
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5) + 50;
			w = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.4 - 100);
			h = 375;
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, w, 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y + h, w, 5), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x, y, 5, h), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(x + w - 5, y, 5, h), new Rectangle(1, 0, 1, 1), Color.Lime * fadescreen);

			// Draw the item's description
			string name = "No Loot Found!";
			string text = "You haven't obtained any loot yet.  Stop wasting time, and play the game.";
			// The large icon is 112 px, centred horizontally with its middle at 30% of the panel
			// height. The description starts 48 + 20 px below that middle, clear of the icon. For
			// example, with h 375 the icon spans y + 56 to y + 168 and the text starts at y + 180.
			if (isfirst >= 0)
			{
				name = Global.LootNamesAsStrings[isfirst];
				text = Global.LootNameDescriptionsAsStrings[isfirst];
                name = name.ToUpper();

				// Draw our item
				spriteBatch.Draw(ScreenManager.LootSheet, new Rectangle(x + (int)(w * 0.5) - 56, y + (int)(h * 0.3) - 56, 112, 112), new Rectangle(firstitemx * 14, firstitemy * 14, 14, 14), Color.White * fadescreen);

				// Draw name of the item
				spriteBatch.DrawString(ScreenManager.Font, name, new Vector2(x + (int)(w * 0.5) - (int)(ScreenManager.Font.MeasureString(name).X * 0.5), (float)(y) + (25)), Color.White * fadescreen);

				// Parse the text so it fits nicely in our text box
				spriteBatch.DrawString(ScreenManager.Font, ParseText(text, new Rectangle(x + 15, y + (int)(h * 0.3) - 48 + 20, w - 30, (int)(h * 0.7) - 96 - 20), ScreenManager.Font, 1), new Vector2(x + 15, y + (int)(h * 0.3) + 48 + 20), Color.White * fadescreen);
			}
			else
			{
				// The fallback name and message are shown in upper case when there is nothing to
				// describe.
				name = name.ToUpper();
				text = text.ToUpper();

				// Draw name of the item
				spriteBatch.DrawString(ScreenManager.Font, name, new Vector2(x + (int)(w * 0.5) - (int)(ScreenManager.Font.MeasureString(name).X * 0.5), (float)(y) + (25)), Color.White * fadescreen);

				// Parse the text so it fits nicely in our text box
				spriteBatch.DrawString(ScreenManager.Font, ParseText(text, new Rectangle(x + 15, y + (int)(h * 0.3) - 48 + 20, w - 30, (int)(h * 0.7) - 96 - 20), ScreenManager.Font, 1), new Vector2(x + 15, y + (int)(h * 0.3) + 48 + 20), Color.White * fadescreen);
			}

			// The batch is ended before base.Draw, so the base class's drawing is not part of this
			// batch.
			spriteBatch.End();

			base.Draw(gameTime);
		}

		#endregion
	}
}
