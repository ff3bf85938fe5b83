/*
 * Builds two stages into the shared fightscene and level fields: a hospital corridor and an
 * outdoor street. Each method sets scene-wide values, lays background sprites, places doors or
 * props, adds boundaries, then spawns persons, then fills progress thresholds and a cut-scene
 * script. Boundaries must be added before any person, because every spawn height is an offset from
 * Boundaries[0].y. AnarchyWay branches on fightscene.EntryPoint: zero builds the full walk with
 * every wave, and any other value starts the players near the end with only the final group and
 * the boss.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Populates the hospital corridor stage. It never reads EntryPoint and never sets any
        /// PlayerNStart field, so every entry produces the same spawns and the same cut-scene
        /// script, and player starts keep whatever values they already had.
        /// </summary>
        public void HospitalWestWingOld()
        {
            // Both carry-over flags are set true and BossCompletesLevel false; these are
            // scene-wide switches that nothing later in this method reads.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;

            fightscene.CarryOverLife = true;

            level.FreeZoom = 5;

            // Unlike AnarchyWay, which points Background_Name at a texture path, this stage passes
            // "none" and builds its scenery from the Layer and the tiled BackgroundImages added
            // below.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.25f;

            // The only Layer in this method is tinted LightBlue, the same tint used for the floor
            // tiles, and is added before any BackgroundImage.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Chemical Plant/cleanroom2", 0.6f, 0.96f, Color.LightBlue, 0, 18);
            fightscene.Layers.Add(layer);

            BackgroundImage bimage;


            // tiles
            for (float w = 0; w < 2300; w += 60)
            {
                // Fills a grid of floor tiles: w runs 0, 60, ..., 2280 (39 columns) and h runs
                // 70.5, 100.5, ..., 280.5 (8 rows), so 312 tile images are added.
                for (float h = 70.5f; h < 300; h += 30)
                {
                    // The steps match the source rectangle times the 0.75 passed after the origin:
                    // 80 × 0.75 = 60 across and 40 × 0.75 = 30 down, so neighbouring tiles meet
                    // without gaps. Changing the source size or that factor needs the loop steps
                    // changed too.
                    bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Laundromat/tiles", new Vector2(w, h),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.LightBlue, 0.0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                    fightscene.BackgroundImages.Add(bimage);
                }
            }

            //hallway
            float hallwayX = 0;
            // hallwayX is declared outside both loops so the second loop resumes where the first
            // stopped. The step of 165 is 220 × 0.75, one corridor panel. This loop adds panels at
            // 0, 165 and 330.
            for (; hallwayX < 400; hallwayX += 165)
            {
                bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor1", new Vector2(hallwayX, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(bimage);
            }
            // Continues from 495 with the second corridor texture, adding 11 panels (495 through
            // 2145). Resetting hallwayX here would stack the two textures over each other.
            for (; hallwayX < 2300; hallwayX += 165)
            {
                bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hospital/hospitalcorridor2", new Vector2(hallwayX, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 220, 110), Color.White, 0.0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.11f);
                fightscene.BackgroundImages.Add(bimage);
            }

            // The three doors are 165 apart, one corridor panel each, at the same height.
            fightscene.AddDoorToNewLevel(new Vector2(608.75f, 71.25f), 105, 12, 0, false);
            fightscene.AddDoorToNewLevel(new Vector2(773.75f, 71.25f), 105, 14, 0, false);
            fightscene.AddDoorToNewLevel(new Vector2(938.75f, 71.25f), 105, 26, 0, false);

            // Each object shares its door's X and sits 47.5 units above it (71.25 − 23.75),
            // pairing one object with each door.
            fightscene.AddObject(new Vector2(608.75f, 23.75f), 77);
            fightscene.AddObject(new Vector2(773.75f, 23.75f), 74);
            fightscene.AddObject(new Vector2(938.75f, 23.75f), 76);

            // A fourth object of the same kind as the first door's, placed near the start of the
            // corridor rather than over a door.
            fightscene.AddObject(new Vector2(196.5f, 40f), 77);

            // Boundary order matters: index 0, the upper horizontal edge at 95 scaled by
            // Backgroundzoom and truncated to int, is read below as the base height for every
            // person spawned by offset.
            Boundary boundary = new Boundary(0, (int)(95f * fightscene.Backgroundzoom), (int)(2800f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(275f * fightscene.Backgroundzoom), (int)(2800f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // The last two boundaries have a width of 1 and a tall height, the mirror of the pair
            // above; they sit at x 0 and at 2800 scaled.
            boundary = new Boundary(0, (int)(40f * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2800f * fightscene.Backgroundzoom), (int)(40f * fightscene.Backgroundzoom), 1, (int)(265f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // Spawn heights are Boundaries[0].y plus an offset, so moving that boundary moves
            // every person with it. The last arguments in the groups (379, 549, 1299, 1499) each
            // sit one below an entry of the ProgressList set at the end.
            Person person = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 55), 44, 379);
            Person person1 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 10), 44, 379);
            Person person2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 45), 44, 379);
            Person person3 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 25), 44, 379);
            // Persons are added in a different order from creation; person3 goes in first.
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 55), 44, 549);
            // Only person1 in this group gets PersonState.waitforrange; the other two use the
            // constructor without a state.
            person1 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 10), 44, 549, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(530, fightscene.Boundaries[0].y + 45), 44, 549);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // This group passes 10 instead of 44 as the type argument, and 999, which matches no
            // ProgressList entry minus one.
            person = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 55), 10, 999);
            person1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 10, 999, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 45), 10, 999, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            person = new Person(level, fightscene, new Vector2(1200, fightscene.Boundaries[0].y + 55), 44, 1299);
            person1 = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 30), 44, 1299);
            person2 = new Person(level, fightscene, new Vector2(1225, fightscene.Boundaries[0].y + 15), 44, 1299);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // The boss alone uses a fixed Y of 115 instead of an offset from the first boundary,
            // and the extra true argument. BossName is copied from boss.Name after construction,
            // so the name must be set by the constructor.
            Person boss = new Person(level, fightscene, new Vector2(1450, 115), 35, 1499, true);
            fightscene.Persons.Add(boss);
            fightscene.BossName = boss.Name;

            // These three reassign person, person1 and person2, so from here on those variables
            // refer to this group. The wakeup events below therefore target this group, not
            // earlier ones.
            person = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 55), 44, 1499, PersonState.waitforrange);
            person1 = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 44, 1499, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 15), 44, 1499, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person1);
            fightscene.Persons.Add(person2);

            // Seven ascending thresholds. The trigger 1310 sits between 1300 and 1500, just past
            // the fourth group's 1299, and 9999 lies beyond every threshold.
            fightscene.ProgressList = new int[] { 380, 550, 1050, 1300, 1500, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 1310, 9999 };
            // Moves to 1345 at Y 115, the boss's own Y, with the boss at 1450.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, 115), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // The conversation takes the number 121 and the boss; the number is passed through
            // unchanged.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 121, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Each wakeup sets its target to PersonState.attack with the value 10. Only the boss
            // and the final escort group get one; earlier groups are not referenced by the script.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // Two endcutscene events with identical arguments are queued back to back; both end
            // the script the same way.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);
        }

        /// <summary>
        /// Populates the street stage. Shared scenery, props and boundaries are built first, and
        /// then EntryPoint picks the spawn set, thresholds, cut-scene trigger and player starts.
        /// SaveLine and rain are applied after the branch, so both entries get them.
        /// </summary>
        public void AnarchyWay()
        {
            // Background_Name and the first image use the same texture path.
            fightscene.Background_Name = "Graphics/Backgrounds/Anarchy Way/anarchy way";
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.25f;

            // The 1000-wide source at 0.75 covers 750 units, so this image spans X 1092.75 to
            // 1842.75. It starts at source X 16 rather than 0.
            BackgroundImage bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Anarchy Way/anarchy way", new Vector2(1092.75f, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(16, 0, 1000, 108), Color.White, 0.0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(bimage);


            // Unlike every other image here, this one passes a non-empty rectangle (2000 by 180
            // from Y 86) in the first rectangle slot and a 1-by-1 source.
            bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/tealsquare", new Vector2(0, 0),
                new Rectangle(0, 86, 2000, 180), new Rectangle(0, 0, 1, 1), Color.White, 0.0f,
                new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.0f);
            fightscene.BackgroundImages.Add(bimage);

            //sidewalks
            for (float w = 0; w < 2000; w += 219)
            {
                // w runs 0, 219, ..., 1971, so there are 10 passes, each adding an upper and a
                // lower sidewalk strip (Y 81 and 167), 20 images in all. At 293 × 0.75 = 219.75, a
                // step of 219 makes each strip overlap the next by 0.75.
                bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk2gray", new Vector2(w, 81),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 1, 293, 21), Color.White, 0.0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bimage);
                bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalk3gray", new Vector2(w, 167),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 22), Color.White, 0.0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bimage);
            }

            for (float w = 0; w < 2000; w += 175)
            {
                // Twelve stripes at Y 128, between the two sidewalk rows. With 234 × 0.75 = 175.5
                // and a step of 175, each overlaps the next by 0.5.
                bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(w, 128),
                    new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0.0f,
                    new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
                fightscene.BackgroundImages.Add(bimage);
            }

            //car boxes
            fightscene.AddObject(new Vector2(1040, 160), 2);
            // Both props use kind 2 at the same Y, 460 apart.
            fightscene.AddObject(new Vector2(580, 160), 2);

            // Index 0 is the upper edge at 102 scaled, the base for every spawn Y and player start
            // below. Adding boundaries in a different order would shift all of them.
            Boundary boundary = new Boundary(0, (int)(102 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);

            // The vertical pair have a width of 1 and a height of 138 scaled, at the left edge and
            // at 2000 scaled.
            boundary = new Boundary(0, (int)(102 * fightscene.Backgroundzoom), 1, (int)(138 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(105 * fightscene.Backgroundzoom), 1, (int)(138 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // EntryPoint 0 builds the full stage from the left end. Any other value, negative
            // included, takes the else branch and starts players at the final encounter.
            if (fightscene.EntryPoint == 0)
            {
                // These first six use the shortest constructor, with only a type and no threshold
                // or state, unlike every later group.
                Person person = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 25), 41);
                Person person1 = new Person(level, fightscene, new Vector2(260, fightscene.Boundaries[0].y + 60), 41);
                Person person2 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 45), 41);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                Person person3 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 35), 41);
                Person person4 = new Person(level, fightscene, new Vector2(280, fightscene.Boundaries[0].y + 60), 41);
                Person person5 = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 45), 41);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // Groups for 649 mix type 41 in waitforrange with type 42 in the default state,
                // and 649 is one below the ProgressList entry 650.
                person = new Person(level, fightscene, new Vector2(610, fightscene.Boundaries[0].y + 25), 41, 649, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(630, fightscene.Boundaries[0].y + 30), 41, 649, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 41, 649, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), 42, 649);
                person1 = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 42, 649);
                person2 = new Person(level, fightscene, new Vector2(525, fightscene.Boundaries[0].y + 45), 42, 649);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // 899 is one below the 900 entry, and both groups using it are placed between X
                // 710 and 860.
                person = new Person(level, fightscene, new Vector2(710, fightscene.Boundaries[0].y + 25), 42, 899);
                person1 = new Person(level, fightscene, new Vector2(790, fightscene.Boundaries[0].y + 30), 42, 899);
                person2 = new Person(level, fightscene, new Vector2(750, fightscene.Boundaries[0].y + 45), 42, 899);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 41, 899, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 41, 899, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 41, 899, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // Both groups for 1149 spawn in waitforrange, split between types 41 and 42.
                person = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 15), 41, 1149, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 41, 1149, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1020, fightscene.Boundaries[0].y + 50), 41, 1149, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                person = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 15), 42, 1149, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1130, fightscene.Boundaries[0].y + 30), 42, 1149, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 50), 42, 1149, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);

                // The final group of six again reassigns person to person2 and person3 to person5,
                // so these are the persons the wakeup events target.
                person = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 41, 1449, PersonState.waitforrange);
                person1 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 10), 41, 1449, PersonState.waitforrange);
                person2 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 41, 1449, PersonState.waitforrange);
                fightscene.Persons.Add(person);
                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);
                person3 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 42, 1449, PersonState.waitforrange);
                person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 42, 1449, PersonState.waitforrange);
                person5 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 42, 1449, PersonState.waitforrange);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);

                // The boss shares the final group's 1449 and starts in waitforrange; BossName is
                // copied from it after construction.
                Person boss1 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 53, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(boss1);
                fightscene.BossName = boss1.Name;

                // Seven ascending thresholds. The trigger 1210 sits just past the 1200 entry, and
                // 9999 lies beyond every threshold.
                fightscene.ProgressList = new int[] { 400, 650, 900, 1200, 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };
                // Moves to 1245, which is also where the else branch places Player1Start in X and
                // what SaveLine holds.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
                // Conversation number 1003 with boss1. The else branch uses the same number, so
                // both entries play the same exchange.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1003, boss1);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // Seven wakeups, the boss and then the six final escorts, each set to attack with
                // the value 10. The earlier waves get none.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
                // Two identical endcutscene events close the script, matching the hospital stage.
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The four starts are staggered between X 100 and 175 at different offsets below
                // Boundaries[0].y, at the left end of the street.
                fightscene.Player1Start = new Vector2(125, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(175, fightscene.Boundaries[0].y + 25);
                fightscene.Player3Start = new Vector2(100, fightscene.Boundaries[0].y + 55);
                fightscene.Player4Start = new Vector2(150, fightscene.Boundaries[0].y + 50);
            }
            else
            {
                // Recreates the final group with the same positions, types, threshold and state as
                // the full path, named person3 to person8 here.
                Person person3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 41, 1449, PersonState.waitforrange);
                Person person4 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 10), 41, 1449, PersonState.waitforrange);
                Person person5 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 41, 1449, PersonState.waitforrange);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                Person person6 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 42, 1449, PersonState.waitforrange);
                Person person7 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 42, 1449, PersonState.waitforrange);
                Person person8 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 42, 1449, PersonState.waitforrange);
                fightscene.Persons.Add(person6);
                fightscene.Persons.Add(person7);
                fightscene.Persons.Add(person8);

                // Same boss as the full path, with the same position, type, threshold and state.
                Person boss1 = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 53, 1449, true, PersonState.waitforrange);
                fightscene.Persons.Add(boss1);
                fightscene.BossName = boss1.Name;

                // Only the last three thresholds of the full list remain. The trigger 0 sits at or
                // below any progress, so the cut scene begins from the start.
                fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
                // The script matches the full path's minus the unadded events: move to 1245,
                // conversation 1003, wake the boss and six escorts, then two endcutscene events.
                CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 1003, boss1);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person8, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);
                cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(cutsceneevent);

                // The players form a 2-by-2 block from Player1Start. With base y, the starts are
                // (1215, y+35), (1215, y+55), (1195, y+35) and (1195, y+55).
                fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            }

            // 1215 is set for both branches and equals Player1Start's X in the non-zero entry
            // branch, so changing one without the other separates them.
            fightscene.SaveLine = 1215;
            // Called last and for both entry points, after all persons and boundaries exist.
            fightscene.AddRain(1500);
        }
    }
}
