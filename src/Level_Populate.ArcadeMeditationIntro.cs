/*
 * Builds two fight-scene layouts by filling the shared fightscene and level fields. It adds
 * background image tiles, objects placed by numeric id, rectangular boundaries scaled by
 * Backgroundzoom, and people with starting states, then sets scene values such as boss name and
 * progress thresholds. RandomShops lays out a street of shop blocks, sidewalk and stripe tiles,
 * and randomly jittered props, then an enemy crowd and a boss. ArcadeMeditationIntro lays out a
 * dojo and a thug-and-children encounter, then wires tutorial text and cutscene events to people
 * created earlier in the same method. Several steps read earlier results back by index
 * (Objects[2], Boundaries[0]) or through a reused variable, so the order of the calls matters.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Lays out a street scene in fightscene: a backing square, repeated shop, sidewalk and
        /// stripe tiles, randomly offset props, enclosing boundaries, an enemy crowd and a boss.
        /// </summary>
        public void RandomShops()
        {
            fightscene.Background_Name = "none";

            // Unlike the tiles below, this image passes a non-empty first rectangle (0, 86, 2000,
            // 150) and a 1x1 second rectangle, with layer 9999f against 9999.1f for the tiles.
            BackgroundImage bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0f, 0), new Rectangle(0,86, 2000,150), new Rectangle(0, 0, 1,1), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            
            // With a step of 531 and a limit of 1000, the loop runs twice (i = 0 and 531). So it
            // places two runs of three shop blocks, at x 0/177/354 and 531/708/885.
            for (float i = 0; i < 1000; i=i+531)
            {

                 bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop3", new Vector2(i , 0), new Rectangle(), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);

                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop4", new Vector2(i +177, 0), new Rectangle(), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);

                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop5", new Vector2(i +354, 0), new Rectangle(), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);

                // Each object of id 102 sits 88.9 to the right of its shop block's x, for example
                // 0 + 88.9 + 177 = 265.9 for the second block of the first run, giving six in
                // total.
                fightscene.AddObject(new Vector2(i + 88.9f, 85.35f), 102);
                fightscene.AddObject(new Vector2(i + 88.9f + 177, 85.35f), 102);
                fightscene.AddObject(new Vector2(i + 88.9f + 354, 85.35f), 102);
            }

            
            

            // Runs for i = 0, 219, ... 1971, which is 10 passes. Each pass adds a sidewalk tile at
            // y 86 and another at y 186, for 20 tiles.
            for (float i = 0; i < 2000; i += 219)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk1", new Vector2(i, 86), new Rectangle(), new Rectangle(0, 0, 293, 39), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk1", new Vector2(i, 186), new Rectangle(), new Rectangle(0, 0, 293, 39), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
            }

            // Runs for i = 0, 175, ... 1925, which is 12 passes, laying one stripe tile per pass
            // at y 146.
            for (float i = 0; i < 2000; i += 175)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 146), new Rectangle(), new Rectangle(0, 0, 234, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bg);
            }

            // A new Random is made on every call, so the prop offsets below differ between runs of
            // the level.
            Random rand = new Random();
            // Runs for i = 25, 175, ... 1675, which is 12 passes; the next value, 1825, fails the
            // 1800 limit.
            for (float i = 25f; i < 1800; i += 150)
            {
                // This inner loop makes one pass per i: 175 passes the test against 200, and 275
                // does not. So each i places one cluster of six objects.
                for (float j = 175; j < (175+25); j += 100)
                {
                    int RandomNumber = rand.Next(20) + 1;

                    fightscene.AddObject(new Vector2(i-100, 123), 7);
                    fightscene.AddObject(new Vector2(i - 120 + RandomNumber, 125), 8);
                    fightscene.AddObject(new Vector2(i - 70, 127), 5);

                    fightscene.AddObject(new Vector2(i+95, 125), 4);
                    fightscene.AddObject(new Vector2(i + 118, 121), 7);
                    fightscene.AddObject(new Vector2(i + 139, 128), 8);
                }
            }

            //Load Objects

            fightscene.AddObject(new Vector2(1240, 180), 1);
            fightscene.AddObject(new Vector2(350, 220), 18);
            fightscene.AddObject(new Vector2(650, 220), 18);
            fightscene.AddObject(new Vector2(950, 220), 18);
            fightscene.AddObject(new Vector2(550, 200), 20);
            fightscene.AddObject(new Vector2(460, 200), 21);

            fightscene.AddObject(new Vector2(1150, 180), 0);




            // The four strips form a closed box. Horizontal edges sit at y 110 and 240 with width
            // 1000, and vertical edges sit at x 0 and 1000 with height 130 (240 - 110). All values
            // are multiplied by Backgroundzoom and truncated to int.
            Boundary newBoundary1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(1000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBoundary1);

            Boundary newBoundary2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(1000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBoundary2);

            Boundary newBoundary3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBoundary3);

            Boundary newBoundary4 = new Boundary((int)(1000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBoundary4);



            Person p;

            // This person starts in waitforrange. WaitForWhatRange is set to 0 below, and
            // StartsBehindDoor ties it to a scene object.
            p = new Person(level, fightscene, new Vector2(444, 82), 20, 399, false, PersonState.waitforrange);
            p.StartsBehindDoor = true;
            // The door object is picked by position in Objects, so adding or reordering AddObject
            // calls before this point changes which object it gets.
            p.WhichDoor = fightscene.Objects[2];
            p.WaitForWhatRange = 0;
            fightscene.Persons.Add(p);


            // m, n and o are reused for each trio. Each Add takes the freshly constructed Person
            // before the variable is reassigned, so every entry in Persons is distinct.
            Person m;
            Person n;
            Person o;



            // Heights are measured from Boundaries[0].y, 25 to 55 below it. This depends on the
            // top strip being the first entry in Boundaries when these lines run.
            m = new Person(level, fightscene, new Vector2(400, (fightscene.Boundaries[0].y + 25)), 41, 399, false);
            n = new Person(level, fightscene, new Vector2(450, (fightscene.Boundaries[0].y + 30)), 41, 399, false);
            o = new Person(level, fightscene, new Vector2(350, (fightscene.Boundaries[0].y + 55)), 41, 399, false);
            fightscene.Persons.Add(m);
            fightscene.Persons.Add(n);
            fightscene.Persons.Add(o);

            m = new Person(level, fightscene, new Vector2(415, (fightscene.Boundaries[0].y + 55)), 41, 399, false);
            n = new Person(level, fightscene, new Vector2(470, (fightscene.Boundaries[0].y + 30)), 41, 349, false);
            o = new Person(level, fightscene, new Vector2(370, (fightscene.Boundaries[0].y + 45)), 41, 399, false);
            fightscene.Persons.Add(m);
            fightscene.Persons.Add(n);
            fightscene.Persons.Add(o);

            m = new Person(level, fightscene, new Vector2(310, (fightscene.Boundaries[0].y + 55)), 41, 399, false);
            n = new Person(level, fightscene, new Vector2(690, (fightscene.Boundaries[0].y + 30)), 41, 649, false);
            o = new Person(level, fightscene, new Vector2(720, (fightscene.Boundaries[0].y + 45)), 41, 699, false);
            fightscene.Persons.Add(m);
            fightscene.Persons.Add(n);
            fightscene.Persons.Add(o);

            m = new Person(level, fightscene, new Vector2(700, (fightscene.Boundaries[0].y + 25)), 41, 699, false);
            n = new Person(level, fightscene, new Vector2(650, (fightscene.Boundaries[0].y + 30)), 41, 649, false);
            o = new Person(level, fightscene, new Vector2(625, (fightscene.Boundaries[0].y + 45)), 41, 699, false);
            fightscene.Persons.Add(m);
            fightscene.Persons.Add(n);
            fightscene.Persons.Add(o);


            // The final m is the only person here built with true. Its Name becomes BossName
            // below, so moving this assignment changes which person is read.
            m= new Person(level, fightscene, new Vector2(720, (fightscene.Boundaries[0].y + 25)), 86, 699, true);
            fightscene.Persons.Add(m);

            fightscene.BossName = m.Name;
            // The thresholds are listed in ascending order.
            fightscene.ProgressList = new int[] { 500, 750, 1500, 2400, 3000 };


        }

        /// <summary>
        /// Lays out the dojo level: tinted wall and floor tiles, fence objects, the boundary box,
        /// kidnapping children off to the left, thug groups and a boss. It then configures tutorial
        /// prompts, two cutscenes that act on people created here, and the player start positions.
        /// </summary>
        public void ArcadeMeditationIntro()
        {
            fightscene.NextLevel = 123;

            fightscene.backgroundsoundindex1 = 5;
            fightscene.BossCompletesLevel = true;
            fightscene.ExperienceMultiplier = 1f;


            fightscene.Background_Name = "none";
            level.FreeZoom = 5;

            fightscene.CameraOffsetY = 20;
            fightscene.CameraPosition = 600;

            // y is the shared baseline for the floor tiles (y+3), the row of id-93 objects (y+25)
            // and the children (y+5 or y+10). Changing it moves all three together.
            float y = 32;

            //Background
             Color c = Color.Wheat;

            // Five copies of dojo4, each 558 wide (1116/2), start at x -450, 109, 667, 1226 and
            // 1785. Each x is -450 + 558*k plus a 0 to 3 pixel nudge, so the row runs to about
            // 2343, past the right boundary at 2000.
            BackgroundImage bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450, 0), new Rectangle(), new Rectangle(0, 0, 1116/2, 400 /2), c, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + (1116/2) + 1, 0), new Rectangle(), new Rectangle(0, 0, 1116/2, 400 /2), c, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*2) + 1, 0), new Rectangle(), new Rectangle(0, 0, 1116/2, 400 /2), c, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*3) + 2, 0), new Rectangle(), new Rectangle(0, 0, 1116/2, 400 /2), c, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*4) + 3, 0), new Rectangle(), new Rectangle(0, 0, 1116/2, 400 /2), c, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bg);

            //Ground layers

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450, y+3), new Rectangle(), new Rectangle(0,240/2, 1116/2, 34/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + (1116/2) + 1, y+3), new Rectangle(), new Rectangle(0, 240/2, 1116/2, 34/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*2) + 1, y+3), new Rectangle(), new Rectangle(0, 240/2, 1116/2, 34/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*3) + 2, y+3), new Rectangle(), new Rectangle(0, 230/2, 1116/2, 34/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(bg);

            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(0 + -450 + ((1116/2)*4) + 3, y+3), new Rectangle(), new Rectangle(0, 230/2, 1116/2, 34/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(bg);

            // Two DarkGray fan images sit at x 198 and 868, at y 60.
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(198, 60), new Rectangle(), new Rectangle(0, 0, 78/2, 36/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bg);
            
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(868, 60), new Rectangle(), new Rectangle(0, 0, 78/2, 36/2), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bg);

            // A stretched "Transparent square" image gets the rectangle (0, 50, 2000, 30) and a
            // DarkGray tint.
            bg = new BackgroundImage(fightscene, "Graphics/HUD/Transparent square", new Vector2(0, 0), new Rectangle(0,50,2000,30), new Rectangle(0, 0, 8, 8), Color.DarkGray, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bg);


            fightscene.AddObject(new Vector2(100, 200), 92);
            fightscene.AddObject(new Vector2(640, 200), 92);
            fightscene.AddObject(new Vector2(1200, 200), 92);

            fightscene.AddObject(new Vector2(1350, -100), 179);
            fightscene.AddObject(new Vector2(1000, -100), 179);

  
            // Runs for i = 0, 83, ... 1992, which is 25 passes, placing one id-93 object per pass
            // at height y+25 = 57.
            for (float i = 0; i < 2000; i += 83)
            {
                fightscene.AddObject(new Vector2(i, y + 25), 93);
            }

            // The top and bottom edges are at 151 and 240 with width 2000. The left edge starts at
            // 175 with height 130, and the right edge starts at 151 with height 180. All are
            // scaled by Backgroundzoom.
            Boundary newBoundary1 = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBoundary1);

            Boundary newBoundary2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newBoundary2);

            Boundary newBoundary3 = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBoundary3);

            Boundary newBoundary4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBoundary4);

            Person p;
            // All children built with the kidnapping state start far left of x 0, from -960 to
            // -5870, outside the left boundary. Pairs such as -2650/-2620 put one at y+5 and one
            // at y+10.
            p = new Person(level, fightscene, new Vector2(-2100, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);
            p = new Person(level, fightscene, new Vector2(-1760, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);

            Person t;
            t = new Person(level, fightscene, new Vector2(-2650, y+5), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(t);
            p = new Person(level, fightscene, new Vector2(-2620, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);
      

            p = new Person(level, fightscene, new Vector2(-960, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);

            t = new Person(level, fightscene, new Vector2(-3850, y+5), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(t);
            p = new Person(level, fightscene, new Vector2(-3870, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);

            p = new Person(level, fightscene, new Vector2(-4960, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);

            t = new Person(level, fightscene, new Vector2(-5850, y+5), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(t);
            p = new Person(level, fightscene, new Vector2(-5870, y+10), (int)PersonType.ArcadeChuldrenId, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(p);

            // These thugs wait in range-triggered pairs: 560/570 with 599 and 1030/1040 with 1099.
            t = new Person(level, fightscene, new Vector2(570, 125), (int)PersonType.Thug, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(t);
            p = new Person(level, fightscene, new Vector2(560, 145), (int)PersonType.Thug, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);

            t = new Person(level, fightscene, new Vector2(1030, 125), (int)PersonType.Thug, 1099, false, PersonState.waitforrange);
            fightscene.Persons.Add(t);
            p = new Person(level, fightscene, new Vector2(1040, 145), (int)PersonType.Thug, 1099, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);

            Person tt;
            // t is reassigned here, so later uses of t mean this person: the conversation and
            // wakeup events. WaitForWhatRange is set after the Add, which still affects it because
            // Persons holds the same object.
            t = new Person(level, fightscene, new Vector2(800, 125), (int)PersonType.ArcadeThug4Id, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(t);
            t.WaitForWhatRange = 50;

            tt = new Person(level, fightscene, new Vector2(840, 115), (int)PersonType.ArcadeChuldrenId, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(tt);
            p = new Person(level, fightscene, new Vector2(850, 135), (int)PersonType.ArcadeChuldrenId, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            
            Person tt2 = new Person(level, fightscene, new Vector2(880, 125), (int)PersonType.Thug, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(tt2);
            Person ptt = new Person(level, fightscene, new Vector2(880, 135), (int)PersonType.Thug, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(ptt);

            // tn joins this group but is not referenced by any cutscene event.
            Person tn = new Person(level, fightscene, new Vector2(820, 130), (int)PersonType.Thug, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(tn);


            Person to = new Person(level, fightscene, new Vector2(1450, 140), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(to);

            Person to2 = new Person(level, fightscene, new Vector2(1420, 140), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(to2);


            // ttt is the only person in this method built with true, and its Name becomes
            // BossName.
            Person ttt = new Person(level, fightscene, new Vector2(1400, 125), (int)PersonType.ArcadeThug2Id, 1199, true, PersonState.waitforrange);
            fightscene.Persons.Add(ttt);

            fightscene.BossName = ttt.Name;
            fightscene.ProgressList = new int[] { 600, 900, 1100, 1500, 2000, 2400, 3000};
            // The list has three entries, matching the three endcutscene events added below.
            fightscene.CutSceneTriggerList = new int[] { 610, 1210, 9999 };




            // Each tutorial Y value is 20 below the HUD bottom given by BottomOfHUDYPos, so the
            // prompts follow the HUD layout.
            int y2 = BottomOfHUDYPos();
            fightscene.TutorialTriggerList = new int[] { 0, 1, 2, 0 };
            fightscene.TutorialXPosList = new int[] { 200, 200, 200, 200, 0 };
            fightscene.TutorialYPosList = new int[] { y2 + 20, y2 + 20, y2 + 20, y2 + 20, y2 + 20, 0 };
            // The trigger x values 350, 725 and 925 lie inside the 0 to 2000 play area, and the
            // final entry is 9999.
            fightscene.TutorialTriggerXPosList = new int[] { 350, 725, 925, 9999 };
            fightscene.TutorialDisplayTimeList = new float[] { 3, 5, 5, 5 };

            // Events are appended in the order listed. The first group (move, conversation, five
            // wakeups, end) acts on the 800-880 group, and the second (move, conversation, end)
            // acts on the boss ttt.
            CutSceneEvent createEvent;

            // The move target at x 695 lies 85 past the first cutscene trigger at 610. Its y is
            // taken from Boundaries[0], the top strip added above.
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, fightscene.Boundaries[0].y + 15),false);
            fightscene.CutSceneEvents.Add(createEvent);

            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation,390,t);
            fightscene.CutSceneEvents.Add(createEvent);

            // t, tt and p switch to kidnapping, while tt2 and ptt switch to attack. All five use
            // the same value of 10.
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, t, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(createEvent);
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tt, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(createEvent);
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(createEvent);
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tt2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(createEvent);
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ptt, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(createEvent);



            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),true);
            fightscene.CutSceneEvents.Add(createEvent);





            // The move target at x 1295 lies 85 past the second trigger at 1210.
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, fightscene.Boundaries[0].y + 15),false);
            fightscene.CutSceneEvents.Add(createEvent);

            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 2000, ttt);
            fightscene.CutSceneEvents.Add(createEvent);

            // Two identical endcutscene events are added here, bringing the total to three.
            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(2000, 105),true);
            fightscene.CutSceneEvents.Add(createEvent);

            createEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(2000, 105),true);
            fightscene.CutSceneEvents.Add(createEvent);


            // Players start in a row at y 130, between x 190 and 280. The MoveToOffset values are
            // applied to players 2 to 4 only.
            fightscene.Player1Start = new Vector2(250, 130);
            fightscene.Player2Start = new Vector2(280, 130);
            fightscene.Player3Start = new Vector2(220, 130);
            fightscene.Player4Start = new Vector2(190, 130);
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, +10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);

            // The global flag is cleared only after the whole scene is filled.
            Global.StartFightScene = false;
        }
    }
}
