/*
 * An airborne drone in a fight scene that hovers toward players (or around the person it guards),
 * stops to fire laser projectiles, dodges and flashes when hit, and explodes when its health runs
 * out. Two countdowns drive it. Update runs them down each frame. When timer1 reaches zero,
 * Timer1Event runs the action for the current dronestate and usually re-arms timer1. When timer2
 * reaches zero, Timer2Event calls DroneSwitchState to move between the follow, wait and intense
 * phases. The usual order is: construct (which loads the type's content and looks for a target),
 * optionally CreatedByPlayer or CreatedByPerson, then Update and Draw every frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Linq;

namespace TaskForce
{
    class Drone
    {
        /// <summary>
        /// Each of the four drone types that LoadContent sets up is given collidewithnothing.
        /// </summary>
        enum collisiontype { collidewithplayers, collidewithenemies, collidewithallies, collidewithnothing };
        /// <summary>
        /// A new drone starts in sleep, the default value, unless LoadContent or WakeUp moves it
        /// on. While asleep, Hit and StartEvade do nothing.
        /// </summary>
        enum dronestate { sleep, wait, fire, follow, snipe, evade, flee, intense };
        public bool IsHurt
		{
			get
			{
                // hurtTime is set to 2 seconds by Hit and counted down by Update. While it is
                // above zero, Draw flashes the sprite and lifts it.
                return hurtTime > 0;
			}
		}
        /// <summary>
        /// Chooses which branch Timer1Event and DroneSwitchState take.
        /// </summary>
        dronestate thisdronestate;
        float hurtTime;
        collisiontype thiscollisiontype;

        //drone details
        StrikeMethod thisstrikemethod = StrikeMethod.projectileany;
        /// <summary>
        /// Draw cycles through these while the drone is hurt, changing colour twenty times a
        /// second.
        /// </summary>
        public readonly Color[] flashColors = new[] { Color.Red, Color.Pink, Color.Orange, Color.OrangeRed };
        Color color = Color.White;
        float flyspeed;
        /// <summary>
        /// Added to position.Y to give the sprite its draw depth, so drones lower on screen sort in
        /// front.
        /// </summary>
        float ydepthoffset = 70f;
        Player controllingplayer;
        /// <summary>
        /// Set by the player searches. Update uses it only to flip the sprite toward that player,
        /// and leaves the flip unchanged while it is null.
        /// </summary>
        Player targetedplayer;
        Person controllingperson;
        Vector2 position;
        /// <summary>
        /// Vertical draw offset above the ground point. It is negative for every type set up in
        /// LoadContent, so the sprite, lasers and hit bursts appear above position.
        /// </summary>
        float positionZ;
        /// <summary>
        /// Y of the shadow. With trackingshadow on, Update copies Position.Y into it every frame.
        /// </summary>
        float yground;
        ObjectAnimation objectAnimation;
        ObjectAnimation objectAnimation2;
        SpriteEffects flip;
        ObjectAnimationPlayer sprite;
        /// <summary>
        /// Seconds until the next Timer1Event. Update clamps it at 0 and fires the event exactly at
        /// 0.
        /// </summary>
        float timer1 = 0.25f;
        /// <summary>
        /// Seconds until the next Timer2Event, which changes the behaviour phase.
        /// </summary>
        float timer2 = 3f;
        float rotate;
        float drawshadow;
        bool trackingshadow;
        /// <summary>
        /// Velocity in units per second. Update adds direction * elapsed to position.
        /// </summary>
        Vector2 direction = new Vector2(0, 0);

        //Basic weapon drone
        int power = 6;
        /// <summary>
        /// Multiplier for every move velocity. LoadContent halves it for each configured type.
        /// </summary>
        float speed = 1f;
        //Defense drone
        public Vector2 DefenseOffset = new Vector2(0, 0);
        //drone settings
        DroneType type;
        Level level;
        FightScene fightscene;
        /// <summary>
        /// Default shadow source. Every configured type replaces it in LoadContent.
        /// </summary>
        Rectangle shadowsource = new Rectangle(1040, 656, 37, 9);
        float MaxFlyTime = 2.0f;
        /// <summary>
        /// Only ReachedRange reads this, and it never counts down in this class. Timer1Event and
        /// DroneSwitchState reset it to 15.
        /// </summary>
        float flyTime = 0.5f;
        /// <summary>
        /// The constructor sets this to bounds.Width / 4 when that is above 3, and to 3 otherwise.
        /// </summary>
        float collisioncircleradius;
        float collisioncircleyoffset;

        //Drone Collision
        Rectangle bounds;

        //drone projectile states
        enum projectilestate { wait, perch, enterformation, attackfromformation, attack, retreat, spray, escape, protect };
        /// <summary>
        /// Only the escape value is tested. In escape, DroneSwitchState returns early and
        /// Timer1Event stops resetting flyTime.
        /// </summary>
        projectilestate thisprojectilestate = projectilestate.attack;
        /// <summary>
        /// Extra horizontal offset that DroneMoveAwayFromClosestPlayer adds to its target point. A
        /// fire step sets it to -130 or 130.
        /// </summary>
        int dronesnipeoffest = 100;
        public bool IsAlive
        {
            get;
            private set;
        }

        public bool IsActive
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by DestroyDrone. Nothing else in the class reads it.
        /// </summary>
        public bool Destroy
        {
            get;
            set;
        }

        int maxhealth = 5;
        /// <summary>
        /// Hit subtracts 1 per hit, so with 5 the fifth hit reaches 0 and calls DestroyDrone.
        /// </summary>
        int health = 5;

        public StrikeMethod ThisStrikeMethod
        {
            get { return thisstrikemethod; }
        }
        public Player ControllingPlayer
		{
			get { return controllingplayer; }
		}
        public Person ControllingPerson
		{
			get { return controllingperson; }
            set { controllingperson = value; }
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
		public bool ReachedTimer1
		{
			// The exact comparison holds because Update clamps the countdown with Math.Max(0,
			// ...), so it lands on 0 rather than below it.
			get { return timer1 == 0; }
		}
		public bool ReachedTimer2
		{
			get { return timer2 == 0; }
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
		public float FlyTime
		{
			set { flyTime = value; }
		}
		public bool ReachedRange
		{
            // True only when flyTime is exactly 0.
            get { return flyTime == 0; }
		}
		public int Type
		{
			// Exposes the DroneType as its underlying integer value.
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
		public Circle BoundingCircle
		{
			get
			{
				// Centred collisioncircleyoffset below Position, with the radius fixed in the
				// constructor.
				return new Circle(Position + new Vector2(0, collisioncircleyoffset), collisioncircleradius);
			}
		}
		public Rectangle CollisionRectangle
		{
			// A 20 by 10 box centred on Position.
			get { return new Rectangle((int)(Position.X - 10), (int)(Position.Y - 5), 20, 10); }
		}
        //DRONE

        public Drone(Level level, FightScene fightscene, Vector2 position, Vector2 startdirection, float speed, DroneType type)
        {
            this.level = level;
            this.type = type;
            this.position = position;
            // The shadow starts 35 below the spawn point. LoadContent's trackingshadow later makes
            // Update move it to Position.Y.
            yground = position.Y + 35;
            // The comparison is exact on the float, so only a speed of exactly 0.76f uses the 25
            // offset.
            if (speed == 0.76f) { yground = position.Y + 25; }
            // The start velocity uses the speed before LoadContent halves it.
            direction = startdirection * speed;
            this.fightscene = fightscene;
            this.speed = speed;

            if (bounds.Width / 4 > 3)
            {
                collisioncircleradius = bounds.Width / 4;
            }
            else
            {
                collisioncircleradius = 3;
            }

            //load drone
            IsAlive = true;
            IsActive = true;
            // For every configured type, LoadContent runs next and overwrites flyTime and timer1.
            flyTime = MaxFlyTime;
            timer1 = 0.25f;
            // Must run after type, speed and position are assigned, because it reads type and
            // halves speed.
            LoadContent();
            // Needs fightscene and position, which are assigned above.
            FindClosestPlayer();
        }

        /// <summary>
        /// Sets up the drone's animations, shadow and power for its type
        /// </summary>
        public void LoadContent()
        {
            // Every configured type gets the same two animations, shadow, timer and speed
            // settings; only positionZ and the starting state differ. An unlisted type keeps the
            // field defaults and never has an animation played.
            switch (type)
            {
                case DroneType.drone1: //basic projectile drone
                    objectAnimation = new ObjectAnimation(2, new Rectangle(664, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.25f, true);
                    objectAnimation2 = new ObjectAnimation(2, new Rectangle(584, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.5f, true);
                    thiscollisiontype = collisiontype.collidewithnothing;
                    rotate = 0f;

                    // Replaces the 0.25 set in the constructor, so the first Timer1Event comes
                    // half a second after spawning.
                    timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation);

                    flyTime = 10f;
                    speed *= 0.5f;
                    positionZ = -50f;
                    //sprite scale
                    drawshadow = 1f;
                    trackingshadow = true;
                    shadowsource = new Rectangle(1041, 671, 14, 5);

                    // Only drone1 starts in follow. The other three types stay in sleep until
                    // WakeUp.
                    thisdronestate = dronestate.follow;
                    // When called from the constructor, no controlling player has been assigned
                    // yet, so power is 1. The player-based damage is used only when
                    // controllingplayer is already set.
                    if (controllingplayer != null)
                    {
                        power = (controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0) * Global.debughitmultiplier);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;

                case DroneType.constructiondrone: //basic projectile drone
                    objectAnimation = new ObjectAnimation(2, new Rectangle(664, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.25f, true);
                    objectAnimation2 = new ObjectAnimation(2, new Rectangle(584, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.5f, true);
                    thiscollisiontype = collisiontype.collidewithnothing;
                    rotate = 0f;

                    timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation);

                    flyTime = 10f;
                    speed *= 0.5f;
                    positionZ = -60f;
                    //sprite scale
                    drawshadow = 1f;
                    trackingshadow = true;
                    shadowsource = new Rectangle(1041, 671, 14, 5);

                    if (controllingplayer != null)
                    {
                        power = (controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0) * Global.debughitmultiplier);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                case DroneType.defensedrone:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(664, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.25f, true);
                    objectAnimation2 = new ObjectAnimation(2, new Rectangle(584, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.5f, true);
                    thiscollisiontype = collisiontype.collidewithnothing;
                    rotate = 0f;

                    timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation);

                    flyTime = 10f;
                    speed *= 0.5f;
                    positionZ = -60f;
                    //sprite scale
                    drawshadow = 1f;
                    trackingshadow = true;
                    shadowsource = new Rectangle(1041, 671, 14, 5);

                    if (controllingplayer != null)
                    {
                        power = (controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0) * Global.debughitmultiplier);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                case DroneType.airfielddrone:
                    objectAnimation = new ObjectAnimation(2, new Rectangle(664, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.25f, true);
                    objectAnimation2 = new ObjectAnimation(2, new Rectangle(584, 1868, 80, 20), new Rectangle(0, 0, 20, 20), 0.5f, true);
                    thiscollisiontype = collisiontype.collidewithnothing;
                    rotate = 0f;

                    timer1 = 0.5f;
                    sprite.PlayAnimation(level, objectAnimation);

                    flyTime = 10f;
                    speed *= 0.5f;
                    positionZ = -60f;
                    //sprite scale
                    drawshadow = 1f;
                    trackingshadow = true;
                    shadowsource = new Rectangle(1041, 671, 14, 5);

                    if (controllingplayer != null)
                    {
                        power = (controllingplayer.GetCharacterStrikeDamage(StrikeMethod.bees, 0) * Global.debughitmultiplier);
                    }
                    else
                    {
                        power = 1;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when timer1 reaches zero. It performs the current state's action and sets the next
        /// delay. For drone1, construction and airfield drones, the normal cycle is: follow
        /// (retarget about every 0.25 s or more), wait for 1 s, stop for 2 s with the second
        /// animation, then fire and return to follow.
        /// </summary>
        public void Timer1Event()
        {
            switch (type)
            {
                case DroneType.drone1: //projectile drone
                case DroneType.constructiondrone: //projectile drone
                case DroneType.airfielddrone: //projectile drone
                    switch (thisdronestate)
                    {
                        // Ends the dodge that StartEvade began. Dividing by 5 undoes StartEvade's
                        // final *5 boost.
                        case dronestate.evade:
                            timer1 = 1f;
                            thisdronestate = dronestate.follow;
                            Direction = Direction / 5f;
                            break;
                        // Keeps rescheduling itself until WakeUp changes the state.
                        case dronestate.sleep:
                            timer1 = 100f;
                            break; 
                        // Stops the drone and shows the second animation for 2 s before the shot.
                        // Airfield drones go to intense instead of fire.
                        case dronestate.wait:
                            timer1 = 2f;
                            sprite.PlayAnimation(level, objectAnimation2);
                            if (type == DroneType.airfielddrone) { thisdronestate = dronestate.intense; }
                            else
                            {
                                thisdronestate = dronestate.fire;
                            }
                            direction = new Vector2(0, 0);
                            break;
                        // Fires one laser and returns to follow either way. timer2 = 8 gives 8 s
                        // of following before the next wait.
                        case dronestate.fire:
                            timer1 = 1f;
                            sprite.PlayAnimation(level, objectAnimation);
                            if (fightscene.GetRandom() < 50)
                            {
                                thisdronestate = dronestate.follow;
                            }
                            else
                            {
                                // On this branch, a second roll picks which side the snipe offset
                                // points to.
                                thisdronestate = dronestate.follow; if (fightscene.GetRandom() < 50)
                                {
                                    dronesnipeoffest = -130;
                                }
                                else
                                {
                                    dronesnipeoffest = 130;
                                }
                            }
                            // Restarts the follow phase length, so the phase change from
                            // DroneSwitchState comes 8 s later.
                            timer2 = 8f;
                            FireLaser();
                            break;
                        case dronestate.follow: 
                            sprite.PlayAnimation(level, objectAnimation);
                            DroneMoveTowardsClosestPlayer();
                            // GetRandom's result is divided as an integer before the cast. For
                            // example, 73 / 50 = 1 gives a delay of 1.25 s, while 30 / 50 = 0
                            // gives 0.25 s.
                            float rrandom = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandom;
                            break;
                        // Airfield drones in this state chase and fire on every timer1 step
                        // instead of pausing before a single shot.
                        case dronestate.intense: 
                            sprite.PlayAnimation(level, objectAnimation);
                            DroneMoveTowardsClosestPlayer();
                            float rrandomintense = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandomintense;
                            FireLaser();
                            break;
                        case dronestate.snipe: 
                            sprite.PlayAnimation(level, objectAnimation);
                            DroneMoveAwayFromClosestPlayer();
                            float rrandom1 = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandom1;
                            break;
                    }
                    // Keeps flyTime away from zero while the drone is not escaping.
                    if (thisprojectilestate != projectilestate.escape)
                    {
                        flyTime = 15f;
                    }
                    break;
                // Defence drones use the same states, but in follow they hover near
                // controllingperson instead of chasing a player.
                case DroneType.defensedrone: 
                    switch (thisdronestate)
                    {
                        case dronestate.evade:
                            timer1 = 1f;
                            thisdronestate = dronestate.follow;
                            Direction /= 5f;
                            break;
                        case dronestate.sleep:
                            timer1 = 100f;
                            break;
                        case dronestate.wait:
                            timer1 = 2f;
                            sprite.PlayAnimation(level, objectAnimation2);
                            thisdronestate = dronestate.fire;
                            direction = new Vector2(0, 0);
                            if (type == DroneType.airfielddrone) { 
                                thisdronestate = dronestate.intense;
                                direction = new Vector2(-10f, 0);
                                if (targetedplayer != null && targetedplayer.Position.X > position.X) { direction = new Vector2(10f, 0); }
                                timer2 = 3f;
                            }
                            else
                            {
                                thisdronestate = dronestate.fire;
                            }
                            break;
                        case dronestate.fire:
                            timer1 = 1f;
                            sprite.PlayAnimation(level, objectAnimation);
                            if (fightscene.GetRandom() < 50)
                            {
                                thisdronestate = dronestate.follow;
                            }
                            else
                            {
                                thisdronestate = dronestate.follow; if (fightscene.GetRandom() < 50)
                                {
                                    dronesnipeoffest = -130;
                                }
                                else
                                {
                                    dronesnipeoffest = 130;
                                }
                            }
                            timer2 = 8f;
                            FireLaser();
                            break;
                        // Unlike the other types, a defence drone in intense fires without moving
                        // toward a player.
                        case dronestate.intense:
                            float rrandomintense = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandomintense;
                            sprite.PlayAnimation(level, objectAnimation);
                            FireLaser();
                            break;
                        case dronestate.follow:
                            sprite.PlayAnimation(level, objectAnimation);
                            // Needs controllingperson set, through CreatedByPerson or the
                            // property, before a defence drone reaches follow.
                            DroneDefendControllingPerson();
                            float rrandom = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandom;
                            break;
                        case dronestate.snipe:
                            sprite.PlayAnimation(level, objectAnimation);
                            DroneMoveAwayFromClosestPlayer();
                            float rrandom1 = (float)(fightscene.GetRandom() / 50);
                            timer1 = 0.25f + rrandom1;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs when timer2 reaches zero. All four drone types hand off to DroneSwitchState. Any
        /// other type just waits 10 s.
        /// </summary>
        public void Timer2Event()
        {
            switch (type)
            {
                case DroneType.drone1:
                case DroneType.constructiondrone:
                case DroneType.defensedrone:
                case DroneType.airfielddrone:
                    DroneSwitchState();
                    break;
                default:
                    timer2 = 10f;
                    break;
            }
        }
        #region drone events
        /// <summary>
        /// Leaves sleep. Sets the first move after 1 s and the first phase change after 5 s.
        /// </summary>
        public void WakeUp()
        {
            thisdronestate = dronestate.follow;
            timer2 = 5f;
            timer1 = 1f;
            if (type == DroneType.airfielddrone) { thisdronestate = dronestate.intense; }
        }
        #endregion
        public void CreatedByPlayer(Player creator)
        {
            controllingplayer = creator;
        }
        public void CreatedByPerson(Person creator)
        {
            controllingperson = creator;
        }
        /// <summary>
        /// Moves to the next phase. Follow and evade go to wait with a 1 s timer1. Intense goes
        /// back to follow for 5 s. In the other states, timer2 is just re-armed for 5 s. In the
        /// follow and evade cases timer2 stays at 0, so the next Update calls this again from wait,
        /// which re-arms it.
        /// </summary>
        public void DroneSwitchState()
        {
            // An escaping drone keeps its state and timers.
            if (thisprojectilestate == projectilestate.escape) { return; }
            flyTime = 15f;
            switch (thisdronestate)
            {
                case dronestate.evade:
                    timer1 = 1f;
                    thisdronestate = dronestate.wait;
                    break;
                case dronestate.follow:
                    timer1 = 1f;
                    thisdronestate = dronestate.wait;
                    break;
                case dronestate.intense:
                    thisdronestate = dronestate.follow;
                    timer2 = 5f;
                    break;
                default:
                    timer2 = 5f;
                    break;
            }
        }
        public void DroneDefendControllingPerson()
        {
            timer1 = 0.25f;
            // Adds a jitter to the guard point based on integer division. For example, a roll of
            // 60 shifts it by (50 - 60, 2 - 60 / 25) = (-10, 0).
            float recurrentinghoverer = 2 - (fightscene.GetRandom() / 25);
            float recurrentinghoverer1 = 50 - (fightscene.GetRandom());
            var direction2 = Vector2.Normalize(DefenseOffset + controllingperson.Position + new Vector2(recurrentinghoverer1, recurrentinghoverer) - Position);
            // Unit direction times speed * 8. Dividing Y by 3 keeps vertical drift slower than
            // horizontal.
            Direction = direction2 * speed * 8f;
            direction.Y /= 3;
        }
        /// <summary>
        /// Picks a target player and sets a velocity toward it with some jitter. It also re-arms
        /// timer1 at 0.25, although the Timer1Event that called it then overwrites that with its
        /// own random delay.
        /// </summary>
        public void DroneMoveTowardsClosestPlayer()
        {
            // With no players, both direction and targetedplayer stay as they are.
            if (fightscene.Players.Count() > 0)
            {
                // Players[0] is the first candidate, judged by its raw Position and whatever its
                // IsAlive state.
                float foundedfloat = Vector2.Distance(Position, fightscene.Players[0].Position);
                float foundedfloat1 = foundedfloat;
                Vector2 founednewposition = fightscene.Players[0].Position;
                targetedplayer = fightscene.Players[0];
                foreach (Player targetPlayer in fightscene.Players)
                {
                    // The loop measures to a point 45 above each player, but a player only
                    // replaces the current pick if it is alive. The pick itself is the player's
                    // raw Position.
                    foundedfloat = Vector2.Distance(Position, (targetPlayer.Position - new Vector2(0, 45)));
                    if (foundedfloat < foundedfloat1)
                    {
                        if (targetPlayer.IsAlive)
                        {
                            founednewposition = targetPlayer.Position - new Vector2(0, 0);
                            foundedfloat1 = foundedfloat;
                            targetedplayer = targetPlayer;
                        }
                    }
                }
                timer1 = 0.25f;
                // The same integer-jitter target as DroneDefendControllingPerson, around the
                // chosen player.
                float recurrentinghoverer = 2 - (fightscene.GetRandom() / 25);
                float recurrentinghoverer1 = 50 - (fightscene.GetRandom());
                var direction1 = Vector2.Normalize(founednewposition + new Vector2(recurrentinghoverer1, recurrentinghoverer) - Position);
                // Chasing uses speed * 12, faster than the * 8 used for guarding and moving away.
                Direction = direction1 * speed * 12f;
                direction.Y /= 3;
            }
        }
        /// <summary>
        /// Uses the same target search as DroneMoveTowardsClosestPlayer, but aims beside the
        /// player. dronesnipeoffest shifts the point 130 to one side, and speed * 8 is used.
        /// </summary>
        public void DroneMoveAwayFromClosestPlayer()
        {
            if (fightscene.Players.Count() > 0)
            {
                float foundedfloat = Vector2.Distance(Position, fightscene.Players[0].Position);
                float foundedfloat1 = foundedfloat;
                Vector2 founednewposition = fightscene.Players[0].Position;
                targetedplayer = fightscene.Players[0];
                foreach (Player targetPlayer in fightscene.Players)
                {
                    foundedfloat = Vector2.Distance(Position, (targetPlayer.Position - new Vector2(0, 45)));
                    if (foundedfloat < foundedfloat1)
                    {
                        if (targetPlayer.IsAlive)
                        {
                            founednewposition = targetPlayer.Position - new Vector2(0, 0);
                            foundedfloat1 = foundedfloat;
                            targetedplayer = targetPlayer;
                        }
                    }
                }
                timer1 = 0.25f;
                float recurrentinghoverer = 2 - (fightscene.GetRandom() / 25);
                // For example, a roll of 60 with an offset of 130 aims 120 units to the right of
                // the player.
                float recurrentinghoverer1 = 50 - (fightscene.GetRandom()) + dronesnipeoffest;
                var direction1 = Vector2.Normalize(founednewposition + new Vector2(recurrentinghoverer1, recurrentinghoverer) - Position);
                Direction = direction1 * speed * 8f;
                direction.Y /= 3;
            }
        }
        #region support functions

        /// <summary>
        /// Used once from the constructor. Unlike the move methods, it does not default
        /// targetedplayer to Players[0].
        /// </summary>
        private void FindClosestPlayer()
        {
            if (fightscene.Players.Count() > 0)
            {
                float foundedfloat = Vector2.Distance(Position, fightscene.Players[0].Position);
                float foundedfloat1 = foundedfloat;
                Vector2 founednewposition = fightscene.Players[0].Position;
                foreach (Player targetPlayer in fightscene.Players)
                {
                    foundedfloat = Vector2.Distance(Position, (targetPlayer.Position - new Vector2(0, 45)));
                    if (foundedfloat < foundedfloat1)
                    {
                        // targetedplayer is assigned only when an alive player beats the first
                        // player's raw distance, so it can stay null.
                        if (targetPlayer.IsAlive)
                        {
                            founednewposition = targetPlayer.Position - new Vector2(0, 0);
                            foundedfloat1 = foundedfloat;
                            targetedplayer = targetPlayer;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Plays the laser sound and takes a laser45 projectile from the scene's pool at the
        /// drone's drawn height. Every type takes the default branch.
        /// </summary>
        public void FireLaser()
        {
            switch (type)
            {
                default:
                    Global.ScreenManager.PlaySound(Global.ScreenManager.lucitesound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    // Update flips the sprite when the target is to the left, so a flipped drone
                    // shoots down-left at (-5, 5) and an unflipped one down-right at (5, 5).
                    if (flip == SpriteEffects.FlipHorizontally) { fightscene.reuseProjectileFromPool(ProjectileType.laser45, position + new Vector2(0, positionZ), new Vector2(-5, 5), false, null, 0, Position.Y, 0); }
                    else { fightscene.reuseProjectileFromPool(ProjectileType.laser45, position + new Vector2(0, positionZ), new Vector2(5, 5), false, null, 0, Position.Y, 0); }
                    break;
            }
        }
        /// <summary>
        /// Applies one hit. It starts a dodge away from the hit point, sets hurtTime to 2 s,
        /// removes 1 health, plays a hit sound and shows a burst.
        /// </summary>
        public void Hit(Vector2 avoidthisposition)
        {
            // Sleeping drones ignore hits entirely, including damage.
            if (thisdronestate == dronestate.sleep) { return; }
            StartEvade(avoidthisposition);
            hurtTime = 2f;
            health = health - 1;
            int randomsoundint = fightscene.GetRandom();
            // Reduces the roll by steps of 12 to pick one of hitsounds' indices 0 to 11. For
            // example, 73 becomes 1.
            while (randomsoundint > 11)
            {
                randomsoundint = randomsoundint - 12;
            }
            Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[randomsoundint], 0.5f * Global.SoundEffectsVolume * 0.75f, 0, 0, false, false, false, false);

            // This works out to position + (4, positionZ). For drone1 that is 4 right of and 50
            // above position.
            fightscene.reuseParticleHitBurstFromPool(position + new Vector2(0, 10 + positionZ) - new Vector2(-4, 10), new Vector2(0, 1));

            // Health has to be exactly 0 here, so only the hit that brings it to 0 destroys the
            // drone.
            if (health == 0)
            {
                DestroyDrone();
            }
        }
        /// <summary>
        /// Pushes the drone horizontally away from avoidthisposition and switches to evade.
        /// Timer1Event ends the dodge after 0.5 s.
        /// </summary>
        public void StartEvade(Vector2 avoidthisposition)
        {
            if (thisdronestate == dronestate.sleep) { return; }
            // Using the drone's own Y makes the direction purely horizontal.
            var direction1 = Vector2.Normalize(new Vector2(avoidthisposition.X, Position.Y) - Position);
            Direction = direction1 * speed * -8f;
            direction.Y /= 3;
            timer1 = 0.5f;
            thisdronestate = dronestate.evade;
            // The velocity totals speed * 40 away from the hit. Timer1Event divides it by 5 when
            // the evade ends.
            Direction *= 5;
        }
        /// <summary>
        /// Sends the drone left at speed * 40 per second and holds both timers at 15 s.
        /// </summary>
        public void StartFlee()
        {
            Direction = new Vector2(-5f, 0) * speed * 8f;
            direction.Y /= 3;
            timer1 = 15f;
            timer2 = 15f;
            thisdronestate = dronestate.flee;
        }
        /// <summary>
        /// Sets Destroy and plays the explosion effects: sound, pooled explosion object, hit burst,
        /// controller vibration for all players and a screen shake. It does not change IsAlive.
        /// </summary>
        public void DestroyDrone()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            Destroy = true;
            // The explosion appears 40 below the drawn sprite height.
            fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(0, 40 + positionZ), false, null);
            fightscene.reuseParticleHitBurstFromPool(position + new Vector2(0, 10 + positionZ) - new Vector2(-4, 10), new Vector2(0, 1));
            fightscene.StartVibrationAllPlayers(1000, 1f, 0);
            fightscene.Shake(5);
        }

        /// <summary>
        /// Runs the drone's timers, moves it and turns it towards its target.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        public void Update(GameTime gameTime)
        {
            float elapsed = (float)(gameTime.ElapsedGameTime).TotalSeconds;

            // Each timer is decremented, clamped and checked before movement, so a velocity set by
            // a timer event takes effect in this same frame.
            timer1 = Math.Max(0, timer1 - elapsed);
            if (ReachedTimer1)
            {
                Timer1Event();
            }
            timer2 = Math.Max(0, timer2 - elapsed);
            if (ReachedTimer2)
            {
                Timer2Event();
            }

            // Only counts down while hurt. The clamp stops at 0, which ends IsHurt.
            if (IsHurt)
            {
                hurtTime = Math.Max(0, hurtTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            // Runs before the IsAlive check, so the shadow follows the drone vertically.
            if (trackingshadow) { yground = Position.Y; }
            // The timer events above still run for a drone that is not alive. Only movement and
            // facing are skipped.
            if (!IsAlive)
            {
                return;
            }
            position = position + direction * elapsed;
            // Faces the sprite toward the target horizontally. The drone faces right when the
            // target is to the right, and flips otherwise, including when they are level.
            if (targetedplayer != null)
            {
                if (position.X < targetedplayer.Position.X)
                {
                    flip = SpriteEffects.None;
                }
                else
                {
                    flip = SpriteEffects.FlipHorizontally;
                }
            }
        }
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!IsAlive) { return; }
            var color = this.color;
            if (IsHurt)
            {
                var totalFlashTime = (float)gameTime.TotalGameTime.TotalSeconds / 1f;
                var flashCycles = totalFlashTime * 20;
                // For example, at 1.33 s of game time this gives 26 % 4 = 2, which is Orange.
                var flashIndex = ((int)flashCycles) % flashColors.Length;
                color = flashColors[flashIndex];
            }
            // The sprite is drawn positionZ above position and raised a further hurtTime * 10,
            // which is 20 units just after a hit, easing down as hurtTime runs out. Its depth is
            // position.Y + ydepthoffset.
            sprite.Draw(gameTime, spriteBatch, position + new Vector2(0, positionZ - hurtTime * 10), flip, color, rotate, (position.Y + ydepthoffset));
            if (drawshadow > 0f)
            {
                // The shadow is centred on its source rectangle at the drone's X and the yground
                // line, scaled by drawshadow, with yground passed as the layer depth.
                spriteBatch.Draw(Global.ScreenManager.CutSceneSheet, new Vector2(position.X, yground), shadowsource, Color.White, 0f, new Vector2(shadowsource.Width / 2, shadowsource.Height / 2), drawshadow, SpriteEffects.None, yground);
            }
        }
    }
}
