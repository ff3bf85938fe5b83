/*
 * Reads one player's gamepad and keyboard state each call and turns it into movement values and
 * action flags, then moves that player with drag, speed limits, jumping, landing and collision
 * rollback. GetInput writes fields such as movement, movementy, jumping, holdingDefend and the
 * attack flags, and ApplyPhysics and DoJump read them. The special and heal buttons fire once per
 * press: an isholding flag is set when the action fires and cleared only when the key is released.
 * Land sets justlanded, and ApplyPhysics reads and clears it later in the same call.
 * TestCollisions and TestUnwalkableAreas decide when a move is undone, and Land also uses
 * TestCollisions to separate overlapping bodies.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    internal partial class Player
    {
        /// <summary>
        /// Keyboard input counts only when logicalgamerindex is One, while gamepad input is read
        /// from the pad mapped to this player's index. An unconnected pad marks every player except
        /// player one as unplugged, because player one can still play from the keyboard.
        /// </summary>
        public virtual void GetInput(GameTime gameTime) {
            GamePadState lastGamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(logicalgamerindex));
            KeyboardState lastKeyboardState = Keyboard.GetState();
			if (!lastGamePadState.IsConnected && logicalgamerindex!=LogicalGamerIndex.One)
			{
				unplugged = true;
			}
			else
				unplugged = false;
			
			holdingSpecial = lastGamePadState.IsButtonDown(Buttons.RightTrigger);
			movement = lastGamePadState.ThumbSticks.Left.X * 1f;
			movementy = -(lastGamePadState.ThumbSticks.Left.Y * 1f);
			rightstickmovement = lastGamePadState.ThumbSticks.Right.X * 1f;
			
			// Dead zone on each stick axis: a reading of 0.3 becomes 0, while 0.7 stays 0.7, so
			// analog strength above the threshold is kept. movementy was negated above, so pushing
			// the stick up gives a negative value, the same sign the up key and D-pad up produce.
			if (Math.Abs (movement) < 0.5f)
				movement = 0.0f;
			if (Math.Abs (movementy) < 0.5f)
				movementy = 0.0f;
			if (Math.Abs (rightstickmovement) < 0.5f)
				rightstickmovement = 0.0f;

			// Because && binds tighter than ||, only the key press is limited to player one; the
			// D-pad test applies to every pad. A digital press replaces the analog value with a
			// full ±1, and left is checked before right, so holding both gives -1.
			if (lastGamePadState.IsButtonDown(Buttons.DPadLeft) || lastKeyboardState.IsKeyDown(P1Left) && logicalgamerindex == LogicalGamerIndex.One)
                movement = -1;
            else if (lastGamePadState.IsButtonDown(Buttons.DPadRight) || lastKeyboardState.IsKeyDown(P1Right) && logicalgamerindex == LogicalGamerIndex.One)
                movement = 1.0f;

            // As with horizontal input, down gives +1 and up gives -1, and down wins when both are
            // held.
            if (lastGamePadState.IsButtonDown(Buttons.DPadDown) || lastKeyboardState.IsKeyDown(P1Down) && logicalgamerindex == LogicalGamerIndex.One)
                movementy = 1.0f;
            else if (lastGamePadState.IsButtonDown(Buttons.DPadUp) || lastKeyboardState.IsKeyDown(P1Up) && logicalgamerindex == LogicalGamerIndex.One)
                movementy = -1.0f;

            // The roll key fakes a full right-stick flick toward the side the player faces.
            // facingLeft here still holds last frame's value, because it is updated further down
            // from movement.
            if (lastKeyboardState.IsKeyDown(P1Roll) && logicalgamerindex == LogicalGamerIndex.One) {
                if (facingLeft)
                    rightstickmovement = -1.0f;
                else
                    rightstickmovement = 1.0f;
            }

            // bbuttoninteracting comes only from the keyboard B key for player one; no gamepad
            // button sets it.
            bbuttoninteracting = lastKeyboardState.IsKeyDown(Keys.B) && logicalgamerindex == LogicalGamerIndex.One;
            // Turns the right stick into a single event per flick: only the first frame with a
            // nonzero value keeps it and calls TestRightStickWiggle, and later frames of the same
            // hold read 0 until the stick returns to the dead zone.
            if (rightstickmovement != 0.0f) {
                if (holdingrightstick)
                    rightstickmovement = 0.0f;
                else {
                    holdingrightstick = true;
                    TestRightStickWiggle();
                }
            } else
                holdingrightstick = false;

            // Facing follows the sign of movement and stays as it was when movement is 0.
            // holdingright and holdingleft become true only in keyboard-only mode, but are cleared
            // in any mode once the player stops moving that way.
            if (movement > 0.0f) {
                facingLeft = false;
                if (Global.KEYBOARDONLY) {
                    holdingright = true;
                }
            } else
                holdingright = false;

            if (movement < 0.0f) {
                facingLeft = true;
                if (Global.KEYBOARDONLY) {
                    holdingleft = true;
                }
            } else
                holdingleft = false;

            // These are the base attack flags for this frame. The simple-special calls below can
            // add to them but never clear them.
            punching = lastGamePadState.IsButtonDown(Buttons.X) || (lastKeyboardState.IsKeyDown(P1Punch) && logicalgamerindex == LogicalGamerIndex.One);
            kicking = lastGamePadState.IsButtonDown(Buttons.Y) || (lastKeyboardState.IsKeyDown(P1Kick) && logicalgamerindex == LogicalGamerIndex.One);
            grabbing = lastGamePadState.IsButtonDown(Buttons.B);
            pressingSimpleSpecial1 = lastKeyboardState.IsKeyDown(P1SpecialAttack1) && logicalgamerindex == LogicalGamerIndex.One;
            pressingSimpleSpecial2 = lastKeyboardState.IsKeyDown(P1SpecialAttack2) && logicalgamerindex == LogicalGamerIndex.One;
            pressingSimpleSpecial3 = lastKeyboardState.IsKeyDown(P1SpecialAttack3) && logicalgamerindex == LogicalGamerIndex.One;
            pressingHeal = lastKeyboardState.IsKeyDown(Heal) && logicalgamerindex == LogicalGamerIndex.One;
            // The grab key first tries a stomp. When TestStompCollision reports a nonzero count,
            // the method returns at once, so the later steps of this call do not run: the
            // specials, heal, the isholding resets, jump, defend, vision, shoulders, zoom and
            // start all keep their values from earlier frames.
            if (lastKeyboardState.IsKeyDown(P1Grab) && logicalgamerindex == LogicalGamerIndex.One) {
                int numStatesStomped = TestStompCollision();
                if (numStatesStomped != 0) {
                    Stomp(numStatesStomped);
                    grabbing = false;
                    return;
                } else
                    grabbing = true;
            }
            // Each Press method is edge-triggered through its own isholding flag, so holding a key
            // fires it only once. The flags are reset in the block below when the key is up.
            if (pressingSimpleSpecial1) {
                PressSimpleSpecial1Button();
            }
            if (pressingSimpleSpecial2) {
                PressSimpleSpecial2Button();
            }
            if (pressingSimpleSpecial3) {
                PressSimpleSpecial3Button();
            }
            if (pressingHeal) {
                PressHealButton();
            }
            // The player icon toggles on the press edge only: TogglePlayerIndicatorIcon runs when
            // the button is down and was not held on the previous call, and
            // isholdingtoggleplayericonbutton then blocks repeats until release.
            presstoggleplayericon = lastGamePadState.IsButtonDown(Buttons.LeftStick) || (lastKeyboardState.IsKeyDown(TogglePlayerIconKey) && logicalgamerindex == LogicalGamerIndex.One);
            // Clearing these flags on release re-arms the one-shot actions. They are cleared only
            // here and are set elsewhere when the action fires, so a key held from one frame to
            // the next does not fire twice.
            if (!bbuttoninteracting) {
                isholdingbinteractionbutton = false;
            }
            if (!grabbing) {
                isholdinggrabbutton = false;
            }
            if (!punching) {
                isholdingpunchbutton = false;
            }
            if (!kicking) {
                isholdingkickbutton = false;
            }
            if (!pressingSimpleSpecial1) {
                isholdingSimpleSpecial1 = false;
            }
            if (!pressingSimpleSpecial2) {
                isholdingSimpleSpecial2 = false;
            }
            if (!pressingSimpleSpecial3) {
                isholdingSimpleSpecial3 = false;
            }
            if (!pressingHeal) {
                isholdinghealbutton = false;
            }
            if (presstoggleplayericon) {
                if (!isholdingtoggleplayericonbutton) {
                    TogglePlayerIndicatorIcon();
                }
                isholdingtoggleplayericonbutton = true;
            } else {
                isholdingtoggleplayericonbutton = false;
            }
            jumping = lastGamePadState.IsButtonDown(Buttons.A) || (lastKeyboardState.IsKeyDown(P1Jump) && logicalgamerindex == LogicalGamerIndex.One);
            isSkipping = Global.DebugMode && (lastKeyboardState.IsKeyDown(Keys.N) && logicalgamerindex == LogicalGamerIndex.One);

            // Left trigger or the defend key, for any player, raises holdingDefend.
            holdingDefend = lastGamePadState.IsButtonDown(Buttons.LeftTrigger) || (lastKeyboardState.IsKeyDown(P1Defend) && logicalgamerindex == LogicalGamerIndex.One);

            // defendTime is reset to 2.0 every frame that defend is not held. PullLeftTrigger runs
            // on every held frame, and it runs before the CanDefend check below, so it is called
            // even when defending is not allowed.
            if (!holdingDefend) {
                defendTime = 2.0f;
            } else {
                PullLeftTrigger();
            }

            holdingVision = lastGamePadState.IsButtonDown(Buttons.RightShoulder) || (Global.DebugMode && (lastKeyboardState.IsKeyDown(Keys.V) && logicalgamerindex == LogicalGamerIndex.One));
            if (!holdingVision) {
                isholdingvisionbutton = false;
            }

            // Clearing holdingDefend only after PullLeftTrigger means that, when CanDefend is
            // false, ApplyPhysics later sees the player as not defending and applies movement
            // acceleration.
            if (!CanDefend) {
                holdingDefend = false;
            }

            // Right and left shoulder states also take the MoveRight and MoveLeft key bindings for
            // player one.
            holdingRightShoulder = lastGamePadState.IsButtonDown(Buttons.RightShoulder) || (lastKeyboardState.IsKeyDown(Global.KeyBindings.MoveRight) && logicalgamerindex == LogicalGamerIndex.One);
            holdingLeftShoulder = lastGamePadState.IsButtonDown(Buttons.LeftShoulder) || (lastKeyboardState.IsKeyDown(Global.KeyBindings.MoveLeft) && logicalgamerindex == LogicalGamerIndex.One);

            // Zoom input is honored only in debug mode, and it shares D-pad up and down with
            // vertical movement, so zooming with the D-pad also moves the player.
            holdingZoomIn = (lastGamePadState.IsButtonDown(Buttons.DPadUp) || (lastKeyboardState.IsKeyDown(Keys.U) && logicalgamerindex == LogicalGamerIndex.One)) && Global.DebugMode;
            holdingZoomOut = (lastGamePadState.IsButtonDown(Buttons.DPadDown) || (lastKeyboardState.IsKeyDown(Keys.Y) && logicalgamerindex == LogicalGamerIndex.One)) && Global.DebugMode;
            holdingStart = lastGamePadState.IsButtonDown(Buttons.Start) || (lastKeyboardState.IsKeyDown(Keys.P) && logicalgamerindex == LogicalGamerIndex.One);

            holdingUp = movementy > 0.0f;
        }

        /// <summary>
        /// Maps the first keyboard special key to one basic attack flag for the current character
        /// type and sets holdingSpecial, so later code sees a special held together with that
        /// attack.
        /// </summary>
        public void PressSimpleSpecial1Button () {
            if (isholdingSimpleSpecial1)
                return;
            // This return comes before the isholding flag is set. If the key is held through
            // auto-scroll, it therefore fires on the first frame after auto-scroll ends.
            if (fightscene.IsAutoScroll) {
                return;
            }
            // SpecialStartedFromKeyboard is raised by every special and marks the special as
            // keyboard-driven. Nothing in these methods ever clears it.
            isholdingSimpleSpecial1 = true;
            SpecialStartedFromKeyboard = true;
            // While holding an object or a person, every type except lastboss just kicks and
            // returns before holdingSpecial is set, so no special flag is raised from this key. A
            // type missing from the switch below still gets holdingSpecial but no attack flag.
            if (isHoldingObject || isHoldingPerson) {
                if (type != TaskForceMember.lastboss) {
                    kicking = true;
                    return;
                }
            }
            switch (type) {
                case TaskForceMember.drkarate:
                    kicking = true;
                    break;
                case TaskForceMember.steroid:
                    kicking = true;
                    break;
                case TaskForceMember.hella:
                    kicking = true;
                    break;
                case TaskForceMember.beekeeper:
                    punching = true;
                    break;
                case TaskForceMember.ogrady:
                    punching = true;
                    break;
                case TaskForceMember.kid:
                    punching = true;
                    break;
                case TaskForceMember.preston:
                    punching = true;
                    break;
                case TaskForceMember.decapitan:
                    grabbing = true;
                    break;
                case TaskForceMember.steve:
                    punching = true;
                    break;
                case TaskForceMember.ash:
                    punching = true;
                    break;
                case TaskForceMember.zotmeister:
                    kicking = true;
                    break;
                case TaskForceMember.kodoshin:
                    kicking = true;
                    break;
                case TaskForceMember.milkman:
                    punching = true;
                    break;
                case TaskForceMember.wolfman:
                    kicking = true;
                    break;
                case TaskForceMember.lastboss:
                    punching = true;
                    break;
                case TaskForceMember.robotunicorn:
					kicking = true;
                    break;
                case TaskForceMember.redmohamed:
                    kicking = true;
                    break;
                case TaskForceMember.greenmohamed:
                    kicking = true;
                    break;
                case TaskForceMember.goldmohamed:
                    punching = true;
                    break;
                case TaskForceMember.alhazardous:
                    punching = true;
                    break;
            }
            // holdingSpecial is the same flag the right trigger sets in GetInput. Setting it here
            // makes the key act like holding the trigger plus the chosen attack.
            holdingSpecial = true;
        }

        /// <summary>
        /// Same edge-trigger and auto-scroll guard as the first special key, with a different
        /// attack per type. This key has no held-object case.
        /// </summary>
        public void PressSimpleSpecial2Button () {
            if (isholdingSimpleSpecial2)
                return;
            if (fightscene.IsAutoScroll) {
                return;
            }
            isholdingSimpleSpecial2 = true;
            SpecialStartedFromKeyboard = true;
            switch (type) {
                case TaskForceMember.drkarate:
                    grabbing = true;
                    break;
                case TaskForceMember.steroid:
                    punching = true;
                    break;
                case TaskForceMember.hella:
                    punching = true;
                    break;
                case TaskForceMember.beekeeper:
                    kicking = true;
                    break;
                case TaskForceMember.ogrady:
                    kicking = true;
                    break;
                case TaskForceMember.kid:
                    kicking = true;
                    break;
                case TaskForceMember.preston:
                    kicking = true;
                    break;
                case TaskForceMember.decapitan:
                    punching = true;
                    break;
                case TaskForceMember.steve:
                    kicking = true;
                    break;
                case TaskForceMember.ash:
                    kicking = true;
                    break;
                case TaskForceMember.zotmeister:
                    punching = true;
                    break;
                case TaskForceMember.kodoshin:
                    punching = true;
                    break;
                case TaskForceMember.milkman:
                    kicking = true;
                    break;
                case TaskForceMember.wolfman:
                    kicking = true;
                    break;
                case TaskForceMember.lastboss:
                    kicking = true;
                    break;
                case TaskForceMember.robotunicorn:
					punching = true;
                    break;
                case TaskForceMember.redmohamed:
                    punching = true;
                    break;
                case TaskForceMember.greenmohamed:
                    punching = true;
                    break;
                case TaskForceMember.goldmohamed:
                    kicking = true;
                    break;
                case TaskForceMember.alhazardous:
                    kicking = true;
                    break;
            }
            holdingSpecial = true;
        }

        /// <summary>
        /// Third special key, with the same structure; here beekeeper, kid and robotunicorn map to
        /// grabbing.
        /// </summary>
        public void PressSimpleSpecial3Button () {
            if (isholdingSimpleSpecial3)
                return;
            if (fightscene.IsAutoScroll) {
                return;
            }
            isholdingSimpleSpecial3 = true;
            SpecialStartedFromKeyboard = true;
            switch (type) {
                case TaskForceMember.drkarate:
                    punching = true;
                    break;
                case TaskForceMember.steroid:
                    kicking = true;
                    break;
                case TaskForceMember.hella:
                    kicking = true;
                    break;
                case TaskForceMember.beekeeper:
                    grabbing = true;
                    break;
                case TaskForceMember.ogrady:
                    punching = true;
                    break;
                case TaskForceMember.kid:
                    grabbing = true;
                    break;
                case TaskForceMember.preston:
                    punching = true;
                    break;
                case TaskForceMember.decapitan:
                    kicking = true;
                    break;
                case TaskForceMember.steve:
                    punching = true;
                    break;
                case TaskForceMember.ash:
                    punching = true;
                    break;
                case TaskForceMember.zotmeister:
                    kicking = true;
                    break;
                case TaskForceMember.kodoshin:
                    kicking = true;
                    break;
                case TaskForceMember.milkman:
                    punching = true;
                    break;
                case TaskForceMember.wolfman:
                    kicking = true;
                    break;
                case TaskForceMember.lastboss:
                    punching = true;
                    break;
                case TaskForceMember.robotunicorn:
                    grabbing = true;
                    break;
                case TaskForceMember.redmohamed:
                    kicking = true;
                    break;
                case TaskForceMember.greenmohamed:
                    kicking = true;
                    break;
                case TaskForceMember.goldmohamed:
                    punching = true;
                    break;
                case TaskForceMember.alhazardous:
                    punching = true;
                    break;
            }
            holdingSpecial = true;
        }

        /// <summary>
        /// Heals by 20 through SmallFirstAid once per key press. Auto-scroll blocks it without
        /// arming the hold flag, so a key held through auto-scroll heals as soon as auto-scroll
        /// ends.
        /// </summary>
        public void PressHealButton () {
            if (isholdinghealbutton)
                return;
            if (fightscene.IsAutoScroll) {
                return;
            }
            isholdinghealbutton = true;
            SmallFirstAid (20);
        }
        /// <summary>
        /// Counts escape attempts while this player is held by a person. It is called only on the
        /// first frame of each right-stick flick, whose value is ±1 or the stick's analog reading.
        /// </summary>
        public void TestRightStickWiggle() {
            // lastrightstickmovement is updated only in the else branch, so while held, only
            // flicks that differ from the stored value count. Example: with 1 stored, a left flick
            // counts, a right flick only stores 1 again, and the next left flick counts again.
            if (lastrightstickmovement != rightstickmovement && IsHeldByPerson) {
                pressestoescape++;
                // The release happens on the exact call where the count reaches 20. Each counted
                // flick plays the wiggle sound, scaled by the effects volume and the multiplayer
                // suppression factor and panned to this player.
                if (pressestoescape == 20) {
                    heldby.ReleasePlayer();
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.wiggle, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0.0f, PlayerSoundPan(), false, false, false, false);
            } else
                lastrightstickmovement = rightstickmovement;
        }

        /// <summary>
        /// Chooses the riding animation in priority order: crashed, stopped, airborne, then ground.
        /// Each of the first three returns so that lower cases cannot override it.
        /// </summary>
        public void SetRidingAnimation() {
            if (Crashed) {
                sprite.PlayAnimation(level, fightAnimation, 168);
                return;
            }
            if (stopped) {
                sprite.PlayAnimation(level, fightAnimation, 169);
                return;
            }
            // In the air, the vehicle is tilted by 24 every frame.
            if (!IsOnGround) {
                sprite.PlayAnimation(level, fightAnimation, ridingjumpanimation);
                vehicle.Rotate = 24f;
                return;
            }
            // On the ground, animation 192 is left playing and is not replaced by the riding loop.
            // The vehicle rotation is reset only when the riding animation is restarted.
            if (sprite.Playing != 192) {
                sprite.PlayAnimation(level, fightAnimation, ridinganimation);
                vehicle.Rotate = 0f;
            }
            // This runs after the reset, so running speed above 30 always ends with a 25 tilt on
            // the ground.
            if (RunSpeed > 30f)
                vehicle.Rotate = 25f;
        }


        /// <summary>
        /// Integrates one frame of planar and vertical movement. Negative PositionZ is height above
        /// the floor, and a value above 0 means the player has landed. If the new position
        /// collides, the move is undone and planar velocity is zeroed. Afterwards the level's
        /// position triggers are checked.
        /// </summary>
        public void ApplyPhysics(GameTime gameTime) {
            // These animations freeze physics completely. Animation 182 is the one DoJump starts
            // when levitation begins, so a levitating player does not move here.
            if (sprite.Playing == 129 || sprite.Playing == 182 || sprite.Playing == 183)
                return;
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            Vector2 previousPosition = Position;

            // Defending blocks new acceleration, but the drag below still applies, so a defending
            // player coasts to a stop.
            if (!holdingDefend)
            {
                velocity.X += movement * MoveAcceleration * elapsed;
                velocity.Y += movementy * MoveAcceleration * elapsed;
            }

            float zacceleration;
            float downspeed = 1.0f;
            if (isDashingDown) {
                downspeed = dashdownspeed;
            }

            // For these animations, gravity grows with height: zacceleration is
            // JumpKickGravityAcceleration plus 8 × |PositionZ|. At PositionZ -40 that adds 320,
            // pulling a high player down harder.
            if (sprite.Playing == 108 || sprite.Playing == 130 || sprite.Playing == 187) {
                zacceleration = JumpKickGravityAcceleration + -1.0f * PositionZ * 8f;
            } else {
                zacceleration = GravityAcceleration;
            }

            // The vertical speed clamp runs from -500 (upward) to MaxFallSpeed times downspeed
            // (downward). Dashing down raises both the acceleration and the falling cap.
            velocityZ = MathHelper.Clamp(velocityZ + zacceleration * downspeed * elapsed, -500f, MaxFallSpeed * downspeed);

            // DoJump runs after gravity and can replace velocityZ with the launch curve. It may
            // also clear isOnGround, so the height update below runs on the frame the jump starts.
            velocityZ = DoJump(velocityZ, gameTime);

            // GroundDragFactorPlus is added to the ground drag, so a change to it changes ground
            // friction without touching the base factor.
            if (IsOnGround) {
                velocity.X *= GroundDragFactor + GroundDragFactorPlus;
                velocity.Y *= GroundDragFactor + GroundDragFactorPlus;
            } else {
                velocity.X *= AirDragFactor;
                velocity.Y *= AirDragFactor;
            }

            // Each axis is clamped separately to ±(MaxMoveSpeed + RunSpeed), so diagonal speed can
            // reach about 1.41 times that limit.
            velocity.X = MathHelper.Clamp(velocity.X, -(MaxMoveSpeed + RunSpeed), MaxMoveSpeed + RunSpeed);
            velocity.Y = MathHelper.Clamp(velocity.Y, -(MaxMoveSpeed + RunSpeed), MaxMoveSpeed + RunSpeed);

            // Height changes only while airborne. A grounded player keeps PositionZ unchanged.
            Position += velocity * elapsed;
            if (!IsOnGround)
                PositionZ += velocityZ * elapsed;
            // Rounding to whole pixels happens before collision testing. previousPosition, saved
            // at the start, is the value the move is rolled back to.
            Position = new Vector2((float)Math.Round(Position.X), (float)Math.Round(Position.Y));

            // Under animation 130, crossing the floor pins the player at -5, just above the
            // ground, so Land is not called and the player stays airborne.
            if (PositionZ > 0) {
                if (sprite.Playing == 130) {
                    PositionZ = -5;
                } else
                    Land(elapsed);
            }

            // Ground collisions with bodies are tested only on the ground, but unwalkable areas
            // are tested in the air too. For the listed attack animations, a strike test runs
            // before the position is rolled back, so a blocked attack can still hit.
            if (((IsOnGround && TestCollisions(IsSolidToPlayer)) || TestUnwalkableAreas())) {
                if (sprite.Playing == 113 || sprite.Playing == 133 || sprite.Playing == 178 || sprite.Playing == 122 || sprite.Playing == 128 || sprite.Playing == 130 || sprite.Playing == 198)
                    TestStrikeCollision();
                Position = previousPosition;
                velocity.X = 0;
                velocity.Y = 0;
                if (justlanded) {
                    //this is a hack fix for a jump kick that landed on an object
                    issolidtoobject = false;
                    attemptsolidifyTime = 1f;
                }
            }
            // justlanded lasts only for the frame in which Land set it, so the landing case above
            // is seen once.
            justlanded = false;
            // The cutscene and tutorial triggers fire only for a non-AI player passing the X value
            // at the current trigger index. The index must be inside the list whenever the list is
            // not null.
            if (fightscene.CutSceneTriggerList != null) {
                if (!IsAICharacter && Position.X > fightscene.CutSceneTriggerList [fightscene.CutSceneTriggerNumber]) {
                    fightscene.StartCutScene ();
                }
            }
            if (fightscene.TutorialTriggerXPosList != null) {
                if (!IsAICharacter && Position.X > fightscene.TutorialTriggerXPosList [fightscene.TutorialTriggerNumber]) {
                    fightscene.StartTutorial ();
                }
            }
			// The first non-enemy, non-AI player to reach the save line sets CrossedSaveLine,
			// which keeps this one-shot, and sets ContinueEntryPoint to -1.
			if (Position.X >= fightscene.SaveLine && !fightscene.CrossedSaveLine && !IsEnemy && !IsAICharacter) {
				fightscene.CrossedSaveLine = true;
				Global.ContinueEntryPoint = -1;
            }
        }

        #region Jumping

        /// <summary>
        /// Returns the vertical velocity after jump handling, given the velocity after gravity.
        /// jumpTime measures how long the jump button has been held since take-off, and it is 0
        /// whenever no jump is in progress.
        /// </summary>
        float DoJump(float velocityZ, GameTime gameTime) {
            if (sprite.Playing == 130) { //sliding
                return velocityZ;
            }
            // No jump can start or continue while holding a person. Releasing the button resets
            // jumpTime, so a jump cannot be resumed in mid-air.
            if (jumping && !isHoldingPerson) {
                // A jump starts only from the ground when releaselastbutton is set, and continues
                // while jumpTime is above 0. The jump sound plays only on the take-off frame, when
                // jumpTime is still 0.
                if (((releaselastbutton && IsOnGround) || jumpTime > 0.0f)) {
                    // lastboss with skill above 50 and the special held at take-off marks the jump
                    // as a levitation start. Land clears the mark.
                    if (Type == TaskForceMember.lastboss && skill > 50f && holdingSpecial) //hold special
                        startedLevitate = true;
                    isOnGround = false;
                    if (jumpTime == 0.0f) {
                        PlayJumpSound();
                    }
                    jumpTime += (float)gameTime.ElapsedGameTime.TotalSeconds;
                }
                // The launch speed fades as (1 - (t/MaxJumpTime)^0.05): at 1% of MaxJumpTime the
                // factor is about 0.21, at 50% about 0.03, and at 100% it is 0. Holding the button
                // longer adds little height after the first moments.
                if (0.0f < jumpTime && jumpTime <= MaxJumpTime) {
                    velocityZ = (JumpLaunchVelocity + powerUpJumpPower) * (1.0f - (float)Math.Pow(jumpTime / MaxJumpTime, .05f));
                } else {
                    // When the hold runs past MaxJumpTime, jumpTime returns to 0. The next frame
                    // then fails the ground check above, so the jump ends until the player lands.
                    // A marked levitation above height 50 switches to animation 182 at this point.
                    if (startedLevitate && PositionZ < -50f) {
                        IsLevitating = true;
                        sprite.PlayAnimation(level, fightAnimation, 182);
                    }
                    jumpTime = 0.0f;
                }
            } else {
                // Resetting here means a new jump always starts its curve from t = 0.
                jumpTime = 0.0f;
            }
            return velocityZ;
        }

        /// <summary>
        /// Makes the player solid to players and objects again only if TestSolidifyCollisions finds
        /// no overlap. Otherwise it schedules another attempt through attemptsolidifyTime and
        /// clears the backing field for player solidity.
        /// </summary>
        public void Solidify() {
            if (!TestSolidifyCollisions()) {
                IsSolidToPlayer = true;
                IsSolidToObject = true;
            } else {
                attemptsolidifyTime = 1.0f;
                issolidtoplayer = false;
            }
        }

		/// <summary>
		/// Same as Solidify, except that a failed attempt also clears object solidity, so the
		/// player can pass through objects until a later retry succeeds.
		/// </summary>
		public void SolidifyToObjects() {
			if (!TestSolidifyCollisions()) {
				IsSolidToPlayer = true;
                IsSolidToObject = true;
			} else {
				attemptsolidifyTime = 1.0f;
				issolidtoplayer = false;
                IsSolidToObject = false;
			}
		}


        #endregion

        /// <summary>
        /// Ends a fall. It spawns landing particles, then either grounds the player directly or
        /// first pushes overlapping bodies apart, and finally runs the deferred death and knockdown
        /// checks.
        /// </summary>
        private void Land(float elapsed) {
            startedLevitate = false;
            justlanded = true;
            // 84 is the default landing animation. A slam landing (193) swaps it for 194 in either
            // branch below.
            int currentfloorani = 84;
            // A jump-kick landing spawns four smoke puffs rising around the feet and clears
            // isJumpKicking. Any other landing spawns four dust puffs instead.
            if (isJumpKicking) {
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-10, 0), new Vector2(1f, -5), 3, Color.Gray * MaxJumpTime, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(10, 0), new Vector2(-1f, -5), 3, Color.Gray * MaxJumpTime, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0, 3), new Vector2(0.5f, -5), 3, Color.Gray * 0.4f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0, 3), new Vector2(-0.5f, -5), 3, Color.Gray * 0.4f, 0.4f, 0.4f);
                isJumpKicking = false;
            } else {
                fightscene.reuseParticleFromPool(ParticleType.dust3, position - new Vector2(-10, 0), new Vector2(1f, 2), 3, Color.Gray * 0.2f, 0.4f, 0.1f);
                fightscene.reuseParticleFromPool(ParticleType.dust3, position - new Vector2(10, 0), new Vector2(-1f, 2), 3, Color.Gray * 0.2f, 0.4f, 0.1f);
                fightscene.reuseParticleFromPool(ParticleType.dust3, position + new Vector2(0, 3), new Vector2(0.5f, 2), 3, Color.Gray * MaxJumpTime, 0.4f, 0.1f);
                fightscene.reuseParticleFromPool(ParticleType.dust3, position + new Vector2(0, 3), new Vector2(-0.5f, 2), 3, Color.Gray * MaxJumpTime, 0.4f, 0.1f);
            }
            // Landing in a clear spot: the player is grounded at height 0 and any dash is stopped.
            // A jump-kick landing (187) also shakes the scene and tests the splash attack.
            if (!TestCollisions(IsSolidToPlayer)) {
                positionz = 0.0f;
                isOnGround = true;
                if (sprite.Playing == 187) {
                    fightscene.Shake(3);
                    fightscene.StartSwinging(30.0f, 1.0f);
                    TestSplashAttack();
                }
                if (sprite.Playing == 193) {
                    currentfloorani = 194;
                    LandJumpSlam();
                }
                StopDashing();
                if (!IsDown) {
                    // && binds tighter than ||: the floor animation plays when there is no idle
                    // animation and no movement, or on a slam landing. Otherwise the idle
                    // animation plays. A knocked-down player keeps the current animation.
                    if (idleanimation == 0 && movement == 0.0f || currentfloorani == 194) {
                        sprite.PlayAnimation(level, fightAnimation, currentfloorani);
                    } else {
                        sprite.PlayAnimation(level, fightAnimation, idleanimation);
                    }
                }
            } else {
                // Landing on top of something: this loop repeats until TestCollisions reports no
                // overlap. Each pass asks overlapping people to re-solidify and moves the player
                // one pixel for each overlapping solid object.
                while (TestCollisions(IsSolidToPlayer)) {
                    // Each overlapping living person has its solidity cleared and then re-tested
                    // through its own Solidify.
                    foreach (Person person in fightscene.Persons) {
                        Rectangle cr = CollisionRectangle;
                        if (cr.Intersects(person.CollisionRectangle) && person.IsAlive) {
                            person.IsSolid = false;
                            person.Solidify();
                        }
                    }
                    // An overlap with another player or an AI character makes this player give up
                    // player solidity and retry Solidify. Solidify restores solidity only when
                    // nothing overlaps.
                    foreach (Player otherplayer in fightscene.Players) {
                        if (otherplayer != this) {
                            Rectangle cr = CollisionRectangle;
                            if (cr.Intersects(otherplayer.CollisionRectangle)) {
                                IsSolidToPlayer = false;
                                Solidify();
                            }
                        }
                    }
                    foreach (AICharacter aicharacter in fightscene.AICharacters) {
                        if (aicharacter != this) {
                            Rectangle cr = CollisionRectangle;
                            if (cr.Intersects(aicharacter.CollisionRectangle)) {
                                IsSolidToPlayer = false;
                                Solidify();
                            }
                        }
                    }
                    // Jumpable objects push the player one pixel up the screen and other objects
                    // push one pixel down. Repeated passes slide the player off the object one
                    // pixel at a time.
                    foreach (Object obj in fightscene.Objects) {
                        if (CollisionRectangle.Intersects(obj.CollisionRectangle) && obj.Solid) {
                            if (obj.IsJumpable) {
                                Position -= new Vector2(0, 1);
                            } else
                                Position += new Vector2(0, 1);
                            IsSolidToObject = false;
                            Solidify();
                        }
                    }
                }
                // After separation the player is grounded. This branch plays its chosen animation
                // without the IsDown check or the StopDashing call that the clear-landing branch
                // has.
                positionz = 0.0f;
                isOnGround = true;
                int currentanimation = idleanimation;
                // Here a jump-kick landing uses floor animation 84 instead of idle. A slam landing
                // shakes and swings the scene but does not call LandJumpSlam.
                if (sprite.Playing == 187) { // after a jump kick
                    currentanimation = 84;
                    fightscene.Shake(3);
                    fightscene.StartSwinging(30.0f, 1.0f);
                    TestSplashAttack();
                } else if (sprite.Playing == 193) {
                    currentfloorani = 194;
                    currentanimation = 194;
                    fightscene.Shake(3);
                    fightscene.StartSwinging(30.0f, 1.0f);
                }
                sprite.PlayAnimation(level, fightAnimation, currentanimation);
            }
            TestDeferredDeath();

        }

        /// <summary>
        /// Runs at the end of every landing, so falls and knockdowns decided in mid-air take effect
        /// only once the player reaches the floor.
        /// </summary>
        private void TestDeferredDeath() {
            // felltodeath ends the player at once and skips the knockdown handling below.
            if (felltodeath) {
                isAlive = false;
                Death();
                return;
            }
            // In scene type 55, when CantContinue is set, the player is marked dead with animation
            // 59. The knockdown block below still runs if the player is down.
            if (fightscene.Type == 55 && fightscene.CantContinue) {
                sprite.PlayAnimation(level, fightAnimation, 59);
                isAlive = false;
            }
            // A downed player drops any held object (except lastboss), starts the knockdown and
            // down timers, and stops running. Animation 8 starts only if none of 7, 8, 9 or 59 is
            // already playing.
            if (IsDown) {
                if (isHoldingObject && type != TaskForceMember.lastboss) {
                    DropKO();
                }
                if (sprite.Playing != 7 && sprite.Playing != 8 && sprite.Playing != 9 && sprite.Playing != 59) {
                    sprite.PlayAnimation (level, fightAnimation, 8);
                }
                knockdownTime = 1f;
                downTime = Player.MaxDownTime;
                // With health left, a get-up timer of 2 starts. At zero health, animation 59 plays
                // only when none of the four listed animations is playing.
                if (health > 0) {
                    getupTime = 2.0f;
                } else {
                    if (sprite.Playing != 7 && sprite.Playing != 8 && sprite.Playing != 9 && sprite.Playing != 59) {
                        sprite.PlayAnimation(level, fightAnimation, 59);
                    }
                }
                kodamage = 0;
                isRunning = false;
            }
        }

        /* child class implements this should it so desires */
        public virtual void CollideWithPlayer() {}

        /// <summary>
        /// Returns true as soon as any blocking area is found, and ApplyPhysics then undoes the
        /// move. The checks run in order: progress line, boundaries, unwalkable persons, the
        /// viewport's left, right and bottom edges, then pits. The viewport's top edge is never
        /// tested.
        /// </summary>
        public virtual bool TestUnwalkableAreas() {
            //find out if the player is about to cross the progress line to the right, if so stop them
            if (position.X > fightscene.PlayerProgressLine)
                return true;

            //find out if the player is colliding with out of bounds areas
            foreach (Boundary boundary in fightscene.Boundaries) {
                // Boundaries are tested against the collision rectangle, while the progress line
                // and viewport tests use the position point.
                if (boundary.Intersects(CollisionRectangle)) {
                    return true;
                }
            }

            // Each unwalkable person blocks with its own UnwalkableCollisionRectangle, not its
            // normal collision box.
            foreach (PersonChild1 person in fightscene.UnwalkablePersons) {
                Rectangle r = person.UnwalkableCollisionRectangle;
                if (r.Intersects(CollisionRectangle)) {
                    return true;
                }
            }

            if (position.X < fightscene.ViewportBounds.X) {
                return true;
            }
            if (position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width) {
                return true;
            }
            // Only the bottom of the viewport limits Y here.
            if (position.Y > fightscene.ViewportBounds.Y + fightscene.ViewportBounds.Height) {
                return true;
            }

            //find out if the player is falling into a pit
            if (balance && IsOnGround && !IsKnockedBack) {
                // Pits block only a grounded, balanced player who is not being knocked back. An
                // airborne or knocked-back player can still enter a pit.
                foreach (Trap thestep in fightscene.Pits) {
                    if (CollisionRectangle.Intersects(thestep.CollisionRectangle)) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks only the unwalkable persons' rectangles, the same test TestUnwalkableAreas makes,
        /// without the boundary, viewport or pit checks.
        /// </summary>
        public bool TestVanCollisions() {
            foreach (PersonChild1 car in fightscene.UnwalkablePersons) {
                if (car.UnwalkableCollisionRectangle.Intersects(CollisionRectangle)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the current collision rectangle overlaps something that blocks this
        /// player. Some overlaps also have side effects: charge hits, dash strikes, freeing a
        /// captured person, and the CollideWithPlayer hook. testotherplayers turns the player and
        /// AI checks on or off.
        /// </summary>
        public bool TestCollisions(bool testotherplayers) {
            // During cutscenes, tutorials or when IgnoreCollisions is set, nothing blocks, so
            // ApplyPhysics and Land never roll back or push.
            if (playerControl == PlayerControlState.cutscene || playerControl == PlayerControlState.tutorial || IgnoreCollisions)
                return false;
            int strengthaddition;
            // Animation 131 skips all player and person checks and only counts calls. After 16
            // counted calls the dash is ended and idle plays. Solid objects are still tested
            // below.
            if (sprite.Playing != 131) {
                // AnimationIsDash for the current animation decides the rules: 0 tests other
                // players and AI, 1 skips them but people still block, and above 1 strikes people
                // instead of being blocked by them.
                if (testotherplayers && fightAnimation.AnimationIsDash [sprite.Playing] == 0) {
                    foreach (Player otherplayer in fightscene.Players) {
                        if (otherplayer == this) {
                            continue;
                        }
                        if (otherplayer.IsAlive) {
                            Rectangle cr = CollisionRectangle;
                            if (cr.Intersects(otherplayer.CollisionRectangle)) {
                                CollideWithPlayer();
                                return true;
                            }
                        }
                    }
                    // AI characters block only a non-enemy player, and only when they are alive
                    // and solid to players. A running punch by robotunicorn or ogrady also deals
                    // charge damage, and the method returns true either way.
                    if (!IsEnemy) {
                        foreach (AICharacter otheraicharacter in fightscene.AICharacters) {
                            if (otheraicharacter == this) {
                                continue;
                            }
                            if (otheraicharacter.IsAlive && otheraicharacter.IsSolidToPlayer) {
                                Rectangle cr = CollisionRectangle;
                                if (cr.Intersects(otheraicharacter.CollisionRectangle)) {
                                    if (sprite.Playing == 19) {//running punch
                                        if (type == TaskForceMember.robotunicorn || type == TaskForceMember.ogrady) {
                                            otheraicharacter.Hit(GetCharacterStrikeDamage(StrikeMethod.charge, 0), false, null, this, 3, false, true, false);
                                        }
                                    }
                                    return true;
                                }                          
                            }
                        }
                    }
                }
                // People count only when they overlap, are alert, alive and standing at height 0,
                // so someone in the air never blocks or takes a dash strike.
                foreach (Person person in fightscene.Persons) {
                    Rectangle cr = CollisionRectangle;
                    if (cr.Intersects(person.CollisionRectangle) && person.IsAlert && person.IsAlive && person.PositionZ == 0f) {
                        // A dash strike uses the damage, knockdown factor and strike method of the
                        // current animation. It never blocks movement, so the dashing player
                        // passes through.
                        if (fightAnimation.AnimationIsDash [sprite.Playing] > 1) {
                            //dashing
                            if (!person.IsDown && person.IsEnemy && person.DashStrikeAllowed [(int)logicalgamerindex]) {
                                strengthaddition = GetCharacterStrikeDamage((StrikeMethod)sprite.Animation.StrikeMethods [sprite.Playing], 0);
                                person.Hit(this, null, null, strengthaddition, .1f, sprite.Animation.AnimationKnockDownFactor [sprite.Playing], false, (int)sprite.Animation.StrikeMethods [sprite.Playing]);
                                // Clearing DashStrikeAllowed for this player's index stops the
                                // same dash from hitting the same person on every frame of the
                                // overlap.
                                person.DashStrikeAllowed [(int)logicalgamerindex] = false;
                            }
                        } else {
                            // A solid, standing person blocks only a non-enemy player. A captured
                            // person blocks any player, is freed by the contact, and still blocks
                            // for this call.
                            if ((person.IsSolid && !person.IsDown && !IsEnemy) || person.CurrentState == PersonState.captured) {
                                if (person.CurrentState == PersonState.captured) {
                                    person.Free();
                                } else {
                                    if (person.IsEnemy && sprite.Playing == 19) {//running punch
                                        if (type == TaskForceMember.robotunicorn || type == TaskForceMember.ogrady) {
                                            person.Hit(this, null, null, GetCharacterStrikeDamage(StrikeMethod.charge, 0), .2f, 3, true, 69);
                                        }
                                    }
                                }
                                return true;
                            }
                        }
                    }
                }
            } else {
                runningkickloopcounter++;
                if (runningkickloopcounter > 15) {
                    //in case the charging dash isnt hitting anything
                    runningkickloopcounter = 0;
                    isRunning = false;
                    StopDashing();
                    sprite.PlayAnimation(level, fightAnimation, idleanimation);
                }
            }
            // Solid objects are checked last and only while issolidtoobject is set. ApplyPhysics
            // clears that flag after a landing on an object so the player can move off it.
            if (issolidtoobject) {
                foreach (Object obj in fightscene.Objects) {
                    if (CollisionRectangle.Intersects(obj.CollisionRectangle) && obj.Solid) {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
