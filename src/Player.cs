/*
 * Holds the per-character state of a fighter: timing limits, status flags, countdown timers,
 * stats, input flags, per-player keyboard bindings, and a position with velocity plus a separate Z
 * height. Most timed states are not stored as flags but derived from a float timer, and each reads
 * true only while its timer is above zero. Other code starts such a state by raising the timer and
 * ends it by letting the timer reach zero or below. The rectangle properties at the end are
 * rebuilt on every read from Position, sprite.Origin, localBounds, positionz and flip, so they
 * always match the current frame. Those rectangles that read sprite need it set before they are
 * used.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Player
    {
        /// <summary>
        /// Timing limits for the timed states. The status properties further down never read these
        /// constants; they test only whether their own countdown field is above zero.
        /// </summary>
        const float MaxHurtTime = 0.05f;
        const float HurtByTrapTime = 1f;
        const float MaxDashTime = 1f;
        const float MaxKnockDownTime = 1f;
        const float MaxGetUpTime = 0.5f;
        const float ShoveTime = 0.4f;
        const float RollTime = 0.25f;
        const float DropTime = 0.4f;
        const float MaxDownTime = 1.5f;
        const float MaxFlashTime = 6f;
        const float MoveStickScale = 1f;

        // Constants for controlling horizontal movement
        const float MoveAcceleration = 7000.0f;
        /// <summary>
        /// Ground and air drag are separate constants so the two can be tuned apart. Both lie
        /// between 0 and 1, so neither can grow a velocity it is multiplied into.
        /// </summary>
        const float GroundDragFactor = 0.48f;
        const float AirDragFactor = 0.65f;

        int framecount = 0; // To keep track of what update we are on
        private Level level;

        private FightScene fightscene;
        private int testcount = 0;

        /// <summary>
        /// IsEnemy and IsAICharacter are independent flags, so a character can have either, both or
        /// neither set.
        /// </summary>
        private bool isEnemy = false;
        public bool MakeHiyaSound = false;
        public bool IsAICharacter = false;
        bool showplayericon = false;
        float showplayericontimer = 0;
        Color uniformcolor = Color.White;

        public int HudNumber = 0;

        public bool IsEnemy
        {
            get { return isEnemy; }
            set { isEnemy = value; }
        }

        public float ShowPlayerIconTimer
        {
            get { return showplayericontimer; }
            set { showplayericontimer = value; }
        }

        public Level Level
        {
            get { return level; }
        }

        public FightScene FightScene
        {
            get { return fightscene; }
            set { fightscene = value; }
        }

        public int TestCount
        {
            get { return testcount; }
            set { testcount = value; }
        }

        // Revive stuff
        bool Revivable = false;
        /// <summary>
        /// The revive progress counter and the three hold flags (B, X and Y) are separate fields,
        /// so each button in the revive sequence can be checked on its own.
        /// </summary>
        int ReviveButtonProgess;

        // Setting up the revive button timer sequence
        bool holdbrevive = false;
        bool holdxrevive = false;
        bool holdyrevive = false;

        public bool CanBeRevived = false;
        bool DefuseThisBomb;
        bool DownDefusing;

        LogicalGamerIndex logicalgamerindex;
        PlayerIndex playerindex;
        /// <summary>
        /// Exposes the enum as its underlying integer through a cast. The property differs from the
        /// field only by letter case, which C# treats as two distinct names.
        /// </summary>
        public int logicalGamerIndex { get { return (int)logicalgamerindex; } }

        TaskForceMember type;

        public TaskForceMember Type
        {
            get { return type; }
            set { type = value; }
        }

        bool firststartoflevel;

        // (Re-,de-)leveling vars
        int experience_nextlevel = 0;

        int kodamage = 0;
        /// <summary>
        /// KO damage is counted against a limit that starts at 5. Both have public setters, so
        /// other code can reset the count or change the limit.
        /// </summary>
        public int KODamage { get { return kodamage; } set { kodamage = value; } }

        int kodamagelimit = 5;
        public int KODamageLimit { get { return kodamagelimit; } set { kodamagelimit = value; } }

        float helicopterxoffset = 0;
        /// <summary>
        /// Public and preset to 0.17 so callers can tune it. The resetReplaceLegs flag here and
        /// replacelegs below are separate fields.
        /// </summary>
        public float StartReplaceLegTimer = 0.17f;
        bool resetReplaceLegs = false;

        //sprites and stuff
        public Color PlayerTint = Color.White;
        /// <summary>
        /// Getter only. Callers can read the current FightAnimation but cannot replace it through
        /// this property, unlike Sprite, which has a setter.
        /// </summary>
        FightAnimation fightAnimation = null;
        public FightAnimation ThisFightAnimation
        {
            get { return fightAnimation; }
        }
        SpriteEffects flip;
        public SpriteEffects Flip
        {
            get { return flip; }
            set { flip = value; }
        }
        FightAnimationPlayer sprite;
        public FightAnimationPlayer Sprite
        {
            get { return sprite; }
            set { sprite = value; }
        }
        bool replacelegs = false;
        int idleanimation;
        public int IdleAnimation
        {
            get { return idleanimation; }
            set { idleanimation = value; }
        }
        /// <summary>
        /// Two public slots beside IdleAnimation, so code can save an idle choice and later restore
        /// it or go back to a default one.
        /// </summary>
        public int defaultidleanimation;
        public int storedidleanimation;
        int runningkickloopcounter = 0;

        //heart and ko special stuff
        bool heartreleaseallowed = false;
        bool kodoshinreleaseallowed = false;

        //character moveset related properties and status

        float health = 0;
        /// <summary>
        /// Health is a float while MaxHealth is an int, so fractional damage can build up under a
        /// whole-number cap. Neither the setter nor anything else here clamps Health to MaxHealth
        /// or to zero.
        /// </summary>
        bool felltodeath = false;
        int falldepthoffset = 0;

        public int ThrowFromOverHeadAnimation { get { return throwfromoverheadanimation; } }
        public float Health
        {
            get { return health; }
            set { health = value; }
        }
        public bool balance;
        bool throwweapon;
        int maxhealth = 0;
        public int MaxHealth
        {
            get { return maxhealth; }
            set { maxhealth = value; }
        }
        /// <summary>
        /// Backs the Special property. The field and the property have different names, so trace
        /// changes to the special meter through skill.
        /// </summary>
        float skill = 0;
        public float Special
        {
            get { return skill; }
            set { skill = value; }
        }
        int maxskill = 0;
        public int MaxSpecial
        {
            get { return maxskill; }
            set { maxskill = value; }
        }
        public int Strength
        {
            get { return strength; }
            set { strength = value; }
        }
        public int AIStrength
        {
            get { return aiStrength; }
            set { aiStrength = value; }
        }
        int defense = 0;
        public int Defense
        {
            get { return defense; }
            set { defense = value; }
        }
        /// <summary>
        /// Raw attribute values kept as public fields next to the Strength and Defense properties.
        /// Nothing here links the two sets, so changing one does not change the other.
        /// </summary>
        public int strengthattributevalue = 0;
        public int speedattributevalue = 0;
        public int defenseattributevalue = 0;
        public int specialattributevalue = 0;
        public int uniqueattributevalue = 0;

        bool isAlive;
        public bool IsAlive
        {
            get { return isAlive; }
            set { isAlive = value; }
        }

        public bool IsLevitating;
        bool startedLevitate = false;
        public bool Crashed;

        bool stopped = false;

        /// <summary>
        /// Write-only. Other code can set this flag but cannot read it back through the property.
        /// </summary>
        public bool Stopped
        {
            set { stopped = value; }
        }

        bool usedonlylife = false;
        public bool UsedOnlyLife
        {
            get { return usedonlylife; }
            set { usedonlylife = value; }
        }
        FightSceneType levelkilledon;
        public FightSceneType LevelKilledOn
        {
            get { return levelkilledon; }
            set { levelkilledon = value; }
        }

        bool usedPhoenix = false;

        /// <summary>
        /// The flag, the used count and the cap are plain stored values. Nothing here keeps
        /// PhoenixNumUsed at or below MaxPhoenix.
        /// </summary>
        public bool UsedPhoenix
        {
            get { return usedPhoenix; }
            set { usedPhoenix = value; }
        }

        int maxphoenix = 0;
        public int MaxPhoenix
        {
            get { return maxphoenix; }
            set { maxphoenix = value; }
        }
        int phoenixnumused = 0;

        public int PhoenixNumUsed
        {
            get { return phoenixnumused; }
            set { phoenixnumused = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
        }

        public bool DrawHud
        {
            get { return drawHud; }
        }

        bool unplugged;

        public bool UnPlugged
        {
            get { return unplugged; }
        }

        public bool IgnoreCollisions = false;
        PlayerControlState playerControl;
        public PlayerControlState PlayerControl
        {
            get { return playerControl; }
            set { playerControl = value; }
        }

        bool reachedcutsceneposition;

        public bool ReachedCutScenePosition
        {
            get { return reachedcutsceneposition; }
            set { reachedcutsceneposition = value; }
        }

        public bool IsSolidToPlayer
        {
            get { return issolidtoplayer; }
            set { issolidtoplayer = value; }
        }

        public bool IsSolidToObject
        {
            get { return issolidtoobject; }
            set { issolidtoobject = value; }
        }

        bool justlanded = false;
        float attemptsolidifyTime = 0;
        public bool CanBeHit
        {
            // Looks up the current animation's per-animation table, indexed by sprite.Playing.
            // This needs sprite and its Animation to be non-null and Playing to be a valid index
            // into AnimationPlayerCanBeHit; otherwise the read throws.
            get { return sprite.Animation.AnimationPlayerCanBeHit[sprite.Playing]; }
        }
        bool isHoldingObjectOverhead = false;
        public bool IsHoldingObjectOverhead
        {
            get { return isHoldingObjectOverhead; }
            set { isHoldingObjectOverhead = value; }
        }
        bool isHoldingPersonOverhead = false;
        public bool IsHoldingPersonOverhead
        {
            get { return isHoldingPersonOverhead; }
            set { isHoldingPersonOverhead = value; }
        }
        bool isJumpKicking;
        bool isHoldingPerson = false;
        public bool IsHoldingPerson
        {
            get { return isHoldingPerson; }
            set { isHoldingPerson = value; }
        }
        int holdingPersonComboChain = 0;
        bool isHoldingObject = false;
        public bool IsHoldingObject
        {
            get { return isHoldingObject; }
            set { isHoldingObject = value; }
        }
        bool isHeldByPerson = false;
        public bool IsHeldByPerson
        {
            get { return isHeldByPerson; }
            set { isHeldByPerson = value; }
        }
        Vector2 positionbeforeheld;
        Person heldby = null;
        /// <summary>
        /// A held character starts with 10 presses needed to escape.
        /// </summary>
        int pressestoescape = 10;
        int heldoffsetx = 0;
        int heldoffsety = 0;

        bool SpinningKickInitiatedFromCombo;

        int hitchain = 0;
        public int HitChain
        {
            get { return hitchain; }
            set { hitchain = value; }
        }
        float chaintimer = 0;
        /// <summary>
        /// Derived, not stored. The combo chain counts as active while chaintimer is above zero.
        /// HitChain keeps its value after the timer runs out, until something resets it.
        /// </summary>
        public bool IsInComboChain
        {
            get { return chaintimer > 0; }
        }
        int grabchain = 0;
        float grabchaintimer = 0;

        float hurtTime = 0;
        /// <summary>
        /// Same countdown pattern as the other timed states. Setting hurtTime above zero starts the
        /// hurt state, and letting it reach zero or go negative ends it.
        /// </summary>
        public bool IsHurt
        {
            get { return hurtTime > 0; }
        }

        float cantinteractTime = 0;
        public bool CantInteract
        {
            get { return cantinteractTime > 0; }
        }

        float timer1 = 0;

        Color currentPlayerColor;

        /// <summary>
        /// A public field sits next to a getter-only property. Code sets hurtbytrapTime directly to
        /// start the trap-hurt state, and IsHurtByTrap follows it. canthealTime and CantHeal work
        /// the same way.
        /// </summary>
        public float hurtbytrapTime = 0;
        public bool IsHurtByTrap
        {
            get { return hurtbytrapTime > 0; }
        }
        public float canthealTime = 0;
        public bool CantHeal
        {
            get { return canthealTime > 0; }
        }
        bool wasknockeddownbytrap = false;

        bool isDashing = false;
        public bool IsDashing
        {
            get { return isDashing; }
            set { isDashing = value; }
        }
        bool isDashingDown = false;

        float knockdownTime = 0;
        public bool IsKnockedDown
        {
            get { return knockdownTime > 0; }
        }
        float knockbackTime = 0;
        public bool IsKnockedBack
        {
            get { return knockbackTime > 0; }
        }
        int knockbackdirection;
        int knockbackdirectiony;
        float getupTime = 0;
        public bool IsGettingUp
        {
            get { return getupTime > 0; }
        }

        float shoveTime = 0;
        /// <summary>
        /// Shoving reads shoveTime, not the bool shoving declared just below. The two are
        /// independent, so one can be true while the other is false.
        /// </summary>
        public bool Shoving
        {
            get { return shoveTime > 0; }
        }
        bool shoving = false;

        float rollTime = 0;
        /// <summary>
        /// As with Shoving, Rolling reads rollTime and ignores isRolling.
        /// </summary>
        public bool Rolling
        {
            get { return rollTime > 0; }
        }
        bool isRolling = false;

        int timesknockeddown = 0;

        float downTime = 0;
        bool isDown = false;
        /// <summary>
        /// Unlike most status flags here, IsDown reads the stored bool isDown and not the downTime
        /// countdown.
        /// </summary>
        public bool IsDown
        {
            get { return isDown; }
        }
        public float WaitToContinueTime
        {
            get { return waittocontinueTime; }
            set { waittocontinueTime = value; }
        }

        bool jumping = false;
        public bool Jumping
        {
            get { return jumping; }
            set { jumping = value; }
        }
        /// <summary>
        /// jumpTime is public and mutable, while its limit, MaxJumpTime at 0.3, is a constant
        /// declared beside it.
        /// </summary>
        public float jumpTime = 0;
        const float MaxJumpTime = 0.3f;

        bool specialengaged = false;
        public bool SpecialEngaged
        {
            get { return specialengaged; }
        }
        bool holdingDefend = false;
        public bool HoldingDefend
        {
            get { return holdingDefend; }
            set { holdingDefend = value; }
        }
        bool holdingZoomIn = false;
        public bool HoldingZoomIn
        {
            get { return holdingZoomIn; }
        }
        bool holdingZoomOut = false;
        public bool HoldingZoomOut
        {
            get { return holdingZoomOut; }
        }

        bool holdingStart = false; //force shoot press

        float gunCharge = 0;
        public float GunCharge
        {
            get { return gunCharge; }
        }

        float doorCharge = 0;
        public float DoorCharge
        {
            get { return doorCharge; }
        }

        bool pausing = false;

        public bool Pausing
        {
            get { return pausing; }
        }

        bool isSkipping = false;

        public bool IsSkipping
        {
            get { return isSkipping; }
        }

        bool facingLeft = false;

        /// <summary>
        /// Stored apart from flip. Setting FacingLeft does not change Flip, and setting Flip does
        /// not change FacingLeft.
        /// </summary>
        public bool FacingLeft
        {
            get { return facingLeft; }
            set { facingLeft = value; }
        }

        //to store currently equipped gunType for driving 
        int gunType = -1;

        /// <summary>
        /// Starts at -1 until a gun type is stored.
        /// </summary>
        public int GunType
        {
            get { return gunType; }
            set { gunType = value; }
        }

        /// <summary>
        /// JumpLaunchVelocity is negative and both gravity constants are positive, so launch and
        /// gravity act in opposite directions. The jump-kick gravity is the weaker of the two (800
        /// against 2500).
        /// </summary>
        const float JumpLaunchVelocity = -5000.0f;
        const float GravityAcceleration = 2500.0f;
        const float JumpKickGravityAcceleration = 800.0f;
        const float MaxFallSpeed = 500.0f;
        const float JumpControlPower = 0.05f;

        /// <summary>
        /// Both power-up multipliers start at 1.0, which leaves any value they scale unchanged
        /// until a power-up alters them.
        /// </summary>
        float powerUpJumpPower = 1.0f;
        float powerUpRunPower = 1.0f;
        bool ragemodeon = false;

        public bool RageModeOn
        {
            get { return ragemodeon; }
            set { ragemodeon = value; }
        }
        public bool IsOnGround
        {
            get { return isOnGround; }
            set { isOnGround = value; }
        }

        /// <summary>
        /// Starts at 0, so by default it adds nothing on top of GroundDragFactor.
        /// </summary>
        float GroundDragFactorPlus = 0;

        bool isRunning = false;
        public bool IsRunning
        {
            get { return isRunning; }
            set { isRunning = value; }
        }

        public float RunSpeed = 0.0f;

        float flashTime = 0;
        public bool IsFlashing
        {
            get { return flashTime > 0; }
        }
        float blockTime = 0;
        public bool JustBlocked
        {
            get { return blockTime > 0; }
        }
        public int RageIconFlash = 0;

        int LastBulletFired = 0;
        float lastbulletfiredtimer = 0;
        bool isShooting;
        bool isAiming = false;
        float aimingtimer;
        int ShotInBurst = 0;

        float defendTime;
        public bool CanDefend
        {
            get { return defendTime > 0; }
        }

        public bool punching;
        public bool kicking;
        public bool grabbing;
        public bool bbuttoninteracting;
        bool presstoggleplayericon;
        public bool pressingSimpleSpecial1;
        public bool pressingSimpleSpecial2;
        public bool pressingSimpleSpecial3;
        bool pressingRoll;
        bool pressingHeal;

        public bool isholdingbinteractionbutton;
        public bool isholdinggrabbutton;
        public bool isholdingpunchbutton;
        public bool isholdingkickbutton;
        public bool isholdingjumpbutton;
        bool isholdingcutscenecancel;
        bool isholdingvisionbutton;
        bool isholdingtoggleplayericonbutton;
        public bool isholdinghealbutton;
        bool isholdingSimpleSpecial1;
        bool isholdingSimpleSpecial2;
        bool isholdingSimpleSpecial3;

        bool holdingSpecial = false;
        public bool HoldingSpecial
        {
            get { return holdingSpecial; }
            set { holdingSpecial = value; }
        }

        bool SpecialStartedFromKeyboard = false;

        /// <summary>
        /// Gamepad layout: A jumps, X punches, Y knees, B grabs, the left trigger defends and the
        /// right trigger triggers specials.
        /// </summary>
        const Buttons JumpButton = Buttons.A;
        const Buttons DefendButton = Buttons.LeftTrigger;
        const Buttons PunchButton = Buttons.X;
        const Buttons KneeButton = Buttons.Y;
        const Buttons GrabButton = Buttons.B;
        const Buttons SpecialButton = Buttons.RightTrigger;


        /// <summary>
        /// In XNA, Buttons.LeftStick is a press of the left stick, not a tilt of it.
        /// </summary>
        const Buttons TogglePlayerIconButton = Buttons.LeftStick;

        bool holdingspecialkickdirection;
        bool holdingVision = false;

        bool holdingRightShoulder = false;
        public bool HoldingRightShoulder
        {
            get { return holdingRightShoulder; }
        }

        bool holdingLeftShoulder = false;
        public bool HoldingLeftShoulder
        {
            get { return holdingLeftShoulder; }
        }

        int characterselectdelaytimer = 0;
        int hudselectdelaytimer = 0;

        /// <summary>
        /// Four sets of 15 keyboard bindings, one set per player slot. Each set covers directions,
        /// the face buttons, triggers, shoulders, both roll directions and the stick press.
        /// </summary>
        Keys P1RightFULL;
        Keys P1LeftFULL;
        Keys P1UpFULL;
        Keys P1DownFULL;
        Keys P1PunchFULL;
        Keys P1KickFULL;
        Keys P1JumpFULL;
        Keys P1GrabFULL;
        Keys P1RTFULL;
        Keys P1LTFULL;
        Keys P1RBFULL;
        Keys P1LBFULL;
        Keys P1RollRFULL;
        Keys P1RollLFULL;
        Keys P1StickButtonFULL;

        Keys P2RightFULL;
        Keys P2LeftFULL;
        Keys P2UpFULL;
        Keys P2DownFULL;
        Keys P2PunchFULL;
        Keys P2KickFULL;
        Keys P2JumpFULL;
        Keys P2GrabFULL;
        Keys P2RTFULL;
        Keys P2LTFULL;
        Keys P2RBFULL;
        Keys P2LBFULL;
        Keys P2RollRFULL;
        Keys P2RollLFULL;
        Keys P2StickButtonFULL;

        Keys P3RightFULL;
        Keys P3LeftFULL;
        Keys P3UpFULL;
        Keys P3DownFULL;
        Keys P3PunchFULL;
        Keys P3KickFULL;
        Keys P3JumpFULL;
        Keys P3GrabFULL;
        Keys P3RTFULL;
        Keys P3LTFULL;
        Keys P3RBFULL;
        Keys P3LBFULL;
        Keys P3RollRFULL;
        Keys P3RollLFULL;
        Keys P3StickButtonFULL;

        Keys P4RightFULL;
        Keys P4LeftFULL;
        Keys P4UpFULL;
        Keys P4DownFULL;
        Keys P4PunchFULL;
        Keys P4KickFULL;
        Keys P4JumpFULL;
        Keys P4GrabFULL;
        Keys P4RTFULL;
        Keys P4LTFULL;
        Keys P4RBFULL;
        Keys P4LBFULL;
        Keys P4RollRFULL;
        Keys P4RollLFULL;
        Keys P4StickButtonFULL;

        /// <summary>
        /// Buttons.Start is the initial value for both the last button and the last direction.
        /// </summary>
        Buttons lastbutton = Buttons.Start;
        Buttons lastdirection = Buttons.Start;
        float lastbuttontimer = 0;
        float lastdirectiontimer = 0;

        /// <summary>
        /// Public so other code can read or drive the current horizontal and vertical movement
        /// values directly.
        /// </summary>
        public float movement = 0;
        public float movementy = 0;
        bool holdingright;
        bool holdingleft;

        float rightstickmovement;
        float rightstickmovementy;
        float lastrightstickmovement;
        bool holdingrightstick;

        bool holdingUp;

        public int currentthrowangle = 5;

        Object vehicle;
        public Object Vehicle
        {
            get { return vehicle; }
            set { vehicle = value; }
        }
        Object poweraura;
        public Object PowerAura
        {
            // Write-only. The aura can be assigned from outside but not read back through this
            // property.
            set { poweraura = value; }
        }
        Object bloodspurt;
        Object phoenix;
        Object electricity;

        public List<Projectile> ControlledProjectiles
        {
            get { return controlledprojectiles; }
        }

        public Object LiftedObject
        {
            get { return liftedobject; }
        }

        /// <summary>
        /// Protected, so subclasses can read and change vibration state directly.
        /// </summary>
        protected float VibrationTimeInMilliseconds = 0;
        protected bool VibrationOn;
        private Rectangle localBounds;

        public bool isInvincible;

        /// <summary>
        /// Each pool has its own cursor, and all of them start at 0.
        /// </summary>
        int currentdashtrailinpool = 0;
        int currentdashtrailflipinpool = 0;
        int currentbombinpool = 0;
        int currentstompinpool = 0;
        int currentprojectileinpool = 0;
        int currentgrenadeinpool = 0;

        Object liftedobject = null;
        Person holdingthisperson = null;
        Object holdingthisobject = null;

        /// <summary>
        /// Position exposes this same field. Vector2 is a struct, so the getter returns a copy, and
        /// assigning Position.X does not compile. Change single components through position
        /// instead.
        /// </summary>
        public Vector2 position;
        float positionz;
        Vector2 velocity;
        float velocityZ;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public float PositionZ
        {
            get { return positionz; }
            set { positionz = value; }
        }
        public Vector2 Velocity
        {
            get { return velocity; }
            set { velocity = value; }
        }
        public float VelocityZ
        {
            get { return velocityZ; }
            set { velocityZ = value; }
        }

        // Constantly adjusted version of position for Z Depth Ordering
        public Rectangle BoundingRectangle
        {
            // Worked example: with Position (100.4, 200), Origin (16, 32) and localBounds (4, 2,
            // 24, 30), left = round(84.4) + 4 = 88 and top = 168 + 2 = 170. That gives (88, 170,
            // 24, 30). positionz is not used, so a jump does not move this box.
            get
            {
                int left = (int)Math.Round(Position.X - sprite.Origin.X) + localBounds.X;
                int top = (int)Math.Round(Position.Y - sprite.Origin.Y) + localBounds.Y;

                return new Rectangle(left, top, localBounds.Width, localBounds.Height);
            }
        }

        public Rectangle CollisionRectangle
        {
            // Keeps only the bottom quarter of the bounds, ending exactly at Position.Y. The
            // quarter uses integer division. With height 30 it is 7, so at Y 200 the box spans 193
            // to 200. A height under 4 gives a zero-height box.
            get
            {
                int left = (int)Math.Round(Position.X - sprite.Origin.X) + localBounds.X;
                int top = (int)Math.Round(Position.Y - (localBounds.Height / 4));
                return new Rectangle(left, top, localBounds.Width, localBounds.Height / 4);
            }
        }

        public Rectangle HelicopterCollisionRectangle
        {
            // A fixed 40-pixel strip ending at Position.Y, moved by positionz. The int cast
            // truncates toward zero, so a positionz of -12.7 moves the strip up by 12, not 13.
            get
            {
                int left = (int)Math.Round(Position.X - sprite.Origin.X) + localBounds.X;
                int top = (int)Math.Round(Position.Y - 40);
                return new Rectangle(left, top + (int)positionz, localBounds.Width, 40);
            }
        }

        public Rectangle StompRectangle
        {
            // The collision strip grown by 3 on each side and by 5 above and below. With
            // localBounds width 24 and height 30 at Y 200, it is 30 wide and spans 188 to 205.
            get
            {
                int left = (int)Math.Round(Position.X - sprite.Origin.X) + localBounds.X - 3;
                int top = (int)Math.Round(Position.Y - (localBounds.Height / 4));
                return new Rectangle(left,
                                     top - 5,
                                     localBounds.Width + 6,
                                     (localBounds.Height / 4) + 10);
            }
        }

        // We want to see if attacks hit for hurting opponent
        public Rectangle StrikeRectangle
        {
            // Built only from the sprite origin, ignoring localBounds and zoom. It is 2 × Origin.X
            // wide and centered on Position.X. With Origin (16, 32) at (100, 200), it is (84, 168,
            // 32, 32).
            get
            {
                int left = (int)Math.Round(Position.X - sprite.Origin.X);
                int top = (int)Math.Round(Position.Y - sprite.Origin.Y);

                int width = (int)sprite.Origin.X * 2;
                int height = (int)sprite.Origin.Y;

                return new Rectangle(left, top, width, height);
            }
        }
        // We want to see if we have clear targeting when determining when to launch an attack
        public Rectangle TargetRectangle
        {
            // An 8 by 19 box starting 35 pixels above Position.Y. Unlike BoundingRectangle, it
            // adds positionz. The two branches differ only by one pixel in left (X-3 against X-4).
            get
            {
                int left, top;
                if (this.flip == SpriteEffects.None)
                {
                    // just offset for now
                    left = (int)Math.Round(Position.X - 3);
                    top = (int)Math.Round(Position.Y - 35 + this.positionz);
                    return new Rectangle(left, top, 8, 19);
                }
                else
                {
                    // just offset for now
                    left = (int)Math.Round(Position.X - 4);
                    top = (int)Math.Round(Position.Y - 35 + this.positionz);
                    return new Rectangle(left, top, 8, 19);
                }
            }
        }

        // We want to see if if kick/punch hits close enough for warning
        public Rectangle StrikeWarnRectangleFlip
        {
            // A 50 by 40 box starting at Position.X and reaching to the right. Its top scales
            // Origin.Y by sprite.Zoom, unlike the other rectangles.
            get
            {
                int left = (int)Math.Round(Position.X);
                int top = (int)Math.Round(Position.Y - sprite.Origin.Y * sprite.Zoom);
                return new Rectangle(left, top, 50, 40);
            }
        }

        public Rectangle StrikeWarnRectangle
        {
            // The mirror of StrikeWarnRectangleFlip: the same 50 by 40 box, but ending at
            // Position.X, so it reaches 50 pixels to the left.
            get
            {
                int left = (int)Math.Round(Position.X - 50);
                int top = (int)Math.Round(Position.Y - sprite.Origin.Y * sprite.Zoom);
                return new Rectangle(left, top, 50, 40);
            }
        }

        public Rectangle PunchRectangle
        {
            // With SpriteEffects.None the box spans X-17 to X+3, mostly left of the position. When
            // flipped it spans X-3 to X+17. Its height does not follow positionz.
            get
            {
                int left, top;
                if (this.flip == SpriteEffects.None)
                {
                    // just handpunch for now
                    left = (int)Math.Round(Position.X - 17);
                    top = (int)Math.Round(Position.Y - 26);
                    return new Rectangle(left, top, 20, 5);
                }
                else
                {
                    // just handpunch for now
                    left = (int)Math.Round(Position.X - 3);
                    top = (int)Math.Round(Position.Y - 26);
                    return new Rectangle(left, top, 20, 5);
                }
            }
        }
        public Rectangle ElbowRectangle
        {
            // Mirrored the opposite way from PunchRectangle. Unflipped it spans X-1 to X+19, on
            // the right, and flipped it spans X-17 to X+3.
            get
            {
                int left, top;
                if (this.flip == SpriteEffects.None)
                {
                    // destroy window
                    left = (int)Math.Round(Position.X - 1);
                    top = (int)Math.Round(Position.Y - 28);
                    return new Rectangle(left, top, 20, 7);
                }
                else
                {
                    // destroy window
                    left = (int)Math.Round(Position.X - 17);
                    top = (int)Math.Round(Position.Y - 28);
                    return new Rectangle(left, top, 20, 7);
                }
            }
        }
        public Rectangle KickRectangle
        {
            // Same side rule as PunchRectangle, 22 by 6. Unflipped it spans X-19 to X+3 and
            // flipped X-3 to X+19. Unlike the punch and elbow boxes, it adds PositionZ, so an
            // airborne kick is checked at the kicker's height.
            get
            {
                int left, top;
                if (this.flip == SpriteEffects.None)
                {
                    // just handpunch for now
                    left = (int)Math.Round(Position.X - 19);
                    top = (int)Math.Round(Position.Y - 27 + PositionZ);
                    return new Rectangle(left, top, 22, 6);
                }
                else
                {
                    // just handpunch for now
                    left = (int)Math.Round(Position.X - 3);
                    top = (int)Math.Round(Position.Y - 27 + PositionZ);
                    return new Rectangle(left, top, 22, 6);
                }
            }
        }
    }
}
