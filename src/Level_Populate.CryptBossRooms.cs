/*
 * Sets up five crypt rooms on the shared fightscene and level. Each method turns on carry-over
 * time, carry-over life and sealed-room mode, and sets zoom, experience multiplier, sound index
 * and camera offset. It then lays a tinted interior background, adds two doors to other levels,
 * builds walls as Boundary objects, places loot, props or foes, and fills in four player start
 * points from fightscene.EntryPoint. Boundaries are added before anything reads Boundaries[0].y,
 * which the start points and several foe positions use as their vertical base. The three boss
 * rooms also pick the right door's target from saved progress and record SaveLine and
 * ContinueFightIndex.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

using System.Xml.Serialization;

namespace TaskForce
{
    partial class Level_Populate
    {
	/// <summary>
	/// Builds a sealed room whose right wall and first ProgressList entries are both 256. It holds
	/// a single row of eight loot drops between two doors and no foes, and it ends by calling
	/// ChanceofFlys.
	/// </summary>
	public void CryptLootRoom()
        {
            //set
            fightscene.CarryOverTime = true;
            // All five rooms set these three flags to true and the experience multiplier to 1.5.
            // This room differs from the others only in FreeZoom 5 and CameraOffsetY 0, where the
            // rest use 4 and -50.
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5;
            fightscene.ExperienceMultiplier = 1.5f;

            // set window
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            // Backgroundzoom is set before any Boundary is built because every barrier value below
            // is multiplied by it. At 1, each (int)(n * Backgroundzoom) is just n, so the top
            // barrier sits at 70.
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = 0;


            Color winterior = Color.DarkSeaGreen;
            int rndChance = fightscene.GetRandom();

            // The tint is chosen from the value of this second GetRandom call. Below 25 gives
            // DarkSlateBlue, 25 to 49 gives DarkSalmon, 50 to 74 gives DarkTurquoise, and 75 or
            // more keeps the DarkSeaGreen default. For example, 60 fails the first two tests and
            // yields DarkTurquoise.
            rndChance = fightscene.GetRandom();
            if (rndChance < 25)
            {
                winterior = Color.DarkSlateBlue;
            }
            else if (rndChance < 50)
            {
                winterior = Color.DarkSalmon;
            }
            else if (rndChance < 75)
            {
                winterior = Color.DarkTurquoise;
            }
            // One BackgroundImage variable is reused, so each image built into bi must be added to
            // BackgroundImages before bi is assigned again, or the earlier image is never added.
            BackgroundImage bi;



            // set building interjor
            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(0, 0),
                new Rectangle(), new Rectangle(1345, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998);
            // Both interior pieces use the random tint and the interiors1 texture, cut from the
            // 320 by 200 regions at x 1345 and x 1545. They are placed at x 0 and x 104 with layer
            // values 9998 and 9998.1.
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(104, 0),
                new Rectangle(), new Rectangle(1545, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(bi);

            //set photos
            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest1",
                new Vector2(62,10),
                new Rectangle(), new Rectangle(0, 0, 15, 26), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 99999.96f);
            // Three crests hang 30 units apart at x 62, 92 and 122, y 10. Each uses a 15 by 26
            // source region, a White tint and the shared layer value 99999.96.
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest7",
                new Vector2(92, 10),
                new Rectangle(), new Rectangle(0, 0, 15, 26), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(bi);

            bi = new BackgroundImage(fightscene, "Graphics/Backgrounds/Biker Bar/crest4",
                new Vector2(122, 10),
                new Rectangle(), new Rectangle(0, 0, 15, 26), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 99999.96f);
            fightscene.BackgroundImages.Add(bi);


            // set exit door
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 106, 1, false);

            // The left door at x 30 passes 1 and the right door at x 229 passes 0 as the fourth
            // argument, the same values the EntryPoint switch below reads. Both doors here pass
            // false as the last argument, where the other four rooms pass true.
            fightscene.AddDoorToNewLevel(new Vector2(229, 110), 115, 111, 0, false);

            // The outer loop visits x = 70, 85, and so on up to 175, which is eight values, since
            // 190 fails x < 186. The inner loop runs only for y = 90 because 105 fails y < 95, so
            // eight loot items land in one row.
            for (int x = 70; x < 186; x += 15)
                {
                    for (int y = 90; y < 95; y += 15)
                    {
                        // Every drop gets the same trailing arguments -1, 0, 1 and 99; only its
                        // position differs.
                        fightscene.AddLoot(new Vector2(x, y), -1, 0, 1, 99);
                    }
                }
            

            // top barrier
            Boundary blackbarrier = new Boundary(0, (int)(70 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The start points below read Boundaries[0].y. With this barrier first in the list
            // that value is 70, so player 3 starts at y 90 and player 4 at y 120.
            fightscene.Boundaries.Add(blackbarrier);

            // bottom barrier
            blackbarrier = new Boundary(0, (int)(150 * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            // The bottom line at 150 and the top at 70 leave an 80-unit band, and the lowest start
            // point at y 120 falls inside it.
            fightscene.Boundaries.Add(blackbarrier);

            // left upward barrier
            blackbarrier = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            // The two sloped pieces use the six-argument Boundary form. The left one is uptop at x
            // 0 and the right one is downtop at x 204; both pass y 65 and then 60, 60.
            fightscene.Boundaries.Add(blackbarrier);
            // right upward barrier
            blackbarrier = new Boundary((int)(204 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(blackbarrier);

            // right barrier
            blackbarrier = new Boundary((int)(256 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            // The right wall at x 256 equals the first two ProgressList entries set below. The
            // right slope begins at 204, 52 units short of that wall.
            fightscene.Boundaries.Add(blackbarrier);
            
            // left barrier
            blackbarrier = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);


            // non-boss level setup

                
                // progress list
                fightscene.ProgressList = new int[] { 256, 256, 2400, 3000 };

                // Only EntryPoint 0 and 1 write the start points. Any other value, -1 included,
                // leaves Player1Start to Player4Start and PlayersStartFacingLeft as they were
                // before this method, whereas the boss rooms send -1 to the left-side case.
                switch (fightscene.EntryPoint)
                {
		    // STARTING ON LEFT = entry door on left
                    case 0:
                        // Players are staggered diagonally, 10 units apart in x and y. With the
                        // top at 70 this gives player 3 at (60, 90), player 1 at (50, 100), player
                        // 2 at (40, 110) and player 4 at (30, 120).
                        fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);


                        break;
		    // STARTING ON RIGHT = entry door on right
                    case 1:
                        // The right-side starts mirror the left pattern from x 200 to 230, so
                        // player 4 stands nearest the right door at x 229.
                        fightscene.Player3Start = new Vector2(200, fightscene.Boundaries[0].y + 20);
                        fightscene.Player1Start = new Vector2(210, fightscene.Boundaries[0].y + 30);
                        fightscene.Player2Start = new Vector2(220, fightscene.Boundaries[0].y + 40);
                        fightscene.Player4Start = new Vector2(230, fightscene.Boundaries[0].y + 50);


                        // Only this case writes PlayersStartFacingLeft. Case 0 does not set it
                        // back to false.
                        fightscene.PlayersStartFacingLeft = true;
                        break;
                }

            // Called last, once the room is built. CryptLootRoom and CryptDarkRoom call it; the
            // three boss rooms do not.
            ChanceofFlys();
    
        }

        /// <summary>
        /// Builds a dark room with a right wall at 320 and three coffins, each with a rabbit
        /// cultist bound to one of the coffin objects. The interior is tinted near-black (15, 15,
        /// 15), PlayerTint is set to black, and the method ends with ChanceofFlys.
        /// </summary>
        public void CryptDarkRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.5f;

            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            // FreeZoom 4 and a camera offset of -50 are the same values the three boss rooms use.
            fightscene.CameraOffsetY = -50;
            fightscene.PlayerTint = Color.Black;

            
            Color winterior = new Color(15,15,15);
            int rndChance = fightscene.GetRandom();


            BackgroundImage bi;



            // set building interjor
            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(0, 0),
                new Rectangle(), new Rectangle(1345, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(bi);

            // The doors target 101 on the left and 105 on the right. They keep the loot room's 1
            // and 0 fourth arguments but pass true as the last argument.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 101, 1, true);

            fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 105, 0, true);


            // Each coffin is two objects at one position, rcoffin1 and then rcoffin2, placed at x
            // 100, 170 and 240, 70 units apart.
            fightscene.AddObject(new Vector2(100, 84), (int)ObjectType.rcoffin1);
            fightscene.AddObject(new Vector2(100, 84), (int)ObjectType.rcoffin2);

            fightscene.AddObject(new Vector2(170, 84), (int)ObjectType.rcoffin1);
            fightscene.AddObject(new Vector2(170, 84), (int)ObjectType.rcoffin2);

            fightscene.AddObject(new Vector2(240, 84), (int)ObjectType.rcoffin1);
            fightscene.AddObject(new Vector2(240, 84), (int)ObjectType.rcoffin2);


            // top barrier
            Boundary blackbarrier = new Boundary(0, (int)(76 * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // The top barrier here is 76 rather than 70, and the bottom is 167. The start points
            // are offsets from this value, so they land between y 96 and y 126.
            fightscene.Boundaries.Add(blackbarrier);

            // bottom barrier
            blackbarrier = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(blackbarrier);

            // left upward barrier
            blackbarrier = new Boundary(0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(blackbarrier);
            // right upward barrier
            blackbarrier = new Boundary((int)(260 * fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(blackbarrier);

            // right barrier
            blackbarrier = new Boundary((int)(320 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            // The right wall at 320 matches the first two ProgressList entries below, and the
            // right slope starts at x 260.
            fightscene.Boundaries.Add(blackbarrier);
            
            // left barrier
            blackbarrier = new Boundary((int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);

            // Each cultist stands at its coffin's x, 9 units above the coffin (y 75 against 84).
            // Each starts in waitforrange with StartsBehindDoor set and WaitForWhatRange 10.
            Person person;
            person = new Person(level, fightscene,
                new Vector2(100, 75),
                (int)PersonType.rabbitcultist1, 1f, false, PersonState.waitforrange);
            person.StartsBehindDoor = true;
            person.WaitForWhatRange = 10;
            // WhichDoor reads Objects[3], [5] and [7] at once, so the coffins must already be
            // added. If exactly two objects precede the coffins in Objects, these indices are the
            // rcoffin2 of the first, second and third pair. Adding, removing or reordering any
            // object before them changes which object each cultist is bound to.
            person.WhichDoor = fightscene.Objects[3];
            fightscene.Persons.Add(person);



            person = new Person(level, fightscene,
                new Vector2(170, 75),
                (int)PersonType.rabbitcultist1, 1f, false, PersonState.waitforrange);
            person.StartsBehindDoor = true;
            person.WaitForWhatRange = 10;
            person.WhichDoor = fightscene.Objects[5];
            fightscene.Persons.Add(person);


            person = new Person(level, fightscene,
                new Vector2(240, 75),
                (int)PersonType.rabbitcultist1, 1f, false, PersonState.waitforrange);
            person.StartsBehindDoor = true;
            person.WaitForWhatRange = 10;
            person.WhichDoor = fightscene.Objects[7];
            fightscene.Persons.Add(person);






            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

            // As in CryptLootRoom, EntryPoint values other than 0 and 1 leave the start points
            // untouched.
            switch (fightscene.EntryPoint)
            {
		// STARTING ON LEFT = entry door on left
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);


                    break;
		// STARTING ON RIGHT = entry door on right
                case 1:
                    // The right-side starts run from x 264 to 294, so player 4 stands nearest the
                    // right door at x 290.
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);


                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            ChanceofFlys();
           
        }
	/// <summary>
	/// Builds a boss room with a brilliantsouls foe and a tutorialghost2 foe. It clears
	/// BossCompletesLevel, picks the right door's target from saved progress, and ends by storing
	/// this fight's Type in Global.ContinueFightIndex.
	/// </summary>
	public void CryptBossRoom3Giants()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            // Only the three boss rooms write BossCompletesLevel, and each of them sets it to
            // false.
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.5f;

            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            Color winterior = Color.Firebrick;
            int rndChance = fightscene.GetRandom();
            rndChance = fightscene.GetRandom();
            // This uses the same selection rule as CryptLootRoom with a different palette: under
            // 25 gives Ivory, under 50 BlanchedAlmond, under 75 BurlyWood, and otherwise Firebrick
            // stays. For example, 74 gives BurlyWood and 75 keeps Firebrick.
            if (rndChance < 25)
            {
                winterior = Color.Ivory;
            }
            else if (rndChance < 50)
            {
                winterior = Color.BlanchedAlmond;
            }
            else if (rndChance < 75)
            {
                winterior = Color.BurlyWood;
            }


            BackgroundImage bi;



            // set building interjor - wider and just a bit taller
            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(0, 0),
                new Rectangle(), new Rectangle(1345, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(bi);

            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 169, 1, true);

             // LevelsBeaten[142] in the first player's globals decides the right door. While it is
             // 0 the door leads to 142; any other value sends it to 144, the same fallback the
             // other boss rooms use with 141 and 143.
             if (Global.playerglobals[0].LevelsBeaten[142] == 0)
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 142, 0, true);
            }
            else
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 144, 0, true);
            }

            // top barrier 
            Boundary blackbarrier = new Boundary(0,  (int)(70 * fightscene.Backgroundzoom),(int)(2500 * fightscene.Backgroundzoom), 1);
            // Boss positions are offsets from this top line at 70. This puts brilliantsouls at y
            // 70 + 65 = 135 and tutorialghost2 at y 70 + 45 = 115.
            fightscene.Boundaries.Add(blackbarrier);
            
            // bottom barrier
            blackbarrier = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom) , 1);
            fightscene.Boundaries.Add(blackbarrier);

            // left upward barrier
            blackbarrier = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(blackbarrier);
            // right upward barrier
            blackbarrier = new Boundary( (int)(260 *  fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(blackbarrier);

            // right barrier
            blackbarrier = new Boundary( (int)(320 * fightscene.Backgroundzoom), (int)(0 *  fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);

            // left barrier
            blackbarrier = new Boundary( (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);




            // The loop runs x = 0, 20, and so on up to 380, which is twenty steps. Each step adds
            // two rcmachine objects at y 200 and y 210, forty in all, and the row reaches past the
            // 320 right wall.
            for (float x = 0; x < 400; x += 20)
            {
                fightscene.AddObject(new Vector2(x, 200),  (int)ObjectType.rcmachine);
                fightscene.AddObject(new Vector2(x, 200 + 10), (int)ObjectType.rcmachine);
            }

            //boss

            Person person;
            // Both foes here pass false as the fifth argument. Unlike CryptBossRoom2Shadow, this
            // room does not set BossName.
            person = new Person(level, fightscene,
            new Vector2(240, (int)(fightscene.Boundaries[0].y + 65)),
            (int)PersonType.brilliantsouls, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            
            person = new Person(level, fightscene,
                new Vector2(200, (int)(fightscene.Boundaries[0].y + 45)),
                (int)PersonType.tutorialghost2, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);


            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

            switch (fightscene.EntryPoint)
            {
                // Case -1 falls through to case 0, so an EntryPoint of -1 uses the left-side
                // starts. Values outside -1 to 1 leave the starts unchanged.
                case -1:
		// STARTING ON LEFT = entry door on left
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);


                    break;
		// STARTING ON RIGHT = entry door on right
                case 1:
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);


                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }
            // SaveLine is reset to 0 and Global.ContinueFightIndex takes this fightscene's Type.
            // All three boss rooms end with these two lines.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }















        /// <summary>
        /// Follows the layout of CryptBossRoom3Giants but with a single protector2 boss whose Name
        /// becomes BossName. The left door leads to 170, and the right door leads to 141 until
        /// LevelsBeaten[141] is nonzero, then to 144.
        /// </summary>
        public void CryptBossRoom2Shadow()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.5f;

            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            Color winterior = Color.Firebrick;
            int rndChance = fightscene.GetRandom();
            rndChance = fightscene.GetRandom();
            if (rndChance < 25)
            {
                winterior = Color.Ivory;
            }
            else if (rndChance < 50)
            {
                winterior = Color.BlanchedAlmond;
            }
            else if (rndChance < 75)
            {
                winterior = Color.BurlyWood;
            }


            BackgroundImage bi;



            // set building interjor - wider and just a bit taller
            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(0, 0),
                new Rectangle(), new Rectangle(1345, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(bi);

            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 170, 1, true);

             // For example, with LevelsBeaten[141] still 0 the right door targets 141; once it
             // holds any other value, the same door targets 144.
             if (Global.playerglobals[0].LevelsBeaten[141] == 0)
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 141, 0, true);
            }
            else
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 144, 0, true);
            }

            // top barrier 
            Boundary blackbarrier = new Boundary(0,  (int)(70 * fightscene.Backgroundzoom),(int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(blackbarrier);
            
            // bottom barrier
            blackbarrier = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom) , 1);
            fightscene.Boundaries.Add(blackbarrier);

            // left upward barrier
            blackbarrier = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(blackbarrier);
            // right upward barrier
            blackbarrier = new Boundary( (int)(260 *  fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(blackbarrier);

            // right barrier
            blackbarrier = new Boundary( (int)(320 * fightscene.Backgroundzoom), (int)(0 *  fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);

            // left barrier
            blackbarrier = new Boundary( (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);




            // This is the same machine row as the other boss rooms: forty rcmachine objects along
            // y 200 and y 210.
            for (float x = 0; x < 400; x += 20)
            {
                fightscene.AddObject(new Vector2(x, 200),  (int)ObjectType.rcmachine);
                fightscene.AddObject(new Vector2(x, 200 + 10), (int)ObjectType.rcmachine);
            }



            //boss

            Person person;
            // protector2 is the only foe in these boss rooms created with true as the fifth
            // argument. Its Name is copied to fightscene.BossName right after it is added, and
            // with the top at 70 it stands at (200, 115).
            person = new Person(level, fightscene,
                new Vector2(200, (int)(fightscene.Boundaries[0].y + 45)),
                (int)PersonType.protector2, 1f, true, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.BossName = person.Name;


            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

            switch (fightscene.EntryPoint)
            {
                // The fall-through again makes -1 behave as a left-side entry.
                case -1:
		// STARTING ON LEFT = entry door on left
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);


                    break;
		// STARTING ON RIGHT = entry door on right
                case 1:
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);


                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }
        /// <summary>
        /// Builds a boss room whose foes are four AICharacter team members instead of Person
        /// objects, each set to face left. The doors lead to 105 on the left, and on the right to
        /// 143 until LevelsBeaten[143] is nonzero, then to 144.
        /// </summary>
        public void CryptBossRoom4Ghost()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            fightscene.BossCompletesLevel = false;
            level.FreeZoom = 4;
            fightscene.ExperienceMultiplier = 1.5f;

            // set building
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1;
            fightscene.CameraOffsetY = -50;

            Color winterior = Color.Firebrick;
            int rndChance = fightscene.GetRandom();
            rndChance = fightscene.GetRandom();
            if (rndChance < 25)
            {
                winterior = Color.Ivory;
            }
            else if (rndChance < 50)
            {
                winterior = Color.BlanchedAlmond;
            }
            else if (rndChance < 75)
            {
                winterior = Color.BurlyWood;
            }


            BackgroundImage bi;



            // set building interjor - wider and just a bit taller
            bi = new BackgroundImage(fightscene, "interiors1",
                new Vector2(0, 0),
                new Rectangle(), new Rectangle(1345, 0, 320, 200), winterior, 0, Vector2.Zero, .75f, SpriteEffects.None, 9998);
            fightscene.BackgroundImages.Add(bi);

            // The left door here targets 105, the same level CryptDarkRoom's right door targets.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 114, 105, 1, true);

             if (Global.playerglobals[0].LevelsBeaten[143] == 0)
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 143, 0, true);
            }
            else
            {
                fightscene.AddDoorToNewLevel(new Vector2(290, 110), 115, 144, 0, true);
            }

            // top barrier 
            Boundary blackbarrier = new Boundary(0,  (int)(70 * fightscene.Backgroundzoom),(int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(blackbarrier);
            
            // bottom barrier
            blackbarrier = new Boundary(0, (int)(167 * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom) , 1);
            fightscene.Boundaries.Add(blackbarrier);

            // left upward barrier
            blackbarrier = new Boundary( 0, (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(blackbarrier);
            // right upward barrier
            blackbarrier = new Boundary( (int)(260 *  fightscene.Backgroundzoom), (int)(65 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(blackbarrier);

            // right barrier
            blackbarrier = new Boundary( (int)(320 * fightscene.Backgroundzoom), (int)(0 *  fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);

            // left barrier
            blackbarrier = new Boundary( (int)(0 * fightscene.Backgroundzoom), (int)(0 * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(blackbarrier);




            for (float x = 0; x < 400; x += 20)
            {
                fightscene.AddObject(new Vector2(x, 200), (int)ObjectType.rcmachine);
                fightscene.AddObject(new Vector2(x, 200 + 10), (int)ObjectType.rcmachine);
            }

            // boss

            fightscene.AICharacters.Add(new AICharacter(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 20), TaskForceMember.hella, LogicalGamerIndex.One, false, 1));
            // Each character is reached as AICharacters[Count - 1] right after its Add, so these
            // two calls act on the character just added. Moving other Adds between them would
            // retarget them.
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].TurnManually = true;
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].FaceLeft();


            // The four characters form two columns: x 240 at y 90 and y 130, and x 210 at y 100
            // and y 140. These are offsets of 20, 30, 60 and 70 from the top at 70.
            fightscene.AICharacters.Add(new AICharacter(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 30), TaskForceMember.drkarate, LogicalGamerIndex.One, false, 1));
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].TurnManually = true;
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].FaceLeft();



            fightscene.AICharacters.Add(new AICharacter(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 60), TaskForceMember.steroid, LogicalGamerIndex.One, false, 1));
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].TurnManually = true;
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].FaceLeft();


            // All four pass LogicalGamerIndex.One, false and 1 as their last three arguments; only
            // the member type and position differ.
            fightscene.AICharacters.Add(new AICharacter(level, fightscene, new Vector2(210, fightscene.Boundaries[0].y + 70), TaskForceMember.beekeeper, LogicalGamerIndex.One, false, 1));
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].TurnManually = true;
            fightscene.AICharacters[fightscene.AICharacters.Count - 1].FaceLeft();

            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };

            // Case -1 shares the left-side starts through fall-through, and these starts sit left
            // of the four characters at x 210 and 240.
            switch (fightscene.EntryPoint)
            {
                case -1:
		// STARTING ON LEFT = entry door on left
                case 0:
                    fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);


                    break;
		// STARTING ON RIGHT = entry door on right
                case 1:
                    fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                    fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                    fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                    fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);


                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // SaveLine 0 and ContinueFightIndex set to Type close this boss room the same way as
            // the other two.
            fightscene.SaveLine = 0;
            Global.ContinueFightIndex = fightscene.Type;
        }
    }
}
