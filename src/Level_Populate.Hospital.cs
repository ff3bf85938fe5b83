/*
 * Builds a hospital corridor stage into the fightscene and level fields that Level_Populate shares
 * across its methods: scene settings, one parallax layer, tiled floor and corridor art, doors,
 * props, four boundaries, and then persons, progress gates and cutscenes. Hospital chooses its
 * persons, gates and player starts by fightscene.EntryPoint. It locks the middle door unless item
 * 104 and item 105 are each held by player 0 or by some active player 1 to 3. HospitalOld lays out
 * one fixed arrangement with three level doors, a boss and a boss cutscene, and it never checks
 * EntryPoint or items. Both methods add boundaries before persons, because every spawn height is
 * computed from Boundaries[0].y.
 */
namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Only EntryPoint 0, 1 and 2 add persons, progress and cutscene lists and tutorials; any
        /// other value still gets the art, doors, props and boundaries but no people. Entry points
        /// 1 and 2 also set player starts and CarryOverLife, which entry 0 leaves as they were.
        /// </summary>
        public void Hospital()
        {
            // These five scene settings are plain assignments; HospitalOld opens with the same
            // five values, so a change meant for both methods has to be made in both places.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 5f;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;

            // Only one Layer is added to the scene, built with the same arguments that HospitalOld
            // uses.
            Layer newlayer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", 0.6f, 0.96f, Microsoft.Xna.Framework.Color.LightBlue, 0, 18, false);
            fightscene.Layers.Add(newlayer);

            // Background is a scratch reference: a new BackgroundImage is built before each Add,
            // so the list receives distinct objects.
            BackgroundImage Background;
            // Floor grid: xpos runs 0, 60, ..., 2280 (39 columns, all below 2300) and ypos runs
            // 70.5, 100.5, ..., 280.5 (8 rows, all below 300), giving 312 tiles. The steps of 60
            // and 30 equal the 80 by 40 source region times the 0.75 passed beside it.
            float xpos = 0f, ypos = 70.5f;
            while (xpos < (2300f))
            {
                while (ypos < 300f)
                {
                    // Floor tiles pass 9999.1 as their last argument and corridor images pass
                    // 9999.11; apart from that they differ only in texture, tint and source size.
                    Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles",
                        new Microsoft.Xna.Framework.Vector2(xpos, ypos), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                        new Microsoft.Xna.Framework.Rectangle(0, 0, 80, 40), Microsoft.Xna.Framework.Color.CornflowerBlue,
                        (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                        Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(Background);
                    ypos += 30;
                }
                xpos += 60;
                // ypos has to return to 70.5 after each column; without this reset the inner loop
                // would stay false and only the first column would get tiles.
                ypos = 70.5f;
            }

            // Both corridor loops share xpos and step by 165, which is 220 times 0.75. The first
            // loop places corridor1 at 0, 165 and 330, then exits at 495.
            xpos = 0f;
            while (xpos < 400f)
            {
                Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1",
                    new Microsoft.Xna.Framework.Vector2(xpos, 0f), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                    new Microsoft.Xna.Framework.Rectangle(0, 0, 220, 110), Microsoft.Xna.Framework.Color.White,
                    (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                    Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(Background);
                xpos += 165;
            }
            // xpos is deliberately not reset here: corridor2 continues from 495 through 2145
            // (eleven images), directly after the last corridor1 image.
            while (xpos < 2300)
            {
                Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2",
                    new Microsoft.Xna.Framework.Vector2(xpos, 0f), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                    new Microsoft.Xna.Framework.Rectangle(0, 0, 220, 110), Microsoft.Xna.Framework.Color.White,
                    (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                    Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(Background);
                xpos += 165;
            }

            // The three door positions 608.75, 773.75 and 938.75 are 165 apart, the same step as
            // the corridor images. The two level doors differ only in their third argument, 15 and
            // 14.
            fightscene.AddDoorToNewLevel(new Microsoft.Xna.Framework.Vector2(608.75f, 71.25f), 105, 15, 0, false);
            fightscene.AddDoorToNewLevel(new Microsoft.Xna.Framework.Vector2(938.75f, 71.25f), 105, 14, 0, false);
            // The middle door is built directly and added to Objects, rather than through
            // AddDoorToNewLevel, so this method keeps a reference and can lock or unlock it below.
            Object Door = new Object(level, fightscene, new Microsoft.Xna.Framework.Vector2(773.75f, 71.25f), 105, null, null, 26, 0, true);
            fightscene.Objects.Add(Door);
            // player1gearsneeded is true when player 0 has a count above zero of item 104, or when
            // player 1, 2 or 3 does while marked active in playerisactive. Player 0 is counted
            // without an activity check. player2gearsneeded applies the same rule to item 105, so
            // the two items may be held by different players.
            bool player1gearsneeded, player2gearsneeded;
            if ((Global.playerglobals[0].Items[104] > 0 ||
                (Global.playerisactive[1] && Global.playerglobals[1].Items[104] > 0) ||
                (Global.playerisactive[2] && Global.playerglobals[2].Items[104] > 0) ||
                (Global.playerisactive[3] && Global.playerglobals[3].Items[104] > 0)))
                player1gearsneeded = true;
            else
                player1gearsneeded = false;
            if ((Global.playerglobals[0].Items[105] > 0 ||
                (Global.playerisactive[1] && Global.playerglobals[1].Items[105] > 0) ||
                (Global.playerisactive[2] && Global.playerglobals[2].Items[105] > 0) ||
                (Global.playerisactive[3] && Global.playerglobals[3].Items[105] > 0)))
                player2gearsneeded = true;
            else
                player2gearsneeded = false;
            // The door opens only when both flags are true, for example when player 0 holds 104
            // and active player 2 holds 105. If either item is missing, the door shows as locked.
            // DebugMode opens it regardless of items.
            if ((player1gearsneeded && player2gearsneeded) || Global.DebugMode == true)
                Door.UnlockDoor();
            else
                Door.ShowPlayerLockedDoor();


            // One object sits 47.5 above each door, at y 23.75 against the doors' 71.25. Types 75,
            // 76 and 74 go with the doors at 608.75, 773.75 and 938.75 in that order.
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(608.75f, 23.75f), 75);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(773.75f, 23.75f), 76);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(938.75f, 23.75f), 74);
            

            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(196.5f, 40f), 73);
            // The four type-102 objects continue the 165 spacing from the last door: 1103.75,
            // 1268.75, 1433.75, 1598.75.
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1103.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1268.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1433.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1598.75f, 71.25f), 102);

            // Scattered props, each with its own type number except 234, which is placed twice, at
            // (280, 140) and (480, 80).
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(150f, 80f), 230);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(380f, 140f), 231);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(680f, 130f), 232);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(440f, 80f), 233);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(210f, 90f), 236);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(280f, 140f), 234);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(550f, 140f), 240);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(740f, 80f), 238);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(850f, 90f), 235);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(640f, 150f), 237);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(990f, 110f), 239);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(480f, 80f), 234);

            // Boundaries[0] is read by every spawn and player start below; it is this top boundary
            // provided the list was empty before this method ran. Every measure is scaled by
            // Backgroundzoom and truncated by the int cast; for example, a zoom of 1.5 puts the
            // top at (int)142.5 = 142.
            Boundary newBound = new Boundary(
                0,
                (int)(95f * fightscene.Backgroundzoom),
                (int)(2800f * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(newBound);
            // The second horizontal boundary sits at y 195. HospitalOld places it at 275 instead,
            // so the two stages enclose different floor depths.
            newBound = new Boundary(
                0,
                (int)(195f * fightscene.Backgroundzoom),
                (int)(2800f * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(newBound);

            // The side boundaries stand at x 0 and at x 2800, both starting at y 40 and spanning
            // 265. Their thickness of 1 is the only measure not multiplied by Backgroundzoom.
            newBound = new Boundary(
                0,
                (int)(40f * fightscene.Backgroundzoom),
                (int)(1f),
                (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);

            newBound = new Boundary(
                (int)(2800f * fightscene.Backgroundzoom),
                (int)(40f * fightscene.Backgroundzoom),
                (int)(1f),
                (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);

            // newperson and its siblings are reused handles. Each Person is added to Persons
            // before its variable is overwritten, so reassigning a variable does not drop a
            // person.
            Person newperson;
            if (fightscene.EntryPoint == 0)
            {
                // Spawn y values are offsets of 10 to 55 from Boundaries[0].y, so moving the top
                // boundary moves every person with it. These four share 399f and use the
                // constructor without a state; newperson3 is added to Persons ahead of the other
                // three.
                newperson = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)300, (float)(fightscene.Boundaries[0].y + 55)), 49, 399f, false);
                Person newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)350, (float)(fightscene.Boundaries[0].y + 10)), 49, 399f, false);
                Person newperson2 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)350, (float)(fightscene.Boundaries[0].y + 45)), 49, 399f, false);
                Person newperson3 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)340, (float)(fightscene.Boundaries[0].y + 25)), 44, 399f, false);
                fightscene.Persons.Add(newperson3);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                // ScaredDoctor keeps its own variable because the conversation and wakeup events
                // below refer to it. Like the later groups, it starts in waitforrange.
                Person ScaredDoctor = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)560, (float)(fightscene.Boundaries[0].y + 25)), 137, 699f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(ScaredDoctor);
                // Name is set after the Person is already in Persons; the list holds the same
                // reference, so the name still takes effect.
                ScaredDoctor.Name = "Scared Doctor";


                // Two groups of three, at x 650 to 690 and x 800 to 850, all use 699f and
                // waitforrange. Entry point 2 repeats both groups exactly, and entry point 1
                // repeats the second.
                newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)690, (float)(fightscene.Boundaries[0].y + 55)), 49, 699f, false,
                PersonState.waitforrange);
                newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)650, (float)(fightscene.Boundaries[0].y + 10)), 44, 699f, false,
                PersonState.waitforrange);
                newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)650, (float)(fightscene.Boundaries[0].y + 45)), 49, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)800, (float)(fightscene.Boundaries[0].y + 55)), 44, 699f, false,
                PersonState.waitforrange);
                newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 30)), 49, 699f, false,
                PersonState.waitforrange);
                newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 45)), 44, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                // This spawn at x 9225 lies far past the 2300 span of the floor and corridor art.
                // The same spawn appears in every branch and in HospitalOld.
                newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)9225, (float)(fightscene.Boundaries[0].y + 15)), 44, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson2);
                

                // Entry 0 has three progress values and two cutscene triggers, each list ending in
                // 9999. Entry points 1 and 2 drop the early 400 and 410 and keep only 1050 and
                // 9999 for progress and 9999 for cutscenes.
                fightscene.ProgressList = new int[3] {400, 1050, 9999};
                fightscene.CutSceneTriggerList = new int[2] {410, 9999};


                // This uses the same item flags as the door lock but ignores DebugMode. In debug
                // mode with an item missing, the door is open and the tutorial is still
                // configured. When both items are held, the tutorial lists are not assigned here
                // at all.
                if ((!player1gearsneeded || !player2gearsneeded))
                {
                    // The tutorial y is 20 below the value returned by BottomOfHUDYPos; a result
                    // of 100 would give 120.
                    int yoffset=BottomOfHUDYPos();
                    // All six tutorial arrays hold two entries. The first entry has trigger 20, x
                    // 400, trigger x 600 and 5 display time; the second has zeros, trigger x 9999
                    // and 5. Give every array a matching element when adding an entry.
                    fightscene.TutorialTriggerList = new int[2] { 20, 0 };
                    fightscene.TutorialIsLocked = new bool[2] { false, false };
                    fightscene.TutorialXPosList = new int[2] { 400, 0 };
                    fightscene.TutorialYPosList = new int[2] { yoffset+20, 0 };
                    
                    fightscene.TutorialTriggerXPosList = new int[2] { 600, 9999 };
                    fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };
                }

                
                // The events are added in this order: move to (455, top + 25), conversation 92
                // with ScaredDoctor, wakeup of ScaredDoctor into flee with 20, then two identical
                // endcutscene events at (1000, 105). The move target lies 45 past the 410 trigger
                // in CutSceneTriggerList.
                CutSceneEvent csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                    new Microsoft.Xna.Framework.Vector2((float)(455), (float)(fightscene.Boundaries[0].y + 25)), false);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 92, ScaredDoctor);
                fightscene.CutSceneEvents.Add(csevent);

                // ScaredDoctor is woken into PersonState.flee. HospitalOld uses the same event
                // type with attack and 10 for its boss group.
                csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ScaredDoctor, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                    new Microsoft.Xna.Framework.Vector2(1000f, 105f), true);
                fightscene.CutSceneEvents.Add(csevent);

                csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                    new Microsoft.Xna.Framework.Vector2(1000f, 105f), true);
                fightscene.CutSceneEvents.Add(csevent);
                    

            }
            else if (fightscene.EntryPoint == 1)
            {
                // CarryOverLife is set here and in entry point 2, but not in entry point 0.
                fightscene.CarryOverLife = true;
                // Entry point 1 leaves out the 399f group and ScaredDoctor, adds no cutscene
                // events and places its first group at x 500 to 550 instead of 650 to 690.
                newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)550, (float)(fightscene.Boundaries[0].y + 55)), 49, 699f, false,
                PersonState.waitforrange);

                Person newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)500, (float)(fightscene.Boundaries[0].y + 10)), 44, 699f, false,
                PersonState.waitforrange);

                Person newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)500, (float)(fightscene.Boundaries[0].y + 45)), 49, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)800, (float)(fightscene.Boundaries[0].y + 55)), 44, 699f, false,
                PersonState.waitforrange);
                newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 30)), 49, 699f, false,
                PersonState.waitforrange);
                newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 45)), 44, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)9225, (float)(fightscene.Boundaries[0].y + 15)), 44, 699f, false,
                PersonState.waitforrange);
                fightscene.Persons.Add(newperson2);



                // Entry point 1 leaves out the 400 and 410 values that entry point 0 had; both
                // lists still end in 9999.
                fightscene.ProgressList = new int[2] { 1050, 9999 };
                fightscene.CutSceneTriggerList = new int[1] {9999};


                if ((!player1gearsneeded || !player2gearsneeded))
                {
                    int yoffset=BottomOfHUDYPos();
                    fightscene.TutorialTriggerList = new int[2] { 20, 0 };
                    fightscene.TutorialIsLocked = new bool[2] { false, false };
                    fightscene.TutorialXPosList = new int[2] { 400, 0 };
                    fightscene.TutorialYPosList = new int[2] { yoffset+20, 0 };
                    
                    fightscene.TutorialTriggerXPosList = new int[2] { 600, 9999 };
                    fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };
                }



                
                // Player2Start through Player4Start are derived from Player1Start, so Player1Start
                // must be assigned first. With top boundary y T, the players start at (620, T+10),
                // (620, T+30), (600, T+10) and (600, T+30), a 2 by 2 block 11.25 right of the door
                // at 608.75.
                fightscene.Player1Start = new Microsoft.Xna.Framework.Vector2((float)620, (float)(fightscene.Boundaries[0].y + 10));
                fightscene.Player2Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20f);
                fightscene.Player3Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y + 20f);


            }
            else if (fightscene.EntryPoint == 2)
            {
                // Entry point 2 places the same two groups as entry point 0's 650 to 690 and 800
                // to 850 spawns, without the 399f group, ScaredDoctor or cutscene events.
                fightscene.CarryOverLife = true;
                newperson = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)690, (float)(fightscene.Boundaries[0].y + 55)), 49, 699f, false,
                    PersonState.waitforrange);

                Person newperson1 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)650, (float)(fightscene.Boundaries[0].y + 10)), 44, 699f, false,
                    PersonState.waitforrange);

                Person newperson2 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)650, (float)(fightscene.Boundaries[0].y + 45)), 49, 699f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                newperson = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)800, (float)(fightscene.Boundaries[0].y + 55)), 44, 699f, false,
                    PersonState.waitforrange);
                newperson1 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 30)), 49, 699f, false,
                    PersonState.waitforrange);
                newperson2 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)850, (float)(fightscene.Boundaries[0].y + 45)), 44, 699f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(newperson);
                fightscene.Persons.Add(newperson1);
                fightscene.Persons.Add(newperson2);

                newperson2 = new Person(level, fightscene,
                    new Microsoft.Xna.Framework.Vector2((float)9225, (float)(fightscene.Boundaries[0].y + 15)), 44, 699f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(newperson2);



                fightscene.ProgressList = new int[2] { 1050, 9999 };
                fightscene.CutSceneTriggerList = new int[1] { 9999 };


                if ((!player1gearsneeded || !player2gearsneeded))
                {
                    int yoffset=BottomOfHUDYPos();
                    fightscene.TutorialTriggerList = new int[2] { 20, 0 };
                    fightscene.TutorialIsLocked = new bool[2] { false, false };
                    fightscene.TutorialXPosList = new int[2] { 400, 0 };
                    fightscene.TutorialYPosList = new int[2] { yoffset+20, 0 };

                    fightscene.TutorialTriggerXPosList = new int[2] { 600, 9999 };
                    fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };
                }

                // This is the same 2 by 2 block built from x 950, which is 11.25 right of the door
                // at 938.75. Player 3 and player 4 start at x 930.
                fightscene.Player1Start = new Microsoft.Xna.Framework.Vector2((float)950, (float)(fightscene.Boundaries[0].y + 10));
                fightscene.Player2Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20f);
                fightscene.Player3Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Microsoft.Xna.Framework.Vector2(fightscene.Player1Start.X - 20f, fightscene.Player1Start.Y + 20f);

            }
        }

        /// <summary>
        /// HospitalOld builds the same art, props layout and side walls as Hospital but never reads
        /// EntryPoint or item counts, sets no player starts and puts the lower boundary at 275. It
        /// adds three level doors and a boss group with its own cutscene.
        /// </summary>
        public void HospitalOld()
        {
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 5f;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;

            Layer newlayer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", 0.6f, 0.96f, Microsoft.Xna.Framework.Color.LightBlue, 0, 18, false);
            fightscene.Layers.Add(newlayer);

            BackgroundImage Background;
            float xpos = 0f, ypos = 70.5f;
            while (xpos < (2300f))
            {
                while (ypos < 300f)
                {
                    Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles",
                        new Microsoft.Xna.Framework.Vector2(xpos, ypos), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                        new Microsoft.Xna.Framework.Rectangle(0, 0, 80, 40), Microsoft.Xna.Framework.Color.CornflowerBlue,
                        (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                        Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(Background);
                    ypos += 30;
                }
                xpos += 60;
                ypos = 70.5f;
            }

            xpos = 0f;
            while (xpos < 400f)
            {
                Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1",
                    new Microsoft.Xna.Framework.Vector2(xpos, 0f), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                    new Microsoft.Xna.Framework.Rectangle(0, 0, 220, 110), Microsoft.Xna.Framework.Color.White,
                    (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                    Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(Background);
                xpos += 165;
            }
            while (xpos < 2300)
            {
                Background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2",
                    new Microsoft.Xna.Framework.Vector2(xpos, 0f), new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0),
                    new Microsoft.Xna.Framework.Rectangle(0, 0, 220, 110), Microsoft.Xna.Framework.Color.White,
                    (float)0, new Microsoft.Xna.Framework.Vector2((float)0, (float)(0)), 0.75f,
                    Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(Background);
                xpos += 165;
            }

            // All three doors go through AddDoorToNewLevel, so no door reference is kept and none
            // depends on item counts. Their third arguments are 14, 15 and 26.
            fightscene.AddDoorToNewLevel(new Microsoft.Xna.Framework.Vector2(608.75f, 71.25f), 105, 14, 0, false);
            fightscene.AddDoorToNewLevel(new Microsoft.Xna.Framework.Vector2(773.75f, 71.25f), 105, 15, 0, false);
            fightscene.AddDoorToNewLevel(new Microsoft.Xna.Framework.Vector2(938.75f, 71.25f), 105, 26, 0, false);

            // The overhead objects use the types 74, 75, 76 in door order, and the object at
            // (196.5, 40) is type 78 rather than Hospital's 73.
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(608.75f, 23.75f), 74);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(773.75f, 23.75f), 75);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(938.75f, 23.75f), 76);

            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(196.5f, 40f), 78);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1103.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1268.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1433.75f, 71.25f), 102);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(1598.75f, 71.25f), 102);

            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(150f, 80f), 230);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(380f, 140f), 231);
            // Type 232 sits at (650, 140), 237 at (620, 100) and 239 at (950, 110), unlike
            // Hospital's positions for these types. The other props match Hospital.
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(650f, 140f), 232);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(440f, 80f), 233);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(210f, 90f), 236);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(280f, 140f), 234);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(550f, 140f), 240);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(740f, 80f), 238);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(850f, 90f), 235);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(620f, 100f), 237);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(950f, 110f), 239);
            fightscene.AddObject(new Microsoft.Xna.Framework.Vector2(480f, 80f), 234);


            // The rule from Hospital applies here too: persons below read Boundaries[0].y, so this
            // top boundary has to be the first one added.
            Boundary newBound = new Boundary(
                0,
                (int)(95f * fightscene.Backgroundzoom),
                (int)(2800f * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(newBound);
            newBound = new Boundary(
                0,
                (int)(275f * fightscene.Backgroundzoom),
                (int)(2800f * fightscene.Backgroundzoom),
                1);
            fightscene.Boundaries.Add(newBound);

            newBound = new Boundary(
                0,
                (int)(40f * fightscene.Backgroundzoom),
                (int)(1f),
                (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);

            newBound = new Boundary(
                (int)(2800f * fightscene.Backgroundzoom),
                (int)(40f * fightscene.Backgroundzoom),
                (int)(1f),
                (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(newBound);



            // The person groups use rising values of 379, 549, 999, 1299 and 1499. Some members
            // are created with waitforrange and others with the default constructor state.
            Person newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)300, (float)(fightscene.Boundaries[0].y + 55)), 49, 379f, false);
            Person newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)350, (float)(fightscene.Boundaries[0].y + 10)), 49, 379f, false);
            Person newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)350, (float)(fightscene.Boundaries[0].y + 45)), 49, 379f, false);
            Person newperson3 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)340, (float)(fightscene.Boundaries[0].y + 25)), 44, 379f, false);
            fightscene.Persons.Add(newperson3);
            fightscene.Persons.Add(newperson);
            fightscene.Persons.Add(newperson1);
            fightscene.Persons.Add(newperson2);


            newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)500, (float)(fightscene.Boundaries[0].y + 55)), 49, 549f, false);
            newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)530, (float)(fightscene.Boundaries[0].y + 10)), 44, 549f, false, PersonState.waitforrange);
            newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)530, (float)(fightscene.Boundaries[0].y + 45)), 49, 549f, false);
            fightscene.Persons.Add(newperson);
            fightscene.Persons.Add(newperson1);
            fightscene.Persons.Add(newperson2);

            newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)900, (float)(fightscene.Boundaries[0].y + 55)), 44, 999f, false);
            newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)950, (float)(fightscene.Boundaries[0].y + 30)), 49, 999f, false,
                PersonState.waitforrange);
            newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)950, (float)(fightscene.Boundaries[0].y + 45)), 44, 999f, false,
                PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            fightscene.Persons.Add(newperson1);
            fightscene.Persons.Add(newperson2);

            newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)1200, (float)(fightscene.Boundaries[0].y + 55)), 44, 1299f, false);
            newperson1 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)1250, (float)(fightscene.Boundaries[0].y + 30)), 49, 1299f, false);
            newperson2 = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2((float)1225, (float)(fightscene.Boundaries[0].y + 15)), 44, 1299f, false);
            fightscene.Persons.Add(newperson);
            fightscene.Persons.Add(newperson1);
            fightscene.Persons.Add(newperson2);

            // The spawn at x 9225 uses 1499f, the same value as the boss group.
            newperson2 = new Person(level, fightscene,
            new Microsoft.Xna.Framework.Vector2((float)9225, (float)(fightscene.Boundaries[0].y + 15)), 44, 1499f, false);
            fightscene.Persons.Add(newperson2);


            // The boss gets true for the bool argument and a fixed position of (1450, 115) instead
            // of an offset from Boundaries[0].y. BossName copies boss.Name right after
            // construction.
            Person boss = new Person(level, fightscene, new Microsoft.Xna.Framework.Vector2(1450f, 115f), 51, 1499f, true);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;

            // These three type-10 persons, at x 1480 to 1485, are the last values assigned to
            // newperson, newperson1 and newperson2. The wakeup events below capture whatever those
            // variables hold, so any later reassignment before the events would wake different
            // persons.
            newperson = new Person(level, fightscene,
                new Microsoft.Xna.Framework.Vector2(1485f, (float)(fightscene.Boundaries[0].y + 55)), 10, 1499f,
                false, PersonState.waitforrange);
            newperson1 = new Person(level, fightscene,
            new Microsoft.Xna.Framework.Vector2((float)(1480), (float)(fightscene.Boundaries[0].y + 30)), 10, 1499f,
            false, PersonState.waitforrange);
            newperson2 = new Person(level, fightscene,
            new Microsoft.Xna.Framework.Vector2((float)(1485), (float)(fightscene.Boundaries[0].y + 15)), 10, 1499f,
            false, PersonState.waitforrange);
            fightscene.Persons.Add(newperson);
            fightscene.Persons.Add(newperson1);
            fightscene.Persons.Add(newperson2);



            // There are seven progress values here and two cutscene triggers. The 1310 trigger
            // lies 35 short of the 1345 move target.
            fightscene.ProgressList = new int[7] { 380, 550, 1050, 1300, 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[2] { 1310, 9999 };

            CutSceneEvent csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                new Microsoft.Xna.Framework.Vector2((float)(1345), 115f), false);
            fightscene.CutSceneEvents.Add(csevent);

            // Conversation 91 is tied to the boss, as conversation 92 is tied to ScaredDoctor in
            // Hospital.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 91, boss);
            fightscene.CutSceneEvents.Add(csevent);

            // The boss and the three type-10 persons are each woken into attack with 10, in that
            // order.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);

            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);

            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);

            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, newperson2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);


            // These are two identical endcutscene events at (1000, 105) with true, the same pair
            // that Hospital adds.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Microsoft.Xna.Framework.Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(csevent);

            csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Microsoft.Xna.Framework.Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(csevent);

        }

    }
}
