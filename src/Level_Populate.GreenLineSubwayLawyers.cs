/*
 * Fills the shared fightscene and level with the green subway stage. It sets scene values, then
 * adds wall layers, the floor, tinted subway cars and seats, ceiling pieces, signs and speakers.
 * Next come four boundaries; the first one sets the Y used by every spawn and start point after
 * it. Control then splits on fightscene.EntryPoint: entry 0 sets up a lawyer, five prisoner
 * crowds, the boss, progress and tutorial lists and a full cutscene sequence, while any other
 * entry point gets only the last crowd, the boss and a shorter sequence. Both paths then get a
 * save point and eight groups of docile lawyers, and Difficulty 2 or 3 adds extra people
 * throughout.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void GreenLineSubwayLawyers()
        {

            // The two person types are held as enum locals and cast to int at each Person
            // constructor, so changing one of these lines retypes every prisoner or lawyer that
            // uses it. The boss is the exception and is passed its type as a literal.
            PersonType personTypeMain = PersonType.Lawyer;
            PersonType personTypeMain2 = PersonType.Prisoner;
            fightscene.backgroundsoundindex1 = 9;
            fightscene.ExperienceMultiplier = 2.0f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 5.0f;
            fightscene.CameraOffsetY = 60.0f;
            fightscene.Background_Name = "none";
            // Timer1Restart and Timer1Time get the same value, so the first timer period matches
            // every period after it.
            fightscene.Timer1Restart = 1.0f;
            fightscene.Timer1Time = 1.0f;
            // Lime tints each subway car body, and Green tints the seat overlays and the ceiling
            // objects. Changing these two locals recolours all of those pieces at once.
            Color subwayColor1 = Color.Lime;
            Color subwayColor2 = Color.Green;
            // opt_zoom is only used as a divisor in the wall layers' last argument: 2.8f /
            // 0.01666667f comes to about 168.
            float opt_zoom = 0.01666667f;


            // BACKGROUND STUFF

            // walls without windows
            var greenlineWall = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f / opt_zoom);
            fightscene.Layers.Add(greenlineWall);

            // The second wall reuses the variable and the same texture; its arguments differ from
            // the first wall's only in the sixth (1125 instead of 0). Both layers are added to
            // fightscene.Layers, not to BackgroundImages.
            greenlineWall = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 2.8f / opt_zoom);
            fightscene.Layers.Add(greenlineWall);



            // line to color
            var backgroundImage9 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1",
                new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133),
                Color.Yellow, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);


            // floor
            var backgroundImage3 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1",
                new Vector2(0, 0), new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            // Unlike the other images here, the floor gets a non-empty third-argument rectangle,
            // (0, 99, 2000, 150), which spans the full 2000-unit run that the car loop below also
            // covers.
            fightscene.BackgroundImages.Add(backgroundImage3);


            // subway cars
            for (float i = 0; i < 2000; i += 268.0f)
            {
                // subway body
                var backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1",
                    new Vector2(i, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133),
                    subwayColor1, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                // The loop runs for i = 0, 268, 536, 804, 1072, 1340, 1608 and 1876, since 1876 +
                // 268 = 2144 passes 2000. That makes eight car bodies, each tinted with
                // subwayColor1 and given last argument 9999.1f, the same as the floor.
                fightscene.BackgroundImages.Add(backgroundImage8);


                // seats
                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2",
                    new Vector2(i, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40),
                    Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                // Each car gets four seats, at i, i + 55, i + 110 and i + 165, all at Y 79. Each
                // seat is a pair: a white "subway seat2" image and a "black and white" image
                // tinted with subwayColor2, so each iteration adds eight seat images plus the
                // body.
                fightscene.BackgroundImages.Add(backgroundImage8);

                // Each tinted overlay uses the same position and source rectangle as the white
                // seat just before it, with a last argument 0.01 higher (9999.2f against
                // 9999.21f). Each later seat pair also steps up by 0.1, from 9999.2f to 9999.5f.
                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white",
                    new Vector2(i, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40),
                    subwayColor2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(backgroundImage8);

                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2",
                    new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40),
                    Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(backgroundImage8);

                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white",
                    new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40),
                    subwayColor2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(backgroundImage8);


                // The third and fourth seat pairs use an 80-wide source rectangle, while the first
                // two use 77.
                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2",
                    new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40),
                    Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(backgroundImage8);

                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white",
                    new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40),
                    subwayColor2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(backgroundImage8);


                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2",
                    new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40),
                    Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(backgroundImage8);

                backgroundImage8 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white",
                    new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40),
                    subwayColor2, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(backgroundImage8);

            }


            // ceiling
            for (float i = 0; i < 2200; i += 75.0f)
            {
                // The loop places object type 48 every 75 units at Y 165, for i = 0 to 2175, which
                // makes 30 objects. Each is tinted with subwayColor2 after it is built, then added
                // to fightscene.Objects.
                var o = new Object(level, fightscene, new Vector2(i, 165), 48);
                o.Color = subwayColor2;
                fightscene.Objects.Add(o);
            }




            // signs
            var backgroundImage5 = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3",
                new Vector2(242, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17),
                Color.Green, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            // Each sign is added as a pair: the sign image at last argument 9999.6f, then a
            // "pixelsheet" image at 9999.59f covering the same area. The first sign takes its tint
            // from the Color argument (Green here, SeaGreen for the third, White for the rest).
            fightscene.BackgroundImages.Add(backgroundImage5);

            // The pixelsheet piece takes a 1-by-6 source rectangle and gives it a destination
            // rectangle of about 92 by 16. That rectangle starts one or two units left of and one
            // unit above the sign's position: this one is at (241, 14) for a sign at (242, 15).
            backgroundImage5 = new BackgroundImage(fightscene, "pixelsheet",
                new Vector2(242, 17), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundImage5);


            // This sign uses a different texture and source rectangle (row 54, not row 4) but the
            // same size and pairing as the others. Its pixelsheet rectangle is 93 wide, where the
            // first one is 92.
            backgroundImage5 = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen",
                new Vector2(448, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundImage5);

            backgroundImage5 = new BackgroundImage(fightscene, "pixelsheet",
                new Vector2(448, 17), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundImage5);




            // Signs sit at X 242, 448, 717, 1045 and 1251. Moving one means moving its pixelsheet
            // X and rectangle together, keeping the rectangle about two units to the left.
            backgroundImage5 = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3",
                new Vector2(717, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17),
                Color.SeaGreen, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundImage5);

            backgroundImage5 = new BackgroundImage(fightscene, "pixelsheet",
                new Vector2(717, 17), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundImage5);

            backgroundImage5 = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3",
                new Vector2(1045, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundImage5);

            backgroundImage5 = new BackgroundImage(fightscene, "pixelsheet",
                new Vector2(1045, 17), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundImage5);





            // This fifth sign, at X 1251, lies in the area where the second entry point starts its
            // players (X 1215) and where the boss fight is set up.
            backgroundImage5 = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3",
                new Vector2(1251, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(backgroundImage5);

            backgroundImage5 = new BackgroundImage(fightscene, "pixelsheet",
                new Vector2(1251, 17), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6),
                Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(backgroundImage5);


            // LEVEL BOUNDARIES

            var b = new Boundary(-100, (int)(137 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            // b must stay the first boundary added: every spawn point, player start and the save
            // point below read fightscene.Boundaries[0].y. Inserting another boundary ahead of it
            // would shift all of them.
            fightscene.Boundaries.Add(b);
            // b and b1 differ only in the second argument, 137 against 200, and each value is
            // scaled by Backgroundzoom and cut to an int. For example, a Backgroundzoom of 1.5
            // turns 137 into 205 and 200 into 300.
            var b1 = new Boundary(-100, (int)(200 * fightscene.Backgroundzoom), (int)(2800 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b1);
            // b2 and b3 differ only in the first argument, 0 against 2400 scaled, and share the 40
            // and 265 values. Each has a 1 in the third argument, where b and b1 have it in the
            // fourth.
            var b2 = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b2);
            var b3 = new Boundary((int)(2400 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b3);


            // speaker

            for (float i = 10; i < 1200; i += 50.0f)
            {
                // The loop runs for i = 10 to 1160 in steps of 50, which is 24 passes. Each pass
                // adds two type-185 objects, 25 apart at Y 37, so there are 48 in all, ending at X
                // 1185.
                fightscene.AddObject(new Vector2(i, 37), 185);
                fightscene.AddObject(new Vector2(i + 25, 37), 185);
            }


            // ANIMATORS

            Person lawyer;
            // person, person2 and person3 are reused for every crowd, and each cutscene event
            // receives whichever Person a variable holds at the moment the event is built.
            Person person;
            Person person2;
            Person person3;

            // boss is assigned in both branches, so fightscene.BossName is always set whichever
            // entry point is used.
            Person boss;



            // ENTRY POINT 1

            if (fightscene.EntryPoint == 0)
            {
                // The lawyer is added first and waits in PersonState.waitforrange. Later it is the
                // speaker of conversation 654 and is woken into PersonState.flee by the first run
                // of cutscene events.
                lawyer = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 30), (int)personTypeMain, 299, false, PersonState.waitforrange);
                lawyer.Name = "Lawyer";
                fightscene.Persons.Add(lawyer);

                // first crowd - 3
                person = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 299, false, PersonState.waitforrange);
                // Crowds share a fifth constructor argument that rises from crowd to crowd: 299,
                // 699, 999, 1199, 1399. The first and fifth crowds also start in
                // PersonState.waitforrange, and the middle three use the shorter constructor.
                person2 = new Person(level, fightscene, new Vector2(375, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 299, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 35), (int)personTypeMain2, 299, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // Extra people are added with two ifs that repeat the same Difficulty test: one
                // builds the Person into the reused variable, the other adds it. Both must be kept
                // in step; on other difficulties the variable still holds the Person added just
                // before.
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(440, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 299, false, PersonState.waitforrange);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);

                // second crowd - 6
                person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 699, false);
                // With Difficulty 2 or 3 every crowd holds four prisoners. Otherwise the five
                // crowds hold 3, 2, 2, 3 and 3, because the middle crowds build and add person3
                // and the extra person only on those difficulties.
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 699, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), (int)personTypeMain2, 699, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person3);

                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 699, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);



                // third crowd - 9
                person = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 999, false);
                // The optional third prisoner here is placed at X 870, between the two fixed ones
                // at 860 and 920. Each crowd's X order has nothing to do with the order in which
                // it is added.
                person2 = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 999, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 999, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person3);

                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 999, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);


                // fourth crowd - 12
                person = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1199, false);
                person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 1199, false);
                person3 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), (int)personTypeMain2, 1199, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1199, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);


                // fifth crowd - 15
                person = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                // This fifth crowd, and its extra at X 1460, is built exactly as in the other
                // entry-point branch, so changes to it belong in both places.
                person2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);





                // boss
                boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 112, 1399, true);
                // The boss is passed type 112 directly and true as the last constructor argument,
                // where every other Person gets false. BossName is copied from boss.Name only
                // after the constructor has run.
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;

                // Seven ascending values; the other entry point uses only the last three (1650,
                // 2400, 3000).
                fightscene.ProgressList = new int[] { 500, 700, 1000, 1200, 1650, 2400, 3000 };

                // Three trigger values, matching the three endcutscene events added below, which
                // split the event list into three runs. The other branch has two of each.
                fightscene.CutSceneTriggerList = new int[] { 1, 1210, 9999 };

                // p2 through p4 move to this spot
                fightscene.Player2MoveToOffset = new Vector2(-10, 10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, 10);


                // The tooltip is placed 20 below whatever BottomOfHUDYPos returns, and X is a
                // fixed 150.
                int tooltipypos = BottomOfHUDYPos();
                // The five tutorial arrays are parallel and each holds two entries, so index 0
                // describes one tooltip across all of them. The second entry uses 0 for trigger
                // and position and 9999 as its trigger X.
                fightscene.TutorialTriggerList = new int[] { 19, 0 };

                fightscene.TutorialIsLocked = new bool[] { false, false };
                fightscene.TutorialXPosList = new int[] { 150, 0 };
                fightscene.TutorialYPosList = new int[] { tooltipypos + 20, 0 };

                
                // The first tooltip's trigger X of 200 lies just past the first cutscene's move
                // target at X 195.
                fightscene.TutorialTriggerXPosList = new int[] { 200, 9999 };
                fightscene.TutorialDisplayTimeList = new float[] { 5.0f, 5.0f };







                // First run: move to X 195, hold conversation 654 with the lawyer, then wake the
                // lawyer into flee with argument 20, and end with the endcutscene below.
                var ce = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195, fightscene.Boundaries[0].y + 25));
                fightscene.CutSceneEvents.Add(ce);
                ce = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 654, lawyer);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, lawyer, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(ce);

                // This endcutscene closes the first run. The next movetoposition begins the boss
                // run at X 1245, 30 units right of the SaveLine of 1215.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(ce);

                // Second run: move to X 1245, hold conversation 540 with the boss, then wake the
                // boss and the three prisoners into attack.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 15));
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 540, boss);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                // The woken prisoners are whatever person, person2 and person3 hold now. With
                // Difficulty 2 or 3, person is the extra prisoner at X 1460, not the one at 1370,
                // so the one at 1370 gets no wakeup event.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);




                // This endcutscene closes the boss run. It is a separate object from the one added
                // just after it, which forms the third run.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(ce);


                // The final endcutscene makes up the third run, lining up with the 9999 entry in
                // CutSceneTriggerList.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(ce);




                // start swinging and player starts
                fightscene.StartSwinging(20);
                // Players start in a row about 30 units apart, from X 140 down to 50, with Y
                // offsets of 10 to 25 below the first boundary.
                fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);

            }

            // entry point 2
            else
            {

                // Any entry point other than 0 starts at the boss area: only the fifth crowd, its
                // Difficulty 2 or 3 extra and the boss are placed, copied from the entry 0 branch.
                person = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), (int)personTypeMain2, 1399, false, PersonState.waitforrange);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    fightscene.Persons.Add(person);



                boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 112, 1399, true);
                fightscene.Persons.Add(boss);
                fightscene.BossName = boss.Name;



                // These are the last three values of the entry 0 list.
                fightscene.ProgressList = new int[] { 1650, 2400, 3000 };
                // Two triggers, 0 and 9999, for the two runs built below.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // p2 through p4 move to this spot
                fightscene.Player2MoveToOffset = new Vector2(-10, 10);
                fightscene.Player3MoveToOffset = new Vector2(-28, 0);
                fightscene.Player4MoveToOffset = new Vector2(-38, 10);



                // This branch repeats entry 0's boss run (move to 1245, conversation 540, four
                // wakeups) without the lawyer run. The same rule about person holding the X 1460
                // extra on Difficulty 2 or 3 applies here.
                var ce = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 15));
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 540, boss);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);

                ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(ce);




                // As in entry 0, one endcutscene closes the boss run, and a second one on its own
                // forms the run for trigger 9999.
                ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(ce);


                ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);

                fightscene.CutSceneEvents.Add(ce);




                // start swinging and player starts
                fightscene.StartSwinging(20);
                // The other players start relative to Player1Start, so only this line sets the
                // group's position. With Player1Start at (1215, y + 10), player 2 is at (1215, y +
                // 30), player 3 at (1195, y + 10) and player 4 at (1195, y + 30).
                fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            }

                // save point
                fightscene.AddObject(new Vector2(1320, fightscene.Boundaries[0].y + 5), 264);
                // This runs after either branch, so both entry points get the type-264 save point
                // at X 1320. SaveLine 1215 equals the X used for Player1Start in the non-zero
                // entry branch.
                fightscene.SaveLine = 1215;



                // The lawyers below are added for both entry points, after the boss. There are
                // eight groups, starting at X 500, 600, 800, 900, 1100, 1200, 1400 and 1600, each
                // with members at about +0, +50 and +80 and Y offsets of 15, 25 and 35. All use
                // personTypeMain and 399.
                person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                person3 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                // Every lawyer in these groups gets MustBeUnharmed, EndlessLoop, IsDocile and
                // IsEnemy. These are set after the Add call, on the Person the variable holds.
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                // In this first group person3 is always built but is only added and flagged with
                // Difficulty 2 or 3. Later groups build person3 only on those difficulties.
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                }



                person = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                // In this group and the ones after it, person3 is built only with Difficulty 2 or
                // 3, and the Add and flag block tests the same condition. On other difficulties
                // the unadded person3 from the previous group is left alone.
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.EndlessLoop = true;
                person.MustBeUnharmed = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                // Beyond the shared flags, some groups mark one member IsTalker and another
                // IsRunner. The mix changes from group to group, and some members get neither.
                person.IsTalker = true;
                fightscene.Persons.Add(person2);
                person2.EndlessLoop = true;
                person2.MustBeUnharmed = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                person2.IsRunner = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.EndlessLoop = true;
                    person3.MustBeUnharmed = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                }


                // Without Difficulty 2 or 3 each group adds two lawyers, 16 in all; with it, each
                // adds three, 24 in all.
                person = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                person2.IsTalker = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                    person3.IsRunner = true;
                }


                person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                person.IsTalker = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                person2.IsRunner = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                }


                person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                person2.IsTalker = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                    person3.IsRunner = true;
                }


                person = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                    person3.IsRunner = true;
                }


                person = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                    person3.IsRunner = true;
                }


                person = new Person(level, fightscene, new Vector2(1600, fightscene.Boundaries[0].y + 15), (int)personTypeMain, 399, false);
                person2 = new Person(level, fightscene, new Vector2(1650, fightscene.Boundaries[0].y + 25), (int)personTypeMain, 399, false);
                // In the last group the optional third lawyer sits at X 1580, left of the group's
                // start at 1600, and it is this one that gets IsTalker. person2's IsRunner is set
                // before its Add, unlike the other flags, which are set after.
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                    person3 = new Person(level, fightscene, new Vector2(1580, fightscene.Boundaries[0].y + 35), (int)personTypeMain, 399, false);
                fightscene.Persons.Add(person);
                person.MustBeUnharmed = true;
                person.EndlessLoop = true;
                person.IsDocile = true;
                person.IsEnemy = true;
                person2.IsRunner = true;
                fightscene.Persons.Add(person2);
                person2.MustBeUnharmed = true;
                person2.EndlessLoop = true;
                person2.IsDocile = true;
                person2.IsEnemy = true;
                if (Global.Difficulty == 2 || Global.Difficulty == 3)
                {
                    fightscene.Persons.Add(person3);
                    person3.MustBeUnharmed = true;
                    person3.EndlessLoop = true;
                    person3.IsDocile = true;
                    person3.IsEnemy = true;
                    person3.IsTalker = true;
                }
            








        }

    }
}
