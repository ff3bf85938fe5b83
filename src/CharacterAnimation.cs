using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    /// <summary>
    /// A fighter drawn on its own in menus, on the map and in cutscenes, from the fighter's sprite
    /// sheet with the same 40x40 cells and move frames as FightAnimation. A move that doesn't loop
    /// stops on its last frame.
    /// </summary>
    class CharacterAnimation
    {
        public int CharacterNumber;
        public float transparency = 1f;
        /// <summary>
        /// Seconds per frame.
        /// </summary>
        public float Speed = 0.1f;

        float zoom;
        bool isLooping;
        int playing;
        int frameIndex;
        float time;

        public CharacterAnimation(ContentManager content, float zoom, int characternumber, bool islooping, int animation)
        {
            this.zoom = zoom;
            CharacterNumber = characternumber;
            isLooping = islooping;
            PlayAnimation(animation);
        }

        public CharacterAnimation(ContentManager content, float zoom, int characternumber, bool islooping)
            : this(content, zoom, characternumber, islooping, 0)
        {
        }

        public void PlayAnimation(int animation)
        {
            if (playing == animation)
                return;
            playing = animation;
            frameIndex = 0;
            time = 0;
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position)
        {
            Draw(gameTime, spriteBatch, position, Color.White, SpriteEffects.None, 0f, zoom);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, Color color, SpriteEffects spriteEffects, float layer, float zoom)
        {
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (time > Speed)
            {
                time -= Speed;
                if (isLooping)
                    frameIndex = (frameIndex + 1) % 4;
                else if (frameIndex < 3)
                    frameIndex++;
            }

            int framenumber = 4 * (playing % 25) + frameIndex;
            Rectangle source = new Rectangle(framenumber % 10 * 40, framenumber / 10 * 40, 40, 40);
            spriteBatch.Draw(Global.ScreenManager.CharacterSpriteSheets[CharacterNumber], position, source, color * transparency,
                0f, new Vector2(20, 40), zoom, spriteEffects, layer);
        }
    }
}
