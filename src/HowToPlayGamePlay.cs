/*
 * Draws a static help page that explains the gameplay HUD and basic moves, rendered over a dimmed
 * full-screen backdrop. HowToPlayGamePlay builds on MenuScreen and does all of its work in Draw,
 * laying out a title, a sample HUD with captions and pointer lines, and several centered lines of
 * hint text. Every element is multiplied by TransitionAlpha, so the whole page fades in and out
 * with the screen transition. A private flag picks whether the footer shows a keyboard key or a
 * gamepad button as the exit prompt.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	internal class HowToPlayGamePlay : MenuScreen
	{
		/// <summary>
		/// Passes an empty title to the base menu and adds a single entry; the visible page comes
		/// from Draw, not from menu entry text.
		/// </summary>
		public HowToPlayGamePlay(PlayerIndex playerindex) : base("")
		{
			this.KeyBoardOnly = false;
			base.MenuEntries.Add(new MenuEntry(""));
		}

		public override void Draw(GameTime gameTime)
		{
			// The initial 1f is overwritten at once, so every color scaled by alpha follows the
			// screen's transition fade.
			float alpha = 1f;
			alpha = base.TransitionAlpha;
			GraphicsDevice graphicsDevice = base.ScreenManager.GraphicsDevice;
			SpriteBatch spriteBatch = base.ScreenManager.SpriteBatch;
			// The scale keeps X and Y at 1 and flattens Z, and the translation is zero, so on
			// screen this acts as an identity transform.
			Matrix transformMatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0f)) * Matrix.CreateTranslation(0f, 0f, 0f);
			// Immediate mode draws sprites in call order, so the layer depth values passed to
			// later Draw calls do not reorder them.
			spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transformMatrix);
			// Stretches a single texel of the pixel sheet over the whole viewport as a backdrop at
			// 85% of the current alpha.
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle?(new Rectangle(1, 1, 1, 1)), Color.White * alpha * 0.85f);
			int centerX = 0;
			float y = 0f;
			Viewport viewport = spriteBatch.GraphicsDevice.Viewport;
			centerX = (int)((float)viewport.Width * 0.5f);
			viewport = spriteBatch.GraphicsDevice.Viewport;
			// The title row sits 5% down the viewport plus 40 px; on a 720 px viewport that is 36
			// + 40 = 76.
			y = (float)((int)(viewport.Height * 0.05));
			y += 40f;
			// Eight 22x20 glyph cells from the alphabet sheet are drawn at twice their size,
			// 44x40, stepping 44 px each. Starting 132 px left of center, the row spans from
			// center - 132 to center + 220.
			int letterOffset = -132;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(132, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(0, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(264, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(88, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(330, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(242, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(0, 0, 22, 20)), Color.White * alpha);
			letterOffset += 44;
			spriteBatch.Draw(base.ScreenManager.DynamicTextAlphabet, new Rectangle(centerX + letterOffset, (int)y, 44, 40), new Rectangle?(new Rectangle(528, 0, 22, 20)), Color.White * alpha);
			y += 80f;
			viewport = spriteBatch.GraphicsDevice.Viewport;
			centerX = (int)((float)viewport.Width * 0.5f);
			string text = "The player HUD displays health,";
			// The text is centered by subtracting half its measured width from the center; the
			// width is truncated to an int before the integer halving.
			int halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y - 10f), Color.Yellow * alpha);
			text = "special energy, experience, and other info:";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y + 10f), Color.Yellow * alpha);
			y += 40f;
			// The head icon is placed at 35% of the viewport width, and its 16x16 cell is drawn at
			// scale 4, so it is 64x64.
			Vector2 headIconPosition = new Vector2((int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.35), y);
			spriteBatch.Draw(Global.ScreenManager.HUDHeadIcons, headIconPosition, new Rectangle?(new Rectangle(0, 0, 16, 16)), Color.White * base.TransitionAlpha, 0f, new Vector2(0f, 0f), 4f, SpriteEffects.None, 0.98f);
			// The frame starts 70 px right of the icon, which leaves a 6 px gap after the 64 px
			// icon.
			Vector2 hudPosition = headIconPosition + new Vector2(70f, 0f);
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle((int)hudPosition.X, (int)hudPosition.Y, 106, 44), new Rectangle?(new Rectangle(712, 962, 106, 44)), Color.White * base.TransitionAlpha);
			Vector2 healthBarPosition = hudPosition + new Vector2(3f, 3f);
			// Each bar stretches a one-pixel-wide, 10 px tall column to its width. Health and
			// special are 100 px wide inside the 106x44 frame, and experience is 50 px wide.
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle((int)healthBarPosition.X, (int)healthBarPosition.Y, 100, 10), new Rectangle?(new Rectangle(416, 884, 1, 10)), Color.White * base.TransitionAlpha, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.98f);
			Vector2 specialBarPosition = hudPosition + new Vector2(3f, 17f);
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle((int)specialBarPosition.X, (int)specialBarPosition.Y, 100, 10), new Rectangle?(new Rectangle(428, 884, 1, 10)), Color.White * base.TransitionAlpha, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.98f);
			Vector2 experienceBarPosition = hudPosition + new Vector2(37f, 31f);
			spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle((int)experienceBarPosition.X, (int)experienceBarPosition.Y, 50, 10), new Rectangle?(new Rectangle(404, 884, 1, 10)), Color.White * base.TransitionAlpha, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.98f);
			Color color = Color.White;
			// The rage letters sit 50 px below the frame. Each 8x8 cell is drawn at scale 3 (24
			// px), so the 24 px steps place the four letters edge to edge.
			Vector2 rageLetterPosition = hudPosition + new Vector2(0f, 50f);
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, rageLetterPosition, new Rectangle?(new Rectangle(3, 1223, 8, 8)), color * base.TransitionAlpha, 0f, new Vector2(0f, 0f), 3f, SpriteEffects.None, 11f);
			rageLetterPosition.X += 24f;
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, rageLetterPosition, new Rectangle?(new Rectangle(11, 1223, 8, 8)), color * base.TransitionAlpha, 0f, new Vector2(0f, 0f), 3f, SpriteEffects.None, 11f);
			rageLetterPosition.X += 24f;
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, rageLetterPosition, new Rectangle?(new Rectangle(19, 1223, 8, 8)), color * base.TransitionAlpha, 0f, new Vector2(0f, 0f), 3f, SpriteEffects.None, 11f);
			rageLetterPosition.X += 24f;
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, rageLetterPosition, new Rectangle?(new Rectangle(27, 1223, 8, 8)), color * base.TransitionAlpha, 0f, new Vector2(0f, 0f), 3f, SpriteEffects.None, 11f);
			Vector2 comboPosition = new Vector2(hudPosition.X - 20f, rageLetterPosition.Y + 25f);
			new Color(0, 14, 25);
			// Shows a fixed sample count, producing the text "COMBOx12".
			spriteBatch.DrawString(base.ScreenManager.SmallFont, "COMBOx" + 12, comboPosition, Color.Yellow * alpha);
			text = "Health";
			// The captions are anchored to the screen center rather than to the HUD, 20 px apart
			// starting at y - 5.
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX + 75, y - 5f), Color.Yellow * alpha);
			text = "Special Energy";
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX + 75, y + 15f), Color.Yellow * alpha);
			text = "Experience to Next Level";
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX + 75, y + 35f), Color.Yellow * alpha);
			text = "Current Rage Letters";
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX + 75, y + 55f), Color.Yellow * alpha);
			text = "Current Hit Combo";
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX + 75, y + 75f), Color.Yellow * alpha);
			// The lime pointer lines run from center - 10 to center + 65, stopping 10 px short of
			// the captions. Each line's y offset is chosen to sit near its caption's row. On a
			// 1280 px screen the bars end at 621 and the lines begin at 630.
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(centerX - 10, (int)(y + 3f), 75, 3), new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Lime * alpha);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(centerX - 10, (int)(y + 19f), 75, 3), new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Lime * alpha);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(centerX - 10, (int)(y + 37f), 75, 3), new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Lime * alpha);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(centerX - 10, (int)(y + 60f), 75, 3), new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Lime * alpha);
			spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(centerX - 10, (int)(y + 80f), 75, 3), new Rectangle?(new Rectangle(1, 0, 1, 1)), Color.Lime * alpha);
			viewport = spriteBatch.GraphicsDevice.Viewport;
			centerX = (int)((float)viewport.Width * 0.5f);
			// Moving down 120 px clears the HUD sample, whose combo text sits about 75 px below y.
			y += 120f;
			text = "Special attacks do the most damage, but drain special energy";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			y += 30f;
			text = "Special energy slowly restores over time";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			y += 30f;
			text = "Some items (like healthy food) restore special energy";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			// Two 14x14 loot cells are drawn at 48x48 just past the right end of the centered
			// line. They are 20 and 80 px beyond its half-width and span 24 px above and below y.
			spriteBatch.Draw(base.ScreenManager.LootSheet, new Rectangle(centerX + halfWidth + 20, (int)y - 24, 48, 48), new Rectangle?(new Rectangle(28, 0, 14, 14)), Color.White * alpha);
			spriteBatch.Draw(base.ScreenManager.LootSheet, new Rectangle(centerX + halfWidth + 80, (int)y - 24, 48, 48), new Rectangle?(new Rectangle(0, 0, 14, 14)), Color.White * alpha);
			y += 60f;
			text = "Some moves are performed by pressing buttons in sequence";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			// One 40x40 character frame is drawn at 120x120 to the right of the sequence hint. It
			// extends below the line into the next hint's rows.
			spriteBatch.Draw(base.ScreenManager.CharacterSpriteSheets[1], new Rectangle(centerX + halfWidth + 10, (int)y - 10, 120, 120), new Rectangle?(new Rectangle(280, 120, 40, 40)), Color.White * alpha);
			y += 30f;
			text = "For example, press JUMP twice to perform a jump kick";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			y += 60f;
			text = "Use GRAB to pick up weapons and objects and to grab enemies";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			y += 30f;
			text = "After grabbing an enemy, you can perform additional attacks";
			halfWidth = (int)base.ScreenManager.SmallFont.MeasureString(text).X / 2;
			spriteBatch.DrawString(base.ScreenManager.SmallFont, text, new Vector2(centerX - halfWidth, y), Color.Yellow * alpha);
			viewport = spriteBatch.GraphicsDevice.Viewport;
			centerX = (int)((float)viewport.Width * 0.5f);
			viewport = spriteBatch.GraphicsDevice.Viewport;
			// The footer is placed 10% of the height plus 50 px above the bottom; on a 720 px
			// viewport that is 720 - 72 - 50 = 598.
			y = (float)(viewport.Height - (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1) - 50);
			if (this.KeyBoardOnly)
			{
				// The total width of the ESC key graphic, a 5 px gap and the EXIT text is measured
				// so the pair can be centered as one unit.
				int keyWidth = Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)base.ScreenManager.Font.MeasureString("EXIT").X;
				Vector2 keyPosition = new Vector2(0f, 0f);
				keyPosition.X = (float)(centerX - keyWidth / 2);
				keyPosition.Y = y + 10f;
				Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, keyPosition, alpha);
				keyPosition.X += 5f + (float)Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
				spriteBatch.DrawString(base.ScreenManager.Font, "EXIT", new Vector2(keyPosition.X, y + 20f), Color.Yellow * alpha);
			}
			else
			{
				y += 30f;
				// The button's 20x20 cell is drawn at scale 2 with its origin at the bottom-left
				// of the source. It therefore covers 40 px ending at y + 10, centered horizontally
				// on the screen, and the EXIT text starts below it at y + 20.
				spriteBatch.Draw(base.ScreenManager.BButtonImage, new Vector2(centerX - 20, y + 10f), new Rectangle?(new Rectangle(0, 0, 20, 20)), Color.White * alpha, 0f, new Vector2(0f, 20f), 2f, SpriteEffects.None, 2000f);
				spriteBatch.DrawString(base.ScreenManager.Font, "EXIT", new Vector2((float)centerX - base.ScreenManager.Font.MeasureString("EXIT").X / 2f, y + 20f), Color.Yellow * alpha);
			}
			// The batch is ended here before base.Draw runs, so the base screen can begin its own
			// pass on the same SpriteBatch.
			spriteBatch.End();
			base.Draw(gameTime);
		}

		/// <summary>
		/// The black copy is drawn first, offset by one pixel right and down, so the colored text
		/// drawn second lies on top of its shadow.
		/// </summary>
		private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
		{
			spriteBatch.DrawString(font, value, position + new Vector2(1f, 1f), Color.Black);
			spriteBatch.DrawString(font, value, position, color);
		}

		/// <summary>
		/// Chooses the footer prompt in Draw. The constructor sets it to false, so the gamepad
		/// button branch is the one taken.
		/// </summary>
		private bool KeyBoardOnly;
	}
}
