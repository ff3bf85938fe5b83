using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// A still picture that a layout places in a fight's background. Positions are in background
    /// texture space; the fight scales them by its Backgroundzoom. A destination rectangle with a
    /// size stretches the source over it, otherwise the source is drawn at the position and scale.
    /// </summary>
    class BackgroundImage
    {
        FightScene fightscene;
        Texture2D texture;
        Vector2 position;
        Rectangle destination;
        Rectangle source;
        Color color;
        float rotation;
        Vector2 origin;
        float scale;
        SpriteEffects spriteeffects;
        float depth;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public BackgroundImage(FightScene fightscene, string texturepath, Vector2 position, Rectangle destination, Rectangle source,
            Color color, float rotation, Vector2 origin, float scale, SpriteEffects spriteeffects, float depth)
        {
            this.fightscene = fightscene;
            this.texture = Global.ScreenManager.FightSceneContentManager.Load<Texture2D>(texturepath);
            this.position = position;
            this.destination = destination;
            this.source = source;
            this.color = color;
            this.rotation = rotation;
            this.origin = origin;
            this.scale = scale;
            this.spriteeffects = spriteeffects;
            this.depth = depth;
        }

        /// <summary>
        /// zoomed is false when drawing into the prerendered background (texture space) and true
        /// when drawing straight into the fight, where the background zoom applies.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, bool zoomed)
        {
            float zoom = zoomed ? fightscene.Backgroundzoom : 1f;

            if (destination.Width > 0 && destination.Height > 0)
            {
                Rectangle target = new Rectangle((int)(destination.X * zoom), (int)(destination.Y * zoom), (int)(destination.Width * zoom), (int)(destination.Height * zoom));
                spriteBatch.Draw(texture, target, source, color, rotation, origin, spriteeffects, depth);
            }
            else
            {
                spriteBatch.Draw(texture, position * zoom, source, color, rotation, origin, scale * zoom, spriteeffects, depth);
            }
        }
    }
}
