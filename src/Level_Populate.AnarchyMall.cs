/*
 * Builds the AnarchyMall stage by filling the shared fightscene with level settings, layered
 * background art, props, doors, walkable boundaries, a line of waiting people and per-entry player
 * spawn points. Steps run top to bottom, and the order matters. The boundaries must exist before
 * any Person or player start is placed, because those read the y of fightscene.Boundaries[0]. The
 * two locked doors are resolved from the active players' items before the tutorial block, which
 * runs only if one of them stayed locked. The final switch on EntryPoint picks where players
 * appear and overrides the progress list set just before it.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Works only through side effects on fightscene and level and returns nothing. It assumes
        /// fightscene.Boundaries is empty on entry, so that index 0 is the top boundary added
        /// below.
        /// </summary>
        public void AnarchyMall()
        {
            /// Background Info

            //Indicate Carry Over Time
            fightscene.CarryOverTime = true;

            //Indicate if the boss completes the entire level. Default to False
            fightscene.BossCompletesLevel = false;

            // This controls which early to zoom into game. 8 is normal. 0 is ultimate end game.
            level.FreeZoom = 5f;  

            // Add background image
            fightscene.Background_Name = "none";

            //Indicate the experience multiplier for this level
            fightscene.ExperienceMultiplier = 1.5f;

            // Shared tint for most pieces; a few shop blocks pass Color.White or Color.SandyBrown
            // instead.
            Color color = Color.Tan;

            // Sets the vertical camera offset to zero, so this scene adds no extra camera shift.
            fightscene.CameraOffsetY = 0;

            // Unlike the shop blocks, this piece passes a 2000x150 rectangle at y 86 and a 1x1
            // second rectangle. Its layer value 9999 is below the blocks' 9999.1 and the signs'
            // 9999.2.
            BackgroundImage backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgriund);

            // Shop blocks use the 237x114 rectangle and step 177 along x: 0, 177, 354, 531, 708.
            // So each block overlaps the next by 237 - 177 = 60.
            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/anger management", new Vector2(177, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/batting cage", new Vector2(354, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(531, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            // This block and the next break the 177 pattern. The x values are 708 to 895, a step
            // of 187, and it is tinted White rather than Tan.
            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/spokeeasy", new Vector2(708, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/lemon store 2", new Vector2(895, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            // Brick blocks from here on are tinted SandyBrown instead of the shared Tan. The last
            // block at 1426 reaches 1426 + 237 = 1663.
            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1072, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/elks lodge", new Vector2(1249, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1426, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgriund);

            // Signs sit at y 10 on layer 9999.2, at x 30, 561 and 1102. That is a step of 531,
            // three block widths of 177.
            backgriund = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/peters kettle corn", new Vector2(30, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 80), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/guncraft02", new Vector2(561, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgriund);

            backgriund = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/NerdsAreAwesome", new Vector2(1102, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 80), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(backgriund);
            
            // trash cans
            fightscene.AddObject(new Vector2(796.9f, 85.35f), 102);
            // Each door position first gets an object of type 106 at y 85.349, just 0.001 above
            // the door's own 85.35. The door is then added at the same x.
            fightscene.AddObject(new Vector2(265.9f, 85.349f), 106);
            // This door and the one at 442.9 are added through AddDoorToNewLevel with no lock
            // check. They differ only in x and in the third argument (118 here, 59 below).
            fightscene.AddDoorToNewLevel(new Vector2(265.9f, 85.35f), 105, 118, 0, false);

            fightscene.AddObject(new Vector2(442.9f, 85.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(442.9f, 85.35f), 105, 59, 0, false);

            fightscene.AddObject(new Vector2(1337.9f, 85.349f), 106);
            // Set to true if either of the two locked doors below stays locked. It decides whether
            // the tutorial lists are filled in later.
            bool DooranyLocked = false;
            // Built as a raw Object and added to Objects before its lock state is decided, so
            // UnlockDoor or ShowPlayerLockedDoor acts on an object already in the scene.
            Object lockeddoor1 = new Object(level, fightscene, new Vector2(1337.9f, 85.35f), 105, null, null, 115, 0, true);
            fightscene.Objects.Add(lockeddoor1);
            // Opens if any of the four player slots is active and holds at least one of item 106,
            // or if DebugMode is on. Inactive slots are skipped even if they hold the item. For
            // example, player 2 active with one item 106 is enough.
            if ((Global.playerisactive[0] && Global.playerglobals[0].Items[106] > 0) ||
                (Global.playerisactive[1] && Global.playerglobals[1].Items[106] > 0) ||
                (Global.playerisactive[2] && Global.playerglobals[2].Items[106] > 0) ||
                (Global.playerisactive[3] && Global.playerglobals[3].Items[106] > 0) ||
                Global.DebugMode == true)
            {
                lockeddoor1.UnlockDoor();                    

            }
            else
            {
                // No active player holds item 106, so the door is shown locked and the tutorial
                // hint is enabled.
                lockeddoor1.ShowPlayerLockedDoor();
                DooranyLocked = true;
            }

            fightscene.AddObject(new Vector2(1473.9f, 85.349f), 106);
            // Same pattern as the door at 1337.9, but this one is keyed on item 36 and passes 158
            // where the other passes 115.
            Object lockeddoor = new Object(level, fightscene, new Vector2(1473.9f, 85.35f), 105, null, null, 158, 0, true);
            fightscene.Objects.Add(lockeddoor);
            if ((Global.playerisactive[0] && Global.playerglobals[0].Items[36] > 0) ||
                (Global.playerisactive[1] && Global.playerglobals[1].Items[36] > 0) ||
                (Global.playerisactive[2] && Global.playerglobals[2].Items[36] > 0) ||
                (Global.playerisactive[3] && Global.playerglobals[3].Items[36] > 0) ||
                Global.DebugMode == true)
            {
                lockeddoor.UnlockDoor();

            }
            else
            {
                // Reached when no active player has item 36 and debug mode is off. This also
                // enables the tutorial hint.
                lockeddoor.ShowPlayerLockedDoor();
                DooranyLocked = true;
            }

            // Sidewalk tiles are 293 wide, spaced 219 apart, so neighbours overlap by 74. f takes
            // 0, 219, …, 1971, which is ten passes, because 2190 fails the < 2000 test. Each pass
            // places one row at y 86 and one at y 186. The last tiles reach 1971 + 293 = 2264.
            for (float f = 0; f < 2000; f += 219)
            {
                backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(f, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgriund);
                backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(f, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgriund);
            }

            // Stripe pieces are 234 wide every 175, at y 146. f runs 0 to 1925, twelve passes,
            // because 2100 stops the loop.
            for (float f = 0; f < 2000; f += 175)
            {
                backgriund = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(f, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(backgriund);
            }

            // Created with the default constructor, so the jitter below can differ each time the
            // level loads.
            Random newrandom = new Random();
            //create the mailboxes.
            for (float f = 275; f < 800; f += 400)
            {
                // The outer loop visits f = 275 and f = 675, since 1075 fails the < 800 test. The
                // inner loop runs once with f2 = 100, so each visit places six props and the whole
                // loop places twelve.
                for (float f2 = 100; f2 < 200; f2 += 100)
                {
                    // Next(20) returns 0 to 19, so xxxsize is 1 to 20. For f = 275 it puts the
                    // type-8 prop somewhere from x 156 to 175.
                    int xxxsize = newrandom.Next(20) + 1;
                    // Offsets for f = 275 give x 175 (type 7), 205 (type 5), 370 (type 4), 393
                    // (type 7) and 414 (type 8). The y values run from 121 to 128.
                    fightscene.AddObject(new Vector2(f - 100, 100 + 23), 7);
                    fightscene.AddObject(new Vector2(f - 120 + xxxsize, 100 + 25), 8);
                    fightscene.AddObject(new Vector2(f - 70, 100 + 27), 5);
                    fightscene.AddObject(new Vector2(f + 100 - 5, 100 + 25), 4);
                    fightscene.AddObject(new Vector2(f + 100 + 23 - 5, 100 + 21), 7);
                    fightscene.AddObject(new Vector2(f + 100 - 6 + 45, 100 + 28), 8);
                }
            }

            //Add a fire hydrant (index 20)
            fightscene.AddObject(new Vector2(120, 95), 20);
            // These props sit at y 95, above the sidewalk rows, next to the type-20 object at x
            // 120.
            fightscene.AddObject(new Vector2(180, 95), 21);
            fightscene.AddObject(new Vector2(325, 95), 0);
                    
            //Add the Boundary.
            Boundary boundtop = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // Boundaries are scaled by Backgroundzoom and truncated to int. The top line is at
            // 110, the bottom at 240, and both are 2000 wide. With a zoom of 2, the top y is 220,
            // the bottom y 480 and the width 4000.
            fightscene.Boundaries.Add(boundtop);
            Boundary boundbottom = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundbottom);

            //Add vertical boundaries.
            Boundary boundleft = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            // The left and right edges start at the top line's y and run 130 tall, down to 240.
            // Together with the two horizontal lines they close a rectangle.
            fightscene.Boundaries.Add(boundleft);
            Boundary boundright = new Boundary((int)(2000 *  fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundright);


            // Add Persons

            // Add Street Thugs
            Person person1 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 7), 41, 399, false, PersonState.waitinline);
            Person person2 = new Person(level, fightscene, new Vector2(947, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            Person person3 = new Person(level, fightscene, new Vector2(923, fightscene.Boundaries[0].y + 11), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // The same three variables are reused for each trio. This is fine because each Person
            // is added to fightscene.Persons before the variables are reassigned. Twenty-one
            // people are added in all.
            person1 = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(878, fightscene.Boundaries[0].y + 10), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(853, fightscene.Boundaries[0].y + 8), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(822, fightscene.Boundaries[0].y + 12), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(796, fightscene.Boundaries[0].y + 8), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(772, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(757, fightscene.Boundaries[0].y + 12), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(733, fightscene.Boundaries[0].y + 8), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 14), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 7), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(685, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(665, fightscene.Boundaries[0].y + 11), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(619, fightscene.Boundaries[0].y + 10), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(597, fightscene.Boundaries[0].y + 8), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person1 = new Person(level, fightscene, new Vector2(575, fightscene.Boundaries[0].y + 12), 41, 399, false, PersonState.waitinline);
            person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 8), 41, 399, false, PersonState.waitinline);
            person3 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 9), 41, 399, false, PersonState.waitinline);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            //Create the Person Manager
            fightscene.personManager = new PersonManager(level, fightscene);
            // Set right after construction, on the new manager instance stored in fightscene.
            fightscene.personManager.returnTimerActive = true;


            // These defaults stand if EntryPoint matches none of the cases. In that case the
            // player start positions are also left unchanged.
            fightscene.ProgressList = new int[] { 1250, 1500, 3000, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 9999 };

            // Hint lists are filled only when a door stayed locked. Otherwise these tutorial
            // fields keep whatever values they already had.
            if (DooranyLocked)
            {
                // The first hint is drawn at x 150 and 20 pixels below the HUD's bottom edge. The
                // second entry's y is 0.
                int bottom = BottomOfHUDYPos();

                fightscene.TutorialTriggerList = new int[] { 17, 0 };
                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { bottom + 20, 0 };
                // The first hint triggers at x 1300, just left of the locked door at 1337.9, and
                // shows for 5 seconds. The second uses trigger 17 paired with index 0 and a
                // trigger x of 9999.
                fightscene.TutorialTriggerXPosList = new int[] { 1300, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 5f, 5f };                    
            }

            // Each entry point sets four staggered starts and a progress list. The Y values add 20
            // or 35 for entry 0, and 10 or 25 for the others, to the top boundary's y.
            switch (fightscene.EntryPoint)
            {
                case 0:

                    // Entry 0 starts all players near the left edge, at x 50 to 100, inside the
                    // left boundary at 0.
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 20);
                    fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 35);
                    fightscene.Player3Start = new Vector2(90, fightscene.Boundaries[0].y + 20);
                    fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 35);


                    fightscene.ProgressList = new int[] { 1250, 1500, 3000, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 9999 };
                    break;

                //Alt Path. Player comes in from below
                case 1:
                    // Starts span x 240 to 290, around the door at 265.9.
                    fightscene.Player1Start = new Vector2(240, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(250, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(280, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(290, fightscene.Boundaries[0].y + 25);

                    //Carry over life because its the alternate path.
                    fightscene.CarryOverLife = true;

                    fightscene.ProgressList = new int[] { 1250, 1500, 3000, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 9999 };
                    break;

                //Alt Path. Player comes in from below
                case 2:
                    // Starts span x 404 to 454, around the door at 442.9.
                    fightscene.Player1Start = new Vector2(404, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(414, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(444, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(454, fightscene.Boundaries[0].y + 25);

                    //Carry over life because its the alternate path.
                    fightscene.CarryOverLife = true;

                    fightscene.ProgressList = new int[] { 1250, 1500, 3000, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 9999 };
                    break;

                //Alt Path. Player comes in from below
                case 3:
                    // Starts span x 1299 to 1349, around the first locked door at 1337.9.
                    fightscene.Player1Start = new Vector2(1299, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1309, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(1339, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(1349, fightscene.Boundaries[0].y + 25);

                    //Carry over life because its the alternate path.
                    fightscene.CarryOverLife = true;

                    // This is the only entry whose first progress value is 1500 instead of 1250.
                    // The rest match the other cases.
                    fightscene.ProgressList = new int[] { 1500, 1500, 3000, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 9999 };
                    break;
            }


        }
    }
}
