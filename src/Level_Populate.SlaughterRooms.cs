/*
 * Two setup methods fill the shared fightscene and level members with one sealed boardroom layout:
 * scene flags, three background images, six boundaries, five dead bodies, six chairs, a table, a
 * sword, spawn arrays, cut-scene events and four player starts. Both add the boundaries first,
 * because nearly every later Y is an offset from fightscene.Boundaries[0].y. They differ in who
 * stands at (205, floor + 40). ChopChopSlaughterRoom adds a lastboss AICharacter, while
 * TareanSlaughterRoom adds a Boss1 Person waiting for range and has one fewer conversation.
 * Neither method clears the lists it appends to.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        #region ChopChopSlaughterRoom
        /// <summary>
        /// Builds the lastboss version of the room by writing straight into fightscene and level.
        /// The boundaries must be in the list before any line reads Boundaries[0], so the order of
        /// the sections below matters.
        /// </summary>
        public void ChopChopSlaughterRoom()
        {
            // With the timer off, remaining time and life still carry over from the previous
            // scene. The room also puts boardroom5 on the unlock list and is marked sealed.
            fightscene.TimerActiveOnThisLevel = false;
            fightscene.CarryOverTime = true;
            fightscene.UnlockLevels.Add((int)FightSceneType.boardroom5);
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5f;
            fightscene.Background_Name = "none";
            // Backgroundzoom is set here, before any boundary reads it. With it at 1, every
            // (int)(n * Backgroundzoom) below yields n, so 70 * 1 = 70.
            fightscene.Backgroundzoom = 1;

            //CAMERA Y offset
            fightscene.CameraOffsetY = 0;

            //BACKGROUND IMAGE ADITIONS
            BackgroundImage bi = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 000, 000), new Rectangle(1025, 0, 320, 200), Color.Blue, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f); fightscene.BackgroundImages.Add(bi);
            // The second interiors1 slice is drawn 104 pixels right of the first and sourced 200
            // pixels further along the sheet (1225 versus 1025). The final argument steps 9998,
            // 9998.1, 9998.2 across the three images that are added.
            bi = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 000, 000), new Rectangle(1225, 0, 320, 200), Color.Blue, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f); fightscene.BackgroundImages.Add(bi);
            bi = new BackgroundImage(fightscene, "boardroom", new Vector2(10, 40), new Rectangle(0, 0, 000, 000), new Rectangle(0, 0, 248, 104), Color.Black, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.2f); fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "boardroom", new Vector2(0, 0), new Rectangle(0, 0, 200, 160), new Rectangle(0, 104, 050, 040), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            // The sword uses the absolute point (27, 110) rather than an offset from
            // Boundaries[0], so it stays put if the floor lines or Backgroundzoom change.
            fightscene.AddObject(new Vector2(27, 110), (int)ObjectType.ChopChopSword);

            //BOUNDARY ADDITIONS
            Boundary boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // This first boundary is the one every later Boundaries[0].y lookup reads. Inserting
            // another boundary ahead of it would move the bodies, chairs, boss, cut-scene targets
            // and player starts all at once.
            fightscene.Boundaries.Add(boundary);
            // The second line matches the first in x 0 and length 2500 and differs only in its
            // second value, 150 versus 70.
            Boundary boundary2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            // The left and right slants share 65 and the 60 by 60 values. They differ only in x (0
            // versus 204) and in slope type, uptop versus downtop.
            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);//START SLANT-LEFT
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);//START SLANT-RIGHT
            fightscene.Boundaries.Add(boundary);
            // Scaling 0 by Backgroundzoom still gives 0 at any zoom, so only x 256 and the 300
            // value would grow if the zoom changed.
            boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom)); fightscene.Boundaries.Add(boundary);//MID BOUNDARY
            // Unlike its neighbours, the first argument 21 is not multiplied by Backgroundzoom. At
            // zoom 2 the other three values would double, to 130, 200 and 200, while x stayed 21.
            boundary= new Boundary(21, (int)(65 * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);//START SLANT-EXTENDER
            fightscene.Boundaries.Add(boundary);

            //====DEAD BODIES====
            Person deadperson = new Person(level,fightscene, new Vector2(203, (fightscene.Boundaries[0].y) + 25), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            // Each body is a Person in the dead state with the same 399 and false arguments. Their
            // offsets run from floor + 15 to floor + 65. If Boundaries[0].y were 70, this first
            // body would lie at (203, 95).
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level, fightscene, new Vector2(190, (fightscene.Boundaries[0].y) + 15), (int)PersonType.Muscleman1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level,fightscene, new Vector2(232, (fightscene.Boundaries[0].y) + 55), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level,fightscene, new Vector2(40, (fightscene.Boundaries[0].y) + 45), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level,fightscene, new Vector2(20, (fightscene.Boundaries[0].y) + 65), (int)PersonType.Suit3, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);

            //====DEAD CHAIRS====
            fightscene.AddObject(new Vector2(190, (fightscene.Boundaries[0].y) + 15), (int)ObjectType.Chair);
            // Chairs go through AddObject rather than the Persons list. The chair just above, at
            // (190, floor + 15), sits on exactly the same point as the Muscleman1 body.
            fightscene.AddObject(new Vector2(220, (fightscene.Boundaries[0].y) + 45), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(140, (fightscene.Boundaries[0].y) + 55), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(150, (fightscene.Boundaries[0].y) + 35), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(70, (fightscene.Boundaries[0].y) + 25), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(50, (fightscene.Boundaries[0].y) + 55), (int)ObjectType.Chair);

            //====DEAD TABLE====
            fightscene.AddObject(new Vector2(135, 60), (int)ObjectType.DeadTable);

            //====AI CHARACTERS====
            AICharacter ai = new AICharacter(level, fightscene, new Vector2(205, (fightscene.Boundaries[0].y) + 40), TaskForceMember.lastboss, LogicalGamerIndex.One);
            // TurnManually is set before FaceLeft is called. At x 205 the character is placed
            // right of every player start (x 35 to 70), so facing left points toward them.
            fightscene.AICharacters.Add(ai); ai.TurnManually = true; ai.FaceLeft();

            //ENEMY GENERATION LIST FOR LEVEL
            fightscene.ProgressList = new int[] { (int)PersonType.Muscleman2, (int)PersonType.Muscleman2, 2400, 3000 };
            // Both arrays are assigned outright, not appended to. ProgressList mixes two
            // PersonType values cast to int with two plain numbers in a single int array.
            fightscene.CutSceneTriggerList = new int[] { 40, 9999 };

            //Character Offset
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            // Player 3 has no vertical offset (+00), while players 2 and 4 share -10 and differ in
            // x, -10 versus -38.
            fightscene.Player3MoveToOffset = new Vector2(-28, +00);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);

            //CUTSCENE 
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(75, (fightscene.Boundaries[0].y) + 30), false);//MOVE TO THESE COORDONATES
            
            //DIALOG
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, -1 /* Level5_Dialog1: no such conversation */, ai);//FORCE MARS TO SAY THIS QUOTE
            // Events are appended to CutSceneEvents in the order added. This conversation, tied to
            // ai, is followed by the level complete and the three end events below.
            fightscene.CutSceneEvents.Add(cse);
            
            //MOVE TO
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(70, (fightscene.Boundaries[0].y) + 30), false);//MOVE TO THESE COORDONATES
            cse = new CutSceneEvent(fightscene, CutSceneEventType.turnleft, -1 /* Level5_Dialog2: no such conversation */, ai);//FORCE MARS TO FACE LIKE THAT
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, -1 /* Level5_Dialog2: no such conversation */, ai);//FORCE MARS TO SAY THIS QUOTE

            // The point (90, 90) is a literal, not tied to Boundaries[0]. This event passes true,
            // like the three end events, while the move-to events pass false.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.levelcomplete, new Vector2(90, 90), true);//DO A LEVEL COMPLETE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            // The three end events are identical. Each Y is the literal 70 + 35 = 105 rather than
            // a Boundaries[0] read, so it would not follow the floor if Backgroundzoom changed.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);


            // Starts are set last but still read Boundaries[0]. For example, player 3 begins at
            // (35, floor + 50). All four begin left of the boss at x 205.
            fightscene.Player1Start = new Vector2(70, (fightscene.Boundaries[0].y) + 30);
            fightscene.Player2Start = new Vector2(45, (fightscene.Boundaries[0].y) + 35);
            fightscene.Player3Start = new Vector2(35, (fightscene.Boundaries[0].y) + 50);
            fightscene.Player4Start = new Vector2(55, (fightscene.Boundaries[0].y) + 45);
        }
        #endregion


        #region TareanSlaughterRoom
        /// <summary>
        /// Builds the Tarean version of the same room. Flags, images, boundaries, bodies, chairs,
        /// table, arrays and player starts match ChopChopSlaughterRoom. The differences are a Boss1
        /// Person in place of the AI character and one conversation before the closing events.
        /// </summary>
        public void TareanSlaughterRoom()
        {
            // These are the same rules as the other room, including adding boardroom5 to
            // UnlockLevels, so whichever room runs contributes that same entry.
            fightscene.TimerActiveOnThisLevel = false;
            fightscene.CarryOverTime = true;
            fightscene.UnlockLevels.Add((int)FightSceneType.boardroom5);
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5f;
            fightscene.Background_Name = "none";
            // As before, setting Backgroundzoom to 1 here makes every scaled boundary value below
            // equal its literal.
            fightscene.Backgroundzoom = 1;

            //CAMERA Y offset
            fightscene.CameraOffsetY = 0;

            //BACKGROUND IMAGE ADITIONS
            BackgroundImage bi = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 000, 000), new Rectangle(1025, 0, 320, 200), Color.Blue, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f); fightscene.BackgroundImages.Add(bi);
            bi = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 000, 000), new Rectangle(1225, 0, 320, 200), Color.Blue, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f); fightscene.BackgroundImages.Add(bi);
            bi = new BackgroundImage(fightscene, "boardroom", new Vector2(10, 40), new Rectangle(0, 0, 000, 000), new Rectangle(0, 0, 248, 104), Color.Black, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.2f); fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "boardroom", new Vector2(0, 0), new Rectangle(0, 0, 200, 160), new Rectangle(0, 104, 050, 040), Color.White, 0.0f, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.AddObject(new Vector2(27, 110), (int)ObjectType.ChopChopSword);

            //BOUNDARY ADDITIONS
            Boundary boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // This first boundary again anchors every Boundaries[0].y offset in this method,
            // including Tarean's spawn point at floor + 40.
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);//START SLANT-LEFT
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);//START SLANT-RIGHT
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom)); fightscene.Boundaries.Add(boundary);//MID BOUNDARY
            // As in the other room, x 21 is left unscaled while the remaining values pass through
            // Backgroundzoom.
            boundary  = new Boundary(21, (int)(65 * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);//START SLANT-EXTENDER
            fightscene.Boundaries.Add(boundary);

            //====DEAD BODIES====
            Person deadperson = new Person(level, fightscene, new Vector2(203, (fightscene.Boundaries[0].y) + 25), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            // These are the same five dead bodies at the same offsets as in ChopChopSlaughterRoom.
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level, fightscene, new Vector2(190, (fightscene.Boundaries[0].y) + 15), (int)PersonType.Muscleman1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level, fightscene, new Vector2(232, (fightscene.Boundaries[0].y) + 55), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level, fightscene, new Vector2(40, (fightscene.Boundaries[0].y) + 45), (int)PersonType.ACT1_MediumDude1, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);
            deadperson = new Person(level, fightscene, new Vector2(20, (fightscene.Boundaries[0].y) + 65), (int)PersonType.Suit3, 399, false, PersonState.dead);
            fightscene.Persons.Add(deadperson);


            //====AI CHARACTERS====
            Person tarean = new Person(level, fightscene, new Vector2(205, (fightscene.Boundaries[0].y) + 40), (int)PersonType.Boss1, 0, false, PersonState.waitforrange);
            // Tarean is a Person in the waitforrange state, not an AICharacter. It passes 0 where
            // the dead bodies pass 399. WaitForWhatRange is set after construction and before the
            // Person enters Persons.
            tarean.WaitForWhatRange = 0; 
            fightscene.Persons.Add(tarean);

            //====DEAD CHAIRS====
            fightscene.AddObject(new Vector2(190, (fightscene.Boundaries[0].y) + 15), (int)ObjectType.Chair);
            // Here the chairs are added after the boss, the reverse of ChopChopSlaughterRoom,
            // where they come before the AI character.
            fightscene.AddObject(new Vector2(220, (fightscene.Boundaries[0].y) + 45), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(140, (fightscene.Boundaries[0].y) + 55), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(150, (fightscene.Boundaries[0].y) + 35), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(70, (fightscene.Boundaries[0].y) + 25), (int)ObjectType.Chair);
            fightscene.AddObject(new Vector2(50, (fightscene.Boundaries[0].y) + 55), (int)ObjectType.Chair);

            //====DEAD TABLE====
            fightscene.AddObject(new Vector2(135, 60), (int)ObjectType.DeadTable);

            //ENEMY GENERATION LIST FOR LEVEL
            fightscene.ProgressList = new int[] { (int)PersonType.Muscleman2, (int)PersonType.Muscleman2, 2400, 3000 };
            // These are the same spawn and trigger arrays as the other room, again assigned rather
            // than appended.
            fightscene.CutSceneTriggerList = new int[] { 40, 9999 };

            //Character Offset
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, +00);
            // The move-to offsets for players 2 to 4 repeat the other room's values.
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);

            //CUTSCENE 
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(75, (fightscene.Boundaries[0].y) + 30), false);//MOVE TO THESE COORDONATES
            // The conversation takes the tarean Person, so it must follow tarean's creation. It is
            // the first event placed in CutSceneEvents.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, -1 /* Level6_Dialog1: no such conversation */, tarean);//FORCE TAREAN TO SAY THIS QUOTE
            fightscene.CutSceneEvents.Add(cse);

            // The closing sequence matches the other room: a level complete at the literal (90,
            // 90), then three end events at (1000, 105).
            cse = new CutSceneEvent(fightscene, CutSceneEventType.levelcomplete, new Vector2(90,90), true);//DO A LEVEL COMPLETE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 70 + 35), true);//END CUTSCENE MANUALLY
            fightscene.CutSceneEvents.Add(cse);


            // Starts match the other room. If Boundaries[0].y were 70, player 1 would begin at
            // (70, 100) and player 2 at (45, 105).
            fightscene.Player1Start = new Vector2(70, (fightscene.Boundaries[0].y) + 30);
            fightscene.Player2Start = new Vector2(45, (fightscene.Boundaries[0].y) + 35);
            fightscene.Player3Start = new Vector2(35, (fightscene.Boundaries[0].y) + 50);
            fightscene.Player4Start = new Vector2(55, (fightscene.Boundaries[0].y) + 45);
        }
        #endregion
    }
}
