/*
 * Builds the orchard fight scene by filling the shared fightscene and level objects with backdrop
 * images, placed objects, crow projectiles, walkable boundaries, enemies, cutscene events and
 * player start points. Randomness picks the tree sprites and jitters the grass, so the backdrop
 * differs between loads. The first boundary added must be the top edge at 135, because every spawn
 * and start position below is measured from Boundaries[0].y. The value of fightscene.EntryPoint
 * chooses between the full run along the orchard and a shorter setup beside the boss. Cutscene
 * events go into one flat list, and their order is the order they play.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;


namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Only adds to the collections on fightscene and never clears them, so it expects a fresh
        /// scene. Calling it twice would add every image, object, boundary and person again.
        /// </summary>
        public void Orchard()
        {
            //parallax background
            fightscene.backgroundsoundindex1 = 4;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.Background_Name = "none";
            level.FreeZoom = 4f;
            Layer ly = new Layer(content, "Graphics/Backgrounds/Orchard/OrchardLayer1", 0.7f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(ly);

            // The sky uses depth 9998, which is below the 9999 to 9999.3 range given to every
            // other image in this method, so the depth values put it apart from the scenery
            // layers.
            BackgroundImage back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 1), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(back);

            // Each Orchard2 strip is 1175 wide and drawn at scale 0.75, which gives 881.25. The
            // three copies at x 0, 881.25 and 1762.5 therefore sit end to end with no gap and
            // together reach x 2643.75.
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(back);
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(881.25f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(back);
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/Orchard2", new Vector2(1762.5f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(back);

            float backy = 110;
            float backx;
            // The sand grid has 18 columns, at x 0, 112, 224 and so on up to 1904. A 150-wide tile
            // at scale 0.75 is 112.5 wide, so the 112 step overlaps each neighbour by half a unit
            // and leaves no seam.
            for (backx = 0f; backx < 2000; backx += 112)
            {
                // backy takes only the values 110 and 184, because the next value, 258, fails the
                // test against 200. With the flipped tile added each time, this makes four bands,
                // at 110, 147, 184 and 221.
                for (backy = 110; backy < 200; backy += 74)
                {
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(backx, backy), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
                    fightscene.BackgroundImages.Add(back);
                    // A 50-high tile at scale 0.75 is 37.5 high, so the vertically flipped copy at
                    // +37 butts against the tile above it. Every column gives 4 sand images, so
                    // the grid adds 72 in all.
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(backx, backy + 37), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9999f);
                    fightscene.BackgroundImages.Add(back);
                }
            }

            // The tree loop runs 67 times, for x 0, 30 and so on up to 1980. Each pass adds one
            // front tree and one smaller back tree, so 134 trees are added.
            for (backx = 0; backx < 2000; backx += 30)
            {
                // The random value is split into three bands: below 33 gives cherrytree1
                // unflipped, below 66 gives cherrytree2, and any other value gives cherrytree3.
                // Both of the last two are flipped horizontally.
                float rand = level.GetRandom();
                if (rand < 33f)
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1", new Vector2(backx, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
                else if (rand < 66f)
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2", new Vector2(backx, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.2f);
                else
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3", new Vector2(backx, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.2f);
                fightscene.BackgroundImages.Add(back);

                // A second, independent draw picks the back-row tree. That tree is offset 15 right
                // and 3 down, drawn at scale 0.5 and given depth 9999.1, below the front row's
                // 9999.2.
                rand = level.GetRandom();
                if (rand < 33f)
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree1", new Vector2(backx+15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 9999.1f);
                else if (rand < 66f)
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree2", new Vector2(backx + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.5f, SpriteEffects.FlipHorizontally, 9999.1f);
                else
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cherrytree3", new Vector2(backx + 15, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 38, 69), Color.White, 0f, new Vector2(0, 0), 0.5f, SpriteEffects.FlipHorizontally, 9999.1f);
                fightscene.BackgroundImages.Add(back);
            }
            //tall grass
            Random RandGen = new Random();
            float backx1=-25;
            int rand1;
            // backx1 starts at -25 and steps by 40 while it stays below 1250, giving 32 passes,
            // with the last at 1215. After the loop it holds 1255, and the fixed placements below
            // use that value.
            for (; backx1 < 1250; backx1 += 40)
            {
                // Next(6) returns 0 to 5, so the jitter is 1 to 6. The same jitter moves both the
                // upper object at y 90 and the lower one at y 235, and the lower one is also
                // shifted 20 right.
                rand1 = RandGen.Next(6) + 1;
                fightscene.AddObject(new Vector2(backx1 + rand1, 90),35);
                fightscene.AddObject(new Vector2(backx1 + 20 + rand1, 235),35);
            }
            // With backx1 at 1255, these give one upper object at x 1270 and lower objects at
            // 1275, 1315, 1356, 1395 and 1437. They carry the row on past where the loop stopped.
            fightscene.AddObject(new Vector2(backx1 + 15, 90),35);
            fightscene.AddObject(new Vector2(backx1 + 20, 235), 35);
            fightscene.AddObject(new Vector2(backx1 + 60, 235), 35);
            fightscene.AddObject(new Vector2(backx1 + 101, 235), 35);
            fightscene.AddObject(new Vector2(backx1 + 140, 235), 35);
            fightscene.AddObject(new Vector2(backx1 + 182, 235), 35);

            // The cult entrance has the highest depth used here, 9999.3, and stands at x 1281,
            // close to the boss spawn at 1345.
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Orchard/cult entrance", new Vector2(1281, -3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 219, 113), Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999.3f);
            fightscene.BackgroundImages.Add(back);

            //projectile engine - crows
            //left
            fightscene.AddObject(new Vector2(500, 120f), 36);
            fightscene.AddObject(new Vector2(120f, 120f), 36);
            fightscene.AddObject(new Vector2(120, 175f), 36);
            fightscene.AddObject(new Vector2(500, 175f), 36);
            fightscene.AddObject(new Vector2(650f, 130f), 36);
            fightscene.AddObject(new Vector2(740f, 190f), 36);

            // Two rows of mixed object types 55 to 59 follow, at y 117 and y 177, both spanning x
            // 173 to 379.
            fightscene.AddObject(new Vector2(183f, 117f), 59);
            fightscene.AddObject(new Vector2(220f, 117f), 55);
            fightscene.AddObject(new Vector2(264f, 117f), 56);
            fightscene.AddObject(new Vector2(299f, 117f), 57);
            fightscene.AddObject(new Vector2(355f, 117f), 58);

            fightscene.AddObject(new Vector2(173f, 177f), 57);
            fightscene.AddObject(new Vector2(215f, 177f), 58);
            fightscene.AddObject(new Vector2(246f, 177f), 55);
            fightscene.AddObject(new Vector2(302f, 177f), 56);
            fightscene.AddObject(new Vector2(339f, 177f), 59);
            fightscene.AddObject(new Vector2(379f, 177f), 59);

            // Each crow projectile starts with zero velocity and StrikeMethod.none, so it does not
            // move or strike from the values given here. Only its position changes between the
            // calls.
            Projectile pro = new Projectile(level, fightscene, new Vector2(20, 35), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            fightscene.Projectiles.Add(pro);
            pro = new Projectile(level, fightscene, new Vector2(130, 30), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            fightscene.Projectiles.Add(pro);
            pro = new Projectile(level, fightscene, new Vector2(260, 43), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            fightscene.Projectiles.Add(pro);
            pro = new Projectile(level, fightscene, new Vector2(400, 36), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            fightscene.Projectiles.Add(pro);
            //right
            pro = new Projectile(level, fightscene, new Vector2(630, 30), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            fightscene.Projectiles.Add(pro);
            pro = new Projectile(level, fightscene, new Vector2(560, 38), new Vector2(0, 0), 7, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);


            // All boundary coordinates are multiplied by fightscene.Backgroundzoom and cut to int,
            // so they follow the scene scale. For example, a zoom of 2 puts this top line at y 270
            // and makes it 4400 long. This must stay the first boundary added, because
            // Boundaries[0].y anchors every spawn below.
            Boundary boundary = new Boundary(0,(int)(135f*fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The second line, at 240, uses the same 2200 length and is the lower edge. Together
            // with the line at 135 it encloses the walkable strip.
            boundary = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The last two boundaries have the 1 and the 135 span in the other two arguments. They
            // start at y 105 and close the strip at x 0 and at x 2200, both scaled.
            boundary = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);



            // EntryPoint 0 builds the whole level from the left edge. Any other value builds only
            // the boss area and starts the players at x 1025.
            if (fightscene.EntryPoint == 0)
            {
                // The spawn heights are offsets added to Boundaries[0].y, so they stay inside the
                // strip at any Backgroundzoom. The fifth argument in each group (399, 699, 899,
                // 1199, 1299) sits one below a ProgressList value, or for 1299 one below 1300.
                Person male = new Person(level, fightscene, new Vector2(300f, fightscene.Boundaries[0].y + 25), 6, 399, false);
                Person male2 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 30), 6, 399, false, PersonState.waitforrange);
                Person male3 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 55), 6, 399, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                // Reassigning male does not affect the person already added, because Persons.Add
                // stored that object. The variables are reused only to build the next group.
                male = new Person(level, fightscene, new Vector2(310f, fightscene.Boundaries[0].y + 55), 6, 399, false);
                // male5 is kept in its own variable because the first cutscene's conversation and
                // flee events need a reference to it.
                Person male5 = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25), 136, 699, false,PersonState.waitforrange);
                fightscene.Persons.Add(male5);
                male2 = new Person(level, fightscene, new Vector2(690f, fightscene.Boundaries[0].y + 30), 6, 699, false, PersonState.waitforrange);
                male3 = new Person(level, fightscene, new Vector2(650f, fightscene.Boundaries[0].y + 45), 6, 699, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 15), 6, 699, false, PersonState.waitforrange);
                male2 = new Person(level, fightscene, new Vector2(650f, fightscene.Boundaries[0].y + 30), 6, 699, false, PersonState.waitforrange);
                male3 = new Person(level, fightscene, new Vector2(675f, fightscene.Boundaries[0].y + 50), 6, 699, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(800f, fightscene.Boundaries[0].y + 25), 6, 899, false);
                male2 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 30), 7, 899, false);
                male3 = new Person(level, fightscene, new Vector2(885f, fightscene.Boundaries[0].y + 45), 6, 899, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(720f, fightscene.Boundaries[0].y + 25), 6, 899, false);
                male2 = new Person(level, fightscene, new Vector2(750f, fightscene.Boundaries[0].y + 30), 6, 899, false);
                male3 = new Person(level, fightscene, new Vector2(785f, fightscene.Boundaries[0].y + 45), 6, 899, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 25), 6, 899, false);
                male2 = new Person(level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 30), 7, 899, false);
                male3 = new Person(level, fightscene, new Vector2(965f, fightscene.Boundaries[0].y + 45), 6, 899, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(1000f, fightscene.Boundaries[0].y + 25), 6, 1199, false);
                male2 = new Person(level, fightscene, new Vector2(1050f, fightscene.Boundaries[0].y + 30), 7, 1199, false);
                male3 = new Person(level, fightscene, new Vector2(1085f, fightscene.Boundaries[0].y + 45), 6, 1199, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(1020f, fightscene.Boundaries[0].y + 15), 6, 1199, false);
                male2 = new Person(level, fightscene, new Vector2(1090f, fightscene.Boundaries[0].y + 30), 6, 1199, false);
                male3 = new Person(level, fightscene, new Vector2(1065f, fightscene.Boundaries[0].y + 55), 6, 1199, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(1100f, fightscene.Boundaries[0].y + 25), 6, 1199, false);
                male2 = new Person(level, fightscene, new Vector2(1150f, fightscene.Boundaries[0].y + 30), 7, 1199, false);
                male3 = new Person(level, fightscene, new Vector2(1165f, fightscene.Boundaries[0].y + 45), 6, 1199, false);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                // The two waiting trios at x 1390 and 1470 guard the priest. Once they are added,
                // male, male2 and male3 point at the 1470 group.
                male = new Person(level, fightscene, new Vector2(1390f, fightscene.Boundaries[0].y + 25), 6, 1299, false, PersonState.waitforrange);
                male2 = new Person(level, fightscene, new Vector2(1395f, fightscene.Boundaries[0].y + 35), 6, 1299, false, PersonState.waitforrange);
                male3 = new Person(level, fightscene, new Vector2(1390f, fightscene.Boundaries[0].y + 45), 6, 1299, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(1470f, fightscene.Boundaries[0].y + 25), 6, 1299, false, PersonState.waitforrange);
                male2 = new Person(level, fightscene, new Vector2(1495f, fightscene.Boundaries[0].y + 35), 6, 1299, false, PersonState.waitforrange);
                male3 = new Person(level, fightscene, new Vector2(1470f, fightscene.Boundaries[0].y + 45), 6, 1299, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                // The priest is the only person built with true as its last argument. Its Name
                // becomes BossName, and WaitForWhatRange is set after the person is added, which
                // works because the list holds the same object.
                Person priest = new Person(level, fightscene, new Vector2(1345f, 135), 29, 1299, true);
                fightscene.Persons.Add(priest);
                fightscene.BossName = priest.Name;
                priest.WaitForWhatRange = 50;

                // ProgressList has six values and CutSceneTriggerList has three. The three
                // triggers match in count the three runs of events below, each ending in
                // endcutscene.
                fightscene.ProgressList = new int[] { 400, 700, 900, 1200, 1500, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999 };

                // The first run moves to x 455, plays conversation 405 with male5, sends male5 to
                // flee, and then ends the cutscene. Events play in the order they were added.
                CutSceneEvent cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455f, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 405, male5);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male5, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(cutEvent);

                // The second run moves to 1265,135, plays conversation 141 with the priest, and
                // then wakes the priest and three guards to attack.
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1265f, 135), false);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, male, PersonState.attack, 10);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 141,priest);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, priest, PersonState.attack,10 );
                fightscene.CutSceneEvents.Add(cutEvent);
                // male, male2 and male3 still hold the trio at x 1470 to 1495, so only that trio
                // is woken here. The trio at 1390 keeps its waitforrange state.
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, male, PersonState.attack, 10);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(cutEvent);

                // A final endcutscene pairs with the third trigger value, 9999.
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(cutEvent);

                // Player starts are fixed offsets from the left end of the strip. They are
                // measured from Boundaries[0].y, like the enemies, so they follow the zoom.
                fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            }
            else
            {
                // The boss-only setup reuses the same two guard trios and the priest, but with
                // 1199 instead of 1299 as the fifth argument.
                Person male = new Person(level, fightscene, new Vector2(1390f, fightscene.Boundaries[0].y + 25), 6, 1199, false, PersonState.waitforrange);
                Person male2 = new Person(level, fightscene, new Vector2(1395f, fightscene.Boundaries[0].y + 35), 6, 1199, false, PersonState.waitforrange);
                Person male3 = new Person(level, fightscene, new Vector2(1390f, fightscene.Boundaries[0].y + 45), 6, 1199, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                male = new Person(level, fightscene, new Vector2(1470f, fightscene.Boundaries[0].y + 25), 6, 1199, false, PersonState.waitforrange);
                male2 = new Person(level, fightscene, new Vector2(1495f, fightscene.Boundaries[0].y + 35), 6, 1199, false, PersonState.waitforrange);
                male3 = new Person(level, fightscene, new Vector2(1470f, fightscene.Boundaries[0].y + 45), 6, 1199, false, PersonState.waitforrange);

                fightscene.Persons.Add(male);
                fightscene.Persons.Add(male2);
                fightscene.Persons.Add(male3);

                Person priest = new Person(level, fightscene, new Vector2(1345f, 135), 29, 1199, true);
                fightscene.Persons.Add(priest);
                fightscene.BossName = priest.Name;
                priest.WaitForWhatRange = 50;
                // With trigger 0 first, the boss cutscene comes first in the event list.
                // ProgressList keeps only the last two values of the full run.
                fightscene.ProgressList = new int[] {  1500, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // This is the same event run as the second run of the full level, so male, male2
                // and male3 again mean the trio at x 1470.
                CutSceneEvent cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1265f, 135), false);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 141, priest);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, priest, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, male3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutEvent);
                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(cutEvent);

                cutEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(cutEvent);

                // Player 1 starts at x 1025. Player 2 stands 20 below Player 1, Player 3 stands 20
                // to the left at the same height, and Player 4 stands 20 left and 20 below, at
                // 1005.
                fightscene.Player1Start = new Vector2(25+1000, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }
            // SaveLine is set after both branches, so either entry point gets 1200. That value
            // equals the 1200 entry in the full-run ProgressList.
            fightscene.SaveLine = 1200;
        }
    }
}
