using Microsoft.Xna.Framework;

namespace TaskForce
{
    /// <summary>
    /// An out-of-bounds area of a fight: a wall, a floor edge or a slope. A sloped boundary blocks
    /// only the triangle of its rectangle named by its BoundarySlopeType.
    /// </summary>
    class Boundary
    {
        public int x;
        public int y;
        public int width;
        public int height;

        BoundarySlopeType slopetype = BoundarySlopeType.none;
        bool blocksflying = false;

        public Rectangle Rectangle
        {
            get { return new Rectangle(x, y, width, height); }
        }

        public Boundary(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public Boundary(int x, int y, int width, int height, BoundarySlopeType slopetype, bool blocksflying)
            : this(x, y, width, height)
        {
            this.slopetype = slopetype;
            this.blocksflying = blocksflying;
        }

        /// <summary>
        /// True when the rectangle overlaps the blocked part of this boundary.
        /// </summary>
        public bool Intersects(Rectangle rectangle)
        {
            Rectangle bounds = Rectangle;
            if (!bounds.Intersects(rectangle))
                return false;
            if (slopetype == BoundarySlopeType.none)
                return true;

            Rectangle overlap = Rectangle.Intersect(bounds, rectangle);
            // u runs 0..1 from left to right, v 0..1 from top to bottom. "up" slopes rise to the
            // right (v = 1 - u), "down" slopes fall to the right (v = u); "top" blocks the part
            // above the line and "bottom" the part below it.
            float left = (overlap.Left - x) / (float)width;
            float right = (overlap.Right - x) / (float)width;
            float top = (overlap.Top - y) / (float)height;
            float bottom = (overlap.Bottom - y) / (float)height;

            switch (slopetype)
            {
                case BoundarySlopeType.uptop:
                    return left + top < 1f;
                case BoundarySlopeType.upbottom:
                    return right + bottom > 1f;
                case BoundarySlopeType.downtop:
                    return top < right;
                case BoundarySlopeType.downbottom:
                    return bottom > left;
            }
            return true;
        }

        /// <summary>
        /// Flying things (thrown loot, flying persons) only collide with boundaries built to block
        /// them.
        /// </summary>
        public bool FlyingIntersects(Rectangle rectangle)
        {
            if (!blocksflying)
                return false;
            return Intersects(rectangle);
        }
    }
}
