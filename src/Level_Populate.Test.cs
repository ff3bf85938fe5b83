/*
 * Builds two street fight stages, both writing into the partial class's shared `fightscene` and
 * `level` fields rather than returning anything. Each method lays down tiled background images,
 * places scenery with AddObject, closes the walkable area with four Boundary edges, then adds
 * Persons, progress thresholds and, in Test124, cut-scene events. Order matters: the boundaries go
 * in before any Person reads Boundaries[0].y, and cut-scene events and object indexes depend on
 * the sequence of the Add calls. Test124 also branches on EntryPoint, choosing between a full run
 * from the street start and a late start beside the final group.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Stage with repeated shop fronts over a two-lane sidewalk, random street scenery and a
        /// row of waiting persons.
        /// </summary>
        public void Test()
        {
            // The scene's look comes from the BackgroundImages added below instead of a named
            // background.
            fightscene.Background_Name = "none";

            level.FreeZoom = 4.0f;

            // Base road layer: a 1x1 rectangle of the gray square texture paired with a 2000 by
            // 150 rectangle at y 86, the same 2000 span the boundaries use. It takes layer value
            // 9999, and the tiles added later take 9999.1.
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999));
            // The step is 531, three slots of 177 each, so the loop runs for i = 0 and i = 531
            // (1062 fails the test) and lays six shop fronts. If 0.75 is the draw scale, a
            // 237-wide source becomes about 177.75 wide, which fits the 177 slot width.
            for (float i=0; i<1000; i+=177*3)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop3", new Vector2(i, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop6", new Vector2(i+177, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop5", new Vector2(i+177*2, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
                // One kind-102 object per shop front, at i + 88.9, about the middle of each
                // 177-wide slot, and at y 85.35.
                fightscene.AddObject(new Vector2(i + 88.9f, 75+10.35f), 102);
                fightscene.AddObject(new Vector2(i + 88.9f + 177, 75 + 10.35f), 102);
                fightscene.AddObject(new Vector2(i + 88.9f + 177*2, 75 + 10.35f), 102);
            }
            // Two sidewalk rows at y 86 and y 186. The 219 step matches 293 * 0.75 = 219.75, and
            // the loop runs ten passes (0 to 1971).
            for (float i = 0; i < 2000; i += 219)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
            }
            // Lane stripe at y 146, between the sidewalk rows. The 175 step matches 234 * 0.75 =
            // 175.5, giving twelve tiles from 0 to 1925.
            for (float i = 0; i < 2000; i += 175)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
            }

            // Seeded from the clock, so the scenery offsets differ on each run.
            System.Random rnd = new Random();
            // Twelve clusters at x = 100, 250, …, 1750. The inner loop only runs for j = 135,
            // because 235 is not below 200.
            for (float i = 100; i < 1800; i += 150)
            {
                for (float j = 135; j < 200; j += 100)
                {
                    // extra is in 1..20. It shifts every object in the cluster at once, so a
                    // cluster keeps its shape but moves as a whole.
                    int extra = rnd.Next(20) + 1;
                    // The fractional parts .1 to .6 keep the six y values in a cluster distinct,
                    // even where two whole-number offsets would match.
                    fightscene.AddObject(new Vector2(i, j + extra + 0.1f), 4);
                    fightscene.AddObject(new Vector2(i + 20 + extra, j + 20 + extra + 0.2f), 3);
                    fightscene.AddObject(new Vector2(i - (25 + extra), j + 30 - extra + 0.3f), 5);
                    fightscene.AddObject(new Vector2(i + 70 + extra, j - 5 + extra + 0.4f), 5);
                    fightscene.AddObject(new Vector2(i - 50 - extra, j + 10 + extra + 0.5f), 7);
                    fightscene.AddObject(new Vector2(i + 75, j + 25 + extra + 0.6f), 8);
                }
            }

            // A single kind-1 object at (240, 90), off the street's tile grid.
            fightscene.AddObject(new Vector2(240f, 75+15f), 1);

            // Four edges closing a rectangle, all scaled by Backgroundzoom: a top line at 110 and
            // a bottom line at 240, each 2000 wide and 1 high. Their unscaled values are the ones
            // used for the images above.
            Boundary bnd = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)((2000) * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bnd);
            bnd = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)((2000) * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bnd);
            // Left wall at x 0, starting at y 110 and 130 high, so it reaches 110 + 130 = 240 and
            // meets the bottom edge. The right wall below mirrors it at x 2000.
            bnd = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)((130) * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bnd);
            bnd = new Boundary((int)((2000) * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)((130) * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bnd);

            // Arguments after the position are a number taken from a fixed set of values, 399, a
            // flag and the starting state. Every Person in this method starts in waitforrange.
            Person newperson = new Person(level, fightscene, new Vector2(444, 75+7), 55, 399, false, PersonState.waitforrange);
            newperson.StartsBehindDoor = true;
            // Takes the object at index 2 of Objects. If AddObject appends in call order, that is
            // the third kind-102 object from the first shop pass, at x 442.9. Reordering the
            // AddObject calls above changes which object this is.
            newperson.WhichDoor = fightscene.Objects[2];
            newperson.WaitForWhatRange = 0;

            // Kind-10 object at (100, 120), placed before the first row of persons.
            fightscene.AddObject(new Vector2(100, 120), 10);
            // Row of persons along y 145, except the first at 125. Each takes the value 399 and a
            // true or false flag.
            newperson = new Person(level, fightscene, new Vector2(260, 125), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(190, 145), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(150, 145), 198, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(250, 145), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(290, 145), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(350, 145), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(450, 145), 10, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(390, 145), 10, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(550, 145), 10, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(780, 145), 10, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(690, 145), 55, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(750, 145), 55, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            newperson = new Person(level, fightscene, new Vector2(850, 145), 55, 399, true, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);

            newperson = new Person(level, fightscene, new Vector2(580, 125), 1, 399, false, PersonState.waitforrange);
            newperson = new Person(level, fightscene, new Vector2(579, 125), 25, 399, false, PersonState.waitforrange);

            // Progress thresholds in ascending order. The last entry, 4000, is past the 2000-wide
            // boundary span.
            fightscene.ProgressList = new int[] { 1450, 1750, 2050, 2350, 3400, 4000 };
        }

        /// <summary>
        /// Downtown stage with raised experience, a camera shift and a cut-scene boss fight. Its
        /// layout depends on EntryPoint.
        /// </summary>
        public void Test124()
        {
            fightscene.Background_Name = "none";

            level.FreeZoom = 4.0f;
            // Raises this scene's experience by half (factor 1.5). CameraOffsetY moves the view 50
            // units up or down, compared with Test, which sets neither.
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.CameraOffsetY = -50;

            // The same base road layer as Test, tinted DarkGray instead of White.
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Color.DarkGray, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999));
            // One 2048-wide image of the shop row replaces the tiled shops of Test. The 2048 width
            // is also the boundary span below.
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/DowntownSC/dtshops", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 2048, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999));
            // Placed at x 24 + 1250 = 1274, over the shop row. It is drawn with layer value
            // 9999.1, above the 9999 base images.
            fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/DowntownSC/alsawaf jarre theater", new Vector2(24 + 1250, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 300, 116), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));

            // Same sidewalk and stripe tiling as Test. These loops only reach 2000, not the 2048
            // width of the image above.
            for (float i = 0; i < 2000; i += 219)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
            }
            for (float i = 0; i < 2000; i += 175)
            {
                fightscene.BackgroundImages.Add(new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f));
            }

            System.Random rnd = new Random();
            // Twelve clusters at x = 25, 175, …, 1675 (1825 stops the loop). As in Test, only j =
            // 130 runs.
            for (float i = 25; i < 1800; i += 150)
            {
                for (float j = 130; j < 200; j += 100)
                {
                    // Narrower jitter than Test: extra is in 1..10.
                    int extra = rnd.Next(10) + 1;
                    fightscene.AddObject(new Vector2(i, j + extra + 0.1f), 4);
                    fightscene.AddObject(new Vector2(i + 20 + extra, j + 20 + extra + 0.2f), 3);
                    // Here it is +10 - extra, not +30 - extra as in Test, so this object sits
                    // closer to the cluster's base row.
                    fightscene.AddObject(new Vector2(i - (25 + extra), j + 10 - extra + 0.3f), 5);
                    fightscene.AddObject(new Vector2(i + 70 + extra, j - 5 + extra + 0.4f), 5);
                    fightscene.AddObject(new Vector2(i - 50 - extra, j + 10 + extra + 0.5f), 7);
                    fightscene.AddObject(new Vector2(i + 75, j + 15 + extra + 0.6f), 8);
                }
            }

            // A kind-1 object at (904, 96) and a kind-0 object at (1150, 96), both on the upper
            // sidewalk band.
            fightscene.AddObject(new Vector2(904f, 75+21f), 1);
            fightscene.AddObject(new Vector2(1150, 75+21f), 0);
            // Same four-edge box as Test, but 2048 wide, with the bottom at 255. The side walls
            // are 145 high, so 110 + 145 = 255 closes the box.
            Boundary bnd = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)((2048 ) * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bnd);
            bnd = new Boundary(0, (int)(255 * fightscene.Backgroundzoom), (int)((2048 ) * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bnd);
            bnd = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)((145) * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bnd);
            bnd = new Boundary((int)((2048 ) * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)((145) * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bnd);

            // EntryPoint 0 builds the whole street. Any other value jumps to the final group and
            // boss, and moves the player starts next to them.
            if (fightscene.EntryPoint == 0)
            {

                // Placed relative to Boundaries[0].y, the scaled top edge, so these positions
                // follow Backgroundzoom while plain numbers like 155 do not. The first person
                // passes only a type number. The second starts in ridingmotorcycle.
                Person newperson = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 20 + 5), 126);
                Person newperson2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 20 +10), 182,99, false, PersonState.ridingmotorcycle);
                Person newperson3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 30 +15),184);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // Three persons at fixed y 165 that take 349 and the constructor's default state,
                // since none is passed.
                newperson = new Person(level, fightscene, new Vector2(510, 155 + 10), 141, 349, false);
                newperson2 = new Person(level, fightscene, new Vector2(560, 155 + 10), 142, 349, false);
                newperson3 = new Person(level, fightscene, new Vector2(650, 155 + 10), 143, 349, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // Across the following groups the fifth argument is 649, 1049, 1249 and 1549. Each
                // is one below a ProgressList entry set below (650, 1050, 1250, 1550).
                newperson = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 20 + 5), 183,649, false);
                newperson2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 20 + 10), 184, 649, false);
                newperson3 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 30 + 15), 183, 649, false);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 184, 649, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 20 + 10), 116, 649, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y + 50), 185, 649, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // Kept in its own variable because the first cut scene talks to it and then wakes
                // it.
                Person waitperson1 = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 20 + 5), 159, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(waitperson1);

                // Two groups share x 900 to 950 and value 1049, with three type-43 and then
                // type-41/42 persons. The newperson variables are reused, so only the latest group
                // stays reachable through them.
                newperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 20 + 10), 43, 1049, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), 43, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);


                newperson = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 41, 1049, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20 + 10), 42, 1049, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 30 + 15), 41, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 20 + 5), 41, 1249, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 20 + 10), 41, 1249, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 30 + 15), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 15), 41, 1249, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(1220, fightscene.Boundaries[0].y + 20 + 10), 41, 1249, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 30 + 15), 41, 1249, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // Last group of three type-60 persons. Because the variables are reassigned here,
                // the wakeup events further down target this group, not the earlier ones.
                newperson = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 20 + 5), 60, 1549, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 20 + 10), 60, 1549, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30 + 15), 60, 1549, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // The boss gets no state argument and takes true as its flag. BossName is copied
                // from its Name after construction.
                Person waitperson3 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 20 + 5), 99,1549, true);
                fightscene.Persons.Add(waitperson3);
                fightscene.BossName = waitperson3.Name;

                // Seven ascending thresholds. CutSceneTriggerList has three values, matching the
                // three endcutscene events added below. The last trigger, 9999, lies far beyond
                // the 2048-wide area.
                fightscene.ProgressList = new int[] { 400, 650, 1050, 1250, 1550, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 660, 1260, 9999 };

                // First cut scene: a move to (705, 115), a 1000-valued conversation with
                // waitperson1, a wake into flee with 20, and an end at (1000, 105) with true.
                CutSceneEvent newevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(705, 115), false);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1000, waitperson1);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, waitperson1, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newevent);

                // Second cut scene: a move to (1345, 115), just left of the boss at 1450, then a
                // conversation with the boss.
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 420, waitperson3);
                fightscene.CutSceneEvents.Add(newevent);
                // Wakes the boss and then the three type-60 persons still held in newperson,
                // newperson2 and newperson3, all into attack with 10.
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, waitperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                // Two endcutscene events in a row. Together with the first sequence's end, this
                // gives three end events for the three trigger values.
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newevent);

            }
            else
            {

                // Late start: only the final type-60 group and the boss are created, with the same
                // positions and values as in the full branch.
                Person newperson = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 20 + 5), 60, 1549, false, PersonState.waitforrange);
                Person newperson2 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 20 + 10), 60, 1549, false, PersonState.waitforrange);
                Person newperson3 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30 + 15), 60, 1549, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                Person waitperson3 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 20 + 5), 99, 1549, true);
                fightscene.Persons.Add(waitperson3);
                fightscene.BossName = waitperson3.Name;

                // The last three entries of the full progress list, so progress picks up at the
                // boss stage.
                fightscene.ProgressList = new int[] { 1550, 2400, 3000 };
                // Two trigger values, 0 and 9999, matching this branch's two endcutscene events.
                // The first trigger is 0, where the full run uses 1260.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // The same boss cut-scene sequence as the full run, built on this branch's own
                // person objects.
                CutSceneEvent newevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 420, waitperson3);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, waitperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newevent);
                newevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(newevent);


                // Four starts spaced 30 apart, from x 1265 down to 1175, with y alternating
                // between +10 and +15 below the top edge so the players stand staggered.
                fightscene.Player1Start = new Vector2(1265, fightscene.Boundaries[0].y + 10);
                fightscene.Player2Start = new Vector2(1235, fightscene.Boundaries[0].y + 15);
                fightscene.Player3Start = new Vector2(1205, fightscene.Boundaries[0].y + 10);
                fightscene.Player4Start = new Vector2(1175, fightscene.Boundaries[0].y + 15);
            }

            // 1265 is the same x as Player1Start in the late-start branch. It is set whatever the
            // EntryPoint.
            fightscene.SaveLine = 1265;
        }
    }
}
