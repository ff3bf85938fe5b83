/*
 * Resolves what happens when a Person is struck, and carries the outcome through to knockdown,
 * death, loot and level progress. Projectile hits enter through HitByProjectile, which can ignore,
 * reflect or block them before passing them to Hit. Hit and HitByStomp filter out states that
 * cannot be hurt, play sounds, subtract health and add to kodamage. They then pick an animation,
 * or send the person to KnockDown, DecapitationKill or KilledInLucite, which end in Killed. All of
 * these share the person's health, kodamage, currentstate and timer fields, and they record the
 * last attacker in KilledBy and KilledByStrike so that Killed can give experience and awards.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    partial class Person
    {
        /// <summary>
        /// Any hit on a mustBeUnharmed person fails the level, even if the hit is then absorbed or
        /// ignored, because that check runs before every filter. After that, armor, the difficulty
        /// cap, the counter roll and boss fortitude each change power in that order. The final
        /// value is what health, experience and the damage number all use.
        /// </summary>
        public virtual void Hit(Player hitby, Person personhitby, Projectile hitbyprojectile, int power, float knockbacktime, int knockdownfactor, bool canbecountered = false, int typeofstrike = 0)
        {
            if (mustBeUnharmed && !fightscene.PermanentlyCompleted)
            {
                FightScene.AddOverheadMessage(Position + new Vector2(0, -40), "I'LL SUE!", Color.White);
                if (!fightscene.PermanentlyFailed)
                    fightscene.LevelFailed(true, fightscene.StandardLevelFailedTime);
            }
            // && binds tighter than ||, so escapecorner counts only once stateTime passes
            // MaxStateTime. Type 99 absorbs every non-projectile hit except strike 35.
            if (Global.AnimationManager.AbsorbDamage[sprite.Playing] || currentstate == PersonState.walkingout || currentstate == PersonState.escapecorner && stateTime > MaxStateTime || (type == 99 && hitbyprojectile == null && typeofstrike != 35))
            {
                if (currentstate == PersonState.waitforrange)
                    WakeUp(PersonState.attack, 5);

                // Type 99 does not return here: it goes on through the rest of Hit with zero
                // power, so it still reacts, plays sounds and counts the blow. Every other
                // absorbing person shows a zero and leaves.
                if (type == 99)
                    power = 0;
                else
                {
                    AbsorbDamage(hitby);
                    return;
                }
            }

            // Armor removes Defense percent of the hit, truncated. Example: power 20 with Defense
            // 25 gives 5, so 15 remains.
            float damageReducedByArmor = (int)(power * (Defense / 100.0f));
            power -= (int)damageReducedByArmor;

            // Only difficulties 1 to 3 clamp a single hit to MaxPain. Any other difficulty value
            // lets the full post-armor damage through.
            if (power > MaxPain)
            {
                if (Global.Difficulty == 1 || Global.Difficulty == 2 || Global.Difficulty == 3)
                    power = MaxPain;
            }


            // Stays at the origin when neither a person nor a player is given. The knockback
            // direction and blood side below then compare against (0,0).
            Vector2 hitbypos = new Vector2(0, 0);
            isRunning = false;

            // A hit interrupts these two animations: 55 drops the cocktail and 87 ends the dash
            // attack, even when the hit is filtered out afterwards.
            if (sprite.Playing == 55)
                DropCocktail();
            if (sprite.Playing == 87)
                EndDashAttack(false);

            if (isAlive)
            {
                // This only shows the miss text. Whether the hit is ignored is decided by the next
                // check, which does not include the defend state.
                if (currentstate == PersonState.defend || currentstate == PersonState.escapecorner && stateTime > MaxStateTime || !Global.AnimationManager.AnimationPersonCanBeHit[sprite.Playing])
                {
                    fightscene.AddMissMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
                }
            }
            // Returning here skips the blow count, the hitstring increase, sounds and KilledBy, so
            // a filtered hit leaves no trace besides the effects above.
            if (!IsAlive || IsDown || !Global.AnimationManager.AnimationPersonCanBeHit[sprite.Playing] || isFleeing || isDropping || isRidingInVan || isJumpingOntoYacht || currentstate == PersonState.waitforrange || currentstate == PersonState.kidnapping || currentstate == PersonState.ridinghelicopter || isHeld) // don't hit if currently dodging
            {
                return;
            }

            // Counted only for hits that got past the filters, including those later escaped,
            // dropped or countered.
            fightscene.CountPlayerBlow();

            // A suicide bomber reacts to any landed hit by testing its explosion, and takes no
            // damage.
            if (suicidebombing > 0)
            {
                TestExplode();
                return;
            }

            // hitstring counts landed hits in a row and scales both rolls below, so a longer
            // string makes counters and escapes more likely.
            hitstring++;
            hitstringTime = 1;

            // counter strikes:
            int r = fightscene.GetRandom();
            // Example: with hitstring 3 and CounterAttack 5, any roll under 15 counters. The hit
            // still lands but is weakened: power 15 becomes 8. kodamage is cleared and
            // knockdownfactor is forced to 1, so this blow is unlikely to floor the person.
            if (canbecountered && r < hitstring * CounterAttack && currentstate != PersonState.confused && !isDocile)
            {
                SetCounterAttack();
                power = power / 2 + 1;
                kodamage = 0;
                knockdownfactor = 1;
            }

            // counter escape:
            r = fightscene.GetRandom();
            // Escapability is quartered. Example: hitstring 4 and Escapability 10 escape on rolls
            // under 10. The escape does not return, so the hit still applies damage below. A
            // non-boss under a quarter of maxhealth gets a mercy dialog on a further roll under
            // 20, and otherwise shows a miss.
            if (r < hitstring * Escapability * 0.25f && currentstate != PersonState.confused && !isDocile)
            {
                TriggerAutoEscape();
                if (!isBoss && health < maxhealth / 4 && fightscene.GetRandom() < 20)
                    MercyDialog();
                else
                    fightscene.AddMissMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
            }

            // A person whose ninjalike is over 50 dodges completely while playing animation 108.
            // This comes after the blow count and hitstring increase.
            if (ninjalike > 50 && sprite.Playing == 108)
            {
                TriggerAutoEscape();
                fightscene.AddMissMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
                return;
            }

            float pan = 0.0f;
            float percentagesoundnotsuppressed = 1;
            // Strike 16 plays the bee sound and also a hit sound at half the usual volume.
            if (typeofstrike == 16)
            {
                PlayHitByBeeSound();

                // Repeated subtraction of 12 folds the roll into an index for the 12 hit sounds.
                // Example: 37 becomes 25, then 13, then 1.
                int randomsnd = fightscene.GetRandom();
                while (randomsnd > 11)
                    randomsnd -= 12;
                if (hitby != null)
                {
                    percentagesoundnotsuppressed = hitby.MultiPlayerSoundSuppressionFactor();
                    pan = hitby.PlayerSoundPan();
                }
                // The multiplayer suppression factor and pan come from the attacking player, so an
                // attack made with no player plays at full factor and center pan.
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[randomsnd], 0.25f * Global.SoundEffectsVolume * percentagesoundnotsuppressed, 0, pan, false, true);
            }
            else
            {
                int randomsnd = fightscene.GetRandom();
                while (randomsnd > 11)
                    randomsnd -= 12;
                if (hitby != null)
                {
                    percentagesoundnotsuppressed = hitby.MultiPlayerSoundSuppressionFactor();
                    pan = hitby.PlayerSoundPan();
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[randomsnd], 0.5f * Global.SoundEffectsVolume * percentagesoundnotsuppressed, 0, pan, false, true);
            }

            // Set before the early returns below, so the last player to land a blow gets the
            // credit in Killed even if this hit only made the person drop an object.
            KilledBy = hitby;
            KilledByStrike = typeofstrike;

            // Holding anything other than a blunt object, knife, baton, gun or sign makes the
            // person drop it instead of taking damage. Holding a player likewise only releases
            // that player.
            if (isHoldingObject && !heldobject.IsBlunt && !heldobject.IsKnife && !heldobject.IsBaton && !heldobject.IsGun && !heldobject.IsSign)
            {
                DropObject();
                return;
            }
            if (isHoldingPlayer)
            {
                ReleasePlayer();
                return;
            }

            if (currentstate == PersonState.evade)
                currentstate = PersonState.wait;

            // An attacking person takes priority. Only a hit with no personhitby adds to the
            // player's combo chain and retargets onto that player.
            if (personhitby != null)
            {
                TargetFriend(personhitby);
                hitbypos = personhitby.Position;
            }
            else if (hitby != null)
            {
                hitby.AddToComboChain();
                hitbypos = hitby.Position;
                if (hitby != null)
                    TargetPlayer(hitby);
            }

            if (currentstate == PersonState.waitinline)
                StartAttack();

            knockbackTime = knockbacktime;
            // A rider keeps the motorcycle animation and only gets hurtTime. Everyone else starts
            // animation 6 here, which later branches may replace.
            if (currentstate != PersonState.ridingmotorcycle)
                sprite.PlayAnimation(level, fightAnimation, 6);
            else
                hurtTime = MaxHurtTime;
            // An attacker on the left gives movementx 1 and one on the right gives -1. An attacker
            // with smaller Y gives movementy -1, and any other position gives 0.
            if (hitbypos.X < Position.X)
                movementx = 1;
            else
                movementx = -1;
            if (hitbypos.Y < Position.Y)
                movementy = -1;
            else
                movementy = 0;

            if (isBoss)
                power = BossFortitude(power);
            health -= power;
            if (hitby != null)
            {
                int exppower = power;
                // Strike 68 earns a fifth of the experience with integer division, so 12 damage
                // gives 2 points before the multiplier.
                if (typeofstrike == 68)
                    exppower /= 5;
                hitby.AddExperience((int)(exppower * fightscene.ExperienceMultiplier));
            }
            fightscene.AddDamagePoints(position - new Vector2(0, sprite.Animation.FrameHeight), power);
            // Knockdown builds up separately from health. Example: kodamage 10 plus power 8 times
            // factor 2 gives 26, which passes a kodamagelimit of 25 and floors the person while
            // they are still alive.
            kodamage += power * knockdownfactor;

            if (health <= 0 || kodamage >= kodamagelimit)
            {
                downTime = MaxDownTime;
                // Knockback is made five times longer and capped. Example: 0.1 becomes 0.5, while
                // 0.2 would be 1.0 and is clamped to 0.75.
                knockbackTime *= 5;
                if (knockbackTime > 0.75f)
                    knockbackTime = 0.75f;
                if (isHoldingObject && !heldobject.IsBaton && !heldobject.IsMolotov)
                    ReleaseObject();

                bool frozenInLucite = false;
                if (health <= 0)
                {
                    // Only a killing blow from strike 57 or 71 encases the person in lucite, and
                    // only when they are on the ground and not exempt. Otherwise the person goes
                    // to the decapitation roll or KnockDown.
                    if (typeofstrike == 57 || typeofstrike == 71)
                    {
                        if (isOnGround && !cantBeFrozenInLucite)
                        {
                            KilledInLucite();
                            frozenInLucite = true;
                        }
                    }
                }
                if (!frozenInLucite)
                {
                    // A knockdown caused only by kodamage, with health still above zero, always
                    // goes to KnockDown and is never a decapitation.
                    if (health <= 0 && fightscene.GetRandom() < chanceofdecapitation) // decapitation
                        DecapitationKill();
                    else
                        KnockDown();
                }
            }
            else if (isHoldingObject)
            {
                // A survivor who is holding something plays a reaction picked by the weapon: 6 for
                // blunt, baton or sign, 75 for guns, and 20 for everything else.
                if (heldobject.IsBlunt || heldobject.IsBaton || heldobject.IsSign)
                    sprite.PlayAnimation(level, fightAnimation, 6);
                else if (heldobject.IsGun)
                    sprite.PlayAnimation(level, fightAnimation, 75);
                else if (heldobject.IsKnife || heldobject.IsMolotov)
                    sprite.PlayAnimation(level, fightAnimation, 20);
                else
                    sprite.PlayAnimation(level, fightAnimation, 20);
            }
            else if (currentstate != PersonState.ridingmotorcycle)
            {
                // Throwing stars (projectile 31) against a boss or bodysize 3 cause a flinch only
                // when the roll is 10 or below. Otherwise the person plays no hurt animation and
                // gets no hurtTime.
                if (!(hitbyprojectile != null && hitbyprojectile.Type == 31 && // throwing stars
                    ((isBoss || bodysize == 3) && fightscene.GetRandom() > 10)))
                {
                    // This choice between the two hurt animations is a 50/50 pick from a new
                    // System.Random, not from fightscene.GetRandom like the other rolls.
                    Random rnd = new Random();
                    int randompar = rnd.Next(100);
                    if (randompar < 50)
                    {
                        hurtanimationcurrent = hurtanimation1;
                    }
                    else
                    {
                        hurtanimationcurrent = hurtanimation2;
                    }
                    sprite.PlayAnimation(level, fightAnimation, hurtanimationcurrent);
                    hurtTime = MaxHurtTime;
                }
            }

            // Every landed hit shakes the scene and starts the swing effect, including killing
            // blows.
            fightscene.Shake(2);
            fightscene.StartSwinging(10, 1);
            if (Global.DISPLAY_HITBURST)
                fightscene.reuseParticleHitBurstFromPool(Position - new Vector2(-4, 10), new Vector2(0,1));

            bool showhit = false;
            bool electricity = false;
            if (hitbyprojectile != null)
            {
                if (hitbyprojectile.Type == 43)
                    showhit = true;
                if (hitbyprojectile.Type == 38)
                    electricity = true;
                if (hitbyprojectile.Type == 53)
                    electricity = true;
            }
            if (typeofstrike == 5)
                showhit = true;
            if (typeofstrike == 69)
                showhit = true;

            // The effect shows on roll above 50, and always for type 186, for strikes 5 and 69,
            // for projectile 43, and for the electric projectiles 38 and 53.
            if (fightscene.GetRandom() > 50 || type == 186 || showhit || electricity)
            {
                if (bloodtype == 0 && !electricity)
                {
                    // The blood spray is placed 40 units to the side away from the attacker.
                    if (hitbypos.X < Position.X)
                        fightscene.reuseObjectFromPool(ObjectType.bloodsprayright1, Position - new Vector2(-40, 2), false, null);
                    else
                        fightscene.reuseObjectFromPool(ObjectType.bloodsprayleft1, Position - new Vector2(40, 2), false, null);
                }
                else if (bloodtype == 1 || electricity)
                {
                    // The local bool electricity hides the field of the same name, so the effect
                    // object has to be reached through this. It starts only on a second roll above
                    // 50 and only if it is not already running.
                    if (fightscene.GetRandom() > 50 && !this.electricity.IsActive)
                        this.electricity.ActivateWithPosition(Position + new Vector2(18 * heldoffsetx, -1));
                }
            }

            if (type == 204)
            {
                // Type 204 releases a rising projectile on every landed hit and records itself as
                // the controlling person.
                Projectile p = new Projectile(level, fightscene, position - new Vector2(0, 50), new Vector2(0, -10), 3.0f, ProjectileType.mullahdoomfly, "", new Rectangle(0, 0, 10, 10), StrikeMethod.projectileany, 1);
                fightscene.Projectiles.Add(p);
                p.ControllingPerson = this;
            }

            // Each landed hit has a chance of dropping item 240 to a random side. Some types raise
            // this chance below.
            if (FightScene.GetRandom() < dropfruitbeforedeathchance)
            {
                if (FightScene.GetRandom() < 50)
                    FightScene.AddLoot(position, -1, -1, 240);
                else
                    FightScene.AddLoot(position, -1, 1, 240);
            }

            if (Type == 40)
            {
                // The two drops are staged by else-if. A hit that takes health from 250 to 80
                // drops only the computer, and the mask comes on a later hit once health is under
                // 100.
                if (!ChemicalBossDroppedComputer)
                {
                    if (health < 200)
                        DropChemicalComputer();
                }
                else if (!ChemicalBossDroppedMask && health < 100)
                    DropGasMask();
            }

            // Once below half health, types 91 and 103 get a per-hit fruit chance of at least 10.
            // Higher values are kept.
            if (Type == 91 || Type == 103)
                if (health < maxhealth / 2 && dropfruitbeforedeathchance < 10)
                    dropfruitbeforedeathchance = 10;

            // Once more than 50 below MaxHealth, these checks run on every further hit, so type
            // 133 and type 72 (with the countdown timer on) improve again each time.
            if (Type == 133 && health < MaxHealth - 50)
                DojoMasterImproves(); 

            if (Type == 72 && fightscene.CountdownTimerOn && health < MaxHealth - 50)
                GagglesImproves();


        }

        /// <summary>
        /// A stomp skips armor, the MaxPain cap, the counter and escape rolls and boss fortitude.
        /// It is counted with CountEnemyBlow rather than CountPlayerBlow.
        /// </summary>
        public void HitByStomp(Player hitby, int power, int typeofstrike)
        {
            if (!IsAlive)
                return;

            if (mustBeUnharmed && !fightscene.PermanentlyCompleted)
            {
                FightScene.AddOverheadMessage(Position + new Vector2(0, -40), "I'LL SUE!", Color.White);
                if (!fightscene.PermanentlyFailed)
                    fightscene.LevelFailed(true, fightscene.StandardLevelFailedTime);
            }

            if (!IsAlive || isFleeing || isHeld || currentstate == PersonState.waitforrange || currentstate == PersonState.kidnapping || currentstate == PersonState.ridinghelicopter || isRidingInVan || isJumpingOntoYacht || currentstate == PersonState.walkingout || currentstate == PersonState.waitforrange)
                return;

            fightscene.CountEnemyBlow();

            // Strike 19 (staple gun) plays no hit sound here.
            if (typeofstrike != 19) // not staple gun sound
            {
                int randomsnd = fightscene.GetRandom();
                while (randomsnd > 11)
                    randomsnd -= 12;
                float pan = 0.0f;
                float percentagesoundnotsuppressed = 1;
                if (hitby != null)
                {
                    percentagesoundnotsuppressed = hitby.MultiPlayerSoundSuppressionFactor();
                    pan = hitby.PlayerSoundPan();
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[randomsnd], 0.5f * Global.SoundEffectsVolume * percentagesoundnotsuppressed, 0, pan, false, false);
            }

            KilledBy = hitby;
            KilledByStrike = typeofstrike;

            if (hitby != null)
                hitby.AddToComboChain();

            fightscene.Shake(3);
            sprite.PlayAnimation(level, fightAnimation, stompedAnimation);
            if (Global.DISPLAY_HITBURST)
                fightscene.reuseParticleHitBurstFromPool(Position - new Vector2(0, 0), new Vector2(0, 1));

            // A boss that already has more than 2 kodamage replaces the stomped animation started
            // just above with the get-up animation.
            if (isBoss && kodamage > 2)
                sprite.PlayAnimation(level, fightAnimation, getbackupanimation);

            // Strike 63 sets power to the remaining health, so it always brings health to exactly
            // 0 and kills.
            if (typeofstrike == 63)
                power = health;

            health -= power;
            if (hitby != null)
                hitby.AddExperience((int)(power * fightscene.ExperienceMultiplier));
            fightscene.AddDamagePoints(position - new Vector2(0, sprite.Animation.FrameHeight), power);
            kodamage += power;
            hurtTime = 1;
            // An airborne person is not killed right away. deathdeferred is set so the death can
            // be applied later.
            if (health <= 0) // die?
            {
                if (isOnGround)
                    Killed();
                else
                    deathdeferred = true;
                return;
            }

            // The staple gun lays the person down and clears kodamage, which also stops the get-up
            // choice below from running on this stomp.
            if (typeofstrike == 19)  // staple gun
            {
                sprite.PlayAnimation(level, fightAnimation, downanimation);
                kodamage = 0;
            }

            // After more than 5 stomp damage the person gets up. A roll at or below StompDefense
            // makes them get up into a counter, except type 10, which always gets up plainly.
            if (kodamage > 5)
            {
                if (fightscene.GetRandom() > StompDefense || Type == 10)
                    sprite.PlayAnimation(level, fightAnimation, getbackupanimation);
                else
                    sprite.PlayAnimation(level, fightAnimation, getbackuptocounteranimation);
            }
        }

        /// <summary>
        /// Returns true only when the projectile is handed to Hit. Reflections, blocks and ignored
        /// hits return false. People at or past the player progress line, or at or left of the
        /// first boundary, cannot be hit by projectiles at all.
        /// </summary>
        virtual public bool HitByProjectile(Player hitby, Projectile thisprojectile, int power, float knockbacktime)
        {
            if (position.X >= fightscene.PlayerProgressLine)
                return false;
            if (position.X <= fightscene.Boundaries[0].x)
                return false;

            if (mustBeUnharmed && !fightscene.PermanentlyCompleted)
            {
                FightScene.AddOverheadMessage(Position + new Vector2(0, -40), "I'LL SUE!", Color.White);
                if (!fightscene.PermanentlyFailed)
                    fightscene.LevelFailed(true, fightscene.StandardLevelFailedTime);
            }

            // A person who is already hurt or playing their current hurt animation ignores further
            // projectiles, so a spread of projectiles lands only once.
            if (sprite.Playing == hurtanimationcurrent || IsHurt) // blocks getting double hit
                return false;

            if (!IsAlive || IsDown || !Global.AnimationManager.AnimationPersonCanBeHit[sprite.Playing] || isFleeing || isHeld || currentstate == PersonState.kidnapping  || isRidingInVan || isJumpingOntoYacht || currentstate == PersonState.escapecorner && stateTime > MaxStateTime)
                return false;

            // In absorbing states the hit is still passed to Hit, which absorbs it, and the method
            // reports true, so the projectile counts as having hit.
            if (Global.AnimationManager.AbsorbDamage[sprite.Playing] || currentstate == PersonState.walkingout || currentstate == PersonState.waitforrange || currentstate == PersonState.escapecorner && stateTime > MaxStateTime)
            {
                Hit(hitby, null, thisprojectile, power, knockbacktime, 1, false, (int)thisprojectile.ThisStrikeMethod);
                return true;
            }

            int defenseroll = fightscene.GetRandom();
            // A reflect happens on a roll under ProjectileKnockBack when the person is not docile,
            // or when a ninjalike over 75 is in animation 108, or when StingCount passes
            // BeeBreakPoint. The last two conditions apply even to docile people.
            if (ProjectileKnockBack > defenseroll && !isDocile || (ninjalike > 75 && sprite.Playing == 108 || StingCount > BeeBreakPoint)) // succesful projectile knock back
            {
                if (StingCount > BeeBreakPoint)
                {
                    // healing based on amount of stings
                    float healing = power * 5;
                    if (healing > 25)
                        healing = 25;
                    StingCount = 0;
                    Heal((int)healing);
                    beebreaktimer = 5;
                }

                CounterKick(true);
                {
                    float pan = 0.0f;
                    float percentagesoundnotsuppressed = 1;
                    if (hitby != null)
                    {
                        percentagesoundnotsuppressed = hitby.MultiPlayerSoundSuppressionFactor();
                        pan = hitby.PlayerSoundPan();
                    }
                    Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[0], 0.5f * Global.SoundEffectsVolume * percentagesoundnotsuppressed, 0, pan, false, true);
                }

                // Knock-back
                stateTime = 0.5f;
                senseTime = 0.5f;
                senseTime2 = 0.5f;
                currentstate = PersonState.wait;
                thisprojectile.KnockBack();

                // knockback all other projectiles that hit your target
                foreach (Projectile p in fightscene.Projectiles)
                {
                    if (BoundingRectangle.Intersects(p.CollisionRectangle))
                        if (p != thisprojectile)
                            p.KnockBack();
                }
                return false;
            }

            // Perk 20 on the shooter, or debug mode, scales the roll by MaxStateTime before the
            // block test. Example: with MaxStateTime 2, a roll of 30 becomes 60 and fails a
            // ProjectileDefense of 50. The reflect test above used the unscaled roll.
            if ((hitby != null && Global.playerglobals[hitby.logicalGamerIndex].PerksUnlocked[(int)hitby.Type, 20] == 1) || Global.DebugMode)
                defenseroll = (int)(defenseroll * MaxStateTime);

            // Blocking is open only to people who are not holding anything, not bodysize 3, not
            // riding and not docile.
            if (defenseroll < ProjectileDefense && !isHoldingObject && bodysize != 3 && currentstate != PersonState.ridingmotorcycle && !isDocile) // block projectile
            {
                currentstate = PersonState.defend;
                movementx = 0;
                movementy = 0;
                knockbacktime = 0;
                if (thisprojectile.Type != 31)
                    sprite.PlayAnimation(level, fightAnimation, duckanimation);
                else
                {
                    // The midpoint between the visible screen's left and right edges.
                    float centerring = fightscene.VisibleScreen.X + fightscene.VisibleScreen.Width / 2f;
                    if (position.X > centerring)
                        StartEscapeCorner(-1);
                    else
                        StartEscapeCorner(1);
                }
                stateTime = MaxHurtTime;
                fightscene.AddMissMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
                return false;
            }

            Hit(hitby, null, thisprojectile, power, knockbacktime, 1, false, (int)thisprojectile.ThisStrikeMethod);
            // Only projectiles that land raise StingCount, and StingCount feeds the BeeBreakPoint
            // reflect above.
            StingCount++;
            return true;
        }

        /// <summary>
        /// First stage of the type 40 boss, called from Hit. Items 241 and 240 fall on opposite
        /// sides at random, the body sprite changes, and the boss becomes more likely to reflect
        /// projectiles and drop fruit.
        /// </summary>
        void DropChemicalComputer()
        {
            if (this.FightScene.GetRandom() < 50)
            {
                this.FightScene.AddLoot(position, -1, -1, 241);
                this.FightScene.AddLoot(position, -1, 1, 240);
            }
            else
            {
                this.FightScene.AddLoot(position, -1, 1, 241);
                this.FightScene.AddLoot(position, -1, -1, 240);
            }
            fightAnimation.BodyNumber = 33;
            fightAnimation.BodySheetNumber = 0;
            fightAnimation.UpdateFrames();
            ChemicalBossDroppedComputer = true;
            ProjectileKnockBack = 40;
            dropfruitbeforedeathchance = 15;
        }

        /// <summary>
        /// Second stage, run only after the computer drop. Items 242 and 240 drop on opposite
        /// sides. Defense drops to 10 while strength, speed and reflect chance rise.
        /// ProjectileKnockBack doubles, so the 40 set earlier becomes 80.
        /// </summary>
        void DropGasMask()
        {
            if (this.FightScene.GetRandom() < 50)
            {
                this.FightScene.AddLoot(position, -1, -1, 242);
                this.FightScene.AddLoot(position, -1, 1, 240);
            }
            else
            {
                this.FightScene.AddLoot(position, -1, 1, 242);
                this.FightScene.AddLoot(position, -1, -1, 240);
            }
            ChemicalBossDroppedMask = true;
            fightAnimation.HeadNumber = 209;
            fightAnimation.UpdateFrames();
            Defense = 10;
            Strength += 10;
            WalkSpeed += 15;
            ProjectileKnockBack *= 2;
        }

        public void KilledInLucite()
        {
            // A rider is not killed: they are left on 5 health, knocked off the bike and stunned
            // for 2 seconds, so they can be finished off.
            if (currentstate == PersonState.ridingmotorcycle)
            {
                health = 5;
                kodamage = 0;
                senseTime = 2;
                senseTime2 = 2;
                stateTime = 2;
                FallOffBike();
                sprite.PlayAnimation(level, fightAnimation, knockoutAnimation);
                return;
            }
            // The lucite block is activated only once and becomes the held object. Each living
            // player then calls SolidifyToObjects before the kill is recorded.
            if (!luciteblockobj.IsActive)
            {
                luciteblockobj.ActivateWithPosition(position);
                heldobject = luciteblockobj;
            }
            foreach (Player p in fightscene.Players)
            {
                if (p.IsAlive)
                    p.SolidifyToObjects();
            }
            Killed();
            // Set after Killed has run.
            isVaporized = true;
        }

        public void DecapitationKill()
        {
            if (currentstate == PersonState.ridingmotorcycle)
            {
                health = 5;
                kodamage = 0;
                senseTime = 2;
                senseTime2 = 2;
                stateTime = 2;
                FallOffBike();
                sprite.PlayAnimation(level, fightAnimation, knockoutAnimation);
                return;
            }
            // weight goes down by one, and this person's knockout-to-death and dead animations are
            // switched to 106 and 107 for good.
            weight--;

            knockouttodeathAnimation = 106;
            deadAnimation = 107;
            sprite.PlayAnimation(level, fightAnimation, knockouttodeathAnimation);
            if (isOnGround)
                Killed();
            else
                deathdeferred = true;

            // The head flies the opposite way to the facing: facing left sends it in +X.
            if (FacingLeft)
                fightscene.reuseProjectileFromPool(ProjectileType.robothead, (position - new Vector2(0, -2)), new Vector2(1, 0), false, null);
            else
                fightscene.reuseProjectileFromPool(ProjectileType.robothead, (position - new Vector2(0, -2)), new Vector2(-1, 0), false, null);
        }

        /// <summary>
        /// Kills with no credited player. With health at 0, KnockDown takes its death path.
        /// </summary>
        public void FallDownAndDie()
        {
            KilledBy = null;
            health = 0;
            KnockDown();
        }

        /// <summary>
        /// Drops the person 200 units and sends them airborne with felltodeath set. The current
        /// animation is kept as the fall pose, except 8, which is swapped for 77, and the body is
        /// tinted red.
        /// </summary>
        public void FallIntoPit(Player knockinby)
        {
            // falldepthoffset is set to -999 only for someone above the fall depth line.
            if (Position.Y < fightscene.falldepthline)
                falldepthoffset = -999;

            position.Y += 200;
            PositionZ = -200;
            isOnGround = false;

            felltodeath = true;
            velocityZ = -15;
            knockbackTime = 1;
            fallanimation = sprite.Playing;
            if (fallanimation == 8)
                fallanimation = 77;
            KilledBy = knockinby;
            tint = Color.Red;
        }

        /// <summary>
        /// Same pit drop as FallIntoPit, but with the fixed fall pose 9, no vertical velocity and
        /// no tint.
        /// </summary>
        public void ThrownIntoPit(Player knockinby)
        {
            if (Position.Y < fightscene.falldepthline)
                falldepthoffset = -999;

            position.Y += 200;
            PositionZ = -200;
            isOnGround = false;
            felltodeath = true;
            KilledBy = knockinby;
            knockbackTime = 1;
            fallanimation = 9;
        }

        /// <summary>
        /// Plays the blocked sound with center pan and shows the blocked text above the head.
        /// </summary>
        public void ShowBlockedMessage()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.blockblow, 0.5f * Global.SoundEffectsVolume, 0, 0, false, true);
            fightscene.AddBlockedMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
        }

        public void ShowTooHeavyMessage()
        {
            fightscene.AddTooHeavyMessage(position - new Vector2(0, sprite.Animation.FrameHeight));
        }

        /// <summary>
        /// Reacts without changing any state: it shows a zero damage number and plays a random hit
        /// sound panned for the attacker.
        /// </summary>
        public void AbsorbDamage(Player hitby)
        {
            fightscene.AddDamagePoints(position - new Vector2(0, sprite.Animation.FrameHeight), 0);
            float pan = 0.0f;
            float percentagesoundnotsuppressed = 1;
            int randomsnd = fightscene.GetRandom();
            while (randomsnd > 11)
                randomsnd -= 12;
            if (hitby != null)
            {
                percentagesoundnotsuppressed = hitby.MultiPlayerSoundSuppressionFactor();
                pan = hitby.PlayerSoundPan();
            }
            Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[randomsnd], 0.5f * Global.SoundEffectsVolume * percentagesoundnotsuppressed, 0, pan, false, true);
        }

        /// <summary>
        /// Picks a random pan: rolls above 66 give -0.5, rolls above 33 give -0.25, and the rest
        /// give 0. Here the pan goes in the third argument, whereas the hit sounds pass theirs
        /// fourth.
        /// </summary>
        public void PlayHitByBeeSound()
        {
            float pan = 0.0f;
            pan = fightscene.GetRandom();
            if (pan > 66)
                pan = -0.5f;
            else if (pan > 33)
                pan = -0.25f;
            else
                pan = 0;
            Global.ScreenManager.PlaySound(Global.ScreenManager.beesting, 0.4f * Global.SoundEffectsVolume, pan, 0, true, false);
        }

        public void KnockDown()
        {
            // A rider on a scrolling level dies. On other levels the rider survives on 5 health so
            // they can be finished off.
            if (health <= 0 || currentstate == PersonState.ridingmotorcycle)
            {
                if (currentstate == PersonState.ridingmotorcycle)
                {
                    if (!fightscene.IsAutoScroll)
                    {
                        health = 5; // so that they can be finished off
                        kodamage = 0;
                        senseTime = 2;
                        senseTime2 = 2;
                        stateTime = 2;
                        FallOffBike();
                        sprite.PlayAnimation(level, fightAnimation, knockoutAnimation);
                    }
                    else
                    {
                        health = 0;
                        kodamage = 0;
                        senseTime = 2;
                        senseTime2 = 2;
                        stateTime = 2;
                        FallOffBike();
                        sprite.PlayAnimation(level, fightAnimation, knockouttodeathAnimation);
                        if (isOnGround)
                            Killed();
                        else
                            deathdeferred = true;
                    }
                }
                else
                {
                    // A dead person who is not riding loses one weight and plays the death
                    // animation. They are killed now, or later if airborne, and the shared resets
                    // below are skipped.
                    weight--;
                    sprite.PlayAnimation(level, fightAnimation, knockouttodeathAnimation);
                    if (isOnGround)
                        Killed();
                    else
                        deathdeferred = true;
                    return;
                }
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, knockoutAnimation);
            }
            // Shared by living knockdowns and both rider branches: kodamage is cleared and all
            // three timers get 2 seconds.
            kodamage = 0;
            senseTime = 2;
            senseTime2 = 2;
            stateTime = 2;
            // FallOffBike sets currentstate to wait, so riders already handled above do not fall a
            // second time here.
            if (currentstate == PersonState.ridingmotorcycle)
                FallOffBike();
            // A docile person who is knocked down starts fleeing.
            if (isDocile)
                StartFlee(true);
        }

        /// <summary>
        /// Puts the rider into wait and airborne, and frees the motorcycle. On a roll above 50 the
        /// bike explodes with sound, vibration, shake and an explosion. Otherwise it is only marked
        /// cantkill.
        /// </summary>
        public void FallOffBike()
        {
            currentstate = PersonState.wait;
            isOnGround = false;
            motorcycle.HasRider = false;
            if (fightscene.GetRandom() > 50)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false);
                fightscene.StartVibrationAllPlayers(1000, 1, 0);
                fightscene.Shake(5);
                motorcycle.Destroy = true;
                fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(0, 40), false, null);
            }
            else
                motorcycle.cantkill = true;
        }

        /// <summary>
        /// Steps in order: scene effects, the pit check, failure and escape triggers, the kill
        /// count, loot, the isAlive flag, level progress, then experience and awards. Kills is
        /// raised before the completion test, so this death counts toward it.
        /// </summary>
        public virtual void Killed()
        {
            if (fightscene.Type == 114)
                HorrorExplode();
            // When a pit collision is found the death is cancelled: health is set to 1 and nothing
            // else runs.
            if (TestPitFallCollisions())
            {
                health = 1;
                return;
            }

            if (mustSurvive)
                fightscene.LevelFailed(true, fightscene.StandardLevelFailedTime);

            if (controlsskunks)
                EscapeSkunks();
            if (controlscats)
                EscapeCats();
            if (controlsbirds)
                EscapeCrows();

            if (isEnemy)
                fightscene.Kills++;

            // The base chance of 33 rises to 50 when the credited player has perk 6 or debug mode
            // is on.
            int dropchance = 33;
            
            if (KilledBy != null)
            {
                if (KilledBy.IsAICharacter)
                    fightscene.AIKills++;

                if (Global.playerglobals[KilledBy.logicalGamerIndex].PerksUnlocked[(int)KilledBy.Type, 6] == 1 || Global.DebugMode)
                    dropchance = 50;
            }

            int drop = fightscene.GetRandom();
            // These types force the roll to 100, which is never under dropchance. Their only loot
            // comes from the type-and-scene pairs below.
            if (type == 108 || type == 110 || type == 131 || type == 126 || type == 105 || type == 117 || type == 31 || type == 90 || type == 129 || type == 111 || type == 112 || type == 181 || type == 108)
                drop = 100;

            // Survival levels use their own 25 chance and only ever drop item 240.
            if(FightScene.IsSurvivalLevel())
            {
                dropchance = 25;
                if(drop < dropchance)
                    fightscene.AddLoot(position, -1, movementx, 240);
            }
            else if(type == 108 && fightscene.Type == 62)
                fightscene.AddLoot(position, 23, movementx, type);
            else if(type == 111 && fightscene.Type == 53)
                fightscene.AddLoot(position, 101, movementx, type);
            else if(type == 112 && fightscene.Type == 54)
                fightscene.AddLoot(position, 106, movementx, type);
            else if(type == 117 && fightscene.Type == 117)
                fightscene.AddLoot(position, 100, movementx, type);
            else if (drop < dropchance)
                fightscene.AddLoot(position, -1, movementx, type);

            // Set after loot, so the loot code still sees the person as alive.
            isAlive = false;

            // Held objects of type 27 and 29 are not released.
            if (isHoldingObject && heldobject.Type != 27 && heldobject.Type != 29)
                heldobject.Release(1);

            fightAnimation.HeadColor = Color.Gray;

            hurtTime = 0;
            thrownystart = 0;
            freezeframe = -1;

            if (fightscene.Type == 38 && fightscene.Kills == 100)
                fightscene.StartTutorial();

            // The kill total must exceed KillsToComplete. Example: with 20 required, the 21st kill
            // or conversion completes the level. A boss whose death completes the level also
            // completes it.
            if (fightscene.Kills + fightscene.Conversions > (fightscene.KillsToComplete) || IsBoss && fightscene.BossCompletesLevel)
            {
                fightscene.LevelComplete(6);
                fightscene.IsBossActive = false;
            }
            else if (IsBoss)
            {
                // Boss 180 does not unlock doors. It sets off three explosions and drops the first
                // AI character into the ring, and IsBossActive stays set.
                if (type == 180)
                {
                    fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(0, -10), false, null);
                    fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(15, -15), false, null);
                    fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(-20, -12), false, null);
                    FightScene.AICharacters[0].DropIntoRing();
                    Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false);
                    fightscene.StartVibrationAllPlayers(1000, 1, 0);
                    fightscene.Shake(5);
                }
                else
                {
                    fightscene.UnlockDoors();
                    fightscene.IsBossActive = false;
                }
            }
            else if (isEnemy)
                fightscene.TestProgress();

            if (KilledBy != null)
            {
                // Experience is given even when the death completed the level, and it carries the
                // killing strike and this person's type.
                KilledBy.AddExperience((int)(givesexperience * fightscene.ExperienceMultiplier), KilledByStrike, type);

                bool awarded = false;
                // Defeating an enemy with strike 5 in scene type 10 asks for the card award.
                if (KilledByStrike == 5 && fightscene.Type == 10) // AWARD card
                    awarded = Global.playerglobals[KilledBy.logicalGamerIndex].DefeatEnemyInGraveyardWithShovel();

                if (awarded)
                {
                    int alivecount = 0;
                    foreach (Player p in fightscene.Players)
                    {
                        if (p.IsAlive)
                            alivecount++;
                    }
                    Vector2 awardpos = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaX + 525);
                    string playerstring = "P1 ";
                    // logicalGamerIndex 0 to 3 maps to P1 to P4. The prefix is dropped when only
                    // one player is alive.
                    if (KilledBy.logicalGamerIndex == 1)
                        playerstring = "P2 ";
                    else if (KilledBy.logicalGamerIndex == 2)
                        playerstring = "P3 ";
                    else if (KilledBy.logicalGamerIndex == 3)
                        playerstring = "P4 ";
                    if (alivecount == 1)
                        playerstring = "";
                    level.GamePlayScreen.AddDynamicTextObject(2, awardpos, playerstring + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f);
                }
            }

            // Type 71 in scene type 4 in arcade mode leaves object 202, offset to match the sprite
            // flip.
            if (type == 71 && fightscene.Type == 4 && Global.CurrentGameMode == TaskForce.GameMode.ARCADE)
            {
                if (flip == SpriteEffects.FlipHorizontally)
                    fightscene.AddObject(position - new Vector2(15, 0), 202);
                else
                    fightscene.AddObject(position + new Vector2(11, 1), 202);
            }
        }
    }
}
