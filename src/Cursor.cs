/*
 * Moves the player's marker between points on a world map and starts the fight at the point it
 * rests on. Each Update reads input into movement. While idle, it turns a direction into a
 * neighbouring point's fight index, checks that the move is allowed and sets a velocity toward
 * that point. While moving, it advances the marker and snaps it onto the point once it passes it.
 * movement is cleared at the end of every Update, so input counts only in the frame it is read.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class Cursor
    {
        /// <summary>
        /// X is doubled; Y is doubled and negated, so pushing the stick up gives negative,
        /// screen-up movement.
        /// </summary>
        private const float MoveStickScale = 2.0f;
        private const float MoveStickScaleY = -2.0f;

        private SpriteEffects flip = SpriteEffects.FlipHorizontally;
        private Vector2 position;
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public String CurrentSceneName
        {
            get { return currentSceneName; }
        }
        
        public Level Level
        {
            get { return level; }

        }

        public int CurrentMapPoint
        {
            get { return currentMapPoint; }
        }
        public bool HoldingA
        {
            get { return holdingA; }
            set { holdingA = value; }
        }
        private String currentSceneName = "Wharf";
        private Vector2 movement = new Vector2(0, 0);
        private CharacterAnimation mapcharacter;
        /// <summary>
        /// Index into level.MapPoints; during a move it already holds the destination.
        /// </summary>
        private int currentMapPoint = 1;
        private Vector2 direction = new Vector2(0, 0);
        /// <summary>
        /// Pixels per second along the normalized direction.
        /// </summary>
        private float speed = 350f;
        bool isMoving = false;
        bool boatMoving = false;
        private Vector2 boatposition = new Vector2(884, 1466);
        Level level;
        bool holdingA;
        


        
        public Cursor(Level level, Vector2 position)
        {

            this.level = level;
            // The given position is in map-texture units and is scaled by MapTextureZoom, like
            // every map point position the cursor compares against.
            this.position = position * new Vector2(level.MapTextureZoom, level.MapTextureZoom);
            this.boatposition = new Vector2(884, 1466);
            // Needs level set first, because LoadContent reads its content manager.
            LoadContent();
        }


        public void LoadContent()
        {
            this.mapcharacter = new CharacterAnimation(this.Level.Content, 1, 0, true, 12);
            mapcharacter.PlayAnimation(12);
            mapcharacter.Speed = 0.25f;
        }

        public void UpdateMapCharacter()
        {
            mapcharacter.CharacterNumber = Global.playercharacter[0];
        }

        public void Update(GameTime gameTime)
        {
            GetInput();
            // Same assignment UpdateMapCharacter makes.
            mapcharacter.CharacterNumber = Global.playercharacter[0];
            float deltaT = (float)gameTime.ElapsedGameTime.TotalSeconds;


            // New moves are looked for only while idle, so direction input during a move is
            // ignored until arrival.
            if (!isMoving)
            {
                int newFightIndex=TestNewGoal();
                if (newFightIndex!=0)
                {
                    SetNewDirection(newFightIndex);
                }
            }
            else
            {
                // direction already carries the speed: at 350 pixels per second and 1/60 s the
                // marker moves about 5.8 pixels.
                this.position += direction * (deltaT);
                TestArrival();
            }

            // While boatMoving, the boat follows the marker 6 pixels lower, but only while X lies
            // between 218 and 295 after zoom scaling; elsewhere it stays where it was last placed.
            if (boatMoving && position.X > 218 * level.MapTextureZoom && position.X < 295* level.MapTextureZoom)
                boatposition = position + new Vector2(0, 6);

            movement.X = 0;
            movement.Y = 0;
        }

        private int TestNewGoal()
        {
            // -1 means no direction matched; a link value of 0 in a MapPoint means there is no
            // neighbour that way.
            int newFightIndex = -1;
                // Checks run right, left, up, down, and later matches overwrite earlier ones, so
                // with diagonal input the vertical link wins.
                if (movement.X > 0 && level.MapPoints[this.CurrentMapPoint].FightIndexRight!=0)
                    newFightIndex = level.MapPoints[this.CurrentMapPoint].FightIndexRight;
                if (movement.X < 0 && level.MapPoints[this.CurrentMapPoint].FightIndexLeft != 0)
                    newFightIndex = level.MapPoints[this.CurrentMapPoint].FightIndexLeft;
                if (movement.Y < 0 && level.MapPoints[this.CurrentMapPoint].FightIndexUp != 0)
                    newFightIndex = level.MapPoints[this.CurrentMapPoint].FightIndexUp;
                if (movement.Y >0 && level.MapPoints[this.CurrentMapPoint].FightIndexDown != 0)
                  newFightIndex = level.MapPoints[this.CurrentMapPoint].FightIndexDown;

                // Returning 0 tells Update there is nothing to do.
                if (newFightIndex==-1)
                    return 0;

                // Debug mode skips the cleared-level check.
                if (Global.DebugMode == true)
                   return newFightIndex;
                              int i = level.MapPoints[this.CurrentMapPoint].FightIndex;
                              if (i == 50)
                                  i = 149;

                              //check for fully defeated/cleared levels at the 3 possible next map points.  Cursor should ignore if not cleared or beaten.
                              //test at old index because if you just beat a level the new index could be cleared while the old one is not.
                              if (Global.playerglobals[0].LevelsBeaten[i] == 0 && Global.playerglobals[0].LevelsBeaten[newFightIndex] == 0)
                                  return 0;

                return newFightIndex;
        }

        private void TestArrival()
        {
            // Arrival is when the marker passes the target on any axis it moves along. After the
            // snap, the strict comparisons below are false, so the snap is not repeated.
            if (direction.X > 0 && Position.X > level.MapPoints[CurrentMapPoint].Position.X* level.MapTextureZoom)
                    ArriveAtMapPoint();
            if (direction.X < 0 && Position.X < level.MapPoints[CurrentMapPoint].Position.X * level.MapTextureZoom)
                    ArriveAtMapPoint();
                if (direction.Y >0 && Position.Y > level.MapPoints[CurrentMapPoint].Position.Y* level.MapTextureZoom)
                    ArriveAtMapPoint();
                if (direction.Y <0 && Position.Y < level.MapPoints[CurrentMapPoint].Position.Y * level.MapTextureZoom)
                    ArriveAtMapPoint();
        }

        private void ArriveAtMapPoint()
        {
            // Snapping removes the overshoot of the last step.
            position = level.MapPoints[CurrentMapPoint].Position * new Vector2(level.MapTextureZoom, level.MapTextureZoom);
            
            isMoving = false;
            
            Global.ScreenManager.PlayBlip1();
            currentSceneName = level.MapPoints[CurrentMapPoint].Name;
            mapcharacter.PlayAnimation(12);
            mapcharacter.Speed = 0.25f;
            level.MapPoints[CurrentMapPoint].ShowQuestion = false;
        }

        private void SetNewDirection(int newFightIndex)
        {
            // Moves to or from fight index 43 or 1 set boatMoving and use animation 12 at 0.25;
            // every other move uses animation 6 at 0.1.
            if (newFightIndex == 43 || newFightIndex == 1 || level.MapPoints[currentMapPoint].FightIndex == 43 || level.MapPoints[currentMapPoint].FightIndex == 1)
            {
                boatMoving = true;
                mapcharacter.PlayAnimation(12);
                mapcharacter.Speed = 0.25f;
            }
            else
            {
                boatMoving = false;
                mapcharacter.PlayAnimation(6);
                mapcharacter.Speed = .1f;
            }


            int newpoint = 0;

            // If several points share the fight index the last one wins; if none match, point 0 is
            // used.
            for (int i = 0; i < level.MapPoints.Count; i++)
            {
                if (level.MapPoints[i].FightIndex == newFightIndex)
                    newpoint = i;
            }

            currentMapPoint = newpoint;
            // Stays empty for the whole move and is set again on arrival.
            currentSceneName = "";

            // Unit vector from the current position to the scaled target, times speed, gives the
            // velocity that Update adds.
            Vector2 directionvector = Vector2.Normalize(level.MapPoints[currentMapPoint].Position * new Vector2(level.MapTextureZoom, level.MapTextureZoom) - Position);
            direction = directionvector * speed;
            
            isMoving = true;

            // Moving right flips the sprite; a purely vertical move keeps the previous facing.
            if (direction.X > 0)
                flip = SpriteEffects.FlipHorizontally;
            else if (direction.X < 0)
                flip = SpriteEffects.None;
        }

        private void GetInput()
        {
            GamePadState gamepadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            KeyboardState keyboardState = Keyboard.GetState();


            // While character select or the analyzer is open, movement stays zero, but A and B
            // below are still read.
            if (!level.CharacterSelectOn && !level.AnalyzerOn)
            {
                movement.X = gamepadState.ThumbSticks.Left.X * MoveStickScale;

                // The dead zone is applied after scaling, so raw stick values under 0.25 are
                // dropped.
                if (Math.Abs(movement.X) < 0.5f)
                {
                    movement.X = 0;
                }

                movement.Y = gamepadState.ThumbSticks.Left.Y * MoveStickScaleY;

                if (Math.Abs(movement.Y) < 0.5f)
                {
                    movement.Y = 0;
                }

                // D-pad and bound keys override the stick with unit values; left beats right and
                // up beats down when both are held.
                if (gamepadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Global.KeyBindings.MoveLeft))
                    movement.X = -1;

                else if (gamepadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Global.KeyBindings.MoveRight))
                    movement.X = 1;

                if (gamepadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Global.KeyBindings.MoveUp))
                    movement.Y = -1;
                else if (gamepadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Global.KeyBindings.MoveDown))
                    movement.Y = 1;

                // Demo mode allows horizontal moves only.
                if (Global.DEMOMODE)
                    movement.Y = 0;

            }

            if (gamepadState.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Global.KeyBindings.A))
            {
                // Fires once per press. holdingA turns true even during a move, so A held through
                // an arrival must be released before it selects.
                if (holdingA == false && isMoving == false)
                {

                    level.ActiveFightIndex = level.MapPoints[CurrentMapPoint].FightIndex;
                    level.SelectFight();
                }
                holdingA = true;
            }
            else
            {
                holdingA = false;
            }

            if (gamepadState.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B))
            {
                // B is read outside the input guard, so it closes the analyzer in any state.
                level.AnalyzerOn = false;
            }

        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
            // Boat cell (0,60,20,20) of the button sheet, scaled 3x with its origin at the cell's
            // bottom centre, at depth 999 against the marker's 1000.
            spriteBatch.Draw(Global.ScreenManager.ButtonSheet, boatposition, new Rectangle(0, 60, 20, 20), Color.White, 0f, new Vector2(10, 20), 3f, SpriteEffects.None, 999);
            mapcharacter.Draw(gameTime, spriteBatch, Position, Color.White, flip, 1000, 2);
        }

    }
}
