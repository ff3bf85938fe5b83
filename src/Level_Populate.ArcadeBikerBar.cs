/*
 * Builds the biker-bar arcade fight scene in one pass. It writes level settings, layered
 * background images, arcade objects, wall boundaries, enemy groups, progress and cutscene trigger
 * lists, cutscene events and player start points into the shared fightscene and level objects. Two
 * orderings carry weight. The first boundary added must stay first, because every person and
 * player start takes its y from Boundaries[0]. The reused locals p, p2 and p3 must still hold the
 * boss trio when the boss cutscene's wakeup events are built.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {

        #region LA - Biker Bar Arcade

        /// <summary>
        /// Takes no arguments and returns nothing. All its output lands in the fightscene and level
        /// fields of this partial class, and later steps read values filled earlier in the same
        /// call, such as Boundaries[0] and the named persons.
        /// </summary>
        public void ArcadeBikerBar()
        {

            // BossCompletesLevel is set here, and the matching BossName is filled near the end
            // from the Name of the person in number15.
            fightscene.NextLevel = 127;
            fightscene.BossCompletesLevel = true;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 1.25f;
            level.FreeZoom = 5.0f;

            // Backgrounds. Reminder: back images need to all be drawn before front images

            // the sky 
            BackgroundImage bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Lost Pier/Sky",
                new Vector2(0.0f, 0.0f),
                new Rectangle(0, 0, 1500, 80),
                new Rectangle(0, 0, 1, 1), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 0.97f);


            // back row of building
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",
                new Vector2(0.0f, 0.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 800, 400), Color.Brown, 0.0f,
                new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 999.95f);
                
            // Three copies of the brown-tinted wood-floor texture are placed at x 0, 457 and 914
            // with scale 0.75. The second and third take their rectangle from x 50 instead of 0.
            // Their last arguments, 999.95, 999.96 and 999.97, step by 0.01 so no two panels share
            // a value.
            fightscene.BackgroundImages.Add(bgi);
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",
                new Vector2(457.0f, 0.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(50, 0, 800, 400), Color.Brown, 0.0f,
                new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 999.96f);

            fightscene.BackgroundImages.Add(bgi);
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/redroom woodfloor",
                new Vector2(914.0f, 0.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(50, 0, 800, 400), Color.Brown, 0.0f,
                new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 999.97f);

            fightscene.BackgroundImages.Add(bgi);

            // craps sign 6
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign1",
                new Vector2(65.0f, 20.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 45, 26), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);

            // The signs and bikes that follow all share 9999.96 as their last argument and are
            // added after the three floor panels, so they follow the back row in the list.
            fightscene.BackgroundImages.Add(bgi);

            // hobby hut sign 
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign6",
                new Vector2(145.0f, 30.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 40, 20), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);
            fightscene.BackgroundImages.Add(bgi);

            // open for business sign  -- big
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign4",
                new Vector2(225.0f, 30.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 45, 26), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);


            // Veracruz
            bgi = new BackgroundImage(fightscene, "Graphics/Vehicles/motorcycle1",
                new Vector2(350.0f, -10.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(6, 15, 62, 33), Color.DarkGray, 0.0f,
                new Vector2(0.0f, 0.0f), 1.5f, SpriteEffects.None, 9999.96f);
            // The same motorcycle texture and 62x33 rectangle at (6, 15) appear twice: here tinted
            // DarkGray at x 350, and later tinted RosyBrown at x 685. Both use scale 1.5 and y
            // -10, above the signs' rows at 20 and 30.
            fightscene.BackgroundImages.Add(bgi);

            // craps sign 3
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign8",
                new Vector2(465.0f, 30.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 50, 20), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);

            fightscene.BackgroundImages.Add(bgi);

            // racing sign
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign10",
                new Vector2(530.0f, 20.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 80, 20), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);
            fightscene.BackgroundImages.Add(bgi);


            // Krox
            bgi = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/krox",
                new Vector2(630.0f, 20.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 206, 70), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 0.5f, SpriteEffects.None, 9999.96f);

            // The Krox image comes from a different texture folder from the other signs and is the
            // only one scaled to 0.5, on a 206x70 rectangle.
            fightscene.BackgroundImages.Add(bgi);

            // Sky Cycle Vehicle
            bgi = new BackgroundImage(fightscene, "Graphics/Vehicles/motorcycle1",
                new Vector2(685.0f, -10.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(6, 15, 62, 33), Color.RosyBrown, 0.0f,
                new Vector2(0.0f, 0.0f), 1.5f, SpriteEffects.None, 9999.96f);
            // The second bike repeats the first one's texture, rectangle, y and scale, changing
            // only x and tint.
            fightscene.BackgroundImages.Add(bgi);

            // sole roof sign
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign12",
                new Vector2(740.0f, 20.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 60, 26), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);

            fightscene.BackgroundImages.Add(bgi);

            // kitchen sign 
            bgi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/New Signs/biker sign2",
                new Vector2(950.0f, 30.0f),
                new Rectangle(0, 0, 0, 0),
                new Rectangle(0, 0, 45, 26), Color.White, 0.0f,
                new Vector2(0.0f, 0.0f), 1.0f, SpriteEffects.None, 9999.96f);

            // The kitchen sign at x 950 is the rightmost sign, sitting above the third floor panel
            // that starts at x 914.
            fightscene.BackgroundImages.Add(bgi);



            // objects
            for (float randomX = 50.0f; randomX < 1000.0f; randomX += 300.0f)
            {
                // randomX takes the values 50, 350, 650 and 950, and the next value, 1250, fails
                // the test, so four passes add eight objects at y 150. Type 37 lands at x 50, 350,
                // 650 and 950. Type 96 lands 150 further right, at 200, 500, 800 and 1100.
                fightscene.AddObject(new Vector2(randomX, 150.0f), 37);    // air hockey 1
                fightscene.AddObject(new Vector2(randomX + 150, 150.0f), 96);    // air hockey 2
            }


            // boundaries
            Boundary b = new Boundary(0, (int)(108.0f * fightscene.Backgroundzoom), (int)(2675.0f * fightscene.Backgroundzoom), 1);
            // Each boundary value is multiplied by Backgroundzoom and then cast to int, which
            // drops any fraction. Every person and player start below reads Boundaries[0].y, so
            // this must remain the first boundary added.
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(228.0f * fightscene.Backgroundzoom), (int)(2675.0f * fightscene.Backgroundzoom), 1);
            // Repeats the first boundary with 228 in place of 108. The gap is 120 units before
            // zoom, and the 2675 span is the same.
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(108.0f * fightscene.Backgroundzoom), 1, (int)(90.0f * fightscene.Backgroundzoom));
            // Swaps the pattern of the two lines above. It puts 1 in the third slot and 90 * zoom
            // in the fourth, at x 0, where both long lines begin.
            fightscene.Boundaries.Add(b);

            // end point
            b = new Boundary((int)(2675.0f * fightscene.Backgroundzoom), (int)(108.0f * fightscene.Backgroundzoom), (int)(60.0f * fightscene.Backgroundzoom), (int)(90.0f * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            // Starts at 2675 * zoom, where the long lines end, and reuses the left wall's 108 and
            // 90. It is the only boundary given a slope type and the extra true flag.
            fightscene.Boundaries.Add(b);


            //number 1
            Person p = new Person(level, fightscene, new Vector2(220.0f, fightscene.Boundaries[0].y + 25), 98);
            Person p2 = new Person(level, fightscene, new Vector2(270.0f, fightscene.Boundaries[0].y + 30), 57);
            Person p3 = new Person(level, fightscene, new Vector2(250.0f, fightscene.Boundaries[0].y + 45), 97);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // start outside of room and guys run in
            p = new Person(level, fightscene, new Vector2(-80.0f, fightscene.Boundaries[0].y + 15), 98, 1199f, false);
            // Their x values of -80 and -70 are left of x 0, where the left wall sits. Unlike the
            // first trio, these persons pass 1199 and false.
            p2 = new Person(level, fightscene, new Vector2(-70.0f, fightscene.Boundaries[0].y + 30), 57, 1199f, false);
            p3 = new Person(level, fightscene, new Vector2(-80.0f, fightscene.Boundaries[0].y + 45), 98, 1199f, false);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // hang out, until the prisoners meet them

            p = new Person(level, fightscene, new Vector2(380.0f, fightscene.Boundaries[0].y + 15), 98, 399f, false, PersonState.waitforrange);
            // This trio waits with 399, the smallest float passed to any person here.
            p2 = new Person(level, fightscene, new Vector2(370.0f, fightscene.Boundaries[0].y + 30), 97, 399f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(380.0f, fightscene.Boundaries[0].y + 45), 98, 399f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            //number 10 will come later
            Person number10 = new Person(level, fightscene, new Vector2(560.0f, fightscene.Boundaries[0].y + 25), 93, 749f, false, PersonState.waitforrange);
            // Kept in a named variable because the first cutscene's conversation and wakeup events
            // refer to this exact person.
            fightscene.Persons.Add(number10);

            // second group of guys

            p = new Person(level, fightscene, new Vector2(610.0f, fightscene.Boundaries[0].y + 15), 57, 749f, false, PersonState.waitforrange);
            // Type 11 appears only here among all the persons in this level.
            p2 = new Person(level, fightscene, new Vector2(630.0f, fightscene.Boundaries[0].y + 30), 11, 749f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(610.0f, fightscene.Boundaries[0].y + 45), 98, 749f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(700.0f, fightscene.Boundaries[0].y + 15), 97, 749f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(720.0f, fightscene.Boundaries[0].y + 30), 57, 749f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(700.0f, fightscene.Boundaries[0].y + 45), 98, 749f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);


            // The float passed to the waiting groups takes the values 399, 749, 1049 and 1199,
            // each one below a ProgressList entry (400, 750, 1050 and 1200). The boss groups' 1449
            // has no such partner, since the nearest entry is 1500.
            p = new Person(level, fightscene, new Vector2(900.0f, fightscene.Boundaries[0].y + 15), 98, 1049f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(920.0f, fightscene.Boundaries[0].y + 30), 97, 1049f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(940.0f, fightscene.Boundaries[0].y + 50), 98, 1049f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // This second trio at x 900 reuses the same float. Its third member goes back to
            // offset 15 instead of the usual 45 or 50.
            p = new Person(level, fightscene, new Vector2(900.0f, fightscene.Boundaries[0].y + 15), 57, 1049f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(910.0f, fightscene.Boundaries[0].y + 30), 98, 1049f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(925.0f, fightscene.Boundaries[0].y + 15), 57, 1049f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            p = new Person(level, fightscene, new Vector2(1100.0f, fightscene.Boundaries[0].y + 25), 98, 1199f, false, PersonState.waitforrange);
            p2 = new Person(level, fightscene, new Vector2(1150.0f, fightscene.Boundaries[0].y + 30), 57, 1199f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1125.0f, fightscene.Boundaries[0].y + 45), 98, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);
            // A seventh person for the 1199 group, added without a trio.
            p = new Person(level, fightscene, new Vector2(1170.0f, fightscene.Boundaries[0].y + 15), 98, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);

            // add audience

            p = new Person(level, fightscene, new Vector2(1070.0f, fightscene.Boundaries[0].y + 25), 102, 1199f, false, PersonState.waitforrange);
            // Type 102 is used only by these three audience members.
            p2 = new Person(level, fightscene, new Vector2(1080.0f, fightscene.Boundaries[0].y + 35), 102, 1199f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1070.0f, fightscene.Boundaries[0].y + 50), 102, 1199f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // boss
            p = new Person(level, fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 25), 97, 1449f, false, PersonState.waitforrange);
            // These are the last assignments to p, p2 and p3, so these persons are the ones the
            // boss cutscene wakes below. Assigning p, p2 or p3 again between here and those events
            // would retarget the wakeups.
            p2 = new Person(level, fightscene, new Vector2(1450.0f, fightscene.Boundaries[0].y + 30), 98, 1449f, false, PersonState.waitforrange);
            p3 = new Person(level, fightscene, new Vector2(1430.0f, fightscene.Boundaries[0].y + 45), 56, 1449f, false, PersonState.waitforrange);
            fightscene.Persons.Add(p);
            fightscene.Persons.Add(p2);
            fightscene.Persons.Add(p3);

            // This is the only Person created with true as the flag argument. Its Name is copied
            // into BossName on the next line.
            Person number15 = new Person(level, fightscene, new Vector2(1400.0f, fightscene.Boundaries[0].y + 25), 92, 1449f, true);
            fightscene.Persons.Add(number15);
            fightscene.BossName = number15.Name;

            // Held in its own variable, so p, p2 and p3 keep the boss trio for the wakeup events.
            Person referee = new Person(level, fightscene, new Vector2(9430.0f, fightscene.Boundaries[0].y + 45), 57, 1449f, false, PersonState.waitforrange);
            fightscene.Persons.Add(referee);

            // progress list
            fightscene.ProgressList = new int[] { 400, 750, 1050, 1200, 1500, 2400, 3000 };

            // trigger list - cutscenes
            fightscene.CutSceneTriggerList = new int[] { 410, 1210, 9999};





            // cutscenes
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(455.0f, 115.0f), false);
            // CutSceneEvents is one flat list. It splits into three runs, each closed by an
            // endcutscene event, and CutSceneTriggerList above also has three entries: 410, 1210
            // and 9999. This first run moves to (455, 115), holds conversation 251 with number10,
            // and then wakes number10 into attack with 20.
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 251, number10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, number10, PersonState.attack, 20);
            fightscene.CutSceneEvents.Add(cse);

            // Closes the first run. All three endcutscene events pass the same (1000, 105)
            // position and true.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cse);

            // boss
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1295.0f, 115.0f), false);
            fightscene.CutSceneEvents.Add(cse);
            // The boss run opens like the first one, moving to (1295, 115), but holds conversation
            // 81 with number15.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 81, number15);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, number15, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            // Here p, p2 and p3 are the boss trio: type 97 at 1430, type 98 at 1450 and type 56 at
            // 1430. Like number15, they wake into attack with 10, half the 20 used for number10.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            fightscene.CutSceneEvents.Add(cse);

            // you win
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000f, 105f), true);
            // The final run holds only an endcutscene event. Its trigger, 9999, is larger than
            // every ProgressList entry, the largest being 3000.
            fightscene.CutSceneEvents.Add(cse);




            // Player rest points 

            fightscene.Player1Start = new Vector2(105f, fightscene.Boundaries[0].y + 35);
            // The player starts use x 70 to 105, between the left wall at x 0 and the first trio
            // at 220 to 270. They take the same Boundaries[0].y plus offset as the persons.
            // Players 2 and 4 share x 85 and are separated by offsets of 25 and 50.
            fightscene.Player2Start = new Vector2(85f, fightscene.Boundaries[0].y + 25);
            fightscene.Player3Start = new Vector2(70f, fightscene.Boundaries[0].y + 55);
            fightscene.Player4Start = new Vector2(85f, fightscene.Boundaries[0].y + 50);
        }

        #endregion


    }
}
