using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

#if !MONOGAME
using Color = Microsoft.Xna.Framework.Graphics.Color;
#else
using Color = Microsoft.Xna.Framework.Color;
#endif


namespace TaskForce
{
    partial class Player
    {
        #region Stun Gun (Including for Boyfriends)
        public void StunGunHit(Person p)
        {
            int dir;
            if (flip == SpriteEffects.None)
            {
                dir = -1;
            }
            else
            {
                dir = 1;
            }

            p.GrabbedByPlayer(this, 1, dir, -5);

            issolidtoobject = false;
            attemptsolidifyTime = 1f;

            p.IsElectrified = true;

            holdingthisperson = p;
            isHoldingPerson = true;

            if (!electricity.IsActive)
            {
                electricity.ActivateWithPosition(Position + new Vector2(18 * dir, -1));
            }
            sprite.PlayAnimation(level, fightAnimation, 67);
            Global.ScreenManager.PlaySound(Global.ScreenManager.tasehitsound, .5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false);

            p.TestChainStun(this, GetCharacterStrikeDamage(StrikeMethod.stungun));

            StartVibration(750, 0, .75f);
        }

        public void EndStunGunHit()
        {
            int stundamage = GetCharacterStrikeDamage(StrikeMethod.stungun);
            if (holdingthisperson.IsBoss)
            {
                stundamage = 10 + (int)(uniqueattributevalue * .5);
            }
            isHoldingPerson = false;
            isHoldingPersonOverhead = false;
            holdingthisperson.ReleasedByPlayer();
            holdingthisperson.Hit(this, null, null, stundamage, .1f, 1, true, 15);
            holdingthisperson.IsElectrified = false;
        }

        public void UseStunGun()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.playeruniquesounds[0],
                RollTime * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false);
            sprite.PlayAnimation(level, fightAnimation, 66);
        }

        public void StunGunHitsPlayer(Player p)
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.tasehitsound, .5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false);
        }

        public bool GotStunnedByPlayer()
        {
            if (!sprite.Animation.AnimationPlayerCanBeHit[sprite.Playing])
                return false;

            if (!electricity.IsActive)
            {
                electricity.ActivateWithPosition(Position + new Vector2(0, -1));
            }
            sprite.PlayAnimation(level, fightAnimation, 154);
            holdingDefend = false;
            StartVibration(750, 0, .75f);
            return true;
        }

        public void EndGotStunnedByPlayer()
        {
            int stundamage = 20;
            health -= stundamage - stundamage * defense * 2 / 100;
            kodamage += stundamage;
            specialengaged = false;
            if (health < 0 || kodamage >= kodamagelimit * ragekodamagelimitmultipier)
            {
                jumping = false;
                if (isHoldingObject && type != TaskForceMember.lastboss)
                {
                    DropKO();
                }
                sprite.PlayAnimation(level, fightAnimation, 8);
                knockdownTime = 1f;
                downTime = MaxDownTime;
                isDown = true;
                if (health > 0)
                    getupTime = 2f;
                else
                    sprite.PlayAnimation(level, fightAnimation, 59);
                kodamage = 0;
                poweraura.Deactivate();
                idleanimation = defaultidleanimation;
                walkanimation = 1;
                runanimation = 19;
                jumpanimation = 14;
            }
        }
        #endregion

        #region Pixie Throw

        public void ThrowBee()
        {
            PlaySwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 70);
        }

        public void JumpingSpinKick()
        {
            if (sprite.Playing > 70 && sprite.Playing < 79) return;
            PlaySwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 71);
        }

        public void BeeSpinKick() // Beekeeper and Robot Unicorn
        {
            if (sprite.Playing > 70 && sprite.Playing < 79)
                return;
            PlaySwooshSound();
            if (type == TaskForceMember.beekeeper)
            {
                StartVibration(1000, 0, 1);
                PlayBeeSwarmSound();
            }
            else if (type == TaskForceMember.robotunicorn)
            {
                PlayPixieKickSound();
            }

            sprite.PlayAnimation(level, fightAnimation, 71);
            SpinningKickInitiatedFromCombo = false;
        }

        public void HeartSpinKick() // Emo Character
        {
            if (sprite.Playing > 70 && sprite.Playing < 79)
                return;
            if (skill < 50)
                heartreleaseallowed = false;
            else
                heartreleaseallowed = true;
            PlaySwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 71);
        }

        public void KodoshinSpinKick() // Kodoshin 
        {
            if (skill < 50)
                kodoshinreleaseallowed = false;
            else
                kodoshinreleaseallowed = true;
            PlaySwooshSound();

            if (sprite.Playing > 70 && sprite.Playing < 79)
                return;

            sprite.PlayAnimation(level, fightAnimation, 71);
        }

        #endregion

        #region Sonic Weapon

        public void SonicWeapon()
        {
            if (sprite.Playing == 110)
                return;
            int cost = 20 - 20 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 110);
            fightscene.Shake(5);
            fightscene.AddObject(new Vector2(Position.X, Position.Y + 30), 119);
        }

        #endregion

        #region Ground Stomp
        public void StartGroundStomp()
        {
            if (sprite.Playing == 125)
                return;
            int cost = 20 - 20 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 125);
        }

        public void StrikeGroundStomp()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.playeruniquesounds[1],
                .5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false);
            StartVibration(333, 1f, 0f);
            fightscene.Shake(5);
            fightscene.StartSwinging(70f, 1f);
            int dmg = GetCharacterStrikeDamage(StrikeMethod.superstomp);
            var r = new Rectangle((int) Position.X - 65, (int) Position.Y - 30, 130, 60);
            
            if (type == TaskForceMember.steroid)
            {
                if (Global.playerglobals[(int) logicalgamerindex].PerksUnlocked[(int) type, 22] == 1 ||
                    Global.DebugMode)
                {
                    reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                    r = new Rectangle((int) Position.X - 65, (int) Position.Y - 30, 130, 60);
                }
                else
                    if (Global.playerglobals[(int) logicalgamerindex].PerksUnlocked[(int) type, 21] == 1 ||
                        Global.DebugMode)
                    {
                        reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                        r = new Rectangle((int) Position.X - 50, (int) Position.Y - 20, 100, 40);
                    }
                    else
                    {
                        reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                        r = new Rectangle((int) Position.X - 35, (int) Position.Y - 15, 70, 30);
                    }
            }
            // Mohamed Slam Mode (Active)
            else if (type == TaskForceMember.redmohamed || type == TaskForceMember.goldmohamed)
            {
                if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode || Global.HIZBOLLIAMODE)
                {
                    reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                    r = new Rectangle((int) Position.X - 65, (int) Position.Y - 30, 130, 60);
                }
                else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
                {
                    reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                    r = new Rectangle((int)Position.X - 50, (int)Position.Y - 20, 100, 40);
                }
                else
                {
                    reuseStompFromPool(new Vector2(Position.X, Position.Y + 30));
                    r = new Rectangle((int)Position.X - 35, (int)Position.Y - 15, 70, 30);
                }
            }

            foreach (Person p in fightscene.Persons)
            {
                if (p.IsEnemy && p.IsAlert && !p.IsDown && r.Contains(p.CollisionRectangle))
                {
                    if (p.IsHoldingObject)
                    {
                        p.HitByGroundStompWhileHoldingObject(this);
                    }
                    else
                        p.StartConfused(2);
                    int luck = fightscene.GetRandom();

                    float downtimeMod = .15f;
                    if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 ||
                        Global.DebugMode)
                        downtimeMod = MaxJumpTime;
                    else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1)
                        downtimeMod = .2f;
                    if (luck > 10)
                        p.Hit(this, null, null, dmg, downtimeMod, 1, false, 20);
                }
            }

            //AI
            foreach (AICharacter ai in fightscene.AICharacters)
            {
                if (!ai.isInvincible && !ai.IsDown && r.Contains(ai.CollisionRectangle))
                {
                    dmg /= 2;
                    ai.Hit(dmg, false, null, null, default(int));
                }
            }
        }
        #endregion

        #region Psychic Push

        public void StartPsychicPush()
        {
            if (sprite.Playing == 175)
                return;
            int cost = 20 - 20 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            sprite.PlayAnimation(level, fightAnimation, 175);
        }

        public void StrikePsychicPush()
        {
            Global.ScreenManager.PlaySound(Global.ScreenManager.playeruniquesounds[3],
                .5f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false);
            StartVibration(333, 1f, 0f);
            fightscene.Shake(5);
            fightscene.StartSwinging(70f, 1f);
            int dmg = GetCharacterStrikeDamage(StrikeMethod.psychicpush);
            var r = new Rectangle((int) Position.X - 65, (int) Position.Y - 30, 130, 60);
            foreach (Person p in fightscene.Persons)
            {
                if (p.IsEnemy && p.IsAlert && !p.IsDown && p.CurrentState != PersonState.waitforrange &&
                    r.Contains(p.CollisionRectangle))
                {
                    if (p.IsHoldingObject)
                    {
                        p.HitByGroundStompWhileHoldingObject(this);
                    }
                    else
                        p.StartConfused(2);
                    int luck = fightscene.GetRandom();
                    float downtimeMod = MaxJumpTime;
                    p.Hit(this, null, null, dmg, downtimeMod, 1, false, 61);
                }
            }

            //AI
            foreach (AICharacter ai in fightscene.AICharacters)
            {
                if (!ai.isInvincible && !ai.IsDown && r.Contains(ai.CollisionRectangle))
                {
                    dmg /= 2;
                    ai.Hit(dmg, false, null, null, default(int));
                }
            }
        }

        #endregion

        #region Sonic Weapon Test

        public void TestSonicWeapon()
        {
            Rectangle r = new Rectangle((int) Position.X - 65, (int) Position.Y - 30, 130, 60);
            foreach (Person p in fightscene.Persons)
            {
                if (r.Contains(p.CollisionRectangle) && p.IsAlert)
                {
                    if (p.IsHoldingObject)
                    {
                        p.ReleaseObject();
                    }
                    p.StartConfused(2);
                    int luck = fightscene.GetRandom();
                    if (luck > 50)
                        p.Hit(this, null, null, 1, .1f, 1, false, 20);
                }
            }

            //AI
            foreach (AICharacter ai in fightscene.AICharacters)
            {
                if (!ai.isInvincible && !ai.IsDown && r.Contains(ai.CollisionRectangle))
                {
                    ai.Hit(3, false, null, null, default(int));
                }
            }


        }

        #endregion

        #region Steal Glory

        public void TestSplashAttack()
        {
            fightscene.reuseParticleFromPool(ParticleType.smoke,
                                             position - new Vector2(-10, 0), new Vector2(1, -5),
                                             3,
                                             Color.Gray * .6f, .5f, .5f);
            fightscene.reuseParticleFromPool(ParticleType.smoke,
                                             position - new Vector2(10, 0), new Vector2(-1, -5),
                                             3,
                                             Color.Gray * .6f, .5f, .5f);
            fightscene.reuseParticleFromPool(ParticleType.smoke,
                                             position + new Vector2(0, 3), new Vector2(.5f, -5),
                                             3,
                                             Color.Gray * .7f, .5f, .5f);
            fightscene.reuseParticleFromPool(ParticleType.smoke,
                                             position + new Vector2(0, 3), new Vector2(-.5f, -5),
                                             3,
                                             Color.Gray * .7f, .5f, .5f);

            Rectangle r = new Rectangle((int) Position.X - 25, (int) Position.Y - 20, 50, 40);
            foreach (Person p in fightscene.Persons)
            {
                if (r.Contains(p.CollisionRectangle) && p.IsAlert && p.IsEnemy && p.IsAlive && p.CurrentState != PersonState.waitforrange)
                {
                    var dmg = 1;
                    dmg = GetCharacterStrikeDamage(StrikeMethod.splash);
                    p.Hit(this, null, null, dmg, .2f, 1, false, 66);
                }
            }

            //AI
            foreach (AICharacter ai in fightscene.AICharacters)
            {
                if (!ai.isInvincible && !ai.IsDown && r.Contains(ai.CollisionRectangle))
                {
                    ai.Hit(3, false, null, null, default(int));
                }
            }
        }

        #endregion

        #region Reserved Public Methods

        public void AddToProjectileList(Projectile thisprojectile)
        {
            controlledprojectiles.Add(thisprojectile);
        }

        public void MakeProjectilesFollow()
        {
            for (int pindx = 0; pindx < projectiles.Count; pindx++)
            {
                projectiles[pindx].CalledByPlayer();
            }
        }

        public void UpdateBoyFriendMaxPos()
        {
            foreach (Person p in controlledpeople)
            {
                p.MaximumX = Math.Max(position.X + 50, p.MaximumX);
            }
        }

        public void MakePeopleFollow()
        {
            foreach (Person p in controlledpeople)
            {
                p.CalledByPlayer(this);
            }
        }

        public void ReleaseSingleBee()
        {
            int cost = 3 - 3 * specialattributevalue * 2 / 100;
            if (skill < cost)
            {
                NotEnoughSpecial();
                return;
            }
            int numberofBeesToGenerate = 1;
            if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode)
                numberofBeesToGenerate = 3;
            else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
                numberofBeesToGenerate = 2;
            Random beerandomspawner = new Random();
            int beespawnmodifer = 1 - beerandomspawner.Next(2);
            bool hasfired = false;
            if (FacingLeft)
            {
                hasfired = reuseProjectileFromPool(position - new Vector2(10, 22), new Vector2(-20, beespawnmodifer));
                if (numberofBeesToGenerate > 1)
                    reuseProjectileFromPool(position - new Vector2(10, 20), new Vector2(-20, beespawnmodifer));
                if (numberofBeesToGenerate > 2)
                    reuseProjectileFromPool(position - new Vector2(10, 24), new Vector2(-20, beespawnmodifer));
                if (hasfired)
                    skill -= cost;
            }
            else
            {
                hasfired = reuseProjectileFromPool(position - new Vector2(-10, 22), new Vector2(20, beespawnmodifer));
                if (numberofBeesToGenerate > 1)
                    reuseProjectileFromPool(position - new Vector2(-10, 20), new Vector2(20, beespawnmodifer));
                if (numberofBeesToGenerate > 2)
                    reuseProjectileFromPool(position - new Vector2(-10, 24), new Vector2(20, beespawnmodifer));
                if (hasfired)
                    skill -= cost;
            }
            if (hasfired)
            {
                StartVibration(100, 0, 1);
                PlayBeeThrowSound();
            }
        }

        public void ReleaseSinglePixie()
        {
            int cost = 3 - 3 * specialattributevalue * 2 / 100;
            if (skill < cost)
            {
                NotEnoughSpecial();
                return;
            }
            int numberofPixiesToGenerate = 1;
            Random beerandomspawner = new Random();
            int beespawnmodifer = 1 - beerandomspawner.Next(2);
            bool hasfired = false;
            if (FacingLeft)
            {
                hasfired = reuseProjectileFromPool(position - new Vector2(10, 17), new Vector2(-20, beespawnmodifer));
                if (numberofPixiesToGenerate > 1)
                    reuseProjectileFromPool(position - new Vector2(10, 17), new Vector2(-20, beespawnmodifer));
                if (numberofPixiesToGenerate > 2)
                    reuseProjectileFromPool(position - new Vector2(10, 19), new Vector2(-20, beespawnmodifer));
                if (hasfired)
                    skill -= cost;
            }
            else
            {
                hasfired = reuseProjectileFromPool(position - new Vector2(-10, 17), new Vector2(20, beespawnmodifer));
                if (numberofPixiesToGenerate > 1)
                    reuseProjectileFromPool(position - new Vector2(-10, 15), new Vector2(20, beespawnmodifer));
                if (numberofPixiesToGenerate > 2)
                    reuseProjectileFromPool(position - new Vector2(-10, 19), new Vector2(20, beespawnmodifer));
                if (hasfired)
                    skill -= cost;
            }
            if (hasfired)
            {
                PlayPixieThrowSound();
            }
        }
        #endregion

        #region Kick
        public void Kick()
        {
            if (type == 0)
            {
                int luck = fightscene.GetRandom();
                if (luck > 50)
                    sprite.PlayAnimation(level, fightAnimation, 5);
                else
                    sprite.PlayAnimation(level, fightAnimation, 123);
            }
            else if (type == TaskForceMember.kid)
            {
                int luck = fightscene.GetRandom();
                if (luck > 50)
                    sprite.PlayAnimation(level, fightAnimation, 5);
                else
                    sprite.PlayAnimation(level, fightAnimation, 140);
            }
            else
                sprite.PlayAnimation(level, fightAnimation, kickanimation);
        }
        #endregion

        #region Shove
        public void GrabForPerson()
        {
            if (Type == TaskForceMember.lastboss)
            {
                sprite.PlayAnimation(level, fightAnimation, 158);
            }
            sprite.PlayAnimation(level, fightAnimation, 26);
        }

        public void Shove()
        {
            float speed = 0;
            if (holdingthisperson.Position.X > Position.X)
                speed = 50f;
            else
                speed = -50f;
            if (movement > 0 )
            {
                speed = 60f;
                facingLeft = false;
            }                
            if (movement < 0 )
            {
                speed = -60f;
                facingLeft = true;
            }
            isHoldingPerson = false;
            holdingthisperson.ReleasedByPlayer();
            holdingthisperson.Solidify();
            holdingthisperson.Throw(this, speed, 200, .1f);
            shoveTime = .4f;
        }
        #endregion

        #region Dash

        public void RunningKick() // Any other normal
        {
            sprite.PlayAnimation(level, fightAnimation, 113);
            SignalDash();
        }

        public void ResetEnemyDashStrikeAllowedState()
        {
            foreach (Person enemy in fightscene.Persons)
                enemy.DashStrikeAllowed[(int)logicalgamerindex] = true;
        }

        public void ResetEnemyJumpKickStrikeAllowedState()
        {
            foreach (Person enemy in fightscene.Persons)
                enemy.JumpKickStrikeAllowed[(int)logicalgamerindex] = true;
        }

        public void ResetEnemyThrownPersonStrikeAllowedState()
        {
            foreach (Person enemy in fightscene.Persons)
                enemy.ThrownPersonStrikeAllowed[(int)logicalgamerindex] = true;
        }

        public void FlashKick()
        {
            if (sprite.Playing == 113)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }

            if (type == TaskForceMember.lastboss)
            {
                if (isEnemy && MakeHiyaSound)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.chopchophiyastrong, 0.5f * Global.SoundEffectsVolume);
                    MakeHiyaSound = false;
                }

                PlaySwordSwooshSound();
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 113);
            isDashing = true;
            dashspeed = 5;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        #endregion

        #region Boyfriend Dash

        public void RobotUnicornDash() // Super Fast PixieUnicorn
        {
            if (sprite.Playing == 198)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 198);
            isDashing = true;
            dashspeed = 5;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void MotorcycleDash() // Biker Boyfriend dash
        {
            if (sprite.Playing == 192)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 192);
            isDashing = true;
            dashspeed = 15;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void SwordDash() // Swordswoman special
        {
            if (sprite.Playing == 161)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            PlaySwordSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 161);
            isDashing = true;
            dashspeed = 2;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void SpinningFlashKick() // Ninja Boyfriend during attrition boss
        {
            if (sprite.Playing == 134)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 134);
            isDashing = true;
            dashspeed = 2;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void BeeKeeperSpinningFlashKick() // Beekeeper during attrition boss
        {
            if (sprite.Playing == 134)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 134);
            isDashing = true;
            dashspeed = 2;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void JumpingFlashKick() // Ninja Boyfriend while jumping
        {
            if (sprite.Playing == 113)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            PlayFlashSwooshSound();
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 113);
            isDashing = true;
            dashspeed = 5;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
            SignalDash();
        }

        public void ThrowAndKick() // Ninja Boyfriends Throw and Kick
        {
            PlaySwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 126);
        }

        public void CockRiotKick() // Riot Boyfriend normal
        {
            if (sprite.Playing == 135
                || sprite.Playing == 136)
                return;
            int cost = 10 - 10 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 135);
            SignalDash();
        }

        public void RiotKick() // Riot Boyfriend normal while special is engaged
        {
            PlayFlashSwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 136);
            isDashing = true;
            dashspeed = 3;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
        }

        public void CockKidSlide() // Iraqi Kid normal
        {
            if (sprite.Playing == 132
                || sprite.Playing == 133)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 132);
            SignalDash();
        }

        public void KidSlide() // Iraqi Kid special
        {
            PlayFlashSwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 133);
            isDashing = true;
            dashspeed = 3;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
        }

        public void CockWolfRoll() // Revolutionary Boyfriend normal
        {
            if (sprite.Playing == 177
                || sprite.Playing == 178)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 177);
            SignalDash();
        }

        public void WolfRoll()
        {
            PlayFlashSwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 178);
            isDashing = true;
            dashspeed = 4;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-1f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(1f, 0);
            }
        }

        public void CockSuperManPunch()
        {
            if (sprite.Playing == 121
                || sprite.Playing == 122)
                return;
            int cost = 15 - 15 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 121);
            SignalDash();
        }

        public void SuperManPunch()
        {
            PlayFlashSwooshSound();
            sprite.PlayAnimation(level, fightAnimation, 122);
            isDashing = true;
            dashspeed = 3;
            if (flip == SpriteEffects.None)
            {
                dashDirection = -1;
                Velocity = new Vector2(-10f, 0);
            }
            else
            {
                dashDirection = 1;
                Velocity = new Vector2(10f, 0);
            }
        }

        public void StartSweepDash() // Revolutionary Boyfriend special
        {
            if (sprite.Playing == 127
                || sprite.Playing == 128)
                return;
            int cost = 10 - 10 * specialattributevalue * 2 / 100;
            if (skill >= cost) skill -= cost;
            else
            {
                NotEnoughSpecial();
                return;
            }
            ResetEnemyDashStrikeAllowedState();
            sprite.PlayAnimation(level, fightAnimation, 127);
            SignalDash();
        }

        #endregion
    }
}
