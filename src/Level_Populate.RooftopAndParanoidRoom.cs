/*
 * Two mission setups for the partial Level_Populate class fill the shared fightscene (and, in one
 * case, level) with scene flags, a background, doors and objects, boundaries, enemies, progress
 * values and an ordered list of cutscene events. Each method appends to fightscene's lists, and
 * later lines read them back by index (Boundaries[0], Persons[0..8], Objects[0]), so the order of
 * the Add calls is part of the behaviour. Rooftop reads fightscene.EntryPoint to decide whether
 * its two music events are queued. ParanoidRoom reads it to pick player starts, facing, boss
 * position and the first cutscene trigger. Both finish by zeroing SaveLine and copying
 * fightscene.Type into Global.ContinueFightIndex.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {

        #region Missions
        //---------------------------------------------------------------------------
        //------------------Start Of Missions----------------------------------------
        //---------------------------------------------------------------------------

        public void Rooftop()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.Background_Name = "none";
            fightscene.CameraPosition = 150;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.BossCompletesLevel = false;
            // Backgroundzoom is not set in this method, so the boundaries below scale by whatever
            // value the scene already holds.
            Layer l = new Layer(content, "Graphics/Backgrounds/Rooftop/Rooftop", 1, 0.96f, Color.White, 0, 8, false);
            fightscene.Layers.Add(l);

            // The object and the level door share the point (398, 85).
            fightscene.AddObject(new Vector2(398, 85), 106);
            fightscene.AddDoorToNewLevel(new Vector2(398, 85), 105, 84, 0, true);

            //BOUNDARIES
            Boundary b1 = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            // Every enemy position below is an offset from Boundaries[0].y, so inserting a
            // boundary ahead of these would move the whole squad. Each size is scaled and
            // truncated to int: with a zoom of 1.5, 108 becomes 162.
            fightscene.Boundaries.Add(b1);
            Boundary b2 = new Boundary(0, (int)(195 * fightscene.Backgroundzoom), (int)(575 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);

            // The two slopes sit at the left and right ends of the strip: 515 + 60 = 575, the
            // width of the two horizontal boundaries.
            Boundary b3 = new Boundary(0, (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b3);
            Boundary b4 = new Boundary((int)(515 * fightscene.Backgroundzoom), (int)(108 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(90 * fightscene.Backgroundzoom), BoundarySlopeType.upbottom, true);
            fightscene.Boundaries.Add(b4);

            // Three groups of three start in waitforrange with WaitForWhatRange 50, spread over x
            // 180 to 290 and 10 to 65 below the top boundary. e1 to e3 are reused for each group,
            // so after the third group they point at its members.
            Person e1 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 15), 1, 399, false, PersonState.waitforrange);
            Person e2 = new Person(level, fightscene, new Vector2(230, fightscene.Boundaries[0].y + 35), 1, 399, false, PersonState.waitforrange);
            Person e3 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 55), 3, 399, false, PersonState.waitforrange);
            e1.WaitForWhatRange = 50; e2.WaitForWhatRange = 50; e3.WaitForWhatRange = 50;
            fightscene.Persons.Add(e1);
            fightscene.Persons.Add(e2);
            fightscene.Persons.Add(e3);

            e1 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 10), 1, 399, false, PersonState.waitforrange);
            e2 = new Person(level, fightscene, new Vector2(260, fightscene.Boundaries[0].y + 35), 1, 349, false, PersonState.waitforrange);
            e3 = new Person(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 60), 5, 399, false, PersonState.waitforrange);
            e1.WaitForWhatRange = 50; e2.WaitForWhatRange = 50; e3.WaitForWhatRange = 50;
            fightscene.Persons.Add(e1);
            fightscene.Persons.Add(e2);
            fightscene.Persons.Add(e3);

            e1 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 15), 1, 399, false, PersonState.waitforrange);
            e2 = new Person(level, fightscene, new Vector2(290, fightscene.Boundaries[0].y + 45), 3, 349, false, PersonState.waitforrange);
            e3 = new Person(level, fightscene, new Vector2(250, fightscene.Boundaries[0].y + 65), 5, 399, false, PersonState.waitforrange);
            e1.WaitForWhatRange = 50; e2.WaitForWhatRange = 50; e3.WaitForWhatRange = 50;
            fightscene.Persons.Add(e1);
            fightscene.Persons.Add(e2);
            fightscene.Persons.Add(e3);

            // e4 is the only person built with true in that argument, and its Name becomes the
            // scene's BossName.
            Person e4 = new Person(level, fightscene, new Vector2(180, fightscene.Boundaries[0].y + 35), 88, 399, true, PersonState.waitforrange);
            e4.WaitForWhatRange = 50;
            fightscene.Persons.Add(e4);
            fightscene.BossName = e4.Name;



            fightscene.ProgressList = new int[] { 450, 900, 1100, 2400, 3000 };

            //CUTSCENE STUFF
            fightscene.CutSceneTriggerList = new int[2] { 0, 9999 };
            fightscene.CutSceneOn = true;
            // The music fade is queued only when EntryPoint is not -1. e1 here is the first person
            // of the last group, not of the first.
            CutSceneEvent ce = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, e1, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(ce);
            // Event order is fade music, conversation 11 with the boss, wake the boss, wake nine
            // enemies, boss music, then end.
            ce = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 11, e4);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, e4, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            // Indices 0 to 8 are the nine group enemies only if Persons was empty when this method
            // began. The boss, added tenth, is woken by its own event above.
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[0], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[1], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[2], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[3], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[4], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[5], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[6], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[7], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, fightscene.Persons[8], PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            // Like the fade, the boss music event is skipped when EntryPoint is -1.
            ce = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, e1, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);

            fightscene.SaveLine = 0;

            // Global.ContinueFightIndex ends up holding the Type of the scene that was set up
            // last.
            Global.ContinueFightIndex = fightscene.Type;
        }


        public void ParanoidRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            // Unlike Rooftop, this room is marked sealed and changes the level's FreeZoom.
            fightscene.IsSealedRoom = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.Background_Name = "none";
            // With Backgroundzoom forced to 1 before the boundaries are built, every scaled value
            // below equals its raw number (78 stays 78).
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;
            BackgroundImage bi = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0),
                new Rectangle(), new Rectangle(385, 0, 320, 200), Color.BlueViolet, 0.0f, new Vector2(), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(bi);


            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 31, 1, true);

            // Objects[0] is the first entry in the list. When the list starts empty that is the
            // door at (27, 110), so only the door at (293, 110) stays enterable by the player.
            fightscene.AddDoorToNewLevel(new Vector2(293, 110), 108, 3, 0, true);
            fightscene.Objects[0].PlayerCanEnterDoor = false;
            // The object is added after both doors, so it does not take the Objects[0] slot used
            // above.
            fightscene.AddObject(new Vector2(160, 85), 260);

            //BOUNDARIES
            Boundary b1 = new Boundary(0, (int)(78 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The two horizontal boundaries at 78 and 167 run for 2500 units, well past the side
            // walls added below.
            fightscene.Boundaries.Add(b1);
            Boundary b2 = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);

            // The left slope spans x 0 to 60 and the right one x 260 to 320, meeting the wall at x
            // 320.
            Boundary b3 = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom),
                (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b3);
            Boundary b4 = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom),
                (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(b4);

            // b4 is reused only as a variable. Each new Boundary is a separate entry already in
            // the list, and these 1-wide, 300-high pieces stand at x 320 and x 0.
            b4 = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
                (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b4);
            b4 = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom),
                (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b4);

          

            #region Bad Guys

            // The boss is the first person added. Its x of 200 is overwritten to 100 when
            // EntryPoint is 1.
            Person e1 = new Person(level, fightscene, new Vector2(200, fightscene.Boundaries[0].y + 25), 107, 1, true, PersonState.waitforrange);
            fightscene.BossName = e1.Name;
            // e2 starts at x 2190, beyond the wall at x 320.
            Person e2 = new Person(level, fightscene, new Vector2(2190, fightscene.Boundaries[0].y + 30), 7, 22221, false, PersonState.waitforrange);

            fightscene.Persons.Add(e1);
            fightscene.Persons.Add(e2);
            #endregion


            // The cutscene moves to x 95 just above the boss's y offset, runs conversation 530
            // with e1, wakes e1 to attack, then ends.
            CutSceneEvent ce = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 530, e1);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, e1, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);
            ce = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(ce);





            // The first two entries both equal 320, the x of the right-hand wall.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };
            switch (fightscene.EntryPoint)
            {
                // EntryPoint -1 and 0 share one setup. The four starts step 10 left and 10 down
                // from (60, +20) to (30, +50), and the first trigger is 0.
                case -1:
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    fightscene.CutSceneTriggerList = new int[3] { 0, 9999, 9999 };
                    break;
                // Entry 1 places the players at x 200 to 230 facing left, with the boss moved to x
                // 100 on their left, and uses 11110 as the first trigger. Any other EntryPoint
                // matches no case, leaving the start positions and CutSceneTriggerList unchanged.
                case 1:
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);

                    fightscene.PlayersStartFacingLeft = true;
                    e1.Position = new Vector2(100, fightscene.Boundaries[0].y + 25);
                    fightscene.CutSceneTriggerList = new int[3] { 11110, 9999, 9999 };
                    break;
            }

            fightscene.SaveLine = 0;

            Global.ContinueFightIndex = fightscene.Type;
        }

        //---------------------------------------------------------------------------
        //------------------End Of Missions------------------------------------------
        //---------------------------------------------------------------------------
        #endregion
    }
}
