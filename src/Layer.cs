/*
 * Draws a scrolling background layer. It crops its texture by camera position times ScrollRate for
 * parallax, and it can drift at its own speed, wrap, slow toward a floor and step through frames
 * stacked in the texture. Draw stores the zoom it gets in backgroundzoom and Update reads it for
 * wrapping, so before the first Draw a wrap adds nothing. A sky layer instead stretches the whole
 * texture across the visible width.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using TaskForce;

namespace TaskForce
{
    class Layer
    {
        public Texture2D Texture { get; private set; }


        public float ScrollRate { get; private set; }

        public float depth;

        public Color color;


        private float drawx;

        public float DrawX
        {
            get { return drawx; }
            set { drawx = value; }
        }

        private Vector2 position;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }


        private float drawy;

        public float DrawY
        {
            get { return drawy; }
            set { drawy = value; }
        }


        bool isSky = false;

        /// <summary>
        /// Pixels per second the layer drifts left; any positive value also makes Draw add a
        /// trailing copy.
        /// </summary>
        public float autoscrollspeedx = 0;


        public float autoscrollspeedy = 0;

        public float AutoScrollSpeedY
        {
            get
            {
                return autoscrollspeedy;
            }
            set
            {
                autoscrollspeedy = value;
            }
        }

        /// <summary>
        /// Per-second reduction set by StartSlowDown; while it is positive, Update lowers the
        /// speed.
        /// </summary>
        private float slowdownamount = 0;

        /// <summary>
        /// Zoom from the latest Draw, read by the wrap tests in Update.
        /// </summary>
        public float backgroundzoom = 0;

        /// <summary>
        /// Defaults to no auto-scroll and a single frame, so the texture is used whole.
        /// static_x_speed is the auto-scroll rate; horizontal_wrap false keeps the layer from
        /// wrapping; glow_amount above 0 draws a faint copy glow_offset pixels up and left.
        /// </summary>
        public Layer(ContentManager content, string basePath, float scrollRate, float depth, Color color, int drawx = 0, int drawy = 0, bool isSky = false,
            bool horizontal_wrap = true, float static_x_speed = 0f, int glow_offset = 0, float glow_amount = 0f)
            : this(content, basePath, scrollRate, depth, color, drawx, drawy, isSky, static_x_speed, 1, 1f)
        {
            horizontalwrap = horizontal_wrap;
            glowoffset = glow_offset;
            glowamount = glow_amount;
        }

        bool horizontalwrap = true;
        int glowoffset = 0;
        float glowamount = 0f;

        public Layer(ContentManager content, string basePath, float scrollRate, float depth, Color color, int drawx, int drawy, bool isSky, float autoscrollrate)
            : this(content, basePath, scrollRate, depth, color, drawx, drawy, isSky, autoscrollrate, 1, 1f) { }

        /// <summary>
        /// Number of frames stacked vertically in the texture.
        /// </summary>
        private int framecount = 1;
        

        public Layer(ContentManager content, string basePath, float scrollRate, float depth, Color color, int drawx, int drawy, bool isSky, float autoscrollrate, int framecount, float animationspeed)
        {
            this.Texture = content.Load<Texture2D>(basePath);
            this.ScrollRate = scrollRate;
            this.depth = depth;
            this.color = color;
            this.drawy = drawy;
            this.drawx = drawx;
            this.isSky = isSky;
            autoscrollspeedx = autoscrollrate;
            this.framecount = framecount;
            this.animationspeed = animationspeed;
            // Source height is one frame's share when animated, the exact height for the one named
            // wall texture, and otherwise the height plus 50.
            if (framecount > 1)
                drawsourcey = Texture.Height / framecount;
            else if (basePath == "Graphics/Backgrounds/Dog Show/dog show wall")
                drawsourcey = Texture.Height;
            else
                drawsourcey = Texture.Height + 50;
            
        }

        public virtual void Update(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            drawx -= autoscrollspeedx * elapsed;

            // A 1000-pixel texture at zoom 0.5 wraps once drawx drops under -500 and then jumps
            // forward 1000.
            if (horizontalwrap && drawx < 0 - Texture.Width * backgroundzoom)
                drawx = drawx + Texture.Width * backgroundzoom*2;

            if (slowdownamount > 0)
            {
                // Speed falls by slowdownamount per second but is held at 40 or more, so a speed
                // already under 40 is raised to 40.
                autoscrollspeedx = Math.Max(40f, autoscrollspeedx - slowdownamount * (float)gameTime.ElapsedGameTime.TotalSeconds);
            }




            drawy -= autoscrollspeedy * elapsed;

            // The vertical wrap tests against the height and adds back twice the height.
            if (drawy < -Texture.Height * backgroundzoom)
                drawy = drawy + Texture.Height * backgroundzoom * 2;
        }

        public void StopScrolling()
        {
            // Clearing the slow-down as well keeps the 40 floor from restarting movement.
            autoscrollspeedx = 0;
            slowdownamount = 0;

        }

        public void StartSlowDown(int seconds)
        {
            // Linear rate toward zero over the given seconds, stopped at 40 by Update: speed 200
            // over 4 seconds gives 50 per second and reaches 40 after 3.2 seconds.
            slowdownamount = autoscrollspeedx / seconds;
        }

        public void SpeedUp(float howmuch)
        {
            autoscrollspeedx += howmuch;
        }

        float scaleoverride = 0;

        public void SetZoom(float zoom)
        {
            scaleoverride = zoom;
        }

        int drawsourcey = 0;

        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch, Level level, float cameraPositionx, Color color, float backgroundzoom, float autoscrollspeed)
        {
            this.backgroundzoom = backgroundzoom;
            // The override is applied after backgroundzoom is stored, so Update still wraps with
            // the passed zoom.
            if (scaleoverride != 0)
                backgroundzoom = scaleoverride;
            if (framecount > 1)
            {
                // Frames advance by elapsed time, several per call if enough has built up, and
                // wrap over all framecount frames.
                time += (float)gameTime.ElapsedGameTime.TotalSeconds;

                while (time > animationspeed)
                {
                    time -= animationspeed;
                    frameIndex = (frameIndex + 1) % framecount;
                }
            }
            if (isSky)
            {
                // The texture is stretched into a rectangle starting at the camera x, as wide as
                // the viewport, both divided by FreeZoom, and drawy pixels tall.
                spriteBatch.Draw(Texture, new Rectangle((int)(cameraPositionx / level.FreeZoom), 0, (int)((float)spriteBatch.GraphicsDevice.Viewport.Width / level.FreeZoom), (int)drawy), this.color);
            }
            else
            {
                float cameracutoff = (cameraPositionx / backgroundzoom /level.FreeZoom) * ScrollRate;
                int frameheight = 0;

                frameheight = Texture.Height / framecount;

                // The source row is the current frame's band, drawsourcey rows tall.
                Rectangle source = new Rectangle((int)cameracutoff, (frameIndex * frameheight), Texture.Width - (int)cameracutoff, drawsourcey);
                Vector2 origin = new Vector2(0, 0);
                position = new Vector2(cameraPositionx /level.FreeZoom + drawx, drawy);
                spriteBatch.Draw(Texture, position, source, this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);
                if (glowamount > 0)
                    spriteBatch.Draw(Texture, position - new Vector2(glowoffset, glowoffset), source, this.color * glowamount, 0f, origin, backgroundzoom, SpriteEffects.None, depth);

                // The trailing copy starts at the scaled end of the first draw and takes the
                // texture's first 500 columns and height plus 50 rows, whatever the frame.
                if (autoscrollspeedx > 0)
                    spriteBatch.Draw(Texture, position + new Vector2(source.Width * backgroundzoom, 0), new Rectangle(0, 0, 500, Texture.Height+50), this.color, 0f, origin, backgroundzoom, SpriteEffects.None, depth);
            }
        }

        int frameIndex = 0;

        float animationspeed = 1f;

        float time = 0;


    }
}
