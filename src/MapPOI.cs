/*
 * Represents a selectable point on a map panel. It keeps a position, label, description, fight
 * index and panel number, and it loads a looping light animation that Draw renders tinted by the
 * current Color. The label appears only while Color equals HighlightColor, so setting Color is
 * what shows or hides it. Completed marks the point done and turns its default color from
 * DodgerBlue to red. BoundingCircle and SenseRectangle provide two hit shapes derived from
 * Position.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class MapPOI
    {
        private bool isActive;
        private bool isComplete;
        private Vector2 position;
        string labelString;
        int panelnumber;        //when zoomed to a panel, what panel # is this poi?
        private AnimationPlayer sprite;
        private Animation cursorAnimation;
        int fightindex;
        private Level level;

        private Color color;
        /// <summary>
        /// Lime by default. Draw compares color to this by exact value, so a tint that differs even
        /// slightly will not show the label.
        /// </summary>
        private Color highlightcolor = Color.Lime;
        private Color defaultcolor;

        string analyzerdescription;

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
                // Places the label 30 pixels to the right of the point's position and 10 pixels
                // above it.
                return new Vector2(position.X + 30, position.Y - 10);
            }
        }
        public string AnalyzerDescription
        {
            get { return analyzerdescription; }
            set { analyzerdescription = value; }
        }
        public string LevelName
        {
            get { return labelString; }
            set { labelString = value; }
        }

        public int PanelNumber
        {
            get { return panelnumber; }
            set { panelnumber = value; }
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
        public Color HighlightColor
        {
            get { return highlightcolor; }
            set { highlightcolor = value; }
        }
        public Color DefaultColor
        {
            get { return defaultcolor; }
            set { defaultcolor = value; }
        }
        //token MapPOI punch collider
        public Circle BoundingCircle
        {
            // A new circle of radius 16 centred on Position is built on every read, so it follows
            // any change to Position.
            get { return new Circle(this.Position, 16.0f); }
        }

        //aspectscout analyzer sense rectangle
        public Rectangle SenseRectangle
        {
            get
            {
                // Builds a one-pixel rectangle at Position shifted by 16 on each axis and rounded.
                // For example, Position (100.4, 50.6) gives (116, 67).
                int x = (int)Math.Round(this.Position.X + 16);
                int y = (int)Math.Round(this.Position.Y + 16);
                return new Rectangle(x, y, 1, 1);
            }
        }

        #endregion

        public MapPOI(Level level, Vector2 position, string labelstring, int fightindex, int panelnumber, string description)
        {
            this.position = position;
            this.level = level;
            this.labelString = labelstring;
            this.analyzerdescription = description;
            this.fightindex = fightindex;
            this.panelnumber = panelnumber;
            this.isComplete = false;
            this.isActive = false;

            defaultcolor = Color.DodgerBlue;

            LoadContent();
        }

        public void Completed()
        {
            isComplete = true;
            // Only the default color changes here. The color that is actually drawn stays as it is
            // until the Color property is set again.
            this.defaultcolor = Color.Red;
        }

        public void LoadContent()
        {
            // Load strip sprite
            cursorAnimation = new Animation(this.Level.Content.Load<Texture2D>("Graphics/Map/MapPOIlight"), 0.25f, true);
        }

        void DrawShadowedString(SpriteBatch spriteBatch, SpriteFont font, string value, Vector2 position, Color color)
        {
            // The black copy is drawn first, one pixel down and to the right, so the colored text
            // lands on top of it as a drop shadow.
            spriteBatch.DrawString(font, value, position + new Vector2(1.0f, 1.0f), Color.Black);
            spriteBatch.DrawString(font, value, position, color);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {

            // Re-applies the light animation on every draw, then draws it at Position with the
            // current tint and no rotation.
            sprite.PlayAnimation(level, cursorAnimation);
            sprite.Draw(gameTime, spriteBatch, position, SpriteEffects.None, color,0.0f);

            if (color == highlightcolor)
            {
                DrawShadowedString(spriteBatch, Global.ScreenManager.Font, labelString, labelPosition, color);

            }
        }
    }
}
