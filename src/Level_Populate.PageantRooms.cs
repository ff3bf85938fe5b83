/*
 * Seven public methods on this partial Level_Populate class each fill the shared fightscene as the
 * same small sealed room with a captive to rescue, and each also sets level.FreeZoom. They differ
 * only in a few values: the wall tint, the number appended to UnlockLevels, the number passed to
 * the captured Person, and in MissBrazilRoom the door arguments. Each method writes straight into
 * fightscene's properties and lists and returns nothing, so fightscene, level and those lists must
 * already exist when it runs. Every method sets Backgroundzoom before building any boundary,
 * because each boundary coordinate is multiplied by it. Each also adds the ground boundary first,
 * because the captive and the four player starts are placed relative to Boundaries[0].y.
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
		/// Builds the DarkRed-tinted room, appends 58 to UnlockLevels and places the captive Person
		/// with number 162. The other six methods repeat these steps, so only this one is commented
		/// in full. The lists are appended to, not cleared, so calling two room methods on one
		/// fightscene would stack both rooms' images, boundaries and persons.
		/// </summary>
		public	void MissCanadaRoom ()
		{
			// These three flags are set true in every room in this file, and FreeZoom is written
			// on level rather than on fightscene.
			fightscene.CarryOverTime = true;
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			// Add appends to the existing list, so anything already unlocked for this scene stays
			// unlocked. In this method the call comes after the flags, while the other rooms make
			// it right after CarryOverTime; the order has no effect on the assignments around it.
			fightscene.UnlockLevels.Add (58);
			// Background_Name is given the literal "none". The visible walls come from the three
			// BackgroundImages added below.
			fightscene.Background_Name = "none";
			// Must be assigned before the Boundary constructors, which multiply every coordinate
			// by it and cast to int. At 1 the numbers pass through unchanged, for example (int)(70
			// * 1F) = 70. At 2 the ground would move to 140 and the right wall to 512, while the
			// player starts would still sit 30 to 60 below whatever the ground became.
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// The room colour tints only the two wall slices. The barred window below keeps
			// Color.White in every room.
			Color bcolor =  Color.DarkRed;
			// First wall slice, drawn at (0, 0) from the 320 by 200 region of "interiors1" that
			// starts at x 385. The last argument rises 9998, 9998.1, 9998.2 across the three
			// images, so each has its own value and their relative order stays fixed.
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			// Second wall slice, drawn at x 104 from the region starting at x 585. It shares the
			// tint and 0.75F of the first slice and differs only in position, source region and
			// the 9998.1F value.
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			// The window comes from its own texture, using the 32 by 28 region at its origin and
			// placed at (80, 20). It is added last and carries the highest of the three values,
			// 9998.2F.
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			// Same door arguments as every room here except MissBrazilRoom, which passes (30, 110)
			// and 110 instead of (26, 110) and 107.
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			// Added first on purpose, because the captive and the player starts below read
			// Boundaries[0].y. That index is the ground only if Boundaries is empty when this
			// method starts; an earlier entry would shift every start position.
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			// A second full-width line, 80 below the ground (150 against 70), with the same 2500
			// length and final 1 as the ground.
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			// The left slope starts at x 0 and y 65, five less than the ground's 70, with both
			// size arguments 60, and uses BoundarySlopeType.uptop. The trailing true is passed to
			// both slopes.
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			// The mirror of the left slope at x 204, using BoundarySlopeType.downtop with the same
			// y and sizes.
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			// A piece at x 256 with 0 and 300 as its last two arguments. 256 is also the value of
			// the first two ProgressList entries below.
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// The captured person stands at x 170 and y = ground + 45, which is 70 + 45 = 115 at
			// zoom 1. The number 162 is the only argument that changes between rooms, running 162,
			// 164, 165, 166, 167, 168, 169 across the seven methods.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 162, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			// Assigning a new array replaces any earlier ProgressList instead of adding to it, and
			// all seven rooms use the same four values.
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			// Starts are offsets from the ground line, not absolute values. With the ground at 70,
			// players 1 to 4 begin at (65, 100), (60, 115), (55, 130) and (95, 130). Players 2 and
			// 3 step 5 left and 15 down each time, and player 4 shares player 3's y.
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room as MissCanadaRoom with a Green wall tint; it appends 31 to UnlockLevels and
		/// passes 164 to the captive Person.
		/// </summary>
		public void MissRussiaRoom ()
		{
			fightscene.CarryOverTime = true;
			// Appended right after CarryOverTime; the position among these flag assignments does
			// not change the result.
			fightscene.UnlockLevels.Add (31);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;

			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// Green is applied only to the two "interiors1" slices, as in the other rooms.
			Color bcolor =  Color.Green;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// Uses 164; 163 is not used by any method in this file.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 164, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room with a Yellow wall tint; it appends 44 to UnlockLevels and passes 165 to the
		/// captive.
		/// </summary>
		public void MissJapanRoom ()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add (44);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// Yellow tints the two wall slices, and the window again stays white.
			Color bcolor =  Color.Yellow;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// The captive still stands 45 below the ground line, at (170, 115) while
			// Backgroundzoom is 1.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 165, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room with the wall slices tinted Color.White; it appends 42 to UnlockLevels and
		/// passes 166 to the captive.
		/// </summary>
		public void MissUKRoom ()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add (42);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// Here the wall tint matches the window's Color.White, so all three images receive the
			// same colour.
			Color bcolor =  Color.White;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// 166 is the only captive argument that differs from the neighbouring rooms.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 166, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room with a Blue wall tint; it appends 12 to UnlockLevels and passes 167 to the
		/// captive.
		/// </summary>
		public void MissUSARoom ()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add (12);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// Blue tints the two wall slices, and the window keeps Color.White.
			Color bcolor =  Color.Blue;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// Uses 167, placed like every other captive at x 170 and 45 below Boundaries[0].y.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 167, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room with white walls; it appends 22 to UnlockLevels, passes 168 to the captive and
		/// is the only method with different door arguments.
		/// </summary>
		public void MissBrazilRoom ()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add (22);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			Color bcolor =  Color.White;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			// Differs from every other room here: the first argument is (30, 110) rather than (26,
			// 110), and the second is 110 rather than 107. The remaining arguments 70, 1 and true
			// are unchanged.
			fightscene.AddDoorToNewLevel (new Vector2 (30, 110), 110, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// Uses 168. The ground and player offsets are unchanged, so the captive is still at
			// (170, 115).
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 168, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
		/// <summary>
		/// Same room with white walls, like MissUKRoom and MissBrazilRoom; it appends 30 to
		/// UnlockLevels and passes 169 to the captive.
		/// </summary>
		public void MissMexicoRoom ()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add (30);
			fightscene.CarryOverLife = true;
			fightscene.IsSealedRoom = true;
			level.FreeZoom = 5;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1F;
			fightscene.CameraOffsetY = -50;
			// Color.White again, so the walls carry the same tint as the window.
			Color bcolor =  Color.White;
			BackgroundImage BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (0, 0), new Rectangle (0, 0, 0, 0), new Rectangle (385, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "interiors1", new Vector2 (104, 0), new Rectangle (0, 0, 0, 0), new Rectangle (585, 0, 320, 200), bcolor, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.1F);
			fightscene.BackgroundImages.Add (BGI);
			BGI = new BackgroundImage (fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2 (80, 20), new Rectangle (0, 0, 0, 0), new Rectangle (0, 0, 32, 28), Color.White, 0, new Vector2 (0, 0), 0.75F, SpriteEffects.None, 9998.2F);
			fightscene.BackgroundImages.Add (BGI);
			fightscene.AddDoorToNewLevel (new Vector2 (26, 110), 107, 70, 1, true);
			Boundary ground = new Boundary (0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (ground);
			Boundary selfdestruct = new Boundary (0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add (selfdestruct);

			// The slope and right-wall pieces are identical to those in the other rooms, so
			// changing a room's shape means changing all seven methods.
			Boundary slopeleft = new Boundary ((int)(0 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add (slopeleft);
			Boundary slopeRight = new Boundary ((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add (slopeRight);
			Boundary boundaryright = new Boundary ((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add (boundaryright);
			// Uses 169, the highest captive number in this file.
			Person p1 = new Person (level, fightscene, new Vector2 (170, fightscene.Boundaries [0].y + 45), 169, 1F, false, PersonState.captured);
			fightscene.Persons.Add (p1);
			// Same ProgressList as every room; the first two entries match the right wall's x of
			// 256.
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
			// Same four start offsets as every room, giving (65, 100), (60, 115), (55, 130) and
			// (95, 130) with the ground at 70.
			fightscene.Player1Start = new Vector2 (65, fightscene.Boundaries [0].y + 30);
			fightscene.Player2Start = new Vector2 (60, fightscene.Boundaries [0].y + 45);
			fightscene.Player3Start = new Vector2 (55, fightscene.Boundaries [0].y + 60);
			fightscene.Player4Start = new Vector2 (95, fightscene.Boundaries [0].y + 60);
		}
	}
}
