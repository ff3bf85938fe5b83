/*
 * Populates a shared fight scene with two hospital stages: an open rooftop fight and an east wing
 * corridor whose contents depend on the entry point. Both methods work only through the partial
 * class's fightscene, level and content fields, adding to the scene's lists in a fixed order:
 * scene flags, background images and layers, four boundaries, persons, then progress and cutscene
 * lists. The boundaries must be added before any person, because enemy positions are offsets from
 * Boundaries[0].y. Cutscene events capture whichever Person object a variable holds at the moment
 * the event is built, so reassigning person, person2 or person3 changes which enemies a wakeup
 * event targets.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        #region City_Hospital_Rooftop
        /// <summary>
        /// Builds the rooftop scene in one pass with no branches: the same backdrop, ten enemies,
        /// one boss and one cutscene sequence every time it runs.
        /// </summary>
        public void HospitalRooftop()
        {
            fightscene.Background_Name = "none";
            fightscene.CarryOverTime = true;
            // Adds 12 to the scene's UnlockLevels list; repeated calls on the same scene add it
            // again because a plain Add is used.
            fightscene.UnlockLevels.Add(12);
            fightscene.ExperienceMultiplier = 2.25f;

            BackgroundImage background;
            // Window images repeat every 27 units while i stays below 1000, so i runs 0, 27, ...,
            // 999 and 38 windows are added.
            for (float i = 0; i < 1000; i += 27)
            {
                background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/Window", new Vector2(i, 130), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 37, 100), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
                fightscene.BackgroundImages.Add(background);
            }
            // Streetlights are placed every 100 units, at 0 through 900, giving 10 images at a
            // fixed y of 3.
            for (float i = 0; i < 1000; i += 100)
            {
                background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/Streetlight", new Vector2(i, 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 12, 56), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
                fightscene.BackgroundImages.Add(background);
            }

            // This is the only Layer in the rooftop; the images above go into BackgroundImages,
            // which is a separate list.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Hospital/HospitalRooftop", 1, 0.96f, Color.White, 0, 46, false);
            fightscene.Layers.Add(layer);

            // Boundaries are built in scene units multiplied by Backgroundzoom, then truncated to
            // int. The first one sits at y 65 and must stay at index 0, because every regular
            // enemy below is placed relative to its y.
            Boundary boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(1900 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // Second horizontal edge at y 160. The two side edges below start at 65 and are 95
            // tall, so they end at 65 + 95 = 160 and close the rectangle.
            boundary = new Boundary(0, (int)(160 * fightscene.Backgroundzoom), (int)(1900 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // The right edge sits at x 1900, matching the width of the two horizontal edges.
            boundary = new Boundary((int)(1900 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // Four enemies share the value 399 and the flag false; their y values are
            // Boundaries[0].y plus 15 to 65, so moving the first boundary moves all of them.
            Person person = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 15), (int)PersonType.lasagna, 399, false);
            Person person2 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 40), (int)PersonType.lasagna, 399, false);
            Person person3 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 65), (int)PersonType.lasagna, 399, false);
            Person person4 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 55), (int)PersonType.lasagna, 399, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            // The variables are reused for later groups. After the last reassignment, person,
            // person2 and person3 hold the enemies at x 420, 440 and 465, and those are the ones
            // the wakeup events below target.
            person = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 20), (int)PersonType.lasagna, 399, false);
            person2 = new Person(level, fightscene, new Vector2(590, fightscene.Boundaries[0].y + 30), (int)PersonType.wafflecut, 599, false);
            person3 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 45), (int)PersonType.wafflecut, 599, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 25), (int)PersonType.wafflecut, 599, false);
            person2 = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 50), (int)PersonType.wafflecut, 599, false);
            person3 = new Person(level, fightscene, new Vector2(495, fightscene.Boundaries[0].y + 45), (int)PersonType.wafflecut, 599, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 25), (int)PersonType.wafflecut, 599, false);
            person2 = new Person(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 50), (int)PersonType.wafflecut, 599, false);
            person3 = new Person(level, fightscene, new Vector2(465, fightscene.Boundaries[0].y + 35), (int)PersonType.wafflecut, 599, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // The boss uses absolute coordinates (950, 105) rather than a boundary offset, and it
            // is the only rooftop Person created with true as its last argument.
            Person bossw = new Person(level, fightscene, new Vector2(950, 105), (int)PersonType.Junky, 799, true);
            fightscene.Persons.Add(bossw);
            // Copies whatever Name the Person constructor assigned, because no name is set
            // explicitly for this boss.
            fightscene.BossName = bossw.Name;

            // Progress thresholds and cutscene triggers are replaced as whole arrays rather than
            // appended to.
            fightscene.ProgressList = new int[] { 400, 600, 1000, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 650, 9999 };

            // The cutscene runs in the order events are added: move to (845, 95), conversation 101
            // with the boss, wake the boss, and then wake the three enemies last held in person,
            // person2 and person3.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(845, 95), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 101, bossw);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Wakes the boss into the attack state with the value 10. The following three wakeups
            // use the same state and value for the last group of regular enemies.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossw, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Two endcutscene events with identical arguments close the sequence; both are added
            // to the same list.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // SaveLine and the global continue index are set last, after the scene is fully
            // populated; ContinueFightIndex takes this scene's Type.
            fightscene.SaveLine = 0;

            Global.ContinueFightIndex = fightscene.Type;
        }
        #endregion

        #region City_Hospital_EastWing
        /// <summary>
        /// Builds the east wing corridor. EntryPoint 0 gives the full scripted version with a
        /// doctor, a boss and two cutscene sequences, while any other value gives a shorter version
        /// with no cutscene events and, for 1 to 3, a start beside one of three doors.
        /// </summary>
        public void HospitalEastWing()
        {
            // Unlike the rooftop, this scene also keeps life across scenes, and the boss does not
            // complete the level, as BossCompletesLevel is false.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;

            level.FreeZoom = 5;

            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;

            // Layer tinted LightBlue, built with 0.6f where the rooftop layer passes 1.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", 0.6f, 0.96f, Color.LightBlue, 0, 18, false);
            fightscene.Layers.Add(layer);

            BackgroundImage background;
            // Floor tiles fill a grid. x runs 0 to 2280 in steps of 60, giving 39 columns, and y
            // runs 70.5 to 280.5 in steps of 30, giving 8 rows: 312 tiles, all drawn at 9999.1f.
            for (float x = 0; x < 2300; x += 60)
            {
                for (float y = 70.5f; y < 300; y += 30)
                {
                    background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles", new Vector2(x, y), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.LightPink, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(background);
                }
            }

            // lowerbounds is added to every corridor and sign y, so changing it shifts them
            // together; doors and boundaries do not use it.
            int lowerbounds = 0;
            bool active = true;
            // The three east doors are built inactive whenever the scene is entered anywhere but
            // entry point 0.
            if (fightscene.EntryPoint != 0)
            {
                active = false;
            }

            float position = 0;
            // The corridor starts with one hospitalcorridor2 piece at x 0, and position advances
            // 165 per piece after that.
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(position, lowerbounds), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(background);
            position += 165;

            // The lobby door always receives false, whatever the entry point, unlike the three
            // east doors that use active.
            fightscene.AddDoorToNewLevel(new Vector2(113, 71.25f), 105, 12, 2, false);

            fightscene.AddObject(new Vector2(113, 23.75f + lowerbounds), (int)ObjectType.mainlobbysign);

            // The loop continues from position 165. It places hospitalcorridor1 at 165, 330, 495
            // and 660, then stops with position at 825.
            for (; position < 730; position += 165)
            {
                background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1", new Vector2(position, lowerbounds), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(background);
            }

            // The loop resumes at 825 with hospitalcorridor2 pieces up to 2145; position ends at
            // 2310. That makes 14 corridor pieces in all.
            for (; position < 2300; position += 165)
            {
                background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(position, lowerbounds), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(background);
            }

            #region connection2
            fightscene.AddObject(new Vector2(196.5f, 40 + lowerbounds), (int)ObjectType.hospitalsign1);
            #endregion
            // Three doors 165 units apart, at 938.75, 1103.75 and 1268.75, lead to 150, 151 and
            // 152. The player starts for entry points 1, 2 and 3 further down sit next to these x
            // positions.
            fightscene.AddDoorToNewLevel(new Vector2(938.75f, 71.25f), 105, 150, 1, active);

            fightscene.AddDoorToNewLevel(new Vector2(1103.75f, 71.25f), 105, 151, 1, active);

            fightscene.AddDoorToNewLevel(new Vector2(1268.75f, 71.25f), 105, 152, 1, active);

            // The three east wing signs must share the x positions of the door triggers
            // above, or the signs and the exits will not line up.
            fightscene.AddObject(new Vector2(938.75f, 23f + lowerbounds), (int)ObjectType.hospitalewsign1);
            fightscene.AddObject(new Vector2(1103.75f, 23f + lowerbounds), (int)ObjectType.hospitalewsign2);
            fightscene.AddObject(new Vector2(1268.75f, 23f + lowerbounds), (int)ObjectType.hospitalewsign3);

            // Corridor edges: horizontal lines at y 95 and 195, each 2800 wide, and side walls
            // from y 40 running 265 tall, all scaled by Backgroundzoom like the rooftop.
            Boundary boundary = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // The right wall at x 2800 matches the horizontal edge width, which is wider than the
            // 2310 covered by the corridor art.
            boundary = new Boundary((int)(2800 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // The tests of EntryPoint against 0 here and earlier must stay consistent: the active
            // flag assumes this branch is the only one with a scripted encounter.
            if (fightscene.EntryPoint == 0)
            {
                // The first three enemies are created without a state argument; every later enemy
                // in this branch passes waitforrange.
                Person person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 55), (int)PersonType.lasagna, 359, false);
                Person person2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 10), (int)PersonType.lasagna, 359, false);
                Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), (int)PersonType.lasagna, 359, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The doctor uses absolute coordinates (535, 115) and gets a custom Name after
                // construction. It is the target of the first conversation and of the flee wakeup.
                Person doctor = new Person(level, fightscene, new Vector2(535, 115), (int)PersonType.Doctor, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(doctor);
                doctor.Name = "Frightened Doctor";

                person = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 55), (int)PersonType.lasagna, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 10), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 45), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 55), (int)PersonType.gauze, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The boss is placed at (1150, 115) with true as its last argument. Name must be
                // assigned before BossName is copied from it, or the scene keeps the constructor's
                // name.
                Person bossw = new Person(level, fightscene, new Vector2(1150, 115), (int)PersonType.epidemic, 1299, true);
                fightscene.Persons.Add(bossw);
                bossw.Name = "Subject 22";

                fightscene.BossName = bossw.Name;

                // This group surrounds the boss at x 1180 to 1185. These are the objects person,
                // person2 and person3 hold when the second cutscene's wakeup events are built.
                person = new Person(level, fightscene, new Vector2(1185, fightscene.Boundaries[0].y + 55), (int)PersonType.sliced, 1299, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 30), (int)PersonType.sliced, 1299, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1185, fightscene.Boundaries[0].y + 15), (int)PersonType.sliced, 1299, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // An extra enemy at x 9225, with the same value 1299 and the waitforrange state,
                // is added after the boss group.
                Person offscreen = new Person(level, fightscene, new Vector2(9225, fightscene.Boundaries[0].y + 15), (int)PersonType.lasagna, 1299, false, PersonState.waitforrange);
                fightscene.Persons.Add(offscreen);

                fightscene.ProgressList = new int[] { 360, 850, 1300, 9999 };
                // Two trigger values precede 9999, and the events below form two sequences, each
                // closed by endcutscene.
                fightscene.CutSceneTriggerList = new int[] { 370, 1010, 9999 };

                CutSceneEvent cutsceneevent;
                // First sequence: move to (430, 115), conversation 110 with the doctor, then wake
                // the doctor into flee with the value 20 rather than attack.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(430, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 110, doctor);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, doctor, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Second sequence: move to (1045, 115), conversation 112 with the boss, wake the
                // boss and the three enemies beside it into attack, then two identical endcutscene
                // events.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1045, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 112, bossw);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossw, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
            }
            else
            {
                // Non-zero entry points reuse the same x positions as the scripted branch, but
                // with Suit enemies in place of several others, and with no doctor, no named boss
                // and no BossName.
                Person person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 55), (int)PersonType.Suit, 359, false);
                Person person2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 10), (int)PersonType.Suit, 359, false);
                Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), (int)PersonType.Suit, 359, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 55), (int)PersonType.Suit, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 10), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 45), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 55), (int)PersonType.Suit, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), (int)PersonType.sliced, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // Despite the variable name, this Person is created with false for the boss
                // argument and placed at x 9225, the same spot as the extra enemy in the other
                // branch.
                Person bossw = new Person(level, fightscene, new Vector2(9225, fightscene.Boundaries[0].y + 15), (int)PersonType.lasagna, 1299, false, PersonState.waitforrange);
                fightscene.Persons.Add(bossw);

                // Only one trigger value, 9999, is set and no CutSceneEvents are added, so this
                // version of the scene has no scripted sequence.
                fightscene.ProgressList = new int[] { 1300, 9999 };
                fightscene.CutSceneTriggerList = new int[] { 9999 };
                // Entry points 1, 2 and 3 each move all four player starts beside the matching
                // door: 940, 1100 or 1270 for player 1, with the others 5 to 25 units behind. Any
                // other non-zero value leaves the starts unchanged.
                if (fightscene.EntryPoint == 1)
                {
                    // Players 1 and 3 use offset 30 from the first boundary and players 2 and 4
                    // use 60, giving two rows; the same pattern repeats for each entry point.
                    fightscene.Player1Start = new Vector2(940, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(935, fightscene.Boundaries[0].y + 60);
                    fightscene.Player3Start = new Vector2(920, fightscene.Boundaries[0].y + 30);
                    fightscene.Player4Start = new Vector2(915, fightscene.Boundaries[0].y + 60);
                }
                if (fightscene.EntryPoint == 2)
                {
                    fightscene.Player1Start = new Vector2(1100, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(1095, fightscene.Boundaries[0].y + 60);
                    fightscene.Player3Start = new Vector2(1080, fightscene.Boundaries[0].y + 30);
                    fightscene.Player4Start = new Vector2(1075, fightscene.Boundaries[0].y + 60);
                }
                if (fightscene.EntryPoint == 3)
                {
                    fightscene.Player1Start = new Vector2(1270, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(1265, fightscene.Boundaries[0].y + 60);
                    fightscene.Player3Start = new Vector2(1250, fightscene.Boundaries[0].y + 30);
                    fightscene.Player4Start = new Vector2(1245, fightscene.Boundaries[0].y + 60);
                }
            }
        }
        #endregion
    }
}
