/*
 * Decides what the player's current attack animation does each time it is called, and applies the
 * results. TestStrikeCollision first works out damage and hit-effect size from the hit chain and
 * the playing animation. It then runs any timed special move, releases bees, hearts, projectiles
 * or fire, and resolves stomps. Finally it picks a strike rectangle and tests it against enemies,
 * AI characters, thrown projectiles and teammates, in that order. Timed specials share
 * runningkickloopcounter, which ends each move after a set number of calls. Per-gamer
 * DashStrikeAllowed and JumpKickStrikeAllowed flags on each person stop one move from hitting the
 * same body repeatedly. TestGrabCollision and TestHelicopterCollision test the punch and
 * helicopter rectangles in the same style.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
	/// <summary>
	/// Player.Attack. This code:
    /// - determines player strike collision, including specials
    /// - determines player grab collision
    /// - determines player helicopter collision
	/// </summary>
	partial class Player
	{
        /// <summary>
        /// Test strike collision. 
        /// This code determines strike collision of players with other game objects.
        /// </summary>
		public Boolean TestStrikeCollision()
		{							
			// determine special types
			Boolean dashstrike = false;
			// These two flags mark moves that may hit a given body only once. The hit code below
			// skips a person whose matching per-gamer allowed flag is already false, and clears
			// that flag after a hit.
			Boolean jumpkickstrike = false;
            Boolean playsound = true;

			// determine damage
			if (isHeldByPerson)
			{
				// A player held by a person cannot strike at all: nothing below runs, so no
				// counters advance and nothing is released.
				return false;
			}
			// Base damage is punch damage plus a hit-chain bonus: a chain of 3 to 6 adds 1, 7 to
			// 10 adds 2, and 11 or more adds 3. For example, hitchain 8 gives punch damage + 2.
			// Any special or damage case below that assigns damage outright discards this bonus.
			int damage = GetCharacterStrikeDamage(StrikeMethod.punch);
			if (hitchain > 10)
			{
				damage += 3;
			}
			else if (hitchain > 6)
			{
				damage += 2;
			}
			else if (hitchain > 2)
			{
				damage += 1;
			}

            // Default hit-effect size passed to Hit; most specials and damage cases below raise
            // it.
            float hiteffectsize = 0.05f;


			//TASK FORCE DASH ATTACK!
			if (sprite.Playing == 187 || sprite.Playing == 193)
			{
				// Each depth-checked special returns false while PositionZ is below -27. In that
				// case no damage, trail or counter step happens on that call.
				if (PositionZ < -27)
				{
					return false;
				}
                // Dash specials set dashstrike, so each enemy body takes this move's damage only
                // once until its DashStrikeAllowed flag for this gamer is set again.
                damage = GetCharacterStrikeDamage(StrikeMethod.splash);
				dashstrike = true;
				hiteffectsize = 0.2f;
			}


			//BULL RUSH!
			if (sprite.Playing == 192)
			{
				if (PositionZ < -27)
				{
					return false;
				}
                // Bull rush uses a fixed 100 damage instead of a value from
                // GetCharacterStrikeDamage.
                damage = 100;
				dashstrike = true;
				hiteffectsize = 0.1f;

				// visual strafe
				reuseObjectDashTrailFromPool(position + new Vector2(-70, PositionZ));
				reuseObjectDashTrailFromPool(position + new Vector2(-72, PositionZ));
				reuseObjectDashTrailFromPool(position + new Vector2(-74, PositionZ));
				reuseObjectDashTrailFromPool(position + new Vector2(-60, PositionZ));
				reuseObjectDashTrailFromPool(position + new Vector2(-62, PositionZ));
				reuseObjectDashTrailFromPool(position + new Vector2(-64, PositionZ));

				// split second duration
                runningkickloopcounter++;
                // runningkickloopcounter is shared by all timed specials. Each call while this
                // animation plays adds one, and the eighth call (counter 8 > 7) resets it, stops
                // running and dashing, and returns to the idle animation.
                if (runningkickloopcounter > 7)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
			}

			// HEADSTOMP!
			if (sprite.Playing == 113)
			{
				if (PositionZ < -27)
				{
					return false;
				}
                damage = GetCharacterStrikeDamage(StrikeMethod.flashkickclosedstance);
				dashstrike = true;
				hiteffectsize = 0.1f;

				// visual strafe
				if (flip == SpriteEffects.FlipHorizontally)
				{
					// The mirrored trail is used when the sprite faces the flipped way.
					reuseObjectDashTrailFlipFromPool(position + new Vector2(0, PositionZ));
				}
				else
				{
					reuseObjectDashTrailFromPool(position + new Vector2(0, PositionZ));
				}

				// split second duration
                runningkickloopcounter++;
                // With a limit of 5, the sixth call ends the headstomp.
                if (runningkickloopcounter > 5)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
			}


            // WILDCARD!
            if (sprite.Playing == 198)
            {
                // The wildcard follows the same depth, damage and duration rules as the headstomp,
                // but shows confetti instead of trails.
                if (PositionZ < -27)
                {
                    return false;
                }
                damage = GetCharacterStrikeDamage(StrikeMethod.flashkickclosedstance);
                dashstrike = true;
                hiteffectsize = 0.1f;


                // visual strafe
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(0, 35), 
                    new Vector2(1, 5), 3, Color.Red, 0.2f, 0.4f);
                // The twelve confetti particles form three columns, at position X, X - 6 and X +
                // 6. Each column has four particles at 35, 30, 25 and 20 above position, coloured
                // red, yellow, lime and blue, with alternating sideways drift.
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(0, 30),
                    new Vector2(-1, 5), 3, Color.Yellow, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(0, 25),
                    new Vector2(0.5f, 5), 3, Color.Lime, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(0, 20),
                    new Vector2(-0.5f, 5), 3, Color.Blue, 0.2f, 0.4f);

                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(6, 35),
                    new Vector2(1, 5), 3, Color.Red, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(6, 30),
                    new Vector2(-1, 5), 3, Color.Yellow, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(6, 25),
                    new Vector2(0.5f, 5), 3, Color.Lime, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(6, 20),
                    new Vector2(-0.5f, 5), 3, Color.Blue, 0.2f, 0.4f);

                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(-6, 35),
                    new Vector2(1, 5), 3, Color.Red, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(-6, 30),
                    new Vector2(-1, 5), 3, Color.Yellow, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(-6, 25),
                    new Vector2(0.5f, 5), 3, Color.Lime, 0.2f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.confetti, position - new Vector2(-6, 20),
                    new Vector2(-0.5f, 5), 3, Color.Blue, 0.2f, 0.4f);


                // split second duration
                runningkickloopcounter++;
                if (runningkickloopcounter > 5)
                {
                    runningkickloopcounter = 0;
                    isRunning = false;
                    StopDashing();
                    sprite.PlayAnimation(level, fightAnimation, idleanimation);
                }
            }


            // EARTH ROLL!
            if (sprite.Playing == 161)
			{
				// Earth roll has no trail.
				if (PositionZ < -27)
				{
					return false;
				}
                damage = GetCharacterStrikeDamage(StrikeMethod.flashkickclosedstance);
                dashstrike = true;
				hiteffectsize = 0.1f;

				// split second duration
                runningkickloopcounter++;
                // A limit of 1 means the second call ends the earth roll.
                if (runningkickloopcounter > 1)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
			}

		
			// SPIN KICK
			if (sprite.Playing == 134)
			{
				if (PositionZ < -27)
				{
					return false;
				}
                // Spin kick 134 pulls its damage from flashspinkick and draws two trails 7 apart.
                damage = GetCharacterStrikeDamage(StrikeMethod.flashspinkick);
				dashstrike = true;
				hiteffectsize = 0.1f;

				// visual strafe
				if (flip == SpriteEffects.FlipHorizontally)
				{
					reuseObjectDashTrailFlipFromPool(position + new Vector2(0, PositionZ));
					reuseObjectDashTrailFlipFromPool(position + new Vector2(7, PositionZ));
				}
				else
				{
					reuseObjectDashTrailFromPool(position + new Vector2(0, PositionZ));
					reuseObjectDashTrailFromPool(position + new Vector2(7, PositionZ));

				}

				// split second duration
                runningkickloopcounter++;
                // Calls 1 and 2 request animation 134 again, and call 3 (counter 3 > 2) goes to
                // idle.
                if (runningkickloopcounter > 2)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
				else
				{
					// flicker kick
					sprite.PlayAnimation(level, fightAnimation, 134);
				}
			}


			// SPIN KICK
			if (sprite.Playing == 136)
			{
				if (PositionZ < -27)
				{
					return false;
				}
                damage = GetCharacterStrikeDamage(StrikeMethod.flashkickopenstance);
				dashstrike = true;
				hiteffectsize = 0.1f;

				// Here the unflipped case is tested first; the result matches the other specials'
				// flip handling.
				if (flip == SpriteEffects.None)
				{
					reuseObjectDashTrailFromPool(Position + new Vector2(0, PositionZ));
				}
				else
				{
					reuseObjectDashTrailFlipFromPool(Position + new Vector2(0, PositionZ));
				}

				// split second duration
                runningkickloopcounter++;
                // The fourth call ends this kick; earlier calls request animation 136 again.
                if (runningkickloopcounter > 3)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
				else
				{
					// flicker kick
					sprite.PlayAnimation(level, fightAnimation, 136);
				}
			}


			// EARTH ROLL ATTACK
			if (sprite.Playing == 133)
			{
				if (PositionZ < -27)
				{
					return false;
				}
                // The earth roll attack uses flashdive damage and a single trail, and ends on the
                // sixth call.
                damage = GetCharacterStrikeDamage(StrikeMethod.flashdive);
                dashstrike = true;
				hiteffectsize = 0.1f;

				if (flip == SpriteEffects.None)
				{
					reuseObjectDashTrailFromPool(Position + new Vector2(0, PositionZ));
				}
				else
				{
					reuseObjectDashTrailFlipFromPool(Position + new Vector2(0, PositionZ));
				}

                runningkickloopcounter++;
                if (runningkickloopcounter > 5)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
			}

			// WOLF BALL
			if (sprite.Playing == 178)
			{
				if (PositionZ < -27)
				{
					return false;
				}
				// Wolf ball uses the same trail and duration rules as the earth roll attack, with
				// flashwolfball damage.
				damage = GetCharacterStrikeDamage(StrikeMethod.flashwolfball);
                dashstrike = true;
				hiteffectsize = 0.1f;

				if (flip == SpriteEffects.None)
				{
					reuseObjectDashTrailFromPool(Position + new Vector2(0, PositionZ));
				}
				else
				{
					reuseObjectDashTrailFlipFromPool(Position + new Vector2(0, PositionZ));
				}

                runningkickloopcounter++;
                if (runningkickloopcounter > 5)
				{
					runningkickloopcounter = 0;
					isRunning = false;
					StopDashing();
					sprite.PlayAnimation(level, fightAnimation, idleanimation);
				}
			}


			// EARTH FALL
			if (sprite.Playing == 122)
			{
				// Earth fall and earth spin have no PositionZ check, so they strike at any depth.
				// Their three trails sit at X offsets 0, -9 and -18 and ignore PositionZ.
				damage = GetCharacterStrikeDamage(StrikeMethod.supermanpunch);
				dashstrike = true;
				hiteffectsize = 0.1f;

				// visual strafe
				if (flip == SpriteEffects.None)
				{
					// The offsets are subtracted whichever way the sprite faces.
					reuseObjectDashTrailFromPool(Position);
					reuseObjectDashTrailFromPool(Position - new Vector2(9, 0));
					reuseObjectDashTrailFromPool(Position - new Vector2(18, 0));
				}
				else
				{
					reuseObjectDashTrailFlipFromPool(Position);
					reuseObjectDashTrailFlipFromPool(Position - new Vector2(9, 0));
					reuseObjectDashTrailFlipFromPool(Position - new Vector2(18, 0));
				}

                // split second duration
                runningkickloopcounter++;
                if (runningkickloopcounter > 3)
                {
                    runningkickloopcounter = 0;
                    isRunning = false;
                    StopDashing();
                    sprite.PlayAnimation(level, fightAnimation, idleanimation);
                }
			}


			// EARTH SPIN
			if (sprite.Playing == 128)
			{
				// Earth spin follows the same pattern with sweep-kick damage.
				damage = GetCharacterStrikeDamage(StrikeMethod.flashsweepkick);
				dashstrike = true;
				hiteffectsize = 0.1f;

				// visual strafe
				if (flip == SpriteEffects.None)
				{
					reuseObjectDashTrailFromPool(Position);
					reuseObjectDashTrailFromPool(Position - new Vector2(9, 0));
					reuseObjectDashTrailFromPool(Position - new Vector2(18, 0));
				}
				else
				{
					reuseObjectDashTrailFlipFromPool(Position);
					reuseObjectDashTrailFlipFromPool(Position - new Vector2(9, 0));
					reuseObjectDashTrailFlipFromPool(Position - new Vector2(18, 0));
				}

                // split second duration
                runningkickloopcounter++;
                // The fourth call ends the earth spin.
                if (runningkickloopcounter > 3)
                {
                    runningkickloopcounter = 0;
                    isRunning = false;
                    StopDashing();
                    sprite.PlayAnimation(level, fightAnimation, idleanimation);
                }
			}
								
			
			// jumpkick! (strikes ALL) - akin to mustang
			if (sprite.Playing == 130)
			{
				// The front jump kick first tests the huge persons separately from the normal
				// person loop further down.
				damage = GetCharacterStrikeDamage(StrikeMethod.jumpkick);
                playsound = true;
                jumpkickstrike = true;


                // For each alive, standing enemy among the huge persons, the defend rectangle is
                // tested first and then the head rectangle. Both tests require this player's Y to
                // be strictly within 15 of the person's Y.
                foreach (Person person in fightscene.HugePersons)
                {
                    if (person.IsAlive && person.IsEnemy && !person.IsDown)
                    {
                        // if player collides with defense rectangle, absorb the attack themselves
                        if (JumpKickRectangle.Intersects(person.HugeJumpKickDefendRectangle) &&
                            Position.Y > person.Position.Y - 15 && Position.Y < person.Position.Y + 15)
                        {
                            // When GrabJumpKicker returns true, the kick is caught and the method
                            // ends with no damage dealt.
                            if (person.GrabJumpKicker(this))
                            {
                                // break out
                                return false;
                            }
                        }

                        // if player collides with jump kick strike rectangle
                        if (JumpKickRectangle.Intersects(person.HugeHeadTargetRectangle)
                            && Position.Y > person.Position.Y - 15 && Position.Y < person.Position.Y + 15
                            && ((Person)person).JumpKickStrikeAllowed[(int)logicalgamerindex])
                        {
                            // A head hit lands only if this gamer's JumpKickStrikeAllowed flag on
                            // that person is still set, and the flag is cleared right after. The
                            // method returns true at the first huge-person hit, so the normal
                            // persons, AI characters, projectiles and teammates are not tested on
                            // that call.
                            person.Hit(this, null, null, damage, hiteffectsize, sprite.Animation.AnimationKnockDownFactor[sprite.Playing], playsound,
                                sprite.Animation.StrikeMethods[sprite.Playing]);
                            ((Person)person).JumpKickStrikeAllowed[(int)logicalgamerindex] = false;
                            isRunning = false;
                            return true;
                        }
                    }
                }

                // if location too front, no impact
                if (PositionZ < -27)
                {
                    // Only after the huge-person tests does the -27 depth cutoff apply. Past it,
                    // the kick runs the shared counter (ending on the sixth call) and falls
                    // through to the general hit code with jumpkickstrike set.
                    return false;
                }
                else
                {
                    hiteffectsize = 0.1f;
                    runningkickloopcounter++;
                    if (runningkickloopcounter > 5)
                    {
                        runningkickloopcounter = 0;
                        isRunning = false;
                        StopDashing();
                        sprite.PlayAnimation(level, fightAnimation, idleanimation);
                    }
                }
			}

			
            // DETERMINE SPECIAL VISUALS
			if (sprite.Playing == 108)
			{
				// Animation 108 uses a looser cutoff of -20.
				if (PositionZ < -20)
				{
					return false;
				}
                // test only
                testcount++;
			}
			if (sprite.Playing == 70)
			{
				// Animation 70 releases one bee for the beekeeper or one pixie for the robot
				// unicorn on each call.
				if (type == TaskForceMember.beekeeper)
				{
                    ReleaseSingleBee();
				}
				if (type == TaskForceMember.robotunicorn)
				{
					ReleaseSinglePixie();
				}
			}


			// TEST SPECIAL BEE RELEASE
			int threshold = 20 - (20 * specialattributevalue * 2 / 100);
			// Integer arithmetic: specialattributevalue 25 gives 20 - 1000/100 = 10, so skill must
			// exceed 10; a value of 0 needs skill above 20. Even animations 72 to 78 pass -1, odd
			// ones 71 to 77 pass 1. The robot unicorn also releases bees here.
			if (skill > threshold && !SpinningKickInitiatedFromCombo)
			{
				if (type == TaskForceMember.beekeeper || type == TaskForceMember.robotunicorn)
				{
					if (sprite.Playing == 72 || sprite.Playing == 74 || sprite.Playing == 76 || sprite.Playing == 78)
					{
						ReleaseBee(-1);
					}
					if (sprite.Playing == 71 || sprite.Playing == 73 || sprite.Playing == 75 || sprite.Playing == 77)
					{
						ReleaseBee(1);
					}
				}
			}

			// TEST SPECIAL HEART RELEASE
			// Player can use hearts when has ability unlocked
			Boolean heartabilitiesunlocked = (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 20] == 1
				 || Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1
				 || Global.DebugMode);
			// Hearts need heartreleaseallowed, the hella character, and either perk 20 or 21
			// unlocked for this gamer's character, or debug mode. There is no skill threshold.
			if (heartreleaseallowed && type == TaskForceMember.hella)
			{
				if (heartabilitiesunlocked)
				{
					if (sprite.Playing == 72 || sprite.Playing == 74 || sprite.Playing == 76 || sprite.Playing == 78)
					{
						ReleaseHeart(-1);
					}
					if (sprite.Playing == 71 || sprite.Playing == 73 || sprite.Playing == 75 || sprite.Playing == 77)
					{
						ReleaseHeart(1);
					}
				}
			}
			
            // TEST SPECIAL PROJECTILE RELEASE
            Boolean kodoshinabilityisunlocked = true;
            // Kodoshin projectiles are gated by kodoshinreleaseallowed and the character type,
            // using the same even/odd direction split.
            if (kodoshinreleaseallowed && type == TaskForceMember.kodoshin)
            {
                if (kodoshinabilityisunlocked)
                {
                    if (sprite.Playing == 72 || sprite.Playing == 74 || sprite.Playing == 76 || sprite.Playing == 78)
                    {
                        ReleaseKodoshinProjectile(-1);
                    }
                    if (sprite.Playing == 71 || sprite.Playing == 73 || sprite.Playing == 75 || sprite.Playing == 77)
                    {
                        ReleaseKodoshinProjectile(1);
                    }
                }
            }

            // TEST SPECIAL BEE RELEASE (BOSS UPGRADES)
			threshold = 20 - (20 * specialattributevalue * 2 / 100);
			// The last boss uses the same threshold formula on animations 41 to 48.
			if (skill > threshold && type == TaskForceMember.lastboss)
			{
				if (sprite.Playing == 42 || sprite.Playing == 44 || sprite.Playing == 46 || sprite.Playing == 48)
				{
					ReleaseBee(-1);
				}
				if (sprite.Playing == 41 || sprite.Playing == 43 || sprite.Playing == 45 || sprite.Playing == 47)
				{
					ReleaseBee(1);
				}
			}


			// TEST SPECIAL FIRE RELEASE (BOSS UPGRADES)
			if (sprite.Playing == 113 && type == TaskForceMember.lastboss && isEnemy)
			{
				// Fire on animation 113 is released only when the last boss is an enemy.
				ReleaseFire();
			}


			// DETERMINE STOMP
			if (sprite.Animation.AnimationStrikeBox[sprite.Playing] == 8 || sprite.Animation.AnimationStrikeBox[sprite.Playing] == 106)
			{
				// Curb Stomp Specials
				// 8 is curb stomp animation
				// 106 is reverse curb stomp animation

				// Get curb damage
				int curbdamage = GetCharacterStrikeDamage(StrikeMethod.curbstomp);


				// Check all downed enemies for hit
				foreach (Person person in fightscene.Persons)
				{
					// Stomps hit only enemies that are down, alert and alive. Every such person
					// whose collision rectangle meets StompRectangle gets HitByStomp, so one call
					// can hit several bodies.
					if (person.IsDown && person.IsAlert && person.IsAlive && person.IsEnemy)
					{
						if (StompRectangle.Intersects(person.CollisionRectangle))
						{
							person.HitByStomp(this, curbdamage, 7);
						}
					}
				}

                // Check all AIcharacters for hit
                foreach (AICharacter aicharacter in fightscene.AICharacters)
                {
                    // AI characters need only be down to be stomped; there is no alive or enemy
                    // check.
                    if (aicharacter.IsDown)
                    {
                        if (StompRectangle.Intersects(aicharacter.CollisionRectangle))
                        {
                            aicharacter.HitByStomp(this, curbdamage, 7);
                        }
                    }
                }
				

				// A stomp returns false even when it hits. The strike-rectangle, person, AI,
				// projectile and teammate tests below never run for stomp animations.
				return false; // no further special attack test necessary
			}


			// DETERMINE STRIKE RECTANGLE
			Rectangle strikerectangle;
			// The animation's strike-box index selects the hit rectangle. Indices 6 and 7 both use
			// KickRectangleFlip. Indices 8 and 106 never arrive here, and any unlisted index uses
			// KickRectangle.
			switch (sprite.Animation.AnimationStrikeBox[sprite.Playing])
			{
				case 1:
					strikerectangle = PunchRectangle;
					break;
				case 2:
					strikerectangle = ElbowRectangle;
					break;
				case 3:
					strikerectangle = KickRectangle;
					break;
				case 4:
					strikerectangle = JumpKickRectangle;
					break;
				case 5:
					strikerectangle = SwingBluntRectangle;
					break;
				case 6:
					strikerectangle = KickRectangleFlip;
					break;
				case 7:
					strikerectangle = KickRectangleFlip;
					break;
				case 9:
					strikerectangle = SwingSwordRectangle;
					break;
				case 10:
					strikerectangle = BackSwordRectangle;
					break;
				default:
					strikerectangle = KickRectangle;
					break;
			}


			// DETERMINE DAMAGE
			switch (sprite.Playing)
			{
				// Mighty Kick
				case 5:
                    // Listed animations replace whatever damage was set above; unlisted ones keep
                    // it, including the chain bonus or special damage.
                    damage = GetCharacterStrikeDamage(StrikeMethod.kick);
					break;

				// Swing Blunt
				case 24:
				case 153: // claw
				case 195: // rubbercut
				case 196: // rubberdoublecut
					damage = GetCharacterStrikeDamage(StrikeMethod.bluntobject);
					// When throwweapon is set, each call for these animations releases a thrown
					// weapon.
					if (throwweapon) ReleaseThrownWeapon();
					break;

				// Power Headbutt
				case 30:
					damage = GetCharacterStrikeDamage(StrikeMethod.headbutt);
					hiteffectsize = 0.1f;
					break;

				// Power kneebutt
				case 38:
                    damage = GetCharacterStrikeDamage(StrikeMethod.knee);
					hiteffectsize = 0.1f;
					break;

				// Flying Kick
				case 39:
					damage = GetCharacterStrikeDamage(StrikeMethod.bicyclekick);
					hiteffectsize = 0.1f;
					break;

				// Spin Back Fist
				case 40:
					damage = GetCharacterStrikeDamage(StrikeMethod.spinningbackfist);
					hiteffectsize = 0.1f;
					break;

				// Spin Kick
				case 41: // behind player
				case 42: // in front of player
				case 43: // behind player
				case 44: // in front of player
				case 45: // behind player
				case 46: // in front of player
				case 47: // behind player
				case 48: // in front of player
					damage = GetCharacterStrikeDamage(StrikeMethod.spinningkick);
					hiteffectsize = 0.2f;
					break;

				// Jumping Spin Kick
				case 71:
				case 72:
				case 73:
				case 74:
				case 75:
				case 76:
				case 77:
				case 78:
					damage = GetCharacterStrikeDamage(StrikeMethod.jumpingspinkick);
					hiteffectsize = 0.1f;
					break;

				// JumpKick
				case 108:
					damage = GetCharacterStrikeDamage(StrikeMethod.jumpkick);
					// Animations 108 and 130 both set jumpkickstrike, so a body is struck once per
					// jump kick.
					jumpkickstrike = true;
					break;

                // Curb Stomp
                // Not in this method. Handled in stomp test.

				// LegSweep
				case 120:
                    damage = GetCharacterStrikeDamage(StrikeMethod.legsweep);
					// The leg sweep passes a hit-effect size of zero.
					hiteffectsize = 0.0f;
					break;

				// counter arm lock (Random's special)
				case 123:
					damage = GetCharacterStrikeDamage(StrikeMethod.kick);
					break;
				
				// front jumpkick
				case 130:
                    damage = GetCharacterStrikeDamage(StrikeMethod.jumpkick);
					jumpkickstrike = true;
					break;
				
				// Uppercut Punch
				case 138:
                    damage = GetCharacterStrikeDamage(StrikeMethod.uppercut);
					hiteffectsize = 0.1f;
					break;

				
				// CraneKick
				case 143:
                    damage = GetCharacterStrikeDamage(StrikeMethod.cranekick);
					hiteffectsize = 0.1f;
					break;

				// Lift and pummel
				case 144:
                    damage = GetCharacterStrikeDamage(StrikeMethod.liftandpummel);
					hiteffectsize = 0.1f;
					break;

				// Pounce and punch
				case 145:
                    damage = GetCharacterStrikeDamage(StrikeMethod.pounceandpunch);
					hiteffectsize = 0.1f;
					break;

				// Throw and punch
				case 147:
                    damage = GetCharacterStrikeDamage(StrikeMethod.throwandpunch);
					hiteffectsize = 0.1f;
					break;

                // Wall Uppercut Punch
                case 142:
                    // The wall uppercut is flat punch damage + 2, without the hit-chain bonus.
                    damage = GetCharacterStrikeDamage(StrikeMethod.punch) + 2;
					hiteffectsize = 0.1f;
					break;
			}


			// DETERMINE COLLISION / DAMAGE
			foreach (Person person in fightscene.Persons)
			{
				// Depth must be within StrikeZ on both sides, strictly. For example, with
				// PositionZ 10 and StrikeZ 8, the person's PositionZ must lie between 2 and 18,
				// exclusive.
				if (person.IsAlive && person.IsEnemy && !person.IsDown
					&& person.CurrentState != PersonState.waitforrange
					&& strikerectangle.Intersects(person.TargetRectangle)
					&& PositionZ + person.StrikeZ > person.PositionZ
					&& PositionZ - person.StrikeZ < person.PositionZ
					)
				{
                    // BASIC IMPACT
                    // stungun hit
                    if (sprite.Playing == 66 && !person.IsHeld && person.CurrentState != PersonState.ridingmotorcycle)
                    {
                        // The stun gun takes the first eligible person who is not held and not
                        // riding a motorcycle, and ends the method.
                        StunGunHit(person);
                        return true;
                    }

                    // shake when jumpkick hits a person who fails to duck
                    if (sprite.Playing == 130 && !person.AttemptDuck())
                    {
                        // AttemptDuck is called for each eligible person during animation 130, and
                        // a failed duck shakes the scene.
                        fightscene.Shake(3);
                    }

                    // DETERMINE KIDLIKE SPECIALS
                    // steroid special - throw and kick
                    if (type == TaskForceMember.steroid && hitchain > 5 && fightscene.GetRandom() > 50)
					{
						// if player attacks with punch (2, 49, 51, 53) then it has a chance to hit, grab, throw, and kick
						if (sprite.Playing == 2 || sprite.Playing == 49 || sprite.Playing == 51 || sprite.Playing == 53)
						{
							// if player collides with character and can grab them
							if (person.IsEnemy && !person.IsDown && person.IsAlive && !person.IsHeld)
							{
								// On punch animations with a hit chain over 5 and a random roll
								// over 50, the steroid grabs a grounded target not playing
								// animation 55 and throw-kicks it. This returns true without
								// calling Hit.
								PersonAnimationPlayer personsprite = ((Person)person).Sprite;

								if (personsprite.Playing != 55 && person.IsOnGround)
								{
									// grab
									AttemptGrab(person);

									// throw
									ThrowAndKick();

									// break out
									return true;
								}
							}
						}
					}

                    // kid special - pounce and pummel
                    if (type == TaskForceMember.kid && hitchain > 5 && fightscene.GetRandom() > 50)
                    {
                        // if player attacks with punch (2, 49, 51, 53) then it has a chance to hit, grab, throw, and kick
                        if (sprite.Playing == 2 || sprite.Playing == 49 || sprite.Playing == 51 || sprite.Playing == 53)
                        {
                            // if player collides with character and can grab them
                            if (person.IsEnemy && !person.IsDown && person.IsAlive && !person.IsHeld)
                            {
                                // The kid's pounce uses the same conditions as the steroid's
                                // throw.
                                if (person.Sprite.Playing != 55 && person.IsOnGround)
                                {
                                    // grab
                                    AttemptGrab(person);

                                    // throw
                                    Pounce();

                                    // break out
                                    return true;
                                }
                            }
                        }
                    }

                    // An unalert person is woken into attack on this call instead of taking
                    // damage.
                    if (!person.IsAlert)
                    {
                        // then wake person up in player attack
                        person.WakeUp(PersonState.attack, 3);
                    }
                    else if (!(person.DashStrikeAllowed[(int)logicalgamerindex] == false && dashstrike))
                    {
                        // if has already been hit by jumpkick, dont strike with jumpkick until jumpkick ends
                        if (!(person.JumpKickStrikeAllowed[(int)logicalgamerindex] == false && jumpkickstrike))
                        {
                            // strike
                            person.Hit(this, null, null, damage, hiteffectsize, sprite.Animation.AnimationKnockDownFactor[sprite.Playing], playsound,
                                sprite.Animation.StrikeMethods[sprite.Playing]);

                            // increment special
                            if (skill < Global.playerglobals[(int)logicalgamerindex].CharacterMaxSpecial[(int)type])
                            {
                                // Skill rises by one per person hit, capped at this gamer's
                                // maximum special for the character.
                                skill++;
                            }
                            
                            // jumpkick body-specific hit
                            if (jumpkickstrike)
                            {
                                // Clearing these flags keeps this same move from hitting this body
                                // again on later calls.
                                person.JumpKickStrikeAllowed[(int)logicalgamerindex] = false;
                            }

                            // dash body-specific hit
                            if (dashstrike)
                            {
                                person.DashStrikeAllowed[(int)logicalgamerindex] = false;
                            }
                        }
                    }

                    // some attacks stop (resisted by humanoids and animals)
					isRunning = false;
				}
			}


            // stungun special does not stun downed players; to avoid looping sound, set frame index reset to true
            if (sprite.Playing == 66)
            {
                // This is reached only when the stun gun stunned nobody, since stun hits returned
                // earlier.
                sprite.FrameIndexReset = true;
                sprite.StrikeFrame = false;
                sprite.StrikeFrameNumber = 5;
            }


            // DETERMINE AI COLLISION / DAMAGE
            if (!IsEnemy)
            {
                // AI characters are tested only when this player is not an enemy. The first alive,
                // non-invincible AI touched is hit and the method returns true, so at most one AI
                // is hit per call and projectiles and teammates are skipped.
                foreach (AICharacter aicharacter in fightscene.AICharacters)
                {
                    // make sure not self; make sure not invincible
                    if (aicharacter != this && aicharacter.IsAlive && !aicharacter.isInvincible)
                        if (strikerectangle.Intersects(aicharacter.TargetRectangle))
                        {
                            // if player collides with stun gun enemy
                            if (sprite.Playing == 66 && aicharacter.GotStunnedByPlayer())
                            {
                                // A stunnable AI character is stunned rather than damaged.
                                StunGunHitsPlayer(aicharacter);

                                return true;
                            }

                            // increment special
                            if (skill < Global.playerglobals[(int)logicalgamerindex].CharacterMaxSpecial[(int)type])
                            {
                                skill++;
                            }

                            // The AI character takes the full computed damage and the animation's
                            // knockdown factor.
                            aicharacter.Hit(damage, false, null, this, sprite.Animation.AnimationKnockDownFactor[sprite.Playing], true, false, false);
                            isRunning = false;
                            return true;
                        }
                }
            }


            // DETERMINE THROWN WEAPON COLLISION / DAMAGE
			// met Weapon
			foreach (Projectile projectile in fightscene.Projectiles)
			{
                // Each live projectile of type 0, 1, 9 or 32 that has not yet been hit is struck
                // with the current strike method. Several can be hit in one call, and none ends
                // the method.
                if (projectile.IsAlive)
                {
                    if (projectile.Type < 2 || projectile.Type == 32 || projectile.Type == 9) // projectile types: building weapon types 0 and 1, boulder 32, type 9
                    {
                        if (!projectile.WasHit)
                        {
                            if (projectile.BoundingCircle.Intersects(strikerectangle))
                            {
                                projectile.Hit(sprite.Animation.StrikeMethods[sprite.Playing], this);
                            }
                        }
                    }
                }
			}
            


            // DETERMINE FRIENDLY FIRE (TEAMMATE) COLLISION / DAMAGE
			int countalive = 0;
			// Living players are counted here only to decide the player prefix on the new-card
			// text.
			foreach (Player player in fightscene.Players)
			{
				if (player.IsAlive)
				{
					countalive++;
				}
			}
			// Teammates are tested when friendly fire is on and this is not an AI character, or
			// always when this player is an enemy.
			if ((Global.friendlyfireon && !IsAICharacter) || IsEnemy)
			{
				foreach (Player player in fightscene.Players)
				{
					if (player != this && player.IsAlive)
						if (strikerectangle.Intersects(player.TargetRectangle))
						{
							// if player collides with stun gun player
							if (sprite.Playing == 66 && player.GotStunnedByPlayer())
							{
								StunGunHitsPlayer(player);

								return true;
							}

							// increment special
							if (skill < Global.playerglobals[(int)logicalgamerindex].CharacterMaxSpecial[(int)type])
							{
								skill++;
							}

                            // Teammate damage is scaled by AIStrength and uses a knockdown factor
                            // of 0. The first teammate hit returns true.
                            player.Hit(damage * this.AIStrength, false, null, this, 0, true, false, false);
							isRunning = false;

							// player punched teammate
							Boolean earnedcard = false;
							// A card can be earned only when both sides are non-enemies and the
							// target's health has dropped below 0; DefeatTeammate's return value
							// decides.
							if (!IsEnemy && !player.IsEnemy && player.Health < 0)
							{
								earnedcard = Global.playerglobals[(int)logicalgamerindex].DefeatTeammate();
							}
							if (earnedcard)
							{
                                // The text is centred on the title-safe width, 525 below the
                                // forced title-safe Y.
                                Vector2 textposition = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
								string logicalplayerstring = "P1 ";
								if (logicalgamerindex == LogicalGamerIndex.Two)
								{
									logicalplayerstring = "P2 ";
								}
								else if (logicalgamerindex == LogicalGamerIndex.Three)
								{
									logicalplayerstring = "P3 ";
								}
								else if (logicalgamerindex == LogicalGamerIndex.Four)
								{
									logicalplayerstring = "P4 ";
								}
								// For example, "P2 NEW CARD!" becomes "NEW CARD!" when only one
								// player is alive. "P1 " covers gamer one and any index not
								// listed.
								if (countalive == 1)
								{
									logicalplayerstring = "";
								}
								level.GamePlayScreen.AddDynamicTextObject(2, textposition, logicalplayerstring + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0);

							}
							return true;
						}
				}
			}
			// Ordinary enemy and projectile hits also end here. True comes only from the early
			// returns above: a huge jump-kick hit, a stun, a steroid or kid grab, an AI hit or a
			// teammate hit.
			return false;
		}


		/// <summary>
		/// Tests re release of mustang specials
		/// </summary>
		public void TestSpecial()
		{
			// bees
			if (sprite.Playing == 40 || sprite.Playing == 42 || sprite.Playing == 44 || sprite.Playing == 46 || sprite.Playing == 48)
			{
				// Unlike the strike test, these bee releases have no skill threshold. Even
				// animations 40 to 48 pass -1 and odd 41 to 47 pass 1.
				ReleaseBee(-1);
			}
			if (sprite.Playing == 41 || sprite.Playing == 43 || sprite.Playing == 45 || sprite.Playing == 47)
			{
				ReleaseBee(1);
			}
			if (sprite.Playing == 161 && type != 0)
			{
				// Fire is released on animation 161 for any character type other than 0.
				ReleaseFire();
			}
		}


		/// <summary>
		/// Test grab collision
		/// for both player and ai characters
		/// </summary>
		public Boolean TestGrabCollision()
		{
			// PLAYER
			foreach (Person person in fightscene.Persons)
			{
				// make sure collides with pull rectangle which is a half-width notch
				if (PunchRectangle.Intersects(person.TargetRectangle)
					&& person.IsEnemy
					&& !person.IsDown
					&& person.IsAlive
					&& person.IsAlert
					&& !person.IsHeld)
				{
					// The first alert, standing, unheld enemy on the ground is grabbed, unless it
					// plays animation 55, rides a motorcycle or flees. True is returned once
					// AttemptGrab is called.
					PersonAnimationPlayer personsprite = ((Person)person).Sprite;

					if (personsprite.Playing != 55 && person.IsOnGround && person.CurrentState != PersonState.ridingmotorcycle && person.CurrentState != PersonState.flee)
					{
						AttemptGrab(person);

						return true;
					}
				}
			}


			
			// AI CHARACTER
			foreach (AICharacter aicharacter in fightscene.AICharacters)
			{
				// make sure not self
				if (aicharacter != this && aicharacter.IsAlive && !aicharacter.isInvincible)
					if (PunchRectangle.Intersects(aicharacter.TargetRectangle))
					{
						// A grab against an AI character becomes a 3-damage hit with no attacker
						// passed.
						aicharacter.Hit(3, false, null, null, 0, true, false, false);
						isRunning = false;

						return true;
					}
			}


			// other player
			if (level.CanHurtOtherPlayers)
			{
				// Other players are gated by the level's CanHurtOtherPlayers, not by the
				// friendly-fire setting used in the strike test.
				foreach (Player player in fightscene.Players)
				{
					if (player != this && player.IsAlive)
					{
						if (PunchRectangle.Intersects(player.TargetRectangle))
						{
							// Another player touched by the punch rectangle takes the same
							// 3-damage hit.
							player.Hit(3, false, null, null, 0, true, false, false);
							isRunning = false;
							return true;
						}
					}
				}
			}

			// False means no person, AI character or player was within reach.
			return false;
		}


		/// <summary>
		/// Test helicopter collision
		/// </summary>
		public void TestHelicopterCollision()
		{
			// Helicopter grabbing is off unless the fight scene enables it.
			if (!fightscene.grabhelicopters)
				return;

			foreach (Object helicopter in fightscene.Objects)
			{
				// The loop does not stop after a grab. Every intersecting object of type 176 calls
				// GrabHelicopter, and the last one becomes holdingthisobject.
				if (helicopter.Type == 176)
				{
					if (HelicopterCollisionRectangle.Intersects(helicopter.HelicopterGrabRectangle))
					{
						GrabHelicopter(helicopter);
					}
				}
			}


		}
        /// <summary>
        /// Puts the player into the hang state on the given object. It records the horizontal
        /// distance from it: a player at X 300 on a helicopter at X 260 stores 40.
        /// </summary>
        private void GrabHelicopter(Object helicopter)
		{
			fightscene.PlayerGrabsHelicopter();

			playerControl = PlayerControlState.hang;

			holdingthisobject = helicopter;
			helicopterxoffset = Position.X - helicopter.Position.X;

			sprite.SetHelicopterShadowPosition();
		}


	}
}
