/*
 * Builds one fight scene by filling the shared fightscene object. It sets scene options, lays
 * stone corridor images along a 2000-unit strip and encloses it with four boundaries. It then
 * places objects, two spike clusters, enemy groups and a boss, and finally scripts a cutscene and
 * the four player start points. Order matters because every person and player y position is taken
 * from Boundaries[0], which must already exist. The cutscene's wakeup events also point at
 * whichever Person instances the local variables hold at that moment.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
	{
    partial class Level_Populate
    {

        public void CultTunnel()
        {

            // Scene-wide settings come before any content is added; the experience multiplier is
            // 1.75.
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.75f;

            BackgroundImage image;
            // Runs six times, for i = 0, 337, 674, 1011, 1348 and 1685, since the next value,
            // 2022, fails the test. Each pass adds one corridor tile at x = i and two objects 162
            // and 308 units further on, so the first tile gets objects 167 and 168 at x 162 and
            // 308.
            for (float i = 0; i < 2000; i += 337)
            {
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/corridor", new Vector2(i, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 450, 110), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);

                fightscene.AddObject(new Vector2(i + 162, 50), 167);
                fightscene.AddObject(new Vector2(i + 308, 50), 168);
            }

            // A single extra corridor image with a 2000-wide destination rectangle and a 3-high
            // source strip. Its last argument, 9999f, is slightly lower than the tiles' 9999.1f.
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stone Corridor/corridor", new Vector2(0, 0), new Rectangle(0, 80, 2000, 150), new Rectangle(0, 107, 450, 3), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(image);

            // All four boundaries are scaled by Backgroundzoom and truncated to int. This first
            // one is added first, so it becomes Boundaries[0], the anchor for every spawn height
            // below. If Backgroundzoom were 2, its second argument would be 190 and its width
            // 4000.
            Boundary downboundary = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(downboundary);
            Boundary upboundary = new Boundary(0, (int)(275 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(upboundary);
            // The left and right edges use 40 and 265 scaled units, matching the vertical span the
            // horizontal boundaries are built around; the right edge sits at the scaled 2000 end
            // of the strip.
            Boundary leftboundary = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftboundary);
            Boundary rightboundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightboundary);

            // i takes 17 values, from 50 up to 1778 in steps of 108, so this adds 34 objects of
            // type 28 in two rows at y 90 and 160.
            for (float i = 50; i < 1800; i += 108)
            {
                fightscene.AddObject(new Vector2(i, 90), 28);
                fightscene.AddObject(new Vector2(i, 160), 28);
            }

            // Two clusters of four spikes each, the second identical to the first but shifted 300
            // units right. Only this first call passes true as the third argument.
            fightscene.AddTrap(new Vector2(250, 135), TrapType.spikes, true);
            fightscene.AddTrap(new Vector2(268, 115), TrapType.spikes);
            fightscene.AddTrap(new Vector2(277, 105), TrapType.spikes);
            fightscene.AddTrap(new Vector2(259, 125), TrapType.spikes);

            fightscene.AddTrap(new Vector2(550, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(568, 115), TrapType.spikes);
            fightscene.AddTrap(new Vector2(577, 105), TrapType.spikes);
            fightscene.AddTrap(new Vector2(559, 125), TrapType.spikes);


            {
                // Three type-6 persons built with the short constructor, standing beside the first
                // spike cluster at x 240 to 260.
                Person person = new Person(level, fightscene, new Vector2(240, (fightscene.Boundaries[0].y + 25)), 6);
                Person person2 = new Person(level, fightscene, new Vector2(260, (fightscene.Boundaries[0].y + 50)), 6);
                Person person3 = new Person(level, fightscene, new Vector2(250, (fightscene.Boundaries[0].y + 45)), 6);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
            }

            {
                // From here the fifth argument groups persons as 349, 649, 899, 1149 or 1449. Each
                // value is one or more below an entry of ProgressList: 400, 650, 900, 1150 and
                // 1500. Half of each pair of trios starts in PersonState.waitforrange.
                Person person = new Person(level, fightscene, new Vector2(20, (fightscene.Boundaries[0].y + 25)), 6, 349, false, PersonState.waitforrange);
                Person person2 = new Person(level, fightscene, new Vector2(30, (fightscene.Boundaries[0].y + 30)), 6, 349, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(10, (fightscene.Boundaries[0].y + 45)), 6, 349, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The same 349 group, but these three omit the state argument.
                person = new Person(level, fightscene, new Vector2(70, (fightscene.Boundaries[0].y + 25)), 6, 349, false);
                person2 = new Person(level, fightscene, new Vector2(55, (fightscene.Boundaries[0].y + 30)), 6, 349, false);
                person3 = new Person(level, fightscene, new Vector2(65, (fightscene.Boundaries[0].y + 45)), 6, 349, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // Type-7 trios start the 649 group; the waitforrange trio sits at x 600 to 610,
                // just past the second spike cluster.
                person = new Person(level, fightscene, new Vector2(610, (fightscene.Boundaries[0].y + 25)), 7, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(600, (fightscene.Boundaries[0].y + 30)), 7, 649, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(610, (fightscene.Boundaries[0].y + 45)), 7, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(500, (fightscene.Boundaries[0].y + 25)), 7, 649, false);
                person2 = new Person(level, fightscene, new Vector2(550, (fightscene.Boundaries[0].y + 30)), 7, 649, false);
                person3 = new Person(level, fightscene, new Vector2(525, (fightscene.Boundaries[0].y + 45)), 7, 649, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The 899 group mixes type 12 into each trio, in the middle slot at x 790 and 830.
                person = new Person(level, fightscene, new Vector2(710, (fightscene.Boundaries[0].y + 25)), 7, 899, false);
                person2 = new Person(level, fightscene, new Vector2(790, (fightscene.Boundaries[0].y + 30)), 12, 899, false);
                person3 = new Person(level, fightscene, new Vector2(750, (fightscene.Boundaries[0].y + 45)), 7, 899, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(860, (fightscene.Boundaries[0].y + 15)), 7, 899, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(830, (fightscene.Boundaries[0].y + 30)), 12, 899, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(855, (fightscene.Boundaries[0].y + 45)), 7, 899, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The 1149 group is a single waitforrange trio near x 1100 to 1120, just before
                // the cutscene trigger value 1160.
                person = new Person(level, fightscene, new Vector2(1120,(fightscene.Boundaries[0].y + 15)), 7, 1149, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1100, (fightscene.Boundaries[0].y + 30)), 12, 1149, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1120, (fightscene.Boundaries[0].y + 40)), 7, 1149, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);


                // This is the last assignment to person, person2 and person3, so these are the
                // three the wakeup events later refer to. Reassigning them after this point would
                // change which persons the cutscene wakes.
                person = new Person(level, fightscene, new Vector2(1382, (fightscene.Boundaries[0].y + 40)), 7, 1449, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1400, (fightscene.Boundaries[0].y + 45)), 7, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1382, (fightscene.Boundaries[0].y + 50)), 7, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // person4 to person6 exist only for this 1449 group; the middle one is type 15,
                // the others type 12.
                Person person4 = new Person(level, fightscene, new Vector2(1420, (fightscene.Boundaries[0].y + 30)), 12, 1449, false, PersonState.waitforrange);
                Person person5 = new Person(level, fightscene, new Vector2(1430, (fightscene.Boundaries[0].y + 45)), 15, 1449, false, PersonState.waitforrange);
                Person person6 = new Person(level, fightscene, new Vector2(1420, (fightscene.Boundaries[0].y + 40)), 12, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);


                // The boss joins the 1449 group with true as its last argument. BossName is copied
                // from boss.Name once the boss is constructed.
                Person boss = new Person(level, fightscene, new Vector2(1350, (fightscene.Boundaries[0].y + 40)), 96, 1449, true);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;


                // Seven ascending values ending at 3000. CutSceneTriggerList gets two entries,
                // 1160 and 9999.
                fightscene.ProgressList = new int[] { 400, 650, 900, 1150, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 1160, 9999 };

                // Events are appended in the order they are meant to run. First comes a move to
                // (1245, 115), then conversation 191 with the boss, then seven wakeups, then the
                // end events.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 191, boss);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Each wakeup sets one person to PersonState.attack with the value 10. They cover
                // the boss and all six waitforrange persons of the 1449 group, but not the rest of
                // that group.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // Two identical endcutscene events are appended, both with position (1000, 105)
                // and true, so CutSceneEvents ends with both of them.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Player starts are offset from Boundaries[0] like the enemies: two at +40 and two
                // at +65, between x 55 and 130. This places them among the 349 group at x 10 to
                // 70.
                fightscene.Player1Start = new Vector2(80, (fightscene.Boundaries[0].y + 40));
                fightscene.Player2Start = new Vector2(130, (fightscene.Boundaries[0].y + 40));
                fightscene.Player3Start = new Vector2(55, (fightscene.Boundaries[0].y + 65));
                fightscene.Player4Start = new Vector2(105, (fightscene.Boundaries[0].y + 65));
            }
        }
    }
}
