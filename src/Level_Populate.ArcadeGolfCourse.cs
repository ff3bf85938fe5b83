/*
 * Builds one arcade stage by writing settings, scenery and actors into the shared fightscene and
 * level objects. ArcadeGolfCourse sets scene values and stacks a layer and background images: a
 * sky, three golf-course strips and a tiled sand band. It then places props and four boundaries,
 * adds enemies, a boss, progress and cutscene data and four player starts. The first boundary
 * added is the ground reference that every enemy, cutscene target and start position reads through
 * Boundaries[0].y, so boundaries must come first. A PersonManager is built last, and its two timer
 * flags are switched on after that.
 */
#region Using Directives

using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

#endregion

namespace TaskForce
{
    partial class Level_Populate
    {
        #region Levels

        /// <summary>
        /// Nothing is returned; every result lands in fightscene or level. Collections are only
        /// added to and never cleared here, so anything already in them stays alongside these
        /// entries.
        /// </summary>
        public void ArcadeGolfCourse()
        {
            fightscene.NextLevel = 128;

            fightscene.backgroundsoundindex1 = 4; //industrial town
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.Background_Name = "none";
            // FreeZoom is set on level rather than on fightscene, unlike the other settings here.
            level.FreeZoom = 4f;

            Layer l = new Layer(content, "Graphics/Backgrounds/Golf Course/golf course", 0.45f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(l);

            BackgroundImage b;

            // The sky is the only image passed 9998 as its last argument; every other image uses
            // 9999. Its fourth argument is a 2048 by 1 rectangle and its fifth a 1 by 1 rectangle.
            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 2048, 1), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0f, 0f), 1f, (SpriteEffects)0, 9998f);
            fightscene.BackgroundImages.Add(b);

            // Three copies of the same slice (rows 24 to 148 of the golf-course texture) run side
            // by side. At the 0.75 scale argument a 1200-wide slice spans 900 units, so the copy
            // at x = 900 starts exactly where the first ends. The third copy, at 1762.5, overlaps
            // the second by 37.5, and its 1175-wide slice spans 881.25, ending at 2643.75.
            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(0f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1200, 124), Color.White, 0f, new Vector2(0f, 0f), 0.75f, 0, 9999);
            fightscene.BackgroundImages.Add(b);

            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(900f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1200, 124), Color.White, 0f, new Vector2(0f, 0f), 0.75f, 0, 9999);
            fightscene.BackgroundImages.Add(b);

            b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Golf Course/golf course", new Vector2(1762.5f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 24, 1175, 124), Color.White, 0f, new Vector2(0f, 0f), 0.75f, 0, 9999);
            fightscene.BackgroundImages.Add(b);
            

            //Sand


            for (float x = 0f; x < 2000f; x+=112f)
            {
                // x runs 0, 112 … 1904, giving 18 columns. y takes only 110 and 184, since 258
                // fails the < 200 test. Each pass adds two tiles, so 72 sand images sit at y =
                // 110, 147, 184 and 221. A 150 by 50 tile at scale 0.75 covers 112.5 by 37.5, so
                // the 112 and 37 steps overlap neighbours by half a unit.
                for (float y = 110f; y < 200f; y += 74f)
                {
                    b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0f, 0f), 0.75f, 0, 9999);
                    fightscene.BackgroundImages.Add(b);

                    // This tile sits 37 below the first and passes SpriteEffects value 1, which in
                    // XNA is FlipHorizontally, so alternate rows are mirrored.
                    b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y + 37f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0f, 0f), 0.75f, (SpriteEffects)1, 9999);
                    fightscene.BackgroundImages.Add(b);
                }
                    
            }

            //Add Objects

            fightscene.AddObject(new Vector2(183,64), 220);
            fightscene.AddObject(new Vector2(770,67), 220);
            fightscene.AddObject(new Vector2(1083,64), 220);

            //setup boundaries.
            Boundary obj = new Boundary(0, (int)(135 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // Boundaries[0] is a one-unit-high line at y = 135 × Backgroundzoom spanning 2200 ×
            // Backgroundzoom. Everything below reads its y, so it must stay first in the list;
            // inserting another boundary ahead of it would shift every enemy, event and start
            // position. The product is truncated by the int cast, e.g. 135 × 1.5 = 202.5 becomes
            // 202.
            fightscene.Boundaries.Add(obj);
            // A second horizontal line lies at 240 × Backgroundzoom, with the same width as the
            // first.
            obj = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(obj);



            // Two one-unit-wide vertical lines close the ends, at x = 0 and x = 2200 ×
            // Backgroundzoom. Each starts at 105 × Backgroundzoom and is 135 × Backgroundzoom
            // tall.
            obj = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(obj);
            obj = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(obj);

            // golfer and boss hold the type numbers passed to Person; 148 and 175 are passed
            // inline instead.
            int golfer = 24;
            int boss = 117;
            
            

            // Each Person takes its y as an offset from Boundaries[0].y, so moving that boundary
            // moves the whole cast together. People built without a PersonState use the shorter
            // overload; the others are given waitforrange or ridingmotorcycle explicitly.
            Person p1 = new Person(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 25), golfer, 399f, false);
            Person p2 = new Person(level, fightscene, new Vector2(250f, fightscene.Boundaries[0].y + 30), golfer, 399f, false, PersonState.waitforrange);
            Person p3 = new Person(level, fightscene, new Vector2(250f, fightscene.Boundaries[0].y + 55), golfer, 399f, false);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // p1 is reused once the earlier golfer has been added, and the list keeps that first
            // reference. This new golfer is added only after fatguy, so in Persons it follows
            // fatguy even though it was built before it.
            p1 = new Person(level, fightscene, new Vector2(210f, fightscene.Boundaries[0].y + 55), golfer, 399f, false);

            // fatguy is kept in its own variable because the first cutscene group names it for
            // conversation 680 and then wakes it into flee.
            Person fatguy = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25), 148, 699f, false, PersonState.waitforrange);

            fightscene.Persons.Add(fatguy);

            p3 = new Person(level, fightscene, new Vector2(650f, fightscene.Boundaries[0].y + 45), golfer, 699f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 15), golfer, 699f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(650f, fightscene.Boundaries[0].y + 30), golfer, 699f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(675f, fightscene.Boundaries[0].y + 50), golfer, 699f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(710f, fightscene.Boundaries[0].y + 25), 175, 699f, false, PersonState.ridingmotorcycle);
            p3 = new Person(level, fightscene, new Vector2(790f, fightscene.Boundaries[0].y + 45), 175, 699f, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p3);

            p1 = new Person(level, fightscene, new Vector2(800f, fightscene.Boundaries[0].y + 25), golfer, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 30), golfer, 999f, false);
            p3 = new Person(level, fightscene, new Vector2(885f, fightscene.Boundaries[0].y + 45), golfer, 999f, false);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // These two golfers stand at x 720 and 750, left of the 800–885 group built just
            // before them, yet share that group's 999 value.
            p1 = new Person(level, fightscene, new Vector2(720f, fightscene.Boundaries[0].y + 25), golfer, 999f, false);
            p2 = new Person(level, fightscene, new Vector2(750f, fightscene.Boundaries[0].y + 30), golfer, 999f, false);
            fightscene.Persons.Add(p1);
            fightscene.Persons.Add(p2);

            // ref1 to ref3 are kept in variables because the boss cutscene wakes each of them into
            // attack.
            Person ref1 = new Person(level, fightscene, new Vector2(1265f, fightscene.Boundaries[0].y + 25), golfer, 1199f, false, PersonState.waitforrange);
            Person ref2 = new Person(level, fightscene, new Vector2(1245f, fightscene.Boundaries[0].y + 35), golfer, 1199f, false, PersonState.waitforrange);
            Person ref3 = new Person(level, fightscene, new Vector2(1265f, fightscene.Boundaries[0].y + 45), golfer, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(ref1);
            fightscene.Persons.Add(ref2);
            fightscene.Persons.Add(ref3);

            ref1.WaitForWhatRange = 50;  //spawn them when you get close
            ref2.WaitForWhatRange = 50;  //spawn them when you get close
            ref3.WaitForWhatRange = 50;  //spawn them when you get close

            // The cyclists are kept in variables because the boss cutscene wakes each one into
            // ridingmotorcycle, the same state they are created with.
            Person cyclist1 = new Person(level, fightscene, new Vector2(1500f, fightscene.Boundaries[0].y + 25), 175, 1999f, false, PersonState.ridingmotorcycle);
            Person cyclist2 = new Person(level, fightscene, new Vector2(1550f, fightscene.Boundaries[0].y + 40), 175, 1999f, false, PersonState.ridingmotorcycle);
            Person cyclist3 = new Person(level, fightscene, new Vector2(1500f, fightscene.Boundaries[0].y + 55), 175, 1999f, false, PersonState.ridingmotorcycle);
            fightscene.Persons.Add(cyclist1);
            fightscene.Persons.Add(cyclist2);
            fightscene.Persons.Add(cyclist3);


            

            // This is the only Person built with true as its final argument. BossName copies its
            // Name, so it reflects whatever the Person constructor sets for type 117.
            Person BIG_TOP_GOLFER = new Person(level, fightscene, new Vector2(1195f, fightscene.Boundaries[0].y + 35), boss, 1000f, true);
            fightscene.Persons.Add(BIG_TOP_GOLFER);

            fightscene.BossName = BIG_TOP_GOLFER.Name;
            BIG_TOP_GOLFER.WaitForWhatRange = 50;  //spawn them when you get close

            // ProgressList holds five ascending entries and CutSceneTriggerList three. The events
            // below form three groups, each closed by an endcutscene event, the same count as the
            // trigger list.
            fightscene.ProgressList = new int[] { 400, 700, 1000, 1500, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 410, 1020, 9999 };


            // The first group moves to x 455 at 25 below the ground line, then plays conversation
            // 680 with fatguy. It then wakes fatguy into flee with 20 and ends.
            CutSceneEvent cs = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455f, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cs);


            cs = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 680, fatguy);
            fightscene.CutSceneEvents.Add(cs);

            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fatguy, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(cs);

            cs = new CutSceneEvent(fightscene,  CutSceneEventType.endcutscene, new Vector2(1000f,105f), true);
            fightscene.CutSceneEvents.Add(cs);

            //Boss scene
            cs = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1140f, 135f), false);
            // The boss group moves to a fixed (1140, 135); this y is not scaled by Backgroundzoom,
            // unlike Boundaries[0].y.
            fightscene.CutSceneEvents.Add(cs);

            cs = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 681, BIG_TOP_GOLFER);
            fightscene.CutSceneEvents.Add(cs);

            // The boss is woken first, then the three golfers beside it, all into attack with 10.
            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, BIG_TOP_GOLFER, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cs);
            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ref1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cs);
            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ref2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cs);
            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, ref3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cs);


            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cyclist1, PersonState.ridingmotorcycle, 10);
            fightscene.CutSceneEvents.Add(cs);

            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cyclist2, PersonState.ridingmotorcycle, 10);
            fightscene.CutSceneEvents.Add(cs);
            cs = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, cyclist3, PersonState.ridingmotorcycle, 10);
            fightscene.CutSceneEvents.Add(cs);

            // This end event closes the boss group after all three cyclists have been woken.
            cs = new CutSceneEvent(fightscene,  CutSceneEventType.endcutscene, new Vector2(1000f,105f), true);
            fightscene.CutSceneEvents.Add(cs);



            // The third group holds only this end event.
            cs = new CutSceneEvent(fightscene,  CutSceneEventType.endcutscene, new Vector2(1000f,105f), true);
            fightscene.CutSceneEvents.Add(cs);



            //Start positions

            Vector2 basex = new Vector2(65f,fightscene.Boundaries[0].y + 35);
            // Player starts are offset from Boundaries[0].y in the same way as the enemies. Their
            // X values run from 25 to 65, left of the first golfers at 200.
            Vector2 base1 = new Vector2(45f, fightscene.Boundaries[0].y + 25);
            Vector2 base2 = new Vector2(50f, fightscene.Boundaries[0].y + 55);
            Vector2 base3 = new Vector2(25f, fightscene.Boundaries[0].y + 50);


            fightscene.Player1Start = new Vector2(basex.X, basex.Y);
            fightscene.Player2Start = new Vector2(base1.X, base1.Y);
            fightscene.Player3Start = new Vector2(base2.X, base2.Y);
            fightscene.Player4Start = new Vector2(base3.X, base3.Y);


            // The manager is created only after all persons, boundaries and events are in place,
            // and it replaces any manager fightscene already held.
            fightscene.personManager = new PersonManager(level, fightscene);


            // Both flags are set on the instance just created; set before it, they would be lost
            // when the old manager was replaced.
            fightscene.personManager.chargeTimerActive = true;
            fightscene.personManager.defendTimerActive = true;
        }
	
        #endregion
    }
	
}
