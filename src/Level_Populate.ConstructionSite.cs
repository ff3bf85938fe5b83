/*
 * Builds the construction-site fight scene by writing scene settings, parallax layers, scenery
 * objects, boundaries, people, loot, progress lists and cutscene events into fightscene. The
 * settings, layers, scenery rows and boundaries are shared by both entry paths. Everything added
 * after them takes its height from Boundaries[0] or Boundaries[1], so those two must be the first
 * boundaries added. EntryPoint 0 builds the full run: groups of people, four move-and-elevator
 * cutscene blocks and a closing boss block. Any other value builds only the closing block, then
 * adds 400 to the y of every loot item, person, drone and non-189 object, and moves two layers by
 * 80.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using System;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Reads fightscene.EntryPoint and fightscene.Backgroundzoom, so both must hold their
        /// values before the call. The method only appends to the scene's lists. If those lists
        /// already hold entries, the index lookups below (Boundaries[0], Boundaries[1], Layers[1],
        /// Layers[2]) pick up different items.
        /// </summary>
        public void ConstructionSite()
        {
            // Scene-wide tuning values are written before any content is added, and none of them
            // is read again in this method.
            fightscene.backgroundsoundindex1 = 5;
            fightscene.ExperienceMultiplier = 2.75f;
            level.FreeZoom = 5 ;
            fightscene.CameraOffsetY = 190;
            fightscene.Background_Name = "none";

            // Layers are appended in order and later addressed by index. In the non-zero entry
            // path, Layers[1] and Layers[2] are shifted, and those are BackLay2 and BackLay3 only
            // if the list was empty on entry. Inserting a layer anywhere above the last one
            // changes which layers move.
            Layer BackLay = new Layer(content, "Graphics/Backgrounds/Construction Site/orangesunset", 0.2f, 0.95f, Color.White, 0, 230, true);

            fightscene.Layers.Add(BackLay);

            Layer BackLay2 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.96f, Color.Red, 0, 100, false);

            fightscene.Layers.Add(BackLay2);




            Layer BackLay3 = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.4f, 0.97f, Color.Red, 0, 123, false);

            fightscene.Layers.Add(BackLay3);

            Layer BackLay4 = new Layer(content, "Graphics/Backgrounds/Construction Site/sunlayer", 0.5f, 0.971f, Color.White, 0, 63, false);

            fightscene.Layers.Add(BackLay4);


            // Builds five scenery rows, 100 apart in y (200, 100, 0, -100, -200). Each row is made
            // of pieces 200 apart in x starting at 0. Rows with smaller y reach further: their
            // last standard piece sits at x 1000, 1000, 1400, 1800 and 2200 respectively.
            int wy = 0 + 200;
            fightscene.AddObject(new Vector2(0, (float)wy), 186);
            fightscene.AddObject(new Vector2(200, (float)wy), 186);
            fightscene.AddObject(new Vector2(400, (float)wy), 188);
            // Type 189 pieces are placed off the 200 grid. Here y is 200 - 41 = 159, and the other
            // rows use 60 + 99 = 159. So all four share y 159 whatever wy holds, and the non-zero
            // entry path later skips exactly this type when shifting objects.
            fightscene.AddObject(new Vector2(450, wy - 41), 189);
            fightscene.AddObject(new Vector2(600, (float)wy), 186);
            fightscene.AddObject(new Vector2(800, (float)wy), 186);
            fightscene.AddObject(new Vector2(1000, (float)wy), 187);

            wy = 0 + 100;
            fightscene.AddObject(new Vector2(0, (float)wy), 186);
            fightscene.AddObject(new Vector2(200, (float)wy), 186);
            fightscene.AddObject(new Vector2(400, (float)wy), 188);
            fightscene.AddObject(new Vector2(600, (float)wy), 186);
            fightscene.AddObject(new Vector2(800, (float)wy), 188);
            // The x values of the four type 189 pieces (450, 850, 1250, 1650) are each 20 less
            // than the x targets of the four movetoposition events in the full path (470, 870,
            // 1270, 1670).
            fightscene.AddObject(new Vector2(850, 60+ 99), 189);
            fightscene.AddObject(new Vector2(1000, (float)wy), 186);

            wy = 0;
            fightscene.AddObject(new Vector2(0, (float)wy), 186);
            fightscene.AddObject(new Vector2(200, (float)wy), 186);
            fightscene.AddObject(new Vector2(400, (float)wy), 190);
            fightscene.AddObject(new Vector2(600, (float)wy), 186);
            fightscene.AddObject(new Vector2(800, (float)wy), 188);
            fightscene.AddObject(new Vector2(1000, (float)wy), 186);
            fightscene.AddObject(new Vector2(1200, (float)wy), 188);
            fightscene.AddObject(new Vector2(1400, (float)wy), 186);

            fightscene.AddObject(new Vector2(1250, 60 + 99), 189);

            wy = 0 - 100;
            fightscene.AddObject(new Vector2(0, (float)wy), 186);
            fightscene.AddObject(new Vector2(200, (float)wy), 186);
            fightscene.AddObject(new Vector2(400, (float)wy), 186);
            fightscene.AddObject(new Vector2(600, (float)wy), 186);
            fightscene.AddObject(new Vector2(800, (float)wy), 190);
            fightscene.AddObject(new Vector2(1000, (float)wy), 186);
            fightscene.AddObject(new Vector2(1200, (float )wy), 188);
            fightscene.AddObject(new Vector2(1400, (float)wy), 186);
            fightscene.AddObject(new Vector2(1600, (float)wy), 188);
            fightscene.AddObject(new Vector2(1800, (float)wy), 186);
             

            fightscene.AddObject(new Vector2(1650, 60 + 99), 189);

            wy = 0 - 200;
            fightscene.AddObject(new Vector2(0, (float)wy), 187);
            fightscene.AddObject(new Vector2(200, (float)wy), 187);
            fightscene.AddObject(new Vector2(400, (float)wy), 187);
            fightscene.AddObject(new Vector2(600, (float)wy), 187);
            fightscene.AddObject(new Vector2(800, (float)wy), 187);
            fightscene.AddObject(new Vector2(1000, (float)wy), 187);
            fightscene.AddObject(new Vector2(1200, (float)wy), 190);
            fightscene.AddObject(new Vector2(1400, (float)wy), 187);
            fightscene.AddObject(new Vector2(1600, (float)wy), 188);
            fightscene.AddObject(new Vector2(1800, (float)wy), 187);
            fightscene.AddObject(new Vector2(2000, (float)wy), 187);
            fightscene.AddObject(new Vector2(2200, (float)wy), 187);





            // Each boundary value is multiplied by Backgroundzoom and cast to int, which
            // truncates. With a zoom of 1.5, 178 becomes 267 and 206 becomes 309. The first two
            // boundaries pass (3200, 1) as their last two arguments and the side ones pass (1,
            // 195), placed at x 0 and at 3200 scaled.
            Boundary bground = new Boundary(0, (int)(178 * fightscene.Backgroundzoom), (int)(3200 * fightscene.Backgroundzoom), 1);
            // The add order matters. Later code reads Boundaries[0].y for spawn heights and
            // Boundaries[1].y for cutscene targets, and these are bground and bground2 only when
            // the list was empty before this method ran.
            fightscene.Boundaries.Add(bground);
            Boundary bground2 = new Boundary(0, (int)(206 * fightscene.Backgroundzoom), (int)(3200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bground2);

            Boundary bleft = new Boundary(0, (int)(165 * fightscene.Backgroundzoom), 1, (int)(195 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bleft);
            Boundary rleft = new Boundary((int)(3200 * fightscene.Backgroundzoom), (int)(165 * fightscene.Backgroundzoom), 1, (int)(195 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rleft);


            // EntryPoint 0 builds the level from its start. Any other value takes the else branch,
            // which recreates only the closing encounter and its setup.
            if (fightscene.EntryPoint == 0)
            {

                // Every person, type 180 object and loot height in this branch is relative to
                // Boundaries[0].y, so the zoom scaling of that line carries through to them. The
                // offsets step down in 100s for successive groups: +15, -85, -185, -285, -385,
                // with loot at -390 and type 180 objects at -485 and -585.
                Person needed = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 15), 193, 299, false);
                Person needed2 = new Person(level, fightscene, new Vector2(200 + 30, fightscene.Boundaries[0].y + 15), 193, 299, false);
                Person needed3 = new Person(level, fightscene, new Vector2(200 + 60, fightscene.Boundaries[0].y + 15), 193, 299, false);
                Person needed4 = new Person(level, fightscene, new Vector2(200 + 90, fightscene.Boundaries[0].y + 15), 193, 299, false);

                // These first four people stand 30 apart, from x 200 to 290, and all share 299 as
                // the fifth argument.
                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);
                fightscene.Persons.Add(needed4);

                // Across this branch the fifth Person argument takes the values 299, 599, 699,
                // 899, 1249, 1299, 1599 and 3000. The first three are each one below a
                // ProgressList entry (300, 600, 700).
                needed = new Person(level, fightscene, new Vector2(200 + 325, fightscene.Boundaries[0].y - 85), 193, 599, false, PersonState.waitforrange);
                // WaitForWhatRange is assigned after construction, so it replaces whatever value
                // the constructor gave.
                needed.WaitForWhatRange = 50;
                needed2 = new Person(level, fightscene, new Vector2(200 + 345, fightscene.Boundaries[0].y - 85), 193, 599, false, PersonState.waitforrange);
                needed2.WaitForWhatRange = 50;

                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);

                // needed and needed2 are reused for new Person objects. The earlier ones stay in
                // Persons, because the list keeps its own references to them.
                needed = new Person(level, fightscene, new Vector2(200 + 365, fightscene.Boundaries[0].y - 85), 193, 599, false, PersonState.waitforrange);
                needed.WaitForWhatRange = 50;

                needed2 = new Person(level, fightscene, new Vector2(200 + 385, fightscene.Boundaries[0].y - 85), 193, 599, false, PersonState.waitforrange);
                needed2.WaitForWhatRange = 50;
                needed3 = new Person(level, fightscene, new Vector2(200 + 375, fightscene.Boundaries[0].y - 85), 193, 599, false, PersonState.waitforrange);
                needed3.WaitForWhatRange = 50;


                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // Without a PersonState argument, these people take the constructor's default
                // state rather than waitforrange.
                needed = new Person(level, fightscene, new Vector2(200 + 440, fightscene.Boundaries[0].y - 85), 193,699, false);
                needed2 = new Person(level, fightscene, new Vector2(200 + 460, fightscene.Boundaries[0].y - 85), 193, 699, false);



                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);

                needed = new Person(level, fightscene, new Vector2(200 + 420, fightscene.Boundaries[0].y - 85), 193, 699, false);
                needed2 = new Person(level, fightscene, new Vector2(200 + 450, fightscene.Boundaries[0].y - 85), 193,699, false);
                // Only needed3 in this trio starts in waitforrange. It keeps the constructor's
                // range, since WaitForWhatRange is not set for it.
                needed3 = new Person(level, fightscene, new Vector2(200 + 475, fightscene.Boundaries[0].y - 85), 193, 699, false, PersonState.waitforrange);

                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // 200 - 240, 200 - 260 and 200 - 280 give x -40, -60 and -80. These are the only
                // people in this branch with a negative x.
                needed = new Person(level, fightscene, new Vector2(200 - 240, fightscene.Boundaries[0].y - 85), 193, 699, false);
                needed2 = new Person(level, fightscene, new Vector2(200 - 260, fightscene.Boundaries[0].y - 85), 193, 699, false);
                needed3 = new Person(level, fightscene, new Vector2(200 - 280, fightscene.Boundaries[0].y - 85), 193,699 , false);

                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // Of these three waitforrange people, at x 950 to 990, only needed3 has
                // WaitForWhatRange set to 50.
                needed = new Person(level, fightscene, new Vector2(200 + 790, fightscene.Boundaries[0].y - 185), 193, 899, false, PersonState.waitforrange);
                needed2 = new Person(level, fightscene, new Vector2(200 + 770, fightscene.Boundaries[0].y - 185), 193, 899, false, PersonState.waitforrange);
                needed3 = new Person(level, fightscene, new Vector2(200 + 750, fightscene.Boundaries[0].y - 185), 193, 899, false, PersonState.waitforrange);   
                needed3.WaitForWhatRange = 50;
                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // Same height, with type argument 25 instead of 193, placed 40 apart at x 1010,
                // 1050 and 1090.
                needed = new Person(level, fightscene, new Vector2(200 + 890, fightscene.Boundaries[0].y - 185), 25, 899, false, PersonState.waitforrange);
                needed2 = new Person(level, fightscene, new Vector2(200 + 850, fightscene.Boundaries[0].y - 185), 25, 899, false, PersonState.waitforrange);
                needed3 = new Person(level, fightscene, new Vector2(200 + 810, fightscene.Boundaries[0].y - 185), 25, 899, false, PersonState.waitforrange); 
                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // Type 180 objects are added only in this branch, after the shared scenery rows.
                // In the other entry path they do not exist.
                fightscene.AddObject(new Vector2(200 + 750, fightscene.Boundaries[0].y - 485), 180);
                fightscene.AddObject(new Vector2(200 + 820, fightscene.Boundaries[0].y - 485), 180);



                // needed2 gets 1299 - 50 = 1249 instead of 1299. This trio and the next span x
                // 1340 to 1460 at the -285 level.
                needed = new Person(level, fightscene, new Vector2(200 + 1180, fightscene.Boundaries[0].y - 285), 33, 1299, false, PersonState.waitforrange);
                needed2 = new Person(level, fightscene, new Vector2(200 + 1140, fightscene.Boundaries[0].y - 285), 33, 1299-50, false, PersonState.waitforrange);
                needed2.WaitForWhatRange = 50;
                needed3 = new Person(level, fightscene, new Vector2(200 + 1160, fightscene.Boundaries[0].y - 285), 33, 1299, false, PersonState.waitforrange);
                needed3.WaitForWhatRange = 50;
                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);

                // The needed assigned here, at x 1410, is the one later passed to the fadeoutmusic
                // and startbossmusic events. Reassigning needed after this point changes which
                // person those events receive.
                needed = new Person(level, fightscene, new Vector2(200 + 1210, fightscene.Boundaries[0].y - 285), 33, 1299, false, PersonState.waitforrange);
                needed2 = new Person(level, fightscene, new Vector2(200 + 1240, fightscene.Boundaries[0].y - 285), 33, 1299-50, false, PersonState.waitforrange);
                needed3 = new Person(level, fightscene, new Vector2(200 + 1260, fightscene.Boundaries[0].y - 285), 33, 1299,  false, PersonState.waitforrange);
                fightscene.Persons.Add(needed);
                fightscene.Persons.Add(needed2);
                fightscene.Persons.Add(needed3);



                fightscene.AddObject(new Vector2(200 + 1250, fightscene.Boundaries[0].y - 585), 180);






                // soldiers holds the shared type argument for the eighteen soldiers, all at
                // absolute y 100 (not boundary-relative) and x from 3070 to 3250. sold1 to sold3
                // keep their references for the jumpup events below. sold4 to sold6 are reassigned
                // for each later trio.
                int soldiers = 27;
                Person sold1 = new Person(level, fightscene, new Vector2(3200 - 100, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold2 = new Person(level, fightscene, new Vector2(3200 - 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold3 = new Person(level, fightscene, new Vector2(3200 - 0, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold1);
                fightscene.Persons.Add(sold2);
                fightscene.Persons.Add(sold3);

                Person sold4 = new Person(level, fightscene, new Vector2(3200 - 130, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold5 = new Person(level, fightscene, new Vector2(3200 - 20, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold6 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);


                sold4 = new Person(level, fightscene, new Vector2(3200 - 100, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 10, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 70, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                // This trio and the next two use identical positions (3250, 3230, 3170), so each
                // of those three points holds three soldiers.
                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                // WaitForWhatRange is set after the add. This still takes effect, because Persons
                // holds the same object.
                Person soldier = new Person(level, fightscene, new Vector2(1920, fightscene.Boundaries[0].y - 385), 179, 1599, false, PersonState.waitforrange);
                fightscene.Persons.Add(soldier);
                soldier.WaitForWhatRange = 20;

                // greer is the only person in this branch created with true as the sixth argument,
                // and its Name becomes fightscene.BossName. It stands 30 to the right of soldier,
                // on the same -385 level.
                Person greer = new Person(level, fightscene, new Vector2(1920 + 30, fightscene.Boundaries[0].y - 385), 89, 1599, true);
                fightscene.Persons.Add(greer);
                fightscene.BossName = greer.Name;


                // One loot item at x 200, five units above the -385 level where soldier and greer
                // stand.
                int lootx = 0 + 200;
                int looty = fightscene.Boundaries[0].y - 390;
                fightscene.AddLoot(new Vector2(lootx, looty), 109, 0, 1, 999);

                // ProgressList holds seven ascending values and CutSceneTriggerList holds six. The
                // triggers 310, 710, 1110 and 1510 are each 10 above a progress entry. The event
                // list below holds six endcutscene entries, the same count as this trigger list.
                fightscene.ProgressList = new int[7] { 300, 600,700,1100,1500,2000,3000 };
                fightscene.CutSceneTriggerList = new int[6] { 310,710,1110,1510,1800,9999 };

                // Offsets for players 2 to 4, set to the same values in both branches.
                fightscene.Player2MoveToOffset = new Vector2(-10, -10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 00);
                fightscene.Player4MoveToOffset = new Vector2(-38, -10);

                // Cutscene events are appended in order and split by endcutscene entries. There
                // are four blocks of movetoposition, elevatorup and endcutscene, targeting x 470,
                // 870, 1270 and 1670 at Boundaries[1].y - 1, followed by the closing block that
                // starts at x 1845.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(470, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Every elevatorup and endcutscene event here passes the same (1000, 105) and
                // true, whichever block it belongs to.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(870, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1270, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1670, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The closing block runs in this order: move to 1845, fade music, conversations
                // 243 (soldier) then 244 (greer), wake greer to attack and soldier to kidnapping,
                // three jumpups, boss music, then endcutscene.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1845, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // This event and startbossmusic are the only music events here. The other entry
                // path adds neither.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, needed, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 243, soldier);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 244, greer);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, greer, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, soldier, PersonState.kidnapping, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // The jumpup targets for sold1 to sold3 are x 1745, 1695 and 1795 on
                // Boundaries[1].y - 1, near the 1845 move target. Only these three of the eighteen
                // soldiers get an event.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold1, new Vector2(1750 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold2, new Vector2(1700 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold3, new Vector2(1800 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, needed, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // A second endcutscene follows directly, so the list ends with two in a row.
                // Removing one changes its count relative to CutSceneTriggerList.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);




                // The players start just left of the first four people, at x 140, 110, 80 and 50.
                // Their y alternates between Boundaries[0].y + 10 and + 15.
                fightscene.Player1Start = new Vector2(200 - 60, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(200 - 90, fightscene.Boundaries[0].y + 15);
                fightscene.Player3Start = new Vector2(200 - 120, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(200 - 150, fightscene.Boundaries[0].y + 15);

            }
            else
            {




                // The soldier trios repeat the full path's positions. However, the fourth trio and
                // the middle soldier of the sixth use type argument 24 instead of 27.
                int soldiers = 27;
                Person sold1 = new Person(level, fightscene, new Vector2(3200 - 100, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold2 = new Person(level, fightscene, new Vector2(3200 - 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold3 = new Person(level, fightscene, new Vector2(3200 - 0, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold1);
                fightscene.Persons.Add(sold2);
                fightscene.Persons.Add(sold3);

                Person sold4 = new Person(level, fightscene, new Vector2(3200 - 130, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold5 = new Person(level, fightscene, new Vector2(3200 - 20, 100), soldiers, 3000, false, PersonState.waitforrange);
                Person sold6 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);


                sold4 = new Person(level, fightscene, new Vector2(3200 - 100, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 10, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 70, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), 24, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), 24, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), 24, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                sold4 = new Person(level, fightscene, new Vector2(3200 + 50, 100), soldiers, 3000, false, PersonState.waitforrange);
                sold5 = new Person(level, fightscene, new Vector2(3200 + 30, 100), 24, 3000, false, PersonState.waitforrange);
                sold6 = new Person(level, fightscene, new Vector2(3200 - 30, 100), soldiers, 3000, false, PersonState.waitforrange);
                fightscene.Persons.Add(sold4);
                fightscene.Persons.Add(sold5);
                fightscene.Persons.Add(sold6);

                // soldier and greer are created exactly as in the full path, at the -385 level
                // before the shift below.
                Person soldier = new Person(level, fightscene, new Vector2(1920, fightscene.Boundaries[0].y - 385), 179, 1599, false, PersonState.waitforrange);
                fightscene.Persons.Add(soldier);
                soldier.WaitForWhatRange = 20;

                Person greer = new Person(level, fightscene, new Vector2(1920 + 30, fightscene.Boundaries[0].y - 385), 89, 1599, true);
                fightscene.Persons.Add(greer);
                fightscene.BossName = greer.Name;



                int lootx = 0 + 200;
                int looty = fightscene.Boundaries[0].y - 390;
                fightscene.AddLoot(new Vector2(lootx, looty), 109, 0, 1, 999);

                // Only two progress values and two triggers are set. The first trigger, 0, is
                // below every progress value, and the event list holds two endcutscene entries,
                // the same count.
                fightscene.ProgressList = new int[2] { 2000, 3000 };
                fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };

                fightscene.Player2MoveToOffset = new Vector2(-10, -10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 00);
                fightscene.Player4MoveToOffset = new Vector2(-38, -10);



                // This path starts directly with the closing block: it has no elevator blocks and
                // no fadeoutmusic or startbossmusic events.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1845, fightscene.Boundaries[1].y - 1), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 243, soldier);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 244, greer);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, greer, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, soldier, PersonState.kidnapping, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold1, new Vector2(1750 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold2, new Vector2(1700 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.jumpup, sold3, new Vector2(1800 - 5, fightscene.Boundaries[1].y - 1));
                fightscene.CutSceneEvents.Add(cutsceneevent);
                
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);



                // Players start on the Boundaries[1] line at x 1805, 1775, 1745 and 1715, 30
                // apart, with players 2 and 4 at 10 less in y. 1805 equals the SaveLine set at the
                // end.
                fightscene.Player1Start = new Vector2(1845 - 40, fightscene.Boundaries[1].y - 1);
                fightscene.Player2Start = new Vector2(1845 - 70, fightscene.Boundaries[1].y - 1 - 10);
                fightscene.Player3Start = new Vector2(1845 - 100, fightscene.Boundaries[1].y - 1);
                fightscene.Player4Start = new Vector2(1845 - 130, fightscene.Boundaries[1].y - 1 - 10);


                // yadjust is added only after every item is created, so anything added after these
                // loops keeps its unshifted position. Player starts, boundaries and cutscene
                // targets are not in these loops and keep their values.
                int yadjust = 400;


                // The single loot item moves from Boundaries[0].y - 390 to Boundaries[0].y + 10.
                foreach (Loot lootitem in fightscene.Loot)
                {
                    lootitem.Position += new Vector2(0, yadjust);
                }
                // For soldier and greer this turns Boundaries[0].y - 385 into Boundaries[0].y +
                // 15. The soldiers at y 100 move to 500.
                foreach (Person personx in fightscene.Persons)
                {
                    personx.Position += new Vector2(0, yadjust);
                }

                // No drones are created in this method, so this loop moves whatever the list
                // already holds.
                foreach (Drone dronex in fightscene.Drones)
                {
                    dronex.Position += new Vector2(0, yadjust);
                }


                // The shared scenery rows move too (row 200 becomes 600, row -200 becomes 200),
                // except the type 189 pieces, which stay at y 159.
                foreach (Object objectx in fightscene.Objects)
                {
                    if (objectx.Type != 189)                  
                        objectx.Position += new Vector2(0, yadjust);
                }


                // Integer division gives 400 / 5 = 80. Only Layers[1] and Layers[2] move, so the
                // first and last layers keep their DrawY.
                fightscene.Layers[1].DrawY += yadjust / 5;
                fightscene.Layers[2].DrawY += yadjust / 5;



            }

            // Set after both branches, so both entry paths share 1805, which equals the second
            // path's Player1Start x (1845 - 40).
            fightscene.SaveLine = 1805;

        }

    }
}
