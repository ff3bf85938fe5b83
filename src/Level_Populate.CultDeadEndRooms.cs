/*
 * Each method configures the shared fightscene and level for one small sealed interior room. They
 * set scene flags, add background images, a door, collision boundaries, characters and the player
 * start positions. Boundaries go in before anything that reads fightscene.Boundaries[0].y, so the
 * ground line added first (at y 70 if the list starts empty) is the height every spawn is offset
 * from. The two dead-end rooms choose player starts from fightscene.EntryPoint. SteveandAshRoom
 * adds two AI characters and a scripted list of cutscene events instead of enemies.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;



namespace TaskForce
{
    /// <summary>
    /// Populates the level objects in FightScene.cs based
    /// on level ID.
    /// </summary>
    partial class Level_Populate
    {

        /// <summary>
        /// Builds a room holding one captured tania and no hostile persons. Unlike the other rooms
        /// here, it sets CarryOverLife to false.
        /// </summary>
        public void CultMissFistPuncherRoom()
        {

            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = false;

            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.backgroundsoundindex1 = (int)BackgroundSound.Jap;

            // Backgroundzoom is set before the boundaries below because their y and width are
            // multiplied by it; at 1f, 70 and 2500 pass through unchanged.
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;

            // Both interior pieces come from the same sheet, using 320x200 sources at x 385 and
            // 585; the second is drawn 104 units to the right. Each image gets its own last
            // argument (9998, 9998.1, then 9998.2 for the window), in the order they are added.
            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "interiors1", new Vector2(0 + 104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "Graphics/Backgrounds/Stock/barred window", new Vector2(80, 20), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 32, 28), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(background);
            // The three rooms in this file that add a door use the same position and second
            // argument; only the third argument differs (70 here, 64 and 66 in the dead-end
            // rooms).
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 70, 1, true);

            // Two horizontal lines, 2500 wide and 1 high, at y 70 and y 150. Spawn heights used
            // below, from 95 to 130, fall between them.
            Boundary groundtile = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile);
            Boundary groundtile2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile2);

            // The slopes are 60x60 at x 0 and x 204, so the right one spans x 204 to 264 and
            // reaches past the wall at 256.
            Boundary leftsideslope = new Boundary(0,65, 60, 60, BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(leftsideslope);
            Boundary rightsideslope = new Boundary(204, 65, 60, 60, BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(rightsideslope);
            // Only a right-side blocker is added here, using the four-argument form with width 0.
            // The other rooms add 1-wide blockers at both x 0 and x 256 through the six-argument
            // form.
            Boundary wallblocker1 = new Boundary(256, 0, 0, 300);
            fightscene.Boundaries.Add(wallblocker1);

            // The spawn is offset from Boundaries[0].y, so with the ground at 70 this person
            // starts at (170, 95).
            Person tania = new Person(level, fightscene,new  Vector2(170, fightscene.Boundaries[0].y + 25), (int)PersonType.tania, 1, false, PersonState.captured);
            fightscene.Persons.Add(tania);


            
            // Every room in this file uses the same list; its first two entries equal the x of the
            // right wall blocker.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
            // There is no EntryPoint check here, so the starts are always on the left: with the
            // ground at 70 they are (65,100), (60,115), (55,130) and (95,130).
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);



            
        }


        /// <summary>
        /// A sealed room with three cultists waiting to come into range. It has doors on both
        /// sides, chosen by EntryPoint.
        /// </summary>
        public void CultDeadEndRoom1()
        {

            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;

            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.backgroundsoundindex1 = (int)BackgroundSound.Jap;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;

            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "interiors1", new Vector2(0 + 104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 64, 1, true);

            Boundary groundtile = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile);
            // The lower line sits at 144 here rather than 150, so the band is 6 units shallower
            // than in CultMissFistPuncherRoom.
            Boundary groundtile2 = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile2);

            Boundary leftsideslope = new Boundary(0, 65, 60, 60, BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(leftsideslope);
            Boundary rightsideslope = new Boundary(204, 65, 60, 60, BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(rightsideslope);
            // The walls at x 256 and x 0 close both sides of the 256-wide room.
            Boundary wallblocker1 = new Boundary(256, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);
            wallblocker1 = new Boundary(0, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);

            // The variables are named tania but hold cultists: two of one type and one of another,
            // at x 190 to 230, which is the right half of the room.
            Person tania = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), (int)PersonType.bluecultist, 1, false, PersonState.waitforrange);
            Person tania2 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 30), (int)PersonType.bluecultist, 1, false, PersonState.waitforrange);
            Person tania3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 45), (int)PersonType.redblackcultist, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(tania);
            fightscene.Persons.Add(tania2);
            fightscene.Persons.Add(tania3);
            



            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
            // Case 0 places the players on the left at x 30 to 60. Case 1 places them at x 264 to
            // 294, just past the right wall at 256, facing left. Any other EntryPoint value leaves
            // all four start positions and the facing flag as they were before this method ran.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    {
                        // The y offsets run 20, 30, 40, 50 in the order Player3, 1, 2, 4; with the
                        // ground at 70 that is y 90 to 120.
                        fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    }
                    break;
                case 1:
                    {
                        fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);
                        fightscene.PlayersStartFacingLeft = true;
                    }
                    break;
            }



        }

        /// <summary>
        /// Same layout as CultDeadEndRoom1, with a different door argument and nine enemies instead
        /// of three.
        /// </summary>
        public void CultDeadEndRoom2()
        {

            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;

            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.75f;

            fightscene.backgroundsoundindex1 = (int)BackgroundSound.Jap;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;

            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "interiors1", new Vector2(0 + 104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 66, 1, true);

            Boundary groundtile = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile);
            Boundary groundtile2 = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile2);

            Boundary leftsideslope = new Boundary(0, 65, 60, 60, BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(leftsideslope);
            Boundary rightsideslope = new Boundary(204, 65, 60, 60, BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(rightsideslope);
            Boundary wallblocker1 = new Boundary(256, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);
            wallblocker1 = new Boundary(0, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);

            // Nine persons of type 7 are added in three groups of three. The three variables are
            // reused, but each object is added to Persons before its variable is reassigned, so
            // all nine stay in the list. Their x values all fall between 150 and 230.
            Person tania = new Person(level, fightscene, new Vector2(220, fightscene.Boundaries[0].y + 25), 7, 1, false, PersonState.waitforrange);
            Person tania2 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 30), 7, 1, false, PersonState.waitforrange);
            Person tania3 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 45), 7, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(tania);
            fightscene.Persons.Add(tania2);
            fightscene.Persons.Add(tania3);

            tania = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 25), 7, 1, false, PersonState.waitforrange);
            tania2 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30), 7, 1, false, PersonState.waitforrange);
            tania3 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 45), 7, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(tania);
            fightscene.Persons.Add(tania2);
            fightscene.Persons.Add(tania3);

            tania = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), 7, 1, false, PersonState.waitforrange);
            tania2 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 30), 7, 1, false, PersonState.waitforrange);
            tania3 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 45), 7, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(tania);
            fightscene.Persons.Add(tania2);
            fightscene.Persons.Add(tania3);


            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            // Identical to the entry handling in CultDeadEndRoom1, including leaving the starts
            // untouched for EntryPoint values other than 0 and 1.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    {
                        fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    }
                    break;
                case 1:
                    {
                        fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);
                        fightscene.PlayersStartFacingLeft = true;
                    }
                    break;
            }



        }

        /// <summary>
        /// A scripted room with no enemies. Two AI characters face each other, and a cutscene
        /// sequence runs a conversation, a move, a second conversation, an optional character
        /// unlock and level completion.
        /// </summary>
        public void SteveandAshRoom()
        {
             
            // The timer is turned off for this room; CarryOverTime is still set on the next line.
            fightscene.TimerActiveOnThisLevel = false;
            
             fightscene.CarryOverTime = true;
            // Adds 32 to the scene's UnlockLevels list each time this method runs.
            fightscene.UnlockLevels.Add(32);
             
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50;

            // Uses the sources at x 705 and 905 of the same sheet, laid out like the other rooms.
            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(705, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);
            background = new BackgroundImage(fightscene, "interiors1", new Vector2(0 + 104, 0), new Rectangle(0, 0, 0, 0), new Rectangle(905, 0, 320, 200), Color.White, 0, new Vector2(0, 0), .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);

            // The three objects are placed by numeric type only; none of these rooms adds a door
            // here.
            fightscene.AddObject(new Vector2(27,110),103);
            fightscene.AddObject(new Vector2(105, 80), 243);
            fightscene.AddObject(new Vector2(145, 80), 244);

            Boundary groundtile = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile);
            Boundary groundtile2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(groundtile2);

            Boundary leftsideslope = new Boundary(0, 65, 60, 60, BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(leftsideslope);
            Boundary rightsideslope = new Boundary(204, 65, 60, 60, BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(rightsideslope);
            Boundary wallblocker1 = new Boundary(256, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);
            wallblocker1 = new Boundary(0, 0, 1, 300, BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(wallblocker1);

            // Steve at x 170 faces left and Ash at x 150 faces right, so they face each other.
            // TurnManually is set before each Face call.
            AICharacter Steve = new AICharacter(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30), TaskForceMember.steve, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(Steve);
            Steve.TurnManually = true;
            Steve.FaceLeft();

            AICharacter Ash = new AICharacter(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 25), TaskForceMember.ash, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(Ash);
            Ash.TurnManually = true;
            Ash.FaceRight();


            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };
            // The values are given as a pair, 60 and 9999, next to the ProgressList.
            fightscene.CutSceneTriggerList = new int[] { 60, 9999 };

            // Events are added in the order they are meant to run: conversation 415 spoken by
            // Steve, a move to (140, ground+30), then conversation 416.
            CutSceneEvent cutscene = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 415, Steve);
            fightscene.CutSceneEvents.Add(cutscene);
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140, fightscene.Boundaries[0].y + 30),false);
            fightscene.CutSceneEvents.Add(cutscene);
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 416, Steve);
            fightscene.CutSceneEvents.Add(cutscene);
            // The unlock event is always built but is added only if player one's
            // CharactersUnlocked entry for Ash is 0 when the room is populated. The list therefore
            // holds 8 events when Ash is locked and 7 when unlocked, which shifts the index of
            // every later event by one.
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.characterunlocked,new Vector2(90,90), true);
            if (Global.playerglobals[0].CharactersUnlocked[(int)TaskForceMember.ash] == 0)
            {
                fightscene.CutSceneEvents.Add(cutscene);
            }
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.levelcomplete, new Vector2(90, 90), true);
            fightscene.CutSceneEvents.Add(cutscene);


            // Three identical end events close the list, each at (1000, 105).
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);
            cutscene = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cutscene);
            



            // Player starts are set without checking EntryPoint and match CultMissFistPuncherRoom:
            // x 65, 60, 55 and 95, at ground+30, +45, +60 and +60.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);



            
        }

        

        
        

    }
}
