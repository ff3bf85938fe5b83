/*
 * Shows a pause-menu overlay with the simple control bindings: it slides into view, draws a tinted
 * backdrop with labelled key icons and combo hints, and slides back out before closing.
 * LoadContent caches the screen bounds, creates one PlayerMoveIcon for each of four player slots
 * from the global gamertag and character arrays, and stores a random hint index globally. Each
 * Update runs the base menu, steps the slide offset and updates the icons. Nearly every drawn x
 * position subtracts overlayxcoordinate, so the layout moves as one. Choosing a menu entry or
 * cancelling only clears ViewMoveOn; ExitScreen is reached only from the slide-out branch of
 * UpdateSlide, so the screen closes after its animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
	/// <summary>
	/// Menu screen whose entries and cancel all lead to the same slide-out-then-exit path.
	/// </summary>
	internal class HowToPlaySimpleScreen : MenuScreen
	{
		/// <summary>
		/// Created once in LoadContent and reused if LoadContent runs again, so its loaded assets
		/// are shared by the move icons.
		/// </summary>
		ContentManager content;
		/// <summary>
		/// Cached in LoadContent; its Width is both the slide target and the base of most x
		/// positions, so Draw depends on LoadContent having run first.
		/// </summary>
		Rectangle titlesafearea;
		Rectangle viewport;

		/// <summary>
		/// Chooses between the key-list layout and the single controller picture in DrawController;
		/// nothing in this class changes it.
		/// </summary>
		bool KeyBoardOnly = false;

		/// <summary>
		/// Slide offset in pixels, from -250 to titlesafearea.Width; with a safe-area width of
		/// 1152, a backdrop drawn at titlesafearea.Width - overlayxcoordinate starts at x 1402 and
		/// moves 20 pixels per update to 0.
		/// </summary>
		int overlayxcoordinate = -250;//screen translation effect as it appears sliding from the left of the screen

		/// <summary>
		/// True while sliding in or resting, false once an entry or cancel has asked the screen to
		/// leave.
		/// </summary>
		bool ViewMoveOn = true;
		/// <summary>
		/// One icon for each of the four player slots, filled in LoadContent and updated every
		/// frame.
		/// </summary>
		List<PlayerMoveIcon> playermoveicons = new List<PlayerMoveIcon>();


		/// <summary>
		/// The empty base title leaves the heading to the sprite letters drawn in DrawHands.
		/// </summary>
		public HowToPlaySimpleScreen()
				: base("")
		{
			MenuEntry viewMoves = new MenuEntry("View Moves");
			MenuEntry returnToPauseMenu = new MenuEntry("Return To Pause");


			// Both entries share one handler, so selecting either starts the slide-out rather than
			// opening anything else.
			viewMoves.Selected += ReturnToPauseGameMenuEntrySelected;
			returnToPauseMenu.Selected += ReturnToPauseGameMenuEntrySelected;

			MenuEntries.Add(viewMoves);
			MenuEntries.Add(returnToPauseMenu);

		}

		/// <summary>
		/// Must run before Update and Draw, since they read the bounds and icons set here.
		/// </summary>
		public override void LoadContent()
		{
			// The cast throws if the screen manager's content manager is not a ZipContentManager.
			if (content == null)
			{
				content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
			}

			titlesafearea = ScreenManager.GraphicsDevice.Viewport.TitleSafeArea;
			viewport = ScreenManager.GraphicsDevice.Viewport.Bounds;

			// Needs at least four entries in the global gamertag and character arrays, with each
			// character castable to TaskForceMember, or this throws.
			PlayerMoveIcon viewicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[0], (TaskForceMember)Global.playercharacter[0],LogicalGamerIndex.One);
			playermoveicons.Add(viewicon);

			viewicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[1], (TaskForceMember)Global.playercharacter[1],LogicalGamerIndex.Two);
			playermoveicons.Add(viewicon);

			viewicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[2], (TaskForceMember)Global.playercharacter[2],LogicalGamerIndex.Three);
			playermoveicons.Add(viewicon);

			viewicon = new PlayerMoveIcon(content, new Vector2(0, 0), Global.playergamertag[3], (TaskForceMember)Global.playercharacter[3],LogicalGamerIndex.Four);
			playermoveicons.Add(viewicon);

			// Random.Next(max - 1) returns 0 to max - 2; with ten hints the index falls in 0..8,
			// and an empty hint array makes the argument -1, which throws.
			Random rnd = new Random();

			int max = Global.hinttext.Length;

			Global.ShowHintNumber = rnd.Next(max - 1);
		}

		/// <summary>
		/// Starts the slide-out only; UpdateSlide later calls ExitScreen.
		/// </summary>
		private void ReturnToPauseGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
		{
			ViewMoveOn = false;
		}

		/// <summary>
		/// Cancel closes the same way as the menu entries, with the animation first.
		/// </summary>
		protected override void OnCancel(PlayerIndex playerIndex)
		{
			ViewMoveOn = false;
		}


		/// <summary>
		/// Passing false as coveredByOtherScreen makes the base menu update as if uncovered
		/// whatever the caller reports.
		/// </summary>
		public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
		{
			// Update the menu.
			base.Update(gameTime, otherScreenHasFocus, false);
			// Runs after the base update, so a selection handled there takes effect on the slide
			// in the same frame.
			UpdateSlide(gameTime);

			foreach (PlayerMoveIcon item in playermoveicons)
			{
				item.Update();
			}
		}

		/// <summary>
		/// function that slides in the view for this screen from the left of the screen, or off it depending on value of ViewMoveOn
		/// </summary>
		public void UpdateSlide(GameTime gameTime)
		{
			// Slide in: 20 pixels per update, clamped to titlesafearea.Width so the last step
			// cannot overshoot.
			if (ViewMoveOn)
			{
				if (overlayxcoordinate < titlesafearea.Width)
				{
					overlayxcoordinate += 20;

					if (overlayxcoordinate > titlesafearea.Width)
					{
						overlayxcoordinate = titlesafearea.Width;
					}
				}
			}

			// Slide out: reverses from wherever the offset is, even mid-slide-in; from 1152 it
			// takes 71 steps to reach -268.
			if (!ViewMoveOn)
			{
				if (overlayxcoordinate > -250)
				{
					overlayxcoordinate -= 20;

					// The guard above fails once the offset is at or below -250, so this branch
					// calls ExitScreen only once.
					if (overlayxcoordinate <= -250)
					{
						ExitScreen();
					}
				}
			}
		}

		/// <summary>
		/// Draws only DrawHands; DrawController is not reached from this method.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
			// Scales x and y by 1, z by 0, with no translation, so 2D positions pass through
			// unchanged.
			Matrix scalematrix = Matrix.CreateScale(new Vector3(1, 1, 0) * 1) * Matrix.CreateTranslation(0, 0, 0);

			// Immediate mode draws in call order and ignores layer depth, so the backdrop drawn
			// first stays behind the later keys and text.
			spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scalematrix);

			DrawHands(gameTime, spriteBatch);

			spriteBatch.End();

		}


		/// <summary>
		/// Lays out either a keyboard binding list beside a controller picture, or the picture
		/// alone, plus an exit prompt near the bottom.
		/// </summary>
		public void DrawController(GameTime gameTime, SpriteBatch spriteBatch)
		{
			// Fills a screen-sized rectangle from one texel of the pixel sheet, offset by the
			// slide so the panel moves with it.
			spriteBatch.Draw(Global.ScreenManager.PixelSheet,

				  new Rectangle(titlesafearea.Width - overlayxcoordinate, 0, viewport.Width, viewport.Height),
						  new Rectangle(1, 2, 1, 1),
						  Color.White);

			spriteBatch.Draw(Global.ScreenManager.PixelSheet,

			new Rectangle(titlesafearea.Width - overlayxcoordinate, 0, viewport.Width, viewport.Height),
					new Rectangle(1, 2, 1, 1),
					Color.White);

			int x = 0;
			int y = 0;

			// Despite the names, these hold the full viewport width and height; the code halves
			// them where a center is needed.
			int ScreenWidthCenter = spriteBatch.GraphicsDevice.Viewport.Width;
			int ScreenHeightCenter = spriteBatch.GraphicsDevice.Viewport.Height;

			Color color = Color.White;
			string keyboardstring = "";

			if (KeyBoardOnly)
			{
				// The origin (208, 111) is half of the 416x222 source, so at scale 2 the 832x444
				// picture is centered on the position given.
				spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(titlesafearea.Width + ScreenWidthCenter - 450 - overlayxcoordinate, ScreenHeightCenter / 2 - 15), new Rectangle(2, 1823, 416, 222), Color.White, 0, new Vector2(208, 111), 2, SpriteEffects.None, 1);

				x = titlesafearea.Width + (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.05) - overlayxcoordinate;
				// At a 720-pixel-high viewport, y is 72, the heading goes at 87 and the first
				// binding at 127.
				y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);

				//controller display
				y += 15;

				keyboardstring = "WE RECOMMEND USING ONE OF THESE HANDSOME CONTROLLERS";

				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(titlesafearea.Width + ScreenWidthCenter / 2 - ScreenManager.SmallFont.MeasureString(keyboardstring).X / 2 - overlayxcoordinate, y), Color.Yellow);



				// Each binding goes 30 pixels below the previous one; the thirteen lines end at
				// 487 on a 720-pixel viewport.
				keyboardstring = "MOVE UP: " + Global.KeyBindings.MoveUpString();
				y += 40;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "MOVE DOWN: " + Global.KeyBindings.MoveDownString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "MOVE LEFT: " + Global.KeyBindings.MoveLeftString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "MOVE RIGHT: " + Global.KeyBindings.MoveRightString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "ESCAPE LEFT: " + Global.KeyBindings.EscapeLeftString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "ESCAPE RIGHT: " + Global.KeyBindings.EscapeRightString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "PUNCH: " + Global.KeyBindings.XString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "KICK: " + Global.KeyBindings.YString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "JUMP: " + Global.KeyBindings.AString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "GRAB: " + Global.KeyBindings.BString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "DEFEND: " + Global.KeyBindings.LTString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "USE SPECIAL: " + Global.KeyBindings.RTString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);

				keyboardstring = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();
				y += 30;
				spriteBatch.DrawString(ScreenManager.SmallFont, keyboardstring,
						new Vector2(x, y), color);
			}
			else
			{
				// Without the key list, the picture is centered on the sliding screen center
				// instead of pushed to the right.
				spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(titlesafearea.Width + ScreenWidthCenter / 2 - overlayxcoordinate, ScreenHeightCenter / 2), new Rectangle(2, 1823, 416, 222), Color.White, 0, new Vector2(208, 111), 2, SpriteEffects.None, 1);
			}

			// Horizontal center and a baseline 10% plus 50 pixels above the bottom edge; at 720
			// high, y is 598.
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
			y = spriteBatch.GraphicsDevice.Viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50;

			if (KeyBoardOnly)
			{
				keyboardstring = "ESC";
				// Total width of key icon, a 5-pixel gap and the word, so subtracting half of it
				// centers the pair.
				int keyboardstringlength = Global.KeyBindings.KeyboardKeyDisplayedLength(keyboardstring) + (int)ScreenManager.Font.MeasureString("EXIT").X + 5;
				Vector2 position = new Vector2(0, 0);
				position.X = titlesafearea.Width + x - keyboardstringlength / 2 - overlayxcoordinate;
				position.Y = y + 10;

				//display keyboard button icon
				Global.KeyBindings.DisplayAsKeyboardKey(keyboardstring, spriteBatch, position, 100);
				position.X += 5 + Global.KeyBindings.KeyboardKeyDisplayedLength(keyboardstring); ;

				//display menu text
				spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(position.X, y + 20), Color.Yellow);
			}
			else
			{
				// Origin (0, 20) anchors the bottom-left corner, so the scaled 40-pixel button
				// ends at y + 10 with its left edge 20 pixels left of center.
				spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(titlesafearea.Width + x - 20 - overlayxcoordinate, y + 10),
						new Rectangle(0, 0, 20, 20),
						Color.White, 0.0f, new Vector2(0, 20), 2, SpriteEffects.None, 2000);

				spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(titlesafearea.Width + x - ScreenManager.Font.MeasureString("EXIT").X / 2 - overlayxcoordinate, y + 20), Color.Yellow);
			}


		}

		/// <summary>
		/// Draws the whole simple-controls panel: backdrop, sprite-letter heading, labelled key
		/// icons around two hand images, and combo hints.
		/// </summary>
		private void DrawHands(GameTime gameTime, SpriteBatch spriteBatch)
		{
			// Fixed at 1; every color is multiplied by it, so one value would fade the whole
			// panel.
			float alpha = 1;

			// Anchor for the key cluster; with a safe-area width of 1152 it ends at x -52 once the
			// slide finishes, and starts at 1350.
			Vector2 translate = new Vector2(1100 - overlayxcoordinate, 200);

			int x = 0;
			int y = 0;

			int ScreenWidthCenter = spriteBatch.GraphicsDevice.Viewport.Width;
			int ScreenHeightCenter = spriteBatch.GraphicsDevice.Viewport.Height;


			// A black layer then a dark red layer, each at 85% opacity, combine into the tinted
			// backdrop.
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width - overlayxcoordinate, 0, viewport.Width, viewport.Height),
							new Rectangle(1, 0, 1, 1), Color.Black * .85f);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(titlesafearea.Width - overlayxcoordinate, 0, viewport.Width, viewport.Height),
					new Rectangle(1, 2, 1, 1), Color.DarkRed * .85f);


			// Stretches a 234x70 source region to the viewport width plus 400 by 1000 pixels,
			// anchored to the sliding cluster.
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle((int)translate.X, 380, ScreenWidthCenter + 400, 1000), new Rectangle(1814, 1318, 234, 70), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 1);



			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
			y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);
			y += 40;

			// The heading starts 156 pixels left of center and steps 44 pixels per glyph; eight
			// glyphs span 352 pixels. It uses no slide offset, so it stays fixed.
			int letter = -156;

			// Each glyph is a 22x20 cell drawn at double size, 44x40.
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(44, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(286, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(418, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(374, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(308, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(242, 0, 22, 20), Color.White * alpha);
			letter += 44;
			spriteBatch.Draw(ScreenManager.DynamicTextAlphabet, new Rectangle(x + letter, y, 44, 40), new Rectangle(396, 0, 22, 20), Color.White * alpha);

			// Each key icon sits at a fixed offset from translate, and its label is then drawn 20
			// pixels higher with a small horizontal nudge.
			Vector2 position = new Vector2(670, 420) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, position, alpha);

			// Mutating the same position keeps each label tied to its key; reassigning position
			// before the next key resets it.
			position.Y -= 20;
			position.X += 5;
			spriteBatch.DrawString(ScreenManager.Font, "JUMP", position, Color.Yellow * alpha);


			position = new Vector2(650, 280) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X -= 70;
			spriteBatch.DrawString(ScreenManager.Font, "GRAB/STOMP", position, Color.Yellow * alpha);

			position = new Vector2(520, 220) + translate;

			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X -= 25;
			spriteBatch.DrawString(ScreenManager.Font, "SPECIAL", position, Color.Yellow * alpha);

			position = new Vector2(400, 280) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X -= 5;
			spriteBatch.DrawString(ScreenManager.Font, "PUNCH", position, Color.Yellow * alpha);


			position = new Vector2(870, 270) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveLeftString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X += 5;
			spriteBatch.DrawString(ScreenManager.Font, "LEFT", position, Color.Yellow * alpha);

			position = new Vector2(980, 270) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveDownString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X += 5;
			spriteBatch.DrawString(ScreenManager.Font, "DOWN", position, Color.Yellow * alpha);

			position = new Vector2(1100, 270) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveRightString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X += 5;
			spriteBatch.DrawString(ScreenManager.Font, "RIGHT", position, Color.Yellow * alpha);

			position = new Vector2(980, 210) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveUpString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X += 5;
			spriteBatch.DrawString(ScreenManager.Font, "UP", position, Color.Yellow * alpha);

			position = new Vector2(1250, 400) + translate;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.HEALString(), spriteBatch, position, alpha);

			position.Y -= 20;
			position.X -= 150;
			spriteBatch.DrawString(ScreenManager.Font, "HEAL(IF UNLOCKED)", position, Color.Yellow * alpha);




			// The 64x76 source at scale 6 gives 384x456 images at half opacity; the second is
			// flipped horizontally to mirror the first.
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(ScreenWidthCenter / 2 - 300, ScreenHeightCenter / 3) + translate, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * alpha, 0, new Vector2(0, 0), 6, SpriteEffects.None, 1);
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(ScreenWidthCenter - 400, ScreenHeightCenter / 3) + translate, new Rectangle(1984, 1972, 64, 76), Color.White * .5f * alpha, 0, new Vector2(0, 0), 6, SpriteEffects.FlipHorizontally, 1);

			// Combo rows start 1280 pixels right of the slide-adjusted origin; at 720 high the
			// first row's y is 176.
			x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.05) + (1280 - overlayxcoordinate);
			y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.05);
			y += 50;
			y += 40;
			x = 360 + (1280 - overlayxcoordinate);
			y += 50;

			// Key icons go 5 pixels above the text line, and the leading spaces in the message
			// leave gaps for them at x and x + 70.
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, new Vector2(x, y - 5), alpha);

			// Each hint is drawn twice: black offset by 2 pixels as a shadow, then red on top.
			string message = "   +    = SPECIAL1";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);

			x += 70;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, new Vector2(x, y - 5), alpha);

			x += 300;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, new Vector2(x, y - 5), alpha);
			message = "   +    = SPECIAL2";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);

			x += 70;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, new Vector2(x, y - 5), alpha);

			x = 100 + (1280 - overlayxcoordinate);
			y += 50;
			message = "PRESS ";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);


			x += (int)ScreenManager.SmallFont.MeasureString(message).X + 2;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, new Vector2(x, y - 5), alpha);

			x += 50;
			message = "TO GRAB ENEMIES, PICKUP WEAPONS, OR INTERACT WITH OBJECTS.";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);
			// The spaces align the white words over the same words in the red line, highlighting
			// them.
			spriteBatch.DrawString(ScreenManager.SmallFont, "   GRAB ENEMIES  PICKUP WEAPONS     INTERACT WITH OBJECTS.", new Vector2(x, y), Color.White * alpha);

			x = 300 + (1280 - overlayxcoordinate);
			y += 50;

			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, new Vector2(x, y - 15), alpha);

			// Rows step 50 pixels down; these icons sit 15 pixels above the text instead of 5.
			message = "   ,    = LIFT ENEMY OVERHEAD";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);

			x += 70;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, new Vector2(x, y - 15), alpha);

			x += 450;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, new Vector2(x, y - 15), alpha);

			message = "   ,    = GRAB ATTACK";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);

			x += 70;
			Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, new Vector2(x, y - 15), alpha);

			x = 300 + (1280 - overlayxcoordinate);
			y += 50;
			message = "TRY OTHER BUTTON COMBOS FOR MORE MOVES.";

			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x + 2, y + 2), Color.Black * alpha);
			spriteBatch.DrawString(ScreenManager.SmallFont, message, new Vector2(x, y), Color.Red * alpha);

			// Leading spaces place MORE MOVES over the end of the red sentence to highlight it in
			// white.
			spriteBatch.DrawString(ScreenManager.SmallFont, "                            MORE MOVES", new Vector2(x, y), Color.White * alpha);

		}

		/// <summary>
		/// Draws a 1-pixel black shadow and then the colored text, in that order, so the text stays
		/// on top in immediate mode.
		/// </summary>
		private void DrawShadowedString(SpriteBatch spriteBatch,
			SpriteFont font, string value, Vector2 position, Color color)
		{
			spriteBatch.DrawString(font, value, position + new Vector2(1, 1), Color.Black);
			spriteBatch.DrawString(font, value, position, color);
		}
	}
}
