/*
 * Builds one street scene by filling the shared fightscene with layered scenery, objects, doors,
 * walk boundaries, crowds of persons and a boss, then sets player starts, tutorials and cutscene
 * data according to fightscene.EntryPoint. Everything goes through the partial class's fightscene
 * and level fields; the method only appends to fightscene's lists and sets its properties. Order
 * matters in one place: the boundaries are added before any person, because every person's y is
 * computed from Boundaries[0].y. Entry point 0 places a waiting boss and scripts a cutscene that
 * wakes it; entry points 1 and 2 place an attacking boss and start the players beside one of the
 * two doors built mid-street.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void PeaceParade()
        {
            fightscene.Background_Name = "none";
            // The method doesn't set any boss end condition of its own; with BossCompletesLevel
            // false, defeating the boss is not flagged to complete the level.
            fightscene.ExperienceMultiplier = 2;
            fightscene.BossCompletesLevel = false;
            Color color = Color.White;
            // Unlike the shop blocks, which pass an empty first rectangle and their 237x114 frame
            // as the second, this image passes a 2000x150 rectangle starting at y 86 and a 1x1
            // second rectangle. It covers the whole street span from x 0 to 2000, and its last
            // value of 9999 sets it apart from the shop blocks at 9999.10.
            BackgroundImage bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None,9999);
            fightscene.BackgroundImages.Add(bg);

            //Background
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop6", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None,9999.10f);
            // Shop fronts are laid edge to edge. The 0.75 sits where SpriteBatch.Draw takes its
            // scale, so a 237-wide block spans 237 * 0.75 = 177.75 units. Stepping x by 177 (0,
            // 177, 354, 531, 708) overlaps each neighbour by 0.75 and leaves no seam.
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop4", new Vector2(177, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/bowlerama", new Vector2(354, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop8", new Vector2(531, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/squid cookies", new Vector2(708, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            // This block breaks the 177 step: 708 + 177 would be 885, so starting at 895 leaves a
            // 10-unit gap after the previous block. The blocks that follow resume the 177 step
            // from here (1072, 1249, 1426). Some blocks are tinted SandyBrown instead of the
            // shared white color.
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop3", new Vector2(895, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1072, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/laundromat2", new Vector2(1249, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1426, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.10f);
            fightscene.BackgroundImages.Add(bg);
            // The sign sits 10 units right of and 10 below the brick block's corner at (1072, 0).
            // Its last value of 9999.20 differs from the blocks' 9999.10, so it layers separately
            // over that block.
            bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/vanillaIce4Life", new Vector2(1082, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 206, 70), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.20f);
            fightscene.BackgroundImages.Add(bg);
            //Objects
            fightscene.AddObject(new Vector2(88.9f, 85.35f), 102);
            // Each object is centred on a shop block: 88.9 is about half of 177.75, so 0 + 88.9,
            // 177 + 88.9 and 354 + 88.9 put the three objects on the first three blocks.
            fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(442.9f, 85.35f), 102);
            // 1249 + 88.9 = 1337.9 centres this door on the laundromat block.
            fightscene.AddDoorToNewLevel(new Vector2(1337.9f, 85.35f), 104,8, 0, false);
            // The door object built next uses the same x, 895 + 88.9, which centres both on the
            // block that starts at 895.
            fightscene.AddObject(new Vector2(983.9f, 85.349f), 106);

            // The object is constructed directly, rather than through AddDoorToNewLevel, so the
            // code keeps a reference and can set its locked or unlocked state just below.
            Object tempobject = new Object(level, fightscene, new Vector2(983.9f, 85.35f), 105, null, null, 62, 0, true);
            fightscene.Objects.Add(tempobject);
            // The door opens if any active player holds item slot 37 with a count above zero, or
            // if DebugMode is on. Each player's active flag is tested before their Items, so an
            // inactive slot's inventory is never read. The test reads indices 0 to 3, so both
            // arrays need at least four entries.
            if ((Global.playerisactive[0] == true && Global.playerglobals[0].Items[37] > 0) ||
                (Global.playerisactive[1] == true && Global.playerglobals[1].Items[37] > 0) ||
                (Global.playerisactive[2] == true && Global.playerglobals[2].Items[37] > 0) ||
                (Global.playerisactive[3] == true && Global.playerglobals[3].Items[37] > 0) ||
                Global.DebugMode)
            {
                tempobject.UnlockDoor();
            }
            else
            {
                tempobject.ShowPlayerLockedDoor();
            }

            // 531 + 88.9 = 619.9 centres this door on the shop8 block. Entry point 2 later starts
            // the players around this x.
            fightscene.AddDoorToNewLevel(new Vector2(619.9f, 85.35f), 105,61, 0, false);
            // Sidewalk tiles are 293 * 0.75 = 219.75 wide, so a 219 step overlaps them by 0.75.
            // The loop runs for i = 0, 219, ..., 1971, which is ten iterations. Each iteration
            // lays one tile in the row at y 86 and one in the row at y 186, and the last pair
            // reaches past x 2000.
            for (float i = 0; i < 2000; i += 219f)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
            }
            // Stripe segments are 234 * 0.75 = 175.5 wide and step by 175. The loop runs for i = 0
            // to 1925, twelve segments, all along y 146.
            for (float i = 0; i < 2000; i += 175f)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
            }

            // Three type-18 objects stand on the street at y 95, spaced 177 apart like the shop
            // blocks.
            fightscene.AddObject(new Vector2(350, 95), 18);
            fightscene.AddObject(new Vector2(527, 95), 18);
            fightscene.AddObject(new Vector2(704, 95), 18);


            //Boundaries - left to right
            Boundary boundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary1 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);

            //Boundaries - left to right
            Boundary leftBoundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(leftBoundary);
            Boundary rightBoundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(rightBoundary);

            // Person y values are offsets from Boundaries[0].y. That is the 110 line above only if
            // the Boundaries list was empty when this method began. The persons are added in
            // groups of three with small x and y offsets; the last constructor value varies by
            // group (399, 649, 699, 999, 1199).
            Person tempperson = new Person(level, fightscene, new Vector2(400,fightscene.Boundaries[0].y+15), 171, 399, false);
            Person tempperson2 = new Person(level, fightscene, new Vector2(430, fightscene.Boundaries[0].y + 45), 171, 399, false);
            Person tempperson3 = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 55), 171, 399, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 171, 399, false);
            tempperson2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 45), 171, 399, false);
            tempperson3 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 55), 171, 399, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 171, 399, false);
            tempperson2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 45), 171, 399, false);
            tempperson3 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 55), 171, 399, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            // Only the second and third variables are reassigned and added here. tempperson still
            // refers to the person already added at x 600, so it is not added twice.
            tempperson2 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 20), 171, 649, false);
            tempperson3 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 171, 699, false);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            // This group and the later group at x 1670 share an x position but use different y
            // offsets, so the two crowds stack vertically.
            tempperson = new Person(level, fightscene, new Vector2(1670, fightscene.Boundaries[0].y + 45), 171, 699, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1680, fightscene.Boundaries[0].y + 10), 171, 649, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1625, fightscene.Boundaries[0].y + 45), 171, 699, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 25), 171, 999, false);
            tempperson2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), 171, 999, false);
            tempperson3 = new Person(level, fightscene, new Vector2(785, fightscene.Boundaries[0].y + 45), 171, 999, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 25), 171, 999, false);
            tempperson2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), 171, 999, false);
            tempperson3 = new Person(level, fightscene, new Vector2(885, fightscene.Boundaries[0].y + 45), 171, 999, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1800, fightscene.Boundaries[0].y + 25), 171, 999, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1850, fightscene.Boundaries[0].y + 30), 171, 999, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1885, fightscene.Boundaries[0].y + 45), 171, 999, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);


            tempperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 25), 171, 999, false);
            tempperson2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 171, 999, false);
            tempperson3 = new Person(level, fightscene, new Vector2(985, fightscene.Boundaries[0].y + 45), 171, 999, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 25), 171, 1199, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1165, fightscene.Boundaries[0].y + 35), 171, 1199, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1175, fightscene.Boundaries[0].y + 45), 171, 1199, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 25), 171, 1199, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1365, fightscene.Boundaries[0].y + 35), 171, 1199, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1375, fightscene.Boundaries[0].y + 45), 171, 1199, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1270, fightscene.Boundaries[0].y + 25), 171, 1199, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1265, fightscene.Boundaries[0].y + 35), 171, 1199, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1275, fightscene.Boundaries[0].y + 45), 171, 1199, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1670, fightscene.Boundaries[0].y + 25), 171, 1199, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1665, fightscene.Boundaries[0].y + 35), 171, 1199, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1675, fightscene.Boundaries[0].y + 45), 171, 1199, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            tempperson = new Person(level, fightscene, new Vector2(1770, fightscene.Boundaries[0].y + 25), 171, 1199, false);
            tempperson2 = new Person(level, fightscene, new Vector2(1765, fightscene.Boundaries[0].y + 35), 171, 1199, false);
            tempperson3 = new Person(level, fightscene, new Vector2(1775, fightscene.Boundaries[0].y + 45), 171, 1199, false);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(tempperson2);
            fightscene.Persons.Add(tempperson3);

            // These offsets apply to players 2 to 4 when the players move to a target; player 1
            // gets no offset here.
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);

            // passone is assigned in each of the three cases. Any EntryPoint other than 0, 1 or 2
            // adds no boss and leaves the boss name, player starts, progress list and cutscene
            // triggers as they were before this method.
            Person passone;

            switch (fightscene.EntryPoint)
            {
                    case 0:
                        // At entry 0 the boss starts in waitforrange at x 345, near the players'
                        // start. BossName is copied from the constructed person, so it follows
                        // whatever name the Person constructor assigns.
                        passone = new Person(level, fightscene, new Vector2(345, fightscene.Boundaries[0].y + 35), 74, 10, true, PersonState.waitforrange);
                        fightscene.Persons.Add(passone);
                        fightscene.BossName = passone.Name;
                    // The tutorial arrays are parallel, and each index describes one tutorial:
                    // trigger, locked flag, x, y, trigger x and display time. They are kept at the
                    // same length, two entries each. The first tutorial is drawn 20 units below
                    // the bottom of the HUD, and its trigger x of 700 falls within the street.
                    int start = BottomOfHUDYPos();
                        fightscene.TutorialTriggerList = new int[2] { 13, 0 };
                        fightscene.TutorialIsLocked = new bool[2];
                        fightscene.TutorialXPosList = new int[2] { 150, 0 };
                        fightscene.TutorialYPosList = new int[2] { start + 20, 0 };
                        fightscene.TutorialTriggerXPosList = new int[2] { 700, 9999 };
                        fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };
                        // Entry 0 starts the players at the left end of the street, spread over x
                        // 50 to 100 and across two depths, 50 and 65 below the top boundary.
                        fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 50);
                        fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 65);
                        fightscene.Player3Start = new Vector2(90, fightscene.Boundaries[0].y + 50);
                        fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 65);
                        fightscene.ProgressList = new int[2] { 1500, 3000 };
                        // Entry 0 uses 0 as its first cutscene trigger, where entry points 1 and 2
                        // use 9920. It is also the only entry that fills CutSceneEvents.
                        fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };
                        // The events are queued in order. First the players move to x 235, beside
                        // the boss at 345. Then comes a conversation with the boss, and then a
                        // wakeup that switches it from waitforrange to attack. Two identical
                        // endcutscene events follow, each at (1000, 105) with true.
                        CutSceneEvent csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(235, fightscene.Boundaries[0].y + 35), false);
                        fightscene.CutSceneEvents.Add(csevent);
                        csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 620,passone);
                        fightscene.CutSceneEvents.Add(csevent);
                        csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, passone, PersonState.attack, 10);
                        fightscene.CutSceneEvents.Add(csevent);
                        csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                        fightscene.CutSceneEvents.Add(csevent);
                        csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                        fightscene.CutSceneEvents.Add(csevent);
                        break;
                    case 1:
                        // Entry 1 spawns the boss already in attack at x 745, with no cutscene
                        // events. The players start between x 945 and 995, around the door object
                        // at 983.9.
                        passone = new Person(level, fightscene, new Vector2(745, fightscene.Boundaries[0].y + 35), 74, 10, true, PersonState.attack);
                        fightscene.Persons.Add(passone);
                        fightscene.BossName = passone.Name;
                        fightscene.Player1Start = new Vector2(945, fightscene.Boundaries[0].y + 10);
                        fightscene.Player2Start = new Vector2(955, fightscene.Boundaries[0].y + 25);
                        fightscene.Player3Start = new Vector2(985, fightscene.Boundaries[0].y + 10);
                        fightscene.Player4Start = new Vector2(995, fightscene.Boundaries[0].y + 25);
                        fightscene.ProgressList = new int[2] { 1500, 3000 };
                        fightscene.CutSceneTriggerList = new int[2] { 9920, 9999 };
                        // CarryOverLife is set at entry points 1 and 2 but not at entry 0.
                        fightscene.CarryOverLife = true;
                        break;
                    case 2:
                        // Entry 2 places the attacking boss at x 665. The players start between x
                        // 581 and 631, around the door at 619.9.
                        passone = new Person(level, fightscene, new Vector2(665, fightscene.Boundaries[0].y + 35), 74, 10, true, PersonState.attack);
                        fightscene.Persons.Add(passone);
                        fightscene.BossName = passone.Name;
                        fightscene.Player1Start = new Vector2(581, fightscene.Boundaries[0].y + 10);
                        fightscene.Player2Start = new Vector2(591, fightscene.Boundaries[0].y + 25);
                        fightscene.Player3Start = new Vector2(621, fightscene.Boundaries[0].y + 10);
                        fightscene.Player4Start = new Vector2(631, fightscene.Boundaries[0].y + 25);
                        fightscene.ProgressList = new int[2] { 1500, 3000 };
                        fightscene.CutSceneTriggerList = new int[2] { 9920, 9999 };
                        fightscene.CarryOverLife = true;
                        break;
            }
        }
    }
}
