/*
 * Builds one street level into the shared fightscene and returns nothing. It sets scene-wide
 * values, then adds layered background images, a toilet object with a door to another level, and
 * four boundaries. It then fills the cast and cutscene script according to fightscene.EntryPoint.
 * Entry point 0 stages the whole street, with several waves of people, three cutscene groups and a
 * seven-step progress list. Any other entry point stages only the final boss group and places the
 * players near the door. Every Person position is computed from Boundaries[0].y, so the boundaries
 * must be added before any Person is built.
 */
using System.Linq;
using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class Level_Populate
    {
        #region "Level 8 - through alley"
        /// <summary>
        /// Every list it touches (BackgroundImages, Boundaries, Persons, CutSceneEvents) is only
        /// appended to, never cleared, so Boundaries[0] is boundary1 only when that list is empty
        /// on entry.
        /// </summary>
        public void StripperDistrict()
        {
            fightscene.Background_Name = "none";

            fightscene.ExperienceMultiplier = 2.25f;
            fightscene.BossCompletesLevel = false;

            fightscene.BackgroundColor = Color.White;

            // Unlike the other images, this one passes the rectangle (0, 86, 2000, 150) in the
            // fourth argument and a 1x1 rectangle in the fifth. It also uses 9999f as its last
            // argument, where the street pieces use 9999.1f and the signs use 9999.2f.
            BackgroundImage temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/graysquare", new Vector2(0, 0), new Rectangle(0, 86, 2000, 150), new Rectangle(0, 0, 1, 1), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999f);
            fightscene.BackgroundImages.Add(temp);

            // i takes the values 0, 219, 438 … 1971, so ten iterations run and twenty sidewalk
            // tiles are added, one row at y 86 and one at y 186. The step of 219 is close to the
            // 293-wide source rectangle times the 0.75 passed to each image (219.75), so changing
            // either number changes how the tiles line up.
            for (float i = 0; i < 1000 * 2; i += 219f)
            {
                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 86), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
                fightscene.BackgroundImages.Add(temp);

                temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/sidewalkgray", new Vector2(i, 186), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 293, 39), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
                fightscene.BackgroundImages.Add(temp);
            }

            // Shop fronts run left to right from x -142, so the first block starts left of
            // boundary3 at x 0. Each source is 237 wide, and 237 × 0.75 = 177.75, which matches
            // the spacing of 179 up to x 932 and of 177 after it.
            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(-142, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(37, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/cruznChubbies", new Vector2(216, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/ladies night", new Vector2(395, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/trapper juans", new Vector2(574, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/manCave", new Vector2(753, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            // The bricks at 932, 1109 and 1463 are tinted SandyBrown instead of White; the two
            // signs below are placed over the first two of them.
            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(932, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1109, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/the convent", new Vector2(1286, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Backgrounds/Shop Blocks/brick", new Vector2(1463, 0), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 237, 114), Color.SandyBrown, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.1f);
            fightscene.BackgroundImages.Add(temp);


            // Each sign is 24 to the right of its brick block (932 → 956, 1109 → 1133) and 10 down
            // from its top, and uses the highest last argument of all the images, 9999.2f.
            temp = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Rons", new Vector2(956, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.2f);
            fightscene.BackgroundImages.Add(temp);

            temp = new BackgroundImage(fightscene, "Graphics/Signs/Hoen/Pho_King", new Vector2(1133, 10), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 156, 79), Color.White, 0, new Vector2(0f, 0f), 0.75f, 0, 9999.2f);
            fightscene.BackgroundImages.Add(temp);


            //toilet
            fightscene.AddObject(new Vector2(1374.9f, 85.349f), 106);
            // The door uses the toilet object's X of 1374.9, and its Y differs by only 0.001. A
            // non-zero EntryPoint takes the else branch below, where player 1 starts at X 1290,
            // 84.9 to the left of this door.
            fightscene.AddDoorToNewLevel(new Vector2(1374.9f, 85.35f), 105, 121, 0, true);



            //boundaries
            Boundary boundary1 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            // Backgroundzoom is multiplied in and the result is cast to int, so fractions are
            // truncated: at a zoom of 1.25, 110 becomes 137 and 2200 becomes 2750. boundary1 must
            // be added first, because every Person and player start below reads its y through
            // Boundaries[0].
            fightscene.Boundaries.Add(boundary1);

            Boundary boundary2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(2200 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);

            // boundary3 and boundary4 swap the last two arguments used by the horizontal pair, so
            // each spans 1 wide and 130 × zoom tall, at x 0 and at x 2000 × zoom. At zoom 1 they
            // cover 110 to 240, which reaches past boundary2 at 195.
            Boundary boundary3 = new Boundary(0, (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary3);

            Boundary boundary4 = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(110 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary4);



            CutSceneEvent temp3;

            // Only EntryPoint 0 builds the full street; any other value, negatives included, takes
            // the toilet-exit branch.
            if (fightscene.EntryPoint == 0) //through street
            {
                //bums
                Person person1 = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 15), 187, 359, false, PersonState.waitforrange);
                // Y values are Boundaries[0].y plus 15 to 55 and are not scaled by Backgroundzoom,
                // while the boundaries are. At zoom 1 these people fall between y 125 and 165,
                // inside the band from 110 to 195.
                Person person2 = new Person(level, fightscene, new Vector2(310, fightscene.Boundaries[0].y + 25), 187, 359, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(270, fightscene.Boundaries[0].y + 35), 187, 359, false, PersonState.waitforrange);
                Person person4 = new Person(level, fightscene, new Vector2(300, fightscene.Boundaries[0].y + 45), 187, 359, false, PersonState.waitforrange);
                Person person5 = new Person(level, fightscene, new Vector2(320, fightscene.Boundaries[0].y + 55), 187, 359, false, PersonState.waitforrange);
                Person person6 = new Person(level, fightscene, new Vector2(330, fightscene.Boundaries[0].y + 35), 187, 359, false, PersonState.waitforrange);
                // Only these six get WaitForWhatRange set, and only they are woken by the first
                // cutscene group. person11–13 and person21–23 are also built in waitforrange, but
                // none of them is named in any cutscene event.
                person1.WaitForWhatRange = 20;
                person2.WaitForWhatRange = 20;
                person3.WaitForWhatRange = 20;
                person4.WaitForWhatRange = 20;
                person5.WaitForWhatRange = 20;
                person6.WaitForWhatRange = 20;

                fightscene.Persons.Add(person1);
                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person4);
                fightscene.Persons.Add(person5);
                fightscene.Persons.Add(person6);




                Person person11 = new Person(level, fightscene, new Vector2(400, fightscene.Boundaries[0].y + 25), 187, 359, false, PersonState.waitforrange);
                Person person12 = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 30), 187, 359, false, PersonState.waitforrange);
                Person person13 = new Person(level, fightscene, new Vector2(450, fightscene.Boundaries[0].y + 55), 187, 359, false, PersonState.waitforrange);
                fightscene.Persons.Add(person11);
                fightscene.Persons.Add(person12);
                fightscene.Persons.Add(person13);




                Person person21 = new Person(level, fightscene, new Vector2(515, fightscene.Boundaries[0].y + 55), 188, 549, false, PersonState.waitforrange);
                Person person22 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 30), 188, 549, false, PersonState.waitforrange);
                Person person23 = new Person(level, fightscene, new Vector2(520, fightscene.Boundaries[0].y + 45), 188, 549, false, PersonState.waitforrange);
                fightscene.Persons.Add(person21);
                fightscene.Persons.Add(person22);
                fightscene.Persons.Add(person23);



                // person31–33 and the later groups without a state use the constructor overload
                // that takes no PersonState.
                Person person31 = new Person(level, fightscene, new Vector2(700, fightscene.Boundaries[0].y + 25), 188, 699, false);



                Person person32 = new Person(level, fightscene, new Vector2(650, fightscene.Boundaries[0].y + 30), 188, 649, false);
                Person person33 = new Person(level, fightscene, new Vector2(625, fightscene.Boundaries[0].y + 45), 188, 699, false);
                fightscene.Persons.Add(person31);
                fightscene.Persons.Add(person32);
                fightscene.Persons.Add(person33);

                //thugs from biker guys
                Person person41 = new Person(level, fightscene, new Vector2(1010, fightscene.Boundaries[0].y + 25), 195, 899, false, PersonState.ridingmotorcycle);
                Person person42 = new Person(level, fightscene, new Vector2(1090, fightscene.Boundaries[0].y + 30), 195, 849, false, PersonState.ridingmotorcycle);
                Person person43 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 45), 195, 899, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person41);
                fightscene.Persons.Add(person42);
                fightscene.Persons.Add(person43);

                //thugs from biker guys
                Person person51 = new Person(level, fightscene, new Vector2(-500, fightscene.Boundaries[0].y + 25), 195, 899, false, PersonState.ridingmotorcycle);
                // person51–53 start at X -500 to -550, left of boundary3 at x 0, in
                // ridingmotorcycle state. person41–43 start around X 1010–1090, ahead of the bums.
                Person person52 = new Person(level, fightscene, new Vector2(-550, fightscene.Boundaries[0].y + 30), 195, 849, false, PersonState.ridingmotorcycle);
                Person person53 = new Person(level, fightscene, new Vector2(-525, fightscene.Boundaries[0].y + 45), 195, 899, false, PersonState.ridingmotorcycle);
                fightscene.Persons.Add(person51);
                fightscene.Persons.Add(person52);
                fightscene.Persons.Add(person53);


                Person person61 = new Person(level, fightscene, new Vector2(1090, fightscene.Boundaries[0].y + 30), 196, 1049, false);
                Person person62 = new Person(level, fightscene, new Vector2(1060, fightscene.Boundaries[0].y + 45), 196, 1099, false);
                fightscene.Persons.Add(person61);
                fightscene.Persons.Add(person62);


                Person person71 = new Person(level, fightscene, new Vector2(1000, fightscene.Boundaries[0].y + 25), 196, 1099, false);
                Person person72 = new Person(level, fightscene, new Vector2(1050, fightscene.Boundaries[0].y + 30), 196, 1049, false);
                Person person73 = new Person(level, fightscene, new Vector2(1025, fightscene.Boundaries[0].y + 45), 196, 1099, false);
                fightscene.Persons.Add(person71);
                fightscene.Persons.Add(person72);
                fightscene.Persons.Add(person73);


                Person person81 = new Person(level, fightscene, new Vector2(1070, fightscene.Boundaries[0].y + 15), 196, 1099, false);
                Person person82 = new Person(level, fightscene, new Vector2(1080, fightscene.Boundaries[0].y + 30), 196, 1049, false);
                Person person83 = new Person(level, fightscene, new Vector2(1045, fightscene.Boundaries[0].y + 55), 196, 1099, false);
                fightscene.Persons.Add(person81);
                fightscene.Persons.Add(person82);
                fightscene.Persons.Add(person83);



                /////////////////////
                //STREET LEADERS
                /////////////////////

                person41 = new Person(level, fightscene, new Vector2(3475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);
                // Reassigning person41 keeps the biker that was added under that name in Persons,
                // but the name no longer reaches it. This leader at X 3475 lies past boundary4
                // whenever Backgroundzoom is below about 1.74 (3475 / 2000), and no cutscene event
                // names it.
                fightscene.Persons.Add(person41);

                //three tricky thugs
                Person person92 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 191, 1499, true);
                // person92 is the only Person in this branch built with true as its sixth
                // argument, and its Name becomes BossName.
                fightscene.Persons.Add(person92);

                fightscene.BossName = person92.Name;






                Person person91 = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 15), 61, 1499, false, PersonState.waitforrange);
                Person person93 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 30), 61, 1449, false, PersonState.waitforrange);
                // person41 is reassigned a third time. The later wakeup event for person41
                // therefore targets this Person at X 1475, because the reference is read when that
                // event is constructed.
                person41 = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);

                fightscene.Persons.Add(person91);
                fightscene.Persons.Add(person93);
                fightscene.Persons.Add(person41);



                // The toilet branch reuses the last three of these seven progress values (1500,
                // 1500, 3000). The three trigger values match the three groups of events below,
                // each closed by an endcutscene: the bums' ambush, the boss ambush, and a last
                // group holding only an endcutscene.
                fightscene.ProgressList = new int[] { 395, 750, 900, 1109, 1500, 1500, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 0, 1286, 9999 };



                //CUTSCENE EVENTS

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(225, fightscene.Boundaries[0].y + 25), false);
                // First group: move to X 225, then conversation 212 tied to person3, then wake all
                // six configured bums into attack.
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 212, person3);
                fightscene.CutSceneEvents.Add(temp3);

                // Wakeups run in the order person1, 3, 2, 5, 6, 4, each with PersonState.attack
                // and 10 as the last argument.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person1, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                // Each endcutscene in this method passes (1000, 105) and true; this one closes the
                // first group.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(temp3);


                // Second group: move to X 1345, which lies between the 1286 trigger value and the
                // door at 1374.9.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(temp3);

                // Conversation 213 is tied to the boss, and the boss is then woken before its
                // three leaders.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 213, person92);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person92, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person91, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person93, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                // At this point person41 holds the leader at X 1475 from the last reassignment,
                // not the biker or the leader at X 3475.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person41, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);


                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(temp3);

                //close everything
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(temp3);





                //CUTSCENE EVENTS above





            }
            else //exit toilet
            {
                // Builds the same boss group as the street branch with the same positions and
                // arguments. person2 and person3 are local names in this branch and are unrelated
                // to the street bums.
                Person person41 = new Person(level, fightscene, new Vector2(3475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);
                fightscene.Persons.Add(person41);

                // As in the street branch, this is the only Person built with true, and it
                // supplies BossName.
                Person person92 = new Person(level, fightscene, new Vector2(1450, fightscene.Boundaries[0].y + 25), 191, 1499, true);
                fightscene.Persons.Add(person92);

                fightscene.BossName = person92.Name;



                Person person2 = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 15), 61, 1499, false, PersonState.waitforrange);
                Person person3 = new Person(level, fightscene, new Vector2(1485, fightscene.Boundaries[0].y + 30), 61, 1449, false, PersonState.waitforrange);
                // person41 is reassigned here as well, so the wakeup events below refer to this
                // Person at X 1475, not the one at X 3475.
                person41 = new Person(level, fightscene, new Vector2(1475, fightscene.Boundaries[0].y + 45), 61, 1499, false, PersonState.waitforrange);

                fightscene.Persons.Add(person2);
                fightscene.Persons.Add(person3);
                fightscene.Persons.Add(person41);




                // Uses the street branch's last three progress values and last two trigger values.
                // The event list below has two matching endcutscene groups, so the bums' cutscene
                // is never built on this path.
                fightscene.ProgressList = new int[] { 1500, 1500, 3000 };
                fightscene.CutSceneTriggerList = new int[] { 1286, 9999 };

                // The events repeat the street branch's second and third groups: move to 1345,
                // conversation 213 with the boss, four wakeups, then two endcutscenes.
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1345, fightscene.Boundaries[0].y + 25), false);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 213, person92);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person92, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);

                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person41, PersonState.attack, 10);
                fightscene.CutSceneEvents.Add(temp3);


                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(temp3);

                //close everything
                temp3 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
                fightscene.CutSceneEvents.Add(temp3);






                // Player starts form a 2x2 block: player 2 is 20 below player 1, player 3 is 20 to
                // its left, and player 4 is both. At zoom 1, player 1 stands at y 145 and player 2
                // at y 165, inside the 110–195 band. These starts are set only on this path; entry
                // point 0 leaves them as they were.
                fightscene.Player1Start = new Vector2(1290, fightscene.Boundaries[0].y + 35);
                fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
                fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
                fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);


            }



            // SaveLine is set to 1290 for both entry points, the same X at which the toilet-exit
            // players start.
            fightscene.SaveLine = 1290;


        }
        #endregion


    }
}
