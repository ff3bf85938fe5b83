/*
 * Lets a keyboard user rebind sixty actions, fifteen for each of four players, and saves the
 * bindings when the screen is left. Update advances a half-second flash timer and then calls
 * GetInput, which polls the keyboard directly. In GetInput, Enter steps the highlighted action,
 * Delete calls ResetKeyBindings, and any other key is checked by KeyBindingAllowed and written
 * into Global.KeyBindings by SetKeyBinding. selectedItem is the shared state that links those
 * steps to Draw, which lays the bindings out in four columns and paints the selected row in the
 * flashing color. HandleInput handles cancel: it writes every binding as an integer line through
 * Global.SaveDevice and then exits.
 */
#region Using Statements
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;
using Color = Microsoft.Xna.Framework.Color;

#endregion

namespace TaskForce
{
    /// <summary>
    /// Menu screen that edits the keyboard bindings in Global.KeyBindings. It changes that shared
    /// object in place on every assignment, so other code sees a new binding at once, before any
    /// save happens.
    /// </summary>
    class KeyboardBindings4PScreen : MenuScreen
    {
        #region Initialization

        // We store our input states so that we only poll once per frame, 
        // then we use the same input state wherever needed
        bool holdingdelete, holdingenter, holdinglefttrigger, holdingrighttrigger,
            holdingleftbumper, holdingrightbumper, holdingleft, holdingright, holdingup,
            holdingdown, holdingx, holdingy, holdingb;
        /// <summary>
        /// Starts true while the other holding flags start false. The four public properties below
        /// have setters only, so outside code can set these face-button flags but cannot read them
        /// back.
        /// </summary>
        bool holdinga = true;
        public bool HoldingA { set { holdinga = value; } }
        public bool HoldingB { set { holdingb = value; } }
        public bool HoldingX { set { holdingx = value; } }
        public bool HoldingY { set { holdingy = value; } }
        Vector2 movement = new Vector2(0, 0);
        const float MoveStickScale = 2.0f;
        const float MoveStickScaleY = -2.0f;
        ContentManager content;
        Texture2D controllerdiagram;
        /// <summary>
        /// Update toggles this between Yellow and Black every half second. Draw uses it as the text
        /// color of the row matching selectedItem, which makes that row blink.
        /// </summary>
        Color flashcolor = Color.Yellow;
        /// <summary>
        /// Index of the action being rebound, kept in 1..60 by the wrap in GetInput. The item
        /// number is (player − 1) × 15 + slot, where the slots run from move up (1) to the on/off
        /// icon (15). For example, player 3's punch is slot 5, giving 2 × 15 + 5 = 35.
        /// </summary>
        int selectedItem = 1;
        /// <summary>
        /// Key picked in GetInput and then read by KeyBindingAllowed and SetKeyBinding. It must be
        /// assigned in the same frame, before those two calls, or they act on the previous frame's
        /// key.
        /// </summary>
        Keys currentKey;
        int ydrawoffsetforPC = 0;
        /// <summary>
        /// Gamepad slot passed to GamePad.GetState in GetInput. It is set from the constructor
        /// argument and is separate from the ControllingPlayer that HandleInput uses.
        /// </summary>
        PlayerIndex playerindex;
        bool ShowTransition = false;
        float selectionFade;
        /// <summary>
        /// Seconds accumulated toward the next flash toggle. Update keeps it at or below 0.5 after
        /// each frame.
        /// </summary>
        float flashtimer = 0f;
        /// <summary>
        /// Builds the screen with an empty title and a quarter-second transition-on time, and
        /// records which gamepad to poll.
        /// </summary>
        public KeyboardBindings4PScreen(PlayerIndex playerindex)
            : base("")
        {
            this.TransitionOnTime = TimeSpan.FromSeconds(0.25);

            // The base menu receives exactly one entry, and its text is empty.
            MenuEntry optiontoword = new MenuEntry("");
            MenuEntries.Add(optiontoword);
            // Moves the inherited title start position 250 units further down the screen.
            TitleStartY += 250f;
            // The constructor parameter shadows the field of the same name, so this qualifier is
            // needed to store the value.
            this.playerindex = playerindex;
        }

        /// <summary>
        /// Creates the content manager.
        /// </summary>
        public override void LoadContent()
        {
            // Guarded so that a second LoadContent call reuses the existing manager. The cast
            // requires ScreenManager.ContentManager to be a ZipContentManager at runtime; any
            // other type throws InvalidCastException here.
            if (content == null)
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
        }

        /// <summary>
        /// Runs the base screen update, advances the flash timer, and then does this screen's own
        /// keyboard polling. The polling therefore happens once per Update call.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            // The frame's elapsed time is added first, so a long frame can push the timer well
            // past the half-second threshold.
            flashtimer += (float)gameTime.ElapsedGameTime.TotalSeconds;
            // A loop rather than an if, so long frames still toggle the correct number of times.
            // For example, a timer of 0.4 plus a 0.7-second frame gives 1.1, which toggles twice
            // (Yellow to Black to Yellow) and leaves 0.1.
            while (flashtimer > .5)
            {
                flashtimer -= .5f;

                if (flashcolor == Color.Yellow)
                {
                    flashcolor = Color.Black;
                }
                else
                {
                    flashcolor = Color.Yellow;
                }
            }
            // Key assignment is driven from here rather than from HandleInput. It reads the raw
            // keyboard state on every update, even while the screen is transitioning. GetInput
            // itself only blocks assignment, not Enter or Delete, when the screen is not Active.
            GetInput(gameTime);
        }


        #endregion

        #region Handle Input


        /// <summary>
        /// Handles only the menu-select and menu-cancel actions from the shared InputState. Key
        /// capture lives in GetInput instead.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // This local shadows the playerindex field and only receives the out value from
            // IsMenuSelect.
            PlayerIndex playerindex;

            // When a menu select is detected, the method returns at once, so cancel is not checked
            // in that frame. Select has no other effect on this screen.
            if (input.IsMenuSelect(ControllingPlayer, out playerindex))
            {
                return;
            }

            PlayerIndex p1;

            // Cancel both saves and leaves the screen. The footer drawn in Draw presents the ESC
            // key for this action.
            if (input.IsMenuCancel(ControllingPlayer, out p1))
            {
                // Saving is skipped when no storage device has been chosen or the device is not
                // ready. The edited bindings then remain only in Global.KeyBindings in memory, and
                // the screen still exits below.
                if (!Global.NoStorageDeviceSelected && Global.SaveDevice.IsReady)
                {
                    // The lambda receives the stream opened by SaveAsync for the key-bindings file
                    // in the named container. Because the save is asynchronous, the code below
                    // runs without waiting for the write to finish.
                    Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_keybindings,
                        stream =>
                        {
                            // Disposing a StreamWriter built on a Stream also flushes and closes
                            // that stream when the using block ends.
                            using (StreamWriter writer = new StreamWriter(stream))
                            {
                                // Each binding is cast to its integer enum value and written as
                                // decimal text on its own line. The line order is the whole file
                                // format, so any code that reads this file must take the values in
                                // exactly this sequence.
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
                                // The P1 block starts here. Its fifteen lines follow the same slot
                                // order as items 1 through 15 in SetKeyBinding and
                                // KeyBindingAllowed.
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

                                // The P2 block follows the same fifteen-slot order (items 16–30),
                                // and the P3 and P4 blocks continue that pattern in turn.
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
                }

                // The exit sound and ExitScreen run whether or not a save was queued.
                ScreenManager.PlayExit(1);

                // Removes this screen through the base class. The pending SaveAsync callback still
                // holds its own lambda and does not depend on this screen staying alive.
                ExitScreen();

            }   

        }
        /// <summary>
        /// Polls the keyboard each frame and turns presses into selection steps, resets, or new
        /// bindings. It uses the holding flags to react only once per press for Enter and Delete.
        /// </summary>
        public void GetInput(GameTime gameTime)
        {
            // This reads the device state directly instead of using the InputState passed to
            // HandleInput, so it sees every key held right now.
            KeyboardState keystate = Keyboard.GetState();

            // Gamepad state for the constructor's player index.
            GamePadState current = GamePad.GetState(playerindex);
            // Edge detection: selectedItem advances only on the frame Enter goes down, because
            // holdingenter stays true until the key is released. Holding Enter therefore steps the
            // selection exactly once.
            if (keystate.IsKeyDown(Keys.Enter))
            {
                if (!holdingenter)
                {
                    selectedItem++;

                    // Wraps after the last action. Pressing Enter on item 60 gives 61, which
                    // becomes 1, so the selection cycles through all four players forever.
                    if (selectedItem == 61)
                    {
                        selectedItem = 1;
                    }
                }
                holdingenter = true;
            }
            else
            {
                holdingenter = false;
            }

            // Same edge detection for Delete: ResetKeyBindings is called once per press, not once
            // per frame held.
            if (keystate.IsKeyDown(Keys.Delete))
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

            //dont assign keys if they are pressing enter
            if (!holdingenter)
            {
                // Binding is only allowed while the screen is fully Active. This keeps keys from
                // being captured during the transition in, or while another screen covers this
                // one.
                if (this.ScreenState == TaskForce.ScreenState.Active)
                {
                    // Nothing happens on a frame with no keys pressed, so the selected action
                    // keeps its current binding.
                    if (keystate.GetPressedKeys().Length > 0)
                    {
                        bool allowed = true;
                        // Only one key per frame is considered. Its place in the GetPressedKeys
                        // array decides which key wins when several are held.
                        currentKey = keystate.GetPressedKeys()[0];

                        // If the first reported key is Keys.None, the second one is used. When
                        // there is no second key, allowed stays false and nothing is assigned.
                        if (currentKey == Keys.None)
                        {
                            if (keystate.GetPressedKeys().Length > 1)
                            {
                                currentKey = keystate.GetPressedKeys()[1];
                            }
                            else
                                allowed = false;
                        }
                        if (allowed)
                        {
                            // This runs every frame while a key is held. After the first frame
                            // assigns the key, the selected item's binding equals currentKey, so
                            // KeyBindingAllowed rejects it from then on. As a result the binding
                            // and its blip happen once per press.
                            if (KeyBindingAllowed())
                                SetKeyBinding();
                        }
                    }
                }
            }
        }
        private void ResetKeyBindings()
        {
        }
        /// <summary>
        /// Returns false for reserved keys and for any key already bound to an item numbered 1
        /// through selectedItem, which includes the current item. Bindings on higher-numbered items
        /// are not compared. For example, with selectedItem 3, a key equal to MoveUpP1FULL (item 1)
        /// or MoveLeftP1FULL (item 3) is rejected, while a key equal to PunchP1FULL (item 5)
        /// passes.
        /// </summary>
        private bool KeyBindingAllowed()
        {
            // Escape and Delete are the two keys the footer shows for saving and exiting and for
            // resetting, so they can never become action bindings. Keys.None is also refused.
            if (currentKey == Keys.Escape || currentKey == Keys.Delete || currentKey == Keys.None)
                return false;

            else if (selectedItem >= 1 && Global.KeyBindings.MoveUpP1FULL == currentKey)
                return false;

            else if (selectedItem >= 2 && Global.KeyBindings.MoveDownP1FULL == currentKey)
                return false;

            else if (selectedItem >= 3 && Global.KeyBindings.MoveLeftP1FULL == currentKey)
                return false;

            else if (selectedItem >= 4 && Global.KeyBindings.MoveRightP1FULL == currentKey)
                return false;

            else if (selectedItem >= 5 && Global.KeyBindings.PunchP1FULL == currentKey)
                return false;

            else if (selectedItem >= 6 && Global.KeyBindings.KickP1FULL == currentKey)
                return false;

            else if (selectedItem >= 7 && Global.KeyBindings.JumpP1FULL == currentKey)
                return false;

            else if (selectedItem >= 8 && Global.KeyBindings.GrabP1FULL == currentKey)
                return false;

            else if (selectedItem >= 9 && Global.KeyBindings.ROLLLP1FULL == currentKey)
                return false;

            else if (selectedItem >= 10 && Global.KeyBindings.ROLLRP1FULL == currentKey)
                return false;

            else if (selectedItem >= 11 && Global.KeyBindings.RTP1FULL == currentKey)
                return false;

            else if (selectedItem >= 12 && Global.KeyBindings.LTP1FULL == currentKey)
                return false;

            else if (selectedItem >= 13 && Global.KeyBindings.LBP1FULL == currentKey)
                return false;

            else if (selectedItem >= 14 && Global.KeyBindings.RBP1FULL == currentKey)
                return false;

            else if (selectedItem >= 15 && Global.KeyBindings.STICKBUTTONP1FULL == currentKey)
                return false;

            else if (selectedItem >= 16 && Global.KeyBindings.MoveUpP2FULL == currentKey)
                return false;

            else if (selectedItem >= 17 && Global.KeyBindings.MoveDownP2FULL == currentKey)
                return false;

            else if (selectedItem >= 18 && Global.KeyBindings.MoveLeftP2FULL == currentKey)
                return false;

            else if (selectedItem >= 19 && Global.KeyBindings.MoveRightP2FULL == currentKey)
                return false;

            else if (selectedItem >= 20 && Global.KeyBindings.PunchP2FULL == currentKey)
                return false;

            else if (selectedItem >= 21 && Global.KeyBindings.KickP2FULL == currentKey)
                return false;

            else if (selectedItem >= 22 && Global.KeyBindings.JumpP2FULL == currentKey)
                return false;

            else if (selectedItem >= 23 && Global.KeyBindings.GrabP2FULL == currentKey)
                return false;

            else if (selectedItem >= 24 && Global.KeyBindings.ROLLLP2FULL == currentKey)
                return false;

            else if (selectedItem >= 25 && Global.KeyBindings.ROLLRP2FULL == currentKey)
                return false;

            else if (selectedItem >= 26 && Global.KeyBindings.RTP2FULL == currentKey)
                return false;

            else if (selectedItem >= 27 && Global.KeyBindings.LTP2FULL == currentKey)
                return false;

            else if (selectedItem >= 28 && Global.KeyBindings.LBP2FULL == currentKey)
                return false;

            else if (selectedItem >= 29 && Global.KeyBindings.RBP2FULL == currentKey)
                return false;

            else if (selectedItem >= 30 && Global.KeyBindings.STICKBUTTONP2FULL == currentKey)
                return false;

            else if (selectedItem >= 31 && Global.KeyBindings.MoveUpP3FULL == currentKey)
                return false;

            else if (selectedItem >= 32 && Global.KeyBindings.MoveDownP3FULL == currentKey)
                return false;

            else if (selectedItem >= 33 && Global.KeyBindings.MoveLeftP3FULL == currentKey)
                return false;

            else if (selectedItem >= 34 && Global.KeyBindings.MoveRightP3FULL == currentKey)
                return false;

            else if (selectedItem >= 35 && Global.KeyBindings.PunchP3FULL == currentKey)
                return false;

            else if (selectedItem >= 36 && Global.KeyBindings.KickP3FULL == currentKey)
                return false;

            else if (selectedItem >= 37 && Global.KeyBindings.JumpP3FULL == currentKey)
                return false;

            else if (selectedItem >= 38 && Global.KeyBindings.GrabP3FULL == currentKey)
                return false;

            else if (selectedItem >= 39 && Global.KeyBindings.ROLLLP3FULL == currentKey)
                return false;

            else if (selectedItem >= 40 && Global.KeyBindings.ROLLRP3FULL == currentKey)
                return false;

            else if (selectedItem >= 41 && Global.KeyBindings.RTP3FULL == currentKey)
                return false;

            else if (selectedItem >= 42 && Global.KeyBindings.LTP3FULL == currentKey)
                return false;

            else if (selectedItem >= 43 && Global.KeyBindings.LBP3FULL == currentKey)
                return false;

            else if (selectedItem >= 44 && Global.KeyBindings.RBP3FULL == currentKey)
                return false;

            else if (selectedItem >= 45 && Global.KeyBindings.STICKBUTTONP3FULL == currentKey)
                return false;

            else if (selectedItem >= 46 && Global.KeyBindings.MoveUpP4FULL == currentKey)
                return false;

            else if (selectedItem >= 47 && Global.KeyBindings.MoveDownP4FULL == currentKey)
                return false;

            else if (selectedItem >= 48 && Global.KeyBindings.MoveLeftP4FULL == currentKey)
                return false;

            else if (selectedItem >= 49 && Global.KeyBindings.MoveRightP4FULL == currentKey)
                return false;

            else if (selectedItem >= 50 && Global.KeyBindings.PunchP4FULL == currentKey)
                return false;

            else if (selectedItem >= 51 && Global.KeyBindings.KickP4FULL == currentKey)
                return false;

            else if (selectedItem >= 52 && Global.KeyBindings.JumpP4FULL == currentKey)
                return false;

            else if (selectedItem >= 53 && Global.KeyBindings.GrabP4FULL == currentKey)
                return false;

            else if (selectedItem >= 54 && Global.KeyBindings.ROLLLP4FULL == currentKey)
                return false;

            else if (selectedItem >= 55 && Global.KeyBindings.ROLLRP4FULL == currentKey)
                return false;

            else if (selectedItem >= 56 && Global.KeyBindings.RTP4FULL == currentKey)
                return false;

            else if (selectedItem >= 57 && Global.KeyBindings.LTP4FULL == currentKey)
                return false;

            else if (selectedItem >= 58 && Global.KeyBindings.LBP4FULL == currentKey)
                return false;

            else if (selectedItem >= 59 && Global.KeyBindings.RBP4FULL == currentKey)
                return false;

            else if (selectedItem >= 60 && Global.KeyBindings.STICKBUTTONP4FULL == currentKey)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Writes currentKey into the Global.KeyBindings field for selectedItem and then plays a
        /// confirmation blip. It relies on KeyBindingAllowed having accepted the key first. Because
        /// selectedItem stays in 1..60, one branch below always matches.
        /// </summary>
        private void SetKeyBinding()
        {

            //KEYBOARD
            if (selectedItem == 1)
            {
                // Items 1–15 cover player 1 in slot order: the four directions, punch, kick, jump,
                // grab, roll left and right, then the RT, LT, LB, RB and stick-button bindings.
                Global.KeyBindings.MoveUpP1FULL = currentKey; 
            }
            else if (selectedItem == 2)
            {
                Global.KeyBindings.MoveDownP1FULL = currentKey; 
            }
            else if (selectedItem == 3)
            {
                Global.KeyBindings.MoveLeftP1FULL = currentKey; 
            }
            else if (selectedItem == 4)
            {
                Global.KeyBindings.MoveRightP1FULL = currentKey; 
            }
            else if (selectedItem == 5)
            {
                Global.KeyBindings.PunchP1FULL = currentKey; 
            }
            else if (selectedItem == 6)
            {
                Global.KeyBindings.KickP1FULL = currentKey; 
            }
            else if (selectedItem == 7)
            {
                Global.KeyBindings.JumpP1FULL = currentKey; 
            }
            else if (selectedItem == 8)
            {
                Global.KeyBindings.GrabP1FULL = currentKey; 
            }
            else if (selectedItem == 9)
            {
                Global.KeyBindings.ROLLLP1FULL = currentKey; 
            }
            else if (selectedItem == 10)
            {
                Global.KeyBindings.ROLLRP1FULL = currentKey; 
            }
            else if (selectedItem == 11)
            {
                Global.KeyBindings.RTP1FULL = currentKey; 
            }
            else if (selectedItem == 12)
            {
                Global.KeyBindings.LTP1FULL = currentKey; 
            }
            else if (selectedItem == 13)
            {
                Global.KeyBindings.LBP1FULL = currentKey; 
            }
            else if (selectedItem == 14)
            {
                Global.KeyBindings.RBP1FULL = currentKey; 
            }
            else if (selectedItem == 15)
            {
                Global.KeyBindings.STICKBUTTONP1FULL = currentKey; 
            }
            else if (selectedItem == 16)
            {
                // Items 16–30 repeat the same fifteen slots for player 2.
                Global.KeyBindings.MoveUpP2FULL = currentKey; 
            }
            else if (selectedItem == 17)
            {
                Global.KeyBindings.MoveDownP2FULL = currentKey; 
            }
            else if (selectedItem == 18)
            {
                Global.KeyBindings.MoveLeftP2FULL = currentKey; 
            }
            else if (selectedItem == 19)
            {
                Global.KeyBindings.MoveRightP2FULL = currentKey; 
            }
            else if (selectedItem == 20)
            {
                Global.KeyBindings.PunchP2FULL = currentKey; 
            }
            else if (selectedItem == 21)
            {
                Global.KeyBindings.KickP2FULL = currentKey; 
            }
            else if (selectedItem == 22)
            {
                Global.KeyBindings.JumpP2FULL = currentKey; 
            }
            else if (selectedItem == 23)
            {
                Global.KeyBindings.GrabP2FULL = currentKey; 
            }
            else if (selectedItem == 24)
            {
                Global.KeyBindings.ROLLLP2FULL = currentKey; 
            }
            else if (selectedItem == 25)
            {
                Global.KeyBindings.ROLLRP2FULL = currentKey; 
            }
            else if (selectedItem == 26)
            {
                Global.KeyBindings.RTP2FULL = currentKey; 
            }
            else if (selectedItem == 27)
            {
                Global.KeyBindings.LTP2FULL = currentKey; 
            }
            else if (selectedItem == 28)
            {
                Global.KeyBindings.LBP2FULL = currentKey; 
            }
            else if (selectedItem == 29)
            {
                Global.KeyBindings.RBP2FULL = currentKey; 
            }
            else if (selectedItem == 30)
            {
                Global.KeyBindings.STICKBUTTONP2FULL = currentKey; 
            }
            else if (selectedItem == 31)
            {
                // Items 31–45 repeat the slots for player 3.
                Global.KeyBindings.MoveUpP3FULL = currentKey; 
            }
            else if (selectedItem == 32)
            {
                Global.KeyBindings.MoveDownP3FULL = currentKey; 
            }
            else if (selectedItem == 33)
            {
                Global.KeyBindings.MoveLeftP3FULL = currentKey; 
            }
            else if (selectedItem == 34)
            {
                Global.KeyBindings.MoveRightP3FULL = currentKey; 
            }
            else if (selectedItem == 35)
            {
                Global.KeyBindings.PunchP3FULL = currentKey; 
            }
            else if (selectedItem == 36)
            {
                Global.KeyBindings.KickP3FULL = currentKey; 
            }
            else if (selectedItem == 37)
            {
                Global.KeyBindings.JumpP3FULL = currentKey; 
            }
            else if (selectedItem == 38)
            {
                Global.KeyBindings.GrabP3FULL = currentKey; 
            }
            else if (selectedItem == 39)
            {
                Global.KeyBindings.ROLLLP3FULL = currentKey; 
            }
            else if (selectedItem == 40)
            {
                Global.KeyBindings.ROLLRP3FULL = currentKey; 
            }
            else if (selectedItem == 41)
            {
                Global.KeyBindings.RTP3FULL = currentKey; 
            }
            else if (selectedItem == 42)
            {
                Global.KeyBindings.LTP3FULL = currentKey; 
            }
            else if (selectedItem == 43)
            {
                Global.KeyBindings.LBP3FULL = currentKey; 
            }
            else if (selectedItem == 44)
            {
                Global.KeyBindings.RBP3FULL = currentKey; 
            }
            else if (selectedItem == 45)
            {
                Global.KeyBindings.STICKBUTTONP3FULL = currentKey; 
            }
            else if (selectedItem == 46)
            {
                // Items 46–60 repeat the slots for player 4.
                Global.KeyBindings.MoveUpP4FULL = currentKey; 
            }
            else if (selectedItem == 47)
            {
                Global.KeyBindings.MoveDownP4FULL = currentKey; 
            }
            else if (selectedItem == 48)
            {
                Global.KeyBindings.MoveLeftP4FULL = currentKey; 
            }
            else if (selectedItem == 49)
            {
                Global.KeyBindings.MoveRightP4FULL = currentKey; 
            }
            else if (selectedItem == 50)
            {
                Global.KeyBindings.PunchP4FULL = currentKey; 
            }
            else if (selectedItem == 51)
            {
                Global.KeyBindings.KickP4FULL = currentKey; 
            }
            else if (selectedItem == 52)
            {
                Global.KeyBindings.JumpP4FULL = currentKey; 
            }
            else if (selectedItem == 53)
            {
                Global.KeyBindings.GrabP4FULL = currentKey; 
            }
            else if (selectedItem == 54)
            {
                Global.KeyBindings.ROLLLP4FULL = currentKey; 
            }
            else if (selectedItem == 55)
            {
                Global.KeyBindings.ROLLRP4FULL = currentKey; 
            }
            else if (selectedItem == 56)
            {
                Global.KeyBindings.RTP4FULL = currentKey; 
            }
            else if (selectedItem == 57)
            {
                Global.KeyBindings.LTP4FULL = currentKey; 
            }
            else if (selectedItem == 58)
            {
                Global.KeyBindings.LBP4FULL = currentKey; 
            }
            else if (selectedItem == 59)
            {
                Global.KeyBindings.RBP4FULL = currentKey; 
            }
            else if (selectedItem == 60)
            {
                Global.KeyBindings.STICKBUTTONP4FULL = currentKey; 
            }
            
            // The blip plays once per successful assignment, since GetInput calls this only when
            // KeyBindingAllowed returns true.
            ScreenManager.PlayBlip1();
        }
        /// <summary>
        /// Greedy word wrap: the text is split on single spaces, and a newline is inserted before a
        /// word whenever adding it would make the current line wider than textBox.Width. The
        /// measured width is the length of the MeasureString vector multiplied by scale.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {

            string currentLine = string.Empty;
            string temporaryLine = string.Empty;
            string returnstring = string.Empty;
            string[] words = text.Split(' ');

            foreach (string word in words)
            {
                // The test measures the line plus the next word before that word is appended. If
                // the very first word is already too wide, an empty line followed by '\n' is
                // emitted before it.
                if (font.MeasureString(currentLine + word).Length() * scale > textBox.Width)
                {
                    // The finished line keeps the trailing space added below, and then a newline
                    // character is appended.
                    returnstring = returnstring + currentLine + '\n';
                    currentLine = string.Empty;
                }
                // Each word is followed by a space, so every line, including the last, ends with
                // one trailing space.
                currentLine += word + ' ';
            }
            string x = returnstring + currentLine;

            // Returns the wrapped lines followed by whatever remains in the current, unfinished
            // line.
            return returnstring + currentLine;
        }


        #endregion

        #region Draw

        /// <summary>
        /// Draws the key bindings screen.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Paints a full-screen background, two centered instruction lines, four columns of
            // fifteen bindings with the selected row blinking, and a centered footer showing the
            // reset and save-and-exit keys. Everything is faded by the screen's transition alpha.
            GraphicsDevice graphics = ScreenManager.GraphicsDevice;

            float alpha = 1f;

            if (ShowTransition)
            {

                alpha = TransitionAlpha;
                
            }
            
                alpha = TransitionAlpha;


            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;

            Matrix scale;
            Matrix translate;

            // A scale of 1 on X and Y with a zero translation leaves positions unchanged, so every
            // coordinate below is in viewport pixels.
            scale = Matrix.CreateScale(1f, 1f, 0f);
            translate = Matrix.CreateTranslation(0, 0, 0f);

            // PointClamp sampling keeps the stretched single-pixel background texel and the font
            // edges unfiltered.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, scale * translate);

            // The 1×1 source rectangle at (1,1) in the pixel sheet is stretched over the whole
            // viewport, tinted white and faded by alpha, to form an opaque backdrop behind the
            // text.
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, graphics.Viewport.Width, graphics.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.White * alpha);

            int x = 0;
            int y = 0;
            int screenwidth = graphics.Viewport.Width;
            // Starting positions are fractions of the viewport. For a 1280×720 viewport this gives
            // x = 64 and y = 72.
            x = (int)(graphics.Viewport.Width * .05f);
            y = (int)(graphics.Viewport.Height * .1f);

            string text = "";


            text = "PRESS THE KEY YOU WANT TO ASSIGN TO FLASHING ACTION.";
            // Centered by subtracting half the measured text width from half the screen width. A
            // 600-pixel-wide line on a 1280-pixel screen starts at 640 − 300 = 340.
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(screenwidth / 2 - ScreenManager.SmallFont.MeasureString(text).X / 2, y), Color.Red * alpha);
            y += 30;
            text = "PRESS ENTER TO MOVE TO NEXT ACTION.";
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(screenwidth / 2 - ScreenManager.SmallFont.MeasureString(text).X / 2, y), Color.Red * alpha);

            // Saved so that each of the four player columns can restart from the same height under
            // the instructions.
            int originalysetting = y;

            Color color = Color.Red;

            // The first column starts at 2.5% of the width, so x = 32 on a 1280-pixel screen.
            x = (int)(graphics.Viewport.Width * .025f);
            color = Color.Red;
            text = "PLAYER 1:";
            // Column headers sit 50 pixels below the second instruction line. Each binding row
            // below adds 25, so with y = 102 the header is at 152, the first row at 177 and the
            // fifteenth row at 527.
            y += 50;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            color = Color.White;
            // The row for item 1 blinks when selected, and every other row is drawn white. Each
            // later row repeats this test with its own item number from the 1..60 numbering.
            if (selectedItem == 1)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            // Each row shows a fixed label followed by the string the bindings object produces for
            // the current key, so a new binding shows up on the next frame.
            text = "MOVE UP: " + Global.KeyBindings.MoveUpP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 2)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 3)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 4)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 5)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "PUNCH (X): " + Global.KeyBindings.PunchP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 6)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "KICK (Y): " + Global.KeyBindings.KickP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 7)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "JUMP (A): " + Global.KeyBindings.JumpP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 8)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "GRAB (B): " + Global.KeyBindings.GrabP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 9)
            {
                color = Color.Yellow;
            }
            else
                color = Color.White;
            text = "ROLL L: " + Global.KeyBindings.ROLLLP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 10)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ROLL R: " + Global.KeyBindings.ROLLRP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 11)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "USE SPECIAL: " + Global.KeyBindings.RTP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 12)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "DEFEND: " + Global.KeyBindings.LTP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 13)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT L: " + Global.KeyBindings.LBP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            
            if (selectedItem == 14)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT R: " + Global.KeyBindings.RBP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            if (selectedItem == 15)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ON/OFF ICON: " + Global.KeyBindings.STICKBUTTONP1FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            // Each following column is a fixed 300 pixels to the right, independent of viewport
            // width. On a 1280-pixel screen the columns start at 32, 332, 632 and 932.
            x += 300;
            // Resetting y to the saved height puts player 2's header and rows at the same heights
            // as player 1's.
            y = originalysetting;
            color = Color.Red;
            text = "PLAYER 2:";
            y += 50;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            color = Color.White;
            if (selectedItem == 16)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE UP: " + Global.KeyBindings.MoveUpP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 17)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 18)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 19)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 20)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "PUNCH (X): " + Global.KeyBindings.PunchP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 21)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "KICK (Y): " + Global.KeyBindings.KickP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 22)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "JUMP (A): " + Global.KeyBindings.JumpP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 23)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "GRAB (B): " + Global.KeyBindings.GrabP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 24)
            {
                color = Color.Yellow;
            }
            else
                color = Color.White;
            text = "ROLL L: " + Global.KeyBindings.ROLLLP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 25)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ROLL R: " + Global.KeyBindings.ROLLRP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 26)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "USE SPECIAL: " + Global.KeyBindings.RTP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 27)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "DEFEND: " + Global.KeyBindings.LTP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 28)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT L: " + Global.KeyBindings.LBP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 29)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT R: " + Global.KeyBindings.RBP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            if (selectedItem == 30)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ON/OFF ICON: " + Global.KeyBindings.STICKBUTTONP2FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            // Third column: 300 more pixels to the right, again starting from the saved height.
            x += 300;
            y = originalysetting;
            color = Color.Red;
            text = "PLAYER 3:";
            y += 50;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            color = Color.White;
            if (selectedItem == 31)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE UP: " + Global.KeyBindings.MoveUpP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 32)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 33)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 34)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 35)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "PUNCH (X): " + Global.KeyBindings.PunchP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 36)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "KICK (Y): " + Global.KeyBindings.KickP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 37)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "JUMP (A): " + Global.KeyBindings.JumpP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 38)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "GRAB (B): " + Global.KeyBindings.GrabP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 39)
            {
                color = Color.Yellow;
            }
            else
                color = Color.White;
            text = "ROLL L: " + Global.KeyBindings.ROLLLP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 40)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ROLL R: " + Global.KeyBindings.ROLLRP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 41)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "USE SPECIAL: " + Global.KeyBindings.RTP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 42)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "DEFEND: " + Global.KeyBindings.LTP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 43)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT L: " + Global.KeyBindings.LBP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 44)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT R: " + Global.KeyBindings.RBP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            if (selectedItem == 45)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ON/OFF ICON: " + Global.KeyBindings.STICKBUTTONP3FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            // Fourth column, laid out the same way as the other three.
            x += 300;
            y = originalysetting;
            color = Color.Red;
            text = "PLAYER 4:";
            y += 50;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            color = Color.White;
            if (selectedItem == 46)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE UP: " + Global.KeyBindings.MoveUpP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 47)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE DOWN: " + Global.KeyBindings.MoveDownP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 48)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE LEFT: " + Global.KeyBindings.MoveLeftP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 49)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "MOVE RIGHT: " + Global.KeyBindings.MoveRightP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 50)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "PUNCH (X): " + Global.KeyBindings.PunchP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 51)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "KICK (Y): " + Global.KeyBindings.KickP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 52)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "JUMP (A): " + Global.KeyBindings.JumpP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 53)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "GRAB (B): " + Global.KeyBindings.GrabP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 54)
            {
                color = Color.Yellow;
            }
            else
                color = Color.White;
            text = "ROLL L: " + Global.KeyBindings.ROLLLP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 55)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ROLL R: " + Global.KeyBindings.ROLLRP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 56)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "USE SPECIAL: " + Global.KeyBindings.RTP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 57)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "DEFEND: " + Global.KeyBindings.LTP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 58)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT L: " + Global.KeyBindings.LBP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            if (selectedItem == 59)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "SELECT R: " + Global.KeyBindings.RBP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);
            if (selectedItem == 60)
            {
                color = flashcolor;
            }
            else
                color = Color.White;
            text = "ON/OFF ICON: " + Global.KeyBindings.STICKBUTTONP4FULLString();
            y += 25;
            spriteBatch.DrawString(ScreenManager.SmallFont, text, new Vector2(x, y), color * alpha);

            // The footer is centered on the middle of the viewport, below the tallest column.
            x = (int)(graphics.Viewport.Width * .5f);
            y = y+=30;

            // Total footer width: the DEL key graphic, a 5-pixel gap, "TO RESET", a 15-pixel gap,
            // the ESC key graphic, another 5-pixel gap, and "TO SAVE AND EXIT". The gaps match the
            // step-by-step advances below, so subtracting half of this total centers the whole
            // group.
            int keyboardlength = Global.KeyBindings.KeyboardKeyDisplayedLength("DEL") + 5 + (int)ScreenManager.Font.MeasureString("TO RESET").X + 15 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC") + 5 + (int)ScreenManager.Font.MeasureString("TO SAVE AND EXIT").X;
            Vector2 vector = new Vector2(0, 0);

            // Left edge of the centered group. With x = 640 and a total of 500, the group starts
            // at 390.
            vector.X = x - (keyboardlength / 2);
            vector.Y = y + 10;
            // Key graphics are drawn 10 pixels below the footer line, while the captions beside
            // them are drawn at y + 20.
            Global.KeyBindings.DisplayAsKeyboardKey("DEL", spriteBatch, vector, alpha);

            // Moves past the first key graphic and its 5-pixel gap to where the "TO RESET" caption
            // starts. The gap is measured with the "DELETE" label.
            vector.X = (vector.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("DELETE"));
            spriteBatch.DrawString(ScreenManager.Font, "TO RESET", new Vector2(vector.X, y + 20), Color.Yellow * alpha);

            // Moves past the caption plus a 15-pixel gap to place the ESC key.
            vector.X = (vector.X + (int)ScreenManager.Font.MeasureString("TO RESET").X + 15);
            Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, vector, alpha);

            // Moves past the ESC graphic and a 5-pixel gap for the final caption.
            vector.X = (vector.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC"));
            spriteBatch.DrawString(ScreenManager.Font, "TO SAVE AND EXIT", new Vector2(vector.X, y + 20), Color.Yellow * alpha);

            // The batch must be ended before base.Draw, because the base class draws on its own.
            spriteBatch.End();

            

            // Runs after this screen's batch is finished, so anything the base class draws appears
            // on top of the bindings.
            base.Draw(gameTime);
        }

        #endregion
    }
}
