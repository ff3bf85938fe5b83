/*
 * Shows an interactive viewer for stepping through the shared animation frame table, drawing seven
 * person animations side by side at a fixed zoom. LoadContent builds each PersonAnimation from
 * random parts that Global.AnimationManager picks for an id and starts it on its sprite player.
 * Update counts down a shared input delay and polls the first logical gamer only when it reaches
 * zero; each action then re-arms the delay. The frame number, the highlighted attribute line and
 * the flip setting are the state shared between input handling and Draw, which renders the
 * sprites, then the ten table values of the current frame as text, then the inherited menu.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    /// <summary>
    /// Inherits MenuScreen for its Back entry, cancel handling and transition timing; everything
    /// else on the screen is drawn and handled here.
    /// </summary>
    class AnimationFrameToolScreen : MenuScreen
    {

        /// <summary>
        /// Write-only; lets outside code set the same flag that GetInput sets from the X button or
        /// key.
        /// </summary>
        public Boolean HoldingA
        {
            set { this.holdinga = value; }
        }

        /// <summary>
        /// Read-only view of the flip mode that FlipSprite toggles and Draw passes to every sprite.
        /// </summary>
        public SpriteEffects Flip
        {
            get { return this.flip; }
        }
        #region Fields
        /// <summary>
        /// The left stick reading in GetInput is scaled by these same factors, written there as
        /// literals; the negative Y factor makes pushing the stick up give a negative value.
        /// </summary>
        const float MoveStickScale = 2f;
        const float MoveStickScaleY = -2f;

        ContentManager content;
        Texture2D shadow;


        /// <summary>
        /// Set and cleared every polling pass in GetInput from the X button or key; the HoldingA
        /// setter writes it too.
        /// </summary>
        bool holdinga = true;
        bool holdingleftbumper;
        bool holdingrightbumper;

        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;
        bool holdingb;

        /// <summary>
        /// Rebuilt on every poll in GetInput from the stick, then overwritten by the D-pad or
        /// movement keys.
        /// </summary>
        Vector2 movement = new Vector2(0,0);
        /// <summary>
        /// Seconds left before input is polled again. Update counts it down and clamps it at zero;
        /// each action method resets it to inputwait.
        /// </summary>
        float inputtimer;
        /// <summary>
        /// Repeat delay for held input. At 0.2 seconds a held button steps at most five times per
        /// second.
        /// </summary>
        float inputwait = .2f;
        PlayerIndex playerindex;

        /// <summary>
        /// Index (0 to 9) of the highlighted row in the attribute text; it wraps at both ends and
        /// picks which entry of attributecolors is red.
        /// </summary>
        int currentframeattribute = 0;
        /// <summary>
        /// Exactly one entry is red, the one at currentframeattribute. Entry 0 starts red to match
        /// currentframeattribute starting at 0.
        /// </summary>
        Color[] attributecolors = new Color[10] { Color.Red, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White};

        /// <summary>
        /// Highest frame index, inclusive, so frames run 0 to 165, which is 166 values. Draw reads
        /// FourPanelFrameFramework at every index in that range, so the table needs at least that
        /// many rows.
        /// </summary>
        int maxanimationframenumber = 165;


        /// <summary>
        /// Frame shown by every sprite and used as the row index into FourPanelFrameFramework in
        /// Draw.
        /// </summary>
        int animationframenumber = 0;
        public int[] CurrentAnimationFrame = new int[10];

        PersonAnimation regularAnimation;
        PersonAnimation regularAnimation2;
        PersonAnimation giantAnimation;
        PersonAnimation womanAnimation;
        PersonAnimation womanAnimation2;
        PersonAnimation hugeAnimation;
        PersonAnimation hugeAnimation2;

        /// <summary>
        /// Shared by all seven sprite draws, so one toggle mirrors every figure at once.
        /// </summary>
        SpriteEffects flip = SpriteEffects.None;

        Person regular;
        Person giant;
        Person huge;
        Person woman;

        PersonAnimationPlayerTool regularsprite;
        PersonAnimationPlayerTool regularsprite2;
        PersonAnimationPlayerTool giantsprite;
        PersonAnimationPlayerTool womansprite;
        PersonAnimationPlayerTool womansprite2;
        PersonAnimationPlayerTool hugesprite;
        PersonAnimationPlayerTool hugesprite2;

        int regularbodysizedrawoffset;
        int giantbodysizedrawoffset;
        int womanbodysizedrawoffset;
        int hugebodysizedrawoffset;

        /// <summary>
        /// Scale applied to the sprite pass in Draw. A sprite placed at x = 20 lands at screen x =
        /// 80.
        /// </summary>
        float screenzoom = 4f;
        Vector2 cameraPosition = new Vector2(0,0);
        #endregion

        #region Methods
        #region Initialization

        /// <summary>
        /// Passes an empty title to the base class, so MenuScreen.Draw renders no visible title
        /// text.
        /// </summary>
        public AnimationFrameToolScreen()
            : base("")
        {
            // The Back entry uses the (sender, PlayerIndexEventArgs) OnCancel overload, which
            // forwards to the OnCancel override below and so exits the screen.
            MenuEntry backMenu = new MenuEntry("Back");
            backMenu.Selected += OnCancel;
            MenuEntries.Add(backMenu);
            // Moves the menu's starting Y to the title-safe height plus the forced Y inset minus
            // 10; UpdateMenuEntryLocations and the A-button icon in Draw both position themselves
            // from TitleStartY.
            TitleStartYAdjust(Global.ScreenManager.GraphicsDevice.Viewport.TitleSafeArea.Height + Global.ForcedTitleSafeAreaY - 10);
        }

        /// <summary>
        /// Runs once when the screen loads. Each figure's parts are chosen at random here, so the
        /// figures can differ every time the screen opens.
        /// </summary>
        public override void LoadContent()
        {
            // Reuses the content manager if one exists, so loading again does not create a second
            // one.
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");

            // The shadow texture is handed to every PersonAnimation built below.
            shadow = content.Load<Texture2D>("Graphics/Overlays/Shadow");


            Color mainskin = Color.White;
            Color secondskin = Color.White;
            Color outline = Color.White;
            Color mainsuit = Color.SkyBlue;

            Color drawColor = Color.White;


            hugebodysizedrawoffset = 4;
            //Huge animation
            //id=181
            
            int hugebodysize = 3;
            
            // GetRandomBody and GetRandomFlesh return a pair packed into a Vector2; X and Y are
            // cast to int and passed as two separate constructor arguments.
            Vector2 hugemainbodyframenumbers = Global.AnimationManager.GetRandomBody(181);
            Vector2 hugefleshcolornumber = Global.AnimationManager.GetRandomFlesh(181);

            // Both huge figures use a body size of 3 in the first argument, where the regular and
            // woman figures use 0 and the giant uses 1.
            hugeAnimation = new PersonAnimation(hugebodysize, 2,
                Global.AnimationManager.GetRandomHead(181),Color.White,(int)hugefleshcolornumber.X,(int)hugefleshcolornumber.Y, Color.White, (int)hugemainbodyframenumbers.X, (int)hugemainbodyframenumbers.Y,
                Color.White, 1, Global.AnimationManager.GetRandomLegs(181), Color.White, shadow, huge);
            // Every sprite player gets a null first argument and the value 96 in PlayAnimation.
            hugesprite.PlayAnimation(null, hugeAnimation, 96);



            //Huge animation
            //id=180
            hugemainbodyframenumbers = Global.AnimationManager.GetRandomBody(180);
            hugefleshcolornumber = Global.AnimationManager.GetRandomFlesh(180);

            // Differs from the first huge figure only in its id and in the dark color passed where
            // the first uses white.
            hugeAnimation2 = new PersonAnimation(hugebodysize, 2,
                Global.AnimationManager.GetRandomHead(180),Color.White,(int)hugefleshcolornumber.X,(int)hugefleshcolornumber.Y, Color.White, (int)hugemainbodyframenumbers.X, (int)hugemainbodyframenumbers.Y,
                Color.White, 1, Global.AnimationManager.GetRandomLegs(180), new Color(25,25,25), shadow, huge);
            hugesprite2.PlayAnimation(null, hugeAnimation2, 96);




            //Regular animation
            //id=31

            Vector2 regularmainbodyframenumbers = Global.AnimationManager.GetRandomBody(31);
            Vector2 fleshcolornumber = Global.AnimationManager.GetRandomFlesh(31);

           
            // The regular figure with id 31 is the only one given Color.Gray in that color slot,
            // and the only one whose head offset is set explicitly afterward.
            regularAnimation = 
                new PersonAnimation(0, 0,
                Global.AnimationManager.GetRandomHead(31),Color.White, (int)fleshcolornumber.X, (int)fleshcolornumber.Y, Color.Gray,
                (int)regularmainbodyframenumbers.X, (int)regularmainbodyframenumbers.Y,
                Color.White, 0, Global.AnimationManager.GetRandomLegs(31), Color.White, shadow, regular);
            // Sets the head offset to zero explicitly for this figure only; the others keep
            // whatever PersonAnimation assigns.
            regularAnimation.HeadDrawOffset = new Vector2(0, 0);
            regularsprite.PlayAnimation(null, regularAnimation, 96);


            //Regular animation
            // id=9
            regularmainbodyframenumbers = Global.AnimationManager.GetRandomBody(9);
            fleshcolornumber = Global.AnimationManager.GetRandomFlesh(9);
            regularAnimation2 = new PersonAnimation(0, 0,
                Global.AnimationManager.GetRandomHead(9),Color.White, (int)fleshcolornumber.X, (int)fleshcolornumber.Y, Color.White,
                (int)regularmainbodyframenumbers.X, (int)regularmainbodyframenumbers.Y,
                Color.White, 0, Global.AnimationManager.GetRandomLegs(9), Color.White, shadow, regular);
            regularsprite2.PlayAnimation(null, regularAnimation2, 96);

            //Giant animation
            Vector2 giantmainbodyframenumbers = Global.AnimationManager.GetRandomBody(71);
            Vector2 giantfleshcolornumber = Global.AnimationManager.GetRandomFlesh(71);

            
            giantAnimation = new PersonAnimation(1, 1,
                Global.AnimationManager.GetRandomHead(71),Color.White, (int)giantfleshcolornumber.X, (int)giantfleshcolornumber.Y, Color.White, (int)giantmainbodyframenumbers.X, (int)giantmainbodyframenumbers.Y,
                Color.White, 0, Global.AnimationManager.GetRandomLegs(71), Color.White, shadow, giant);
            giantsprite.PlayAnimation(null, giantAnimation, 96);

            
            //Woman animation
            Vector2 womanmainbodyframenumbers = Global.AnimationManager.GetRandomBody(49);
            Vector2 womanfleshcolornumber = Global.AnimationManager.GetRandomFlesh(49);

            womanAnimation = new PersonAnimation(0, 0,
                Global.AnimationManager.GetRandomHead(49),Color.White, (int)womanfleshcolornumber.X, (int)womanfleshcolornumber.Y, Color.White, (int)womanmainbodyframenumbers.X, (int)womanmainbodyframenumbers.Y,
                Color.Red, 0, Global.AnimationManager.GetRandomLegs(49), Color.Red, shadow, woman);
            womansprite.PlayAnimation(null, womanAnimation, 96);


            //Woman animation
            // id=196
            womanmainbodyframenumbers = Global.AnimationManager.GetRandomBody(196);
            womanfleshcolornumber = Global.AnimationManager.GetRandomFlesh(196);

            womanAnimation2 = new PersonAnimation(0, 0,
                 Global.AnimationManager.GetRandomHead(196), Color.White,(int)womanfleshcolornumber.X,(int)womanfleshcolornumber.Y, Color.White,
                 (int)womanmainbodyframenumbers.X, (int)womanmainbodyframenumbers.Y,
                 Color.Red, 0, Global.AnimationManager.GetRandomLegs(196), Color.White, shadow, woman);
            womansprite2.PlayAnimation(null, womanAnimation2, 96);
           
        }
        #endregion



        #region Update and Draw

        /// <summary>
        /// Input is read here instead of through HandleInput so that the repeat delay can limit how
        /// often held buttons act; MenuScreen.HandleInput still handles Back and cancel.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus,
                                                   bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);
            // The subtraction is done in double and clamped with Math.Max, so the timer settles at
            // exactly 0 and the equality test below can succeed. Example: from 0.2 at 1/60 second
            // per frame, polling resumes after about 12 frames.
            inputtimer = (float)(Math.Max(0.0, inputtimer - gameTime.ElapsedGameTime.TotalSeconds));
            // When no action fires, the timer stays at 0 and input is polled again the next frame.
            if(inputtimer == 0.0f)
            {
                GetInput(LogicalGamerIndex.One);
            }

        }

        /// <summary>
        /// Reads the gamepad of the given logical gamer and the keyboard together; either source
        /// triggers the same action. Each action re-arms inputtimer, so several actions can fire in
        /// one poll, such as LB and RB together stepping down and back up.
        /// </summary>
        public void GetInput(LogicalGamerIndex playerindex)
        {
            // The logical index is mapped to a physical PlayerIndex before the gamepad state is
            // read.
            GamePadState gamepadstate = GamePad.GetState(LogicalGamer.GetPlayerIndex(playerindex));
            KeyboardState keyboardstate = Keyboard.GetState();

            // Steps back one frame while LB or its bound key is held, repeating at the inputwait
            // rate.
            if ((gamepadstate.IsButtonDown(Buttons.LeftShoulder)) || (keyboardstate.IsKeyDown(Global.KeyBindings.LB)))
            {
                this.holdingleftbumper = true;
                    AnimationDecrease();

            }
            else
            {
                this.holdingleftbumper = false;
            }

            // Steps forward one frame with RB or its bound key.
            if ((gamepadstate.IsButtonDown(Buttons.RightShoulder)) || (keyboardstate.IsKeyDown(Global.KeyBindings.RB)))
            {
                this.holdingrightbumper = true;
                    AnimationIncrease();

            }
            else
            {
                this.holdingrightbumper = false;
            }

            // The X button toggles the flip; it does not hold it, so keeping X held flips back and
            // forth every inputwait seconds.
            if ((gamepadstate.IsButtonDown(Buttons.X)) || (keyboardstate.IsKeyDown(Global.KeyBindings.X)))
            {
                this.holdinga = true;
                FlipSprite();
            }
            else
            {
                this.holdinga = false;
            }



            // The stick value doubled must reach 0.5 to count, which ignores raw stick values
            // under 0.25. Example: a raw 0.3 becomes 0.6, which is kept and counts as right.
            this.movement.X = gamepadstate.ThumbSticks.Left.X*2;
            if (Math.Abs(this.movement.X) < .5)
            {
                this.movement.X = 0;
            }
            // Negated so that pushing the stick up gives a negative Y, the same sign the D-pad and
            // keys use for up below.
            this.movement.Y = gamepadstate.ThumbSticks.Left.Y*-2;
            if (Math.Abs(this.movement.Y) < .5)
            {
                this.movement.Y = 0;
            }
                // The D-pad or movement keys replace the stick value with exactly plus or minus 1;
                // left is checked before right, so left wins when both are held.
                if ((gamepadstate.IsButtonDown(Buttons.DPadLeft)) || (keyboardstate.IsKeyDown(Global.KeyBindings.MoveLeft)))
                {
                    this.movement.X = -1;
                }
                else if ((gamepadstate.IsButtonDown(Buttons.DPadRight)) || (keyboardstate.IsKeyDown(Global.KeyBindings.MoveRight)))
                {
                    this.movement.X = 1;
                }
                // Up is checked before down, so up wins when both are held.
                if ((gamepadstate.IsButtonDown(Buttons.DPadUp)) || (keyboardstate.IsKeyDown(Global.KeyBindings.MoveUp)))
                {
                    this.movement.Y = -1;
                }
                else if ((gamepadstate.IsButtonDown(Buttons.DPadDown)) || (keyboardstate.IsKeyDown(Global.KeyBindings.MoveDown)))
                {
                    this.movement.Y = 1;
                }

            

            // AttributeIncrease and AttributeDecrease have empty bodies, so horizontal input sets
            // only the holding flags.
            if (movement.X > 0)
            {
                holdingright = true;
                    AttributeIncrease();
                
            }
            else
            {
                holdingright = false;

            }

            if (movement.X < 0)
            {
                holdingleft = true;
                    AttributeDecrease();
                
            }
            else
            {
                holdingleft = false;

            }

                // Positive Y means stick down, D-pad down or the down key, and it moves the
                // highlight to the next attribute row.
                if (movement.Y > 0)
                {
                    holdingup = true;
                    AttributeNumberIncrease();
                }
                else
                {
                    holdingup = false;
                }
                // Negative Y means up, and it moves the highlight to the previous row.
                if (movement.Y < 0)
                {
                    AttributeNumberDecrease();
                    holdingdown = true;
                }
                else
                {
                    holdingdown = false;
                }
            
        }


        /// <summary>
        /// Writes the current frame number into the leg, body and head TestFrames slots of all
        /// seven animations, so every part of every figure shows the same frame. Both frame-step
        /// methods call this after changing the number.
        /// </summary>
        void UpdateAnimation()
        {
            regularAnimation.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            regularAnimation.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            regularAnimation.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;


            regularAnimation2.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            regularAnimation2.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            regularAnimation2.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;

            giantAnimation.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            giantAnimation.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            giantAnimation.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;

            womanAnimation.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            womanAnimation.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            womanAnimation.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;

            womanAnimation2.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            womanAnimation2.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            womanAnimation2.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;

            hugeAnimation.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            hugeAnimation.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            hugeAnimation.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;

            hugeAnimation2.TestFrames[(int)PersonAnimation.Frames.Leg] = animationframenumber;
            hugeAnimation2.TestFrames[(int)PersonAnimation.Frames.Body] = animationframenumber;
            hugeAnimation2.TestFrames[(int)PersonAnimation.Frames.Head] = animationframenumber;
        }

        /// <summary>
        /// Re-arms the repeat delay, plays the step sound and advances the frame with wraparound.
        /// </summary>
        void AnimationIncrease()
        {
            inputtimer = inputwait;
            this.ScreenManager.PlayBlip1();
            this.animationframenumber += 1;

            // Wraps past the last frame: at 165 a step forward gives 0.
            if (this.animationframenumber > this.maxanimationframenumber)
                this.animationframenumber = 0;

            UpdateAnimation();
        }

        void AnimationDecrease()
        {
            inputtimer = inputwait;
            this.ScreenManager.PlayBlip1();
            animationframenumber -= 1;

            // Wraps below zero: at 0 a step back gives 165.
            if (animationframenumber < 0)
                animationframenumber = this.maxanimationframenumber;

            UpdateAnimation();
        }

        void AttributeNumberDecrease()
        {
            inputtimer = inputwait;
            this.ScreenManager.PlayBlip1();

            this.currentframeattribute -= 1;

            // Wraps from the first row to the last: 0 minus one gives 9, matching the ten rows
            // drawn in Draw.
            if (this.currentframeattribute < 0)
            {
                this.currentframeattribute = 9;
            }
            UpdateAttributeColors();



        }

        void AttributeNumberIncrease()
        {
            inputtimer = inputwait;
            this.ScreenManager.PlayBlip1();

            this.currentframeattribute += 1;

            // Wraps from the last row back to 0.
            if (this.currentframeattribute > 9)
            {
                this.currentframeattribute = 0;
            }

            UpdateAttributeColors();


        }

        void AttributeIncrease()
        {
        }

        void AttributeDecrease()
        {
        }

        /// <summary>
        /// Repaints every row white and then the selected row red, so exactly one row is
        /// highlighted after any change.
        /// </summary>
        void UpdateAttributeColors()
        {
            for (int i = 0; i < 10; i++)
            {
                this.attributecolors[i] = Color.White;
            }
            this.attributecolors[this.currentframeattribute] = Color.Red;
        }

        /// <summary>
        /// Alternates between no effect and a horizontal flip; any other SpriteEffects value would
        /// be replaced by FlipHorizontally.
        /// </summary>
        void FlipSprite()
        {
            inputtimer = inputwait;
            this.ScreenManager.PlayBlip1();

            if (this.flip == SpriteEffects.None)
            {
                this.flip = SpriteEffects.FlipHorizontally;
            }
            else
            {
                this.flip = SpriteEffects.None;
            }
        }

        #endregion

        #region Cancel
        /// <summary>
        /// When the user cancels the screen, exit it.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // The base class plays the exit sound and removes the screen; reached both from the
            // Back entry and from menu cancel input.
            base.OnCancel(playerIndex);
        }
        #endregion
        #region Draw
        /// <summary>
        /// Draws the tool screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // position starts at the horizontal centre, computed with integer division, and y =
            // 250. It is used only for the A-button icon.
            Viewport viewport = this.ScreenManager.GraphicsDevice.Viewport;
            float x = viewport.Width / 2;
            float y = 250;

            
            Vector2 position = new Vector2(x,y);
          
            // Squaring TransitionPosition makes the slide ease out; at a position of 0.5 the icon
            // is shifted 0.25 × 200 = 50 pixels left.
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);
           
            position.X -= transitionOffset * 200;
        


            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Create the view matrix for the world spritebatch
            Matrix spritematrix = Matrix.CreateScale(new Vector3(screenzoom, screenzoom, 0)) * Matrix.CreateTranslation(-cameraPosition.X, -cameraPosition.Y, 0);
            // First pass draws the world, meaning the background and the sprites, through the zoom
            // matrix with point sampling, so the pixel art is enlarged without smoothing.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, spritematrix);

            int pixelheight = Global.ForcedTitleSafeAreaY * 2;
            if (pixelheight == 0)
            {
                pixelheight = 144;
            }


            // Stretches a single texel of PixelSheet, tinted light blue, into a backdrop. Under
            // the 4× matrix it covers more than the viewport, so the whole screen is filled.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height),
                                new Rectangle(1, 0, 1, 1), Color.LightBlue);

            // Sprites sit at world x from 20 to 270 with y = 100; at 4× zoom that is screen x 80
            // to 1080 with y = 400. Each call gets the shared flip and the current frame number.
            regularsprite.Draw(gameTime, spriteBatch, new Vector2(20, 100), this.flip, Color.White, 0, 99, animationframenumber);
            regularsprite2.Draw(gameTime, spriteBatch, new Vector2(50, 100), this.flip, Color.White, 0, 99, animationframenumber);
            womansprite.Draw(gameTime, spriteBatch, new Vector2(80, 100), this.flip, Color.White, 0, 99, animationframenumber);
            womansprite2.Draw(gameTime, spriteBatch, new Vector2(110, 100), this.flip, Color.White, 0, 99, animationframenumber);
            giantsprite.Draw(gameTime, spriteBatch, new Vector2(150, 100), this.flip, Color.White, 0, 99, animationframenumber);
            hugesprite.Draw(gameTime, spriteBatch, new Vector2(200, 100), this.flip, Color.White, 0, 99, animationframenumber);
            hugesprite2.Draw(gameTime, spriteBatch, new Vector2(270, 100), this.flip, Color.White, 0, 99, animationframenumber);


            spriteBatch.End();

            // Second pass uses an identity transform so that the text and icon are placed in plain
            // screen pixels.
            spritematrix = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, spritematrix);

            // Below the frame number, the ten values of the current frame's row in
            // FourPanelFrameFramework are listed in two columns. Row i of the display shows entry
            // i and is colored by attributecolors[i], so the red row is the one moved by up and
            // down.
            spriteBatch.DrawString(ScreenManager.Font, "Frame number:" + this.animationframenumber.ToString(), new Vector2(100 , 50), Color.White);
            //interface tool to learn offsets

            spriteBatch.DrawString(ScreenManager.Font, "Leg frame number:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][0].ToString(), new Vector2(50, 420), attributecolors[0]);
            spriteBatch.DrawString(ScreenManager.Font, "Leg frame draw X:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][1].ToString(), new Vector2(50, 450), attributecolors[1]);
            spriteBatch.DrawString(ScreenManager.Font, "Leg frame draw Y:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][2].ToString(), new Vector2(50, 480), attributecolors[2]);
            spriteBatch.DrawString(ScreenManager.Font, "Body frame number:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][3].ToString(), new Vector2(50, 510), attributecolors[3]);
            spriteBatch.DrawString(ScreenManager.Font, "Body frame draw X:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][4].ToString(), new Vector2(50, 540), attributecolors[4]);
            spriteBatch.DrawString(ScreenManager.Font, "Body frame draw Y:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][5].ToString(), new Vector2(50, 570), attributecolors[5]);
            spriteBatch.DrawString(ScreenManager.Font, "Head frame number:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][6].ToString(), new Vector2(610, 420), attributecolors[6]);
            spriteBatch.DrawString(ScreenManager.Font, "Head frame draw X:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][7].ToString(), new Vector2(610, 450), attributecolors[7]);
            spriteBatch.DrawString(ScreenManager.Font, "Head frame draw Y:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][8].ToString(), new Vector2(610, 480), attributecolors[8]);
            spriteBatch.DrawString(ScreenManager.Font, "Head rotate angle:" + Global.AnimationManager.FourPanelFrameFramework[animationframenumber][9].ToString(), new Vector2(610, 510), attributecolors[9]);

            //Controls
            spriteBatch.Draw(this.ScreenManager.AButtonImage, position + new Vector2(-70, TitleStartY - 230), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha,
                0.0f, new Vector2(10, 20), 2.0f, SpriteEffects.None, 2000f);
            

           

            // Ends the text pass before base.Draw, which opens its own SpriteBatch for the Back
            // entry and the empty title.
            spriteBatch.End();

            // Runs UpdateMenuEntryLocations and draws the menu last, so the Back entry appears on
            // top of everything drawn above.
            base.Draw(gameTime);
        }

        #endregion
        #endregion
        
    }
}
