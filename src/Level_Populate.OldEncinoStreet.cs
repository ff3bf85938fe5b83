/*
 * Builds a street fight scene by filling the collections of fightscene in a fixed order. It adds
 * layered background images for the road, shop fronts, sidewalks and lane stripe, then placed
 * objects and doors to other levels, then four boundaries that box in the walkable strip, then
 * enemies, a boss and a scripted cutscene. Later steps read earlier results back by position, such
 * as Objects[1], Objects[3] and Boundaries[0].y, so reordering the adds moves enemies and players.
 * EntryPoint is read last and picks the players' start positions, progress list and cutscene
 * trigger list.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Reads the level and fightscene fields and never creates them, so both must be set before
        /// the call. The indexed reads below line up with the positions used here only if Objects
        /// and Boundaries hold nothing but what this method adds.
        /// </summary>
        public void OldEncinoStreet()
        {
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.0f;
            fightscene.BossCompletesLevel = false;

            //Graphical Elements
            Color color = Color.White;
            // Only this image fills in the first rectangle, 2000×150 starting at y 86, because
            // (int)(10 * 8.6) truncates 86.0 to 86, the same y as the upper sidewalk row. It reads
            // just a 1×1 source region, while every other image leaves that rectangle at zero.
            BackgroundImage image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Stock/graysquare",
                new Vector2(0, 0),
                new Rectangle(0, (int)(10 * 8.6), 2000, 150),
                new Rectangle(0, 0, 1, 1), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(image);

            // The shop fronts step by 177 in x. A 237-wide source at scale 0.75 is 177.75 wide, so
            // neighbouring blocks touch with under a pixel of overlap. The 9999.1 depth keeps them
            // apart from the 9999.0 road fill.
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/shop3",
                new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/shop4",
                new Vector2(177, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/shop5",
                new Vector2(354, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/shop4",
                new Vector2(531, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/laundromat2",
                new Vector2(708, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            // The four brick tiles are tinted SandyBrown instead of using the shared white color,
            // and they keep the same 177 step from x 895 to 1426.
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(895, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1072, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1249, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Shop Blocks/brick",
                new Vector2(1426, 0),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);
            // The sign sits over the brick tile at x 1249. Its depth of 9999.2 separates its draw
            // order from the 9999.1 wall tiles beneath it.
            image = new BackgroundImage(fightscene,
                "Graphics/Signs/Hoen/vanillaIce4Life",
                new Vector2(1259, 10),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 206, 70), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);

            // These four type 102 objects sit 88.9 to the right of each shop block's left edge (0,
            // 177, 354, 531). Their add order sets their Objects indices, which the door enemies
            // further down rely on.
            fightscene.AddObject(new Vector2(88.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(442.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(619.9f, 85.35f), 102);

            // This door sits at the laundromat block (708 + 88.9 = 796.9), like the shop objects
            // above it, but leads to another level.
            fightscene.AddDoorToNewLevel(new Vector2(796.9f, 85.35f), 104, 8);

            // Each brick block at 895 and 1072 gets a type 106 object and a door at the same x,
            // with the object's y 0.001 lower than the door's. The two doors differ only in their
            // last argument, 62 versus 61.
            fightscene.AddObject(new Vector2(983.9f, 85.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(983.9f, 85.35f), 105, 62);
            fightscene.AddObject(new Vector2(1160.9f, 85.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(1160.9f, 85.35f), 105, 61);

            //Add sidewalk
            for (float x = 0; x < 2000; x += 219)
            {
                // With the 219 step, x runs 0, 219, … 1971, which is 10 passes and 20 tiles in two
                // rows at y 86 and 186. The 293-wide source at 0.75 scale is 219.75 wide, so the
                // tiles close up without gaps.
                image = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(x, 86),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 293, 39), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/sidewalkgray",
                    new Vector2(x, 186),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 293, 39), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
            }

            //Add Stripe
            for (float x = 0; x < 2000; x += 175)
            {
                // With the 175 step, x runs 0 to 1925, which is 12 passes. Each 234-wide stripe is
                // 175.5 wide at 0.75 scale, so the line is continuous at y 146 across the
                // 2000-unit strip.
                image = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Stock/stripe1",
                    new Vector2(x, 146),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);
            }

            //Place Garbage
            Random rnd = new Random();
            // The outer loop runs for x = 275 and x = 675 only, since 1075 is not below 800,
            // giving two clusters of six objects each.
            for (float x = 275; x < 800; x += 400)
            {
                // The loop runs once, for y = 100, and y is never used in the body. Each cluster
                // is therefore placed once, at fixed y values between 121 and 128.
                for (float y = 100; y < 200; y += 100)
                {
                    // Next(20) gives 0 to 19, so bgchange is 1 to 20. For x = 275 it moves the
                    // type 8 object to anywhere from 156 to 175. A new unseeded Random is made on
                    // each call, so this offset can differ every time the scene is built.
                    int bgchange = rnd.Next(20) + 1;
                    fightscene.AddObject(new Vector2(x - 100, 110 + 13), 7);
                    fightscene.AddObject(new Vector2(x - 120 + bgchange, 110 + 15), 8);
                    fightscene.AddObject(new Vector2(x - 70, 110 + 17), 5);
                    fightscene.AddObject(new Vector2(x + 95, 110 + 15), 4);
                    fightscene.AddObject(new Vector2(x + 118, 110 + 11), 7);
                    fightscene.AddObject(new Vector2(x + 139, 110 + 18), 8);
                }
            }
            fightscene.AddObject(new Vector2(350, 95), 18);
            fightscene.AddObject(new Vector2(527, 95), 18);
            fightscene.AddObject(new Vector2(704, 95), 18);
            fightscene.AddObject(new Vector2(450, 80), 0);

            // These four boundaries form a rectangle from y 110 to 240 and x 0 to 2000, each
            // scaled by Backgroundzoom and truncated to int. Boundaries[0], the top edge, becomes
            // the y reference that the enemy and player positions below are measured from.
            Boundary boundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The side walls are 1 wide and 130 tall, starting at 110, so they run exactly from
            // the top line to the bottom line (110 + 130 = 240) at x 0 and x 2000.
            boundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            //Things
            Person p = new Person(level, fightscene,
                new Vector2(267, 82), 1, 399, false, PersonState.waitforrange);
            // This enemy starts hidden behind a door object chosen by list index. If Objects was
            // empty before this method, index 1 is the type 102 object at x 265.9, next to this
            // enemy's x of 267. It waits until something comes within a range of 100.
            p.StartsBehindDoor = true;
            p.WhichDoor = fightscene.Objects[1];
            p.WaitForWhatRange = 100;
            fightscene.Persons.Add(p);

            p = new Person(level, fightscene,
                new Vector2(621, 82), 1, 649, false, PersonState.waitforrange);
            p.StartsBehindDoor = true;
            // By the same add order, index 3 is the type 102 object at x 619.9, matching this
            // enemy's x of 621.
            p.WhichDoor = fightscene.Objects[3];
            p.WaitForWhatRange = 100;
            fightscene.Persons.Add(p);


            // From here on, y values are written as Boundaries[0].y plus an offset, so they follow
            // the top boundary if zoom or that boundary changes.
            p = new Person(level, fightscene,
                new Vector2(400, fightscene.Boundaries[0].y + 25), 1, 399, false);
            fightscene.Persons.Add(p);
            Person p1 = new Person(level, fightscene,
                new Vector2(450, fightscene.Boundaries[0].y + 30), 4, 399, false);
            fightscene.Persons.Add(p1);
            Person p2 = new Person(level, fightscene,
                new Vector2(350, fightscene.Boundaries[0].y + 55), 5, 399, false);
            fightscene.Persons.Add(p2);

            p2 = new Person(level, fightscene,
                new Vector2(680, fightscene.Boundaries[0].y + 30), 4, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(p2);
            p = new Person(level, fightscene,
                new Vector2(600, fightscene.Boundaries[0].y + 45), 5, 699, false);
            fightscene.Persons.Add(p);

            p = new Person(level, fightscene,
                new Vector2(670, fightscene.Boundaries[0].y + 45), 1, 699, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene,
                new Vector2(680, fightscene.Boundaries[0].y + 10), 1, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene,
                new Vector2(625, fightscene.Boundaries[0].y + 45), 1, 699, false);
            fightscene.Persons.Add(p);

            p = new Person(level, fightscene,
                new Vector2(800, fightscene.Boundaries[0].y + 25), 3, 999, false);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene,
                new Vector2(850, fightscene.Boundaries[0].y + 30), 5, 999, false);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene,
                new Vector2(885, fightscene.Boundaries[0].y + 45), 2, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);

            // p1, p2 and the new p3 are reassigned here to the three type 3 enemies near x 1370.
            // These are the persons the wakeup events below will target, so they must stay the
            // last values of those variables.
            p1 = new Person(level, fightscene,
                new Vector2(1370, fightscene.Boundaries[0].y + 25), 3, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            p2 = new Person(level, fightscene,
                new Vector2(1365, fightscene.Boundaries[0].y + 35), 3, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p2);
            Person p3 = new Person(level, fightscene,
                new Vector2(1375, fightscene.Boundaries[0].y + 45), 3, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p3);

            // The only Person built with true and type 112 is held in p, whose Name becomes
            // BossName. p must not be reassigned before the cutscene events, which pass p to the
            // conversation and to the first wakeup.
            p = new Person(level, fightscene,
                new Vector2(1345, fightscene.Boundaries[0].y + 35 ), 112, 1000, true);
            fightscene.Persons.Add(p);
            fightscene.BossName = p.Name;

            // These defaults are replaced in every case of the EntryPoint switch below. They
            // survive only if EntryPoint is none of 0, 1 or 2, in which case no player start is
            // set here either.
            fightscene.ProgressList=new int[] { 500,700,1000,1500,3000};
            fightscene.CutSceneTriggerList=new int[] { 1120, 9999 };

            // These offsets place players 2 to 4 left of player 1, each shifted by 10 to 38 in x
            // and at most 10 in y. This keeps them from stacking on one point during a scripted
            // move.
            fightscene.Player2MoveToOffset=new Vector2(-10, -10);
            fightscene.Player3MoveToOffset= new Vector2(-28, 0);
            fightscene.Player4MoveToOffset=new Vector2(-38,-10);
            // The cutscene events are added in the order they are meant to run: move to x 1235
            // near the boss, a conversation with the boss, four wakeups, then the end events.
            CutSceneEvent cse1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                new Vector2(1235 , fightscene.Boundaries[0].y + 35), false);
            fightscene.CutSceneEvents.Add(cse1);

            // Player start x values are 50 to 100, 945 to 995 and 1122 to 1172, all to the left of
            // this x of 1235.
            cse1  =new CutSceneEvent(fightscene, CutSceneEventType.conversation,1001,(Person)p);
            fightscene.CutSceneEvents.Add(cse1);

            // Each wakeup passes PersonState.attack and 10 for one of p, p1, p2 and p3 as they
            // stand now, meaning the boss and the three guards added just before it.
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                (Person)p,PersonState.attack,10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                (Person)p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                (Person)p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,
                (Person)p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);

            // Two endcutscene events with identical arguments are added, so the list holds both,
            // one after the other.
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Vector2(1000, 90 + 15), true);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Vector2(1000, 90 + 15), true);
            fightscene.CutSceneEvents.Add(cse1);

            // Only cases 0, 1 and 2 are handled. In each, the four player starts are offset from
            // player 1 by +10/+15, +40/0 and +50/+15.
            switch (fightscene.EntryPoint)
            {
                case 0: //normal..
                    // Case 0 starts the players at the left end, from x 50, with the same progress
                    // list as the defaults but a trigger of 1020 instead of 1120.
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 50);
                    fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 65);
                    fightscene.Player3Start = new Vector2(90, fightscene.Boundaries[0].y + 50);
                    fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 65);
                    fightscene.ProgressList = new int[] { 500, 700, 1000, 1500, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 1020, 9999 };
                    break;
                // Case 1 places the players around x 945 to 995, beside the door at 983.9, and
                // shortens the progress list to its last two entries. The "* 1" factors leave the
                // values unchanged.
                case 1:
                    fightscene.Player1Start = new Vector2(945 * 1, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(955 * 1, fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(985 * 1, fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(995 * 1, fightscene.Boundaries[0].y + 25);
                    fightscene.ProgressList = new int[] { 1500, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 1020, 9999 };
                    break;
                // Case 2 places the players around x 1122 to 1172, beside the door at 1160.9. It
                // also raises the first cutscene trigger to 2020, where the other cases use 1020.
                case 2:
                    fightscene.Player1Start = new Vector2(1122, fightscene.Boundaries[0].y + 10);
                    fightscene.Player2Start = new Vector2(1132 , fightscene.Boundaries[0].y + 25);
                    fightscene.Player3Start = new Vector2(1162 , fightscene.Boundaries[0].y + 10);
                    fightscene.Player4Start = new Vector2(1172 , fightscene.Boundaries[0].y + 25);
                    fightscene.ProgressList = new int[] { 1500, 3000 };
                    fightscene.CutSceneTriggerList = new int[] { 2020, 9999 };
                    break;

            }
        }
    }
}
