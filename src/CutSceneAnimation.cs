/*
 * Plays a looping cut-scene character animation from the shared cut-scene sprite sheet. Each
 * sequence is a list of cell codes: the tens digit is the row and the ones digit the column of an
 * 80x80 cell. Both Draw overloads advance the frame by elapsed time, then decode and draw the
 * current cell. Timing state lives in the object, so every Draw call moves the animation forward.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class CutSceneAnimation
    {
        ContentManager content;
        float time = 0;

        Texture2D spritesheet;
        Vector2 position;

        int frameIndex;
        int frameCount;
        int animationnumber;
        int characternumber;


        float speed = 0.1f;
        int framesizex = 80;
        int framesizey = 80;
        float zoom = 1;

        /// <summary>
        /// Seven sequences, matching the seven entries of AnimationSpeed; a single-digit entry is a
        /// cell in row 0.
        /// </summary>
        int[][] AnimationFrameArray = {
                                          new int[] { 1, 1, 1, 2, 1, 3, 2, 1, 2, 1, 3, 4, 2, 3, 1, 3, 1, 2, 3, 2, 1, 4, 2, 3, 1 },//idle
                                          new int[] { 10, 10, 10, 10, 11, 10, 10, 10, 10, 10, 10, 10, 10, 10, 11, 10, 10, 10, 10, 10, 10,10},//blink
                                          new int[] { 5, 6, 5, 7, 5, 6, 7, 5, 7, 6, 5, 5, 6, 5, 7, 5, 6, 7, 5, 5, 5, 6, 7, 5, 7, 5, 6, 5, 7, 6, 5, 5, 7, 5, 6, 5, 6 },//eat
                                          new int[] { 12, 12, 12, 12, 13, 12, 12, 12, 12, 12, 13, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12 },//tongue
                                          new int[] {9,9,9,6,5, 7, 5, 6, 7, 5, 7, 6, 5, 5, 6, 5, 7, 5, 6, 7, 5, 5, 5, 6, 7, 5, 7, 5, 6, 5, 7, 6, 5,5,5,5,5,5,6},//thinking
                                          new int[]{8,8,8,5, 6, 5, 7, 5, 6, 7, 5, 7, 6, 5, 5, 6, 5, 7, 5, 6, 7, 5, 5, 5, 6, 7, 5, 7, 5, 6, 5, 7, 6, 5,5,5,5,5,5,6},//twinkle
                                       new int[]{14,14,14,14,14,15,16,16,16,16,16,16,16,16,16,16,16,16,16,16,16,17,17,17,17,17,17,17,17,15,14,14,14,14},//glasses
                                         
                                      };


        /// <summary>
        /// Seconds per frame for each sequence, read once in the constructor.
        /// </summary>
        float[] AnimationSpeed = { .2f, .2f, .2f, .2f, .2f, .2f, .25f };

        public CutSceneAnimation(int Spritesheet, int animationnumber,float zoom)
        {
            this.zoom = zoom;
            this.animationnumber = animationnumber;
            // animationnumber must be 0 to 6 here.
            speed = AnimationSpeed[animationnumber];
            spritesheet = Global.ScreenManager.CutSceneCharacterSheet;
            LoadContent();
            // frameCount is one less than the sequence length, and Draw wraps modulo it, so
            // frameIndex runs from 0 to Length-2.
            frameCount = AnimationFrameArray[animationnumber].Length - 1;
        }

        private void LoadContent()
        {

        }

        /// <summary>
        /// Restarts at frame 0 of another sequence; the speed chosen in the constructor and the
        /// leftover time are kept.
        /// </summary>
        public void PlayAnimation(int animationnumber)
        {
            this.animationnumber = animationnumber;
            frameCount = AnimationFrameArray[animationnumber].Length - 1;
            frameIndex = 0;

        }



        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position)
        {

            time += (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Several frames may pass in one call: with speed 0.2 and 0.45 seconds built up, two
            // steps are taken and 0.05 remains.
            while (time > speed)
            {
                time -= speed;
                frameIndex = (frameIndex + 1) % frameCount;
            }

            int y = AnimationFrameArray[animationnumber][frameIndex];

            // Decoding 13 gives y 1 and x 13 - 10 = 3, so the source is at (240, 80); 5 gives y 0
            // and x 5, at (400, 0).
            if (y < 10)
                y = 0;
            while (y >= 10)
                y = y / 10;
            int x = AnimationFrameArray[animationnumber][frameIndex] - y * 10;


            Rectangle source = new Rectangle((x) * framesizex, y * framesizex, framesizex, framesizex);

            // Origin (20, 40) within the cell, drawn white at the constructor's zoom and depth 1.
            spriteBatch.Draw(spritesheet, position, source, Color.White, 0f, new Vector2(20, 40), zoom, SpriteEffects.None, 1);

        }
        /// <summary>
        /// Same stepping and decoding, with the caller's tint, flip, depth and zoom in place of the
        /// fixed ones.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, Color color, SpriteEffects spriteeffects, float depth, float zoom1)
        {

            time += (float)gameTime.ElapsedGameTime.TotalSeconds;

            while (time > speed)
            {
                time -= speed;
                frameIndex = (frameIndex + 1) % frameCount;
            }

            int y = AnimationFrameArray[animationnumber][frameIndex];

            if (y < 10)
                y = 0;
            while (y >= 10)
                y = y / 10;
            int x = AnimationFrameArray[animationnumber][frameIndex] - y * 10;


            Rectangle source = new Rectangle((x) * framesizex, y * framesizey, framesizex, framesizey);

            spriteBatch.Draw(spritesheet, position, source, color, 0f, new Vector2(20, 40), zoom1, spriteeffects, depth);

        }



    }
}
