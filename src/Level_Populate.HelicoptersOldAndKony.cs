/*
 * Two stage-setup routines fill the shared fightscene and level objects with one stage each:
 * scenery, collision boundaries, props, enemies and player spawn points. Each routine sets scene
 * values first, then adds background images (several built in loops), then boundaries, then
 * objects and people. The vertical positions of people and players are read back from the first
 * boundary. Because of that, boundaries must be added before any Person or player start that reads
 * Boundaries[0]. HelicoptersOld also fills parallel tutorial, progress and cutscene arrays and
 * appends cutscene events that point at Person objects created earlier in the same method. Kony
 * lays ground tiles on a fixed grid and scatters one row of props with random jitter.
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

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Sets up the stage by writing into fightscene and level and returns nothing. It only
        /// appends to the scene's collections and never clears them, so anything already in those
        /// lists stays alongside what is added here.
        /// </summary>
        public void HelicoptersOld()
        {
            fightscene.backgroundsoundindex1 = 7;

            fightscene.ExperienceMultiplier = 3f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 3f;
            fightscene.CameraOffsetY = 50f;
            fightscene.KillsToComplete = 100;
            fightscene.KillCounterOn = true;

            // The sky pairs a 3000 by 250 rectangle with a 1 by 250 source rectangle taken from
            // the left edge of the sunset texture. The sun instead passes an empty first rectangle
            // and its own 47 by 45 source rectangle, at a fixed position of 200, 120.
            BackgroundImage thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0), new Rectangle(0, 0, 3000, 250), new Rectangle(0, 0, 1, 250), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 0.9f);
            fightscene.BackgroundImages.Add(thisbgi);
            thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/sun", new Vector2(200f, 120f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 47, 45), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9f);
            fightscene.BackgroundImages.Add(thisbgi);

            // The xpos and depth variables advance together, so each column of strips gets a layer
            // value 0.1 higher than the column to its left.
            float xpos = 0, depth = 0f;
            // The loop runs for xpos 0, 180, 360 and so on up to 1620, which is ten passes, since
            // 1800 fails the test. Each pass adds six strips cut from the same Beach texture, so
            // sixty images are added in total.
            while (xpos < 1800)
            {
                //backgrounds
                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.SaddleBrown, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9995.2f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                //spacer
                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos - 10, 225), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SaddleBrown, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                //highway
                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 195), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SaddleBrown, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9995.3f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                // The three strips at y 245, 270 and 325 reuse the vertically flipped band and
                // differ only in tint (DarkGray twice, then Red).
                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 245), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.DarkGray, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 270), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.DarkGray, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 325), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.Red, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9995.2f + depth);
                fightscene.BackgroundImages.Add(thisbgi);

                // A 250-wide source with the 0.75 factor passed to each image gives 187.5 units,
                // so stepping 180 makes each column overlap the previous one by 7.5 units.
                xpos += 180;
                depth += 0.1f;
            }

            //boundaries
            Boundary thisboundary = new Boundary(0, (int)(230f * fightscene.Backgroundzoom), (int)(2048f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisboundary);
            // The second horizontal line at 340 pairs with the one at 230. The two that follow are
            // 1-wide vertical entries at x 0 and x 2048, both starting at y 80.
            thisboundary = new Boundary(0, (int)(340f * fightscene.Backgroundzoom), (int)(2048f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisboundary);

            thisboundary = new Boundary(0, (int)(80f * fightscene.Backgroundzoom), 1, (int)(1295f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisboundary);

            thisboundary = new Boundary((int)(2048f * fightscene.Backgroundzoom), (int)(80f * fightscene.Backgroundzoom), 1, (int)(295f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisboundary);

            // Props are placed one call at a time, as a position plus the id passed to AddObject.
            // The calls are grouped by id, not sorted by x. For example, 999 follows 1321 in the
            // id 178 group.
            fightscene.AddObject(new Vector2(3200, 120), 176);
            fightscene.AddObject(new Vector2(1200, 120), 176);
            fightscene.AddObject(new Vector2(2200, 125), 176);
            fightscene.AddObject(new Vector2(2900, 110), 176);

            fightscene.AddObject(new Vector2(200, 80), 177);
            fightscene.AddObject(new Vector2(700, 70), 177);
            fightscene.AddObject(new Vector2(900, 60), 177);
            fightscene.AddObject(new Vector2(1100, 65), 177);
            fightscene.AddObject(new Vector2(1200, 88), 177);
            fightscene.AddObject(new Vector2(1400, 77), 177);
            fightscene.AddObject(new Vector2(1600, 66), 177);
            fightscene.AddObject(new Vector2(1900, 88), 177);
            fightscene.AddObject(new Vector2(2000, 67), 177);
            fightscene.AddObject(new Vector2(2300, 77), 177);
            fightscene.AddObject(new Vector2(2400, 66), 177);
            fightscene.AddObject(new Vector2(2700, 88), 177);
            fightscene.AddObject(new Vector2(2900, 67), 177);

            fightscene.AddObject(new Vector2(230, 120), 178);
            fightscene.AddObject(new Vector2(450, 110), 178);
            fightscene.AddObject(new Vector2(860, 137), 178);
            fightscene.AddObject(new Vector2(1321f, 95), 178);
            fightscene.AddObject(new Vector2(999, 88), 178);
            fightscene.AddObject(new Vector2(1420, 98), 178);
            fightscene.AddObject(new Vector2(1700, 126), 178);
            fightscene.AddObject(new Vector2(1800f, 138), 178);
            fightscene.AddObject(new Vector2(2100, 117), 178);
            fightscene.AddObject(new Vector2(2200, 127), 178);
            fightscene.AddObject(new Vector2(2400, 96), 178);
            fightscene.AddObject(new Vector2(2555, 136), 178);
            fightscene.AddObject(new Vector2(2770, 97), 178);

            // These ground-level props use ids 55 to 59 in no fixed order, with several sharing y
            // 235.
            fightscene.AddObject(new Vector2(435f, 255f), 57);
            fightscene.AddObject(new Vector2(420f, 232f), 58);
            fightscene.AddObject(new Vector2(150f, 180f), 55);
            fightscene.AddObject(new Vector2(290f, 220f), 56);
            fightscene.AddObject(new Vector2(623f, 235f), 59);
            fightscene.AddObject(new Vector2(660f, 235f), 55);

            fightscene.AddObject(new Vector2(694f, 235f), 56);
            fightscene.AddObject(new Vector2(881f, 235f), 57);
            fightscene.AddObject(new Vector2(823f, 235f), 59);

            //asphalt
            fightscene.AddObject(new Vector2(669f, 157f), 60);
            fightscene.AddObject(new Vector2(719f, 153f), 61);
            fightscene.AddObject(new Vector2(819f, 223f), 62);
            fightscene.AddObject(new Vector2(319f, 243f), 62);
            fightscene.AddObject(new Vector2(519f, 173f), 62);
            fightscene.AddObject(new Vector2(619f, 183f), 62);
            fightscene.AddObject(new Vector2(819f, 223f), 62);
            fightscene.AddObject(new Vector2(919f, 183f), 62);
            fightscene.AddObject(new Vector2(1219f, 213f), 62);


            //people
            Person thisperson = new Person(level, fightscene, new Vector2(240f, (float)fightscene.Boundaries[0].y + 25), 67);
            Person thisperson2 = new Person(level, fightscene, new Vector2(260f, (float)fightscene.Boundaries[0].y + 30), 67);
            Person thisperson3 = new Person(level, fightscene, new Vector2(250f, (float)fightscene.Boundaries[0].y + 45), 67);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // The thisperson variables are reused for each new group. Only the objects they hold
            // at the end of the method are the ones the cutscene events below refer to.
            thisperson = new Person(level, fightscene, new Vector2(870, (float)fightscene.Boundaries[0].y + 35), 67);
            thisperson2 = new Person(level, fightscene, new Vector2(880, (float)fightscene.Boundaries[0].y + 60), 67);
            thisperson3 = new Person(level, fightscene, new Vector2(890, (float)fightscene.Boundaries[0].y + 45), 67);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            thisperson = new Person(level, fightscene, new Vector2(200, (float)fightscene.Boundaries[0].y + 25), 67);
            thisperson2 = new Person(level, fightscene, new Vector2(210, (float)fightscene.Boundaries[0].y + 65), 67);
            thisperson3 = new Person(level, fightscene, new Vector2(220, (float)fightscene.Boundaries[0].y + 45), 67);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            ///////////////////////////WAIT FOR PLAYER RESPAWN PERSONS //////////////////////////////
            thisperson = new Person(level, fightscene, new Vector2(1120, (float)fightscene.Boundaries[0].y + 15), 67, 1149f, false, PersonState.waitforrange);
            thisperson2 = new Person(level, fightscene, new Vector2(1100, (float)fightscene.Boundaries[0].y + 30), 67, 1149f, false, PersonState.waitforrange);
            thisperson3 = new Person(level, fightscene, new Vector2(1130, (float)fightscene.Boundaries[0].y + 40), 67, 1149f, false, PersonState.waitforrange);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // After this reassignment, thisperson, thisperson2 and thisperson3 hold the group at x
            // 1382 to 1400. These are the three that the wakeup events target, so the group at
            // 1149 is not woken by the cutscene.
            thisperson = new Person(level, fightscene, new Vector2(1382, (float)fightscene.Boundaries[0].y + 10), 67, 1449f, false, PersonState.waitforrange);
            thisperson2 = new Person(level, fightscene, new Vector2(1400, (float)fightscene.Boundaries[0].y + 25), 67, 1449f, false, PersonState.waitforrange);
            thisperson3 = new Person(level, fightscene, new Vector2(1382, (float)fightscene.Boundaries[0].y + 40), 67, 1449f, false, PersonState.waitforrange);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // Three more variables are declared here so this second 1449 group can also be handed
            // to wakeup events alongside the group above.
            Person thisperson4 = new Person(level, fightscene, new Vector2(1420, (float)fightscene.Boundaries[0].y + 15), 67, 1449f, false, PersonState.waitforrange);
            Person thisperson5 = new Person(level, fightscene, new Vector2(1430, (float)fightscene.Boundaries[0].y + 30), 67, 1449f, false, PersonState.waitforrange);
            Person thisperson6 = new Person(level, fightscene, new Vector2(1420, (float)fightscene.Boundaries[0].y + 55), 67, 1449f, false, PersonState.waitforrange);

            fightscene.Persons.Add(thisperson4);
            fightscene.Persons.Add(thisperson5);
            fightscene.Persons.Add(thisperson6);

            // lastperson is reassigned three times and each instance is added to Persons. Only the
            // third one, at 1350 and y plus 45, is the person the conversation and first wakeup
            // event receive. These three use id 69 and no PersonState argument.
            Person lastperson = new Person(level, fightscene, new Vector2(1350, (float)fightscene.Boundaries[0].y + 15), 69, 1449f, false);
            fightscene.Persons.Add(lastperson);

            lastperson = new Person(level, fightscene, new Vector2(1380, (float)fightscene.Boundaries[0].y + 30), 69, 1449f, false);
            fightscene.Persons.Add(lastperson);

            lastperson = new Person(level, fightscene, new Vector2(1350, (float)fightscene.Boundaries[0].y + 45), 69, 1449f, false);
            fightscene.Persons.Add(lastperson);


            // The HUD bottom position is computed once and used as the y reference for the first
            // tutorial entry below.
            int thisyposition = BottomOfHUDYPos();


            ////////////////////////////////////last conversation cutscene////////////////////////
            fightscene.TutorialTriggerList = new int[] { 18, 0 };
            fightscene.TutorialIsLocked = new bool[] { false, false };
            fightscene.TutorialXPosList = new int[] { 150, 0 };
            fightscene.TutorialYPosList = new int[] { thisyposition + 20, 0 };
            fightscene.TutorialTriggerXPosList = new int[] { 100, 9999 };
            fightscene.TutorialDisplayTimeList = new float[] { 5.0f, 5.0f };

            //PROGRESS MARKERS//////////////////////////////////
            fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 2160, 9999 };


            // Events are appended in this sequence: a move to 1245, 150, a conversation with id
            // 181, seven wakeups, then two endcutscene events at 1000, 105. This matches the steps
            // listed in the block comment below.
            CutSceneEvent thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 150), false);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 181, lastperson);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);

            // Each wakeup passes a specific Person object, PersonState.attack and 10. The objects
            // are whatever lastperson and thisperson through thisperson6 hold at this point, not
            // every person added above.
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, lastperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);

            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thisperson6, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);

            // Both endcutscene events carry the same position and flag, so they are appended as
            // two separate entries with identical values.
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);
            thiscutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(thiscutsceneevent);



            /*
             * move to line to
             * small conversation
             * send troops to seek and destroy
             * end cutscene
             */


            fightscene.Player1Start = new Vector2(75, (float)fightscene.Boundaries[0].y + 15);
            fightscene.Player2Start = new Vector2(125, (float)fightscene.Boundaries[0].y + 15);
            fightscene.Player3Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 35);
            fightscene.Player4Start = new Vector2(100, (float)fightscene.Boundaries[0].y + 35);
        }

        /// <summary>
        /// Sets up a smaller stage by writing into fightscene and level. It appends orchard
        /// backgrounds, a sand tile grid, a randomly jittered prop row, fixed props, crows, four
        /// boundaries, three persons and the player starts.
        /// </summary>
        public void Kony()
        {
            // KillsToComplete is 2 here, against 100 in HelicoptersOld. CameraOffsetY is 200 and
            // FreeZoom is 6.
            fightscene.KillsToComplete = 2;
            fightscene.CameraOffsetY = 200f;
            fightscene.ExperienceMultiplier = 3f;

            fightscene.backgroundsoundindex1 = 4;



            fightscene.Background_Name = "none";
            level.FreeZoom = 6f;

            // The layer at offset 0 is added to fightscene.Layers before the background images. It
            // takes the content manager directly instead of the fightscene.
            Layer thislayer = new Layer(content, "Graphics/Backgrounds/Orchard/OrchardLayer1", 0.7f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(thislayer);

            thislayer = new Layer(content, "Graphics/Backgrounds/Orchard/OrchardLayer1", 0.7f, 0.96f, Color.White, 1500, 0, false);


            // The sky stretches a single texture pixel (source 0, 0, 1, 1) with a 1500 by 1
            // rectangle and uses layer value 9998, just in front of the 9999 images that follow.
            BackgroundImage thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 1), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(thisbgi);
            // The x steps of 881.25 and 1762.5 are one and two times 1175 × 0.75, the source width
            // times the 0.75 factor passed to each image. This makes the three orchard copies sit
            // end to end, covering about 2643 units.
            thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(thisbgi);
            thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(881.25f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(thisbgi);
            thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(1762.5f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(thisbgi);

            //tiles
            float xpos = 0, ypos = 110;

            // The outer loop places columns at x 0, 112 and so on up to 1904, which is eighteen
            // columns. A 150-wide source times 0.75 gives 112.5, so neighbouring tiles overlap by
            // half a unit.
            for (xpos = 0; xpos < 2000; xpos += 112)
            {
                // ypostwo takes 110 and 184 (258 stops the loop). Each pass adds a tile and a
                // horizontally flipped tile 37 lower, because 50 × 0.75 gives 37.5. That makes
                // four tiles per column and seventy-two in all.
                for (float ypostwo = ypos; ypostwo < 200; ypostwo += 74)
                {
                    thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(xpos, ypostwo), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
                    fightscene.BackgroundImages.Add(thisbgi);

                    thisbgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(xpos, ypostwo + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999f);
                    fightscene.BackgroundImages.Add(thisbgi);

                }
            }

            // The Random is created without a seed, so the prop jitter differs every time this
            // method runs.
            Random rndnum = new Random();
            int r = 0;
            // xpos runs from -25 to 1775 in steps of 40, which is forty-six props. Each is placed
            // at xpos + 20 + r, where r is 1 to 6 from Next(6) + 1. The first prop therefore lands
            // between x -4 and 1, all at y 235.
            for (xpos = -25; xpos < 1800; xpos += 40)
            {
                r = rndnum.Next(6) + 1;
                fightscene.AddObject(new Vector2(xpos + 20 + r, 235), 35);
            }

            // The fixed props share a few x and y values, such as 500 at both 130 and 175, and the
            // row at y 177 steps from 173 to 379.
            fightscene.AddObject(new Vector2(500, 130), 36);
            fightscene.AddObject(new Vector2(120, 130), 55);
            fightscene.AddObject(new Vector2(120, 175), 56);
            fightscene.AddObject(new Vector2(500, 175), 36);
            fightscene.AddObject(new Vector2(650, 130), 36);
            fightscene.AddObject(new Vector2(740, 190), 36);
            fightscene.AddObject(new Vector2(183, 107), 89);
            fightscene.AddObject(new Vector2(264, 117), 59);
            fightscene.AddObject(new Vector2(299, 117), 58);
            fightscene.AddObject(new Vector2(355, 117), 57);
            fightscene.AddObject(new Vector2(173, 177), 59);
            fightscene.AddObject(new Vector2(215, 177), 58);
            fightscene.AddObject(new Vector2(246, 177), 57);
            fightscene.AddObject(new Vector2(302, 177), 56);
            fightscene.AddObject(new Vector2(339, 177), 55);
            fightscene.AddObject(new Vector2(379, 177), 57);


            // Each crow is built with zero velocity, a 7.0 value, the crowup texture, a 16 by 16
            // source rectangle and StrikeMethod.none. Only their positions differ.
            Projectile thisproj = new Projectile(level, fightscene, new Vector2(20, 35), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);


            thisproj = new Projectile(level, fightscene, new Vector2(130, 30), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);


            thisproj = new Projectile(level, fightscene, new Vector2(260, 43), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);


            thisproj = new Projectile(level, fightscene, new Vector2(400, 36), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);

            fightscene.Projectiles.Add(thisproj);

            thisproj = new Projectile(level, fightscene, new Vector2(630, 30), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);

            fightscene.Projectiles.Add(thisproj);

            thisproj = new Projectile(level, fightscene, new Vector2(560, 38), new Vector2(0, 0), 7.0f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);

            //boundaries

            Boundary thisboundary = new Boundary(0, (int)(135 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisboundary);
            thisboundary = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(thisboundary);

            thisboundary = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisboundary);

            thisboundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(thisboundary);

            // All three persons pass 399 and false. The first uses id 70 and the other two id 69,
            // placed 15 to 30 below the first boundary's y.
            Person thisperson = new Person(level, fightscene, new Vector2(300, (float)fightscene.Boundaries[0].y + 25), 70, 399f, false);

            Person thisperson2 = new Person(level, fightscene, new Vector2(350, (float)fightscene.Boundaries[0].y + 30), 69, 399f, false);

            Person thisperson3 = new Person(level, fightscene, new Vector2(350, (float)fightscene.Boundaries[0].y + 15), 69, 399f, false);

            fightscene.Persons.Add(thisperson);
            fightscene.Persons.Add(thisperson2);
            fightscene.Persons.Add(thisperson3);

            // The player starts are staggered between x 25 and 65 and between 25 and 55 below the
            // first boundary's y, all to the left of the first person at x 300.
            fightscene.Player1Start = new Vector2(65, (float)fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, (float)fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, (float)fightscene.Boundaries[0].y + 50);
        }
    }
}
