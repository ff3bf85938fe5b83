/*
 * Builds the contents of one fight stage from a stage key. The constructor stores the content
 * manager, fight scene and level, then a string switch calls one populate method. That method
 * fills the fight scene's shared lists in place. PacificAvenue adds background layers, scenery
 * objects, a door and four boundaries. Then, depending on the scene's EntryPoint, it adds enemies,
 * a boss, progress thresholds, cutscene events and player start points. Nothing is returned: every
 * result is a change made on fightscene and level, so both must be stored before any populate
 * method runs.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// The three fields are set once in the constructor, before the switch runs. The populate
        /// methods read fightscene and level (PacificAvenue reads both) instead of taking
        /// parameters.
        /// </summary>
        Microsoft.Xna.Framework.Content.ContentManager content;
        FightScene fightscene;
        Level level;

        /// <summary>
        /// Populating happens during construction: one populate method runs against the given
        /// fightscene and level. The switch compares type with C#'s case-sensitive string equality
        /// and has no default case. An unknown key, or null, matches nothing and leaves the scene
        /// as it was, apart from the stored fields.
        /// </summary>
        public Level_Populate(ContentManager content, FightScene fightscene, Level level, string type)
        {
            // Assigned before the switch so that the populate method it calls already sees these
            // fields.
            this.fightscene = fightscene;
            this.content = content;
            this.level = level;

            // Keys do not always match the method they call. "Downtown" and "PacificAvenue" build
            // the same stage, and labels such as "CultDeadEnd1" or "HallOfDoors" run methods with
            // other names. Callers must pass the key exactly as it is written in the case label.
            switch (type)
            {
                // Runs the same PacificAvenue method as the later "PacificAvenue" case, so the two
                // keys give identical stages.
                case "Downtown":
                    PacificAvenue();
                    break;
                case "Wharf":
                    Wharf();
                    break;
                case "PleasurePoint":
                    PleasurePoint();
                    break;
                // The label and the method name differ here; when tracing a stage key, search by
                // the case label text.
                case "FistPuncherDojo":
                    EmptyDojo();
                    break;
                case "PacificAvenue":
                    PacificAvenue();
                    break;
                case "Rooftop":
                    Rooftop();
                    break;
                case "BikeChase":
                    BikeChase1();
                    break;
                case "PeaceParade":
                    PeaceParade();
                    break;
                case "Laundromat":
                    Laundromat();
                    break;
                case "Cliffs":
                    Cliffs();
                    break;
                case "Cemetery":
                    Cemetery();
                    break;
                case "Playground":
                    Playground();
                    break;
                case "Hospital":
                    Hospital();
                    break;
                case "HospitalRooftop":
                    HospitalRooftop();
                    break;
                case "HospitalEastWing":
                    HospitalEastWing();
                    break;
                case "HospitalWestWing":
                    HospitalWestWing();
                    break;
                case "AnarchyWay":
                    AnarchyWay();
                    break;
                case "Orchard":
                    Orchard();
                    break;
                case "BillsStorage":
                    BillsStorage();
                    break;
                case "DryViaduct":
                    DryViaduct();
                    break;
                case "SixthStreetOverpass":
                    SixthStreetOverpass();
                    break;
                case "CultTunnel":
                    CultTunnel();
                    break;
                case "KingStreet":
                    KingStreet();
                    break;
                case "TextileDistrict":
                    TextileDistrict();
                    break;
                case "LostPier":
                    LostPier();
                    break;
                case "BurningBuildingRooftop":
                    BurningBuildingRooftop();
                    break;
                case "MasonLodge":
                    MasonLodge();
                    break;
                case "Airport":
                    Airport();
                    break;
                case "Prison":
                    Prison();
                    break;
                case "ChemicalPlant":
                    ChemicalPlant();
                    break;
                case "Lab":
                    Lab();
                    break;
                case "DesertGasStation":
                    DesertGasStation();
                    break;
                case "Test":
                    Test();
                    break;
                case "TrainingGym":
                    TrainingGym();
                    break;
                case "Warehouse":
                    Warehouse();
                    break;
                case "WrestlingRing":
                    WrestlingRing();
                    break;
                case "Helicopters":
                    Helicopters();
                    break;
                case "Kony":
                    Kony();
                    break;
                case "EyewearDistrict":
                    EyewearDistrict();
                    break;
                case "NudeBeach":
                    NudeBeach();
                    break;
                case "HitlersBirthday":
                    HitlersBirthday();
                    break;
                // The label text and the called method are spelled differently; a caller must send
                // the label as written here to reach MeditationIntro.
                case "MediationIntro":
                    MeditationIntro();
                    break;
                case "Slaughterhouse":
                    Slaughterhouse();
                    break;
                case "Slaughterhouse2":
                    Slaughterhouse2();
                    break;
                case "SlaughterhouseRobotRoom":
                    SlaughterhouseRobotRoom();
                    break;
                case "Hoentown":
                    Hoentown();
                    break;
                case "Yacht":
                    Yacht();
                    break;
                case "BlueLineSubway":
                    BlueLineSubway();
                    break;
                case "HelicopterInterior":
                    HelicopterInterior();
                    break;
                case "OrangeLineElevatedTrain":
                    OrangeLineElevatedTrain();
                    break;
                case "RedLineSubway":
                    RedLineSubway();
                    break;
                case "YellowLineSubway":
                    YellowLineSubway();
                    break;
                case "GreenLineSubway":
                    GreenLineSubway();
                    break;
                case "SubwayGasAttack":
                    SubwayGasAttack();
                    break;
                case "ConstructionSite":
                    ConstructionSite();
                    break;
                case "BikerBar":
                    BikerBar();
                    break;
                case "AnarchyMall":
                    AnarchyMall();
                    break;
                case "BattingCage":
                    BattingCage();
                    break;
                case "House1":
                    House1();
                    break;
                case "ChefHouse":
                    ChefHouse();
                    break;
                case "LeakerHouse":
                    LeakerHouse();
                    break;
                case "CultRoom1":
                    CultRoom1();
                    break;
                case "CultRoom2":
                    CultRoom2();
                    break;
                case "CultRoom3":
                    CultRoom3();
                    break;
                case "CultRoom4":
                    CultRoom4();
                    break;
                case "CultWifeRoom1":
                    CultWifeRoom1();
                    break;
                case "CultPriestRoom1":
                    CultPriestRoom1();
                    break;
                case "CultElderRoom":
                    CultElderRoom();
                    break;
                case "CultBossRoom":
                    CultBossRoom();
                    break;
                case "CultMissFistPuncherRoom":
                    CultMissFistPuncherRoom();
                    break;
                case "CultDeadEnd1":
                    CultDeadEndRoom1();
                    break;
                case "CultDeadEnd2":
                    CultDeadEndRoom2();
                    break;
                case "CultSpikedCorridor":
                    CultSpikedCorridor();
                    break;
                case "CultGreenRoom":
                    CultGreenRoom();
                    break;
                case "CultHighPriestRoom":
                    CultHighPriestRoom();
                    break;
                case "TowerLobby":
                    TowerLobby();
                    break;
                case "SteveAndAshRoom":
                    SteveandAshRoom();
                    break;
                case "FinalBattle":
                    FinalBattle();
                    break;
                case "MissChinaRoom":
                    MissChinaRoom();
                    break;
                case "MissFranceRoom":
                    MissFranceRoom();
                    break;
                case "Arcade":
                    Arcade();
                    break;
                case "ZotmeisterRoom":
                    ZotmeisterRoom();
                    break;
                case "Hangar":
                    Hangar();
                    break;
                case "TowerStreet":
                    TowerStreet();
                    break;
                case "WrestlingStreet":
                    WrestlingStreet();
                    break;
                case "TowerPenthouse":
                    TowerPenthouse();
                    break;
                case "KodoshinRoom":
                    KodoshinRoom();
                    break;
                // Another key whose method carries a different name: "CryptCorridor" runs
                // CryptCorridorLevel.
                case "CryptCorridor":
                    CryptCorridorLevel();
                    break;
                case "CryptBossRoom1":
                    CryptBossRoom1();
                    break;
                case "CryptPassageRoom":
                    CryptPassageRoom();
                    break;
                case "CryptCenterPieceRoom":
                    CryptCenterPieceRoom();
                    break;
                case "CryptCasketRoom":
                    CryptCasketRoom();
                    break;
                case "CryptTrapRoom":
                    CryptTrapRoom();
                    break;
                case "CryptLootRoom":
                    CryptLootRoom();
                    break;
                case "CryptDarkRoom":
                    CryptDarkRoom();
                    break;
                case "CryptBossRoom3Giants":
                    CryptBossRoom3Giants();
                    break;
                case "CryptBossRoom2Shadow":
                    CryptBossRoom2Shadow();
                    break;
                case "CryptAltarRoom":
                    CryptAltarRoom();
                    break;
                case "CryptDeadEndRoom":
                    CryptDeadEndRoom();
                    break;
                case "CryptBossRoom4Ghost":
                    CryptBossRoom4Ghost();
                    break;
                case "SurvivalNudeBeach":
                    SurvivalNudeBeach();
                    break;
                case "SurvivalCult":
                    SurvivalCult();
                    break;
                case "SurvivalGraveyard":
                    SurvivalGraveyard();
                    break;
                case "DogShow":
                    DogShow();
                    break;
                case "BikeChase2":
                    BikeChase2();
                    break;
                case "GolfCourse":
                    GolfCourse();
                    break;
                case "AngerManagement":
                    AngerManagement();
                    break;
                case "SkyTram":
                    SkyTram();
                    break;
                case "BoyBand":
                    BoyBand();
                    break;
                case "Convent":
                    Convent();
                    break;
                // The Arcade keys go to their own methods, distinct from the story stages of
                // similar names, for example "ArcadeWharf" versus "Wharf".
                case "ArcadeMeditationIntro":
                    ArcadeMeditationIntro();
                    break;
                case "ArcadeWharf":
                    ArcadeWharf();
                    break;
                case "ArcadeAnarchyWay":
                    ArcadeAnarchyWay();
                    break;
                case "ArcadeGraveyard":
                    ArcadeGraveyard();
                    break;
                case "ArcadeBikerBar":
                    ArcadeBikerBar();
                    break;
                // The label "ArcadeNinjaGolf" runs ArcadeGolfCourse; the next labels,
                // "ArcadePrisonRiot" and "ArcadeRaysGasOasis", likewise run methods named
                // differently.
                case "ArcadeNinjaGolf":
                    ArcadeGolfCourse();
                    break;
                case "ArcadeNudeBeach":
                    ArcadeNudeBeach();
                    break;
                case "ArcadeWarehouse":
                    ArcadeWarehouse();
                    break;
                case "ArcadeConstructionSite":
                    ArcadeConstructionSite();
                    break;
                case "ArcadeHitlersBirthday":
                    ArcadeHitlersBirthday();
                    break;
                case "ArcadePrisonRiot":
                    ArcadePrison();
                    break;
                case "ArcadeRaysGasOasis":
                    ArcadeDesertGasStation();
                    break;
                case "ArcadeHelicopters":
                    ArcadeHelicopters();
                    break;
                case "ArcadeAirport":
                    ArcadeAirport();
                    break;
                case "ArcadeHangar":
                    ArcadeHangar();
                    break;
                case "ChemicalBossRoom":
                    ChemicalBossRoom();
                    break;
                case "OstrichChase":
                    OstrichChase1();
                    break;
                case "CryptHostage1Room":
                    CryptHostage1Room();
                    break;
                case "CryptHostage2Room":
                    CryptHostage2Room();
                    break;
                case "CryptHostage3Room":
                    CryptHostage3Room();
                    break;
                case "CryptHostage4Room":
                    CryptHostage4Room();
                    break;
                case "CryptEmptyHostageRoom":
                    CryptEmptyHostageRoom();
                    break;
                case "ChemicalPassageRoom":
                    ChemicalPassageRoom();
                    break;
                case "PopcornTruck":
                    PopcornTruck();
                    break;
                case "TrainRoof":
                    TrainRoof();
                    break;
                case "ControlRoom":
                    ControlRoom();
                    break;
                case "HospitalRoom1":
                    HospitalRoom1();
                    break;
                case "HospitalRoom2":
                    HospitalRoom2();
                    break;
                case "HospitalRoom3":
                    HospitalRoom3();
                    break;
                case "HospitalRoom4":
                    HospitalRoom4();
                    break;
                case "HospitalRoom5":
                    HospitalRoom5();
                    break;
                case "HospitalRoom6":
                    HospitalRoom6();
                    break;
                case "MilkBotPassage":
                    MilkBotPassage();
                    break;
                case "ParanoidRoom":
                    ParanoidRoom();
                    break;
                case "SodaTruck":
                    SodaTruck();
                    break;
                case "DracogenTruck":
                    DracogenTruck();
                    break;
                case "BurgerTruck":
                    BurgerTruck();
                    break;
                // "HallOfDoors" runs TowerHallOfDoors.
                case "HallOfDoors":
                    TowerHallOfDoors();
                    break;
                case "HizbolliaDesert":
                    HizbolliaDesert();
                    break;
                case "HizbolliaSandStorm":
                    HizbolliaSandStorm();
                    break;
                case "HizbolliaGraveyard":
                    HizbolliaGraveyard();
                    break;
                case "HizbolliaCaravan":
                    HizbolliaCaravan();
                    break;
                case "HizbolliaRuins":
                    HizbolliaRuins();
                    break;
                case "HizbolliaCity":
                    HizbolliaCity();
                    break;
                case "CryptNPC1Room":
                    CryptNPC1Room();
                    break;
                case "CryptNPC2Room":
                    CryptNPC2Room();
                    break;
                case "KodoshinHouse":
                    KodoshinHouse();
                    break;


            }
        }

        #region Fight Scenes

        /// <summary>
        /// Builds the street stage in a fixed order. Scene settings come first, then background
        /// layers, scenery objects, the door and the boundaries. After that come the people and
        /// cutscenes for the current entry point, and last the settings every entry point shares.
        /// Boundaries must be added before people, because every spawn position below reads
        /// Boundaries[0].y.
        /// </summary>
        public void PacificAvenue()
        {
            // Scene settings come before any content; the backdrop of this stage is then built
            // from the BackgroundImage list filled below.
            fightscene.Background_Name = "none";
            level.FreeZoom = 4f;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.CameraOffsetY = -50f;

            // One variable is reused for every layer. Each new image is added to the list before
            // the variable is overwritten, so list order follows code order.
            BackgroundImage backimage;

            // Unlike the other layers, this gray one passes a non-empty first rectangle (0, 86,
            // 2000, 150) and a 1x1 second rectangle. The rest pass an empty first rectangle and
            // the texture's size as the second. It is also tinted DarkGray.
            backimage = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Stock/graysquare",
                new Vector2(0, 0),
                new Rectangle(0, 86, 2000, 150),
                new Rectangle(0, 0, 1, 1),
                Color.DarkGray,
                0,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None,
                9999);
            fightscene.BackgroundImages.Add(backimage);

            // The shop strip's second rectangle is 2048 wide, the same 2048 that the boundary
            // widths use further down.
            backimage = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/DowntownSC/dtshops",
                new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 2048, 114),
                Color.White,
                0,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None,
                9999);
            fightscene.BackgroundImages.Add(backimage);

            // The theater image at x 1275 uses 9999.1 as its last value instead of the shop
            // strip's 9999. That same last value is what separates the two brick layers below.
            backimage = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/DowntownSC/alsawaf jarre theater",
                new Vector2(1275, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 300, 116),
                Color.White,
                0,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None,
                9999.1f);
            fightscene.BackgroundImages.Add(backimage);

            // Sidewalk tiling: j takes ten values, 0, 219, ..., 1971, and each adds one strip at y
            // 86 and one at y 186, twenty images in all. With the 0.75 factor passed to each
            // layer, 293 × 0.75 = 219.75. That is just above the 219 step, so neighbouring tiles
            // meet with a slight overlap.
            for (float j = 0; j < 2000; j += 219)
            {
                backimage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(j, 86),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 293, 39),
                    Color.White,
                    0,
                    new Vector2(0, 0),
                    0.75f,
                    SpriteEffects.None,
                    9999.1f);
                // The first strip of each pair is added before the variable is reused for the
                // strip at y 186.
                fightscene.BackgroundImages.Add(backimage);
                backimage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(j, 186),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 293, 39),
                    Color.White,
                    0,
                    new Vector2(0, 0),
                    0.75f,
                    SpriteEffects.None,
                    9999.1f);
                fightscene.BackgroundImages.Add(backimage);
            }
            
            // Two blue-tinted brick layers at x 743. The second sits 2 units lower and uses 9999.1
            // instead of 9999.01; those are the only two values that differ between them.
            backimage = new BackgroundImage(fightscene,
                   "Graphics/Backgrounds/Shop Blocks/brick",
                   new Vector2(743, 0),
                   new Rectangle(0, 0, 0, 0),
                   new Rectangle(0, 0, 237, 114),
                   Color.Blue,
                   0,
                   new Vector2(0, 0),
                   0.75f,
                   SpriteEffects.None,
                   9999.01f);
            fightscene.BackgroundImages.Add(backimage);

            backimage = new BackgroundImage(fightscene,
                   "Graphics/Backgrounds/Shop Blocks/brick",
                   new Vector2(743, 2),
                   new Rectangle(0, 0, 0, 0),
                   new Rectangle(0, 0, 237, 114),
                   Color.Blue,
                   0,
                   new Vector2(0, 0),
                   0.75f,
                   SpriteEffects.None,
                   9999.1f);
            fightscene.BackgroundImages.Add(backimage);

            // Lane stripes at y 146: j runs 0, 175, ..., 1925, giving twelve stripes. Here 234 ×
            // 0.75 = 175.5 against a step of 175, the same near-exact fit as the sidewalk tiles.
            for (float j = 0; j < 2000; j += 175)
            {
                backimage = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/stripe1",
                    new Vector2(j, 146),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 234, 6),
                    Color.White,
                    0,
                    new Vector2(0, 0),
                    0.75f,
                    SpriteEffects.None,
                    9999.1f);
                fightscene.BackgroundImages.Add(backimage);
            }

            // Uses the parameterless Random constructor, so the jitter q changes from one load of
            // the stage to the next and scenery positions are not repeatable.
            Random randgen = new Random();
            // j takes twelve values, 25 to 1675 in steps of 150. k starts at 130, and its next
            // value, 230, fails k < 200, so the inner loop runs once per j. Each pass adds six
            // objects, 72 in all.
            for (float j = 25; j < 1800; j += 150)
            {
                for (float k = 130; k < 200; k += 100)
                {
                    // q is 1 to 10, since Next(10) returns 0 to 9. Worked for j 25, k 130, q 3:
                    // trees at (25, 133.1) and (48, 153.2), bushes at (-3, 137.3) and (98, 128.4),
                    // lamps at (-28, 143.5) and (100, 148.6). The first cluster therefore places
                    // two objects at negative x.
                    int q = randgen.Next(10) + 1;
                    // The fractions .1 to .6 keep the six y values apart even where q cancels out.
                    // With q 5, the first tree lands at 130 + 5 + 0.1 = 135.1 and the first bush
                    // at 130 + 10 - 5 + 0.3 = 135.3.
                    fightscene.AddObject(new Vector2(j, k+q + 0.1f), 4); //tree
                    fightscene.AddObject(new Vector2(j + 20 + q, k + 20 + q+ 0.2f), 3); //tree
                    fightscene.AddObject(new Vector2(j - (25 + q), k + 10 - q + 0.3f), 5); //bush
                    fightscene.AddObject(new Vector2(j + 70 + q, k - 5 + q + 0.4f), 5); //bush
                    fightscene.AddObject(new Vector2(j - 50 - q, k + 10 + q + 0.5f), 7); //streetlamp
                    fightscene.AddObject(new Vector2(j + 75, k + 15 + q + 0.6f),8); //streetlamp

                }
            }

            // Two fixed objects of types 1 and 0 share y 96 and sit 246 apart in x.
            fightscene.AddObject(new Vector2(904, 96), 1);
            fightscene.AddObject(new Vector2(1150, 96), 0 );
            // Object 106 and the door share x 828.9 and differ in y by 0.001 (87.349 versus
            // 87.35). Keep the two positions together if either is moved.
            fightscene.AddObject(new Vector2(828.9f, 87.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(828.9f, 87.35f), 105, 171, 0, false);

            // Four boundaries, each scaled by Backgroundzoom and truncated by the int casts. Two
            // are 2048-wide lines at 110 and 222. Two are 1-wide edges at x 0 and x 2048 that run
            // 145 down from 110 to 255, past the 222 line.
            Boundary newboundary;
            
            // Added first, so it is Boundaries[0] as long as the list is empty on entry. Every
            // spawn below reads its y, so reordering these Add calls would move all the enemies
            // and start points.
            newboundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary(0, (int)(222 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(145 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);
            // The right edge is placed at the scaled 2048, the same value as the two lines' width,
            // so it closes off their far end.
            newboundary = new Boundary((int)(2048 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(145 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            // EntryPoint picks one of three setups. 0 starts players at x 75 with every group. 1
            // starts them near x 800 with some groups moved. Any other value spawns only the last
            // wave and the boss. Each branch sets its own ProgressList, CutSceneTriggerList,
            // cutscene events and start points.
            if(fightscene.EntryPoint == 0)
            {
                // newperson, routenopoint and routenopoint2 are reassigned for each group of
                // three. After the last group they hold the type 60 trio at x 1480–1500, and those
                // are the persons the later events refer to.
                Person newperson;

                // This first group uses the four-argument constructor, type 43 with nothing after
                // it. Every later group in this branch passes more arguments.
                newperson = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y+25), 43);
                Person routenopoint = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 43);
                Person routenopoint2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y+ 45), 43);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // This trio uses a fixed y of 165 instead of an offset from Boundaries[0].y, and
                // types 141, 142 and 143, one each.
                newperson = new Person(level, fightscene, new Vector2(510, 165), 141, 349, false);
                routenopoint = new Person(level, fightscene, new Vector2(560, 165), 142, 349, false);
                routenopoint2 = new Person(level, fightscene, new Vector2(650, 165), 143, 349, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // The fifth-argument values 649, 1049, 1249 and 1549 each sit one below a
                // ProgressList entry: 650, 1050, 1250 and 1550. Keep each pair in step when moving
                // a group.
                newperson = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 41, 649, false);
                routenopoint = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 41, 649, false);
                routenopoint2 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 45), 41, 649, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);
                
                // From this group on, persons also receive PersonState.waitforrange as a seventh
                // argument.
                newperson = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 41, 649, false,PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 42, 649, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 50), 41, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // The victim has its own variable because the first cutscene talks to it and then
                // wakes it into flee. It shares 1049 with the groups near x 900–985.
                Person victim = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 25), 159, 1049, false,PersonState.waitforrange);
                fightscene.Persons.Add(victim);

                newperson = new Person(level, fightscene, new Vector2(960, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + 30), 43, 1049, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(975, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);


                newperson = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 15), 41, 1049, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 42, 1049, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(985, fightscene.Boundaries[0].y + 45), 41, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 41, 1249, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 41, 1249, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 15), 41, 1249, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1220, fightscene.Boundaries[0].y + 30), 41, 1249, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 45), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // This type 60 trio is the last one assigned to the three reused variables, so the
                // boss cutscene's wakeup and music events act on it.
                newperson = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 25), 60, 1549, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 30), 60, 1549, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 45), 60, 1549, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // The only Person built with true as the sixth argument. Its Name is copied into
                // BossName right after construction, so the name must already be set by then.
                Person boss = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 99, 1549, true);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;

                // Seven thresholds in ascending order; 2400 and 3000 lie past the 2048 boundary
                // width.
                fightscene.ProgressList = new int[] { 400, 650, 1050, 1250, 1550, 2400, 3000 };
                // There are as many trigger values as endcutscene events below: three. The events
                // go into one flat list, and each endcutscene closes one run of steps.
                fightscene.CutSceneTriggerList = new int[] { 660, 1260, 9999 };
                                
                // First run: move to (705, 115), talk to the victim, wake the victim into flee,
                // then end. Its y of 115 is a literal, while the boss run uses Boundaries[0].y +
                // 20.
                CutSceneEvent obj80 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(705, 115), false);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1000, victim);
                fightscene.CutSceneEvents.Add(obj80);

                // The victim is woken with flee and 20, while every other wakeup in this method
                // passes attack and 10.
                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, victim, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                // Second run: move to x 1345, fade the music, talk to the boss, wake the boss and
                // then the last trio into attack, start the boss music, then end.
                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, fightscene.Boundaries[0].y + 20), false);
                fightscene.CutSceneEvents.Add(obj80);

                // fadeoutmusic and startbossmusic use the same constructor shape as wakeup,
                // passing newperson, attack and 10.
                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 420, boss);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                // A final endcutscene with no steps before it. It is the third endcutscene,
                // matching the third trigger value, 9999.
                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                // Player 1 starts at x 75, 20 below Boundaries[0].y. The others are offsets from
                // it: player 2 at +20 y, player 3 at -20 x, player 4 at -20 x and +20 y.
                fightscene.Player1Start = new Vector2(75, fightscene.Boundaries[0].y + 20);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }
            else if (fightscene.EntryPoint == 1)
            {
                // Entry 1 has the same kinds of groups as entry 0, with some moved. The 141–143
                // trio shifts to x 910–960, and there is no victim and no victim cutscene.
                Person newperson;

                newperson = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 43);
                Person routenopoint = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 43);
                Person routenopoint2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 43);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(910, 165), 141, 349, false);
                routenopoint = new Person(level, fightscene, new Vector2(960, 165), 142, 349, false);
                routenopoint2 = new Person(level, fightscene, new Vector2(950, 165), 143, 349, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 41, 649, false);
                routenopoint = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 41, 649, false);
                routenopoint2 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 45), 41, 649, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);
                
                newperson = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 41, 649, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 42, 649, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 50), 41, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);



                // Two groups tied to 1049 sit near x 900; the first person of each shares the
                // position (900, y + 15).
                newperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 30), 43, 1049, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);



                newperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 41, 1049, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 42, 1049, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 45), 41, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 41, 1249, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 41, 1249, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 15), 41, 1249, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1220, fightscene.Boundaries[0].y + 30), 41, 1249, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 45), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                newperson = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 25), 60, 1549, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 30), 60, 1549, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 45), 60, 1549, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                // The boss is created again here so that this branch's boss cutscene refers to its
                // own boss instance.
                Person boss = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 99, 1549, true);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;

                // Starts at 1050, leaving out entry 0's 400 and 650. The triggers keep only 1260
                // and 9999, two values for the two endcutscene events below.
                fightscene.ProgressList = new int[] { 1050, 1250, 1550, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 1260, 9999};
                
                // The same boss run as in entry 0. It is rebuilt here because it must refer to
                // this branch's boss and last trio.
                CutSceneEvent obj80 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, fightscene.Boundaries[0].y + 20), false);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 420, boss);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                // Explicit start points around x 790–840, instead of offsets from Player1Start.
                fightscene.Player1Start = new Vector2(790, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(800, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(830, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(840, fightscene.Boundaries[0].y + 25);

                // Only this branch sets CarryOverLife; the other branches leave it unchanged.
                fightscene.CarryOverLife = true;
            }
            else
            {
                // Any other EntryPoint value: only the final trio and the boss are spawned. The
                // three variables are declared up front because no earlier group assigns them.
                Person newperson;
                Person routenopoint;
                Person routenopoint2;

                newperson = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 25), 60, 1549, false, PersonState.waitforrange);
                routenopoint = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 30), 60, 1549, false, PersonState.waitforrange);
                routenopoint2 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 45), 60, 1549, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(routenopoint);
                fightscene.Persons.Add(routenopoint2);

                Person boss = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 99, 1549, true);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;

                // ProgressList begins at 1550. The first trigger is 0 rather than 1260, and the
                // two trigger values match the two endcutscene events below.
                fightscene.ProgressList = new int[] { 1550, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                
                // The boss run here has no fadeoutmusic or startbossmusic step, unlike the other
                // two branches.
                CutSceneEvent obj80 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, fightscene.Boundaries[0].y + 20), false);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 420, boss);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, routenopoint2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(obj80);

                obj80 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                // Player 1 starts at x 1265, the value given to SaveLine below; players 2–4 use
                // the same offsets as in entry 0.
                fightscene.CutSceneEvents.Add(obj80);                fightscene.Player1Start = new Vector2(1265, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }

            // Set after the branches, so every entry point gets the same move-to offsets for
            // players 2, 3 and 4: (-20, 0), (0, 20) and (-20, 20).
            fightscene.Player2MoveToOffset = new Vector2(-20, 0);
            fightscene.Player3MoveToOffset = new Vector2(0, 20);
            fightscene.Player4MoveToOffset = new Vector2(-20, 20);

            // 1265 matches the x where the last branch places Player 1 and sits just past the 1260
            // trigger used by the first two branches.
            fightscene.SaveLine = 1265;
        }
        #endregion
    }


}
