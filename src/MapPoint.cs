/*
 * Represents a stop on the overworld map that leads to a fight. It stores the fight index, four
 * further fight indices for left, right, up and down, a name, and a looping light animation that
 * starts during construction. UpdateColor reads the first player's beaten-level record for the
 * fight index and sets the tint, along with whether a question mark and a help icon are shown.
 * Draw multiplies every position by the level's MapTextureZoom, so Position is held in unzoomed
 * map coordinates.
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
    /// <summary>
    /// a trigger location that indicates the next fight for levels
    /// triggered by player sprite finishing a level and returning here
    /// or moving to it on the overworld map
    /// </summary>
	class MapPoint
	{
        private Vector2 position;
        private AnimationPlayer mappointsprite;
        private Animation mappointAnimation;
        private bool showquestion;
        private bool showhelp;
        private bool showfullgameonly;
        private int fightindex;         //warp to fight/level#
        private int fightindexleft;
        private int fightindexright;
        private int fightindexup;
        private int fightindexdown;
        private string name;
        private Level level;

        /// <summary>
        /// The Turquoise set here is overwritten by the UpdateColor call in the constructor.
        /// </summary>
        private Color color = Color.Turquoise;

        #region Accessors
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public bool ShowQuestion
        {
            get { return showquestion; }
            set { showquestion = value; }
        }
        public bool ShowHelp
        {
            get { return showhelp; }
            set { showhelp = value; }
        }
        public int FightIndex
        {
            get { return fightindex; }
        }
        public int FightIndexLeft
        {
            get { return fightindexleft; }
        }

        public int FightIndexRight
        {
            get { return fightindexright; }
        }

        public int FightIndexUp
        {
            get { return fightindexup; }
        }

        public int FightIndexDown
        {
            get { return fightindexdown; }
        }

        public string Name
        {
            get { return name; }
        }
        #endregion

        public MapPoint(Level level, int fightscene, Vector2 position, string labelstring, int left, int right, int up, int down)
        {
            this.level = level;
            this.position = position;
            this.fightindex = fightscene;
            this.fightindexleft = left;
            this.fightindexright = right;
            this.fightindexup = up;
            this.fightindexdown = down;
            this.name = labelstring;

            // The question mark starts visible. Only UpdateColor hides it, and only once the fight
            // is recorded as beaten.
            showquestion = true;
            showfullgameonly = true;

            this.mappointAnimation = new Animation(level.Content.Load<Texture2D>("Graphics/Map/MapPOIlight"), 0.25f, true);
            // The animation is started once here, and Draw does not start it again.
            mappointsprite.PlayAnimation(level, mappointAnimation);

            UpdateColor();
        }

        public void UpdateColor()
        {

            // A value above zero in LevelsBeaten counts as beaten. The lookup uses fightindex
            // directly, so it must be a valid index into that array.
            if (Global.playerglobals[0].LevelsBeaten[fightindex] > 0)
            {
                color = Color.Turquoise;
                showquestion = false;
                showhelp = false;
            }
            else
            {
                //if not bonus, missing fist puncher
                if (isMissFistPuncherLevel())
                {
                    showhelp = true;
                }

                // An unbeaten point is drawn red, and its question mark keeps whatever value it
                // already had, so it stays visible from the constructor onward.
                color = Color.Red;
            }

        }

        private bool isMissFistPuncherLevel()
        {
            // Returns true only for these nine fixed fight indices. Any other unbeaten index gets
            // no help icon.
            if (fightindex == 48 || fightindex == 58 || fightindex == 22 || fightindex == 31 || fightindex == 12
                || fightindex == 42 || fightindex == 30 || fightindex == 44 || fightindex == 57)
            {
                return true;
            }
            return false;
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 questiondrawoffset)
        {
            // Example: Position (100, 40) at zoom 2 draws the light at (200, 80).
            mappointsprite.Draw(gameTime, spriteBatch, this.Position * new Vector2(level.MapTextureZoom), SpriteEffects.None, color,0.0f);

            //draw question mark if flag is set
            if (showquestion)
            {
                // The origin (14, 26) is the bottom middle of the 27 by 26 icon, so at scale 2 it
                // sits above the point, shifted by questiondrawoffset before zooming.
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], (Position + questiondrawoffset) * new Vector2(level.MapTextureZoom), 
                        new Rectangle(606, 961, 27, 26), Color.White, 0.0f, new Vector2(14, 26), 2, SpriteEffects.None, 100);
            }

            // The help icon sits 15 unzoomed units above the question mark position, which is 30
            // pixels at zoom 2. Its origin (24, 24) is the bottom middle of its 48 by 24 source.
            Vector2 helpOffset = new Vector2(0, -15);
            if (showhelp)
            {
                spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], (Position + questiondrawoffset + helpOffset) * new Vector2(level.MapTextureZoom),
                        new Rectangle(637, 962, 48, 24), Color.White, 0.0f, new Vector2(24, 24), 2, SpriteEffects.None, 100);
            }
        }
    }
}
