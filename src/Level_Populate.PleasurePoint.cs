/*
 * Builds one level's fight scene. It sets the sky background, a sound index and an experience
 * multiplier, then adds layered background images: sky, a horizon strip, a beach strip tiled in a
 * loop, and props. It also places scene objects and adds four boundaries scaled by Backgroundzoom.
 * It then spawns persons and a boss, sets progress and cut-scene trigger lists with an ordered
 * list of cut-scene events, and sets player start points. Persons and player starts are placed
 * relative to Boundaries[0].y, so the boundaries must be added first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Everything is written into the shared fightscene in a fixed order. Reordering the
        /// regions can break later steps: person and player placement read Boundaries[0], and
        /// cut-scene events capture the person objects that p1–p4 and boss1 hold when the events
        /// are created.
        /// </summary>
        public void PleasurePoint()
        {
            #region Background
            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            fightscene.backgroundsoundindex1 = 1;
            #endregion
            fightscene.ExperienceMultiplier = 1.5f;
            #region Backgroundimages
            // The final float on each image rises through the file: sky 9999, horizon 9999.1,
            // beach rows from 9999.2 upward, and props 19999.3. Keep new layers within this
            // ordering.
            BackgroundImage bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                 new Vector2(0, 0), new Rectangle(0, 0, 1500, 100),new Rectangle(0,0,1,1), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(bgimg);

            // Five horizon copies sit at x 0, 300, 600, 900 and 1200. The step of 300 equals the
            // 400-wide source × .75, so at that scale the copies meet edge to edge. The copy at
            // 600 is flipped horizontally to vary the repeat.
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                 new Vector2(0, 40), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 400, 74), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                 new Vector2(300, 40), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 400, 74), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                 new Vector2(600, 40), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 400, 74), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                 new Vector2(900, 40), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 400, 74), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Horizon",
                 new Vector2(1200, 40), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 400, 74), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bgimg);

            // length is the x of the current beach column and steps by 180 while below 1500. It
            // takes the values 0, 180, …, 1440, so the loop runs 9 times and adds 36 images. A
            // 250-wide source at .75 scale is 187.5 wide, so neighbouring columns overlap by 7.5.
            float length = 0;
            // count is only used to raise the layer value by a whole unit per column. For example,
            // the first row is 9999.2 in column 0 and 10000.2 in column 1, so later columns get
            // higher values than earlier ones.
            float count = 0; 
            while (length < 1500)
            { 
                bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                 new Vector2(length, 85), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 250, 85), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f + count);
                fightscene.BackgroundImages.Add(bgimg);
                // The second row is shifted 10 left of the column and flipped vertically. It uses
                // only the source band from y 35 with height 50, as do the third and fourth rows.
                bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                 new Vector2(length - 10, 145), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 35, 250, 50), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9999.21f + count);
                fightscene.BackgroundImages.Add(bgimg);
                // The third row is mirrored horizontally and the fourth vertically, so the stacked
                // rows at y 145, 180 and 215 do not repeat identically.
                bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                 new Vector2(length, 180), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 35, 250, 50), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999.22f + count);
                fightscene.BackgroundImages.Add(bgimg);
                bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach",
                 new Vector2(length, 215), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 35, 250, 50), Color.White, 0f,
                 new Vector2(0, 0), .75f, SpriteEffects.FlipVertically, 9999.23f + count);

                fightscene.BackgroundImages.Add(bgimg);
                length = length + 180;
                count = count + 1;
            }

            // The three clouds share one layer value and differ only in texture, width and
            // position.
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud1",
                 new Vector2(400, 15), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 38, 11), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud2",
                 new Vector2(800, 25), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 55, 11), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/cloud3",
                 new Vector2(1100, 15), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 87, 11), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            // These two objects are added by raw id rather than through ObjectType.
            fightscene.AddObject(new Vector2(200, 100), 13);
            fightscene.AddObject(new Vector2(1092, 102), 14);
            // This one uses the ObjectType enum cast to int, like the later props.
            fightscene.AddObject(new Vector2(1022, 111), (int)ObjectType.terdbie);

        bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel",
                 new Vector2(420, 90), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 42, 8), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            // This second towel uses the same texture as the first but is tinted Color.Yellow.
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel",
                 new Vector2(795, 89), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 42, 8), Color.Yellow, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2",
                 new Vector2(375, 55), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 48, 43), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1",
                 new Vector2(750, 55), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 48, 45), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);
            bgimg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2",
                 new Vector2(1070, 56), new Rectangle(0, 0, 0, 0),
                 new Rectangle(0, 0, 48, 43), Color.White, 0f,
                 new Vector2(0, 0), 1f, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(bgimg);

            // Props are placed in three clusters: x 113–321, x 623–694 and x 883–921.
            fightscene.AddObject(new Vector2(113, 110), (int)ObjectType.bat);
            fightscene.AddObject(new Vector2(144, 110), (int)ObjectType.greenstick);
            fightscene.AddObject(new Vector2(256, 110), (int)ObjectType.greenbottle);
            fightscene.AddObject(new Vector2(289, 112), (int)ObjectType.longstick2);
            fightscene.AddObject(new Vector2(321, 115), (int)ObjectType.brownball);

            fightscene.AddObject(new Vector2(623, 110), (int)ObjectType.greenbottle);
            fightscene.AddObject(new Vector2(660, 110), (int)ObjectType.greenstick);
            fightscene.AddObject(new Vector2(694, 112), (int)ObjectType.brownball);

            fightscene.AddObject(new Vector2(921, 115), (int)ObjectType.bat);
            fightscene.AddObject(new Vector2(883, 110), (int)ObjectType.longstick2);

            #endregion
            #region Boundaries
            Boundary bd;
            // The numbers match an x, y, width, height reading. Two 1-high lines run across at 125
            // and 240, and two 1-wide lines stand at x 0 and 2200 with height 115 (125 + 115 =
            // 240), closing a box. Every value is multiplied by Backgroundzoom and then truncated;
            // for example, a zoom of 2 puts the top line at 250 and the bottom at 480.
            bd = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd);
            bd = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd);
            bd = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd);
            bd = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(125 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd);
            #endregion
            #region People
            Person p1;
            // Boundaries[0] is the top line added first, so every person y below is an offset of
            // 15 to 45 beneath it. This keeps placements inside the box whatever Backgroundzoom
            // is.
            p1 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25),45);
            Person p2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 45);
            Person p3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 45);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // p4 gets its own variable because the first cut-scene group refers to it. Unlike
            // p1–p3, it is never reassigned.
            Person p4 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25),148, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(p4);
            // Reassigning p1–p3 does not remove the earlier persons, because they were already
            // added to Persons. Only the variables now point to new objects.
            p1 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), 45, 749, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 30), 45, 749, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 45, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            // The persons added from here on come in groups that share a fourth constructor
            // argument of 749, 1049, 1199 or 1449. All of them start in PersonState.waitforrange.
            p1 = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 15), 45, 749, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30), 45, 1049, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 40), 45, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 45, 1049, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), 45, 1049, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(975, fightscene.Boundaries[0].y + 40), 45, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 45, 1199, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 45, 1199, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 45, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p1 = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 45, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            // These are the final values of p1–p3. The second cut-scene group wakes exactly these
            // three, at x 1430, 1450 and 1430, which share 1449 with the boss.
            p1 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 45, 1449, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 45, 1449, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 45, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // The boss takes its type from PersonType.Amphibilly and passes true where the others
            // pass false. BossName is copied from boss1.Name immediately after construction.
            Person boss1 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), (int)PersonType.Amphibilly, 1449, true);
            fightscene.Persons.Add(boss1);
            fightscene.BossName = boss1.Name;

            #endregion
            #region CutSceneEvents
            // ProgressList holds seven ascending values. CutSceneTriggerList holds three, and the
            // event list below contains exactly three endcutscene events, one per trigger.
            fightscene.ProgressList = new int[] { 400,750, 1050, 1200, 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999 };
            // The first group has four events in order: move to (455, 115), a conversation with
            // p4, p4 woken into flee, and the end of the cut scene.
            CutSceneEvent cse1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455,115), false);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 591,p4);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p4, PersonState.flee,20);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse1);
            // The second group has seven events: move to (1295, 115), a conversation with the
            // boss, then the boss and the last p1–p3 woken into attack, then the end.
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 31, boss1);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss1, PersonState.attack,10);
            fightscene.CutSceneEvents.Add(cse1);
            // p1, p2 and p3 here refer to the persons assigned last, at x 1430, 1450 and 1430.
            // Adding persons after them that reuse these variables would change which persons are
            // woken.
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse1);
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse1);
            // This is the third endcutscene, matching the third trigger value, 9999. It is not
            // preceded by any other event.
            cse1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse1);
            #endregion
            #region PlayerStarts
            // The four players start near the left wall at x 25–65. Like the persons, their y
            // values are offsets below the top boundary.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
            #endregion
        }
    }
}
