/*
 * Builds the arcade beach stage by filling the shared fightscene object in one pass: scene
 * settings, scrolling sky and ocean layers, tiled beach sprites, props, walkable boundaries,
 * waiting enemies, cutscene scripts and player start points. Order matters in two places. The
 * boundaries must be added before any Person or start point, because those read Boundaries[0].y
 * for their vertical placement. The Person variables are reused for several groups, so the
 * cutscene wakeup events capture whichever objects the variables hold when the events are built.
 * The method returns nothing; everything it creates lives only in fightscene's lists and fields.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;


namespace TaskForce
{
    partial class Level_Populate
    {

        //---------------------------------------------------------------
        public void ArcadeNudeBeach()
        {
            // Besides the level number, the scene is given its sky background, a sound index of 1
            // and an experience multiplier of 3/2, which is 1.5.
            fightscene.NextLevel = 130;     // special for endless mode

            fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
            fightscene.backgroundsoundindex1 = 1;
            fightscene.ExperienceMultiplier = 3.0f / 2.0f;
            BackgroundImage backgroundimage;

            // clouds
            float dampen = 1.0f / 60.0f;
            // The last argument is 0.05 divided by dampen, and since dampen is 1/60 it works out
            // to 0.05 × 60 = 3.0.
            Layer layer = new CloudLayer(content, "Graphics/Backgrounds/Pleasure Point/long clouds", 0.2f, 0.98f, Color.White, 0, 10, false, 0.05f / dampen);
            fightscene.Layers.Add(layer);

            // Ocean
            layer = new Layer(content, "Graphics/Backgrounds/cliffshorizon", 0.2f, 0.95f, Color.White, 0, 0, false);
            // Horizon and water are separate layers; the water layer is kept in its own variable,
            // oceanlayer, though nothing further in this method reads it.
            fightscene.Layers.Add(layer);
            Layer oceanlayer = new Layer(content, "Graphics/Backgrounds/cliffswater", 0.25f, 0.96f, Color.White, 0, 0, false);
            fightscene.Layers.Add(oceanlayer);

            // beach
            float yy = 0;
            float depth = 0;
            // Tiles the beach in columns 180 units apart: yy takes the values 0, 180, …, 1980, so
            // the loop runs 12 times and adds 48 images. Despite its name, yy is the x coordinate.
            while (yy < 2000)
            {
                // Each column stacks four strips at y 85, 145, 180 and 215. Their depths are
                // 9999.2, 9999.21, 9999.22 and 9999.23 plus the column index, so every tile gets a
                // distinct depth that grows left to right. In column 3, for example, they are
                // 10002.2 to 10002.23.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(yy, 85), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 250, 85), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f + depth);
                fightscene.BackgroundImages.Add(backgroundimage);
                // This strip starts 10 units left of its column and, like the next two, draws only
                // the 250×50 region starting at row 35 of the texture. The three strips are
                // flipped vertically, horizontally and vertically again, so neighbouring rows do
                // not look identical.
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(yy-10, 145), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9999.21f + depth);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(yy, 180), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999.22f + depth);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/Beach", new Vector2(yy, 215), new Rectangle(0, 0, 0, 0), new Rectangle(0, 35, 250, 50), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9999.23f + depth);
                fightscene.BackgroundImages.Add(backgroundimage);
                yy += 180;
                depth++;
            }

            // beach sign
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/nudebeachsign", new Vector2(300, 23), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 77), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 99999.3f); // sign
            // The sign sits at depth 99999.3, well above the towels and umbrellas at 19999.3 and
            // the beach tiles near 10000.
            fightscene.BackgroundImages.Add(backgroundimage);
            // AddObject takes a position and a numeric object id; the ids here and below are only
            // labelled by the trailing comments.
            fightscene.AddObject(new Vector2(120, 100), 13);//trash
            fightscene.AddObject(new Vector2(792, 102), 14);//trash
            fightscene.AddObject(new Vector2(1022, 111), 11);//trash

            // towels
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel", new Vector2(555, 90), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.Yellow, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            // The first towel is tinted Color.Yellow and the second is drawn with Color.White, so
            // one texture gives two looks.
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/green towel", new Vector2(795, 89), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 42, 8), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // umbrellas
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2", new Vector2(505, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            // Umbrellas alternate between two textures whose source heights differ (43 and 45), so
            // each call's rectangle has to match its texture.
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1", new Vector2(750, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 45), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella2", new Vector2(1070, 56), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 43), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Pleasure Point/umbrella1", new Vector2(1350, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 48, 45), Color.White, 0f, new Vector2(0, 0), 1, SpriteEffects.None, 19999.3f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // more objects
            fightscene.AddObject(new Vector2(33, 100), 57);             // couch
            // Ids 55, 56 and 58 appear more than once; the same id can be placed many times at
            // different positions.
            fightscene.AddObject(new Vector2(64, 100), 55);            // chairs
            fightscene.AddObject(new Vector2(176, 100), 58);           // desk
            // Id 56 has no label here; at 694 it is placed again right after a desk, as it is
            // here.
            fightscene.AddObject(new Vector2(209, 102), 56); 
            fightscene.AddObject(new Vector2(289, 101), 59);          // desk

            fightscene.AddObject(new Vector2(389, 102), 55);
            fightscene.AddObject(new Vector2(623, 100), 55);            // chairs
            fightscene.AddObject(new Vector2(660, 100), 58);           // desk
            fightscene.AddObject(new Vector2(694, 102), 56);
            fightscene.AddObject(new Vector2(921, 105), 57);            // couch
            fightscene.AddObject(new Vector2(883, 100), 59);          // desk

            // bounding area

            // top
            Boundary boundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // This top boundary must end up at index 0: every Person and player start below is
            // placed at Boundaries[0].y plus an offset. That holds only if Boundaries is empty
            // when this method runs.
            fightscene.Boundaries.Add(boundary);

            // bottom
            boundary = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // left
            boundary = new Boundary(0, (int)(115 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            // The side walls use 1 and 135 where the top and bottom use 2200 and 1, so they run
            // crosswise to them. 115 plus 135 reaches 250, past the bottom line at 240.
            fightscene.Boundaries.Add(boundary);

            // right
            boundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(115 * fightscene.Backgroundzoom), 1, (int)(135 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            Person person;

            // gang 1
            person = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y+25), 76, 149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            Person person2;
            person2 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 30), 76, 149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            Person person3;
            person3 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 76, 149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);

            // set wait for range
            person.WaitForWhatRange = 50;
            person2.WaitForWhatRange = 50;
            person3.WaitForWhatRange = 50;


            // girl on phone
            Person phonegirl = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 145, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(phonegirl);

            // tight densen front 750
            person = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 45), 76, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            person2 = new Person(level, fightscene, new Vector2(725, fightscene.Boundaries[0].y + 30), 76, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            person3 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 76, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            // tight denesen back
            person = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 15), 76, 749, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            person2 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 30), 76, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            person3 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 40), 76, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            // right squad
            person = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 77, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            person2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), 77, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            person3 = new Person(level, fightscene, new Vector2(975, fightscene.Boundaries[0].y + 45), 77, 1049, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            // right biker coming in
            person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), 76, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            person2 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 30), 77, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            person3 = new Person(level, fightscene, new Vector2(1125, fightscene.Boundaries[0].y + 45), 76, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            // This reuses person, which is already in Persons, so the object at 1170 stays in the
            // list; only the variable moves on.
            person = new Person(level, fightscene, new Vector2(1170, fightscene.Boundaries[0].y + 15), 76, 1199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            // girl
            person = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 25), 76, 1449, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 30), 76, 1449, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 45), 76, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            // boss
            Person bossperson1 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 25), 173, 1449, true);
            fightscene.Persons.Add(bossperson1);
            fightscene.BossName = bossperson1.Name;
            

            // progress stoppers
            fightscene.ProgressList = new int[7] { 400, 750, 1050, 1200, 1500, 2400, 3000 };
            // The trigger values 410 and 1210 are each 10 past a ProgressList entry.
            fightscene.CutSceneTriggerList = new int[3] { 410, 1210,9999 };   // triggers currently tied to progress stoppers
            // cutscene attacks
            CutSceneEvent csevent;
            // nude guy joins in
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 115), false);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 32, phonegirl);
            fightscene.CutSceneEvents.Add(csevent);
            // phonegirl is switched to flee, not attack, so this script wakes no fighter.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, phonegirl, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csevent);

            // The second script moves to (1295, 115), runs conversation 31 with the boss, then
            // puts the boss and the three girl-group enemies into attack, each with the argument
            // 10.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 115), false);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 31, bossperson1);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, bossperson1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);
            // The variables person, person2 and person3 are read here, after all reassignments, so
            // moving these lines above the girl group would wake different enemies.
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csevent);
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csevent);

            // end of level cutscene
            csevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csevent);


            // The four player starts sit at x 25 to 65 near the left wall, offset 25 to 55 below
            // the top boundary. They also depend on Boundaries[0] being the top line.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(45, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(25, fightscene.Boundaries[0].y + 50);
        }

    }
}
