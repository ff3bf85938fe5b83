/*
 * Simulates the thrown, fired and creature projectiles of a fight scene: each type is configured
 * once in LoadContent, then Update advances two countdown timers, range, tumbling, movement,
 * ground contact and collisions on each frame. Timer1Event and Timer2Event act as per-type
 * schedulers that re-aim seekers and animals, explode grenades, turn vehicles around and emit
 * smoke, while TestCollisions resolves hits against players, enemy persons, AI characters, other
 * projectiles and allies. Pooled instances are reused through ActivateWithPositionAndDirection,
 * which restores the timer values captured at construction, and expire by clearing IsAlive;
 * non-pooled ones raise Destroy. Crows, cats and skunks run their own state machines on
 * thisprojectilestate and are excluded from range expiry.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    /// <summary>
    /// Holds both plain projectiles and small AI creatures; which behaviour applies is decided by
    /// comparing the type field throughout, and type can change at run time (bee to seekerbee and
    /// back, pixie to bee, thrownobject to thrownenemyobject), so every check reads the current
    /// value rather than the type it was built with.
    /// </summary>
    class Projectile
    {
        private enum dronestate
        {
            sleep,
            wait,
            fire,
            follow,
            snipe,
            evade
        };

        /// <summary>
        /// Declaration order matters: Update compares the state with greater than perch, so wait
        /// and perch keep whatever flip was set, while every later state re-faces the sprite along
        /// its horizontal motion on each update.
        /// </summary>
        private enum projectilestate
        {
            wait,
            perch,
            enterformation,
            attackfromformation,
            attack,
            retreat,
            spray,
            escape,
            protect
        };
        /// <summary>
        /// Selects which branch of TestCollisions runs; collidewithnothing skips them all, and some
        /// types change it later, such as the angled laser after its timer2 delay and the rain wave
        /// when it reaches its apex.
        /// </summary>
        private enum collisiontype
        {
            collidewithplayers,
            collidewithenemies,
            collidewithallies,
            collidewithnothing
        };

        /// <summary>
        /// Starts as attack for every projectile, which is past perch, so ordinary projectiles flip
        /// with direction.X each frame; types that must keep a fixed flip, such as the skyrocket
        /// and rain, set wait in LoadContent.
        /// </summary>
        projectilestate thisprojectilestate = projectilestate.attack;

        int dronesnipeoffest = 100;
        /// <summary>
        /// A player's Defense must reach this value to deflect the projectile during the block
        /// animation; LoadContent lowers it to 1 for stones and raises it to 9999 for rockets,
        /// skyrockets and the angled laser.
        /// </summary>
        private int DefenseNeededToBlock = 500;
        private float timeUntilNextSound = 1000f;

        #region Declaration Section

        /// <summary>
        /// Strike method passed to damage calculations; it keeps this default unless LoadContent
        /// picks one for the type, and the player constructors read it after chaining, so they see
        /// whatever LoadContent stored.
        /// </summary>
        StrikeMethod thisstrikemethod = StrikeMethod.projectileany;

        dronestate thisdronestate;

        /// <summary>
        /// Set only for the rising rain wave; while true, Update calls WaveAppears once the wave
        /// climbs above y 68, and WaveAppears clears it so that happens once.
        /// </summary>
        bool transparent = false;

        collisiontype thiscollisiontype;
        /// <summary>
        /// Tint passed to the sprite draw; Color.Transparent keeps the rising rain wave invisible
        /// until WaveAppears, and Draw multiplies it down further for fading types.
        /// </summary>
        Color color = Color.White;

        // Position
        Vector2 perchposition = new Vector2();
        /// <summary>
        /// Crows in a flock steer toward the projectile whose isFlockLeader is set and whose Type
        /// is 9, adding flockoffset plus jitter; a leader steers toward the nearest live player
        /// instead.
        /// </summary>
        public bool isFlockLeader;
        public Vector2 flockoffset;
        /// <summary>
        /// Chooses whether AnimalProtectWrangler parks the animal above or below the wrangler's
        /// position.
        /// </summary>
        public bool catprotectwranglerabove = false;

        // Speed
        float flyspeed;

        /// <summary>
        /// Grenade and robot-head arc state: while timer1 runs, UpdateTumble rolls the projectile
        /// sideways at tumbleSpeed and bounces positionZ between the ground at 0 and the negative
        /// peak maxbounce.
        /// </summary>
        bool isTumbling = false;
        float tumbleSpeed = 0f;
        Vector2 basePosition = Vector2.Zero;

        /// <summary>
        /// The sign of bounce is the vertical phase: positive means positionZ is increasing toward
        /// the ground at 0, negative means it is decreasing toward maxbounce.
        /// </summary>
        float bounce = 0f;
        float maxbounce = 0f;
        /// <summary>
        /// Set by RicochetBullet; a ricocheting enemy bullet is skipped by TestCollisions for the
        /// rest of its short life.
        /// </summary>
        bool ricochetBullet = false;
        /// <summary>
        /// Limits the molotov landing sound to once per activation even though HitGround runs
        /// repeatedly while the cocktail skims its ground line.
        /// </summary>
        bool molotovSoundTriggered = false;

        int soundtriggerframe = 0;
        /// <summary>
        /// Number of enemies a thrown object may strike before it stops colliding; SetHitsAllowed
        /// raises it from 1 according to the thrower's Strength.
        /// </summary>
        int hitsallowed = 1;
        /// <summary>
        /// Added to position.Y to give the draw depth, so a projectile can sort in front of or
        /// behind sprites at the same height; the hidden rain wave uses -500 and the expired state
        /// 999.
        /// </summary>
        float ydepthoffset = 70;

        /// <summary>
        /// Countdowns in seconds; Update clamps each at zero and fires Timer1Event or Timer2Event
        /// whenever one reads exactly zero, so a handler that does not rearm its timer runs again
        /// on every update.
        /// </summary>
        float timer1 = 0.25f;        
        float timer2 = 3f;

        /// <summary>
        /// Snapshots taken at the end of the main constructor, after LoadContent, so
        /// ActivateWithPositionAndDirection restores the per-type starting values instead of these
        /// field defaults.
        /// </summary>
        float timer1startval = 0.25f;
        float timer2startval = 3f;

        /// <summary>
        /// When positive, Draw scales the colour by flyTime / MaxFlyTime so the sprite fades out as
        /// its life runs down.
        /// </summary>
        float fadeout = 0f;

        /// <summary>
        /// Velocity in world units per second; Update adds direction times elapsed seconds, and
        /// most aiming methods rebuild it as a unit vector times speed times a fixed factor.
        /// </summary>
        Vector2 direction = new Vector2(0f,0f);
        /// <summary>
        /// When true, skyrockets and rain land directly on a chosen live player; when false they
        /// land halfway between their own position and that player.
        /// </summary>
        bool skyrockettargets = false;
        Player controllingplayer;
        Person controllingperson;

        /// <summary>
        /// Companion projectile owned by a skunk, created dead and inactive in LoadContent and
        /// re-armed by TestSkunkSpray each time the skunk sprays.
        /// </summary>
        Projectile skunkspray;

        /// <summary>
        /// Damage passed to hit calls; per-type values from LoadContent may be replaced by a
        /// constructor weight or the owning player's strike damage, and AdjustPowerForVan can
        /// overwrite it when a van is struck.
        /// </summary>
        int power = 6;
        /// <summary>
        /// Scalar kept apart from direction so aiming helpers can rebuild velocity; crows, bees,
        /// flies and smoke double it in LoadContent, and CrowLand sets it to zero while perched.
        /// </summary>
        float speed = 1f;
        /// <summary>
        /// Set by CalledByPlayer and cleared at the start of the next SwarmTowardsPlayer, so one
        /// call redirects a seeker bee for a single re-aim.
        /// </summary>
        bool isinfluencedbyplayer = false;
        bool canbeBatted = false;
        bool motorcycletracksplayer = false;
        Vector2 position;
        /// <summary>
        /// Vertical draw offset added to position.Y in Draw; negative values lift the sprite
        /// without moving its logical position, ground line or collision shapes.
        /// </summary>
        float positionZ;
        /// <summary>
        /// While true, TestCollisions returns at once and CalledByPlayer is ignored; bees set it
        /// after striking an enemy or being knocked back.
        /// </summary>
        public bool cantkill = false;
        /// <summary>
        /// Marks a bee that has landed a hit, so its next Timer1Event turns it back into a
        /// seekerbee instead of removing it.
        /// </summary>
        bool struckonce = false;
        int hits = 0;
        /// <summary>
        /// Ground line for this projectile: moving below it calls HitGround, the shadow is drawn on
        /// it, and player collisions only count while yground is less than position.Y plus 50.
        /// </summary>
        public float yground = 0f;
        /// <summary>
        /// Main animation; for creatures it is the moving strip, swapped with objectAnimation2 by
        /// the state methods.
        /// </summary>
        ObjectAnimation objectAnimation;
        /// <summary>
        /// Second animation used by crows, skunks and cats for their perched or idle pose.
        /// </summary>
        ObjectAnimation objectAnimation2;
        SpriteEffects flip;
        ObjectAnimationPlayer sprite;
        Texture2D imagetexture;
        /// <summary>
        /// Handed to the sprite's Draw; thrown and tumbling items use 1, straight shots and
        /// creatures 0, and it is zeroed when a tumble ends or the range runs out.
        /// </summary>
        float rotate;
        /// <summary>
        /// Shadow scale; zero hides the shadow, rain drops start at 0.1 or 0.25, and a falling
        /// skyrocket grows it by 0.003 per update up to 1.
        /// </summary>
        float drawshadow = 0f;
        /// <summary>
        /// Source rectangle of the shadow on the cut-scene sheet; Draw centres it on half its width
        /// and height.
        /// </summary>
        Rectangle shadowsource = new Rectangle(1040, 656, 37 + 0, 9 + 0);
        /// <summary>
        /// When true, Update pins yground to the current Y at the start of each step.
        /// </summary>
        bool trackingshadow = false;
        /// <summary>
        /// Full lifetime used as the fade denominator in Draw; LoadContent raises it for long-lived
        /// types such as skyrockets, rain and smoke.
        /// </summary>
        float MaxFlyTime = 2f;
        /// <summary>
        /// Remaining life in seconds; Update counts it down for all but crows, cats and skunks and
        /// marks the projectile dead when it reaches zero.
        /// </summary>
        float flyTime = 0.5f;
        float flyTimestartval = 0.5f;
        /// <summary>
        /// Current projectile kind; it can change during play, so it is not a fixed identity.
        /// </summary>
        ProjectileType type;
        Level level;
        FightScene fightscene;
        #endregion

        #region Properties


        public StrikeMethod ThisStrikeMethod
        {
            get { return thisstrikemethod; }
        }
        public Player ControllingPlayer
        {
            get { return controllingplayer; }
        }
        /// <summary>
        /// Enemy that owns the projectile; mullah flies hover near it, and enemy bullets that hit
        /// set its cooldown for two of its types.
        /// </summary>
        public Person ControllingPerson {
            get { return controllingperson; }
            set { controllingperson = value; }

        }
        /// <summary>
        /// When set, a vehicle that turns around at the screen edge may move its lane to a live
        /// player's Y.
        /// </summary>
        public bool MotorcycleTracksPlayer {
            get { return motorcycletracksplayer; }
            set { motorcycletracksplayer = value; }
        }
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public float YDrawOffset
        {
            set { ydepthoffset = value; }
        }
        /// <summary>
        /// The exact comparison works because Update clamps timer1 with Math.Max, so an expired
        /// timer reads exactly 0 rather than a negative value.
        /// </summary>
        public bool ReachedTimer1
        {
            get { return (timer1 == 0f); }
        }
        public bool ReachedTimer2
        {
            get { return (timer2 == 0f); }
        }

        public Vector2 Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public int Power
        {
            get { return power; }
            set { power = value; }
        }

        public float Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        /// <summary>
        /// Gate for Update and Draw: a dead projectile neither moves nor draws. Pooled projectiles
        /// come back through ActivateWithPositionAndDirection, and the skunk spray through
        /// TestSkunkSpray.
        /// </summary>
        public bool IsAlive
        {
            get;
            private set;
        }

        /// <summary>
        /// Gate for TestCollisions only: an inactive projectile keeps moving and drawing but hits
        /// nothing, as after a default player hit, a sawblade contact or an escaping animal.
        /// </summary>
        public bool IsActive
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by Hit when something strikes this projectile; it then falls, and both the player
        /// collision test and other projectiles' swatting skip it.
        /// </summary>
        public bool WasHit
        {
            get;
            private set;
        }

        /// <summary>
        /// Vehicles with a rider turn around at the screen edges in Timer1Event; riderless ones are
        /// ended once they leave the screen.
        /// </summary>
        public bool HasRider
        {
            get;
            set;
        }

        /// <summary>
        /// Removal flag raised for non-pooled projectiles when they end, where pooled ones only
        /// lose IsAlive.
        /// </summary>
        public bool Destroy
        {
            get;
            set;
        }

        public float FlyTime
        {
            set { flyTime = value; }
        }
        /// <summary>
        /// True once Update has clamped flyTime to zero.
        /// </summary>
        public bool ReachedRange
        {
            get { return (flyTime == 0f); }
        }
        /// <summary>
        /// Exposes the enum as an int, so callers compare against raw values such as 9.
        /// </summary>
        public int Type
        {
            get { return (int)type; }
        }
        public Level Level
        {
            get { return level; }
        }
        public FightScene FightScene
        {
            get { return fightscene; }
        }

        /// <summary>
        /// Collision circle centred collisioncircleyoffset below Position, so negative offsets move
        /// it up onto the sprite's body; the radius comes from the constructor or LoadContent.
        /// </summary>
        public Circle BoundingCircle
        {
            get
            {
                return new Circle(Position + new Vector2(0f, collisioncircleyoffset), collisioncircleradius);
            }
        }
        float collisioncircleradius;
        float collisioncircleyoffset = 0f;
        /// <summary>
        /// Axis-aligned box whose top-left is Position minus the sprite origin and whose size is
        /// the constructor's bounds; other projectiles test their circles against it when swatting.
        /// </summary>
        public Rectangle CollisionRectangle
        {
            get
            {
                return new Rectangle((int)(Position.X - sprite.Origin.X), (int)(Position.Y - sprite.Origin.Y), bounds.Width, bounds.Height);
            }
        }
        Rectangle bounds;

        bool isPooled = false;
        /// <summary>
        /// End-of-life paths check this: pooled instances only lose IsAlive so they can be
        /// activated again, others raise Destroy.
        /// </summary>
        public bool IsPooled
        {
            get { return isPooled; }
            set { isPooled = value; }
        }
        #endregion
        /// <summary>
        /// Revives a pooled projectile at a new spot with a new heading, repeating the per-type
        /// setup that depends on position or direction, then restoring timers, flyTime and
        /// animation to their post-construction values. direction is multiplied by the speed field
        /// here, so callers pass a heading rather than a velocity.
        /// </summary>
        public void ActivateWithPositionAndDirection(Vector2 position, Vector2 direction, int optionalweight = 0)
        {
            // A seeker bee comes back as a plain bee so it runs the bee lifecycle from the start;
            // bees move at half the usual velocity.
            if (type == ProjectileType.seekerbee)
            {
                type = ProjectileType.bee;
                cantkill = false;
                struckonce = false;
                this.direction = (direction * this.speed)/2;
            
            }
            else if (type == ProjectileType.bee)
            {
                cantkill = false;
                struckonce = false;
                this.direction = (direction * this.speed) / 2;
            }
            else if (type == ProjectileType.enemygrenade)
            {
                // Grenades restart tumbling with the bounce phase heading down toward the ground
                // and a sideways roll speed of 120.
                isTumbling = true;
                bounce = 1f;
                tumbleSpeed = 120f;
                this.direction = direction * this.speed;
            }
            else if (type == ProjectileType.robothead)
            {
                isTumbling = true;
                bounce = 1f;
                tumbleSpeed = 120f;
                // The robot head starts 30 units above its ground position so its first bounce has
                // height.
                positionZ = -30f;
                this.direction = direction * this.speed;
            }
            else if (type == ProjectileType.enemyfireball)
            {
                // Ground lines are offsets below the launch point and decide how far the
                // projectile drops before HitGround: a fireball launched at y 100 lands at y 122.
                yground = position.Y + 22f;
                this.direction = direction * this.speed;
            }
            else if (type == ProjectileType.laser45)
            {
                yground = position.Y + 50f;
                this.direction = direction * this.speed;
            }
            else if (type == ProjectileType.skyrocket)
            {
                this.direction = direction * this.speed;
                yground = position.Y + 75f;
                direction.X = direction.X * 0.25f;
                direction.Y = direction.Y * 0.25f;
                // wait is not past perch, so the vertical flip the skyrocket gets at its apex is
                // not overwritten by Update.
                thisprojectilestate = projectilestate.wait;
                drawshadow = 0f;   
                flip = SpriteEffects.None;
                // The optional weight doubles as power and, when it is exactly 1, switches on
                // direct targeting.
                power = optionalweight;
                skyrockettargets = false;
                if (optionalweight == 1)
                {
                    skyrockettargets = true;
                }
            }
            else if (type == ProjectileType.laserblastangled)
            {
                this.direction = direction * this.speed;
                yground = position.Y + 82f;
                // Faces the beam sprite along its horizontal heading; Update keeps this in step
                // afterwards because the state is past perch.
                if (direction.X < 0f)
                {
                    flip = SpriteEffects.FlipHorizontally;
                }
                else
                {
                    flip = SpriteEffects.None;
                }
            }
            else if (type == ProjectileType.ninjastar2)
            {
                this.direction = direction * this.speed;
                yground = position.Y + 100f;
            }
            else if (type == ProjectileType.rocket)
            {
                this.direction = direction * this.speed;
                // The rocket's ground line sits 45 below launch; crossing it makes HitGround
                // explode the rocket.
                yground = position.Y + 45f;
                if (direction.X < 0f)
                {
                    flip = SpriteEffects.FlipHorizontally;
                }
                else
                {
                    flip = SpriteEffects.None;
                }
                direction.X = direction.X * 0.25f;
                direction.Y = direction.Y * 0.25f;
            }
            else
            {
                // Default ground line is 35 below launch; a speed of exactly 0.76f gets 25
                // instead, matching the main constructor.
                yground = position.Y + 35f;
                if (speed == 0.76f)
                {
                    yground = position.Y + 25f;
                }

                this.direction = direction * this.speed;
            }
            // Common reset for every type: clears hit state, moves the projectile, rewinds the
            // animation and restores the timers and range captured at construction.
            this.WasHit = false;
            this.position = position;
            this.sprite.FrameIndex = 0;
            this.sprite.time = 0;
            this.IsActive = true;
            this.IsAlive = true;
            // For a bee these restore timer1 to 0.5 and flyTime to 10, the values LoadContent set
            // before the snapshot.
            this.timer1 = timer1startval;
            this.timer2 = timer2startval;
            this.flyTime = flyTimestartval;
            this.molotovSoundTriggered = false;

        }
        /// <summary>
        /// Takes the projectile out of update, draw and collision without touching Destroy, so
        /// ActivateWithPositionAndDirection can revive it later.
        /// </summary>
        public void Deactivate()
        {
            IsAlive = false;
            IsActive = false;
        }

        #region Construction & Initialization

        /// <summary>
        /// All constructors chain into the main one, which runs LoadContent; the body here runs
        /// afterwards, so anything it sets overrides the per-type defaults.
        /// </summary>
        public Projectile(Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type, string image,
            Rectangle bounds,  StrikeMethod strikemethod1, int objectweight)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, null)
        {
            // The weight becomes power, and a weight of exactly 1 turns on direct targeting;
            // LoadContent has already run by now, so a rain drop placed by RainFindsTarget during
            // construction was aimed with targeting still off.
            power = objectweight;
            if (objectweight == 1)
            {
                skyrockettargets = true;
            }
        }
        /// <summary>
        /// Keeps the per-type power and strike method chosen by LoadContent.
        /// </summary>
        public Projectile(Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, StrikeMethod strikemethod1)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, null)
        {


            
        }

        /// <summary>
        /// Passes a texture through for thrown objects to draw instead of the default sheet, with
        /// the weight as a fixed power.
        /// </summary>
        public Projectile(Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, StrikeMethod strikemethod1, int objectweight, Texture2D imagetexture)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, imagetexture)
        {
            power = objectweight;
        }
        /// <summary>
        /// Player-owned variant: hits allowed follow the player's Strength, and power comes from
        /// the player's strike damage for thisstrikemethod and the weight, replacing the fallback
        /// LoadContent used while controllingplayer was still null.
        /// </summary>
        public Projectile(Player createdbyplayer, Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, StrikeMethod strikemethod1, int objectweight)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, null)
        {
                controllingplayer = createdbyplayer;
                SetHitsAllowed(controllingplayer.Strength);
                power = controllingplayer.GetCharacterStrikeDamage(thisstrikemethod, objectweight);
        }

        public Projectile(Player createdbyplayer, Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, StrikeMethod strikemethod1, int objectweight, Texture2D imagetexture)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, imagetexture)
        {
            controllingplayer = createdbyplayer;
            SetHitsAllowed(controllingplayer.Strength);
            power = controllingplayer.GetCharacterStrikeDamage(thisstrikemethod, objectweight);
        }

        public Projectile(Player createdbyplayer, Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, StrikeMethod strikemethod1)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, null)
        {
            controllingplayer = createdbyplayer;
            SetHitsAllowed(controllingplayer.Strength);
            // Without a weight the player's damage lookup uses 5.
            power = controllingplayer.GetCharacterStrikeDamage(thisstrikemethod, 5);
        }

        public Projectile(Player createdbyplayer, Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, Rectangle source, int spritesheet, StrikeMethod strikemethod1, int objectweight)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds, strikemethod1, null)
        {
            // Replaces the animation chosen in LoadContent with one cut from the given sheet and
            // source rectangle at 0.25 seconds per frame, and starts it.
            objectAnimation = new ObjectAnimation(spritesheet, source, bounds, (0.25f), true);
            this.sprite.PlayAnimation(level, objectAnimation);

            controllingplayer = createdbyplayer;
            SetHitsAllowed(controllingplayer.Strength); 
            power = controllingplayer.GetCharacterStrikeDamage(thisstrikemethod, objectweight);
        }

        public Projectile(Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type,
            string image, Rectangle bounds, Rectangle source, int spritesheet, StrikeMethod strikemethod1, int objectweight)
            : this(level, fightscene, position, startdirection, speed, type, image, bounds,  strikemethod1, null)
        {
            objectAnimation = new ObjectAnimation(spritesheet, source, bounds, (0.25f), true);
            this.sprite.PlayAnimation(level, objectAnimation);
            power = objectweight;
            // A weight of exactly 9199 also switches collisions to non-enemy persons, which the
            // collidewithallies branch of TestCollisions kills outright.
            if (power == 9199)
            {
                thiscollisiontype = collisiontype.collidewithallies;
            }
        }

        /// <summary>
        /// Main constructor: sets position, ground line and velocity, derives a default collision
        /// radius from the bounds, then lets LoadContent apply the per-type values before
        /// snapshotting the timers for later reuse.
        /// </summary>
        public Projectile(Level level, FightScene fightscene,
            Vector2 position, Vector2 startdirection, float speed, ProjectileType type, 
            string image, Rectangle bounds, StrikeMethod strikemethod1, Texture2D imagetexture)
        {
            this.level = level;
            this.type = type;
            this.position = position;
            basePosition = position + new Vector2(0, 0); ;
            this.imagetexture = imagetexture;
            // The default ground line is 35 below the spawn point, or 25 for a speed of exactly
            // 0.76f.
            yground = position.Y + 35f;
            if (speed == 0.76f)
            {
                yground = position.Y + 25f;
            }
            direction = startdirection * speed;
            this.fightscene = fightscene;
            this.speed = speed;
            this.bounds = bounds;


            // The radius is a quarter of the bounds width using integer division, but at least 3:
            // width 16 gives 4, while width 8 gives 2 and is raised to 3.
            if ((bounds.Width / 4) > 3)
            {
                collisioncircleradius = bounds.Width / 4;
            }
            else
            {
                collisioncircleradius = 3;
            }
            // Marked alive and active before LoadContent so types such as the skunk spray can
            // switch themselves off inside it.
            IsAlive = true;
            IsActive = true;
            WasHit = false;
            // Range starts at MaxFlyTime, 2 seconds, unless LoadContent overrides it.
            flyTime = MaxFlyTime;
            timer1 = 0.25f;
            LoadContent(image, bounds, strikemethod1);
            // Taken after LoadContent so per-type timers, such as the crow's 5 seconds or the
            // angled laser's 0.2, are what a reuse restores.
            timer1startval = timer1;
            timer2startval = timer2;
            flyTimestartval = flyTime;

        }

        /// <summary>
        /// Per-type configuration: picks the sprite strip, collision target, spin, block threshold,
        /// damage, ground line, timers and starting state. Called from the main constructor before
        /// controllingplayer is assigned, so the damage branches that test it take their fallback
        /// values there. Ends by starting objectAnimation, except for types that already chose
        /// their animation.
        /// </summary>
        public void LoadContent(string image, Rectangle bounds, StrikeMethod strikemethod1)
        {
            switch (type)
            {
                // Stones need only a Defense of 1 to be deflected and spin as they fly.
                case ProjectileType.rock:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(74, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    canbeBatted = true;
                    DefenseNeededToBlock = 1;
                    break;
                case ProjectileType.enemyslingshotstone:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(64, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    canbeBatted = true;
                    DefenseNeededToBlock = 1;
                    break;
                case ProjectileType.ninjastar:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(44, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    DefenseNeededToBlock = 5;
                    canbeBatted = true;

                    break;
                case ProjectileType.ninjastar2:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(44, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    canbeBatted = true;
                    this.yground = position.Y + 100f;
                    collisioncircleradius = 4f;
                    color = Color.Red;
                    DefenseNeededToBlock = 15;

                    break;
                case ProjectileType.bullet:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(2, 1, 2, 2), new Rectangle(0, 0, 2, 2), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    break;
                // Same sprite as the enemy bullet, but it collides with allied persons instead of
                // players.
                case ProjectileType.friendkillerbullet:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(2, 1, 2, 2), new Rectangle(0, 0, 2, 2), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithallies;
                    this.rotate = 0f;
                    break;
                case ProjectileType.laserblast:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(6, 2, 10, 3), new Rectangle(0, 0, 10, 3), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    color = Color.White;
                    break;
                 // Starts colliding with nothing; Timer2Event switches it to players after its
                 // 0.2-second timer2, so the beam cannot hit at the instant it appears. It is
                 // unblockable below Defense 9999 and deals 50 through its TestCollisions branch.
                 case ProjectileType.laserblastangled:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(900, 44, 40, 12), new Rectangle(0, 0, 40, 12), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.rotate = 0f;
                    color = Color.Red*0.75f;
                    DefenseNeededToBlock = 9999;
                    this.yground = position.Y + 82f;
                    ydepthoffset = 99;
                    power = 250;
                    if (direction.X < 0f)
                    {
                        flip = SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        flip = SpriteEffects.None;
                    }
                    collisioncircleradius = 12f;
                    timer2 = 0.2f;
                    break;
                 // The launch velocity is quartered here; Update then adds 12 per update along the
                 // facing, so the rocket starts slow and accelerates.
                 case ProjectileType.rocket:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(2, 45, 69, 7), new Rectangle(0, 0, 23, 7), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    DefenseNeededToBlock = 9999;
                    this.yground = position.Y + 45f;
                    ydepthoffset = 69;
                    power = 250;
                    if (direction.X < 0f)
                    {
                        flip = SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        flip = SpriteEffects.None;
                    }
                    direction.X = direction.X * 0.25f;
                    direction.Y = direction.Y * 0.25f;
                    break;
                // Quartered launch velocity and a 20-second life; Update pushes it upward until it
                // passes y -1000, where SkyRocketReachesApex drops it onto a target.
                case ProjectileType.skyrocket:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(997, 24, 27, 24), new Rectangle(0, 0, 9, 24), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    DefenseNeededToBlock = 9999;
                    this.yground = position.Y + 75f;
                    ydepthoffset = 69;
                    power = 250;
                    direction.X = direction.X * 0.25f;
                    direction.Y = direction.Y * 0.25f;
                    MaxFlyTime = 20f;
                    flyTime = 20f;
                    thisprojectilestate = projectilestate.wait;
                    break;
                // The sign of the vertical heading selects one of two behaviours: upward makes an
                // invisible wave that rises, becomes visible above y 68 and falls through
                // WaveReachesApex; downward makes a drop placed high above a player by
                // RainFindsTarget.
                case ProjectileType.rain:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(957, 46, 7, 8), new Rectangle(0, 0, 7, 8), 0.15f, true);
                    
                    if (direction.Y < 0f)
                    {
                        flip = SpriteEffects.FlipVertically;
                        this.thiscollisiontype = collisiontype.collidewithnothing;
                        this.rotate = 0f;
                        DefenseNeededToBlock = 1;
                        this.yground = position.Y;
                        ydepthoffset = -500;
                        power = 10;
                        // X is stretched by 1.5 and Y by 2.5, so a velocity of (10, -100) becomes
                        // (15, -250).
                        direction.X = direction.X * 1.5f;
                        direction.Y = direction.Y * 2.5f;
                        MaxFlyTime = 10f;
                        flyTime = 10f;
                        thisprojectilestate = projectilestate.wait;
                        color = Color.Transparent;
                        transparent = true;
                    }
                    else
                    {
                        this.thiscollisiontype = collisiontype.collidewithplayers;
                        this.rotate = 0f;
                        DefenseNeededToBlock = 1;
                        this.yground = position.Y;
                        ydepthoffset = 1;
                        power = 10;
                        direction.X = direction.X * 1.5f;
                        direction.Y = direction.Y * 2.5f;
                        MaxFlyTime = 20f;
                        flyTime = 20f;
                        thisprojectilestate = projectilestate.wait;
                        drawshadow = 0.25f;
                        RainFindsTarget();
                    }
                    break;

                // The collision circle sits 10 above the feet; blocking needs Defense 15, and the
                // hit itself deals a fixed 15 in TestCollisions.
                case ProjectileType.enemyknife:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(994, 50, 30, 30), new Rectangle(0, 0, 30, 30), 0.07f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    canbeBatted = true;
                    collisioncircleradius = 6;
                    collisioncircleyoffset = -10;
                    ydepthoffset = 15;
                    color = Color.White;
                    DefenseNeededToBlock = 15;
                    power = 60;
                    break;
                case ProjectileType.enemyaxe:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(691, 65, 40, 40), new Rectangle(0, 0, 40, 40), 0.07f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    canbeBatted = true;
                    collisioncircleradius = 6;
                    collisioncircleyoffset = -10;
                    ydepthoffset = 8;
                    color = Color.White;
                    DefenseNeededToBlock = 15;
                    power = 100;
                    break;
                case ProjectileType.enemyspear:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(731, 65, 38, 11), new Rectangle(0, 0, 38, 11), 0.07f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    canbeBatted = true;
                    collisioncircleradius = 5;
                    color = Color.White;
                    DefenseNeededToBlock = 15;
                    power = 100;
                    break;
                // Crows fly at double speed, remembered in flyspeed because CrowLand zeroes speed
                // while perched. They begin waiting on their spawn point, which becomes the perch,
                // with both timers at 5 seconds.
                case ProjectileType.crow:
                    this.objectAnimation = new ObjectAnimation(
                      0, new Rectangle(696, 2, 64, 16), new Rectangle(0, 0, 16, 16), 0.15f, true);
                    this.objectAnimation2 = new ObjectAnimation(
                  0, new Rectangle(598, 2, 96, 16), new Rectangle(0, 0, 16, 16), (0.7f), true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.thisprojectilestate = projectilestate.wait;
                    speed = speed * 2f;
                    flyspeed = speed;
                  
                    CrowLand();
                    perchposition = position;
                    this.rotate = 0f;
                    flyTime = 5f;
                    timer2 = 5f;
                    timer1 = 5f;
                    power = 15;

                    break;
                // Vehicles live on timers rather than range: Timer1Event renews flyTime every 2
                // seconds and timer2 drives exhaust smoke. The collision radius is 3 on
                // auto-scrolling scenes and 1 otherwise, centred 25 above the feet.
                case ProjectileType.motorcycle:
                 this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(2, 66, 204, 48), new Rectangle(0, 0, 68, 48), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers; 
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    timer1 = 2f;
                    timer2 = 0.25f;
                    ydepthoffset = 0f;
                    power = 30;
                    if (this.fightscene.IsAutoScroll)
                    {
                        collisioncircleradius = 3;
                    }
                    else
                    {
                        collisioncircleradius = 1;
                    }
                    collisioncircleyoffset = -25;
                    HasRider = true;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                     // Same as the motorcycle but timer2 keeps its default 3 seconds, so the golf
                     // cart's first Timer2Event, which plays its engine sound, comes after 3
                     // seconds.
                     case ProjectileType.golfcart:
                    this.objectAnimation = new ObjectAnimation(
                      0, new Rectangle(208, 66, 204, 48), new Rectangle(0, 0, 68, 48), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers; 
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    timer1 = 2f;
                    ydepthoffset = 0f;
                    power = 30;
                    if (this.fightscene.IsAutoScroll)
                    {
                        collisioncircleradius = 3;
                    }
                    else
                    {
                        collisioncircleradius = 1;
                    }
                    collisioncircleyoffset = -25;
                    HasRider = true;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                     case ProjectileType.forklift:
                    this.objectAnimation = new ObjectAnimation(
                      0, new Rectangle(414, 66, 240, 56), new Rectangle(0, 0, 80, 56), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers; 
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    timer1 = 2f;
                    ydepthoffset = 0f;
                    power = 30;
                    timer2 = 0.25f;
                    if (this.fightscene.IsAutoScroll)
                    {
                        collisioncircleradius = 3;
                    }
                    else
                    {
                        collisioncircleradius = 1;
                    }
                    collisioncircleyoffset = -25;
                    HasRider = true;
                    flip = SpriteEffects.FlipHorizontally;
                    break;
                // Same as the motorcycle, but drawn from sheet 4.
                case ProjectileType.camel:
                    this.objectAnimation = new ObjectAnimation(
                      4, new Rectangle(0, 180, 204, 48), new Rectangle(0, 0, 68, 48), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    timer1 = 2f;
                    ydepthoffset = 0f;
                    power = 30;
                    timer2 = 0.25f;
                    if (this.fightscene.IsAutoScroll)
                    {
                        collisioncircleradius = 3;
                    }
                    else
                    {
                        collisioncircleradius = 1;
                    }
                    collisioncircleyoffset = -25;
                    HasRider = true;
                    flip = SpriteEffects.FlipHorizontally;
                    break;

                // Ground-level hazards with 15 seconds of life and no timer logic of their own;
                // the default timer handlers just rearm for 10 seconds.
                case ProjectileType.doberman:
                    this.objectAnimation = new ObjectAnimation(
                      0, new Rectangle(771, 24, 120, 40), new Rectangle(0, 0, 40, 40), 0.12f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    ydepthoffset = 0f;
                    power = 30;
                    collisioncircleradius = 7;
                    collisioncircleyoffset = -30;
                    break;
                case ProjectileType.scorpion:
                    this.objectAnimation = new ObjectAnimation(
                      0, new Rectangle(958, 24, 38, 12), new Rectangle(0, 0, 19, 12), 0.12f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    ydepthoffset = 0f;
                    power = 30;
                    collisioncircleradius = 5;
                    collisioncircleyoffset = -30;
                    break;
                // The sawblade stops colliding after its first player contact, handled in
                // TestCollisions.
                case ProjectileType.sawblade:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(340, 2, 256, 16), new Rectangle(0, 0, 32, 16), 0.08f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    ydepthoffset = 0f;
                    power = 30;
                    collisioncircleradius = 7;
                    collisioncircleyoffset = -30;
                    break;
                // Created dead and inactive; only TestSkunkSpray brings it to life, and Update
                // exempts it from Destroy when its range runs out so the same instance can spray
                // again.
                case ProjectileType.skunkspray:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(762, 2, 128, 16), new Rectangle(0, 0, 16, 16), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.IsActive = false;
                    this.IsAlive = false;
                    collisioncircleradius = 15;
                    collisioncircleyoffset = -35;
                    DefenseNeededToBlock = 5;
                    break;
                // Skunks start idle in wait showing their second strip, and each one creates its
                // own spray projectile, adds it to the scene and keeps a reference to it.
                case ProjectileType.skunk:
                    this.objectAnimation = new ObjectAnimation(
                 0, new Rectangle(958, 2, 40, 20), new Rectangle(0, 0, 20, 20), 0.15f, true);
                    this.objectAnimation2 = new ObjectAnimation(
                0, new Rectangle(2, 24, 60, 20), new Rectangle(0, 0, 20, 20), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    ydepthoffset = 0f;
                    power = 30;
                    collisioncircleradius = 7;
                    collisioncircleyoffset = -30;
                    thisprojectilestate = projectilestate.wait;
                    flip = SpriteEffects.FlipHorizontally;
                    this.sprite.PlayAnimation(level, objectAnimation2);
                    flyspeed = speed;
                    // Speed zero and no heading, so the spray stays still until TestSkunkSpray
                    // assigns its velocity directly.
                    Projectile spray = new Projectile(level, fightscene, position, new Vector2(0f, 0f), 0f, ProjectileType.skunkspray, "Graphics/Projectiles/transparent skunk spray",
                        new Rectangle(0, 0, 16, 16),
                     StrikeMethod.none);
                    fightscene.AddProjectile(spray);
                    skunkspray = spray;
                    spray.IsActive = false;
                    break;
                // Cats start idle in wait showing their second strip; the cat branch of
                // TestCollisions deals a fixed 8.
                case ProjectileType.cat:
                    this.objectAnimation2 = new ObjectAnimation(
                0, new Rectangle(64, 24, 60, 20), new Rectangle(0, 0, 20, 20), 0.15f, true);
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(126, 24, 40, 20), new Rectangle(0, 0, 20, 20), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.flyTime = 15f;
                    ydepthoffset = 0f;
                    power = 8;
                    collisioncircleradius = 6;
                    collisioncircleyoffset = -30;
                    thisprojectilestate = projectilestate.wait;
                    flip = SpriteEffects.FlipHorizontally;
                    this.sprite.PlayAnimation(level, objectAnimation2);
                    flyspeed = speed;
                    break;
                // Timer1Event re-aims flies at the nearest player every 0.25 seconds and renews
                // flyTime each time.
                case ProjectileType.enemyfly:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(228, 2, 60, 10), new Rectangle(0, 0, 10, 10), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.color = new Color(25, 25, 25);
                    this.rotate = 0f;
                    this.timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation,0,0.5f);
                    flyTime = 10f;
                    speed = speed * 2f;
                    thisstrikemethod = StrikeMethod.bees;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                // Set up like enemyfly, but Timer1Event steers it to hover above its controlling
                // person.
                case ProjectileType.mullahdoomfly:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(228, 2, 60, 10), new Rectangle(0, 0, 10, 10), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.color = new Color(25, 25, 25);
                    this.rotate = 0f;
                    this.timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 0.5f);
                    flyTime = 10f;
                    speed = speed * 2f;
                    thisstrikemethod = StrikeMethod.bees;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                // Life and timer2 depend on the scene: scene type 55 fades over 10 seconds, type
                // 138 lasts 10 seconds at a green tint, and any other scene fades over 1 second.
                // Timer2Event ends the smoke, and Timer1Event jitters its drift every 0.25
                // seconds.
                case ProjectileType.smoke:

                    this.MaxFlyTime = 10f;
                    flyTime = 10f;
                    timer2 = 10f;



                    float frametime = fightscene.GetRandom() / 200;
                    this.objectAnimation = new ObjectAnimation(
                     2, new Rectangle(164, 1629, 40, 9), new Rectangle(0, 0, 10, 9), 0.10f + frametime, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    
                    if (fightscene.Type == 55)
                    {
                        this.fadeout = 1f;
                        this.color = Color.Purple * 0.4f;
                    }
                    else if (fightscene.Type == 138)
                    {
                        this.color = Color.Green * 0.4f;

                    
                    }
                    else
                    {
                        this.color = Color.White * 0.2f;
                        this.MaxFlyTime = 1f;
                        flyTime = 1f;
                        timer2 = 1f;
                        this.fadeout = 1f;

                    }
                    this.rotate = 0.1f;
                    this.timer1 = 0.1f;
                    // Starts at a random one of four frames: rolls below 25, 50 and 75 pick frames
                    // 0 to 2, anything else frame 3.
                    int frame = fightscene.GetRandom();
                    if (frame < 25)
                    {
                        frame = 0;
                    }
                    else if (frame < 50)
                    {
                        frame = 1;
                    }
                    else if (frame < 75)
                    {
                        frame = 2;
                    }
                    else
                    {
                        frame = 3;

                    }
                    this.sprite.PlayAnimation(level, objectAnimation,frame,2f);
                    speed = speed * 2f;
                    thisstrikemethod = StrikeMethod.bees;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                // Collides with nothing; it does its work in HitGround, dropping fire traps as it
                // lands.
                case ProjectileType.cocktail:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(895,  25, 60, 15), new Rectangle(0, 0, 15, 15), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    molotovSoundTriggered = false;
                    this.rotate = 1f;
                    break;
                
                case ProjectileType.enemyfireball:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(892, 2, 64, 16), new Rectangle(0, 0, 16, 16), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    this.yground = position.Y + 22f;
                    break;
                     case ProjectileType.enemycannonball:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(34, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    DefenseNeededToBlock = 20;
                    this.yground = position.Y + 90f;
                    break;
                 case ProjectileType.laser45:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(943, 46, 9, 8), new Rectangle(0, 0, 9, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 0f;
                    DefenseNeededToBlock = 15;
                    this.yground = position.Y + 50f;
                    this.color = Color.Red;
                    power = 25;
                    break;
                // Uses the supplied texture when the constructor got one, otherwise the small
                // default sprite.
                case ProjectileType.thrownenemyobject:
                    if (imagetexture != null)
                    {
                        this.objectAnimation = new ObjectAnimation(
                            imagetexture, bounds, 0.15f, true);


                    }
                    else
                    {
                        this.objectAnimation = new ObjectAnimation(
                             0, new Rectangle(26, 2, 6, 6), new Rectangle(0, 0, 6, 6), 0.15f, true);
                    }
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.rotate = 1f;
                    break;
                // The collision circle is sized to half the frame height and centred that far
                // above the feet, with a minimum radius of 8: a 30-high frame gives radius 15 and
                // offset -15, a 10-high frame gives radius 8 and offset -5.
                case ProjectileType.thrownobject:
                    if (imagetexture != null)
                    {
                        this.objectAnimation = new ObjectAnimation(
                            imagetexture, bounds, 0.15f, true);


                    }
                    else
                    {
                        this.objectAnimation = new ObjectAnimation(
                             0, new Rectangle(26, 2, 6, 6), new Rectangle(0, 0, 6, 6), 0.15f, true);
                    }
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    power = 10;
                    // Only thrown objects keep the strike method passed to the constructor.
                    thisstrikemethod = strikemethod1;
                    collisioncircleyoffset = -1 * (objectAnimation.FrameHeight/2);
                    collisioncircleradius = objectAnimation.FrameHeight/2;
                    if (collisioncircleradius < 8)
                    {
                        collisioncircleradius = 8;
                    }

                    break;
                // The constructor's bounds serve as the frame size here instead of a fixed
                // rectangle.
                case ProjectileType.heart:

                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(146, 2, 80, 10), bounds, 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.thisstrikemethod = StrikeMethod.hearts;
                    this.rotate = 0f;
                    break;
                // A short-lived player shot with half a second of range.
                case ProjectileType.kodoshinprojectile:

                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(1000, 16, 13, 1), new Rectangle(0, 0, 13, 1), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.thisstrikemethod = StrikeMethod.kodoshinprojectile;
                    this.rotate = 0f;
                    flyTime = 0.5f;
                    break;
                case ProjectileType.slingshotstone:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(64, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    // When called from the constructor controllingplayer is still null, so the
                    // fallback power applies until a player constructor replaces it; the same
                    // holds for the other player shots below.
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.slingshot, 0);
                    }
                    else
                    {
                        power = 3;
                    }
                    thisstrikemethod = StrikeMethod.slingshot;
                    break;
                case ProjectileType.slingshotfireball:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(34, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.slingshotfireball, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.slingshotfireball;
                    break;
                case ProjectileType.lucitebullet:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(54, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.lucitebullet, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.lucitebullet;
                    break;
                case ProjectileType.playerfireball:
                    this.objectAnimation = new ObjectAnimation(
                     0, new Rectangle(34, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.playerfireball, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.playerfireball;
                    collisioncircleradius = 6;
                    break;
                case ProjectileType.playerballlightning:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(290, 2, 48, 12), new Rectangle(0, 0, 12, 12), (0.05f), true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    collisioncircleradius = 6;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.playerballlightning, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.playerballlightning;
                    break;
                case ProjectileType.laserhand:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(6, 2, 10, 3), new Rectangle(0, 0, 10, 3), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 0f;
                    color = Color.White;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.laserhand, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.laserhand;
                    break;
                case ProjectileType.iceball:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(731, 81, 48, 12), new Rectangle(0, 0, 12, 12), (0.05f), true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    collisioncircleradius = 6;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.iceball, 0);
                    }
                    else
                    {
                        power = 4;
                    }
                    thisstrikemethod = StrikeMethod.iceball;
                    break;
                case ProjectileType.bee:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(228, 2, 60, 10), new Rectangle(0, 0, 10, 10), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 0f;
                    this.timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 0.5f);
                    flyTime = 10f;
                    speed = speed * 2f;
                    thisstrikemethod = StrikeMethod.bees;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                // Set up like a bee but with its own strip, animation rate and strike method, then
                // renamed bee so it follows the bee lifecycle in Timer1Event and TestCollisions.
                case ProjectileType.pixie:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(662, 112, 40, 16), new Rectangle(0, 0, 10, 16), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 0f;
                    this.timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation, 0, 1f);
                    flyTime = 10f;
                    speed = speed * 2f;
                    thisstrikemethod = StrikeMethod.pixie;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.pixie, 0);
                    }
                    else
                    {
                        power = 1;
                    }
                    type = ProjectileType.bee;

                    break;
                // Collides with nothing by itself; it is struck through Hit with method 5, which
                // routes to HitBaseBall.
                case ProjectileType.baseball:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(26, 2, 6, 6), new Rectangle(0, 0, 6, 6), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.rotate = 1f;
                    collisioncircleradius = 8;
                    collisioncircleyoffset = 3;
                    break;
                // One-second fuse on timer1: UpdateTumble bounces it until then and Timer1Event
                // explodes it. TestCollisions returns early for this type, so it only hurts by
                // exploding.
                case ProjectileType.enemygrenade:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(18, 2, 6, 6), new Rectangle(0, 0, 6, 6), 0.15f, true);
                    this.rotate = 1f;
                    this.timer1 = 1f;
                    this.thiscollisiontype = collisiontype.collidewithplayers;
                    this.canbeBatted = false;
                    this.DefenseNeededToBlock = 50;
                    isTumbling = true;
                    bounce = 1f;
                    maxbounce = -30f;
                    ydepthoffset = 0f;
                    tumbleSpeed = 120f;
                    collisioncircleradius = 8;
                    break;
                // Fuse of 1.75 seconds; it explodes when the fuse ends or on the first enemy it
                // hits, through the owning player's ExplodeBomb.
                case ProjectileType.slingshotgrenade:
                    this.objectAnimation = new ObjectAnimation(
                    0, new Rectangle(18, 2, 6, 6), new Rectangle(0, 0, 6, 6), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.slingshotgrenade, 0);
                    }
                    else
                    {
                        power = 20;
                    }
                    timer1 = 1.75f;
                    thisstrikemethod = StrikeMethod.slingshotgrenade;
                    break;
                case ProjectileType.playerbullet:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(2, 1, 2, 2), new Rectangle(0, 0, 2, 2), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    if (controllingplayer != null)
                    {
                        power = controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bullet, 0);
                    }
                    else
                    {
                        power = 5;
                    }
                    thisstrikemethod = StrikeMethod.bullet;
                    this.rotate = 0f;
                    break;
                // A fixed power of 5 regardless of owner.
                case ProjectileType.playerninjastar:
                    this.objectAnimation = new ObjectAnimation(
                  0, new Rectangle(44, 2, 8, 8), new Rectangle(0, 0, 8, 8), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithenemies;
                    this.rotate = 1f;
                    power = 5;
                    canbeBatted = true;
                    thisstrikemethod = StrikeMethod.ninjastar;
                    break;
                // Loads the named texture from the level's content and uses the constructor's
                // bounds as the frame.
                case ProjectileType.head:
                    this.objectAnimation = new ObjectAnimation(
                    this.Level.Content.Load<Texture2D>(image), bounds, 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.rotate = 1f;
                    break;
                // Tumbles for 1.5 seconds starting 30 units up and collides with nothing.
                case ProjectileType.robothead:
                    this.objectAnimation = new ObjectAnimation(
                   0, new Rectangle(168, 24, 63, 21), new Rectangle(0, 0, 21, 21), 0.15f, true);
                    this.thiscollisiontype = collisiontype.collidewithnothing;
                    this.rotate = 1f;
                    isTumbling = true;
                    flyTime = 10;
                    timer1 = 1.5f;
                    positionZ = -30f;
                    bounce = 1f;
                    maxbounce = -30f;
                    ydepthoffset = 0f;
                    tumbleSpeed = 120f;
                    break;
            }
            // Bees, crows, skunks and cats started their own animation above; every other type
            // plays objectAnimation with default settings here.
            if (type != ProjectileType.bee &&  
                type != ProjectileType.crow &&
                type != ProjectileType.skunk &&
                type != ProjectileType.cat)
            {
                sprite.PlayAnimation(level, objectAnimation);
            }
        }

        /// <summary>
        /// Raises hitsallowed by thresholds on the thrower's Strength; the checks run in rising
        /// order so the last one passed wins: Strength 12 gives 2, 18 gives 3, 25 gives 4, and 10
        /// or less keeps the current value.
        /// </summary>
        public void SetHitsAllowed(int strength)
        {
            if (strength > 10)
            {
                hitsallowed = 2;
            }
            if (strength > 15)
            {
                hitsallowed = 3;
            }
            if (strength > 20)
            {
                hitsallowed = 4;
            }
        }
        /// <summary>
        /// Moves the cocktail's ground line to 25 below its current height and cuts the speed field
        /// to three quarters.
        /// </summary>
        public void CocktailDropped()
        {
            yground = Position.Y + 25f;
            speed = speed * 0.75f;
            
        }
        /// <summary>
        /// Set animation speed to new value
        /// </summary>
        /// <param name="speed">The seconds value that determines how long a frame stays on the screen</param>
        public void SetAnimationSpeed(float speed)
        {
            objectAnimation.FrameTime = speed;
        }
        #endregion
        #region Update and Draw
        /// <summary>
        /// Per-frame step in a fixed order: timers fire first so a freshly aimed velocity applies
        /// to this frame's movement, then range, tumbling, movement, boundary bounce, ground
        /// contact, collisions, facing and per-type effects. A projectile whose range ends this
        /// frame still moves and tests collisions once before later calls return early.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (!IsAlive)
            {
                return;
            }

            // Elapsed seconds, so all velocities and timers in this class are per second.
            float frameTime = (float)(gameTime.ElapsedGameTime.TotalSeconds);

            // Update timers.
            timer1 = (float)Math.Max(0, timer1 - frameTime);
            if (ReachedTimer1)
            {
                Timer1Event();
            }
            timer2 = (float)Math.Max(0, timer2 - frameTime);
            if (ReachedTimer2)
            {
                Timer2Event();
            }

            // Update the on-ground (shadow) position if this projectile ignores Z setting.
            if (trackingshadow)
            {
                yground = Position.Y;
            }           
            // Crows, cats and skunks are excluded from range expiry and rely on their timer events
            // instead.
            if (type != ProjectileType.crow && type != ProjectileType.cat && type != ProjectileType.skunk)
            {
                if (!ReachedRange)
                {
                    flyTime = (float)Math.Max(0, flyTime - frameTime);
                }
                else
                {                                       
                        IsAlive = false;
                        rotate = 0f;
                        ydepthoffset = 999;
                        
                        // The skunk's spray is only switched off, never destroyed, so its owner
                        // can reuse it.
                        if (type != ProjectileType.skunkspray)
                        {
                            if (isPooled)
                            {
                                IsAlive = false;
                            }
                            else
                            {
                                Destroy = true;
                            }
                        }
                }
            }

            // Update tumbling projectiles that bounce.
            if (isTumbling)
            {
                // Tumbling adds its own sideways roll on top of the ordinary direction step below.
                UpdateTumble(gameTime);
            }

            // Update position, test for blocked move and boundaries.
            Vector2 oldPosition = position;
            // Simple per-second integration: a velocity of (200, 0) moves about 3.3 units in a
            // frame of 1/60 second.
            position += (direction * frameTime);
            
            if (type == ProjectileType.skunk || type == ProjectileType.cat)
            {
                // Skunks and cats test only a strip along their feet, 10 high or 20 for cats,
                // against the scene boundaries; on contact they step back, reverse both velocity
                // components and take one step the other way.
                Rectangle newrect = new Rectangle((int)(Position.X - sprite.Origin.X), (int)(Position.Y - 10), this.bounds.Width, 10);
                if (type == ProjectileType.cat)
                {
                    newrect.Height = 20;
                }
                foreach (Boundary b in fightscene.Boundaries)
                {
                    if (b.Intersects(newrect))
                    {
                        position = oldPosition;
                        direction.X = direction.X * -1f;
                        direction.Y = direction.Y * -1f;
                        position += (direction * frameTime);
                        break;
                    }
                }
            }
                 
            // Test hit ground.
            if (position.Y > yground)
            {
                HitGround();
            }

            // Colision testts
            if (IsActive)
            {
                // Collisions run only while IsActive, which default player hits, sawblade contacts
                // and escapes clear.
                TestCollisions();
            }

            // States after perch face the sprite along horizontal motion; an X of zero or less
            // gives FlipHorizontally.
            if (thisprojectilestate > projectilestate.perch)
            {
                if (direction.X > 0f)
                {
                    flip = SpriteEffects.None;
                }
                else
                {
                    flip = SpriteEffects.FlipHorizontally;
                }
            }
            // The angled laser leaves a pooled trail object at its position on every update,
            // mirrored to match its flip.
            if (type == ProjectileType.laserblastangled)
            {
                if (flip == SpriteEffects.None)
                {
                    fightscene.reuseObjectFromPool(ObjectType.lasertrail, position, false);
                }
                else
                {
                    fightscene.reuseObjectFromPool(ObjectType.lasertrail, position, true);
                }
            }
            else if (type == ProjectileType.rocket)
            {
                    // Rocket exhaust: smoke appears 12 units behind the facing, and 12 is added to
                    // the velocity each update in the facing direction, so a rocket moving at (50,
                    // 0) reaches (110, 0) after five updates. Y gains 4 per update, bending the
                    // path downward.
                    float startpos = -12f;
                    if (flip == SpriteEffects.FlipHorizontally)
                    {
                        startpos = 12f;
                    }
                    fightscene.reuseObjectFromPool(ObjectType.smoketrail, position + new Vector2(startpos, 0), false);
                   
                    direction.X = direction.X - startpos;
                    direction.Y = direction.Y + 4f;
            }

            else if (type == ProjectileType.skyrocket)
            {
                // Before the apex the skyrocket's upward speed grows by 12 per update; after
                // SkyRocketReachesApex flips it vertically it falls at a steady speed while its
                // shadow fades in.
                float thrust = 12f;
                if (flip == SpriteEffects.FlipVertically)
                {
                    thrust = -12f;
                }
                if (thrust > 0f)
                {
                    direction.Y = direction.Y - thrust;
                }
                else if (drawshadow < 1f)
                {
                    drawshadow = drawshadow + 0.003f;
                }
                if (this.Position.Y < -1000f)
                {
                    SkyRocketReachesApex();
                }
            }

            else if (type == ProjectileType.rain)
            {
                // The rising wave turns over once above y 7 while still climbing, and becomes
                // visible on passing y 68 while still hidden.
                if (Position.Y < 7f && direction.Y < 0f)
                {
                    WaveReachesApex();
                }
                if (transparent && Position.Y < 68)
                {
                    WaveAppears();
                }
            }
        }

        

        /// <summary>
        /// Simulates a bouncing fuse with positionZ as height, 0 on the ground and negative above
        /// it. While timer1 runs, each touchdown picks a lower next peak and slower roll from the
        /// time left; when timer1 runs out, the tumble stops flat. A robot head starting at -30
        /// lands after about 0.43 seconds with about 1.07 left, so its next peak is -15 and its
        /// roll speed 70.
        /// </summary>
        public void UpdateTumble(GameTime gameTime)
        {
            float frameTime = (float)(gameTime.ElapsedGameTime.TotalSeconds);            
            // Tumbling, check for bouce and collisions.
            if (timer1 > 0f)
            {
                // Sideways roll is tumbleSpeed times the heading's X, in addition to the ordinary
                // movement in Update.
                position.X += (tumbleSpeed * direction.X * frameTime);
                if (bounce > 0f)
                {
                    // Height changes at 70 units per second in both directions.
                    positionZ += (70 * frameTime);

                    if (positionZ > 0f)
                    {
                        bounce = -1f;
                        // Thresholds on the remaining fuse make successive bounces shorter and
                        // slower: more than 1.2 seconds left gives peak -30 and speed 95, down to
                        // peak -6 and speed 35 in the last 0.6 seconds.
                        if (timer1 > 1.2)
                        {
                            maxbounce = -30f;
                            tumbleSpeed = 95;
                        }
                        else if (timer1 > 0.9)
                        {
                            maxbounce = -15f;
                            tumbleSpeed = 70;
                        }
                        else if (timer1 > 0.6)
                        {
                            maxbounce = -10f;
                            tumbleSpeed = 50;
                        }
                        else
                        {
                            maxbounce = -6f;
                            tumbleSpeed = 35;
                        }
                    }
                }
                else if (bounce < 0f)
                {
                    positionZ -= (70 * frameTime);
                    if (positionZ < maxbounce)
                    {
                        bounce = 1f;
                    }

                }
            }
            else
            {
                 // Fuse over: spin, motion and height are cleared so the object rests on the
                 // ground.
                 rotate = 0f;
                isTumbling = false;
                direction = new Vector2(0f, 0f);
                positionZ = 0f;
            }
        }

        /// <summary>
        /// Exhaust puffs for vehicles, called every 0.1 seconds from Timer2Event and skipped once
        /// the vehicle stops colliding. With FlipHorizontally two puffs appear 30 and 40 units to
        /// the right; otherwise 30 and 35 units to the left, plus a third at 40 when a roll is 50
        /// or less.
        /// </summary>
        public void ReleaseSmoke()
        {
            if (!IsActive)
            {
                return;
            }
            if (flip == SpriteEffects.FlipHorizontally)
            {
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(40, 0), new Vector2(-10, 0.1f), 3f, Color.White * 0.4f, 0.25f, 1f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(30, 0), new Vector2(-12, -0.1f), 3f, Color.White * 0.4f, 0.25f, 1f);
            }
            else
            {
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(35, 0), new Vector2(-10, 0.1f), 3f, Color.White * 0.4f, 0.25f, 1f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(30, 0), new Vector2(-12, -0.1f), 3f, Color.White * 0.4f, 0.25f, 1f);
                if (fightscene.GetRandom() <= 50)
                {
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(40, 0), new Vector2(-11, 0f), 3f, Color.White * 0.4f, 0.25f, 1f);
                }
            }
        }
        #endregion
        #region Drone and Projectile Functions
        private void DroneSelectsTarget(Player player)
        {
            int numberofLiveplayers = fightscene.LivePlayers.Count(); 
                

            if (numberofLiveplayers == 1)
            {
                int id = fightscene.LivePlayers[0];

            }
            else
            {


                int random = fightscene.GetRandom();
                while (random > numberofLiveplayers - 1)
                {
                    random = random - numberofLiveplayers;
                }
                int id = fightscene.LivePlayers[random];
            }


        }

        /// <summary>
        /// Turns a climbing skyrocket into a falling strike: flips it vertically, sets a straight
        /// downward speed of 250 and moves it over its landing point. The landing X and ground line
        /// come from a randomly chosen live player, directly when skyrockettargets is set or
        /// halfway between rocket and player otherwise, then get a random nudge toward x 200 and
        /// ground y 110.
        /// </summary>
        private void SkyRocketReachesApex()
        {
            // Already falling means the apex was handled, so a repeat call does nothing.
            if (direction.Y > 0f)
                return;
            flip = SpriteEffects.FlipVertically;
            direction.Y = 250;
            direction.X = 0f;
            int id = 0;
            // With no live players the rocket still falls, straight down from where it is.
            if (fightscene.LivePlayers.Count() == 0)
            {
                return;
            }
            if (skyrockettargets)
            {
                int numberofLiveplayers = fightscene.LivePlayers.Count();


                if (numberofLiveplayers == 1)
                {
                    id = fightscene.LivePlayers[0];

                }
                else
                {


                    // Reduces the roll to a valid index by repeated subtraction, like a modulo:
                    // with 3 live players a roll of 47 becomes 2. LivePlayers holds indexes into
                    // Players.
                    int random = fightscene.GetRandom();
                    while (random > numberofLiveplayers - 1)
                    {
                        random = random - numberofLiveplayers;
                    }
                    id = fightscene.LivePlayers[random];
                }
                // Direct targeting lands the rocket on the player's X with the player's Y as
                // ground line.
                position.X = this.fightscene.Players[id].Position.X;
                yground = this.fightscene.Players[id].Position.Y;
            }
            else
            {
                int numberofLiveplayers = fightscene.LivePlayers.Count();


                if (numberofLiveplayers == 1)
                {
                    id = fightscene.LivePlayers[0];

                }
                else
                {


                    int random = fightscene.GetRandom();
                    while (random > numberofLiveplayers - 1)
                    {
                        random = random - numberofLiveplayers;
                    }
                    id = fightscene.LivePlayers[random];
                }
                // Midpoint example: a rocket at x 100 and a player at x 300 give x 200, and the
                // ground line averages the same way.
                position.X = (this.fightscene.Players[id].Position.X + this.position.X) / 2f;
                yground = (this.fightscene.Players[id].Position.Y + this.yground)/2f;
            }

            // Integer division: a roll of 57 shifts X by 5 units.
            float randomx = fightscene.GetRandom() / 10;
            if (position.X < 200f)
            {
                position.X = position.X + randomx;
            }
            else
            {
                position.X = position.X - randomx;
            }

          
            // A roll of 57 divided by 20 shifts the ground line by 2 units.
            float randomy = fightscene.GetRandom() / 20;
            if (yground < 110)
            {
                yground = yground + randomy;
            }
            else
            {
                yground = yground - randomy;
            }


        }

        /// <summary>
        /// Makes the hidden rising wave visible and pulls it back in 100-unit steps until x is at
        /// most 900: x 1130 ends at 830.
        /// </summary>
        private void WaveAppears()
        {
            color = Color.LightGray;
            transparent = false;
            while (Position.X > 900f)
            {
                position.X = position.X - 100f;
            }
        }

        /// <summary>
        /// Turns the rising wave into a falling hazard: unflips it, drops it at 250 per second,
        /// whitens it, draws it 100 in front and lets it hit players. Its ground line becomes the
        /// midpoint of its own and a random live player's, raised by a fifth of a roll: own 400,
        /// player 200 and roll 50 give 290.
        /// </summary>
        private void WaveReachesApex()
        {
            // Guard so only the first call while climbing has an effect.
            if (direction.Y > 0f)
                return;
            flip = SpriteEffects.None;
            direction.Y = 250;
            direction.X = 0f;
            color = Color.White;
            ydepthoffset = 100;
            thiscollisiontype = collisiontype.collidewithplayers;
            int id = 0;
            // With no live players it keeps its current ground line.
            if (fightscene.LivePlayers.Count() == 0)
            {
                return;
            }
            int numberofLiveplayers = fightscene.LivePlayers.Count();


            if (numberofLiveplayers == 1)
            {
                id = fightscene.LivePlayers[0];

            }
            else
            {


                int random = fightscene.GetRandom();
                while (random > numberofLiveplayers - 1)
                {
                    random = random - numberofLiveplayers;
                }
                id = fightscene.LivePlayers[random];
            }
            
            yground = (this.fightscene.Players[id].Position.Y + this.yground)/2f- fightscene.GetRandom()/5;


        }
        /// <summary>
        /// Places a rain drop above y -200 by a random amount, gives it a falling velocity of (-50,
        /// 350) and a faint shadow, then chooses its landing: with skyrockettargets, 200 right of a
        /// live player at that player's Y plus (50 - roll) / 2; otherwise halfway between its spawn
        /// X and the player, and halfway between its ground line and the player's Y.
        /// </summary>
        private void RainFindsTarget()
        {
            // A roll of 30 starts the drop at y -230.
            position.Y = (-200 - fightscene.GetRandom());
            direction.Y = 350;
            direction.X = -50f;
            drawshadow = 0.1f;
            thiscollisiontype = collisiontype.collidewithplayers;
            int id = 0;
            if (fightscene.LivePlayers.Count() == 0)
            {
                return;
            }
            if (skyrockettargets)
            {
                int numberofLiveplayers = fightscene.LivePlayers.Count();


                if (numberofLiveplayers == 1)
                {
                    id = fightscene.LivePlayers[0];

                }
                else
                {


                    int random = fightscene.GetRandom();
                    while (random > numberofLiveplayers - 1)
                    {
                        random = random - numberofLiveplayers;
                    }
                    id = fightscene.LivePlayers[random];
                }
                position.X = this.fightscene.Players[id].Position.X + 200f;
                yground = this.fightscene.Players[id].Position.Y  + (50-fightscene.GetRandom())/2;
            }
            else
            {



                int numberofLiveplayers = fightscene.LivePlayers.Count();


                if (numberofLiveplayers == 1)
                {
                    id = fightscene.LivePlayers[0];

                }
                else
                {


                    int random = fightscene.GetRandom();
                    while (random > numberofLiveplayers - 1)
                    {
                        random = random - numberofLiveplayers;
                    }
                    id = fightscene.LivePlayers[random];
                }
                position.X = (this.fightscene.Players[id].Position.X + this.position.X) / 2f;
                yground = (this.fightscene.Players[id].Position.Y + this.yground) / 2f;
                    }



        }
        /// <summary>
        /// Entry point for a group order: cats line up, crows flock, and skunks take no action.
        /// </summary>
        public void AnimalStartFormation()
        {
            if (type == ProjectileType.cat)
            {
                AnimalLineUpInFormation();
            }
            else if (type == ProjectileType.skunk)
            {

            }
            else if (type == ProjectileType.crow)
            {
                CrowFlock();
            }
        }
        /// <summary>
        /// An animal already entering or attacking from formation is left alone; otherwise it
        /// resumes flying speed, plays its moving strip and rearms timer2 to 5 and timer1 to 0.1.
        /// </summary>
        public void AnimalLineUpInFormation()
        {
            if (thisprojectilestate == projectilestate.enterformation || thisprojectilestate == projectilestate.attackfromformation)
            {

            }
            else
            {
                thisprojectilestate = projectilestate.enterformation;
                speed = flyspeed;
                sprite.PlayAnimation(level, objectAnimation);
                timer2 = 5f;
                timer1 = 0.1f;
            }


        }
        /// <summary>
        /// Sets attackfromformation unconditionally; CrowSwitchState leaves that state as it is,
        /// while CatAIChoice moves a cat on to protect or attack at its next Timer2Event.
        /// </summary>
        public void AnimalAttackFromFormation()
        {
           
                thisprojectilestate = projectilestate.attackfromformation;
                speed = flyspeed;
                sprite.PlayAnimation(level, objectAnimation);
                timer2 = 5f;
                timer1 = 0.1f;
        }

        /// <summary>
        /// Reverses the horizontal heading, drops vertical motion and schedules the next
        /// Timer1Event after 0.5 seconds.
        /// </summary>
        public void AnimalDashAttack()
        {

            direction.Y = 0f;
            direction.X = direction.X * -1f;
            timer1 = 0.5f;
        }
        /// <summary>
        /// Steers toward the first person who controls skunks or cats, aiming above by 10 plus a
        /// tenth of a roll or below by 5 plus a tenth of a roll. If no such person exists the
        /// target is the origin shifted by that offset.
        /// </summary>
        public void AnimalProtectWrangler()
        {
            Vector2 wranglerposition = new Vector2(0f, 0f);
            foreach (Person p in fightscene.Persons)
            {
                if (p.ControlsSkunks || p.ControlsCats)
                {
                    wranglerposition = p.Position;
                    break;
                }
            }
            float y = 0;
            if (catprotectwranglerabove)
            {
                y = -10 - fightscene.GetRandom() / 10;
            }
            else
            {
                y = 5 + fightscene.GetRandom() / 10;
            }
            wranglerposition.Y = wranglerposition.Y + y;
            Vector2 rawdirection = Vector2.Normalize(wranglerposition - this.Position);
            // The heading is normalised, scaled by eight times speed, and its vertical part cut to
            // a third so the path stays mostly sideways.
            direction = rawdirection * speed * 8f;
            direction.Y = direction.Y / 3f;

        }

        /// <summary>
        /// Launches a dash at 32 times speed toward the closest player, starting from the first
        /// player and replacing it with any closer live one. Cats also leave an outline at their
        /// current spot, and a swoosh plays.
        /// </summary>
        public void AnimalStartDashTowardsPlayerAttack()
        {
            if (fightscene.Players.Count() > 0)
            {
                float distance = Vector2.Distance(this.Position, fightscene.Players[0].Position);
                float closestdist = distance;
                Vector2 props = fightscene.Players[0].Position;
                foreach (Player p in fightscene.Players)
                {
                    distance = Vector2.Distance(this.Position, p.Position);
                    if (distance < closestdist && p.IsAlive)
                    {
                        props = p.Position;
                        closestdist = distance;
                    }
                }
                Vector2 rawdirection2 = Vector2.Normalize(props - this.Position);
                direction = rawdirection2 * speed * 32f;
            }
            if (type == ProjectileType.cat)
            {
                if (flip == SpriteEffects.None)
                {
                    fightscene.reuseObjectFromPool(ObjectType.catoutline, this.Position + new Vector2(0f, this.positionZ), false);
                }
                else
                {
                    fightscene.reuseObjectFromPool(ObjectType.catoutlineflip, this.Position, false);
                }
            }
            Global.ScreenManager.PlaySound(Global.ScreenManager.longswoosh, 0.5f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);

        }


        /// <summary>
        /// Wakes a waiting cat into protect mode near the wrangler; its first AI choice comes from
        /// Timer2Event after 7 seconds.
        /// </summary>
        public void WakeCat()
        {
            thisprojectilestate = projectilestate.protect;
            speed = flyspeed;
            sprite.PlayAnimation(level, objectAnimation);
            AnimalProtectWrangler();
            timer2 = 7f;
            timer1 = 0.25f;
        }
        /// <summary>
        /// Leaves the fight: collisions off, timers pushed out to 100 seconds and a steady run at
        /// -80 in x; CatAIChoice ignores escaping cats.
        /// </summary>
        public void CatEscape()
        {
            timer1 = 100f;
            timer2 = 100f;
            thisprojectilestate = projectilestate.escape;
            flyTime = 20f;
            IsActive = false;
            sprite.PlayAnimation(level, objectAnimation);
            speed = 35f;
            direction = new Vector2(-80f, 0f);
        }

        /// <summary>
        /// Called from Timer2Event. Waiting cats only rearm. Otherwise, after an attack or on a
        /// roll below 40 the cat returns to protecting the wrangler for 3 seconds, re-aiming every
        /// 0.75; else it dashes at the nearest player for 0.75 seconds, leaving outlines every 0.1.
        /// A dash is therefore always followed by protection.
        /// </summary>
        public void CatAIChoice()
        {
            if ( this.thisprojectilestate == projectilestate.escape)
            {
                return;
            }
            if (this.thisprojectilestate == projectilestate.wait)
            {
                timer2 = 5f;
                timer1 = 5f;
                return;
            }
                int random = this.fightscene.GetRandom();
                if (random < 40 || this.thisprojectilestate == projectilestate.attack)
                {
                    this.thisprojectilestate = projectilestate.protect;
                    AnimalProtectWrangler();
                    sprite.PlayAnimation(level, objectAnimation);
                    timer2 = 3f;
                    timer1 = 0.75f;
                }
                else
                {
                    this.thisprojectilestate = projectilestate.attack;
                    AnimalStartDashTowardsPlayerAttack();
                    timer2 = 0.75f;
                    timer1 = 0.1f;
                    sprite.PlayAnimation(level, objectAnimation);
                }


        }


        /// <summary>
        /// Timer2-driven cycle for crows: perch, then flock (enterformation), then attack, then
        /// retreat, then perch again. A waiting crow only rearms both timers for 5 seconds, so it
        /// stays put until WakeCrow moves it to perch. Each switch renews flyTime.
        /// </summary>
        public void CrowSwitchState()
        {
            if (thisprojectilestate == projectilestate.escape)
            {
                return;
            }
 
                flyTime = 15f;
                switch (thisprojectilestate)
                {
                    case projectilestate.perch:
                        CrowFlock();
                        break;
                    case projectilestate.enterformation:
                        CrowAttack();
                        break;
                    case projectilestate.attack:
                        timer1 = 0.1f;
                        timer2 = 3f;
                        thisprojectilestate = projectilestate.retreat;
                        // The retreat target is straight up from the current spot at y -50; the
                        // crow lands there at its next switch.
                        perchposition.X = position.X;
                        perchposition.Y = -50f;
                        CrowMoveToPerch();
                        
                        break;
                    case projectilestate.retreat:
                        thisprojectilestate = projectilestate.perch;
                        CrowLand();
                        break;
                    case projectilestate.wait:
                        timer2 = 5f;
                        timer1 = 5f;
                        break;
                    case projectilestate.attackfromformation:
                        break;
                    default:
                        break;
                    
                }
          
        }
        /// <summary>
        /// Stops the crow for 3 seconds on both timers, then picks one of four start frames of the
        /// perched strip by quartiles of a roll and a random facing, with rolls below 50 giving
        /// FlipHorizontally.
        /// </summary>
        private void CrowLand()
        {
            timer2 = 3f;
            timer1 = 3f;
            speed = 0f;
            direction = new Vector2(0f, 0f);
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

            int which = fightscene.GetRandom();
            if (which < 50)
            {
                flip = SpriteEffects.FlipHorizontally;
            }
            else
            {
                flip = SpriteEffects.None;
            }
            sprite.PlayAnimation(level, objectAnimation2, random);
        }
        /// <summary>
        /// Takes off into formation with a random start frame and flying speed, heading first
        /// toward the flock target; Timer1Event re-aims every 0.25 seconds while in this state.
        /// </summary>
        public void CrowFlock()
        {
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

            thisprojectilestate = projectilestate.enterformation;
            speed = flyspeed;
            sprite.PlayAnimation(level, objectAnimation, random);
            CrowFlockAbovePlayer();
            timer2 = 5f;
            timer1 = 0.25f;
        }
        /// <summary>
        /// Switches to attack, re-aims at the nearest player at once and again every 0.25 seconds
        /// from Timer1Event.
        /// </summary>
        public void CrowAttack()
        {
            thisprojectilestate = projectilestate.attack;
            speed = flyspeed;
            sprite.PlayAnimation(level, objectAnimation);
            CrowMoveTowardsClosestPlayer();
            timer2 = 5f;
            timer1 = 0.25f;
        }
        /// <summary>
        /// Only changes the state; the move to flocking happens at the crow's next Timer2Event.
        /// </summary>
        public void WakeCrow()
        {
            thisprojectilestate = projectilestate.perch;
           
            

        }
        /// <summary>
        /// Flies straight up at 80 per second with collisions off and timers pushed out to 100
        /// seconds.
        /// </summary>
        public void CrowEscape() 
        {
            timer1 = 100f;
            timer2 = 100f;
            thisprojectilestate = projectilestate.escape;
            flyTime = 20f;
            IsActive = false;
            sprite.PlayAnimation(level, objectAnimation);
            speed = 35f;
            direction = new Vector2(0f, -80f);
        }




        /// <summary>
        /// Sets the skunk chasing the nearest player; Timer1Event then hands control to
        /// SkunkAIChoice.
        /// </summary>
        public void SkunkAttack()
        {
            thisprojectilestate = projectilestate.attack;
            speed = flyspeed;
            sprite.PlayAnimation(level, objectAnimation);
            SkunkMoveTowardsClosestPlayer();
            timer2 = 7f;
            timer1 = 0.25f;
        }

        public void WakeSkunk()
        {
            thisprojectilestate = projectilestate.attack;
            speed = flyspeed;
            sprite.PlayAnimation(level, objectAnimation);
            SkunkMoveTowardsClosestPlayer();
            timer2 = 7f;
            timer1 = 0.25f;
        }

        /// <summary>
        /// Runs off at -80 in x with collisions off; SkunkAIChoice and Timer1Event both skip
        /// escaping skunks.
        /// </summary>
        public void SkunkEscape()
        {
            timer1 = 100f;
            timer2 = 100f;
            thisprojectilestate = projectilestate.escape;
            flyTime = 20f;
            IsActive = false;
            sprite.PlayAnimation(level, objectAnimation);
            speed = 35f;
            direction = new Vector2(-80f, 0f);
        }
        /// <summary>
        /// Called from Timer1Event. On a roll below 50 a skunk that is not perched first checks for
        /// a player in spray range and sprays if one is found. Otherwise a new roll sets the next
        /// decision delay by integer division by 50 and picks: below 15 sit still, below 70 chase
        /// the nearest player, else turn around.
        /// </summary>
        public void SkunkAIChoice()
        {
            if (thisprojectilestate == projectilestate.escape)
            {
                return;
            }
            int random;
                if (fightscene.GetRandom() < 50)
                {
                    if (thisprojectilestate != projectilestate.perch)
                    {
                        if (TestSkunkSpray())
                        {
                            return;
                        }
                    }

                }



                random = fightscene.GetRandom();
                // A roll of 80 waits 1 second; a roll below 50 gives 0, so a skunk that sits still
                // decides again on the next update.
                timer1 = (float)(random / 50);
                if (random < 15)
                {
                    thisprojectilestate = projectilestate.perch;
                    direction = new Vector2(0f, 0f);
                    sprite.PlayAnimation(level, objectAnimation2);
                }
                else if (random < 70)
                {
                    thisprojectilestate = projectilestate.attack;
                    SkunkMoveTowardsClosestPlayer();
                    sprite.PlayAnimation(level, objectAnimation);
                    // SkunkMoveTowardsClosestPlayer has just set timer1 to 0.25 when there are
                    // players, so a chase lasts 1.25 seconds; without players it is the roll delay
                    // plus 1.
                    timer1 = timer1 + 1f;
                }
                else
                {
                    thisprojectilestate = projectilestate.retreat;
                    direction = new Vector2(direction.X * -1f, 0f);
                    // A skunk at rest has no heading to reverse, so it is given an X of 1 to get
                    // moving.
                    if (direction.X == 0f)
                    {
                        direction.X = 1f;
                    }
                }
            
        }
        /// <summary>
        /// Looks for a player overlapping a 60 by 30 box around the skunk, 30 to each side and from
        /// 20 above to 10 below. For the first one found, the skunk turns toward the player, stops
        /// on its idle strip for 2 seconds, and launches its spray 10 units ahead at 20 units per
        /// second for 1 second with two green puffs. Returns whether it sprayed.
        /// </summary>
        public bool TestSkunkSpray()
        {
            Rectangle testrect = new Rectangle((int)position.X - 30, (int)position.Y - 20, 60, 30);
            // Signed spray speed, shadowing the field; this.direction is used below for the
            // skunk's own velocity.
            int direction = 10;
            foreach (Player p in fightscene.Players)
            {
                if (testrect.Intersects(p.CollisionRectangle))
                {

                    if (p.Position.X  > position.X)
                    {
                        direction = 20;
                        flip = SpriteEffects.FlipHorizontally;
                        skunkspray.Position = position + new Vector2(10f, 0f);

                    }
                    else
                    {
                        direction = -20;
                        flip = SpriteEffects.None;
                        skunkspray.Position = position - new Vector2(10f, 0f);
                    }
                    thisprojectilestate = projectilestate.perch;
                    timer1 = 2f;
                    this.direction = new Vector2(0f, 0f);
                    sprite.PlayAnimation(level, objectAnimation2);
                    skunkspray.IsActive = true;
                    skunkspray.IsAlive = true;
                    skunkspray.direction = new Vector2((float)direction, 0f);
                    skunkspray.FlyTime = 1f;
                    skunkspray.ActivateSpray();
                    // Puffs start 10 units ahead and drift at a quarter and a fifth of the spray
                    // speed, 5 and 4 units.
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(direction / 2, 1f), new Vector2(direction / 4, -1f), 3f, Color.Green, 2f, 1f);
                    fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(direction / 2, -1f), new Vector2(direction / 5, -1f), 3f, Color.Green, 2f, 1f);
                    return true;
                }

            }
            return false;
        }

        public void ActivateSpray()
        {
            sprite.PlayAnimation(level, objectAnimation, 0);
        }

        /// <summary>
        /// Heads for the nearest player, starting from the first player and replacing it with any
        /// closer live one, with a vertical offset of 10 minus a fifth of a roll: a roll of 0 aims
        /// 10 below, 100 aims 10 above. The vertical component is cut to a third so the walk stays
        /// mostly sideways.
        /// </summary>
        public void SkunkMoveTowardsClosestPlayer()
        {
            if (fightscene.Players.Count() > 0)
            {
                float distance = Vector2.Distance(this.Position, fightscene.Players[0].Position);
                float closestdist = distance;
                Vector2 props = fightscene.Players[0].Position;
                foreach (Player p in fightscene.Players)
                {
                    distance = Vector2.Distance(this.Position, p.Position);
                    if (distance < closestdist && p.IsAlive)
                    {
                        props = p.Position;
                        closestdist = distance;
                    }
                }
                timer1 = 0.25f;
                float y = 10 - fightscene.GetRandom() / 5;
                Vector2 rawdirection = Vector2.Normalize(props + new Vector2(0f, y) - this.Position);
                direction = rawdirection * speed * 8f;
                direction.Y = direction.Y / 3;
            }
        }

        /// <summary>
        /// Hovers around a point 90 above the controlling person with a vertical jitter of 10 minus
        /// a fifth of a roll; without a controlling person it chases players instead.
        /// </summary>
        public void FlyMoveTowardsControllingPerson()
        {
            if (this.ControllingPerson == null)
            {
                this.FlyMoveTowardsClosestPlayer();
                return;
            }
            timer1 = 0.25f;
            float y = 10 - fightscene.GetRandom() / 5;
            Vector2 rawdirection = Vector2.Normalize(this.ControllingPerson.Position + new Vector2(0f, y - 90f) - this.Position);
            direction = rawdirection * speed * 8f;
            direction.Y = direction.Y / 3;
        }
        /// <summary>
        /// Candidates are measured and aimed at points 45 units above each player's position, with
        /// the same vertical jitter and flattened vertical speed as the skunk.
        /// </summary>
        public void FlyMoveTowardsClosestPlayer()
        {
            if (fightscene.Players.Count() > 0)
            {
                float distance = Vector2.Distance(this.Position, fightscene.Players[0].Position);
                float closestdist = distance;
                Vector2 props = fightscene.Players[0].Position;
                foreach (Player p in fightscene.Players)
                {
                    distance = Vector2.Distance(this.Position, p.Position - new Vector2(0f, 45f));
                    if (distance < closestdist && p.IsAlive)
                    {
                        props = p.Position - new Vector2(0f, 45f);
                        closestdist = distance;
                    }
                }
                timer1 = 0.25f;
                float y = 10 - fightscene.GetRandom() / 5;
                Vector2 rawdirection = Vector2.Normalize(props + new Vector2(0f, y) - this.Position);
                direction = rawdirection * speed * 8f;
                direction.Y = direction.Y / 3;
            }
        }
        /// <summary>
        /// Steers seeker flies toward the nearest alive and alert person, aiming 50 above them at
        /// twice speed.
        /// </summary>
        public void MoveTowardsClosestEnemy()
        {
            if (fightscene.Persons.Count() > 0)
            {
                float distance = Vector2.Distance(this.Position, fightscene.Persons[0].Position);
                float closestdist = distance;
                Vector2 props = fightscene.Persons[0].Position;
                foreach (Person p in fightscene.Persons)
                {
                    distance = Vector2.Distance(this.Position, p.Position );
                    if (distance < closestdist && p.IsAlive && p.IsAlert)
                    {
                        props = p.Position;
                        closestdist = distance;
                    }
                }
                timer1 = 0.25f;

                Vector2 rawdirection = Vector2.Normalize(props + new Vector2(0f, -50f) - this.Position);
                direction = rawdirection * speed*2f;
            }
        }
        /// <summary>
        /// Seeker bee steering. On a roll above 50, and only when the scene has persons or AI
        /// characters, it re-aims at a live, alert, non-docile enemy person or a live AI character;
        /// the first qualifying target is taken regardless of distance and later ones only if
        /// closer. With no qualifying target the aim stays on the owning player, or the centre of
        /// the visible screen for an ownerless bee.
        /// </summary>
        public void SwarmTowardsClosestEnemy()
        {
            Vector2 props = new Vector2(0f, 0f);
            float closestdist = 0;
            bool closestdistset = false;
            if (controllingplayer != null)
            {
                props = controllingplayer.position;
                closestdist = Vector2.Distance(this.Position, controllingplayer.position);
            }
            else
            {
                props.X = fightscene.VisibleScreen.X + fightscene.VisibleScreen.Width / 2f;
                props.Y = fightscene.VisibleScreen.Y + fightscene.VisibleScreen.Height / 2f;
                closestdist = Vector2.Distance(this.Position, props);
            }
            int random = fightscene.GetRandom();
            if (random > 50)
            {
                if (fightscene.Persons.Count() > 0 || fightscene.AICharacters.Count() > 0)
                {
                    float distance = 0f;
                    foreach (Person p in fightscene.Persons)
                    {
                        if (p.IsAlive && p.IsAlert && p.IsEnemy && !p.IsDocile)
                        {
                            distance = Vector2.Distance(this.Position, p.Position);
                            if (distance < closestdist || !closestdistset)
                            {
                                props = p.Position;
                                closestdist = distance;
                                closestdistset = true;
                            }
                        }
                    }
                    foreach (AICharacter a in fightscene.AICharacters)
                    {
                        if (a.IsAlive)
                        {
                            distance = Vector2.Distance(this.Position, a.Position);
                            if (distance < closestdist || !closestdistset)
                            {
                                props = a.Position;
                                closestdist = distance;
                                closestdistset = true;
                            }
                        }
                    }
                    timer1 = 0.25f;
                    float y = -30f;
                    // The aim point is 30 above the target with a jitter of 5 minus a tenth of a
                    // roll on each axis.
                    float randomval = 5 - fightscene.GetRandom() / 10;
                    float randomval2 = 5 - fightscene.GetRandom() / 10;
                    Vector2 rawdirection = Vector2.Normalize(props + new Vector2(randomval2, y + randomval) - this.Position);
                    // Bees within 20 units of either screen edge that are heading out have their
                    // horizontal direction reversed.
                    if (position.X < fightscene.VisibleScreen.X + 20 && rawdirection.X <= 0f)
                    {
                        rawdirection.X = rawdirection.X * -1f;
                    }
                    if (position.X > fightscene.VisibleScreen.X + fightscene.VisibleScreen.Width - 20 && rawdirection.X >= 0f)
                    {
                        rawdirection.X = rawdirection.X * -1f;
                    }
                    direction = rawdirection * speed * 2f;
                }
            }
        }
        /// <summary>
        /// Clears the call flag, then on a roll above 50 heads at four times speed toward a point
        /// 50 above the owning player with jitter; if the owner is dead or down, the point drops to
        /// 5 above and spreads wider horizontally by 10 minus a fifth of a roll. It reads
        /// controllingplayer without a null check.
        /// </summary>
        public void SwarmTowardsPlayer()
        {
            isinfluencedbyplayer = false;
            int random = fightscene.GetRandom();
            if (random > 50)
            {
                timer1 = 0.25f;
                float y = -50f;
                float randomval = 5 - fightscene.GetRandom() / 10;
                float x = 5 - fightscene.GetRandom() / 10;


                if (!controllingplayer.IsAlive || controllingplayer.IsDown)
                {
                    y = -5f;
                    randomval = 5 - fightscene.GetRandom() / 10;
                    x = 10 - fightscene.GetRandom() / 5;
                }
                Vector2 rawdirection = Vector2.Normalize(controllingplayer.Position + new Vector2(x, y + randomval) - this.Position);

                direction = rawdirection * speed * 4f;
            }
        }
        /// <summary>
        /// Ignored while the bee cannot kill; otherwise the next seeker re-aim goes toward the
        /// owner.
        /// </summary>
        public void CalledByPlayer()
        {
            if (cantkill)
            {
                return;
            }
            isinfluencedbyplayer = true;
        }
        /// <summary>
        /// Sets the flock heading at eight times speed. Leaders aim 80 above the nearest live
        /// player, or at (0, -80) when no player is alive. Followers take the position of the last
        /// flock leader with Type 9 in the scene's projectiles, plus flockoffset and jitter. The
        /// fallback target at x 1050 and a third of the sum of the first two boundaries' y applies
        /// to a leader when there are no players, and to a follower with no leader.
        /// </summary>
        public void CrowFlockAbovePlayer()
        {
            Vector2 props = new Vector2(1050f, (fightscene.Boundaries[0].y + fightscene.Boundaries[1].y) / 3);
            if (isFlockLeader)
            {
                float distance;
                if (fightscene.Players.Count() > 0)
                {
                    distance = 0f;
                    float closestdist = 0;
                    Vector2 props2 = new Vector2(0f, 0f);
                    bool closestdistset = false;
                    foreach (Player p in fightscene.Players)
                    {
                        if (p.IsAlive)
                        {
                            if (!closestdistset)
                            {
                                distance = Vector2.Distance(this.Position, p.Position);
                                closestdist = distance;
                                props2 = p.Position;
                                closestdistset = true;
                            }
                            else
                            {
                                distance = Vector2.Distance(this.Position, p.Position);
                                if (distance < closestdist && p.IsAlive)
                                {
                                    props2 = p.Position;
                                    closestdist = distance;
                                }
                            }
                        }
                    }
                    props = props2;
                    props.Y = props.Y - 80f;
                }
            }
            else
            {
                foreach (Projectile p1 in fightscene.Projectiles)
                {
                    if (p1.isFlockLeader && p1.Type == 9)
                    {
                        props = new Vector2(p1.position.X, p1.position.Y);

                    }
                }
                props = props + flockoffset;
                float val2 = 5 - fightscene.GetRandom() / 10;
                float val1 = 5 - fightscene.GetRandom() / 10;
                props.X = props.X + val1;
                props.Y = props.Y + val2;
            }
            timer1 = 0.25f;
            Vector2 rawdirection = Vector2.Normalize(props - this.Position);
            direction = rawdirection * speed * 8f;

        }
        /// <summary>
        /// Attack heading: finds the nearest player, plays a caw whose odds rise as the crow closes
        /// in, then a leader dives at a point 20 above that player while a follower keeps its
        /// offset from the flock leader.
        /// </summary>
        public void CrowMoveTowardsClosestPlayer()
        {
            if (fightscene.Players.Count() > 0)
            {
                float distance = Vector2.Distance(this.Position, fightscene.Players[0].Position);
                float closestdist = distance;
                Vector2 props = fightscene.Players[0].Position;
                 foreach (Player p in fightscene.Players)
                {
                    distance = Vector2.Distance(this.Position, p.Position);
                        if (distance < closestdist && p.IsAlive)
                        {
                            props = p.Position;
                            closestdist = distance;
                        }
                };
                timer1 = 0.25f;
                {
                    int val = 0;
                    // The subtractor is 40 within 10 units, 30 within 25, 20 within 50, 10 within
                    // 75, 5 within 100 and 0 beyond.
                    if (closestdist < 10f)
                    {
                        val = 40;
                    }
                    else if (closestdist < 25f)
                    {
                        val = 30;
                    }
                    else if (closestdist < 50f)
                    {
                        val = 20;
                    }
                    else if (closestdist < 75f)
                    {
                        val = 10;
                    }
                    else if (closestdist < 100f)
                    {
                        val = 5;
                    }
                    PlayCrowSound(val);
                    if (!isFlockLeader)
                    {

                        foreach (Projectile p in fightscene.Projectiles)
                        {
                            if (p.isFlockLeader && p.Type == 9)
                            {
                                props = new Vector2(p.position.X, p.position.Y);
                                props = props + flockoffset;
                                float val2 = 5 - fightscene.GetRandom() / 10; 
                                float val1 = 5 - fightscene.GetRandom() / 10;
                                props.X = props.X + val1;
                                props.Y = props.Y + val2;
                            }
                        }

                    }
                    Vector2 rawdirection = Vector2.Normalize(props + new Vector2(0f, -20f) - this.Position);
                    if (!isFlockLeader)
                    {
                        rawdirection = Vector2.Normalize(props - this.Position);
                    }
                    direction = rawdirection * speed * 8f;
                }
            }
        }
        public void CrowMoveToPerch()
        {
            Vector2 rawdirection = Vector2.Normalize(perchposition - this.Position);
            direction = rawdirection * speed * 8f;
            timer1 = 0.25f;
        }
        /// <summary>
        /// Plays when a roll exceeds 90 minus the subtractor, so a distant crow needs more than 90
        /// and one within 10 units more than 50; a second roll picks 0.25, -0.25 or 0 for
        /// PlaySound's third argument.
        /// </summary>
        public void PlayCrowSound(int subtractor)
        {
            if (fightscene.GetRandom() > 90-subtractor)
            {
                float val = 0;
                val = fightscene.GetRandom();
                if (val > 66)
                {
                    val = 0.25f;
                }
                else if (val > 33)
                {
                    val = -0.25f;
                }
                else
                {
                    val = 0f;
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.crowsounds, 0.25f * Global.SoundEffectsVolume, val, 0f, false, false, false, false);

            }
        }
        /// <summary>
        /// Sets the vehicle moving and brings its first Timer2Event forward to 0.05 seconds.
        /// </summary>
        public void StartMotorcycle(Vector2 direction, float speed)
        {
            timer2 = 0.05f;
            this.direction = direction * speed;
            this.speed = speed;
        }
        public void CreatedBy(Player creator)
        {
            controllingplayer = creator;
        }

        /// <summary>
        /// Runs when timer1 reaches zero. Most cases do their per-type work and rearm timer1; a
        /// case that leaves it at zero runs again on the next update.
        /// </summary>
        public void Timer1Event()
        {            
            switch (type)
            {
                case ProjectileType.bee:
                    // Bee lifecycle: a bee that has struck becomes a seeker again; a bee with
                    // neither flag becomes a seeker after its first delay; a bee that is disarmed
                    // without a strike, as after KnockBack, is ended when the roll is above 0.
                    if (struckonce)
                    {
                        type = ProjectileType.seekerbee;
                        cantkill = false;
                        timer1 = 0.25f;
                    }
                    else
                    {
                        if (cantkill)
                        {
                            if (fightscene.GetRandom() > 0)
                            {
                                if (isPooled)
                                {
                                    IsAlive = false;
                                }
                                else
                                {
                                    Destroy = true;
                                }
                            }
                        }
                        else
                        {
                            type = ProjectileType.seekerbee;
                            cantkill = false;
                            timer1 = 0.25f;
                        }
                    }
                    break;

                // Seeker flies re-aim at the nearest enemy every 0.25 seconds.
                case ProjectileType.seekerfly:

                    MoveTowardsClosestEnemy();
                    timer1 = 0.25f;
                    break;
                // Crows re-aim every 0.25 seconds while flocking or attacking and every 0.1 while
                // retreating; perched and waiting crows leave timer1 at zero.
                case ProjectileType.crow:
                    if (thisprojectilestate == projectilestate.enterformation)
                    {
                        CrowFlockAbovePlayer();
                        timer1 = 0.25f;
                    }
                    else if (thisprojectilestate == projectilestate.attack)
                    {
                        CrowMoveTowardsClosestPlayer();
                        timer1 = 0.25f;
                    }
                    else if (thisprojectilestate == projectilestate.retreat)
                    {
                        CrowMoveToPerch();
                        timer1 = 0.1f;
                    }
                    break;
                // Waiting and escaping skunks make no choice; the others let SkunkAIChoice set
                // their next move and delay.
                case ProjectileType.skunk:

                    if (thisprojectilestate != projectilestate.wait)
                    {
                        if (thisprojectilestate != projectilestate.escape)
                        {
                            SkunkAIChoice();
                        }
                    }
                    if (thisprojectilestate != projectilestate.escape)
                    {
                        flyTime = 15f;
                    }
                    break;
                // Cats in protect re-aim at the wrangler every 0.75 seconds; attacking cats leave
                // an outline every 0.1 seconds.
                case ProjectileType.cat:
                    if (thisprojectilestate == projectilestate.protect)
                    {
                        AnimalProtectWrangler();
                        timer1 = 0.75f;
                    }
                    if (thisprojectilestate != projectilestate.escape)
                    {
                        flyTime = 15f;
                    }
                    if (thisprojectilestate == projectilestate.attack)
                    {
                        if (flip == SpriteEffects.None)
                        {
                            fightscene.reuseObjectFromPool(ObjectType.catoutline, this.Position + new Vector2(0f, this.positionZ), false);
                        }
                        else
                        {
                            fightscene.reuseObjectFromPool(ObjectType.catoutlineflip, this.Position, false);
                        }
                        timer1 = 0.1f;
                    }
                        break;

                case ProjectileType.enemyfly:

                    FlyMoveTowardsClosestPlayer();
                    if (thisprojectilestate != projectilestate.escape)
                    {
                        flyTime = 15f;
                    }
                    timer1 = 0.25f;
                    break;
                     case ProjectileType.mullahdoomfly:

                    FlyMoveTowardsControllingPerson();
                    if (thisprojectilestate != projectilestate.escape)
                    {
                        flyTime = 15f;
                    }
                    timer1 = 0.25f;
                    break;

                // Nudges horizontal drift by 1 minus a fiftieth of a roll with integer division:
                // rolls under 50 add 1, rolls from 50 to 99 add 0.
                case ProjectileType.smoke:
                    float randomval = 1 - fightscene.GetRandom() / 50;
                    this.direction.X = this.direction.X + randomval;
                    timer1 = 0.25f;
                    break;
                // flyTime is renewed to 1 every 0.1 seconds, so a seeker lives as long as it keeps
                // swarming.
                case ProjectileType.seekerbee:

                    
                    if (isinfluencedbyplayer)
                    {
                        SwarmTowardsPlayer();

                    }
                    else
                    {
                        SwarmTowardsClosestEnemy();


                    }
                    timer1 = 0.1f;
                    flyTime = 1f;


                    break;
                case ProjectileType.slingshotgrenade:
                    ExplodeGrenade();
                    break;
                case ProjectileType.enemygrenade:
                    ExplodeEnemyGrenade();

                    break;
                 // Vehicles turn around past the screen edge. With auto-scroll, a leftward pass is
                 // sped up and a rightward one slowed: moving right at 100 it reverses to -100,
                 // becomes -430, and on the next pass 430 becomes 107.5.
                 case ProjectileType.motorcycle:
                    case ProjectileType.golfcart:
                    case ProjectileType.forklift:
                    case ProjectileType.camel:


                  
                    flyTime = 15f;
                    timer1 = 2f;
                    // The off-screen test has a 100-unit margin and only applies to a vehicle
                    // heading further out.
                    if ((this.position.X < this.fightscene.VisibleScreen.X - 100 && this.direction.X < 0f) || (this.position.X > this.fightscene.VisibleScreen.X + this.fightscene.VisibleScreen.Width + 100 && this.direction.X > 0f))
                        {
                            if (this.HasRider)
                            {
                               // Once the scene is permanently completed, riders stop turning and
                               // keep going.
                               if (!this.fightscene.PermanentlyCompleted)
                                {

                                    this.direction.X = this.direction.X * -1f;
                                    if (this.fightscene.IsAutoScroll)
                                    {
                                        if (direction.X < 0f)
                                        {
                                            this.direction.X = this.direction.X * 4f - 30f;
                                        }
                                        else
                                        {
                                            this.direction.X = this.direction.X * 0.25f;
                                        }
                                    }
                                    int random = fightscene.GetRandom();
                                    // On a roll above 50, a tracking vehicle moves its lane to a
                                    // live player's Y plus a shared offset.
                                    if (motorcycletracksplayer && random > 50)
                                    {
                                        if (fightscene.LivePlayers.Count() > 0)
                                        {
                                            random = fightscene.GetRandom();
                                            if (random <= (100 / fightscene.LivePlayers.Count()))
                                            {
                                                this.position.Y = fightscene.Players[fightscene.LivePlayers[0]].Position.Y + fightscene.trackingvehicleoffsety;
                                            }
                                            else if (random < 50)
                                            {
                                                this.position.Y = fightscene.Players[fightscene.LivePlayers[1]].Position.Y + fightscene.trackingvehicleoffsety;
                                            }

                                            else
                                            {
                                                this.position.Y = fightscene.Players[fightscene.LivePlayers[0]].Position.Y + fightscene.trackingvehicleoffsety;
                                            }
                                            // The shared offset steps from -3 to 3 and wraps, so
                                            // successive vehicles on the same lane are staggered
                                            // by a unit.
                                            fightscene.trackingvehicleoffsety++;
                                            if (fightscene.trackingvehicleoffsety > 3)
                                            {
                                                fightscene.trackingvehicleoffsety = -3;
                                            }
                                        }
                                        
                                    }
                                }
                            }
                            else
                            {
                                if (isPooled)
                                {
                                    IsAlive = false;
                                }
                                else
                                {
                                    IsAlive = false;
                                    Destroy = true;
                                }
                            }
                        }
                    break;
                    case ProjectileType.robothead:
                    // Robot heads only change draw depth when their tumble fuse ends; timer1 stays
                    // at zero, so this repeats on each update.
                    ydepthoffset = -6;
                    break;
                default:
                    
                        // Other types rearm for 10 seconds so the handler does not run on every
                        // update.
                        timer1 = 10f;                   
                    break;


            }
        }

        /// <summary>
        /// Runs when timer2 reaches zero and drives the slower per-type schedules: cat and crow
        /// decisions, vehicle sound and smoke, the angled laser's arming and the end of smoke.
        /// </summary>
        public void Timer2Event()
        {
            switch (type)
            {
                case ProjectileType.cat:
                    // Set before CatAIChoice, which usually overwrites it.
                    timer2 = 2f;
                    CatAIChoice();
                    break;
                case ProjectileType.crow:
                    CrowSwitchState();
                    break;

                case ProjectileType.golfcart:
                    // The golf cart's engine sound repeats every 30 seconds.
                    Global.ScreenManager.PlaySound(Global.ScreenManager.projectilesoundmotocycle, 0.12f * Global.SoundEffectsVolume, 0f, 0.1f, false, false, false, false);
                    timer2 = 30f;
                    break;
                case ProjectileType.motorcycle:
                case ProjectileType.forklift:
                case ProjectileType.camel:


                    // Motorcycles, forklifts and camels puff smoke every 0.1 seconds.
                    ReleaseSmoke();
                    timer2 = 0.1f;
                    break;
                
                    case ProjectileType.laserblastangled:
                    // The angled laser becomes able to hit players once its short delay ends;
                    // timer2 stays at zero, so this assignment repeats each update.
                    thiscollisiontype = collisiontype.collidewithplayers;
                        break;
                case ProjectileType.smoke:
                    // Smoke ends when timer2 runs out, 10 or 1 seconds depending on the scene.
                    if (isPooled)
                    {
                        IsAlive = false;
                    }
                    else
                    {
                        Destroy = true;
                    }
                    break;
                default:
                    timer2 = 10f;
                    break;
            }
        }

        /// <summary>
        /// Deflects a blocked bullet: a roll picks a vertical component of -1, -0.75, 0.75 or 1
        /// times X, then the whole velocity is multiplied by a factor near -1 (a second roll of 50
        /// gives -1, 0 gives -0.9, 100 gives -1.1), sending it back at an angle. It then lives only
        /// 0.07 seconds and no longer hits anyone.
        /// </summary>
        private void RicochetBullet()
        {
            int random = fightscene.GetRandom();
            float randomvelocity = -1f + (50 - (float)fightscene.GetRandom())/500f;
            if (random < 25)
            {
                direction.Y = -1 * direction.X;
            }
            else if (random < 50)
            {
                direction.Y = -.75f * direction.X;
            }
            else if (random < 75)
            {
                direction.Y = .75f * direction.X;
            }
            else 
            {
                direction.Y = direction.X;
            }
            direction = direction * randomvelocity;
            flyTime = 0.07f;
            ricochetBullet = true;
        }

        /// <summary>
        /// Ends the grenade and hands the blast to the owning player's ExplodeBomb at the current
        /// position, so controllingplayer must be set.
        /// </summary>
        private void ExplodeGrenade()
        {
            

            if (isPooled)
            {
                IsAlive = false;
            }
            else
            {
                Destroy = true;
            }
            controllingplayer.ExplodeBomb(position);
        }
        /// <summary>
        /// Plays a sound, ends the grenade, spawns an explosion object 40 below, vibrates all
        /// controllers, shakes the scene by 5, then damages every live player whose collision box
        /// lies wholly inside an 80 by 60 box centred on the grenade.
        /// </summary>
        private void ExplodeEnemyGrenade()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);

            if (isPooled)
            {
                IsAlive = false;
            }
            else
            {
                Destroy = true;
            }
            fightscene.reuseObjectFromPool(ObjectType.explosion, this.Position + new Vector2(0f, 40f), false);
            this.fightscene.StartVibrationAllPlayers(1000, 1f, 0f);
            this.fightscene.Shake(5);


            TestGrenadeExplosionDamage();
        }
        /// <summary>
        /// Same sequence as the enemy grenade, but damage uses the smaller 60 by 40 area of
        /// TestExplosionDamage.
        /// </summary>
        private void ExplodeRocket()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);

            if (isPooled)
            {
                IsAlive = false;
            }
            else
            {
                Destroy = true;
            }
            fightscene.reuseObjectFromPool(ObjectType.explosion, this.Position + new Vector2(0f,40f), false);
            this.fightscene.StartVibrationAllPlayers(1000, 1f, 0f);
            this.fightscene.Shake(5);


            TestExplosionDamage();
        }

        /// <summary>
        /// Uses Contains rather than Intersects, so a player only partly inside the 60 by 40 area
        /// centred on the projectile takes no damage.
        /// </summary>
        public void TestExplosionDamage()
        {
            Rectangle explosionrect = new Rectangle((int)Position.X - 30, (int)Position.Y - 20, 60, 40);
            foreach (Player p in fightscene.Players)
            {
                if (explosionrect.Contains(p.CollisionRectangle))
                {
                    if (p.IsAlive)
                    {
                        p.HitByExplosion(25);
                    }
                }
            }
        }
        /// <summary>
        /// The grenade's area is 80 by 60 centred on the projectile; again only fully contained
        /// players take 25.
        /// </summary>
        public void TestGrenadeExplosionDamage()
        {

            Rectangle explosionrect = new Rectangle((int)Position.X - 40, (int)Position.Y - 30, 80, 60);
            foreach (Player p in fightscene.Players)
            {
                if (explosionrect.Contains(p.CollisionRectangle))
                {
                    if (p.IsAlive)
                    {
                        p.HitByExplosion(25);
                    }
                }
            }

        }





        /// <summary>
        /// Resolves this projectile's contacts for the frame and returns true when it struck
        /// something. Early exits cover types and scene states that must not hit. Player contacts
        /// apply to collidewithplayers, or to collidewithenemies when friendly fire is on, and the
        /// first player reached in the list decides the outcome. Enemy contacts then check persons,
        /// AI characters and small projectiles; collidewithallies kills non-enemy persons.
        /// </summary>
        public bool TestCollisions()
        {
            // Cats only hurt while dashing in attack state.
            if (type == ProjectileType.cat)
            {
                if (thisprojectilestate != projectilestate.attack)
                {
                    return false;
                }
            }
            if (type == ProjectileType.enemygrenade)
            {
                return false;
            }
            if (type == ProjectileType.bullet && ricochetBullet)
            {
                return false;
            }         
            //if any of the following situations exist abort Collision tests and do not call hit()
            if (cantkill)
            {
                return false;
            }
            if (this.fightscene.LetterBoxOn)
            {
                return false;
            }
            if (fightscene.PermanentlyFailed)
            {
                return false;
            }
            if (fightscene.PermanentlyCompleted)
            {
                return false;
            }
            if (thiscollisiontype == collisiontype.collidewithplayers || (Global.friendlyfireon && thiscollisiontype == collisiontype.collidewithenemies))
            {
                if (!WasHit)
                {
                    // Counts only while the projectile is within 50 units above its ground line,
                    // so a shot arcing higher passes over players.
                    if (yground < this.Position.Y + 50f)
                    {
                        foreach (Player p in fightscene.Players)
                        {
                            //for every new player to object checked test for colliosn
                            Circle circle;
                            // The owning player is never hit by their own projectile.
                            if (!object.Equals(p, controllingplayer))
                            {
                                if (p.IsAlive && p.IsActive)
                                {
                                    circle = this.BoundingCircle;
                                    if (circle.Intersects(p.TargetRectangle) == true)
                                    {
                                        //Test if the player has just done a defence block animation
                                        if (p.Sprite.Playing == 15)
                                        {
                                            // Deflection needs the animation at index 15 and
                                            // either enough Defense, or for enemy bullets a
                                            // specific unlocked perk or debug mode; the player
                                            // must also face the shot, facing left while it moves
                                            // right or facing right while it moves left.
                                            if (p.Defense >= DefenseNeededToBlock || (type == ProjectileType.bullet && (Global.playerglobals[p.logicalGamerIndex].PerksUnlocked[(int)type, 19] == 1 || Global.DebugMode)))
                                            {

                                                //Test if Player is Facing the projectile
                                                if (p.FacingLeft && direction.X > 0f || !p.FacingLeft && direction.X < 0)
                                                {

                                                    if (type == ProjectileType.bullet)
                                                    {
                                                        RicochetBullet();
                                                    }
                                                    else
                                                    {
                                                        // Non-bullets bounce back at about their speed: a
                                                        // roll of 50 multiplies the velocity by -1, 0 by
                                                        // -0.9, 100 by -1.1.
                                                        float randomval = -1f + (50 - (float)fightscene.GetRandom()) / 500f;
                                                        direction = direction * randomval;
                                                    }
                                                    p.Block();
                                                    return false;





                                                }
                                            }
                                        }
                                        // A hit lands when the player's current animation is
                                        // marked hittable, or during animation 15 when the block
                                        // above did not deflect. The branches below deal fixed
                                        // damage per type and decide whether the projectile
                                        // survives.
                                        if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing] || p.Sprite.Playing == 15)
                                        {

                                            if (type == ProjectileType.crow)
                                            {
                                                // Crows only hurt while attacking and deal their
                                                // power; otherwise contact is ignored.
                                                if (thisprojectilestate == projectilestate.attack)
                                                {
                                                    p.Hit(power);
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.bullet)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing] || p.Sprite.Playing == 15)
                                                {


                                                    // Enemy bullets put their controlling person on a
                                                    // 4-second cooldown when its Type is 70 or 31.
                                                    if (ControllingPerson != null)
                                                    {
                                                        if (ControllingPerson.Type == 70 || ControllingPerson.Type == 31)
                                                        {
                                                            ControllingPerson.CoolDownTime = 4f;
                                                        }
                                                    }
                                                    p.Hit(30);
                                                    // Bullets and basic lasers end by clearing IsAlive
                                                    // alone, pooled or not.
                                                    IsAlive = false;
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.laserblast)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing] || p.Sprite.Playing == 15)
                                                {


                                                    p.Hit(50);
                                                    IsAlive = false;
                                                    return true;
                                                }

                                                return false;

                                            }
                                            else if (type == ProjectileType.motorcycle ||  
                                                type == ProjectileType.golfcart || 
                                                type == ProjectileType.forklift ||
                                                type == ProjectileType.camel)
                                            {
                                                // Vehicles keep going after a hit; if the player is
                                                // not hittable, the loop moves on to the next
                                                // player.
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(30);
                                                    return true;
                                                }
                                            }
                                            else if (type == ProjectileType.cat)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(8);
                                                    
                                                    return true;
                                                }
                                                return false;

                                            }
                                            else if (type == ProjectileType.enemycannonball || type == ProjectileType.laser45)
                                            {

                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(power);
                                                    // Cannonballs and laser45 shots deal their power and
                                                    // end.
                                                    if (isPooled)
                                                    {
                                                        IsAlive = false;
                                                    }
                                                    else
                                                    {
                                                        Destroy = true;
                                                    }
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.ninjastar2)
                                            {

                                                // This star hits without a second hittable check and
                                                // ends.
                                                p.Hit(30,true);
                                                if (isPooled)
                                                {
                                                    IsAlive = false;
                                                }
                                                else
                                                {
                                                    Destroy = true;
                                                }
                                                return true;
                                            }
                                            else if (type == ProjectileType.enemygrenade)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(40, false, null, null, 0, true,true,true);
                                                    ExplodeEnemyGrenade();
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.laserblastangled)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(50);

                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.rocket)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(50);
                                                    // Rockets and skyrockets deal 50 on contact and then
                                                    // explode, which can damage the same player again
                                                    // through the explosion area.
                                                    ExplodeRocket();
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.skyrocket)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    p.Hit(50);
                                                    ExplodeRocket();
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.rain)
                                            {
                                                if (p.Sprite.Animation.AnimationPlayerCanBeHit[p.Sprite.Playing])
                                                {
                                                    // Rain deals 20 and ends.
                                                    p.Hit(20);
                                                    if (isPooled)
                                                    {
                                                        IsAlive = false;
                                                    }
                                                    else
                                                    {
                                                        Destroy = true;
                                                    }
                                                    return true;
                                                }
                                                return false;
                                            }
                                            else if (type == ProjectileType.sawblade)
                                            {
                                                // Plays a contact sound and stops colliding, but
                                                // keeps moving.
                                                Global.ScreenManager.PlaySound(Global.ScreenManager.sawcontact, 0.5f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);
                                                p.Hit(10,false,null,null,0,true,true);
                                                IsActive = false;
                                                return true;
                                            }
                                            else if (type == ProjectileType.enemyknife)
                                            {

                                                // Knives and axes stay active after hitting.
                                                p.Hit(15, false, null, null, 0, true, true);
                                                return true;
                                            }
                                            else if (type == ProjectileType.enemyaxe)
                                            {

                                                p.Hit(30, false, null, null, 0, true, true);
                                                return true;
                                            }
                                             else
                                            {
                                                // Any other type deals 6 and stops colliding while
                                                // still flying and drawing.
                                                p.Hit(6);
                                                IsActive = false;
                                                return true;
                                            }
                                        }
                                        else
                                        {
                                            // Animation index 18 is commented as the duck; the
                                            // player's Duck is called and nothing is hit.
                                            if (p.Sprite.Playing == 18)//DUCK
                                            {
                                                p.Duck();
                                                return false;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Player-only projectiles stop here; a friendly-fire projectile that
                        // missed every player goes on to test enemies.
                        if (thiscollisiontype != collisiontype.collidewithenemies)
                        {
                            return false;
                        }
                    }
                }
            }
            
            //test if collisionswith enemies              

            if (thiscollisiontype == collisiontype.collidewithenemies)
            {
                if (fightscene.LetterBoxOn)
                {
                    return false;
                }
                        foreach (Person p in fightscene.Persons)
                        {
                            if (p.IsEnemy)
                            {
                                if (p.IsAlive && p.IsAlert)
                                {
                                    Circle circle = this.BoundingCircle;
                                    // Persons whose PositionZ is -30 or lower are skipped.
                                    if (circle.Intersects(p.ProjectileTargetRectangle) && p.PositionZ > -30)
                                    {
                                        if (controllingplayer != null)
                                        {
                                            // Bees whose owner has died deal no damage.
                                            if (this.type == ProjectileType.seekerbee || this.type == ProjectileType.bee)
                                            {
                                                if (!controllingplayer.IsAlive)
                                                {
                                                    this.power = 0;
                                                }
                                            }
                                        }
                                        if (p.Type == (int)PersonType.Van)
                                        {
                                            power = AdjustPowerForVan(power);
                                        }
                                        // The person decides whether the hit counts; this method
                                        // still returns true on overlap when it does not.
                                        bool hit = p.HitByProjectile(this.controllingplayer, this, this.power, 0.1f);
                                        if (hit)
                                        {
                                            // Single-shot types are used up on a counted hit; bees
                                            // are disarmed and flagged so they seek again; thrown
                                            // objects count hits until hitsallowed, so a thrower
                                            // with Strength 18 can hit three enemies.
                                            if (type == ProjectileType.slingshotgrenade)
                                            {
                                                ExplodeGrenade();
                                                return true;
                                            }
                                            else if (this.type == ProjectileType.slingshotstone || this.type == ProjectileType.playerbullet ||
                                                this.type == ProjectileType.lucitebullet ||
                                                this.type == ProjectileType.slingshotfireball || this.type == ProjectileType.playerfireball ||
                                                this.type == ProjectileType.laserhand || this.type == ProjectileType.iceball ||
                                                this.type == ProjectileType.playerballlightning || this.type == ProjectileType.seekerbee ||
                                                this.type == ProjectileType.heart || this.type == ProjectileType.kodoshinprojectile)
                                            {
                                                if (isPooled)
                                                {
                                                    IsAlive = false;
                                                }
                                                else
                                                {
                                                    IsAlive = false;
                                                    Destroy = true;
                                                }

                                            }
                                            else if (this.type == ProjectileType.bee)
                                            {
                                                this.cantkill = true;
                                                struckonce = true;
                                            }
                                            else if (this.type == ProjectileType.thrownobject)
                                            {
                                                hits++;
                                                if (hits == hitsallowed)
                                                {
                                                    IsActive = false;
                                                }
                                            }

                                        }
                                        return true;


                                    }
                                }
                            }
                        }
                        //test if collisions with aicharactes towers and boundaries
                        foreach (AICharacter ai in fightscene.AICharacters)
                        {
                            // AI characters only need IsEnemy, and every overlap counts as a hit
                            // with the same after-effects; thrown objects also interrupt the last
                            // boss.
                            if (ai.IsEnemy)
                            {
                                Circle circle = this.BoundingCircle;
                                if (circle.Intersects(ai.TargetRectangle))
                                {
                                    if (controllingplayer != null)
                                    {
                                        if (this.type == ProjectileType.seekerbee || this.type == ProjectileType.bee)
                                        {
                                            if (!controllingplayer.IsAlive)
                                            {
                                                this.power = 0;
                                            }
                                        }
                                    }
                                        ai.Hit(power,false,null,controllingplayer);
                                        if (this.type == ProjectileType.thrownobject)
                                        {
                                            if (ai.Type == TaskForceMember.lastboss)
                                            {
                                                ai.Interupt();
                                            }
                                        }
                                        if (type == ProjectileType.slingshotgrenade)
                                        {
                                            ExplodeGrenade();
                                            return true;
                                        }
                                        else if (this.type == ProjectileType.slingshotstone || this.type == ProjectileType.playerbullet ||
                                            this.type == ProjectileType.lucitebullet ||
                                            this.type == ProjectileType.slingshotfireball || this.type == ProjectileType.playerfireball ||
                                            this.type == ProjectileType.laserhand || this.type == ProjectileType.iceball ||
                                            this.type == ProjectileType.playerballlightning || this.type == ProjectileType.seekerbee ||
                                            this.type == ProjectileType.heart || this.type == ProjectileType.kodoshinprojectile)
                                        {
                                            if (isPooled)
                                            {
                                                IsAlive = false;
                                            }
                                            else
                                            {
                                                IsAlive = false;
                                                Destroy = true;
                                            }

                                        }
                                        else if (this.type == ProjectileType.bee)
                                        {
                                            this.cantkill = true;
                                            struckonce = true;
                                        }
                                        else if (this.type == ProjectileType.thrownobject)
                                        {
                                            hits++;
                                            if (hits == hitsallowed)
                                            {
                                                IsActive = false;
                                            }
                                        }

                                    
                                    return true;
                                }
                            }

                        }


                        // If no enemy was hit, this projectile then swats any live, not yet hit
                        // projectile of Type 1 or below, or Type 9, whose circle touches this
                        // projectile's box; those fall through their own Hit, which returns at
                        // once for Type 9.
                        foreach (Projectile p in fightscene.Projectiles)
                        {
                            if (p.IsAlive)
                            {
                                if (p.Type <= 1 || p.Type == 9)
                                {
                                    if (!p.WasHit)
                                    {
                                        Circle circle = p.BoundingCircle;
                                        if (circle.Intersects(this.CollisionRectangle))
                                        {
                                            p.Hit(0,null);
                                        }
                                    }
                                }
                            }
                        }
                    
                

                 
            }
            // Every alive, alert non-enemy person touching the circle is hit with 99999 and
            // MilkManKill is called once per person; the projectile itself continues.
            if (thiscollisiontype == collisiontype.collidewithallies)
            {
                foreach (Person p in fightscene.Persons)
                {
                    if (!p.IsEnemy)
                    {
                        if (p.IsAlive && p.IsAlert)
                        {
                            Circle circle = this.BoundingCircle;
                            if (circle.Intersects(p.ProjectileTargetRectangle) && p.PositionZ > -30)
                            {
                                p.Hit(null, null, this, 99999, 9f,9);
                                this.fightscene.MilkManKill();                               
                                               
                            }
                        }
                    }
                }
            }

            return false;
           
        }
        /// <summary>
        /// Replaces damage against vans with small fixed values per type: slingshot grenade 10,
        /// stones and bullets 3, slingshot fireball 4, bees 2, and seekers, hearts and kodoshin
        /// shots 0; other types keep their power. The caller stores the result back into power, so
        /// it stays reduced afterwards.
        /// </summary>
        private int AdjustPowerForVan(int power)
        {
            if (type == ProjectileType.slingshotgrenade)
            {
                power = 10;
            }
            else if (this.type == ProjectileType.slingshotstone)
            {
                power = 3;
            }
            else if (this.type == ProjectileType.playerbullet)
            {
                power = 3;
            }
            else if (this.type ==  ProjectileType.lucitebullet)
            {
                power = 3;
            }
             else if (this.type == ProjectileType.slingshotfireball )
            {
                power = 4;
            }           
             else if (this.type == ProjectileType.seekerbee )
            {
                power = 0;
            }
             else if (this.type == ProjectileType.bee )
            {
                power = 2;
            }
            else if (this.type == ProjectileType.heart)
            {
                power = 0;
            }
            else if (this.type == ProjectileType.kodoshinprojectile)
            {
                power = 0;
            }
            return power;

        }
        /// <summary>
        /// Called when another projectile or a player strikes this one. Type 9 is unaffected, and
        /// method 5 is a bat swing routed to HitBaseBall. Anything else knocks it out of play: a
        /// hit sound, an optional hit burst, then it spins and drops at 25 per second for its last
        /// 0.5 seconds, with Timer1Event held off for 5 seconds and player collisions ignored from
        /// now on.
        /// </summary>
        public void Hit(int method, Player hitbythisplayer)
        {
            if (this.Type == 9)
            {
                return;
            }
            if (method == 5)
            {
                HitBaseBall(hitbythisplayer);
                return;
            }
                PlayHitSound(0.5f, hitbythisplayer);
            if (Global.DISPLAY_HITBURST)
            {
                    fightscene.reuseParticleHitBurstSmallFromPool(Position + new Vector2(0f, 5f), new Vector2(0f, 1f));
            }
            WasHit = true;
            rotate = 1f;
            flyTime = 0.5f;
            timer1 = 5f;
            direction = new Vector2(0f, 25);
            

        }
        /// <summary>
        /// Reduces a roll into 0 to 11 by subtracting 12 repeatedly, so a roll of 30 gives 6, to
        /// pick one of the hit sounds; a striking player's suppression factor and pan adjust the
        /// volume and pan.
        /// </summary>
        public void PlayHitSound(float vol, Player hitbythisplayer)
        {
            int random = fightscene.GetRandom();
            while (random > 11)
            {
                random = random - 12;
            }
            float vol2 = 1f;
            float pan2 = 0f;
            if (hitbythisplayer != null)
            {
                vol2 = hitbythisplayer.MultiPlayerSoundSuppressionFactor();
                pan2 = hitbythisplayer.PlayerSoundPan();
            }

            Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[random], vol * Global.SoundEffectsVolume * vol2, 0f, pan2, false, true, false, false);

        }
        /// <summary>
        /// Only a player standing on the side the ball is travelling toward can bat it. A hit sends
        /// it back at 2.5 times its horizontal speed with a vertical speed of 25 minus a roll (a
        /// roll of 60 gives -35, upward), gives it 2 more seconds, and scores a batted ball when
        /// the type is baseball.
        /// </summary>
        public void HitBaseBall(Player hitbythisplayer)
        {
            
            if (this.direction.X < 0f && hitbythisplayer.Position.X > position.X || this.direction.X > 0f && hitbythisplayer.Position.X < position.X)
            {
                return;
            }


                                       

            hitbythisplayer.PlayAnimationSound(3);

            PlayHitSound(0.25f, hitbythisplayer);

            if (Global.DISPLAY_HITBURST)
            {
                    fightscene.reuseParticleHitBurstSmallFromPool(Position + new Vector2(0f, 5f), new Vector2(0f, 1f));
            }
            if (this.Type == (int)ProjectileType.baseball)
            {
                this.fightscene.AddToBattedBallScore(hitbythisplayer.logicalGamerIndex);
            }
            

            flyTime = 2f;
            timer1 = 5f;
            this.direction.X = this.direction.X * -2.5f;
            this.direction.Y = 25 - fightscene.GetRandom();
            
        }
        /// <summary>
        /// Per-type landing: cocktails and enemy fireballs leave a fire trap and are lifted 4 units
        /// so they keep skimming and dropping traps, each contact taking 0.1 seconds off their
        /// life; laser45 ends in four dark smoke puffs; angled lasers and cannonballs just end;
        /// rockets and skyrockets explode; rain splashes and ends. Other types are not handled.
        /// </summary>
        public void HitGround()
        {
            if (type == ProjectileType.cocktail || type == ProjectileType.enemyfireball)
            {
                if (type == ProjectileType.cocktail && !molotovSoundTriggered)
                {
                    molotovSoundTriggered = true;
                    Global.ScreenManager.PlaySound(Global.ScreenManager.projectilesoundmolotov, 0.25f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);
                }
                fightscene.reuseTrapFromPool(position, TrapType.fire);
                position.Y = position.Y - 4;
                // A cocktail that touches its line three times loses 0.3 seconds of life.
                flyTime = flyTime - 0.1f;
            }
            else if (type == ProjectileType.laser45)
            {
                if (isPooled)
                {
                    IsAlive = false;
                }
                else
                {
                    Destroy = true;
                }
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-3f, 0f), new Vector2(1f, -5f), 3f, Color.Black * 0.3f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(3f, 0f), new Vector2(-1f, -5f), 3f, Color.Black * 0.3f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0f, 2f), new Vector2(0.5f, -5f), 3f, Color.Black * 0.4f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0f, 2f), new Vector2(-0.5f, -5f), 3f, Color.Black * 0.4f, 0.4f, 0.4f);
            }
             
            else if (type == ProjectileType.laserblastangled || type == ProjectileType.enemycannonball)
            {
                if (isPooled)
                {
                    IsAlive = false;
                }
                else
                {
                    Destroy = true;
                }
            }
             else if (type == ProjectileType.rocket || type == ProjectileType.skyrocket)
            {


                ExplodeRocket();
            }
             else if (type == ProjectileType.rain)
             {


                 fightscene.reuseParticleFromPool(ParticleType.splash, position, Vector2.Zero, 0f, Color.White * 0.5f, 0.4f, 0.2f);


                 if (isPooled)
                 {
                     IsAlive = false;
                 }
                 else
                 {
                     Destroy = true;
                 }
             }
        }
        /// <summary>
        /// Reverses the velocity. A player's thrown object becomes an enemy-thrown object by type
        /// only, keeping the collision setting from LoadContent; a seeker bee becomes a disarmed
        /// bee flung back five times faster horizontally, and its Timer1Event after 0.65 seconds
        /// decides its fate.
        /// </summary>
        public void KnockBack()
        {

            direction = direction * -1;
            if (type == ProjectileType.thrownobject)
            {
                type = ProjectileType.thrownenemyobject;
            }
            if (type == ProjectileType.seekerbee)
            {
                type = ProjectileType.bee;
                timer1 = 0.65f;
                cantkill = true;
                direction.X = direction.X * 5f;
            }
        }
        /// <summary>
        /// Draws at the logical position shifted by positionZ, depth-sorted by Y plus ydepthoffset.
        /// While the scene's TheyLiveVisionOn is set, most types use the sprite's Draw2, except the
        /// listed ones. The shadow sits on the ground line, centred, scaled by drawshadow and
        /// sorted at yground.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!IsAlive)
            {
                return;
            }
            Color drawcolor = color;
            // Fading types scale the colour by remaining life: smoke with 0.5 of its 1 second left
            // draws at half strength.
            if (fadeout > 0f)
            {
                drawcolor = drawcolor * ((float)flyTime / MaxFlyTime);
            }
            if (!fightscene.TheyLiveVisionOn || type == ProjectileType.laserblastangled
                || type == ProjectileType.rain || type == ProjectileType.thrownobject || type == ProjectileType.thrownenemyobject)
            {
               sprite.Draw(gameTime, spriteBatch, position + new Vector2(0f, positionZ), flip, drawcolor, rotate, position.Y + ydepthoffset);
            }
            else
            {
                sprite.Draw2(gameTime, spriteBatch, position + new Vector2(0f, positionZ), flip, drawcolor, rotate, position.Y + ydepthoffset);
            }
            if (drawshadow > 0f)
            {
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(position.X, yground), new Rectangle?(shadowsource), Color.White, 0f, new Vector2(shadowsource.Width / 2, shadowsource.Height / 2), drawshadow, SpriteEffects.None, yground);
            }
        }
        #endregion
    }
}
