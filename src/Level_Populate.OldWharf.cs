/*
 * Sets up the night wharf fight scene by filling the shared fightscene object in a fixed order:
 * background layers, scattered props, four edge boundaries, the people along the walkway, the
 * progress and cut-scene trigger lists, the queue of cut-scene events, and the player start
 * points. Most positions use one horizontal span from 0 to 2000, and people, events and start
 * points take their y from Boundaries[0]. The boundaries must therefore be added before any of
 * those. The event queue is one flat list cut into groups by endcutscene entries, and it refers
 * back to the Person objects created earlier in this method.
 */
using System;

using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Reads level and this.fightscene from the enclosing class and only appends to the scene's
        /// lists, never clearing them, so whatever the scene already holds stays in front of these
        /// entries.
        /// </summary>
        public void OldWharf()
        {
            // Background_Name names the same wharf texture that the first two background images
            // below draw from.
            this.fightscene.Background_Name = "Graphics/Backgrounds/Wharf/wharfatnight";

            this.fightscene.backgroundsoundindex1 = 1;

            // Both wharf panels take the same 709 by 114 slice of the texture starting at x 290,
            // and the second is placed 439.5 units to the right of the first (1096.5 - 657). The
            // gray square below is the only image here that passes 9999 as the last argument;
            // every other image uses 9999.1, so that value alone is what separates it from the
            // rest.
            BackgroundImage backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Wharf/wharfatnight", new Vector2(657, 0), new Rectangle(0, 0, 0, 0), new Rectangle(290, 0, 709, 114), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
            this.fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Wharf/wharfatnight", new Vector2(1096.5f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(290, 0, 709, 114), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
            this.fightscene.BackgroundImages.Add(backgroundimage);
            // Unlike every other image, the first rectangle is filled in here and spans x 0 to
            // 2000 and y 87 to 227, while the second rectangle is a single 1 by 1 pixel.
            backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 87, 2000, 140), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999);
            this.fightscene.BackgroundImages.Add(backgroundimage);
            // The argument order (color, rotation, origin, 0.75, effects, depth) follows
            // SpriteBatch.Draw, which makes 0.75 the scale. A 293-wide tile then covers 219.75
            // units, so a step of 219 leaves no seams. i runs 0, 219, up to 1971, which gives 10
            // columns, and the last tile reaches about 2190, past the 2000 edge.
            for (float i = 0; i < 2000; i = i + 219)
            {
                backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Stock/sidewalk2", new Vector2(i, 87), new Rectangle(0, 0, 0, 0), new Rectangle(0, 1, 293, 21), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Stock/sidewalk3", new Vector2(i, 167), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 22), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimage);
            }
            // The same idea applies to the stripe: 234 * 0.75 = 175.5 against a step of 175. i
            // runs 0 to 1925, giving 12 stripes at y 128, between the two sidewalk rows.
            for (float i = 0; i < 2000; i = i + 175)
            {
                backgroundimage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(i, 128), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, new Vector2(0, 0), 0.75f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(backgroundimage);
            }
            // These two are placed at fixed points, apart from the randomized clusters below.
            this.fightscene.AddObject(new Vector2(933, 99), 22);
            this.fightscene.AddObject(new Vector2(633, 95), 23);
            // Random is created without a seed, so the props land in a different layout each time
            // the level is built.
            Random rnd = new Random();
            // The outer loop visits i = 25, 175, up to 1975, which is 14 columns 150 units apart.
            for (float i = 25; i < 2000; i = i + 150)
            {
                // This inner loop runs only once, with j = 175, because the next value of 275
                // fails the test j < 200.
                for (float j = 175; j < 200; j = j + 100)
                {
                    // o is between 1 and 20 inclusive and shifts all six props of a cluster
                    // together, some in one direction and some in the other.
                    int o = rnd.Next(20) + 1;
                    // The fractions 0.1 to 0.6 keep the six y values distinct even when their
                    // whole parts match. For example, with o = 10 the props at j + 30 - o and j +
                    // 10 + o both come out at 195, but they end up as 195.3 and 195.5.
                    this.fightscene.AddObject(new Vector2(i, j + o + 0.1f), 3);
                    this.fightscene.AddObject(new Vector2(i + 20 + o, j + 20 + o + 0.2f), 4);
                    this.fightscene.AddObject(new Vector2(i - (25 + o), j + 30 - o + 0.3f), 5);
                    this.fightscene.AddObject(new Vector2(i + 70 + o, j - 5 + o + 0.4f), 5);
                    this.fightscene.AddObject(new Vector2(i - 50 - o, j + 10 + o + 0.5f), 7);
                    this.fightscene.AddObject(new Vector2(i + 75, j + 25 + o + 0.6f), 8);
                }
            }
            // Read as x, y, width, height and scaled by Backgroundzoom, the four boundaries
            // outline a box from x 0 to 2000 and y 110 to 275. The side walls are 165 high, and
            // 110 + 165 = 275, so they meet the top and bottom lines. The int casts truncate any
            // fractional zoomed value.
            Boundary boundary = new Boundary(0, (int)(110 * this.fightscene.Backgroundzoom), (int)(2000 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(boundary);

            Boundary boundary2 = new Boundary(0, (int)(275 * this.fightscene.Backgroundzoom), (int)(2000 * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(boundary2);

            Boundary boundary3 = new Boundary(0, (int)(110 * this.fightscene.Backgroundzoom), 1, (int)(165 * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(boundary3);

            Boundary boundary4 = new Boundary((int)(2000 * this.fightscene.Backgroundzoom), (int)(110 * this.fightscene.Backgroundzoom), 1, (int)(165 * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(boundary4);

            Person enemy1, enemy2, enemy3;
            // Everyone below is placed 10 to 55 units under Boundaries[0].y. That is the y of the
            // top line above only if the Boundaries list was empty when this method began.
            Person guard1 = new Person(level, this.fightscene, new Vector2(220, this.fightscene.Boundaries[0].y + 15), 1, 299, false, PersonState.waitforrange);
            Person guard2 = new Person(level, this.fightscene, new Vector2(240, this.fightscene.Boundaries[0].y + 30), 1, 299, false, PersonState.waitforrange);
            Person guard3 = new Person(level, this.fightscene, new Vector2(220, this.fightscene.Boundaries[0].y + 45), 1, 299, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(guard1);
            this.fightscene.Persons.Add(guard2);
            this.fightscene.Persons.Add(guard3);

            Person container1 = new Person(level, this.fightscene, new Vector2(200, this.fightscene.Boundaries[0].y + 25), 1, 299, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(container1);

            // container2 differs from the others by its fourth argument of 151, a larger fifth
            // argument of 749, and a WaitForWhatRange of -200 set after it is added.
            Person container2 = new Person(level, this.fightscene, new Vector2(440, this.fightscene.Boundaries[0].y + 25), 151, 749, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(container2);
            container2.WaitForWhatRange = -200;

            // enemy1, enemy2 and enemy3 are reused for each batch, so after every batch they point
            // only at its newest people. The fifth argument rises with x through 299, 749, 949,
            // 1199 and 1449.
            enemy1 = new Person(level, this.fightscene, new Vector2(600, this.fightscene.Boundaries[0].y + 45), 1, 749, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(625, this.fightscene.Boundaries[0].y + 30), 3, 749, false, PersonState.waitforrange);
            enemy3 = new Person(level, this.fightscene, new Vector2(620, this.fightscene.Boundaries[0].y + 45), 1, 749, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            this.fightscene.Persons.Add(enemy3);

            // This batch mixes fifth arguments: the person at x 640 gets 749, and the two near x
            // 900 get 949.
            enemy1 = new Person(level, this.fightscene, new Vector2(640, this.fightscene.Boundaries[0].y + 15), 1, 749, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(930, this.fightscene.Boundaries[0].y + 30), 3, 949, false, PersonState.waitforrange);
            enemy3 = new Person(level, this.fightscene, new Vector2(880, this.fightscene.Boundaries[0].y + 50), 1, 949, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            this.fightscene.Persons.Add(enemy3);

            enemy1 = new Person(level, this.fightscene, new Vector2(800, this.fightscene.Boundaries[0].y + 15), 1, 949, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(870, this.fightscene.Boundaries[0].y + 30), 3, 949, false, PersonState.waitforrange);
            enemy3 = new Person(level, this.fightscene, new Vector2(875, this.fightscene.Boundaries[0].y + 55), 1, 949, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            this.fightscene.Persons.Add(enemy3);

            enemy1 = new Person(level, this.fightscene, new Vector2(1000, this.fightscene.Boundaries[0].y + 25), 1, 1199, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(1150, this.fightscene.Boundaries[0].y + 30), 1, 1199, false, PersonState.waitforrange);
            enemy3 = new Person(level, this.fightscene, new Vector2(1025, this.fightscene.Boundaries[0].y + 45), 3, 1199, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            this.fightscene.Persons.Add(enemy3);

            // Only two people are added here. enemy3 still points at the person at x 1025 from the
            // batch before, and that person is not added a second time.
            enemy1 = new Person(level, this.fightscene, new Vector2(1170, this.fightscene.Boundaries[0].y + 10), 5, 1199, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(1180, this.fightscene.Boundaries[0].y + 30), 5, 1199, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            //boss guys
            enemy1 = new Person(level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 25), 14, 1449, false, PersonState.waitforrange);
            enemy2 = new Person(level, this.fightscene, new Vector2(1450, this.fightscene.Boundaries[0].y + 30), 14, 1449, false, PersonState.waitforrange);
            enemy3 = new Person(level, this.fightscene, new Vector2(1430, this.fightscene.Boundaries[0].y + 45), 14, 1449, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(enemy1);
            this.fightscene.Persons.Add(enemy2);
            this.fightscene.Persons.Add(enemy3);
            //Boss guy

            Person boss = new Person(level, this.fightscene, new Vector2(1400, this.fightscene.Boundaries[0].y + 25), 71, 1449, true);
            // The boss is built with the overload that takes true and no PersonState, and its Name
            // is copied into the scene's BossName.
            this.fightscene.Persons.Add(boss);
            this.fightscene.BossName = boss.Name;

            // ProgressList holds seven ascending values. CutSceneTriggerList holds four, starting
            // at 0, which matches the count of endcutscene entries appended below.
            this.fightscene.ProgressList = new int[] { 300, 750, 950, 1200, 1500, 2400, 3000 };
            this.fightscene.CutSceneTriggerList = new int[] { 0, 310, 1210, 9999 };

            CutSceneEvent cutsceneevent;
            // The first group moves to the left edge, runs conversation 22 with container1,
            // switches container1 and the three guards to attack with 10, and then ends.
            cutsceneevent = cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(80, this.fightscene.Boundaries[0].y + 15), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 22, container1);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, container1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, guard1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, guard2, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, guard3, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            // All four endcutscene entries carry the same position (1000, 105) and true.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // The second group moves to (355, 115) and runs conversation 20 with container2.
            cutsceneevent = cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(355, 115), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 20, container2);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // container2 is the only person woken into flee, and it uses 20 where every other
            // wakeup uses 10.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, container2, PersonState.flee, 20);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // The third group moves to (1295, 115) and runs conversation 21 with the boss before
            // waking the boss into attack.
            cutsceneevent = cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 21, boss);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            // At this point enemy1 to enemy3 refer only to the last batch, the three people at x
            // 1430 and 1450 with 14 as the fourth argument. No earlier enemy batch gets a wakeup
            // event in this list.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, enemy1, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, enemy3, PersonState.attack, 10);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);
            // This second endcutscene follows the previous one directly with no events between
            // them, which makes four endcutscene entries in total.
            cutsceneevent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            this.fightscene.CutSceneEvents.Add(cutsceneevent);

            //set the offset point on the screen where the players start
            this.fightscene.Player1Start = new Vector2(60, this.fightscene.Boundaries[0].y + 15);
            // The starts are offsets from the top boundary like the people above. Players 1, 3 and
            // 4 share the +15 row and are spread along x at 60, 15 and 10, while Player 2 sits
            // lower at +30.
            this.fightscene.Player2Start = new Vector2(55, this.fightscene.Boundaries[0].y + 30);
            this.fightscene.Player3Start = new Vector2(15, this.fightscene.Boundaries[0].y + 15);
            this.fightscene.Player4Start = new Vector2(10, this.fightscene.Boundaries[0].y + 15);



        }
    }
}
