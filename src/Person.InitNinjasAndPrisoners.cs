/*
 * Turns a Person into one of several enemy kinds. Each method builds fightAnimation from body,
 * flesh, head and legs parts that Global.AnimationManager picks at random by Type, then overwrites
 * combat, AI and animation fields. Some setups also put things into the fightscene: a held object
 * through AddObject, a ridden vehicle through AddMotorcycle, or a flock of crow projectiles.
 * Variation comes from fightscene.GetRandom, from System.Random in one case, and from checks on
 * fightscene.Type that swap colors, parts or attack weights. Every method reads fightscene,
 * position, shadow, bodysize and Type, so these must be set before it is called.
 */
using System;
using Microsoft.Xna.Framework;

namespace TaskForce
    {
    internal partial class Person
        {
        /// <summary>
        /// Sets up a prisoner. One roll from fightscene.GetRandom drives both the jump-kick defense
        /// and the held-object choice, so the two move together. A roll of 20 gives defense 30 +
        /// 20/2 = 40, object 9 and kodamagelimit 15. A roll of 30 gives 45, object 10 and limit 20.
        /// A roll of 50 gives 55 and no object.
        /// </summary>
        public void InitiatePrisoner()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The flesh and body picks are Vector2 values. Their X and Y are cast to int for the
            // constructor, so any fraction is dropped.
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 3;
            this.WalkSpeed = 50f;
            this.StrikeDefense = 40;
            this.CounterAttack = 15;
            // This roll is kept in a local because the held-object choice further down reuses it.
            int random = this.fightscene.GetRandom();
            this.JumpKickDefense = 30 + random / 2;
            this.MaxDownTime = 3f;
            this.maxknockdowns = 4;
            // BodyColor2 and LegColor2 are set on the animation built above, so these lines must
            // come after its construction.
            this.fightAnimation.BodyColor2 = Color.Black;
            this.fightAnimation.LegColor2 = Color.Black;
            this.attack_jumpkick = 30;
            this.kodamage = 20;
            this.Strength = 8;
            this.maxhealth = 50;
            // A second, separate roll is halved with integer division, so a roll of 75 gives a
            // preferred attack range of 37.
            this.PreferredAttackRange = this.fightscene.GetRandom() / 2;
            this.grab_probabilty = 90;
            this.grabandstab = true;
            this.wigglestoescape = 100;
            this.WalkSpeed = 40f;
            // A spawned prisoner keeps every stat set above but returns here, before the object
            // roll, so this method never gives it a held object.
            if (this.wasSpawned)
                return;
            // Rolls below 25 give object 9. Rolls from 25 to 34 reach the next branch and get
            // object 10. Any higher roll leaves the prisoner unarmed, with its existing
            // animations.
            if (random < 25)
                {
                this.fightscene.AddObject(this.position, 9, (Player) null, this);
                // isHoldingObject and the four animation ids are set only in the branch that calls
                // AddObject, so a prisoner reports holding something only when an object was added
                // for it.
                this.isHoldingObject = true;
                this.idleanimation = 22;
                this.walkanimation = 23;
                this.runanimation = 23;
                this.jumpanimation = 22;
                this.kodamagelimit = 15;
                }
            else if (random < 35)
                {
                this.fightscene.AddObject(this.position, 10, (Player) null, this);
                this.isHoldingObject = true;
                this.idleanimation = 22;
                this.walkanimation = 23;
                this.runanimation = 23;
                this.jumpanimation = 22;
                this.kodamagelimit = 20;
                }
            }

        /// <summary>
        /// Sets up a ninja who throws stars and uses spin kicks. Idle, default idle, guard and
        /// taunt all share animation id 108 unless a held object replaces the idle id below.
        /// </summary>
        public void InitiateNinja()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 66;
            this.maxhealth = 40;
            this.spinkicks = true;
            this.throwsninjastars = true;
            this.idleanimation = 108;
            this.defaultidleanimation = 108;
            this.guardanimation = 108;
            this.duckanimation = 18;
            this.tauntanimation1 = 108;
            this.ProjectileKnockBack = 25;
            this.WalkSpeed = 75f;
            // The roll is drawn on every scene, but it is only used when the scene type is not 56.
            int random = this.fightscene.GetRandom();
            // On scenes of type 56 the roll is ignored, so ninjas there never receive object 221.
            if (this.fightscene.Type != 56)
                {
                // Both branches add object 221 and set the same four animation ids. Any roll below
                // 35 therefore arms the ninja, and the split at 25 makes no difference to the
                // result.
                if (random < 25)
                    {
                    this.fightscene.AddObject(this.position, 221, (Player) null, this);
                    this.isHoldingObject = true;
                    this.idleanimation = 22;
                    this.walkanimation = 23;
                    this.runanimation = 23;
                    this.jumpanimation = 22;
                    }
                else if (random < 35)
                    {
                    this.fightscene.AddObject(this.position, 221, (Player) null, this);
                    this.isHoldingObject = true;
                    this.idleanimation = 22;
                    this.walkanimation = 23;
                    this.runanimation = 23;
                    this.jumpanimation = 22;
                    }
                }
            // These are the attack weights for the basic ninja. The boss setups further down raise
            // flash kick and spin dash to 70 and 80.
            this.maxsenseTime2 = 4f;
            this.attack_jumpkick = 10;
            this.attack_flashkick = 10;
            this.attack_spindash = 10;
            this.WaitForWhatRange = 50;
            }

        /// <summary>
        /// Sets up the second ninja variant, which has a stance specific to scene type 160. It
        /// shares most stats with InitiateNinja but never rolls for a held object, and it adds
        /// StrikeDefense 44 and a higher counter-attack value.
        /// </summary>
        public void InitiateNinja2()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            Color color = Color.White;
            // On scene type 160 the type field becomes 175 and body and flesh are picked again.
            // The clothing color is also switched from white to blue (37, 87, 196) for both the
            // body and legs arguments below.
            if (this.fightscene.Type == 160)
                {
                this.type = 175;
                vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
                vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
                color = new Color(37, 87, 196);
                }
            // The head and legs picks in this call run before type is reset to 27 on the next
            // line. In the scene 160 case they therefore run while type is still 175.
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            // type is set to 27 for both scene kinds once the animation exists. After this, the
            // 160 variant differs only in its parts, its colors and the flash-kick weight set at
            // the end.
            this.type = 27;
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 66;
            this.maxhealth = 40;
            this.spinkicks = true;
            this.throwsninjastars = true;
            this.idleanimation = 108;
            this.defaultidleanimation = 108;
            this.guardanimation = 108;
            this.duckanimation = 18;
            this.tauntanimation1 = 108;
            this.ProjectileKnockBack = 25;
            this.WalkSpeed = 75f;
            this.StrikeDefense = 44;
            // This replaces the CounterAttack of 5 assigned above, so the value in effect is 35.
            this.CounterAttack = 35;
            this.maxsenseTime2 = 4f;
            this.attack_jumpkick = 10;
            this.attack_flashkick = 10;
            this.attack_spindash = 10;
            this.WaitForWhatRange = 50;
            // Only scene type 160 raises the flash-kick weight from 10 to 50. Every other scene
            // returns with the shared weight of 10.
            if (this.fightscene.Type != 160)
                return;
            this.attack_flashkick = 50;
            }

        /// <summary>
        /// Sets up a ninja riding a golf cart, dressed in the blue (37, 87, 196) used by the scene
        /// 160 ninja. Unlike the plain ninja, it does not throw stars and has no held-object roll.
        /// </summary>
        public void InitiateNinjaOnGolfCart()
            {
            Color color = new Color(37, 87, 196);
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 66;
            this.maxhealth = 40;
            this.spinkicks = true;
            // AddMotorcycle places a golf cart at this person's position with the vector (-15, 0)
            // and a 68 by 48 rectangle. The returned object is stored in motorcycle so its
            // tracking flag can be set next.
            this.motorcycle = this.fightscene.AddMotorcycle(this.position, new Vector2(-15f, 0.0f), 0.0f, ProjectileType.golfcart, "", new Rectangle(0, 0, 68, 48));
            this.motorcycle.MotorcycleTracksPlayer = true;
            this.idleanimation = 108;
            this.defaultidleanimation = 108;
            this.guardanimation = 108;
            this.duckanimation = 18;
            this.WalkSpeed = 75f;
            }

        /// <summary>
        /// Sets up a forklift rider with the same stats and spawn call as the golf-cart ninja, but
        /// using ProjectileType.forklift. It does not set walk speed or idle, guard and duck
        /// animations, so those keep whatever values the Person already had.
        /// </summary>
        public void InitiateForkLifter2()
            {
            Color color = new Color(37, 87, 196);
            // This replaces the blue just assigned, so both the body and legs tints end up white.
            color = Color.White;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 66;
            this.maxhealth = 40;
            this.spinkicks = true;
            this.motorcycle = this.fightscene.AddMotorcycle(this.position, new Vector2(-15f, 0.0f), 0.0f, ProjectileType.forklift, "", new Rectangle(0, 0, 68, 48));
            this.motorcycle.MotorcycleTracksPlayer = true;
            // This drawing offset of 10 on X is set only for the forklift rider. The golf-cart
            // setup leaves motorcycledrawoffset unchanged.
            this.motorcycledrawoffset = new Vector2(10f, 0.0f);
            }

        /// <summary>
        /// Sets up the red-clad ninja boss. It has 100 health, Strength 25, the ninja strategy with
        /// ninjalike 100, a boss name and experience reward, and overridebossmultiplier set so its
        /// own values are used.
        /// </summary>
        public void InitiateRedNinjaBoss()
            {
            Color color = Color.Red;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 99;
            this.maxhealth = 100;
            this.spinkicks = true;
            this.throwsninjastars = true;
            this.charge_probability = 0;
            this.ChargeRange = 9;
            this.ProjectileKnockBack = 50;
            this.Strength = 25;
            // The roll is compared against negative thresholds, and the branches give object 45 or
            // 46 with matching animation ids.
            int random = this.fightscene.GetRandom();
            if (random < -25)
                {
                this.fightscene.AddObject(this.position, 45, (Player) null, this);
                this.isHoldingObject = true;
                this.idleanimation = 0;
                this.walkanimation = 109;
                this.runanimation = 1;
                this.jumpanimation = 1;
                }
            else if (random < -26)
                {
                this.fightscene.AddObject(this.position, 46, (Player) null, this);
                this.isHoldingObject = true;
                this.idleanimation = 22;
                this.walkanimation = 23;
                this.runanimation = 23;
                this.jumpanimation = 22;
                }
            else if (random < -27)
                {
                this.fightscene.AddObject(this.position, 46, (Player) null, this);
                this.isHoldingObject = true;
                this.idleanimation = 22;
                this.walkanimation = 23;
                this.runanimation = 23;
                this.jumpanimation = 22;
                }
            // The jump-kick weight is set to 10 here and then to 80 a few lines down, so the value
            // in effect is 80.
            this.maxsenseTime2 = 2f;
            this.attack_jumpkick = 10;
            this.attack_flashkick = 70;
            this.attack_spindash = 80;
            this.WalkSpeed = 60f;
            this.RunSpeed = 80f;
            this.attack_jumpkick = 80;
            this.ninjalike = 100;
            this.strategy = Strategy.ninja;
            // These animation ids are assigned after the held-object branches, so idle, guard and
            // taunt end up as 108 even when a branch above changed the idle id.
            this.idleanimation = 108;
            this.defaultidleanimation = 108;
            this.guardanimation = 108;
            this.tauntanimation1 = 108;
            this.tauntanimation2 = 108;
            this.duckanimation = 18;
            this.WaitForWhatRange = 50;
            this.name = "Sand Trap Assassin";
            this.kodamagelimit = 35;
            this.givesexperience = 80;
            this.dropfruitbeforedeathchance = 3;
            this.overridebossmultiplier = true;
            }

        /// <summary>
        /// Sets up a generic red ninja. It matches the boss stats, except Strength is 20 and
        /// ninjalike is 50, and there is no held-object branch. Scene type 161 switches it to a
        /// different look.
        /// </summary>
        public void InitiateRedNinjaGeneric()
            {
            int offsetvalue = 0;
            Color color1 = Color.Red;
            Color color2 = Color.White;
            // On scene type 161, 285 is added to the head index returned by GetRandomHead, and the
            // body and legs are tinted (0, 14, 25). The head tint color2 is white in both cases,
            // so only the head index and clothing color change.
            if (this.fightscene.Type == 161)
            {
            offsetvalue = 285;
            color1 = new Color(0, 14, 25);
            color2 = Color.White;
            }
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type) + offsetvalue, color2, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color1, 0, Global.AnimationManager.GetRandomLegs(this.Type), color1, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.JumpKickDefense = 99;
            this.maxhealth = 100;
            this.spinkicks = true;
            this.throwsninjastars = true;
            this.charge_probability = 0;
            this.ChargeRange = 9;
            this.ProjectileKnockBack = 50;
            this.Strength = 20;
            // The result of this roll is discarded. The name, experience and fruit-drop values
            // below are the same as in InitiateRedNinjaBoss.
            this.fightscene.GetRandom();
            this.maxsenseTime2 = 2f;
            this.attack_jumpkick = 10;
            this.attack_flashkick = 70;
            this.attack_spindash = 80;
            this.WalkSpeed = 60f;
            this.RunSpeed = 80f;
            this.attack_jumpkick = 80;
            this.ninjalike = 50;
            this.strategy = Strategy.ninja;
            this.idleanimation = 108;
            this.defaultidleanimation = 108;
            this.guardanimation = 108;
            this.tauntanimation1 = 108;
            this.tauntanimation2 = 108;
            this.duckanimation = 18;
            this.WaitForWhatRange = 50;
            this.name = "Sand Trap Assassin";
            this.kodamagelimit = 35;
            this.givesexperience = 80;
            this.dropfruitbeforedeathchance = 3;
            this.overridebossmultiplier = true;
            }

        /// <summary>
        /// Sets up a throwaway enemy. It has a single hit point, counter-attack 2 and dark red
        /// clothing, and touches no other stats or animations.
        /// </summary>
        public void InitiatePushover()
            {
            Color color = Color.DarkRed;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 2;
            this.maxhealth = 1;
            }

        /// <summary>
        /// Sets up the bird boss. It creates 13 crow projectiles at fixed offsets from the boss
        /// position, all with zero velocity. Each crow is added to both this person's projectiles
        /// list and fightscene.Projectiles, and controlsbirds is set once the flock exists.
        /// </summary>
        public void InitiateBirdBoss()
            {
            Color color = Color.White;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.StrikeDefense = 60;
            this.ChanceOfCombo = 25;
            this.attack_jumpkick = 10;
            this.MaxPain = 15;
            this.loottype = 3;
            this.CounterAttack = 35;
            this.maxhealth = 200;
            this.givesexperience = 50;
            this.Strength = 20;
            this.kodamagelimit = 250;
            this.name = "Peck Master";
            // Only this first crow adds its offset, which puts it 50 to the right and 80 above the
            // boss, since Y grows downward on screen. Every later crow subtracts its offset; for
            // example (115, 88) places a crow 115 to the left and 88 above.
            Projectile projectile = new Projectile(this.level, this.fightscene, this.position + new Vector2(50f, -80f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            // Some crows get a flockoffset and the rest keep their default. These offsets are set
            // on the projectile before it is added to the two lists.
            projectile.flockoffset = new Vector2(-10f, -10f);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(21f, 90f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(31f, 79f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectile.flockoffset = new Vector2(0.0f, -20f);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(115f, 88f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(60f, 88f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectile.flockoffset = new Vector2(10f, -10f);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(75f, 85f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(135f, 85f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            // This crow, 135 left of the boss, is the only one marked isFlockLeader.
            projectile.isFlockLeader = true;
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(200f, 85f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectile.flockoffset = new Vector2(-10f, 10f);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(170f, 80f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectile.flockoffset = new Vector2(0.0f, 20f);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile.flockoffset = new Vector2(10f, 10f);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(260f, 88f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(215f, 80f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(245f, 88f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            projectile = new Projectile(this.level, this.fightscene, this.position - new Vector2(275f, 85f), new Vector2(0.0f, 0.0f), 7f, ProjectileType.crow, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            this.projectiles.Add(projectile);
            this.fightscene.Projectiles.Add(projectile);
            // controlsbirds, together with the black alternate body and legs, is set only after
            // all 13 crows are registered.
            this.controlsbirds = true;
            this.altbodyblack = true;
            this.altlegsblack = true;
            this.givesexperience = 75;
            this.dropfruitbeforedeathchance = 4;
            this.overridebossmultiplier = true;
            // The boss taunts with "PECK!" and an empty second line.
            this.tauntdialog1 = "PECK!";
            this.tauntdialog2 = "";
            // Flash kick becomes the boss's only weighted special. The jump-kick weight of 10 set
            // earlier is replaced with 0.
            this.attack_flashkick = 100;
            this.attack_jumpkick = 0;
            }

        /// <summary>
        /// Sets up a big-bodied boss whose name and body color come from two separate rolls. The
        /// body color indexes bodyColors and the name comes from the second column of bigheadPaths.
        /// </summary>
        public void InitiateFatBoss()
            {
            int random1 = this.fightscene.GetRandom();
            // This loop subtracts 18 until the value is at most 18; for example 40 becomes 22,
            // then 4. A value already at or below 18, including a negative one, passes through
            // unchanged.
            for (; random1 > 18; random1 -= 18)
            {}
            int random2 = this.fightscene.GetRandom();
            // This loop subtracts 20 while the value is above 19; for example 57 becomes 37, then
            // 17, which then indexes bodyColors.
            for (; random2 > 19; random2 -= 20)
            {}
            Color bodyColor = this.bodyColors[random2];
            // bodysize is set before the animation is built because the constructor takes it. In
            // this file the constructor's second argument is 1 exactly where bodysize is set to 1.
            this.bodysize = 1;
            this.name = bigheadPaths[random1, 1];
            Vector2 randomBody = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 randomFlesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The legs are always tinted gray, whatever color was rolled for the body.
            this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) randomFlesh.X, (int) randomFlesh.Y, Color.White, (int) randomBody.X, (int) randomBody.Y, bodyColor, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Gray, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 5;
            this.maxhealth = 40;
            // This setup turns the ground-shaking stomp off with a probability of 0. The sumo
            // setup below sets it to 20.
            this.groundshakingstomp_probability = 0;
            }

        /// <summary>
        /// Sets up the sumo boss, using one skin tone for the head, flesh and body. A roll below 25
        /// changes that tone from tan to beige.
        /// </summary>
        public void InitiateSumoBoss()
            {
            this.bodysize = 1;
            Color color = Color.Tan;
            if (this.fightscene.GetRandom() < 25)
                color = Color.Beige;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            // On scene type 56 the legs use the fixed index 6 tinted gray. Other scenes use random
            // legs in the skin tone.
            if (this.fightscene.Type == 56)
                this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), color, (int) vector2_2.X, (int) vector2_2.Y, color, (int) vector2_1.X, (int) vector2_1.Y, color, 0, 6, Color.Gray, this.shadow, this);
            else
                this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), color, (int) vector2_2.X, (int) vector2_2.Y, color, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), color, this.shadow, this);
            this.loottype = 4;
            this.maxhealth = 120;
            this.kodamagelimit = 50;
            this.CounterAttack = 40;
            // The weight of 20 and the stomp probability of 20 are set only by this setup in this
            // file.
            this.weight = 20;
            this.groundshakingstomp_probability = 20;
            this.altbodyblack = true;
            this.altlegsblack = true;
            }

        /// <summary>
        /// Sets up the prisoner boss. Its name comes from a separate System.Random, and its skin
        /// tone from fightscene.GetRandom.
        /// </summary>
        public void InitiatePrisonerBoss()
            {
            Random random = new Random();
            // Next(18) returns a value from 0 to 17. This pick does not use the fightscene's
            // generator.
            int index = random.Next(18);
            this.bodysize = 1;
            this.name = bigheadPaths[index, 1];
            int random1 = this.fightscene.GetRandom();
            // This loop subtracts 10 while the value is above 9; for example 73 becomes 63, 53 and
            // so on down to 3, and 10 becomes 0. The result indexes fleshColors.
            for (; random1 > 9; random1 -= 10)
            {}
            Color fleshColor = this.fleshColors[random1];
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The rolled tone is used for the head and flesh, while the body and legs stay white.
            this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), fleshColor, (int) vector2_2.X, (int) vector2_2.Y, fleshColor, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 3;
            this.CounterAttack = 17;
            this.maxhealth = 100;
            this.altbodyblack = true;
            this.altlegsblack = true;
            // With a grab probability of 100 this boss always chooses to grab when the grab check
            // is reached, where the regular prisoner uses 90.
            this.grab_probabilty = 100;
            this.kodamagelimit = 55;
            this.JumpKickDefense = 25;
            this.Strength = 20;
            }

        /// <summary>
        /// Sets up the boss Gorp, armed from the start with object 41, the same object the plain
        /// shooter carries. It uses gun animations 57 and 58 plus talk animation 61.
        /// </summary>
        public void InitiateGorp()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 30;
            this.ProjectileDefense = 55;
            // The object is added before isHoldingObject and the gun animations are set, matching
            // the order used in the other armed setups.
            this.fightscene.AddObject(this.position, 41, (Player) null, this);
            this.isHoldingObject = true;
            this.idleanimation = 57;
            this.walkanimation = 58;
            this.runanimation = 58;
            this.jumpanimation = 57;
            this.talkanimation = 61;
            // maxsenseTime2 is set to 3 here and again to 0.5 below, so 0.5 is the value in
            // effect.
            this.maxsenseTime2 = 3f;
            // A kodamagelimit of 99999 is far above this boss's 150 health.
            this.kodamagelimit = 99999;
            this.maxhealth = 150;
            this.Strength = 20;
            this.likesguns = 100;
            this.maxsenseTime2 = 0.5f;
            this.ChargeRange = 10;
            this.name = "Gorp";
            this.givesexperience = 75;
            this.overridebossmultiplier = true;
            this.dropfruitbeforedeathchance = 3;
            }

        /// <summary>
        /// Sets up a basic gunman holding object 41, with likesguns at 100, counter-attack 2 and
        /// kodamagelimit 15. Health is left at its existing value.
        /// </summary>
        public void InitiateShooter()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 2;
            this.likesguns = 100;
            this.fightscene.AddObject(this.position, 41, (Player) null, this);
            this.isHoldingObject = true;
            this.idleanimation = 57;
            this.walkanimation = 58;
            this.runanimation = 58;
            this.jumpanimation = 57;
            this.kodamagelimit = 15;
            this.ChargeRange = 8;
            }

        /// <summary>
        /// Sets up the assault-rifle gunman holding object 42, with 100 health and charge range 10.
        /// </summary>
        public void InitiateAssaultRifleShooter()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 2;
            this.likesguns = 100;
            this.fightscene.AddObject(this.position, 42, (Player) null, this);
            this.isHoldingObject = true;
            this.idleanimation = 57;
            this.walkanimation = 58;
            this.runanimation = 58;
            this.jumpanimation = 57;
            // The kodamagelimit of 15 is immediately replaced by 995, so 995 is the value in
            // effect.
            this.kodamagelimit = 15;
            this.kodamagelimit = 995;
            this.maxhealth = 100;
            this.maxsenseTime2 = 3.5f;
            this.ChargeRange = 10;
            }

        /// <summary>
        /// Sets up the minigun gunman holding object 44. The body and legs are tinted green, and it
        /// has 200 health and counter-attack 12.
        /// </summary>
        public void InitiateMiniGunShooter()
            {
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int) vector2_2.X, (int) vector2_2.Y, Color.White, (int) vector2_1.X, (int) vector2_1.Y, Color.Green, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Green, this.shadow, this);
            this.loottype = 4;
            this.CounterAttack = 12;
            this.likesguns = 100;
            this.fightscene.AddObject(this.position, 44, (Player) null, this);
            this.isHoldingObject = true;
            this.idleanimation = 57;
            this.walkanimation = 58;
            this.runanimation = 58;
            this.jumpanimation = 57;
            this.kodamagelimit = 995;
            this.maxhealth = 200;
            this.maxsenseTime2 = 3f;
            this.ChargeRange = 10;
            }

        /// <summary>
        /// Sets up a giant zombie with bodysize 1, a turquoise head, flesh and body, and white
        /// legs. Its name comes from the same reduce-by-18 lookup into bigheadPaths that the fat
        /// boss uses.
        /// </summary>
        public void InitiateGiantZombie()
            {
            // The first roll is discarded, and the second one decides the branch for the tint.
            this.fightscene.GetRandom();
            int random = this.fightscene.GetRandom();
            Color color;
            if (random < 33)
                {
                color = Color.Turquoise;
                }
            else if (random < 66)
                {
                color = Color.Turquoise;
                }
            else
                {
                color = Color.Turquoise;
                }
            this.bodysize = 1;
            int random1 = this.fightscene.GetRandom();
            // This loop reduces the roll by 18 until it is at most 18; for example 55 becomes 37,
            // 19, then 1. The result picks the name from column 1 of bigheadPaths.
            for (; random1 > 18; random1 -= 18)
            {}
            this.name = bigheadPaths[random1, 1];
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), color, (int) vector2_2.X, (int) vector2_2.Y, color, (int) vector2_1.X, (int) vector2_1.Y, color, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 3;
            this.Strength = 12;
            this.maxhealth = 99;
            }

        /// <summary>
        /// Sets up the cemetery boss with every part tinted turquoise, 150 health and a fixed boss
        /// name. The experience and fruit-drop values are the same as Gorp's.
        /// </summary>
        public void InitiateCemeteryBoss()
            {
            this.bodysize = 1;
            Vector2 vector2_1 = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 vector2_2 = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(this.bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), Color.Turquoise, (int) vector2_2.X, (int) vector2_2.Y, Color.Turquoise, (int) vector2_1.X, (int) vector2_1.Y, Color.Turquoise, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Turquoise, this.shadow, this);
            this.loottype = 3;
            this.Strength = 20;
            // strengthrequiredtograb is set only here in this file; the other setups leave it
            // unchanged.
            this.strengthrequiredtograb = 50f;
            this.CounterAttack = 25;
            this.maxhealth = 150;
            this.kodamagelimit = 90;
            this.name = "The Vague";
            this.givesexperience = 75;
            this.dropfruitbeforedeathchance = 3;
            this.overridebossmultiplier = true;
            }
        }
    }
