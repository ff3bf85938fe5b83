/*
 * Builds four sealed interior rooms by filling the shared fightscene (and the level's FreeZoom)
 * with flags, layered pieces of the interiors1 sheet, exits, boundaries, Person figures, a
 * ProgressList and player start spots chosen by fightscene.EntryPoint. Inside each method the
 * order matters: Backgroundzoom is set before boundary sizes are scaled by it, and the first
 * boundary is added before anything reads Boundaries[0].y. CultElderRoom differs from the others.
 * It builds its doors as Objects and reads the players' global items to decide whether its second
 * door opens and whether its first Person joins the scene. It also queues a cutscene whose trigger
 * depends on that outcome and on the entry point.
 */
namespace TaskForce
{
	using Microsoft.Xna.Framework;
	using Microsoft.Xna.Framework.Audio;
	using Microsoft.Xna.Framework.Content;
	using Microsoft.Xna.Framework.GamerServices;
	using Microsoft.Xna.Framework.Graphics;
	using Microsoft.Xna.Framework.Input;
	using Microsoft.Xna.Framework.Media;
	using System;
	using System.IO.IsolatedStorage;
	using System.Runtime.CompilerServices;

	partial class Level_Populate
	{
		/// <summary>
		/// Adds to this.fightscene's lists rather than replacing them, so the later reads of
		/// Boundaries[0] give the y 70 line only if Boundaries was empty when the method began;
		/// EntryPoint must already be set by the caller, since the closing switch reads it.
		/// </summary>
		public void CultRoom4()
		{
			// Real backgrounds
			this.fightscene.CarryOverTime = true;
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			// This room and the elder and wife rooms use 5.0; the wider green room uses 4.0.
			this.level.FreeZoom = 5.0f;
			this.fightscene.ExperienceMultiplier = 1.75f;
			this.fightscene.backgroundsoundindex1 = 11;

			this.fightscene.Background_Name = "none";	// This is a background name that doesn't exist so the map will be ok without anything in the back
			// Must be set before the boundary block, because every boundary coordinate is
			// multiplied by it; at 1.0 a value such as 70 stays (int)(70 * 1.0f) = 70.
			this.fightscene.Backgroundzoom = 1.0f;
			this.fightscene.CameraOffsetY = -50;

			// Three layers cut from interiors1: two 320-by-200 panels at x 0 and x 104 with depths
			// 9998.0 and 9998.1, then a 70-by-43 piece at depth 9999.2.
			BackgroundImage Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(385, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.0f);
			this.fightscene.BackgroundImages.Add(Background_New);

			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(585, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// The origin (35, 43) is half the width and the full height of this piece's 70-by-43
			// source rectangle.
			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(93, 40), new Rectangle(0, 0, 0, 0),
				new Rectangle(1954, 253, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// Two exits at y 110, one at x 30 beside the entry-0 start spots (x 30 to 60) and one
			// at x 229 beside the entry-1 spots (x 200 to 230).
			fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 22, 4, true);
			fightscene.AddDoorToNewLevel(new Vector2(229, 110), 111, 73, 0, true);

			// This line must stay first: Persons and player starts read Boundaries[0].y, which is
			// 70 here, so a figure at Boundaries[0].y + 25 stands at y 95.
			Boundary Boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			// A second full-length line at y 144, below the one at 70.
			Boundary = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			// The 60-by-60 uptop piece at x 0 and the downtop piece at x 204 follow, then 1-wide,
			// 300-high upright pieces at x 256 and x 0.
			Boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			// Nine Persons in three columns at x 120, 140 and 160; each column sits at
			// Boundaries[0].y + 25, + 30 and + 45, that is y 95, 100 and 115, all in
			// PersonState.waitforrange with the same fourth argument 6.
			Person Person = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
			Person Person2 = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
			Person Person3 = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);

			// The Person variables are reused; each earlier figure is already in Persons, so
			// reassigning the variables removes nothing from the list.
			Person = new Person(this.level, this.fightscene, new Vector2(140, this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(140, this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(140, this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);
			
			Person = new Person(this.level, this.fightscene, new Vector2(160, this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(160, this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(160, this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);

			// The first two entries equal the x of the right-hand upright boundary (256 here, 320
			// in CultGreenRoom); the last two are 2400 and 3000 in all four rooms.
			this.fightscene.ProgressList = new int[4];
			this.fightscene.ProgressList[0] = 256;
			this.fightscene.ProgressList[1] = 256;
			this.fightscene.ProgressList[2] = 2400;
			this.fightscene.ProgressList[3] = 3000;

			// Only EntryPoint 0 and 1 are handled; any other value leaves the start positions and
			// facing as the scene already had them.
			switch (this.fightscene.EntryPoint)
			{
				case 0:
					// Players are staggered 10 apart in x and y, from Player3 at (60, 70 + 20 =
					// 90) to Player4 at (30, 70 + 50 = 120).
					this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
					break;
				case 1:
					// Entering from the right mirrors the layout at x 200 to 230 and turns the
					// players to face left, into the room.
					this.fightscene.Player3Start = new Vector2(200, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(210, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(220, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(230, this.fightscene.Boundaries[0].y + 50);
					this.fightscene.PlayersStartFacingLeft = true;
					break;
			}
		}

		/// <summary>
		/// Same build as CultRoom4 for a room whose right upright boundary, downtop piece and right
		/// exit sit further out (x 320, 260 and 290), with FreeZoom 4.0, one wide panel instead of
		/// two, and Persons whose fourth argument is 7.
		/// </summary>
		public void CultGreenRoom()
		{
			// Real backgrounds
			this.fightscene.CarryOverTime = true;
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			this.level.FreeZoom = 4.0f;
			this.fightscene.ExperienceMultiplier = 1.75f;
			this.fightscene.backgroundsoundindex1 = 11;
			this.fightscene.Background_Name = "none";	// This is a background name that doesn't exist so the map will be ok without anything in the back
			this.fightscene.Backgroundzoom = 1.0f;
			this.fightscene.CameraOffsetY = -50;

			BackgroundImage Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(385, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.0f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// Only one 320-wide panel here; the 70-by-43 piece uses source x 1744, as in
			// CultWifeRoom1, and is placed at x 125.
			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(125, 40), new Rectangle(0, 0, 0, 0),
				new Rectangle(1744, 253, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
			this.fightscene.BackgroundImages.Add(Background_New);

			fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 65, 1, true);
			fightscene.AddDoorToNewLevel(new Vector2(290, 110), 111, 67, 0, true);

			Boundary Boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			// The lower line is at y 167 here, against 144 in the other three rooms.
			Boundary = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(Boundary);

			// The downtop piece spans 260 to 260 + 60 = 320, the x of the upright boundary added
			// next.
			Boundary = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			// Columns at x 120, 155 and 190 are 35 apart, against 20 in CultRoom4 and
			// CultWifeRoom1.
			Person Person = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 25), 7, 1f, false, PersonState.waitforrange);
			Person Person2 = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 30), 7, 1f, false, PersonState.waitforrange);
			Person Person3 = new Person(this.level, this.fightscene, new Vector2(120, this.fightscene.Boundaries[0].y + 45), 7, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);
			
			Person = new Person(this.level, this.fightscene, new Vector2(155, this.fightscene.Boundaries[0].y + 25), 7, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(155, this.fightscene.Boundaries[0].y + 30), 7, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(155, this.fightscene.Boundaries[0].y + 45), 7, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);
			
			Person = new Person(this.level, this.fightscene, new Vector2(190, this.fightscene.Boundaries[0].y + 25), 7, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(190, this.fightscene.Boundaries[0].y + 30), 7, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(190, this.fightscene.Boundaries[0].y + 45), 7, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);
			
			// 320 matches the right-hand upright boundary at x 320.
			this.fightscene.ProgressList = new int[4];
			this.fightscene.ProgressList[0] = 320;
			this.fightscene.ProgressList[1] = 320;
			this.fightscene.ProgressList[2] = 2400;
			this.fightscene.ProgressList[3] = 3000;

			switch (this.fightscene.EntryPoint)
			{
				case 0:
					this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
					break;
				case 1:
					// Entry 1 places the players at x 264 to 294, around the right exit at x 290.
					this.fightscene.Player3Start = new Vector2(264, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(274, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(284, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(294, this.fightscene.Boundaries[0].y + 50);
					this.fightscene.PlayersStartFacingLeft = true;
					break;
			}
		}

		/// <summary>
		/// Reuses CultRoom4's panels and boundaries, but builds its two doors as Objects so the
		/// right one can stay locked, makes one Person depend on the players' items, and queues a
		/// cutscene.
		/// </summary>
		public void CultElderRoom()
		{
			// Real backgrounds
			this.fightscene.CarryOverTime = true;
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			this.level.FreeZoom = 5.0f;
			this.fightscene.ExperienceMultiplier = 1.75f;
			this.fightscene.backgroundsoundindex1 = 11;
			this.fightscene.Background_Name = "none";	// This is a background name that doesn't exist so the map will be ok without anything in the back
			this.fightscene.Backgroundzoom = 1.0f;
			// CameraOffsetY is 0 here and in CultWifeRoom1, -50 in the other two rooms.
			this.fightscene.CameraOffsetY = 0;

			BackgroundImage Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(385, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.0f);
			this.fightscene.BackgroundImages.Add(Background_New);

			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(585, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// Only this decoration's source x (1604) differs from CultRoom4's layers.
			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(93, 40), new Rectangle(0, 0, 0, 0),
				new Rectangle(1604, 253, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// door1 takes the same position, 110 and trailing values that AddDoorToNewLevel takes
			// in the other rooms, plus a null Player and a null, and is unlocked unconditionally
			// here.
			Object door1 = new Object(this.level, this.fightscene, new Vector2(30, 110), 110, (Player)null, null, 63, 1, true);
			this.fightscene.Objects.Add(door1);
			door1.UnlockDoor();

			// door2 stays as constructed unless the item check below unlocks it.
			Object door2 = new Object(this.level, this.fightscene, new Vector2(229, 110), 111, (Player)null, null, 74, 0, true);
			this.fightscene.Objects.Add(door2);

			// Set true only when the check below passes; it then decides whether Person joins the
			// scene and which cutscene trigger entry 0 receives.
			bool aldus_alive = false;
			// && binds tighter than ||, so each line pairs one player's active flag with that same
			// player's Items[35]; a single active player with a count above zero, or
			// Global.DebugMode, is enough, and inactive players' items are ignored.
			if (Global.playerisactive[0] && Global.playerglobals[0].Items[35] > 0 ||
				Global.playerisactive[1] && Global.playerglobals[1].Items[35] > 0 ||
				Global.playerisactive[2] && Global.playerglobals[2].Items[35] > 0 ||
				Global.playerisactive[3] && Global.playerglobals[3].Items[35] > 0 ||
				Global.DebugMode)
			{
				// Unlocking door2 and setting aldus_alive happen together, so an open right door
				// always comes with Person left out of the scene.
				door2.UnlockDoor();
				aldus_alive = true;
			}
			else
			{
				// When the check fails, a speech bubble is set up and door2 is shown as locked;
				// top_of_hud is read once and the bubble's y is 20 more than it.
				int top_of_hud = this.BottomOfHUDYPos();

				// First act of speech bubble stuff
				this.fightscene.TutorialTriggerList = new int[2] { 8, 0 };
				// The Tutorial lists are set together with two entries each; entry 0 has trigger
				// 8, trigger x 100, position x 150 and display time 5, while entry 1 has trigger 0
				// and trigger x 9999.
				this.fightscene.TutorialIsLocked = new bool[2] { false, false };
				this.fightscene.TutorialXPosList = new int[2] { 150, 0 };
				this.fightscene.TutorialYPosList = new int[2] { top_of_hud + 20, 0 };

				this.fightscene.TutorialTriggerXPosList = new int[2] { 100, 9999 };
				this.fightscene.TutorialDisplayTimeList = new float[2] { 5, 5 };

				door2.ShowPlayerLockedDoor();
			}

			// Sealed off boundaries
			Boundary Boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			// Same six boundaries as CultRoom4, added after the item check but before the Persons
			// and cutscene that read Boundaries[0].y.
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			// Person (fourth argument 8) is created in every case because the cutscene events are
			// built with it, but it joins Persons only when aldus_alive is false; Person2, at x
			// 2190 with 22221f, is added in every case.
			Person Person = new Person(this.level, this.fightscene, new Vector2(200, this.fightscene.Boundaries[0].y + 25), 8, 1f, false, PersonState.waitforrange);
			Person Person2 = new Person(this.level, this.fightscene, new Vector2(2190, this.fightscene.Boundaries[0].y + 30), 7, 22221f, false, PersonState.waitforrange);
			if (!aldus_alive)
				this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
	
			// Second act cutscene
			CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
			fightscene.CutSceneEvents.Add(cse);
			cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 403, Person);
			fightscene.CutSceneEvents.Add(cse);
			cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(cse);
			cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(cse);
			cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(cse);


			// Same values as CultRoom4, matching the upright boundary at x 256.
			this.fightscene.ProgressList = new int[4];
			this.fightscene.ProgressList[0] = 256;
			this.fightscene.ProgressList[1] = 256;
			this.fightscene.ProgressList[2] = 2400;
			this.fightscene.ProgressList[3] = 3000;

			switch (this.fightscene.EntryPoint)
			{
				case 0:
					this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);

					// Only entry 0 with the item check failed gets trigger 0; every other path,
					// including entry 1 whatever the check gave, gets 11110.
					if (!aldus_alive)
						this.fightscene.CutSceneTriggerList = new int[3] { 0, 9999, 9999 };
					else
						this.fightscene.CutSceneTriggerList = new int[3] { 11110, 9999, 9999 };
					break;
				case 1:
					this.fightscene.Player3Start = new Vector2(200, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(210, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(220, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(230, this.fightscene.Boundaries[0].y + 50);
					this.fightscene.PlayersStartFacingLeft = true;
					// Entry 1 moves Person from x 200 to (100, 95), to the left of the players,
					// who face left.
					Person.Position = new Vector2(100, this.fightscene.Boundaries[0].y + 25);

					this.fightscene.CutSceneTriggerList = new int[3] { 11110, 9999, 9999 };
					break;
			}
		}

		/// <summary>
		/// Same build as CultRoom4 except for the decoration source (x 1744, as in CultGreenRoom),
		/// the exits' trailing values, CameraOffsetY 0 and Persons whose fourth argument is 100.
		/// </summary>
		public void CultWifeRoom1()
		{
			// Real backgrounds
			this.fightscene.CarryOverTime = true;
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			this.level.FreeZoom = 5.0f;
			this.fightscene.ExperienceMultiplier = 1.75f;
			this.fightscene.backgroundsoundindex1 = 11;
			this.fightscene.Background_Name = "none";	// This is a background name that doesn't exist so the map will be ok without anything in the back
			this.fightscene.Backgroundzoom = 1.0f;
			this.fightscene.CameraOffsetY = 0;

			BackgroundImage Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(385, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.0f);
			this.fightscene.BackgroundImages.Add(Background_New);

			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0),
				new Rectangle(585, 0, 320, 200), Color.White, 0.0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.BackgroundImages.Add(Background_New);

			Background_New = new BackgroundImage(fightscene, "interiors1", new Vector2(93, 40), new Rectangle(0, 0, 0, 0),
				new Rectangle(1744, 253, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
			this.fightscene.BackgroundImages.Add(Background_New);

			// Exits at the same spots as in CultRoom4, x 30 and x 229 at y 110.
			fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 75, 1, true);
			fightscene.AddDoorToNewLevel(new Vector2(229, 110), 111, 68, 0, true);

			Boundary Boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
				(int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
				(int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(Boundary);

			// Same three-by-three block as CultRoom4 at y 95, 100 and 115; fightscene.Boundaries
			// without this. names the same field.
			Person Person = new Person(this.level, this.fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 100, 1f, false, PersonState.waitforrange);
			Person Person2 = new Person(this.level, this.fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 100, 1f, false, PersonState.waitforrange);
			Person Person3 = new Person(this.level, this.fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 100, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);

			Person = new Person(this.level, this.fightscene, new Vector2(140, fightscene.Boundaries[0].y + 25), 100, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(140, fightscene.Boundaries[0].y + 30), 100, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(140, fightscene.Boundaries[0].y + 45), 100, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);
			
			Person = new Person(this.level, this.fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), 100, 1f, false, PersonState.waitforrange);
			Person2 = new Person(this.level, this.fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), 100, 1f, false, PersonState.waitforrange);
			Person3 = new Person(this.level, this.fightscene, new Vector2(160, fightscene.Boundaries[0].y + 45), 100, 1f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(Person);
			this.fightscene.Persons.Add(Person2);
			this.fightscene.Persons.Add(Person3);

			// 256 again matches the right-hand upright boundary at x 256.
			this.fightscene.ProgressList = new int[4];
			this.fightscene.ProgressList[0] = 256;
			this.fightscene.ProgressList[1] = 256;
			this.fightscene.ProgressList[2] = 2400;
			this.fightscene.ProgressList[3] = 3000;

			switch (this.fightscene.EntryPoint)
			{
				case 0:
					this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
					break;
				case 1:
					// As in CultRoom4, entering from the right puts the players at x 200 to 230
					// facing left.
					this.fightscene.Player3Start = new Vector2(200, this.fightscene.Boundaries[0].y + 20);
					this.fightscene.Player1Start = new Vector2(210, this.fightscene.Boundaries[0].y + 30);
					this.fightscene.Player2Start = new Vector2(220, this.fightscene.Boundaries[0].y + 40);
					this.fightscene.Player4Start = new Vector2(230, this.fightscene.Boundaries[0].y + 50);
					this.fightscene.PlayersStartFacingLeft = true;
					break;
			}
		}
	}
}
