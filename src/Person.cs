using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	internal partial class Person
	{
		private const float MaxPowerUpTime = 6f;

		public const float MaxHurtTime = 0.3f;

		private const float MaxStateTime = 1.5f;

		private const float MaxJumpTime = 0.1f;

		/// <summary>
		/// Launch velocity is negative and gravity positive, so under XNA's downward-growing Y axis
		/// the two oppose each other; MaxFallSpeed is a positive bound of 500 on the same axis.
		/// </summary>
		private const float JumpLaunchVelocity = -3000f;

		private const float GravityAcceleration = 800f;

		private const float MaxFallSpeed = 500f;

		private Level level;

		private FightScene fightscene;

		private int type;

		private bool isRiotCop;

		private bool isEnemy;

		private bool isBoss;

		private bool wasSpawned;

		private int bodysize;

		private int bodysizedrawoffset;

		private string bod;

		private string bod2;

		/// <summary>
		/// Size step used as a multiplier in the hit geometry below. At 1 every (collisionsize - 1)
		/// term vanishes; each step above that adds 18 pixels of punch reach, 21 of kick reach, 10
		/// to strike, grab and proximity sizes, and 40 to the projectile target height.
		/// </summary>
		private int collisionsize;

		private int heldobjectdrawoffset;

		private bool mustSurvive;

		private bool mustBeUnharmed;

		private bool isWoman;

		private bool startsbehinddoor;

		private Object whichdoor;

		public Player KilledBy;

		public int KilledByStrike;

		public PersonAnimation fightAnimation;

		public Texture2D luciteblock;

		private bool cantBeFrozenInLucite;

		private SpriteEffects flip;

		private PersonAnimationPlayer sprite;

		public bool AlwaysShowLifeBar;

		public bool NeverShowLifeBar;

		/// <summary>
		/// lifebaryextraoffset is added to the sprite origin height before the down or hoisted
		/// reductions, while lifebary is added after them, so only the extra offset shrinks with
		/// posture.
		/// </summary>
		private int lifebary;

		private int lifebaryextraoffset;

		public Color tint;

		private float cooldowntime;

		private int freezeframe;

		private int holdingobjectanimation;

		private int walkingwithobjectanimation;

		private int droppingobjectanimation;

		private int idleanimation;

		private int defaultidleanimation;

		private int guardanimation;

		private int duckanimation;

		private int holdidleanimation;

		private int pointanimation;

		private int tauntanimation1;

		private int tauntanimation2;

		private int walkanimation;

		private int defaultwalkanimation;

		private int runanimation;

		private int jumpanimation;

		private int fallanimation;

		private int hurtanimationcurrent;

		private int hurtanimation1;

		private int hurtanimation2;

		private int talkanimation;

		private int knockoutAnimation;

		private int knockouttodeathAnimation;

		private int deadAnimation;

		private int chargeAnimation;

		private int grabAnimation;

		private int stompedAnimation;

		private int getbackupanimation;

		private int downanimation;

		private int getbackuptocounteranimation;

		private int capturedanimation;

		public readonly Color[,] flashColors;

		private bool blurryhead;

		private Texture2D shadow;

		private bool altbodyblack;

		private bool altlegsblack;

		private bool playSoundAndVibrateWhenLand;

		private Object electricity;

		private Object greenwave1;

		private Object luciteblockobj;

		private Object hearticon;

		public float MaximumX;

		private int MilkBotBarragesFired;

		public int MilkBotMaxBarrageCount;

		private int MilkBotCurrentRocket;

		private int DojoMasterTimesImproved;

		public bool ChemicalBossDroppedComputer;

		public bool ChemicalBossDroppedMask;

		private PersonState currentstate;

		/// <summary>
		/// Chooses which of the next two fields CurrentTargetPosition reads: an index into
		/// fightscene.Players when true, the Person reference when false.
		/// </summary>
		private bool currenttargetisplayer;

		private int currentplayertarget;

		private Person currentpersontarget;

		public Vector2 MoveToSpotPosition;

		public Vector2 StartPosition;

		private Player followingthisplayer;

		private int randomoffsety;

		private int randomoffsetx;

		private float flankdirectionx;

		private float flankdirectiony;

		private float dashattackdirection;

		public bool isDocile;

		private bool isTalker;

		private bool isRunner;

		private bool endlessloop;

		private Object vehicle;

		private Vector2 vehicledrawoffset;

		private Projectile motorcycle;

		private Vector2 motorcycledrawoffset;

		private bool isAlert;

		private int stuckonobjectcount;

		private Vector2 stuckonobjectposition;

		private float progressline;

		private bool isAlive;

		private bool isVaporized;

		private bool deathdeferred;

		private bool isRunning;

		private bool isDropping;

		private int escapeDirection;

		private bool isHeld;

		private bool isHoisted;

		private Player heldby;

		private int heldoffsetx;

		private int heldoffsety;

		private bool isHoldingPlayer;

		private Player holdingthisplayer;

		private float senseTime;

		private float senseTime2;

		private float escapeholdTime;

		/// <summary>
		/// health and maxhealth feed healthpercent and the life bar width, and both divide by
		/// maxhealth, so it must be nonzero before either is read.
		/// </summary>
		private int health;

		private int hitstring;

		private int kodamage;

		private int chaintaserdamage;

		private Player chaintaserplayer;

		private int timesknockeddown;

		/// <summary>
		/// IsKnockedBack reports true only while this stays above zero; zero or a negative value
		/// means not knocked back.
		/// </summary>
		public float knockbackTime;

		private float attemptsolidifyTime;

		private float hitstringTime;

		private bool facingLeft;

		private float MaxDownTime;

		/// <summary>
		/// A positive value is what IsDown reports, and it shrinks the life bar height to a third.
		/// </summary>
		public float downTime;

		private Color currentPersonColor;

		/// <summary>
		/// IsHurt is true only while this is above zero.
		/// </summary>
		public float hurtTime;

		public float beebreaktimer;

		private bool iselectrified;

		private bool isFleeing;

		private float stateTime;

		private float dottime;

		private float talktime;

		private float lemonlinetime;

		private bool isHoldingObject;

		private Object heldobject;

		private int gunBurstSize;

		private int currentshotnumber;

		private int currentshotheight;

		private bool isEvading;

		private int autoescape;

		private Player playertoevade;

		private List<Projectile> projectiles;

		private int currentprojectile;

		private List<Drone> drones;

		private bool overridebossmultiplier;

		private float RunSpeed;

		private float WalkSpeed;

		private float dashattackspeed;

		private float evadespeed;

		private int follows;

		public int knockbackdown;

		private float maxsenseTime;

		private float maxsenseTime2;

		private float maxescapeholdTime;

		private int maxhealth;

		public int bloodtype;

		private int givesexperience;

		private int kodamagelimit;

		private int dropfruitbeforedeathchance;

		private int chanceofdecapitation;

		private string name;

		private string tauntdialog1;

		private string tauntdialog2;

		private string downdialog1;

		private string downdialog2;

		private string[] mercydialog;

		private int PreferredAttackRange;

		private int Defense;

		private float FallDefense;

		private float strengthrequiredtograb;

		private float standingjumpchance;

		private int JumpKickDefense;

		private int DashDefense;

		private int BeeDefense;

		private int BeeBreakPoint;

		private int StingCount;

		private int StrikeDefense;

		private int Escapability;

		private int StompDefense;

		private int ProjectileDefense;

		private int ProjectileKnockBack;

		private int knockbackopponent;

		private int ChargeRange;

		private int ChargeStrength;

		private int ChargeSpeed;

		private int MaxPain;

		private int CounterAttack;

		private bool counterattacknext;

		private int wigglestoescape;

		private int Strength;

		private int ChanceOfCombo;

		private bool throwscocktails;

		private bool throwsninjastars;

		private bool throwsgrenades;

		private int firesrockets;

		private int firesskyrockets;

		private bool spinkicks;

		private int attack_jumpkick;

		private int attack_spindash;

		public int attack_flashkick;

		public int attack_electrocute;

		private int picksupobjects;

		private int suicidebombing;

		private int suicidebombingtriggersensitivity;

		private bool explodesfar;

		private bool explodesclose;

		private int callingmotorcycles;

		private int likesguns;

		private int callingforklifts;

		private int callingdogs;

		private int callingscorpions;

		private bool controlsbirds;

		private bool controlsskunks;

		private bool controlscats;

		private int attack_hugegrab1;

		private int attack_hugegrab2;

		private int attack_hugegrab3;

		private int grab_probabilty;

		private int charge_probability;

		private int grabjumpkicker_probability;

		private bool grabandstab;

		private bool bellybumps;

		private int groundshakingstomp_probability;

		private int ninjalike;

		private int stripperlike;

		private Attitude attitude;

		private Strategy strategy;

		private int weight;

		private int snipetendancy;

		private int maxknockdowns;

		private int MinionRainTimesCalled;

		private int loottype;

		private string sayswhat;

		/// <summary>
		/// These lookup tables are readonly, so the language lets them be assigned only in a
		/// constructor or initializer; the array references stay fixed afterwards, though their
		/// elements remain writable.
		/// </summary>
		private readonly string[] SkinheadHeadPaths;

		private readonly Color[] SkinheadBodyColors;

		private readonly Color[] SkinheadLegColors;

		private readonly string[] RedBandanaHeadPaths;

		private readonly Color[] RedBandanaBodyColors;

		private readonly Color[] RedBandanaLegColors;

		private readonly string[] RedBandanaBodyPaths;

		private readonly string[] streetthugheads;

		private readonly string[] headPaths;

		private readonly string[] suitheadPaths;

		private readonly string[] militaryheadPaths;

		private readonly string[] kidnapperheadPaths;

		private readonly string[] pageantcontestantheadPaths;

		private readonly string[] bikerheadPaths;

		private readonly string[] luchadorheadPaths;

		private readonly Color[] luchadorlegcolors;

		private readonly string[,] bigheadPaths;

		private readonly string[,] bigbutcherheadPaths;

		private readonly string[] ZombieHeads;

		private readonly string[] VampireHeads;

		private readonly string[] bodyPaths;

		private readonly Color[] fleshColors;

		private readonly Color[] bodyColors;

		private readonly Color[] protesterbodyColors;

		private readonly Color[] legColors;

		/// <summary>
		/// position is the spot on the ground plane; positionz is a separate height term that the
		/// flying, kick, jump-kick and life-bar rectangles add to Y, so the ground Y is kept while
		/// drawing and striking at a shifted height.
		/// </summary>
		private Vector2 position;

		private float positionz;

		private Vector2 velocity;

		private float velocityZ;

		private bool jumping;

		private float jumpTime;

		private bool isJumpingOntoYacht;

		public bool isRidingInVan;

		private Vector2 preHeldPosition;

		private bool felltodeath;

		public int falldepthoffset;

		private bool isOnGround;

		private bool isSolid;

		private bool isSolidToPerson;

		private bool isThrown;

		private int throwndirection;

		private float thrownpower;

		private Player thrownby;

		/// <summary>
		/// FlyingBoundaryCollisionRectangle uses this Y in place of Position.Y, so that rectangle
		/// stays on the recorded line rather than following the current Y.
		/// </summary>
		private float thrownystart;

		private float thrownxbreak;

		private bool thrownmetbreak;

		private float movementx;

		private float movementy;

		private int framecount;

		/// <summary>
		/// Written through the write-only StrikeHeight; TargetRectangle and
		/// ProjectileTargetRectangle move their top with it while their bottom edge stays fixed.
		/// </summary>
		private int strikeheight;

		private int strikez;

		public bool[] DashStrikeAllowed;

		public bool[] JumpKickStrikeAllowed;

		public bool[] ThrownPersonStrikeAllowed;

		/// <summary>
		/// Offset and size measured from the sprite's top-left corner, which is Position minus
		/// sprite.Origin, used by the bounding, collision and proximity rectangles.
		/// </summary>
		private Rectangle localBounds;

		public Level Level
		{
            get { return level; }
		}

		public FightScene FightScene
		{
            get { return fightscene; }
		}

		public int Type
		{
			get
			{
				return type;
			}
		}

		public bool IsRiotCop
		{
			get
			{
				return isRiotCop;
			}
		}

		public bool IsEnemy
		{
            get { return isEnemy; }
            set { isEnemy = value; }
		}

		public bool IsBoss
		{
            get { return isBoss; }
            set { isBoss = value; }
		}

		public bool WasSpawned
		{
            get { return wasSpawned; }
            set { wasSpawned = value; }
		}

		public int BodySize
		{
            get { return bodysize; }
		}

		public int HeldObjectDrawOffset
		{
            get { return heldobjectdrawoffset; }
            set { heldobjectdrawoffset = value; }
		}

		public bool MustSurvive
		{
            get { return mustSurvive; }
            set { mustSurvive = value; }
		}

		public bool MustBeUnharmed
		{
            get { return mustBeUnharmed; }
            set { mustBeUnharmed = value; }
		}

		public bool IsWoman
		{
            get { return isWoman; }
            set { isWoman = value; }
		}

		public bool StartsBehindDoor
		{
            get { return startsbehinddoor; }
            set { startsbehinddoor = value; }
		}

		public Object WhichDoor
		{
            get { return whichdoor; }
            set { whichdoor = value; }
		}

		public SpriteEffects Flip
		{
            get { return flip; }
            set { flip = value; }
		}

		public PersonAnimationPlayer Sprite
		{
            get { return sprite; }
		}

		public float CoolDownTime
		{
            get { return cooldowntime; }
            set { cooldowntime = value; }
		}

		public int IdleAnimation
		{
            get { return idleanimation; }
		}

		public int PointAnimation
		{
            get { return pointanimation; }
            set { pointanimation = value; }
		}

		public int TauntAnimation1
		{
            get { return tauntanimation1; }
            set { tauntanimation1 = value; }
		}

		public int TauntAnimation2
		{
            get { return tauntanimation2; }
            set { tauntanimation2 = value; }
		}

		public bool BlurryHead
		{
            get { return blurryhead; }
		}

		public PersonState CurrentState
		{
            get { return currentstate; }
            set { currentstate = value; }
		}

		public bool CurrentTargetIsPlayer
		{
            get { return currenttargetisplayer; }
            set { currenttargetisplayer = value; }
		}

		public int CurrentPlayerTarget
		{
            get { return currentplayertarget; }
            set { currentplayertarget = value; }
		}

		public Person CurrentPersonTarget
		{
            get { return currentpersontarget; }
            set { currentpersontarget = value; }
		}

		/// <summary>
		/// Resolves the target by the CurrentTargetIsPlayer flag. A player index outside
		/// fightscene.Players throws, and with the flag false a null CurrentPersonTarget throws a
		/// NullReferenceException.
		/// </summary>
		public Vector2 CurrentTargetPosition
		{
			get
			{
				if (CurrentTargetIsPlayer)
				{
					return fightscene.Players[currentplayertarget].Position;
				}
				return CurrentPersonTarget.Position;
			}
		}

		public bool IsDocile
		{
            get { return isDocile; }
            set { isDocile = value; }
		}

		public bool IsTalker
		{
            get { return isTalker; }
            set { isTalker = value; }
		}

		public bool IsRunner
		{
            get { return isRunner; }
            set { isRunner = value; }
		}

		public bool EndlessLoop
		{
            get { return endlessloop; }
            set { endlessloop = value; }
		}

		/// <summary>
		/// This and the next two properties are write-only from outside; the stored values are read
		/// only inside the class.
		/// </summary>
		public Vector2 VehicleDrawOffset
		{
			set
			{
				vehicledrawoffset = value;
			}
		}

		public Projectile Motorcycle
		{
			set
			{
				motorcycle = value;
			}
		}

		public Vector2 MotorcycleDrawOffset
		{
			set
			{
				motorcycledrawoffset = value;
			}
		}

		public int WaitForWhatRange { get; set; }

		public bool IsAlert
		{
            get { return isAlert; }
            set { isAlert = value; }
		}

		public float ProgressLine
		{
            get { return progressline; }
            set { progressline = value; }
		}

		public bool IsAlive
		{
            get { return isAlive; }
		}

		public bool IsVaporized
		{
            get { return isVaporized; }
		}

		public bool IsHeld
		{
            get { return isHeld; }
		}

		public bool IsHoisted
		{
            get { return isHoisted; }
		}

		public bool IsHoldingPlayer
		{
            get { return isHoldingPlayer; }
            set { isHoldingPlayer = value; }
		}

		public int Health
		{
            get { return health; }
            set { health = value; }
		}

		/// <summary>
		/// Casts both to float before dividing, so health 30 of maxhealth 120 gives 0.25 instead of
		/// integer 0. A zero maxhealth yields infinity or NaN rather than an exception.
		/// </summary>
		private float healthpercent
		{
			get
			{
				return (float)health / (float)maxhealth;
			}
		}

		public int KODamage
		{
            get { return kodamage; }
            set { kodamage = value; }
		}

		public bool IsKnockedBack
		{
			get
			{
				return knockbackTime > 0f;
			}
		}

		public bool FacingLeft
		{
            get { return facingLeft; }
		}

		public bool IsDown
		{
			get
			{
				return downTime > 0f;
			}
		}

		public bool IsHurt
		{
			get
			{
				return hurtTime > 0f;
			}
		}

		public bool IsElectrified
		{
            get { return iselectrified; }
            set { iselectrified = value; }
		}

		public float StateTime
		{
            get { return stateTime; }
            set { stateTime = value; }
		}

		public bool IsHoldingObject
		{
            get { return isHoldingObject; }
            set { isHoldingObject = value; }
		}

		public Object HeldObject
		{
            get { return heldobject; }
            set { heldobject = value; }
		}

		public bool IsEvading
		{
            get { return isEvading; }
            set { isEvading = value; }
		}

		public int MaxHealth
		{
            get { return maxhealth; }
            set { maxhealth = value; }
		}

		public int GivesExperience
		{
            get { return givesexperience; }
            set { givesexperience = value; }
		}

		public string Name
		{
            get { return name; }
            set { name = value; }
		}

		public float StrengthRequiredToGrab
		{
            get { return strengthrequiredtograb; }
		}

		public int KnockBackOpponent
		{
            get { return knockbackopponent; }
            set { knockbackopponent = value; }
		}

		public int WigglesToEscape
		{
            get { return wigglestoescape; }
		}

		public bool ControlsSkunks
		{
            get { return controlsskunks; }
            set { controlsskunks = value; }
		}

		public bool ControlsCats
		{
            get { return controlscats; }
            set { controlscats = value; }
		}

		public int Weight
		{
            get { return weight; }
            set { weight = value; }
		}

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

		public Vector2 PreHeldPosition
		{
            get { return preHeldPosition; }
            set { preHeldPosition = value; }
		}

		public bool IsOnGround
		{
            get { return isOnGround; }
		}

		public bool IsSolid
		{
            get { return isSolid; }
            set { isSolid = value; }
		}

		public bool IsSolidToPerson
		{
            get { return isSolidToPerson; }
            set { isSolidToPerson = value; }
		}

		public bool IsThrown
		{
            get { return isThrown; }
            set { isThrown = value; }
		}

		/// <summary>
		/// Write-only; the value is read back only by the target rectangles through the
		/// strikeheight field.
		/// </summary>
		public int StrikeHeight
		{
            set { strikeheight = value; }
		}

		public int StrikeZ
		{
            get { return strikez; }
            set { strikez = value; }
		}

		/// <summary>
		/// Places localBounds relative to the sprite's top-left corner. Example: Position (100.4,
		/// 200), Origin (16, 48), localBounds (4, 2, 24, 46) gives left round(84.4)+4 = 88 and top
		/// 152+2 = 154. Math.Round on a double rounds halves to even, so 84.5 becomes 84.
		/// </summary>
		public Rectangle BoundingRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - sprite.Origin.X)) + localBounds.X;
				int top = (int)Math.Round((double)(Position.Y - sprite.Origin.Y)) + localBounds.Y;
				return new Rectangle(left, top, localBounds.Width, localBounds.Height);
			}
		}

		/// <summary>
		/// Full-health background for the life bar: always 10 by 2, starting 5 pixels left of
		/// Position.X, at the same top as LifeBarRectangle.
		/// </summary>
		public Rectangle MaxLifeBarRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - 5f));
				float barheight = sprite.Origin.Y + (float)lifebaryextraoffset;
				// A downed person, unless playing the run animation, or one playing the stomped
				// animation lies low, so the bar drops to a third of the height: origin 40 plus
				// extra offset 5 gives 45, then 15.
				if ((IsDown && sprite.Playing != runanimation) || sprite.Playing == stompedAnimation)
				{
					barheight /= 3f;
				}
				// Applied after the down reduction, so a downed and thrown person gets 45 / 3 *
				// 0.5 = 7.5.
				if (isHoisted || IsThrown)
				{
					barheight *= 0.5f;
				}
				// lifebary and PositionZ are added after the reductions, so they are never scaled
				// by posture.
				int top = (int)Math.Round((double)(Position.Y - barheight + (float)lifebary + PositionZ));
				return new Rectangle(left, top, 10, 2);
			}
		}

		/// <summary>
		/// Same placement as MaxLifeBarRectangle, with a width scaled to remaining health so it
		/// overlays the background bar.
		/// </summary>
		public Rectangle LifeBarRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - 5f));
				float barheight = sprite.Origin.Y + (float)lifebaryextraoffset;
				if ((IsDown && sprite.Playing != runanimation) || sprite.Playing == stompedAnimation)
				{
					barheight /= 3f;
				}
				if (isHoisted || IsThrown)
				{
					barheight *= 0.5f;
				}
				int top = (int)Math.Round((double)(Position.Y - barheight + (float)lifebary + PositionZ));
				// Integer math in percent then tenths: health 45 of 120 gives 4500 / 120 = 37,
				// then 3 pixels; full health gives 10, matching the background width. A zero
				// maxhealth throws DivideByZeroException, and negative health gives a negative
				// width.
				int width = health * 100 / maxhealth / 10;
				return new Rectangle(left, top, width, 2);
			}
		}

		/// <summary>
		/// Uses the unreduced bar height, so the dialog anchor does not drop when the person is
		/// down or hoisted.
		/// </summary>
		public float DialogHeight
		{
			get
			{
				return sprite.Origin.Y + (float)lifebaryextraoffset;
			}
		}

		/// <summary>
		/// Thin strip at the bottom quarter of localBounds, ending at Position.Y: height 46 gives
		/// 46 / 4 = 11 by integer division, so the top sits at Y - 11. Left edge matches
		/// BoundingRectangle.
		/// </summary>
		public virtual Rectangle CollisionRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - sprite.Origin.X)) + localBounds.X;
				int top = (int)Math.Round((double)(Position.Y - (float)(localBounds.Height / 4)));
				return new Rectangle(left, top, localBounds.Width, localBounds.Height / 4);
			}
		}

		/// <summary>
		/// Same strip as CollisionRectangle shifted vertically by PositionZ, so it follows a person
		/// off the ground.
		/// </summary>
		public Rectangle FlyingCollisionRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - sprite.Origin.X)) + localBounds.X;
				int top = (int)Math.Round((double)(Position.Y - (float)(localBounds.Height / 4) + PositionZ));
				return new Rectangle(left, top, localBounds.Width, localBounds.Height / 4);
			}
		}

		/// <summary>
		/// Same strip anchored on thrownystart instead of the current Y, keeping it on the line
		/// recorded in that field.
		/// </summary>
		public Rectangle FlyingBoundaryCollisionRectangle
		{
			get
			{
				int left = (int)Math.Round((double)(Position.X - sprite.Origin.X)) + localBounds.X;
				int top = (int)Math.Round((double)(thrownystart - (float)(localBounds.Height / 4)));
				return new Rectangle(left, top, localBounds.Width, localBounds.Height / 4);
			}
		}

		/// <summary>
		/// Starts at the sprite's top-left corner. Width truncates Origin.X before doubling, so
		/// 16.5 gives 32; height is half of Origin.Y plus 10 per size step, so Origin.Y 48 with
		/// collisionsize 2 gives 24 + 10 = 34.
		/// </summary>
		public Rectangle StrikeRectangle
		{
			get
			{
				int x = (int)Math.Round((double)(Position.X - sprite.Origin.X));
				int y = (int)Math.Round((double)(Position.Y - sprite.Origin.Y));
				return new Rectangle(x, y, (int)sprite.Origin.X * 2, (int)(sprite.Origin.Y / 2f) + (collisionsize - 1) * 10);
			}
		}

		/// <summary>
		/// Like StrikeRectangle but starting 5 pixels lower and a quarter of Origin.Y tall:
		/// Origin.Y 48 gives 12 plus 10 per size step.
		/// </summary>
		public Rectangle GrabRectangle
		{
			get
			{
				int x = (int)Math.Round((double)(Position.X - sprite.Origin.X));
				int y = (int)Math.Round((double)(Position.Y - sprite.Origin.Y + 5f));
				return new Rectangle(x, y, (int)sprite.Origin.X * 2, (int)(sprite.Origin.Y / 4f) + (collisionsize - 1) * 10);
			}
		}

		/// <summary>
		/// The bottom edge is always Y - 16 whatever strikeheight is: 35 gives top Y - 35 and
		/// height 19, 40 gives top Y - 40 and height 24. Flip only moves the 8-pixel column one
		/// pixel, X - 3 to X + 5 unflipped, X - 4 to X + 4 flipped.
		/// </summary>
		public Rectangle TargetRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 3f));
					int y = (int)Math.Round((double)(Position.Y - (float)strikeheight));
					return new Rectangle(x, y, 8, 19 + (strikeheight - 35));
				}
				int x2 = (int)Math.Round((double)(Position.X - 4f));
				int y2 = (int)Math.Round((double)(Position.Y - (float)strikeheight));
				return new Rectangle(x2, y2, 8, 19 + (strikeheight - 35));
			}
		}

		/// <summary>
		/// Fixed 8 by 25 column spanning Y - 75 to Y - 50, shifted one pixel by flip like
		/// TargetRectangle.
		/// </summary>
		public Rectangle HugeHeadTargetRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 3f));
					int y = (int)Math.Round((double)(Position.Y - 75f));
					return new Rectangle(x, y, 8, 25);
				}
				int x2 = (int)Math.Round((double)(Position.X - 4f));
				int y2 = (int)Math.Round((double)(Position.Y - 75f));
				return new Rectangle(x2, y2, 8, 25);
			}
		}

		/// <summary>
		/// A 60 by 25 box centred on Position.X, from Y - 75 to Y - 50, covering the same area in
		/// both flip states.
		/// </summary>
		public Rectangle HugeJumpKickDefendRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 30f));
					int y = (int)Math.Round((double)(Position.Y - 75f));
					return new Rectangle(x, y, 60, 25);
				}
				int x2 = (int)Math.Round((double)(Position.X - 30f));
				int y2 = (int)Math.Round((double)(Position.Y - 75f));
				return new Rectangle(x2, y2, 60, 25);
			}
		}

		/// <summary>
		/// Virtual, so a subclass can replace it. The bottom edge stays at Y - 14: strikeheight 35
		/// with collisionsize 1 gives top Y - 35 and height 21; collisionsize 2 raises the top to Y
		/// - 75 and the height to 61.
		/// </summary>
		public virtual Rectangle ProjectileTargetRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 3f));
					int y = (int)Math.Round((double)(Position.Y - (float)strikeheight - (float)((collisionsize - 1) * 40)));
					return new Rectangle(x, y, 8, 21 + (strikeheight - 35) + (collisionsize - 1) * 40);
				}
				int x2 = (int)Math.Round((double)(Position.X - 4f));
				int y2 = (int)Math.Round((double)(Position.Y - (float)strikeheight - (float)((collisionsize - 1) * 40)));
				return new Rectangle(x2, y2, 8, 21 + (strikeheight - 35) + (collisionsize - 1) * 40);
			}
		}

		/// <summary>
		/// A 2-pixel line at Y - 26 reaching 18 pixels per size step from Position.X: to the left
		/// with no flip (X - 18 to X at size 1), to the right when flipped.
		/// </summary>
		public Rectangle PunchRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - (float)(18 * collisionsize)));
					int y = (int)Math.Round((double)(Position.Y - 26f));
					return new Rectangle(x, y, 18 * collisionsize, 2);
				}
				int x2 = (int)Math.Round((double)Position.X);
				int y2 = (int)Math.Round((double)(Position.Y - 26f));
				return new Rectangle(x2, y2, 18 * collisionsize, 2);
			}
		}

		/// <summary>
		/// Reaches the side opposite PunchRectangle for the same flip: X + 4 to X + 19 with no
		/// flip, X - 17 to X - 2 when flipped, 5 tall at Y - 28.
		/// </summary>
		public Rectangle ElbowRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X + 4f));
					int y = (int)Math.Round((double)(Position.Y - 28f));
					return new Rectangle(x, y, 15, 5);
				}
				int x2 = (int)Math.Round((double)(Position.X - 17f));
				int y2 = (int)Math.Round((double)(Position.Y - 28f));
				return new Rectangle(x2, y2, 15, 5);
			}
		}

		/// <summary>
		/// Mirror images about Position.X: at size 1, X - 19 to X + 2 with no flip and X - 2 to X +
		/// 19 when flipped, each scaled by collisionsize and lifted by PositionZ.
		/// </summary>
		public Rectangle KickRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - (float)(19 * collisionsize)));
					int y = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
					return new Rectangle(x, y, 21 * collisionsize, 5);
				}
				int x2 = (int)Math.Round((double)(Position.X - (float)(2 * collisionsize)));
				int y2 = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
				return new Rectangle(x2, y2, 21 * collisionsize, 5);
			}
		}

		/// <summary>
		/// The flip test is inverted relative to KickRectangle, so for the same flip this reaches
		/// the other side: X - 19 to X - 2 when flipped, X + 2 to X + 19 otherwise. The width is
		/// fixed at 17 and ignores collisionsize.
		/// </summary>
		public Rectangle KickRectangleFlip
		{
			get
			{
				if (flip == SpriteEffects.FlipHorizontally)
				{
					int x = (int)Math.Round((double)(Position.X - 19f));
					int y = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
					return new Rectangle(x, y, 17, 5);
				}
				int x2 = (int)Math.Round((double)(Position.X + 2f));
				int y2 = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
				return new Rectangle(x2, y2, 17, 5);
			}
		}

		/// <summary>
		/// A 27 by 20 box from Y - 27 + PositionZ: X - 19 to X + 8 with no flip, X - 7 to X + 20
		/// when flipped, so each reaches 19 or 20 pixels to one side.
		/// </summary>
		public Rectangle JumpKickRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 19f));
					int y = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
					return new Rectangle(x, y, 27, 20);
				}
				int x2 = (int)Math.Round((double)(Position.X - 7f));
				int y2 = (int)Math.Round((double)(Position.Y - 27f + PositionZ));
				return new Rectangle(x2, y2, 27, 20);
			}
		}

		/// <summary>
		/// Zero height makes this a 30-pixel line at Y - 25, left of X with no flip and right of X
		/// when flipped. XNA's Intersects uses strict comparisons, so it registers against
		/// rectangles whose top is above that line and bottom below it.
		/// </summary>
		public Rectangle SwingBluntRectangle
		{
			get
			{
				if (flip == SpriteEffects.None)
				{
					int x = (int)Math.Round((double)(Position.X - 30f));
					int y = (int)Math.Round((double)(Position.Y - 25f));
					return new Rectangle(x, y, 30, 0);
				}
				int x2 = (int)Math.Round((double)Position.X);
				int y2 = (int)Math.Round((double)(Position.Y - 25f));
				return new Rectangle(x2, y2, 30, 0);
			}
		}

		/// <summary>
		/// About three origin widths wide, starting two widths left: Origin.X 16 at size 1 gives x
		/// = X - 32 + localBounds.X and width 48. Each size step widens it by 10 and shifts it left
		/// by 5, keeping the growth even on both sides.
		/// </summary>
		public Rectangle ProximityRectangle
		{
			get
			{
				int x = (int)Math.Round((double)(Position.X - sprite.Origin.X * 2f)) + localBounds.X - (collisionsize - 1) * 5;
				int y = (int)Math.Round((double)(Position.Y - sprite.Origin.Y)) + localBounds.Y;
				return new Rectangle(x, y, (int)(sprite.Origin.X * 3f) + (collisionsize - 1) * 10, localBounds.Height);
			}
		}

		/// <summary>
		/// Spans ChargeRange origin widths to each side: Origin.X 16 with ChargeRange 4 gives x = X
		/// - 64 + localBounds.X and width 128. ChargeRange 0 collapses it to zero width. The width
		/// truncates Origin.X before multiplying while x does not, so a fractional origin leaves it
		/// slightly off-centre.
		/// </summary>
		public Rectangle BigProximityRectangle
		{
			get
			{
				int x = (int)Math.Round((double)(Position.X - sprite.Origin.X * (float)ChargeRange)) + localBounds.X;
				int y = (int)Math.Round((double)(Position.Y - sprite.Origin.Y)) + localBounds.Y;
				return new Rectangle(x, y, (int)sprite.Origin.X * (ChargeRange * 2), localBounds.Height);
			}
		}

		public Person(Level level, FightScene f, Vector2 position, int t) : this(level, f, position, t, 399f, false, PersonState.wait, null, false)
		{
		}

		/// <summary>
		/// Same defaults as the four-argument form, with the caller choosing the spawned flag; a
		/// bool fifth argument picks this overload because bool does not convert to float.
		/// </summary>
		public Person(Level level, FightScene f, Vector2 position, int t, bool spawned) : this(level, f, position, t, 399f, false, PersonState.wait, null, spawned)
		{
		}

		/// <summary>
		/// An int fifth argument such as 400 converts to float and lands here, with isboss
		/// defaulting to false.
		/// </summary>
		public Person(Level level, FightScene f, Vector2 position, int t, float progressline, bool isboss = false) : this(level, f, position, t, progressline, isboss, PersonState.wait, null, false)
		{
		}

		/// <summary>
		/// Lets the caller choose the starting state while staying a non-boss without a vehicle.
		/// </summary>
		public Person(Level level, FightScene f, Vector2 position, int t, float progressline, PersonState startstate) : this(level, f, position, t, progressline, false, startstate, null, false)
		{
		}

		/// <summary>
		/// Sets boss flag and starting state together; vehicle stays null and spawned false.
		/// </summary>
		public Person(Level level, FightScene f, Vector2 position, int t, float progressline, bool isboss, PersonState startstate) : this(level, f, position, t, progressline, isboss, startstate, null, false)
		{
		}

		/// <summary>
		/// The only shown entry that passes a vehicle through; spawned is still false.
		/// </summary>
		public Person(Level level, FightScene f, Vector2 position, int t, float progressline, bool isboss, PersonState startstate, Object vehicle) : this(level, f, position, t, progressline, isboss, startstate, vehicle, false)
		{
		}
	}
}
