/*
 * Two level builders fill the shared fightscene, and set level.FreeZoom, for one stage each:
 * timers, paired scrolling layers, background images, boundaries, props, enemies and a boss,
 * progress and cutscene trigger lists, a scripted cutscene and player start points. Both methods
 * follow the same order, and the order matters: boundaries are added before anything that reads
 * fightscene.Boundaries[0].y, which is every Person, the move-to cutscene target and all player
 * starts. Index 0 is only the floor boundary added here if Boundaries is empty on entry, so each
 * builder expects a fresh fightscene. Enemy variables are reused slots, so cutscene events that
 * name them target the last batch created.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {

        //helicopter interior
        public void HelicopterInterior()
        {
            fightscene.Background_Name = "Graphics/Backgrounds/DowntownSC/dtshops";
            // Set to 3 here and to 2 in ElevatedTrain; both builders set level.FreeZoom to 5.
            fightscene.ExperienceMultiplier = 3;
            level.FreeZoom = 5;
            fightscene.CameraOffsetY = 30;
            fightscene.Background_Name = "none";//no background

            //layers
            float levelseconds = 1 / 60.0f;
            // Restart and current time get the same value, 0.5, so the first countdown is as long
            // as the ones that follow.
            fightscene.Timer1Restart = (1.0f / 2.0f);
            fightscene.Timer1Time = (1.0f / 2.0f);
            // Layers come in pairs that share texture, numeric arguments and tint and differ only
            // in x. Each pair is 1125 apart (0/1125, -535/590, -335/790), so two copies of the
            // same image sit side by side.
            Layer l = new Layer(content, "Graphics/Backgrounds/deserthorizon", .2f, .94f, Color.SaddleBrown, 0, 20, false, 0.4f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/deserthorizon", .2f, .94f, Color.SaddleBrown, 1125, 20, false, 0.4f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .96f, Color.SaddleBrown, -535, 55, false, 0.8f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .96f, Color.SaddleBrown, 590, 55, false, 0.8f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .97f, Color.SandyBrown, -335, 85, false, 0.9f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/desert scroll", .25f, .97f, Color.SandyBrown, 790, 85, false, 0.9f / levelseconds);
            fightscene.Layers.Add(l);

            //Background Images
            BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0.0f, 0.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 358, 200), Color.Yellow, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.1f);

            // The step of 268 is at least the bound of 100, so this loop runs once, at x = 0, and
            // adds a single image at y 35.
            for (float x = 0.0f; x < 100; x = x + 268)
            {
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(x, 35.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 50, 354, 135), Color.Yellow, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi);
            }

            //boundaries
            Boundary bo = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // bo is added first, so it is Boundaries[0]. Its y, 125 times Backgroundzoom truncated
            // to int, is the base for every Person, cutscene position and player start below; with
            // a zoom of 2 it would be 250. bo and bz use 2200 scaled and 1 in the last two
            // arguments. bb and ba swap that, putting 1 third and a 265 span fourth, at x 0 and x
            // 370 scaled.
            fightscene.Boundaries.Add(bo);
            Boundary bz = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bz);
            Boundary bb = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1,
                (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bb);
            Boundary ba = new Boundary((int)(370 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom),
                1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(ba);

            // Four objects of kind 62 on the line y = 105 at x 119, 139, 159 and 189.
            fightscene.AddObject(new Vector2(119, 105), 62);
            fightscene.AddObject(new Vector2(139, 105), 62);
            fightscene.AddObject(new Vector2(159, 105), 62);
            fightscene.AddObject(new Vector2(189, 105), 62);


            //foreground objects
            ForegroundObject forobj = new ForegroundObject(level, fightscene, new Vector2(0, 170), 2);
            // One foreground object of kind 2 at (0, 170).
            fightscene.ForegroundObjects.Add(forobj);

            //add people
            PersonType attack = PersonType.Military;
            // Nine Military enemies in three batches of three, all with 99 and false. Their y is
            // Boundaries[0].y plus 15 to 30. p, p2 and p3 are reassigned per batch after being
            // added, so the list keeps all nine, while the variables end on the x 140, 175 and 120
            // batch used by the wakeup events.
            Person p = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 25),
                (int)attack, 99.0f, false);
            Person p2 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30),
                (int)attack, 99.0f, false);
            Person p3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 25),
                (int)attack, 99.0f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 15),
                (int)attack, 99.0f, false);
            p2 = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30),
                (int)attack, 99.0f, false);
            p3 = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25),
                (int)attack, 99.0f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            p = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 15),
                (int)attack, 99.0f, false);
            p2 = new Person(level, fightscene, new Vector2(175, fightscene.Boundaries[0].y + 30),
                (int)attack, 99.0f, false);
            p3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25),
                (int)attack, 99.0f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            PersonType boss = PersonType.HenchmanKite;
            // The boss uses 1399 and true, where the Military enemies use 99 and false. BossName
            // is read from pd.Name right after construction, so the name comes from the Person
            // constructor.
            Person pd = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 30),
                (int)boss, 1399.0f, true);
            fightscene.Persons.Add(pd);
            fightscene.BossName = pd.Name;

            //progress list
            fightscene.ProgressList = new int[2] { 250, 380};
            // ProgressList holds 250 and 380; the cutscene triggers are 1210 and 9999.
            fightscene.CutSceneTriggerList = new int[2] { 1210, 9999 };
            // Where players 2–4 stand relative to the move-to target during the cutscene.
            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 00);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);
            // Events run in the order they are added. The sequence is: move to x 268 at floor +
            // 10, conversation 730 with the boss, a special attack by the boss, wakeups for p, p2
            // and p3, then two identical end events at (1000, 105).
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2
                (268, fightscene.Boundaries[0].y + 10), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 730, pd);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.special, pd, PersonState.attack, 1);
            fightscene.CutSceneEvents.Add(cse);
            // p, p2 and p3 here are the last batch created (x 140, 175, 120), not the first ones
            // added.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cse);

            //player starts
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 20);
            // Starts step left 30 at a time (140, 110, 80, 50) and alternate between floor + 20
            // and floor + 35, so players don't overlap.
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 35);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 20);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 35);
            // Called after the player starts are set here; ElevatedTrain calls it with the same
            // 20, 1 before setting them.
            fightscene.StartSwinging(20, 1);

        }

        /// <summary>
        /// Builds the elevated-train stage with the same steps as HelicopterInterior. It uses city
        /// layers, a repeating car interior with seats, a much longer playfield, thirty Thug
        /// enemies in rising groups, and a BerserkerKite boss woken by the cutscene.
        /// </summary>
        public void ElevatedTrain()
        {
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2;
            level.FreeZoom = 5;
            fightscene.CameraOffsetY = 50;
            fightscene.Background_Name = "none";//no background

            //layers
            fightscene.Timer1Restart = (1.0f / 1.0f);
            // Restart and current time are both 1.0, twice the helicopter's 0.5.
            fightscene.Timer1Time = (1.0f / 1.0f);
            float levelseconds = 1 / 60.0f;
            // Two pairs of layers, each pair 1125 apart in x. Speeds work out to 0.8 × 60 = 48 and
            // 0.9 × 60 = 54.
            Layer l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", .2f, .95f, Color.White, 0, 30, false, 0.8f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings1", .2f, .95f, Color.White, 1125, 30, false, 0.8f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", .25f, .96f, Color.White, 0, 50, false, 0.9f / levelseconds);
            fightscene.Layers.Add(l);
            l = new Layer(content, "Graphics/Backgrounds/Overpass/buildings2", .25f, .96f, Color.White, 1125, 50, false, 0.9f / levelseconds);
            fightscene.Layers.Add(l);

            //Background Images
            BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0.0f, 0.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 358, 200), Color.Yellow, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.1f);

            // x takes 0, 268, … 1876 (8 × 268 = 2144 stops it), so 8 iterations. Each adds one
            // tinted car image at x and four seats, for 40 images in all.
            for (float x = 0.0f; x < 2000; x = x + 268)
            {
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(x, 0.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 358, 200), Color.LightBlue, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bi);
                // Seats sit at x, x + 55, x + 110 and x + 165 on y 79. The final argument rises
                // 9999.2 to 9999.5 so each seat has a distinct value above the car's 9999.1.
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x, 79.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 77, 40), Color.White, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(bi);
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x+55, 79.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 77, 40), Color.White, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(bi);
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x + 110, 79.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 80, 40), Color.White, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(bi);
                bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x + 165, 79.0f),
                new Rectangle(0, 0, 000, 0), new Rectangle(0, 0, 80, 40), Color.White, 0.0f, new Vector2(0, 0), .75f,
                SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(bi);
            }
            //boundaries
            Boundary bo = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // Same layout as the helicopter stage, except the floor is at 137 scaled and the
            // second vertical boundary is at 2200 scaled instead of 370, which spans the whole
            // train.
            fightscene.Boundaries.Add(bo);
            Boundary bz = new Boundary(0, (int)(180 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bz);
            Boundary bb = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1,
                (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(bb);
            Boundary ba = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom),
                1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(ba);

            // x runs 10, 60, … 1160, which is 24 iterations. Two objects each (x and x + 25) give
            // 48 objects of kind 185 every 25 units along y 37, from 10 to 1185.
            for (float x = 10; x < 1200; x = x + 50)
            {
                fightscene.AddObject(new Vector2(x, 37.0f), 185);
                fightscene.AddObject(new Vector2(x + 25, 37.0f), 185);
            }

            //add people
            PersonType attack = PersonType.Thug;
            // Only slots 0 to 2 of the 16 are used, as reusable holders. Each batch overwrites
            // them after adding the previous three to Persons, so Persons gets all thirty, and the
            // slots end on the last batch.
            Person[] person = new Person[16];
            // Batches come in pairs with the same fourth argument, which rises with x. The value
            // is 399 near x 250–375, 699 near 500–650, 999 near 860–950, 1199 near 1030–1150 and
            // 1399 near 1370–1480.
            person[0] = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 15),
                (int)attack, 399.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30),
                (int)attack, 399.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 35),
                (int)attack, 399.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            person[0] = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 15),
                (int)attack, 399.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(375, fightscene.Boundaries[0].y + 30),
                (int)attack, 399.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25),
                (int)attack, 399.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            person[0] = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15),
                (int)attack, 699.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30),
                (int)attack, 699.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25),
                (int)attack, 699.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            person[0] = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15),
                (int)attack, 699.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30),
                (int)attack, 699.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30),
                (int)attack, 699.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);

            person[0] = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15),
                (int)attack, 999.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30),
                (int)attack, 999.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 35),
                (int)attack, 999.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            person[0] = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15),
                (int)attack, 999.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20),
                (int)attack, 999.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30),
                (int)attack, 999.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);

            person[0] = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15),
                (int)attack, 1199.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30),
                (int)attack, 1199.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25),
                (int)attack, 1199.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            person[0] = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15),
                (int)attack, 1199.0f, false);
            person[1] = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30),
                (int)attack, 1199.0f, false);
            person[2] = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25),
                (int)attack, 1199.0f, false);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);

            // The last six use the overload that also takes PersonState.waitforrange, unlike the
            // earlier twenty-four.
            person[0] = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            person[1] = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            person[2] = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);
            // After this batch, person[0..2] hold the enemies at x 1460, 1480 and 1460, which the
            // wakeup events below target.
            person[0] = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            person[1] = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            person[2] = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 25),
                (int)attack, 1399.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person[0]);
            fightscene.Persons.Add(person[1]);
            fightscene.Persons.Add(person[2]);

            PersonType boss = PersonType.BerserkerKite;
            // The boss stands at x 1350, beside the waitforrange group, and uses true where every
            // Thug uses false. BossName is taken from it after construction.
            Person pd = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15),
                (int)boss, 1399.0f, true);
            fightscene.Persons.Add(pd);
            fightscene.BossName = pd.Name;

            //progress list
            fightscene.ProgressList = new int[6] { 400, 700, 1000, 1200, 2400, 3000 };
            // Six progress values, 400 to 3000, against two in the helicopter stage; the cutscene
            // triggers are the same 1210 and 9999.
            fightscene.CutSceneTriggerList = new int[2] { 1210, 9999 };

            // Players 2 and 4 sit 10 above the move-to target and player 3 sits 10 below, the
            // reverse of the helicopter stage's pattern.
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, +10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            // The sequence is: move to x 1245 at floor + 20, conversation 161 with the boss,
            // wakeups for the boss and the last three Thugs, then two identical end events at
            // (1000, 105).
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2
                (1245, fightscene.Boundaries[0].y + 20), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 161, pd);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pd, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person[0], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person[1], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person[2], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105),
                true);
            fightscene.CutSceneEvents.Add(cse);

            // Called here before the player starts are set, with the same 20, 1 as the helicopter
            // stage.
            fightscene.StartSwinging(20, 1);
            // Starts step left 30 at a time from 140 to 50, at floor + 10, + 25, + 10 and + 15.
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);

        }
    }
}
