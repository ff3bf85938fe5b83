/*
 * Sets up two rooms by filling the shared fightscene and level objects with scene flags,
 * background images, doors, collision boundaries, persons, progress values and player start
 * points. Both methods build the same backdrop and boundary layout and differ in what they put in
 * it. CultPriestRoom1 adds nine Person instances and picks player starts from
 * fightscene.EntryPoint. CultHighPriestRoom adds one Person whose Name becomes BossName, a
 * cut-scene sequence and a two-entry tutorial. Inside each method, Backgroundzoom is set before
 * the boundaries are scaled by it, and the first boundary added is the one later read as
 * Boundaries[0] to place persons and players.
 */
using System;


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {
        #region CultLair
        /// <summary>
        /// Configures the room through fightscene and level fields only; it returns nothing, and
        /// the result is whatever the scene reads from these fields afterwards.
        /// </summary>
        public void CultPriestRoom1()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            // FreeZoom is set on level rather than on fightscene, so it affects the level object
            // shared with the other room methods.
            level.FreeZoom = 5f;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.backgroundsoundindex1 = 11;

            fightscene.Background_Name = "none";
            // Must stay before the Boundary constructors below, which multiply every coordinate by
            // this value; at 1f each value is unchanged, for example (int)(204 * 1f) = 204.
            fightscene.Backgroundzoom = 1f;
            // This is the only setting in the preamble where the two rooms differ: -50 here and 0
            // in CultHighPriestRoom.
            fightscene.CameraOffsetY = -50f;

            // Each 320-pixel-wide source strip is drawn at scale 0.75, so it spans 240 units; the
            // second strip starts at x 104 and so overlaps the first from 104 to 240.
            BackgroundImage b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
              new Rectangle(385, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), 1f * .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(b1);
            b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0),
               new Rectangle(585, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), 1f * .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(b1);
            // Same call as in CultHighPriestRoom except for the source rectangle's x (1674 here,
            // 1814 there), so this is the piece that tells the two rooms apart visually.
            b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(93, 40), new Rectangle(0, 0, 0, 0),
                new Rectangle(1674, 253, 70, 43), Color.White, 0f, new Vector2(35f, 43f), 1f * .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(b1);
            // The two doors sit at x 30 and x 229, matching the two EntryPoint cases below, which
            // place the players near x 30–60 and x 200–230.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 67, 1, true);
            fightscene.AddDoorToNewLevel(new Vector2(229, 110), 111, 76, 0, true);

            // Added first, so this boundary is Boundaries[0]; every Person and player start below
            // is placed relative to its y, and inserting a boundary before it would move them all.
            Boundary b = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
            Boundary c = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(c);
            // The two 60 by 60 sloped pieces sit at x 0 and x 204 with opposite slope types, so
            // together they span the room's left and right ends, from 0 to 264.
            Boundary d = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(d);
            Boundary e = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(e);
            // The 1-wide, 300-tall pieces at x 256 and x 0 bound the room horizontally; 256 is
            // also the first two ProgressList values.
            Boundary f = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(f);
            f = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(f);

            //black magician X 3
            Person pearson = new Person(level, fightscene,
            new Vector2(120, fightscene.Boundaries[0].y + 25), 12, 1.0f, false, PersonState.waitforrange);
            // Each column of three uses y offsets 25, 30 and 45 from Boundaries[0].y at the same
            // x, so the group is staggered in depth only.
            Person pearson2 = new Person(level, fightscene,
            new Vector2(120, fightscene.Boundaries[0].y + 30), 12, 1.0f, false, PersonState.waitforrange);
            Person pearson3 = new Person(level, fightscene,
            new Vector2(120, fightscene.Boundaries[0].y + 45), 12, 1.0f, false, PersonState.waitforrange);

            fightscene.Persons.Add(pearson);
            fightscene.Persons.Add(pearson2);
            fightscene.Persons.Add(pearson3);

            //black magician X 3
            pearson = new Person(level, fightscene,
            new Vector2(140, fightscene.Boundaries[0].y + 25), 12, 1.0f, false, PersonState.waitforrange);
            pearson2 = new Person(level, fightscene,
            new Vector2(140, fightscene.Boundaries[0].y + 30), 12, 1.0f, false, PersonState.waitforrange);
            pearson3 = new Person(level, fightscene,
            new Vector2(140, fightscene.Boundaries[0].y + 45), 12, 1.0f, false, PersonState.waitforrange);

            fightscene.Persons.Add(pearson);
            fightscene.Persons.Add(pearson2);
            fightscene.Persons.Add(pearson3);

            //black magician X 3
            pearson = new Person(level, fightscene,
            new Vector2(160, fightscene.Boundaries[0].y + 25), 12, 1.0f, false, PersonState.waitforrange);
            pearson2 = new Person(level, fightscene,
            new Vector2(160, fightscene.Boundaries[0].y + 30), 12, 1.0f, false, PersonState.waitforrange);
            pearson3 = new Person(level, fightscene,
            new Vector2(160, fightscene.Boundaries[0].y + 45), 12, 1.0f, false, PersonState.waitforrange);

            fightscene.Persons.Add(pearson);
            fightscene.Persons.Add(pearson2);
            fightscene.Persons.Add(pearson3);






            // Both rooms use the same four values; the first two equal the x of the right-hand
            // wall boundary.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };




            // Only entry points 0 and 1 are handled; any other value leaves all four player start
            // fields as they were before this method ran.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    // Players are fanned out diagonally: each step moves 10 left and 10 lower in
                    // y, for example Player1 at (50, y + 30) and Player2 at (40, y + 40).
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);
                    // Players entering beside the right-hand door are turned to face left, toward
                    // the room's interior; case 0 leaves this flag untouched.
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }
        }

        #endregion


        #region CultHighPriestRoom
        /// <summary>
        /// Builds the same shell as CultPriestRoom1 but with no EntryPoint switch, a single Person
        /// marked by the true constructor argument, a cut-scene and a tutorial.
        /// </summary>
        public void CultHighPriestRoom()
        {
            fightscene.CarryOverTime = true;
            // Set to false here, so defeating the Person recorded as BossName does not by itself
            // end the level through this flag.
            fightscene.BossCompletesLevel = false;

            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5f;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.backgroundsoundindex1 = 11;

            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0;

            BackgroundImage b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0),
              new Rectangle(385, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), 1f * .75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(b1);
            b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(104, 0), new Rectangle(0, 0, 0, 0),
               new Rectangle(585, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), 1f * .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(b1);
            b1 = new BackgroundImage(fightscene, "interiors1", new Vector2(93, 40), new Rectangle(0, 0, 0, 0),
                new Rectangle(1814, 253, 70, 43), Color.White, 0f, new Vector2(35f, 43f), 1f * .75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(b1);
            // Only one door is added, so unlike CultPriestRoom1 this room has no exit at x 229.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 68, 1, true);


            Boundary b = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b);
            Boundary c = new Boundary(0, (int)(144 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(c);
            Boundary d = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(d);
            Boundary e = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(e);
            Boundary f = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(f);
            f = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(f);


            Person pearson = new Person(level, fightscene,
            new Vector2(200, fightscene.Boundaries[0].y + 25), 105, 1.0f, true, PersonState.waitforrange);
            fightscene.Persons.Add(pearson);

            // This reads pearson.Name after construction, so it must follow the Person
            // constructor; the name shown for the boss is whatever that constructor assigned.
            fightscene.BossName = pearson.Name;

            int[] newarray = { 0, 9999, 9999 };
            fightscene.CutSceneTriggerList = newarray;

            CutSceneEvent CutSceneEvents;

            // The cut-scene events are appended in order: a move to (95, y + 25), a conversation
            // that references pearson, a wakeup that sets pearson to PersonState.attack, then
            // end-cutscene entries.
            CutSceneEvents = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition,
                 new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(CutSceneEvents);

            CutSceneEvents = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 404, pearson);
            fightscene.CutSceneEvents.Add(CutSceneEvents);


            // Passes the same pearson instance that was added to Persons, so the state change
            // applies to the Person already in the scene.
            CutSceneEvents = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, pearson, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(CutSceneEvents);
            CutSceneEvents = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(CutSceneEvents);

            CutSceneEvents = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(CutSceneEvents);


            // Player starts are fixed here regardless of fightscene.EntryPoint, using the same
            // diagonal layout as case 0 of CultPriestRoom1.
            fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

            fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
            fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
            fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);

            // The first tutorial's y is taken 20 below this value, so it depends on where the HUD
            // ends at the time this method runs.
            int starty = BottomOfHUDYPos();


            //prebattle tutorial
            fightscene.TutorialTriggerList = new int[] {
                7, 0
                                                        };

            // Each tutorial array holds two entries; the first entry pairs trigger 7 with position
            // (150, starty + 20), trigger x 100 and display time 5f, while the second uses 0 and
            // 9999 values.
            fightscene.TutorialIsLocked = new Boolean[] {
                false, false
                                                        };
            fightscene.TutorialXPosList = new int[] {
                150, 0
                                                          };

            fightscene.TutorialYPosList = new int[] {
                starty + 20, 0
                                                        };


            fightscene.TutorialTriggerXPosList = new int[] {
                100,9999
                                                    };
            fightscene.TutorialDisplayTimeList = new float[] {
                5f,5f
                                                     };


            // Resets SaveLine to 0 and stores this scene's Type in Global.ContinueFightIndex, a
            // static value that outlives the fightscene instance.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }

        #endregion



    }
}
