/*
 * Builds two survival stages by filling the shared fightscene and level fields. Each method sets
 * scene flags, stacks background images with draw depths, and adds four thin boundary rectangles
 * scaled by Backgroundzoom. It then places persons and player starts from those boundaries and
 * sets the survival wave counts. Boundaries must be added before the persons and start points,
 * because those read Boundaries[0] and Boundaries[3] by index. The beach layout is fully fixed,
 * while the cult stage picks tree variants and stake offsets at random, so its scenery differs on
 * each call.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Sets up the beach stage: a sky, tiled horizon and sand strips, clouds and props, then a
        /// 760-wide walled arena with twelve persons. It ends with two survival waves of six
        /// enemies each.
        /// </summary>
        public void SurvivalNudeBeach()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 0f;
            level.FreeZoom = 3f;
            // Marks the arena as sealed, with the camera locked at position 200 rather than
            // following the players.
            fightscene.IsSealedRoom = true;
            fightscene.CameraPosition = 200f;
            fightscene.CameraLocked = true;

            //background
            BackgroundImage bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                new Vector2(0, 0), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);

            // The horizon source is 400 wide and drawn at .75, which gives 300. This matches the x
            // step to the second copy at 300, so the two copies meet without a gap.
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                new Vector2(0, 40), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);
            
            
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                new Vector2(300, 40), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 400, 74), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgi);
            

            // Lays down the beach in columns, with i as the x of each column and z raising the
            // depth of every later column by one. The condition i < 400 gives three passes, at i =
            // 0, 180 and 360.
            float i = 0;
            float z = 0;//zlayer increment
            while (i < 400)
            {
                // Each 250-wide strip drawn at .75 covers 187.5, which is wider than the 180 step.
                // Neighbouring columns therefore overlap by 7.5 and no seam shows.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                new Vector2(i, 85), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f + z);
                fightscene.BackgroundImages.Add(bgi);

                // The lower rows use only source rows 35 to 84 of the beach texture. Their flips
                // alternate from row to row so the repeated sand looks less uniform. This row is
                // also shifted 10 to the left.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                new Vector2(i - 10, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9999.21f + z);
                fightscene.BackgroundImages.Add(bgi);

                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                new Vector2(i, 180), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999.22f + z);
                fightscene.BackgroundImages.Add(bgi);

                // Within one column the four strips sit .01 apart in depth (9999.2 to 9999.23).
                // Adding z keeps every column's strips apart from those of the other columns.
                bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                new Vector2(i, 215), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9999.23f + z);
                fightscene.BackgroundImages.Add(bgi);

                i += 180;
                // After three passes the deepest beach strip has depth 9999.23 + 2 = 10001.23.
                z += 1;
            }

            // The clouds and the props after them share depth 19999.3. This is far above every
            // sky, horizon and beach depth set earlier in this method.
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud1",
                new Vector2(100, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 11), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud2",
                new Vector2(250, 25), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 55, 11), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud3",
                new Vector2(400, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 87, 11), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            fightscene.AddObject(new Vector2(1022, 111), 11);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel",
                new Vector2(250, 90), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            // The second towel reuses the green towel texture, tinted with Color.Yellow, one unit
            // higher at y 89.
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel",
                new Vector2(795, 89), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.Yellow, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2",
                new Vector2(205, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1",
                new Vector2(750, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 45), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2",
                new Vector2(1070, 56), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgi);
			
			// These are four one-unit-thick edges: a top at 125, a bottom at 305, and left and
			// right walls at 0 and 760. Every value is multiplied by Backgroundzoom and truncated
			// to int, so a zoom of 1.5 puts the top at 187 rather than 187.5.
			Boundary bs = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), (int)(760 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bs);

            Boundary bs2 = new Boundary(0, (int)(305 * fightscene.Backgroundzoom), (int)(760 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bs2);

            Boundary bs3 = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(305 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bs3);

            // The right wall starts at x 760 * Backgroundzoom. Code below reads it as
            // Boundaries[3], so these four adds must keep their order.
            Boundary bs4 = new Boundary((int)(760 * fightscene.Backgroundzoom), (int)(125 * fightscene.Backgroundzoom), 1, (int)(305 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bs4);

            //people
            Person p = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 20, fightscene.Boundaries[0].y + 25), 76);
            // The three kind-76 persons stand 20 to the right of the top edge's x. Their offsets
            // of 25, 30 and 45 place them below the top edge.
            Person p2 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 20, fightscene.Boundaries[0].y + 30), 76);
            Person p3 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 20, fightscene.Boundaries[0].y + 45), 76);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // This is the mirror group on the right side, placed 20 left of the right wall. Its
            // offsets are 15, 30 and 40.
            p = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 20, fightscene.Boundaries[0].y + 15), 76);
            p2 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 20, fightscene.Boundaries[0].y + 30), 76);
            p3 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 20, fightscene.Boundaries[0].y + 40), 76);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // The kind-77 persons stand 10 further in from each wall than the kind-76 ones. They
            // are built with the extra arguments 9999f and false, and start in PersonState.attack.
            p = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 30, fightscene.Boundaries[0].y + 25), 77, 9999f, false, PersonState.attack);
            p2 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 30, fightscene.Boundaries[0].y + 30), 77, 9999f, false, PersonState.attack);
            p3 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[0].x + 30, fightscene.Boundaries[0].y + 45), 77, 9999f, false, PersonState.attack);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 30, fightscene.Boundaries[0].y + 15), 77, 9999f, false, PersonState.attack);
            p2 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 30, fightscene.Boundaries[0].y + 30), 77, 9999f, false, PersonState.attack);
            p3 = new Person(level, fightscene, new Vector2(fightscene.Boundaries[3].x - 30, fightscene.Boundaries[0].y + 40), 77, 9999f, false, PersonState.attack);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // Two iterations, with one EnemiesAtSurvivalIteration entry added for each. Each entry
            // is 6, and the first count to reach is also 6.
            fightscene.SurvivalIterations = 2;
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesUntilNextSurvivalIteration = 6;

            fightscene.AddObject(new Vector2(250, -100), 208);

            // ProgressList holds the single value 9999.
            fightscene.ProgressList = new int[] { 9999 };

            // The four player starts sit around x 255 to 325, between the two groups of persons.
            // They are 80 to 95 below the top edge.
            fightscene.Player1Start = new Vector2(275, fightscene.Boundaries[0].y + 80);
            fightscene.Player2Start = new Vector2(300, fightscene.Boundaries[0].y + 80);
            fightscene.Player3Start = new Vector2(255, fightscene.Boundaries[0].y + 95);
            fightscene.Player4Start = new Vector2(325, fightscene.Boundaries[0].y + 95);
        }

        /// <summary>
        /// Sets up the cult stage: an orchard layer and a sky, tiled orchard and sand, randomly
        /// chosen trees, rows of kind-35 objects and six crows. The arena is 560 wide, holds nine
        /// persons and runs five survival waves.
        /// </summary>
        public void SurvivalCult()
        {
            fightscene.backgroundsoundindex1 = 4;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 0f;
            level.FreeZoom = 3f;

            fightscene.IsSealedRoom = true;

            //background

            fightscene.Layers.Add(new Layer(content, "Graphics/Backgrounds/Orchard/OrchardLayer1", 0.7f, .96f, Color.White, 0, 0, false));
            new Layer(content, "Graphics/Backgrounds/Orchard/OrchardLayer1", 0.7f, .96f, Color.White, 1500, 0, false);

            // The sky has depth 9998, one below the 9999 used by every later image in this method.
            BackgroundImage bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                new Vector2(0, 0), new Rectangle(0, 0, 1500, 1), new Rectangle(0, 0, 1, 1), Color.White, 0f,
                new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(bgi);

            // The orchard source is 1175 wide at .75, which gives 881.25. The copies at 0, 881.25
            // and 1762.5 therefore butt together and span about 2643.75.
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2",
                new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2",
                new Vector2(881.25f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);

            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2",
                new Vector2(1762.5f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f,
                new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgi);

            // Sand columns step by 112 from 0 while x < 2000, which gives 18 columns (0 to 1904).
            // Each tile is 150 * .75 = 112.5 wide, so neighbours overlap by half a unit.
            float y = 110;
            for (float x = 0; x < 2000; x += 112)
            {
                // With y starting at 110, this loop runs twice, at y 110 and 184, and stops at
                // 258. Each pass adds a plain tile and a horizontally flipped tile 37 lower. This
                // gives rows at 110, 147, 184 and 221, four tiles per column.
                while (y < 200)
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand",
                                    new Vector2(x, y), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f,
                                    new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
                    fightscene.BackgroundImages.Add(bgi);

                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand",
                                    new Vector2(x, y + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f,
                                    new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999f);
                    fightscene.BackgroundImages.Add(bgi);

                    y += 74;
                }
                // Resetting y is required. Without it y would stay at 258 after the first column,
                // and the while loop would add no sand to the remaining 17 columns.
                y = 110;

            }

            // Trees go every 30 units from 0 while x < 2000, which gives 67 columns. Each column
            // gets a front tree at y 20 and scale .75, and a smaller tree 15 right and 3 lower at
            // scale .5.
            for (float x = 0; x < 2000; x += 30)
            {
                // A draw below 33 picks cherrytree1, one below 66 picks cherrytree2, and anything
                // else picks cherrytree3. The second and third are drawn flipped horizontally.
                float r = level.GetRandom();
                if (r < 33)
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1",
                    new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
                }
                else if (r < 66)
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2",
                    new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999f);
                }
                else
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3",
                    new Vector2(x, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999f);
                }

                // Every branch assigns bgi, so each draw adds exactly one tree.
                fightscene.BackgroundImages.Add(bgi);

                // A fresh draw chooses the back tree's variant independently of the front tree in
                // the same column.
                r = level.GetRandom();
                if (r < 33)
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1",
                    new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .5f, SpriteEffects.None, 9999f);
                }
                else if (r < 66)
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2",
                    new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .5f, SpriteEffects.FlipHorizontally, 9999f);
                }
                else
                {
                    bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3",
                    new Vector2(x + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f,
                    new Vector2(0, 0), .5f, SpriteEffects.FlipHorizontally, 9999f);
                }

                fightscene.BackgroundImages.Add(bgi);
            }

            // Places the kind-35 objects using a local Random, not level.GetRandom. Each of the
            // three rows is offset by the same w for a given x.
            Random rn = new Random();
            {
                // x runs from -25 in steps of 40 while x < 1800, which gives 46 passes (-25 to
                // 1775).
                for (float x = -25; x < 1800; x += 40)
                {
                    // Next(6) returns 0 to 5, so w is 1 to 6. For example, x = -25 with w = 3 puts
                    // the three objects at x -22, -2 and -12.
                    int w = rn.Next(6) + 1;
                    fightscene.AddObject(new Vector2(x + w, 80), 35);
                    fightscene.AddObject(new Vector2(x + 20 + w, 300), 35);
                    fightscene.AddObject(new Vector2(x + 10 + w, 90), 35);
                }
            }

            // Six crows at x 50 to 300 in steps of 50, with y between 30 and 43. They have zero
            // velocity, the crowup texture and a 16 by 16 source. Each one is woken with WakeCrow
            // before it is added to Projectiles.
            Projectile q = new Projectile(level, fightscene, new Vector2(50, 35), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            q = new Projectile(level, fightscene, new Vector2(100, 30), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            q = new Projectile(level, fightscene, new Vector2(150, 43), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            q = new Projectile(level, fightscene, new Vector2(200, 36), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            q = new Projectile(level, fightscene, new Vector2(250, 30), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            q = new Projectile(level, fightscene, new Vector2(300, 38), new Vector2(0, 0), 7f,
            ProjectileType.crow, "Graphics/Projectiles/crowup",
            new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            q.WakeCrow();
            fightscene.Projectiles.Add(q);

            // These are the same four edges as on the beach, but 560 wide instead of 760. The
            // order top, bottom, left, right is kept for the index reads below.
            Boundary bs = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), (int)(560 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bs);

            Boundary bs2 = new Boundary(0, (int)(305 * fightscene.Backgroundzoom), (int)(560 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bs2);

            Boundary bs3 = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(305 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bs3);

            Boundary bs4 = new Boundary((int)(560 * fightscene.Backgroundzoom), (int)(125 * fightscene.Backgroundzoom), 1, (int)(305 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bs4);

            //people
            Person p = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 6);
            Person p2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 6);
            Person p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 6);

            // The nine kind-6 persons use fixed x values (50 to 90 and 320 to 390), not the wall
            // positions. Only their y depends on the top edge.
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(50, fightscene.Boundaries[0].y + 45), 6);
            p2 = new Person(level, fightscene, new Vector2(70, fightscene.Boundaries[0].y + 30), 6);
            p3 = new Person(level, fightscene, new Vector2(90, fightscene.Boundaries[0].y + 45), 6);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 15), 6);
            p2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 6);
            p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 40), 6);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // Adds the same kind-208 object as the beach stage, at (250, -100) above the arena.
            fightscene.AddObject(new Vector2(250, -100), 208);
            // Five iterations, with five EnemiesAtSurvivalIteration entries of 6 each and a first
            // count of 6.
            fightscene.SurvivalIterations = 5;
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesAtSurvivalIteration.Add(6);
            fightscene.EnemiesUntilNextSurvivalIteration = 6;
            // ProgressList holds two values, 420 and then 9999.
            fightscene.ProgressList = new int[] { 420, 9999 };

            // The player starts cluster around x 175 to 215, 125 to 155 below the top edge. Unlike
            // the beach, this places them well below the persons.
            fightscene.Player1Start = new Vector2(215, fightscene.Boundaries[0].y + 135);
            fightscene.Player2Start = new Vector2(195, fightscene.Boundaries[0].y + 125);
            fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 155);
            fightscene.Player4Start = new Vector2(175, fightscene.Boundaries[0].y + 150);
        }
    }
}
