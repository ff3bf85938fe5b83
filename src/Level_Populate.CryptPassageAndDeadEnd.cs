/*
 * Sets up four small crypt rooms by filling the shared fightscene with flags, backdrop sprites,
 * door links, collision boundaries, people, cutscene events and player start points, and also sets
 * level.FreeZoom. Each method runs in the same order: scene flags, then images and doors, then
 * boundaries, then people, then positions that read back Boundaries[0].y, so the y 70 floor strip
 * has to be the first boundary added. The two hostage rooms place one character and a scripted
 * cutscene. The passage and dead-end rooms roll an enemy type and a backdrop tint from
 * fightscene.GetRandom, fill the room with nine enemies and then call ChanceofFlys. Start points
 * depend on fightscene.EntryPoint as it stands when the method is called.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Level_Populate
    {

        /// <summary>
        /// Builds a sealed hostage room with one character of type 150 and a cutscene that moves to
        /// x 95, runs conversation 601 with that character and then fires the crypthostage3free
        /// event.
        /// </summary>
        public void CryptHostage3Room()
        {
            // Time and life carry over into this room and the room is sealed; BossCompletesLevel
            // is cleared here, while CryptPassageRoom does not assign it at all.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            // Backgroundzoom is set to 1 before any Boundary is built, because every boundary
            // coordinate is multiplied by it; at 1 each value passes through unchanged, e.g.
            // (int)(70 * 1f) is 70. Person, door and cutscene positions use raw numbers apart from
            // Boundaries[0].y, so another zoom would scale the walls but not the spawns.
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0;
            // The backdrop is two slices of the interiors1 sheet, each 320 by 200, starting at
            // source x 1345 and 1545. Each is drawn at scale .75 and so covers 240 by 150; this
            // first slice sits at x 0.
            BackgroundImage obg = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(obg);

            // The second slice is placed at x 104, so it overlaps the first, which spans 0 to 240,
            // and reaches x 344. Its layer value is 9998.1, 0.1 above the first slice.
            obg = new BackgroundImage(
                fightscene, "interiors1",
                new Vector2(0f + (104f), 0f),
                new Rectangle(0, 0, 0, 0), new Rectangle(1345 + 200, 0, 320, 200), Color.White, 0f,
                new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998 + 0.1f);
            fightscene.BackgroundImages.Add(obg);

            // Doors sit at x 30 and x 229, just inside the left wall at x 0 and the right wall at
            // x 256. The other arguments go to AddDoorToNewLevel as they stand; only the left door
            // here passes true as the last argument.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 100, 0, true);
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 99, 0, false);

            // temp is reused for every Boundary and each one is added right after it is built. The
            // order of the adds matters, because later code reads Boundaries[0].y.
            Boundary temp;

            // Boundaries[0] is a strip 2500 wide and 1 high at y 70. Every spawn, cutscene target
            // and player start below is offset from its y.
            temp = (new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            // A second 2500-wide strip at y 150, 80 below the first. Player start y values of 90
            // to 120 fall between the two strips.
            temp = (new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            // Two 60 by 60 sloped pieces at y 65 fill the top corners: uptop from x 0 and downtop
            // from x 204. The right one reaches x 264, past the wall at 256.
            temp = (new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to right of screen*/
            temp = (new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to left of screen*/
            temp = (new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);

        
            // The single character, type 150, stands at (170, 95), which is 70 + 25, in the
            // waitforrange state. per3 is also passed to the conversation event below, so it must
            // be built before that event.
            Person per3 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 25), 150, 1f, false, PersonState.waitforrange);

            fightscene.Persons.Add(per3);

            // Three trigger entries: 0 followed by two 9999 values.
            fightscene.CutSceneTriggerList = new int[3] { 0, 9999, 9999 };
            // Cutscene events are appended in this order: a move to (95, 95), the conversation,
            // the crypthostage3free event, then two endcutscene events. The last three share the
            // point (1000, 105), from -100 + 1100.
            CutSceneEvent cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cutsceneevent1);



            // Conversation 601 is tied to per3, the character placed above.
            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 601, per3);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.crypthostage3free, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);


            // The list has four entries; the first two, 256, equal the x of the right wall.
            fightscene.ProgressList = (new int[] { 256, 256, 2400, 3000 });


            // Each entry point stacks the four players 10 apart in both x and y. For example,
            // entry 0 puts Player3 at (60, 90) and Player4 at (30, 120), next to the left door at
            // x 30.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
                    break;
                // Entry 1 places the players from x 200 to 230 and turns them to face left into
                // the room.
                case 1:
                    fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);

                    fightscene.PlayersStartFacingLeft = true;
                    break;
                // Entry 2 sets no start points and does not touch PlayersStartFacingLeft in this
                // method.
                case 2:

                    break;
            }
        
        }



        /// <summary>
        /// Builds the second hostage room. It matches CryptHostage3Room except that the character
        /// is type 149, the conversation is 581 and the freeing event is crypthostage4free.
        /// </summary>
        public void CryptHostage4Room()
        {
            // Same carry-over, sealed-room and BossCompletesLevel settings as the first hostage
            // room. ExperienceMultiplier 1.5 and sound index 11 are shared by all four rooms.
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0;
            // Same two-slice interiors1 backdrop, drawn in plain white, so it is not tinted like
            // the backdrops of the passage and dead-end rooms.
            BackgroundImage obg = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), Color.White, 0f, new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(obg);

            obg = new BackgroundImage(
                fightscene, "interiors1",
                new Vector2(0f + (104f), 0f),
                new Rectangle(0, 0, 0, 0), new Rectangle(1345 + 200, 0, 320, 200), Color.White, 0f,
                new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998 + 0.1f);
            fightscene.BackgroundImages.Add(obg);

            // Door arguments are identical to CryptHostage3Room, including false on the right
            // door.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 100, 0, true);
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 99, 0, false);

            Boundary temp;

            // This y 70 strip must again stay first, since the character, the cutscene target and
            // the start points all read Boundaries[0].y.
            temp = (new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to right of screen*/
            temp = (new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to left of screen*/
            temp = (new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);


            // Character type 149 at (170, 95), the same spot as in the first hostage room.
            Person per3 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 25), 149, 1f, false, PersonState.waitforrange);

            fightscene.Persons.Add(per3);

            // Same trigger list and event sequence as CryptHostage3Room; only the conversation
            // number and the freeing event type differ.
            fightscene.CutSceneTriggerList = new int[3] { 0, 9999, 9999 };
            CutSceneEvent cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.movetoposition, new Vector2(95, fightscene.Boundaries[0].y + 25), false);
            fightscene.CutSceneEvents.Add(cutsceneevent1);



            // Conversation 581 with per3.
            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 581, per3);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            // crypthostage4free at (1000, 105), followed by the two endcutscene events at the same
            // point.
            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.crypthostage4free, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);

            cutsceneevent1 = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(-100 + 1100, 105), true);
            fightscene.CutSceneEvents.Add(cutsceneevent1);


            fightscene.ProgressList = (new int[] { 256, 256, 2400, 3000 });


            // Entries 0 and 1 match the first hostage room, and entry 2 again sets nothing.
            switch (fightscene.EntryPoint)
            {
                case 0:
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

                    fightscene.PlayersStartFacingLeft = true;
                    break;
                case 2:

                    break;
            }

        }



        /// <summary>
        /// Builds a randomised passage room. One roll picks a single enemy type for nine enemies, a
        /// second roll picks the backdrop tint, three crest images are added, and ChanceofFlys runs
        /// last.
        /// </summary>
        public void CryptPassageRoom()
        {
            // BossCompletesLevel is not assigned in this method, unlike the other three.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0;

            // Spawntype starts at 116 and keeps that value when the roll is 75 or more. A roll
            // below 25 gives 118, 25 to 49 gives 125 and 50 to 74 gives 121. For example, a roll
            // of 40 fails Rand < 25 and passes Rand < 50, so all nine enemies are type 125.
            int Spawntype = 116;
            Color winterior = Color.DarkSeaGreen;
            int Rand = fightscene.GetRandom();
            if (Rand < 25)
            {
                Spawntype = 118;
            }
            else if (Rand < 50)
            {
                Spawntype = 125;
            }
            else if (Rand < 75)
            {
                Spawntype = 121;
            }

            
                // A second GetRandom call sets the tint with the same thresholds: below 25
                // DarkSlateBlue, 25 to 49 DarkSalmon, 50 to 74 DarkTurquoise, otherwise the
                // DarkSeaGreen default. Rand is overwritten, so the enemy roll is no longer held
                // after this point.
                Rand = fightscene.GetRandom();
                if (Rand < 25)
                {
                    winterior = Color.DarkSlateBlue;
                }
                else if (Rand < 50)
                {
                    winterior = Color.DarkSalmon;
                }
                else if (Rand < 75)
                {
                    winterior = Color.DarkTurquoise;
                }
            

           
            // Both backdrop halves take winterior, so the whole backdrop shares one tint.
            BackgroundImage obg = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), winterior, 0f, new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(obg);

            obg = new BackgroundImage(
                fightscene, "interiors1",
                new Vector2(0f + (104f), 0f),
                new Rectangle(0, 0, 0, 0), new Rectangle(1345 + 200, 0, 320, 200), winterior, 0f,
                new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998 + 0.1f);
            fightscene.BackgroundImages.Add(obg);


            // Three 15 by 26 crest sprites at x 62, 92 and 122 (60 plus 0, 30 or 60, plus 2) and y
            // 10, drawn at scale 1 in white, so the rolled tint does not reach them. Their layer
            // value, 99999.96, is far from the backdrop's 9998.
            BackgroundImage ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest2", new Vector2(60f + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);
            ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest5", new Vector2(60f + 30 + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);
            ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest7", new Vector2(60f + 60 + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);

            // Both doors here pass true as the last argument. The left door passes 1 as its fourth
            // argument, where the hostage rooms pass 0.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 104, 1, true);
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 106, 0, true);

            Boundary temp;

            // Same boundary layout as the hostage rooms. Keep this strip first, since every Person
            // below uses Boundaries[0].y.
            temp = (new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to right of screen*/
            temp = (new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to left of screen*/
            temp = (new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);


            // Nine enemies in three columns at x 120, 140 and 160. In each column the rows sit at
            // y 95, 100 and 115 (70 + 25, 30, 45). All share Spawntype and start in waitforrange.
            Person per3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            Person per4 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            Person per5 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

            // Each column is added top to bottom. per3, per4 and per5 are then reassigned for the
            // next column, which leaves the objects already in Persons in place.
            fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);




            per3 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            per4 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            per5 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

             fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);



            per3 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            per4 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            per5 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

             fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);



            // Same ProgressList as the hostage rooms.
            fightscene.ProgressList = (new int[] { 256, 256, 2400, 3000 });


            // Only entries 0 and 1 are handled here; any other EntryPoint sets no start points in
            // this method.
            switch (fightscene.EntryPoint)
            {
                case 0:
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

                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // ChanceofFlys is called once the boundaries and all nine enemies are in place.
            ChanceofFlys();
        }





        /// <summary>
        /// Builds a dead-end room. It uses the same enemy and tint rolls as CryptPassageRoom but a
        /// different crest set and different door arguments, and, unlike that room, it clears
        /// BossCompletesLevel.
        /// </summary>
        public void CryptDeadEndRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.BossCompletesLevel = false;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0;

            // Same enemy roll; a roll of 80, for instance, passes no test and keeps type 116.
            int Spawntype = 116;
            Color winterior = Color.DarkSeaGreen;
            int Rand = fightscene.GetRandom();
            if (Rand < 25)
            {
                Spawntype = 118;
            }
            else if (Rand < 50)
            {
                Spawntype = 125;
            }
            else if (Rand < 75)
            {
                Spawntype = 121;
            }


            // Tint roll from a separate GetRandom call; a roll of 10, for example, gives
            // DarkSlateBlue.
            Rand = fightscene.GetRandom();
            if (Rand < 25)
            {
                winterior = Color.DarkSlateBlue;
            }
            else if (Rand < 50)
            {
                winterior = Color.DarkSalmon;
            }
            else if (Rand < 75)
            {
                winterior = Color.DarkTurquoise;
            }



            // Both backdrop halves take winterior, so the whole backdrop shares one tint.
            BackgroundImage obg = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), winterior, 0f, new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(obg);

            obg = new BackgroundImage(
                fightscene, "interiors1",
                new Vector2(0f + (104f), 0f),
                new Rectangle(0, 0, 0, 0), new Rectangle(1345 + 200, 0, 320, 200), winterior, 0f,
                new Vector2(0f, 0f), .75f, SpriteEffects.None, 9998 + 0.1f);
            fightscene.BackgroundImages.Add(obg);
            // Crests 1, 3 and 4 at x 62, 92 and 122, in place of the passage room's 2, 5 and 7.
            BackgroundImage ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest1", new Vector2(60f + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);
            ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest3", new Vector2(60f + 30 + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);
            ob = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest4", new Vector2(60f + 60 + 1 + 1, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, 15, 26), Color.White, 0f, new Vector2(0f, 0f), 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(ob);

            // The left door passes 2 as its fourth argument, where the passage room's left door
            // passes 1 and the hostage rooms' pass 0.
            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 99, 2, true);
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 170, 0, true);

            Boundary temp;

            // Same six boundaries in the same order, with the y 70 strip first.
            temp = (new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true));
            fightscene.Boundaries.Add(temp);

            temp = (new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to right of screen*/
            temp = (new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);

            /*Boundary to left of screen*/
            temp = (new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true));
            fightscene.Boundaries.Add(temp);


            // Same nine-enemy grid as CryptPassageRoom: columns at x 120, 140 and 160 and rows at
            // y 95, 100 and 115, all of the rolled Spawntype.
            Person per3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            Person per4 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            Person per5 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

            fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);




            per3 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            per4 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            per5 = new Person(level, fightscene, new Vector2(140, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

            fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);



            per3 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);

            per4 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);

            per5 = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);

            fightscene.Persons.Add(per3);
            fightscene.Persons.Add(per4);
            fightscene.Persons.Add(per5);



            // Same four-entry ProgressList as the other rooms.
            fightscene.ProgressList = (new int[] { 256, 256, 2400, 3000 });


            // No case for entry 2, so any value other than 0 or 1 sets no start points in this
            // method.
            switch (fightscene.EntryPoint)
            {
                case 0:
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

                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // ChanceofFlys runs as the final step, after the enemies, boundaries and start points
            // are set.
            ChanceofFlys();
        }
    }
}
