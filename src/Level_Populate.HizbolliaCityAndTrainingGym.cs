/*
 * Two level builders on the same partial class fill the shared fightscene with scenery,
 * boundaries, enemies, a progress table and a scripted cut scene, and each sets FreeZoom on the
 * shared level. Each builder adds to fightscene's lists (Layers, BackgroundImages, Boundaries,
 * Persons, CutSceneEvents) and assigns new ProgressList and CutSceneTriggerList arrays.
 * HizbolliaCity also loads parallax layers through content. It adds its Boundaries before any
 * Person, because every enemy and player start is computed from Boundaries[0].y. It also creates
 * each Person before the CutSceneEvent entries that name it. TrainingGym places its props and two
 * opponents at fixed coordinates instead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Builds the city stage. It sets the sky image name, sound index 11 and a 1.5 experience
        /// multiplier, then stacks four layers and four foreground tiles. It encloses the area with
        /// four boundaries and places 46 enemies plus one boss. It then lists a cut scene that
        /// wakes the boss and several of those groups. The per_stand1..3 variables are reused for
        /// group after group, so only the values they hold at the end matter to the events that
        /// name them.
        /// </summary>
        public void HizbolliaCity()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            Color mycolor1 = Color.Orange;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.ExperienceMultiplier = 1.5F;

            BackgroundImage bgi = new BackgroundImage(fightscene, (string)fightscene.Background_Name, new Vector2(0.0F, 0.0F), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), mycolor1, 0.0F, new Vector2(0.0F, 0.0F), 1f, SpriteEffects.None, 9999f);
            fightscene.backgroundzoom = 1f;

            level.FreeZoom = 5f;

            Color lightgray = Color.White;
            Color tan = Color.Tan;

            // The four layers are added in this order, and their two float arguments rise together
            // from 0.2/0.95 to 0.4/0.97. The last two integers are 0, 0 except for city02 (0, -55)
            // and foregroundcity (0, -25).
            Layer layer = new Layer(content, "Hizbollia/sky0301", 0.2F, 0.95F, Color.DarkBlue, 0, 0, false);
            fightscene.Layers.Add(layer);

            layer = new Layer(content, "Hizbollia/city background", 0.25F, 0.96F, Color.White, 0, 0, false);
            fightscene.Layers.Add(layer);

            layer = new Layer(content, "Hizbollia/city02", 0.35F, 0.965F, Color.Gray, 0, -55, false);
            fightscene.Layers.Add(layer);

            layer = new Layer(content, "Hizbollia/foregroundcity", 0.4F, 0.97F, Color.White, 0, -25, false);
            fightscene.Layers.Add(layer);
            

            // Four copies of one foreground texture sit 450 apart in x, all at y -35 and depth
            // 9999.1. The step of 450 equals the 600 width of the second rectangle times the 0.75
            // argument each call passes.
            bgi = new BackgroundImage(fightscene, "Hizbollia/city foreground2", new Vector2(0.0F, -35F), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200),
                                      lightgray, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Hizbollia/city foreground2", new Vector2(450F, -35F), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200),
                                      lightgray, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);
            
            bgi = new BackgroundImage(fightscene, "Hizbollia/city foreground2", new Vector2(900F, -35F), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200),
                                      lightgray, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Hizbollia/city foreground2", new Vector2(1350F, -35F), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200),
                                      lightgray, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);

            // *********************************** ZOMBIES ***********************************

            PersonType NT = PersonType.HizbolliaZombieWithGun;
            PersonType SR = PersonType.HizbolliaZombieSuicideBomber;
            PersonType PSP = PersonType.HizbolliaZombieCocktailThrower;

            // These are the same four kinds of bounds the gym labels top, bottom, left and right:
            // lines at y 90 and 146 spanning 2200, and one-unit walls at x 0 and x 2200 that are
            // 115 tall, all scaled by Backgroundzoom. Boundaries[0] must stay the y-90 line,
            // because every spawn below reads its y. Adding another boundary ahead of it would
            // shift them all. With Backgroundzoom 1, offsets of +15 to +45 give y 105 to 135,
            // inside the 90–146 band.
            Boundary mybound = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(mybound);

            mybound = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(mybound);

            mybound = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(mybound);

            mybound = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(mybound);

            // The first two groups use the short constructor, with no float, flag or starting
            // state. NT, SR and PSP are only PersonType values cast to int.
            Person per_stand1 = new Person(level, fightscene, new Vector2(320.0F, (float)fightscene.Boundaries[0].y + 25), (int)NT);
            Person per_stand2 = new Person(level, fightscene, new Vector2(770.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT);
            Person per_stand3 = new Person(level, fightscene, new Vector2(350.0F, (float)fightscene.Boundaries[0].y + 45), (int)NT);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            per_stand1 = new Person(level, fightscene, new Vector2(520.0F, (float)fightscene.Boundaries[0].y + 25), (int)PSP);
            per_stand2 = new Person(level, fightscene, new Vector2(570.0F, (float)fightscene.Boundaries[0].y + 30), (int)PSP);
            per_stand3 = new Person(level, fightscene, new Vector2(550.0F, (float)fightscene.Boundaries[0].y + 45), (int)PSP);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            // From here on, each call also passes a float, false and a PersonState. By group the
            // float runs 999, 749, 1049, 1199, 1499 and then 1849. Of these, 749, 1049, 1199 and
            // 1499 are each one less than a ProgressList entry (750, 1050, 1200, 1500).
            per_stand1 = new Person(level, fightscene, new Vector2(820.0F, (float)fightscene.Boundaries[0].y + 25), (int)NT, 999f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(870.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT, 999f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(850.0F, (float)fightscene.Boundaries[0].y + 45), (int)NT, 999f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            per_stand1 = new Person(level, fightscene, new Vector2(600.0F, (float)fightscene.Boundaries[0].y + 45), (int)SR, 749f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(625.0F, (float)fightscene.Boundaries[0].y + 30), (int)SR, 749f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(620.0F, (float)fightscene.Boundaries[0].y + 45), (int)SR, 749f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            // Types 223, 225 and 226 are passed as raw numbers rather than through the PersonType
            // aliases.
            per_stand1 = new Person(level, fightscene, new Vector2(640.0F, (float)fightscene.Boundaries[0].y + 15), 223, 749f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(780.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT, 1049f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(780.0F, (float)fightscene.Boundaries[0].y + 40), 223, 1049f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            // Both type-225 persons here start in PersonState.ridingmotorcycle, while the type-226
            // person between them waits in waitforrange.
            per_stand1 = new Person(level, fightscene, new Vector2(970.0F, (float)fightscene.Boundaries[0].y + 15), 225, 1049f, false, PersonState.ridingmotorcycle);
            per_stand2 = new Person(level, fightscene, new Vector2(970.0F, (float)fightscene.Boundaries[0].y + 30), 226, 1049f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(975.0F, (float)fightscene.Boundaries[0].y + 40), 225, 1049f, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            per_stand1 = new Person(level, fightscene, new Vector2(1100.0F, (float)fightscene.Boundaries[0].y + 25), (int)NT, 1199f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(1070.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT, 1199f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(1125.0F, (float)fightscene.Boundaries[0].y + 45), (int)NT, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            per_stand1 = new Person(level, fightscene, new Vector2(1220.0F, (float)fightscene.Boundaries[0].y + 25), (int)PSP, 1199f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(1270.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT, 1199f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(1250.0F, (float)fightscene.Boundaries[0].y + 45), (int)PSP, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            // Only per_stand1 is reassigned and added here. per_stand2 and per_stand3 keep their
            // previous persons until the next group reassigns them.
            per_stand1 = new Person(level, fightscene, new Vector2(1170.0F, (float)fightscene.Boundaries[0].y + 15), (int)SR, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);

            per_stand1 = new Person(level, fightscene, new Vector2(1420.0F, (float)fightscene.Boundaries[0].y + 25), (int)SR, 1499f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(1470.0F, (float)fightscene.Boundaries[0].y + 30), (int)PSP, 1499f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(1450.0F, (float)fightscene.Boundaries[0].y + 45), (int)SR, 1499f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            per_stand1 = new Person(level, fightscene, new Vector2(1320.0F, (float)fightscene.Boundaries[0].y + 15), (int)NT, 1499f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(1360.0F, (float)fightscene.Boundaries[0].y + 30), (int)NT, 1499f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(1305.0F, (float)fightscene.Boundaries[0].y + 45), (int)NT, 1499f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);

            // This is the last assignment of per_stand1..3, so the fadeoutmusic, wakeup and
            // startbossmusic events below act on these three persons at x 1830–1850. A later
            // reassignment would retarget those events.
            per_stand1 = new Person(level, fightscene, new Vector2(1830.0F, (float)fightscene.Boundaries[0].y + 25), (int)SR, 1849f, false, PersonState.waitforrange);
            per_stand2 = new Person(level, fightscene, new Vector2(1850.0F, (float)fightscene.Boundaries[0].y + 30), (int)PSP, 1849f, false, PersonState.waitforrange);
            per_stand3 = new Person(level, fightscene, new Vector2(1830.0F, (float)fightscene.Boundaries[0].y + 45), (int)SR, 1849f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            fightscene.Persons.Add(per_stand2);
            fightscene.Persons.Add(per_stand3);


            // These twelve persons spawn at negative x, left of the x-0 wall, in groups near -230,
            // -1830, -3230 and -2830. Each has its own variable because each is named in a wakeup
            // event below.
            Person g1 = new Person(level, fightscene, new Vector2(-230.0F, (float)fightscene.Boundaries[0].y + 25), (int)PSP, 1849f, false, PersonState.waitforrange);
            Person g2 = new Person(level, fightscene, new Vector2(-250.0F, (float)fightscene.Boundaries[0].y + 30), (int)PSP, 1849f, false, PersonState.waitforrange);
            Person g3 = new Person(level, fightscene, new Vector2(-230.0F, (float)fightscene.Boundaries[0].y + 45), (int)PSP, 1849f, false, PersonState.waitforrange);
            fightscene.Persons.Add(g1);
            fightscene.Persons.Add(g2);
            fightscene.Persons.Add(g3);

            Person g1a = new Person(level, fightscene, new Vector2(-1830.0F, (float)fightscene.Boundaries[0].y + 25), (int)PSP, 1849f, false, PersonState.waitforrange);
            Person g2a = new Person(level, fightscene, new Vector2(-1850.0F, (float)fightscene.Boundaries[0].y + 30), (int)SR, 1849f, false, PersonState.waitforrange);
            Person g3a = new Person(level, fightscene, new Vector2(-1830.0F, (float)fightscene.Boundaries[0].y + 45), (int)PSP, 1849f, false, PersonState.waitforrange);
            fightscene.Persons.Add(g1a);
            fightscene.Persons.Add(g2a);
            fightscene.Persons.Add(g3a);

            // Unlike every other group, this one starts in PersonState.attack rather than
            // waitforrange.
            Person g1b = new Person(level, fightscene, new Vector2(-3230.0F, (float)fightscene.Boundaries[0].y + 25), (int)SR, 1849f, false, PersonState.attack);
            Person g2b = new Person(level, fightscene, new Vector2(-3250.0F, (float)fightscene.Boundaries[0].y + 30), (int)SR, 1849f, false, PersonState.attack);
            Person g3b = new Person(level, fightscene, new Vector2(-3230.0F, (float)fightscene.Boundaries[0].y + 45), (int)SR, 1849f, false, PersonState.attack);
            fightscene.Persons.Add(g1b);
            fightscene.Persons.Add(g2b);
            fightscene.Persons.Add(g3b);

            Person g1c = new Person(level, fightscene, new Vector2(-2830.0F, (float)fightscene.Boundaries[0].y + 25), (int)NT, 1849f, false, PersonState.waitforrange);
            Person g2c = new Person(level, fightscene, new Vector2(-2850.0F, (float)fightscene.Boundaries[0].y + 30), (int)PSP, 1849f, false, PersonState.waitforrange);
            Person g3c = new Person(level, fightscene, new Vector2(-2830.0F, (float)fightscene.Boundaries[0].y + 45), (int)NT, 1849f, false, PersonState.waitforrange);
            fightscene.Persons.Add(g1c);
            fightscene.Persons.Add(g2c);
            fightscene.Persons.Add(g3c);



            // The boss is type 204 and is the only person given true as the bool argument. Its
            // Name is copied into BossName, so it must be built first. The same per is the
            // conversation partner and the first wakeup target below.
            Person per = new Person(level, fightscene, new Vector2(1800.0F, (float)fightscene.Boundaries[0].y + 25), 204, 1849f, true);
            fightscene.Persons.Add(per);
            fightscene.BossName = per.Name;

            // ProgressList rises from 400 to 3000 in eight entries. CutSceneTriggerList holds 1610
            // followed by 9999, the same ending value TrainingGym uses.
            fightscene.ProgressList = new int[] {400,750,1050,1200,1500,1900,2400,3000 };
            fightscene.CutSceneTriggerList = new int[]{1610,9999};

            // Events are appended in this order. First comes a move to (1695, 115), then a music
            // fade and conversation 902 with the boss. Next the boss wakes, followed by the last
            // per_stand group and all twelve g persons, each into attack with 10. Boss music
            // starts, and two endcutscene entries close the list. The y of 115 equals
            // Boundaries[0].y + 25 when Backgroundzoom is 1. The x of 1695 lies between the 1610
            // trigger and the boss at 1800.
            CutSceneEvent cut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1695f, 115f), false);
            fightscene.CutSceneEvents.Add(cut);

            // fadeoutmusic and startbossmusic reuse the person, state and number form of the
            // wakeup entries, passing per_stand1, attack and 10.
            cut = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, per_stand1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 902, per);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per_stand1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per_stand2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per_stand3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g1a, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g2a, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g3a, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g1b, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g2b, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g3b, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g1c, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g2c, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, g3c, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, per_stand1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            // The two endcutscene entries are identical, with the same position (1000, 105) and
            // the same true flag.
            cut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cut);

            // The four player starts sit near the left wall at x 25–65. Their y offsets of 25–55
            // from Boundaries[0].y give 115–145 when Backgroundzoom is 1, all inside the 90–146
            // band.
            fightscene.Player1Start = new Vector2(65, (float)fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, (float)fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, (float)fightscene.Boundaries[0].y + 50);
        }


        /// <summary>
        /// Builds the gym stage: Background_Name "none", sound index 5 and FreeZoom 4. It adds a
        /// two-tone backdrop, props, a door, tiled mats and four labelled bounds, then two
        /// opponents woken by a short cut scene. Persons and the move target use fixed coordinates
        /// rather than offsets from Boundaries[0].y.
        /// </summary>
        public void TrainingGym()
        {
            fightscene.backgroundsoundindex1 = 5;
            fightscene.Background_Name = "none";

            level.FreeZoom = 4f;

            // The same graysquare texture is drawn twice with different rectangles. DarkGray
            // covers (0, 136) at 2000×150 and White covers (0, 0) at 2000×136. The white band
            // therefore ends at y 136, where the dark band and the first mat row begin.
            BackgroundImage bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0.0F, 0.0F), new Rectangle(0, 136, 2000, 150), new Rectangle(0, 0, 1, 1),
                                      Color.DarkGray, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0.0F, 0.0F), new Rectangle(0, 000, 2000, 136),new Rectangle(0, 0, 1, 1), 
                                      Color.White, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);



            // wid shifts this whole row. The type-102 objects land at x 520, 770 and 1020, 250
            // apart. The door of type 105 and object 67 share x 1270, and object 159 goes to x
            // 160. Changing wid moves all six together.
            float wid = 300;
            fightscene.AddObject(new Vector2(wid + 220f, 135.35f), 102);
            fightscene.AddObject(new Vector2(wid + 470f, 135.35f), 102);
            fightscene.AddObject(new Vector2(wid + 720f, 135.35f), 102);
            fightscene.AddDoorToNewLevel(new Vector2(wid + 970f, 135.35f), 105, -1, 0, false);
            fightscene.AddObject(new Vector2(wid + 970f, 88f), 67);

            fightscene.AddObject(new Vector2(wid-140, 40f), 159);


            // Four objects of consecutive types 69–72 sit 80 apart from x 40 at y 110. They use
            // absolute x and do not move with wid.
            fightscene.AddObject(new Vector2(40f, 110f), 69);
            fightscene.AddObject(new Vector2(120f, 110f), 70);
            fightscene.AddObject(new Vector2(200f, 110f), 71);
            fightscene.AddObject(new Vector2(280f, 110f), 72);


            // xx takes ten values, 0, 219 … 1971, since 2190 fails the < 2000 test. Each pass adds
            // two mats at y 136 and 160, twenty in all. The 219 step is just under 293 × 0.75 =
            // 219.75. The second row's depth of 9999.12 differs from the first row's 9999.1.
            for (float xx = 0; xx < 2000; xx += 219f)
            {
                // top big mats
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/bluematt", new Vector2(xx, 136f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), 
                                  Color.Blue, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bgi);
                // mats 2nd row
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/bluematt", new Vector2(xx, 160f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), 
                                  Color.Blue, 0.0F, new Vector2(0.0F, 0.0F), 0.75F, SpriteEffects.None, 9999.12f);
                fightscene.BackgroundImages.Add(bgi);
            }


            fightscene.AddObject(new Vector2(730, 140), 1);
            fightscene.AddObject(new Vector2(1065, 140), 1);


            // Top and bottom bounds at y 175 and 240 span 2000, the same width as the backdrop and
            // the mat loop limit. The side walls at x 0 and x 2000 are 130 tall from y 175, and
            // all values are scaled by Backgroundzoom.
            Boundary mybound = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1); // top bound
            fightscene.Boundaries.Add(mybound);

            Boundary mybound2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1); // bottom bound
            fightscene.Boundaries.Add(mybound2);

            Boundary mybound3 = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom)); // left
            fightscene.Boundaries.Add(mybound3);

            Boundary mybound4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom)); // right
            fightscene.Boundaries.Add(mybound4);

            fightscene.AddObject(new Vector2(1150, 160), 10);
            fightscene.AddObject(new Vector2(1200, 160), 11);

            fightscene.AddObject(new Vector2(200, 180), 26);


            // The two opponents, types 133 and 134, both pass 399 as the float and wait in
            // waitforrange. per_stand1 is also the conversation partner below.
            Person per_stand1 = new Person(level, fightscene, new Vector2(500F, 145F), 133, 399f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand1);
            Person per_stand2 = new Person(level, fightscene, new Vector2(520F, 150F), 134, 399f, false, PersonState.waitforrange);
            fightscene.Persons.Add(per_stand2);

            // ProgressList has three entries here. CutSceneTriggerList is 240 then 9999, and the
            // move target at x 395 lies between that 240 trigger and the opponents at 500 and 520.
            fightscene.ProgressList = new int[] { 1350, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 240, 9999 };

            CutSceneEvent cut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(395, 145f), false);
            fightscene.CutSceneEvents.Add(cut);

            // Conversation 310 is tied to per_stand1. Both opponents are then woken into attack
            // with 10, the same argument every wakeup in this file uses.
            cut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 310, per_stand1);
            fightscene.CutSceneEvents.Add(cut);

            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per_stand1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per_stand2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cut);

            // As in the city stage, the list ends with two identical endcutscene entries at (1000,
            // 105).
            cut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cut);
            cut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cut);

        }




    }
}
