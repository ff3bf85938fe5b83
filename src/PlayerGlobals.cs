/*
 * Keeps one player's lifetime record as fixed-size int arrays, mostly 0/1 flags and counters
 * indexed by enum values cast to int, plus a few values carried between fight scenes. Event
 * methods such as LevelBeaten, CollectItem and EnemyKilled first raise their counters, then test
 * each card rule the event can touch through UnlockCard, and return whether any card was new.
 * Cards are only ever set won, never reset, so repeated events leave the record as it is and only
 * the first win reports true.
 */
using System;

namespace TaskForce
{
    /// <summary>
    /// One player's progress: the blocks Global.SaveProgress writes and Global.LoadProgress reads,
    /// with the same sizes, and the rules that turn kills, items and cleared levels into cards.
    /// Card numbers are the album's: column + row * 3 + page * 9.
    /// </summary>
    public class PlayerGlobals
    {
        public CampaignMode CampaignMode = CampaignMode.NORMAL;

        public int[] GameConditions = new int[200];
        public int[] LevelsUnlocked = new int[200];
        public int[] LevelsBeaten = new int[200];
        /// <summary>
        /// One slot per album card, 198 in all; CardsUnlocked becomes 1 once won and CardsHidden
        /// starts at 1, and apart from the constructor UnlockCard is the only method here that
        /// writes either.
        /// </summary>
        public int[] CardsUnlocked = new int[198];
        public int[] CardsHidden = new int[198];
        public int[] CharactersUnlocked = new int[50];
        public int[] CharacterMaxHealth = new int[50];
        public int[] CharacterMaxSpecial = new int[50];
        /// <summary>
        /// Twelve attribute slots per character, indexed by (int)CharAttribs; the constructor sets
        /// only EXPERIENCE_LEVEL, to 1.
        /// </summary>
        public int[,] CharacterAttributes = new int[50, 12];
        /// <summary>
        /// Per-item counters indexed by (int)LootNames; CollectItem adds one per pickup and
        /// CollectRageModeItem takes the four rage letters back out.
        /// </summary>
        public int[] Items = new int[200];
        /// <summary>
        /// Kill tallies per character, per PersonType and per StrikeMethod; EnemyKilled raises all
        /// three on every kill, so the method counts gather kills by every character of this
        /// player.
        /// </summary>
        public int[] CharacterKills = new int[50];
        public int[] EnemyTypeKilled = new int[300];
        public int[] EnemyKillMethod = new int[200];
        public int[] PerkPoints = new int[50];
        public int[,] PerksUnlocked = new int[50, 60];
        public int[,] PerksHidden = new int[50, 60];
        /// <summary>
        /// Index is the room's offset from FightSceneType.MissChinaRoom, 0 to 8; LevelBeaten sets
        /// it and the CheckIfFirst methods read it.
        /// </summary>
        public int[] MissFistPunchersFreed = new int[200];
        public int GunsConfiscated;
        public int EnemiesConverted;
        public int[] PlayerDeathsByCharacter = new int[20];
        public int PlayerContinues;
        public int TotalSecondsPlayed;
        public int[] BestComboByCharacter = new int[20];
        public int[] ExtraCardCounters = new int[20];
        public int[] StuffWeForgot = new int[100];
        public int[] LevelBestTimesSP = new int[200];
        public int[] LevelBestTimesMP = new int[200];

        /// <summary>
        /// Per character and move-list row: 1 shows the row, 0 hides it; InitMoveListVisibility
        /// fills it.
        /// </summary>
        public int[,] movesvisible = new int[50, Global.numberofmovesinmovelist];

        // Carried from one fight scene to the next; not saved.
        public float LastHealth;
        public float LastSpecial;
        public bool LastUsedPhoenix;
        public int LastPhoenixNumUsed;
        public bool UsedOnlyLife;
        public FightSceneType LevelKilledOn;
        public int HudNumber;

        /// <summary>
        /// A fresh record. Every slot starts the same; playernumber only names the slot.
        /// </summary>
        public PlayerGlobals(int playernumber)
        {
            // Fifty matches the character dimension of these arrays; every character starts with
            // 100 health, 100 special and experience level 1.
            for (int i = 0; i < 50; i++)
            {
                CharacterMaxHealth[i] = 100;
                CharacterMaxSpecial[i] = 100;
                CharacterAttributes[i, (int)CharAttribs.EXPERIENCE_LEVEL] = 1;
            }
            // A card stays hidden until it is won.
            for (int i = 0; i < 198; i++)
            {
                CardsHidden[i] = 1;
            }
            // Only the dojo slot is set here; every other LevelsUnlocked entry starts at 0.
            LevelsUnlocked[(int)FightSceneType.FistPuncherDojo] = 1;
            // Reads Global.movelist straight away, so that table has to be filled before a record
            // is built.
            InitMoveListVisibility();
        }

        /// <summary>
        /// Marks a card won. True only the first time, so callers show "NEW CARD!" once.
        /// </summary>
        bool UnlockCard(int card)
        {
            // Hidden is cleared even for a card already won, so every call leaves the card
            // showing; only the won flag decides the return value.
            CardsHidden[card] = 0;
            // Example: the first call for card 55 finds 0, sets 1 and returns true; each later
            // call returns false.
            if (CardsUnlocked[card] == 1)
                return false;
            CardsUnlocked[card] = 1;
            return true;
        }

        /// <summary>
        /// Index i owns card i * 3, column 0 of row i in the album numbering: beekeeper at 1 gets
        /// 3, steroid at 3 gets 9, which is column 0, row 0, page 1.
        /// </summary>
        static readonly TaskForceMember[] LevelCardCharacters = { TaskForceMember.drkarate, TaskForceMember.beekeeper, TaskForceMember.hella,
            TaskForceMember.steroid, TaskForceMember.ogrady, TaskForceMember.kid, TaskForceMember.decapitan, TaskForceMember.preston };
        /// <summary>
        /// Pair i gives card 63 + i, so the nine pairs cover cards 63 to 71.
        /// </summary>
        static readonly TaskForceMember[,] TeamCards = {
            { TaskForceMember.drkarate, TaskForceMember.hella }, { TaskForceMember.kid, TaskForceMember.beekeeper },
            { TaskForceMember.steroid, TaskForceMember.decapitan }, { TaskForceMember.drkarate, TaskForceMember.beekeeper },
            { TaskForceMember.kid, TaskForceMember.ogrady }, { TaskForceMember.preston, TaskForceMember.drkarate },
            { TaskForceMember.hella, TaskForceMember.steroid }, { TaskForceMember.ogrady, TaskForceMember.decapitan },
            { TaskForceMember.preston, TaskForceMember.ogrady } };
        /// <summary>
        /// Cards 36 to 38, one per level; LevelCards2 starts at 41, so its twelve levels take 41 to
        /// 52, leaving 39 and 40 to the chase and truck sets.
        /// </summary>
        static readonly FightSceneType[] LevelCards = { FightSceneType.Wharf, FightSceneType.Playground, FightSceneType.KingStreet };
        static readonly FightSceneType[] LevelCards2 = { FightSceneType.NudeBeach, FightSceneType.AnarchyWay, FightSceneType.SubwayGasAttack,
            FightSceneType.Orchard, FightSceneType.SixthStreetOverpass, FightSceneType.DryViaduct, FightSceneType.BillsStorage,
            FightSceneType.Warehouse, FightSceneType.Lab, FightSceneType.WrestlingRing, FightSceneType.PleasurePoint, FightSceneType.Helicopters };
        /// <summary>
        /// Sets that win one card only once every level in them is beaten: chases 39, trucks 40,
        /// subways 53.
        /// </summary>
        static readonly FightSceneType[] ChaseLevels = { FightSceneType.BikeChase, FightSceneType.BikeChase2, FightSceneType.OstrichChase };
        static readonly FightSceneType[] TruckLevels = { FightSceneType.PopcornTruck, FightSceneType.SodaTruck, FightSceneType.DracogenTruck, FightSceneType.BurgerTruck };
        static readonly FightSceneType[] SubwayLevels = { FightSceneType.BlueLineSubway, FightSceneType.OrangeLineElevatedTrain,
            FightSceneType.RedLineSubway, FightSceneType.YellowLineSubway, FightSceneType.GreenLineSubway };

        /// <summary>
        /// Returns true for an empty array, since no level can then fail the check.
        /// </summary>
        bool AllBeaten(FightSceneType[] levels)
        {
            foreach (FightSceneType level in levels)
            {
                if (LevelsBeaten[(int)level] == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Records a cleared level for this player, who played character with the three others
        /// (none where absent or dead). Returns true when a new card was won.
        /// </summary>
        public bool LevelBeaten(int type, TaskForceMember character, TaskForceMember other1, TaskForceMember other2, TaskForceMember other3, bool alive)
        {
            // Each card test ORs into this flag with |=, which runs every UnlockCard call instead
            // of stopping at the first true, so one clear can win several cards.
            bool newcard = false;
            // Set first so that AllBeaten below already counts this level; this mark and the
            // character unlocks stay even when the player died.
            LevelsBeaten[type] = 1;
            // Slot one is never sent UnlockCharacterAfterLevelDefeated on a cleared level; it gets
            // the level's characters here.
            UnlockCharacterAfterLevelDefeated((FightSceneType)type);
            // A dead player keeps the clear but wins no cards, and false is returned.
            if (!alive)
                return false;

            // The team holds the player's own character too, so a TeamCards pair matches whenever
            // both members took part.
            TaskForceMember[] team = { character, other1, other2, other3 };
            for (int i = 0; i < LevelCardCharacters.Length; i++)
            {
                if (character == LevelCardCharacters[i])
                    newcard |= UnlockCard(i * 3);
            }
            // Playing one of these characters through any level wins their card; the milkman card
            // also needs a Milkman kill in this record, the lastboss card a beaten FinalBattle.
            if (character == TaskForceMember.zotmeister)
                newcard |= UnlockCard(92);
            if (character == TaskForceMember.steve)
                newcard |= UnlockCard(93);
            if (character == TaskForceMember.ash)
                newcard |= UnlockCard(94);
            if (character == TaskForceMember.kodoshin)
                newcard |= UnlockCard(95);
            if (character == TaskForceMember.wolfman)
                newcard |= UnlockCard(98);
            if (character == TaskForceMember.milkman && EnemyTypeKilled[(int)PersonType.Milkman] > 0)
                newcard |= UnlockCard(89);
            if (character == TaskForceMember.lastboss && LevelsBeaten[(int)FightSceneType.FinalBattle] > 0)
                newcard |= UnlockCard(90);

            // Only the two members of a pair win its card, each in their own record; a third
            // teammate who was there gets nothing. Example: drkarate with hella on the team wins
            // 63, and a hella record given the same team wins 63 as well.
            for (int i = 0; i < TeamCards.GetLength(0); i++)
            {
                if (Array.IndexOf(team, TeamCards[i, 0]) >= 0 && Array.IndexOf(team, TeamCards[i, 1]) >= 0
                    && (character == TeamCards[i, 0] || character == TeamCards[i, 1]))
                    newcard |= UnlockCard(63 + i);
            }

            // No level appears twice in these two lists, so at most one per-level card can match
            // type.
            for (int i = 0; i < LevelCards.Length; i++)
            {
                if (type == (int)LevelCards[i])
                    newcard |= UnlockCard(36 + i);
            }
            for (int i = 0; i < LevelCards2.Length; i++)
            {
                if (type == (int)LevelCards2[i])
                    newcard |= UnlockCard(41 + i);
            }
            // Rechecked on every clear, so the card comes with whichever level of the set is
            // beaten last; later clears just get false from UnlockCard.
            if (AllBeaten(ChaseLevels))
                newcard |= UnlockCard(39);
            if (AllBeaten(TruckLevels))
                newcard |= UnlockCard(40);
            if (AllBeaten(SubwayLevels))
                newcard |= UnlockCard(53);

            // The nine Miss Fist Puncher rooms run in order, China to Mexico.
            int miss = type - (int)FightSceneType.MissChinaRoom;
            // Example: type MissChinaRoom + 3 gives miss 3, marks MissFistPunchersFreed[3] and
            // wins card 75; a type outside the nine rooms gives an offset outside 0 to 8 and is
            // skipped.
            if (miss >= 0 && miss < 9)
            {
                MissFistPunchersFreed[miss] = 1;
                newcard |= UnlockCard(72 + miss);
            }
            return newcard;
        }

        /// <summary>
        /// Unlocks the characters a level's story frees (the levels that queue characterunlocked).
        /// </summary>
        public void UnlockCharacterAfterLevelDefeated(FightSceneType type)
        {
            // Levels not listed change nothing, and both Kodoshin scenes free the same character;
            // setting a flag that is already 1 leaves it unchanged, so repeat clears change
            // nothing.
            switch (type)
            {
                case FightSceneType.Playground:
                    CharactersUnlocked[(int)TaskForceMember.ogrady] = 1;
                    CharactersUnlocked[(int)TaskForceMember.kid] = 1;
                    break;
                case FightSceneType.MissFranceRoom:
                    CharactersUnlocked[(int)TaskForceMember.preston] = 1;
                    break;
                case FightSceneType.WrestlingStreet:
                    CharactersUnlocked[(int)TaskForceMember.decapitan] = 1;
                    break;
                case FightSceneType.SteveAndAshRoom:
                    CharactersUnlocked[(int)TaskForceMember.steve] = 1;
                    CharactersUnlocked[(int)TaskForceMember.ash] = 1;
                    break;
                case FightSceneType.ZotmeisterRoom:
                    CharactersUnlocked[(int)TaskForceMember.zotmeister] = 1;
                    break;
                case FightSceneType.KodoshinRoom:
                case FightSceneType.KodoshinHouse:
                    CharactersUnlocked[(int)TaskForceMember.kodoshin] = 1;
                    break;
                case FightSceneType.SurvivalGraveyard:
                    CharactersUnlocked[(int)TaskForceMember.wolfman] = 1;
                    break;
            }
        }

        /// <summary>
        /// The moves Global.movelist names show in the move list. A character with no named move
        /// shows every row, so the list's pagers always find one.
        /// </summary>
        public void InitMoveListVisibility()
        {
            // Two passes per character: the first finds whether any row has text in its first
            // string, the second shows only those rows, or every row when none has text. Example:
            // text only in row 1 of three gives 0, 1, 0; no text at all gives 1, 1, 1.
            // Global.movelist must span at least these 50 characters and row count.
            for (int i = 0; i < movesvisible.GetLength(0); i++)
            {
                bool named = false;
                for (int j = 0; j < movesvisible.GetLength(1); j++)
                {
                    named |= Global.movelist[i, j, 0] != "";
                }
                for (int j = 0; j < movesvisible.GetLength(1); j++)
                {
                    movesvisible[i, j] = (!named || Global.movelist[i, j, 0] != "") ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Sums the counts of several items, for cards that take any mix of them; no names gives 0.
        /// </summary>
        int ItemCount(params LootNames[] names)
        {
            int count = 0;
            foreach (LootNames name in names)
                count += Items[(int)name];
            return count;
        }

        /// <summary>
        /// Counts a collected item. Returns true when it completes a collection card.
        /// </summary>
        public bool CollectItem(int type)
        {
            // Counted before the checks, so this very item can complete a card.
            Items[type]++;
            bool newcard = false;
            // Example: 20 Mushroom and 5 Brown_Mushroom make 25 and win card 24; the split between
            // the two doesn't matter.
            if (ItemCount(LootNames.Mushroom, LootNames.Brown_Mushroom) >= 25)
                newcard |= UnlockCard(24);
            if (Items[(int)LootNames.Tomato] >= 2 && Items[(int)LootNames.Eggplant] >= 2 && Items[(int)LootNames.Corn] >= 2
                && Items[(int)LootNames.Carrot] >= 2 && Items[(int)LootNames.Pepper] >= 2)
                newcard |= UnlockCard(25);
            // One soda total serves cards 26, 30 and 31, and nothing is spent here, so the same
            // sodas count toward all three. Example: 4 blue, 3 red and 3 yellow with 5
            // Sports_Drink win 26.
            int colas = ItemCount(LootNames.Blue_Soda, LootNames.Red_Soda, LootNames.Yellow_Soda);
            if (colas >= 10 && Items[(int)LootNames.Sports_Drink] >= 5)
                newcard |= UnlockCard(26);
            if (Items[(int)LootNames.First_Aid_Kit] >= 2 && Items[(int)LootNames.D_Battery] >= 3 && Items[(int)LootNames.Walkie_Talkie] >= 2
                && Items[(int)LootNames.Flashlight] >= 1 && Items[(int)LootNames.Duct_Tape] >= 1 && Items[(int)LootNames.Pocket_Knife] >= 1)
                newcard |= UnlockCard(27);
            if (ItemCount(LootNames.Cheddar_Cheese, LootNames.Colby_Cheese, LootNames.Mozzarella_Cheese) >= 5)
                newcard |= UnlockCard(28);
            if (Items[(int)LootNames.Tomato] >= 3 && Items[(int)LootNames.Garlic] >= 1
                && ItemCount(LootNames.Red_Chili_Pepper, LootNames.Green_Chili_Pepper, LootNames.Habanero_Pepper, LootNames.Chipolte_Pepper) >= 5)
                newcard |= UnlockCard(29);
            if (colas >= 1 && Items[(int)LootNames.Cupcake] >= 1 && Items[(int)LootNames.Chocolate_Cupcake] >= 1
                && Items[(int)LootNames.Cheesecake] >= 1 && Items[(int)LootNames.Icecream_Sandwich] >= 1)
                newcard |= UnlockCard(30);
            if (colas >= 3 && Items[(int)LootNames.Watermelon] >= 2
                && Items[(int)LootNames.Hotdog] >= 2 && Items[(int)LootNames.Hamburger] >= 2)
                newcard |= UnlockCard(31);
            // Watermelon counts here as well as toward card 31.
            if (ItemCount(LootNames.Cherry, LootNames.Banana, LootNames.Honeoye_Strawberry, LootNames.Plantain, LootNames.Red_Apple,
                LootNames.Green_Apple, LootNames.Pear, LootNames.Orange, LootNames.Earliglow_Strawberry, LootNames.Lemon, LootNames.Lime,
                LootNames.Peach, LootNames.Grapes, LootNames.Plum, LootNames.Pineapple, LootNames.Watermelon) >= 100)
                newcard |= UnlockCard(32);
            if (Items[(int)LootNames.Perfume] >= 2 && Items[(int)LootNames.Wine] >= 2
                && ItemCount(LootNames.Blue_Ring, LootNames.Red_Ring) >= 2 && Items[(int)LootNames.Flowers] >= 1)
                newcard |= UnlockCard(33);
            if (Items[(int)LootNames.Coffee] >= 1 && Items[(int)LootNames.Reading_Glasses] >= 1
                && ItemCount(LootNames.Red_Book, LootNames.Green_Book, LootNames.Blue_Book, LootNames.Lime_Book) >= 5)
                newcard |= UnlockCard(34);
            // Counts item types held at least once across all 200 slots; 100 distinct types win
            // card 35.
            int unique = 0;
            for (int i = 0; i < Items.Length; i++)
            {
                if (Items[i] > 0)
                    unique++;
            }
            if (unique >= 100)
                newcard |= UnlockCard(35);
            return newcard;
        }

        /// <summary>
        /// The four letters R, A, G, E are collected one by one (CollectItem has counted this
        /// one); with all four held they are used up and rage mode starts (true).
        /// </summary>
        public bool CollectRageModeItem(int type)
        {
            // Needs at least one of each letter, then removes one of each and keeps any spares.
            // Example: R=2, A=G=E=1 leaves R=1, the rest 0, and returns true; with E=0 nothing
            // changes and false is returned.
            if (Items[(int)LootNames.RageR] > 0 && Items[(int)LootNames.RageA] > 0 && Items[(int)LootNames.RageG] > 0 && Items[(int)LootNames.RageE] > 0)
            {
                Items[(int)LootNames.RageR]--;
                Items[(int)LootNames.RageA]--;
                Items[(int)LootNames.RageG]--;
                Items[(int)LootNames.RageE]--;
                return true;
            }
            return false;
        }

        // Character, strike method, card: "Defeat 25 enemies using ..." cards.
        static readonly int[,] MoveCards = {
            { (int)TaskForceMember.drkarate, (int)StrikeMethod.flashkickclosedstance, 1 },
            { (int)TaskForceMember.drkarate, (int)StrikeMethod.flashkickopenstance, 1 },
            { (int)TaskForceMember.drkarate, (int)StrikeMethod.cranekick, 2 },
            { (int)TaskForceMember.beekeeper, (int)StrikeMethod.flashspinkick, 4 },
            { (int)TaskForceMember.beekeeper, (int)StrikeMethod.bees, 5 },
            { (int)TaskForceMember.hella, (int)StrikeMethod.flashsweepkick, 7 },
            { (int)TaskForceMember.steroid, (int)StrikeMethod.backbreaker, 10 },
            { (int)TaskForceMember.steroid, (int)StrikeMethod.superstomp, 11 },
            { (int)TaskForceMember.ogrady, (int)StrikeMethod.stungun, 13 },
            { (int)TaskForceMember.ogrady, (int)StrikeMethod.curbstomp, 14 },
            { (int)TaskForceMember.kid, (int)StrikeMethod.flashdive, 16 },
            { (int)TaskForceMember.kid, (int)StrikeMethod.pounceandpunch, 17 },
            { (int)TaskForceMember.decapitan, (int)StrikeMethod.legsweep, 19 },
            { (int)TaskForceMember.decapitan, (int)StrikeMethod.supermanpunch, 20 },
            { (int)TaskForceMember.preston, (int)StrikeMethod.jumpingspinkick, 22 },
            { (int)TaskForceMember.preston, (int)StrikeMethod.headbutt, 23 } };

        // Strike method, kills needed, card.
        static readonly int[,] MethodCards = {
            { (int)StrikeMethod.projectiletrash, 5, 54 },
            { (int)StrikeMethod.bluntobject, 50, 55 },
            { (int)StrikeMethod.projectilesmartcar, 1, 56 },
            { (int)StrikeMethod.jumpkick, 50, 57 },
            { (int)StrikeMethod.projectilesoda, 1, 58 },
            { (int)StrikeMethod.projectileperson, 1, 59 },
            { (int)StrikeMethod.projectiledog, 1, 91 } };

        // Boss, card.
        static readonly int[,] BossCards = {
            { (int)PersonType.HugeAliAlsawaf, 81 },
            { (int)PersonType.HugeBikerBoss, 82 },
            { (int)PersonType.HugeYachtBoss, 83 },
            { (int)PersonType.Hans, 84 },
            { (int)PersonType.HugeCultBoss, 85 },
            { (int)PersonType.NurseKungFuBoss, 86 },
            { (int)PersonType.HugeConstructionSiteBoss, 87 },
            { (int)PersonType.Kony, 88 } };

        /// <summary>
        /// Counts a kill by this player's character. Returns true when it wins a new card.
        /// </summary>
        public bool EnemyKilled(TaskForceMember character, PersonType enemy, StrikeMethod method)
        {
            // All three tallies rise before the card tests, so the kill that reaches a threshold
            // also wins its card.
            CharacterKills[(int)character]++;
            EnemyTypeKilled[(int)enemy]++;
            EnemyKillMethod[(int)method]++;

            bool newcard = false;
            // The 25 is read from EnemyKillMethod, which kills by all of this player's characters
            // feed; the character test only decides whose kill can trigger the card. Both flash
            // kick stances give card 1, each reaching 25 on its own count.
            for (int i = 0; i < MoveCards.GetLength(0); i++)
            {
                if ((int)character == MoveCards[i, 0] && (int)method == MoveCards[i, 1] && EnemyKillMethod[MoveCards[i, 1]] >= 25)
                    newcard |= UnlockCard(MoveCards[i, 2]);
            }
            // Only the method used on this kill is tested. Example: the 50th bluntobject kill wins
            // 55; a single projectiledog kill wins 91.
            for (int i = 0; i < MethodCards.GetLength(0); i++)
            {
                if ((int)method == MethodCards[i, 0] && EnemyKillMethod[MethodCards[i, 0]] >= MethodCards[i, 1])
                    newcard |= UnlockCard(MethodCards[i, 2]);
            }
            // Any kill of a listed boss type wins its card, whatever the method or character.
            for (int i = 0; i < BossCards.GetLength(0); i++)
            {
                if ((int)enemy == BossCards[i, 0])
                    newcard |= UnlockCard(BossCards[i, 1]);
            }
            // Group totals over related enemy types; for example 150 CultistBrown plus 50
            // CultistGreen make 200 and win card 60.
            if (EnemyTypeKilled[(int)PersonType.CultistBrown] + EnemyTypeKilled[(int)PersonType.CultistGreen] >= 200)
                newcard |= UnlockCard(60);
            if (EnemyTypeKilled[(int)PersonType.Luchador] + EnemyTypeKilled[(int)PersonType.StrongLuchador]
                + EnemyTypeKilled[(int)PersonType.LuchadorSuit] + EnemyTypeKilled[(int)PersonType.LuchadorOnMotorcycle] >= 100)
                newcard |= UnlockCard(61);
            if (EnemyTypeKilled[(int)PersonType.Prisoner] + EnemyTypeKilled[(int)PersonType.BigPrisoner] >= 100)
                newcard |= UnlockCard(62);
            return newcard;
        }

        public void CharacterDied(TaskForceMember character)
        {
            PlayerDeathsByCharacter[(int)character]++;
        }

        public void ComboOver(int hitchain, TaskForceMember character)
        {
            // Strictly greater, so a tie keeps the old best; any combo above 0 beats a fresh
            // record.
            if (hitchain > BestComboByCharacter[(int)character])
                BestComboByCharacter[(int)character] = hitchain;
        }

        /// <summary>
        /// Hella's kiss converted an enemy; the 25th wins the Heart Breaker card.
        /// </summary>
        public bool ConvertEnemy()
        {
            EnemiesConverted++;
            // Every conversion from the 25th on calls UnlockCard, which returns true only the
            // first time.
            if (EnemiesConverted >= 25)
                return UnlockCard(8);
            return false;
        }

        /// <summary>
        /// The 20th gun taken from an enemy wins the Lock 'n' Load card.
        /// </summary>
        public bool ConfiscateGun()
        {
            GunsConfiscated++;
            // Same pattern as ConvertEnemy: the 20th confiscation wins card 96, later ones report
            // false.
            if (GunsConfiscated >= 20)
                return UnlockCard(96);
            return false;
        }

        /// <summary>
        /// Counted in ExtraCardCounters[0]; no album card is won for it.
        /// </summary>
        public bool DefeatTeammate()
        {
            ExtraCardCounters[0]++;
            return false;
        }

        public bool DefeatEnemyInGraveyardWithShovel()
        {
            // No counter: card 97 on every call, true only the first time.
            return UnlockCard(97);
        }

        public bool CheckIfFirstFourMissFistPunchersFreed()
        {
            // Indices 0 to 3 are the first four rooms counted from MissChinaRoom, as LevelBeaten
            // stores them.
            for (int i = 0; i < 4; i++)
            {
                if (MissFistPunchersFreed[i] == 0)
                    return false;
            }
            return true;
        }

        public bool CheckIfFirstEightMissFistPunchersFreed()
        {
            // Same test over indices 0 to 7, leaving only the ninth room out.
            for (int i = 0; i < 8; i++)
            {
                if (MissFistPunchersFreed[i] == 0)
                    return false;
            }
            return true;
        }
    }
}
