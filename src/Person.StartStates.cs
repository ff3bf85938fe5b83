/*
 * Partial Person class holding its state-entry and collision-test methods. Most Start*, Drop*,
 * Jump* and Warn* methods check a long guard on currentstate and flags, then write currentstate,
 * stateTime and often senseTime or an animation; they set fields only and advance no timers
 * themselves. Chance rolls come from fightscene.GetRandom and are compared against stat fields
 * such as JumpKickDefense or StrikeDefense, so raising a stat raises the odds of the reaction. The
 * Test* methods are predicates that return true when a position is blocked, and some also act:
 * starting an escape, dropping the person into a pit, or landing a charge hit.
 */
using System;
using System.Linq;
using EasyStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Person
    {




        #region Methods


        /// <summary>
        /// Returns true only when the person actually enters the defend state. The caller can use
        /// the result to know whether the attack was ducked.
        /// </summary>
        public bool AttemptDuck()
        {


            // Busy persons never duck: carrying something, docile, walking out, kidnapping,
            // riding, captured, or while animation 55 is playing.
            if (isHoldingObject || isDocile || currentstate == PersonState.walkingout ||
            currentstate == PersonState.kidnapping || sprite.Playing == 55 ||
            currentstate == PersonState.ridinghelicopter || currentstate == PersonState.ridingmotorcycle || currentstate == PersonState.captured)
            {
                return false;
            }




            //fail probability
            if (fightscene.GetRandom() > this.JumpKickDefense / 2)
            {
                return false;
            }



            currentstate = PersonState.defend;

            sprite.PlayAnimation(level, fightAnimation, 18);

            // A fixed one-unit hold, unlike StartDefend, which derives its duration from a roll.
            stateTime = 1.0f;

            return true;


        }


        /// <summary>
        /// Only records which player to evade. It does not change the state, so the evade itself
        /// must be started elsewhere from playertoevade.
        /// </summary>
        public void EvadeJump(Player jumper)
        {

            // Persons with JumpKickDefense below 50 never even register the jumper. Neither do
            // persons who are down, fleeing, or locked in an animation (AnimationLock is indexed
            // by the playing animation id).
            if (JumpKickDefense < 50 || IsDown || isDocile ||

            isFleeing || currentstate == PersonState.kidnapping || Global.AnimationManager.AnimationLock[sprite.Playing] ||
            currentstate == PersonState.walkingout || currentstate == PersonState.waitforrange ||
            currentstate == PersonState.confused || currentstate == PersonState.ridingmotorcycle)
            {
                return;
            }
            this.playertoevade = jumper;

        }


        /// <summary>
        /// Reaction to a player's jump. Only alert-capable enemies that are free to move react, and
        /// only those within 80 units go on to StartEvade.
        /// </summary>
        public void WarnJump(Player player)
        {

            if (!IsAlive || IsDown || currentstate == PersonState.confused || currentstate == PersonState.walkingout ||
            currentstate == PersonState.waitforrange || Global.AnimationManager.AnimationLock[sprite.Playing]
            || !isEnemy || currentstate == PersonState.kidnapping || currentstate == PersonState.ridingmotorcycle || currentstate == PersonState.ridinghelicopter
            || currentstate == PersonState.captured || isDocile) return;

            //fail probability
            if (fightscene.GetRandom() > this.JumpKickDefense)
            {
                return;
            }



            float distance = Vector2.Distance(player.Position, position);
            if (distance < 80) //evade probability
            {
                StartEvade(player);
            }

        }

        /// <summary>
        /// Reaction to a player's dash, gated on DashDefense. Up to three independent conditions
        /// can call StartEvade, and a second call simply rewrites the same evade fields.
        /// </summary>
        public void WarnDash(Player player)
        {

            if (!IsAlive || IsDown || currentstate == PersonState.confused || currentstate == PersonState.walkingout ||
            currentstate == PersonState.waitforrange || Global.AnimationManager.AnimationLock[sprite.Playing]
            || !isEnemy || currentstate == PersonState.kidnapping || currentstate == PersonState.ridingmotorcycle
            || currentstate == PersonState.ridinghelicopter || currentstate == PersonState.captured || isDocile) return;

            //fail probability
            if (fightscene.GetRandom() > this.DashDefense)
            {
                return;
            }



            float distance = Vector2.Distance(player.Position, position);
            if (distance < 80) //evade probability
            {
                StartEvade(player);
            }
            // A player on the left who is moving right (Velocity.X > 1) is approaching, so the
            // person evades and stops checking.
            if (player.Position.X < position.X && player.Velocity.X > 1)
            {
                StartEvade(player);
                return;
            }

            // A player on the right evades the person only when moving upward (negative
            // Velocity.Y). Horizontal speed is not checked on this side.
            if (player.Position.X > position.X && player.Velocity.Y < 0)
            {
                StartEvade(player);
            }
        }

        public void WarnStrike(Player player)
        {


            // This roll is taken before the guard, so it is consumed even when the guard returns
            // early for another reason.
            int randomstrike = fightscene.GetRandom();
            if (!IsAlive || IsDown || currentstate == PersonState.walkingout ||
            currentstate == PersonState.waitforrange || Global.AnimationManager.AnimationLock[sprite.Playing]
            || randomstrike > this.StrikeDefense ||
            currentstate == PersonState.confused || isDocile)
                return;





            // A second, independent roll picks the response. Below 40 the person defends, 40 to 49
            // evades, and 50 or more does nothing, so roughly half of successful warnings still go
            // unanswered.
            int chance = fightscene.GetRandom();
            if (chance < 40) //defend probability
            {
                StartDefend();
            }
            else if (chance < 50)
            {
                StartEvade(player);
            }

        }

        /// <summary>
        /// Lets a grounded, idle-capable person catch a player mid jump-kick. Returns true when the
        /// grab happens so the caller can stop the kick.
        /// </summary>
        public bool GrabJumpKicker(Player kicker)
        {

            // The person must be upright, in a controllable and hittable animation that does not
            // absorb damage, not already holding a player, on the ground and not running.
            if (IsDown || !Global.AnimationManager.AnimationPlayerControl[sprite.Playing] || isHoldingPlayer || !isOnGround | isRunning || !Global.AnimationManager.AnimationPersonCanBeHit[sprite.Playing] || Global.AnimationManager.AbsorbDamage[sprite.Playing])
            {
                return false;
            }


            //probability check
            int randomstrike = fightscene.GetRandom();
            // grabjumpkicker_probability is compared with the roll, so a value of 0 makes grabs
            // near impossible and larger values make them more likely.
            if (randomstrike > grabjumpkicker_probability)
            {
                return false;
            }



            //get face towards jumping player
            if (kicker.Position.X > position.X)
            {
                // Facing right uses FlipHorizontally and offset +1; facing left uses no flip and
                // offset -1. The same offset is passed to GrabbedByPerson so the held player sits
                // on the facing side.
                heldoffsetx = 1;
                flip = SpriteEffects.FlipHorizontally;
            }
            else
            {
                heldoffsetx = -1;
                flip = SpriteEffects.None;
            }



            ///grab
            kicker.GrabbedByPerson(this, 100, heldoffsetx, -5);
            // The grabbed player is stored on both sides: the Player is told who holds it, and
            // this person keeps holdingthisplayer, isHoldingPlayer and the holdingplayer state
            // with a ten-unit timer.
            holdingthisplayer = kicker;
            isHoldingPlayer = true;
            currentstate = PersonState.holdingplayer;
            stateTime = 10;



            return true;

        }


        public void TriggerAutoEscape()
        {
            // This is the average of the visible left edge and right edge, i.e. the screen centre
            // in world X; e.g. X 400 with width 800 gives 800.
            float h = this.fightscene.VisibleScreen.X + this.fightscene.VisibleScreen.Width / 2f;
            // Persons right of centre get autoescape -1 and all others get +1, including one
            // exactly at the centre. StartEscapeCorner later resets the value to 0.
            if (position.X > h)
            {
                autoescape = -1;
                return;
            }
            autoescape = 1;

        }

        /// <summary>
        /// Raises nearly every combat stat by one step and heals 50 each time it is called. It then
        /// unlocks milestone moves by improvement count; counts not listed in the switch unlock
        /// nothing extra.
        /// </summary>
        void GagglesImproves()
        {
            Heal(50);

            Strength++;
            CounterAttack++;
            Defense++;
            JumpKickDefense++;
            DashDefense++;
            StompDefense++;
            attack_flashkick += 2;
            attack_jumpkick++;
            attack_spindash += 2;
            RunSpeed++;
            WalkSpeed++;
            dashattackspeed++;
            // The sense timers shrink by 0.01 per improvement, so repeated calls make the person
            // react sooner. After 100 calls the values have dropped by a whole unit.
            maxsenseTime -= 0.01f;
            maxsenseTime2 -= 0.01f;
            kodamagelimit += 5;
            standingjumpchance++;
            strengthrequiredtograb++;
            BeeDefense += 2;
            StrikeDefense++;
            Escapability++;
            ProjectileDefense++;
            ProjectileKnockBack++;
            knockbackopponent++;
            ChanceOfCombo++;
            DojoMasterTimesImproved++;

            // On the 3rd and 5th improvements the spindash and flashkick values are reset to 10,
            // discarding the +2 steps added so far. The 20th sets the stomp chance to 0.
            switch (DojoMasterTimesImproved)
            {
                case 1:
                    spinkicks = true;
                    break;
                case 2:
                    spinkicks = true;
                    break;
                case 3:
                    attack_spindash = 10;
                    break;
                case 5:
                    attack_flashkick = 10;
                    break;
                case 10:
                    attack_flashkick = 10;
                    break;
                case 20:
                    groundshakingstomp_probability = 0;
                    break;
            }

        }
        /// <summary>
        /// Same stat growth as GagglesImproves and the same shared DojoMasterTimesImproved counter.
        /// Here the milestones also raise dropfruitbeforedeathchance at improvements 2 and 10.
        /// </summary>
        void DojoMasterImproves()
        {
            Heal(50);

            Strength++;
            CounterAttack++;
            Defense++;
            JumpKickDefense++;
            DashDefense++;
            StompDefense++;
            attack_flashkick += 2;
            attack_jumpkick++;
            attack_spindash += 2;
            RunSpeed++;
            WalkSpeed++;
            dashattackspeed++;
            maxsenseTime -= 0.01f;
            maxsenseTime2 -= 0.01f;
            kodamagelimit += 5;
            standingjumpchance++;
            strengthrequiredtograb++;
            BeeDefense += 2;
            StrikeDefense++;
            Escapability++;
            ProjectileDefense++;
            ProjectileKnockBack++;
            knockbackopponent++;
            ChanceOfCombo++;
            DojoMasterTimesImproved++;

            switch (DojoMasterTimesImproved)
            {
                case 1:
                    spinkicks = true;
                    break;
                case 2:
                    dropfruitbeforedeathchance = 12;
                    break;
                case 3:
                    attack_spindash = 10;
                    break;
                case 5:
                    attack_flashkick = 10;
                    break;
                case 10:
                    dropfruitbeforedeathchance = 15;
                    break;
                case 20:
                    groundshakingstomp_probability = 0;
                    break;
            }

        }


         /// <summary>
         /// Holds the person idle for a cutscene. All three timers are set to the same value and
         /// alertness is cleared, so the person neither acts nor senses until the time runs out.
         /// </summary>
         public void CutSceneWait(int time)
        {
            currentstate = PersonState.wait;
            stateTime = time;
            senseTime = time;
            senseTime2 = time;
            isAlert = false;
        }

        /// <summary>
        /// Enters the wait state and, when the person is free to idle, picks an idle animation. A
        /// person waiting for range keeps that state untouched.
        /// </summary>
        public void StartWait()
        {
            if (currentstate == PersonState.waitforrange) return;
            // The state is set before the held-object checks, so the early returns below still
            // leave the person waiting, with the previous idleanimation.
            currentstate = PersonState.wait;



            // Any held object other than a knife, gun or molotov skips idle selection. The next
            // check then also excludes baton or blunt objects.
            if (isHoldingObject)
            {
                if (!heldobject.IsKnife && !heldobject.IsGun && !heldobject.IsMolotov)
                {
                    return;
                }
            }


            if (isHoldingObject)
            {
                if (heldobject.IsBaton || heldobject.IsBlunt)
                {
                    return;
                }
            }


            // Gun holders choose between idle 61 and idle 57 at even odds and use a fixed two-unit
            // wait instead of the taunt table.
            if (isHoldingObject && heldobject.IsGun)
            {
                int randomidle = fightscene.GetRandom();
                if (randomidle < 50)
                {
                    idleanimation = 61;
                }
                else
                {
                    idleanimation = 57;
                }
                stateTime = 2;
                return;
            }

            if (type == 9)
            {
                return;
            }

            // One roll picks the idle. Above 80 the person points and speaks, 61 to 80 plays taunt
            // 1, 41 to 60 plays taunt 2, 21 to 40 plays animation 42, and 20 or below plays the
            // default. Only the taunt branches with holdidleanimation set change stateTime; the
            // others keep the previous value.
            int ran = fightscene.GetRandom();
            if (ran > 80)
            {
                idleanimation = pointanimation;
                TauntDialog();
            }
            else
            if (ran > 60)
            {
                idleanimation = tauntanimation1;
                if (holdidleanimation > 0)
                {
                    stateTime = holdidleanimation;
                    senseTime = holdidleanimation;
                    senseTime2 = holdidleanimation;
                }
            }
            else
            if (ran > 40)
            {
                idleanimation = tauntanimation2;
                if (holdidleanimation > 0)
                {
                    stateTime = holdidleanimation;
                    senseTime = holdidleanimation;
                    senseTime2 = holdidleanimation;
                }
            }
            else
            if (ran > 20)
            {
                idleanimation = 42;
            }
            else
            {
                idleanimation = defaultidleanimation;
            }


            // Bird controllers override any roll above 60, including the point-and-taunt case,
            // with animation 40 and send their birds.
            if (controlsbirds && ran > 60)
            {
                idleanimation = 40;
                DirectBirds();
            }


            // Reuses the same roll. A stomp probability of 30 triggers on rolls of 29 or below,
            // and it can stack with any idle chosen above.
            if (groundshakingstomp_probability > ran)
            {
                GroundShakingStomp();
            }



        }

        public void TauntDialog()
        {

            // talktime is a cooldown. Messages are dropped while it is above zero, and each spoken
            // taunt sets it back to one unit.
            if (talktime <= 0)
            {
                talktime = 1.0f;
                int ranchatnumb = fightscene.GetRandom();
                if (ranchatnumb < 50)
                {
                    FightScene.AddOverheadMessage(position + new Vector2(0, -40), tauntdialog1, Color.White);
                }
                else
                {
                    FightScene.AddOverheadMessage(position + new Vector2(0, -40), tauntdialog2, Color.White);
                }
            }
        }
        public void AddDialog(string line)
        {
            
            if (talktime <= 0)
            {
                talktime = 1.0f;

                // The message is raised 40 units plus lifebaryextraoffset, so persons with taller
                // life bars get their text lifted to match.
                FightScene.AddOverheadMessage(position - new Vector2(0, 40 + lifebaryextraoffset), line, Color.White);
                
            }
        }

        public void AddDownDialog(string line)
        {
           
                // Unlike AddDialog, there is no talktime cooldown here, and the text sits at a
                // third of the usual height. For example, lifebaryextraoffset 20 gives (40 + 20) /
                // 3 = 20 units above the position.
                FightScene.AddOverheadMessage(position - new Vector2(0, (40+lifebaryextraoffset)/3), line, Color.White);
            
        }

        /// <summary>
        /// Same held-object filtering as StartWait, but without the taunt table. Unarmed persons
        /// stand in the default idle with a very long timer of 1000, so they stay in line until
        /// something else changes their state.
        /// </summary>
        public void StartWaitInLine()
        {
            if (currentstate == PersonState.waitforrange) return;
            currentstate = PersonState.waitinline;
            if (isHoldingObject)
            {
                if (!heldobject.IsKnife && !heldobject.IsGun && !heldobject.IsMolotov)
                {
                    return;
                }
            }
            if (isHoldingObject)
            {
                if (heldobject.IsBaton || heldobject.IsBlunt)
                {
                    return;
                }
            }

            if (isHoldingObject && heldobject.IsGun)
            {
                int randomidle = fightscene.GetRandom();
                if (randomidle < 50)
                {
                    idleanimation = 61;
                }
                else
                {
                    idleanimation = 57;
                }
                stateTime = 2;
                return;
            }


            idleanimation = defaultidleanimation;
            stateTime = 1000;
        }
        /// <summary>
        /// Walks the person back to the spot it started from, with a 20-unit limit on the move.
        /// </summary>
        public void StartReturnToLine()
        {
            currentstate = PersonState.movetospot;
            stateTime = 20;
            MoveToSpotPosition = StartPosition;
        }


        public void StartAnimalAttack()
        {

            // Iterates this person's own projectiles and starts the formation only for vulture,
            // bat and baboon ground-pound types. The person then guards while the animals attack.
            foreach (Projectile p in projectiles)
            {
                if (p.Type == (int)ProjectileType.vultureattack||p.Type == (int)ProjectileType.bat||p.Type == (int)ProjectileType.baboongroundpound)
                {
                    p.AnimalStartFormation();
                }
            }


            StartDefend();
        }

        public void StartDefend()
        {
            // A person holding anything cannot defend, and neither can one that is walking out,
            // riding a helicopter, captured, or playing animation 55.
            if (isHoldingObject || currentstate == PersonState.walkingout ||
            sprite.Playing == 55 || currentstate == PersonState.ridinghelicopter ||
            currentstate == PersonState.captured)
            {
                return;
            }

            currentstate = PersonState.defend;

            int limit = fightscene.GetRandom();
            // Rolls above 50 guard; rolls of 50 or below duck. Each branch adds a roll-scaled
            // bonus to MaxJumpTime for the defend duration.
            if (limit > 50)
            {
                sprite.PlayAnimation(level, fightAnimation, guardanimation);
                stateTime = MaxJumpTime + (limit / 400);
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, duckanimation);
                stateTime = MaxJumpTime + (limit / 300);
            }
        }

        public void StartEvade(Player player)
        {
            // Persons that are down, hurt, walking out, riding a helicopter, waiting for range or
            // captured cannot evade. Otherwise the evade lasts only a quarter unit.
            if (IsDown || IsHurt || currentstate == PersonState.walkingout ||
            currentstate == PersonState.ridinghelicopter || currentstate == PersonState.waitforrange ||
            currentstate == PersonState.captured)
            {
                return;
            }

            playertoevade = player;
            currentstate = PersonState.evade;
            stateTime = 0.25f;
        }

        public void StartCharge()
        {
            currentstate = PersonState.charge;
            stateTime = 2.0f;
        }

        public void StartSnipe()
        {
            currentstate = PersonState.snipe;

            // Unlike the other methods, this one draws from a new System.Random rather than
            // fightscene.GetRandom. Both draws fall in 0 to 99.
            Random rnd = new Random();
            int offsetrand = rnd.Next(100);
            int sidenrand = rnd.Next(100);

            // Vertical offset is -10, 0 or +10 in roughly equal thirds. Horizontal offset is ±100,
            // so the sniper settles well to one side of its target.
            if (offsetrand < 33)
            {
                randomoffsety = -10;
            }
            else if (offsetrand < 66)
            {
                randomoffsety = 0;
            }
            else
            {
                randomoffsety = 10;
            }

            if (sidenrand < 50)
            {
                randomoffsetx = -100;
            }
            else
            {
                randomoffsetx = 100;
            }

        }

        /// <summary>
        /// Enters a sideways approach toward CurrentTargetPosition. Escaping, lined-up and grabbing
        /// persons keep their state, while followers attack directly instead.
        /// </summary>
        public void StartFlank()
        {
            if (currentstate == PersonState.escapecorner)
            {
                return;
            }


            if (follows > 0)
            {
                StartAttack();
                return;
            }


            if (currentstate == PersonState.movetospot || currentstate == PersonState.waitinline)
            {
                return;
            }


            if (currentstate == PersonState.holdingplayer)
            {
                return;
            }



            currentstate = PersonState.flank;

            int rand = fightscene.GetRandom();
            // The float division turns the roll into a small extra time. A roll of 50 adds 0.25,
            // giving stateTime 3.0.
            float rand100th = (float)rand / 200.0f;
            stateTime = 2.75f + rand100th;


            // Flanking persons pass through other persons. TestCollisions only checks persons when
            // isSolidToPerson is true.
            isSolidToPerson = false;


            //facing the right direction
            if (isDocile)
            {
                // Docile persons always flank leftward regardless of the target.
                flankdirectionx = -1.0f;
            }
            else
            if (CurrentTargetPosition.X > position.X)
            {
                flankdirectionx = 1.0f; //to the right
            }
            else
            {
                flankdirectionx = -1.0f; //to the left
            }

            //facing the right vertical direction
            int ran = fightscene.GetRandom();
            // In 75 of 100 rolls the person moves vertically toward the target. It moves down when
            // the target is more than 2 below and up when it is more than 1 above, and otherwise
            // keeps the previous flankdirectiony. Rolls 75 to 87 force +1.25 and the rest force
            // -1.25.
            if (ran < 75)
            {

                if ((CurrentTargetPosition.Y) > (position.Y + randomoffsety + 2.0f))
                {
                    flankdirectiony = 1.25f;
                }

                else if ((CurrentTargetPosition.Y) < (position.Y + randomoffsety - 1.0f))
                {
                    flankdirectiony = -1.25f;
                }
            }
            else if (ran < 88)
            {
                //other times, they attempt to flank the opposite way
                flankdirectiony = 1.25f;
            }
            else
            {
                flankdirectiony = -1.25f;
            }



        }



        public void StartZombieAttack()
        {
            int value = fightscene.GetRandom();
            if (value < 50)
            {
                AddDialog("BRAINS!");
            }
            StartAttack();
        }

        /// <summary>
        /// Enters the attack state with a small random approach offset, and makes sure there is a
        /// valid target. Non-enemy allies pick an enemy, and enemies fall back to a player.
        /// </summary>
        public void StartAttack()
        {
            currentstate = PersonState.attack;
            isRunning = false;



            //end any kicks the person's doing

            if (sprite.Playing == chargeAnimation)
            {
                // A charge still playing is ended first, so the charge and the new attack do not
                // overlap.
                EndDashAttack(true);
            }

            int ran = fightscene.GetRandom();
            // Offsets are -5, 0 or +5 vertically and -7, 0 or +7 horizontally, in roughly equal
            // thirds.
            if (ran < 33)
            {
                randomoffsety = -5;
            }
            else if (ran < 66)
            {
                randomoffsety = 0;
            }
            else
            {
                randomoffsety = 5;
            }

            ran = fightscene.GetRandom();
            if (ran < 33)
            {
                randomoffsetx = -7;
            }
            else if (ran < 66)
            {
                randomoffsetx = 0;
            }
            else
            {
                randomoffsetx = 7;
            }

            stateTime = 5;

            if (!isEnemy)
            {
                // Allies replace a missing, unalert or dead target with the nearest alive, alert
                // enemy closer than 1000 units. If none qualifies, targetperson stays as
                // Persons[0].
                if (currentpersontarget == null || !currentpersontarget.IsAlert || !currentpersontarget.IsAlive)
                {
                    float distance = 1000;
                    float mindistance = distance;

                    Person targetperson = fightscene.Persons[0];

                    foreach (Person p in fightscene.Persons)
                    {
                        distance = Vector2.Distance(position, p.Position);
                        if (distance < mindistance && p.IsAlive && p.IsAlert && p.IsEnemy)
                        {
                            targetperson = p;
                            mindistance = distance;
                        }
                    }
                    currentpersontarget = targetperson;
                }
                // The fallback Persons[0] is rejected here unless it is itself a live, alert
                // enemy, in which case the ally idles for one unit instead of attacking.
                if (currentpersontarget == null || !currentpersontarget.IsAlert || !currentpersontarget.IsAlive || !currentpersontarget.IsEnemy)
                {
                    StartWait();
                    stateTime = 1;
                    return;
                }
            }
            else
            if (!CurrentTargetIsPlayer)
            {
                if (currentpersontarget == null || !currentpersontarget.IsAlert || !currentpersontarget.IsAlive)
                {
                    TargetPlayer();
                }
            }

        }

        /// <summary>
        /// onlyenemiesflee lets callers send only enemies running while allies stay. Helicopter
        /// riders and captured persons never flee.
        /// </summary>
        public void StartFlee(bool onlyenemiesflee)
        {
            if (onlyenemiesflee)
            {
                if (!isEnemy)
                {
                    return;
                }
            }
            if (currentstate == PersonState.ridinghelicopter || currentstate == PersonState.captured)
            {
                return;
            }

            if (currentstate == PersonState.ridingmotorcycle)
            {
                // A motorcyclist is knocked off the bike first, so the flee starts on foot.
                FallOffBike();
            }

            if (isHoldingObject)
            {
                // Batons, molotovs and a held woman are kept while fleeing; every other held
                // object is dropped.
                if (!heldobject.IsBaton && !heldobject.IsMolotov && !heldobject.IsWoman)
                {
                    ReleaseObject();
                }
            }

            this.knockbackTime = 0;
            // The flee runs left: movementx -1 with no flip, the same facing GrabJumpKicker uses
            // for a target on the left. Knockback is cancelled so it does not fight the run.
            movementx = -1;
            movementy = 0;
            isRunning = true;
            flip = SpriteEffects.None;

            currentstate = PersonState.flee;
            isFleeing = true;
            stateTime = 15;
            senseTime = 15;
            return;
        }

        /// <summary>
        /// Moves the person out of a screen edge in the given direction, non-solid for two units.
        /// Callers such as TestUnwalkableAreas check currentstate afterwards, because the guard can
        /// refuse.
        /// </summary>
        public void StartEscapeCorner(int direction)
        {
            if (isDocile || currentstate == PersonState.waitforrange || currentstate == PersonState.talk ||
            sprite.Playing == 55 || currentstate == PersonState.waitinline || currentstate == PersonState.movetospot)
            {
                return;
            }



            escapeDirection = direction;
            attemptsolidifyTime = 2f;
            isSolid = false;
            currentstate = PersonState.escapecorner;
            stateTime = 2f;
            // Clearing autoescape ends any direction that TriggerAutoEscape chose earlier.
            autoescape = 0;
        }

        public void StartTalk()
        {
            stateTime = 3.1f;
            senseTime = 3.1f;
            currentstate = PersonState.talk;
        }
        /// <summary>
        /// Returns to waiting with the same 3.1-unit timers as StartTalk and forces the default
        /// idle animation, so the talk pose does not linger.
        /// </summary>
        public void StopTalk()
        {
            stateTime = 3.1f;
            senseTime = 3.1f;
            currentstate = PersonState.wait;
            sprite.PlayAnimation(level, fightAnimation, defaultidleanimation);

        }


        /// <summary>
        /// A short half-unit walk-out in which solidity is off, so the person can step through
        /// whatever is at its entry point.
        /// </summary>
        public void StartWalkOut()
        {
            attemptsolidifyTime = 0.5f;
            isSolid = false;
            currentstate = PersonState.walkingout;
            stateTime = 0.5f;
        }

        public void StartConfused(int time)
        {
            // Note the grouping of the escapecorner test: an escaping person is immune only while
            // its stateTime is above MaxStateTime. The other conditions block confusion on their
            // own.
            if (!IsAlive || IsDown || !Global.AnimationManager.AnimationPersonCanBeHit[Sprite.Playing]
            || Global.AnimationManager.AbsorbDamage[Sprite.Playing] || isFleeing || currentstate == PersonState.kidnapping ||
            isHeld || currentstate == PersonState.escapecorner && stateTime > MaxStateTime ||
            currentstate == PersonState.walkingout || currentstate == PersonState.waitforrange)
            {
                return;
            }


            if (currentstate == PersonState.ridingmotorcycle)
            {
                return;
            }

            int random = fightscene.GetRandom();
            // Bosses resist with extra rolls. Above half health they are confused only on rolls of
            // 20 or below; at half health or less, on rolls of 50 or below.
            if (this.IsBoss)
            {
                if (random > 50)
                {
                    return;
                }

                if (health > maxhealth / 2)
                {
                    if (random > 20)
                    {
                        return;
                    }
                }
            }




            stateTime = time;
            // The sense timers outlast the confusion by half a unit and a whole unit, so the
            // person does not react the instant animation 43 ends.
            senseTime = time + 0.5f;
            senseTime2 = time + 1.0f;
            currentstate = PersonState.confused;
            sprite.PlayAnimation(level, fightAnimation, 43);
        }



        /// <summary>
        /// Drops this helicopter rider onto player p's ground line, does the same for nearby
        /// riders, then empties the vehicle. It does nothing once the scene is complete.
        /// </summary>
        public void DropFromAbove(Player p)
        {
            if (fightscene.IsComplete)
            {
                return;
            }


            playSoundAndVibrateWhenLand = true;



            int rangle = fightscene.GetRandom();



            if (rangle > 50)
            {
                // Y moves to the player's Y while positionz takes the difference, so Y + positionz
                // still equals the old Y. For example, Y 100 over a player at 300 becomes Y 300
                // with positionz -200.
                positionz = (position.Y - p.Position.Y);
                position.Y = p.Position.Y;
                jumping = true;
                currentstate = PersonState.attack;
            }
            else
            {
                positionz = (position.Y - p.Position.Y);
                position.Y = p.Position.Y;
                jumping = true;
                jumpTime = MaxJumpTime;
                currentstate = PersonState.attack;
                sprite.PlayAnimation(level, fightAnimation, 77);
            }
            isDropping = true;


            // Only helicopter riders up to 50 units to the right are pulled along, each via this
            // same method. This person is already in the attack state and fails the position test,
            // so it is not revisited.
            foreach (Person p2 in FightScene.Persons)
            {
                if (p2.CurrentState == PersonState.ridinghelicopter)
                {
                    if (p2.Position.X > position.X && p2.Position.X < position.X + 50)
                    {
                        p2.DropFromAbove(p);
                    }
                }
            }

            this.vehicle.Empty();
        }


        /// <summary>
        /// Enters the ring from 200 above, 1000 units to the left of its placed X. Half the time it
        /// also plays animation 77 with a full jump time.
        /// </summary>
        public void DropIntoRing()
        {
            playSoundAndVibrateWhenLand = true;


            position.X -= 1000;


            int rangle = fightscene.GetRandom();
            if (rangle > 50)
            {
                positionz = -200;
                jumping = true;
                currentstate = PersonState.attack;
                IsAlert = true;
            }
            else
            {
                positionz = -200;
                jumping = true;
                jumpTime = MaxJumpTime;
                currentstate = PersonState.attack;
                sprite.PlayAnimation(level, fightAnimation, 77);
                IsAlert = true;
            }
            isDropping = true;

            // A boss registers itself with the scene as it drops in.
            if (IsBoss)
            {
                this.FightScene.WhoIsBoss = this;
                this.FightScene.IsBossActive = true;
            }
        }


        /// <summary>
        /// Shifts the person 1000 units left and starts the yacht kick. isJumpingOntoYacht exempts
        /// it from TestUnwalkableAreas during the jump.
        /// </summary>
        public void JumpOntoYacht()
        {

            position.X -= 1000;
            currentstate = PersonState.attack;
            IsAlert = true;
            isJumpingOntoYacht = true;

            this.JumpOntoYachtKick();
        }


        public void JumpOntoTruck()
        {
            isDropping = true;
            IsAlert = true;
            jumping = true;
            position.X -= 1000;
            currentstate = PersonState.attack;
            // The large negative falldepthoffset accompanies the 1000-unit shift, as in
            // JumpOntoPlatform.
            this.falldepthoffset = -1000;
        }

        public void JumpOntoPlatform(Vector2 start)
        {
            isDropping = true;
            IsAlert = true;
            jumping = true;
            position = start;
            currentstate = PersonState.attack;
            this.falldepthoffset = -1000;
        }

        /// <summary>
        /// Both branches leave the van in the walking-out state, non-solid for two units. Half the
        /// time the jump also uses a full jump time and animation 77.
        /// </summary>
        public void JumpFromVan()
        {
            if (fightscene.GetRandom() > 50)
            {
                jumping = true;

                attemptsolidifyTime = 2f;
                isSolid = false;
                currentstate = PersonState.walkingout;
                stateTime = 2f;
            }
            else
            {
                jumping = true;
                jumpTime = MaxJumpTime;
                attemptsolidifyTime = 2f;
                isSolid = false;
                currentstate = PersonState.walkingout;
                stateTime = 2f;
                sprite.PlayAnimation(level, fightAnimation, 77);
            }
            isDropping = true;
        }


        public void CalledByPlayer(Player player)
        {
            CurrentTargetIsPlayer = true;
            followingthisplayer = player;
            stateTime = MaxJumpTime;

            // Love dots are spawned only when dottime is exactly zero, then held off for one unit
            // so repeated calls do not flood the pool.
            if (dottime == 0)
            {
                fightscene.reuseObjectFromPool(ObjectType.lovedots, position, false, this);
                dottime = 1.0f;
            }

            currentstate = PersonState.followplayer;

        }


        public void DropIntoSurvival()
        {
            playSoundAndVibrateWhenLand = true;

            positionz = -200;
            jumping = true;
            jumpTime = MaxJumpTime;
            currentstate = PersonState.attack;
            sprite.PlayAnimation(level, fightAnimation, 77);
            isDropping = true;
        }

        /// <summary>
        /// Frees a captive: it idles, signals LevelComplete with 5, and says its line above the
        /// sprite's frame height if the talk cooldown allows.
        /// </summary>
        public void Free()
        {
            StartWait();
            sprite.PlayAnimation(level, fightAnimation, idleanimation);
            fightscene.LevelComplete(5);

            if (talktime <= 0)
            {
                talktime = 2f;

                fightscene.AddOverheadMessage(position - new Vector2(0, (float)sprite.Animation.FrameHeight), sayswhat, Color.White);



            }
        }


        public void TestExplosionDamage()
        {

            // A 120-by-100 box centred on the person. Contains requires a player's whole collision
            // rectangle to sit inside it, so a player that only overlaps the edge takes no damage.
            Rectangle test = new Rectangle((int)Position.X - 60, (int)Position.Y - 50, 120, 100);

            foreach (Player p in fightscene.Players)
            {
                if (test.Contains(p.CollisionRectangle))
                {
                    if (p.IsAlive)
                    {
                        p.HitByExplosion(25);
                    }
                }
            }
        }


        /// <summary>
        /// Returns true when the person's current position is not walkable. Past the edges, it may
        /// instead start an escape and return false so the person can move back in.
        /// </summary>
        public bool TestUnwalkableAreas()
        {

            if (isFleeing || currentstate == PersonState.walkingout || currentstate == PersonState.kidnapping ||
            isJumpingOntoYacht)
            {
                return false;
            }





            // && binds before ||. The condition is true for allies beyond the right edge of the
            // view, or for anyone beyond MaximumX.
            if (!isEnemy && position.X > fightscene.CameraPosition + fightscene.ViewportBounds.Width || position.X > MaximumX)
            {
                return true;
            }


            // Crossing the player progress line triggers a leftward escape. If StartEscapeCorner
            // refuses, the remaining checks still run.
            if (position.X > fightscene.PlayerProgressLine)
            {
                StartEscapeCorner(-1);
                if (currentstate == PersonState.escapecorner)
                {
                    return false;
                }
            }

            if (position.X < fightscene.ViewportBounds.X)
            {
                StartEscapeCorner(1);
                if (currentstate == PersonState.escapecorner)
                {
                    return false;
                }


            }

            foreach (PersonChild1 p in fightscene.UnwalkablePersons)
            {
                if (p.UnwalkableCollisionRectangle.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }

            foreach (Boundary b in fightscene.Boundaries)
            {
                // Docile persons ignore boundaries of width 1.
                if (isDocile && b.width==1)
                {
                    continue;
                }
                if (b.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }




            if (position.Y > (fightscene.ViewportBounds.Y + fightscene.ViewportBounds.Height)) // test if it's stuck halfway through vertical doors
            {
                return true;
            }

            if (TestPitCollisions())
            {
                return true;
            }



            return false;
        }





        /// <summary>
        /// Variant used when a held person is released. There is no yacht exemption or MaximumX
        /// test, and the progress line and left viewport edge simply block instead of starting an
        /// escape.
        /// </summary>
        public bool TestHeldReleaseUnwalkableAreas()
        {

            if (isFleeing || currentstate == PersonState.walkingout || currentstate == PersonState.kidnapping)
            {
                return false;
            }





            if (!isEnemy)
            {
                if (position.X > fightscene.CameraPosition + fightscene.ViewportBounds.Width)
                {
                    return true;
                }

            }




            foreach (PersonChild1 p in fightscene.UnwalkablePersons)
            {
                if (p.UnwalkableCollisionRectangle.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }


            if (position.X > fightscene.PlayerProgressLine)
            {
                return true;
            }

            if (position.X < fightscene.ViewportBounds.X)
            {
                return true;
            }

            foreach (Boundary b in fightscene.Boundaries)
            {
                if (isDocile && b.width == 1)
                {
                    continue;
                }
                if (b.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }




            if (position.Y > (fightscene.ViewportBounds.Y + fightscene.ViewportBounds.Height)) // test if it's stuck halfway through vertical doors
            {
                return true;
            }

            if (TestPitCollisions())
            {
                return true;
            }




            return false;
        }


        /// <summary>
        /// Returns true when the move is blocked by a player, another person or a solid object.
        /// Hitting a player also resets the state to wait and can land a charge hit.
        /// </summary>
        public bool TestCollisions()
        {

            if (!IsSolid || currentstate == PersonState.waitforrange || isFleeing ||
            currentstate == PersonState.kidnapping || currentstate == PersonState.walkingout ||
            currentstate == PersonState.talk)
            {
                return false;
            }



            // Players only block when the person is near the ground (PositionZ above -10). Players
            // held by a person never block.
            if (PositionZ > -10)
            {
                foreach (Player p in fightscene.Players)
                {
                    if (p.IsAlive & !p.IsHeldByPerson)
                    {
                        if (p.CollisionRectangle.Intersects(CollisionRectangle))
                        {

                            // A running charge damages the player with ChargeStrength and
                            // knockback before ending. Any player contact drops the person back to
                            // waiting.
                            if (sprite.Playing == chargeAnimation)
                            {
                                p.Hit(ChargeStrength, false, this, null, KnockBackOpponent);
                                EndDashAttack(true);
                            }
                            currentstate = PersonState.wait;
                            return true;
                        }
                    }
                }
            }


            if (isSolidToPerson)
            {

                foreach (Person p in fightscene.Persons)
                {

                    // Persons block only while this one is solid to persons. The other must be
                    // alive and alert. Two allies still block each other, but CollideWithPerson
                    // runs only when either side is an enemy.
                    if (p.CollisionRectangle.Intersects(CollisionRectangle) && p != this && p.IsAlive && p.isAlert)
                    {

                        //person collided
                        if (isEnemy || p.IsEnemy)
                        {
                            CollideWithPerson(p);
                        }
                        return true;
                    }
                }
            }


            foreach (Object o in fightscene.Objects)
            {
                if (o.Solid)
                {
                    if (o.CollisionRectangle.Intersects(CollisionRectangle))
                    {
                        CollideWithObject();
                        return true;
                    }
                }
            }

            // The stuck counter resets only after a move with no collision at all.
            stuckonobjectcount = 0;
            return false;
        }

        /// <summary>
        /// Treats pit edges as walls unless the person actually falls in. The fall check runs first
        /// and returns false, so a falling person is not also blocked.
        /// </summary>
        public bool TestPitCollisions()
        {

            if (TestPitFallCollisions())
            {
                return false;
            }



            float healthpercentage = health / maxhealth * 100;


            // Knocked-back persons are blocked by pits only while their health percentage exceeds
            // 100 minus FallDefense; with FallDefense 30, that means above 70 percent. Weaker ones
            // can be pushed toward the pit.
            if (!IsKnockedBack || (IsKnockedBack && healthpercentage > 100 - FallDefense))
            {

                foreach (Trap p in fightscene.Pits)
                {
                    // The expanded rectangle makes a blocking rim, while TestPitFallCollisions
                    // uses the plain rectangle, so a person is stopped near the edge before
                    // reaching the drop zone.
                    if (CollisionRectangle.Intersects(p.CollisionRectangleExpanded))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool TestPitFallCollisions()
        {
            // Persons still dropping in from above cannot fall into a pit.
            if (isDropping)
            {
                return false;
            }


            foreach (Trap p in fightscene.Pits)
            {
                if (CollisionRectangle.Intersects(p.CollisionRectangle))
                {
                    FallIntoPit(KilledBy);
                    return true;
                }
            }

            return false;


        }


        /// <summary>
        /// Like the fall check but credits the thrower through ThrownIntoPit. The isDropping
        /// exemption does not apply here.
        /// </summary>
        public bool TestPitThrowCollisions(Player thrownby)
        {

            foreach (Trap p in fightscene.Pits)
            {
                if (CollisionRectangle.Intersects(p.CollisionRectangle))
                {
                    ThrownIntoPit(thrownby);
                    return true;
                }
            }

            return false;


        }


        /// <summary>
        /// Used to decide whether a non-solid person can become solid again: any overlap with a
        /// player, living person or solid object returns true. Person overlaps also run
        /// CollideWithPerson.
        /// </summary>
        public bool TestSolidifyCollisions()
        {
            if (isFleeing || currentstate == PersonState.kidnapping)
            {
                return false;
            }


            foreach (Player p2 in fightscene.Players)
            {

                if (p2.CollisionRectangle.Intersects(CollisionRectangle))
                {
                    return true;
                }

            }
            foreach (Person p in fightscene.Persons)
            {

                if (p.CollisionRectangle.Intersects(CollisionRectangle) && p != this && p.IsAlive)
                {
                    CollideWithPerson(p);
                    return true;
                }

            }

            foreach (Object o in fightscene.Objects)
            {
                if (o.Solid)
                {
                    if (o.CollisionRectangle.Intersects(CollisionRectangle))
                    {
                        return true;
                    }
                }
            }

            return false;
        }





        /// <summary>
        /// Checks for a thrown person in flight. It strikes each alert, living person it passes,
        /// stops at the progress line, and reports a hit on a flying boundary.
        /// </summary>
        public bool TestFlyingCollisions()
        {
            if (position.X > fightscene.PlayerProgressLine)
            {
                return true;
            }
            foreach (Person p in fightscene.Persons)
            {
                if (FlyingCollisionRectangle.Intersects(p.TargetRectangle))
                {
                    if (p.IsAlert && p.IsAlive)
                    {
                        if (p != this)
                        {
                            // ThrownPersonStrikeAllowed is indexed by the thrower's gamer index
                            // and cleared after one hit, so each struck person takes at most one
                            // hit per thrower from this check.
                            if (p.ThrownPersonStrikeAllowed[thrownby.logicalGamerIndex])
                            {
                                p.Hit(fightscene.Players[thrownby.logicalGamerIndex], null, null, 10, MaxJumpTime, 1, false, 35);

                                p.ThrownPersonStrikeAllowed[thrownby.logicalGamerIndex] = false;
                            }
                        }
                    }
                }


                // This boundary scan sits inside the person loop, so it repeats once per entry of
                // Persons and returns on the first boundary hit.
                foreach (Boundary b in fightscene.Boundaries)
                {
                    if (b.FlyingIntersects(FlyingBoundaryCollisionRectangle))
                    {
                        return true;
                    }
                }

            }


            return false;
        }
        #endregion
    }
}
