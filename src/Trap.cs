/*
 * Runs one hazard of a given trap type in a fight scene. The constructor stores the level, scene
 * and position and calls LoadContent, which picks the animations, damage, collision offsets and
 * timers for that type. Update runs every frame and counts fire lifetimes down, swaps animations,
 * emits smoke through the scene's particle pool, scrolls the trap left when auto-scroll is on, and
 * plays sounds at set animation frames. IsActive reports whether the trap can hurt at that moment,
 * and the collision rectangles give its hit area. ActivateWithPosition resets the state so a
 * pooled trap can be reused instead of destroyed.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    class Trap
    {
        float soundvol = 0.25f;
        /// <summary>
        /// Update calls ReleaseSmoke when the sprite reaches this frame. LoadContent changes it
        /// only for the steam vent, which sets it to 1; every other type keeps this placeholder.
        /// </summary>
        int smoketriggerframe = -999;

        #region Properties

        private Vector2 position;
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }


        #endregion

        #region ActivationHandling

        private bool isActive;

        /// <summary>
        /// Resets a pooled trap for reuse. The timers go back to the shared start values of 5, 4.2
        /// and 99 seconds, whatever the type. Of the animations, only the first fire animation is
        /// rebuilt; any other type keeps whichever trapAnimation it already holds.
        /// </summary>
        public void ActivateWithPosition(Vector2 position)
        {
            this.position = position;
            sprite.FrameIndex = 0;
            sprite.time = 0;
            isActive = true;
            lifeTime = lifeTimestartval;
            traptimer1 = traptimer1startval;
            traptimer2 = traptimer2startval;
            stoppedgrowing = false;
            turnoff = false;

            if (type == TrapType.fire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
            }
            else if (type == TrapType.growingfire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 176, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
            }

            // The scene's random value is bucketed the same way RandomAnimationOffset does it:
            // below 25 gives 0, 25 to 49 gives 1, 50 to 74 gives 2, and anything else gives 3.
            int random = fightscene.GetRandom();

            if (random < 25)
            {
                random = 0;
            }
            else if (random < 50)
            {
                random = 1;
            }
            else if (random < 75)
            {
                random = 2;
            }
            else
            {
                random = 3;
            }

            sprite.PlayAnimation(level, trapAnimation, random);

            // The bucket also scales the smoke interval. A bucket of 2 gives 1 / 2, so the first
            // puff comes after 0.5 seconds.
            smoketimer = (maxsmoketimer / random);


        }


        public void Deactivate()
        {
            isActive = false;
        }

        /// <summary>
        /// The left edge is position X minus the sprite origin, moved in by xcollision, and the top
        /// edge is ycollision pixels above position Y. For a fire frame 16 pixels wide with
        /// xcollision 3, the box is 10 pixels wide. Its height is collisionheight, which only the
        /// barrel, mine and septile set (to 3); the other types leave it at 0.
        /// </summary>
        public virtual Rectangle CollisionRectangle
        {
            get
            {
                int left = (int)Math.Round(Position.X - (sprite.Origin.X - xcollision));
                int top = (int)Math.Round(Position.Y) - ycollision;

                return new Rectangle(left, top, trapAnimation.FrameWidth - (xcollision * 2), collisionheight);
            }
        }

        /// <summary>
        /// A 6 by 6 square centred on the rounded position.
        /// </summary>
        public virtual Rectangle CollisionRectangleExpanded
        {
            get
            {
                int left = (int)Math.Round(Position.X - 3);
                int top = (int)Math.Round(Position.Y - 3);

                return new Rectangle(left, top, 6, 6);
            }
        }


        #endregion

        #region DynamicBehaviour

        /// <summary>
        /// Seconds left before a fire or friendly fire expires. A value of -1 marks a permanent
        /// trap, because Update counts this down only for those two types.
        /// </summary>
        private float lifeTime = 5.0f;

        /// <summary>
        /// Seconds until Update switches a fire to trapAnimation2 and stops its smoke. At 4.2
        /// against a lifetime of 5, the second animation shows for the last 0.8 seconds.
        /// </summary>
        private float traptimer1 = 4.2f;
        /// <summary>
        /// Seconds until a growing fire swaps back to the normal fire animation. At 99 it never
        /// fires within a 5-second lifetime.
        /// </summary>
        private float traptimer2 = 99;

        /// <summary>
        /// Start values that ActivateWithPosition copies back into the live timers.
        /// </summary>
        private float lifeTimestartval = 5.0f;
        private float traptimer1startval = 4.2f;
        private float traptimer2startval = 99f;

        /// <summary>
        /// Seconds between smoke puffs. Update reloads smoketimer from this after each puff.
        /// </summary>
        float maxsmoketimer = 1f;

        /// <summary>
        /// Set when a non-pooled fire expires, when auto-scroll carries the trap past x of -100, or
        /// when Explode is called.
        /// </summary>
        public bool Destroy;

        /// <summary>
        /// Pixels per second the trap moves left while the scene's auto-scroll is on.
        /// </summary>
        public float autoscrollspeed = 0;

        /// <summary>
        /// Added to position Y to form the depth value that Draw passes to the sprite player.
        /// </summary>
        private int layeroffset;
        /// <summary>
        /// ycollision is how far above position Y the hit box starts, and xcollision is how much is
        /// trimmed from each side of the frame width.
        /// </summary>
        private int ycollision;
        private int xcollision;
        private int collisionheight;

        private int damage;

        public int Damage
        {
            get { return damage; }
            set { damage = value; }
        }

        private bool hurtsplayer;

        public bool HurtsPlayer
        {
            get { return hurtsplayer; }
            set { hurtsplayer = value; }
        }

        /// <summary>
        /// turnoff waits for the animation to return to frame 0 before EndTurnOff runs.
        /// stoppedgrowing makes sure the growing-fire swap happens only once.
        /// </summary>
        bool turnoff = false;
        bool stoppedgrowing = false;

        bool soundenabled = false;
        /// <summary>
        /// This flag latches so the sound plays once per animation cycle. Update clears it again in
        /// the last two frames.
        /// </summary>
        bool soundhasplayed = false;
        int soundtriggerframe;
        bool smokereleased = false;

        float smoketimer = 0;


        #endregion
        #region Rendering

        private ObjectAnimation trapAnimation;
        private ObjectAnimation trapAnimation2;
        private SpriteEffects flip;

        private ObjectAnimationPlayer sprite;

        /// <summary>
        /// Sets up each trap type from its TrapType. The fire variants, spikes and pit share the
        /// same kind of fields, and the types after spikes are tested with separate ifs rather than
        /// else-ifs. Friendly fire never sets smoketimer, so the timer starts at 0 and its first
        /// Update emits smoke at once.
        /// </summary>
        public void LoadContent()
        {
            hurtsplayer = true;

            if (type == TrapType.fire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 120, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, false);

                int random = RandomAnimationOffset();

                smoketimer = (maxsmoketimer / random);
                lifeTime = 5.0f;
                traptimer1 = 4.2f;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 20;
                sprite.PlayAnimation(level, trapAnimation, random);
            }
            else if (type == TrapType.fireline)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 120, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);

                int random = RandomAnimationOffset();

                smoketimer = (maxsmoketimer / random);
                // A lifetime of -1 with no traptimer1 set keeps the fire line burning. Update only
                // counts timers for fire and friendly fire.
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 50;
                sprite.PlayAnimation(level, trapAnimation, random);
            }
            else if (type == TrapType.growingfire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 176, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 120, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, false);

                int random = RandomAnimationOffset();

                smoketimer = (maxsmoketimer / random);
                lifeTime = 5.0f;
                traptimer1 = 4.2f;
                // Once set up, the growing fire is relabelled as a plain fire. Update therefore
                // runs its lifetime and smoke logic, and after 0.8 seconds its traptimer2 branch
                // swaps in the normal fire animation.
                traptimer2 = 0.8f;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 20;
                sprite.PlayAnimation(level, trapAnimation);
                type = TrapType.fire;
            }
            else if (type == TrapType.permafire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 120, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);

                int random = RandomAnimationOffset();

                smoketimer = (maxsmoketimer / random);
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 20;
                sprite.PlayAnimation(level, trapAnimation, random);
            }
            else if (type == TrapType.spikes)
            {
                // The sheet strip is 512 pixels wide and each frame is 64, which gives 8 frames.
                // IsActive counts frames 2 to 5 of these as dangerous.
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(1308, 45, 512, 32), new Rectangle(0, 0, 64, 32), 0.3f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(1308, 45, 512, 32), new Rectangle(0, 0, 64, 32), 2f, true);
                lifeTime = -1;
                layeroffset = -8;
                ycollision = 9;
                xcollision = 12;
                damage = 25;
                if (soundenabled)
                    soundtriggerframe = 1;
                sprite.PlayAnimation(level, trapAnimation, 0);
            }

            if (type == TrapType.steamvent)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(200, 40, 576, 32), new Rectangle(0, 0, 64, 32), 0.3f, true);
                // This second animation is a single 64-pixel frame. EndTurnOff plays it to hold
                // the vent on its first image.
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(200, 40, 64, 32), new Rectangle(0, 0, 64, 32), 2000f, true);
                lifeTime = -1;
                layeroffset = -8;
                ycollision = 9;
                xcollision = 12;
                damage = 30;
                if (soundenabled)
                    soundtriggerframe = 0;
                // Makes Update call ReleaseSmoke each time the vent reaches frame 1.
                smoketriggerframe = 1;
                sprite.PlayAnimation(level, trapAnimation, 0);
            }

            if (type == TrapType.barrel)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 143, 96, 32), new Rectangle(0, 0, 24, 32), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 143, 96, 32), new Rectangle(0, 0, 24, 32), 0.2f, true);
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 0;
                damage = 20;
                sprite.PlayAnimation(level, trapAnimation);
                collisionheight = 3;
            }

            if (type == TrapType.friendlyfire)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 120, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);

                int random = RandomAnimationOffset();

                lifeTime = 3f;
                traptimer1 = 2.2f;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 5;
                hurtsplayer = false;
                color = Color.Yellow;
                sprite.PlayAnimation(level, trapAnimation, random);
            }

            if (type == TrapType.pit)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 0.3f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 2f, true);
                ycollision = 9;
                xcollision = 12;
                damage = 0;
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 0;
                sprite.PlayAnimation(level, trapAnimation, 0);
                // A pit draws nothing visible; its hit box comes from the Pit class's own
                // override.
                color = Color.Transparent;
            }

            if (type == TrapType.mine)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(68, 99, 9, 6), new Rectangle(0, 0, 9, 6), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(68, 99, 9, 6), new Rectangle(0, 0, 9, 6), 0.2f, true);
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 20;
                collisionheight = 3;
                sprite.PlayAnimation(level, trapAnimation);
            }

            if (type == TrapType.septile)
            {
                trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(799, 1822, 16, 9), new Rectangle(0, 0, 16, 9), 0.2f, true);
                trapAnimation2 = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(799, 1833, 16, 9), new Rectangle(0, 0, 16, 9), 0.2f, true);
                lifeTime = -1;
                layeroffset = 0;
                ycollision = 5;
                xcollision = 3;
                damage = 0;
                collisionheight = 3;
                sprite.PlayAnimation(level, trapAnimation);
                // This replaces the earlier 0, so the septile is drawn with a depth far below its
                // Y position.
                layeroffset = -9999;
                color = Color.White * 0.25f;
            }
        }

        /// <summary>
        /// Buckets the scene's random value into a starting offset from 0 to 3. For example, 60
        /// falls in the 50 to 74 range and gives 2.
        /// </summary>
        private int RandomAnimationOffset()
        {
            int random = fightscene.GetRandom();

            if (random < 25)
            {
                return 0;
            }
            else if (random < 50)
            {
                return 1;
            }
            else if (random < 75)
            {
                return 2;
            }
            return 3;
        }

        /// <summary>
        /// This only raises a flag. The actual switch waits until Update sees the sprite back on
        /// frame 0.
        /// </summary>
        public void TurnOff()
        {
            turnoff = true;
        }

        /// <summary>
        /// For a steam vent this plays the single-frame still animation. The flag is then cleared
        /// so that Update calls this only once.
        /// </summary>
        public void EndTurnOff()
        {
            if (type == TrapType.steamvent)
                sprite.PlayAnimation(level, trapAnimation2, 0);
            turnoff = false;
        }

        /// <summary>
        /// Pushes the sprite's clock back by the given amount, so traps of the same kind run their
        /// cycles out of step.
        /// </summary>
        public void StaggerTiming(float howmuch)
        {
            sprite.time -= howmuch;
        }

        #endregion

        #region Updating

        
        #endregion

        #region HandleDependencies
        TrapType type;
        Level level;
        FightScene fightscene;

        public TrapType Type
        {
            get { return type; }
        }

        public Level Level
        {
            get { return level; }
        }

        public FightScene FightScene
        {
            get { return fightscene; }
        }

        #endregion

        #region Constructor
        bool isPooled = false;

        public bool IsPooled
        {
            get { return isPooled; }
            set { isPooled = value; }
        }

        public Trap(Level level, FightScene fightscene, Vector2 position, TrapType type)
            : this(level, fightscene, position, type, false)
        {

        }

        Color color = Color.White;

        /// <summary>
        /// All the fields must be stored before LoadContent runs, because it reads type, level and
        /// fightscene.
        /// </summary>
        public Trap(Level level, FightScene fightscene, Vector2 position, TrapType type, bool hassound)
        {
            soundenabled = hassound;
            this.type = type;
            this.position = position;
            this.level = level;
            this.fightscene = fightscene;

            isActive = true;

            LoadContent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fire kinds, barrel, pit and mine report the isActive flag. Spikes and steam vents are
        /// dangerous only on frames 2 to 5 of their cycle. Friendly fire, septile and any other
        /// type return false.
        /// </summary>
        public bool IsActive()
        {
            if (
                type == TrapType.fire ||
                type == TrapType.permafire ||
                type == TrapType.fireline ||
                type == TrapType.barrel ||
                type == TrapType.pit ||
                type == TrapType.mine || type == TrapType.growingfire)
            {
                return isActive;
            }
            if (type == TrapType.spikes || type == TrapType.steamvent)
            {
                if (sprite.FrameIndex > 1 & sprite.FrameIndex < 6)
                {
                    return true;
                }
                else return false;
            }
            return false;

        }

        public void Update(GameTime gameTime)
        {
            if (!isActive) { return; }
            // A pending TurnOff takes effect only once the animation wraps to frame 0, so the
            // current cycle finishes first.
            if (turnoff && sprite.FrameIndex == 0)
                EndTurnOff();

            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // The lifetime is clamped at 0 so that the equality test below fires. A pooled trap is
            // only deactivated and kept for ActivateWithPosition; any other trap is also marked
            // for destruction.
            if (type == TrapType.fire || type == TrapType.friendlyfire)
            {
                lifeTime = Math.Max(0f, lifeTime - elapsed);
                if (lifeTime == 0)
                {
                    if (isPooled)
                    {
                        isActive = false;
                    }
                    else
                    {
                        isActive = false;
                        Destroy = true;
                    }
                }

                traptimer1 = Math.Max(0f, traptimer1 - elapsed);
                if (traptimer1 == 0)
                {
                    // This runs on every frame after the timer reaches 0. Setting smoketimer to
                    // 9999 stops any further smoke for the rest of the fire's life.
                    sprite.PlayAnimation(level, trapAnimation2);
                    smoketimer = 9999;
                }

                traptimer2 = Math.Max(0f, traptimer2 - elapsed);
                if (traptimer2 == 0 && !stoppedgrowing)
                {
                    trapAnimation = new ObjectAnimation(Global.SpriteSheetTilesSingleLayer, new Rectangle(2, 99, 64, 20), new Rectangle(0, 0, 16, 20), 0.2f, true);

                    int random = fightscene.GetRandom();

                    if (random < 25)
                    {
                        random = 0;
                    }
                    else if (random < 50)
                    {
                        random = 1;
                    }
                    else if (random < 75)
                    {
                        random = 2;
                    }
                    else
                    {
                        random = 3;
                    }

                    sprite.PlayAnimation(level, trapAnimation, random);

                    // Latches so the normal animation is loaded once and not rebuilt on every
                    // later frame.
                    stoppedgrowing = true;
                }

                smoketimer = Math.Max(0f, smoketimer - elapsed);
                if (smoketimer == 0)
                {

                    smoketimer = maxsmoketimer;
                    // Subtracting these vectors places one puff 3 pixels right and the other 3
                    // pixels left of the fire, both 10 pixels above it, each drifting up at its
                    // own speed.
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-3, 10), new Vector2(1, -5), 3, Color.Gray, 2, 1f);
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(3, 10), new Vector2(0.5f, -3), 3, Color.Gray, 2, 1f);
                }
            }
            if (type == TrapType.permafire)
            {

                smoketimer = Math.Max(0f, smoketimer - elapsed);
                if (smoketimer == 0)
                {

                    smoketimer = maxsmoketimer;
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-3, 10), new Vector2(1, -5), 3, Color.Gray, 2, 1f);
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(3, 10), new Vector2(0.5f, -3), 3, Color.Gray, 2, 1f);


                }
            }


            // The trap moves left at autoscrollspeed. Once it is more than 100 pixels off the left
            // edge, it is flagged for destruction.
            if (fightscene.IsAutoScroll)
            {
                position.X -= autoscrollspeed * elapsed;
                if (position.X < -100) { Destroy = true; }
            }

            if (soundenabled)
            {
                // The sound triggers on the trigger frame or the frame after it, so a frame
                // skipped at low frame rates still plays the sound once.
                if (sprite.FrameIndex == soundtriggerframe || sprite.FrameIndex == soundtriggerframe + 1)
                {
                    if (!soundhasplayed)
                    {
                        soundhasplayed = true;
                        if (type == TrapType.spikes)
                        {
                            Global.ScreenManager.PlaySound(Global.ScreenManager.spiketrapsound, 0.3f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                        }
                        else if (type == TrapType.steamvent)
                        {
                            Global.ScreenManager.PlaySound(Global.ScreenManager.steamtrapsound, 0.05f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                        }
                    }
                }
            }

            // Reaching the last two frames rearms both the sound and the smoke latches for the
            // next cycle.
            if ((sprite.FrameIndex == trapAnimation.FrameCount - 2) || (sprite.FrameIndex == trapAnimation.FrameCount - 1))
            {
                if (soundhasplayed)
                {
                    soundhasplayed = false;
                }
                if (smokereleased)
                {
                    smokereleased = false;
                }
            }

            if ((sprite.FrameIndex == smoketriggerframe) && smokereleased == false)
            {
                ReleaseSmoke();
                smokereleased = true;
            }
        }

        /// <summary>
        /// Adds to the current scroll speed, while SetAutoScroll replaces it.
        /// </summary>
        public void SpeedUp(float howmuch)
        {
            autoscrollspeed += howmuch;
        }

        public void SetAutoScroll(float whatspeed)
        {
            autoscrollspeed = whatspeed;
        }

        public void Explode()
        {
            Destroy = true;
        }

        /// <summary>
        /// Releases four faint lime puffs at 5 and 20 pixels on each side of the trap, each moving
        /// upward with a slightly different drift.
        /// </summary>
        private void ReleaseSmoke()
        {
            FightScene.reuseParticleFromPool(ParticleType.smoke, this.Position + new Vector2(5,0), new Vector2(1, -6), 3, Color.Lime * 0.4f, 2, 1f);
            FightScene.reuseParticleFromPool(ParticleType.smoke, this.Position + new Vector2(-5, 0), new Vector2(0, -7), 3, Color.Lime * 0.4f, 2, 1f);
            FightScene.reuseParticleFromPool(ParticleType.smoke, this.Position + new Vector2(-20, 0), new Vector2(-1, -7), 3, Color.Lime * 0.4f, 2, 1f);
            FightScene.reuseParticleFromPool(ParticleType.smoke, this.Position + new Vector2(20, 0), new Vector2(0, -6), 3, Color.Lime * 0.4f, 2, 1f);
            
        }

       

        /// <summary>
        /// The scene's vision flag chooses Draw2 over Draw. Both are given position Y plus
        /// layeroffset as the depth value.
        /// </summary>
        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!isActive) { return; }
            if (fightscene.TheyLiveVisionOn == false)
                sprite.Draw(gameTime, spriteBatch, position, flip, color, 0, position.Y + layeroffset);
            else sprite.Draw2(gameTime, spriteBatch, position, flip, color, 0, position.Y + layeroffset);
        }
        #endregion
    }
}
