/*
 * Builds the Hoentown street fight by filling the shared fightscene with layered background
 * images, placed objects including a door whose lock depends on player inventories, four collision
 * boundaries, and then an entry-point-specific set of enemies, a boss, a cutscene script and
 * player start positions. Everything is appended to fightscene's lists, so the order of the Add
 * calls is the order in which entries appear in those lists. Boundaries are added before the
 * switch because every enemy and player height there is read from Boundaries[0].y. The cutscene
 * wakeup events capture whichever Person objects the locals p, p1 and p2 hold at that moment,
 * which in each case is the last group built. SaveLine is set at the end, whichever entry point
 * ran.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Takes no arguments and reads level, fightscene and fightscene.EntryPoint from the
        /// enclosing partial class. It only adds to and assigns fightscene members, so running it
        /// twice on the same fightscene adds a second copy of every image, object, boundary and
        /// person.
        /// </summary>
        public void Hoentown()
        {
            // Scene-wide settings come first: the named background is "none" while the scenery
            // comes from the BackgroundImage entries below, experience uses a 2.5 multiplier, and
            // BossCompletesLevel is turned on.
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 2.5f;
            fightscene.BossCompletesLevel = true;
            Color color = Color.White;

            // Gray base layer: a 1×1 source rectangle is given with a 2000×150 destination
            // starting at y 86. Its final argument, 9999, is the lowest of all images here;
            // storefronts and sidewalks use 9999.1 and signs use 9999.2. The later images pass an
            // empty (0, 0, 0, 0) destination and a real source size instead.
            BackgroundImage bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999);
            fightscene.BackgroundImages.Add(bg);

            // Storefronts are spaced 177 apart along x, which is 237 × 0.75 = 177.75 truncated:
            // the 237-wide source times the 0.75 argument that every image passes. The row runs 0,
            // 177, 354, 531 and 708, jumps by 187 to 895, and then resumes the 177 step with 1072,
            // 1249 and 1426.
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/donny majks", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Hoentown/Blue_Computer", new Vector2(177, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(354, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/bowlerama", new Vector2(531, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/arcade3", new Vector2(708, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            // The last four fronts reuse the brick texture but are tinted Color.SandyBrown instead
            // of the shared white color.
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(895, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1072, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1249, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1426, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
            fightscene.BackgroundImages.Add(bg);
            // Each sign sits 10 down from the top and is offset from the front behind it: 364 is
            // 354 + 10, while 925, 1102 and 1279 are each 30 past the fronts at 895, 1072 and
            // 1249.
            bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/something vaguely reasonable", new Vector2(364, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 206, 70), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.2);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/TheGamesBeat", new Vector2(925, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.2);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Spunk_Cola", new Vector2(1102, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.2);
            fightscene.BackgroundImages.Add(bg);
            bg = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/sub rosa", new Vector2(1279, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.2);
            fightscene.BackgroundImages.Add(bg);
            // These three AddObject calls with 102, together with the door built next, share one
            // offset within their fronts. Adding 0, 1, 3 and 4 times 177 to 88.9 gives 88.9,
            // 265.9, 619.9 and 796.9, so the front at 354 gets none.
            fightscene.AddObject(new Vector2(88.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(265.9f, 85.35f), 102);
            fightscene.AddObject(new Vector2(619.9f, 85.35f), 102);
            // Built with new and kept in the local o, unlike the AddObject calls, so the lock
            // check below can call methods on it after it has been added to Objects.
            Object o = new Object(level, fightscene, new Vector2(796.9f, 85.35f), 104, null, null, 92, 0, true);
            fightscene.Objects.Add(o);
            // Player slots 0 to 3 are read by fixed index. playerglobals[i] is read only when
            // playerisactive[i] is true, and evaluation stops at the first active player who holds
            // at least one of item 107. If no player qualifies, ShowPlayerLockedDoor runs instead
            // of UnlockDoor.
            if ((Global.playerisactive[0] && Global.playerglobals[0].Items[107] > 0) || (Global.playerisactive[1] && Global.playerglobals[1].Items[107] > 0) || (Global.playerisactive[2] && Global.playerglobals[2].Items[107] > 0) || (Global.playerisactive[3] && Global.playerglobals[3].Items[107] > 0))
            {
                o.UnlockDoor();
            }
            else
            {
                o.ShowPlayerLockedDoor();
            }
            // Two sidewalk rows sit at y 86 and 186. The 219 step matches 293 × 0.75 = 219.75
            // truncated. x takes 0, 219, … 1971, which gives ten tiles per row, and a tile 219.75
            // wide starting at 1971 would reach past 2000.
            for(float x = 0; x < 2000; x += 219)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
                fightscene.BackgroundImages.Add(bg);
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(x, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), color, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
                fightscene.BackgroundImages.Add(bg);
            }
            // A road stripe is placed at y 146 every 175, which is 234 × 0.75 = 175.5 truncated. x
            // runs from 0 to 1925, giving twelve stripes. This uses Color.White directly, the same
            // value held in color.
            for (float x = 0; x < 2000; x += 175)
            {
                bg = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/stripe1", new Vector2(x, 146), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 234, 6), Color.White, 0, Vector2.Zero, 0.75f, SpriteEffects.None, (float)9999.1);
                fightscene.BackgroundImages.Add(bg);
            }

            // The Random is unseeded, so the jitter below changes from one run to the next.
            System.Random r = new System.Random();
            // The outer loop runs for x = 275 and x = 675, since 1075 fails x < 800. The inner
            // loop runs only for a = 100. Together they place two clusters of six objects,
            // numbered 3 to 8, each around its x.
            for (float x = 275; x < 800; x += 400)
            {
                for (float a = 100; a < 200; a += 100)
                {
                    // r.Next(20) returns 0 to 19, so randomaddition is 1 to 20 and object 4 lands
                    // between x - 119 and x - 100. For x = 275 that range is 156 to 175. The other
                    // five x offsets and all y values are fixed.
                    int randomaddition = r.Next(20) + 1;
                    fightscene.AddObject(new Vector2(x - 100, 123), 3);
                    fightscene.AddObject(new Vector2(x - 120 + randomaddition, 125), 4);
                    fightscene.AddObject(new Vector2(x - 70, 127), 5);

                    fightscene.AddObject(new Vector2(x + 95, 125), 6);
                    fightscene.AddObject(new Vector2(x + 118, 121), 7);
                    fightscene.AddObject(new Vector2(x + 139, 128), 8);
                }
            }
            // A single object numbered 0 is placed at a fixed (450, 95), between the two clusters
            // at 275 and 675.
            fightscene.AddObject(new Vector2(450, 95), 0);

            // Boundary values are written in unscaled units, multiplied by
            // fightscene.Backgroundzoom and truncated to int. The first two span the full 2000
            // width at 110 and 240 with a last argument of 1. The side walls at x 0 and 2000 start
            // at 110 with 130 as their last argument, and since 110 + 130 = 240, they close the
            // gap between the two lines exactly if that argument is a height.
            Boundary boundary1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary1);

            Boundary boundary2 = new Boundary(0, (int)(240 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);

            Boundary boundary3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);

            Boundary boundary4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary4);

            // 43 is passed as the fourth Person argument for every regular enemy in case 0. Cases
            // 1 and -1 pass the literal 43 instead, so changing this variable affects case 0 only.
            int gypsyface = 43;

            // EntryPoint picks the enemy layout, boss settings, cutscene script and player starts.
            // Only 0, 1 and -1 are handled. For any other value this method leaves Persons,
            // ProgressList, the cutscene lists and the player starts untouched.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    // Each enemy height is an offset from Boundaries[0].y, the scaled top line, so
                    // moving that boundary or adding another one ahead of it shifts every spawn.
                    // With Backgroundzoom 1 the top line is at 110, and an offset of 25 places the
                    // enemy at 135.
                    Person p = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 25), gypsyface, 349, false);
                    Person p1 = new Person(level, fightscene, new Vector2(340, fightscene.Boundaries[0].y + 30), gypsyface, 349, false);
                    Person p2 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 55), gypsyface, 349, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), gypsyface, 349, false);
                    p1 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 30), gypsyface, 349, false);
                    p2 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 55), gypsyface, 349, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    // In this case the fifth argument rises group by group through 349, 499, 699
                    // or 649, 999 and 1199. Some members are created in waitforrange, while the
                    // rest use the six-argument constructor.
                    p = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), gypsyface, 499, false);
                    p1 = new Person(level, fightscene, new Vector2(480, fightscene.Boundaries[0].y + 30), gypsyface, 499, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 45), gypsyface, 499, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 25), gypsyface, 499, false);
                    p1 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 30), gypsyface, 499, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(500, fightscene.Boundaries[0].y + 45), gypsyface, 499, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(570, fightscene.Boundaries[0].y + 45), (int)gypsyface, 699, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(580, fightscene.Boundaries[0].y + 10), (int)gypsyface, 649, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(585, fightscene.Boundaries[0].y + 45), (int)gypsyface, 699, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 45), (int)gypsyface, 699, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 10), (int)gypsyface, 649, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), (int)gypsyface, 699, false);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(900, fightscene.Boundaries[0].y + 25), gypsyface, 999, false);
                    p1 = new Person(level, fightscene, new Vector2(950, fightscene.Boundaries[0].y + 30), gypsyface, 999, false);
                    p2 = new Person(level, fightscene, new Vector2(985, fightscene.Boundaries[0].y + 45), gypsyface, 999, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    // This last group stays in the locals p, p1 and p2, and those are the three
                    // persons the wakeup events below target. All three start in waitforrange.
                    p = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 25), gypsyface, 1199, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(1245, fightscene.Boundaries[0].y + 35), gypsyface, 1199, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(1255, fightscene.Boundaries[0].y + 45), gypsyface, 1199, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    // The boss uses a fixed y of 115 rather than one relative to Boundaries[0].y.
                    // It passes true where the enemies pass false, and gets attack_flashkick set
                    // to 80 after construction. BossName is copied from the constructed person's
                    // Name.
                    Person boss = new Person(level, fightscene, new Vector2(1195, 115), 107, 1000, true);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;

                    fightscene.ProgressList = new int[] {354, 531, 708, 1000, 1500, 1500, 3000};

                    // CutSceneTriggerList is assigned in cases 0 and -1 but not in case 1, which
                    // leaves whatever value it already held.
                    fightscene.CutSceneTriggerList = new int[] { 1020, 9999 };

                    // The script is appended in this order: a move to (1075, 115), 120 left of the
                    // boss; conversation 532 attached to the boss; wakeups that switch the boss
                    // and the last enemy group to attack, each with an argument of 10; and two
                    // endcutscene events at (1000, 105). Cases 1 and -1 append the same sequence.
                    CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // Players start at the left end, 10 apart in both x and y, from player 3 at
                    // (60, top + 20) to player 4 at (30, top + 50). Each value is independent, so
                    // the order of these assignments has no effect.
                    fightscene.Player3Start = new Vector2(60,fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    // Every enemy and the boss in this case use 399 and start in waitforrange.
                    p = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), 43, 399, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 30), 43, 399, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(350, fightscene.Boundaries[0].y + 55), 43, 399, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    // Only p1 and p2 are rebuilt for this pair, so p keeps pointing at the enemy
                    // at 400 until the next group reassigns it.
                    p1 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 30), 43, 399, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(600, fightscene.Boundaries[0].y + 45), 43, 399, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(670, fightscene.Boundaries[0].y + 45), 43, 399, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(680, fightscene.Boundaries[0].y + 10), 43, 399, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), 43, 399, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(800, fightscene.Boundaries[0].y + 25), 43, 399, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(850, fightscene.Boundaries[0].y + 30), 43, 399, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(885, fightscene.Boundaries[0].y + 45), 43, 399, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    p = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 25), 43, 399, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(1245, fightscene.Boundaries[0].y + 35), 43, 399, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(1255, fightscene.Boundaries[0].y + 45), 43, 399, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    // Unlike cases 0 and -1, the boss here passes 399 instead of 1000 and starts
                    // in waitforrange.
                    boss = new Person(level, fightscene, new Vector2(1195, 115), 107, 399, true, PersonState.waitforrange);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;

                    // This list has six entries, against seven in case 0 and three in case -1.
                    fightscene.ProgressList = new int[] { 1500, 1500, 1700, 11000, 11500, 13000 };

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // Players start mid-street between 764 and 794, all facing left. Player 3 is
                    // leftmost and player 4 rightmost, which reverses case 0's x order.
                    fightscene.Player3Start = new Vector2(764, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(774, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(784, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(794, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;

                    break;
                case -1:
                    // Only case 0's final enemy group at 1250 and the boss are created, with the
                    // same fifth arguments, 1199 and 1000, as in case 0.
                    p = new Person(level, fightscene, new Vector2(1250, fightscene.Boundaries[0].y + 25), 43, 1199, false, PersonState.waitforrange);
                    p1 = new Person(level, fightscene, new Vector2(1245, fightscene.Boundaries[0].y + 35), 43, 1199, false, PersonState.waitforrange);
                    p2 = new Person(level, fightscene, new Vector2(1255, fightscene.Boundaries[0].y + 45), 43, 1199, false, PersonState.waitforrange);
                    fightscene.Persons.Add(p);
                    fightscene.Persons.Add(p1);
                    fightscene.Persons.Add(p2);

                    boss = new Person(level, fightscene, new Vector2(1195, 115), 107, 1000, true);
                    fightscene.Persons.Add(boss);
                    fightscene.BossName = boss.Name;
                    boss.attack_flashkick = 80;

                    fightscene.ProgressList = new int[] { 1500, 1500, 3000 };

                    // The first trigger is 0 here, where case 0 uses 1020.
                    fightscene.CutSceneTriggerList = new int[] { 0 , 9999};

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1075, 115), false);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 532, boss);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, boss, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p1, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
                    fightscene.CutSceneEvents.Add(cse);

                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);
                    cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                    fightscene.CutSceneEvents.Add(cse);

                    // Player1Start has to be assigned first because the other three read it. With
                    // Backgroundzoom 1, player 1 starts at (1025, 130), player 2 at (1025, 150),
                    // player 3 at (1005, 130) and player 4 at (1005, 150).
                    fightscene.Player1Start = new Vector2(1025, fightscene.Boundaries[0].y + 20);
                    fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                    fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                    fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
                    break;

            }

            // Set after the switch for every entry point, including unhandled ones. 1025 is the
            // same x that case -1 uses for Player1Start.
            fightscene.SaveLine = 1025;

        }
    }
}
