/*
 * Builds the laundromat fight scene by writing into the shared fightscene and level objects. It
 * sets scene flags first, then adds background layers and props, then four boundaries, then
 * enemies, progress marks and cutscene events chosen by EntryPoint, and last the player starts and
 * the save line. Order matters because every enemy and player position is read from Boundaries[0],
 * so the boundaries must be added before any Person is built. EntryPoint 0 fills the whole level;
 * any other entry point spawns only the final group and the boss, with a shorter progress list and
 * a cutscene trigger at 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Takes no input and returns nothing. All its work goes through the fightscene and level
        /// fields of this partial class. It appends to their lists, but ProgressList and
        /// CutSceneTriggerList receive new arrays.
        /// </summary>
        public void Laundromat()
        {
            // These scene settings are plain assignments, and no later step in this method reads
            // them back.
            fightscene.CarryOverLife = true;
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 2;
            fightscene.UnlockLevels.Add(7);
            level.FreeZoom = 5;


            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2;

            // A single image whose fifth argument is a 1x1 rectangle while its fourth spans 2000
            // by 150 from y 86. That 2000 width is the same one that bounds every loop and
            // boundary below.
            BackgroundImage back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0,86,2000,150), new Microsoft.Xna.Framework.Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(back);

            // Places the 180x114 piece every 135 units. With the 0.75 factor passed before
            // SpriteEffects, 180 × 0.75 = 135, which matches the step. i takes 0, 135, ..., 1890,
            // giving 15 copies, because the next value, 2025, is past 2000.
            for (float i = 0; i < 2000; i+= 135)
            {
                back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(i, 0), new Rectangle(0,0,0,0), new Microsoft.Xna.Framework.Rectangle(0, 0, 180, 114), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(back);
            }

            // These two overlays sit at 675 = 5 × 135 and 1080 = 8 × 135, so they line up with two
            // copies from the loop above. Their fourth arguments start at X 405 = 3 × 135 and X
            // 810 = 6 × 135.
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(675,  0), new Rectangle(405, 0, 135, 86), new Microsoft.Xna.Framework.Rectangle(0, 0, 180, 43), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.8f);
            fightscene.BackgroundImages.Add(back);
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(1080, 0), new Rectangle(810, 0, 135, 86), new Microsoft.Xna.Framework.Rectangle(0, 0, 180, 43), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.8f);
            fightscene.BackgroundImages.Add(back);

            // Three small pieces taken from X 181 of the same texture, just past the 180-wide
            // strip, stacked at Y 0, 27 and 52. They are placed by hand between x 275 and 375.
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(315, 8), new Rectangle(0, 0, 0, 0), new Microsoft.Xna.Framework.Rectangle(181, 0, 34, 26), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.8f);
            fightscene.BackgroundImages.Add(back);
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(375, 10), new Rectangle(0, 0, 0, 0), new Microsoft.Xna.Framework.Rectangle(181, 27, 17, 24), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.8f); 
            fightscene.BackgroundImages.Add(back);
            back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/laundromat2", new Vector2(275, 12), new Rectangle(0, 0, 0, 0), new Microsoft.Xna.Framework.Rectangle(181, 52, 28, 18), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.8f);
            fightscene.BackgroundImages.Add(back);

            // These props use y 90 and the loop further down uses y 150. Both are fixed values,
            // not scaled by Backgroundzoom as the boundaries are.
            fightscene.AddObject(new Vector2(440, 90), 66);
            fightscene.AddObject(new Vector2(505, 90), 65); 
            fightscene.AddObject(new Vector2(850, 90), 64);
            fightscene.AddObject(new Vector2(900, 90), 63);

            // At 0.75, an 80x40 tile covers 60 by 30, which matches both steps. Columns run from 0
            // to 1980 (34 of them). Rows start at 85.5, which is 114 × 0.75, the scaled height of
            // the wall strip, and go up to 295.5 (8 rows), for 272 tiles.
            for (float i = 0; i < 2000; i += 60)
            {
                for (float j = 85.5f; j < 300; j += 30)
                {
                    back = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles4", new Vector2(i, j), new Rectangle(0, 0, 0, 0), new Microsoft.Xna.Framework.Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(back);
                }
            }

            // x takes 25, 225, ..., 1825, giving 10 objects spaced 200 apart.
            for (float i = 25; i < 2000; i += 200)
            {
                fightscene.AddObject(new Vector2(i, 150), 52);
            }


            // This boundary's y is read through Boundaries[0] by every Person and player start
            // below, so it must stay first and be added before them. This relies on Boundaries
            // being empty on entry, since nothing here clears it. With Backgroundzoom 1.5,
            // (int)(110 × 1.5) = 165, and the first spawn row becomes 190.
            Boundary boundary = new Boundary(0, (int)(110*fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // Unlike the other three boundaries, this one passes 140 as is, without the
            // Backgroundzoom factor, so it does not move with zoom.
            boundary = new Boundary(0, 140, (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The last two put 1 in the third argument and 130 × zoom in the fourth, at x 0 and at
            // 2000 × zoom. This is the reverse of the two boundaries above, which put a 2000-wide
            // span in the third argument and 1 in the fourth.
            boundary = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // Only EntryPoint 0 spawns all four groups. Every other value, not just 1, takes the
            // else branch.
            if (fightscene.EntryPoint == 0)
            {
                // Each group's fifth argument is one less than an entry in ProgressList below: 399
                // for 400, 649 for 650, 799 for 800 and 1349 for 1350. Edit them together to keep
                // that offset.
                Person person = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), 1, 399, false);
                Person person2 = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 30), 1, 399, false);
                Person person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 55), 3, 399, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 1, 649, false);
                person2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 1, 649, false);
                person3 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 45), 3, 649, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // From this group on, Persons get PersonState.waitforrange. The first two groups
                // use the constructor without a state.
                person = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 25), 1, 799, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 30), 1, 799, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 45), 1, 799, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                // These are the last values held by person, person2 and person3, and the wakeup
                // events below read those variables, so only this group and the boss are named in
                // the cutscene.
                person = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 25), 20, 1349, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 20, 1349, false, PersonState.waitforrange);
                person3 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 45), 20, 1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                Person boss = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), 103, 1349, true);
                fightscene.Persons.Add(boss);

                // BossName is copied from the Person after it is built, so it comes from whatever
                // the constructor assigns.
                fightscene.BossName = boss.Name;

                // Six entries. The last two, 2400 and 3000, have no matching spawn group in this
                // method.
                fightscene.ProgressList = new int[6] { 400, 650, 800, 1350, 2400, 3000 };

                fightscene.CutSceneTriggerList = new int[] { 810, 9999 };
                // Events are appended in this order: move, conversation, four wakeups, then
                // endcutscene twice. List order is the only sequencing set here.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(945, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 630, boss);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                // Here person is the Person at x 1080 from the last group, not the first group at
                // 400.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

            }
            else
            {
                // Uses the same last group, boss and cutscene events as the EntryPoint 0 branch,
                // but leaves out the earlier groups.
                Person person = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 25), 20, 1349, false, PersonState.waitforrange);
                Person person2 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 20, 1349, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 45), 20, 1349, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                Person boss = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 25), 103, 1349, true);
                fightscene.Persons.Add(boss);

                fightscene.BossName = boss.Name;

                // Starts at 1350, so progress skips the marks for groups this branch does not
                // spawn.
                fightscene.ProgressList = new int[3] {1350, 2400, 3000 };

                // The first trigger is 0 instead of 810.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(945, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 630, boss);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
            }

            // Every entry starts here. The other three start spots are offset from player 1 by 20
            // units down, 20 units left, or both, forming a 2x2 block.
            fightscene.Player1Start = new Vector2(815, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
            fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
            fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            // The save line at 815 matches the start X above. Both sit just after the
            // cutscene trigger at 810.
            fightscene.SaveLine = 815;
            // Written last, after all setup. It is the only global this method changes.
            Global.ContinueFightIndex = fightscene.Type;
        }
    }
}
