/*
 * Builds two hospital fight scenes by filling the shared fightscene and level objects. Each method
 * sets scene flags, adds a colored layer, a tiled floor and a row of corridor images, then doors
 * to other levels with objects placed above them. It then adds four boundary lines, enemy persons,
 * progress and cut-scene trigger values, and an ordered list of cut-scene events. Order matters in
 * both: every person's y is read from Boundaries[0], and the wakeup events capture whichever
 * Person objects are held in the reused variables at that moment. HospitalWestWing also reads
 * fightscene.EntryPoint to decide what is spawned, what usedoor passes to its helper doors, and
 * where the players start.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Fills a single long corridor: three corridor1 images, then corridor2 to the end, and
        /// three doors 165 units apart. It adds a doctor cut scene and a boss fight with its own
        /// cut scene. It never reads EntryPoint, so every entry gets the same spawns, events and
        /// player starts.
        /// </summary>
        public void HospitalEastWingOld()
        {
            // Time and life carry over into this scene and BossCompletesLevel is false;
            // HospitalWestWing sets the same three values.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;

            level.FreeZoom = 5.00f;

            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 2.25f;

            //top is blue
            Layer thislayer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", .6f, .96f, Color.LightBlue, 0, 18, false);
            // Only the cleanroom2 layer is added to Layers, tinted LightBlue.
            fightscene.Layers.Add(thislayer);
            //middle is blue
            Layer thislayer_two = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom1", .7f, .961f, Color.LightBlue, 203, 0, false);

            //lowest layer is a floor wall blue
            BackgroundImage thispart;

            float tempy = 0;
            float tempx = 0;
            float allheight = 70.5f;

            // The floor grid runs x from 0 to 2280 in steps of 60 (39 columns) and y from 70.5 to
            // 280.5 in steps of 30 (8 rows), so 312 tile images are added. With the 0.75 scale
            // argument, the 80x40 source rectangle becomes 60x30, equal to the two step sizes, so
            // tiles meet edge to edge.
            for (tempx = 0; tempx < 2300; tempx += 60)
            {
                for (tempy = allheight; tempy < 300; tempy += 30)
                {
                    // Tiles use depth 9999.10 and the corridor images 9999.11, which keeps the two
                    // sets on separate depths.
                    thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles", new Vector2(tempx, tempy),
                             new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.LightBlue, 0.00f,
                             new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
                    fightscene.BackgroundImages.Add(thispart);
                }
            }

            tempx = 0;
            // corridor1 is placed at x 0, 165 and 330. The loop stops at 495 because 495 is not
            // below 400, and the next loop continues from there without resetting tempx.
            for (tempx = 0; tempx < 400; tempx += 165)
            {
                thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1", new Vector2(tempx, 0),
                                         new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.00f,
                                         new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(thispart);
            }
            // Continues from 495 in steps of 165 up to 2145, adding 11 corridor2 images. 220 wide
            // at scale 0.75 is 165, so neighbouring images touch.
            for (; tempx < 2300; tempx += 165)
            {
                thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(tempx, 0),
                                         new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.00f,
                                         new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(thispart);
            }


            // The three doors sit 165 apart, one corridor image width. Each object below sits at
            // its door's x, 47.5 units higher (23.75 against 71.25).
            fightscene.AddDoorToNewLevel(new Vector2(608.75f, 71.25f), 105, 12, 0, false);
            fightscene.AddDoorToNewLevel(new Vector2(773.75f, 71.25f), 105, 15, 0, false);
            fightscene.AddDoorToNewLevel(new Vector2(938.75f, 71.25f), 105, 26, 0, false);
            fightscene.AddObject(new Vector2(608.75f, 23.75f), 77);
            fightscene.AddObject(new Vector2(773.75f, 23.75f), 75);
            fightscene.AddObject(new Vector2(938.75f, 23.75f), 76);

            fightscene.AddObject(new Vector2(196.5f, 40), 79);


            // Boundaries are fixed sizes multiplied by Backgroundzoom and truncated to int. The
            // first two are 1-high lines across the full 2800 width, at 95 and 275. The last two
            // are 1-wide walls at x 0 and x 2800, running from y 40 for 265. Boundaries[0] must
            // stay the top line, because every person below is placed from its y.
            Boundary thisone = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisone);

            Boundary thisone2 = new Boundary(0, (int)(275 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisone2);

            Boundary thisone3 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisone3);

            Boundary thisone4 = new Boundary((int)(2800 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisone4);

            // The three variables are reused for each trio, and every trio is added to Persons
            // before the variables are reassigned. Spawn y is Boundaries[0].y plus 10 to 55, so
            // moving the top line moves every trio with it.
            Person thisperson;
            Person thisperson2;
            Person thisperson3;
            //entrance
            thisperson = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 055), 44, 359, false);
            thisperson2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 010), 44, 359, false);
            thisperson3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 045), 44, 359, false);
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            //wait for time - freaked out doctor
            Person thisdoctor = new Person(level, fightscene, new Vector2(535, 115), 137, 649, false, PersonState.waitforrange);
            // The doctor has its own variable so the conversation and flee events below can refer
            // to it after thisperson has been reused. Its Name is set after it is already in
            // Persons.
            fightscene.Persons.Add(thisdoctor);
            thisdoctor.Name = "Frightened Doctor";

            // These three share type 116 and the value 649 with the doctor and also start in
            // waitforrange. The entrance trio above has no state argument.
            thisperson = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 055), 116, 649, false, PersonState.waitforrange);
            thisperson2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 010), 116, 649, false, PersonState.waitforrange);
            thisperson3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 045), 116, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            thisperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 055), 44, 999, false);
            thisperson2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 030), 116, 999, false, PersonState.waitforrange);//patient1
            thisperson3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 045), 44, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            //ambush the group right before the boss
            thisperson = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 055), 44, 1299, false);
            thisperson2 = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 030), 116, 1299, false);//patient1
            thisperson3 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 015), 49, 1299, false);
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // Only this Person gets true as its last argument. BossName copies its Name right
            // after construction; this method assigns no name of its own.
            Person thisboss = new Person(level, fightscene, new Vector2(1450, 115), 35, 1499, true);
            fightscene.Persons.Add(thisboss);
            fightscene.BossName = thisboss.Name;
            // This last trio stays in thisperson, thisperson2 and thisperson3, and the three
            // attack wakeups below act on exactly these objects. Adding another trio after this
            // point would change which persons the boss cut scene wakes.
            thisperson = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 055), 116, 1499, false, PersonState.waitforrange);//patient1
            thisperson2 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 030), 116, 1499, false, PersonState.waitforrange);
            thisperson3 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 015), 116, 1499, false, PersonState.waitforrange);
            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // CutSceneTriggerList has three entries, the same count as the endcutscene events
            // added below, which end three runs in CutSceneEvents. The triggers 370 and 1310 each
            // lie 10 above a ProgressList entry (360 and 1300).
            fightscene.ProgressList = new int[] {360, 650, 1050, 1300, 1500, 2400, 3000 }; //last one shouldn't be seen
            fightscene.CutSceneTriggerList = new int[] { 370, 1310, 9999 };

            // Events keep the order they are added. First run: move to (430,115), conversation 110
            // with the doctor, wake the doctor into flee with 20, then an end event at (1000,105)
            // with true.
            CutSceneEvent thisone5 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(430, 115), false);
            fightscene.CutSceneEvents.Add(thisone5);

            CutSceneEvent thisone17 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 110, thisdoctor);
            fightscene.CutSceneEvents.Add(thisone17);

            CutSceneEvent thisone6 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisdoctor, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(thisone6);

            CutSceneEvent thisone8 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(thisone8);


            // Second run: move to (1345,115), 105 left of the boss at 1450, then conversation 111
            // with the boss. The boss and the last trio are then woken into attack with 10 each.
            CutSceneEvent thisone9 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
            fightscene.CutSceneEvents.Add(thisone9);

            CutSceneEvent thisone19 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 111, thisboss);
            fightscene.CutSceneEvents.Add(thisone19);

            CutSceneEvent thisone10 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisboss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thisone10);

            CutSceneEvent thisone11 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thisone11);

            CutSceneEvent thisone12 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thisone12);

            CutSceneEvent thisone13 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thisone13);

            CutSceneEvent thisone14 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(thisone14);

            // This end event forms a third run on its own, keeping the run count equal to the
            // three trigger values.
            CutSceneEvent thisone15 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(thisone15);
        }


        /// <summary>
        /// Fills the west wing: one corridor2 image at x 0 with a door at 113, corridor1 images up
        /// to 660, then corridor2 to the end. It adds three helper doors and a floor whose bottom
        /// line is at 195 rather than 275. Floor, doors and boundaries are the same for every entry
        /// point. Persons, progress lists and cut scenes depend on whether EntryPoint is 0, and
        /// player starts move only for entry points 1 to 3.
        /// </summary>
        public void HospitalWestWing()
        {
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;

            level.FreeZoom = 5.00f;

            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 2.25f;

            //top is blue
            Layer thislayer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", .6f, .96f, Color.LightBlue, 0, 18, false);
            // Same cleanroom2 layer as the east wing, and the only layer added here.
            fightscene.Layers.Add(thislayer);

            //lowest layer is a floor wall 
            BackgroundImage thispart;
            float tempy = 0;
            float tempx = 0;
            float allheight = 70.5f;

            // Same 312-tile grid as HospitalEastWingOld, tinted LightGreen instead of LightBlue.
            for (tempx = 0; tempx < 2300; tempx += 60)
            {
                for (tempy = allheight; tempy < 300; tempy += 30)
                {
                    thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles", new Vector2(tempx, tempy),
                             new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.LightGreen, 0.00f,
                             new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
                    fightscene.BackgroundImages.Add(thispart);
                }
            }

            tempx = 0;
            // One corridor2 image at x 0, after which tempx moves one image width (165) before the
            // loops run. Without that step, the first loop would draw corridor1 over x 0 again.
            thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(tempx, 0),
                                     new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.00f,
                                     new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
            fightscene.BackgroundImages.Add(thispart);

            //west wing is two corridors
            tempx += 165;
            // The door at x 113 gets object 77 above it at y 23.75. Its fourth argument is 1,
            // where the east wing uses 0, and its last argument is false for every entry point.
            fightscene.AddDoorToNewLevel(new Vector2(113f, 71.25f), 105, 12, 1, false);
            fightscene.AddObject(new Vector2(113f, 23.75f), 77);

            // up until the right side, it is the west wing's first corridor
            for (; tempx < 730; tempx += 165)
            {
                // corridor1 is drawn at 165, 330, 495 and 660; 825 is not below 730, so the next
                // loop starts there.
                thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1", new Vector2(tempx, 0),
                                         new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.00f,
                                         new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(thispart);
            }
            for (; tempx < 2300; tempx += 165)
            {
                // corridor2 fills 825 through 2145, nine images, again touching at 165 per step.
                thispart = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(tempx, 0),
                                         new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.00f,
                                         new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(thispart);
            }

            fightscene.AddObject(new Vector2(196.5f, 40), 78);

            // usedoor is true only when EntryPoint is 0, and it is passed unchanged to all three
            // helper doors as their last argument.
            bool usedoor = true;
            if (fightscene.EntryPoint != 0)
            {
                usedoor = false;
            }

            // HELPER doors
            fightscene.AddDoorToNewLevel(new Vector2(938.75f, 71.25f), 105, 153, 1, usedoor);
            fightscene.AddDoorToNewLevel(new Vector2(1103.75f, 71.25f), 105, 154, 1, usedoor);
            fightscene.AddDoorToNewLevel(new Vector2(1268.75f, 71.25f), 105, 155, 1, usedoor);

            // Objects 254 to 256 sit at each helper door's x, at y 23 rather than the 23.75 used
            // for the other door objects.
            fightscene.AddObject(new Vector2(938.75f, 23), 254);
            fightscene.AddObject(new Vector2(1103.75f, 23), 255);
            fightscene.AddObject(new Vector2(1268.75f, 23), 256);

            // Same four boundaries as the east wing except the bottom line at 195, which narrows
            // the band between the two lines from 180 to 100 units before zoom. The player starts
            // at the end also read Boundaries[0].y.
            Boundary thisone = new Boundary(0, (int)(95 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisone);

            Boundary thisone2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisone2);

            Boundary thisone3 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisone3);

            Boundary thisone4 = new Boundary((int)(2800 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisone4);

            Person thisperson;
            Person thisperson2;
            Person thisperson3;
            // Only EntryPoint 0 creates the doctor, the boss, the boss trio and every cut-scene
            // event. Any other entry point gets the entrance trio, the two 649 trios and the far
            // person at x 9225, with no cut scenes.
            if (fightscene.EntryPoint == 0)
            {
                // open to main room
                thisperson = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 055), 44, 359, false);
                thisperson2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 010), 44, 359, false);
                thisperson3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 045), 44, 359, false);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                //wait for time - freaked out doctor
                Person thisdoctor = new Person(level, fightscene, new Vector2(535, 115), 137, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisdoctor);
                thisdoctor.Name = "Terrified Doctor";

                //wait for time - after
                thisperson = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 055), 10, 649, false, PersonState.waitforrange);
                thisperson2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 010), 10, 649, false, PersonState.waitforrange);
                thisperson3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 045), 10, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                thisperson = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 055), 10, 649, false, PersonState.waitforrange);
                thisperson2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 030), 10, 649, false, PersonState.waitforrange);
                thisperson3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 045), 10, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                Person thisboss = new Person(level, fightscene, new Vector2(1150, 115), 51, 1299, true);
                fightscene.Persons.Add(thisboss);
                // Name is set to Brick before BossName copies it. Swapping these two lines would
                // copy the name held before this assignment.
                thisboss.Name = "Brick";
                fightscene.BossName = thisboss.Name;

                // These three stay in thisperson to thisperson3 and are the persons the attack
                // wakeups below act on.
                thisperson = new Person(level, fightscene, new Vector2(1185, fightscene.Boundaries[0].y + 055), 10, 1299, false, PersonState.waitforrange);//patient1
                thisperson2 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 030), 10, 1299, false, PersonState.waitforrange);
                thisperson3 = new Person(level, fightscene, new Vector2(1185, fightscene.Boundaries[0].y + 015), 10, 1299, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                //for the autoplayer
                Person thisautoplayer = new Person(level, fightscene, new Vector2(9225, fightscene.Boundaries[0].y + 015), 44, 1299, false, PersonState.waitforrange);//patient1
                // This person has its own variable, unlike in the else branch, so thisperson still
                // holds the boss trio when the wakeup events are built. Its x of 9225 is far past
                // every other spawn, which all lie between 300 and 1185.
                fightscene.Persons.Add(thisautoplayer);

                // Three trigger values, matching the three endcutscene events below, as in the
                // east wing. The first trigger is again 370.
                fightscene.ProgressList = new int[] { 360, 850, 1300, 9999 };
                fightscene.CutSceneTriggerList = new int[] { 370, 1010, 9999 };

                // Same doctor run as the east wing: move to (430,115), this time with conversation
                // 122, then flee with 20 and an end event.
                CutSceneEvent thisone5 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(430, 115), false);
                fightscene.CutSceneEvents.Add(thisone5);

                CutSceneEvent thisone17 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 122, thisdoctor);
                fightscene.CutSceneEvents.Add(thisone17);

                CutSceneEvent thisone6 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisdoctor, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(thisone6);

                CutSceneEvent thisone8 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(thisone8);

                // Boss run: move to (1045,115), 105 left of the boss at 1150, the same offset as
                // the east wing's 1345 against 1450. Conversation 123 follows, then the boss and
                // its trio are woken into attack with 10.
                CutSceneEvent thisone9 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1045, 115), false);
                fightscene.CutSceneEvents.Add(thisone9);

                CutSceneEvent thisone19 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 123, thisboss);
                fightscene.CutSceneEvents.Add(thisone19);

                CutSceneEvent thisone10 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisboss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(thisone10);

                CutSceneEvent thisone11 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(thisone11);

                CutSceneEvent thisone12 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(thisone12);

                CutSceneEvent thisone13 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(thisone13);

                CutSceneEvent thisone14 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(thisone14);

                // This lone end event forms the third run, so runs and trigger values stay equal
                // in number.
                CutSceneEvent thisone15 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(thisone15);

            }

            else
            {
                // Same entrance trio as for EntryPoint 0, spawned at x 300 and 350.
                thisperson = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 055), 44, 359, false);
                thisperson2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 010), 44, 359, false);
                thisperson3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 045), 44, 359, false);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                //wait for time - after
                thisperson = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 055), 10, 649, false, PersonState.waitforrange);
                thisperson2 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 010), 10, 649, false, PersonState.waitforrange);
                thisperson3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 045), 10, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                thisperson = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 055), 10, 649, false, PersonState.waitforrange);
                thisperson2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 030), 10, 649, false, PersonState.waitforrange);
                thisperson3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 045), 10, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(thisperson);
                fightscene.Persons.Add(thisperson2);
                fightscene.Persons.Add(thisperson3);

                //for the autoplayer
                thisperson = new Person(level, fightscene, new Vector2(9225, fightscene.Boundaries[0].y + 015), 44, 1299, false, PersonState.waitforrange);//patient1
                // Here the far person reuses thisperson, which this branch can do because it
                // builds no events that refer to thisperson.
                fightscene.Persons.Add(thisperson);

                // With no doctor or boss, progress starts at 1300, and the single trigger 9999
                // comes with no cut-scene events added.
                fightscene.ProgressList = new int[] { 1300, 9999 };
                fightscene.CutSceneTriggerList = new int[] { 9999 };

            }


            //corresponds to the doors' entry point
            //entry point 0 : default game start up
            //entry point 1 : first new door (left)
            //entry point 2 : second
            //entry point 3 : third
            if (fightscene.EntryPoint == 1)
            {
                // Each entry point puts player 1 at about its helper door's x (938.75, 1103.75,
                // 1268.75), with players 2, 3 and 4 at 5, 20 and 25 units to the left. Players 1
                // and 3 are 30 below the top boundary and players 2 and 4 are 60 below. For
                // EntryPoint 0, or any value above 3, the starts are not changed here.
                fightscene.Player1Start = new Vector2(940, fightscene.Boundaries[0].y + 030);
                fightscene.Player2Start = new Vector2(935, fightscene.Boundaries[0].y + 060);
                fightscene.Player3Start = new Vector2(920, fightscene.Boundaries[0].y + 030);
                fightscene.Player4Start = new Vector2(915, fightscene.Boundaries[0].y + 060);
            }
            if (fightscene.EntryPoint == 2)
            {
                // Same pattern around 1100, next to the second helper door at 1103.75.
                fightscene.Player1Start = new Vector2(1100, fightscene.Boundaries[0].y + 030);
                fightscene.Player2Start = new Vector2(1095, fightscene.Boundaries[0].y + 060);
                fightscene.Player3Start = new Vector2(1080, fightscene.Boundaries[0].y + 030);
                fightscene.Player4Start = new Vector2(1075, fightscene.Boundaries[0].y + 060);
            }
            if (fightscene.EntryPoint == 3)
            {
                // Same pattern around 1270, next to the third helper door at 1268.75.
                fightscene.Player1Start = new Vector2(1270, fightscene.Boundaries[0].y + 030);
                fightscene.Player2Start = new Vector2(1265, fightscene.Boundaries[0].y + 060);
                fightscene.Player3Start = new Vector2(1250, fightscene.Boundaries[0].y + 030);
                fightscene.Player4Start = new Vector2(1245, fightscene.Boundaries[0].y + 060);
            }
        }
    }
}
