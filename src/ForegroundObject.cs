/*
 * Animated decoration drawn above the scene; an integer type chosen at construction sets its
 * animation, rotation, tint and mirroring. Draw skips it whenever it lies entirely outside the
 * camera's horizontal view.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    class ForegroundObject
    {
        #region Fields

        Vector2 position;
        SpriteEffects spriteeffects;
        ObjectAnimation objectAnimation;
        ObjectAnimationPlayer sprite;
        private float rotate;
        private Color color = Color.Gray;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        private int type = 0;

        Level level;

        public Level Level
        {
            get { return level; }
        }

        FightScene fightscene;

        public FightScene FightScene
        {
            get { return fightscene; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Content loads at once, so level and fightscene are assigned before LoadContent reads
        /// them.
        /// </summary>
        public ForegroundObject(Level level, FightScene fightscene, Vector2 position, int type)
        {
            this.type = type;
            this.position = position;
            this.level = level;
            this.fightscene = fightscene;
            LoadContent();
        }

        public void LoadContent()
        {

            // Type 1 uses a strip starting at y 1536 (6 * 256), is rotated by 23 and is tinted
            // gray at half strength.
            if (type == 1)
            {
                objectAnimation = new ObjectAnimation(2, new Rectangle(2, 6 * 256, 8 * 64, 64), new Rectangle(0, 0, 64, 64), (0.07f), true);
                sprite.PlayAnimation(level, objectAnimation, 0, 1);
                this.rotate = 23;
                color = Color.Gray * 0.5f;

            }
            else if (type == 2)
            {
                // Type 2 uses a 333x131 frame, mirrored horizontally; the first ObjectAnimation
                // argument is 6 if TheyLiveVisionOn is set at load time and 4 otherwise.
                if (fightscene.TheyLiveVisionOn == true)
                {
                    objectAnimation = new ObjectAnimation(6, new Rectangle(0, 0, 333, 131), new Rectangle(0, 0, 333, 131), (0.07f), true);
                }
                else
                {
                    objectAnimation = new ObjectAnimation(4, new Rectangle(0, 0, 333, 131), new Rectangle(0, 0, 333, 131), (0.07f), true);
                }
                sprite.PlayAnimation(level, objectAnimation, 0, 2);
                spriteeffects = SpriteEffects.FlipHorizontally;

            }

        }

        #endregion

        #region Update and Draw


        /// <summary>
        /// Updates the foreground object.
        /// </summary>
        public void Update(GameTime gameTime)
        {

        }

        /// <summary>
        /// Draws the animated foreground object.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // The frame width acts as a margin on both sides, with the view edges in world units
            // (camera offset divided by FreeZoom): the object is skipped when its right extent is
            // left of the view or its left extent is right of it.
            if (Position.X + (float)objectAnimation.FrameWidth < ((float)spriteBatch.GraphicsDevice.Viewport.X + fightscene.CameraPosition) / fightscene.FreeZoom)
            {
                return;
            }
            if (Position.X - (float)objectAnimation.FrameWidth > (float)(spriteBatch.GraphicsDevice.Viewport.Width + fightscene.CameraPosition) / fightscene.FreeZoom)
            {
                return;
            }

            // Depth 9991 places it above most scene sprites in a FrontToBack batch.
            sprite.Draw(gameTime, spriteBatch, position, spriteeffects, color, rotate, 9991f, -1, 0f);
        }

        #endregion
    }
}
