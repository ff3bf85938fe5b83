using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.Threading.Tasks;

using EasyStorage;

using Android.Util;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    /// <summary>
    /// Class to keep track, update, and draw all screens (window like UI).
    /// </summary>
    public class ScreenManager : DrawableGameComponent
    {
        /// <summary>
        /// Version number placed in the expansion file name
        /// "main.&lt;version&gt;.&lt;package&gt;.obb". It must match the archive published for this
        /// build, or the file is not found and the download check runs again.
        /// </summary>
        private const int ObbVersionCode = 9;
        /// <summary>
        /// Expected byte size of the main expansion archive, passed to the download check together
        /// with the version code.
        /// </summary>
        private const int ObbFileSize = 159720105;

        // Storage
        private IAsyncSaveDevice saveDevice;

        /// <summary>
        /// Recomputed on every Update. It is true when some active or transitioning-on popup screen
        /// is in the stack.
        /// </summary>
        public bool popupshowing = false;
        public bool PauseMenuShowing = false;
        public bool DojoPauseShowing = false;

        float hitsoundtimer = 0f;
        float enemyhitsoundtimer = 0f;
        float swooshsoundtimer = 0f;

        //SFX

        SoundEffect blip1;
        SoundEffect splash1;
        SoundEffect exit1;
        SoundEffect exit2;
        SoundEffect surge;

        SoundEffect readysound2;
        SoundEffect readySound;

        public SoundEffect ReadySound2
        {
            get { return readysound2; }
        }
        public SoundEffect ReadySound
        {
            get { return readySound; }
        }

        /// <summary>
        /// Filled on the background loading task in a fixed order (indices 0-19), so callers index
        /// sheets by position. It is empty until ContentLoaded is true.
        /// </summary>
        List<Texture2D> characterSpriteSheets = new List<Texture2D>();
        public List<Texture2D> CharacterSpriteSheets
        {
            get { return characterSpriteSheets; }
        }

        /// <summary>
        /// Indices are 0 small, 1 big, 2 huge, following the load order in LoadContentAsync.
        /// </summary>
        List<Texture2D> headSheet = new List<Texture2D>(3);
        public List<Texture2D> HeadSheet
        {
            get { return headSheet; }
        }

        /// <summary>
        /// Indices are 0 small1, 1 small2, 2 huge, 3 small hizbollia. Four sheets are added, so the
        /// initial capacity of 3 only affects allocation.
        /// </summary>
        List<Texture2D> bodySheet = new List<Texture2D>(3);
        public List<Texture2D> BodySheet
        {
            get { return bodySheet; }
        }

        /// <summary>
        /// Indices are 0 small, 1 huge.
        /// </summary>
        List<Texture2D> legSheet = new List<Texture2D>(3);
        public List<Texture2D> LegSheet
        {
            get { return legSheet; }
        }

        /// <summary>
        /// Slots 1 and 3 are deliberately null so that the projectile, object1, object2 and
        /// hizbollia sheets sit at indices 0, 2, 4 and 5.
        /// </summary>
        List<Texture2D> objectSheet = new List<Texture2D>(3);
        public List<Texture2D> ObjectSheet
        {
            get { return objectSheet; }
        }

        Texture2D shadow;
        public Texture2D Shadow
        {
            get { return shadow; }
        }

        Texture2D hizbollialevelcompletebackground;
        public Texture2D HizbolliaLevelCompleteBackGround
        {
            get { return hizbollialevelcompletebackground; }
        }
        Texture2D cutscenesheet;
        public Texture2D CutSceneSheet
        {
            get { return cutscenesheet; }
        }
        Texture2D hudheadicons;
        public Texture2D HUDHeadIcons
        {
            get { return hudheadicons; }
        }
        Texture2D lootsheet;
        public Texture2D LootSheet
        {
            get { return lootsheet; }
        }

        Texture2D dynamictextalphabet;
        public Texture2D DynamicTextAlphabet
        {
            get { return dynamictextalphabet; }
        }

        Texture2D dynamictextglowalphabet;
        public Texture2D DynamicTextGlowAlphabet
        {
            get { return dynamictextglowalphabet; }
        }

        Texture2D buttonsheet;
        public Texture2D ButtonSheet
        {
            get { return buttonsheet; }
        }

        Texture2D loadingimage1;
        public Texture2D LoadingImage1
        {
            get { return loadingimage1; }
        }
        Texture2D loadingimage2;
        public Texture2D LoadingImage2
        {
            get { return loadingimage2; }
        }
        Texture2D loadingimage3;
        public Texture2D LoadingImage3
        {
            get { return loadingimage3; }
        }

        Texture2D pixelsheet;
        public Texture2D PixelSheet
        {
            get { return pixelsheet; }
        }

        Texture2D cardsheet;
        public Texture2D CardSheet
        {
            get { return cardsheet; }
        }

        Texture2D cutscenecharactersheet;
        public Texture2D CutSceneCharacterSheet
        {
            get { return cutscenecharactersheet; }
        }

        Texture2D aButtonImage;
        Texture2D bButtonImage;
        Texture2D rbButtonImage;
        Texture2D lbButtonImage;
        Texture2D xButtonImage;
        Texture2D yButtonImage;
        Texture2D rtButtonImage;
        Texture2D ltButtonImage;
        Texture2D commaImage;
        Texture2D plusImage;

        public Texture2D AButtonImage
        {
            get { return aButtonImage; }
        }
        public Texture2D BButtonImage
        {
            get { return bButtonImage; }
        }
        public Texture2D RBButtonImage
        {
            get { return rbButtonImage; }
        }
        public Texture2D LBButtonImage
        {
            get { return lbButtonImage; }
        }
        public Texture2D XButtonImage
        {
            get { return xButtonImage; }
        }
        public Texture2D YButtonImage
        {
            get { return yButtonImage; }
        }
        public Texture2D RTButtonImage
        {
            get { return rtButtonImage; }
        }
        public Texture2D LTButtonImage
        {
            get { return ltButtonImage; }
        }
        public Texture2D CommaImage
        {
            get { return commaImage; }
        }
        public Texture2D PlusImage
        {
            get { return plusImage; }
        }

        Texture2D titleframetexture;
        Texture2D mainframetexture;
        public Texture2D titleFrameTexture
        {
            get { return titleframetexture; }
        }
        public Texture2D mainFrameTexture
        {
            get { return mainframetexture; }
        }

        public Effect blackandwhiteeffect;
        public Effect BlackAndWhiteEffect
        {
            get { return blackandwhiteeffect; }
        }

        private ContentManager fightscenecontentmanager;
        private ContentManager contentmanager;

        public SoundEffect elevatorsound;
        public SoundEffect wrestlingbellsound;
        public SoundEffect electricdooropeningsound;
        public SoundEffect dooropeningsound;

        public SoundEffect cannonsound;
        public SoundEffect crowsounds;
        public SoundEffect projectilesoundmotocycle;
        public SoundEffect projectilesoundmolotov;
        public SoundEffect spiketrapsound;
        public SoundEffect steamtrapsound;
        public SoundEffect savecomplete;
        public SoundEffect savenotallowed;
        public SoundEffect screamsound;

        public SoundEffect beesting;

        public SoundEffect enemydash;
        public SoundEffect enemystab;
        public SoundEffect enemystomp;
        public SoundEffect enemybigfootstep;
        public SoundEffect enemywave;
        public SoundEffect enemythrowgrenade;

        public SoundEffect armbomb;
        SoundEffectInstance armingbomb;
        public SoundEffectInstance ArmingBomb
        {
            get { return armingbomb; }
        }

        SoundEffectInstance pulseinstance;
        public SoundEffectInstance PulseInstance
        {
            get { return pulseinstance; }
        }
        public SoundEffect pulse;

        SoundEffectInstance windinstance;
        public SoundEffectInstance WindInstance
        {
            get { return windinstance; }
        }
        public SoundEffect beeswarmsound;
        public SoundEffect bombtimersound;
        public SoundEffect bombexplodesound;
        public SoundEffect bombtick;
        public SoundEffect backbreakersound;
        public SoundEffect pistolsound;
        public SoundEffect silencedgunsound;
        public SoundEffect lucitesound;
        public SoundEffect fireballsound;
        public SoundEffect phoenixsound;

        public SoundEffect wiggle;
        public SoundEffect levelup;
        public SoundEffect tasehitsound;
        public SoundEffect longswoosh;
        public SoundEffect drillsound;

        public SoundEffect milkbotlaser;
        public SoundEffect milkbotrockets;
        public SoundEffect milkbotskyrockets;
        public SoundEffect tractorbeam;
        public SoundEffect tractorbeamon;
        public SoundEffect shiparrives;
        public SoundEffect shipdeparts;
        public SoundEffect alientransform;
        public SoundEffect chopchophiyaweak;
        public SoundEffect chopchophiyastrong;
        public SoundEffect comeon;
        public SoundEffect rageroar;
        public SoundEffect specialempty;
        public SoundEffect blockblow;
        public SoundEffect gong;
        public SoundEffect sawcontact;
        public SoundEffect swamiwarp;
        public SoundEffect RUAdash;
        public SoundEffect RUApixie;
        public SoundEffect RUApixiespinkick;
        public SoundEffect firering;

        SoundEffectInstance HelicopterSoundinstance;
        public SoundEffectInstance HelicopterSoundInstance
        {
            get { return HelicopterSoundinstance; }
        }

        SoundEffectInstance TooLateSoundinstance;
        public SoundEffectInstance TooLateSoundInstance
        {
            get { return TooLateSoundinstance; }
        }
        public SoundEffect TooLateSound;

        SoundEffectInstance DojoMasterVoiceOverSoundinstance;
        public SoundEffectInstance DojoMasterVoiceOverSoundInstance
        {
            get { return DojoMasterVoiceOverSoundinstance; }
        }
        public SoundEffect DojoMasterVoiceOverSound;

        // 0 Tower Monitoring Room Alarm, 1 Beach - Level 2, 2 Laundry Room Soothing Sounds,
        // 3 rain + thunder, 4 wind + animal, 5 machine, 6 Wrestling Venue Crowd, 7 Helicopter
        // 8 Slaughterhouse Machines, 9 Subway Train, 10 Motorcycle Engine, 11 Dojo/Dracogen Background Wind
        SoundEffect[] backgroundSound = new SoundEffect[12];
        // 0 Tower Monitoring Alarm, 1 Dracogen Background Alarm
        SoundEffect[] backgroundSound2 = new SoundEffect[2];

        /// <summary>
        /// Looping instance for the primary ambient sound. It is replaced and disposed by
        /// StartBackgroundSounds.
        /// </summary>
        SoundEffectInstance backgroundSoundInstance;
        SoundEffectInstance backgroundSoundInstance2;
        /// <summary>
        /// Set only when StartBackgroundSounds started a secondary loop in its latest call. The
        /// pause and volume-sync paths touch backgroundSoundInstance2 only when this is true.
        /// </summary>
        public bool backgroundsound2on = false;

        AudioEngine engine;
        WaveBank waveBank;
        SoundBank soundBank;
        Cue musicCue;
        AudioCategory musicCategory;

        float fadeSoundEffectsVolume;

        // Drawing
        private SpriteBatch spriteBatch;
        private SpriteBatch spriteBatchRenderer;
        private SpriteFont font;
        private SpriteFont smallfont;
        private SpriteFont storyfont;

        private InputState input = new InputState();

        private List<GameScreen> screens = new List<GameScreen>();
        private List<GameScreen> screensToUpdate = new List<GameScreen>();

        private Texture2D blankTexture;

        bool isInitialized;
        public bool ContentLoaded = false;

        bool traceEnabled;

        public bool StartMusicOnWakeUp = false;
        /// <summary>
        /// Read from Global.MusicVolume once, when the field is initialized. Later changes to the
        /// global arrive through UpdateMusicLevelsToMatchGlobalMusicLevel or a finished XACT fade.
        /// </summary>
        float xactmusicVolume = 1.0f * Global.MusicVolume;
        float mediaplayercurrenttracktargetvolume = 0.25f * Global.MusicVolume;
        float fadeAmount = 0.01f;
        /// <summary>
        /// Per-track scale applied to the global music volume. Every play method resets it to 0.2,
        /// so MediaPlayer.Volume ends up as Global.MusicVolume * 0.2, for example 1.0 * 0.2 = 0.2.
        /// </summary>
        float mediaplayercurrenttrackinitialvolume = 0.3f;

        #region Properties
        public SpriteFont Font
        {
            get { return font; }
        }

        public SpriteFont SmallFont
        {
            get { return smallfont; }
        }

        public SpriteFont StoryFont
        {
            get { return storyfont; }
        }

        public SpriteBatch SpriteBatch
        {
            get { return spriteBatch; }
        }

        public SpriteBatch SpriteBatchRenderer
        {
            get { return spriteBatchRenderer; }
        }

        public bool TraceEnabled
        {
            get { return traceEnabled; }
            set { traceEnabled = value; }
        }

        public ContentManager FightSceneContentManager
        {
            get { return fightscenecontentmanager; }
        }

        public ContentManager ContentManager
        {
            get { return contentmanager; }
        }

        public SoundEffect[] cowsounds = new SoundEffect[2];
        public SoundEffect[] clicksounds = new SoundEffect[5];
        public SoundEffect[] shootsounds = new SoundEffect[2];
        public SoundEffect[] explosionsounds = new SoundEffect[2];
        public SoundEffect[] footstepsounds = new SoundEffect[2];
        public SoundEffect[] hitsounds = new SoundEffect[13];
        public SoundEffect[] flashswooshsounds = new SoundEffect[1];
        public SoundEffect[] bikeswooshsounds = new SoundEffect[1];
        public SoundEffect[] kisssounds = new SoundEffect[1];
        public SoundEffect[] baseballsounds = new SoundEffect[3];
        public SoundEffect[] beesounds = new SoundEffect[4];
        public SoundEffect[] swooshsounds = new SoundEffect[7];
        public SoundEffect[] swordswooshsounds = new SoundEffect[5];
        public SoundEffect[] jumpsounds = new SoundEffect[6];
        public SoundEffect[] oncollectsounds = new SoundEffect[12];
        public SoundEffect[] playeruniquesounds = new SoundEffect[4];
        #endregion

        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScreenManager(Game game)
            : base(game)
        {
            // No gestures are reported until the first screen is added. AddScreen then copies that
            // screen's EnabledGestures.
            TouchPanel.EnabledGestures = GestureType.None;

            // Registers this instance as the global manager. The settings loader calls back into
            // it through Global.ScreenManager.
            Global.ScreenManager = this;
        }



        /// <summary>
        /// Initializes the screen manager component.
        /// </summary>
        public override void Initialize()
        {
            // base.Initialize runs LoadContent. isInitialized is set only afterwards, so screens
            // added earlier get their content from the loop in LoadContent rather than from
            // AddScreen.
            base.Initialize();
            isInitialized = true;
            SignedInGamer.SignedIn += SignedInGamer_SignedIn;
            SignedInGamer.SignedOut += SignedInGamer_SignedOut;
            StartGamerServices();
        }

        /// <summary>
        /// Load your graphics content.
        /// </summary>
        protected override void LoadContent()
        {
            // Load content belonging to the screen manager.
            contentmanager = Game.Content;
            // The cast requires Game.Content to be a ZipContentManager; any other type throws
            // here. The fight-scene manager is built on top of the main one.
            fightscenecontentmanager = new ZipContentManager((ZipContentManager)contentmanager);
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            spriteBatchRenderer = new SpriteBatch(GraphicsDevice);
            // The default font and the pixel sheet load synchronously because they come from the
            // base content. Everything else waits for the expansion archive on the background
            // task.
            font = contentmanager.Load<SpriteFont>("Fonts/SpriteFont1");
            pixelsheet = contentmanager.Load<Texture2D>("pixelsheet");

            foreach (GameScreen screen in screens)
                screen.LoadContent();

            // Runs without being awaited. Fields loaded by LoadContentAsync stay null until it
            // sets ContentLoaded, so callers must check that flag before using them.
            Task.Run(()=>LoadContentAsync());
        }

        /// <summary>
        /// Background loader. It waits for the expansion archive, mounts it into the content
        /// manager, and then loads fonts, sounds, textures and the XACT engine. Each group sits in
        /// its own try block, so one missing asset leaves the rest of that group null but later
        /// groups still load.
        /// </summary>
        void LoadContentAsync()
        {
            ContentManager asyncContent = contentmanager;

            #region OBB
            // The expansion archive is looked up in the standard Android location: <external
            // storage>/Android/obb/<package>.
            string package = Android.App.Activity.Current.PackageName;
            string obbdir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "obb", package);

            List<ExpansionDownloader.Service.DownloadInfo> infoList = new List<ExpansionDownloader.Service.DownloadInfo>();
            infoList.Add(new ExpansionDownloader.Service.DownloadInfo
            {
                FileName = "main." + ObbVersionCode + "." + package + ".obb",
                TotalBytes = ObbFileSize,
                ExpansionFileType = LicenseVerificationLibrary.Policy.ApkExpansionPolicy.ExpansionFileType.MainFile
            });

            Activity1 activity = (Activity1)Android.App.Activity.Current;
            // When the archive is missing, this thread polls every 100 ms until the activity
            // reports that the download has completed. There is no timeout, so ContentLoaded stays
            // false for as long as the download does not finish.
            if (!activity.CheckExpansionFiles(infoList))
            {
                while (!activity.ExpansionCompleted)
                    System.Threading.Thread.Sleep(100);
            }

            string obbFile1, obbFile2;
            obbFile1 = infoList[0].FileName;
            // The second archive name is always empty, so only the main archive is mounted.
            obbFile2 = string.Empty;

            obbFile1 = Path.Combine(obbdir, obbFile1);

            // Path.Combine with a non-empty file name never yields an empty string, so this branch
            // always runs.
            if (!string.IsNullOrEmpty(obbFile1))
            {
                try
                {
                    ZipContentManager content = (ZipContentManager)asyncContent;
                    Log.Debug("OBB", obbFile1);
                    // The archive must be mounted before any Load below, because those assets are
                    // read from inside it.
                    content.AddZipFile(obbFile1);
                    if (!string.IsNullOrEmpty(obbFile2))
                    {
                        Log.Debug("OBB", obbFile2);
                        obbFile2 = Path.Combine(obbdir, obbFile2);
                        content.AddZipFile(obbFile2);
                    }

                    // Redirects Song streams to the archive so MediaPlayer can open music packed
                    // in the expansion file. If mounting failed, this line is skipped and song
                    // loads later throw inside the play methods' catch blocks.
#if ANDROID
                    Song.OnOpenStream = content.OpenJavaStream;
#endif
                }
                catch(Exception e)
                {
                    // A mount failure is only logged. The loads below then fail one by one inside
                    // their own try blocks.
                    Log.Error("OBB", e.Message);
                }
            }
            #endregion

            try
            {
                smallfont = asyncContent.Load<SpriteFont>("Fonts/HudFont");
                storyfont = asyncContent.Load<SpriteFont>("Fonts/Moire");
                blankTexture = asyncContent.Load<Texture2D>("blank");
            }
            catch(Exception e)
            {
                Log.Debug("ScreenManager", e.Message);
            }

            try
            {
                //0 alarm loop 16 to beach, 1 kids/beach, 2 washing machine, 3 rain and sea, 4 wind, 5 office, 6 crowd, 7 helicopter, 8 machine, 9 subway, 10 motercycle, 11 backgroundwind
                backgroundSound2[0] = asyncContent.Load<SoundEffect>("Audio2/Background2/sirens"); // tower monitoring loop
                backgroundSound2[1] = asyncContent.Load<SoundEffect>("Audio2/Background2/dracogenalarm"); // dracogen loop

                // Index meaning follows the field comment: 0 is also the tower siren, and it is
                // the same asset as backgroundSound2[0].
                backgroundSound[0] = asyncContent.Load<SoundEffect>("Audio2/Background2/sirens"); // tower monitoring loop
                backgroundSound[1] = asyncContent.Load<SoundEffect>("Audio2/Background2/beach2"); // 2p speaking with kids on beach
                backgroundSound[2] = asyncContent.Load<SoundEffect>("Audio2/Background2/washing machine"); // InterDimensional Laundry room
                backgroundSound[3] = asyncContent.Load<SoundEffect>("Audio2/Background2/rainandthunder"); // rain and thunder
                backgroundSound[4] = asyncContent.Load<SoundEffect>("Audio2/Background2/wind and birds"); // empty rua office music
                backgroundSound[5] = asyncContent.Load<SoundEffect>("Audio2/Background2/plumpper"); // empty plumper office music
                backgroundSound[6] = asyncContent.Load<SoundEffect>("Audio2/Background2/wrestling"); // Wrestling Venue Crowd
                backgroundSound[7] = asyncContent.Load<SoundEffect>("Audio2/Background2/helicopter");
                backgroundSound[8] = asyncContent.Load<SoundEffect>("Audio2/Background2/slaughterhouse"); // slaughterhouse machinery background
                backgroundSound[9] = asyncContent.Load<SoundEffect>("Audio2/Background2/subway"); // subway with drink cart background
                backgroundSound[10] = asyncContent.Load<SoundEffect>("Audio2/Background2/bikeroar"); // bike roar
                backgroundSound[11] = asyncContent.Load<SoundEffect>("Audio2/Background2/backgroundwind");
                // The helicopter loop gets a dedicated instance so callers can start and stop it
                // apart from the primary ambient slot, which may also be playing
                // backgroundSound[7].
                HelicopterSoundinstance = backgroundSound[7].CreateInstance();
                HelicopterSoundinstance.IsLooped = true;

                // Load guns and doors
                pistolsound = asyncContent.Load<SoundEffect>("Audio2/Guns/gun1"); // Pistol
                elevatorsound = asyncContent.Load<SoundEffect>("Audio2/Doors/elevator");
                wrestlingbellsound = asyncContent.Load<SoundEffect>("Audio2/Misc/bellring");
                electricdooropeningsound = asyncContent.Load<SoundEffect>("Audio2/Doors/electricdoor");
                dooropeningsound = asyncContent.Load<SoundEffect>("Audio2/Doors/dooropen");

                cannonsound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/explosion"); // Cannon Explosion

                // Load cow
                cowsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Misc/moo1"); // Cow
                cowsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Misc/moo2"); // Cow
                crowsounds = asyncContent.Load<SoundEffect>("Audio2/Misc/caw1");
                projectilesoundmotocycle = asyncContent.Load<SoundEffect>("Audio2/Misc/motorcycle2"); // Motorcycle roar
                projectilesoundmolotov = asyncContent.Load<SoundEffect>("Audio2/Misc/molotov");
                spiketrapsound = asyncContent.Load<SoundEffect>("Audio2/Misc/spike");
                steamtrapsound = asyncContent.Load<SoundEffect>("Audio2/Misc/steam");
                savecomplete = asyncContent.Load<SoundEffect>("Audio2/Chimes/save");
                savenotallowed = asyncContent.Load<SoundEffect>("Audio2/Chimes/notallowed");
                screamsound = asyncContent.Load<SoundEffect>("Audio2/Misc/hitandscream"); //skateboard throw and/or scream player sound

                // Load clicks
                clicksounds[0] = asyncContent.Load<SoundEffect>("Audio2/Clicks/click1");
                clicksounds[1] = asyncContent.Load<SoundEffect>("Audio2/Clicks/click2");
                clicksounds[2] = asyncContent.Load<SoundEffect>("Audio2/Clicks/click3");
                clicksounds[3] = asyncContent.Load<SoundEffect>("Audio2/Clicks/click4");
                clicksounds[4] = asyncContent.Load<SoundEffect>("Audio2/Clicks/click5");

                // Load pulse
                pulse = asyncContent.Load<SoundEffect>("Audio2/Player Unique/pulse");
                // This looping instance keeps the volume set here. It is not updated later when
                // Global.SoundEffectsVolume changes.
                pulseinstance = pulse.CreateInstance();
                pulseinstance.Volume = 0.2f * Global.SoundEffectsVolume;
                pulseinstance.IsLooped = true;

                // Load bug bombing background wind
                windinstance = backgroundSound[11].CreateInstance();
                windinstance.Volume = 1.0f * Global.SoundEffectsVolume;
                windinstance.IsLooped = true;

                // Load gun sounds
                shootsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Guns/gun1"); // Pistol
                shootsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Guns/flame thrower sound"); // Flamethrower

                // Load explosion sounds
                explosionsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/explosion"); // Cannon Explosion

                // Load footstep sounds
                footstepsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Footsteps/footstep1");
                footstepsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Footsteps/footstep2");

                // Load armbombsound
                armbomb = asyncContent.Load<SoundEffect>("Audio2/Misc/armbomb1");
                armingbomb = armbomb.CreateInstance();

                // Load enemy sounds
                enemydash = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/enemydash");
                enemystab = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/enemystab");
                enemystomp = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/enemystomp");
                enemywave = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/enemywave");
                enemythrowgrenade = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/throw grenade");
                enemybigfootstep = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/enemybigfootstep");
                beesting = asyncContent.Load<SoundEffect>("Audio2/Player Unique/beesting"); // Bee Hive hit

                // Load swoosh sounds
                swooshsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh1");
                swooshsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh2");
                swooshsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh3");
                swooshsounds[3] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh4");
                swooshsounds[4] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh5");
                swooshsounds[5] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh6");
                swooshsounds[6] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swoosh7");

                swordswooshsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swordswoosh1");
                swordswooshsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swordswoosh2");
                swordswooshsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swordswoosh3");
                swordswooshsounds[3] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swordswoosh4");
                swordswooshsounds[4] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/swordswoosh5");

                flashswooshsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/flashswoosh1"); // Flash effect

                bikeswooshsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Swoosh/bikeswoosh1"); // Kick effect

                // Load kiss sound
                kisssounds[0] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/kiss"); // Kiss effect

                // Load baseball sounds
                baseballsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Misc/baseballhit"); // Baseball hit effect
                baseballsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Misc/baseballhit2"); // Baseball hit effect
                baseballsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Misc/baseballhit3"); // Baseball hit effect

                // Load bee sounds
                beesounds[0] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/bees1");
                beesounds[1] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/bees2");
                beesounds[2] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/bees3");
                beesounds[3] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/bees4");
                beeswarmsound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/beeswarm");

                // Load bomb sounds
                bombtimersound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/bombtimer"); // 4 seconds until detonation
                bombexplodesound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/explosion");

                backbreakersound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/backbreaker"); // robotnines roar and spin

                pistolsound = asyncContent.Load<SoundEffect>("Audio2/Guns/gun1"); // Pistol
                lucitesound = asyncContent.Load<SoundEffect>("Audio2/Guns/lucite"); // Lucite
                fireballsound = asyncContent.Load<SoundEffect>("Audio2/Player Unique/fireball"); // fire failball
                silencedgunsound = asyncContent.Load<SoundEffect>("Audio2/Guns/silencedgun"); //rifle
                phoenixsound = asyncContent.Load<SoundEffect>("Audio2/Misc/phoenix"); //high whir for phoenix coming in
                bombtick = asyncContent.Load<SoundEffect>("Audio2/Misc/bombtick"); // bomb ticking after red flashing
                sawcontact = asyncContent.Load<SoundEffect>("Audio2/Misc/sawcontact"); // hit by sawblade
                swamiwarp = asyncContent.Load<SoundEffect>("Audio2/Misc/swamiwarp"); //every time swami summons a monst

                RUAdash = asyncContent.Load<SoundEffect>("Audio2/Swoosh/RUAdash");
                RUApixie = asyncContent.Load<SoundEffect>("Audio2/Misc/RUAfairy_sparkle");
                RUApixiespinkick = asyncContent.Load<SoundEffect>("Audio2/Misc/RUAjump_sparkle");
                firering = asyncContent.Load<SoundEffect>("Audio2/Misc/firering");

                // Load hit sounds
                hitsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit1");
                hitsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit2");
                hitsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit3");
                hitsounds[3] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit4");
                hitsounds[4] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit5");
                hitsounds[5] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit6");
                hitsounds[6] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit7");
                hitsounds[7] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit8");
                hitsounds[8] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit9");
                hitsounds[9] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit10");
                hitsounds[10] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit11");
                hitsounds[11] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit12");
                hitsounds[12] = asyncContent.Load<SoundEffect>("Audio2/Hits/hit13");
                tasehitsound = asyncContent.Load<SoundEffect>("Audio2/Hits/shock3"); // Shock Effect

                // Load jump sounds
                jumpsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump1");
                jumpsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump2");
                jumpsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump3");
                jumpsounds[3] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump4");
                jumpsounds[4] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump5");
                jumpsounds[5] = asyncContent.Load<SoundEffect>("Audio2/Jumps/jump6");

                // Load player unique sounds
                playeruniquesounds[0] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/drawtaser1"); // draw taser konmari
                playeruniquesounds[1] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/stomp1"); // stomp
                playeruniquesounds[2] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/footstomp"); // swami jackson step rumble
                playeruniquesounds[3] = asyncContent.Load<SoundEffect>("Audio2/Player Unique/psychicpush"); // swami trigger

                // Load combat sounds
                wiggle = asyncContent.Load<SoundEffect>("Audio2/Misc/sfx-blip1");

                // Load on collect sounds
                oncollectsounds[0] = asyncContent.Load<SoundEffect>("Audio2/Chimes/collectsound3");
                oncollectsounds[1] = asyncContent.Load<SoundEffect>("Audio2/Chimes/collectsound4");
                oncollectsounds[2] = asyncContent.Load<SoundEffect>("Audio2/Chimes/collectsound5");
                oncollectsounds[3] = asyncContent.Load<SoundEffect>("Audio2/Chimes/25hitchain");

                levelup = asyncContent.Load<SoundEffect>("Audio2/Chimes/power up 1"); // Power up

                // Load chimes
                blip1 = asyncContent.Load<SoundEffect>("Audio2/Chimes/blip2");
                splash1 = asyncContent.Load<SoundEffect>("Audio2/Chimes/splash1");
                exit1 = asyncContent.Load<SoundEffect>("Audio2/Chimes/exit1");
                exit2 = asyncContent.Load<SoundEffect>("Audio2/Chimes/exit5");
                surge = asyncContent.Load<SoundEffect>("Audio2/Misc/surge");
                // The same asset as oncollectsounds[2].
                readySound = asyncContent.Load<SoundEffect>("Audio2/Chimes/collectsound5");
                readysound2 = asyncContent.Load<SoundEffect>("Audio2/Chimes/pickup");

                // Load misc combat sounds
                longswoosh = asyncContent.Load<SoundEffect>("Audio2/Misc/longswoosh");
                drillsound = asyncContent.Load<SoundEffect>("Audio2/Misc/drillsound");

                // Load misc enemy sounds
                milkbotlaser = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/milkbotlaser");
                milkbotrockets = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/milkbotrockets");
                milkbotskyrockets = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/milkbotskyrockets");
                tractorbeam = asyncContent.Load<SoundEffect>("Audio2/Misc/tractorbeam");
                tractorbeamon = asyncContent.Load<SoundEffect>("Audio2/Misc/tractorbeamon");
                shiparrives = asyncContent.Load<SoundEffect>("Audio2/Misc/shiparrives");
                shipdeparts = asyncContent.Load<SoundEffect>("Audio2/Misc/shipdeparts");
                alientransform = asyncContent.Load<SoundEffect>("Audio2/Misc/alientransform");
                chopchophiyaweak = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/hiyaweak");
                chopchophiyastrong = asyncContent.Load<SoundEffect>("Audio2/EnemyAttacks/hiyastrong2");
                comeon = asyncContent.Load<SoundEffect>("Audio2/Misc/comeon");
                rageroar = asyncContent.Load<SoundEffect>("Audio2/Misc/rageroar");
                specialempty = asyncContent.Load<SoundEffect>("Audio2/Misc/specialempty");
                blockblow = asyncContent.Load<SoundEffect>("Audio2/Misc/blockblow");
                gong = asyncContent.Load<SoundEffect>("Audio2/Misc/gong");

                // Dialogue Sounds
                TooLateSound = asyncContent.Load <SoundEffect>("Audio2/Misc/youaretoolate");
                // Dialogue lines are kept as instances so callers can query or stop playback of a
                // single line.
                TooLateSoundinstance = TooLateSound.CreateInstance();
                DojoMasterVoiceOverSound = asyncContent.Load<SoundEffect>("Audio2/Misc/dojomastervoiceover2");
                DojoMasterVoiceOverSoundinstance = DojoMasterVoiceOverSound.CreateInstance();
            }
            catch(Exception e)
            {
                Log.Debug("ScreenManager", e.Message);
            }

            try
            {
                aButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/abutton");
                bButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/bbutton");
                lbButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/lbbutton");
                rbButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/rbbutton");
                ltButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/ltbutton");
                rtButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/rtbutton");
                xButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/xbutton");
                yButtonImage = asyncContent.Load<Texture2D>("Graphics/Buttons/ybutton");
                commaImage = asyncContent.Load<Texture2D>("Graphics/Buttons/comma");
                plusImage = asyncContent.Load<Texture2D>("Graphics/Buttons/plus");
                titleframetexture = asyncContent.Load<Texture2D>("Graphics/StatsScreen/smallframe");
                mainframetexture = asyncContent.Load<Texture2D>("Graphics/StatsScreen/bigframe");

                blackandwhiteeffect = asyncContent.Load<Effect>("Effects/BlackAndWhite");

                buttonsheet = asyncContent.Load<Texture2D>("buttonsheet");
                cardsheet = asyncContent.Load<Texture2D>("cardspritesheet");
                cutscenecharactersheet = asyncContent.Load<Texture2D>("cutscene characters");
                // Order below defines the public indices of the sheet lists. Inserting or
                // reordering a load shifts every later index.
                Texture2D tempspritesheet;
                // Characters 0-19
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/drkarate2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/steroid jackson");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/female beekeeper 2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/woman4");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/cuben2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/kid2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/preston endicott");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/elcapitan");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/dengler2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/ash");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/zotmeister");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/kodoshin2");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/wolfman");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/milkman");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/last boss");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/rua2.0");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/green mohamed");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/red mohamed 3");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/gold mohamed");
                CharacterSpriteSheets.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("Graphics/Players/al hazardous");
                CharacterSpriteSheets.Add(tempspritesheet);
                // Heads
                tempspritesheet = asyncContent.Load<Texture2D>("headsheetsmall");
                HeadSheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("headsheetbig");
                HeadSheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("headsheethuge");
                HeadSheet.Add(tempspritesheet);
                // Bodies
                tempspritesheet = asyncContent.Load<Texture2D>("bodysheetsmall1");
                BodySheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("bodysheetsmall2");
                BodySheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("bodysheethuge");
                BodySheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("bodysheetsmallhizbollia");
                BodySheet.Add(tempspritesheet);
                // Legs
                tempspritesheet = asyncContent.Load<Texture2D>("legsheetsmall");
                LegSheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("legsheethuge");
                LegSheet.Add(tempspritesheet);
                // Objects
                tempspritesheet = asyncContent.Load<Texture2D>("projectilesheet");
                ObjectSheet.Add(tempspritesheet);
                ObjectSheet.Add(null);
                tempspritesheet = asyncContent.Load<Texture2D>("objectsheet1");
                ObjectSheet.Add(tempspritesheet);
                ObjectSheet.Add(null);
                tempspritesheet = asyncContent.Load<Texture2D>("objectsheet2");
                ObjectSheet.Add(tempspritesheet);
                tempspritesheet = asyncContent.Load<Texture2D>("objectsheet hizbollia");
                ObjectSheet.Add(tempspritesheet);

                lootsheet = asyncContent.Load<Texture2D>("newlootsheet");
                shadow = asyncContent.Load<Texture2D>("Graphics/Overlays/Shadow");
                hizbollialevelcompletebackground = asyncContent.Load<Texture2D>("Hizbollia/hizbollia continue screen");
                hudheadicons = asyncContent.Load<Texture2D>("headstrip");
                cutscenesheet = asyncContent.Load<Texture2D>("CutSceneSpriteSheet");
                loadingimage1 = asyncContent.Load<Texture2D>("Graphics/Titles/LoadingScreen");
                loadingimage2 = asyncContent.Load<Texture2D>("Graphics/Titles/LoadingScreen2");
                loadingimage3 = asyncContent.Load<Texture2D>("Graphics/Titles/LoadingScreen3");
                dynamictextalphabet = asyncContent.Load<Texture2D>("Graphics/StatsScreen/dynamictexttexture");
                dynamictextglowalphabet = asyncContent.Load<Texture2D>("Graphics/StatsScreen/dynamictextglowtexture");
            }
            catch(Exception e)
            {
                Log.Debug("ScreenManager", e.Message);
            }
            try
            {
                // Paths are relative to the app content. Any failure leaves engine null and
                // musicCategory at its default. Later calls that use them throw inside their own
                // catch blocks.
                engine = new AudioEngine("Content\\FPAudio.xgs");
                soundBank = new SoundBank(engine, "Content\\Sound Bank.xsb");
                // The final arguments give the wave bank an offset of 0 and a packet size of 4.
                waveBank = new WaveBank(engine, "Content\\Wave Bank.xwb", 0, (short)4);
                engine.Update();
                musicCategory = engine.GetCategory("Music");
            }
            catch (Exception )
            {
            }

            // Set even when parts of the loading failed, so true means "finished trying", not
            // "everything is present".
            ContentLoaded = true;
        }


        protected override void UnloadContent()
        {
            foreach (GameScreen screen in screens)
            {
                screen.UnloadContent();
            }
        }


        #endregion

        #region Update and Draw


        /// <summary>
        /// Allows each screen to run logic.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Counts every Update call, including frames where no screen is present.
            Global.FrameCount++;
            // Read the keyboard and gamepad.
            input.Update();
            // Make a copy of the master screen list, to avoid confusion if
            // the process of updating one screen adds or removes others.
            screensToUpdate.Clear();

            foreach (GameScreen screen in screens)
                screensToUpdate.Add(screen);

            // When the game window is inactive, the flag starts as true, so no screen receives
            // input this frame.
            bool otherScreenHasFocus = !Game.IsActive;
            bool coveredByOtherScreen = false;
            popupshowing = false;

            // Loop as long as there are screens waiting to be updated.
            while (screensToUpdate.Count > 0)
            {
                // Pop the topmost screen off the waiting list.
                GameScreen screen = screensToUpdate[screensToUpdate.Count - 1];

                screensToUpdate.RemoveAt(screensToUpdate.Count - 1);

                // Update the screen.
                screen.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

                if (screen.ScreenState == ScreenState.TransitionOn ||
                    screen.ScreenState == ScreenState.Active)
                {
                    // If this is the first active screen we came across,
                    // give it a chance to handle input.
                    if (!otherScreenHasFocus)
                    {
                        screen.HandleInput(input);

                        // Only the topmost active screen handles input. Screens below see
                        // otherScreenHasFocus as true.
                        otherScreenHasFocus = true;
                    }

                    // A popup does not mark the screens below it as covered, so they keep updating
                    // and drawing underneath.
                    if (!screen.IsPopup)
                        coveredByOtherScreen = true;
                    else
                        popupshowing = true;
                }
            }

            // Print debug trace?
            if (traceEnabled)
                TraceScreens();
        }

        private void TraceScreens()
        {
            List<string> screenNames = new List<string>();

            foreach (GameScreen screen in screens)
                screenNames.Add(screen.GetType().Name);
        }


        /// <summary>
        /// Tells each screen to draw itself.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            try
            {
                // Draws bottom to top so later screens paint over earlier ones.
                foreach (GameScreen screen in screens)
                {
                    if (screen.ScreenState == ScreenState.Hidden)
                        continue;

                    screen.Draw(gameTime);
                }
            }
            catch (System.InvalidOperationException)
            {
            }
        }


        #endregion

        #region Scene Management

        public void StartCharacterSelectScreen()
        {
            AddScreen(new CharacterSelectScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }



        /// <summary>
        /// Adds a new screen to the screen manager.
        /// </summary>
        public void AddScreen(GameScreen screen, PlayerIndex? controllingPlayer = null)
        {
            Android.Util.Log.Debug("ScreenManager", "Add " + screen.GetType().Name);
            // Screen setup must come before LoadContent so the screen can reach the manager and
            // its content while loading.
            screen.ControllingPlayer = controllingPlayer;
            screen.ScreenManager = this;
            screen.IsExiting = false;

            // If we have a graphics device, tell the screen to load content.
            if (isInitialized)
            {
                screen.LoadContent();
            }

            screens.Add(screen);

            // update the TouchPanel to respond to gestures this screen is interested in
            TouchPanel.EnabledGestures = screen.EnabledGestures;
        }

        /// <summary>
        /// Removes a screen from the screen manager. You should normally
        /// use GameScreen.ExitScreen instead of calling this directly, so
        /// the screen can gradually transition off rather than just being
        /// instantly removed.
        /// </summary>
        public void RemoveScreen(GameScreen screen)
        {
            // If we have a graphics device, tell the screen to unload content.
            if (isInitialized)
            {
                screen.UnloadContent();
            }

            screens.Remove(screen);
            // Keeps a removed screen from being updated later in the same frame.
            screensToUpdate.Remove(screen);

            // if there is a screen still in the manager, update TouchPanel
            // to respond to gestures that screen is interested in.
            if (screens.Count > 0)
            {
                TouchPanel.EnabledGestures = screens[screens.Count - 1].EnabledGestures;
            }
        }
        #endregion

        #region trial modes

        /// <summary>
        /// Convenience method to add the trial buy dialog
        /// </summary>
        public void AddBuyScreen()
        {
            string message;
            CantBuyMessageBoxScreen confirmBuyMessageBox;
            // The dialog shown depends on whether player one's profile is allowed to buy.
            if (PlayerIndexExtensions.CanBuyGame(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)))
            {
                /// Message for the buy message box
                message = "This is as far as you can go in trial mode. \nBuy the game to unlock all levels and modes?";
                // make the actual buy message box and add it
                BuyMessageBoxScreen existingbuyMessageBox = new BuyMessageBoxScreen(message);
                existingbuyMessageBox.Accepted += BuyGameMessageBoxAccepted;
                AddScreen(existingbuyMessageBox, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            }
            else
            {
                /// Message for your can't buy message box
                message = "This is as far as you can go in trial mode. \nSign in with an account that allows purchasing to buy.";
                // make your can't buy message box and add it
                confirmBuyMessageBox = new CantBuyMessageBoxScreen(message);
                confirmBuyMessageBox.Accepted += CantBuyGameMessageBoxAccepted;
                AddScreen(confirmBuyMessageBox, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            }
        }

        /// <summary>
        /// Convenience method to add the mode locked buy dialog
        /// </summary>
        public void AddModeLockedBuyScreen()
        {
            string message;
            CantBuyMessageBoxScreen confirmBuyMessageBox;
            ModeLockedMessageBoxScreen existingbuyMessageBox;

            if (PlayerIndexExtensions.CanBuyGame(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)))
            {
                /// Message for the mode locked buy message box
                message = "This mode is only available in the full version. \nBuy the game to unlock all levels and modes?";
                // make the actual buy message box and add it
                existingbuyMessageBox = new ModeLockedMessageBoxScreen(message);
                existingbuyMessageBox.Accepted += BuyGameMessageBoxAccepted;
                AddScreen(existingbuyMessageBox, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            }
            else
            {
                /// Message for your can't buy message box
                message = "This mode is only available in the full version. \nSign in with an account that allows purchasing to buy.";
                // make your can't buy message box and add it
                // Note that there is no action to be taken in here
                confirmBuyMessageBox = new CantBuyMessageBoxScreen(message,true, false);
                confirmBuyMessageBox.Accepted += CantBuyGameMessageBoxAccepted;
                AddScreen(confirmBuyMessageBox, LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            }
        }

        private void BuyGameMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            if (PlayerIndexExtensions.CanBuyGame(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)))
            {
            }
        }

        private void CantBuyGameMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
        }

        /// <summary>
        /// Starts each screen's exit transition. If ExitScreen changes the screens list while this
        /// loop runs, the enumeration throws, and ReturnToStartScreen falls back to TryExitScreens.
        /// </summary>
        public void ExitScreens()
        {
            foreach (GameScreen screen in screens)
            {
                screen.ExitScreen();
            }
        }

        /// <summary>
        /// Same as ExitScreens, but an exception from one screen does not stop the others.
        /// </summary>
        public void TryExitScreens()
        {
            foreach (GameScreen screen in screens.ToArray())
            {
                try
                {
                    screen.ExitScreen();
                }
                catch
                {
                }
            }
        }

        public void StartWithoutSaveDevice()
        {
            AddScreen(new MainMenuScreen(), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
        }

        /// <summary>
        /// Returns a snapshot, so callers can iterate it while screens are added or removed.
        /// </summary>
        public GameScreen[] GetScreens()
        {
            return screens.ToArray();
        }

        #endregion

        public void GetGamers()
        {
        }

        /// <summary>
        /// Runs cutscene screens 0 = animation 1, 1 = animation 2, 2 = animation 3, 3 = animation 4
        /// </summary>
        public void StartCutSceneAnimation(PlayerIndex playerindex, int scenenumber, bool skippable = true)
        {
            AnimationScreen animation1;
            AnimationScreen2 animation2;
            AnimationScreen3 animation3;
            AnimationScreen4 animation4;
            CutsceneGoToTheCity cutscene6;
            CutSceneOGradyJoins cutscene8;
            CutSceneChopChopDefeated cutscene4;
            CutSceneMothershipOverCity cutscene5;
            CutSceneMilkmanDies cutscene7;

            switch (scenenumber)
            {
                case 0:
                    animation1 = new AnimationScreen();
                    AddScreen(animation1, null);
                    break;
                case 1:
                    animation2 = new AnimationScreen2();
                    AddScreen(animation2, null);
                    break;
                case 2:
                    animation3 = new AnimationScreen3(false);
                    AddScreen(animation3, null);
                    break;
                case 3:
                    animation4 = new AnimationScreen4();
                    AddScreen(animation4, null);
                    break;
                case 4:
                    cutscene6 = new CutsceneGoToTheCity(false);
                    AddScreen(cutscene6, null);
                    break;
                case 5:
                    cutscene8 = new CutSceneOGradyJoins();
                    AddScreen(cutscene8, null);
                    break;
                case 6:
                    AddScreen(new CutSceneWantedPoster(playerindex, 1), null);
                    break;
                case 7:
                    AddScreen(new CutSceneGigglesNote(playerindex, 1), null);
                    break;
                case 8:
                    AddScreen(new CutsceneMayorsPressConference(playerindex, 1), null);
                    break;
                case 9:
                    AddScreen(new CutSceneNewspaper(playerindex), null);
                    break;
                case 10:
                    AddScreen(new CutSceneEstablishBoardroom("DR KARATE INTRO"), null);
                    break;
                case 11:
                    AddScreen(new CutSceneIntro(true,false), null);
                    break;
                case 12:
                    AddScreen(new CutSceneBoardroomIntros("DR KARATE INTRO"), null);
                    break;
                case 13:
                    AddScreen(new CutSceneBoardroomIntros("STEROID JACKSON INTRO"), null);
                    break;
                case 14:
                    AddScreen(new CutSceneBoardroomIntros("HELLA FISTGERALD INTRO"), null);
                    break;
                case 15:
                    AddScreen(new CutSceneBoardroomIntros("BEEKEEPER INTRO"), null);
                    break;
                case 16:
                    AddScreen(new CutSceneBoardroomIntros("KID JUSTICE INTRO"), null);
                    break;
                case 17:
                    AddScreen(new CutSceneBoardroomIntros("OGRADY INTRO"), null);
                    break;
                case 18:
                    AddScreen(new CutSceneBoardroomIntros("PRESTON INTRO"), null);
                    break;
                case 19:
                    AddScreen(new CutSceneBoardroomIntros("DECAPITAN INTRO"), null);
                    break;
                case 20:
                    AddScreen(new CutSceneBoardroomIntros("ANARCHY INTRO"), null);
                    break;
                case 21:
                    AddScreen(new CutSceneEstablishBoardroom("DR KARATE INTRO"), null);
                    break;
                case 22:
                    AddScreen(new CutSceneEstablishBoardroom("STEROID JACKSON INTRO"), null);
                    break;
                case 23:
                    AddScreen(new CutSceneEstablishBoardroom("OGRADY INTRO"), null);
                    break;
                case 24:
                    AddScreen(new CutSceneBoardroomIntros("ZOT INTRO"), null);
                    break;
                case 25:
                    AddScreen(new CutSceneBoardroomIntros("STEVEN INTRO"), null);
                    break;
                case 26:
                    AddScreen(new CutSceneBoardroomIntros("ASH INTRO"), null);
                    break;
                case 27:
                    AddScreen(new CutSceneBoardroomIntros("KODOSHIN INTRO"), null);
                    break;
                case 28:
                    cutscene4 = new CutSceneChopChopDefeated(skippable);
                    AddScreen(cutscene4, null);
                    break;
                case 29:
                    cutscene5 = new CutSceneMothershipOverCity(skippable);
                    AddScreen(cutscene5, null);
                    break;
                case 30:
                    AddScreen(new CutSceneNewspaper4(playerindex, false), null);
                    break;
                case 31:
                    AddScreen(new CutSceneChopChopHint1(playerindex, 1), null);
                    break;
                case 32:
                    AddScreen(new CutSceneChopChopHint2(playerindex, 1), null);
                    break;
                case 33:
                    AddScreen(new CutSceneChopChopHint1(playerindex, 1), null);
                    break;
                case 34:
                    cutscene7 = new CutSceneMilkmanDies();
                    AddScreen(cutscene7, null);
                    break;
                default:
                    break;
            }
        }

        public void TriggerFight()
        {
            foreach (GameScreen screen in screens)
            {
                screen.TriggerFight();
            }
        }

        public void TriggerMap()
        {
            foreach (GameScreen screen in screens)
            {
                screen.TriggerMap();
            }
        }

        public void QuitGame()
        {
            foreach (GameScreen screen in screens)
            {
                screen.QuitGame();
            }
        }

        // UI sound effects manager

        public void PlayBlip1()
        {
            try
            {
                blip1.Play(1 * Global.SoundEffectsVolume, 0, 0);
            }
            catch(Exception)
            {

            }
        }

        public void PlaySurge()
        {
            try
            {
                surge.Play(0.5f * Global.SoundEffectsVolume, 0, 0);
            }
            catch (Exception)
            {

            }
        }

        public void PlayExit(int a)
        {
            try
            {
                // Only 1 and 2 play a sound. Any other value is silent.
                if (a == 1)
                {
                    exit1.Play(1 * Global.SoundEffectsVolume, 0, 0);
                }
                if (a == 2)
                {
                    exit2.Play(0.5f * Global.SoundEffectsVolume, 0, 0);
                }
            }
            catch (Exception)
            {

            }
        }

        public void FadeBackBufferToBlack(float alpha)
        {
            Viewport viewport = GraphicsDevice.Viewport;
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null);
            // Takes a 1x1 region of the blank texture and stretches it over the viewport, tinted
            // black by alpha (0 clear to 1 fully black).
            spriteBatch.Draw(blankTexture, new Rectangle(0, 0, viewport.Width, viewport.Height), new Rectangle?(new Rectangle(4, 1, 1, 1)), Color.Black * alpha);
            spriteBatch.End();
        }

        #region Audio Fade
        private AudioFadeState MyAudioFadeState = AudioFadeState.NotFading;
        private float AudioFadeAmount = 0;
        private float MusicFadeAmount = 0;

        private bool MediaPlayerFadeComplete = false;
        private bool XactFadeComplete = false;
        private bool SoundEffectFadeComplete = false;
        private bool SecondaryBackgroundSoundFadeComplete = false;
        /// <summary>
        /// Index of the track last started through PlayFightSceneMediaPlayerMusic. It is -1 before
        /// any track.
        /// </summary>
        private int playingnow = -1;

        private enum AudioFadeState
        {
            NotFading,
            FadingIn,
            FadingOut,
            FadingOutJustMusic
        }
        /// <summary>
        /// Call once per frame. Fades advance one step per call, so the fade length in frames is
        /// the starting volume divided by the step. Only the two fading-out states are acted on
        /// here.
        /// </summary>
        public void UpdateAudio()
        {
            try
            {
                if (MyAudioFadeState != AudioFadeState.NotFading && MyAudioFadeState != AudioFadeState.FadingIn)
                {
                    if (MyAudioFadeState == AudioFadeState.FadingOut)
                    {
                        if (!MediaPlayerFadeComplete)
                        {
                            FadeMediaPlayerVolume(MusicFadeAmount);
                        }
                        if (!XactFadeComplete)
                        {
                            FadeXactVolume(MusicFadeAmount);
                        }
                        if (!SoundEffectFadeComplete)
                        {
                            FadeSoundEffectVolume(AudioFadeAmount);
                        }
                        if (!SecondaryBackgroundSoundFadeComplete)
                        {
                            FadeSecondaryBackgroundSoundVolume(AudioFadeAmount);
                        }
                        // The full fade-out ends only when all four channels report done. A
                        // channel without an instance reports done at once.
                        if (MediaPlayerFadeComplete && XactFadeComplete && SoundEffectFadeComplete && SecondaryBackgroundSoundFadeComplete)
                        {
                            MyAudioFadeState = AudioFadeState.NotFading;
                        }
                    }
                    if (MyAudioFadeState == AudioFadeState.FadingOutJustMusic)
                    {
                        if (!MediaPlayerFadeComplete)
                        {
                            FadeMediaPlayerVolume(MusicFadeAmount);
                        }
                        if (!XactFadeComplete)
                        {
                            FadeXactVolume(MusicFadeAmount);
                        }
                        if (MediaPlayerFadeComplete && XactFadeComplete)
                        {
                            MyAudioFadeState = AudioFadeState.NotFading;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return;
            }
        }
        /// <summary>
        /// The music step is scaled by the level that is currently playing. See
        /// GetMusicFadeAmountBasedOnPercent.
        /// </summary>
        public void StartAudioFadeIn(float amount)
        {
            try
            {
                AudioFadeAmount = amount;
                MusicFadeAmount = GetMusicFadeAmountBasedOnPercent(amount);
                MyAudioFadeState = AudioFadeState.FadingIn;
            }
            catch(Exception e)
            {
                return;
            }
        }
        /// <summary>
        /// Resets all four completion flags so each channel fades again from its current level. The
        /// music step is the raw amount, not a percentage.
        /// </summary>
        public void StartAudioFadeOut(float amount)
        {
            try
            {
                AudioFadeAmount = amount;
                MusicFadeAmount = amount;
                MyAudioFadeState = AudioFadeState.FadingOut;
                MediaPlayerFadeComplete = false;
                XactFadeComplete = false;
                SoundEffectFadeComplete = false;
                SecondaryBackgroundSoundFadeComplete = false;
            }
            catch(Exception e)
            {
                return;
            }
        }
        /// <summary>
        /// Leaves sound effects and ambient loops at their current levels.
        /// </summary>
        public void StartMusicFadeOutOnly(float amount)
        {
            try
            {
                MusicFadeAmount = amount;
                MyAudioFadeState = AudioFadeState.FadingOutJustMusic;
                MediaPlayerFadeComplete = false;
                XactFadeComplete = false;
            }
            catch (Exception e)
            {
                return;
            }
        }
        
        /// <summary>
        /// Stops the ambient loops and the music outright. XACT volume and master effects volume go
        /// back to full, but MediaPlayer volume stays at 0 until
        /// UpdateMusicLevelsToMatchGlobalMusicLevel or a play method sets it.
        /// </summary>
        public void StopAllAudioFades()
        {
            try
            {
                MyAudioFadeState = AudioFadeState.NotFading;
                
                //secondary background sound
                if (backgroundSoundInstance != null)
                    backgroundSoundInstance.Stop();
                if (backgroundSoundInstance2 != null)
                    backgroundSoundInstance2.Stop();

                //xact
                StopXactMusic();
                xactmusicVolume = Global.MusicVolume;
                musicCategory.SetVolume(xactmusicVolume);

                //sfx
                SetMasterSoundVolume(1);

                //mediaplayer
                MediaPlayer.Volume =0;
                StopMediaPlayerMusic();
            }
            catch (Exception e)
            {
                return;
            }
        }

        public void FadeSecondaryBackgroundSoundVolume(float fadeAmount)
        {
            try
            {
                if (backgroundSoundInstance2 == null)
                {
                    SecondaryBackgroundSoundFadeComplete = true;
                    return;
                }
                // Clamps at zero, because a SoundEffectInstance volume below 0 is out of range.
                if (backgroundSoundInstance2.Volume - fadeAmount < 0)
                {
                    backgroundSoundInstance2.Volume = 0;
                }
                else
                {
                    backgroundSoundInstance2.Volume -= fadeAmount;
                }
                // Reaching zero also stops the loop, so it does not keep running silently.
                if (backgroundSoundInstance2.Volume <= 0)
                {
                    SecondaryBackgroundSoundFadeComplete = true;
                    backgroundSoundInstance2.Stop();
                }
            }
            catch(Exception )
            {
            }
        }

        public void FadeXactVolume(float fadeAmount)
        {
            try
            {
                // Fetches the category again each step, which keeps the cached handle current.
                musicCategory = engine.GetCategory("Music");
                // The volume drops by fadeAmount per call and stops at 0. For example, 1.0 with a
                // step of 0.25 reaches 0 on the fourth call.
                if (xactmusicVolume - fadeAmount < 0)
                {
                    xactmusicVolume = 0;
                }
                else
                {
                    xactmusicVolume -= fadeAmount;
                }
                musicCategory.SetVolume(xactmusicVolume);

                // At silence, the cue is stopped and the category volume is put back to the global
                // level, so the next cue starts audible.
                if (xactmusicVolume <= 0)
                {
                    XactFadeComplete = true;
                    StopXactMusic();
                    xactmusicVolume = Global.MusicVolume;
                    musicCategory.SetVolume(xactmusicVolume);
                }
            }
            catch(Exception)
            {
            }
        }

        public void FadeSoundEffectVolume(float fadeAmount)
        {
            try
            {
                // This lowers the master volume shared by every SoundEffect. It stays low after
                // the fade until SetMasterSoundVolume or RestoreMusicAndSoundLevels is called.
                if (SoundEffect.MasterVolume - fadeAmount < 0)
                {
                    SoundEffect.MasterVolume = 0;
                }
                else
                {
                    SoundEffect.MasterVolume -= fadeAmount;
                }
                if (SoundEffect.MasterVolume <= 0)
                {
                    SoundEffectFadeComplete = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MediaPlayer music is cut and stopped in a single call. The fade amount is not used.
        /// </summary>
        public void FadeMediaPlayerVolume(float fadeAmount)
        {
            try
            {
                MediaPlayer.Volume = 0;
                StopMediaPlayerMusic();
                MediaPlayerFadeComplete = true;
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Lowers the secondary ambient loop by 0.1 per call, so from 0.15 it takes two calls. It
        /// returns true while sound remains, and false once the loop is stopped or when the call
        /// throws, for example when there is no instance.
        /// </summary>
        public bool FadeSecondaryBackgroundSoundAlone()
        {
            try
            {
                bool notfadingisdone = true;
                if (backgroundSoundInstance2.Volume - 0.1f < 0)
                {
                    backgroundSoundInstance2.Volume = 0;
                }
                else
                {
                    backgroundSoundInstance2.Volume -= 0.1f;
                }
                if (backgroundSoundInstance2.Volume <= 0)
                {
                    notfadingisdone = false;
                    backgroundSoundInstance2.Stop();
                }

                return notfadingisdone;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        #endregion

        public void UpdateAudioEngine()
        {
            return;
        }
        public void RestoreMusicAndSoundLevels()
        {
            try
            {
                UpdateMusicLevelsToMatchGlobalMusicLevel();
                // Undoes a sound-effect fade-out, which left SoundEffect.MasterVolume at 0.
                SetMasterSoundVolume(1);
            }
            catch (Exception e)
            {
                return;
            }
        }

        public void SetMasterSoundVolume(float val)
        {
            try
            {
                SoundEffect.MasterVolume = val;
            }
            catch (Exception e)
            {
                return;
            }
        }

        public void SetGlobalSoundVolume(float val)
        {
            try
            {
                Global.SoundEffectsVolume = val;
                // Running loops are scaled at once. Single effects read Global.SoundEffectsVolume
                // when they are played.
                UpdateBackGroundSoundLevelsToMatchGlobalSoundLevel();
            }
            catch (Exception e)
            {
                return;
            }
        }
        public void SetGlobalMusicVolume(float val)
        {
            try
            {
                Global.MusicVolume = val;
                UpdateMusicLevelsToMatchGlobalMusicLevel();
            }
            catch (Exception e)
            {
                return;
            }
        }

        public void UpdateMusicLevelsToMatchGlobalMusicLevel()
        {
            try
            {
                if (engine != null)
                {
                    engine.Update();
                }
                xactmusicVolume = Global.MusicVolume;
                musicCategory.SetVolume(xactmusicVolume);
                // Uses the per-track scale of the current track, for example a global of 0.5 gives
                // 0.5 * 0.2 = 0.1.
                MediaPlayer.Volume = Global.MusicVolume * mediaplayercurrenttrackinitialvolume;
            }
            catch(Exception e)
            {
                return;
            }
        }

        /// <summary>
        /// Chooses music by level number. The boss and normal tables differ for some levels, and
        /// unlisted levels fall back to a track picked from Global.LevelsBeat. Any exception leaves
        /// the music as it was before the throw.
        /// </summary>
        public void PlayFightSceneMusic(bool isBossFight, int LevelNum)
        {
            try
            {
                MyAudioFadeState = AudioFadeState.NotFading;
                int looptrackchoice = -1;
                if (isBossFight)
                {
                    switch (LevelNum)
                    {
                        case 166:
                        case 168:
                        case 163:
                        case 165:
                        case 167:
                        case 164:
                            PlayFightSceneXactMusic(4);
                            break;
                        case 32:
                            PlayFightSceneMediaPlayerMusic(4);
                            break;
                        //milk man
                        case 10:
                        case 109:
                        case 107:
                        case 108:
                        case 103:
                        case 102:
                        case 99:
                        case 106:
                        case 110:
                        case 144:
                        case 111:
                        case 140:
                        case 141:
                        case 142:
                        case 143:
                        case 100:
                        case 105:
                        case 101:
                        case 104:
                            PlayFightSceneMediaPlayerMusic(5);
                            break;
                        //chopchop
                        case 5:
                        case 139:
                        case 157:
                        case 116:
                            PlayFightSceneMediaPlayerMusic(7);
                            break;
                        case 161:
                        case 160:
                        case 146:
                        case 159:
                            PlayFightSceneMediaPlayerMusic(7);
                            break;
                        case 11:
                        case 37:
                        case 8:
                        case 7:
                            PlayFightSceneMediaPlayerMusic(3);
                            break;
                        case 52:
                        case 53:
                        case 55:
                        case 54:
                            PlayFightSceneMediaPlayerMusic(6);
                            break;
                        case 17:
                        case 18:
                            PlayFightSceneMediaPlayerMusic(9);
                            break;
                        case 57:
                            PlayFightSceneMediaPlayerMusic(8);
                            break;
                        case 1:
                        case 96:
                        case 81:
                        case 93:
                        case 98:
                            PlayFightSceneMediaPlayerMusic(0);
                            break;
                        case 48:
                        case 3:
                        case 70:
                        case 26:
                        case 46:
                        case 42:
                        case 30:
                        case 138:
                        case 149:
                            PlayFightSceneMediaPlayerMusic(1);
                            break;
                        case 82:
                            PlayFightSceneMediaPlayerMusic(14);
                            break;
                        case 41:
                        case 2:
                        case 77:
                        case 33:
                            PlayFightSceneMediaPlayerMusic(2);
                            break;
                        case 4:
                        case 20:
                        case 49:
                        case 97:
                        case 56:
                        case 156:
                            PlayFightSceneXactMusic(4);
                            break;
                        case 158:
                        case 19:
                            PlayFightSceneXactMusic(3);
                            break;
                        case 9:
                        case 16:
                        case 95:
                        case 78:
                            PlayFightSceneXactMusic(0);
                            break;
                        case 23:
                        case 31:
                        case 145:
                        case 120:
                        case 92:
                            PlayFightSceneXactMusic(1);
                            break;
                        case 36:
                            PlayFightSceneXactMusic(2);
                            break;
                        case 24:
                        case 121:
                            PlayFightSceneMediaPlayerMusic(13);
                            break;
                        case 72:
                        case 73:
                        case 69:
                        case 75:
                        case 21:
                        case 76:
                        case 68:
                        case 63:
                        case 64:
                        case 65:
                        case 66:
                        case 74:
                        case 22:
                        case 67:
                            PlayFightSceneMediaPlayerMusic(17);
                            break;
                        case 117:
                        case 44:
                        case 45:
                            PlayFightSceneMediaPlayerMusic(10);
                            break;
                        case 50:
                        case 29:
                            PlayFightSceneMediaPlayerMusic(16);
                            break;
                        default:
                            // Reduces LevelsBeat to 1..3 by subtracting 3, for example 7 becomes 4
                            // and then 1. A value of 0 or below stays as it is and takes the final
                            // branch.
                            looptrackchoice = Global.LevelsBeat;
                            while (looptrackchoice > 3)
                            {
                                looptrackchoice -= 3;
                            }
                            if (looptrackchoice == 1)
                            {
                                PlayFightSceneMediaPlayerMusic(2);
                            }
                            else if (looptrackchoice == 2)
                            {
                                PlayFightSceneMediaPlayerMusic(3);
                            }
                            else
                            {
                                PlayFightSceneXactMusic(4);
                            }
                            break;
                    }
                }
                else
                {
                    switch (LevelNum)
                    {
                        case 114:
                            PlayFightSceneXactMusic(4);
                            break;
                        case 32:
                            PlayFightSceneMediaPlayerMusic(4);
                            break;
                        case 10:
                        case 109:
                        case 107:
                        case 108:
                        case 103:
                        case 102:
                        case 99:
                        case 106:
                        case 110:
                        case 144:
                        case 111:
                        case 140:
                        case 141:
                        case 142:
                        case 143:
                        case 100:
                        case 105:
                        case 101:
                        case 104:
                            PlayFightSceneMediaPlayerMusic(5);
                            break;
                        case 5:
                        case 139:
                        case 157:
                        case 116:
                            PlayFightSceneMediaPlayerMusic(7);
                            break;
                        case 161:
                        case 160:
                        case 146:
                        case 159:
                            PlayFightSceneMediaPlayerMusic(7);
                            break;
                        case 11:
                        case 96:
                        case 7:
                        case 8:
                        case 38:
                            PlayFightSceneMediaPlayerMusic(3);
                            break;
                        case 52:
                        case 49:
                        case 53:
                        case 55:
                        case 54:
                            PlayFightSceneMediaPlayerMusic(6);
                            break;
                        case 41:
                        case 17:
                        case 18:
                            PlayFightSceneMediaPlayerMusic(9);
                            break;
                        case 24:
                        case 121:
                            PlayFightSceneMediaPlayerMusic(13);
                            break;
                        case 57:
                            PlayFightSceneMediaPlayerMusic(8);
                            break;
                        case 1:
                        case 81:
                        case 93:
                        case 98:
                            PlayFightSceneMediaPlayerMusic(0);
                            break;
                        case 9:
                        case 16:
                        case 42:
                        case 95:
                        case 97:
                        case 78:
                            PlayFightSceneXactMusic(0);
                            break;
                        case 23:
                        case 2:
                        case 31:
                        case 145:
                        case 77:
                        case 120:
                        case 92:
                        case 33:
                            PlayFightSceneXactMusic(1);
                            break;
                        case 4:
                        case 20:
                        case 36:
                        case 12:
                        case 26:
                            PlayFightSceneXactMusic(2);
                            break;
                        case 72:
                        case 73:
                        case 69:
                        case 75:
                        case 21:
                        case 76:
                        case 68:
                        case 63:
                        case 64:
                        case 65:
                        case 66:
                        case 74:
                        case 22:
                        case 67:
                            PlayFightSceneMediaPlayerMusic(17);
                            break;
                        case 48:
                        case 58:
                        case 158:
                        case 19:
                        case 30:
                            PlayFightSceneXactMusic(3);
                            break;
                        case 90:
                        case 84:
                        case 83:
                        case 85:
                        case 87:
                        case 91:
                        case 86:
                        case 88:
                        case 89:
                        case 82:
                            PlayFightSceneMediaPlayerMusic(11);
                            break;
                        case 117:
                        case 44:
                        case 45:
                        case 56:
                            PlayFightSceneMediaPlayerMusic(10);
                            break;
                        case 50:
                        case 29:
                            PlayFightSceneMediaPlayerMusic(16);
                            break;
                        default:
                            // Reduces LevelsBeat to 1..5 by subtracting 5, for example 12 becomes
                            // 7 and then 2. A value of 0 or below takes the final branch.
                            looptrackchoice = Global.LevelsBeat;
                            while (looptrackchoice > 5)
                            {
                                looptrackchoice -= 5;
                            }
                            if (looptrackchoice == 1)
                            {
                                PlayFightSceneMediaPlayerMusic(6);
                            }
                            else if (looptrackchoice == 2)
                            {
                                PlayFightSceneXactMusic(0);
                            }
                            else if (looptrackchoice == 3)
                            {
                                PlayFightSceneXactMusic(1);
                            }
                            else if (looptrackchoice == 4)
                            {
                                PlayFightSceneXactMusic(2);
                            }
                            else
                            {
                                PlayFightSceneXactMusic(3);
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public void StopXactMusic()
        {
            if (musicCue != null)
                musicCue.Stop(AudioStopOptions.AsAuthored);
        }
        /// <summary>
        /// The "XACT" tracks are played through MediaPlayer at offset 18: 0 becomes loop1 (18), 3
        /// becomes loop5 (21) and 4 becomes loop6 (22). Inputs of 5 or more land on the default
        /// track.
        /// </summary>
        public void PlayFightSceneXactMusic(int songtoplay)
        {
            PlayFightSceneMediaPlayerMusic(songtoplay + 18);
        }

        public void StopMediaPlayerMusic()
        {
            try
            {
                MediaPlayer.Stop();
            }
            catch (Exception)
            {
            }
        }
        public void PlayFightSceneMediaPlayerMusic(int songtoplay)
        {
            try
            {
                // Starting a track cancels any fade in progress, so the fade cannot stop the new
                // song.
                MyAudioFadeState = AudioFadeState.NotFading;
                // The old music is stopped before playing, so only one track ever runs.
                StopXactMusic();
                StopMediaPlayerMusic();
                mediaplayercurrenttrackinitialvolume = 0.2f;
                MediaPlayer.IsRepeating = true;
                switch (songtoplay)
                {
                    case 0:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/light2"));
                        break;
                    case 1:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/ca"));
                        break;
                    case 2:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Yeah Uea Kony Theme"));
                        break;
                    case 3:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Grav Trac EDIT"));
                        break;
                    case 4:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/naniteuninhibited Rendered"));
                        break;
                    case 5:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/MicroKorg Crypt Theme"));
                        break;
                    case 6:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Subway Theme"));
                        break;
                    case 7:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/fastripoff EDIT"));
                        break;
                    case 8:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/12. Wellbutrin"));
                        break;
                    case 9:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/3. One Step Closer quiet"));
                        break;
                    case 10:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/106beat Rendered"));
                        break;
                    case 11:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Miss Fist Puncher Theme CW"));
                        break;
                    case 12:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/across the stars08 Rendered"));
                        break;
                    case 13:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Hey Say What"));
                        break;
                    case 14:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Short Quiet Drums Final Fight Theme"));
                        break;
                    case 15:
                        // Track 15 loads nothing, so the music stays stopped after the calls
                        // above.
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        break;
                    case 16:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/New Serge EDIT"));
                        break;
                    case 17:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/cult theme resample"));
                        break;
                    case 18:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/loop1"));
                        break;
                    case 19:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/loop2"));
                        break;
                    case 20:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/loop3"));
                        break;
                    case 21:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/loop5"));
                        break;
                    case 22:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/loop6"));
                        break;
                    default:
                        mediaplayercurrenttrackinitialvolume = 0.2f;
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Grav Trac EDIT"));
                        break;
                }
                // Records the requested number, including 15 and numbers that fell through to the
                // default track.
                playingnow = songtoplay;
                // Volume is set after Play, so each track starts at the global level times 0.2.
                MediaPlayer.Volume = Global.MusicVolume * mediaplayercurrenttrackinitialvolume;
            }
            catch(Exception)
            {
            }
        }


        public void PlayContinueScreenMusic()
        {
            try
            {
                StopXactMusic();
                StopMediaPlayerMusic();
                mediaplayercurrenttrackinitialvolume = 0.2f;
                MediaPlayer.IsRepeating = true;
                MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Last Force Funky Dead EDIT"));
                MediaPlayer.Volume = Global.MusicVolume * mediaplayercurrenttrackinitialvolume;
            }
            catch(Exception)
            {

            }
        }
        public void PlayMapMediaPlayerMusic()
        {
            try
            {
                StopXactMusic();
                StopMediaPlayerMusic();
                int looptrackchoice = Global.LevelsBeat;
                // Reduces LevelsBeat to 0..2 by subtracting 3, for example 5 becomes 2. Negative
                // values go to the default track.
                while (looptrackchoice > 2)
                {
                    looptrackchoice -= 3;
                }
                mediaplayercurrenttrackinitialvolume = 0.2f;
                MediaPlayer.IsRepeating = true;
                switch (looptrackchoice)
                {
                    case 0:
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Last Force Funky Dead EDIT"));
                        break;
                    case 1:
                        // In demo mode every map slot plays the same track.
                        if (Global.DEMOMODE)
                        {
                            MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Last Force Funky Dead EDIT"));
                        }
                        else
                        {
                            MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Music4"));
                        }
                        break;
                    case 2:
                        if (Global.DEMOMODE)
                        {
                            MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Last Force Funky Dead EDIT"));
                        }
                        else
                        {
                            MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Urgent21 EDIT"));
                        }
                        break;
                    case 3:
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Treacherous Limb Edit"));
                        break;
                    default:
                        MediaPlayer.Play(contentmanager.Load<Song>("Sounds/Last Force Funky Dead EDIT"));
                        break;
                }
                MediaPlayer.Volume = Global.MusicVolume * mediaplayercurrenttrackinitialvolume;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Converts a fraction into an absolute step based on the level now playing. For example, a
        /// MediaPlayer volume of 0.2 and a fraction of 0.1 give a step of 0.02. When the XACT cue
        /// is playing, the step is based on xactmusicVolume instead.
        /// </summary>
        public float GetMusicFadeAmountBasedOnPercent(float fadepercent)
        {
            try
            {
                if (musicCue != null)
                {
                    if (musicCue.IsPlaying)
                    {
                        return xactmusicVolume * fadepercent;
                    }
                }
            }
            catch (Exception)
            {
            }
            return MediaPlayer.Volume * fadepercent;
        }

        /// <summary>
        /// A negative index leaves that slot untouched, so the previous primary loop keeps playing.
        /// Valid indices are 0-11 for the first slot and 0-1 for the second. Out-of-range values
        /// throw into the catch, and the remaining steps are skipped.
        /// </summary>
        public void StartBackgroundSounds(int firstsoundindex, int secondsoundindex)
        {
            try
            {
                if (firstsoundindex >= 0)
                {
                    if (backgroundSoundInstance != null)
                        backgroundSoundInstance.Dispose();
                    backgroundSoundInstance = backgroundSound[firstsoundindex].CreateInstance();
                    // Primary ambience plays at 25% of the effects setting and secondary ambience
                    // at 15%. UpdateBackGroundSoundLevelsToMatchGlobalSoundLevel uses the same
                    // ratios.
                    backgroundSoundInstance.Volume = Global.SoundEffectsVolume * 0.25f;
                    backgroundSoundInstance.IsLooped = true;
                    backgroundSoundInstance.Play();
                }
                // Cleared on every call, so a call without a secondary index also stops later
                // pause and volume updates from touching the old secondary instance.
                backgroundsound2on = false;
                if (secondsoundindex >= 0)
                {
                    backgroundsound2on = true;
                    if (backgroundSoundInstance2 != null)
                        backgroundSoundInstance2.Dispose();
                    backgroundSoundInstance2 = backgroundSound2[secondsoundindex].CreateInstance();
                    backgroundSoundInstance2.Volume = Global.SoundEffectsVolume * 0.15f;
                    backgroundSoundInstance2.IsLooped = true;
                    backgroundSoundInstance2.Play();
                }
            }
            catch (Exception)
            {

            }
        }
        public void PauseBackgroundSounds()
        {
            try
            {
                if (backgroundSoundInstance != null)
                    backgroundSoundInstance.Stop();
                if (backgroundsound2on && backgroundSoundInstance2 != null)
                    backgroundSoundInstance2.Stop();
            }
            catch (Exception)
            {

            }
        }
        public void UpdateBackGroundSoundLevelsToMatchGlobalSoundLevel()
        {
            try
            {
                if (backgroundSoundInstance != null)
                    backgroundSoundInstance.Volume = Global.SoundEffectsVolume * 0.25f;
                if (backgroundsound2on && backgroundSoundInstance2 != null)
                    backgroundSoundInstance2.Volume = Global.SoundEffectsVolume * 0.15f;
            }
            catch (Exception)
            {

            }
        }

        public void PlaySound(SoundEffect whichsound, float vol, float pitch = 0, float pan = 0, bool superfluous = false, bool hit = false, bool enemyhit = false, bool swoosh = false)
        {
            // SoundEffect.Play accepts pan only in -1..1, so pan is clamped. Volume and pitch are
            // passed as given. Out-of-range values throw, and the catch leaves the sound silent.
            if (pan > 1.0f)
            {
                pan = 1.0f;
            }
            if (pan < -1.0f)
            {
                pan = -1.0f;
            }
            try
            {
                // Play sound effect
                whichsound.Play(vol, pitch, pan);
            }
            catch (Exception)
            {
            }
        }

        #region GamerServices
        public void StartGamerServices()
        {
        }
        #endregion

        #region Storage

        void SignedInGamer_SignedIn(object sender, SignedInEventArgs e)
        {
            GetGamers();
            // Flags every one of the four tracked slots whose gamertag matches the signed-in
            // gamer.
            if (e.Gamer.Gamertag == Global.playergamertag[0])
            {
                Global.signedinplayerchanged[0] = true;
            }
            if (e.Gamer.Gamertag == Global.playergamertag[1])
            {
                Global.signedinplayerchanged[1] = true;
            }
            if (e.Gamer.Gamertag == Global.playergamertag[2])
            {
                Global.signedinplayerchanged[2] = true;
            }
            if (e.Gamer.Gamertag == Global.playergamertag[3])
            {
                Global.signedinplayerchanged[3] = true;
            }
        }

        void SignedInGamer_SignedOut(object sender, SignedOutEventArgs e)
        {
            // Both branches do the same thing. Any sign-out forces a return to the main menu and
            // stops video.
            if (e.Gamer.Gamertag == Global.playergamertag[0])
            {
                string message = "Signed in gamers have changed. Returning to main menu.";
                ForcedMessageBoxScreen confirmExitMessageBox = new ForcedMessageBoxScreen(message, 1, "OK", "OK");
                confirmExitMessageBox.Accepted += ReturnToStartMenuBoxAccepted;
                AddScreen(confirmExitMessageBox, null);
                Global.StopVideo = true;
            }
            else
            {
                string message = "Signed in gamers have changed. Returning to main menu.";
                ForcedMessageBoxScreen confirmExitMessageBox = new ForcedMessageBoxScreen(message, 1, "OK", "OK");
                confirmExitMessageBox.Accepted += ReturnToStartMenuBoxAccepted;
                AddScreen(confirmExitMessageBox, null);
                Global.StopVideo = true;
            }
        }

        public void ReturnToTitle()
        {
            // Clears the change flag for the slot that player one maps to, so the prompt is not
            // shown again for the same change.
            Global.signedinplayerchanged[(int)LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)] = false;
            string message = "Player one has changed. Returning to title screen.";
            ForcedMessageBoxScreen confirmExitMessageBox = new ForcedMessageBoxScreen(message, 1, "OK", "OK");
            confirmExitMessageBox.Accepted += ReturnToStartMenuBoxAccepted;
            AddScreen(confirmExitMessageBox, null);
        }

        void SaveDeviceChanged()
        {
            string message = "Save device changed. Returning to title screen.";
            // Pauses the level fade while the forced dialog is up. ReturnToStartScreen clears it
            // again.
            Global.PauseLevelFade = true;
            ForcedMessageBoxScreen confirmExitMessageBox = new ForcedMessageBoxScreen(message, 1, "OK", "OK");
            confirmExitMessageBox.Accepted += ReturnToStartMenuBoxAccepted;
            AddScreen(confirmExitMessageBox, null);
        }

        void SaveDeviceError()
        {
            string message = "Save device error. Stop messing around.";
            Global.PauseLevelFade = true;
            ForcedMessageBoxScreen confirmExitMessageBox = new ForcedMessageBoxScreen(message, 1, "OK", "OK");
            confirmExitMessageBox.Accepted += SaveErrorMenuBoxAccepted;
            AddScreen(confirmExitMessageBox, null);
        }

        void ReturnToStartMenuBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            ReturnToStartScreen();
        }

        void SaveErrorMenuBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Reloading the options rebuilds the save device before returning to the start screen.
            LoadUserOptionsAndKeyBindings();
            ReturnToStartScreen();
        }

        public void ReturnToStartScreen()
        {
            // When exiting all screens throws, TryExitScreens retries with per-screen error
            // handling before the background screen is added.
            try
            {
                ExitScreens();
            }
            catch
            {
                TryExitScreens();
            }
            AddScreen(new BackgroundScreen(false), null);
            Global.CloseCharacterSelect = true;
            Global.StartFightScene = false;
            Global.PauseLevelFade = false;
        }

        private bool FullScreenAllowed()
        {
            bool bProceed = false;

            return bProceed;
        }
        #endregion

        #region Settings

        /// <summary>
        /// Creates a new isolated-storage save device and applies saved options. When no device is
        /// selected or the device is not ready, nothing from storage or the defaults below is
        /// applied.
        /// </summary>
        public void LoadUserOptionsAndKeyBindings()
        {
            int currentLanguage = 0;
            bool friendlyfire = false;
            bool debugmode = false;
            bool vibrationon = true;
            bool twopkeysandcontroller = false;
            bool keyboard4p = false;
            bool fullscreen = true;
            bool simplekeys = false;
            // Defaults used for anything the options file does not contain.
            SoundLevel currentMusicVolume = SoundLevel.Normal, currentSoundEffectsVolume = SoundLevel.Normal;
            Difficulty currentDifficulty = Difficulty.NORMAL;

            // Set EasyStorage options
            EasyStorageSettings.SetSupportedLanguages(Language.English, Language.German, Language.Spanish);

            saveDevice = new IsolatedStorageSaveDevice();

            Global.SaveDevice = saveDevice;

            TouchPanel.EnabledGestures = GestureType.Tap;

            // Storage
            if (!Global.NoStorageDeviceSelected && Global.SaveDevice.IsReady)
            {
                // Load user options
                try
                {
                    if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options))
                    {
                        // The file is read line by line in a fixed order: language, friendly fire,
                        // debug, music level, effects level, vibration, fullscreen, simple keys,
                        // difficulty, two-player keys, four-player keyboard. The lines after the
                        // effects level are optional, so shorter files keep the defaults for the
                        // missing lines.
                        Global.SaveDevice.Load(Global.containerName, Global.fileName_options, stream =>
                        {
                            using (StreamReader r = new StreamReader(stream))
                            {
                                // A parse failure stops reading. Values read before it are kept
                                // and the rest stay at their defaults.
                                currentLanguage = Int32.Parse(r.ReadLine());
                                friendlyfire = Boolean.Parse(r.ReadLine());
                                debugmode = Boolean.Parse(r.ReadLine());
                                // Debug mode is turned off unless the build allows it, whatever
                                // the file says.
                                if (!Global.DEBUGALLOWED)
                                {
                                    debugmode = false;
                                }
                                currentMusicVolume = (SoundLevel)Int32.Parse(r.ReadLine());
                                currentSoundEffectsVolume = (SoundLevel)Int32.Parse(r.ReadLine());
                                if (r.EndOfStream)
                                {
                                    vibrationon = true;
                                }
                                else
                                    vibrationon = Boolean.Parse(r.ReadLine());
                                if (r.EndOfStream)
                                    fullscreen = true;
                                else
                                    fullscreen = Boolean.Parse(r.ReadLine());
                                if (r.EndOfStream)
                                    simplekeys = false;
                                else
                                    simplekeys = Boolean.Parse(r.ReadLine());
                                if (r.EndOfStream)
                                    currentDifficulty = Difficulty.NORMAL;
                                else
                                {
                                    currentDifficulty = (Difficulty)Int32.Parse(r.ReadLine());
                                    // A stored DEBUG_EASY is loaded as NORMAL.
                                    if (currentDifficulty == Difficulty.DEBUG_EASY)
                                        currentDifficulty = Difficulty.NORMAL;
                                }
                                if (r.EndOfStream)
                                    twopkeysandcontroller = false;
                                else
                                    twopkeysandcontroller = Boolean.Parse(r.ReadLine());
                                if (r.EndOfStream)
                                    keyboard4p = false;
                                else
                                    keyboard4p = Boolean.Parse(r.ReadLine());
                            }
                        });
                    }
                    // Key bindings, in the order the key binding screens write them.
                    if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_keybindings))
                    {
                        Global.SaveDevice.Load(Global.containerName, Global.fileName_keybindings, stream =>
                        {
                            using (StreamReader r = new StreamReader(stream))
                            {
                                Global.KeyBindings.SIMPLEPUNCH = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLESPECIAL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLEGRAB = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLEJUMP = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveUp = (Keys)Int32.Parse(r.ReadLine());
                                r.ReadLine();
                                Global.KeyBindings.MoveDown = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveLeft = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveRight = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLESPECIAL2 = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLESPECIAL3 = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.HEAL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.DEFEND = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.IconButton = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.SIMPLEKICK = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveUpP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveDownP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveLeftP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveRightP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.PunchP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.KickP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.JumpP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.GrabP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLLP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLRP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RTP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LTP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LBP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RBP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.STICKBUTTONP1FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveUpP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveDownP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveLeftP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveRightP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.PunchP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.KickP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.JumpP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.GrabP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLLP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLRP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RTP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LTP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LBP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RBP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.STICKBUTTONP2FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveUpP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveDownP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveLeftP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveRightP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.PunchP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.KickP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.JumpP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.GrabP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLLP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLRP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RTP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LTP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LBP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RBP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.STICKBUTTONP3FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveUpP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveDownP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveLeftP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.MoveRightP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.PunchP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.KickP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.JumpP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.GrabP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLLP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.ROLLRP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RTP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LTP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.LBP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.RBP4FULL = (Keys)Int32.Parse(r.ReadLine());
                                Global.KeyBindings.STICKBUTTONP4FULL = (Keys)Int32.Parse(r.ReadLine());
                            }
                        });
                    }
                }

                catch(Exception e)
                {
                    Log.Debug("SaveDevice", e.Message);
                }

                Global.DebugMode = debugmode;
                Global.VibrationOn = vibrationon;
                Global.friendlyfireon = friendlyfire;
                // Set to true whatever the file contains.
                Global.SIMPLEKEYBOARD = true;
                Global.Difficulty = (int)currentDifficulty;
                // Sets the hit multiplier by difficulty: BABY 2, NORMAL and HARDCORE 1, DEBUG_EASY
                // 100, anything else 1.
                if (currentDifficulty == Difficulty.BABY)
                {
                    Global.debughitmultiplier = 2;
                }
                else if (currentDifficulty == Difficulty.NORMAL)
                {
                    Global.debughitmultiplier = 1;
                }
                else if (currentDifficulty == Difficulty.HARDCORE)
                {
                    Global.debughitmultiplier = 1;
                }
                else if (currentDifficulty == Difficulty.DEBUG_EASY)
                {
                    Global.debughitmultiplier = 100;
                }
                else
                {
                    Global.debughitmultiplier = 1;
                }
                Global.KeyboardAndController1Unique = twopkeysandcontroller;
                // Always false, whatever the file contains.
                Global.Keyboard4P = false;
                // Maps stored levels to volumes: Off is 0, Quiet is 0.5 and Normal is 1.0. Any
                // other stored value leaves the current volume unchanged.
                switch (currentMusicVolume)
                {
                    case (SoundLevel.Off):
                        Global.ScreenManager.SetGlobalMusicVolume(0f);
                        break;
                    case (SoundLevel.Quiet):
                        Global.ScreenManager.SetGlobalMusicVolume(0.5f);
                        break;
                    case (SoundLevel.Normal):
                        Global.ScreenManager.SetGlobalMusicVolume(1.0f);
                        break;
                }
                switch (currentSoundEffectsVolume)
                {
                    case (SoundLevel.Off):
                        Global.ScreenManager.SetGlobalSoundVolume(0f);
                        break;
                    case (SoundLevel.Quiet):
                        Global.ScreenManager.SetGlobalSoundVolume(0.5f);
                        break;
                    case (SoundLevel.Normal):
                        Global.ScreenManager.SetGlobalSoundVolume(1.0f);
                        break;
                }
            }
        }

        #endregion

    }
}
