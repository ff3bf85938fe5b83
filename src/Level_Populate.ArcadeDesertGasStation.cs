/*
 * Sets up one stage by filling the shared fightscene and level objects with settings, background
 * pictures, placed objects, boundaries, enemy groups, a boss, progress and trigger values,
 * scripted cut-scene steps and four player start points. Everything is created with constructors
 * and then appended to the scene's lists, so list order is the order of the calls here. The
 * boundaries must be added before any spawn point, because every Person and player start is placed
 * relative to Boundaries[0].y. The cut-scene wake-up events capture the p, p1 and p2 variables as
 * they stand after their last reassignment, so the order of the enemy blocks matters.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        public void ArcadeDesertGasStation()
        {
            // These stage settings are written directly onto fightscene and level, and none of
            // them is read again within this method.
            fightscene.NextLevel = 135;
            fightscene.backgroundsoundindex1 = 4;

            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 3;
            level.FreeZoom = 4;


            
            BackgroundImage bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0),
               new Rectangle(0, 0, 1500, 30), new Rectangle(0, 0, 1, 1),
               Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9999);
            
           
            // The sunset strip sits 50 above the origin and gets .9 as its last argument. Every
            // picture added after it gets a value just above 9999: 9999.1 for the station and
            // horizon, and 9999.2 for the road.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Construction Site/orangesunset", new Vector2(0, -50),
               new Rectangle(0, -50, 3000, 150), new Rectangle(0, 0, 1, 250),
               Color.White, 0f, new Vector2(0, 0), 1f, SpriteEffects.None, .9f);
            fightscene.BackgroundImages.Add(bi);

            // The station and all pictures after it take an empty first rectangle, a sized second
            // rectangle, a SaddleBrown tint and a .75 scale.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Transparent Station", new Vector2(0, 10),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 728, 172),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);


            // The three horizon copies sit 270 apart (546, 816, 1086), which equals the 360-wide
            // source times the .75 scale. Each copy therefore starts where the previous one ends.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(546, 30),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);


            // The middle horizon copy is the only one drawn with FlipHorizontally.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(816, 30),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.FlipHorizontally, 9999.1f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Transparent Horizon", new Vector2(1086, 30),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 360, 140),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);


            // This larger road piece is 373 wide at .75, about 280, so it runs from 315 to roughly
            // 595. That is where the looped road columns begin at x 594.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(315, 134),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 373, 122),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            // The hand-placed left road pieces are 150 by 50 at .75, about 112.5 by 37.5. That
            // explains the x steps of 112 (0, 112, 224) and the two rows 37 apart (138 and 175),
            // which cover x 0 to about 336.
            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0, 138),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(0, 175),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(112, 138),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(112, 175),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(224, 138),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bi);


            bi = new BackgroundImage(fightscene,
               "Graphics/Backgrounds/Desert Gas/Road", new Vector2(224, 175),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
               Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None,9999.2f);
            fightscene.BackgroundImages.Add(bi);

            
            // Traced: y takes 135 and 172 (209 fails y < 200), and x takes 594, 706, ... 1490
            // (1602 fails x < 1500). That gives two rows of nine pieces, 18 in all, using the same
            // 112 and 37 steps as the hand-placed pieces.
            for (float y = 135; y < 200; y += 37)
            {
                for (float x = 594; x < 1500; x += 112)
                {
                    bi = new BackgroundImage(fightscene,
                       "Graphics/Backgrounds/Desert Gas/Road", new Vector2(x, y),
                       new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50),
                       Color.SaddleBrown, 0f, new Vector2(0, 0), .75f, SpriteEffects.None, 9999.2f);
                    fightscene.BackgroundImages.Add(bi);
                }
            }

            // Each call places one object at a scene position, and the second number selects the
            // kind. Kinds 55 to 58 are placed more than once (55 three times), and 59, 60 and 61
            // once each, twelve objects in all.
            fightscene.AddObject(new Vector2(435, 155), 55);
            fightscene.AddObject(new Vector2(420, 132), 56);
            fightscene.AddObject(new Vector2(150, 170), 57);
            fightscene.AddObject(new Vector2(290, 170), 58);
            fightscene.AddObject(new Vector2(623, 135), 59);
            fightscene.AddObject(new Vector2(660, 135), 55);
            fightscene.AddObject(new Vector2(694, 135), 56);
            fightscene.AddObject(new Vector2(881, 135), 57);
            fightscene.AddObject(new Vector2(823, 135), 58);
            fightscene.AddObject(new Vector2(669, 97), 60);
            fightscene.AddObject(new Vector2(719, 103), 61);
            fightscene.AddObject(new Vector2(819, 143), 55);


            // All boundary figures are multiplied by Backgroundzoom and truncated to int, so with
            // a zoom of 2 the 155 becomes 310. The background pictures above are not scaled this
            // way.
            Boundary bd = new Boundary(0, (int)(155 * fightscene.Backgroundzoom), (int)(1850 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd);
            bd = new Boundary(0, (int)(250 * fightscene.Backgroundzoom), (int)(1850 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd);
            // The first four boundaries share the 155, 250 and 1850 figures, and 95 equals 250
            // minus 155. The two 1-wide pieces at x 0 and x 1850 therefore span exactly between
            // the two long 1-high pieces.
            bd = new Boundary(0, (int)(155 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd);
            bd = new Boundary((int)(1850 * fightscene.Backgroundzoom), (int)(155 * fightscene.Backgroundzoom), 1, (int)(95 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd);            
            // These two extra pieces meet at x 140: one is 1 high at 180 and reaches from 0 to
            // 140, the other is 1 wide and runs from 150 down to 180.
            bd = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(140 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bd);            
            bd = new Boundary((int)(140 * fightscene.Backgroundzoom), (int)(150 * fightscene.Backgroundzoom), 1, (int)(30 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bd);    
           

            #region Person Starting Positions

            // Every spawn reads fightscene.Boundaries[0], the 155 line added first above. Adding
            // another boundary ahead of it, or moving this block before the boundaries, shifts or
            // breaks every position here.
            Person p  = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 67, 399, false);
             Person p1  = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 30), 67, 399, false);
             Person p2  = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 45), 67, 399, false);

            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // Enemies come in groups of three at offsets 25, 30 and 45 below Boundaries[0].y.
            // Groups built with PersonState.waitforrange differ from the others only in that extra
            // argument.
            p = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 25), 68, 749, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 30), 68, 749, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 45), 68, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 67, 749, false);
            p1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 67, 749, false);
            p2 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 45), 67, 749, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 25), 67, 749, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 30), 68, 749, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 67, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 25), 67, 749, false);
            p1 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 30), 68, 749, false);
            p2 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 45), 67, 749, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            
            // The fifth argument takes 399, 749, 1049 or 1349, and the last three are each one
            // below the ProgressList entries 750, 1050 and 1350.
            p = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 25), 67, 1049, false);
            p1 = new Person(level, fightscene, new Vector2(890, fightscene.Boundaries[0].y + 30), 68, 1049, false);
            p2 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 45), 67, 1049, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            p = new Person(level, fightscene, new Vector2(910, fightscene.Boundaries[0].y + 25), 68, 1049, false);
            p1 = new Person(level, fightscene, new Vector2(990, fightscene.Boundaries[0].y + 30), 67, 1049, false);
            p2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 45), 68, 1049, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);


            p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 25), 11, 1049, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 68, 1049, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(925, fightscene.Boundaries[0].y + 45), 11, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // This is the last reassignment of p, p1 and p2. The wake-up events further down use
            // these three persons, so a group added after this block would change which enemies
            // the cut scene wakes.
            p = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 15), 69, 1349, false, PersonState.waitforrange);
            p1 = new Person(level, fightscene, new Vector2(1310, fightscene.Boundaries[0].y + 30), 69, 1349, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 45), 69, 1349, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // Only the boss is built with true as its last argument. BossName is copied from it
            // after construction.
            Person boss = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 30), 70, 1349, true);
            fightscene.Persons.Add(boss);

            fightscene.BossName = boss.Name;

            #endregion

            // ProgressList ascends from 450 to 3000, and its first four entries are 300 apart.
            fightscene.ProgressList = new int[]
            {
                450, 750, 1050, 1350, 2400, 3000
            };

            // The first trigger value, 1060, is just past the 1050 progress entry and the 1049
            // enemy groups.
            fightscene.CutSceneTriggerList = new int[]
            {
                1060,  9999
            };


            // Cut-scene events are appended in sequence: a move to (1145, 135), a conversation
            // using 291 and the boss, four wake-ups, then two endcutscene events with identical
            // arguments.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                new Vector2(1145, 135), false);
            fightscene.CutSceneEvents.Add(cse);            


            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 291, boss);
            fightscene.CutSceneEvents.Add(cse);


            // Each wake-up passes PersonState.attack and 10. The three targets after the boss are
            // the last group, which was created in waitforrange.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene,
                new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            
            // The four player starts are also offsets from Boundaries[0].y, placed between x 50
            // and 125 and 25 to 55 below that line.
            fightscene.Player1Start = new Vector2(75, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(125, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(100, fightscene.Boundaries[0].y + 50);

        }
    }
}
