/*
 * Sets up shared static game tables and computes the first player's total score. InitPerkOrder
 * fills rows 0 to 19 of the PerkOrder table, each with an 18-entry sequence padded with -1. The
 * startup helpers mark one player slot active and fill a list with 100 random numbers, which
 * GetRandom then hands out in a repeating cycle. ComputeTotalScore adds a fixed amount per
 * unlocked card to the sum of ComputeScoreFromLevel over a fixed list of levels. Each level is
 * scored from the first player's best single-player time or, failing that, the multiplayer time.
 * FillRandom must run before GetRandom.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    public partial class Global
    {
        /// <summary>
        /// Every row is written the same way: all 40 columns are first set to -1, then columns 0 to
        /// 17 get that row's sequence, so columns 18 to 39 stay -1 and mark where the sequence
        /// ends. PerkOrder needs at least 20 rows and 40 columns or these writes throw. The blocks
        /// are not in numeric row order, but each one touches only its own row, so the block order
        /// does not change the result. Calling the method again writes the same values into the
        /// same cells.
        /// </summary>
        public static void InitPerkOrder()
        {
            int i;
            // Clearing first means any column the sequence below does not assign reads as -1, not
            // a value left from an earlier fill.
            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[0, i] = -1;
            }
            // Row 0's sequence. As in every row here, column 0 holds 1 and columns 15 to 17 hold
            // 16, 17 and 15; the rows differ in the columns between.
            Global.PerkOrder[0, 0] = 1;
            Global.PerkOrder[0, 1] = 23;
            Global.PerkOrder[0, 2] = 5;
            Global.PerkOrder[0, 3] = 0;
            Global.PerkOrder[0, 4] = 2;
            Global.PerkOrder[0, 5] = 21;
            Global.PerkOrder[0, 6] = 3;
            Global.PerkOrder[0, 7] = 4;
            Global.PerkOrder[0, 8] = 7;
            Global.PerkOrder[0, 9] = 12;
            Global.PerkOrder[0, 10] = 14;
            Global.PerkOrder[0, 11] = 10;
            Global.PerkOrder[0, 12] = 19;
            Global.PerkOrder[0, 13] = 18;
            Global.PerkOrder[0, 14] = 9;
            Global.PerkOrder[0, 15] = 16;
            Global.PerkOrder[0, 16] = 17;
            Global.PerkOrder[0, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[5, i] = -1;
            }
            // Row 5 is filled before rows 1 to 4, which has no effect because no block writes
            // outside its own row.
            Global.PerkOrder[5, 0] = 1;
            Global.PerkOrder[5, 1] = 20;
            Global.PerkOrder[5, 2] = 5;
            Global.PerkOrder[5, 3] = 0;
            Global.PerkOrder[5, 4] = 2;
            Global.PerkOrder[5, 5] = 6;
            Global.PerkOrder[5, 6] = 21;
            Global.PerkOrder[5, 7] = 4;
            Global.PerkOrder[5, 8] = 12;
            Global.PerkOrder[5, 9] = 14;
            Global.PerkOrder[5, 10] = 3;
            Global.PerkOrder[5, 11] = 19;
            Global.PerkOrder[5, 12] = 18;
            Global.PerkOrder[5, 13] = 9;
            Global.PerkOrder[5, 14] = 22;
            Global.PerkOrder[5, 15] = 16;
            Global.PerkOrder[5, 16] = 17;
            Global.PerkOrder[5, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[1, i] = -1;
            }
            Global.PerkOrder[1, 0] = 1;
            Global.PerkOrder[1, 1] = 7;
            Global.PerkOrder[1, 2] = 5;
            Global.PerkOrder[1, 3] = 0;
            Global.PerkOrder[1, 4] = 2;
            Global.PerkOrder[1, 5] = 21;
            Global.PerkOrder[1, 6] = 3;
            Global.PerkOrder[1, 7] = 8;
            Global.PerkOrder[1, 8] = 12;
            Global.PerkOrder[1, 9] = 4;
            Global.PerkOrder[1, 10] = 14;
            Global.PerkOrder[1, 11] = 22;
            // Column 13 is written before column 12 here. The two assignments are independent, so
            // row 1 still ends with 19 at column 12 and 18 at column 13.
            Global.PerkOrder[1, 13] = 18;
            Global.PerkOrder[1, 12] = 19;
            Global.PerkOrder[1, 14] = 9;
            Global.PerkOrder[1, 15] = 16;
            Global.PerkOrder[1, 16] = 17;
            Global.PerkOrder[1, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[3, i] = -1;
            }
            Global.PerkOrder[3, 0] = 1;
            Global.PerkOrder[3, 1] = 20;
            Global.PerkOrder[3, 2] = 5;
            Global.PerkOrder[3, 3] = 0;
            Global.PerkOrder[3, 4] = 2;
            Global.PerkOrder[3, 5] = 22;
            Global.PerkOrder[3, 6] = 7;
            Global.PerkOrder[3, 7] = 19;
            Global.PerkOrder[3, 8] = 4;
            Global.PerkOrder[3, 9] = 3;
            Global.PerkOrder[3, 10] = 12;
            Global.PerkOrder[3, 11] = 14;
            Global.PerkOrder[3, 12] = 18;
            Global.PerkOrder[3, 13] = 9;
            Global.PerkOrder[3, 14] = 21;
            Global.PerkOrder[3, 15] = 16;
            Global.PerkOrder[3, 16] = 17;
            Global.PerkOrder[3, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[2, i] = -1;
            }
            Global.PerkOrder[2, 0] = 1;
            Global.PerkOrder[2, 1] = 20;
            Global.PerkOrder[2, 2] = 5;
            Global.PerkOrder[2, 3] = 0;
            Global.PerkOrder[2, 4] = 2;
            Global.PerkOrder[2, 5] = 21;
            Global.PerkOrder[2, 6] = 7;
            Global.PerkOrder[2, 7] = 3;            
            Global.PerkOrder[2, 8] = 14;
            Global.PerkOrder[2, 9] = 4;
            Global.PerkOrder[2, 10] = 12;
            Global.PerkOrder[2, 11] = 8;
            Global.PerkOrder[2, 12] = 22;
            Global.PerkOrder[2, 13] = 18;
            Global.PerkOrder[2, 14] = 9;
            Global.PerkOrder[2, 15] = 16;
            Global.PerkOrder[2, 16] = 17;
            Global.PerkOrder[2, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[4, i] = -1;
            }
            // Rows 4 and 6 hold identical sequences, and row 8 matches them except for 10 instead
            // of 8 at column 11. Each row is written separately, so editing one of these copies
            // leaves the others unchanged.
            Global.PerkOrder[4, 0] = 1;
            Global.PerkOrder[4, 1] = 0;
            Global.PerkOrder[4, 2] = 5;
            Global.PerkOrder[4, 3] = 2;
            Global.PerkOrder[4, 4] = 6;
            Global.PerkOrder[4, 5] = 3;
            Global.PerkOrder[4, 6] = 7;
            Global.PerkOrder[4, 7] = 12;
            Global.PerkOrder[4, 8] = 4;
            Global.PerkOrder[4, 9] = 13;
            Global.PerkOrder[4, 10] = 14;
            Global.PerkOrder[4, 11] = 8;
            Global.PerkOrder[4, 12] = 19;
            Global.PerkOrder[4, 13] = 18;
            Global.PerkOrder[4, 14] = 9;
            Global.PerkOrder[4, 15] = 16;
            Global.PerkOrder[4, 16] = 17;
            Global.PerkOrder[4, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[6, i] = -1;
            }
            Global.PerkOrder[6, 0] = 1;
            Global.PerkOrder[6, 1] = 0;
            Global.PerkOrder[6, 2] = 5;
            Global.PerkOrder[6, 3] = 2;
            Global.PerkOrder[6, 4] = 6;
            Global.PerkOrder[6, 5] = 3;
            Global.PerkOrder[6, 6] = 7;
            Global.PerkOrder[6, 7] = 12;
            Global.PerkOrder[6, 8] = 4;
            Global.PerkOrder[6, 9] = 13;
            Global.PerkOrder[6, 10] = 14;
            Global.PerkOrder[6, 11] = 8;
            Global.PerkOrder[6, 12] = 19;
            Global.PerkOrder[6, 13] = 18;
            Global.PerkOrder[6, 14] = 9;
            Global.PerkOrder[6, 15] = 16;
            Global.PerkOrder[6, 16] = 17;
            Global.PerkOrder[6, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[7, i] = -1;
            }
            // Rows 7, 11 and 13 hold the same sequence, each written out in full in its own block.
            Global.PerkOrder[7, 0] = 1;
            Global.PerkOrder[7, 1] = 10;
            Global.PerkOrder[7, 2] = 5;
            Global.PerkOrder[7, 3] = 2;
            Global.PerkOrder[7, 4] = 0;
            Global.PerkOrder[7, 5] = 3;
            Global.PerkOrder[7, 6] = 7;
            Global.PerkOrder[7, 7] = 12;
            Global.PerkOrder[7, 8] = 4;
            Global.PerkOrder[7, 9] = 13;
            Global.PerkOrder[7, 10] = 14;
            Global.PerkOrder[7, 11] = 8;
            Global.PerkOrder[7, 12] = 19;
            Global.PerkOrder[7, 13] = 18;
            Global.PerkOrder[7, 14] = 9;
            Global.PerkOrder[7, 15] = 16;
            Global.PerkOrder[7, 16] = 17;
            Global.PerkOrder[7, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[8, i] = -1;
            }
            Global.PerkOrder[8, 0] = 1;
            Global.PerkOrder[8, 1] = 0;
            Global.PerkOrder[8, 2] = 5;
            Global.PerkOrder[8, 3] = 2;
            Global.PerkOrder[8, 4] = 6;
            Global.PerkOrder[8, 5] = 3;
            Global.PerkOrder[8, 6] = 7;
            Global.PerkOrder[8, 7] = 12;
            Global.PerkOrder[8, 8] = 4;
            Global.PerkOrder[8, 9] = 13;
            Global.PerkOrder[8, 10] = 14;
            Global.PerkOrder[8, 11] = 10;
            Global.PerkOrder[8, 12] = 19;
            Global.PerkOrder[8, 13] = 18;
            Global.PerkOrder[8, 14] = 9;
            Global.PerkOrder[8, 15] = 16;
            Global.PerkOrder[8, 16] = 17;
            Global.PerkOrder[8, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[9, i] = -1;
            }
            // Rows 9, 10 and 14 share 13 at column 6 and 14 at column 10, and differ only in the
            // values at columns 4, 9 and 11.
            Global.PerkOrder[9, 0] = 1;
            Global.PerkOrder[9, 1] = 0;
            Global.PerkOrder[9, 2] = 5;
            Global.PerkOrder[9, 3] = 2;
            Global.PerkOrder[9, 4] = 10;
            Global.PerkOrder[9, 5] = 3;
            Global.PerkOrder[9, 6] = 13;
            Global.PerkOrder[9, 7] = 12;
            Global.PerkOrder[9, 8] = 4;
            Global.PerkOrder[9, 9] = 6;
            Global.PerkOrder[9, 10] = 14;
            Global.PerkOrder[9, 11] = 7;
            Global.PerkOrder[9, 12] = 19;
            Global.PerkOrder[9, 13] = 18;
            Global.PerkOrder[9, 14] = 9;
            Global.PerkOrder[9, 15] = 16;
            Global.PerkOrder[9, 16] = 17;
            Global.PerkOrder[9, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[10, i] = -1;
            }
            Global.PerkOrder[10, 0] = 1;
            Global.PerkOrder[10, 1] = 0;
            Global.PerkOrder[10, 2] = 5;
            Global.PerkOrder[10, 3] = 2;
            Global.PerkOrder[10, 4] = 7;
            Global.PerkOrder[10, 5] = 3;
            Global.PerkOrder[10, 6] = 13;
            Global.PerkOrder[10, 7] = 12;
            Global.PerkOrder[10, 8] = 4;
            Global.PerkOrder[10, 9] = 6;
            Global.PerkOrder[10, 10] = 14;
            Global.PerkOrder[10, 11] = 10;
            Global.PerkOrder[10, 12] = 19;
            Global.PerkOrder[10, 13] = 18;
            Global.PerkOrder[10, 14] = 9;
            Global.PerkOrder[10, 15] = 16;
            Global.PerkOrder[10, 16] = 17;
            Global.PerkOrder[10, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[11, i] = -1;
            }
            Global.PerkOrder[11, 0] = 1;
            Global.PerkOrder[11, 1] = 10;
            Global.PerkOrder[11, 2] = 5;
            Global.PerkOrder[11, 3] = 2;
            Global.PerkOrder[11, 4] = 0;
            Global.PerkOrder[11, 5] = 3;
            Global.PerkOrder[11, 6] = 7;
            Global.PerkOrder[11, 7] = 12;
            Global.PerkOrder[11, 8] = 4;
            Global.PerkOrder[11, 9] = 13;
            Global.PerkOrder[11, 10] = 14;
            Global.PerkOrder[11, 11] = 8;
            Global.PerkOrder[11, 12] = 19;
            Global.PerkOrder[11, 13] = 18;
            Global.PerkOrder[11, 14] = 9;
            Global.PerkOrder[11, 15] = 16;
            Global.PerkOrder[11, 16] = 17;
            Global.PerkOrder[11, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[14, i] = -1;
            }
            Global.PerkOrder[14, 0] = 1;
            Global.PerkOrder[14, 1] = 0;
            Global.PerkOrder[14, 2] = 5;
            Global.PerkOrder[14, 3] = 2;
            Global.PerkOrder[14, 4] = 6;
            Global.PerkOrder[14, 5] = 3;
            Global.PerkOrder[14, 6] = 13;
            Global.PerkOrder[14, 7] = 12;
            Global.PerkOrder[14, 8] = 4;
            Global.PerkOrder[14, 9] = 7;
            Global.PerkOrder[14, 10] = 14;
            Global.PerkOrder[14, 11] = 8;
            Global.PerkOrder[14, 12] = 19;
            Global.PerkOrder[14, 13] = 18;
            Global.PerkOrder[14, 14] = 9;
            Global.PerkOrder[14, 15] = 16;
            Global.PerkOrder[14, 16] = 17;
            Global.PerkOrder[14, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[13, i] = -1;
            }
            Global.PerkOrder[13, 0] = 1;
            Global.PerkOrder[13, 1] = 10;
            Global.PerkOrder[13, 2] = 5;
            Global.PerkOrder[13, 3] = 2;
            Global.PerkOrder[13, 4] = 0;
            Global.PerkOrder[13, 5] = 3;
            Global.PerkOrder[13, 6] = 7;
            Global.PerkOrder[13, 7] = 12;
            Global.PerkOrder[13, 8] = 4;
            Global.PerkOrder[13, 9] = 13;
            Global.PerkOrder[13, 10] = 14;
            Global.PerkOrder[13, 11] = 8;
            Global.PerkOrder[13, 12] = 19;
            Global.PerkOrder[13, 13] = 18;
            Global.PerkOrder[13, 14] = 9;
            Global.PerkOrder[13, 15] = 16;
            Global.PerkOrder[13, 16] = 17;
            Global.PerkOrder[13, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[12, i] = -1;
            }
            // Rows 12, 16, 17 and 19 hold the same sequence, which is the row 7 sequence with 6
            // instead of 8 at column 11.
            Global.PerkOrder[12, 0] = 1;
            Global.PerkOrder[12, 1] = 10;
            Global.PerkOrder[12, 2] = 5;
            Global.PerkOrder[12, 3] = 2;
            Global.PerkOrder[12, 4] = 0;
            Global.PerkOrder[12, 5] = 3;
            Global.PerkOrder[12, 6] = 7;
            Global.PerkOrder[12, 7] = 12;
            Global.PerkOrder[12, 8] = 4;
            Global.PerkOrder[12, 9] = 13;
            Global.PerkOrder[12, 10] = 14;
            Global.PerkOrder[12, 11] = 6;
            Global.PerkOrder[12, 12] = 19;
            Global.PerkOrder[12, 13] = 18;
            Global.PerkOrder[12, 14] = 9;
            Global.PerkOrder[12, 15] = 16;
            Global.PerkOrder[12, 16] = 17;
            Global.PerkOrder[12, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[15, i] = -1;
            }
            // Row 15 is the only row with 5 in column 1 and 7 in column 2; every other row has 5
            // in column 2. It still starts with 1 and ends with 16, 17, 15.
            Global.PerkOrder[15, 0] = 1;
            Global.PerkOrder[15, 1] = 5;
            Global.PerkOrder[15, 2] = 7;
            Global.PerkOrder[15, 3] = 2;
            Global.PerkOrder[15, 4] = 10;
            Global.PerkOrder[15, 5] = 3;
            Global.PerkOrder[15, 6] = 12;
            Global.PerkOrder[15, 7] = 14;
            Global.PerkOrder[15, 8] = 8;
            Global.PerkOrder[15, 9] = 4;
            Global.PerkOrder[15, 10] = 13;
            Global.PerkOrder[15, 11] = 6;
            Global.PerkOrder[15, 12] = 19;
            Global.PerkOrder[15, 13] = 18;
            Global.PerkOrder[15, 14] = 9;
            Global.PerkOrder[15, 15] = 16;
            Global.PerkOrder[15, 16] = 17;
            Global.PerkOrder[15, 17] = 15;


            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[16, i] = -1;
            }
            Global.PerkOrder[16, 0] = 1;
            Global.PerkOrder[16, 1] = 10;
            Global.PerkOrder[16, 2] = 5;
            Global.PerkOrder[16, 3] = 2;
            Global.PerkOrder[16, 4] = 0;
            Global.PerkOrder[16, 5] = 3;
            Global.PerkOrder[16, 6] = 7;
            Global.PerkOrder[16, 7] = 12;
            Global.PerkOrder[16, 8] = 4;
            Global.PerkOrder[16, 9] = 13;
            Global.PerkOrder[16, 10] = 14;
            Global.PerkOrder[16, 11] = 6;
            Global.PerkOrder[16, 12] = 19;
            Global.PerkOrder[16, 13] = 18;
            Global.PerkOrder[16, 14] = 9;
            Global.PerkOrder[16, 15] = 16;
            Global.PerkOrder[16, 16] = 17;
            Global.PerkOrder[16, 17] = 15;


            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[17, i] = -1;
            }
            Global.PerkOrder[17, 0] = 1;
            Global.PerkOrder[17, 1] = 10;
            Global.PerkOrder[17, 2] = 5;
            Global.PerkOrder[17, 3] = 2;
            Global.PerkOrder[17, 4] = 0;
            Global.PerkOrder[17, 5] = 3;
            Global.PerkOrder[17, 6] = 7;
            Global.PerkOrder[17, 7] = 12;
            Global.PerkOrder[17, 8] = 4;
            Global.PerkOrder[17, 9] = 13;
            Global.PerkOrder[17, 10] = 14;
            Global.PerkOrder[17, 11] = 6;
            Global.PerkOrder[17, 12] = 19;
            Global.PerkOrder[17, 13] = 18;
            Global.PerkOrder[17, 14] = 9;
            Global.PerkOrder[17, 15] = 16;
            Global.PerkOrder[17, 16] = 17;
            Global.PerkOrder[17, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[18, i] = -1;
            }
            // Row 18 follows the row 12 sequence but has 21 at column 4, 0 at column 6 and 22 at
            // column 8.
            Global.PerkOrder[18, 0] = 1;
            Global.PerkOrder[18, 1] = 10;
            Global.PerkOrder[18, 2] = 5;
            Global.PerkOrder[18, 3] = 2;
            Global.PerkOrder[18, 4] = 21;
            Global.PerkOrder[18, 5] = 3;
            Global.PerkOrder[18, 6] = 0;
            Global.PerkOrder[18, 7] = 12;
            Global.PerkOrder[18, 8] = 22;
            Global.PerkOrder[18, 9] = 13;
            Global.PerkOrder[18, 10] = 14;
            Global.PerkOrder[18, 11] = 6;
            Global.PerkOrder[18, 12] = 19;
            Global.PerkOrder[18, 13] = 18;
            Global.PerkOrder[18, 14] = 9;
            Global.PerkOrder[18, 15] = 16;
            Global.PerkOrder[18, 16] = 17;
            Global.PerkOrder[18, 17] = 15;

            for (i = 0; i < 40; i++)
            {
                Global.PerkOrder[19, i] = -1;
            }
            Global.PerkOrder[19, 0] = 1;
            Global.PerkOrder[19, 1] = 10;
            Global.PerkOrder[19, 2] = 5;
            Global.PerkOrder[19, 3] = 2;
            Global.PerkOrder[19, 4] = 0;
            Global.PerkOrder[19, 5] = 3;
            Global.PerkOrder[19, 6] = 7;
            Global.PerkOrder[19, 7] = 12;
            Global.PerkOrder[19, 8] = 4;
            Global.PerkOrder[19, 9] = 13;
            Global.PerkOrder[19, 10] = 14;
            Global.PerkOrder[19, 11] = 6;
            Global.PerkOrder[19, 12] = 19;
            Global.PerkOrder[19, 13] = 18;
            Global.PerkOrder[19, 14] = 9;
            Global.PerkOrder[19, 15] = 16;
            Global.PerkOrder[19, 16] = 17;
            Global.PerkOrder[19, 17] = 15;
        }


        /// <summary>
        /// Leaves exactly one of the four player slots active: the slot whose index is passed. The
        /// argument must be a valid index of playerisactive. For example, passing 2 leaves slots 0,
        /// 1 and 3 false and slot 2 true.
        /// </summary>
        public static void UpdatePlayerIsActiveArrayAtStartup(int playerthatpressedA)
        {
            Global.playerisactive[0] = false;
            Global.playerisactive[1] = false;
            Global.playerisactive[2] = false;
            Global.playerisactive[3] = false;
            // Set after the clearing, so the chosen slot ends up true even though the lines above
            // just cleared it.
            Global.playerisactive[playerthatpressedA] = true;
        }

        /// <summary>
        /// Appends 100 values to randomnumbers, each from 0 to 99 inclusive because
        /// Random.Next(100) excludes 100. The list is not cleared first, so a second call makes it
        /// longer, while GetRandom still reads only the first 100 entries.
        /// </summary>
        public static void FillRandom()
        {
            int i = 0;
            // A new Random built with its default seed, so the stored numbers are not the same
            // from one run to the next.
            Random rand = new Random();

            for (i = 0; i < 100; i++)
            {
                int randnumber = rand.Next(100);
                randomnumbers.Add(randnumber);
            }
        }

        //Returns numbers in turn from the list filled randomly at startup,
        //wrapping around after the last one
        public static int GetRandom()
        {
            // The index is advanced before the read, so a call never returns the entry the index
            // was left on. Starting from 0, the first call returns entry 1, and entry 0 comes back
            // only after entry 99. The list must already hold at least 100 entries from
            // FillRandom.
            whichrandom++;
            // Wrapping at 99 keeps the index inside the 100 entries FillRandom adds, so the same
            // numbers repeat in the same order every 100 calls.
            if (whichrandom > 99)
            {
                whichrandom = 0;
            }
            return randomnumbers[whichrandom];
        }

        //Returns the score earned for a level from its best completion time
        public static int ComputeScoreFromLevel(int levelnum)
        {
            // The time that scores nothing from the formula: best times at or above it give 0 or
            // less before the floor at the end is applied.
            int twostarscore = 600000;
            int score = 0;
            int besttimeformission = 0;
            float percentofscoreobtained = 0.0f;
            int baselineamount = 0;
            // Scale for the time formula: a single-player time is scaled against twice this,
            // 10000, and a multiplayer time against this, 5000.
            int oneortwostarperfscore = 5000;

            // The single-player time is tried first. The multiplayer time is read only when it is
            // 0 or less, so a level finished in both modes is scored from single-player alone.
            besttimeformission = playerglobals[0].LevelBestTimesSP[levelnum];
            if (besttimeformission > 0)
            {
                // Multiplying by 1.0f makes the division floating-point; integer division would
                // truncate to 0 for any positive time. Example: a time of 120000 gives (600000 -
                // 120000) / 600000 = 0.8, so score = 10000 * 0.8 = 8000.
                percentofscoreobtained = 1.0f * (twostarscore - besttimeformission) / twostarscore;
                // The cast truncates toward zero, and a time above 600000 makes the fraction, and
                // so the score, negative.
                score = (int)((oneortwostarperfscore*2) * percentofscoreobtained);
                baselineamount = 1000;
            }
            else
            {
                besttimeformission = playerglobals[0].LevelBestTimesMP[levelnum];
                if (besttimeformission > 0)
                {
                    percentofscoreobtained = 1.0f * (twostarscore - besttimeformission) / twostarscore;
                    // Multiplayer uses half the scale, so the same 120000 time gives 5000 * 0.8 =
                    // 4000.
                    score = (int)((oneortwostarperfscore) * percentofscoreobtained);
                    baselineamount = 1000;
                }
            }

            // The floor lifts any completed level to at least 1000. For example, a single-player
            // time of 570000 gives 500 and is raised to 1000. With no positive time in either
            // record, score and baseline both stay 0 and the level adds nothing.
            if (score < baselineamount)
            {
                score = baselineamount;
            }

            return score;
        }

        /// <summary>
        /// Sums 10000 for each unlocked card with the scores of a fixed list of 51 levels. Example:
        /// 3 unlocked cards plus one level finished alone in 120000 give 30000 + 8000 = 38000. Each
        /// level adds either 0 or between 1000 and just under 10000, so the total stays well inside
        /// int range.
        /// </summary>
        public static int ComputeTotalScore()
        {
            int score = 0;
            int numcardstasos = 0;

            // Indices 0 to 98 are checked, so CardsUnlocked needs at least 99 entries. Only
            // entries equal to 1 are counted as unlocked.
            for (int i = 0; i < 99; i++)
            {
                if (playerglobals[0].CardsUnlocked[i] == 1
                        || playerglobals[0].CardsUnlocked[i] == 1
                    || playerglobals[0].CardsUnlocked[i] == 1
                    || playerglobals[0].CardsUnlocked[i] == 1)
                {
                    numcardstasos++;
                }
            }

            score = numcardstasos * 10000;


            // Only the levels listed here contribute, and each number must be a valid index into
            // both best-time arrays. The order of the additions does not change the total.
            score += ComputeScoreFromLevel(52);
            score += ComputeScoreFromLevel(55);
            score += ComputeScoreFromLevel(54);
            score += ComputeScoreFromLevel(49);
            score += ComputeScoreFromLevel(53);
            score += ComputeScoreFromLevel(29);
            score += ComputeScoreFromLevel(58);
            score += ComputeScoreFromLevel(16);
            score += ComputeScoreFromLevel(96);
            score += ComputeScoreFromLevel(18);
            score += ComputeScoreFromLevel(161);
            score += ComputeScoreFromLevel(31);
            score += ComputeScoreFromLevel(95);
            score += ComputeScoreFromLevel(149);
            score += ComputeScoreFromLevel(56);
            score += ComputeScoreFromLevel(57);
            score += ComputeScoreFromLevel(22);
            score += ComputeScoreFromLevel(77);
            score += ComputeScoreFromLevel(32);
            score += ComputeScoreFromLevel(160);
            score += ComputeScoreFromLevel(19);
            score += ComputeScoreFromLevel(82);
            score += ComputeScoreFromLevel(156);
            score += ComputeScoreFromLevel(50);
            score += ComputeScoreFromLevel(38);
            score += ComputeScoreFromLevel(42);
            score += ComputeScoreFromLevel(12);
            score += ComputeScoreFromLevel(23);
            score += ComputeScoreFromLevel(43);
            score += ComputeScoreFromLevel(117);
            score += ComputeScoreFromLevel(41);
            score += ComputeScoreFromLevel(17);
            score += ComputeScoreFromLevel(2);
            score += ComputeScoreFromLevel(7);
            score += ComputeScoreFromLevel(11);
            score += ComputeScoreFromLevel(146);
            score += ComputeScoreFromLevel(33);
            score += ComputeScoreFromLevel(20);
            score += ComputeScoreFromLevel(44);
            score += ComputeScoreFromLevel(159);
            score += ComputeScoreFromLevel(30);
            score += ComputeScoreFromLevel(24);
            score += ComputeScoreFromLevel(9);
            score += ComputeScoreFromLevel(36);
            score += ComputeScoreFromLevel(4);
            score += ComputeScoreFromLevel(48);
            score += ComputeScoreFromLevel(5);
            score += ComputeScoreFromLevel(116);
            score += ComputeScoreFromLevel(139);
            score += ComputeScoreFromLevel(10);
            score += ComputeScoreFromLevel(114);

            return score;
        }
    }
}
