/*
 * Plays a looping title animation. Update adds up elapsed seconds and steps through nine timed
 * frames. AdvanceFrame turns each frame number into a banner cell and a fist scale, and Draw
 * renders both sprites from those two values. The constructor loads both textures from the owning
 * Level's content manager, so that level must be able to load content before a MainTitle is built.
 * Reset returns the cycle to frame 0 with the fist hidden.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class MainTitle
    {
        private bool isActive;
        private bool isComplete;
        private Vector2 position;
        private int[] frames = { 0, 1, 2, 3, 4, 5, 6 };     //sprite frames for main title
        /// <summary>
        /// Holds one delay in seconds for each frame number from 0 to 8. AdvanceFrame wraps after
        /// 8, so Update reads exactly these nine entries.
        /// </summary>
        private float[] frametimes = { 1.5f, .15f, .15f, .15f, .30f, .15f, .15f, .15f, 15.0f };       //frame time delays
        private int currentframe;
        /// <summary>
        /// Selects which 234-pixel-wide banner cell is drawn: 0 for frames 0 to 3 and 1 for frames
        /// 4 to 8.
        /// </summary>
        private int titleframe;     //for the "fist" image area
        /// <summary>
        /// Used as an integer draw scale, so a value of 0 draws the fist at zero size, which hides
        /// it on frames 0 and 8.
        /// </summary>
        private int fistsize;       //size value for "fist" image
        private float time;         //time elapsed
        private Texture2D titlesprite;
        private Texture2D fistsprite;
        private int fightindex;
        private Level level;

        private Color color;

        #region Accessors
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool IsComplete
        {
            get { return isComplete; }
            set { isComplete = value; }
        }
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public Vector2 labelPosition
        {
            get
            {
                return new Vector2(position.X + 30, position.Y - 10);
            }
        }

        public int FightIndex
        {
            get { return fightindex; }
        }

        public Level Level
        {
            get { return level; }
        }
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        #endregion

        public MainTitle(Level level, Vector2 position)
        {
            this.position = position;
            this.level = level;
            LoadContent();
        }

        public void LoadContent()
        {
            titlesprite = this.Level.Content.Load<Texture2D>("Graphics/Titles/fistpuncher");
            fistsprite = this.Level.Content.Load<Texture2D>("Graphics/Titles/fist1");
        }

        public void Update(GameTime gameTime)
        {
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;    //keep an eye on the time to advance the frames

            // A while loop rather than an if lets one long update skip several frames. For
            // example, with time at 1.6 on frame 0, subtracting 1.5 leaves 0.1, which is below
            // frame 1's 0.15, so exactly one frame advances.
            while (time > frametimes[currentframe])
            {
                time -= frametimes[currentframe];
                AdvanceFrame();
            }
        }

        public void Reset()
        {
            currentframe = 0;
            time = 0.0f;
            titleframe = 0;
            fistsize = 0;
        }

        public void AdvanceFrame()
        {
            // Over frames 0 to 4 the fist scale grows from 0 to 4, then it shrinks back to 0 by
            // frame 8. The banner switches to its second cell at frame 4, and frame 8 is held for
            // 15 seconds before wrapping to 0.
            currentframe++;

            if (currentframe > 8)
            {
                currentframe = 0;
            }

            if (currentframe == 0)
            {
                titleframe = 0;
                fistsize = 0;
            }
            if (currentframe == 1)
            {
                titleframe = 0;
                fistsize = 1;
            }
            if (currentframe == 2)
            {
                titleframe = 0;
                fistsize = 2;
            }
            if (currentframe == 3)
            {
                titleframe = 0;
                fistsize = 3;
            }
            if (currentframe == 4)
            {
                titleframe = 1;
                fistsize = 4;
            }
            if (currentframe == 5)
            {
                titleframe = 1;
                fistsize = 3;
            }
            if (currentframe == 6)
            {
                titleframe = 1;
                fistsize = 2;
            }
            if (currentframe == 7)
            {
                titleframe = 1;
                fistsize = 1;
            }
            if (currentframe == 8)
            {
                titleframe = 1;
                fistsize = 0;
            }
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 thisposition)
        {
            //draw fist over top of banner
            spriteBatch.Draw(fistsprite, thisposition,
                            new Rectangle(0, 0, 34, 26), Color.White, 0.0f, new Vector2(17, 13),
                            fistsize, SpriteEffects.None, 1.0f);

            // The source x is titleframe times 234, which picks one of two cells. The origin is
            // the cell centre, so at scale 3 the 702 by 225 banner is centred on thisposition,
            // just as the fist is centred through its origin (17, 13).
            spriteBatch.Draw(titlesprite, thisposition,
                            new Rectangle(titleframe * 234, 0, 234, 75), Color.White, 0.0f, new Vector2(117, 37.5f),
                            3, SpriteEffects.None, 2.0f);
        }
    }
}
