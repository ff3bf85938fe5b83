/*
 * Plays a timed intro: a sound starts on the first update, a frame counter reveals two logo
 * sprites from the bottom up, then a shuttle flies across while a two-part box outline draws
 * itself around a text banner and a caption appears. UpdateAnimation advances the frame timeline
 * and at frame 12 starts the box stages that UpdateBoxAnimation steps through. Draw only renders
 * the source rectangles, colours and positions these two methods change. A separate subtitle timer
 * in Update waits until the screen manager reports content loaded, then decides when to push the
 * background screen and exit. Input is ignored, so the sequence cannot be skipped.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
#endregion

namespace TaskForce
{
    class EducationalSotfwareSplashScreen : MenuScreen
    {
        #region Variables
        /// <summary>
        /// Pixels per second of growth for the box outline. UpdateBoxAnimation truncates each step
        /// to int, so at 60 fps a step is (int)(250 × 0.0167) = 4 px and a 200 px side takes about
        /// 50 frames. A frame shorter than 0.004 s adds nothing.
        /// </summary>
        private float boxspeed = 250;

        /// <summary>
        /// Stages of the box outline, taken in declaration order by UpdateBoxAnimation. drawnothing
        /// and drawall change nothing: the first holds until frame 12 and the last keeps the
        /// finished box.
        /// </summary>
        private enum BoxState { drawnothing,
                                toplineexpands, 
                                rightlineexpands, 
                                bottomlineexpands, 
                                leftlinexpands, 
                                drawall};
        private BoxState boxstate;

        /// <summary>
        /// The constructor adds three entries, and Update uses only their count: the screen exits
        /// once the index would pass the last one.
        /// </summary>
        private List<string> subtitles = new List<string> { };
        /// <summary>
        /// Seconds before the first subtitle advance; later advances wait readspeed seconds. With
        /// content already loaded, the index reaches 1 at 5 s and 2 at 8.1 s, and the screen exits
        /// at about 11.2 s.
        /// </summary>
        private float subtitletimer = 5f;
        private float readspeed = 3.1f;

        float screenzoom = 1.0f;

        Vector2 cameraPosition = new Vector2(0, 0);

        Color pelvinexColor = new Color(255, 128, 0);
        Color pyramidColor = new Color(66, 33, 0);
        Color shuttleColor = Color.White;
        /// <summary>
        /// These three start fully transparent, so the box, banner text and caption stay invisible
        /// until UpdateAnimation assigns visible colours at frames 12 and 45.
        /// </summary>
        Color educationalsotfwaretextColor = Color.Transparent;
        Color educationalsotfwareboxColor = Color.Transparent;
        Color presentstextColor = Color.Transparent;
        /// <summary>
        /// Starts left of the screen and stays still until frame 12 sets shuttleDirection to 400
        /// px/s rightward; Update integrates the position by elapsed seconds.
        /// </summary>
        Vector2 shuttlePosition = new Vector2(-200, 280);
        Vector2 shuttleDirection = new Vector2(0, 0);
        float scalenewspaper = 4f;

        /// <summary>
        /// animationtimer counts down 1.25 s before frame 1, then 0.2 s per frame up to frame 12,
        /// then a third of that (about 0.067 s) per frame. The timer clamps at zero instead of
        /// carrying the overshoot, so each step lasts at least its interval. Frame 12 arrives near
        /// 3.45 s and frame 45 about 2.2 s later.
        /// </summary>
        private float animationspeed = 0.2f;
        private float animationtimer = 1.25f;

        /// <summary>
        /// Both logo regions start with zero height, so the logos start hidden until
        /// UpdateAnimation replaces the rectangles.
        /// </summary>
        Rectangle pelvinexSource = new Rectangle(0, 32, 0, 0);
        Rectangle pyramidSource = new Rectangle(0, 64, 80, 0);
        Rectangle shuttleSource = new Rectangle(0, 0, 41, 20);
        Rectangle estextSource = new Rectangle(0, 0, 200, 32);
       
        /// <summary>
        /// Both box regions start empty and are reset to thin strips at frame 12: box 1 as a
        /// 5-pixel top edge, and box 2 as a 2-pixel bottom edge at y = 30.
        /// </summary>
        Rectangle esbox1Source = new Rectangle(0, 0, 0, 0);
        Rectangle esbox2Source = new Rectangle(0, 0, 0, 0);

        bool KeyBoardOnly = false;
        #endregion

        #region Loading
        /// <summary>
        /// Adds one entry with empty text whose Selected event is wired to the empty OnCancel. Then
        /// it loads user options and key bindings through the global screen manager, before any
        /// content is loaded.
        /// </summary>
        public EducationalSotfwareSplashScreen() : base("")
        {
            string s = "";
            // Field initialisers run before this body, so the flag is false here; s stays empty
            // either way.
            if (KeyBoardOnly)
            {
                s = "";
            }
             MenuEntry theMenuEntry = new MenuEntry(s);
            theMenuEntry.Selected += OnCancel;
            this.MenuEntries.Add(theMenuEntry);

            Global.ScreenManager.LoadUserOptionsAndKeyBindings();

            subtitles.Add("");
            subtitles.Add("");
            subtitles.Add("LOADING");
            subtitlenumber = 0;
        }
        
        int subtitlenumber = 0;

       

        ContentManager content;
        Texture2D educationalsotfwaretext, educationalsotfwarebox1, educationalsotfwarebox2, pelvinex, pyramid, shuttle;
        float rotatenewspaper = 0f;

        public SoundEffect t2b;

        int animationframe = 0;
      
       
        public override void LoadContent()
        {
            // The content manager is created once and reused if LoadContent runs again. It is
            // built from the screen manager's manager cast to ZipContentManager, so the cast
            // throws if the shared manager is another type.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

            // A failed sound load is swallowed and leaves t2b null. The Play call in Update then
            // throws inside its own try, so the intro runs silently instead of stopping. The
            // texture loads below have no such guard, so their failures propagate.
            try
            {
                t2b = content.Load<SoundEffect>("Audio2/Misc/t2b");
            }
            catch (Exception)
            {

            }

            pelvinex = content.Load<Texture2D>("Graphics/Titles/pelvinex");
            pyramid = content.Load<Texture2D>("Graphics/Titles/pyramid");
            shuttle = content.Load<Texture2D>("Graphics/Titles/shuttle");

            educationalsotfwaretext = content.Load<Texture2D>("Graphics/Titles/educational sotfware text");
            educationalsotfwarebox1 = content.Load<Texture2D>("Graphics/Titles/educational sotfware box 1");
            educationalsotfwarebox2 = content.Load<Texture2D>("Graphics/Titles/educational sotfware box 2");
         }
        #endregion

        #region String Manipulation
        /// <summary>
        /// Word-wraps text to the box width. Words split on single spaces are appended to the
        /// current line. When the line plus the next word, measured and multiplied by scale, would
        /// exceed textBox.Width, the line is first committed with a newline. A word wider than the
        /// box still gets its own unbroken line. If the first word is too wide, the result begins
        /// with an empty line. Each line keeps a trailing space.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = string.Empty;
            string returnString = string.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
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

        #region Update
        /// <summary>
        /// Plays the intro sound once, runs the intro animation and moves on
        /// to the title screen once all subtitles have been shown and the
        /// content has finished loading.
        /// </summary>
        bool startaudio = false;
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                       bool coveredByOtherScreen)
        {
            // The flag makes the sound play on the first update rather than at load time, at half
            // the global effects volume.
            if (!startaudio)
            {
                startaudio = true;
                try
                {
                    t2b.Play(0.5f * Global.SoundEffectsVolume, 0, 0);
                }
                catch (Exception)
                {

                }
            }

            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // The timer clamps at zero and stays there while ContentLoaded is false, so subtitles
            // and the exit wait for loading however long it takes. The advance fires on the first
            // update where both conditions hold.
            subtitletimer = Math.Max(0, subtitletimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (subtitletimer == 0 && this.ScreenManager.ContentLoaded)
            {
                subtitletimer = readspeed;
                subtitlenumber++;
                // With three subtitles, the index passes 2 on the third advance. It is stepped
                // back so it stays a valid index. The mode flag picks which background screen to
                // push, and this screen begins exiting.
                if (subtitlenumber > subtitles.Count - 1)
                {
                    subtitlenumber--;
                    if (Global.HIZBOLLIAMODE)
                        this.ScreenManager.AddScreen(new HizbolliaBackgroundScreen(false), null);
                    else
                        this.ScreenManager.AddScreen(new BackgroundScreen(false), null);
                    ExitScreen();
                }
            }
            
            UpdateAnimation(gameTime);
            UpdateBoxAnimation(gameTime);
            // Movement is scaled by elapsed seconds, so the shuttle covers 400 px per second at
            // any frame rate; before frame 12 the direction is zero.
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            shuttlePosition += shuttleDirection * elapsed;
                      
        }

        /// <summary>
        /// Grows the box outline one side at a time. Each case adds the truncated step to one
        /// dimension, clamps at the full 200×32 size, and switches to the next stage on overflow.
        /// </summary>
        private void UpdateBoxAnimation(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            switch (boxstate)
            {
                case BoxState.toplineexpands:
                    // Box 1's region widens rightward from x = 0 at height 5, tracing the top
                    // edge; the next stage deepens it to 32 to trace the right side.
                    esbox1Source.Width += (int)(boxspeed * elapsed);
                    if (esbox1Source.Width > 200)
                    {
                        esbox1Source.Width = 200;
                        boxstate = BoxState.rightlineexpands;
                    }
                    break;
                case BoxState.rightlineexpands:
                    esbox1Source.Height += (int)(boxspeed * elapsed);
                    if (esbox1Source.Height > 32)
                    {
                        esbox1Source.Height = 32;
                        boxstate = BoxState.bottomlineexpands;
                    }
                    break;
                case BoxState.bottomlineexpands:
                    esbox2Source.Width += (int)(boxspeed * elapsed);
                    if (esbox2Source.Width > 200)
                    {
                        esbox2Source.Width = 200;
                        boxstate = BoxState.leftlinexpands;
                    }
                    // Box 2 reveals from its right end: keeping X at 200 − Width makes the region
                    // cover the rightmost columns. For example, width 40 gives X = 160 and columns
                    // 160–199. Draw anchors its bottom-right corner, so it grows leftward on
                    // screen.
                    esbox2Source.X = 200 - esbox2Source.Width;
                    break;
                case BoxState.leftlinexpands:
                    esbox2Source.Height += (int)(boxspeed * elapsed);
                    if (esbox2Source.Height > 32)
                    {
                        esbox2Source.Height = 32;
                        boxstate = BoxState.drawall;
                    }
                    // The same idea works vertically: Y = 32 − Height keeps the region on the
                    // bottom rows, so the left edge grows upward. For example, height 12 gives
                    // rows 20–31.
                    esbox2Source.Y = 32 - esbox2Source.Height;
                    break;
            }
        }

        /// <summary>
        /// Advances a frame counter on a timer and applies the state for the new frame. Frames
        /// without a case (13–44 and after 45) change nothing, while the counter keeps rising.
        /// </summary>
        private void UpdateAnimation(GameTime gameTime)
        {
            animationtimer = Math.Max(0, animationtimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            if (animationtimer == 0)
            {
                animationtimer = animationspeed;
                // The counter starts at 0 and is incremented before the switch, so the first frame
                // applied is 1 and case 0 is not reached this way.
                animationframe++;
                // Past frame 11 the interval drops to a third, so the idle frames up to 45 pass
                // faster.
                if (animationframe > 11)
                    animationtimer = animationspeed / 3f;
                switch (animationframe)
                {
                    case 0:
                        pelvinexSource = new Rectangle(0, 32, 200, 0);
                        pyramidSource = new Rectangle(0, 40, 80, 0);
                        break;
                    // Frames 1–11 raise both logos: each step moves the region up 4 pixels while
                    // its height grows by 4, revealing the texture from its bottom rows. With the
                    // origin on the bottom edge in Draw, the sprite grows upward from a fixed
                    // base. pelvinex is complete at frame 9 (0,0,200,32) and pyramid at frame 11
                    // (0,0,80,40).
                    case 1:
                        pelvinexSource = new Rectangle(0, 32, 200, 0);
                        pyramidSource = new Rectangle(0, 40, 80, 0);
                        break;
                    case 2:
                        pelvinexSource = new Rectangle(0, 28, 200, 4);
                        pyramidSource = new Rectangle(0, 36, 80, 4);
                        break;
                    case 3:
                        pelvinexSource = new Rectangle(0, 24, 200, 8);
                        pyramidSource = new Rectangle(0, 32, 80, 8);
                        break;
                    case 4:
                        pelvinexSource = new Rectangle(0, 20, 200, 12);
                        pyramidSource = new Rectangle(0, 28, 80, 12);
                        break;
                    case 5:
                        pelvinexSource = new Rectangle(0, 16, 200, 16);
                        pyramidSource = new Rectangle(0, 24, 80, 16);
                        break;
                    case 6:
                        pelvinexSource = new Rectangle(0, 12, 200, 20);
                        pyramidSource = new Rectangle(0, 20, 80, 20);
                        break;
                    case 7:
                        pelvinexSource = new Rectangle(0, 8, 200, 24);
                        pyramidSource = new Rectangle(0, 16, 80, 24);
                        break;
                    case 8:
                        pelvinexSource = new Rectangle(0, 4, 200, 28);
                        pyramidSource = new Rectangle(0, 12, 80, 28);
                        break;
                    case 9:
                        pelvinexSource = new Rectangle(0, 0, 200, 32);
                        pyramidSource = new Rectangle(0, 8, 80, 32);
                        break;
                    case 10:
                        pelvinexSource = new Rectangle(0, 0, 200, 32);
                        pyramidSource = new Rectangle(0, 4, 80, 36);
                        break;
                    case 11:
                        pelvinexSource = new Rectangle(0, 0, 200, 32);
                        pyramidSource = new Rectangle(0, 0, 80, 40);
                        break;
                    // Frame 12 launches the shuttle, seeds both box strips, starts the outline
                    // stages, and makes the banner text and box visible.
                    case 12:
                        shuttleDirection = new Vector2(400, 0);
                        esbox1Source = new Rectangle(0, 0, 0, 5);
                        esbox2Source = new Rectangle(0, 30, 0, 2);
                        boxstate = BoxState.toplineexpands;
                        educationalsotfwaretextColor = Color.Turquoise;
                        educationalsotfwareboxColor = Color.White;
                        break;
                    // Frame 45 reveals the caption drawn under the box.
                    case 45:
                        presentstextColor = Color.White;
                        break;
                }
            }
        }
        #endregion

        #region Handle Input
        /// <summary>
        /// Left empty, so no input is read and the screen advances only on its timers.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            
        }
        #endregion

        #region Select and Cancel
        /// <summary>
        /// Returns at once, so selecting the single menu entry has no effect.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            return;
        }

        protected override void OnSelectEntry(int entryIndex, PlayerIndex playerIndex)
        {
        }
        #endregion
        
        #region Draw
        public override void Draw(GameTime gameTime)
        {
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            float midpoint = viewport.Width / 2;
            float YPosition = 250;
            Vector2 originPosition = new Vector2(midpoint, YPosition);
            float zoom = (float)Math.Pow(TransitionPosition, 2);
            originPosition.X -= zoom * 200;

            GraphicsDevice device = this.ScreenManager.GraphicsDevice;
            SpriteBatch sb = this.ScreenManager.SpriteBatch;
            SpriteFont font = this.ScreenManager.Font;

            // With screenzoom at 1 and cameraPosition at zero, this matrix is the identity;
            // changing those fields scales and pans everything in the first batch.
            Matrix biggestmatrix = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);

            // FrontToBack draws lower layer depths first. The black fill at −99 is under
            // everything, the pyramid (9999.4) is under the pelvinex and box parts (9999.5), and
            // the shuttle (9999.6) is on top.
            sb.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, biggestmatrix);
                        
            int height = Global.ForcedTitleSafeAreaY * 2;
            if (height == 0)
                height = 144;
                   
            // Anchor for the logo group, 10 pixels above the viewport centre; every sprite except
            // the shuttle is placed relative to it.
            Vector2 center = new Vector2(sb.GraphicsDevice.Viewport.Width / 2, sb.GraphicsDevice.Viewport.Height / 2-10);

            // Bottom-centre origins keep each logo's base fixed while UpdateAnimation changes its
            // source height; the shuttle is placed by its centre.
            Vector2 pelvinexOrigin = new Vector2(pelvinexSource.Width / 2, pelvinexSource.Height);
            Vector2 pyramidOrigin = new Vector2(pyramidSource.Width/2, pyramidSource.Height);
            Vector2 shuttleOrigin = new Vector2(shuttleSource.Width / 2, shuttleSource.Height / 2);
            Vector2 estextOrigin = new Vector2(estextSource.Width / 2, estextSource.Height);

            // Box 1 uses a top-left origin, and box 2 uses its current bottom-right corner, so
            // each strip stays pinned at one corner as it grows.
            Vector2 posbox = new Vector2(0,0);
            Vector2 boxsize = new Vector2(esbox2Source.Width, esbox2Source.Height);
            
            //Draw Black Screen
            sb.Draw(this.ScreenManager.PixelSheet, new Rectangle(0, 0,
                sb.GraphicsDevice.Viewport.Width, sb.GraphicsDevice.Viewport.Height),
                    new Rectangle(0, 0, 1, 1), Color.Black, 0, new Vector2(0,0), SpriteEffects.None, -99);

            sb.Draw(pelvinex, center - new Vector2(0, 20), pelvinexSource, pelvinexColor*TransitionAlpha, rotatenewspaper, pelvinexOrigin, scalenewspaper, SpriteEffects.None, 9999.5f);
            sb.Draw(pyramid, center - new Vector2(0, 20), pyramidSource, pyramidColor*TransitionAlpha, rotatenewspaper, pyramidOrigin, scalenewspaper, SpriteEffects.None, 9999.4f);
            sb.Draw(shuttle, shuttlePosition, shuttleSource, shuttleColor*TransitionAlpha, rotatenewspaper, shuttleOrigin, scalenewspaper * 1.5f, SpriteEffects.None, 9999.6f);

            //Educational Sotfware
            sb.Draw(educationalsotfwarebox1, center + new Vector2(-400, -8), esbox1Source, educationalsotfwareboxColor * TransitionAlpha, rotatenewspaper, posbox, scalenewspaper, SpriteEffects.None, 9999.5f);
            // At scale 4, a complete box 1 spans centre.x − 400 to + 400 and centre.y − 8 to +
            // 120. Box 2's bottom-right corner sits at (+400, +120), so the two halves meet as one
            // 800×128 rectangle.
            sb.Draw(educationalsotfwarebox2, center + new Vector2(400, 120), esbox2Source, educationalsotfwareboxColor * TransitionAlpha, rotatenewspaper, boxsize, scalenewspaper, SpriteEffects.None, 9999.5f);
            // The banner's bottom-centre sits at (0, +120), and its 200×32 region scales to
            // 800×128, filling the box exactly.
            sb.Draw(educationalsotfwaretext, center + new Vector2(0, 120), estextSource, educationalsotfwaretextColor * TransitionAlpha, rotatenewspaper, estextOrigin, scalenewspaper, SpriteEffects.None, 9999.5f);
            // The caption is centred horizontally by subtracting half its measured width, and
            // placed 30 pixels below the box.
            sb.DrawString(font, "Presents", center + new Vector2(-1 * (font.MeasureString("Presents").X / 2), 150), presentstextColor * TransitionAlpha);          
           
            sb.End();

            biggestmatrix = Matrix.CreateScale(new Vector3(1f, 1f, 0)) * Matrix.CreateTranslation(0, 0, 0);
            sb.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, biggestmatrix);
            sb.End();
                      
            base.Draw(gameTime);
        }
        #endregion
    }
}
