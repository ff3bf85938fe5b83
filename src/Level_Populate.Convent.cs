/*
 * Builds four fight scenes by filling the shared fightscene and level fields. Each method goes in
 * the same order: scene settings, backdrop images or layers, doors and objects, boundaries,
 * enemies, progress markers, and finally player start points picked by fightscene.EntryPoint. The
 * order matters because later steps read earlier ones. Boundary sizes are multiplied by
 * Backgroundzoom, so it is set before they are built. Enemy and player positions are offsets from
 * Boundaries[0].y, so the boundaries are added before any Person. Convent and BoyBand finish by
 * recording SaveLine and Global.ContinueFightIndex, while SkyTram sets CantContinue and calls
 * StartSwinging once everything is placed.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
	partial class Level_Populate
	{
		/// <summary>
		/// Builds a 320-wide room: three waiting enemies near the start, a boss and one more enemy
		/// further right, and a queue of cut scene events that wakes the first three enemies.
		/// </summary>
		public void Convent()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(24);
			fightscene.CarryOverLife = true;
			level.FreeZoom = 4f;
			fightscene.ExperienceMultiplier = 2.25f;
			fightscene.MaxConversions = 1;
			fightscene.Background_Name = "none";
			// Backgroundzoom is set before the boundaries below because each boundary size is
			// multiplied by it when built; at 1f the written numbers are used unchanged.
			fightscene.Backgroundzoom = 1f;
			fightscene.CameraOffsetY = -50;


			BackgroundImage backgroundimage; 
			backgroundimage = new BackgroundImage( fightscene, "interiors1", new Vector2(0,0), new Rectangle(0,0,0,0), new Rectangle(320, 200, 320, 200), Color.White, 0, new Vector2(0,0), .75f, SpriteEffects.None, 9998f); // dark
			fightscene.BackgroundImages.Add(backgroundimage);

			fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 74, 1, true);
			// Objects[0] is read straight after the door is placed, so no AddObject call may be
			// moved above the door, or this flag would land on a different object.
			fightscene.Objects[0].PlayerCanEnterDoor = false;	//dont use door

			// The loop runs once: x starts at 50 and the next value, 200, fails x < 200. That pass
			// places type 94 at (110, 82) and (195, 82), and type 37 at x 50, 160 and 270 on y
			// 170.
			for ( float x = 50; x < 200; x += 150)
			{
				fightscene.AddObject(new Vector2(x+60, 82), 94);
				fightscene.AddObject(new Vector2(x+145, 82), 94);
				fightscene.AddObject(new Vector2(x, 170), 37);
				fightscene.AddObject(new Vector2(x+110, 170), 37);
				fightscene.AddObject(new Vector2(x+220, 170), 37);
			}


			// Create Boundaries
			Boundary boundary;
			// The first two boundaries are 1-high lines at y 70 and 167, 2500 wide. Boundaries[0]
			// is the one every Person and player start below measures from, so it must stay first
			// in the list.
			boundary = new Boundary( 0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			// Sloped 60 by 60 pieces sit at each end: uptop at x 0 and downtop at x 260, so the
			// right one covers x 260 to 320 and meets the wall added next.
			boundary = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(boundary);
			// Walls 300 high at x 320 and x 0 close the room on both sides; ProgressList below
			// starts with the same 320.
			boundary = new Boundary( (int)(320 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(01 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( (int)(00 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(01 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary);


			Person person;


			// Three enemies share type 176 and start in waitforrange at x 150 to 230, each a few
			// units below Boundaries[0].y. Each gets WaitForWhatRange 10 after being added.
			person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 40), 176, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 21), 176, 1f, false, PersonState.waitforrange);
			Person person3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 24), 176, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			person.WaitForWhatRange = 10;
			fightscene.Persons.Add(person2);
			person2.WaitForWhatRange = 10;
			fightscene.Persons.Add(person3);
			person3.WaitForWhatRange = 10;

			// The boss uses type 181, passes 999f where the others pass 1f, and passes true where
			// they pass false. Its Name is copied into BossName.
			Person boss = new Person(level, fightscene, new Vector2(1230, fightscene.Boundaries[0].y + 35), 181, 999f, true, PersonState.waitforrange);
			fightscene.Persons.Add(boss);
			fightscene.BossName = boss.Name;

			Person person4 = new Person(level, fightscene, new Vector2(2230, fightscene.Boundaries[0].y + 24), 176, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person4);
			person4.WaitForWhatRange = 10;

			// The first two entries equal the right wall's x of 320.
			fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

			fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
			CutSceneEvent cutsceneevent;
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.fadeoutmusic, person , PersonState.attack, 10);
			// Events run in the order they are added to CutSceneEvents: conversation 214 on
			// person, then wakeups that put person, person2 and person3 into attack with 10.
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.conversation, 214, person);
			fightscene.CutSceneEvents.Add( cutsceneevent);
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add( cutsceneevent);
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add( cutsceneevent);
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add( cutsceneevent);
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
			cutsceneevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(cutsceneevent);
			cutsceneevent = new CutSceneEvent( fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
			fightscene.CutSceneEvents.Add(cutsceneevent);


			// EntryPoint -1 falls through to the 0 case, so both give the normal left-side start;
			// any other value leaves the four start points untouched here.
			switch ( fightscene.EntryPoint)
			{
				case -1:
				case 0:	// normal
					// Players form a diagonal, stepping 10 left and 10 down each, from (60, y+20)
					// to (30, y+50), where y is Boundaries[0].y.
					fightscene.Player3Start = new Vector2( 60, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 50, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 40, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 30, fightscene.Boundaries[0].y + 50);
					break;

				case 1:	// exit from top
					// Players start at x 264 to 294, over the downtop slope that spans 260 to 320,
					// and are turned to face left into the room.
					fightscene.Player3Start = new Vector2( 264, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 274, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 284, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 294, fightscene.Boundaries[0].y + 50);
					fightscene.PlayersStartFacingLeft = true; // face left
					break;
			}

			// Convent and BoyBand both end by clearing SaveLine and storing this scene's Type in
			// Global.ContinueFightIndex; SkyTram does neither.
			fightscene.SaveLine = 0;
			Global.ContinueFightIndex = fightscene.Type;
		}

		/// <summary>
		/// Builds a variant of the convent room. It is 256 wide, has a DarkRed-tinted backdrop made
		/// of two images, and has no boss or cut scene. It calls ChanceofFlys at the end.
		/// </summary>
		public void ConventOld()
		{
			fightscene.CarryOverTime = true;
			fightscene.UnlockLevels.Add(24);
			level.FreeZoom = 5f;
			fightscene.ExperienceMultiplier = 1.75f;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1f;
			fightscene.CameraOffsetY = 0f;
			int person_index = 176;

			// darkness tints both background images with DarkRed, where Convent uses White.
			Color darkness = Color.DarkRed;

			BackgroundImage backgroundimage; 
			backgroundimage = new BackgroundImage( fightscene, "interiors1", new Vector2(0,0), new Rectangle(0,0,0,0), new Rectangle(1665, 0, 320, 200), darkness, 0, new Vector2(0,0), .75f, SpriteEffects.None, 9998f); // dark
			fightscene.BackgroundImages.Add(backgroundimage);
			// The second image starts at x 320 * 0.325 = 104 and samples 200 further right in the
			// sheet (1865 against 1665). Its depth 9998.1 is just above the first image's 9998.
			backgroundimage = new BackgroundImage( fightscene, "interiors1", new Vector2(320 * 0.325f,0), new Rectangle(0,0,0,0), new Rectangle(1865, 0, 320, 200), darkness, 0, new Vector2(0,0), .75f, SpriteEffects.None, 9998.1f); // dark
			fightscene.BackgroundImages.Add(backgroundimage);

			fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 24, 0, true);

			// Runs once with x = 50: type 94 at (100, 82) and (175, 82), type 37 at (50, 150) and
			// (180, 150).
			for ( float x = 50; x < 200; x += 150)
			{
				fightscene.AddObject(new Vector2(x+50, 82), 94);
				fightscene.AddObject(new Vector2(x+125, 82), 94);
				fightscene.AddObject(new Vector2(x, 150), 37);
				fightscene.AddObject(new Vector2(x+130, 150), 37);
			}


			// Create Boundaries
			Boundary boundary;
			boundary = new Boundary( 0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			// The lower line sits at 150 here rather than Convent's 167.
			boundary = new Boundary( 0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			// stairs
			boundary = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(boundary);
			// The downtop slope starts at x 204 instead of 260. The closing wall at 256 uses the
			// four-argument constructor with no slope type and no wall on the left.
			boundary = new Boundary( (int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( (int)(256 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(boundary);


			// Create Persons
			Person person;


			// All four enemies use person_index, so changing that one variable changes every enemy
			// type in this room. WaitForWhatRange is not set on any of them.
			person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 15), person_index, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), person_index, 1f, false, PersonState.waitforrange);
			Person person3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), person_index, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);

			// person3 is reused for a fourth enemy far to the right at x 9160. The first person3
			// is already in Persons, so reassigning the variable does not remove it from the list.
			person3 = new Person(level, fightscene, new Vector2(9160, fightscene.Boundaries[0].y + 45), person_index, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person3);



			// The list begins with 256, the x of the right wall.
			fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

			// Only EntryPoint 0 and 1 are handled; unlike Convent, -1 gets no start points here.
			switch ( fightscene.EntryPoint)
			{
				case 0:	// normal
					fightscene.Player3Start = new Vector2( 60, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 50, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 40, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 30, fightscene.Boundaries[0].y + 50);
					break;

				case 1:	// exit from top
					// The exit start uses x 200 to 230 to suit the narrower room.
					fightscene.Player3Start = new Vector2( 200, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 210, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 220, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 230, fightscene.Boundaries[0].y + 50);
					fightscene.PlayersStartFacingLeft = true; // face left
					break;
			}

			// ChanceofFlys runs last, after every object, boundary and person has been added.
			ChanceofFlys();
		}

		/// <summary>
		/// Builds a scene from paired scrolling layers, six pits, a cliff block object and six
		/// waiting enemies, then calls StartSwinging. It sets CantContinue and records no save
		/// line.
		/// </summary>
		public void SkyTram()
		{
			fightscene.CantContinue = true;
			level.FreeZoom = 4f;
			fightscene.ExperienceMultiplier = 1.75f;
			fightscene.Timer1Restart = 1f;
			fightscene.Timer1Time = 1f;
			fightscene.Background_Name = "none";
			// Backgroundzoom .75 scales every boundary below: 2500 becomes 1875 and 500 becomes
			// 375.
			fightscene.Backgroundzoom = .75f;
			fightscene.CameraOffsetY = 0f;
			fightscene.LayerScrollSpeed = 1f;


			Color lighting = Color.White;
			level.FreeZoom = 4;

			// gear_speed is passed unchanged as the last Layer argument for both street scroll
			// layers, while the other layers pass a fraction divided by layerspeed.
			float gear_speed = 179.99997f;

			BackgroundImage backgroundimage;
			backgroundimage = new BackgroundImage( fightscene, "Graphics/Backgrounds/street scroll", new Vector2(0,0), new Rectangle(0*500,150,500,50), new Rectangle(0,127,500,3), lighting, 0, new Vector2(0,0), 1f, SpriteEffects.None, .97f); // dark
			fightscene.BackgroundImages.Add(backgroundimage);

			// Dividing by layerspeed turns .8, .9 and .5 into about 48, 54 and 30 for the last
			// Layer argument.
			float layerspeed = 0.01666667f;

			Layer layer;

			// Each backdrop is a pair of layers whose x positions differ by 1125: 0 and 1125 here,
			// 0 and 2500-1375 for cliffshorizon, and -335 and 790 for street scroll.
			layer = new Layer( content, "Graphics/Backgrounds/Overpass/buildings1" , .2f, .95f, Color.White, 0, 20, false, .8f / layerspeed); // static view
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/Overpass/buildings1" , .2f, .95f, Color.White, 1125, 20, false, .8f / layerspeed); // static view
			fightscene.Layers.Add(layer);

			layer = new Layer( content, "Graphics/Backgrounds/Overpass/buildings2" , .25f, .96f, Color.White, 0, 40, false, .9f / layerspeed); // static view
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/Overpass/buildings2" , .25f, .96f, Color.White, 1125, 40, false, .9f / layerspeed); // static view
			fightscene.Layers.Add(layer);


			layer = new Layer( content, "Graphics/Backgrounds/cliffshorizon", .2f, .94f, lighting, 0, 0, false, .5f / layerspeed); // round view
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/cliffshorizon", .2f, .94f, lighting, 2500-1375, 0, false, .5f / layerspeed); // round view
			fightscene.Layers.Add(layer);


			layer = new Layer( content, "Graphics/Backgrounds/street scroll", .25f, .97f, lighting, 0-335, 45, false, gear_speed); // round view
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/street scroll", .25f, .97f, lighting, 0+790, 45, false, gear_speed); // round view
			fightscene.Layers.Add(layer);

			Pit pit; 
			// Each pit is added to both Traps and Pits; a new pit needs both Add calls like the
			// others.
			pit = new Pit( level, fightscene, new Vector2(0, (105)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);
			pit = new Pit( level, fightscene, new Vector2(0, (19)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);
			// The side pits come in pairs on the same y: 302 and -990 at y 66, then 297 and -985
			// at y 41.
			pit = new Pit( level, fightscene, new Vector2(0+302, (66)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);
			pit = new Pit( level, fightscene, new Vector2(0-990, (66)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);
			pit = new Pit( level, fightscene, new Vector2(0+297, (41)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);
			pit = new Pit( level, fightscene, new Vector2(0-985, (41)), TrapType.pit );
			fightscene.Traps.Add(pit);
			fightscene.Pits.Add(pit);

			fightscene.falldepthline = 100;

			fightscene.AddObject( new Vector2(0+200, 200), 222 ); //cliff block


			// create boundaries
			Boundary boundary;
			boundary = new Boundary( 0, (int)(0 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( 0, (int)(500 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);

			boundary = new Boundary( 0, (int)(00 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(500 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(boundary);
			// Operator precedence makes this x 00 + 880 * .75 = 660, and the height 300 * .75 =
			// 225.
			boundary = new Boundary( (int)(00+880 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(01 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(boundary);

			// dispatch crowd
			int person_index = 24;

			Person person;
			// The first five enemies use person_index 24 and stand between x 200 and 260 at y 80
			// to 100, given directly rather than from a boundary.
			person = new Person(level, fightscene, new Vector2(00+200, 80), person_index, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(+230,  90), person_index, 1f, false, PersonState.waitforrange);
			Person person3 = new Person(level, fightscene, new Vector2(+250,  100), person_index, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);
			person = new Person(level, fightscene, new Vector2(0+210, 90), person_index, 1f, false, PersonState.waitforrange);
			person2 = new Person(level, fightscene, new Vector2(0+240,  100), person_index, 1f, false, PersonState.waitforrange);
			// The sixth enemy uses type 72 instead of person_index.
			person3 = new Person(level, fightscene, new Vector2(+260,  80), 72, 1f, false, PersonState.waitforrange);

			fightscene.Persons.Add(person);
			fightscene.Persons.Add(person2);
			fightscene.Persons.Add(person3);



			// This list has five entries, where the other scenes here use four.
			fightscene.ProgressList = new int[] { 400, 400, 2000, 2400, 3000 };

			switch ( fightscene.EntryPoint)
			{
				// EntryPoint 0 uses fixed y values 80 and 100, while the exit case below still
				// offsets from Boundaries[0].y, which is built at y 0 in this scene.
				case 0:	// left side
					fightscene.Player1Start = new Vector2( 70+0, 80);
					fightscene.Player2Start = new Vector2( 70+0, 100);
					fightscene.Player3Start = new Vector2( 50+0, 80);
					fightscene.Player4Start = new Vector2( 50+0, 100);
					break;

				case 1:	// exit from top
					fightscene.Player3Start = new Vector2( 200, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 210, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 220, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 230, fightscene.Boundaries[0].y + 50);
					fightscene.PlayersStartFacingLeft = true; // face left
					break;
			}


			// StartSwinging is called last, after the layers, pits and persons exist.
			fightscene.StartSwinging( 20f, 1f);

		}

		/// <summary>
		/// Builds a sealed room on Convent's boundary layout with crowd and stage layers, two
		/// doors, a row of floor objects, three enemies and a boss. BossCompletesLevel is turned
		/// off.
		/// </summary>
		public void BoyBand()
		{
			fightscene.CarryOverTime = true;
			fightscene.IsSealedRoom = true;
			fightscene.BossCompletesLevel = false;
			level.FreeZoom = 4f;
			fightscene.ExperienceMultiplier = 2.25f;
			fightscene.Background_Name = "none";
			fightscene.Backgroundzoom = 1f;
			fightscene.CameraOffsetY = -50;
			Layer layer; 
			// Both crowd layers use the same image and differ only in y (-50 and 7) and depth
			// (0.978 and 0.98). Each gets SetZoom(.75) before being added; SetZoom is not called
			// on the stage layer.
			layer = new Layer( content, "Graphics/Backgrounds/Wrestling Ring/Crowd Layer" , 1f, 0.978f, Color.White, 0, -50, horizontal_wrap: false, static_x_speed: 0f, glow_offset: 4, glow_amount: .5f); // static view
			layer.SetZoom( .75f);
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/Wrestling Ring/Crowd Layer" , 1f, 0.98f, Color.White, 0, 7, horizontal_wrap: false, static_x_speed: 0f, glow_offset: 4, glow_amount: .5f); // static view
			layer.SetZoom( .75f);
			fightscene.Layers.Add(layer);
			layer = new Layer( content, "Graphics/Backgrounds/Stage/stage2" , 1f, 0.981f, Color.White, 0, -24, horizontal_wrap: false, static_x_speed: 0); // static view
			fightscene.Layers.Add(layer);

			// Two doors sit at x 27 and 293, near each end of the 320-wide room, with 107 and 108
			// as the second argument and false as the last, where Convent passes true.
			fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 77, 1, false);
			fightscene.AddDoorToNewLevel(new Vector2(293, 110), 108, 77, 1, false);

			

			// Create Boundaries
			Boundary boundary;
			// These are the same six boundaries as Convent: lines at 70 and 167, slopes at 0 and
			// 260, walls at 0 and 320.
			boundary = new Boundary( 0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( 0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( (int)(320 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(01 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary);
			boundary = new Boundary( (int)(00 * fightscene.Backgroundzoom), (int)(00 * fightscene.Backgroundzoom), (int)(01 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
			fightscene.Boundaries.Add(boundary);

			// Runs 20 times, with x from 0 to 380 in steps of 20, placing two type 28 objects per
			// step at y 200 and 210, 40 in all.
			for( float x = 0; x < 20 * 20; x += 20)
			{
				fightscene.AddObject(new Vector2(x, 200), 28);
				fightscene.AddObject(new Vector2(x, 210), 28);
			}

			Person person;
			// The three enemies are of different types (108, 112, 111) and each waits with range
			// 20.
			person = new Person(level, fightscene, new Vector2(80, fightscene.Boundaries[0].y + 22), 108, 1f, false, PersonState.waitforrange);
			Person person2 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 21), 112, 1f, false, PersonState.waitforrange);
			Person person3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 24), 111, 1f, false, PersonState.waitforrange);
			fightscene.Persons.Add(person);
			person.WaitForWhatRange = 20;
			fightscene.Persons.Add(person2);
			person2.WaitForWhatRange = 20;
			fightscene.Persons.Add(person3);
			person3.WaitForWhatRange = 20;

			// The boss is type 107 with range 40, twice the others, and passes 1f where Convent's
			// boss passes 999f.
			person = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 45), 107, 1f, true, PersonState.waitforrange);
			person.WaitForWhatRange = 40;
			fightscene.Persons.Add(person);
			fightscene.BossName = person.Name;

			fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

			// Start points match Convent's, except that EntryPoint -1 is not handled here.
			switch ( fightscene.EntryPoint)
			{
				case 0:	// normal
					fightscene.Player3Start = new Vector2( 60, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 50, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 40, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 30, fightscene.Boundaries[0].y + 50);
					break;

				case 1:	// exit from top
					fightscene.Player3Start = new Vector2( 264, fightscene.Boundaries[0].y + 20);
					fightscene.Player1Start = new Vector2( 274, fightscene.Boundaries[0].y + 30);
					fightscene.Player2Start = new Vector2( 284, fightscene.Boundaries[0].y + 40);
					fightscene.Player4Start = new Vector2( 294, fightscene.Boundaries[0].y + 50);
					fightscene.PlayersStartFacingLeft = true; // face left
					break;
			}

			fightscene.SaveLine = 0;
			Global.ContinueFightIndex = fightscene.Type;
		}
	}
}
