/*
 * Holds the game's shared static state and writes each player's progress to the save device. That
 * state covers mode flags, save file names, input bindings, options, per-player arrays, and the
 * move, perk and loot text tables. The static constructor runs once before Global is first used:
 * it blanks the hints, fills the move table from pipe-separated rows, creates one PlayerGlobals
 * per player slot once that table exists, then names and describes the perks and loot.
 * SaveProgress calls ClearProhibitedCharacters first. Then, for each of the four player slots
 * whose readiness check passes, it hands SaveAsync a delegate that writes that slot's
 * PlayerGlobals one value per line in a fixed order.
 */
#region Using Statements
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using EasyStorage;
#endregion


namespace TaskForce
{
    public partial class Global
    {
        public static int FrameCount;

        /// <summary>
        /// For hindsight Android, this will be true if we don't know if the device is touch based or controller based (and haven't decided the preferences yet).
        /// </summary>
        public static bool HIZBOLLIAMODE = false;

        public static bool DEBUGALLOWED = false;

        public static bool EXHIBITIONMODE = false;

        public static bool DEMOMODE;

        public static bool SKIPSPLASHSCREENS;

        public static bool SHOWFRAMERATE = false;

        public static bool SIMPLEKEYBOARD;

        public static bool GERMANVERSION;

        public static bool KEYBOARDONLY = false;

        /// <summary>
        /// Starts true, while KEYBOARDONLY, SIMPLEKEYBOARD and Keyboard4P all start false.
        /// </summary>
        public static bool KeyboardAndController1Unique = true;

        public static bool Keyboard4P;

        /// <summary>
        /// Value-type fields with no initializer, so each starts at PlayerIndex.One, the enum's
        /// zero value, until something stores a controller here.
        /// </summary>
        public static PlayerIndex SavedLogicalGamer1ControllerIndex;
        public static PlayerIndex SavedLogicalGamer2ControllerIndex;
        public static PlayerIndex SavedLogicalGamer3ControllerIndex;
        public static PlayerIndex SavedLogicalGamer4ControllerIndex;


        /// <summary>
        /// All three display switches start off.
        /// </summary>
        public static bool DISPLAY_HITBURST = false;
        public static bool DISPLAY_ENEMYHEALTH = false;
        public static bool DISPLAY_ADDSPECIAL = false;

        public static GameMode CurrentGameMode = GameMode.CAMPAIGN;

        /// <summary>
        /// This keeps track of whether or not we're starting a completely new game, or just loading. Useful for precaching stuff.
        /// </summary>
        public static bool StartingNewGame = false;
        public static bool StartingNewGameFromCutScene = false;

        public static bool ProgressWasReset = false;

        /// <summary>
        /// A long counter starting at zero.
        /// </summary>
        public static long NumberOfTimeShowingLoadingScreen = 0;

        // All of data storage info
        public static IAsyncSaveDevice SaveDevice;
        /// <summary>
        /// SaveProgress writes the four player files named below into containerName; the other
        /// names here are not used in this class's shown methods.
        /// </summary>
        public static string fileName_options = "FistPuncher_options.txt";
        public static string fileName_keybindings = "FistPuncher_keybindings.txt";
        public static string fileName_gamestate = "FistPuncher_gamestate.txt";
        public static string fileName_personbuilder = "FistPuncher_personbuilder.txt";
        public static string fileName_player1save = "FistPuncher_player1save.txt";
        public static string fileName_player2save = "FistPuncher_player2save.txt";
        public static string fileName_player3save = "FistPuncher_player3save.txt";
        public static string fileName_player4save = "FistPuncher_player4save.txt";
        /// <summary>
        /// These start with fixed per-slot suffixes; GetXboxSaveFileNames replaces each suffix with
        /// the matching player's gamertag.
        /// </summary>
        public static string fileName_xbox_player1save = "FistPuncher_Save_Player1";
        public static string fileName_xbox_player2save = "FistPuncher_Save_Player2";
        public static string fileName_xbox_player3save = "FistPuncher_Save_Player3";
        public static string fileName_xbox_player4save = "FistPuncher_Save_Player4";
        public static string containerName = "FistPuncher";

        public static bool NewStorageSelected = false;
        public static bool NoStorageDeviceSelected = false;
        public static bool HoldSplashUntilSaveDeviceChosen = false;

        public static bool FirstLoad = false;
        public static bool StoragePending = false;

        /// <summary>
        /// UpdateSaveDeviceID moves the current size into LastSaveDeviceSize before storing a new
        /// one, so the pair holds the latest two values passed in.
        /// </summary>
        public static long SaveDeviceSize = 0;
        public static long LastSaveDeviceSize = 0;

        public static ScreenManager ScreenManager;

        /// <summary>
        /// Using for animations embedded in the UI screens, any animations that are not immediate player character, enemy, or weapon animations
        /// </summary>
        public static AnimationManager AnimationManager;

        public static int ForcedTitleSafeAreaX = 0;
        public static int ForcedTitleSafeAreaY = 0;

        public static bool FullScreenOn = false;

        public static bool UpdateFullScreenRequired = false;
        public static bool UpdateMapCharacterRequired = false;

        public static bool StopVideo = false;
        public static bool CloseCharacterSelect = false;
        public static bool PauseLevelFade = false;

        /// <summary>
        /// Created while the static fields are initialized, so it already exists when the static
        /// constructor body runs.
        /// </summary>
        public static KeyboardBindings KeyBindings = new KeyboardBindings();

        public static bool DebugMode = false;
        public static bool DemoMode = false;
        public static bool friendlyfireon = true;
        public static int debughitmultiplier = 1;

        public static float MusicVolume = 1.0f;
        public static float SoundEffectsVolume = 1.0f;
        public static bool VibrationOn = true;

        public static int Difficulty = 3;
        public static int LevelsBeat = 4;

        public static bool mapModeOn = true;

        public static bool ShowEnemyLifeBars = false;

        public static bool ContinueScreenFinished = false;
        public static int ContinueScreenSelection = 0;
        public static int ContinueEntryPoint = 0;
        public static int ContinueFightIndex = 0;

        public static bool ArcadeLevelCompleteScreenFinished = false;
        public static int TotalLevelTime = 0;
        public static int LastWholeSecondLevelTime = 0;
        public static bool CleanFight = true;
        public static bool EntireFightWasSinglePlayer = true;

        public static int AttemptsToBeatBoss = 0;

        private static List<int> randomnumbers = new List<int>();
        private static int whichrandom = -1; // initializing to -1 to indicate that we haven't done the init of the random numbers list yet

        public static bool StartFightScene = false;

        /// <summary>
        /// Each per-player array has one slot per EnumPlayerIndex name. GetXboxSaveFileNames reads
        /// gamertag slots 0 to 3, so the enum needs at least four names. String slots start as null
        /// and bool and int slots as false and 0.
        /// </summary>
        public static string[] playergamertag = new string[Enum.GetNames(typeof(EnumPlayerIndex)).Length];
        public static string[] playergamertagshort = new string[Enum.GetNames(typeof(EnumPlayerIndex)).Length];
        public static bool[] playerissignedin = new bool[Enum.GetNames(typeof(EnumPlayerIndex)).Length];
        public static bool[] signedinplayerchanged = new bool[Enum.GetNames(typeof(EnumPlayerIndex)).Length];
        public static bool[] playerisactive = new bool[Enum.GetNames(typeof(EnumPlayerIndex)).Length];
        public static int[] playercharacter = new int[Enum.GetNames(typeof(EnumPlayerIndex)).Length];

        /// <summary>
        /// The static constructor fills every slot with a fresh PlayerGlobals at start;
        /// LoadProgress then reads the saved files over them.
        /// </summary>
        public static PlayerGlobals[] playerglobals = new PlayerGlobals[Enum.GetNames(typeof(EnumPlayerIndex)).Length];

        /// <summary>
        /// Its length of 50 also sets the first dimension of movelist in the static constructor.
        /// </summary>
        public static string[] characternames = new string[50];

        /// <summary>
        /// The middle dimension of movelist. Every move slot in the constructor's table must stay
        /// below 21, or the static constructor throws and every later use of Global fails with
        /// TypeInitializationException.
        /// </summary>
        public static int numberofmovesinmovelist = 21;

        /// <summary>
        /// One row per character and move. Columns 0 and 1 hold the move's name, 2 to 4 its
        /// game-pad tokens and 5 and 6 what it does. The static constructor fills the rows;
        /// InitMoveListForKeyboard swaps the tokens for keys.
        /// </summary>
        public static string[,,] movelist;

        /// <summary>
        /// The static constructor fills only as many entries as LootNames has names; the rest of
        /// the 200 stay null.
        /// </summary>
        public static string[] LootNamesAsStrings = new string[200];

        /// <summary>
        /// Matching entries are set to empty strings by the same loop; entries beyond the LootNames
        /// count stay null.
        /// </summary>
        public static string[] LootNameDescriptionsAsStrings = new string[200];

        /// <summary>
        /// One row per character (50, as in the save files) and one column per EnumPerks name.
        /// PerkOrder, PerkNames and PerkDescriptions share the same shape and are indexed together.
        /// </summary>
        public static int[,] PerkOrder = new int[50, Enum.GetNames(typeof(EnumPerks)).Length];
        public static string[,] PerkNames = new string[50, Enum.GetNames(typeof(EnumPerks)).Length];
        public static string[,] PerkDescriptions = new string[50, Enum.GetNames(typeof(EnumPerks)).Length];

        /// <summary>
        /// One int per EnumGameConditions name, all starting at 0.
        /// </summary>
        public static int[] GameConditions = new int[Enum.GetNames(typeof(EnumGameConditions)).Length];

        public static int ShowHintNumber = 0;

        /// <summary>
        /// The static constructor sets all 99 entries to empty strings, so a hint slot never reads
        /// as null.
        /// </summary>
        public static string[] hinttext = new string[99];

        /// <summary>
        /// ObjectSheet index of the sheet holding the trap and fire tiles.
        /// </summary>
        public static int SpriteSheetTilesSingleLayer = 2;

        /// <summary>
        /// Player movement tuning read by Player.Update. MaxFallSpeed is the double-tap window in
        /// milliseconds; PositionZRatio the height below which a second jump press becomes a jump
        /// kick; VelocityThreshold the speed under which a player counts as standing still.
        /// </summary>
        public static float HelicopterToPlayerRatio = 0f;
        public static float PositionZRatio = -27f;
        public static float MaxFallSpeed = 200f;
        public static float VelocityThreshold = 0.02f;
        public static float RunningGroundSpeed = 0.1f;
        public static float RunningGroundDashSpeed = 0.3f;
        public static float SpeedAttributeValue = 0f;
        /// <summary>
        /// Frames the shoot button is held before a gun reaches full charge.
        /// </summary>
        public static float MaxGunCharge = 60f;

        /// <summary>
        /// Does nothing; every field declared in this class is static, so instances carry no state
        /// of their own.
        /// </summary>
        public Global()
        {
        }

        /// <summary>
        /// Runs once, after all the static field initializers above and before Global is first
        /// used. Its order matters: movelist needs characternames.Length, the PlayerGlobals need
        /// the finished move table, and the fighter-specific perk texts must come after the shared
        /// ones they overwrite.
        /// </summary>
        static Global()
        {
            // Blanks every hint slot so readers need no null check.
            for (int i = 0; i < hinttext.Length; i++)
                hinttext[i] = "";
            // Sized 50 × 21 × 7 from characternames.Length and numberofmovesinmovelist, so 7,350
            // strings in all.
            movelist = new string[characternames.Length, numberofmovesinmovelist, 7];
            // Each of the 50 rows gets a name line; for example i = 4 takes the name of
            // TaskForceMember value 2, and i = 5 gets an empty line.
            for (int i = 0; i < characternames.Length; i++)
            {
                // Two name lines per fighter: its TaskForceMember name, then an empty line.
                characternames[i] = (i % 2 == 0) ? ((TaskForceMember)(i / 2)).ToString() : "";
                // Every cell of every move row starts as an empty string, so any fighter or move
                // slot that the table below leaves out reads as blank rather than null.
                for (int j = 0; j < numberofmovesinmovelist; j++)
                {
                    for (int k = 0; k < 7; k++)
                    {
                        movelist[i, j, k] = "";
                    }
                }
            }
            // Fighter|move|two name lines|three game-pad tokens|two lines of what it does.
            string[] moves = {
                "0|0|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "0|1|FIREBALL||RT|+|X|Throw a fireball|(with perk).",
                "0|2|SPINNING|BACKFIST|RT|+|B|Spin and strike|with a backfist.",
                "0|6|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "0|12|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "0|13|GRAB|||B||Grab an enemy or|lift an object.",
                "1|0|GROUND|STOMP|RT|+|Y|Stomp to hit|nearby enemies.",
                "1|1|SUPERMAN|PUNCH|RT|+|X|Fly forward|fist first.",
                "1|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "1|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "1|11|GRAB|||B||Grab an enemy or|lift an object.",
                "2|0|THROW|BEE|RT|+|X|Send a bee|at the enemy.",
                "2|1|SPINNING|FLASH KICK|RT|+|Y|Dash forward in a|spinning kick.",
                "2|2|BEE SPIN|KICK|RT|+|B|A spin kick that|releases bees.",
                "2|3|CALL|BEES||LT||Hold to call your|bees back (perk).",
                "2|6|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "2|12|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "2|13|GRAB|||B||Grab an enemy or|lift an object.",
                "3|1|SWEEP|DASH|RT|+|Y|Dash forward and|sweep enemies.",
                "3|2|HEART|KICK|RT|+|X|A heart-throwing|spin kick (perk).",
                "3|3|CALL|FOLLOWERS||LT||Hold to call back|converts (perk).",
                "3|5|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "3|11|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "3|12|GRAB|||B||Grab an enemy or|lift an object.",
                "4|0|STUN|GUN|RT|+|X|Shock the enemy|in front of you.",
                "4|1|RIOT|KICK|RT|+|Y|Charge forward|with a kick.",
                "4|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "4|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "4|11|GRAB|||B||Grab an enemy or|lift an object.",
                "5|0|SLINGSHOT||RT|+|X|Fire a stone from|the slingshot.",
                "5|1|SLIDE|KICK|RT|+|Y|Slide along the|ground feet first.",
                "5|2|SLINGSHOT|GRENADE|RT|+|B|Launch a grenade|(with perk).",
                "5|9|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "5|10|GRAB|||B||Grab an enemy or|lift an object.",
                "6|0|FIRE|PISTOL|RT|+|X|Shoot the pistol|at the enemy.",
                "6|1|SPINNING|FLASH KICK|RT|+|Y|Dash forward in a|spinning kick.",
                "6|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "6|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "6|11|GRAB|||B||Grab an enemy or|lift an object.",
                "7|0|PLANT|BOMB|RT|+|B|Plant a bomb that|blows up enemies.",
                "7|1|SUPERMAN|PUNCH|RT|+|X|Fly forward|fist first.",
                "7|2|LEG|SWEEP|RT|+|Y|Sweep the enemy|off his feet.",
                "7|5|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "7|11|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "7|12|GRAB|||B||Grab an enemy or|lift an object.",
                "8|0|FIRE|PISTOL|RT|+|X|Shoot the pistol|at the enemy.",
                "8|1|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "8|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "8|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "8|11|GRAB|||B||Grab an enemy or|lift an object.",
                "9|0|PSYCHIC|PUSH|RT|+|X|A psychic blast|at nearby enemies.",
                "9|1|SPINNING|FLASH KICK|RT|+|Y|Dash forward in a|spinning kick.",
                "9|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "9|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "9|11|GRAB|||B||Grab an enemy or|lift an object.",
                "10|0|SWEEP|DASH|RT|+|Y|Dash forward and|sweep enemies.",
                "10|1|FIREBALL||RT|+|X|Throw a fireball|at the enemy.",
                "10|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "10|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "10|11|GRAB|||B||Grab an enemy or|lift an object.",
                "11|0|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "11|1|SPIN|KICK|RT|+|X|A spin kick that|fires at 50 meter.",
                "11|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "11|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "11|11|GRAB|||B||Grab an enemy or|lift an object.",
                "12|0|WOLF|ROLL|RT|+|Y|Roll forward|into the enemies.",
                "12|3|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "12|9|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "12|10|GRAB|||B||Grab an enemy or|lift an object.",
                "13|0|FIRE|PISTOL|RT|+|X|Shoot the pistol|at the enemy.",
                "13|1|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "13|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "13|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "13|11|GRAB|||B||Grab an enemy or|lift an object.",
                "14|2|SWORD|DASH|RT|+|X|Dash forward with|a sword slash.",
                "14|3|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "14|6|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "14|7|LIFT|||B||Lift an enemy or|object overhead.",
                "15|0|UNICORN|DASH|RT|+|Y|Dash forward at|top speed.",
                "15|1|THROW|PIXIE|RT|+|X|Send a pixie|at the enemy.",
                "15|2|PIXIE SPIN|KICK|RT|+|B|A spin kick that|releases pixies.",
                "15|5|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "15|11|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "15|12|GRAB|||B||Grab an enemy or|lift an object.",
                "16|0|FLASH|KICK|RT|+|Y|Dash forward in a|flying kick.",
                "16|1|FIREBALL||RT|+|X|Throw a fireball|at the enemy.",
                "16|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "16|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "16|11|GRAB|||B||Grab an enemy or|lift an object.",
                "17|0|GROUND|STOMP|RT|+|Y|Stomp to hit|nearby enemies.",
                "17|1|SUPERMAN|PUNCH|RT|+|X|Fly forward|fist first.",
                "17|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "17|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "17|11|GRAB|||B||Grab an enemy or|lift an object.",
                "18|0|FIREBALL||RT|+|X|Throw a fireball|at the enemy.",
                "18|1|GROUND|STOMP|RT|+|Y|Stomp to hit|nearby enemies.",
                "18|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "18|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "18|11|GRAB|||B||Grab an enemy or|lift an object.",
                "19|0|FIREBALL||RT|+|X|Throw a fireball|at the enemy.",
                "19|1|SPINNING|FLASH KICK|RT|+|Y|Dash forward in a|spinning kick.",
                "19|4|LIFT AND|THROW|B|,|Y|Grab, then lift an|enemy or throw it.",
                "19|10|FIRST|AID|RT|+|LT|Heal with special|meter (with perk).",
                "19|11|GRAB|||B||Grab an enemy or|lift an object." };
            // Each row splits on '|' into nine parts: parts[0] is the fighter row, parts[1] the
            // move slot, and parts[2] to parts[8] fill columns 0 to 6. Split keeps empty fields,
            // which holds the columns in place. For the row "0|13|GRAB|||B||..." the parts are 0,
            // 13, GRAB, "", "", B, "" and the two text lines, so column 1 and the first and third
            // token columns stay blank.
            foreach (string move in moves)
            {
                // A row with fewer than nine parts makes parts[k + 2] throw; any parts after the
                // ninth are ignored.
                string[] parts = move.Split('|');
                for (int k = 0; k < 7; k++)
                {
                    // int.Parse throws on a non-numeric index, and the array throws on a fighter
                    // of 50 or more or a move of 21 or more; either stops the static constructor.
                    // A repeated fighter and move pair silently overwrites the earlier row.
                    movelist[int.Parse(parts[0]), int.Parse(parts[1]), k] = parts[k + 2];
                }
            }
            // The players' move list visibility follows the table, so it is filled first.
            for (int i = 0; i < playerglobals.Length; i++)
            {
                // Each slot's constructor receives its own index, 0 for the first player's slot.
                playerglobals[i] = new PlayerGlobals(i);
            }
            // Every perk is named by its EnumPerks member. Slots 0 to 20 do the same for every
            // fighter; the fighters' own perks are set after the loop.
            string[] perkDescriptions = {
                "A punch early in a kick turns it into a spin kick.",
                "Add the ability to heal. Special meter points can be exchanged for HP by pressing RTRT + LTLT.",
                "Adds 20 to max health, and a 50 hit combo restores full health.",
                "Adds 20 to max special, and a 25 hit combo fills the special meter.",
                "No effect.",
                "No effect.",
                "Enemies you knock out drop loot half the time instead of a third.",
                "No effect.",
                "No effect.",
                "Come back once at half health when knocked out.",
                "Pressing BBB with an enemy held overhead slams it in a back breaker.",
                "No effect.",
                "Earn 10% more experience.",
                "Gives 2 attribute points to assign.",
                "Lasers and fire burn for 5 damage, fire lines for 13.",
                "Health slowly comes back, except in survival.",
                "Rage mode lasts 14 seconds instead of 8.",
                "Come back twice at half health when knocked out.",
                "Reviving a teammate takes 4 presses instead of 7.",
                "Blocking stops bullets whatever your defense.",
                "Enemies block your projectiles less often." };
            // All 50 rows receive the same names and shared texts. Column j is named after the
            // EnumPerks member with value j.
            for (int i = 0; i < PerkNames.GetLength(0); i++)
            {
                for (int j = 0; j < PerkNames.GetLength(1); j++)
                {
                    // The cast treats j as a member value, so ToString gives a member name only
                    // while EnumPerks is numbered from 0 without gaps; an unmatched value prints
                    // as its number.
                    PerkNames[i, j] = ((EnumPerks)j).ToString();
                    // perkDescriptions holds 21 texts, so column 20 is the last shared one and
                    // columns 21 onward read "No effect." unless a fighter line below replaces
                    // them.
                    PerkDescriptions[i, j] = (j < perkDescriptions.Length) ? perkDescriptions[j] : "No effect.";
                }
            }
            // These lines index rows by TaskForceMember value, one row per fighter. Writing column
            // 23 needs EnumPerks to have at least 24 names, or this line throws inside the static
            // constructor.
            PerkDescriptions[(int)TaskForceMember.drkarate, 21] = "Healing also heals the other players by half as much.";
            PerkDescriptions[(int)TaskForceMember.drkarate, 22] = "Healing also heals the people you protect by half as much.";
            PerkDescriptions[(int)TaskForceMember.drkarate, 23] = "Perform a projectile fireball attack by pressing RTRT + XXX.";
            // Column 20 here replaces the shared text the loop put there; hella's column 20 is
            // replaced the same way, while the kid and steroid rows keep it.
            PerkDescriptions[(int)TaskForceMember.beekeeper, 20] = "Add the ability to call bees back to The Beekeeper by holding the Left Trigger.";
            PerkDescriptions[(int)TaskForceMember.beekeeper, 21] = "Release two bees at a time.";
            PerkDescriptions[(int)TaskForceMember.beekeeper, 22] = "Release three bees at a time.";
            PerkDescriptions[(int)TaskForceMember.hella, 20] = "Perform a spinning Heart Kick area attack by using RTRT + XXX.";
            PerkDescriptions[(int)TaskForceMember.hella, 21] = "Perform a spinning Mega Heart Kick area attack by using RTRT + XXX.";
            PerkDescriptions[(int)TaskForceMember.hella, 22] = "Add the ability to call converted enemies back to Hella by holding the Left Trigger.";
            // The kid's own texts begin at column 21, so his column 20 keeps the shared text.
            PerkDescriptions[(int)TaskForceMember.kid, 21] = "The slingshot fires fireballs.";
            PerkDescriptions[(int)TaskForceMember.kid, 22] = "Upgrade The Kid's slingshot to launch grenades using RTRT + BBB.";
            // Set before the lines below, which copy these two texts.
            PerkDescriptions[(int)TaskForceMember.steroid, 21] = "A wider ground stomp that keeps enemies down longer.";
            PerkDescriptions[(int)TaskForceMember.steroid, 22] = "The widest ground stomp, keeping enemies down longest.";
            // redmohamed and goldmohamed take steroid's two texts, so the three rows show the same
            // words; the copies read whatever steroid holds at this point, so they must stay after
            // it.
            PerkDescriptions[(int)TaskForceMember.redmohamed, 21] = PerkDescriptions[(int)TaskForceMember.steroid, 21];
            PerkDescriptions[(int)TaskForceMember.redmohamed, 22] = PerkDescriptions[(int)TaskForceMember.steroid, 22];
            PerkDescriptions[(int)TaskForceMember.goldmohamed, 21] = PerkDescriptions[(int)TaskForceMember.steroid, 21];
            PerkDescriptions[(int)TaskForceMember.goldmohamed, 22] = PerkDescriptions[(int)TaskForceMember.steroid, 22];
            // Fills one entry per LootNames name, turning underscores into spaces, so a name A_B
            // reads "A B". The cast again assumes members numbered from 0 without gaps, and more
            // than 200 names would run past the arrays and throw.
            for (int i = 0; i < Enum.GetNames(typeof(LootNames)).Length; i++)
            {
                LootNamesAsStrings[i] = ((LootNames)i).ToString().Replace('_', ' ');
                LootNameDescriptionsAsStrings[i] = "";
            }
        }

        /// <summary>
        /// Assigns a new AnimationManager, replacing whatever instance this field held before.
        /// </summary>
        public static void CreateAnimationManager()
        {
            AnimationManager = new AnimationManager();
        }

        /// <summary>
        /// Rebuilds the four player file names from gamertag slots 0 to 3. A null gamertag
        /// concatenates as an empty string, leaving just the fixed prefix as that slot's name.
        /// </summary>
        public static void GetXboxSaveFileNames()
        {
            fileName_xbox_player1save = "FistPuncher_Save_" + Global.playergamertag[0];
            fileName_xbox_player2save = "FistPuncher_Save_" + Global.playergamertag[1];
            fileName_xbox_player3save = "FistPuncher_Save_" + Global.playergamertag[2];
            fileName_xbox_player4save = "FistPuncher_Save_" + Global.playergamertag[3];
        }

        /// <summary>
        /// For example, calls with 10 and then 20 leave LastSaveDeviceSize at 10 and SaveDeviceSize
        /// at 20; passing the same size twice makes the two equal.
        /// </summary>
        public static void UpdateSaveDeviceID(long size)
        {
            LastSaveDeviceSize = SaveDeviceSize;
            SaveDeviceSize = size;
        }

        //EasyStorage stuff
        #region save file stuff

        public static void SaveProgress()
        {
            // Runs before any of the four files is written, so every save below sees its result.
            ClearProhibitedCharacters();
            // Readiness is checked again before each player's file, so one call can write some
            // files and skip others if readiness changes in between; a slot whose check fails is
            // skipped with no error raised here.
            if (((ISaveDevice)SaveDevice).IsReady)
            {
                // SaveAsync gets the container, the file name and a delegate; the delegate
                // receives the file's stream and writes all of player 1's values onto it.
                SaveDevice.SaveAsync(
                    containerName,
                    fileName_player1save,
                    delegate(System.IO.Stream stream)
                    {
                        // Disposing the StreamWriter flushes its buffer and closes the stream it
                        // wraps, so the whole text is in the stream when the delegate returns.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            //CampaignMode took the place of the old logractive since we no longer use arcade mode, 
                            //and this is a more general retroactive purpose for this player's game (which may change in the future)
                            writer.WriteLine((int)Global.playerglobals[0].CampaignMode);
                            //GameCondition flags
                            for (int i = 0; i < 200; i++)
                            {
                                // Counting the CampaignMode value as value 1, GameConditions fills
                                // values 2 to 201. Every loop bound in this layout is a literal,
                                // so each array must hold at least that many entries.
                                writer.WriteLine(Global.playerglobals[0].GameConditions[i]);
                            }
                            // LevelsUnlocked fills values 202 to 401, and LevelsBeaten below fills
                            // 402 to 601.
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].LevelsUnlocked[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].LevelsBeaten[i]);
                            }
                            // Both card blocks are 198 long, not 200: values 602 to 799 for
                            // unlocked and 800 to 997 for hidden.
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CardsUnlocked[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CardsHidden[i]);
                            }
                            // The three 50-entry character blocks take values 998 to 1047, 1048 to
                            // 1097 and 1098 to 1147.
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CharactersUnlocked[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CharacterMaxHealth[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CharacterMaxSpecial[i]);
                            }
                            // Attributes are written character by character, 12 each, so character
                            // i's attribute j is value 1148 + 12i + j; character 3's attribute 5
                            // is 1189, and the block ends at 1747.
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[0].CharacterAttributes[i, j]);
                                }
                            }
                            // Items take values 1748 to 1947.
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].Items[i]);
                            }
                            // CharacterKills takes 1948 to 1997, then EnemyTypeKilled 1998 to 2297
                            // and EnemyKillMethod 2298 to 2497.
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].CharacterKills[i]);
                            }
                            for (int i = 0; i < 300; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].EnemyTypeKilled[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].EnemyKillMethod[i]);
                            }
                            // PerkPoints takes values 2498 to 2547.
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].PerkPoints[i]);
                            }
                            // Sixty perk columns per character, a literal independent of the
                            // EnumPerks count that sizes PerkNames. Character i's perk j is value
                            // 2548 + 60i + j, so character 2's perk 10 is 2678; the block ends at
                            // 5547.
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[0].PerksUnlocked[i, j]);
                                }
                            }
                            // PerksHidden has the same shape starting at 5548, so character 2's
                            // perk 10 is value 5678; it ends at 8547.
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[0].PerksHidden[i, j]);
                                }
                            }
                            // MissFistPunchersFreed takes values 8548 to 8747.
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].MissFistPunchersFreed[i]);
                            }
                            // These two single counters are values 8748 and 8749.
                            writer.WriteLine(Global.playerglobals[0].GunsConfiscated);
                            writer.WriteLine(Global.playerglobals[0].EnemiesConverted);
                            // Deaths per character take 8750 to 8769, followed by PlayerContinues
                            // at 8770 and TotalSecondsPlayed at 8771.
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].PlayerDeathsByCharacter[i]);
                            }
                            writer.WriteLine(Global.playerglobals[0].PlayerContinues);
                            writer.WriteLine(Global.playerglobals[0].TotalSecondsPlayed);
                            // BestComboByCharacter takes 8772 to 8791, and ExtraCardCounters 8792
                            // to 8811.
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].BestComboByCharacter[i]);
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].ExtraCardCounters[i]);
                            }
                            // StuffWeForgot takes values 8812 to 8911.
                            for (int i = 0; i < 100; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].StuffWeForgot[i]);
                            }
                            // Single-player best times take 8912 to 9111, and the multiplayer
                            // times 9112 to 9311, the file's last value; each file holds 9,311
                            // values in all.
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].LevelBestTimesSP[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[0].LevelBestTimesMP[i]);
                            }
                        }
                    }
                );
            }
            // Player 2's file depends only on this check, not on whether player 1's file was
            // written.
            if (((ISaveDevice)SaveDevice).IsReady)
            {
                // Writes fileName_player2save from playerglobals[1], the slot after player 1's.
                SaveDevice.SaveAsync(
                    containerName,
                    fileName_player2save,
                    delegate(System.IO.Stream stream)
                    {
                        // Same 9,311 values in the same order as player 1's block. The four files
                        // share one layout only while the four blocks stay identical apart from
                        // the slot index, so a change to one block's order must be repeated in all
                        // four.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            //CampaignMode took the place of the old logractive since we no longer use arcade mode, 
                            //and this is a more general retroactive purpose for this player's game (which may change in the future)
                            writer.WriteLine((int)Global.playerglobals[1].CampaignMode);
                            //GameCondition flags
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].GameConditions[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].LevelsUnlocked[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].LevelsBeaten[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].CardsUnlocked[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].CardsHidden[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                // In each 50-entry character block, character c sits at the
                                // block's start plus c; character 7's unlocked flag is value 1005,
                                // its max health 1055 and its max special 1105.
                                writer.WriteLine(Global.playerglobals[1].CharactersUnlocked[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].CharacterMaxHealth[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].CharacterMaxSpecial[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                // Twelve attributes for each of 50 characters give 600 values.
                                for (int j = 0; j < 12; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[1].CharacterAttributes[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].Items[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].CharacterKills[i]);
                            }
                            // EnemyTypeKilled is the only 300-entry block.
                            for (int i = 0; i < 300; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].EnemyTypeKilled[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].EnemyKillMethod[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].PerkPoints[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                // The two perk blocks hold 3,000 values each, 6,000 of the file's
                                // 9,311.
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[1].PerksUnlocked[i, j]);
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[1].PerksHidden[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].MissFistPunchersFreed[i]);
                            }
                            // These two counters have no loop; their place in the file comes only
                            // from standing between the freed counts and the deaths.
                            writer.WriteLine(Global.playerglobals[1].GunsConfiscated);
                            writer.WriteLine(Global.playerglobals[1].EnemiesConverted);
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].PlayerDeathsByCharacter[i]);
                            }
                            writer.WriteLine(Global.playerglobals[1].PlayerContinues);
                            writer.WriteLine(Global.playerglobals[1].TotalSecondsPlayed);
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].BestComboByCharacter[i]);
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].ExtraCardCounters[i]);
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].StuffWeForgot[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].LevelBestTimesSP[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[1].LevelBestTimesMP[i]);
                            }
                        }
                    }
                );
            }
            // As for the other slots, player 3's file is skipped if the device is not ready at
            // this moment.
            if (((ISaveDevice)SaveDevice).IsReady)
            {
                // Writes fileName_player3save from playerglobals[2].
                SaveDevice.SaveAsync(
                    containerName,
                    fileName_player3save,
                    delegate(System.IO.Stream stream)
                    {
                        // Player 3's copy of the shared layout, written the same way and closed
                        // the same way when the writer is disposed.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            //CampaignMode took the place of the old logractive since we no longer use arcade mode, 
                            //and this is a more general retroactive purpose for this player's game (which may change in the future)
                            writer.WriteLine((int)Global.playerglobals[2].CampaignMode);
                            //GameCondition flags
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].GameConditions[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].LevelsUnlocked[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].LevelsBeaten[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                // Card k unlocked is value 602 + k and hidden is 800 + k; card 197
                                // lands on 799 and 997, the last of each block.
                                writer.WriteLine(Global.playerglobals[2].CardsUnlocked[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].CardsHidden[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].CharactersUnlocked[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].CharacterMaxHealth[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].CharacterMaxSpecial[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[2].CharacterAttributes[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].Items[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].CharacterKills[i]);
                            }
                            for (int i = 0; i < 300; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].EnemyTypeKilled[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].EnemyKillMethod[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].PerkPoints[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                // The last unlocked-perk entry, character 49's perk 59, is value
                                // 2548 + 2940 + 59 = 5547.
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[2].PerksUnlocked[i, j]);
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[2].PerksHidden[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].MissFistPunchersFreed[i]);
                            }
                            writer.WriteLine(Global.playerglobals[2].GunsConfiscated);
                            writer.WriteLine(Global.playerglobals[2].EnemiesConverted);
                            // Character d's death count is value 8750 + d, so only characters 0 to
                            // 19 have one.
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].PlayerDeathsByCharacter[i]);
                            }
                            writer.WriteLine(Global.playerglobals[2].PlayerContinues);
                            writer.WriteLine(Global.playerglobals[2].TotalSecondsPlayed);
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].BestComboByCharacter[i]);
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].ExtraCardCounters[i]);
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].StuffWeForgot[i]);
                            }
                            // Level L's single-player time is value 8912 + L and its multiplayer
                            // time 9112 + L; level 5 gives 8917 and 9117.
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].LevelBestTimesSP[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[2].LevelBestTimesMP[i]);
                            }
                        }
                    }
                );
            }
            // Player 4's file is likewise written only if this check passes.
            if (((ISaveDevice)SaveDevice).IsReady)
            {
                // Writes fileName_player4save from playerglobals[3], the fourth slot of the
                // per-player arrays.
                SaveDevice.SaveAsync(
                    containerName,
                    fileName_player4save,
                    delegate(System.IO.Stream stream)
                    {
                        // Player 4's copy of the shared layout.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            //CampaignMode took the place of the old logractive since we no longer use arcade mode, 
                            //and this is a more general retroactive purpose for this player's game (which may change in the future)
                            writer.WriteLine((int)Global.playerglobals[3].CampaignMode);
                            //GameCondition flags
                            for (int i = 0; i < 200; i++)
                            {
                                // Game condition g is value 2 + g, since the CampaignMode value
                                // comes first.
                                writer.WriteLine(Global.playerglobals[3].GameConditions[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                // Level L unlocked is value 202 + L, and beaten is 402 + L; level
                                // 10 gives 212 and 412.
                                writer.WriteLine(Global.playerglobals[3].LevelsUnlocked[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].LevelsBeaten[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CardsUnlocked[i]);
                            }
                            for (int i = 0; i < 198; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CardsHidden[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CharactersUnlocked[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CharacterMaxHealth[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CharacterMaxSpecial[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[3].CharacterAttributes[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                // Item n is value 1748 + n.
                                writer.WriteLine(Global.playerglobals[3].Items[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].CharacterKills[i]);
                            }
                            for (int i = 0; i < 300; i++)
                            {
                                // Enemy type t is value 1998 + t, and kill method m in the next
                                // block is 2298 + m.
                                writer.WriteLine(Global.playerglobals[3].EnemyTypeKilled[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].EnemyKillMethod[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                // Character c's perk points are value 2498 + c.
                                writer.WriteLine(Global.playerglobals[3].PerkPoints[i]);
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[3].PerksUnlocked[i, j]);
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    writer.WriteLine(Global.playerglobals[3].PerksHidden[i, j]);
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                // Freed entry k is value 8548 + k.
                                writer.WriteLine(Global.playerglobals[3].MissFistPunchersFreed[i]);
                            }
                            writer.WriteLine(Global.playerglobals[3].GunsConfiscated);
                            writer.WriteLine(Global.playerglobals[3].EnemiesConverted);
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].PlayerDeathsByCharacter[i]);
                            }
                            writer.WriteLine(Global.playerglobals[3].PlayerContinues);
                            writer.WriteLine(Global.playerglobals[3].TotalSecondsPlayed);
                            for (int i = 0; i < 20; i++)
                            {
                                // Character c's best combo is value 8772 + c, and extra card
                                // counter k in the next block is 8792 + k.
                                writer.WriteLine(Global.playerglobals[3].BestComboByCharacter[i]);
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].ExtraCardCounters[i]);
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                // Entry k here is value 8812 + k.
                                writer.WriteLine(Global.playerglobals[3].StuffWeForgot[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                writer.WriteLine(Global.playerglobals[3].LevelBestTimesSP[i]);
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                // This loop ends the file at value 9311; adding a field after it
                                // leaves every earlier position unchanged, whereas inserting one
                                // anywhere else shifts all later values.
                                writer.WriteLine(Global.playerglobals[3].LevelBestTimesMP[i]);
                            }
                        }
                    }
                );
            }
        }
        #endregion
    }
}
