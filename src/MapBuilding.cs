/*
 * Holds the draw settings for one map decoration: where it goes, which rectangle of a sprite sheet
 * to take, its tint and its scale. All four are set by the constructor and can be replaced later
 * through read-write properties. The class has no update or drawing logic of its own.
 */
using Microsoft.Xna.Framework;


namespace TaskForce
{
	class MapBuilding
	{
        //image environment objects for ground and space

        private Vector2 position;
        private Rectangle source;
        private Color color;
        private float scale;



        #region Accessors
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public Rectangle Source
        {
            get { return source; }
            set { source = value; }
        }
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public float Scale
        {
            get { return scale; }
            set { scale = value; }
        }
        #endregion

        public MapBuilding(Vector2 position, Rectangle source, Color color, float scale)
        {
            this.position = position;
            this.source = source;
            this.color = color;
            this.scale = scale;
        }
	}
}
