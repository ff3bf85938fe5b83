/*
 * Builds two chemical plant fight scenes by filling the shared fightscene and level fields. The
 * order is scene settings, then background images, doors and objects, then Boundaries, then traps
 * and Persons, then the progress and cutscene lists. Boundaries[0] is read back to place most
 * persons and player starts, so the first boundary added in each method must stay first.
 * ChemicalPlant lays out the whole corridor with two scripted cutscenes when EntryPoint is 0; any
 * other EntryPoint gets only the boss group, with the players started beside it.
 * ChemicalPassageRoom builds a small sealed room whose player start side depends on EntryPoint,
 * and records the scene type in Global.ContinueFightIndex.
 */
using System;
using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    ////////////////////////////////////////////////////////////////////////// 
    // Chemical Plant
    //////////////////////////////////////////////////////////////////////////
    partial class Level_Populate
    {
        /// <summary>
        /// Both branches end with the same boss group and a SaveLine of 1150. EntryPoint 0 first
        /// adds the scientists, four enemy phases and two cutscenes; any other EntryPoint skips
        /// straight to the boss and places the players at x 1150.
        /// </summary>
        public void ChemicalPlant()
        {
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 5;
            fightscene.ExperienceMultiplier = 2.5f;

            level.FreeZoom = 5.0f;

            fightscene.Background_Name = "none";
            fightscene.BossCompletesLevel = false;

            Layer layer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", 0.6f, 0.96f, Color.Green, 0, 18, false);
            fightscene.Layers.Add(layer);

            BackgroundImage backgroundimage;

            // A 220 px wide source drawn at scale 0.75 is 165 px wide, which matches the 165 step.
            // So x = 0, 165, ..., 2475 gives 16 tiles laid edge to edge, with no gap or overlap,
            // out to x 2640.
            for (float x1 = 0; x1 < 2500; x1 += 165)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Chemical Plant/windowcorridorshort2", new Vector2(x1 , 0), new Rectangle(0, 0, 0, 0), new Rectangle(0 , 0, 220, 110), Color.Lime, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgroundimage);   
            }
            // Stretches a 150 by 3 source strip over a 2500 by 150 rectangle. Its depth of 9999.0
            // differs from the tiles' 9999.1, so the two layers sort apart by layer depth.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Chemical Plant/windowcorridor", new Vector2(0, 0), new Rectangle(0, 80 , 2500, 150), new Rectangle(0, 107, 150, 3), Color.Lime, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(backgroundimage);
           
            // The object and the door share position (1348, 75), so moving one without the other
            // separates them.
            fightscene.AddObject(new Vector2(1348, 75), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1348, 75), 105, 145, 0, true);

            //Boundaries
            Boundary boundary;

            boundary = new Boundary(0, (int)((90f + 5f) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)((190f + 5f) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)((35f + 5f) * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary( (int)(2000f * fightscene.Backgroundzoom), (int)((35f + 5f) * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            //Columns

            for (float x1 = 28; x1 < 1200; x1 += 165)
            {
                // The loop runs x = 28, 193, ..., 1183, eight steps on the same 165 spacing as the
                // window tiles but shifted by 28. Each step places one object at y 60 and one at y
                // 20.
                fightscene.AddObject(new Vector2(x1, 60), 31);
                fightscene.AddObject(new Vector2(x1, 20), 32);
            }

            //Steam vents
            fightscene.AddTrap(new Vector2(150, 135), TrapType.steamvent);
            // Each group climbs diagonally from its head vent, adding 9 to x and taking 10 from y
            // per step: (150,135), then (159,125), (168,115), (177,105). The lines are listed out
            // of order but cover the same steps.
            fightscene.AddTrap(new Vector2(150 + 18, 130 - 15), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(150 + 27, 130 - 25), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(150 + 9, 130 - 5), TrapType.steamvent);

            // Only this head vent passes the extra true argument; the other groups use the shorter
            // form.
            fightscene.AddTrap(new Vector2(550, 135), TrapType.steamvent,true);
            fightscene.AddTrap(new Vector2(550 + 18, 130 - 15), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(550 + 27, 130 - 25), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(550 + 9, 130 - 5), TrapType.steamvent);

            // The group at 750 runs two steps further, to (786,95) and (795,85), for six vents in
            // all.
            fightscene.AddTrap(new Vector2(750, 135), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(750 + 18, 130 - 15), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(750 + 27, 130 - 25), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(750 + 9, 130 - 5), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(750 + 36, 130 - 35), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(750 + 45, 130 - 45), TrapType.steamvent);

            fightscene.AddTrap(new Vector2(950, 135), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(950 + 18, 130 - 15), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(950 + 27, 130 - 25), TrapType.steamvent);
            fightscene.AddTrap(new Vector2(950 + 9, 130 - 5), TrapType.steamvent);
               


            // EntryPoint 0 builds the full corridor; every other value, negative ones included,
            // takes the else branch with only the boss group.
            if (fightscene.EntryPoint == 0)
            {
                //Scientists
                Person person = new Person(level, fightscene, new Vector2(-300, fightscene.Boundaries[0].y + 10), 35, 3999, false, PersonState.wait);
                Person person1 = new Person(level, fightscene, new Vector2(-350, fightscene.Boundaries[0].y + 20), 35, 3999, false, PersonState.wait);
                Person person2 = new Person(level, fightscene, new Vector2(-350, fightscene.Boundaries[0].y + 30), 35, 3999, false, PersonState.wait);
                Person person3 = new Person(level, fightscene, new Vector2(-340, fightscene.Boundaries[0].y + 40), 35, 3999, false, PersonState.wait);
                Person person4 = new Person(level, fightscene, new Vector2(-340, fightscene.Boundaries[0].y + 50), 35, 3999, false, PersonState.wait);
                fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2); fightscene.Persons.Add(person3); fightscene.Persons.Add(person4);
                // The scientists start left of x 0, beyond the vertical boundary there, in the
                // wait state. IsEnemy is cleared on each of the five after they are added to
                // Persons.
                person.IsEnemy = false; person1.IsEnemy = false; person2.IsEnemy = false; person3.IsEnemy = false; person4.IsEnemy = false;

                //Phase1
                person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 55), 23, 399, false);
                // Phase 1 uses 399 as the fifth argument, and the later groups use 649, 799, 1099
                // and 1349. Each sits just below a ProgressList entry (400, 650, 800, 1100, and
                // 1500 for the boss group), so changing one list without the other breaks that
                // pairing.
                person1 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 30), 23, 399, false);
                person2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 23, 399, false);
                person3 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 25), 23, 399, false);
                // person3 is added before the others, so Persons order differs from declaration
                // order. Nothing later in this method depends on that order.
                fightscene.Persons.Add(person3); fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);
                // The second group reuses the same locals. The first group's Person objects are
                // already in Persons, so reassigning the variables does not remove them.
                person = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 55), 23, 399, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 30), 23, 399, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 45), 23, 399, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 15), 23, 399, false, PersonState.waitforrange);
                fightscene.Persons.Add(person3); fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);

                


                //Phase2
                Person person5 = new Person(level, fightscene, new Vector2(525, 115), 138, 649, false, PersonState.waitforrange);
                // person5 keeps its own variable because the first cutscene uses it both for
                // conversation 280 and for its wakeup into flee. Unlike the others, it sits at a
                // fixed (525,115) rather than relative to the Boundaries[0] baseline.
                fightscene.Persons.Add(person5);

                person = new Person(level, fightscene, new Vector2(590 , fightscene.Boundaries[0].y + 15), 18, 649, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(590 , fightscene.Boundaries[0].y + 30), 18, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(590 , fightscene.Boundaries[0].y + 45), 18, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(630 , fightscene.Boundaries[0].y + 15), 18, 649, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(630 , fightscene.Boundaries[0].y + 30), 19, 649, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(630 , fightscene.Boundaries[0].y + 45), 18, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);

                //phase 3
                person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 55), 19, 799, false);
                person1 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 20), 18, 799, false);
                person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 19, 799, false);
                fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 55), 18, 1099, false);
                person1 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 19, 1099, false);
                person2 = new Person(level, fightscene, new Vector2(1075, fightscene.Boundaries[0].y + 45), 18, 1099, false);
                fightscene.Persons.Add(person); fightscene.Persons.Add(person1); fightscene.Persons.Add(person2);

                //boss phase 4
                person = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), 19, 1349, false, PersonState.waitforrange);
                // person, person1 and person2 are assigned here for the last time, and the wakeup
                // events below pick up these three. Any later reassignment of these locals placed
                // before the events would point the wakeups at different figures.
                person1 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 30), 19, 1349, false);
                person2 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 45), 19, 1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                
                // Only person6 passes true as the last argument, and its Name becomes BossName. It
                // has its own variable because conversation 281 and the first boss wakeup refer to
                // it.
                Person person6 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30), 90, 1349, true);
                fightscene.Persons.Add(person6);
                
                fightscene.BossName = person6.Name;

                //Events 

                fightscene.ProgressList = new int[] { 400, 650, 800, 1100, 1500, 1500, 3000 };
                // ProgressList has seven entries with 1500 repeated, and the else branch keeps
                // only its last three. CutSceneTriggerList has three values, and the event list
                // below has three endcutscene entries. The first trigger, 410, lies between
                // progress 400 and the first move target at x 420.
                fightscene.CutSceneTriggerList = new int[] { 410,2110, 9999 };

                // The first run moves to (420,115), plays conversation 280 with person5, wakes
                // person5 into flee with a value of 20, and closes with endcutscene.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(420, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 280, person5);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The second run moves to (1245,115), plays conversation 281 with the boss, wakes
                // the boss and its three guards into attack with a value of 10 each, then closes.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 281, person6);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // A second endcutscene follows directly, so the event list has three closing
                // entries, one per value in CutSceneTriggerList, the last being 9999.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
            }
            else
            {
                //boss phase 4
                Person person = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), 19, 1349, false, PersonState.waitforrange);
                Person person1 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 30), 19, 1349, false);
                Person person2 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 45), 19, 1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);


                Person person6 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30), 90, 1349, true);
                fightscene.Persons.Add(person6);

                fightscene.BossName = person6.Name;

                //Events 

                fightscene.ProgressList = new int[] { 1500, 1500, 3000 };
                // Only the boss-phase tail of the full ProgressList and the last trigger remain,
                // and no cutscene events are added in this branch.
                fightscene.CutSceneTriggerList = new int[] { 9999 };

                // Player 1 starts 35 below the first boundary at x 1150, the same value as
                // SaveLine. The others take the remaining corners of a 20 px square: player 2
                // below, player 3 to the left, player 4 down-left.
                fightscene.Player1Start = new Vector2(1150, fightscene.Boundaries[0].y + 35);

                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y );
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }


             // Set after both branches, so both entry paths share the x 1150 save line.
             fightscene.SaveLine = 1150;
        }

        ////////////////////////////////////////////////////////////////////////// 
        // Chemical Plant - Passage Room
        //////////////////////////////////////////////////////////////////////////
        public void ChemicalPassageRoom()
        {
            // Builds a sealed room bounded by vertical lines at x 0 and 320. Backgroundzoom is set
            // to 1 before any boundary is built, so every scaled boundary value below is used as
            // written.
            fightscene.CarryOverTime = true;
            fightscene.IsSealedRoom = true;

            level.FreeZoom = 4.0f;
            fightscene.ExperienceMultiplier = 2.5f;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1.0f;
            fightscene.CameraOffsetY = -50f;
            //Background
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.Green, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The backdrop at depth 9998 sorts apart from the two robot-parts images at 9998.1.
            // These two share one source rectangle and are placed 80 px apart, at x 80 and 160.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Chemical Plant/Robot parts", new Vector2(80, -10), new Rectangle(0, 0, 0, 0), new Rectangle(26, 22, 50, 87), Color.Green, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(backgroundimage); backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Chemical Plant/Robot parts", new Vector2(160, -10), new Rectangle(0, 0, 0, 0), new Rectangle(26, 22, 50, 87), Color.Green, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
           
            //doors
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107,31,1, true);
            fightscene.AddDoorToNewLevel(new Vector2(293, 110), 108, 138, 0, true);
            // Objects[0] is the first object in the scene. If the scene holds nothing before this
            // method, that is the left door at x 27, which is closed to players while the right
            // door at x 293 stays usable.
            fightscene.Objects[0].PlayerCanEnterDoor = false;

            //Boundaries
            Boundary boundary;

            // With Backgroundzoom 1, this gives horizontal lines at y 70 (Boundaries[0], the
            // baseline for enemies and player starts) and y 220. It also gives 60 by 60 sloped
            // blocks at x 0 and x 260 with opposite slope types, and vertical lines at x 320 and x
            // 0 running 300 down. The last four pass true as an extra argument.
            boundary = new Boundary(0, (int)((65f + 5f) * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)((220f) * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)((60f + 5f) * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop,true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)((260f) * fightscene.Backgroundzoom), (int)((60f + 5f) * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop,true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)((320) * fightscene.Backgroundzoom), (int)((0) * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom),BoundarySlopeType.none,true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)((0) * fightscene.Backgroundzoom), (int)((0) * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary);

            //Enemies

            //Phase 1
            Person person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 184, 1, false, PersonState.attack);
            // Fourteen enemies follow in pairs alternating the values 184 and 185. All have 1 as
            // the fifth argument and start in attack, spread over x 140 to 275 and y 95 to 135
            // against the baseline of 70.
            fightscene.Persons.Add(person);
            Person person1 = new Person(level, fightscene, new Vector2(225, fightscene.Boundaries[0].y + 25), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            person = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 45), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(235, fightscene.Boundaries[0].y + 45), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            person = new Person(level, fightscene, new Vector2(255, fightscene.Boundaries[0].y + 30), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);

          

            // The second and third groups repeat the pairing further left, at different heights
            // from the first group.
            person = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 45), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 45), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            person = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 65), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 65), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);

            person = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 25), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 25), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);
            person = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 60), 184, 1, false, PersonState.attack);
            fightscene.Persons.Add(person);
            person1 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 60), 185, 1, false, PersonState.attack);
            fightscene.Persons.Add(person1);

            //progress
            fightscene.ProgressList = new int[] { 320 , 320, 2400, 3000 };

            // -1 and 0 share the left-side start near the door at x 27. 1 starts the players on
            // the right near the door at x 293 and turns them to face left. Any other value leaves
            // the player start fields as they were before this method.
            switch (fightscene.EntryPoint)
            {
                case -1:
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    // Offsets from the right wall at 320 give x 264, 274, 284 and 294, keeping the
                    // same 10 px stagger as the left-side starts at 60, 50, 40 and 30.
                    fightscene.Player3Start = new Vector2(320 - 56 , fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(320 - 46, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(320 - 36, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(320 - 26, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
                    
            }

           // SaveLine is 0 here, against 1150 in ChemicalPlant. The first two ProgressList
           // entries, 320, equal the right wall's x.
           fightscene.SaveLine = 0;
            
           // Stores this scene's Type in the static Global.ContinueFightIndex, a step
           // ChemicalPlant does not take.
           Global.ContinueFightIndex = fightscene.Type;

        }
        
    }
}
