/*
 * Animates and draws a person built from separate leg, flesh, body and head sprites, each cut from
 * shared sprite sheets using per-frame tables in Global.AnimationManager. PlayAnimation selects an
 * animation index and resets the timing state. Each Draw or Draw2 call then adds the elapsed time,
 * steps through frames at the animation's rate, chains to a follow-up or idle animation when a
 * non-looping one ends, and picks source rectangles and offsets for the current frame. Draw
 * produces the normal layered figure, while Draw2 adds a shadow plus tinted, jittered overlays
 * whose alpha comes from the person's FightScene.
 */
using System;
using System.Linq;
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
    /// Because this is a struct, the frame index, timers and flags that Draw changes persist only
    /// when Draw is called on the stored variable or field itself, not on a copy of it.
    /// </summary>
    internal struct PersonAnimationPlayerTool
    {
        #region Enum

        /// <summary>
        /// Idle, Walk, RightPunch and LeftPunch take the values 0 to 3 in declaration order.
        /// </summary>
        public enum AnimationType
        {
            Idle,
            Walk,
            RightPunch,
            LeftPunch,
        }

        #endregion

        #region Properties

        public PersonAnimation Animation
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
        /// <summary>
        /// Set to true by Draw when playback reaches the animation's strike frame, and cleared by
        /// PlayAnimation, so callers can read it and then reset it through the setter.
        /// </summary>
        public bool StrikeFrame
        {
            get { return strikeframe; }
            set { strikeframe = value; }
        }
        /// <summary>
        /// Set to true by PlayAnimation and whenever frame stepping wraps to index 0, then left for
        /// the caller to read and clear.
        /// </summary>
        public bool FrameIndexReset
        {
            get { return frameindexreset; }
            set { frameindexreset = value; }
        }
        /// <summary>
        /// Index of the current animation, used as the row into every per-animation table in
        /// Global.AnimationManager.
        /// </summary>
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
        public float Zoom
        {
            get { return zoom; }
        }
        public Vector2 Origin
        {
            get { return new Vector2(this.Animation.FrameWidth / 2.0f, this.Animation.FrameWidth); }
        }
        /// <summary>
        /// Centred horizontally and two pixels above the bottom edge of a leg cell, so scaling and
        /// rotation pivot near the feet.
        /// </summary>
        public Vector2 LegsOrigin
        {
            get { return new Vector2((this.Animation.LegSize.X / 2.0f), (this.Animation.LegSize.Y - 2)); }
        }
        public Vector2 HeadOrigin
        {
            get { return new Vector2((this.Animation.HeadSize.X / 2.0f), (this.Animation.HeadSize.Y / 2.0f)); }
        }
        /// <summary>
        /// Centred horizontally and 2.5 pixels above the bottom of a body cell; the flesh layer
        /// uses the same origin so both layers stay aligned.
        /// </summary>
        public Vector2 BodyOrigin
        {
            get { return new Vector2(this.Animation.BodySize.X / 2.0f, (float)(this.Animation.BodySize.Y - 2.5)); }
        }
        /// <summary>
        /// A fixed pivot for the shadow sprite drawn by Draw2, independent of the animation's
        /// sizes.
        /// </summary>
        public Vector2 ShadowOrigin
        {
            get { return new Vector2(10, 11); }
        }
        public Vector2 LegOrigin
        {
            get { return new Vector2(this.Animation.FrameWidth / 2.0f, 30); }
        }
        /// <summary>
        /// Centre of the full frame; Draw uses its Y value to raise the figure while the spin
        /// rotation is active.
        /// </summary>
        public Vector2 RotateOrigin
        {
            get { return new Vector2(this.Animation.FrameWidth / 2.0f, this.Animation.FrameHeight / 2.0f); }
        }

        #endregion

        #region Fields

        private Level level;
        private PersonAnimation animation;
        private float headrotateangle;
        private Rectangle headsource;
        private Vector2 headdrawposition;
        private Vector2 bodydrawposition;
        private Rectangle bodysource;
        private Rectangle fleshsource;
        private Rectangle legsource;
        private bool isLooping;
        private bool replacelegs;
        private bool strikeframe;
        private bool frameindexreset;
        private int playing;
        private int frameIndex;
        private int legframeIndex;
        /// <summary>
        /// Number of entries in the frame table for the playing animation, cached by PlayAnimation
        /// for wrapping and clamping the frame index.
        /// </summary>
        private int framecount;
        /// <summary>
        /// Spin position from 0 to 7, advanced once per frame step while Draw is called with a
        /// positive rotate value.
        /// </summary>
        private int rotatestep;
        private float rotateangle;
        /// <summary>
        /// 1 when drawn unflipped and -1 when mirrored; multiplies the horizontal offsets so they
        /// mirror along with the sprite.
        /// </summary>
        private int direction;
        private float zoom;
        private float size;
        private float time;
        private float legtime;
        private Color headcolor;
        private Color fleshcolor;
        private Color bodycolor;
        private Color legcolor; 

        #endregion

        /// <summary>
        /// Starts playing the specified animation from its first frame. Whether it loops is taken from the animation manager.
        /// </summary>
        /// <param name="a">The animation number as numbered in the animation manager.</param>
        public void PlayAnimation(Level level, PersonAnimation animation, int a)
        {
            // Every field that drives frame stepping is reset, so switching animations always
            // restarts from frame 0 with no leftover time or pending strike flag.
            replacelegs = false;
            this.level = level;
            this.animation = animation;
            playing = a;
            frameIndex = 0;
            time = 0.0f;
            legtime = 0.0f;
            zoom = 1.0f;
            size = 0.0f;
            // The index a must be valid in AnimationFrameArray and AnimationLooping, and in the
            // other per-animation tables that Draw reads with the same index.
            framecount = Global.AnimationManager.AnimationFrameArray[playing].Length;
            isLooping = Global.AnimationManager.AnimationLooping[playing];
            strikeframe = false;
            rotatestep = 0;
            rotateangle = 0.0f;
            // Frame 0 counts as a reset, so callers watching FrameIndexReset see the new animation
            // start.
            frameindexreset = true;
        }

        /// <summary>
        /// Draws the animation for this Actor instance.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe, bool replegs)
        {
            // PlayAnimation must be called before any Draw, since it supplies the animation whose
            // sizes, colours and sheets are read below.
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;

            // The per-frame vertical offset from YDrawOffset lifts or lowers the whole figure for
            // the current frame index.
            Vector2 adjustbody = position + new Vector2(0, (float)Global.AnimationManager.YDrawOffset[playing][FrameIndex]);

            float layercorrect = 0.001f;

            // Any tint other than white recolours only the head and flesh layers; body and legs
            // always keep the animation's own colours.
            if (color != Color.White)
            {
                this.headcolor = color;
                this.fleshcolor = color;
                this.bodycolor = this.Animation.BodyColor;
                this.legcolor = this.Animation.LegColor;
            }
            else
            {
                this.headcolor = this.Animation.HeadColor;
                this.fleshcolor = this.Animation.FleshColor;
                this.bodycolor = this.Animation.BodyColor;
                this.legcolor = this.Animation.LegColor;
            }

            // Time accumulates across calls, so frame rate does not depend on how often Draw runs.
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Frame interval is the global rate for this animation times the person's own speed
            // variation; the loop steps one frame per full interval, so a long pause can advance
            // several frames in one call. For example, an interval of 0.1 with 0.25 accumulated
            // steps twice and keeps 0.05.
            while (time > Global.AnimationManager.AnimationQualities[0][playing] * this.Animation.AnimationSpeedVariation[playing])
            {
                time -= Global.AnimationManager.AnimationQualities[0][playing] * this.Animation.AnimationSpeedVariation[playing];
                if (IsLooping)
                {
                    // Looping animations wrap, so with 6 frames index 5 steps to 0.
                    frameIndex = ((frameIndex + 1) % this.framecount);
                }
                else
                {
                    // Non-looping animations clamp to the last index, and on reaching it switch at
                    // once to AnimationPlayNext (0 meaning none) or to the person's idle
                    // animation.
                    frameIndex = Math.Min(frameIndex + 1, this.framecount - 1);
                    if (frameIndex == this.framecount - 1)
                    {
                        if (Global.AnimationManager.AnimationPlayNext[playing] != 0)
                        {
                            // PlayAnimation resets time to zero, so with a positive interval the
                            // loop ends after this pass, and the checks below run against the new
                            // animation at frame 0.
                            PlayAnimation(level, animation, Global.AnimationManager.AnimationPlayNext[playing]);
                        }
                        else
                        {
                            PlayAnimation(level, animation, Animation.Person.IdleAnimation);
                        }
                    }
                }

                // While rotate is positive the spin advances one eighth of a turn per frame step,
                // forward when unflipped and backward when mirrored, wrapping between 0 and 7.
                if (rotate > 0.0f)
                {
                    if (spriteEffects == SpriteEffects.None)
                    {
                        rotatestep += 1;
                    }
                    else
                    {
                        rotatestep -= 1;
                    }
                    if (rotatestep > 7)
                    {
                        rotatestep = 0;
                    }
                    if (rotatestep < 0)
                    {
                        rotatestep = 7;
                    }
                    // Step 0 gives 6.283 and step 7 gives 6.283 - 5.497625 = 0.785375, so the
                    // eight steps cover one full turn.
                    rotateangle = 6.283f - 0.785375f * (float)rotatestep;
                }
                else
                {
                    rotateangle = 0.0f;
                }

                // Only raises the flag; it stays true until PlayAnimation or a caller clears it.
                if (frameIndex == Global.AnimationManager.AnimationStrikeFrames[playing])
                {
                    strikeframe = true;
                }

                // A positive sound id for the frame just entered is played through the person each
                // time that frame is stepped into, not on every draw.
                if (Global.AnimationManager.PlaySound[playing][FrameIndex] > 0)
                {
                    animation.Person.PlayAnimationSound
                        (Global.AnimationManager.PlaySound[playing][FrameIndex]);
                }

                if (frameIndex == 0)
                {
                    frameindexreset = true;
                }
            }

            // While spinning, the figure is raised by half the frame height and the per-frame
            // YDrawOffset is not applied.
            if (rotate > 0.0f)
            {
                Vector2 origin2 = RotateOrigin;

                adjustbody = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int framenumber;
            // A freezeframe of 0 or more bypasses the frame table and draws that framework row
            // directly, while timing, strike and sound handling above still advance.
            if (freezeframe > -1)
            {
                framenumber = freezeframe;
            }
            else
            {
                // A negative table entry reuses frame number |entry| drawn mirrored, e.g. -5 draws
                // frame 5 with the flip toggled.
                if (Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] < 0)
                {
                    framenumber = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] * -1;

                    if (spriteEffects == SpriteEffects.None)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else
                        spriteEffects = SpriteEffects.None;
                }
                else
                {
                    framenumber = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex];
                }
            }

            // Column 3 of the frame framework picks the body cell on a grid 20 cells wide: values
            // below 20 are row 0, below 40 row 1, otherwise row 2, and the column is the
            // remainder, so 47 gives row 2, column 7.
            int vframe = Global.AnimationManager.FourPanelFrameFramework[framenumber][3];
            if (vframe < 20)
            {
                vframe = 0;
            }
            else if (vframe < 40)
            {
                vframe = 1;
            }
            else
            {
                vframe = 2;
            }
            int hframe = Global.AnimationManager.FourPanelFrameFramework[framenumber][3] - (vframe * 20);

            // Direction is taken after any flip toggle above, so mirrored table frames also mirror
            // their offsets.
            if (spriteEffects == SpriteEffects.None)
            {
                direction = 1;
            }
            else
            {
                direction = -1;
            }

            // Heads sit in a single row starting at the animation's head top-left, with column 6
            // of the framework choosing the cell.
            headsource = new Rectangle((int)animation.headtopleft.X + Global.AnimationManager.FourPanelFrameFramework[framenumber][6] * (int)this.Animation.HeadSize.X, (int)animation.headtopleft.Y, (int)this.Animation.HeadSize.X, (int)this.Animation.HeadSize.Y);

            // Body and flesh share the same row and column, cut from their own top-left positions,
            // so both layers show matching poses.
            bodysource = new Rectangle((int)animation.bodytopleft.X + hframe * (int)this.Animation.BodySize.X, (int)animation.bodytopleft.Y + vframe * (int)this.Animation.BodySize.Y, (int)this.Animation.BodySize.X, (int)this.Animation.BodySize.Y);

            // Legs also sit in one row, with column 0 choosing the cell.
            legsource = new Rectangle((int)animation.legtopleft.X + Global.AnimationManager.FourPanelFrameFramework[framenumber][0] * (int)this.Animation.LegSize.X, (int)animation.legtopleft.Y, (int)this.Animation.LegSize.X, (int)this.Animation.LegSize.Y);

            fleshsource = new Rectangle((int)animation.fleshtopleft.X + hframe * (int)this.Animation.BodySize.X, (int)animation.fleshtopleft.Y + vframe * (int)this.Animation.BodySize.Y, (int)this.Animation.BodySize.X, (int)this.Animation.BodySize.Y);

            // Column 9 is scaled by about π/180 and by direction, so an entry of 90 tilts the head
            // roughly 1.571 radians, and the other way when mirrored.
            this.headrotateangle = (0.017452778f * Global.AnimationManager.FourPanelFrameFramework[framenumber][9] * direction);

            // Head position combines a size-type offset (columns 14 and 15 of the type framework
            // for Animation.Size), the animation's own head offset, and the frame offset in
            // columns 7 and 8 scaled by the size factors; only the frame's X part is mirrored.
            this.headdrawposition = adjustbody + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[this.Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[this.Animation.Size][15]) + this.Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[framenumber][7] * direction * this.Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[framenumber][8] * this.Animation.SizeFactorY));

            // Body position is the frame offset in columns 4 and 5, with X mirrored and both
            // scaled by the size factors.
            this.bodydrawposition = adjustbody + new Vector2(Global.AnimationManager.FourPanelFrameFramework[framenumber][4] * direction * this.Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[framenumber][5] * this.Animation.SizeFactorY);

            // The four layers go at increasing depths above the layer argument (legs +0.0013,
            // flesh +0.0015, body +0.0017, head +0.0019), keeping the draw order legs, flesh,
            // body, head within one person.
            spriteBatch.Draw(Global.ScreenManager.LegSheet[this.Animation.LegSheetNumber], adjustbody + new Vector2(Global.AnimationManager.FourPanelFrameFramework[framenumber][1] * direction, 0), legsource, this.legcolor, this.rotateangle, this.LegsOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0003f + layercorrect);

            spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.FleshSheetNumber], this.bodydrawposition, fleshsource, this.fleshcolor, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0005f + layercorrect);

            spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.BodySheetNumber], this.bodydrawposition, bodysource, this.bodycolor, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0007f + layercorrect);

            // The head is drawn at scale 1 with its own tilt, while the other layers use zoom
            // times SizeFactorX and the spin angle.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[this.Animation.HeadSheetNumber], this.headdrawposition, headsource, this.headcolor, this.headrotateangle, this.HeadOrigin, 1.0f, spriteEffects, layer + 0.0009f + layercorrect);
        }
        /// <summary>
        /// Forwards with replegs set to false.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            Draw(gameTime, spriteBatch, position, spriteEffects, color, rotate, layer, freezeframe, false);
        }
        /// <summary>
        /// Untinted, unrotated, at layer 0 and following the frame table.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
        {
            Draw(gameTime, spriteBatch, position, spriteEffects, Color.White, 0f, 0f, -1);
        }

        /// <summary>
        /// Steps frames and builds offsets like Draw, but splits body rows only in two (values
        /// below 20 are row 0, all others row 1, so 47 gives row 1, column 27), cuts sources from
        /// the sheet origin rather than the animation's top-left positions, and plays no frame
        /// sounds.
        /// </summary>
        public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;

            Vector2 adjustbody = position + new Vector2(0, (float)Global.AnimationManager.YDrawOffset[playing][FrameIndex]);

            // The shadow is anchored at the unadjusted position, so it ignores the per-frame and
            // spin lifts applied to the figure.
            Vector2 adjustbodyshadow = position;

            if (color != Color.White)
            {
                this.headcolor = color;
                this.fleshcolor = color;
                this.bodycolor = this.Animation.BodyColor;
                this.legcolor = this.Animation.LegColor;
            }
            else
            {
                this.headcolor = this.Animation.HeadColor;
                this.fleshcolor = this.Animation.FleshColor;
                this.bodycolor = this.Animation.BodyColor;
                this.legcolor = this.Animation.LegColor;
            }

            time += (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Same timing, chaining and spin rules as Draw; see the comments there.
            while (time > Global.AnimationManager.AnimationQualities[0][playing] * this.Animation.AnimationSpeedVariation[playing])
            {
                time -= Global.AnimationManager.AnimationQualities[0][playing] * this.Animation.AnimationSpeedVariation[playing];
                if (IsLooping)
                {
                    frameIndex = ((frameIndex + 1) % this.framecount);
                }
                else
                {
                    frameIndex = Math.Min(frameIndex + 1, this.framecount - 1);
                    if (frameIndex == this.framecount - 1)
                    {
                        if (Global.AnimationManager.AnimationPlayNext[playing] != 0)
                        {
                            PlayAnimation(level, animation, Global.AnimationManager.AnimationPlayNext[playing]);
                        }
                        else
                        {
                            PlayAnimation(level, animation, Animation.Person.IdleAnimation);
                        }
                    }
                }

                if (rotate > 0.0f)
                {
                    if (spriteEffects == SpriteEffects.None)
                    {
                        rotatestep += 1;
                    }
                    else
                    {
                        rotatestep -= 1;
                    }
                    if (rotatestep > 7)
                    {
                        rotatestep = 0;
                    }
                    if (rotatestep < 0)
                    {
                        rotatestep = 7;
                    }
                    rotateangle = 6.283f - 0.785375f * (float)rotatestep;
                }
                else
                {
                    rotateangle = 0.0f;
                }

                if (frameIndex == Global.AnimationManager.AnimationStrikeFrames[playing])
                {
                    strikeframe = true;
                }

                if (frameIndex == 0)
                {
                    frameindexreset = true;
                }
            }

            if (rotate > 0.0f)
            {
                Vector2 origin2 = RotateOrigin;

                adjustbody = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int framenumber;
            if (freezeframe > -1)
            {
                framenumber = freezeframe;
            }
            else
            {
                if (Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] < 0)
                {
                    framenumber = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] * -1;

                    if (spriteEffects == SpriteEffects.None)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else
                        spriteEffects = SpriteEffects.None;
                }
                else
                {
                    framenumber = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex];
                }
            }

            int vframe = Global.AnimationManager.FourPanelFrameFramework[framenumber][3];
            if (vframe < 20)
            {
                vframe = 0;
            }
            else
            {
                vframe = 1;
            }
            int hframe = Global.AnimationManager.FourPanelFrameFramework[framenumber][3] - (vframe * 20);

            if (spriteEffects == SpriteEffects.None)
            {
                direction = 1;
            }
            else
            {
                direction = -1;
            }

            // Source rectangles here start at the sheet's top-left corner, so these sheets need
            // their cells packed from (0, 0).
            headsource = new Rectangle(Global.AnimationManager.FourPanelFrameFramework[framenumber][6] * (int)this.Animation.HeadSize.X, 0, (int)this.Animation.HeadSize.X, (int)this.Animation.HeadSize.Y);

            bodysource = new Rectangle(hframe * (int)this.Animation.BodySize.X, vframe * (int)this.Animation.BodySize.Y, (int)this.Animation.BodySize.X, (int)this.Animation.BodySize.Y);

            Rectangle legsource = new Rectangle(Global.AnimationManager.FourPanelFrameFramework[framenumber][0] * (int)this.Animation.LegSize.X, 0, (int)this.Animation.LegSize.X, (int)this.Animation.LegSize.Y);

            this.headrotateangle = (0.017452778f * Global.AnimationManager.FourPanelFrameFramework[framenumber][9] * direction);

            this.headdrawposition = adjustbody + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[this.Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[this.Animation.Size][15]) + this.Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[framenumber][7] * direction * this.Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[framenumber][8] * this.Animation.SizeFactorY));

            this.bodydrawposition = adjustbody + new Vector2(Global.AnimationManager.FourPanelFrameFramework[framenumber][4] * direction * this.Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[framenumber][5] * this.Animation.SizeFactorY);

            // The shadow is drawn untinted, never rotated or mirrored, at half the current zoom.
            spriteBatch.Draw(this.Animation.ShadowTexture, adjustbodyshadow, this.Animation.ShadowSource, Color.White, 0f, this.ShadowOrigin, this.zoom / 2.0f, SpriteEffects.None, layer + 0.0009f);

            //Draw Legs
            spriteBatch.Draw(Global.ScreenManager.LegSheet[this.Animation.LegSheetNumber], adjustbody, legsource, this.Animation.LegColor2, rotateangle, this.LegsOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.009f);

            // All four channels take the same byte from TheyLiveAlpha, giving a grey whose opacity
            // follows that value.
            Color color2 = new Color((byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha);

            // Non-riot-cop figures get a black flesh silhouette plus a TheyLive body overlay; the
            // overlay is nudged by (75 - r) / 50 horizontally and (50 - r) / 100 vertically using
            // a fresh random value r for each axis, so r = 60 shifts it 0.3 pixels right.
            if (!Animation.Person.IsRiotCop)
            {
                spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.FleshSheetNumber], this.bodydrawposition, bodysource, Color.Black, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0095f);
                spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.BodySheetNumberTheyLive], this.bodydrawposition + new Vector2((75 - Animation.Person.FightScene.GetRandom()) / 50.0f, (50 - Animation.Person.FightScene.GetRandom()) / 100.0f), bodysource, color2, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0099f);
            }

            // The regular body uses the second body colour at the same depth as the TheyLive
            // overlays.
            spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.BodySheetNumber], this.bodydrawposition, bodysource, this.Animation.BodyColor2, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0099f);
            // The TheyLive head is drawn at scale 1.25, jittered by (50 - r) / 100 on each axis,
            // and at layer + 0.02 so it stays above every body layer.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[this.Animation.HeadSheetNumberTheyLive], this.headdrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100.0f, (50 - Animation.Person.FightScene.GetRandom()) / 100.0f), headsource, color2, this.headrotateangle, this.HeadOrigin, 1.25f, spriteEffects, layer + 0.02f); 

            // Riot cops get a tinted flesh layer scaled by zoom plus size, which PlayAnimation
            // sets to 0, at layer + 0.011.
            if (Animation.Person.IsRiotCop)
            {
                spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.FleshSheetNumber], this.bodydrawposition, bodysource, this.fleshcolor, this.rotateangle, this.BodyOrigin, this.zoom + size, spriteEffects, layer + 0.011f);
            }
            // A final TheyLive body overlay is drawn for every figure with its own smaller jitter,
            // at the same depth as the body.
            spriteBatch.Draw(Global.ScreenManager.BodySheet[this.Animation.BodySheetNumberTheyLive], this.bodydrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100.0f, (50 - Animation.Person.FightScene.GetRandom()) / 100.0f), bodysource, color2, this.rotateangle, this.BodyOrigin, this.zoom * this.Animation.SizeFactorX, spriteEffects, layer + 0.0099f);
        }
    }
}
