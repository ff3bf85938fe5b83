/*
 * Builds two slaughterhouse fight scenes by filling the shared fightscene and level objects with
 * backdrop strips, props, collision boundaries, enemies, a scripted cutscene and the players'
 * start points. Slaughterhouse and Slaughterhouse2 run the same sequence with mostly equal
 * coordinates; the second also carries time and life over, runs a timer, names a boss, unlocks a
 * level and records a save point. Both methods only append to fightscene's lists and never clear
 * them. The cutscene events hold references to Person objects created earlier in the same method,
 * so enemies must be built before the events that wake them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace TaskForce
{
	partial class Level_Populate
	{
		//Base Levels

		public void Slaughterhouse()
		{
			fightscene.backgroundsoundindex1 = 8;
			fightscene.Background_Name = "none";
			fightscene.ExperienceMultiplier = 2;
			level.FreeZoom = 5;

			fightscene.CameraOffsetY = 100;
			fightscene.CameraPosition = 600;

			// h is the vertical base for the decorative rows below: the thin strips sit at h+3 =
			// 18, the square band at h+8 = 23 and the repeating props at h+15 = 30.
			int h = 15;

			string buildingtexture = "Graphics/Backgrounds/Slaughterhouse/slaughterhousebw";
			Microsoft.Xna.Framework.Color tintColor = new Microsoft.Xna.Framework.Color(13, 55, 67);
			// The custom color is overwritten at once, so the building strips are drawn with
			// White, which leaves the texture's own colors unchanged.
			tintColor = Microsoft.Xna.Framework.Color.White;
			// Five copies of a 558-wide source slice are placed 558 apart (-450, 108, 666, 1224,
			// 1782), so they join edge to edge and cover x from -450 to 2340, past the 2000-wide
			// play area.
			BackgroundImage Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(-450, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(99 + 9, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(666, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1224, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1782, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);

			// Second row: a 7-pixel-tall slice taken from y=120 of the same texture, repeated at
			// the same five x positions, drawn at y=18 with a DarkGray tint.
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(-450, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(99 + 9, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(666, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1224, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1782, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);

			// The only image here with a non-empty first rectangle, a band 2000 wide and 10 tall
			// starting at y=23. Its width matches the 2000-unit span used by the boundaries.
			Background2 = new BackgroundImage(fightscene, "Graphics/HUD/Transparent square", new Vector2(0, 0), new Rectangle(0, h + 8, 2000, 10), new Rectangle(0, 0, 8, 8), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(Background2);

			// Offset for the exit: with a = 500 the object and the door both land at x = 1470.
			float a = 500;

			fightscene.AddObject(new Vector2(a + 970, 114.34f), 106);
			// The door sits 0.01 below the object added just before it. It passes 45 and false,
			// while Slaughterhouse2 passes 46 and true.
			fightscene.AddDoorToNewLevel(new Vector2(a + 970, 114.35f), 105, 45, 0, false);


			// Only this scene places object 67, at the door's x but higher up at y=64.
			fightscene.AddObject(new Vector2(a + 970, 64f), 67);

			fightscene.AddObject(new Vector2(100, 200f), 92);
			fightscene.AddObject(new Vector2(640, 200f), 92);
			fightscene.AddObject(new Vector2(1200, 200f), 92);


			// The nine meat props form three clusters of three, each cluster mixing types 197 and
			// 198.
			fightscene.AddObject(new Vector2(50, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(120, 155f), 197);//hanging meat
			fightscene.AddObject(new Vector2(180, 160f), 198);//hanging meat

			fightscene.AddObject(new Vector2(250, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(320, 165f), 197);//hanging meat
			fightscene.AddObject(new Vector2(380, 160f), 198);//hanging meat

			fightscene.AddObject(new Vector2(450, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(420, 155f), 198);//hanging meat
			fightscene.AddObject(new Vector2(580, 160f), 197);//hanging meat

			// Places groups of four props (181 to 184) at offsets 0, 22, 46 and 69 from x. x steps
			// by 90 while below 1400, so x = 0, 90, ..., 1350 gives 16 groups and 64 objects. The
			// last group ends at 1419.
			float x = 0;
			while (x < 1400)
			{
				fightscene.AddObject(new Vector2(x, h + 15.1f), 181);
				fightscene.AddObject(new Vector2(x + 22, h + 15), 182);
				fightscene.AddObject(new Vector2(x + 46, h + 15.1f), 183);
				fightscene.AddObject(new Vector2(x + 69, h + 15), 184);

				x += 90;
			}

			Boundary Boundary;
			// Each coordinate is multiplied by Backgroundzoom and then truncated to int, so the
			// literals are in unscaled units. For example, a zoom of 1.5 turns 151 into 226.5,
			// stored as 226.
			Boundary = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);
			// Together with the line above, two spans 2000 wide and 1 thick at heights 151 and
			// 217.
			Boundary = new Boundary(0, (int)(217 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			// The two end walls are 1 wide: one at x=0 starting at 175, and one at x=2000 starting
			// at 151 and 180 tall.
			Boundary = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(Boundary);
			Boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(Boundary);


			// person keeps the one type-60 enemy so the cutscene below can address it. Person and
			// Person2 are reassigned several times, so each ends up holding only its last enemy.
			Person person;

			// Enemies in this first group pass 599, and the later groups pass 1099. These sit one
			// below the 600 and 1100 entries of ProgressList set further down. All enemies start
			// in waitforrange.
			Person Person = new Person(level, fightscene, new Vector2(570, 125), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person Person2 = new Person(level, fightscene, new Vector2(560, 145), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);
			Person = new Person(level, fightscene, new Vector2(670, 125), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(660, 145), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);


			Person = new Person(level, fightscene, new Vector2(1030, 135), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(1040, 145), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);
			// The only enemy built with type 60. It is the target of the conversation event and of
			// one wakeup event.
			person = new Person(level, fightscene, new Vector2(800, 135), 60, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			// These last assignments decide which instances the wakeup events get: Person ends as
			// the enemy at (830,125) and Person2 as the one at (840,145).
			Person = new Person(level, fightscene, new Vector2(830, 125), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(840, 145), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);

			// These three are added directly, without keeping them in a variable.
			fightscene.Persons.Add(new Person(level, fightscene, new Vector2(1300, 130), 84, 1099, false, PersonState.waitforrange));
			fightscene.Persons.Add(new Person(level, fightscene, new Vector2(1350, 140), 84, 1099, false, PersonState.waitforrange));
			fightscene.Persons.Add(new Person(level, fightscene, new Vector2(1320, 140), 84, 1099, false, PersonState.waitforrange));


			// ProgressList repeats 1500 and climbs to 3000. Slaughterhouse2 sets the same values.
			fightscene.ProgressList = new int[] { 600, 1100, 1500, 1500, 2400, 3000 };


			// Two trigger values. 610 lies just above the first ProgressList entry, and 9999 is
			// above every value in ProgressList.
			fightscene.CutSceneTriggerList = new int[] { 610, 9999 };

			// Offsets for players 2 to 4 relative to a move target, such as the movetoposition
			// point (695,135) below. Player 1 has no offset here.
			fightscene.Player2MoveToOffset = new Vector2(-10, 10);
			fightscene.Player3MoveToOffset = new Vector2(-28, 0);
			fightscene.Player4MoveToOffset = new Vector2(-38, 10);

			// Events are appended in the order they are meant to play: move to (695,135),
			// conversation 430 with the type-60 enemy, three wakeups to attack, then two
			// endcutscene entries.
			CutSceneEvent CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, 135), false);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 430, person);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			// Each wakeup switches one of the three referenced enemies to PersonState.attack with
			// the value 10. Enemies not referenced here stay in waitforrange.
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			// Two identical endcutscene events with target (1000,105) are added.
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(CutSceneEvent);



			// Start points are spread along y=130 from x=190 to 280, with player 1 at 250. This is
			// to the left of the first enemy group at x 560 to 670.
			fightscene.Player1Start = new Vector2(250, 130);
			fightscene.Player2Start = new Vector2(280, 130);
			fightscene.Player3Start = new Vector2(220, 130);
			fightscene.Player4Start = new Vector2(190, 130);
		}

		/// <summary>
		/// Sets up the follow-up slaughterhouse scene on the same fightscene and level fields. The
		/// layout is almost the same as Slaughterhouse, plus a boss, a timer and save data.
		/// </summary>
		public void Slaughterhouse2()
		{

			// Time and life are carried over. BossCompletesLevel is false, so defeating the boss
			// below is not what ends this scene.
			fightscene.CarryOverTime = true;
			fightscene.CarryOverLife = true;
			fightscene.BossCompletesLevel = false;

			// Level index 44 is added to the scene's unlock list. Each call appends again.
			fightscene.UnlockLevels.Add(44);

			fightscene.backgroundsoundindex1 = 8;
			fightscene.Background_Name = "none";
			level.FreeZoom = 5;

			fightscene.ExperienceMultiplier = 2;

			// Timer1 starts at 10 and uses 10 as its restart value.
			fightscene.Timer1Restart = 10;
			fightscene.Timer1Time = 10;


			fightscene.CameraOffsetY = 100;
			fightscene.CameraPosition = 600;

			int h = 15;

			string buildingtexture = "Graphics/Backgrounds/Slaughterhouse/slaughterhousebw";
			Microsoft.Xna.Framework.Color tintColor = new Microsoft.Xna.Framework.Color(13, 55, 67);
			// As in Slaughterhouse, White replaces the custom tint before any strip is built.
			tintColor = Microsoft.Xna.Framework.Color.White;
			BackgroundImage Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(-450, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(99 + 9, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(666, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1224, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1782, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), tintColor, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999);
			fightscene.BackgroundImages.Add(Background2);

			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(-450, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(99 + 9, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(666, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1224, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);
			Background2 = new BackgroundImage(fightscene, buildingtexture, new Vector2(1782, h + 3), new Rectangle(0, 0, 0, 0), new Rectangle(0, 120, 558, 7), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 99991f);
			fightscene.BackgroundImages.Add(Background2);

			Background2 = new BackgroundImage(fightscene, "Graphics/HUD/Transparent square", new Vector2(0, 0), new Rectangle(0, h + 8, 2000, 10), new Rectangle(0, 0, 8, 8), Color.DarkGray, 0, new Vector2(0, 0), 1, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(Background2);

			// With a = 570 the exit object and door sit at x = 1040, about 430 left of where
			// Slaughterhouse puts them.
			float a = 570;

			fightscene.AddObject(new Vector2(a + 470, 114.34f), 106);
			// This door passes 46 and true, unlike the 45 and false of the first scene.
			fightscene.AddDoorToNewLevel(new Vector2(a + 470, 114.35f), 105, 46, 0, true);

			fightscene.AddObject(new Vector2(100, 200f), 92);
			fightscene.AddObject(new Vector2(640, 200f), 92);
			fightscene.AddObject(new Vector2(1200, 200f), 92);


			fightscene.AddObject(new Vector2(50, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(120, 165f), 197);//hanging meat
			fightscene.AddObject(new Vector2(180, 160f), 198);//hanging meat

			fightscene.AddObject(new Vector2(250, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(320, 165f), 197);//hanging meat
			fightscene.AddObject(new Vector2(380, 160f), 198);//hanging meat

			fightscene.AddObject(new Vector2(450, 160f), 197);//hanging meat
			fightscene.AddObject(new Vector2(420, 165f), 198);//hanging meat
			fightscene.AddObject(new Vector2(580, 160f), 197);//hanging meat

			// This prop row is split in two. This loop places x = 0, 90, ..., 900 (11 groups, last
			// object at 969).
			float x = 0;
			while (x < 950)
			{
				fightscene.AddObject(new Vector2(x, h + 15.1f), 181);
				fightscene.AddObject(new Vector2(x + 22, h + 15), 182);
				fightscene.AddObject(new Vector2(x + 46, h + 15.1f), 183);
				fightscene.AddObject(new Vector2(x + 69, h + 15), 184);

				x += 90;
			}

			// The second loop resumes at 1100 and places groups at 1100, 1190, 1280 and 1370. This
			// leaves x from 990 to 1100 free of these props, and the door position 1040 lies
			// inside that range.
			x = 1100;
			while (x < 1400)
			{
				fightscene.AddObject(new Vector2(x, h + 15.1f), 181);
				fightscene.AddObject(new Vector2(x + 22, h + 15), 182);
				fightscene.AddObject(new Vector2(x + 46, h + 15.1f), 183);
				fightscene.AddObject(new Vector2(x + 69, h + 15), 184);

				x += 90;
			}

			Boundary Boundary;
			// These are the same four boundaries as Slaughterhouse, again scaled by Backgroundzoom
			// and truncated.
			Boundary = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);
			Boundary = new Boundary(0, (int)(217 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(Boundary);

			Boundary = new Boundary(0, (int)(175 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(Boundary);
			Boundary = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(Boundary);


			Person person;

			Person Person = new Person(level, fightscene, new Vector2(570, 125), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person Person2 = new Person(level, fightscene, new Vector2(560, 145), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);
			// The second pair of the first group is moved left to x 360 to 370, closer to the
			// player starts than in Slaughterhouse.
			Person = new Person(level, fightscene, new Vector2(370, 125), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(360, 145), 84, 599, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);


			Person = new Person(level, fightscene, new Vector2(1030, 135), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(1040, 145), 84, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);
			// The boss: type 192 and the only Person in this file built with true as its sixth
			// argument. person keeps it for the cutscene.
			person = new Person(level, fightscene, new Vector2(800, 135), 192, 1099, true, PersonState.waitforrange);
			fightscene.Persons.Add(person);

			// BossName is read from the boss after its constructor has run, so this line must stay
			// after the line that creates the boss.
			fightscene.BossName = person.Name;

			// These two use type 85 instead of 84. As the last values given to Person and Person2,
			// they are the instances the wakeup events target.
			Person = new Person(level, fightscene, new Vector2(830, 125), 85, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person);
			Person2 = new Person(level, fightscene, new Vector2(840, 145), 85, 1099, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person2);

			// Person3 holds the last group, which passes 1199 rather than 1099. Using a separate
			// variable keeps Person and Person2 pointing at the type-85 pair.
			Person Person3 = new Person(level, fightscene, new Vector2(1300, 130), 84, 1199, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person3);
			Person3 = new Person(level, fightscene, new Vector2(1350, 140), 84, 1199, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person3);
			Person3 = new Person(level, fightscene, new Vector2(1320, 140), 84, 1199, false, PersonState.waitforrange);
			fightscene.Persons.Add(Person3);


			fightscene.ProgressList = new int[] { 600, 1100, 1500, 1500, 2400, 3000 };


			fightscene.CutSceneTriggerList = new int[] { 610, 9999 };

			fightscene.Player2MoveToOffset = new Vector2(-10, 10);
			fightscene.Player3MoveToOffset = new Vector2(-28, 0);
			fightscene.Player4MoveToOffset = new Vector2(-38, 10);

			CutSceneEvent CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(695, 135), false);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			// This conversation uses 435 instead of the first scene's 430, and is tied to the
			// boss.
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 435, person);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			// The wakeups go to the boss and the two type-85 enemies, each switched to attack with
			// the value 10.
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, Person2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(CutSceneEvent);
			CutSceneEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(CutSceneEvent);

			fightscene.Player1Start = new Vector2(250, 130);
			fightscene.Player2Start = new Vector2(280, 130);
			fightscene.Player3Start = new Vector2(220, 130);
			fightscene.Player4Start = new Vector2(190, 130);
			// SaveLine is reset to 0. Global.ContinueFightIndex then stores this fightscene's Type
			// globally, outside the scene.
			fightscene.SaveLine = 0;
			Global.ContinueFightIndex = fightscene.Type;
		}
	}
}
