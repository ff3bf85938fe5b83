#region File Description
//-----------------------------------------------------------------------------
// PlayerMoveIcon.cs - Shows the player's selectable moves
//-----------------------------------------------------------------------------
#endregion


#region Using Statements
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;
#endregion


namespace TaskForce
{
    /// <summary>
    /// Character-select panel for one logical player: it holds the chosen character and a pair of
    /// consecutive visible moves, steps through them from pad or keyboard input in GetInput, and
    /// draws the character, its name and both moves in Draw. Global.playerglobals[...].movesvisible
    /// decides which moves can be shown, and Global.movelist supplies the text and icon codes for
    /// each move.
    /// </summary>
    class PlayerMoveIcon
    {
        /// <summary>
        /// Scales the left stick's X from -1..1 up to -2..2, so the 0.5 dead zone in GetInput drops
        /// stick deflections below 0.25.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative so that pushing the stick up gives a negative movement.Y, the same sign the
        /// D-pad up and keyboard up binding produce.
        /// </summary>
        const float MoveStickScaleY = -2.0f;

        /// <summary>
        /// Chooses keyboard text over button textures in Draw; the constructor sets it to false and
        /// nothing shown here changes it.
        /// </summary>
        Boolean KeyBoardOnly;

        #region fields

        ContentManager content;
        Vector2 position;
        public Vector2 Position
        {
            set { position = value; }
            get { return position; }
        }
        CharacterAnimation animation;

        /// <summary>
        /// Decides whether Draw shows the full panel or only the join prompt; GetInput changes it
        /// for every player except index 0.
        /// </summary>
        public bool isActive;           // is this player active or not

        /// <summary>
        /// Character index handed to the CharacterAnimation built in LoadContent, so it must be set
        /// before LoadContent runs.
        /// </summary>
        int frame;
        TaskForceMember type = TaskForceMember.decapitan;      
        public TaskForceMember Type
        {
            set { type = value; }
            get { return type; }
        }

        /// <summary>
        /// The two moves on screen: showmoveset1 is drawn at the top and showmoveset2 below it.
        /// Both index the second dimension of movesvisible and movelist.
        /// </summary>
        int showmoveset;
        int showmoveset1;
        int showmoveset2;

        /// <summary>
        /// Used for edge detection in GetInput, so a held direction steps the move list only once
        /// instead of once per frame.
        /// </summary>
        bool holdingleftbumper;
        bool holdingrightbumper;
        
        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;

        LogicalGamerIndex logicalGamerIndex;
        Texture2D iconimage;
        // Moves Buttons
        Texture2D a_button;
        Texture2D b_button;
        Texture2D x_button;
        Texture2D y_button;
        Texture2D lt_button;
        Texture2D rt_button;
        Texture2D plus;
        Texture2D comma;

        SpriteFont hudFont;                // used for non-score text
        SpriteFont smallhudFont;
        string labelString;

        /// <summary>
        /// Gets the player's level; this is a read-only property.
        /// </summary>
        public Level Level
        {
            get { return level; }
        }
        Level level;

        Color color;
        /// <summary>
        /// Players can be tinted different colors.
        /// </summary>
        public Color Color
        {
            set { color = value; }
            get { return color; }
        }

        /// <summary>
        /// Per-frame input direction in the range -2..2. GetInput only reads its sign to choose
        /// between stepping forward and back.
        /// </summary>
        Vector2 movement = new Vector2(0, 0);
        #endregion

        #region setup / load player

        /// <summary>
        /// Steps to the next character, wrapping at alhazardous to a start that depends on
        /// Global.HIZBOLLIAMODE. Then it stores the new index in the animation and in both global
        /// per-player records, and rebuilds the move pair because visibility differs per character.
        /// </summary>
        public void CharacterAdvance()
        {
            if (Global.HIZBOLLIAMODE)
            {
                if (type == TaskForceMember.alhazardous) { type = TaskForceMember.greenmohamed; }
                else { type = (TaskForceMember) ((int) type + 1); }
            }
            else
            {
                if (type == TaskForceMember.alhazardous) { type = TaskForceMember.drkarate; }
                else { type = (TaskForceMember) ((int) type + 1); }
            }
            frame = (int) type;
            animation.CharacterNumber = (int) type;
            Global.playercharacter[((int)logicalGamerIndex)] = (int) type;
            Global.playerglobals[(int) logicalGamerIndex].GameConditions[34] = (int) type;
            resetmoves();
        }
        /// <summary>
        /// Mirror of CharacterAdvance. In HIZBOLLIAMODE it wraps from greenmohamed back to
        /// alhazardous, otherwise from enum value 0, then it updates the same animation, globals
        /// and move pair.
        /// </summary>
        public void CharacterBack()
        {
            if (Global.HIZBOLLIAMODE)
            {
                if (type == TaskForceMember.greenmohamed) { type = TaskForceMember.alhazardous; }
                else { type = (TaskForceMember) ((int) type - 1); }
            }
            else
            {
                if ((int) type == 0) { type = TaskForceMember.alhazardous; }
                else { type = (TaskForceMember) ((int) type - 1); }
            }
            frame = (int) type;            
            animation.CharacterNumber = (int) type;
            Global.playercharacter[((int)logicalGamerIndex)] = (int)type;
            Global.playerglobals[(int) logicalGamerIndex].GameConditions[34] = (int) type;
            resetmoves();
        }
        /// <summary>
        /// Sets showmoveset1 to the first visible move, scanning from 0 with wrap after 14, and
        /// showmoveset2 to the next visible move after it. Each loop only ends on a nonzero
        /// movesvisible entry, so the character needs at least one visible move. If exactly one is
        /// visible, the second scan wraps back and both indices end up equal.
        /// </summary>
        public void resetmoves()
        {
            showmoveset1 = -1;
            do
            {
                showmoveset1++;
                if (showmoveset1 > 14) { showmoveset1 = 0; }
            } while (Global.playerglobals[(int) logicalGamerIndex].movesvisible[(int) type, showmoveset1] == 0);

            showmoveset2 = showmoveset1;
            do
            {
                showmoveset2++;
                if (showmoveset2 > 14) { showmoveset2 = 0; }
            } while (Global.playerglobals[(int) logicalGamerIndex].movesvisible[(int) type, showmoveset2] == 0);
            
        }

        /// <summary>
        /// Scrolls down by one: the lower move moves to the top slot, and the lower slot searches
        /// forward, wrapping at Global.numberofmovesinmovelist, for the next visible move. Example:
        /// visible moves 2, 5 and 9 shown as (2,5) become (5,9), then (9,2).
        /// </summary>
        public void MoveAdvance()
        {
            showmoveset1 = showmoveset2;

            do
            {
                showmoveset2++;
                if (showmoveset2 >= Global.numberofmovesinmovelist) { showmoveset2 = 0; }
            } while (Global.playerglobals[(int) logicalGamerIndex].movesvisible[(int) type, showmoveset2] == 0);
        }

        /// <summary>
        /// Scrolls up by one: the top move drops to the lower slot, and the top slot searches
        /// backward, wrapping below 0 to the last move, for the previous visible move. From (2,5)
        /// with visible moves 2, 5 and 9 this gives (9,2).
        /// </summary>
        public void MoveBack()
        {
            showmoveset2 = showmoveset1;

            do
            {
                showmoveset1--;
                if (showmoveset1 < 0) { showmoveset1 = Global.numberofmovesinmovelist - 1; }
            } while (Global.playerglobals[(int) logicalGamerIndex].movesvisible[(int) type, showmoveset1] == 0);            
        }

        /// <summary>
        /// Stores index, position, label and character before calling LoadContent, because
        /// LoadContent builds the animation from frame and resetmoves reads logicalGamerIndex and
        /// type.
        /// </summary>
        public PlayerMoveIcon(ContentManager content, Vector2 position, String labelstring, TaskForceMember type, LogicalGamerIndex logicalGamerIndex)
        {
            KeyBoardOnly = false;

            this.logicalGamerIndex = logicalGamerIndex;

            this.position = position;
            this.content = content;
            this.labelString = labelstring;
            this.type = type;

            // Player index 0 always starts active. Others start active only if
            // Global.playerisactive is set for their mapped PlayerIndex; otherwise isActive keeps
            // its default of false.
            if ((int) logicalGamerIndex == 0) { isActive = true; }
            else if (Global.playerisactive[((int) LogicalGamer.GetPlayerIndex(logicalGamerIndex))]) { isActive = true; }

            frame = (int) type;
            color = Color.White;            
            LoadContent();
        }

        /// <summary>
        /// Takes shared button textures and fonts from Global.ScreenManager instead of loading its
        /// own, builds the character animation at scale 4 for the current frame, then picks the
        /// starting move pair.
        /// </summary>
        public void LoadContent()
        {
            a_button = Global.ScreenManager.AButtonImage;            
            b_button =  Global.ScreenManager.BButtonImage;
            x_button =  Global.ScreenManager.XButtonImage;
            y_button = Global.ScreenManager.YButtonImage;
            lt_button =  Global.ScreenManager.LTButtonImage;
            rt_button =  Global.ScreenManager.RTButtonImage;
            plus =  Global.ScreenManager.PlusImage;
            comma =  Global.ScreenManager.CommaImage;

            hudFont = Global.ScreenManager.Font;
            smallhudFont = Global.ScreenManager.SmallFont;

            animation = new CharacterAnimation(content, 4.0f, frame, true, 0);
            resetmoves();
        }
        #endregion

        #region input

        /// <summary>
        /// Once per frame this only polls input; movement has no other effect here.
        /// </summary>
        public void Update()
        {
            GetInput();            
        }

        /// <summary>
        /// Reads the pad of this player's mapped PlayerIndex, plus the shared keyboard. It turns
        /// vertical input into one MoveAdvance or MoveBack per press, and for players other than
        /// index 0 it handles joining, leaving and disconnection.
        /// </summary>
        public void GetInput()
        {
            // Get input state.
            GamePadState gamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(logicalGamerIndex));
            KeyboardState keyboardState = Keyboard.GetState();

            // Get analog horizontal movement.
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;

            // Dead zone: after scaling, values under 0.5 are zeroed. For example, a stick X of 0.2
            // gives 0.4 and is ignored, while 0.3 gives 0.6 and counts.
            if (Math.Abs(movement.X) < 0.5f) { movement.X = 0.0f; }

            // Get analog vertical movement.
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

            if (Math.Abs(movement.Y) < 0.5f) { movement.Y = 0.0f; }

            // Move the player with the cursor keys.
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft))) { movement.X = -1.0f; }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveRight))) { movement.X = 1.0f; }

            if (gamePadState.IsButtonDown(Buttons.DPadUp) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))) { movement.Y = -1.0f; }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || (keyboardState.IsKeyDown(Global.KeyBindings.MoveDown))) { movement.Y = 1.0f; }

            
            // Down (positive Y) advances the list. Because the flag blocks repeats, holding down
            // for many frames triggers only one MoveAdvance until input returns to zero.
            if (movement.Y > 0) 
            { 
                if (!holdingup) { MoveAdvance(); }
                holdingup = true;
            }
            else { holdingup = false; }
            // Up (negative Y) steps the list back once per press, using the same edge detection
            // with its own flag.
            if (movement.Y < 0)
            {
                if (!holdingdown) { MoveBack(); }
                holdingdown = true;
            }
            else { holdingdown = false; }

            // Check for exit and join.
            if (((int) logicalGamerIndex) != 0)
            {
                // Player index 0 is skipped so it can never be deactivated. Back is checked after
                // Start, so pressing both in one frame leaves the player inactive.
                if (gamePadState.IsButtonDown(Buttons.Start))
                { // on join
                    isActive = true;
                }

                if (gamePadState.IsButtonDown(Buttons.Back))
                { // on exit
                    isActive = false;
                }

                // if a player removes their joystick, they immediately disconnect and so must exit. 
                if (!gamePadState.IsConnected) { isActive = false; }
            }

        }
        #endregion
        
        #region update and draw
        
   
        /// <summary>
        /// Draws the text twice: black offset by one pixel down and right, then in the given colour
        /// on top.
        /// </summary>
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, 
            string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f),
                Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        /// <summary>
        /// Draws the player's character, name and selectable moves.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawposition, int iconspacing)
        {
            // Horizontal centre of the panel. iconspacing / 2 is integer division, so 201 gives
            // 100. Every centred string below subtracts half its measured width from this X.
            Vector2 drawPosition = drawposition + new Vector2(iconspacing / 2, 0.0f);
            DrawShadowedString(spriteBatch, smallhudFont, labelString, drawposition + new Vector2(10.0f, 0.0f), color);

            // Anchor for the character animation, 175 pixels below the panel top.
            Vector2 iconoffset = new Vector2((drawposition.X + iconspacing / 2), drawposition.Y + 175.0f);            
            float offsetX;
            float offsetX2;

            String line1 = "";
            String line2 = "";
            String moveline3 = "";
            float offsetX3;
            float offsetX4;

            String moveline1;
            String moveline2;

            // Active layout, top to bottom: name lines at +196 and +216, animation at +175, first
            // move at +250 to +355, and second move at +400 to +505. Inactive panels show only the
            // prompt.
            if (isActive)
            {
                // Move Name
                offsetX = hudFont.MeasureString(Global.movelist[(int) type, showmoveset1, 0]).X / 2.0f;
                offsetX2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset1, 1]).X / 2.0f;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int) type, showmoveset1, 0],
                    drawPosition + new Vector2(-offsetX, 250.0f),
                    color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset1, 1],
                    drawPosition + new Vector2(-offsetX2, 270.0f),
                    color);

                // Move Icons
                if (KeyBoardOnly)
                {
                    // Builds the key sequence twice: line1 with the "PRESS " prefix and line2
                    // without it. Example: if the three parts give "J", "+" and "K", line1 is
                    // "PRESS J + K". A "," as the middle part gets no leading space, as in "PRESS
                    // J, K".
                    line1 = "PRESS ";
                    line2 = "";
                    moveline1 = "";
                    moveline1 = GetMoveText(Global.movelist[(int)type, showmoveset1, 2]);
                    if (moveline1 != "") { line1 = line1 + moveline1; line2 = line2 + moveline1; } 
                    moveline1 = GetMoveText(Global.movelist[(int)type, showmoveset1, 3]);
                    if (moveline1 != "") 
                    { 
                        if (moveline1 != ",") { line1 = line1 + " "; line2 = line2 + " "; }
                        line1 = line1 + moveline1 + " ";
                        line2 = line2 + moveline1 + " ";
                    } 
                    moveline1 = GetMoveText(Global.movelist[(int)type, showmoveset1, 4]);
                    if (moveline1 != "") { line1 = line1 + moveline1; line2 = line2 + moveline1; } 
                    // Falls back to the unprefixed text when the prefixed line exceeds 16
                    // characters.
                    if (line1.Length > 16) { line1 = line2; }
                    // Y is the absolute value 310, not offset from drawPosition.Y like the other
                    // rows.
                    spriteBatch.DrawString(hudFont,
                            line1,
                            new Vector2(drawPosition.X - hudFont.MeasureString(line1).X / 2.0f, 310.0f),
                            Color.Yellow);
                }
                else
                {
                    // Button codes in columns 2 to 4 of the move entry, drawn 50 pixels apart
                    // around the centre; codes with no texture draw nothing.
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset1, 2], drawPosition + new Vector2(-50.0f, 330.0f));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset1, 3], drawPosition + new Vector2(0.0f, 330.0f));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset1, 4], drawPosition + new Vector2(50.0f, 330.0f));
                }
                    // Move Strings
                    offsetX3 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset1, 5]).X / 2.0f;
                    offsetX4 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset1, 6]).X / 2.0f;
                    DrawShadowedString(spriteBatch, hudFont,
                        Global.movelist[(int)type, showmoveset1, 5],
                        drawPosition + new Vector2(-offsetX3, 335.0f),
                        Color.Gray);
                    DrawShadowedString(spriteBatch, hudFont,
                        Global.movelist[(int)type, showmoveset1, 6],
                        drawPosition + new Vector2(-offsetX4, 355.0f),
                        Color.Gray);

                // Move Name
                offsetX = hudFont.MeasureString(Global.movelist[(int)type, showmoveset2, 0]).X / 2.0f;
                offsetX2 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset2, 1]).X / 2.0f;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset2, 0],
                    drawPosition + new Vector2(-offsetX, 400.0f),
                    color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset2, 1],
                    drawPosition + new Vector2(-offsetX2, 420.0f),
                    color);

                // Move Icons
                if (KeyBoardOnly)
                {
                    line1 = "PRESS ";
                    line2 = "";
                    moveline2 = "";
                    moveline2 = GetMoveText(Global.movelist[(int)type, showmoveset2, 2]);
                    if (moveline2 != "") { line1 = line1 + moveline2; line2 = line2 + moveline2; }
                    moveline2 = GetMoveText(Global.movelist[(int)type, showmoveset2, 3]);                    
                    if (moveline2 != "") 
                    { 
                        if (moveline2 != ",") { line1 = line1 + " "; line2 = line2 + " "; }
                        line1 = line1 + moveline2 + " ";
                        line2 = line2 + moveline2 + " ";
                    } 
                    moveline2 = GetMoveText(Global.movelist[(int)type, showmoveset2, 4]);
                    if (moveline2 != "") { line1 = line1 + moveline2; line2 = line2 + moveline2; } 
                    // Same 16-character fallback as the top move.
                    if (line1.Length > 16) { line1 = line2; }
                    spriteBatch.DrawString(hudFont,
                            line1,
                            new Vector2(drawPosition.X - hudFont.MeasureString(line1).X / 2.0f, 460.0f),
                            Color.Yellow);
                }
                else
                {
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset2, 2], drawPosition + new Vector2(-50.0f, 480.0f));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset2, 3], drawPosition + new Vector2(0.0f, 480.0f));
                    DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset2, 4], drawPosition + new Vector2(50.0f, 480.0f));
                }
                    // Move Strings
                    offsetX3 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset2, 5]).X / 2.0f;
                    offsetX4 = hudFont.MeasureString(Global.movelist[(int)type, showmoveset2, 6]).X / 2.0f;
                    DrawShadowedString(spriteBatch, hudFont,
                        Global.movelist[(int)type, showmoveset2, 5],
                        drawPosition + new Vector2(-offsetX3, 485.0f),
                        Color.Gray);
                    DrawShadowedString(spriteBatch, hudFont,
                        Global.movelist[(int)type, showmoveset2, 6],
                        drawPosition + new Vector2(-offsetX4, 505.0f),
                        Color.Gray);

                // Player Model
                animation.Draw(gameTime, spriteBatch, iconoffset);

                // Player Name
                 String ln1 = Global.characternames[((int)type) * 2].ToUpper();
                 String ln2 = Global.characternames[((int)type) * 2 + 1].ToUpper();
                 offsetX3 = hudFont.MeasureString(ln1).X / 2.0f;
                 offsetX4 = hudFont.MeasureString(ln2).X / 2.0f;
                 DrawShadowedString(spriteBatch, hudFont,
                    ln1,
                    drawPosition + new Vector2(-offsetX3, 196.0f),
                    Color.Yellow);
                 DrawShadowedString(spriteBatch, hudFont,
                    ln2,
                    drawPosition + new Vector2(-offsetX4, 216.0f),
                    Color.Yellow);

            }
            else
            {
                // Shown for players not yet joined, centred 100 pixels below the panel top.
                string message = "Press Start";
                message = message.ToUpper();
                offsetX = hudFont.MeasureString(message).X / 2.0f;
                DrawShadowedString(spriteBatch, hudFont, message,
                    new Vector2(drawPosition.X - offsetX, (drawPosition.Y + 100.0f)),
                    Color.Yellow);
            }
        }
        #endregion

        /// <summary>
        /// Turns a movelist button code into the text of the matching key binding. "+" and "," pass
        /// through, and any other code, including "RT" and "LT", gives an empty string, which the
        /// keyboard branch of Draw leaves out.
        /// </summary>
        public string GetMoveText(string icon)
        {
            string line = "";

            if (icon == "A") { line = Global.KeyBindings.SIMPLEJUMPString(); }
            else if (icon == "B") { line = Global.KeyBindings.SIMPLEGRABString(); }
            else if (icon == "X") { line = Global.KeyBindings.SIMPLEPUNCHString(); }
            else if (icon == "Y") { line = Global.KeyBindings.SIMPLEKICKString(); }
            else if (icon == "SSP1") { line = Global.KeyBindings.SIMPLESPECIALString(); }
            else if (icon == "SSP2") { line = Global.KeyBindings.SIMPLESPECIAL2String(); }
            else if (icon == "SSP3") { line = Global.KeyBindings.SIMPLESPECIAL3String(); }
            else if (icon == "HEAL") { line = Global.KeyBindings.HEALString(); }
            else if (icon == "GRAB") { line = Global.KeyBindings.SIMPLEGRABString(); }
            else if (icon == "+") { line = "+"; }
            else if (icon == ",") { line = ","; }

            return line;
        }

        // Draws a button icon
        public void DrawMoveIcons(SpriteBatch spriteBatch, String icon, Vector2 position)
        {
            Texture2D icontexture;

            // Maps a movelist button code to a shared texture; any code without a match gives null
            // and is skipped.
            if (icon == "A") { icontexture = a_button; }
            else if (icon == "B") { icontexture = b_button; }
            else if (icon == "X") { icontexture = x_button; }
            else if (icon == "Y") { icontexture = y_button; }
            else if (icon == "RT") { icontexture = rt_button; }
            else if (icon == "LT") { icontexture = lt_button; }
            else if (icon == "+") { icontexture = plus; }
            else if (icon == ",") { icontexture = comma; }
            else { icontexture = null; }

            if (icontexture != null)
            {
                // Uses the 20x20 top-left region with origin (10,20), so at scale 2 a 40x40 icon
                // is drawn with its bottom centre at position, at layer depth 1.
                spriteBatch.Draw(icontexture, position, 
                    new Rectangle(0, 0, 20, 20),
                    Color.White, 0.0f, new Vector2(10, 20),
                    2.0f, SpriteEffects.None, 1.0f);
                    
            }
        }        
    }
}
