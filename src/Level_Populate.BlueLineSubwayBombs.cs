/*
 * Builds one fight scene by setting fields on `fightscene` and `level` and filling the scene's
 * lists: scrolling layers, background images, objects, boundaries, persons, cutscene events and
 * tutorial arrays. The setup runs as one straight pass with no branching. Order matters in two
 * places. The first boundary added becomes `Boundaries[0]`, and every person, player start and
 * cutscene position reads its `y`. The boss must also be built before the cutscene events that
 * reference it.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;


namespace TaskForce
{
    partial class Level_Populate
    {

		//Blue Line bombs, subway car explodes.
		public void BlueLineSubwayBombs()
		{
			fightscene.backgroundsoundindex1 = 9;
			fightscene.ExperienceMultiplier = 2;

			fightscene.Background_Name = "none";

			level.FreeZoom = 5;  //the bigger the number, the more far back the camera gets

			fightscene.CameraOffsetY = 50;

			fightscene.Background_Name = "none";

			fightscene.Timer1Restart = 1;  
			fightscene.Timer1Time = 1;  

			// `col` tints each subway car image. `bwcol` tints the black-and-white seat images and
			// the platform objects, so they share one blue.
			Color col = Color.LightBlue;
			Color bwcol = Color.Blue;
			// `layervelocity` is about 1/60, so each layer below gets 2.8f / 0.01666667f, roughly
			// 168, as its last argument.
			float layervelocity = 0.01666667f;

 
			//subway walls
			{
				// The same wall texture is added twice, at x 0 and x 1125, so the two copies cover
				// the scene side by side.
				Layer l = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.20f, 0.95f, Color.White, 0, 40, false,
					2.8f / layervelocity); 
				fightscene.Layers.Add(l);
				l = new Layer(content, "Graphics/Backgrounds/Subway/subway wall", 0.20f, 0.95f, Color.White, 1125, 40, false,
					2.8f / layervelocity);
				fightscene.Layers.Add(l);
			}
 

			//add in the backgroundimages
			for (float i = 0; i < 2000; i += 268)
			{

				// The loop runs for i = 0, 268, 536, … 1876 and stops at 2144, giving eight
				// passes. Each pass adds nine images: one car and four seat positions at i, i+55,
				// i+110 and i+165. Each seat position gets a white seat plus a `bwcol`-tinted
				// black-and-white copy, so the loop adds 72 images in all.
				BackgroundImage b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway car 1", new Vector2(i, 0),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 358, 210), col, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.1f);

				fightscene.BackgroundImages.Add(b);

				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.2f);

				fightscene.BackgroundImages.Add(b);


				// Each black-and-white copy gets a value 0.01 above its white seat, and each later
				// seat position steps up by 0.1. No two images in a pass share a value.
				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), bwcol, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.21f);

				fightscene.BackgroundImages.Add(b);


				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 55, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.3f);

				fightscene.BackgroundImages.Add(b);

				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 55, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 77, 40), bwcol, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.31f);

				fightscene.BackgroundImages.Add(b);


				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 110, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.4f);

				fightscene.BackgroundImages.Add(b);


				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 110, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), bwcol, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.41f);

				fightscene.BackgroundImages.Add(b);


				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat2", new Vector2(i + 165, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.5f);

				fightscene.BackgroundImages.Add(b);

				b = new BackgroundImage(fightscene, "Graphics/Backgrounds/Subway/subway seat black and white", new Vector2(i + 165, 79),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 80, 40), bwcol, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.51f);

				fightscene.BackgroundImages.Add(b);
			}

  

			// `bg` is reused by every sign block; each image is added to the list before the
			// variable is overwritten.
			BackgroundImage bg;


			//sign 1
			{
				//sign
				bg = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(242, 15),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.Orange, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.6f);

				// Each sign block adds a sign at some x and a `pixelsheet` strip at the same x, 2
				// pixels lower. The strip's 9999.59 sits just under the sign's 9999.6 and above
				// every seat value, the highest of which is 9999.51.
				fightscene.BackgroundImages.Add(bg);
				//laser
				bg = new BackgroundImage(fightscene, "pixelsheet", new Vector2(242, 17),
					new Rectangle(241, 14, 92, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.59f);

				fightscene.BackgroundImages.Add(bg);
			}
			//sign 2
			{
				//sign
				bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/dracongen", new Vector2(448, 15),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 54, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.6f);
				// This texture uses a source rectangle starting at y 54, where `sign_timing3`
				// starts at y 4. A different row of the sheet is shown at the same 118 by 17 size.
				fightscene.BackgroundImages.Add(bg);
				//laser
				bg = new BackgroundImage(fightscene, "pixelsheet", new Vector2(448, 17),
					new Rectangle(446, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.59f);

				fightscene.BackgroundImages.Add(bg);
			}

			//sign 3
			{
				//sign
				bg = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(717, 15),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.LightBlue, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.6f);
				fightscene.BackgroundImages.Add(bg);
				//laser
				bg = new BackgroundImage(fightscene, "pixelsheet", new Vector2(717, 17),
					new Rectangle(715, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.59f);

				fightscene.BackgroundImages.Add(bg);
		 
			}

			//sign 4
			{
				//sign
				bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/small megacynics", new Vector2(1045, 15),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.6f);
				// This strip is the only one tinted Pink; the other four strips use White.
				fightscene.BackgroundImages.Add(bg);
				//laser
				bg = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1045, 17),
					new Rectangle(1043, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.Pink, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.59f);

				fightscene.BackgroundImages.Add(bg);
			}

			//sign 5
			{
				//sign
				bg = new BackgroundImage(fightscene, "Graphics/Signs/sign_timing3", new Vector2(1251, 15),
					new Rectangle(0, 0, 0, 0), new Rectangle(0, 4, 118, 17), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.6f);
				fightscene.BackgroundImages.Add(bg);
				//laser
				bg = new BackgroundImage(fightscene, "pixelsheet", new Vector2(1251, 17),
					new Rectangle(1249, 14, 93, 16), new Rectangle(0, 0, 1, 6), Color.White, 0, new Vector2(0, 0), 0.75f,
					SpriteEffects.None, 9999.59f);

				fightscene.BackgroundImages.Add(bg);
			}
  
 
			//add in bws seats
			for (float x = 0; x < 2200; x += 75)
			{ 
 
				// x runs 0, 75, … 2175, adding 30 `platform2444` objects at y 160. `Color` is set
				// after construction, so the constructor's tint is replaced by `bwcol`.
				Object o = new Object(level, fightscene, new Vector2(x, 160), (int)ObjectType.platform2444, null, null, 0, 0, false);
				o.Color = bwcol;
				fightscene.Objects.Add(o);
			}



			//add in boundaries
			Boundary bn = new Boundary(0, (int)((137) * fightscene.Backgroundzoom), (int)((2200) * fightscene.Backgroundzoom), 1);
			// Added first, this boundary is `Boundaries[0]`. Its y is 137 times `Backgroundzoom`,
			// cast to int; a zoom of 1 gives 137. Inserting any boundary before it would move
			// every person and player start that reads `Boundaries[0].y`.
			fightscene.Boundaries.Add(bn);
			//ground
			bn = new Boundary(0, (int)((200) * fightscene.Backgroundzoom), (int)((2200) * fightscene.Backgroundzoom), 1); //platform 1
			// The ground spans the same 0 to 2200 range, scaled, at y 200.
			fightscene.Boundaries.Add(bn);

			//left wall
			bn = new Boundary(0, (int)((40 ) * fightscene.Backgroundzoom), 1, (int)((265) * fightscene.Backgroundzoom));  //left boundary
			// Both walls pass 1 as the third argument and 265 as the fourth, starting at y 40. The
			// left wall sits at x 0 and the right at x 2200, so the pair brackets the two floors'
			// span.
			fightscene.Boundaries.Add(bn);

			//right wall
			bn = new Boundary((int)((2200) * fightscene.Backgroundzoom), (int)((40) * fightscene.Backgroundzoom), 1, (int)((265) * fightscene.Backgroundzoom));  //right boundary
			fightscene.Boundaries.Add(bn);


			//make bombs
			for (float x = 10; x < 1200; x += 25 * 2)
			{
				// x takes 10, 60, … 1160 over 24 passes. Each pass adds two type 185 objects at x
				// and x+25, so 48 objects sit 25 apart from 10 to 1185 at y 37.
				fightscene.AddObject(new Vector2(x, 37), 185);
 				fightscene.AddObject(new Vector2(x+25, 37), 185);
				 

			}

			//make benches
			fightscene.AddObject(new Vector2(246, 110), 284);
			// Five type 284 objects at y 110, spaced 265 to 270 apart, run from 246 to 1318.
			fightscene.AddObject(new Vector2(511, 110), 284);
			fightscene.AddObject(new Vector2(778, 110), 284);
			fightscene.AddObject(new Vector2(1048, 110), 284);
			fightscene.AddObject(new Vector2(1318, 110), 284); 
 
 

			//add enemies
			//first set
			{
				

				// Each enemy's y is `Boundaries[0].y` plus 15 to 30, which varies its depth. The
				// three groups cluster near x 500–575, 720–775 and 1000–1070. The first two groups
				// pass 399 as the fourth argument and the third passes 699. Every enemy starts in
				// `waitforrange`.
				Person p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 15), 1, 399, false, PersonState.waitforrange);
				Person pp = new Person(level, fightscene, new Vector2(575, fightscene.Boundaries[0].y + 30), 4, 399, false, PersonState.waitforrange);
				Person ppp = new Person(level, fightscene, new Vector2(550, fightscene.Boundaries[0].y + 30), 3, 399, false, PersonState.waitforrange);

				fightscene.Persons.Add(p);
				fightscene.Persons.Add(pp);
				fightscene.Persons.Add(ppp);
 
 
 
			}
			//second set
			{
				Person p = new Person(level, fightscene, new Vector2(740, fightscene.Boundaries[0].y + 15), 1, 399, false, PersonState.waitforrange);
				Person pp = new Person(level, fightscene, new Vector2(775, fightscene.Boundaries[0].y + 30), 3, 399, false, PersonState.waitforrange);
				Person ppp = new Person(level, fightscene, new Vector2(720, fightscene.Boundaries[0].y + 25), 3, 399, false, PersonState.waitforrange);
			 
				fightscene.Persons.Add(p);
				fightscene.Persons.Add(pp);
				fightscene.Persons.Add(ppp);
 
				 

			}
			//third set
			{
				Person p = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 15), 1, 699, false, PersonState.waitforrange);
				Person pp = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 4, 699, false, PersonState.waitforrange);
				Person ppp = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 25), 5, 699, false, PersonState.waitforrange);


				fightscene.Persons.Add(p);
				fightscene.Persons.Add(pp);
				fightscene.Persons.Add(ppp);
			 

			}

			//boss
			Person pBoss = new Person(level, fightscene, new Vector2(325, fightscene.Boundaries[0].y + 15), (int)PersonType.HaguarExCharged, 10, true, 
				PersonState.waitforrange);
			// The boss stands at x 325, between the player starts and the first group. `BossName`
			// is read from the constructed person, so it must come after construction.
			fightscene.Persons.Add(pBoss);
			fightscene.BossName = pBoss.Name;


			//set the starting positions
			fightscene.Player1Start = new Vector2(140, fightscene.Boundaries[0].y + 10);
			// The four player starts step left 30 pixels at a time, from x 140 to 50, all right of
			// the left wall at 0. Their y offsets alternate between 10 and 25 or 15.
			fightscene.Player2Start = new Vector2(110, fightscene.Boundaries[0].y + 25);
			fightscene.Player3Start = new Vector2(80, fightscene.Boundaries[0].y + 10);
			fightscene.Player4Start = new Vector2(50, fightscene.Boundaries[0].y + 15);


			// `ProgressList` and `CutSceneTriggerList` are parallel two-entry arrays; index 0
			// pairs 1500 with 0, and index 1 pairs 3000 with 9999.
			fightscene.ProgressList = new int[] {  1500, 3000 };
			fightscene.CutSceneTriggerList = new int[] {   0, 9999 };


			//cutscene 1
			{
				// The events are added in the order listed. The first targets x 215 on the
				// `Boundaries[0]` line, and the next two reference `pBoss`, which must already be
				// built.
				CutSceneEvent csEvent = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(215, fightscene.Boundaries[0].y + 10), false);
				fightscene.CutSceneEvents.Add(csEvent);

				csEvent = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 655, pBoss);
				fightscene.CutSceneEvents.Add(csEvent);

				// The wakeup event moves the boss to `PersonState.attack`, away from the
				// `waitforrange` state it was created with.
				csEvent = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pBoss, PersonState.attack, 10);
				fightscene.CutSceneEvents.Add(csEvent);

				// The countdown event passes (60, 60) with the flag set to true; the two end
				// events that follow both pass (1000, 105).
				csEvent = new CutSceneEvent(fightscene, CutSceneEventType.startcountdown,
					new Vector2(60, 60), true);
				fightscene.CutSceneEvents.Add(csEvent);

				csEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(csEvent);
				csEvent = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				fightscene.CutSceneEvents.Add(csEvent);  
			}


			// `BottomOfHUDYPos` is called once, and its result places the first tutorial 20 pixels
			// lower.
			int BottomOfHUD = BottomOfHUDYPos();
			// The tutorial arrays are parallel and each holds two entries. Index 0 has trigger 27,
			// position x 150, and trigger x 275. Index 1 uses zeros and a trigger x of 9999. Both
			// entries display for 5.
			fightscene.TutorialTriggerList = new int[] { 27, 0 };

			fightscene.TutorialIsLocked = new bool[] { false, false };
			fightscene.TutorialXPosList = new int[] { 150, 0 };
			fightscene.TutorialYPosList = new int[] { BottomOfHUD + 20, 0 };

			fightscene.TutorialTriggerXPosList = new int[] { 275, 9999 };
			fightscene.TutorialDisplayTimeList = new float[] { 5, 5 };
 

		}

		 

	}
} 
