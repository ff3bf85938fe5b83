/*
 * Builds sealed interior rooms by writing settings, images, doors, boundaries, actors and player
 * start points onto the shared fightscene and level. KodoshinHouse places one AICharacter and
 * picks its conversation from a step counter in Global.playerglobals[0].GameConditions[32]. That
 * counter is read and usually advanced on every call, so entering the room changes saved progress.
 * CultRoom1, CultRoom2 and CultRoom3 build the same walled room with nine waiting Person actors,
 * and differ only in one overlay image region and their door arguments. In every method the top
 * boundary is added first, because later placements read Boundaries[0].y.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

/////////////

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Each call plays exactly one conversation chosen from GameConditions[32]. Steps 0 to 4
        /// advance the counter unconditionally. Step 5 waits for LevelsBeaten[20] to equal 1, and
        /// step 6 waits for GameConditions[31] to equal 1. Traps and an unlock event are added only
        /// in particular steps.
        /// </summary>
        public void KodoshinHouse()
        {

            // Only this method touches BossCompletesLevel. The cult rooms leave whatever value
            // fightscene already holds.
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverTime = true;

            // This room gives 2.0; the three cult rooms use 1.75.
            fightscene.ExperienceMultiplier = 2.0f;
            


            level.FreeZoom = 4.0f;

            fightscene.Background_Name = "none";

            // Every boundary below multiplies its coordinates by Backgroundzoom. At 1.0 the
            // numbers apply as written, for example 70 * 1.0 = 70 for the top line. Changing it
            // moves the bounds and Boundaries[0].y, but not the image or door positions, which use
            // raw numbers.
            fightscene.Backgroundzoom = 1.0f;

            fightscene.CameraOffsetY = -50f;

            fightscene.IsSealedRoom = true;
            fightscene.CarryOverLife = true;


            // The 320 by 200 rectangle matches the room span between the left wall at x 0 and the
            // right wall at x 320. This room tints it DarkGray, while the cult rooms use a region
            // at x 385 tinted White. Depth 9998f sits below the cult rooms' overlay at 9999.2f.
            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
            new Rectangle(0, 0, 320, 200), Color.DarkGray, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(image);



            // This is the only door here. It sits near the left wall at x 30, and unlike the
            // cult-room doors it passes false as the last argument.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 106f), 107, 2, 1, false);

            //Add Boundaries
            Boundary bound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // This top line at y 70, 2500 wide and 1 high, must stay at index 0. The object, the
            // AI character and all four player starts take Boundaries[0].y as their base height.
            fightscene.Boundaries.Add(bound);
            //Bottom bound
            bound = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The floor line at y 167 leaves a strip 97 units deep below the top line. Every actor
            // and player start in this method lies inside it, from y 100 to 130.
            fightscene.Boundaries.Add(bound);

            //Upleft Slope Wall
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            // The 60 by 60 corner slopes start at y 65, just above the top line. The left one
            // begins at x 0, and the right one at x 260 ends at 260 + 60 = 320, where the right
            // wall stands.
            fightscene.Boundaries.Add(bound);

            //Upright Slope Wall
            bound = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound);


            //Right Wall
            bound = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            // Both side walls are 1 wide and 300 tall from y 0, so they cover the whole strip down
            // to the floor at 167.
            fightscene.Boundaries.Add(bound);

            //Left Wall
            bound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);

            // Object 203 is placed at x 230 exactly on the top line, y 70.
            this.fightscene.AddObject(new Vector2(230, (float)this.fightscene.Boundaries[0].y), 203);

            // The character stands at (250, 110), that is 70 + 40. It faces left, toward the
            // player starts at x 55 to 95.
            AICharacter person = new AICharacter(level, this.fightscene, new Vector2(250, (float)this.fightscene.Boundaries[0].y + 40), TaskForceMember.kodoshin, LogicalGamerIndex.One);
            this.fightscene.AICharacters.Add(person);
            person.TurnManually = true;
            person.FaceLeft();



         

            // 1 * 256 evaluates to 256. The cult rooms use 320 in these two slots, their
            // right-wall x.
            fightscene.ProgressList = new int[] { 1 * 256, 1 * 256, 2400, 3000 };
            // Only this room assigns a CutSceneTriggerList. The cult rooms leave it untouched.
            fightscene.CutSceneTriggerList = new int[] { 60, 9999 };


            // Every branch of the switch assigns conversationID, so this 760 is always replaced
            // before use.
            int conversationID = 760;

            // Trace: a stored 0 plays 760 and stores 1, so the next visit plays 761 and stores 2,
            // and so on up to 764 storing 5. The default branch covers 7 and above as well as
            // negatives; it plays 769 and stores 8, so every later visit replays 769.
            switch (Global.playerglobals[0].GameConditions[32])
            {
                case 0:
                    conversationID = 760;
                    Global.playerglobals[0].GameConditions[32]=1;
                    break;
                case 1:
                    conversationID = 761;
                    Global.playerglobals[0].GameConditions[32] = 2;
                    break;
                case 2:
                    conversationID = 762;
                    Global.playerglobals[0].GameConditions[32] = 3;
                    break;
                case 3:
                    conversationID = 763;
                    Global.playerglobals[0].GameConditions[32] = 4;
                    break;
                case 4:
                    conversationID = 764;
                    Global.playerglobals[0].GameConditions[32] = 5;
                    break;
                // The counter holds at 5, replaying 765, until LevelsBeaten[20] is 1. That visit
                // plays 766 and stores 6.
                case 5:
                    conversationID = 765;
                    if (Global.playerglobals[0].LevelsBeaten[20] == 1)
                    {
                        conversationID = 766;
                        Global.playerglobals[0].GameConditions[32] = 6;
                    }
                    break;
                // The counter holds at 6, replaying 767, until GameConditions[31] is 1. That visit
                // plays 768 and stores 7.
                case 6:
                    conversationID = 767;
                    if (Global.playerglobals[0].GameConditions[31] == 1)
                    {
                        conversationID = 768;
                        Global.playerglobals[0].GameConditions[32] = 7;
                    }

                    break;

                default:
                    conversationID = 769;
                    Global.playerglobals[0].GameConditions[32] = 8;
                    break;

            }

            // The four permafire traps appear only while step 6 is waiting. They sit at y 77, just
            // below the top line, with x 140, 150, 161 and 173 between the players and the
            // character.
            if (conversationID == 767)
            {
                fightscene.AddTrap(new Vector2(140, 77), TrapType.permafire);
                fightscene.AddTrap(new Vector2(150, 77), TrapType.permafire);
                fightscene.AddTrap(new Vector2(161, 77), TrapType.permafire);
                fightscene.AddTrap(new Vector2(173, 77), TrapType.permafire);

            }

            // The conversation is bound to the AICharacter and added before any other event, so it
            // is first in CutSceneEvents.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, conversationID, person);
            fightscene.CutSceneEvents.Add(cse);

            // This check runs after the switch. Because the default branch turns a stored 7 into
            // 8, both conditions hold only on the visit where step 6 has just stored 7 and played
            // 768.
            if (Global.playerglobals[0].GameConditions[31] == 1 && Global.playerglobals[0].GameConditions[32] == 7)
            {
                // The event is always constructed, but it is added only when
                // CharactersUnlocked[11] is 0. Otherwise the list goes straight from the
                // conversation to the end events.
                cse = new CutSceneEvent(fightscene, CutSceneEventType.characterunlocked, new Vector2(90, 90), true);
                if (Global.playerglobals[0].CharactersUnlocked[11] == 0)
                {
                    fightscene.CutSceneEvents.Add(cse);
                }
            }

            // Three identical endcutscene events at (1000, 105) follow the conversation and any
            // unlock event. Their x of 1000 lies past the right wall at 320.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // With the top line at 70, these starts are (65, 100), (60, 115), (55, 130) and (95,
            // 130). All lie left of the character at x 250 and the traps.
            fightscene.Player1Start = new Vector2(65, (float)fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, (float)fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, (float)fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, (float)fightscene.Boundaries[0].y + 60);




        }


        /// <summary>
        /// This room is the shell shared with CultRoom2 and CultRoom3. It differs from them only in
        /// the overlay's source x (1884 here) and in the doors' second and third arguments. Unlike
        /// KodoshinHouse it reads no saved progress and sets the players by EntryPoint.
        /// </summary>
        public void CultRoom1()
        {

           

            fightscene.CarryOverTime = true;
            fightscene.IsSealedRoom = true;
            fightscene.CarryOverLife = true;

            level.FreeZoom = 4.0f;

            // All three cult rooms use 1.75, below KodoshinHouse's 2.0.
            fightscene.ExperienceMultiplier = 1.75f;

            // Only the cult rooms set backgroundsoundindex1, all to 11.
            fightscene.backgroundsoundindex1 = 11;


            fightscene.Background_Name = "none";



            // Backgroundzoom must be set before the boundaries below, because each one multiplies
            // by it when constructed.
            fightscene.Backgroundzoom = 1.0f;

            fightscene.CameraOffsetY = -50f;


            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
            new Rectangle(385, 0, 320, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(image);

            // The origin (70 / 2, 43) is integer division, giving (35, 43): half the 70-wide
            // region and its full 43 height. Its depth of 9999.2f differs from the main image's
            // 9998f. CultRoom2 and CultRoom3 take regions at x 1674 and 1604 of the same size.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(125, 40), new Rectangle(0, 0, 0, 0),
            new Rectangle(1884, 253, 70, 43), Color.White, 0f, new Vector2(70 / 2, 43), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);



            // The doors sit at x 30 and x 290, at the left and right ends of the room. Both pass
            // true as the last argument. The left door's fourth argument is 1 here, 2 in CultRoom2
            // and 3 in CultRoom3. The right door's third argument is 69 here, 72 and 75 in the
            // others.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 110, 22, 1, true);
            fightscene.AddDoorToNewLevel(new Vector2(290f, 110f), 111, 69, 0, true);

            //Add Boundaries
            Boundary bound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // These are the same six boundaries as KodoshinHouse, in the same order. Index 0 must
            // remain the top line at y 70, because the Person rows and player starts read it.
            fightscene.Boundaries.Add(bound);
            //Bottom bound
            bound = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound);

            //Upleft Slope Wall
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(bound);

            //Upright Slope Wall
            bound = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound);

           

            //Right Wall
            bound = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);

            //Left Wall
            bound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);


            // The three variables are reassigned for each column, so after this block only
            // fightscene.Persons holds the earlier actors.
            Person person;

            // This builds a 3 by 3 block: columns at x 120, 155 and 190, rows at y 95, 100 and 115
            // (70 + 25, + 30, + 45). All nine use type 6, 1f and false, and start in
            // PersonState.waitforrange.
            person = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            Person personInEvilCult = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            Person personFlanger = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            // EntryPoint 0 lines the players up near the left door, from x 30 to 60. EntryPoint 1
            // lines them up near the right door, from x 264 to 294, and turns them left. Any other
            // value sets no start positions here, so the starts stay as fightscene held them.
            switch (fightscene.EntryPoint)
            {
                case 0:

                    // Player3 is placed nearest the room's interior on each side, at y 90.
                    // Player1, Player2 and Player4 step 10 units farther out and 10 lower,
                    // reaching y 120.
                    fightscene.Player3Start = new Vector2(60, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, (float)fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(264, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, (float)fightscene.Boundaries[0].y + 50);

                    // Only entry 1 assigns PlayersStartFacingLeft. Entry 0 does not reset it to
                    // false.
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }



            // Both of the first two entries equal 320, the right wall's x, where KodoshinHouse
            // uses 256.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

        }

        /// <summary>
        /// This builds the same room as CultRoom1, with the overlay taken from source x 1674 and
        /// door arguments 2 and 72 instead of 1 and 69. Settings order differs but every value
        /// matches.
        /// </summary>
        public void CultRoom2()
        {

            fightscene.CarryOverTime = true;

            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;

            level.FreeZoom = 4.0f;



            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.backgroundsoundindex1 = 11;


            fightscene.Background_Name = "none";



            // Backgroundzoom is set to 1.0 before any boundary is constructed, so each bound uses
            // its numbers unchanged.
            fightscene.Backgroundzoom = 1.0f;

            fightscene.CameraOffsetY = -50f;


            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
            new Rectangle(385, 0, 320, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(image);

            // The overlay keeps the same size, position, origin (35, 43) and depth as the other
            // cult rooms. Only the source x changes, to 1674.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(125, 40), new Rectangle(0, 0, 0, 0),
            new Rectangle(1674, 253, 70, 43), Color.White, 0f, new Vector2(70 / 2, 43), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);



            // The left door passes 2 where CultRoom1 passes 1. The right door passes 72 where
            // CultRoom1 passes 69.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 110, 22, 2, true);
            fightscene.AddDoorToNewLevel(new Vector2(290f, 110f), 111, 72, 0, true);

            //Add Boundaries
            Boundary bound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The top line must remain index 0, because the Person rows and player starts read
            // Boundaries[0].y.
            fightscene.Boundaries.Add(bound);
            //Bottom bound
            bound = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound);

            //Upleft Slope Wall
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(bound);

            //Upright Slope Wall
            bound = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound);



            //Right Wall
            bound = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);

            //Left Wall
            bound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);


            Person person;

            // This is the same nine-actor block as CultRoom1: columns x 120, 155 and 190, rows y
            // 95, 100 and 115, all waiting for range.
            person = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            Person personInEvilCult = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            Person personFlanger = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            // The start logic is identical to CultRoom1. Values other than 0 or 1 leave the starts
            // untouched.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, (float)fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(264, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, (float)fightscene.Boundaries[0].y + 50);

                    // Only entry 1 assigns PlayersStartFacingLeft. Entry 0 does not reset it to
                    // false.
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }



            // These entries match the right wall's x of 320, as in CultRoom1.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

        }

        /// <summary>
        /// This is the third copy of the cult room shell. It differs only in the overlay source x
        /// of 1604 and in door arguments 3 and 75.
        /// </summary>
        public void CultRoom3()
        {


            fightscene.CarryOverTime = true;

            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;

            level.FreeZoom = 4.0f;



            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.backgroundsoundindex1 = 11;


            fightscene.Background_Name = "none";



            // Backgroundzoom is assigned before the boundaries because each one is scaled when it
            // is built.
            fightscene.Backgroundzoom = 1.0f;

            fightscene.CameraOffsetY = -50f;


            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
            new Rectangle(385, 0, 320, 200), Color.White, 0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(image);

            // The overlay region at x 1604 is the same 70 by 43 size as the other cult rooms, with
            // the origin (35, 43) from integer division.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(125, 40), new Rectangle(0, 0, 0, 0),
            new Rectangle(1604, 253, 70, 43), Color.White, 0f, new Vector2(70 / 2, 43), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);



            // The left door's fourth argument is 3 here. The right door's third argument is 75,
            // continuing 69 and 72 from the other cult rooms.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 110, 22, 3, true);
            fightscene.AddDoorToNewLevel(new Vector2(290f, 110f), 111, 75, 0, true);

            //Add Boundaries
            Boundary bound = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The top line at y 70 is added first so it becomes Boundaries[0], the base for the
            // actors and starts below.
            fightscene.Boundaries.Add(bound);
            //Bottom bound
            bound = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(bound);

            //Upleft Slope Wall
            bound = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(bound);

            //Upright Slope Wall
            bound = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(bound);



            //Right Wall
            bound = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);

            //Left Wall
            bound = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(bound);


            Person person;

            // This is the same 3 by 3 Person block as the other cult rooms, placed between x 120
            // and 190 and y 95 to 115.
            person = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            Person personInEvilCult = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            Person personFlanger = new Person(level, this.fightscene, new Vector2(120, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(155, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            person = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 25), 6, 1f, false, PersonState.waitforrange);
            personInEvilCult = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 30), 6, 1f, false, PersonState.waitforrange);
            personFlanger = new Person(level, this.fightscene, new Vector2(190, (float)this.fightscene.Boundaries[0].y + 45), 6, 1f, false, PersonState.waitforrange);
            this.fightscene.Persons.Add(person);
            this.fightscene.Persons.Add(personInEvilCult);
            this.fightscene.Persons.Add(personFlanger);

            // EntryPoint 0 starts the players at the left door and EntryPoint 1 at the right door
            // facing left. Other values leave the starts unchanged.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, (float)fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(264, (float)fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, (float)fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, (float)fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, (float)fightscene.Boundaries[0].y + 50);

                    // Only entry 1 assigns PlayersStartFacingLeft. Entry 0 does not reset it to
                    // false.
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }



            // Both of the first two entries equal 320, the right wall's x, as in the other cult
            // rooms.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

        }

    }
}
