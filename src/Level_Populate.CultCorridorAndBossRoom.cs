/*
 * Builds two connected interior rooms by filling the shared fightscene, plus the level's zoom,
 * with scene flags, background strips cut from the "interiors1" texture, doors, boundary lines and
 * slopes, traps or props, enemies, cutscene events and player start points. Both methods write
 * into the fightscene and level fields of this partial class and only add to its lists.
 * Boundaries[0] is the first boundary added in each method, the line at y 70, and later spawn
 * heights are computed from it. So it must stay first, and it must be added before any Person is
 * created.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Level_Populate
    {
        /// <summary>
        /// Sets up a long corridor: spike traps run from about x 230 to x 1360, one group of
        /// enemies waits near the left door and another near the right door, and the players start
        /// beside whichever door matches EntryPoint.
        /// </summary>
        public void CultSpikedCorridor()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            // 1920 is the same value as the second and third entries of ProgressList at the end of
            // this method, so change them together.
            fightscene.UnlockAfterWave = 1920;
            // Zoom is set on the level object, not on the fightscene like the other settings here.
            level.FreeZoom = 5.0f;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            // Every boundary below is multiplied by Backgroundzoom, so 1.0 leaves those numbers as
            // written. Trap, person and image positions are not multiplied, so changing this value
            // would move boundaries away from everything else.
            fightscene.Backgroundzoom = 1.0f;
            fightscene.CameraOffsetY = 50.0f;

            //Background
            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0.0f, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 200, 200), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9998.0f);
            // The first three images take side-by-side strips of the texture: source x 385 to 585
            // (width 200), then 585 to 705 (width 120), then the single pixel column at 705.
            fightscene.BackgroundImages.Add(image);

            // This image and every later one pass (136, 0) as their second vector argument. The
            // first image passes (0, 0).
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(166, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 120, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(image);

            // Only this image passes a non-empty first rectangle: 2000 by 200 starting at x 320,
            // built from the 1-pixel source column at 705.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(256, 0.0f), new Rectangle(320, 0, 2000, 200), new Rectangle(705, 0, 1, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.1f);
            fightscene.BackgroundImages.Add(image);

            // Reuses the 120-wide strip from x 585, placed at x 1366 and y 37, on the same 9998.2
            // depth as the row of images that follows.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(1366.0f, 37), new Rectangle(0, 0, 0, 0), new Rectangle(585, 0, 120, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);


            // The same 219-wide strip from source x 436 is repeated at x 256, 410, 560, 700, 840,
            // 980, 1120 and 1240. The gaps are 154, 150, 140 four times, then 120, so successive
            // copies overlap more toward the right.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(256, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "interiors1", new Vector2(410, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "interiors1", new Vector2(560, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "interiors1", new Vector2(700, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "interiors1", new Vector2(840, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            image = new BackgroundImage(fightscene, "interiors1", new Vector2(980, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(1120, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(1240, 37), new Rectangle(0, 0, 0, 0), new Rectangle(436, 0, 219, 200), Color.White, 0.0f, new Vector2(136, 0), 0.75f, SpriteEffects.None, 9998.2f);
            fightscene.BackgroundImages.Add(image);

            // Left door at x 30 and right door at x 1770. Their fourth arguments, 1 and 0, are the
            // same values EntryPoint is compared against at the end of this method.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 69, 1, true);
            fightscene.AddDoorToNewLevel(new Vector2(1770, 150), 111, 70, 0, true);
            // boundaries

            Boundary boundary = new Boundary(0, (int)((70) * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // Becomes Boundaries[0]: a 2500-wide, 1-high line at y 70. All spawn heights that use
            // Boundaries[0].y start from this 70.
            fightscene.Boundaries.Add(boundary);

            // A second 2500-wide line at y 153, lower than the first.
            Boundary b2 = new Boundary(0, (int)((153) * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);
            // A 60 by 60 uptop slope at the left end (x 0, y 65), near the left door.
            Boundary b1 = new Boundary(0, (int)((65) * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b1);
            // A 54 by 54 downtop slope starting at x 152, y 65.
            Boundary b3 = new Boundary((int)((152) * fightscene.Backgroundzoom), (int)((65) * fightscene.Backgroundzoom), (int)(54 * fightscene.Backgroundzoom), (int)(54 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(b3);
            // A 100 by 100 downtop slope at x 1760, y 118, next to the right door at x 1770.
            Boundary btest = new Boundary((int)((1760) * fightscene.Backgroundzoom), (int)((118) * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), (int)(100 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(btest);

            // Its x of 212 is the one boundary coordinate not multiplied by Backgroundzoom.
            Boundary b4 = new Boundary(212, (int)((118) * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b4);





            // Only the first trap passes the extra true argument; every other trap uses the
            // default.
            fightscene.AddTrap(new Vector2(250, 135), TrapType.spikes, true);
            // Traps sit on rows at y 135, 144, 153 and 162. A group of four steps 18 pixels right
            // per row, which forms a diagonal line of spikes.
            fightscene.AddTrap(new Vector2(307, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(232, 155), TrapType.spikes);
            fightscene.AddTrap(new Vector2(386, 155), TrapType.spikes);

            fightscene.AddTrap(new Vector2(454, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(511, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(568, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(590, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(608, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(625, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(647, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(665, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(683, 162), TrapType.spikes);

            // offset shifts a repeated pattern of eight traps. With offset 25 the first pattern
            // starts at 719 + 25 = 744.
            int offset = 25;
            fightscene.AddTrap(new Vector2(719 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(737 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(755 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(773 + offset, 162), TrapType.spikes);

            fightscene.AddTrap(new Vector2(776 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(794 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(812 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(820 + offset, 162), TrapType.spikes);

            // offset becomes 25 + 170 = 195, so this pattern starts at x 914.
            offset += 120 + 50;
            fightscene.AddTrap(new Vector2(719 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(737 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(755 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(773 + offset, 162), TrapType.spikes);

            fightscene.AddTrap(new Vector2(776 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(794 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(812 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(820 + offset, 162), TrapType.spikes);
            // offset becomes 195 + 150 = 345, so this pattern starts at x 1064.
            offset += 120 + 30;
            fightscene.AddTrap(new Vector2(719 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(737 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(755 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(773 + offset, 162), TrapType.spikes);

            fightscene.AddTrap(new Vector2(776 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(794 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(812 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(820 + offset, 162), TrapType.spikes);
            // offset becomes 345 + 140 = 485, so this pattern starts at x 1204. The gaps between
            // patterns shrink from 170 to 150 to 140.
            offset += 120 + 20;
            fightscene.AddTrap(new Vector2(719 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(737 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(755 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(773 + offset, 162), TrapType.spikes);

            fightscene.AddTrap(new Vector2(776 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(794 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(812 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(820 + offset, 162), TrapType.spikes);

            // Only the last pattern gets this third diagonal, from x 823 + 485 = 1308 to 877 + 485
            // = 1362.
            fightscene.AddTrap(new Vector2(823 + offset, 135), TrapType.spikes);
            fightscene.AddTrap(new Vector2(841 + offset, 144), TrapType.spikes);
            fightscene.AddTrap(new Vector2(859 + offset, 153), TrapType.spikes);
            fightscene.AddTrap(new Vector2(877 + offset, 162), TrapType.spikes);

            // Nine type-6 enemies with the value 199 start near the left door, in three batches of
            // three. Y is Boundaries[0].y plus 25, 30 or 45, so 95, 100 or 115.
            Person person = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 25), 6, 199, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30), 6, 199, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(130, fightscene.Boundaries[0].y + 45), 6, 199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // The variables are reused for each batch. Each reference is added to Persons before
            // it is reassigned, so the earlier enemies stay in the list.
            person = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 25), 6, 199, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(170, fightscene.Boundaries[0].y + 30), 6, 199, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(150, fightscene.Boundaries[0].y + 45), 6, 199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(160, fightscene.Boundaries[0].y + 25), 6, 199, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(100, fightscene.Boundaries[0].y + 30), 6, 199, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(120, fightscene.Boundaries[0].y + 45), 6, 199, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            // Six type-101 enemies with the value 999 wait at x 1580 to 1660, just before the
            // right slope and door. Their Y values are fixed numbers, not taken from
            // Boundaries[0].
            person = new Person(level, fightscene, new Vector2(1590, 145), 101, 999, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1590, 135), 101, 999, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1580, 150), 101, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);

            person = new Person(level, fightscene, new Vector2(1660, 145), 101, 999, false, PersonState.waitforrange);
            person2 = new Person(level, fightscene, new Vector2(1640, 135), 101, 999, false, PersonState.waitforrange);
            person3 = new Person(level, fightscene, new Vector2(1620, 150), 101, 999, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);




            // EntryPoint 0 puts the players at x 30 to 60, on the left door's x of 30. Their Y
            // values run from 90 to 120 (70 plus 20 to 50).
            if (fightscene.EntryPoint == 0)
            {
                fightscene.Player3Start = new Vector2(60, fightscene.Boundaries[0].y + 20);
                fightscene.Player1Start = new Vector2(50, fightscene.Boundaries[0].y + 30);
                fightscene.Player2Start = new Vector2(40, fightscene.Boundaries[0].y + 40);
                fightscene.Player4Start = new Vector2(30, fightscene.Boundaries[0].y + 50);
            }
            else if (fightscene.EntryPoint == 1)
            {
                fightscene.Player3Start = new Vector2(264, fightscene.Boundaries[0].y + 20);
                fightscene.Player1Start = new Vector2(274, fightscene.Boundaries[0].y + 30);
                fightscene.Player2Start = new Vector2(284, fightscene.Boundaries[0].y + 40);
                fightscene.Player4Start = new Vector2(294, fightscene.Boundaries[0].y + 50);
                fightscene.PlayersStartFacingLeft = true;
            }

            // Four progress thresholds. The middle two equal UnlockAfterWave.
            fightscene.ProgressList = new int[] { 256, 1920, 1920, 3000 };
        }

        /// <summary>
        /// Sets up a closed 320-wide room with nine guards and a boss. Its cutscene wakes them all
        /// in turn, and some music events are only added when EntryPoint is not -1.
        /// </summary>
        public void CultBossRoom()
        {
            fightscene.CarryOverTime = true;
            fightscene.CarryOverLife = true;
            // Unlike the corridor, this room is marked sealed, and beating the boss is set not to
            // complete the level.
            fightscene.IsSealedRoom = true;
            fightscene.BossCompletesLevel = false;
            // This room zooms to 4, against 5 in the corridor, and its camera offset is -50
            // instead of +50.
            level.FreeZoom = 4f;
            fightscene.ExperienceMultiplier = 1.75f;
            fightscene.backgroundsoundindex1 = 11;
            fightscene.Background_Name = "none";
            fightscene.Backgroundzoom = 1.0f;
            fightscene.CameraOffsetY = -50.0f;

            //Background
            BackgroundImage image = new BackgroundImage(fightscene, "interiors1", new Vector2(0.0f, 0.0f), new Rectangle(0, 0, 0, 0), new Rectangle(385, 0, 320, 200), Color.White, 0.0f, new Vector2(0.0f, 0.0f), 0.75f, SpriteEffects.None, 9998.0f);
            // The single 320-wide background covers source x 385 to 705, the same span the
            // corridor splits into three strips.
            fightscene.BackgroundImages.Add(image);
            // Two 70 by 43 decorations are taken from source y 210 and y 253. Their origin (35,
            // 43) is the centre of the bottom edge of that rectangle, and they sit on depth
            // 9999.2, above the 9998.0 background.
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(78, 40), new Rectangle(0, 0, 0, 0), new Rectangle(1954, 210, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);
            image = new BackgroundImage(fightscene, "interiors1", new Vector2(163, 40), new Rectangle(0, 0, 0, 0), new Rectangle(1954, 253, 70, 43), Color.White, 0.0f, new Vector2(35, 43), 0.75f, SpriteEffects.None, 9999.2f);
            fightscene.BackgroundImages.Add(image);
            // The left door at x 30 is added before the right door at x 290, which matters for the
            // next line.
            fightscene.AddDoorToNewLevel(new Vector2(30, 110), 110, 74, 1, true);

            fightscene.AddDoorToNewLevel(new Vector2(290, 110), 111, 90, 0, true);
            fightscene.Objects[0].PlayerCanEnterDoor = false;
            // boundaries

            Boundary boundary = new Boundary(0, (int)((70) * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            // Boundaries[0] again: the line at y 70 used by every spawn height below.
            fightscene.Boundaries.Add(boundary);

            // The lower line sits at y 165 here, against 153 in the corridor.
            Boundary b2 = new Boundary(0, (int)((165) * fightscene.Backgroundzoom), (int)(2500 * fightscene.Backgroundzoom), 1);
            fightscene.Boundaries.Add(b2);
            Boundary b1 = new Boundary(0, (int)((65) * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.uptop, true);
            fightscene.Boundaries.Add(b1);
            // A downtop slope at x 260, mirroring the uptop slope at x 0 on the other side of the
            // room.
            Boundary b3 = new Boundary((int)((260) * fightscene.Backgroundzoom), (int)((65) * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), (int)(60 * fightscene.Backgroundzoom), BoundarySlopeType.downtop, true);
            fightscene.Boundaries.Add(b3);

            // Vertical walls 1 wide and 300 tall at x 320 and x 0 close both ends of the room,
            // matching the 320 width of the background.
            Boundary b4 = new Boundary((int)((320) * fightscene.Backgroundzoom), (int)((0) * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b4);
            Boundary b5 = new Boundary((int)((00) * fightscene.Backgroundzoom), (int)((0) * fightscene.Backgroundzoom), (int)(1 * fightscene.Backgroundzoom), (int)(300 * fightscene.Backgroundzoom), BoundarySlopeType.none, true);
            fightscene.Boundaries.Add(b5);

          
            // x starts at 0. It steps by 20 while below 400, giving 20 columns (0 to 380) with two
            // type-28 objects each, at y 200 and 210: 40 objects in all. They are added after the
            // doors, so Objects[0] is unchanged.
            float x = 400 - 400;
            while (x < 400)
            {

                fightscene.AddObject(new Vector2(x, 200), 28);
                fightscene.AddObject(new Vector2(x, 210), 28);
                x += 20;
            }


            // Three rows of three guards. Type 101 stands at x 265, type 6 at x 225 and x 240, and
            // all use the value 1. With Boundaries[0].y at 70 the rows sit at y 80 to 105, 110 to
            // 135 and 140 to 165. The lowest guard is on the 165 line.
            Person person = new Person(level, fightscene, new Vector2(265, fightscene.Boundaries[0].y + 25), 101, 1, false, PersonState.waitforrange);
            Person person2 = new Person(level, fightscene, new Vector2(225, fightscene.Boundaries[0].y + 10), 6, 1, false, PersonState.waitforrange);
            Person person3 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 35), 6, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person);
            fightscene.Persons.Add(person2);
            fightscene.Persons.Add(person3);
            Person person4 = new Person(level, fightscene, new Vector2(265, fightscene.Boundaries[0].y + 55), 101, 1, false, PersonState.waitforrange);
            Person person5 = new Person(level, fightscene, new Vector2(225, fightscene.Boundaries[0].y + 40), 6, 1, false, PersonState.waitforrange);
            Person person6 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 65), 6, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person4);
            fightscene.Persons.Add(person5);
            fightscene.Persons.Add(person6);
            Person person7 = new Person(level, fightscene, new Vector2(265, fightscene.Boundaries[0].y + 85), 101, 1, false, PersonState.waitforrange);
            Person person8 = new Person(level, fightscene, new Vector2(225, fightscene.Boundaries[0].y + 70), 6, 1, false, PersonState.waitforrange);
            Person person9 = new Person(level, fightscene, new Vector2(240, fightscene.Boundaries[0].y + 95), 6, 1, false, PersonState.waitforrange);
            fightscene.Persons.Add(person7);
            fightscene.Persons.Add(person8);
            fightscene.Persons.Add(person9);
           
            // The only Person created with the true flag. BossName is copied from its Name after
            // it is constructed.
            Person person10 = new Person(level, fightscene, new Vector2(185, fightscene.Boundaries[0].y + 45), 96, 1, true, PersonState.waitforrange);
            fightscene.Persons.Add(person10);
            fightscene.BossName = person10.Name;

            // The first two thresholds, 320, equal the room's right wall.
            fightscene.ProgressList = new int[] { 320, 320, 2400, 3000 };
            // The first trigger is 0 and the other two are 9999.
            fightscene.CutSceneTriggerList = new int[] { 0, 9999, 9999 };

            // Each event is built here but only appended when EntryPoint is not -1, so on that
            // entry value the sequence starts with the conversation instead.
            CutSceneEvent cse = new CutSceneEvent(fightscene, CutSceneEventType.fadeoutmusic,person,  PersonState.attack, 10);
            if (fightscene.EntryPoint != -1) //not first time entry
            {
                fightscene.CutSceneEvents.Add(cse);
            }

            // Events are appended in this order: optional music fade, conversation 406 with the
            // boss, boss wake-up, nine guard wake-ups, optional boss music, then two end events.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.conversation, 406, person10);
            fightscene.CutSceneEvents.Add(cse);

            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, person10, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            Person p;
            // p is only a short-lived alias. Each CutSceneEvent receives the person p holds at
            // that moment, so reassigning p does not change events already added.
            p = person;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person2;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person3;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person4;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person5;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person6;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person7;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person8;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);
            p = person9;
            cse = new CutSceneEvent(fightscene, CutSceneEventType.wakeup, p, PersonState.attack, 10);
            fightscene.CutSceneEvents.Add(cse);

            
            
            // Built with person but, like the fade event, only appended when EntryPoint is not -1.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.startbossmusic, person,  PersonState.attack, 10);
            if (fightscene.EntryPoint != -1) //not first time entry
            {
                fightscene.CutSceneEvents.Add(cse);
            }

            // Two end events are added with the same position (1000, 105) and the same flag.
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);
            cse = new CutSceneEvent(fightscene, CutSceneEventType.endcutscene, new Vector2(1000, 105), true);
            fightscene.CutSceneEvents.Add(cse);

            // Players start at (80, 110). Player2 is 20 below, Player3 is 20 left, and Player4 is
            // 20 left and 20 below, giving (80, 130), (60, 110) and (60, 130). There is no
            // EntryPoint branch here.
            fightscene.Player1Start = new Vector2(80, fightscene.Boundaries[0].y + 40);
            fightscene.Player2Start = new Vector2(fightscene.Player1Start.X, fightscene.Player1Start.Y + 20);
            fightscene.Player3Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y);
            fightscene.Player4Start = new Vector2(fightscene.Player1Start.X - 20, fightscene.Player1Start.Y + 20);
            fightscene.SaveLine = 0;
            // Writes this scene's Type into the static Global.ContinueFightIndex, state shared
            // beyond this fightscene.
            Global.ContinueFightIndex = fightscene.Type;

        }
   


    }
}
