/*
 * Builds a subway-car fight scene by filling the shared fightscene (and one level setting) with
 * layers, background images, objects, boundaries, enemies and cutscene events. Scenery is added
 * first. The floor boundaries come next, and they must come before any Person, because every enemy
 * and player position below is measured from Boundaries[0].y. The code then branches on
 * fightscene.EntryPoint. At 0 it creates four waves plus the boss group and a full event list.
 * Otherwise it creates only the boss group and starts the players right beside it.
 */
using System;

using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace TaskForce {
	partial class Level_Populate {
		public void BlueLineSubway() {
			fightscene.backgroundsoundindex1 = 9;
			fightscene.ExperienceMultiplier = 2.0f;
			fightscene.Background_Name = "none";



			level.FreeZoom = 5.0f;
			fightscene.CameraOffsetY = 50;
			fightscene.Background_Name = "none";
			fightscene.Timer1Restart = 1.0f;
			fightscene.Timer1Time = 1.0f;

			// Tints shared by several images below. colorbackground tints only the subway car.
			// colordaylight tints every black-and-white seat overlay and every object from the y
			// 160 loop, so changing it recolours both together.
			Color colorbackground = Color.LightBlue;
			Color colordaylight = Color.Blue;
			// Each wall layer receives 2.8f / backz as its last argument; with backz at
			// 0.01666667f that works out to about 168.0.
			float backz = 0.01666667f;

			// Two copies of the same wall texture with identical arguments, except that the second
			// starts 1125 units further along x.
			Layer background = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 0, 40, false, 2.8f / backz);
			fightscene.Layers.Add(background);
			background = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.2f, 0.95f, Color.White, 1125, 40, false, 2.8f / backz);
			fightscene.Layers.Add(background);

			BackgroundImage backimage;
			// Repeats one car section every 268 units while i < 2000, so i takes the values 0,
			// 268, ..., 1876. That is eight sections of nine images each, 72 images in all. The
			// car itself is drawn at scale 0.75 from a 358 by 210 source region.
			for (float i = 0; i < 2000; i += 268) {
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(i, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 210), colorbackground, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.1f);
				fightscene.BackgroundImages.Add(backimage);



				// Each section has four seats, at i, i+55, i+110 and i+165, all at y 79. Each seat
				// is two images at the same spot: the colour texture in Color.White, and a
				// black-and-white texture tinted colordaylight. The overlay's last argument is
				// 0.01 above its partner's (9999.2 and 9999.21), so each pair stays adjacent in a
				// fixed order.
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i , 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.2f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), colordaylight, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.21f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.3f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 55, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), colordaylight, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.31f);
				fightscene.BackgroundImages.Add(backimage);
				// The last two seats of each section use a source region 80 wide instead of 77.
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.4f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 110, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), colordaylight, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.41f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.5f);
				fightscene.BackgroundImages.Add(backimage);
				backimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 165, 79), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), colordaylight, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.51f);
				fightscene.BackgroundImages.Add(backimage);
			}

	

			// Five signs sit across the car at x 242, 448, 717, 1045 and 1251, all at y 15. Each
			// sign is followed by a pixelsheet image whose second rectangle starts one or two
			// units left of the sign at y 14 and spans 92 or 93 by 16. That image draws a 1 by 6
			// source region, and its last argument, 9999.59, sits just below the sign's 9999.6.
			backimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Orange, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
			fightscene.BackgroundImages.Add(backimage);
			backimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17), new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
			fightscene.BackgroundImages.Add(backimage);

			// This sign reads its source region from y 54 of its texture, while the other signs
			// read from y 0 or y 4.
			backimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
			fightscene.BackgroundImages.Add(backimage);
			backimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17), new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
			fightscene.BackgroundImages.Add(backimage);

			backimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.LightBlue, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
			fightscene.BackgroundImages.Add(backimage);
			backimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17), new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
			fightscene.BackgroundImages.Add(backimage);

			backimage = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/small megacynics", new Vector2(1045, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 118, 17), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
			fightscene.BackgroundImages.Add(backimage);
			// This is the only backing image tinted Color.Pink; the other four use Color.White.
			backimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17), new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.Pink, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
			fightscene.BackgroundImages.Add(backimage);

			backimage = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15), new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.6f);
			fightscene.BackgroundImages.Add(backimage);
			backimage = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17), new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9999.59f);
			fightscene.BackgroundImages.Add(backimage);

			// Places one object of type 48 every 75 units from x 0 to 2175 at y 160, thirty in
			// all. Each is recoloured with colordaylight before it is added.
			for (float i = 0; i < 2200; i += 75) {
				Object bubble = new Object(level, fightscene, new Vector2(i, 160), 48, null, null, 0, 0, false);
				
					bubble.Color = colordaylight;
				
					fightscene.Objects.Add(bubble);
			}

			// Four boundaries frame the floor. Every coordinate is scaled by
			// fightscene.Backgroundzoom and truncated by the int cast; with a zoom of 2.0, for
			// example, this strip lands at y 274 and is 4400 wide and 1 high. This boundary must
			// stay first in Boundaries, because every Person and player start below reads
			// Boundaries[0].y.
			Boundary newboundary = new Boundary(0, (int)(137 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(newboundary);

			// A second horizontal strip at y 200 with the same 2200 width, which leaves a band 63
			// units deep (before scaling) between the two lines.
			newboundary = new Boundary(0, (int)(200 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(newboundary);

			// Vertical edges at x 0 and x 2200, each 1 wide and 265 high starting from y 40, close
			// off both ends of the band.
			newboundary = new Boundary(0, (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(newboundary);

			newboundary = new Boundary((int)(2200 * fightscene.Backgroundzoom), (int)(40 * fightscene.Backgroundzoom), 1, (int)(265 * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(newboundary);

			// Adds pairs of type-185 objects at y 37, 25 units apart, every 50 units from x 10
			// while i < 1200. i runs 10, 60, ..., 1160, giving 24 pairs (48 objects), the last at
			// x 1185.
			for (float i = 10; i < 1200; i += 50) {
				fightscene.AddObject(new Vector2(i, 37), 185);
				fightscene.AddObject(new Vector2(i + 25, 37), 185);
			}

			// EntryPoint 0 builds the full run from the left end, with four waves ahead of the
			// boss group. Any other value builds only the boss group and starts the players next
			// to it.
			if (fightscene.EntryPoint == 0) {
				// Every Person below is placed 15 to 30 units below Boundaries[0].y. Each group of
				// six shares one value in the fifth argument: 399, 699, 999, 1199, then 1399 for
				// the boss group, rising with the group's x position.
				Person traffictough = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 15), 1, 399, false);
				Person pa = new Person(level, fightscene, new Vector2(275, fightscene.Boundaries[0].y + 30), 4, 399, false);
				Person pb = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 30), 3, 399, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				// The three locals are reassigned for each group only after the previous Persons
				// have been added. The earlier objects stay in Persons while the variables move on
				// to the new ones.
				traffictough = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 15), 1, 399, false);
				pa = new Person(level, fightscene, new Vector2(375, fightscene.Boundaries[0].y + 30), 3, 399, false);
				pb = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 25), 3, 399, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);


				traffictough = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 1, 699, false);
				pa = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 4, 699, false);
				pb = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 25), 5, 699, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				traffictough = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 15), 1, 699, false);
				pa = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 2, 699, false);
				pb = new Person(level, fightscene, new Vector2(620, fightscene.Boundaries[0].y + 30), 2, 699, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);


				traffictough = new Person(level, fightscene, new Vector2(860, fightscene.Boundaries[0].y + 15), 1, 999, false);
				pa = new Person(level, fightscene, new Vector2(920, fightscene.Boundaries[0].y + 30), 4, 999, false);
				pb = new Person(level, fightscene, new Vector2(870, fightscene.Boundaries[0].y + 30), 5, 999, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				traffictough = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 15), 3, 999, false);
				pa = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 20), 4, 999, false);
				pb = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), 5, 999, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);

				traffictough = new Person(level, fightscene, new Vector2(1030, fightscene.Boundaries[0].y + 15), 5, 1199, false);
				pa = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 4, 1199, false);
				pb = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 25), 5, 1199, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				traffictough = new Person(level, fightscene, new Vector2(1100, fightscene.Boundaries[0].y + 15), 3, 1199, false);
				pa = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 30), 4, 1199, false);
				pb = new Person(level, fightscene, new Vector2(1150, fightscene.Boundaries[0].y + 25), 5, 1199, false);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);


				// This group and the next three start in PersonState.waitforrange. From here on,
				// traffictough, pa and pb refer to these three Persons. So every cutscene event
				// below that names them acts on this group, not on the earlier waves.
				traffictough = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399, false, PersonState.waitforrange);
				pa = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 20, 1399, false, PersonState.waitforrange);
				pb = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399, false, PersonState.waitforrange);
				fightscene.Persons.Add(traffictough);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				Person pc = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 4, 1399, false, PersonState.waitforrange);
				Person pd = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 4, 1399, false, PersonState.waitforrange);
				Person pe = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 4, 1399, false, PersonState.waitforrange);
				fightscene.Persons.Add(pc);
				fightscene.Persons.Add(pd);
				fightscene.Persons.Add(pe);




				// The boss is the only Person built with true as its last argument. BossName is
				// copied from its Name right after construction.
				Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 72, 1399, true);
				fightscene.Persons.Add(boss);
				fightscene.BossName = boss.Name;

				// This branch has seven entries. The other branch keeps only the last three (1650,
				// 2400, 3000), since its earlier waves are never created.
				fightscene.ProgressList = new int[] { 400, 700, 1000, 1200, 1650, 2400, 3000 };

				// The first entry is 1210 here; the other branch uses 0 in its place.
				fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

				// Offsets for players two to four, set to the same values in both branches.
				fightscene.Player2MoveToOffset = new Vector2(-10, 10);
				fightscene.Player3MoveToOffset = new Vector2(-28, 0);
				fightscene.Player4MoveToOffset = new Vector2(-38, 10);

				// Events are appended in this order: a move to (1245, Boundaries[0].y + 20), a
				// music fade, conversation 651 with the boss, and a wakeup into PersonState.attack
				// for the boss and each of the six waiting Persons. Boss music and two identical
				// endcutscene events follow.
				CutSceneEvent cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 20), false);
				fightscene.CutSceneEvents.Add(cutevent);
				// traffictough here is the Person created at x 1370, not the leader of the first
				// wave.
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, traffictough, PersonState.attack, 10);
				if (fightscene.EntryPoint != -1) {
					fightscene.CutSceneEvents.Add(cutevent);
				}

				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 651, boss);
				fightscene.CutSceneEvents.Add(cutevent);
				// The boss is woken first, before the six Persons of its group.
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, traffictough, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pa, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pb, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pc, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pd, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pe, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);


				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, traffictough, PersonState.attack, 10);
				if (fightscene.EntryPoint != -1) {
					fightscene.CutSceneEvents.Add(cutevent);
				}
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(cutevent);






				// Called with the same arguments, 20 and 1, in both branches.
				fightscene.StartSwinging(20, 1);



				// Players start near the left end, from x 140 down to 50, staggered 10 to 25 units
				// below the first floor line.
				fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
				fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
				fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
				fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);
			} else {
				// The same boss group as in the other branch, with the same positions, type values
				// and waiting state. Here the six are held in pa to pf so all of them can be woken
				// below.
				Person pa = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 30), 20, 1399, false, PersonState.waitforrange);
				Person pb = new Person(level, fightscene, new Vector2(1390, fightscene.Boundaries[0].y + 15), 20, 1399, false, PersonState.waitforrange);
				Person pc = new Person(level, fightscene, new Vector2(1370, fightscene.Boundaries[0].y + 20), 20, 1399, false, PersonState.waitforrange);
				fightscene.Persons.Add(pa);
				fightscene.Persons.Add(pb);
				fightscene.Persons.Add(pc);
				Person pd = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 15), 4, 1399, false, PersonState.waitforrange);
				Person pe = new Person(level, fightscene, new Vector2(1480, fightscene.Boundaries[0].y + 30), 4, 1399, false, PersonState.waitforrange);
				Person pf = new Person(level, fightscene, new Vector2(1460, fightscene.Boundaries[0].y + 20), 4, 1399, false, PersonState.waitforrange);
				fightscene.Persons.Add(pd);
				fightscene.Persons.Add(pe);
				fightscene.Persons.Add(pf);




				Person boss = new Person(level, fightscene, new Vector2(1350, fightscene.Boundaries[0].y + 15), 72, 1399, true);
				fightscene.Persons.Add(boss);
				fightscene.BossName = boss.Name;

				// Only the last three entries of the full list are kept, because nothing before
				// the boss group exists in this branch.
				fightscene.ProgressList = new int[] { 1650, 2400, 3000 };

				// A first entry of 0 stands where the full run uses 1210.
				fightscene.CutSceneTriggerList = new int[] { 0, 9999 };

				fightscene.Player2MoveToOffset = new Vector2(-10, 10);
				fightscene.Player3MoveToOffset = new Vector2(-28, 0);
				fightscene.Player4MoveToOffset = new Vector2(-38, 10);

				// The same event sequence as the other branch, minus the two music events, and
				// waking pa to pf.
				CutSceneEvent cutevent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, fightscene.Boundaries[0].y + 20), false);
				fightscene.CutSceneEvents.Add(cutevent);

				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 651, boss);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pa, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pb, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pc, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pd, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pe, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pf, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(cutevent);


				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(cutevent);
				cutevent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				// The two closing events match the other branch exactly, including the (1000, 105)
				// position.
				fightscene.CutSceneEvents.Add(cutevent);






				fightscene.StartSwinging(20, 1);



				// Player one starts at x 1215, just left of the boss group, which spans x 1350 to
				// 1480. The others are placed relative to player one: player two 20 below, player
				// three 20 to the left, and player four 20 left and 20 below.
				fightscene.Player1Start = new Vector2(1215, fightscene.Boundaries[0].y + 10);
				fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
				fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
				fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);

			}




			// Set after both branches to 1215, the same x that the non-zero entry point uses for
			// Player1Start.
			fightscene.SaveLine = 1215;




		}



	}
}
