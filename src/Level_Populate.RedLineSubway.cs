/*
 * Builds the red-line subway fight scene by filling the shared fightscene and level objects with
 * settings, scrolling layers, background images, scenery objects, boundary lines, enemies and
 * cutscene events. The static scenery is the same on every call, and loops generate most of it:
 * rows of seats, a row of floor objects and a row of overhead items along the car. The enemy set,
 * the progress values, the cutscene trigger values and the player start positions depend on
 * fightscene.EntryPoint. Zero builds the full run from the left end; any other value builds only
 * the front section with the boss. People and players are placed relative to Boundaries[0].y, so
 * the boundaries must be added before any Person is created.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    partial class Level_Populate
    {


        /// <summary>
        /// Fills the current fightscene with what the subway stage needs. It only appends to
        /// fightscene's collections and never clears them, so the Boundaries[0] lookups below rely
        /// on the first boundary added here being at index 0.
        /// </summary>
        public void RedLineSubway()
        {
            // The scene settings are set first. None of the later steps read them back; the only
            // scene value read below is Backgroundzoom, which this method does not set.
            fightscene.ExperienceMultiplier = 1f;
            fightscene.backgroundsoundindex1 = 9;
            fightscene.Background_Name = "none";
            // FreeZoom is written to level, not to fightscene.
            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 60;
            fightscene.Background_Name = "none";
            fightscene.Timer1Restart = 1f;
            fightscene.Timer1Time = 1f;

            // c tints the subway car images. c2 tints the black-and-white seat overlays and the
            // row of floor objects, so changing either one recolours every copy the loops below
            // place.
            Color c = Color.Crimson;
            Color c2 = Color.Red;

            // bgspeed is one sixtieth, and the last Layer argument divides by it, so 2.8f /
            // bgspeed works out to 2.8 × 60 = 168.
            float bgspeed = (1.0f / 60.0f);
            Layer layer; ;
            // Both layers use the same wall texture and the same arguments except the fifth, which
            // is 0 here and 1125 in the second layer.
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f/bgspeed);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125,40, false, 2.8f / bgspeed);
            fightscene.Layers.Add(layer);
           
            BackgroundImage bi;
            bi = new BackgroundImage(fightscene,
                                        "Graphics/Backgrounds/Subway/subway1", 
                                        new Vector2(0, 0),
                                        new Rectangle(0, 0, 0, 0),
                                        new Rectangle(0, 0, 358, 133), 
                                        Color.Yellow, 0f,
                                        new Vector2(0, 0),
                                        0.75f, SpriteEffects.None, 9999.1f);

           

            // The floor image gets a non-empty fourth-argument rectangle (0, 99, 2000, 150), while
            // the car and seat images pass an empty one. Its 2000 width equals the bound of the
            // car loop below.
            bi = new BackgroundImage(fightscene,
                                    "Graphics/Backgrounds/Subway/subwayfloor1",
                                    new Vector2(0, 0),
                                    new Rectangle(0, 99, 2000, 150),
                                    new Rectangle(0, 0, 358, 133),
                                    Color.White, 0f,
                                    new Vector2(0, 0),
                                    0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);
           

            // Places one car section every 268 units while i stays under 2000. i takes 0, 268, …,
            // 1876, which is eight passes, and each pass adds nine images, so this loop adds 72
            // images.
            for (float i = 0; i < 2000; i += 268)
            {
                // The car section is tinted with c and uses a final float of 9999.1. Every seat
                // image in the same pass uses a larger value, from 9999.2 up to 9999.51.
                bi = new BackgroundImage(fightscene,
                                        "Graphics/Backgrounds/Subway/subway car 1",
                                        new Vector2(i, 0),
                                        new Rectangle(0, 0, 0, 0),
                                        new Rectangle(0, 0, 358, 133),
                                        c, 0f,
                                        new Vector2(0, 0),
                                        0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi);

                // Four seats sit at offsets 0, 55, 110 and 165 from i, all at y 79. Each seat is a
                // white seat2 image followed by a c2-tinted black-and-white image at the same
                // position, whose final float is 0.01 above the white one (9999.2 and 9999.21
                // here).
                bi = new BackgroundImage(fightscene,
                                       "Graphics/Backgrounds/Subway/subway seat2",
                                       new Vector2(i, 79),
                                       new Rectangle(0, 0, 0, 0),
                                       new Rectangle(0, 0, 77, 40),
                                       Color.White, 0f,
                                       new Vector2(0, 0),
                                       0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                       "Graphics/Backgrounds/Subway/subway seat black and white",
                                       new Vector2(i, 79),
                                       new Rectangle(0, 0, 0, 0),
                                       new Rectangle(0, 0, 77, 40),
                                       c2, 0f,
                                       new Vector2(0, 0),
                                       0.75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                      "Graphics/Backgrounds/Subway/subway seat2",
                                      new Vector2(i + 55, 79),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 0, 77, 40),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                      "Graphics/Backgrounds/Subway/subway seat black and white",
                                      new Vector2(i + 55, 79),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 0, 77, 40),
                                      c2, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(bi);

                // The last two seats use an 80-wide source rectangle instead of 77, with the same
                // height of 40.
                bi = new BackgroundImage(fightscene,
                                     "Graphics/Backgrounds/Subway/subway seat2",
                                     new Vector2(i + 110, 79),
                                     new Rectangle(0, 0, 0, 0),
                                     new Rectangle(0, 0, 80, 40),
                                     Color.White, 0f,
                                     new Vector2(0, 0),
                                     0.75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                      "Graphics/Backgrounds/Subway/subway seat black and white",
                                      new Vector2(i + 110, 79),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 0, 80, 40),
                                      c2, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                     "Graphics/Backgrounds/Subway/subway seat2",
                                     new Vector2(i + 165, 79),
                                     new Rectangle(0, 0, 0, 0),
                                     new Rectangle(0, 0, 80, 40),
                                     Color.White, 0f,
                                     new Vector2(0, 0),
                                     0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(bi);

                bi = new BackgroundImage(fightscene,
                                      "Graphics/Backgrounds/Subway/subway seat black and white",
                                      new Vector2(i + 165, 79),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 0, 80, 40),
                                      c2, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(bi);
            }
            Object o;

            // Lays a row of Objects along y 165, one every 75 units while i is under 2200. i runs
            // 0, 75, …, 2175, which gives 30 objects, each created with 48 as the fourth argument.
            for (float i = 0; i < 2200; i += 75)
            {
                o = new Object(level, fightscene, new Vector2(i, 165), 48, null, null, 0, 0, false);
                // The colour is assigned after construction, so c2 replaces whatever Color value
                // the constructor left.
                o.Color = c2;
                fightscene.Objects.Add(o);
            }

            // Five overhead signs follow, at x 242, 448, 717, 1045 and 1251. All sit at y 15 with
            // a 118 by 17 source rectangle, and each is paired with a pixelsheet image placed two
            // units lower.
            bi = new BackgroundImage(fightscene,
                                      "Graphics/Signs/sign_timing3",
                                      new Vector2(242, 15),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 4, 118, 17),
                                      Color.Pink, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bi);

            // The pixelsheet image passes a 1 by 6 source rectangle and a fourth-argument
            // rectangle at y 14, 16 tall and 92 or 93 wide, starting one or two units left of its
            // sign's x (241 for 242 here). Its final float of 9999.59 is just below the sign's
            // 9999.6.
            bi = new BackgroundImage(fightscene,
                                      "pixelsheet",
                                      new Vector2(242, 17),
                                      new Rectangle(241,14,92,16),
                                      new Rectangle(0, 0, 1,6),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bi);

            // This sign uses a different texture, reads its 118 by 17 source region from y 54
            // instead of y 4, and is drawn in White.
            bi = new BackgroundImage(fightscene,
                                      "Graphics/Signs/Hoen/dracongen",
                                      new Vector2(448, 15),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 54, 118, 17),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "pixelsheet",
                                      new Vector2(448, 17),
                                      new Rectangle(446, 14, 93, 16),
                                      new Rectangle(0, 0, 1, 6),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bi);

            // Only the first and third signs are tinted, Pink and Orange; the other three use
            // White.
            bi = new BackgroundImage(fightscene,
                                      "Graphics/Signs/sign_timing3",
                                      new Vector2(717, 15),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 4, 118, 17),
                                      Color.Orange, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "pixelsheet",
                                      new Vector2(717, 17),
                                      new Rectangle(715, 14, 93, 16),
                                      new Rectangle(0, 0, 1, 6),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "Graphics/Signs/sign_timing3",
                                      new Vector2(1045, 15),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 4, 118, 17),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "pixelsheet",
                                      new Vector2(1045, 17),
                                      new Rectangle(1043, 14, 93, 16),
                                      new Rectangle(0, 0, 1, 6),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "Graphics/Signs/sign_timing3",
                                      new Vector2(1251, 15),
                                      new Rectangle(0, 0, 0, 0),
                                      new Rectangle(0, 4, 118, 17),
                                      Color.White, 0f,
                                      new Vector2(0, 0),
                                      0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene,
                                      "pixelsheet",
                                      new Vector2(1251,17),
                                      new Rectangle(1249,14,93,16),
                                      new Rectangle(0,0,1,6),
                                      Color.White,0f,
                                      new Vector2(0,0),
                                      0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bi);

            // Four boundaries are added, each with a thickness of 1 in one direction. The first
            // two pass y 137 and 200 with a length of 2200 from x 0. The last two pass y 40 with a
            // length of 265, one at x 0 and one at x 2200. Every value is multiplied by
            // fightscene.Backgroundzoom and then truncated by the int cast. With a zoom of 1.5,
            // for example, the first line gets 205 (205.5 truncated) and a length of 3300.
            Boundary b;


            // This boundary must stay first in the list. Every Person, cutscene move target and
            // player start below is placed at Boundaries[0].y plus an offset of 10 to 35, so
            // adding another boundary ahead of it would shift all of them.
            b = new Boundary(0, (int)(137f * fightscene.Backgroundzoom),
                             (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);

            Boundary b2 = new Boundary(0, (int)(200 * fightscene.Backgroundzoom),
                             (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);

            // The side walls start at y 40 and get 265 as the fourth argument. The right wall's
            // first argument, 2200, is the same length the two horizontal lines use.
            Boundary b3 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom),
                             1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b3);

            Boundary b4 = new Boundary((int)(2200 * fightscene.Backgroundzoom),
                                        (int)(40 * fightscene.Backgroundzoom), 1,
                                 (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b4);


            // Adds pairs of items through AddObject with 185 as the second argument, at y 37. i
            // runs 10, 60, …, 1160, which is 24 passes, each placing one item at i and one 25
            // further right. That gives 48 items spaced 25 apart from x 10 to x 1185.
            for (float i = 10; i < 1200; i += 50)
            {
                fightscene.AddObject(new Vector2(i, 37), 185);
                fightscene.AddObject(new Vector2(i + 25, 37), 185);
            }


            // EntryPoint 0 builds the whole car from the left end, with every enemy group and both
            // cutscene runs. Any other value builds only the front section, with the boss and six
            // guards, and the players start at x 1211.
            if (fightscene.EntryPoint == 0)
            {
                // Enemies are created in groups of three with 41 as the fourth argument, and each
                // group shares its fifth argument. That is 299 for the first six, then 699, 999,
                // 1199 and 1399 for groups further right. p, p2 and p3 are reused for every group,
                // so the cutscene events below see only the values they hold last.
                Person p = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 15), 41, 299, false);
                Person p2 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30), 41, 299, false);
                Person p3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 35), 41, 299, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);

                p = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 15), 41, 299, false);
                p2 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30), 41, 299, false);
                p3 = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 41, 299, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                // p8 takes 140 as its fourth argument and starts in waitforrange. It is the Person
                // that the first conversation and the flee event below refer to.
                Person p8 = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 15), 140, 699, false,PersonState.waitforrange);
                fightscene.Persons.Add(p8);

                // The 699 groups and the 1399 groups start in PersonState.waitforrange. The 299,
                // 999 and 1199 groups are created without a state argument.
                p = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), 41, 699, false, PersonState.waitforrange);
                p2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), 41, 699, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(770, fightscene.Boundaries[0].y + 25), 41, 699, false, PersonState.waitforrange);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                p = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 41, 699, false, PersonState.waitforrange);
                p2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 41, 699, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 41, 699, false, PersonState.waitforrange);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                p = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 41, 999, false);
                p2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 41, 999, false);
                p3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 41, 999, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 41, 999, false);
                p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), 41, 999, false);
                p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 41, 999, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                p = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 41, 1199, false);
                p2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 41, 1199, false);
                p3 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 41, 1199, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);
                

                p = new Person(level, fightscene, new Vector2(1100,fightscene.Boundaries[0].y + 15), 41, 1199, false);
                p2 = new Person(level, fightscene, new Vector2(1150 ,fightscene.Boundaries[0].y + 30), 41, 1199, false);
                p3 = new Person(level, fightscene, new Vector2(1150,fightscene.Boundaries[0].y + 25), 41, 1199, false);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                // These are the last values given to p, p2 and p3, so the wakeup events below
                // reach this front group at x 1370 to 1390, not the earlier groups.
                p = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 41, 1399, false, PersonState.waitforrange);
                p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 41, 1399, false, PersonState.waitforrange);
                p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 41, 1399, false, PersonState.waitforrange);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                Person p4 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 41, 1399, false, PersonState.waitforrange);
                Person p5 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 41, 1399, false, PersonState.waitforrange);
                Person p6 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 41, 1399, false, PersonState.waitforrange);

                fightscene.Persons.Add(p4);
                fightscene.Persons.Add(p5);
                fightscene.Persons.Add(p6);

                // p7 is the only Person given 189 as the fourth argument and true as the sixth.
                // Its Name is copied into BossName on the next lines, so it must be constructed
                // before that read.
                Person p7 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 189, 1399, true);

                fightscene.Persons.Add(p7);
                fightscene.BossName = p7.Name;


                // Seven progress values; the other entry point keeps only the last three, 1650,
                // 2400 and 3000.
                fightscene.ProgressList = new int[] { 350, 700, 1000, 1200, 1650, 2400, 3000 };
                // Three trigger values, and the events below contain three endcutscene events. The
                // first movetoposition target, x 405, lies just past 360, and the second, x 1245,
                // just past 1210.
                fightscene.CutSceneTriggerList = new int[] { 360, 1210, 9999 };


                // Both branches set the same three offsets, all with negative x: -10, -28 and -38.
                fightscene.Player2MoveToOffset = new Vector2(-10, 10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, 10);

                // Events are appended in sequence. The first run moves to x 405, holds a
                // conversation with p8 passing 400, wakes p8 into flee, and then ends.
                CutSceneEvent  cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                                new Vector2(405, fightscene.Boundaries[0].y + 20), false);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation,400, p8);
                fightscene.CutSceneEvents.Add(cse);

                // This is the only wakeup that passes PersonState.flee and 20; every other wakeup
                // below passes attack and 10.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p8, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cse);


                // Every endcutscene event passes (1000, 105) and true, in both branches.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                                new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);

                // The second run moves to x 1245, the same value assigned to SaveLine at the end
                // of the method. It then opens a conversation with the boss p7, passing 650.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                                new Vector2(1245, fightscene.Boundaries[0].y + 15), false);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation,650, p7);
                fightscene.CutSceneEvents.Add(cse);


                // Wakes the boss, then the six guards p to p6, into attack with 10 each. Because
                // p, p2 and p3 were reassigned, these guards are the group at x 1370 to 1480, and
                // the groups from x 200 to 1150 get no wakeup event.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,p7 ,PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,p3 ,PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup,p6 ,PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);

                // Two endcutscene events close the list, which brings the first branch to three,
                // the same count as the CutSceneTriggerList entries.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                                new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                                new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);


                // StartSwinging is called after the events are appended, with the same arguments,
                // 20 and 1, in both branches.
                fightscene.StartSwinging(20f, 1f);

                // The players start at x 140, 110, 80 and 50, left of the first enemy group at x
                // 200, at Boundaries[0].y plus 10 to 25.
                fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);

            }
            else
            {
                //Put some people in the front of the subway.
                Person p = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 41, 1399, false, PersonState.waitforrange);
                // These guards and the boss below use the same positions and arguments as the x
                // 1370 to 1480 group in the first branch. The two sets must be edited together to
                // keep both entry points alike.
                Person p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 41, 1399, false, PersonState.waitforrange);
                Person p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 41, 1399, false, PersonState.waitforrange);

                fightscene.Persons.Add(p);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);


                Person p4 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 41, 1399, false, PersonState.waitforrange);
                Person p5 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 41, 1399, false, PersonState.waitforrange);
                Person p6 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 41, 1399, false, PersonState.waitforrange);

                fightscene.Persons.Add(p4);
                fightscene.Persons.Add(p5);
                fightscene.Persons.Add(p6);

                Person p7 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 189, 1399, true);

                fightscene.Persons.Add(p7);
                fightscene.BossName = p7.Name;


                // ProgressList keeps the last three values of the full list. CutSceneTriggerList
                // begins with 0, and this branch adds two endcutscene events, matching its two
                // entries.
                fightscene.ProgressList = new int[] { 1650, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };


                fightscene.Player2MoveToOffset = new Vector2(-10, 10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, 10);

                CutSceneEvent cse;

                // This run repeats the second run of the first branch: move to x 1245, hold a
                // conversation with p7 passing 650, then wake p7 and p to p6 into attack.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                                new Vector2(1245, fightscene.Boundaries[0].y + 15), false);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 650, p7);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p7, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);

                cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cse);



                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                                new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);
                cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                                new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cse);


                fightscene.StartSwinging(20f, 1f);

                // The other starts are derived from Player1Start. Writing Boundaries[0].y as Y,
                // the four players stand at (1211, Y+10), (1211, Y+30), (1191, Y+10) and (1191,
                // Y+30). Player1Start must be set first because the other three read it.
                fightscene.Player1Start = new Vector2(1211, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);


            }

            // SaveLine is set after the branch, so it is 1245 for either entry point. That value
            // equals the x of the movetoposition event that leads into the boss conversation in
            // both branches.
            fightscene.SaveLine = 1245;

        }

    }

}
