/*
 * Fills the shared fightscene and level with one stage's contents. Both methods follow the same
 * order of steps: sky and scenery, four boundaries, enemies tagged by a shared number, a boss
 * whose Name becomes BossName, progress and cut-scene trigger arrays, a scripted list of cut-scene
 * events, and four player start points. HizbolliaTemplate uses stock desert and cloud images and
 * three trigger values. HizbolliaDesert draws through two Layers and four foreground strips, uses
 * a shallower floor, motorcycle riders and other Person numbers, sets NextLevel to 164, and keeps
 * two trigger values. Every Person and player position is offset from Boundaries[0].y, so the
 * boundaries must be added before any Person is built, and cut-scene events hold whatever Person
 * objects the locals point to when each event is created.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Writes the settings straight into fightscene and level and returns nothing. It only
        /// appends to fightscene's lists, so if Boundaries already held entries before this runs,
        /// Boundaries[0] would no longer be the top boundary added below.
        /// </summary>
        public void HizbolliaTemplate()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";

            // backgroundcolor is used only to tint the sky image built next.
            Color backgroundcolor = Color.Orange;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.ExperienceMultiplier = 1.5f;

            // The sky image passes a 1500×100 rectangle, then a 1×1 rectangle. Its last argument,
            // 9999, is the lowest of the three such values this method gives its images (9999,
            // 9999.1 and 19999.3).
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), backgroundcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            fightscene.backgroundzoom = 1f;
            level.FreeZoom = 5f;

            Color background2Color = Color.White;

            // Three copies of the same desert strip sit at x 0, 450 and 900, all at y -30. The 450
            // step equals the 600-wide rectangle times the .75 scale, so each copy starts where a
            // 450-wide span of the previous one ends, and the row reaches x 1350.
            backgroundimage = new BackgroundImage(fightscene, "efh desert", new Vector2(0, -30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "efh desert", new Vector2(450, -30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "efh desert", new Vector2(900, -30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            Color CloudColor = Color.Tan;
            // Clouds take the 19999.3 last argument, above the 9999.1 of the desert strips. Each
            // cloud image gets its own rectangle width (38, 55, 87) with the same height of 11.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud1", new Vector2(400, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 11), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud2", new Vector2(800, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 55, 11), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud3", new Vector2(1100, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 87, 11), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Ten copies of object 242 form one row at y 200, running from x 150 to 1350 in steps
            // of 100 and skipping x 550, 850 and 1150.
            fightscene.AddObject(new Vector2(650, 200), 242);
            fightscene.AddObject(new Vector2(150, 200), 242);
            fightscene.AddObject(new Vector2(250, 200), 242);
            fightscene.AddObject(new Vector2(350, 200), 242);
            fightscene.AddObject(new Vector2(450, 200), 242);
            fightscene.AddObject(new Vector2(750, 200), 242);
            fightscene.AddObject(new Vector2(950, 200), 242);
            fightscene.AddObject(new Vector2(1050, 200), 242);
            fightscene.AddObject(new Vector2(1250, 200), 242);
            fightscene.AddObject(new Vector2(1350, 200), 242);

            // Ten objects numbered 55 to 59 sit at y 110 to 115, and each number appears exactly
            // twice. They are clustered around x 113–144, 256–321, 623–694 and 883–921.
            fightscene.AddObject(new Vector2(113, 110), 55);
            fightscene.AddObject(new Vector2(144, 110), 56);
            fightscene.AddObject(new Vector2(256, 110), 57);
            fightscene.AddObject(new Vector2(289, 112), 58);
            fightscene.AddObject(new Vector2(321, 115), 59);
            fightscene.AddObject(new Vector2(623, 110), 57);
            fightscene.AddObject(new Vector2(660, 110), 56);
            fightscene.AddObject(new Vector2(694, 112), 59);
            fightscene.AddObject(new Vector2(921, 115), 55);
            fightscene.AddObject(new Vector2(883, 110), 58);

            // The boundaries are added top, bottom, left, right, and code below reads
            // Boundaries[0].y as the top edge, so the top boundary must stay first. Each
            // coordinate is a base value times Backgroundzoom, cast to int. With a factor of 1,
            // the top lies at y 90 and the bottom at y 180, and the side walls at x 0 and 2200 run
            // 115 down from y 90 to 205.
            Boundary topboundary = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(topboundary);
            Boundary bottomboundary = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bottomboundary);
            Boundary leftboundary = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftboundary);
            Boundary rightboundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightboundary);

            //Person1 Added First
            Person person1 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 100);
            // This first group uses the four-argument Person constructor, with no shared number or
            // PersonState. Its offsets are added to Boundaries[0].y, so with a top edge of 90 the
            // three stand at y 115, 120 and 135.
            Person person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 198);
            Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 100);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            //Person2
            Person fleeingperson = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 101, 749, false, PersonState.waitforrange);
            // fleeingperson gets its own local because person1 to person3 are overwritten by later
            // groups, while the conversation and wakeup events further down still need this exact
            // object.
            fightscene.Persons.Add(fleeingperson);

            // The fifth argument, not the grouping of lines, decides which persons share a value.
            // 749 covers fleeingperson, these three and the first person of the next block, while
            // the other two of that block use 1049.
            person1 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), 100, 749, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 30), 12, 749, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 100, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 15), 101, 749, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30), 101, 1049, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 40), 101, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 100, 1049, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), 101, 1049, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(975, fightscene.Boundaries[0].y + 40), 100, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // All three here are Person number 37. They share 1199 with the single person added
            // right after them.
            person1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 37, 1199, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 37, 1199, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 37, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 100, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);

            // This is the last block to assign person1 to person3, so these three are the persons
            // the boss cut-scene events below act on. Any new block that reassigns these locals
            // after this point would change which persons those events wake.
            person1 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 100, 1449, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 100, 1449, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 100, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // The boss uses the six-argument constructor, with true in place of a PersonState, and
            // shares 1449 with the three persons just above.
            Person boss = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 36, 1449, true);
            fightscene.Persons.Add(boss);

            // BossName is copied from the already constructed boss, so this line must stay after
            // the boss is created.
            fightscene.BossName = boss.Name;

            // ProgressList holds seven ascending values from 400 to 3000. Each trigger except 9999
            // sits 10 above one of them: 410 after 400, 1210 after 1200. 9999 is above every
            // progress value.
            fightscene.ProgressList = new int[7] { 400, 750, 1050, 1200, 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[3] { 410, 1210, 9999 };

            // Events are appended in play order, and the three endcutscene entries below divide
            // the list into three runs, one per trigger value. The first run moves to (455, 115),
            // plays conversation 591 with fleeingperson, then wakes that person into
            // PersonState.flee with 20.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 591, fleeingperson);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fleeingperson, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Closes the first run. The Vector2 (1000, 105) and true are the same values every
            // endcutscene entry in this file passes.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // The second run moves to (1295, 115), fades the music and plays conversation 31 with
            // the boss. It then wakes the boss and the three persons last held in person1 to
            // person3 into PersonState.attack with 10, and starts the boss music. fadeoutmusic and
            // startbossmusic reuse the wakeup argument shape, passing person1.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 31, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // Two endcutscene entries follow each other, so the third run, tied to 9999, consists
            // of the end marker alone.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Player starts lie at x 25 to 65 near the left wall, offset 25 to 55 from the top
            // edge. With a top edge of 90 that gives y 115 to 145, well inside the bottom boundary
            // at 180.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
        }

        /// <summary>
        /// Follows the template's order of steps but draws its scenery through fightscene.Layers
        /// and Hizbollia images, and it sets NextLevel, which the template leaves untouched.
        /// </summary>
        public void HizbolliaDesert()
        {
            fightscene.NextLevel = 164;
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";

            Color backgroundcolor = Color.Orange;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.ExperienceMultiplier = 1.5f;

            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), backgroundcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999);

            fightscene.backgroundzoom = 1f;
            level.FreeZoom = 5f;

            Color background2Color = Color.White;
            Color CloudColor = Color.Tan;

            // The two Layers are built with the content manager and added sky first. The second
            // passes -45 where the first passes 0, and its leading floats (0.25, 0.96) sit just
            // above the sky's (0.2, 0.95).
            Layer layer = new Layer(content, "Hizbollia/sky0301", 0.2f, 0.95f, Color.White, 0, 0, false);
            fightscene.Layers.Add(layer);

            layer = new Layer(content, "Hizbollia/background01", 0.25f, 0.96f, Color.White, 0, -45, false);
            fightscene.Layers.Add(layer);

            // Four foreground strips start at x 0, 450, 900 and 1350, all at y -35. The 450 step
            // equals 600 × .75, so if each copy spans that width the row reaches x 1800.
            backgroundimage = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(0, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(450, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(900, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Hizbollia/foreground0102", new Vector2(1350, -35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), background2Color, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // A single object 265 is placed at (1400, 89). That is one unit above a top edge of 90
            // when Backgroundzoom is 1, and at the boss's x of 1400.
            fightscene.AddObject(new Vector2(1400, 89), 265);

            // The walls match the template except the bottom, which sits at 146 instead of 180, so
            // with a factor of 1 the floor is 56 deep from y 90. The side walls still reach 115
            // down, to y 205.
            Boundary topboundary = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(topboundary);
            Boundary bottomboundary = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bottomboundary);
            Boundary leftboundary = new Boundary(0, (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftboundary);
            Boundary rightboundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightboundary);

            //Person1 Added First
            Person person1 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 207);
            // Every person before the motorcycle block is number 207. This first group uses the
            // four-argument constructor, and with a top edge of 90 its offsets of 25, 30 and 45
            // place it at y 115, 120 and 135.
            Person person2 = new Person(level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 30), 207);
            Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 207);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            //Person2
            person1 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 15), 207, 549, false, PersonState.waitforrange);
            // The 549 group holds four persons: these three plus the one added right after at x
            // 550.
            person2 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 30), 207, 549, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 45), 207, 549, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), 207, 549, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);

            //Person 3
            person1 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25), 207, 799, false, PersonState.waitforrange);
            // The 799 group also adds two persons that start in PersonState.attack rather than
            // waitforrange. One of them is number 216, placed at x 2325.
            person2 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 40), 207, 799, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 207, 799, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 45), 207, 799, false, PersonState.attack);
            person2 = new Person(level, fightscene, new Vector2(2325, fightscene.Boundaries[0].y + 30), 216, 799, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //Person 4
            person1 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 25), 207, 999, false, PersonState.waitforrange);
            // The 999 group pairs three waiting 207s with two attacking 216s at x 1820 and 1845.
            person2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 40), 207, 999, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 45), 207, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(1820, fightscene.Boundaries[0].y + 45), 216, 999, false, PersonState.attack);
            person2 = new Person(level, fightscene, new Vector2(1845, fightscene.Boundaries[0].y + 20), 216, 999, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            //Person 5
            person1 = new Person(level, fightscene, new Vector2(1240, fightscene.Boundaries[0].y + 15), 208, 1149, false, PersonState.ridingmotorcycle);
            // Nine number-208 persons share 1149 and start in PersonState.ridingmotorcycle. They
            // are laid out three per block from x 1240 to 1480, with y offsets from 10 to 55. An
            // offset of 55 gives y 145 with a top edge of 90, one unit above the 146 bottom
            // boundary.
            person2 = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 30), 208, 1149, false, PersonState.ridingmotorcycle);
            person3 = new Person(level, fightscene, new Vector2(1330, fightscene.Boundaries[0].y + 50), 208, 1149, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(1340, fightscene.Boundaries[0].y + 20), 208, 1149, false, PersonState.ridingmotorcycle);
            person2 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 40), 208, 1149, false, PersonState.ridingmotorcycle);
            person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 55), 208, 1149, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 10), 208, 1149, false, PersonState.ridingmotorcycle);
            person2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 208, 1149, false, PersonState.ridingmotorcycle);
            person3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 45), 208, 1149, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            //person7
            person1 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 207, 1199, false, PersonState.waitforrange);
            // A lone 207 takes 1199, and person1 keeps it only until the next block reassigns the
            // local.
            fightscene.Persons.Add(person1);

            //person8
            person1 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 209, 1449, false, PersonState.waitforrange);
            // These are the last values stored in person1 to person3, so these three number-209
            // persons are the ones the boss cut-scene wakes. The person at x 1170 from the block
            // before is no longer referenced by any local.
            person2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 209, 1449, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 209, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // Boss number 200 shares 1449 with the three 209s above.
            Person boss = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 200, 1449, true);
            fightscene.Persons.Add(boss);

            // Must stay after the boss is constructed, since Name is read from that object.
            fightscene.BossName = boss.Name;

            // ProgressList grows to eight values: 650 and 850 replace the template's 750 between
            // 400 and 1050. Only two trigger values remain: 1210, which is 10 above 1200, and
            // 9999, which is above every progress value.
            fightscene.ProgressList = new int[8] { 400, 650, 850, 1050, 1200, 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[2] { 1210, 9999 };

            // With no fleeing scene, the event list starts straight with the boss run. It moves to
            // (1295, 115), fades the music, plays conversation 903, wakes the boss and person1 to
            // person3, starts the boss music, then ends. The trailing second endcutscene gives the
            // 9999 value a run of its own.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 903, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // These start points copy the template's values. Player 3's offset of 55 lands at y
            // 145 with a top edge of 90, one unit above this stage's 146 bottom.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
        }
    }
}
