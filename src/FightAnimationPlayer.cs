/*
 * Plays and draws frame-based sprite animations for a fighting character, with each animation's
 * timing, looping, follow-up, strike frame and sounds read from per-animation tables on a
 * FightAnimation. PlayAnimation must be called before Draw, because it stores the level and
 * animation and sets the frame count and looping flag. Draw then advances the clock and frame
 * index, and chains into the next animation when a non-looping one ends. It also sets the strike
 * flag, steps any spin, and draws a ground shadow, an optional separate pair of walking legs, and
 * the body frame from a grid of 40-pixel cells.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;
using System.Linq;

namespace TaskForce
{
    /// <summary>
    /// Because this is a struct, PlayAnimation and Draw change only the copy they are called on, so
    /// the owner must call them on a stored field, not on a copy.
    /// </summary>
    struct FightAnimationPlayer
    {
        //ID
        private Level level;

        FightAnimation animation;
        bool replacelegs;

        //Animation
        int playing;
        bool isLooping;

        //Prerendering
        int frameIndex;
        int legframeIndex;
        int framecount;

        int rotatestep;
        float rotateangle;

        public enum AnimationType { Idle, Walk, RightPunch, LeftPunch }

        bool strikeframe;
        bool frameindexreset;
        int strikeframenumber;
        bool endcombo;
        int leglevel;

        float speed;
        float zoom;
        float time;
        float legtime;

        public float HelicopterShadowYPos;
        public bool UsingHelicopterShadowYPos;

        public FightAnimation Animation
        {
            get { return animation; }
        }

        public bool IsLooping
        {
            get { return isLooping; }
        }

        public bool ReplaceLegs
        {
            get { return replacelegs; }
        }

        public bool StrikeFrame
        {
            get { return strikeframe; }
            set { strikeframe = value; }
        }

        public bool FrameIndexReset
        {
            get { return frameindexreset; }
            set { frameindexreset = value; }
        }

        public int StrikeFrameNumber
        {
            get { return strikeframenumber; }
            set { strikeframenumber = value; }
        }

        public int Playing
        {
            get { return playing; }
        }

        public int FrameIndex 
        {
            get { return frameIndex; }
        }

        public int LegFrameIndex
        {
            get { return legframeIndex; }
        }

        public float Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public float Zoom
        {
            get { return zoom; }
        }

        public Vector2 Origin
        {
            // Bottom-centre of the frame, so the position passed to Draw marks the character's
            // feet.
            get { return new Vector2(Animation.FrameWidth / 2f, Animation.FrameHeight); }
        }

        public Vector2 LegOrigin
        {
            // The leg strip is leglevel pixels tall, so this origin pins its bottom edge to the
            // draw position.
            get { return new Vector2((float)Animation.FrameWidth / 2, (float)leglevel); }
        }

        public Vector2 RotateOrigin
        {
            get { return new Vector2(Animation.FrameWidth / 2f, Animation.FrameHeight / 2f); }
        }

        public Vector2 ShadowOrigin
        {
            get { return new Vector2(10, 11); }
        }

        public void ResetStrikeFrame()
        {
            FrameIndexReset = false;
            StrikeFrame = false;
        }

        public void PlayAnimation(Level level, FightAnimation animation, int newanimation, bool combo, float speed)
        {
            // When the current animation is 148, any request other than 148 or 7 becomes 149, the
            // player's idle animation is reset to 0, and the pending music, if any, is started
            // once.
            if (playing == 148 && newanimation != 148 && newanimation != 7)
            {
                newanimation = 149;
                animation.Player.IdleAnimation = 0;

                if (Global.ScreenManager.StartMusicOnWakeUp)
                {
                    Global.ScreenManager.PlaySurge();
                    Global.ScreenManager.PlayFightSceneMediaPlayerMusic(1);
                    Global.ScreenManager.StartMusicOnWakeUp = false;
                }
            }

            if (newanimation == 10 && animation.Player.TestVanCollisions())
                newanimation = 9;

            // A speed of exactly 1 keeps the current speed unless none has been set yet. For
            // example, if the current speed is 2 and the call passes 1, the speed stays 2.
            if (this.speed == 0 || speed != 1)
                this.speed = speed;
            // Asking again for the running animation at the same zoom does nothing unless combo is
            // set. The zero-to-idle swap below runs after this check, so a request for 0 while
            // idle restarts the idle animation, unless the idle animation is itself 0.
            if (this.playing == newanimation && this.zoom == level.Zoom && !combo)
                return;
            animation.Player.IsDashing = false;
            replacelegs = false;
            if (newanimation == 0)
            {
                newanimation = animation.Player.IdleAnimation;
                this.speed = 1;
            }

            this.level = level;
            this.animation = animation;
            this.playing = newanimation;
            this.zoom = level.Zoom;
            this.framecount = Animation.AnimationFrameArray[playing].Length;
            this.isLooping = Animation.AnimationLooping[playing];
            this.rotatestep = 0;
            this.rotateangle = 0;
            this.frameindexreset = true;
            this.strikeframe = false;
            this.strikeframenumber = Animation.AnimationStrikeFrames[playing];
            // With combo set, the frame index and clock carry over, so the new animation continues
            // from the frame the old one had reached.
            if (!combo)
            {
                this.frameIndex = 0;
                this.time = 0;
            }
        }

        public void PlayAnimation(Level level, FightAnimation animation, int a, bool combo)
        {
            PlayAnimation(level, animation, a, combo, 1);
        }

        public void PlayAnimation(Level level, FightAnimation animation, int a)
        {
            PlayAnimation(level, animation, a, false, 1);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe, bool replegs, int leglevel)
        {
            replacelegs = replegs;
            this.leglevel = leglevel;

            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            // Process passing time.
            Vector2 origin = Origin;
            // The per-frame vertical offset is read before the frame advances, so it belongs to
            // the frame shown on the previous call.
            Vector2 spriteposition = position + new Vector2(0, animation.YDrawOffset[playing][FrameIndex]);


            // The clock stands still while either pause menu is showing, which freezes the
            // animation in place.
            if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
            {
                time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            }

            // Speed multiplies each frame's duration, so a larger value plays more slowly. With a
            // duration of 0.1 and a speed of 2, frames change every 0.2 seconds, and a long gap
            // advances several frames in one call.
            while (time > Animation.AnimationQualities[0][playing] * speed)
            {
                time -= Animation.AnimationQualities[0][playing] * speed;

                if (playing == 108 && frameIndex == 1)
                {
                    playing = 108;
                    Animation.Player.TestCount += 10;
                }


                // Advance the frame index; looping or clamping as appropriate.
                if (isLooping)
                {
                    frameIndex = (frameIndex + 1) % framecount;
                }
                else
                {
                    // When a non-looping animation reaches its last frame, it starts its follow-up
                    // from the table. That call resets time to 0, which ends this loop. If the
                    // follow-up is the same animation, the early return in PlayAnimation leaves it
                    // held on its last frame.
                    frameIndex = System.Math.Min(frameIndex + 1, framecount - 1);
                    if (FrameIndex == framecount - 1)
                    {
                        PlayAnimation(level, animation, Animation.AnimationPlayNext[playing]);
                        // The spin amount is read for the animation just started, so the follow-up
                        // decides whether rotation continues.
                        rotate = Animation.AnimationQualities[1][playing];
                    }
                }
                //if slamming
                if (rotate > 0)
                {
                    // The spin advances one of eight 45-degree steps per frame. The direction is
                    // reversed by mirroring and by the sign of rotate. Step 0 gives a full turn,
                    // which looks the same as no turn, and step 2 gives about 4.712 radians.
                    if (spriteEffects == SpriteEffects.None)
                        rotatestep++;
                    else rotatestep--;
                    if (rotatestep > 7)
                        rotatestep = 0;
                    if (rotatestep < 0)
                        rotatestep = 7;
                    rotateangle = 6.283f - 0.785375f * rotatestep;
                }
                else if (rotate < 0)
                {
                    if (spriteEffects != SpriteEffects.None)
                        rotatestep++;
                    else rotatestep--;
                    if (rotatestep > 7)
                        rotatestep = 0;
                    if (rotatestep < 0)
                        rotatestep = 7;
                    rotateangle = 6.283f - 0.785375f * rotatestep;
                }
                else
                {
                    rotateangle = 0;
                }
                // The frame index returns to 0 both when a loop wraps and when a new animation
                // starts, and ResetStrikeFrame clears this flag.
                if (FrameIndex == 0)
                    frameindexreset = true;
                if (Animation.PlaySound[playing][FrameIndex] > 0)
                    animation.Player.PlayAnimationSound(Animation.PlaySound[playing][FrameIndex]);
            }

            // The strike flag stays set until ResetStrikeFrame or the next PlayAnimation clears
            // it, so callers can read it after the frame has passed.
            if (frameIndex == strikeframenumber)
            {
                strikeframe = true;
            }

            // A spinning sprite pivots on its centre, so the draw point is raised by half the
            // scaled frame height. This position replaces the one that used the vertical offset.
            if (rotate != 0)
            {
                origin = RotateOrigin;
                spriteposition = new Vector2(position.X, position.Y - RotateOrigin.Y * zoom);
            }


            int framenumber;

            // A freeze frame only changes the image drawn, and the animation clock still advances
            // underneath it.
            if (freezeframe > -1)
            {
                framenumber = freezeframe;
            }
            else
            {
                // A negative table entry draws the frame with that number mirrored, by flipping
                // the requested facing.
                if (Animation.AnimationFrameArray[playing][frameIndex] < 0)
                {
                    framenumber = Animation.AnimationFrameArray[playing][frameIndex] * -1;
                    if (spriteEffects == SpriteEffects.None)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else spriteEffects = SpriteEffects.None;

                }
                else
                {
                    framenumber = Animation.AnimationFrameArray[playing][frameIndex];
                }
            }

            // The frame number is split into a grid row and column of 40-pixel cells. For example,
            // 23 gives row 2 and column 3, so the source rectangle is (120, 80, 40, 40), and 7
            // gives row 0 and column 7.
            int a = framenumber;
            if (a < 10)
                a = 0;
            while (a >= 10)
                a /= 10;
            int lowerdigit = framenumber - a * 10;
            Rectangle source = new Rectangle(lowerdigit * 40, a * 40, 40, 40);

            // On the special truck level, the shadow is drawn only while the player is inside the
            // given position box. Its depth is just below the player's Y.
            if (!Animation.Player.FightScene.SpecialTruckLevel || (Animation.Player.Position.X > 22f && Animation.Player.Position.X < 295f && Animation.Player.Position.Y > 77f && Animation.Player.Position.Y < 106f))
            {
                // A helicopter shadow stays at the Y captured by SetHelicopterShadowPosition,
                // while the normal shadow follows the player's current Y.
                if (UsingHelicopterShadowYPos)
                {
                    // Shadow Image: 30 by 11 
                    // Zoom: Half of it because it's not the full screen and the shadow in our sprite sheet is much bigger than the character.
                    // X offset is adjusted from where the feet
                    spriteBatch.Draw(Animation.ShadowTexture, new Vector2(position.X, HelicopterShadowYPos), Animation.ShadowSource, Color.White, 0, ShadowOrigin, zoom / 2f, SpriteEffects.None, Animation.Player.Position.Y - 1f);
                }
                else
                {
                    // Shadow Image: 30 by 11 
                    // Zoom: Half of it because it's not the full screen and the shadow in our sprite sheet is much bigger than the character.
                    // X offset is adjusted from where the feet
                    spriteBatch.Draw(Animation.ShadowTexture, new Vector2(position.X, Animation.Player.Position.Y), Animation.ShadowSource, Color.White, 0, ShadowOrigin, zoom / 2f, SpriteEffects.None, Animation.Player.Position.Y - 1f);
                }
            }
            if (replacelegs)
            {
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    legtime += (float)gameTime.ElapsedGameTime.TotalSeconds;
                }

                // The legs use their own clock and the walk animation's frame duration, and they
                // always cycle through four frames. This happens regardless of the body animation
                // and its speed.
                while (legtime > Animation.AnimationQualities[0][AnimationType.Walk.GetHashCode()])
                {
                    legtime -= Animation.AnimationQualities[0][AnimationType.Walk.GetHashCode()];

                    // Advance the frame index; looping or clamping as appropriate.
                    legframeIndex = (legframeIndex + 1) % 4;
                }
                // The body frame is cut short by leglevel pixels at the bottom. The legs come from
                // the bottom leglevel pixels of a walk frame and are drawn first, with the same
                // rotation, zoom and facing.
                source = new Rectangle(lowerdigit * 40, a * 40, 40, 40 - leglevel);
                Rectangle source2 = new Rectangle(Animation.AnimationFrameArray[(int)AnimationType.Walk][legframeIndex] * 40, 40 - leglevel, 40, leglevel);

                // Draw the current frame.
                spriteBatch.Draw(Animation.Texture, spriteposition, source2, color, rotateangle, LegOrigin, zoom, spriteEffects, layer);
            }
            // Draw the current frame.
            spriteBatch.Draw(Animation.Texture, spriteposition, source, color, rotateangle, origin, zoom, spriteEffects, layer);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            // Draws without replacing the legs and keeps the stored leg height.
            Draw(gameTime, spriteBatch, position, spriteEffects, color, rotate, layer, freezeframe, false, leglevel);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
        {
            // Draws untinted and unrotated at layer 0, following the animation's own frames.
            Draw(gameTime, spriteBatch, position, spriteEffects, Color.White, 0, 0, -1);
        }

        public void SetHelicopterShadowPosition()
        {
            // Captures the player's current Y once, so later shadows stay at that height until the
            // flag is cleared elsewhere.
            HelicopterShadowYPos = Animation.Player.Position.Y;
            UsingHelicopterShadowYPos = true;
        }
    }
}
