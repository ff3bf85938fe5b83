/*
 * A pit is a trap with no visible image whose hit box is a plain rectangle set by its own Width
 * and Height, starting at its position. The pit constructors pass through to the base trap with
 * sound off, and the base trap's pit setup makes it transparent. ChangeBounds lets the owner move
 * and resize the box in one call.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    class Pit : Trap
    {
        public int Width = 1000;
        public int Height = 50;

        /// <summary>
        /// The base constructor runs the trap's per-type setup first, so HurtsPlayer is set here
        /// after that setup has finished.
        /// </summary>
        public Pit(Level level, FightScene fightscene, Vector2 position, TrapType type) : base(level, fightscene, position, type, false)
        {
            HurtsPlayer = true;
        }

        public Pit(Level level, FightScene fightscene, Vector2 position) : this(level, fightscene, position, TrapType.pit)
        {
        }

        /// <summary>
        /// The box starts at the rounded position and uses Width and Height directly, with no
        /// sprite-based offsets.
        /// </summary>
        public override Rectangle CollisionRectangle
        {
            get
            {
                int left = (int)Math.Round(Position.X);
                int top = (int)Math.Round(Position.Y);

                return new Rectangle(left, top, Width, Height);
            }
        }

        public override Rectangle CollisionRectangleExpanded
        {
            get
            {
                // The expanded box grows by 7 pixels on each side and 3 pixels above and below, so
                // the default 1000 by 50 box becomes 1014 by 56.
                int left = (int)Math.Round(Position.X - 7);
                int top = (int)Math.Round(Position.Y - 3);

                return new Rectangle(left, top, Width + 14, Height + 6);
            }
        }


        /// <summary>
        /// Sets both the position and the size, so the two collision rectangles follow the new
        /// bounds from the next read onward.
        /// </summary>
        public void ChangeBounds(Rectangle newbounds)
        {
            this.Position = new Vector2(newbounds.X, newbounds.Y);
            Width = newbounds.Width;
            Height = newbounds.Height;
        }

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
        }
    }
}
