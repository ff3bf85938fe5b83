/*
 * Builds crypt-themed fight scenes by filling the shared fightscene (and, in the rooms, level)
 * with settings, background images, doors, boundaries, enemies, cutscene events and player start
 * positions. CryptCorridorLevel lays out a long corridor with four doors. Each door is unlocked
 * only when some active player holds a matching item or debug mode is on. The door results then
 * decide whether tutorial messages are added. CryptBossRoom1 and CryptEmptyHostageRoom share one
 * small sealed room layout; only the boss room adds a boss and its cutscene. Every method reads
 * Boundaries[0].y for spawn heights, so its boundary adds must run before any Person or player
 * start is placed.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Populates the corridor scene in a fixed order: scene flags, tiled background, props and
        /// doors, per-door unlock checks, boundaries, three trios of enemies plus a second trio and
        /// a boss, cutscene events, then entry-point starts and optional tutorial data. The
        /// door-unlock results are kept in locals so the tutorial check near the end can reuse
        /// them.
        /// </summary>
        public void CryptCorridorLevel()
        {
            // Backgroundzoom is not set here, so the boundary math below uses whatever zoom the
            // scene already holds.
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.CameraOffsetY = -100;
            BackgroundImage bgimage;

            float x; 
            Color fainttint = Color.DarkGray;
            // Tiles the wall image every 337 units while x stays under 2000, so x takes 0, 337,
            // 674, 1011, 1348 and 1685: six tiles, the last reaching past 2000.
            for (x = 0; x < 2000; x += 337)
            {
                // The empty destination rectangle is passed for the tiles and props, while the
                // floor and ceiling below pass a real 2000-wide rectangle.
                bgimage = (new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/brick corridor 2", new Vector2(x, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 450, 110), fainttint, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f));
                fightscene.BackgroundImages.Add(bgimage);

            }

            //Background Floor
            bgimage = (new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/brick corridor 2", new Vector2(0, 0), new Rectangle(0, 80, 2000, 150), new Rectangle(0, 107, 450, 3), fainttint, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999));
            // The floor image takes a 3-pixel-tall strip from the same texture (source y 107) and
            // stretches it into a 2000 by 150 destination, so one texture row fills the whole
            // floor. The ceiling below does the same with row 207 and a black tint.
            fightscene.BackgroundImages.Add(bgimage);

            //Background Ceiling
            bgimage = (new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/brick corridor 2", new Vector2(0, 0), new Rectangle(0, 110, 2000, 150), new Rectangle(0, 207, 450, 3), Color.Black, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999));
            fightscene.BackgroundImages.Add(bgimage);

            // Two copies of the same 48 by 98 prop frame sit at x 507 and 1180, with a last
            // argument of 9999.21 against 9999.1 for the wall tiles.
            bgimage = (new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/cemetery props", new Vector2(507, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 5, 48, 98), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.21f));
            fightscene.BackgroundImages.Add(bgimage);

            bgimage = (new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/cemetery props", new Vector2(1180, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 5, 48, 98), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.21f));
            fightscene.BackgroundImages.Add(bgimage);

            // The object at y 20 and the door to a new level at y 71 share x 1400.
            fightscene.AddObject(new Vector2(1400, 20), 67);
            fightscene.AddObject(new Vector2(1400, 71), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1400, 71), 105, -1, 0, false);

            //Background Objects
            fightscene.AddObject(new Vector2(53, 71), 102);
            // These four objects sit at the same x values as the four locked doors created below:
            // 353, 690, 1027 and 1325.
            fightscene.AddObject(new Vector2(353, 71), 106);
            fightscene.AddObject(new Vector2(690, 71), 106);
            fightscene.AddObject(new Vector2(1027, 71), 106);
            fightscene.AddObject(new Vector2(1325, 71), 106);

            // One flag per door, set only when that door is unlocked below; the tutorial check
            // near the end reads all four.
            bool door1Unlocked = false;
            bool door2Unlocked = false;
            bool door3Unlocked = false;
            bool door4Unlocked = false;

            // Each door is built directly and added to Objects, so the unlock or locked-display
            // call below acts on the same instance that sits in the scene.
            Object doorobject = new Object(level, fightscene, new Vector2(353, 71), 105, null, null, 109, 0, true);
            fightscene.Objects.Add(doorobject);

            fightscene.AddObject(new Vector2(353, 25), 250);
            // && binds tighter than ||, so this reads as "player 0 active and owns item 100, or
            // player 1 active and owns it", and so on through player 3, or debug mode. One
            // qualifying player is enough, and an inactive player's item count is ignored.
            if (Global.playerisactive[0] && Global.playerglobals[0].Items[100] > 0 || Global.playerisactive[1] && Global.playerglobals[1].Items[100] > 0 ||
                Global.playerisactive[2] && Global.playerglobals[2].Items[100] > 0 || Global.playerisactive[3] && Global.playerglobals[3].Items[100] > 0 || Global.DebugMode)
            {
                // Unlocking must happen after the door is added so the change applies to the
                // object in the scene.
                doorobject.UnlockDoor();
                door1Unlocked = true;
            }
            else
            {
                // The locked branch leaves door1Unlocked false, which later lets the tutorial
                // messages appear.
                doorobject.ShowPlayerLockedDoor();
            }

            // The doorobject variable is reused, so after this line only the new door is reachable
            // through it; the first door stays in Objects.
            doorobject = new Object(level, fightscene, new Vector2(690, 71), 105, null, null, 110, 0, true);
            fightscene.Objects.Add(doorobject);
            
            fightscene.AddObject(new Vector2(690, 25), 251);
            // Same all-players test as the first door, but for item 101.
            if (Global.playerisactive[0] && Global.playerglobals[0].Items[101] > 0 || Global.playerisactive[1] && Global.playerglobals[1].Items[101] > 0 ||
                Global.playerisactive[2] && Global.playerglobals[2].Items[101] > 0 || Global.playerisactive[3] && Global.playerglobals[3].Items[101] > 0 || Global.DebugMode)
            {
                doorobject.UnlockDoor();
                door2Unlocked = true;
            }
            else
            {
                doorobject.ShowPlayerLockedDoor();
            }

            // Third door: its check below tests item 102, and its unlock sets door3Unlocked.
            doorobject = new Object(level, fightscene, new Vector2(1027, 71), 105, null, null, 102, 0, true);
            fightscene.Objects.Add(doorobject);

            fightscene.AddObject(new Vector2(1027, 25), 252);
            if (Global.playerisactive[0] && Global.playerglobals[0].Items[102] > 0 || Global.playerisactive[1] && Global.playerglobals[1].Items[102] > 0 ||
                Global.playerisactive[2] && Global.playerglobals[2].Items[102] > 0 || Global.playerisactive[3] && Global.playerglobals[3].Items[102] > 0 || Global.DebugMode)
            {
                doorobject.UnlockDoor();
                door3Unlocked = true;
            }
            else
            {
                doorobject.ShowPlayerLockedDoor();
            }

            // Fourth door, 298 units past the third rather than the 337 spacing of the first
            // three; its check below tests item 103.
            doorobject = new Object(level, fightscene, new Vector2(1325, 71), 105, null, null, 103, 0, true);
            fightscene.Objects.Add(doorobject);
            fightscene.AddObject(new Vector2(1325, 25), 253);
            if (Global.playerisactive[0] && Global.playerglobals[0].Items[103] > 0 || Global.playerisactive[1] && Global.playerglobals[1].Items[103] > 0 ||
                Global.playerisactive[2] && Global.playerglobals[2].Items[103] > 0 || Global.playerisactive[3] && Global.playerglobals[3].Items[103] > 0 || Global.DebugMode)
            {
                doorobject.UnlockDoor();
                door4Unlocked = true;
            }
            else
            {
                doorobject.ShowPlayerLockedDoor();
            }

            // Two horizontal 2000-wide, 1-high boundaries at y 95 and 146 are each scaled by
            // Backgroundzoom and truncated by the int cast. For example, a zoom of 1.5 gives 95 *
            // 1.5 = 142.5, which becomes 142. This first one is Boundaries[0], whose y every spawn
            // below uses.
            Boundary newBound = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary(0, (int)(146 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            // Left and right walls: 1 wide and 265 high from y 40, at x 0 and at x 2000 * zoom,
            // closing both ends of the corridor.
            newBound = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);

            // The first trio near x 200. These variables are overwritten twice below, so this trio
            // and the one near x 500 get no wakeup events and are left in waitforrange by this
            // method.
            Person person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 118, 1, false, PersonState.waitforrange);
            Person enemy = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 35), 118, 1, false, PersonState.waitforrange);
            Person enemy2 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 15), 118, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(enemy);
            fightscene.Persons.Add(enemy2);

            // The second trio near x 500 passes 649 where the first passed 1.
            person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 118, 649, false, PersonState.waitforrange);
            enemy = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 118, 649, false, PersonState.waitforrange);
            enemy2 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 15), 118, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(enemy);
            fightscene.Persons.Add(enemy2);

            // This trio, the enemy3 to enemy5 trio and the boss are the only Persons the wakeup
            // cutscene events below refer to.
            person = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 10), 118, 1449, false, PersonState.waitforrange);
            enemy = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 15), 118, 1449, false, PersonState.waitforrange);
            enemy2 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 20), 118, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(enemy);
            fightscene.Persons.Add(enemy2);

            // Separate variables keep this fourth trio reachable for its own wakeup events.
            Person enemy3 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 10), 118, 1449, false, PersonState.waitforrange);
            Person enemy4 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 15), 118, 1449, false, PersonState.waitforrange);
            Person enemy5 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 20), 118, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy3);
            fightscene.Persons.Add(enemy4);
            fightscene.Persons.Add(enemy5);

            // The boss is placed at x 1350, between the fourth door at 1325 and the exit at 1400.
            Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30), 118, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(boss);

            // The boss's Name is copied here, after construction, so the scene stores whatever
            // name the Person set up.
            fightscene.BossName = boss.Name;
            fightscene.ProgressList = new int[] { 1500, 1500, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 9999 };
            // Cutscene events are appended in this order: move to (1245, 115), conversation 191
            // with the boss, seven wakeups to attack, then end-cutscene events.
            CutSceneEvent newevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 95 + 20), false);
            fightscene.CutSceneEvents.Add(newevent);

            newevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 191, boss);//191
            fightscene.CutSceneEvents.Add(newevent);

            // Each wakeup switches one Person from waitforrange to attack, passing 10. The boss
            // comes first, then the x 1382 trio, then enemy3 to enemy5.
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);

            newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(newevent);

            // EntryPoint values with no case leave the four start positions as they were before
            // this method ran.
            switch (fightscene.EntryPoint)
            {
                // -1 and 0 share one layout: two players at x 80 and 130, and two lower and
                // further left at x 55 and 105.
                case -1:
                case 0:
                    fightscene.Player1Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(130, fightscene.Boundaries[0].y + 10);
                    fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 35);
                    fightscene.Player4Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
                    break;
                // Entries 1 to 3 start players 74 units right of doors 1 to 3 (353 + 74 = 427, 690
                // + 74 = 764, 1027 + 74 = 1101). They also set CarryOverLife, which entries -1 and
                // 0 never do.
                case 1:
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(427, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(427, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(457, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(457, fightscene.Boundaries[0].y + 20);
                    break;
                case 2:
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(764, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(764, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(794, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(794, fightscene.Boundaries[0].y + 20);
                    break;
                case 3:
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(1101, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(1101, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(1131, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1131, fightscene.Boundaries[0].y + 20);
                    break;
                // Entry 4 starts players at x 1438 and 1468, right of the exit at x 1400.
                case 4:
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(1438, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(1438, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(1468, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1468, fightscene.Boundaries[0].y + 20);
                    break;
            }

            //Add tutorial messages while any door is still locked
            if (fightscene.EntryPoint == 0)
            {
                // This runs only for EntryPoint 0, not -1, and only while at least one of the four
                // doors stayed locked. With all four unlocked, no tutorial arrays are set.
                if (!door1Unlocked || !door2Unlocked || !door3Unlocked || !door4Unlocked)
                {
                    // The message is placed 20 below the HUD's bottom edge, at x 150; it triggers
                    // at x 300 and shows for 5.
                    int yPos = this.BottomOfHUDYPos();
                    // All six tutorial arrays hold two entries; the second entry's 0 positions and
                    // trigger x 9999 differ from the first.
                    fightscene.TutorialTriggerList = new int[] { 22, 0 };
                    fightscene.TutorialIsLocked = new bool[] { false, false };
                    fightscene.TutorialXPosList = new int[] { 150, 0 };
                    fightscene.TutorialYPosList = new int[] { yPos + 20, 0 };
                    fightscene.TutorialTriggerXPosList = new int[] { 300, 9999 };
                    fightscene.TutorialDisplayTimeList = new float[] { 5, 5 };
                }
            }
            // Runs after all Persons and objects are added, with 20 and 1.
            fightscene.StartSwinging(20, 1);
            this.ChanceofFlys();
            // Sets SaveLine to 0 and records this scene's Type in Global.ContinueFightIndex, as
            // the boss room does but the empty room does not.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }

        /// <summary>
        /// Builds a one-screen sealed room 256 units wide with a door on each side and a single
        /// boss whose cutscene wakes it to attack.
        /// </summary>
        public void CryptBossRoom1()
        {
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            // Backgroundzoom is set to 1.0 before the boundaries are computed, so each scaled
            // value below equals its literal, e.g. (int)(70 * 1.0) = 70.
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1.0f;
            fightscene.CameraOffsetY = 0;
            BackgroundImage bgimage;

            // Two 320 by 200 frames from the interiors1 texture, the second shifted 104 units
            // right, form the room's backdrop.
            bgimage = (new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998));
            fightscene.BackgroundImages.Add(bgimage);

            bgimage = (new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f));
            fightscene.BackgroundImages.Add(bgimage);

            // The left-side door at x 30 passes 109 and 1; the right-side door at x 229 picks its
            // target below.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 109, 1, true);

            // Only player 0's LevelsBeaten[140] is checked, whether or not that player is active.
            // A zero count passes 140 to the right-hand door; any other value passes 144.
            if(Global.playerglobals[0].LevelsBeaten[140] == 0)
                fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 140, 0, true);
            else
                fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 144, 0, true);

            // Floor at y 70 and a lower line at y 150, both 2500 wide, though the walls below
            // limit the room to x 0 to 256.
            Boundary newBound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            // 60 by 60 sloped corners: uptop at the left edge and downtop starting at x 204, so it
            // ends at 264, beyond the right wall.
            newBound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(newBound);
            // Vertical walls 300 high at x 256 and x 0 enclose the room.
            newBound = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(newBound);

            // The single Person passes true where the corridor enemies passed false, and becomes
            // the scene's boss.
            Person person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 15, 1, true, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.BossName = person.Name;
            // Three trigger values are set here against the corridor's one: 0 first, then two
            // 9999s.
            fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
            // The move target sits 95 units in and 25 below Boundaries[0].y, the same depth as the
            // boss's spawn.
            CutSceneEvent newevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(newevent);

            newevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 404, person);

            // Wakes the boss into attack, then two end-cutscene events follow.
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(newevent);
            newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(newevent);

            newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(newevent);
            // The first two entries, 256, equal the x of the right wall.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            // Entry point 1 starts players at x 200 to 230, inside the right wall at 256, facing
            // left toward the room.
            switch (fightscene.EntryPoint)
            {
                // -1 and 0 start players in a diagonal line from (60, +20) down to (30, +50) near
                // the left door.
                case -1:
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // Records this room as the continue point, as the corridor does.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }

        /// <summary>
        /// Builds the same sealed room as CryptBossRoom1, with the same images, boundaries and
        /// ProgressList, but adds no Person and no cutscene events.
        /// </summary>
        public void CryptEmptyHostageRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            // Unlike CryptBossRoom1, this room never sets SaveLine or Global.ContinueFightIndex.
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1.0f;
            fightscene.CameraOffsetY = 0;
            BackgroundImage bgimage;

            bgimage = (new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998));
            fightscene.BackgroundImages.Add(bgimage);

            bgimage = (new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f));
            fightscene.BackgroundImages.Add(bgimage);

            // The left door passes 100 and true; the right door passes 99 and false, where the
            // boss room's right door passed true.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 100, 0, true);
            fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 99, 0, false);
            
            // The six boundaries match the boss room's, so both rooms share the 0 to 256 playing
            // width.
            Boundary newBound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(newBound);

            // Same ProgressList as the boss room, with 256 matching the right wall's x.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            // There is no case -1 here, so an entry point of -1 leaves the player starts
            // unchanged, unlike the other two methods.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }
        }
    }
}
