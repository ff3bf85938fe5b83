#region Using Statements
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
#endregion

namespace TaskForce
{
	/// <summary>
	/// Shows the mayor's press conference as a live news broadcast
	/// with a scrolling news ticker. The exit entry appears after a delay.
	/// </summary>
	class CutsceneMayorsPressConference : MenuScreen
	{
		private bool KeyBoardOnly = false;

		private PlayerIndex playerIndex;
		private MenuEntry back;

		#region Fields

		ContentManager content;
		private float DelayTime;
		private bool menuAdded;
		private int subtitlenumber;
		private CutSceneAnimation mayor;
		private Vector2 mayorPosition;
		private CutSceneAnimation chief;
		private Vector2 chiefPosition;

		private Vector2 podiumPosition;
		float pandownspeed;
		SpriteFont font;

		#endregion
		List<string> subtitles;
		float subtitletimer;
		float readspeed;
		float crawlx;
		float panrightspeed;
		float screenzoom;
		Vector2 cameraPosition;
		#region Initialization

		public CutsceneMayorsPressConference(PlayerIndex playerindex, float delaytime)
			: base("")
		{

			subtitles = new List<string>();
			subtitletimer = 5f;
			readspeed = 5.1f;
			// The ticker starts 400 pixels from the left edge and moves left 3 pixels per update.
			crawlx = 400f;
			panrightspeed = 0.3f;
			screenzoom = 1.5f;
			cameraPosition = new Vector2(0, 0);
			KeyBoardOnly = false;


			Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneTVScrollUnlocked] = 1;

			playerIndex = playerindex;
			DelayTime = delaytime;
			// The exit entry starts with empty text so nothing shows until the delay has passed.
			string buttontext = "".ToUpper();


			back = new MenuEntry(buttontext);

			back.Selected += OnCancel;


			// The entry is added right away, so it may be selectable while its text is still
			// empty.
			MenuEntries.Add(back);

  
						// Pushes the menu title down by the title-safe height plus the forced Y
						// margin, less 10 pixels.
						TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);


			subtitles.Add("");
			subtitles.Add("");
			subtitles.Add("");
			subtitles.Add("");
			subtitles.Add("");
			subtitlenumber = 0;

			mayor = new CutSceneAnimation(0, 0, 1.0f);
			mayorPosition = new Vector2(300, 350);

			podiumPosition = new Vector2(350, 575);

			chief = new CutSceneAnimation(0, 1, 1.0f);
			chiefPosition = new Vector2(550, 320);

			font = Global.ScreenManager.Font;
		}


		/// <summary>
		/// Load graphics content for the game.
		/// </summary>
		public override void LoadContent()
		{
			if (content == null)
				content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
		}

		#endregion


		#region Update and Draw

		/// <summary>
		/// Scrolls the news ticker, exits when it has run through and
		/// shows the exit entry once the delay has passed.
		/// </summary>
		public override void Update(GameTime gameTime, bool otherScreenHasFocus,
													   bool coveredByOtherScreen)
		{
			base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);


			if (!IsActive)
			{
				return;
			}


			// The ticker moves per update rather than per second, so its speed depends on the
			// frame rate.
			crawlx = crawlx - 3f;

			// The screen exits once the ticker passes -6500, about 2300 updates from the start at
			// 400, even if the exit delay has not elapsed.
			if (crawlx < -6500)
			{

				ExitScreen();
			}

			// Once menuAdded is set the delay is no longer counted and the text is never set
			// again.
			if (!menuAdded)
			{
				DelayTime = (float)DelayTime - (float)gameTime.ElapsedGameTime.TotalSeconds;

				if (DelayTime <= 0)
				{
					menuAdded = true;
					string buttontext = "EXIT";
					if (KeyBoardOnly)
					{
						buttontext = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";
					}

					back.Text = buttontext;
				}
			}

		}
		protected override void OnCancel(PlayerIndex playerindex)
		{
			// Only the player who opened the cutscene can close it; input from other controllers
			// is ignored.
			if (playerIndex == playerindex)
			{

				base.OnCancel(playerIndex);
			}
		}


		protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
		{
			if (playerIndex == playerindex)
			{
				base.OnSelectEntry(entryIndex, playerIndex);
			}
		}
		/// <summary>
		/// Draws the press conference broadcast.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
			float xviewport = viewport.Width / 2;
			float yviewport = 250;
			Vector2 textpos = new Vector2(xviewport, yviewport);
			textpos.X = textpos.X - (float)(Math.Pow(TransitionPosition, 2) * 200);
			GraphicsDevice device = ScreenManager.GraphicsDevice;
			SpriteBatch spriteBatch = ScreenManager.SpriteBatch;;
			Matrix transform = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

			// Begin the sprite batch as normal
			spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);

			// Bar height is twice the forced title-safe margin, falling back to 144 pixels when
			// that margin is zero.
			int tempheightintro = Global.ForcedTitleSafeAreaY * 2;
			if (tempheightintro == 0)
			{
				tempheightintro = 144;
			}

			// The background covers the whole viewport before the zoom is applied, so it reaches
			// past the visible area at 1.5 scale.
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(838, 706, 50, 40), Color.Tan * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 99f);

			mayor.Draw(gameTime, spriteBatch, mayorPosition, Color.White * TransitionAlpha, SpriteEffects.None, 100, 6);

			// The podium is drawn at depth 101, between the mayor and chief at 100 and the
			// background at 99, with its origin at the bottom centre of the source.
			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, podiumPosition, new Rectangle(1040, 602, 52, 52), Color.White * TransitionAlpha, 0, new Vector2(26, 52), 6.0f, SpriteEffects.None, 101f);

			chief.Draw(gameTime, spriteBatch, chiefPosition, Color.White * TransitionAlpha, SpriteEffects.None, 100, 6);




			spriteBatch.End();

			// Totally changing the matrix for the next every single object drawing manually
			transform = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0, 0, 0);
			spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);


			// The banner is built from stacked full-width bars, each at a higher depth so later
			// bars sit on top: black, white strip, red band, then a white block on the right.
			spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, tempheightintro - 50), new Rectangle(1, 1, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
			spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, (int)spriteBatch.GraphicsDevice.Viewport.Height - (tempheightintro), spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle(1, 1, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
			spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, (int)tempheightintro - 50 , spriteBatch.GraphicsDevice.Viewport.Width, 56), new Rectangle(2, 1, 1, 1), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1010f);
			spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle(0, (int)tempheightintro - 50, spriteBatch.GraphicsDevice.Viewport.Width, 48), new Rectangle(1, 0, 1, 1), Color.Red * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1011f);
			spriteBatch.Draw(ScreenManager.PixelSheet, new Rectangle((int)spriteBatch.GraphicsDevice.Viewport.Width - 150, (int)tempheightintro - 50, 200, 48), new Rectangle(1, 0, 1, 1), Color.White * TransitionAlpha, 0, new Vector2(0, 0), SpriteEffects.None, 1012f);

			spriteBatch.DrawString(font, "BREAKING NEWS", new Vector2(100, 110), Color.White * TransitionAlpha, 0,
								  new Vector2(0, 0), 1, SpriteEffects.None, 1012);

			spriteBatch.DrawString(font, "LIVE", new Vector2((float)spriteBatch.GraphicsDevice.Viewport.Width - 140, 110), Color.Red * TransitionAlpha, 0,
								  new Vector2(0, 0), 1, SpriteEffects.None, 1013);

			spriteBatch.DrawString(font, "Mayor's press conference", new Vector2(100, 160), Color.White * TransitionAlpha, 0,
								  new Vector2(0, 0), 1, SpriteEffects.None, 1012);
			// The ticker sits 40 pixels above the bottom black bar, and its x position comes from
			// crawlx.
			spriteBatch.DrawString(font, "Mayor Blombach: 'The Milkman and his cartel are responsible for the kidnappings of these beautiful, innocent and buxom young women.' Mayor is 'concerned and scared' for his own safety and 'doesn't want to die like a pig in the streets' like previous mayors.  All police taken off other investigations and patrols to focus on mass kidnapping of 'international cuties.'", new Vector2(crawlx, spriteBatch.GraphicsDevice.Viewport.Height - (tempheightintro) - 40), Color.Yellow * TransitionAlpha, 0,
								  new Vector2(0, 0), 1f, SpriteEffects.None, 1012);
			// subtitlenumber stays 0 here, so the first empty subtitle is drawn, centred by its
			// measured width.
			spriteBatch.DrawString(font, subtitles[subtitlenumber], textpos + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2, TitleStartY - 300), Color.White * TransitionAlpha, 0,
								  new Vector2(0, 0), 1f, SpriteEffects.None, 2000);

			if (!KeyBoardOnly)
			{
				// The button prompt appears together with the EXIT text, once the delay has
				// passed.
				if (menuAdded)
				{
					spriteBatch.Draw(ScreenManager.AButtonImage, textpos + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2.0f, SpriteEffects.None, 2000);
				}
			}

			spriteBatch.End();

			// Make sure you use base.Draw() to drw the menu entries.
			base.Draw(gameTime);
		}

		#endregion




	}
}
