/*
 * Builds five hospital room fight scenes by writing settings and contents into the class's
 * fightscene and level members. Each method first sets the same carry-over, zoom, experience and
 * camera values. It then adds the same two tinted background pieces and the same six boundaries,
 * and after that a door, objects, loot and persons that vary by room. Every spawn height is taken
 * as an offset from Boundaries[0].y, so the boundary adds must come before any placement that
 * reads it. Because the methods append to the scene's lists rather than replacing them, anything
 * already in those lists stays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
	internal partial class Level_Populate
	{
		/// <summary>
		/// Fills the scene with the shared hospital layout, then adds one door, objects 238 and
		/// 239, one loot item and three persons built with 184, all stacked in a single column at x
		/// = 120.
		/// </summary>
		public void HospitalRoom2()
		{
			// Time and life carry over, and 12 is added to UnlockLevels; all five rooms set these
			// same three values, so keep them in step when changing one.
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(12);
			fightscene.CarryOverLife = true;

			// The room is left unsealed, the level's FreeZoom is 5 and the experience multiplier
			// is 2.25, the same values every room in this file uses.
			fightscene.IsSealedRoom = false;
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 2.25f;


			// Background_Name is "none"; the room's visuals are set up here through the two
			// BackgroundImages added below.
			fightscene.Background_Name = "none";

			// Backgroundzoom must be set before the boundaries are built, because every Boundary
			// coordinate below is multiplied by it. At 1 the int casts leave 70 as 70; at 2 the
			// floor line would move to 140, while the literal x positions of the door, objects and
			// spawns would not scale.
			fightscene.Backgroundzoom = 1;
			fightscene.CameraOffsetY = -50;

			// One tint is shared by both background pieces so they match; each room picks its own
			// color, LightSalmon here.
			Color c = Color.LightSalmon;

			// The first piece sits at the origin and is cut from interiors1 at (960, 200) with
			// size 320 by 200.
			BackgroundImage backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(0, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(960, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998);

			fightscene.BackgroundImages.Add(backgroundimage);


			// The second piece sits 104 units to the right and is cut from x = 1160; since 960 +
			// 320 = 1280, the two cut regions share 120 pixels of texture width. Its last argument
			// is 9998.1 rather than 9998, so the two pieces don't carry the same value.
			backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(104, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(1160, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998.1f);

			fightscene.BackgroundImages.Add(backgroundimage);


			// The door position (-14 + 40, 70 + 40) evaluates to (26, 110). The 70 is a literal,
			// not Boundaries[0].y, so moving the floor line does not move the door. The trailing
			// 14, 2 are the values that change from room to room.
			fightscene.AddDoorToNewLevel(new Vector2(-14 + 40, 70 + 40), 107, 14, 2);

			// Six boundaries are built in a fixed order, and the order matters because later code
			// reads Boundaries[0] as the floor reference.
			Boundary boundary_left, boundary_right, slope_left, slope_right, boundary_wallright, boundary_wallleft;

			// This first boundary, at y = 70 and 2500 wide, is the one whose y the placements
			// below add their offsets to, provided Boundaries was empty when the method began. A
			// second horizontal line follows at y = 133, and every spawn lands between the two;
			// for example, Player4Start is at 70 + 60 = 130.
			boundary_left = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_left);
			boundary_right = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_right);
			// Two 60 by 60 slopes sit at the room's ends: the left one starts at x = 0 with uptop,
			// and the right one starts at x = 204 with downtop.
			slope_left = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(slope_left);
			slope_right = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(slope_right);
			// One-unit-wide, 300-tall walls at x = 256 and x = 0 close the room's sides.
			boundary_wallright = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallright);
			boundary_wallleft = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallleft);

			// Objects 238 and 239 go at floor y + 15, which is 85 with the floor at 70, at x = 90
			// and x = 140; HospitalRoom6 places the same pair in the same spots.
			fightscene.AddObject(new Vector2(90, fightscene.Boundaries[0].y + 15), 238);
			fightscene.AddObject(new Vector2(140, fightscene.Boundaries[0].y + 15), 239);

			// The loot goes at (170, 70 + 45) = (170, 115) with 104 and the arguments 0f, 1, 999.
			// HospitalRoom6 repeats these with 105.
			int itemx = 170;
			int itemy = fightscene.Boundaries[0].y + 45;
			fightscene.AddLoot(new Vector2(itemx, itemy), 104, 0f, 1, 999);

			// The three persons share x = 120 and differ only in y: 95, 100 and 115 with the floor
			// at 70. All three start in PersonState.waitforrange.
			Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 184, 1f, false, PersonState.waitforrange);
			Person person1 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 184, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 184, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);


			// ProgressList is replaced, not appended to, so whatever it held before is dropped.
			// The player starts step back along x (65, 60, 55) and down in y (100, 115, 130), with
			// player four at (95, 130).
			fightscene.ProgressList = new[] {256};
			fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
			fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
			fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
			fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);

		}


		/// <summary>
		/// Same layout as HospitalRoom2, but with a LightCoral tint, door values 14, 3, no loot,
		/// persons built with 185, and objects 236 and 237 in place of 238 and 239.
		/// </summary>
		public void HospitalRoom3()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(12);
			fightscene.CarryOverLife = true;

			fightscene.IsSealedRoom = false;
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 2.25f;


			fightscene.Background_Name = "none";

			fightscene.Backgroundzoom = 1;
			fightscene.CameraOffsetY = -50;

			// LightCoral is the only value above the door that differs from HospitalRoom2.
			Color c = Color.LightCoral;

			BackgroundImage backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(0, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(960, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998);

			fightscene.BackgroundImages.Add(backgroundimage);


			backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(104, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(1160, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998.1f);

			fightscene.BackgroundImages.Add(backgroundimage);


			// Only the last door argument changes from HospitalRoom2, 3 instead of 2; the door
			// still sits at (26, 110).
			fightscene.AddDoorToNewLevel(new Vector2(-14 + 40, 70 + 40), 107, 14, 3);

			Boundary boundary_left, boundary_right, slope_left, slope_right, boundary_wallright, boundary_wallleft;

			// The boundary set is identical to the other rooms. Each method builds its own copy
			// rather than sharing one, so a change to the shared geometry has to be made in all
			// five.
			boundary_left = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_left);
			boundary_right = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_right);
			slope_left = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(slope_left);
			slope_right = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(slope_right);
			boundary_wallright = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallright);
			boundary_wallleft = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallleft);


			// Persons built with 185 use the same x = 120 column and y offsets 25, 30 and 45 as in
			// HospitalRoom2; here they are added before the objects rather than after.
			Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 185, 1f, false, PersonState.waitforrange);
			Person person1 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 185, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 185, 1f, false, PersonState.waitforrange);

			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);

			// Objects 236 and 237 take the spots that 238 and 239 hold in HospitalRoom2.
			fightscene.AddObject(new Vector2(90, fightscene.Boundaries[0].y + 15), 236);
			fightscene.AddObject(new Vector2(140, fightscene.Boundaries[0].y + 15), 237);

			// The spawn points match every other room: (65, 100), (60, 115), (55, 130) and (95,
			// 130) with the floor at 70.
			fightscene.ProgressList = new[] {256};
			fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
			fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
			fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
			fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);

		}



		/// <summary>
		/// The most crowded room: twelve persons built with 118 in four columns of three, plus
		/// objects 234 and 235 and a LightGreen tint.
		/// </summary>
		public void HospitalRoom4()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(12);
			fightscene.CarryOverLife = true;

			fightscene.IsSealedRoom = false;
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 2.25f;


			fightscene.Background_Name = "none";

			fightscene.Backgroundzoom = 1;
			fightscene.CameraOffsetY = -50;

			// LightGreen is shared with HospitalRoom5 and HospitalRoom6, so these three rooms are
			// told apart by their contents and door values rather than by tint.
			Color c = Color.LightGreen;

			BackgroundImage backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(0, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(960, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998);

			fightscene.BackgroundImages.Add(backgroundimage);


			backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(104, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(1160, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998.1f);

			fightscene.BackgroundImages.Add(backgroundimage);


			// Door values 15, 1; HospitalRoom5 and HospitalRoom6 use 15, 2 and 15, 3.
			fightscene.AddDoorToNewLevel(new Vector2(-14 + 40, 70 + 40), 107, 15, 1);

			Boundary boundary_left, boundary_right, slope_left, slope_right, boundary_wallright, boundary_wallleft;

			boundary_left = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_left);
			boundary_right = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_right);
			slope_left = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(slope_left);
			slope_right = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(slope_right);
			boundary_wallright = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallright);
			boundary_wallleft = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallleft);

			// The first column of three is at x = 120. The same three locals are reused for each
			// column, which works because every instance is added to Persons before its variable
			// is reassigned.
			Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 118, 1f, false, PersonState.waitforrange);
			Person person1 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 118, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 118, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);

			// The second column is at x = 140 with the same y offsets, so each column sits at y
			// 95, 100 and 115 with the floor at 70.
			person = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 25), 118, 1f, false, PersonState.waitforrange);
			person1 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 30), 118, 1f, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 45), 118, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);

			// The third column is at x = 160.
			person = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), 118, 1f, false, PersonState.waitforrange);
			person1 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), 118, 1f, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 45), 118, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);

			// The fourth column is at x = 110, left of the first but added last, so the twelve new
			// Persons entries run by column in the order 120, 140, 160, 110.
			person = new Person(level, fightscene, new Vector2(110, fightscene.Boundaries[0].y + 25), 118, 1f, false, PersonState.waitforrange);
			person1 = new Person(level, fightscene, new Vector2(110, fightscene.Boundaries[0].y + 30), 118, 1f, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(110, fightscene.Boundaries[0].y + 45), 118, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);

			// Objects 234 and 235 use the same two spots as the object pairs in HospitalRoom2 and
			// HospitalRoom3.
			fightscene.AddObject(new Vector2(90, fightscene.Boundaries[0].y + 15), 234);
			fightscene.AddObject(new Vector2(140, fightscene.Boundaries[0].y + 15), 235);

			// ProgressList and the spawn points are the same as in the other rooms.
			fightscene.ProgressList = new[] {256};
			fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
			fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
			fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
			fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);

		}


		/// <summary>
		/// A room with no persons and no loot: after the shared layout it places four objects, 230
		/// to 233, at scattered positions.
		/// </summary>
		public void HospitalRoom5()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(12);
			fightscene.CarryOverLife = true;

			fightscene.IsSealedRoom = false;
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 2.25f;


			fightscene.Background_Name = "none";

			fightscene.Backgroundzoom = 1;
			fightscene.CameraOffsetY = -50;

			Color c = Color.LightGreen;

			BackgroundImage backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(0, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(960, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998);

			fightscene.BackgroundImages.Add(backgroundimage);


			backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(104, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(1160, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998.1f);

			fightscene.BackgroundImages.Add(backgroundimage);


			// Door values 15, 2.
			fightscene.AddDoorToNewLevel(new Vector2(-14 + 40, 70 + 40), 107, 15, 2);

			Boundary boundary_left, boundary_right, slope_left, slope_right, boundary_wallright, boundary_wallleft;

			boundary_left = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_left);
			boundary_right = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_right);
			slope_left = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(slope_left);
			slope_right = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(slope_right);
			boundary_wallright = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallright);
			boundary_wallleft = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallleft);

		

			// Worked with the floor at 70, the four objects land as follows: 230 at (130, 95), 231
			// at (155, 120), 232 at (110, 105) and 233 at (175, 90). None of them uses the y + 15
			// spot taken by the object pairs in the other rooms.
			fightscene.AddObject(new Vector2(130, fightscene.Boundaries[0].y + 25),
				230);
			fightscene.AddObject(new Vector2(155, fightscene.Boundaries[0].y + 50),
				231);
			fightscene.AddObject(new Vector2(110, fightscene.Boundaries[0].y + 35),
				232);
			fightscene.AddObject(new Vector2(175, fightscene.Boundaries[0].y + 20),
				233);

			// The spawns are the same as elsewhere; since no persons are created, this method adds
			// nothing to Persons.
			fightscene.ProgressList = new[] {256};
			fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
			fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
			fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
			fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);

		}



		/// <summary>
		/// Follows HospitalRoom2 almost line for line, with the same objects 238 and 239, one loot
		/// item and three persons. It differs in its LightGreen tint, door values 15, 3, loot 105
		/// and persons built with 10.
		/// </summary>
		public void HospitalRoom6()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(12);
			fightscene.CarryOverLife = true;

			fightscene.IsSealedRoom = false;
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 2.25f;


			fightscene.Background_Name = "none";

			fightscene.Backgroundzoom = 1;
			fightscene.CameraOffsetY = -50;

			Color c = Color.LightGreen;

			BackgroundImage backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(0, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(960, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998);

			fightscene.BackgroundImages.Add(backgroundimage);


			backgroundimage = new BackgroundImage(fightscene,
														"interiors1",
														new Vector2(104, 0),
														new Rectangle(0, 0, 0, 0),
														new Rectangle(1160, 200, 320, 200),
														c,
														0f,
														new Vector2(0f, 0f),
														0.75f,
														SpriteEffects.None,
														9998.1f);

			fightscene.BackgroundImages.Add(backgroundimage);


			// Door values 15, 3, the last of the three rooms using 15.
			fightscene.AddDoorToNewLevel(new Vector2(-14 + 40, 70 + 40), 107, 15, 3);

			Boundary boundary_left, boundary_right, slope_left, slope_right, boundary_wallright, boundary_wallleft;

			boundary_left = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_left);
			boundary_right = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary_right);
			slope_left = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(slope_left);
			slope_right = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(slope_right);
			boundary_wallright = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallright);
			boundary_wallleft = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary_wallleft);

		
			// Same object ids and positions as HospitalRoom2.
			fightscene.AddObject(new Vector2(90, fightscene.Boundaries[0].y + 15), 238);
			fightscene.AddObject(new Vector2(140, fightscene.Boundaries[0].y + 15), 239);



			// The loot goes at (170, 115) with 105; the other arguments match HospitalRoom2's 0f,
			// 1, 999.
			int itemx = 170;
			int itemy = fightscene.Boundaries[0].y + 45;
			fightscene.AddLoot(new Vector2(itemx, itemy), 105, 0f, 1, 999);

			// Three persons built with 10 stand in the x = 120 column at y 95, 100 and 115.
			Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 10, 1f, false, PersonState.waitforrange);
			Person person1 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 10, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 10, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person1);
			fightscene.Persons.Add(person2);


			// As in every room, these values are written last. The starts read Boundaries[0].y, so
			// they must stay after the boundaries are added, or the index 0 read has nothing to
			// read on an empty list.
			fightscene.ProgressList = new[] {256};
			fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
			fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
			fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
			fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);

		}


	}
}
