/*
 * Builds one fight scene in the storage area: a sky image, twelve columns of stacked wall strips
 * with three type-101 objects per column across x 0 to about 2000, and four boundaries that frame
 * the walkable band. EntryPoint then chooses the setup. Zero gives the full run: a character that
 * leaves during an opening cutscene, waves of persons by and behind the objects, and a boss group
 * with a second cutscene. Any other value places only the boss group and starts the players near
 * it. The order matters: later code reads Objects and Boundaries by index, so those lists must be
 * filled first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
	partial class Level_Populate
	{
		/// <summary>
		/// Fills the partial class's shared fightscene (and sets level.FreeZoom), adding to its
		/// lists rather than replacing them, so the hard-coded indices used below assume those
		/// lists start empty.
		/// </summary>
		public void BillsStorage()
		{
			fightscene.Background_Name = "none";
			// Fixed multiplier for this scene; both entry branches keep it.
			fightscene.ExperienceMultiplier = 2;

			//add background elements
			BackgroundImage bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f,0f), new Rectangle(0, 0, 1500, 20), new Rectangle(0,0,1,1), Color.White, 0f, new Vector2(0f,0f), 1f, SpriteEffects.None, 9999f);
			// The sky goes in at depth 9999f, and every wall strip below uses 9999.1f, so the
			// walls carry a larger depth value than the sky.
			fightscene.BackgroundImages.Add(bi);

			level.FreeZoom = 5;

			// Declared outside the loop so it holds the x of each wall column in turn.
			float currentx;

			// Runs 12 times, for x = 0, 177, 354 … 1947; the next value, 2124, stops it. The step
			// of 177 is just under 237 × 0.75 = 177.75, the width of a 237-wide tile at the 0.75
			// factor, so neighbouring columns overlap by 0.75 rather than leaving a gap.
			for(currentx = 0; currentx < 2000; currentx = currentx + 177)
			{
				//back wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx,13f), new Rectangle(0, 0, 0, 0), new Rectangle(0,0,237,149), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.None, 9999.1f);
				// Full 237×149 tile at y 13; at 0.75 its height is 111.75, so it reaches 124.75,
				// where the first strip below begins at 124.
				fightscene.BackgroundImages.Add(bi);

				//front right wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx,124f), new Rectangle(0, 0, 0, 0), new Rectangle(0,120,237,28), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.FlipVertically, 9999.1f);
				// Each strip uses the 28-high slice starting at row 120, which is 21 high at 0.75,
				// so the strips sit at y 124, 145, 166, 187 and 208, one after another. They
				// alternate between vertically flipped and not.
				fightscene.BackgroundImages.Add(bi);

				//front left wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx - 10,145f), new Rectangle(0, 0, 0, 0), new Rectangle(0,120,237,28), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.None, 9999.1f);
				// The -10 here and the -20 two strips down shift unflipped strips left, so the
				// rows of columns are staggered.
				fightscene.BackgroundImages.Add(bi);

				//back right wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx,166f), new Rectangle(0, 0, 0, 0), new Rectangle(0,120,237,28), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.FlipVertically, 9999.1f);
				fightscene.BackgroundImages.Add(bi);

				//back left wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx-20,187f), new Rectangle(0, 0, 0, 0), new Rectangle(0,120,237,28), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.None, 9999.1f);
				fightscene.BackgroundImages.Add(bi);

				//middle of wall
				bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Storage/StorageOpenTall", new Vector2(currentx,208f), new Rectangle(0, 0, 0, 0), new Rectangle(0,120,237,28), Color.White, 0f, new Vector2(0f,0f), 0.75f, SpriteEffects.FlipVertically, 9999.1f);
				fightscene.BackgroundImages.Add(bi);

				// The offsets 36.75, 96 and 155.25 equal 49, 128 and 207 times 0.75, and 82.75
				// equals 13 + 93 × 0.75. This places the three type-101 objects at fixed points on
				// each scaled tile. Every pass adds three objects, so pass n fills Objects indices
				// 3n to 3n+2 when the list starts empty.
				fightscene.AddObject(new Vector2(currentx + 36.75f, 82.75f), 101);
				fightscene.AddObject(new Vector2(currentx + 96f, 82.75f), 101);
				fightscene.AddObject(new Vector2(currentx + 155.25f, 82.75f), 101);
			}
			// Added after the loop, so with an empty start it lands at index 36 and does not shift
			// the indices the persons below use.
			fightscene.AddObject(new Vector2(1040f, 250f), 28);

			// Top edge of the floor band at y 110, one unit high and 2000 wide, all scaled by
			// Backgroundzoom and cut to int. For example, a zoom of 1.5 gives y 165 and width
			// 3000. Every spawn y below is an offset from Boundaries[0].y, so this must stay the
			// first boundary added.
			Boundary b = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(b);
			// Lower horizontal boundary at scaled y 195, same width as the top one.
			Boundary b2 = new Boundary(0, (int)(195f * fightscene.Backgroundzoom), (int)(2000f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(b2);
			// Left vertical boundary, one unit wide, running 130 scaled units down from y 110.
			Boundary b3 = new Boundary(0, (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(b3);
			// Right vertical boundary at x 2000 × zoom, mirroring the left one.
			Boundary b4 = new Boundary((int)(2000f * fightscene.Backgroundzoom), (int)(110f * fightscene.Backgroundzoom), 1, (int)(130f * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(b4);


			//add persons menacing background

			if(fightscene.EntryPoint == 0)
			{
				// Sits 15 below the top boundary at x 275. The cutscene below uses it for a bow, a
				// conversation and a wakeup into PersonState.flee.
				AICharacter tf = new AICharacter(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 15), TaskForceMember.lastboss, LogicalGamerIndex.One);
				fightscene.AICharacters.Add(tf);
				// TurnManually is set before FaceLeft, so the facing it is given here is not left
				// to its own turning logic.
				tf.TurnManually = true;
				tf.FaceLeft();

				// Waits behind a type-101 object until a range condition is met; all three in this
				// group share the float 399f.
				Person background1 = new Person(level, fightscene, new Vector2(335, 82), 11, 399f, false, PersonState.waitforrange);
				background1.StartsBehindDoor = true;
				// With an empty starting list, index 5 is the third object of pass 1, at 177 +
				// 155.25 = 332.25, next to this person's x of 335. Indices 6 and 7 fall at 390.75
				// and 450, matching the x values of 391 and 451 below.
				background1.WhichDoor = fightscene.Objects[5];
				// WaitForWhatRange differs per person: 0 here, -50 for the next one.
				background1.WaitForWhatRange = 0;
				Person background2 = new Person(level, fightscene, new Vector2(391, 82.01f), 11, 399f, false, PersonState.waitforrange);
				background2.StartsBehindDoor = true;
				background2.WhichDoor = fightscene.Objects[6];
				background2.WaitForWhatRange = -50;
				Person background3 = new Person(level, fightscene, new Vector2(451, 82), 11, 399f, false, PersonState.waitforrange);
				background3.StartsBehindDoor = true;
				background3.WhichDoor = fightscene.Objects[7];
				background3.WaitForWhatRange = 0;

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);

				// Three more persons of kind 14, placed 25, 30 and 55 below the top boundary. They
				// are built without a PersonState argument.
				background1 = new Person(level, fightscene, new Vector2(390, fightscene.Boundaries[0].y + 25), 14, 399f, false);
				background2 = new Person(level, fightscene, new Vector2(355, fightscene.Boundaries[0].y + 30), 14, 399f, false);
				background3 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 55), 14, 399f, false);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// The second door group uses indices 9 to 11, which are pass 3's objects at
				// 567.75, 627 and 686.25, beside x 568, 628 and 688.
				background1 = new Person(level, fightscene, new Vector2(568, 82), 11, 699f, false, PersonState.waitforrange);
				background1.StartsBehindDoor = true;
				background1.WhichDoor = fightscene.Objects[9];
				background1.WaitForWhatRange = -50;
				background2 = new Person(level, fightscene, new Vector2(628, 82), 20, 699f, false, PersonState.waitforrange);
				background2.StartsBehindDoor = true;
				background2.WhichDoor = fightscene.Objects[10];
				background2.WaitForWhatRange = -50;
				background3 = new Person(level, fightscene, new Vector2(688, 82), 20, 699f, false, PersonState.waitforrange);
				background3.StartsBehindDoor = true;
				background3.WhichDoor = fightscene.Objects[11];
				background3.WaitForWhatRange = -50;

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Open-floor groups around x 625 to 720; the float is mixed between 649f and 699f
				// within the groups.
				background1 = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 10), 14, 649f, false);
				background2 = new Person(level, fightscene, new Vector2(690, fightscene.Boundaries[0].y + 30), 14, 649f, false);
				background3 = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 45), 14, 699f, false);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				background1 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 15), 14, 699f, false);
				background2 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 14, 649f, false);
				background3 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), 14, 699f, false);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Group near x 810 to 880, all with 899f.
				background1 = new Person(level, fightscene, new Vector2(810, fightscene.Boundaries[0].y + 25), 14, 899f, false);
				background2 = new Person(level, fightscene, new Vector2(880, fightscene.Boundaries[0].y + 30), 14, 899f, false);
				background3 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 45), 14, 899f, false);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Same x area as the previous group but with PersonState.waitforrange, and one of
				// kind 20.
				background1 = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 14, 899f, false, PersonState.waitforrange);
				background2 = new Person(level, fightscene, new Vector2(830, fightscene.Boundaries[0].y + 30), 20, 899f, false, PersonState.waitforrange);
				background3 = new Person(level, fightscene, new Vector2(855, fightscene.Boundaries[0].y + 55), 14, 899f, false, PersonState.waitforrange);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Index 16 is the middle object of pass 5, at 885 + 96 = 981. Indices 17 and 18
				// are at 1040.25 and 1098.75, so these persons sit a few units right of their
				// objects.
				background1 = new Person(level, fightscene, new Vector2(988, 82), 11, 1149f, false, PersonState.waitforrange);
				background1.StartsBehindDoor = true;
				background1.WhichDoor = fightscene.Objects[16];
				background1.WaitForWhatRange = -50;
				background2 = new Person(level, fightscene, new Vector2(1048, 82), 20, 1149f, false, PersonState.waitforrange);
				background2.StartsBehindDoor = true;
				background2.WhichDoor = fightscene.Objects[17];
				// The range offsets in this group are -50, -20 and +50, not a single shared value.
				background2.WaitForWhatRange = -20;
				background3 = new Person(level, fightscene, new Vector2(1100, 82), 20, 1149f, false, PersonState.waitforrange);
				background3.StartsBehindDoor = true;
				background3.WhichDoor = fightscene.Objects[18];
				background3.WaitForWhatRange = 50;
				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Waiting persons out in the open near x 1100 to 1120, sharing 1149f with the door
				// group above.
				background1 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 15), 14, 1149f, false, PersonState.waitforrange);
				background2 = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 30), 14, 1149f, false, PersonState.waitforrange);
				background3 = new Person(level, fightscene, new Vector2(1120, fightscene.Boundaries[0].y + 50), 20, 1149f, false, PersonState.waitforrange);

				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Start of the boss area, which the other entry branch rebuilds with the same
				// positions, kinds and 1449f.
				background1 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 14, 1449f, false, PersonState.waitforrange);
				background2 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 14, 1449f, false, PersonState.waitforrange);
				background3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 14, 1449f, false, PersonState.waitforrange);
				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				// Declared as separate variables because the cutscene below wakes all six, and
				// background1 to background3 get reused.
				Person background4 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 20, 1449f, false, PersonState.waitforrange);
				Person background5 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30), 20, 1449f, false, PersonState.waitforrange);
				Person background6 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 20, 1449f, false, PersonState.waitforrange);
				fightscene.Persons.Add(background4);
				fightscene.Persons.Add(background5);
				fightscene.Persons.Add(background6);

				// The only person here whose last argument is true and whose kind is 190. BossName
				// is read right after construction, so it takes whatever Name the constructor
				// gave.
				Person maybelarry = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 190, 1449f, true);
				fightscene.Persons.Add(maybelarry);
				fightscene.BossName = maybelarry.Name;

				// Seven ascending values; the other branch keeps only the last three (1500, 2400,
				// 3000).
				fightscene.ProgressList = new int[] { 500, 750, 900, 1150, 1500, 2400, 3000 };
				// Three trigger values go with the three endcutscene events added below, one for
				// each segment ending in an endcutscene.
				fightscene.CutSceneTriggerList = new int[] { 1, 1160, 9999 };

				CutSceneEvent CSE;

				//cutscene
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(195, fightscene.Boundaries[0].y + 20), false);
				fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.bow, 527, tf); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 527, tf); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, tf, PersonState.flee, 20); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true); fightscene.CutSceneEvents.Add(CSE);
				// Second segment, starting with a move to (1245, 115).
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, background1, PersonState.attack, 10);
				// Conversation 151 with the boss, then each boss-area person is woken into attack
				// with the same 10.
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 151, maybelarry); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, maybelarry, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background1, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background2, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background3, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background4, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background5, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background6, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, background1, PersonState.attack, 10);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				// Closes the second segment.
				fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				// Third endcutscene, paired with the 9999 trigger.
				fightscene.CutSceneEvents.Add(CSE);

				// Players start 40 below the top boundary at x 120.
				fightscene.Player1Start = new Vector2(120, fightscene.Boundaries[0].y + 40);
				// The other three start in a 2×2 block 20 apart. For example, player 1 at (120,
				// y+40) puts player 4 at (100, y+60).
				fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
				fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
				fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

			}
			else
			{

				// Non-zero entry point: only the boss group is placed, with the same coordinates,
				// kinds and 1449f as the full run.
				Person background1 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 25), 14, 1449f, false, PersonState.waitforrange);
				Person background2 = new Person(level, fightscene, new Vector2(1400, fightscene.Boundaries[0].y + 30), 14, 1449f, false, PersonState.waitforrange);
				Person background3 = new Person(level, fightscene, new Vector2(1382, fightscene.Boundaries[0].y + 45), 14, 1449f, false, PersonState.waitforrange);
				fightscene.Persons.Add(background1);
				fightscene.Persons.Add(background2);
				fightscene.Persons.Add(background3);

				Person background4 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 15), 20, 1449f, false, PersonState.waitforrange);
				Person background5 = new Person(level, fightscene, new Vector2(1430, fightscene.Boundaries[0].y + 30), 20, 1449f, false, PersonState.waitforrange);
				Person background6 = new Person(level, fightscene, new Vector2(1420, fightscene.Boundaries[0].y + 55), 20, 1449f, false, PersonState.waitforrange);
				fightscene.Persons.Add(background4);
				fightscene.Persons.Add(background5);
				fightscene.Persons.Add(background6);

				Person maybelarry = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 35), 190, 1449f, true);
				fightscene.Persons.Add(maybelarry);
				fightscene.BossName = maybelarry.Name;

				fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
				// Two trigger values for the two endcutscene events below.
				fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

				CutSceneEvent CSE;

				//cutscene
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 115), false); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 151, maybelarry); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, maybelarry, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background1, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background2, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background3, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background4, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background5, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, background6, PersonState.attack, 10); fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(CSE);
				CSE = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(CSE);

				// Players start at x 1165, the same value given to SaveLine below.
				fightscene.Player1Start = new Vector2(1165, fightscene.Boundaries[0].y + 40);
				fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
				fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
				fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

			}
			// Set after both branches, so it is 1165 for every entry point.
			fightscene.SaveLine = 1165;
		}
	}
}
