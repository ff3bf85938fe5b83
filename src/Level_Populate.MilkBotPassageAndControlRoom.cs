/*
 * Two level-setup routines fill in the shared fightscene and level fields for two connected
 * interior scenes, a passage and a control room. Each follows the same order: scene and camera
 * settings, tinted background slices, doors and props, a widening field of septile traps,
 * boundaries, characters, progress and trigger thresholds, a scripted cutscene queue, then player
 * spawn points. Boundaries are added before anything reads Boundaries[0].y, because player starts,
 * cutscene move targets and the ControlRoom ally are all placed relative to it. Both routines end
 * by copying fightscene.Type into Global.ContinueFightIndex.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Builds the passage scene: a yellow-tinted corridor whose twelve type 115 Persons wait in
        /// waitforrange. The first four are woken by cutscene events, and the player is led to a
        /// conversation with the first.
        /// </summary>
        public void MilkBotPassage()
        {
            // The scene settings here are plain assignments, so calling this twice on the same
            // fightscene overwrites them rather than stacking them.
            fightscene.CarryOverTime = true;
            fightscene.backgroundsoundindex1 = 5;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3;
            fightscene.backgroundzoom = 1.0f;
            fightscene.BossCompletesLevel = false;
            fightscene.MaxConversions = 1;
           
            level.FreeZoom = 4.0f;
            fightscene.CameraOffsetY = -50;
            fightscene.CameraPosition = 600;
            // This tint is passed to each background slice below; the players get their own White
            // tint on the next line.
            Color color = Color.Yellow;

            fightscene.PlayerTint = Color.White;
            Boundary boundary;
            int x_offset = 0;

            // Each slice takes a 320x200 region of the interiors1 sheet, with x starting at 640,
            // 740 and 805, so the slices overlap. The trailing values 9998 and 9998.1 give the
            // slices separate draw-order keys.
            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(640 + x_offset, 200, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);

            background = new BackgroundImage(fightscene, "interiors1", new Vector2(154, 0), new Rectangle(0, 0, 0, 0), new Rectangle(740 + x_offset, 200, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);

            background = new BackgroundImage(fightscene, "interiors1", new Vector2(250, 0), new Rectangle(0, 0, 0, 0), new Rectangle(805 + x_offset, 0, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
 
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 22, 4, true);
            // Objects[0] is whatever entry Objects holds first. No AddObject call comes before
            // this line in this method, so moving prop creation above the door calls would change
            // which object is affected.
            fightscene.Objects[0].PlayerCanEnterDoor = false;
            fightscene.AddDoorToNewLevel(new Vector2(400, 110), 108, 149, 0, true); 

            // With i = 48, 96, 144, 192, 240 and 288, six type 228 props are placed at y 76 and x
            // 88, 136, 184, 232, 280 and 328.
            for (int i = 48; i < 290; i += 48)
            {
                fightscene.AddObject(new Vector2(i + 40, 76), 228);
            }
 

            // The traps form a trapezoid. There are 13 rows, y = 100, 108 … 192, and each row
            // places 9 + 2k columns for row index k. Row 0 runs x = 100 … 292, row 1 runs 76 …
            // 316, and the last row starts at x = -188. That gives 273 columns and 546 traps in
            // all.
            int leftStart = 100;
            int leftEnd   = 300;
            for (int y = 100; y < 200; y+=8)
            {
                for (int x = leftStart; x < leftEnd; x+=24)
                {
                    fightscene.AddTrap(new Vector2(x,y), TrapType.septile, false);
                    // The second trap in each pair is shifted 12 right and 4 down, so rows
                    // interleave into a staggered pattern.
                    fightscene.AddTrap(new Vector2(x+12,y+4), TrapType.septile, false);
                }
                // The row widens by 24 on each side, which adds one column at each end.
                leftStart -= 24;
                leftEnd   += 24;
            }

            // Later lines read Boundaries[0].y, so the order of these Add calls matters. Inserting
            // a boundary before this one would move the spawns and cutscene targets.
            boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The uptop slope at the left (x 0) and the downtop slope at x 374 are both 60 by 60,
            // one at each end of the walkway.
            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(374 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary);
            // A tall 0-width, 300-high boundary at x 416, just past the right door.
            boundary = new Boundary((int)(416 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom));
            fightscene.Boundaries.Add(boundary);

            // Only person through person4 are kept in their own variables, because the cutscene
            // events below target them. The remaining eight share the extra variable, and each is
            // added to Persons before the variable is overwritten.
            Person person = new Person(level, fightscene, new Vector2(280, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            Person person2 = new Person(level, fightscene, new Vector2(1110, 130), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person2);
            Person person3 = new Person(level, fightscene, new Vector2(1130, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person3);
            Person person4 = new Person(level, fightscene, new Vector2(1150, 130), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person4);
            Person extra = new Person(level, fightscene, new Vector2(1210, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1230, 130), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1250, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1230, 130), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1250, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1280, 130), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(1210, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);
            extra = new Person(level, fightscene, new Vector2(2250, 110), 115, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(extra);

            // Both arrays have four entries. Their values are passed through as they are and are
            // not computed from anything in this routine.
            fightscene.ProgressList = new int[] { 420, 420, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 0, 2160, 9999, 9999 };

            // Move targets sit 30 below Boundaries[0].y, the same height as Player1Start. The
            // player is stepped to x 90, 105 and then 130 between conversation lines.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(90, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            // The music fade is built in every case but is queued only when EntryPoint is not -1.
            // The same applies to startbossmusic below, so with EntryPoint -1 the queue holds
            // neither music event.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, person, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);

            // Conversations 503, 504 and 505 are tied to person and interleaved with the moves.
            // Reordering Add calls changes the playback order.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 503, person);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(105, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 504, person);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(130, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 505, person);
            fightscene.CutSceneEvents.Add(cse);
            // person is woken into attack, while person2 through person4 are woken into
            // jumpingdown. The other eight Persons get no wakeup event here.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person, PersonState.attack, 1);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person2, PersonState.jumpingdown, 1);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person3, PersonState.jumpingdown, 1);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person4, PersonState.jumpingdown, 1);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);
            // The endcutscene event takes a position of (1000, 105) and a true flag. Two identical
            // entries are queued.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // The four spawns step back 10 in x and down 10 in y each. For example, Player1 is at
            // x 50, 30 below Boundaries[0].y, and Player4 is at x 30, 50 below it.
            fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
            fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
            fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);

            // Offsets are relative to a move target. Player2 at (-10, -10) ends up up-left of it,
            // and Player4 at (-38, -10) ends up further left.
            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            fightscene.SaveLine = 0;
            // The scene's Type is stored in a static on Global, so the value outlives this
            // fightscene object.
            Global.ContinueFightIndex = fightscene.Type;
        }

        /// <summary>
        /// Builds the control room, the HotPink-tinted twin of the passage. It shares the same
        /// background slices, props, trap field, doors and player spawns. It differs in a single
        /// PersonChildMilkBot boss, a milkman AI ally, level unlock 29, a lower second boundary and
        /// walls at both ends.
        /// </summary>
        public void ControlRoom()
        {
            fightscene.backgroundsoundindex1 = 5;
            fightscene.Background_Name = "none";
            fightscene.ExperienceMultiplier = 3;
            // Adds 29 to the scene's UnlockLevels collection. Running this routine again on the
            // same fightscene would add 29 a second time.
            fightscene.UnlockLevels.Add(29);
            fightscene.backgroundzoom = 1.0f;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4.0f;
            fightscene.CameraOffsetY = -50;
            fightscene.CameraPosition = 600;
            Color color = Color.HotPink;

            fightscene.PlayerTint = Color.White;
            Boundary boundary;
            int x_offset = 0;
            // y_offset is applied only to the first two slices. The third keeps its literal source
            // y of 0, as in MilkBotPassage.
            int y_offset = 200;

            BackgroundImage background = new BackgroundImage(fightscene, "interiors1", new Vector2(0, 0), new Rectangle(0, 0, 0, 0), new Rectangle(640 + x_offset, y_offset, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(background);

            background = new BackgroundImage(fightscene, "interiors1", new Vector2(154, 0), new Rectangle(0, 0, 0, 0), new Rectangle(740 + x_offset, y_offset, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(background);

            background = new BackgroundImage(fightscene, "interiors1", new Vector2(250, 0), new Rectangle(0, 0, 0, 0), new Rectangle(805 + x_offset, 0, 320, 200), color, 0, new Vector2(0, 0), 0.75f, SpriteEffects.None, 9998.1f);

            for (int i = 48; i < 290; i += 48)
            {
                fightscene.AddObject(new Vector2(i + 40, 76), 228);
            }

            // Two extra type 229 props sit at y 175, near the left and right edges (x 50 and 390).
            fightscene.AddObject(new Vector2(50, 175), 229);
            fightscene.AddObject(new Vector2(390, 175), 229);


            // This is the same 13-row trapezoid of 546 septile traps as in MilkBotPassage.
            int leftStart = 100;
            int leftEnd = 300;
            for (int y = 100; y < 200; y += 8)
            {
                for (int x = leftStart; x < leftEnd; x += 24)
                {
                    fightscene.AddTrap(new Vector2(x, y), TrapType.septile, false);
                    fightscene.AddTrap(new Vector2(x + 12, y + 4), TrapType.septile, false);
                }
                leftStart -= 24;
                leftEnd += 24;
            }



            // The doors take the same arguments as in the passage except the right door's third
            // value, 73 instead of 149. The left door is left enterable here.
            fightscene.AddDoorToNewLevel(new Vector2(27, 110), 107, 22, 4, true);
            fightscene.AddDoorToNewLevel(new Vector2(400, 110), 108, 73, 0, true);
            boundary = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // The second horizontal boundary is at 150 here versus 167 in the passage, so the
            // floor band is shallower.
            boundary = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(374 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary);
            // Two 1-wide, 300-high walls are added, at x 416 and at x 0. Unlike the passage, both
            // take BoundarySlopeType.none and a true flag.
            boundary = new Boundary((int)(416 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary);
            boundary = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary);

            // The boss starts directly in the attack state, and its fourth constructor argument is
            // true, whereas the passage Persons take false. The cast lets it go into the Persons
            // list and into event constructors that take a Person.
            PersonChildMilkBot person11 = new PersonChildMilkBot(level, fightscene, new Vector2(280, 130), 180, 1, true, PersonState.attack);
            fightscene.Persons.Add((Person)person11);
            fightscene.BossName = "MilkBot";


            // The milkman ally is placed at x 1330, 35 below Boundaries[0].y, so it must be
            // created after the boundaries are added. It is bound to LogicalGamerIndex.One.
            AICharacter newcharacter = new AICharacter(level, fightscene, 
                                                       new Vector2(1330, fightscene.Boundaries[0].y + 35), 
                                                       TaskForceMember.milkman, LogicalGamerIndex.One);
            fightscene.AICharacters.Add(newcharacter);


            fightscene.ProgressList = new int[] { 420, 420, 2400, 3000 };
            fightscene.CutSceneTriggerList = new int[] { 0, 2160, 9999, 9999 };

            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(90, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            // As in the passage, the music events are built but queued only when EntryPoint is not
            // -1.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic, (Person)person11, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);



            // Conversations 506, 507 and 508 follow the same interleaving with the moves to x 105
            // and 130 as in the passage.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 506, (Person)person11);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(105, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 507, (Person)person11);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(130, fightscene.Boundaries[0].y + 30), false);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 508, (Person)person11);
            fightscene.CutSceneEvents.Add(cse);
            // Only the boss receives a wakeup; no other Person exists in this scene.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, (Person)person11, PersonState.attack, 1);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, (Person)person11, PersonState.attack, 10);
            if (fightscene.EntryPoint != -1)
                fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // The spawns and move offsets match the passage, so the party lines up the same way in
            // both rooms.
            fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
            fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
            fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
            fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);

            fightscene.Player2MoveToOffset = new Vector2(-10, -10);
            fightscene.Player3MoveToOffset = new Vector2(-28, 10);
            fightscene.Player4MoveToOffset = new Vector2(-38, -10);
            fightscene.SaveLine = 0;
            // As in MilkBotPassage, this runs last, after every other setting has been made.
            Global.ContinueFightIndex = fightscene.Type;
        }
    }
}
