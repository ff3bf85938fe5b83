/*
 * Fills a fight scene with the content of one of three rooms, one method per room. Each method
 * writes scene settings, queues layered background images, adds boundary rectangles, places
 * non-player characters and sets player start points on the shared fightscene and level fields. In
 * every method Boundaries[0] is added first, so later positions are written as offsets from its y.
 * Two methods also fill CutSceneTriggerList and append CutSceneEvents in the order they should
 * run, keeping references to the characters those events act on. Arcade and Hangar end by setting
 * SaveLine to 0 and copying the scene's Type into Global.ContinueFightIndex.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Builds a sealed room with nine persons standing in a three by three block and a door at
        /// each end. The player start layout is picked from fightscene.EntryPoint.
        /// </summary>
        public void Arcade()
        {
            fightscene.CarryOverTime = true;
            fightscene.ExperienceMultiplier = 2.25f;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.Background_Name = "none";
            // Backgroundzoom is set to 1 before any boundary is built, because every boundary
            // coordinate below is multiplied by it. With 1 each product equals the written number,
            // e.g. 75 * 1 = 75.
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            // One tint shared by the two backdrop pieces; the sign below passes Color.White
            // instead of this value.
            Color lightingcolor = Color.Blue;

            //bgx
            BackgroundImage bb = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(705, 0, 320, 200), lightingcolor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);

            fightscene.BackgroundImages.Add(bb);

            // The second backdrop piece starts at x 155 and samples the sheet 100 pixels further
            // right than the first (805 against 705). Its depth of 9998.1 differs from the first
            // piece's 9998, so the two overlapping 320-wide images are not given equal depth.
            bb = new BackgroundImage(fightscene, "interiors1", new Vector2(155, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(805, 0, 320, 200), lightingcolor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);

            fightscene.BackgroundImages.Add(bb);

           // The sign uses origin (0, 50), the bottom-left corner of its 350 by 50 source
           // rectangle, and depth 9999.2, apart from both backdrop pieces.
           bb = new BackgroundImage(fightscene, "interiors1", new Vector2(40, 60),
                new Rectangle(0, 0, 0, 0), new Rectangle(1603, 201, 350, 50), Color.White, 0, new Vector2(0, 50), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(bb);    //labs sign



            // Both doors sit at y 110, at x 27 and x 403, which lies between the walls at x 0 and
            // x 420 added below.
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 77, 2, false);  //from lasers to this one
            fightscene.AddDoorToNewLevel(new Vector2(403, 110), 108, 93, 0, true);  //from this one to bridge


            //boundaries
            Boundary b = new Boundary(0, (int)(75 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // Boundaries[0] must stay the line at y 75. Every person and player start below is
            // placed at Boundaries[0].y plus an offset, so adding another boundary first would
            // move them all.
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(133 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The second 2500-wide, 1-high line is at y 133. The starts and persons below fall
            // between it and the first line, e.g. 75 + 50 = 125, which is less than 133.
            fightscene.Boundaries.Add(b);

            // Sloped 60 by 60 pieces at y 65, one at each end of the room: uptop at x 0 and
            // downtop at x 370.
            b = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b);
            b = new Boundary((int)(370 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(b);

            //boundaries that act as a wall to separate room 2 from 3
            b = new Boundary((int)(420 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            // Both walls are 1 wide and 300 high from y 0, so they cross both horizontal lines.
            fightscene.Boundaries.Add(b);
            b = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b);

            //add persons
            Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 11, 1, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), 11, 1, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 11, 1, false, PersonState.waitforrange);
            // Nine persons stand in three columns at x 120, 155 and 190, each column at offsets
            // 25, 30 and 45 from Boundaries[0].y (y 100, 105 and 120 here), all in
            // PersonState.waitforrange. The three variables are reused for each column once the
            // earlier instances are in the list.
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person = new Person(level, fightscene, new Vector2(155, fightscene.Boundaries[0].y + 25), 11, 1, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(155, fightscene.Boundaries[0].y + 30), 11, 1, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(155, fightscene.Boundaries[0].y + 45), 11, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            person = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 25), 11, 1, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 30), 11, 1, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(190, fightscene.Boundaries[0].y + 45), 11, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);


            // The first two entries, 420, equal the x of the dividing wall added above. The whole
            // array is replaced here, so it always holds these four values after this method.
            fightscene.ProgressList = new int[4] { 420,   420, 2400, 3000 };

            // EntryPoint picks the start layout. Values -1 and 0 share the left-side layout, 1
            // uses the right side facing left, and any other value leaves all four starts as they
            // were before this method.
            switch (fightscene.EntryPoint)
            {
                default:
                    break;
                case -1:
                case 0:
                    // The left layout staggers the players diagonally: x 60, 50, 40 and 30 with
                    // offsets 20 to 50. With the top line at 75, they stand at y 95 to 125.
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    // The right layout runs from x 264 to 294. PlayersStartFacingLeft is assigned
                    // only in this case; case 0 does not touch it.
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            

            // Both values are written after the room is populated. Global.ContinueFightIndex is
            // reached through the type name, so it keeps this scene's Type after the method
            // returns.
            fightscene.SaveLine = 0;

            Global.ContinueFightIndex = fightscene.Type;

        }    //arcade

        /// <summary>
        /// Builds an unsealed room with three persons in PersonState.dead, an AI character facing
        /// right, and a cutscene whose events are queued in run order. It sets neither SaveLine nor
        /// Global.ContinueFightIndex and does not read EntryPoint.
        /// </summary>
        public void ZotmeisterRoom()
        {
            // Of the three methods here, only this one sets TimerActiveOnThisLevel.
            fightscene.TimerActiveOnThisLevel = true;
            fightscene.CarryOverTime = true;
            
            
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = false;
            level.FreeZoom = 5;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = 0;

            Color lightingcolor =  Color.Blue;

            //bgx
            BackgroundImage bb = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(705, 0, 320, 200), lightingcolor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);

            fightscene.BackgroundImages.Add(bb);

            // The second backdrop piece starts at x 104 and samples x 905 of the sheet, 200 pixels
            // past the first piece and 100 past Arcade's second piece.
            bb = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0),
                new Rectangle(0, 0, 0, 0), new Rectangle(905, 0, 320, 200), lightingcolor, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);

            fightscene.BackgroundImages.Add(bb);

            // Only this one door is added, at x 27, y 110.
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 92, 1, false);  //from lasers to this one


            //boundaries


            Boundary b = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // Horizontal lines at y 70 and 150. Boundaries[0].y, which is 70, is the base for
            // every person, character and player position below.
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);

            // The corner slopes sit at x 0 and x 204, each 60 by 60 from y 65.
            b = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true); //left
            fightscene.Boundaries.Add(b);
            b = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true); //right
            fightscene.Boundaries.Add(b);

           
            //boundary in the middle
            b = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            // Walls at x 256 and x 0, both 1 wide and 300 high; the value 256 appears again as the
            // first two ProgressList entries.
            fightscene.Boundaries.Add(b);
            b = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b);

           

            //add persons
            //old friends
            Person person = new Person(level, fightscene, new Vector2(130, fightscene.Boundaries[0].y + 10), 89, 199, false, PersonState.dead);
            Person person2 = new Person(level, fightscene, new Vector2(175, fightscene.Boundaries[0].y + 30), 91, 199, false, PersonState.dead);
            Person person3 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 45), 88, 199, false, PersonState.dead);
            // The three persons use different type arguments and the same 199, all in
            // PersonState.dead, at y 80, 100 and 115.
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);


            //zot
            AICharacter zotmeister = new AICharacter(level, fightscene, new Vector2(130, fightscene.Boundaries[0].y + 40), TaskForceMember.zotmeister, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(zotmeister);
            // TurnManually is set before FaceRight. The turnleft cutscene event queued below names
            // the same character.
            zotmeister.TurnManually = true;
            zotmeister.FaceRight();


            
            fightscene.ProgressList = new int[4] { 256,    256, 2400, 3000 };

            // This room has two trigger values, 60 and 9999.
            fightscene.CutSceneTriggerList = new int[] { 60, 9999 };
            // Events are appended in run order: a conversation, a turn, a move, a second
            // conversation, an optional unlock, then three endcutscene events.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 442, zotmeister);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.turnleft, 444, zotmeister);
            fightscene.CutSceneEvents.Add(cse);
            // This movetoposition event takes a point 30 below the top line (y 100) and false, not
            // a character.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 444, zotmeister);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.characterunlocked, new Vector2(90, 90), true);
            // The unlock event is always built but is added only when CharactersUnlocked[10] of
            // the first player's globals is 0. When it is skipped, the queue is one event shorter
            // and the endcutscene events each move up a slot.
            if (Global.playerglobals[0].CharactersUnlocked[10] == 0)
            {
                fightscene.CutSceneEvents.Add(cse);
            }

            // Three identical endcutscene events follow, each at (1000, 105) with true.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);


            // These starts do not depend on EntryPoint: x 65, 60, 55 and 95 at y 100, 115, 130 and
            // 130, given the top line at 70. All four stay above the second line at 150.
            fightscene.Player1Start = new Vector2(65, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(60, fightscene.Boundaries[0].y + 45);
            fightscene.Player3Start = new Vector2(55, fightscene.Boundaries[0].y + 60);
            fightscene.Player4Start = new Vector2(95, fightscene.Boundaries[0].y + 60);



        }    // zotmeisterroom

        /// <summary>
        /// Builds a long hangar with a named boss, six guards in two groups of three, and an
        /// opening cutscene that sets everyone to PersonState.attack. It also sets fixed player
        /// starts with follow offsets.
        /// </summary>
        public void Hangar()
        {
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 5; //space
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3f;
            level.FreeZoom = 4;
            fightscene.CameraOffsetY = 90;
            fightscene.CameraPosition = 600;

            Color lightingcolor = Color.White;

            // Five copies of the same 558 by 200 image are laid side by side at x -448, 109, 667,
            // 1226 and 1785, all at depth 9999. Together they span from -448 to 1785 + 558 = 2343.
            BackgroundImage bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(-448, 0),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), lightingcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);

            fightscene.BackgroundImages.Add(bb);

            bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(109, 0),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), lightingcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);

            fightscene.BackgroundImages.Add(bb);

            bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(667, 0),
               new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), lightingcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);

            fightscene.BackgroundImages.Add(bb);

            bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(1226, 0),
              new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), lightingcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);

            fightscene.BackgroundImages.Add(bb);

            bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/hangar3", new Vector2(1785, 0),
              new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 558, 200), lightingcolor, 0, new Vector2(0, 0), 1f, SpriteEffects.None, 9999f);

            fightscene.BackgroundImages.Add(bb);

            // The loop runs for ix = 110, 668, 1226 and 1784, then stops at 2342. Each pass makes
            // three AddObject calls and adds two rocket images, so the four passes make 12 object
            // calls and 8 images.
            for (float ix = 110; ix < 2000; ix += 558)
            {

                fightscene.AddObject(new Vector2(112 + ix, 60), 206);   //pillars
                fightscene.AddObject(new Vector2(334 + ix, 60), 206);   //pillar
                // This object sits at y -60, above the top edge of the backgrounds, which start at
                // y 0.
                fightscene.AddObject(new Vector2(600 + ix, -60), 207);   //roof overhang lights

                // Rocket images use origin (20, 93), the bottom centre of the 40 by 93 source, so
                // y 118 is their base. The two rockets in each pass sit 40 apart, at 204 + ix and
                // 244 + ix, with depth 9999.1.
                bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/rocket3", new Vector2(244 + ix, 118),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 93), lightingcolor, 0, new Vector2(20, 93), 1f, SpriteEffects.None, 9999.1f);

                fightscene.BackgroundImages.Add(bb);

                bb = new BackgroundImage(fightscene, "Graphics/Backgrounds/Airport/rocket3", new Vector2(204 + ix, 118),
                new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 40, 93), lightingcolor, 0, new Vector2(20, 93), 1f, SpriteEffects.None, 9999.1f);

                fightscene.BackgroundImages.Add(bb);
            }
            
            //boundaries
            Boundary b = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            // Horizontal lines at y 151 and 270, each 2000 wide. Boundaries[0].y is 151, which
            // puts the guards at y 171, 191 and 211.
            fightscene.Boundaries.Add(b);
            b = new Boundary(0, (int)(270 * fightscene.Backgroundzoom), (int)(2000 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
           
            // The edge walls use the four-argument constructor with no slope type. The right one,
            // at x 2000, is 180 high, 50 more than the left one.
            b = new Boundary(0, (int)(151 * fightscene.Backgroundzoom), 1, (int)(130 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);       //left edge
            b = new Boundary((int)(2000 * fightscene.Backgroundzoom), (int)(151 * fightscene.Backgroundzoom), 1, (int)(180 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(b);       //right edge


            //add persons
            Person person = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 20), 115, 599, false, PersonState.waitforrange);
            // Each guard keeps its own variable because a wakeup event below names it again. Three
            // stand at x 370 and 420, and three at x -70 and -120, left of x 0.
            fightscene.Persons.Add(person);

            Person person2 = new Person(level, fightscene, new Vector2(420, fightscene.Boundaries[0].y + 40), 115, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);

            Person person3 = new Person(level, fightscene, new Vector2(370, fightscene.Boundaries[0].y + 60), 115, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);

            Person person4 = new Person(level, fightscene, new Vector2(-70, fightscene.Boundaries[0].y + 20), 115, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(person4);

            Person person5 = new Person(level, fightscene, new Vector2(-120, fightscene.Boundaries[0].y + 40), 115, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(person5);

            Person person6 = new Person(level, fightscene, new Vector2(-70, fightscene.Boundaries[0].y + 60), 115, 599, false, PersonState.waitforrange);
            fightscene.Persons.Add(person6);

            //milkman 
            Person milkman = new Person(level, fightscene, new Vector2(210, 130), 179, 1, false, PersonState.attack);
            // The milkman is placed at the fixed point (210, 130), not at an offset from
            // Boundaries[0]. He starts in PersonState.attack while the guards are in waitforrange.
            fightscene.Persons.Add(milkman);

            fightscene.BossName = "Milk Man";
            // The third entry, 2400, equals the 48*50 in the trailing note.
            fightscene.ProgressList = new int[4] { 1500,   1500, 2400, 3000 };  //48*50

            // This room has four trigger values: 0, 2160, and 9999 twice.
            fightscene.CutSceneTriggerList = new int[] { 0, 2160, 9999, 9999 };

            // Players are moved forward in three steps, to x 80, 110 and 140 at y 181 (151 + 30).
            // Each step is followed by one conversation with the milkman.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(80, fightscene.Boundaries[0].y + 30), false); //walk up
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 503, milkman); //conversation
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(110, fightscene.Boundaries[0].y + 30), false); //move up
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 504, milkman); //conversation
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(140, fightscene.Boundaries[0].y + 30), false); //move up
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 505, milkman); //conversation
            fightscene.CutSceneEvents.Add(cse);
            // The boss wakeup passes 1 and each guard wakeup passes 10; all seven wakeup events
            // pass PersonState.attack.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, milkman, PersonState.attack, 1);
            fightscene.CutSceneEvents.Add(cse);

            //milk guys
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person5, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person6, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            // Two endcutscene events at (1000, 105) close the queue.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(1245, 135), false); //finish 2020 move into final position
            

            // Starts are at y 161 and 181 from the 151 top line. Player1 gets no MoveToOffset;
            // players 2 to 4 get offsets such as (-10, -10) for Player2.
            fightscene.Player1Start = new Vector2(60, fightscene.Boundaries[0].y + 10);
            fightscene.Player2Start = new Vector2(30, fightscene.Boundaries[0].y + 30);
            fightscene.Player3Start = new Vector2(50, fightscene.Boundaries[0].y + 10);
            fightscene.Player4Start = new Vector2(20, fightscene.Boundaries[0].y + 30);
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);


            // As in Arcade, SaveLine and Global.ContinueFightIndex are set after everything else.
            fightscene.SaveLine = 0;

            Global.ContinueFightIndex = fightscene.Type;

        } //hangar
    }
}
