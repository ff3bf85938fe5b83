using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        // The scene's lists. Layouts fill them through the properties in FightScene.cs.
        List<Player> players = new List<Player>();
        List<Person> persons = new List<Person>();
        List<Object> objects = new List<Object>();
        List<AICharacter> aicharacters = new List<AICharacter>();
        List<Person> hugepersons = new List<Person>();
        List<Person> unwalkablePersons = new List<Person>();
        List<ForegroundObject> foregroundobjects = new List<ForegroundObject>();
        List<BackgroundObject> backgroundobjects = new List<BackgroundObject>();
        List<BackgroundImage> backgroundimages = new List<BackgroundImage>();
        List<Trap> traps = new List<Trap>();
        List<Trap> pits = new List<Trap>();
        List<Projectile> projectiles = new List<Projectile>();
        List<Particle> particles = new List<Particle>();
        List<Drone> drones = new List<Drone>();
        List<Loot> loot = new List<Loot>();
        List<DamagePoints> damagepoints = new List<DamagePoints>();
        List<Boundary> boundaries = new List<Boundary>();
        List<Layer> layers = new List<Layer>();
        List<CutSceneEvent> cutsceneevents = new List<CutSceneEvent>();
        List<int> liveplayers = new List<int>();
        List<int> unlocklevels = new List<int>();
        List<int> enemiesatsurvivaliteration = new List<int>();

        // Particle pools. Each item is also in particles, which updates and draws it.
        List<Particle> particlessplash = new List<Particle>();
        List<Particle> particlesconfetti = new List<Particle>();
        List<Particle> particlescollectburst1 = new List<Particle>();
        List<Particle> particlesdust1 = new List<Particle>();
        List<Particle> particlesdust3 = new List<Particle>();
        List<Particle> particlessmoke = new List<Particle>();
        List<Particle> particleshitburst = new List<Particle>();
        List<Particle> particleshitburstsmall = new List<Particle>();
        List<Particle> particlesgreensmoke = new List<Particle>();
        List<Particle> particlespurplesmoke = new List<Particle>();
        List<Particle> particlestansmoke = new List<Particle>();

        // Object pools. Each item is also in objects.
        List<Object> objectsenemykickoutlineredflip = new List<Object>();
        List<Object> objectsenemykickoutlinered = new List<Object>();
        List<Object> objectsenemystartrailyellow = new List<Object>();
        List<Object> objectsenemystartrailyellowflip = new List<Object>();
        List<Object> objectsenemylovedots = new List<Object>();
        List<Object> objectsbloodsplatter = new List<Object>();
        List<Object> objectsenemycatoutline = new List<Object>();
        List<Object> objectsenemycatoutlineflip = new List<Object>();
        List<Object> objectsbloodleft = new List<Object>();
        List<Object> objectsbloodright = new List<Object>();
        List<Object> objectsexplosion = new List<Object>();
        List<Object> objectsenemylasertrail = new List<Object>();
        List<Object> objectsenemysmoketrail = new List<Object>();

        // Projectile pools. Each item is also in projectiles.
        List<Projectile> laser45projectiles = new List<Projectile>();
        List<Projectile> bulletprojectiles = new List<Projectile>();
        List<Projectile> friendkillerbulletprojectiles = new List<Projectile>();
        List<Projectile> ninjastarprojectiles = new List<Projectile>();
        List<Projectile> ninjastar2projectiles = new List<Projectile>();
        List<Projectile> sawbladeprojectiles = new List<Projectile>();
        List<Projectile> slingshotstoneprojectiles = new List<Projectile>();
        List<Projectile> robotheadprojectiles = new List<Projectile>();
        List<Projectile> laserblastprojectiles = new List<Projectile>();
        List<Projectile> cocktailprojectiles = new List<Projectile>();
        List<Projectile> dobermanprojectiles = new List<Projectile>();
        List<Projectile> grenadeprojectiles = new List<Projectile>();
        List<Projectile> rockprojectiles = new List<Projectile>();
        List<Projectile> axeprojectiles = new List<Projectile>();
        List<Projectile> knifeprojectiles = new List<Projectile>();
        List<Projectile> laserblastangledprojectiles = new List<Projectile>();
        List<Projectile> rocketprojectiles = new List<Projectile>();
        List<Projectile> skyrocketprojectiles = new List<Projectile>();
        List<Projectile> fireballprojectiles = new List<Projectile>();
        List<Projectile> baseballprojectiles = new List<Projectile>();
        List<Projectile> rainprojectiles = new List<Projectile>();

        // Trap pools. Each item is also in traps.
        List<Trap> firetraps = new List<Trap>();
        List<Trap> growingfiretraps = new List<Trap>();

        // Values behind the properties in FightScene.cs.
        int countdowntimer;
        int countdowntimermaxtime;
        /// <summary>
        /// -1 matches no progress line, so doors stay shut until a layout names a wave.
        /// </summary>
        int unlockAfterWave = -1;
        /// <summary>
        /// Layouts that leave it alone are drawn at three quarters: the Wharf's last progress stop,
        /// 1536, is its right wall at 2048 scaled by it.
        /// </summary>
        public float backgroundzoom = 0.75f;
        Color backgroundcolor = Color.White;
        Color playertint = Color.White;
        string dialogtodisplay = "";
        bool canConvert = true;
        int maxConversions = 99;
        bool isbossperson = true;
        string bossname = "";
        bool bosscompleteslevel;
        float cameraOffsetY;
        float zoom = 1f;
        /// <summary>
        /// Kills plus conversions must pass this to win, 0 until a layout sets a goal; else
        /// Level.LoadFight counts the room's enemies.
        /// </summary>
        int killstocomplete;
        Vector2 player2movetooffset;
        Vector2 player3movetooffset;
        Vector2 player4movetooffset;

        bool fadingin;
        float mysoundeffectvolume = 1;
        float soundfadetimer;
        float scrolltimer;
        float firetimer;
        float shaketimer;
        float RearMostFireXPos;
        float showhandtime;
        int totaltospawn = 100;

        /// <summary>
        /// Sway of the camera started by StartSwinging: size in pixels, swings per second and the
        /// time it has been swinging.
        /// </summary>
        float swingamount;
        float swingspeed;
        float swingtime;
        float swing;

        List<int> randomnumbers = new List<int>();

        public float ExperienceMultiplier = 1f;
        /// <summary>
        /// X position that, once crossed by a player, makes a continue start past it. 9999 is never
        /// reached unless a layout sets a line.
        /// </summary>
        public int SaveLine = 9999;
        public bool TimerActiveOnThisLevel = true;
        /// <summary>
        /// Seconds between a standard failure and the fade-out.
        /// </summary>
        public int StandardLevelFailedTime = 5;
        /// <summary>
        /// Seconds left for batting on the baseball stage; counted down once a second there.
        /// </summary>
        public int BattingTimer = 60;
        public int ShakeAmount;
        public float trackingvehicleoffsety;
        public int backgroundsoundindex2;

        /// <summary>
        /// Object kinds named by the layouts, given as the ObjectType they stand for.
        /// </summary>
        public enum objs
        {
            box1 = (int)ObjectType.crate1,
            clock_door_locked = (int)ObjectType.doorgray2,
            cone1 = (int)ObjectType.trashcan1,
            soda_and_candy_machine = (int)ObjectType.sodamachine
        }

        /// <summary>
        /// The scene starts black and fades in; the level timer starts when the fade-in ends. type
        /// is the FightSceneType number, which also picks the pools built here.
        /// </summary>
        public FightScene(Level level, ScreenManager screenmanager, GameScreen gamescreen, int type)
        {
            this.level = level;
            this.screenmanager = screenmanager;
            this.gamescreen = gamescreen;
            this.type = type;
            this.fightIndex = type;
            viewport = screenmanager.GraphicsDevice.Viewport.Bounds;
            titlesafearea = screenmanager.GraphicsDevice.Viewport.TitleSafeArea;
            personManager = new PersonManager(level, this);
            hand = new Hand(level, this);
            BattedBalls = new int[4];

            isfading = true;
            fadingin = true;
            myAlpha = 254;

            AddPoolDamagePoints();
            AddPoolLoot();
            AddPoolParticles();
            AddHitBurstPoolParticles();
            AddHitBurstSmallPoolParticles();
            AddSmokePoolParticles();
            AddPoolObjects();
            AddPoolProjectiles();
            AddPoolTraps();
        }

        public bool IsComplete
        {
            get { return completeTime > 0; }
        }

        public bool IsFailed
        {
            get { return failedTime > 0; }
        }

        public bool PermanentlyCompleted
        {
            get { return permanentlycompleted; }
        }

        public bool PermanentlyFailed
        {
            get { return permanentlyfailed; }
        }

        public bool CantContinue
        {
            get { return cantContinue; }
            set { cantContinue = value; }
        }

        /// <summary>
        /// Returns numbers from 0 to 99 in turn from a list of 100 filled on first use, wrapping
        /// after the last one.
        /// </summary>
        public int GetRandom()
        {
            if (randomnumbers.Count == 0)
            {
                Random rand = new Random();
                for (int i = 0; i < 100; i++)
                {
                    randomnumbers.Add(rand.Next(100));
                }
            }
            whichrandom++;
            if (whichrandom > 99)
            {
                whichrandom = 0;
            }
            return randomnumbers[whichrandom];
        }

        /// <summary>
        /// Shakes the camera. Update flips the shake every 100 ms and shrinks it by 1 on each
        /// return, so 3 lasts 600 ms.
        /// </summary>
        public void Shake(int amount)
        {
            shake = amount;
        }

        /// <summary>
        /// Sways the camera up and down by amount pixels, speed times a second. The sway dies away
        /// by 1 pixel a second; calling again tops it up without restarting the swing.
        /// </summary>
        public void StartSwinging(float amount, float speed = 1f)
        {
            swingamount = amount;
            swingspeed = speed;
        }

        void UpdateSwing(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            swingamount = MathHelper.Max(0f, swingamount - elapsed);
            swingtime += elapsed;
            swing = swingamount * (float)Math.Sin(swingtime * swingspeed * MathHelper.TwoPi);
        }

        public void StartVibrationAllPlayers(int vibrationtime, float leftmotor, float rightmotor)
        {
            foreach (Player p in players)
            {
                p.StartVibration(vibrationtime, leftmotor, rightmotor);
            }
        }

        /// <summary>
        /// Frees the prerendered background, the one render target the scene owns.
        /// </summary>
        public void Dispose()
        {
            if (backgroundimage1 != null)
            {
                backgroundimage1.Dispose();
            }
        }
    }
}
