/*
 * Runs one player's slot on the character select screen. It reads that player's gamepad, and the
 * keyboard bindings only for player One, and turns presses into edge-triggered actions. It also
 * draws the slot's tag, the chosen fighter, its animation and one entry of its move list. Update
 * is the per-frame entry point: it handles sign-in changes, calls GetInput only while the owning
 * screen accepts input, and mirrors the global active flag. Choosing a fighter writes the choice
 * into Global.playercharacter and the player's GameConditions, while readiness and cancelling
 * report back to the owning screen. Slots index every per-player Global array by LogicalGamerIndex
 * cast to int, so those arrays must cover every index used.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// There is one instance per player slot. The constructor loads content at once, so the shared
    /// images and fonts on Global.ScreenManager must exist before construction.
    /// </summary>
    class CharacterSelectIcon
    {
        /// <summary>
        /// Owning screen, queried for AcceptInput and ViewMoveOn, and told through
        /// TestIfPlayersAreReady and Quit when readiness changes or player One backs out.
        /// </summary>
        private CharacterSelectScreen characterselectscreen;

        /// <summary>
        /// When true, Draw spells the move inputs as key-binding text instead of drawing button
        /// images.
        /// </summary>
        private bool KeyBoardOnly = false;

        private Vector2 position;
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        /// <summary>
        /// Per-frame directional reading, rebuilt in GetInput from the stick and then the D-pad;
        /// only its sign decides which action fires.
        /// </summary>
        private Vector2 movement = new Vector2(0, 0);
        /// <summary>
        /// Scaling by 2 before the 0.99 dead-zone test means an axis must be pushed past about
        /// 0.495 to count.
        /// </summary>
        private const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative so that pushing the stick up, which XNA reports as positive Y, gives negative
        /// movement.Y, the same sign D-pad up gives.
        /// </summary>
        private const float MoveStickScaleY = -2.0f;
        private CharacterAnimation animation;

        /// <summary>
        /// Whether the slot has joined; kept in step with Global.playerisactive, which Update also
        /// reads back.
        /// </summary>
        public bool isActive;

        private TaskForceMember type = TaskForceMember.decapitan;
        /// <summary>
        /// Setting Type changes only the stored value; frame, the animation and the globals that
        /// CharacterAdvance updates are left as they were.
        /// </summary>
        public TaskForceMember Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Character index handed to the animation when LoadContent creates it, so it must be set
        /// before LoadContent runs.
        /// </summary>
        private int frame;
        /// <summary>
        /// Index of the move being shown, used as the second index into Global.movelist and
        /// movesvisible; reset to 0 on every fighter change.
        /// </summary>
        private int showmoveset;

        /// <summary>
        /// Set when Start or A goes down on an inactive non-One slot, so Activate fires on release
        /// rather than on press.
        /// </summary>
        private bool pressedstart = false;
        /// <summary>
        /// Held-state flags give edge triggering: an action fires only on the frame its input goes
        /// from up to down, not on every frame it is held.
        /// </summary>
        private bool holdingleftbumper = false;
        private bool holdingrightbumper = false;
        private bool holdingleft = false;
        private bool holdingright = false;
        private bool holdingup = false;
        private bool holdingdown = false;
        /// <summary>
        /// Starts true so an A press still held when the slot is created does not ready the player
        /// until A is released and pressed again; the HoldingA setter lets the screen set it too.
        /// </summary>
        private bool holdinga = true;
        private bool holdingb = false;

        /// <summary>
        /// Selects this slot's gamepad and its entry in every per-player Global array.
        /// </summary>
        private LogicalGamerIndex logicalGamerIndex;

        Texture2D a_button;
        Texture2D b_button;
        Texture2D x_button;
        Texture2D y_button;
        Texture2D lt_button;
        Texture2D rt_button;
        Texture2D plus;
        Texture2D comma;

        SpriteFont hudFont;
        SpriteFont smallhudFont;

        /// <summary>
        /// Text shown at the top of the slot; refreshed from Global.playergamertag on activation,
        /// on a sign-in change and on deactivation.
        /// </summary>
        private string labelString;

        public bool HoldingA { set { holdinga = value; } }

        private bool isReady;
        public bool IsReady
        {
            get { return isReady; }
            set { isReady = value; }
        }

        /// <summary>
        /// Set from outside; while true, GetInput returns at once and the slot ignores all input.
        /// </summary>
        private bool allReady;
        public bool AllReady
        {
            get { return allReady; }
            set { allReady = value; }
        }

        /// <summary>
        /// Colour of the tag and move-name text; the constructor sets it to white.
        /// </summary>
        private Color color;
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Ignored once the player is ready. In HIZBOLLIAMODE it steps through greenmohamed to
        /// alhazardous with no unlock check; otherwise alhazardous wraps to drkarate. type++ relies
        /// on the enum members between the wrap ends being consecutive values.
        /// </summary>
        public void CharacterAdvance()
        {
            if (IsReady) { return; }
            Global.ScreenManager.PlayBlip1();
            
            if (Global.HIZBOLLIAMODE)
            {
                if (type == TaskForceMember.alhazardous) 
                {
                    type = TaskForceMember.greenmohamed;
                }
                else
                {
                    type++;
                }
            }
            else
            {
                // Skips locked fighters unless DebugMode is on. This needs at least one unlocked
                // fighter in the wrap range, or the loop never exits.
                do
                {
                    if (type == TaskForceMember.alhazardous)
                    {
                        type = TaskForceMember.drkarate;
                    }
                    else
                    {
                        type++;
                    }
                }
                while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)type] == 0 && !Global.DebugMode);
            }
            
            // Keeps the drawn frame, the animation, the global selection and GameConditions[34] in
            // step with type; all four are rewritten on every change.
            frame = (int)type;
            animation.CharacterNumber = (int)type;
            Global.playercharacter[(int)logicalGamerIndex] = (int)type;
            Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)type;

            // The move list restarts at entry 0 for the new fighter.
            showmoveset = 0;

        }

        /// <summary>
        /// Mirror of CharacterAdvance going backwards: drkarate wraps to alhazardous, and
        /// greenmohamed is the low end in the alternate mode.
        /// </summary>
        public void CharacterBack()
        {
            if (IsReady) { return; }
            Global.ScreenManager.PlayBlip1();
            if (Global.HIZBOLLIAMODE)
            {
                if (type == TaskForceMember.greenmohamed)
                {
                    type = TaskForceMember.alhazardous;
                }
                else
                {
                    type--;
                }
            }
            else
            {
                // Same skip-locked loop as CharacterAdvance, run backwards, so it also needs an
                // unlocked fighter in the wrap range.
                do
                {
                    if (type == TaskForceMember.drkarate)
                    {
                        type = TaskForceMember.alhazardous;
                    }
                    else
                    {
                        type--;
                    }
                }
                while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)type] == 0 && !Global.DebugMode);
            }

            // Same four-way sync of frame, animation and the two globals as in CharacterAdvance.
            frame = (int)type;
            animation.CharacterNumber = (int)type;
            Global.playercharacter[(int)logicalGamerIndex] = (int)type;
            Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)type;

            showmoveset = 0;
        }

        /// <summary>
        /// Not blocked by IsReady, so a ready player can still browse moves. It steps forward,
        /// wrapping at Global.numberofmovesinmovelist, and skips entries whose movesvisible value
        /// is 0; e.g. with 10 moves, index 9 wraps to 0. At least one visible move for the fighter
        /// is needed, or the loop never ends.
        /// </summary>
        public void MoveAdvance()
        {
            Global.ScreenManager.PlayBlip1();
            do
            {
                showmoveset++;
                if (showmoveset >= Global.numberofmovesinmovelist)
                {
                    showmoveset = 0;
                }
            }
            while (Global.playerglobals[(int)logicalGamerIndex].movesvisible[(int)type, showmoveset] == 0);
                    
        }

        /// <summary>
        /// Backward twin of MoveAdvance: below 0 it wraps to numberofmovesinmovelist - 1, with the
        /// same visibility skip and the same need for a visible move.
        /// </summary>
        public void MoveBack()
        {
            Global.ScreenManager.PlayBlip1();
            do
            {
                showmoveset--;
                if (showmoveset < 0)
                {
                    showmoveset = Global.numberofmovesinmovelist - 1;
                }
            }
            while (Global.playerglobals[(int)logicalGamerIndex].movesvisible[(int)type, showmoveset] == 0);
        }

        /// <summary>
        /// Polls this slot's controller once per frame and turns state changes into actions: the
        /// bumpers and left/right change fighter, up/down browse moves, A readies and B cancels.
        /// Non-One slots also handle joining and controller disconnects here.
        /// </summary>
        public void GetInput()
        {
            if (allReady) { return; }

            // The logical gamer is mapped to a physical PlayerIndex on each call, so a remap made
            // in Activate applies from the next frame.
            GamePadState gamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(logicalGamerIndex));
            KeyboardState keyboardState = Keyboard.GetState();

            // Keyboard bindings count only for LogicalGamerIndex.One; every other slot reads its
            // gamepad alone.
            if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || (keyboardState.IsKeyDown(Global.KeyBindings.LB) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                if (!holdingleftbumper)
                {
                    CharacterBack();                    
                }
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }
            if (gamePadState.IsButtonDown(Buttons.RightShoulder) || (keyboardState.IsKeyDown(Global.KeyBindings.RB) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                if (!holdingrightbumper)
                {
                    CharacterAdvance();
                }
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }

            // A on an inactive slot also reaches MakeReady, which returns early; joining is
            // handled further down.
            if (gamePadState.IsButtonDown(Buttons.A) || (keyboardState.IsKeyDown(Global.KeyBindings.A) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                if (!holdinga)
                {
                    MakeReady();                    
                }
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }
            // B goes through Cancel, which clears readiness first and only on a later press leaves
            // the slot or quits the screen.
            if (gamePadState.IsButtonDown(Buttons.B) || (keyboardState.IsKeyDown(Global.KeyBindings.B) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                if (!holdingb)
                {
                    Cancel();
                }
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }

            // Example: stick X of 0.4 scales to 0.8, under 0.99, so it becomes 0; stick X of 0.6
            // scales to 1.2 and counts as right.
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;
            if (System.Math.Abs(movement.X) < .99f)
            {
                movement.X = 0;
            }
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;
            if (System.Math.Abs(movement.Y) < .99f)
            {
                movement.Y = 0;
            }
            

            // The D-pad and movement keys overwrite the stick values with -1 or 1; left wins over
            // right and up over down when both are held.
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                movement.X = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) ||( keyboardState.IsKeyDown(Global.KeyBindings.MoveRight) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                movement.X = 1;
            }
            if (gamePadState.IsButtonDown(Buttons.DPadUp) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveUp) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                movement.Y = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveDown) && logicalGamerIndex == LogicalGamerIndex.One))
            {
                movement.Y = 1;
            }

            // Only the sign matters: right advances the fighter, left goes back, positive Y (down)
            // advances the move list and negative Y (up) goes back.
            if (movement.X > 0)
            {
                if (!holdingright)
                {
                    CharacterAdvance();
                }
                holdingright = true;
            }
            else
            {
                holdingright = false;
            }
            if (movement.X < 0)
            {
                if (!holdingleft)
                {
                    CharacterBack();
                }
                holdingleft = true;
            }
            else
            {
                holdingleft = false;
            }
            if (movement.Y > 0)
            {
                if (!holdingup)
                {
                    MoveAdvance();
                }
                holdingup = true;
            }
            else
            {
                holdingup = false;
            }
            if (movement.Y < 0)
            {
                if (!holdingdown)
                {
                    MoveBack();
                }
                holdingdown = true;
            }
            else
            {
                holdingdown = false;
            }

            // Player One is always active, so joining and disconnect handling apply only to the
            // other slots.
            if (logicalGamerIndex != LogicalGamerIndex.One)
            {
                if (!isActive)
                {
                    // Joining needs a full press and release: pressedstart records the press, and
                    // Activate runs once Start and A are both up.
                    if (gamePadState.IsButtonDown(Buttons.Start) || gamePadState.IsButtonDown(Buttons.A))
                    {
                        pressedstart = true;
                    }
                    if (gamePadState.IsButtonUp(Buttons.Start) && gamePadState.IsButtonUp(Buttons.A) && pressedstart)
                    {
                        Activate();                        
                    }
                }
                else
                {
                    // Calls MakeReady on every frame A is down; MakeReady's own isReady check
                    // makes the repeats do nothing.
                    if (gamePadState.IsButtonDown(Buttons.A))
                    {
                        MakeReady();
                    }
                }

                // A disconnected pad drops the slot, clearing both the local and the global active
                // flag.
                if (!gamePadState.IsConnected)
                {
                    isActive = false;
                    Global.playerisactive[(int)logicalGamerIndex] = false;
                }
            }
        }

        public CharacterSelectIcon(CharacterSelectScreen characterselectscreen, Vector2 position, string labelstring,
            TaskForceMember type, LogicalGamerIndex logicalGamerIndex)
        {

            this.logicalGamerIndex = logicalGamerIndex;

            this.position = position;
            labelString = labelstring;
            this.type = type;
            this.characterselectscreen = characterselectscreen;


            // Player One always starts active; other slots start active only if
            // Global.playerisactive already marks them.
            if (logicalGamerIndex == LogicalGamerIndex.One)
            {
                isActive = true;
            }
            else if (Global.playerisactive[(int)logicalGamerIndex])
            {
                isActive = true;
            }

            // frame must be set before LoadContent, which builds the animation from it.
            frame = (int)type;
            color = Color.White;
            LoadContent();
        }

        /// <summary>
        /// Takes the shared textures and fonts from Global.ScreenManager instead of loading its
        /// own, builds the animation for frame, and sets up this player's move-list visibility,
        /// which MoveAdvance and MoveBack read.
        /// </summary>
        public void LoadContent()
        {
            a_button = Global.ScreenManager.AButtonImage;
            b_button = Global.ScreenManager.BButtonImage;
            x_button = Global.ScreenManager.XButtonImage;
            y_button = Global.ScreenManager.YButtonImage;
            lt_button = Global.ScreenManager.LTButtonImage;
            rt_button = Global.ScreenManager.RTButtonImage;
            plus = Global.ScreenManager.PlusImage;
            comma = Global.ScreenManager.CommaImage;

            hudFont = Global.ScreenManager.Font;
            smallhudFont = Global.ScreenManager.SmallFont;

            animation = new CharacterAnimation(null,6.0f, frame, true, 0);
            
            Global.playerglobals[(int)logicalGamerIndex].InitMoveListVisibility();
        }

        /// <summary>
        /// A sign-in change is handled before input is read, so the new gamer's tag is in place and
        /// any old readiness is cleared first.
        /// </summary>
        public void Update()
        {
            if (Global.signedinplayerchanged[(int)logicalGamerIndex] == true)
            {
                labelString = Global.playergamertag[(int)logicalGamerIndex];
                Global.signedinplayerchanged[(int)logicalGamerIndex] = false;
                // On a ready player Cancel only clears readiness; otherwise it drops a non-One
                // slot or makes player One quit the screen.
                Cancel();
            }
            if (characterselectscreen.AcceptInput)
            {
                GetInput();
            }
            // Picks up a deactivation made elsewhere through the global flag and refreshes the
            // tag.
            if (Global.playerisactive[(int)logicalGamerIndex] == false && isActive == true)
            {
                isActive = false;
                labelString = Global.playergamertag[(int)logicalGamerIndex];
            }
        }

        /// <summary>
        /// Joins the slot: sets the local and global active flags, clears pressedstart so a later
        /// join needs a new press, refreshes gamers and the tag, and loads this player's progress.
        /// </summary>
        public void Activate()
        {
            isActive = true;
            pressedstart = false;
            Global.playerisactive[(int)logicalGamerIndex] = true;
            // If this logical gamer maps to the same controller as gamer One, it is moved to
            // PlayerIndex.One before gamers are refreshed.
            if(LogicalGamer.GetPlayerIndex(logicalGamerIndex) == LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One))
            {
                LogicalGamer.SetPlayerIndex(logicalGamerIndex, PlayerIndex.One);
            }
            Global.ScreenManager.GetGamers();
            labelString = Global.playergamertag[(int)logicalGamerIndex];
            // LoadProgressOnePlayer is passed the slot index plus one, a 1-based player number.
            Global.LoadProgressOnePlayer((int)logicalGamerIndex+1);

        }

        /// <summary>
        /// Needs an active, not-yet-ready slot and the screen's ViewMoveOn. Only then does it play
        /// the ready sound at a quarter of the effects volume, set isReady and ask the screen
        /// whether every player is ready.
        /// </summary>
        public void MakeReady()
        {
            if (!isActive) { return; }
            if (isReady) { return; }
            if (!characterselectscreen.ViewMoveOn) { return; }
            Global.ScreenManager.PlaySound(Global.ScreenManager.ReadySound, 0.25f * Global.SoundEffectsVolume, 0, 0, false,false,false,false);
            isReady = true;
            characterselectscreen.TestIfPlayersAreReady();

        }

        /// <summary>
        /// Two-stage back-out. A ready player is only un-readied, without calling
        /// TestIfPlayersAreReady. Otherwise a non-One slot leaves and the screen rechecks
        /// readiness, while player One quits the screen.
        /// </summary>
        public void Cancel()
        {
            if (IsReady)
            {
                IsReady = false;
                return;
            }

            if (logicalGamerIndex != LogicalGamerIndex.One)
            {
                isActive = false;
                Global.playerisactive[(int)logicalGamerIndex] = false;
                labelString = Global.playergamertag[(int)logicalGamerIndex];
                characterselectscreen.TestIfPlayersAreReady();
            }
            else
            {
                characterselectscreen.Quit();
            }
        }

        /// <summary>
        /// Draws three black copies offset by (1,1), (1,2) and (2,1), then the coloured text; the
        /// coloured draw must come last so it sits over the shadow.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch,
                      SpriteFont font, string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 2.0f), Color.Black);
            spriteBatch.DrawString(font, value, position + new Vector2(2.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawposition, int iconspacing)
        {

            // linedrawposition is the slot's horizontal centre; each centred string subtracts half
            // its measured width from it.
            Vector2 linedrawposition = drawposition + new Vector2(iconspacing / 2, 0);

            string line1, line2;
            // Tags over 18 characters split into two small lines: the first 17 characters, then
            // the rest cut to 15 plus "..". E.g. a 40-character tag gives 17 characters, then 15
            // characters and "..". A tag of 18 characters or fewer is drawn as one line, lower
            // down.
            if (labelString.Length > 18)
            {
                line1 = "";
                line2 = ""; 
                
                line1 = labelString.Substring(0, 17);
                line2 = labelString.Substring(17);
                if (line2.Length > 15)
                {
                    line2 = line2.Substring(0, 15);
                    line2 += "..";
                }
                
                DrawShadowedString(spriteBatch, smallhudFont, line1, drawposition + new Vector2(20, -5), Color);
                DrawShadowedString(spriteBatch, smallhudFont, line2, drawposition + new Vector2(20, 10), Color);
            }
            else
            {
                DrawShadowedString(spriteBatch, smallhudFont, labelString, drawposition + new Vector2(15, 50), Color);
            }

            // READY is spelled vertically, one letter every 20 pixels, pushed 50 pixels down.
            int MOVELISTSHIFT = 50;
            if(isReady)
            {
                DrawShadowedString(spriteBatch, hudFont, "R", drawposition + new Vector2(20, 40 + MOVELISTSHIFT), Color.OrangeRed);                
                DrawShadowedString(spriteBatch, hudFont, "E", drawposition + new Vector2(20, 60 + MOVELISTSHIFT), Color.OrangeRed);                
                DrawShadowedString(spriteBatch, hudFont, "A", drawposition + new Vector2(20, 80 + MOVELISTSHIFT), Color.OrangeRed);                
                DrawShadowedString(spriteBatch, hudFont, "D", drawposition + new Vector2(20, 100 + MOVELISTSHIFT), Color.OrangeRed);                
                DrawShadowedString(spriteBatch, hudFont, "Y", drawposition + new Vector2(20, 120 + MOVELISTSHIFT), Color.OrangeRed);
            }

            // Anchor for the fighter animation: the slot's centre, 345 pixels below the slot's
            // top.
            Vector2 spot = new Vector2(drawposition.X + (iconspacing / 2), drawposition.Y + 325f);
            spot.Y += 20f;
            if (isActive)
            {

                float lefthalf, righthalf,lefthalf2,righthalf2;
                
                // In a movelist entry, columns 0 and 1 are the name lines, 2 to 4 the input codes,
                // and 5 and 6 the grey lines below the inputs.
                lefthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                righthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;

                lefthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                righthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;

                lefthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                righthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;

                //move 1
                linedrawposition.Y += 30f;

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 0], linedrawposition + new Vector2(-lefthalf, 380.0f), Color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 1], linedrawposition + new Vector2(-righthalf, 400.0f), Color);

                if (KeyBoardOnly)
                {
                    // text carries the PRESS prefix and text2 the same inputs without it; text2
                    // replaces text once text passes 16 characters.
                    string text = "PRESS ";
                    string text2 = "";

                    string icon;

                    // Codes that GetMoveText does not know come back as an empty string and are
                    // left out.
                    icon = GetMoveText(Global.movelist[(int)type, showmoveset, 2]);
                    if (icon != "")
                    {
                        text += icon;
                        text2 += icon;
                    }
                    
                    icon = GetMoveText(Global.movelist[(int)type, showmoveset, 3]);
                    if (icon != "")
                    {
                        // A space goes before the middle input unless it is a comma, and a space
                        // always follows it.
                        if (icon != ",") { text += " "; text2 += " "; }

                        text += icon + " ";
                        text2 += icon + " ";
                    }

                    icon = GetMoveText(Global.movelist[(int)type, showmoveset, 4]);
                    if (icon != "")
                    {
                        text += icon;
                        text2 += icon;
                    }
                    if (text.Length > 16)
                    {
                        text = text2;
                    }


                    spriteBatch.DrawString(hudFont, text,
                        new Vector2((linedrawposition.X - ((hudFont.MeasureString(text).X) / 2)), linedrawposition.Y + 430f), Color.Yellow);

                }
                else
                {
                    // Three icon slots 50 pixels apart, centred under the move name.
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 2], linedrawposition + new Vector2(-50, 460));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 3], linedrawposition + new Vector2(0, 460));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 4], linedrawposition + new Vector2(50, 460));
                }

                lefthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                righthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 5], linedrawposition + new Vector2(-lefthalf2, 465.0f), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 6], linedrawposition + new Vector2(-righthalf2, 485.0f), Color.Gray);

                animation.Draw(gameTime, spriteBatch, spot);

                string line;

                // characternames holds two lines per fighter, at type*2 and type*2+1.
                line = Global.characternames[(int)type * 2].ToUpper();
                line2 = Global.characternames[(int)type * 2 + 1].ToUpper();

                lefthalf2 = hudFont.MeasureString(line).X / 2;
                righthalf2 = hudFont.MeasureString(line2).X / 2;

                DrawShadowedString(spriteBatch, hudFont, line, linedrawposition + new Vector2(-lefthalf2, 326.0f), Color.Yellow);
                DrawShadowedString(spriteBatch, hudFont, line2, linedrawposition + new Vector2(-righthalf2, 346.0f), Color.Yellow);
            }
            else
            {
                // An unjoined slot shows the prompt centred and nudged 10 pixels left.
                string line = "Press Start";
                line = line.ToUpper();
                float lefthalf = hudFont.MeasureString(line).X / 2;
                DrawShadowedString(spriteBatch, hudFont, line, new Vector2(linedrawposition.X - (lefthalf + (10f)), linedrawposition.Y + 100f), Color.Yellow);
            }

        }

        /// <summary>
        /// Alternative layout that shows the entries showmoveset and showmoveset + 1 one above the
        /// other, with a Lime READY, grey fighter names and the animation higher up.
        /// </summary>
        public void DrawOld(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawposition, int iconspacing)
        {

            Vector2 linedrawposition = drawposition + new Vector2(iconspacing / 2, 0);

            DrawShadowedString(spriteBatch, smallhudFont, labelString, drawposition + new Vector2(10, 0), Color);

            if (isReady)
            {
                DrawShadowedString(spriteBatch, hudFont, "R", drawposition + new Vector2(20, 40), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "E", drawposition + new Vector2(20, 60), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "A", drawposition + new Vector2(20, 80), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "D", drawposition + new Vector2(20, 100), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "Y", drawposition + new Vector2(20, 120), Color.Lime);
            }

            // Here the animation anchor is 175 pixels below the slot's top.
            Vector2 spot = new Vector2(drawposition.X + (iconspacing / 2), drawposition.Y + 175f);
            if (isActive)
            {

                float lefthalf, righthalf;

                lefthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                righthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;

                //move 1

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 0], linedrawposition + new Vector2(-lefthalf, 230.0f), Color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 1], linedrawposition + new Vector2(-righthalf, 250.0f), Color);

                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 2], linedrawposition + new Vector2(-50, 310));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 3], linedrawposition + new Vector2(0, 310));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 4], linedrawposition + new Vector2(50, 310));

                float lefthalf2, righthalf2;

                lefthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                righthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 5], linedrawposition + new Vector2(-lefthalf2, 315.0f), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 6], linedrawposition + new Vector2(-righthalf2, 335.0f), Color.Gray);

                lefthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 0]).X / 2;
                righthalf = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 1]).X / 2;

                //move 2

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 0], linedrawposition + new Vector2(-lefthalf, 380.0f), Color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 1], linedrawposition + new Vector2(-righthalf, 400.0f), Color);

                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 2], linedrawposition + new Vector2(-50, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 3], linedrawposition + new Vector2(0, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 4], linedrawposition + new Vector2(50, 460));

                lefthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 5]).X / 2;
                righthalf2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 6]).X / 2;

                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 5], linedrawposition + new Vector2(-lefthalf2, 465.0f), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 6], linedrawposition + new Vector2(-righthalf2, 485.0f), Color.Gray);

                animation.Draw(gameTime, spriteBatch, spot);

                lefthalf2 = hudFont.MeasureString(Global.characternames[(int)type * 2]).X / 2;
                righthalf2 = hudFont.MeasureString(Global.characternames[(int)type * 2 + 1]).X / 2;

                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2], linedrawposition + new Vector2(-lefthalf2, 176.0f), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2 + 1], linedrawposition + new Vector2(-righthalf2, 196.0f), Color.Gray);
            }
            else
            {
                float lefthalf = hudFont.MeasureString("Press Start").X / 2;
                DrawShadowedString(spriteBatch, hudFont, "Press Start", new Vector2(linedrawposition.X - (lefthalf), linedrawposition.Y + 100f), Color.Gray);
            }

        }

        /// <summary>
        /// Turns a move-list input code into the text of the current key binding. "B" and "GRAB"
        /// both give the grab binding, "+" and "," pass through unchanged, and any other code, such
        /// as "RT" or "LT", gives an empty string.
        /// </summary>
        public string GetMoveText(string icon)
        {
            string text = "";
            if (icon == "A")
            {
                text = Global.KeyBindings.SIMPLEJUMPString();
            }
            else if (icon == "B")
            {
                text = Global.KeyBindings.SIMPLEGRABString();
            }
            else if (icon == "X")
            {
                text = Global.KeyBindings.SIMPLEPUNCHString();
            }
            else if (icon == "Y")
            {
                text = Global.KeyBindings.SIMPLEKICKString();
            }
            else if (icon == "SSP1")
            {
                text = Global.KeyBindings.SIMPLESPECIALString();
            }
            else if (icon == "SSP2")
            {
                text = Global.KeyBindings.SIMPLESPECIAL2String();
            }
            else if (icon == "SSP3")
            {
                text = Global.KeyBindings.SIMPLESPECIAL3String();
            }
            else if (icon == "HEAL")
            {
                text = Global.KeyBindings.HEALString();
            }
            else if (icon == "GRAB")
            {
                text = Global.KeyBindings.SIMPLEGRABString();
            }
            else if (icon == "+")
            {
                text = "+";
            }
            else if (icon == ",")
            {
                text = ",";
            }

             

            return text;
            
        }

        /// <summary>
        /// Maps an input code to a button image; codes it does not know draw nothing. Unlike
        /// GetMoveText it handles "RT" and "LT" but not the SSP, HEAL or GRAB codes.
        /// </summary>
        public void DrawMoveIcons(SpriteBatch spriteBatch, string icon, Vector2 position)
        {
            Texture2D image;
            if (icon == "A")
            {
                image = a_button;
            }
            else if (icon == "B")
            {
                image = b_button;
            }
            else if (icon == "X")
            {
                image = x_button;
            }
            else if (icon == "Y")
            {
                image = y_button;
            }
            else if (icon == "RT")
            {
                image = rt_button;
            }
            else if (icon == "LT")
            {
                image = lt_button;
            }
            else if (icon == "+")
            {
                image = plus;
            }
            else if (icon == ",")
            {
                image = comma;
            }
            else
            {
                image = null;
            }

            if (image != null)
            {
                // Draws the top-left 20x20 of the image at scale 2, so 40x40 on screen; the origin
                // (10,20) puts position at the icon's bottom centre.
                spriteBatch.Draw(image, position, new Rectangle?(new Rectangle(0, 0, 20, 20)), Color.White, 0f, new Vector2(10f, 20f), 2f, SpriteEffects.None, 1f);
            }
        }


    }
}
