/*
 * Handles combat contact, AI attack choice and presentation for a fighting character.
 * TestStrikeCollision uses the current animation's strike-box entry to pick a hitbox, works out
 * the damage and hits the first opposing target it overlaps. TestGrabCollisions and
 * TestLiftCollision let enemies seize players or pick up scene objects. TestProximity and
 * TestRangeProximity pick an attack when a target enters the near or far rectangle, and reset the
 * sense and state timers when the character cannot act. PlayAnimationSound turns numbered
 * animation events into sounds, shakes and particles, and Draw/Draw2 set depth from the Y position
 * and draw the optional life bar.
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
    partial class Person
    {
        /// <summary>
        /// Returns true as soon as one target is hit, so a single call damages at most one
        /// opponent. It returns false when the character is too high in the air or nothing
        /// overlaps. Enemies strike players and non-enemy persons; everyone else strikes only
        /// enemies.
        /// </summary>
        public bool TestStrikeCollision()
        {
            // Cleared on every call, before any of the early returns below.
            sprite.FrameIndexReset = false;
            Rectangle strikeRectangle;
            // Damage starts at Strength and is changed by state and strike method. For example,
            // Strength 4 while dash attacking gives 20, and a blunt swing adds 3 for 23. A jump
            // kick replaces any earlier value with Strength*2 = 8, and a boss replaces everything
            // with BossRage(Strength).
            int realStrength = Strength;

            if (currentstate == PersonState.dashattacking)
            {
                realStrength *= 5;
                // While the dash attack plays animations 49 to 53, each call spawns a yellow trail
                // object. Reaching 53 ends the dash after that trail is spawned.
                if (sprite.Playing > 48 && sprite.Playing < 54)
                {
                    // Only the unflipped effect is lifted by PositionZ; the flipped one spawns at
                    // Position as given.
                    if (flip == SpriteEffects.None)
                    {
                        fightscene.reuseObjectFromPool(ObjectType.startrailyellow, Position + new Vector2(0, PositionZ));
                    }
                    else
                    {
                        fightscene.reuseObjectFromPool(ObjectType.startrailyellowflip, Position);
                    }
                    if (sprite.Playing == 53)
                    {
                        EndDashAttack(true);
                    }
                }
                // Animation 71 spawns a red kick outline each call while dashing. Whether it also
                // ends the dash depends on a hit landing further down.
                if (sprite.Playing == 71)
                {
                    if (flip == SpriteEffects.None)
                    {
                        fightscene.reuseObjectFromPool(ObjectType.kickoutlinered, Position + new Vector2(0, PositionZ));
                    }
                    else
                    {
                        fightscene.reuseObjectFromPool(ObjectType.kickoutlineredflip, Position);
                    }
                }
            }
            // This check sits outside the dash-state block, so animation 66 ends the dash whatever
            // the current state is.
            if (sprite.Playing == 66)
            {
                EndDashAttack(true);
            }
            // PositionZ is added to Y when drawing, so a value under -25 means the sprite is more
            // than 25 units above its ground line. Strikes from that height never connect.
            if (this.PositionZ < -25)
            {
                return false;
            }
            // AnimationStrikeBox maps the playing animation index to a strike method, which picks
            // the hitbox. Leg sweeps reuse the kick box, the literal values 6 and 7 use the
            // flipped kick box, and any unlisted value falls back to KickRectangle.
            switch (Global.AnimationManager.AnimationStrikeBox[sprite.Playing])
            {
                case (int)StrikeMethod.punch:
                    strikeRectangle = PunchRectangle;
                    break;
                case (int)StrikeMethod.elbow:
                    strikeRectangle = ElbowRectangle;
                    break;
                case (int)StrikeMethod.kick:
                    strikeRectangle = KickRectangle;
                    break;
                case (int)StrikeMethod.legsweep:
                    strikeRectangle = KickRectangle;
                    break;
                case (int)StrikeMethod.bluntobject:
                    strikeRectangle = SwingBluntRectangle;
                    realStrength += 3;
                    break;
                case 6:
                    strikeRectangle = KickRectangleFlip;
                    break;
                case 7:
                    strikeRectangle = KickRectangleFlip;
                    break;
                case (int)StrikeMethod.jumpkick:
                    strikeRectangle = JumpKickRectangle;
                    // Assignment rather than multiplication, so the dash-attack factor of five is
                    // discarded for jump kicks.
                    realStrength = Strength * 2;
                    break;
                default:
                    strikeRectangle = KickRectangle;
                    break;
            }
            // A boss ignores every adjustment above and takes its damage from BossRage applied to
            // the base Strength.
            if (isBoss)
            {
                realStrength = (int)BossRage(Strength);
            }

            if (isEnemy)
            {
                // Players are checked before non-enemy persons, so when both overlap the hitbox
                // the player takes the hit.
                foreach (Player player in fightscene.Players)
                {
                    Rectangle bumpRect = player.TargetRectangle;
                    // Beyond overlap, the attacker's Y must be less than the player's Y plus 12.
                    // With the player at Y 100, an attacker at 111 can hit and one at 112 cannot;
                    // there is no limit in the other direction.
                    if (bumpRect.Intersects(strikeRectangle) && Position.Y < player.Position.Y + 12)
                    {
                        // While animation 77 plays with a negative velocityZ, contact with a
                        // player is ignored and the loop moves on.
                        if (!(sprite.Playing == 77 && velocityZ < 0))
                        {
                            player.Hit(realStrength, false, this, null, KnockBackOpponent, true, false);
                            // A connecting hit during animation 71 ends the dash attack
                            // immediately, before the method returns.
                            if (sprite.Playing == 71)
                            {
                                EndDashAttack(true);
                            }
                            return true;
                        }
                    }
                }
                // Non-enemy persons are only reached when no player was hit. Each one is tested
                // only for hitbox overlap, without the Y-distance rule used for players.
                foreach (Person person in fightscene.Persons)
                {
                    if (!person.IsEnemy)
                    {
                        Rectangle bumpRect = person.TargetRectangle;
                        if (bumpRect.Intersects(strikeRectangle))
                        {
                            person.Hit(null, this, null, realStrength, 0.05f, 1, true, 51);
                            if (sprite.Playing == 71)
                            {
                                EndDashAttack(true);
                            }
                            return true;
                        }
                    }
                }
            }
            else
            {
                // Non-enemy characters only look through Persons for enemies; players are never
                // tested from this branch.
                foreach (Person person in fightscene.Persons)
                {
                    if (person.IsEnemy)
                    {
                        if (person.TargetRectangle.Intersects(strikeRectangle))
                        {
                            person.Hit(null, this, null, realStrength, 0.05f, 1, true, 50);
                            if (sprite.Playing == 71)
                            {
                                EndDashAttack(true);
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Only enemies can grab. The first player who is alive, not already held, not down,
        /// hittable and overlapping the punch box is either hit for 10 or grabbed. The method
        /// returns true in both cases and false if no player qualifies.
        /// </summary>
        public bool TestGrabCollisions()
        {
            sprite.FrameIndexReset = false;
            int dir;
            Rectangle punchRect;
            // dir is -1 when the sprite is unflipped and 1 when flipped, and is passed to
            // GrabbedByPerson.
            if (flip == SpriteEffects.None)
            {
                punchRect = PunchRectangle;
                dir = -1;
            }
            else
            {
                punchRect = PunchRectangle;
                dir = 1;
            }

            if (isEnemy)
            {
                foreach (Player player in fightscene.Players)
                {
                    if (player.IsAlive && !player.IsHeldByPerson && !player.IsDown && player.CanBeHit)
                    {
                        if (player.TargetRectangle.Intersects(punchRect))
                        {
                            // A player holding a non-blunt object, or holding a person overhead,
                            // takes a 10-point hit instead of being grabbed. A player holding a
                            // blunt object falls through to the grab.
                            if (player.IsHoldingObject && !player.LiftedObject.IsBlunt)
                            {
                                player.Hit(10, false, this, null, KnockBackOpponent);
                            }
                            else if (player.IsHoldingPersonOverhead)
                            {
                                player.Hit(10, false, this, null, KnockBackOpponent);
                            }
                            else
                            {
                                // The grab sets the holding fields and puts this character in the
                                // holdingplayer state with stateTime 10.
                                player.GrabbedByPerson(this, 100, dir, -5);
                                holdingthisplayer = player;
                                isHoldingPlayer = true;
                                currentstate = PersonState.holdingplayer;
                                stateTime = 10f;
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lets an enemy pick up an object its collision box touches. Every listed precondition
        /// must hold, including not already holding anything, being on the ground and bodysize not
        /// being 3. The random roll against picksupobjects is drawn last, so it is only taken when
        /// the earlier checks pass.
        /// </summary>
        public bool TestLiftCollision()
        {
            if (IsEnemy && (!isHoldingObject && !throwscocktails && bodysize != 3 && !grabandstab && suicidebombing <= 0 && isOnGround && follows <= 0 && fightscene.GetRandom() <= picksupobjects))
            {
                foreach (Object obj in fightscene.Objects)
                {
                    // Objects held by anyone, inactive or non-liftable objects, and knives are
                    // skipped.
                    if (!obj.IsHeldByPerson && !obj.IsHeldByPlayer && obj.IsActive && obj.IsLiftable && !obj.IsKnife)
                    {
                        if (CollisionRectangle.Intersects(obj.LiftRectangle))
                        {
                            // A size-1 body refuses a blunt object and returns false at once, so
                            // objects later in the list are not tried on this call.
                            if (obj.IsBlunt)
                            {
                                if (bodysize == 1)
                                {
                                    return false;
                                }
                                // The idle, walk, run and jump animations are swapped for the pipe
                                // set so movement shows the held item. Run reuses the walk
                                // animation.
                                sprite.PlayAnimation(level, fightAnimation, (int)PersonAnimation.LiftPipe);
                                idleanimation = (int)PersonAnimation.IdlePipe;
                                walkanimation = (int)PersonAnimation.WalkPipe;
                                runanimation = (int)PersonAnimation.WalkPipe;
                                jumpanimation = (int)PersonAnimation.IdlePipe;
                                obj.PersonHold(this, 0, -5);
                                heldobject = obj;
                                isHoldingObject = true;
                                return true;
                            }
                            if (obj.IsGun)
                            {
                                // Guns also need likesguns of at least 1. As with blunt objects, a
                                // refusal returns false straight away.
                                if (bodysize == 1 || likesguns < 1)
                                {
                                    return false;
                                }
                                sprite.PlayAnimation(level, fightAnimation, (int)PersonAnimation.LiftGun1);
                                idleanimation = (int)PersonAnimation.IdleGun1;
                                walkanimation = (int)PersonAnimation.WalkGun1;
                                runanimation = (int)PersonAnimation.WalkGun1;
                                jumpanimation = (int)PersonAnimation.IdleGun1;
                                obj.PersonHold(this, 0, -5);
                                heldobject = obj;
                                isHoldingObject = true;
                                return true;
                            }
                            // Any other liftable object uses the generic pickup and restores the
                            // empty-handed movement animations. Every kind of object is attached
                            // with the same 0, -5 offsets.
                            sprite.PlayAnimation(level, fightAnimation, (int)PersonAnimation.LiftPickup1);
                            idleanimation = (int)PersonAnimation.Idle;
                            walkanimation = (int)PersonAnimation.Walk;
                            runanimation = (int)PersonAnimation.Walk;
                            jumpanimation = (int)PersonAnimation.Idle;
                            obj.PersonHold(this, 0, -5);
                            heldobject = obj;
                            isHoldingObject = true;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Makes the close-range attack choice. Only a living, standing, non-docile character that
        /// is neither waiting for range nor talking may act; otherwise the timers are reset at the
        /// end. Returns true when an attack routine was chosen.
        /// </summary>
        public bool TestProximity()
        {
            if (IsAlive && !IsDown && !isDocile && currentstate != PersonState.waitforrange && currentstate != PersonState.talk)
            {
                // Enemies run through each player with a near check and then a far check, then
                // look at non-enemy persons with the near check only.
                if (isEnemy)
                {
                    foreach (Player player in fightscene.Players)
                    {
                        FightAnimationPlayer anim = player.Sprite;
                        // Only players whose current animation is marked hittable in
                        // AnimationPlayerCanBeHit are considered.
                        if (anim.Animation.AnimationPlayerCanBeHit[player.Sprite.Playing])
                        {
                            Rectangle collisionRect = player.BoundingRectangle;
                            if (collisionRect.Intersects(ProximityRectangle) && !player.IsHeldByPerson)
                            {
                                // Touching a player while playing the charge animation cancels the
                                // charge before the attack is chosen.
                                if (sprite.Playing == chargeAnimation)
                                {
                                    EndDashAttack(true);
                                }
                                // The suicide threat does not return, so an attack is still chosen
                                // after it.
                                if (explodesclose && suicidebombing > 0)
                                {
                                    ThreatenSuicide(false);
                                }
                                // Attacks are chosen in priority order: blunt swing, the routines
                                // for types 198, 91 and 96, then baton, gun, a thrown object and
                                // finally the unarmed roll. A held knife matches none of the
                                // held-object branches and falls through to the unarmed roll.
                                if (isHoldingObject && heldobject.IsBlunt)
                                {
                                    SwingBlunt();
                                    return true;
                                }
                                if (type == 198)
                                {
                                    SwamiAttacks();
                                    return true;
                                }
                                if (type == 91)
                                {

                                    FrenchieAttacks(player);
                                    return true;
                                }
                                if (type == 96)
                                {
                                    BrotherAntlersAttacks(player);
                                    return true;
                                }
                                if (isHoldingObject && heldobject.IsBaton)
                                {
                                    SwingBaton();
                                }
                                else if (isHoldingObject && heldobject.IsGun)
                                {
                                    // Shoots when the roll is under 50 and kicks otherwise.
                                    int luck = fightscene.GetRandom();
                                    if (luck < 50)
                                    {
                                        StartShootGun();
                                    }
                                    else
                                    {
                                        Kick();
                                    }
                                }
                                else if (isHoldingObject && !heldobject.IsKnife)
                                {
                                    ThrowObject();
                                }
                                else
                                {
                                    // Rolls under 70 use FastAttack and the rest kick.
                                    int luck = fightscene.GetRandom();
                                    if (luck < 70)
                                    {
                                        FastAttack(player.IsHeldByPerson);
                                    }
                                    else
                                    {
                                        Kick();
                                    }
                                }
                                return true;
                            }
                        }
                        // Reached only when the near check did not return for this player. It uses
                        // the larger BigProximityRectangle.
                        if (anim.Animation.AnimationPlayerCanBeHit[player.Sprite.Playing])
                        {
                            Rectangle collisionRect = player.BoundingRectangle;
                            if (collisionRect.Intersects(BigProximityRectangle) && !player.IsHeldByPerson)
                            {
                                if (explodesfar && suicidebombing > 0)
                                {
                                    ThreatenSuicide(false);
                                }
                                // Unarmed, the first matching option is tried: jump or flash kick,
                                // then spin dash (not while already dash attacking), then a charge
                                // when charge_probability beats a roll. Dog and scorpion calls are
                                // checked on their own after that. Returns true even if none of
                                // these fired.
                                if (!isHoldingObject)
                                {
                                    if (attack_jumpkick > 0 || attack_flashkick > 0)
                                    {
                                        CockJumpingDashKick();
                                    }
                                    else if (attack_spindash > 0 && currentstate != PersonState.dashattacking)
                                    {
                                        CockSpinningDashKick();
                                    }
                                    else if (charge_probability > fightscene.GetRandom())
                                    {
                                        StartHugeCharge();
                                    }
                                    if (callingdogs > 0)
                                    {
                                        CallDogs();
                                    }
                                    if (callingscorpions > 0)
                                    {
                                        CallScorpions();
                                    }
                                    return true;
                                }
                                else if (!heldobject.IsBlunt && !heldobject.IsKnife && !heldobject.IsBaton && !heldobject.IsGun && !heldobject.IsMolotov)
                                {
                                    ThrowObject();
                                }
                            }
                        }
                    }
                    // Non-enemy persons use the AnimationPersonCanBeHit table and must be alive
                    // and not hoisted. Only the near rectangle is tested.
                    foreach (Person person in fightscene.Persons)
                    {
                        if (!person.IsEnemy)
                        {
                            if (Global.AnimationManager.AnimationPersonCanBeHit[person.Sprite.Playing] && person.IsAlive)
                            {
                                Rectangle collisionRect = person.BoundingRectangle;
                                if (collisionRect.Intersects(ProximityRectangle) && !person.IsHoisted)
                                {
                                    if (isHoldingObject && heldobject.IsBlunt)
                                    {
                                        SwingBlunt();
                                    }
                                    else if (isHoldingObject && heldobject.IsBaton)
                                    {
                                        SwingBaton();
                                    }
                                    else if (isHoldingObject && heldobject.IsGun)
                                    {
                                        int luck = fightscene.GetRandom();
                                        if (luck < 50)
                                        {
                                            StartShootGun();
                                        }
                                        else
                                        {
                                            Kick();
                                        }
                                    }
                                    else
                                    {
                                        // r.Next(10) yields 0 to 9, so values 0 to 6 (seven in
                                        // ten) choose FastAttack and 7 to 9 kick.
                                        Random r = new Random();
                                        int i = r.Next(10);
                                        if (i < 7)
                                        {
                                            FastAttack(person.IsHoisted);
                                        }
                                        else
                                        {
                                            Kick();
                                        }
                                    }
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Non-enemy characters only consider living enemies inside the near rectangle,
                    // with the same weapon priority minus the type-specific routines.
                    foreach (Person person in fightscene.Persons)
                    {
                        if (Global.AnimationManager.AnimationPersonCanBeHit[person.Sprite.Playing] && person.IsEnemy && person.IsAlive)
                        {
                            if (person.BoundingRectangle.Intersects(ProximityRectangle) && !person.IsHoisted)
                            {
                                if (isHoldingObject && heldobject.IsBlunt)
                                {
                                    SwingBlunt();
                                }
                                else if (isHoldingObject && heldobject.IsBaton)
                                {
                                    SwingBaton();
                                }
                                else if (isHoldingObject && heldobject.IsGun)
                                {
                                    int luck = fightscene.GetRandom();
                                    if (luck < 50)
                                    {
                                        StartShootGun();
                                    }
                                    else
                                    {
                                        Kick();
                                    }
                                }
                                else
                                {
                                    Random r = new Random();
                                    int i = r.Next(10);
                                    if (i < 7)
                                    {
                                        FastAttack(person.IsHoisted);
                                    }
                                    else
                                    {
                                        Kick();
                                    }
                                }
                                return true;
                            }
                        }
                    }
                }

            }
            else
            {
                // When the character cannot act, the two sense timers and the state timer are all
                // set to 3.
                senseTime = 3f;
                senseTime2 = 3f;
                stateTime = 3f;
            }
            return false;
        }

        /// <summary>
        /// Makes the far-range attack choice. Unlike the near check, the talk state is not excluded
        /// here. Type 95 runs its routine and carries on, while types 92 and 96 attack the player
        /// at CurrentPlayerTarget and return. That index must be valid for Players.
        /// </summary>
        public bool TestRangeProximity()
        {
            if (IsAlive && !IsDown && !isDocile && currentstate != PersonState.waitforrange)
            {
                if (type == 95)
                {
                    PrisonBossAttacks();
                }
                if (type == 92)
                {
                    StabbyRangeAttacks(fightscene.Players[CurrentPlayerTarget]);
                    return true;
                }
                if (type == 96)
                {
                    BrotherAntlersRangeAttacks(fightscene.Players[CurrentPlayerTarget]);
                    return true;
                }
                if (isEnemy)
                {
                    foreach (Player player in fightscene.Players)
                    {
                        FightAnimationPlayer anim = player.Sprite;
                        if (anim.Animation.AnimationPlayerCanBeHit[player.Sprite.Playing])
                        {
                            if (player.BoundingRectangle.Intersects(BigProximityRectangle) && !player.IsHeldByPerson)
                            {
                                if (explodesfar && suicidebombing > 0)
                                {
                                    ThreatenSuicide(false);
                                }
                                // Unarmed, a jump or spin kick does not return, so the charge
                                // check that follows still runs. Sky rockets and rockets each use
                                // a fresh roll and return at once.
                                if (!isHoldingObject)
                                {
                                    if (attack_jumpkick > 0 || attack_flashkick > 0)
                                    {
                                        CockJumpingDashKick();
                                    }
                                    else if (attack_spindash > 0)
                                    {
                                        CockSpinningDashKick();
                                    }
                                    else if (fightscene.GetRandom() < firesskyrockets)
                                    {
                                        StartFireSkyRockets();
                                        return true;
                                    }
                                    else if (fightscene.GetRandom() < firesrockets)
                                    {
                                        StartFireRockets();
                                        return true;
                                    }
                                    // Types 91 and 92 use their range routines only when no charge
                                    // started. A projectile attack may then follow in the same
                                    // call.
                                    if (charge_probability > fightscene.GetRandom())
                                    {
                                        StartHugeCharge();
                                    }
                                    else if (type == 91)
                                    {
                                        FrenchieRangeAttacks(player);
                                    }
                                    else if (type == 92)
                                    {
                                        StabbyRangeAttacks(player);
                                    }
                                    if (type == 2)
                                    {
                                        ThrowRock();
                                        // Halving senseTime2 after a rock throw lets the next
                                        // ranged decision come sooner than the full reset used for
                                        // cocktails.
                                        senseTime2 = maxsenseTime2 / 2;
                                    }
                                    else if (throwsninjastars && !isHoldingObject)
                                    {
                                        ThrowRock();
                                    }
                                    else if (throwscocktails)
                                    {
                                        // Cocktails are lit only when FlameAllowed agrees. If it
                                        // does not, nothing is thrown, but the method still
                                        // returns true.
                                        if (FlameAllowed())
                                        {
                                            LightCocktail();
                                            senseTime2 = maxsenseTime2;
                                        }
                                    }
                                    else if (throwsgrenades)
                                    {
                                        ThrowGrenade();
                                    }
                                    return true;
                                }
                                else if (!heldobject.IsBlunt && !heldobject.IsKnife && !heldobject.IsBaton && !heldobject.IsGun && !heldobject.IsMolotov)
                                {
                                    ThrowObject();
                                }
                                else if (IsHoldingObject && heldobject.IsGun)
                                {
                                    StartShootGun();
                                    senseTime2 = maxsenseTime2;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                senseTime = 3f;
                senseTime2 = 3f;
                stateTime = 3f;
            }
            return false;
        }

        /// <summary>
        /// Sets senseTime to 0.01 and raises counterattacknext.
        /// </summary>
        public void SetCounterAttack()
        {
            senseTime = 0.01f;
            counterattacknext = true;
        }

        /// <summary>
        /// Splits the roll into buckets of 14. A roll of 30 gives index 2, and any roll of 84 or
        /// more gives 6. Pan is fixed at 0 and volume at half the effects volume.
        /// </summary>
        public void PlaySwooshSound()
        {
            int swooshindex = 0;
            int panLeftRight = 0;
            swooshindex = fightscene.GetRandom();

            if (swooshindex < 14)
            {
                swooshindex = 0;
            }
            else if (swooshindex < 28)
            {
                swooshindex = 1;
            }
            else if (swooshindex < 42)
            {
                swooshindex = 2;
            }
            else if (swooshindex < 56)
            {
                swooshindex = 3;
            }
            else if (swooshindex < 70)
            {
                swooshindex = 4;
            }
            else if (swooshindex < 84)
            {
                swooshindex = 5;
            }
            else
            {
                swooshindex = 6;
            }
            panLeftRight = 0;
            Global.ScreenManager.PlaySound(Global.ScreenManager.swooshsounds[swooshindex], 0.5f * Global.SoundEffectsVolume, panLeftRight, 0f, false, false, false, true);
        }
        /// <summary>
        /// Dispatches a numbered animation event to sounds, rumble, shake or particles. Numbers
        /// without a branch do nothing.
        /// </summary>
        public void PlayAnimationSound(int number)
        {
            // Silent while the pause menu shows, unless the dojo pause is showing as well.
            if (Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
            {
                return;
            }
            if (number == 1)
            {
                // Subtracts 12 until the value is 11 or less: a roll of 30 becomes 18, then 6,
                // which picks the hit sound index.
                int hit = fightscene.GetRandom();
                while (hit > 11)
                {
                    hit -= 12;
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[hit], 0.5f * Global.SoundEffectsVolume * 1f, 0f, 0f, false, true, false, false);
            }
            if (number == 2)
            {
                fightscene.StartVibrationAllPlayers(250, 0.5f, 0f);
                fightscene.Shake(5);
            }
            if (number == 3)
            {
                fightscene.Shake(5);
                Global.ScreenManager.PlaySound(Global.ScreenManager.footstepsounds[0], 0.1f * Global.SoundEffectsVolume, -0.5f, 0f);
                fightscene.reuseParticleFromPool(ParticleType.dust1, position, new Vector2(0, 0), 0, Color.White * 0.5f, 0.4f, 0.2f);
            }
            if (number == 4)
            {
                fightscene.Shake(5);
                Global.ScreenManager.PlaySound(Global.ScreenManager.footstepsounds[1], 0.1f * Global.SoundEffectsVolume, -0.5f, 0f);
                fightscene.reuseParticleFromPool(ParticleType.dust1, position, new Vector2(0, 0), 0, Color.White * 0.5f, 0.4f, 0.2f);
            }
            if (number == 5)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.enemydash, 0.5f * Global.SoundEffectsVolume, -0.5f, 0f);
            }
            if (number == 6)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.enemystab, 0.5f * Global.SoundEffectsVolume, -0.5f, 0f);
            }
            if (number == 7)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.enemystomp, 0.5f * Global.SoundEffectsVolume, -0.5f, 0f);
            }
            if (number == 8)
            {
                // When not facing left the left-side spray is used, placed 30 units above
                // position.
                if (!FacingLeft)
                {
                    fightscene.reuseObjectFromPool(ObjectType.bloodsprayleft1, position - new Vector2(0, 30));
                }
                else
                {
                    fightscene.reuseObjectFromPool(ObjectType.bloodsprayright1, position - new Vector2(0, 30));
                }
            }
            if (number == 9)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.drillsound, 0.25f * Global.SoundEffectsVolume, 0f, 0f);
            }
            if (number == 10)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.enemybigfootstep, 0.5f * Global.SoundEffectsVolume, 0f, 0f);
                fightscene.StartVibrationAllPlayers(250, 0.5f, 0f);
                fightscene.Shake(5);
                // dir is -1 when horizontally flipped. The first two dust particles move that way,
                // and the second is also offset 5 units along it.
                float dir = 1;
                if (flip == SpriteEffects.FlipHorizontally)
                {
                    dir = -1;
                }
                fightscene.reuseParticleFromPool(ParticleType.dust1, position, new Vector2(dir, 0), 0, Color.White, 0.8f, 0.8f);
                fightscene.reuseParticleFromPool(ParticleType.dust1, position + new Vector2(dir * 5, -5), new Vector2(dir, 0), 0, Color.White, 0.8f, 0.5f);
                fightscene.reuseParticleFromPool(ParticleType.dust3, position + new Vector2(0, -3), new Vector2(1, -1), 3, Color.White * 0.5f, 0.4f, 0.4f);
            }
            if (number == 11)
            {
                HurtDialog();
            }
            // Only 12 and 13 are chained with else; every other number has its own independent
            // check.
            if (number == 13)
            {
                fightscene.reuseParticleFromPool(ParticleType.dust3, position + new Vector2(0, -3), new Vector2(1, -1), 3, Color.White * 0.5f, 0.4f, 0.4f);
            }
            else if (number == 12)
            {
                PlaySwooshSound();
            }
        }

        /// <summary>
        /// Speaks only when the first roll is under 10. A second roll under 50 then picks
        /// downdialog1, otherwise downdialog2.
        /// </summary>
        private void HurtDialog()
        {
            if (fightscene.GetRandom() < 10)
            {
                if (fightscene.GetRandom() < 50)
                {
                    AddDownDialog(downdialog1);
                }
                else
                {
                    AddDownDialog(downdialog2);
                }
            }
        }
        private void MercyDialog()
        {

        }

        /// <summary>
        /// Health is clamped at maxhealth. With health 90, max 100 and quantity 25 the result is
        /// 100, while the popup still shows 25.
        /// </summary>
        public void FirstAid(int quantity)
        {
            health = Math.Min(health + quantity, maxhealth);
            FightScene.AddHealthPoints(Position + new Vector2(0, -40), quantity);
        }
        /// <summary>
        /// Same clamping and popup as FirstAid.
        /// </summary>
        public void Heal(int quantity)
        {
            health = Math.Min(health + quantity, maxhealth);
            FightScene.AddHealthPoints(Position + new Vector2(0, -40), quantity);
        }


        /// <summary>
        /// Draws only an alert, non-vaporized character. Tint flashing is updated only while
        /// neither pause screen shows, so during a pause the last colour is kept.
        /// </summary>
        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (IsAlert && !IsVaporized)
            {
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing)
                {
                    if (IsHurt || IsElectrified)
                    {
                        // Seconds times 20/6 cycle through four colours; at 1.5 s the time is 5,
                        // giving colour index 1. The hurt row takes precedence over the
                        // electrified row.
                        float time = (float)gameTime.TotalGameTime.TotalSeconds / 6 * 20;
                        int colorindex = (int)time % 4;
                        int flashtype;
                        if (IsHurt)
                        {
                            flashtype = 0;
                        }
                        else
                        {
                            flashtype = 1;
                        }
                        currentPersonColor = flashColors[flashtype, colorindex];
                    }
                    else
                    {
                        currentPersonColor = tint;
                    }
                }

                // Layer depth follows the ground Y plus body-size and fall offsets. The draw
                // position also adds PositionZ, so height changes where the sprite appears but not
                // how it sorts.
                float depth = Position.Y + bodysizedrawoffset + falldepthoffset;
                Vector2 ypos = new Vector2(Position.X, Position.Y + PositionZ + bodysizedrawoffset);

                if (thrownystart > 0)
                {
                    depth = thrownystart;
                }
                // A freezeframe above -1 ties depth to the holder: its Y plus the per-frame layer
                // offset of its current animation. heldby must be set in that case.
                if (freezeframe > -1)
                {
                    depth = heldby.Position.Y + heldby.Sprite.Animation.ObjectLayerOffsetArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex] + falldepthoffset;
                }

                sprite.Draw(gameTime, spriteBatch, ypos, flip, currentPersonColor, 0, depth, freezeframe);

                if (AlwaysShowLifeBar || Global.ShowEnemyLifeBars)
                {
                    // Bosses, hidden-bar characters, waiting or talking characters and auto-scroll
                    // sections get no bar.
                    if (isAlive && !isBoss && !NeverShowLifeBar && currentstate != PersonState.waitforrange && currentstate != PersonState.talk && !fightscene.IsAutoScroll)
                    {
                        // Depths of +1 and +1.0001 place the red fill just above the orange
                        // background, and both above the sprite.
                        spriteBatch.Draw(Global.ScreenManager.PixelSheet, MaxLifeBarRectangle, new Rectangle(0, 0, 1, 1), Color.DarkOrange, 0, new Vector2(0, 0), 0, depth + 1);
                        spriteBatch.Draw(Global.ScreenManager.PixelSheet, LifeBarRectangle, new Rectangle(0, 0, 1, 1), Color.Red, 0, new Vector2(0, 0), 0, depth + 1.0001f);
                    }
                }
            }
        }
        /// <summary>
        /// Matches Draw but without tint flashing: it draws through sprite.Draw2 in plain white
        /// with the same depth and life-bar rules.
        /// </summary>
        public virtual void Draw2(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (IsAlert && !IsVaporized)
            {

                float depth = Position.Y + bodysizedrawoffset + falldepthoffset;
                Vector2 ypos = new Vector2(Position.X, Position.Y + PositionZ + bodysizedrawoffset);

                if (thrownystart > 0)
                {
                    depth = thrownystart;
                }
                if (freezeframe > -1)
                {
                    depth = heldby.Position.Y + heldby.Sprite.Animation.ObjectLayerOffsetArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex] + falldepthoffset;
                }

                sprite.Draw2(gameTime, spriteBatch, ypos, flip, Color.White, 0, depth, freezeframe);

                if (AlwaysShowLifeBar || Global.ShowEnemyLifeBars)
                {
                    if (isAlive && !isBoss && !NeverShowLifeBar && currentstate != PersonState.waitforrange && currentstate != PersonState.talk && !fightscene.IsAutoScroll)
                    {
                        spriteBatch.Draw(Global.ScreenManager.PixelSheet, MaxLifeBarRectangle, new Rectangle(0, 0, 1, 1), Color.DarkOrange, 0, new Vector2(0, 0), 0, depth + 1);
                        spriteBatch.Draw(Global.ScreenManager.PixelSheet, LifeBarRectangle, new Rectangle(0, 0, 1, 1), Color.Red, 0, new Vector2(0, 0), 0, depth + 1.0001f);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the number to the sprite's PersonNumber.
        /// </summary>
        public void StorePersonNumber(int num)
        {
            sprite.PersonNumber = num;
        }

    }
}
