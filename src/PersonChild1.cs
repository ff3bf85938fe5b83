/*
 * Runs a vehicle enemy that drives across the fight scene, turns back once off screen, and
 * sometimes stops beside a player to let three riders out. Update counts down shared timers, emits
 * exhaust smoke and passes control to one of four per-state methods (drive, target, slowdown,
 * release). The state changes along with drivespeed, Timer1, doorslideamount, the flags spawned
 * and released, and collisionoffset, which moves the walk-blocking rectangle into place only while
 * the van is parked or dead. A van that is not yet a boss is moved to a fixed spot once its first
 * run ends, and then waits there as the boss. Hit caps damage, and the two draw passes render a
 * body sprite and a sliding door sprite.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    class PersonChild1 : Person // Old Creepy Van
    {

        /// <summary>
        /// Per-frame behaviour chosen by Update: drive back and forth, target (look for a player to
        /// stop beside), slowdown (brake to a halt), release (open the door and let riders out).
        /// </summary>
        private enum vanstate
        {
            drive, target, slowdown, release
        }

        /// <summary>
        /// Animation1 is the van body and Animation2 the door; the door player (sprite2) is drawn
        /// shifted sideways by the door slide.
        /// </summary>
        ObjectAnimation Animation1;
        ObjectAnimation Animation2;
        ObjectAnimationPlayer sprite1;
        ObjectAnimationPlayer sprite2;

        /// <summary>
        /// Vertical shift applied to UnwalkableCollisionRectangle: 1000 while driving puts the
        /// blocking box far above the van, and 0 when parked or killed puts it on the van.
        /// </summary>
        int collisionoffset = 1000;
        /// <summary>
        /// Threshold compared with FightScene.GetRandom() in TurnAround; it is raised to 75 once
        /// the van becomes a boss.
        /// </summary>
        int dropoffenemychance = 50;
        /// <summary>
        /// Distance in pixels past the visible screen edge that the van must travel before
        /// TestTurnAround allows a turn; TurnAround lowers it to 300 and then 200 as health falls.
        /// </summary>
        int distancebeforeturnaround = 400;
        bool dontslowdown = false;

        /// <summary>
        /// Pixels per second along the movement direction; UpdateSlowDown lowers it to 0 and the
        /// return to drive sets it back to 200.
        /// </summary>
        float drivespeed = 200;
        /// <summary>
        /// Direction of travel, only ever -1 (left) or +1 (right), flipped by TurnAround.
        /// </summary>
        float movementx = -1;
        float movementy = 0;
        /// <summary>
        /// Multipurpose countdown in seconds: turn delay while driving, time between turn-around
        /// checks, and the parked time in release.
        /// </summary>
        float Timer1 = 5;
        float smoketimer = 0.25f;

        Person rider1, rider2, rider3;
        bool spawned = false;
        bool released = false;
        /// <summary>
        /// Door offset in pixels, up to 50, growing by 1 per frame while releasing and shrinking by
        /// 1 per frame while driving.
        /// </summary>
        float doorslideamount = 0;

        vanstate currentVanState = vanstate.drive;

        /// <summary>
        /// Passed to both sprite draws: -1 while moving, 0 while parked, waiting or dead.
        /// </summary>
        int holdframe = -1;
        /// <summary>
        /// Sign of the door offset; UpdateTarget sets it so that the door slides toward the van's
        /// rear.
        /// </summary>
        int doorslidedirection = 1;

        /// <summary>
        /// Box that projectiles test against, 180 wide and 60 tall, starting 90 left of and 70
        /// above Position.
        /// </summary>
        public override Rectangle ProjectileTargetRectangle
        {
            get
            {
                int x, y, w, h;
                x = (int)Math.Round(Position.X) - 90;
                y = (int)Math.Round(Position.Y) - 70;
                w = 180;
                h = 60;
                return new Rectangle(x, y, w, h);
            }
        }

        /// <summary>
        /// Box used by TestCollisionsVan to run players and allies over; same origin as the
        /// projectile box but only 40 tall.
        /// </summary>
        public override Rectangle CollisionRectangle
        {
            get
            {
                int x, y, w, h;
                x = (int)Math.Round(Position.X) - 90;
                y = (int)Math.Round(Position.Y) - 70;
                w = 180;
                h = 40;
                return new Rectangle(x, y, w, h);
            }
        }

        /// <summary>
        /// Walk-blocking box, 67 tall; with collisionoffset at 1000 it sits 1070 above Position,
        /// and at 0 it sits 70 above it.
        /// </summary>
        public Rectangle UnwalkableCollisionRectangle
        {
            get
            {
                int x, y, w, h;
                x = (int)Math.Round(Position.X) - 90;
                y = (int)Math.Round(Position.Y) - 70 - collisionoffset;
                w = 180;
                h = 67;
                return new Rectangle(x, y, w, h);
            }
        }

        /// <summary>
        /// The vehicle argument is not used here; startstate is not passed to the base constructor.
        /// </summary>
        public PersonChild1(Level level, FightScene f, Vector2 position, int type, float progressline, bool isboss, PersonState startstate, Object vehicle = null) :
            base(level, f, position, type, progressline, isboss)
        {

            // Both strips are 540 wide on the sheet with 180×80 frames, matching the 180-wide
            // collision boxes.
            this.Animation1 = new ObjectAnimation(2, new Rectangle(1508, 1584, 540, 80), new Rectangle(0, 0, 180, 80), 0.25f, true);
            this.Animation2 = new ObjectAnimation(2, new Rectangle(1508, 1502, 540, 80), new Rectangle(0, 0, 180, 80), 0.25f, true);

            this.sprite1.PlayAnimation(level, Animation1, 0, 1f);
            this.sprite2.PlayAnimation(level, Animation2, 0, 1f);

            this.Name = "Creepy Old Van";

            // Registering in UnwalkablePersons is what makes UnwalkableCollisionRectangle matter
            // to the scene.
            this.FightScene.UnwalkablePersons.Add(this);

            knockbackdown = 100;

        }

        /// <summary>
        /// Every frame it counts down timers, emits smoke, runs the current van state, then runs
        /// the run-over check. While waiting for range or talking it only waits and shows the
        /// parked frame.
        /// </summary>
        public override void Update(GameTime gameTime)
        {

            if (this.CurrentState == PersonState.waitforrange || this.CurrentState == PersonState.talk)
            {
                UpdateWaitForRange();
                holdframe = 0;
                return;
            }

            // Any other state is forced back to charge each frame, so the base Person states never
            // take over the van's movement.
            CurrentState = PersonState.charge;

            IsSolidToPerson = false;

            downTime = 0;

            if (!this.IsAlert || !this.IsAlive)
            {
                return;
            }

            if (IsKnockedBack)
            {
                knockbackTime = Math.Max(knockbackTime - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            }

            // Timers are clamped at 0, so the per-state code can test for exactly 0.
            Timer1 = Math.Max(Timer1 - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            smoketimer = Math.Max(smoketimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);

            // The first puff comes after 0.25 s and later ones every 0.1 s, with two particles per
            // call.
            if (smoketimer == 0)
            {
                smoketimer = 0.1f;
                ReleaseSmoke();
            }

            switch (currentVanState)
            {
                case vanstate.drive:
                    UpdateDrive(gameTime);
                    break;
                case vanstate.target:
                    UpdateTarget(gameTime);
                    break;
                case vanstate.slowdown:
                    UpdateSlowDown(gameTime);
                    break;
                case vanstate.release:
                    UpdateRelease(gameTime);
                    break;
            }

            // Runs after the state update so that it uses this frame's new position.
            TestCollisionsVan();

            if (IsHurt)
            {
                hurtTime = Math.Max(hurtTime - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            }

        }

        /// <summary>
        /// Moves the van at drivespeed and decides what happens when Timer1 runs out. Before it
        /// becomes a boss, the van drives left, turns after 5 s, drives right for 10 s and is then
        /// moved to the boss position. As a boss, it turns only when TestTurnAround finds it far
        /// enough off screen.
        /// </summary>
        public void UpdateDrive(GameTime gameTime)
        {

            holdframe = -1;

            if (doorslideamount > 0)
            {
                // Closes the door 1 pixel per frame after a release, so at 60 fps a fully open
                // door (50) closes in under a second.
                doorslideamount--;
            }

            if (Timer1 == 0)
            {
                if (movementx > 0) // moving to the right
                {
                    if (!IsBoss)
                    {
                        // Returning skips this frame's movement, because the van has just been
                        // teleported.
                        MoveVanToBossPosition();
                        return;
                    }
                    else
                    {
                        if (TestTurnAround())
                        {
                            TurnAround();
                        }
                    }
                }
                else // move to the left
                {
                    if (!IsBoss)
                    {
                        TurnAround();
                    }
                    else
                    {
                        if (TestTurnAround())
                        {
                            TurnAround();
                        }
                    }
                }
            }
            // Position is set directly and Velocity is zeroed, so base physics adds no drift. At
            // 200 px/s and 60 fps the van moves about 3.3 px per frame.
            float sec = (float)gameTime.ElapsedGameTime.TotalSeconds;
            Velocity = new Vector2(0, 0);
            Position += new Vector2(movementx * drivespeed * sec, movementy * drivespeed * sec);
        }

        /// <summary>
        /// Reverses direction, restarts Timer1 (10 s before it becomes a boss, 5 s after), mirrors
        /// the sprite, and may switch to target so that riders get dropped off on the next pass.
        /// </summary>
        public void TurnAround()
        {

            movementx *= -1;

            if (!IsBoss)
            {
                Timer1 = 10;
            }
            else
            {
                Timer1 = 5;
            }

            // The art faces left, so moving right needs FlipHorizontally; ReleaseSmoke and Draw
            // depend on this Flip value.
            if (movementx < 0)
            {
                this.Flip = SpriteEffects.None;
            }
            else
            {
                this.Flip = SpriteEffects.FlipHorizontally;
            }

            // Drop-offs are also skipped while 8 or more live enemies are already in the scene.
            if (this.FightScene.GetRandom() < dropoffenemychance && CountLiveEnemies() < 8)
            {
                currentVanState = vanstate.target;
            }

            doorslideamount = 0;

            // Both checks run in order, so below a quarter of max health the later assignment wins
            // and the distance becomes 200.
            if (this.Health < this.MaxHealth / 2)
            {
                distancebeforeturnaround = 300;
            }

            if (this.Health < this.MaxHealth / 4)
            {
                distancebeforeturnaround = 200;
            }
                

        }

        /// <summary>
        /// Returns true once the van is more than distancebeforeturnaround past the visible screen
        /// edge it is heading toward. For example, with a screen X of 1000, a width of 1280 and a
        /// distance of 400, a van moving right turns when X &gt; 2680.
        /// </summary>
        public bool TestTurnAround()
        {

            // prevent from instant reversing
            Timer1 = 1;

            // If movementx were 0 neither branch would match and the result would always be false.
            if (movementx > 0) // moving to the right
            {
                if (Position.X > this.FightScene.VisibleScreen.X + this.FightScene.VisibleScreen.Width + distancebeforeturnaround)
                {
                    return true;
                }

            }
            else if (movementx < 0) // moving left
            {
                if (Position.X < this.FightScene.VisibleScreen.X - distancebeforeturnaround)
                {
                    return true;
                }

            }

            return false;
        }

        public void Reverse()
        {
            
        }

        /// <summary>
        /// Counts every alive Person flagged IsEnemy in FightScene.Persons; TurnAround uses it to
        /// cap drop-offs.
        /// </summary>
        public int CountLiveEnemies()
        {
            int c = 0;

            foreach (Person p in this.FightScene.Persons)
            {
                if (p.IsAlive && p.IsEnemy)
                {
                    c++;
                }
            }
            return c;
        }

        /// <summary>
        /// Keeps driving (with the same turn-around checks) until an alive player is within 40 px
        /// of the van's X, then switches to slowdown. If several players qualify, the last one
        /// checked sets the door direction.
        /// </summary>
        public void UpdateTarget(GameTime gameTime)
        {

            if (Timer1 == 0)
            {
                if (TestTurnAround())
                    TurnAround();
            }

            float sec = (float)gameTime.ElapsedGameTime.TotalSeconds;
            Velocity = new Vector2(0, 0);
            Position += new Vector2(movementx * drivespeed * sec, movementy * drivespeed * sec);

            foreach (Player p in FightScene.Players)
            {
                if (p.IsAlive)
                {
                    if (Position.X - 40 < p.Position.X && Position.X + 40 > p.Position.X)
                    {

                        currentVanState = vanstate.slowdown;

                        if (movementx < 0) // moving left
                        {
                            doorslidedirection = 1;
                        }
                        else
                        {
                            doorslidedirection = -1;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Brakes by 3 px/s every frame, not per second, so from 200 it takes 67 frames (about 1.1
        /// s at 60 fps) to stop. On stopping it parks for 3 s, moves the blocking box onto the van
        /// and switches to release.
        /// </summary>
        public void UpdateSlowDown(GameTime gameTime)
        {

            // When dontslowdown is set, braking is abandoned and the van goes straight back to
            // full-speed driving.
            if (dontslowdown)
            {

                Timer1 = 5;
                drivespeed = 200; // reset drivespeed
                currentVanState = vanstate.drive;
                holdframe = -1;
                dontslowdown = false;
                return;

            }

            float sec = (float)gameTime.ElapsedGameTime.TotalSeconds;
            Velocity = new Vector2(0, 0);
            Position += new Vector2(movementx * drivespeed * sec, movementy * drivespeed * sec);

            drivespeed -= 3;

            if (drivespeed < 0)
            {
                drivespeed = 0;
                Timer1 = 3;
                currentVanState = vanstate.release;

                // With the offset at 0, players and persons can no longer walk through the parked
                // van.
                collisionoffset = 0;

                this.FightScene.PurgeDead();

            }

        }

        /// <summary>
        /// Spawns the riders once, slides the door open by 1 px per frame up to 50 while holding
        /// the riders inside, then makes them jump out once. When the 3 s park time ends,
        /// everything is reset for driving.
        /// </summary>
        public void UpdateRelease(GameTime gameTime)
        {

            holdframe = 0;

            if (!spawned)
            {
                Spawn();

            }

            // The Timer1 check also ends the hold early; if Spawn skipped the riders it set Timer1
            // to 0, so this branch never touches the null riders.
            if (doorslideamount < 50 && Timer1 != 0)
            {
                doorslideamount++;
                // Holds each rider at its seat offset (-15, +15, 0) just in front of the van's
                // depth while the door opens.
                rider1.HijackUpdate(Position + new Vector2(-15, falldepthoffset - 1), -20);
                rider2.HijackUpdate(Position + new Vector2(15, falldepthoffset - 1), -20);
                rider3.HijackUpdate(Position + new Vector2(0, falldepthoffset - 1), -20);
            }
            else
            {

                if (!released)
                {
                    rider1.JumpFromVan();
                    rider2.JumpFromVan();
                    rider3.JumpFromVan();
                    released = true;
                }

            }

            // Resetting spawned and released lets the next stop spawn a new group; collisionoffset
            // 1000 lifts the blocking box away again.
            if (Timer1 == 0)
            {
                Timer1 = 5;
                drivespeed = 200; // reset drivespeed
                currentVanState = vanstate.drive;
                spawned = false;
                released = false;
                holdframe = -1;
                collisionoffset = 1000;
            }

        }

        public void Update1(GameTime gameTime)
        {
            this.CurrentState = PersonState.charge;

            IsSolidToPerson = false;
        }

        /// <summary>
        /// Puts two smoke puffs at the van's rear, 90 and 80 px from its centre, on the left when
        /// flipped (moving right) and on the right otherwise.
        /// </summary>
        public void ReleaseSmoke()
        {

            if (this.Flip == SpriteEffects.FlipHorizontally)
                this.FightScene.AddParticle(ParticleType.smoke, Position - new Vector2(90, 0), new Vector2(-10, 0.1f), 3, Color.White * 0.4f, 0.5f, 1f);

            else
                this.FightScene.AddParticle(ParticleType.smoke, Position + new Vector2(90, 0), new Vector2(-10, 0.1f), 3, Color.White * 0.4f, 0.5f, 1f);

            if (this.Flip == SpriteEffects.FlipHorizontally)
                this.FightScene.AddParticle(ParticleType.smoke, Position - new Vector2(80, 0), new Vector2(-12, -0.1f), 3, Color.White * 0.4f, 1, 1f);

            else
                this.FightScene.AddParticle(ParticleType.smoke, Position + new Vector2(80, 0), new Vector2(-12, -0.1f), 3, Color.White * 0.4f, 1, 1f);

        }

        /// <summary>
        /// Creates three type-5 riders in the wait state, marks them as riding in the van and adds
        /// them to the scene. If the van is within 25 px of the horizontal limits in
        /// Boundaries[2]/[3], no one is spawned and the flags are set so that UpdateRelease goes
        /// straight back to driving.
        /// </summary>
        public void Spawn()
        {

            if (Position.X - 25 < FightScene.Boundaries[2].x || Position.X + 25 > FightScene.Boundaries[3].x)
            {
                Timer1 = 0;
                spawned = true;
                released = true;
                return;
            }

            rider1 = new Person(this.Level, this.FightScene, Position + new Vector2(-15, -10), 5, 1, false, PersonState.wait);
            rider1.isRidingInVan = true;
            this.FightScene.Persons.Add(rider1);
            rider2 = new Person(this.Level, this.FightScene, Position + new Vector2(15, -10), 5, 1, false, PersonState.wait);
            rider2.isRidingInVan = true;
            this.FightScene.Persons.Add(rider2);
            rider3 = new Person(this.Level, this.FightScene, Position + new Vector2(0, -10), 5, 1, false, PersonState.wait);
            rider3.isRidingInVan = true;
            this.FightScene.Persons.Add(rider3);

            spawned = true;

        }

        /// <summary>
        /// Turns the van into the boss. It is placed at a fixed X of 1370, 35 below the top
        /// boundary, and waits out of alert until players come within range. Timer1 is set very
        /// high so that no turn happens until WakeUp sets it back to 5.
        /// </summary>
        public void MoveVanToBossPosition()
        {

            this.Position = new Vector2(1370, (float)FightScene.Boundaries[0].y + 35);
            this.ProgressLine = 1449;
            IsAlert = false;
            IsBoss = true;
            this.Flip = SpriteEffects.None;
            this.WaitForWhatRange = 50;
            FightScene.BossName = "Creepy Old Van";

            CurrentState = PersonState.waitforrange;

            this.dropoffenemychance = 75;

            this.Timer1 = 99999;

        }

        /// <summary>
        /// Applies a hit capped at 10 damage, so even strong attacks take several hits. It plays a
        /// hit sound (quieter for strike type 16), records who hit, applies boss fortitude, grants
        /// experience, shows damage numbers, knocks the van down at 0 health and sometimes drops
        /// loot.
        /// </summary>
        public override void Hit(Player hitby, Person personhitby, Projectile hitbyprojectile, int power, float knockbacktime, int knockdownfactor, bool canbecountered, int typeofstrike)
        {
            // power down the hits so it takes multiple hits to kill him
            if (power > 10)
            {
                power = 10;
            }

            if (!IsAlive)
            {
                return;
            }

            
            float pan = 0;
            float mult = 1;
            // Strike type 16 reads hitbyprojectile.ControllingPlayer and does no damage if that
            // player is dead.
            if (typeofstrike == 16)
            {
                
                if (hitbyprojectile.ControllingPlayer != null)
                {
                    if (!hitbyprojectile.ControllingPlayer.IsAlive)
                    {
                        power = 0;
                    }
                }
                
                PlayHitByBeeSound();
                
                int s = this.FightScene.GetRandom();
                // Reduces a non-negative roll to an index from 0 to 11 into hitsounds by repeated
                // subtraction, for example 37 → 25 → 13 → 1.
                while (s > 11)
                {
                    s = s - 12;
                }
                if (hitby != null)
                {
                    mult = hitby.MultiPlayerSoundSuppressionFactor();
                    pan = hitby.PlayerSoundPan();
                }
                
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[s], 0.25f * Global.SoundEffectsVolume * mult, 0, pan);
            }
            else
            {
                int s = this.FightScene.GetRandom();
                while (s > 11)
                {
                    s = s - 12;
                }
                if (hitby != null)
                {
                    mult = hitby.MultiPlayerSoundSuppressionFactor();
                    pan = hitby.PlayerSoundPan();
                }
                Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[s], 0.5f * Global.SoundEffectsVolume * mult, 0, pan);
            }

            KilledBy = hitby;
            KilledByStrike = (int)typeofstrike;

            this.knockbackTime = knockbacktime;
            this.hurtTime = MaxHurtTime;

            // Fortitude is applied after the cap of 10, so a boss can take less than 10 from any
            // single hit.
            if (IsBoss)
            {
                power = BossFortitude(power);
            }

            Health -= power;

            if (hitby != null)
            {
                hitby.AddExperience((int)(power * FightScene.ExperienceMultiplier));
            }
            FightScene.AddDamagePoints(Position - new Vector2(0, Sprite.Animation.FrameHeight), (int)power);
            if (Health <= 0)
            {
                KnockDown();
            }

            // If the first roll is below 10, a second roll below 50 drops loot with -1 as its
            // third argument, and any other value drops it with 1.
            if (FightScene.GetRandom() < 10)
            {
                if (FightScene.GetRandom() < 50)
                {
                    FightScene.AddLoot(Position, -1, -1, 240);
                }
                else
                {
                    FightScene.AddLoot(Position, -1, 1, 240);
                }
            }

        }

        /// <summary>
        /// Plays hitsounds[0] and then passes the projectile to Hit, which plays its own random hit
        /// sound as well; it returns false only when the van is already dead.
        /// </summary>
        public override bool HitByProjectile(Player hitby, Projectile thisprojectile, int power, float knockbacktime)
        {

            if (!IsAlive)
            {
                return false;
            }

            Global.ScreenManager.PlaySound(Global.ScreenManager.hitsounds[0], 0.5f * Global.SoundEffectsVolume, 0, 0);
            Hit(hitby, null, thisprojectile, power, knockbacktime, 1, false, (int)thisprojectile.ThisStrikeMethod);

            return true;
        }

        // special esoteric crap for van types

        private bool TestCollisionsVan()
        {
            // Not checked while parked in release, so riders and players can stand next to the
            // stopped van without being run over.
            if (currentVanState != vanstate.release)
            {
                foreach (Player p in this.FightScene.Players)
                {
                    if (p.IsAlive)
                    {
                        if (p.TargetRectangle.Intersects(this.CollisionRectangle))
                        {
                            // Returning after the first hit means at most one player or ally is
                            // hit per frame; players are checked before non-enemy persons.
                            p.Hit(50, true, this, null, 140, true, false);

                            return true;
                        }

                    }
                }

                foreach (Person p in FightScene.Persons)
                {
                    if (!p.IsEnemy)
                    {
                        if (p.IsAlive)
                        {
                            if (p.TargetRectangle.Intersects(this.CollisionRectangle))
                            {
                                p.Hit(null, this, null, 50, 0.45f, 1, true, 51);
                                return true;
                            }
                        }
                    }
                }

            }

            return false;
        }

        /// <summary>
        /// Sets off three explosions (left, right and centre), a bomb sound, controller vibration
        /// and a screen shake before running the base death logic. The blocking box is also moved
        /// onto the wreck.
        /// </summary>
        public override void Killed()
        {
            collisionoffset = 0;
            this.FightScene.reuseObjectFromPool(ObjectType.explosion, Position - new Vector2(80, 25));
            this.FightScene.reuseObjectFromPool(ObjectType.explosion, Position - new Vector2(-80, 25));
            this.FightScene.reuseObjectFromPool(ObjectType.explosion, Position - new Vector2(0, 0));
            Global.ScreenManager.PlaySound(Global.ScreenManager.bombexplodesound, 0.25f * Global.SoundEffectsVolume, 0, 0);
            FightScene.StartVibrationAllPlayers(1000, 1, 0);
            this.FightScene.Shake(5);

            holdframe = 0;

            base.Killed();
        }

        /// <summary>
        /// A flee request goes to StartFlee. Any other state makes the van alert, registers it as
        /// the active boss if it is one, and sets it driving left with a 5 s timer.
        /// </summary>
        public override void WakeUp(PersonState newstate, int time)
        {

            if (newstate == PersonState.flee)
            {
                StartFlee(false);
            }
            else
            {
                CurrentState = newstate;
                StateTime = time;
                IsAlert = true;

                if (IsBoss)
                {
                    this.FightScene.WhoIsBoss = this;
                    this.FightScene.IsBossActive = true;
                }

                movementx = -1;
                Timer1 = 5;

            }
        }

        /// <summary>
        /// Draws the body sprite and then the door sprite, with the door shifted by
        /// doorslidedirection × doorslideamount. Nothing is drawn until the van is alert.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
            if (IsAlert == false || this.IsVaporized)
                return;

            if (IsHurt || this.IsElectrified)
            {

                // Takes a flash colour index from 0 to 3 that advances every 0.3 s, for example
                // 1.0 s → 1/6 × 20 = 3.33 → 3.
                float precount = (float)gameTime.TotalGameTime.TotalSeconds / 6.0f;
                precount *= 20;

                int count = ((int)precount) % 4;

                int type;

                if (IsHurt) type = 0;

                else type = 1;

                // The body's layer depth is 2 below the door's, which keeps the two layers in a
                // fixed order.
                sprite1.Draw(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ), Flip, flashColors[(int)type, (count)], 0f, Position.Y + falldepthoffset - 2, holdframe);

                sprite2.Draw(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ) + new Vector2(doorslidedirection * doorslideamount, 0), Flip, flashColors[(int)type, (count)], 0f, Position.Y + falldepthoffset, holdframe);

            }
            else
            {
                sprite1.Draw(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ), Flip, tint, 0f, Position.Y + falldepthoffset - 2, holdframe);

                sprite2.Draw(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ) + new Vector2(doorslidedirection * doorslideamount, 0), Flip, tint, 0f, Position.Y + falldepthoffset, holdframe);
            }

        }

        /// <summary>
        /// Same as Draw but through each sprite's Draw2 pass, with identical positions, tints and
        /// depths.
        /// </summary>
        public override void Draw2(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
            if (IsAlert == false || this.IsVaporized)
                return;

            if (IsHurt || this.IsElectrified)
            {

                float precount = (float)gameTime.TotalGameTime.TotalSeconds / 6.0f;
                precount *= 20;

                int count = ((int)precount) % 4;

                int type;

                if (IsHurt) type = 0;

                else type = 1;

                sprite1.Draw2(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ), Flip, flashColors[(int)type, (count)], 0f, Position.Y + falldepthoffset - 2, holdframe);

                sprite2.Draw2(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ) + new Vector2(doorslidedirection * doorslideamount, 0), Flip, flashColors[(int)type, (count)], 0f, Position.Y + falldepthoffset, holdframe);

            }
            else
            {
                sprite1.Draw2(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ), Flip, tint, 0f, Position.Y + falldepthoffset - 2, holdframe);

                sprite2.Draw2(gameTime, spriteBatch, new Vector2(Position.X, Position.Y + PositionZ) + new Vector2(doorslidedirection * doorslideamount, 0), Flip, tint, 0f, Position.Y + falldepthoffset, holdframe);

            }

        }
    }
}
