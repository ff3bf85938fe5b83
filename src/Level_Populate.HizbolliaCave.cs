/*
 * Each of the two methods fills the class's fightscene (and one level setting) with a complete
 * stage. This covers the next-stage number, the music index, the experience multiplier, the
 * layered backdrop and tiled foreground, and the placed objects. It then adds the four boundaries,
 * the enemies in Persons, the boss name, the progress and cutscene-trigger lists, a queued
 * cutscene, and four player starts. Order inside each method matters. The boundaries are added
 * before any Person because spawn and start heights read Boundaries[0].y. Cutscene events are
 * built from the nperson locals, so they act on whichever Persons those locals hold last.
 * fightscene, level and content must exist before either method runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
	partial class Level_Populate
	{
		/// <summary>
		/// Builds the stage whose NextLevel is 166. It lays out objects and boundaries, then spawns
		/// enemies mostly in trios, and places the boss at x 1400 with its cutscene triggered at
		/// 1210.
		/// </summary>
		public void HizbolliaSandStormOld()
		{
			// HizbolliaCave sets 165 here, so each method names a different successor stage.
			fightscene.NextLevel = 166;
			fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
			Color fargb;
			fargb = Color.Orange;
			fightscene.backgroundsoundindex1 = 11;
			fightscene.ExperienceMultiplier = 1.5f;
			BackgroundImage bimage;
			bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), fargb, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.0f);
			fightscene.backgroundzoom = 1f;
			level.FreeZoom = 5f;
			Color fcolwhite;
			fcolwhite = Color.White;
			Color fcolbackground;
			fcolbackground = Color.Tan;
			Layer fm;
			// The three layers are added back to front. Both float arguments grow with each layer
			// (0.2, 0.25, 0.35 and 0.95, 0.96, 0.965), and the last two share the −45 offset, so a
			// layer inserted between them should keep that ordering.
			fm = new Layer(content, "Hizbollia/sky0301", 0.2f, 0.95f, Color.White, 0, 0, false);
			fightscene.Layers.Add(fm);
			fm = new Layer(content, "Hizbollia/background0301", 0.25f, 0.96f, Color.White, 0, -45, false);
			fightscene.Layers.Add(fm);
			fm = new Layer(content, "Hizbollia/middleground0301", 0.35f, 0.965f, Color.White, 0, -45, false);
			fightscene.Layers.Add(fm);
			// Three copies of one foreground are tiled at x 0, 450 and 900. The 450 step equals
			// the 600-wide rectangle times 0.75, so consecutive copies meet edge to edge and
			// together reach x 1350.
			bimage = new BackgroundImage(fightscene, "Hizbollia/foreground03", new Vector2(0f, -35f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);
			bimage = new BackgroundImage(fightscene, "Hizbollia/foreground03", new Vector2(450f, -35f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);
			bimage = new BackgroundImage(fightscene, "Hizbollia/foreground03", new Vector2(900f, -35f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);


			// Object type 266 stands alone at x 1350, the same x as the last type 242 object
			// below.
			fightscene.AddObject(new Vector2(1350f, 90f), 266);

			// Ten type 242 objects line y 200 on a 100 spacing from 150 to 1350, with no object at
			// 550, 850 or 1150.
			fightscene.AddObject(new Vector2(650f, 200f), 242);
			fightscene.AddObject(new Vector2(150f, 200f), 242);
			fightscene.AddObject(new Vector2(250f, 200f), 242);
			fightscene.AddObject(new Vector2(350f, 200f), 242);
			fightscene.AddObject(new Vector2(450f, 200f), 242);
			fightscene.AddObject(new Vector2(750f, 200f), 242);
			fightscene.AddObject(new Vector2(950f, 200f), 242);
			fightscene.AddObject(new Vector2(1050f, 200f), 242);
			fightscene.AddObject(new Vector2(1250f, 200f), 242);
			fightscene.AddObject(new Vector2(1350f, 200f), 242);

			// Every later spawn and player start takes its y as Boundaries[0].y plus a small
			// offset, so this boundary must be the first one in the list. Each value is multiplied
			// by Backgroundzoom and cast to int, which truncates: at zoom 1 the 90 and 2200 stay
			// as they are, while at 1.5 the 115 used below would become 172.
			Boundary btop = new Boundary(0, (int)((90) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(btop);

			// The second horizontal boundary differs from the first only in using 180 instead of
			// 90.
			Boundary bbottom = new Boundary(0, (int)((180) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(bbottom);

			// The left and right boundaries share btop's 90 and a 115 value; the right one is
			// placed at the same 2200 used as btop's extent.
			Boundary bleft = new Boundary(0, (int)((90) * fightscene.Backgroundzoom), 1, (int)((115) * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(bleft);

			Boundary bright = new Boundary((int)(2200f * fightscene.Backgroundzoom), (int)((90) * fightscene.Backgroundzoom), 1, (int)((115) * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(bright);

			// These enum values are cast to int for Person's type argument, the same slot that
			// receives raw numbers such as 208, 216, 207 and 201 below.
			PersonType labelPersonType;
			PersonType labelPersonType2;
			labelPersonType = PersonType.Executioner;
			labelPersonType2 = PersonType.HizbolliaWanderer;


			Person nperson;
			Person nperson2;
			Person nperson3;
			// Only this first trio uses HizbolliaWanderer with 1f and PersonState.attack. The y
			// offsets 25, 30 and 45 stagger its three members vertically, a pattern most trios
			// below repeat.
			nperson = new Person(level, fightscene, new Vector2(320f, fightscene.Boundaries[0].y + 25), (int)labelPersonType2, 1f, false, PersonState.attack);
			nperson2 = new Person(level, fightscene, new Vector2(770f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1f, false, PersonState.attack);
			nperson3 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 45), (int)labelPersonType2, 1f, false, PersonState.attack);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// Six trios of type 208 start in ridingmotorcycle: the three from here carry 699 and
			// the three from x 840 onward carry 1049.
			nperson = new Person(level, fightscene, new Vector2(420f, fightscene.Boundaries[0].y + 25), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(470f, fightscene.Boundaries[0].y + 30), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(450f, fightscene.Boundaries[0].y + 45), 208, 699f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(820f, fightscene.Boundaries[0].y + 25), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(870f, fightscene.Boundaries[0].y + 30), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 45), 208, 699f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(920f, fightscene.Boundaries[0].y + 25), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 30), 208, 699f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(950f, fightscene.Boundaries[0].y + 45), 208, 699f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(840f, fightscene.Boundaries[0].y + 15), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(880f, fightscene.Boundaries[0].y + 30), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(930f, fightscene.Boundaries[0].y + 40), 208, 1049f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(940f, fightscene.Boundaries[0].y + 15), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(980f, fightscene.Boundaries[0].y + 30), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(1030f, fightscene.Boundaries[0].y + 40), 208, 1049f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// Two members of this trio share x 970 and differ only in their y offsets, 15 and 30.
			nperson = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 15), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson2 = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 30), 208, 1049f, false, PersonState.ridingmotorcycle);
			nperson3 = new Person(level, fightscene, new Vector2(975f, fightscene.Boundaries[0].y + 40), 208, 1049f, false, PersonState.ridingmotorcycle);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// Type 216 appears in two trios. This one starts in waitforrange, while the one near x
			// 1820 to 1870 uses the overload that takes no PersonState.
			nperson = new Person(level, fightscene, new Vector2(1100f, fightscene.Boundaries[0].y + 25), 216, 1199f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1070f, fightscene.Boundaries[0].y + 30), 216, 1199f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1125f, fightscene.Boundaries[0].y + 45), 216, 1199f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(1820f, fightscene.Boundaries[0].y + 25), 216, 1199f, false);
			nperson2 = new Person(level, fightscene, new Vector2(1870f, fightscene.Boundaries[0].y + 30), 216, 1199f, false);
			nperson3 = new Person(level, fightscene, new Vector2(1850f, fightscene.Boundaries[0].y + 45), 216, 1199f, false);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// A single type 207 joins the 1199 group, also in waitforrange.
			nperson = new Person(level, fightscene, new Vector2(1170f, fightscene.Boundaries[0].y + 15), 207, 1199f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);

			// This Executioner trio is the last assignment to nperson, nperson2 and nperson3. The
			// fadeoutmusic, wakeup and startbossmusic events below therefore act on these three.
			// Moving another spawn block after this one would retarget those events.
			nperson = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 25), (int)labelPersonType, 1449f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 30), (int)labelPersonType, 1449f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1430f, fightscene.Boundaries[0].y + 45), (int)labelPersonType, 1449f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);

			Person nperson2ok;
			// The boss, type 201, is the only Person in this method built with true as the last
			// argument. It shares 1449 with the Executioner trio beside it at x 1430 to 1450.
			nperson2ok = new Person(level, fightscene, new Vector2(1400f, fightscene.Boundaries[0].y + 25), 201, 1449f, true);
			fightscene.Persons.Add(nperson2ok);


			// BossName is read from the boss Person rather than written out, so it is whatever
			// Name holds right after the constructor ran.
			fightscene.BossName = nperson2ok.Name;
			
			// The list rises from 320 to 3000. Its first entry equals the x of the first spawned
			// enemy, and 1050 and 1200 sit one above the 1049 and 1199 values given to the groups
			// above.
			fightscene.ProgressList = new int[] { 320, 750, 1050, 1200, 1500, 2400, 3000 };

			// The 1210 trigger lies just past the 1199 group and before the boss at 1400; 9999 is
			// beyond every x used in this method.
			fightscene.CutSceneTriggerList = new int[] { 1210, 9999 };

			CutSceneEvent k;
			// Events go into the list in the order they should run. This move targets x 1295, 85
			// past the 1210 trigger, and HizbolliaCave keeps the same 85 gap (1610 and 1695).
			k = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295f, 115f), false);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			// The conversation takes 900 and the boss; HizbolliaCave passes 905, so each stage
			// uses its own conversation number.
			k = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 900, nperson2ok);
			fightscene.CutSceneEvents.Add(k);

			// The boss wakes first, then the three Executioners held in the locals, each with
			// PersonState.attack and 10.
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson2ok, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson3, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);

			k = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			// endcutscene passes (1000, 105) and true, where the opening movetoposition passed
			// false.
			k = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			fightscene.CutSceneEvents.Add(k);

			k = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			fightscene.CutSceneEvents.Add(k);



			// The starts are offsets from the first boundary's y (+35, +25, +55, +50) at x 65, 45,
			// 50 and 25, so all four players begin left of the first enemy at x 320.
			fightscene.Player1Start = new Vector2(65f, fightscene.Boundaries[0].y + 35);
			fightscene.Player2Start = new Vector2(45f, fightscene.Boundaries[0].y + 25);
			fightscene.Player3Start = new Vector2(50f, fightscene.Boundaries[0].y + 55);
			fightscene.Player4Start = new Vector2(25f, fightscene.Boundaries[0].y + 50);

		}

		/// <summary>
		/// Builds the stage whose NextLevel is 165 through the same steps as HizbolliaSandStormOld,
		/// with a darker backdrop, loop-placed objects and a lower second boundary. Its enemies
		/// mostly start in waitforrange, and the boss and cutscene sit 400 further right (1800 and
		/// 1610 against 1400 and 1210).
		/// </summary>
		public void HizbolliaCave()
		{
			fightscene.NextLevel = 165;
			fightscene.Background_Name = "Graphics/Backgrounds/Lost Pier/Sky";
			Color fargb;
			fargb = Color.Orange;
			fightscene.backgroundsoundindex1 = 11;
			fightscene.ExperienceMultiplier = 1.5f;
			BackgroundImage bimage;
			bimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky", new Vector2(0f, 0f), new Rectangle(0, 0, 1500, 100), new Rectangle(0, 0, 1, 1), fargb, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 9999.0f);
			fightscene.backgroundzoom = 1f;
			level.FreeZoom = 5f;
			Color fcolwhite;
			// Despite its name, fcolwhite is Tan here, and it is the tint passed to every
			// foreground tile below.
			fcolwhite = Color.Tan;
			Color fcolbackground;
			fcolbackground = Color.Tan;
			Layer fm;
			// The sky layer is tinted Black and takes 0.0 where HizbolliaSandStormOld's sky takes
			// 0.2; the next two layers are tinted Gray.
			fm = new Layer(content, "Hizbollia/midnight sky", 0.0f, 0.95f, Color.Black, 0, 0, false);
			fightscene.Layers.Add(fm);
			fm = new Layer(content, "Hizbollia/background0103", 0.25f, 0.96f, Color.Gray, 0, -45, false);
			fightscene.Layers.Add(fm);
			fm = new Layer(content, "Hizbollia/middleground0103", 0.35f, 0.965f, Color.Gray, 0, -40, false);
			fightscene.Layers.Add(fm);
			// Four copies at x 0, 450, 900 and 1350, one more than in HizbolliaSandStormOld,
			// extend the 450-step tiling to x 1800; their offset is −25 instead of −35.
			bimage = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(0f, -25f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);
			bimage = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(450f, -25f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);
			bimage = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(900f, -25f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);
			bimage = new BackgroundImage(fightscene, "Hizbollia/foregroundgraveyard2", new Vector2(1350f, -25f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 600, 200), fcolwhite, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
			fightscene.BackgroundImages.Add(bimage);

			float fx;

			// fx takes 25, 537, 1049, 1561, 2073 and 2585, which is six passes, because 2585 is
			// still below 2600 while the next value, 3097, is not. Each pass places one type 272
			// object at y 148 and one type 273 object at y 37.
			for (fx = 25; fx < 2600; fx += 512)
			{
				fightscene.AddObject(new Vector2(fx, 148f), 272);
				// fx − 250 gives −225, 287, 799, 1311, 1823 and 2335, so the first type 273 object
				// starts left of x 0.
				fightscene.AddObject(new Vector2(fx - 250, 37f), 273);
			}

			Boundary btop = new Boundary(0, (int)((90) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(btop);

			// The second boundary uses 146 instead of 180, a gap of 56 from the first at zoom 1.
			// The spawn and start offsets below reach +55, just under that gap.
			Boundary bbottom = new Boundary(0, (int)((146) * fightscene.Backgroundzoom), (int)(2200f * fightscene.Backgroundzoom), 1);
			fightscene.Boundaries.Add(bbottom);

			Boundary bleft = new Boundary(0, (int)((90) * fightscene.Backgroundzoom), 1, (int)((115) * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(bleft);

			Boundary bright = new Boundary((int)(2200f * fightscene.Backgroundzoom), (int)((90) * fightscene.Backgroundzoom), 1, (int)((115) * fightscene.Backgroundzoom));
			fightscene.Boundaries.Add(bright);

			// labelPersonType4 (HizbolliaYouth) is used for only one trio, the 1499 group at x
			// 1420 to 1470.
			PersonType labelPersonType;
			PersonType labelPersonType2;
			PersonType labelPersonType4;
			labelPersonType = PersonType.Executioner;
			labelPersonType2 = PersonType.HizbolliaBeret;
			labelPersonType4 = PersonType.HizbolliaYouth;

			Person nperson;
			Person nperson2;
			Person nperson3;
			// The first two trios use the four-argument overload with no float and no PersonState;
			// every later enemy group passes a float and waitforrange.
			nperson = new Person(level, fightscene, new Vector2(320f, fightscene.Boundaries[0].y + 25), (int)labelPersonType);
			nperson2 = new Person(level, fightscene, new Vector2(770f, fightscene.Boundaries[0].y + 30), (int)labelPersonType);
			nperson3 = new Person(level, fightscene, new Vector2(350f, fightscene.Boundaries[0].y + 45), (int)labelPersonType);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(520f, fightscene.Boundaries[0].y + 25), (int)labelPersonType);
			nperson2 = new Person(level, fightscene, new Vector2(570f, fightscene.Boundaries[0].y + 30), (int)labelPersonType);
			nperson3 = new Person(level, fightscene, new Vector2(550f, fightscene.Boundaries[0].y + 45), (int)labelPersonType);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(820f, fightscene.Boundaries[0].y + 25), (int)labelPersonType, 999f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(870f, fightscene.Boundaries[0].y + 30), (int)labelPersonType, 999f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(850f, fightscene.Boundaries[0].y + 45), (int)labelPersonType, 999f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);

			// This 749 trio at x 600 to 625 is added after the 999 trio at 820 to 870, so Persons
			// is not filled in x order.
			nperson = new Person(level, fightscene, new Vector2(600f, fightscene.Boundaries[0].y + 45), (int)labelPersonType, 749f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(625f, fightscene.Boundaries[0].y + 30), (int)labelPersonType, 749f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(620f, fightscene.Boundaries[0].y + 45), (int)labelPersonType, 749f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// A group can mix types: nperson here is an Executioner with 749, while nperson2 and
			// nperson3 are HizbolliaBeret with 1049.
			nperson = new Person(level, fightscene, new Vector2(640f, fightscene.Boundaries[0].y + 15), (int)labelPersonType, 749f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(780f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1049f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(780f, fightscene.Boundaries[0].y + 40), (int)labelPersonType2, 1049f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 15), (int)labelPersonType2, 1049f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(970f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1049f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(975f, fightscene.Boundaries[0].y + 40), (int)labelPersonType2, 1049f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(1100f, fightscene.Boundaries[0].y + 25), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1070f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1125f, fightscene.Boundaries[0].y + 45), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(1220f, fightscene.Boundaries[0].y + 25), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1270f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1250f, fightscene.Boundaries[0].y + 45), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// A lone HizbolliaBeret at x 1170 carries the same 1199 as the two trios before it.
			nperson = new Person(level, fightscene, new Vector2(1170f, fightscene.Boundaries[0].y + 15), (int)labelPersonType2, 1199f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			nperson = new Person(level, fightscene, new Vector2(1420f, fightscene.Boundaries[0].y + 25), (int)labelPersonType4, 1499f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1470f, fightscene.Boundaries[0].y + 30), (int)labelPersonType4, 1499f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1450f, fightscene.Boundaries[0].y + 45), (int)labelPersonType4, 1499f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			nperson = new Person(level, fightscene, new Vector2(1320f, fightscene.Boundaries[0].y + 15), (int)labelPersonType2, 1499f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1360f, fightscene.Boundaries[0].y + 30), (int)labelPersonType2, 1499f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1305f, fightscene.Boundaries[0].y + 45), (int)labelPersonType2, 1499f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);
			// These Executioners at x 1830 to 1850 are the last values held by the three locals.
			// They are therefore the targets of fadeoutmusic, the three nperson wakeups and
			// startbossmusic below.
			nperson = new Person(level, fightscene, new Vector2(1830f, fightscene.Boundaries[0].y + 25), (int)labelPersonType, 1849f, false, PersonState.waitforrange);
			nperson2 = new Person(level, fightscene, new Vector2(1850f, fightscene.Boundaries[0].y + 30), (int)labelPersonType, 1849f, false, PersonState.waitforrange);
			nperson3 = new Person(level, fightscene, new Vector2(1830f, fightscene.Boundaries[0].y + 45), (int)labelPersonType, 1849f, false, PersonState.waitforrange);
			fightscene.Persons.Add(nperson);
			fightscene.Persons.Add(nperson2);
			fightscene.Persons.Add(nperson3);

			Person nperson2ok;
			// The boss matches HizbolliaSandStormOld's in type 201 and the trailing true,
			// differing only in x 1800 and the float 1849.
			nperson2ok = new Person(level, fightscene, new Vector2(1800f, fightscene.Boundaries[0].y + 25), 201, 1849f, true);
			fightscene.Persons.Add(nperson2ok);


			fightscene.BossName = nperson2ok.Name;

			// This list has eight entries against seven in HizbolliaSandStormOld: 400 replaces 320
			// and 1900 is added.
			fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 1900, 2400, 3000 };

			// The 1610 trigger precedes the boss at x 1800 and the last trio at 1830.
			fightscene.CutSceneTriggerList = new int[] { 1610, 9999 };

			CutSceneEvent k;
			// The event sequence matches HizbolliaSandStormOld except for the target x 1695 and
			// the conversation number 905.
			k = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1695f, 115f), false);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 905, nperson2ok);
			fightscene.CutSceneEvents.Add(k);

			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson2ok, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson2, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, nperson3, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, nperson, PersonState.attack, 10);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			fightscene.CutSceneEvents.Add(k);
			k = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
			fightscene.CutSceneEvents.Add(k);



			// The starts are identical to HizbolliaSandStormOld's. Because both stages build the
			// first boundary from the same 90, the starts land at the same heights in both.
			fightscene.Player1Start = new Vector2(65f, fightscene.Boundaries[0].y + 35);
			fightscene.Player2Start = new Vector2(45f, fightscene.Boundaries[0].y + 25);
			fightscene.Player3Start = new Vector2(50f, fightscene.Boundaries[0].y + 55);
			fightscene.Player4Start = new Vector2(25f, fightscene.Boundaries[0].y + 50);

		}
	}
}
