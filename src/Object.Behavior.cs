/*
 * Runs a scene item from frame to frame once Object.cs has built it. Update, for an active item,
 * first places it at a followed or holding fighter, or else lets it fall to its floor line and
 * move along its direction; it then runs the repeating timer that reactivates a controlled object,
 * the finite lifetime timer, and the door's frames. Draw chooses the normal or held strip, pins a
 * frame for held items and doors, and adds a shadow. A carried item goes through PlayerHold or
 * PersonHold, then Release, and a throw then hands it to the scene as a projectile and ends it
 * through Finish.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// The state and behaviour of an item built by the constructor in Object.cs: it lies on its
    /// floor line (position), can be held by a player or person, is thrown as a projectile, and
    /// doors lead to PointsToLevel. Pooled effects are switched with Activate and Deactivate.
    /// </summary>
    partial class Object
    {
        /// <summary>
        /// Back references used to add projectiles and sign objects to the scene and to play
        /// animations.
        /// </summary>
        Level level;
        FightScene fightscene;
        /// <summary>
        /// The last holder. Release clears only the holding flags, not these, so Update also checks
        /// the flags, and a finite bomb let go by a player still explodes through that player.
        /// </summary>
        Player heldbyplayer;
        Person heldbyperson;

        /// <summary>
        /// objectAnimation is the normal strip; heldAnimation, when the item has one, replaces it
        /// while held or while lowbattery is set, and also decides the held draw offset.
        /// </summary>
        ObjectAnimation objectAnimation;
        ObjectAnimation heldAnimation;
        ObjectAnimationPlayer sprite;
        /// <summary>
        /// When set, throws pass this texture to the projectile instead of the strip's source and
        /// sheet number.
        /// </summary>
        Texture2D luciteblockimage;

        /// <summary>
        /// The item's floor-line point. positionz is a height offset added only when drawing:
        /// negative values are above the floor and fall back to 0.
        /// </summary>
        Vector2 position;
        int type;
        Color color;
        Color color1;
        Color color2;
        Color color3;
        public SpriteEffects flip = SpriteEffects.None;
        Rectangle bounds;
        Vector2 drawoffset = Vector2.Zero;
        Vector2 direction = Vector2.Zero;
        /// <summary>
        /// Both are added to position.Y to give the sprite's draw layer; falldepthoffset is also
        /// added for held items.
        /// </summary>
        public float depthoffset;
        public float falldepthoffset;
        bool drawshadow;
        /// <summary>
        /// The shadow is centred this many pixels below position.Y.
        /// </summary>
        float drawshadowy;
        float hang;
        float speed;
        float rotate;

        /// <summary>
        /// timer1 is a finite item's remaining life and timer2 the countdown of the repeating
        /// timer; Activate restores both from their start values, and a timer2startval of 0 turns
        /// the repeating timer off.
        /// </summary>
        float timer1;
        float timer2;
        float timer1startval;
        float timer2startval;
        int timer1counter;

        /// <summary>
        /// liftoffset raises an item carried overhead further; setdownoffsety is added to Y on
        /// every release, whatever the release kind.
        /// </summary>
        int liftoffset;
        int setdownoffsety;
        /// <summary>
        /// The X range a moving item bounces within; it applies only while maxx is greater than
        /// minx.
        /// </summary>
        float minx;
        float maxx;
        float miny;
        float maxy;

        bool isActive;
        bool isLiftable;
        bool isBlunt;
        bool isKnife;
        bool isBaton;
        bool isGun;
        bool isMolotov;
        bool isSign;
        bool isDoor;
        bool isWoman;
        bool isFlameThrower;
        bool isBomb;
        bool isFinite;
        bool isHeldByPlayer;
        bool isHeldByPerson;
        bool isPooled;
        bool destroy;
        bool neversolid;
        bool animatewhenheld;
        bool cantflip;
        bool followsplayer;
        bool followsperson;
        bool helicopterstopped;
        bool lowbattery;

        /// <summary>
        /// A new door starts closed; doorframe is the current frame of its opening or closing run,
        /// and doortime the time toward the next frame or, when open, toward closing again.
        /// </summary>
        DoorState thisdoorstate = DoorState.closed;
        bool doorislocked;
        bool doorstaysopen;
        bool openwhenunlocked;
        int doorclosedframe;
        int dooropenframe;
        int doorframe;
        float doortime;
        bool playerCanEnterDoor;
        bool playerCanInteractWith;
        int pointsToLevelEntryPoint;
        /// <summary>
        /// Sign objects added to the scene's list; null while there is no sign, and set back to
        /// null when their sign is marked Destroy.
        /// </summary>
        Object dooricon;
        Object lockicon;

        Object controlsthisobject;
        /// <summary>
        /// Reset to 0 whenever the item is released.
        /// </summary>
        public int timesswung;

        int heldoffsetx;
        int heldoffsety;
        /// <summary>
        /// Height above the floor line and the speed of the current fall; both are zeroed by
        /// Activate and when the item is picked up.
        /// </summary>
        float positionz;
        float fallspeed;

        public Object(Level level, FightScene fightscene, Vector2 position, int type)
            : this(level, fightscene, position, type, null, null)
        {
        }

        public Object(Level level, FightScene fightscene, Vector2 position, int type, Player heldbyplayer, Person heldbyperson)
            : this(level, fightscene, position, type, heldbyplayer, heldbyperson, 0, 0, false)
        {
        }

        #region Properties

        public Vector2 Position { get { return position; } set { position = value; } }
        public int Type { get { return type; } set { type = value; } }
        public Color Color { get { return color; } set { color = value; } }
        public bool IsActive { get { return isActive; } set { isActive = value; } }
        public bool IsLiftable { get { return isLiftable; } }
        public bool IsBlunt { get { return isBlunt; } }
        public bool IsKnife { get { return isKnife; } }
        public bool IsBaton { get { return isBaton; } }
        public bool IsGun { get { return isGun; } }
        public bool IsMolotov { get { return isMolotov; } }
        public bool IsSign { get { return isSign; } }
        public bool IsDoor { get { return isDoor; } }
        public bool IsWoman { get { return isWoman; } }
        public bool IsFlameThrower { get { return isFlameThrower; } }
        public bool IsHeldByPlayer { get { return isHeldByPlayer; } }
        public bool IsHeldByPerson { get { return isHeldByPerson; } }
        public bool IsJumpable { get { return isJumpable; } }
        public bool Solid { get { return solid; } set { solid = value; } }
        public int GunBurstSize { get { return gunBurstSize; } }
        public ProjectileType ShootsThisBullet { get { return shootsthisbullet; } }
        public int PointsToLevel { get { return pointsToLevel; } set { pointsToLevel = value; } }
        public int PointsToLevelEntryPoint { get { return pointsToLevelEntryPoint; } set { pointsToLevelEntryPoint = value; } }
        /// <summary>
        /// Opening starts from frame 0 and closing from the open frame.
        /// </summary>
        public DoorState ThisDoorState
        {
            get { return thisdoorstate; }
            set
            {
                thisdoorstate = value;
                // Opening and the settled states start at frame 0; Draw uses the fixed closed or
                // open frame for the settled states, so only the two runs read doorframe.
                doorframe = (value == DoorState.closing) ? dooropenframe : 0;
                doortime = 0f;
            }
        }
        public bool DoorIsLocked { get { return doorislocked; } set { doorislocked = value; } }
        public bool PlayerCanEnterDoor { get { return playerCanEnterDoor; } set { playerCanEnterDoor = value; } }
        public bool PlayerCanInteractWith { get { return playerCanInteractWith; } set { playerCanInteractWith = value; } }
        public Object ControlsThisObject { get { return controlsthisobject; } set { controlsthisobject = value; } }
        public float Rotate { get { return rotate; } set { rotate = value; } }
        public bool IsPooled { get { return isPooled; } set { isPooled = value; } }
        public bool Destroy { get { return destroy; } set { destroy = value; } }
        public bool HelicopterStopped { get { return helicopterstopped; } set { helicopterstopped = value; } }

        /// <summary>
        /// The bottom quarter of the drawn frame, ending at the floor line, like the fighters'
        /// own CollisionRectangle.
        /// </summary>
        public Rectangle CollisionRectangle
        {
            get
            {
                // The quarter uses integer division. With bounds 40x60 at drawscale 2 the size is
                // 80x120, giving an 80x30 strip whose top is 30 above position.Y and whose left
                // edge is 40 left of position.X.
                int width = (int)(bounds.Width * drawscale);
                int height = (int)(bounds.Height * drawscale);
                return new Rectangle((int)Math.Round(position.X - width / 2f), (int)Math.Round(position.Y - height / 4), width, height / 4);
            }
        }

        /// <summary>
        /// The collision strip padded by 5 pixels on every side, so a fighter standing beside the
        /// item can reach it.
        /// </summary>
        public Rectangle LiftRectangle
        {
            get
            {
                Rectangle r = CollisionRectangle;
                // Inflate grows each side by 5, so an 80x30 strip becomes 90x40.
                r.Inflate(5, 5);
                return r;
            }
        }

        public Rectangle HelicopterGrabRectangle
        {
            get { return CollisionRectangle; }
        }

        #endregion

        public void LoadContent()
        {
            // Starts the normal strip at frame 0; Draw plays the chosen strip again each frame.
            sprite.PlayAnimation(level, objectAnimation, 0, drawscale);
        }

        public void StoreObjectNumber(int number)
        {
            sprite.ObjectNumber = number;
        }

        #region Pooling

        public void Activate()
        {
            // Brings a pooled item back from the start: timers from their start values, on the
            // floor, not falling, at the first sprite frame. Position is left as it was, which is
            // why ActivateWithPosition sets it first.
            isActive = true;
            timer1 = timer1startval;
            timer2 = timer2startval;
            positionz = 0f;
            fallspeed = 0f;
            sprite.FrameIndex = 0;
            sprite.time = 0f;
        }

        public void ActivateWithPosition(Vector2 position)
        {
            this.position = position;
            Activate();
        }

        public void ActivateWithPositionAndPerson(Vector2 position, Person person)
        {
            // Stored before activation so a following item has its person to track on its first
            // Update.
            heldbyperson = person;
            ActivateWithPosition(position);
        }

        public void Deactivate()
        {
            // An inactive item returns at once from Update and Draw until Activate.
            isActive = false;
        }

        /// <summary>
        /// Ends a finite or used-up item: pooled ones wait to be activated again, others are
        /// removed by the scene.
        /// </summary>
        void Finish()
        {
            if (isPooled)
            {
                Deactivate();
            }
            else
            {
                destroy = true;
            }
        }

        #endregion

        #region Holding and throwing

        public void PlayerHold(Player player, int x, int y)
        {
            // Solid is switched off while held, and Release restores it unless the item is
            // neversolid. Clearing height and fall stops any drop still under way.
            heldbyplayer = player;
            isHeldByPlayer = true;
            heldoffsetx = x;
            heldoffsety = y;
            solid = false;
            positionz = 0f;
            fallspeed = 0f;
        }

        public void PersonHold(Person person, int x, int y)
        {
            heldbyperson = person;
            isHeldByPerson = true;
            heldoffsetx = x;
            heldoffsety = y;
            solid = false;
            positionz = 0f;
            fallspeed = 0f;
        }

        /// <summary>
        /// Lets go. dropped is 1 when the holder drops the item, which then falls from where it was
        /// held to its floor line; 0 (knife) and 2 (throw) are followed by a throw call. A solid
        /// item a player sets down, not throws, lands just in front of the player, the way it faces
        /// (unflipped sheets face left), clear of the player's feet as a thrown one leaves them.
        /// </summary>
        public void Release(int dropped)
        {
            // The drop starts from the held height; for an overhead item with heldoffsety 0 and
            // liftoffset 10 that is -45, and Update's fall lands it after about 0.39 seconds.
            positionz = HeldDrawOffset().Y;
            if (isHeldByPlayer && dropped != 2 && !neversolid)
            {
                Rectangle feet = heldbyplayer.CollisionRectangle;
                // Facing left, with feet.Left 100 and an item 30 wide, X becomes 100 - 15 - 1 =
                // 84; facing right with feet.Right 130 it becomes 146.
                position.X = heldbyplayer.Flip == SpriteEffects.None ? feet.Left - CollisionRectangle.Width / 2f - 1 : feet.Right + CollisionRectangle.Width / 2f + 1;
            }
            isHeldByPlayer = false;
            isHeldByPerson = false;
            timesswung = 0;
            solid = !neversolid;
            position.Y += setdownoffsety;
        }

        /// <summary>
        /// Sends the item flying as a thrown-object projectile, which does the hitting. It flies
        /// over the thrower's floor line at body height, 17 up as the fighters' own shots leave
        /// or throwheight (the knife's 20), the way the thrower faces: unflipped sheets face left.
        /// </summary>
        public void ThrownByPlayer(Player player, SpriteEffects flip, float throwheight)
        {
            // From position (200, 300) the start is (200, 283), or (200, 280) for a knife with
            // throwheight 20.
            Vector2 start = position - new Vector2(0f, throwheight > 0f ? throwheight : 17f);
            Vector2 throwdirection = new Vector2(flip == SpriteEffects.None ? -250f : 250f, 0f);
            // Without a player the projectile carries no thrower or strike method.
            if (player == null)
            {
                fightscene.AddProjectile(start, throwdirection, 1f, ProjectileType.thrownobject, "", objectAnimation.Bounds, objectAnimation.Source, objectAnimation.ObjectSheetNumber, weight);
            }
            else if (luciteblockimage != null)
            {
                fightscene.AddProjectile(start, throwdirection, 1f, ProjectileType.thrownobject, "", objectAnimation.Bounds, thisstrikemethod, player, weight, luciteblockimage);
            }
            else
            {
                fightscene.AddProjectile(start, throwdirection, 1f, ProjectileType.thrownobject, "", objectAnimation.Bounds, objectAnimation.Source, objectAnimation.ObjectSheetNumber, thisstrikemethod, player, weight);
            }
            // The projectile carries on in the scene; the item itself is deactivated if pooled and
            // removed otherwise.
            Finish();
        }

        public void ThrownByPerson(SpriteEffects flip)
        {
            Vector2 start = position - new Vector2(0f, 17f);
            // Enemy throws move at 200 along X rather than a player's 250 and use the enemy
            // projectile type.
            Vector2 throwdirection = new Vector2(flip == SpriteEffects.None ? -200f : 200f, 0f);
            if (luciteblockimage != null)
            {
                fightscene.AddProjectile(start, throwdirection, 1f, ProjectileType.thrownenemyobject, "", objectAnimation.Bounds, weight, luciteblockimage);
            }
            else
            {
                fightscene.AddProjectile(start, throwdirection, 1f, ProjectileType.thrownenemyobject, "", objectAnimation.Bounds, objectAnimation.Source, objectAnimation.ObjectSheetNumber, weight);
            }
            Finish();
        }

        /// <summary>
        /// Taken from the player for good.
        /// </summary>
        public void Confiscated()
        {
            isHeldByPlayer = false;
            Finish();
        }

        /// <summary>
        /// Where a held item is drawn relative to its holder's feet: weapons with a full-size held
        /// strip line up with the holder's frame, small held strips sit at the hand, and anything
        /// else is carried overhead.
        /// </summary>
        Vector2 HeldDrawOffset()
        {
            // Mirrors the x offset: facing is 1 for unflipped sheets and -1 for flipped ones.
            int facing = (flip == SpriteEffects.None) ? 1 : -1;
            // Strips 40 pixels high or more count as full size. With heldoffsetx 10 and
            // heldoffsety 0 on a flipped item, a small strip gives (-18, -15), and no held strip
            // gives (-10, -35 - liftoffset).
            if (heldAnimation != null && heldAnimation.FrameHeight >= 40)
            {
                return new Vector2(heldoffsetx * facing, heldoffsety);
            }
            if (heldAnimation != null)
            {
                return new Vector2((heldoffsetx + 8) * facing, heldoffsety - 15);
            }
            return new Vector2(heldoffsetx * facing, heldoffsety - 35 - liftoffset);
        }

        #endregion

        #region Doors and interaction

        /// <summary>
        /// Starts the door's opening frames; the level change itself is made by the player.
        /// </summary>
        public void OpenDoorToEnter()
        {
            OpenDoor();
        }

        void OpenDoor()
        {
            // A door already opening or open is left alone. A closing door starts opening again
            // from frame 0, since the setter resets doorframe, rather than running back from its
            // current frame.
            if (thisdoorstate == DoorState.closed || thisdoorstate == DoorState.closing)
            {
                ThisDoorState = DoorState.opening;
                Global.ScreenManager.PlaySound(Global.ScreenManager.dooropeningsound, 0.25f * Global.SoundEffectsVolume, 0f, 0f);
            }
        }

        public void UnlockDoor()
        {
            // The lock sign is only marked Destroy for the scene to remove. Then the door opens if
            // it is set to open on unlock, and the enter sign is shown if entry had been allowed.
            doorislocked = false;
            if (lockicon != null)
            {
                lockicon.Destroy = true;
                lockicon = null;
            }
            if (openwhenunlocked)
            {
                OpenDoor();
            }
            if (playerCanEnterDoor)
            {
                AllowPlayerToEnterDoor();
            }
        }

        /// <summary>
        /// Puts the lock sign (type 223) over the door until UnlockDoor.
        /// </summary>
        public void ShowPlayerLockedDoor()
        {
            // Only one lock sign exists at a time; it sits dooricony from the door's position.
            if (lockicon == null)
            {
                lockicon = new Object(level, fightscene, position + new Vector2(0f, dooricony), 223, null, null, 0, 0, false);
                fightscene.Objects.Add(lockicon);
            }
        }

        /// <summary>
        /// Switches entry on and puts the enter sign (type 126) over the door.
        /// </summary>
        public void AllowPlayerToEnterDoor()
        {
            playerCanEnterDoor = true;
            AddDoorIcon();
        }

        public void AllowPlayerToInteractWithObject()
        {
            playerCanInteractWith = true;
            AddDoorIcon();
        }

        void AddDoorIcon()
        {
            // A repeat call while a sign is live adds nothing; a sign already marked Destroy is
            // replaced.
            if (dooricon == null || dooricon.Destroy)
            {
                dooricon = new Object(level, fightscene, position + new Vector2(0f, dooricony), 126, null, null, 0, 0, false);
                fightscene.Objects.Add(dooricon);
            }
        }

        public void InteractWithObject(PlayerIndex playerindex)
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.clicksounds[0], 0.25f * Global.SoundEffectsVolume, 0f, 0f);
        }

        public void DefuseBomb(bool displayexplanation)
        {
            // Interaction is switched off and the sign removed; a later
            // AllowPlayerToInteractWithObject adds a fresh sign.
            playerCanInteractWith = false;
            if (dooricon != null)
            {
                dooricon.Destroy = true;
                dooricon = null;
            }
        }

        #endregion

        #region Vehicles, auras and screens

        public void SetPowerAuraColor(TaskForceMember membertype)
        {
            color = Color.White;
        }

        /// <summary>
        /// The riders have dropped off, so the vehicle flies away unless it has been stopped.
        /// </summary>
        public void Empty()
        {
            // Moves straight up at 60. Update moves it only while speed is non-zero and
            // helicopterstopped is false; the X range never reverses vertical travel.
            direction = new Vector2(0f, -1f);
            speed = 60f;
        }

        /// <summary>
        /// Leaves its x range and drives off to the right.
        /// </summary>
        public void Driveoff()
        {
            // Zeroing both bounds fails the maxx > minx test, so the item no longer bounces and
            // keeps going right at 150.
            minx = 0f;
            maxx = 0f;
            direction = new Vector2(1f, 0f);
            speed = 150f;
        }

        public void NormalCharge()
        {
            // lowbattery makes Draw use the held strip when there is one.
            lowbattery = false;
        }

        public void LowBattery()
        {
            lowbattery = true;
        }

        public void FullyCharged()
        {
            lowbattery = false;
        }

        #endregion

        public void Update(GameTime gameTime)
        {
            if (!isActive)
            {
                return;
            }
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Following comes before holding, so a following item tracks the holder's position
            // raised by its PositionZ plus its own offset, and is drawn there.
            if (followsplayer && heldbyplayer != null)
            {
                position = heldbyplayer.Position + new Vector2(0f, heldbyplayer.PositionZ) + drawfollowingplayerat;
            }
            else if (followsperson && heldbyperson != null)
            {
                position = heldbyperson.Position + new Vector2(0f, heldbyperson.PositionZ) + drawfollowingpersonat;
            }
            else if (isHeldByPlayer && heldbyplayer != null)
            {
                // A held item stays at the holder's feet; the offset to the hand or overhead is
                // added only in Draw.
                position = heldbyplayer.Position;
                if (!cantflip)
                {
                    flip = heldbyplayer.Flip;
                }
            }
            else if (isHeldByPerson && heldbyperson != null)
            {
                position = heldbyperson.Position;
                if (!cantflip)
                {
                    flip = heldbyperson.Flip;
                }
            }
            else
            {
                // A dropped item falls back to its floor line.
                if (positionz < 0f)
                {
                    // Gravity of 600 per second squared: from -45 at rest, a 0.1-second frame
                    // makes fallspeed 60 and positionz -39.
                    fallspeed += 600f * elapsed;
                    positionz += fallspeed * elapsed;
                    if (positionz >= 0f)
                    {
                        positionz = 0f;
                        fallspeed = 0f;
                    }
                }
                if (speed != 0f && !helicopterstopped)
                {
                    position += direction * speed * elapsed;
                    // Leaving the range clamps X back to the edge and reverses X travel: with a
                    // range of 100 to 300, reaching 305 puts the item at 300 heading left.
                    if (maxx > minx && (position.X < minx || position.X > maxx))
                    {
                        position.X = MathHelper.Clamp(position.X, minx, maxx);
                        direction.X = -direction.X;
                    }
                }
            }

            if (timer2startval > 0f)
            {
                timer2 -= elapsed;
                if (timer2 <= 0f)
                {
                    timer2 = timer2startval;
                    // Only an inactive controlled object is reactivated, so a live one is not
                    // restarted.
                    if (controlsthisobject != null && !controlsthisobject.IsActive)
                    {
                        controlsthisobject.Activate();
                    }
                }
            }

            if (isFinite)
            {
                timer1 -= elapsed;
                if (timer1 <= 0f)
                {
                    // A bomb explodes at its own position through the player stored in
                    // heldbyplayer.
                    if (isBomb && heldbyplayer != null)
                    {
                        heldbyplayer.ExplodeBomb(position);
                    }
                    Finish();
                }
            }

            if (isDoor)
            {
                UpdateDoor(elapsed);
            }
        }

        /// <summary>
        /// The strip runs from frame 0 to dooropenframe while opening and on to doorclosedframe
        /// while closing. Doors that do not stay open close again two seconds after opening.
        /// </summary>
        void UpdateDoor(float elapsed)
        {
            if (thisdoorstate == DoorState.open && !doorstaysopen)
            {
                doortime += elapsed;
                if (doortime > 2f)
                {
                    ThisDoorState = DoorState.closing;
                }
                return;
            }
            if (thisdoorstate != DoorState.opening && thisdoorstate != DoorState.closing)
            {
                return;
            }
            doortime += elapsed;
            // A long frame can advance several door frames: with FrameTime 0.1 and doortime 0.25,
            // doorframe goes up by two and 0.05 carries over.
            while (doortime > objectAnimation.FrameTime)
            {
                doortime -= objectAnimation.FrameTime;
                doorframe++;
            }
            if (thisdoorstate == DoorState.opening && doorframe >= dooropenframe)
            {
                doorframe = dooropenframe;
                // Set on the field so doorframe keeps the open frame; doortime is zeroed here to
                // start the two-second wait.
                thisdoorstate = DoorState.open;
                doortime = 0f;
            }
            else if (thisdoorstate == DoorState.closing && doorframe >= doorclosedframe)
            {
                doorframe = doorclosedframe;
                thisdoorstate = DoorState.closed;
            }
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!isActive)
            {
                return;
            }
            // Following items are drawn where Update placed them, not at a hand offset, even while
            // a holding flag is set.
            bool held = (isHeldByPlayer || isHeldByPerson) && !followsplayer && !followsperson;
            ObjectAnimation animation = objectAnimation;
            if ((held || lowbattery) && heldAnimation != null)
            {
                animation = heldAnimation;
            }
            sprite.PlayAnimation(level, animation, 0, drawscale);

            Vector2 drawat = position + drawoffset + new Vector2(0f, positionz);
            float layer = position.Y + depthoffset + falldepthoffset;
            // -1 lets the sprite animate; any other value pins that frame. Held items that do not
            // animate show frame 0, and doors show their closed or open frame, or doorframe while
            // moving.
            int holdframe = -1;
            if (held)
            {
                // Adding the holder's height makes the item rise and fall with a jumping holder.
                float holderz = isHeldByPlayer ? heldbyplayer.PositionZ : heldbyperson.PositionZ;
                drawat = position + HeldDrawOffset() + new Vector2(0f, holderz);
                // The layer is one above the holder's floor Y rather than using the item's own
                // depth offset.
                layer = position.Y + 1f + falldepthoffset;
                if (!animatewhenheld)
                {
                    holdframe = 0;
                }
            }
            else if (isDoor)
            {
                if (thisdoorstate == DoorState.closed)
                {
                    holdframe = doorclosedframe;
                }
                else if (thisdoorstate == DoorState.open)
                {
                    holdframe = dooropenframe;
                }
                else
                {
                    holdframe = doorframe;
                }
            }

            if (fightscene.TheyLiveVisionOn)
            {
                sprite.Draw2(gameTime, spriteBatch, drawat, flip, color, rotate, layer, holdframe, hang);
            }
            else
            {
                sprite.Draw(gameTime, spriteBatch, drawat, flip, color, rotate, layer, holdframe, hang);
            }

            if (drawshadow && !held)
            {
                Texture2D shadow = Global.ScreenManager.Shadow;
                // Centred on its own middle, scaled by drawshadowscale and drawn one layer below
                // the item; held items cast none.
                spriteBatch.Draw(shadow, new Vector2(position.X, position.Y + drawshadowy), null, Color.White, 0f,
                    new Vector2(shadow.Width / 2f, shadow.Height / 2f), drawshadowscale, SpriteEffects.None, layer - 1f);
            }
        }
    }
}
