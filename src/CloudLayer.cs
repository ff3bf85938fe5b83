/*
 * Drives a cloud background layer that drifts left by itself and wraps, using the texture,
 * position and scroll fields of its base layer. Update moves DrawX by the auto-scroll speed and
 * wraps it using the zoom that the latest Draw stored. Draw crops the texture by camera position
 * and, while auto-scrolling, adds a 500-pixel slice to fill the gap.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class CloudLayer : Layer
    {
        public CloudLayer(ContentManager content, string basePath, float scrollRate, float depth, Color color, int drawx, int drawy, bool isSky, float autoscrollrate)
            : base(content, basePath, scrollRate, depth, color, drawx, drawy, isSky, autoscrollrate) { }


        public override void Update(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            DrawX -= autoscrollspeedx * elapsed;

            // The bound and the jump use width divided by zoom. An 800-pixel texture at zoom 2
            // wraps once DrawX drops under -400 and moves forward 800. Before any Draw the zoom is
            // 0, so the bound is negative infinity and no wrap happens.
            if (DrawX < 0 - Texture.Width / backgroundzoom)
                DrawX = DrawX + Texture.Width/ backgroundzoom * 2;

            
        }
        /// <summary>
        /// Moves DrawX like Update but never wraps it.
        /// </summary>
        public void OldUpdate(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            DrawX -= autoscrollspeedx * elapsed;

            

        }
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch, Level level, float cameraPositionx, Color color, float backgroundzoom,float autoscrollspeed)
        {
            this.backgroundzoom = backgroundzoom;
            // Camera offset in texture pixels: camera 400, zoom 2, FreeZoom 1 and ScrollRate 0.5
            // give 100, so the source skips 100 columns and is the texture width minus 100 wide.
            float cameracutoff = (cameraPositionx / backgroundzoom / level.FreeZoom) * ScrollRate;

            Rectangle source = new Rectangle((int)cameracutoff, 0, Texture.Width - (int)cameracutoff, Texture.Height + 50);
            Vector2 origin = new Vector2(0, 0);
            
            Position = new Vector2(cameraPositionx /level.FreeZoom + DrawX, DrawY);
            spriteBatch.Draw(Texture, Position, source, this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);

            // The extra copy starts where the scaled first copy ends (700 source pixels at zoom 2
            // put it 1400 to the right) and shows the texture's first 500 columns.
            if (autoscrollspeedx > 0)
                spriteBatch.Draw(Texture, Position + new Vector2(source.Width * backgroundzoom, 0), new Rectangle(0, 0, 500, Texture.Height + 50), this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);
        }

        /// <summary>
        /// Same steps as Draw, without a GameTime.
        /// </summary>
        public void OldDraw(SpriteBatch spriteBatch, Level level, float cameraPositionx, Color color,float backgroundzoom,float autoscrollspeed)
        {
            this.backgroundzoom = backgroundzoom;
            float cameracutoff = (cameraPositionx / backgroundzoom  / level.FreeZoom) * ScrollRate;
            
            Rectangle source = new Rectangle((int)cameracutoff, 0, Texture.Width - (int)cameracutoff, Texture.Height + 50);
            Vector2 origin = new Vector2(0, 0);
            
            Position = new Vector2(cameraPositionx /level.FreeZoom + DrawX, DrawY);
            spriteBatch.Draw(Texture, Position, source, this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);

            if (autoscrollspeedx > 0)
                spriteBatch.Draw(Texture, Position + new Vector2(source.Width * backgroundzoom, 0), new Rectangle(0, 0, 500, Texture.Height + 50), this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);
        }
    }
}
