/*
 * Lets one player spend unassigned experience points across the five stat categories of one team
 * member, shown as segmented bars. The constructor copies each of twelve characters' point pool
 * and five levels from that player's Global.playerglobals entry into local arrays. It keeps a
 * second copy of the levels so that points can only be taken back down to the level that was
 * loaded. Update calls GetInput once per frame, which turns each new stick, D-pad or key press
 * into adding a point, removing one or moving between categories. A new A or Space press opens a
 * confirmation box, and accepting it writes every character's arrays back and saves progress. Draw
 * renders the bars for the current type and the remaining point count.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using Microsoft.Xna.Framework.GamerServices;

namespace TaskForce
{
    class LevelUpBars
    {
        #region Constants

        /// <summary>
        /// Doubles the stick's X value, so the 0.5 dead zone in GetInput ignores deflections under
        /// 0.25.
        /// </summary>
        const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative so that pushing the stick up gives a negative Y, the same sign as D-pad up
        /// (-1), and down gives a positive Y.
        /// </summary>
        const float MoveStickScaleY = -2.0f;

        /// <summary>
        /// Unspent points, indexed by (int)type; only indexes 0 to 11 are loaded from and written
        /// back to the player globals.
        /// </summary>
        int[] RPGPointsToAssign = new int[22];
        /// <summary>
        /// Levels as loaded, one row per character and columns 0 to 4 per category;
        /// CategorySubtractPoints cannot go below these.
        /// </summary>
        public int[,] RPGStartLevels = new int[22,12];
        /// <summary>
        /// Working levels that the player changes and Draw shows; written back only when the save
        /// prompt is accepted.
        /// </summary>
        public int[,] RPGAdjustedLevels = new int[22, 12];

        #endregion


        #region Fields


        ContentManager content;


        Vector2 position;
        Vector2 movement;

        public bool isActive;

        TaskForceMember type;

        int frame;
        int showmoveset;

        /// <summary>
        /// Each flag records whether its input was down on the previous GetInput call, so an action
        /// fires once per press instead of every frame it is held.
        /// </summary>
        bool holdingleftbumper;
        bool holdingrightbumper;
        bool holdingleft;
        bool holdingright;
        bool holdingup;
        bool holdingdown;
        bool holdinga;
        bool holdingb;

        PlayerIndex playerindex;

        //button sprites
        Texture2D a_button;
        Texture2D b_button;
        Texture2D x_button;
        Texture2D y_button;
        Texture2D lt_button;
        Texture2D rt_button;
        Texture2D plus;
        Texture2D comma;
        Texture2D bar;

        SpriteFont hudFont;
        SpriteFont smallhudFont;

        string labelString;

        SoundEffect readysound;
        SoundEffect addpointssound;

        /// <summary>
        /// Selected row, kept in 0 to 4 by CategoryAdvance and CategoryBack and used as the column
        /// into the level arrays.
        /// </summary>
        int activecategory;

        /// <summary>
        /// One row per (int)type: bar fill, bar edge and tick colour, and selection frame colour,
        /// as read in Draw.
        /// </summary>
        readonly Color[,] characterColors = new Color[12,3] {
            { Color.Aquamarine, Color.Teal, Color.Blue }, 
            { Color.DarkOrange, Color.DarkGreen, Color.Orange }, 
            { Color.Red, Color.SaddleBrown, Color.Crimson }, 
            { Color.Blue, Color.Purple, Color.Magenta },
            { Color.LightGoldenrodYellow, Color.Olive, Color.Yellow },
            { Color.Yellow, Color.Gray, Color.Orange },
            { Color.SkyBlue, Color.Blue, Color.DodgerBlue },
            { Color.Green, Color.DarkGreen, Color.Lime },
            { Color.Pink, Color.Plum, Color.Bisque },
            { Color.Pink, Color.Plum, Color.Bisque },
            { Color.Pink, Color.Plum, Color.Bisque },
            { Color.Pink, Color.Plum, Color.Bisque }, };

        /// <summary>
        /// Five row labels per (int)type, in the same order as columns 0 to 4 of the level arrays.
        /// </summary>
        readonly string[,] characterCategory = new string[12, 5] {
            { "Chops", "Flash", "Gi", "Karate", "Medicine", }, 
            { "Fury", "Spunk", "Escapes", "Sass", "Aim", },
            { "Strength", "Heart", "HGH", "Stomping", "Fistitude", }, 
            { "Thump", "Spunk", "Blocking", "Sass", "Hotness", },
            { "Strength", "Speed", "Beard", "Taser", "Grit", },
            { "Sting", "Swarm", "Bee Suit", "Hive Mind", "Bees", },
            { "Smash", "Speed", "Net Worth", "Cashflow", "Technology", },
            { "Grunts", "Soar", "Mask", "Revenge", "Fistitude", },
            { "Grunts", "Soar", "Mask", "Revenge", "Fistitude", },
            { "Grunts", "Soar", "Mask", "Revenge", "Fistitude", },
            { "Grunts", "Soar", "Mask", "Revenge", "Fistitude", },
            { "Grunts", "Soar", "Mask", "Revenge", "Fistitude", },};

        /// <summary>
        /// While set, CategoryAddPoints and CategorySubtractPoints do nothing.
        /// </summary>
        bool isReady;
        /// <summary>
        /// While set, GetInput returns at once, so no input is read and the held flags keep their
        /// last values.
        /// </summary>
        bool allReady;
        Color color;

        #endregion

        #region Properties

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public TaskForceMember Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Setting this true makes an A press that is already held count as old, so it will not
        /// open the save prompt until it is released and pressed again.
        /// </summary>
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

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        #endregion

        #region Movement Methods

        public void CategoryAddPoints()
        {
// Needs points left and a level under 20, so a level never goes past 20; for example level 19 with
// 3 points becomes 20 with 2 points, and the next press does nothing.
if (!IsReady && RPGPointsToAssign[(int)type] > 0 && RPGAdjustedLevels[(int)type, activecategory] < 20)
            {
                RPGAdjustedLevels[(int)type, activecategory]++;
                RPGPointsToAssign[(int)type]--;
                Global.ScreenManager.PlaySound(readysound, 0.25f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false, false, false);
           }
        }

        public void CategorySubtractPoints()
        {
            

// Stops at the loaded level, so only points moved on this screen can be taken back; for example
// start 5 and adjusted 7 allows two presses, which return 2 points and leave 5.
if (!IsReady && RPGAdjustedLevels[(int)type, activecategory] != RPGStartLevels[(int)type, activecategory]  && RPGAdjustedLevels[(int)type, activecategory] > 0)
            {
                RPGAdjustedLevels[(int)type, activecategory]--;
                RPGPointsToAssign[(int)type]++;
                Global.ScreenManager.PlaySound(readysound, 0.25f * Global.SoundEffectsVolume, 0.0f, 0.0f, false, false, false, false);
           }
        }

        /// <summary>
        /// Wraps from the last category (4) back to the first (0).
        /// </summary>
        public void CategoryAdvance()
        {
            activecategory++;

            if (activecategory > 4)
                activecategory = 0;
           
        }

        /// <summary>
        /// Wraps from the first category (0) to the last (4).
        /// </summary>
        public void CategoryBack()
        {
            activecategory--;

            if (activecategory < 0)
                activecategory = 4;
           
        }


        #endregion

        #region Input

        /// <summary>
        /// Reads this player's gamepad and the shared keyboard, so keyboard keys act on every
        /// LevelUpBars that polls in the same frame.
        /// </summary>
        public void GetInput()
        {
            if (allReady)
                return;

            GamePadState gamePadState = GamePad.GetState(playerindex);
            KeyboardState keyboardState = Keyboard.GetState();

            if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Keys.Tab))
            {
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }

            if (gamePadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Keys.Z))
            {
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }

            // Opens the save prompt only on the frame the button goes down, not while it stays
            // held.
            if (gamePadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Keys.Space))
            {
                if (!holdinga)
                {
                    SaveRPGLevels();
                }

                holdinga = true;
            }
            else
            {
                holdinga = false;
            }

            if (gamePadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Keys.B))
            {
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }

            //left and right movement
            movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;

            // Ignores small stick drift; after scaling, anything under 0.5 counts as no movement.
            if (Math.Abs(movement.X) < 0.5f)
            {
                movement.X = 0f;
            }

            //up and down movement
            movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;

            if (Math.Abs(movement.Y) < 0.5f)
            {
                movement.Y = 0f;
            }


            // D-pad and arrow keys override the stick for that axis with a fixed ±1.
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Keys.Left))
            {
                movement.X = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Keys.Right))
            {
                movement.X = 1;
            }

            if (gamePadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Keys.Up))
            {
                movement.Y = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Keys.Down))
            {
                movement.Y = 1;
            }

            // Moving right adds one point to the selected category; holding it adds no more until
            // it is released.
            if (movement.X > 0)
            {
                if (!holdingright)
                {
                    CategoryAddPoints();
                    
                }

                holdingright = true;
            }
            else
            {
                holdingright = false;
            }

            // Moving left takes one point back from the selected category, once per press.
            if (movement.X < 0)
            {
                if (!holdingleft)
                {
                    CategorySubtractPoints();
                }

                holdingleft = true;
            }
            else
            {
                holdingleft = false;
            }

            // A positive Y (down) moves to the next category, which Draw places 50 pixels lower;
            // the flag used for this edge is holdingup.
            if (movement.Y > 0)
            {
                if (!holdingup)
                {
                    CategoryAdvance();
                }

                holdingup = true;
            }
            else
            {
                holdingup = false;
            }

            // A negative Y (up) moves to the previous category.
            if (movement.Y < 0)
            {
                if (!holdingdown)
                {
                    CategoryBack();
                }

                holdingdown = true;
            }
            else
            {
                holdingdown = false;
            }
        

            
        }

        /// <summary>
        /// Nothing is written here; the levels are stored only if the player accepts the message
        /// box.
        /// </summary>
        private void SaveRPGLevels()
        {
            
        

            string message = "Assign Experience Points and Save Game?";


            MessageBoxScreen confirmExitMessageBox = new MessageBoxScreen(message);


            // If the box is declined, the changes remain only in this object's arrays and can
            // still be edited.
            confirmExitMessageBox.Accepted += ConfirmExitMessageBoxAccepted;


            Global.ScreenManager.AddScreen(confirmExitMessageBox, playerindex);
        }
        #endregion


        #region Handle Input

        /// <summary>
        /// Writes all twelve characters, not just the shown type: column 2 gets the unspent points
        /// and columns 3 to 7 get the five category levels, the same layout the constructor reads.
        /// </summary>
        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {


            for (int i = 0; i < 12; i++)
            {
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 2] = RPGPointsToAssign[i];
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 3] = RPGAdjustedLevels[i, 0];
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 4] = RPGAdjustedLevels[i, 1];
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 5] = RPGAdjustedLevels[i, 2];
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 6] = RPGAdjustedLevels[i, 3];
                Global.playerglobals[(int)playerindex].CharacterAttributes[i, 7] = RPGAdjustedLevels[i, 4];

            }


            // Runs after the copy loop so the saved data includes the values just written.
            Global.SaveProgress();

        }
        #endregion


        #region Constructor

        public LevelUpBars(ContentManager content, Vector2 position, string name, TaskForceMember type, PlayerIndex playerindex, int strength, int speed, int defense, int skills, int wildcard, int pointstoassign)
        {

            movement = new Vector2(0,0);

            this.type = TaskForceMember.decapitan;

            // Starts true so an A press still held when this screen opens does not open the save
            // prompt at once.
            this.holdinga = true;

            this.playerindex = playerindex;

            this.position = position;
            this.content = content;

            this.labelString = name;

            this.type = type;

            // Loads the adjusted and start arrays from the same columns, so both match until the
            // player changes something.
            for (int i = 0; i < 12; i++)
            {
                RPGPointsToAssign[i] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 2];
                RPGAdjustedLevels[i, 0] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 3];
                RPGStartLevels[i, 0] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 3];
                RPGAdjustedLevels[i, 1] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 4];
                RPGStartLevels[i, 1] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 4];
                RPGAdjustedLevels[i, 2] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 5];
                RPGStartLevels[i, 2] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 5];
                RPGAdjustedLevels[i, 3] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 6];
                RPGStartLevels[i, 3] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 6];
                RPGAdjustedLevels[i, 4] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 7];
                RPGStartLevels[i, 4] = Global.playerglobals[(int)playerindex].CharacterAttributes[i, 7];
                
            }

            frame = (int)type;

            color = Color.White;


            // Needs content, which is assigned above, before it can load the textures, fonts and
            // sounds.
            LoadContent();
        }

        #endregion

        #region Content

        public void LoadContent()
        {
            a_button = content.Load<Texture2D>(@"Graphics/Buttons/abutton");
            b_button = content.Load<Texture2D>(@"Graphics/Buttons/bbutton");
            x_button = content.Load<Texture2D>(@"Graphics/Buttons/xbutton");
            y_button = content.Load<Texture2D>(@"Graphics/Buttons/ybutton");
            lt_button = content.Load<Texture2D>(@"Graphics/Buttons/ltbutton");
            rt_button = content.Load<Texture2D>(@"Graphics/Buttons/rtbutton");
            plus = content.Load<Texture2D>(@"Graphics/Buttons/plus");
            comma = content.Load<Texture2D>(@"Graphics/Buttons/comma");
            bar = content.Load<Texture2D>(@"Graphics/HUD/whitesquare");

           
            hudFont = content.Load<SpriteFont>(@"Fonts/SpriteFont1");
            smallhudFont = content.Load<SpriteFont>(@"Fonts/HudFont");

            readysound = content.Load<SoundEffect>(@"Audio2/Chimes/pickup");
            addpointssound = content.Load<SoundEffect>(@"Audio2/Chimes/blip1");

        }

        #endregion

        /// <summary>
        /// GetInput works out movement again on every call, and it is reset to zero here
        /// afterwards.
        /// </summary>
        public void Update()
        {
            GetInput();

            movement.Y = 0;
            movement.X = 0;
        }

        /// <summary>
        /// Draws a black copy one pixel down and right first, so the coloured text lies over its
        /// shadow.
        /// </summary>
        private void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font,
   string value, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        #region User Interface

        /// <summary>
        /// Needs (int)type below 12, the number of rows in the colour and label tables.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 drawcenter, int iconspacing)
        {

            Color barcolor1 = characterColors[(int)type, 0];
            Color barcolor2 = characterColors[(int)type, 1];
            Color highlightcolor = characterColors[(int)type, 2];

            int a = 0;
            int b = 0;

            float x = drawcenter.X + 50;
            float y =drawcenter.Y;

            // Row a is drawn at y + a*50: a label 160 pixels to the left, a fill 25 pixels wide
            // per level (level 20 gives 500), and 5-pixel strips along its top and bottom edges.
            while (a < 5)
            {

                DrawShadowedString(spriteBatch, smallhudFont, characterCategory[(int)type, a], new Vector2((float)x - 160, (int)y + (a * 50) + 10), Color);

                spriteBatch.Draw(bar, new Rectangle((int)x, (int)y + a * 50, RPGAdjustedLevels[(int)type, a] * 25, 40), barcolor1);

                spriteBatch.Draw(bar, new Rectangle((int)x, (int)y + a * 50, RPGAdjustedLevels[(int)type, a] * 25, 5), barcolor2);

                spriteBatch.Draw(bar, new Rectangle((int)x, (int)y + (a * 50) + 35, RPGAdjustedLevels[(int)type, a] * 25, 5), barcolor2);

                // Draws 21 tick marks 25 pixels apart from x to x+500, one boundary for each level
                // step from 0 to 20.
                while (b < 21)
                {
                    spriteBatch.Draw(bar, new Rectangle((int)x + (b * 25), (int)y + a * 50, 5, 40), barcolor2);
                    
                    b++;
                }
                a++;
                // Resets the tick counter so that each row gets its own full set of ticks.
                b = 0;
            }


            // Draws a frame 710 wide, from x-170, around the active row, 5 pixels above it to 5
            // pixels below its 40-pixel height, so it also covers the label.
            spriteBatch.Draw(bar, new Rectangle((int)x - 170, (int)y + activecategory * 50 - 5, 710, 5), highlightcolor);
            spriteBatch.Draw(bar, new Rectangle((int)x - 170, (int)y + activecategory * 50 + 40, 710, 5), highlightcolor);
            spriteBatch.Draw(bar, new Rectangle((int)x - 170, (int)y + activecategory * 50 - 5, 5, 50), highlightcolor);
            spriteBatch.Draw(bar, new Rectangle((int)x - 170 + 705, (int)y + activecategory * 50 - 5, 5, 50), highlightcolor);



            Vector2 stringposition = new Vector2(x - 300, y + 200);

            float xpositionhalf = hudFont.MeasureString(Global.characternames[((int)(this.type) * 2)]).X / 2;
            float xspecialhalf = hudFont.MeasureString(Global.characternames[((int)(this.type) * 2) + 1]).X / 2;

            // Half the text width, used below to centre the count on x+140.
            float xhalf = hudFont.MeasureString(RPGPointsToAssign[(int)type] + " Points To Assign").X / 2;



        
       

            // Centred on x+140 and placed 250 pixels below the first row, in the colour set
            // through the Color property.
            DrawShadowedString(spriteBatch, hudFont, RPGPointsToAssign[(int)type] + " Points To Assign", new Vector2(-xhalf + (x + 140), y + 250), Color);

        }

        #endregion
    }
}
