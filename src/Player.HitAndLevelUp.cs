/*
 * Tracks a fighter's level and experience thresholds, applies level-up rewards, reacts to blows,
 * explosions, grabs, pits and death, and plays move sounds and fires projectiles. Level and bonus
 * values live in the shared Global.playerglobals arrays, indexed by logicalgamerindex and by
 * character type, not on the instance. Hit runs a fixed chain of early exits before it applies
 * damage. It then knocks the fighter down once health drops below zero or accumulated kodamage
 * passes a limit. Death either hands off to the phoenix revive or marks the fighter dead and may
 * fail the level. Most sound helpers bucket one fightscene.GetRandom() roll into an index or
 * pitch. The aim helpers pin idle, walk and jump to one pose until SpecialHolstered or a knockdown
 * restores the defaults.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce;

internal partial class Player
{
	/// <summary>
	/// Returns a fixed threshold for a level number: 0 needs 0, 1 needs 100, 2 needs 1500, rising
	/// to 585000 at 50, then 5000000 at 51. Any other value, including negatives, falls through to
	/// -1, so a caller must not treat -1 as a reachable target.
	/// </summary>
	public int experienceNeededForLevel(int levelnum)
	{
		if (levelnum == 0)
		{
			return 0;
		}
		if (levelnum == 1)
		{
			return 100;
		}
		if (levelnum == 2)
		{
			return 1500;
		}
		if (levelnum == 3)
		{
			return 3000;
		}
		if (levelnum == 4)
		{
			return 5000;
		}
		if (levelnum == 5)
		{
			return 7000;
		}
		if (levelnum == 6)
		{
			return 10000;
		}
		if (levelnum == 7)
		{
			return 14000;
		}
		if (levelnum == 8)
		{
			return 15000;
		}
		if (levelnum == 9)
		{
			return 21000;
		}
		if (levelnum == 10)
		{
			return 28000;
		}
		if (levelnum == 11)
		{
			return 36000;
		}
		if (levelnum == 12)
		{
			return 45000;
		}
		if (levelnum == 13)
		{
			return 54000;
		}
		if (levelnum == 14)
		{
			return 64000;
		}
		if (levelnum == 15)
		{
			return 75000;
		}
		if (levelnum == 16)
		{
			return 86000;
		}
		if (levelnum == 17)
		{
			return 98000;
		}
		if (levelnum == 18)
		{
			return 110000;
		}
		if (levelnum == 19)
		{
			return 123000;
		}
		if (levelnum == 20)
		{
			return 137000;
		}
		if (levelnum == 21)
		{
			return 150000;
		}
		if (levelnum == 22)
		{
			return 165000;
		}
		if (levelnum == 23)
		{
			return 180000;
		}
		if (levelnum == 24)
		{
			return 195000;
		}
		if (levelnum == 25)
		{
			return 210000;
		}
		if (levelnum == 26)
		{
			return 225000;
		}
		if (levelnum == 27)
		{
			return 240000;
		}
		if (levelnum == 28)
		{
			return 255000;
		}
		if (levelnum == 29)
		{
			return 270000;
		}
		if (levelnum == 30)
		{
			return 285000;
		}
		if (levelnum == 31)
		{
			return 300000;
		}
		if (levelnum == 32)
		{
			return 315000;
		}
		if (levelnum == 33)
		{
			return 330000;
		}
		if (levelnum == 34)
		{
			return 345000;
		}
		if (levelnum == 35)
		{
			return 360000;
		}
		if (levelnum == 36)
		{
			return 375000;
		}
		if (levelnum == 37)
		{
			return 390000;
		}
		if (levelnum == 38)
		{
			return 405000;
		}
		if (levelnum == 39)
		{
			return 420000;
		}
		if (levelnum == 40)
		{
			return 435000;
		}
		if (levelnum == 41)
		{
			return 450000;
		}
		if (levelnum == 42)
		{
			return 465000;
		}
		if (levelnum == 43)
		{
			return 480000;
		}
		if (levelnum == 44)
		{
			return 495000;
		}
		if (levelnum == 45)
		{
			return 510000;
		}
		if (levelnum == 46)
		{
			return 525000;
		}
		if (levelnum == 47)
		{
			return 540000;
		}
		if (levelnum == 48)
		{
			return 555000;
		}
		if (levelnum == 49)
		{
			return 570000;
		}
		if (levelnum == 50)
		{
			return 585000;
		}
		if (levelnum == 51)
		{
			return 5000000;
		}
		return -1;
	}

	/// <summary>
	/// Raises the stored level, rewards it and announces it on screen.
	/// </summary>
	public void LevelUp()
	{
		// A ref local, so the increment writes straight into the shared attribute table; slot 0
		// holds the level.
		ref int levelAttribute = ref Global.playerglobals[(int)logicalgamerindex].CharacterAttributes[(int)type, 0];
		levelAttribute++;
		// Read after the increment, so newLevel is the new level: going from 4 to 5 gives newLevel
		// 5 and a next threshold of experienceNeededForLevel(6) = 10000.
		int newLevel = Global.playerglobals[(int)logicalgamerindex].CharacterAttributes[(int)type, 0];
		experience_nextlevel = experienceNeededForLevel(newLevel + 1);
		// Perk points come on odd levels up to 35, which is 18 points at most (1, 3, …, 35).
		if (newLevel % 2 == 1 && newLevel <= 35)
		{
			Global.playerglobals[(int)logicalgamerindex].PerkPoints[(int)type]++;
		}
		// Attribute slot 2 grows by 2 on every level.
		ref int bonusAttribute = ref Global.playerglobals[(int)logicalgamerindex].CharacterAttributes[(int)type, 2];
		bonusAttribute += 2;
		if (!ragemodeon)
		{
			flashTime = 3f;
			flashType = 1;
		}
		// A level-up fully refills health and skill.
		health = maxhealth;
		AddSkill(maxskill);
		string perkText = "";
		// The subtitle is picked from its own list of levels (odd 1–21, 25 and 27), separate from
		// the perk-point rule above. Other levels show an empty second line.
		switch (newLevel)
		{
		case 1:
			perkText = "PERK UNLOCKED";
			break;
		case 3:
			perkText = "PERK UNLOCKED";
			break;
		case 5:
			perkText = "PERK UNLOCKED";
			break;
		case 7:
			perkText = "PERK UNLOCKED";
			break;
		case 9:
			perkText = "PERK UNLOCKED";
			break;
		case 11:
			perkText = "PERK UNLOCKED";
			break;
		case 13:
			perkText = "PERK UNLOCKED";
			break;
		case 15:
			perkText = "PERK UNLOCKED";
			break;
		case 17:
			perkText = "PERK UNLOCKED";
			break;
		case 19:
			perkText = "PERK UNLOCKED";
			break;
		case 21:
			perkText = "PERK UNLOCKED";
			break;
		case 27:
			perkText = "PERK UNLOCKED";
			break;
		case 25:
			perkText = "PERK UNLOCKED";
			break;
		}
		// The text is centred on the title-safe width and sits 450 pixels below the forced
		// safe-area top.
		Vector2 textPosition = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 450);
		// Counts the living players; with exactly one alive, the "Pn " prefix is dropped.
		int livingPlayers = 0;
		foreach (Player player in fightscene.Players)
		{
			if (player.IsAlive)
			{
				livingPlayers++;
			}
		}
		// "P1 " is the default, so any index other than Two, Three or Four shows as P1.
		string playerPrefix = "P1 ";
		if (logicalgamerindex == LogicalGamerIndex.Two)
		{
			playerPrefix = "P2 ";
		}
		else if (logicalgamerindex == LogicalGamerIndex.Three)
		{
			playerPrefix = "P3 ";
		}
		else if (logicalgamerindex == LogicalGamerIndex.Four)
		{
			playerPrefix = "P4 ";
		}
		if (livingPlayers == 1)
		{
			playerPrefix = "";
		}
		// Queues the banner with the level-up sound at half the effects volume.
		level.GamePlayScreen.AddDynamicTextObject(1, textPosition, playerPrefix + "LEVELUP!", perkText, Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume);
	}

	/// <summary>
	/// The base version never dodges; an override returning true cancels a Hit after the block and
	/// duck checks but before any damage.
	/// </summary>
	public virtual bool DodgeHit(int power, Player hitbyplayer)
	{
		return false;
	}

	public void PlayIdle()
	{
		sprite.PlayAnimation(level, fightAnimation, idleanimation);
	}

	/// <summary>
	/// Applies a blow through ordered early exits: invincible, held or airborne, carrying,
	/// blocking, ducking, unhittable animation, dodge. Only a blow that passes all of them deals
	/// damage, and the order decides which reaction wins.
	/// </summary>
	public void Hit(int power, bool explosion = false, Person hitby = null, Player hitbyplayer = null, int knockback = 0, bool playsound = true, bool causesblood = false, bool forceknockdown = false)
	{
		if (isInvincible)
		{
			return;
		}
		if (isHeldByPerson || !isOnGround)
		{
			return;
		}
		// A fighter holding someone overhead only drops them; no damage is taken.
		if (isHoldingPersonOverhead)
		{
			DropPerson();
			return;
		}
		// Holding an object that is neither blunt nor a knife makes the fighter drop it instead of
		// being hurt. Blunt and knife holders fall through and take the hit.
		if (isHoldingObject && !liftedobject.IsBlunt && !liftedobject.IsKnife)
		{
			Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[2], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, true, false);
			DropObject();
			return;
		}
		// Animation 15 blocks only non-explosive blows from a known attacker standing on the side
		// the fighter faces. hitby is used when both are given, so a blow from behind gets
		// through.
		if (sprite.Playing == 15 && (hitby != null || hitbyplayer != null) && !explosion && ((hitby != null) ? ((facingLeft && hitby.Position.X < position.X) || (!facingLeft && hitby.Position.X > position.X)) : ((facingLeft && hitbyplayer.Position.X < position.X) || (!facingLeft && hitbyplayer.Position.X > position.X))))
		{
			Block();
			return;
		}
		if (!explosion)
		{
			// Non-explosive blows during animation 18 become a duck, and any animation flagged as
			// not hittable ignores them. Explosions skip both checks.
			if (sprite.Playing == 18)
			{
				Duck();
				return;
			}
			if (!sprite.Animation.AnimationPlayerCanBeHit[sprite.Playing])
			{
				return;
			}
		}
		else
		{
			// An explosion ignores a fighter already down and cancels a dash before damage.
			if (IsDown)
			{
				return;
			}
			if (isDashing)
			{
				StopDashing();
			}
		}
		if (DodgeHit(power, hitbyplayer))
		{
			return;
		}
		// The blow is counted before any damage is dealt.
		fightscene.CountEnemyBlow();
		if (isHoldingPerson)
		{
			ReleasePerson();
		}
		// Next(50)+1 gives 1..50 and only 1..9 pass, so animation 20 plays 9 times in 50 and
		// animation 6 the rest.
		if (new Random().Next(50) + 1 < 10)
		{
			hitanimationnumber = 20;
		}
		else
		{
			hitanimationnumber = 6;
		}
		// A non-boss holding a non-knife object overrides the random pick with 58; a knife holder
		// uses hurtknifeanimation. The last boss keeps the random pick.
		if (type != TaskForceMember.lastboss)
		{
			if (isHoldingObject && !liftedobject.IsKnife)
			{
				hitanimationnumber = 58;
			}
			if (isHoldingObject && liftedobject.IsKnife)
			{
				hitanimationnumber = hurtknifeanimation;
			}
		}
		hurtTime = 0.05f;
		// During auto-scroll the blow becomes Crash and returns with no damage or knockdown; the
		// base Crash is empty.
		if (!fightscene.IsAutoScroll)
		{
			sprite.PlayAnimation(level, fightAnimation, hitanimationnumber);
			if (playsound)
			{
				PlayHitSound();
			}
		}
		else
		{
			Crash();
			return;
		}
		// Only a player's blow on an enemy extends that player's combo chain.
		if (hitbyplayer != null && IsEnemy)
		{
			hitbyplayer.AddToComboChain();
		}
		// Defense cuts damage by 2% per point in integer math: power 20 with defense 10 loses
		// 20*10*2/100 = 4, so health drops by 16. At defense 50 the damage reaches zero.
		health -= power - power * defense * 2 / 100;
		// kodamage adds the unreduced power, so defense does not delay a knockdown.
		kodamage += power;
		specialengaged = false;
		if (hitbyplayer != null && hitbyplayer.Type == TaskForceMember.lastboss)
		{
			if (hitbyplayer.Position.X < Position.X)
			{
				// Subtracting (-40, 2) puts the spray 40 pixels to the right, on the side away
				// from the boss; the other branch mirrors it to the left.
				fightscene.reuseObjectFromPool(ObjectType.bloodsprayright1, Position - new Vector2(-40f, 2f));
			}
			else
			{
				fightscene.reuseObjectFromPool(ObjectType.bloodsprayleft1, Position - new Vector2(40f, 2f));
			}
		}
		else if (causesblood && !bloodspurt.IsActive)
		{
			bloodspurt.ActivateWithPosition(Position - new Vector2(0f, 7f));
		}
		// The fighter stays up unless health is below zero, kodamage reaches kodamagelimit times
		// the rage multiplier, or forceknockdown is set. Health of exactly 0 does not qualify.
		// With a limit of 30 and multiplier 1, three 10-power blows knock down on the third.
		if (!(health < 0f) && kodamage < kodamagelimit * ragekodamagelimitmultipier && !forceknockdown)
		{
			return;
		}
		jumping = false;
		if (isHoldingObject && type != TaskForceMember.lastboss)
		{
			DropKO();
		}
		sprite.PlayAnimation(level, fightAnimation, 8);
		knockdownTime = 1f;
		// Knockback needs a Person attacker and a knockback value above a fresh GetRandom() roll,
		// so larger values succeed more often. It pushes away from the attacker, and knockbackdown
		// 100 adds a vertical push.
		if (hitby != null && knockback > fightscene.GetRandom())
		{
			knockbackTime = 0.4f;
			if (hitby.Position.X > Position.X)
			{
				knockbackdirection = -1;
			}
			else
			{
				knockbackdirection = 1;
			}
			if (hitby.knockbackdown == 100)
			{
				knockbackdirectiony = 1;
			}
			else
			{
				knockbackdirectiony = 0;
			}
			isRunning = false;
		}
		downTime = MaxDownTime;
		isDown = true;
		// A surviving fighter gets a 2-second getup timer; otherwise the death animation 59
		// replaces the knockdown animation.
		if (health > 0f)
		{
			getupTime = 2f;
		}
		else
		{
			sprite.PlayAnimation(level, fightAnimation, 59);
		}
		// Knockdown clears kodamage and the aura and restores the default move animations, undoing
		// any aim pose.
		kodamage = 0;
		poweraura.Deactivate();
		idleanimation = defaultidleanimation;
		walkanimation = 1;
		runanimation = 19;
		jumpanimation = 14;
	}

	/// <summary>
	/// An explosion passes through a shorter path with no block, duck, dodge or kodamage checks. It
	/// is ignored when invincible or when PositionZ is below -60. Dash and running stop even when
	/// the fighter is held.
	/// </summary>
	public void HitByExplosion(int power)
	{
		if (!isInvincible && !(PositionZ < -60f))
		{
			StopDashing();
			isRunning = false;
			if (!isHeldByPerson)
			{
				if (isHoldingPersonOverhead)
				{
					DropPerson();
				}
				else
				{
					// Same object rule as Hit, but the drop is silent here.
					if (isHoldingObject && !liftedobject.IsBlunt && !liftedobject.IsKnife)
					{
						DropObject();
						return;
					}
					if (IsDown)
					{
						return;
					}
					fightscene.CountEnemyBlow();
					if (isHoldingPerson)
					{
						ReleasePerson();
					}
					health -= power - power * defense * 2 / 100;
					specialengaged = false;
					if (isHoldingObject && type != TaskForceMember.lastboss)
					{
						DropKO();
					}
					sprite.PlayAnimation(level, fightAnimation, 8);
					knockdownTime = 1f;
					downTime = MaxDownTime;
					isDown = true;
					if (health > 0f)
					{
						getupTime = 2f;
					}
					else if (PositionZ < 0f)
					{
						health = 0f;
						getupTime = 2f;
					}
					else
					{
						sprite.PlayAnimation(level, fightAnimation, 59);
					}
					kodamage = 0;
				}
			}
		}
	}

	public void SignOutKill()
	{
		health = 0f;
	}

	/// <summary>
	/// Applies only on difficulties other than 0, 1 and 4, to a living fighter with non-negative
	/// health. Health is set to a tenth of max, so maxhealth 200 gives 20, and skill is emptied.
	/// </summary>
	public void ReduceLifeAtAirfield()
	{
		if (Global.Difficulty != 0 && Global.Difficulty != 1 && Global.Difficulty != 4 && isAlive && !(health < 0f))
		{
			health = maxhealth * 0.1f;
			skill = 0f;
		}
	}

	public virtual void Interupt()
	{
	}

	/// <summary>
	/// Removes exactly 1 health whatever howmuch is, and only while not held. The -1 marker shows
	/// 40 pixels above even when health is already 0.
	/// </summary>
	public void DrainLife(int howmuch)
	{
		if (!isHeldByPerson)
		{
			if (Health > 0f)
			{
				health--;
			}
			FightScene.AddHealthDrainPoints(Position + new Vector2(0f, -40f), -1);
		}
	}

	/// <summary>
	/// Unlike DrainLife, this also drains 1 skill and still runs while held.
	/// </summary>
	public void DrainSpeed(int howmuch)
	{
		if (Health > 0f)
		{
			health--;
		}
		if (skill > 0f)
		{
			skill--;
		}
		FightScene.AddHealthDrainPoints(Position + new Vector2(0f, -40f), -1);
	}

	public void FallIntoPit()
	{
		// Above the fall line, the fighter and any carried person or object get a falldepthoffset
		// of -9999999.
		if (Position.Y < fightscene.falldepthline)
		{
			falldepthoffset = -9999999;
			if (isHoldingPersonOverhead)
			{
				holdingthisperson.falldepthoffset = -9999999;
			}
			if (isHoldingObject || isHoldingObjectOverhead)
			{
				LiftedObject.falldepthoffset = -9999999;
			}
		}
		// The drop, -999 health and downward velocity always apply. Setting usedPhoenix means
		// Death will not revive a fighter who fell.
		position.Y += 200f;
		PositionZ = -200f;
		IsOnGround = false;
		Health = -999f;
		usedPhoenix = true;
		felltodeath = true;
		poweraura.Deactivate();
		velocityZ = -15f;
	}

	public void PlayHitSound()
	{
		// Subtracts 12 until the roll is at most 11, giving an index of 0..11 into hitsounds: 37 →
		// 25 → 13 → 1.
		int soundIndex = fightscene.GetRandom();
		while (soundIndex > 11)
		{
			soundIndex -= 12;
		}
		Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[soundIndex], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, true, false);
	}

	public void PlayJumpSound()
	{
		int soundIndex = 0;
		float pitch = 0f;
		// On the two bike stages the roll picks a swoosh pitch of 0.5, RollTime or 0 by thirds.
		if (fightscene.Type == (int)FightSceneType.bikebridge || fightscene.Type == (int)FightSceneType.ridebikeDLC2)
		{
			pitch = fightscene.GetRandom();
			if (pitch > 66f)
			{
				pitch = 0.5f;
			}
			else if (pitch > 33f)
			{
				pitch = RollTime;
			}
			else
			{
				pitch = 0f;
			}
			Global.ScreenManager.PlaySound(Global.ScreenManager.bikeswooshsounds[0], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
		}
		else
		{
			soundIndex = fightscene.GetRandom();
			// Subtracts 5 until the roll is at most 5, giving an index of 0..5: 17 → 12 → 7 → 2.
			while (soundIndex > 5)
			{
				soundIndex -= 5;
			}
			Global.ScreenManager.PlaySound(Global.ScreenManager.jumpsounds[soundIndex], 0.1f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), jumppitchbend, PlayerSoundPan(), false, false, false, true);
		}
	}

	public void PlaySwooshSound()
	{
		int soundIndex = 0;
		int pitch = 0;
		// Buckets the roll in steps of 14: 0–13 gives 0, 14–27 gives 1, up to 84 and above giving
		// 6.
		soundIndex = fightscene.GetRandom();
		if (soundIndex >= 14)
		{
			if (soundIndex >= 28)
			{
				if (soundIndex >= 42)
				{
					if (soundIndex >= 56)
					{
						if (soundIndex >= 70)
						{
							if (soundIndex >= 84)
							{
								soundIndex = 6;
							}
							else
							{
								soundIndex = 5;
							}
						}
						else
						{
							soundIndex = 4;
						}
					}
					else
					{
						soundIndex = 3;
					}
				}
				else
				{
					soundIndex = 2;
				}
			}
			else
			{
				soundIndex = 1;
			}
		}
		else
		{
			soundIndex = 0;
		}
		pitch = 0;
		Global.ScreenManager.PlaySound(Global.ScreenManager.swooshsounds[soundIndex], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan(), false, false, false, true);
	}

	public void PlaySwordSwooshSound()
	{
		int soundIndex = 0;
		int pitch = 0;
		// Buckets the roll in steps of 20, from 0–19 giving 0 to 80 and above giving 4.
		soundIndex = fightscene.GetRandom();
		if (soundIndex >= 20)
		{
			if (soundIndex >= 40)
			{
				if (soundIndex >= 60)
				{
					if (soundIndex >= 80)
					{
						soundIndex = 4;
					}
					else
					{
						soundIndex = 3;
					}
				}
				else
				{
					soundIndex = 2;
				}
			}
			else
			{
				soundIndex = 1;
			}
		}
		else
		{
			soundIndex = 0;
		}
		pitch = 0;
		Global.ScreenManager.PlaySound(Global.ScreenManager.swordswooshsounds[soundIndex], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan(), false, false, false, true);
	}

	public void PlayFlashSwooshSound()
	{
		if (type == TaskForceMember.robotunicorn)
		{
			Global.ScreenManager.PlaySound(Global.ScreenManager.RUAdash, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, true);
		}
		else
		{
			Global.ScreenManager.PlaySound(Global.ScreenManager.flashswooshsounds[0], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, true);
		}
	}

	public void PlayKissSound()
	{
		Global.ScreenManager.PlaySound(Global.ScreenManager.kisssounds[0], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
	}

	public void PlayBombTimerSound()
	{
		Global.ScreenManager.PlaySound(Global.ScreenManager.bombtimersound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
	}

	public void PlayPhoenixSound()
	{
		Global.ScreenManager.PlaySound(Global.ScreenManager.phoenixsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
	}

	public void PlayBeeSwarmSound()
	{
		float pitch = 0f;
		// Above 66 the pitch drops by half, above 33 by a quarter, otherwise it stays 0.
		pitch = fightscene.GetRandom();
		if (pitch > 66f)
		{
			pitch = -0.5f;
		}
		else if (pitch > 33f)
		{
			pitch = -0.25f;
		}
		else
		{
			pitch = 0f;
		}
		Global.ScreenManager.PlaySound(Global.ScreenManager.beeswarmsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
	}

	public void PlayPixieKickSound()
	{
		float pitch = 0f;
		Global.ScreenManager.PlaySound(Global.ScreenManager.RUApixiespinkick, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
	}

	public void PlayPixieThrowSound()
	{
		float pitch = 0f;
		Global.ScreenManager.PlaySound(Global.ScreenManager.RUApixie, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
	}

	public void PlayBeeThrowSound()
	{
		int soundIndex = 0;
		float pitch = 0f;
		// Quarters of the roll map in reverse: above 75 gives 0, and 25 or below gives 3.
		soundIndex = fightscene.GetRandom();
		if (soundIndex > 75)
		{
			soundIndex = 0;
		}
		else if (soundIndex > 50)
		{
			soundIndex = 1;
		}
		else if (soundIndex > 25)
		{
			soundIndex = 2;
		}
		else
		{
			soundIndex = 3;
		}
		Global.ScreenManager.PlaySound(Global.ScreenManager.beesounds[soundIndex], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
	}

	public void PlayBaseballSound()
	{
		int soundIndex = 0;
		float pitch = 0f;
		// Pitch and sound index come from two independent rolls.
		pitch = fightscene.GetRandom();
		if (pitch > 66f)
		{
			pitch = -0.5f;
		}
		else if (pitch > 33f)
		{
			pitch = -0.25f;
		}
		else
		{
			pitch = 0f;
		}
		soundIndex = fightscene.GetRandom();
		if (soundIndex > 66)
		{
			soundIndex = 0;
		}
		else if (soundIndex > 33)
		{
			soundIndex = 1;
		}
		else
		{
			soundIndex = 2;
		}
		Global.ScreenManager.PlaySound(Global.ScreenManager.baseballsounds[soundIndex], 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), pitch, PlayerSoundPan());
	}

	/// <summary>
	/// Marks the revive as spent, so the next Death is final.
	/// </summary>
	public void BlockPhoenix()
	{
		usedPhoenix = true;
	}

	/// <summary>
	/// An enemy's first revive also spends it; a player keeps reviving until phoenixnumused reaches
	/// maxphoenix. Health returns at half max, truncated: 155 gives 77.
	/// </summary>
	public virtual void UsePhoenix()
	{
		phoenixnumused++;
		if (phoenixnumused >= maxphoenix || isEnemy)
		{
			usedPhoenix = true;
		}
		PlayPhoenixSound();
		sprite.PlayAnimation(level, fightAnimation, 9);
		health = (int)(maxhealth * 0.5);
		if (!phoenix.IsActive)
		{
			phoenix.ActivateWithPosition(position);
		}
	}

	/// <summary>
	/// If the body overlaps an unwalkable person, death is postponed: animation 9 plays, downTime
	/// is set to 0.9 and the fighter stays alive.
	/// </summary>
	public virtual void Death()
	{
		foreach (PersonChild1 unwalkablePerson in fightscene.UnwalkablePersons)
		{
			if (unwalkablePerson.UnwalkableCollisionRectangle.Intersects(CollisionRectangle))
			{
				sprite.PlayAnimation(level, fightAnimation, 9);
				downTime = 0.9f;
				return;
			}
		}
		// Survival levels and fighters with no phoenix skip the revive.
		if (!usedPhoenix && !fightscene.IsSurvivalLevel() && maxphoenix > 0)
		{
			UsePhoenix();
			return;
		}
		EndRageMode();
		flashTime = 0f;
		levelkilledon = (FightSceneType)FightScene.Type;
		isAlive = false;
		// Both branches clear the wait time. Outside HIZBOLLIAMODE the fighter is also made
		// revivable, with fresh revive and defuse timers.
		if (Global.HIZBOLLIAMODE)
		{
			waittocontinueTime = 0f;
		}
		else
		{
			waittocontinueTime = 0f;
			ReviveButtonProgess = 0;
			CanBeRevived = true;
			ReviveButtonTimer = 2f;
			DefuseButtonTimer = DefuseButtonTimerMax;
		}
		Global.playerglobals[(int)logicalgamerindex].CharacterDied(type);
		bool allPlayersDead = true;
		foreach (Player player in fightscene.Players)
		{
			if (player.IsAlive)
			{
				allPlayersDead = false;
			}
		}
		// usedonlylife is passed to LevelFailed and is false only in HIZBOLLIAMODE.
		usedonlylife = true;
		if (Global.HIZBOLLIAMODE)
		{
			usedonlylife = false;
		}
		if (allPlayersDead)
		{
			// Once all players are dead, a permanently completed scene does not fail.
			if (fightscene.PermanentlyCompleted)
			{
				return;
			}
			if (!Global.HIZBOLLIAMODE)
			{
				fightscene.TotalLevelTimerOn = false;
			}
			fightscene.LevelFailed(usedonlylife, fightscene.StandardLevelFailedTime);
		}
		else
		{
			// With someone still alive, enemies retarget and the live-player list is rebuilt.
			fightscene.ChooseEnemyTargets();
			fightscene.UpdateLivePlayerList();
		}
	}

	public virtual void Crash()
	{
	}

	public void GetUp()
	{
		isDown = false;
	}

	/// <summary>
	/// A fighter holding someone overhead drops them and is not grabbed. Otherwise they let go of
	/// what they carry, except a last boss keeping an object. Motion is cleared, and the position
	/// is saved for ReleasedByPerson to restore.
	/// </summary>
	public void GrabbedByPerson(Person heldby, int power, int heldx, int heldy)
	{
		if (isHoldingPersonOverhead)
		{
			DropPerson();
			return;
		}
		if (isHoldingPerson)
		{
			ReleasePerson();
		}
		if (isHoldingObject && type != TaskForceMember.lastboss)
		{
			ReleaseObject(2);
		}
		positionbeforeheld = position;
		isHeldByPerson = true;
		heldoffsety = heldy;
		heldoffsetx = heldx;
		this.heldby = heldby;
		pressestoescape = 0;
		isRunning = false;
		isRolling = false;
		isDashing = false;
		jumpTime = 0f;
		positionz = 0f;
		isOnGround = true;
		sprite.PlayAnimation(level, fightAnimation, 0);
	}

	public void ReleasedByPerson()
	{
		isHeldByPerson = false;
		position = positionbeforeheld;
		PositionZ = 0f;
		sprite.PlayAnimation(level, fightAnimation, idleanimation);
	}

	/// <summary>
	/// Uses the same release mode (2) as the grab path.
	/// </summary>
	public void DropKO()
	{
		ReleaseObject(2);
	}

	public virtual void ReleaseNinjaStar()
	{
		Global.ScreenManager.PlaySound(Global.ScreenManager.fireballsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
		// Each star's direction is the pair at currentthrowangle and the next index. Starting from
		// 0, stars use pairs 0, 2, …, 14, so the eighth star ends levitation and resets the index.
		reuseProjectileFromPool(position + new Vector2(0f, PositionZ - 15f), new Vector2(throwangles2[currentthrowangle], throwangles2[currentthrowangle + 1]));
		currentthrowangle += 2;
		if (currentthrowangle > 14)
		{
			IsLevitating = false;
			sprite.PlayAnimation(level, fightAnimation, jumpanimation);
			currentthrowangle = 0;
		}
	}

	/// <summary>
	/// Does nothing while animation 174 already plays. The cost drops 2% per specialattributevalue
	/// point in integer math: value 10 gives 5 - 1 = 4, and value 25 gives 3. Movement is zeroed
	/// for the throw.
	/// </summary>
	public void ThrowFireball()
	{
		if (sprite.Playing != 174)
		{
			int cost = 5 - 5 * specialattributevalue * 2 / 100;
			if (skill >= cost)
			{
				skill -= cost;
			}
			else
			{
				NotEnoughSpecial();
				return;
			}
			PlaySwooshSound();
			sprite.PlayAnimation(level, fightAnimation, 174);
			movement = 0f;
			movementy = 0f;
			velocity.X = 0f;
			velocity.Y = 0f;
		}
	}

	public virtual void ReleaseFireball()
	{
		float offsetX = 0f;
		float offsetY = 0f;
		// Type 0, alhazardous and zotmeister share the vibration and fireball sound. Any type not
		// listed fires silently, without vibration.
		if ((int)type == 0)
		{
			StartVibration(333, 1f, 0f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.fireballsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
		}
		else if (type == TaskForceMember.alhazardous)
		{
			StartVibration(333, 1f, 0f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.fireballsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
		}
		else if (type == TaskForceMember.goldmohamed)
		{
			StartVibration(333, 1f, 0f);
			offsetY = 12f;
			// goldmohamed spawns 12 pixels higher, and 5 rather than 10 pixels ahead, because
			// offsetX is subtracted on both facings.
			offsetX = ((!FacingLeft) ? 5 : (-5));
			Global.ScreenManager.PlaySound(Global.ScreenManager.lucitesound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
		}
		else if (type == TaskForceMember.zotmeister)
		{
			StartVibration(333, 1f, 0f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.fireballsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
		}
		if (FacingLeft)
		{
			// Spawns 10 pixels ahead and 15 up with a horizontal speed of 5.
			reuseProjectileFromPool(position - new Vector2(10f + offsetX, 15f + offsetY), new Vector2(-5f, 0f));
		}
		else
		{
			reuseProjectileFromPool(position - new Vector2(-10f + offsetX, 15f + offsetY), new Vector2(5f, 0f));
		}
	}

	public virtual void FireSlingShot()
	{
		PlaySwooshSound();
		if (FacingLeft)
		{
			reuseProjectileFromPool(position - new Vector2(0f, 20f), new Vector2(-5f, 0f));
		}
		else
		{
			reuseProjectileFromPool(position - new Vector2(0f, 20f), new Vector2(5f, 0f));
		}
	}

	public virtual void FireSlingShotOneAnimation()
	{
		// Same cost formula as ThrowFireball; failing to pay skips the animation.
		int cost = 5 - 5 * specialattributevalue * 2 / 100;
		if (skill >= cost)
		{
			skill -= cost;
		}
		else
		{
			NotEnoughSpecial();
			return;
		}
		sprite.PlayAnimation(level, fightAnimation, 184);
	}

	public virtual void FireSlingShotGrenadeOneAnimation()
	{
		// Base cost of 50 scaled the same way: value 10 gives 50 - 10 = 40.
		int cost = 50 - 50 * specialattributevalue * 2 / 100;
		if (skill >= cost)
		{
			skill -= cost;
		}
		else
		{
			NotEnoughSpecial();
			return;
		}
		sprite.PlayAnimation(level, fightAnimation, 185);
	}

	public virtual void FireGunOneAnimation()
	{
		int cost = 5 - 5 * specialattributevalue * 2 / 100;
		if (skill >= cost)
		{
			skill -= cost;
		}
		else
		{
			NotEnoughSpecial();
			return;
		}
		sprite.PlayAnimation(level, fightAnimation, 186);
	}

	/// <summary>
	/// Only preston, milkman and steve fire; any other type does nothing. Shots spawn 15 pixels
	/// ahead, 28 up (25 for steve).
	/// </summary>
	public virtual void FirePistol()
	{
		if (type == TaskForceMember.preston)
		{
			StartVibration(250, 0.33f, 0.66f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.silencedgunsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
			if (FacingLeft)
			{
				reuseProjectileFromPool(position - new Vector2(15f, 28f), new Vector2(-5f, 0f));
			}
			else
			{
				reuseProjectileFromPool(position - new Vector2(-15f, 28f), new Vector2(5f, 0f));
			}
		}
		else if (type == TaskForceMember.milkman)
		{
			StartVibration(250, 0.5f, 0.5f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.pistolsound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
			if (FacingLeft)
			{
				reuseProjectileFromPool(position - new Vector2(15f, 28f), new Vector2(-5f, 0f));
			}
			else
			{
				reuseProjectileFromPool(position - new Vector2(-15f, 28f), new Vector2(5f, 0f));
			}
		}
		else if (type == TaskForceMember.steve)
		{
			StartVibration(250, RollTime, 0.75f);
			Global.ScreenManager.PlaySound(Global.ScreenManager.lucitesound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan());
			if (FacingLeft)
			{
				reuseProjectileFromPool(position - new Vector2(15f, 25f), new Vector2(-5f, 0f));
			}
			else
			{
				reuseProjectileFromPool(position - new Vector2(-15f, 25f), new Vector2(5f, 0f));
			}
		}
	}

	public virtual void FireSlingShotGrenade()
	{
		PlaySwooshSound();
		if (FacingLeft)
		{
			reuseGrenadeProjectileFromPool(position - new Vector2(0f, 20f), new Vector2(-5f, 0f));
		}
		else
		{
			reuseGrenadeProjectileFromPool(position - new Vector2(0f, 20f), new Vector2(5f, 0f));
		}
	}

	/// <summary>
	/// Skipped when Global.KEYBOARDONLY is set. Otherwise idle, walk and jump are pinned to pose 61
	/// (engaged) or 62 until SpecialHolstered or a knockdown restores them; the run animation is
	/// left alone.
	/// </summary>
	public void TestAimSlingShot()
	{
		if (!Global.KEYBOARDONLY)
		{
			if (specialengaged)
			{
				sprite.PlayAnimation(level, fightAnimation, 61);
				idleanimation = 61;
				walkanimation = 61;
				jumpanimation = 61;
			}
			else
			{
				sprite.PlayAnimation(level, fightAnimation, 62);
				idleanimation = 62;
				walkanimation = 62;
				jumpanimation = 62;
			}
		}
	}

	/// <summary>
	/// Restores the same defaults that a knockdown in Hit restores.
	/// </summary>
	public void SpecialHolstered()
	{
		idleanimation = defaultidleanimation;
		walkanimation = 1;
		runanimation = 19;
		jumpanimation = 14;
	}

	/// <summary>
	/// Unlike the aim helpers, this switches poses even in keyboard-only mode.
	/// </summary>
	public void EndSlingShotFire()
	{
		if (specialengaged)
		{
			sprite.PlayAnimation(level, fightAnimation, 64);
			idleanimation = 64;
			walkanimation = 64;
			jumpanimation = 64;
		}
		else
		{
			sprite.PlayAnimation(level, fightAnimation, 65);
			idleanimation = 65;
			walkanimation = 65;
			jumpanimation = 65;
		}
	}

	/// <summary>
	/// Returns to pose 61, the engaged aim pose.
	/// </summary>
	public void SlingShotReloaded()
	{
		sprite.PlayAnimation(level, fightAnimation, 61);
		idleanimation = 61;
		walkanimation = 61;
		jumpanimation = 61;
	}

	public void TestAimGun()
	{
		if (!Global.KEYBOARDONLY)
		{
			if (specialengaged)
			{
				sprite.PlayAnimation(level, fightAnimation, 171);
				idleanimation = 171;
				walkanimation = 171;
				jumpanimation = 171;
			}
			else
			{
				sprite.PlayAnimation(level, fightAnimation, 172);
				idleanimation = 172;
				walkanimation = 172;
				jumpanimation = 172;
			}
		}
	}

	/// <summary>
	/// Re-applies the same poses as TestAimGun, 171 or 172.
	/// </summary>
	public void EndGunFire()
	{
		if (!Global.KEYBOARDONLY)
		{
			if (specialengaged)
			{
				sprite.PlayAnimation(level, fightAnimation, 171);
				idleanimation = 171;
				walkanimation = 171;
				jumpanimation = 171;
			}
			else
			{
				sprite.PlayAnimation(level, fightAnimation, 172);
				idleanimation = 172;
				walkanimation = 172;
				jumpanimation = 172;
			}
		}
	}
}
