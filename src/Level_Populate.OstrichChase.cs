/*
 * Each method here sets up one level by filling the shared fightscene, and sometimes level, with
 * background images, scrolling layers, boundaries, doors, people, traps, loot, progress thresholds
 * and cutscene events, then places the players. Inside each method the order of steps matters.
 * Boundaries are added before any line that reads fightscene.Boundaries[0].y. Traps and loot are
 * added before the loops that pass the autoscroll speed to them, because those loops reach only
 * items already in the lists. Boundary coordinates are multiplied by fightscene.Backgroundzoom,
 * which the two room methods set to 1 before building their walls.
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
    #region Levels
    partial class Level_Populate
    {
        /// <summary>
        /// Builds a scene that does not scroll: a sunset strip, a sun, two cut-outs from the
        /// ostrich farm sheet, a band of tinted beach strips, four boundaries, one door, two
        /// people, and a cutscene that walks the players in and opens a conversation.
        /// </summary>
        public void MineFieldIntro()
        {
            fightscene.ExperienceMultiplier = 3f;
            //Music and Backgrounds
            fightscene.Background_Name = "none";

            level.FreeZoom = 4f;
            fightscene.CameraOffsetY = 200f;

            // The source is a column one pixel wide (0,0,1,250) and the destination rectangle is
            // 3000 wide, so that single column of the sunset texture is stretched across the whole
            // sky.
            BackgroundImage temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0), new Rectangle(0, 0, 3000, 250), new Rectangle(0, 0, 1, 250), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, .9f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/sun", new Vector2(200, 120), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 47, 45), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/ostrich farm", new Vector2(485, 90), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 1000000f);
            fightscene.BackgroundImages.Add(temp);

            // Takes a different source region (244,46,64,68) of the same ostrich farm sheet as the
            // previous image, so one texture supplies two separate pieces of scenery.
            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/ostrich farm", new Vector2(260, 112), new Rectangle(0, 0, 0, 0), new Rectangle(244, 46, 64, 68), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 100000);
            fightscene.BackgroundImages.Add(temp);

            // xpos steps by 180 while it is below 1800, so the loop runs 10 times (xpos 0, 180,
            // ..., 1620) and adds 6 images each pass, 60 in all. newlayer grows by 0.1 per pass,
            // from 0 to about 0.9, so each column of strips gets its own depth value.
            float xpos = 0;
            float newlayer = 0;
            while (xpos < 1800)
            {
                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.SandyBrown, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9995.2f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                // This strip is drawn 10 to the left of its column and flipped vertically, so its
                // seam does not line up with the strips around it.
                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos-10, 225), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SandyBrown, 0, new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9995.2f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 195), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SandyBrown, 0, new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9995.3f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 245), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SandyBrown, 0, new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9995.2f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 270), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.SandyBrown, 0, new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9995.2f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                // The bottom strip uses the same source as the others but a red tint instead of
                // SandyBrown.
                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(xpos, 325), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.Red, 0, new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9995.2f + newlayer);
                fightscene.BackgroundImages.Add(temp);

                xpos = xpos + 180;
                newlayer = newlayer + .1f;
            }

            //Add boundaries
            
            Boundary temp2 = new Boundary(0, (int)(230 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            // Every boundary coordinate is scaled by Backgroundzoom and truncated to int. With a
            // zoom of 2, for example, 230 becomes 460 and 2048 becomes 4096, so changing the zoom
            // rescales the walls together with the art.
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(350 * fightscene.Backgroundzoom), (int)(2048 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(80 * fightscene.Backgroundzoom), 1 , (int)(1295 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary((int)(2048 * fightscene.Backgroundzoom), (int)(80 * fightscene.Backgroundzoom), 1, (int)(295 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(temp2);
        
            //Add Doors
            fightscene.AddDoorToNewLevel(new Vector2(574.4f, 175.35f), 105, 139, 0, false);

            //Add Rebel Soldiers
            Person temp3 = new Person(level, fightscene, new Vector2(250, 185), 137, 499, false, PersonState.waitforrange);
            // temp3 is added to the list before its WaitForWhatRange is set. It is also the person
            // that the conversation and stoptalk cutscene events below are tied to.
            fightscene.Persons.Add(temp3);
            temp3.WaitForWhatRange = 25;

            Person temp4 = new Person(level, fightscene, new Vector2(9250, 185), 151, 499, false, PersonState.waitforrange);
            fightscene.Persons.Add(temp4);
            temp3.WaitForWhatRange = 25;

            //How far in level to autoscroll characters
            fightscene.ProgressList = new int[5] { 654, 708, 1000, 1500, 3000 };

            //Cutscene Events
            fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };

            // These offsets place players 2 to 4 relative to the movetoposition target, so the
            // group arrives staggered instead of stacking on one point.
            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);

            // Reads Boundaries[0], the first boundary in the list. That is the one at 230 added
            // above if the list started empty. The target y is that boundary's y plus 15.
            CutSceneEvent cutscene = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(200, fightscene.Boundaries[0].y + 15), false);
            fightscene.CutSceneEvents.Add(cutscene);

            // The conversation event and the stoptalk event that follows share the value 720 and
            // the person temp3, so they open and close the same exchange.
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 720, temp3);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.stoptalk, 720, temp3);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);
        }

        /// <summary>
        /// Sets up an autoscrolling desert chase: parallax horizon and sand layers, a set of
        /// boundaries, 600 randomly placed mines, two loot drops, a countdown timer and fixed
        /// player starts. One scroll speed is shared by the sand, the traps and the loot.
        /// </summary>
        public void OstrichChase1()
        {
            fightscene.UnlockLevels.Add(157);
            fightscene.UnlockLevels.Add(139);
            fightscene.backgroundsoundindex1 = 4;
            fightscene.ExperienceMultiplier = 2.75f;
            //Music and Backgrounds
            fightscene.Background_Name = "none";
            fightscene.LayerScrollSpeed = 1f;
            fightscene.IsAutoScroll = true;


            level.FreeZoom = 4f;

            //Auto scroll speed- normally should be 179.99997f;
            float autoscrollspeed = 119.99998f;
            // This value is two thirds of the 179.99997 named above. The same local feeds
            // fightscene, the front sands, 95% of it the back sands, the loot and the traps. These
            // must stay in step, so change the local variable rather than any single use.
            fightscene.autoscrollspeed = autoscrollspeed;

            //Modify this when the scroll speed is modified
            float scrollspeedmodifier = 1f / 60f;

            //Layers
            BackgroundImage temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, 0), new Rectangle(0, -100, 3000, 250), new Rectangle(0, 0, 1, 250), Color.White, 0, new Vector2(0, 0), 1f, SpriteEffects.None, -.9f);
            fightscene.BackgroundImages.Add(temp);

            //Horizon
            Layer templayer = new Layer(content, "Graphics/Backgrounds/deserthorizon", .2f, 9999.94f, Color.SaddleBrown, 0, 20, false, 0.4f / scrollspeedmodifier);
            // The horizon speed is 0.4f / (1/60) = 24 and does not depend on autoscrollspeed, so
            // it stays slow relative to the sands whatever the chase speed. The two horizon copies
            // are offset by 1125 so they sit side by side.
            fightscene.Layers.Add(templayer);

            templayer = new Layer(content, "Graphics/Backgrounds/deserthorizon", .2f, 9999.94f, Color.SaddleBrown, 1125, 20, false, 0.4f / scrollspeedmodifier);
            fightscene.Layers.Add(templayer);

            Layer newlayer;

            //Back sands
            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, 9999.96f, Color.SaddleBrown, -535, 55, false, 0.95f * autoscrollspeed);
            // The back sands move at 0.95 × 119.99998 ≈ 114, a little slower than the front sands,
            // which gives the parallax. The two copies, at -535 and 590, are again 1125 apart.
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, 9999.96f, Color.SaddleBrown, 590, 55, false, 0.95f * autoscrollspeed);
            fightscene.Layers.Add(newlayer);

            //Front Sands
            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, 9999.97f, Color.SandyBrown, -335, 85, false, autoscrollspeed);
            // The front sands move at the full autoscrollspeed, the same speed given to traps and
            // loot, so the mines keep pace with this ground. The copies, at -335 and 790, are 1125
            // apart and use a lighter tint than the back sands.
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, 9999.97f, Color.SandyBrown, 790, 85, false, autoscrollspeed);
            fightscene.Layers.Add(newlayer);

            //Add boundaries           
            Boundary newboundary = new Boundary(0, (int)(121 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            // These four boundaries match those in OstrichChaseOld, and all of them scale with
            // Backgroundzoom.
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(248 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(117 * fightscene.Backgroundzoom), 1, (int)(190 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(200, (int)(117 * fightscene.Backgroundzoom), 1, (int)(190 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            //Add mines
            Random rndgen = new Random();
            // i is declared outside the loops and never reset, so each loop continues the count.
            // That gives 150 mines with x in 400..10199, 250 in 3000..13799, 150 in 8000..13799
            // and 50 in 12000..13799, 600 in total, denser toward the end of the run.
            // Random.Next(n) returns 0 to n-1, and a new Random gives a different layout on each
            // run.
            int xpos;
            int i = 0;
            for (; i < 150; i++)
            {
                xpos = rndgen.Next(9800) + 400;
                // The y of each mine is 95 plus fightscene.GetRandom(), so the mines do not all
                // sit on one line.
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 400; i++)
            {
                xpos = rndgen.Next(10800) + 3000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 550; i++)
            {
                xpos = rndgen.Next(5800) + 8000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 600; i++)
            {
                xpos = rndgen.Next(1800) + 12000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }

            //Add bat callout loot
            float yposfl;
            // Both loot x positions, 11000 and 9000, fall inside the mined stretch. Their y base
            // of 85 is 10 less than the mines' base of 95.
            xpos = 11000;
            yposfl = fightscene.GetRandom() + 85;
            fightscene.AddLoot(new Vector2(xpos, yposfl), 103, 0f, 1, 9999);

            xpos = 9000;
            yposfl = fightscene.GetRandom() + 85;
            fightscene.AddLoot(new Vector2(xpos, yposfl), 5, 0f, 1, 9999);

            // Applies the speed to every item in fightscene.Loot at this point, so loot added
            // after this loop would not scroll with the ground.
            foreach (Loot myloot in fightscene.Loot)
            {
                myloot.SetAutoScroll(autoscrollspeed);
            }

            BottomOfHUDYPos();

            //How far in level to autoscroll characters
            fightscene.ProgressList = new int[5] { 450, 900, 1100, 2400, 3000 };

            //Cutscene Events
            fightscene.CutSceneTriggerList = new int[2] { 9960, 9999 };

            // Started after the layers, traps and loot are in place; the same 79 is used in
            // OstrichChaseOld.
            fightscene.StartCountdownTimer(79);

            // As with the loot, only traps already in fightscene.Traps get the speed, which is why
            // all four mine loops run first.
            foreach (Trap mytrap in fightscene.Traps)
            {
                mytrap.SetAutoScroll(autoscrollspeed);
            }

            // Players are staggered by 25 in x and by 20 in y below Boundaries[0].y. Player 3 is
            // given x 75 and player 2 x 100.
            fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 20);
            fightscene.Player3Start = new Vector2(75, fightscene.Boundaries[0].y + 40);
            fightscene.Player2Start = new Vector2(100, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(125, fightscene.Boundaries[0].y + 80);

            fightscene.SaveLine = 0;

            // Set last, after the whole scene is configured, storing this scene's Type in the
            // global.
            Global.ContinueFightIndex = fightscene.Type;
        }

        /// <summary>
        /// Sets up a desert chase like OstrichChase1 but with the 179.99997 speed, a cliffs
        /// horizon, 900 mines over a longer stretch and one loot drop. It sets no unlocks, player
        /// starts or continue index.
        /// </summary>
        public void OstrichChaseOld()
        {
            fightscene.backgroundsoundindex1 = 4;
            fightscene.ExperienceMultiplier = 1.25f;
            //Music and Backgrounds
            fightscene.Background_Name = "none";
            fightscene.LayerScrollSpeed = 1f;
            fightscene.IsAutoScroll = true;
            Color backcolor = Color.White;


            level.FreeZoom = 4f;


            // This speed is used for the sands, the loot and the traps below. Unlike in
            // OstrichChase1, it is never assigned to fightscene.autoscrollspeed.
            float autoscrollspeed = 179.99997f;


            //Frontmost texture
            BackgroundImage temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/street scroll", new Vector2(0, 0), new Rectangle(0, 150, 500, 50), new Rectangle(0, 127, 500, 3), backcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, .97f);

            //Modify this when the scroll speed is modified
            float scrollspeedmodifier = 1f / 60f;

            //Layers

            //Horizon
            Layer templayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", .2f, .94f, Color.Brown, 0, 0, false, 0.5f / scrollspeedmodifier);
            // The horizon speed here is 0.5f / (1/60) = 30. The layer depths are .94 to .97
            // instead of the 9999.9x values used in OstrichChase1.
            fightscene.Layers.Add(templayer);

            templayer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", .2f, .94f, Color.Brown, 1125, 0, false, 0.5f / scrollspeedmodifier);
            fightscene.Layers.Add(templayer);

            Layer newlayer;


            // The back sands move at 0.95 × 179.99997 ≈ 171, a little behind the front sands.
            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .96f, Color.Linen, -535, 55, false, 0.95f*autoscrollspeed);
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .96f, Color.Linen, 590, 55, false, 0.95f*autoscrollspeed);
            fightscene.Layers.Add(newlayer);

            //Front Sands
            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .97f, backcolor, -335, 85, false, autoscrollspeed);
            fightscene.Layers.Add(newlayer);

            newlayer = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .97f, backcolor, 790, 85, false, autoscrollspeed);
            fightscene.Layers.Add(newlayer);
            
            
            
            
            //Add boundaries           
            Boundary newboundary = new Boundary(0, (int)(121 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(248 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(0, (int)(117 * fightscene.Backgroundzoom), 1, (int)(190 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            newboundary = new Boundary(200, (int)(117 * fightscene.Backgroundzoom), 1, (int)(190 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newboundary);

            //Add mines
            Random rndgen = new Random();
            // Same running count as in OstrichChase1 with different ranges: 150 mines in
            // 400..10399, 150 in 4000..13999, 300 in 8000..17999 and 300 in 20000..25999. That is
            // 900 in total, and x 18000..19999 stays free of mines.
            int xpos;
            int i = 0;
            for (; i < 150; i++)
            {
                xpos = rndgen.Next(10000) + 400;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 300; i++)
            {
                xpos = rndgen.Next(10000) + 4000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 600; i++)
            {
                xpos = rndgen.Next(10000) + 8000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }
            for (; i < 900; i++)
            {
                xpos = rndgen.Next(6000) + 20000;
                fightscene.AddTrap(new Vector2(xpos, fightscene.GetRandom() + 95), TrapType.mine, false);
            }




            //Add loot
            float yposfl;
            // x 19000 falls in the gap with no mines, between 17999 and 20000.
            xpos = 19000;
            yposfl = fightscene.GetRandom() + 85;
            fightscene.AddLoot(new Vector2(xpos, yposfl), 103, 0f, 1, 9999);

            // Only loot already in the list gets the speed, so this loop has to follow AddLoot.
            foreach (Loot myloot in fightscene.Loot)
            {
                myloot.SetAutoScroll(autoscrollspeed);
            }

            BottomOfHUDYPos();

            //How far in level to autoscroll characters
            fightscene.ProgressList = new int[5] { 450, 900, 1100, 2400, 3000 };

            //Cutscene Events
            fightscene.CutSceneTriggerList = new int[2] { 9960, 9999 };

            fightscene.StartCountdownTimer(79);

            // The traps are given the speed after all four mine loops have filled the list.
            foreach (Trap mytrap in fightscene.Traps)
            {
                mytrap.SetAutoScroll(autoscrollspeed);
            }
        }

        /// <summary>
        /// Sets up a small sealed room holding a captive person and carries time and life over from
        /// the previous scene. It adds no cutscene events.
        /// </summary>
        public void MissChinaRoom()
        {
            fightscene.CarryOverTime = true;
            // The call between the two carry-over flags unlocks level 57.
            fightscene.UnlockLevels.Add(57);
            
            fightscene.CarryOverLife = true;

            fightscene.IsSealedRoom = true;

            //Music and Backgrounds

            level.FreeZoom = 5f;

            fightscene.Background_Name = "none";

            // Backgroundzoom is set to 1 before the boundaries are built, so every "*
            // Backgroundzoom" below leaves its number unchanged; for example, 70 stays 70.
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50f;

            Color outsidecolor = Color.DarkRed;
            // Two slices of the interiors1 sheet, from source x 385 and 585, are placed at x 0 and
            // 104, both tinted by outsidecolor. The barred window that follows has depth 9998.2,
            // next to the slices' 9998 and 9998.1.
            BackgroundImage temp = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), outsidecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), outsidecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2(80, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 32, 28), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(temp);

            //Add boundaries
            fightscene.AddDoorToNewLevel(new Vector2(26, 110), 107, 70, 1, true);

            // With zoom 1 the numbers are used as written: two long boundaries at y 70 and y 150,
            // an uptop slope at x 0 and a downtop slope at x 204 (both with 60 and 60), and a last
            // boundary at x 256 with 300 as its fourth value.
            Boundary temp2 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(temp2);

            //Add Persons
            Person temp3 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 45), 161, 1f, false, PersonState.captured);
            // y is Boundaries[0].y + 45, which is 70 + 45 = 115 if the list started empty. The
            // person begins in the captured state.
            fightscene.Persons.Add(temp3);

            //How far in level to autoscroll characters
            fightscene.ProgressList = new int[4] { 256, 256, 2400, 3000 };

            // The ProgressList above begins with 256 twice, the same x as the rightmost boundary.
            // Player starts are 30, 45, 60 and 60 below Boundaries[0].y, that is y 100 to 130 with
            // zoom 1, near the door at x 26.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }

        /// <summary>
        /// Uses the same room layout as MissChinaRoom with a yellow outside tint and a different
        /// unlock. It adds an AI member and a short cutscene.
        /// </summary>
        public void MissFranceRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.UnlockLevels.Add(48);
            fightscene.CarryOverLife = true;

            fightscene.IsSealedRoom = true;

            level.FreeZoom = 5f;

            //Music and Backgrounds
            fightscene.Background_Name = "none";

            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50f;

            Color outsidecolor = Color.Yellow;
            BackgroundImage temp = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), outsidecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), outsidecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2(80, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 32, 28), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(temp);

            //Add boundaries
            fightscene.AddDoorToNewLevel(new Vector2(26, 110), 107, 70, 1, true);

            Boundary temp2 = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(temp2);

            temp2 = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(temp2);

            //Add Persons
            //Rescue Preston
            Person temp3 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 45), 163, 1f, false, PersonState.captured);
            // The captive here stands at x 180, 10 further right than in MissChinaRoom.
            fightscene.Persons.Add(temp3);

            // agent8 stands at x 120, 20 below Boundaries[0].y, between the player starts and the
            // captive at 180.
            AICharacter agent8 = new AICharacter(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 20), TaskForceMember.preston, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(agent8);
            // TurnManually is set before FaceRight, and the turnleft cutscene event below later
            // acts on the same agent8.
            agent8.TurnManually = true;
            agent8.FaceRight();

            fightscene.ProgressList = new int[4] { 256, 256, 2400, 3000 };
            //Cutscene Events
            fightscene.CutSceneTriggerList = new int[2] { 60, 9999 };



            // The first event moves the players to x 100, 30 below Boundaries[0].y, the same y
            // offset used for Player1Start.
            CutSceneEvent cutscene = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(100, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.turnleft, 444, agent8);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 481, agent8);
            fightscene.CutSceneEvents.Add(cutscene);

            // The unlock event is built in every case but added only while slot 6 of player one's
            // CharactersUnlocked is 0. On a replay after the unlock, the list therefore holds one
            // event fewer.
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.characterunlocked, new Vector2(90, 90), true);
            if (Global.playerglobals[0].CharactersUnlocked[6] == 0)
            {
                fightscene.CutSceneEvents.Add(cutscene);
            }

            // Three endcutscene events with identical arguments are added in a row.
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);

            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);

            // These starts are the same as in MissChinaRoom, so both rooms place the players
            // identically beside the door.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }
    }
    #endregion
}
