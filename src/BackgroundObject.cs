using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Scenery drawn with the background, behind every fighter: the rain behind the players and the
    /// bushes and road of the open-country stages.
    /// </summary>
    class BackgroundObject
    {
        /// <summary>
        /// Kinds of background object; 1 is the rain that FightScene.AddRain lays out.
        /// </summary>
        public enum Type
        {
            Rain = 1,
            HillBush,
            WindingRoad,
            Bush
        }

        Vector2 position;
        ObjectAnimation objectAnimation;
        ObjectAnimationPlayer sprite;
        float rotate;
        Color color = Color.White;
        int type;
        Level level;
        FightScene fightscene;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public BackgroundObject(Level level, FightScene fightscene, Vector2 position, int type)
        {
            this.level = level;
            this.fightscene = fightscene;
            this.position = position;
            this.type = type;
            LoadContent();
        }

        public void LoadContent()
        {
            switch ((Type)type)
            {
                case Type.Rain:
                    // Same drops as the foreground rain, fainter.
                    objectAnimation = new ObjectAnimation(2, new Rectangle(2, 6 * 256, 8 * 64, 64), new Rectangle(0, 0, 64, 64), 0.07f, true);
                    rotate = 23;
                    color = Color.Gray * 0.3f;
                    break;
                case Type.HillBush:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1022, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, false);
                    break;
                case Type.WindingRoad:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(0, 0, 300, 110), new Rectangle(0, 0, 300, 110), 0.25f, false);
                    break;
                default:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1022, 2, 25, 25), new Rectangle(0, 0, 25, 25), 0.25f, false);
                    break;
            }
            sprite.PlayAnimation(level, objectAnimation, 0, 1);
        }

        public void Update(GameTime gameTime)
        {
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Skipped when a frame width outside the visible range, like ForegroundObject.
            if (position.X + (float)objectAnimation.FrameWidth < ((float)spriteBatch.GraphicsDevice.Viewport.X + fightscene.CameraPosition) / fightscene.FreeZoom)
                return;
            if (position.X - (float)objectAnimation.FrameWidth > (float)(spriteBatch.GraphicsDevice.Viewport.Width + fightscene.CameraPosition) / fightscene.FreeZoom)
                return;

            // Just in front of the background (0.98) and its images, behind everything else.
            sprite.Draw(gameTime, spriteBatch, position, SpriteEffects.None, color, rotate, 0.99f, -1, 0f);
        }
    }
}
