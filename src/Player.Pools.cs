/*
 * Creates and recycles one player's pooled effect objects and projectiles, and derives its attack
 * hitboxes and default tuning fields. The constructor binds the player to its level and fight
 * scene, then fills each pool. Every pooled item is added to the scene's Objects or Projectiles
 * list and deactivated, so the scene keeps updating it and the player only reactivates it. The
 * bomb, stomp, dash-trail, grenade and projectile pools each have a cursor field that the matching
 * reuse method advances round-robin, wrapping to zero at the pool's count. Pool sizes and looks
 * come from the fighter type, perk unlocks and whether the scene auto-scrolls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Color = Microsoft.Xna.Framework.Color;

namespace TaskForce
{
    partial class Player
    {
        /// <summary>
        /// Kick hitbox, 22 by 6, built from Position with PositionZ added to Y, so a raised
        /// player's box moves with it. For example, Position (100, 200), PositionZ -10 and a
        /// horizontal flip give Rectangle(81, 163, 22, 6).
        /// </summary>
        public Rectangle KickRectangleFlip
        {
            get
            {
                int xAdjust, yAdjust;
                // Here the wider left offset is used when the sprite is flipped horizontally. The
                // sword, blunt and jump-kick boxes test for no flip instead, so the offsets of the
                // two groups are not interchangeable.
                if (flip == SpriteEffects.FlipHorizontally)
                {
                    xAdjust = (int)System.Math.Round(Position.X - 19);
                    // Math.Round runs before the int cast, so 163.5 becomes 164 (to even) rather
                    // than being truncated.
                    yAdjust = (int)System.Math.Round(Position.Y + PositionZ - 27);
                    return new Rectangle(xAdjust, yAdjust, 22, 6);
                }
                else
                {
                    xAdjust = (int)System.Math.Round(Position.X - 3);
                    yAdjust = (int)System.Math.Round(Position.Y + PositionZ - 27);
                    return new Rectangle(xAdjust, yAdjust, 22, 6);
                }
            }
        }
        /// <summary>
        /// Blunt-weapon swing box, 35 by 6. It ignores PositionZ, so it stays at ground height
        /// while the player is in the air.
        /// </summary>
        public Rectangle SwingBluntRectangle
        {
            get
            {
                int xAdjust, yAdjust;
                if (flip == SpriteEffects.None)
                {
                    xAdjust = (int)System.Math.Round(Position.X - 30);
                    // With Position (100, 200) and no flip this gives Rectangle(70, 175, 35, 6),
                    // which reaches 30 pixels left of the player and 5 to the right.
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 35, 6);
                }
                else
                {
                    xAdjust = (int)System.Math.Round(Position.X - 5);
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 35, 6);
                }
            }
        }
        /// <summary>
        /// Sword swing box, 45 by 8. It is wider than the blunt box, and like that box it ignores
        /// PositionZ. Unflipped it spans Position.X - 40 to Position.X + 5.
        /// </summary>
        public Rectangle SwingSwordRectangle
        {
            get
            {
                int xAdjust, yAdjust;
                if (flip == SpriteEffects.None)
                {
                    xAdjust = (int)System.Math.Round(Position.X - 40);
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 45, 8);
                }
                else
                {
                    xAdjust = (int)System.Math.Round(Position.X - 5);
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 45, 8);
                }
            }
        }
        /// <summary>
        /// Backward sword strike: the box lies on the side opposite the swing box. Unflipped it
        /// spans X + 4 to X + 34, and flipped it spans X - 34 to X - 4.
        /// </summary>
        public Rectangle BackSwordRectangle
        {
            get
            {
                int xAdjust, yAdjust;
                // The two branches mirror each other: 4 + 30 on one side equals 34 on the other,
                // so the box is the same distance from the player whichever way the player faces.
                if (flip == SpriteEffects.None)
                {
                    xAdjust = (int)System.Math.Round(Position.X + 4);
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 30, 8);
                }
                else
                {
                    xAdjust = (int)System.Math.Round(Position.X - 34);
                    yAdjust = (int)System.Math.Round(Position.Y - 25);
                    return new Rectangle(xAdjust, yAdjust, 30, 8);
                }
            }
        }
        /// <summary>
        /// Jump-kick box, 27 by 20. It is taller than the standing kick and follows PositionZ, so
        /// it tracks the player through a jump.
        /// </summary>
        public Rectangle JumpKickRectangle
        {
            get
            {
                int xAdjust, yAdjust;
                if (flip == SpriteEffects.None)
                {
                    xAdjust = (int)System.Math.Round(Position.X - 19);
                    yAdjust = (int)System.Math.Round(Position.Y + PositionZ - 27);
                    return new Rectangle(xAdjust, yAdjust, 27, 20);
                }
                else
                {
                    xAdjust = (int)System.Math.Round(Position.X - 7);
                    yAdjust = (int)System.Math.Round(Position.Y + PositionZ - 27);
                    return new Rectangle(xAdjust, yAdjust, 27, 20);
                }
            }
        }
        /// <summary>
        /// Construction order matters: fields and scene links are set first, then content, then
        /// characteristics for t, then the scene-specific overrides. The pools are filled last,
        /// because their branches read this.type and the perk tables for logicalgamerindex.
        /// </summary>
        public Player(Level level, FightScene f, Vector2 position, TaskForceMember t, LogicalGamerIndex logicalgamerindex)
        {
            type = TaskForceMember.preston;
            this.logicalgamerindex = logicalgamerindex;

            // The physical controller index is resolved once here from the logical gamer slot.
            playerindex = LogicalGamer.GetPlayerIndex(logicalgamerindex);

            type = t;
            this.level = level;
            this.fightscene = f;

            // The tint is copied from the scene at construction, so later changes to the scene's
            // PlayerTint do not reach this player.
            PlayerTint = fightscene.PlayerTint;
            Position = position;

            // The power aura is added to the scene before LoadContent and is deactivated straight
            // away. Unlike the pooled objects below, it is not marked IsPooled.
            poweraura = new Object(level, fightscene, position, 150, this, null, 27, 0, false);
            fightscene.Objects.Add(poweraura);
            poweraura.Deactivate();
            // DefineCharacteristics runs after LoadContent and can replace the animation ids and
            // other defaults declared in the field list.
            LoadContent();
            DefineCharacteristics(t);
            // In a scene of type 139 the riding animations are replaced with the 179–181 set. This
            // runs after DefineCharacteristics, so it wins over anything set there.
            if (fightscene.Type == 139)
            {
                ridinganimation = 179;
                ridingjumpanimation = 180;
                ridingstoppedanimation = 181;
            }
            showplayericontimer = 5;

            // Only a true flag changes facing. Otherwise facingLeft keeps its existing value.
            if (fightscene.PlayersStartFacingLeft == true)
            {
                facingLeft = true;
            }
            // The helicopter shadow override is cleared, so the sprite starts with its normal
            // shadow position.
            sprite.HelicopterShadowYPos = 0;
            sprite.UsingHelicopterShadowYPos = false;

            // Life is reduced only in a scene of type 29 entered at entry point 0.
            if (fightscene.Type == 29 && fightscene.EntryPoint == 0)
            {
                ReduceLifeAtAirfield();
            }

            // The blood spurt, phoenix and electricity effects are each a single pooled object.
            // The player holds a direct reference to each one instead of a list with a cursor.
            bloodspurt = new Object(level, fightscene, new Vector2(0, 0), 151, null, null, 0, 0, false);
            bloodspurt.IsPooled = true;
            bloodspurt.Deactivate();
            fightscene.Objects.Add(bloodspurt);

            phoenix = new Object(level, fightscene, new Vector2(0, 0), 154, null, null, 0, 0, false);
            phoenix.IsPooled = true;
            phoenix.Deactivate();
            fightscene.Objects.Add(phoenix);

            electricity = new Object(level, fightscene, new Vector2(0, 0), 216, null, null, 0, 0, false);
            electricity.IsPooled = true;
            electricity.Deactivate();
            fightscene.Objects.Add(electricity);

            // Each pool method checks the scene and fighter type itself and returns early when the
            // pool does not apply. Calling all of them for every player therefore only fills the
            // relevant lists.
            AddDashTrailPoolObjects(fightscene, level);
            AddDashTrailFlipPoolObjects(fightscene, level);
            AddBombPoolObjects(fightscene, level);
            AddGrenadePoolObjects(fightscene, level);
            AddProjectilePoolObjects(fightscene, level);
            AddStompPoolObjects(fightscene, level);
        }
        /// <summary>
        /// Fills a four-slot grenade pool, only for the kid fighter in a scene that does not
        /// auto-scroll. In any other case the list stays empty and reuseGrenadeProjectileFromPool
        /// does nothing.
        /// </summary>
        public void AddGrenadePoolObjects(FightScene fightscene, Level level)
        {
            if (fightscene.IsAutoScroll || this.type != TaskForceMember.kid)
            {
                return;
            }

            Projectile tempprojectile;
            StrikeMethod tempstrikemethod = StrikeMethod.slingshotgrenade;
            // The pool size is fixed at 4, so at most four grenades can be in flight before the
            // cursor reaches a slot that is still in use.
            int poolsize = 4;
            ProjectileType type = ProjectileType.slingshotgrenade;
            float projspeed = 25;
            Rectangle collisionRect = new Rectangle(0, 0, 5, 5);
            tempstrikemethod = StrikeMethod.slingshotgrenade;


            // Every grenade shares the same speed (25), a 5×5 collision box and the
            // slingshotgrenade strike method. The texture path is given as in the projectile pool.
            for (int i = 0; i < poolsize; i++)
            {
                tempprojectile = new Projectile(this, level, fightscene, new Vector2(0, 0), new Vector2(0, 0), projspeed, type,
                "Graphics/Projectiles/bee2", collisionRect,
                tempstrikemethod, 0);


                // IsPooled plus Deactivate keeps the projectile in the scene list while it is
                // idle, ready for reuse.
                tempprojectile.IsPooled = true;
                tempprojectile.Deactivate();
                grenadeprojectiles.Add(tempprojectile);
                // The grenade is registered with the scene's Projectiles list, which keeps
                // updating it. The player's list only serves as the pool for reuse.
                fightscene.Projectiles.Add(tempprojectile);
            }
            // Resetting the cursor means the first throw always uses slot 0.
            currentgrenadeinpool = 0;
        }
        /// <summary>
        /// Fires the grenade at the cursor and advances the cursor. It does not check whether that
        /// grenade is still in flight, so a fifth throw with four in the air restarts slot 0.
        /// </summary>
        public void reuseGrenadeProjectileFromPool(Vector2 position, Vector2 direction)
        {
            int sizeofpool = grenadeprojectiles.Count;
            // An empty pool, or a cursor that has gone past the list, resets the cursor to 0 and
            // fires nothing.
            if (sizeofpool <= 0 || sizeofpool <= currentgrenadeinpool)
            {
                currentgrenadeinpool = 0;
                return;
            }
            grenadeprojectiles[currentgrenadeinpool].ActivateWithPositionAndDirection(position, direction, 0);
            currentgrenadeinpool++;
            // Wraps the cursor: with 4 slots, firing slot 3 moves the cursor to 4, which equals
            // the size and becomes 0.
            if (currentgrenadeinpool == sizeofpool)
            {
                currentgrenadeinpool = 0;
            }
        }
        /// <summary>
        /// Picks the projectile kind, strike method, pool size, speed and hitbox from the fighter
        /// type, then fills the pool. In auto-scroll scenes, and for fighters without a branch,
        /// nothing is added and reuseProjectileFromPool returns false.
        /// </summary>
        public void AddProjectilePoolObjects(FightScene fightscene, Level level)
        {
            if (fightscene.IsAutoScroll)
            {
                return;
            }
            Projectile tempprojectile;
            StrikeMethod tempstrikemethod = StrikeMethod.bullet;
            int poolsize;
            ProjectileType type = ProjectileType.bullet;
            float projspeed = 35;
            Rectangle collisionRect = new Rectangle(0, 0, 5, 5);
            tempstrikemethod = StrikeMethod.bullet;
            // Tests the enum member whose value is 0 by its numeric value, together with
            // greenmohamed; both get a three-slot fireball pool.
            if ((int)this.type == 0 || this.type == TaskForceMember.greenmohamed)
            {
                type = ProjectileType.playerfireball;
                tempstrikemethod = StrikeMethod.playerfireball;
                poolsize = 3;
            }
            else if (this.type == TaskForceMember.preston || this.type == TaskForceMember.milkman)
            {
                type = ProjectileType.playerbullet;
                tempstrikemethod = StrikeMethod.bullet;
                poolsize = 20;
            }
            else if (this.type == TaskForceMember.beekeeper)
            {
                type = ProjectileType.bee;
                tempstrikemethod = StrikeMethod.bees;
                poolsize = 20;
                projspeed = 7;
                collisionRect = new Rectangle(0, 0, 10, 10);
            }
            else if (this.type == TaskForceMember.hella)
            {
                type = ProjectileType.heart;
                tempstrikemethod = StrikeMethod.hearts;
                poolsize = 80;
                projspeed = 10;
                collisionRect = new Rectangle(0, 0, 10, 10);
                // Perk 21 or DebugMode raises heart speed from 10 to 16. The value is fixed per
                // projectile when the pool is built, so unlocking the perk mid-scene has no effect
                // until a new player is built.
                if(Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)this.type, 21] == 1 || Global.DebugMode)
                {
                    projspeed = 16;
                }
            }

            else if (this.type == TaskForceMember.kid)
            {
                type = ProjectileType.slingshotstone;
                tempstrikemethod = StrikeMethod.slingshot;
                // For the kid, the same perk 21 switches both the projectile kind and the strike
                // method from stone to fireball; speed and pool size stay the same.
                if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)this.type, 21] == 1 || Global.DebugMode)
                {
                    type = ProjectileType.slingshotfireball;
                    tempstrikemethod = StrikeMethod.slingshotfireball;
                }
                projspeed = 25;
                poolsize = 20;
            }
            else if (this.type == TaskForceMember.steve)
            {
                type = ProjectileType.lucitebullet;
                tempstrikemethod = StrikeMethod.lucitebullet;
                poolsize = 20;
            }
            else if (this.type == TaskForceMember.zotmeister)
            {
                type = ProjectileType.playerballlightning;
                tempstrikemethod = StrikeMethod.playerballlightning;
                poolsize = 3;
            }
            else if (this.type == TaskForceMember.kodoshin)
            {
                type = ProjectileType.kodoshinprojectile;
                tempstrikemethod = StrikeMethod.kodoshinprojectile;
                poolsize = 50;
                projspeed = 7;
            }
            else if (this.type == TaskForceMember.robotunicorn)
            {
                type = ProjectileType.pixie;
                tempstrikemethod = StrikeMethod.pixie;
                poolsize = 24;
                projspeed = 7;
                collisionRect = new Rectangle(0, 0, 10, 10);
            }
            else if (this.type == TaskForceMember.goldmohamed)
            {
                type = ProjectileType.laserhand;
                tempstrikemethod = StrikeMethod.laserhand;
                projspeed = 45;
                poolsize = 3;
            }
            else if (this.type == TaskForceMember.alhazardous)
            {
                type = ProjectileType.iceball;
                tempstrikemethod = StrikeMethod.iceball;
                poolsize = 3;
            }
            else if (this.type == TaskForceMember.lastboss)
            {
                type = ProjectileType.playerninjastar;
                tempstrikemethod = StrikeMethod.ninjastar;
                poolsize = 20;
            }
            else
            {
                // Fighters not listed above get no projectile pool, which leaves poolsize
                // unassigned without harm because the method returns here.
                return;
            }
            // All pooled projectiles start at the origin with a zero direction.
            // ActivateWithPositionAndDirection supplies the real values at fire time.
            for (int i = 0; i < poolsize; i++)
            {
                tempprojectile = new Projectile(this, level, fightscene, new Vector2(0, 0), new Vector2(0, 0), projspeed, type,
                    "Graphics/Projectiles/bee2", collisionRect,
                    tempstrikemethod, 0);


                tempprojectile.IsPooled = true;
                tempprojectile.Deactivate();
                projectiles.Add(tempprojectile);
                fightscene.Projectiles.Add(tempprojectile);
            }
            // The cursor is reset so the first shot uses slot 0.
            currentprojectileinpool = 0;
        }
        /// <summary>
        /// Fires the projectile at the cursor and returns true, or returns false when nothing was
        /// fired. Callers can use the result to decide whether the shot happened.
        /// </summary>
        public bool reuseProjectileFromPool(Vector2 position, Vector2 direction)
        {
            int sizeofpool = projectiles.Count;
            // With no pool, or with the cursor out of range, the cursor goes back to 0 and the
            // call reports failure.
            if (sizeofpool <= 0 || sizeofpool <= currentprojectileinpool)
            {
                currentprojectileinpool = 0;
                return false;
            }
            // The beekeeper is capped at 20 live bees, counted by scanning the pool for IsAlive
            // each call. The cost of the scan is linear in pool size.
            if (type == TaskForceMember.beekeeper)
            {
                int numberafbees = 0;
                for (int i = 0; i < projectiles.Count; i++)
                {
                    if (projectiles[i].IsAlive)
                    {
                        numberafbees++;
                    }
                }
                // The bee pool holds 20 slots, so this cap is reached only when every slot is
                // alive.
                if (numberafbees >= 20)
                {
                    return false;
                }
            }
            if (type == TaskForceMember.robotunicorn)
            {
                int numberafpixies = 0;
                for (int i = 0; i < projectiles.Count; i++)
                {
                    if (projectiles[i].IsAlive)
                    {
                        numberafpixies++;
                    }
                }
                // The pixie cap grows with uniqueattributevalue. For example, a value of 2 allows
                // 6 live pixies out of the 24-slot pool.
                int maxnumberafpixies = 4 + uniqueattributevalue;
                if (numberafpixies >= maxnumberafpixies)
                {
                    return false;
                }
            }
            // Unlike the object pools, this does not check whether the slot is still active before
            // reactivating it. The caps above are the only limit on reuse.
            projectiles[currentprojectileinpool].ActivateWithPositionAndDirection(position, direction, 0);
            currentprojectileinpool++;
            if (currentprojectileinpool == sizeofpool)
            {
                currentprojectileinpool = 0;
            }
            return true;
        }
        /// <summary>
        /// Fills a five-slot stomp-effect pool for steroid, redmohamed and goldmohamed only, and
        /// only outside auto-scroll scenes. The graphic id depends on which perk the fighter has
        /// unlocked.
        /// </summary>
        public void AddStompPoolObjects(FightScene fightscene, Level level)
        {
            if (fightscene.IsAutoScroll)
            {
                return;
            }
            // For other fighters the list stays empty, and reuseStompFromPool then only resets its
            // cursor.
            if (type != TaskForceMember.steroid && type != TaskForceMember.redmohamed && type != TaskForceMember.goldmohamed)
            {
                return;
            }
            Object tempobject;
            int graphic = 118;
            if (type == TaskForceMember.steroid)
            {
                // Perk 22 is tested first, and DebugMode also passes this test. The perk-21
                // graphic is therefore chosen only when perk 21 is unlocked without perk 22.
                if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode)
                {
                    graphic = 118;
                }
                else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
                {
                    graphic = 193;
                }
                else
                {
                    graphic = 194;
                }
            }
            else if (type == TaskForceMember.redmohamed || type == TaskForceMember.goldmohamed)
            {
                // For the two mohamed variants, the HIZBOLLIAMODE global flag also selects the top
                // graphic, alongside perk 22 and DebugMode.
                if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode || Global.HIZBOLLIAMODE)
                {
                    graphic = 287;
                }
                else if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 21] == 1 || Global.DebugMode)
                {
                    graphic = 288;
                }
                else
                {
                    graphic = 289;
                }
            }
            // All five stomp objects share the one graphic chosen above. Their owner is null,
            // unlike the bomb objects.
            for (int i = 0; i < 5; i++)
            {
                tempobject = new Object(level, fightscene, new Vector2(0, 0), graphic, null, null, 0, 0, false);
                tempobject.IsPooled = true;
                tempobject.Deactivate();
                stompobjects.Add(tempobject);
                fightscene.Objects.Add(tempobject);
            }
            currentstompinpool = 0;
        }
        /// <summary>
        /// Shows the stomp effect at position using the slot at the cursor. The cursor advances
        /// whether or not anything was shown.
        /// </summary>
        public void reuseStompFromPool(Vector2 position)
        {
            int sizeofpool = stompobjects.Count;
            if (sizeofpool <= 0 || sizeofpool <= currentstompinpool)
            {
                currentstompinpool = 0;
                return;
            }
            // A slot whose effect is still playing is left alone. If all five are busy, successive
            // calls just cycle the cursor without showing a new stomp.
            if (!stompobjects[currentstompinpool].IsActive)
            {
                stompobjects[currentstompinpool].ActivateWithPosition(position);
            }
            // The cursor moves on even after a skipped slot, so the next call tries the following
            // one.
            currentstompinpool++;
            if (currentstompinpool == sizeofpool)
            {
                currentstompinpool = 0;
            }
        }

        /// <summary>
        /// Fills a three-slot bomb pool for the decapitan only, outside auto-scroll scenes.
        /// </summary>
        public void AddBombPoolObjects(FightScene fightscene, Level level)
        {
            if (type != TaskForceMember.decapitan || fightscene.IsAutoScroll)
            {
                return;
            }
            Object tempobject;
            for (int i = 0; i < 3; i++)
            {
                int graphic = 192;
                // Bombs are created with this player as their owner, which the stomp and
                // dash-trail objects are not given.
                tempobject = new Object(level, fightscene, new Vector2(0, 0), graphic, this, null, 0, 0, false);
                tempobject.IsPooled = true;
                tempobject.Deactivate();
                bombobjects.Add(tempobject);
                fightscene.Objects.Add(tempobject);
            }
            currentbombinpool = 0;
        }
        /// <summary>
        /// Places a bomb from the pool at position. As with stomps, a busy slot is skipped and the
        /// cursor still advances, so at most three bombs are out at once.
        /// </summary>
        public void reuseObjectBombFromPool(Vector2 position)
        {
            int sizeofpool = bombobjects.Count;
            if (sizeofpool <= 0 || sizeofpool <= currentbombinpool)
            {
                currentbombinpool = 0;
                return;
            }
            if (!bombobjects[currentbombinpool].IsActive)
            {
                bombobjects[currentbombinpool].ActivateWithPosition(position);
            }
            currentbombinpool++;
            if (currentbombinpool == sizeofpool)
            {
                currentbombinpool = 0;
            }
        }
        /// <summary>
        /// Fills the dash-trail pool. Auto-scroll scenes get 20 slots of graphic 283 with the
        /// fighter type's number passed as the object's extra argument. Other scenes get 10 slots
        /// with a per-fighter graphic and 0 passed.
        /// </summary>
        public void AddDashTrailPoolObjects(FightScene fightscene, Level level)
        {
            Object tempobject;
            int poolsize = 10;
            int which = 0;
            // which stays 0 outside auto-scroll, so the fighter identity there is carried only by
            // the graphic id.
            if (fightscene.IsAutoScroll)
            {
                which = (int)this.type;
                poolsize = 20;
            }
            for (int i = 0; i < poolsize; i++)
            {
                int graphic = 283;
                // The graphic chain runs only outside auto-scroll. Fighters matching no branch
                // keep the default 283.
                if (!fightscene.IsAutoScroll)
                {
                    if ((int)this.type == 0)
                    {
                        graphic = 278;
                    }
                    else if (this.type == TaskForceMember.milkman || this.type == TaskForceMember.steve || this.type == TaskForceMember.kodoshin || this.type == TaskForceMember.lastboss || this.type == TaskForceMember.greenmohamed)
                    {
                        graphic = 279;
                    }
                    else if (this.type == TaskForceMember.beekeeper)
                    {
                        graphic = 280;
                    }
                    else if (this.type == TaskForceMember.wolfman)
                    {
                        graphic = 214;
                    }
                    else if (this.type == TaskForceMember.kid)
                    {
                        graphic = 133;
                    }
                    else if (this.type == TaskForceMember.ogrady)
                    {
                        graphic = 143;
                    }
                    else if (this.type == TaskForceMember.preston || this.type == TaskForceMember.ash || this.type == TaskForceMember.alhazardous)
                    {
                        graphic = 281;
                    }
                    else if (this.type == TaskForceMember.hella)
                    {
                        graphic = 127;
                    }
                    else if (this.type == TaskForceMember.zotmeister)
                    {
                        graphic = 129;
                    }
                    else if (this.type == TaskForceMember.steroid)
                    {
                        graphic = 131;
                    }
                    else if (this.type == TaskForceMember.decapitan || this.type == TaskForceMember.redmohamed)
                    {
                        graphic = 124;
                    }
                }
                // The position starts at the origin; ActivateWithPosition places the trail object
                // when it is used.
                tempobject = new Object(level, fightscene, new Vector2(0, 0), graphic, null, null, which, 0, false);
                tempobject.IsPooled = true;
                tempobject.Deactivate();
                dashtrailobjects.Add(tempobject);
                fightscene.Objects.Add(tempobject);
            }
            currentdashtrailinpool = 0;
        }
        /// <summary>
        /// Drops one trail image at position and advances the cursor. It skips a slot that is still
        /// visible, so a trail that outlives 10 (or 20) calls leaves gaps rather than restarting
        /// live images.
        /// </summary>
        public void reuseObjectDashTrailFromPool(Vector2 position)
        {
            int sizeofpool = dashtrailobjects.Count;
            if (sizeofpool <= 0 || sizeofpool <= currentdashtrailinpool)
            {
                currentdashtrailinpool = 0;
                return;
            }
            if (!dashtrailobjects[currentdashtrailinpool].IsActive)
            {
                dashtrailobjects[currentdashtrailinpool].ActivateWithPosition(position);
            }
            currentdashtrailinpool++;
            if (currentdashtrailinpool == sizeofpool)
            {
                currentdashtrailinpool = 0;
            }
        }

        /// <summary>
        /// Four fixed icon colours, in the order red, green, blue, yellow.
        /// </summary>
        Color[] PlayerIconColors = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Yellow };
        int RevivePushesNeeded = 6;
        revivebuttons CurrentReviveButton = revivebuttons.x;
        float ReviveButtonTimer = 2.0f;
        float DefuseButtonTimer = 4.0f;
        float DefuseButtonTimerMax = 4.0f;

        /// <summary>
        /// Eight rows of four colours each. Indexing needs a row below 8 and a column below 4.
        /// </summary>
        Color[,] flashColors = new Color[8, 4] {
                            { Color.Red, Color.Pink, Color.Orange, Color.OrangeRed },
                            { Color.Blue, Color.Yellow, Color.Teal, Color.White },
                            { Color.Blue, Color.Green, Color.Yellow, Color.Green },
                            { Color.Purple, Color.Blue, Color.Purple, Color.Red },
                            { Color.White, Color.White, Color.White, Color.White },
                            { Color.Gold, Color.Yellow, Color.Gold, Color.Brown },
                            { Color.Black, Color.White, Color.Black, Color.White },
                            { Color.White, Color.Yellow, Color.White, Color.Orange }};

        float skillrecoveryrate = 1;
        /// <summary>
        /// Initialised from the RollTime constant, not from a value of its own.
        /// </summary>
        float healthrecoveryrate = RollTime;
        int helicopterdepthoffset = -9999;
        float helicopteryoffset = 35;
        int catchhelicopterAnimation = 12;
        Color BlurTint = new Color(0, 160, 128);
        int hitanimationnumber = 20;
        int leglevel = 15;
        int holdingobjectanimation = 12;
        int kickanimation = 5;
        int backstrikeanimation = 4;
        int stompdownanimation = 29;
        int stompupanimation = 55;
        int walkanimation = 1;
        int runanimation = 19;
        int jumpanimation = 14;

        /// <summary>
        /// Default riding ids. The constructor swaps them for 179–181 in scene type 139.
        /// </summary>
        int ridinganimation = 166;
        int ridingjumpanimation = 167;
        int ridingstoppedanimation = 169;
        int liftbluntanimation = 35;
        int setdownbluntanimation = 37;
        int swingbluntanimation = 24;
        int swingandthrowbluntanimation = 195;
        int liftknifeanimation = 85;
        int setdownknifeanimation = 86;
        int holdknifeanimation = 87;
        int throwknifeanimation = 88;
        int throwfromoverheadanimation = 21;
        int hurtknifeanimation = 102;
        int talkanimation = 79;
        int talkknifeanimation = 79;
        //  Animation ids read by Update and the strike-frame dispatch. Those the starting moves
        //  play are given their number; -1 marks a move no fighter has in the tables, which
        //  never plays.
        int runningtodeathanimation = 59;
        int idleondeathanimation = 9;
        int gettingpulledintohelicopteranimation = 12;
        int clotheslineanimation = 108;
        int ballanimation = 187;
        int runningjumpanimation = 193;
        int jumpslamanimation = 194;
        int levitateanimation = 182;
        int ninjastarreleaseanimation = 183;
        int rollanimation = 69;
        int jumpkickanimation = 130;
        int dragholdpersonanimation = 104;
        int carryballanimation = 187;
        int defendstanceanimation = 0;
        int idleondefendanimation = 0;
        int pullupanimation = 31;
        int givepersondirectionanimation = 32;
        int passoutframegaveryanimation = 56;
        int startslingshotaimanimation = 60;
        int releaseslingshotanimation = 62;
        int endslingshotaimanimation = 63;
        int slingshotreleasedropanimation = 64;
        int startstungunaimanimation = 66;
        int releasestungunframeanimation = 67;
        int backbreakeranimation = 109;
        int rapidslidingkickanimation = 110;
        int superdashpunchanimation = 121;
        int longrangehammeranimation = 127;
        int slidekickanimation = 132;
        int placebombanimation = 150;
        int gotstunnedbyplayeranimation = 154;
        int startadsgunaimanimation = 170;
        int releasegunframeanimation = 172;
        int endgunfireanimation = 173;
        int fireballreleaseanimation = 174;
        int slingshottwoanimation = 184;
        int slingshotgrenadeanimation = 185;
        int pistolnormalanimation = 186;
        /// <summary>
        /// These -1 entries stand until DefineCharacteristics assigns a real id. Picklock (26) and
        /// get-up (10) are the only ones in this run with a default.
        /// </summary>
        int clotheslineslidedownanimation = -1;
        int powerperformanceanimation = -1;
        int jumpnankleblastanimation = -1;
        int backfistslowanimation = -1;
        int knockedoverbackanimation = -1;
        int carrylying = -1;
        int carrylyingidle = -1;
        int carryoverheadslideanimation = -1;
        int usetongueanimation = -1;
        int strikefromgroundanimation = -1;
        int throwbriefcaseanimation = -1;
        int sweeppersontoonesideanimation = -1;
        int sweepfeetanimation = -1;
        int holdingobjanimation2 = -1;
        int holdingobjanimation3 = -1;
        int usegunanimation = -1;
        int drivemowerhammeranimation = -1;
        int kicknormalanimation = -1;
        int headbuttrunningtackleanimation = -1;
        int dialogruntackleanimation = -1;
        int hammernormalanimation = -1;
        int lasernormalanimation = -1;
        int sniperfireanimation = -1;
        int picklockanimation = 26;
        int extinguishfireanimation = -1;
        int throwatpersonanimation = -1;
        int throwpersonfrontanimation = -1;
        int throwpersonbackanimation = -1;
        int stunpersonanimation = -1;
        int strongpunchanimation = -1;
        int releasebazookaanimation = -1;
        int releaserocketanimation = -1;
        int releasepherouniformanimation = -1;
        int reloadpherouniformanimation = -1;
        int sweephighanimation = -1;
        int dashhammeranimation = -1;
        int navysealhammeranimation = -1;
        int getupfromfrontranimation = 10;

        int skillflashcolors = 4;
        private int flashkickcolor = 120;
        int flashpunchcolor = 124;
        int dashspinoutline = 135;
        int dashsweepoutline = 127;
        private int strength = 5;
        private int aiStrength = 1;

        private bool isActive = true;
        private bool drawHud = true;
        private bool issolidtoplayer = true;
        private bool issolidtoobject = true;
        private int freezeframe = -1;

        /// <summary>
        /// Starts from the MaxDownTime constant, as the two input buffer timers below do.
        /// </summary>
        float maxchaintimer = MaxDownTime;
        float maxgrabchaintimer = 6;
        int dashDirection = 1;
        float dashspeed = 5;
        float dashdownspeed = 3;

        int maxknockdowns = 99;

        float waittocontinueTime = 3;

        float ragehitmultiplier = 1f;
        float ragespeedmultiplier = 1f;
        float ragekodamagelimitmultipier = 1f;

        int flashType = 1;

        float RageIconFlashTimer = 0.1f;

        /// <summary>
        /// Key fields are read from Global.KeyBindings when the Player is constructed. Rebinding
        /// keys later does not change an existing player's fields.
        /// </summary>
        Keys P1Right = Global.KeyBindings.MoveRight;
        Keys P1Left = Global.KeyBindings.MoveLeft;
        Keys P1Up = Global.KeyBindings.MoveUp;
        Keys P1Down = Global.KeyBindings.MoveDown;

        Keys P1Jump = Global.KeyBindings.SIMPLEJUMP;
        Keys P1Punch = Global.KeyBindings.SIMPLEPUNCH;
        Keys P1Kick = Global.KeyBindings.SIMPLEKICK;

        Keys P1Special = Global.KeyBindings.RT;
        Keys P1SpecialAttack1 = Global.KeyBindings.SIMPLESPECIAL;
        Keys P1SpecialAttack2 = Global.KeyBindings.SIMPLESPECIAL2;
        Keys P1SpecialAttack3 = Global.KeyBindings.SIMPLESPECIAL3;

        Keys P1Roll = Global.KeyBindings.ROLL;
        Keys P1Defend = Global.KeyBindings.DEFEND;
        Keys P1Grab = Global.KeyBindings.SIMPLEGRAB;
        Keys TogglePlayerIconKey = Global.KeyBindings.IconButton;

        Keys Heal = Global.KeyBindings.HEAL;

        /// <summary>
        /// Both input buffers start at MaxDownTime, and both release flags start true, so no
        /// earlier press or direction counts on the first frame.
        /// </summary>
        float lastbuttonBuffer = MaxDownTime;
        float lastdirectionBuffer = MaxDownTime;
        bool releaselastbutton = true;
        bool releaselastdirection = true;

        /// <summary>
        /// Two flat float tables: the first holds 18 values and the second 35. Code that reads them
        /// in pairs must keep its index within each array's length.
        /// </summary>
        float[] throwangles = new float[] { -2.5f, 2.5f, 0, 5, 2.5f, 2.5f, 5, 0, 2.5f, -2.5f, 0, -5, -2.5f, -2.5f, -5, 0, -2.5f, -2.5f };
        float[] throwangles2 = new float[] { -3.75f, 1.25f, -2.5f, 2.5f, -1.25f, 3.75f, 0, 5, 1.25f, 3.75f, 2.5f, 2.5f, 3.75f, 1.25f, 5, 0, 3.75f, -1.25f, 2.5f, -2.5f, 1.25f, -3.75f, 0, -5, -1.25f, -3.75f, -2.5f, -2.5f, -3.75f, -1.25f, -5, 0, -3.75f, -3.75f, -2.5f };
        /// <summary>
        /// Backing lists for the pools above. Each is filled by its Add method and read by its
        /// reuse method.
        /// </summary>
        List<Object> dashtrailobjects = new List<Object>();
        List<Object> dashtrailflipobjects = new List<Object>();
        List<Object> bombobjects = new List<Object>();
        List<Object> stompobjects = new List<Object>();
        List<Projectile> projectiles = new List<Projectile>();
        List<Projectile> grenadeprojectiles = new List<Projectile>();
        /// <summary>
        /// These two lists are declared here but neither is filled or read in this file.
        /// </summary>
        List<Projectile> controlledprojectiles = new List<Projectile>();
        List<Person> controlledpeople = new List<Person>();
        float MaxMoveSpeed = 60;

        bool isOnGround = true;
        float MaxRunSpeed = 50;

        float PlayerSpeed = 50;

        TimeSpan TimeAiming = TimeSpan.FromSeconds(0.4);
        TimeSpan TimeBetweenBullets = TimeSpan.FromSeconds(.25);
        bool canShoot = true;
        bool autoFire = true;
        int MaxShotInBurst = 5;
        /// <summary>
        /// Eight rows of two int offsets. The first index must stay below 8.
        /// </summary>
        int[,] shootoffset = new int[8, 2] { { 30, -50 }, { 30, -28 }, { 0, -30 }, { 0, -28 }, { -30, -50 }, { -30, -65 }, { 0, -75 }, { 30, -75 } };
        float jumppitchbend = 0.6f;
    }
}
