/*
 * Builds a burning-rooftop fight scene by filling the shared fightscene object with scenery, fire
 * traps, parallax layers, boundaries, enemies, cutscene events and player start points. The work
 * common to every entry runs first, and then the code branches on fightscene.EntryPoint. Entry
 * point 0 lays out the full run from the far left with many enemy groups, a progress list, a
 * boss-intro script and a tutorial. Any other entry point starts the players near x 1165 with only
 * the last enemy groups and a shorter script. Boundaries[0] is added before any person, and its y
 * is read for every enemy and player placement, so the order of the Boundaries list matters.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Returns nothing; every result is written into fightscene, and the level and content
        /// fields must already hold usable objects. Both branches end by setting the save line and
        /// the global continue index.
        /// </summary>
        public void BurningBuildingRooftop()
        {
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;
            fightscene.CameraBoundMovesRight = true;
            BackgroundImage temp;
            // i runs 0, 27, …, 2484, which is 93 iterations. Each one places a window tile at y
            // 130 and a permafire trap 9 units to its right at y 160. The 27-unit step is just
            // under 37 × .75 = 27.75.
            for (float i = 0; i < 2500f; i += 27f)
            {
                temp = new BackgroundImage(fightscene,
                        "Graphics/Backgrounds/Hospital/Window",
                        new Vector2(i, 130), new Rectangle(0, 0, 0, 0),
                        new Rectangle(0, 0, 37, 100), Color.White, 0, new Vector2(0, 0), .75f,
                        SpriteEffects.None, 9999f);
                fightscene.BackgroundImages.Add(temp);
                // The trap sits at i + 9, so the first one lands at x 9 and the last at x 2493.
                fightscene.AddTrap(new Vector2(i + 9, 160), TrapType.permafire);
            }
            // i runs 0, 213, …, 2769, which is 14 roof tiles. The step of 213 is smaller than 300
            // × .75 = 225.
            for (float i = 0; i < 2900f; i += 213f)
            {
                temp = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Burning Building/Rooftop2",
                    new Vector2(i, 23), new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 300, 142), Color.White, 0, new Vector2(0, 0), .75f,
                    SpriteEffects.None, 9999f);
                fightscene.BackgroundImages.Add(temp);
            }
            // This single image uses depth 9999.1 rather than the 9999f of the tiled images, so it
            // sorts apart from them.
            temp = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Burning Building/blue building",
                    new Vector2(1450f, -3), new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 125, 165), Color.White, 0, new Vector2(0, 0), .75f,
                    SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(temp);
            // The door is placed at (1480, 95), 30 units right of the building image's x of 1450.
            fightscene.AddDoorToNewLevel(new Vector2(1480, 95), 108, 89, 0, true);
            // The loop counter is a float stepped by the integer 11, giving i = 0 … 1991 in 182
            // steps. That puts traps along y 120 from x -5 to x 1986.
            for (float i = 0; i < 2000f; i += 11)
            {
                fightscene.AddTrap(new Vector2(i - 5, 120), TrapType.permafire);
            }
            Layer templayer;
            // The three layers are appended in this order. Only the first one passes true as its
            // last argument.
            templayer = new Layer(content,
                "Graphics/Backgrounds/Overpass/brownskygradient", .2f, .95f, Color.White, 0, 40, true);
            fightscene.Layers.Add(templayer);
            templayer = new Layer(content,
                "Graphics/Backgrounds/Overpass/buildings1", .2f, .96f, Color.White, 0, 20, false);
            fightscene.Layers.Add(templayer);
            templayer = new Layer(content,
                "Graphics/Backgrounds/Overpass/buildings2", .4f, .97f, Color.White, 0, 43, false);
            fightscene.Layers.Add(templayer);
            //boundaries
            Boundary bound;
            // Every edge is scaled by Backgroundzoom and truncated by the int cast; with a zoom of
            // 1.5, for example, 65 becomes 97. Index 0 is the top line and index 1 the bottom
            // line, both 2900 wide and 1 high.
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom),
                (int)(2900 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound);
            bound = new Boundary(0, (int)(159 * fightscene.Backgroundzoom),
                (int)(2900 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound);
            // Index 2 is a one-unit-wide left wall from y 65 with height 95, which spans the gap
            // between the two horizontal lines. The alternate entry later moves it by writing
            // Boundaries[2].x directly.
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), 1,
                (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bound);
            // Index 3 is a 90 × 90 slope at x 1936, built with the downtop type and a trailing
            // true.
            bound = new Boundary((int)(1936 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom),
                (int)(90 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound);
            if (fightscene.EntryPoint == 0)//for the original way into the level
            {
                // Twenty columns step left from x -20 to x -229. Row y 105 gets all 20 columns, y
                // 90 skips i = 0, y 75 skips i ≤ 1 and y 60 skips i ≤ 2, so 74 traps form a
                // stepped wedge whose upper rows begin further left.
                for (int i = 0; i < 20; i++)
                {
                    fightscene.AddTrap(new Vector2(-20 - i * 11, 105), TrapType.fireline);
                    if (i > 0)
                        fightscene.AddTrap(new Vector2(-20 - i * 11, 90), TrapType.fireline);
                    if (i > 1)
                        fightscene.AddTrap(new Vector2(-20 - i * 11, 75), TrapType.fireline);
                    if (i > 2)
                        fightscene.AddTrap(new Vector2(-20 - i * 11, 60), TrapType.fireline);
                }
                //first spawn
                Person tempperson;
                // Enemy heights are offsets from the top boundary, so they follow any change to
                // Backgroundzoom. Within a group the fourth number is shared; 399, 649, 899 and
                // 1149 are each one less than an entry in ProgressList.
                tempperson = new Person(level, fightscene,
                    new Vector2(210, fightscene.Boundaries[0].y + 15), 44, 399f, false);
                Person tempperson2;
                tempperson2 = new Person(level, fightscene,
                    new Vector2(240, fightscene.Boundaries[0].y + 40), 44, 399f, false);
                Person tempperson3;
                tempperson3 = new Person(level, fightscene,
                    new Vector2(200, fightscene.Boundaries[0].y + 65), 44, 399f, false);
                Person tempperson4;
                tempperson4 = new Person(level, fightscene,
                    new Vector2(340, fightscene.Boundaries[0].y + 55), 50, 399f, false);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                fightscene.Persons.Add(tempperson4);
                //second spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(240, fightscene.Boundaries[0].y + 25), 44);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(260, fightscene.Boundaries[0].y + 60), 44);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(250, fightscene.Boundaries[0].y + 45), 44);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //third spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(70, fightscene.Boundaries[0].y + 25), 49, 349f, false);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(55, fightscene.Boundaries[0].y + 30), 50, 349f, false);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(65, fightscene.Boundaries[0].y + 45), 49, 349f, false);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //fourth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(610, fightscene.Boundaries[0].y + 25), 49, 649f, false,
                    PersonState.waitforrange);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(630, fightscene.Boundaries[0].y + 30), 44, 649f, false,
                    PersonState.waitforrange);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(600, fightscene.Boundaries[0].y + 45), 44, 649f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //fifth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(500, fightscene.Boundaries[0].y + 25), 44, 649f, false);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(550, fightscene.Boundaries[0].y + 30), 50, 649f, false);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(525, fightscene.Boundaries[0].y + 45), 44, 649f, false);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //sixth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(710, fightscene.Boundaries[0].y + 25), 44, 899f, false);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(790, fightscene.Boundaries[0].y + 30), 44, 899f, false);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(750, fightscene.Boundaries[0].y + 45), 44, 899f, false);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //seven spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(860, fightscene.Boundaries[0].y + 15), 49, 899f, false,
                    PersonState.waitforrange);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(830, fightscene.Boundaries[0].y + 30), 50, 899f, false,
                    PersonState.waitforrange);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(855, fightscene.Boundaries[0].y + 55), 49, 899f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //ninth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(1120, fightscene.Boundaries[0].y + 15), 49, 1149f, false,
                    PersonState.waitforrange);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(1100, fightscene.Boundaries[0].y + 30), 50, 1149f, false,
                    PersonState.waitforrange);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(1120, fightscene.Boundaries[0].y + 50), 49, 1149f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                //tenth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(1382, fightscene.Boundaries[0].y + 25), 49, 1449f, false,
                    PersonState.waitforrange);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(1400, fightscene.Boundaries[0].y + 30), 49, 1449f, false,
                    PersonState.waitforrange);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(1382, fightscene.Boundaries[0].y + 45), 49, 1449f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                // Separate variables are needed because the cutscene below wakes these three and
                // the three held in tempperson…tempperson3. Earlier groups stay reachable only
                // through Persons once their variables are reassigned.
                Person tempperson5;
                Person tempperson6;
                Person tempperson7;
                tempperson5 = new Person(level, fightscene,
                    new Vector2(1420, fightscene.Boundaries[0].y + 15), 50, 1449f, false,
                    PersonState.waitforrange);
                tempperson6 = new Person(level, fightscene,
                    new Vector2(1430, fightscene.Boundaries[0].y + 30), 50, 1449f, false,
                    PersonState.waitforrange);
                tempperson7 = new Person(level, fightscene,
                    new Vector2(1420, fightscene.Boundaries[0].y + 55), 50, 1449f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson5);
                fightscene.Persons.Add(tempperson6);
                fightscene.Persons.Add(tempperson7);
                // tempperson4 is reused here. The first group's fourth enemy is already in
                // Persons, so it is not lost. This one passes true as its last argument and
                // becomes the boss whose Name is stored in BossName.
                tempperson4 = new Person(level, fightscene,
                    new Vector2(1350, fightscene.Boundaries[0].y + 35), 52, 1449f, true);
                fightscene.Persons.Add(tempperson4);
                //boss level
                fightscene.BossName = tempperson4.Name;

                //=Progress list
                //  400  - First spawn
                //  650  - Second spawn
                //  900  - Third spawn
                //  1150 - Fourth spawn
                //  1500 - Three new guys
                //  2400 - Final room
                //  3000 - endcutscene

                fightscene.ProgressList = new int[] { 400, 650, 900, 1150, 1500, 2400, 3000 };

                //=Cutscenes 
                //  1160 - reachbossintro

                fightscene.CutSceneTriggerList = new int[] { 1160, 9999 };

                CutSceneEvent cs;
                //reachbossintro
                cs = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                    new Vector2(1245, 80), false);
                fightscene.CutSceneEvents.Add(cs);
                // fadeoutmusic is built with the same constructor shape as the wakeup events: a
                // person, PersonState.attack and 10.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, tempperson,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                // Conversation 232 is tied to the boss. The alternate entry uses the same number
                // with its own boss object.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 232, tempperson4);
                fightscene.CutSceneEvents.Add(cs);
                // The boss wakes first, then the tenth group's three, then the three extras, each
                // into PersonState.attack with 10.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson4,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson2,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson3,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson5,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson6,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson7,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                // startbossmusic comes only after every wakeup has been queued.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, tempperson,
                    PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                // This endcutscene closes the intro run. It and the lone one below both carry
                // (1000, 105) and true.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                    new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cs);
                //endcutscene
                cs = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                    new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cs);
                //players
                fightscene.Player1Start = new Vector2(125, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(175, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(100, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(150, fightscene.Boundaries[0].y + 50);
                //tutorials
                int tutY = BottomOfHUDYPos();
                fightscene.TutorialTriggerList = new int[2] { 28, 0 };
                // A new bool[2] starts with both entries false.
                fightscene.TutorialIsLocked = new bool[2];
                fightscene.TutorialXPosList = new int[2] { 150, 0 };
                fightscene.TutorialYPosList = new int[2] { tutY + 20, 0 };
                fightscene.TutorialTriggerXPosList = new int[2] { 210, 9999 };
                fightscene.TutorialDisplayTimeList = new float[2] { 5f, 5f };
            }
            else
            {
                // This is the same 74-trap wedge as the first branch, shifted to run leftward from
                // x 900 to x 691.
                for (int i = 0; i < 20; i++)
                {
                    fightscene.AddTrap(new Vector2(900 - i * 11, 105), TrapType.fireline);
                    if (i > 0)
                        fightscene.AddTrap(new Vector2(900 - i * 11, 90), TrapType.fireline);
                    if (i > 1)
                        fightscene.AddTrap(new Vector2(900 - i * 11, 75), TrapType.fireline);
                    if (i > 2)
                        fightscene.AddTrap(new Vector2(900 - i * 11, 60), TrapType.fireline);
                }
                // The left wall moves to x 920, just right of the wedge's first column at 900. The
                // write happens after the boundaries were built and is not multiplied by
                // Backgroundzoom.
                fightscene.Boundaries[2].x = 920;
                Person tempperson;
                Person tempperson2;
                Person tempperson3;
                Person tempperson4;
                Person tempperson5;
                Person tempperson6;
                Person tempperson7;
                //fourth spawn
                tempperson = new Person(level, fightscene,
                    new Vector2(1382, fightscene.Boundaries[0].y + 25), 49, 1449f, false,
                    PersonState.waitforrange);
                tempperson2 = new Person(level, fightscene,
                    new Vector2(1400, fightscene.Boundaries[0].y + 30), 49, 1449f, false,
                    PersonState.waitforrange);
                tempperson3 = new Person(level, fightscene,
                    new Vector2(1382, fightscene.Boundaries[0].y + 45), 49, 1449f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson);
                fightscene.Persons.Add(tempperson2);
                fightscene.Persons.Add(tempperson3);
                tempperson4 = new Person(level, fightscene,
                    new Vector2(1420, fightscene.Boundaries[0].y + 15), 50, 1449f, false,
                    PersonState.waitforrange);
                tempperson5 = new Person(level, fightscene,
                    new Vector2(1430, fightscene.Boundaries[0].y + 30), 50, 1449f, false,
                    PersonState.waitforrange);
                tempperson6 = new Person(level, fightscene,
                    new Vector2(1420, fightscene.Boundaries[0].y + 55), 50, 1449f, false,
                    PersonState.waitforrange);
                fightscene.Persons.Add(tempperson4);
                fightscene.Persons.Add(tempperson5);
                fightscene.Persons.Add(tempperson6);
                // Here the boss is tempperson7, not tempperson4 as in the first branch.
                // tempperson4 is an ordinary enemy in this branch.
                tempperson7 = new Person(level, fightscene,
                    new Vector2(1350, fightscene.Boundaries[0].y + 35), 52, 1449f,
                    true);
                fightscene.Persons.Add(tempperson7);
                //boss level
                fightscene.BossName = tempperson7.Name;

                //=Progress list
                //  1500 - Three new guys (actually, 1449 plus is where fourth spawn triggers)
                //  2400 - Trap / boss intro
                //  3000 - endcutscene

                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };

                // The first trigger is 0 here instead of 1160.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                CutSceneEvent cs;
                // This script has the same shape as the first branch's but has no fadeoutmusic and
                // no startbossmusic events.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                    new Vector2(1245, 80), false);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 232, tempperson7);
                fightscene.CutSceneEvents.Add(cs);
                // The boss again wakes before the six other enemies, in the order they were
                // created.
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson7, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cs);
                cs = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cs);
                //players
                fightscene.Player1Start = new Vector2(1165, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X,
                    fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20,
                    fightscene.Player1Start.Y - 0);
                fightscene.Player4Start = new Vector2(
                    fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }
            // This runs for both entries. 1165 equals Player1Start.X in the alternate branch.
            fightscene.SaveLine = 1165;
            // The scene's Type is stored in a static global shared outside this scene.
            Global.ContinueFightIndex = fightscene.Type;
        }
    }
}
