#region Using Statements
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using TaskForce;
#endregion

namespace TaskForce
{
    /// <summary>
    /// Controls playback of an Animation.
    /// </summary>
    internal struct ObjectAnimationPlayer
    {
		/// <summary>
		/// Eight rotation poses, 0 to 7, each a quarter of pi apart; the value is kept between
		/// calls while rotate is above zero.
		/// </summary>
		int rotatestep;
		float rotateangle;

        /// <summary>
        /// Gets the animation which is currently playing.
        /// </summary>
        public ObjectAnimation Animation { get { return animation; } }
        ObjectAnimation animation;

        /// <summary>
        /// Gets the index of the current frame in the animation.
        /// </summary>
        public int FrameIndex { get { return frameIndex; } set { frameIndex = value; } }

		public float Zoom { get { return zoom; } set { zoom = value; } }
		float zoom;
        /// <summary>
        /// Gets the texture origin at the bottom center of each frame.
        /// </summary>
        public Vector2 Origin { get { return new Vector2(Animation.FrameWidth / 2.0f, Animation.FrameHeight); }
        }
        public Vector2 RotateOrigin { get { return new Vector2(Animation.FrameWidth / 2.0f, Animation.FrameHeight / 2.0f); }
        }
        public Vector2 HangOrigin { get { return new Vector2(Animation.FrameWidth / 2.0f, 3f); }
        }
        public int ObjectNumber { get { return objectnumber; } set { objectnumber = value; } }

        int frameIndex;
        /// <summary>
        /// Seconds carried over toward the next frame step; PlayAnimation resets it to zero.
        /// </summary>
        public float time;
        int objectnumber;

        public void PlayAnimation(Level level, ObjectAnimation animation)
        {
            PlayAnimation(level, animation, 0, 1f);
        }

        public void PlayAnimation(Level level, ObjectAnimation animation, int startframe)
        {
            PlayAnimation(level, animation, startframe, 1f);
        }

        /// <summary>
        /// Calling again with the same animation keeps the current frame, time and zoom, so
        /// startframe and scale are ignored until a different animation is played.
        /// </summary>
        public void PlayAnimation(Level level, ObjectAnimation animation, int startframe, float scale)
        {
            // If this animation is already running, do not restart it.
            if (Animation == animation)
            {
                return;
            }

            // Start the new animation.
            this.animation = animation;
            this.frameIndex = startframe;
            this.time = 0.0f;
            this.Zoom = scale;
        }
        
        /// <summary>
        /// Updates the playback information on the current animation.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int holdframe, float hang)
        {
            // Process passing time.
			Vector2 origin = Origin;
			Vector2 position2 = position;
			// Adds a small depth offset per object so sprites on the same layer keep a stable
			// order; objectnumber 3 gives 0.0031.
			float tiebreaker = objectnumber * .001F +.0001f;

            if (Animation == null)
                throw new NotSupportedException("No animation is currently playing.");

			// Time does not pass while either pause screen shows, so frames and spin freeze with
			// the menus.
			if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing) {
				time += (float)gameTime.ElapsedGameTime.TotalSeconds;
			}
            // Takes one step per whole frame time elapsed, so a long frame can advance several
            // frames at once. A FrameTime of zero or less would never leave this loop once time is
            // positive.
            while (time > Animation.FrameTime)
            {
                time -= Animation.FrameTime;

				//for rotation effect
				if (rotate > 0) {
					if (spriteEffects == SpriteEffects.None) {
						rotatestep +=1;
					}
					else {
						rotatestep -= 1;
					}
					if (rotatestep>7) {
						rotatestep = 0;
					}
					if (rotatestep<0) {
						rotatestep = 7;
					}
					rotateangle = 6.283f - rotatestep*0.785375f;
				}

				
				// These fixed poses overwrite the spin angle set just above, since 23, 24 and 25
				// are also above zero.
				if (rotate == 23) { //Face Right
					rotateangle = 0.3926875f;
				}

				else if (rotate == 24) { //Face Left
					rotateangle = -0.3926875f;
				}
				else if (rotate == 25) { //Face Up
					// Face Up tilts half as far as the side poses, an eighth of pi against a
					// sixteenth.
					rotateangle = -0.19634375f;
				}

                // Advance the frame index; looping or clamping as appropriate.
                if (Animation.IsLooping)
                {
                    // FrameCount of zero makes this modulo throw DivideByZeroException.
                    frameIndex = (frameIndex + 1) % Animation.FrameCount;
				} else
                {
                    frameIndex = Math.Min(frameIndex + 1, Animation.FrameCount - 1);
                }
            }

			//for freezing an animation to a specific spritesheet location
			if (holdframe > -1) {
				frameIndex = holdframe;
			}

			// Calculate the source rectangle of the current frame.
			Rectangle source = new Rectangle(FrameIndex * Animation.FrameWidth + Animation.Source.X,Animation.Source.Y,
				Animation.FrameWidth,Animation.FrameHeight);


			//Change rotation, origin and position for rotate or hang effect
			if (rotate > 0f) {
				origin = this.RotateOrigin;
				// Rotating about the frame centre, so the sprite is raised by half its height to
				// keep its base on the given position.
				position2 = new Vector2 (position.X, (position.Y - this.RotateOrigin.Y));
			} 
			
			else if (hang > 0f) {
				origin = this.HangOrigin;
				position2 = new Vector2 (position.X, (position.Y - this.HangOrigin.Y));
				rotateangle = ((200f - hang)/10f) * 0.06283f;
			}
			else {
				rotateangle = 0f;
			}

			if (Animation.ObjectUsesSpriteSheet) {
				// Draw the current frame.
				spriteBatch.Draw(Global.ScreenManager.ObjectSheet[Animation.ObjectSheetNumber],position2, source,color,
					rotateangle, origin, Zoom, spriteEffects, layer+tiebreaker);
			} else {
				// Draw the current frame.
				spriteBatch.Draw(Animation.Texture, position2, source,color,
					rotateangle, origin, Zoom, spriteEffects, layer+tiebreaker);
			}
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
        {
            Draw(gameTime, spriteBatch, position, spriteEffects, Color.White, 0f , 0f, -1, 0f);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer)
        {
			Draw(gameTime, spriteBatch, position, spriteEffects, color, rotate , layer, -1, 0f);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int holdframe)
        {
			Draw(gameTime, spriteBatch, position, spriteEffects, color, rotate , layer, holdframe, 0f);
        }

		/// <summary>
		/// Same timing and pose logic as Draw, but sprite-sheet frames come from the next object
		/// sheet after ObjectSheetNumber and are always tinted white; the color argument only
		/// affects separate-texture draws.
		/// </summary>
		public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int holdframe, float hang)
		{
			// Process passing time.
			Vector2 origin = Origin;
			Vector2 position2 = position;
			float tiebreaker = objectnumber * .001F +.0001f;

			if (Animation == null)
				throw new NotSupportedException("No animation is currently playing.");

			if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing) {
				time += (float)gameTime.ElapsedGameTime.TotalSeconds;
			}
			while (time > Animation.FrameTime)
			{
				time -= Animation.FrameTime;

				//for rotation effect
				if (rotate > 0) {
					if (spriteEffects == SpriteEffects.None) {
						rotatestep +=1;
					}
					else {
						rotatestep -= 1;
					}
					if (rotatestep>7) {
						rotatestep = 0;
					}
					if (rotatestep<0) {
						rotatestep = 7;
					}
					rotateangle = 6.283f - rotatestep*0.785375f;
				}


				if (rotate == 23) { //Face Right
					rotateangle = 0.3926875f;
				}

				else if (rotate == 24) { //Face Left
					rotateangle = -0.3926875f;
				}
				else if (rotate == 25) { //Face Up
					rotateangle = -0.19634375f;
				}

				// Advance the frame index; looping or clamping as appropriate.
				if (Animation.IsLooping)
				{
					frameIndex = (frameIndex + 1) % Animation.FrameCount;
				} else
				{
					frameIndex = Math.Min(frameIndex + 1, Animation.FrameCount - 1);
				}
			}

			//for freezing an animation to a specific spritesheet location
			if (holdframe > -1) {
				frameIndex = holdframe;
			}

			// Calculate the source rectangle of the current frame.
			Rectangle source = new Rectangle(FrameIndex * Animation.FrameWidth + Animation.Source.X,Animation.Source.Y,
				Animation.FrameWidth,Animation.FrameHeight);


			//Change rotation, origin and position for rotate or hang effect
			if (rotate > 0f) {
				origin = this.RotateOrigin;
				position2 = new Vector2 (position.X, (position.Y - this.RotateOrigin.Y));
			} 

			else if (hang > 0f) {
				origin = this.HangOrigin;
				position2 = new Vector2 (position.X, (position.Y - this.HangOrigin.Y));
				rotateangle = ((200f - hang)/10f) * 0.06283f;
			}
			else {
				rotateangle = 0f;
			}

			if (Animation.ObjectUsesSpriteSheet) {
				// Draw the current frame. 
				spriteBatch.Draw(Global.ScreenManager.ObjectSheet[Animation.ObjectSheetNumber+1],position2, source,Color.White,
					rotateangle, origin, Zoom, spriteEffects, layer+tiebreaker);
			} else {
				// Draw the current frame.
				spriteBatch.Draw(Animation.Texture, position2, source,color,
					rotateangle, origin, Zoom, spriteEffects, layer+tiebreaker);
			}
		}
		public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
		{
			Draw2(gameTime, spriteBatch, position, spriteEffects, Color.White, 0f , 0f, -1, 0f);
		}

		public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer)
		{
			Draw2(gameTime, spriteBatch, position, spriteEffects, color, rotate , layer, -1, 0f);
		}

		public void Draw2(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects, Color color, float rotate, float layer, int holdframe)
		{
			Draw2(gameTime, spriteBatch, position, spriteEffects, color, rotate , layer, holdframe, 0f);
		}
        
    }  
}
