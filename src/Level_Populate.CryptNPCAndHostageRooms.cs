using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

#if __IOS__
#else
#endif

namespace TaskForce
{
	internal partial class Level_Populate {
		// cave in lair with crypt npc1 
		public void CryptNPC1Room() {
			{
				fightscene.CarryOverTime = true;
				this.fightscene.BossCompletesLevel = false;
				fightscene.CarryOverLife = true;
				this.fightscene.IsSealedRoom = true;
				this.level.FreeZoom = 5f;
				this.fightscene.ExperienceMultiplier = 1.5f;
				this.fightscene.backgroundsoundindex1 = 11; // scary music
				fightscene.Background_Name = "none";
				this.fightscene.Backgroundzoom = 1f; // background scale (zoom)
				this.fightscene.CameraOffsetY = 0f;
				BackgroundImage me = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998f);
				fightscene.BackgroundImages.Add(me);
				me = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998.1f);
				fightscene.BackgroundImages.Add(me);
				this.fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 102);
				this.fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 107);
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.AddLoot(new Vector2(100, 110), 5, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15, 110), 8, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15, 110), 17, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15 + 15, 110), 1, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15 + 15 + 15, 110), 6, 00, 1, 99);
				Person p1 = new Person(level, fightscene, new Vector2(100 + 70, this.fightscene.Boundaries[0].y + 25), 152, 1); // crypt npc 1 for quest
				fightscene.Persons.Add(p1);
				CutSceneEvent c;
				this.fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
				// move 100 px onscreen from left and start convo
				c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(100 - 5, this.fightscene.Boundaries[0].y + 25));
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 572, p1);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				fightscene.ProgressList = new int[] { 0x100, 0x100, 0x960, 0xbb8 };
				switch (this.fightscene.EntryPoint) {
					case 0:
						this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
						this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
						this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
						this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
						break;
					case 1:
						this.fightscene.Player3Start = new Vector2(0xc8, this.fightscene.Boundaries[0].y + 20); // xc8 = 200
						this.fightscene.Player1Start = new Vector2(0xd2, this.fightscene.Boundaries[0].y + 30); // xd2 = 210
						this.fightscene.Player2Start = new Vector2(0xdc, this.fightscene.Boundaries[0].y + 40); // xdc = 220
						this.fightscene.Player4Start = new Vector2(0xe6, this.fightscene.Boundaries[0].y + 50); // xe6 = 230
						this.fightscene.PlayersStartFacingLeft = true;
						break;
				}
			}
		}
		//  at corner towards bottom of forest area with blue glow crystal
		public void CryptNPC2Room() {
			{
				fightscene.CarryOverTime = true;
				this.fightscene.BossCompletesLevel = false;
				fightscene.CarryOverLife = true;
				this.fightscene.IsSealedRoom = true;
				this.level.FreeZoom = 5f;
				this.fightscene.ExperienceMultiplier = 1.5f;
				this.fightscene.backgroundsoundindex1 = 11; // scary music
				fightscene.Background_Name = "none";
				this.fightscene.Backgroundzoom = 1f; // background scale (zoom)
				this.fightscene.CameraOffsetY = 0f;
				BackgroundImage me = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998f);
				fightscene.BackgroundImages.Add(me);
				me = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998.1f);
				fightscene.BackgroundImages.Add(me);
				this.fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 110);
				this.fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 108);
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.AddLoot(new Vector2(100, 110), 25, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15, 110), 38, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15, 110), 7, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15 + 15, 110), 18, 00, 1, 99);
				this.fightscene.AddLoot(new Vector2(100 + 15 + 15 + 15 + 15, 110), 20, 00, 1, 99);
				Person p1 = new Person(level, fightscene, new Vector2(100 + 70, this.fightscene.Boundaries[0].y + 25), 75, 1);
				fightscene.Persons.Add(p1);
				CutSceneEvent c;
				this.fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
				// move 100 px onscreen from left and start convo
				c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(100 - 5, this.fightscene.Boundaries[0].y + 25));
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 573, p1);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				fightscene.ProgressList = new int[] { 0x100, 0x100, 0x960, 0xbb8 };
				switch (this.fightscene.EntryPoint) {
					case 0:
						this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
						this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
						this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
						this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
						break;
					case 1:
						this.fightscene.Player3Start = new Vector2(0xc8, this.fightscene.Boundaries[0].y + 20);
						this.fightscene.Player1Start = new Vector2(0xd2, this.fightscene.Boundaries[0].y + 30);
						this.fightscene.Player2Start = new Vector2(0xdc, this.fightscene.Boundaries[0].y + 40);
						this.fightscene.Player4Start = new Vector2(0xe6, this.fightscene.Boundaries[0].y + 50);
						this.fightscene.PlayersStartFacingLeft = true;
						break;
				}
			}
		}
		// mine to rescue hostage
		public void CryptHostage1Room() {
			{
				fightscene.CarryOverTime = true;
				this.fightscene.BossCompletesLevel = false;
				fightscene.CarryOverLife = true;
				this.fightscene.IsSealedRoom = true;
				this.level.FreeZoom = 5f;
				this.fightscene.ExperienceMultiplier = 1.5f;
				this.fightscene.backgroundsoundindex1 = 11; // scary music
				fightscene.Background_Name = "none";
				this.fightscene.Backgroundzoom = 1f; // background scale (zoom)
				this.fightscene.CameraOffsetY = 0f;
				BackgroundImage me = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998f);
				fightscene.BackgroundImages.Add(me);
				me = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998.1f);
				fightscene.BackgroundImages.Add(me);
				this.fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 100, 0, true);
				this.fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 99, 0, false);
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				Person p1 = new Person(level, fightscene, new Vector2(100 + 70, this.fightscene.Boundaries[0].y + 25), 158, 1);
				fightscene.Persons.Add(p1);
				CutSceneEvent c;
				this.fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
				// move 100 px onscreen from left and start convo
				c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(100 - 5, this.fightscene.Boundaries[0].y + 25));
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 451, p1);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.crypthostage1free, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				fightscene.ProgressList = new int[] { 0x100, 0x100, 0x960, 0xbb8 };
				switch (this.fightscene.EntryPoint) {
					case 0:
						this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
						this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
						this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
						this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
						break;
					case 1:
						this.fightscene.Player3Start = new Vector2(0xc8, this.fightscene.Boundaries[0].y + 20); // xc8 = 200
						this.fightscene.Player1Start = new Vector2(0xd2, this.fightscene.Boundaries[0].y + 30); // xd2 = 210
						this.fightscene.Player2Start = new Vector2(0xdc, this.fightscene.Boundaries[0].y + 40); // xdc = 220
						this.fightscene.Player4Start = new Vector2(0xe6, this.fightscene.Boundaries[0].y + 50); // xe6 = 230
						this.fightscene.PlayersStartFacingLeft = true;
						break;
				}
			}
		}
		// lair to rescue hostage
		public void CryptHostage2Room() {
			{
				fightscene.CarryOverTime = true;
				this.fightscene.BossCompletesLevel = false;
				fightscene.CarryOverLife = true;
				this.fightscene.IsSealedRoom = true;
				this.level.FreeZoom = 5f;
				this.fightscene.ExperienceMultiplier = 1.5f;
				this.fightscene.backgroundsoundindex1 = 11; // scary music
				fightscene.Background_Name = "none";
				this.fightscene.Backgroundzoom = 1f; // background scale (zoom)
				this.fightscene.CameraOffsetY = 0f;
				BackgroundImage me = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998f);
				fightscene.BackgroundImages.Add(me);
				me = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200),
				Color.White, 0.0f, new Vector2(0, 0), 1f * 0.75f, SpriteEffects.None, 9998.1f);
				fightscene.BackgroundImages.Add(me);
				this.fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 100, 0, true);
				this.fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 99);
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(70 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(150 * this.fightscene.Backgroundzoom), (int)(2500 * this.fightscene.Backgroundzoom), 1));
				this.fightscene.Boundaries.Add(new Boundary(0, (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(204 * this.fightscene.Backgroundzoom), (int)(65 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), (int)(60 * this.fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(256 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				this.fightscene.Boundaries.Add(new Boundary((int)(0 * this.fightscene.Backgroundzoom), (int)(0 * this.fightscene.Backgroundzoom), (int)(1 * this.fightscene.Backgroundzoom), (int)(300 * this.fightscene.Backgroundzoom), BoundarySlopeType.none, true));
				Person p1 = new Person(level, fightscene, new Vector2(100 + 70, this.fightscene.Boundaries[0].y + 25), 147, 1);
				fightscene.Persons.Add(p1);
				CutSceneEvent c;
				this.fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };
				// move 100 px onscreen from left and start convo
				c = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(100 - 5, this.fightscene.Boundaries[0].y + 25));
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 571, p1);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.crypthostage2free, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				c = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
				this.fightscene.CutSceneEvents.Add(c);
				fightscene.ProgressList = new int[] { 0x100, 0x100, 0x960, 0xbb8 };
				switch (this.fightscene.EntryPoint) {
					case 0:
						this.fightscene.Player3Start = new Vector2(60, this.fightscene.Boundaries[0].y + 20);
						this.fightscene.Player1Start = new Vector2(50, this.fightscene.Boundaries[0].y + 30);
						this.fightscene.Player2Start = new Vector2(40, this.fightscene.Boundaries[0].y + 40);
						this.fightscene.Player4Start = new Vector2(30, this.fightscene.Boundaries[0].y + 50);
						break;
					case 1:
						this.fightscene.Player3Start = new Vector2(0xc8, this.fightscene.Boundaries[0].y + 20); // xc8 = 200
						this.fightscene.Player1Start = new Vector2(0xd2, this.fightscene.Boundaries[0].y + 30); // xd2 = 210
						this.fightscene.Player2Start = new Vector2(0xdc, this.fightscene.Boundaries[0].y + 40); // xdc = 220
						this.fightscene.Player4Start = new Vector2(0xe6, this.fightscene.Boundaries[0].y + 50); // xe6 = 230
						this.fightscene.PlayersStartFacingLeft = true;
						break;
				}
			}
		}

	}
}
