/*
 * Builds two arcade stages by filling the shared fightscene, and in one case the level, with scene
 * settings, scenery, walkable boundaries, enemies, a boss, progress and cut scene tables, and
 * player start points. Each method adds its top boundary first, because every later person, object
 * and player y value that uses an offset reads it back as Boundaries[0].y. Cut scene events go
 * into one flat list in the order they run, grouped into runs that each close with an endcutscene
 * event, and CutSceneTriggerList holds one entry per run. An event stores the Person a local
 * variable holds when the event is built, so reassigning that variable changes which enemy a later
 * event wakes.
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
        /// Sets up the wharf stage. Scenery comes from four Layers rather than one background
        /// texture, and a starting group of enemies waits near the left edge. The boss waits with
        /// the last group. Three scripted cut scene runs each talk to a person and then wake
        /// enemies.
        /// </summary>
        public void ArcadeWharf()
        {
            fightscene.NextLevel = 124;
            // BossCompletesLevel is set to true only in this method; ArcadeAnarchyWay leaves it
            // untouched.
            fightscene.BossCompletesLevel = true;
            // The name is "none" because the scenery here is built from Layers; ArcadeAnarchyWay
            // instead gives a texture path.
            fightscene.Background_Name = "none";
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 1.0f;

            // layers

            Layer backgroundlayer;
            // The four layers are added in this order, the first float rising 0.2, 0.25, 0.35, 1.0
            // and the second 0.95 to 0.97, so frontlayer is the last one in the list; only the
            // third is tinted DarkGray.
            backgroundlayer = new Layer(this.content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.95f, Color.White);
            this.fightscene.Layers.Add(backgroundlayer);
            backgroundlayer = new Layer(this.content, "Graphics/Backgrounds/Wharf/city water 2", 0.25f, 0.96f, Color.White);
            this.fightscene.Layers.Add(backgroundlayer);
            backgroundlayer = new Layer(this.content, "Graphics/Backgrounds/Wharf/new wharf 2", 0.35f, 0.965f, Color.DarkGray);
            this.fightscene.Layers.Add(backgroundlayer);
            Layer frontlayer = new Layer(this.content, "Graphics/Backgrounds/Wharf/new wharf", 1.0f, 0.97f, Color.White);
            this.fightscene.Layers.Add(frontlayer);

            // background boundaries
            Boundary backgroundtop = new Boundary(0, (int)(107.0f * fightscene.Backgroundzoom), (int)(2050.0f * fightscene.Backgroundzoom), 1);
            // backgroundtop must stay the first boundary added, since Boundaries[0].y is read for
            // positions throughout both methods. Every value is multiplied by Backgroundzoom and
            // truncated by the int cast: with a zoom of 1.5, 107 becomes 160 and 2050 becomes
            // 3075.
            this.fightscene.Boundaries.Add(backgroundtop);
            Boundary backgroundbottom = new Boundary(0, (int)(225.0f * fightscene.Backgroundzoom), (int)(2050.0f * fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(backgroundbottom);
            // The side boundaries pass 1 as the third argument and a 165-unit length as the
            // fourth, the reverse of top and bottom; the right one starts at 2048 scaled, while
            // top and bottom run 2050 scaled.
            Boundary backgroundleft = new Boundary(0, (int)(110.0f * fightscene.Backgroundzoom), 1, (int)(165.0f * fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(backgroundleft);
            Boundary backgroundright = new Boundary((int)(2048.0f * fightscene.Backgroundzoom), (int)(110.0f * fightscene.Backgroundzoom), 1, (int)(165.0f * fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(backgroundright);

            // person(s) (<vector2 location>, unittype)
            Person persontoadd1, persontoadd2, persontoadd3;
            // Each start person has its own variable because the first cut scene run wakes
            // startperson1 to startperson3 by reference; startperson4 is never named by any event,
            // so no cut scene wakes it.
            Person startperson1 = new Person(this.level, this.fightscene, new Vector2(220.0f, fightscene.Boundaries[0].y + 25.0f), 1, 299.0f, false, PersonState.waitforrange);          
            Person startperson2 = new Person(this.level, this.fightscene, new Vector2(240.0f, fightscene.Boundaries[0].y + 40.0f ), 3, 299.0f, false, PersonState.waitforrange);
            Person startperson3 = new Person(this.level, this.fightscene, new Vector2(220.0f, fightscene.Boundaries[0].y + 55.0f ), 1, 299.0f, false, PersonState.waitforrange);
            Person startperson4 = new Person(this.level, this.fightscene, new Vector2(240.0f, fightscene.Boundaries[0].y + 25.0f ), 1, 299.0f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(startperson1);
            this.fightscene.Persons.Add(startperson2);
            this.fightscene.Persons.Add(startperson3);
            this.fightscene.Persons.Add(startperson4);
            // Adds two type 7 objects, at x 120 and x 150, 10 below the top boundary.
            for (int i = 0; i < 2; i++)
            {
                this.fightscene.AddObject(new Vector2(120.0f + (30.0f * i), fightscene.Boundaries[0].y + 10.0f), 7);
            }

            // persontoadd6 is declared apart from the reused trio variables so it still holds this
            // person when the first run holds conversation 22 with it and then wakes it.
            Person persontoadd6 = new Person(this.level, this.fightscene, new Vector2(200.0f, fightscene.Boundaries[0].y + 25.0f), 1, 299.0f, false, PersonState.waitforrange);          
            this.fightscene.Persons.Add(persontoadd6);

            // 750
            Person persontoadd5;
            // persontoadd5 is the person the second cut scene run talks to; no later assignment
            // replaces it before that event is built.
            persontoadd5 = new Person(this.level, this.fightscene, new Vector2(440.0f, fightscene.Boundaries[0].y + 25.0f), 148, 749.0f, false, PersonState.waitforrange);           
            this.fightscene.Persons.Add(persontoadd5);
            persontoadd5.WaitForWhatRange = -200;  // disable person wake up by person proximity

            // 950

            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(600.0f, fightscene.Boundaries[0].y + 45.0f), 1, 749.0f, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(625.0f, fightscene.Boundaries[0].y + 30.0f), 3, 749.0f, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(620.0f, fightscene.Boundaries[0].y + 45.0f), 1, 749.0f, false, PersonState.waitforrange);
            // persontoadd1 to persontoadd3 are reused for every trio. Persons keeps each object
            // already added, but the variables end up holding only the last trio assigned to them.
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(640.0f, fightscene.Boundaries[0].y + 15.0f), 1, 749.0f, false, PersonState.waitforrange);
            // A trio need not share the float argument: the persontoadd1 just above keeps 749,
            // while these two take 949.
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(930.0f, fightscene.Boundaries[0].y + 30.0f), 3, 949.0f, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(880.0f, fightscene.Boundaries[0].y + 50.0f), 1, 949.0f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(800.0f, fightscene.Boundaries[0].y + 15.0f), 1, 949.0f, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(870.0f, fightscene.Boundaries[0].y + 30.0f), 3, 949.0f, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(875.0f, fightscene.Boundaries[0].y + 55.0f), 1, 949.0f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);

            // 1200 ish - baseball bat guys hiding, 1450 ish - broken bottles closer
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1000.0f, fightscene.Boundaries[0].y + 25.0f), 1, 1199.0f, false, PersonState.waitforrange); // or pipe
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1150.0f, fightscene.Boundaries[0].y + 30.0f), 1, 1199.0f, false, PersonState.waitforrange); // lead pipe guy
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(1025.0f, fightscene.Boundaries[0].y + 45.0f), 3, 1199.0f, false, PersonState.waitforrange); // baseball bat guy
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1170.0f, fightscene.Boundaries[0].y + 10.0f), 5, 1199.0f, false, PersonState.waitforrange); // baseball bat guy on box
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1180.0f, fightscene.Boundaries[0].y + 30.0f), 5, 1199.0f, false, PersonState.waitforrange); // baseball bat guy on box
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(5225.0f, fightscene.Boundaries[0].y + 45.0f), 1, 1449.0f, false, PersonState.waitforrange); // lead pipe guy
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 25.0f), 14, 1449.0f, false, PersonState.waitforrange); // broken bottle
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1450.0f, fightscene.Boundaries[0].y + 30.0f), 14, 1449.0f, false, PersonState.waitforrange); // broken bottle
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 45.0f), 14, 1449.0f, false, PersonState.waitforrange); // broken bottle
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);

            // boss
            Person bosstoadd1 = new Person(this.level, this.fightscene, new Vector2(1400.0f, fightscene.Boundaries[0].y + 25.0f), 71, 1449.0f, true);
            // The boss uses the overload ending in true with no PersonState; BossName is copied
            // from the constructed object so it matches whatever Name that constructor set.
            this.fightscene.Persons.Add(bosstoadd1);
            this.fightscene.BossName = bosstoadd1.Name;

            // progress setter
            this.fightscene.ProgressList = new int[] { 300, 750, 950, 1200, 1536, 2400, 3000 };
            // cut scene triggers
            this.fightscene.CutSceneTriggerList = new int[] { 0, 310, 1210, 9999 };

            // cut scene: wake up when cut scene event is triggered
            CutSceneEvent cutsceneevent;

            // CutSceneTriggerList has four entries, matching four runs here. Run one moves to (80,
            // top + 15), holds conversation 22 with persontoadd6, and wakes it and startperson1 to
            // startperson3 into attack. Run two is built from the next block, and run three from
            // the boss block. The lone trailing endcutscene forms the fourth run, paired with
            // 9999.
            cutsceneevent = cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(80.0f, fightscene.Boundaries[0].y + 15.0f), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 22, persontoadd6);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd6, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, startperson1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, startperson2, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, startperson3, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // This move target uses a literal y of 115 rather than an offset from Boundaries[0].y,
            // so it does not follow changes to the top boundary.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(355.0f, 115.0f), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 590, persontoadd5);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            // Unlike the other wakeups, this one sends persontoadd5 into flee with 20 instead of
            // attack with 10.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd5, PersonState.flee, 20);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1295.0f, 115.0f), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 21, bosstoadd1);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, bosstoadd1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            // These three wakeups act on the final values of persontoadd1 to persontoadd3, the
            // type 14 trio at x 1430, 1450 and 1430, not on any earlier trio.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd2, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd3, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // extra cut scene event just to make sure a cutscene doesn't start halfway through
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // player positions
            this.fightscene.Player1Start = new Vector2(60.0f, fightscene.Boundaries[0].y + 25.0f);
            // All four starts are offsets from the top boundary, so they shift with it; only x is
            // fixed.
            this.fightscene.Player2Start = new Vector2(55.0f, fightscene.Boundaries[0].y + 40.0f );
            this.fightscene.Player3Start = new Vector2(15.0f, fightscene.Boundaries[0].y + 25.0f );
            this.fightscene.Player4Start = new Vector2(10.0f, fightscene.Boundaries[0].y + 45.0f );

            // tutorials
            int topofhuds = BottomOfHUDYPos();
            // Five parallel arrays are read by index and must keep equal length, three each here.
            // Index 0 references 4, is drawn at (150, topofhuds + 20), triggers at x 100 and has
            // display time 6.0. Index 2 uses trigger x 9999 with zero positions. topofhuds holds
            // the result of BottomOfHUDYPos.
            this.fightscene.TutorialTriggerList = new int[] { 4, 3, 0 }; // level to reference
            this.fightscene.TutorialXPosList = new int[] { 150, 150, 0 };
            this.fightscene.TutorialYPosList = new int[] { topofhuds + 20, topofhuds + 20, 0 };
            this.fightscene.TutorialTriggerXPosList = new int[] { 100, 575, 9999 };
            this.fightscene.TutorialDisplayTimeList = new float[] { 6.0f, 5.0f, 5.0f };
        }

        /// <summary>
        /// Sets up the Anarchy Way stage. It uses one background texture plus tiled
        /// BackgroundImages instead of Layers, and places thirty enemies and a boss. A single cut
        /// scene run near x 1210 wakes the boss and the last six enemies. The method ends by adding
        /// rain.
        /// </summary>
        public void ArcadeAnarchyWay()
        {
            fightscene.NextLevel = 125;
            // The same texture path is drawn again as the first BackgroundImage below.
            fightscene.Background_Name = "Graphics/Backgrounds/Anarchy Way/anarchy way";
            // FreeZoom is set on level, not on fightscene.
            level.FreeZoom = 5.0f;
            fightscene.ExperienceMultiplier = 1.25f;

            // background images (enemies, allies, etc)

            BackgroundImage backgroundimageadd;
            // Most images pass an all-zero first rectangle and give the texture region in the
            // second, here a 1000 by 108 region starting at x 16. tealsquare does the reverse,
            // with a 2000 by 180 first rectangle at y 86 and only a 1 by 1 second one.
            backgroundimageadd = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Anarchy Way/anarchy way", new Vector2(1092.75f, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(16, 0, 1000, 108), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            this.fightscene.BackgroundImages.Add(backgroundimageadd);
            backgroundimageadd = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Stock/tealsquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 180), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            this.fightscene.BackgroundImages.Add(backgroundimageadd);

            // sidewalk
            float x = 0;
            // Each pass adds one upper tile at y 81 and one lower tile at y 167, then advances 219
            // (293 minus 74). Copies start at 0, 219, 438 and so on up to 1971, giving ten passes
            // and twenty images. These use 9999.1 as the last argument rather than 9999.0.
            while (x < 2000)
            {
                backgroundimageadd = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Stock/sidewalk2gray", new Vector2(x, 81f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 1, 293, 21), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimageadd);
                backgroundimageadd = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Stock/sidewalk3gray", new Vector2(x, 167f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 22), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimageadd);
                x += 293.0f - 74.0f;
            }

            // middle stripe

            x = 0;
            // The stripe advances 175 per copy (234 minus 59), starting at 0, 175 and so on up to
            // 1925, giving twelve copies at y 128.
            while (x < 2000)
            {
                backgroundimageadd = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Stock/stripe1", new Vector2(x, 128f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimageadd);
                x += 234.0f - 59.0f;
            }

            // inserts

            this.fightscene.AddObject(new Vector2(1040.0f, 80.0f + 80.0f), 2);
            // Both type 2 objects use a fixed y of 160 (80 + 80) rather than a boundary offset,
            // which is why they can be added before any boundary exists.
            this.fightscene.AddObject(new Vector2(580.0f, 80.0f + 80.0f), 2);
            
            // background boundaries
            Boundary backgroundtop = new Boundary(0, (int)(102.0f * fightscene.Backgroundzoom), (int)(2000.0f * fightscene.Backgroundzoom), 1);
            // Boundaries[0] is this top boundary again; with a Backgroundzoom of 1.0, the first
            // enemy below sits at y 127 (102 + 25). The right boundary starts at 105 scaled, while
            // the left starts at 102 scaled.
            this.fightscene.Boundaries.Add(backgroundtop);
            Boundary backgroundbottom = new Boundary(0, (int)(240.0f * fightscene.Backgroundzoom), (int)(2000.0f * fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(backgroundbottom);
            Boundary backgroundleft = new Boundary(0, (int)(102.0f * fightscene.Backgroundzoom), 1, (int)(138.0f * fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(backgroundleft);
            Boundary backgroundright = new Boundary((int)(2000.0f * fightscene.Backgroundzoom), (int)(105.0f * fightscene.Backgroundzoom), 1, (int)(138.0f * fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(backgroundright);


            // person(s) (<vector2 location>, unittype)
            Person persontoadd1 = new Person(this.level, this.fightscene, new Vector2(240, fightscene.Boundaries[0].y + 25), 41);
            // These first six use the short constructor with only a type. All six variables are
            // reassigned before any event is built, so no cut scene refers to these objects.
            Person persontoadd2 = new Person(this.level, this.fightscene, new Vector2(260, fightscene.Boundaries[0].y + 60), 41);
            Person persontoadd3 = new Person(this.level, this.fightscene, new Vector2(250, fightscene.Boundaries[0].y + 45), 41);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            Person persontoadd4 = new Person(this.level, this.fightscene, new Vector2(270, fightscene.Boundaries[0].y + 35), 41);
            Person persontoadd5 = new Person(this.level, this.fightscene, new Vector2(280, fightscene.Boundaries[0].y + 60), 41);
            Person persontoadd6 = new Person(this.level, this.fightscene, new Vector2(290, fightscene.Boundaries[0].y + 45), 41);
            this.fightscene.Persons.Add(persontoadd4);
            this.fightscene.Persons.Add(persontoadd5);
            this.fightscene.Persons.Add(persontoadd6);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(610, fightscene.Boundaries[0].y + 25), 41, 649, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(630, fightscene.Boundaries[0].y + 30), 41, 649, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 41, 649, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            // The type 42 trios at 500 to 550 and 710 to 790 use the overload that takes a float
            // but no bool or PersonState.
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 42, 649);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 42, 649);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(525, fightscene.Boundaries[0].y + 45), 42, 649);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 42, 899);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), 42, 899);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 42, 899);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 41, 899, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 41, 899, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 41, 899, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 15), 41, 1149, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 41, 1149, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 50), 41, 1149, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 15), 42, 1149, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1130, fightscene.Boundaries[0].y + 30), 42, 1149, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 50), 42, 1149, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            persontoadd1 = new Person(this.level, this.fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 41, 1449, false, PersonState.waitforrange);
            persontoadd2 = new Person(this.level, this.fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 10), 41, 1449, false, PersonState.waitforrange);
            persontoadd3 = new Person(this.level, this.fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 41, 1449, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd1);
            this.fightscene.Persons.Add(persontoadd2);
            this.fightscene.Persons.Add(persontoadd3);
            // With persontoadd1 to persontoadd3 reassigned just above, these six final objects, at
            // x 1382 to 1420, are the ones the cut scene below wakes.
            persontoadd4 = new Person(this.level, this.fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 42, 1449, false, PersonState.waitforrange);
            persontoadd5 = new Person(this.level, this.fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 42, 1449, false, PersonState.waitforrange);
            persontoadd6 = new Person(this.level, this.fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 42, 1449, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(persontoadd4);
            this.fightscene.Persons.Add(persontoadd5);
            this.fightscene.Persons.Add(persontoadd6);

            // The boss stands at x 1350, 35 below the top boundary, inside the span of the last
            // six enemies.
            Person bosstoadd1 = new Person(this.level, this.fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 99, 1449, true);
            this.fightscene.Persons.Add(bosstoadd1);
            this.fightscene.BossName = bosstoadd1.Name;

            // progress setter
            this.fightscene.ProgressList = new int[] { 400, 650, 900, 1200, 1500, 2400, 3000 };
            // cut scene triggers
            this.fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

            // cut scene: wake up when cut scene event is triggered
            CutSceneEvent cutsceneevent;

            // This run pairs with trigger 1210, and the trailing lone endcutscene pairs with 9999.
            // The move target again uses a literal y of 115.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115.0f), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 1003, bosstoadd1);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, bosstoadd1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd2, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd3, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd4, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd5, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, persontoadd6, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // extra cut scene event just to make sure a cutscene doesn't start halfway through
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105.0f), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // player positions
            this.fightscene.Player1Start = new Vector2(125.0f, fightscene.Boundaries[0].y + 35.0f);
            // As in the wharf stage, each start is an offset from the top boundary, with x values
            // between 100 and 175.
            this.fightscene.Player2Start = new Vector2(175.0f, fightscene.Boundaries[0].y + 25.0f);
            this.fightscene.Player3Start = new Vector2(100.0f, fightscene.Boundaries[0].y + 55.0f);
            this.fightscene.Player4Start = new Vector2(150.0f, fightscene.Boundaries[0].y + 50.0f);

            // Passes 1500 (500 × 3) to AddRain, after all other setup is done.
            this.fightscene.AddRain((int)(500 * 3));

        }

    // end of class
    }
}
