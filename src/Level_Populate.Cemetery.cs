/*
 * Fills the shared fightscene (and level.FreeZoom) for the cemetery stage in one pass: scene
 * settings, layered background images and a tiled sand floor, props, four boundaries and a door,
 * then enemies, the boss, progress and cut-scene lists, and finally rain and the save line. Every
 * placement after the boundaries reads Boundaries[0].y, so boundaries must be added before any
 * object, door or person that uses it. EntryPoint 0 builds every enemy group with a seven-value
 * progress list. Any other value spawns only the last trio, one more person and the boss, and sets
 * the player starts beside the save line. Both branches build the same cut scene.
 */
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
        /// Reads fightscene.EntryPoint and fightscene.Backgroundzoom and writes all its results
        /// into fightscene and level; it returns nothing.
        /// </summary>
        public void Cemetery()
        {
            fightscene.BossCompletesLevel = false;
            fightscene.backgroundsoundindex1 = 3;
            fightscene.ExperienceMultiplier = 1.25f;
            // Names the same asset as the wide cemetery image added below.
            fightscene.Background_Name = "Graphics/Backgrounds/Cemetery/Cemetery 2";
            level.FreeZoom = 5.0f;

            BackgroundImage _backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f),
            new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.DarkBlue, 0.0f, new Vector2(0, 0), 1f, SpriteEffects.None, 9998f);

            // X is the unscaled position times the 0.75 scale: 1175 × 0.75 = 881.25, plus 21 ×
            // 0.75 = 15.75 gives 897, which equals 1196 × 0.75, the X of the next image, so the
            // strip and the image meet edge to edge; changing either offset or scale alone breaks
            // that join.
            _backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/cemeterytransition 2", new Vector2(1175f * 0.75f, 0),
              new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 21, 115), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(_backgroundimage);

            _backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Cemetery 2", new Vector2(1196f * 0.75f, 0),
              new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 1500, 115), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
            fightscene.BackgroundImages.Add(_backgroundimage);

            // floor
            float yposition = 85;

            // x runs 0, 112, …, 1904 (18 columns). yposition is declared above and reset by the
            // inner loop for each column, so it takes 85 and 159, since 233 fails the < 200 test.
            // Each pass adds two tiles, giving 18 × 2 × 2 = 72 sand images.
            for (float xposition = 0; xposition < 2000; xposition += 112)
            {

                for (yposition = 85; yposition < 200; yposition += 74)
                {
                    _backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(xposition, yposition),
                       new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999f);
                    fightscene.BackgroundImages.Add(_backgroundimage);

                    // The second tile sits 37 lower, half the 74 row step, and is mirrored, so
                    // rows at 85, 122, 159 and 196 alternate plain and flipped.
                    _backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(xposition, yposition + 37),
                       new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 150, 50), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.FlipHorizontally, 9999f);
                    fightscene.BackgroundImages.Add(_backgroundimage);




                }
            }
            // Ten copies of object 49 at x 25, 225, …, 1825, all at y 150.
            for (float i = 25; i < 2000; i += 200)
            {
                fightscene.AddObject(new Vector2(i, 150), 49);
            }


            Boundary _boundary = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), (int)(2600 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(_boundary);
            _boundary = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2600 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(_boundary);

            _boundary = new Boundary(0, (int)(105 * fightscene.Backgroundzoom), 1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_boundary);

            _boundary = new Boundary((int)(2600 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom),
                1, (int)(115 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(_boundary);



            fightscene.AddObject(new Vector2(670f, fightscene.Boundaries[0].y + +35), 11);

            // The door is at x 1420. Objects 56 and 58 go to its left at 1380 and 1350, and 55 and
            // 57 go to its right at 1460 and 1490, all 8 below the boundary.
            fightscene.AddDoorToNewLevel(new Vector2(1420f, fightscene.Boundaries[0].y + 4), 112, 99, 0, true);
            fightscene.AddObject(new Vector2(1460f, fightscene.Boundaries[0].y + 8), 55);
            fightscene.AddObject(new Vector2(1490f, fightscene.Boundaries[0].y + 8), 57);
            fightscene.AddObject(new Vector2(1380f, fightscene.Boundaries[0].y + 8), 56);
            fightscene.AddObject(new Vector2(1350f, fightscene.Boundaries[0].y + 8), 58);


                // These are declared outside the branch because both branches fill them. Each one
                // is reassigned for every group, so when the cut-scene events are built they hold
                // only the last group created.
                Person _person;
                Person _person1;
                Person _person2;
                Person _person3;
                Person _boss;

            // ENTRY POINT 0

            if (fightscene.EntryPoint == 0)
            {

                // Enemies come in trios with type 118 and a shared float, at offsets of about 55,
                // 30 and 45 below the top boundary. The floats 399, 599, 899, 1199 and 1499 each
                // sit one below a ProgressList value set later (400, 600, 900, 1200, 1500).
                _person = new Person(level, fightscene, new Vector2(300f, fightscene.Boundaries[0].y + 55), 118, 399f, false);
                _person1 = new Person(level, fightscene, new Vector2(275f, fightscene.Boundaries[0].y + 30), 118, 399f, false);
                _person2 = new Person(level, fightscene, new Vector2(250f, fightscene.Boundaries[0].y + 45), 118, 399f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                _person = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 55), 118, 599f, false);
                _person1 = new Person(level, fightscene, new Vector2(530f, fightscene.Boundaries[0].y + 30), 118, 599f, false);
                _person2 = new Person(level, fightscene, new Vector2(470f, fightscene.Boundaries[0].y + 45), 118, 599f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                _person = new Person(level, fightscene, new Vector2(500f, fightscene.Boundaries[0].y + 55), 118, 599f, false);
                _person1 = new Person(level, fightscene, new Vector2(550f, fightscene.Boundaries[0].y + 30), 118, 599f, false);
                _person2 = new Person(level, fightscene, new Vector2(550f, fightscene.Boundaries[0].y + 45), 118, 599f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);


                _person = new Person(level, fightscene, new Vector2(660f, fightscene.Boundaries[0].y + 55), 118, 899f, false);
                _person1 = new Person(level, fightscene, new Vector2(630f, fightscene.Boundaries[0].y + 30), 118, 899f, false);
                _person2 = new Person(level, fightscene, new Vector2(670f, fightscene.Boundaries[0].y + 45), 118, 899f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);
                _person = new Person(level, fightscene, new Vector2(700f, fightscene.Boundaries[0].y + 55), 118, 899f, false);
                _person1 = new Person(level, fightscene, new Vector2(750f, fightscene.Boundaries[0].y + 30), 118, 899f, false);
                _person2 = new Person(level, fightscene, new Vector2(750f, fightscene.Boundaries[0].y + 45), 118, 899f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                _person = new Person(level, fightscene, new Vector2(1060f, fightscene.Boundaries[0].y + 55), 118, 1199f, false);
                _person1 = new Person(level, fightscene, new Vector2(1030f, fightscene.Boundaries[0].y + 30), 118, 1199f, false);
                _person2 = new Person(level, fightscene, new Vector2(1070f, fightscene.Boundaries[0].y + 45), 118, 1199f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);
                _person = new Person(level, fightscene, new Vector2(960f, fightscene.Boundaries[0].y + 55), 118, 1199f, false);
                _person1 = new Person(level, fightscene, new Vector2(930f, fightscene.Boundaries[0].y + 30), 118, 1199f, false);
                _person2 = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 45), 118, 1199f, false);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                // From here on, groups start in PersonState.waitforrange instead of the
                // constructor's default state.
                _person = new Person(level, fightscene, new Vector2(1000f, fightscene.Boundaries[0].y + 55), 118, 1199f, false, PersonState.waitforrange);
                _person1 = new Person(level, fightscene, new Vector2(1050f, fightscene.Boundaries[0].y + 30), 118, 1199f, false, PersonState.waitforrange);
                _person2 = new Person(level, fightscene, new Vector2(1050f, fightscene.Boundaries[0].y + 45), 118, 1199f, false, PersonState.waitforrange);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);
                _person = new Person(level, fightscene, new Vector2(1150f, fightscene.Boundaries[0].y + 15), 118, 1199f, false, PersonState.waitforrange);
                _person1 = new Person(level, fightscene, new Vector2(1150f, fightscene.Boundaries[0].y + 35), 118, 1199f, false, PersonState.waitforrange);
                _person2 = new Person(level, fightscene, new Vector2(1150f, fightscene.Boundaries[0].y + 55), 118, 1199f, false, PersonState.waitforrange);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);



                // This is the last trio assigned to _person, _person1 and _person2 in this branch,
                // so the wakeup events below act on it. Creating another group after it would
                // change which enemies the cut scene wakes.
                _person = new Person(level, fightscene, new Vector2(1380f, fightscene.Boundaries[0].y + 50), 118, 1499f, false, PersonState.waitforrange);
                _person1 = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 20), 118, 1499f, false, PersonState.waitforrange);
                _person2 = new Person(level, fightscene, new Vector2(1380f, fightscene.Boundaries[0].y + 35), 118, 1499f, false, PersonState.waitforrange);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                _person3 = new Person(level, fightscene, new Vector2(9380f, fightscene.Boundaries[0].y + 35), 118, 1499f, false, PersonState.waitforrange);

                fightscene.Persons.Add(_person3);



                // Unlike every other person here, the boss uses type 197, a fixed y of 115 rather
                // than a boundary offset, and true as its last argument.
                _boss = new Person(level, fightscene, new Vector2(1350f, 115), 197, 1499f, true);
                // The name must be set before BossName copies it.
                _boss.Name = "The Caretaker";
                fightscene.Persons.Add(_boss);
                fightscene.BossName = _boss.Name;

                // The first five values match the group floats above plus one; 1700 and 3000 come
                // after the last group.
                fightscene.ProgressList = new int[] { 400, 600, 900, 1200, 1500, 1700, 3000 };
                // 1210 lies just below the 1215 save line set at the end.
                fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

                // Events are added in this sequence: move to (1245, 115), conversation 72 with the
                // boss, wake the boss and the last trio into PersonState.attack with 10, then two
                // endcutscene events at (1000, 105).
                CutSceneEvent _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                    new Vector2(1245f, 115), false);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 72, _boss);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);



            }
            else
            {

                // This spawns the same last trio, the person at x 9380 and the boss, with the same
                // positions, states and 1499 float as in the entry-0 branch.
                _person = new Person(level, fightscene, new Vector2(1380f, fightscene.Boundaries[0].y + 50), 118, 1499f, false, PersonState.waitforrange);
                _person1 = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 20), 118, 1499f, false, PersonState.waitforrange);
                _person2 = new Person(level, fightscene, new Vector2(1380f, fightscene.Boundaries[0].y + 35), 118, 1499f, false, PersonState.waitforrange);
                fightscene.Persons.Add(_person);
                fightscene.Persons.Add(_person1);
                fightscene.Persons.Add(_person2);

                _person3 = new Person(level, fightscene, new Vector2(9380f, fightscene.Boundaries[0].y + 35), 118, 1499f, false, PersonState.waitforrange);

                fightscene.Persons.Add(_person3); 
                
                _boss = new Person(level, fightscene, new Vector2(1350f, 115), 197, 1499f, true);
                _boss.Name = "The Caretaker";
                fightscene.Persons.Add(_boss);
                fightscene.BossName = _boss.Name;

                // Only the tail of the entry-0 list remains, and its trigger list starts at 0
                // instead of 1210.
                fightscene.ProgressList = new int[] { 1500, 1700, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };



                // These events repeat the entry-0 list one for one, and the wakeup events act on
                // the trio created at the top of this branch.
                CutSceneEvent _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                    new Vector2(1245f, 115), false);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 72, _boss);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _boss, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, _person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);
                _cutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105), true);
                fightscene.CutSceneEvents.Add(_cutSceneEvent);

                // Players start at x 1215, the same value as SaveLine, in a 2×2 block: with top
                // y0, P1 (1215, y0+35), P2 (1215, y0+55), P3 (1195, y0+35), P4 (1195, y0+55). The
                // entry-0 branch leaves the start positions unchanged.
                fightscene.Player1Start = new Vector2(1215f, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y+20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);

                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y+20);
                }
            

            // These run after the branch, so both entry points get rain and the save line.
            fightscene.AddRain(1500);
            fightscene.SaveLine = 1215;
        }

    }
}
