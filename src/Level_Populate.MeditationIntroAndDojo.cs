/*
 * Two setup routines for the dojo stage that fill the shared fightscene and level fields with
 * scenery, objects, boundaries, people, loot, cutscene events and player start points. Both lay
 * out the same wall and floor tiles, the same meditation beam and door object at x 1470, the same
 * row of shinai and the same four boundaries, then differ in who is placed. MeditationIntro adds
 * Baku at negative x, a group of people who wait for range, loot, tutorial balloons and a
 * multi-person wake-up cutscene. EmptyDojo adds a single TeenGirl encounter and one shard of loot.
 * In both, the boundaries are added before any code reads Boundaries[0].y to place people or
 * cutscene targets, and that order has to be kept.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	partial class Level_Populate
	{
        /// <summary>
        /// in the dojo obstacle course near the clear illusion beam
        /// </summary>
        public void MeditationIntro()
        {
            // Only MeditationIntro sets this flag; EmptyDojo leaves it at whatever value it
            // already holds.
            Global.ScreenManager.StartMusicOnWakeUp = true;
             
            // Sound index 5 and an experience multiplier of 1 are set the same way in EmptyDojo,
            // so both dojo scenes share these settings.
            fightscene.backgroundsoundindex1 = 5;
            fightscene.ExperienceMultiplier = 1f;

            fightscene.Background_Name = "none";
            // Zoom, camera Y offset and camera position are identical in EmptyDojo; keep them in
            // step if the shared scenery is moved.
            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 20;
            fightscene.CameraPosition = 600;
            // floory anchors the floor strips (floory + 3 = 35), the shinai row (floory + 25 = 57)
            // and the Baku heights (floory + 5 or + 10), so changing it moves all of these
            // together, while the boundaries use fixed numbers and stay put.
            int floory = 32;
            // colorparts tints only the five full-height wall tiles; the floor strips, fans and
            // transparent square use Color.DarkGray instead.
            Color colorparts = Color.Wheat;
            #region scenery

            // Five copies of the 558 by 200 source region are placed at x -450, 109, 667, 1226 and
            // 1785, stepping by 558 or 559 to match the source width, so the wall runs from -450
            // to about 2343 and covers the 0 to 2000 span that the boundaries enclose.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(-450, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109 + 558, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1226, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1785, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The second row reuses the same texture but cuts a 17-pixel-high slice starting at
            // source row 120, draws it at y floory + 3 (35) in DarkGray, and passes 99991f instead
            // of 9999 as the last argument.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(-450, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109 + 558, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The last two floor slices start at source row 115 instead of 120, so they show a
            // slightly different part of the texture than the first three at the same screen
            // height.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1226, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 115, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1785, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 115, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The second fan sits at 198 + 558 + 112 = 868, so the two fans are 670 apart rather
            // than one tile width apart.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(198, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 39, 18), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(198 + 558 + 112, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 39, 18), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Unlike the other images, this one passes a non-empty rectangle (0, 50, 2000, 30) and
            // only an 8 by 8 source region, with 9999.1f as its last argument like the fans.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/HUD/Transparent square", new Vector2(0, 0), new Rectangle(0, 50, 2000, 30), new Rectangle(0, 0, 8, 8), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            #endregion
            // meditationoffset shifts the beam and its door together: 500 + 970 puts both at x
            // 1470.
            float meditationoffset = 500;
            Vector2 meditationpos;
            meditationpos = new Vector2(meditationoffset + 970, 114.34f);
            // The door added next uses the same x with y 114.35, 0.01 away from the beam's 114.34,
            // and passes 4 as its last argument where EmptyDojo passes -1.
            fightscene.AddObject(meditationpos, (int)ObjectType.meditationbeam);

            //start meditation exercise
            fightscene.AddDoorToNewLevel(new Vector2(meditationoffset + 970, 114.35f), (int)ObjectType.meditationentrancebeam, 4);

            //objects
            fightscene.AddObject(new Vector2(100, 200), (int)ObjectType.weightoso);
            // Three weightoso objects at x 100, 640 and 1200, all at y 200, the same three that
            // EmptyDojo places.
            fightscene.AddObject(new Vector2(640, 200), (int)ObjectType.weightoso);
            fightscene.AddObject(new Vector2(1200, 200), (int)ObjectType.weightoso);

            // Only MeditationIntro adds these two weights objects, both at y -100.
            fightscene.AddObject(new Vector2(1250, -100), (int)ObjectType.weights);
            fightscene.AddObject(new Vector2(1000, -100), (int)ObjectType.weights);

            //visual objects
            for (float n = 0; n < 2000; n += 83)
            {
                // The loop places a shinai every 83 units from 0 while n is below 2000, giving 25
                // of them with the last at 83 × 24 = 1992, all at y floory + 25 = 57; 83 is exact
                // in float, so the running sum does not drift.
                fightscene.AddObject(new Vector2(n, floory + 25), (int)ObjectType.shinai);
            }

            #region Add boundaries
            // Every boundary coordinate is multiplied by fightscene.Backgroundzoom and truncated
            // to int, so all four follow the same zoom; with a zoom of 1 this one starts at (0,
            // 151) with 2000 and 1 as its last two arguments. Later code reads Boundaries[0].y,
            // which is this boundary when the list held nothing before, so adding another boundary
            // ahead of it would move the cutscene target.
            Boundary boundary = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // A second boundary with the same 2000 and 1 arguments at y 196, 45 units past the
            // first.
            boundary = new Boundary(0, (int)(196 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // The side boundaries swap the pattern to 1 and a length: this one at x 0 uses y 175
            // and 130, while the one at x 2000 uses y 151 and 180, so the two sides are not
            // symmetric.
            boundary = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            #endregion

            #region Enemies

			// Ten Baku are added at negative x, from -960 out to -5870, all in the kidnapping
			// state with 599 as their numeric argument; several come in pairs at nearly the same x
			// (-2650 and -2620, -3850 and -3870, -5850 and -5870) whose y differs by 5.
			Person enemy;
            enemy = new Person(level, fightscene, new Vector2(-2100, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-1760, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-2650, floory + 5), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-2620, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-960, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-3850, floory + 5), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-3870, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-4960, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-5850, floory + 5), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(-5870, floory + 10), (int)PersonType.Baku, 599, false, PersonState.kidnapping);
            fightscene.Persons.Add(enemy);
            #endregion

            #region Allies who can talk to you
            // The variable enemy is reused for every Person in this method, including these; only
            // uniform, baku1, baku2, toushin1 and toushin2 get their own variables, and those are
            // exactly the ones the cutscene events below refer to.
            enemy = new Person(level, fightscene, new Vector2(570, 125), (int)PersonType.Toushin, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(560, 145), (int)PersonType.Toushin, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(1030, 125), (int)PersonType.Toushin, 1099, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(1040, 145), (int)PersonType.Toushin, 1099, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            // uniform is kept in its own variable for the conversation and wake-up events; its
            // WaitForWhatRange of 50 is set after the Add, and no other Person in this method gets
            // one.
            Person uniform = new Person(level, fightscene, new Vector2(800, 125), (int)PersonType.Uniform, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(uniform);
            uniform.WaitForWhatRange = 50;

            // baku1 and baku2 share the 899 argument and waitforrange state with uniform, but the
            // wake-up events later switch them to kidnapping while the two toushin switch to
            // attack.
            Person baku1 = new Person(level, fightscene, new Vector2(840, 115), (int)PersonType.Baku, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(baku1);

            Person baku2 = new Person(level, fightscene, new Vector2(850, 135), (int)PersonType.Baku, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(baku2);

            Person toushin1 = new Person(level, fightscene, new Vector2(880, 125), (int)PersonType.Toushin, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(toushin1);

            Person toushin2 = new Person(level, fightscene, new Vector2(880, 135), (int)PersonType.Toushin, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(toushin2);

            // This Toushin at 820 shares the group's 899 argument, but no wake-up event in this
            // method names it.
            enemy = new Person(level, fightscene, new Vector2(820, 130), (int)PersonType.Toushin, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            // Tou at 1350 and the Toushin at 1320 use 1199; no cutscene event here refers to
            // either.
            enemy = new Person(level, fightscene, new Vector2(1350, 140), (int)PersonType.Tou, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);

            enemy = new Person(level, fightscene, new Vector2(1320, 140), (int)PersonType.Toushin, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);
            #endregion

            #region Loot
            // Each loot item is placed 10 further in x and 5 further in y than the last: (1140,
            // 120), (1150, 125), (1160, 130), (1170, 135), all with 9999 as the last argument.
            int x = 1140;
            int y = 120;
            fightscene.AddLoot(new Vector2(x, y), (int)LootNames.Ryo, 0, 1, 9999);
            x += 10; y += 5;
            fightscene.AddLoot(new Vector2(x, y), (int)LootNames.Ritual_Gong, 0, 1, 9999);
            x += 10; y += 5;
            fightscene.AddLoot(new Vector2(x, y), (int)LootNames.Isho, 0, 1, 9999);
            x += 10; y += 5;
            fightscene.AddLoot(new Vector2(x, y), (int)LootNames.Katana, 0, 1, 9999);
            #endregion

            // Seven increasing progress values; EmptyDojo uses a shorter list with 1500 twice.
            fightscene.ProgressList = new int[] { 600, 900, 1100, 1360, 1500, 2400, 3000 };
            // Two trigger values here; the method also appends two endcutscene events after the
            // wake-ups.
            fightscene.CutSceneTriggerList = new int[] { 610, 9999 };
            // toffset comes from BottomOfHUDYPos, and each of the first four balloon Y positions
            // below is 20 past it.
            int toffset = BottomOfHUDYPos();
            // The tutorial lists are read by index: entry 0 has trigger value 0, is locked,
            // appears at screen x 200 and y toffset + 20 once the player reaches x 350, and stays
            // 3 seconds; entry 1 uses trigger 1, x 920 and 5 seconds; entry 2 uses 24, x 1120 and
            // 5 seconds.
            fightscene.TutorialTriggerList = new[] { 0, 1, 24, 0 };
            fightscene.TutorialIsLocked = new[] { true, true, true, true };
            fightscene.TutorialXPosList = new[] { 200, 200, 200, 200, 0 }; //x positions on screen where the balloons come from
            fightscene.TutorialYPosList = new[] { toffset + 20, toffset + 20, toffset + 20, toffset + 20, 0 };
            fightscene.TutorialTriggerXPosList = new[] { 350, 920, 1120, 9999 }; //xpos entering level that will trigger the message to appear
            fightscene.TutorialDisplayTimeList = new[] { 3f, 5f, 5f, 5f }; //duration of each tutorial sequence in seconds


            /// approach ally
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, fightscene.Boundaries[0].y + 15), false);
            // The movetoposition event before this one takes its y from Boundaries[0].y + 15 and
            // passes false, so it relies on the boundaries already being in the list; the
            // conversation event here passes 390 and names uniform.
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 390, uniform);
            fightscene.CutSceneEvents.Add(cse);

            // Five wake-up events, each with 10 as its last argument: uniform, baku1 and baku2
            // move to kidnapping, toushin1 and toushin2 to attack, appended in that order.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, uniform, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, baku1, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, baku2, PersonState.kidnapping, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, toushin1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, toushin2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            // Both endcutscene events use (1000, 105) and true; each is a separate instance, since
            // cse is reassigned to a new object before each Add.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // Player 1 starts at x 250 and the others at 280, 220 and 190, all at y 130; the
            // move-to offsets for players 2 to 4 are set separately from those start points.
            fightscene.Player1Start = new Vector2(250, 130);
            fightscene.Player2Start = new Vector2(280, 130);
            fightscene.Player3Start = new Vector2(220, 130);
            fightscene.Player4Start = new Vector2(190, 130);
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            // Only MeditationIntro clears Global.StartFightScene; EmptyDojo does not touch it.
            Global.StartFightScene = false;
        }

        /// <summary>
        /// in the dojo obstacle course near the meditation beam 
        /// </summary>
        public void EmptyDojo()
        {


            // EmptyDojo repeats MeditationIntro's sound, camera, scenery, beam, weightoso, shinai
            // and boundary setup with the same numbers, so a change to the shared layout has to be
            // made in both methods; it differs in the door's last argument, has no weights objects
            // or tutorial lists, and places a single TeenGirl.
            fightscene.ExperienceMultiplier = 1f;

            fightscene.backgroundsoundindex1 = 5;
            fightscene.Background_Name = "none";
            level.FreeZoom = 5f;
            fightscene.CameraOffsetY = 20f;
            fightscene.CameraPosition = 600f;
            int floory = 32;
            Color colorparts = Color.Wheat;
            #region scenery

            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(-450, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109 + 558, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1226, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1785, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), colorparts, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(-450, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(109 + 558, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1226, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 115, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/dojo4", new Vector2(1785, floory + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 115, 558, 17), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(198, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 39, 18), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Dojo/japanese fan1", new Vector2(198 + 558 + 112, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 39, 18), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/HUD/Transparent square", new Vector2(0, 0), new Rectangle(0, 50, 2000, 30), new Rectangle(0, 0, 8, 8), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            #endregion
            float meditationoffset = 500;
            Vector2 meditationpos;
            meditationpos = new Vector2(meditationoffset + 970, 114.34f);
            // Same beam at 500 + 970 = 1470 as in MeditationIntro; the door that follows passes -1
            // as its last argument where MeditationIntro passes 4.
            fightscene.AddObject(meditationpos, (int)ObjectType.meditationbeam);


            //exit meditation
            fightscene.AddDoorToNewLevel(new Vector2(meditationoffset + 970, 114.35f), (int)ObjectType.meditationentrancebeam, -1);


            #region obstacles


            // Only the three weightoso objects are added here; the two weights objects from
            // MeditationIntro are not.
            fightscene.AddObject(new Vector2(100, 200), (int)ObjectType.weightoso);
            fightscene.AddObject(new Vector2(640, 200), (int)ObjectType.weightoso);
            fightscene.AddObject(new Vector2(1200, 200), (int)ObjectType.weightoso);

            #endregion
            //visual objects
            for (float n = 0; n < 2000; n += 83)
            {
                // Same 25 shinai at 83-unit spacing from 0 to 1992, at y 57.
                fightscene.AddObject(new Vector2(n, floory + 25), (int)ObjectType.shinai);
            }

            #region Add boundaries
            // Same four zoom-scaled boundaries in the same order, so the Boundaries[0].y used for
            // the TeenGirl and the cutscene target below again refers to the y-151 boundary when
            // the list began empty.
            Boundary boundary = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(196 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            #endregion



            #region enemies who can talk to you
            // The TeenGirl's y is taken from Boundaries[0].y + 15, so it depends on the boundaries
            // above; she is the only Person this method adds, with 399 as her numeric argument.
            Person enemy = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), (int)PersonType.TeenGirl, 399, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy);
            // Same WaitForWhatRange of 50 as uniform in MeditationIntro, set after the Add.
            enemy.WaitForWhatRange = 50;

            #endregion

            // 1500 appears twice as the first two values here.
            fightscene.ProgressList = new int[] { 1500, 1500, 2400, 3000 };
            // Three trigger values here, against two in MeditationIntro.
            fightscene.CutSceneTriggerList = new int[] { 400, 1610, 9999 };

            #region Start Cutscene
            /// approach ally
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(445, fightscene.Boundaries[0].y + 15), false);
            // The move target x 445 is 55 short of the TeenGirl's x 500, and both use
            // Boundaries[0].y + 15; the conversation passes 740 and names enemy, which still holds
            // the TeenGirl because no other Person is assigned to it.
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 740, enemy);
            fightscene.CutSceneEvents.Add(cse);
            // The single wake-up switches the TeenGirl to attack with 10 as its last argument,
            // like the toushin wake-ups in MeditationIntro.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            #endregion

            // A second endcutscene with the same (1000, 105) and true, added after the region.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // Illusion_Beam_Shard at (50, 130) uses 999 as its last argument, not the 9999 used
            // for the MeditationIntro loot.
            int x = 50;
            int y = 130;
            fightscene.AddLoot(new Vector2(x, y), (int)LootNames.Illusion_Beam_Shard, 0, 1, 999);

            // Player starts and move-to offsets match MeditationIntro exactly; unlike it, this
            // method never sets Global.StartFightScene or ScreenManager.StartMusicOnWakeUp.
            fightscene.Player1Start = new Vector2(250, 130);
            fightscene.Player2Start = new Vector2(280, 130);
            fightscene.Player3Start = new Vector2(220, 130);
            fightscene.Player4Start = new Vector2(190, 130);
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
        }


    }
}
