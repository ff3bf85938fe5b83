/*
 * Picks one 40 by 40 pixel cell from the current character's sprite sheet and draws it at 120 by
 * 120, centred across the width of a highlight box, sitting on the box's top edge, and faded by a
 * transition alpha. The choice has two levels. The class field characternum selects the texture,
 * by its integer value as an index into ScreenManager.CharacterSpriteSheets, and also selects a
 * per-character table. The statNum argument then selects a cell in that table. Nothing is returned
 * and no state is written; the method only adds one sprite to the caller's SpriteBatch, so the
 * caller must already have called Begin on that batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class PerksScreen: MenuScreen
        {
            /// <summary>
            /// Every branch below draws to the same destination rectangle; only the source cell
            /// differs. The icon's left edge is the box's left plus half its width, truncated to
            /// int, minus 60, which is half the fixed 120-pixel icon width, so the icon's centre
            /// lands on the box's centre. Example: Xpos 100 and width 300 give 100 + 150 - 60 =
            /// 190, so the icon spans 190 to 310 and its centre is 250. With an odd width such as
            /// 301, 150.5 truncates to 150, and the icon sits half a pixel left of true centre.
            /// </summary>
            void DrawPerkIcon(int statNum, SpriteBatch spriteBatch, int currentHighlightXpos, int currentHighlightWidth, int currentHighlightYpos, int currentHighlightHeight, float AdjustedTransitionAlpha)
            {
                // Both the texture and the cell table depend on characternum. It is read from the
                // class field rather than passed in, so whatever sets that field decides whose
                // icons appear. The outer switch has no default label: a characternum that matches
                // none of the twenty listed members skips every case, and the method returns with
                // nothing drawn. When a case does match, (int)characternum is used as an index
                // into CharacterSpriteSheets. The code treats the entry at that index as this
                // character's sheet, so the collection must hold an entry there.
                switch (characternum)
                {
                    // For this character, statNum 6, 7, 8 and 11 have no label and fall to the
                    // default cell (0, 0). Several stats share cells: 1, 21 and 22 all use (360,
                    // 240); 2, 14 and 19 use (40, 160); 3 and 12 use (120, 160); and 9, 17 and 18
                    // use (0, 0), exactly like the default. Each label carries its own literal
                    // rectangle, so editing one shared cell changes only that label's icon, not
                    // the others that happen to match it.
                    case TaskForceMember.drkarate:
                        // Within each character's inner switch, the textual order of the case
                        // labels has no effect. C# jumps straight to the matching constant, so 20
                        // appearing between 1 and 5 here changes nothing. Any statNum without a
                        // label, including negative values and anything above 22, goes to the
                        // default branch. Each constant may appear at most once per switch, or the
                        // compiler rejects the block. This table has nineteen labels, counting
                        // stacked ones.
                        switch (statNum)
                        {
                            // Source cells sit on a 40-pixel grid, so a cell's column is x / 40
                            // and its row is y / 40, counted from zero at the top left of the
                            // sheet: (280, 40) is column 7, row 1. Every character block maps
                            // statNum 0 to this same rectangle. Because each block draws from that
                            // character's own sheet, the pixels shown come from a different
                            // texture for each character.
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Cell (360, 240) is column 9, row 6. No source cell in any of the
                            // twenty blocks lies further right or further down, so each sheet
                            // needs at least 400 by 280 pixels for every cell read here to fall
                            // inside it. statNum 1 maps to this rectangle in every block.
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Here statNum 20 takes column 0, row 6 (0 / 40 = 0, 240 / 40 = 6).
                            // This block is the only one that reads this cell at all; the other
                            // blocks that label 20 pick different cells.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 5 reads column 7, row 0 in this block and in beekeeper. From
                            // steve onward, every block except robotunicorn puts (280, 0) under
                            // statNum 7 instead, so the same coordinates answer different stats
                            // depending on the character.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 21 repeats the rectangle of statNum 1, and statNum 22 below
                            // does the same, so for this character those three stats draw
                            // identical icons.
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 1, row 4. statNum 14 and 19 further down use this same cell,
                            // so this character shows one icon for three different stats.
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 4; statNum 12 below repeats it. Every block except
                            // robotunicorn maps both 3 and 12 to (120, 160).
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 4 reads column 9, row 4. The kid block uses these
                            // coordinates for statNum 6 and the decapitan block for statNum 4,
                            // each against its own sheet.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Stacked labels share one body: 9, 17 and 18 all reach the single
                            // draw below. That draw uses cell (0, 0), the same rectangle as the
                            // default branch, so these three stats look exactly like a stat with
                            // no label. All twenty blocks keep this grouping and this cell.
                            case 9:
                            case 17:
                            case 18:
                                // Multiplying Color.White by the float scales all four channels of
                                // white by AdjustedTransitionAlpha. A value of 1 draws the cell
                                // unchanged, 0.5 roughly halves every channel, and 0 makes the
                                // sprite fully transparent. Under XNA's default
                                // premultiplied-alpha blending, this scales colour and opacity
                                // together, which gives a fade rather than a tint.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                // Column 3, row 4, the same as statNum 3 above. The two labels
                                // keep separate copies of the rectangle, so moving one leaves the
                                // other where it was.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 13 reads column 9, row 2. Only the robotunicorn block
                            // departs from (360, 80) for this stat.
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 14 and 19 share this body and the cell of statNum 2 (column 1, row
                            // 4). In robotunicorn the pairing is swapped: there 14 and 19 take
                            // (120, 160) and 12 takes (40, 160).
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            // Column 8, row 2. statNum 15 maps here in every block except
                            // robotunicorn, whose table uses (160, 200).
                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 2. Besides statNum 16, several blocks reuse (80, 80)
                            // for other stats: steroid and preston for 20, 21 and 22, and ogrady
                            // for 20.
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 10 reads column 3, row 2 for this character. The blocks
                            // differ on this stat. Wolfman, robotunicorn, the three mohamed blocks
                            // and alhazardous send 10 to (160, 80). Steroid, kid and lastboss have
                            // no label for 10, so it falls to (0, 0).
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Here the default catches statNum 6, 7, 8 and 11, as well as any
                            // value outside 0 to 22. It draws the top-left cell, so a stat number
                            // this table doesn't list still produces an icon rather than leaving
                            // the space empty.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        // Ends the drkarate section of the outer switch. C# forbids falling from
                        // one case section into the next, so each character block needs this
                        // break; the breaks inside the inner switch only leave the inner switch.
                        break;
                    // Compared with drkarate, this table adds statNum 6 at (80, 160) and moves 4,
                    // 20, 21 and 22 to other cells. 7, 8 and 11 still fall to the default (0, 0).
                    // 21 and 22 share (160, 0), while 20 gets a cell that no other stat in this
                    // block reads.
                    case TaskForceMember.beekeeper:
                        // Twenty labels appear here, counting stacked ones, covering every value
                        // from 0 to 22 except 7, 8 and 11.
                        switch (statNum)
                        {
                            // The icon is always 120 pixels tall, whatever the box height. With an
                            // 80-pixel box at Ypos 50, for example, the icon covers screen rows 50
                            // to 169 and hangs 40 pixels below the box.
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 1, row 3 (40 / 40, 120 / 40). Robotunicorn uses the same
                            // coordinates for statNum 20, and kid uses them for 21 and 22, each
                            // against its own sheet.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 5 matches drkarate's (280, 0), column 7, row 0.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 4, row 0. statNum 22 below reads the same cell, so 21 and 22
                            // look identical for this character, as they also do in robotunicorn.
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 1, a cell no other block reads.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 6 has a label here but not in drkarate, where it falls to
                            // the default. Column 2, row 4. Hella uses these coordinates for 6,
                            // and preston uses them for 5.
                            case 6:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2, the same as drkarate's statNum 10.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // As in drkarate, 14 and 19 share the statNum 2 cell, column 1, row 4.
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // For this character, only 7, 8 and 11 among 0 to 22 lack labels and
                            // land here.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        // Leaves the beekeeper section; without it the compiler would reject the
                        // fall-through into the hella label.
                        break;
                    // This table spreads its stats over more distinct cells than its neighbours.
                    // statNum 4, 5 and 22 each get a cell that no other block reads, and 20 and 21
                    // share another cell found only here, (320, 120). As in beekeeper, 7, 8 and 11
                    // have no label.
                    case TaskForceMember.hella:
                        // Twenty labels again, the same set as beekeeper, though listed in a
                        // different order, which doesn't affect matching.
                        switch (statNum)
                        {
                            // For a narrow box the icon spills over both sides: with Xpos 0 and
                            // width 80, the left edge is 0 + 40 - 60 = -20, so the icon runs from
                            // -20 to 100 and overhangs each side by 20 pixels.
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 8, row 3; statNum 21 further down reads the same rectangle.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 5 (280 / 40 = 7, 200 / 40 = 5).
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 4, the same coordinates beekeeper gives statNum 6.
                            // Because the texture follows characternum, the two still draw from
                            // different sheets.
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 5, row 3.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Unlike 20 and 21, statNum 22 gets a cell of its own here: column 2,
                            // row 5.
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 10 again reads (120, 80), column 3, row 2.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Reached by 7, 8, 11 and any out-of-range statNum for this character.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This table has eighteen labels; 6, 7, 8, 10 and 11 all fall to the default.
                    // Cell (80, 80) serves statNum 16, 20, 21 and 22, so four stats share one icon
                    // for this character.
                    case TaskForceMember.steroid:
                        // With a zero-width box, the half-width term is 0, the left edge is Xpos -
                        // 60, and the icon is centred on the box's left edge.
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 2, the same cell as statNum 16 at the end of this
                            // block.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 5 reads column 5, row 0. The blocks from steve onward, apart
                            // from robotunicorn, use this cell for statNum 4 instead.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 21 and, two labels down, 22 repeat the (80, 80) rectangle of 20.
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 1, row 6, a cell used only in this block.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Catches 6, 7, 8, 10 and 11 for this character, plus out-of-range
                            // values.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This table lists 21 before 20, which has no effect on matching. It has no
                    // label for 7, 8, 10 or 11. statNum 21 and 22 share (40, 120), and 6 gets
                    // (360, 160), the cell drkarate uses for 4.
                    case TaskForceMember.kid:
                        // Nineteen labels here; 10 is absent, so it draws the top-left cell like
                        // 9, 17 and 18.
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 1, row 3, repeated by statNum 22 below.
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 0, row 3, read by no other block.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 0, row 5. Ogrady uses these coordinates for 21 and 22, and
                            // decapitan uses them for 5.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 9, row 4; in this block it belongs to statNum 6 rather than
                            // to 4.
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 4, row 3, used by no other block.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Here the default serves 7, 8, 10 and 11 among in-range values.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // Labels 21 and 22 both read (0, 200), and 20 reads (80, 80), the same as 16.
                    // 6, 7, 8 and 11 have no label. The labels appear in a different order from
                    // earlier blocks, with 20 after 4, which changes nothing.
                    case TaskForceMember.ogrady:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 0, row 5, shared with statNum 22 two labels down.
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 5, read only here.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 9, row 5, another cell only this block reads.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Same rectangle as statNum 16 at the end of the block, column 2, row
                            // 2.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2 for statNum 10, as in drkarate, beekeeper and hella.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Catches 6, 7, 8 and 11.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;

                    // This table has no label for 22, unlike drkarate, so 22 joins 6, 7, 8 and 11
                    // at the default cell. statNum 10, 20 and 21 all read (120, 80), so three
                    // stats share one icon.
                    case TaskForceMember.decapitan:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2; statNum 21 and 10 just below repeat it.
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 0, row 5, the same coordinates kid uses for 5.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 9, row 4, matching drkarate's statNum 4.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Here 10 appears ahead of the 9, 17, 18 group; order among labels has
                            // no effect.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // For this character the default covers 6, 7, 8, 11 and 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // Cell (80, 80) serves statNum 16, 20, 21 and 22 here, as in steroid. statNum
                    // 5 takes (80, 160) and 4 takes (80, 40). 6, 7, 8 and 11 have no label.
                    case TaskForceMember.preston:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 20: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 4, the cell beekeeper and hella give statNum 6.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 21: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 1, read by no other block.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 22 shares column 2, row 2 with 16, 20 and 21.
                            case 22: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 6, 7, 8 and 11 land here, along with anything outside 0 to 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // From this block onward the tables follow a second pattern. statNum 7 and 8
                    // gain labels, and 20, 21 and 22 lose theirs, so those three draw the default
                    // cell (0, 0). Ash, kodoshin, zotmeister and milkman repeat this table cell
                    // for cell; only their textures differ.
                    case TaskForceMember.steve:
                        // Nineteen labels: every value from 0 to 10 and 12 to 19, with 11 and 20
                        // to 22 left to the default.
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0, the cell drkarate and beekeeper assign to statNum
                            // 5.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 0.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 4, row 2. In wolfman, robotunicorn, the mohamed blocks and
                            // alhazardous, statNum 10 reads this cell too; here 10 keeps (120,
                            // 80).
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 5, row 0; steroid uses these coordinates for statNum 5.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3. statNum 8 has a label only in this block and the
                            // ones after it.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2 for statNum 10.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;


                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Catches 11, 20, 21 and 22 for this character; most earlier blocks
                            // gave 20 to 22 their own cells.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This block holds the same table as steve, label for label. Each block holds
                    // its own literal rectangles, so a cell changed in one of these blocks does
                    // not reach the others that share the layout.
                    case TaskForceMember.ash:
                        // The labels list 8 before the 9, 17, 18 group and 10 after it, unlike
                        // steve; matching is the same.
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 7 reads column 7, row 0.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 5 reads column 3, row 0.
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 6 reads column 4, row 2.
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 4 reads column 5, row 0.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 8 reads column 7, row 3.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2, as in steve.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 11, 20, 21 and 22 fall here.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This block repeats the steve table: every label maps to the same rectangle,
                    // drawn from this character's sheet.
                    case TaskForceMember.kodoshin:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0, for statNum 7.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 4, row 2, for statNum 6; 10 below keeps (120, 80).
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3, for statNum 8.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Reached by 11, 20, 21, 22 and out-of-range values.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // Another copy of the steve table; only the texture chosen by characternum
                    // differs.
                    case TaskForceMember.zotmeister:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 5, row 0.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 3, row 2.
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 11, 20, 21 and 22 land here.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;

                    // Same steve table once more, with statNum 20 to 22 left to the default.
                    case TaskForceMember.milkman:
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0, for statNum 7.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3, for statNum 8.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 10:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Covers 11, 20, 21 and 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This matches the steve table except that statNum 10 has no label. Here 10
                    // falls to the default cell (0, 0) along with 11, 20, 21 and 22.
                    case TaskForceMember.lastboss:
                        // Eighteen labels, one fewer than steve's, because 10 is missing.
                        switch (statNum)
                        {
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3, for statNum 8.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Covers 10, 11, 20, 21 and 22 as well as out-of-range values.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This follows the steve table except that statNum 10 reads (160, 80), the
                    // same cell as 6, so both stats draw one icon. The 10 label is listed first;
                    // its position among the labels doesn't matter.
                    case TaskForceMember.wolfman:
                        switch (statNum)
                        {
                            // Column 4, row 2.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Same cell as statNum 10 at the top of this block.
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 5, row 0.
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Catches 11, 20, 21 and 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // This table departs from the shared cells for 2 to 8, 12 to 16 and 19. Only
                    // stats 0, 1, 9, 10, 17 and 18 match the mohamed blocks. Cells are reused
                    // heavily: 2 and 3 share (0, 80), 4 and 5 share (80, 80), 7 and 8 share (200,
                    // 40), and 21 and 22 share (160, 0).
                    case TaskForceMember.robotunicorn:
                        // Twenty-two labels: every value from 0 to 22 except 11, more than any
                        // other block.
                        switch (statNum)
                        {
                            // Column 4, row 2, as in wolfman and the mohamed blocks.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 5, row 1, shared with statNum 8.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 2, row 2, shared with statNum 4; in this block 16 does not
                            // use (80, 80).
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // statNum 6 reads (0, 0), the same cell as 9, 17, 18 and the default,
                            // so 6 has a label but shows the fallback cell.
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 0, row 2, repeated for statNum 3 on the next label.
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                // statNum 12 takes (40, 160) here, the cell the other blocks give
                                // to 2, 14 and 19.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                // Column 5, row 0.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                // Column 3, row 4, the cell the other blocks give to 3 and 12.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                // Column 4, row 5, used by no other block.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 200, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                // Column 6, row 6, the only use of that cell.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(240, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 20:
                                // Column 1, row 3, matching beekeeper's statNum 20.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 21:
                                // Column 4, row 0; statNum 22 below reads it too, as in beekeeper.
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 22:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Among 0 to 22, only 11 reaches this branch here.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }

                        break;
                    // This block is identical to the wolfman table. 6 and 10 share (160, 80), and
                    // 11, 20, 21 and 22 fall to the default.
                    case TaskForceMember.greenmohamed:
                        switch (statNum)
                        {
                            // Column 4, row 2, also read by statNum 6 below.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Catches 11, 20, 21 and 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;

                    // Same table as wolfman and greenmohamed, drawing from this character's sheet.
                    case TaskForceMember.redmohamed:

                        switch (statNum)
                        {
                            // Column 4, row 2, shared with statNum 6.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // 11, 20, 21 and 22 land here.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // Same table again as wolfman and the other mohamed blocks.
                    case TaskForceMember.goldmohamed:
                        switch (statNum)
                        {
                            // Column 4, row 2, shared with statNum 6.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Covers 11, 20, 21 and 22.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        break;
                    // The last character block, again with the wolfman table. Any characternum not
                    // matched by the twenty labels above draws nothing, because the outer switch
                    // has no default.
                    case TaskForceMember.alhazardous:
                        switch (statNum)
                        {
                            // Column 4, row 2, shared with statNum 6.
                            case 10: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 0: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 40, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 1: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 240, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 0.
                            case 7: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 5: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 6: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(160, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 2: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 3: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 4: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(200, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Column 7, row 3.
                            case 8: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(280, 120, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 9:
                            case 17:
                            case 18:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 12:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(120, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 13:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(360, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 14:
                            case 19:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(40, 160, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;

                            case 15:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(320, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            case 16:
                                spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(80, 80, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                            // Reached by 11, 20, 21, 22 and any out-of-range statNum.
                            default: spriteBatch.Draw(ScreenManager.CharacterSpriteSheets[(int)characternum], new Rectangle(currentHighlightXpos + (int)(currentHighlightWidth * .5) - 60, currentHighlightYpos, 120, 120), new Rectangle(0, 0, 40, 40), Color.White * AdjustedTransitionAlpha);
                                break;
                        }
                        // Closes the final character section. Every matched path makes exactly one
                        // Draw call, so the method adds one sprite to the batch, or none if no
                        // outer case matched.
                        break;
                }
            }

        }
}
