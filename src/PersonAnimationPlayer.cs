/*
 * Animates and draws a multi-part character sprite (shadow, legs, flesh, body and head) from frame
 * tables in Global.AnimationManager and sprite sheets in Global.ScreenManager. PlayAnimation picks
 * an animation id and resets the timing state. The Draw overloads, Draw2 and Draw2Old add elapsed
 * game time, step frameIndex at a per-animation interval, and chain to a follow-up or idle
 * animation when a non-looping one ends; along the way they raise StrikeFrame and FrameIndexReset.
 * Each draw maps the current frame to a FourPanelFrameFramework row whose columns give source
 * cells, offsets and head tilt, then issues SpriteBatch.Draw calls per part at staggered layer
 * depths. Because this is a struct, frame progress persists only when the caller calls through a
 * stored variable or field, not through a copy.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace TaskForce
{
    /// <summary>
    /// Controls playback of an Animation.
    /// </summary>
    struct PersonAnimationPlayer
    {
        /// <summary>
        /// Stored by PlayAnimation so the draw loops can call PlayAnimation again with the same
        /// level when they chain to the next animation.
        /// </summary>
        Level level;

        /// <summary>
        /// Animation life from animation manager
        /// </summary>
        public PersonAnimation Animation
        {
            get { return animation; }
        }
        /// <summary>
        /// Set only by PlayAnimation; on a fresh struct it is null, and every draw method throws
        /// NotSupportedException in that case.
        /// </summary>
        PersonAnimation animation;

        /// <summary>
        /// Per-part source rectangles, positions and head tilt are rebuilt on every draw call from
        /// the current frame row; they are held as fields but carry no meaning between calls.
        /// </summary>
        float headrotateangle;
        Rectangle headsource;
        Vector2 headdrawposition;
        Vector2 bodydrawposition;
        Rectangle bodysource;
        /// <summary>
        /// Written only by Draw2, which uses it for the translucent body overlay.
        /// </summary>
        Rectangle bodysourcetheylive;
        Rectangle fleshsource;
        Rectangle legsource;
        bool isLooping;
        /// <summary>
        /// Whether the playing animation loops
        /// </summary>
        public bool IsLooping { get { return isLooping; } }

        /// <summary>
        /// PlayAnimation clears this on every accepted animation change.
        /// </summary>
        bool replacelegs;
        /// <summary>
        /// Whether the legs are replaced
        /// </summary>
        public bool ReplaceLegs { get { return replacelegs; } }

        /// <summary>
        /// Latched true by the frame-stepping loops when frameIndex reaches
        /// AnimationStrikeFrames[playing]; only PlayAnimation or the setter clear it, so a caller
        /// reading it must reset it itself to detect the next strike.
        /// </summary>
        bool strikeframe;
        /// <summary>
        /// Sees if animation is at the striketime
        /// </summary>
        public bool StrikeFrame { get { return strikeframe; } set { strikeframe = value; } }

        /// <summary>
        /// Set true both by PlayAnimation and whenever stepping lands on frame 0, so a looping
        /// animation raises it once per cycle.
        /// </summary>
        bool frameindexreset;
        /// <summary>
        /// Sees if the frameindex has been reset to zero and set it to false if needed again
        /// </summary>
        public bool FrameIndexReset { get { return frameindexreset; } set { frameindexreset = value; } }

        /// <summary>
        /// Type of animation playing
        /// </summary>
        public int Playing { get { return playing; } }
        /// <summary>
        /// Animation id used as the index into every per-animation table (frame arrays, looping
        /// flags, speeds, sounds, strike frames). A fresh struct starts at 0.
        /// </summary>
        int playing;

        /// <summary>
        /// Index of the playing animation frames
        /// </summary>
        public int FrameIndex { get { return frameIndex; } }
        /// <summary>
        /// Position within AnimationFrameArray[playing]; its value is a table index, not a sprite
        /// frame number.
        /// </summary>
        int frameIndex;

        /// <summary>
        /// Index of the playing animation frames for legs
        /// </summary>
        public int LegFrameIndex { get { return legframeIndex; } }
        int legframeIndex;

        /// <summary>
        /// Cached length of AnimationFrameArray[playing], taken when the animation starts.
        /// </summary>
        int framecount;
        /// <summary>
        /// Spin step kept in 0..7 while rotation is requested; each step is one eighth of a turn.
        /// </summary>
        int rotatestep;
        float rotateangle;
        /// <summary>
        /// +1 when drawing unflipped, -1 when flipped; it multiplies every horizontal per-frame
        /// offset so the parts mirror with the sprite.
        /// </summary>
        int direction;

        /// <summary>
        /// Hacky offset held shadows by 1/2 character verically 
        /// </summary>
        public int heldShadowOffset { get { return heldshadowoffset; } set { heldshadowoffset = value; } }
        /// <summary>
        /// Subtracted from the shadow's Y position in Draw and RenderFrame, on top of the person's
        /// PositionZ.
        /// </summary>
        int heldshadowoffset;

        /// <summary>
        /// Copied from level.Zoom in PlayAnimation and used as the base scale for legs, flesh, body
        /// and shadow.
        /// </summary>
        float zoom;
        /// <summary>
        /// Drawing scale
        /// </summary>
        public float Zoom { get { return zoom; } }

        /// <summary>
        /// Reset to 0 by PlayAnimation; it is added to zoom only for the riot-cop flesh layer.
        /// </summary>
        float size;
        /// <summary>
        /// Seconds accumulated toward the next frame step; the draw loops subtract one frame
        /// interval per step, so leftover time carries into the next call.
        /// </summary>
        float time;
        float legtime;

        /// <summary>
        /// Drawing origin
        /// </summary>
        public Vector2 Origin
        {
            get { return new Vector2(Animation.FrameWidth / 2.0f, Animation.FrameWidth); }
        }

        /// <summary>
        /// Drawing origin
        /// </summary>
        public Vector2 LegsOrigin
        {
            // The leg pivot sits horizontally centred, 2 pixels above the bottom of the leg cell;
            // e.g. a 20x30 cell gives (10, 28).
            get { return new Vector2(Animation.LegSize.X / 2.0f, Animation.LegSize.Y - 2); }
        }

        /// <summary>
        /// Drawing origin
        /// </summary>
        public Vector2 HeadOrigin
        {
            get 
            { 
                // The head pivots on its centre, which keeps headrotateangle tilting it in place;
                // a 16x16 cell gives (8, 8).
                return new Vector2(Animation.HeadSize.X/2.0f, Animation.HeadSize.Y/2.0f); 
            }
        }

        /// <summary>
        /// Drawing origin
        /// </summary>
        public Vector2 BodyOrigin
        {
            // The body pivot is horizontally centred, 2.5 pixels above the cell bottom, so the
            // body is anchored near its lower edge.
            get { return new Vector2(Animation.BodySize.X / 2.0f, Animation.BodySize.Y - 2.5f); }
        }
        public Vector2 ShadowOrigin
        {
            // A fixed pivot in shadow-source pixels that does not depend on
            // Animation.ShadowSource's size.
            get { return new Vector2(10, 11); }
        }
        public Vector2 LegOrigin
        {
            get { return new Vector2(Animation.FrameWidth / 2.0f, 30); }
        }
        /// <summary>
        /// Drawing origin
        /// </summary>
        public Vector2 RotateOrigin
        {
            // Only its Y (half the frame height) is used: it lifts the draw position when rotation
            // is requested.
            get { return new Vector2(Animation.FrameWidth / 2.0f, Animation.FrameHeight / 2.0f); }
        }

        /// <summary>
        /// Tints chosen per draw call from the passed colour or from the animation's own colours.
        /// </summary>
        Color headcolor;
        Color fleshcolor;
        Color bodycolor;
        Color legcolor;

        /// <summary>
        /// Good for drawing order
        /// </summary>
        public int PersonNumber { get { return personnumber; } set { personnumber = value; } }
        /// <summary>
        /// Multiplied by 0.001 in Draw to give each person a separate layer-depth band.
        /// </summary>
        int personnumber;

        /// <summary>
        /// Members take the values 0 to 3 in order; PlayAnimation takes a plain int id, so a cast
        /// is needed to pass one.
        /// </summary>
        public enum AnimationType
        {
            Idle,
            Walk,
            RightPunch,
            LeftPunch
        }

        /// <summary>
        /// Begins playing the specified animation.
        /// </summary>
        public void PlayAnimation(Level level, PersonAnimation animation, int a)
        {
            // Restarting the same animation is ignored only when zoom also matches the level's
            // zoom, which is stored below.
            if (playing == a & zoom == level.Zoom)
                return;

            // Switching away from animation 55 first asks the person to destroy its held cocktail.
            if (playing == 55)
                Animation.Person.DestroyHeldCocktail();

            // While animation 73 is playing, this method refuses every change. This includes the
            // chaining the draw loops do through this method, so 73 stays on its last frame until
            // something else alters playing.
            if (playing == 73)
                return;

            // Switching away from animation 8 makes the person solidify before the new animation
            // starts.
            if (playing == 8)
                Animation.Person.Solidify();

            if (playing == 119)
            {
                int tempnumber = Animation.Person.MilkBotMaxBarrageCount;
            }

            // Every reset below runs only when the request was accepted. On a fresh struct playing
            // is 0, so the early checks above never touch the still-null Animation.
            replacelegs = false;

            this.level = level;
            this.animation = animation;
            playing = a;

            // Restarting clears frame position, timers, the strike latch and the spin, so the new
            // animation always begins at frame 0 with no rotation.
            frameIndex = 0;
            time = 0;
            legtime = 0;
            zoom = level.Zoom;
            size = 0f;
            // An empty frame array gives framecount 0; a looping step then computes modulo zero
            // and throws DivideByZeroException.
            framecount = Global.AnimationManager.AnimationFrameArray[playing].Length;
            isLooping = Global.AnimationManager.AnimationLooping[playing];
            strikeframe = false;
            rotatestep = 0;
            rotateangle = 0f;
            // Raised immediately so callers see the restart even before any frame step happens.
            frameindexreset = true;
        }

        /// <summary>
        /// Forwards to the person owning the current animation; it needs an animation to be set.
        /// </summary>
        public void PlayTauntDialog()
        {
            Animation.Person.TauntDialog();
        }

        /// <summary>
        /// Use this to hold on a certain animation frame
        /// </summary>
        public void RenderFrame(SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color,
            float rotate, float layer, int framenumber)
        {
            // Draws the frame-table row framenumber directly. It never advances time, never
            // mirrors negative entries and draws no shadow.
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;
            Vector2 drawposition = position;
            Vector2 shadowdrawposition = new Vector2(position.X, position.Y - Animation.Person.PositionZ - heldshadowoffset);

            // A non-white colour tints only head and flesh, while body and legs keep the
            // animation's colours; e.g. passing Color.Red makes the skin red but leaves the
            // clothes unchanged.
            if (color != Color.White)
            {
                headcolor = color;
                fleshcolor = color;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }
            else
            {
                headcolor = Animation.HeadColor;
                fleshcolor = Animation.FleshColor;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }

            // With rotation requested, the figure is lifted by half the frame height; e.g.
            // FrameHeight 60 moves it up 30 pixels.
            if (rotate > 0)
            {
                Vector2 offset = RotateOrigin;
                drawposition = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int currenttrackingframe = framenumber;
            // Column 3 of the frame row is a flat body-cell index laid out 20 cells per row; e.g.
            // 27 gives row 1, and 45 gives row 2. Values of 60 or more still land in row 2.
            int currentrow = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3];
            if (currentrow < 20)
                currentrow = 0;
            else if (currentrow < 40)
                currentrow = 1;
            else
                currentrow = 2;

            // The column is what remains after removing whole rows: 27 gives column 7, and 45
            // gives column 5.
            int currentcolumn = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3] - (currentrow * 20);

            if (spriteEffects == SpriteEffects.None)
                direction = 1;
            else
                direction = -1;

            // Head cells sit in one strip starting at headtopleft, with column 6 of the frame row
            // choosing the cell; legs in the next lines work the same way with column 0.
            headsource = new Rectangle((int)animation.headtopleft.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][6] * (int)Animation.HeadSize.X, (int)animation.headtopleft.Y, (int)Animation.HeadSize.X, (int)Animation.HeadSize.Y);
            bodysource = new Rectangle((int)animation.bodytopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.bodytopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);
            Rectangle legsource = new Rectangle((int)animation.legtopleft.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][0] * (int)Animation.LegSize.X, (int)animation.legtopleft.Y, (int)Animation.LegSize.X, (int)Animation.LegSize.Y);
            // Flesh uses the same row and column as the body but starts at fleshtopleft, so the
            // two layers stay aligned cell for cell.
            fleshsource = new Rectangle((int)animation.fleshtopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.fleshtopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);

            // Column 9 holds the head tilt in degrees; the factor is about pi/180, so 10 gives
            // roughly 0.1745 radians, negated when the sprite is flipped.
            headrotateangle = (float)(0.017452778f * Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][9]) * direction;


            // Head position adds three terms: a per-size offset (columns 14 and 15 of
            // FourPanelTypeFramework[Animation.Size]), the animation's HeadDrawOffset, and a
            // per-frame offset (columns 7 and 8). Only the per-frame part is scaled by SizeFactor
            // and mirrored.
            headdrawposition = drawposition + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[Animation.Size][15]) + Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][7] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][8] * Animation.SizeFactorY));
            // Body offset comes from columns 4 and 5, scaled by SizeFactorX/Y; the X part flips
            // sign with direction.
            bodydrawposition = drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][4] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][5] * Animation.SizeFactorY);

            // Jitters the head each draw: a random value of 30 moves it +1 pixel horizontally and
            // +0.2 pixel vertically.
            if (Animation.Person.BlurryHead)
                headdrawposition += new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 20f, (50 - Animation.Person.FightScene.GetRandom()) / 100f);

            // Legs are shifted horizontally by column 1 of the frame row, mirrored by direction,
            // and scaled by zoom times SizeFactorX.
            spriteBatch.Draw(Global.ScreenManager.LegSheet[Animation.LegSheetNumber], drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][1] * direction, 0), legsource, legcolor,
                    rotateangle, LegsOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .009f);

            // Flesh goes under the body here for most people; riot cops get it drawn on top
            // instead, at the end.
            if (!Animation.Person.IsRiotCop)
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, fleshcolor,
                     rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0095f);
            
            spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumber], bodydrawposition, bodysource, bodycolor,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0099f);

            // The head is drawn at scale 1, so zoom and SizeFactorX do not enlarge it.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[Animation.HeadSheetNumber], headdrawposition, headsource, headcolor,
                headrotateangle, HeadOrigin, 1, spriteEffects, layer + .01f);
            
                // For riot cops the flesh layer is drawn above the head, at scale zoom + size
                // instead of zoom times SizeFactorX.
                if (Animation.Person.IsRiotCop)
                    spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, fleshcolor,
                         rotateangle, BodyOrigin, zoom + size, spriteEffects, layer + .011f);
        }

        /// <summary>
        /// Advances the time position and draws the current frame of the animation.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
        {
            // Uses the defaults: untinted, no rotation, base layer 0, and freezeframe -1, meaning
            // the animated frame is used.
            Draw(gameTime, spriteBatch, position, spriteEffects, Color.White, 0f, 0f, -1);
        }

        /// <summary>
        /// Advances the time position and draws the current frame of the animation.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            // Draws with replegs set to false.
            Draw(gameTime, spriteBatch, position, spriteEffects, color, rotate, layer, freezeframe, false);
        }

        /// <summary>
        /// Advances the time position and draws the current frame of the animation.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe, bool replegs)
        {
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;
            Vector2 drawposition = position;
            // The per-frame vertical offset is read with the frame index as it was before this
            // call advances time.
            drawposition = drawposition + new Vector2(0, Global.AnimationManager.YDrawOffset[playing][FrameIndex]);
            // The shadow follows the un-offset position, raised by PositionZ and heldshadowoffset;
            // e.g. Y 400, PositionZ 20 and offset 0 give 380.
            Vector2 shadowdrawposition = new Vector2(position.X, position.Y - Animation.Person.PositionZ - heldshadowoffset);

            // Person 3 adds 0.003, which is larger than the biggest per-part offset below
            // (.00095), so one person's parts never interleave with another's. Whether a higher
            // depth draws on top depends on the batch's sort mode.
            float sortorderoffset = personnumber * 0.001f;

            if (color != Color.White)
            {
                headcolor = color;
                fleshcolor = color;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }
            else
            {
                headcolor = Animation.HeadColor;
                fleshcolor = Animation.FleshColor;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }

            // While either pause screen is showing, no time is added, so the loop below cannot
            // step frames.
            if (!(Global.ScreenManager.PauseMenuShowing || Global.ScreenManager.DojoPauseShowing))
                time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            // Interval is AnimationQualities[0][playing] times the animation's speed variation.
            // E.g. with 0.1 s, an elapsed 0.25 s takes two steps and leaves 0.05 s. The interval
            // is re-read each pass, because a chain inside the loop changes playing.
            while (time > Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing])
            {
                time -= Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing];

                if (IsLooping)
                    frameIndex = (frameIndex + 1) % framecount;
                else
                {
                    // For non-looping sequences, stop and wait on the last frame.
                    frameIndex = Math.Min(frameIndex + 1, framecount - 1);
                    // When animation ends, back to idle
                    if (frameIndex == framecount - 1)
                    {
                        // Reaching the last frame immediately starts AnimationPlayNext[playing],
                        // or the person's idle animation when that entry is 0. If the restart is
                        // refused, the index stays parked on the last frame.
                        if (Global.AnimationManager.AnimationPlayNext[playing] != 0)
                            PlayAnimation(level, animation, Global.AnimationManager.AnimationPlayNext[playing]);
                        else
                            PlayAnimation(level, animation, Animation.Person.IdleAnimation);
                    }
                }

                // Spin advances only when a frame steps: clockwise in step count when unflipped,
                // the other way when flipped. Any rotate value of 0 or less stops the spin.
                if (rotate > 0)
                {
                    if (spriteEffects == SpriteEffects.None)
                        rotatestep++;
                    else
                        rotatestep--;
                    // Wraps the step into 0..7, so stepping down from 0 lands on 7.
                    if (rotatestep > 7)
                        rotatestep = 0;
                    if (rotatestep < 0)
                        rotatestep = 7;
                    // Angle counts down from about 2*pi in eighth turns; step 2 gives 6.283 -
                    // 1.57075 = 4.71225 radians.
                    rotateangle = (float)6.283 - (float)(.785375 * rotatestep);
                }
                else
                    rotateangle = 0;

                // These checks use the index after stepping; if a chain just happened, they apply
                // to the new animation's frame 0.
                if (frameIndex == Global.AnimationManager.AnimationStrikeFrames[playing])
                    strikeframe = true;

                // Any positive entry for this frame is passed to the person as a sound id; 0 or
                // negative means no sound.
                if (Global.AnimationManager.PlaySound[playing][FrameIndex] > 0)
                     Animation.Person.PlayAnimationSound(Global.AnimationManager.PlaySound[playing][FrameIndex]);

                if (frameIndex == 0)
                    frameindexreset = true;
            }

            // This replaces the Y-offset position computed above, so rotating frames ignore
            // YDrawOffset.
            if (rotate > 0)
            {
                Vector2 offset = RotateOrigin;
                drawposition = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int currenttrackingframe;
            // A non-negative freezeframe is used as a frame-table row as is; it bypasses both the
            // animation table and the mirroring below.
            if (freezeframe > -1)
                currenttrackingframe = freezeframe;
            else if (Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] < 0)
            {
                // A negative table entry means "use frame |n| mirrored": -12 draws row 12 flipped.
                // The flip happens before direction is derived, so every offset mirrors as well.
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] * -1;
               
                if (spriteEffects == SpriteEffects.None)
                    spriteEffects = SpriteEffects.FlipHorizontally;
                else
                    spriteEffects = SpriteEffects.None;
                
            }
            else
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex];


            // Same 20-per-row split as in RenderFrame: 45 gives row 2, column 5.
            int currentrow = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3];
            if (currentrow < 20)
                currentrow = 0;
            else if (currentrow < 40)
                currentrow = 1;
            else
                currentrow = 2;

            int currentcolumn = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3] - (currentrow * 20);

            if (spriteEffects == SpriteEffects.None)
                direction = 1;
            else
                direction = -1;


            // Fixed at 1, so the shadow's scale is zoom divided by ShadowSize.
            int sizefactor = 1;

            // These rectangles are built exactly as in RenderFrame, but here they are stored in
            // the fields.
            headsource = new Rectangle((int)animation.headtopleft.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][6] * (int)Animation.HeadSize.X, (int)animation.headtopleft.Y, (int)Animation.HeadSize.X, (int)Animation.HeadSize.Y);
            bodysource = new Rectangle((int)animation.bodytopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.bodytopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);
            legsource = new Rectangle((int)animation.legtopleft.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][0] * (int)Animation.LegSize.X, (int)animation.legtopleft.Y, (int)Animation.LegSize.X, (int)Animation.LegSize.Y);
            fleshsource = new Rectangle((int)animation.fleshtopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.fleshtopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);

            headrotateangle = (float)(0.017452778f * Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][9]) * direction;


            headdrawposition = drawposition + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[Animation.Size][15]) + Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][7] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][8] * Animation.SizeFactorY));
            bodydrawposition = drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][4] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][5] * Animation.SizeFactorY);

            if (Animation.Person.BlurryHead)
                headdrawposition += new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 20f, (50 - Animation.Person.FightScene.GetRandom()) / 100f);

            // Shadow is drawn untinted and unflipped; e.g. zoom 2 and ShadowSize 4 give scale 0.5.
            spriteBatch.Draw(Animation.ShadowTexture, shadowdrawposition, Animation.ShadowSource, Color.White,
                   0, ShadowOrigin, zoom / (Animation.ShadowSize * (float)sizefactor), SpriteEffects.None, layer + .0002f + sortorderoffset);

            // Parts stack by layer offset: shadow .0002, legs .0003, flesh .0005, body .0007, head
            // .0009, riot-cop flesh .00095, all within this person's band.
            spriteBatch.Draw(Global.ScreenManager.LegSheet[Animation.LegSheetNumber], drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][1] * direction, 0), legsource, legcolor,
                    rotateangle, LegsOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0003f + sortorderoffset);

                // The flesh layer is drawn only when the animation allows it, and never here for
                // riot cops.
                if (!Animation.Person.IsRiotCop && Animation.DrawFlesh)
                    spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, fleshcolor,
                        rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0005f + sortorderoffset);
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumber], bodydrawposition, bodysource, bodycolor,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0007f + sortorderoffset);

            // The head is always drawn at scale 1, whatever the zoom.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[Animation.HeadSheetNumber], headdrawposition, headsource, headcolor,
                headrotateangle, HeadOrigin, 1, spriteEffects, layer + .0009f + sortorderoffset);

                // For riot cops the flesh is drawn last, above the head, at zoom + size.
                if (Animation.Person.IsRiotCop)
                    spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, fleshcolor,
                        rotateangle, BodyOrigin, zoom + size, spriteEffects, layer + .00095f + sortorderoffset);
        }

        /// <summary>
        /// Steps frames exactly as Draw does, then draws an alternate look. That look uses the
        /// TheyLive sheet offsets, a TheyLiveAlpha tint, a black flesh layer and a jittered head
        /// and body overlay, with no per-person depth band.
        /// </summary>
        public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;
            Vector2 drawposition = position;
            drawposition = drawposition + new Vector2(0, Global.AnimationManager.YDrawOffset[playing][FrameIndex]);
            // The shadow sits at the raw position, without PositionZ or heldshadowoffset.
            Vector2 shadowdrawposition = new Vector2(position.X, position.Y);

            if (color != Color.White)
            {
                headcolor = color;
                fleshcolor = color;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }
            else
            {
                headcolor = Animation.HeadColor;
                fleshcolor = Animation.FleshColor;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }

            if (!(Global.ScreenManager.PauseMenuShowing || Global.ScreenManager.DojoPauseShowing))
                time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (time > Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing])
            {
                time -= Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing];

                if (IsLooping)
                    frameIndex = (frameIndex + 1) % framecount;
                else
                {
                    // For non-looping sequences, stop and wait on the last frame.
                    frameIndex = Math.Min(frameIndex + 1, framecount - 1);
                    // When animation ends, back to idle
                    if (frameIndex == framecount - 1)
                    {
                        if (Global.AnimationManager.AnimationPlayNext[playing] != 0)
                            PlayAnimation(level, animation, Global.AnimationManager.AnimationPlayNext[playing]);
                        else
                            PlayAnimation(level, animation, Animation.Person.IdleAnimation);
                    }
                }

                if (rotate > 0)
                {
                    if (spriteEffects == SpriteEffects.None)
                        rotatestep++;
                    else
                        rotatestep--;
                    if (rotatestep > 7)
                        rotatestep = 0;
                    if (rotatestep < 0)
                        rotatestep = 7;
                    rotateangle = (float)6.283 - (float)(.785375 * rotatestep);
                }
                else
                    rotateangle = 0;

                if (frameIndex == Global.AnimationManager.AnimationStrikeFrames[playing])
                    strikeframe = true;

                if (Global.AnimationManager.PlaySound[playing][FrameIndex] > 0)
                    Animation.Person.PlayAnimationSound(Global.AnimationManager.PlaySound[playing][FrameIndex]);

                if (frameIndex == 0)
                    frameindexreset = true;
            }

            if (rotate > 0)
            {
                Vector2 offset = RotateOrigin;
                drawposition = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int currenttrackingframe;
            if (freezeframe > -1)
                currenttrackingframe = freezeframe;
            else if (Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] < 0)
            {
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] * -1;

                if (spriteEffects == SpriteEffects.None)
                    spriteEffects = SpriteEffects.FlipHorizontally;
                else
                    spriteEffects = SpriteEffects.None;

            }
            else
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex];


            int currentrow = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3];
            if (currentrow < 20)
                currentrow = 0;
            else if (currentrow < 40)
                currentrow = 1;
            else
                currentrow = 2;

            int currentcolumn = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3] - (currentrow * 20);

            if (spriteEffects == SpriteEffects.None)
                direction = 1;
            else
                direction = -1;

            // The head cell and the overlay body cell come from the TheyLive origins, while flesh,
            // legs and the base body use the normal origins.
            headsource = new Rectangle((int)animation.headtopleftTheyLive.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][6] * (int)Animation.HeadSize.X, (int)animation.headtopleftTheyLive.Y, (int)Animation.HeadSize.X, (int)Animation.HeadSize.Y);
            bodysourcetheylive = new Rectangle((int)animation.bodytopleftTheyLive.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.bodytopleftTheyLive.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);
            Rectangle legsource = new Rectangle((int)animation.legtopleft.X + Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][0] * (int)Animation.LegSize.X, (int)animation.legtopleft.Y, (int)Animation.LegSize.X, (int)Animation.LegSize.Y);
            fleshsource = new Rectangle((int)animation.fleshtopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.fleshtopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);
            bodysource = new Rectangle((int)animation.bodytopleft.X + currentcolumn * (int)Animation.BodySize.X, (int)animation.bodytopleft.Y + currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);

            headrotateangle = (float)(0.017452778f * Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][9]) * direction;


            headdrawposition = drawposition + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[Animation.Size][15]) + Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][7] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][8] * Animation.SizeFactorY));
            bodydrawposition = drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][4] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][5] * Animation.SizeFactorY);

            // Shadow depth here is .0009 above layer, with no per-person band.
            spriteBatch.Draw(Animation.ShadowTexture, shadowdrawposition, Animation.ShadowSource, Color.White,
                   0, ShadowOrigin, zoom / Animation.ShadowSize, SpriteEffects.None, layer + .0009f);

            // BodySize 3 draws the legs untinted; any other size tints them with LegColor2.
            if(Animation.Person.BodySize != 3)
                spriteBatch.Draw(Global.ScreenManager.LegSheet[Animation.LegSheetNumberTheyLive], drawposition, legsource, Animation.LegColor2,
                        rotateangle, LegsOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0090f);
            else
                spriteBatch.Draw(Global.ScreenManager.LegSheet[Animation.LegSheetNumberTheyLive], drawposition, legsource, Color.White,
                        rotateangle, LegsOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0090f);

            // All four channels take TheyLiveAlpha cast to byte; e.g. 128 yields
            // (128,128,128,128), a uniformly faded white tint.
            Color TheyLiveColor = new Color((byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha,
                        (byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha);
            // Non-riot-cop flesh is drawn solid black under the body.
            if (!Animation.Person.IsRiotCop)
            {
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, Color.Black,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0095f);
            }
            // BodySize 3 swaps the base body to the TheyLive body sheet, untinted; other sizes use
            // the normal sheet with BodyColor2.
            if (Animation.Person.BodySize != 3)
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumber], bodydrawposition, bodysource, Animation.BodyColor2,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .00985f);
            else
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumberTheyLive], bodydrawposition, bodysource, Color.White,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .00985f);

            // For the listed person types, the overlay head is pushed 3 pixels further down.
            int theylivedisplacement = 0;
            if (Animation.Person.Type == 168 || Animation.Person.Type == 162
                || Animation.Person.Type == 161
                || Animation.Person.Type == 163
                || Animation.Person.Type == 165
                || Animation.Person.Type == 169
                || Animation.Person.Type == 164
                || Animation.Person.Type == 166
                || Animation.Person.Type == 167
                || Animation.Person.Type == 151
                || Animation.Person.Type == 158
                || Animation.Person.Type == 49
                || Animation.Person.Type == 52
                || Animation.Person.Type == 50
                || Animation.Person.Type == 176
                || Animation.Person.Type == 196
                || Animation.Person.Type == 110
                || Animation.Person.Type == 132
                || Animation.Person.Type == 126)
                theylivedisplacement = 3;

            // The overlay head is drawn at 1.25 scale, at the highest depth in this method (+.02).
            // It jitters by up to half a pixel per axis each draw, e.g. a random 0 gives +0.5 on
            // that axis.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[Animation.HeadSheetNumberTheyLive], headdrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100f, (50 - Animation.Person.FightScene.GetRandom()) / 100f + theylivedisplacement), headsource, TheyLiveColor,
                headrotateangle, HeadOrigin, 1.25f, spriteEffects, layer + .0200f);

            // Riot-cop flesh again goes on top, at zoom + size.
            if (Animation.Person.IsRiotCop)
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, fleshsource, fleshcolor,
                    rotateangle, BodyOrigin, zoom + size, spriteEffects, layer + .011f);

            // The jittered TheyLive body overlay is skipped for BodySize 3 and 1 and for every
            // listed type; the other people get the translucent overlay at .0099.
            if (Animation.Person.BodySize != 3 &&
                Animation.Person.Type != 168 && Animation.Person.Type != 162
                && Animation.Person.Type != 161
                && Animation.Person.Type != 163
                && Animation.Person.Type != 165
                && Animation.Person.Type != 169
                && Animation.Person.Type != 164
                && Animation.Person.Type != 166
                && Animation.Person.Type != 167
                && Animation.Person.Type != 127
                && Animation.Person.Type != 128
                && Animation.Person.Type != 129
                && Animation.Person.Type != 233
                && Animation.Person.Type != 231
                && Animation.Person.Type != 232
                && Animation.Person.Type != 236
                && Animation.Person.Type != 9
                && Animation.Person.Type != 93
                && Animation.Person.Type != 98
                && Animation.Person.Type != 59
                && Animation.Person.Type != 60
                && Animation.Person.Type != 109
                && Animation.Person.Type != 78
                && Animation.Person.Type != 149
                && Animation.Person.Type != 151
                && Animation.Person.Type != 158
                && Animation.Person.Type != 49
                && Animation.Person.Type != 52
                && Animation.Person.Type != 50
                && Animation.Person.Type != 176
                && Animation.Person.Type != 196
                && Animation.Person.Type != 110
                && Animation.Person.Type != 132
                && Animation.Person.Type != 126
                && Animation.Person.BodySize != 1)
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumberTheyLive], bodydrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100f, (50 - Animation.Person.FightScene.GetRandom()) / 100f), bodysourcetheylive, TheyLiveColor,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0099f);
        }

        /// <summary>
        /// Same stepping as Draw2, with three differences: time still advances while a pause screen
        /// shows, and no frame sounds play. Its sheet cells are addressed from the sheet's top-left
        /// corner, not from the animation's origin fields.
        /// </summary>
        public void Draw2Old(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int freezeframe)
        {
            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

            Vector2 origin = Origin;
            Vector2 drawposition = position;
            drawposition = drawposition + new Vector2(0, Global.AnimationManager.YDrawOffset[playing][FrameIndex]);
            Vector2 shadowdrawposition = new Vector2(position.X, position.Y);

            if (color != Color.White)
            {
                headcolor = color;
                fleshcolor = color;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }
            else
            {
                headcolor = Animation.HeadColor;
                fleshcolor = Animation.FleshColor;
                bodycolor = Animation.BodyColor;
                legcolor = Animation.LegColor;
            }

            // No pause check here, so frames keep stepping while paused.
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (time > Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing])
            {
                time -= Global.AnimationManager.AnimationQualities[0][playing] * Animation.AnimationSpeedVariation[playing];

                if (IsLooping)
                    frameIndex = (frameIndex + 1) % framecount;
                else
                {
                    // For non-looping sequences, stop and wait on the last frame.
                    frameIndex = Math.Min(frameIndex + 1, framecount - 1);
                    // When animation ends, back to idle
                    if (frameIndex == framecount - 1)
                    {
                        if (Global.AnimationManager.AnimationPlayNext[playing] != 0)
                            PlayAnimation(level, animation, Global.AnimationManager.AnimationPlayNext[playing]);
                        else
                            PlayAnimation(level, animation, Animation.Person.IdleAnimation);
                    }
                }

                if (rotate > 0)
                {
                    if (spriteEffects == SpriteEffects.None)
                        rotatestep++;
                    else
                        rotatestep--;
                    if (rotatestep > 7)
                        rotatestep = 0;
                    if (rotatestep < 0)
                        rotatestep = 7;
                    rotateangle = (float)6.283 - (float)(.785375 * rotatestep);
                }
                else
                    rotateangle = 0;

                if (frameIndex == Global.AnimationManager.AnimationStrikeFrames[playing])
                    strikeframe = true;
                if (frameIndex == 0)
                    frameindexreset = true;
            }

            if (rotate > 0)
            {
                Vector2 offset = RotateOrigin;
                drawposition = new Vector2(position.X, position.Y - RotateOrigin.Y);
            }

            int currenttrackingframe;
            if (freezeframe > -1)
                currenttrackingframe = freezeframe;
            else if (Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] < 0)
            {
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex] * -1;

                if (spriteEffects == SpriteEffects.None)
                    spriteEffects = SpriteEffects.FlipHorizontally;
                else
                    spriteEffects = SpriteEffects.None;

            }
            else
                currenttrackingframe = Global.AnimationManager.AnimationFrameArray[playing][FrameIndex];


            // Only two body rows are recognised here: 45 becomes row 1, column 25.
            int currentrow = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3];
            if (currentrow < 20)
                currentrow = 0;
            else
                currentrow = 1;

            int currentcolumn = Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][3] - (currentrow * 20);

            if (spriteEffects == SpriteEffects.None)
                direction = 1;
            else
                direction = -1;

            // Cells start at sheet coordinate 0, and the leg rectangle here is a local.
            headsource = new Rectangle(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][6] * (int)Animation.HeadSize.X, 0, (int)Animation.HeadSize.X, (int)Animation.HeadSize.Y);
            bodysource = new Rectangle(currentcolumn * (int)Animation.BodySize.X, currentrow * (int)Animation.BodySize.Y, (int)Animation.BodySize.X, (int)Animation.BodySize.Y);
            Rectangle legsource = new Rectangle(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][0] * (int)Animation.LegSize.X, 0, (int)Animation.LegSize.X, (int)Animation.LegSize.Y);

            headrotateangle = (float)(0.017452778f * Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][9]) * direction;


            headdrawposition = drawposition + (new Vector2(Global.AnimationManager.FourPanelTypeFramework[Animation.Size][14], Global.AnimationManager.FourPanelTypeFramework[Animation.Size][15]) + Animation.HeadDrawOffset + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][7] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][8] * Animation.SizeFactorY));
            bodydrawposition = drawposition + new Vector2(Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][4] * direction * Animation.SizeFactorX, Global.AnimationManager.FourPanelFrameFramework[currenttrackingframe][5] * Animation.SizeFactorY);

            spriteBatch.Draw(Animation.ShadowTexture, shadowdrawposition, Animation.ShadowSource, Color.White,
                   0, ShadowOrigin, zoom / Animation.ShadowSize, SpriteEffects.None, layer + .0009f);

            // The legs are always tinted with LegColor2, whatever BodySize is.
            spriteBatch.Draw(Global.ScreenManager.LegSheet[Animation.LegSheetNumber], drawposition, legsource, Animation.LegColor2,
                    rotateangle, LegsOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0090f);

            Color TheyLiveColor = new Color((byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha,
                        (byte)Animation.Person.FightScene.TheyLiveAlpha, (byte)Animation.Person.FightScene.TheyLiveAlpha);
            if (!Animation.Person.IsRiotCop)
            {
                // Flesh is drawn from the flesh sheet with the body rectangle, in black.
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, bodysource, Color.Black,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0095f);
                // The horizontal jitter here is wider: a random 75 gives 0, and 25 gives +1 pixel.
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumberTheyLive], bodydrawposition + new Vector2((75 - Animation.Person.FightScene.GetRandom()) / 50f, (50 - Animation.Person.FightScene.GetRandom())/100f), bodysource, TheyLiveColor,
                        rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0099f);
            }
            // The base body is drawn at the same depth as the overlays, so their order depends on
            // the batch's sort mode.
            spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumber], bodydrawposition, bodysource, Animation.BodyColor2,
                    rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0099f);


            // The overlay head is drawn at 1.25 scale with up to half-pixel jitter, at the top
            // depth.
            spriteBatch.Draw(Global.ScreenManager.HeadSheet[Animation.HeadSheetNumberTheyLive], headdrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100f, (50 - Animation.Person.FightScene.GetRandom()) / 100f), headsource, TheyLiveColor,
                headrotateangle, HeadOrigin, 1.25f, spriteEffects, layer + .0200f);

            // Riot cops get the flesh sheet over the head, using the body rectangle.
            if (Animation.Person.IsRiotCop)
                spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.FleshSheetNumber], bodydrawposition, bodysource, fleshcolor,
                    rotateangle, BodyOrigin, zoom + size, spriteEffects, layer + .011f);

            // A second translucent body overlay is drawn for every person, including riot cops,
            // with its own jitter.
            spriteBatch.Draw(Global.ScreenManager.BodySheet[Animation.BodySheetNumberTheyLive], bodydrawposition + new Vector2((50 - Animation.Person.FightScene.GetRandom()) / 100f, (50 - Animation.Person.FightScene.GetRandom()) / 100f), bodysource, TheyLiveColor,
                rotateangle, BodyOrigin, zoom * Animation.SizeFactorX, spriteEffects, layer + .0099f);

        }
    }
}
