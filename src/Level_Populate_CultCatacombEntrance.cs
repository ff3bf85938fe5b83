/*
 * Builds a scrolling stone-corridor stage by filling the shared fightscene with background
 * sprites, four level doors, collision boundaries, rows of placed objects, spike traps, groups of
 * waiting enemies and a scripted cutscene, then picks player start points from
 * fightscene.EntryPoint. Nearly every vertical position for enemies and players is an offset from
 * Boundaries[0].y, so the boundaries have to be added before any Person is created. The tutorial
 * arrays are filled only when an active player holds item 35. Entry points 1 to 4 place the party
 * beside the four doors, whose x positions repeat every 337 units like the background tiles.
 */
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
        /// Writes only into fightscene and the lists it holds, returning nothing; it reads level,
        /// the Global player state and BottomOfHUDYPos from the rest of the partial class.
        /// </summary>
        public void CultCatacombEntrance()
        {
            // Elapsed time is kept from the previous stage; life is carried over only for entry
            // points 1 to 4, set in the switch at the end.
            fightscene.CarryOverTime = true;

            fightscene.backgroundsoundindex1 = 11;

            // Background_Name is "none" because the scenery is built from individual
            // BackgroundImages below.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.75f;

            BackgroundImage bg;
            // Runs for i = 0, 337, 674, 1011 and 1348, giving five corridor tiles; a 450-wide
            // source times the 0.75 factor passed with each sprite is 337.5, so the 337 step
            // leaves neighbouring tiles overlapping by half a unit.
            for (float i = 0f; i < 1500f; i = i + 337f)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/corridor", new Vector2(i, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 450, 110), Color.White, 0.0F, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
                // The first detail sprite sits 162 units into each tile, except in the last tile
                // (i = 1348), where it sits at 160; both branches use the same source and origin.
                // Origin (35, 43) is the bottom centre of the 70x43 source, so y 50 is where the
                // sprite's base lands.
                if (i < 1200f)
                {
                    bg = new BackgroundImage(fightscene, "interiors1", new Vector2(i + 162f, 50f), new Rectangle(0, 0, 0, 0), new Rectangle(1674, 253, 70, 43), Color.White, 0.0F, new Vector2(35f, 43f), 0.75f, SpriteEffects.None, 9999.2f);
                    fightscene.BackgroundImages.Add(bg);
                }
                else
                {
                    bg = new BackgroundImage(fightscene, "interiors1", new Vector2(i + 160f, 50f), new Rectangle(0, 0, 0, 0), new Rectangle(1674, 253, 70, 43), Color.White, 0.0F, new Vector2(35f, 43f), 0.75f, SpriteEffects.None, 9999.2f);
                    fightscene.BackgroundImages.Add(bg);
                }
                // A second detail from the neighbouring source region (x 1744 instead of 1674)
                // goes 308 units into each tile, 146 past the first.
                bg = new BackgroundImage(fightscene, "interiors1", new Vector2(i + 308f, 50f), new Rectangle(0, 0, 0, 0), new Rectangle(1744, 253, 70, 43), Color.White, 0.0F, new Vector2(35f, 43f), 0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(bg);
            }

            // One more corridor sprite, at depth 9999 rather than 9999.1 or 9999.2, uses only a
            // 450x3 slice at row 107 and is the only background here given a non-empty first
            // rectangle, (0, 80, 2000, 150).
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/corridor", new Vector2(0f, 0f), new Rectangle(0, 80, 2000, 150), new Rectangle(0, 107, 450, 3), Color.White, 0.0F, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);


            // The doors start at x 443 and step by 337, the same spacing as the tiles; they share
            // the value 109 and differ only in the last argument, 63 to 66. Entry points 1 to 4
            // below put players 16 units left and 14 units right of these x values.
            fightscene.AddDoorToNewLevel(new Vector2(443, 71), 109, 63);
            fightscene.AddDoorToNewLevel(new Vector2(780, 71), 109, 64);
            fightscene.AddDoorToNewLevel(new Vector2(1117, 71), 109, 65);
            fightscene.AddDoorToNewLevel(new Vector2(1454, 71), 109, 66);

            // This boundary has to stay the first one added: every Person and player start below
            // reads Boundaries[0].y, so adding a boundary ahead of it would shift all of them. Its
            // y is 95 times Backgroundzoom, and both horizontal bounds are 2500*zoom wide.
            Boundary bottombound = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bottombound);

            // Sits 100*zoom further down than Boundaries[0].
            Boundary topbound = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(topbound);

            // Both side walls start at y 40*zoom and are 265*zoom tall; the left one is at x 0,
            // the right one at 2050*zoom.
            Boundary leftbound = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftbound);

            Boundary rightbound = new Boundary((int)(2050 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightbound);

            // Each pass places six type-28 objects: three at y 93 at i-25, i and i+25, and three
            // at y 150 shifted 10 left of those. Here i = 50, 158, 266 and 374, so 24 objects.
            for (float i = 50f; i < 400f; i = i + 108f)
            {
                fightscene.AddObject(new Vector2(i, 93), 28);
                fightscene.AddObject(new Vector2(i - 10f, 150), 28);

                fightscene.AddObject(new Vector2(i - 25f, 93), 28);
                fightscene.AddObject(new Vector2(i - 35f, 150), 28);

                fightscene.AddObject(new Vector2(i + 25f, 93), 28);
                fightscene.AddObject(new Vector2(i + 15f, 150), 28);
            }
            // Same six-object pattern with a step of 100 instead of 108: i = 510, 610 and 710, so
            // 18 objects.
            for (float i = 510f; i < 730f; i = i + 100f)
            {
                fightscene.AddObject(new Vector2(i, 93), 28);
                fightscene.AddObject(new Vector2(i - 10f, 150), 28);

                fightscene.AddObject(new Vector2(i - 25f, 93), 28);
                fightscene.AddObject(new Vector2(i - 35f, 150), 28);

                fightscene.AddObject(new Vector2(i + 25f, 93), 28);
                fightscene.AddObject(new Vector2(i + 15f, 150), 28);
            }

            // i = 840, 948 and 1056, three passes of the same pattern.
            for (float i = 840f; i < 1070f; i = i + 108f)
            {
                fightscene.AddObject(new Vector2(i, 93), 28);
                fightscene.AddObject(new Vector2(i - 10f, 150), 28);

                fightscene.AddObject(new Vector2(i - 25f, 93), 28);
                fightscene.AddObject(new Vector2(i - 35f, 150), 28);

                fightscene.AddObject(new Vector2(i + 25f, 93), 28);
                fightscene.AddObject(new Vector2(i + 15f, 150), 28);
            }

            // i = 1180, 1288 and 1396; 1396 still passes the < 1400 test, so this group also gets
            // three passes.
            for (float i = 1180f; i < 1400f; i = i + 108f)
            {
                fightscene.AddObject(new Vector2(i, 93), 28);
                fightscene.AddObject(new Vector2(i - 10f, 150), 28);

                fightscene.AddObject(new Vector2(i - 25f, 93), 28);
                fightscene.AddObject(new Vector2(i - 35f, 150), 28);

                fightscene.AddObject(new Vector2(i + 25f, 93), 28);
                fightscene.AddObject(new Vector2(i + 15f, 150), 28);
            }

            // Fills a grid of type-100 objects: 23 columns from x 1550 to 1990 every 20 units,
            // each with nine rows from y 83 to 163 every 10, so 207 objects in all.
            for (float i = 1550f; i < 2000f; i = i + 20f)
            {
                fightscene.AddObject(new Vector2(i, 83), 100);
                fightscene.AddObject(new Vector2(i, 93), 100);
                fightscene.AddObject(new Vector2(i, 103), 100);
                fightscene.AddObject(new Vector2(i, 113), 100);
                fightscene.AddObject(new Vector2(i, 123), 100);
                fightscene.AddObject(new Vector2(i, 133), 100);
                fightscene.AddObject(new Vector2(i, 143), 100);
                fightscene.AddObject(new Vector2(i, 153), 100);
                fightscene.AddObject(new Vector2(i, 163), 100);
            }

            // Each spike group is four traps on a diagonal that steps 9 right and 10 up, from (x,
            // 135) to (x+27, 105), repeated at x 250, 550 and 850. Only this first trap passes the
            // extra true argument; the rest use the call without it.
            fightscene.AddTrap(new Vector2(250, 135), TrapType.spikes, true);
            fightscene.AddTrap(new Vector2(268, 115), TrapType.spikes);
            fightscene.AddTrap(new Vector2(277, 105), TrapType.spikes);
            fightscene.AddTrap(new Vector2(259, 125), TrapType.spikes);

            fightscene.AddTrap(new Vector2(550, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(568, 115), TrapType.spikes);
            fightscene.AddTrap(new Vector2(577, 105), TrapType.spikes);
            fightscene.AddTrap(new Vector2(559, 125), TrapType.spikes);

            fightscene.AddTrap(new Vector2(850, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(868, 115), TrapType.spikes);
            fightscene.AddTrap(new Vector2(877, 105), TrapType.spikes);
            fightscene.AddTrap(new Vector2(859, 125), TrapType.spikes);


            //Cult Priest 1
            Person cultpriest1 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            // Each group places three Persons of type 6 with the same float argument close
            // together; the float is 1 for group 1, 649 for group 2 and 1449 for groups 3 and 4
            // and the lone leader. All of them start in waitforrange.
            Person cultleader1 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 35), 6, 1f, false, PersonState.waitforrange);
            Person cultacolyte1 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(cultpriest1);
            fightscene.Persons.Add(cultleader1);
            fightscene.Persons.Add(cultacolyte1);

            //Cult Priest 2
            Person cultpriest2 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 6, 649f, false, PersonState.waitforrange);
            Person cultleader2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 6, 649f, false, PersonState.waitforrange);
            Person cultacolyte2 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 45), 6, 649f, false, PersonState.waitforrange);
            fightscene.Persons.Add(cultpriest2);
            fightscene.Persons.Add(cultleader2);
            fightscene.Persons.Add(cultacolyte2);

            //Cult Priest 3
            Person cultpriest3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 40), 6, 1449f, false, PersonState.waitforrange);
            Person cultleader3 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 45), 6, 1449f, false, PersonState.waitforrange);
            Person cultacolyte3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 50), 6, 1449f, false, PersonState.waitforrange);
            fightscene.Persons.Add(cultpriest3);
            fightscene.Persons.Add(cultleader3);
            fightscene.Persons.Add(cultacolyte3);

            //Cult Priest 4
            Person cultpriest4 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 40), 6, 1449f, false, PersonState.waitforrange);
            Person cultleader4 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 45), 6, 1449f, false, PersonState.waitforrange);
            Person cultacolyte4 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 50), 6, 1449f, false, PersonState.waitforrange);
            fightscene.Persons.Add(cultpriest4);
            fightscene.Persons.Add(cultleader4);
            fightscene.Persons.Add(cultacolyte4);

            // This lone fifth leader belongs to no group; it is both the boss and the speaker in
            // the cutscene conversation.
            Person cultleader5 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 40), 6, 1449f, false, PersonState.waitforrange);
            fightscene.Persons.Add(cultleader5);
            // Read after construction, so BossName is whatever name the Person constructor
            // assigned.
            fightscene.BossName = cultleader5.Name;
            // The tutorial is set up only if at least one of the four player slots is active and
            // holds a positive count of item 35; otherwise the Tutorial arrays are left untouched
            // here.
            if ((Global.playerisactive[0] == true && Global.playerglobals[0].Items[35] > 0) || (Global.playerisactive[1] == true && Global.playerglobals[1].Items[35] > 0) || (Global.playerisactive[2] == true && Global.playerglobals[2].Items[35] > 0) || (Global.playerisactive[3] == true && Global.playerglobals[3].Items[35] > 0))
            {
                int hudyposswitch = BottomOfHUDYPos();
                // The six arrays are parallel, one slot per tutorial entry. The first entry shows
                // at x 150, 20 below the bottom of the HUD, once trigger x 100 is reached, with
                // display time 5; the second has trigger x 9999 and zeros for position.
                fightscene.TutorialTriggerList = new int[] { 9, 0 };
                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { hudyposswitch + 20, 0 };
                fightscene.TutorialTriggerXPosList = new int[] { 100, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 5f, 5f };
            }


            //Event Triggers
            fightscene.ProgressList = new int[] { 2400 };
            fightscene.CutSceneTriggerList = new int[] { 9999 };


            // Cutscene events are appended in the order they play: move to (1245, 115), then
            // conversation 191 spoken by the fifth leader, then the wake-ups.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 191, cultleader5);
            fightscene.CutSceneEvents.Add(cse);

            // The wake-ups switch the boss and every member of groups 3 and 4 to attack, each with
            // the value 10; groups 1 and 2 are not in this list and stay in waitforrange.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultleader5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultpriest3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultleader3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultacolyte3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultpriest4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultleader4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cultacolyte4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            // The list closes with two identical endcutscene events at (1000, 105).
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // EntryPoint selects where the party spawns: 0 is the stage's left end, and 1 to 4
            // match the four doors in order. Any other value leaves the four start positions as
            // they were.
            switch (fightscene.EntryPoint)
            {
                // The party starts in two rows, 40 and 65 below Boundaries[0].y, between x 55 and
                // 130; life is not carried over.
                case 0:
                    //StartingPoint
                    fightscene.Player1Start = new Vector2(80, fightscene.Boundaries[0].y + 40);
                    fightscene.Player2Start = new Vector2(130, fightscene.Boundaries[0].y + 40);
                    fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 65);
                    fightscene.Player4Start = new Vector2(105, fightscene.Boundaries[0].y + 65);
                    break;
                // Around the door at x 443, players 4 and 1 share x 427 and players 3 and 2 share
                // x 457, in rows 10 and 20 below Boundaries[0].y.
                case 1:
                    //StartingPoint
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(427, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(427, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(457, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(457, fightscene.Boundaries[0].y + 20);
                    break;
                // Same layout around the door at x 780: 780-16 = 764 and 780+14 = 794.
                case 2:
                    //StartingPoint
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(764, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(764, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(794, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(794, fightscene.Boundaries[0].y + 20);
                    break;
                // Same layout around the door at x 1117.
                case 3:
                    //StartingPoint
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(1101, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(1101, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(1131, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1131, fightscene.Boundaries[0].y + 20);
                    break;
                // Same layout around the last door at x 1454.
                case 4:
                    //StartingPoint
                    fightscene.CarryOverLife = true;
                    fightscene.Player4Start = new Vector2(1438, fightscene.Boundaries[0].y + 10);
                    fightscene.Player1Start = new Vector2(1438, fightscene.Boundaries[0].y + 20);
                    fightscene.Player3Start = new Vector2(1468, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1468, fightscene.Boundaries[0].y + 20);
                    break;
            }

        }
    }
}
