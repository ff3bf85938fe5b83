/*
 * Shows an animated hand gesture over a fight scene. Point, ThumbsUp and ThumbsDown each pick an
 * animation, using a separate set when Global.Difficulty is 3. Each also sets the horizontal
 * placement, restarts the one-second cycle and activates the hand. Update counts growtimer down
 * and enlarges sprite2 each time the timer wraps. Draw shows the hand only in the first half of
 * each cycle, so it blinks while growing. For Point, Draw plays the come-on sound once per cycle,
 * using a flag that Update raises.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	internal class Hand
	{
		Vector2 position;
		public Vector2 Position
		{
			get { return position; }
			set { position = value; }
		}
		ObjectAnimation pointAnimation;
		ObjectAnimation thumbsupAnimation;
		ObjectAnimation thumbsdownAnimation;
		ObjectAnimation pointAnimationtl;
		ObjectAnimation thumbsupAnimationtl;
		ObjectAnimation thumbsdownAnimationtl;
		ObjectAnimation currentAnimation;
		SpriteEffects flip;
		ObjectAnimationPlayer sprite;
		ObjectAnimationPlayer sprite2;
		Level level;
		FightScene fightscene;

		public bool IsVisible;
		public bool IsActive;

		void LoadContent()
		{
			pointAnimation = new ObjectAnimation(2, new Rectangle(419 + 1, 1993 + 1, 32, 32), new Rectangle(0, 0, 32, 32), 0.5f, true);
			thumbsupAnimation = new ObjectAnimation(2, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 0.5f, true);
			thumbsdownAnimation = new ObjectAnimation(2, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 0.5f, true);
			pointAnimationtl = new ObjectAnimation(3, new Rectangle(419 + 1, 1993 + 1, 32, 32), new Rectangle(0, 0, 32, 32), 0.5f, true);
			thumbsupAnimationtl = new ObjectAnimation(3, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 0.5f, true);
			thumbsdownAnimationtl = new ObjectAnimation(3, new Rectangle(0, 0, 1, 1), new Rectangle(0, 0, 1, 1), 0.5f, true);
			if (Global.Difficulty == 3)
			{
				currentAnimation = pointAnimationtl;
			}
			else
			{
				currentAnimation = pointAnimation;
			}


			// Both players get the same animation, though only sprite2 is drawn.
			sprite.PlayAnimation(level, currentAnimation);
			sprite2.PlayAnimation(level, currentAnimation);
		}

		/// <summary>
		/// Fraction of the visible width where the hand sits: 0.85 for Point, 0.5 for the thumbs
		/// gestures.
		/// </summary>
		float xposition = 0.85f;
		/// <summary>
		/// Seconds left in the current blink cycle, counting down from 1.
		/// </summary>
		float growtimer = 1f;

		public Hand(Level level, FightScene fightscene)
		{
			this.level = level;
			this.fightscene = fightscene;
			LoadContent();
		}

		public void ThumbsUp()
		{
			isComeOn = false;
			xposition = 0.5f;
			if (Global.Difficulty == 3)
			{
				currentAnimation = thumbsupAnimationtl;
			}
			else
			{
				currentAnimation = thumbsupAnimation;
			}
			sprite.PlayAnimation(level, currentAnimation);
			sprite2.PlayAnimation(level, currentAnimation);
			sprite2.Zoom = 1f;
			growtimer = 1f;
			IsActive = true;
		}

		public void ThumbsDown()
		{
			isComeOn = false;
			xposition = 0.5f;
			if (Global.Difficulty == 3)
			{
				currentAnimation = thumbsdownAnimationtl;
			}
			else
			{
				currentAnimation = thumbsdownAnimation;
			}
			sprite.PlayAnimation(level, currentAnimation);
			sprite2.PlayAnimation(level, currentAnimation);
			sprite2.Zoom = 1f;
			growtimer = 1f;
			IsActive = true;
		}

		/// <summary>
		/// True only after Point, and only then does the sound play.
		/// </summary>
		bool isComeOn;

		public void Point()
		{
			isComeOn = true;
			xposition = 0.85f;
			if (Global.Difficulty == 3)
			{
				currentAnimation = pointAnimationtl;
			}
			else
			{
				currentAnimation = pointAnimation;
			}
			sprite.PlayAnimation(level, currentAnimation);
			sprite2.PlayAnimation(level, currentAnimation);
			sprite2.Zoom = 1f;
			growtimer = 1f;
			IsActive = true;
		}


		bool playbeep;
		public void Update(GameTime gameTime)
		{
			if (!IsActive)
				return;
			// Tested before the subtraction, so the flag is raised on the first Update of each
			// cycle, when growtimer was just reset to exactly 1.
			if (growtimer == 1f && isComeOn)
				playbeep = true;
			// Clamped at 0 so the equality test below is reliably hit.
			growtimer = Math.Max(0f, growtimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

			// At 1/60 s per frame, 60 updates empty the timer and raise Zoom from 1.0 to 1.1.
			if (growtimer == 0)
			{
				growtimer = 1f;
				sprite2.Zoom += .1f;
			}
		}

		public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
		{
			if (!IsActive)
				return;
			// Records whether this Draw actually showed the hand.
			IsVisible = false;
			// Below 0.5 the hand is hidden, which gives the blink in the second half of each
			// cycle.
			if (growtimer < .5f)
			{
				return;
			}
			IsVisible = true;
			if (playbeep && isComeOn)
			{
				playbeep = false;
				Global.ScreenManager.PlaySound(Global.ScreenManager.comeon, 0.5f * Global.SoundEffectsVolume, 0f, 0f, false, false, false, false);
			}
			Rectangle visibleRect;
			Color hue2 = Color.White;
			// Title-safe area in level coordinates, with the offsets and size divided by FreeZoom.
			visibleRect = new Rectangle((int)((Global.ForcedTitleSafeAreaX + fightscene.CameraPosition) / level.FreeZoom), (int)((Global.ForcedTitleSafeAreaY + fightscene.CameraPositionY) / level.FreeZoom), (int)(fightscene.TitleSafeArea.Width / level.FreeZoom), (int)(fightscene.TitleSafeArea.Height / level.FreeZoom));
			// Subtracts half the 32-pixel frame, scaled by FreeZoom, to center it; with FreeZoom 2
			// that is 8.
			Vector2 pointerPosition = new Vector2(visibleRect.X + visibleRect.Width * xposition - 32 / 2 / level.FreeZoom, visibleRect.Y + visibleRect.Height * .35f);
			// The offset 16*Zoom-16 pushes the hand down as it grows, e.g. Zoom 1.2 gives 3.2.
			sprite2.Draw(gameTime, spriteBatch, pointerPosition + new Vector2(0, 0 + 16 * sprite2.Zoom - 16), flip, hue2, 0f, 9999 - 9, -1, 0f);
		}
	}
}
