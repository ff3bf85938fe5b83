/*
 * Builds the dry-canal fight scene by filling the shared fightscene object. It sets camera and
 * experience values, tiles the canal background with overlay images, and adds scenery objects and
 * four boundaries. It then fills Persons, the progress list and the cut-scene list according to
 * EntryPoint. Entry point 0 gets groups of enemies built with fifth constructor values 399, 699,
 * 999 and 1199, followed by a boss group. Any other entry point gets only that boss group plus
 * explicit player starts beside it. Enemy heights are offsets from Boundaries[0].y, so the
 * boundaries have to be added before any Person is built.
 */
namespace TaskForce
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using System.Runtime.CompilerServices;

    internal partial class Level_Populate
    {

        public void DryViaduct()
        {
            this.level.FreeZoom = 5f;
            this.fightscene.CameraOffsetY = 50f;
            this.fightscene.Background_Name = "none";
            this.fightscene.ExperienceMultiplier = 2f;
            // The first strip draws source columns 0 to 500 of the canal texture at the origin,
            // with the same 0.75f factor and 9999.1f depth as the repeated strips that follow.
            BackgroundImage item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/drycanal", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 500, 300), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
            this.fightscene.BackgroundImages.Add(item);
            // The repeats use source x 208 and width 292. The start of 156 equals 208 * 0.75 and
            // the 219 step equals 292 * 0.75, so each strip begins where the previous one's
            // content ends. The loop places strips at 156, 375, 594, 813, 1032, 1251, 1470, 1689
            // and 1908, which is nine strips; the next value, 2127, fails the 2000 test.
            float offsetx = 156f;
            while (offsetx < 2000f)
            {
                item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/drycanal", new Vector2(offsetx, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(0xd0, 0, 0x124, 300), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.1f);
                this.fightscene.BackgroundImages.Add(item);
                offsetx += 219f;
            }
            // The four overlay images use depth 9999.2f, distinct from the strips' 9999.1f, and
            // sit at fixed positions along the first 1000 units.
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/warisnot2", new Vector2(370f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 0xc6, 0x35), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            this.fightscene.BackgroundImages.Add(item);
            // This overlay is the only one passed 0.5f instead of 0.75f.
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/bushjeo", new Vector2(220f, 28f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 0x54, 0x38), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.5f, SpriteEffects.None, 9999.2f);
            this.fightscene.BackgroundImages.Add(item);
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/mascot", new Vector2(820f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 0xca, 60), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            this.fightscene.BackgroundImages.Add(item);
            item = new BackgroundImage(this.fightscene, "Graphics/Backgrounds/Dry Canal/miraleon", new Vector2(660f, 18f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 0x3a, 0x40), Microsoft.Xna.Framework.Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9999.2f);
            this.fightscene.BackgroundImages.Add(item);
            // A single object of kind 0x115 is placed near the left edge, before the boundaries
            // exist.
            this.fightscene.AddObject(new Vector2(130f, 55f), 0x115);
            // Boundary values are multiplied by Backgroundzoom and then truncated by the int cast.
            // Boundaries[0] is read later as the base height for every spawn and start position,
            // so this one must stay first in the list. With a zoom of 1 its y is 125.
            Boundary boundary = new Boundary(0, (int) (125f * this.fightscene.Backgroundzoom), (int) (2200f * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(boundary);
            // A second horizontal boundary lies lower, at 204 * zoom, with the same 2200 * zoom
            // extent. Enemy offsets of 15 to 55 above 125 land inside this band when the zoom is
            // 1.
            Boundary boundary2 = new Boundary(0, (int) (204f * this.fightscene.Backgroundzoom), (int) (2200f * this.fightscene.Backgroundzoom), 1);
            this.fightscene.Boundaries.Add(boundary2);
            // Two one-unit-wide vertical boundaries, at x 0 and at x 2000 * zoom, run from 40 *
            // zoom down through 265 * zoom, closing the two ends.
            Boundary boundary3 = new Boundary(0, (int) (40f * this.fightscene.Backgroundzoom), 1, (int) (265f * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int) (2000f * this.fightscene.Backgroundzoom), (int) (40f * this.fightscene.Backgroundzoom), 1, (int) (265f * this.fightscene.Backgroundzoom));
            this.fightscene.Boundaries.Add(boundary4);
            // The loop runs for x = 50, 150, and so on up to 1150, which is twelve passes. Each
            // pass adds two kind-0x1c objects, one at y 110 and one at y 190, giving 24 objects.
            for (float num10 = 50f; num10 < 1200f; num10 += 100f)
            {
                this.fightscene.AddObject(new Vector2(num10, 110f), 0x1c);
                this.fightscene.AddObject(new Vector2(num10, 190f), 0x1c);
            }
            // Entry point 0 builds the whole walk from the left. Every other value skips straight
            // to the final group.
            if (this.fightscene.EntryPoint == 0)
            {
                // Each Person gets an x position, a height of Boundaries[0].y plus an offset, a
                // kind number and a shared fifth value. Groups that share that value are 399 here,
                // then 699, 999 and 1199. Each of these sits one below a ProgressList entry: 400,
                // 700, 1000 and 1200.
                Person person = new Person(this.level, this.fightscene, new Vector2(300f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 1, 399f, false);
                Person person2 = new Person(this.level, this.fightscene, new Vector2(275f, (float) (this.fightscene.Boundaries[0].y + 30)), 2, 399f, false);
                Person person3 = new Person(this.level, this.fightscene, new Vector2(250f, (float) (this.fightscene.Boundaries[0].y + 0x2d)), 3, 399f, false);
                this.fightscene.Persons.Add(person);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                Person person4 = new Person(this.level, this.fightscene, new Vector2(340f, (float) (this.fightscene.Boundaries[0].y + 15)), 1, 399f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(320f, (float) (this.fightscene.Boundaries[0].y + 0x19)), 3, 399f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(500f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 1, 699f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(550f, (float) (this.fightscene.Boundaries[0].y + 30)), 4, 699f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(570f, (float) (this.fightscene.Boundaries[0].y + 0x2d)), 5, 699f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(600f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 1, 699f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(650f, (float) (this.fightscene.Boundaries[0].y + 30)), 2, 699f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(650f, (float) (this.fightscene.Boundaries[0].y + 0x2d)), 2, 699f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(860f, (float) (this.fightscene.Boundaries[0].y + 15)), 1, 999f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(920f, (float) (this.fightscene.Boundaries[0].y + 30)), 4, 999f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(870f, (float) (this.fightscene.Boundaries[0].y + 0x2d)), 5, 999f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(900f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 3, 999f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(950f, (float) (this.fightscene.Boundaries[0].y + 20)), 4, 999f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(950f, (float) (this.fightscene.Boundaries[0].y + 0x2d)), 5, 999f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(1030f, (float) (this.fightscene.Boundaries[0].y + 15)), 5, 1199f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(1050f, (float) (this.fightscene.Boundaries[0].y + 30)), 4, 1199f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(1060f, (float) (this.fightscene.Boundaries[0].y + 0x19)), 5, 1199f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                person4 = new Person(this.level, this.fightscene, new Vector2(1100f, (float) (this.fightscene.Boundaries[0].y + 15)), 3, 1199f, false);
                person2 = new Person(this.level, this.fightscene, new Vector2(1150f, (float) (this.fightscene.Boundaries[0].y + 30)), 4, 1199f, false);
                person3 = new Person(this.level, this.fightscene, new Vector2(1150f, (float) (this.fightscene.Boundaries[0].y + 0x19)), 5, 1199f, false);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                // These reassignments leave person4, person2 and person3 pointing at the three
                // kind-20 enemies. The wakeup events further down therefore target this group and
                // none of the earlier waves.
                person4 = new Person(this.level, this.fightscene, new Vector2(1360f, (float) (this.fightscene.Boundaries[0].y + 15)), 20, 1399f, false, PersonState.waitforrange);
                person2 = new Person(this.level, this.fightscene, new Vector2(1380f, (float) (this.fightscene.Boundaries[0].y + 30)), 20, 1399f, false, PersonState.waitforrange);
                person3 = new Person(this.level, this.fightscene, new Vector2(1360f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 20, 1399f, false, PersonState.waitforrange);
                this.fightscene.Persons.Add(person4);
                this.fightscene.Persons.Add(person2);
                this.fightscene.Persons.Add(person3);
                // Three more waiting enemies of kind 5 share the value 1399 and the waitforrange
                // state with the kind-20 group, so together the two groups form the final
                // encounter.
                Person person5 = new Person(this.level, this.fightscene, new Vector2(1460f, (float) (this.fightscene.Boundaries[0].y + 15)), 5, 1399f, false, PersonState.waitforrange);
                Person person6 = new Person(this.level, this.fightscene, new Vector2(1480f, (float) (this.fightscene.Boundaries[0].y + 30)), 5, 1399f, false, PersonState.waitforrange);
                Person person7 = new Person(this.level, this.fightscene, new Vector2(1460f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 5, 1399f, false, PersonState.waitforrange);
                this.fightscene.Persons.Add(person5);
                this.fightscene.Persons.Add(person6);
                this.fightscene.Persons.Add(person7);
                // The boss is built with true as its sixth argument and kind 0x56. It is placed at
                // x 1350, just left of its escorts.
                Person boss = new Person(this.level, this.fightscene, new Vector2(1350f, (float) (this.fightscene.Boundaries[0].y + 30)), 0x56, 1399f, true, PersonState.waitforrange);
                this.fightscene.Persons.Add(boss);
                // BossName is copied from the constructed Person, so it holds whatever Name the
                // constructor assigned.
                this.fightscene.BossName = boss.Name;
                // Setting WaitForWhatRange to 50 after construction overrides whatever the
                // constructor set for the boss.
                boss.WaitForWhatRange = 50;
                // In decimal the progress values are 400, 700, 1000, 1200, 1500, 2400 and 3000.
                this.fightscene.ProgressList = new int[] { 400, 700, 0x3e8, 0x4b0, 0x5dc, 0x960, 0xbb8 };
                // In decimal the triggers are 1210 and 9999.
                this.fightscene.CutSceneTriggerList = new int[] { 0x4ba, 0x270f };
                // The scripted sequence begins with a move to x 1245 at boundary height plus 30.
                // The conversation, the seven wakeups and the end events follow in the order they
                // are appended.
                CutSceneEvent cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1245f, (float) (this.fightscene.Boundaries[0].y + 30)), false);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.fadeoutmusic, person4, PersonState.attack, 10);
                // Conversation 0xa1 is tied to the boss object created above.
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 0xa1, boss);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                // All seven wakeup events pass PersonState.attack and 10. The boss wakes first,
                // then the kind-20 trio, then the kind-5 trio.
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person7, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.startbossmusic, person4, PersonState.attack, 10);
                // Two endcutscene events with the same position (1000, 105) and flag end up in
                // CutSceneEvents, one appended on each of the next lines.
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
            }
            else
            {
                // Here the final encounter is the only content. It uses the same positions, kinds,
                // values and state as the entry-point-0 branch, so edits to one group should be
                // mirrored in the other.
                Person person8 = new Person(this.level, this.fightscene, new Vector2(1360f, (float) (this.fightscene.Boundaries[0].y + 15)), 20, 1399f, false, PersonState.waitforrange);
                Person person9 = new Person(this.level, this.fightscene, new Vector2(1380f, (float) (this.fightscene.Boundaries[0].y + 30)), 20, 1399f, false, PersonState.waitforrange);
                Person person10 = new Person(this.level, this.fightscene, new Vector2(1360f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 20, 1399f, false, PersonState.waitforrange);
                this.fightscene.Persons.Add(person8);
                this.fightscene.Persons.Add(person9);
                this.fightscene.Persons.Add(person10);
                Person person11 = new Person(this.level, this.fightscene, new Vector2(1460f, (float) (this.fightscene.Boundaries[0].y + 15)), 5, 1399f, false, PersonState.waitforrange);
                Person person12 = new Person(this.level, this.fightscene, new Vector2(1480f, (float) (this.fightscene.Boundaries[0].y + 30)), 5, 1399f, false, PersonState.waitforrange);
                Person person13 = new Person(this.level, this.fightscene, new Vector2(1460f, (float) (this.fightscene.Boundaries[0].y + 0x37)), 5, 1399f, false, PersonState.waitforrange);
                this.fightscene.Persons.Add(person11);
                this.fightscene.Persons.Add(person12);
                this.fightscene.Persons.Add(person13);
                Person boss = new Person(this.level, this.fightscene, new Vector2(1350f, (float) (this.fightscene.Boundaries[0].y + 30)), 0x56, 1399f, true, PersonState.waitforrange);
                this.fightscene.Persons.Add(boss);
                this.fightscene.BossName = boss.Name;
                boss.WaitForWhatRange = 50;
                // Only the last three progress values remain: 1500, 2400 and 3000.
                this.fightscene.ProgressList = new int[] { 0x5dc, 0x960, 0xbb8 };
                // The first trigger becomes 0 instead of 1210, and 9999 is kept.
                this.fightscene.CutSceneTriggerList = new int[] { 0, 0x270f };
                // The cut-scene list matches the other branch, with the same move, conversation,
                // wakeup order and two end events.
                CutSceneEvent cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.movetoposition, new Vector2(1245f, (float) (this.fightscene.Boundaries[0].y + 30)), false);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.conversation, 0xa1, boss);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person8, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person9, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person11, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person12, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.wakeup, person13, PersonState.attack, 10);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                cutSceneEvent = new CutSceneEvent(this.fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
                this.fightscene.CutSceneEvents.Add(cutSceneEvent);
                // This branch places the four players in a 2 by 2 grid whose spacing is 20. Player
                // 1 is at x 1215, which equals SaveLine (0x4bf). With a zoom of 1 the grid is
                // (1215,135), (1215,155), (1195,135) and (1195,155).
                this.fightscene.Player1Start = new Vector2(1215f, (float) (this.fightscene.Boundaries[0].y + 10));
                this.fightscene.Player2Start = new Vector2(this.fightscene.Player1Start.X, this.fightscene.Player1Start.Y + 20f);
                this.fightscene.Player3Start = new Vector2(this.fightscene.Player1Start.X - 20f, this.fightscene.Player1Start.Y);
                this.fightscene.Player4Start = new Vector2(this.fightscene.Player1Start.X - 20f, this.fightscene.Player1Start.Y + 20f);
            }
            // SaveLine is set after either branch. 0x4bf is 1215 in decimal.
            this.fightscene.SaveLine = 0x4bf;
        }
    }
}
