/*
 * Builds one fight stage by writing into the shared fightscene object and setting one value on
 * level; nothing is returned. It first sets scene-wide values, then lays out background art,
 * props, a door and walls. Spawn heights and player starts are offsets from Boundaries[0].y, so
 * the boundaries must be added before any Person is built. Entry point 0 fills the whole stage
 * from the left end with enemies, two cutscene runs and start points near x 100. Any other entry
 * point builds only the boss group at the right end, with one cutscene run and start points around
 * x 1215.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Appends to BackgroundImages, Boundaries, Persons and CutSceneEvents rather than clearing
        /// them, while ProgressList and CutSceneTriggerList are replaced with new arrays.
        /// </summary>
        public void HitlersBirthday()
        {
            fightscene.BossCompletesLevel = false;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;
            level.FreeZoom = 5.0f;


            //draw stage1
            BackgroundImage tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, Vector2.Zero, 1, SpriteEffects.None, 0.97f);

            // Three floor tiles go 457 units apart (x 0, 457, 914), each with a slightly higher
            // last argument (999.95, .96, .97) so no two share a value; the second and third use a
            // rectangle starting at x 50 instead of 0.
            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, SpriteEffects.None, 999.95f);
            fightscene.BackgroundImages.Add(tempbackground);

            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(457, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, SpriteEffects.None, 999.96f);
            fightscene.BackgroundImages.Add(tempbackground);

            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(914, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, Vector2.Zero, 0.75f, SpriteEffects.None, 999.97f);
            fightscene.BackgroundImages.Add(tempbackground);

            // The sign and every banner share 1999.96 as their last argument, well above the floor
            // tiles' 999.9x values.
            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/fuhrer birthday sign", new Vector2(432, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 190, 40), Color.White, 0.0f, Vector2.Zero, 0.75f, SpriteEffects.None, 1999.96f);
            fightscene.BackgroundImages.Add(tempbackground);

            // i is set here so the single banner just below lands at x 135 + 0; the loop further
            // down reuses i and resets it to 0.
            int i = 0;

            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(135 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
            fightscene.BackgroundImages.Add(tempbackground);

            tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(935, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
            fightscene.BackgroundImages.Add(tempbackground);

            // i takes 0, 400 and 800, and 1200 ends the loop, so it runs three times; each pass
            // adds banners at 185 + i through 385 + i in steps of 50, for example 585, 635, 685,
            // 735 and 785 on the second pass.
            for (i = 0; i < 1000; i += 400)
            {
                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(135 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);

                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(185 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
                fightscene.BackgroundImages.Add(tempbackground);

                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(235 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
                fightscene.BackgroundImages.Add(tempbackground);

                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(285 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
                fightscene.BackgroundImages.Add(tempbackground);

                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(335 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
                fightscene.BackgroundImages.Add(tempbackground);

                tempbackground = new BackgroundImage(fightscene, @"Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(385 + i, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, Vector2.Zero, 1f, SpriteEffects.None, 1999.96f);
                fightscene.BackgroundImages.Add(tempbackground);
            }

            fightscene.AddObject(new Vector2(1310, 76), 106);

            // The door is placed at (1310, 76), the same position as the object added just above.
            fightscene.AddDoorToNewLevel(new Vector2(1310, 76), 105, 88, 0, true);


            fightscene.AddObject(new Vector2(733, 120), 90);
            fightscene.AddObject(new Vector2(333, 100), 90);
            fightscene.AddObject(new Vector2(633, 120), 90);

            float ang = 50;

            // ang serves as an x coordinate: it takes 50, 200, 350, 500, 650, 800 and 950, so
            // seven type-37 objects go in a row at y 150; reaching 1100 ends the loop.
            while (ang < 1000)
            {
                fightscene.AddObject(new Vector2(ang, 150), 37);
                ang += 150;
            }

            ang = 1380;

            // Runs for x 1380, 1470 and 1560 (1650 stops it), placing a type-94 object at y 60 and
            // a type-37 object at y 80 at each x.
            while (ang < 1600)
            {
                fightscene.AddObject(new Vector2(ang, 60), 94);
                fightscene.AddObject(new Vector2(ang, 80), 37);
                ang += 90;
            }


            // Each value is multiplied by Backgroundzoom before the int cast truncates it; with a
            // zoom of 1.5, 108 becomes 162 and 2675 becomes 4012. Later code reads Boundaries[0].y
            // for every spawn height, so whichever boundary sits first in the list sets that base
            // line, and reordering these Adds moves every spawn.
            Boundary boundary = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(2675 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            Boundary boundary2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2675 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);

            // Shares x 0 and y 108 with the first boundary, but here the 1 is the third argument
            // and 90 the fourth.
            Boundary boundary3 = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), 1, (int)(90 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);


            // Its x equals the 2675 passed as the third argument of the first two boundaries, and
            // it is the only one given a slope type (upbottom) and the extra true flag.
            Boundary boundary5 = new Boundary((int)(2675 * fightscene.Backgroundzoom), (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            fightscene.Boundaries.Add(boundary5);

            //populate level
            int kkkmembertype = (int)PersonType.KKKMember;
            // The PersonType values are cast to int for the Person constructor; person4 below
            // passes the literal 136 in that same slot.
            int skinheadtype = (int)PersonType.AverageSkinhead;
            int fatnazitype = (int)PersonType.FatNazi;
            int bosstype = (int)PersonType.NaziBoss;
            // EntryPoint 0 builds the full stage; every other value takes the else branch.
            if (fightscene.EntryPoint == 0)
            {
                #region left start
                // Each y is Boundaries[0].y plus a fixed offset; if that boundary sat at 108, this
                // trio would land at y 133, 138 and 153.
                Person person = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), kkkmembertype);
                Person person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), kkkmembertype);
                Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), kkkmembertype);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 25), skinheadtype);
                person2 = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 30), skinheadtype);
                person3 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 45), skinheadtype);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // Kept in its own variable because the first cutscene run's conversation and
                // wakeup events target it; the other person variables are reassigned group by
                // group.
                Person person4 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 136, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);

                // From here on, groups use the longer constructor: members of one group share one
                // int (749, 1049, 1199 or 1449) and PersonState.waitforrange. The first three of
                // those ints are each one below the ProgressList entries 750, 1050 and 1200.
                person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), kkkmembertype, 749, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 30), kkkmembertype, 749, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), kkkmembertype, 749, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // This group starts at x -400 and -420, left of the x 0 where the boundaries
                // begin.
                person = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 15), kkkmembertype, 1049, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(-420, fightscene.Boundaries[0].y + 30), kkkmembertype, 1049, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 50), kkkmembertype, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 15), fatnazitype, 1049, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 30), fatnazitype, 1049, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 15), fatnazitype, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), skinheadtype, 1049, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), skinheadtype, 1049, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(875, fightscene.Boundaries[0].y + 45), skinheadtype, 1049, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), fatnazitype, 1199, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), fatnazitype, 1199, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), fatnazitype, 1199, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), fatnazitype, 1199, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                #endregion
                #region right start
                // person and person3 now hold the right-end pair. person2 is not reassigned in
                // this region and still refers to the fat type at x 1150 built above, which the
                // second cutscene run later wakes.
                person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), fatnazitype, 1449, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), fatnazitype, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person3);

                // The boss uses the constructor with a trailing true and no PersonState; BossName
                // is read from the built Person, so it must come after construction.
                Person person5 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), bosstype, 1449, true);
                fightscene.Persons.Add(person5);
                fightscene.BossName = person5.Name;
                #endregion

                #region progress and cutscene

                // The progress values ascend; the cutscene triggers 410 and 1210 sit 10 past the
                // progress entries 400 and 1200.
                fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500 };

                fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999 };

                // Events are stored in list order. The first run moves to (455, 115), plays
                // conversation 380 with person4, wakes person4 into flee and closes with
                // endcutscene.
                CutSceneEvent cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 380, person4);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.flee, 20);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                // fadeoutmusic and startbossmusic use the same overload as wakeup, passing person,
                // PersonState.attack and 10.
                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 381, person5);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                // At this point person and person3 are the two fat types at x 1430, and person2 is
                // the one at x 1150.
                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                // Two endcutscene entries close the list; the else branch ends the same way.
                cutsceneevent0 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent0);

                //players start

                fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
                // The four left-side starts sit between x 70 and 105, each offset from
                // Boundaries[0].y like the enemies.
                fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(70, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(85, fightscene.Boundaries[0].y + 50);

                #endregion
            }
            else
            {
                // Rebuilds only the right-end group from the left-start branch. Here person2 names
                // the boss, so the events below wake the boss and the two fat types and nothing
                // else.
                Person person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), fatnazitype, 1449, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), fatnazitype, 1449, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person3);

                Person person2 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), bosstype, 1449, true);
                fightscene.Persons.Add(person2);
                fightscene.BossName = person2.Name;

                #region progress and cutscene

                // Only the final progress value 1500 is kept, and the first trigger is 0 instead
                // of 410.
                fightscene.ProgressList = new int[] { 1500 };

                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // Repeats the left branch's second run without the music events and without a
                // third wakeup target.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 381, person2);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);


                //players start

                fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 35);
                // The other three starts are derived from Player1Start, so it must be assigned
                // first. If Boundaries[0].y were 108, the four starts would be (1215, 143), (1215,
                // 163), (1195, 143) and (1195, 163).
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                #endregion
            }

            // Set for both branches; 1215 equals the X of the else branch's Player1Start.
            fightscene.SaveLine = 1215;
        }
    }

}
