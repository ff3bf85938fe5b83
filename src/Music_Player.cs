namespace TaskForce
{
    /// <summary>
    /// Hero-specific perk values start at 20 so they never overlap PerksUniversal, whose real perks
    /// run 0 to 19 with EMPTY at -1. Each hero enum covers 20 to 39, twenty slots, and an int can
    /// be told apart as universal or unique by checking whether it is below 20.
    /// </summary>
    public enum PerksUniqueKid
    {
        INCREASE_ACCURACY = 20,
        FIRESHOT = 21,
        GRENADESHOT = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    /// <summary>
    /// Same 20 to 39 layout as every other hero's unique perk enum, so one int range serves all
    /// heroes and the meaning of a value depends on which hero it belongs to. Value 21 here and
    /// value 21 in PerksUniqueKid are different perks.
    /// </summary>
    public enum PerksUniqueKodoshin
    {
        UNIQUE0 = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueLadyChoChop
    {
        UNIQUE0 = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueMilkman
    {
        UNIQUE0 = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    /// <summary>
    /// Named entries replace the generic UNIQUEn placeholders at the same numbers. Adding a perk
    /// should rename a placeholder rather than insert a member, so that every later value keeps its
    /// number.
    /// </summary>
    public enum PerksUniqueOGrady
    {
        /// <summary>
        /// OGRADY_STOMP takes slot 20, the position held by UNIQUE0 in heroes that have no named
        /// perks yet.
        /// </summary>
        OGRADY_STOMP = 20,
        TASER_UPGRADE1 = 21,
        TASER_UPGRADE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniquePreston
    {
        /// <summary>
        /// Preston and Steroid both name 20 to 22 AREASTOMP1 to 3. Since the values match, code
        /// that checks for a stomp by number treats the two heroes alike, while the enum type still
        /// keeps them separate.
        /// </summary>
        AREASTOMP1 = 20,
        AREASTOMP2 = 21,
        AREASTOMP3 = 22,
        BLOWGUN = 23,
        HANDSHAKE = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueRobotUnicorn
    {
        /// <summary>
        /// The pixie perks fill 20 to 22 in order. THROW_TWO_PIXIES is 21 and THROW_THREE_PIXIES is
        /// 22, so the tier can be read as the value minus 19.
        /// </summary>
        TRIGGER_CALLPIXIES = 20,
        THROW_TWO_PIXIES = 21,
        THROW_THREE_PIXIES = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueSteroid
    {
        AREASTOMP1 = 20,
        AREASTOMP2 = 21,
        AREASTOMP3 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueSteven
    {
        LUCITE_GUN = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueWolfman
    {
        UNIQUE0 = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    public enum PerksUniqueZotmeister
    {
        UNIQUE0 = 20,
        UNIQUE1 = 21,
        UNIQUE2 = 22,
        UNIQUE3 = 23,
        UNIQUE4 = 24,
        UNIQUE5 = 25,
        UNIQUE6 = 26,
        UNIQUE7 = 27,
        UNIQUE8 = 28,
        UNIQUE9 = 29,
        UNIQUE10 = 30,
        UNIQUE11 = 31,
        UNIQUE12 = 32,
        UNIQUE13 = 33,
        UNIQUE14 = 34,
        UNIQUE15 = 35,
        UNIQUE16 = 36,
        UNIQUE17 = 37,
        UNIQUE18 = 38,
        UNIQUE19 = 39
    }
    /// <summary>
    /// Shared perks are numbered 0 to 19, leaving 20 and up for the hero enums.
    /// </summary>
    public enum PerksUniversal
    {
        /// <summary>
        /// EMPTY is -1, just outside the 0 to 19 range, so it cannot be mistaken for a real perk or
        /// for an array index into a 20-slot table.
        /// </summary>
        EMPTY = -1,
        SPINKICK = 0,
        TRIGGERHEAL = 1,
        MORE_HP = 2,
        MORE_SPECIAL = 3,
        HP_50COMBO_RESTORE = 4,
        SP_25COMBO_RESTORE = 5,
        PICKPOCKET = 6,
        DASH_INCREASE = 7,
        DASH_MAXIMIZE = 8,
        /// <summary>
        /// PHOENIX (9) and PHOENIXDOUBLE (17) are separate values, not a tier pair with
        /// neighbouring numbers, so nothing can rely on them being adjacent.
        /// </summary>
        PHOENIX = 9,
        BACKBREAKER = 10,
        FISTOFTHENORTHSTAR_PUNCH = 11,
        LEVELUP_FASTER = 12,
        BUY_LEVEL_POINTS = 13,
        FIRE_RESISTANCE = 14,
        HP_AUTO_REGEN = 15,
        LONGRAGEMODE = 16,
        PHOENIXDOUBLE = 17,
        REVIVEFAST = 18,
        BULLETPROOF = 19
    }
    /// <summary>
    /// Enemy behaviour states are given explicit numbers from 0 to 27. A new state should be added
    /// at the end so that existing values keep their meaning.
    /// </summary>
    enum PersonState
    {
        wait = 0,
        attack = 1,
        flank = 2,
        snipe = 3,
        charge = 4,
        retreat = 5,
        evade = 6,
        talk = 7,
        defend = 8,
        holdingplayer = 9,
        flee = 10,
        waitforrange = 11,
        escapecorner = 12,
        walkingout = 13,
        confused = 14,
        dashattacking = 15,
        walkleft = 16,
        threatensuicide = 17,
        followplayer = 18,
        ridinghelicopter = 19,
        kidnapping = 20,
        ridingmotorcycle = 21,
        dead = 22,
        captured = 23,
        movetospot = 24,
        waitinline = 25,
        tornadoattacking = 26,
        jumpingdown = 27
    }
    /// <summary>
    /// Every kind of person, whether enemy, boss, friendly or civilian, appears in this one list
    /// with explicit numbers. Stored or compared values depend on those numbers, so new kinds go
    /// before Last and existing numbers stay as they are.
    /// </summary>
    public enum PersonType
    {
        /// <summary>
        /// none = 0 is also the default value of an uninitialised PersonType field.
        /// </summary>
        none = 0,
        Thug = 1,
        ThugRockThrower = 2,
        ThugWithWeapon = 3,
        ThugWithHighKickDefense = 4,
        ThugTougher = 5,
        CultistBrown = 6,
        CultistGreen = 7,
        CultElder = 8,
        Prisoner = 9,
        RiotCop = 10,
        Giant = 11,
        Executioner = 12,
        Suit = 13,
        BlueJacket = 14,
        BigExecutioner = 15,
        BigSuit = 16,
        MolotovCocktailThrower = 17,
        RadiationSuitLightBlue = 18,
        RadiationSuitYellow = 19,
        FatWifeBeater = 20,
        Wrestler = 21,
        Luchador = 22,
        DrugZombie = 23,
        Ninja = 24,
        SumoWrestler = 25,
        SunsetSuit = 26,
        Ninja2 = 27,
        BigPrisoner = 28,
        BirdBoss = 29,
        FatBoss = 30,
        Gorp = 31,
        ManInSuitWithGun = 32,
        ManInSuitWithAssaultRifle = 33,
        ManInSuitWithMiniGun = 34,
        GiantZombie = 35,
        CultBossGreenCowl = 36,
        CultBossRedCowl = 37,
        BlueVestBoss = 38,
        GreenVestBoss = 39,
        RadiationMaskBoss = 40,
        Anarchist = 41,
        AnarchistWithCocktail = 42,
        AnarchistTough = 43,
        EvilDoctor = 44,
        BeachCriminal = 45,
        SuitBoss1 = 46,
        RedNinja2 = 47,
        DerbyGirlBlack1 = 48,
        Nurse = 49,
        NurseWithCocktails = 50,
        RiotCopBoss = 51,
        NurseKungFuBoss = 52,
        GiantBirdManBoss = 53,
        StrongLuchador = 54,
        SuicideBomber = 55,
        BikerBoss = 56,
        Biker = 57,
        WarehouseWorker = 58,
        WarehouseWorkerSuperFat = 59,
        WarehouseWorkerSuperFatBusiness = 60,
        LuchadorSuit = 61,
        LuchadorOnMotorcycle = 62,
        BlurryMaster = 63,
        MasterChef1 = 64,
        MasterChef2 = 65,
        MasterChef3 = 66,
        Military = 67,
        MilitaryWithAssaultRifle = 68,
        FlameThrower = 69,
        Kony = 70,
        Goggles1 = 71,
        Goggles2 = 72,
        Goggles3 = 73,
        GogglesInvincible = 74,
        GregMiller = 75,
        Nudist = 76,
        GiantNudist = 77,
        FatNazi = 78,
        LabTech = 79,
        AverageSkinhead = 80,
        KidnapperInSuit = 81,
        MaskedManInSuit = 82,
        MaskedManInSuitGiant = 83,
        IndustrialButcher = 84,
        GiantButcher = 85,
        SkunkMaster = 86,
        TallGiant = 87,
        HugeGiant = 88,
        HugeConstructionSiteBoss = 89,
        HugeGreenGiant = 90,
        HugeYachtBoss = 91,
        HugeBikerBoss = 92,
        SkullMaskBiker = 93,
        BikerOnMotorcycle = 94,
        HugePrisonBoss = 95,
        HugeCultBoss = 96,
        BikerWithPoolCue = 97,
        BikerWithKnife = 98,
        HugeAliAlsawaf = 99,
        CultWife = 100,
        CultWife2 = 101,
        BikerChick = 102,
        Hans = 103,
        EvilPageantContestant = 104,
        CultHighPriest = 105,
        BikerOnMotorcycle2 = 106,
        ParanoidParker = 107,
        Leaker = 108,
        Bobjuzz = 109,
        Jill = 110,
        ChetDoable = 111,
        HipHop = 112,
        DarkAssaultRifleShooter = 113,
        HugeDarkGiant = 114,
        MilkmanDouble = 115,
        SharkMan = 116,
        RedNinja = 117,
        Zombie = 118,
        Vampire = 119,
        GreenSkull = 120,
        ZombieSoldier = 121,
        ZombieFemale = 122,
        HugeWereWolf = 123,
        HugeDeadBoss = 124,
        TanSkull = 125,
        Shadow = 126,
        Robot1 = 127,
        Robot2 = 128,
        Robot3 = 129,
        BigRobot = 130,
        JesseCox = 131,
        Dodger = 132,
        DojoMaster = 133,
        Trainer2 = 134,
        FriendlyRiotCop = 135,
        FriendlyCivilian = 136,
        FriendlyDoctor = 137,
        FriendlyMutant = 138,
        WhiteHelmetRiotCop = 139,
        FriendlyCultist = 140,
        FriendlySignCarryingCultist1 = 141,
        FriendlySignCarryingCultist2 = 142,
        FriendlySignCarryingCultist3 = 143,
        FriendlyNurseKungFu = 144,
        NakedCivilian = 145,
        KidnapperInSuitFleeing = 146,
        BillGildan = 147,
        TareanJones = 148,
        StenBaples = 149,
        WinterKewl = 150,
        Cathy = 151,
        Phil = 152,
        OrderlyKarate = 153,
        BenjaminSpanklin = 154,
        CarThrower = 155,
        DogThrower = 156,
        GlassPuncher = 157,
        LauraKate = 158,
        Bean = 159,
        PageantContestant = 160,
        MissChina = 161,
        MissCanada = 162,
        MissFrance = 163,
        MissRussia = 164,
        MissJapan = 165,
        MissUK = 166,
        MissUSA = 167,
        MissBrazil = 168,
        MissMexico = 169,
        DoorMan = 170,
        Protester = 171,
        KKKMember = 172,
        HugeNakedBoss = 173,
        NaziBoss = 174,
        NinjaOnGolfCart = 175,
        StripperNun = 176,
        HugeRobotBoss = 177,
        Van = 178,
        Milkman = 179,
        MilkBot = 180,
        Hammer = 181,
        ForkLifter = 182,
        Centurion = 183,
        RatMan1 = 184,
        RatMan2 = 185,
        Lawyer = 186,
        Stripper1 = 187,
        LeatherDaddy = 188,
        GiantAnarchist = 189,
        BillBoss = 190,
        FashionableThug = 191,
        ButcherBoss = 192,
        ConstructionWorker = 193,
        TeenGirl = 194,
        StripperOnMotorcycle = 195,
        StripperWoman = 196,
        CemeteryBoss = 197,
        DowntownBoss = 198,
        MutantBoss = 199,
        HizbolliaDoomHam = 200,
        HizbolliaTrannyAli = 201,
        HizbolliaHasanNassralah = 202,
        HizbolliaGrandHizbollian = 203,
        HizbolliaMullahDoom = 204,
        HizbolliaRaider = 205,
        HizbolliaSuicideBomber = 206,
        HizbolliaWanderer = 207,
        HizbolliaCamelRider = 208,
        HizbolliaYouth = 209,
        HizbolliaWraith = 210,
        HizbolliaBeret = 211,
        HizbolliaCocktailThrower = 212,
        HizbolliaGreenSheik = 213,
        HizbolliaWhiteSheik = 214,
        HizbolliaSkeletonHizbollian = 215,
        HizbolliaBigWanderer = 216,
        HizbolliaDeadWanderer = 217,
        HizbolliaRaiderWithGun = 218,
        HizbolliaGiantRaider = 219,
        HizbolliaZombieYouth = 220,
        HizbolliaZombieWithGun = 221,
        HizbolliaGhostWanderer = 222,
        HizbolliaZombieCocktailThrower = 223,
        HizbolliaZombieSuicideBomber = 224,
        HizbolliaZombieOnMotorcycle = 225,
        HizbolliaZombieSheik = 226,
        CyborgNurseKungFu = 227,
        CyborgChemicalBoss = 228,
        CyborgRat = 229,
        CyborgShark = 230,
        RobotWithFlamethrower = 231,
        RobotWithMinigun = 232,
        RobotOnMotorCycle = 233,
        SharkWithGun = 234,
        RatWithGun = 235,
        SuicideRobot = 236,
        CyborgGator = 237,
        HugeDoubleSpeed = 238,
        BeachCriminalNoWeapon = 239,
        FruitDropper = 240,
        CustomDropper1 = 241,
        CustomDropper2 = 242,
        /// <summary>
        /// Last (243) is one past the highest real kind, CustomDropper2 at 242. It can serve as a
        /// count or an exclusive loop bound, and must stay last and be renumbered when kinds are
        /// added before it.
        /// </summary>
        Last = 243
    }
    enum PlayerControlState
    {
        player = 0,
        cutscene = 1,
        ai = 2,
        hang = 3,
        tutorial = 4
    }
    /// <summary>
    /// Enemy and player projectiles share this list. Several names, such as bullet and playerbullet
    /// or ninjastar and playerninjastar, exist in both an enemy and a player form under different
    /// values.
    /// </summary>
    enum ProjectileType
    {
        rock = 0,
        enemyslingshotstone = 1,
        ninjastar = 2,
        ninjastar2 = 3,
        bullet = 4,
        laserblast = 5,
        laserblastangled = 6,
        rocket = 7,
        skyrocket = 8,
        crow = 9,
        thrownenemyobject = 10,
        motorcycle = 11,
        golfcart = 12,
        forklift = 13,
        camel = 14,
        doberman = 15,
        sawblade = 16,
        smoke = 17,
        skunkspray = 18,
        skunk = 19,
        cat = 20,
        enemyfly = 21,
        mullahdoomfly = 22,
        cocktail = 23,
        enemyfireball = 24,
        enemycannonball = 25,
        thrownobject = 26,
        heart = 27,
        seekerfly = 28,
        slingshotstone = 29,
        bee = 30,
        seekerbee = 31,
        baseball = 32,
        slingshotgrenade = 33,
        slingshotfireball = 34,
        playerbullet = 35,
        lucitebullet = 36,
        playerfireball = 37,
        playerballlightning = 38,
        head = 39,
        robothead = 40,
        playerninjastar = 41,
        kodoshinprojectile = 42,
        friendkillerbullet = 43,
        scorpion = 44,
        laser45 = 45,
        enemygrenade = 46,
        rain = 47,
        enemyknife = 48,
        enemyaxe = 49,
        enemyspear = 50,
        pixie = 51,
        iceball = 52,
        laserhand = 53
    }
    /// <summary>
    /// Hidden has no explicit value and follows TransitionOff, so it is 3.
    /// </summary>
    public enum ScreenState
    {
        TransitionOn = 0,
        Active = 1,
        TransitionOff = 2,
        Hidden
    }
    /// <summary>
    /// The order from Off = 0 up to Normal = 2 lets a level be compared by number, for example
    /// treating any value above Off as sound enabled.
    /// </summary>
    enum SoundLevel
    {
        Off = 0,
        Quiet = 1,
        Normal = 2
    }
    /// <summary>
    /// These members have implicit values starting at 0 in declaration order, so reordering them
    /// changes every value.
    /// </summary>
    enum Strategy
    {
        thug,
        ninja,
        sniper,
        stripper,
        animalwrangler
    }
    /// <summary>
    /// Implicit values start at none = 0 and follow declaration order, so new methods should be
    /// appended at the end to keep existing numbers. Some names, like ninjastar, bullet and pixie,
    /// also exist in ProjectileType but with unrelated numbers, so a value cannot be cast between
    /// the two enums.
    /// </summary>
    public enum StrikeMethod
    {
        none,
        punch,
        elbow,
        kick,
        jumpkick,
        bluntobject,
        supermanpunch,
        curbstomp,
        headbutt,
        knee,
        bicyclekick,
        spinningbackfist,
        spinningkick,
        jumpingspinkick,
        slingshot,
        stungun,
        bees,
        hearts,
        projectileknife,
        backbreaker,
        superstomp,
        flashkickclosedstance,
        legsweep,
        thrownandkick,
        flashsweepkick,
        flashdive,
        flashspinkick,
        flashkickopenstance,
        cranekick,
        liftandpummel,
        pounceandpunch,
        slap,
        throwandpunch,
        bomb,
        liftandthrow,
        projectileperson,
        projectilesmartcar,
        projectilesoda,
        projectiletrash,
        projectiletree,
        projectilesurfboard,
        projectiledog,
        projectilenewspaper,
        projectilelog,
        projectilerocks,
        projectileammobox,
        projectilecrate,
        projectilecake,
        projectilebarrel,
        projectileany,
        /// <summary>
        /// killedbynpc and npckilled are listed among the strike methods even though they are not
        /// moves.
        /// </summary>
        killedbynpc,
        npckilled,
        slingshotgrenade,
        uppercut,
        slingshotfireball,
        projectilecow,
        bullet,
        lucitebullet,
        playerfireball,
        playerballlightning,
        chopchopsword,
        psychicpush,
        flashwolfball,
        fall,
        ninjastar,
        kodoshinprojectile,
        splash,
        slam,
        motorcycledash,
        charge,
        pixie,
        iceball,
        laserhand
    }
    /// <summary>
    /// Team members are numbered 0 to 20. After them come any (21) and none (22), which are markers
    /// rather than heroes.
    /// </summary>
    public enum TaskForceMember
    {
        drkarate = 0,
        steroid = 1,
        beekeeper = 2,
        hella = 3,
        ogrady = 4,
        kid = 5,
        preston = 6,
        decapitan = 7,
        steve = 8,
        ash = 9,
        zotmeister = 10,
        kodoshin = 11,
        wolfman = 12,
        milkman = 13,
        lastboss = 14,
        robotunicorn = 15,
        greenmohamed = 16,
        redmohamed = 17,
        goldmohamed = 18,
        alhazardous = 19,
        dojomaster = 20,
        /// <summary>
        /// any and none come after every real member, so a loop over values below any visits only
        /// real members. New members should be inserted before any, with any and none renumbered to
        /// match.
        /// </summary>
        any = 21,
        none = 22
    }
    /// <summary>
    /// Trap kinds have explicit values from 0 to 10. New kinds should be added after growingfire so
    /// that the numbers already in use keep their meaning.
    /// </summary>
    enum TrapType
    {
        fire = 0,
        permafire = 1,
        spikes = 2,
        steamvent = 3,
        barrel = 4,
        friendlyfire = 5,
        pit = 6,
        mine = 7,
        septile = 8,
        fireline = 9,
        growingfire = 10
    }
}
