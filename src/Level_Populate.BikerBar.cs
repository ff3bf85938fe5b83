/*
 * Builds the biker bar fight scene by filling the shared fightscene and level objects with
 * settings, background layers, props, a door, walkable boundaries, enemies, cutscene events and
 * player start points. Everything is added to collections on fightscene, so whatever those lists
 * already hold stays in them. Boundaries are added before any Person because every spawn height is
 * read from Boundaries[0].y. The value of fightscene.EntryPoint chooses between two versions. A
 * value of 0 gives the full level starting from the left edge, and any other value gives a shorter
 * version that starts players at the save line beside the boss group. The progress values, the
 * trigger values and the Person constructor's fifth arguments are plain numbers that line up with
 * each other, so changing one set means checking the others.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using TaskForce;

namespace TaskForce
{
	partial class Level_Populate
	{
		/// <summary>
		/// Runs straight through with no return value. Its only branch is on EntryPoint, and both
		/// branches are followed by the same SaveLine assignment.
		/// </summary>
		public void BikerBar()
		{
			// BossCompletesLevel is cleared even though both branches below create a boss and
			// store its Name in BossName.
			fightscene.BossCompletesLevel = false;
			fightscene.Background_Name = "none";
			fightscene.ExperienceMultiplier = 1.25f;

			level.FreeZoom = 5.0f;

			BackgroundImage image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 0.970f);

			// Four copies of the same floor texture sit side by side at x 0, 457, 914 and 1375,
			// all tinted brown and scaled 0.75. The first uses source x 0 and the others source x
			// 50, and each has a slightly larger last argument, running from 999.95 up to 999.975,
			// so no two tiles share a value.
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 800, 400), Color.Brown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.95f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(457f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.Brown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(914f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.Brown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.97f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(1375f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.Brown, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.975f);
			fightscene.BackgroundImages.Add(image1);

			// The bar strip reuses the third tile's x of 914 with a source only 112 high. Its last
			// argument of 999.98 is above all four floor tiles' values.
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/bar knives", new Vector2(914f, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 112), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 999.98f);
			fightscene.BackgroundImages.Add(image1);

			// The signs, the krox sign and both motorcycles share 9999.96 as the last argument,
			// far above the floor's 999.9x range, and sit near the top at y values from -10 to 30.
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign1", new Vector2(65f, 20f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 45, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign6", new Vector2(145f, 30f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 20), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign4", new Vector2(225f, 30f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 45, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			// Both motorcycles cut the same 62 by 33 region at offset (6, 15) from the vehicle
			// texture and draw it at scale 1.5, about 93 by 50 pixels. Only the tint and the x
			// position tell them apart.
			image1 = new BackgroundImage(fightscene, "Graphics/Vehicles/motorcycle1", new Vector2(350f, -10), new Rectangle(0, 0, 0, 0), new Rectangle(6, 15, 62, 33), Color.DarkGray, 0f, new Vector2(0f, 0f), 1.5f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign8", new Vector2(465f, 30f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 50, 20), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign10", new Vector2(530f, 20f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 20), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/krox", new Vector2(630f, 20f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 206, 70), Color.White, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Vehicles/motorcycle1", new Vector2(685f, -10), new Rectangle(0, 0, 0, 0), new Rectangle(6, 15, 62, 33), Color.RosyBrown, 0f, new Vector2(0f, 0f), 1.5f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign12", new Vector2(740f, 20f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 60, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);
			image1 = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign2", new Vector2(950f, 30f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 45, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.96f);
			fightscene.BackgroundImages.Add(image1);


			// Object type 203 sits at x 275, on the same y of 76 used by the door further right.
			fightscene.AddObject(new Vector2(275f, 76), 203);

			// The type 106 object and the exit to the next level share the point (1310, 76), so
			// moving one without the other puts them at different spots.
			fightscene.AddObject(new Vector2(1310f, 76), 106);
			fightscene.AddDoorToNewLevel(new Vector2(1310f, 76), 105, 83, 0, true);
			// The loop runs for i = 50, 350, 650 and 950, since 1250 fails the test. It places
			// type 37 at each of these and type 96 150 further right, at 200, 500, 800 and 1100,
			// all at y 150.
			for (float i = 50; i < 1000; i += 300)
			{
				fightscene.AddObject(new Vector2(i, 150), 37);
				fightscene.AddObject(new Vector2(i + 150, 150), 96);
			}

			// Every Boundary argument is multiplied by Backgroundzoom and cast to int, so
			// fractional results are truncated. The first two span 2675 from x 0 at heights 108
			// and 195, 87 units apart before scaling.
			Boundary boundary = new Boundary(0, (int) (108 * fightscene.Backgroundzoom), (int) (2675 * fightscene.Backgroundzoom), 1);
			// This must stay the first boundary added. Every Person and player start below reads
			// Boundaries[0].y, so putting another boundary ahead of it would shift all spawn
			// heights.
			fightscene.Boundaries.Add(boundary);
			Boundary boundary2 = new Boundary(0, (int) (195 * fightscene.Backgroundzoom), (int) (2675 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary2);
			// This one is 1 wide and 90 tall at x 0, closing the left side between the two strips
			// (108 plus 90 reaches 198).
			Boundary boundary5 = new Boundary(0, (int) (108 * fightscene.Backgroundzoom), 1, (int) (90 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(boundary5);
			// The right end sits at x 2675 and, unlike the three plain boundaries before it, takes
			// the upbottom slope type and an extra true flag.
			Boundary boundary6 = new Boundary((int) (2675 * fightscene.Backgroundzoom), (int) (108 * fightscene.Backgroundzoom), (int) (60 * fightscene.Backgroundzoom), (int) (90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
			fightscene.Boundaries.Add(boundary6);

			// EntryPoint 0 builds the whole level from the left. Any other value builds only the
			// final boss area and places players at the save line.
			if (fightscene.EntryPoint == 0)
			{
				// Spawn heights are offsets of 15 to 55 below the top strip's y, which keeps
				// everyone inside the 87-unit band before the lower strip.
				Person Person11 = new Person(level, fightscene, new Vector2(220f, fightscene.Boundaries[0].y + 25), 98);
				Person Person12 = new Person(level, fightscene, new Vector2(270f, fightscene.Boundaries[0].y + 30), 57);
				Person Person13 = new Person(level, fightscene, new Vector2(250f, fightscene.Boundaries[0].y + 45), 97);
				fightscene.Persons.Add(Person11);
				fightscene.Persons.Add(Person12);
				fightscene.Persons.Add(Person13);

				// These three use the shorter constructor ending in 1199 and false with no state.
				// They start at negative x, left of the floor's start at 0.
				Person Person21 = new Person(level, fightscene, new Vector2(-80f, fightscene.Boundaries[0].y + 15), 98, 1199, false);
				Person Person22 = new Person(level, fightscene, new Vector2(-70f, fightscene.Boundaries[0].y + 30), 57, 1199, false);
				Person Person23 = new Person(level, fightscene, new Vector2(-80f, fightscene.Boundaries[0].y + 45), 98, 1199, false);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				// Two reserve groups at x -280 to -150 carry 9999 and waitforrange. Person411 to
				// Person423 each keep their own variable because the boss cutscene wakes every one
				// of them by reference.
				Person Person411 = new Person(level, fightscene, new Vector2(-280f, fightscene.Boundaries[0].y + 15), 98, 9999, false, PersonState.waitforrange);
				Person Person412 = new Person(level, fightscene, new Vector2(-170f, fightscene.Boundaries[0].y + 30), 98, 9999, false, PersonState.waitforrange);
				Person Person413 = new Person(level, fightscene, new Vector2(-80f, fightscene.Boundaries[0].y + 45), 98, 9999, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person411);
				fightscene.Persons.Add(Person412);
				fightscene.Persons.Add(Person413);
				Person Person421 = new Person(level, fightscene, new Vector2(-240f, fightscene.Boundaries[0].y + 15), 97, 9999, false, PersonState.waitforrange);
				Person Person422 = new Person(level, fightscene, new Vector2(-220f, fightscene.Boundaries[0].y + 30), 97, 9999, false, PersonState.waitforrange);
				Person Person423 = new Person(level, fightscene, new Vector2(-150f, fightscene.Boundaries[0].y + 45), 97, 9999, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person421);
				fightscene.Persons.Add(Person422);
				fightscene.Persons.Add(Person423);

				// Person21 to Person23 are reused for each later group, so once the group at x
				// 1430 is built they refer to that group. The boss cutscene's wakeup events use
				// whatever these variables hold at that point. The fifth arguments 399, 749, 1049
				// and 1199 are each one below the ProgressList entries 400, 750, 1050 and 1200.
				Person21 = new Person(level, fightscene, new Vector2(380f, fightscene.Boundaries[0].y + 15), 98, 399, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(370f, fightscene.Boundaries[0].y + 30), 97, 399, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(380f, fightscene.Boundaries[0].y + 45), 98, 399, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				// Person31 gets its own variable because the first cutscene's conversation and
				// wakeup both point at it.
				Person Person31 = new Person(level, fightscene, new Vector2(560f, fightscene.Boundaries[0].y + 25), 93, 749, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person31);
				Person21 = new Person(level, fightscene, new Vector2(610f, fightscene.Boundaries[0].y + 15), 57, 749, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(630f, fightscene.Boundaries[0].y + 30), 11, 749, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(610f, fightscene.Boundaries[0].y + 45), 98, 749, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				Person21 = new Person(level, fightscene, new Vector2(700f, fightscene.Boundaries[0].y + 15), 97, 749, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(720f, fightscene.Boundaries[0].y + 30), 57, 749, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(700f, fightscene.Boundaries[0].y + 45), 98, 749, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				Person21 = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 15), 98, 1049, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(920f, fightscene.Boundaries[0].y + 30), 97, 1049, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(940f, fightscene.Boundaries[0].y + 50), 98, 1049, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				// This group repeats x 900 with the same 1049, so two groups of three stand at
				// that spot.
				Person21 = new Person(level, fightscene, new Vector2(900f, fightscene.Boundaries[0].y + 15), 57, 1049, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(910f, fightscene.Boundaries[0].y + 30), 98, 1049, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(925f, fightscene.Boundaries[0].y + 15), 57, 1049, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				Person21 = new Person(level, fightscene, new Vector2(1100f, fightscene.Boundaries[0].y + 25), 98, 1199, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(1150f, fightscene.Boundaries[0].y + 30), 57, 1199, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(1125f, fightscene.Boundaries[0].y + 45), 98, 1199, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);
				Person21 = new Person(level, fightscene, new Vector2(1170f, fightscene.Boundaries[0].y + 15), 98, 1199, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				// Three of type 102 stand at x 1070 to 1080, sharing 1199 with the groups around x
				// 1100.
				Person21 = new Person(level, fightscene, new Vector2(1070f, fightscene.Boundaries[0].y + 25), 102, 1199, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(1080f, fightscene.Boundaries[0].y + 35), 102, 1199, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(1070f, fightscene.Boundaries[0].y + 50), 102, 1199, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);
				// This is the last assignment to Person21 to Person23 in this branch, so this 1449
				// group is the one the boss cutscene wakes.
				Person21 = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 25), 97, 1449, false, PersonState.waitforrange);
				Person22 = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 30), 98, 1449, false, PersonState.waitforrange);
				Person23 = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 45), 56, 1449, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person21);
				fightscene.Persons.Add(Person22);
				fightscene.Persons.Add(Person23);

				// The boss uses the constructor ending in 1449 and true, with no state. Its Name
				// is copied into BossName, and the group built just before it also carries 1449.
				Person Person312 = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 25), 92, 1449, true);
				fightscene.Persons.Add(Person312);
				fightscene.BossName = Person312.Name;

				Person Person31211 = new Person(level, fightscene, new Vector2(9430f, fightscene.Boundaries[0].y + 45), 57, 1449, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person31211);

				// Seven ascending progress values. The last three, 1500, 2400 and 3000, form the
				// whole list in the other branch.
				fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000 };
				// The triggers resolve to 410, 1210 and 9999, one for each of the three
				// endcutscene events added below. The second, 1210, is 5 short of the SaveLine of
				// 1215.
				fightscene.CutSceneTriggerList = new int[] { 10 * 41, 10 * 121, 9999 };
				// The first cutscene moves to x 455 (10 times 45.5), runs conversation 251 with
				// Person31, wakes Person31 into attack with 20, and then ends.
				CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(10 * 45.5f, 115f), false);
				fightscene.CutSceneEvents.Add(cse);

				cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 251, Person31);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person31, PersonState.attack, 20);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
				fightscene.CutSceneEvents.Add(cse);

				// The boss cutscene moves to x 1295 (10 times 129.5) and runs conversation 252
				// with the boss. It then wakes the boss, the x 1430 group held in Person21 to
				// Person23, and all six reserves, each into attack with 10.
				cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(10 * 129.5f, 115f), false);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, Person21, PersonState.attack, 10);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 252, Person312);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person312, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person21, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person22, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person23, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person411, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person412, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person413, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person421, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person422, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person423, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, Person21, PersonState.attack, 10);
				cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
				fightscene.CutSceneEvents.Add(cse);
				// A second endcutscene follows the first here, bringing this branch's endcutscene
				// count to three, the same as its trigger count.
				cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
				fightscene.CutSceneEvents.Add(cse);
				// The four start points cluster at x 70 to 105, near the left wall, each 25 to 55
				// below the top strip.
				fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
				fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y + 25);
				fightscene.Player3Start = new Vector2(70, fightscene.Boundaries[0].y + 55);
				fightscene.Player4Start = new Vector2(85, fightscene.Boundaries[0].y + 50);
			}
			else
			{
				// This is the same final group as in the other branch, held here in Person31,
				// Person32 and Person313 so the cutscene below can wake them.
				Person Person31 = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 25), 97, 1449, false, PersonState.waitforrange);
				Person Person32 = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 30), 98, 1449, false, PersonState.waitforrange);
				Person Person313 = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 45), 56, 1449, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person31);
				fightscene.Persons.Add(Person32);
				fightscene.Persons.Add(Person313);

				// The same six reserves as the full version, at the same negative x positions with
				// 9999 and waitforrange.
				Person Person411 = new Person(level, fightscene, new Vector2(-280f, fightscene.Boundaries[0].y + 15), 98, 9999, false, PersonState.waitforrange);
				Person Person412 = new Person(level, fightscene, new Vector2(-170f, fightscene.Boundaries[0].y + 30), 98, 9999, false, PersonState.waitforrange);
				Person Person413 = new Person(level, fightscene, new Vector2(-80f, fightscene.Boundaries[0].y + 45), 98, 9999, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person411);
				fightscene.Persons.Add(Person412);
				fightscene.Persons.Add(Person413);
				Person Person421 = new Person(level, fightscene, new Vector2(-240f, fightscene.Boundaries[0].y + 15), 97, 9999, false, PersonState.waitforrange);
				Person Person422 = new Person(level, fightscene, new Vector2(-220f, fightscene.Boundaries[0].y + 30), 97, 9999, false, PersonState.waitforrange);
				Person Person423 = new Person(level, fightscene, new Vector2(-150f, fightscene.Boundaries[0].y + 45), 97, 9999, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person421);
				fightscene.Persons.Add(Person422);
				fightscene.Persons.Add(Person423);
				// The same boss as the full version, and BossName is taken from it the same way.
				Person Person312 = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 25), 92, 1449, true);
				fightscene.Persons.Add(Person312);
				fightscene.BossName = Person312.Name;

				Person Person31211 = new Person(level, fightscene, new Vector2(9430f, fightscene.Boundaries[0].y + 45), 57, 1449, false, PersonState.waitforrange);
				fightscene.Persons.Add(Person31211);

				// Only the last three progress values of the full version remain.
				fightscene.ProgressList = new int[] { 1500, 2400, 3000 };
				// Two triggers, 0 and 9999, against the two endcutscene events added below.
				fightscene.CutSceneTriggerList = new int[] { 0, 9999 };
				// The boss cutscene starts right away with the move to x 1295, then conversation
				// 252 and the wakeups of the boss, the final group and all six reserves.
				CutSceneEvent cse3 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(10 * 129.5f, 115f), false);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 252, Person312);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person312, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person31, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person32, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person313, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person411, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person412, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person413, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person421, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person422, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person423, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cse3);
				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
				fightscene.CutSceneEvents.Add(cse3);

				cse3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
				fightscene.CutSceneEvents.Add(cse3);
				// Player 1 starts at x 1215, the same value as SaveLine. The others are offset 20
				// down, 20 left, or both, so with Player1Start at (1215, y), player 4 lands at
				// (1195, y + 20).
				fightscene.Player1Start = new Vector2(10 * 121.5f, fightscene.Boundaries[0].y + 35);
				fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
				fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
				fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
			}
			// This is set after both branches, so both versions share the save line at x 1215. The
			// short branch's player start is built from the same 10 times 121.5.
			fightscene.SaveLine = (int)(10 * 121.5f);

		}

	}
}
