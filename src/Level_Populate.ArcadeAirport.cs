/*
 * Builds the arcade airport stage by filling the shared fightscene and level objects in a fixed
 * order: scene settings, layered background images, floor objects, walk boundaries, a friendly
 * character, enemy groups, progress and cutscene tables, and player start points. Most spawn
 * heights, cutscene targets and start points are offsets from the first boundary's y, so the
 * boundary block has to run before any of them is built. Several local variables are reused for
 * later enemies, and each cutscene event holds whichever person its variable points at when the
 * event is created.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        // ARCADE ------------------------------------------
        public void ArcadeAirport()
        {
            // 137 is also the target passed to AddDoorToNewLevel for the door at the prison
            // building further down, so the two values change together.
            fightscene.NextLevel = 137;
            // The boss created near the end is the only Person given the true flag, and its name
            // is copied into BossName.
            fightscene.BossCompletesLevel = false;
            fightscene.backgroundsoundindex1 = 4;
            fightscene.ExperienceMultiplier = 3.0f; // increased experience because its a bit harder
            // "none" is set here while the visible scene is built from the BackgroundImages list
            // that follows.
            fightscene.Background_Name = "none";
            level.FreeZoom = 4.0f;

            // background
            BackgroundImage tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/airport2",
                new Vector2(0f, 0f),
                new Rectangle(0, 0, 2000, 50),
                new Rectangle(0, 0, 1, 1),
                Color.White, 0f, new Vector2(0, 0), 1f,
                SpriteEffects.None, 9998f);
            // This base layer gets 9998, lower than every other layer value in this method, which
            // run from 9999 to 9999.2.
            fightscene.BackgroundImages.Add(tempback);


            // add airport roof
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(0, 98),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            // Six rooftop strips in two rows, at y 98 and y 160. Within a row the x positions step
            // by 600 (0, 600, 1200 and -200, 400, 1000), so the lower row sits 200 to the left.
            // Each strip takes the 900 by 87 region starting at y 11 with the 0.75 factor. 900 ×
            // 0.75 = 675 is wider than the 600 step, so neighbours overlap by 75 if that factor
            // scales the image.
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(-200, 160),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(600, 98),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(400, 160),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(1200, 98),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Hospital/HospitalRooftop",
                new Vector2(1000, 160),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 11, 900, 87),
                Color.Gray, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(tempback);



            // Tiles the 231 by 105 airport strip along the top. i takes 0, 173, 346 … 2941, which
            // gives 18 images, because the next value, 3114, fails the test. 231 × 0.75 = 173.25,
            // so the 173 step matches the 0.75 factor given to each tile.
            for (float i = 0; i < 3000; i = i + 173)
            {
                // Layer 9999.05 sits between the rooftops at 9999 and the shadows, tower and
                // building at 9999.1.
                tempback = new BackgroundImage(fightscene,
                    "Graphics/Backgrounds/Airport/airport2",
                    new Vector2(i, 22),
                    new Rectangle(0, 0, 0, 0),
                    new Rectangle(0, 0, 231, 105),
                    Color.White, 0f, new Vector2(0, 0), 0.75f,
                    SpriteEffects.None, 9999.05f);
                fightscene.BackgroundImages.Add(tempback);
            }

            // left background plane
            tempback = new BackgroundImage(fightscene,
                "Graphics/Overlays/Shadow",
                new Vector2(100, 70),
                new Rectangle(95, 81 , 100, 10),
                new Rectangle(0, 0, 37, 9),
                Color.White, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.1f);
            // Each plane has a shadow placed 10 below it (y 70 against 60). The shadow's first
            // rectangle sits at x − 5 and y 81, which is 70 + 11. The middle and right planes
            // repeat this at x 450 and 950, so moving a plane means moving both its shadow's
            // position and its rectangle.
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/airplane",
                new Vector2(100, 60),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 120, 60),
                Color.White, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            // The plane's 9999.2 is above its shadow's 9999.1, keeping the pair in a fixed
            // relative order.
            fightscene.BackgroundImages.Add(tempback);

            // middle background plane
            tempback = new BackgroundImage(fightscene,
                "Graphics/Overlays/Shadow",
                new Vector2(450, 70),
                new Rectangle(445, 81, 100, 10),
                new Rectangle(0, 0, 37, 9),
                Color.White, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/airplane",
                new Vector2(450, 60),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 120, 60),
                Color.Yellow, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            // This middle plane is tinted yellow, unlike the white left and right planes.
            fightscene.BackgroundImages.Add(tempback);

            // right background plane
            tempback = new BackgroundImage(fightscene,
               "Graphics/Overlays/Shadow",
               new Vector2(950, 70),
               new Rectangle(945, 81, 100, 10),
               new Rectangle(0, 0, 37, 9),
               Color.White, 0f, new Vector2(0, 0), 0.75f,
               SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(tempback);
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/airplane",
                new Vector2(950, 60),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 120, 60),
                Color.White, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(tempback);

            // barrel 1
            tempback = new BackgroundImage(fightscene,
               "Graphics/Objects/smallbluebarrel",
               new Vector2(230, 67),
               new Rectangle(0, 0, 0, 0),
               new Rectangle(0, 0, 19, 27),
               Color.Yellow, 0f, new Vector2(0, 0), 0.75f,
               SpriteEffects.None, 9999.2f);
            // Four yellow-tinted barrels from the same 19 by 27 region, at x 230, 245, 280 and
            // 305.
            fightscene.BackgroundImages.Add(tempback);

            // barrel 2
            tempback = new BackgroundImage(fightscene,
               "Graphics/Objects/smallbluebarrel",
               new Vector2(245, 67),
               new Rectangle(0, 0, 0, 0),
               new Rectangle(0, 0, 19, 27),
               Color.Yellow, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(tempback);

            // barrel 3
            tempback = new BackgroundImage(fightscene,
               "Graphics/Objects/smallbluebarrel",
               new Vector2(280, 67),
               new Rectangle(0, 0, 0, 0),
               new Rectangle(0, 0, 19, 27),
               Color.Yellow, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(tempback);

            // barrel 4
            tempback = new BackgroundImage(fightscene,
               "Graphics/Objects/smallbluebarrel",
               new Vector2(305, 77),
               new Rectangle(0, 0, 0, 0),
               new Rectangle(0, 0, 19, 27),
               Color.Yellow, 1.57f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.2f);
            // This is the only barrel with 1.57 instead of 0f in the value after the colour, and
            // it sits 10 lower (y 77) than the other three.
            fightscene.BackgroundImages.Add(tempback);


            // big control tower
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/tower1",
                new Vector2(580, 8),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 122, 92),
                Color.Gray, 0f, new Vector2(0, 0), 0.5f,
                SpriteEffects.None, 9999.1f);
            // The tower uses the 0.5 factor and a gray tint, whereas most images here use 0.75.
            fightscene.BackgroundImages.Add(tempback);
            

            // back smaller plane
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Airport/airplane",
                new Vector2(280, 55),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 120, 60),
                Color.Gray, 0f, new Vector2(0, 0), 0.5f,
                SpriteEffects.None, 9999.1f);



            // prison building
            tempback = new BackgroundImage(fightscene,
                "Graphics/Backgrounds/Prison/beige building",
                new Vector2(1420, 46),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 125, 174),
                Color.DarkSeaGreen, 0f, new Vector2(0, 0), 0.75f,
                SpriteEffects.None, 9999.1f);
            // The door added next, at (1450, 144), lies inside the area of this building image,
            // which starts at (1420, 46), so the two move together.
            fightscene.BackgroundImages.Add(tempback);
            // The 137 passed here equals fightscene.NextLevel set at the top of the method.
            fightscene.AddDoorToNewLevel(new Vector2(1450, 144), 108, 137, 0, true);

            // Places one row of kind-24 objects. i runs 25, 100, 175 … 1975, which is 27 values.
            // The inner loop body runs only for j = 246, because 246 + 150 = 396 is not below 350.
            // Each object therefore lands at y 247.1, that is 246 + 1 + 0.1.
            for (float i = 25; i < 2000; i = i + 75)
            {
                for (float j = 231 + 15; j < 350; j = j + 150)
                {
                    int k = 1;
                    if (k < 3)
                    {
                        fightscene.AddObject(new Vector2(i, j + k + 0.1f), 24);
                    }
                }
            }


            // Boundary values are written in unscaled units, multiplied by Backgroundzoom and
            // truncated to int. This first one is a 2348-wide, 1-high line at y 130. Every spawn,
            // cutscene target and player start below reads Boundaries[0].y, so this must stay the
            // first entry added: it is index 0 when the list starts empty. For example, with
            // Backgroundzoom 2 its y becomes 260 and the milkman spawns at 295.
            Boundary tempboundary = new Boundary(0, (int)(130f * fightscene.Backgroundzoom), (int)(2348f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(tempboundary);
            // A second 2348-wide line at y 240, 110 units below the first. The spawn offsets below
            // range from 10 to 65 and are added after scaling, so they fall inside this gap when
            // Backgroundzoom is 1.
            Boundary tempboundary2 = new Boundary(0, (int)(240f * fightscene.Backgroundzoom), (int)(2348f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(tempboundary2);
            // A 1-wide, 115-high piece at x 0 starting from y 125, standing at the left edge.
            Boundary tempboundary3 = new Boundary(0, (int)(125f * fightscene.Backgroundzoom), 1, (int)(115f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(tempboundary3);
            // A 110 by 110 piece at x 1893, y 125. It is the only boundary given a slope type
            // (downtop) and the extra true flag.
            Boundary tempboundary4 = new Boundary((int)(1893f * fightscene.Backgroundzoom), (int)(125f * fightscene.Backgroundzoom), (int)(110f * fightscene.Backgroundzoom), (int)(110f * fightscene.Backgroundzoom), BoundarySlopeType.downtop,true);
            fightscene.Boundaries.Add(tempboundary4);


            // The milkman is added to AICharacters and then made friendly. The same object is the
            // speaker in conversations 500 to 502 and is later woken with the flee state.
            AICharacter milkman = new AICharacter(level, fightscene, new Vector2(200f, fightscene.Boundaries[0].y + 35f), TaskForceMember.milkman, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(milkman);
            // IsBossActive is cleared here; the boss exists only as a Person created further down.
            fightscene.IsBossActive = false;
            milkman.MakeFriendly();

            //animated tiles

            fightscene.AddObject(new Vector2(733, fightscene.Boundaries[0].y + 55), 25);
            // This call and the ones around it place five kind-25 objects between x 603 and 1283,
            // at Boundaries[0].y + 55 or + 65.
            fightscene.AddObject(new Vector2(833, fightscene.Boundaries[0].y + 65), 25);
            fightscene.AddObject(new Vector2(603, fightscene.Boundaries[0].y + 65), 25);
            fightscene.AddObject(new Vector2(1233, fightscene.Boundaries[0].y + 55), 25);
            fightscene.AddObject(new Vector2(1283, fightscene.Boundaries[0].y + 65), 25);

            //-----------------------------------------
            //enemies
            Person tempperson;


            //joan malverde
            Person enemy1 = new Person(level, fightscene, new Vector2(370f, fightscene.Boundaries[0].y + 35f), 91, 349, false, PersonState.waitforrange);
            // Each Person gets a number after its position, then a value shared by its whole group
            // (349 here), then a flag that is true only for the boss. The group values rise along
            // with the groups' x positions: 349, 549, 599, 799, 949, 1149, 1449.
            Person enemy2 = new Person(level, fightscene, new Vector2(390f, fightscene.Boundaries[0].y + 10f), 92, 349, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy1);
            fightscene.Persons.Add(enemy2);


            //group on the right
            Person thug1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15f), 38, 549, false, PersonState.waitforrange);
            Person thug2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40f), 39, 549, false, PersonState.waitforrange);
            Person thug3 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15f), 93, 549, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);

            // These three use the constructor without a PersonState argument, unlike the
            // waitforrange trio placed at the same x just before.
            thug1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25f), 108, 549, false);
            thug2 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30f), 112, 549, false);
            thug3 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 15f), 111, 549, false);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);


            // burgler
            thug1 = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25f), 72, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);


            // ninjas
            thug1 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25f), 55, 799, false);
            thug2 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30f), 55, 799, false);
            thug3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 15f), 55, 799, false);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);

            // Reassigning thug1 to thug3 only replaces the local references; the earlier persons
            // stay in Persons.
            thug1 = new Person(level, fightscene, new Vector2(760, fightscene.Boundaries[0].y + 15f), 50, 799, false, PersonState.waitforrange);
            thug2 = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 30f), 50, 799, false, PersonState.waitforrange);
            thug3 = new Person(level, fightscene, new Vector2(755, fightscene.Boundaries[0].y + 25f), 50, 799, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);


            // bald man
            thug1 = new Person(level, fightscene, new Vector2(640f, 125f), 52, 799, false, PersonState.waitforrange);
            // The person above uses a fixed y of 125 instead of an offset from Boundaries[0].y, so
            // it does not follow Backgroundzoom.
            fightscene.Persons.Add(thug1);

            //black ducks
            thug1 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 15f), 34, 949, false, PersonState.waitforrange);
            thug2 = new Person(level, fightscene, new Vector2(860f, fightscene.Boundaries[0].y + 30f), 32, 949, false, PersonState.waitforrange);
            thug3 = new Person(level, fightscene, new Vector2(870f, fightscene.Boundaries[0].y + 33f), 34, 949, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);

            // crossed arms
            thug1 = new Person(level, fightscene, new Vector2(840f, 125f), 40, 949, false, PersonState.waitforrange);
            // Like the bald man, this person uses the fixed y 125 instead of a boundary offset.
            fightscene.Persons.Add(thug1);

            // a few of these dudes wait for a random range on location
            thug1 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25f), 69, 1149, false, PersonState.waitforrange);
            thug2 = new Person(level, fightscene, new Vector2(1010, fightscene.Boundaries[0].y + 30f), 69, 1149, false, PersonState.waitforrange);
            thug3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55f), 69, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);

            //room 2+

            Person enemy4 = new Person(level, fightscene, new Vector2(1020f, fightscene.Boundaries[0].y + 55f), 68, 1149, false, PersonState.waitforrange);
            Person enemy5 = new Person(level, fightscene, new Vector2(1030f, fightscene.Boundaries[0].y + 30f), 68, 1149, false, PersonState.waitforrange);
            Person enemy3 = new Person(level, fightscene, new Vector2(1020f, fightscene.Boundaries[0].y + 25f), 68, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(enemy4);
            fightscene.Persons.Add(enemy5);
            fightscene.Persons.Add(enemy3);


            // the last 4 kid rockers and the end boss
            thug1 = new Person(level, fightscene, new Vector2(1355f, fightscene.Boundaries[0].y + 15f), 69, 1449, false, PersonState.waitforrange);
            // thug1 to thug3 are reassigned for the last time here, so the wakeup events near the
            // end target these three persons and not any earlier group.
            thug2 = new Person(level, fightscene, new Vector2(1355f, fightscene.Boundaries[0].y + 35f), 31, 1449, false, PersonState.waitforrange);
            thug3 = new Person(level, fightscene, new Vector2(1365f, fightscene.Boundaries[0].y + 10f), 69, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(thug1);
            fightscene.Persons.Add(thug2);
            fightscene.Persons.Add(thug3);

            // tempperson and the reassigned enemy5 are the other two persons woken in the boss
            // cutscene. The enemy5 first created at x 1030 stays in Persons but no event refers to
            // it.
            tempperson = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 55f), 89, 1449, false, PersonState.waitforrange);
            enemy5 = new Person(level, fightscene, new Vector2(1380f, fightscene.Boundaries[0].y + 15f), 90, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(tempperson);
            fightscene.Persons.Add(enemy5);

            // nose wizard
            Person tatiana = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(tatiana);

            // This is the only Person created with true. Its Name becomes BossName, and it is the
            // speaker of conversation 261.
            Person boss = new Person(level, fightscene, new Vector2(1350f, fightscene.Boundaries[0].y + 35f), 103, 1449, true, PersonState.waitforrange);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;



            // Eight values in ascending order, from 400 to 3000.
            fightscene.ProgressList = new int[8] { 400, 600, 800, 1000, 1150, 1500, 2400, 3000};
            // Four values. The cutscene events below form three runs, each closed by an
            // endcutscene event.
            fightscene.CutSceneTriggerList = new int[4] { 0, 1160, 9999, 9999};

            // The opening run has three move-then-talk pairs. x steps from 80 to 110 to 140 at
            // Boundaries[0].y + 30, with conversations 500, 501 and 502 attached to the milkman.
            // Wakeups and an endcutscene follow. Events are appended, so each run's steps sit in
            // the list in the order written here.
            CutSceneEvent tempcut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80f, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 500, milkman);
            fightscene.CutSceneEvents.Add(tempcut);

            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110f, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 501, milkman);
            fightscene.CutSceneEvents.Add(tempcut);

            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140f, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 502, milkman);
            fightscene.CutSceneEvents.Add(tempcut);

            // The milkman is switched to flee with the value 1000, while the two enemies woken
            // next get attack with 10.
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, milkman, PersonState.flee, 1000);
            fightscene.CutSceneEvents.Add(tempcut);

            // enemy1 and enemy2 are the pair at x 370 and 390 that were created in the
            // waitforrange state.
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);

            // This closes the first run. All three endcutscene events use the same (1000, 105) and
            // true.
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(tempcut);



            // level 6 - black dock clan
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 261, boss);
            fightscene.CutSceneEvents.Add(tempcut);

            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thug1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thug2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, thug3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tempperson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, enemy5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(tempcut);

            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(tempcut);



            // A third run made of only an endcutscene event.
            tempcut = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(tempcut);


            // Players 1 and 2 start at x 60 and players 3 and 4 at x 20, all at offsets of 20 to
            // 60 from Boundaries[0].y, to the left of the first enemies at x 370.
            fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 50);
            fightscene.Player3Start = new Vector2(20, fightscene.Boundaries[0].y + 30);
            fightscene.Player4Start = new Vector2(20, fightscene.Boundaries[0].y + 60);

        }

        
    }
}
