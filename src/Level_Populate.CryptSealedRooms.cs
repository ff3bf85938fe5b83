/*
 * Builds four sealed crypt rooms by writing settings, tinted backgrounds, doors, props, collision
 * boundaries, enemies, progress values and player start points into the shared fightscene and
 * level. Each method fills the lists for one room and returns nothing. Random draws from
 * fightscene.GetRandom are compared against 25, 50 and 75 to pick a tint, and in two rooms an
 * enemy type. Enemies and player starts are mostly placed relative to Boundaries[0].y, so the
 * boundary step must run before them. Every room ends by calling ChanceofFlys.
 */
using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;


namespace TaskForce
{
    partial class Level_Populate
    {
        //------------------------------------------------
        //                     CRYPTS
        //-----------------------------------------------

        public void CryptCenterPieceRoom()
        {

            // Sets up a room with nine enemies around one central object between two doors. The
            // room-wide flags come first: CarryOverTime, CarryOverLife and IsSealedRoom are all
            // turned on, and the same block opens every crypt room in this file.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            // FreeZoom is written on level, not on fightscene. The two wider rooms below use 4
            // instead of 5.
            level.FreeZoom = 5f;
            // All four crypt rooms use the same 1.5 multiplier.
            fightscene.ExperienceMultiplier = 1.5f;

            //Background Music
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";

            // Backgroundzoom is set before the boundaries are built, because every boundary
            // coordinate below is multiplied by it. At 1, the literals are used exactly as
            // written.
            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0f;

            //SPAWN TYPE
            int Spawntype = 118;

            Color TORCH = Color.DarkMagenta;

            // This first draw only decides the enemy type. Every branch assigns 120, so any roll
            // below 75 gives 120, while a roll of 75 or more keeps the default 118. A roll of 30
            // gives 120 and a roll of 80 gives 118.
            int randomNum = fightscene.GetRandom();


            if (randomNum<25)
            {
                Spawntype = 120;
            }
            else if (randomNum < 50)
            {
                Spawntype = 120;
            }
            else if (randomNum < 75)
            {
                Spawntype = 120;

            }

            //1st Background Image
            randomNum = fightscene.GetRandom();

            // A second draw picks the tint shared by both background images. Below 25 gives
            // DarkOrchid, below 50 DarkOrange, below 75 DarkSlateGray, and anything else keeps
            // DarkMagenta. A roll of 60 therefore gives DarkSlateGray.
            if (randomNum < 25)
            {
                TORCH = Color.DarkOrchid;
            }
            else if (randomNum < 50)
            {
                TORCH = Color.DarkOrange;
            }
            else if (randomNum < 75)
            {
                TORCH = Color.DarkSlateGray;

            }

            // Both images take 320 by 200 regions of the interiors1 texture, at source x 1345 and
            // 1545, with the same tint so the two halves match. The second is placed at x 104 and
            // has a slightly larger final argument, 9998.1 against 9998.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), TORCH, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(backgroundimage);


            //2nd Background Image
            backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(104f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200), TORCH, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(backgroundimage);


            //DoorWays


            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 99, 3, true);

            // Both doors sit at y 110, the left at x 30 and this one at x 229, inside the walls
            // built below at x 0 and 256.
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 169, 0, true);

            // One object of kind 210 is placed between the doors at x 138. The altar room puts
            // kind 211 at the same spot.
            fightscene.AddObject(new Vector2(138f, 110f), 210);




            // Six boundaries are built: two four-argument ones with y values 70 and 150, two 60 by
            // 60 sloped pieces at y 65, and two 1 by 300 pieces at x 256 and x 0. Each value
            // passes through (int)(value * Backgroundzoom), which truncates. At a zoom of 1.5, 65
            // would become 97, not 98.
            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(150f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            // The uptop piece at x 0 and the downtop piece at x 204 mirror each other at the two
            // ends of the room.
            Boundary boundary3 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(204f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary4);
            // boundary5 is reused for the second wall. Each instance is added before the variable
            // is reassigned, so both walls end up in the list.
            Boundary boundary5 = new Boundary((int)(256f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);
            boundary5 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);

            // Nine enemies of the drawn Spawntype start in waitforrange, placed as offsets from
            // Boundaries[0].y. If the list was empty when this method began, that entry is the y
            // 70 boundary, so offsets 15, 30 and 55 put this column at y 85, 100 and 125.
            Person person21 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 15), Spawntype, 1f, false, PersonState.waitforrange);
            Person person22 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person23 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 55), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person21);
            fightscene.Persons.Add(person22);
            fightscene.Persons.Add(person23);


            // A second column at x 155 mirrors the first at x 185 with the same three offsets.
            // Some lines cast y to float and some do not, but the Vector2 receives the same value
            // either way.
            Person person4 = new Person(level, fightscene, new Vector2(155f, fightscene.Boundaries[0].y + 15), Spawntype, 1f, false, PersonState.waitforrange);
            Person person5 = new Person(level, fightscene, new Vector2(155f, (float)fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person6 = new Person(level, fightscene, new Vector2(155f, fightscene.Boundaries[0].y + 55), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person5);
            fightscene.Persons.Add(person6);


            // The last three fill the space between the columns, at x 165 and 170 with offsets 25,
            // 30 and 45, so all nine stay between x 155 and 185.
            Person person7 = new Person(level, fightscene, new Vector2(165f, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);
            Person person8 = new Person(level, fightscene, new Vector2(170f, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person9 = new Person(level, fightscene, new Vector2(165f, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person7);
            fightscene.Persons.Add(person8);
            fightscene.Persons.Add(person9);




            //Sector Completion Progress
            fightscene.ProgressList = new int[]
			{
				256,
                256,
				2400,
				3000	
			};




            // EntryPoint chooses the side where players appear. Case 0 lines them up near the left
            // door, from x 60 down to 30. Case 1 lines them up near the right door, from x 200 to
            // 230, and is the only case that writes PlayersStartFacingLeft. Any other value leaves
            // the start positions as the scene already held them. Each player is 10 lower on y
            // than the one before, so with Boundaries[0].y at 70, Player3 starts at (60, 90) and
            // Player4 at (30, 120). The ProgressList above begins with 256, the same x as the
            // right-hand wall.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(50f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(40f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(30f, (float)fightscene.Boundaries[0].y + 50f);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(200f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(210f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(220f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(230f, (float)fightscene.Boundaries[0].y + 50f);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }
            // ChanceofFlys runs last, after Persons and Boundaries are filled, as in every crypt
            // room here.
            ChanceofFlys();





        }
        public void CryptAltarRoom()
        {
            // Same layout as the centre-piece room, with these differences: the enemy type is
            // always 125, a treasure box image is added, the second boundary sits at y 143, the
            // middle object is kind 211, and the door arguments differ.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 5f;
            fightscene.ExperienceMultiplier = 1.5f;

            //Background Music
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";

            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = 0f;

            //SPAWN TYPE
            int Spawntype = 125;

            Color TORCH = Color.DarkMagenta;

            // All three branches assign 125, the starting value, so this draw never changes the
            // enemy type.
            int randomNum = fightscene.GetRandom();


            if (randomNum < 25)
            {
                Spawntype = 125;
            }
            else if (randomNum < 50)
            {
                Spawntype = 125;
            }
            else if (randomNum < 75)
            {
                Spawntype = 125;

            }

            //1st Background Image
            randomNum = fightscene.GetRandom();

            // Same tint rule as the centre-piece room. A roll of 10 gives DarkOrchid, 40 gives
            // DarkOrange, 70 gives DarkSlateGray, and 90 keeps DarkMagenta.
            if (randomNum < 25)
            {
                TORCH = Color.DarkOrchid;
            }
            else if (randomNum < 50)
            {
                TORCH = Color.DarkOrange;
            }
            else if (randomNum < 75)
            {
                TORCH = Color.DarkSlateGray;

            }

            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), TORCH, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(backgroundimage);


            //2nd Background Image
            backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(104f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1545, 0, 320, 200), TORCH, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(backgroundimage);

            //For Box of Treasure
            backgroundimage = new BackgroundImage(fightscene, "Graphics/Backgrounds/Cemetery/cemetery props", new Vector2(91f, 10f), new Rectangle(0, 0, 0, 0), new Rectangle(163, 61, 35, 48), Color.White, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998.15f);
            // The treasure box is a 35 by 48 region at (163, 61) of the cemetery props texture. It
            // is drawn in White, which leaves it untinted, at (91, 10), with final argument
            // 9998.15, one step past the two room halves.
            fightscene.BackgroundImages.Add(backgroundimage);




            //DoorWays


            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 99, 1, true);

            // The right door keeps its position at x 229 but takes 100 where the centre-piece room
            // passes 169. The left door passes 1 where that room passes 3.
            fightscene.AddDoorToNewLevel(new Vector2(229f, 110f), 115, 100, 0, true);

            // Kind 211 replaces the 210 used in the centre-piece room, at the same x 138, y 110.
            fightscene.AddObject(new Vector2(138f, 110f), 211);




            Boundary boundary = new Boundary(0, (int)(70f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            // This second boundary sits at y 143 instead of 150. The rest of the set matches the
            // centre-piece room.
            Boundary boundary2 = new Boundary(0, (int)(143f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            Boundary boundary3 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(204f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary4);
            Boundary boundary5 = new Boundary((int)(256f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);
            boundary5 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);

            // Enemies are placed exactly as in the centre-piece room, as Boundaries[0].y offsets.
            // Changing the first boundary therefore moves all nine enemies and every player start.
            Person person21 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 15), Spawntype, 1f, false, PersonState.waitforrange);
            Person person22 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person23 = new Person(level, fightscene, new Vector2(185f, (float)fightscene.Boundaries[0].y + 55), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person21);
            fightscene.Persons.Add(person22);
            fightscene.Persons.Add(person23);


            Person person4 = new Person(level, fightscene, new Vector2(155f, fightscene.Boundaries[0].y + 15), Spawntype, 1f, false, PersonState.waitforrange);
            Person person5 = new Person(level, fightscene, new Vector2(155f, (float)fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person6 = new Person(level, fightscene, new Vector2(155f, fightscene.Boundaries[0].y + 55), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person5);
            fightscene.Persons.Add(person6);


            Person person7 = new Person(level, fightscene, new Vector2(165f, fightscene.Boundaries[0].y + 25), Spawntype, 1f, false, PersonState.waitforrange);
            Person person8 = new Person(level, fightscene, new Vector2(170f, fightscene.Boundaries[0].y + 30), Spawntype, 1f, false, PersonState.waitforrange);
            Person person9 = new Person(level, fightscene, new Vector2(165f, fightscene.Boundaries[0].y + 45), Spawntype, 1f, false, PersonState.waitforrange);
            fightscene.Persons.Add(person7);
            fightscene.Persons.Add(person8);
            fightscene.Persons.Add(person9);




            //Sector Completion Progress
            fightscene.ProgressList = new int[]
			{
				256,
                256,
				2400,
				3000	
			};




            // Start positions match the centre-piece room, and only case 1 sets
            // PlayersStartFacingLeft.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(50f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(40f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(30f, (float)fightscene.Boundaries[0].y + 50f);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(200f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(210f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(220f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(230f, (float)fightscene.Boundaries[0].y + 50f);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // Called after all lists are filled, as in the other rooms.
            ChanceofFlys();




        }

        public void CryptCasketRoom()
        {
            // A wider room, with walls at x 0 and 320 and three coffin-and-torch pairs, each
            // hiding one enemy. FreeZoom drops to 4 and CameraOffsetY is -50 instead of 0.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 4f;
            fightscene.ExperienceMultiplier = 1.5f;

            //Background Music
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";

            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50f;


            Color Background = Color.Firebrick;

            // This value is replaced by the next draw before any comparison, so only the second
            // draw picks the tint. Below 25 gives DarkGoldenrod, below 50 AliceBlue, below 75
            // DeepSkyBlue, and otherwise Firebrick stays. No enemy type is drawn here.
            int randomNum = fightscene.GetRandom();

            //BACKGROUND 
            randomNum = fightscene.GetRandom();

            if (randomNum < 25)
            {
                Background = Color.DarkGoldenrod;
            }
            else if (randomNum < 50)
            {
                Background = Color.AliceBlue;
            }
            else if (randomNum < 75)
            {
                Background = Color.DeepSkyBlue;

            }


            // Only one background image is used here: the same interiors1 region at source x 1345
            // as in the other rooms, tinted with the drawn colour.
            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), 
                new Rectangle(1345, 0, 320, 200), Background, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(backgroundimage);






            //DoorWays


            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 99, 3, true);

            // The right door moves out to x 290 to suit the wall at x 320.
            fightscene.AddDoorToNewLevel(new Vector2(290f, 110f), 115, 104, 0, true);

            // Objects are added in pairs at x 100, 170 and 240, kind 212 then 213 at the same
            // spot. The persons below take Objects[3], [5] and [7], so this order and the two door
            // calls before it decide which entry each enemy is bound to.
            fightscene.AddObject(new Vector2(100f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(100f, 84f), 213);//torch

            fightscene.AddObject(new Vector2(170f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(170f, 84f), 213);//torch

            fightscene.AddObject(new Vector2(240f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(240f, 84f), 213);//torch




            // The boundary set follows the narrower rooms but is shifted. The two four-argument
            // boundaries sit at y 76 and 167, the downtop slope moves to x 260, and the right wall
            // moves to x 320.
            Boundary boundary = new Boundary(0, (int)(76f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(167f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            Boundary boundary3 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary4);
            Boundary boundary5 = new Boundary((int)(320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);
            boundary5 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);





            // The enemy type here is fixed at 119 rather than drawn. Each enemy starts behind the
            // Objects entry taken by index and uses WaitForWhatRange 10. Positions use a literal y
            // of 75, not Boundaries[0].y, so moving the boundaries leaves these enemies where they
            // are.
            Person person31 = new Person(level, fightscene, new Vector2(100f, 75f), 119, 1f, false, PersonState.waitforrange);
            person31.StartsBehindDoor = true;
            person31.WhichDoor = fightscene.Objects[3];
            person31.WaitForWhatRange = 10;
            fightscene.Persons.Add(person31);


            // Each enemy's x, 100, 170 or 240, matches the x of its coffin-and-torch pair. The
            // Objects index steps by 2, matching the two AddObject calls per pair.
            Person person32 = new Person(level, fightscene, new Vector2(170f, 75f), 119, 1f, false, PersonState.waitforrange);
            person32.StartsBehindDoor = true;
            person32.WhichDoor = fightscene.Objects[5];
            person32.WaitForWhatRange = 10;
            fightscene.Persons.Add(person32);


            Person person33 = new Person(level, fightscene, new Vector2(240f, 75f), 119, 1f, false, PersonState.waitforrange);
            person33.StartsBehindDoor = true;
            person33.WhichDoor = fightscene.Objects[7];
            person33.WaitForWhatRange = 10;
            fightscene.Persons.Add(person33);


           //Sector Completion Progress
            fightscene.ProgressList = new int[]
			{
				320,
                320,
				2400,
				3000	
			};




            // Case 1 places players from x 264 to 294, between the downtop slope at 260 and the
            // wall at 320. The ProgressList above begins with 320, the same x as that wall.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(50f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(40f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(30f, (float)fightscene.Boundaries[0].y + 50f);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(264f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(274f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(284f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(294f, (float)fightscene.Boundaries[0].y + 50f);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            }

            // Called after all lists are filled, as in the other rooms.
            ChanceofFlys();




        }

        public void CryptTrapRoom()
        {
            // Same room as the casket room, with four spike traps added and different door
            // arguments. Settings, tint rule, props, boundaries, enemies and starts are otherwise
            // the same.
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            fightscene.IsSealedRoom = true;
            level.FreeZoom = 4f;
            fightscene.ExperienceMultiplier = 1.5f;

            //Background Music
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";

            fightscene.Backgroundzoom = 1f;
            fightscene.CameraOffsetY = -50f;
	
            Color Background = Color.Firebrick;

            // As in the casket room, only the second draw is compared. A roll of 80 keeps
            // Firebrick and a roll of 20 gives DarkGoldenrod.
            int randomNum = fightscene.GetRandom();

            //BACKGROUND 
            randomNum = fightscene.GetRandom();

            if (randomNum < 25)
            {
                Background = Color.DarkGoldenrod;
            }
            else if (randomNum < 50)
            {
                Background = Color.AliceBlue;
            }
            else if (randomNum < 75)
            {
                Background = Color.DeepSkyBlue;

            }

            BackgroundImage backgroundimage = new BackgroundImage(fightscene, "interiors1", new Vector2(0f, 0f), new Rectangle(0, 0, 0, 0), new Rectangle(1345, 0, 320, 200), Background, 0f, new Vector2(0f, 0f), 0.75f, SpriteEffects.None, 9998f);
            fightscene.BackgroundImages.Add(backgroundimage);

          






            //DoorWays


            fightscene.AddDoorToNewLevel(new Vector2(30f, 110f), 114, 103, 1, true);

            // The left door passes 103 and 1, and this one passes 101 and 0, where the casket room
            // passes 99, 3 and 104, 0.
            fightscene.AddDoorToNewLevel(new Vector2(290f, 110f), 115, 101, 0, true);

            // Props go in the same order as the casket room, so Objects[3], [5] and [7] below are
            // chosen the same way and depend on this order and on the doors before it.
            fightscene.AddObject(new Vector2(100f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(100f, 84f), 213);//torch

            fightscene.AddObject(new Vector2(170f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(170f, 84f), 213);//torch

            fightscene.AddObject(new Vector2(240f, 84f), 212);//coffins

            fightscene.AddObject(new Vector2(240f, 84f), 213);//torch


            // Four spike traps form a diagonal: (150, 135), (159, 125), (168, 115) and (177, 105),
            // each step +9 on x and -10 on y. They are called in the order of the first, third,
            // fourth and then second point. Only the first call passes the extra true argument.
            fightscene.AddTrap(new Vector2(150f, 135f), TrapType.spikes, true);

            fightscene.AddTrap(new Vector2(168f, 115f), TrapType.spikes);

            fightscene.AddTrap(new Vector2(177f, 105f), TrapType.spikes);

            fightscene.AddTrap(new Vector2(159f, 125f), TrapType.spikes);




            // Same boundary set as the casket room: y 76 and 167, slopes at x 0 and 260, walls at
            // x 320 and 0.
            Boundary boundary = new Boundary(0, (int)(76f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary);
            Boundary boundary2 = new Boundary(0, (int)(167f * fightscene.Backgroundzoom), (int)(2500f * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(boundary2);
            Boundary boundary3 = new Boundary(0, (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(boundary3);
            Boundary boundary4 = new Boundary((int)(260f * fightscene.Backgroundzoom), (int)(65f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), (int)(60f * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(boundary4);
            Boundary boundary5 = new Boundary((int)(320f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);
            boundary5 = new Boundary((int)(0f * fightscene.Backgroundzoom), (int)(0f * fightscene.Backgroundzoom), (int)(1f * fightscene.Backgroundzoom), (int)(300f * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(boundary5);





            // Same three hidden type 119 enemies as the casket room, at literal y 75, bound to
            // Objects[3], [5] and [7] with WaitForWhatRange 10.
            Person person31 = new Person(level, fightscene, new Vector2(100f, 75f), 119, 1f, false, PersonState.waitforrange);
            person31.StartsBehindDoor = true;
            person31.WhichDoor = fightscene.Objects[3];
            person31.WaitForWhatRange = 10;
            fightscene.Persons.Add(person31);


            Person person32 = new Person(level, fightscene, new Vector2(170f, 75f), 119, 1f, false, PersonState.waitforrange);
            person32.StartsBehindDoor = true;
            person32.WhichDoor = fightscene.Objects[5];
            person32.WaitForWhatRange = 10;
            fightscene.Persons.Add(person32);


            Person person33 = new Person(level, fightscene, new Vector2(240f, 75f), 119, 1f, false, PersonState.waitforrange);
            person33.StartsBehindDoor = true;
            person33.WhichDoor = fightscene.Objects[7];
            person33.WaitForWhatRange = 10;
            fightscene.Persons.Add(person33);


            //Sector Completion Progress
            fightscene.ProgressList = new int[]
			{
				320,
                320,
				2400,
				3000	
			};




            // Start positions match the casket room, with case 1 from x 264 to 294 and facing
            // left. ChanceofFlys follows directly after the switch closes.
            switch (fightscene.EntryPoint)
            {
                case 0:
                    fightscene.Player3Start = new Vector2(60f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(50f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(40f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(30f, (float)fightscene.Boundaries[0].y + 50f);
                    break;
                case 1:
                    fightscene.Player3Start = new Vector2(264f, (float)fightscene.Boundaries[0].y + 20f);
                    fightscene.Player1Start = new Vector2(274f, (float)fightscene.Boundaries[0].y + 30f);
                    fightscene.Player2Start = new Vector2(284f, (float)fightscene.Boundaries[0].y + 40f);
                    fightscene.Player4Start = new Vector2(294f, (float)fightscene.Boundaries[0].y + 50f);
                    fightscene.PlayersStartFacingLeft = true;
                    break;
            } ChanceofFlys();




        }








    }

   
}
