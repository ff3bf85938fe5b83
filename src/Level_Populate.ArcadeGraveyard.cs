/*
 * Sets up the graveyard stage by filling the shared fightscene in a fixed order: level settings,
 * layered background images and a tiled sand floor, scenery objects, four boundaries, enemy groups
 * with a boss, progress thresholds and a cutscene script. Objects and persons are placed relative
 * to Boundaries[0].y, so their placement depends on the boundaries being added first. The cutscene
 * events hold the person objects they are given. That means the order in which persons are created
 * decides which ones the script acts on.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	internal partial class Level_Populate
	{

		public void ArcadeGraveyard()
		{
			// Stage-wide settings: the boss flag with NextLevel 126 sets how the stage ends, and
			// experience is scaled by 1.25.
			this.fightscene.BossCompletesLevel = true;
			this.fightscene.NextLevel = 126;
			this.fightscene.backgroundsoundindex1 = 3;
			this.fightscene.ExperienceMultiplier = 1.25f;
			this.fightscene.Background_Name = "Graphics/Backgrounds/Cemetery/Cemetery 2";
			this.level.FreeZoom = 5f;
			BackgroundImage BI = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), Color.DarkBlue, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9998f);
			// The transition strip is 21 source pixels wide at scale 0.75, so it covers 15.75
			// units; 881.25 + 15.75 = 897, which is exactly where the main cemetery image below
			// begins.
			BI = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Cemetery/cemeterytransition 2", new Vector2(881.25f, 0f), default(Rectangle), new Rectangle(0, 0, 21, 115), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(BI);
			BI = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Cemetery/Cemetery 2", new Vector2(897f, 0f), default(Rectangle), new Rectangle(0, 0, 1500, 115), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999f);
			this.fightscene.BackgroundImages.Add(BI);
			// Tiles the sand floor. The steps 112 and 37 are the 150 by 50 source sized by the
			// 0.75 scale (112.5 by 37.5), rounded down so neighbouring tiles overlap slightly
			// instead of leaving gaps.
			float y = 85f;
			float x = 0f;
			// x runs 0, 112, ... 1904, which gives 18 columns. In each column y takes 85 and 159
			// (233 fails the test), so every column holds four tiles at y 85, 122, 159 and 196, or
			// 72 tiles in all.
			while (x < 2000f)
			{
				y = 85f;
				while (y < 200f)
				{
					BI = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y), default(Rectangle), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999f);
					this.fightscene.BackgroundImages.Add(BI);
					// The second tile of each pair is flipped horizontally, so stacked rows do not
					// repeat the same edge.
					BI = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Cemetery/Sand", new Vector2(x, y + 37f), default(Rectangle), new Rectangle(0, 0, 150, 50), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.FlipHorizontally, 9999f);
					this.fightscene.BackgroundImages.Add(BI);
					y += 74f;
				}
				x += 112f;
				y = 85f;
			}
			new Random();
			int posx;
			// Places object type 49 at x 25, 225, ... 1825, ten in all, along y 150.
			for (posx = 25; (float)posx < 2000f; posx += 200)
			{
				this.fightscene.AddObject(new Vector2((float)posx, 150f), 49);
			}
			// All four boundaries are scaled by Backgroundzoom and cast to int, which truncates:
			// with a zoom of 1.5, for example, 105 becomes 157. The first two differ only in their
			// second argument (105 versus 230). The last two use 1 as the third argument and sit
			// at x 0 and x 2600, scaled.
			Boundary boundary = new Boundary(0, (int)(105f * this.fightscene.Backgroundzoom), (int)(2600f * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(boundary);
			boundary = new Boundary(0, (int)(230f * this.fightscene.Backgroundzoom), (int)(2600f * this.fightscene.Backgroundzoom), 1);
			this.fightscene.Boundaries.Add(boundary);
			boundary = new Boundary(0, (int)(105f * this.fightscene.Backgroundzoom), 1, (int)(115f * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(boundary);
			boundary = new Boundary((int)(2600f * this.fightscene.Backgroundzoom), (int)(105f * this.fightscene.Backgroundzoom), 1, (int)(115f * this.fightscene.Backgroundzoom));
			this.fightscene.Boundaries.Add(boundary);
			// From here on, vertical positions are offsets from the first boundary's y. This holds
			// only if the Boundaries list was empty when this method began, so Boundaries[0] is
			// the one added above.
			this.fightscene.AddObject(new Vector2(670f, this.fightscene.Boundaries[0].y + 35), 11);
			this.fightscene.AddObject(new Vector2(1460f, this.fightscene.Boundaries[0].y + 8), 55);
			this.fightscene.AddObject(new Vector2(1490f, this.fightscene.Boundaries[0].y + 8), 57);
			this.fightscene.AddObject(new Vector2(1380f, this.fightscene.Boundaries[0].y + 8), 56);
			this.fightscene.AddObject(new Vector2(1350f, this.fightscene.Boundaries[0].y + 8), 58);
			// Enemies come in trios with small offsets. Each trio's fourth argument (399, 599,
			// 899, 1199, 1499) is one less than an entry of ProgressList further down.
			Person p = new Person(this.level, this.fightscene, new Vector2(300f, this.fightscene.Boundaries[0].y + 55), 118, 399f, false);
			Person p2 = new Person(this.level, this.fightscene, new Vector2(275f, this.fightscene.Boundaries[0].y + 30), 118, 399f, false);
			Person p3 = new Person(this.level, this.fightscene, new Vector2(250f, this.fightscene.Boundaries[0].y + 45), 118, 399f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(560f, this.fightscene.Boundaries[0].y + 55), 118, 599f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(530f, this.fightscene.Boundaries[0].y + 30), 118, 599f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(470f, this.fightscene.Boundaries[0].y + 45), 118, 599f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(500f, this.fightscene.Boundaries[0].y + 55), 118, 599f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(550f, this.fightscene.Boundaries[0].y + 30), 118, 599f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(550f, this.fightscene.Boundaries[0].y + 45), 118, 599f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(660f, this.fightscene.Boundaries[0].y + 55), 118, 899f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(630f, this.fightscene.Boundaries[0].y + 30), 118, 899f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(670f, this.fightscene.Boundaries[0].y + 45), 118, 899f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(700f, this.fightscene.Boundaries[0].y + 55), 118, 899f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(750f, this.fightscene.Boundaries[0].y + 30), 118, 899f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(750f, this.fightscene.Boundaries[0].y + 45), 118, 899f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(1060f, this.fightscene.Boundaries[0].y + 55), 118, 1199f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(1030f, this.fightscene.Boundaries[0].y + 30), 118, 1199f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(1070f, this.fightscene.Boundaries[0].y + 45), 118, 1199f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(960f, this.fightscene.Boundaries[0].y + 55), 118, 1199f, false);
			p2 = new Person(this.level, this.fightscene, new Vector2(930f, this.fightscene.Boundaries[0].y + 30), 118, 1199f, false);
			p3 = new Person(this.level, this.fightscene, new Vector2(970f, this.fightscene.Boundaries[0].y + 45), 118, 1199f, false);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			// From this trio on, persons start in PersonState.waitforrange instead of the
			// constructor's default state.
			p = new Person(this.level, this.fightscene, new Vector2(1000f, this.fightscene.Boundaries[0].y + 55), 120, 1199f, false, PersonState.waitforrange);
			p2 = new Person(this.level, this.fightscene, new Vector2(1050f, this.fightscene.Boundaries[0].y + 30), 120, 1199f, false, PersonState.waitforrange);
			p3 = new Person(this.level, this.fightscene, new Vector2(1050f, this.fightscene.Boundaries[0].y + 45), 120, 1199f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			p = new Person(this.level, this.fightscene, new Vector2(1150f, this.fightscene.Boundaries[0].y + 15), 119, 1199f, false, PersonState.waitforrange);
			p2 = new Person(this.level, this.fightscene, new Vector2(1150f, this.fightscene.Boundaries[0].y + 35), 119, 1199f, false, PersonState.waitforrange);
			p3 = new Person(this.level, this.fightscene, new Vector2(1150f, this.fightscene.Boundaries[0].y + 55), 119, 1199f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			// p, p2 and p3 are overwritten trio by trio, so after this block they refer only to
			// this last trio of type 125. The wakeup events below act on these three. Inserting or
			// moving a trio after this point would change which persons are woken.
			p = new Person(this.level, this.fightscene, new Vector2(1380f, this.fightscene.Boundaries[0].y + 50), 125, 1499f, false, PersonState.waitforrange);
			p2 = new Person(this.level, this.fightscene, new Vector2(1400f, this.fightscene.Boundaries[0].y + 20), 125, 1499f, false, PersonState.waitforrange);
			p3 = new Person(this.level, this.fightscene, new Vector2(1380f, this.fightscene.Boundaries[0].y + 35), 125, 1499f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(p);
			this.fightscene.Persons.Add(p2);
			this.fightscene.Persons.Add(p3);
			Person p4 = new Person(this.level, this.fightscene, new Vector2(9380f, this.fightscene.Boundaries[0].y + 35), 118, 1499f, false, PersonState.waitforrange);
			this.fightscene.Persons.Add(p4);
			// The boss is the only person built with true as the last argument, and its Name is
			// copied into BossName.
			Person p5 = new Person(this.level, this.fightscene, new Vector2(1350f, 115f), 126, 1499f, true);
			this.fightscene.Persons.Add(p5);
			this.fightscene.BossName = p5.Name;
			// Seven ascending thresholds. The first five match the trio values above plus one.
			this.fightscene.ProgressList = new int[]
			{
				400,
				600,
				900,
				1200,
				1500,
				1700,
				3000
			};
			this.fightscene.CutSceneTriggerList = new int[]
			{
				1210,
				9999
			};
			// The cutscene events are appended in the order they should run: a move to (1245,
			// 115), conversation 71 with the boss, then the boss and the last trio are set to
			// attack with the argument 10, then the scene ends at (1000, 105).
			CutSceneEvent CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1245f, 115f), false);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 71, p5);
			this.fightscene.CutSceneEvents.Add(CSE);
			// p5 is woken first, and the last trio follows in the order p, p2, p3.
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, p5, PersonState.attack, 10);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(CSE);
			CSE = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			this.fightscene.CutSceneEvents.Add(CSE);
		}
	}
}
