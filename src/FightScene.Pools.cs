/*
 * Builds per-kind pools of projectiles, traps and particles for the current scene, using the
 * numeric type field to decide which pools get items and how many. Each pooled item is created
 * once, deactivated, and added to both a kind-specific list and the shared generic list, so both
 * lists hold the same objects. The reuse methods later reactivate a pooled item at a given
 * position instead of allocating a new one. Projectile, trap and smoke reuse take the first
 * inactive item from index 0 upward, while hit-burst reuse steps a cursor round-robin through its
 * pool. The Add methods must run before the matching reuse methods, because a reuse call on an
 * empty list fires nothing. The file also prunes dead persons and writes list indices back into
 * persons and objects.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Storage;

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Fills every projectile pool for this scene in one pass. Each block sets a count from the
        /// type value and, when needed, its own speed, strike method and hit rectangle, then
        /// appends that many deactivated items. A count of 0 adds nothing but still resets that
        /// pool's cursor. Each call appends to the lists and does not clear them, so calling it
        /// twice doubles every pool.
        /// </summary>
        public void AddPoolProjectiles()
        {
            // These locals act as running settings for every block below; each block overwrites
            // only the ones it needs, so a value left unchanged carries into later blocks.
            int numprojectiles = 0;
            ProjectileType ptype = ProjectileType.laser45;
            float projectilespeed = 25;
            Rectangle projectilerectangle = new Rectangle(0, 0, 5, 5);
            StrikeMethod projectilestrikemethod = StrikeMethod.projectileany;
            // Damage is set only here and for type 29 just below, and it is never reset. Every
            // pool built in this call therefore shares one damage value: 20 for type 29 and 10 for
            // any other type.
            int projectiledamage = 10;

            Projectile p;

            // The laser45 pool gets 20 items only for the two listed type values. Every other
            // scene gets an empty laser45 pool, and reuse calls for that kind do nothing there.
            if (type == 29 || type == 56) // robot
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            if (type == 29) // robot
            {
                projectiledamage = 20; 
            }

            // Resets this pool's cursor to its first slot along with the build.
            currentlaser45inpool = 0;
            ptype = ProjectileType.laser45;
            projectilestrikemethod = StrikeMethod.projectileany;
            for (int i = 0; i < numprojectiles; i++)
            {
                // Items start at the origin with a zero direction because reuse supplies the real
                // position and direction when the item fires.
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                // The item is marked as pooled and then deactivated, so it starts dead. The
                // IsAlive checks in reuseProjectileFromPool will hand it out on the first request.
                p.IsPooled = true;
                p.Deactivate();
                // The same object goes into both lists, so a change made through the specialized
                // list, such as activation, is also seen through the generic list.
                laser45projectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Bullets get 20 items for every scene type, unlike the other kinds, which depend on
            // the type value.
            numprojectiles = 20;
            currentbulletinpool = 0;
            ptype = ProjectileType.bullet;
            projectilespeed = 1;
            projectilestrikemethod = StrikeMethod.bullet;
            // Default bullets use a 2x2 rectangle at speed 1. These values apply only when the
            // scout check below does not match.
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            // For the two listed types, bullets become 5x5 and move at speed 35. For example, type
            // 148 builds 20 bullets of 5x5 at speed 35, while type 10 builds 20 bullets of 2x2 at
            // speed 1.
            if (type == 149 || type == 148) // scout, flyingscout
            {
                projectilerectangle = new Rectangle(0, 0, 5, 5);
                projectilespeed = 35;
            }
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                if (type == 149 || type == 148) // scout, flyingscout
                {
                    // Only bullets built for the two listed types get a hit allowance of 15. Other
                    // bullets keep whatever the Projectile constructor sets.
                    p.SetHitsAllowed(15);
                }
                bulletprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The friendkiller bullet pool gets 20 items only for type 77. Its settings below are
            // 35 speed, bullet strike method and a 5x5 rectangle.
            if (type == 77) // friendkiller
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentfriendkillerbulletprojectilesinpool = 0;
            ptype = ProjectileType.friendkillerbullet;
            projectilespeed = 35;
            projectilestrikemethod = StrikeMethod.bullet;
            projectilerectangle = new Rectangle(0, 0, 5, 5);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                friendkillerbulletprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Ninja stars are pooled for this longer list of type values, always 20 items of 16x16
            // at speed 1.
            if (type == 160 || type == 56 || type == 161 || type == 159 || type == 146 || type == 117 || type == 147 || type == 119 || type == 114 || type == 13 || type == 26)
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentninjastarinpool = 0;
            ptype = ProjectileType.ninjastar;
            projectilestrikemethod = StrikeMethod.ninjastar;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 16, 16);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                ninjastarprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The ninjastar2 pool is built at speed 35. reuseProjectileFromPool overwrites Speed
            // with adjustedspeed on every reuse, so the built speed applies only until the first
            // reuse.
            if (type == 82) // yak
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentninjastar2inpool = 0;
            ptype = ProjectileType.ninjastar2;
            projectilestrikemethod = StrikeMethod.ninjastar;
            projectilespeed = 35;
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                ninjastar2projectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Sawblades get 10 items at speed 10 with a 67x34 rectangle. This is the only
            // non-square hit rectangle among the projectile pools.
            if (type == 45) // whiplash
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentsawbladeinpool = 0;
            ptype = ProjectileType.sawblade;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 10;
            projectilerectangle = new Rectangle(0, 0, 67, 34);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                sawbladeprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The slingshot stone pool holds 5 items, so at most 5 can be alive at once. A sixth
            // request while all are alive fires nothing.
            if (type == 11) // slingshot
            {
               numprojectiles = 5;
            }
            else
            {
                numprojectiles = 0;
            }
            currentslingshotstoneinpool = 0;
            ptype = ProjectileType.enemyslingshotstone;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 25;
            projectilerectangle = new Rectangle(0, 0, 5, 5);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                slingshotstoneprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The robothead pool and the laserblast pool below use the same three type values, so
            // these scenes get 20 of each.
            if (type == 32 || type == 46 || type == 29) // blaster, rocketeer, robot
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentrobotheadinpool = 0;
            ptype = ProjectileType.robothead;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 21, 21);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                robotheadprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            if (type == 32 || type == 46 || type == 29) // blaster, rocketeer, robot
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentlaserblastinpool = 0;
            ptype = ProjectileType.laserblast;
            // Laserblast uses the bullet strike method, like bullets and friendkiller bullets. The
            // other pools built with a strike method here use projectileany or ninjastar.
            projectilestrikemethod = StrikeMethod.bullet;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                laserblastprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The cocktail pool gets 10 items at speed 1. reuseProjectileFromPool replaces that
            // speed with adjustedspeed on each reuse.
            if (type == 58 || type == 16 || type == 2 || type == 20 || type == 26 || type == 167 || type == 168 || type == 51)
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentcocktailinpool = 0;
            ptype = ProjectileType.cocktail;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 15, 15);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                cocktailprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Doberman items get the largest rectangle here, 80x56, at speed 10, with 10 items for
            // type 115.
            if (type == 115) // dog
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentdobermaninpool = 0;
            ptype = ProjectileType.doberman;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 10;
            projectilerectangle = new Rectangle(0, 0, 80, 56);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                dobermanprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The grenade pool holds 6 items for type 42. It is one of the smallest pools, so
            // throws beyond 6 alive at once are dropped.
            if (type == 42) // mortarman
            {
                numprojectiles = 6;
            }
            else
            {
                numprojectiles = 0;
            }
            currentgrenadeinpool = 0;
            ptype = ProjectileType.enemygrenade;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 5, 5);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                grenadeprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Rocks get 5 items for the four listed types. Type 51 also appears in the cocktail
            // list, so it gets both pools.
            if (type == 9 || type == 19 || type == 49 || type == 51) // sniper, crazyman, mob, food
            {
                numprojectiles = 5;
            }
            else
            {
                numprojectiles = 0;
            }
            currentrockinpool = 0;
            ptype = ProjectileType.rock;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 16, 16);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                rockprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            if (type == 70) // axeman
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentaxeinpool = 0;
            ptype = ProjectileType.enemyaxe;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 16, 16);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                axeprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Type 29 appears in the laser45, robothead, laserblast, knife and fireball lists, so
            // that scene builds all of those pools.
            if (type == 57 || type == 29) // knifethrower, robot
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentknifeinpool = 0;
            ptype = ProjectileType.enemyknife;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 16, 16);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                knifeprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // laserblastangled
            if (type == 149 || type == 148) // scout, flyingscout
            {
                numprojectiles = 5;
            }
            else
            {
                numprojectiles = 0;
            }
            currentlaserblastangledinpool = 0;
            ptype = ProjectileType.laserblastangled;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                laserblastangledprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }
            // rocket
            if (type == 149 || type == 148) // scout, flyingscout
            {
                numprojectiles = 15;
            }
            else
            {
                numprojectiles = 0;
            }
            currentrocketinpool = 0;
            ptype = ProjectileType.rocket;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                rocketprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }
            // skyrocket
            if (type == 149 || type == 148) // scout, flyingscout
            {
                numprojectiles = 20;
            }
            else
            {
                numprojectiles = 0;
            }
            currentskyrocketinpool = 0;
            ptype = ProjectileType.skyrocket;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 2, 2);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                skyrocketprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // The fireball pool gets 10 items of 16x16 for the four listed types.
            if (type == 33 || type == 29 || type == 39 || type == 38)
            {
                numprojectiles = 10;
            }
            else
            {
                numprojectiles = 0;
            }
            currentfireballinpool = 0;
            ptype = ProjectileType.enemyfireball;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 1;
            projectilerectangle = new Rectangle(0, 0, 16, 16);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                fireballprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }

            // Baseballs get 4 items at speed 30 with a 5x5 rectangle for type 59. This is the
            // smallest projectile pool here.
            if (type == 59) // baseballer
            {
                numprojectiles = 4;
            }
            else
            {
                numprojectiles = 0;
            }
            currentbaseballinpool = 0;
            ptype = ProjectileType.baseball;
            projectilestrikemethod = StrikeMethod.projectileany;
            projectilespeed = 30;
            projectilerectangle = new Rectangle(0, 0, 5, 5);
            for (int i = 0; i < numprojectiles; i++)
            {
                p = new Projectile(level, this, new Vector2(0, 0), new Vector2(0, 0), projectilespeed, ptype, null, projectilerectangle, projectilestrikemethod, projectiledamage);
                p.IsPooled = true;
                p.Deactivate();
                baseballprojectiles.Add(p); // specialized pool
                projectiles.Add(p); // generic pool
                p = null;
            }
        }

        /// <summary>
        /// Hands out the first dead item in the pool for ptype. If every item is alive, or the pool
        /// is empty, the call returns without firing anything and reports nothing back.
        /// adjustedspeed, controllingperson, optionalyground and optionalweight are only applied
        /// for the kinds whose case reads them; every other kind ignores them. A call without
        /// adjustedspeed keeps 1, the speed the cocktail pool is built with.
        /// </summary>
        public void reuseProjectileFromPool(ProjectileType ptype, Vector2 position, Vector2 direction, bool flip, Person controllingperson, float adjustedspeed = 1, float optionalyground = 0, int optionalweight = 0)
        {
            // The loop index is declared once and reused by every case because only one case runs
            // per call.
            int j;
            // Each case scans its own list from index 0 and activates the first dead item, then
            // the inner break stops the scan. The outer break leaves the switch. The lowest free
            // index is always handed out first, and a request when all items are alive is silently
            // dropped.
            switch (ptype)
            {
                case ProjectileType.laser45:
                    for (j = 0; j < laser45projectiles.Count; j++)
                    {
                        if (!laser45projectiles[j].IsAlive)
                        {
                            // The third argument is 0 for every kind except skyrocket, which
                            // passes optionalweight.
                            laser45projectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            // Here yground is written on every reuse, so a call that omits
                            // optionalyground sets it to 0.
                            laser45projectiles[j].yground = optionalyground;
                            break;
                        }
                    }
                    break;
                case ProjectileType.bullet:
                    for (j = 0; j < bulletprojectiles.Count; j++)
                    {
                        if (!bulletprojectiles[j].IsAlive)
                        {
                            bulletprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            // The shooter is recorded after activation for bullets and laser
                            // blasts only. Items of other kinds keep whatever ControllingPerson
                            // they already had.
                            bulletprojectiles[j].ControllingPerson = controllingperson;
                            break;
                        }
                    }
                    break;
                case ProjectileType.friendkillerbullet:
                    for (j = 0; j < friendkillerbulletprojectiles.Count; j++)
                    {
                        if (!friendkillerbulletprojectiles[j].IsAlive)
                        {
                            friendkillerbulletprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.laserblast:
                    for (j = 0; j < laserblastprojectiles.Count; j++)
                    {
                        if (!laserblastprojectiles[j].IsAlive)
                        {
                            laserblastprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            laserblastprojectiles[j].ControllingPerson = controllingperson;
                            break;
                        }
                    }
                    break;
                case ProjectileType.ninjastar:
                    for (j = 0; j < ninjastarprojectiles.Count; j++)
                    {
                        if (!ninjastarprojectiles[j].IsAlive)
                        {
                            ninjastarprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.ninjastar2:
                    for (j = 0; j < ninjastar2projectiles.Count; j++)
                    {
                        if (!ninjastar2projectiles[j].IsAlive)
                        {
                            // The built speed of 35 is replaced by adjustedspeed before
                            // activation, so a call without that argument fires the item at speed
                            // 1. The new value is in place before ActivateWithPositionAndDirection
                            // reads anything from the item.
                            ninjastar2projectiles[j].Speed = adjustedspeed;
                            ninjastar2projectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            // Unlike laser45, yground changes here only for a positive value. A
                            // call with 0 leaves the value from the item's previous use.
                            if (optionalyground > 0)
                            {
                                ninjastar2projectiles[j].yground = optionalyground;
                            }
                            break;
                        }
                    }
                    break;
                case ProjectileType.sawblade:
                    for (j = 0; j < sawbladeprojectiles.Count; j++)
                    {
                        if (!sawbladeprojectiles[j].IsAlive)
                        {
                            sawbladeprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.enemyslingshotstone:
                    for (j = 0; j < slingshotstoneprojectiles.Count; j++)
                    {
                        if (!slingshotstoneprojectiles[j].IsAlive)
                        {
                            slingshotstoneprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.robothead:
                    for (j = 0; j < robotheadprojectiles.Count; j++)
                    {
                        if (!robotheadprojectiles[j].IsAlive)
                        {
                            robotheadprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.cocktail:
                    for (j = 0; j < cocktailprojectiles.Count; j++)
                    {
                        if (!cocktailprojectiles[j].IsAlive)
                        {
                            // Same order as ninjastar2: the speed is set first, then the item is
                            // activated.
                            cocktailprojectiles[j].Speed = adjustedspeed;
                            cocktailprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.doberman:
                    for (j = 0; j < dobermanprojectiles.Count; j++)
                    {
                        if (!dobermanprojectiles[j].IsAlive)
                        {
                            dobermanprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.enemygrenade:
                    for (j = 0; j < grenadeprojectiles.Count; j++)
                    {
                        if (!grenadeprojectiles[j].IsAlive)
                        {
                            grenadeprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.rock:
                    for (j = 0; j < rockprojectiles.Count; j++)
                    {
                        if (!rockprojectiles[j].IsAlive)
                        {
                            rockprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.enemyaxe:
                    for (j = 0; j < axeprojectiles.Count; j++)
                    {
                        if (!axeprojectiles[j].IsAlive)
                        {
                            axeprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.enemyknife:
                    for (j = 0; j < knifeprojectiles.Count; j++)
                    {
                        if (!knifeprojectiles[j].IsAlive)
                        {
                            knifeprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.laserblastangled:
                    for (j = 0; j < laserblastangledprojectiles.Count; j++)
                    {
                        if (!laserblastangledprojectiles[j].IsAlive)
                        {
                            laserblastangledprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.rocket:
                    for (j = 0; j < rocketprojectiles.Count; j++)
                    {
                        if (!rocketprojectiles[j].IsAlive)
                        {
                            rocketprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.skyrocket:
                    for (j = 0; j < skyrocketprojectiles.Count; j++)
                    {
                        if (!skyrocketprojectiles[j].IsAlive)
                        {
                            // Skyrockets are the only kind that passes a caller value,
                            // optionalweight, as the third activation argument.
                            skyrocketprojectiles[j].ActivateWithPositionAndDirection(position, direction, optionalweight);
                            break;
                        }
                    }
                    break;
                case ProjectileType.enemyfireball:
                    for (j = 0; j < fireballprojectiles.Count; j++)
                    {
                        if (!fireballprojectiles[j].IsAlive)
                        {
                            fireballprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                case ProjectileType.baseball:
                    for (j = 0; j < baseballprojectiles.Count; j++)
                    {
                        if (!baseballprojectiles[j].IsAlive)
                        {
                            baseballprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                // Rain items are filled elsewhere. This case reuses them the same way, first dead
                // item first.
                case ProjectileType.rain:
                    for (j = 0; j < rainprojectiles.Count; j++)
                    {
                        if (!rainprojectiles[j].IsAlive)
                        {
                            rainprojectiles[j].ActivateWithPositionAndDirection(position, direction, 0);
                            break;
                        }
                    }
                    break;
                // Any kind without a case, for example one not pooled in this file, makes the call
                // do nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the trap pools in the same way as the projectiles, as deactivated items placed in
        /// both a specialized list and the generic traps list. Repeated calls append more items.
        /// </summary>
        public void AddPoolTraps()
        {
            int numtraps = 0;
            TrapType ttype = TrapType.fire;
            Trap t;

            // Fire traps get 100 items for these type values. Each reuse call activates one of
            // them, so a burst can light many traps at once.
            if (type == 58 || type == 16 || type == 2 || type == 20 || type == 26 || type == 167 || type == 168 || type == 51 || type == 33 || type == 29 || type == 39 ||  type == 38 || type == 82)
            {
                numtraps = 100;
            }
            else
            {
                numtraps = 0;
            }
            ttype = TrapType.fire;
            for (int i = 0; i < numtraps; i++)
            {
                // Traps are created at the origin and get their real position from
                // ActivateWithPosition on reuse.
                t = new Trap(level, this, new Vector2(0, 0), ttype);
                t.IsPooled = true;
                t.Deactivate();
                firetraps.Add(t); // specialized pool
                traps.Add(t); // generic pool
                t = null;
            }

            // Growing-fire traps get 56 items for types 70 and 29, so type 29 builds both trap
            // pools.
            if (type == 70 || type == 29)
            {
                numtraps = 56;
            }
            else
            {
                numtraps = 0;
            }
            ttype = TrapType.growingfire;
            for (int i = 0; i < numtraps; i++)
            {
                t = new Trap(level, this, new Vector2(0, 0), ttype);
                t.IsPooled = true;
                t.Deactivate();
                growingfiretraps.Add(t); // specialized pool
                traps.Add(t); // generic pool
                t = null;
            }
        }

        /// <summary>
        /// Activates the first inactive trap of the requested kind at the given position. If every
        /// trap of that kind is active, or the pool is empty, nothing happens. Trap kinds without a
        /// case are ignored.
        /// </summary>
        public void reuseTrapFromPool(Vector2 position, TrapType ttype)
        {
            int i;
            switch (ttype)
            {
                case TrapType.fire:
                    for (i = 0; i < firetraps.Count; i++)
                    {
                        // Traps report their state through an IsActive() method, while projectiles
                        // report through an IsAlive property.
                        if (!firetraps[i].IsActive())
                        {
                            firetraps[i].ActivateWithPosition(position);
                            break;
                        }
                    }
                    break;
                case TrapType.growingfire:
                    for (i = 0; i < growingfiretraps.Count; i++)
                    {
                        if (!growingfiretraps[i].IsActive())
                        {
                            growingfiretraps[i].ActivateWithPosition(position);
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds 10 hit-burst particles in both the specialized and the generic list and resets
        /// the cursor that reuseParticleHitBurstFromPool steps through.
        /// </summary>
        public void AddHitBurstPoolParticles() {

            int numparticles = 10;
            currenthitburstparticleinpool = 0;
            ParticleType ptype = ParticleType.hitburst1;
            Particle p;
            for (int i = 0; i < numparticles; i++)
            {
                // All hit-burst particles share these constructor values; only position and
                // direction change on reuse.
                p = new Particle(level, this, new Vector2(0, 0), new Vector2(0, 1), 1, ptype, Color.White, 0.3f, 0.25f);
                p.IsPooled = true;
                p.Deactivate();
                particleshitburst.Add(p); // specialized pool
                particles.Add(p); // generic pool
                p = null;
            }
        }

        /// <summary>
        /// Hands out particles round-robin from the cursor instead of searching for a free one. A
        /// slot that is still active is skipped without firing, but the cursor still advances, so a
        /// fast series of hits can drop some bursts.
        /// </summary>
        public void reuseParticleHitBurstFromPool(Vector2 position, Vector2 direction)
        {
            int count = particleshitburst.Count;
            // An empty pool, or a cursor at or past the end, puts the cursor back to 0 and fires
            // nothing on this call. For example, with 0 particles every call returns here.
            if (count <= 0 || count <= currenthitburstparticleinpool)
            {
                // defensive
                currenthitburstparticleinpool = 0;
                return;
            }
            // This check stops a still-running burst from being restarted at a new spot.
            if (!particleshitburst[currenthitburstparticleinpool].IsActive)
            {
                particleshitburst[currenthitburstparticleinpool].ActivateWithPositionAndDirection(position, direction);
            }
            // The cursor wraps after the last slot. With 10 particles and the cursor at 9, slot 9
            // is used, the cursor becomes 10 and is reset to 0, so the next call uses slot 0.
            currenthitburstparticleinpool++;
            if (currenthitburstparticleinpool == count)
            {
                currenthitburstparticleinpool = 0;
            }
        }

        /// <summary>
        /// Same build as the large hit burst, but with the small particle kind and its own list and
        /// cursor.
        /// </summary>
        public void AddHitBurstSmallPoolParticles()
        {

            int numparticles = 10;
            currenthitburstsmallparticleinpool = 0;
            ParticleType ptype = ParticleType.hitburstsmall;
            Particle p;
            for (int i = 0; i < numparticles; i++)
            {
                p = new Particle(level, this, new Vector2(0, 0), new Vector2(0, 1), 1, ptype, Color.White, 0.3f, 0.25f);
                p.IsPooled = true;
                p.Deactivate();
                particleshitburstsmall.Add(p); // specialized pool
                particles.Add(p); // generic pool
                p = null;
            }
        }

        /// <summary>
        /// Same round-robin logic as reuseParticleHitBurstFromPool, applied to the small hit-burst
        /// list and its own cursor.
        /// </summary>
        public void reuseParticleHitBurstSmallFromPool(Vector2 position, Vector2 direction)
        {
            int count = particleshitburstsmall.Count;
            if (count <= 0 || count <= currenthitburstsmallparticleinpool)
            {
                // defensive
                currenthitburstsmallparticleinpool = 0;
                return;
            }
            if (!particleshitburstsmall[currenthitburstsmallparticleinpool].IsActive)
            {
                particleshitburstsmall[currenthitburstsmallparticleinpool].ActivateWithPositionAndDirection(position, direction);
            }
            currenthitburstsmallparticleinpool++;
            if (currenthitburstsmallparticleinpool == count)
            {
                currenthitburstsmallparticleinpool = 0;
            }
        }

        /// <summary>
        /// Builds smoke pools only for the type values checked below. Any other scene gets no smoke
        /// particles from this method.
        /// </summary>
        public void AddSmokePoolParticles()
        {
            Particle p;
            // 138 zportal
            if (type == 138)
            {
                // Type 138 gets 200 green smoke particles. Color.Green * 0.4f scales every
                // channel, alpha included, to 40 percent.
                for (int i = 0; i < 200; i++)
                {
                    p = new Particle(level, this, new Vector2(0, 0), new Vector2(1, 5), 1, ParticleType.smoke, Color.Green * 0.4f, 10, 0);
                    p.IsPooled = true;
                    p.Deactivate();
                    particlesgreensmoke.Add(p); // specialized pool
                    particles.Add(p); // generic pool
                    p = null;
                }
                // The cursor is reset only after the pool is filled, and only when this type
                // matches.
                currentgreensmokeparticleinpool = 0;
            }
            // 55 skunk
            if (type == 55)
            {
                // Type 55 gets 1000 purple smoke particles at 30 percent color, created with a
                // zero direction and 3 as the third constructor argument.
                for (int i = 0; i < 1000; i++)
                {
                    p = new Particle(level, this, new Vector2(0, 0), new Vector2(0, 0), 3, ParticleType.smoke, Color.Purple * 0.3f, 12, 0);
                    p.IsPooled = true;
                    p.Deactivate();
                    particlespurplesmoke.Add(p); // specialized pool
                    particles.Add(p); // generic pool
                    p = null;
                }
                currentpurplesmokeparticleinpool = 0;
            }
            // 164 sand tiger
            if (type == 164)
            {
                for (int i = 0; i < 1000; i++)
                {
                    p = new Particle(level, this, new Vector2(0, 0), new Vector2(1, 5), 1, ParticleType.smoke, Color.Tan * 0.3f, 12, 0);
                    p.IsPooled = true;
                    p.Deactivate();
                    particlespurplesmoke.Add(p); // specialized pool
                    particles.Add(p); // generic pool
                    p = null;
                }
                currentpurplesmokeparticleinpool = 0;
            }
        }

        /// <summary>
        /// First-fit reuse: the lowest-index inactive green smoke particle is activated. If every
        /// particle is active or the list is empty, the call does nothing. The cursor set when the
        /// pool is built is not used here.
        /// </summary>
        public void reuseParticleGreenSmokeFromPool(Vector2 position, Vector2 direction)
        {
            for (int i = 0; i < particlesgreensmoke.Count; i++)
            {
                if (!particlesgreensmoke[i].IsActive)
                {
                    particlesgreensmoke[i].ActivateWithPositionAndDirection(position, direction);
                    break;
                }
            }
        }

        /// <summary>
        /// Same first-fit scan over the purple smoke list. In a 1000-item pool, one call can scan
        /// all 1000 particles before finding a free one.
        /// </summary>
        public void reuseParticlePurpleSmokeFromPool(Vector2 position, Vector2 direction)
        {
            for (int i = 0; i < particlespurplesmoke.Count; i++)
            {
                if (!particlespurplesmoke[i].IsActive)
                {
                    particlespurplesmoke[i].ActivateWithPositionAndDirection(position, direction);
                    break;
                }
            }
        }

        /// <summary>
        /// Same first-fit scan over the tan smoke list. It does nothing when that list is empty.
        /// </summary>
        public void reuseParticleTanSmokeFromPool(Vector2 position, Vector2 direction)
        {
            for (int i = 0; i < particlestansmoke.Count; i++)
            {
                if (!particlestansmoke[i].IsActive)
                {
                    particlestansmoke[i].ActivateWithPositionAndDirection(position, direction);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes dead persons whose X lies more than 100 units to either side of visiblescreen.X.
        /// Dead persons within that band, and all living ones, stay in the list.
        /// </summary>
        public void PurgeDead()
        {
            for (int i = 0; i < persons.Count; i++)
            {
                if (!persons[i].IsAlive)
                {
                    // The window is measured from visiblescreen.X alone, so for a dead person at X
                    // = 350 with visiblescreen.X = 200, the check 350 > 300 is true and the person
                    // is removed.
                    if (persons[i].Position.X < visiblescreen.X - 100 || persons[i].Position.X > visiblescreen.X + 100)
                    {
                        // The index steps back after RemoveAt because the next person shifts into
                        // slot i and must be checked before the loop moves on.
                        persons.RemoveAt(i--);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each person's position in the Persons enumeration into that person, starting at
        /// 0. Any removal, such as one made by PurgeDead, shifts later positions, so numbers stored
        /// before it no longer match.
        /// </summary>
        public void StorePersonNumberForEachPersonInFightScene()
        {
            int i = 0;
            foreach (Person p in Persons)
            {
                p.StorePersonNumber(i);
                i++;
            }
        }

        /// <summary>
        /// Same numbering for Objects: each object stores its enumeration index, starting at 0.
        /// </summary>
        public void StoreObjectNumberForEachObjectInFightScene()
        {
            int i = 0;
            foreach (Object o in Objects)
            {
                o.StoreObjectNumber(i);
                i++;
            }
        }
    }
}
