/*
 * Models one projectile that flies in a straight line toward a destination, then plays a single
 * explosion sound and a frame-by-frame explosion before setting Destroy. A caller constructs it,
 * calls Update each frame to move or animate it and Draw to render it, and can drop it once
 * Destroy is true.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace TaskForce
{
    class Torpedo
    {
        private Vector2 position;
        public bool Destroy { get; private set; }
        private Vector2 destination;
        private Vector2 direction = new Vector2(0, 0);
        private Color color = Color.White;
        private float speed = 1f;
        private bool explode = false;
        private float rotate = 0;
        private int frame = 0;
        /// <summary>
        /// Seconds left before the explosion advances one frame; it is reset to 0.07 after every
        /// step.
        /// </summary>
        private float animationtimer = 0.07f;

        public Torpedo(Vector2 startposition, Vector2 destination, float speed)
        {
            this.position = startposition;
            this.destination = destination;
            // Normalizing first makes the travel rate depend only on speed, not on distance: from
            // (0,0) to (300,400) with speed 200 gives direction (120,160) units per second.
            Vector2 norm = Vector2.Normalize(destination - startposition);
            this.direction = norm * speed;
            this.speed = speed;
        }

        private void LoadContent()
        {

        }

        public void Update(GameTime gameTime)
        {
            // Elapsed seconds this frame, so movement and spin don't depend on frame rate.
            float i = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Arrival is tested on Y only: once position.Y exceeds destination.Y the torpedo stops
            // moving and explodes where it is, whatever its X.
            if (position.Y > destination.Y)
            {
                // explode is still false only on the first exploding update, because it is set
                // true below, so the sound plays once.
                if (explode == false)
                {
                    // Volume falls and pan shifts with horizontal distance from x = 640:
                    // destination.X of 640 gives vol 0.1 and pan 0, while 40 gives vol 0.1 -
                    // 600/6000 = 0 and pan 0.6.
                    float vol = 0.1f - (Math.Abs(640 - destination.X) / 6000);
                    float pan = (640 - destination.X) / 1000;
                    Global.ScreenManager.PlaySound(Global.ScreenManager.explosionsounds[0], vol * Global.SoundEffectsVolume, 0, pan, false, false, false, false);
                }
                // Clamped at zero so the equality test can fire; each 0.07 s step advances one
                // frame, and when frame passes 16 (seventeen frames, about 1.2 s) Destroy is set.
                animationtimer = Math.Max(0, animationtimer - (float)(gameTime.ElapsedGameTime.TotalSeconds));
                if (animationtimer == 0)
                {
                    frame++;
                    if (frame > 16)
                        Destroy = true;
                    animationtimer = 0.07f;
                }
                explode = true;
            }
            else
            {
                position += direction * i;
                // Spins at 10 radians per second in flight, and the angle carries over into the
                // explosion sprite.
                rotate += 10 * i;
            }
        }
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (explode)
            {
                // Explosion frames lie side by side 75 pixels apart: frame 3 samples x = 2 + 225 =
                // 227. The origin (37,37) centres the 3x-scaled sprite on position.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], position, new Rectangle(2 + (frame * 75), 1644, 75, 75),
                        Color.White, rotate, new Vector2(37, 37), 3.0f, SpriteEffects.None, 104.0f);
            }
            else
            {
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, position, new Rectangle(303, 769, 9, 9),
                        color * 0.75f, rotate, new Vector2(4, 4), 3.0f, SpriteEffects.None, 104.0f);
            }
        }
    }
}
