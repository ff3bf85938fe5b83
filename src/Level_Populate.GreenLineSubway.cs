/*
 * Fills the shared fightscene with a complete subway stage: scene settings, two wall layers, a
 * repeated train-car and seat backdrop with five signs, a row of tinted floor objects, four
 * boundary lines, seat objects, ten groups of three enemies plus a boss, progress and cutscene
 * triggers, the cutscene script and four player start points. Everything is built from the level,
 * fightscene and content members that the partial class shares. Order matters in two places. The
 * top boundary must be added first, because every enemy, the cutscene move target and every player
 * start read Boundaries[0].y. The final enemy group must still be held in p, p1 and p2 when the
 * cutscene wake-up events are built.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Nothing here clears fightscene's lists before adding to them, so a second call on the
        /// same scene would add another copy of every layer, image, object, boundary and person.
        /// </summary>
        public void GreenLineSubway()
         {
            // Nothing later in the method reads these scene-wide settings back, so their order
            // among themselves does not matter.
            fightscene.backgroundsoundindex1 = 9;
            fightscene.ExperienceMultiplier = 2;
            fightscene.Background_Name = "none";

            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 60;

            fightscene.Background_Name = "none";

            fightscene.Timer1Restart = 1f;
            fightscene.Timer1Time = 1f;
            // c1 tints every train car, and c2 tints every seat overlay and every floor object, so
            // changing these two lines recolours the whole carriage at once.
            Color c1 = Color.Lime;
            Color c2 = Color.Green;

            // Dividing by timefactor multiplies by 60, so 50f * 0.056f / timefactor = 2.8 * 60 =
            // 168, the value passed last to both Layer constructors.
            float timefactor = 1f / 60f;
            Layer layer;
            // The two wall layers use the same texture and settings and differ only in the
            // argument after Color.White (0 versus 1125), so an edit to one call usually has to be
            // copied to the other.
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 50f * 0.056f / timefactor);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 50f * 0.056f / timefactor);
            fightscene.Layers.Add(layer);

            BackgroundImage image;
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), Color.Yellow, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            // Unlike the other images here, which pass an empty Rectangle(0, 0, 0, 0) and place
            // themselves with the Vector2, the floor passes a rectangle 2000 wide starting at y
            // 99.
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1", new Vector2(0, 0), new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);

            #region repeating background object section
            // counter takes the values 0, 268, 536, ... 1876, which is eight passes, since 1876 +
            // 268 = 2144 ends the loop. Each pass adds one tinted car and four two-image seats, so
            // the loop adds 72 images in all.
            for (float counter = 0; counter < 2000; counter += 268)
            {
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(counter, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), c1, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);

                // Each seat is a pair made of a plain seat2 image and a c2-tinted black and white
                // copy at the same spot, and the copy's last argument is 0.01 above the plain
                // one's. Seats sit at counter, +55, +110 and +165, and that argument rises by 0.1
                // per seat, so no two images in a car share a value.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(counter, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(counter, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), c2, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(counter + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(counter + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), c2, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(image);

                // The third and fourth seats pass 80 instead of 77 as the width of their second
                // rectangle.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(counter + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(counter + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), c2, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(counter + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(image);
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(counter + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), c2, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(image);
            }
            // counter runs from 0 to 2175 in steps of 75, so the loop places 30 objects built with
            // 48 at y 165 across the 2200-wide floor. Each object's Color is set to c2 after
            // construction.
            for (float counter = 0; counter < 2200; counter += 75)
            {
                Object anObject;
                anObject = new Object(level, fightscene, new Vector2(counter, 165), 48, null, null);
                anObject.Color = c2;
                fightscene.Objects.Add(anObject);        
            }

            // Five signs sit at x 242, 448, 717, 1045 and 1251. Each is followed by a 1 by 6 slice
            // of pixelsheet whose rectangle starts one or two units left of the sign and one unit
            // above it. That slice's last argument, 9999.59, is just below the sign's 9999.6.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Green, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // Only this sign uses a different texture, and it reads from y 54 rather than y 4. The
            // other four vary only in tint: Green, SeaGreen and White.
            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.SeaGreen, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1045, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);
            #endregion

            Boundary boundary;
            // Boundary values are scaled by fightscene.Backgroundzoom and then truncated by the
            // int cast; with a zoom of 1.5, for example, the top line sits at (int)(137 * 1.5) =
            // (int)205.5 = 205. This line must stay at index 0, because every spawn point below
            // reads Boundaries[0].y.
            boundary = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);//top
            fightscene.Boundaries.Add(boundary);
            // Before scaling, the bottom line lies 63 units below the top (200 - 137). Persons and
            // players below are placed 10 to 35 below the top line, which keeps them inside that
            // band.
            boundary = new Boundary(0, (int)(200 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);//bottom
            fightscene.Boundaries.Add(boundary);
            // The left and right lines are 1 wide and run from y 40 for 265 units, down to 305, so
            // they reach past both the top and bottom lines. The right line sits at the same 2200
            // that sets the width of the top and bottom lines.
            boundary = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));//left
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));//right
            fightscene.Boundaries.Add(boundary);


            #region seat section
            // counter runs 10, 60, ... 1160, which is 24 passes, since 1210 ends the loop. Each
            // pass adds a pair of objects built with 185, at counter and at counter + 25, giving
            // 48 objects at y 37. These go through fightscene.AddObject, whereas the floor row
            // goes through Objects.Add.
            for (float counter = 10; counter < 1200; counter += 50)
            {
                fightscene.AddObject(new Vector2(counter, 37), 185);
                fightscene.AddObject(new Vector2(counter + 25, 37), 185);
            }
            #endregion

            #region people section

            // p, p1 and p2 are reused for every group of three. The values left in them after the
            // last group are the ones the cutscene wakes, so adding a group after that one would
            // silently change which people are woken.
            Person p, p1, p2;
            // Each person's y is an offset below the top boundary, and all three members of a
            // group share the float argument. The values 399, 699, 999 and 1199 each sit one below
            // one of the first four ProgressList entries.
            p = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 15), 11, 399f, false);
            p1 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30), 11, 399f, false);
            p2 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 35), 11, 399f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 15), 11, 399f, false);
            p1 = new Person(level, fightscene, new Vector2(375, fightscene.Boundaries[0].y + 30), 11, 399f, false);
            p2 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 11, 399f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 11, 699f, false);
            p1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 11, 699f, false);
            p2 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), 11, 699f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 11, 699f, false);
            p1 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 11, 699f, false);
            p2 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 11, 699f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 11, 999f, false);
            p1 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 11, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 11, 999f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 11, 999f, false);
            p1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), 11, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 11, 999f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 11, 1199f, false);
            // A few people pass 20 instead of 11 as their fourth argument, and the boss passes
            // 112.
            p1 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 20, 1199f, false);
            p2 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 11, 1199f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 11, 1199f, false);
            p1 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 11, 1199f, false);
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 11, 1199f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // Only the last two groups pass PersonState.waitforrange as a seventh argument; the
            // earlier groups use the six-argument form.
            p = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399f, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 11, 1399f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 11, 1399f, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 20, 1399f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 11, 1399f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // The boss is the only Person here built with true as its sixth argument. BossName
            // takes whatever Name holds once the constructor has returned.
            Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 112, 1399f, true);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;
            #endregion

            // ProgressList holds seven rising values, and CutSceneTriggerList holds two. Its first
            // entry, 1210, lies between the 1200 and 1650 progress entries.
            fightscene.ProgressList = new int[] { 400, 700, 1000, 1200, 1650, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);

            CutSceneEvent CutSceneEvent;
            // The events are added in this order. First comes a move to x 1245, 15 below the top
            // boundary, which is left of the boss at 1350 and of the last groups from 1370. Then
            // comes a conversation of 540 with the boss, followed by wake-ups to
            // PersonState.attack with 10 for the boss and for the last group still held in p, p1
            // and p2.
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 15), false);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 540, boss);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            // Two identical endcutscene events, each carrying (1000, 105) and true, close the
            // list. This matches the two entries in CutSceneTriggerList.
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(CutSceneEvent);
            #region player setup
            fightscene.StartSwinging(20f, 1f);

            // The player starts sit at x 140, 110, 80 and 50. All of them are left of the nearest
            // enemy at 250 and right of the left boundary at 0. Their y offsets of 10 to 25 are
            // measured from Boundaries[0], so these lines depend on the top boundary having been
            // added above.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);
            #endregion
        }    
    }
}
