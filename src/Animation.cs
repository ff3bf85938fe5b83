using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// A strip of square frames side by side in one texture, each frame as wide as the texture is
    /// high.
    /// </summary>
    class Animation
    {
        public Texture2D Texture;
        /// <summary>
        /// Seconds per frame.
        /// </summary>
        public float FrameTime;
        public bool IsLooping;

        public int FrameWidth { get { return Texture.Height; } }
        public int FrameHeight { get { return Texture.Height; } }
        public int FrameCount { get { return Texture.Width / FrameWidth; } }

        public Animation(Texture2D texture, float frametime, bool islooping)
        {
            Texture = texture;
            FrameTime = frametime;
            IsLooping = islooping;
        }
    }
}
