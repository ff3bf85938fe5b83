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
    /// Circle used for overlap tests against axis-aligned rectangles.
    /// </summary>
    struct Circle
    {
        public Vector2 Center;
        public float Radius;

        public Circle(Vector2 position, float radius)
        {
            Center = position;
            Radius = radius;
        }

        public bool Intersects(Rectangle rectangle)
        {
            // Find the closest point to the circle within the rectangle
            var closestPoint = new Vector2(
                MathHelper.Clamp(Center.X, rectangle.Left, rectangle.Right),
                MathHelper.Clamp(Center.Y, rectangle.Top, rectangle.Bottom));

            // The distance from the centre to the nearest point on the rectangle is compared
            // squared, avoiding a square root. A centre inside or on the rectangle gives zero, and
            // this counts as an overlap.
            var normal = Center - closestPoint;
            var distanceSquared = normal.LengthSquared();

            return distanceSquared == 0 ||
                distanceSquared < Radius * Radius;
        }
    }
}
