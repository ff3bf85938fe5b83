/*
 * Stores a rectangle and an integer horizontal offset for one map line. Both are fixed at
 * construction and read through get-only properties, and the class contains no drawing code.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
    class MapLine
    {
        Rectangle coordinates;
        int graylineoffset;

        #region Accessors
        public Rectangle Coordinates
        {
            get { return coordinates; }
        }
        public int GrayLineXOffset
        {
            get { return graylineoffset; }
        }
        #endregion

        public MapLine(Rectangle coordinates, int graylineoffset)
        {
            this.coordinates = coordinates;
            this.graylineoffset = graylineoffset;
        }
    }
}
