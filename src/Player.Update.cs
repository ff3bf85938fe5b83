/*
 * Advances one player character by a frame. Update first handles vibration and death. A dead
 * player only reads input, runs revive checks and may continue. A living player has its timers
 * counted down, gets its input routed by playerControl (direct input, cutscene, tutorial or
 * helicopter hang), has physics applied, and then has the per-frame input flags turned into
 * actions, animation choices and run speed. It then fires the strike-frame handler for the playing
 * animation and clears the movement inputs. The cutscene, tutorial and hang helpers clear the
 * action flags after reading them, so the action block that follows sees no button presses.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Player
    {
        /// <summary>
        /// The dead path returns early and skips the end-of-frame clearing of movement. The living
        /// path keeps a fixed order: timers, then control and input, then movement overrides, then
        /// physics, then actions and animation, then the strike-frame dispatch and trap tests.
        /// </summary>
        public virtual void Update(GameTime gameTime)
        {
            UpdateDebugging(gameTime);

            // Only deactivation is mirrored here. When the global slot for this gamer index is
            // false, the local isActive flag follows it, but nothing in this method sets isActive
            // back to true.
            if ((Global.playerisactive[(int)logicalGamerIndex] == false) &&
                (isActive))
            {
                isActive = false;
            }

            if (VibrationOn)
            {
                // ElapsedGameTime.Milliseconds is the millisecond component of the frame's
                // TimeSpan. A 200 ms vibration at about 16 ms per frame therefore ends after 13
                // frames, when the value first drops to zero or below.
                VibrationTimeInMilliseconds -= gameTime.ElapsedGameTime.Milliseconds;

                //	Vibration is over.
                if (VibrationTimeInMilliseconds <= 0)
                {
                    StopVibration();
                }
            }

            //  The death animation completed.
            if ((sprite.Playing == runningtodeathanimation) && (IsAlive))
            {
                // The IsAlive check limits this to a player not yet marked dead, so Death is
                // entered from the dying animation rather than on every frame that animation
                // plays.
                Death();
            }

            if (!isAlive)
            {
                //  The player is dead
                GetInput(gameTime);
                // Input is read before the checks below so that jumping and the shoulder flags
                // reflect this frame. The idle-on-death animation is requested again on every dead
                // frame.
                sprite.PlayAnimation(level, fightAnimation, idleondeathanimation);

                        // Revive checks run only when CanBeRevived is set. The revive button timer
                        // counts down only in this branch, so it stays frozen while the player is
                        // alive.
                        if (CanBeRevived == true)
                        {
                            UpdateRevive(gameTime);
                        }


                    //  TaskForce only has one life, however as of 1.0 we added Hizbollia mode - Used for hard bosses to tease player, 
                        //allow to try again without going to continue then main menu, less work to coding.
                        if (Global.CurrentGameMode == GameMode.CAMPAIGN && Global.playerglobals[(int)logicalgamerindex].CampaignMode == CampaignMode.NORMAL || !usedonlylife && Global.HIZBOLLIAMODE == true)
                        {
                            // && binds tighter than ||, so this branch runs either for a campaign
                            // player in NORMAL campaign mode, or whenever usedonlylife is false
                            // and HIZBOLLIAMODE is on, whatever the game mode. waittocontinueTime
                            // accumulates seconds spent dead and is not reset in this method.
                            waittocontinueTime += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            // A jump press continues only after more than three seconds dead. At
                            // 60 frames per second that is about 181 frames, and earlier presses
                            // are ignored.
                            if ((jumping) && (waittocontinueTime > 3.0f))
                            {
                                Continue(-1);
                            }

                            // Both shoulder checks are independent ifs, so holding both buttons
                            // runs CharacterAdvance and then CharacterBack in the same frame.
                            if (holdingRightShoulder == true)
                            {
                                //  Move the objects on the bar to the right.
                                CharacterAdvance(gameTime);
                            }

                            if (holdingLeftShoulder == true)
                            {
                                //  Move the objects on the bar to the left.
                                CharacterBack(gameTime);
                            }
                        }
                    // Returning here skips timers, physics and the final reset of movement,
                    // movementy and rightstickmovement, so those keep whatever GetInput left in
                    // them.
                    return;
            }
            else
            {
                // Defuse progress and the general timers are updated before input is read, so a
                // button released this frame still counts toward this frame's countdowns.
                UpdateDefuse(gameTime);
                UpdateTimers(gameTime);

                // These four timers are measured in milliseconds and clamped at zero by Math.Max,
                // while the timers in UpdateTimers use seconds. lastbuttontimer and
                // lastdirectiontimer form the double-tap windows for jump kick and running.
                if (lastbuttontimer > (float)0)
                {
                    lastbuttontimer = Math.Max(lastbuttontimer - gameTime.ElapsedGameTime.Milliseconds, 0);
                }
                if (lastdirectiontimer > (float)0)
                {
                    lastdirectiontimer = Math.Max(lastdirectiontimer - gameTime.ElapsedGameTime.Milliseconds, 0);
                }
                if (aimingtimer > (float)0)
                {
                    aimingtimer = Math.Max(aimingtimer - gameTime.ElapsedGameTime.Milliseconds, 0);
                }
                if (lastbulletfiredtimer > (float)0)
                {
                    lastbulletfiredtimer = Math.Max(lastbulletfiredtimer - gameTime.ElapsedGameTime.Milliseconds, 0);
                }

                // freezeframe is reset to -1 every living frame. If the player is held, UpdateHeld
                // sets it again later in this frame from the holder's frame table.
                freezeframe = -1;

                switch (playerControl)
                {
                    case PlayerControlState.player:
                        // Input is read only while the current animation grants player control.
                        // Otherwise movement stays zero from the previous frame's reset, but the
                        // button flags keep the values they had last frame.
                        if (fightAnimation.AnimationPlayerControl[sprite.Playing] == true)
                        {
                            GetInput(gameTime);
                        }
                        if (isRunning)
                        {
                            // Running halves vertical input, so a full stick value of 1 becomes
                            // 0.5 and running lanes change more slowly.
                            movementy *= 0.5f;
                        }
                        break;

                    case PlayerControlState.cutscene:
                        UpdateCutSceneControl(gameTime);
                        break;

                    case PlayerControlState.tutorial:
                        UpdateTutorialControl(gameTime);
                        break;

                    case PlayerControlState.hang:
                        // UpdateHang has already cleared all input, so the player cannot act while
                        // hanging. X is pinned to the helicopter each frame, whatever physics
                        // does.
                        UpdateHang(gameTime);
                        position.X = holdingthisobject.Position.X + helicopterxoffset;

                        //  Follow the helicopter.
                        if (position.Y + positionz < holdingthisobject.Position.Y + helicopteryoffset)
                        {
                            // While the player's Y plus height is still below the helicopter
                            // anchor (helicopter Y plus offset), physics keeps moving the player
                            // and the pulled-in animation plays.
                            ApplyPhysics(gameTime);
                            sprite.PlayAnimation(level, fightAnimation, gettingpulledintohelicopteranimation);
                        }
                        else
                        {
                            falldepthoffset = helicopterdepthoffset;
                            // This pins Y so that position.Y + positionz equals helicopter Y +
                            // helicopteryoffset + HelicopterToPlayerRatio. With helicopter Y 100,
                            // offset 20, ratio 5 and positionz 10, Y becomes 115.
                            position.Y = holdingthisobject.Position.Y + helicopteryoffset + Global.HelicopterToPlayerRatio - positionz;
                            sprite.PlayAnimation(level, fightAnimation, catchhelicopterAnimation);
                        }
                        break;

                    default:
                        //  Not valid.
                        break;
                }


                // Animations flagged as non-moving zero the input after it has been read, so
                // control states that set movement are also blocked by these animations.
                if (fightAnimation.AnimationPlayerMovement[sprite.Playing] != true)
                {
                    movement = 0;
                    movementy = 0;
                }

                // Flipping is applied when the player faces right, so the sprite art is drawn
                // facing left by default. The flip is left unchanged while holding a person, while
                // held, or during the clothesline slide.
                if ((IsHoldingPerson == false) && (IsHeldByPerson == false) && (sprite.Playing != clotheslineslidedownanimation))
                {
                    if (FacingLeft == false)
                    {
                        flip = SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        flip = SpriteEffects.None;
                    }
                }

                //  No movement during the Strategy animation.
                //  No movement during the Hulk smesh animation.
                //  Pink boy taunt
                if ((sprite.Playing == powerperformanceanimation) || (sprite.Playing == 380) || (sprite.Playing == 81))
                {
                    movement = 0;
                    movementy = 0;
                }

                if (isDashing)
                {
                    //  Override controls and force level movement.
                    movement = dashDirection;
                    // The dash override comes after the zeroing above, so a dash keeps moving the
                    // player even during animations that block movement input.
                    isRunning = true;
                }

                if (IsKnockedBack)
                {
                    //  Override controls and force level movement.
                    movement = knockbackdirection;
                    // Knockback is applied after the dash override, so if both are set, knockback
                    // decides the horizontal movement. Its vertical component is halved.
                    movementy = knockbackdirectiony * 0.5f;
                }

                if (IsHeldByPerson == false)
                {
                    // A held player's position is set by UpdateHeld further on instead of by
                    // physics. Defend is dropped while held, which keeps the defend branch from
                    // running.
                    ApplyPhysics(gameTime);
                }
                else
                {
                    holdingDefend = false;
                }

                if (type == TaskForceMember.hella)
                {
                    UpdateBoyFriendMaxPos();
                }

                // The whole action block needs the player alive and not down. A down player only
                // receives the knockback speed settings in the else-if at its end.
                if (IsAlive && IsDown == false)
                {
                    if (holdingDefend == false && sprite.Playing != backstrikeanimation)
                    {
                        if (holdingSpecial == true)
                        {
                            // holdingSpecial comes from input. ReleaseSpecialButton is called on
                            // the first frame the button is up while specialengaged is still set.
                            PressSpecialButton();
                        }
                        else if (specialengaged == true)
                        {
                            ReleaseSpecialButton();
                        }

                        if (punching == true)
                        {
                            // Punch and kick are checked independently, so both can fire in one
                            // frame.
                            PressPunchButton();
                        }
                        if (kicking == true)
                        {
                            PressKickButton();
                        }
                        else
                        {
                            //  Released this button.
                            holdingspecialkickdirection = false;
                        }

                        if (grabbing == true)
                        {
                            PressGrabButton();
                        }

                        if (bbuttoninteracting == true)
                        {
                            PressBButtonInteractButton();
                        }

                        if (jumping == true)
                        {
                            // Jump kick is a double tap of A. The first press arms
                            // lastbuttontimer, and the release sets releaselastbutton. A second
                            // press while the timer is above zero and PositionZ is below
                            // Global.PositionZRatio calls JumpKick.
                            if ((lastbutton == Buttons.A) &&
                                (lastbuttontimer > (float)0) &&
                                (releaselastbutton == true) &&
                                (PositionZ < Global.PositionZRatio))
                            {
                                JumpKick();
                            }

                            // Every jump press re-arms the window with Global.MaxFallSpeed treated
                            // as milliseconds. The timer is counted down at the top of the living
                            // path.
                            lastbuttontimer = Global.MaxFallSpeed;
                            lastbutton = Buttons.A;
                            releaselastbutton = false;
                        }
                        else
                        {
                            // Any frame without a jump press counts as a release, which is what
                            // allows the next press to complete a double tap.
                            releaselastbutton = true;
                            isholdingjumpbutton = false;
                        }

                        if (holdingSpecial == false)
                        {
                            // The power aura is deactivated on every frame the special button is
                            // not held, whether or not it was active.
                            poweraura.Deactivate();
                        }

                        if (isHeldByPerson == true)
                        {
                            // A held player skips escaping and the double-tap run logic and only
                            // follows the holder.
                            UpdateHeld();
                        }
                        else
                        {
                            // The right stick's sign picks the escape direction, and a zero value
                            // does nothing.
                            if (rightstickmovement > 0)
                            {
                                EscapeRight();
                            }
                            else if (rightstickmovement < 0)
                            {
                                EscapeLeft();
                            }

                            if (movement > 0)
                            {
                                // Running needs a double tap of the same direction within the
                                // window, with the stick returned to neutral in between. It is
                                // refused while holding an object (unless the type is lastboss),
                                // while holding a person, or while holding special.
                                if ((lastdirection == Buttons.DPadRight) &&
                                    (lastdirectiontimer > (float)0) &&
                                    (releaselastdirection == true))
                                {
                                    if (((isHoldingObject == false) || (type == TaskForceMember.lastboss)))
                                    {
                                        if ((isHoldingPerson == false) && (holdingSpecial == false))
                                        {
                                            isRunning = true;
                                        }
                                    }
                                }

                                lastdirection = Buttons.DPadRight;
                                lastdirectiontimer = Global.MaxFallSpeed;
                                releaselastdirection = false;
                            }
                            else if (movement < 0)
                            {
                                if ((lastdirection == Buttons.DPadLeft) &&
                                    (lastdirectiontimer > (float)0) &&
                                    (releaselastdirection == true))
                                {
                                    if (((isHoldingObject == false) || (type == TaskForceMember.lastboss)))
                                    {
                                        if ((isHoldingPerson == false) && (holdingSpecial == false))
                                        {
                                            isRunning = true;
                                        }
                                    }
                                }

                                lastdirection = Buttons.DPadLeft;
                                lastdirectiontimer = Global.MaxFallSpeed;
                                releaselastdirection = false;
                            }
                            else
                            {
                                // A neutral stick re-arms the double tap and also stops running,
                                // so a run lasts only while a direction is held.
                                releaselastdirection = true;
                                isRunning = false;
                            }

                            // gunCharge is reset on every frame defend is not held, so it counts
                            // only consecutive defend frames.
                            gunCharge = 0;

                            if (isAiming == false)
                            {


                                // The player counts as moving when the speed on either axis
                                // exceeds Global.VelocityThreshold. For example, with a threshold
                                // of 1, a velocity of (0.5, -1.5) counts as moving because its Y
                                // magnitude is 1.5.
                                if (((Math.Abs(Velocity.X) - Global.VelocityThreshold > 0) || (Math.Abs(Velocity.Y) - Global.VelocityThreshold > 0)))
                                {
                                    if (fightAnimation.AnimationPlayerMovement2[sprite.Playing] == true)
                                    {
                                        // The numeric animation ids map straight to their named
                                        // moving successors. Re-requesting the current animation,
                                        // as for the jump-n-ankle blast and slow backfist, keeps
                                        // it playing rather than letting walk or run take over.
                                        if (sprite.Playing == 108)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, clotheslineanimation);
                                        }
                                        else if (sprite.Playing == 187)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, ballanimation);
                                        }
                                        else if (sprite.Playing == 193)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, runningjumpanimation);
                                        }
                                        else if (sprite.Playing == jumpnankleblastanimation)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, jumpnankleblastanimation);
                                        }
                                        else if (IsLevitating == true)
                                        {
                                            // While levitating, only the levitate animation is
                                            // kept, and any other animation is replaced by idle.
                                            if (sprite.Playing != levitateanimation)
                                            {
                                                sprite.PlayAnimation(level, fightAnimation, idleanimation);
                                            }
                                        }
                                        else if (sprite.Playing == backfistslowanimation)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, backfistslowanimation);
                                        }
                                        else
                                        {
                                            //  OK for walk or jump to have priority over dash, if dashing.
                                            if (fightAnimation.AnimationIsDash[sprite.Playing] > 0)
                                            {
                                                //  Stop the sprite from switching to run.
                                                sprite.PlayAnimation(level, fightAnimation, sprite.Playing);
                                            }
                                            else if (isOnGround == false)
                                            {
                                                sprite.PlayAnimation(level, fightAnimation, jumpanimation);
                                            }
                                            else if (isRolling == true)
                                            {
                                                sprite.PlayAnimation(level, fightAnimation, rollanimation);
                                            }
                                            else if (isRunning == true)
                                            {
                                                sprite.PlayAnimation(level, fightAnimation, runanimation);
                                            }
                                            else if (sprite.Playing == knockedoverbackanimation)
                                            {
                                                //  Hold this animation.
                                            }
                                            else
                                            {
                                                sprite.PlayAnimation(level, fightAnimation, walkanimation);
                                            }
                                            //  Else continue that animation.
                                        }
                                    }
                                }
                                else
                                {
                                    //  Not moving.
                                    if ((IsHoldingPersonOverhead == true) &&
                                        (sprite.Playing != throwfromoverheadanimation) &&
                                        (sprite.Playing != givepersondirectionanimation) &&
                                        (sprite.Playing != carrylying) &&
                                        (sprite.Playing != carryoverheadslideanimation))
                                    {
                                        // The overhead hold pose is enforced while standing still
                                        // unless a throw, a hand-off or a carry-lying or slide
                                        // pose is already playing.
                                        sprite.PlayAnimation(level, fightAnimation, holdingobjectanimation);
                                    }
                                    else if (sprite.Playing == usetongueanimation)
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, usetongueanimation);
                                    }
                                    else if (sprite.Playing == backfistslowanimation)
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, backfistslowanimation);
                                    }
                                    else if ((IsHoldingPerson == true) &&
                                    (sprite.Playing == 104))
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, dragholdpersonanimation);
                                    }
                                    else if ((IsHoldingPerson == true) &&
                                    (sprite.Playing == 263))
                                    {
                                        // These two branches only remap a numeric animation id
                                        // while a person is held.
                                        sprite.PlayAnimation(level, fightAnimation, 264);
                                    }
                                    else if ((IsHoldingPersonOverhead == true) &&
                                    (sprite.Playing == 187))
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, carryballanimation);
                                    }

                                    else if (isRolling)
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, idleanimation);
                                    }
                                    else if (IsLevitating)
                                    {
                                        if (sprite.Playing != levitateanimation)
                                        {
                                            sprite.PlayAnimation(level, fightAnimation, idleanimation);
                                        }
                                    }
                                    else if ((isOnGround == false) &&
                                        (sprite.Playing != clotheslineanimation) &&
                                        (sprite.Playing != ballanimation) &&
                                        (sprite.Playing != jumpnankleblastanimation) &&
                                        (sprite.Playing != strikefromgroundanimation) &&
                                        (sprite.Playing != runningjumpanimation) &&
                                        (sprite.Playing != jumpkickanimation) &&
                                        (sprite.Playing != throwbriefcaseanimation) &&
                                        (sprite.Playing != sweeppersontoonesideanimation) &&
                                        (sprite.Playing != sweepfeetanimation) &&
                                        (sprite.Playing != carrylying) &&
                                        (sprite.Playing != carrylyingidle) &&
                                        (sprite.Playing != throwfromoverheadanimation))
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, jumpanimation);
                                    }
                                    else if (sprite.Playing == knockedoverbackanimation)
                                    {
                                        //  Hold this animation.
                                    }
                                    // A lifted item is held until it is released, whatever pose the
                                    // holder stands in (lifting, setting down, throwing).
                                    else if ((isHoldingPerson == false) && (liftedobject == null || !liftedobject.IsHeldByPlayer) && (sprite.Playing != holdingobjectanimation) &&
                                     (sprite.Playing != holdingobjanimation2) &&
                                     (sprite.Playing != holdingobjanimation3) &&
                                     (sprite.Playing != backfistslowanimation) &&
                                     (sprite.Playing != usegunanimation) &&
                                     (sprite.Playing != drivemowerhammeranimation))
                                    {
                                        // This is the last link of the else-if chain, so it is
                                        // reached only when none of the earlier standing-still
                                        // cases matched.
                                        isHoldingObject = false;
                                    }

                                    //  When the player stops moving, this animation stops immediately and changes to idle.
                                    if ((sprite.Playing == runanimation || sprite.Playing == kicknormalanimation ||
                                        (sprite.Playing == headbuttrunningtackleanimation) ||
                                        (sprite.Playing == dialogruntackleanimation)))
                                    {
                                        isRunning = false;
                                        sprite.PlayAnimation(level, fightAnimation, idleanimation);
                                    }

                                    if ((sprite.Playing == walkanimation) || (sprite.Playing == hammernormalanimation) || (sprite.Playing == lasernormalanimation))
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, idleanimation);
                                    }

                                    // Coming to a stop while dashing ends the dash through
                                    // StopDashing.
                                    if (isDashing)
                                    {
                                        StopDashing();
                                    }
                                }
                            }
                            else
                            {
                                // isAiming stays true until aimingtimer, counted in milliseconds
                                // above, has reached zero, and only then is the normal movement
                                // animation handling resumed.
                                if (aimingtimer <= (float)0)
                                {
                                    isAiming = false;
                                }
                            }

                            // Run speed trace without a dash: RunSpeed = PlayerSpeed +
                            // Global.SpeedAttributeValue * 3, so PlayerSpeed 100 with attribute 5
                            // gives 115, and rage mode instead gives 130.
                            if (isRunning)
                            {
                                if (!isRolling && isOnGround && fightAnimation.AnimationIsDash[sprite.Playing] == 0)
                                {
                                    // Run is forced only on the ground, when not rolling and when
                                    // the current animation is not a dash, so dash animations keep
                                    // playing while running.
                                    sprite.PlayAnimation(level, fightAnimation, runanimation);
                                }

                                GroundDragFactorPlus = Global.RunningGroundSpeed + powerUpRunPower;

                                RunSpeed = PlayerSpeed;

                                if (fightAnimation.AnimationIsDash[sprite.Playing] > 0)
                                {
                                    // Dash trace: (PlayerSpeed + Global.SpeedAttributeValue) *
                                    // dashspeed, capped at 400. Animation 131 outside rage mode
                                    // replaces the base with 60 + speedattributevalue * 3. With
                                    // speedattributevalue 4 that gives 72, which is 360 at
                                    // dashspeed 5 and 432 at dashspeed 6, capped to 400.
                                    RunSpeed += Global.SpeedAttributeValue;
                                    float dashtouchspeed = dashspeed;
                                    if ((sprite.Playing == 131) && (ragemodeon == false))
                                    {
                                        // This uses the instance field speedattributevalue, not
                                        // Global.SpeedAttributeValue used in the other branches.
                                        RunSpeed = 60 + speedattributevalue * 3;
                                    }
                                    RunSpeed *= dashtouchspeed;

                                    if (RunSpeed > 400)
                                    {
                                        RunSpeed = 400;
                                    }
                                    GroundDragFactorPlus = Global.RunningGroundDashSpeed + powerUpRunPower;
                                }
                                else
                                {
                                    if (ragemodeon == true)
                                    {
                                        RunSpeed += 30;
                                    }
                                    else
                                    {
                                        RunSpeed += Global.SpeedAttributeValue * 3;
                                    }

                                }
                            }
                            else
                            {
                                if (IsKnockedBack == true)
                                {
                                    //	player hitback

                                    RunSpeed = PlayerSpeed + dashspeed;
                                    GroundDragFactorPlus = knockbackTime + powerUpRunPower;
                                }
                                else
                                {
                                    // When not running and not knocked back, the speed falls to a
                                    // fixed 2, or to 20 in rage mode, and the drag bonus is
                                    // removed.
                                    GroundDragFactorPlus = 0;
                                    if (ragemodeon == true)
                                    {
                                        RunSpeed = 20;
                                    }
                                    else
                                    {
                                        RunSpeed = 2f;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //  Reached highest value for charge after holding down shoot button for this many frames.
                        gunCharge++;
                        if (gunCharge > Global.MaxGunCharge)
                        {
                            gunCharge = Global.MaxGunCharge;
                        }

                        //  IF this character is holding a special button, AND that
                        //  button is mapped to the left trigger, pulling the trigger
                        //  again will increment the special.

                        if (holdingSpecial)
                        {
                            // While special is held together with defend, the trigger special
                            // increment runs on every defend frame.
                            PullLeftTriggerSpecial();
                        }

                        // && binds tighter than ||, so lastboss enters the defend handling even
                        // while holding something. Everyone else needs empty hands. Entering stops
                        // any dash and zeroes horizontal velocity.
                        if ((IsHoldingObject == false) && (IsHoldingPerson == false) && (IsHoldingPersonOverhead == false) || (type == TaskForceMember.lastboss))
                        {
                            isDashing = false;
                            velocity.X = 0;
                            if (movementy > 0)
                            {
                                // Within defend, down input gives the idle-on-defend pose. A punch
                                // press while the punch-held flag is clear gives an elbow.
                                // Otherwise the defend stance plays, unless a back strike or power
                                // performance is running or sniper fire is playing.
                                sprite.PlayAnimation(level, fightAnimation, idleondefendanimation);
                            }
                            else if ((punching) && (isholdingpunchbutton == false) && (sprite.Playing != powerperformanceanimation))
                            {
                                Elbow();
                            }
                            else if ((sprite.Playing != backstrikeanimation) && (sprite.Playing != powerperformanceanimation))
                            {
                                if (sprite.Playing == sniperfireanimation)
                                {
                                }
                                else
                                {
                                    sprite.PlayAnimation(level, fightAnimation, defendstanceanimation);
                                }
                            }
                        }
                    }
                }
                else if (IsKnockedBack == true)
                {
                    // A player who is down but knocked back gets half the dash multiplier:
                    // PlayerSpeed 100 with dashspeed 4 gives 200. Like the speeds above, these are
                    // assigned after ApplyPhysics has run this frame.
                    RunSpeed = PlayerSpeed;
                    RunSpeed *= (dashspeed / 2);

                    GroundDragFactorPlus = knockbackTime + powerUpRunPower;
                }

                if (isShooting)
                {
                    // Shoot is called on every frame isShooting is set, alive or down.
                    Shoot();
                }

                if (sprite.StrikeFrame && sprite.FrameIndexReset)
                {
                    //  So we only look for this once per animation frame reset which occurs
                    //  once every animation play through.
                    sprite.FrameIndexReset = false;

                    sprite.StrikeFrame = false;

                    // The first matching animation wins. Any animation not listed falls through to
                    // TestStrikeCollision at the end, so a new attack animation needs no entry
                    // unless its strike frame does something other than a plain hit test.
                    if (sprite.Playing == picklockanimation)
                    {
                        //  Open a lock
                        TestGrabCollision();
                    }
                    else if (sprite.Playing == pullupanimation)
                    {
                        EndHoistAnimation();
                    }
                    else if (sprite.Playing == givepersondirectionanimation)
                    {
                        EndDropPersonAnimation();
                    }
                    else if (sprite.Playing == throwknifeanimation)
                    {
                        ReleaseKnife();
                    }
                    else if (sprite.Playing == throwfromoverheadanimation)
                    {
                        ReleaseThrownObjectOrPerson();
                    }
                    else if ((sprite.Playing == 36) ||
                             (sprite.Playing == setdownbluntanimation) ||
                             (sprite.Playing == setdownknifeanimation) ||
                             (sprite.Playing == extinguishfireanimation) ||
                             (sprite.Playing == 57)) //  placing object
                    {
                        ReleaseObject(0);
                    }
                    else if ((sprite.Playing == throwatpersonanimation) ||
                             (sprite.Playing == throwpersonfrontanimation) ||
                             (sprite.Playing == throwpersonbackanimation) ||
                             (sprite.Playing == stunpersonanimation))
                    {
                        // For these throw and stun animations, the strike frame both releases the
                        // held person and runs a strike test, so the throw can also land hits.
                        ReleasePerson();
                        holdingthisperson.StartConfused(1);
                        TestStrikeCollision();
                    }
                    else if (sprite.Playing == strongpunchanimation)
                    {
                        EndExplosivePunch();
                    }
                    else if (sprite.Playing == passoutframegaveryanimation)
                    {
                        EndKiss();
                    }
                    else if (sprite.Playing == 59)
                    {
                        AimRocketLauncher();
                    }
                    else if (sprite.Playing == startslingshotaimanimation)
                    {
                        TestAimSlingShot();
                    }
                    else if (sprite.Playing == releaseslingshotanimation)
                    {
                        // Releasing the slingshot, bazooka, gun and the pherouniform reload all
                        // end in the same SpecialHolstered handler.
                        SpecialHolstered();
                    }
                    else if (sprite.Playing == endslingshotaimanimation)
                    {
                        EndSlingShotFire();
                    }
                    else if (sprite.Playing == slingshotreleasedropanimation)
                    {
                        SlingShotReloaded();
                    }

                    else if (sprite.Playing == releasebazookaanimation)
                    {
                        SpecialHolstered();
                    }
                    else if (sprite.Playing == releaserocketanimation)
                    {
                        ReleaseRocket();
                    }
                    else if (sprite.Playing == releasepherouniformanimation)
                    {
                        ReleasePheroUniformGas();
                    }
                    else if (sprite.Playing == reloadpherouniformanimation)
                    {
                        SpecialHolstered();
                    }
                    else if (sprite.Playing == startstungunaimanimation)
                    {
                        AimStunGun();
                    }
                    else if (sprite.Playing == releasestungunframeanimation)
                    {
                        EndStunGunHit();
                    }
                    //  Confiscate special
                    else if (sprite.Playing == 107)
                    {
                        ConfiscateObject();
                    }
                    else if ((sprite.Playing == backbreakeranimation) || (sprite.Playing == sweephighanimation))
                    {
                        EndBackBreaker();
                    }
                    else if (sprite.Playing == rapidslidingkickanimation)
                    {
                        TestSonicWeapon();
                    }
                    else if (sprite.Playing == superdashpunchanimation)
                    {
                        SuperManPunch();
                    }
                    //  Ground this animation
                    else if (sprite.Playing == 125)
                    {
                        StrikeGroundStomp();
                    }
                    else if (sprite.Playing == 104)
                    {
                        ReleaseAndStrikePerson();
                    }
                    else if ((sprite.Playing == longrangehammeranimation) ||
                             (sprite.Playing == dashhammeranimation) ||
                             (sprite.Playing == navysealhammeranimation) ||
                             (sprite.Playing == drivemowerhammeranimation))
                    {
                        StrikeSweepDash();
                    }
                    else if (sprite.Playing == 129)
                    {
                        JumpKick();
                    }
                    else if (sprite.Playing == slidekickanimation)
                    {
                        KidSlide();
                    }
                    else if (sprite.Playing == 135)
                    {
                        RiotKick();
                    }
                    else if (sprite.Playing == placebombanimation)
                    {
                        PlantBomb();
                    }
                    else if (sprite.Playing == getupfromfrontranimation)
                    {
                        GetUp();
                    }
                    else if (sprite.Playing == gotstunnedbyplayeranimation)
                    {
                        EndGotStunnedByPlayer();
                    }
                    else if (sprite.Playing == startadsgunaimanimation)
                    {
                        TestAimGun();
                    }
                    else if (sprite.Playing == releasegunframeanimation)
                    {
                        SpecialHolstered();
                    }
                    else if (sprite.Playing == endgunfireanimation)
                    {
                        EndGunFire();
                    }
                    else if (sprite.Playing == fireballreleaseanimation)
                    {
                        ReleaseFireball();
                    }
                    else if (sprite.Playing == 175)
                    {
                        StrikePsychicPush();
                    }
                    //  Near me superspecial of wolverine, iron man, hella
                    else if (sprite.Playing == 177)
                    {
                        WolfRoll();
                    }
                    else if (sprite.Playing == ninjastarreleaseanimation)
                    {
                        ReleaseNinjaStar();
                    }
                    //-----------------------------------------------------------
                    //  Catman new
                    else if (sprite.Playing == slingshottwoanimation)
                    {
                        FireSlingShot();
                    }
                    else if (sprite.Playing == slingshotgrenadeanimation)
                    {
                        FireSlingShotGrenade();
                    }
                    else if (sprite.Playing == pistolnormalanimation)
                    {
                        FirePistol();
                    }
                    //-----------------------------------------------------------

                    //  Hella new
                    else if (sprite.Playing == jumpslamanimation)
                    {
                        EndJumpSlam();
                    }
                    else
                    {
                        TestStrikeCollision();
                    }
                }

                // Trap collisions are tested on every living frame, including while down or held.
                TestTrapCollisions();

                // Only movement inputs and the roll flag are cleared at the end of the frame.
                // Button flags such as punching and jumping keep their values until GetInput or a
                // control helper overwrites them.
                movement = 0;
                movementy = 0;
                rightstickmovement = 0;
                isRolling = false;
            }
        }

        /// <summary>
        /// Runs only while dead and revivable. Revivable is recomputed from TestReviveCollisions on
        /// every call, so it drops as soon as the collision test fails.
        /// </summary>
        public void UpdateRevive(GameTime gameTime)
        {
            if (TestReviveCollisions() == true)
            {
                Revivable = true;
            }
            else
            {
                Revivable = false;
            }

            // The countdown is in seconds, and Math.Max makes it land exactly on zero, so the
            // equality check below is reliable.
            ReviveButtonTimer = Math.Max((float)0, ReviveButtonTimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

            if (ReviveButtonTimer == 0)
            {
                // When the window runs out, the required revive button is changed and any progress
                // toward the old button is discarded.
                ChangeReviveButton();
                ReviveButtonProgess = 0;
            }
        }

        /// <summary>
        /// A player count of 2, 3 or 4 sets the defuse hold time to 6, 7 or 8 seconds. Any other
        /// count leaves DefuseButtonTimerMax unchanged. The running timer is refilled from this
        /// maximum by UpdateDefuse whenever the player is not defusing.
        /// </summary>
        public void AdjustDefuseForMultiPlayer(int numberofplayers)
        {
            if (numberofplayers == 2)
            {
                DefuseButtonTimerMax = 6.0f;
            }
            if (numberofplayers == 3)
            {
                DefuseButtonTimerMax = 7.0f;
            }
            if (numberofplayers == 4)
            {
                DefuseButtonTimerMax = 8.0f;
            }
        }

        public void UpdateDefuse(GameTime gameTime)
        {
            // Defusing needs the B interaction or grab button held, animation 148 playing and
            // DownDefusing set. Letting any of these go resets the countdown, so the hold must be
            // continuous for the full DefuseButtonTimerMax seconds.
            if ((((isholdingbinteractionbutton) || (isholdinggrabbutton)) && (sprite.Playing == 148)) &&
                (DownDefusing == true))
            {
                DefuseButtonTimer = Math.Max((float)0, DefuseButtonTimer - (float)gameTime.ElapsedGameTime.TotalSeconds);

                if (DefuseButtonTimer == 0)
                {
                    //  Look for all bombs, and stop them or one.
                    int bombcount = 0;
                    // Bombs are counted first so that the explanation can be tied to the last
                    // remaining bomb.
                    foreach (Object bomb in fightscene.Objects)
                    { 
                        if (bomb.Type == 284)
                        {
                            bombcount++;
                        }
                    }

                    foreach (Object bomb in fightscene.Objects)
                    {
                        if (bomb.Type == 284)
                        {
                            //  Found one in range!
                            if (CollisionRectangle.Intersects(bomb.LiftRectangle) == true)
                            {
                                bool displayexplanation = false;
                                // With three bombs and one in reach, that bomb is defused without
                                // the explanation and the count drops to 2, so the countdown
                                // display stays. If two bombs are in reach of a single remaining
                                // pair, the first gets no explanation and the second, with the
                                // count now 1, gets it.
                                if (bombcount == 1)
                                {
                                    displayexplanation = true;
                                }
                                bomb.DefuseBomb(displayexplanation);
                                // After a defuse the timer refills and DownDefusing clears. If no
                                // bomb intersects, the timer stays at zero and DownDefusing stays
                                // set, so the scan repeats on every frame the button is held.
                                DefuseButtonTimer = DefuseButtonTimerMax;
                                DownDefusing = false;
                                bombcount--;
                            }
                        }
                    }

                    // The countdown display is stopped only when the count of bombs not defused by
                    // this scan reaches zero.
                    if (bombcount < 1)
                    {
                        //  Stop the timer display.
                        fightscene.StopCountdownTimer();
                    }
                }
            }
            else
            {
                // Any frame outside the defusing condition refills the timer, which is also how a
                // new value from AdjustDefuseForMultiPlayer takes effect.
                DefuseButtonTimer = DefuseButtonTimerMax;
                DownDefusing = false;
            }
        }

        /// <summary>
        /// Places a held player from tables indexed by the holder's current animation and frame. X
        /// is the holder's X plus the table offset scaled by heldoffsetx, so a value of -1 would
        /// mirror the offset to the other side. Y is copied, and height and frame come straight
        /// from the tables.
        /// </summary>
        public void UpdateHeld()
        {
            position.X = heldby.Position.X + (heldoffsetx *
                Global.AnimationManager.ObjectXOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex]);

            position.Y = heldby.Position.Y;

            PositionZ = Global.AnimationManager.ObjectYOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];

            freezeframe = Global.AnimationManager.PersonFrameToFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];

        }

        public void UpdateTimers(GameTime gameTime)
        {
            // Recovery works in half-second ticks. A 1.2 second frame runs the loop twice and
            // leaves 0.2 carried into the next frame, so long frames do not lose recovery.
            timer1 += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (timer1 > (float).5)
            {
                timer1 -= .5f;

                //  Recover skill
                if ((PlayerControl != PlayerControlState.cutscene) &&
                    (PlayerControl != PlayerControlState.tutorial))
                {
                    // The check comes before the add, so skill and health can end up above their
                    // maximums by less than one recovery step.
                    if (skill < maxskill)
                    {
                        skill += skillrecoveryrate;
                    }

                    if (health < maxhealth)
                    {
                        // Health recovery needs perk slot 15 unlocked for this character type, or
                        // DebugMode. It is also withheld from AI characters and on survival
                        // levels.
                        if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 15] == 1 ||
                            Global.DebugMode == true)
                        {
                            if ((IsAICharacter == false) && (fightscene.IsSurvivalLevel() == false))
                            {
                                health += healthrecoveryrate;
                            }
                        }
                    }
                }

                if (sprite.Playing == 148)
                {
                    // While animation 148 plays, one experience point is added per half-second
                    // tick, but only while attribute 0 of this character type is below 2.
                    int xpincreaseloopcounter = Global.playerglobals[(int)logicalgamerindex].CharacterAttributes[(int)type, 0];
                    if (xpincreaseloopcounter < 2)
                    {
                        AddExperience(1);
                    }
                }
            }

            if (IsInComboChain == true)
            {
                chaintimer = Math.Max((float)0, chaintimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (chaintimer == (float)0)
                {
                    // When the chain timer expires, the finished chain length is reported once and
                    // then cleared.
                    Global.playerglobals[(int)logicalgamerindex].ComboOver(hitchain, type);
                    hitchain = 0;
                }
            }

            if (grabchaintimer > (float)0)
            {
                grabchaintimer = Math.Max((float)0, grabchaintimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (grabchaintimer == (float)0)
                {
                    grabchain = 0;
                }
            }

            if (StartReplaceLegTimer > (float)0)
            {
                StartReplaceLegTimer = Math.Max((float)0, StartReplaceLegTimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (IsHurt == true)
            {
                hurtTime = Math.Max((float)0, hurtTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (CantInteract == true)
            {
                cantinteractTime = Math.Max((float)0, cantinteractTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (IsHurtByTrap == true)
            {
                hurtbytrapTime = Math.Max((float)0, hurtbytrapTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (CantHeal == true)
            {
                canthealTime = Math.Max((float)0, canthealTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (IsKnockedDown == true)
            {
                knockdownTime = Math.Max((float)0, knockdownTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }
            if (IsKnockedBack == true)
            {
                knockbackTime = Math.Max((float)0, knockbackTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (IsDown == true)
            {
                downTime = Math.Max((float)0, downTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (downTime == 0)
                {
                    // When the down timer expires, a player with no health dies and the return
                    // skips all remaining timers this frame. Otherwise, overlapping any unwalkable
                    // person replays animation 9 and sets a further 0.9 seconds down, so the
                    // player stays down until clear of them.
                    if (health <= 0)
                    {
                        Death();
                        return;
                    }
                    else
                    {
                        foreach (PersonChild1 checkwall in fightscene.UnwalkablePersons)
                        {
                            if (checkwall.UnwalkableCollisionRectangle.Intersects(CollisionRectangle))
                            {
                                sprite.PlayAnimation(level, fightAnimation, 9);
                                downTime = (float)0.9;
                            }
                        }
                    }
                }
            }

            if (IsGettingUp == true)
            {
                getupTime = Math.Max((float)0, getupTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }

            if (IsFlashing == true)
            {
                RageIconFlashTimer = Math.Max((float)0, RageIconFlashTimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
                // The icon counter steps every 0.1 seconds and wraps from -1 to 3, so it cycles 3,
                // 2, 1, 0 and repeats for as long as the player is flashing.
                if (RageIconFlashTimer == 0)
                {
                    RageIconFlashTimer = 0.1f;
                    RageIconFlash--;
                    if (RageIconFlash == -1)
                    {
                        RageIconFlash = 3;
                    }
                }

                flashTime = Math.Max((float)0, flashTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if ((flashTime == 0))
                {
                    // When flashTime runs out, rage mode ends only if it is on. The flashing state
                    // itself is not changed here.
                    if (ragemodeon == true)
                    {
                        EndRageMode();
                    }
                }
            }

            if (CanDefend == true)
            {
                defendTime = Math.Max((float)0, defendTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }
            if (JustBlocked == true)
            {
                blockTime = Math.Max((float)0, blockTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }




            if (attemptsolidifyTime > (float)0)
            {
                attemptsolidifyTime = Math.Max((float)0, attemptsolidifyTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                // The greater-than-zero guard means Solidify fires once, on the frame the
                // countdown reaches zero, and not again until attemptsolidifyTime is set again.
                if (attemptsolidifyTime == (float)0)
                {
                    Solidify();
                }
            }

            if (ShowPlayerIconTimer > (float)0)
            {
                ShowPlayerIconTimer = Math.Max((float)0, ShowPlayerIconTimer - (float)gameTime.ElapsedGameTime.TotalSeconds);
            }
        }

        public void UpdateDebugging(GameTime gameTime)
        {
        }

        /// <summary>
        /// Reads input only to detect a skip, then clears every action flag and drives movement
        /// itself from the active cutscene event.
        /// </summary>
        public void UpdateCutSceneControl(GameTime gameTime)
        {
            GetInput(gameTime);

            //  Cancel the cutscene
            //  If the player movement is attempted.
            if (jumping)
            {
                //  Only when this key is first pressed.
                if (isholdingcutscenecancel == false)
                {
                    fightscene.SkipDialog();
                }
                
                isholdingcutscenecancel = true;
            }
            else
            {
                isholdingcutscenecancel = false;
            }

            //  Can't do stuff in cutscene, but do change player 
            //  direction, to allow voice replies from proper direction.
            punching = false;
            kicking = false;
            grabbing = false;
            bbuttoninteracting = false;
            isDashing = false;
            isholdingbinteractionbutton = false;
            isholdinggrabbutton = false;
            isholdingpunchbutton = false;
            isholdingkickbutton = false;

            jumping = false;
            holdingDefend = false;
            holdingSpecial = false;

            rightstickmovement = 0;

            movement = 0;
            movementy = 0;

            if (type == TaskForceMember.beekeeper)
            {
                // Follow behaviour for beekeeper and hella keeps running during cutscenes even
                // though the player's own actions are disabled.
                MakeProjectilesFollow();
            }

            if (type == TaskForceMember.hella)
            {
                MakePeopleFollow();
            }

            switch (fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].Type)
            {
                case CutSceneEventType.movetoposition:
                    if (reachedcutsceneposition == false)
                    {
                        // A one-unit dead zone around the target stops jitter. With target X 200,
                        // a position of 198.5 gives movement 1, while 199.5 gives 0.
                        if (fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].PlayerMoveTo[(int)logicalgamerindex].X - 1 > Position.X)
                        {
                            movement = 1;
                        }
                        else if (fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].PlayerMoveTo[(int)logicalgamerindex].X + 1 < Position.X)
                        {
                            movement = -1;
                        }
                        else
                        {
                            movement = 0;
                        }

                        if (fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].PlayerMoveTo[(int)logicalgamerindex].Y - 1 > Position.Y)
                        {
                            movementy = 1;
                        }
                        else if (fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].PlayerMoveTo[(int)logicalgamerindex].Y + 1 < Position.Y)
                        {
                            movementy = -1;
                        }
                        else
                        {
                            movementy = 0;
                        }

                        // The event's Running flag is copied straight to isRunning, so scripted
                        // moves can run without a double tap.
                        isRunning = fightscene.CutSceneEvents[fightscene.ActiveCutSceneEvent].Running;

                        if (movement == 0 && movementy == 0)
                        {
                            // Arrival is latched, so TestCutSceneProgress is called once per event
                            // on arrival. The flag is not cleared anywhere in this method.
                            reachedcutsceneposition = true;
                            PlayIdleAnimation();
                            fightscene.TestCutSceneProgress();
                        }
                        if (movement > 0)
                        {
                            // Facing follows the scripted movement so that replies come from the
                            // right side. Zero movement keeps the previous facing.
                            facingLeft = false;
                        }
                        if (movement < 0)
                        {
                            facingLeft = true;
                        }

                    }
                    else
                    {
                        PlayIdleAnimation();
                    }
                    break;
                case CutSceneEventType.endcutscene:
                    // An endcutscene event is handled on each call while it is active, so
                    // EndCutScene runs every frame until the scene changes the active event.
                    fightscene.EndCutScene();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Works like the cutscene control, but any of jump, punch, kick or grab, pressed after a
        /// frame with none of them, advances every tutorial overlay by one phase.
        /// </summary>
        public void UpdateTutorialControl(GameTime gameTime)
        {
            GetInput(gameTime);

            //  Cancel the cutscene
            //  If the player movement is attempted.
            if ((jumping) || (punching) || (kicking) || (grabbing))
            {
                //  Only when this key is first pressed.
                if (isholdingcutscenecancel == false)
                {
                    foreach (TutorialOverlayObject tutobject in level.GamePlayScreen.TutorialObjects)
                    {
                        tutobject.UserMovesToNextPhase();
                    }
                }

                isholdingcutscenecancel = true;
            }
            else
            {
                isholdingcutscenecancel = false;
            }

            //  Can't do stuff in cutscene, but do change player 
            //  direction, to allow voice replies from proper direction.
            punching = false;
            kicking = false;
            grabbing = false;
            bbuttoninteracting = false;
            isDashing = false;
            isholdingbinteractionbutton = false;
            isholdinggrabbutton = false;
            isholdingpunchbutton = false;
            isholdingkickbutton = false;

            jumping = false;
            holdingDefend = false;
            holdingSpecial = false;

            rightstickmovement = 0;

            movement = 0;
            movementy = 0;

            if (type == TaskForceMember.beekeeper)
            {
                MakeProjectilesFollow();
            }

            if (type == TaskForceMember.hella)
            {
                MakePeopleFollow();
            }

            // Animation 131, the id that gets special dash speed in Update, is replaced with idle
            // while under tutorial control.
            if (Sprite.Playing == 131)
            {
                PlayIdleAnimation();
            }
        }

        /// <summary>
        /// Only clears input state. The hang position and animations are set by the hang case in
        /// Update, and no input is read while hanging.
        /// </summary>
        public void UpdateHang(GameTime gameTime)
        {
            //  Can't do stuff in hang, but do change player 
            //  direction.
            punching = false;
            kicking = false;
            grabbing = false;
            bbuttoninteracting = false;
            isDashing = false;
            isholdingbinteractionbutton = false;
            isholdinggrabbutton = false;
            isholdingpunchbutton = false;
            isholdingkickbutton = false;

            jumping = false;
            holdingDefend = false;
            holdingSpecial = false;

            rightstickmovement = 0;

            movement = 0;
            movementy = 0;
        }

    }
}
