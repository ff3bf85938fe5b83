/*
 * Sets up several interior stages by filling the shared fightscene, and in places level, with
 * settings, background art, walls and floors, props, enemies, progress thresholds, cutscene data
 * and the four player start points. Each public method handles one stage and writes straight into
 * fightscene's lists and fields without clearing them, so it appends to whatever the scene already
 * holds. Within every method the boundaries are added before any Person or player start is placed,
 * because those positions read Boundaries[0].y. House1, ChefHouse and LeakerHouse share one room
 * outline of two horizontal lines, two sloped corners and two thin side walls, and differ mainly
 * in tint, props and who stands inside.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class Level_Populate
    {


        /// <summary>
        /// Builds a room whose walls extend well past the 320-wide rooms below: the horizontal
        /// boundaries span 2500 and a vertical boundary sits at 1320. Time and life carry over into
        /// it. Backgroundzoom is set to 1 before any boundary is scaled by it, so every (int)(n *
        /// Backgroundzoom) below is just n truncated.
        /// </summary>
        public void BattingCage()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            level.FreeZoom = 4.0f;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;
            // All four images use the same trailing arguments except the first Rectangle, the
            // source Rectangle and the last number, which is 9997 for this strip, 9998 for the
            // next two and 9998.1 for the sign.
            BackgroundImage backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 50, 2000, 100), new Rectangle(384, 0, 1, 34), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9997);
            fightscene.BackgroundImages.Add(backgroundimage_spec);
            backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(320, 0, 64, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(backgroundimage_spec);
            backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(48, 0, 1000, 150), new Rectangle(383, 0, 1, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(backgroundimage_spec);
            backgroundimage_spec = new BackgroundImage(fightscene, "Graphics/Signs/barf bat", new Vector2(50, 6), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 190, 18), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(backgroundimage_spec);
            // Places a 3 by 2 grid of type 17 objects: j takes 225, 300 and 375 (450 fails the <
            // 400 test), and k takes 76 and 216 (356 fails the < 350 test), so six objects are
            // added at (225,76), (225,216), (300,76) and so on. All of these steps are exact in
            // float, so no extra column or row creeps in through rounding.
            for (float j = 225f; j < 400f; j += 75f)
            {
                for (float k = 76f; k < 350f; k += 140f)
                {
                    fightscene.AddObject(new Vector2(j, k), 17);
                }
            }
            // Same position and first three numeric arguments as the doors in House1, ChefHouse
            // and LeakerHouse; only the fourth number differs between the stages (1, 2, 2, 1).
            fightscene.AddDoorToNewLevel(new Vector2(30f, 106f), 107, 58, 2, false);
            fightscene.AddObject(new Vector2(90f, 85f), 9);
            // This door is built directly through the Object constructor and added to
            // fightscene.Objects by hand rather than through AddObject, so that the reference can
            // be kept for the UnlockDoor call that follows.
            Object door_ = new Object(level, fightscene, new Vector2(450f, 85.35f), 249, null, null, 114, 0, true);
            fightscene.Objects.Add(door_);
            // Called after the door is in the scene's list, on the same instance that list holds.
            door_.UnlockDoor();
            // Added first, so it becomes Boundaries[0] as long as the list was empty on entry; the
            // Person and player start positions further down are measured from its y, built from
            // 70.
            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(167f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            // A 60 by 60 sloped piece at x = 0 of type uptop, paired further down with a downtop
            // piece of the same size whose x is 260.
            Boundary boundary3 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            // A vertical boundary with zero width and height 300 at x = 1320, well past the last
            // props and the Person at x = 560.
            Boundary boundary5 = new Boundary((int)(1320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary5);
            fightscene.AddObject(new Vector2(300f, 100f), 98);
            fightscene.AddObject(new Vector2(90f, 102f), 99);
            fightscene.AddObject(new Vector2(300f, 130f), 98);
            fightscene.AddObject(new Vector2(90f, 132f), 99);
            fightscene.AddObject(new Vector2(140f, 85f), 9);
            fightscene.AddObject(new Vector2(190f, 85f), 9);
            fightscene.AddObject(new Vector2(160f, 95f), 9);
            fightscene.AddObject(new Vector2(210f, 95f), 9);
            fightscene.AddObject(new Vector2(110f, 95f), 9);
            fightscene.AddObject(new Vector2(140f, 150f), 9);
            fightscene.AddObject(new Vector2(110f, 155f), 9);
            fightscene.AddObject(new Vector2(166f, 157f), 9);
            fightscene.AddObject(new Vector2(197f, 162f), 9);
            fightscene.AddObject(new Vector2(220f, 150f), 9);
            fightscene.AddObject(new Vector2(250f, 125f), 9);
            // Stands 25 below the first boundary; with Backgroundzoom at 1 that boundary was built
            // from 70, which gives y = 95 if y holds that value.
            Person person3 = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25), 136, 749.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            // Seven ascending values. Any code that walks this list in order relies on them
            // staying in that order.
            fightscene.ProgressList = new int[]
		    {
			    500,
			    750,
			    1050,
			    1200,
			    1500,
			    2400,
			    3000
		    };
            // Three entries; the last, 9999, is far above every ProgressList value except none and
            // lies above all of them.
            fightscene.CutSceneTriggerList = new int[]
		    {
			    610,
			    1210,
			    9999
		    };
            // The four players are offset from Boundaries[0].y by 30, 45, 60 and 60, and the last
            // one is shifted right to x = 95 so it does not overlap player 3 at x = 55.
            fightscene.Player1Start = new Vector2(65f, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60f, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55f, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95f, fightscene.Boundaries[0].y + 60);
        }

        /// <summary>
        /// Configures an arena stage that unlocks entry 115, raises the experience multiplier to
        /// 1.5, disables conversion and enables damage between players, and sets KillsToComplete to
        /// 2. Backgroundzoom is never assigned here, so every boundary below is scaled by whatever
        /// value the scene already has.
        /// </summary>
        public void DogShow()
        {
            fightscene.CarryOverTime = true;
            fightscene.UnlockLevels.Add(115);
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.5f;
            level.FreeZoom = 5.0f;
            fightscene.CanConvert = false;
            fightscene.CanHurtOtherPlayers = true;
            fightscene.CameraOffsetY = 0;
            fightscene.backgroundsoundindex1 = 6;
            // The trailing whitespace on this line has no effect; the count is the only thing set.
            fightscene.KillsToComplete = 2;            
            BackgroundImage backgroundimage_spec;

            // Two parallax-style layers are loaded through content. The first is passed extra
            // trailing arguments (0, 4, .5f) that the second omits, and their depth-like second
            // numbers .98f and .981f keep the wall just in front of the crowd.
            Layer layer = new Layer(content, "Graphics/Backgrounds/Wrestling Ring/Crowd Layer", 1f, .98f, Color.White, 0, -20, false, 0, 4, .5f);
            fightscene.Layers.Add(layer);
            layer = new Layer(content, "Graphics/Backgrounds/Dog Show/dog show wall", 1f, .981f, Color.White, 0, 16, false);
            fightscene.Layers.Add(layer);

            backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 67, 2000, 100), new Rectangle(384, 0, 1, 34), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9997);
            fightscene.BackgroundImages.Add(backgroundimage_spec);

            // With a zoom of 1 the casts truncate 85.5 to 85 and 224.5 to 224; with any other zoom
            // the y values scale first and are truncated after.
            Boundary boundary = new Boundary(0, (int)(85.5f * fightscene.Backgroundzoom), (int)(1575f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary1 = new Boundary(0, (int)(224.5f * fightscene.Backgroundzoom), (int)(1575f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);

            // Two vertical boundaries of zero width and height 1000 start at y = 174.5 times the
            // zoom: one at x = 0 and one at x = 450. The 450 is not scaled by Backgroundzoom,
            // unlike the other coordinates.
            boundary1 = new Boundary(0, (int)(174.5f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), 1000);
            fightscene.Boundaries.Add(boundary1);

            boundary1 = new Boundary(450, (int)(174.5f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), 1000);
            fightscene.Boundaries.Add(boundary1);

            fightscene.AddObject(new Vector2(100, 74f), 14);
            fightscene.AddObject(new Vector2(230, 74f), 15);
            fightscene.AddObject(new Vector2(350, 74f), 16);

            fightscene.AddObject(new Vector2(150, 134f), 16);
            fightscene.AddObject(new Vector2(250, 134f), 14);
            fightscene.AddObject(new Vector2(350, 134f), 15);

            // Both stand 25 below Boundaries[0], which is the boundary built from 85.5 as long as
            // the list was empty on entry.
            Person person3 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 25), 131, 1.0f, false, PersonState.waitforrange);
            Person person6 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 25), 132, 1.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            fightscene.Persons.Add(person6);

            // The type 106 object and the door share the same spot; their y values differ only by
            // 0.001.
            fightscene.AddObject(new Vector2(423.9f, 68.349f), 106);
            fightscene.AddDoorToNewLevel(new Vector2(423.9f, 68.35f), 105, 58, 3, false);
            level.GetRandom();
            // These four enemies are placed between x = 3120 and x = 3340, far beyond the 450
            // vertical boundary. Each is passed 399.0f and set to waitforrange.
            Person person = new Person(level, fightscene, new Vector2(3130, fightscene.Boundaries[0].y + 15), 22, 399.0f, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(3120, fightscene.Boundaries[0].y + 35), 21, 399.0f, false, PersonState.waitforrange);
            Person person4 = new Person(level, fightscene, new Vector2(3340, fightscene.Boundaries[0].y + 55), 22, 399.0f, false, PersonState.waitforrange);
            Person person5 = new Person(level, fightscene, new Vector2(3330, fightscene.Boundaries[0].y + 35), 21, 399.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person5);

            // Five ascending values, with 450 first, matching the x of the right-hand vertical
            // boundary.
            fightscene.ProgressList = new int[]
		    {
			    450,
			    900,
			    1100,
			    2400,
			    3000
		    };
            fightscene.CutSceneTriggerList = new int[]
		    {
			    760,
			    9999
		    };
            // Unlike the other stages, these starts are fixed numbers rather than offsets from
            // Boundaries[0].y, so they do not move if the zoom or the first boundary changes.
            fightscene.Player1Start = new Vector2(110, 105);
            fightscene.Player2Start = new Vector2(85, 120);
            fightscene.Player3Start = new Vector2(60, 105);
            fightscene.Player4Start = new Vector2(35, 120);
        }


        /// <summary>
        /// Builds a single 320-wide room that carries over life but not time and raises the
        /// experience multiplier to 1.5. Its layout is the one ChefHouse and LeakerHouse repeat,
        /// with nine type 41 enemies spread across the room.
        /// </summary>
        public void House1()
        {
            fightscene.ExperienceMultiplier = 1.5f;
            level.FreeZoom = 4.0f;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;
            fightscene.CarryOverLife = true;
            // Uses the 0,0,320,200 region of interiors1 untinted; ChefHouse and LeakerHouse pass
            // the same region tinted SeaGreen and DarkGray.
            BackgroundImage backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 320, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(backgroundimage_spec);

            fightscene.AddDoorToNewLevel(new Vector2(30f, 106f), 107, 58, 1, false);
            fightscene.AddObject(new Vector2(150, 100), 9);

            // The floor-side lines sit at 70 and 240. ChefHouse and LeakerHouse use 167 for the
            // second one, so this room has more vertical space.
            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary1 = new Boundary(0, (int)(240f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary1);
            // One-unit-wide walls of height 300 at x = 320 and x = 0 close the room on both sides,
            // matching the 320-wide background region.
            boundary1 = new Boundary((int)(320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);


            // Three groups of three identical type 41 enemies are added, each group at offsets 25,
            // 30 and 45 below Boundaries[0].y. The three local variables are reused between
            // groups, but every Person is added before its variable is reassigned, so all nine
            // stay in the scene.
            Person person = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 41, 1.0f, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 30), 41, 1.0f, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 45), 41, 1.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 41, 1.0f, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30), 41, 1.0f, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 45), 41, 1.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), 41, 1.0f, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(100, fightscene.Boundaries[0].y + 30), 41, 1.0f, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 45), 41, 1.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // This Person is placed at x = 2560, far past the x = 320 wall, with 319.0f as its
            // fourth argument; ChefHouse and LeakerHouse add the same one.
            Person person66 = new Person(level, fightscene, new Vector2(2560, fightscene.Boundaries[0].y + 25), 41, 319.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person66);

            // The first two values are both 320, the same number as the room's right wall x; the
            // same list appears in ChefHouse and LeakerHouse.
            fightscene.ProgressList = new int[]
		    {
			    320,
			    320,
			    2400,
			    3000
		    };
            // Same start offsets as BattingCage: 30, 45 and 60 below Boundaries[0].y, with player
            // 4 shifted right to x = 95.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }


        /// <summary>
        /// Same room as House1 but tinted SeaGreen, sealed through IsSealedRoom, carrying over both
        /// time and life, with experience doubled and a shorter vertical space (second line at
        /// 167). It holds one prop of type 53 and three different enemy types, 64, 65 and 66.
        /// </summary>
        public void ChefHouse()
        {
            fightscene.CarryOverTime = true;
            fightscene.ExperienceMultiplier = 2f;
            level.FreeZoom = 4.0f;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;
            fightscene.IsSealedRoom = true;
            fightscene.CarryOverLife = true;
            BackgroundImage backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 320, 200), Color.SeaGreen, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(backgroundimage_spec);

            // Differs from the House1 door in the second number (7 instead of 58) and the third (2
            // instead of 1).
            fightscene.AddDoorToNewLevel(new Vector2(30f, 106f), 107, 7, 2, false);
            fightscene.AddObject(new Vector2(150, 100), 53);

            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary1 = new Boundary(0, (int)(167f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);


            // One enemy each of types 64, 65 and 66, at the same three offsets House1 uses for its
            // groups.
            Person person = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 64, 1.0f, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 30), 65, 1.0f, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 45), 66, 1.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);


            Person person66 = new Person(level, fightscene, new Vector2(2560, fightscene.Boundaries[0].y + 25), 41, 319.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person66);

            fightscene.ProgressList = new int[]
		    {
			    320,
			    320,
			    2400,
			    3000
		    };
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }

        /// <summary>
        /// Same sealed, SeaGreen-free DarkGray room as ChefHouse, but it holds a boss.
        /// BossCompletesLevel is cleared so that defeating the boss does not by itself end the
        /// stage, and a cutscene moves players in, runs a conversation and then sets the boss to
        /// attack.
        /// </summary>
        public void LeakerHouse()
        {
            // Set first so that it is in place before the boss Person is created further down.
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverTime = true;
            fightscene.ExperienceMultiplier = 2f;
            level.FreeZoom = 4.0f;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;
            fightscene.IsSealedRoom = true;
            fightscene.CarryOverLife = true;
            // Same source region and depth as House1 and ChefHouse, tinted DarkGray here.
            BackgroundImage backgroundimage_spec = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 320, 200), Color.DarkGray, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(backgroundimage_spec);

            fightscene.AddDoorToNewLevel(new Vector2(30f, 106f), 107, 7, 1, false);
            fightscene.AddObject(new Vector2(180f, 90f), 11);

            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary1 = new Boundary(0, (int)(167f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);
            boundary1 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary1);

            //boss's office bg effects
            fightscene.AddObject(new Vector2(150, fightscene.Boundaries[0].y + 50), 197);
            fightscene.AddObject(new Vector2(100, fightscene.Boundaries[0].y + 70), 198);
            fightscene.AddObject(new Vector2(200, fightscene.Boundaries[0].y + 80), 198);



            // The fifth argument is true only for this Person in the whole file; every other
            // Person passes false.
            Person boss = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 108, 1.0f, true, PersonState.waitforrange);
            fightscene.Persons.Add(boss);
            // Read after the boss is constructed so that the scene stores the name that Person
            // holds.
            fightscene.BossName = boss.Name;

            Person person = new Person(level, fightscene, new Vector2(2560, fightscene.Boundaries[0].y + 25), 41, 319.0f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);

            

            //cutscene!!!
            fightscene.CutSceneTriggerList = new int[]
		    {
			    0,
			    9999,
			    9999
		    };

            // Events are appended in the order they are meant to run: move to a point 25 below
            // Boundaries[0].y at x = 115, the conversation with the boss, waking the boss into the
            // attack state with 10, then the two end events. CutSceneTriggerList above starts with
            // 0, its lowest possible value.
            CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(115, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // Passes the boss instance itself, so this event and the wakeup event both refer to
            // the same Person that was added to fightscene.Persons.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 461, boss);
            fightscene.CutSceneEvents.Add(cutsceneevent);
            // Moves the boss from its initial waitforrange state into PersonState.attack, with 10
            // as the extra argument.
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            //end the cutscene
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            // Both end events are built with the same arguments, a point at (1000, 105) and true.
            fightscene.CutSceneEvents.Add(cutsceneevent);
            cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent);

            // Identical to the ProgressList in House1 and ChefHouse, repeated values included.
            fightscene.ProgressList = new int[]
		    {
			    320,
			    320,
			    2400,
			    3000
		    };
            // Start offsets match House1 and ChefHouse; all four players begin left of the boss,
            // which stands at x = 220.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);
        }

    }
}
