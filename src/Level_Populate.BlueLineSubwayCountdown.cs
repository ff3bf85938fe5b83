/*
 * Builds one fight scene as a subway-car interior and then scripts how the stage plays. It first
 * sets scene values, adds two wall layers, a row of car and seat images, five overhead sign
 * panels, two rows of objects and four boundaries. It then branches on fightscene.EntryPoint.
 * Entry point 0 stages the full run: an AI character, several waves of Persons, a boss, progress
 * and trigger lists and a long cutscene-event script. Any other entry point spawns only the last
 * enemy group and the boss, and starts the players next to them. Every spawn height is measured
 * from Boundaries[0].y, so the boundaries must exist before any Person is created.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
{
    partial class Level_Populate
    {

        public void BlueLineSubwayCountdown()
        {
            // Scene-wide settings are plain assignments on fightscene and level, made before any
            // content is added.
            fightscene.backgroundsoundindex1 = 9;
            fightscene.ExperienceMultiplier = 2f;
            fightscene.Background_Name = "none";

            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 50f;

            fightscene.Background_Name = "none";
            // Timer1Time starts at the same value, 1, that Timer1Restart resets it to, so the
            // first cycle is as long as every later one.
            fightscene.Timer1Restart = 1f;
            fightscene.Timer1Time = 1f;

            Color color_lightblue = Color.LightBlue;
            Color color_blue = Color.Blue;

            // The f suffix keeps this a float division, giving about 0.01667. Written as 60/3600
            // in integers it would be 0, and 2.8f / f below would become infinite.
            float f = 60f / 3600;

            // 2.8f / f works out to 2.8 * 3600 / 60 = 168. Both wall layers get that same value
            // and differ only in their x start, 0 and 1125.
            Layer newlayer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f / f);
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 2.8f / f);
            fightscene.Layers.Add(newlayer);

            BackgroundImage bgi;

            // The loop runs for i = 0, 268, 536, 804, 1072, 1340, 1608 and 1876, which is 8
            // passes. The strict test stops it before 2144. Each pass adds 9 images: one car and
            // four seat pairs. That makes 72 background images in total.
            for (float i = 0f; i < 2000; i += 268)
            {
                // The car image is tinted light blue and sits at y 0. Its trailing value of 9999.1
                // is below the values given to every seat added in the same pass.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(i, 0f),
                            new Rectangle(), new Rectangle(0, 0, 358, 210), color_lightblue, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bgi);
                
                // Each seat is drawn twice at the same spot. The first copy is the white seat2
                // image. The second is the black and white image tinted blue, with a trailing
                // value 0.01 higher (9999.2 then 9999.21), so each overlay's value sits just above
                // its own seat's.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i, 79f),
                            new Rectangle(), new Rectangle(0, 0, 77, 40), Color.White, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i, 79f),
                            new Rectangle(), new Rectangle(0, 0, 77, 40), color_blue, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(bgi);

                // Seat pairs are placed 55 apart within each 268 step, at offsets 0, 55, 110 and
                // 165. All of them sit at y 79.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 55, 79f),
                            new Rectangle(), new Rectangle(0, 0, 77, 40), Color.White, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 55, 79f),
                            new Rectangle(), new Rectangle(0, 0, 77, 40), color_blue, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(bgi);

                // The last two seat pairs take an 80-wide source region, while the first two take
                // 77.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 110, 79f),
                            new Rectangle(), new Rectangle(0, 0, 80, 40), Color.White, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 110, 79f),
                            new Rectangle(), new Rectangle(0, 0, 80, 40), color_blue, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 165, 79f),
                            new Rectangle(), new Rectangle(0, 0, 80, 40), Color.White, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 165, 79f),
                            new Rectangle(), new Rectangle(0, 0, 80, 40), color_blue, 0f, new Vector2(0f, 0f), .75f,
                            SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(bgi);
            }

            // Each sign is paired with a "pixelsheet" image. That image takes a 1x6 source region
            // and fills a destination rectangle that starts at y 14, one above the sign's y of 15.
            // Its trailing value is 9999.59, just under the sign's 9999.6. This first sign is
            // tinted orange and uses the 118x17 region at y 4 of its sheet.
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15),
                        new Rectangle(), new Rectangle(0, 4, 118, 17), Color.Orange, 0f, new Vector2(0f, 0f), .75f,
                        SpriteEffects.None, 9999.6f);
            
            fightscene.BackgroundImages.Add(bgi);
            
            // This destination rectangle starts one pixel left of the sign and is 92 wide. The
            // later pairs start two pixels left and are 93 wide.
            bgi = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17),
                        new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0f, 0f), .75f,
                        SpriteEffects.None, 9999.59f);

            fightscene.BackgroundImages.Add(bgi);

            // Same layout as the first pair, at x 448. The source region is taken from y 54 of
            // this sheet instead of y 4.
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15),
            new Rectangle(), new Rectangle(0, 54, 118, 17), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bgi);


            bgi = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17),
            new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bgi);



            // The third panel reuses the sign_timing3 region from the first one, tinted light
            // blue.
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717, 15),
            new Rectangle(), new Rectangle(0, 4, 118, 17), Color.LightBlue, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bgi);


            bgi = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17),
            new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bgi);


            // This panel's source region starts at y 0. Its pixelsheet backing is tinted pink,
            // while the other panels' backings are white.
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/small megacynics", new Vector2(1045, 15),
            new Rectangle(), new Rectangle(0, 0, 118, 17), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17),
            new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.Pink, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bgi);


            // The fifth and last panel, at x 1251, is untinted. Its backing follows the same
            // 2-pixel-left, 93-wide pattern.
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15),
            new Rectangle(), new Rectangle(0, 4, 118, 17), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(bgi);


            bgi = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17),
            new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0f, new Vector2(0f, 0f), .75f,
            SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(bgi);


            Object o;
            // Adds 30 type-48 objects tinted blue along y 160, at x 0, 75, …, 2175. x 2200 is not
            // reached because the test is strict.
            for (float i = 0; i < 2200; i += 75)
            {
                o = new Object(level, fightscene, new Vector2(i, 160f), 48, null, null, 0, 0, false);
                o.Color = color_blue;
                fightscene.Objects.Add(o);
            }

            Boundary b = new Boundary(0, (int)(137f * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);

            b = new Boundary(0, (int)(200f * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);

            b = new Boundary(0, (int)(40f * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);

            b = new Boundary((int)(2200f * fightscene.Backgroundzoom), (int)(40f * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);

            // i takes 24 values, 10 through 1160 in steps of 50. Each pass adds two type-185
            // objects 25 apart at y 37, so 48 are added, the last pair at 1160 and 1185.
            for (float i = 10; i < 1200; i += 50)
            {
                fightscene.AddObject(new Vector2(i, 37f), 185);
                fightscene.AddObject(new Vector2(i + 25, 37f), 185);
            }


            // Cutscene

            if (fightscene.EntryPoint == 0)
            {
            // This branch runs only when EntryPoint is 0; every other value goes to the shorter
            // setup below. It also adds one type-34 object at (1050, 110) that the other branch
            // lacks.
            fightscene.AddObject(new Vector2(1050f, 110f), 34);


            // This instance is referenced by the bow, conversation and flee events below, so those
            // events need this exact object, not a fresh one. It is placed 15 below
            // Boundaries[0].y at x 275. TurnManually is set before FaceLeft.
            AICharacter aichar = new AICharacter(level, fightscene, (new Vector2(275f, fightscene.Boundaries[0].y + 15)),
                TaskForceMember.lastboss, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(aichar);
            aichar.TurnManually = true;
            aichar.FaceLeft();

            // Three Persons are created in PersonState.waitforrange with the value 399. They are
            // woken to attack by the events added right after the countdown starts.
            Person waiting1 = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 15), 1, 399f, false,
                                    PersonState.waitforrange);
            Person waiting2 = new Person(level, fightscene, new Vector2(380, fightscene.Boundaries[0].y + 30), 4, 399f, false,
                                    PersonState.waitforrange);
            Person waiting3 = new Person(level, fightscene, new Vector2(360, fightscene.Boundaries[0].y + 45), 3, 399f, false,
                                    PersonState.waitforrange);

            fightscene.Persons.Add(waiting1);
            fightscene.Persons.Add(waiting2);
            fightscene.Persons.Add(waiting3);

            // Each enemy wave carries a value one below an entry of ProgressList: 699, 999 and
            // 1199 pair with 700, 1000 and 1200, and 399 above pairs with 400.
            Person p1 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 1, 699f, false);
            Person p2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 4, 699f, false);
            Person p3 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), 5, 699f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            // Reassigning p1 to p3 does not remove the earlier Persons, which are already in
            // Persons. It only changes which instances the later cutscene events point at.
            p1 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 1, 699f, false);
            p2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 2, 699f, false);
            p3 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 2, 699f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 1, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 4, 999f, false);
            p3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 5, 999f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 3, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), 4, 999f, false);
            p3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 5, 999f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            p1 = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 5, 1199f, false);
            p2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 4, 1199f, false);
            p3 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 5, 1199f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199f, false);
            p2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 4, 1199f, false);
            p3 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 5, 1199f, false);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // One more type-3 Person is added at x 1100, bringing this 1199 wave to seven.
            p1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199f, false);
            fightscene.Persons.Add(p1);


            // This is the last assignment of p1 to p3 in this branch. The wakeup, fadeoutmusic and
            // startbossmusic events below therefore act on these three type-20 Persons at x 1370
            // to 1390.
            p1 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399f, false,
                                    PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 20, 1399f, false,
                                    PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399f, false,
                                    PersonState.waitforrange);

            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // p4 to p6 are type 4 and also start in waitforrange. Like p1 to p3, they are woken
            // only by the events added after the boss conversation.
            Person p4 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 4, 1399f, false,
                                    PersonState.waitforrange);
            Person p5 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 4, 1399f, false,
                                    PersonState.waitforrange);
            Person p6 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 4, 1399f, false,
                                    PersonState.waitforrange);

            fightscene.Persons.Add(p4);
            fightscene.Persons.Add(p5);
            fightscene.Persons.Add(p6);

            // The boss is type 72 and is the only Person here created with true as its last
            // argument. Its Name is copied into BossName once, right after creation.
            Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 72, 1399f, true);

            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;

            // ProgressList holds eight ascending values. The trigger value 1230 falls between the
            // progress entry 1220 and the 1245 move target of the second cutscene block.
            fightscene.ProgressList = new int[] { 400, 700, 1000, 1200, 1220, 1650, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 1, 1230, 9999 };


            // Offsets for players 2 to 4, with identical values in both branches.
            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);

            // Events are appended to CutSceneEvents in this order. The first block goes from a
            // move to x 195 through the bow and conversation (both with 527), the flee, the
            // countdown start and the waiting trio's wakeups, ending at the first endcutscene.
            CutSceneEvent ce = new CutSceneEvent(fightscene,
                                        CutSceneEventType.movetoposition, new Vector2(195, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                CutSceneEventType.bow, 527, aichar);
            fightscene.CutSceneEvents.Add(ce);


            ce = new CutSceneEvent(fightscene,
                CutSceneEventType.conversation, 527, aichar);
            fightscene.CutSceneEvents.Add(ce);

            // The AI character is woken into PersonState.flee with 20. Every enemy wakeup in this
            // method uses attack with 10.
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, aichar, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(ce);

            // The countdown event takes a Vector2 of (60, 60) and true.
            ce = new CutSceneEvent(fightscene,
                CutSceneEventType.startcountdown, new Vector2(60, 60), true);
            fightscene.CutSceneEvents.Add(ce);

            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, waiting1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, waiting2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, waiting3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);

            // The endcutscene events all use (1000, 105) and true. The second block starts right
            // after this one with a move to x 1245, just before the final group.
            ce = new CutSceneEvent(fightscene,
              CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
              CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(ce);

            // This event is always constructed but is appended only when EntryPoint is not -1. The
            // startbossmusic event further down uses the same guard.
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.fadeoutmusic, p1, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
            {
                fightscene.CutSceneEvents.Add(ce);
            }

            // This conversation (651) and the seven wakeups that follow match the second branch's
            // event list exactly.
            ce = new CutSceneEvent(fightscene,
                CutSceneEventType.conversation, 651, boss);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.wakeup, p6, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene,
                            CutSceneEventType.startbossmusic, p1, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
            {
                fightscene.CutSceneEvents.Add(ce);
            }
            // Two endcutscene events with identical arguments close the list, the same way the
            // other branch ends.
            ce = new CutSceneEvent(fightscene,
              CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);

            ce = new CutSceneEvent(fightscene,
              CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);


            // Players start behind the first cutscene point, at x 140, 110, 80 and 50, spaced 30
            // apart. Their heights are offset 10 to 25 from Boundaries[0].y.
            fightscene.StartSwinging(20, 1f);
                fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);

                // Screen shake is set only for this full run; the other branch leaves ShakeAmount
                // and ShakeSpeedupOn as they were.
                fightscene.ShakeAmount = 10;
                fightscene.ShakeSpeedupOn = true;
            }
            else
            {
                #region 1/3 fight
                // This branch declares its own locals inside the else block. It spawns the same
                // final group and boss as the first branch, with identical positions, types and
                // values.
                Person p1 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399f, false,
                                PersonState.waitforrange);
                Person p2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 20, 1399f, false,
                                        PersonState.waitforrange);
                Person p3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399f, false,
                                        PersonState.waitforrange); 

                fightscene.Persons.Add(p1);
                fightscene.Persons.Add(p2);
                fightscene.Persons.Add(p3);

                Person p4 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 4, 1399f, false,
                                        PersonState.waitforrange);
                Person p5 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 4, 1399f, false,
                                        PersonState.waitforrange);
                Person p6 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 4, 1399f, false,
                                        PersonState.waitforrange);

                fightscene.Persons.Add(p4);
                fightscene.Persons.Add(p5);
                fightscene.Persons.Add(p6);

                Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 72, 1399f, true);

                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;

                // ProgressList is the last three entries of the first branch's list, and the
                // trigger list starts at 0. The events below repeat the first branch's second
                // block but leave out fadeoutmusic and startbossmusic.
                fightscene.ProgressList = new int[] { 1650, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };


                fightscene.Player2MoveToOffset = new Vector2(-10, 10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, 10);

                CutSceneEvent ce;

                // The player move to x 1245 is the first event in this branch's list.
                ce = new CutSceneEvent(fightscene,
                CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 20), false);
                fightscene.CutSceneEvents.Add(ce);
                
                ce = new CutSceneEvent(fightscene,
                    CutSceneEventType.conversation, 651, boss);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene,
                                CutSceneEventType.wakeup, p6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene,
                  CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene,
                  CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce);


                // Player positions are derived from Player1Start. With B = Boundaries[0].y they
                // come out as P1 (1215, B+10), P2 (1215, B+30), P3 (1195, B+10) and P4 (1195,
                // B+30).
                fightscene.StartSwinging(20, 1f);
                fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

                #endregion
            }

            // SaveLine is assigned after the branch, so it is 1240 whatever EntryPoint was.
            fightscene.SaveLine = 1240;
        }
    }
}
