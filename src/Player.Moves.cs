/*
 * Runs the player's fight moves. Most start methods set movement flags and dash values and play a
 * numbered fight animation, while the End, Land and Release methods finish a move later and apply
 * its damage, release or conversion. Grab state is shared between them: AttemptGrab stores the
 * target in holdingthisperson and sets isHoldingPerson, Hoist and EndHoistAnimation move to the
 * overhead hold, and the release methods clear both flags and restore the default idle, walk, run,
 * jump and talk animations. Special-meter moves take their cost from skill before spawning pooled
 * bombs or projectiles. Jump attacks call WarnJump on the scene's characters so they can react.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
	// Handles all the player character actions
	internal partial class Player
	{
		/// <summary>
		/// Starts a fixed horizontal dash at dashspeed 3 with a speed of 10 along X; the direction
		/// comes from the sprite flip.
		/// </summary>
		public void StrikeSweepDash()
		{
			PlayFlashSwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 128);
			isDashing = true;
			dashspeed = 3f;
			// SpriteEffects.None maps to dashDirection -1 and a leftward velocity; any flip maps
			// to +1 and rightward.
			if (flip == SpriteEffects.None)
			{
				dashDirection = -1;
				Velocity = new Vector2(-10f, 0f);
				return;
			}
			dashDirection = 1;
			Velocity = new Vector2(10f, 0f);
		}

		public void BackBreaker()
		{
			sprite.PlayAnimation(level, fightAnimation, 109);
		}

		/// <summary>
		/// Clears both hold flags and calls ReleasePerson before the damage. ReleasePerson leaves
		/// holdingthisperson set, so the stomp below still reaches the released target.
		/// </summary>
		public void EndBackBreaker()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = false;
			ReleasePerson();
			int characterStrikeDamage = GetCharacterStrikeDamage(StrikeMethod.backbreaker);
			holdingthisperson.HitByStomp(this, characterStrikeDamage, 19);
		}

		/// <summary>
		/// Adds screen shake and swing to the backbreaker finish and reuses its release and damage.
		/// </summary>
		public void EndJumpSlam()
		{
			fightscene.Shake(3);
			fightscene.StartSwinging(30f, 1f);
			EndBackBreaker();
		}

		public void LandJumpSlam()
		{
			isRunning = false;
			fightscene.Shake(3);
			fightscene.StartSwinging(30f, 1f);
			// Blood is skipped when the held target's bloodtype is 1. Subtracting (-40,-12) places
			// the right spray 40 right of and 12 below Position; the left spray sits 40 left of it
			// and 12 below.
			if (holdingthisperson.bloodtype != 1)
			{
				fightscene.reuseObjectFromPool(ObjectType.bloodsprayright1, Position - new Vector2(-40f, -12f));
				fightscene.reuseObjectFromPool(ObjectType.bloodsprayleft1, Position - new Vector2(40f, -12f));
			}
		}

		public void ButterFlyPunch()
		{
			sprite.PlayAnimation(level, fightAnimation, 49, false, 0.75f);
		}

		/// <summary>
		/// Drops the target by clearing isHoldingPerson and calling ReleasedByPlayer directly
		/// rather than ReleasePerson. The held animation set and isHoldingPersonOverhead are left
		/// unchanged.
		/// </summary>
		public void HeadButt()
		{
			isHoldingPerson = false;
			holdingthisperson.ReleasedByPlayer();
			holdingthisperson.Solidify();
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 30);
		}

		public void HeldSpinningBackFist()
		{
			isHoldingPerson = false;
			holdingthisperson.ReleasedByPlayer();
			holdingthisperson.Solidify();
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 40);
		}

		/// <summary>
		/// Plays the same animation as HeldSpinningBackFist but leaves the grab state alone.
		/// </summary>
		public void FreeSpinningBackFist()
		{
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 40);
		}

		/// <summary>
		/// Unlike HeadButt, this also confuses the target and calls ReleasePerson, which restores
		/// the default animation set.
		/// </summary>
		public void CraneKick()
		{
			isHoldingPerson = false;
			holdingthisperson.ReleasedByPlayer();
			holdingthisperson.Solidify();
			holdingthisperson.StartConfused(3);
			ReleasePerson();
			sprite.PlayAnimation(level, fightAnimation, 143);
		}

		public void Pummel()
		{
			sprite.PlayAnimation(level, fightAnimation, 144);
		}

		public void FlipKick()
		{
			isHoldingPerson = false;
			holdingthisperson.ReleasedByPlayer();
			holdingthisperson.Solidify();
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 39);
		}

		public void Pounce()
		{
			sprite.PlayAnimation(level, fightAnimation, 145);
		}

		public void LegSweep()
		{
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 120);
		}

		public void Knee()
		{
			sprite.PlayAnimation(level, fightAnimation, 38);
		}

		public void Kiss()
		{
			PlayKissSound();
			sprite.PlayAnimation(level, fightAnimation, 56);
		}

		/// <summary>
		/// Same animation as Kiss, without the kiss sound.
		/// </summary>
		public void ConvincingKiss()
		{
			sprite.PlayAnimation(level, fightAnimation, 56);
		}

		/// <summary>
		/// Only rolls above 80 confuse the target. Animation 146 is also the failure animation in
		/// EndKiss.
		/// </summary>
		public void KissToPunch()
		{
			ReleasePerson();
			if (fightscene.GetRandom() > 80)
			{
				holdingthisperson.StartConfused(3);
			}
			sprite.PlayAnimation(level, fightAnimation, 146);
		}

		/// <summary>
		/// Decides whether the kissed target changes sides. Allies are capped by
		/// uniqueattributevalue and the scene's MaxConversions, bosses never convert, and a
		/// successful conversion adds the target to controlledpeople.
		/// </summary>
		public void EndKiss()
		{
			ReleasePerson();
			int random = fightscene.GetRandom();
			int threshold = 90;
			bool belowlimit = true;
			int allowedconversions = 1;
			// Integer division: uniqueattributevalue 12 gives 1 + 12 / 5 = 3 allowed allies. The
			// result is then capped at MaxConversions.
			allowedconversions = 1 + uniqueattributevalue / 5;
			if (allowedconversions > fightscene.MaxConversions)
			{
				allowedconversions = fightscene.MaxConversions;
			}
			int livingallies = 0;
			// Only living members of controlledpeople count, so dead converts free a slot.
			foreach (Person person in controlledpeople)
			{
				if (person.IsAlive)
				{
					livingallies++;
				}
			}
			// While below the limit a conversion is certain (belowlimit stays true); at or above it, the
			// random roll against threshold decides.
			if (livingallies >= allowedconversions)
			{
				belowlimit = false;
			}
			if (type == TaskForceMember.hella)
			{
				// 20 * v / 20.0 + 0.5 truncates to v for an integer v, so uniqueattributevalue 7
				// lowers the threshold from 90 to 83.
				threshold = 90 - (int)(20 * uniqueattributevalue / 20.0 + 0.5);
			}
			// Once the scene-wide cap is reached threshold becomes 999, so the roll cannot succeed, and
			// belowlimit is already false because allowedconversions never exceeds the cap.
			if (livingallies >= fightscene.MaxConversions)
			{
				threshold = 999;
			}
			// Bosses never convert, and no conversion happens while the scene's CanConvert is
			// false.
			if ((random > threshold || belowlimit) && !holdingthisperson.IsBoss && fightscene.CanConvert)
			{
				holdingthisperson.SwitchSides();
				AddExperience((int)(25f * fightscene.ExperienceMultiplier));
				sprite.PlayAnimation(level, fightAnimation, idleanimation);
				controlledpeople.Add(holdingthisperson);
				// The convert's MaximumX is at least 50 to the right of the player, or its current
				// X if that is further right.
				holdingthisperson.MaximumX = Math.Max(position.X + 50f, holdingthisperson.Position.X);
				bool cardunlocked = false;
				// A true result from ConvertEnemy shows the NEW CARD text.
				cardunlocked = Global.playerglobals[(int)logicalgamerindex].ConvertEnemy();
				if (cardunlocked)
				{
					// Living players are counted so the player prefix is dropped when only one
					// player is alive.
					int livingplayers = 0;
					foreach (Player player in fightscene.Players)
					{
						if (player.IsAlive)
						{
							livingplayers++;
						}
					}
					Vector2 positionOnScreen = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
					// "P1 " is the default and covers index One and any index not matched below.
					string text = "P1 ";
					if (logicalgamerindex == LogicalGamerIndex.Two)
					{
						text = "P2 ";
					}
					else if (logicalgamerindex == LogicalGamerIndex.Three)
					{
						text = "P3 ";
					}
					else if (logicalgamerindex == LogicalGamerIndex.Four)
					{
						text = "P4 ";
					}
					if (livingplayers == 1)
					{
						text = "";
					}
					level.GamePlayScreen.AddDynamicTextObject(2, positionOnScreen, text + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime);
				}
			}
			else
			{
				// A failed conversion plays the same animation as KissToPunch.
				PlaySwooshSound();
				sprite.PlayAnimation(level, fightAnimation, 146);
			}
			// The target is confused whichever way the roll went.
			holdingthisperson.StartConfused(3);
		}

		public void EndKissOld()
		{
			// Rolls above 75 convert and empty skill. Otherwise, with HoldingSpecial and more than
			// 20 skill, 20 is spent for a second chance on rolls above 50.
			int random = fightscene.GetRandom();
			ReleasePerson();
			if (random > 75)
			{
				holdingthisperson.SwitchSides();
				skill = 0f;
			}
			else if (HoldingSpecial && skill > 20f)
			{
				skill -= 20f;
				if (random > 50)
				{
					holdingthisperson.SwitchSides();
				}
			}
			holdingthisperson.StartConfused(3);
			sprite.PlayAnimation(level, fightAnimation, idleanimation);
		}

		/// <summary>
		/// Releases the target, confuses it briefly and then runs the strike collision test.
		/// </summary>
		private void EndExplosivePunch()
		{
			ReleasePerson();
			holdingthisperson.StartConfused(1);
			TestStrikeCollision();
		}

		public void StartPlantBomb()
		{
			sprite.PlayAnimation(level, fightAnimation, 150);
		}

		public void PlantBomb()
		{
			// Integer arithmetic: specialattributevalue 10 gives 75 - 1500 / 100 = 60, and a value
			// of 50 makes the bomb free.
			int cost = 75 - 75 * specialattributevalue * 2 / 100;
			if (skill >= cost)
			{
				skill -= cost;
				// The bomb spawns one unit below the player's position.
				reuseObjectBombFromPool(position + new Vector2(0f, 1f));
				PlayBombTimerSound();
				return;
			}
			NotEnoughSpecial();
		}

		/// <summary>
		/// Detonates at bombposition: vibration, sound, shake and an explosion effect, then damage
		/// to characters inside a 130 by 60 box centred on the bomb.
		/// </summary>
		public void ExplodeBomb(Vector2 bombposition)
		{
			fightscene.StartVibrationAllPlayers(1000, 1f, 0f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, RollTime * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, false);
			fightscene.Shake(5);
			fightscene.StartSwinging(70f, 1f);
			fightscene.reuseObjectFromPool(ObjectType.explosion, bombposition + new Vector2(0f, 40f));
			// strikeMethod is passed to Hit and HitByStomp as the method id, so the kid's hits
			// report slingshotgrenade.
			StrikeMethod strikeMethod = StrikeMethod.bomb;
			if (type == TaskForceMember.kid)
			{
				strikeMethod = StrikeMethod.slingshotgrenade;
			}
			Rectangle collisionRectangle = new Rectangle((int)bombposition.X - 65, (int)bombposition.Y - 30, 130, 60);
			int characterStrikeDamage = GetCharacterStrikeDamage(StrikeMethod.bomb);
			foreach (Person person in fightscene.Persons)
			{
				// The target's whole collision rectangle must lie inside the blast box. Targets at
				// PositionZ -30 or lower are skipped, as are enemies in waitforrange.
				if (person.IsEnemy && person.IsAlert && person.IsAlive && person.CurrentState != PersonState.waitforrange && collisionRectangle.Contains(person.CollisionRectangle) && (double)person.PositionZ > -30.0)
				{
					// Standing targets are stomped if they hold an object, otherwise confused, and
					// then hit. Downed targets with health are stomped, and downed targets with no
					// health are only confused.
					if (!person.IsDown)
					{
						if (person.IsHoldingObject)
						{
							person.HitByGroundStompWhileHoldingObject(this);
						}
						else
						{
							person.StartConfused(2);
						}
						person.Hit(this, null, null, characterStrikeDamage, 0.2f, 1, false, (int)strikeMethod);
					}
					else if (person.Health > 0)
					{
						person.HitByStomp(this, characterStrikeDamage, (int)strikeMethod);
					}
					else
					{
						person.StartConfused(2);
					}
				}
			}
			// AI characters that are neither invincible nor down and lie inside the box take a
			// reduced hit.
			foreach (AICharacter aiCharacter in fightscene.AICharacters)
			{
				if (!aiCharacter.isInvincible && !aiCharacter.IsDown && collisionRectangle.Contains(aiCharacter.CollisionRectangle))
				{
					characterStrikeDamage /= 2;
					aiCharacter.Hit(characterStrikeDamage, false, null, null, 0, true, false, false);
				}
			}
		}

		/// <summary>
		/// Returns at once while isholdingpunchbutton is set. This method only ever sets the flag,
		/// so one button hold triggers one elbow.
		/// </summary>
		public void Elbow()
		{
			if (isholdingpunchbutton)
			{
				return;
			}
			isholdingpunchbutton = true;
			if (type == TaskForceMember.lastboss)
			{
				PlaySwordSwooshSound();
			}
			else
			{
				PlaySwooshSound();
			}
			sprite.PlayAnimation(level, fightAnimation, backstrikeanimation);
			// Caps defendTime at 1.
			if (defendTime > 1f)
			{
				defendTime = 1f;
			}
		}

		public void JumpSpin()
		{
			// Refuses while holding, or while animation 129 (this spin) or 130 (the jump kick) is
			// playing.
			if (isHoldingObject || isHoldingPersonOverhead || sprite.Playing == 129 || sprite.Playing == 130)
			{
				return;
			}
			sprite.PlayAnimation(level, fightAnimation, 129);
		}

		public void JumpKick()
		{
			// Levitation ends before the guard, so even a refused jump kick cancels it.
			startedLevitate = false;
			IsLevitating = false;
			// The lastboss may kick while holding an object.
			if (isHoldingPersonOverhead || (isHoldingObject && type != TaskForceMember.lastboss) || isHoldingPerson || sprite.Playing == 130 || sprite.Playing == 193 || sprite.Playing == 194)
			{
				return;
			}
			// Two faint smoke puffs spawn 5 either side of the player and drift outward and up.
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(-5f, PositionZ), new Vector2(-1f, -1f), 3f, Color.White * 0.4f, RollTime, RollTime);
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(5f, PositionZ), new Vector2(1f, -1f), 3f, Color.White * 0.4f, RollTime, RollTime);
			isJumpKicking = true;
			PlaySwooshSound();
			ResetEnemyJumpKickStrikeAllowedState();
			sprite.PlayAnimation(level, fightAnimation, 130);
			isDashing = true;
			// The dash uses dashspeed 10 on a unit velocity, in the direction given by the sprite
			// flip, and resets the running kick loop counter.
			dashspeed = 10f;
			runningkickloopcounter = 0;
			if (flip == SpriteEffects.None)
			{
				dashDirection = -1;
				Velocity = new Vector2(-1f, 0f);
			}
			else
			{
				dashDirection = 1;
				Velocity = new Vector2(1f, 0f);
			}
			jumpTime = 0f;
			// Every Person and AICharacter is warned so it can react to the jump.
			foreach (Person person in fightscene.Persons)
			{
				person.WarnJump(this);
			}
			foreach (AICharacter aiCharacter in fightscene.AICharacters)
			{
				aiCharacter.WarnJump(this);
			}
			TestDroneCollisions();
		}

		/// <summary>
		/// A shallower jump kick that keeps levitation, skips the drone test and warns only
		/// Persons.
		/// </summary>
		public void LowJumpKick()
		{
			if (isHoldingObject || isHoldingPersonOverhead || isHoldingPerson || sprite.Playing == 130)
			{
				return;
			}
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(-5f, PositionZ), new Vector2(-1f, -1f), 3f, Color.White * 0.4f, RollTime, RollTime);
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(5f, PositionZ), new Vector2(1f, -1f), 3f, Color.White * 0.4f, RollTime, RollTime);
			isJumpKicking = true;
			PlaySwooshSound();
			ResetEnemyJumpKickStrikeAllowedState();
			// When above -27, PositionZ moves halfway toward -27; for example, -51 becomes (-51 -
			// 27) / 2 = -39.
			if (PositionZ < -27f)
			{
				PositionZ = (PositionZ + -27f) / 2f;
			}
			sprite.PlayAnimation(level, fightAnimation, 130);
			isDashing = true;
			dashspeed = 10f;
			if (flip == SpriteEffects.None)
			{
				dashDirection = -1;
				Velocity = new Vector2(-1f, 0f);
			}
			else
			{
				dashDirection = 1;
				Velocity = new Vector2(1f, 0f);
			}
			jumpTime = 0f;
			foreach (Person person in fightscene.Persons)
			{
				person.WarnJump(this);
			}
		}

		/// <summary>
		/// A downward dive: it sets isDashingDown, a velocityZ of -500 and dashdownspeed 3. It
		/// refuses while any of the other jump attack animations or its own animation 187 is
		/// playing.
		/// </summary>
		public void JumpSplash()
		{
			startedLevitate = false;
			IsLevitating = false;
			if (isHoldingPersonOverhead || (isHoldingObject && type != TaskForceMember.lastboss) || isHoldingPerson || sprite.Playing == 130 || sprite.Playing == 187 || sprite.Playing == 193 || sprite.Playing == 129)
			{
				return;
			}
			dashdownspeed = 3f;
			TestDroneCollisions();
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(-5f, PositionZ - 30f), new Vector2(-1f, -1f), 3f, Color.White * 0.6f, 0.5f, 0.5f);
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(5f, PositionZ - 30f), new Vector2(1f, -1f), 3f, Color.White * 0.6f, 0.5f, 0.5f);
			PlaySwooshSound();
			ResetEnemyJumpKickStrikeAllowedState();
			sprite.PlayAnimation(level, fightAnimation, 187);
			isDashingDown = true;
			dashspeed = 10f;
			Velocity = new Vector2(0f, 1f);
			velocityZ = -500f;
			jumpTime = 0f;
			foreach (Person person in fightscene.Persons)
			{
				person.WarnJump(this);
			}
			foreach (AICharacter aiCharacter in fightscene.AICharacters)
			{
				aiCharacter.WarnJump(this);
			}
		}

		/// <summary>
		/// Moves the hold from overhead to held before the guard. The slam then dives like
		/// JumpSplash, with dashdownspeed set to MaxDownTime; EndJumpSlam later clears both flags
		/// through EndBackBreaker.
		/// </summary>
		public void JumpSlam()
		{
			startedLevitate = false;
			IsLevitating = false;
			isHoldingPersonOverhead = false;
			isHoldingPerson = true;
			if (isHoldingObject && type != TaskForceMember.lastboss || sprite.Playing == 130 || sprite.Playing == 187 || sprite.Playing == 129 || sprite.Playing == 193)
			{
				return;
			}
			dashdownspeed = MaxDownTime;
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(-5f, PositionZ - 30f), new Vector2(-1f, -1f), 3f, Color.White * 0.6f, 0.5f, 0.5f);
			fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(5f, PositionZ - 30f), new Vector2(1f, -1f), 3f, Color.White * 0.6f, 0.5f, 0.5f);
			PlaySwooshSound();
			ResetEnemyJumpKickStrikeAllowedState();
			sprite.PlayAnimation(level, fightAnimation, 193);
			isDashingDown = true;
			dashspeed = 10f;
			Velocity = new Vector2(0f, 1f);
			velocityZ = -500f;
			jumpTime = 0f;
			foreach (Person person in fightscene.Persons)
			{
				person.WarnJump(this);
			}
			foreach (AICharacter aiCharacter in fightscene.AICharacters)
			{
				aiCharacter.WarnJump(this);
			}
		}

		public void Stomp(int animation)
		{
			sprite.PlayAnimation(level, fightAnimation, animation);
		}

		public void JumpingStomp()
		{
			sprite.PlayAnimation(level, fightAnimation, 106);
		}

		public void SpinKick(bool combo)
		{
			if (isHoldingObject && Type != TaskForceMember.lastboss)
			{
				return;
			}
			sprite.PlayAnimation(level, fightAnimation, 41, combo);
		}

		/// <summary>
		/// Hoists when Strength exceeds the target's Weight, or on equal values with a roll above
		/// 50. Success switches to the carry animation set; failure plays 124 and shows the
		/// too-heavy message.
		/// </summary>
		public void Hoist()
		{
			int random = fightscene.GetRandom();
			if (Strength > holdingthisperson.Weight || (Strength == holdingthisperson.Weight && random > 50))
			{
				idleanimation = 12;
				walkanimation = 13;
				runanimation = 13;
				jumpanimation = 12;
				sprite.PlayAnimation(level, fightAnimation, 31);
				holdingthisperson.Hoisted();
				return;
			}
			sprite.PlayAnimation(level, fightAnimation, 124);
			holdingthisperson.ShowTooHeavyMessage();
		}

		/// <summary>
		/// Called at the end of the hoist to move from held to overhead.
		/// </summary>
		public void EndHoistAnimation()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = true;
		}

		/// <summary>
		/// Tries to grab p. Repeated grabs in a chain are more likely to be blocked, too little
		/// strength causes a counter kick or a defend, and a target holding something is only hit
		/// lightly.
		/// </summary>
		private void AttemptGrab(Person p)
		{
			int power = 10;
			// A target still waiting behind a door cannot be grabbed.
			if (p.StartsBehindDoor && p.CurrentState == PersonState.waitforrange)
			{
				return;
			}
			int heldx;
			int random = fightscene.GetRandom();
			// The block chance grows with grabchain: at 3, rolls below 36 are blocked and rolls
			// below 24 counter kick. Confused targets never block here.
			if (random < grabchain * 12 && p.CurrentState != PersonState.confused)
			{
				p.ShowBlockedMessage();
				if (random < grabchain * 8)
				{
					p.CounterKick();
					return;
				}
				p.StartDefend();
				return;
			}
			else
			{
				// The chain grows and its timer resets before the strength check, so
				// strength-blocked attempts also count.
				grabchain++;
				grabchaintimer = maxgrabchaintimer;
				if (flip == SpriteEffects.None)
				{
					heldx = -1;
				}
				else
				{
					heldx = 1;
				}
				// Falling more than 10 short of StrengthRequiredToGrab always brings a counter
				// kick; a smaller shortfall is a 50/50 choice between counter kick and defend.
				if (strength < p.StrengthRequiredToGrab)
				{
					p.ShowBlockedMessage();
					if (strength < p.StrengthRequiredToGrab - 10f)
					{
						p.CounterKick();
						return;
					}
					if (fightscene.GetRandom() < 50)
					{
						p.CounterKick();
						return;
					}
					p.StartDefend();
					return;
				}
				else
				{
					// A target holding an object or a player takes a 5-damage hit instead of being
					// grabbed.
					if (p.IsHoldingObject || p.IsHoldingPlayer)
					{
						p.Hit(this, null, null, 5, 0.03f, 1, true, 1);
						return;
					}
					// heldx puts the target on the side the sprite faces: -1 when unflipped, +1
					// when flipped.
					p.GrabbedByPlayer(this, power, heldx, -5);
					holdingthisperson = p;
					isHoldingPerson = true;
					holdingPersonComboChain = 0;
					// Jack starts a special hold animation when hitchain is above 20.
					if (type == TaskForceMember.jack && hitchain > 20)
					{
						sprite.PlayAnimation(level, fightAnimation, 147);
						AddToComboChain();
					}
					return;
				}
			}
		}

		/// <summary>
		/// Default: up to 5 passes at 1 skill each, four projectiles per pass. Perk 21 is checked
		/// before perk 20, so DebugMode always takes the first branch.
		/// </summary>
		public virtual void ReleaseHeart(int direction)
		{
			float speedscale = 1f;
			int cost = 1;
			int passes = 5;
			int spreaddivisor = 50;
			if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
			{
				passes = 5;
				cost = 3;
				spreaddivisor = 20;
			}
			else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 20] == 1 || Global.DebugMode)
			{
				passes = 5;
				cost = 3;
			}
			// Each pass costs its cost in special and fires four projectiles: left and right, each at a
			// random vertical speed and its mirror; the loop stops as soon as special runs short.
			for (int i = 0; i < passes; i++)
			{
				if (skill < cost)
				{
					return;
				}
				skill -= cost;
				// The vertical speed is the roll divided by spreaddivisor, so the second perk (divisor 20)
				// gives a wider spread than the default 50.
				int yspeed = fightscene.GetRandom() / spreaddivisor;
				// direction flips the sign of the horizontal speed for all four projectiles.
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction * speedscale, yspeed));
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction * speedscale, yspeed));
				yspeed *= -1;
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction * speedscale, yspeed));
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction * speedscale, yspeed));
			}
		}

		/// <summary>
		/// Cost example: specialattributevalue 25 gives 6 - 300 / 100 = 3 per pass. Each pass fires
		/// two projectiles at speed 15, mirrored vertically, with the horizontal sign taken from
		/// FacingLeft times direction.
		/// </summary>
		public virtual void ReleaseKodoshinProjectile(int direction)
		{
			int cost = 6 - 6 * specialattributevalue * 2 / 100;
			int passes = 2;
			// Two passes by default, five for beekeeper. Hella's perks cut the cost to 1, with
			// perk 21 giving five passes and perk 20 giving one.
			if (type == TaskForceMember.beekeeper)
			{
				passes = 5;
			}
			else if (type == TaskForceMember.hella)
			{
				if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
				{
					passes = 5;
					cost = 1;
				}
				else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 20] == 1 || Global.DebugMode)
				{
					passes = 1;
					cost = 1;
				}
			}
			for (int i = 0; i < passes; i++)
			{
				if (skill < cost)
				{
					return;
				}
				skill -= cost;
				int yspeed = fightscene.GetRandom() / 20;
				if (FacingLeft)
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-15f * (float)direction, yspeed));
				}
				else
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(15f * (float)direction, yspeed));
				}
				yspeed *= -1;
				if (FacingLeft)
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-15f * (float)direction, yspeed));
				}
				else
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(15f * (float)direction, yspeed));
				}
			}
		}

		/// <summary>
		/// Fixed at 5 passes costing 3 each, with four projectiles per pass at speed 5 and no
		/// facing check.
		/// </summary>
		public virtual void ReleaseKodoshinProjectileOld(int direction)
		{
			int cost = 1;
			int passes = 5;
			int spreaddivisor = 50;
			passes = 5;
			cost = 3;
			spreaddivisor = 20;
			for (int i = 0; i < passes; i++)
			{
				if (skill < cost)
				{
					return;
				}
				skill -= cost;
				int yspeed = fightscene.GetRandom() / spreaddivisor;
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction, yspeed));
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction, yspeed));
				yspeed *= -1;
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction, yspeed));
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction, yspeed));
			}
		}

		/// <summary>
		/// Same cost formula and pass loop as ReleaseKodoshinProjectile, at speed 5. The default is
		/// 5 passes and robotunicorn gets 8.
		/// </summary>
		public virtual void ReleaseBee(int direction)
		{
			int yoffset = 0;
			int cost = 6 - 6 * specialattributevalue * 2 / 100;
			int passes = 5;
			if (type == TaskForceMember.beekeeper)
			{
				passes = 5;
			}
			if (type == TaskForceMember.robotunicorn)
			{
				passes = 8;
			}
			else if (type == TaskForceMember.hella)
			{
				if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
				{
					passes = 5;
					cost = 1;
				}
				else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 20] == 1 || Global.DebugMode)
				{
					passes = 1;
					cost = 1;
				}
			}
			for (int i = 0; i < passes; i++)
			{
				if (skill < cost)
				{
					return;
				}
				skill -= cost;
				int yspeed = fightscene.GetRandom() / 20;
				if (FacingLeft)
				{
					// yoffset is 0, so bees spawn 17 above the player's position.
					reuseProjectileFromPool(position - new Vector2(0f, 17f + (float)yoffset), new Vector2(-5f * (float)direction, yspeed));
				}
				else
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f + (float)yoffset), new Vector2(5f * (float)direction, yspeed));
				}
				yspeed *= -1;
				if (FacingLeft)
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f + (float)yoffset), new Vector2(-5f * (float)direction, yspeed));
				}
				else
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f + (float)yoffset), new Vector2(5f * (float)direction, yspeed));
				}
			}
		}

		/// <summary>
		/// Pays once and releases two butterflies with mirrored vertical speeds. Otherwise it
		/// signals NotEnoughSpecial.
		/// </summary>
		public void ReleaseButterFly(int direction)
		{
			int cost = 3 - 3 * specialattributevalue * 2 / 100;
			if (skill >= cost)
			{
				skill -= cost;
				Random random = new Random();
				// Next(10) returns 0 to 9, so yspeed ranges from 5 down to -4.
				int yspeed = 5 - random.Next(10);
				if (FacingLeft)
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction, yspeed));
				}
				else
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction, yspeed));
				}
				yspeed *= -1;
				if (FacingLeft)
				{
					reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(-5f * (float)direction, yspeed));
					return;
				}
				reuseProjectileFromPool(position - new Vector2(0f, 17f), new Vector2(5f * (float)direction, yspeed));
				return;
			}
			NotEnoughSpecial();
		}

		public virtual void ReleaseFire()
		{
			// Places two friendly-fire traps, one at the player and one 20 to the left.
			fightscene.reuseTrapFromPool(position, TrapType.friendlyfire);
			fightscene.reuseTrapFromPool(position - new Vector2(20f, 0f), TrapType.friendlyfire);
		}

		public void ThrowPerson()
		{
			// Only plays the throw. The target leaves the hands in ReleaseThrownObjectOrPerson.
			ResetEnemyThrownPersonStrikeAllowedState();
			sprite.PlayAnimation(level, fightAnimation, throwfromoverheadanimation);
		}

		public void ThrowObject()
		{
			sprite.PlayAnimation(level, fightAnimation, throwfromoverheadanimation);
		}

		/// <summary>
		/// A held object takes precedence over an overhead person. ReleaseObject does not clear
		/// liftedobject, so it can still be thrown after release.
		/// </summary>
		public void ReleaseThrownObjectOrPerson()
		{
			if (isHoldingObject)
			{
				PlaySwooshSound();
				ReleaseObject(2);
				liftedobject.ThrownByPlayer(this, flip, 0f);
				return;
			}
			if (isHoldingPersonOverhead)
			{
				PlaySwooshSound();
				// The target is thrown while still referenced, and ReleasePerson then restores the
				// player's animations.
				holdingthisperson.Thrown(this, flip, 3.5f);
				ReleasePerson();
			}
		}

		public void ReleaseThrownWeapon()
		{
			PlaySwooshSound();
			ReleaseObject(2);
			liftedobject.ThrownByPlayer(this, flip, 0f);
			// Clears the flag that ThrowWeapon set.
			throwweapon = false;
		}

		public void ThrowKnife()
		{
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, throwknifeanimation);
		}

		public void ReleaseKnife()
		{
			ReleaseObject(0);
			liftedobject.ThrownByPlayer(this, flip, 20f);
		}

		public void ThrowWeapon()
		{
			sprite.PlayAnimation(level, fightAnimation, swingandthrowbluntanimation);
			throwweapon = true;
		}

		/// <summary>
		/// timesswung is kept on the lifted object; the fifth swing becomes a throw instead.
		/// </summary>
		public void Swing()
		{
			LiftedObject.timesswung++;
			if (LiftedObject.timesswung > 4)
			{
				ThrowWeapon();
				return;
			}
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, swingbluntanimation);
		}

		/// <summary>
		/// Fires when canShoot is set, or when the fire timer has run out and the burst is not
		/// full. Firing sets a 250 timer and a 400 aiming time, counts the shot and clears
		/// canShoot.
		/// </summary>
		public void Shoot()
		{
			if (canShoot || (lastbulletfiredtimer <= 0f && ShotInBurst < MaxShotInBurst))
			{
				lastbulletfiredtimer = 250f;
				aimingtimer = 400f;
				ShotInBurst++;
				canShoot = false;
				gunCharge = 0f;
				isAiming = true;
				return;
			}
			// A call that cannot fire rearms instead: it sets canShoot and empties the burst, so
			// the next call fires whatever the timer.
			canShoot = true;
			ShotInBurst = 0;
		}

		/// <summary>
		/// Warns every Person and AICharacter of a dash.
		/// </summary>
		private void SignalDash()
		{
			foreach (Person person in fightscene.Persons)
			{
				person.WarnDash(this);
			}
			foreach (AICharacter aiCharacter in fightscene.AICharacters)
			{
				aiCharacter.WarnDash(this);
			}
		}

		/// <summary>
		/// Escapes are refused while holding anything except the lastboss's object, or while the
		/// escape animation 131 is already playing.
		/// </summary>
		public void EscapeRight()
		{
			if (isHoldingPerson || (isHoldingObject && type != TaskForceMember.lastboss) || isHoldingPersonOverhead || sprite.Playing == 131)
			{
				return;
			}
			// SpecialHolstered runs first when the idle animation is 172.
			if (idleanimation == 172)
			{
				SpecialHolstered();
			}
			PlayJumpSound();
			sprite.PlayAnimation(level, fightAnimation, 131);
			isDashing = true;
			dashspeed = 3f;
			dashDirection = 1;
			facingLeft = false;
			Velocity = new Vector2(1f, 0f);
		}

		public void EscapeLeft()
		{
			if (isHoldingPerson || (isHoldingObject && type != TaskForceMember.lastboss) || isHoldingPersonOverhead || sprite.Playing == 131)
			{
				return;
			}
			if (idleanimation == 172)
			{
				SpecialHolstered();
			}
			PlayJumpSound();
			sprite.PlayAnimation(level, fightAnimation, 131);
			isDashing = true;
			dashspeed = 3f;
			dashDirection = -1;
			facingLeft = true;
			Velocity = new Vector2(-1f, 0f);
		}

		/// <summary>
		/// Empty in Player, and kept virtual so subclasses can react to a dash.
		/// </summary>
		public virtual void WarnDash(Player player)
		{
		}

		/// <summary>
		/// The lastboss never drops its object. For everyone else, the default animation set is
		/// restored and dropped is passed on to the object's Release.
		/// </summary>
		public void ReleaseObject(int dropped)
		{
			if (type == TaskForceMember.lastboss)
			{
				return;
			}
			isHoldingObject = false;
			idleanimation = defaultidleanimation;
			talkanimation = 79;
			walkanimation = 1;
			runanimation = 19;
			jumpanimation = 14;
			liftedobject.Release(dropped);
			specialengaged = false;
		}

		/// <summary>
		/// Safe to call with no target; the default animation set is restored either way.
		/// </summary>
		public void ReleasePerson()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = false;
			if (holdingthisperson != null)
			{
				holdingthisperson.ReleasedByPlayer();
			}
			talkanimation = 79;
			idleanimation = defaultidleanimation;
			walkanimation = 1;
			runanimation = 19;
			jumpanimation = 14;
		}

		public void ReleaseAndStrikePerson()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = false;
			if (holdingthisperson != null)
			{
				holdingthisperson.ReleasedByPlayer();
			}
			talkanimation = 79;
			idleanimation = defaultidleanimation;
			walkanimation = 1;
			runanimation = 19;
			jumpanimation = 14;
			// The knockdown factor comes from the current animation's entry in
			// AnimationKnockDownFactor, and 23 is passed as the method id.
			int characterStrikeDamage = GetCharacterStrikeDamage(StrikeMethod.thrownandkick);
			if (holdingthisperson != null)
			{
				holdingthisperson.Hit(this, null, null, characterStrikeDamage, 0.2f, sprite.Animation.AnimationKnockDownFactor[sprite.Playing], true, 23);
			}
		}

		/// <summary>
		/// Unlike ReleasePerson, this requires holdingthisperson to be set, and it also returns the
		/// sprite to idle.
		/// </summary>
		public void PersonEscapes()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = false;
			holdingthisperson.ReleasedByPlayer();
			talkanimation = 79;
			idleanimation = defaultidleanimation;
			walkanimation = 1;
			runanimation = 19;
			jumpanimation = 14;
			sprite.PlayAnimation(level, fightAnimation, idleanimation);
		}

		/// <summary>
		/// Calls LetGo on the target instead of ReleasedByPlayer.
		/// </summary>
		public void LetGoPerson()
		{
			isHoldingPerson = false;
			isHoldingPersonOverhead = false;
			holdingthisperson.LetGo();
			idleanimation = defaultidleanimation;
			walkanimation = 1;
			runanimation = 19;
			jumpanimation = 14;
			talkanimation = 79;
		}

		public void DropPerson()
		{
			sprite.PlayAnimation(level, fightAnimation, 32);
		}
	}
}
