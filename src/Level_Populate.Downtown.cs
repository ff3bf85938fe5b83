/*
 * Builds one street scene by writing into the shared fightscene. It first sets scene-wide values
 * and lays out layered background images. It then places objects, including two doors whose lock
 * state depends on the party's items and the entry point, and adds four boundaries. A switch on
 * fightscene.EntryPoint spawns the enemies, progress thresholds, cutscene trigger positions,
 * cutscene event list and player starts for the chosen entry. A save line and rain follow for
 * every entry. Order matters: the boundaries are added before the switch because enemy rows,
 * player starts and one cutscene move are offset from Boundaries[0].y.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Fills a fightscene that already exists, and fightscene.EntryPoint must already hold the
        /// entry value because both door checks and the switch read it. The method only appends to
        /// BackgroundImages, Objects, Boundaries, Persons, AICharacters and CutSceneEvents and
        /// assigns scene fields; it clears none of them.
        /// </summary>
        public void Downtown()
        {
            // With Background_Name set to "none", all scenery this method shows comes from the
            // BackgroundImages added below, layered at depths 9999, 9999.1 and 9999.2.
            fightscene.Background_Name = "none";
            // These scene settings come before the switch, so they hold for every EntryPoint
            // value, including values that no case handles.
            fightscene.ExperienceMultiplier = 2.25f;
            // Pairs with the BossName that each handled case copies from its boss2 person further
            // down.
            fightscene.BossCompletesLevel = true;
            // Tint5Color is shared by the gray square, the Blue_Computer, donny majks and shop5
            // storefronts, both signs and every sidewalk tile, so changing it recolors all of them
            // at once. Bricks keep SandyBrown, and boyband, arcade3 and the stripes stay White.
            Color Tint5Color = Color.Gray;

            // This is the only image with a non-empty first rectangle (starting at 0,86, 2000 by
            // 150) and a second rectangle of just 1 by 1. Every other image passes an empty first
            // rectangle and its real size as the second. Its depth of 9999 is the lowest value
            // used in this method.
            BackgroundImage bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bi1);

            // Starts the storefront row: nine 237-wide images at x = 177 * slot for slots 0 to 8.
            // The step 177 is 237 times the 0.75 passed as scale (177.75) with the fraction
            // dropped. Slot 8 starts at 1416.
            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            

            // Slot 1, at x 177. Only the multiplier in the position sets a store's slot, so a
            // store is moved by editing that factor.
            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/Blue_Computer", new Vector2(177 * 1, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(177 * 2, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            // Slot 3, at x 531, is tinted gray like slots 1 and 4.
            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/donny majks", new Vector2(177 * 3, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/shop5", new Vector2(177 * 4, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            // Slots 5 and 6 pass Color.White, so boyband and arcade3 keep their texture colours
            // while their neighbours are grayed.
            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/boyband", new Vector2(177 * 5, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/arcade3", new Vector2(177 * 6, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            // Slots 7 and 8 repeat the SandyBrown brick, so the row runs to 1416 + 177 = 1593.
            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(177 * 7, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(177 * 8, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi1);

            
            // signs
            bi1 = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/something vaguely reasonable", new Vector2(55 + 309, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 206, 70), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            // Signs sit at y 10 and depth 9999.2, numerically above the 9999.1 storefronts. This
            // one is at x 55 + 309 = 364, over slot 2 (354 to 531).
            fightscene.BackgroundImages.Add(bi1);

            // x = 30 + 177 * 7 = 1269, which is 30 past the start of slot 7's brick at 1239.
            // Because it is written with the slot formula, it stays tied to that slot.
            bi1 = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/sub rosa", new Vector2(30 + (177 * 7), 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi1);

            
            // Two type-102 objects are added through AddObject at the same y 85.35 as the doors
            // below. Their x values differ by 531, which is three storefront slots.
            fightscene.AddObject(new Vector2(796.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);

            // The first door (type 104, with 120) is kept in a local, unlike the AddObject calls,
            // because its lock state is set after it is added to Objects.
            Object o = new Object(level, fightscene, new Vector2(973.9f, 85.35f), 104, null, null, 120, 0, true);
            fightscene.Objects.Add(o);
            
            // C# binds && tighter than ||, so this reads as (player 0 active and holds item 109)
            // or ... or DebugMode. One active player with a positive count of item 109 is enough,
            // an inactive slot's items never count, and debug mode passes on its own. Slots 0 to 3
            // are indexed, so playerisactive and playerglobals need at least four entries.
            if ((Global.playerisactive[0]) && (Global.playerglobals[0].Items[109] > 0) ||
                (Global.playerisactive[1]) && (Global.playerglobals[1].Items[109] > 0) ||
                (Global.playerisactive[2]) && (Global.playerglobals[2].Items[109] > 0) ||
                (Global.playerisactive[3]) && (Global.playerglobals[3].Items[109] > 0) ||
                Global.DebugMode)
            {
                // Even when the check passes, entering with EntryPoint -1 keeps this door shown
                // locked; any other entry point unlocks it. If the check fails, the door is shown
                // locked for every entry point.
                if (fightscene.EntryPoint == -1)
                    o.ShowPlayerLockedDoor();
                else
                    o.UnlockDoor();
            }
            else
                o.ShowPlayerLockedDoor();
            
  
            // The second door is 177 to the right of the first (1150.9 - 973.9). It is built the
            // same way but with 92 in place of 120, and it is gated on item 107 instead of 109.
            Object o2 = new Object(level, fightscene, new Vector2(1150.9f, 85.35f), 104, null, null, 92, 0, true);
            fightscene.Objects.Add(o2);

            // Same grouping as the first check, with item index 107. Each player's active flag
            // pairs only with that same player's item count.
            if ((Global.playerisactive[0]) && (Global.playerglobals[0].Items[107] > 0) ||
                (Global.playerisactive[1]) && (Global.playerglobals[1].Items[107] > 0) ||
                (Global.playerisactive[2]) && (Global.playerglobals[2].Items[107] > 0) ||
                (Global.playerisactive[3]) && (Global.playerglobals[3].Items[107] > 0) ||
                Global.DebugMode)
            {
                // As with the first door, EntryPoint -1 overrides a passing check.
                if (fightscene.EntryPoint == -1)
                    o2.ShowPlayerLockedDoor();
                else
                    o2.UnlockDoor();
            }
            else
                o2.ShowPlayerLockedDoor();
            
            // sidewalks
            for (float h = 0; h < 2000; h += 219)
            {
                // h runs 0, 219, ..., 1971, which is ten passes placing twenty sidewalk tiles. The
                // step 219 is 293 * 0.75 = 219.75 with the fraction dropped. The last tile starts
                // at 1971, so the strip reaches past the 2000 width rather than stopping short.
                bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(h, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi1);

                // The lower strip at y 186 uses the same x as the upper strip at y 86, so the two
                // stay aligned tile for tile.
                bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(h, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Tint5Color, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi1);
            }

            // stripes
            for (float h = 0; h < 2000; h += 175)
            {
                // Stripes run at h = 0, 175, ..., 1925, which is twelve passes, at y 146 between
                // the two sidewalk strips. The step 175 is 234 * 0.75 = 175.5 truncated. They pass
                // White, so Tint5Color does not affect them.
                bi1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(h, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi1);
            }
            


            // Type 0 goes through AddObject like the type-102 pair; only the doors are built
            // directly as Object.
            fightscene.AddObject(new Vector2(450, 95), 0); // trashcan

 
            
            //**************************
            // ** SET UP BOUNDARIES 1 **
            //**************************
            Boundary boundary1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // Every boundary value is multiplied by fightscene.Backgroundzoom and truncated by the
            // int cast; for example, 110 at zoom 1.5 gives 165. boundary1 is added first into an
            // empty list, so it becomes Boundaries[0], whose y the switch uses for enemy rows,
            // player starts and step 1's move. Adding any boundary before it would shift every one
            // of those positions.
            fightscene.Boundaries.Add(boundary1);
            Boundary boundary2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // boundary2 has the same 2000*zoom by 1 shape as boundary1 but sits at 195*zoom, so
            // the two lie 85*zoom apart.
            fightscene.Boundaries.Add(boundary2);
            Boundary boundary3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            // boundary3 and boundary4 swap that shape to 1 by 130*zoom, starting at the same
            // 110*zoom, and sit at x 0 and x 2000*zoom.
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary4);

            
            //*****************
            //** SET UP NPC'S **
            //*****************
            CutSceneEvent cse;
            // faketobe is passed as the type value for every filler Person in all four cases, so
            // changing 48 here changes all of them. The named people use explicit values instead
            // (153 to 158, 198 and 115).
            int faketobe = 48;
            // The locals are declared before the switch so each case can assign them. Several are
            // reassigned many times within a case, and each Add runs before the next reassignment,
            // so earlier instances stay in Persons after the local moves on.
            Person p;
            Person p2;
            Person p3;
            Person p4;
            Person p5;
            Person p6;
            AICharacter b;
            Person p7;
            Person p8;
            Person p9;

            
            // Only 0, 1, 2 and -1 are handled. Any other EntryPoint still gets the scenery, doors,
            // boundaries, save line and rain, but this method gives it no Persons, ProgressList,
            // CutSceneTriggerList, cutscene events or player starts.
            switch (fightscene.EntryPoint)
            {
                // Entry 0 covers the whole street from the left. It has a six-person group near x
                // 170 to 230 plus two filler waves, an AICharacter group from 705 to 985, and the
                // boss group at 1380 to 1425, each opened by its own cutscene step.
                case 0:                    
                    // ** START OF HOMELESS NEXUS - BOSS 1 **
                    // first fight
                    p = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 15), 158, 399f);
                    // Only p has NeverShowLifeBar set explicitly; p2 to p6 keep whatever their
                    // constructor assigns.
                    p.NeverShowLifeBar = false;
                    p2 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 25), 154, 399f);
                    p3 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 35), 153,  399f);
                    p4 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 45), 155, 399f);
                    p5 = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 55), 156, 399f);
                    p6 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 35), 157, 399f);
                    // All six get WaitForWhatRange 20, while the boss groups use 0 and eddie uses
                    // 5. These six are the people that step 1 wakes.
                    p.WaitForWhatRange = 20;
                    p2.WaitForWhatRange = 20;
                    p3.WaitForWhatRange = 20;
                    p4.WaitForWhatRange = 20;
                    p5.WaitForWhatRange = 20;
                    p6.WaitForWhatRange = 20;
                    // Health and MaxHealth are set to 9999 after construction, replacing whatever
                    // the constructor assigned.
                    p.Health = 9999;
                    p2.Health = 9999;
                    p3.Health = 9999;
                    p4.Health = 9999;
                    p5.Health = 9999;
                    p6.Health = 9999;
                    p.MaxHealth = 9999;
                    p2.MaxHealth = 9999;
                    p3.MaxHealth = 9999;
                    p4.MaxHealth = 9999;
                    p5.MaxHealth = 9999;
                    p6.MaxHealth = 9999;
                    // Each of the six gets its own MaximumX between 520 and 580, all left of the
                    // AICharacter group at 705.
                    p.MaximumX = 580;
                    p2.MaximumX = 520;
                    p3.MaximumX = 560;
                    p4.MaximumX = 540;
                    p5.MaximumX = 525;
                    p6.MaximumX = 555;
                    // The step 1 wakeup events reference these exact instances, so these are the
                    // objects that must be in Persons.
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);
                    fightscene.Persons.Add(p4);
                    fightscene.Persons.Add(p5);
                    fightscene.Persons.Add(p6);
    

                    // The first filler wave, at x 500 to 520, is added at once because p7 to p9
                    // are reassigned in the next block.
                    p7 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), faketobe, 399f);
                    p8 = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p9 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 55), faketobe, 399f);
                    fightscene.Persons.Add(p7);
                    fightscene.Persons.Add(p8);
                    fightscene.Persons.Add(p9);
                    

                    // Reassigning p7 to p9 leaves the previous three in Persons. p8 here passes
                    // 349f where its neighbours pass 399f.
                    p7 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 55), faketobe, 399f);
                    p8 = new Person(level, fightscene, new Vector2(470, fightscene.Boundaries[0].y + 35), faketobe, 349f);
                    p9 = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p7);
                    fightscene.Persons.Add(p8);
                    fightscene.Persons.Add(p9);

                    p7 = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 55), faketobe, 399f);

                    // end of 1st fight

                    // 2nd fight
                    b = new AICharacter(level, fightscene, new Vector2(705, fightscene.Boundaries[0].y + 30), TaskForceMember.milkman, LogicalGamerIndex.One);
                    // b is an AICharacter (TaskForceMember.milkman, LogicalGamerIndex.One) and
                    // goes into AICharacters, not Persons. The step 2 conversation and wakeup
                    // events still take it as their subject.
                    fightscene.AICharacters.Add(b);
                    // b is set to turn manually, faces left, is made invincible and is not flagged
                    // as a boss.
                    b.TurnManually = true;
                    b.FaceLeft();
                    b.isBoss = false;
                    b.isInvincible = true;
                    // p10 to p12 are declared inline because step 2 wakes them by name; unlike p7
                    // to p9, they are never reassigned.
                    Person p10 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 10), faketobe, 699f);
                    Person p11 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), faketobe, 649f);
                    Person p12 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 50), faketobe, 699f);
                    fightscene.Persons.Add(p10);
                    fightscene.Persons.Add(p11);
                    fightscene.Persons.Add(p12);

                    // Filler wave at 800 to 850; p7 to p9 again point at new instances.
                    p7 = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 15), faketobe, 699f);
                    p8 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), faketobe, 649f);
                    p9 = new Person(level, fightscene, new Vector2(805, fightscene.Boundaries[0].y + 45), faketobe, 699f);
                    fightscene.Persons.Add(p7);
                    fightscene.Persons.Add(p8);
                    fightscene.Persons.Add(p9);

                    // p7 and p8 pass an extra false argument, while p9 leaves it out and uses the
                    // shorter constructor form.
                    p7 = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 25), faketobe, 999f, false);
                    p8 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), faketobe, 999f, false);
                    p9 = new Person(level, fightscene, new Vector2(985, fightscene.Boundaries[0].y + 45), faketobe, 999f);
                    fightscene.Persons.Add(p7);
                    fightscene.Persons.Add(p8);
                    fightscene.Persons.Add(p9);
                    
                    
                    // Final group at 1420 to 1425 with 1399f. Step 3's events capture these p7 to
                    // p9 instances, because no later line reassigns them.
                    p7 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 25), faketobe, 1399f);
                    p8 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 35), faketobe, 1399f);
                    p9 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 45), faketobe, 1399f);
                    fightscene.Persons.Add(p7);
                    fightscene.Persons.Add(p8);
                    fightscene.Persons.Add(p9);
                    // WaitForWhatRange 0 is set here, on boss2, and on the 1420 groups of the
                    // other cases alike.
                    p7.WaitForWhatRange = 0;
                    p8.WaitForWhatRange = 0;
                    p9.WaitForWhatRange = 0;
                    // boss2 and eddie are declared inside case 0, but all switch sections share
                    // one scope, so cases 1, 2 and -1 assign these same variables without
                    // redeclaring them, and each case must assign them before use. boss2 and eddie
                    // use fixed y values of 115 and 130 rather than Boundaries[0].y.
                    Person boss2 = new Person(level, fightscene, new Vector2(1395, 115), 198, 1300f, true);
                    fightscene.Persons.Add(boss2);
                    // BossName is read from the constructed boss2, so it is whatever name type 198
                    // produces.
                    fightscene.BossName = boss2.Name;
                    boss2.WaitForWhatRange = 0;
                    // eddie starts in PersonState.waitforrange, and step 3 later wakes it into
                    // kidnapping.
                    Person eddie = new Person(level, fightscene, new Vector2(1380, 130), 115, 1300f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(eddie);
                    eddie.WaitForWhatRange = 5;

                    // ** PROGRESS LIST **
                    fightscene.ProgressList = new int[] { 531, 895, 1249, 1500, 1500, 3000 };

                    // ** Cut Scene Triggers **
                    fightscene.CutSceneTriggerList = new int[] { 0, 535, 1255, 9999 };


                    // ** CUTSCENE EVENTS **
                    // step 1
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(125, fightscene.Boundaries[0].y + 25), false);
                    // Here the trigger list has four entries. The events are appended to one list
                    // in the order written, and the endcutscene events split it into four groups,
                    // the last of them empty. Triggers 535 and 1255 sit 4 and 6 past the progress
                    // entries 531 and 1249. Step 1's move is the only one offset from
                    // Boundaries[0].y.
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 616, p3);
                    // Conversation ids 616 and 617 are given to p3 and then p2.
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 617, p2);
                    fightscene.CutSceneEvents.Add(cse);
                    // Every wakeup in this method passes 10. Step 1 wakes the six in the order p,
                    // p3, p2, p5, p6, p4.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p6, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    // Every endcutscene in this method passes (1000, 105) and true.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    // step 2
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(600, 115), false);
                    // Step 2 starts with a move to (600, 115), a fixed y, unlike step 1.
                    fightscene.CutSceneEvents.Add(cse);
                    // b is given conversation 509 and is then woken along with p10 to p12.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 509, b);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, b, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p10, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p11, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p12, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    // step 3
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275, 115), false);
                    // Step 3 opens with a move to 1275, past the 1255 trigger.
                    fightscene.CutSceneEvents.Add(cse);
                    // fadeoutmusic is built with the same arguments as a wakeup (p7, attack, 10).
                    // p7 at this point is the 1420 instance from its last assignment.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p7, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    // eddie is given conversation 750 and is then woken into kidnapping rather
                    // than attack.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 750, eddie);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, eddie, PersonState.kidnapping, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    // boss2 is given conversations 752 to 755, with a move between each one that
                    // advances x by 25, from 1300 to 1375.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 752, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1300, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 753, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1325, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 754, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1350, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 755, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1375, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    // boss2 and the 1420 group are woken last. startbossmusic then takes the same
                    // argument shape as fadeoutmusic.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p7, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p8, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p9, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p7, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    
                    // A second endcutscene with no events before it closes the fourth group,
                    // pairing with trigger 9999.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // ** PLAYER START FOR THIS LEVEL **
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    // Starts step down from Player3 at x 60 to Player4 at x 30, each 10 lower in x
                    // and 10 further below Boundaries[0].y. With y at 110, Player1 is at (50,
                    // 140).
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                // Entry 1 skips the first two fights: it has three filler waves between 350 and
                // 885 and the same boss group, with players starting at 944 to 974 facing left. It
                // differs from case 2 only in the start positions, boss2.attack_flashkick = 80,
                // and eddie's WaitForWhatRange being left unset.
                case 1:
                    // ** ** MILKMAN WARS - BOSS 2 ** **

                    p = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), faketobe, 399f);
                    // p, p2 and p3 are reused for every wave in this case, and each group is added
                    // before the next reassignment.
                    p2 = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 55), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p2 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    p2 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 10), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 25), faketobe, 399f);
                    p2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(885, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    // Boss group at 1420 to 1425. These are the final p, p2 and p3 instances,
                    // which the cutscene events below capture.
                    p = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 25), faketobe, 1399f);
                    p2 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 35), faketobe, 1399f);
                    p3 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 45), faketobe, 1399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);
                    p.WaitForWhatRange = 0;
                    p2.WaitForWhatRange = 0;
                    p3.WaitForWhatRange = 0;

                    // boss2 here passes 1399f and an initial waitforrange state, while case 0
                    // passes 1300f and no state.
                    boss2 = new Person(level, fightscene, new Vector2(1395, 115), 198, 1399f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(boss2);
                    fightscene.BossName = boss2.Name;
                    // Among the four cases, attack_flashkick = 80 is set only here.
                    boss2.attack_flashkick = 80;
                    boss2.WaitForWhatRange = 0;

                    // eddie is assigned without setting WaitForWhatRange, while cases 0, 2 and -1
                    // set it to 5.
                    eddie = new Person(level, fightscene, new Vector2(1380, 130), 115, 1300f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(eddie);

                    // ** PROGRESS LIST **
                    
                    fightscene.ProgressList = new int[] { 1249, 1500, 1500, 1700, 11000, 11500, 13000 };

                    // The two triggers pair with the two endcutscene events below. 1255 is the
                    // same trigger case 0 uses for its boss step.
                    fightscene.CutSceneTriggerList = new int[] { 1255, 9999 };

                    // ** CUTSCENE EVENTS **
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275, 115), false);
                    // The event list matches step 3 of case 0, with p in place of p7, so p must
                    // hold the 1420 instance at this point.
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 750, eddie);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, eddie, PersonState.kidnapping, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 752, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1300, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 753, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1325, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 754, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1350, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 755, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1375, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // The second, empty group pairs with trigger 9999.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // ** PLAYER START FOR THIS LEVEL **
                    fightscene.Player3Start = new Vector2(944, fightscene.Boundaries[0].y + 20);
                    // Players start between 944 and 974, right of the last filler wave at 885, and
                    // PlayersStartFacingLeft points them toward it. x rises from Player3 to
                    // Player4, the reverse of case 0.
                    fightscene.Player1Start = new Vector2(954, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(964, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(974, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
                // Entry 2 repeats case 1's enemies, progress list, triggers and events. It starts
                // the players at 1134 to 1174, sets eddie's WaitForWhatRange to 5 and leaves
                // attack_flashkick unset.
                case 2:
                    // ** ** MILKMAN WARS - BOSS 2 ** **

                    p = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), faketobe, 399f);
                    p2 = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 55), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p2 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    p2 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 10), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 25), faketobe, 399f);
                    p2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), faketobe, 399f);
                    p3 = new Person(level, fightscene, new Vector2(885, fightscene.Boundaries[0].y + 45), faketobe, 399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);

                    p = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 25), faketobe, 1399f);
                    p2 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 35), faketobe, 1399f);
                    p3 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 45), faketobe, 1399f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);
                    p.WaitForWhatRange = 0;
                    p2.WaitForWhatRange = 0;
                    p3.WaitForWhatRange = 0;

                    boss2 = new Person(level, fightscene, new Vector2(1395, 115), 198, 1399f, true, PersonState.waitforrange);
                    fightscene.Persons.Add(boss2);
                    fightscene.BossName = boss2.Name;
                    boss2.WaitForWhatRange = 0;

                    eddie = new Person(level, fightscene, new Vector2(1380, 130), 115, 1300f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(eddie);
                    eddie.WaitForWhatRange = 5;

                    // ** PROGRESS LIST **

                    fightscene.ProgressList = new int[] { 1249, 1500, 1500, 1700, 11000, 11500, 13000 };

                    // ** Cut Scene Triggers **
                    fightscene.CutSceneTriggerList = new int[] { 1255, 9999 };

                    // ** CUTSCENE EVENTS **
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 750, eddie);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, eddie, PersonState.kidnapping, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 752, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1300, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 753, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1325, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 754, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1350, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 755, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1375, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // ** PLAYER START FOR THIS LEVEL **
                    fightscene.Player3Start = new Vector2(1134, fightscene.Boundaries[0].y + 20);
                    // Player4 at 1174 is 20 past Player2, where the other gaps are 10.
                    fightscene.Player1Start = new Vector2(1144, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(1154, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(1174, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
                // Entry -1 holds only the boss fight: the 1420 group with 1199f, boss2 and eddie.
                // This is also the entry value that keeps both doors shown locked above.
                case -1:
                    // ** ** MILKMAN WARS - BOSS 2 ** **


                    p = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 25), faketobe, 1199f);
                    p2 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 35), faketobe, 1199f);
                    p3 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 45), faketobe, 1199f);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p2);
                    fightscene.Persons.Add(p3);
                    p.WaitForWhatRange = 0;
                    p2.WaitForWhatRange = 0;
                    p3.WaitForWhatRange = 0;

                    // boss2 passes 1300f with no initial state argument, as in case 0.
                    boss2 = new Person(level, fightscene, new Vector2(1395, 115), 198, 1300f, true);
                    fightscene.Persons.Add(boss2);
                    fightscene.BossName = boss2.Name;
                    boss2.WaitForWhatRange = 0;

                    eddie = new Person(level, fightscene, new Vector2(1380, 130), 115, 1300f, false, PersonState.waitforrange);
                    fightscene.Persons.Add(eddie);
                    eddie.WaitForWhatRange = 5;

                    // ** PROGRESS LIST **

                    fightscene.ProgressList = new int[] { 1500, 1500, 3000 };

                    // ** Cut Scene Triggers **
                    fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                    // ** CUTSCENE EVENTS **
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1275, 115), false);
                    // This case sets three progress entries and triggers { 0, 9999 }. Its events
                    // are case 0's step 3 without the fadeoutmusic and startbossmusic events,
                    // starting with the move to 1275.
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 750, eddie);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, eddie, PersonState.kidnapping, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 752, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1300, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 753, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1325, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 754, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1350, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 755, boss2);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1375, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    // Closes the boss step; the empty group that follows pairs with trigger 9999.
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // ** PLAYER START FOR THIS LEVEL **
                    fightscene.Player1Start = new Vector2(1225, fightscene.Boundaries[0].y + 20);
                    // Player1Start must be assigned first because the other three starts read it;
                    // together they form a 2 by 2 grid with 20 between rows and columns. With
                    // Boundaries[0].y at 110, Player1 is at (1225, 130), Player2 at (1225, 150),
                    // Player3 at (1205, 130) and Player4 at (1205, 150). PlayersStartFacingLeft is
                    // not set in this case.
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                    
                    break;
            }

            
            
            
            //************************************************
            // ** SET UP RED LINE - SAVE POINT **
            const int redline1 = 1260;
            // SaveLine 1260 and the AddRain(1525) call below run after the switch, so every
            // EntryPoint, handled or not, gets them. 1260 is 5 past the 1255 trigger used by cases
            // 0, 1 and 2.
            this.fightscene.SaveLine = redline1;

            //***********************
            // ** SET UP RAIN DROP **
            this.fightscene.AddRain(1525);
        }
    }
}
