/*
 * Builds the desert gas station fight scene by filling the shared fightscene object with scene
 * settings, tinted background images, props, walkable boundaries, enemies, a boss cutscene and
 * player spawn points. The background, props and boundaries are always set up first. Then
 * fightscene.EntryPoint picks one of two populations. Zero builds every enemy wave from the left
 * edge; any other value builds only the final group and the boss and starts the players near x
 * 1065. Enemy and player heights are read from fightscene.Boundaries[0].y, so the boundaries are
 * added before any Person is made, and cutscene events are queued only after the persons they
 * refer to exist.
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
        /// Only adds to fightscene's lists and never clears them. The Boundaries[0] reads below
        /// give the top edge made here only if Boundaries is empty on entry.
        /// </summary>
        public void DesertGasStation()
        {
            // Background
            fightscene.backgroundsoundindex1 = 4;
            // These are scene-wide settings: the background sound index set above, no named
            // background, and experience scaled by 3.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3.0f;
            // FreeZoom is set on the level object, unlike the other settings here, which go on
            // fightscene.
            level.FreeZoom = 4.0f;

            // background sky
            BackgroundImage skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0.0f, 0.0f), new Rectangle(0, 0, 1500, 30), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 9999f);
            // background overlay
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0.0f, -50.0f), new Rectangle(0, -50, 3000, 150), new Rectangle(0, 0, 1, 250), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.9f);
            // skyline is a scratch variable. Each image is built into it and must be added to
            // BackgroundImages before the next assignment replaces it.
            fightscene.BackgroundImages.Add(skyline);

            // Station
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Transparent Station", new Vector2(0, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 728, 172), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            // Taking 0.75 as the draw scale, as in SpriteBatch.Draw, the 728-wide source is drawn
            // 546 wide. That is exactly the x where the first horizon tile is placed, so the
            // horizon starts at the station's right edge.
            fightscene.BackgroundImages.Add(skyline);

            // Horizon
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(0 + 546, 0 + 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            // Horizon tiles are drawn 360 × 0.75 = 270 wide, so x 546, 816 and 1086 butt end to
            // end. The middle tile is flipped horizontally, so each seam joins a tile edge to its
            // own mirror image.
            fightscene.BackgroundImages.Add(skyline);
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(0 + 546 + 270, 0 + 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(skyline);
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(0 + 546 + 540, 0 + 30), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(skyline);

            // Road
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0 + 315, 0 + 134), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 373, 122), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            // The large road piece at x 315 is drawn 373 × 0.75 = 279.75 wide, so it ends near x
            // 594.75. The repeating loop below starts at x 594, and the small tiles at x 224 run
            // under its left end.
            fightscene.BackgroundImages.Add(skyline);

            // Small road tiles are 150 × 50 at 0.75, drawn 112.5 × 37.5. The 112 step in x and the
            // 37 step in y therefore overlap neighbours by half a pixel and leave no gaps. These
            // six cover x 0 to 336.5 in rows at y 138 and 175.
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0, 0 + 138), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0, 0 + 175), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);

            // Second column of the hand-placed road, one 112 step right of the first.
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0 + 112, 0 + 138), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0 + 112, 0 + 175), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);

            // Third column, at x 224; it ends at 336.5, past the start of the large piece at 315.
            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0 + 224, 0 + 138), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);

            skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0 + 224, 0 + 175), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(skyline);

            // Fills the rest of the road. y takes 135 and 172, because 209 fails y < 200. x takes
            // 594, 706 and so on up to 1490, nine values, because 1602 fails x < 1500. That gives
            // 18 tiles. These rows sit 3 pixels above the hand-placed rows at 138 and 175, and the
            // limit must exceed 1602 before another column appears.
            for (float y = 135; y < 200; y += 37)
                for (float x = 594; x < 1500; x += 112)
                {
                    // Uses the same texture, tint, scale and depth as the hand-placed tiles, so
                    // both sets form one surface.
                    skyline = new BackgroundImage(fightscene, "Graphics/Backgrounds/Desert Gas/Road", new Vector2(x, y), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.SaddleBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                    fightscene.BackgroundImages.Add(skyline);
                }

            // sparks at station
            fightscene.AddObject(new Vector2(435, 155), (int)ObjectType.sparks1);
            // AddObject takes a position and the ObjectType cast to int; each call adds its own
            // object.
            fightscene.AddObject(new Vector2(420, 132), (int)ObjectType.sparks2);

            // lights
            fightscene.AddObject(new Vector2(150, 170), (int)ObjectType.light);
            // Light props stand at y 170, lower on screen than the sparks above them.
            fightscene.AddObject(new Vector2(290, 170), (int)ObjectType.redlight);

            // street light
            fightscene.AddObject(new Vector2(623, 135), (int)ObjectType.streetlight);
            // Truck / Billboards
            fightscene.AddObject(new Vector2(660, 135), (int)ObjectType.sparks1);
            // The sparks, light and redlight types from the station group are reused here at new
            // positions further right.
            fightscene.AddObject(new Vector2(694, 135), (int)ObjectType.sparks2);
            fightscene.AddObject(new Vector2(881, 135), (int)ObjectType.light);
            fightscene.AddObject(new Vector2(823, 135), (int)ObjectType.redlight);
            // The billboard and the colt prop sit higher, at y 97 and 103, than the road-level
            // props at 135 to 143.
            fightscene.AddObject(new Vector2(669, 097), (int)ObjectType.billboarddont);
            fightscene.AddObject(new Vector2(719, 103), (int)ObjectType.colt);
            // A third sparks object, at x 819, closes the truck and billboard group.
            fightscene.AddObject(new Vector2(819, 143), (int)ObjectType.sparks1);

            // boundaries
            Boundary skyb = new Boundary(0, (int)(155 * fightscene.Backgroundzoom), (int)(1850 * fightscene.Backgroundzoom), 1);
            // This top edge must stay the first boundary added. Every spawn below takes
            // fightscene.Boundaries[0].y as its base height.
            fightscene.Boundaries.Add(skyb);
            // Read as x, y, width, height, these four lines outline the walkable strip. The top is
            // at y 155 and the bottom at 245, both 1850 long, joined by 95-high sides at x 0 and
            // 1850 (155 + 95 = 250). Every value is multiplied by Backgroundzoom and truncated by
            // the int cast; a zoom of 1.5 gives 155 × 1.5 = 232.5, which becomes 232.
            skyb = new Boundary(0, (int)(245 * fightscene.Backgroundzoom), (int)(1850 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(skyb);
            skyb = new Boundary(0, (int)(155 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(skyb);
            skyb = new Boundary((int)(1850 * fightscene.Backgroundzoom), (int)(155 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(skyb);



            // invisible start boundary
            skyb = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(140 * fightscene.Backgroundzoom), 1);
            // A 140-wide line at y 180 runs from the left edge. Together with the vertical piece
            // below, it fences off the top-left corner of the strip.
            fightscene.Boundaries.Add(skyb);

            // This vertical piece sits at x 140 and runs from y 150 down 30 to y 180, meeting the
            // end of the start line at (140, 180). It begins above the top edge at 155.
            skyb = new Boundary((int)(140 * fightscene.Backgroundzoom), (int)(150 * fightscene.Backgroundzoom), 1, (int)(30 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(skyb);

            
            // Entry Point 1 - start = 0
            if (fightscene.EntryPoint == 0)
            {
                // First Area Enemies
                Person enemy = new Person(level, fightscene,
                                             new Vector2(200, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditBig,
                                             399, false);
                // Each group is three persons near one x, placed 25, 30 and 45 below the top
                // boundary to stagger them in depth. All three in a group share the same fifth
                // argument.
                Person enemya = new Person(level, fightscene,
                                             new Vector2(220, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditBig,
                                             399, false);
                Person enemyb = new Person(level, fightscene,
                                             new Vector2(230, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditBig,
                                             399, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // Second Area Enemies
                enemy = new Person(level, fightscene,
                                             new Vector2(610, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditNormal,
                                             749, false, PersonState.waitforrange);
                // Persons given PersonState.waitforrange start in that state. The others use the
                // constructor form without a state argument.
                enemya = new Person(level, fightscene,
                                             new Vector2(690, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditNormal,
                                             749, false, PersonState.waitforrange);
                enemyb = new Person(level, fightscene,
                                             new Vector2(650, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditNormal,
                                             749, false, PersonState.waitforrange);
                // enemy, enemya and enemyb are reassigned for every group. Only the values they
                // hold after the last group are used later, by the cutscene events.
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // This group sits at x 500 to 550, left of the previous one at 610 to 690, yet it
                // shares the fifth argument 749.
                enemy = new Person(level, fightscene,
                                             new Vector2(500, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditBig,
                                             749, false);
                enemya = new Person(level, fightscene,
                                             new Vector2(550, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditBig,
                                             749, false);
                enemyb = new Person(level, fightscene,
                                             new Vector2(525, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditBig,
                                             749, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // This is a mixed group: BanditNormal in the middle and BanditBig on either side,
                // all waiting for range.
                enemy = new Person(level, fightscene,
                                             new Vector2(650, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditBig,
                                             749, false, PersonState.waitforrange);
                enemya = new Person(level, fightscene,
                                             new Vector2(670, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditNormal,
                                             749, false, PersonState.waitforrange);
                enemyb = new Person(level, fightscene,
                                             new Vector2(720, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditBig,
                                             749, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // This group starts in the default state, unlike the waitforrange group just
                // before it at nearly the same x.
                enemy = new Person(level, fightscene,
                                             new Vector2(700, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditBig,
                                             749, false);
                enemya = new Person(level, fightscene,
                                             new Vector2(710, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditNormal,
                                             749, false);
                enemyb = new Person(level, fightscene,
                                             new Vector2(725, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditBig,
                                             749, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // From here the fifth argument is 1049. It is shared by every person placed
                // between x 810 and 990.
                enemy = new Person(level, fightscene,
                                             new Vector2(810, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditBig,
                                             1049, false);
                enemya = new Person(level, fightscene,
                                             new Vector2(890, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditNormal,
                                             1049, false);
                enemyb = new Person(level, fightscene,
                                             new Vector2(850, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditBig,
                                             1049, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                enemy = new Person(level, fightscene,
                                             new Vector2(910, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.BanditNormal,
                                             1049, false);
                enemya = new Person(level, fightscene,
                                             new Vector2(990, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditBig,
                                             1049, false);
                enemyb = new Person(level, fightscene,
                                             new Vector2(950, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditNormal,
                                             1049, false);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // Two Colt persons flank a BanditNormal, all three waiting for range.
                enemy = new Person(level, fightscene,
                                             new Vector2(900, fightscene.Boundaries[0].y + 25),
                                             (int)PersonType.Colt,
                                             1049, false, PersonState.waitforrange);
                enemya = new Person(level, fightscene,
                                             new Vector2(950, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditNormal,
                                             1049, false, PersonState.waitforrange);
                enemyb = new Person(level, fightscene,
                                             new Vector2(925, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.Colt,
                                             1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // This is the final group: three BanditLeader persons at x 1280 to 1310. They are
                // the last values of enemy, enemya and enemyb, so the cutscene below wakes these
                // three. Adding a group after this one would change which persons the cutscene
                // controls.
                enemy = new Person(level, fightscene,
                                             new Vector2(1280, fightscene.Boundaries[0].y + 15),
                                             (int)PersonType.BanditLeader,
                                             1349, false, PersonState.waitforrange);
                enemya = new Person(level, fightscene,
                                             new Vector2(1310, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditLeader,
                                             1349, false, PersonState.waitforrange);
                enemyb = new Person(level, fightscene,
                                             new Vector2(1280, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditLeader,
                                             1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemy);
                fightscene.Persons.Add(enemya);
                fightscene.Persons.Add(enemyb);

                // Beth is the only Person in this branch created with true as the sixth argument.
                // She stands at x 1250, just left of the leaders.
                Person boss = new Person(level, fightscene,
                                             new Vector2(1250, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.Beth,
                                             1349, true);


                // Boss
                fightscene.Persons.Add(boss);
                // BossName is copied from the Person after it is constructed, so it holds whatever
                // Name that Person has at this point.
                fightscene.BossName = boss.Name;
                // There are six ascending values. The middle entry keeps only the last three:
                // 1350, 2400 and 3000.
                fightscene.ProgressList = new int[] {450, 750, 1050, 1350, 2400, 3000};
                // The first trigger here is 1060; the middle entry uses 0. The second value, 9999,
                // is the same in both branches.
                fightscene.CutSceneTriggerList = new int[] { 1060, 9999 };
                // Events are added in this order: move to (1145, 135), fade the music,
                // conversation 291 on the boss, wake the boss and the three leaders, start the
                // boss music, then end the cutscene.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1145, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // fadeoutmusic and startbossmusic also receive enemy. At this point that is the
                // BanditLeader at x 1280, 15 below the top boundary.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, enemy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 291, boss);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // Each wake event passes the person, PersonState.attack and 10. The boss is woken
                // before the three leaders.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemya, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyb, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // The boss music event comes after all four wake events and before the end events.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, enemy, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Players spawn near the left edge at x 50 to 125, each 25 to 55 below the top
                // boundary.
                fightscene.Player1Start = new Vector2(75, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(125, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 50);

            }
            // Entry Point 2 - Middle
            else
            {

                // make the boss
                Person enemyc = new Person(level, fightscene,
                                         new Vector2(1280, fightscene.Boundaries[0].y + 15),
                                         (int)PersonType.BanditLeader,
                                         1349, false, PersonState.waitforrange);
                // Any EntryPoint other than 0 lands in this branch. It builds only the final
                // leader group and the boss, with the same positions, types and arguments as the
                // end of the start branch, so the boss fight runs without the earlier waves.
                Person enemyd = new Person(level, fightscene,
                                             new Vector2(1310, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.BanditLeader,
                                             1349, false, PersonState.waitforrange);
                Person enemye = new Person(level, fightscene,
                                             new Vector2(1280, fightscene.Boundaries[0].y + 45),
                                             (int)PersonType.BanditLeader,
                                             1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(enemyc);
                fightscene.Persons.Add(enemyd);
                fightscene.Persons.Add(enemye);

                // Here the boss is held in enemyb, and the leaders are enemyc, enemyd and enemye.
                Person enemyb = new Person(level, fightscene,
                                             new Vector2(1250, fightscene.Boundaries[0].y + 30),
                                             (int)PersonType.Beth,
                                             1349, true);


                // Boss
                fightscene.Persons.Add(enemyb);
                fightscene.BossName = enemyb.Name;
                // Progress starts at 1350, leaving out 450, 750 and 1050. The other two values
                // match the start branch.
                fightscene.ProgressList = new int[] { 1350, 2400, 3000 };
                // The first trigger is 0 instead of 1060; the second, 9999, is unchanged.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                // This is the start branch's cutscene without the fadeoutmusic and startbossmusic
                // events, so this list has eight entries against ten.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1145, 135), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 291, enemyb);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyb, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyc, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemyd, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemye, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Players spawn as a 2 × 2 block around x 1065. With top boundary y0, P1 is at
                // (1065, y0+35), P2 at (1065, y0+55), P3 at (1045, y0+35) and P4 at (1045, y0+55).
                // The other three starts read Player1Start back, so it must be set first.
                fightscene.Player1Start = new Vector2(1065, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y +20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }

            //Stuff for savefile
            fightscene.SaveLine = 1065;
        }
    }
}
