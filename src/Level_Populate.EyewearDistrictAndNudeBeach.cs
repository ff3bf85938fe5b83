/*
 * Builds two fight scenes, a street of shop fronts and a beach, by filling the shared fightscene
 * with scene settings, tiled BackgroundImage strips, numbered objects, four Boundary edges and
 * enemy Persons. Each tiling loop steps x by about three quarters of a tile's second-rectangle
 * width, which matches the .75 scale each strip is given, so tiles meet or slightly overlap. Later
 * steps read what earlier ones added: Persons take doors from fightscene.Objects by index and take
 * spawn heights from fightscene.Boundaries[0].y, so objects and boundaries are added first.
 * NudeBeach also picks one of two enemy and cutscene setups from fightscene.EntryPoint.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
namespace TaskForce
{
    // In charge of populating a Level.  Layers.  Objects.  Persons.
    partial class Level_Populate
    {

        /// <summary>
        /// Lays out six shop fronts over a gray base, two sidewalk rows and a stripe, then encloses
        /// the floor with four edges, places door-linked and street enemies, and sets the scene's
        /// progress list.
        /// </summary>
        public void EyewearDistrict()
        {
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1;
            level.FreeZoom = 5;

            // This image passes a non-empty first rectangle spanning x 0 to 2000 and y 86 to 236,
            // with a 1×1 second rectangle. Every tiled image below does the reverse: an empty
            // first rectangle and its tile size as the second.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The bound is 500 * 2 = 1000 and the step is 531, so the body runs twice, at x = 0
            // and x = 531, placing six shop fronts. The three fronts in a pass sit 177 apart,
            // which is the 237-wide tile at scale .75 (177.75) rounded down. 531 = 3 × 177 starts
            // the second group right after the first.
            for (int x = 0; x < 500 * 2; x += 531)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop3", new Vector2(x, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);

                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop6", new Vector2(x + (177), 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);

                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop8", new Vector2(x + (177 + 177), 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);

                // Each shop front gets a type-102 object 88.9 units into it (8.9 + 80), at y
                // 85.35. Across the two passes this gives x = 88.9, 265.9, 442.9, 619.9, 796.9 and
                // 973.9. The Persons below pick doors from fightscene.Objects by index, so
                // reordering these calls changes which door each one uses.
                fightscene.AddObject(new Vector2(8.9F + 80 + x, 85.35f), 102);
                fightscene.AddObject(new Vector2(8.9F + 80 + (x + 177), 85.35f), 102);
                fightscene.AddObject(new Vector2(8.9F + 80 + (x + (177 + 177)), 85.35f), 102);
            }

            // The step is 146 + 73 = 219, just under the 293-wide tile at scale .75 (219.75), so
            // each sidewalk tile overlaps the next by under a unit. x runs from 0 to 1971 in ten
            // passes, and the two rows sit 100 apart, at y 86 and 186.
            for (int x = 0; x < 2000; x += 146 + 73)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 0 + 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);

                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 100 + 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);
            }
            // Twelve stripe tiles, at x 0 to 1925. The 175 step matches 234 × .75 = 175.5, and y
            // 146 puts the stripe between the two sidewalk rows.
            for (int x = 0; x < 2000; x += 175)
            {
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(x, 0 + 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.1F);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

     
            // These two type-18 objects are added after the six door objects, which leaves the
            // door indices used below unchanged.
            fightscene.AddObject(new Vector2(160, 90), 18);
            fightscene.AddObject(new Vector2(360, 90), 18);

            

            // Four edges enclose the walkable floor. Horizontal lines at y 110 and 240 span 2000
            // units. One-unit-wide verticals at x 0 and 2000 start at 110 and run 130 tall,
            // reaching exactly the bottom line (110 + 130 = 240). Each value is multiplied by
            // fightscene.Backgroundzoom and then truncated by the int cast, so with a zoom of 1.5
            // the top line lands at y 165.
            Boundary newboundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000  * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(110  * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            // In the loop's call order, the third door object sits at x 442.9, beside this spawn x
            // of 444. This person waits with a range of 0, while the other door persons are given
            // 100.
            Person newperson = new Person(level, fightscene, new Vector2(444, 82), 73, 399, false, PersonState.waitforrange);
            newperson.StartsBehindDoor = true;
            newperson.WhichDoor = fightscene.Objects[2];
            newperson.WaitForWhatRange = 0;

            // Same type, fifth argument and x as the person above, but 50 units lower, at y 132.
            newperson = new Person(level, fightscene, new Vector2(444, 82+50), 73, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);

            // Objects[1] is the second door, at x 265.9, matching this spawn x of 267.
            newperson = new Person(level, fightscene, new Vector2(267, 82), 1, 399, false, PersonState.waitforrange);
            newperson.StartsBehindDoor = true;
            newperson.WhichDoor = fightscene.Objects[1];
            newperson.WaitForWhatRange = 100;

            // Objects[3] is the first door of the second pass, at 88.9 + 531 = 619.9, beside x
            // 621. Its fifth argument is 649 instead of the 399 used by the others.
            newperson = new Person(level, fightscene, new Vector2(621, 82), 1, 649, false, PersonState.waitforrange);
            newperson.StartsBehindDoor = true;
            newperson.WhichDoor = fightscene.Objects[3];
            newperson.WaitForWhatRange = 100;

            // These three stand 43 below the door spawns, at y 125. The pair at x 580 and 579
            // nearly coincide and differ in type, 71 and 72.
            newperson = new Person(level, fightscene, new Vector2(260, 82 + 43), 72, 399, false);
            
             newperson = new Person(level, fightscene, new Vector2(580, 82 + 43), 71, 399, false, PersonState.waitforrange);
             newperson = new Person(level, fightscene, new Vector2(579, 82 + 43), 72, 399, false, PersonState.waitforrange);

         
            // The values rise from 1450 to 4000. This method sets no cutscene triggers or player
            // start positions.
            fightscene.ProgressList = new int[] { 1450, 1750, 2050, 2350, 3400, 4000};
            
        }

        /// <summary>
        /// Builds a beach: scrolling sky, cliff and water layers behind tiled sand strips, props
        /// and four edges. If EntryPoint is 0, it adds the full enemy run with two cutscenes. For
        /// any other entry, it adds only the final boss group and its cutscene, with the players
        /// starting beside it.
        /// </summary>
        public void NudeBeach()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 1.5F;

            // zfactor is 1/60 and is used only here, so the cloud layer's last argument .05 /
            // zfactor works out to .05 × 60 = 3.
            float zfactor = (1f / 60f);

            // sky clouds
            Layer newlayer = new CloudLayer(content, "Graphics/Backgrounds/Pleasure Point/long clouds", .2F, .98F, Color.White, 0, 10, false, (.05f / zfactor));
            fightscene.Layers.Add(newlayer);

            // horizon clouds
            newlayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", .2F, .95F, Color.White, 0, 0, false);
            fightscene.Layers.Add(newlayer);


            newlayer = new Layer(content, "Graphics/Backgrounds/cliffswater", .25F, .96F, Color.White, 0, 0, false);
            fightscene.Layers.Add(newlayer);

            

            

            // The same water texture is added twice as layers that differ only in the fifth
            // argument, 0 and 619. Both take three trailing arguments, .75, 3 and .33, that the
            // cliff layers above omit.
            newlayer = new Layer(content, "Graphics/Backgrounds/Wharf/final water", .25F, .962F, Color.White, 0, 46, false, .75F, 3, .33F);
           
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/Wharf/final water", .25F, .962F, Color.White, 619, 46, false, .75F, 3, .33F);
            
            fightscene.Layers.Add(newlayer);

            

            

            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 9999);
         

            // x and layer advance together, x by 180 and layer by 1 per pass, so the loop runs
            // twelve times, for x 0 to 1980. The 250-wide region at scale .75 is 187.5 wide, so
            // neighbouring columns overlap by 7.5.
            float x = -0F;
            float layer = 0;
            while (x < 2000)
            {
                
                // A column's four strips use depths 9999.2 to 9999.23 plus the column number. Its
                // strips therefore keep a fixed order among themselves, and each whole column
                // differs in depth from its neighbours where they overlap. Near 10000 a float
                // still resolves steps far finer than these .01 gaps.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(x, 85), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.None, 9999.2F + layer);
                fightscene.BackgroundImages.Add(backgroundimage);

                // The lower strips reuse rows 35 to 85 of the texture, which is 50 rows, or 37.5
                // units at scale .75. Placed at y 145, 180 and 215, 35 apart, each overlaps the
                // next by 2.5. The full strip at y 85 is 85 × .75 = 63.75 tall and ends at 148.75,
                // just past where this one starts. This strip is also shifted 10 units left.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(x - 10, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.FlipVertically, 9999.21F + layer);
                fightscene.BackgroundImages.Add(backgroundimage);

                // The three lower strips alternate vertical, horizontal and vertical flips of the
                // same region.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(x, 180), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.FlipHorizontally, 9999.22F + layer);
                fightscene.BackgroundImages.Add(backgroundimage);

                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(x, 180 + 35), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0, new Vector2(0, 0), .75F, SpriteEffects.FlipVertically, 9999.23F + layer);
                fightscene.BackgroundImages.Add(backgroundimage);
                
                x += 180;
                layer++;
            }

            // The sign sits at depth 99999.3, far from the props' 19999.3 and the sand's 9999.x
            // range.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/nudebeachsign", new Vector2(300, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 77), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 99999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            

            // Objects of types 13, 14 and 11 at x 120, 792 and 1022. Their y values are 0, 2 and
            // 11 units below 100.
            fightscene.AddObject(new Vector2(120, 100), 13);
            fightscene.AddObject(new Vector2(120 + 672, 100 + 2), 14);
            fightscene.AddObject(new Vector2(120 + 672 + 230, 100 + 11), 11);
            

            // This towel is tinted Color.Yellow, while the second copy of the same texture is
            // drawn with White. All towels and umbrellas share depth 19999.3.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel", new Vector2(555, 90), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.Yellow, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel", new Vector2(555 + 240, 90 - 1), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2", new Vector2(505, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1", new Vector2(505 + 245, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 45), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The four umbrellas land at x 505, 750, 1070 and 1350, alternating the two umbrella
            // textures.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2", new Vector2(555 + 240 + 275, 56), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1", new Vector2(555 + 240 + 555, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 45), Color.White, 0, new Vector2(0, 0), 1F, SpriteEffects.None, 19999.3F);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Eleven decor objects of types 55 to 59, at y 100 to 105. The sums below resolve to x
            // 660, 694 and 921, and then to 883 by subtracting 38.
            fightscene.AddObject(new Vector2(33, 100), 57);
            fightscene.AddObject(new Vector2(64, 100), 55);
            fightscene.AddObject(new Vector2(176, 100), 58);
            fightscene.AddObject(new Vector2(209, 100 + 2), 56);
            fightscene.AddObject(new Vector2(289, 100 + 1), 59);
            fightscene.AddObject(new Vector2(389, 100 + 2), 55);
            fightscene.AddObject(new Vector2(623, 100), 55);
            fightscene.AddObject(new Vector2(623+37, 100), 58);
            fightscene.AddObject(new Vector2(623+37+34, 100+2), 56);
            fightscene.AddObject(new Vector2(623 + 37 +34+227, 100+5), 57);
            fightscene.AddObject(new Vector2(623 + 37 + 34 + 227-38, 100 + 0), 59);

            



            // The top edge is at y 115 and the bottom at 195, both 2200 wide. The verticals at x 0
            // and 2200 start at 115 and run 135, to 250. Everything is scaled by Backgroundzoom
            // and truncated. Spawns below read Boundaries[0].y, which is this top line only while
            // it is the first edge added to the list.
            Boundary newboundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);
            newboundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(115 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            // Entry point 0 builds the whole beach: enemy groups around a first boss, ending with
            // a last trio and the second boss. Any other value builds only that last trio and boss
            // and starts the players beside them.
            if (fightscene.EntryPoint == 0)
            {
                // Spawn heights are offsets of 15 to 45 below the top edge, so they follow the
                // zoomed boundary instead of fixed numbers. With zoom 1 the top edge is 115, and
                // these three stand at 140, 145 and 160.
                Person newperson = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 25), 76, 149, false, PersonState.waitforrange);
                Person newperson2 = new Person(level, fightscene, new Vector2(340 + 30, fightscene.Boundaries[0].y + 30), 76, 149, false, PersonState.waitforrange);
                Person newperson3 = new Person(level, fightscene, new Vector2(340 + 10, fightscene.Boundaries[0].y + 45), 76, 149, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);
                // WaitForWhatRange is set after the Persons are added to the list. Only this first
                // trio gets the value 50.
                newperson.WaitForWhatRange = 50;
                newperson2.WaitForWhatRange = 50;
                newperson3.WaitForWhatRange = 50;

                // boss1 keeps its own variable because the first cutscene's conversation and
                // wakeup events refer to it.
                Person boss1 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 145, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(boss1);

                // newperson, newperson2 and newperson3 are reused for every group. The cutscene
                // events take whatever they hold when the events are built, which is the trio at x
                // 1430 beside boss2.
                newperson = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), 76, 749, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 30), 76, 749, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(700 + 20, fightscene.Boundaries[0].y + 45), 76, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 15), 76, 749, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30), 76, 1049, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30 + 10), 76, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 77, 1049, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), 77, 1049, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(970 + 5, fightscene.Boundaries[0].y + 30 + 15), 77, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 76, 1199, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 77, 1199, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(1100 + 25, fightscene.Boundaries[0].y + 30 + 15), 76, 1199, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                newperson = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 76, 1199, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);

                newperson = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 76, 1449, false, PersonState.waitforrange);
                newperson2 = new Person(level, fightscene, new Vector2(1430 + 20, fightscene.Boundaries[0].y + 30), 76, 1449, false, PersonState.waitforrange);
                newperson3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30 + 15), 76, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);

                // boss2 stands 30 left of its trio, at 1400. It uses the constructor form with
                // true and no starting state, and its Name becomes the scene's BossName.
                Person boss2 = new Person(level, fightscene, new Vector2(1430-30, fightscene.Boundaries[0].y + 25), 173, 1449, true);
                fightscene.Persons.Add(boss2);
                fightscene.BossName = boss2.Name;


                // The trigger values 410 and 1210 lie 10 past the progress values 400 and 1200.
                fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999 };
                // Events are added in order as runs, each closed by an endcutscene. Three triggers
                // here pair with three endcutscene events, and the else branch's two triggers pair
                // with two. Each movetoposition target sits 105 left of a boss: 560 − 105 = 455
                // for boss1 and 1400 − 105 = 1295 for boss2, at y 115, the unzoomed top edge.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 32, boss1);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // boss1 is woken into PersonState.flee, while boss2 and its trio are woken into
                // attack.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss1, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The second run is movetoposition, fadeoutmusic, the boss2 conversation, wakeups
                // for boss2 and the reused trio, then startbossmusic, in that order.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 31, boss2);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);




                // Players start 25 to 65 units from the left edge, 25 to 55 below the top edge.
                fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            }
            else
            {
                // The same trio and boss2 as at the end of the full run, at the same positions.
                Person newperson = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 76, 1449, false, PersonState.waitforrange);
                Person newperson2 = new Person(level, fightscene, new Vector2(1430 + 20, fightscene.Boundaries[0].y + 30), 76, 1449, false, PersonState.waitforrange);
                Person newperson3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30 + 15), 76, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson2);
                fightscene.Persons.Add(newperson3);


                Person boss2 = new Person(level, fightscene, new Vector2(1430-30, fightscene.Boundaries[0].y + 25), 173, 1449, true);
                fightscene.Persons.Add(boss2);
                fightscene.BossName = boss2.Name;

                // The progress list keeps only the last three values of the full list, 1500, 2400
                // and 3000. The first trigger is 0 instead of 1210.
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                 // These are the full run's second cutscene events minus fadeoutmusic and
                 // startbossmusic.
                 CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 31, boss2);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                // Player 1 starts at x 1245, 50 left of the 1295 move target. The others form a
                // 2×2 block from that point: player 2 is 20 below, player 3 is 20 left, and player
                // 4 is 20 left and 20 below.
                fightscene.Player1Start = new Vector2(1245, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X-20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X-20, fightscene.Player1Start.Y + 20);
            }
            // SaveLine is 1245 for both entries, the same x as Player1Start in the non-zero
            // branch.
            fightscene.SaveLine = 1245;

            }
       
       
    }
}
