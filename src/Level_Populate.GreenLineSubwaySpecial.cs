/*
 * Builds one fight scene by filling the shared fightscene object with settings, scrolling layers,
 * background images, props, boundaries, people, cutscene events, tutorial data and player start
 * points. Everything happens in one pass and the order matters: the first Boundary added becomes
 * Boundaries[0], and nearly every person, cutscene move and player start reads its y from it. The
 * locals person, person2, person3, person4 and kingrexlarge are reused across groups, so the
 * cutscene events built near the end capture whichever instances those variables hold at that
 * moment. The tutorial data is a set of parallel arrays indexed together, so they must keep equal
 * lengths.
 */
using System;

using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Takes no arguments and works through level, content and fightscene from the enclosing
        /// partial class. It appends to fightscene's lists rather than clearing them, so a second
        /// call on the same scene appends a second copy of every layer, image, object, boundary,
        /// person and event.
        /// </summary>
        public void GreenLineSubwaySpecial()
        {
            // Scene-wide settings are plain assignments, so their order among themselves does not
            // matter; FreeZoom is the only one stored on level rather than on fightscene.
            fightscene.backgroundsoundindex1 = 9;
            fightscene.ExperienceMultiplier = 2.0f;
            fightscene.Background_Name = "none";
            level.FreeZoom = 5.0f;
            fightscene.CameraOffsetY = 60;

            // Declared once and reassigned for every background image below; an instance stays in
            // the scene only if it is passed to BackgroundImages.Add before the variable is
            // reassigned.
            BackgroundImage image;
            fightscene.Background_Name = "none";

            // Timer1Time starts equal to Timer1Restart, both 1.0.
            fightscene.Timer1Restart = 1.0f;
            fightscene.Timer1Time = 1.0f;

            // Lime tints the car bodies, and Green tints the seat overlays and the handle objects.
            Color colorgreen = Color.Lime;
            Color colordarkgreen = Color.Green;

            // 60 fps
            float adjustment = 1.0f / 60.0f;

            // The last argument is 2.8 divided by 1/60, which is 2.8 * 60 = 168.0.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f / adjustment);
            fightscene.Layers.Add(layer);

            // Second copy of the wall layer, identical to the first except for 1125 in place of 0
            // as the sixth argument.
            layer = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 2.8f / adjustment);
            fightscene.Layers.Add(layer);

            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway1", new Vector2(0.0f, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), Color.Yellow, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.1f);

            // Unlike the car and seat images, the floor passes a non-zero first Rectangle (0, 99,
            // 2000, 150) along with the same 358 by 133 source rectangle used for the car.
            image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subwayfloor1", new Vector2(0.0f, 0.0f), new Rectangle(0, 99, 2000, 150), new Rectangle(0, 0, 358, 133), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(image);

            // 268 width, 133 height
            for (float x = 0; x < 2000; x += 268)
            {
                // The loop runs for x = 0, 268, ..., 1876, which is eight passes; the step matches
                // the 268 width noted above, and the last car starts before 2000. Each pass adds
                // nine images: one Lime car body at x and four seats, each drawn as two images.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(x, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 133), colorgreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(image);

                // Each seat is drawn twice at the same position: a white seat2 image, then a
                // dark-green black-and-white copy whose last argument is 0.01 higher (9999.2, then
                // 9999.21). This keeps each pair adjacent in that value and above the car's
                // 9999.1.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.2f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(x, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), colordarkgreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.21f);
                fightscene.BackgroundImages.Add(image);

                // Seats step 55 along x from the car origin, landing at x, x+55, x+110 and x+165;
                // for the car at x = 268 that gives 268, 323, 378 and 433.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.3f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(x + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), colordarkgreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.31f);
                fightscene.BackgroundImages.Add(image);

                // The third and fourth seats use an 80-wide source rectangle instead of 77, and
                // their last arguments continue the pattern at 9999.4/9999.41 and 9999.5/9999.51.
                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x + 55.0f + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.4f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(x + 55.0f + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), colordarkgreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.41f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(x + 55.0f + 55.0f + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.5f);
                fightscene.BackgroundImages.Add(image);

                image = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(x + 55.0f + 55.0f + 55.0f, 79.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), colordarkgreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.51f);
                fightscene.BackgroundImages.Add(image);
            }

            // subway handle
            for (float x = 0; x < 2200; x += 75)
            {
                // The handle loop runs for x = 0, 75, ..., 2175, which places thirty objects at y
                // 165 (40 + 125) and reaches past the 2000 span of the car loop. Each type 48
                // object is tinted dark green before it is added.
                Object pole = new Object(level, fightscene, new Vector2(x, 40.0f + 125.0f), 48);
                pole.Color = colordarkgreen;
                fightscene.Objects.Add(pole);
            }

            // Five signs sit along the top at x 242, 448, 717, 1045 and 1251, all at y 15. Each
            // sign is followed by a pixelsheet image at the same x and y 17 with a last argument
            // of 9999.59, just below the sign's 9999.6.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242.0f, 15.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Green, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            // The pixelsheet entry's first Rectangle starts one unit left of the sign x with width
            // 92; for the other four signs, it starts two units left with width 93.
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242.0f, 17.0f), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // The middle sign uses a different texture and reads source row 54 instead of 4,
            // keeping the same 118 by 17 size.
            image = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448.0f, 15.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448.0f, 17.0f), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // The timing signs differ only in tint: Green for the first, SeaGreen for this one,
            // and White for the last two.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717.0f, 15.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.SeaGreen, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717.0f, 17.0f), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // The last two signs are untinted, and their pixelsheet rectangles start at 1043 and
            // 1249, two units left of their sign x.
            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1045.0f, 15.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045.0f, 17.0f), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251.0f, 15.0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.6f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251.0f, 17.0f), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9999.59f);
            fightscene.BackgroundImages.Add(image);

            // This boundary must be added first, because it becomes Boundaries[0], and every later
            // person, cutscene move and player start takes its y from Boundaries[0].y. Coordinates
            // are scaled by Backgroundzoom and then truncated by the int casts; with a zoom of
            // 1.5, the 137 becomes 205 (205.5 truncated) and 2400 becomes 3600.
            Boundary boundary = new Boundary(-50, (int)(137 * fightscene.Backgroundzoom), (int)(2400 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // A second horizontal strip at 200 scaled, with the same x, width and last argument as
            // the first.
            Boundary boundaryleft = new Boundary(-50, (int)(200.0f * fightscene.Backgroundzoom), (int)(2400.0f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundaryleft);

            // The last two boundaries reverse the pattern of the first two, passing 1 as the third
            // argument and 265 scaled as the fourth. One sits at x -50 and the other at 2400 *
            // Backgroundzoom, the far end of the horizontal strips.
            Boundary boundaryLeft2 = new Boundary(-50, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundaryLeft2);

            Boundary boundaryRight2 = new Boundary((int)(2400 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundaryRight2);

            for (float x = 10.0f; x < 1200.0f; x += 50.0f)
            {
                // x takes 10, 60, ..., 1160 over twenty-four passes, and each pass adds two type
                // 185 objects 25 apart at y 37. That gives 48 objects at x 10, 35, 60, ..., 1185.
                fightscene.AddObject(new Vector2(x, 37), 185);
                fightscene.AddObject(new Vector2(x + 25.0f, 37), 185);
            }

            // people
            Person person = new Person(level, fightscene, new Vector2(300.0f, fightscene.Boundaries[0].y + 30), 137, 4.0f + 295, false, PersonState.waitforrange);
            // The type 137 person created above at x 300 in waitforrange is never reassigned, so
            // cutscene block 0 later talks through and wakes this exact instance.
            fightscene.Persons.Add(person);

            // Enemy groups of three reuse person2, person3 and person4, and only the Add calls
            // keep earlier groups. The fifth argument is 4 plus a per-group value, so 4.0f + 295
            // is 299.0; the groups share 299, 699, 999, 1199 and 1399.
            Person person2 = new Person(level, fightscene, new Vector2(400.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 295, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(375.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 295, false, PersonState.waitforrange);
            Person person4 = new Person(level, fightscene, new Vector2(350.0f, fightscene.Boundaries[0].y + 35), 11, 4.0f + 295, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(440.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 295, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(475.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 295, false, PersonState.waitforrange);
            person4 = new Person(level, fightscene, new Vector2(420.0f, fightscene.Boundaries[0].y + 25), 11, 4.0f + 295, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            // From here through the 1199 groups, the constructor is called without a PersonState,
            // so these people start in whatever state that overload gives them, unlike the
            // waitforrange groups before and after.
            person2 = new Person(level, fightscene, new Vector2(500.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 695, false);
            person3 = new Person(level, fightscene, new Vector2(550.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 695, false);
            person4 = new Person(level, fightscene, new Vector2(570.0f, fightscene.Boundaries[0].y + 25), 11, 4.0f + 695, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(600.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 695, false);
            person3 = new Person(level, fightscene, new Vector2(650.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 695, false);
            person4 = new Person(level, fightscene, new Vector2(620.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 695, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(860.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 995, false);
            person3 = new Person(level, fightscene, new Vector2(920.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 995, false);
            person4 = new Person(level, fightscene, new Vector2(870.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 995, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(900.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 995, false);
            person3 = new Person(level, fightscene, new Vector2(950.0f, fightscene.Boundaries[0].y + 20), 11, 4.0f + 995, false);
            person4 = new Person(level, fightscene, new Vector2(950.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 995, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(1030.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 1195, false);
            // Type 20 is mixed into the type 11 groups here and in the two 1399 groups.
            person3 = new Person(level, fightscene, new Vector2(1050.0f, fightscene.Boundaries[0].y + 30), 20, 4.0f + 1195, false);
            person4 = new Person(level, fightscene, new Vector2(1060.0f, fightscene.Boundaries[0].y + 25), 11, 4.0f + 1195, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(1100.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 1195, false);
            person3 = new Person(level, fightscene, new Vector2(1150.0f, fightscene.Boundaries[0].y + 30), 11, 4.0f + 1195, false);
            person4 = new Person(level, fightscene, new Vector2(1150.0f, fightscene.Boundaries[0].y + 25), 11, 4.0f + 1195, false);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            // The last two groups return to waitforrange with 1399. The final group (x 1460, 1480,
            // 1460) is what person2, person3 and person4 still hold when cutscene block 1 wakes
            // them, so no earlier group is woken by that block.
            person2 = new Person(level, fightscene, new Vector2(1370.0f, fightscene.Boundaries[0].y + 30), 20, 4.0f + 1395, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1390.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 1395, false, PersonState.waitforrange);
            person4 = new Person(level, fightscene, new Vector2(1370.0f, fightscene.Boundaries[0].y + 20), 20, 4.0f + 1395, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            person2 = new Person(level, fightscene, new Vector2(1460.0f, fightscene.Boundaries[0].y + 15), 11, 4.0f + 1395, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1480.0f, fightscene.Boundaries[0].y + 30), 20, 4.0f + 1395, false, PersonState.waitforrange);
            person4 = new Person(level, fightscene, new Vector2(1460.0f, fightscene.Boundaries[0].y + 20), 11, 4.0f + 1395, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person4);

            // The only person created with true as the last argument is type 112, sharing the 1399
            // value with the groups around it. It must exist before BossName is read from its
            // Name, and cutscene block 1 talks through and wakes this instance.
            Person kingrexlarge = new Person(level, fightscene, new Vector2(1350.0f, fightscene.Boundaries[0].y + 15), 112, 4.0f + 1395, true);
            fightscene.Persons.Add(kingrexlarge);

            fightscene.BossName = kingrexlarge.Name;

            // Eight trios of type 137 with 399 follow. Every member gets MustBeUnharmed,
            // EndlessLoop, IsDocile and IsEnemy, and within a trio at most one gets IsTalker and
            // at most one gets IsRunner. The flags are set on the local variable after Add, which
            // reaches the listed object only if Person is a reference type.
            Person ushimitsu = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            Person kohagen = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            Person otohime = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;

            // In the second trio, ushimitsu talks and kohagen runs.
            ushimitsu = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.EndlessLoop = true;
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            ushimitsu.IsTalker = true;
            fightscene.Persons.Add(kohagen);
            kohagen.EndlessLoop = true;
            kohagen.MustBeUnharmed = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            kohagen.IsRunner = true;
            fightscene.Persons.Add(otohime);
            otohime.EndlessLoop = true;
            otohime.MustBeUnharmed = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;

            // The third trio swaps roles: kohagen talks and otohime runs.
            ushimitsu = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            kohagen.IsTalker = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;
            otohime.IsRunner = true;

            // The fourth trio repeats the second's roles, and the fifth repeats the third's.
            ushimitsu = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(980, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            ushimitsu.IsTalker = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            kohagen.IsRunner = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;

            ushimitsu = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(1180, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            kohagen.IsTalker = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;
            otohime.IsRunner = true;

            // The sixth and seventh trios give only otohime IsRunner and give nobody IsTalker.
            ushimitsu = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(1280, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;
            otohime.IsRunner = true;

            ushimitsu = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;
            otohime.IsRunner = true;

            ushimitsu = new Person(level, fightscene, new Vector2(1600, fightscene.Boundaries[0].y + 15), 137, 4.0f + 395, false);
            kohagen = new Person(level, fightscene, new Vector2(1650, fightscene.Boundaries[0].y + 25), 137, 4.0f + 395, false);
            otohime = new Person(level, fightscene, new Vector2(1580, fightscene.Boundaries[0].y + 35), 137, 4.0f + 395, false);
            fightscene.Persons.Add(ushimitsu);
            ushimitsu.MustBeUnharmed = true;
            ushimitsu.EndlessLoop = true;
            ushimitsu.IsDocile = true;
            ushimitsu.IsEnemy = true;
            // Here kohagen's IsRunner is set before its Add; for a reference type, the position
            // relative to Add makes no difference. In this trio, otohime at 1580 sits left of the
            // other two, and otohime is the talker.
            kohagen.IsRunner = true;
            fightscene.Persons.Add(kohagen);
            kohagen.MustBeUnharmed = true;
            kohagen.EndlessLoop = true;
            kohagen.IsDocile = true;
            kohagen.IsEnemy = true;
            fightscene.Persons.Add(otohime);
            otohime.MustBeUnharmed = true;
            otohime.EndlessLoop = true;
            otohime.IsDocile = true;
            otohime.IsEnemy = true;
            otohime.IsTalker = true;

            // ProgressList
            fightscene.ProgressList = new[] { 500, 700, 1000, 1200, 1650, 2400, 3000 };
            // The ProgressList above rises from 500 to 3000 in seven entries. The three trigger
            // values match the three blocks of cutscene events below, labelled 0 to 2, each of
            // which is closed by an endcutscene event.
            fightscene.CutSceneTriggerList = new[] { 1, 1210, 9999 };

            // The offsets for players 2 to 4 all point left (-10, -28, -38) and alternate 10, 0
            // and 10 on y.
            fightscene.Player2MoveToOffset = new Vector2(-10, 10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 0);
            fightscene.Player4MoveToOffset = new Vector2(-38, 10);

            // The HUD bottom is read once and used only for the first tutorial's y, which is
            // placed 20 past it.
            int Hud_YHeight = BottomOfHUDYPos();

            // Tutorial
            fightscene.TutorialTriggerList = new[] { 19, 0 };
            // The tutorial arrays are parallel by index, and each holds two entries. Index 0 has
            // trigger 19, x 150, y at HUD bottom plus 20 and trigger x 200; index 1 has zeros,
            // trigger x 9999 and the same 5.0 display time. A new tutorial must extend every one
            // of these arrays.
            fightscene.TutorialIsLocked = new[] { false, false };
            fightscene.TutorialXPosList = new[] { 150, 0 };
            fightscene.TutorialYPosList = new[] { Hud_YHeight + 20, 0 };

            fightscene.TutorialTriggerXPosList = new[] { 200, 9999 };
            fightscene.TutorialDisplayTimeList = new[] { 5.0f, 5.0f };

            // 0

            CutSceneEvent cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195.0f, fightscene.Boundaries[0].y + 25), false);
            // Cutscene events form one flat list, and each block ends with an endcutscene event.
            // Block 0 moves to x 195, 25 past Boundaries[0].y, then runs conversation 653 with the
            // x-300 person, wakes that person into flee with 20, and ends with (1000, 105) and
            // true.
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 653, person);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.flee, 20);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000.0f, 105.0f), true);
            fightscene.CutSceneEvents.Add(cutSceneEvent);

            // 1
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245.0f, fightscene.Boundaries[0].y + 15), false);
            // Block 1 moves to x 1245, runs conversation 540 with the boss, then wakes the boss
            // and the last trio held in person2 to person4 into attack, each with 10. The events
            // store whatever instances the variables hold now, so this block must stay after all
            // person assignments.
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 540, kingrexlarge);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, kingrexlarge, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutSceneEvent);
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000.0f, 105.0f), true);
            fightscene.CutSceneEvents.Add(cutSceneEvent);

            //2
            cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000.0f, 105.0f), true);
            // Block 2 contains nothing but its closing endcutscene event, with the same arguments
            // as the other two blocks.
            fightscene.CutSceneEvents.Add(cutSceneEvent);

            // swinging light
            fightscene.StartSwinging(20f, 1.0f);

            // player + helpers
            fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
            // Player starts step 30 leftward from 140 to 50, each taking y from Boundaries[0].y
            // plus 10, 25, 10 or 15. All four therefore begin left of block 0's scripted move to x
            // 195.
            fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);
        }
    }
}
