/*
 * Builds one arcade stage by writing settings, four background Layer objects, rows of numbered
 * scene objects, four boundaries, the enemy Persons, a boss, progress and cutscene trigger lists,
 * a sequence of cutscene events and four player start points into the shared fightscene, plus one
 * value into level. It reads content for the layers and returns nothing. Order matters: the
 * boundaries are added before every Person, object, cutscene position and start point that reads
 * Boundaries[0].y or Boundaries[1].y. The boss is built before the cutscene events that take it as
 * an argument.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.IO.IsolatedStorage;
namespace TaskForce
{
    partial class Level_Populate
    {

        public void ArcadeConstructionSite()
        {
            fightscene.NextLevel = 132;
            fightscene.backgroundsoundindex1 = 5;
            fightscene.ExperienceMultiplier = 2.75f;
            level.FreeZoom = 5;

            fightscene.CameraOffsetY = 190;
            fightscene.Background_Name = "none";
            // The layers are appended one after another into fightscene.Layers. The two Overpass
            // building layers pass Color.Red, while the two Construction Site layers pass
            // Color.White. Only the first layer passes true as its last argument.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Construction Site/orangesunset", 0.2f, 0.95f, Color.White, 0, 230, true);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", 0.2f, 0.96f, Color.Red, 0, 100, false);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", 0.4f, 0.97f, Color.Red, 0, 123, false);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Construction Site/sunlayer", 0.5f, 0.971f, Color.White, 0, 63, false);
            fightscene.Layers.Add(layer);

            // howhigh is reused as the y of each row of objects, stepping down by 100 from 200 to
            // -200. Within a row, x mostly advances by 200. The rows grow longer as y drops: the
            // rows at 200 and 100 end at x 1000, the row at 0 at 1400, the row at -100 at 1800 and
            // the row at -200 at 2200.
            int howhigh = 200;
            fightscene.AddObject(new Vector2(0, howhigh), 186);
            fightscene.AddObject(new Vector2(200, howhigh), 186);
            fightscene.AddObject(new Vector2(400, howhigh), 188);
            // Object 189 is placed 50 to the right of the 188 in its row, here at x 450. Its y is
            // 200 - 41 = 159, the same literal 159 that the later 189 placements at x 850, 1250
            // and 1650 use, so all four sit at y 159 whatever the row height.
            fightscene.AddObject(new Vector2(450, howhigh - 41), 189);
            fightscene.AddObject(new Vector2(600, howhigh), 186);
            fightscene.AddObject(new Vector2(800, howhigh), 186);
            fightscene.AddObject(new Vector2(1000, howhigh), 187);

            howhigh = 100;
            fightscene.AddObject(new Vector2(0, howhigh), 186);
            fightscene.AddObject(new Vector2(200, howhigh), 186);
            fightscene.AddObject(new Vector2(400, howhigh), 188);
            fightscene.AddObject(new Vector2(600, howhigh), 186);
            fightscene.AddObject(new Vector2(800, howhigh), 188);
            fightscene.AddObject(new Vector2(850, 159), 189);
            fightscene.AddObject(new Vector2(1000, howhigh), 186);

            // In this row and the two below it, object 190 moves 400 further right each time: x
            // 400 at y 0, x 800 at y -100, and x 1200 at y -200.
            howhigh = 0;
            fightscene.AddObject(new Vector2(0, howhigh), 186);
            fightscene.AddObject(new Vector2(200, howhigh), 186);
            fightscene.AddObject(new Vector2(400, howhigh), 190);
            fightscene.AddObject(new Vector2(600, howhigh), 186);
            fightscene.AddObject(new Vector2(800, howhigh), 188);
            fightscene.AddObject(new Vector2(1000, howhigh), 186);
            fightscene.AddObject(new Vector2(1200, howhigh), 188);
            fightscene.AddObject(new Vector2(1400, howhigh), 186);
            // This 189 object is added after the rest of its row and sits 50 right of the 188 at x
            // 1200.
            fightscene.AddObject(new Vector2(1250, 159), 189);

            howhigh = (-100);
            fightscene.AddObject(new Vector2(0, howhigh), 186);
            fightscene.AddObject(new Vector2(200, howhigh), 186);
            fightscene.AddObject(new Vector2(400, howhigh), 186);
            fightscene.AddObject(new Vector2(600, howhigh), 186);
            fightscene.AddObject(new Vector2(800, howhigh), 190);
            fightscene.AddObject(new Vector2(1000, howhigh), 186);
            fightscene.AddObject(new Vector2(1200, howhigh), 188);
            fightscene.AddObject(new Vector2(1400, howhigh), 186);
            fightscene.AddObject(new Vector2(1600, howhigh), 188);
            fightscene.AddObject(new Vector2(1800, howhigh), 186);
            fightscene.AddObject(new Vector2(1650, 159), 189);

            // The lowest row uses object 187 everywhere except for one 190 and one 188, and it
            // runs to x 2200.
            howhigh = (-200);
            fightscene.AddObject(new Vector2(0, howhigh), 187);
            fightscene.AddObject(new Vector2(200, howhigh), 187);
            fightscene.AddObject(new Vector2(400, howhigh), 187);
            fightscene.AddObject(new Vector2(600, howhigh), 187);
            fightscene.AddObject(new Vector2(800, howhigh), 187);
            fightscene.AddObject(new Vector2(1000, howhigh), 187);
            fightscene.AddObject(new Vector2(1200, howhigh), 190);
            fightscene.AddObject(new Vector2(1400, howhigh), 187);
            fightscene.AddObject(new Vector2(1600, howhigh), 188);
            fightscene.AddObject(new Vector2(1800, howhigh), 187);
            fightscene.AddObject(new Vector2(2000, howhigh), 187);
            fightscene.AddObject(new Vector2(2200, howhigh), 187);

            //Boundaries
            Boundary boundary = new Boundary(0, (int)(178.0f * fightscene.Backgroundzoom), (int)(3200.0f * fightscene.Backgroundzoom), 1);
            // Later code reads fightscene.Boundaries[0].y and Boundaries[1].y by index. Inserting
            // or reordering a boundary before these two would therefore shift every spawn, object,
            // cutscene position and player start that depends on them. The coordinates are scaled
            // by Backgroundzoom and then truncated by the int cast; for example, a zoom of 1.3
            // turns 178.0f into 231.4 and then 231.
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(206.0f * fightscene.Backgroundzoom), (int)(3200.0f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // These two boundaries pass 1 as the third argument instead of as the fourth. They are
            // placed at x 0 and at 3200 × Backgroundzoom, the two ends of the span covered by the
            // first two boundaries.
            boundary = new Boundary(0, (int)(165.0f * fightscene.Backgroundzoom), 1, (int)(195.0f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(3200.0f * fightscene.Backgroundzoom), (int)(165.0f * fightscene.Backgroundzoom), 1, (int)(195.0f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            //Animators
            Person person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 15), 1, 299, false);
            Person person2 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 15), 1, 299, false);
            Person person3 = new Person(level, fightscene, new Vector2(260, fightscene.Boundaries[0].y + 15), 1, 299, false);
            Person person4 = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 15), 1, 299, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 15), 1, 299, false);
            // These Persons are built in PersonState.waitforrange, and WaitForWhatRange is then
            // set to 50 on the object after construction.
            person2 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y - 85), 3, 599, false, PersonState.waitforrange);
            person2.WaitForWhatRange = 50;
            person3 = new Person(level, fightscene, new Vector2(545, fightscene.Boundaries[0].y - 85), 1, 599, false, PersonState.waitforrange);
            person3.WaitForWhatRange = 50;
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // The three x values of this group are 565, 585 and 575, so they are not in ascending
            // order. Each Person is still added to Persons in construction order.
            person = new Person(level, fightscene, new Vector2(565, fightscene.Boundaries[0].y - 85), 3, 599, false, PersonState.waitforrange);
            person.WaitForWhatRange = 50;
            person2 = new Person(level, fightscene, new Vector2(585, fightscene.Boundaries[0].y - 85), 4, 599, false, PersonState.waitforrange);
            person2.WaitForWhatRange = 50;
            person3 = new Person(level, fightscene, new Vector2(575, fightscene.Boundaries[0].y - 85), 5, 599, false, PersonState.waitforrange);
            person3.WaitForWhatRange = 50;
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person2 = new Person(level, fightscene, new Vector2(640, fightscene.Boundaries[0].y - 85), 1, 699, false);
            person3 = new Person(level, fightscene, new Vector2(660, fightscene.Boundaries[0].y - 85), 1, 699, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y - 85), 3, 699, false);
            person2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y - 85), 4, 699, false);
            person3 = new Person(level, fightscene, new Vector2(675, fightscene.Boundaries[0].y - 85), 4, 699, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // These three enemies start at negative x, from -40 to -80, which is left of the
            // boundary placed at x 0.
            person = new Person(level, fightscene, new Vector2((-40), fightscene.Boundaries[0].y - 85), 5, 699, false);
            person2 = new Person(level, fightscene, new Vector2((-60), fightscene.Boundaries[0].y - 85), 5, 699, false);
            person3 = new Person(level, fightscene, new Vector2((-80), fightscene.Boundaries[0].y - 85), 5, 699, false);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Each later enemy tier is placed 100 higher than the one before it, relative to
            // Boundaries[0].y: -85, then -185, then -285, with the boss at -385.
            person = new Person(level, fightscene, new Vector2(990, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            person3.WaitForWhatRange = 50;
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(1090, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1010, fightscene.Boundaries[0].y - 185), 33, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // This object 180 is positioned from Boundaries[0].y, so it depends on the boundaries
            // being added first, as the Persons do.
            fightscene.AddObject(new Vector2(1000, fightscene.Boundaries[0].y - 485), 180);

            // This group mixes 1249 and 1299 as the fifth argument, whereas the earlier groups
            // each share a single value.
            person = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y - 285), 4, 1299, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1320, fightscene.Boundaries[0].y - 285), 1, 1249, false, PersonState.waitforrange);
            person2.WaitForWhatRange = 50;
            person3 = new Person(level, fightscene, new Vector2(1360, fightscene.Boundaries[0].y - 285), 1, 1299, false, PersonState.waitforrange);
            person3.WaitForWhatRange = 50;
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(1410, fightscene.Boundaries[0].y - 285), 25, 1299, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1440, fightscene.Boundaries[0].y - 285), 25, 1249, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y - 285), 25, 1299, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            fightscene.AddObject(new Vector2(1350, fightscene.Boundaries[0].y - 585), 180);
            fightscene.AddObject(new Vector2(1450, fightscene.Boundaries[0].y - 585), 180);

            // The boss is the only Person constructed with true as its last argument. The same
            // reference is kept so that its Name can fill BossName and so that the conversation
            // and wakeup cutscene events can receive it.
            Person boss = new Person(level, fightscene, new Vector2(1950, fightscene.Boundaries[0].y - 385), 89, 1599, true);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;
            // The ProgressList has seven ascending entries. The fifth-argument values 299, 599 and
            // 699 used for the earlier enemies are each one below the entries 300, 600 and 700.
            fightscene.ProgressList = new int[] { 300, 600, 700, 1100, 1500, 2000, 3000 };
            // The first four triggers are each 10 above a ProgressList entry: 310, 710, 1110 and
            // 1510 against 300, 700, 1100 and 1500. Below, six endcutscene events close the event
            // groups, one for each of the six entries in this list.
            fightscene.CutSceneTriggerList = new int[] { 310, 710, 1110, 1510, 1800, 9999 };

            //positions of players upon reaching cutscene
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            //cutscene have to match cutscene trigger list
            //move to location after trigger level 310
            CutSceneEvent ev = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(470, fightscene.Boundaries[1].y - 1), false);
            fightscene.CutSceneEvents.Add(ev);
            //cut scene event elevator goes up
            ev = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);
            //end cut scene event
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);

            //cut scene move to location after trigger level 710
            ev = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(870, fightscene.Boundaries[1].y - 1), false);
            fightscene.CutSceneEvents.Add(ev);
            //cut scene event elevator goes up
            ev = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);
            //end cut scene event
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);

            //cut scene move to location after trigger level 1110
            ev = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1270, fightscene.Boundaries[1].y - 1), false);
            fightscene.CutSceneEvents.Add(ev);
            //cut scene event elevator goes up
            ev = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);
            //end cut scene event
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);

            //cut scene move to location after trigger level 1510
            ev = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1670, fightscene.Boundaries[1].y - 1), false);
            fightscene.CutSceneEvents.Add(ev);
            //cut scene event elevator goes up
            ev = new CutSceneEvent(fightscene, CutSceneEventType.elevatorup, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);
            //end cut scene event
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);

            //cut scene move to location after trigger level 1800
            ev = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1845, fightscene.Boundaries[1].y - 1), false);
            fightscene.CutSceneEvents.Add(ev);
            // The conversation event takes the literal 241 together with the boss reference
            // created above.
            ev = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 241, boss);
            fightscene.CutSceneEvents.Add(ev);
            // The wakeup event passes the boss together with PersonState.attack and 10.
            ev = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ev);
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);
            //shouldnt get hit here
            ev = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ev);

            // The player starts step 30 to the left from x 140 down to 50, and their y alternates
            // between Boundaries[0].y + 10 and + 15.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 15);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);
        }
    }
}
