/*
 * Three methods each set up one room by writing to the shared fightscene and level fields:
 * carry-over flags, layered background images, placed objects, doors, collision boundaries,
 * characters, cut-scene events and player start points. Nothing here draws or runs anything; each
 * method only assigns fields and appends to fightscene collections, and the effect depends on the
 * code that later reads them. In the two sealed rooms, Boundaries[0].y is the reference height for
 * bodies, objects, the AI character and player starts, so the boundary lines must be added before
 * anything reads that index. CutSceneEvents holds events in the order of the Add calls, so
 * reordering those calls changes the cut-scene sequence.
 */
using Microsoft.Xna.Framework;
using System;
using Microsoft.Xna.Framework.Graphics;
namespace TaskForce
{
	internal partial class Level_Populate
	{
		/// <summary>
		/// Builds a wide hall about 2000 units long with three identical groups of four doors, dark
		/// tiled walls and a lit strip along the top, then places the players near the left end.
		/// </summary>
		public void TowerHallOfDoors()
		{
			// Time and life carry over from the previous room, experience is scaled by 2.5, and 95
			// is appended to UnlockLevels.
			this.fightscene.CarryOverTime = true;
			this.fightscene.backgroundsoundindex1 = 5;
			this.fightscene.Background_Name = "none";
			this.fightscene.ExperienceMultiplier = 2.5f;
			this.fightscene.CarryOverLife = true;
			this.fightscene.UnlockLevels.Add(95);
			// FreeZoom is set on the level object, not on the fightscene like the other settings.
			this.level.FreeZoom = 5f;
			this.fightscene.CameraOffsetY = 90f;
			// The lit strips at depth 9999 share this plain white tint; the full-height tiles
			// instead use dark greys such as (16,16,16).
			Color color = Color.White;
			// The first two full 558 by 200 tiles sit at x -448 and 109 with depth 9998; -448 +
			// 557 = 109, so they meet edge to edge.
			BackgroundImage backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(-448f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), new Color(23, 23, 23), 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9998f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), new Color(16, 16, 16), 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9998f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			// The strips use only the top 67 rows of the source image, and the first rectangle's x
			// matches the tile x it belongs to: -448 here, then 109, 667, 1224 and 1780.
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(-448f, 0f), new Rectangle(-448, 0, 558, 114), new Rectangle(0, 0, 558, 67), color, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109f, 0f), new Rectangle(109, 0, 558, 114), new Rectangle(0, 0, 558, 67), color, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			// From here the position stays at 109 and only the first rectangle's x moves along, to
			// 667, 1224 and 1780 in turn.
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109f, 0f), new Rectangle(667, 0, 558, 114), new Rectangle(0, 0, 558, 67), color, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109f, 0f), new Rectangle(1224, 0, 558, 114), new Rectangle(0, 0, 558, 67), color, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(109f, 0f), new Rectangle(1780, 0, 558, 114), new Rectangle(0, 0, 558, 67), color, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			// The remaining dark tiles continue the row at 667, 1224 and 1780, about 557 apart,
			// but they use depth 9999 rather than the 9998 of the first two.
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(667f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), new Color(16, 16, 16), 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(1224f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), new Color(16, 16, 16), 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Tower/tower lobby 3", new Vector2(1780f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), new Color(16, 16, 16), 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			// Object 102 is placed by itself near the left end, at the same height of 114.34 that
			// the doors use.
			this.fightscene.AddObject(new Vector2(53f, 114.34f), 102);
			// Places object 19 every 190 units from x 200: 200, 390, … 1910. The next value, 2100,
			// fails the test, so the loop adds ten objects.
			for (float num = 200f; num < 2000f; num += 190f)
			{
				this.fightscene.AddObject(new Vector2(num, 120f), 19);
			}
			// Each of the three passes shifts by 556 and adds four doors at 249, 299, 471 and 521
			// plus the shift. On the last pass these are 1361, 1411, 1583 and 1633, giving twelve
			// doors in total.
			for (int i = 0; i < 3; i++)
			{
				// Each door position gets object 106 and then an AddDoorToNewLevel call with 105
				// at exactly the same coordinates.
				this.fightscene.AddObject(new Vector2(299 + i * 556, 114.34f), 106);
				this.fightscene.AddDoorToNewLevel(new Vector2(299 + i * 556, 114.34f), 105, -1, -1, false);
				this.fightscene.AddObject(new Vector2(249 + i * 556, 114.34f), 106);
				this.fightscene.AddDoorToNewLevel(new Vector2(249 + i * 556, 114.34f), 105, -1, -1, false);
				this.fightscene.AddObject(new Vector2(471 + i * 556, 114.34f), 106);
				// Only the door at 471 in each group passes 98 and 0 instead of -1 and -1, so
				// three of the twelve doors differ from the others.
				this.fightscene.AddDoorToNewLevel(new Vector2(471 + i * 556, 114.34f), 105, 98, 0, false);
				this.fightscene.AddObject(new Vector2(521 + i * 556, 114.34f), 106);
				this.fightscene.AddDoorToNewLevel(new Vector2(521 + i * 556, 114.34f), 105, -1, -1, false);
			}
			// Walls are scaled by Backgroundzoom, which this method does not set, so it uses
			// whatever value the fightscene already holds. The result is truncated by the int
			// cast; at zoom 1.5, 148 gives 222.
			Boundary item = new Boundary(0, (int)(148 * this.fightscene.Backgroundzoom), (int)(2000 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			// Two one-unit-high horizontal lines at 148 and 214 span the full 2000-unit width. Two
			// one-unit-wide vertical walls at x 0 and x 2000 close off the ends.
			item = new Boundary(0, (int)(214 * this.fightscene.Backgroundzoom), (int)(2000 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary(0, (int)(175 * this.fightscene.Backgroundzoom), 1, (int)(130 * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(item);
			item = new Boundary((int)(2000 * this.fightscene.Backgroundzoom), (int)(151 * this.fightscene.Backgroundzoom), 1, (int)(180 * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(item);
			// Unlike the boundaries, the start points are not multiplied by Backgroundzoom. All
			// four lie between x 40 and 130, left of the first door at 249.
			this.fightscene.Player1Start = new Vector2(130f, 130f);
			this.fightscene.Player2Start = new Vector2(100f, 140f);
			this.fightscene.Player3Start = new Vector2(70f, 130f);
			this.fightscene.Player4Start = new Vector2(40f, 140f);
			// Offsets are set for players 2 to 4 only; player 1 has none here.
			this.fightscene.Player2MoveToOffset = new Vector2(-10f, -10f);
			this.fightscene.Player3MoveToOffset = new Vector2(-28f, 10f);
			this.fightscene.Player4MoveToOffset = new Vector2(-38f, -10f);
			this.fightscene.SaveLine = 0;
			// Writes to global state, so the index outlives this fightscene. It is set last, after
			// the room is fully populated.
			Global.ContinueFightIndex = this.fightscene.Type;
		}
		/// <summary>
		/// Builds a sealed boardroom with a timer switched off, dead bodies, and the kodoshin AI
		/// character standing on the right, followed by a cut scene ending in level completion.
		/// </summary>
		public void KodoshinRoom()
		{
			// With the timer off and IsSealedRoom set, this room differs from the hall, which
			// leaves the timer setting untouched.
			this.fightscene.TimerActiveOnThisLevel = false;
			this.fightscene.CarryOverTime = true;
			this.fightscene.UnlockLevels.Add(95);
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			this.level.FreeZoom = 5f;
			this.fightscene.Background_Name = "none";
			// Backgroundzoom is fixed at 1 before the boundaries are built, so every product below
			// keeps its literal value. For example, 70 * 1 gives the line at y 70.
			this.fightscene.Backgroundzoom = 1f;
			this.fightscene.CameraOffsetY = 0f;
			// All images here are drawn at scale 0.75, and the small depth steps 9998, 9998.1 and
			// 9998.2 set their stacking order.
			BackgroundImage backgroundImage = new BackgroundImage(this.fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1025, 0, 320, 200), Color.Blue, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "interiors1", new Vector2(104f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1225, 0, 320, 200), Color.Blue, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "boardroom", new Vector2(10f, 40f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 248, 104), Color.Black, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.2f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "boardroom", new Vector2(0f, 0f), new Rectangle(0, 0, 200, 160), new Rectangle(0, 104, 50, 40), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.AddObject(new Vector2(27f, 110f), 103);
			// If Boundaries is empty on entry, this line at y 70 becomes Boundaries[0], the height
			// that every later position adds to. A body at y + 25 then stands at 95.
			Boundary item = new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			// Sloped pieces close the corners: uptop at x 0 and downtop at 204, both 60 by 60,
			// plus a 300-high vertical wall at x 256 that ends the room on the right.
			item = new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(item);
			// This x of 21 is a plain literal rather than a product with Backgroundzoom; with zoom
			// set to 1 the value is the same either way.
			item = new Boundary(21, (int)(65 * this.fightscene.Backgroundzoom), (int)(100 * this.fightscene.Backgroundzoom), (int)(100 * this.fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
			this.fightscene.Boundaries.Add(item);
			// Five persons are created already in the dead state, each placed as an x value plus
			// an offset below Boundaries[0].y, between 15 and 65.
			Person item2 = new Person(this.level, this.fightscene, new Vector2(203f, this.fightscene.Boundaries[0].y + 25), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(190f, this.fightscene.Boundaries[0].y + 15), 137, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(232f, this.fightscene.Boundaries[0].y + 55), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(40f, this.fightscene.Boundaries[0].y + 45), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(20f, this.fightscene.Boundaries[0].y + 65), 140, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			// Six copies of object 87 are scattered between x 50 and 220, placed relative to the
			// same boundary height.
			this.fightscene.AddObject(new Vector2(190f, this.fightscene.Boundaries[0].y + 15), 87);
			this.fightscene.AddObject(new Vector2(220f, this.fightscene.Boundaries[0].y + 45), 87);
			this.fightscene.AddObject(new Vector2(140f, this.fightscene.Boundaries[0].y + 55), 87);
			this.fightscene.AddObject(new Vector2(150f, this.fightscene.Boundaries[0].y + 35), 87);
			this.fightscene.AddObject(new Vector2(70f, this.fightscene.Boundaries[0].y + 25), 87);
			this.fightscene.AddObject(new Vector2(50f, this.fightscene.Boundaries[0].y + 55), 87);
			// Object 205 uses absolute coordinates, not an offset from Boundaries[0].y.
			this.fightscene.AddObject(new Vector2(135f, 60f), 205);
			// At x 205 and y 70 + 40 = 110, the AI character stands at the right end of the room,
			// while the players start on the left.
			AICharacter aICharacter = new AICharacter(this.level, this.fightscene, new Vector2(205f, this.fightscene.Boundaries[0].y + 40), TaskForceMember.kodoshin, LogicalGamerIndex.One);
			this.fightscene.AICharacters.Add(aICharacter);
			// TurnManually is set before FaceLeft, so the character keeps facing the players
			// across the room.
			aICharacter.TurnManually = true;
			aICharacter.FaceLeft();
			// The first two entries, 256, equal the x of the vertical wall at the right end of the
			// room.
			this.fightscene.ProgressList = new int[]
			{
				256,
				256,
				2400,
				3000
			};
			this.fightscene.CutSceneTriggerList = new int[]
			{
				40,
				9999
			};
			this.fightscene.Player2MoveToOffset = new Vector2(-10f, -10f);
			this.fightscene.Player3MoveToOffset = new Vector2(-28f, 0f);
			this.fightscene.Player4MoveToOffset = new Vector2(-38f, -10f);
			CutSceneEvent cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(75f, this.fightscene.Boundaries[0].y + 30), false);
			// The first event added is conversation 514, bound to the kodoshin character.
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 514, aICharacter);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(70f, this.fightscene.Boundaries[0].y + 30), false);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.turnleft, 512, aICharacter);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 512, aICharacter);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.characterunlocked, new Vector2(90f, 90f), true);
			// This event is added only while entry 11 of the first player's CharactersUnlocked is
			// 0. The list therefore holds six events on a first visit and five once that entry is
			// nonzero.
			if (Global.playerglobals[0].CharactersUnlocked[11] == 0)
			{
				this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			}
			// Level completion is added in every case and comes after the conversation and any
			// unlock event.
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.levelcomplete, new Vector2(90f, 90f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			// Three identical endcutscene events at (1000, 105) close the list.
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			// Start points are read from Boundaries[0].y, so they must come after the boundaries
			// are added. With the line at 70, player 1 starts at (70, 100), left of the bodies at
			// x 190 and beyond.
			this.fightscene.Player1Start = new Vector2(70f, this.fightscene.Boundaries[0].y + 30);
			this.fightscene.Player2Start = new Vector2(45f, this.fightscene.Boundaries[0].y + 35);
			this.fightscene.Player3Start = new Vector2(35f, this.fightscene.Boundaries[0].y + 50);
			this.fightscene.Player4Start = new Vector2(55f, this.fightscene.Boundaries[0].y + 45);
		}
		/// <summary>
		/// Sets up the same sealed boardroom as KodoshinRoom, with the same images, walls, bodies
		/// and starts. The differences are the milkman AI character, conversation 756, and no
		/// character-unlock event.
		/// </summary>
		public void MilkManSlaughterRoom()
		{
			this.fightscene.TimerActiveOnThisLevel = false;
			this.fightscene.CarryOverTime = true;
			this.fightscene.UnlockLevels.Add(95);
			this.fightscene.CarryOverLife = true;
			this.fightscene.IsSealedRoom = true;
			this.level.FreeZoom = 5f;
			this.fightscene.Background_Name = "none";
			// As in KodoshinRoom, fixing Backgroundzoom at 1 before the boundaries keeps every
			// scaled literal at its face value.
			this.fightscene.Backgroundzoom = 1f;
			this.fightscene.CameraOffsetY = 0f;
			BackgroundImage backgroundImage = new BackgroundImage(this.fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1025, 0, 320, 200), Color.Blue, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "interiors1", new Vector2(104f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1225, 0, 320, 200), Color.Blue, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "boardroom", new Vector2(10f, 40f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 248, 104), Color.Black, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.2f);
			this.fightscene.BackgroundImages.Add(backgroundImage);
			backgroundImage = new BackgroundImage(this.fightscene, "boardroom", new Vector2(0f, 0f), new Rectangle(0, 0, 200, 160), new Rectangle(0, 104, 50, 40), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
			this.fightscene.AddObject(new Vector2(27f, 110f), 103);
			// Boundaries[0] here is again the line at y 70, the reference height for the positions
			// that follow.
			Boundary item = new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			this.fightscene.Boundaries.Add(item);
			item = new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(item);
			item = new Boundary(21, (int)(65 * this.fightscene.Backgroundzoom), (int)(100 * this.fightscene.Backgroundzoom), (int)(100 * this.fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
			this.fightscene.Boundaries.Add(item);
			// The dead persons and their offsets from Boundaries[0].y match those of KodoshinRoom
			// exactly.
			Person item2 = new Person(this.level, this.fightscene, new Vector2(203f, this.fightscene.Boundaries[0].y + 25), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(190f, this.fightscene.Boundaries[0].y + 15), 137, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(232f, this.fightscene.Boundaries[0].y + 55), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(40f, this.fightscene.Boundaries[0].y + 45), 13, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			item2 = new Person(this.level, this.fightscene, new Vector2(20f, this.fightscene.Boundaries[0].y + 65), 140, 119f, false, PersonState.dead);
			this.fightscene.Persons.Add(item2);
			this.fightscene.AddObject(new Vector2(190f, this.fightscene.Boundaries[0].y + 15), 87);
			this.fightscene.AddObject(new Vector2(220f, this.fightscene.Boundaries[0].y + 45), 87);
			this.fightscene.AddObject(new Vector2(140f, this.fightscene.Boundaries[0].y + 55), 87);
			this.fightscene.AddObject(new Vector2(150f, this.fightscene.Boundaries[0].y + 35), 87);
			this.fightscene.AddObject(new Vector2(70f, this.fightscene.Boundaries[0].y + 25), 87);
			this.fightscene.AddObject(new Vector2(50f, this.fightscene.Boundaries[0].y + 55), 87);
			this.fightscene.AddObject(new Vector2(135f, 60f), 205);
			// The only change in the character setup is TaskForceMember.milkman, placed at (205,
			// 110) like kodoshin.
			AICharacter aICharacter = new AICharacter(this.level, this.fightscene, new Vector2(205f, this.fightscene.Boundaries[0].y + 40), TaskForceMember.milkman, LogicalGamerIndex.One);
			this.fightscene.AICharacters.Add(aICharacter);
			aICharacter.TurnManually = true;
			aICharacter.FaceLeft();
			// ProgressList and CutSceneTriggerList hold the same values as in KodoshinRoom.
			this.fightscene.ProgressList = new int[]
			{
				256,
				256,
				2400,
				3000
			};
			this.fightscene.CutSceneTriggerList = new int[]
			{
				40,
				9999
			};
			this.fightscene.Player2MoveToOffset = new Vector2(-10f, -10f);
			this.fightscene.Player3MoveToOffset = new Vector2(-28f, 0f);
			this.fightscene.Player4MoveToOffset = new Vector2(-38f, -10f);
			CutSceneEvent cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(75f, this.fightscene.Boundaries[0].y + 30), false);
			// The first event added is conversation 756, bound to the milkman character.
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 756, aICharacter);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(70f, this.fightscene.Boundaries[0].y + 30), false);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.turnleft, 512, aICharacter);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 512, aICharacter);
			// With no unlock check, this list always holds five events: the conversation, level
			// completion and three endcutscene entries.
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.levelcomplete, new Vector2(90f, 90f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(cutSceneEvent);
			// The start points match KodoshinRoom's and likewise depend on Boundaries[0].y having
			// been set above.
			this.fightscene.Player1Start = new Vector2(70f, this.fightscene.Boundaries[0].y + 30);
			this.fightscene.Player2Start = new Vector2(45f, this.fightscene.Boundaries[0].y + 35);
			this.fightscene.Player3Start = new Vector2(35f, this.fightscene.Boundaries[0].y + 50);
			this.fightscene.Player4Start = new Vector2(55f, this.fightscene.Boundaries[0].y + 45);
		}
	}
}
