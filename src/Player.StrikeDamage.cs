/*
 * Computes the damage one strike by this Player deals, from the strike method and, for thrown
 * objects, a weight. The member kind in type becomes a column index from 0 to 20. Most strike
 * methods fill two local 21-entry tables with a per-column minimum and maximum, take the pair for
 * that column, and interpolate between them by an attribute out of 20, rounding halves up.
 * Thrown-object methods size the range from the weight instead, and some of them give the bare
 * minimum to all but three members. The result is then scaled by the rage multiplier, zeroed when
 * the fight scene has permanently failed, scaled by a global debug multiplier, and multiplied by
 * 20 for an AI-controlled lastboss that is not an enemy.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Storage;

using EasyStorage;

using TaskForce;

namespace TaskForce
{
    partial class Player
    {
        #region Strike methods

        /// <summary>
        /// Returns one strike's damage as an int. striketype picks the case. Only the projectile
        /// cases that size their range from weight read it, so leaving weight at its default of 0
        /// makes those cases yield 0 before the multipliers. Every table-based case indexes with
        /// the column derived from type, which must lie in 0 to 20 or the read throws
        /// IndexOutOfRangeException. The weight-based cases read no table and so have no such
        /// limit. The method reads Player fields but assigns none of them.
        /// </summary>
        public int GetCharacterStrikeDamage(StrikeMethod striketype, int weight = 0)
        {
            // All three start at 1, so a strike method with no case below still yields 1, which
            // then passes through the multipliers after the switch. Every case shown overwrites
            // all three.
            int baseminimum = 1;
            int basemaximum = 1;
            int basedamage = 1;

            // Both tables are allocated on each call, so the per-case writes below never carry
            // into another call. They have 21 entries indexed by the column in playeritem, and
            // that length bounds a valid column to 0 to 20. Every table-based case rewrites all 21
            // entries of both tables before reading one.
            int[] minimum_strike_array = new int[21]
                                          { 2,1,3,1,2,1,2,2,3,3,3,3,6,5,5,2,1,3,1,2,1 };


            // Per-column ceilings. The interpolation reaches a column's maximum exactly when the
            // attribute equals 20; for the punch table's column 0, 2 + (int)((8 - 2) * 20 / 20d +
            // 0.5) = 8.
            int[] maximum_strike_array = new int[21]
                                          { 8,5,10,5,8,5,8,8,8,6,9,9,10,10,10,5,10,10,20,10,10};


            // The column defaults to the integer value of type, the Player's member kind, which is
            // set elsewhere in this class. Any member not remapped below therefore needs an enum
            // value from 0 to 20 for the table cases to work.
            int playeritem = (int)type;

            // The six checks that follow override that default with fixed columns, whatever each
            // member's own enum value is. If another member's enum value equals one of these
            // columns, both members read identical table entries.
            if (type == TaskForceMember.kid)
                playeritem = 1;

            // The steroid reads column 2. Together with goldmohamed and redmohamed, it is one of
            // the three members whose thrown-object damage scales with uniqueattributevalue
            // instead of staying at the minimum.
            if (type == TaskForceMember.steroid)
                playeritem = 2;

            // The beekeeper reads column 5. In the bees case that column runs 3 to 10, which gives
            // 7 at a unique attribute of 10.
            if (type == TaskForceMember.beekeeper)
                playeritem = 5;

            // The wolfman reads column 14, the only column that flashwolfball widens to 10 to 30
            // instead of 7 to 21.
            if (type == TaskForceMember.wolfman)
                playeritem = 14;

            // The lastboss reads column 12. After the switch, its result is also multiplied by 20
            // when it is AI-controlled and not an enemy.
            if (type == TaskForceMember.lastboss)
                playeritem = 12;

            // The milkman reads column 13. In flashkickopenstance that column has a floor of 8,
            // while most other columns start at 5.
            if (type == TaskForceMember.milkman)
                playeritem = 13;




            // Each case leaves its result in basedamage for the shared scaling after the switch.
            // Table cases share one shape: write 21 minimums, write 21 maximums, read the pair at
            // playeritem, then interpolate by strengthattributevalue or uniqueattributevalue on a
            // 0 to 20 scale. A striketype with no case falls through with basedamage still 1.
            switch (striketype)
            {
                // Strength-scaled. The kid's column 1 runs 1 to 6 and gives 4 at strength 10,
                // because 5 * 10 / 20 = 2.5 and adding 0.5 gives 3. The steroid's column 2 runs 3
                // to 9 and gives 6.
                case StrikeMethod.punch:
                    // Floors run 1 to 5. The kid's column 1 and columns 3 and 5 share the lowest
                    // floor, 1, and columns 12 to 14 share the highest, 5.
                    minimum_strike_array[0] = 2;
                    minimum_strike_array[1] = 1;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 1;
                    minimum_strike_array[4] = 2;
                    minimum_strike_array[5] = 1;
                    minimum_strike_array[6] = 2;
                    minimum_strike_array[7] = 2;
                    minimum_strike_array[8] = 4;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 4;
                    minimum_strike_array[11] = 4;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 2;
                    minimum_strike_array[16] = 2;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 2;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 2;

                    // Ceilings run 6 to 9. Column 12 runs 5 to 9, so the lastboss's punch moves
                    // only 4 points across the whole attribute scale.
                    maximum_strike_array[0] = 8;
                    maximum_strike_array[1] = 6;
                    maximum_strike_array[2] = 9;
                    maximum_strike_array[3] = 6;
                    maximum_strike_array[4] = 8;
                    maximum_strike_array[5] = 6;
                    maximum_strike_array[6] = 8;
                    maximum_strike_array[7] = 8;
                    maximum_strike_array[8] = 9;
                    maximum_strike_array[9] = 7;
                    maximum_strike_array[10] = 9;
                    maximum_strike_array[11] = 9;
                    maximum_strike_array[12] = 9;
                    maximum_strike_array[13] = 9;
                    maximum_strike_array[14] = 9;
                    maximum_strike_array[15] = 8;
                    maximum_strike_array[16] = 8;
                    maximum_strike_array[17] = 8;
                    maximum_strike_array[18] = 8;
                    maximum_strike_array[19] = 8;
                    maximum_strike_array[20] = 8;

                    // The pair is read only after all 42 writes, so editing one entry above
                    // changes damage only for members whose column matches that entry.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // The attribute over 20 gives the fraction of the span (maximum minus minimum)
                    // to add. Adding 0.5 before the int cast rounds halves up for non-negative
                    // values. For column 0 at strength 5, 6 * 5 / 20 = 1.5, plus 0.5 is 2.0,
                    // giving 2 + 2 = 4. At strength 7, 2.1 plus 0.5 is 2.6, which truncates to 2,
                    // again giving 4. Nothing clamps the attribute, so a value above 20 yields
                    // more than the column maximum.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with a flat ceiling of 6, so columns with higher floors gain
                // less from strength: column 0 goes from 3 to 6, while column 15 goes from 2 to 6.
                case StrikeMethod.elbow:
                    // Floors are 3 for columns 0 to 11, 4 for columns 12 to 14, and a mix of 2 and
                    // 3 for columns 15 to 20.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 4;
                    minimum_strike_array[13] = 4;
                    minimum_strike_array[14] = 4;
                    minimum_strike_array[15] = 2;
                    minimum_strike_array[16] = 2;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 2;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 2;

                    // All 21 ceilings are 6, so every member's elbow tops out at 6 at strength 20.
                    maximum_strike_array[0] = 6;
                    maximum_strike_array[1] = 6;
                    maximum_strike_array[2] = 6;
                    maximum_strike_array[3] = 6;
                    maximum_strike_array[4] = 6;
                    maximum_strike_array[5] = 6;
                    maximum_strike_array[6] = 6;
                    maximum_strike_array[7] = 6;
                    maximum_strike_array[8] = 6;
                    maximum_strike_array[9] = 6;
                    maximum_strike_array[10] = 6;
                    maximum_strike_array[11] = 6;
                    maximum_strike_array[12] = 6;
                    maximum_strike_array[13] = 6;
                    maximum_strike_array[14] = 6;
                    maximum_strike_array[15] = 6;
                    maximum_strike_array[16] = 6;
                    maximum_strike_array[17] = 6;
                    maximum_strike_array[18] = 6;
                    maximum_strike_array[19] = 6;
                    maximum_strike_array[20] = 6;

                    // For column 14, which the wolfman reads, the pair is 4 and 6.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 3 * 10 / 20 = 1.5, plus 0.5 is 2.0, so 3 + 2 = 5.
                    // Column 12 at strength 10: 2 * 10 / 20 = 1, and adding 0.5 still truncates to
                    // 1, so 4 + 1 = 5 as well.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled, with wider spans than punch. Column 0 runs 4 to 14 and gives 9
                // at strength 10, because 10 * 10 / 20 = 5 and adding 0.5 still truncates to 5.
                case StrikeMethod.kick:
                    // Floors of 2 appear on columns 3, 5, 15 and 18. Columns 12 to 14 share the
                    // top floor of 6.
                    minimum_strike_array[0] = 4;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 2;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 4;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 4;
                    minimum_strike_array[11] = 4;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 2;
                    minimum_strike_array[16] = 2;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 2;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 2;

                    // Ceilings range from 8 on columns 3 and 5 up to 14 on columns 0 and 12.
                    // Columns 15 to 20 all stop at 10.
                    maximum_strike_array[0] = 14;
                    maximum_strike_array[1] = 11;
                    maximum_strike_array[2] = 11;
                    maximum_strike_array[3] = 8;
                    maximum_strike_array[4] = 11;
                    maximum_strike_array[5] = 8;
                    maximum_strike_array[6] = 11;
                    maximum_strike_array[7] = 11;
                    maximum_strike_array[8] = 13;
                    maximum_strike_array[9] = 10;
                    maximum_strike_array[10] = 11;
                    maximum_strike_array[11] = 11;
                    maximum_strike_array[12] = 14;
                    maximum_strike_array[13] = 13;
                    maximum_strike_array[14] = 13;
                    maximum_strike_array[15] = 10;
                    maximum_strike_array[16] = 10;
                    maximum_strike_array[17] = 10;
                    maximum_strike_array[18] = 10;
                    maximum_strike_array[19] = 10;
                    maximum_strike_array[20] = 10;

                    // The lastboss's column 12 reads 6 and 14.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Kid on column 1 at strength 10: 3 + (int)(8 * 10 / 20d + 0.5) = 3 + 4 = 7.
                    // Wolfman on column 14: 7 * 10 / 20 = 3.5, plus 0.5 is 4.0, so 6 + 4 = 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with narrow spans of 2 or 3, so the attribute shifts the result
                // by at most 3 points on any column.
                case StrikeMethod.jumpkick:
                    // The floor is 2 for columns 0 to 11 and 3 for columns 12 to 20.
                    minimum_strike_array[0] = 2;
                    minimum_strike_array[1] = 2;
                    minimum_strike_array[2] = 2;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 2;
                    minimum_strike_array[5] = 2;
                    minimum_strike_array[6] = 2;
                    minimum_strike_array[7] = 2;
                    minimum_strike_array[8] = 2;
                    minimum_strike_array[9] = 2;
                    minimum_strike_array[10] = 2;
                    minimum_strike_array[11] = 2;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 3;
                    minimum_strike_array[16] = 3;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 3;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 3;

                    // Ceilings step up by group: 4 for columns 0 to 11, 5 for columns 12 to 14,
                    // and 6 for columns 15 to 20.
                    maximum_strike_array[0] = 4;
                    maximum_strike_array[1] = 4;
                    maximum_strike_array[2] = 4;
                    maximum_strike_array[3] = 4;
                    maximum_strike_array[4] = 4;
                    maximum_strike_array[5] = 4;
                    maximum_strike_array[6] = 4;
                    maximum_strike_array[7] = 4;
                    maximum_strike_array[8] = 4;
                    maximum_strike_array[9] = 4;
                    maximum_strike_array[10] = 4;
                    maximum_strike_array[11] = 4;
                    maximum_strike_array[12] = 5;
                    maximum_strike_array[13] = 5;
                    maximum_strike_array[14] = 5;
                    maximum_strike_array[15] = 6;
                    maximum_strike_array[16] = 6;
                    maximum_strike_array[17] = 6;
                    maximum_strike_array[18] = 6;
                    maximum_strike_array[19] = 6;
                    maximum_strike_array[20] = 6;

                    // The steroid's column 2 gives 2 and 4; the milkman's column 13 gives 3 and 5.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 2 + (int)(2 * 10 / 20d + 0.5) = 2 + 1 = 3. Column
                    // 15 at strength 10: 3 * 10 / 20 = 1.5, plus 0.5 is 2.0, so 3 + 2 = 5.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled. Columns 4, 6 and 7 get a higher band (4 to 14) than their
                // neighbours (3 to 11). At strength 10, column 4 gives 9 and column 0 gives 7.
                case StrikeMethod.bluntobject:
                    // Column 18 has the highest floor, 8, and column 17 has 7. Columns 12 to 14,
                    // 19 and 20 sit at 6, and most other columns are 3.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 4;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 4;
                    minimum_strike_array[7] = 4;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 3;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 8;
                    minimum_strike_array[19] = 6;
                    minimum_strike_array[20] = 6;

                    // Ceilings are 11 for most columns; 14 for columns 4, 6, 7, 12 and 17; 13 for
                    // columns 13 and 14; and 15 for column 18.
                    maximum_strike_array[0] = 11;
                    maximum_strike_array[1] = 11;
                    maximum_strike_array[2] = 11;
                    maximum_strike_array[3] = 11;
                    maximum_strike_array[4] = 14;
                    maximum_strike_array[5] = 11;
                    maximum_strike_array[6] = 14;
                    maximum_strike_array[7] = 14;
                    maximum_strike_array[8] = 11;
                    maximum_strike_array[9] = 11;
                    maximum_strike_array[10] = 11;
                    maximum_strike_array[11] = 11;
                    maximum_strike_array[12] = 14;
                    maximum_strike_array[13] = 13;
                    maximum_strike_array[14] = 13;
                    maximum_strike_array[15] = 11;
                    maximum_strike_array[16] = 11;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 11;
                    maximum_strike_array[20] = 11;

                    // The beekeeper's column 5 reads 3 and 11, the same pair as column 0.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 18 at strength 10: 7 * 10 / 20 = 3.5, plus 0.5 is 4.0, so 8 + 4 = 12.
                    // Lastboss column 12 at strength 10: 8 * 10 / 20 = 4, and adding 0.5 truncates
                    // to 4, so 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 8 to 24 on every column except 17, whose floor is 10. At
                // strength 10 that is 16 for most members and 17 on column 17.
                case StrikeMethod.supermanpunch:
                    // Column 17's floor of 10 is the only entry in this table that differs from 8.
                    minimum_strike_array[0] = 8;
                    minimum_strike_array[1] = 8;
                    minimum_strike_array[2] = 8;
                    minimum_strike_array[3] = 8;
                    minimum_strike_array[4] = 8;
                    minimum_strike_array[5] = 8;
                    minimum_strike_array[6] = 8;
                    minimum_strike_array[7] = 8;
                    minimum_strike_array[8] = 8;
                    minimum_strike_array[9] = 8;
                    minimum_strike_array[10] = 8;
                    minimum_strike_array[11] = 8;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 8;
                    minimum_strike_array[16] = 8;
                    minimum_strike_array[17] = 10;
                    minimum_strike_array[18] = 8;
                    minimum_strike_array[19] = 8;
                    minimum_strike_array[20] = 8;

                    // The flat ceiling of 24 means every member hits 24 at strength 20, including
                    // column 17, whose span is therefore 14 instead of 16.
                    maximum_strike_array[0] = 24;
                    maximum_strike_array[1] = 24;
                    maximum_strike_array[2] = 24;
                    maximum_strike_array[3] = 24;
                    maximum_strike_array[4] = 24;
                    maximum_strike_array[5] = 24;
                    maximum_strike_array[6] = 24;
                    maximum_strike_array[7] = 24;
                    maximum_strike_array[8] = 24;
                    maximum_strike_array[9] = 24;
                    maximum_strike_array[10] = 24;
                    maximum_strike_array[11] = 24;
                    maximum_strike_array[12] = 24;
                    maximum_strike_array[13] = 24;
                    maximum_strike_array[14] = 24;
                    maximum_strike_array[15] = 24;
                    maximum_strike_array[16] = 24;
                    maximum_strike_array[17] = 24;
                    maximum_strike_array[18] = 24;
                    maximum_strike_array[19] = 24;
                    maximum_strike_array[20] = 24;

                    // Since only column 17 differs, the kid, steroid, beekeeper, wolfman, lastboss
                    // and milkman columns all read 8 and 24 here.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 16 * 10 / 20 = 8, and adding 0.5 truncates to 8, so
                    // 16. Column 17: 14 * 10 / 20 = 7, so 10 + 7 = 17. At strength 0 both give
                    // their floor.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with small spans of 2 to 5. Column 18 is the outlier at 5 to 10.
                case StrikeMethod.curbstomp:
                    // The beekeeper's column 5 has the lowest floor, 1. Columns 12 and 18 have the
                    // highest, at 4 and 5.
                    minimum_strike_array[0] = 2;
                    minimum_strike_array[1] = 2;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 1;
                    minimum_strike_array[6] = 2;
                    minimum_strike_array[7] = 2;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 4;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 2;
                    minimum_strike_array[16] = 3;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 3;

                    // Ceilings are 4 to 6 everywhere except column 18, which is 10.
                    maximum_strike_array[0] = 5;
                    maximum_strike_array[1] = 5;
                    maximum_strike_array[2] = 6;
                    maximum_strike_array[3] = 5;
                    maximum_strike_array[4] = 6;
                    maximum_strike_array[5] = 4;
                    maximum_strike_array[6] = 5;
                    maximum_strike_array[7] = 5;
                    maximum_strike_array[8] = 6;
                    maximum_strike_array[9] = 5;
                    maximum_strike_array[10] = 6;
                    maximum_strike_array[11] = 6;
                    maximum_strike_array[12] = 6;
                    maximum_strike_array[13] = 6;
                    maximum_strike_array[14] = 6;
                    maximum_strike_array[15] = 5;
                    maximum_strike_array[16] = 6;
                    maximum_strike_array[17] = 6;
                    maximum_strike_array[18] = 10;
                    maximum_strike_array[19] = 6;
                    maximum_strike_array[20] = 6;

                    // The kid on column 1 reads 2 and 5; the lastboss on column 12 reads 4 and 6.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 3 * 10 / 20 = 1.5, plus 0.5 is 2.0, so 2 + 2 = 4.
                    // Beekeeper column 5 has the same span of 3, so 1 + 2 = 3. Column 18: 5 * 10 /
                    // 20 = 2.5, plus 0.5 is 3.0, so 5 + 3 = 8.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 6 to 18 on every column, so the member kind does not change
                // the result. playeritem must still be in range for the read.
                case StrikeMethod.headbutt:
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 6;
                    minimum_strike_array[2] = 6;
                    minimum_strike_array[3] = 6;
                    minimum_strike_array[4] = 6;
                    minimum_strike_array[5] = 6;
                    minimum_strike_array[6] = 6;
                    minimum_strike_array[7] = 6;
                    minimum_strike_array[8] = 6;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 6;
                    minimum_strike_array[11] = 6;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 6;
                    minimum_strike_array[16] = 6;
                    minimum_strike_array[17] = 6;
                    minimum_strike_array[18] = 6;
                    minimum_strike_array[19] = 6;
                    minimum_strike_array[20] = 6;

                    // The ceiling is 18 on all 21 columns. The span is 12, so each attribute point
                    // adds 0.6 before rounding.
                    maximum_strike_array[0] = 18;
                    maximum_strike_array[1] = 18;
                    maximum_strike_array[2] = 18;
                    maximum_strike_array[3] = 18;
                    maximum_strike_array[4] = 18;
                    maximum_strike_array[5] = 18;
                    maximum_strike_array[6] = 18;
                    maximum_strike_array[7] = 18;
                    maximum_strike_array[8] = 18;
                    maximum_strike_array[9] = 18;
                    maximum_strike_array[10] = 18;
                    maximum_strike_array[11] = 18;
                    maximum_strike_array[12] = 18;
                    maximum_strike_array[13] = 18;
                    maximum_strike_array[14] = 18;
                    maximum_strike_array[15] = 18;
                    maximum_strike_array[16] = 18;
                    maximum_strike_array[17] = 18;
                    maximum_strike_array[18] = 18;
                    maximum_strike_array[19] = 18;
                    maximum_strike_array[20] = 18;

                    // Every column returns the same pair, 6 and 18.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Strength 10: 12 * 10 / 20 = 6, and adding 0.5 truncates to 6, so 12.
                    // Strength 3: 1.8 plus 0.5 is 2.3, which truncates to 2, so 8.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with a base band of 6 to 18 and raised bands on columns 12 to 14
                // and 18 to 20. Column 18 reaches 30.
                case StrikeMethod.knee:
                    // Floors are 6 except for columns 12 and 18 at 10, and columns 13, 14, 19 and
                    // 20 at 7.
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 6;
                    minimum_strike_array[2] = 6;
                    minimum_strike_array[3] = 6;
                    minimum_strike_array[4] = 6;
                    minimum_strike_array[5] = 6;
                    minimum_strike_array[6] = 6;
                    minimum_strike_array[7] = 6;
                    minimum_strike_array[8] = 6;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 6;
                    minimum_strike_array[11] = 6;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 7;
                    minimum_strike_array[14] = 7;
                    minimum_strike_array[15] = 6;
                    minimum_strike_array[16] = 6;
                    minimum_strike_array[17] = 6;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 7;
                    minimum_strike_array[20] = 7;

                    // Ceilings are 18 except for 20 on columns 13, 14, 19 and 20, and 30 on column
                    // 18.
                    maximum_strike_array[0] = 18;
                    maximum_strike_array[1] = 18;
                    maximum_strike_array[2] = 18;
                    maximum_strike_array[3] = 18;
                    maximum_strike_array[4] = 18;
                    maximum_strike_array[5] = 18;
                    maximum_strike_array[6] = 18;
                    maximum_strike_array[7] = 18;
                    maximum_strike_array[8] = 18;
                    maximum_strike_array[9] = 18;
                    maximum_strike_array[10] = 18;
                    maximum_strike_array[11] = 18;
                    maximum_strike_array[12] = 18;
                    maximum_strike_array[13] = 20;
                    maximum_strike_array[14] = 20;
                    maximum_strike_array[15] = 18;
                    maximum_strike_array[16] = 18;
                    maximum_strike_array[17] = 18;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 20;
                    maximum_strike_array[20] = 20;

                    // The lastboss's column 12 reads 10 and 18, a narrower span than column 18's
                    // 10 and 30.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Lastboss column 12 at strength 10: 8 * 10 / 20 = 4, so 10 + 4 = 14. Milkman
                    // column 13: 13 * 10 / 20 = 6.5, plus 0.5 is 7.0, so 7 + 7 = 14. Column 18: 10
                    // + (int)(10.5) = 20.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled: 8 to 24 for columns 0 to 14, 6 to 18 for columns 15 to 17, 10
                // to 30 on column 18, and 7 to 20 on columns 19 and 20.
                case StrikeMethod.bicyclekick:
                    // Floors drop to 6 for columns 15 to 17, then rise to 10 on column 18 and 7 on
                    // columns 19 and 20.
                    minimum_strike_array[0] = 8;
                    minimum_strike_array[1] = 8;
                    minimum_strike_array[2] = 8;
                    minimum_strike_array[3] = 8;
                    minimum_strike_array[4] = 8;
                    minimum_strike_array[5] = 8;
                    minimum_strike_array[6] = 8;
                    minimum_strike_array[7] = 8;
                    minimum_strike_array[8] = 8;
                    minimum_strike_array[9] = 8;
                    minimum_strike_array[10] = 8;
                    minimum_strike_array[11] = 8;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 6;
                    minimum_strike_array[16] = 6;
                    minimum_strike_array[17] = 6;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 7;
                    minimum_strike_array[20] = 7;

                    // Ceilings are 24 for columns 0 to 14, 18 for columns 15 to 17, 30 on column
                    // 18, and 20 on columns 19 and 20.
                    maximum_strike_array[0] = 24;
                    maximum_strike_array[1] = 24;
                    maximum_strike_array[2] = 24;
                    maximum_strike_array[3] = 24;
                    maximum_strike_array[4] = 24;
                    maximum_strike_array[5] = 24;
                    maximum_strike_array[6] = 24;
                    maximum_strike_array[7] = 24;
                    maximum_strike_array[8] = 24;
                    maximum_strike_array[9] = 24;
                    maximum_strike_array[10] = 24;
                    maximum_strike_array[11] = 24;
                    maximum_strike_array[12] = 24;
                    maximum_strike_array[13] = 24;
                    maximum_strike_array[14] = 24;
                    maximum_strike_array[15] = 18;
                    maximum_strike_array[16] = 18;
                    maximum_strike_array[17] = 18;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 20;
                    maximum_strike_array[20] = 20;

                    // Every remapped member (columns 1, 2, 5, 12, 13 and 14) falls in the 8 to 24
                    // band.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 16 * 10 / 20 = 8, so 8 + 8 = 16. Column 15: 6 +
                    // (int)(6.5) = 12. Column 19: 13 * 10 / 20 = 6.5, plus 0.5 is 7.0, so 7 + 7 =
                    // 14.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // This case uses the same 21 floors and 21 ceilings as the bicyclekick case, with
                // the same strength scaling, so both strikes give equal damage for the same member
                // and strength. The tables are written separately, so editing one does not change
                // the other.
                case StrikeMethod.spinningbackfist:
                    // Floors are 8 for columns 0 to 14, 6 for columns 15 to 17, 10 on column 18,
                    // and 7 on columns 19 and 20.
                    minimum_strike_array[0] = 8;
                    minimum_strike_array[1] = 8;
                    minimum_strike_array[2] = 8;
                    minimum_strike_array[3] = 8;
                    minimum_strike_array[4] = 8;
                    minimum_strike_array[5] = 8;
                    minimum_strike_array[6] = 8;
                    minimum_strike_array[7] = 8;
                    minimum_strike_array[8] = 8;
                    minimum_strike_array[9] = 8;
                    minimum_strike_array[10] = 8;
                    minimum_strike_array[11] = 8;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 6;
                    minimum_strike_array[16] = 6;
                    minimum_strike_array[17] = 6;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 7;
                    minimum_strike_array[20] = 7;

                    // Ceilings are 24 for columns 0 to 14, 18 for columns 15 to 17, 30 on column
                    // 18, and 20 on the last two columns.
                    maximum_strike_array[0] = 24;
                    maximum_strike_array[1] = 24;
                    maximum_strike_array[2] = 24;
                    maximum_strike_array[3] = 24;
                    maximum_strike_array[4] = 24;
                    maximum_strike_array[5] = 24;
                    maximum_strike_array[6] = 24;
                    maximum_strike_array[7] = 24;
                    maximum_strike_array[8] = 24;
                    maximum_strike_array[9] = 24;
                    maximum_strike_array[10] = 24;
                    maximum_strike_array[11] = 24;
                    maximum_strike_array[12] = 24;
                    maximum_strike_array[13] = 24;
                    maximum_strike_array[14] = 24;
                    maximum_strike_array[15] = 18;
                    maximum_strike_array[16] = 18;
                    maximum_strike_array[17] = 18;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 20;
                    maximum_strike_array[20] = 20;

                    // Column 18 reads 10 and 30, the widest span in this table.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 18 at strength 15: 20 * 15 / 20 = 15, and adding 0.5 truncates to 15,
                    // so 25. Column 0 at strength 15: 16 * 15 / 20 = 12, so 20.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled. Columns 0 to 5 match the kick case exactly. Beyond that the
                // floors and ceilings rise, most of all on columns 12 and 16, which run 10 to 20.
                case StrikeMethod.spinningkick:
                    // Columns 6 to 11 and column 15 have a floor of 4, columns 12 and 16 a floor
                    // of 10, and the rest of columns 13 to 20 a floor of 5.
                    minimum_strike_array[0] = 4;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 2;
                    minimum_strike_array[6] = 4;
                    minimum_strike_array[7] = 4;
                    minimum_strike_array[8] = 4;
                    minimum_strike_array[9] = 4;
                    minimum_strike_array[10] = 4;
                    minimum_strike_array[11] = 4;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // Ceilings peak at 20 on columns 12 and 16. Columns 13, 14 and 17 to 20 stop
                    // at 14, and column 15 at 13.
                    maximum_strike_array[0] = 14;
                    maximum_strike_array[1] = 11;
                    maximum_strike_array[2] = 11;
                    maximum_strike_array[3] = 8;
                    maximum_strike_array[4] = 11;
                    maximum_strike_array[5] = 8;
                    maximum_strike_array[6] = 11;
                    maximum_strike_array[7] = 11;
                    maximum_strike_array[8] = 13;
                    maximum_strike_array[9] = 10;
                    maximum_strike_array[10] = 13;
                    maximum_strike_array[11] = 13;
                    maximum_strike_array[12] = 20;
                    maximum_strike_array[13] = 14;
                    maximum_strike_array[14] = 14;
                    maximum_strike_array[15] = 13;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // The lastboss's column 12 reads 10 and 20; the kid's column 1 reads 3 and 11.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Lastboss at strength 10: 10 * 10 / 20 = 5, and adding 0.5 truncates to 5, so
                    // 15. Kid at strength 10: 8 * 10 / 20 = 4, so 7.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled. Columns 15 to 20 use the same bands as the spinning kick.
                // Columns 0 to 14 are higher, with column 0 at 5 to 17.
                case StrikeMethod.jumpingspinkick:
                    // Floors are 5 on columns 0, 8, 10 to 14 and 17 to 20; 3 on columns 3, 5 and
                    // 9; 10 on column 16; and 4 on the rest.
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 4;
                    minimum_strike_array[2] = 4;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 4;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 4;
                    minimum_strike_array[7] = 4;
                    minimum_strike_array[8] = 5;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // Ceilings are 17 on columns 0, 8 and 10 to 14; 14 on columns 1, 2, 4, 6, 7
                    // and 17 to 20; 11 on columns 3, 5 and 9; 13 on column 15; and 20 on column
                    // 16.
                    maximum_strike_array[0] = 17;
                    maximum_strike_array[1] = 14;
                    maximum_strike_array[2] = 14;
                    maximum_strike_array[3] = 11;
                    maximum_strike_array[4] = 14;
                    maximum_strike_array[5] = 11;
                    maximum_strike_array[6] = 14;
                    maximum_strike_array[7] = 14;
                    maximum_strike_array[8] = 17;
                    maximum_strike_array[9] = 11;
                    maximum_strike_array[10] = 17;
                    maximum_strike_array[11] = 17;
                    maximum_strike_array[12] = 17;
                    maximum_strike_array[13] = 17;
                    maximum_strike_array[14] = 17;
                    maximum_strike_array[15] = 13;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // The beekeeper's column 5 reads 3 and 11; the wolfman's column 14 reads 5 and
                    // 17.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 12 * 10 / 20 = 6, and adding 0.5 truncates to 6, so
                    // 11. Column 15: 9 * 10 / 20 = 4.5, plus 0.5 is 5.0, so 4 + 5 = 9.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // This is the first table case scaled by uniqueattributevalue instead of strength.
                // Columns 0 to 11 run 3 to 9 and give 6 at an attribute of 10.
                case StrikeMethod.slingshot:
                    // Floors are 3 for columns 0 to 11 and 5 for columns 12 to 14, then 4, 10 and
                    // four 5s for columns 15 to 20.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // Columns 12 to 14 have a lower ceiling (8) than columns 0 to 11 (9), so their
                    // span is only 3 even though their floor is higher.
                    maximum_strike_array[0] = 9;
                    maximum_strike_array[1] = 9;
                    maximum_strike_array[2] = 9;
                    maximum_strike_array[3] = 9;
                    maximum_strike_array[4] = 9;
                    maximum_strike_array[5] = 9;
                    maximum_strike_array[6] = 9;
                    maximum_strike_array[7] = 9;
                    maximum_strike_array[8] = 9;
                    maximum_strike_array[9] = 9;
                    maximum_strike_array[10] = 9;
                    maximum_strike_array[11] = 9;
                    maximum_strike_array[12] = 8;
                    maximum_strike_array[13] = 8;
                    maximum_strike_array[14] = 8;
                    maximum_strike_array[15] = 13;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // The lastboss's column 12 reads 5 and 8; column 16 reads 10 and 20.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 12 at unique 10: 3 * 10 / 20 = 1.5, plus 0.5 is 2.0, so 5 + 2 = 7.
                    // Column 16 at unique 10: 10 + (int)(5.5) = 15.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled like the plain slingshot, but with higher numbers: columns 0 to 11
                // run 5 to 15 and give 10 at an attribute of 10.
                case StrikeMethod.slingshotfireball:
                    // Floors are 5 on columns 0 to 11 and 6 on columns 12 to 14. Columns 15 to 20
                    // match the plain slingshot's floors.
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 5;
                    minimum_strike_array[2] = 5;
                    minimum_strike_array[3] = 5;
                    minimum_strike_array[4] = 5;
                    minimum_strike_array[5] = 5;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 5;
                    minimum_strike_array[8] = 5;
                    minimum_strike_array[9] = 5;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // Columns 12 to 15 cap at 10, below the 15 of columns 0 to 11. Columns 16 to
                    // 20 keep the slingshot's 20 and 14.
                    maximum_strike_array[0] = 15;
                    maximum_strike_array[1] = 15;
                    maximum_strike_array[2] = 15;
                    maximum_strike_array[3] = 15;
                    maximum_strike_array[4] = 15;
                    maximum_strike_array[5] = 15;
                    maximum_strike_array[6] = 15;
                    maximum_strike_array[7] = 15;
                    maximum_strike_array[8] = 15;
                    maximum_strike_array[9] = 15;
                    maximum_strike_array[10] = 15;
                    maximum_strike_array[11] = 15;
                    maximum_strike_array[12] = 10;
                    maximum_strike_array[13] = 10;
                    maximum_strike_array[14] = 10;
                    maximum_strike_array[15] = 10;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // The milkman's column 13 reads 6 and 10.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 10 * 10 / 20 = 5, so 10. Milkman column 13: 4 * 10 /
                    // 20 = 2, and adding 0.5 truncates to 2, so 8. Column 15: 6 * 10 / 20 = 3, so
                    // 7.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;


                // Unique-scaled. Columns 0 to 14 all run 6 to 18, so every remapped member gets 12
                // at an attribute of 10.
                case StrikeMethod.lucitebullet:
                    // The floor is 6 for columns 0 to 14. Columns 15 to 20 repeat the slingshot
                    // floors: 4, 10, 5, 5, 5, 5.
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 6;
                    minimum_strike_array[2] = 6;
                    minimum_strike_array[3] = 6;
                    minimum_strike_array[4] = 6;
                    minimum_strike_array[5] = 6;
                    minimum_strike_array[6] = 6;
                    minimum_strike_array[7] = 6;
                    minimum_strike_array[8] = 6;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 6;
                    minimum_strike_array[11] = 6;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 18 for columns 0 to 14. Column 15 caps at 10 and column 16 at
                    // 20.
                    maximum_strike_array[0] = 18;
                    maximum_strike_array[1] = 18;
                    maximum_strike_array[2] = 18;
                    maximum_strike_array[3] = 18;
                    maximum_strike_array[4] = 18;
                    maximum_strike_array[5] = 18;
                    maximum_strike_array[6] = 18;
                    maximum_strike_array[7] = 18;
                    maximum_strike_array[8] = 18;
                    maximum_strike_array[9] = 18;
                    maximum_strike_array[10] = 18;
                    maximum_strike_array[11] = 18;
                    maximum_strike_array[12] = 18;
                    maximum_strike_array[13] = 18;
                    maximum_strike_array[14] = 18;
                    maximum_strike_array[15] = 10;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 12 * 10 / 20 = 6, so 12. Column 17 at unique 10: 9 *
                    // 10 / 20 = 4.5, plus 0.5 is 5.0, so 5 + 5 = 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled, from 12 to 36 on columns 0 to 14, the highest band among the
                // slingshot-style tables.
                case StrikeMethod.stungun:
                    // The floor is 12 on columns 0 to 14 and on column 16. Column 15 drops to 4,
                    // and columns 17 to 20 to 5.
                    minimum_strike_array[0] = 12;
                    minimum_strike_array[1] = 12;
                    minimum_strike_array[2] = 12;
                    minimum_strike_array[3] = 12;
                    minimum_strike_array[4] = 12;
                    minimum_strike_array[5] = 12;
                    minimum_strike_array[6] = 12;
                    minimum_strike_array[7] = 12;
                    minimum_strike_array[8] = 12;
                    minimum_strike_array[9] = 12;
                    minimum_strike_array[10] = 12;
                    minimum_strike_array[11] = 12;
                    minimum_strike_array[12] = 12;
                    minimum_strike_array[13] = 12;
                    minimum_strike_array[14] = 12;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 12;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 36 on columns 0 to 14. Column 15 stops at 12 and column 16 at
                    // 20, which gives column 16 a span of only 8.
                    maximum_strike_array[0] = 36;
                    maximum_strike_array[1] = 36;
                    maximum_strike_array[2] = 36;
                    maximum_strike_array[3] = 36;
                    maximum_strike_array[4] = 36;
                    maximum_strike_array[5] = 36;
                    maximum_strike_array[6] = 36;
                    maximum_strike_array[7] = 36;
                    maximum_strike_array[8] = 36;
                    maximum_strike_array[9] = 36;
                    maximum_strike_array[10] = 36;
                    maximum_strike_array[11] = 36;
                    maximum_strike_array[12] = 36;
                    maximum_strike_array[13] = 36;
                    maximum_strike_array[14] = 36;
                    maximum_strike_array[15] = 12;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // Every remapped member reads 12 and 36.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 24 * 10 / 20 = 12, so 24. Column 15: 8 * 10 / 20 = 4,
                    // and adding 0.5 truncates to 4, so 8. Column 16: 12 + (int)(4.5) = 16.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled, from 3 to 10 on columns 0 to 14.
                case StrikeMethod.bees:
                    // The floor is 3 on columns 0 to 14, then 4, 10 and four 5s.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 10 on columns 0 to 15, 20 on column 16, and 14 on columns 17
                    // to 20.
                    maximum_strike_array[0] = 10;
                    maximum_strike_array[1] = 10;
                    maximum_strike_array[2] = 10;
                    maximum_strike_array[3] = 10;
                    maximum_strike_array[4] = 10;
                    maximum_strike_array[5] = 10;
                    maximum_strike_array[6] = 10;
                    maximum_strike_array[7] = 10;
                    maximum_strike_array[8] = 10;
                    maximum_strike_array[9] = 10;
                    maximum_strike_array[10] = 10;
                    maximum_strike_array[11] = 10;
                    maximum_strike_array[12] = 10;
                    maximum_strike_array[13] = 10;
                    maximum_strike_array[14] = 10;
                    maximum_strike_array[15] = 10;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 14;
                    maximum_strike_array[18] = 14;
                    maximum_strike_array[19] = 14;
                    maximum_strike_array[20] = 14;

                    // The beekeeper's column 5 reads the same 3 and 10 as every other column up to
                    // 14.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 7 * 10 / 20 = 3.5, plus 0.5 is 4.0, so 7. At unique
                    // 5: 1.75 plus 0.5 is 2.25, which truncates to 2, so 5.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 2 to 6 on columns 0 to 14. Columns 15 and 16 have equal
                // floor and ceiling, so damage there is fixed at 4 and 20 whatever the strength.
                case StrikeMethod.pixie:
                    // The floor is 2 on columns 0 to 14. Column 16 has a floor of 20, the highest
                    // in this table.
                    minimum_strike_array[0] = 2;
                    minimum_strike_array[1] = 2;
                    minimum_strike_array[2] = 2;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 2;
                    minimum_strike_array[5] = 2;
                    minimum_strike_array[6] = 2;
                    minimum_strike_array[7] = 2;
                    minimum_strike_array[8] = 2;
                    minimum_strike_array[9] = 2;
                    minimum_strike_array[10] = 2;
                    minimum_strike_array[11] = 2;
                    minimum_strike_array[12] = 2;
                    minimum_strike_array[13] = 2;
                    minimum_strike_array[14] = 2;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 20;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 6 on columns 0 to 14 and 17 to 20. Columns 15 and 16 repeat
                    // their floors, 4 and 20.
                    maximum_strike_array[0] = 6;
                    maximum_strike_array[1] = 6;
                    maximum_strike_array[2] = 6;
                    maximum_strike_array[3] = 6;
                    maximum_strike_array[4] = 6;
                    maximum_strike_array[5] = 6;
                    maximum_strike_array[6] = 6;
                    maximum_strike_array[7] = 6;
                    maximum_strike_array[8] = 6;
                    maximum_strike_array[9] = 6;
                    maximum_strike_array[10] = 6;
                    maximum_strike_array[11] = 6;
                    maximum_strike_array[12] = 6;
                    maximum_strike_array[13] = 6;
                    maximum_strike_array[14] = 6;
                    maximum_strike_array[15] = 4;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 6;
                    maximum_strike_array[18] = 6;
                    maximum_strike_array[19] = 6;
                    maximum_strike_array[20] = 6;

                    // For columns 15 and 16 the span is zero, so the formula's second term is
                    // (int)(0 + 0.5) = 0.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 4 * 10 / 20 = 2, and adding 0.5 truncates to 2, so
                    // 4. Column 17 has a span of 1: at strength 10, 0.5 plus 0.5 is 1.0, giving 6.
                    // At strength 9 the sum is 0.95, which truncates to 0, giving 5.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 1 to 4 on columns 0 to 14. Column 15 is fixed at 4, and
                // column 16 runs 10 to 20.
                case StrikeMethod.hearts:
                    // The floor is 1 on columns 0 to 14, so a strength of 0 gives 1 before the
                    // multipliers.
                    minimum_strike_array[0] = 1;
                    minimum_strike_array[1] = 1;
                    minimum_strike_array[2] = 1;
                    minimum_strike_array[3] = 1;
                    minimum_strike_array[4] = 1;
                    minimum_strike_array[5] = 1;
                    minimum_strike_array[6] = 1;
                    minimum_strike_array[7] = 1;
                    minimum_strike_array[8] = 1;
                    minimum_strike_array[9] = 1;
                    minimum_strike_array[10] = 1;
                    minimum_strike_array[11] = 1;
                    minimum_strike_array[12] = 1;
                    minimum_strike_array[13] = 1;
                    minimum_strike_array[14] = 1;
                    minimum_strike_array[15] = 4;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 4 on columns 0 to 15, so column 15's floor of 4 leaves it no
                    // span.
                    maximum_strike_array[0] = 4;
                    maximum_strike_array[1] = 4;
                    maximum_strike_array[2] = 4;
                    maximum_strike_array[3] = 4;
                    maximum_strike_array[4] = 4;
                    maximum_strike_array[5] = 4;
                    maximum_strike_array[6] = 4;
                    maximum_strike_array[7] = 4;
                    maximum_strike_array[8] = 4;
                    maximum_strike_array[9] = 4;
                    maximum_strike_array[10] = 4;
                    maximum_strike_array[11] = 4;
                    maximum_strike_array[12] = 4;
                    maximum_strike_array[13] = 4;
                    maximum_strike_array[14] = 4;
                    maximum_strike_array[15] = 4;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 6;
                    maximum_strike_array[18] = 6;
                    maximum_strike_array[19] = 6;
                    maximum_strike_array[20] = 6;

                    // The kid's column 1 reads 1 and 4; column 16 reads 10 and 20.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 3 * 10 / 20 = 1.5, plus 0.5 is 2.0, so 3. Column
                    // 16: 10 + (int)(5.5) = 15.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Every column has the range 10 to 30, but most members get only the floor. Just
                // the steroid, goldmohamed and redmohamed interpolate, and they use the unique
                // attribute.
                case StrikeMethod.projectileknife:
                    // The floor of 10 on every column is the whole result for any member other
                    // than the three named below.
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 10;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 10;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling of 30 is reachable only by the three members that interpolate,
                    // at a unique attribute of 20.
                    maximum_strike_array[0] = 30;
                    maximum_strike_array[1] = 30;
                    maximum_strike_array[2] = 30;
                    maximum_strike_array[3] = 30;
                    maximum_strike_array[4] = 30;
                    maximum_strike_array[5] = 30;
                    maximum_strike_array[6] = 30;
                    maximum_strike_array[7] = 30;
                    maximum_strike_array[8] = 30;
                    maximum_strike_array[9] = 30;
                    maximum_strike_array[10] = 30;
                    maximum_strike_array[11] = 30;
                    maximum_strike_array[12] = 30;
                    maximum_strike_array[13] = 30;
                    maximum_strike_array[14] = 30;
                    maximum_strike_array[15] = 30;
                    maximum_strike_array[16] = 30;
                    maximum_strike_array[17] = 30;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 30;
                    maximum_strike_array[20] = 30;

                    // Every column returns 10 and 30, so the member's column matters only because
                    // the read must stay in range.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // The floor is set first as the default, so members that fail the check below
                    // keep it unchanged.
                    basedamage = baseminimum;

                    // Steroid at unique 10: 20 * 10 / 20 = 10, and adding 0.5 truncates to 10, so
                    // 20. At unique 0 the result equals the default of 10.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 10 to 30 on every column, giving 20 at strength 10 for any
                // member.
                case StrikeMethod.backbreaker:
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 10;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 10;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 30 on every column. The span is 20, so each strength point
                    // adds exactly 1.
                    maximum_strike_array[0] = 30;
                    maximum_strike_array[1] = 30;
                    maximum_strike_array[2] = 30;
                    maximum_strike_array[3] = 30;
                    maximum_strike_array[4] = 30;
                    maximum_strike_array[5] = 30;
                    maximum_strike_array[6] = 30;
                    maximum_strike_array[7] = 30;
                    maximum_strike_array[8] = 30;
                    maximum_strike_array[9] = 30;
                    maximum_strike_array[10] = 30;
                    maximum_strike_array[11] = 30;
                    maximum_strike_array[12] = 30;
                    maximum_strike_array[13] = 30;
                    maximum_strike_array[14] = 30;
                    maximum_strike_array[15] = 30;
                    maximum_strike_array[16] = 30;
                    maximum_strike_array[17] = 30;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 30;
                    maximum_strike_array[20] = 30;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Strength 10: 20 * 10 / 20 = 10, and adding 0.5 truncates to 10, so 20.
                    // Strength 7 adds 7, so 17.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 3 to 9, with column 17's floor raised to 4.
                case StrikeMethod.superstomp:
                    // The floor is 3 except on column 17, which is 4.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 3;
                    minimum_strike_array[16] = 3;
                    minimum_strike_array[17] = 4;
                    minimum_strike_array[18] = 3;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 3;

                    maximum_strike_array[0] = 9;
                    maximum_strike_array[1] = 9;
                    maximum_strike_array[2] = 9;
                    maximum_strike_array[3] = 9;
                    maximum_strike_array[4] = 9;
                    maximum_strike_array[5] = 9;
                    maximum_strike_array[6] = 9;
                    maximum_strike_array[7] = 9;
                    maximum_strike_array[8] = 9;
                    maximum_strike_array[9] = 9;
                    maximum_strike_array[10] = 9;
                    maximum_strike_array[11] = 9;
                    maximum_strike_array[12] = 9;
                    maximum_strike_array[13] = 9;
                    maximum_strike_array[14] = 9;
                    maximum_strike_array[15] = 9;
                    maximum_strike_array[16] = 9;
                    maximum_strike_array[17] = 9;
                    maximum_strike_array[18] = 9;
                    maximum_strike_array[19] = 9;
                    maximum_strike_array[20] = 9;

                    // The remapped members all read 3 and 9, since none of them sits on column 17.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 6 * 10 / 20 = 3, and adding 0.5 truncates to 3, so
                    // 6. Column 17: 5 * 10 / 20 = 2.5, plus 0.5 is 3.0, so 4 + 3 = 7.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Scaled by strength for every member except kodoshin, which scales by the unique
                // attribute over the same column band.
                case StrikeMethod.flashkickclosedstance:
                    // Column 0 alone has a floor of 6. Columns 1 to 11 and 15 to 17 have 7, and
                    // columns 12 to 14 and 18 to 20 have 10.
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 7;
                    minimum_strike_array[2] = 7;
                    minimum_strike_array[3] = 7;
                    minimum_strike_array[4] = 7;
                    minimum_strike_array[5] = 7;
                    minimum_strike_array[6] = 7;
                    minimum_strike_array[7] = 7;
                    minimum_strike_array[8] = 7;
                    minimum_strike_array[9] = 7;
                    minimum_strike_array[10] = 7;
                    minimum_strike_array[11] = 7;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 18 on columns 0 to 17 and 25 on columns 18 to 20.
                    maximum_strike_array[0] = 18;
                    maximum_strike_array[1] = 18;
                    maximum_strike_array[2] = 18;
                    maximum_strike_array[3] = 18;
                    maximum_strike_array[4] = 18;
                    maximum_strike_array[5] = 18;
                    maximum_strike_array[6] = 18;
                    maximum_strike_array[7] = 18;
                    maximum_strike_array[8] = 18;
                    maximum_strike_array[9] = 18;
                    maximum_strike_array[10] = 18;
                    maximum_strike_array[11] = 18;
                    maximum_strike_array[12] = 18;
                    maximum_strike_array[13] = 18;
                    maximum_strike_array[14] = 18;
                    maximum_strike_array[15] = 18;
                    maximum_strike_array[16] = 18;
                    maximum_strike_array[17] = 18;
                    maximum_strike_array[18] = 25;
                    maximum_strike_array[19] = 25;
                    maximum_strike_array[20] = 25;

                    // Kodoshin is not among the remapped members, so its column comes from its
                    // enum value.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Only kodoshin uses uniqueattributevalue here. At unique 10 on column 0 it
                    // gets 6 + (int)(6.5) = 12, the same as another member at strength 10. Column
                    // 18 at 10: 15 * 10 / 20 = 7.5, plus 0.5 is 8.0, so 18.
                    if (type == TaskForceMember.kodoshin)
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));
                    else
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 7 to 21 on columns 0 to 17, with higher bands on columns 18
                // to 20.
                case StrikeMethod.legsweep:
                    // The floor is 7 through column 17, then 10 on columns 18 to 20.
                    minimum_strike_array[0] = 7;
                    minimum_strike_array[1] = 7;
                    minimum_strike_array[2] = 7;
                    minimum_strike_array[3] = 7;
                    minimum_strike_array[4] = 7;
                    minimum_strike_array[5] = 7;
                    minimum_strike_array[6] = 7;
                    minimum_strike_array[7] = 7;
                    minimum_strike_array[8] = 7;
                    minimum_strike_array[9] = 7;
                    minimum_strike_array[10] = 7;
                    minimum_strike_array[11] = 7;
                    minimum_strike_array[12] = 7;
                    minimum_strike_array[13] = 7;
                    minimum_strike_array[14] = 7;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 21 through column 17, 30 on column 18, and 25 on columns 19
                    // and 20.
                    maximum_strike_array[0] = 21;
                    maximum_strike_array[1] = 21;
                    maximum_strike_array[2] = 21;
                    maximum_strike_array[3] = 21;
                    maximum_strike_array[4] = 21;
                    maximum_strike_array[5] = 21;
                    maximum_strike_array[6] = 21;
                    maximum_strike_array[7] = 21;
                    maximum_strike_array[8] = 21;
                    maximum_strike_array[9] = 21;
                    maximum_strike_array[10] = 21;
                    maximum_strike_array[11] = 21;
                    maximum_strike_array[12] = 21;
                    maximum_strike_array[13] = 21;
                    maximum_strike_array[14] = 21;
                    maximum_strike_array[15] = 21;
                    maximum_strike_array[16] = 21;
                    maximum_strike_array[17] = 21;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 25;
                    maximum_strike_array[20] = 25;

                    // The remapped members all fall in columns 1 to 14 and read 7 and 21.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 14 * 10 / 20 = 7, so 14. Column 19: 15 * 10 / 20 =
                    // 7.5, plus 0.5 is 8.0, so 18. Column 18 gives 20.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled: 8 to 24 on columns 0 to 14, 7 to 21 on columns 15 to 17, and 10
                // to 30 or 10 to 25 on the last three.
                case StrikeMethod.thrownandkick:
                    // The floor is 8 on columns 0 to 14, 7 on columns 15 to 17, and 10 on columns
                    // 18 to 20.
                    minimum_strike_array[0] = 8;
                    minimum_strike_array[1] = 8;
                    minimum_strike_array[2] = 8;
                    minimum_strike_array[3] = 8;
                    minimum_strike_array[4] = 8;
                    minimum_strike_array[5] = 8;
                    minimum_strike_array[6] = 8;
                    minimum_strike_array[7] = 8;
                    minimum_strike_array[8] = 8;
                    minimum_strike_array[9] = 8;
                    minimum_strike_array[10] = 8;
                    minimum_strike_array[11] = 8;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 24 on columns 0 to 14, 21 on columns 15 to 17, 30 on column
                    // 18, and 25 on columns 19 and 20.
                    maximum_strike_array[0] = 24;
                    maximum_strike_array[1] = 24;
                    maximum_strike_array[2] = 24;
                    maximum_strike_array[3] = 24;
                    maximum_strike_array[4] = 24;
                    maximum_strike_array[5] = 24;
                    maximum_strike_array[6] = 24;
                    maximum_strike_array[7] = 24;
                    maximum_strike_array[8] = 24;
                    maximum_strike_array[9] = 24;
                    maximum_strike_array[10] = 24;
                    maximum_strike_array[11] = 24;
                    maximum_strike_array[12] = 24;
                    maximum_strike_array[13] = 24;
                    maximum_strike_array[14] = 24;
                    maximum_strike_array[15] = 21;
                    maximum_strike_array[16] = 21;
                    maximum_strike_array[17] = 21;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 25;
                    maximum_strike_array[20] = 25;

                    // The kid's column 1 reads 8 and 24, like every other column up to 14.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 8 is added, so 16. Column 15: 14 * 10 / 20 = 7, so
                    // 14. Column 20: 15 * 10 / 20 = 7.5, plus 0.5 is 8.0, so 18.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled like the leg sweep, except that columns 8 to 11 start at 10
                // instead of 7.
                case StrikeMethod.flashsweepkick:
                    // The floor is 7 on columns 0 to 7 and 12 to 17, and 10 on columns 8 to 11 and
                    // 18 to 20.
                    minimum_strike_array[0] = 7;
                    minimum_strike_array[1] = 7;
                    minimum_strike_array[2] = 7;
                    minimum_strike_array[3] = 7;
                    minimum_strike_array[4] = 7;
                    minimum_strike_array[5] = 7;
                    minimum_strike_array[6] = 7;
                    minimum_strike_array[7] = 7;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 7;
                    minimum_strike_array[13] = 7;
                    minimum_strike_array[14] = 7;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceilings are the same as the leg sweep's: 21 through column 17, 30 on
                    // column 18, and 25 on columns 19 and 20.
                    maximum_strike_array[0] = 21;
                    maximum_strike_array[1] = 21;
                    maximum_strike_array[2] = 21;
                    maximum_strike_array[3] = 21;
                    maximum_strike_array[4] = 21;
                    maximum_strike_array[5] = 21;
                    maximum_strike_array[6] = 21;
                    maximum_strike_array[7] = 21;
                    maximum_strike_array[8] = 21;
                    maximum_strike_array[9] = 21;
                    maximum_strike_array[10] = 21;
                    maximum_strike_array[11] = 21;
                    maximum_strike_array[12] = 21;
                    maximum_strike_array[13] = 21;
                    maximum_strike_array[14] = 21;
                    maximum_strike_array[15] = 21;
                    maximum_strike_array[16] = 21;
                    maximum_strike_array[17] = 21;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 25;
                    maximum_strike_array[20] = 25;

                    // Columns 8 to 11 read 10 and 21, a span of 11 instead of 14.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 8 at strength 10: 11 * 10 / 20 = 5.5, plus 0.5 is 6.0, so 16, against
                    // 14 on column 0.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with the same floors and ceilings as the legsweep case. The
                // tables are written separately, so editing one does not change the other.
                case StrikeMethod.flashdive:
                    // The floor is 7 through column 17, then 10 on columns 18 to 20.
                    minimum_strike_array[0] = 7;
                    minimum_strike_array[1] = 7;
                    minimum_strike_array[2] = 7;
                    minimum_strike_array[3] = 7;
                    minimum_strike_array[4] = 7;
                    minimum_strike_array[5] = 7;
                    minimum_strike_array[6] = 7;
                    minimum_strike_array[7] = 7;
                    minimum_strike_array[8] = 7;
                    minimum_strike_array[9] = 7;
                    minimum_strike_array[10] = 7;
                    minimum_strike_array[11] = 7;
                    minimum_strike_array[12] = 7;
                    minimum_strike_array[13] = 7;
                    minimum_strike_array[14] = 7;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 21 through column 17, then 30, 25 and 25.
                    maximum_strike_array[0] = 21;
                    maximum_strike_array[1] = 21;
                    maximum_strike_array[2] = 21;
                    maximum_strike_array[3] = 21;
                    maximum_strike_array[4] = 21;
                    maximum_strike_array[5] = 21;
                    maximum_strike_array[6] = 21;
                    maximum_strike_array[7] = 21;
                    maximum_strike_array[8] = 21;
                    maximum_strike_array[9] = 21;
                    maximum_strike_array[10] = 21;
                    maximum_strike_array[11] = 21;
                    maximum_strike_array[12] = 21;
                    maximum_strike_array[13] = 21;
                    maximum_strike_array[14] = 21;
                    maximum_strike_array[15] = 21;
                    maximum_strike_array[16] = 21;
                    maximum_strike_array[17] = 21;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 25;
                    maximum_strike_array[20] = 25;

                    // The remapped members read 7 and 21.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 5: 14 * 5 / 20 = 3.5, plus 0.5 is 4.0, so 11. Column 18
                    // at strength 5: 20 * 5 / 20 = 5, so 15.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with a flat ceiling of 12, so columns with higher floors gain
                // less from strength.
                case StrikeMethod.flashspinkick:
                    // Floors are 3 except for 5 on column 6, 6 on column 9, and 7 on columns 15 to
                    // 20.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 7;
                    minimum_strike_array[16] = 7;
                    minimum_strike_array[17] = 7;
                    minimum_strike_array[18] = 7;
                    minimum_strike_array[19] = 7;
                    minimum_strike_array[20] = 7;

                    // The ceiling is 12 on every column.
                    maximum_strike_array[0] = 12;
                    maximum_strike_array[1] = 12;
                    maximum_strike_array[2] = 12;
                    maximum_strike_array[3] = 12;
                    maximum_strike_array[4] = 12;
                    maximum_strike_array[5] = 12;
                    maximum_strike_array[6] = 12;
                    maximum_strike_array[7] = 12;
                    maximum_strike_array[8] = 12;
                    maximum_strike_array[9] = 12;
                    maximum_strike_array[10] = 12;
                    maximum_strike_array[11] = 12;
                    maximum_strike_array[12] = 12;
                    maximum_strike_array[13] = 12;
                    maximum_strike_array[14] = 12;
                    maximum_strike_array[15] = 12;
                    maximum_strike_array[16] = 12;
                    maximum_strike_array[17] = 12;
                    maximum_strike_array[18] = 12;
                    maximum_strike_array[19] = 12;
                    maximum_strike_array[20] = 12;

                    // Column 15 reads 7 and 12, a span of only 5.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 9 * 10 / 20 = 4.5, plus 0.5 is 5.0, so 8. Column 9:
                    // 6 + (int)(3.5) = 9. Column 15: 5 * 10 / 20 = 2.5, plus 0.5 is 3.0, so 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 5 to 15 on most columns, with higher floors on columns 8
                // and 13.
                case StrikeMethod.flashkickopenstance:
                    // The floor is 5 except for 7 on column 8 and 8 on column 13, which the
                    // milkman reads.
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 5;
                    minimum_strike_array[2] = 5;
                    minimum_strike_array[3] = 5;
                    minimum_strike_array[4] = 5;
                    minimum_strike_array[5] = 5;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 5;
                    minimum_strike_array[8] = 7;
                    minimum_strike_array[9] = 5;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 15 on every column.
                    maximum_strike_array[0] = 15;
                    maximum_strike_array[1] = 15;
                    maximum_strike_array[2] = 15;
                    maximum_strike_array[3] = 15;
                    maximum_strike_array[4] = 15;
                    maximum_strike_array[5] = 15;
                    maximum_strike_array[6] = 15;
                    maximum_strike_array[7] = 15;
                    maximum_strike_array[8] = 15;
                    maximum_strike_array[9] = 15;
                    maximum_strike_array[10] = 15;
                    maximum_strike_array[11] = 15;
                    maximum_strike_array[12] = 15;
                    maximum_strike_array[13] = 15;
                    maximum_strike_array[14] = 15;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    // The milkman reads 8 and 15; the other remapped members read 5 and 15.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 10 * 10 / 20 = 5, so 10. Milkman: 7 * 10 / 20 =
                    // 3.5, plus 0.5 is 4.0, so 12.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Scaled by the unique attribute. Column 14, the wolfman's, is the only one with
                // 10 to 30. Columns 0 to 13 run 7 to 21, and columns 15 to 20 run 5 to 15.
                case StrikeMethod.flashwolfball:
                    // The floor is 7 on columns 0 to 13, 10 on column 14, and 5 on columns 15 to
                    // 20.
                    minimum_strike_array[0] = 7;
                    minimum_strike_array[1] = 7;
                    minimum_strike_array[2] = 7;
                    minimum_strike_array[3] = 7;
                    minimum_strike_array[4] = 7;
                    minimum_strike_array[5] = 7;
                    minimum_strike_array[6] = 7;
                    minimum_strike_array[7] = 7;
                    minimum_strike_array[8] = 7;
                    minimum_strike_array[9] = 7;
                    minimum_strike_array[10] = 7;
                    minimum_strike_array[11] = 7;
                    minimum_strike_array[12] = 7;
                    minimum_strike_array[13] = 7;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 21 on columns 0 to 13, 30 on column 14, and 15 on columns 15
                    // to 20.
                    maximum_strike_array[0] = 21;
                    maximum_strike_array[1] = 21;
                    maximum_strike_array[2] = 21;
                    maximum_strike_array[3] = 21;
                    maximum_strike_array[4] = 21;
                    maximum_strike_array[5] = 21;
                    maximum_strike_array[6] = 21;
                    maximum_strike_array[7] = 21;
                    maximum_strike_array[8] = 21;
                    maximum_strike_array[9] = 21;
                    maximum_strike_array[10] = 21;
                    maximum_strike_array[11] = 21;
                    maximum_strike_array[12] = 21;
                    maximum_strike_array[13] = 21;
                    maximum_strike_array[14] = 30;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    // The wolfman reads 10 and 30.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Wolfman at unique 10: 20 * 10 / 20 = 10, so 20. Column 0 at unique 10: 14 *
                    // 10 / 20 = 7, so 14.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 9 to 27 on columns 0 to 14 and from 5 to 15 on columns 15
                // to 20.
                case StrikeMethod.cranekick:
                    // The floor is 9 on columns 0 to 14 and 5 on columns 15 to 20.
                    minimum_strike_array[0] = 9;
                    minimum_strike_array[1] = 9;
                    minimum_strike_array[2] = 9;
                    minimum_strike_array[3] = 9;
                    minimum_strike_array[4] = 9;
                    minimum_strike_array[5] = 9;
                    minimum_strike_array[6] = 9;
                    minimum_strike_array[7] = 9;
                    minimum_strike_array[8] = 9;
                    minimum_strike_array[9] = 9;
                    minimum_strike_array[10] = 9;
                    minimum_strike_array[11] = 9;
                    minimum_strike_array[12] = 9;
                    minimum_strike_array[13] = 9;
                    minimum_strike_array[14] = 9;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 27, then 15, so in both bands the ceiling is three times the
                    // floor.
                    maximum_strike_array[0] = 27;
                    maximum_strike_array[1] = 27;
                    maximum_strike_array[2] = 27;
                    maximum_strike_array[3] = 27;
                    maximum_strike_array[4] = 27;
                    maximum_strike_array[5] = 27;
                    maximum_strike_array[6] = 27;
                    maximum_strike_array[7] = 27;
                    maximum_strike_array[8] = 27;
                    maximum_strike_array[9] = 27;
                    maximum_strike_array[10] = 27;
                    maximum_strike_array[11] = 27;
                    maximum_strike_array[12] = 27;
                    maximum_strike_array[13] = 27;
                    maximum_strike_array[14] = 27;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    // The remapped members all read 9 and 27.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 18 * 10 / 20 = 9, and adding 0.5 truncates to 9, so
                    // 18. Column 15: 10 * 10 / 20 = 5, so 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 10 to 30 on columns 0 to 14 and from 5 to 15 on the rest.
                case StrikeMethod.liftandpummel:
                    // The floor is 10 on columns 0 to 14 and 5 on columns 15 to 20.
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 30, then 15, again three times each floor.
                    maximum_strike_array[0] = 30;
                    maximum_strike_array[1] = 30;
                    maximum_strike_array[2] = 30;
                    maximum_strike_array[3] = 30;
                    maximum_strike_array[4] = 30;
                    maximum_strike_array[5] = 30;
                    maximum_strike_array[6] = 30;
                    maximum_strike_array[7] = 30;
                    maximum_strike_array[8] = 30;
                    maximum_strike_array[9] = 30;
                    maximum_strike_array[10] = 30;
                    maximum_strike_array[11] = 30;
                    maximum_strike_array[12] = 30;
                    maximum_strike_array[13] = 30;
                    maximum_strike_array[14] = 30;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10 gives 20. At strength 13: 20 * 13 / 20 = 13, so 23.
                    // Column 15 at strength 13: 10 * 13 / 20 = 6.5, plus 0.5 is 7.0, so 12.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Columns 0 to 14 run 8 to 24 and give 16 at strength 10. Columns 15 to 20 run 5
                // to 15 and give 10.
                case StrikeMethod.pounceandpunch:
                    // The split between columns 14 and 15 is the same one the cranekick,
                    // liftandpummel and throwandpunch tables use.
                    minimum_strike_array[0] = 8;
                    minimum_strike_array[1] = 8;
                    minimum_strike_array[2] = 8;
                    minimum_strike_array[3] = 8;
                    minimum_strike_array[4] = 8;
                    minimum_strike_array[5] = 8;
                    minimum_strike_array[6] = 8;
                    minimum_strike_array[7] = 8;
                    minimum_strike_array[8] = 8;
                    minimum_strike_array[9] = 8;
                    minimum_strike_array[10] = 8;
                    minimum_strike_array[11] = 8;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 24;
                    maximum_strike_array[1] = 24;
                    maximum_strike_array[2] = 24;
                    maximum_strike_array[3] = 24;
                    maximum_strike_array[4] = 24;
                    maximum_strike_array[5] = 24;
                    maximum_strike_array[6] = 24;
                    maximum_strike_array[7] = 24;
                    maximum_strike_array[8] = 24;
                    maximum_strike_array[9] = 24;
                    maximum_strike_array[10] = 24;
                    maximum_strike_array[11] = 24;
                    maximum_strike_array[12] = 24;
                    maximum_strike_array[13] = 24;
                    maximum_strike_array[14] = 24;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    // The remapped members all read 8 and 24.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 15: 16 * 15 / 20 = 12, so 20. At strength 5 the sum is
                    // 4.5, which truncates to 4, so 12. Column 15 at strength 5: 2.5 plus 0.5 is
                    // 3.0, so 8.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled: 3 to 9 on columns 0 to 14, where column 9 starts at 4, and 5 to
                // 15 on columns 15 to 20.
                case StrikeMethod.slap:
                    // Column 9's floor of 4 is the only exception among columns 0 to 14.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 4;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 9 on columns 0 to 14 and 15 on columns 15 to 20, so the later
                    // columns hit harder.
                    maximum_strike_array[0] = 9;
                    maximum_strike_array[1] = 9;
                    maximum_strike_array[2] = 9;
                    maximum_strike_array[3] = 9;
                    maximum_strike_array[4] = 9;
                    maximum_strike_array[5] = 9;
                    maximum_strike_array[6] = 9;
                    maximum_strike_array[7] = 9;
                    maximum_strike_array[8] = 9;
                    maximum_strike_array[9] = 9;
                    maximum_strike_array[10] = 9;
                    maximum_strike_array[11] = 9;
                    maximum_strike_array[12] = 9;
                    maximum_strike_array[13] = 9;
                    maximum_strike_array[14] = 9;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    // The remapped members read 3 and 9.
                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 6 * 10 / 20 = 3, so 6. Column 9: 5 * 10 / 20 = 2.5,
                    // plus 0.5 is 3.0, so 7. Column 15 gives 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled with the same table as the crane kick: 9 to 27 on columns 0 to
                // 14, and 5 to 15 after that.
                case StrikeMethod.throwandpunch:
                    // The floor is 9 on columns 0 to 14 and 5 on columns 15 to 20.
                    minimum_strike_array[0] = 9;
                    minimum_strike_array[1] = 9;
                    minimum_strike_array[2] = 9;
                    minimum_strike_array[3] = 9;
                    minimum_strike_array[4] = 9;
                    minimum_strike_array[5] = 9;
                    minimum_strike_array[6] = 9;
                    minimum_strike_array[7] = 9;
                    minimum_strike_array[8] = 9;
                    minimum_strike_array[9] = 9;
                    minimum_strike_array[10] = 9;
                    minimum_strike_array[11] = 9;
                    minimum_strike_array[12] = 9;
                    minimum_strike_array[13] = 9;
                    minimum_strike_array[14] = 9;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 27 on columns 0 to 14 and 15 after.
                    maximum_strike_array[0] = 27;
                    maximum_strike_array[1] = 27;
                    maximum_strike_array[2] = 27;
                    maximum_strike_array[3] = 27;
                    maximum_strike_array[4] = 27;
                    maximum_strike_array[5] = 27;
                    maximum_strike_array[6] = 27;
                    maximum_strike_array[7] = 27;
                    maximum_strike_array[8] = 27;
                    maximum_strike_array[9] = 27;
                    maximum_strike_array[10] = 27;
                    maximum_strike_array[11] = 27;
                    maximum_strike_array[12] = 27;
                    maximum_strike_array[13] = 27;
                    maximum_strike_array[14] = 27;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 4: 18 * 4 / 20 = 3.6, plus 0.5 is 4.1, which truncates
                    // to 4, so 13.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled: 15 to 45 on columns 0 to 14, and 5 to 15 on columns 15 to 20.
                case StrikeMethod.bomb:
                    // The floor is 15 on columns 0 to 14 and 5 on columns 15 to 20.
                    minimum_strike_array[0] = 15;
                    minimum_strike_array[1] = 15;
                    minimum_strike_array[2] = 15;
                    minimum_strike_array[3] = 15;
                    minimum_strike_array[4] = 15;
                    minimum_strike_array[5] = 15;
                    minimum_strike_array[6] = 15;
                    minimum_strike_array[7] = 15;
                    minimum_strike_array[8] = 15;
                    minimum_strike_array[9] = 15;
                    minimum_strike_array[10] = 15;
                    minimum_strike_array[11] = 15;
                    minimum_strike_array[12] = 15;
                    minimum_strike_array[13] = 15;
                    minimum_strike_array[14] = 15;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 45 on columns 0 to 14 and 15 after that, three times each
                    // floor.
                    maximum_strike_array[0] = 45;
                    maximum_strike_array[1] = 45;
                    maximum_strike_array[2] = 45;
                    maximum_strike_array[3] = 45;
                    maximum_strike_array[4] = 45;
                    maximum_strike_array[5] = 45;
                    maximum_strike_array[6] = 45;
                    maximum_strike_array[7] = 45;
                    maximum_strike_array[8] = 45;
                    maximum_strike_array[9] = 45;
                    maximum_strike_array[10] = 45;
                    maximum_strike_array[11] = 45;
                    maximum_strike_array[12] = 45;
                    maximum_strike_array[13] = 45;
                    maximum_strike_array[14] = 45;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 30 * 10 / 20 = 15, so 30. At unique 1: 1.5 plus 0.5
                    // is 2.0, so 17. Column 15 at unique 10 gives 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Most members get the bare floor; the steroid, goldmohamed and redmohamed
                // interpolate by the unique attribute. Columns 0 to 14 run 3 to 9, and columns 15
                // to 20 run 5 to 15.
                case StrikeMethod.liftandthrow:
                    // The floor is 3 on columns 0 to 14 and 5 on columns 15 to 20.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 9 on columns 0 to 14 and 15 after that. Only the three
                    // interpolating members can reach it.
                    maximum_strike_array[0] = 9;
                    maximum_strike_array[1] = 9;
                    maximum_strike_array[2] = 9;
                    maximum_strike_array[3] = 9;
                    maximum_strike_array[4] = 9;
                    maximum_strike_array[5] = 9;
                    maximum_strike_array[6] = 9;
                    maximum_strike_array[7] = 9;
                    maximum_strike_array[8] = 9;
                    maximum_strike_array[9] = 9;
                    maximum_strike_array[10] = 9;
                    maximum_strike_array[11] = 9;
                    maximum_strike_array[12] = 9;
                    maximum_strike_array[13] = 9;
                    maximum_strike_array[14] = 9;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Most members end here, with 3 on columns 0 to 14 or 5 on columns 15 to 20.
                    basedamage = baseminimum;

                    // Steroid on column 2 at unique 10: 6 * 10 / 20 = 3, and adding 0.5 truncates
                    // to 3, so 6.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // The same 10 to 30 band on every column and the same member rule as the
                // projectile knife: a floor of 10 for most members, and interpolation by the
                // unique attribute for three.
                case StrikeMethod.projectileperson:
                    // The floor is 10 on all 21 columns.
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 10;
                    minimum_strike_array[16] = 10;
                    minimum_strike_array[17] = 10;
                    minimum_strike_array[18] = 10;
                    minimum_strike_array[19] = 10;
                    minimum_strike_array[20] = 10;

                    // The ceiling is 30 on all 21 columns.
                    maximum_strike_array[0] = 30;
                    maximum_strike_array[1] = 30;
                    maximum_strike_array[2] = 30;
                    maximum_strike_array[3] = 30;
                    maximum_strike_array[4] = 30;
                    maximum_strike_array[5] = 30;
                    maximum_strike_array[6] = 30;
                    maximum_strike_array[7] = 30;
                    maximum_strike_array[8] = 30;
                    maximum_strike_array[9] = 30;
                    maximum_strike_array[10] = 30;
                    maximum_strike_array[11] = 30;
                    maximum_strike_array[12] = 30;
                    maximum_strike_array[13] = 30;
                    maximum_strike_array[14] = 30;
                    maximum_strike_array[15] = 30;
                    maximum_strike_array[16] = 30;
                    maximum_strike_array[17] = 30;
                    maximum_strike_array[18] = 30;
                    maximum_strike_array[19] = 30;
                    maximum_strike_array[20] = 30;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Members other than the three below keep this floor of 10.
                    basedamage = baseminimum;

                    // Redmohamed at unique 15: 20 * 15 / 20 = 15, so 25.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // The range comes from the weight argument rather than the tables, so playeritem
                // is not read and no column limit applies. The floor is twice the weight and the
                // ceiling four times it.
                case StrikeMethod.projectilesmartcar:
                    // With weight 5 the range is 10 to 20. The default weight of 0 makes both ends
                    // 0.
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    // Members other than the steroid, goldmohamed and redmohamed keep twice the
                    // weight.
                    basedamage = baseminimum;

                    // Weight 5, steroid at unique 10: 10 * 10 / 20 = 5, and adding 0.5 truncates
                    // to 5, so 10 + 5 = 15.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based in the same way as the smart car: twice the weight for most
                // members, and up to four times it for the three named members.
                case StrikeMethod.projectilesoda:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    // With weight 1, most members get 2.
                    basedamage = baseminimum;

                    // Weight 1 at unique 10: the range is 2 to 4, and 2 * 10 / 20 = 1 plus 0.5
                    // truncates to 1, so 3.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, with a floor of twice the weight and a ceiling of four times it.
                case StrikeMethod.projectiletrash:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 3, unique 7: the range is 6 to 12, and 6 * 7 / 20 = 2.1 plus 0.5 is
                    // 2.6, which truncates to 2, so 8.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectiletree:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 10 at unique 10: the range is 20 to 40, and 20 is added halfway, so
                    // 30.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilesurfboard:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 4 at unique 15: the range is 8 to 16, and 8 * 15 / 20 = 6 plus 0.5
                    // truncates to 6, so 14.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectiledog:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 2 at unique 5: the range is 4 to 8, and 4 * 5 / 20 = 1 plus 0.5
                    // truncates to 1, so 5.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based. Called without a weight, both ends are 0 and every member gets 0.
                case StrikeMethod.projectilenewspaper:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 0 gives a span of 0, so even the three named members get 0 before the
                    // multipliers.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilelog:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 8 at unique 10: the range is 16 to 32, and 16 * 10 / 20 = 8, so 24.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilerocks:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 6 at unique 3: the range is 12 to 24, and 12 * 3 / 20 = 1.8 plus 0.5
                    // is 2.3, which truncates to 2, so 14.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectileammobox:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 7 at unique 10: the range is 14 to 28, and 14 * 10 / 20 = 7, so 21.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilecrate:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 9 at unique 20: the whole span of 18 is added, reaching the ceiling
                    // of 36.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilecake:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 1 at unique 20 gives the ceiling, 4; at unique 0 it gives 2.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilebarrel:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 12 at unique 10: the range is 24 to 48, and 24 * 10 / 20 = 12, so 36.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight, with the same member rule as the
                // other thrown objects.
                case StrikeMethod.projectileany:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 11 at unique 5: the range is 22 to 44, and 22 * 5 / 20 = 5.5 plus 0.5
                    // is 6.0, so 28.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Weight-based, twice to four times the weight.
                case StrikeMethod.projectilecow:
                    baseminimum = weight * 2;
                    basemaximum = weight * 4;

                    basedamage = baseminimum;

                    // Weight 15 at unique 10: the range is 30 to 60, and 30 * 10 / 20 = 15, so 45.
                    if ((type == TaskForceMember.steroid) || (type == TaskForceMember.goldmohamed) || (type == TaskForceMember.redmohamed))
                        basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // The floor and ceiling are both 3 on every column, so the result is 3 whatever
                // the strength or member, before the shared multipliers.
                case StrikeMethod.killedbynpc:
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 3;
                    minimum_strike_array[16] = 3;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 3;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 3;

                    maximum_strike_array[0] = 3;
                    maximum_strike_array[1] = 3;
                    maximum_strike_array[2] = 3;
                    maximum_strike_array[3] = 3;
                    maximum_strike_array[4] = 3;
                    maximum_strike_array[5] = 3;
                    maximum_strike_array[6] = 3;
                    maximum_strike_array[7] = 3;
                    maximum_strike_array[8] = 3;
                    maximum_strike_array[9] = 3;
                    maximum_strike_array[10] = 3;
                    maximum_strike_array[11] = 3;
                    maximum_strike_array[12] = 3;
                    maximum_strike_array[13] = 3;
                    maximum_strike_array[14] = 3;
                    maximum_strike_array[15] = 3;
                    maximum_strike_array[16] = 3;
                    maximum_strike_array[17] = 3;
                    maximum_strike_array[18] = 3;
                    maximum_strike_array[19] = 3;
                    maximum_strike_array[20] = 3;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // The span is zero, so the strength term contributes (int)(0 + 0.5) = 0.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // The same fixed 3 on every column as killedbynpc. Strength has no effect.
                case StrikeMethod.npckilled:
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 3;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 3;
                    minimum_strike_array[7] = 3;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 3;
                    minimum_strike_array[13] = 3;
                    minimum_strike_array[14] = 3;
                    minimum_strike_array[15] = 3;
                    minimum_strike_array[16] = 3;
                    minimum_strike_array[17] = 3;
                    minimum_strike_array[18] = 3;
                    minimum_strike_array[19] = 3;
                    minimum_strike_array[20] = 3;

                    maximum_strike_array[0] = 3;
                    maximum_strike_array[1] = 3;
                    maximum_strike_array[2] = 3;
                    maximum_strike_array[3] = 3;
                    maximum_strike_array[4] = 3;
                    maximum_strike_array[5] = 3;
                    maximum_strike_array[6] = 3;
                    maximum_strike_array[7] = 3;
                    maximum_strike_array[8] = 3;
                    maximum_strike_array[9] = 3;
                    maximum_strike_array[10] = 3;
                    maximum_strike_array[11] = 3;
                    maximum_strike_array[12] = 3;
                    maximum_strike_array[13] = 3;
                    maximum_strike_array[14] = 3;
                    maximum_strike_array[15] = 3;
                    maximum_strike_array[16] = 3;
                    maximum_strike_array[17] = 3;
                    maximum_strike_array[18] = 3;
                    maximum_strike_array[19] = 3;
                    maximum_strike_array[20] = 3;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // With a zero span the result is the floor, 3, for any non-negative strength.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled from 15 to 45 on every column.
                case StrikeMethod.slingshotgrenade:
                    minimum_strike_array[0] = 15;
                    minimum_strike_array[1] = 15;
                    minimum_strike_array[2] = 15;
                    minimum_strike_array[3] = 15;
                    minimum_strike_array[4] = 15;
                    minimum_strike_array[5] = 15;
                    minimum_strike_array[6] = 15;
                    minimum_strike_array[7] = 15;
                    minimum_strike_array[8] = 15;
                    minimum_strike_array[9] = 15;
                    minimum_strike_array[10] = 15;
                    minimum_strike_array[11] = 15;
                    minimum_strike_array[12] = 15;
                    minimum_strike_array[13] = 15;
                    minimum_strike_array[14] = 15;
                    minimum_strike_array[15] = 15;
                    minimum_strike_array[16] = 15;
                    minimum_strike_array[17] = 15;
                    minimum_strike_array[18] = 15;
                    minimum_strike_array[19] = 15;
                    minimum_strike_array[20] = 15;

                    maximum_strike_array[0] = 45;
                    maximum_strike_array[1] = 45;
                    maximum_strike_array[2] = 45;
                    maximum_strike_array[3] = 45;
                    maximum_strike_array[4] = 45;
                    maximum_strike_array[5] = 45;
                    maximum_strike_array[6] = 45;
                    maximum_strike_array[7] = 45;
                    maximum_strike_array[8] = 45;
                    maximum_strike_array[9] = 45;
                    maximum_strike_array[10] = 45;
                    maximum_strike_array[11] = 45;
                    maximum_strike_array[12] = 45;
                    maximum_strike_array[13] = 45;
                    maximum_strike_array[14] = 45;
                    maximum_strike_array[15] = 45;
                    maximum_strike_array[16] = 45;
                    maximum_strike_array[17] = 45;
                    maximum_strike_array[18] = 45;
                    maximum_strike_array[19] = 45;
                    maximum_strike_array[20] = 45;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Unique 4: 30 * 4 / 20 = 6, and adding 0.5 truncates to 6, so 21. Unique 10
                    // gives 30.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;


                // Strength-scaled from 5 to 15 on every column.
                case StrikeMethod.uppercut:
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 5;
                    minimum_strike_array[2] = 5;
                    minimum_strike_array[3] = 5;
                    minimum_strike_array[4] = 5;
                    minimum_strike_array[5] = 5;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 5;
                    minimum_strike_array[8] = 5;
                    minimum_strike_array[9] = 5;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 15;
                    maximum_strike_array[1] = 15;
                    maximum_strike_array[2] = 15;
                    maximum_strike_array[3] = 15;
                    maximum_strike_array[4] = 15;
                    maximum_strike_array[5] = 15;
                    maximum_strike_array[6] = 15;
                    maximum_strike_array[7] = 15;
                    maximum_strike_array[8] = 15;
                    maximum_strike_array[9] = 15;
                    maximum_strike_array[10] = 15;
                    maximum_strike_array[11] = 15;
                    maximum_strike_array[12] = 15;
                    maximum_strike_array[13] = 15;
                    maximum_strike_array[14] = 15;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Strength 3: 10 * 3 / 20 = 1.5, plus 0.5 is 2.0, so 7. Strength 10 gives 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled: 6 to 18 on columns 0 to 12, 8 to 20 on columns 13 and 14, and 5
                // to 15 on columns 15 to 20.
                case StrikeMethod.bullet:
                    // The floor is 6 on columns 0 to 12, 8 on columns 13 and 14, and 5 on columns
                    // 15 to 20.
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 6;
                    minimum_strike_array[2] = 6;
                    minimum_strike_array[3] = 6;
                    minimum_strike_array[4] = 6;
                    minimum_strike_array[5] = 6;
                    minimum_strike_array[6] = 6;
                    minimum_strike_array[7] = 6;
                    minimum_strike_array[8] = 6;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 6;
                    minimum_strike_array[11] = 6;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 18 on columns 0 to 12, 20 on columns 13 and 14, and 15 on
                    // columns 15 to 20.
                    maximum_strike_array[0] = 18;
                    maximum_strike_array[1] = 18;
                    maximum_strike_array[2] = 18;
                    maximum_strike_array[3] = 18;
                    maximum_strike_array[4] = 18;
                    maximum_strike_array[5] = 18;
                    maximum_strike_array[6] = 18;
                    maximum_strike_array[7] = 18;
                    maximum_strike_array[8] = 18;
                    maximum_strike_array[9] = 18;
                    maximum_strike_array[10] = 18;
                    maximum_strike_array[11] = 18;
                    maximum_strike_array[12] = 18;
                    maximum_strike_array[13] = 20;
                    maximum_strike_array[14] = 20;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Milkman on column 13 at unique 10: 12 * 10 / 20 = 6, so 14. Column 0 gives 6
                    // + 6 = 12.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled from 10 to 25 on columns 0 to 14 and from 5 to 15 on columns 15 to
                // 20.
                case StrikeMethod.playerballlightning:
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 25;
                    maximum_strike_array[1] = 25;
                    maximum_strike_array[2] = 25;
                    maximum_strike_array[3] = 25;
                    maximum_strike_array[4] = 25;
                    maximum_strike_array[5] = 25;
                    maximum_strike_array[6] = 25;
                    maximum_strike_array[7] = 25;
                    maximum_strike_array[8] = 25;
                    maximum_strike_array[9] = 25;
                    maximum_strike_array[10] = 25;
                    maximum_strike_array[11] = 25;
                    maximum_strike_array[12] = 25;
                    maximum_strike_array[13] = 25;
                    maximum_strike_array[14] = 25;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 15 * 10 / 20 = 7.5, plus 0.5 is 8.0, so 18. Column 15
                    // gives 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // The same table and attribute as the playerballlightning case, written
                // separately.
                case StrikeMethod.laserhand:
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 25;
                    maximum_strike_array[1] = 25;
                    maximum_strike_array[2] = 25;
                    maximum_strike_array[3] = 25;
                    maximum_strike_array[4] = 25;
                    maximum_strike_array[5] = 25;
                    maximum_strike_array[6] = 25;
                    maximum_strike_array[7] = 25;
                    maximum_strike_array[8] = 25;
                    maximum_strike_array[9] = 25;
                    maximum_strike_array[10] = 25;
                    maximum_strike_array[11] = 25;
                    maximum_strike_array[12] = 25;
                    maximum_strike_array[13] = 25;
                    maximum_strike_array[14] = 25;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 7: 15 * 7 / 20 = 5.25, plus 0.5 is 5.75, which truncates
                    // to 5, so 15.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // The same table and attribute as playerballlightning and laserhand, written
                // separately.
                case StrikeMethod.iceball:
                    minimum_strike_array[0] = 10;
                    minimum_strike_array[1] = 10;
                    minimum_strike_array[2] = 10;
                    minimum_strike_array[3] = 10;
                    minimum_strike_array[4] = 10;
                    minimum_strike_array[5] = 10;
                    minimum_strike_array[6] = 10;
                    minimum_strike_array[7] = 10;
                    minimum_strike_array[8] = 10;
                    minimum_strike_array[9] = 10;
                    minimum_strike_array[10] = 10;
                    minimum_strike_array[11] = 10;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 10;
                    minimum_strike_array[14] = 10;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 25;
                    maximum_strike_array[1] = 25;
                    maximum_strike_array[2] = 25;
                    maximum_strike_array[3] = 25;
                    maximum_strike_array[4] = 25;
                    maximum_strike_array[5] = 25;
                    maximum_strike_array[6] = 25;
                    maximum_strike_array[7] = 25;
                    maximum_strike_array[8] = 25;
                    maximum_strike_array[9] = 25;
                    maximum_strike_array[10] = 25;
                    maximum_strike_array[11] = 25;
                    maximum_strike_array[12] = 25;
                    maximum_strike_array[13] = 25;
                    maximum_strike_array[14] = 25;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 15 at unique 15: 10 * 15 / 20 = 7.5, plus 0.5 is 8.0, so 13.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled from 6 to 20 on every column.
                case StrikeMethod.playerfireball:
                    minimum_strike_array[0] = 6;
                    minimum_strike_array[1] = 6;
                    minimum_strike_array[2] = 6;
                    minimum_strike_array[3] = 6;
                    minimum_strike_array[4] = 6;
                    minimum_strike_array[5] = 6;
                    minimum_strike_array[6] = 6;
                    minimum_strike_array[7] = 6;
                    minimum_strike_array[8] = 6;
                    minimum_strike_array[9] = 6;
                    minimum_strike_array[10] = 6;
                    minimum_strike_array[11] = 6;
                    minimum_strike_array[12] = 6;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 6;
                    minimum_strike_array[16] = 6;
                    minimum_strike_array[17] = 6;
                    minimum_strike_array[18] = 6;
                    minimum_strike_array[19] = 6;
                    minimum_strike_array[20] = 6;

                    maximum_strike_array[0] = 20;
                    maximum_strike_array[1] = 20;
                    maximum_strike_array[2] = 20;
                    maximum_strike_array[3] = 20;
                    maximum_strike_array[4] = 20;
                    maximum_strike_array[5] = 20;
                    maximum_strike_array[6] = 20;
                    maximum_strike_array[7] = 20;
                    maximum_strike_array[8] = 20;
                    maximum_strike_array[9] = 20;
                    maximum_strike_array[10] = 20;
                    maximum_strike_array[11] = 20;
                    maximum_strike_array[12] = 20;
                    maximum_strike_array[13] = 20;
                    maximum_strike_array[14] = 20;
                    maximum_strike_array[15] = 20;
                    maximum_strike_array[16] = 20;
                    maximum_strike_array[17] = 20;
                    maximum_strike_array[18] = 20;
                    maximum_strike_array[19] = 20;
                    maximum_strike_array[20] = 20;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Unique 10: 14 * 10 / 20 = 7, so 13. Unique 20 gives 20.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled. Columns 0 to 11 use the blunt object's bands, column 12 runs 10
                // to 30, columns 13 and 14 run 6 to 15, and columns 15 to 20 run 5 to 15.
                case StrikeMethod.chopchopsword:
                    // Floors on columns 0 to 11 match the bluntobject case. Column 12 is 10,
                    // columns 13 and 14 are 6, and columns 15 to 20 are 5.
                    minimum_strike_array[0] = 3;
                    minimum_strike_array[1] = 3;
                    minimum_strike_array[2] = 3;
                    minimum_strike_array[3] = 3;
                    minimum_strike_array[4] = 4;
                    minimum_strike_array[5] = 3;
                    minimum_strike_array[6] = 4;
                    minimum_strike_array[7] = 4;
                    minimum_strike_array[8] = 3;
                    minimum_strike_array[9] = 3;
                    minimum_strike_array[10] = 3;
                    minimum_strike_array[11] = 3;
                    minimum_strike_array[12] = 10;
                    minimum_strike_array[13] = 6;
                    minimum_strike_array[14] = 6;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    // Ceilings on columns 0 to 11 match the bluntobject case. Column 12 is 30, and
                    // columns 13 to 20 are 15.
                    maximum_strike_array[0] = 11;
                    maximum_strike_array[1] = 11;
                    maximum_strike_array[2] = 11;
                    maximum_strike_array[3] = 11;
                    maximum_strike_array[4] = 14;
                    maximum_strike_array[5] = 11;
                    maximum_strike_array[6] = 14;
                    maximum_strike_array[7] = 14;
                    maximum_strike_array[8] = 11;
                    maximum_strike_array[9] = 11;
                    maximum_strike_array[10] = 11;
                    maximum_strike_array[11] = 11;
                    maximum_strike_array[12] = 30;
                    maximum_strike_array[13] = 15;
                    maximum_strike_array[14] = 15;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Lastboss column 12 at unique 10: 20 * 10 / 20 = 10, so 20. Column 13: 9 * 10
                    // / 20 = 4.5, plus 0.5 is 5.0, so 11. Column 0 gives 3 + 4 = 7.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Unique-scaled from 4 to 12 on columns 0 to 14 and from 5 to 15 on the rest.
                case StrikeMethod.psychicpush:
                    minimum_strike_array[0] = 4;
                    minimum_strike_array[1] = 4;
                    minimum_strike_array[2] = 4;
                    minimum_strike_array[3] = 4;
                    minimum_strike_array[4] = 4;
                    minimum_strike_array[5] = 4;
                    minimum_strike_array[6] = 4;
                    minimum_strike_array[7] = 4;
                    minimum_strike_array[8] = 4;
                    minimum_strike_array[9] = 4;
                    minimum_strike_array[10] = 4;
                    minimum_strike_array[11] = 4;
                    minimum_strike_array[12] = 4;
                    minimum_strike_array[13] = 4;
                    minimum_strike_array[14] = 4;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 12;
                    maximum_strike_array[1] = 12;
                    maximum_strike_array[2] = 12;
                    maximum_strike_array[3] = 12;
                    maximum_strike_array[4] = 12;
                    maximum_strike_array[5] = 12;
                    maximum_strike_array[6] = 12;
                    maximum_strike_array[7] = 12;
                    maximum_strike_array[8] = 12;
                    maximum_strike_array[9] = 12;
                    maximum_strike_array[10] = 12;
                    maximum_strike_array[11] = 12;
                    maximum_strike_array[12] = 12;
                    maximum_strike_array[13] = 12;
                    maximum_strike_array[14] = 12;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at unique 10: 8 * 10 / 20 = 4, and adding 0.5 truncates to 4, so 8.
                    // Column 15 gives 10.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * uniqueattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled from 40 to 120 on every column, the largest table band in this
                // method.
                case StrikeMethod.motorcycledash:
                    minimum_strike_array[0] = 40;
                    minimum_strike_array[1] = 40;
                    minimum_strike_array[2] = 40;
                    minimum_strike_array[3] = 40;
                    minimum_strike_array[4] = 40;
                    minimum_strike_array[5] = 40;
                    minimum_strike_array[6] = 40;
                    minimum_strike_array[7] = 40;
                    minimum_strike_array[8] = 40;
                    minimum_strike_array[9] = 40;
                    minimum_strike_array[10] = 40;
                    minimum_strike_array[11] = 40;
                    minimum_strike_array[12] = 40;
                    minimum_strike_array[13] = 40;
                    minimum_strike_array[14] = 40;
                    minimum_strike_array[15] = 40;
                    minimum_strike_array[16] = 40;
                    minimum_strike_array[17] = 40;
                    minimum_strike_array[18] = 40;
                    minimum_strike_array[19] = 40;
                    minimum_strike_array[20] = 40;

                    maximum_strike_array[0] = 120;
                    maximum_strike_array[1] = 120;
                    maximum_strike_array[2] = 120;
                    maximum_strike_array[3] = 120;
                    maximum_strike_array[4] = 120;
                    maximum_strike_array[5] = 120;
                    maximum_strike_array[6] = 120;
                    maximum_strike_array[7] = 120;
                    maximum_strike_array[8] = 120;
                    maximum_strike_array[9] = 120;
                    maximum_strike_array[10] = 120;
                    maximum_strike_array[11] = 120;
                    maximum_strike_array[12] = 120;
                    maximum_strike_array[13] = 120;
                    maximum_strike_array[14] = 120;
                    maximum_strike_array[15] = 120;
                    maximum_strike_array[16] = 120;
                    maximum_strike_array[17] = 120;
                    maximum_strike_array[18] = 120;
                    maximum_strike_array[19] = 120;
                    maximum_strike_array[20] = 120;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Strength 10: 80 * 10 / 20 = 40, so 80. Strength 1: 4, and adding 0.5
                    // truncates to 4, so 44.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));

                    break;
                // Strength-scaled. Columns 12 to 14 and 16 to 19 run 4 to 10; the others run 2 to
                // 4.
                case StrikeMethod.splash:
                    // The floor is 2 on columns 0 to 11, 15 and 20, and 4 on columns 12 to 14 and
                    // 16 to 19.
                    minimum_strike_array[0] = 2;
                    minimum_strike_array[1] = 2;
                    minimum_strike_array[2] = 2;
                    minimum_strike_array[3] = 2;
                    minimum_strike_array[4] = 2;
                    minimum_strike_array[5] = 2;
                    minimum_strike_array[6] = 2;
                    minimum_strike_array[7] = 2;
                    minimum_strike_array[8] = 2;
                    minimum_strike_array[9] = 2;
                    minimum_strike_array[10] = 2;
                    minimum_strike_array[11] = 2;
                    minimum_strike_array[12] = 4;
                    minimum_strike_array[13] = 4;
                    minimum_strike_array[14] = 4;
                    minimum_strike_array[15] = 2;
                    minimum_strike_array[16] = 4;
                    minimum_strike_array[17] = 4;
                    minimum_strike_array[18] = 4;
                    minimum_strike_array[19] = 4;
                    minimum_strike_array[20] = 2;

                    // The ceiling is 4 where the floor is 2, and 10 where the floor is 4.
                    maximum_strike_array[0] = 4;
                    maximum_strike_array[1] = 4;
                    maximum_strike_array[2] = 4;
                    maximum_strike_array[3] = 4;
                    maximum_strike_array[4] = 4;
                    maximum_strike_array[5] = 4;
                    maximum_strike_array[6] = 4;
                    maximum_strike_array[7] = 4;
                    maximum_strike_array[8] = 4;
                    maximum_strike_array[9] = 4;
                    maximum_strike_array[10] = 4;
                    maximum_strike_array[11] = 4;
                    maximum_strike_array[12] = 10;
                    maximum_strike_array[13] = 10;
                    maximum_strike_array[14] = 10;
                    maximum_strike_array[15] = 4;
                    maximum_strike_array[16] = 10;
                    maximum_strike_array[17] = 10;
                    maximum_strike_array[18] = 10;
                    maximum_strike_array[19] = 10;
                    maximum_strike_array[20] = 4;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 2 * 10 / 20 = 1, and adding 0.5 truncates to 1, so
                    // 3. Column 12: 6 * 10 / 20 = 3, so 7.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));
                    break;
                // Strength-scaled with the same high and low columns as splash: 8 to 16 on columns
                // 12 to 14 and 16 to 19, and 5 to 6 elsewhere.
                case StrikeMethod.slam:
                    // The floor is 5 on columns 0 to 11, 15 and 20, and 8 on columns 12 to 14 and
                    // 16 to 19.
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 5;
                    minimum_strike_array[2] = 5;
                    minimum_strike_array[3] = 5;
                    minimum_strike_array[4] = 5;
                    minimum_strike_array[5] = 5;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 5;
                    minimum_strike_array[8] = 5;
                    minimum_strike_array[9] = 5;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 8;
                    minimum_strike_array[13] = 8;
                    minimum_strike_array[14] = 8;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 8;
                    minimum_strike_array[17] = 8;
                    minimum_strike_array[18] = 8;
                    minimum_strike_array[19] = 8;
                    minimum_strike_array[20] = 5;

                    // The ceiling is 6 where the floor is 5, and 16 where the floor is 8.
                    maximum_strike_array[0] = 6;
                    maximum_strike_array[1] = 6;
                    maximum_strike_array[2] = 6;
                    maximum_strike_array[3] = 6;
                    maximum_strike_array[4] = 6;
                    maximum_strike_array[5] = 6;
                    maximum_strike_array[6] = 6;
                    maximum_strike_array[7] = 6;
                    maximum_strike_array[8] = 6;
                    maximum_strike_array[9] = 6;
                    maximum_strike_array[10] = 6;
                    maximum_strike_array[11] = 6;
                    maximum_strike_array[12] = 16;
                    maximum_strike_array[13] = 16;
                    maximum_strike_array[14] = 16;
                    maximum_strike_array[15] = 6;
                    maximum_strike_array[16] = 16;
                    maximum_strike_array[17] = 16;
                    maximum_strike_array[18] = 16;
                    maximum_strike_array[19] = 16;
                    maximum_strike_array[20] = 6;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Column 0 at strength 10: 1 * 10 / 20 = 0.5, plus 0.5 is 1.0, so 6. At
                    // strength 9 the sum is 0.95, which truncates to 0, giving 5. Column 12 gives
                    // 8 + 4 = 12.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));
                    break;
                // Strength-scaled from 5 to 15 on every column, matching the uppercut values.
                case StrikeMethod.charge:
                    minimum_strike_array[0] = 5;
                    minimum_strike_array[1] = 5;
                    minimum_strike_array[2] = 5;
                    minimum_strike_array[3] = 5;
                    minimum_strike_array[4] = 5;
                    minimum_strike_array[5] = 5;
                    minimum_strike_array[6] = 5;
                    minimum_strike_array[7] = 5;
                    minimum_strike_array[8] = 5;
                    minimum_strike_array[9] = 5;
                    minimum_strike_array[10] = 5;
                    minimum_strike_array[11] = 5;
                    minimum_strike_array[12] = 5;
                    minimum_strike_array[13] = 5;
                    minimum_strike_array[14] = 5;
                    minimum_strike_array[15] = 5;
                    minimum_strike_array[16] = 5;
                    minimum_strike_array[17] = 5;
                    minimum_strike_array[18] = 5;
                    minimum_strike_array[19] = 5;
                    minimum_strike_array[20] = 5;

                    maximum_strike_array[0] = 15;
                    maximum_strike_array[1] = 15;
                    maximum_strike_array[2] = 15;
                    maximum_strike_array[3] = 15;
                    maximum_strike_array[4] = 15;
                    maximum_strike_array[5] = 15;
                    maximum_strike_array[6] = 15;
                    maximum_strike_array[7] = 15;
                    maximum_strike_array[8] = 15;
                    maximum_strike_array[9] = 15;
                    maximum_strike_array[10] = 15;
                    maximum_strike_array[11] = 15;
                    maximum_strike_array[12] = 15;
                    maximum_strike_array[13] = 15;
                    maximum_strike_array[14] = 15;
                    maximum_strike_array[15] = 15;
                    maximum_strike_array[16] = 15;
                    maximum_strike_array[17] = 15;
                    maximum_strike_array[18] = 15;
                    maximum_strike_array[19] = 15;
                    maximum_strike_array[20] = 15;

                    baseminimum = minimum_strike_array[playeritem];
                    basemaximum = maximum_strike_array[playeritem];

                    // Strength 10 gives 10. Strength 17: 10 * 17 / 20 = 8.5, plus 0.5 is 9.0, so
                    // 14.
                    basedamage = (baseminimum + (int)((basemaximum - baseminimum) * strengthattributevalue / 20d + 0.5d));
                    break;

            }

            // Shared scaling after the switch, applied to every case's result in this order: rage,
            // failed-scene zeroing, debug multiplier, lastboss bonus. The cast drops any fraction
            // of the product, so if ragehitmultiplier holds 1.5, a damage of 7 becomes 10.
            basedamage = (int)(basedamage * ragehitmultiplier);

            // Zeroing comes after the rage step, and the later steps only multiply, so once
            // fightscene reports a permanent failure the method returns 0.
            if (fightscene.PermanentlyFailed)
                basedamage = 0;

            // Global.debughitmultiplier applies to every strike of every member. A value of 1
            // leaves the damage unchanged.
            basedamage = basedamage * Global.debughitmultiplier;

            // An AI-controlled lastboss that is not an enemy deals 20 times the damage. For
            // example, its punch on column 12 at strength 10 gives 7, which becomes 140 when the
            // earlier multipliers are 1.
            if (type == TaskForceMember.lastboss && IsAICharacter && !isEnemy)
                basedamage *= 20;
            

            // The result is not clamped, so the multipliers or an attribute above 20 can push it
            // past a column's maximum.
            return basedamage;
        }

        #endregion
    }
}
