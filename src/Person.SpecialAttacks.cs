/*
 * Carries out the special attacks and reactions of enemy persons: bomb arming and detonation, boss
 * attack choices, stomps, dash kicks, projectile and bullet release, Milk Bot barrages, and
 * commands to the person's owned projectiles and drones. Most methods set three timers (stateTime,
 * senseTime, senseTime2) and currentstate next to an animation change, and the rest of Person
 * reads those timers to decide when the person acts again. Attack choices roll
 * fightscene.GetRandom() against health percentages, so bosses pick heavier moves more often as
 * their health drops. Projectiles come from the scene's pools, and FacingLeft or flip picks the
 * mirrored spawn offset and velocity.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

namespace TaskForce
{
    partial class Person
	{
        /// <summary>
        /// Starts the arming-bomb threat, which TestExplode later turns into a detonation. When
        /// mustthreaten is false, a roll can cancel the threat: with sensitivity 20 and a roll of
        /// 50, 50 / 2 = 25 is above 20, so the method returns and nothing is armed.
        /// </summary>
        public void ThreatenSuicide(bool mustthreaten)
        {
            if(!mustthreaten)
            {
                int rand = fightscene.GetRandom();
                if(suicidebombingtriggersensitivity < rand / 2) { return; } //less arming bomb suicide bombers
            }
            // Setting all three timers to 25 holds the person in the threat state long enough for
            // the arming sound to play before TestExplode runs again.
            sprite.PlayAnimation(level, fightAnimation, 74);
            currentstate = PersonState.threatensuicide;
            stateTime = 25;
            senseTime = 25;
            senseTime2 = 25;
            // Any exception from the arming sound is swallowed, so a sound failure cannot stop the
            // threat from starting.
            try
            {
                Global.ScreenManager.ArmingBomb.Volume = 0.25f * Global.SoundEffectsVolume;
                Global.ScreenManager.ArmingBomb.Play();
            }
            catch { }
        }

        /// <summary>
        /// Explodes only when the threat animation is already playing; otherwise it arms first, so
        /// a person always threatens before blowing up.
        /// </summary>
        public void TestExplode()
        {
            if (sprite.Playing == 74) { Explode(); }
            else { ThreatenSuicide(true); }
        }

        /// <summary>
        /// A person who is being held does not explode and drops back to waiting, so a grabbed
        /// bomber stays harmless while held.
        /// </summary>
        public void Explode()
        {
            if(isHeld)
            {
                currentstate = PersonState.wait;
                return;
            }
            // The explosion spawns 40 pixels below position, and the arming sound is stopped only
            // after the explosion sound so the two do not overlap. TestExplosionDamage runs last,
            // once the effects, vibration and shake have started.
            fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(0, 40), false, null);
            sprite.PlayAnimation(level, fightAnimation, 73);
            currentstate = PersonState.wait;
            stateTime = 22;
            Global.ScreenManager.PlaySound(Global.ScreenManager.explosionsounds[0], 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            try
            {
                if(Global.ScreenManager.ArmingBomb != null) Global.ScreenManager.ArmingBomb.Stop();
            }
            catch { }
            fightscene.StartVibrationAllPlayers(1000, 1, 0);
            fightscene.Shake(5);
            TestExplosionDamage();
        }

        /// <summary>
        /// Follows the same path as Explode for held persons, the explosion and the sound. It then
        /// vaporizes the bomber instead of testing area damage, and it neither stops the arming
        /// sound nor shakes the screen.
        /// </summary>
        public void HorrorExplode()
        {
            if (isHeld)
            {
                currentstate = PersonState.wait;
                return;
            }
            fightscene.reuseObjectFromPool(ObjectType.explosion, position + new Vector2(0, 40), false, null);
            sprite.PlayAnimation(level, fightAnimation, 73);
            currentstate = PersonState.wait;
            stateTime = 22;
            Global.ScreenManager.PlaySound(Global.ScreenManager.explosionsounds[0], 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            Vaporize();
        }

        /// <summary>
        /// Marks the person dead and vaporized and clears alert. TestProgress runs after these
        /// flags are set, so the progress check already sees this person as gone. The blood
        /// splatter is skipped in scene type 114.
        /// </summary>
        public void Vaporize()
        {
            isAlive = false;
            isVaporized = true;
            isAlert = false;
            if (fightscene.Type != 114) fightscene.reuseObjectFromPool(ObjectType.bloodsplatter, Position, false, null);
            fightscene.TestProgress();
        }

        /// <summary>
        /// Women are never thrown. ReleaseObject resets the carry animations first, and heldobject
        /// is still referenced afterward because ReleaseObject does not clear it, so the throw can
        /// use it.
        /// </summary>
        public void ThrowObject()
        {
            if (heldobject.IsWoman) return;
            ReleaseObject();
            sprite.PlayAnimation(level, fightAnimation, 21);
            heldobject.ThrownByPerson(flip);
        }

        /// <summary>
        /// Drops the held item and sends it flying as if a player threw it; the player argument is
        /// null because no player is involved.
        /// </summary>
        public void ReleaseThrownObjectOrPerson()
        {
            ReleaseObject();
            heldobject.ThrownByPlayer(null, flip, 0);
        }

        /// <summary>
        /// Picks a move from the health percentage. With health 30 of 100, value is 30, so any roll
        /// above 30 makes a stomp, and lower health makes stomps more likely. Otherwise a second
        /// roll below 70 picks a fast attack, aimed by whether the player is held, and anything
        /// else picks a kick.
        /// </summary>
        public void BrotherAntlersAttacks(Player p)
        {
            float value = (((float)health / (float)maxhealth) * 100);
            if(fightscene.GetRandom() > value)
            {
                GroundShakingStomp();
            }
            else
            {
                int rand = fightscene.GetRandom();
                if (rand < 70)
                {
                    FastAttack(p.IsHeldByPerson);
                }
                else Kick();
            }
        }

        /// <summary>
        /// Uses the same health-weighted choice as BrotherAntlersAttacks: a stomp when the roll
        /// beats the health percentage, otherwise a fast attack for rolls below 70 and a kick for
        /// the rest.
        /// </summary>
        public void FrenchieAttacks(Player p)
        {
            float value = (((float)health / (float)maxhealth) * 100);
            if (fightscene.GetRandom() > value)
            {
                GroundShakingStomp();
            }
            else
            {
                int rand = fightscene.GetRandom();
                if (rand < 70)
                {
                    FastAttack(p.IsHeldByPerson);
                }
                else Kick();
            }
        }

        public void FrenchieRangeAttacks(Player p)
        {
            GroundShakingStomp();
        }

        public void StabbyRangeAttacks(Player p)
        {
            ThrowHuge();
        }

        /// <summary>
        /// Throws only when the roll beats healthpercent, so at 80% health most rolls do nothing,
        /// and at 10% health the boss throws almost every time.
        /// </summary>
        public void BrotherAntlersRangeAttacks(Player p)
        {
            if (fightscene.GetRandom() > healthpercent)
            {
                ThrowHuge();
            }
        }

        /// <summary>
        /// Summons four prisoners at a fixed point. Three guards must all pass: a roll below 30,
        /// fewer than 50 persons in the scene, and fewer than 4 earlier calls. After the fourth
        /// call MinionRainTimesCalled is 4, and the boss never summons again.
        /// </summary>
        public void PrisonBossAttacks()
        {
            if(fightscene.GetRandom() < 30 && fightscene.Persons.Count < 50 && MinionRainTimesCalled < 4)
            {
                fightscene.CallMinionRain(new Vector2(300, 300), PersonType.Prisoner, 4);
                // While the minions arrive, the idle pose switches to pointing, and both sense
                // timers drop to 1 so the boss acts again soon.
                idleanimation = pointanimation;
                TauntDialog();
                currentstate = PersonState.wait;
                senseTime = 1;
                senseTime2 = 1;
                MinionRainTimesCalled++;
            }
        }

        /// <summary>
        /// Each branch rolls again, so the four health checks are independent. At 25% health, each
        /// of the stomp, spin kick and disappear checks passes on most rolls above 25. The tell
        /// branch needs a roll below 50.
        /// </summary>
        public void SwamiDefends()
        {
            if (fightscene.GetRandom() > (((float)health / maxhealth) * 100))
            {
                GroundShakingStomp();
            }
            else if (fightscene.GetRandom() > (((float)health / maxhealth) * 100))
            {
                SuperSpinKick();
            }
            else if (fightscene.GetRandom() < 50)
            {
                SwamiTell();
            }
            else if (fightscene.GetRandom() > (((float)health / maxhealth) * 100))
            {
                SwamiDisappears();
            }
            else
            {
                // Fallback: the person freezes in place, with movement, velocity and knockback
                // zeroed, and waits one state tick with animation 48.
                sprite.PlayAnimation(level, fightAnimation, 48);
                movementx = 0;
                movementy = 0;
                velocity.X = 0;
                velocity.Y = 0;
                knockbackTime = 0;
                currentstate = PersonState.wait;
                stateTime = 1;
            }
        }

        /// <summary>
        /// Like SwamiDefends but offensive: a spin kick whose chance grows as health falls,
        /// otherwise a roll below 50 gives the tell, and otherwise animation 48 plays without
        /// changing state.
        /// </summary>
        public void SwamiAttacks()
        {
            if (fightscene.GetRandom() > (((float)health / maxhealth) * 100))
            {
                SuperSpinKick();
            }
            else if (fightscene.GetRandom() < 50)
            {
                SwamiTell();
            }
            else
            {
                sprite.PlayAnimation(level, fightAnimation, 48);
            }
        }

        /// <summary>
        /// The two bursts spawn at slightly different heights, 2 pixels apart, and their spawns
        /// stack.
        /// </summary>
        void SuperSpinKick()
        {
            sprite.PlayAnimation(level, fightAnimation, 123);
            fightscene.reuseParticleFromPool(ParticleType.collectburst1, position - new Vector2(0, 2), new Vector2(0, 1), 1, Color.White, 0.55f, 1);
            fightscene.reuseParticleFromPool(ParticleType.collectburst1, position - new Vector2(0, 0), new Vector2(0, 1), 1, Color.White, 0.55f, 1);
        }

        /// <summary>
        /// The 20 loop passes spawn 80 yellow smoke particles in four columns that climb 10 pixels
        /// per step. The person is then lifted to PositionZ -500 directly above the targeted
        /// player's X and falls in attack state. playSoundAndVibrateWhenLand marks the drop so the
        /// landing gets its sound and vibration.
        /// </summary>
        void SwamiDisappears()
        {
            playSoundAndVibrateWhenLand = true;
            Global.ScreenManager.PlaySound(Global.ScreenManager.swamiwarp, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            for(int i = 0; i < 20; i++)
            {
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-10 + i, i * 10), new Vector2(1, -5), 3, Color.Yellow * 0.9f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(10 - i, i * 10), new Vector2(-1, -5), 3, Color.Yellow * 0.9f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(i, 3 - i * 10), new Vector2(0.5f, -5), 3, Color.Yellow * 0.7f, 0.4f, 0.4f);
                fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(-i, 3 - i * 10), new Vector2(-0.5f, -5), 3, Color.Yellow * 0.7f, 0.4f, 0.4f);
            }
            PositionZ = -500;
            // currentplayertarget is used as an index into fightscene.Players, so it must point to
            // an existing player.
            position.X = fightscene.Players[currentplayertarget].Position.X;
            isDropping = true;
            jumping = true;
            currentstate = PersonState.attack;
        }

        /// <summary>
        /// Wakes the person already attacking and targets a player, then drops them from a random
        /// height. The height is -400 minus the roll, so falls are staggered and landings do not
        /// happen at the same moment.
        /// </summary>
        public void RainDown()
        {
            WakeUp(PersonState.attack, 1);
            TargetPlayer();
            PositionZ = -400 - fightscene.GetRandom();
            isDropping = true;
            jumping = true;
            currentstate = PersonState.attack;
        }

        /// <summary>
        /// The tell freezes the person and sets all three timers to 2, which makes a visible pause
        /// before the next move.
        /// </summary>
        void SwamiTell()
        {
            sprite.PlayAnimation(level, fightAnimation, 129);
            movementx = 0;
            movementy = 0;
            velocity.X = 0;
            velocity.Y = 0;
            knockbackTime = 0;
            currentstate = PersonState.wait;
            stateTime = 2;
            senseTime = 2;
            senseTime2 = 2;
        }

        /// <summary>
        /// Only starts the stomp animation and freezes the person for one state tick; the landing
        /// effects and damage come from LandShakeStomp.
        /// </summary>
        public void GroundShakingStomp()
        {
            sprite.PlayAnimation(level, fightAnimation, 56);
            movementx = 0;
            movementy = 0;
            velocity.X = 0;
            velocity.Y = 0;
            knockbackTime = 0;
            currentstate = PersonState.wait;
            stateTime = 1;
        }

        /// <summary>
        /// Effects and damage of a stomp. The hit box is 130 by 60 and centred on Position,
        /// covering X-65 to X+65 and Y-30 to Y+30.
        /// </summary>
        public void LandShakeStomp()
        {
            fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(-10, 0), new Vector2(1, -5), 3, Color.Gray * MaxHurtTime, 0.4f, 0.4f);
            fightscene.reuseParticleFromPool(ParticleType.smoke, position - new Vector2(10, 0), new Vector2(-1, -5), 3, Color.Gray * MaxHurtTime, 0.4f, 0.4f);
            fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0, 3), new Vector2(0.5f, -5), 3, Color.Gray * 0.4f, 0.4f, 0.4f);
            fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0, 3), new Vector2(-0.5f, -5), 3, Color.Gray * 0.4f, 0.4f, 0.4f);
            Global.ScreenManager.PlaySound(Global.ScreenManager.enemystomp, 0.5f * Global.SoundEffectsVolume, -0.5f, 0, false, false, false, false);
            fightscene.StartVibrationAllPlayers(750, 1, 0);
            fightscene.Shake(7);
            fightscene.StartSwinging(70, 1f);
            Rectangle rect = new Rectangle((int)Position.X - 65, (int)Position.Y - 30, 130, 60);
            foreach (Player p in fightscene.Players)
            {
                // Only living players on the ground whose collision rectangle lies wholly inside
                // the box are hit, so a jumping player or one only partly overlapping escapes.
                // Damage is 60% of Strength, truncated: Strength 25 gives 15.
                if (p.IsAlive && p.IsOnGround && rect.Contains(p.CollisionRectangle))
                {
                    p.Hit((int)(Strength*0.6f), false, this, null, KnockBackOpponent, true, false, false);
                }
            }
            // The swami ghost always disappears after stomping and adds a ring of fire only in the
            // arena. This teleport makes it keep attacking from above.
            if(type == 198) //swami ghost
            {
                if (fightscene.Type == 29) //arena
                {
                    fightscene.CallRingOfFire(position);
                }
                SwamiDisappears();
            }
            if(type == 96) //brother antlers
            {
                fightscene.CallRingOfFire(position);
            }
            // Type 91 launches its green wave just below itself only while the wave is inactive,
            // so a second stomp cannot restart a wave that is already running.
            if(type == 91 && greenwave1.IsActive == false)
            {
                greenwave1.ActivateWithPosition(new Vector2((Position.X), (Position.Y + 30)));
            }
            // In scene type 48, each stomp also sends a wave of 30 to the targeted player's
            // position, whatever the stomper's type.
            if (fightscene.Type == 48)
            {
                fightscene.CallWave(fightscene.Players[currentplayertarget].Position, 30);
            }
        }

        /// <summary>
        /// Only plays the animation and sets the direction, +1 when flipped horizontally and -1
        /// otherwise. It does not enter dashattacking, so the dash movement is left to other code.
        /// </summary>
        public void CockJumpingDashKick()
        {
            sprite.PlayAnimation(level, fightAnimation, 65);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            stateTime = 1;
        }

        /// <summary>
        /// The swoosh plays before any checks, so it is heard even when the method returns because
        /// attack_jumpkick is negative. If the person has a flash kick, half of the rolls above 50
        /// use it instead.
        /// </summary>
        public void JumpingDashKick()
        {
            PlaySwooshSound();
            if (fightscene.GetRandom() > 50 && attack_flashkick > 0)
            {
                FlashingDashKick();
                return;
            }
            if (attack_jumpkick < 0) return;
            sprite.PlayAnimation(level, fightAnimation, 66);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            // Dash at speed 100 for 2 seconds of state while jumping; turning off solidity lets
            // the kick pass through other persons.
            currentstate = PersonState.dashattacking;
            dashattackspeed = 100;
            stateTime = 2;
            sprite.FrameIndexReset = true;
            jumping = true;
            isSolidToPerson = false;
        }

        /// <summary>
        /// Works like JumpingDashKick, but the direction is always -1 whatever the facing, the
        /// speed is doubled to 200, and no swoosh plays.
        /// </summary>
        public void JumpOntoYachtKick()
        {
            if (fightscene.GetRandom() > 50 && attack_flashkick > 0)
            {
                FlashingDashKick();
                return;
            }
            if (attack_jumpkick < 0) return;
            sprite.PlayAnimation(level, fightAnimation, 66);
            dashattackdirection = -1;
            currentstate = PersonState.dashattacking;
            dashattackspeed = 200;
            stateTime = 2;
            sprite.FrameIndexReset = true;
            jumping = true;
            isSolidToPerson = false;
        }

        /// <summary>
        /// A shorter dash: speed 200 for only 0.5 of state time and no jump flag, so the kick stays
        /// on the ground.
        /// </summary>
        public void FlashingDashKick()
        {
            sprite.PlayAnimation(level, fightAnimation, 71);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            currentstate = PersonState.dashattacking;
            dashattackspeed = 200;
            stateTime = 0.5f;
            sprite.FrameIndexReset = true;
            isSolidToPerson = false;
        }

        /// <summary>
        /// A person waiting for range cannot start a charge. Otherwise the charge uses the person's
        /// own charge animation and ChargeSpeed, dashing for 2 seconds of state.
        /// </summary>
        public void StartHugeCharge()
        {
            if (currentstate == PersonState.waitforrange) return;
            sprite.PlayAnimation(level, fightAnimation, chargeAnimation);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            currentstate = PersonState.dashattacking;
            dashattackspeed = ChargeSpeed;
            stateTime = 2;
            sprite.FrameIndexReset = true;
            isSolidToPerson = false;
        }
        
        /// <summary>
        /// Sets the direction but waits instead of dashing, so this variant moves only if other
        /// code reads dashattackdirection.
        /// </summary>
        public void CockSpinningDashKick()
        {
            sprite.PlayAnimation(level, fightAnimation, 67);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            currentstate = PersonState.wait;
            stateTime = 1;
        }

        /// <summary>
        /// Ground spin dash at speed 150 for 2 seconds of state, passing through other persons.
        /// </summary>
        public void SpinningDashKick()
        {
            sprite.PlayAnimation(level, fightAnimation, 49);
            if (flip == SpriteEffects.FlipHorizontally) dashattackdirection = 1;
            else dashattackdirection = -1;
            currentstate = PersonState.dashattacking;
            stateTime = 2;
            sprite.FrameIndexReset = true;
            dashattackspeed = 150;
            isSolidToPerson = false;
        }

        /// <summary>
        /// Ends any dash: the state returns to wait for MaxJumpTime and horizontal movement is
        /// cleared. Callers that will set their own animation pass false.
        /// </summary>
        public void EndDashAttack(bool playidleanimation)
        {
            currentstate = PersonState.wait;
            stateTime = MaxJumpTime;
            movementx = 0;
            if(playidleanimation) sprite.PlayAnimation(level, fightAnimation, idleanimation);
        }

        /// <summary>
        /// Sends every projectile owned by this person into crow flock behaviour.
        /// </summary>
        public void WakeUpBirds()
        {
            foreach(Projectile p in projectiles)
            {
                p.CrowFlock();
            }
        }

        public void WakeUpDrones()
        {
            foreach(Drone d in drones)
            {
                d.WakeUp();
            }
        }

        public void DirectBirds()
        {
            foreach(Projectile p in projectiles)
            {
                p.CrowFlock();
            }
        }

        /// <summary>
        /// Only projectiles of type 20 are woken as cats; other projectile types in the list are
        /// left alone.
        /// </summary>
        public void WakeUpCats()
        {
            foreach(Projectile p in projectiles)
            {
                if(p.Type == 20) p.WakeCat();
            }
        }

        /// <summary>
        /// Each projectile rolls on its own, so a group splits: rolls below 75 attack at once and
        /// the rest only wake.
        /// </summary>
        public void WakeUpSkunks()
        {
            int rand;
            foreach (Projectile p in projectiles)
            {
                rand = fightscene.GetRandom();
                if (rand < 75)
                {
                    p.SkunkAttack();
                }
                else p.WakeSkunk();
            }
        }

        public void EscapeCrows()
        {
            foreach (Projectile p in projectiles)
            {
                p.CrowEscape();
            }
        }

        /// <summary>
        /// As with WakeUpCats, only type 20 projectiles escape as cats.
        /// </summary>
        public void EscapeCats()
        {
            foreach (Projectile p in projectiles)
            {
                if (p.Type == 20) p.CatEscape();
            }
        }

        public void EscapeSkunks()
        {
            foreach (Projectile p in projectiles)
            {
                p.SkunkEscape();
            }
        }

        /// <summary>
        /// The first match wins, checked in this order: huge bodies, ninja stars, grenades, and
        /// plain rocks. A huge boss that also has throwsgrenades still throws its huge projectile.
        /// </summary>
        public void ReleaseProjectile()
        {
            if(bodysize == 3) //huge bosses
            {
                ReleaseHugeProjectile();
                return;
            }
            if (throwsninjastars)
            {
                ReleaseNinjaStar();
                return;
            }
            if (throwsgrenades)
            {
                ReleaseGrenade();
                return;
            } 
            // The rock spawns 35 above position and flies at 175 toward the facing side with no
            // vertical speed.
            sprite.FrameIndexReset = false;
            if (FacingLeft)
            {
                fightscene.reuseProjectileFromPool(ProjectileType.rock, position - new Vector2(0, 35), new Vector2(-175, 0), false, null);
            }
            else
            {
                fightscene.reuseProjectileFromPool(ProjectileType.rock, position - new Vector2(0, 35), new Vector2(175, 0), false, null);
            }
        }

        /// <summary>
        /// Three grenades leave from one point mirrored by facing. Each has more horizontal and
        /// vertical speed than the last (0.75/0.25, 1.25/0.5, 1.75/0.75), so they land spread out.
        /// </summary>
        public void ReleaseGrenade()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.enemythrowgrenade, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            sprite.FrameIndexReset = false;
            if (FacingLeft)
            {
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(5, 5), new Vector2(-0.75f, 0.25f), false, null);
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(5, 5), new Vector2(-1.25f, 0.50f), false, null);
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(5, 5), new Vector2(-1.75f, 0.75f), false, null);
            }
            else
            {
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(-5, 5), new Vector2(0.75f, 0.25f), false, null);
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(-5, 5), new Vector2(1.25f, 0.50f), false, null);
                fightscene.reuseProjectileFromPool(ProjectileType.enemygrenade, position - new Vector2(-5, 5), new Vector2(1.75f, 0.75f), false, null);
            }
        }

        /// <summary>
        /// The katana ninja throws from 28 above position, lower than the 35 used by minions, and
        /// both throw at speed 175.
        /// </summary>
        public void ReleaseNinjaStar()
        {
            if(type == 52) //katana ninja
            {
                sprite.FrameIndexReset = false;
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.ninjastar, position - new Vector2(0, 28), new Vector2(-175, 0), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.ninjastar, position - new Vector2(0, 28), new Vector2(175, 0), false, null);
                }
            }
            else //minions
            {
                sprite.FrameIndexReset = false;
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.ninjastar, position - new Vector2(0, 35), new Vector2(-175, 0), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.ninjastar, position - new Vector2(0, 35), new Vector2(175, 0), false, null);
                }
            }
        }

        /// <summary>
        /// The axe brother throws an axe at 175 and shouts. Other huge bosses throw a faster knife
        /// at 235 from 20 pixels ahead and 15 up.
        /// </summary>
        public void ReleaseHugeProjectile()
        {
            PlaySwooshSound();
            if (type == 96) //axe brother
            {
                sprite.FrameIndexReset = false;
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.enemyaxe, position - new Vector2(20, 8), new Vector2(-175, 0), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.enemyaxe, position - new Vector2(-20, 8), new Vector2(175, 0), false, null);
                }
                AddDialog(" AXE!");
            }
            else
            {
                sprite.FrameIndexReset = false;
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.enemyknife, position - new Vector2(20, 15), new Vector2(-235, 0), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.enemyknife, position - new Vector2(-20, 15), new Vector2(235, 0), false, null);
                }
                // A roll above healthpercent + 20 shortens senseTime2 to 0.5 for a quick follow-up
                // throw: at 60% health the roll must exceed 80.
                if (fightscene.GetRandom() > healthpercent + 20)
                {
                    senseTime2 = 0.5f;
                }
            }
        }

        /// <summary>
        /// A flamethrower fires flame instead and skips the burst counting below.
        /// </summary>
        public void ReleaseBullet()
        {
            if (heldobject.IsFlameThrower)
            {
                ReleaseFlame();
                return;
            }
            sprite.FrameIndexReset = false;
            // Most guns fire their own bullet type at 275. Type 44 fires plain bullets owned by
            // this person, with a moving height for the pierce attack.
            if (heldobject.Type != 44) //leviathan rifle
            {
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(heldobject.ShootsThisBullet, position - new Vector2(5, 22), new Vector2(-275, 0), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(heldobject.ShootsThisBullet, position - new Vector2(-5, 22), new Vector2(275, 0), false, null);
                }
            }
            else
            {
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.bullet, position - new Vector2(18, 18 - currentshotheight), new Vector2(-275, 0), false, this);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.bullet, position - new Vector2(-18, 18 - currentshotheight), new Vector2(275, 0), false, this);
                }
                // currentshotheight cycles 0, 2, 4, then back to 0, so the bullets leave 18, 16
                // and then 14 pixels above position.
                currentshotheight += 2; //for pierce attack
                if (currentshotheight == 6) currentshotheight = 0;
            }
            fightscene.StartVibrationAllPlayers(250, 0.5f, 0.5f);
            if (heldobject.Type == 43) //lucite
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.lucitesound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            }
            else Global.ScreenManager.PlaySound(Global.ScreenManager.shootsounds[0], 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);

            // Counts burst shots. With gunBurstSize 3, counts 1 to 3 call ContinueShootGun, and
            // the count that reaches 4 ends the burst by setting senseTime2 to 2.
            currentshotnumber++;
            if (currentshotnumber > gunBurstSize)
            {
                senseTime2 = 2;
            }
            else ContinueShootGun(); //not done shooting
        }

        /// <summary>
        /// Chooses the Milk Bot's next attack. A locked current animation blocks any change. Sky
        /// rocket barrages take priority and need the boss inside the visible viewport.
        /// </summary>
        public void StartFireMilkBotLaser()
        {
            if (Global.AnimationManager.AnimationLock[sprite.Playing]) return;
            // The first barrage, 5 volleys, fires below a quarter of MaxHealth. The else-if is
            // reached only when that test fails, so the second barrage, 10 volleys, needs the
            // first one fired and health below a tenth. With MaxHealth 100 the limits are 25 and
            // 10.
            if (health < (MaxHealth / 4) && MilkBotBarragesFired < 1)
            {
                if (position.X > fightscene.ViewportBounds.X && position.X < fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
                {
                    StartFireSkyRockets();
                    MilkBotBarragesFired++;
                    MilkBotMaxBarrageCount = 5;
                    return;
                }
            }
            else if (health < (MaxHealth / 10) && MilkBotBarragesFired < 2)
            {
                if (position.X > fightscene.ViewportBounds.X && position.X < fightscene.ViewportBounds.X + fightscene.ViewportBounds.Width)
                {
                    StartFireSkyRockets();
                    MilkBotBarragesFired++;
                    MilkBotMaxBarrageCount = 10;
                    return;
                }
            }
            // Below a quarter of health, rockets fire when the roll beats twice the health
            // percentage: at health 20 of 100 the roll must exceed 40. This branch also catches
            // the barrage cases skipped because the boss was off screen.
            if (health < (MaxHealth / 4) && fightscene.GetRandom() > (((float)health / maxhealth) * 200))
            {
                StartFireRockets();
                return;
            }
            // Default: start the laser animation and wait one tick on every timer;
            // ReleaseMilkbotLaser fires the shots.
            sprite.PlayAnimation(level, fightAnimation, 118);
            currentstate = PersonState.wait;
            stateTime = 1;
            senseTime = 1;
            senseTime2 = 1;
        }

        /// <summary>
        /// One laser always fires down at an angle from 82 above position. A roll above 50 adds two
        /// more at horizontal speeds 235 and 315, fanning the spread.
        /// </summary>
        public void ReleaseMilkbotLaser()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.milkbotlaser, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            if (FacingLeft)
            {
                fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(10, 82), new Vector2(-275, 200), false, null);
            }
            else
            {
                fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(-10, 82), new Vector2(275, 200), false, null);
            }
            if (fightscene.GetRandom() > 50)
            {
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(10, 82), new Vector2(-235, 200), false, null);
                    fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(10, 82), new Vector2(-315, 200), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(-10, 82), new Vector2(235, 200), false, null);
                    fightscene.reuseProjectileFromPool(ProjectileType.laserblastangled, position - new Vector2(-10, 82), new Vector2(315, 200), false, null);
                }
            }
            stateTime = 0.5f;
            senseTime2 = 0.5f;
            currentstate = PersonState.wait;
        }

        public void ReleaseMilkbotRockets()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.milkbotrockets, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            // size is the spawn height above position for every rocket in this volley.
            int size = 45;
            if (FacingLeft)
            {
                fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(10, size), new Vector2(-225, -50), false, null);
            }
            else
            {
                fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(-10, size), new Vector2(225, -50), false, null);
            }
            if (fightscene.GetRandom() > 0)
            {
                if (FacingLeft)
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(10, size), new Vector2(-185, 100), false, null);
                    fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(10, size), new Vector2(-265, 80), false, null);
                }
                else
                {
                    fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(-10, size), new Vector2(185, 100), false, null);
                    fightscene.reuseProjectileFromPool(ProjectileType.rocket, position - new Vector2(-10, size), new Vector2(265, 80), false, null);
                }
            }
            stateTime = 0.5f;
            senseTime2 = 0.5f;
            currentstate = PersonState.wait;
        }

        /// <summary>
        /// Fires a pair of sky rockets mirrored left and right, then either continues the barrage
        /// or ends it.
        /// </summary>
        public void ReleaseMilkbotSkyRockets()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.milkbotskyrockets, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
            int size = 75;
            fightscene.reuseProjectileFromPool(ProjectileType.skyrocket, position - new Vector2(7, size), new Vector2(5, -50), false, null, 0, 0, 1);
            fightscene.reuseProjectileFromPool(ProjectileType.skyrocket, position - new Vector2(-7, size), new Vector2(-5, -50), false, null);
            stateTime = MaxStateTime;
            senseTime2 = MaxStateTime;
            stateTime = MaxStateTime;
            currentstate = PersonState.wait;
            // A count above 1 means a barrage is running. Starting from 0 with count 5, calls 1 to
            // 4 continue and the fifth resets the count to 1 and the counter to 0, so five volleys
            // fire.
            if(MilkBotMaxBarrageCount > 1)
            {
                MilkBotCurrentRocket++;
                if(MilkBotCurrentRocket < MilkBotMaxBarrageCount)
                {
                    ContinueFireSkyRockets();
                }
                else
                {
                    MilkBotMaxBarrageCount = 1;
                    MilkBotCurrentRocket = 0;
                }
            }
            else
            {
                // Outside a barrage, a boss below half health may chain another volley on a random
                // roll.
                if(health < MaxHealth / 2 && fightscene.GetRandom() > ((health / maxhealth) + 25))
                {
                    ContinueFireSkyRockets();
                }
            }
        }

        /// <summary>
        /// Does nothing when FlameAllowed refuses. A fired flame sets senseTime2 to 3, which spaces
        /// the flames out.
        /// </summary>
        public void ReleaseFlame()
        {
            if (!FlameAllowed()) return;
            sprite.FrameIndexReset = false;
            if (FacingLeft)
            {
                fightscene.reuseProjectileFromPool(ProjectileType.enemyfireball, position - new Vector2(20, 22), new Vector2(-175, 190), false, null);
            }
            else
            {
                fightscene.reuseProjectileFromPool(ProjectileType.enemyfireball, position - new Vector2(-20, 22), new Vector2(175, 190), false, null);
            }
            senseTime2 = 3;
            Global.ScreenManager.PlaySound(Global.ScreenManager.shootsounds[1], 0.15f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
        }

        /// <summary>
        /// Restores the default idle and walk animations and fixed run and jump animations. It then
        /// releases the held object with argument 1 but keeps heldobject set, and the throw methods
        /// above depend on that.
        /// </summary>
        public void ReleaseObject()
        {
            isHoldingObject = false;
            idleanimation = defaultidleanimation;
            walkanimation = defaultwalkanimation;
            runanimation = 19;
            jumpanimation = 14;
            heldobject.Release(1);
        }

        /// <summary>
        /// Forwards the start direction and speed to this person's motorcycle.
        /// </summary>
        public void StartMotorcycle(Vector2 direction, float speed)
        {
            motorcycle.StartMotorcycle(direction, speed);
        }
    }
}
