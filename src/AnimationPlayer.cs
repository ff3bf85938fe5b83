using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// Plays an Animation strip; a strip that doesn't loop stops on its last frame.
    /// </summary>
    struct AnimationPlayer
    {
        Animation animation;
        int frameIndex;
        float time;

        public Animation Animation { get { return animation; } }
        public int FrameIndex { get { return frameIndex; } }

        /// <summary>
        /// Asking again for the strip already playing keeps its frame.
        /// </summary>
        public void PlayAnimation(Level level, Animation animation)
        {
            if (this.animation == animation)
                return;
            this.animation = animation;
            frameIndex = 0;
            time = 0;
        }

        /// <summary>
        /// Draws the current frame centred on position.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float layer)
        {
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (time > animation.FrameTime)
            {
                time -= animation.FrameTime;
                if (animation.IsLooping)
                    frameIndex = (frameIndex + 1) % animation.FrameCount;
                else
                    frameIndex = Math.Min(frameIndex + 1, animation.FrameCount - 1);
            }

            Rectangle source = new Rectangle(frameIndex * animation.FrameWidth, 0, animation.FrameWidth, animation.FrameHeight);
            spriteBatch.Draw(animation.Texture, position, source, color, 0f,
                new Vector2(animation.FrameWidth / 2f, animation.FrameHeight / 2f), 1f, spriteEffects, layer);
        }
    }
}
