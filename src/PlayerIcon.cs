/*
 * Runs one player's column on a character-select screen: each update it reads that player's
 * gamepad and the shared keyboard, and it draws the column. Update calls GetInput, which turns
 * each new press into one call to CharacterAdvance, CharacterBack, MoveAdvance, MoveBack,
 * MakeReady, Cancel or Activate. The chosen character lives in type and is copied into frame, the
 * animation, Global.playercharacter and the player's GameConditions, so that state outside this
 * class tracks the selection. Readiness is passed to the owning Level through
 * TestIfPlayersAreReady, and once AllReady is true, input is ignored. A small extension class adds
 * CanBuyGame to PlayerIndex, and it always returns true.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// Holds one logical gamer's select state (joined, ready, character, move page) and the shared
    /// HUD textures and fonts it borrows to draw that state.
    /// </summary>
    class PlayerIcon
    {
        /// <summary>
        /// Scales the left stick's X so the dead zone below sits at a quarter of stick travel: 0.2
        /// becomes 0.4, which is under 0.5 and is dropped.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// The negative scale flips the stick's Y, where up is positive, so that pushing up gives a
        /// negative value, the same sign D-pad up produces below.
        /// </summary>
        const float MoveStickScaleY = -2.0f;
        // Position in world space of the bottom center of the character.
        private Vector2 position;
        private CharacterAnimation animation;
        /// <summary>
        /// True once this gamer has joined. Only player one starts active, and the others become
        /// active through Start.
        /// </summary>
        public bool isActive;
        int frame;
        /// <summary>
        /// Index of the move page shown, kept in 0 to Global.numberofmovesinmovelist - 1 by
        /// MoveAdvance and MoveBack.
        /// </summary>
        int showmoveset;
        /// <summary>
        /// Set while Start is down so that joining happens on release, not on press.
        /// </summary>
        bool pressedstart;
        /// <summary>
        /// Each holding flag remembers that an input was already down last update, so an action
        /// fires once per press instead of every frame.
        /// </summary>
        bool holdingleftbumper;
        bool holdingrightbumper;
        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;
        bool holdingb;
        LogicalGamerIndex logicalGamerIndex;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Rebuilt on every GetInput call from the stick and then the D-pad. Only its sign is used
        /// to pick an action.
        /// </summary>
        Vector2 movement = new Vector2(0f, 0f);
        TaskForceMember type = TaskForceMember.decapitan;
        /// <summary>
        /// Starts true, so an A press still held from the previous screen does not ready the player
        /// at once. The owner can reset it through HoldingA.
        /// </summary>
        bool holdinga = true;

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
        /// Text drawn at the top-left of the column in the current color.
        /// </summary>
        string labelString;

        bool isReady;
        bool allReady;

        Level level;
        Color color;

        public TaskForceMember Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool HoldingA
        {
            set { holdinga = value; }
        }

        public bool IsReady
        {
            get { return isReady; }
            set { isReady = value; }
        }

        public bool AllReady
        {
            get { return allReady; }
            set { allReady = value; }
        }
        public Level Level
        {
            get { return level; }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }



        /// <summary>
        /// Steps to the next character. Nothing changes while ready, so a readied choice stays
        /// locked.
        /// </summary>
        public void CharacterAdvance()
        {
            if (IsReady)
                return;


                    // In this mode the cycle wraps from alhazardous to greenmohamed and skips no
                    // entries, because no unlock check is made.
                    if (Global.HIZBOLLIAMODE)
                    {

                        if (type == TaskForceMember.alhazardous)
                            type = TaskForceMember.greenmohamed;
                        else
                            type++;



                    }
                    else
                    {
                        // In normal mode the cycle wraps from alhazardous back to drkarate.
                        if (type == TaskForceMember.alhazardous)
                            type = TaskForceMember.drkarate;
                        else
                            type++;


                        // Keeps stepping past every character whose CharactersUnlocked entry for
                        // this player is 0, so only unlocked characters can land in type.
                        while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)type] == 0)
                        {
                            if (type == TaskForceMember.alhazardous)
                                type = TaskForceMember.drkarate;
                            else
                                type++;
                        }


                    }


                    // frame, the animation and the global per-player slot must all follow type, or
                    // the drawn sprite and the choice other code reads would not match the text.
                    frame = (int)type;
                    animation.CharacterNumber = (int)type;
                    Global.playercharacter[(int)logicalGamerIndex] = (int)type;


            // Also stores the choice in this player's GameConditions table, so it is kept with the
            // rest of that player's state.
            Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)type;
        }
        /// <summary>
        /// Mirror of CharacterAdvance that steps backward, with the same lock while ready and the
        /// same mode rules.
        /// </summary>
        public void CharacterBack()
        {
            if (IsReady)
                return;

                    if (Global.HIZBOLLIAMODE)
                    {

                        // In this mode, stepping back from greenmohamed wraps to alhazardous.
                        if (type == TaskForceMember.greenmohamed)
                            type = TaskForceMember.alhazardous;
                        else
                            type--;



                    }
                    else
                    {
                        // In normal mode, stepping back from the first enum value wraps to
                        // alhazardous. The loop below then skips locked entries going backward.
                        if (type == 0)
                            type = TaskForceMember.alhazardous;
                        else
                            type--;

                        while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)type] == 0)
                        {
                            if (type == 0)
                                type = TaskForceMember.alhazardous;
                            else
                                type--;
                        }


                    }



                    frame = (int)type;
                    animation.CharacterNumber = frame;
                    Global.playercharacter[(int)logicalGamerIndex] = (int)type;
         

            Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)type;
        }

        /// <summary>
        /// Shows the next move page and wraps past the end. With 5 moves, page 4 becomes 5 and then
        /// resets to 0.
        /// </summary>
        public void MoveAdvance()
        {
                showmoveset++;
                if (showmoveset >= Global.numberofmovesinmovelist)
                {
                    showmoveset = 0;
                }
            
        }
        /// <summary>
        /// Shows the previous move page and wraps below zero. With 5 moves, page 0 becomes -1 and
        /// then resets to 4.
        /// </summary>
        public void MoveBack()
        {

                showmoveset--;
                if (showmoveset < 0)
                {
                    showmoveset = Global.numberofmovesinmovelist - 1;
                }
           
        }

        /// <summary>
        /// Gets player input for switching characters, browsing moves, readying and cancelling
        /// </summary>
        public void GetInput()
        {

            // Once every player is ready, input is frozen so no selection can change.
            if(allReady)
                return;
            GamePadState gamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(logicalGamerIndex));
            // Keyboard state has no player index, so every icon reads the same keys and one key
            // press acts on each icon that runs GetInput.
            KeyboardState keyboardState = Keyboard.GetState();

            //left and right bumper switches between characters
            if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.LB))
            {
                // Only the change from up to down steps the character. Holding the bumper does not
                // repeat.
                if (!holdingleftbumper)
                {
                    CharacterBack();
                }

                holdingleftbumper = true;
            }
            else
                holdingleftbumper = false;

            if (gamePadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Global.KeyBindings.RB))
            {
                if (!holdingrightbumper)
                {
                    CharacterAdvance();
                }

                holdingrightbumper = true;
            }
            else
                holdingrightbumper = false;



            if (gamePadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Global.KeyBindings.A))
            {
                if (!holdinga)
                {
                    // MakeReady ignores the call if this player is inactive or already ready.
                    MakeReady();
                }

                holdinga = true;
            }
            else
                holdinga = false;


            if (gamePadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B))
            {
                if (!holdingb)
                {
                    // Cancel first undoes ready. A second press leaves the game or closes the
                    // screen.
                    Cancel();
                }

                holdingb = true;
            }
            else
                holdingb = false;



            // Stick values are scaled first, then values under 0.5 after scaling are zeroed so a
            // resting stick has no effect.
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;

            // Dead zone.
            if (Math.Abs(movement.X) < 0.5f)
                movement.X = 0.0f;

            // Because of the negative scale, stick Y of -0.3 (down) becomes 0.6 and counts as
            // down, while 0.2 (up) becomes -0.4 and is zeroed.
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

            // Dead zone.
            if (Math.Abs(movement.Y) < 0.5f)
                movement.Y = 0.0f;



            // The D-pad and the movement keys run after the stick, so they override its value on
            // that axis with exactly -1 or 1.
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft))
            {
                movement.X = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Global.KeyBindings.MoveRight))
            {
                movement.X = 1;
            }


            if (gamePadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))
            {
                movement.Y = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Global.KeyBindings.MoveDown))
            {
                movement.Y = 1;
            }

            // Right on either source advances the character, once per press thanks to
            // holdingright.
            if (movement.X > 0)
            {
                if (!holdingright)
                    CharacterAdvance();
                holdingright = true;
            }
            else
                holdingright = false;

            // Left steps the character back, once per press.
            if (movement.X < 0)
            {
                if (!holdingleft)
                    CharacterBack();
                holdingleft = true;
            }
            else
                holdingleft = false;

            // A positive Y, meaning down after the flip, shows the next move page.
            if (movement.Y > 0)
            {
                if (!holdingup)
                    MoveAdvance();
                holdingup = true;
            }
            else
                holdingup = false;

            // A negative Y, meaning up, shows the previous move page.
            if (movement.Y < 0)
            {
                if (!holdingdown)
                    MoveBack();

                holdingdown = true;
            }
            else
                holdingdown = false;

            //only players 2-4
            if (logicalGamerIndex != LogicalGamerIndex.One)
            {
                //start to join in
                if (gamePadState.IsButtonDown(Buttons.Start))
                {
                    // For players two to four, Start only arms joining here, and the join happens
                    // on release below.
                    pressedstart = true;
                }


                //start to join in
                if (gamePadState.IsButtonUp(Buttons.Start) && pressedstart)
                {
                    // Start is now up after having been down, so the player joins. Activate clears
                    // pressedstart, so this fires once.
                    Activate();

                }

                // This A check has no edge flag, but MakeReady returns early once isReady is set,
                // so holding A readies the player only once.
                if (gamePadState.IsButtonDown(Buttons.A))
                {
                    MakeReady();
                }

                // A pad that is no longer connected drops this player out, both here and in the
                // global active table.
                if (!gamePadState.IsConnected)
                {
                    isActive = false;
                    Global.playerisactive[(int)logicalGamerIndex] = false;
                }

            }

        }

        /// <summary>
        /// Only player one starts active. The fields are set before LoadContent because the
        /// animation it builds needs level and frame.
        /// </summary>
        public PlayerIcon(Level level, Vector2 position, string labelstring, TaskForceMember type, LogicalGamerIndex logicalGamerIndex)
        {
            this.logicalGamerIndex = logicalGamerIndex;
            this.position = position;
            this.level = level;
            this.labelString = labelstring;
            this.type = type;
            if (logicalGamerIndex == LogicalGamerIndex.One)
                isActive = true;
            else
                isActive = false;
            // frame starts equal to the initial character so the first animation shows it.
            frame = (int)type;

            color = Color.White;

            // Must run last, since LoadContent reads level.Content and frame.
            LoadContent();
        }

        /// <summary>
        /// Borrows shared textures and fonts from Global.ScreenManager rather than loading its own,
        /// and builds the character animation from level.Content starting at frame.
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
            animation = new CharacterAnimation(level.Content, 7, frame, true, 0); 
 
         
        }
        /// <summary>
        /// The only per-frame work is input. Drawing is called separately by the owner.
        /// </summary>
        public void Update()    
        {

            GetInput();
        }


        /// <summary>
        /// Joins this player, clears the Start latch and marks the slot active globally.
        /// </summary>
        public void Activate()
        {
            isActive = true;
            pressedstart = false;
            Global.playerisactive[(int)logicalGamerIndex] = true;


            // If this gamer maps to the same physical pad as player one, it is set to
            // PlayerIndex.One.
            if(LogicalGamer.GetPlayerIndex(logicalGamerIndex) == LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One))
            {
                LogicalGamer.SetPlayerIndex(logicalGamerIndex, PlayerIndex.One);
            }
            
        }


        /// <summary>
        /// Readies an active player once. Inactive or already-ready calls do nothing, so repeated
        /// calls play no extra sound.
        /// </summary>
        public void MakeReady()
        {
            if (!isActive || isReady)
                return;
            // Plays the ready sound at a quarter of the sound-effects volume.
            Global.ScreenManager.PlaySound(Global.ScreenManager.ReadySound, .25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            // isReady is set before the level check so that TestIfPlayersAreReady sees this player
            // as ready.
            isReady = true;


            level.TestIfPlayersAreReady();
        }

        /// <summary>
        /// Steps back one stage: a ready player becomes unready; otherwise player two to four
        /// leaves, while player one closes the select screen.
        /// </summary>
        public void Cancel()
        {
            if (isReady)
            {
                isReady = false;
                // Returns early so one press only undoes ready and does not also remove the
                // player.
                return;
            }

             //not player one
             if(logicalGamerIndex != LogicalGamerIndex.One)
             {
                 isActive = false;
                 Global.playerisactive[(int)logicalGamerIndex] = false;

             }
             //player One
             else
             {
                 // Player one cannot leave, so cancelling here turns off the level's character
                 // select.
                 level.CharacterSelectOn = false;
             }
        }
        /// <summary>
        /// The black copy is drawn first, one pixel right and down, so the colored text lands on
        /// top of its shadow.
        /// </summary>
        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {

            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        /// <summary>
        /// Lays out one column from drawposition: label, vertical READY, character name, animation
        /// and one move page, or a Start prompt when the player is inactive.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawposition, int iconspacing)
        {
            // Column center line. The integer division drops half a pixel, so a spacing of 255
            // gives an offset of 127.
            Vector2 position = drawposition + new Vector2(iconspacing / 2, 0);
            DrawShadowedString(spriteBatch, smallhudFont, labelString, drawposition + new Vector2(10, 0), color);

            if (isReady)
            {
                // READY is drawn one letter per line, 20 pixels apart, down the column's left
                // edge.
                DrawShadowedString(spriteBatch, hudFont, "R", drawposition + new Vector2(20, 40), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "E", drawposition + new Vector2(20, 60), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "A", drawposition + new Vector2(20, 80), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "D", drawposition + new Vector2(20, 100), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "Y", drawposition + new Vector2(20, 120), Color.Lime);
            }



            // The animation is centered on the column 325 pixels below the top, just under the
            // name lines drawn at 326 and 346.
            Vector2 animationposition = new Vector2(drawposition.X + iconspacing / 2, drawposition.Y + 325);


            float titleSize, moveSize, dirSize, moveNameSize;
            if (isActive)
            {
                // These widths are measured again inside the region below before being used.
                titleSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                moveSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;

                dirSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                moveNameSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;

                #region Move List
                //First Move
                titleSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                moveSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;
                // Each line is centered by moving left by half its measured width. A title 80
                // pixels wide is drawn starting 40 pixels left of center.
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 0], position + new Vector2(-titleSize, 380), color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 1], position + new Vector2(-moveSize, 400), color);


                // Entries 2 to 4 of the move row are button tokens drawn 50 pixels apart, centered
                // on the column.
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 2], position + new Vector2(-50, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 3], position + new Vector2(0, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 4], position + new Vector2(50, 460));

                dirSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                moveNameSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;
                // Entries 5 and 6 are drawn in gray under the icons, each centered the same way.
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 5], position + new Vector2(-dirSize, 465), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 6], position + new Vector2(-moveNameSize, 485), Color.Gray);

                #endregion

                #region Animations
                //Animation

                animation.Draw(gameTime, spriteBatch, animationposition);
                #endregion
                //Current Hero
                dirSize = hudFont.MeasureString(Global.characternames[(int)type * 2]).X / 2;
                // characternames holds two lines per character, at type*2 and type*2+1. Type 3
                // uses entries 6 and 7.
                moveNameSize = hudFont.MeasureString(Global.characternames[(int)type * 2 + 1]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2],
                    position + new Vector2(-dirSize, 326), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2 + 1],
                    position + new Vector2(-moveNameSize, 346), Color.Gray);
            }
            else
            {
                float pressSize;
                //String
                pressSize = hudFont.MeasureString("Press Start").X / 2;
                // An inactive column shows only the centered Start prompt, 100 pixels below the
                // top.
                DrawShadowedString(spriteBatch, hudFont, "Press Start", new Vector2(position.X - pressSize, position.Y + 100), Color.Gray);
            }
        }


        /// <summary>
        /// Older layout with the animation higher up (at 175) and two move pages, showmoveset and
        /// showmoveset + 1, stacked below it.
        /// </summary>
        public void DrawOld(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawposition, int iconspacing)
        {
            Vector2 position = drawposition + new Vector2(iconspacing / 2, 0);
            DrawShadowedString(spriteBatch, smallhudFont, labelString, drawposition + new Vector2(10, 0), color);

            if (isReady)
            {
                DrawShadowedString(spriteBatch, hudFont, "R", drawposition + new Vector2(20, 40), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "E", drawposition + new Vector2(20, 60), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "A", drawposition + new Vector2(20, 80), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "D", drawposition + new Vector2(20, 100), Color.Lime);
                DrawShadowedString(spriteBatch, hudFont, "Y", drawposition + new Vector2(20, 120), Color.Lime);
            }



            Vector2 animationposition = new Vector2(drawposition.X + iconspacing / 2, drawposition.Y + 175);


            float titleSize, moveSize, dirSize, moveNameSize;
            if (isActive)
            {
                // The first page sits at 230 to 335, above the second page's 380 to 485.
                titleSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 0]).X / 2;
                moveSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 1]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 0], position + new Vector2(-titleSize, 230), color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 1], position + new Vector2(-moveSize, 250), color);

                //First Move
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 2], position + new Vector2(-50, 310));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 3], position + new Vector2(0, 310));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset, 4], position + new Vector2(50, 310));

                dirSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 5]).X / 2;
                moveNameSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset, 6]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 5], position + new Vector2(-dirSize, 315), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset, 6], position + new Vector2(-moveNameSize, 335), Color.Gray);


                //Second Move
                titleSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 0]).X / 2;
                // The second block reads row showmoveset + 1 of the move list, using the same
                // offsets as the single page in Draw.
                moveSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 1]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 0], position + new Vector2(-titleSize, 380), color);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 1], position + new Vector2(-moveSize, 400), color);


                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 2], position + new Vector2(-50, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 3], position + new Vector2(0, 460));
                DrawMoveIcons(spriteBatch, Global.movelist[(int)type, showmoveset + 1, 4], position + new Vector2(50, 460));

                dirSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 5]).X / 2;
                moveNameSize = hudFont.MeasureString(Global.movelist[(int)type, showmoveset + 1, 6]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 5], position + new Vector2(-dirSize, 465), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.movelist[(int)type, showmoveset + 1, 6], position + new Vector2(-moveNameSize, 485), Color.Gray);

                //Animation

                animation.Draw(gameTime, spriteBatch, animationposition);
                //Current Hero
                dirSize = hudFont.MeasureString(Global.characternames[(int)type * 2]).X / 2;
                moveNameSize = hudFont.MeasureString(Global.characternames[(int)type * 2 + 1]).X / 2;
                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2],
                    position + new Vector2(-dirSize, 176), Color.Gray);
                DrawShadowedString(spriteBatch, hudFont, Global.characternames[(int)type * 2 + 1],
                    position + new Vector2(-moveNameSize, 196), Color.Gray);
            }
            else
            {

                float pressSize;
                pressSize = hudFont.MeasureString("Press Start").X / 2;
                DrawShadowedString(spriteBatch, hudFont, "Press Start", new Vector2(position.X - pressSize, position.Y + 100), Color.Gray);
            }
        }



        /// <summary>
        /// Maps a move-list token to its button texture. Any other token, including an empty one,
        /// leaves drawicon null and draws nothing.
        /// </summary>
        public void DrawMoveIcons(SpriteBatch spriteBatch, string icon, Vector2 position)
        {
            Texture2D drawicon = null;
            if (icon == "A")
            {
                drawicon = a_button;
            }
            else if (icon == "B")
            {
                drawicon = b_button;
            }
            else if (icon == "X")
            {
                drawicon = x_button;
            }
            else if (icon == "Y")
            {
                drawicon = y_button;
            }
            else if (icon == "RT")
            {
                drawicon = rt_button;
            }
            else if (icon == "LT")
            {
                drawicon = lt_button;
            }
            else if (icon == "+")
            {
                drawicon = plus;
            }
            else if (icon == ",")
            {
                drawicon = comma;
            }
            // Unknown tokens skip drawing, which lets a move row leave icon slots blank.
            if (drawicon != null)
            {

                // Draws the top-left 20 by 20 pixels with its origin at the bottom center (10,
                // 20), scaled 2 times, so a 40 by 40 icon rises from position.
                spriteBatch.Draw(drawicon, position, new Rectangle(0, 0, 20, 20), Color.White,
0.0f, new Vector2(10f, 20f), 2.0f, SpriteEffects.None, 1);

            }
           

        }

    }


    /// <summary>
    /// Extension methods on PlayerIndex.
    /// </summary>
    public static class PlayerIndexExtensions
    {
		// workaround for games purchase, bypass for other platform
        public static bool CanBuyGame(this PlayerIndex player)
        {
            // Returns true for every player index.
            return true;
        }

    }
}
