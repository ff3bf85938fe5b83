/*
 * Builds one arcade fight level by writing into the shared fightscene and level objects: scene
 * settings, layered background images, props, boundaries, enemy groups, progress and cutscene
 * trigger lists, cutscene events and player start points. All the work happens in one method,
 * which adds to collections on fightscene, so those collections must already exist when it runs.
 * Order matters in two places. Boundaries are added before any Person is placed, because spawn
 * heights are read from Boundaries[0].y. Cutscene events refer to Person objects, so those objects
 * must be built first. The boss is the last Person created, and its Name becomes the scene's
 * BossName.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	/// <summary>
	/// TaskForceLevel_Populate is created or constructed when your in game so that you can program in the levels
	/// </summary>
	partial class Level_Populate
	{

		/// <summary>
		/// Takes no arguments and returns nothing; it reads the level and fightscene fields of this
		/// instance, so both must be set before the call.
		/// </summary>
		public void ArcadeHitlersBirthday()
		{
			//backgrounds
			fightscene.NextLevel = 133;
			// Works with the BossName assignment near the end of the method, which names
			// targetperson2.
			fightscene.BossCompletesLevel = true;
			fightscene.Background_Name = "none";
			fightscene.ExperienceMultiplier = 2.25f;
			
			// FreeZoom is set on level, while every other setting here goes on fightscene.
			level.FreeZoom = 5f;
			BackgroundImage tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0, 0), new Rectangle(0, 0, 1500, 80), new Rectangle(0, 0, 1, 1), Color.White, 0.0f, new Vector2(0, 0), 1.00f, SpriteEffects.None, 0.97f);

			//create big backgrounds to extend drawing
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 800, 400), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 999.95f);
			// Three copies of the same floor image sit at x 0, 457 and 914, all at scale 0.75.
			// Their last argument steps through 999.95, 999.96 and 999.97, so no two copies share
			// that value.
			fightscene.BackgroundImages.Add(tempbackground);
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0 + 457, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 999.96f);
			fightscene.BackgroundImages.Add(tempbackground);
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor", new Vector2(0 + 914, 0), new Rectangle(0, 0, 0, 0), new Rectangle(50, 0, 800, 400), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 999.97f);
			fightscene.BackgroundImages.Add(tempbackground);

			// The sign uses 1999.96 as its last argument, the same value every banner below uses.
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/fuhrer birthday sign", new Vector2(432, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 190, 40), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 1999.96f);
			fightscene.BackgroundImages.Add(tempbackground);

			// s starts at 0, so the next banner lands at x 135, and the loop further down begins
			// from the same offset.
			int s = 0;
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(135 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
			fightscene.BackgroundImages.Add(tempbackground);
			tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(935, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
			fightscene.BackgroundImages.Add(tempbackground);

			// s takes the values 0, 400 and 800, so the loop runs three times. Each pass adds five
			// banners at 185 to 385 plus s, 50 apart; for example, the second pass covers x 585 to
			// 785.
			for (; s < 1000; s += 400)
			{
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(135 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(185 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				fightscene.BackgroundImages.Add(tempbackground);
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(235 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				fightscene.BackgroundImages.Add(tempbackground);
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(285 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				fightscene.BackgroundImages.Add(tempbackground);
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(335 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				fightscene.BackgroundImages.Add(tempbackground);
				tempbackground = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hitlers Birthday/nazibanner1", new Vector2(385 + s, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 36, 36), Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 1999.96f);
				fightscene.BackgroundImages.Add(tempbackground);
			}

			// The heights are written as 150 - 30 and 130 - 30, which gives towers at y 120, 100
			// and 120.
			fightscene.AddObject(new Vector2(733, 150 - 30), (int)ObjectType.cannontower);		
			fightscene.AddObject(new Vector2(333, 130 - 30), (int)ObjectType.cannontower);		
			fightscene.AddObject(new Vector2(633, 150 - 30), (int)ObjectType.cannontower);

			// f runs 50, 200, 350, 500, 650, 800, 950, so seven knives are placed along y 150.
			for (float f = 50; f < 1000; f += 150)
			{
				fightscene.AddObject(new Vector2(f, 150), (int)ObjectType.knife1);
			}

			// f runs 1380, 1470, 1560, giving three pillars at y 60, each paired with a knife at y
			// 80.
			for (float f = 1380; f < 1600; f += 90)
			{
				fightscene.AddObject(new Vector2(f, 60), (int)ObjectType.pillar);
				fightscene.AddObject(new Vector2(f, 80), (int)ObjectType.knife1);
			}

			//boundaries
			Boundary level1 = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);
			// Every boundary value is multiplied by fightscene.Backgroundzoom and then cast to
			// int, so fractions are truncated; with a zoom of 1.5, for example, 108 becomes 162.
			fightscene.Boundaries.Add(level1);
			Boundary level2 = new Boundary(0, (int)(228 * fightscene.Backgroundzoom), (int)(2675f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(level2);
			Boundary levelwall = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), 1, (int)(90 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(levelwall);
			// The right wall starts where the two long boundaries end, at 2675 times the zoom. Its
			// width is 5 * 12 = 60 times the zoom, and unlike the other three it passes a slope
			// type and a true flag.
			Boundary levelwall2 = new Boundary((int)(2675f * fightscene.Backgroundzoom), (int)(108 * fightscene.Backgroundzoom), (int)(5 * 12 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
			fightscene.Boundaries.Add(levelwall2);

			//polulate
			//first target - move to right
			int colour = (int)PersonType.Military;
			// Each spawn height is an offset from Boundaries[0].y. That read only works after the
			// boundaries are added, and moving that boundary shifts every Person and player start
			// with it.
			Person person = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), colour);
			Person person2 = new Person(level, fightscene, new Vector2(320 + 50, fightscene.Boundaries[0].y + 30), colour);
			Person person3 = new Person(level, fightscene, new Vector2(320 + 30, fightscene.Boundaries[0].y + 45), colour);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// Three mob-style persons share the area of the first military group, between x 370
			// and 390.
			person = new Person(level, fightscene, new Vector2(320 + 50, fightscene.Boundaries[0].y + 25), (int)PersonType.ai_racescene_mob_style);
			person2 = new Person(level, fightscene, new Vector2(320 + 70, fightscene.Boundaries[0].y + 30), (int)PersonType.ai_racescene_mob_style);
			person3 = new Person(level, fightscene, new Vector2(320 + 50, fightscene.Boundaries[0].y + 45), (int)PersonType.ai_racescene_mob_style);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// targetperson1 keeps its own variable because the conversation and wakeup events
			// below refer to it. The 749 passed here, and the 1049, 1199 and 1449 used later, each
			// sit one below an entry of ProgressList: 750, 1050, 1200 and 1500.
			Person targetperson1 = new Person(level, fightscene, new Vector2(560, fightscene.Boundaries[0].y + 25), (int)PersonType.ai_racescene_hitler, 749, false, PersonState.waitforrange);
			fightscene.Persons.Add(targetperson1);
			person = new Person(level, fightscene, new Vector2(560+ 140, fightscene.Boundaries[0].y + 15), colour, 749, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(560+160, fightscene.Boundaries[0].y + 30), colour, 749, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(560+140, fightscene.Boundaries[0].y + 45), colour, 749, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// This group spawns at negative x, at -400 and -420.
			person = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 15), colour, 1049, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(-400 - 20, fightscene.Boundaries[0].y + 30), colour, 1049, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(-400, fightscene.Boundaries[0].y + 50), colour, 1049, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);
			person = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 15), (int)PersonType.Thug, 1049, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(950 - 40, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 1049, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(950 - 25, fightscene.Boundaries[0].y + 15), (int)PersonType.Thug, 1049, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			person = new Person(level, fightscene, new Vector2(950 - 50, fightscene.Boundaries[0].y + 15), (int)PersonType.ai_racescene_mob_style, 1049, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(900 - 50, fightscene.Boundaries[0].y + 30), (int)PersonType.ai_racescene_mob_style, 1049, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(925 - 50, fightscene.Boundaries[0].y + 45), (int)PersonType.ai_racescene_mob_style, 1049, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			person = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(1100 + 50, fightscene.Boundaries[0].y + 30), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(1100 + 25, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// A single extra thug is placed at x 1170; only person is reassigned here, so person2
			// and person3 keep the values from the group above.
			person = new Person(level, fightscene, new Vector2(1100 + 70, fightscene.Boundaries[0].y + 15), (int)PersonType.Thug, 1199, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			
			// This is the last reassignment of person, person2 and person3. The wakeup events near
			// the end therefore apply to these three: two thugs at x 1430 and the orc_gang at
			// 9450.
			person = new Person(level, fightscene, new Vector2(1100 + 330, fightscene.Boundaries[0].y + 25), (int)PersonType.Thug, 1449, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(1000 + 8450, fightscene.Boundaries[0].y + 30), (int)PersonType.orc_gang, 1449, false, PersonState.waitforrange);
			person3 = new Person(level, fightscene, new Vector2(1100 + 330, fightscene.Boundaries[0].y + 45), (int)PersonType.Thug, 1449, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// Unlike the other enemies, the boss is built with 1449 and true and no PersonState
			// argument.
			Person targetperson2 = new Person(level, fightscene, new Vector2(1100 + 300, fightscene.Boundaries[0].y + 25), (int)PersonType.ai_racescene_mob_hitler, 1449, true);
			fightscene.Persons.Add(targetperson2);
			// Name is read only after the boss is constructed, so BossName takes whatever that
			// constructor assigned.
			fightscene.BossName = targetperson2.Name;

			//setup progress
			int[] iArray = new int[8] { 400, 750, 1050, 1200, 1500, 1500, 2400, 3000 };
			// ProgressList has eight entries, and 1500 appears twice in it.
			fightscene.ProgressList = iArray;

			// The sums give the trigger values 410, 1210 and 9999.
			iArray = new int[3] { 10 + 400, 10 + 1200, 9999 };
			fightscene.CutSceneTriggerList = iArray;

			// Events are stored in the order they are appended, so reordering these Add calls
			// reorders the list. The first run moves to (455, 115), holds a conversation with 380
			// on targetperson1, wakes targetperson1 into flee with 20, and then ends with (1000,
			// 105) and true.
			CutSceneEvent cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455, 100 + 15), false);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 10 + 370, targetperson1);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, targetperson1, PersonState.flee, 20);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 90 + 15), true);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			// The second run moves to (1295, 115), holds a conversation with 381 on the boss, and
			// then wakes the boss and three persons into attack, each with 10.
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295, 100 + 15), false);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 381, targetperson2);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, targetperson2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			// These three events read the variables' current values, set by the last reassignment
			// above, not the earlier groups that used the same variables.
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 90 + 15), true);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			// endcutscene appears three times in all; this pair is appended back to back with
			// identical arguments.
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 90 + 15), true);
			fightscene.CutSceneEvents.Add(cutsceneevent);

			//player start position
			fightscene.Player1Start = new Vector2(105, fightscene.Boundaries[0].y + 35);
			// Player starts are offsets from the same first boundary as the enemies: x 105, 85, 70
			// and 85, at 35, 25, 55 and 50 below its y.
			fightscene.Player2Start = new Vector2(85, fightscene.Boundaries[0].y + 25);
			fightscene.Player3Start = new Vector2(70, fightscene.Boundaries[0].y + 55);
			fightscene.Player4Start = new Vector2(85, fightscene.Boundaries[0].y + 50);
		}
	}
}
