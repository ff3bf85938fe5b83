/*
 * Drives the per-frame behaviour of a computer-controlled fighter and the chain-stun and
 * held-object reactions that feed into it. Update returns early for vehicle, captured and
 * kidnapping states. For an alert person it then handles death, being thrown, fleeing and being
 * held, ticks its timers, and runs two sensing timers that trigger attacks and range checks. Next
 * it calls the handler for the current state, which only sets movementx/movementy. ApplyPhysics
 * turns those into position, and the strike frame of the playing animation fires the matching
 * action. movementx and movementy are cleared at the end of each frame, and an expired stateTime
 * hands control to MakeAIChoice.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace TaskForce
{
    partial class Person
    {
        /// <summary>
        /// Reaction to a ground stomp while this person holds something; it reads heldobject
        /// without a holding check, so one is expected to be set. Blunt or knife holders drop it
        /// and are confused for 2; holders of anything except a molotov, gun or baton take a hit of
        /// 10; those three are unaffected.
        /// </summary>
        public void HitByGroundStompWhileHoldingObject(Player hitby)
        {
            // The level-failure path sits outside the eligibility test below, so it fires even
            // when the person is down, held or otherwise unhittable.
            if ((mustBeUnharmed) && (!(fightscene.PermanentlyCompleted)))
            {
                FightScene.AddOverheadMessage(Position + new Vector2(0, -40), "I'LL SUE!", Color.White);
                // Guarding on PermanentlyFailed keeps LevelFailed from being called again on later
                // stomps.
                if (!(fightscene.PermanentlyFailed))
                    fightscene.LevelFailed(true, fightscene.StandardLevelFailedTime);
            }

            // Eligible only if alive, standing, not fleeing, held or kidnapping, and not walking
            // out or waiting for range; escapecorner counts only while stateTime is still at most
            // MaxStateTime.
            if ((IsAlive) && (!IsDown) && (!isFleeing) && (!isHeld) && (currentstate != PersonState.kidnapping)
                && ((currentstate != PersonState.escapecorner) || (stateTime <= MaxStateTime))
                && ((currentstate != PersonState.walkingout) && (currentstate != PersonState.waitforrange)))
            {
                if ((heldobject.IsBlunt) || (heldobject.IsKnife))
                {
                    ReleaseObject();
                    StartConfused(2);

                    return;
                }

                // Molotov, gun and baton holders match neither branch and fall through untouched.
                if ((!(heldobject.IsMolotov) && (!(heldobject.IsGun)) && (!(heldobject.IsBaton))))
                {
                    Hit(hitby, null, null, 10, 0.2f, 1, false, 20);

                    return;
                }
            }
        }

        /// <summary>
        /// Only starts animation 70; the object actually leaves the hand when Update reaches that
        /// animation's strike frame and calls ReleaseObject.
        /// </summary>
        public void DropObject()
        {
            sprite.PlayAnimation(level, fightAnimation, 70);
        }

        /// <summary>
        /// Begins a taser stun, finished later by EndChainStun when animation 104 hits its strike
        /// frame in Update. Power and the stunning player are stored for that later hit.
        /// </summary>
        public void StartChainStun(Player stunnedby, int power)
        {
            // These cancellations run before the eligibility check, so running stops, a cocktail
            // in animation 55 is dropped and a dash in 87 is ended even when the stun is then
            // refused.
            isRunning = false;

            if (sprite.Playing == 55)
                DropCocktail();

            if (sprite.Playing == 87)
                EndDashAttack(false);

            // Refused when dead, down, fleeing, kidnapping, held, in an exit or corner-escape
            // state, or when the current animation is flagged as not hittable.
            if ((!(IsAlive)) || (IsDown) || (!(Global.AnimationManager.AnimationPersonCanBeHit[sprite.Playing])) || (isFleeing) || (currentstate == PersonState.kidnapping) || (isHeld)
              || (currentstate == PersonState.escapecorner) || (currentstate == PersonState.walkingout) || (currentstate == PersonState.waitforrange))
                return;

            // Suicide bombers are set off instead of stunned.
            if (suicidebombing > 0)
            {
                TestExplode();
                return;
            }

            if (isBoss)
                return;

            sprite.PlayAnimation(level, fightAnimation, 104);

            // Integer division halves the power and truncates, so power 7 stores 3 damage.
            chaintaserdamage = power / 2;

            chaintaserplayer = stunnedby;

            IsElectrified = true;
        }

        /// <summary>
        /// Strips the held item before a chain stun. Ordinary items are dropped 5 units lower on Y.
        /// A molotov is deactivated but stays held. Batons and carried women are kept.
        /// </summary>
        public void TestChainStun(Player stunnedby, int power)
        {
            if ((isHoldingObject) && !(heldobject.IsBaton) && !(heldobject.IsMolotov) && !(heldobject.IsWoman))
            {
                heldobject.Position = position + new Vector2(0, 5);
                ReleaseObject();
            }

            if ((isHoldingObject) && (heldobject.IsMolotov))
                heldobject.IsActive = false;
        }

        /// <summary>
        /// Applies the damage and player saved by StartChainStun, then clears the electrified flag.
        /// </summary>
        public void EndChainStun()
        {
            Hit(chaintaserplayer, null, null, chaintaserdamage, MaxJumpTime, 1, false, 15);

            IsElectrified = false;
        }

        /// <summary>
        /// Per-frame entry point; the order below matters because later steps read flags and timers
        /// set by earlier ones.
        /// </summary>
        public virtual void Update(GameTime gameTime)
        {
            // Vehicle and captured states bypass physics entirely because their handlers pin the
            // position each frame.
            if (currentstate == PersonState.ridinghelicopter)
            {
                UpdateRidingHelicopter(); 
                return;
            }

            if (currentstate == PersonState.captured)
            {
                UpdateCaptured(); 
                return;
            }

            if (currentstate == PersonState.ridingmotorcycle)
            {
                UpdateRidingMotorcycle(gameTime); 
                return;
            }

            // Kidnapping moves under physics but skips every timer, so the 15-second timers its
            // handler sets never run down here.
            if (currentstate == PersonState.kidnapping)
            {
                UpdateKidnapping();

                ApplyPhysics(gameTime);

                return;
            }

            // Reset every frame so only UpdateHeld, which copies a frame index from the holder,
            // leaves it non-negative.
            freezeframe = -1;

            // A person who is not alert does nothing at all; UpdateFlee clears the flag once the
            // person leaves past X -50.
            if (IsAlert)
            {
                // Dead bodies drift with auto-scroll, 5 units left and 0.75 down in Y per frame.
                if ((!IsAlive) && (fightscene.IsAutoScroll))
                    Position -= new Vector2(5, -0.75f);

                // A dead person not in the knockout-to-death animation and not fallen to death is
                // held in the dead animation, skipping timers and physics.
                if ((!IsAlive) && (sprite.Playing != knockouttodeathAnimation) && (!felltodeath))
                {
                    sprite.PlayAnimation(level, fightAnimation, deadAnimation);
                    return;
                }

                if (isThrown)
                {
                    UpdateThrown();

                    return;
                }

                if (isFleeing)
                {
                    UpdateFlee();

                    ApplyPhysics(gameTime);

                    return;
                }

                // Holding a player overrides whatever state the AI picked, so UpdateHoldingPlayer
                // runs below.
                if (isHoldingPlayer)
                    currentstate = PersonState.holdingplayer;

                // Cleared before UpdateHeld so a non-zero shadow offset only survives while held.
                sprite.heldShadowOffset = 0;

                if (isHeld)
                {
                    UpdateHeld(gameTime);

                    return;
                }

                // Every timer counts down in seconds and is clamped at zero; the clamp matters
                // because the expiry checks below test for exactly zero.
                if (cooldowntime > 0)
                    cooldowntime = Math.Max(0, cooldowntime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                if (beebreaktimer > 0)
                {
                    beebreaktimer = Math.Max(0, beebreaktimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    // The sting count resets only once the bee break runs out.
                    if (beebreaktimer == 0)
                        StingCount = 0;
                }

                if (IsKnockedBack)
                {
                    knockbackTime = Math.Max(0, knockbackTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                }

                if (attemptsolidifyTime > 0)
                {
                    attemptsolidifyTime = Math.Max(0, attemptsolidifyTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    // ApplyPhysics arms this timer when a solid person gets stuck; after it
                    // expires solidity is tried again.
                    if (attemptsolidifyTime == 0)
                        Solidify();
                }

                if (hitstringTime > 0)
                {
                    hitstringTime = Math.Max(0, hitstringTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    if (hitstringTime == 0)
                        hitstring = 0;
                }

                // downTime and hurtTime are recomputed each frame as 1/0 flags from the playing
                // animation; animation 46 sets both.
                if ((sprite.Playing == 9) || (sprite.Playing == 84) || (sprite.Playing == knockoutAnimation) || (sprite.Playing == 46))
                    downTime = 1;
                else
                    downTime = 0;

                if ((sprite.Playing == 6) || (sprite.Playing == 46) || (sprite.Playing == 20))
                    hurtTime = 1;
                else
                    hurtTime = 0;

                // A non-zero autoescape restarts the corner escape on every frame until something
                // clears it.
                if (autoescape != 0)
                    StartEscapeCorner(autoescape);

                // Completes the chain stun begun in StartChainStun at the strike frame of
                // animation 104.
                if ((sprite.StrikeFrame) && (sprite.FrameIndexReset) && (sprite.Playing == 104))
                    EndChainStun();

                // The body runs when the animation allows control, and also during knockback, a
                // fall to death or a deferred death, so physics keeps moving those bodies.
                if ((Global.AnimationManager.AnimationPlayerControl[sprite.Playing]) || (IsKnockedBack) || (felltodeath) || (deathdeferred))
                {
                    if (Global.AnimationManager.AnimationPlayerControl[sprite.Playing])
                    {

                        // senseTime paces melee decisions and senseTime2 paces ranged checks; both
                        // tick only while the animation allows control.
                        senseTime = Math.Max(0, senseTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                        senseTime2 = Math.Max(0, senseTime2 - (float)gameTime.ElapsedGameTime.TotalSeconds);

                        if (senseTime == 0)
                        {
                            senseTime = maxsenseTime;

                            // A locked animation skips the decision, but the timer still reloads
                            // and the pending counterattack is still dropped below.
                            if (Global.AnimationManager.AnimationLock[sprite.Playing] == false)
                            {
                                // A pending counterattack stomps when the roll is below
                                // groundshakingstomp_probability, or grabs if attack_electrocute
                                // is exactly 100. Separately, type 198 defends while all other
                                // types counter-kick, so the kick follows a stomp or grab in the
                                // same tick.
                                if (counterattacknext)
                                {
                                    if (groundshakingstomp_probability > fightscene.GetRandom())
                                        GroundShakingStomp();
                                    else if (attack_electrocute == 100)
                                        Grab();

                                    if (type == 198)
                                        SwamiDefends();
                                    else
                                        CounterKick();
                                }
                                else if (!(TestProximity()))
                                {
                                    // With nothing in close range, a roll under 50 tries a lift.
                                    if ((fightscene.GetRandom()) < 50)
                                        TestLiftCollision();
                                }

                            }

                            // The counterattack flag is consumed every sense cycle whether or not
                            // it was acted on.
                            counterattacknext = false;
                        }

                        if (senseTime2 == 0)
                        {
                            // Range checks are skipped during cutscenes, but the timer still
                            // reloads so they resume on schedule afterwards.
                            if (!fightscene.CutSceneOn)
                                TestRangeProximity();

                            senseTime2 = maxsenseTime2;

                            // Grenade throwers sense faster as health drops: with maxhealth 100,
                            // health 20 gives 1 second and health 40 gives 3. Otherwise the
                            // interval is left as it was, so it is never raised back here.
                            if ((throwsgrenades) && (health < (int)(0.25f * maxhealth)))
                                maxsenseTime2 = 1;
                            else if ((throwsgrenades) && (health < (int)(0.5f * maxhealth)))
                                maxsenseTime2 = 3;

                        }
                    }

                    // State handlers mostly set movement intent and animations; they are skipped
                    // during knockback so the knockback motion is not overridden.
                    if ((!IsKnockedBack) && (Global.AnimationManager.AnimationPlayerControl[sprite.Playing]))
                    {
                        switch (currentstate)
                        {
                            case PersonState.wait:
                                UpdateWait();
                                break;
                            case PersonState.defend:
                                UpdateDefend();
                                break;
                            case PersonState.attack:
                                UpdateAttack();
                                break;
                            case PersonState.charge:
                                UpdateCharge();
                                break;
                            case PersonState.evade:
                                UpdateEvade();
                                break;
                            case PersonState.flank:
                                UpdateFlank();
                                break;
                            case PersonState.snipe:
                                UpdateSnipe();
                                break;
                            case PersonState.waitforrange:
                                UpdateWaitForRange();
                                break;
                            case PersonState.flee:
                                UpdateFlee();
                                break;
                            case PersonState.escapecorner:
                                UpdateEscapeCorner();
                                break;
                            case PersonState.talk:
                                UpdateTalk();
                                break;
                            case PersonState.walkingout:
                                UpdateWalkingOut();
                                break;
                            case PersonState.confused:
                                UpdateConfused();
                                break;
                            case PersonState.dashattacking:
                                UpdateDashAttacking();
                                break;
                            case PersonState.walkleft:
                                UpdateWalkLeft();
                                break;
                            case PersonState.threatensuicide:
                                UpdateThreatenSuicide();
                                break;
                            case PersonState.followplayer:
                                UpdateFollowPlayer();
                                break;
                            case PersonState.ridinghelicopter:
                                UpdateRidingHelicopter();
                                break;
                            case PersonState.kidnapping:
                                UpdateKidnapping();
                                break;
                            case PersonState.movetospot:
                                UpdateMoveToSpot();
                                break;
                            case PersonState.waitinline:
                                UpdateWaitInLine();
                                break;
                            case PersonState.holdingplayer:
                                UpdateHoldingPlayer();
                                break;
                            case PersonState.tornadoattacking:
                                UpdateTornadoAttacking();
                                break;
                        }
                    }

                    dottime = Math.Max(0, dottime - (float)gameTime.ElapsedGameTime.TotalSeconds);


                    if (talktime > 0)
                        talktime = Math.Max(0, talktime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    // The queue-chatter timer only runs while actually waiting in line.
                    if ((currentstate == PersonState.waitinline) &&(lemonlinetime > 0))
                        lemonlinetime = Math.Max(0, lemonlinetime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    // When stateTime reaches zero the AI chooses a new state, but never for a dead
                    // person or one whose death is deferred.
                    stateTime = Math.Max(0, stateTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    if ((stateTime == 0) && (isAlive) && (!deathdeferred))
                        MakeAIChoice();


                    // Consumes movementx/movementy set by the handler above; they are cleared
                    // after this frame.
                    ApplyPhysics(gameTime);

                    if (IsOnGround)
                    {
                        // velocity is the displacement of this frame, so the 0.02 threshold
                        // separates walking from standing. A blocked move zeroes it in
                        // ApplyPhysics, which lets the idle branch below run.
                        if ((Math.Abs(Velocity.X) - 0.02f > 0) || (Math.Abs(Velocity.Y) - 0.02f > 0))
                        {
                            // Dashes, knockback, throws and the dropping-object animation keep
                            // their own animation instead of being swapped for walk or run.
                            if ((isAlive) && (!IsKnockedBack) && (!isThrown) && (currentstate != PersonState.dashattacking) && (sprite.Playing != droppingobjectanimation))
                            {
                                if (isRunning)
                                    sprite.PlayAnimation(level, fightAnimation, runanimation);
                                else
                                    sprite.PlayAnimation(level, fightAnimation, walkanimation);
                            }
                        }
                        else
                            if ((sprite.Playing == walkanimation) || (sprite.Playing == runanimation))
                            sprite.PlayAnimation(level, fightAnimation, idleanimation);
                    }
                    else
                        if (isDropping)
                        sprite.PlayAnimation(level, fightAnimation, 77);
                    else if (felltodeath)
                        sprite.PlayAnimation(level, fightAnimation, fallanimation);
                    else
                        sprite.PlayAnimation(level, fightAnimation, 14);

                    // Both flags are cleared so each strike-box action fires once per strike
                    // frame. This also means the projectile block below only reacts to animations
                    // with no strike box.
                    if ((Global.AnimationManager.AnimationStrikeBox[sprite.Playing] > 0) && (sprite.StrikeFrame))
                    {
                        if (sprite.FrameIndexReset)
                        {
                            sprite.FrameIndexReset = false;
                            sprite.StrikeFrame = false;

                            // Chooses the action by animation index, defaulting to an ordinary
                            // strike test; 116 and 119 both release sky rockets.
                            if (sprite.Playing == grabAnimation)
                                TestGrabCollisions();
                            else if ((sprite.Playing == 47) || (sprite.Playing == 89) || (sprite.Playing == 95) || (sprite.Playing == 110))
                                LiftingPunchReleasePlayer();
                            else if (sprite.Playing == 56)
                                LandShakeStomp();
                            else if ((sprite.Playing == 59) || (sprite.Playing == 103))
                                ReleaseBullet();
                            else if (sprite.Playing == 65)
                                JumpingDashKick();
                            else if (sprite.Playing == 67)
                                SpinningDashKick();
                            else if (sprite.Playing == 70)
                                ReleaseObject();
                            else if (sprite.Playing == 73)
                                Vaporize();
                            else if (sprite.Playing == 74)
                                Explode();
                            else if (sprite.Playing == 115)
                                ReleaseMilkbotRockets();
                            else if (sprite.Playing == 116)
                                ReleaseMilkbotSkyRockets();
                            else if (sprite.Playing == 118)
                                ReleaseMilkbotLaser();
                            else if (sprite.Playing == 119)
                                ReleaseMilkbotSkyRockets();
                            else if (sprite.Playing == 129)
                                SwamiDisappears();
                            else
                                TestStrikeCollision();
                        }
                    }

                    // Projectile and cocktail actions for animations without a strike box, driven
                    // by the same strike-frame flags.
                    if ((sprite.StrikeFrame) && (sprite.FrameIndexReset))
                    {
                        if ((sprite.Playing == 17) || (sprite.Playing == 122) || (sprite.Playing == 130) || (sprite.Playing == 131))
                            ReleaseProjectile();
                        else if (sprite.Playing == 54)
                            AddCocktail();
                        else if (sprite.Playing == 55)
                            ReleaseCocktail();
                    }

                    // FlipHorizontally means facing right throughout. A running person faces the
                    // way it moves, read before movementx is cleared.
                    if (IsKnockedBack == false)
                    {
                        if (isRunning)
                        {
                            if (movementx > 0)
                            {
                                facingLeft = false;
                                this.flip = SpriteEffects.FlipHorizontally;
                            }
                            else if (movementx < 0)
                            {
                                facingLeft = true;
                                this.flip = SpriteEffects.None;
                            }
                        }

                        movementx = 0;

                        // A person who is not running faces the closest target instead. This is
                        // skipped while holding a player, airborne in 14, docile, or dashing in
                        // 87.
                        if ((!isRunning) && (!isHoldingPlayer) && (!(sprite.Playing == 14)) && (!isDocile) && (!(sprite.Playing == 87)))
                        {
                            FindClosest();

                            if (position.X < CurrentTargetPosition.X)
                            {
                                facingLeft = false;
                                this.flip = SpriteEffects.FlipHorizontally;
                            }
                            else if (position.X > CurrentTargetPosition.X)
                            {
                                facingLeft = true;
                                this.flip = SpriteEffects.None;
                            }
                        }
                    }

                    movementy = 0;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Glues a held person to the holder using the holder's offset tables, indexed by animation
        /// and frame. heldoffsetx scales the X offset. The holder's Z is added to Y, so the held
        /// body rises when the holder jumps.
        /// </summary>
        public void UpdateHeld(GameTime gameTime)
        {
            int applyz = heldby.Sprite.Animation.ObjectYOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];

            position.X = heldby.Position.X + heldoffsetx * heldby.Sprite.Animation.ObjectXOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];
            position.Y = heldby.Position.Y + heldby.Sprite.Animation.ObjectYOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex] + heldby.PositionZ;

            // Only negative Y offsets, which lift the body up, shift the shadow; positive offsets
            // and hoisting leave it on the ground.
            if ((applyz > 0) || (IsHoisted))
                applyz = 0;

            sprite.heldShadowOffset = applyz;

            // The held person's frame is dictated by the holder's current frame, overriding its
            // own animation.
            freezeframe = heldby.Sprite.Animation.PersonFrameToFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];

            if (!isHoisted)
            {
                // No escape attempts while hoisted or while the holder plays 38, 144, 145 or 147.
                if ((heldby.Sprite.Playing != 38) && (heldby.Sprite.Playing != 144) && (heldby.Sprite.Playing != 145) && (heldby.Sprite.Playing != 147))
                {
                    escapeholdTime = Math.Max(0, escapeholdTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                    if (escapeholdTime == 0)
                    {
                        // When the hold timer runs out, a roll above 50 breaks free unless the
                        // holder is in 126; otherwise the timer restarts from its maximum.
                        if ((fightscene.GetRandom() > 50) && (heldby.Sprite.Playing != 126))
                        {
                            heldby.PersonEscapes();
                            IsElectrified = false;

                            // Delays the first melee decision by MaxJumpTime, and stateTime 1 lets
                            // MakeAIChoice run about a second after escaping.
                            senseTime = MaxJumpTime;

                            currentstate = PersonState.attack;
                            stateTime = 1;
                        }
                        else
                            escapeholdTime = maxescapeholdTime;
                    }
                }
            }
        }

        /// <summary>
        /// Flies horizontally at thrownpower per frame, rising 0.5 per frame until X passes
        /// thrownxbreak, then falling 4 per frame until it reaches thrownystart. Landing in a pit
        /// knocks the person down without stomp damage. Any other landing applies the thrower's
        /// lift-and-throw damage.
        /// </summary>
        public void UpdateThrown()
        {
            Vector2 current = Position;

            position.X += thrownpower * throwndirection;

            // With direction 0 the break is never met by distance, only by the wall collision
            // below.
            if ((throwndirection == 1) && (position.X > thrownxbreak))
                thrownmetbreak = true;
            else if ((throwndirection == -1) && (position.X < thrownxbreak))
                thrownmetbreak = true;

            if (thrownmetbreak)
            {
                position.Y += 4;

                if (position.Y >= thrownystart)
                {
                    current.Y = thrownystart;
                    position.Y = thrownystart;

                    // In the pit case knockbackTime is set to 1 instead of applying stomp damage.
                    if (TestPitThrowCollisions(thrownby))
                    {
                        sprite.PlayAnimation(level, fightAnimation, 9);
                        Solidify();

                        thrownystart = 0;
                        isThrown = false;
                        knockbackTime = 1;

                    }
                    else
                    {
                        sprite.PlayAnimation(level, fightAnimation, 9);
                        Solidify();

                        thrownystart = 0;
                        isThrown = false;

                        int damage = thrownby.GetCharacterStrikeDamage(StrikeMethod.liftandthrow, 0);
                        HitByStomp(thrownby, damage, 34);
                    }
                }
            }
            else
            {
                position.Y -= 0.5f;
            }

            sprite.PlayAnimation(level, fightAnimation, 9);            

            // Hitting something restores X, kills horizontal motion and forces the fall phase, so
            // the person drops straight down.
            if (TestFlyingCollisions())
            {
                position.X = current.X;

                throwndirection = 0;
                thrownpower = 0;
                thrownmetbreak = true;
            }
        }

        /// <summary>
        /// Moves directly away from playertoevade on both axes; when positions are equal the move
        /// is positive. Nothing moves during hurt animations 6 and 20 or while down.
        /// </summary>
        public void UpdateEvade()
        {
            if ((sprite.Playing == 6) || (sprite.Playing == 20) || (IsDown))
                return;

            if (playertoevade.Position.X > Position.X)
                movementx = -1 * evadespeed;
            else
                movementx = evadespeed;


            if (playertoevade.Position.Y > Position.Y)
                movementy = -1 * evadespeed;
            else
                movementy = evadespeed;
        }

        /// <summary>
        /// Closes in on the target X plus randomoffsetx, running unless carrying something. Arrival
        /// is the band from 1 behind to 5 ahead: at X 100 a target of 103 arrives, waits 2 seconds,
        /// and senses again in 0.5.
        /// </summary>
        public void UpdateCharge()
        {
            if (!(isHoldingObject))
                isRunning = true;

            if (CurrentTargetPosition.X + randomoffsetx > Position.X + 5)
            {
                movementx = 1;
                facingLeft = false;
                flip = SpriteEffects.FlipHorizontally;
            }
            else if (CurrentTargetPosition.X + randomoffsetx < Position.X - 1)
            {
                movementx = -1;
                facingLeft = true;
                flip = SpriteEffects.None;
            }
            else
            {
                senseTime = 0.5f;
                StartWait();
                stateTime = 2;
                isRunning = false;
            }

            movementy = 0;
        }

        /// <summary>
        /// The taunt fires only on the frame that switches a walk, run or 64 animation to idle, so
        /// it plays once per stop.
        /// </summary>
        public void UpdateWait()
        {
            movementx = 0;
            movementy = 0;

            if ((sprite.Playing == walkanimation) || (sprite.Playing == runanimation) || (sprite.Playing == 64))
            {
                sprite.PlayAnimation(level, fightAnimation, idleanimation);

                TauntDialog();
            }
        }

        /// <summary>
        /// Pins all three timers to 1 every frame, so as long as a frame lasts under a second,
        /// sensing and MakeAIChoice never fire while queued.
        /// </summary>
        public void UpdateWaitInLine()
        {
            movementx = 0;
            movementy = 0;

            if ((sprite.Playing == walkanimation) || (sprite.Playing == runanimation))
            {
                sprite.PlayAnimation(level, fightAnimation, idleanimation);
            }

            senseTime = 1; senseTime2 = 1; stateTime = 1;

            if (lemonlinetime <= 0)
            {
                // The pause between remarks varies per person: PersonNumber 7 gives 2 + 1 + 1.75 =
                // 4.75 seconds.
                lemonlinetime = 2 + (this.sprite.PersonNumber % 3) + (this.sprite.PersonNumber % 10) * 0.25f;

                // A remark is made only when this first roll is under 40; a second roll then picks
                // one of ten lines in bands of 10.
                if (FightScene.GetRandom() < 40)
                {
                    int rnd = this.fightscene.GetRandom();

                    if (rnd < 10)
                    {
                        AddDialog("LEMON PHONE!");
                        return;
                    }
                    else if (rnd < 20)
                    {
                        AddDialog("NEED LEMON!");
                        return;
                    }
                    else if (rnd < 30)
                    {
                        AddDialog("WAITING SUCKS!");
                        return;
                    }
                    else if (rnd < 40)
                    {
                        AddDialog("LEMON!");
                        return;
                    }
                    else if(rnd < 50)
                    {
                        AddDialog("NEW PHONE!");
                        return;
                    }
                    else if(rnd < 60)
                    {
                        AddDialog("NO SKIPPING!");
                        return;
                    }
                    else if(rnd < 70)
                    {
                        AddDialog("LINES SUCK!");
                        return;
                    }
                    else if(rnd < 80)
                    {
                        AddDialog("SO EXCITED!");
                        return;
                    }
                    else if(rnd < 90)
                    {
                        AddDialog("LEMON PHONE!");
                        return;
                    }
                    else
                    {
                        AddDialog("IS THE LINE MOVING?");
                        return;
                    }
                }

                

            }
        }

        public void UpdateDefend()
        {

        }

        /// <summary>
        /// Approaches until the target is within PreferredAttackRange on X. If it is already
        /// inside, movementx stays at the zero Update left it at. Animation 62 suspends movement.
        /// </summary>
        public void UpdateAttack()
        {
            if (sprite.Playing == 62)
                return;

            // Both axes are shifted by randomoffsety: with range 40, offset 0 and X 100, the
            // person moves right past 140, left below 60, else holds.
            if (CurrentTargetPosition.X > Position.X + PreferredAttackRange + randomoffsety)
                movementx = 1;
            else if (CurrentTargetPosition.X < Position.X - PreferredAttackRange + randomoffsety)
                movementx = -1;

            // On Y it moves down when the target is more than 2 below and up when more than 1
            // above the offset point.
            if (CurrentTargetPosition.Y > Position.Y + randomoffsety + 2)
            {
                movementy = 1f;

            }
            else if (CurrentTargetPosition.Y < Position.Y + randomoffsety - 1)
            {
                movementy = -1f;
            }
        }

        /// <summary>
        /// Walks to MoveToSpotPosition within 5 on X and 3 on Y, and joins the queue only once both
        /// axes are inside tolerance on the same frame.
        /// </summary>
        public void UpdateMoveToSpot()
        {
            bool xtrue = false;
            bool ytrue = false;

            if (sprite.Playing == 62)
                return;

            if (MoveToSpotPosition.X > Position.X + 5)
                movementx = 1;
            else if (MoveToSpotPosition.X < Position.X - 5)
                movementx = -1;
            else
            {
                xtrue = true;
                movementx = 0;
            }

            if (MoveToSpotPosition.Y > Position.Y + 3)
            {
                movementy = 1f;
            }
            else if (MoveToSpotPosition.Y < Position.Y - 3)
            {
                movementy = -1f;
            }
            else
            {
                ytrue = true;
                movementy = 0;
            }

            if ((xtrue) && (ytrue))
            {
                StartWaitInLine();
            }
        }

        public void UpdateWalkLeft()
        {
            movementx = -1;
        }

        /// <summary>
        /// Runs every frame while holding a player; the sense timers are pinned at 2 so no new
        /// decisions are made mid-hold.
        /// </summary>
        public void UpdateHoldingPlayer()
        {
            // Being knocked down releases the player, but the rest still runs this frame.
            if (IsDown)
                ReleasePlayer();

            senseTime = 2; senseTime2 = 2; 
            // Priority order is large body size, grab-and-stab, electrocution, then long holds
            // with stateTime above 8. Animations 47, 89, 95 and 110 release the player at their
            // strike frame through LiftingPunchReleasePlayer in Update.
            if (bodysize == 3)
            {
                if (type == 103)
                    sprite.PlayAnimation(level, fightAnimation, 110);
                else
                    sprite.PlayAnimation(level, fightAnimation, 89);
                movementx = 0;
                movementy = 0;
            }
            else if (grabandstab)
            {
                sprite.PlayAnimation(level, fightAnimation, 95);
                movementx = 0;
                movementy = 0;
            }
            else if (attack_electrocute > 0)
            {
                ElectrocuteReleasePlayer();
            }
            else if (stateTime > 8)
            {
                sprite.PlayAnimation(level, fightAnimation, 27);
                movementx = 0;
                movementy = 0;
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 47);
                movementx = 0;
                movementy = 0;
            }
        }

        /// <summary>
        /// stateTime counts down, so the flank moves vertically first, then horizontally for the
        /// last 2.25 seconds while becoming solid to other people.
        /// </summary>
        public void UpdateFlank()
        {
            if (stateTime > 2.25)
                movementy = flankdirectiony;
            else
            {
                movementx = flankdirectionx;
                isSolidToPerson = true;
            }
        }

        /// <summary>
        /// Same approach bands as UpdateCharge on X and UpdateAttack on Y, but without running or
        /// an arrival step.
        /// </summary>
        public void UpdateSnipe()
        {
            if (CurrentTargetPosition.X + randomoffsetx > Position.X + 5)
            {
                movementx = 1;
            }
            else if (CurrentTargetPosition.X + randomoffsetx < Position.X - 1)
            {
                movementx = -1;
            }

            if (CurrentTargetPosition.Y > Position.Y + randomoffsety + 2)
            {
                movementy = 1f;

            }
            else if (CurrentTargetPosition.Y < Position.Y + randomoffsety - 1)
            {
                movementy = -1f;
            }
        }

        /// <summary>
        /// Idles until any player comes within WaitForWhatRange to the left: at X 500 with range
        /// 300, a player past X 200 triggers it.
        /// </summary>
        public void UpdateWaitForRange()
        {
            // People behind a door walk out once it has opened; a nearby player only starts the
            // door opening.
            if ((StartsBehindDoor) && (WhichDoor.ThisDoorState == DoorState.open))
                StartWalkOut();

            sprite.PlayAnimation(level, fightAnimation, idleanimation);

            foreach (Player player in fightscene.Players)
            {
                if (player.Position.X > Position.X - WaitForWhatRange)
                {
                    if (!(StartsBehindDoor))
                    {
                        currentstate = PersonState.attack;
                        stateTime = 10;
                        if (IsBoss)
                        {
                            // A boss registers itself with the scene as the active boss when it
                            // wakes.
                            fightscene.WhoIsBoss = this;
                            fightscene.IsBossActive = true;
                        }
                    }
                    else
                        WhichDoor.ThisDoorState = DoorState.opening;
                }
            }
        }

        /// <summary>
        /// Runs left each frame; past X -50 the person stops being alert, and Update then ignores
        /// it.
        /// </summary>
        public void UpdateFlee()
        {
            movementx = -1;

            isRunning = true;

            sprite.PlayAnimation(level, fightAnimation, runanimation);     

            if (position.X < -50)
                isAlert = false;
        }

        /// <summary>
        /// ApplyPhysics also pins Y in this state, so the escape is strictly horizontal.
        /// </summary>
        public void UpdateEscapeCorner()
        {
            movementx = escapeDirection;
            movementy = 0;
            isRunning = true;

            sprite.PlayAnimation(level, fightAnimation, runanimation);
        }

        public void UpdateTalk()
        {
            sprite.PlayAnimation(level, fightAnimation, talkanimation);
        }

        /// <summary>
        /// Walks down until within 5 of the lower play boundary or of the viewport's bottom edge,
        /// then attacks.
        /// </summary>
        public void UpdateWalkingOut()
        {
            movementy = 1;

            if (Position.Y > fightscene.Boundaries[1].y - 5)
                StartAttack();

            if (Position.Y > fightscene.ViewportBounds.Y + fightscene.ViewportBounds.Height - 5)
                StartAttack();
        }

        public void UpdateConfused()
        {
            sprite.PlayAnimation(level, fightAnimation, 43);            
        }

        public void UpdateDashAttacking()
        {
            movementx = dashattackdirection;
        }

        /// <summary>
        /// Re-arms all timers to 25 every frame so the threat lasts until animation 74's strike
        /// frame, which the strike dispatch in Update sends to Explode.
        /// </summary>
        public void UpdateThreatenSuicide()
        {
            sprite.PlayAnimation(level, fightAnimation, 74);

            currentstate = PersonState.threatensuicide;
            stateTime = 25;
            senseTime = 25;
            senseTime2 = 25;
        }

        /// <summary>
        /// Follows the player with a 10-unit dead zone on X and the same offset Y bands used when
        /// attacking.
        /// </summary>
        public void UpdateFollowPlayer()
        {
            if (this.followingthisplayer.Position.X > this.Position.X + 10)
                movementx = 1;
            else if (this.followingthisplayer.Position.X < this.Position.X - 10)
                movementx = -1;

            if (this.followingthisplayer.Position.Y > Position.Y + randomoffsety + 2)
            {
                movementy = 1f;
            }
            else if (this.followingthisplayer.Position.Y < this.Position.Y + randomoffsety - 1)
            {
                movementy = -1f;
            }
        }

        /// <summary>
        /// Position is locked to the vehicle plus an offset. DropFromAbove is called for each
        /// living player to the right, so it can run more than once in a frame.
        /// </summary>
        public void UpdateRidingHelicopter()
        {
            Position = vehicle.Position + vehicledrawoffset;

            foreach (Player player in fightscene.Players)
            {
                if ((player.IsAlive) && (this.Position.X < player.Position.X))
                    DropFromAbove(player);

            }
        }

        /// <summary>
        /// Re-asserts the kidnapping run to the right every frame, with its timers held at 15.
        /// </summary>
        public void UpdateKidnapping()
        {
            this.movementx = 1;
            stateTime = 15;
            senseTime = 15;
            currentstate = PersonState.kidnapping;
            isRunning = true;
            this.flip = SpriteEffects.FlipHorizontally;

            sprite.PlayAnimation(level, fightAnimation, runanimation);
        }

        /// <summary>
        /// The draw offset is subtracted when heading right and added when heading left, keeping
        /// the rider on the seat. Motorcycle types 13 and 14 set the rider's height.
        /// </summary>
        public void UpdateRidingMotorcycle(GameTime gameTime)
        {
            sprite.PlayAnimation(level, fightAnimation, 88);

            // Update returns before it recomputes hurtTime from the animation, so the hurt timer
            // decays here instead.
            if (IsHurt)
                hurtTime = Math.Max(0, hurtTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (motorcycle.Direction.X > 0)
            {
                this.facingLeft = false;
                this.flip = SpriteEffects.FlipHorizontally;

                Position = motorcycle.Position - motorcycledrawoffset;
            }
            else
            {
                this.facingLeft = true;
                this.flip = SpriteEffects.None;

                Position = motorcycle.Position + motorcycledrawoffset;
            }

            if (motorcycle.Type == 13)
                positionz = -5;

            if (motorcycle.Type == 14)
                positionz = -18;
        }

        public void UpdateCaptured()
        {
            currentstate = PersonState.captured;
            sprite.PlayAnimation(level, fightAnimation, capturedanimation);

        }

        public void UpdateTornadoAttacking()
        {
            if (sprite.Playing == 62)
                return;


            if (CurrentTargetPosition.X > Position.X + PreferredAttackRange + randomoffsety)
                movementx = 1;
            else if (CurrentTargetPosition.X < Position.X - PreferredAttackRange + randomoffsety)
                movementx = -1;

            if (CurrentTargetPosition.Y > Position.Y + randomoffsety + 2)
            {
                movementy = 1f;

            }
            else if (CurrentTargetPosition.Y < Position.Y + randomoffsety - 1)
            {
                movementy = -1f;
            }
        }

        #region Hijack Events
        /// <summary>
        /// Lets outside code place the person directly. It forces the wait state with all timers at
        /// 1, so calling it every frame keeps the AI from choosing anything.
        /// </summary>
        public void HijackUpdate(Vector2 newposition, float newzposition)
        {
            currentstate = PersonState.wait;

            Position = newposition;
            this.PositionZ = newzposition;

            senseTime = 1; senseTime2 = 1; stateTime = 1;

            sprite.PlayAnimation(level, fightAnimation, 0);
        }
        #endregion

        #region physics


        /// <summary>
        /// Rebuilds velocity from zero each frame as this frame's displacement (speed times
        /// elapsed) rather than accumulating it; negative PositionZ is height above ground.
        /// </summary>
        public void ApplyPhysics(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

            velocity = new Vector2(0, 0);
            // Gravity is added and clamped to [-500, MaxFallSpeed] before DoJump, which may
            // replace the value during a jump.
            this.velocityZ = MathHelper.Clamp(velocityZ + GravityAcceleration * elapsed, -500, MaxFallSpeed);
            velocityZ = DoJump(velocityZ, gameTime);

            // -1000 acts as an unset marker that becomes 0 once the person is higher than 40.
            if ((falldepthoffset == -1000) && (this.PositionZ < -40))
                falldepthoffset = 0;

            Vector2 previousPosition = Position;


            // A dash moves only on X at dashattackspeed; walking and running move on both axes.
            if (currentstate == PersonState.dashattacking)
                velocity.X += movementx * dashattackspeed * elapsed;
            else
                if (!(isRunning))
                {
                    velocity.X += movementx * WalkSpeed * elapsed;
                    velocity.Y += movementy * WalkSpeed * elapsed;
                }
                else
                {
                    if (IsOnGround)
                    {
                        velocity.X += movementx * RunSpeed * elapsed;
                        velocity.Y += movementy * RunSpeed * elapsed;
                    }
                    else
                    {
                        velocity.X += movementx * RunSpeed * elapsed;
                        velocity.Y += movementy * RunSpeed * elapsed;
                    }
                }

            // Knockback triples this frame's displacement.
            if (IsKnockedBack)
                velocity *= 3;

            this.Position += velocity;

            if (!IsOnGround)
                this.PositionZ += velocityZ * elapsed;

            // Reaching or passing ground level with positive Z triggers the landing.
            if (PositionZ > 0)
                Land();

            // A blocked move restores the previous position and zeroes velocity. It stops running
            // except in corner escapes and ends any dash with true.
            if ((TestCollisions()) || (TestUnwalkableAreas()))
            {
                if (currentstate != PersonState.escapecorner)
                    isRunning = false;

                Position = previousPosition;
                velocity.X = 0;

                if (currentstate == PersonState.dashattacking)
                    EndDashAttack(true);

                // A solid person still colliding after the revert becomes non-solid, and Update
                // retries solidity a second later through attemptsolidifyTime.
                if ((isSolid) && (TestCollisions()))
                {
                    isSolid = false;
                    attemptsolidifyTime = 1;
                }

                velocity.Y = 0;
            }

            if (currentstate == PersonState.escapecorner)
                position.Y = previousPosition.Y;

            // Endless-loop walkers leaving past the left boundary minus 50 reappear at
            // Boundaries[3].x in one of three lanes: roll above 66 at +15, above 33 at +25, else
            // +35 from the top boundary.
            if ((endlessloop) && (position.X < fightscene.Boundaries[2].x-50))
            {
                position.X = fightscene.Boundaries[3].x;

                int rand = fightscene.GetRandom();

                if (rand > 66)
                    position.Y = fightscene.Boundaries[0].y+15;
                else if (rand > 33)
                    position.Y = fightscene.Boundaries[0].y + 25;
                else
                    position.Y = fightscene.Boundaries[0].y + 35;
            }

            if (position.Y < fightscene.Boundaries[0].y)
                position.X = position.X+0;
        }

        /// <summary>
        /// Returns the Z velocity for this frame; animation 130 leaves it untouched. Starting a
        /// jump leaves the ground, clears the jumping request, advances jumpTime and plays 15.
        /// </summary>
        private float DoJump(float velocityZ, GameTime gameTime)
        {
            if (sprite.Playing == 130)
                return velocityZ;

            if (jumping)
            {
                if (IsOnGround || jumpTime > 0.0f)
                {
                    isOnGround = false;

                    this.jumping = false;

                    this.jumpTime += (float)gameTime.ElapsedGameTime.TotalSeconds;

                    sprite.PlayAnimation(level, fightAnimation, 15);
                }

                // Launch speed falls with jump time: at a tenth of MaxJumpTime, 0.1^0.05 is about
                // 0.891, giving about 0.109 of JumpLaunchVelocity, and exactly zero at
                // MaxJumpTime. Outside (0, MaxJumpTime] jumpTime resets.
                if (0.0f < jumpTime && jumpTime <= MaxJumpTime)
                {
                    velocityZ = JumpLaunchVelocity *
                        (1.0f - (float)Math.Pow(jumpTime / MaxJumpTime, 0.05f));
                }
                else
                {
                    jumpTime = 0.0f;
                }
            }
            else
            {
                jumpTime = 0.0f;
            }

            return velocityZ;
        }

        #endregion
    }
}
