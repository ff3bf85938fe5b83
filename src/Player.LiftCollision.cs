/*
 * Player actions that hinge on overlap tests against the fight scene: lifting, entering doors,
 * using interactive objects, stomping downed enemies and checking whether the player may become
 * solid. It also revives a player through Continue and AdvanceReviveProgress, and cycles the
 * character and HUD choice on a 300 ms repeat delay. It chooses a sound volume and pan from how
 * many players are alive, runs gamepad vibration, and draws the sprite with its icon, revive
 * prompt and defuse bar. Most methods read the shared fightscene lists (Objects, Persons,
 * AICharacters, Players) and write only this player's animation and state fields.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Player
    {
        /// <summary>
        /// The member order sets the column on ButtonSheet, since Draw uses
        /// (int)CurrentReviveButton * 20 as the source x: a=0, b=20, x=40, y=60.
        /// </summary>
        enum revivebuttons { a, b, x, y };

        /// <summary>
        /// Walks the scene objects and acts on the first free, active object whose LiftRectangle
        /// overlaps this player. Branches are tried in a fixed order: blunt, knife, gun, enterable
        /// door, interactive object, then plain lift. It returns true once a branch acts. An
        /// overlapping object that fits no branch, such as a locked door, is passed over and the
        /// search goes on to the next object.
        /// </summary>
        public bool TestLiftCollision()
        {
            foreach (Object o in fightscene.Objects)
            {
                // Objects already held by a person or a player, and inactive objects, are never
                // picked up or used.
                if (!o.IsHeldByPerson && !o.IsHeldByPlayer && o.IsActive)
                {
                    if (o.IsLiftable || o.IsDoor || o.PlayerCanInteractWith)
                    {
                        if (CollisionRectangle.Intersects(o.LiftRectangle))
                        {
                            // Each weapon branch swaps the idle, walk, run, jump and talk
                            // animations for held-weapon ones. The object is attached with offset
                            // (0, -5), and both liftedobject and isHoldingObject are set so the
                            // rest of Player sees the carry.
                            if (o.IsBlunt)
                            {
                                sprite.PlayAnimation(level, fightAnimation, liftbluntanimation);
                                idleanimation = 22;
                                walkanimation = 22;
                                runanimation = 22;
                                jumpanimation = 22;
                                talkanimation = 116;
                                o.PlayerHold(this, 0, -5);
                                liftedobject = o;
                                isHoldingObject = true;
                                return true;
                            }
                            if (o.IsKnife)
                            {
                                sprite.PlayAnimation(level, fightAnimation, liftknifeanimation);
                                idleanimation = holdknifeanimation;
                                walkanimation = holdknifeanimation;
                                runanimation = holdknifeanimation;
                                jumpanimation = holdknifeanimation;
                                talkanimation = talkknifeanimation;
                                o.PlayerHold(this, 0, -5);
                                liftedobject = o;
                                isHoldingObject = true;
                                return true;
                            }
                            // Gun pickup plays one animation and leaves the movement animations as
                            // they are, unlike the blunt and knife branches.
                            if (o.IsGun)
                            {
                                sprite.PlayAnimation(level, fightAnimation, 107);
                                o.PlayerHold(this, 0, -5);
                                liftedobject = o;
                                isHoldingObject = true;
                                return true;
                            }

                            // StartMeditating sets idleanimation to 148, so a player who is
                            // meditating or defusing cannot go through a door. The IsFading check
                            // keeps a second door from starting a fade while one is already
                            // running.
                            if (o.PlayerCanEnterDoor && !o.DoorIsLocked && !fightscene.IsFading && idleanimation != 148)
                            {
                                sprite.PlayAnimation(level, fightAnimation, 114);
                                o.OpenDoorToEnter();
                                // PointsToLevel -2 and -1 are special targets. Any other value is
                                // a level number, and it is stored on the scene together with its
                                // entry point before the fade-out starts.
                                if (o.PointsToLevel == -2)
                                {
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.NextArcadeLevel);
                                }
                                else if (o.PointsToLevel == -1)
                                {
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.LevelComplete);
                                    // Only in scene type 162 does finishing through a door also
                                    // call LevelComplete, with argument 4. The boss variant below
                                    // passes 5.
                                    if (fightscene.Type == 162)
                                    {
                                        fightscene.LevelComplete(4);
                                    }
                                }
                                else
                                {
                                    fightscene.NextLevel = o.PointsToLevel;
                                    fightscene.EntryPoint = o.PointsToLevelEntryPoint;
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.NextLevel);
                                }
                                return true;
                            }

                            // The branch returns true even while CantInteract is set, so the
                            // button press is used up without doing anything.
                            if (o.PlayerCanInteractWith)
                            {
                                if (!CantInteract)
                                {
                                    // Type 284 objects start a defuse, and only one player at a
                                    // time may defuse. If any player in the scene, this one
                                    // included, already has DownDefusing set, nothing starts.
                                    if (o.Type == 284)
                                    {
                                        bool CanDefuse = true;
                                        foreach (Player p in fightscene.Players)
                                        {
                                            if (p.DownDefusing)
                                            {
                                                CanDefuse = false;
                                            }
                                        }
                                        if (CanDefuse)
                                        {
                                            DownDefusing = true;
                                            StartMeditating();
                                        }
                                    }
                                    else
                                    {
                                        o.InteractWithObject(playerindex);
                                        // Setting cantinteractTime to 1 makes the interaction a
                                        // single hit, not one that repeats every frame while the
                                        // overlap lasts.
                                        cantinteractTime = 1;
                                        sprite.PlayAnimation(level, fightAnimation, 114);
                                    }
                                }
                                return true;
                            }
                            // The plain lift is the fallback for liftable objects that are not
                            // doors. A kid-type player can never lift these.
                            if (type != TaskForceMember.kid && !o.IsDoor)
                            {
                                sprite.PlayAnimation(level, fightAnimation, 11);
                                idleanimation = 12;
                                talkanimation = 115;
                                walkanimation = 13;
                                runanimation = 13;
                                jumpanimation = 12;
                                o.PlayerHold(this, 0, -5);
                                liftedobject = o;
                                isHoldingObject = true;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A reduced TestLiftCollision for the last boss. It handles only enterable doors and
        /// interactive objects, so nothing can be lifted. It also has no meditation check on door
        /// entry, and a level completed in scene type 162 passes 5 to LevelComplete.
        /// </summary>
        public bool TestLiftCollisionLastBoss()
        {
            foreach (Object o in fightscene.Objects)
            {
                if (!o.IsHeldByPerson && !o.IsHeldByPlayer && o.IsActive)
                {
                    if (o.IsLiftable || o.IsDoor || o.PlayerCanInteractWith)
                    {
                        if (CollisionRectangle.Intersects(o.LiftRectangle))
                        {
                            if (o.PlayerCanEnterDoor && !o.DoorIsLocked && !fightscene.IsFading)
                            {
                                sprite.PlayAnimation(level, fightAnimation, 114);
                                o.OpenDoorToEnter();
                                if (o.PointsToLevel == -2)
                                {
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.NextArcadeLevel);
                                }
                                else if (o.PointsToLevel == -1)
                                {
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.LevelComplete);
                                    if (fightscene.Type == 162)
                                    {
                                        fightscene.LevelComplete(5);
                                    }
                                }
                                else
                                {
                                    fightscene.NextLevel = o.PointsToLevel;
                                    fightscene.EntryPoint = o.PointsToLevelEntryPoint;
                                    fightscene.StartFightSceneFadeOut(FadeOutCases.NextLevel);
                                }
                                return true;
                            }

                            if (o.PlayerCanInteractWith)
                            {
                                if (!CantInteract)
                                {
                                    if (o.Type == 284)
                                    {
                                        bool CanDefuse = true;
                                        foreach (Player p in fightscene.Players)
                                        {
                                            if (p.DownDefusing)
                                            {
                                                CanDefuse = false;
                                            }
                                        }
                                        if (CanDefuse)
                                        {
                                            DownDefusing = true;
                                            StartMeditating();
                                        }
                                    }
                                    else
                                    {
                                        o.InteractWithObject(playerindex);
                                        cantinteractTime = 1;
                                        sprite.PlayAnimation(level, fightAnimation, 114);
                                    }
                                }
                                return true;
                            }

                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stomp animation number it started, or 0 if no target overlaps
        /// StompRectangle, so callers can use the result both as a flag and as the animation.
        /// Persons are checked before AICharacters, and the first match wins. A target is stomped
        /// upward when the player's Y is larger, meaning the player stands lower on screen. For
        /// example, a player at Y 300 and a target at Y 280 give stompupanimation.
        /// </summary>
        public int TestStompCollision()
        {
            for (int j = 0; j < fightscene.Persons.Count; j++)
            {
                // Persons must be downed, alive and alert enemies, and not in the waitforrange
                // state.
                if (fightscene.Persons[j].IsEnemy && fightscene.Persons[j].IsDown && fightscene.Persons[j].IsAlive && fightscene.Persons[j].IsAlert && fightscene.Persons[j].CurrentState != PersonState.waitforrange)
                {
                    if (StompRectangle.Intersects(fightscene.Persons[j].CollisionRectangle))
                    {
                        if (Position.Y > fightscene.Persons[j].Position.Y)
                        {
                            sprite.PlayAnimation(level, fightAnimation, stompupanimation);
                            return stompupanimation;
                        }
                        else
                        {
                            sprite.PlayAnimation(level, fightAnimation, stompdownanimation);
                            return stompdownanimation;
                        }
                    }
                }
            }
            for (int j = 0; j < fightscene.AICharacters.Count; j++)
            {
                // AI characters have no alert or state test, but invincible ones are skipped.
                if (fightscene.AICharacters[j].IsEnemy && fightscene.AICharacters[j].IsDown && fightscene.AICharacters[j].IsAlive && !fightscene.AICharacters[j].isInvincible)
                {
                    if (StompRectangle.Intersects(fightscene.AICharacters[j].CollisionRectangle))
                    {
                        if (Position.Y > fightscene.AICharacters[j].Position.Y)
                        {
                            sprite.PlayAnimation(level, fightAnimation, stompupanimation);
                            return stompupanimation;
                        }
                        else
                        {
                            sprite.PlayAnimation(level, fightAnimation, stompdownanimation);
                            return stompdownanimation;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns true when this player's CollisionRectangle overlaps another player, a living AI
        /// character (checked only when this player is not an enemy), or an object whose Solid flag
        /// is set. Non-solid objects never block.
        /// </summary>
        public bool TestSolidifyCollisions()
        {
            for (int i = 0; i < fightscene.Players.Count; i++)
            {
                if (fightscene.Players[i] != this)
                {
                    if (CollisionRectangle.Intersects(fightscene.Players[i].CollisionRectangle))
                    {
                        return true;
                    }
                }
            }
            if (!IsEnemy)
            {
                for (int i = 0; i < fightscene.AICharacters.Count; i++)
                {
                    if (fightscene.AICharacters[i] != this && fightscene.AICharacters[i].IsAlive)
                    {
                        if (CollisionRectangle.Intersects(fightscene.AICharacters[i].CollisionRectangle))
                        {
                            return true;
                        }
                    }
                }
            }
            for (int i = 0; i < fightscene.Objects.Count; i++)
            {
                if (CollisionRectangle.Intersects(fightscene.Objects[i].CollisionRectangle))
                {
                    if (fightscene.Objects[i].Solid)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Brings this player back into play. If the scene forbids continues, nothing changes at
        /// all. Otherwise the down state is cleared and the player is marked active globally. The
        /// full revive, with reset stats, placement, health and enemy retargeting, happens only for
        /// a dead player outside cutscene or tutorial control.
        /// </summary>
        public void Continue(int starthealth)
        {
            if (fightscene.CantContinue)
            {
                return;
            }
            downTime = 0;
            isDown = false;
            Global.playerisactive[(int)logicalgamerindex] = true;
            if (!isAlive && playerControl != PlayerControlState.cutscene && playerControl != PlayerControlState.tutorial)
            {
                CanBeRevived = false;
                if (isHoldingObject)
                {
                    // A held object of Type 47 is flagged for destruction and released on revive.
                    // Other held objects keep isHoldingObject set.
                    if (holdingthisobject.Type == 47)
                    {
                        holdingthisobject.Destroy = true;
                        isHoldingObject = false;
                    }
                }
                // DefineCharacteristics and ResetCharacterAnimation run before placement, so the
                // jump or landing animation chosen below is not overwritten by the reset.
                DefineCharacteristics(type);
                ResetCharacterAnimation();
                isActive = true;
                // A player outside the viewport's horizontal span, or on the first start of a
                // level (Deactivate sets this flag), drops in. They are placed 100 px right of the
                // viewport's left edge, vertically halfway between Boundaries[0].y and
                // Boundaries[1].y. They start at z = -150 and fall at MaxFallSpeed. For example,
                // boundaries at y 200 and 400 put the player at Y 300.
                if (position.X < fightscene.ViewportBounds.X || position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width || firststartoflevel)
                {
                    position.X = (fightscene.ViewportBounds.X + 100);
                    position.Y = (fightscene.Boundaries[0].y + fightscene.Boundaries[1].y) / 2;
                    positionz = -150;
                    sprite.PlayAnimation(level, fightAnimation, jumpanimation);
                    velocityZ = MaxFallSpeed;
                }
                else
                {
                    sprite.PlayAnimation(level, fightAnimation, 10);
                    jumping = false;
                }
                fightscene.UpdateLivePlayerList();
                firststartoflevel = false;
                // A value of -1 skips the health and skill assignment. Any other value is capped
                // at MaxHealth, so 150 with a MaxHealth of 100 gives 100, and skill is reset to 0.
                if (starthealth != -1)
                {
                    if (starthealth < MaxHealth) health = starthealth; else health = MaxHealth;
                    skill = 0;
                }
                // Reviving a player while the scene is in its failed state also lets the scene
                // continue. Enemy targets are chosen again last, so the revived player can be
                // picked.
                if (fightscene.IsFailed)
                {
                    fightscene.Continue();
                }
                fightscene.ChooseEnemyTargets();
            }
        }

        /// <summary>
        /// Moves to the next character when the 300 ms repeat delay has run out. Otherwise it only
        /// counts the delay down by this frame's elapsed milliseconds, so holding the input steps
        /// once every 300 ms. The chosen type is written to both Global.playercharacter and
        /// GameConditions[34].
        /// </summary>
        public void CharacterAdvance(GameTime gameTime)
        {
            if (characterselectdelaytimer <= 0)
            {
                characterselectdelaytimer = 300;
                // In HIZBOLLIAMODE the cycle runs from greenmohamed through alhazardous and takes
                // no notice of unlocks.
                if (Global.HIZBOLLIAMODE)
                {
                    if (type == TaskForceMember.alhazardous)
                    {
                        type = TaskForceMember.greenmohamed;
                    }
                    else
                    {
                        type++;
                    }
                }
                else
                {
                    if (type == TaskForceMember.alhazardous)
                    {
                        type = TaskForceMember.drkarate;
                    }
                    else
                    {
                        type++;
                    }
                    // Stepping goes on, with wraparound, until it reaches a type whose
                    // CharactersUnlocked entry is nonzero, so locked characters are skipped. The
                    // loop ends only when such an entry is found.
                    while (Global.playerglobals[(int)logicalgamerindex].CharactersUnlocked[(int)type] == 0)
                    {
                        if (type == TaskForceMember.alhazardous)
                        {
                            type = TaskForceMember.drkarate;
                        }
                        else
                        {
                            type++;
                        }
                    }
                }
                Global.playercharacter[(int)logicalgamerindex] = (int)type;
                Global.playerglobals[logicalGamerIndex].GameConditions[34] = (int)type;
            }
            else
            {
                characterselectdelaytimer -= gameTime.ElapsedGameTime.Milliseconds;
            }
        }

        /// <summary>
        /// The mirror of CharacterAdvance, stepping backward under the same 300 ms delay. In the
        /// normal mode, stepping back from drkarate wraps to wolfman, and locked types are skipped
        /// in the same way.
        /// </summary>
        public void CharacterBack(GameTime gameTime)
        {
            if (characterselectdelaytimer <= 0)
            {
                characterselectdelaytimer = 300;
                if (Global.HIZBOLLIAMODE)
                {
                    if (type == TaskForceMember.greenmohamed)
                    {
                        type = TaskForceMember.alhazardous;
                    }
                    else
                    {
                        type--;
                    }
                }
                else
                {
                    if (type == TaskForceMember.drkarate)
                    {
                        type = TaskForceMember.wolfman;
                    }
                    else
                    {
                        type--;
                    }
                    while (Global.playerglobals[(int)logicalgamerindex].CharactersUnlocked[(int)type] == 0)
                    {
                        if (type == TaskForceMember.drkarate)
                        {
                            type = TaskForceMember.wolfman;
                        }
                        else
                        {
                            type--;
                        }
                    }
                }
                Global.playercharacter[(int)logicalgamerindex] = (int)type;
                Global.playerglobals[logicalGamerIndex].GameConditions[34] = (int)type;
            }
            else
            {
                characterselectdelaytimer -= gameTime.ElapsedGameTime.Milliseconds;
            }
        }

        /// <summary>
        /// Toggles HudNumber between 0 and 1 under the same 300 ms repeat delay as the character
        /// selection.
        /// </summary>
        public void SwitchHUD(GameTime gameTime)
        {
            if (hudselectdelaytimer <= 0)
            {
                hudselectdelaytimer = 300;
                Global.playerglobals[(int)logicalgamerindex].HudNumber++;
                if (Global.playerglobals[(int)logicalgamerindex].HudNumber > 1)
                {
                    Global.playerglobals[(int)logicalgamerindex].HudNumber = 0;
                }
            }
            else
            {
                hudselectdelaytimer -= gameTime.ElapsedGameTime.Milliseconds;
            }
        }

        public void LevelComplete()
        {
            balance = true;
        }

        /// <summary>
        /// Leaves firststartoflevel set, so the next Continue drops the player in from above rather
        /// than reviving them in place.
        /// </summary>
        public void Deactivate()
        {
            isAlive = false;
            isActive = false;
            firststartoflevel = true;
            drawHud = false;
        }

        public void UnplugController()
        {
        }

        /// <summary>
        /// Clears this player's vibration state and zeroes both motors on the gamepad mapped from
        /// logicalgamerindex.
        /// </summary>
        public void StopVibration()
        {
            VibrationOn = false;
            VibrationTimeInMilliseconds = 0;
            GamePad.SetVibration(LogicalGamer.GetPlayerIndex(logicalgamerindex), 0, 0);
        }

        /// <summary>
        /// Vibration is skipped when it is turned off globally, while either pause menu is showing,
        /// or during a scene fade. VibrationTimeInMilliseconds records how long the motors should
        /// run.
        /// </summary>
        public void StartVibration(int vibrationtime, Single leftmotor, Single rightmotor)
        {
            if (Global.VibrationOn && !Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing && !fightscene.IsFading)
            {
                VibrationOn = true;
                VibrationTimeInMilliseconds = vibrationtime;
                GamePad.SetVibration(LogicalGamer.GetPlayerIndex(logicalgamerindex), leftmotor, rightmotor);
            }
        }
        /// <summary>
        /// Lowers sound volume as more players are alive, by 0.1 per extra living player in scene
        /// types 5, 116 and 139 and by 0.2 per extra player in other scenes. For example, three
        /// living players give 0.8 in those scene types and 0.6 elsewhere.
        /// </summary>
        public float MultiPlayerSoundSuppressionFactor()
        {
            float F = 1.0f;
            int livingPlayers = 0;
            foreach (Player p in this.FightScene.Players)
            {
                if (p.IsAlive) { livingPlayers++; }
            }
            if (this.FightScene.Type == 5 || this.FightScene.Type == 116 || this.FightScene.Type == 139)
            {
                F = 1.0f - ((livingPlayers - 1) * 0.1f);
            }
            else
            {
                F = 1.0f - ((livingPlayers - 1) * 0.2f);
            }

            return F;
        }

        /// <summary>
        /// Chooses a stereo pan from this player's position among the living players in the Players
        /// list. livingPlayers starts at 1 and counts the living players listed before this one.
        /// The first gets -0.5, the second 0.5, the third -1.0, and any later player 1.0. For
        /// example, if players 0 and 2 are alive, player 2 counts as second and gets 0.5.
        /// </summary>
        public float PlayerSoundPan()
        {
            float F = 0.0f;
            int livingPlayers = 1;
            foreach (Player p in this.FightScene.Players)
            {
                if (p.IsAlive)
                {
                    if (this == p) { break; }
                    livingPlayers++;
                }
            }
            if (livingPlayers == 1)
            {
                F = -0.5f;
            }
            else if (livingPlayers == 2)
            {
                F = 0.5f;
            }
            else if (livingPlayers == 3)
            {
                F = -1.0f;
            }
            else
            {
                F = 1.0f;
            }

            return F;
        }

        /// <summary>
        /// Runs the sound or effect tied to an animation event code. Code 1 plays a hit sound and
        /// extends the combo chain. Code 2 plays a louder effect scaled by the multiplayer factor
        /// and pan, shakes the scene by 5 and runs the left motor for 333 ms. Codes 3 and 4 play
        /// sounds, and code 5 spawns a faint dust particle 3 px above the player. Any other code
        /// does nothing.
        /// </summary>
        public void PlayAnimationSound(int number)
        {
            switch (number)
            {
                case 1:
                    PlayHitSound();
                    AddToComboChain();
                    break;
                case 2:
                    Global.ScreenManager.PlaySound(Global.ScreenManager.backbreakersound, 0.5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0, PlayerSoundPan(), false, false, false, false);
                    fightscene.Shake(5);
                    StartVibration(333, 1f, 0f);
                    break;
                case 3:
                    PlayBaseballSound();
                    break;
                case 4:
                    PlaySwooshSound();
                    break;
                case 5:
                    fightscene.reuseParticleFromPool(ParticleType.dust3, position - new Vector2(0, 3), new Vector2(1, -1), 3, Color.White * 0.5f, 0.4f, 0.4f);
                    break;
            }
        }

        /// <summary>
        /// Keeps the global enemy life bar setting equal to this player's icon flag, so both switch
        /// on and off together.
        /// </summary>
        private void TogglePlayerIndicatorIcon()
        {
            if (showplayericon)
            {
                showplayericon = false;
                Global.ShowEnemyLifeBars = false;
            }
            else
            {
                showplayericon = true;
                Global.ShowEnemyLifeBars = true;
            }
        }

        /// <summary>
        /// Uses idleanimation 148 to mark the meditation and defuse pose, which TestLiftCollision
        /// checks before door entry. Velocity is zeroed so the player stops at once.
        /// </summary>
        public void StartMeditating()
        {
            idleanimation = 148;
            sprite.PlayAnimation(level, fightAnimation, idleanimation);
            velocity.X = 0;
            velocity.Y = 0;
        }

        public void Bow()
        {
            sprite.PlayAnimation(level, fightAnimation, 191);
        }

        /// <summary>
        /// Ends a dash by clearing both dash flags and horizontal speed. Any living, solid Person
        /// still overlapping the player is made non-solid before the player turns solid again.
        /// </summary>
        private void StopDashing()
        {
            isDashingDown = false;
            isDashing = false;
            velocity.X = 0;
            for (int i = 0; i < fightscene.Persons.Count; i++)
            {
                if (CollisionRectangle.Intersects(fightscene.Persons[i].CollisionRectangle))
                {
                    if (fightscene.Persons[i].IsAlive && fightscene.Persons[i].IsSolid)
                    {
                        fightscene.Persons[i].Desolidify();
                    }
                }
            }
            Solidify();
        }

        /// <summary>
        /// Makes the first living, alert Person whose ProximityRectangle overlaps this player
        /// perform an evade jump away from it. It returns true when this happens.
        /// </summary>
        public bool WarnProximity()
        {
            for (int j = 0; j < fightscene.Persons.Count; j++)
            {
                if (CollisionRectangle.Intersects(fightscene.Persons[j].ProximityRectangle))
                {
                    if (fightscene.Persons[j].IsAlive && fightscene.Persons[j].IsAlert)
                    {
                        fightscene.Persons[j].EvadeJump(this);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the prompt timer to 2, which Draw uses to animate the prompt back in. The new
        /// button is x when GetRandom returns less than 50 and y otherwise. The a and b buttons are
        /// never chosen here.
        /// </summary>
        public void ChangeReviveButton()
        {
            ReviveButtonTimer = 2;
            int rand = fightscene.GetRandom();
            if (rand < 50)
            {
                CurrentReviveButton = revivebuttons.x;
            }
            else
            {
                CurrentReviveButton = revivebuttons.y;
            }
        }

        /// <summary>
        /// Called on the downed player with the player doing the revive. Each push adds one, and
        /// once the count passes RevivingPlayer.RevivePushesNeeded the reviver's skill is turned
        /// into health. That value is truncated and raised to at least 10 (for example, skill 7.6
        /// gives 10 and skill 40 gives 40), and the reviver's skill is spent. A new prompt button
        /// is chosen after every push, including the one that revives.
        /// </summary>
        public void AdvanceReviveProgress(Player RevivingPlayer)
        {
            ReviveButtonProgess++;
            if (ReviveButtonProgess > RevivingPlayer.RevivePushesNeeded)
            {
                int OnDeathHealth = (int)RevivingPlayer.skill;
                RevivingPlayer.skill = 0;
                if (OnDeathHealth < 10)
                {
                    OnDeathHealth = 10;
                }
                Continue(OnDeathHealth);
            }
            ChangeReviveButton();
        }

        /// <summary>
        /// Only when JustBlocked is clear do the message, the 3 skill points and the 0.5 s block
        /// time happen, so repeated blocks do not keep adding skill.
        /// </summary>
        public void Block()
        {
            if (!JustBlocked)
            {
                ShowBlockedMessage();
                AddSkill(3);
                blockTime = 0.5f;
            }
        }

        public void Duck()
        {
            if (!JustBlocked)
            {
                ShowDuckedMessage();
                AddSkill(3);
                blockTime = 0.5f;
            }
        }

        /// <summary>
        /// The message is placed one animation frame height above the player's position, roughly
        /// over their head.
        /// </summary>
        public void ShowBlockedMessage()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.blockblow, 0.5f * Global.SoundEffectsVolume, 0, 0f, false, false, false, false);
            fightscene.AddPlayerBlockedMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
        }

        public void ShowDuckedMessage()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.blockblow, 0.5f * Global.SoundEffectsVolume, 0, 0f, false, false, false, false);
            fightscene.AddPlayerDuckedMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
        }

        /// <summary>
        /// Draw the character.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Inactive players draw nothing, including their icon and prompts.
            if (isActive)
            {
                // Calculate tint color for flashing or for flicking off
                if (!Global.ScreenManager.PauseMenuShowing && !Global.ScreenManager.DojoPauseShowing) // Don't update colors when in the menu
                {
                    // Being hit or hurt by a trap cycles through the four colours of row 0 of
                    // flashColors at 20 steps per second. Other flashing uses row flashType at 15
                    // steps per second. For example, 1.3 s of game time with flashTime 0 gives
                    // timer 26 and index 26 % 4 = 2.
                    if (sprite.Playing == hitanimationnumber || IsHurtByTrap)
                    {
                        float timer = ((float)gameTime.TotalGameTime.TotalSeconds + flashTime / 6) * 20;
                        int index1 = (int)timer % 4;

                        currentPlayerColor = flashColors[0, index1];
                    }
                    else if (IsFlashing)
                    {
                        float timer = ((float)gameTime.TotalGameTime.TotalSeconds + flashTime / 6) * 15;
                        int index2 = (int)timer % 4;
                        currentPlayerColor = flashColors[flashType, index2];
                    }
                    else
                    {
                        currentPlayerColor = PlayerTint;
                    }
                }

                // PositionZ is added to Y, so height off the ground moves the sprite on screen,
                // while depth below still comes from ground Y.
                Vector2 pos = new Vector2(Position.X, Position.Y + PositionZ);


                // Legs are replaced only when speed on either axis is above 0.02 and the current
                // animation allows it. The 0.04 timer keeps them replaced briefly after that, and
                // while it stays above zero the else-if chain leaves replacelegs true.
                if (Math.Abs(Velocity.X) - 0.02f > 0 ||
                    Math.Abs(Velocity.Y) - 0.02f > 0)
                {
                    if (fightAnimation.AnimationReplaceLegs[sprite.Playing])
                    {
                        replacelegs = true;
                        StartReplaceLegTimer = 0.04f;
                    }
                }
                if (IsHeldByPerson)
                {
                    replacelegs = true;
                    StartReplaceLegTimer = 0.04f;
                }
                else if(StartReplaceLegTimer > 0)
                {
                    replacelegs = true;
                }
                else
                {
                    replacelegs = false;
                }
                float depth;
                // While freezeframe is set, the player is sorted relative to the holder. The
                // holder's Y plus the layer offset for the holder's current animation and frame
                // gives the depth.
                if (freezeframe > -1)
                {
                    depth = heldby.Position.Y + Global.AnimationManager.ObjectLayerOffsetArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];
                }
                else
                {
                    depth = Position.Y + falldepthoffset;
                }
                sprite.Draw(gameTime, spriteBatch, pos, flip, currentPlayerColor, fightAnimation.AnimationQualities[1][sprite.Playing], depth, freezeframe, replacelegs, leglevel);
                if (ShowPlayerIconTimer > 0 || showplayericon)
                {
                    // The 7x7 player icon is drawn 50 px above the feet in this player's colour.
                    // Its depth is raised by 9999 so it draws in front of the sprite.
                    spriteBatch.Draw(Global.ScreenManager.ObjectSheet[2], pos - new Vector2(0, 50), new Rectangle(404, 896, 7, 7), PlayerIconColors[(int)logicalgamerindex], 0, new Vector2(3, 7), 1, SpriteEffects.None, depth + 9999);
                }
                if (Revivable)
                {
                    // As ReviveButtonTimer goes from 2 to 0, the prompt rises from the feet to 45
                    // px up and fades from invisible to opaque. Its source column comes from the
                    // revivebuttons enum.
                    spriteBatch.Draw(Global.ScreenManager.ButtonSheet, pos - new Vector2(0, 45 * (2 - ReviveButtonTimer) / 2), new Rectangle((int)CurrentReviveButton * 20, 0, 20, 20), Color.White * ((2 - ReviveButtonTimer) / 2), 0, new Vector2(10, 20), 1, SpriteEffects.None, 9999);
                }
                if (DownDefusing)
                {
                    // The defuse bar sits 24 px left of and 70 px above the player. A yellow 50x8
                    // border is drawn at depth 9997, a grey 48x6 track at 9998 and the red fill at
                    // 9999, so the fill is always on top.
                    Vector2 ButtonPosition = new Vector2(position.X - 12 * 2, position.Y - 35 * 2);
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)ButtonPosition.X - 1, (int)ButtonPosition.Y - 1, 25 * 2, 4 * 2), new Rectangle(1, 0, 1, 1), new Color(255, 255, 0, 255), 0, new Vector2(0, 0), SpriteEffects.None, 9997);
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)ButtonPosition.X, (int)ButtonPosition.Y, 24 * 2, 3 * 2), new Rectangle(1, 0, 1, 1), new Color(119, 136, 153, 255), 0, new Vector2(0, 0), SpriteEffects.None, 9998);

                    // The fill grows as DefuseButtonTimer falls toward zero. For example, a timer
                    // of 25 out of a maximum of 100 gives 0.75 and a 36 px fill.
                    float Percentage = ((1 - ((float)DefuseButtonTimer / (float)DefuseButtonTimerMax)));
                    int Width = (int)(24 * 2 * Percentage);
                    spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle((int)ButtonPosition.X, (int)ButtonPosition.Y, Width, 3 * 2), new Rectangle(1, 0, 1, 1), new Color(255, 0, 0, 255), 0, new Vector2(0, 0), SpriteEffects.None, 9999);
                }
            }
        }
    }
}
