/*
 * Builds one auto-scrolling motorcycle chase stage by writing settings and content into the shared
 * `fightscene` and `level` objects, loading textures through `content`. It proceeds in this order:
 * scene settings, a background image and parallax layers, road boundaries, the two bikes, barrel
 * formations, loot, tutorial arrays, enemy bikers, progress and cutscene lists, a countdown, and
 * player starts. The order matters. Persons and player starts take their y from `Boundaries[0]`,
 * so boundaries must exist first. `SetAutoScroll` is applied only to loot and traps already in
 * their lists when each `foreach` runs.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
                      

        /// <summary>
        /// Fills the current `fightscene` in place and returns nothing. The same `speedvar` is
        /// handed to the scene, the street layers, every loot item and every trap, so they move
        /// together.
        /// </summary>
        public void BikeChase1()
        {
            fightscene.backgroundsoundindex1 = 10;
            fightscene.ExperienceMultiplier = 1.25f; 

            fightscene.Background_Name = "none";
            fightscene.LayerScrollSpeed = 1f;
            fightscene.IsAutoScroll = true;
            Color color21 = Color.White;
            // Free zoom 
            level.FreeZoom = 4f;
           
            // This is for both players
            float speedvar = 179.99997f;
            // The scene's scroll speed and the street layers, loot and traps all take this one
            // value. Roughly 180 equals 3 divided by `scrolldivider`, on the same scale as the
            // layer speeds below.
            fightscene.autoscrollspeed = speedvar;
            // The final argument, 0.97, is the same value given to the street scroll layers, which
            // use the same texture.
            BackgroundImage streetimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/street scroll", new Vector2(0f, 0f), new Rectangle(0, 150, 500, 50), 
                 new Rectangle(0, 127, 500, 3), color21, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.97f);
            this.fightscene.BackgroundImages.Add(streetimage);

            // Close to 1/60, so dividing by it multiplies by about 60. For example, 0.8 /
            // 0.01666667 is about 48, 0.9 gives about 54 and 0.5 about 30. The background layers
            // therefore scroll much slower than the street at about 180.
            float scrolldivider = 0.01666667f;

            // Each background texture is added twice, at x 0 and x 1125, so the second copy starts
            // where the first ends. The last argument is the layer's scroll speed, about 48 here.
            Layer farlayer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f, Color.White, 0, 20, false, ((0.8f / scrolldivider)));
            this.fightscene.Layers.Add(farlayer);
            farlayer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.95f, Color.White, 1125, 20, false, ((0.8f / scrolldivider)));
            this.fightscene.Layers.Add(farlayer);
            // The second building layer scrolls at about 54, a little faster than the first at
            // about 48.
            Layer nearlayer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f, Color.White, 0, 40, false, ((0.9f / scrolldivider)));
            this.fightscene.Layers.Add(nearlayer);
            nearlayer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.25f, 0.96f, Color.White, 1125, 40, false, ((0.9f / scrolldivider)));
            this.fightscene.Layers.Add(nearlayer);
            // The cliff horizon pair is the slowest layer, at about 0.5 / 0.01666667 = 30.
            farlayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f, color21, 0, 0, false, ((0.5f / scrolldivider)));
            this.fightscene.Layers.Add(farlayer);
            farlayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.94f, color21, 1125, 0, false, ((0.5f / scrolldivider)));
            this.fightscene.Layers.Add(farlayer);

            // These copies sit at -335 and 790, which are 1125 apart, the same spacing as the
            // other layer pairs.
            nearlayer = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f, color21, -335, 45, false, speedvar);  // scroll right back - scroll speed should equal AutoScrollSpeed
            this.fightscene.Layers.Add(nearlayer);
            nearlayer = new Layer(content, "Graphics/Backgrounds/street scroll", 0.25f, 0.97f, color21, 790, 45, false, speedvar); // scroll right back - scroll speed should equal AutoScrollSpeed
            this.fightscene.Layers.Add(nearlayer);

            // Every coordinate scaled by `Backgroundzoom` is truncated by the int cast. With a
            // zoom of 1.5, 127 becomes 190.5 and then 190. This is the first boundary added here,
            // and later code reads `Boundaries[0].y` as the reference line for placing bikers and
            // player starts.
            Boundary bLeftRoadway = new Boundary(0, (int)(127 * this.fightscene.Backgroundzoom), (int)(575 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(bLeftRoadway);
            // Same width as the first roadway boundary but lower, at 248 before scaling.
            Boundary bRightRoadway = new Boundary(0, (int)(248 * this.fightscene.Backgroundzoom), (int)(575 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(bRightRoadway);
            // This boundary and the end wall use 1 as the third argument and a scaled 190 as the
            // fourth, the reverse of the two roadway entries.
            Boundary bBeginningWall = new Boundary(0, (int)(117 * this.fightscene.Backgroundzoom), 1, (int)(190 * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(bBeginningWall); 
            Boundary bEndWall = new Boundary(200, (int)(117 * this.fightscene.Backgroundzoom), 1, (int)(190 * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(bEndWall);

            fightscene.AddObject(new Vector2(500, 150), 196);

            // bike
            Object playerbike = new Object(level, fightscene, new Vector2(0, 101), (int)ObjectType.playermotorcycle, null, null, -1, -1, false);
            this.fightscene.Objects.Add(playerbike);
            Object enemybike = new Object(level, fightscene, new Vector2(1000, -101), (int)ObjectType.kidnappermotorcycle, null, null, -1, -1, false);
            this.fightscene.Objects.Add(enemybike);
            // Both bikes are created and added before this link is set on the player bike.
            playerbike.ControlsThisObject = enemybike;

            // Barrel formations (arranged left to right)
            int bcircleX = 1000;
            // Rows run from y 105 to 195 in steps of 10, ten rows in all. The x offset `cb / 10`
            // uses integer division: 105 gives 10, so x is 990, and 195 gives 19, so x is 981.
            // Each lower row therefore sits one unit further left.
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Skips rows 145, 155, 165 and 175. That leaves six barrels, at y 105, 115, 125,
                // 135, 185 and 195.
                if (cb >= 145 && cb <= 175)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                  
                }
            }

            bcircleX = 1350;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Skips rows 115 through 155, leaving only the top row and the bottom four rows.
                if (cb >= 115 && cb <= 155)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                }
            }

            bcircleX = 1700;
            // The bound is 200 rather than 205, but with a step of 10 the last row is still 195,
            // so the rows match the other formations.
            for (int cb = 105; cb < 200; cb = cb + 10)
            {
                if (cb >= 155 && cb <= 175)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                }
            }


            bcircleX = 2350;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Skips rows 125 to 165, leaving rows 105, 115, 175, 185 and 195. Each kept row
                // places two barrels 20 apart, so the formation has 10 barrels.
                if (cb >= 125 && cb <= 165)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10)+20, cb), TrapType.barrel);
                }
            }


            bcircleX = 2700;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Listing 155, 165 and 175 one by one skips the same rows as a range test from 155
                // to 175 would.
                if (cb == 165 || cb == 175 || cb == 155)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 20, cb), TrapType.barrel);
                }
            }

            bcircleX = 3050;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Skips rows 115 to 165, leaving the top row and rows 175 to 195. Each kept row
                // has two barrels 20 apart.
                if (cb >= 115 && cb <= 165)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 20, cb), TrapType.barrel);
                }
            }

            bcircleX = 3400;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Only rows 115, 125 and 135 are skipped, so this single-column formation has
                // seven barrels.
                if (cb == 115 || cb == 125 || cb == 135)
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                }
            }

            bcircleX = 3750;
            for (int cb = 105; cb < 205; cb = cb + 10)
            {
                // Rows 105, 115, 125, 185 and 195 each get six barrels, spaced 20 apart from
                // offset 0 to 100. That gives 30 barrels in this formation.
                if (cb >= 135 && cb <= 175) // Adding a gap in the center so you can only go around via the sides
                {
                    //gap
                }
                else
                {
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10), cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 20, cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 40, cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 60, cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 80, cb), TrapType.barrel);
                    this.fightscene.AddTrap(new Vector2(bcircleX - (cb / 10) + 100, cb), TrapType.barrel);
                }
            }

            // Gas canisters

            int g1XStart = 5000;
            // `GetRandom` supplies the y value. The loop below draws a fresh value before each
            // placement.
            int g1y = fightscene.GetRandom()+85;
            // Runs for `g1XStart` values of 5000, 10000, 15000 and 20000, four passes in all. Gas
            // goes at those x values and first aid kits 2000 further on, at 7000 to 22000.
            for (; g1XStart < 25000; g1XStart = g1XStart + 5000)
            {
                g1y = fightscene.GetRandom() + 95;
                this.fightscene.AddLoot(new Vector2(g1XStart+2000, g1y), (int)LootNames.First_Aid_Kit, 0f, 1, 9999);

                g1y = fightscene.GetRandom() + 95;
                this.fightscene.AddLoot(new Vector2(g1XStart, g1y), (int)LootNames.gas, 0f, 1, 9999);
            }

            // Applies the scroll speed to every item in `Loot` at this point, including any that
            // were there before this method ran.
            foreach (Loot loot in this.fightscene.Loot)
            {
                loot.SetAutoScroll(speedvar);
            }

            // All six tutorial arrays have two entries, so they line up by index. Adding or
            // removing a tutorial means changing every array together.
            fightscene.TutorialTriggerList = new int[]{5, 0};
            fightscene.TutorialIsLocked = new bool[]{false, false};
            fightscene.TutorialXPosList = new int[] { 150, 0 };
            // The first tutorial's y is 20 below `BottomOfHUDYPos()`, truncated to int.
            fightscene.TutorialYPosList = new int[] { ((int)(BottomOfHUDYPos() +20)), 0 };
            fightscene.TutorialTriggerXPosList = new int[] { 100, 9999};
            fightscene.TutorialDisplayTimeList = new float[] { 5f,5f };

            // MOTORCYCLES
            Person bikestate1 = new Person(level, fightscene, new Vector2(7500, fightscene.Boundaries[0].y+25), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.ridingmotorcycle);
            Person bikestate2 = new Person(level, fightscene, new Vector2(7020, fightscene.Boundaries[0].y+30), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.ridingmotorcycle);
            Person bikestate3 = new Person(level, fightscene, new Vector2(6450, fightscene.Boundaries[0].y+45), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);

            // Each group of three is created first and then added. Reusing the three variables is
            // fine, because `Add` keeps each new `Person` in the list.
            bikestate1 = new Person(level, fightscene, new Vector2(2500, fightscene.Boundaries[0].y+15), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(2020, fightscene.Boundaries[0].y + 25), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(2450, fightscene.Boundaries[0].y + 60), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            bikestate1 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y+15), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 75), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 40), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            bikestate1 = new Person(level, fightscene, new Vector2(3500, fightscene.Boundaries[0].y+20), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(3020, fightscene.Boundaries[0].y + 50), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(3450, fightscene.Boundaries[0].y + 75), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            // Uses the same x values and first two offsets as the group created earlier at 2500,
            // 2020 and 2450. Only the third offset differs, 40 instead of 60.
            bikestate1 = new Person(level, fightscene, new Vector2(2500, fightscene.Boundaries[0].y+15), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(2020, fightscene.Boundaries[0].y + 25), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(2450, fightscene.Boundaries[0].y + 40), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            bikestate1 = new Person(level, fightscene, new Vector2(2700, fightscene.Boundaries[0].y+15), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(2320, fightscene.Boundaries[0].y + 55), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(2850, fightscene.Boundaries[0].y + 60), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            bikestate1 = new Person(level, fightscene, new Vector2(3200, fightscene.Boundaries[0].y+20), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(3020, fightscene.Boundaries[0].y + 50), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(3150, fightscene.Boundaries[0].y + 75), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);


            bikestate1 = new Person(level, fightscene, new Vector2(1900, fightscene.Boundaries[0].y + 15), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(2020, fightscene.Boundaries[0].y + 75), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(1750, fightscene.Boundaries[0].y + 40), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);

            // All three bikers share x 1300 and are stacked 30 apart in y, at offsets 10, 40 and
            // 70.
            bikestate1 = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 10), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate2 = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 40), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            bikestate3 = new Person(level, fightscene, new Vector2(1300, fightscene.Boundaries[0].y + 70), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            fightscene.Persons.Add(bikestate2);

            fightscene.Persons.Add(bikestate3);

            // A single biker at x 91300, far beyond the other bikers, whose largest x is 7500.
            bikestate1 = new Person(level, fightscene, new Vector2(91300, fightscene.Boundaries[0].y + 10), (int)PersonType.BikerOnMotorcycle, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(bikestate1);

            // The progress values are in ascending order, from 450 to 3000.
            fightscene.ProgressList = new int[] { 450, 900, 1100, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 9960, 9999 }; 
            fightscene.StartCountdownTimer(79);

            // Runs after every `AddTrap` call above, so all barrels created here get the same
            // scroll speed as the scene.
            foreach (Trap barrel2 in fightscene.Traps)
            {
                barrel2.SetAutoScroll(speedvar);

            }

            // The starts are assigned in the order Player1, Player3, Player2, Player4. In that
            // order x rises by 25, from 50 to 125, and the y offset from `Boundaries[0].y` rises
            // by 20, from 20 to 80.
            fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 20);
            fightscene.Player3Start = new Vector2(75, fightscene.Boundaries[0].y + 40);
            fightscene.Player2Start = new Vector2(100, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(125, fightscene.Boundaries[0].y + 80); 
        }

    }
}
