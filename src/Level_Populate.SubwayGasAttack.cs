/*
 * Populates the subway fight scene in one method that writes straight into the shared fightscene
 * and level objects: scene settings, two wall layers, a repeating train interior, floor props,
 * signs, four edge boundaries, enemy groups, a boss, two cutscene sequences, player starts and one
 * tutorial. The boundaries are added before any Person, cutscene event or player start, because
 * all of those read fightscene.Boundaries[0].y as their vertical base. The cutscene wakeup events
 * hold references to Person objects created earlier in the method. Because the enemy variables are
 * reused, the order of creation and reassignment decides which enemies each sequence activates.
 */
using System;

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

        public void SubwayGasAttack()
        {
            fightscene.backgroundsoundindex1 = 9;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 60f;
            fightscene.Background_Name = "none";
            // Timer1Restart and Timer1Time are both 1, so the timer's first run uses the same
            // value it is restarted with.
            fightscene.Timer1Restart = 1f;
            fightscene.Timer1Time = 1f;
            // Two tints are reused below. SubwayCarColor colours every car image, and
            // SubwaySeatColor colours the seat overlays and the floor objects placed by the second
            // loop.
            Color SubwayCarColor = Color.MediumPurple;
            Color SubwaySeatColor = Color.Purple;

            // 2.8f / zvalue works out to about 168 (2.8 / 0.01666667 ≈ 168.0), which is the last
            // argument of both wall layers.
            float zvalue = 0.01666667f;
            Layer layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, .95f, Color.White, 0, 40, false, (2.8f / zvalue));
            fightscene.Layers.Add(layer);
            // The second wall copy is placed at x 1125, beside the first at x 0. Apart from x, the
            // two layers share every argument.
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, .95f, Color.White, 1125, 40, false, (2.8f / zvalue));
            fightscene.Layers.Add(layer);

            BackgroundImage image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), Color.Yellow, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);

            // The floor strip is the only image here with a non-empty first Rectangle, 2000 by 150
            // at y 99. It is added once, before the car loop.
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1", new Vector2(0, 0),
                new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);

            // Each pass lays one car section 268 units wide. i runs 0, 268, 536, 804, 1072, 1340,
            // 1608 and 1876, so eight passes add nine images each, 72 in all; the next value,
            // 2144, fails the 2000 test.
            float i = 0;
            while (i < 2000)
            {
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(i, 0),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), SubwayCarColor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);

                fightscene.BackgroundImages.Add(image);

                // Each seat slot gets two images at the same spot: a white seat2 image, then a
                // SubwaySeatColor-tinted overlay whose last argument is 0.01 higher. Across the
                // four slots at i, i+55, i+110 and i+165 that value steps 9999.2, 9999.3, 9999.4
                // and 9999.5, so no two seat images share it.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), SubwaySeatColor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.21f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 55, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 55, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), SubwaySeatColor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.31f);

                fightscene.BackgroundImages.Add(image);

                // The last two seat slots use an 80-wide source rectangle, where the first two use
                // 77.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 110, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.4f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 110, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), SubwaySeatColor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.41f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 165, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);

                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 165, 79),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), SubwaySeatColor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.51f);

                fightscene.BackgroundImages.Add(image);

                i += 268;
            }
            // i is reset and reused for the floor row: 30 type 48 objects at y 165 and x 0, 75, …,
            // 2175, each tinted with the seat colour. The 2200 limit equals the scene width the
            // boundaries use.
            i = 0;
            while (i < 2200)
            {
                Object obj = new Object(level, fightscene, new Vector2(i, 165), 48, null, null, 0, 0, false);
                obj.Color = SubwaySeatColor;
                fightscene.Objects.Add(obj);

                i += 75;
            }

            // Ten type 242 objects lie along y 200, the same raw y as boundary b0. x values 550,
            // 850 and 1150 are not used, and the calls are not in x order.
            fightscene.AddObject(new Vector2(650, 200), 242);
            fightscene.AddObject(new Vector2(150, 200), 242);
            fightscene.AddObject(new Vector2(250, 200), 242);
            fightscene.AddObject(new Vector2(350, 200), 242);
            fightscene.AddObject(new Vector2(450, 200), 242);
            

            fightscene.AddObject(new Vector2(750, 200), 242);
            fightscene.AddObject(new Vector2(950, 200), 242);
            fightscene.AddObject(new Vector2(1050, 200), 242);
            fightscene.AddObject(new Vector2(1250, 200), 242);
            fightscene.AddObject(new Vector2(1350, 200), 242);

            // Each sign at y 15 is paired with a pixelsheet image at y 17. That image's first
            // Rectangle is 92 or 93 wide and 16 high and starts one or two units left of the sign;
            // its source is a 1 by 6 patch. Its last argument, 9999.59, sits just below the sign's
            // 9999.6. This first sign alone is tinted Pink.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Pink, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17),
                new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17),
                new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/small megacynics", new Vector2(717, 15),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17),
                new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);


            // This uses the same sign asset as the one at x 242, but in white. Across all five,
            // the sign x positions are 242, 448, 717, 1045 and 1251.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1045, 15),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17),
                new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);


            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17),
                new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // Boundary values are scene units times Backgroundzoom, cast to int, which truncates;
            // with a zoom of 2, b10 sits at y 274 and is 4400 wide. b10 is added first, so when
            // Boundaries starts empty it becomes Boundaries[0]. Every Person, cutscene position
            // and player start below is measured from that boundary's y.
            Boundary b10 = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b10);
            Boundary b0 = new Boundary(0, (int)(200 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b0);
            // b1 and b2 are walls one unit wide. They run 265 units down from y 40, at x 0 and x
            // 2200, and close both ends of the 2200-wide floor.
            Boundary b1 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b1);
            Boundary b2 = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b2);

            // Type 185 objects are placed in pairs 25 apart at y 37, every 50 units. xpos runs 10,
            // 60, …, 1160, giving 24 pairs or 48 objects, the last at x 1185.
            float xpos = 10;
            while (xpos < 1200)
            {
                fightscene.AddObject(new Vector2(xpos,  37), 185);
                fightscene.AddObject(new Vector2(xpos + 25, 37), 185);
                xpos += 50;
            }
            // The first group starts in waitforrange, and per is later the partner in conversation
            // 401. Its wakeup events are built from these variables, so they must be created
            // before the cutscene list.
            Person per = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 30), 6, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(per);
            Person per1 = new Person(level, fightscene, new Vector2(310, fightscene.Boundaries[0].y + 15), 6, 399, false, PersonState.waitforrange);
            Person per2 = new Person(level, fightscene, new Vector2(325, fightscene.Boundaries[0].y + 30), 6, 399, false, PersonState.waitforrange);
            Person per3 = new Person(level, fightscene, new Vector2(310, fightscene.Boundaries[0].y + 45), 6, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(per1);
            fightscene.Persons.Add(per2);
            fightscene.Persons.Add(per3);

            // The second int argument changes by group: 399, 699, 999, 1199 and then 1399. The
            // first four sit one below entries of ProgressList set further down.
            Person pextra = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 6, 699, false);
            Person pextra1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 6, 699, false);
            Person pextra2 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), 6, 699, false);

            fightscene.Persons.Add(pextra);
            fightscene.Persons.Add(pextra1);
            fightscene.Persons.Add(pextra2);
            // A trio at x 600 to 650 is added only in NORMAL campaign mode, so other modes face
            // three fewer enemies in this stretch.
            if (Global.playerglobals[0].CampaignMode == CampaignMode.NORMAL)
            {
                pextra = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 6, 699, false);
                pextra1 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 6, 699, false);
                pextra2 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 6, 699, false);

                fightscene.Persons.Add(pextra);
                fightscene.Persons.Add(pextra1);
                fightscene.Persons.Add(pextra2);
            }

            // pextra, pextra1 and pextra2 are reassigned group after group. A Person already added
            // to Persons stays there after its variable is reused.
            pextra = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 6, 999, false);
            pextra1 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 6, 999, false);
            pextra2 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 6, 999, false);

            fightscene.Persons.Add(pextra);
            fightscene.Persons.Add(pextra1);
            fightscene.Persons.Add(pextra2);

            pextra = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 6, 1199, false);
            pextra1 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 6, 1199, false);
            pextra2 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 6, 1199, false);
            fightscene.Persons.Add(pextra);
            fightscene.Persons.Add(pextra1);
            fightscene.Persons.Add(pextra2);
            
            pextra = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 6, 1199, false);
            pextra1 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 6, 1199, false);
            pextra2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 6, 1199, false);
            fightscene.Persons.Add(pextra);


            // These two groups pass waitforrange explicitly, as the first group does. The groups
            // between them use the constructor without a state argument.
            pextra = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 6, 1399, false, PersonState.waitforrange);
            pextra1 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 6, 1399, false, PersonState.waitforrange);
            pextra2 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 6, 1399, false, PersonState.waitforrange);
            fightscene.Persons.Add(pextra);
            fightscene.Persons.Add(pextra1);
            fightscene.Persons.Add(pextra2);
            
            // This trio is what pextra, pextra1 and pextra2 still refer to when the boss
            // sequence's wakeup events are built, so this trio, and no earlier group, is woken
            // alongside the boss.
            pextra = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 6, 1399, false, PersonState.waitforrange);
            pextra1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 6, 1399, false, PersonState.waitforrange);
            pextra2 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 6, 1399, false, PersonState.waitforrange);

            fightscene.Persons.Add(pextra);
            fightscene.Persons.Add(pextra1);
            fightscene.Persons.Add(pextra2);

            // The boss passes 100 where every other Person passes 6, and it passes true as its
            // last argument. Its Name is copied into BossName after it is added.
            Person bossGuy2 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 100, 1399, true);
            fightscene.Persons.Add(bossGuy2);

            fightscene.BossName = bossGuy2.Name;

            // ProgressList holds seven ascending values. CutSceneTriggerList holds three, and its
            // last, 9999, is beyond every x used in this scene.
            fightscene.ProgressList = new int[] { 400, 700, 1000, 1200, 1650, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 1, 1210, 9999 };

            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);


            // The cutscene events form one flat list that the endcutscene entries split into
            // sequences. The first sequence moves to x 195, at Boundaries[0].y + 20, runs
            // conversation 401 with per, starts a countdown with (90, 90), then switches enemies
            // to attack with value 10.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 401, per);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startcountdown, new Vector2(90, 90), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, per2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The end-of-sequence events in this method all carry (1000, 105) and true.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // The second sequence moves to x 1245, runs conversation 402 with the boss, then
            // switches the boss and the trio created last to attack.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 402, bossGuy2);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossGuy2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pextra, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pextra1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pextra2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            fightscene.StartSwinging(20, 1f);

            // Player starts step left by 30, from x 140 to 50, at 10 to 25 below Boundaries[0].y.
            // All four start left of the first move target at x 195.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);

            // The tutorial's y is taken from BottomOfHUDYPos and placed 20 below it.
            int yposofsubway = BottomOfHUDYPos();
            // Six parallel two-entry lists describe the tutorials, one index per tutorial, so
            // adding one means extending every list. Index 0 has trigger value 6, is not locked,
            // sits at x 150, is triggered at x 210 and has display time 5. Index 1 holds zeros,
            // with a trigger x of 9999, past the 2200-wide scene.
            fightscene.TutorialTriggerList = new int[] { 6, 0 };
            fightscene.TutorialIsLocked = new bool[] { false, false };
            fightscene.TutorialXPosList = new int[] { 150, 0 };
            fightscene.TutorialYPosList = new int[] { yposofsubway + 20, 0 };

            fightscene.TutorialTriggerXPosList = new int[] { 210, 9999 };
            fightscene.TutorialDisplayTimeList = new float[] { 5f, 5f };
        }
    }
}
