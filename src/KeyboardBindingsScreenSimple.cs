/*
 * Lets one player rebind a set of keyboard actions, numbered 1 to 15, one action at a time, and
 * saves all bindings when the screen is cancelled. Update advances a half-second timer that swaps
 * the highlight colour, then polls the keyboard through GetInput. Enter steps the selection,
 * Delete restores defaults, and any other key goes through KeyBindingAllowed and then
 * SetKeyBinding, which writes into the shared Global.KeyBindings. HandleInput reacts only to menu
 * cancel: it writes every binding, one integer per line, to the save device and closes the screen.
 * Draw reads the same Global.KeyBindings and selectedItem to show key labels, the action list with
 * the selected row flashing, and a centred DEL/ESC hint row.
 */
using System;
using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;

namespace TaskForce
{
    /// <summary>
    /// selectedItem and flashcolor are the state shared between the input path (Update, GetInput)
    /// and Draw; the bindings themselves live in Global.KeyBindings, so changes are visible to the
    /// rest of the game immediately, before any save.
    /// </summary>
    class KeyboardBindingsScreenSimple : MenuScreen
    {
        public bool HoldingA { set { holdinga = value; } }
        public bool HoldingB { set { holdingb = value; } }
        public bool HoldingX { set { holdingx = value; } }
        public bool HoldingY { set { holdingy = value; } }

        const float MoveStickScale = 2.0f;
        const float MoveStickScaleY = -2.0f;

        /// <summary>
        /// Created on the first LoadContent call and kept afterwards.
        /// </summary>
        ContentManager content;

        Texture2D controllerdiagram;
        /// <summary>
        /// Swapped between Yellow and Black every half second by Update; Draw uses it as the colour
        /// of the selected row.
        /// </summary>
        Color flashcolor = Color.Yellow;
        /// <summary>
        /// One-based number of the action being rebound, kept in 1..15 by the wrap in GetInput; the
        /// same numbering is used by KeyBindingAllowed, SetKeyBinding and the row order in Draw, so
        /// all three must change together.
        /// </summary>
        int selectedItem = 1;
        /// <summary>
        /// Set in GetInput from this frame's pressed keys before KeyBindingAllowed and
        /// SetKeyBinding read it; it keeps its last value between frames.
        /// </summary>
        Keys currentKey;
        int ydrawoffsetforPC = 0;

        bool ShowTransition;

        float selectionFade;

        /// <summary>
        /// Seconds accumulated toward the next colour swap; Update keeps it at or below 0.5.
        /// </summary>
        float flashtimer;

        /// <summary>
        /// Edge-detection flags: true while the key is down, so Delete and Enter act once per press
        /// instead of every frame they are held.
        /// </summary>
        bool holdingdelete;
        bool holdingenter;

        bool holdinga = true;
        bool holdingb;
        bool holdinglefttrigger;
        bool holdingrighttrigger;
        bool holdingleftbumper;
        bool holdingrightbumper;
        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;
        bool holdingx;
        bool holdingy;

        private Vector2 movement = new Vector2(0, 0);

        PlayerIndex playerindex;

        static FileAction df;

        /// <summary>
        /// The single entry has empty text, and HandleInput returns on menu select without acting.
        /// The player index given here is the one GetInput uses for the gamepad read.
        /// </summary>
        public KeyboardBindingsScreenSimple(PlayerIndex playerindex) : base("")
        {
            TransitionOnTime = TimeSpan.FromSeconds(0.25);
            MenuEntry testnewMenuEntry = new MenuEntry("");
            MenuEntries.Add(testnewMenuEntry);
            TitleStartY += 250;
            this.playerindex = playerindex;
        }

        public override void LoadContent()
        {

            // The null check means repeated LoadContent calls reuse one manager. The cast requires
            // the screen manager's content manager to be a ZipContentManager, otherwise it throws
            // InvalidCastException.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);

        }


        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {

            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // The while loop, not an if, handles long frames: with flashtimer 0.4 and a 0.7 s
            // frame the total is 1.1, giving two swaps (Yellow to Black to Yellow) and leaving
            // 0.1.
            flashtimer += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (flashtimer > 0.5f)
            {
                flashtimer -= 0.5f;
                if (flashcolor == Color.Yellow)
                    flashcolor = Color.Black;
                else
                    flashcolor = Color.Yellow;
            }

            // Keyboard input is polled here each update rather than through InputState. Inside
            // GetInput only key assignment waits for ScreenState.Active; Enter and Delete act in
            // any state.
            GetInput(gameTime);

        }


        /// <summary>
        /// Only menu select and menu cancel are checked here; key capture happens in GetInput.
        /// </summary>
        public override void HandleInput(InputState input)
        {

            PlayerIndex throwawayD;
            // Returning here means a frame that reports both select and cancel does not save or
            // exit.
            if (input.IsMenuSelect(ControllingPlayer, out throwawayD))
            {
                return;
            }

            if (input.IsMenuCancel(ControllingPlayer, out throwawayD))
            {
                // Saving is skipped when no storage device is selected or the device is not ready,
                // but the screen still plays the exit sound and closes in every cancel case. The
                // delegate reads Global.KeyBindings when it runs, not when SaveAsync is called.
                if (!Global.NoStorageDeviceSelected)
                    if (Global.SaveDevice.IsReady)
                        Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_keybindings, delegate(Stream stream)
                {
                    // Disposing the StreamWriter flushes it and also closes the stream handed to
                    // the delegate. The file is positional: one Keys value cast to int per line,
                    // with no labels, so a reader has to consume the lines in exactly this order.
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        // The first 16 lines hold the simple-scheme values, in an order that
                        // differs from selectedItem numbering.
                        writer.WriteLine((int)Global.KeyBindings.SIMPLEPUNCH);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLEGRAB);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLEJUMP);
                        writer.WriteLine((int)Global.KeyBindings.MoveUp);
                        writer.WriteLine((int)Global.KeyBindings.MoveUp);
                        writer.WriteLine((int)Global.KeyBindings.MoveDown);
                        writer.WriteLine((int)Global.KeyBindings.MoveLeft);
                        writer.WriteLine((int)Global.KeyBindings.MoveRight);
                        writer.WriteLine((int)Global.KeyBindings.ROLL);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL2);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLESPECIAL3);
                        writer.WriteLine((int)Global.KeyBindings.HEAL);
                        writer.WriteLine((int)Global.KeyBindings.DEFEND);
                        writer.WriteLine((int)Global.KeyBindings.IconButton);
                        writer.WriteLine((int)Global.KeyBindings.SIMPLEKICK);
                        
                        // Four blocks of 15 per-player values follow, in the same field order for
                        // players 1 to 4. Neither SetKeyBinding nor ResetKeyBindings changes them,
                        // so their current values are written back as they are.
                        writer.WriteLine((int)Global.KeyBindings.MoveUpP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveDownP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveLeftP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveRightP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.PunchP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.KickP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.JumpP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.GrabP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLLP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLRP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.RTP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.LTP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.LBP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.RBP1FULL);
                        writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP1FULL);

                        writer.WriteLine((int)Global.KeyBindings.MoveUpP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveDownP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveLeftP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveRightP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.PunchP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.KickP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.JumpP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.GrabP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLLP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLRP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.RTP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.LTP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.LBP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.RBP2FULL);
                        writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP2FULL);

                        writer.WriteLine((int)Global.KeyBindings.MoveUpP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveDownP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveLeftP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveRightP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.PunchP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.KickP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.JumpP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.GrabP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLLP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLRP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.RTP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.LTP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.LBP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.RBP3FULL);
                        writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP3FULL);

                        writer.WriteLine((int)Global.KeyBindings.MoveUpP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveDownP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveLeftP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.MoveRightP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.PunchP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.KickP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.JumpP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.GrabP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLLP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.ROLLRP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.RTP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.LTP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.LBP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.RBP4FULL);
                        writer.WriteLine((int)Global.KeyBindings.STICKBUTTONP4FULL);
                    }
                });

                // Runs whether or not a save was started, so leaving never waits for the
                // asynchronous write.
                ScreenManager.PlayExit(1);
                ExitScreen();
                return;
            }
        }


        /// <summary>
        /// The Enter and Delete branches go first and set holdingenter, which the assignment branch
        /// below then checks in the same call.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            GamePadState gamePadState = GamePad.GetState(playerindex);
            KeyboardState keyState = Keyboard.GetState();
            // Advances only on the frame Enter goes down; from 15 the increment gives 16, which
            // wraps to 1.
            if (keyState.IsKeyDown(Keys.Enter))
            {
                if (!holdingenter)
                {
                    selectedItem += 1;
                    if (selectedItem == 16)
                        selectedItem = 1;
                }
                holdingenter = true;
            }
            else
            {
                holdingenter = false;
            }

            // Edge-triggered like Enter, so holding Delete resets the bindings once.
            if (keyState.IsKeyDown(Keys.Delete))
            {
                if (!holdingdelete)
                {
                    ResetKeyBindings();
                }
                holdingdelete = true;
            }
            else
            {
                holdingdelete = false;
            }

            // Enter can never be bound: the block is skipped while Enter is down, and when it is
            // up it is not among the pressed keys. Assignment is also blocked during screen
            // transitions.
            if (!holdingenter && ScreenState == ScreenState.Active)
            {
                // The capture is not edge-triggered, so a held key is offered every frame. After
                // the first frame it matches the selected action's own binding, which
                // KeyBindingAllowed rejects, so the assignment and blip happen once per press.
                Keys[] keyArr = keyState.GetPressedKeys();
                if (keyArr.Length > 0)
                {
                    bool flag = true;
                    // Only the first pressed key is used, or the second when the first is
                    // Keys.None; any others held in the same frame are ignored.
                    currentKey = keyArr[0];
                    if (currentKey == Keys.None)
                    {
                        if (keyArr.Length > 1)
                        {
                            currentKey = keyArr[1];
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag && KeyBindingAllowed())
                    {
                        SetKeyBinding();
                    }
                }
            }

        }


        /// <summary>
        /// Changes only the in-memory bindings; they reach storage only through the cancel path in
        /// HandleInput. Besides the 15 listed actions, it also sets EscapeLeft, EscapeRight and LT,
        /// RT, LB, RB, which this screen does not list. The per-player sets are left as they are.
        /// </summary>
        private void ResetKeyBindings()
        {
            Global.KeyBindings.MoveUp = Keys.Up;
            Global.KeyBindings.MoveDown = Keys.Down;
            Global.KeyBindings.MoveLeft = Keys.Left;
            Global.KeyBindings.MoveRight = Keys.Right;
            Global.KeyBindings.EscapeLeft = Keys.O;
            Global.KeyBindings.EscapeRight = Keys.P;
            Global.KeyBindings.SIMPLEPUNCH = Keys.A;
            Global.KeyBindings.SIMPLEKICK = Keys.F;
            Global.KeyBindings.SIMPLESPECIAL = Keys.S;
            Global.KeyBindings.SIMPLESPECIAL2 = Keys.E;
            Global.KeyBindings.SIMPLESPECIAL3 = Keys.R;
            Global.KeyBindings.ROLL = Keys.W;
            Global.KeyBindings.DEFEND = Keys.G;
            Global.KeyBindings.SIMPLEJUMP = Keys.Space;
            Global.KeyBindings.SIMPLEGRAB = Keys.D;
            Global.KeyBindings.HEAL = Keys.H;

            Global.KeyBindings.LT = Keys.RightControl;
            Global.KeyBindings.RT = Keys.RightShift;
            Global.KeyBindings.LB = Keys.Z;
            Global.KeyBindings.RB = Keys.X;
            
            Global.KeyBindings.IconButton = Keys.I;
        }


        /// <summary>
        /// Returns false for Escape and Delete, the keys the on-screen hint assigns to save and
        /// reset, and for Keys.None. It then compares the key with the bindings of actions 1
        /// through selectedItem. Example: with selectedItem 3 and the pressed key already bound to
        /// SIMPLESPECIAL (action 2), it returns false; a key held by JUMP (action 4) is not
        /// compared at that point.
        /// </summary>
        private bool KeyBindingAllowed()
        {
            if (currentKey == Keys.Escape || currentKey == Keys.Delete || currentKey == Keys.None)
                return false;


            // Each threshold equals the action's own number in SetKeyBinding, so the selected
            // action's current key is always among those compared.
            if (selectedItem >= 1 && Global.KeyBindings.SIMPLEPUNCH == currentKey)
                return false;
            if (selectedItem >= 2 && Global.KeyBindings.SIMPLESPECIAL == currentKey)
                return false;
            if (selectedItem >= 3 && Global.KeyBindings.SIMPLEGRAB == currentKey)
                return false;
            if (selectedItem >= 4 && Global.KeyBindings.SIMPLEJUMP == currentKey)
                return false;
            if (selectedItem >= 5 && Global.KeyBindings.MoveUp == currentKey)
                return false;
            if (selectedItem >= 6 && Global.KeyBindings.MoveDown == currentKey)
                return false;
            if (selectedItem >= 7 && Global.KeyBindings.MoveLeft == currentKey)
                return false;
            if (selectedItem >= 8 && Global.KeyBindings.MoveRight == currentKey)
                return false;
            if (selectedItem >= 9 && Global.KeyBindings.ROLL == currentKey)
                return false;
            
            
            if (selectedItem >= 10 && Global.KeyBindings.SIMPLESPECIAL2 == currentKey)
                return false;
            if (selectedItem >= 11 && Global.KeyBindings.SIMPLESPECIAL3 == currentKey)
                return false;
            if (selectedItem >= 12 && Global.KeyBindings.SIMPLEKICK == currentKey)
                return false;
            if (selectedItem >= 13 && Global.KeyBindings.DEFEND == currentKey)
                return false;
            if (selectedItem >= 14 && Global.KeyBindings.HEAL == currentKey)
                return false;

            if (selectedItem >= 15 && Global.KeyBindings.IconButton == currentKey)
                return false;

            return true;
        }


        /// <summary>
        /// Assigns currentKey to the field that matches selectedItem, using the numbering of
        /// KeyBindingAllowed and the Draw rows, then plays a confirmation blip. Callers must run
        /// KeyBindingAllowed first, since nothing here rejects duplicates or reserved keys.
        /// </summary>
        private void SetKeyBinding()
        {
            if (selectedItem == 1)
                Global.KeyBindings.SIMPLEPUNCH = currentKey;
            else if (selectedItem == 2)
                Global.KeyBindings.SIMPLESPECIAL = currentKey;
            else if (selectedItem == 3)
                Global.KeyBindings.SIMPLEGRAB = currentKey;
            else if (selectedItem == 4)
                Global.KeyBindings.SIMPLEJUMP = currentKey;
            else if (selectedItem == 5)
                Global.KeyBindings.MoveUp = currentKey;
            else if (selectedItem == 6)
                Global.KeyBindings.MoveDown = currentKey;
            else if (selectedItem == 7)
                Global.KeyBindings.MoveLeft = currentKey;
            else if (selectedItem == 8)
                Global.KeyBindings.MoveRight = currentKey;
            else if (selectedItem == 9)
                Global.KeyBindings.ROLL = currentKey;
            
            
            else if (selectedItem == 10)
                Global.KeyBindings.SIMPLESPECIAL2 = currentKey;
            else if (selectedItem == 11)
                Global.KeyBindings.SIMPLESPECIAL3 = currentKey;
            else if (selectedItem == 12)
                Global.KeyBindings.SIMPLEKICK = currentKey;
            else if (selectedItem == 13)
                Global.KeyBindings.DEFEND = currentKey;
            else if (selectedItem == 14)
                Global.KeyBindings.HEAL = currentKey;

            else if (selectedItem == 15)
                Global.KeyBindings.IconButton = currentKey;
            

            ScreenManager.PlayBlip1();
        }


        /// <summary>
        /// Greedy word wrap: each word is appended to the current line until the line plus that
        /// word, measured and multiplied by scale, is wider than textBox. The line is then closed
        /// with a newline and the word starts a new one. Example with width 100: "HELLO" measures
        /// 60 and fits, "HELLO WORLD" measures 120 and does not, giving "HELLO \nWORLD ". Every
        /// line keeps a trailing space, and a first word wider than the box produces a leading
        /// newline.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string result = string.Empty;
            string currentText = string.Empty;
            string[] words = text.Split(' ');

            foreach (string word in words)
            {
                if (font.MeasureString(result + word).Length() * scale > textBox.Width)
                {
                    currentText += result + '\n';
                    result = string.Empty;
                }
                result = result + word + ' ';
            }
            string temp = currentText + result;
            return currentText + result;
        }


        public override void Draw(GameTime gameTime)
        {
            // alpha ends up as TransitionAlpha and multiplies every colour below, so the whole
            // screen fades with the screen transition.
            float alpha = 1f;

            if (ShowTransition)
                alpha = TransitionAlpha;
            alpha = TransitionAlpha;

            GraphicsDevice graphics = ScreenManager.GraphicsDevice;
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            // Scale 1 on X and Y with zero translation, so sprite coordinates are screen pixels; Z
            // is scaled to 0.
            Matrix globalTransformation = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);

            // Point sampling draws scaled sprites without filtering.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend,
                SamplerState.PointClamp, null, null, null, globalTransformation);

            int safearea_x = 0;
            int safearea_y = 0;

            // Covers the whole viewport by stretching the single texel at (1,1) of PixelSheet,
            // drawn behind everything else in this batch.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width,
                spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            int screenWidth = spriteBatch.GraphicsDevice.Viewport.Width;
            int screenHeight = spriteBatch.GraphicsDevice.Viewport.Height;

            Vector2 drawOffset;

            Vector2 drawLoc;

            string text;
            Color textColor;

            //DRAWING CONTROLLER
            drawOffset = new Vector2(0, 0);
            // Key labels use fixed pixel positions that do not depend on viewport size. Each
            // caption is drawn 20 px above its key box, and the X nudges differ per caption to
            // line it up with the box. drawOffset is added to every position, so changing it moves
            // the whole group.
            drawLoc = new Vector2(670, 420) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEJUMPString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X += 5;
            spriteBatch.DrawString(ScreenManager.Font, "JUMP", drawLoc, Color.Yellow * alpha);
            
            drawLoc = new Vector2(650, 280) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEGRABString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X -= 70;
            spriteBatch.DrawString(ScreenManager.Font, "GRAB/STOMP", drawLoc, Color.Yellow * alpha);
            
            drawLoc = new Vector2(520, 220) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLESPECIALString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X -= 25;
            spriteBatch.DrawString(ScreenManager.Font, "SPECIAL", drawLoc, Color.Yellow * alpha);
            
            drawLoc = new Vector2(400, 280) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.SIMPLEPUNCHString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X -= 5;
            spriteBatch.DrawString(ScreenManager.Font, "PUNCH", drawLoc, Color.Yellow * alpha);
            
            drawLoc = new Vector2(900, 280) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveLeftString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X += 5;
            spriteBatch.DrawString(ScreenManager.Font, "LEFT", drawLoc, Color.Yellow * alpha);

            drawLoc = new Vector2(1020, 280) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveDownString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X += 5;
            spriteBatch.DrawString(ScreenManager.Font, "DOWN", drawLoc, Color.Yellow * alpha);

            drawLoc = new Vector2(1140, 280) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveRightString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X += 5;
            spriteBatch.DrawString(ScreenManager.Font, "RIGHT", drawLoc, Color.Yellow * alpha);

            drawLoc = new Vector2(1020, 220) + drawOffset;
            Global.KeyBindings.DisplayAsKeyboardKey(Global.KeyBindings.MoveUpString(), spriteBatch, drawLoc, alpha);
            drawLoc.Y -= 20;
            drawLoc.X += 5;
            spriteBatch.DrawString(ScreenManager.Font, "UP", drawLoc, Color.Yellow * alpha);
            

            // The same 64x76 sprite region is drawn at scale 6 (384x456 px) and half opacity, once
            // at width/2 - 300 and once mirrored at width - 400, both at height/3. At 1280x720
            // that is x 340 and x 880, with y 240.
            spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2((int)screenWidth / 2 - 300, (int)screenHeight / 3) + drawOffset, 
                new Rectangle(1984, 1972, 64, 76), Color.White * 0.5f * alpha, 0,
                   new Vector2(0, 0), 6, SpriteEffects.None, 1f);

            spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], new Vector2(screenWidth - 400, (int)screenHeight / 3) + drawOffset, 
                new Rectangle(1984, 1972, 64, 76), Color.White * 0.5f * alpha, 0,
                   new Vector2(0, 0), 6, SpriteEffects.FlipHorizontally, 1f);

            //END DRAWING CONTROLLER

            int y = 0;
            // The list column starts at 5% of the viewport width and 10% of its height; at
            // 1280x720 that is x 64 and y 72.
            int x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.05);

            y = (int)(spriteBatch.GraphicsDevice.Viewport.Height * 0.1);


            text = "PRESS THE KEY YOU WANT TO ASSIGN TO FLASHING ACTION.";
            // Centred horizontally by subtracting half the measured text width from the screen
            // midpoint.
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(screenWidth/2 - ScreenManager.SmallFont.MeasureString(text).X / 2,
                y), Color.Red * alpha);

            y += 30;
            text = "PRESS ENTER TO MOVE TO NEXT ACTION.";
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(screenWidth / 2 - ScreenManager.SmallFont.MeasureString(text).X / 2,
          y), Color.Red * alpha);

            // Each row uses flashcolor when it is the selected action and white otherwise. Rows
            // are 30 px apart, with 60 px gaps before PUNCH and before ROLL ESCAPE. The row order
            // matches the selectedItem numbering used by SetKeyBinding.
            if (selectedItem == 1)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "PUNCH: " + Global.KeyBindings.SIMPLEPUNCHString();

            y += 60;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 2)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "SPECIAL ATTACK: " + Global.KeyBindings.SIMPLESPECIALString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 3)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "GRAB/STOMP: " + Global.KeyBindings.SIMPLEGRABString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 4)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "JUMP: " + Global.KeyBindings.SIMPLEJUMPString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 5)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "MOVE UP: " + Global.KeyBindings.MoveUpString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 6)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 7)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 8)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 9)
                textColor = Color.Yellow;
            else
                textColor = Color.White;

            text = "ROLL ESCAPE: " + Global.KeyBindings.ROLLString();

            y += 60;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 10)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "SPECIAL ATTACK 2: " + Global.KeyBindings.SIMPLESPECIAL2String();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 11)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "SPECIAL ATTACK 3: " + Global.KeyBindings.SIMPLESPECIAL3String();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 12)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "KICK: " + Global.KeyBindings.SIMPLEKICKString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 13)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "DEFEND: " + Global.KeyBindings.DEFENDString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 14)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "HEAL: " + Global.KeyBindings.HEALString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            if (selectedItem == 15)
                textColor = flashcolor;
            else
                textColor = Color.White;

            text = "SHOW/HIDE ICON: " + Global.KeyBindings.IconButtonString();

            y += 30;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), textColor * alpha);

            // The hint row below is centred on the horizontal midpoint of the viewport.
            x = (int)(spriteBatch.GraphicsDevice.Viewport.Width * 0.5);
            

            y += 30;

            // Total width of the hint row: DEL key box, 5 px, "TO RESET", 15 px, ESC key box, 5
            // px, "TO SAVE AND EXIT". Half of it is subtracted from the midpoint so the row is
            // centred.
            int delLength = Global.KeyBindings.KeyboardKeyDisplayedLength("DEL") +5 +(int)ScreenManager.Font.MeasureString("TO RESET").X +15
                +Global.KeyBindings.KeyboardKeyDisplayedLength("ESC")+5+(int)ScreenManager.Font.MeasureString("TO SAVE AND EXIT").X;


            Vector2 buttonsLoc = new Vector2(0 ,0);
            buttonsLoc.X = (int)x - delLength/2;
            // Key boxes sit at y + 10 and their captions at y + 20, 30 px below the last list row.
            buttonsLoc.Y = y+10;
            Global.KeyBindings.DisplayAsKeyboardKey("DEL", spriteBatch, buttonsLoc, alpha);
            buttonsLoc.X += 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("DELETE");
            spriteBatch.DrawString(ScreenManager.Font, "TO RESET", new Vector2(buttonsLoc.X, y+20), Color.Yellow * alpha);

            // Advances past the "TO RESET" caption plus the 15 px gap counted in delLength before
            // drawing the ESC key.
            buttonsLoc.X += (int)ScreenManager.Font.MeasureString("TO RESET").X + 15;
            Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, buttonsLoc, alpha);
            buttonsLoc.X += 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
            spriteBatch.DrawString(ScreenManager.Font, "TO SAVE AND EXIT", new Vector2(buttonsLoc.X, y + 20), Color.Yellow * alpha);
            spriteBatch.End();
            base.Draw(gameTime);

        }
    }
}
