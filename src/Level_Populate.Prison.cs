/*
 * Builds the prison fight scene by filling the shared fightscene and level objects in order: scene
 * settings, a tiled backdrop cut from one texture, a building with a door, two rows of objects,
 * boundary lines, and then the cast, cut-scene script, progress marks and start points. Every
 * person and start point is placed relative to Boundaries[0].y, so the boundaries must be added
 * before any Person is created. EntryPoint chooses between two casts. A value of 0 lays out the
 * whole walk from the left edge. Any other value keeps only the guards and boss near x 1400 and
 * starts the players at the save line.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System.Xml.Serialization;
#endregion

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Images, objects, boundaries, persons and cut-scene events are appended to existing lists
        /// with Add, so a second call on the same scene would add each of them again. ProgressList,
        /// CutSceneTriggerList and the start points are assigned outright instead.
        /// </summary>
        public void Prison()
        {
            fightscene.BossCompletesLevel = false;
            fightscene.Background_Name = "none";            
            fightscene.ExperienceMultiplier = 2.75f;

            level.FreeZoom = 4.0f;

            // First backdrop strip: the full 1000-wide region of the prison texture, drawn at x 0
            // with the 0.75 scale argument. It covers 750 units, which is exactly where the next
            // strip starts.
            BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
new Vector2(0, 0),
new Rectangle(0, 0, 0, 0),
new Rectangle(0, 0, 1 * 1000, 150),
Color.White,
                0f, //float nrotation,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bi);

            // The later strips skip the leftmost 240 pixels of the texture and take a 760-wide
            // region. At 0.75 that spans 570 units, so strips at 750, 1320 and 1890, each 570
            // further on, sit end to end with no gap.
            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
new Vector2(750, 0),
new Rectangle(0, 0, 0, 0),
new Rectangle(240, 0, 1 * 760, 150),
Color.White,
                0f, //float nrotation,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
new Vector2(750 + 570, 0),
new Rectangle(0, 0, 0, 0),
new Rectangle(240, 0, 1 * 760, 150),
Color.White,
                0f, //float nrotation,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bi);

            // 1320 + 570 = 1890. A further strip would follow at 1890 + 570 = 2460.
            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
new Vector2(1320 + 570, 0),
new Rectangle(0, 0, 0, 0),
new Rectangle(240, 0, 1 * 760, 150),
Color.White,
                0f, //float nrotation,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(bi);

            // 93 + 19 = 112 is the top of the first band pair. ypos is shared by both loops and is
            // reset only after each inner loop finishes.
            float ypos = 93 + 19;
            // xpos steps by 750 while below 2000, so there are exactly three columns, at 0, 750
            // and 1500. Each column draws the 1000-wide band at scale 0.75, which is 750 units, so
            // the columns meet edge to edge and reach x 2250.
            for (float xpos = 0; xpos < (200 * 10); xpos = xpos + 750)
            {
                // Band pairs are stacked 42 units apart while ypos is under 250, giving rows at
                // 112, 154, 196 and 238. That is four pairs per column, or 24 images across the
                // three columns.
                while (ypos < 250)
                {
                    // Upright copy of the 30-pixel-high band taken from texture row 120. It is
                    // 22.5 units tall at this scale.
                    bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
                        new Vector2(xpos, ypos),
                        new Rectangle(0, 0, 0, 0),
                        new Rectangle(0, 120, 1 * 1000, 30),
                        Color.White,
                        0f, //float nrotation,
                        new Vector2(0, 0),
                        0.75f,
                        SpriteEffects.None, 9999);
                    fightscene.BackgroundImages.Add(bi);

                    // Mirrored copy of the same band, placed 21 units lower. The 22.5-unit pieces
                    // therefore overlap by 1.5 units, and the pair fills the whole 42-unit step to
                    // the next row.
                    bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison",
                        new Vector2(xpos, ypos + 21),
                        new Rectangle(0, 0, 0, 0),
                        new Rectangle(0, 120, 1 * 1000, 30),
                        Color.White,
                        0f, //float nrotation,
                        new Vector2(0, 0),
                        0.75f,
                        SpriteEffects.FlipVertically, 9999);
                    fightscene.BackgroundImages.Add(bi);

                    ypos = ypos + 42;
                }
                // Without this reset ypos would stay at 280 after the first column, and the while
                // loop would add nothing for the columns at 750 and 1500.
                ypos = 93 + 19;
            }

            // The building uses its own texture with a 125 by 174 region. At scale 0.75 it is
            // about 94 units wide (125 × 0.75 ≈ 94), so it runs from x 1414 to roughly 1508.
            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/beige building",
                new Vector2(1414, 40),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 125, 174),
                Color.White,
                0f, //float nrotation,
                new Vector2(0, 0),
                0.75f,
                SpriteEffects.None, 9999.1f);
            fightscene.BackgroundImages.Add(bi);
            // The door position is derived from the building's corner: 1414 + 30 = 1444 across and
            // 40 + 93 + 5 = 138 down. The size-like arguments are 108 and 175 − 84 = 91. Moving
            // the building means moving this door by the same offset.
            fightscene.AddDoorToNewLevel(new Vector2(1414 + 30, 40 + 93 + 5), 108, 175 - 84, 0, true);

            // objectX is declared outside the loop because its final value is reused afterwards.
            // Starting at 25 and stepping 75 while below 25 + 1400 = 1425, it takes 19 values from
            // 25 to 1375 and ends at 1450.
            float objectX = 20 + 5;
            for (; objectX < 20 + 5 + (70 * 20); objectX += 75)
            {
                // Each column gets two rows: objectY is 96, then 246, and 396 fails the < 350
                // test. With the 0.1 added, the rows sit at y 96.1 and 246.1.
                for (float objectY = 20 + 76; objectY < 400 - 50; objectY += 150)
                {
                        fightscene.AddObject(new Vector2(objectX, objectY + 0.1f), 24);                        
                }

            }
            // The lower row continues two slots past the loop, at x 1450 and 1525, using objectX
            // as the loop left it. The upper row stops at 1375. Changing the loop bounds or step
            // also moves these two objects.
            fightscene.AddObject(new Vector2(objectX, 246.1f), 24);
            fightscene.AddObject(new Vector2(objectX + 75, 246.1f), 24);

            // A single object of kind 28 at (1233, 103), separate from the kind-24 rows.
            fightscene.AddObject(new Vector2(1233, 108-5), 28);

            fightscene.Boundaries.Add(new Boundary(0, (int)(125 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2348 * fightscene.Backgroundzoom), 1));
            // A one-unit-wide edge at x 0. Its height of 115 equals 240 − 125, so it closes the
            // left end between the two lines above.
            fightscene.Boundaries.Add(new Boundary(0, (int)(125 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom)));
            // A 110 by 110 piece at x 1893 with the downtop slope type and a true flag. It reaches
            // from 125 to 235 before scaling and is the only sloped boundary in this scene.
            fightscene.Boundaries.Add(new Boundary((int)(1893 * fightscene.Backgroundzoom), (int)(125 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));

            // EntryPoint 0 builds the full level from the left edge. Any other value builds only
            // the final group near the building and leaves out the earlier enemy groups, the early
            // progress marks and the cut-scene steps tied to them.
            if (fightscene.EntryPoint == 0)
            {
                // y values here are offsets from Boundaries[0].y, the scaled y of the first line,
                // not absolute positions. The first five groups use the short constructor, without
                // the float, flag and state arguments that later groups pass.
                Person person = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 25), 9);
                Person person1 = new Person(level, fightscene, new Vector2(240 + 20, fightscene.Boundaries[0].y + 25 + 35), 9);
                Person person2 = new Person(level, fightscene, new Vector2(240 + 10, fightscene.Boundaries[0].y + 25 + 20), 9);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(240 + 30, fightscene.Boundaries[0].y + 35), 9);
                person1 = new Person(level, fightscene, new Vector2(240 + 40, fightscene.Boundaries[0].y + 60), 9);
                person2 = new Person(level, fightscene, new Vector2(240 + 50, fightscene.Boundaries[0].y + 45), 9);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 9);
                person1 = new Person(level, fightscene, new Vector2(200 + 10, fightscene.Boundaries[0].y + 65), 9);
                person2 = new Person(level, fightscene, new Vector2(200 + 20, fightscene.Boundaries[0].y + 45), 9);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 25), 9);
                person1 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 30), 9);
                person2 = new Person(level, fightscene, new Vector2(350 + 30, fightscene.Boundaries[0].y + 45), 9);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(100, fightscene.Boundaries[0].y + 25), 9);
                person1 = new Person(level, fightscene, new Vector2(100 + 50, fightscene.Boundaries[0].y + 30), 9);
                person2 = new Person(level, fightscene, new Vector2(100 + 80, fightscene.Boundaries[0].y + 15 + 30), 9);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // From here on each Person also gets a float and a bool flag, and some get a
                // state. Groups share the float value, which steps through 349, 649, 899, 1149 and
                // 1449 along the level. The values 649, 899 and 1149 sit one below the
                // ProgressList entries 650, 900 and 1150.
                person = new Person(level, fightscene, new Vector2(70, fightscene.Boundaries[0].y + 25), 9, 350f - 1, false);
                person1 = new Person(level, fightscene, new Vector2(70 - 15, fightscene.Boundaries[0].y + 15 + 15), 9, 350f - 1, false);
                person2 = new Person(level, fightscene, new Vector2(70 - 5, fightscene.Boundaries[0].y + 45), 9, 350f - 1, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // person12 and person13, like person14 to person17 later, are kind 135 and get
                // MaximumX 1150. They keep their own variables because the NPCupdatemax events
                // below refer to them by name.
                Person person12 = new Person(level, fightscene, new Vector2(500 + 100 + 10, fightscene.Boundaries[0].y + 25), 135, 350f + 300 - 1, false, PersonState.waitforrange);
                Person person13 = new Person(level, fightscene, new Vector2(500 + 100 + 30, fightscene.Boundaries[0].y + 30), 135, 350f + 300 - 1, false, PersonState.waitforrange);
                person12.MaximumX = 1000 + 150;
                person13.MaximumX = 1000 + 150;
                // The names person, person1 and person2 are overwritten by every group. Only the
                // last values stored in them reach the cut-scene events, so these earlier
                // instances are added to Persons but are not named in any event.
                person2 = new Person(level, fightscene, new Vector2(500 + 100, fightscene.Boundaries[0].y + 45), 9, 350f + 300 - 1, false, PersonState.waitforrange);
                fightscene.Persons.Add(person12);
                fightscene.Persons.Add(person13);
                fightscene.Persons.Add(person2);

                // Groups at x 400 to 550 mix kind 28 with kind 9, and all share the value 649.
                person = new Person(level, fightscene, new Vector2(500 - 100, fightscene.Boundaries[0].y + 25), 28, 350f + 300 - 1, false);
                person1 = new Person(level, fightscene, new Vector2(500 - 50, fightscene.Boundaries[0].y + 30), 9, 350f + 300 - 1, false);
                person2 = new Person(level, fightscene, new Vector2(500 - 75, fightscene.Boundaries[0].y + 45), 28, 350f + 300 - 1, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(500 - 40, fightscene.Boundaries[0].y + 25), 28, 350f + 300 - 1, false);
                person1 = new Person(level, fightscene, new Vector2(500 - 30, fightscene.Boundaries[0].y + 30), 9, 350f + 300 - 1, false);
                person2 = new Person(level, fightscene, new Vector2(500 - 15, fightscene.Boundaries[0].y + 45), 28, 350f + 300 - 1, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 9, 350f + 300 - 1, false);
                person1 = new Person(level, fightscene, new Vector2(500 - 40, fightscene.Boundaries[0].y + 30), 9, 350f + 300 - 1, false);
                person2 = new Person(level, fightscene, new Vector2(500 - 20, fightscene.Boundaries[0].y + 45), 9, 350f + 300 - 1, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), 9, 350f + 300 - 1, false);
                person1 = new Person(level, fightscene, new Vector2(500 + 10, fightscene.Boundaries[0].y + 30), 9, 350f + 300 - 1, false);
                person2 = new Person(level, fightscene, new Vector2(500 + 40, fightscene.Boundaries[0].y + 45), 9, 350f + 300 - 1, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                Person person14 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 25), 135, 350f + 300 - 1, false, PersonState.waitforrange);
                Person person15 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40), 135, 350f + 300 - 1, false, PersonState.waitforrange);
                Person person16 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 55), 135, 350f + 300 - 1, false, PersonState.waitforrange);
                person14.MaximumX = 1000 + 150;
                person15.MaximumX = 1000 + 150;
                person16.MaximumX = 1000 + 150;
                fightscene.Persons.Add(person14);
                fightscene.Persons.Add(person15);
                fightscene.Persons.Add(person16);

                // The groups from x 710 to 860 share 899. The last two of them start in
                // waitforrange.
                person = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 9, 350f + 550f - 1f, false);
                person1 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), 9, 350f + 550f - 1f, false);
                person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 9, 350f + 550f - 1f, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 15), 9, 350f + 550f - 1f, false);
                person1 = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 20), 9, 350f + 550f - 1f, false);
                person2 = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 45), 9, 350f + 550f - 1f, false);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 28, 350f + 550f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 9, 350f + 550f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 28, 350f + 550f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(840, fightscene.Boundaries[0].y + 15), 28, 350f + 550f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 30), 9, 350f + 550f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(835, fightscene.Boundaries[0].y + 55), 28, 350f + 550f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // The groups from x 950 to 1129 share 1149 and all start in waitforrange.
                person = new Person(level, fightscene, new Vector2(1100 + 20, fightscene.Boundaries[0].y + 15), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1100 + 20, fightscene.Boundaries[0].y + 50), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(1000 + 20, fightscene.Boundaries[0].y + 15), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                // person17 is the one kind-135 person in this stretch. It gets the same MaximumX
                // of 1150 as the others and a matching NPCupdatemax event.
                Person person17 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 30), 135, 350f + 800f - 1f, false, PersonState.waitforrange);
                person17.MaximumX = 1000 + 150;
                person2 = new Person(level, fightscene, new Vector2(1000 + 20, fightscene.Boundaries[0].y + 50), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person17);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(1129, fightscene.Boundaries[0].y + 10), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1109, fightscene.Boundaries[0].y + 20), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1129, fightscene.Boundaries[0].y + 40), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 15), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 30), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(970, fightscene.Boundaries[0].y + 50), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 15), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 50), 9, 350f + 800f - 1f, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // These three are the last values stored in person, person1 and person2 before the
                // cut scene is built. The fadeoutmusic event, the startbossmusic event and three
                // of the wakeup events therefore act on these kind-28 guards at x 1382 to 1400.
                // Adding a group that reuses these names after this point would redirect those
                // events.
                person = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 28, 1350 + 99, false, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 28, 1350 + 99, false, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 28, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // person3 to person8 get their own names so the wakeup events can reach them.
                // Together with the three above they form the nine guards around x 1400, which are
                // built again at the same positions in the other branch.
                Person person3 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person4 = new Person(level, fightscene, new Vector2(1398, fightscene.Boundaries[0].y + 30), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person5 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                Person person6 = new Person(level, fightscene, new Vector2(1399, fightscene.Boundaries[0].y + 20), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person7 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 40), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person8 = new Person(level, fightscene, new Vector2(1389, fightscene.Boundaries[0].y + 50), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person6);
                fightscene.Persons.Add(person7);
                fightscene.Persons.Add(person8);

                Person person9 = new Person(level, fightscene, new Vector2(8035 + 400, fightscene.Boundaries[0].y + 50), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person9);

                // The boss is kind 95 and is the only Person in this method built with true. It
                // starts in waitforrange at x 1350.
                Person person10 = new Person(level, fightscene, new Vector2(1100 + 250, fightscene.Boundaries[0].y + 35), 95, 1350 + 99, true, PersonState.waitforrange);
                fightscene.Persons.Add(person10);

                // BossName is read from the boss after construction, so it is whatever Name the
                // constructor assigned. Its wait range is then set to 50.
                fightscene.BossName = person10.Name;
                person10.WaitForWhatRange = 50;

                // The marks rise with x. The other branch keeps only 1500, 2400 and 3000, the ones
                // past its start at x 1165.
                fightscene.ProgressList = new int[] { 400, 650, 900, 1150, 1500, 2400, 3000 };                
                // The first trigger, 1160, is five less than the SaveLine of 1165 set at the end
                // of the method. The other branch uses 0 here.
                fightscene.CutSceneTriggerList = new int[] { 1160, 9999 };

                // Events are added to CutSceneEvents in this order. The order is: move to (1245,
                // 135), fade the music, conversation 271, wake the boss and nine guards, update
                // the six kind-135 persons, start the boss music, then end at (1000, 105).
                CutSceneEvent cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1100 + 145, 93 + 35 + 7), false);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                // Conversation 271 is tied to the boss object. The other branch passes the same id
                // with its own boss variable.
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 271, person10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                // The ten wakeup entries cover the boss, person, person1, person2 and person3 to
                // person8, each with the attack state and 10. None of the earlier groups is named
                // in a wakeup event.
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person8, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                // Each of the six kind-135 persons that were given MaximumX 1150 gets an
                // NPCupdatemax event with the wait state and 30.
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person12, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person13, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person14, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person15, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person16, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.NPCupdatemax, person17, PersonState.wait, 30);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 93 + 12), true);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 93 + 12), true);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                // Start points use fixed x values from 100 to 175 near the left edge. Their y is
                // offset from Boundaries[0].y, the same way the enemies are placed.
                fightscene.Player1Start = new Vector2(125, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(175, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(100, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(150, fightscene.Boundaries[0].y + 50);
            }
            else
            {
                // Names shift in this branch: person1 to person9 are the nine guards around x
                // 1400, person10 is the separate far-placed one and person11 is the boss. The
                // events below therefore use different variable names for the same roles as in the
                // first branch.
                Person person1 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 28, 1350 + 99, false, PersonState.waitforrange);
                Person person2 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 28, 1350 + 99, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 28, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);

                Person person4 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person5 = new Person(level, fightscene, new Vector2(1398, fightscene.Boundaries[0].y + 30), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person6 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);

                Person person7 = new Person(level, fightscene, new Vector2(1399, fightscene.Boundaries[0].y + 20), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person8 = new Person(level, fightscene, new Vector2(1425, fightscene.Boundaries[0].y + 40), 9, 1350 + 99, false, PersonState.waitforrange);
                Person person9 = new Person(level, fightscene, new Vector2(1389, fightscene.Boundaries[0].y + 50), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person7);
                fightscene.Persons.Add(person8);
                fightscene.Persons.Add(person9);

                Person person10 = new Person(level, fightscene, new Vector2(8035 + 400, fightscene.Boundaries[0].y + 50), 9, 1350 + 99, false, PersonState.waitforrange);
                fightscene.Persons.Add(person10);

                // Same kind, position, flag and state as the boss in the first branch. BossName
                // and the wait range of 50 are set from it in the same way.
                Person person11 = new Person(level, fightscene, new Vector2(1100 + 250, fightscene.Boundaries[0].y + 35), 95, 1350 + 99, true, PersonState.waitforrange);
                fightscene.Persons.Add(person11);

                fightscene.BossName = person11.Name;
                person11.WaitForWhatRange = 50;

                // Only the marks beyond the start x of 1165 are kept.
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                // The first trigger is 0 here, which is below the players' start x of 1165.
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

                // Same script as the first branch, minus the fadeoutmusic, NPCupdatemax and
                // startbossmusic entries. Wakeup now covers person11 and person1 to person9.
                CutSceneEvent cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1100 + 145, 93 + 35 + 7), false);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 271, person11);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person11, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person8, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person9, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 93 + 12), true);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 93 + 12), true);
                fightscene.CutSceneEvents.Add(cutSceneEvent);

                // Player1Start must be set first, because the other three read it. With x at 1165,
                // the other three start points are (1165, y + 55), (1145, y + 35) and (1145, y +
                // 55), where y is Boundaries[0].y.
                fightscene.Player1Start = new Vector2(1160 + 5, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

            }
            // SaveLine is set after both branches, so it is 1165 whichever EntryPoint was used. It
            // equals the second branch's Player1Start.X and is five more than the first branch's
            // trigger of 1160.
            fightscene.SaveLine = 1160 + 5;
        }
    }
}
