/*
 * Builds the old airport stage by filling the shared fightscene and level objects in one pass:
 * scene settings, background images, rows of floor objects, a sky layer, boundaries, enemies, a
 * boss, progress markers, cutscene events and player start points. Almost every Person and start
 * point is placed relative to Boundaries[0].y, so the boundaries have to be added before any of
 * them is built. Cutscene events are appended in play order and hold Person references taken from
 * local variables at the moment each event is created, so reassigning a variable afterwards does
 * not change which person an earlier event targets.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Appends to the fightscene collections instead of replacing them, and reads Boundaries[0]
        /// after adding boundaries, so the order of the blocks below matters.
        /// </summary>
        public void AirportOld()
        {

            // Kept false for this stage even though a boss is named further down through BossName.
            fightscene.BossCompletesLevel = false;

            

            // These values are passed through as given; nothing else in this method reads them.
            fightscene.backgroundsoundindex1 = 4;

            fightscene.ExperienceMultiplier = 3.0f;
            fightscene.Background_Name = "none";

            // Only this setting goes to level rather than fightscene. The camera offset of -20
            // matches the y offset later passed to the sky Layer.
            level.FreeZoom = 4.0f;
            fightscene.CameraOffsetY = -20;

            
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/night sky", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 1000, 50), Color.White, 0, new Vector2(0, 0), 1.0f, 0, 9998 + 0);

            // Six rooftop strips in three pairs, each pair made of one copy at y 98 and another
            // 200 further left at y 160, repeated at x 0, 600 and 1200. All six use the same
            // Rectangle(0, 11, 900, 87), the Gray tint and the 0.75 argument.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(0, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(-200, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(600, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(400, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(1200, 98), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/HospitalRooftop", new Vector2(1000, 160), new Rectangle(0, 0, 0, 0), new Rectangle(0, 11, 900, 87), Color.Gray, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Declared as float because it feeds straight into Vector2, which takes float
            // coordinates.
            float i;
            // Runs for i = 0, 173, 346 … 2941, that is 18 passes and 36 images, since 173 × 18 =
            // 3114 exceeds 3000. The step 173 is 231 × 0.75 = 173.25 rounded down, the crop width
            // of each tile times the 0.75 argument it is given.
            for (i = 0; i <= 3000; i = i + 173)
            {          
                // The two crops come from adjacent bands of the same airport2 sheet: the first
                // covers rows 0 to 104 and the second starts at row 105 for 16 rows. The second is
                // placed at y 54 with a higher final argument (9999.15 against 9999.05).
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2", new Vector2(i, 22), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 231, 105), Color.Tan, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.05f);
                fightscene.BackgroundImages.Add(backgroundimage);
                backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airport2", new Vector2(i, 54), new Rectangle(0, 0, 0, 0), new Rectangle(0, 105, 231, 16), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.15f);
                fightscene.BackgroundImages.Add(backgroundimage);
            }

            // Each airplane is paired with a shadow whose first Rectangle starts 5 left of the
            // airplane's x and 11 below the shadow's y: airplane at 100 gives Rectangle(95, 81,
            // …), at 450 gives 445, at 950 gives 945. Moving an airplane means moving both numbers
            // of its shadow as well.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(100, 70), new Rectangle(95, 81, 100, 10), new Rectangle(0, 0, 37, 9), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);


            // The airplane's final argument (9999.2) is higher than its shadow's (9999.1), and in
            // this file the shadow is always added to the list first.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(100, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(450, 70), new Rectangle(445, 81, 100, 10), new Rectangle(0, 0, 37, 9), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            // Same sprite and crop as the other two airplanes, told apart only by the Yellow tint.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(450, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60), Color.Yellow, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Overlays/Shadow", new Vector2(950, 70), new Rectangle(945, 81, 100, 10), new Rectangle(0, 0, 37, 9), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(950, 60), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);


            // Four barrels share one crop and tint. The first three stand at y 67, 15 to 35 apart.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(230, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27), Color.Yellow, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(245, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27), Color.Yellow, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(280, 67), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27), Color.Yellow, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
            // The fourth barrel differs from the others in two ways: its argument after the tint
            // is 1.57f instead of 0, and it sits 10 lower at y 77.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Objects/smallbluebarrel", new Vector2(305, 77), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 19, 27), Color.Yellow, 1.57f, new Vector2(0, 0), 0.75f, 0, 9999 + 0.2f);
            fightscene.BackgroundImages.Add(backgroundimage);
           
            // Five different crops are cut from the single tower1 sheet at source x 0, 123, 190
            // and 211. Each crop gets its own position, tint and scale argument (0.5, 0.75 or
            // 1.0).
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(580, 18), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 122, 92), Color.Gray, 0, new Vector2(0, 0), 0.5f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(780, -3), new Rectangle(0, 0, 0, 0), new Rectangle(123, 2, 67, 88), Color.White, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(1430, 1), new Rectangle(0, 0, 0, 0), new Rectangle(190, 2, 21, 88), Color.White, 0, new Vector2(0, 0), 1.0f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(280, 35), new Rectangle(0, 0, 0, 0), new Rectangle(211, 65, 97, 24), Color.White, 0, new Vector2(0, 0), 1.0f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/tower1", new Vector2(1280, 41), new Rectangle(0, 0, 0, 0), new Rectangle(211, 44, 50, 20), Color.White, 0, new Vector2(0, 0), 1.0f, 0, 9999 + 0.1f);
            fightscene.BackgroundImages.Add(backgroundimage);


            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/airplane", new Vector2(280, 55), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 120, 60), Color.Gray, 0, new Vector2(0, 0), 0.5f, 0, 9999 + 0.1f);
            // This building carries the highest final argument in the file (9999.3) and the only
            // DarkSeaGreen tint, and it stands near x 1420, next to the exit door added below.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/beige building", new Vector2(1420, 46), new Rectangle(0, 0, 0, 0), new Rectangle(0, 00, 125, 174), Color.DarkSeaGreen, 0, new Vector2(0, 0), 0.75f, 0, 9999 + 0.3f);
            fightscene.BackgroundImages.Add(backgroundimage);




            // The door at x 1450 lies to the right of the last enemy group (x 1355 to 1400) and
            // the boss at x 1350.
            fightscene.AddDoorToNewLevel(new Vector2(1450, 144), 108, 94, 0, true);

            Random random = new Random();

            float xx,yy;
            int randomtile;
        // The outer loop covers xx = 25, 100 … 1975, which is 27 columns. The inner loop runs only
        // once with yy = 246, because 246 + 150 = 396 is not below 350. The result is 27 objects
        // of type 24.
        for(xx=25; xx<2000; xx=xx+75)
        {
        for(yy=246; yy<350; yy=yy+150)
        {
        // randomtile is always 1 here, so every object's y becomes 246 + 1 + 0.10 = 247.10.
        randomtile=1;
        fightscene.AddObject(new Vector2(xx, yy + randomtile + 0.10f), 24);
        }
        }


           // The same night sky image is added as a Layer with the 0.9 and 0.95 factors and a -20
           // offset.
           Layer layer1 = new Layer(content, "Graphics/Backgrounds/Airport/night sky", 0.9f, 0.95f, Color.White, 0, -20, false); 
            fightscene.Layers.Add(layer1);

            // Each scaled value is truncated by the int cast. For example, with Backgroundzoom
            // 1.5, 130 becomes 195 and 2348 becomes 3522, while 125 × 1.5 = 187.5 becomes 187. If
            // the list starts empty, boundary1 is Boundaries[0], whose y anchors the placements
            // below.
            Boundary boundary1 = new Boundary(0, (int)(130 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);
            Boundary boundary2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);

            // boundary3 is 1 wide and 115 × zoom tall, in contrast to the 1-tall horizontal
            // boundaries above it.
            Boundary boundary3 = new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);


            // This is the only boundary built with a slope type (downtop) and the extra true flag.
            // Its x, 1893 × zoom, sits near the right end of the 2348 × zoom span.
            Boundary boundary4 = new Boundary((int)(1893 * fightscene.Backgroundzoom) , (int)(125 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary4);


            // WaitForWhatRange is set after the Add call. This still takes effect because the list
            // holds the same object that linus refers to.
            Person linus = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 35), 179, 0, false, PersonState.waitforrange);
            fightscene.Persons.Add(linus);
            linus.WaitForWhatRange = 50;
            // Five objects of type 25 are placed 55 or 65 below the ground line, at x 603, 733,
            // 833, 1233 and 1283.
            fightscene.AddObject(new Vector2(733, fightscene.Boundaries[0].y + 55), 25);
            fightscene.AddObject(new Vector2(833, fightscene.Boundaries[0].y + 65), 25);

            fightscene.AddObject(new Vector2(603, fightscene.Boundaries[0].y + 65), 25);
            fightscene.AddObject(new Vector2(1233, fightscene.Boundaries[0].y + 55), 25);
            fightscene.AddObject(new Vector2(1283, fightscene.Boundaries[0].y + 65), 25);

            // Both guards share the value 349 and are later woken to attack by the first cutscene
            // through these two variables.
            Person guard1 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 35), 91, 349, false, PersonState.waitforrange);
            Person guard2 = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 10), 92, 349, false, PersonState.waitforrange);
            fightscene.Persons.Add(guard1);
            fightscene.Persons.Add(guard2);

            // Enemies come in groups that share the second int: 349, 549, 599, 799, 949, 1149 and
            // 1449 in this method. These rise as x rises, the same way the ProgressList values do.
            Person officer3 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), 38, 549, false, PersonState.waitforrange);
            Person officer4 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40), 39, 549, false, PersonState.waitforrange);
            Person officer5 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 93, 549, false, PersonState.waitforrange);
            fightscene.Persons.Add(officer3);
            fightscene.Persons.Add(officer4);
            fightscene.Persons.Add(officer5);

            // Reassigning officer3 to officer5 does not remove the previous trio, which is already
            // in Persons. This trio is built without a PersonState argument, unlike the trio above
            // that stands at nearly the same spots.
            officer3 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), 108, 549, false);
            officer4 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 112, 549, false);
            officer5 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 15), 111, 549, false);

            fightscene.Persons.Add(officer3);
            fightscene.Persons.Add(officer4);
            fightscene.Persons.Add(officer5);



            // Only this person uses 599, set apart from the 549 group it stands next to.
            Person officer1 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), 72, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(officer1);

            // This trio of type 55 is built without a PersonState argument, while the type-50 trio
            // that follows in the same 799 group has one.
            officer1 = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 55, 799, false);
            Person officer2 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), 55, 799, false);
            officer3 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 15), 55, 799, false);
           
            fightscene.Persons.Add(officer1);
            fightscene.Persons.Add(officer2);
            fightscene.Persons.Add(officer3);



            officer1 = new Person(level, fightscene, new Vector2(760, fightscene.Boundaries[0].y + 15), 50, 799, false, PersonState.waitforrange);
            officer2 = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 30), 50, 799, false, PersonState.waitforrange);
            officer3 = new Person(level, fightscene, new Vector2(755, fightscene.Boundaries[0].y + 25), 50, 799, false, PersonState.waitforrange);

            fightscene.Persons.Add(officer1);
            fightscene.Persons.Add(officer2);
            fightscene.Persons.Add(officer3);

            // This person is placed at the absolute y 125 rather than relative to Boundaries[0].y,
            // so it does not follow the ground line if Backgroundzoom changes.
            officer1 = new Person(level, fightscene, new Vector2(640, 125), 52, 799, false, PersonState.waitforrange);
            fightscene.Persons.Add(officer1);


            officer1 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 15), 34, 949, false, PersonState.waitforrange);
            officer2 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 30), 32, 949, false, PersonState.waitforrange);
            officer3 = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 33), 34, 949, false, PersonState.waitforrange);
            fightscene.Persons.Add(officer1);
            fightscene.Persons.Add(officer2);
            fightscene.Persons.Add(officer3);


            // Like the person at x 640, this one uses the fixed y 125.
            officer1 = new Person(level, fightscene, new Vector2(840, 125), 40, 949, false, PersonState.waitforrange);

            fightscene.Persons.Add(officer1);


            officer1 = new Person(level, fightscene, new Vector2(1082, fightscene.Boundaries[0].y + 25), 69, 1149, false, PersonState.waitforrange);
            officer2 = new Person(level, fightscene, new Vector2(1010, fightscene.Boundaries[0].y + 30), 69, 1149, false, PersonState.waitforrange);
            officer3 = new Person(level, fightscene, new Vector2(1092, fightscene.Boundaries[0].y + 55), 69, 1149, false, PersonState.waitforrange);

            fightscene.Persons.Add(officer1);
            fightscene.Persons.Add(officer2);
            fightscene.Persons.Add(officer3);


            // officer3 to officer5 now point to the second 1149 trio. The first trio built from
            // these variables stays in Persons.
            officer3 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 55), 68, 1149, false, PersonState.waitforrange);
            officer4 = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 30), 68, 1149, false, PersonState.waitforrange);


            officer5 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 25), 68, 1149, false, PersonState.waitforrange);

            fightscene.Persons.Add(officer3);
            fightscene.Persons.Add(officer4);
            fightscene.Persons.Add(officer5);


            // These are the final values of officer1 to officer3. The second cutscene wakes
            // exactly these three, not any of the earlier people assigned to the same variables.
            officer1 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 15), 69, 1449, false, PersonState.waitforrange);
            officer2 = new Person(level, fightscene, new Vector2(1355, fightscene.Boundaries[0].y + 35), 31, 1449, false, PersonState.waitforrange);
            officer3 = new Person(level, fightscene, new Vector2(1365, fightscene.Boundaries[0].y + 10), 69, 1449, false, PersonState.waitforrange);
          
            fightscene.Persons.Add(officer1);
            fightscene.Persons.Add(officer2);
            fightscene.Persons.Add(officer3);

            // officer4 and officer5 are assigned here for the last time, so the second cutscene's
            // wakeup events for those two variables target these two people.
            officer4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 55), 89, 1449, false, PersonState.waitforrange);
        
            officer5 = new Person(level, fightscene, new Vector2(1380, fightscene.Boundaries[0].y + 15), 90, 1449, false, PersonState.waitforrange);
           
            fightscene.Persons.Add(officer4);
            fightscene.Persons.Add(officer5);


            Person BB = new Person(level, fightscene, new Vector2(8435, fightscene.Boundaries[0].y + 50), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(BB);


            // manko is the only Person in this method built with true as its sixth argument. Its
            // Name is copied into BossName right after it is added.
            Person manko = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 103, 1449, true, PersonState.waitforrange);
            fightscene.Persons.Add(manko);
            fightscene.BossName = manko.Name;


            // The eight values rise from 400 to 3000 and start just above the first enemy group at
            // x 349.
            fightscene.ProgressList = new int[] { 400, 600, 800, 1000, 1150, 1500, 2400, 3000 };

            // Four entries. The list of events below contains four endcutscene markers, the same
            // number.
            fightscene.CutSceneTriggerList = new int[] { 0, 1160, 9999, 9999 };


            //ok now the first cutscene
            CutSceneEvent csEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80, fightscene.Boundaries[0].y + 30), false);
            // The first block alternates moves with conversations 500, 501 and 502, stepping x
            // from 80 to 110 to 140 at ground + 30. The block then wakes linus and the two guards
            // and closes with an endcutscene.
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 500, linus);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 501, linus);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 502, linus);
            fightscene.CutSceneEvents.Add(csEvent);

            // Unlike every other wakeup here, this one switches linus to kidnapping and passes
            // 1000; the others pass attack and 10.
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, linus, PersonState.kidnapping, 1000);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, guard1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, guard2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);


            // The first endcutscene marker closes the opening block. Each event is appended, so
            // the list order is the play order.
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csEvent);


            // The second block moves to (1245, 135), runs conversation 261 with the boss, then
            // wakes the boss and officer1 to officer5.
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false);
            fightscene.CutSceneEvents.Add(csEvent);


            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 261, manko);
            fightscene.CutSceneEvents.Add(csEvent);

            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, manko, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);

            // These five wakeups use the variables as they stand at this point, which means the
            // 1449 group placed between x 1355 and 1400.
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, officer5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(csEvent);




            // The third and fourth endcutscene markers follow one after the other with no events
            // between them.
            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csEvent);


            csEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(csEvent);


            // Two start points are at x 60 and two at x 20, all offset from the ground line. They
            // sit left of linus at x 200 and of the first cutscene's walk targets at x 80 to 140.
            fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 50);
            fightscene.Player3Start = new Vector2(20, fightscene.Boundaries[0].y + 30);
            fightscene.Player4Start = new Vector2(20, fightscene.Boundaries[0].y + 60);


        }
    }
}
