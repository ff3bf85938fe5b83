/*
 * Animates a short line of text built from a bitmap alphabet. The letters appear one by one and
 * rise to a peak, then a glow sweeps across them, then the text holds on screen and can switch
 * itself off. ActivateDynamicTextObject resets every piece of state, maps both strings to glyph
 * indices and computes X positions that are centred and shifted to stay within 0 to 1280 where
 * possible, so one instance can be reused; the constructors leave it inactive. Draw does both the
 * timing and the rendering: it plays the optional sound once, advances the running phase by
 * elapsed milliseconds (frozen while either pause menu shows) and draws the glyphs. Phases run in
 * a fixed order: rise, glow sweep, final hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace TaskForce
{
    class DynamicTextObject
    {
        int playerindex;
        /// <summary>
        /// Draw reads both alphabet textures through level.GamePlayScreen.ScreenManager, so this
        /// must be set by activation before a visible Draw.
        /// </summary>
        Level level;

        FightScene fightscene;

        // Destroys this dynamic text object.
        bool destroy = false;
        // Is this object currently being used?
        bool isActive = false;

        public int PlayerIndex
        {
            get { return playerindex; }
        }

        public Level Level
        {
            get { return level; }
        }

        /// <summary>
        /// While true, Draw still advances the phase timers but draws nothing; activation sets it
        /// back to false.
        /// </summary>
        public bool Destroy
        {
            get { return destroy; }
            set { destroy = value; }
        }

        /// <summary>
        /// Draw returns at once while this is false; activation sets it true, and the final hold
        /// can clear it again.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        // MainString being displayed
        public string DynamicTextMainString = "";

        // Collection of letters to be displayed
        List<alphabet> DynamicTextMain = new List<alphabet>();
        /// <summary>
        /// Glyphs of the secondary line, drawn under the main line at half its size once the rise
        /// has finished.
        /// </summary>
        List<alphabet> DynamicTextSub = new List<alphabet>();

        /// <summary>
        /// Both lengths count every character including spaces, since each character becomes one
        /// glyph.
        /// </summary>
        int DynamicTextMainLength;
        int DynamicTextSubLength;
        // What color the letters will be
        int spritesheetYpos = 0;

        // the peak point of the text rising
        int DynamicTextYPeak = 0;
        // x position of the text (always static)
        int DynamicTextXPos = 0;
        /// <summary>
        /// Left edge of the secondary line, computed like DynamicTextXPos but with an 11-pixel
        /// cell.
        /// </summary>
        int DynamicTextSubXPos = 0;
        /// <summary>
        /// Starting Y of every letter; Draw uses it to decide when a rising letter stops using the
        /// glow sheet.
        /// </summary>
        int DynamicTextYPosOriginal = 0;
        // Height positions for this dynamic text object
        List<int> DynamicTextYPos = new List<int>();
        // How many letters can we show to the user
        int DynamicLettersExposed = 0;
        // How much time between exposed letters
        int nextlettertimer = 0;
        // How much time between height increases
        int lettermovetimer = 0;
        // How long we glow
        int letterglowtimer = 45;
        // How long we'll stay up for
        int finaltimer = 1000;

        // which letter is glowing currently?
        int CurrentGlowLetter = -1;

        /// <summary>
        /// Phase flags; at most one of the first three is true at a time, moving from rise to glow
        /// sweep to final hold.
        /// </summary>
        bool DynamicTextMovementUnderway = true;
        bool TextSlideGlowUnderway = false;
        bool FinalDisplayUnderway = false;
        bool DrawSecondaryText = false;

        /// <summary>
        /// Scale factors applied to the 22x20 source cells: main letters use 22*zoom by 20*zoom,
        /// secondary letters use 11*zoom by 10*zoom.
        /// </summary>
        int maintextzoom = 1;
        int subtextzoom = 2;

        /// <summary>
        /// Optional sound and its Play arguments; a null sound means the text is silent.
        /// </summary>
        SoundEffect dtosound;
        float dtovol;
        float dtopitch;
        float dtopan;

        /// <summary>
        /// Starts true so an instance that was never activated plays nothing; activation clears it.
        /// </summary>
        bool soundhasplayed = true;

        /// <summary>
        /// When true, the object sets IsActive to false after the final hold; when false, it stays
        /// on screen until the caller changes IsActive or Destroy.
        /// </summary>
        bool destroythisinternally = true;

        // Constructor
        public DynamicTextObject(int playerindex, Level level, FightScene fightscene, 
            Vector2 position, string MainText,
            string SubText, bool destroyinternally)
            :
            this(playerindex, level, fightscene, position, MainText, SubText, null, 0f, 0f, 0f)
        {
            // Runs after the chained constructor, so it overrides that constructor's default for
            // this flag.
            destroythisinternally = destroyinternally;
        }

        public DynamicTextObject(int playerindex, Level level, FightScene fightscene, 
            Vector2 position, string MainText,
            string SubText)
            :
            this(playerindex, level, fightscene, position, MainText, SubText, null, 0f, 0f, 0f)
        {
        }

        /// <summary>
        /// Only marks the object inactive; the values that drive drawing are all set in
        /// ActivateDynamicTextObject.
        /// </summary>
        public DynamicTextObject(int playerindex, Level level, FightScene fightscene, 
            Vector2 position, string MainText,
            string SubText, SoundEffect dtosound, float dtovol, float dtopitch, float dtopan)
        {
            isActive = false;
        }

        /// <summary>
        /// Neither MainText nor SubText may be null, because both are read through .Length. Every
        /// field is reset first, so a pooled instance shows no leftover letters, positions or phase
        /// from its previous use.
        /// </summary>
        public void ActivateDynamicTextObject(int playerindex, Level level, FightScene fightscene, 
            Vector2 position, string MainText,
            string SubText, SoundEffect dtosound, float dtovol, float dtopitch, float dtopan, bool destroyinternally)
        {
            DynamicTextMain.Clear();
            DynamicTextSub.Clear();
            DynamicTextMainLength = 0;
            DynamicTextSubLength = 0;
            spritesheetYpos = 0;
            DynamicTextYPos.Clear();
            soundhasplayed = true;
            DynamicTextYPeak = 0;
            DynamicTextXPos = 0;
            DynamicTextSubXPos = 0;
            DynamicTextYPosOriginal = 0;
            DynamicLettersExposed = 0;
            nextlettertimer = 0;
            lettermovetimer = 0;
            letterglowtimer = 45;
            finaltimer = 1000;
            CurrentGlowLetter = -1;
            DynamicTextMovementUnderway = true;
            TextSlideGlowUnderway = false;
            FinalDisplayUnderway = false;
            DrawSecondaryText = false;
            maintextzoom = 1;
            subtextzoom = 2;
            destroythisinternally = destroyinternally;
            
            // Kept only as the public copy of the text; drawing uses the glyph list built below.
            DynamicTextMainString = MainText;

            this.level = level;
            this.fightscene = fightscene;
            this.playerindex = playerindex;

            destroy = false;
            
            this.dtosound = dtosound;
            this.dtovol = dtovol;
            this.dtopitch = dtopitch;
            this.dtopan = dtopan;
            // Cleared here so the next Draw plays the sound exactly once for this activation.
            soundhasplayed = false;

            // The main line is drawn at zoom 2, so each main letter fills 44x40 pixels; all
            // main-line layout below uses this value.
            maintextzoom = 2;

            int spacecount = 0;
            int subspacecount = 0;
            int i = 0;
            DynamicTextMainLength = MainText.Length;
            // Lower-casing lets capital letters map to the same glyphs, since ConvertLetterToEnum
            // only has lowercase codes.
            string mtl = MainText.ToLower();

            // load up the DynamicTexts
            for (i = 0; i < DynamicTextMainLength; i++)
            {
                char ch = mtl[i];
                int convertedch = ch;
                DynamicTextMain.Add(ConvertLetterToEnum(convertedch));
                if (DynamicTextMain[i] == alphabet.space)
                {
                    // Spaces are counted because each one is drawn at half a cell, which the width
                    // calculations subtract.
                    spacecount++;
                }
            }

            DynamicTextSubLength = SubText.Length;
            string stl = SubText.ToLower();

            // An empty SubText leaves DrawSecondaryText false, so no secondary line is drawn.
            if (DynamicTextSubLength > 0)
            {
                DrawSecondaryText = true;
                for (i = 0; i < DynamicTextSubLength; i++)
                {
                    char ch = stl[i];
                    int convertedch = ch;
                    DynamicTextSub.Add(ConvertLetterToEnum(convertedch));
                    if (DynamicTextSub[i] == alphabet.space)
                    {
                        subspacecount++;
                    }
                }
            }

            // Initialize all the Ypositions
            for (i = 0; i < DynamicTextMainLength; i++)
            {
                // All main letters start at the same Y and are moved upward individually in Draw.
                DynamicTextYPos.Add((int)position.Y);
            }

            // Peak is 80 pixels above the start at zoom 2; e.g. Y=300 gives a peak of 220, reached
            // after 20 steps of 4 pixels.
            DynamicTextYPeak = (int)position.Y - (40 * maintextzoom);
            DynamicTextYPosOriginal = (int)position.Y;

            // Rough right edge of each line used for the off-screen test. Example: X=1200, 10
            // letters, 1 space, zoom 2 gives 1200 + 110*2 + 22 = 1442.
            int MainTextLength = (int)position.X + ((22 * DynamicTextMainLength) / 2 * maintextzoom) + ((11 * spacecount) * maintextzoom);
            int SubTextLength = (int)position.X + ((11 * DynamicTextSubLength) / 2 * subtextzoom) + ((11 * subspacecount) * subtextzoom);

            // The larger overshoot past 1280 decides the shift; in the example 1442-1280 = 162, so
            // X becomes 1038.
            int TotalOffScreenLength = Math.Max(MainTextLength - 1280, SubTextLength - 1280);

            if (TotalOffScreenLength < 0)
            {
                TotalOffScreenLength = 0;
            }

            // Moves the anchor left so the wider line ends near the right edge.
            position.X = position.X - TotalOffScreenLength;

            // Left edge = anchor minus half the drawn width, where spaces count half a cell.
            // Example: 1038 - (440-22)/2 = 829.
            DynamicTextXPos = (int)position.X - (((22 * DynamicTextMainLength * maintextzoom) - ((11 * spacecount) * maintextzoom)) / 2);
            DynamicTextSubXPos = (int)position.X - (((11 * DynamicTextSubLength * subtextzoom) - ((11 * subspacecount) * subtextzoom)) / 2);

            // Negative XPos text fixer
            TotalOffScreenLength = Math.Max(-DynamicTextXPos, - DynamicTextSubXPos);
            if (TotalOffScreenLength < 0)
            {
                TotalOffScreenLength = 0;
            }
            // A negative left edge gives a positive shift that moves the anchor right by the
            // larger overshoot; if neither line starts below zero the shift is 0.
            position.X = position.X + TotalOffScreenLength;

            // Recomputed from the adjusted anchor with the same formula so both lines stay centred
            // on it.
            DynamicTextXPos = (int)position.X - (((22 * DynamicTextMainLength * maintextzoom) - ((11 * spacecount) * maintextzoom)) / 2);
            DynamicTextSubXPos = (int)position.X - (((11 * DynamicTextSubLength * subtextzoom) - ((11 * subspacecount) * subtextzoom)) / 2);

            // Picks the row of the alphabet sheet (0, 42 or 84) used for non-glowing letters; the
            // glow sheet always uses row 0.
            if (Global.HIZBOLLIAMODE)
            {
                spritesheetYpos = 42;
            }
            else if (Global.Difficulty == 3)
            {
                spritesheetYpos = 84;
            }

            LoadContent();

            // Set last, so Draw only starts animating once every list and position is filled.
            isActive = true;
        }

        // Letters available to use.  Case Insensitive
        private enum alphabet
        {
            a,
            b,
            c,
            d,
            e,
            f,
            g,
            h,
            i,
            j,
            k,
            l,
            m,
            n,
            o,
            p,
            q,
            r,
            s,
            t,
            u,
            v,
            w,
            x,
            y,
            z,
            exclamation,
            space,
            question,
            one,
            two,
            three,
            four,
            five,
            six,
            seven,
            eight,
            nine,
            zero,
            colon,
            period,
            plus,
            minus
        }

        /// <summary>
        /// Takes a character code after lower-casing and returns its glyph. The enum's numeric
        /// value times 22 is the glyph's source X in the sheet, so reordering the enum shifts which
        /// glyph is drawn. Any character not listed, such as a comma, comes out as the exclamation
        /// glyph.
        /// </summary>
        private alphabet ConvertLetterToEnum(int ch)
        {
            switch (ch)
            {
                case 97:
                    // a
                    return alphabet.a;
                case 98:
                    // b
                    return alphabet.b;
                case 99:
                    // c
                    return alphabet.c;
                case 100:
                    // d
                    return alphabet.d;
                case 101:
                    // e
                    return alphabet.e;
                case 102:
                    // f
                    return alphabet.f;
                case 103:
                    // g
                    return alphabet.g;
                case 104:
                    // h
                    return alphabet.h;
                case 105:
                    // i
                    return alphabet.i;
                case 106:
                    // j
                    return alphabet.j;
                case 107:
                    // k
                    return alphabet.k;
                case 108:
                    // l
                    return alphabet.l;
                case 109:
                    // m
                    return alphabet.m;
                case 110:
                    // n
                    return alphabet.n;
                case 111:
                    // o
                    return alphabet.o;
                case 112:
                    // p
                    return alphabet.p;
                case 113:
                    // q
                    return alphabet.q;
                case 114:
                    // r
                    return alphabet.r;
                case 115:
                    // s
                    return alphabet.s;
                case 116:
                    // t
                    return alphabet.t;
                case 117:
                    // u
                    return alphabet.u;
                case 118:
                    // v
                    return alphabet.v;
                case 119:
                    // w
                    return alphabet.w;
                case 120:
                    // x
                    return alphabet.x;
                case 121:
                    // y
                    return alphabet.y;
                case 122:
                    // z
                    return alphabet.z;
                case 33:
                    // !
                    return alphabet.exclamation;
                case 32:
                    // space
                    return alphabet.space;
                case 63:
                    // ?
                    return alphabet.question;
                case 49:
                    // 1
                    return alphabet.one;
                case 50:
                    // 2
                    return alphabet.two;
                case 51:
                    // 3
                    return alphabet.three;
                case 52:
                    // 4
                    return alphabet.four;
                case 53:
                    // 5
                    return alphabet.five;
                case 54:
                    // 6
                    return alphabet.six;
                case 55:
                    // 7
                    return alphabet.seven;
                case 56:
                    // 8
                    return alphabet.eight;
                case 57:
                    // 9
                    return alphabet.nine;
                case 48:
                    // 0
                    return alphabet.zero;
                case 58:
                    // :
                    return alphabet.colon;
                case 46:
                    // .
                    return alphabet.period;
                case 43:
                    // +
                    return alphabet.plus;
                case 45:
                    // -
                    return alphabet.minus;
                // Unknown characters fall back to exclamation so every character still takes one
                // cell and the layout stays consistent.
                default:
                    return alphabet.exclamation;

            }
        }

        #region Content Loading

        public void LoadContent()
        {
        }

        #endregion

        #region Draw

        /// <summary>
        /// Advances the text animation and draws the dynamic text.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Inactive objects neither advance timers nor draw.
            if (!isActive)
            {
                return;
            }
            if (!soundhasplayed && dtosound != null)
            {
                // Set before Play so that a Play call that throws is not retried on every later
                // frame.
                soundhasplayed = true;
                try
                {
                    dtosound.Play(dtovol, dtopitch, dtopan);
                }
                catch (Exception)
                {
                    // Cross Platform Suckiness means that some consoles cant handle the same sound being played
                    // over and over.
                    // Not going to write some complex code just to handle console exceptions though. :|
                }
            }
            // Reveals at most one letter per Draw call, then waits 30 ms; the timer starts at 0,
            // so the first letter shows on the first call.
            if (DynamicLettersExposed < DynamicTextMainLength)
            {
                // Each timer in Draw only counts down when neither pause overlay is showing, so
                // the animation freezes during a pause.
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    nextlettertimer -= gameTime.ElapsedGameTime.Milliseconds;
                }
                if (nextlettertimer <= 0)
                {
                    DynamicLettersExposed++;
                    nextlettertimer = 30;
                }
            }

            int i, j, k, subspacesum, subconvertedletter;
            if (DynamicTextMovementUnderway)
            {
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    lettermovetimer -= gameTime.ElapsedGameTime.Milliseconds;
                }
                if (lettermovetimer <= 0)
                {
                    int complete = 0;
                    // Only letters revealed so far move; each step lifts them 4 pixels until they
                    // reach the peak.
                    for (i = 0; i < DynamicLettersExposed; i++)
                    {
                        // The <= test stops a letter exactly at the peak, because the
                        // start-to-peak distance (80) is a multiple of 4.
                        if (DynamicTextYPos[i] <= DynamicTextYPeak)
                        {
                            complete++;
                        }
                        else
                        {
                            DynamicTextYPos[i] -= 4;
                        }
                    }
                    // The rise ends only once every letter, not just the revealed ones, is at the
                    // peak. Empty main text meets this on the first tick.
                    if (complete == DynamicTextMainLength)
                    {
                        DynamicTextMovementUnderway = false;
                        TextSlideGlowUnderway = true;
                    }
                    else
                    {
                        // At most one 4-pixel step happens per Draw call, so the real rise speed
                        // also depends on the frame rate.
                        lettermovetimer = 15;
                    }
                }
            }
            if (TextSlideGlowUnderway)
            {
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    letterglowtimer -= gameTime.ElapsedGameTime.Milliseconds;
                }
                if (letterglowtimer <= 0)
                {
                    // Moves the highlight one letter every 45 ms; it starts at -1, so the first
                    // step highlights letter 0.
                    CurrentGlowLetter++;
                    // Passing the last letter ends the sweep and resets the index to -1 so no
                    // letter stays highlighted.
                    if (CurrentGlowLetter == DynamicTextMainLength)
                    {
                        CurrentGlowLetter = -1;
                        TextSlideGlowUnderway = false;
                        FinalDisplayUnderway = true;
                    }
                    else
                    {
                        letterglowtimer = 45;
                    }
                }
            }
            if (FinalDisplayUnderway)
            {
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    finaltimer -= gameTime.ElapsedGameTime.Milliseconds;
                }
                if (finaltimer <= 0)
                {
                    // With internal destruction off, the finished text keeps being drawn each
                    // frame until the caller changes its state.
                    if (destroythisinternally)
                    {
                        isActive = false;
                    }
                }
            }
            // Destroy only suppresses drawing; the timers above have already run this frame.
            if (!destroy)
            {
                int textxpos = 0;
                int spacesum = 0;
                int convertedletter = 0;
                // The secondary line appears only after the rise, so it is positioned relative to
                // letters that are already at the peak.
                if (!DynamicTextMovementUnderway)
                {
                    if (DrawSecondaryText)
                    {
                        subspacesum = 0;
                        for (k = 0; k < DynamicTextSubLength; k++)
                        {
                            if (DynamicTextSub[k] == alphabet.space)
                            {
                                // Every space pulls it and all later glyphs half a cell to the
                                // left, so a space takes half a cell on screen.
                                subspacesum += (11 * subtextzoom) / 2;
                            }
                            textxpos = DynamicTextSubXPos + (k * 11 * subtextzoom) - subspacesum;
                            subconvertedletter = (int)DynamicTextSub[k];
                            // Drawn 44 pixels below the first main letter's Y, or below the peak
                            // when the main text is empty. The 22x20 source cell is scaled to
                            // 22x20 on screen, half the size of a main letter.
                            spriteBatch.Draw(level.GamePlayScreen.ScreenManager.DynamicTextAlphabet, new Rectangle(
                            textxpos, (DynamicTextYPos.Count > 0 ? DynamicTextYPos[0] : DynamicTextYPeak) + (22 * maintextzoom),
                            11 * subtextzoom, 10 * subtextzoom),
                            new Rectangle(22 * subconvertedletter, spritesheetYpos, 22, 20), Color.White);

                        }
                    }
                }

                spacesum = 0;
                // Main letters are drawn up to the revealed count, so unrevealed letters are
                // invisible.
                for (j = 0; j < DynamicLettersExposed; j++)
                {
                    if (DynamicTextMain[j] == alphabet.space)
                    {
                        // Spaces take half a cell: for "hi you" at zoom 2, h is at 0, i at 44, the
                        // space at 66 and y at 110, relative to DynamicTextXPos.
                        spacesum += (22 * maintextzoom) / 2;
                    }
                    textxpos = DynamicTextXPos + (j * 22 * maintextzoom) - spacesum;
                    convertedletter = (int)DynamicTextMain[j];
                    // A letter uses the glow sheet while it is within 30 pixels of its start or
                    // while the sweep highlights it. Starting at 300 it glows through 272 (7
                    // steps) and switches to the normal sheet at 268.
                    if (DynamicTextYPos[j] > (DynamicTextYPosOriginal - 30) || CurrentGlowLetter == j)
                    {
                        spriteBatch.Draw(level.GamePlayScreen.ScreenManager.DynamicTextGlowAlphabet, new Rectangle(
                            textxpos, DynamicTextYPos[j], 22 * maintextzoom, 20 * maintextzoom),
                            new Rectangle(22 * convertedletter, 0, 22, 20), Color.White);
                    }
                    else
                    {
                        // Non-glowing letters read the row chosen by spritesheetYpos at
                        // activation.
                        spriteBatch.Draw(level.GamePlayScreen.ScreenManager.DynamicTextAlphabet, new Rectangle(
                            textxpos, DynamicTextYPos[j], 22 * maintextzoom, 20 * maintextzoom),
                            new Rectangle(22 * convertedletter, spritesheetYpos, 22, 20), Color.White);
                    }
                }
            }
        }
        #endregion
    }
}
