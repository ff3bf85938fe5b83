/*
 * Draws a small animated flame as two faint, overlapping copies of one sprite-sheet strip. The
 * constructor picks a random starting frame and frame duration using fixed thresholds, Update
 * steps through the four frames on a countdown, and Draw renders the current frame.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace TaskForce
{
    class Fire
    {
        #region Fields

        private Texture2D image;
        private Vector2 position;
        private Color color1 = Color.White;
        private Color color2 = Color.Yellow;
        private float scale;
        private int animationframe;
        private bool isActive = true;
        private float animationspeed = 0.25f;
        /// <summary>
        /// Starts at 0.25 seconds whatever speed is chosen, so only the first frame lasts that
        /// long; later frames last animationspeed.
        /// </summary>
        private float animationTime = 0.25f;
        #endregion

        #region Initialization

        /// <summary>
        /// Constructs a new fire.
        /// </summary>
        public Fire(Vector2 position, float scale)
        {
            this.position = position;
            this.scale = scale;
            // The random pool is refilled before two values are drawn, one for the starting frame
            // and one for the speed; values below 25, 50 and 575 pick the first, second and third
            // option, and anything else picks the fourth.
            Global.FillRandom();
            int random = Global.GetRandom();
            if (random < 25)
            {
                animationframe = 0;
            }
            else if (random < 50)
            {
                animationframe = 1;
            }
            else if (random < 575)
            {
                animationframe = 2;
            }
            else
            {
                animationframe = 3;
            }

            random = Global.GetRandom();
            if (random < 25)
            {
                animationspeed = 0.13f;
            }
            else if (random < 50)
            {
                animationspeed = 0.14f;
            }
            else if (random < 575)
            {
                animationspeed = 0.15f;
            }
            else
            {
                animationspeed = 0.16f;
            }

            // Difficulty 3 swaps the white and yellow tints for lime and green.
            if (Global.Difficulty == 3)
            {
                color1 = Color.Lime;
                color2 = Color.Green;
            }
        }

        #endregion

        #region Update and Draw


        /// <summary>
        /// Updates the fire animation.
        /// </summary>
        public void Update(GameTime gameTime)
        { 
            // The countdown is clamped at zero, so the equality test below works; at most one
            // frame advance happens per Update, however much time has passed.
            animationTime = Math.Max(0.0f, animationTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (animationTime == 0.0f)
            {
                animationframe++;
                // Wraps after frame 3, cycling through four 16-pixel columns.
                if (animationframe == 4)
                {
                    animationframe = 0;
                }
                animationTime = animationspeed;
            }
        }

        /// <summary>
        /// Draws the animated fire.
        /// </summary>
        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!isActive)
            {
                return;
            }

            // Source x is 2 + 16 * frame on the row at y 99; origin (8, 20) anchors the bottom
            // centre at position, and depth position.Y + 99999 makes flames lower on screen draw
            // later.
            spriteBatch.Draw(Global.ScreenManager.ObjectSheet[Global.SpriteSheetTilesSingleLayer], position, new Rectangle(2 + 16 * animationframe, 99, 16, 20),
                color2 * 0.25f, 0f, new Vector2(8, 20), scale, SpriteEffects.None, position.Y + 99999);

            // A fainter copy in color1, flipped horizontally, is layered over the first.
            spriteBatch.Draw(Global.ScreenManager.ObjectSheet[Global.SpriteSheetTilesSingleLayer], position, new Rectangle(2 + 16 * animationframe, 99, 16, 20),
                color1 * 0.15f, 0f, new Vector2(8, 20), scale, SpriteEffects.FlipHorizontally, position.Y + 99999);
        }

        #endregion
    }
}
