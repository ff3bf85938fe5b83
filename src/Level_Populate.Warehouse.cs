/*
 * Builds the Warehouse fight scene by filling the shared fightscene and level objects in a fixed
 * order: scene settings, layered background images, rows of randomly picked wall objects,
 * boundaries, then enemies, cutscene events and player starts. The boundaries have to come before
 * the people, because every enemy, cutscene and start position reads Boundaries[0].y. An
 * EntryPoint of 0 builds the full run from the left edge, with an informant, several waves of
 * enemies and two cutscene series. Any other EntryPoint builds only the rider waves and boss
 * fight, with players starting near x 1215. Both paths end by setting the same save line.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Persons, BackgroundImages, Boundaries and CutSceneEvents only receive Add calls here,
        /// and Boundaries[0] is read as the first boundary this method adds, which holds only if
        /// that list is empty on entry; ProgressList and CutSceneTriggerList, by contrast, are
        /// replaced outright with new arrays.
        /// </summary>
        public void Warehouse()
        {
            // ---------------------------------- Set all the general meta data for the fightscene.
            fightscene.Background_Name = "none";
            // The multiplier of 2.25 and the free zoom of 5 are set once for the whole scene
            // before the EntryPoint check, so both branches below share them.
            fightscene.ExperienceMultiplier = 2.25f;
            level.FreeZoom = 5f;

            // Now define all the images that belong to the level
            BackgroundImage bkgimg;

            // Sky first
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White,
                                              0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 0.97f);

            // Main building
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(0f, 0f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0, 0, 800, 400), Color.White,
                                              0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.95f);
            // bkgimg is only a reusable holder, so each new BackgroundImage must be added before
            // the variable is reassigned; the list keeps images in the order of these Add calls.
            fightscene.BackgroundImages.Add(bkgimg);
            // The four building copies share one texture and step 457 along x (0, 457, 914, 1371);
            // the first copy passes a second Rectangle starting at x 0 with width 800, the other
            // three start at x 100 with width 700, so the repeated copies use a narrower slice
            // than the first.
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(457f, 0f), new Rectangle(000, 0, 0000, 0000), new Rectangle(100, 0, 700, 400), Color.White,
                                              0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.96f);
            fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(914f, 0f), new Rectangle(000, 0, 0000, 0000), new Rectangle(100, 0, 700, 400), Color.White,
                                              0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
            fightscene.BackgroundImages.Add(bkgimg);
            // The third and fourth copies pass the same last value, 999.97, while the first two
            // pass 999.95 and 999.96.
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehouse5", new Vector2(1371f, 0f), new Rectangle(000, 0, 0000, 0000), new Rectangle(100, 0, 700, 400), Color.White,
                                              0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
            // This line both adds the last building copy and creates the first sign. The sign
            // sizes are written as differences: 350 - 335 and 400 - 374 give 15 by 26, the size
            // used for every sign1, sign2 and sign3 entry, while 2623 - 2599 and 1814 - 1790 give
            // 24 by 24 for sign4 and sign5.
            fightscene.BackgroundImages.Add(bkgimg); bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(135f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0350 - 335, 0400 - 374), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.96f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign2", new Vector2(235f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0350 - 335, 0400 - 374), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.96f); fightscene.BackgroundImages.Add(bkgimg);
            // Signs are placed on a 100-unit grid starting at x 135, with y between 23 and 26; the
            // slots at 535, 835, 935, 1035 and 1335 are left empty.
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign4", new Vector2(335f, 24f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 2623 - 2599, 1814 - 1790), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.96f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign3", new Vector2(435f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0650 - 635, 0400 - 374), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.96f); fightscene.BackgroundImages.Add(bkgimg);
            // From this sign on, the last argument is 999.99 instead of the 999.96 used by the
            // first four signs.
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(635f, 26f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0650 - 635, 0400 - 374), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign2", new Vector2(735f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0750 - 735, 0400 - 374), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);
            // 0000 + 15 and 0000 + 26 give the same 15 by 26 size as the subtraction forms above,
            // so this sign matches the other sign1 entries.
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign1", new Vector2(1135f, 23f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0000 + 15, 0000 + 26), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign5", new Vector2(1235f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 2623 - 2599, 1814 - 1790), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign3", new Vector2(1435f, 23f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 0000 + 15, 0000 + 26), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);
            bkgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Warehouse/warehousesign4", new Vector2(1535f, 25f), new Rectangle(000, 0, 0000, 0000), new Rectangle(0000, 0000, 2623 - 2599, 1814 - 1790), Color.White,
                                  0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 999.99f); fightscene.BackgroundImages.Add(bkgimg);

            // Main buildings extra wall graphics

            // FightSceneObjects first
            int totaloffset = 63;
            // x is a float and totaloffset an int, so each x += totaloffset adds a whole-number
            // step to a float position.
            float x = -50;
            int pick;
            // The loop starts at -50, so the first object can sit partly left of 0. It stops once
            // x reaches 1600, so every object in this row is placed at an x below 1600. Trace:
            // pick 10 puts object 82 at (-50, 84) and moves x to 13; pick 90 then puts object 84
            // at (-1, 85) and moves x to 45.
            while (x < 1600)
            {
                // The four bands (below 25, below 50, below 75, and the rest) each choose a
                // different object number and a y between 83 and 86; how evenly they split depends
                // on the range GetRandom returns.
                pick = level.GetRandom();
                // Object 84 is the only choice that is shifted 14 left of x, and the only one that
                // shortens the next step from 63 to 32.
                if (pick < 25) fightscene.AddObject(new Vector2(x, 84f), 82);
                else if (pick < 50) fightscene.AddObject(new Vector2(x, 83f), 83);
                else if (pick < 75) fightscene.AddObject(new Vector2(x, 86f), 81);
                else { fightscene.AddObject(new Vector2(x - 14f, 85f), 84); totaloffset = 32; }
                x += totaloffset;
                // Resetting to 63 after every step means the 32 spacing applies only to the step
                // that follows an object 84, so two 84s in a row each still advance exactly 32.
                totaloffset = 63;
            }
            // The second row at y 150 restarts at x 30 and uses only objects 82 and 83, each with
            // its own stride instead of totaloffset.
            x = 30f;
            while (x < 1600)
            {
                // Because the test is > 50, a value of exactly 50 takes the else branch. Trace
                // from x 30: a value of 60 puts object 82 at (30, 150) and moves x to 92; a value
                // of 50 then puts object 83 at (92, 150) and moves x to 156.
                if (level.GetRandom() > 50)
                { fightscene.AddObject(new Vector2(x, 150f), 82); x += 62; }
                else
                { fightscene.AddObject(new Vector2(x, 150f), 83); x += 64; }
            }
            //New Mezzanine
            totaloffset = 63;
            // The mezzanine row repeats the top row's four-way pick but starts at x 70, stops
            // below 1500 instead of 1600, uses y 160 to 163, and places object 84 at x itself with
            // no 14-unit left shift.
            x = 70f;
            while (x < 1500)
            {
                pick = level.GetRandom();
                if (pick < 25) fightscene.AddObject(new Vector2(x, 160f), 82);
                else if (pick < 50) fightscene.AddObject(new Vector2(x, 161f), 83);
                else if (pick < 75) fightscene.AddObject(new Vector2(x, 162f), 81);
                else { fightscene.AddObject(new Vector2(x, 163f), 84); totaloffset = 32; }
                // The add and the reset must stay in this order: resetting first would throw away
                // the 32 chosen for object 84.
                x += totaloffset; totaloffset = 63;
            }

            // Boundaries

            Boundary boundary;
            // Every boundary value is scaled by fightscene.Backgroundzoom and then truncated by
            // the int cast: with a zoom of 1.5, 108 becomes 162 and 2675 becomes 4012 (from
            // 4012.5). All positions below read Boundaries[0].y, so adding any boundary ahead of
            // this one would shift every spawn and start point.
            boundary = new Boundary(0, (int)(108f * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // The second boundary repeats the first one's x, width value and last argument, and
            // differs only in its y, 228 before scaling.
            boundary = new Boundary(0, (int)(228f * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(108f * fightscene.Backgroundzoom), 1, (int)(90f * fightscene.Backgroundzoom));

            // The sloped piece sits at the scaled x of 2675, where the first boundary's scaled
            // length value ends. It reuses the starting y of 108, takes 60 and 90 as its scaled
            // third and fourth values, and passes BoundarySlopeType.upbottom with a true flag.
            boundary = new Boundary((int)(2675f * fightscene.Backgroundzoom), (int)(108f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(90f * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            fightscene.Boundaries.Add(boundary);

            // Place enemies

            int spritenumber;

            // First map level positions player start

            spritenumber = 58; // random thug

            // Both branches create the 1430 trio, the nine riders and the boss with identical
            // arguments; only an EntryPoint of 0 also adds the earlier waves, the informant and
            // the first cutscene series.
            if (fightscene.EntryPoint == 0)
            {
                // These three thugs use the shorter Person constructor, with no float, bool or
                // state. Their y values are offsets from the scaled floor: with Boundaries[0].y at
                // 108 they stand at y 133, 138 and 153.
                Person person = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), spritenumber);
                Person person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), spritenumber);
                Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), spritenumber);

                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // Trigger each chain of events*****************************************

                // First run
                Person informant = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 136, 749f, false, PersonState.waitforrange);
                // The informant object is referenced later by a conversation event and a wakeup
                // event, so those events act on this same instance at x 560.
                fightscene.Persons.Add(informant);
                // Every member of a wave gets the same float: 749 here, then 1049, 1199, 1449 and
                // 1999. The first three are each one less than the ProgressList entries 750, 1050
                // and 1200.
                person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), spritenumber, 749f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 30), spritenumber, 749f, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), spritenumber, 749f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 1, 1049f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 58, 1049f, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(940, fightscene.Boundaries[0].y + 50), 01, 1049f, false, PersonState.waitforrange);
                person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 59, 1049f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 30), 58, 1049f, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), 58, 1049f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 1, 1199f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 59, 1199f, false, PersonState.waitforrange);
                // C# has no octal literals, so 01 is plain decimal 1, the same sprite number
                // written as 1 at x 1100.
                person3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 01, 1199f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // This single enemy at x 1170 reuses the person variable; it stays in the scene
                // through its Add call, because the variable is reassigned for the next wave.
                person = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 01, 1199f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);

                // After this reassignment, person, person2 and person3 refer to this sprite 59
                // trio at x 1430, and these are the persons the later wakeup events switch to
                // attack. Reassigning these variables again before the cutscene block would change
                // which enemies wake.
                person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 59, 1449f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1435, fightscene.Boundaries[0].y + 30), 59, 1449f, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 59, 1449f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The nine riders come in three groups of three, 200 apart along x (1620 to 1670,
                // 1820 to 1870, 2020 to 2070), all sprite 182 with 1999 and the ridingmotorcycle
                // state. Each rider has its own variable because each needs its own wakeup event.
                Person rider1 = new Person(level, fightscene, new Vector2(1620, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider2 = new Person(level, fightscene, new Vector2(1670, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider3 = new Person(level, fightscene, new Vector2(1650, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider1);
                fightscene.Persons.Add(rider2);
                fightscene.Persons.Add(rider3);

                Person rider4 = new Person(level, fightscene, new Vector2(1820, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider5 = new Person(level, fightscene, new Vector2(1870, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider6 = new Person(level, fightscene, new Vector2(1850, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider4);
                fightscene.Persons.Add(rider5);
                fightscene.Persons.Add(rider6);

                Person rider7 = new Person(level, fightscene, new Vector2(2020, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider8 = new Person(level, fightscene, new Vector2(2070, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider9 = new Person(level, fightscene, new Vector2(2050, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider7);
                fightscene.Persons.Add(rider8);
                fightscene.Persons.Add(rider9);

                // The boss is created with sprite 109, 1449 and true, at x 1400, just left of the
                // 1430 trio that shares its 1449.
                Person warhead = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 109, 1449f, true);
                fightscene.Persons.Add(warhead);
                // BossName is copied from warhead.Name after construction, so it takes whatever
                // name the Person constructor gave that object.
                fightscene.BossName = warhead.Name;

                // Progression detectors
                fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000 };
                // ProgressList holds seven ascending entries up to 3000. The trigger values 410
                // and 1210 each sit 10 past the ProgressList entries 400 and 1200, and 9999 lies
                // above every ProgressList value.
                fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999 };

                // Cut Scenes ------------ Begin
                // This level is really just a series of cut scenes interrupted by long battles

                CutSceneEvent cutsceneevent;
                //Add cutscene events
                // First cut scene master event series
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455f, 115f), false);
                // The order of these Add calls is the order of entries in CutSceneEvents. The
                // first series runs from this move to (455, 115) through to the endcutscene event
                // at (1000, 105).
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 700, informant); // Man dressed for summer
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // The informant is woken into the flee state with 20, while every wakeup in the
                // next series passes 10.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, informant, PersonState.flee, 20); // Man dressed for summer
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // Second and Thirs cut scene master event series
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, fightscene.Boundaries[0].y + 15), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 550, warhead);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // The warhead wakes first, then the 1430 trio, then all nine riders. The riders
                // are woken with ridingmotorcycle, so they stay in their starting state rather
                // than switching to attack.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, warhead, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider1, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider2, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider3, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider4, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider5, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider6, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider7, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider8, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider9, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // ----------cut scene-end

                fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
                // These starts keep all four players near the left edge, between x 70 and 105; 070
                // and 085 are decimal 70 and 85. With the floor at 108 the starts fall at (105,
                // 143), (85, 133), (70, 163) and (85, 158).
                fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(070, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(085, fightscene.Boundaries[0].y + 50);
            }
            // Second map level map positions player start
            else
            {
                // place another wave random thugs
                Person person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 59, 1449f, false, PersonState.waitforrange);
                // This trio matches the 1430 group from the EntryPoint 0 path argument for
                // argument, so the wakeup events below target the same three enemies as that
                // path's second series.
                Person person2 = new Person(level, fightscene, new Vector2(1435, fightscene.Boundaries[0].y + 30), 59, 1449f, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 59, 1449f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // The rider groups repeat the EntryPoint 0 riders exactly, including the 1999
                // value and the ridingmotorcycle state.
                Person rider1 = new Person(level, fightscene, new Vector2(1620, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider2 = new Person(level, fightscene, new Vector2(1670, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider3 = new Person(level, fightscene, new Vector2(1650, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider1);
                fightscene.Persons.Add(rider2);
                fightscene.Persons.Add(rider3);

                Person rider4 = new Person(level, fightscene, new Vector2(1820, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider5 = new Person(level, fightscene, new Vector2(1870, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider6 = new Person(level, fightscene, new Vector2(1850, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider4);
                fightscene.Persons.Add(rider5);
                fightscene.Persons.Add(rider6);

                Person rider7 = new Person(level, fightscene, new Vector2(2020, fightscene.Boundaries[0].y + 25), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider8 = new Person(level, fightscene, new Vector2(2070, fightscene.Boundaries[0].y + 30), 182, 1999f, false, PersonState.ridingmotorcycle);
                Person rider9 = new Person(level, fightscene, new Vector2(2050, fightscene.Boundaries[0].y + 45), 182, 1999f, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(rider7);
                fightscene.Persons.Add(rider8);
                fightscene.Persons.Add(rider9);

                // The boss is built with the same arguments as in the other branch, and BossName
                // is taken from it in the same way.
                Person warhead = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 109, 1449f, true);
                fightscene.Persons.Add(warhead);
                fightscene.BossName = warhead.Name;

                // Progression detectors
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                // ProgressList keeps only the last three entries of the EntryPoint 0 list (1500,
                // 2400, 3000). The first trigger value is 0, with 9999 kept as the last entry.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // Cut Scenes ------------ Begin
                // This level is really just a series of cut scenes interrupted by long battles

                CutSceneEvent cutsceneevent;
                //Add cutscene events
                // First cut scene master event series
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, fightscene.Boundaries[0].y + 15), false);
                // Without the informant series, this branch's event list is exactly the EntryPoint
                // 0 path's second series, with the same events in the same order.
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 550, warhead);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, warhead, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider1, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider2, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider3, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider4, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider5, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider6, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider7, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider8, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, rider9, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // ----------cut scene-end


                fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 35);
                // The other three starts are offsets from Player1Start, so moving it moves them
                // all. With the floor at 108, Player1 stands at (1215, 143), Player2 at (1215,
                // 163), Player3 at (1195, 143) and Player4 at (1195, 163).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }

            // SaveLine is set after both branches, so it is the same for every EntryPoint; its
            // 1215 equals the Player1Start X used when EntryPoint is not 0.
            fightscene.SaveLine = 1215;
        }
    }
}
