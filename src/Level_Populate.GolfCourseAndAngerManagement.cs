/*
 * Fills the shared scene and level objects with the backdrop, walkable bounds, enemies, cutscene
 * script and player spawn points for two stages. Each stage is built by its own method. Inside
 * each method, boundaries are added before any actor, and the top boundary goes first, because
 * every enemy and player Y is taken as an offset from Boundaries[0].y. Both methods branch on
 * fightscene.EntryPoint to pick a spawn layout. In the golf course method, each branch builds its
 * own enemy set, progress list, trigger list and ordered cutscene event list. Scene settings such
 * as zoom, experience multiplier and carry-over flags are plain assignments made before the
 * content is added.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;



namespace TaskForce
{
    partial class Level_Populate
    {

        // "Golf Course"
        public void GolfCourse()
        {
            fightscene.backgroundsoundindex1 = 4;

            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 4;


            // GRASS BACKGROUND LAYER
            Layer layer1 = new Layer(content, "Graphics/Backgrounds/Golf Course/golf course", 0.45f, 0.96f, Color.White);
            // The grass layer goes into Layers, a list separate from the BackgroundImages filled
            // below, though it uses the same golf course texture that the strips below slice from.
            fightscene.Layers.Add(layer1);

            // NONE REPEATING BACKGROUND IMAGES
            BackgroundImage tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 2048, 1), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);
            // The sky strip gets depth 9998, while every other background image in this method
            // uses 9999, so it is the only one with its own depth value.
            fightscene.BackgroundImages.Add(tempbgimage);

            // Three copies of a 124-pixel-high slice (from y 24) of the golf course texture run
            // along y 18. If the .75 argument is a draw scale, the 1200-pixel slice spans 900
            // units, which is the x offset where the second copy begins.
            tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(0, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1200, 124), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbgimage);
            tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(900, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1200, 124), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbgimage);
            // The last copy starts at 1762.5 and takes a 1175-pixel slice; under the same .75
            // reading it spans 881.25 units and ends at 2643.75.
            tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(1762.5f, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(tempbgimage);




            // background sand
            float tempy = 110;
            // Tiles sand over x 0 to 1904 in steps of 112, which gives 18 columns. Two inner
            // passes per column, with two images each, add 72 sand images in total.
            for (float i = 0; i < 2000; i += 112)
            {
                // j only counts the passes (110, then 184; 258 fails the < 200 test), while tempy
                // carries the same values and is what the images actually use.
                for (float j = 110; j < 200; j += 74)
                {


                    // Each pass places two tiles 37 apart, the lower one flipped horizontally. Per
                    // column the rows land at y 110, 147, 184 and 221.
                    tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(i, tempy), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999f);
                    fightscene.BackgroundImages.Add(tempbgimage);
                    tempbgimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(i, 37 + tempy), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999f);
                    fightscene.BackgroundImages.Add(tempbgimage);

                    // tempy must advance in step with j, or both passes would draw at the same
                    // height.
                    tempy += 74;
                }
                // The reset puts the next column back at the first row. Without it, tempy would
                // keep growing across columns.
                tempy = 110;

            }



            // greenflags
            fightscene.AddObject(new Vector2(183, 64), 220);
            fightscene.AddObject(new Vector2(770, 67), 220);
            fightscene.AddObject(new Vector2(1083, 64), 220);


            // BOUNDARIES

            // top
            Boundary tempbound = new Boundary(0, (int)(135 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // The top boundary must stay the first entry: everything below reads Boundaries[0].y
            // as the top edge. At Backgroundzoom 1 that edge is 135, so an offset of +25 puts an
            // actor at y 160.
            fightscene.Boundaries.Add(tempbound);
            // bottom
            tempbound = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // At zoom 1 the bottom edge sits at 240, so the walkable band runs from 135 to 240,
            // and the band is 2200 wide.
            fightscene.Boundaries.Add(tempbound);
            // left
            tempbound = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            // The left wall is 1 wide and starts at y 105. At 135 high it reaches down to 240,
            // level with the bottom edge.
            fightscene.Boundaries.Add(tempbound);
            // right
            tempbound = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            // The right wall mirrors the left wall at x 2200 × Backgroundzoom, with the same
            // vertical span.
            fightscene.Boundaries.Add(tempbound);

            // basevolume (24) goes to ordinary enemies and bossvolume (117) only to bosspunk.
            // Motorcycle riders take the literal 175 instead.
            int basevolume = 24;
            int bossvolume = 17 + 100;

            // entry point leftside
            if (fightscene.EntryPoint == 0)
            {
                // Only EntryPoint 0 comes here; any other value takes the else branch. With line =
                // 400, the fifth Person argument becomes 399, 699, 999, 1199 or 1999 by group.
                // ProgressList becomes {400, 700, 1000, 1500, 3000} and CutSceneTriggerList
                // becomes {410, 1020, 9999}.
                int line = 750 - 350;
                // Only temp2 of this first trio is built in waitforrange; the others use the
                // constructor's shorter overload.
                Person temp1 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), basevolume, line - 1);
                Person temp2 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 30), basevolume, line - 1, false, PersonState.waitforrange);
                Person temp3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 55), basevolume, line - 1);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp2);
                fightscene.Persons.Add(temp3);

                // Reusing temp1 is harmless because the earlier instance is already in Persons.
                // This one is a fourth early enemy at x 210.
                temp1 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 55), basevolume, line - 1);
                // tempc0 goes into AICharacters, not Persons. The bow, conversation and flee
                // wakeup events below take it as their target, so it must exist before they are
                // built.
                AICharacter tempc0 = new AICharacter(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), TaskForceMember.lastboss, LogicalGamerIndex.One);
                fightscene.AICharacters.Add(tempc0);
                tempc0.TurnManually = true;
                tempc0.FaceLeft();
                // temp3 is rebuilt as a waitforrange enemy at x 650 with 699 (line + 299).
                temp3 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 45), basevolume, line + 299, false, PersonState.waitforrange);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp3);
                // A trio near x 650 to 675 shares 699 and waits for range.
                temp1 = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 15), basevolume, line + 299, false, PersonState.waitforrange);
                temp2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), basevolume, line + 299, false, PersonState.waitforrange);
                temp3 = new Person(level, fightscene, new Vector2(675, fightscene.Boundaries[0].y + 50), basevolume, line + 299, false, PersonState.waitforrange);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp2);
                fightscene.Persons.Add(temp3);

                // temp5 and temp6 start in waitforrange with 175. The first cutscene block later
                // wakes them into ridingmotorcycle.
                Person temp5 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 175, line + 299, false, PersonState.waitforrange); // motorcycle
                Person temp6 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 45), 175, line + 299, false, PersonState.waitforrange); // motorcycle
                fightscene.Persons.Add(temp5);
                fightscene.Persons.Add(temp6);

                // Ground enemies from here to the next group use 999 (line + 599) and the shorter
                // overload without a state.
                temp1 = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 25), basevolume, line + 599);
                temp2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), basevolume, line + 599);
                temp3 = new Person(level, fightscene, new Vector2(885, fightscene.Boundaries[0].y + 45), basevolume, line + 599);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp2);
                fightscene.Persons.Add(temp3);

                temp1 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25), basevolume, line + 599);
                temp2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 30), basevolume, line + 599);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp2);

                // rightside person/; range attackers
                temp1 = new Person(level, fightscene, new Vector2(1265, fightscene.Boundaries[0].y + 25), basevolume, line + 799, false, PersonState.waitforrange);
                temp2 = new Person(level, fightscene, new Vector2(1245, fightscene.Boundaries[0].y + 35), basevolume, line + 799, false, PersonState.waitforrange);
                temp3 = new Person(level, fightscene, new Vector2(1265, fightscene.Boundaries[0].y + 45), basevolume, line + 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(temp1);
                fightscene.Persons.Add(temp2);
                fightscene.Persons.Add(temp3);
                // The constructor call takes no range, so WaitForWhatRange is set afterwards to 50
                // on each of the three.
                temp1.WaitForWhatRange = 50;
                temp2.WaitForWhatRange = 50;
                temp3.WaitForWhatRange = 50;

                // These three riders start already in ridingmotorcycle with 1999 (line + 1599).
                // They are still woken with the same state in the second block.
                Person temp8 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 25), 175, line + 1599, false, PersonState.ridingmotorcycle); // motorcycle
                Person temp9 = new Person(level, fightscene, new Vector2(1550, fightscene.Boundaries[0].y + 40), 175, line + 1599, false, PersonState.ridingmotorcycle); // motorcycle
                Person temp7 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 55), 175, line + 1599, false, PersonState.ridingmotorcycle); // motorcycle
                fightscene.Persons.Add(temp8);
                fightscene.Persons.Add(temp9);
                fightscene.Persons.Add(temp7);

                // THE BOSS PUNK
                Person bosspunk = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 35), bossvolume, line + 799, true, PersonState.waitforrange);
                fightscene.Persons.Add(bosspunk);
                // BossName is copied from the constructed person, so it can only be set after
                // construction.
                fightscene.BossName = bosspunk.Name;
                bosspunk.WaitForWhatRange = 50;

                // progress list
                fightscene.ProgressList = new int[] { line, line + 300, line + 600, line + 1100, 3000 };

                // cs trigger list
                fightscene.CutSceneTriggerList = new int[] { line + 10, line + 620, 9999 };

                // cutscene, move to position
                CutSceneEvent tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, bow - cs1 - 680
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.bow, 680, tempc0);
                // The bow and the conversation after it both pass 680 and target tempc0.
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, conversation - cs1 - 680
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 680, tempc0);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // The first block wakes with 20 as its last argument, while the second block uses
                // 10. tempc0 switches to flee and the two early riders to ridingmotorcycle.
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempc0, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp6, PersonState.ridingmotorcycle, 20);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp5, PersonState.ridingmotorcycle, 20);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // This closes the first block. The second block follows in the same list.
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(tempcsevent1);


                // cutscene, move to position
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1120, 135), false);
                // The Y here is the literal 135 rather than Boundaries[0].y, so it equals the top
                // edge only while Backgroundzoom is 1.
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, fade out music
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, temp1, PersonState.attack, 10);

                // cutscene, conversation
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 681, bosspunk);
                // The boss conversation passes 681 and targets bosspunk.
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup bosspunk
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bosspunk, PersonState.attack, 10);
                // Woken into attack with 10, like the three range attackers that follow.
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp1
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp2
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, wakeup temp3
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, wakeup temp8
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp8, PersonState.ridingmotorcycle, 10);
                // Riders temp8, temp9 and temp7 keep ridingmotorcycle when woken.
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp9
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp9, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp7
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp7, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);


                // cutscene, startmusic LATEBOSS
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, temp1, PersonState.attack, 10);



                // end cutscene
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                // This closes the second block.
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // end cutscene to hardcode release when last person dies
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                // An identical endcutscene comes right after; per its note it is there for release
                // when the last person dies.
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // players
                fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
                // Players spawn at the far left, x 25 to 65, each at an offset below the top
                // boundary.
                fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            }
            else // entry point rightside
            {
                // Right-side entry: line = 1200, so persons get 1199 or 1999 (line + 799).
                // ProgressList becomes {1500, 3000} and CutSceneTriggerList becomes {0, 9999}.
                // Only the boss-area enemies are created.
                int line = 1550 - 350;

                // This is the same range trio as the left branch's right side, again given
                // WaitForWhatRange 50 after construction.
                Person temp2 = new Person(level, fightscene, new Vector2(1265, fightscene.Boundaries[0].y + 25), basevolume, line - 1, false, PersonState.waitforrange);
                Person temp3 = new Person(level, fightscene, new Vector2(1245, fightscene.Boundaries[0].y + 35), basevolume, line - 1, false, PersonState.waitforrange);
                Person temp4 = new Person(level, fightscene, new Vector2(1265, fightscene.Boundaries[0].y + 45), basevolume, line - 1, false, PersonState.waitforrange);
                fightscene.Persons.Add(temp2);
                fightscene.Persons.Add(temp3);
                fightscene.Persons.Add(temp4);
                temp2.WaitForWhatRange = 50;
                temp3.WaitForWhatRange = 50;
                temp4.WaitForWhatRange = 50;

                // Riders start in ridingmotorcycle with 1999.
                Person temp5 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 25), 175, line + 799, false, PersonState.ridingmotorcycle); // motorcycle
                Person temp6 = new Person(level, fightscene, new Vector2(1550, fightscene.Boundaries[0].y + 40), 175, line + 799, false, PersonState.ridingmotorcycle); // motorcycle
                Person temp7 = new Person(level, fightscene, new Vector2(1500, fightscene.Boundaries[0].y + 55), 175, line + 799, false, PersonState.ridingmotorcycle); // motorcycle
                fightscene.Persons.Add(temp5);
                fightscene.Persons.Add(temp6);
                fightscene.Persons.Add(temp7);

                // THE BOSS PUNK
                Person bosspunk = new Person(level, fightscene, new Vector2(1210, fightscene.Boundaries[0].y + 35), bossvolume, line - 1, true, PersonState.waitforrange);
                fightscene.Persons.Add(bosspunk);
                fightscene.BossName = bosspunk.Name;
                bosspunk.WaitForWhatRange = 50;

                // progress list
                fightscene.ProgressList = new int[] { line + 300, 3000 };

                // cs trigger list
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // cutscene, move to position
                CutSceneEvent tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1120, 135), false);
                // There is a single cutscene block: move to (1120, 135), the boss conversation,
                // the wakeups, then the two endcutscene events.
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, conversation - cs1 - 681
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 681, bosspunk);
                fightscene.CutSceneEvents.Add(tempcsevent1);


                // cutscene, wakeup bosspunk
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bosspunk, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp2
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, wakeup temp3
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, wakeup temp4
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // cutscene, wakeup temp5
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp5, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp6
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp6, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);
                // cutscene, wakeup temp7
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, temp7, PersonState.ridingmotorcycle, 10);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // end cutscene
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // end cutscene to hardcode release when last person dies
                tempcsevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(tempcsevent1);

                // players
                fightscene.Player1Start = new Vector2(1025, fightscene.Boundaries[0].y + 35);
                // The other starts derive from Player1Start at (1025, top + 35). P2 is (1025, top
                // + 55), P3 is (1005, top + 35) and P4 is (1005, top + 55).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }




            // The person manager is built once the persons and events are in place, and both of
            // its timers are switched on.
            fightscene.personManager = new PersonManager(level, fightscene);
            fightscene.personManager.chargeTimerActive = true;
            fightscene.personManager.defendTimerActive = true;




            // 1025 equals Player1Start.X of the right-side entry.
            fightscene.SaveLine = 1025;
        }


        // "Anger Management"
        public void AngerManagement()
        {
            // Both carry-over flags are turned on for this stage; GolfCourse does not set them.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            level.FreeZoom = 5f;
            fightscene.ExperienceMultiplier = 1.5f;

            fightscene.Background_Name = "none";
            // Backgroundzoom is set to 1 before the boundary block, so every × Backgroundzoom
            // factor below evaluates to its literal. Moving this after the boundaries would let
            // them use whatever zoom the scene held before.
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = 0;

            // basevolume (13) goes to the front trio and bossvolume (136) to the back trio. No
            // Person here is built with the true flag.
            int basevolume = 13;
            int bossvolume = 11 + 125;


            // Background House
            Color spritecolor = Color.White;

            // house backwall
            BackgroundImage tempbgimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1665, 0, 320, 200), spritecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            // The first back wall is a 320 × 200 slice of interiors1, taken from x 1665 and drawn
            // at the origin.
            fightscene.BackgroundImages.Add(tempbgimage);

            // house backwall2
            tempbgimage = new BackgroundImage(fightscene, "interiors1", new Vector2((208) * .5f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1665 + 200, 0, 320, 200), spritecolor, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            // The second wall starts at x 104 (208 × .5) and is taken 200 pixels further right in
            // the texture. Its depth of 9998.1 gives it a fixed order against the first wall's
            // 9998.
            fightscene.BackgroundImages.Add(tempbgimage);


            // Three small slices sit at x 50, 82 and 114 and y 6, 6 and 10 (12 × .5 and 20 × .5).
            // All three share depth 9998.11.
            tempbgimage = new BackgroundImage(fightscene, "interiors1", new Vector2(50, 12 * .5f), new Rectangle(0, 0, 0, 0), new Rectangle(1604, 297, 39, 59), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.11f);
            fightscene.BackgroundImages.Add(tempbgimage);

            tempbgimage = new BackgroundImage(fightscene, "interiors1", new Vector2(82, 12 * .5f), new Rectangle(0, 0, 0, 0), new Rectangle(1645, 297, 39, 59), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.11f);
            fightscene.BackgroundImages.Add(tempbgimage);

            tempbgimage = new BackgroundImage(fightscene, "interiors1", new Vector2(114, 20 * .5f), new Rectangle(0, 0, 0, 0), new Rectangle(1685, 297, 44, 24), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.11f);
            fightscene.BackgroundImages.Add(tempbgimage);

            // DOOR
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 58, 1, false);



            // BOUNDARIES

            // top
            Boundary tempbound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // This top boundary at y 70 again becomes Boundaries[0]. Enemies therefore land at y
            // 85 to 115, players at 90 to 120, and the loot at 105.
            fightscene.Boundaries.Add(tempbound);
            // bottom
            tempbound = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The bottom edge sits at 150, so the walkable band is 80 high.
            fightscene.Boundaries.Add(tempbound);
            // left slope
            tempbound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            // The left slope is a 60 × 60 block at (0, 65) of type uptop. The right slope mirrors
            // it at x 204 as downtop, so it spans 204 to 264.
            fightscene.Boundaries.Add(tempbound);
            // right slope
            tempbound = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(tempbound);

            // A 1-wide, 300-high wall at x 256, with the matching one at x 0 below, closes the
            // room to 0 through 256 horizontally.
            tempbound = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(tempbound);

            tempbound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(tempbound);





            // EARLY ENEMIES

            // front side person
            Person temp1 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 15), basevolume, 1, false, PersonState.waitforrange);
            // The front trio waits for range at x 120 to 130, and every Person in this stage gets
            // 1 as the fifth argument.
            Person temp2 = new Person(level, fightscene, new Vector2(130, fightscene.Boundaries[0].y + 30), basevolume, 1, false, PersonState.waitforrange);
            Person temp3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), basevolume, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(temp1);
            fightscene.Persons.Add(temp2);
            fightscene.Persons.Add(temp3);

            fightscene.Persons.Add(temp1);
            fightscene.Persons.Add(temp2);
            fightscene.Persons.Add(temp3);


            // back side enemy
            temp1 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 15), bossvolume, 1, false, PersonState.waitforrange);
            // The back trio stands at x 160 to 180 and uses bossvolume instead of basevolume.
            temp2 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), bossvolume, 1, false, PersonState.waitforrange);
            temp3 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 45), bossvolume, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(temp1);
            fightscene.Persons.Add(temp2);
            fightscene.Persons.Add(temp3);

            fightscene.Persons.Add(temp1);
            fightscene.Persons.Add(temp2);
            fightscene.Persons.Add(temp3);



            ////////////////////////////////////////// Fake Loot
            int chairx = (190);
            // chairy is the top edge + 35, which is 105 with the top edge at 70.
            int chairy = fightscene.Boundaries[0].y + 35;
            fightscene.AddLoot(new Vector2(chairx, chairy), 36, 0, 1, 999);





            // progress list
            fightscene.ProgressList = new int[] { 256 };

            // The single progress value, 256, matches the x of the right wall. EntryPoint values
            // other than 0 and 1 match no case, so the player starts keep whatever the scene
            // already held.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    // Entry Point - Door - Left Side
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    // The players form a diagonal: each start is 10 left of and 10 below the
                    // previous one, from (60, 90) to (30, 120).
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;

                case 1:
                    // Entry Point - Right Side
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    // The right-side mirror runs x 200 to 230 as y grows from 90 to 120. Only this
                    // case sets PlayersStartFacingLeft.
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);

                    // all face left
                    fightscene.PlayersStartFacingLeft = true;

                    break;


            }










        }
    }
}
