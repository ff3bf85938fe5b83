/*
 * Plays a newspaper cutscene for one player. The newspaper page is drawn once into an offscreen
 * texture when the screen loads, and each frame that texture is drawn spinning and growing on a
 * black backdrop between letterbox bars. The constructor sets up a single exit entry and the
 * subtitle list. LoadContent must load the fonts before RenderNewspaper uses them. Update advances
 * two independent timers, one that steps through the subtitles and closes the screen after the
 * last one, and one that drives the spin. Draw reads the rotation, scale and subtitle index that
 * Update leaves behind.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using System.IO.Compression;

namespace TaskForce
{
    /// <summary>
    /// The spinning newspaper cutscene.
    /// </summary>
    class CutSceneNewspaper3 : MenuScreen
    {
        /// <summary>
        /// Tested in the constructor and in Draw: when true the exit text names the bound key, and
        /// when false the A button icon is drawn.
        /// </summary>
        bool KeyBoardOnly;

        PlayerIndex playerIndex;

        /// <summary>
        /// Index into subtitles that Draw reads; Update keeps it within 0..Count-1.
        /// </summary>
        int subtitlenumber;
        ContentManager content;
		Texture2D newspaper;
        float pandownspeed;
		SpriteFont titleFont;
		SpriteFont newspapertextFont;
		SpriteFont newspaperheadlineFont;
		SpriteFont newspapersubheadFont;
		SpriteFont newspaper10headFont;
		Rectangle textBox1;
		Rectangle textBox2;
        Rectangle textBox3;

        List<string> subtitles = new List<string>();
        /// <summary>
        /// Seconds until the first subtitle advance; later advances wait readspeed seconds instead.
        /// </summary>
        float subtitletimer = 5f;
        float readspeed = 5.1f;

        float panrightspeed = .3f;
        /// <summary>
        /// Spin state: rotatenewspaper is in radians and scalenewspaper grows toward 2, both
        /// changed only in Update.
        /// </summary>
        int lastspin = 0;
        float screenzoom = 1f;
        float rotatenewspaper = 0f;
        float scalenewspaper = 0f;
        private Vector2 cameraPosition = new Vector2(0,0);

        /// <summary>
        /// Seconds between spin steps; it is set to 1000 once the spin has finished, which stops it
        /// for the rest of the scene.
        /// </summary>
        float spintimer = .01f;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CutSceneNewspaper3(PlayerIndex playerindex)
            : base("")
        {

            // Sets game condition 10 to 1 for the first player as soon as the scene is
            // constructed.
            Global.playerglobals[0].GameConditions[10] = 1;

            this.playerIndex = playerindex;

            string text = "EXIT";

            if (KeyBoardOnly)
                text = "PRESS " + Global.KeyBindings.AString() + " TO EXIT";

            MenuEntry cutSceneEntry = new MenuEntry(text);
            // Selecting the only entry goes through OnCancel, so pressing it leaves the cutscene,
            // but only for the owning player.
            cutSceneEntry.Selected += OnCancel;
            MenuEntries.Add(cutSceneEntry);



            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);

            // Five subtitle slots: with the timers below the screen exits about 25.4 s after it
            // becomes active (5 s, then four more 5.1 s steps).
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("");
            subtitlenumber = 0;

        }


        /// <summary>
        /// Load graphics content for the game.
        /// </summary>
        public override void LoadContent()
        {

            // The content manager is created only once and is built from the screen manager's
            // ZipContentManager; the cast throws if that manager is of another type.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
			
			titleFont = content.Load<SpriteFont>(@"Fonts/MoireBold");
			newspaperheadlineFont = content.Load<SpriteFont>(@"Fonts/MoireExtraBold");
			newspaper10headFont = content.Load<SpriteFont>(@"Fonts/Moire8");
			newspapersubheadFont = content.Load<SpriteFont>(@"Fonts/Moire");
			newspapertextFont = content.Load<SpriteFont>(@"Fonts/Moire6");

			// Must follow the font loads, because the page is drawn with these fonts.
			RenderNewspaper();
        }
		
		
		public void RenderNewspaper() {
			
			// The page is 500x335 pixels; Draw's source rectangle and rotation origin use the same
			// size.
			RenderTarget2D rt = new RenderTarget2D(ScreenManager.GraphicsDevice, 500, 335);
			
			ScreenManager.GraphicsDevice.SetRenderTarget(rt);
			ScreenManager.GraphicsDevice.Clear(Color.AntiqueWhite);
			
			
			// Only each box's X, Y and Width are used: Width limits the wrapping and X/Y place the
			// text, so the height does not clip anything.
			textBox1 = new Rectangle(5,155,140,190);
			textBox2 = new Rectangle(355,155,140,190);
			textBox3 = new Rectangle(148,245,200,190);
			
			
			string thetext1 = "Hundreds of communication satellites are non-responsive and feared lost this morning after an unprecedented coronal mass ejection propelled an immense electromagnetic pulse on a collision course with Earth. 'Most satellites were not designed to withstand an event of this size', said military spokesman General R. Murray Van Sant.  Widespread cell phone and broadband outages were anecdotally reported, although few reports beyond the local area could be confirmed due to lack of access to wire services at this time. ";
			
			string thetext2 = "Renown astrophysicist Dr. Gunther Crow, who has been predicting a CEM of this scale for years, pointed an accusatory finger at everyone who didn't listen to him.  'You are all morons, right down to the last fat, uneducated blathering slob that didn't listen to me while they sucked down their morning lattes and ignored the obvious warnings of disaster', he said outside of his Palo Alto home.  'The sun has been in a phase of high solar storm activity for months, and will continue for years to come.'";
			
			string thetext3 = "Experts fear the solar flare could be the death blow for a global economy already marred with high inflation, stagnant growth, and in many areas extended depression.  The potential for full economic collapse in some sectors could lead to a rise is social upheavals around the world as the jobless and hungry fight for their very survival.";
			
			Global.ScreenManager.SpriteBatchRenderer.Begin();

			Global.ScreenManager.SpriteBatchRenderer.DrawString(titleFont, "California Times", new Vector2(95f, 14f), Color.Blue); 
			Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________",new Vector2(95f, 20f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(Global.ScreenManager.SmallFont, " __________________",new Vector2(95f, -7f), Color.Black);
			
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaperheadlineFont, "MISSING!", new Vector2(85f, 38f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapersubheadFont,  "Beautiful Women Kidnapped!!!,", new Vector2(35f, 75f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapersubheadFont,  "A Horrible, Shocking Crime!", new Vector2(35f, 95f), Color.Black);
			
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont,  "Australia Falls \nInto Ocean?", new Vector2(5f, 120f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont,  "Extra Terrestrials: \n Hello, Earth", new Vector2(355f, 120f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont,  "White House Burns Down", new Vector2(145f, 230f), Color.Black);
			
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont,  "___________________",new Vector2(5f, 140f), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspaper10headFont,  "___________________",new Vector2(355f, 140f), Color.Black);
			
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(thetext1, textBox1,newspapertextFont, 1), new Vector2(textBox1.X, textBox1.Y), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(thetext2, textBox2,newspapertextFont, 1), new Vector2(textBox2.X, textBox2.Y), Color.Black);
			Global.ScreenManager.SpriteBatchRenderer.DrawString(newspapertextFont, ParseText(thetext3, textBox3,newspapertextFont, 1), new Vector2(textBox3.X, textBox3.Y), Color.Black);


            Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(145f,120f), new Microsoft.Xna.Framework.Rectangle?(new Rectangle(1834, 460, 204, 112)), Color.White);
			
			Global.ScreenManager.SpriteBatchRenderer.End();

			// The render target becomes the page texture, so the page is composed once and not
			// redrawn each frame.
			newspaper = rt;
			
			// Restores drawing to the back buffer; without this the following frames would go into
			// the page texture.
			ScreenManager.GraphicsDevice.SetRenderTarget(null);
		}
		
		
		/// <summary>
		/// Greedy word wrap. The text is split on single spaces, and words are added to the current
		/// line until the measured line plus the next word would exceed the box width, at which
		/// point the line is ended with '\n'. Length() is the vector length of the measured width
		/// and height, so the test compares sqrt(w²+h²)·scale with the width. A word that is too
		/// wide on its own still goes on a line of its own, after an empty line if it comes first.
		/// Double spaces produce empty words that keep extra spaces, and every line keeps a
		/// trailing space.
		/// </summary>
		string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string newText = string.Empty;
            string line = string.Empty;
            string[] words = text.Split(' ');

            for (int i = 0; i < words.Length; ++i)
            {
                if (font.MeasureString(line + words[i]).Length() * scale > textBox.Width)
                {
                    newText += line + '\n';
                    line = string.Empty;
                }
                line += words[i] + ' ';
            }

            return newText + line;
        }


        /// <summary>
        /// Advances the subtitles and the spinning of the newspaper.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
            bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);


            // Timers pause while the screen is inactive, so the scene's timing counts only active
            // time.
            if ((!IsActive))
                return;


            // Clamping at zero makes the equality test below reliable. A long frame does not carry
            // its overshoot into the next interval.
            subtitletimer = Math.Max(0.0f, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (subtitletimer == 0)
            {
                subtitletimer = readspeed;
                subtitlenumber += 1;
                // After the last slot (index 4 becomes 5) the index steps back to 4 so Draw still
                // has a valid subtitle during the exit transition.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber -= 1;
                    this.ExitScreen();
                }

            }


            // At most one spin step happens per frame, so the spin follows the frame rate. At 60
            // fps each frame (about 0.0167 s) exceeds 0.01 s and gives one step.
            spintimer = Math.Max(0.0f, spintimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (spintimer == 0)
            {

                spintimer = .01f;
                // Scale rises 0.02 per step, so it reaches the cap of 2 after about 100 steps.
                scalenewspaper += .02f;
                if (scalenewspaper > 2f)
                    scalenewspaper = 2f;

                rotatenewspaper += .5f;
                // 13 steps of 0.5 rad make 6.5 rad, which is over 2π, so every 13th step snaps the
                // angle back to 0.
                if (rotatenewspaper > ((2f * 3.141592f)))
                {
                    rotatenewspaper = 0;
                    // The spin stops only at such a reset after full scale is reached (step 104),
                    // which leaves the page upright at double size.
                    if (scalenewspaper == 2f)
                        spintimer = 1000;
                }

            }




        }


        /// <summary>
        /// Cancels the screen only for the player who owns it.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerindex)
        {
            // Input from other controllers is ignored; only the player who opened the scene can
            // leave it.
            if (playerIndex == playerindex)
            {
                base.OnCancel(playerIndex);
            }

        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerindex)
        {

            if (playerIndex == playerindex)
                base.OnSelectEntry(entryIndex, playerIndex);
        }


        public override void Draw(GameTime gameTime)
        {

			
			Rectangle NewSourceRect = new Rectangle(0, 0, 500, 335);
			
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            // Anchor for the subtitle and button icon. It is centred horizontally and slides left
            // by 200·TransitionPosition² as the screen transitions.
            float x = (float)(viewport.Width / 2);
            float y = 250f;
            Vector2 vector = new Vector2(x, y);
            float num = (float)Math.Pow((double)TransitionPosition, 2.0);
            vector.X -= num * 200f;

            SpriteBatch spriteBatch = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;
			
	       // With screenzoom 1 and cameraPosition (0,0) this matrix leaves X and Y unchanged, but
	       // it is the hook for zooming or panning the first pass.
	       Matrix cameraview = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X , -cameraPosition.Y , 0);

            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState)null, (RasterizerState)null, (Effect)null, cameraview);

            // Letterbox bar height is twice the forced title-safe Y offset, or 144 pixels when
            // that offset is zero.
            int num1 = (int)(Global.ForcedTitleSafeAreaY) * 2;

            if (num1 == 0)
                num1 = 6 * 24;

            Viewport sbviewport = spriteBatch.GraphicsDevice.Viewport;
            Vector2 vector2 = new Vector2(sbviewport.Width / 2, spriteBatch.GraphicsDevice.Viewport.Height / 2);
            // Rotating about the page centre (250,167) keeps the spinning paper centred on the
            // viewport.
            Vector2 vector3 = new Vector2(NewSourceRect.Width / 2, NewSourceRect.Height / 2);


			spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Microsoft.Xna.Framework.Rectangle?(new Rectangle(838, 706, 50, 40)), Color.Black, 0f, new Vector2(0f, 0f), 0, 99f);
            // The page is drawn at the viewport centre with the rotation and scale from Update.
            // Its depth 9999.5 is higher than the backdrop's 99, and FrontToBack sorting uses
            // these depths to order the two sprites.
            spriteBatch.Draw(newspaper, vector2, new Microsoft.Xna.Framework.Rectangle?(NewSourceRect), Color.White, rotatenewspaper, vector3, scalenewspaper, 0,9999.5f);
			
			spriteBatch.End();
			
			// The second pass uses a camera with no offset, so the bars and subtitle stay fixed
			// whatever the first pass's camera does.
			cameraview = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
															  
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, (DepthStencilState)null, (RasterizerState)null, (Effect)null, cameraview);
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Microsoft.Xna.Framework.Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, 1 * (int)(num1)), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(788, 602, 1, 1)), Color.Black, 0f, new Vector2(0f, 0f), 0, 1009f);
            // The bottom bar starts num1 pixels above the bottom and is 200 pixels tall, so it can
            // run past the bottom edge of the viewport.
            spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Microsoft.Xna.Framework.Rectangle(0, spriteBatch.GraphicsDevice.Viewport.Height - ((int)num1), spriteBatch.GraphicsDevice.Viewport.Width, 200), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(788, 602, 1, 1)), Color.Black, 0f, new Vector2(0f, 0f), 0, 1009f);
            // The subtitle is centred on the anchor by subtracting half its measured width, and it
            // fades with TransitionAlpha.
            spriteBatch.DrawString(font, subtitles[subtitlenumber], vector + new Vector2(-font.MeasureString(subtitles[subtitlenumber]).X / 2f, TitleStartY - 300f), Color.White * TransitionAlpha, 0f, new Vector2(0f, 0f), 1f, 0, 2000f);


            if (!KeyBoardOnly)
            {
                // The icon is scaled by 2 about the bottom centre (10,20) of its 20x20 source, and
                // it fades with the screen.
                spriteBatch.Draw(this.ScreenManager.AButtonImage, vector + new Vector2(-70f, TitleStartY - 230f), new Microsoft.Xna.Framework.Rectangle?(new Microsoft.Xna.Framework.Rectangle(0, 0, 20, 20)), Color.White * TransitionAlpha, 0f, new Vector2(10f, 20f), 2f, 0, 2000f);
            }
            spriteBatch.End();




            // The base draw renders the menu entries, including the exit entry, on top of the
            // scene.
            base.Draw(gameTime);






        }



    }
}
