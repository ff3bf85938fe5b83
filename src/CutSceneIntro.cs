#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
	/// <summary>
	/// Plays the intro video between black cinematic bars.
	/// The video can optionally be skipped.
	/// </summary>
	class CutSceneIntro : MenuScreen
	{
		private bool KeyBoardOnly = false;
		private bool skippable;
		private bool PlayMusic;


		private int subtitlenumber;
        private bool paused;
		#region Fields

		ContentManager content;
		float pandownspeed;

		#endregion
		List<string> subtitles;
		float subtitletimer;
		float readspeed;
		float videotimer;
		SpriteFont titleFont;
        SpriteFont newspapertextFont;
        SpriteFont newspaperheadlineFont;
        SpriteFont newspapersubheadFont;
        SpriteFont newspaper10headFont;
        SpriteFont storyFont;
		Texture2D sun;
		Rectangle textBox1;
		Rectangle textBox2;
		Rectangle textBox3;
		float panrightspeed;
		float screenzoom;
		Vector2 cameraPosition;
		int lastspin;
		float scalenewspaper;
		float rotatenewspaper;

		float spintimer;
		#region Initialization

		public CutSceneIntro(bool playmusic, bool skippable)
			: base("")
		{
            // Both flags are overwritten from the constructor arguments further down, so these
            // first assignments have no lasting effect.
            this.skippable = true;
            this.PlayMusic = true;
            subtitles = new List<string>();
            subtitletimer = 5f;
            readspeed = 5.1f;
            spintimer = 0.01f;
            videotimer = 26f;
            panrightspeed = 0.3f;
            screenzoom = 1f;
            cameraPosition = new Vector2(0, 0);
            KeyBoardOnly = false;
            scalenewspaper = 2f;
            if (Global.DebugMode)
            {
                skippable = true;
            }
            // This takes the argument as passed, so the debug-mode assignment just above never
            // changes the result.
            this.skippable = skippable;
            this.PlayMusic = playmusic;

            // The intro is recorded as seen (listed in the diary) as soon as the screen is built,
            // whether or not the player skips it.
            Global.playerglobals[0].GameConditions[(int)GameCondition.CutSceneDojoIntroUnlocked] = 1;

            string entrytext = "SKIP";
            if (KeyBoardOnly)
            {
                entrytext = "PRESS " + Global.KeyBindings.AString() + " TO SKIP";
            }

            MenuEntry Skip = new MenuEntry(entrytext);

            Skip.Selected += OnCancel;

            // The entry is created either way but only added when skippable, so a non-skippable
            // intro has no menu entry to select.
            if (skippable)
            {
                MenuEntries.Add(Skip);
            }
            
            // Pushes the menu title down by the title-safe height plus the forced Y margin, less
            // 10 pixels.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);


            subtitles.Add("There's a note in his hand");
            // Empty entries keep the list index range valid for subtitlenumber even though this
            // screen never draws subtitles.
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitlenumber = 0;
            
			// Clears the shared stop flag so a stop request left over from an earlier screen does
			// not affect this one.
			Global.StopVideo = false;

		}

		/// <summary>
		/// Load graphics content for the game.
		/// </summary>
		public override void LoadContent()
		{	

			if (content == null)
				content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

			// Music is stopped before the video loads so the two do not play over each other.
			Global.ScreenManager.StopMediaPlayerMusic();
			video = content.Load<Video>("Sequence 01_2");



			player = new VideoPlayer();
			// Video volume follows the sound effects setting at half strength, e.g. a setting of
			// 0.8 gives 0.4.
			player.Volume = 0.5f * Global.SoundEffectsVolume;
		}

		/// <summary>
		/// Wraps text to the box width by inserting newlines between words; a single word wider
		/// than the box still stays on one line.
		/// </summary>
		string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
		{
			string line = string.Empty;
			string returnString = string.Empty;
			string[] wordArray = text.Split(' ');

			foreach (string word in wordArray)
			{
				// The test runs before the word is appended, so a line breaks only once adding the
				// next word would overflow.
				if (font.MeasureString(line + word).Length() * scale > textBox.Width)
				{
					returnString = returnString + line + '\n';
					line = string.Empty;
				}

				line = line + word + ' ';
			}

			return returnString + line;
		}

		#endregion
        bool videostarted;
        Video video;
        Texture2D videoTexture;



		VideoPlayer player;

		#region Update and Draw




		/// <summary>
		/// Starts the video once and exits the screen when the video time
		/// has run out, starting the fight music if requested.
		/// </summary>
		public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
		{

			base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

			if (!IsActive)
			{
				return;
			}

			// The videostarted flag stops the video from restarting once it has stopped naturally.
			if (player.State == MediaState.Stopped && !videostarted)
			{
				player.IsLooped = false;
				player.Play(video);
				videostarted = true;
			}
            
            // Clamped at zero so the equality test below is reached exactly, even when a frame
            // overshoots.
            videotimer = Math.Max(0, videotimer - (float)(gameTime.ElapsedGameTime.TotalSeconds));
            
            // Exit is driven by this fixed 26 second timer rather than the player state, so the
            // video length and timer must agree.
            if (videotimer == 0)
            {
                if (this.PlayMusic)
                {
                    Global.ScreenManager.PlayFightSceneMediaPlayerMusic(0);
                }

                ExitScreen();
            }

		}

		public override void ExitScreen()
		{
			// Stopping here covers every way of leaving the screen, including the timer expiring.
			player.Stop();
			base.ExitScreen();
		}


		protected override void OnCancel(PlayerIndex playerIndex)
		{
            // Ignored when not skippable, so back or cancel cannot leave the intro early.
            if (this.skippable)
            {
				player.Stop();

                if (this.PlayMusic)
                {
                    Global.ScreenManager.PlayFightSceneMediaPlayerMusic(0);
                }

                base.OnCancel(playerIndex);
			}
		}


		/// <summary>
		/// Selecting the skip entry follows the same path as cancel: stop the video, start the
		/// music if requested, then leave.
		/// </summary>
		protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
		{
            if (this.skippable)
            {
				player.Stop();

                if (this.PlayMusic)
                {
                    Global.ScreenManager.PlayFightSceneMediaPlayerMusic(0);
                }

                base.OnSelectEntry(entryIndex, playerindex);
			}
		}

		/// <summary>
		/// Draws the video and the cinematic bars.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			Rectangle gymRect = new Rectangle(0, 0, 308, 308);
			Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
			float xviewport = viewport.Width / 2;
			float yviewport = 250;
			Vector2 textpos = new Vector2(xviewport,yviewport);
			textpos.X = textpos.X - (float)(Math.Pow(TransitionPosition, 2) * 200);
			GraphicsDevice device = ScreenManager.GraphicsDevice;
			SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
			SpriteFont font = ScreenManager.Font;
			Matrix transform = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

			// Begin the sprite batch as normal
			spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);

			// Bar height is twice the forced title-safe margin, falling back to 144 pixels when
			// that margin is zero.
			int tempheightintro = Global.ForcedTitleSafeAreaY * 2;
			if (tempheightintro == 0)
			{
				tempheightintro = 144;
			}

			Vector2 centerscreen = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2 + 10);
			Vector2 tempoffset = new Vector2(gymRect.Width / 2, gymRect.Height / 2);
            
            // Reads a new frame only while playing; once stopped, the last texture keeps being
            // drawn.
            if(player.State != MediaState.Stopped)
				videoTexture = player.GetTexture();

            Viewport videoViewport = device.Viewport;
            Rectangle r = new Rectangle(videoViewport.X, device.Viewport.Y, device.Viewport.Width, device.Viewport.Height);

			// Draw the video, if we have a texture to draw.
			if (videoTexture != null)
			{
                spriteBatch.Draw(videoTexture, r, Color.White);
			}

            spriteBatch.End();
            // The bars and button use an identity transform so they stay fixed regardless of the
            // zoom and camera used for the video.
            transform = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);

            // Stretches a single source pixel, tinted black, into the top bar; the high layer
            // depth keeps it above the video.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, tempheightintro), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);
            // Fixed 200 pixel height makes the bottom bar reach past the screen edge whenever
            // tempheightintro is smaller.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, (int)spriteBatch.GraphicsDevice.Viewport.Height - (tempheightintro), spriteBatch.GraphicsDevice.Viewport.Width, 200), new Rectangle(788, 602, 1, 1), Color.Black, 0, new Vector2(0, 0), SpriteEffects.None, 1009f);

			if (!KeyBoardOnly && skippable)
			{
				spriteBatch.Draw(ScreenManager.AButtonImage, textpos + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0, new Vector2(10, 20), 2.0f, SpriteEffects.None, 2000);
			}

			spriteBatch.End();

			// Make sure you use base.Draw() to drw the menu entries.
			base.Draw(gameTime);
		}


		#endregion

	}
}
