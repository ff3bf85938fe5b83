/*
 * Builds the cliffs fight scene by filling the shared level and fightscene objects that this
 * partial class holds. It sets scene-wide values, tiles sand and sidewalk images, stacks parallax
 * layers, adds two objects and the walkable boundaries, and then places enemies, a boss, progress
 * marks, cutscene events and player starts. Which enemies and events are created depends on
 * fightscene.EntryPoint. Boundaries must be added before any Person, because every spawn height
 * and player start is read from fightscene.Boundaries[0].y. The scene ends with a save line and
 * rain, which are set on both paths.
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
        /// Adds to whatever fightscene already holds and clears nothing, so calling it twice on one
        /// scene would add every image, layer, boundary and person a second time.
        /// </summary>
        public void Cliffs()
        {
            // Scene-wide settings are fixed constants that are the same for both entry points.
            level.FreeZoom = 4.0f;
            fightscene.backgroundsoundindex1 = 3;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.CameraOffsetY = 50;
            // The backdrop comes from the BackgroundImages and Layers added below rather than from
            // a single named background.
            fightscene.Background_Name = "none";

            BackgroundImage img;



            // x takes the values 0, 219, ... 1971, which gives ten sidewalk tiles. If the .75
            // argument is applied as a scale, each 293-pixel-wide source becomes 219.75 wide, so
            // every 219 step overlaps the previous tile by a fraction of a pixel and leaves no
            // seam.
            for (float x = 0; x < 2000; x += 219)
            {
                img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk1", new Vector2(x, 135), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0.0f, new Vector2(0, 0),.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(img);
            }

            // x takes the values 0, 150, ... 1950, which gives 14 columns of three sand strips
            // each, 42 images in all. A 200-pixel source scaled by .75 is exactly 150 wide, so the
            // strips butt edge to edge.
            for (float x = 0; x < 2000; x += 150)
            {
                img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cliffs/Cliffsand", new Vector2(x, 164), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 200, 25), Color.White, 0.0f, new Vector2(0, 0),.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(img);
                // The lower two rows at y 182 and 200 are flipped horizontally so that stacked
                // strips of the same texture do not repeat identically.
                img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cliffs/Cliffsand", new Vector2(x, 182), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 200, 25), Color.White, 0.0f, new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999.1f);
                fightscene.BackgroundImages.Add(img);
                img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cliffs/Cliffsand", new Vector2(x, 200), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 200, 25), Color.White, 0.0f, new Vector2(0, 0),.75f, SpriteEffects.FlipHorizontally, 9999.1f);
                fightscene.BackgroundImages.Add(img);
            }
            // Adds the same ten sidewalk positions and sizes as the first loop again, now after
            // the sand strips in list order.
            for (float x = 0; x < 2000; x += 219)
            {
                img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk1", new Vector2(x, 135), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0.0f, new Vector2(0, 0),.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(img);
            }

            // The tree sits at x 67 + 33 = 100 near the top of the scene.
            img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cliffs/Tree", new Vector2(67 + 33, 2), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 148, 120), Color.White, 0.0f, new Vector2(0, 0),.75f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(img);

            // This second tree is tinted DarkGray and uses .6 instead of .75, so it is drawn
            // darker and smaller than the first.
            img = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cliffs/Tree", new Vector2(800, 40), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 148, 120), Color.DarkGray, 0.0f, new Vector2(0, 0), .6f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(img);

            


            // Layers are appended in order: horizon, sea, two water strips, then the cliff face.
            // Their numeric arguments differ only slightly between the sea layers and the cliff
            // layer.
            Layer lr = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.20f, 0.95f, Color.White, 0, 0, false);
            fightscene.Layers.Add(lr);
            lr = new Layer(content, "Graphics/Backgrounds/cliffswater", 0.25f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(lr);
            lr = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, 0.962f, Color.White, 0, 46,false, 0.9f, 3, 0.33f);
            fightscene.Layers.Add(lr);
            // This is the same water layer as the one above, but offset to x 619 on the same y of
            // 46, so the two copies sit side by side.
            lr = new Layer(content, "Graphics/Backgrounds/Wharf/final water", 0.25f, 0.962f, Color.White, 619, 46, false, 0.9f, 3, 0.33f);
            fightscene.Layers.Add(lr);
            // The cliff layer alone uses 1.0f as its first numeric argument, where every other
            // layer uses 0.20f or 0.25f.
            Layer l2 = new Layer(content, "Graphics/Backgrounds/Cliffs/Cliffs", 1.0f, 0.97f, Color.White, 0, 60, false);
            fightscene.Layers.Add(l2);

            // Adds two objects of kind 8 close together near x 920 to 950, just left of where the
            // sloped boundaries b4 and b5 begin.
            fightscene.AddObject(new Vector2(950, 110), 8);
            fightscene.AddObject(new Vector2(920, 124), 8);


            // Boundary sizes are given in background units, multiplied by Backgroundzoom and then
            // truncated by the int cast. For example, a zoom of 2 turns y 175 into 350 and width
            // 1186 into 2372. b is a one-pixel-high horizontal line at y 175.
            Boundary b = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), (int)(1186 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
            Boundary b2 = new Boundary(0, (int)(255 * fightscene.Backgroundzoom), (int)(1500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);
            // b1 is a one-pixel-wide vertical edge at x 0, 95 units tall, starting at y 175. It
            // therefore spans the gap between b at 175 and b2 at 255.
            Boundary b1 = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b1);
            // b11 mirrors b1 at x 1500, the far end of b2.
            Boundary b11 = new Boundary((int)(1500 * fightscene.Backgroundzoom), (int)(175 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b11);

            // b4 and b5 take their x arguments raw, as 880 and 1040, while their y, width and
            // height are scaled by Backgroundzoom like the others. b4 uses the uptop slope type
            // and b5 uses upbottom, and both pass true as the last argument.
            Boundary b4 = new Boundary(880, (int)(115 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b4);
            Boundary b5 = new Boundary(1040, (int)(115 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            fightscene.Boundaries.Add(b5);
            // b6 is a one-high line at y 110 starting at raw x 888. Like b4 and b5, its x is not
            // scaled.
            Boundary b6 = new Boundary(888, (int)(110 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b6);


            // Entry point 0 populates the whole stage from the left. Any other value creates only
            // the final group of guards and the boss and starts the players near x 915.
            if (fightscene.EntryPoint == 0)
            {
                Person enemy;
                Person enemy2;
                Person enemy3;

                // Spawn y values are offsets of 10 to 55 added to Boundaries[0].y. That list is
                // read by index, so if it starts empty, index 0 is b, the first boundary added
                // above. People in each group of three share the same fifth argument: 229, 249,
                // 549, 699, 899 or 1119.
                enemy = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 55), 1, 229,false);
                enemy2 = new Person(level, fightscene, new Vector2(225, fightscene.Boundaries[0].y + 35), 1, 229, false);
                enemy3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 15), 1, 229, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                enemy = new Person(level, fightscene, new Vector2(280, fightscene.Boundaries[0].y + 55), 20, 249, false);
                enemy2 = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 35), 20, 249, false);
                enemy3 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 15), 20, 249, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                // gang fight
                Person gang1 = new Person(level, fightscene, new Vector2(410, fightscene.Boundaries[0].y + 15), 148, 349, false, PersonState.waitforrange);
                fightscene.Persons.Add(gang1);
                // Set after the Add call, which still works because the list holds the same Person
                // object, not a copy of it.
                gang1.WaitForWhatRange = 50;

                // These three and the next three start in PersonState.waitforrange, while the
                // groups at 660 and 690 use the constructor without that argument.
                enemy = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 50), 1, 549, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 10), 4, 549, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 30), 1, 549, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);


                enemy = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 15), 3, 549, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 55), 3, 549, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 35), 3, 549, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);


                enemy = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y + 55), 4, 699, false);
                enemy2 = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y + 35), 3, 699, false);
                enemy3 = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y + 15), 5, 699, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                enemy = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 55), 5, 699, false);
                enemy2 = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 35), 5, 699, false);
                enemy3 = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 15), 3, 699, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);


                enemy = new Person(level, fightscene, new Vector2(840, fightscene.Boundaries[0].y + 15), 2, 899, false);
                enemy2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 10), 3, 899, false);
                enemy3 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 25), 2, 899, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                enemy = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 25), 5, 899, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 10), 5, 899, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 15), 5, 899, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);


                enemy = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 25), 30, 899, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 10), 30, 899, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 55), 30, 899, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                // enemy, enemy2 and enemy3 are reassigned here for the last time. From this point
                // they refer to this group at x 1070 to 1075, which is the group the wakeup events
                // below refer to.
                enemy = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 25), 5, 1119, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 10), 4, 1119, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(1075, fightscene.Boundaries[0].y + 15), 5, 1119, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                // This second guard trio is held in separate variables so that both trios stay
                // reachable for the wakeup events.
                Person enemyy = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 5, 1119, false, PersonState.waitforrange);
                Person enemy2y = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 15), 4, 1119, false, PersonState.waitforrange);
                Person enemy3y = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 4, 1119, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemyy);
                fightscene.Persons.Add(enemy2y);
                fightscene.Persons.Add(enemy3y);

                // The boss is placed at the absolute y of 155 instead of an offset from
                // Boundaries[0].y. It is the only Person created with true as the sixth argument.
                Person bossperson = new Person(level, fightscene, new Vector2(1050, 155), 110, 1119, true, PersonState.waitforrange);
                fightscene.Persons.Add(bossperson);
                // BossName copies the boss's Name as it stands when this line runs.
                fightscene.BossName = bossperson.Name;

                // Eight ascending thresholds. The other entry point uses only the last four, 1125,
                // 1500, 1700 and 3000.
                fightscene.ProgressList = new int[] { 300, 650, 750, 900, 1125, 1500, 1700, 3000 };

                // Three trigger values. The event list below contains three endcutscene entries.
                fightscene.CutSceneTriggerList = new int[] { 310, 910, 9999 };

                CutSceneEvent csevent;

                // Events are appended in order. This first group moves to (350, 155), runs
                // conversation 590 with gang1, wakes gang1 into PersonState.flee with 10, and
                // closes with endcutscene.
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(350, 155));
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 590, gang1);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, gang1, PersonState.flee, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
                fightscene.CutSceneEvents.Add(csevent);

                // The next group moves to (945, 155), runs conversation 61 with the boss, and then
                // wakes the boss and the six guards held in the variables into PersonState.attack.
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(945, 155));
                fightscene.CutSceneEvents.Add(csevent);


                csevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, enemy,PersonState.attack, 10);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 61, bossperson);
                fightscene.CutSceneEvents.Add(csevent);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);
                // enemy, enemy2 and enemy3 here mean the 1070 to 1075 trio assigned last, not the
                // earlier groups that reused those names.
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2y, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3y, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, enemy, PersonState.attack, 10);



                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
                fightscene.CutSceneEvents.Add(csevent);

                    csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
                fightscene.CutSceneEvents.Add(csevent);

                // All four player starts are placed to the left of the first enemies at x 220, in
                // two rows of two at offsets of 10 and 30 below Boundaries[0].y.
                fightscene.Player1Start = new Vector2(75, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(125, fightscene.Boundaries[0].y + 10);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 30);
            }
            else
            {
                Person enemy;
                Person enemy2;
                Person enemy3;

                // This branch creates the same two guard trios and the same boss as the final part
                // of entry point 0, using the same positions and arguments.
                enemy = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 25), 5, 1119, false, PersonState.waitforrange);
                enemy2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 10), 4, 1119, false, PersonState.waitforrange);
                enemy3 = new Person(level, fightscene, new Vector2(1075, fightscene.Boundaries[0].y + 15), 5, 1119, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemy2);
                fightscene.Persons.Add(enemy3);

                Person enemyy = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 5, 1119, false, PersonState.waitforrange);
                Person enemy2y = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 15), 4, 1119, false, PersonState.waitforrange);
                Person enemy3y = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 4, 1119, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemyy);
                fightscene.Persons.Add(enemy2y);
                fightscene.Persons.Add(enemy3y);

                Person bossperson = new Person(level, fightscene, new Vector2(1050, 155), 110, 1119, true, PersonState.waitforrange);
                fightscene.Persons.Add(bossperson);
                fightscene.BossName = bossperson.Name;

                
                
                // The progress list starts at 1125, so the earlier marks of entry point 0 are
                // skipped.
                fightscene.ProgressList = new int[] { 1125, 1500, 1700, 3000 };
                // Two trigger values, starting at 0. The event list below contains two endcutscene
                // entries.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                CutSceneEvent csevent;

               
                // The same boss sequence as entry point 0 follows: move to (945, 155),
                // conversation 61 with the boss, and wakeups into PersonState.attack. It has no
                // gang1 group before it.
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(945, 155));
                fightscene.CutSceneEvents.Add(csevent);


                csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,61, bossperson);
                fightscene.CutSceneEvents.Add(csevent);
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2y, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy3y, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(csevent);



                csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
                fightscene.CutSceneEvents.Add(csevent);

                // Player 1 starts at x 915, the same value as SaveLine below, and 10 below
                // Boundaries[0].y.
                fightscene.Player1Start = new Vector2(915, fightscene.Boundaries[0].y + 10);

                // The other starts are offsets from player 1. For example, with player 1 at (915,
                // y) they are (915, y+20), (895, y) and (895, y+20).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X-20, fightscene.Player1Start.Y + 20);
            }
            // SaveLine and rain are set after the branch, so both entry points get the same
            // values.
            fightscene.SaveLine = 915;

            // 1125 is passed here and is also the first ProgressList value of the second entry
            // point.
            fightscene.AddRain(1125);

        }




    }
}
