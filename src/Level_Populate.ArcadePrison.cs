/*
 * Builds the prison stage by filling the shared fightscene and level objects in one pass: scene
 * settings first, then tiled background images, props, boundaries, enemy persons, the boss,
 * progress and cut-scene data, and finally the player start points. Every person and player start
 * takes its y from Boundaries[0].y, so the boundaries must be added before any of them, and the
 * top boundary must stay first in that list. The cut-scene events hold references to persons made
 * earlier in the method, so the persons they wake must exist before the events are built.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    internal partial class Level_Populate
    {
        /// <summary>
        /// No collection is cleared here: every image, object, boundary, person and event is added
        /// onto whatever fightscene already holds. The exception is ProgressList, which is replaced
        /// outright.
        /// </summary>
        public void ArcadePrison()
        {
            fightscene.NextLevel = 134;
            // Goes together with the boss person created near the end, whose Name is copied into
            // fightscene.BossName.
            fightscene.BossCompletesLevel = true;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.75f;
            level.FreeZoom = 4f;

            BackgroundImage backgroundimage;
            // Four panels from the same texture run side by side. Their x positions follow from
            // the rectangle widths times the 0.75 factor. The first panel uses width 1000, giving
            // 1000 × 0.75 = 750, where the second begins. Later panels skip the first 240 columns,
            // so each is 760 × 0.75 = 570 wide, placing them at 750, 1320 and 1890.
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 1000, 150), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(750, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(240, 0, 760, 150), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(1320, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(240, 0, 760, 150), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(1890, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(240, 0, 760, 150), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
            fightscene.BackgroundImages.Add(backgroundimage);

            // The outer loop runs with leftx = 0, 750 and 1500, and stops at 2250. The inner loop
            // runs with topy = 112, 154, 196 and 238, and stops at 280. That is 12 passes, each
            // adding two 30-pixel strips cut from y 120 of the texture, for 24 images in all.
            for (float leftx = 0; leftx < 2000; leftx += 750)
            {
                for (float topy = 112; topy < 250; topy += 42)
                {
                    // This strip is drawn the normal way up at topy.
                    backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(leftx, topy),
                        new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 1000, 30), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999);
                    fightscene.BackgroundImages.Add(backgroundimage);
                    // The second strip is a vertically flipped copy placed 21 lower. Every
                    // 42-pixel step therefore holds a normal strip and a mirrored one. A change to
                    // either the 21 offset or the 42 step will change how the strips overlap.
                    backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Prison/prison", new Vector2(leftx, topy + 21),
                        new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 1000, 30), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipVertically, 9999);
                    fightscene.BackgroundImages.Add(backgroundimage);
                }
            }

            // x and y are declared outside the loops because x is read again after the loop ends.
            float x;
            float y;

            // Object type 24 fills a grid here. Type 28 is used once, further down.
            int flagtype = 24;
            // x takes the values 25, 100, … up to 1375 (19 columns), and leaves the loop holding
            // 1450. y takes only 96 and 246, because 396 is past 350. That places 38 objects, each
            // nudged 0.1 down in y.
            for (x = 25; x < 1425; x += 75)
            {
                for (y = 25 + 71; y < 100 + 250; y += 150)
                {
                    fightscene.AddObject(new Vector2(x, y + .1f), flagtype);
                }
            }
            // x still holds its exit value of 1450. These two calls extend only the lower row, at
            // y 246.1, to x = 1450 and 1525. Changing the loop bounds or step moves these two
            // objects as well.
            fightscene.AddObject(new Vector2(x, 100 + 146 + .1f), flagtype);
            fightscene.AddObject(new Vector2(x + 75, 100 + 146 + .1f), flagtype);

            fightscene.AddObject(new Vector2(1233f, 100f + 3), 28);

            #region [   Boundaries  ]      

            Boundary boundary;

            // A 1-pixel-high line across y 125, scaled by Backgroundzoom and truncated to int.
            // Persons and player starts read this boundary back through Boundaries[0], so it must
            // stay first in the list.
            boundary = new Boundary(0,
                          (int)((0 + 25 + 100) * fightscene.Backgroundzoom),
                          (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // A second horizontal line at 25+100+95+20 = 240. It is the same 2348 units long as
            // the first.
            boundary = new Boundary(0,
                         (int)((25 + 100 + 95 + 20) * fightscene.Backgroundzoom),
                         (int)(2348 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // A 1-pixel-wide vertical edge at x 0. Its height of 95+20 = 115 spans exactly from
            // the y 125 line down to the y 240 line.
            boundary = new Boundary(0,
                          (int)((0 + 25 + 100) * fightscene.Backgroundzoom),
                          1, (int)((95 + 20) * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // A 110 × 110 square at x 1875+18 = 1893, starting at the top line, built with the
            // downtop slope type and the extra true argument. All four values are scaled by
            // Backgroundzoom like the others.
            boundary = new Boundary((int)((0 + 1875 + 18) * fightscene.Backgroundzoom),
                          (int)((0 + 25 + 100) * fightscene.Backgroundzoom),
                          (int)((110) * fightscene.Backgroundzoom), (int)((110) * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary);

            #endregion

            // Each person's y is an offset added to the top boundary's already-scaled y, so
            // persons shift with it if Backgroundzoom or that boundary changes. The first fifteen
            // persons use the four-argument constructor, all with type 9.
            Person person = new Person(level, fightscene, new Vector2(240, 0 + fightscene.Boundaries[0].y + 25), 9);
            fightscene.Persons.Add(person);
            Person person2 = new Person(level, fightscene, new Vector2(260, 0 + fightscene.Boundaries[0].y + 60), 9);
            fightscene.Persons.Add(person2);
            Person person3 = new Person(level, fightscene, new Vector2(250, 0 + fightscene.Boundaries[0].y + 45), 9);
            fightscene.Persons.Add(person3);

            Person person1a = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 35), 9);
            fightscene.Persons.Add(person1a);
            Person person2a = new Person(level, fightscene, new Vector2(280, fightscene.Boundaries[0].y + 60), 9);
            fightscene.Persons.Add(person2a);
            Person person3a = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 45), 9);
            fightscene.Persons.Add(person3a);

            Person person1b = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 9);
            fightscene.Persons.Add(person1b);
            Person person2b = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 65), 9);
            fightscene.Persons.Add(person2b);
            Person person3b = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 45), 9);
            fightscene.Persons.Add(person3b);


            Person person1c = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 25), 9);
            fightscene.Persons.Add(person1c);
            Person person2c = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 30), 9);
            fightscene.Persons.Add(person2c);
            Person person3c = new Person(level, fightscene, new Vector2(380, fightscene.Boundaries[0].y + 45), 9);
            fightscene.Persons.Add(person3c);

            Person person1d = new Person(level, fightscene, new Vector2(100, fightscene.Boundaries[0].y + 25), 9);
            fightscene.Persons.Add(person1d);
            Person person2d = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 30), 9);
            fightscene.Persons.Add(person2d);
            Person person3d = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 45), 9);
            fightscene.Persons.Add(person3d);

            // From here on the constructor also takes a number and a bool. The number is 349 for
            // this group, then 649, 899, 1149 and 1449 for later groups, each shared by everyone
            // in its group.
            Person person1e = new Person(level, fightscene, new Vector2(70, fightscene.Boundaries[0].y + 25), 9, 349, false);
            fightscene.Persons.Add(person1e);
            Person person2e = new Person(level, fightscene, new Vector2(55, fightscene.Boundaries[0].y + 30), 9, 349, false);
            fightscene.Persons.Add(person2e);
            Person person3e = new Person(level, fightscene, new Vector2(65, fightscene.Boundaries[0].y + 45), 9, 349, false);
            fightscene.Persons.Add(person3e);


            // These three are created in the waitforrange state. Two of them use type 135, and the
            // third uses type 9.
            Person person1f = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 25), 135, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1f);
            Person person2f = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 30), 135, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2f);
            Person person3f = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 9, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3f);

            // Groups g to j use the 649 value without a state argument. They mix types 28 and 9.
            Person person1g = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), 28, 649, false);
            fightscene.Persons.Add(person1g);
            Person person2g = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 30), 9, 649, false);
            fightscene.Persons.Add(person2g);
            Person person3g = new Person(level, fightscene, new Vector2(425, fightscene.Boundaries[0].y + 45), 28, 649, false);
            fightscene.Persons.Add(person3g);

            Person person1h = new Person(level, fightscene, new Vector2(460, fightscene.Boundaries[0].y + 25), 28, 649, false);
            fightscene.Persons.Add(person1h);
            Person person2h = new Person(level, fightscene, new Vector2(470, fightscene.Boundaries[0].y + 30), 9, 649, false);
            fightscene.Persons.Add(person2h);
            Person person3h = new Person(level, fightscene, new Vector2(485, fightscene.Boundaries[0].y + 45), 28, 649, false);
            fightscene.Persons.Add(person3h);

            Person person1i = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 9, 649, false);
            fightscene.Persons.Add(person1i);
            Person person2i = new Person(level, fightscene, new Vector2(460, fightscene.Boundaries[0].y + 30), 9, 649, false);
            fightscene.Persons.Add(person2i);
            Person person3i = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 45), 9, 649, false);
            fightscene.Persons.Add(person3i);

            Person person1j = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 15), 9, 649, false);
            fightscene.Persons.Add(person1j);
            Person person2j = new Person(level, fightscene, new Vector2(510, fightscene.Boundaries[0].y + 30), 9, 649, false);
            fightscene.Persons.Add(person2j);
            Person person3j = new Person(level, fightscene, new Vector2(540, fightscene.Boundaries[0].y + 45), 9, 649, false);
            fightscene.Persons.Add(person3j);

            // A diagonal row of three type 135 persons, each 30 further along in x and 15 further
            // down in y, all in waitforrange.
            Person person1k = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 25), 135, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1k);
            Person person2k = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 40), 135, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2k);
            Person person3k = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 55), 135, 649, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3k);

            Person person1l = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 9, 899, false);
            fightscene.Persons.Add(person1l);
            Person person2l = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), 9, 899, false);
            fightscene.Persons.Add(person2l);
            Person person3l = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 9, 899, false);
            fightscene.Persons.Add(person3l);

            Person person1m = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 15), 9, 899, false);
            fightscene.Persons.Add(person1m);
            Person person2m = new Person(level, fightscene, new Vector2(780, fightscene.Boundaries[0].y + 20), 9, 899, false);
            fightscene.Persons.Add(person2m);
            Person person3m = new Person(level, fightscene, new Vector2(730, fightscene.Boundaries[0].y + 45), 9, 899, false);
            fightscene.Persons.Add(person3m);

            // The 899 groups n and o start in waitforrange. No cut-scene event below wakes them.
            Person person1n = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 28, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1n);
            Person person2n = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 9, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2n);
            Person person3n = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 28, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3n);

            Person person1o = new Person(level, fightscene, new Vector2(840, fightscene.Boundaries[0].y + 15), 28, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1o);
            Person person2o = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 30), 9, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2o);
            Person person3o = new Person(level, fightscene, new Vector2(835, fightscene.Boundaries[0].y + 55), 28, 899, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3o);

            // All persons in the 1149 groups p to s2 start in waitforrange. Their x values are
            // written as 1129 minus an offset, so moving the whole cluster means changing the 1129
            // base.
            Person person1p = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 15), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1p);
            Person person2p = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2p);
            Person person3p = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 50), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3p);

            Person person1q = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 15), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1q);
            Person person2q = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 30), 135, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2q);
            Person person3q = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 50), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3q);

            Person person1r = new Person(level, fightscene, new Vector2(1129, fightscene.Boundaries[0].y + 10), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1r);
            Person person2r = new Person(level, fightscene, new Vector2(1129 - 20, fightscene.Boundaries[0].y + 20), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2r);
            Person person3r = new Person(level, fightscene, new Vector2(1129, fightscene.Boundaries[0].y + 40), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3r);

            Person person1s = new Person(level, fightscene, new Vector2(1129 - 159, fightscene.Boundaries[0].y + 15), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1s);
            Person person2s = new Person(level, fightscene, new Vector2(1129 - 159, fightscene.Boundaries[0].y + 30), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2s);
            Person person3s = new Person(level, fightscene, new Vector2(1129 - 159, fightscene.Boundaries[0].y + 50), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3s);

            Person person1s2 = new Person(level, fightscene, new Vector2(1129 - 179, fightscene.Boundaries[0].y + 15), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1s2);
            Person person2s2 = new Person(level, fightscene, new Vector2(1129 - 179, fightscene.Boundaries[0].y + 30), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2s2);
            Person person3s2 = new Person(level, fightscene, new Vector2(1129 - 179, fightscene.Boundaries[0].y + 50), 9, 1149, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3s2);

            // Groups t, u and v sit around x 1382 to 1425, near the boss at 1350. These nine are
            // the persons the cut-scene events below switch to attack, so renaming or removing one
            // means changing its wakeup event too.
            Person person1t = new Person(level, fightscene, new Vector2(32 + 1350, fightscene.Boundaries[0].y + 25), 28, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1t);
            Person person2t = new Person(level, fightscene, new Vector2(50 + 1350, fightscene.Boundaries[0].y + 30), 28, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2t);
            Person person3t = new Person(level, fightscene, new Vector2(32 + 1350, fightscene.Boundaries[0].y + 45), 28, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3t);

            Person person1u = new Person(level, fightscene, new Vector2(70 + 1350, fightscene.Boundaries[0].y + 15), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1u);
            Person person2u = new Person(level, fightscene, new Vector2(48 + 1350, fightscene.Boundaries[0].y + 30), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2u);
            Person person3u = new Person(level, fightscene, new Vector2(70 + 1350, fightscene.Boundaries[0].y + 55), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3u);

            Person person1v = new Person(level, fightscene, new Vector2(49 + 1350, fightscene.Boundaries[0].y + 20), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1v);
            Person person2v = new Person(level, fightscene, new Vector2(75 + 1350, fightscene.Boundaries[0].y + 40), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2v);
            Person person3v = new Person(level, fightscene, new Vector2(39 + 1350, fightscene.Boundaries[0].y + 50), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3v);

            Person person1w = new Person(level, fightscene, new Vector2(7085 + 1350, fightscene.Boundaries[0].y + 50), 9, 1449, false, PersonState.waitforrange);
            fightscene.Persons.Add(person1w);

            // The boss is the only person here created with true as the bool argument. It uses
            // type 95 and the same 1449 value as the groups beside it.
            Person boss = new Person(level, fightscene, new Vector2(0 + 1000 + 350, fightscene.Boundaries[0].y + 35), 95, 1449, true, PersonState.waitforrange);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;
            // WaitForWhatRange is set after construction. Any value the constructor assigns is
            // therefore overwritten with 50 for the boss only.
            boss.WaitForWhatRange = 50;

            // Seven increasing thresholds. The first five sit at or just above the per-group
            // values used for the persons (349, 649, 899, 1149, 1449).
            fightscene.ProgressList = new int[] { 400, 650, 900, 1150, 1500, 2400, 3000 };
            // The first entry works out to 1160, a little past the boss at x 1350 minus its
            // offsets. The second entry, 9999, is well beyond any boundary defined here.
            fightscene.CutSceneTriggerList = new int[] { 100 + 1000 + 60, 9999 };
            CutSceneEvent cutsceneevent;
            // Events are added in the order they take place. First a move to (1245, 135), then a
            // conversation with the boss keyed by 261 + 10 = 271, then the wakeups.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1000 + 245, 105 + 30), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 261 + 10, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The boss is woken to attack before its nine nearby guards. Each wakeup passes the
            // same attack state and the same value of 10.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Each of these wakeups holds a direct reference to a person object, which is why the
            // persons must be created above this point.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1t, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2t, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3t, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1u, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2u, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3u, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1v, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2v, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3v, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Two endcutscene events with the same target (1000, 105) and the flag true are added
            // back to back. Removing one changes how many entries the event list holds.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The four player starts sit between x 100 and 175, left of every enemy group. Their
            // offsets of 25 to 55 are measured from the top boundary, like the persons' offsets.
            fightscene.Player1Start = new Vector2(125, fightscene.Boundaries[0].y + 35);
            fightscene.Player2Start = new Vector2(175, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(100, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(150, fightscene.Boundaries[0].y + 50);
        }
    }
}
