/*
 * Shows a short-lived floating text, such as a damage number, drawn glyph by glyph from a bitmap
 * alphabet sheet. The constructor or Activate turns the message into a list of glyph indices and
 * picks a sprite-sheet row from the color. Update then advances a one-second timer, and Draw
 * places each glyph while the text rises and fades. Once the timer passes the lifespan the object
 * turns inactive, and Update and Draw do nothing until Activate reuses it, so one instance can be
 * recycled instead of reallocated.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    class DamagePoints
    {
        Vector2 position;
        int points;
        int type;
        string text; // IF points= -999999  don't add '+xxx' to message
        /// <summary>
        /// Seconds since the text was shown; it drives both the fade and the upward drift and is
        /// compared with lifespan to end the display.
        /// </summary>
        float lifetimer;
        Color color1 = Color.Yellow;
        Color color2 = Color.Black; 
        bool oldschoolstyle = false;
        /// <summary>
        /// Y offset of the sprite-sheet row used for every glyph; only Lime, Yellow, White and Red
        /// set it, so any other color keeps the row already stored, which is 0 on a new instance.
        /// </summary>
        int spritesheetYpos;
        int textlength;
        int numberofspaces = 0;
        /// <summary>
        /// A new instance starts active; Update clears the flag after the lifespan and Deactivate
        /// clears it at once.
        /// </summary>
        bool isActive = true;
        /// <summary>
        /// Set and read only by callers; nothing in this class changes it.
        /// </summary>
        bool isPooled;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
        }

        public bool IsPooled
        {
            get { return isPooled; }
            set { isPooled = value; }
        }

        /// <summary>
        /// Display time in seconds; Update deactivates the text as soon as lifetimer exceeds it.
        /// </summary>
        float lifespan = 1.0f;

        /// <summary>
        /// One glyph per character of text, in the same order; Draw indexes it up to textlength, so
        /// it must be rebuilt whenever text changes.
        /// </summary>
        List<alphabet> textlist = new List<alphabet>();

        /// <summary>
        /// The numeric value of each member is its column in the alphabet sheet, because Draw
        /// multiplies it by the 22-pixel glyph width; reordering members shifts every glyph.
        /// </summary>
        enum alphabet
        {
            a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z,
            exclamation, space, question, one, two, three, four, five, six, seven, eight, nine, zero, colon, period, plus, minus
        }

        /// <summary>
        /// Captured from the level's FreeZoom in the constructor only, and Activate keeps that
        /// value; Draw divides both glyph scale and spacing by it.
        /// </summary>
        float zoomfactor = 1.0f;

        /// <summary>
        /// Sets up the same state as Activate without clearing anything, since a new instance
        /// starts with an empty glyph list and a zero timer.
        /// </summary>
        public DamagePoints(Level level, FightScene fightscene, Vector2 position, int points, string displaytext, Color color)
        {
            zoomfactor = level.FreeZoom;
            this.points = points;
            this.position = position;
            // Example: displaytext "+" with points 25 gives "+25", while the sentinel value keeps
            // displaytext alone.
            if (points == -999999)
                text = displaytext;
            else
                text = displaytext + points.ToString();
            this.color1 = color;
            if (color1 == Color.Lime)
            {
                spritesheetYpos = 84;
            }
            if (color1 == Color.Yellow)
            {
                spritesheetYpos = 105;
            }
            if (color1 == Color.White)
            {
                spritesheetYpos = 126;
            }
            if (color1 == Color.Red)
            {
                spritesheetYpos = 147;
            }
            textlength = text.Length;
            int letternumber = 0;
            char ch;
            int asciiletter;
            // Lowercasing lets capital letters reuse the lowercase glyphs, since the lookup only
            // knows the codes of lowercase letters.
            string loweredStringText = text.ToLower();
            letternumber = 0;
            while (letternumber < textlength)
            {
                ch = loweredStringText[letternumber];
                asciiletter = (int)ch;
                   // Each character's code is mapped to a glyph, and the list index matches the
                   // character index, which the space check below relies on.
                   textlist.Add(ConvertLetterToEnum(asciiletter));
                if (textlist[letternumber] == alphabet.space)
                {
                    numberofspaces++;
                }
                letternumber++;
            }
        }

        /// <summary>
        /// Reuses a finished instance: resets the timer and active flag, then rebuilds text, row
        /// and glyph list from the new arguments.
        /// </summary>
        public void Activate(Vector2 position, int points, string displaytext, Color color)
        {
            this.isActive = true;
            this.lifetimer = 0;
            this.points = points;
            this.position = position;
            if (points == -999999)
                text = displaytext;
            else
                text = displaytext + points.ToString();
            this.color1 = color;
            if (color1 == Color.Lime)
            {
                spritesheetYpos = 84;
            }
            if (color1 == Color.Yellow)
            {
                spritesheetYpos = 105;
            }
            if (color1 == Color.White)
            {
                spritesheetYpos = 126;
            }
            if (color1 == Color.Red)
            {
                spritesheetYpos = 147;
            }
            textlength = text.Length;
            int letternumber = 0;
            char ch;
            int asciiletter;
            string loweredStringText = text.ToLower();
            // Both must be reset here, or the previous message's glyphs would stay in the list and
            // the index check below would read old entries instead of the new ones.
            numberofspaces = 0;
            textlist.Clear();
            letternumber = 0;
            while (letternumber < textlength)
            {
                ch = loweredStringText[letternumber];
                asciiletter = (int)ch;
                textlist.Add(ConvertLetterToEnum(asciiletter));
                if (textlist[letternumber] == alphabet.space)
                {
                    numberofspaces++;
                }
                letternumber++;
            }
        }

        public void Deactivate()
        {
            isActive = false;
        }

        /// <summary>
        /// Maps a character code to a glyph using ASCII values: 97 to 122 are a to z, 48 to 57 are
        /// the digits, and 32, 33, 43, 45, 46, 58 and 63 are space, !, +, -, ., : and ?. Any other
        /// code, including uppercase letters that reach it unlowered, falls back to the exclamation
        /// glyph.
        /// </summary>
        private alphabet ConvertLetterToEnum(int ch)
        {
            switch (ch)
            {
                case 97:
                    return alphabet.a;
                case 98:
                    return alphabet.b;
                case 99:
                    return alphabet.c;
                case 100:
                    return alphabet.d;
                case 101:
                    return alphabet.e;
                case 102:
                    return alphabet.f;
                case 103:
                    return alphabet.g;
                case 104:
                    return alphabet.h;
                case 105:
                    return alphabet.i;
                case 106:
                    return alphabet.j;
                case 107:
                    return alphabet.k;
                case 108:
                    return alphabet.l;
                case 109:
                    return alphabet.m;
                case 110:
                    return alphabet.n;
                case 111:
                    return alphabet.o;
                case 112:
                    return alphabet.p;
                case 113:
                    return alphabet.q;
                case 114:
                    return alphabet.r;
                case 115:
                    return alphabet.s;
                case 116:
                    return alphabet.t;
                case 117:
                    return alphabet.u;
                case 118:
                    return alphabet.v;
                case 119:
                    return alphabet.w;
                case 120:
                    return alphabet.x;
                case 121:
                    return alphabet.y;
                case 122:
                    return alphabet.z;
                case 33:
                    return alphabet.exclamation;
                case 32:
                    return alphabet.space;
                case 63:
                    return alphabet.question;
                case 49:
                    return alphabet.one;
                case 50:
                    return alphabet.two;
                case 51:
                    return alphabet.three;
                case 52:
                    return alphabet.four;
                case 53:
                    return alphabet.five;
                case 54:
                    return alphabet.six;
                case 55:
                    return alphabet.seven;
                case 56:
                    return alphabet.eight;
                case 57:
                    return alphabet.nine;
                case 48:
                    return alphabet.zero;
                case 58:
                    return alphabet.colon;
                case 46:
                    return alphabet.period;
                case 43:
                    return alphabet.plus;
                case 45:
                    return alphabet.minus;
                default:
                    return alphabet.exclamation;
            }
        }

        /// <summary>
        /// Fade factor: 2 at the start, 1 at half a second and 0 when lifetimer reaches the
        /// one-second lifespan, so it stays above 1 for the first half second and then falls
        /// linearly to 0.
        /// </summary>
        float transitionalpha
        {
            get
            {
                return ((1.0f - lifetimer) * 2.0f);
            }
        }

        /// <summary>
        /// Upward offset growing by 15 units per second; Draw subtracts it from Y, so by the end of
        /// the one-second lifespan the text has risen 15 units.
        /// </summary>
        float ymotion
        {
            get
            {
                return lifetimer * 15;
            }
        }

        /// <summary>
        /// Advances lifetimer by the frame's elapsed seconds; the strict comparison keeps a text
        /// active on a frame where lifetimer equals lifespan exactly.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (!isActive)
                return;

                lifetimer += (float)gameTime.ElapsedGameTime.TotalSeconds;

                if (lifetimer > lifespan)
                {
                    isActive = false;
                }

        }

        /// <summary>
        /// Draws nothing once inactive, so a finished text can stay in a caller's collection
        /// without appearing.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!isActive)
                return;
            if (oldschoolstyle)
            {
                spriteBatch.DrawString(Global.ScreenManager.Font, text, position - new Vector2(0, ymotion), color1 * transitionalpha, 0.0f, new Vector2(Global.ScreenManager.Font.MeasureString(text).X / 2.0f, Global.ScreenManager.Font.MeasureString(points.ToString()).Y), 0.25f, SpriteEffects.None, 9999.0f);
                return;
            }

            // Total width taken back for spaces so far; each space removes 11 of its 22 units,
            // making it half as wide as a glyph.
            float xadjust = 0;

            for (int i = 0; i < textlength; i++)
            {
                // The adjustment is added before this glyph is placed, so the space itself and
                // every glyph after it shift left. Example at zoom 1 for "a b": a sits at X, the
                // space at X+22-11=X+11, and b at X+44-11=X+33.
                if (textlist[i] == alphabet.space)
                    xadjust += 11f;
                // The running offset is scaled by zoom only where the glyph is placed.
                float newx = position.X + i * 22.0f / zoomfactor - xadjust / zoomfactor;
                float newy = position.Y - ymotion;
                int alphabetnumber = (int)textlist[i];
                // The source rectangle takes a 22 by 20 tile at column alphabetnumber*22 on the
                // color's row; the white tint keeps the sheet's own colors and only scales them by
                // the fade factor.
                spriteBatch.Draw(Global.ScreenManager.DynamicTextAlphabet,
                    new Vector2(newx, newy),
                    new Rectangle((int)(alphabetnumber * 22.0f), spritesheetYpos, 22, 20),
                    Color.White * transitionalpha, 0.0f, new Vector2(0, 0),
                    (1.0f / zoomfactor), SpriteEffects.None, 9999.0f);
            }
        }
    }
}
