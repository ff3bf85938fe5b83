/*
 * Person AI for a scrolling brawler: it chooses what each non-player fighter does next and handles
 * how that fighter reacts to landing, collisions, being grabbed or thrown, and waking up.
 * MakeAIChoice is the main decision point; it filters out busy states, then hands off to a
 * per-strategy chooser (AIChoiceThug, AIChoiceNinja, AIChoiceStripper), which rolls
 * fightscene.GetRandom() and calls the Start* helpers. Most actions work by setting currentstate,
 * stateTime and senseTime and starting a numbered sprite animation. Grab handling is shared with
 * Player: GrabbedByPlayer stores heldby and the pre-grab position, which ReleasedByPlayer, LetGo
 * and Thrown then read, so those must only run after a grab.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Person
    {
        /// <summary>
        /// Called when the fighter touches the ground, and clears every airborne or riding flag.
        /// Deferred death and a fatal fall are handled after the landing flags are reset, and they
        /// return early so no recovery animation or solidify attempt follows.
        /// </summary>
        public void Land()
        {
            PositionZ = 0f;
            isOnGround = true;
            isJumpingOntoYacht = false;
            isRidingInVan = false;
            // The stomp sound and rumble play once per drop, because the flag is cleared right
            // after. Type 198 lands at twice the base volume, for example 0.5 × SoundEffectsVolume
            // 0.8 = 0.4 instead of 0.2.
            if (isDropping && playSoundAndVibrateWhenLand)
            {
                fightscene.StartVibrationAllPlayers(500, 0.75f,0.0f);
                float volume_ = 0.25f;
                if (type == 198)
                {
                    volume_ = 0.5f;
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.enemystomp, volume_ * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                playSoundAndVibrateWhenLand = false;
            }
            isDropping = false;
            EndDashAttack(false);

            if (deathdeferred)
            {
                this.Killed();
                return;
            }
            if (felltodeath)
            {
                // Passing the current health as the damage makes the stomp take all remaining
                // health.
                HitByStomp(KilledBy, health, 63);
                felltodeath = false;
                return;
            }

            // Animations 8 and 9 are left alone; every other landing switches to animation 66 for
            // 0.13 seconds and tries to become solid again.
            if (sprite.Playing != 8 && sprite.Playing != 9)
            {
                sprite.PlayAnimation(level, this.fightAnimation, 66);
                stateTime = 0.13f;
                Solidify();
            }
        }

        /// <summary>
        /// Docile fighters are never solid. Other fighters become solid only when no overlap or
        /// unwalkable area is found and they are not fleeing or kidnapping; otherwise
        /// attemptsolidifyTime is reset to 1 and the fighter stays non-solid.
        /// </summary>
        public void Solidify()
        {
            if (isDocile)
            {
                isSolid = false;
                return;
            }

            if (!TestSolidifyCollisions() && !TestUnwalkableAreas() && isFleeing == false && currentstate != PersonState.kidnapping)
            {
                isSolid = true;
            }
            else
            {
                attemptsolidifyTime = 1f;
                isSolid = false;
            }
        }

        /// <summary>
        /// Forces the fighter to be non-solid with the same retry timer that a failed Solidify
        /// uses.
        /// </summary>
        public void Desolidify()
        {
            attemptsolidifyTime = 1;
            isSolid = false;
        }

        /// <summary>
        /// Response to bumping into another person. Scripted queueing, moving to a spot, waiting
        /// for range, fleeing and kidnapping all ignore the bump, and so does animation 55.
        /// </summary>
        public void CollideWithPerson(Person collidingwith)
        {
            if (sprite.Playing == 55 || currentstate == PersonState.movetospot || currentstate == PersonState.waitinline)
            {
                return;
            }
            
            if (currentstate == PersonState.waitforrange || isFleeing || currentstate == PersonState.kidnapping)
            {
                return;
            }

            // Any charge in progress is cut short before a new state is picked.
            if (sprite.Playing == chargeAnimation)
            {
                EndDashAttack(true);
            }

            // If either side is not an enemy, the fighter waits 1 second. Two enemies flank
            // instead. An ongoing flank has its remaining time capped at 2.25 so repeated bumps
            // cannot keep it running longer.
            if (!isEnemy || !collidingwith.IsEnemy)
            {
                stateTime = 1;
                StartWait();
            }
            else
            {
                if (currentstate == PersonState.flank && stateTime > 2.25f)
                {
                    stateTime = 2.25f;
                }
                StartFlank();
            }

        }

        /// <summary>
        /// Response to being blocked by an object. A fighter that starts behind a door ignores this
        /// while it waits for range or walks out.
        /// </summary>
        public void CollideWithObject()
        {
            if (startsbehinddoor)
            {
                if (currentstate == PersonState.waitforrange || currentstate == PersonState.walkingout)
                {
                    return;
                }
            }
            EndDashAttack(true);
            // Hitting an object again at exactly the same position counts as stuck, so the fighter
            // goes non-solid for 0.25 and attacks through the object.
            if (this.Position == stuckonobjectposition)
            {
                attemptsolidifyTime = 0.25f;
                isSolid = false;
                StartAttack();
            }
            else
            {
                // At a new position the fighter only records that spot and waits. The counter is
                // never reset here, so the sixth blocked collision at a new position also forces
                // the non-solid attack.
                stuckonobjectposition = this.Position;
                currentstate = PersonState.wait;
                stuckonobjectcount++;
                if (stuckonobjectcount > 5)
                {
                    attemptsolidifyTime = 0.25f;
                    isSolid = false;
                    StartAttack();
                }
            }
            
        }

        private void ChangeState(PersonState newstate)
        {
            currentstate = newstate;
        }

        /// <summary>
        /// Picks the next behaviour. The checks run in this order: talking, ally retargeting, being
        /// down, busy states that must not be interrupted, docile behaviour, allies, followers, and
        /// finally the strategy switch.
        /// </summary>
        public void MakeAIChoice()
        {
            if (currentstate == PersonState.talk)
            {
                ChangeState(PersonState.waitforrange);
                return;
            }
            // An ally still aimed at a player is turned toward the nearest alert enemy before
            // anything else is decided.
            if (!isEnemy && CurrentTargetIsPlayer)
            {
                TargetEnemy();
            }
            if (IsDown)
            {
                ChangeState(PersonState.wait);
                return;
            }
            isRunning = false;
            if (currentstate == PersonState.holdingplayer || currentstate == PersonState.waitforrange || isFleeing || currentstate == PersonState.kidnapping)
            {
                return;
            }
            
            int randomchoice = fightscene.GetRandom();
            knockbackTime = 0;
            // randomchoice / 50 is integer division, so the duration steps in whole seconds. A
            // roll of 73 gives stateTime 2 + 1 = 3 and senseTime 1; a roll of 40 gives stateTime 2
            // and senseTime about 0.67.
            stateTime = 2f + randomchoice / 50;
            senseTime = stateTime / 3;

            // Docile fighters never attack. Talkers talk, runners flee, and the rest either walk
            // left or wait briefly, depending on a second roll against 75.
            if (isDocile)
            {
                if (isTalker)
                {
                    currentstate = PersonState.talk;
                    return;
                }
                if (isRunner)
                {
                    currentstate = PersonState.flee;
                    return;
                }
                if (fightscene.GetRandom() < 75)
                {
                    currentstate = PersonState.walkleft;
                    return;
                }
                else
                {
                    StartWait();
                    stateTime /= 4;
                    return;
                }
            }
            // Any non-enemy that reaches this point always attacks.
            if (!isEnemy)
            {
                StartAttack();
                return;
            }
            // Followers skip the strategy roll. Type 118 uses the zombie attack, and every other
            // follower uses the normal attack.
            if (follows > 0)
            {
                if (type == 118)
                {
                    StartZombieAttack();
                    return;
                }
                else
                {
                    StartAttack();
                    return;
                }
            }

            // Strategies with no case of their own fall back to the thug chooser.
            switch (strategy)
            {
                case TaskForce.Strategy.ninja:
                    AIChoiceNinja();
                    return;
                case TaskForce.Strategy.stripper:
                    AIChoiceStripper();
                    return;
                case TaskForce.Strategy.thug:
                    AIChoiceThug();
                    return;
                default:
                    AIChoiceThug();
                    return;
            }
        }

        /// <summary>
        /// One roll drives the whole choice. Rolls below 80 go on the offensive, 80 to 89 give a
        /// wait of a quarter length, and anything higher defends.
        /// </summary>
        void AIChoiceThug()
        {
            int randomchoice = fightscene.GetRandom();
            if (randomchoice < 80)
            {
                // Any snipe tendency overrides melee in the offensive band. Otherwise only types
                // above 3 can charge, and only on rolls below 10.
                if (snipetendancy > 0)
                {
                    StartSnipe();
                    return;
                }

                if (type > 3)
                {
                    if (randomchoice < 10)
                    {
                        StartCharge();
                    }
                    else
                    {
                        StartAttack();
                    }
                }
                else
                {
                    StartAttack();
                }
            }
            else if (randomchoice < 90)
            {
                StartWait();
                stateTime /= 4;
            }
            else
            {
                StartDefend();
            }
        }

        /// <summary>
        /// Same bands as the thug chooser, but the wait band triples stateTime instead of
        /// quartering it. With stateTime 3 a ninja waits 9 seconds where a thug would wait 0.75.
        /// </summary>
        void AIChoiceNinja()
        {
            int randomchoice = fightscene.GetRandom();
            if (randomchoice < 80)
            {
                if (snipetendancy > 0)
                {
                    StartSnipe();
                    return;
                }
                else
                {
                    if (type > 3)
                    {
                        if (randomchoice < 10)
                        {
                            StartCharge();
                        }
                        else
                        {
                            StartAttack();
                        }
                    }
                    else
                    {
                        StartAttack();
                    }
                }
            }
            else if (randomchoice < 90)
            {
                StartWait();
                stateTime *= 3f;
            }
            else
            {
                StartDefend();
            }
        }

        /// <summary>
        /// With a neutral attitude the offensive band matches the thug's, but there is no defend
        /// band, so every roll of 80 or more gives a short wait.
        /// </summary>
        void AIChoiceStripper()
        {
            int randomchoice = fightscene.GetRandom();
            switch (attitude)
            {
                case Attitude.neutral:
                    if (randomchoice < 80)
                    {
                        if (snipetendancy > 0)
                        {
                            StartSnipe();
                            return;
                        }
                        if (type > 3)
                        {
                            if (randomchoice < 10)
                            {
                                StartCharge();
                            }
                            else
                            {
                                StartAttack();
                            }
                        }
                        else
                        {
                            StartAttack();
                        }
                    }
                    else
                    {
                        StartWait();
                        stateTime /= 4;
                    }
                    break;
                // An enraged fighter attacks on any roll below 80 and waits briefly from 80 to 89.
                // A roll of 90 or more calms it back to neutral and loads the neutral stat set
                // listed below.
                case Attitude.enraged:
                    if (randomchoice < 40)
                    {
                        StartAttack();
                    }
                    else if (randomchoice < 80)
                    {
                        StartAttack();
                    }
                    else if (randomchoice < 90)
                    {
                        StartWait();
                        stateTime /= 4;
                    }
                    else
                    {
                        attitude = Attitude.neutral;
                        WalkSpeed = 50;
                        attack_spindash = 20;
                        senseTime2 = 2f;
                        CounterAttack = 15;
                        StrikeDefense = 12;
                        JumpKickDefense = 40;
                        maxsenseTime2 = 0.75f;
                        maxsenseTime = 0.35f;
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves a ninja into ranged mode: it always snipes, throws stars, loses the flash kick and
        /// counters more often (30). NinjaStartAttack reverses these settings.
        /// </summary>
        public void NinjaStartSnipe()
        {
            snipetendancy = 100;
            throwsninjastars = true;
            attack_flashkick = 0;
            CounterAttack = 30;
            StartSnipe();
        }

        /// <summary>
        /// Melee mode for a ninja. Sniping is switched off, the flash kick weight is set to 100 and
        /// counters drop to 10. The jumping dash kick is only armed when the hands are empty.
        /// </summary>
        public void NinjaStartAttack()
        {
            snipetendancy = 0;
            throwsninjastars = false;
            attack_flashkick = 100;
            CounterAttack = 10;
            StartAttack();
            if (!isHoldingObject)
            {
                CockJumpingDashKick();
            }
        }

        /// <summary>
        /// Wakes the fighter once the scene's progress line passes this fighter's line. A
        /// motorcycle rider is relaunched at speed 22 during autoscroll and at 10 otherwise.
        /// </summary>
        public void TestProgress(float newline)
        {
            if (progressline < newline)
            {
                isAlert = true;
                if (currentstate == PersonState.ridingmotorcycle)
                {
                    if (fightscene.IsAutoScroll)
                    {
                        StartMotorcycle(new Vector2(-15f, 0f), 22f);
                    }
                    else
                    {
                        StartMotorcycle(new Vector2(-15f, 0f), 10f);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the position of the nearest player. With no players the result is the origin
        /// (0,0), which callers cannot tell apart from a real position.
        /// </summary>
        public Vector2 FindClosest()
        {
            float temp = 1000000000f;
            Vector2 closest = new Vector2(0f, 0f);
            float distance;
            foreach (Player player in fightscene.Players)
            {
                distance = Vector2.Distance(position, player.Position);
                if (distance < temp)
                {
                    temp = distance;
                    closest = player.Position;
                }
            }
            return closest;
        }

        /// <summary>
        /// Type 111 ignores requests to change its target.
        /// </summary>
        public void TargetFriend(Person newtarget)
        {
            if (Type == 111)
            {
                return;
            }
            CurrentTargetIsPlayer = false;
            CurrentPersonTarget = newtarget;
        }

        /// <summary>
        /// Walks the player list from index 0 to the first living player, wrapping at PlayersCount.
        /// For example, with players 0 and 1 dead and 2 alive, the target becomes 2. After six dead
        /// checks it returns and leaves CurrentPlayerTarget unchanged, even though
        /// CurrentTargetIsPlayer is already true.
        /// </summary>
        public void TargetPlayer()
        {
            CurrentTargetIsPlayer = true;
            int playerscount = fightscene.PlayersCount;
            int player = 0;
            int count = 0;
            while (!fightscene.Players[player].IsAlive)
            {
                ++player;
                ++count;
                if (count > 5)
                {
                    return;
                }
                if (player >= playerscount)
                {
                    player = 0;
                }
            }
            CurrentPlayerTarget = player;
        }

        private void TargetPlayer(Player whichplayer)
        {
            CurrentPlayerTarget = whichplayer.logicalGamerIndex;
        }

        /// <summary>
        /// Gives allies the nearest alive, alert enemy within 1000 units. Enemies only have the
        /// player flag cleared.
        /// </summary>
        private void TargetEnemy()
        {
            currenttargetisplayer = false;
            if (isEnemy)
            {
                return;
            }
            float distance = 1000;
            float temp = distance;
            // Persons[0] is the fallback target. The check after the loop sends the ally into a
            // 1-second wait when that fallback is not a valid, alert enemy, which covers the case
            // where nothing in range was found.
            Person newtarget = fightscene.Persons[0];
            foreach (Person person in fightscene.Persons)
            {
                distance = Vector2.Distance(Position, person.Position);
                if (distance < temp && person.IsAlive && person.IsAlert && person.IsEnemy)
                {
                    newtarget = person;
                    temp = distance;
                }
            }
            currentpersontarget = newtarget;
            if (currentpersontarget == null || !currentpersontarget.IsAlert || !currentpersontarget.IsAlive || !currentpersontarget.IsEnemy)
            {
                StartWait();
                stateTime = 1f;
            }

        }

        /// <summary>
        /// Converts an enemy into an ally. It stops throwing cocktails and grabbing, walks 15
        /// faster, and attacks for 5 seconds. The scene's conversion count goes up and a heart icon
        /// appears 40 units above the fighter unless one is already showing. Scene progress is then
        /// re-tested, so the conversion can advance the stage.
        /// </summary>
        public void SwitchSides()
        {
            isEnemy = false;
            CurrentTargetIsPlayer = false;
            if (throwscocktails)
            {
                throwscocktails = false;
            }
            grab_probabilty = 0;
            WalkSpeed += 15f;
            stateTime = 5;
            StartAttack();
            fightscene.Conversions += 1;
            if (!hearticon.IsActive)
            {
                hearticon.ActivateWithPosition(new Vector2(Position.X, Position.Y - 40));
            }
            fightscene.TestProgress();
        }

        /// <summary>
        /// Alternative conversion that goes straight into attack and aims at scene person 17. The
        /// two rolls below each pick one of three values, making an X offset of -7, 0 or 7 and a Y
        /// offset of -5, 0 or 5. Rolls below 33 give the negative value, 33 to 65 give zero, and
        /// higher rolls give the positive value.
        /// </summary>
        public void SickWorkerSwitchSides()
        {
            isEnemy = false;
            CurrentTargetIsPlayer = false;
            currentstate = PersonState.attack;
            isRunning = false;
            if (sprite.Playing == chargeAnimation)
            {
                EndDashAttack(true);
            }

            int randomchoice = fightscene.GetRandom();
            if (randomchoice < 33)
            {
                randomoffsety = -5;
            }
            else if (randomchoice < 66)
            {
                randomoffsety = 0;
            }
            else
            {
                randomoffsety = 5;
            }
            randomchoice = fightscene.GetRandom();
            if (randomchoice < 33)
            {
                randomoffsetx = -7;
            }
            else if (randomchoice < 66)
            {
                randomoffsetx = 0;
            }
            else
            {
                randomoffsetx = 7;
            }
            stateTime = 5;
            CurrentPersonTarget = fightscene.Persons[17];
            fightscene.TestProgress();
        }

        /// <summary>
        /// Activates a fighter that was asleep or scripted, putting it in the given state for time
        /// seconds and making it alert. Type-specific side effects follow, and they can change the
        /// scene, other objects and the players.
        /// </summary>
        public virtual void WakeUp(PersonState newstate, int time)
        { 
            // A flee request starts the flee routine and returns before any other wake-up effect.
            // The exception is type 138 while GameConditions[1] is 0, which attacks instead.
            if (newstate == PersonState.flee)
            {
                if (Type == 138 && Global.GameConditions[1] == 0)
                {
                    newstate = PersonState.attack;
                }
                else
                {
                    StartFlee(false);
                    return;
                }
            }
            currentstate = newstate;
            stateTime = time;
            senseTime = 1;
            isAlert = true;
            if (IsBoss)
            {
                fightscene.WhoIsBoss = this;
                fightscene.IsBossActive = true;
            }
            if (controlsbirds)
            {
                WakeUpBirds();
            }
            WakeUpDrones();
            if (currentstate == PersonState.ridingmotorcycle)
            {
                // The rider's speed scales with the scene's autoscroll speed. At autoscrollspeed
                // 230 it is 22, at 115 it is 11. Without autoscroll the speed is a fixed 10.
                float speedfactor = 22f * (fightscene.autoscrollspeed / 230f);
                if (fightscene.IsAutoScroll)
                {
                    StartMotorcycle(new Vector2(-15f, 0f), speedfactor);
                }
                else
                {
                    StartMotorcycle(new Vector2(-15f, 0f), 10f);
                }
            }
            if (controlsskunks)
            {
                WakeUpSkunks();
            }
            if (controlscats)
            {
                WakeUpCats();
            }
            if (!isEnemy && newstate == PersonState.attack)
            {
                TargetEnemy();
            }

            // Type 198 wakes with a ground slam. Grounded, living players whose collision
            // rectangle lies entirely inside the 130×60 box centred on the fighter take 60% of its
            // strength, so Strength 50 deals 30.
            if (type == 198)
            {
                fightscene.StartVibrationAllPlayers(750, 1f, 0f);
                fightscene.Shake(7);
                fightscene.StartSwinging(70f, 1f);

                Rectangle collrect = new Rectangle((int)Position.X - 65, (int)Position.Y - 30, 130, 60);
                foreach (Player player in fightscene.Players)
                {
                    if (player.IsAlive && player.IsOnGround && collrect.Contains(player.CollisionRectangle))
                    {
                        player.Hit((int)((float)Strength * 0.6f), false, this, null, KnockBackOpponent, true, false, false);
                    }
                }
                GroundShakingStomp();
            }

            if (type == 95 || type == 238)
            {
                fightscene.PurgeDead();
            }

            if (type == 91 && fightscene.Type == 29)
            {
                foreach (Player player in fightscene.Players)
                {
                    player.ReduceLifeAtAirfield();
                }
            }

            // Type 99 clears dead bodies, closes every door to players and removes all objects of
            // type 126.
            if (type == 99)
            {
                fightscene.PurgeDead();
                foreach (Object obj in fightscene.Objects)
                {
                    if (obj.IsDoor)
                    {
                        obj.PlayerCanEnterDoor = false;
                    }
                    if (obj.Type == 126)
                    {
                        obj.Destroy = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called by a player who grabs this fighter. It saves the position so a release into a
        /// blocked area can undo the move. It also records the holder and offsets that the release
        /// methods read, and resets the escape timer.
        /// </summary>
        public void GrabbedByPlayer(Player heldby, int power, int heldx, int heldy)
        {
            preHeldPosition = position;
            isHeld = true;
            heldoffsety = heldy;
            heldoffsetx = heldx;
            this.heldby = heldby;
            escapeholdTime = maxescapeholdTime;
            // Any held object that is not a baton, molotov, woman or blunt weapon is lowered to 3
            // above the fighter's feet. The release below also drops blunt weapons, but without
            // moving them.
            if (isHoldingObject && !heldobject.IsBaton && !heldobject.IsMolotov && !heldobject.IsWoman && !heldobject.IsBlunt)
            {
                heldobject.Position = new Vector2(heldobject.Position.X, position.Y - 3);
            }
            if (isHoldingObject && !heldobject.IsBaton && !heldobject.IsMolotov && !heldobject.IsWoman)
            {
                ReleaseObject();
            }
            if (isHoldingPlayer)
            {
                ReleasePlayer();
            }
        }

        /// <summary>
        /// Places the fighter beside the holder. The X offset is scaled by MaxStateTime and by the
        /// holder's per-frame object X offset; for example, heldoffsetx 10, MaxStateTime 2 and a
        /// frame offset of 1 give +20.
        /// </summary>
        public void ReleasedByPlayer()
        {
            isHeld = false;
            isHoisted = false;
            if (sprite.Playing == 7)
            {
                sprite.PlayAnimation(level, fightAnimation, knockoutAnimation);
            }
            position.X = heldby.Position.X + heldoffsetx * MaxStateTime * (float)heldby.Sprite.Animation.ObjectXOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];
            // During the overhead throw animation Y is left alone. Otherwise the fighter is set to
            // the holder's Y, and if that spot is unwalkable it goes back to the pre-grab position
            // and escapes automatically.
            if (heldby.Sprite.Playing != (int)heldby.ThrowFromOverHeadAnimation)
            {
                position.Y = heldby.Position.Y;
                if (TestHeldReleaseUnwalkableAreas())
                {
                    position = preHeldPosition;
                    TriggerAutoEscape();
                }
            }
            
        }

        public void LetGo()
        {
            isHeld = false;
            // Same placement as ReleasedByPlayer but with a fixed 1.25 scale. There is no
            // unwalkable-area check, and the fighter returns to its idle animation.
            position.X = heldby.Position.X + heldoffsetx * 1.25f * (float)heldby.Sprite.Animation.ObjectXOffsetFrameArray[heldby.Sprite.Playing][heldby.Sprite.FrameIndex];
            position.Y = heldby.Position.Y;
            sprite.PlayAnimation(level, fightAnimation, idleanimation);
        }

        public void Dropped()
        {
            isHeld = false;
            Solidify();
            sprite.PlayAnimation(level, fightAnimation, 9);
        }

        /// <summary>
        /// A fighter being lifted overhead is made non-solid and plays animation 7, which
        /// ReleasedByPlayer later swaps for the knockout animation.
        /// </summary>
        public void Hoisted()
        {
            isSolid = false;
            isHoisted = true;
            sprite.PlayAnimation(level, fightAnimation, 7);
        }

        /// <summary>
        /// Damage from being thrown against something. Dead fighters ignore it.
        /// </summary>
        public void Throw(Player thrownby, float xvector, int power, float knockbacktime)
        {
            if (!IsAlive)
            {
                return;
            }
            knockbackTime = knockbacktime;
            movementx = xvector;
            movementy = 0f;
            position.Y += 0.01f;
            health -= power;
            // A throw that drops health to zero or below knocks the fighter down rather than
            // killing it. Knockback lasts five times longer, health is refilled to 30 and the
            // knockdown counter goes up.
            if (health <= 0)
            {
                knockbackTime *= 5f;
                sprite.PlayAnimation(level, fightAnimation, 8);
                hurtTime = 0;
                downTime = MaxDownTime;
                health = 30;
                ++timesknockeddown;
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 6);
            hurtTime = MaxHurtTime;
        }

        /// <summary>
        /// Starts a throw flight. SpriteEffects.None means the fighter flies left (-1), and a
        /// flipped sprite means it flies right. The break point is 50 units ahead, for example X
        /// 300 thrown left breaks at 250. The start height comes from heldby, so GrabbedByPlayer
        /// must have run first.
        /// </summary>
        public void Thrown(Player thrownby, SpriteEffects flip, float speed)
        {
            this.thrownby = thrownby;
            isThrown = true;
            sprite.PlayAnimation(level, fightAnimation, 9);
            isHeld = false;
            isHoisted = false;
            isSolid = false;
            if (flip == SpriteEffects.None)
            {
                throwndirection = -1;
            }
            else
            {
                throwndirection = 1;
            }
            thrownpower = speed;
            thrownystart = heldby.Position.Y;
            thrownxbreak = position.X + 50 * throwndirection;
            thrownmetbreak = false;
        }

        /// <summary>
        /// Lets go of the held player and restores the default idle, walk, run (19) and jump (14)
        /// animations. After a 0.05 wait, the next AI choice follows almost at once.
        /// </summary>
        public void ReleasePlayer()
        {
            isHoldingPlayer = false;
            holdingthisplayer.ReleasedByPerson();
            idleanimation = defaultidleanimation;
            walkanimation = defaultwalkanimation;
            runanimation = 19;
            jumpanimation = 14;
            currentstate = PersonState.wait;
            stateTime = 0.05f;
        }

        /// <summary>
        /// Release caused by an electric hit. The idle animation ends up as 41, because it
        /// overrides the default set just before, and the fighter waits 1 second. The held player
        /// is also told it stunned this fighter.
        /// </summary>
        public void ElectrocuteReleasePlayer()
        {
            if (isHoldingPlayer)
            {
                isHoldingPlayer = false;
                holdingthisplayer.ReleasedByPerson();
            }
            idleanimation = defaultidleanimation;
            walkanimation = defaultwalkanimation;
            runanimation = 19;
            jumpanimation = 14;
            currentstate = PersonState.wait;
            idleanimation = 41;
            stateTime = 1f;
            holdingthisplayer.GotStunnedByPlayer();
        }

        /// <summary>
        /// Releasing with a lifting punch also hits the released player. During animation 95 the
        /// hit does triple Strength and is treated as a projectile that can be thrown directly,
        /// rather than as a dash-and-hold hit.
        /// </summary>
        public void LiftingPunchReleasePlayer()
        {
            if (isHoldingPlayer)
            {
                int damage_ = Strength;
                isHoldingPlayer = false;
                holdingthisplayer.ReleasedByPerson();
                bool dashattackandholding_ = true;
                bool isprojectile_ = false;
                bool canthrowdirectly_ = false;
                if (sprite.Playing == 95)
                {
                    dashattackandholding_ = false;
                    damage_ *= 3;
                    isprojectile_ = true;
                    canthrowdirectly_ = true;
                }
                holdingthisplayer.Hit(damage_, false, this, null, this.KnockBackOpponent, dashattackandholding_, canthrowdirectly_, isprojectile_);
                
            }
            
            idleanimation = defaultidleanimation;
            walkanimation = defaultwalkanimation;
            runanimation = 19;
            jumpanimation = 14;
            currentstate = PersonState.wait;
            idleanimation = 41;
            stateTime = 1f;
        }

        /// <summary>
        /// Damage filter for bosses. Rolls above 55 let the full power through. Otherwise a boss
        /// below a fifth of its maximum health takes 75% (40 becomes 30). A healthier boss takes
        /// full power, and a non-positive power is raised to 1.
        /// </summary>
        public int BossFortitude(int power)
        {
            if (fightscene.GetRandom() > 55)
            {
                return power;
            }
            if (health < maxhealth / 5)
            {
                return (int)((float)power * 0.75f);
            }
            if (power > 0)
            {
                return power;
            }
            return 1;
        }

        /// <summary>
        /// Strength boost for bosses: below a quarter of maximum health the strength is multiplied
        /// by 1.25, for example 40 becomes 50.
        /// </summary>
        public float BossRage(int strength)
        {
            if (health < maxhealth / 4)
            {
                return (float)strength * 1.25f;
            }
            else if (health < maxhealth / 10)
            {
                return (float)strength * MaxStateTime;
            }
            return strength;
        }

        /// <summary>
        /// The three MilkBot methods load stat sets for full, normal and low battery charge. They
        /// share the same grab, range and stomp values, and mainly differ in defence, strength,
        /// dash speed and rocket use. The normal set leaves dropfruitbeforedeathchance unchanged,
        /// so it keeps whatever the previous set gave it.
        /// </summary>
        public void MilkBotFullyCharged()
        {
            Defense = 90;
            BeeDefense = 100;
            DashDefense = 100;
            Strength = 185;
            CounterAttack = 185;
            ChanceOfCombo = 70;
            StrikeDefense = 184;
            JumpKickDefense = 25;
            ProjectileKnockBack = 95;
            KnockBackOpponent = 101;
            ChargeRange = 70;
            PreferredAttackRange = 55;
            maxsenseTime = 0.25f;

            attack_hugegrab1 = 100;
            grab_probabilty = 90;
            charge_probability = 30;
            wigglestoescape = 90;
            grabjumpkicker_probability = 90;
            Escapability = 5;
            dashattackspeed = 300f;
            groundshakingstomp_probability = 90;
            firesrockets = 70;
            firesskyrockets = 70;

            dropfruitbeforedeathchance = 4;
        }

        public void MilkBotNormalCharge()
        {
            Defense = 50;
            BeeDefense = 60;
            DashDefense = 20;
            Strength = 85;
            CounterAttack = 85;
            ChanceOfCombo = 70;
            StrikeDefense = 84;
            JumpKickDefense = 25;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            ChargeRange = 70;
            PreferredAttackRange = 55;
            maxsenseTime = 0.25f;

            attack_hugegrab1 = 100;
            grab_probabilty = 90;
            charge_probability = 10;
            wigglestoescape = 90;
            grabjumpkicker_probability = 50;
            Escapability = 5;
            dashattackspeed = 200f;
            groundshakingstomp_probability = 90;
            firesrockets = 20;
            firesskyrockets = 0;
        }

        public void MilkBotLowBattery()
        {
            Defense = 0;
            BeeDefense = 10;
            DashDefense = 10;
            Strength = 50;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 64;
            JumpKickDefense = 25;
            ProjectileKnockBack = 35;
            KnockBackOpponent = 101;
            ChargeRange = 70;
            PreferredAttackRange = 55;
            maxsenseTime = 0.25f;

            attack_hugegrab1 = 100;
            grab_probabilty = 90;
            charge_probability = 5;
            wigglestoescape = 90;
            grabjumpkicker_probability = 50;
            Escapability = 5;
            dashattackspeed = 150f;
            groundshakingstomp_probability = 90;
            firesrockets = 0;
            firesskyrockets = 0;

            dropfruitbeforedeathchance = 10;
        }

        /// <summary>
        /// Spinning dash with animation 49 for 2 seconds at speed 200. It passes through other
        /// people, and its direction follows the sprite flip, with a flipped sprite moving right.
        /// </summary>
        public void TornadoAttack()
        {
            ChargeStrength = 50;
            isSolidToPerson = false;
            sprite.PlayAnimation(level, fightAnimation, 49);
            if (flip == SpriteEffects.FlipHorizontally)
            {
                dashattackdirection = 1;
            }
            else
            {
                dashattackdirection = -1;
            }
            currentstate = PersonState.dashattacking;
            stateTime = 2f;
            sprite.FrameIndexReset = true;
            dashattackspeed = 200f;
            isSolidToPerson = false;
            isSolidToPerson = false;
        }

        /// <summary>
        /// Enemies first roll against grab_probabilty. On success they grab, unless the target is
        /// already held, in which case nothing is played at all. Otherwise a spin-kicker always
        /// spin-kicks, a combo roll below ChanceOfCombo plays the combo, and the rest split evenly
        /// between two strikes.
        /// </summary>
        public void FastAttack(bool targetisheld)
        {
            int grabrandom = fightscene.GetRandom();
            if (isEnemy && grabrandom < grab_probabilty)
            {
                if (!targetisheld)
                {
                    Grab();
                }
                return;
            }
            int randomchoice = fightscene.GetRandom();
            int randomcombo = fightscene.GetRandom();
            if (spinkicks)
            {
                sprite.PlayAnimation(level, fightAnimation, 48);
                return;
            }
            if (randomcombo < ChanceOfCombo)
            {
                sprite.PlayAnimation(level, fightAnimation, 38);
                return;
            }
            if (randomchoice < 50)
            {
                sprite.PlayAnimation(level, fightAnimation, 3);
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 2);
            }
        }

        /// <summary>
        /// With empty hands, enemies may grab first. Otherwise the fighter either does a standing
        /// jump kick, if a roll from a new System.Random falls below standingjumpchance, or a plain
        /// kick. A held gun plays animation 60 instead, and any other held object plays the plain
        /// kick.
        /// </summary>
        public void Kick()
        {
            if (!isHoldingObject)
            {
                int grabrandom = fightscene.GetRandom();
                if (isEnemy && grabrandom < grab_probabilty)
                {
                    Grab();
                }
                else
                {
                    Random random = new Random();
                    int randomchoice = random.Next(100);
                    if (randomchoice < standingjumpchance)
                    {
                        PlaySwooshSound();
                        sprite.PlayAnimation(level, fightAnimation, 16);
                    }
                    else
                    {
                        sprite.PlayAnimation(level, fightAnimation, 5);
                    }
                }
                return;
            }
            else
            {
                if (heldobject.IsGun)
                {
                    sprite.PlayAnimation(level, fightAnimation, 60);
                    return;
                }
                sprite.PlayAnimation(level, fightAnimation, 5);
                return;
            }
        }

        /// <summary>
        /// The counter uses the gun animation when a gun is held and the belly bump when able, and
        /// it stops all knockback and movement. The overload with a parameter ignores its argument,
        /// skips the belly bump and leaves movement unchanged.
        /// </summary>
        public void CounterKick()
        {
            if (isHoldingObject && heldobject.IsGun)
            {
                sprite.PlayAnimation(level, fightAnimation, 63);
            }
            else if (bellybumps)
            {
                sprite.PlayAnimation(level, fightAnimation, 99);
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 62);
            }
            knockbackTime = 0f;
            movementx = 0f;
            movementy = 0f;
        }

        public void CounterKick(bool isprojectile)
        {
            if (isHoldingObject && heldobject.IsGun)
            {
                sprite.PlayAnimation(level, fightAnimation, 63);
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 62);
            }
        }

        public void JumpKick()
        {
            PlaySwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 16);
        }

        /// <summary>
        /// Sensing is reset to its maximum interval so the next check comes after the grab
        /// animation has had time to play.
        /// </summary>
        public void Grab()
        {
            senseTime = maxsenseTime;
            sprite.PlayAnimation(level, fightAnimation, grabAnimation);
        }

        public void SwingBlunt()
        {
            sprite.PlayAnimation(level, fightAnimation, 24);
            if (heldobject.Type == 54)
            {
                AddDialog("CHOP!");
            }
        }

        public void SwingBaton()
        {
            sprite.PlayAnimation(level, fightAnimation, 45);
        }

        /// <summary>
        /// The rock, grenade and huge throws do nothing while holding an object. Otherwise they
        /// stop all movement and knockback and keep the fighter waiting 3 seconds, so the throw
        /// animation can finish.
        /// </summary>
        public void ThrowRock()
        {
            if (isHoldingObject)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 17);
            movementx = 0f;
            movementy = 0f;
            velocity.X = 0f;
            velocity.Y = 0f;
            knockbackTime = 0f;
            currentstate = PersonState.wait;
            stateTime = 3f;
            senseTime = 3f;
        }

        public void ThrowGrenade()
        {
            if (isHoldingObject)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 122);
            movementx = 0f;
            movementy = 0f;
            velocity.X = 0f;
            velocity.Y = 0f;
            knockbackTime = 0f;
            currentstate = PersonState.wait;
            stateTime = 3f;
            senseTime = MaxStateTime;
        }

        public void ThrowHuge()
        {
            if (isHoldingObject)
            {
                return;
            }
            // Type 96 uses its own huge-throw animation and a line of dialog.
            if (type == 96)
            {
                sprite.PlayAnimation(level, fightAnimation, 131);
                AddDialog("DREAM");
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 130);
            }
            movementx = 0f;
            movementy = 0f;
            velocity.X = 0f;
            velocity.Y = 0f;
            knockbackTime = 0f;
            currentstate = PersonState.wait;
            stateTime = 3f;
            senseTime = MaxStateTime;
            senseTime2 = MaxStateTime;
        }

        /// <summary>
        /// A gun on cooldown does nothing. The burst size and shot counter are reset before the
        /// viewport check, so a gunner off screen still has them reset but does not fire.
        /// </summary>
        public void StartShootGun()
        {
            if (cooldowntime > 0f)
            {
                return;
            }
            gunBurstSize = HeldObject.GunBurstSize;
            currentshotnumber = 0;
            // Firing only happens while the fighter's X lies between the viewport's left and right
            // edges, inclusive. The rocket methods below use the same check.
            if (position.X < fightscene.ViewportBounds.X || position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 59);
            currentstate = PersonState.wait;
            stateTime = 1f;
        }

        public void StartFireRockets()
        {
            if (position.X < fightscene.ViewportBounds.X || position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 115);
            currentstate = PersonState.wait;
            stateTime = 1f;
            this.senseTime = 2f;
            this.senseTime2 = 2f;
        }

        public void StartFireSkyRockets()
        {
            if (position.X < fightscene.ViewportBounds.X || position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 116);
            currentstate = PersonState.wait;
            stateTime = 3f;
            this.senseTime = 3f;
            this.senseTime2 = 3f;
        }

        public void ContinueFireSkyRockets()
        {
            if (position.X < fightscene.ViewportBounds.X || position.X > fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 0);
            sprite.PlayAnimation(level, fightAnimation, 119);
            currentstate = PersonState.wait;
            stateTime = 3f;
            this.senseTime = 3f;
            this.senseTime2 = 3f;
        }

        public void ContinueShootGun()
        {
            sprite.PlayAnimation(level, fightAnimation, idleanimation);
            sprite.PlayAnimation(level, fightAnimation, 103);
        }

        /// <summary>
        /// Lighting is skipped while waiting for range. It plays the lighting animation, holds the
        /// fighter for 5 seconds and hides the held cocktail, which AddCocktail shows again.
        /// </summary>
        public void LightCocktail()
        {
            if (currentstate == PersonState.waitforrange)
            {
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 54);
            currentstate = PersonState.wait;
            stateTime = 5f;
            HeldObject.IsActive = false;
        }

        /// <summary>
        /// Blocks thrown flames near set edges of three scene types. The block applies when facing
        /// right past X 1200 in type 26, facing right past X 1170 in type 29, or facing left before
        /// X 350 in type 33.
        /// </summary>
        public bool FlameAllowed()
        {
            if (fightscene.Type == 26 && !facingLeft && position.X > 1200f)
            {
                return false;
            }
            if (fightscene.Type == 29 && !facingLeft && position.X > 1170f)
            {
                return false;
            }
            if (fightscene.Type == 33 && facingLeft && position.X < 350f)
            {
                return false;
            }
            return true;
        }

        public void AddCocktail()
        {
            sprite.FrameIndexReset = false;
            sprite.PlayAnimation(level, fightAnimation, 55);
            isHoldingObject = true;
            HeldObject.IsActive = true;
            AddDialog("BURN!");
        }

        /// <summary>
        /// The cocktail leaves 35 units above the feet at 175 horizontal speed in the facing
        /// direction and 60 vertical speed. Where flames are not allowed it is removed instead of
        /// thrown.
        /// </summary>
        public void ReleaseCocktail()
        {
            if (FlameAllowed())
            {
                sprite.FrameIndexReset = false;
                isHoldingObject = false;
                HeldObject.IsActive = false;
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.cocktail, position - new Vector2(0f, 35f), new Vector2(-175f, 60f), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.cocktail, position - new Vector2(0f, 35f), new Vector2(175f, 60f), false, null);
                }
            }
            else
            {
                DestroyHeldCocktail();
            }
        }

        public void DestroyHeldCocktail()
        {
            isHoldingObject = false;
            HeldObject.IsActive = false;
        }

        /// <summary>
        /// A dropped cocktail spawns lower, 20 units up, and moves against the facing direction
        /// with a steeper vertical speed of 120. The fighter is left confused for 1.
        /// </summary>
        public void DropCocktail()
        {
            sprite.FrameIndexReset = false;
            isHoldingObject = false;
            HeldObject.IsActive = false;
            if (FacingLeft)
            {
                this.fightscene.reuseProjectileFromPool(ProjectileType.cocktail, position - new Vector2(0f, 20f), new Vector2(175f, 120f), false, null, 0.76f);
            }
            else
            {
                this.fightscene.reuseProjectileFromPool(ProjectileType.cocktail, position - new Vector2(0f, 20f), new Vector2(-175f, 120f), false, null, 0.76f);
            }
            StartConfused(1);
        }

        /// <summary>
        /// One dog always spawns 400 units to the right, heading left. A roll above 50 adds a
        /// second dog 450 units out, placed toward the middle of the walkable band. It goes 14
        /// lower when the caller is in the upper half and 17 higher otherwise.
        /// </summary>
        public void CallDogs()
        {
            currentstate = PersonState.wait;
            stateTime = 1f;
            if (!isHoldingObject)
            {
                idleanimation = 40;
            }
            this.FightScene.reuseProjectileFromPool(ProjectileType.doberman, new Vector2(Position.X + 400f, Position.Y), new Vector2(-15f, 0f), false, null, 0f);
            if (fightscene.GetRandom() > 50)
            {
                if (Position.Y < (fightscene.Boundaries[0].y + fightscene.Boundaries[1].y) / 2)
                {
                    this.FightScene.reuseProjectileFromPool(ProjectileType.doberman, new Vector2(Position.X + 450f, Position.Y + 14f), new Vector2(-15f, 0f), false, null, 0f);
                }
                else
                {
                    this.FightScene.reuseProjectileFromPool(ProjectileType.doberman, new Vector2(Position.X + 450f, Position.Y - 17f), new Vector2(-15f, 0f), false, null, 0f);
                }
            }
            if (fightscene.GetRandom() < 50)
            {
                AddDialog("PETS!");
            }
            else
            {
                AddDialog("DOGS!");
            }
        }

        /// <summary>
        /// Same spawn pattern as CallDogs, but the scorpions are created as new projectiles with a
        /// 80×56 source rectangle and the caller says nothing.
        /// </summary>
        public void CallScorpions()
        {
            currentstate = PersonState.wait;
            stateTime = 1f;
            if (!isHoldingObject)
            {
                idleanimation = 40;
            }
            this.fightscene.AddProjectile(new Vector2(Position.X + 400f, Position.Y), new Vector2(-15f, 0f), 10f, ProjectileType.scorpion, "", new Rectangle(0, 0, 80, 56), 0);
            if (fightscene.GetRandom() > 50)
            {
                if (Position.Y < (fightscene.Boundaries[0].y + fightscene.Boundaries[1].y) / 2)
                {
                    this.FightScene.AddProjectile(new Vector2(Position.X + 450f, Position.Y + 14f), new Vector2(-15f, 0f), 10f, ProjectileType.scorpion, "", new Rectangle(0, 0, 80, 56), 0);
                }
                else
                {
                    this.FightScene.AddProjectile(new Vector2(Position.X + 450f, Position.Y - 17f), new Vector2(-15f, 0f), 10f, ProjectileType.scorpion, "", new Rectangle(0, 0, 80, 56), 0);
                }
            }
        }
    }
}
