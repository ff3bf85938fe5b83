/*
 * Runs one short-lived visual particle in a fight scene: it moves, drifts sideways at random,
 * fades, and then stops or asks to be removed. The constructor stores the motion and colour, then
 * calls LoadContent, which picks an animation strip, a starting frame, timings and a depth offset
 * from the ParticleType using the scene's random source. Each frame, Update counts down two
 * timers: timer1 adds sideways drift and lifespanTimer ends the particle. Draw skips particles
 * outside the camera's horizontal view and fades the colour as the lifespan runs out. Pooled
 * particles are reused through Activate or ActivateWithPositionAndDirection rather than built
 * again.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    class Particle
    {
        /// <summary>
        /// direction is a velocity in units per second, already multiplied by speed when it is
        /// stored.
        /// </summary>
        Vector2 position, direction = new Vector2(0f, 0f);
        /// <summary>
        /// timer1 is the countdown to the next random sideways nudge. timer1startval holds the
        /// first delay set by LoadContent so that a reactivated particle starts with the same
        /// delay.
        /// </summary>
        float depthoffset, timer1, timer1startval;
        ObjectAnimation objectAnimation;
        Color color = Color.White;
        SpriteEffects flip;
        ObjectAnimationPlayer sprite;
        /// <summary>
        /// lifespanTimer counts down from lifespan. Its ratio to lifespan is the fade factor in
        /// Draw, so lifespan must not be zero when fading is on.
        /// </summary>
        float rotate, lifespan = 1f, lifespanTimer = 1f, lifespanTimerstartval = 1f;
        float fadeout, speed = 1f, speedstartval;

        bool isActive, isPooled;
        /// <summary>
        /// Set only when a particle that is not pooled runs out of lifespan. A pooled particle is
        /// just made inactive instead.
        /// </summary>
        public bool Destroy { get; private set; }

        public bool IsActive { get { return isActive; } set { isActive = value; } }
        public bool IsPooled { get { return isPooled; } set { isPooled = value; } }

        ParticleType type;
        Player FollowsPlayer;
        Level level;
        FightScene fightscene;

        /// <summary>
        /// LoadContent must run before the two start values are captured, because it sets timer1
        /// for the chosen type.
        /// </summary>
        public Particle(Level level, FightScene fightscene, Vector2 position, Vector2 startdirection, float speed, ParticleType type, Color color, float lifespan, float fadeout)
        {
            this.level = level;
            this.lifespan = lifespan;
            lifespanTimer = lifespan;
            this.color = color;
            this.fadeout = fadeout;
            this.type = type;
            this.position = position;
            this.direction = startdirection * speed;
            this.fightscene = fightscene;
            this.speed = speed;
            speedstartval = speed;
            isActive = true;

            LoadContent();
            // Snapshot taken after LoadContent so that later reactivations restart timer1 and the
            // lifespan from these values.
            timer1startval = timer1;
            lifespanTimerstartval = lifespanTimer;
        }

        public void Deactivate()
        {
            isActive = false;
        }

        /// <summary>
        /// Reuses the speed, colour and lifespan from the constructor. The new direction is scaled
        /// by speedstartval, so a unit vector (1,0) with speed 80 becomes a velocity of (80,0).
        /// </summary>
        public void ActivateWithPositionAndDirection(Vector2 position, Vector2 direction)
        {
            this.position = position;
            this.direction = direction * speedstartval;
            sprite.FrameIndex = 0;
            isActive = true;
            timer1 = timer1startval;
            lifespanTimer = lifespanTimerstartval;
        }

        /// <summary>
        /// Replaces motion, colour and lifespan for a pooled particle and restarts its animation.
        /// lifespanTimerstartval is left unchanged, so a later ActivateWithPositionAndDirection
        /// still uses the lifespan given to the constructor.
        /// </summary>
        public void Activate(Vector2 position, Vector2 direction, float speed, Color color, float lifespan, float fadeout)
        {
            this.lifespan = lifespan;
            lifespanTimer = lifespan;
            this.color = color;
            this.fadeout = fadeout;
            this.position = position;
            this.direction = direction * speed;
            this.speed = speed;
            speedstartval = speed;
            sprite.FrameIndex = 0;
            sprite.time = 0f;
            isActive = true;
            timer1 = timer1startval;
        }

        /// <summary>
        /// Reads fightscene and type, so it can only run after the constructor has set both. Every
        /// branch assigns objectAnimation, starts the sprite and sets timer1 and rotate.
        /// </summary>
        private void LoadContent()
        {
            float randomdb;
            int randomframe = fightscene.GetRandom();

            switch (type)
            {
                case ParticleType.smoke:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(164, 1629, 40, 9), new Rectangle(0, 0, 10, 9), 0.1f + randomdb, true);
                    rotate = 0.1f;
                    timer1 = 0.1f;
                    // Maps the random draw to one of four starting frames: below 25 gives frame 0,
                    // 25 to 49 frame 1, 50 to 74 frame 2, anything higher frame 3. A draw of 30
                    // starts on frame 1.
                    if (randomframe < 25) randomframe = 0;
                    else if (randomframe < 50) randomframe = 1;
                    else if (randomframe < 75) randomframe = 2;
                    else randomframe = 3;
                    sprite.PlayAnimation(level, objectAnimation, randomframe, 2f);
                    // Only these two scene types push smoke to a higher draw depth. In every other
                    // scene depthoffset stays at 0.
                    if (fightscene.Type == 55 || fightscene.Type == 138)
                        depthoffset = 500f;
                    speed *= 2f;
                    break;

                case ParticleType.splash:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(592, 1962, 64, 16), new Rectangle(0, 0, 16, 16), 0.1f + randomdb, true);
                    rotate = 0f;
                    timer1 = 0.1f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 1f);
                    break;

                case ParticleType.dust1:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(592, 1978, 64, 16), new Rectangle(0, 0, 16, 16), 0.2f + randomdb, true);
                    rotate = 0f;
                    timer1 = 0.2f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 1.5f);
                    speed *= 2f;
                    break;

                case ParticleType.dust2:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(164, 1629, 40, 9), new Rectangle(0, 0, 10, 9), 0.1f + randomdb, true);
                    rotate = 0.1f;
                    timer1 = 0.1f;
                    if (randomframe < 25) randomframe = 0;
                    else if (randomframe < 50) randomframe = 1;
                    else if (randomframe < 75) randomframe = 2;
                    else randomframe = 3;
                    sprite.PlayAnimation(level, objectAnimation, randomframe, 1f);
                    speed *= 2f;
                    break;

                case ParticleType.dust3:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(1807, 1786, 20, 5), new Rectangle(0, 0, 5, 5), 0.1f + randomdb, true);
                    rotate = 0.1f;
                    timer1 = 0.1f;
                    if (randomframe < 25) randomframe = 0;
                    else if (randomframe < 50) randomframe = 1;
                    else if (randomframe < 75) randomframe = 2;
                    else randomframe = 3;
                    sprite.PlayAnimation(level, objectAnimation, randomframe, 2f);
                    speed *= 2f;
                    break;

                case ParticleType.hitburst1:
                    randomdb = fightscene.GetRandom() / 2000;
                    float newspeed = 1f;
                    // Two random draws: the first picks one of the two strips, and the second may
                    // speed up the chosen strip's playback (2x for the first strip, 1.5x for the
                    // second).
                    if (fightscene.GetRandom() < 50)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1680, 1673, 275, 25), new Rectangle(0, 0, 25, 25), 0.03f, true);
                        if (fightscene.GetRandom() < 50)
                            newspeed = 2f;
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1179, 1822, 100, 25), new Rectangle(0, 0, 25, 25), 0.09f, true);
                        if (fightscene.GetRandom() < 50)
                            newspeed = 1.5f;
                    }
                    rotate = 0f;
                    timer1 = 0.4f;
                    sprite.PlayAnimation(level, objectAnimation, 0, newspeed);
                    depthoffset = 500f;
                    speed *= 2f;
                    break;

                case ParticleType.hitburstsmall:
                    randomdb = fightscene.GetRandom() / 2000;
                    if (fightscene.GetRandom() < 111)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1680, 1673, 275, 25), new Rectangle(0, 0, 25, 25), 0.03f, true);
                        if (fightscene.GetRandom() < 50)
                            newspeed = 1f;
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1179, 1822, 100, 25), new Rectangle(0, 0, 25, 25), 0.09f, true);
                        if (fightscene.GetRandom() < 50)
                            newspeed = 1.5f;
                    }
                    rotate = 0f;
                    timer1 = 0.4f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 1f);
                    depthoffset = 500f;
                    speed *= 2f;
                    break;

                case ParticleType.confetti:
                    randomdb = fightscene.GetRandom() / 200;
                    objectAnimation = new ObjectAnimation(2, new Rectangle(682, 2045, 3, 3), new Rectangle(0, 0, 3, 3), 0.1f + randomdb, true);
                    rotate = 0f;
                    timer1 = 0.1f;
                    if (randomframe < 25) randomframe = 0;
                    else if (randomframe < 50) randomframe = 1;
                    else if (randomframe < 75) randomframe = 2;
                    else randomframe = 3;
                    sprite.PlayAnimation(level, objectAnimation, 0, 1f);
                    speed *= 2f;
                    break;

                default:
                    // Any other type gets a burst with one of two strips. Its playback speed stays
                    // at 1 because newspeed1 only ever receives 1.
                    randomdb = fightscene.GetRandom() / 2000;
                    float newspeed1 = 1f;

                    if (fightscene.GetRandom() < 111)
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1074, 1848, 200, 40), new Rectangle(0, 0, 40, 40), 0.09f, true);
                        if (fightscene.GetRandom() < 50)
                            newspeed1 = 1f;
                    }
                    else
                    {
                        objectAnimation = new ObjectAnimation(2, new Rectangle(1298, 1821, 104, 13), new Rectangle(0, 0, 13, 13), 0.09f, true);
                    }
                    rotate = 0f;
                    timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation, 0, newspeed1);
                    depthoffset = 500f;
                    speed *= 2f;
                    break;
            }
        }

        /// <summary>
        /// While a player is set, Update copies the player's position every frame and direction is
        /// ignored. Passing null restores normal movement.
        /// </summary>
        public void FollowPlayer(Player FollowThisPlayer)
        {
            FollowsPlayer = FollowThisPlayer;
        }

        /// <summary>
        /// Inactive particles do nothing, so pooled particles cost little while they wait to be
        /// reused.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (!isActive)
                return;

            float elapsedTime = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // The countdown is clamped at zero, so a long frame fires the event only once.
            // Timer1Event then resets timer1 to 0.25 seconds.
            timer1 = Math.Max(0f, timer1 - elapsedTime);
            if (timer1 == 0f)
                Timer1Event();

            lifespanTimer = Math.Max(0f, lifespanTimer - elapsedTime);
            if (lifespanTimer == 0f)
            {
                // The particle still moves this frame after it expires. Only Update and Draw on
                // later frames see the inactive state.
                if (isPooled) isActive = false;
                else Destroy = true;
            }

            if (FollowsPlayer != null)
                position = FollowsPlayer.position;
            else
                position += direction * elapsedTime;
        }

        /// <summary>
        /// Adds 1 - r/50 to the horizontal velocity, where r is the scene's random draw. A draw of
        /// 0 adds +1 and a draw of 100 adds -1. This repeats every 0.25 s for the rest of the
        /// particle's life.
        /// </summary>
        private void Timer1Event()
        {
            float addX = 1f - fightscene.GetRandom()/50;
            direction.X += addX;
            timer1 = 0.25f;
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!isActive)
                return;
            // Horizontal culling only. The viewport edges are shifted by the camera and divided by
            // the zoom to get world coordinates, with a 10-unit margin so partly visible sprites
            // are still drawn.
            if (position.X + 10f < (spriteBatch.GraphicsDevice.Viewport.X + fightscene.CameraPosition) / fightscene.FreeZoom) return;
            if (position.X - 10f > (spriteBatch.GraphicsDevice.Viewport.Width + fightscene.CameraPosition) / fightscene.FreeZoom) return;

            Color newcolor = color;
            // Multiplying the colour scales all four channels. With lifespan 2 and 0.5 s left, the
            // particle is drawn at a quarter of its colour and alpha.
            if (fadeout > 0f) newcolor = newcolor * ((float)lifespanTimer/(float)lifespan);
            // The layer depth is the screen Y plus depthoffset, so particles lower on screen get
            // larger depths, and the 500 offset puts bursts well beyond nearby sprites.
            sprite.Draw(gameTime, spriteBatch, position, flip, newcolor, rotate, position.Y + depthoffset);
        }
    }
}
