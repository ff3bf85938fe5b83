/*
 * Configures a Person as one particular kind of enemy, with one method per kind. Each method
 * overwrites stats, behaviour chances, animation indices and often the name, and builds a new
 * PersonAnimation for fightAnimation. Appearance comes either from AnimationManager picks keyed on
 * Type, or from fixed indices and colors. Several bikers also tint clothes and skin from
 * fightscene.GetRandom rolls. Some methods create linked objects in the fight scene: a motorcycle,
 * a held object or five drones. Fields such as Type, bodysize, shadow, position, level and
 * fightscene are read, so they must be set first. Any field a method leaves alone keeps its
 * earlier value.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;

namespace TaskForce
{
    #region Person
    partial class Person
    {
        /// <summary>
        /// Turns this person into a large boss. bodysize and bodysizedrawoffset are assigned first
        /// because bodysize is passed into the PersonAnimation constructor below; swapping the
        /// order would build the animation with the old size. Head, flesh, body and leg picks all
        /// come from AnimationManager for this.Type, so Type must already hold the intended kind.
        /// </summary>
        public void InitiateHammer()
        {
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Hammer";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The flesh and body picks are Vector2 values, so each is split into two int arguments
            // by casting X and Y, which truncates any fraction (a pick of (2.0, 3.0) passes 2 and
            // 3).
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.HotPink, 1, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            this.loottype = 3;
            this.maxhealth = 350;
            Strength = 55;
            MaxPain = 25;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            kodamagelimit = 53;
            JumpKickDefense = 75;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 35;
            KnockBackOpponent = 101;
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 0.75f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            charge_probability = 100;
            wigglestoescape = 30;
            grabjumpkicker_probability = 30;
            givesexperience = 90;
            Escapability = 25;
            // runanimation takes chargeAnimation's value as it stands at this point; this method
            // never assigns chargeAnimation, so that field must already hold the intended
            // animation.
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;
            groundshakingstomp_probability = 20;
        }
        /// <summary>
        /// Sets up a light grabbing enemy: grabandstab with grab_probabilty 90 and wigglestoescape
        /// 100 shape its grab attacks. Unlike the boss methods it does not set bodysize, so the
        /// PersonAnimation is built with whatever bodysize the person already carries.
        /// </summary>
        public void InitiateSkullMaskBiker()
        {
            name = "Skull Face";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Turquoise, this.shadow, this);
            this.loottype = 2;
            CounterAttack = 40;
            StrikeDefense = 35;
            kodamagelimit = 25;
            callingmotorcycles = 0;
            maxhealth = 75;
            // PreferredAttackRange is half of a fresh roll using integer division, so a roll of 37
            // gives 18, and two enemies of this kind can end up with different ranges.
            PreferredAttackRange = this.fightscene.GetRandom() / 2;
            JumpKickDefense = 90;
            grab_probabilty = 90;
            grabandstab = true;
            wigglestoescape = 100;
            WalkSpeed = 40;
            attack_jumpkick = 50;
            givesexperience = 50;
            // The lifebar is hidden only in fight scenes whose Type equals 23; in every other
            // scene NeverShowLifeBar keeps its prior value, because this method never sets it to
            // false.
            if (this.fightscene.Type == 23) {
                this.NeverShowLifeBar = true;
            }
            Strength = 15;
        }

        /// <summary>
        /// Builds a weak rider and spawns its motorcycle. Two independent GetRandom rolls choose
        /// the colors before the animation is built, since they are constructor arguments. position
        /// and fightscene must be set beforehand because the motorcycle is placed at this.position.
        /// </summary>
        public void InitiateBikerOnMotorcycle()
        {
            Color shirt = Color.Black;
            Color pants = Color.SkyBlue;
            // This roll changes only one garment. Rolls below 50 recolor the shirt (DarkRed below
            // 25, Black from 25 to 49) while the pants stay SkyBlue. Rolls of 50 or more keep the
            // Black shirt and recolor the pants (DarkBlue below 75, Blue otherwise). For example,
            // a roll of 60 gives a Black shirt with DarkBlue pants.
            int rand = fightscene.GetRandom();
            if (rand < 25)
                shirt = Color.DarkRed;
            else if (rand < 50)
                shirt = Color.Black;
            else if (rand < 75)
                pants = Color.DarkBlue;
            else
                pants = Color.Blue;


            Color body = Color.White;
            // The second roll picks the skin tint that is passed twice into PersonAnimation: Tan
            // for 25 to 49, SaddleBrown for 50 to 74, and White for rolls under 25 or 75 and
            // above. White therefore comes from two separate bands.
            rand = fightscene.GetRandom();
            if (rand < 25)
                body = Color.White;
            else if (rand < 50)
                body = Color.Tan;
            else if (rand < 75)
                body = Color.SaddleBrown;
            else
                body = Color.White;

            Vector2 enemybody = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 enemyflesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), body, (int)enemyflesh.X, (int)enemyflesh.Y, body, (int)enemybody.X, (int)enemybody.Y, shirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), pants, this.shadow, this);
            this.loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            callingmotorcycles = 0;
            maxhealth = 15;
            // The motorcycle starts at the rider's current position with velocity (-15, 0), a zero
            // third argument, an empty string and a 68 by 48 rectangle. The returned object is
            // stored in motorcycle so the rider keeps a link to it.
            motorcycle = fightscene.AddMotorcycle(this.position, new Vector2(-15.0f, 0.0f), 0.0f, ProjectileType.motorcycle, "", new Rectangle(0, 0, 68, 48));
        }

        /// <summary>
        /// Repeats the plain motorcycle rider setup step for step: the same two color rolls, the
        /// same stats and the same AddMotorcycle call. The only difference is that the spawned
        /// motorcycle has MotorcycleTracksPlayer switched on.
        /// </summary>
        public void InitiateBikerOnMotorcycle2()
        {
            Color shirt = Color.Black;
            Color pants = Color.SkyBlue;
            int rand = fightscene.GetRandom();
            if (rand < 25)
                shirt = Color.DarkRed;
            else if (rand < 50)
                shirt = Color.Black;
            else if (rand < 75)
                pants = Color.DarkBlue;
            else
                pants = Color.Blue;


            Color body = Color.White;
            rand = fightscene.GetRandom();
            if (rand < 25)
                body = Color.White;
            else if (rand < 50)
                body = Color.Tan;
            else if (rand < 75)
                body = Color.SaddleBrown;
            else
                body = Color.White;

            Vector2 enemybody = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 enemyflesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), body, (int)enemyflesh.X, (int)enemyflesh.Y, body, (int)enemybody.X, (int)enemybody.Y, shirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), pants, this.shadow, this);
            this.loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            callingmotorcycles = 0;
            maxhealth = 15;
            motorcycle = fightscene.AddMotorcycle(this.position, new Vector2(-15.0f, 0.0f), 0.0f, ProjectileType.motorcycle, "", new Rectangle(0, 0, 68, 48));
            // The flag is written on the object AddMotorcycle returned, so it must come after that
            // call.
            motorcycle.MotorcycleTracksPlayer = true;
        }

        /// <summary>
        /// Configures a large boss from fixed part indices and White tints instead of
        /// AnimationManager picks, so its look never varies and does not depend on Type. Its
        /// kodamagelimit of 300 is set above its maxhealth of 200.
        /// </summary>
        public void InitiateHugeCultBoss()
        {
            Color body = new Color(168, 84, 0);
            bodysizedrawoffset = 4;
            bodysize = 3;
            name = "Brother Antlers";
            this.fightAnimation = new PersonAnimation(bodysize, 2, 5, Color.White, 2, 3, Color.White, 2, 3, Color.White, 1, 6, Color.White, this.shadow, this);
            this.loottype = 3;
            this.maxhealth = 200;
            Strength = 35;
            CounterAttack = 55;
            ChanceOfCombo = 70;
            StrikeDefense = 74;
            kodamagelimit = 300;
            JumpKickDefense = 15;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 10;
            PreferredAttackRange = 75;
            maxsenseTime = 0.5f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 40;
            charge_probability = 90;
            wigglestoescape = 30;
            grabjumpkicker_probability = 50;
            MaxPain = 17;
            givesexperience = 100;
            Escapability = 25;
            runanimation = chargeAnimation;
            dashattackspeed = 200;
            // This boss pairs the highest stomp chance in these methods, 100, with a maxsenseTime2
            // of 8.0. Among the boss setups, only this one and the last method assign
            // maxsenseTime2.
            groundshakingstomp_probability = 100;
            maxsenseTime2 = 8.0f;
        }
        /// <summary>
        /// Configures a large boss whose flesh, body and leg tints all use the same dark gray (28,
        /// 28, 28) over randomly picked parts. It never sets loottype, so loottype keeps whatever
        /// value the person already had. Both taunt animations are set to 0.
        /// </summary>
        public void InitiateHugeRobotBoss()
        {
            Color LegAndBoots = new Color(28, 28, 28);
            Color jetpantACZero = new Color(28, 28, 28);
            name = "Blip";
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, jetpantACZero, (int)body.X, (int)body.Y, jetpantACZero, 1, Global.AnimationManager.GetRandomLegs(this.Type), LegAndBoots, this.shadow, this);
            this.maxhealth = 200;
            Strength = 35;
            CounterAttack = 55;
            ChanceOfCombo = 70;
            StrikeDefense = 74;
            kodamagelimit = 153;
            JumpKickDefense = 15;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            tauntanimation1 = 0;
            tauntanimation2 = 0;
            ChargeRange = 10;
            PreferredAttackRange = 75;
            maxsenseTime = 0.5f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 40;
            charge_probability = 90;
            wigglestoescape = 30;
            grabjumpkicker_probability = 50;
            givesexperience = 150;
            Escapability = 25;
            runanimation = chargeAnimation;
            dashattackspeed = 200;

            // Both idle fields get the same value so the default idle and the current idle start
            // out identical.
            bloodtype = 1;
            defaultidleanimation = 112;
            idleanimation = 112;
        }

        /// <summary>
        /// Uses the same stat block as the previous boss but with 400 health and MaxPain 20, then
        /// spawns five drones around itself. Position, level and fightscene must be set before
        /// calling, because each drone is placed relative to Position and added to
        /// fightscene.Drones.
        /// </summary>
        public void InitiateHugeDoubleSpeed()
        {
            Color LegAndBoots = new Color(28, 28, 28);
            Color jetpantACZero = new Color(28, 28, 28);
            name = "Hideously Deformed Roger";
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 1, Global.AnimationManager.GetRandomLegs(this.Type), LegAndBoots, this.shadow, this);
            this.maxhealth = 400;
            MaxPain = 20;
            Strength = 35;
            CounterAttack = 55;
            ChanceOfCombo = 70;
            StrikeDefense = 74;
            kodamagelimit = 153;
            JumpKickDefense = 15;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            tauntanimation1 = 0;
            tauntanimation2 = 0;
            ChargeRange = 10;
            PreferredAttackRange = 75;
            maxsenseTime = 0.5f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 40;
            charge_probability = 90;
            wigglestoescape = 30;
            grabjumpkicker_probability = 50;
            givesexperience = 150;
            Escapability = 25;
            runanimation = chargeAnimation;
            dashattackspeed = 200;

            bloodtype = 1;
            defaultidleanimation = 112;
            idleanimation = 112;

            // Each drone goes through the same four steps. It is created at Position minus an
            // offset, added to the scene's drone list, given its owner through CreatedByPerson,
            // and added to this person's drones list, so the scene and the owner both hold it.
            // Offsets grow by 20 in X per drone and are always 10 in Y. With Position (300, 200),
            // the first drone starts at (280, 190) and the fifth at (200, 190).
            Drone drone = new Drone(level, this.fightscene, Position - new Vector2(20.0f, 10.0f), new Vector2(0.0f, 0.0f), 10.0f, DroneType.airfielddrone);
            fightscene.Drones.Add(drone);
            drone.CreatedByPerson(this);
            drones.Add(drone);

            drone = new Drone(level, this.fightscene, Position - new Vector2(40.0f, 10.0f), new Vector2(0.0f, 0.0f), 10.0f, DroneType.airfielddrone);
            fightscene.Drones.Add(drone);
            drone.CreatedByPerson(this);
            drones.Add(drone);

            drone = new Drone(level, this.fightscene, Position - new Vector2(60.0f, 10.0f), new Vector2(0.0f, 0.0f), 10.0f, DroneType.airfielddrone);
            fightscene.Drones.Add(drone);
            drone.CreatedByPerson(this);
            drones.Add(drone);
            // Only the third, fourth and fifth drones get a DefenseOffset: (50, 0), (-50, 0) and
            // (-100, 0). The first two keep whatever the Drone constructor gave them. Each
            // assignment follows the reuse of the drone variable, so it affects only the drone
            // just created.
            drone.DefenseOffset = new Vector2(50.0f, 0.0f);

            drone = new Drone(level, this.fightscene, Position - new Vector2(80.0f, 10.0f), new Vector2(0.0f, 0.0f), 10.0f, DroneType.airfielddrone);
            fightscene.Drones.Add(drone);
            drone.CreatedByPerson(this);
            drones.Add(drone);
            drone.DefenseOffset = new Vector2(-50.0f, 0.0f);

            drone = new Drone(level, this.fightscene, Position - new Vector2(100.0f, 10.0f), new Vector2(0.0f, 0.0f), 10.0f, DroneType.airfielddrone);
            fightscene.Drones.Add(drone);
            drone.CreatedByPerson(this);
            drones.Add(drone);
            drone.DefenseOffset = new Vector2(-100.0f, 0.0f);
        }

        /// <summary>
        /// Configures a large boss with high grab, charge and stomp settings. All tints are White;
        /// the facemask color is passed only in the final tint slot, next to the leg pick.
        /// </summary>
        public void InitiateHugePrisonBoss()
        {
            Color facemask = Color.White;
            Color body = Color.White;
            name = "Nailz";
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 bodyColor = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), body, (int)flesh.X, (int)flesh.Y, body, (int)bodyColor.X, (int)bodyColor.Y, body, 1, Global.AnimationManager.GetRandomLegs(this.Type), facemask, this.shadow, this);
            this.loottype = 3;
            this.maxhealth = 350;
            Strength = 66;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            kodamagelimit = 400;
            JumpKickDefense = 75;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 14;
            PreferredAttackRange = 75;
            // maxsenseTime is copied from MaxHurtTime at this moment rather than from a literal,
            // so it depends on what MaxHurtTime holds when the method runs.
            maxsenseTime = MaxHurtTime;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 80;
            charge_probability = 100;
            wigglestoescape = 60;
            grabjumpkicker_probability = 60;
            givesexperience = 150;
            Escapability = 45;
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;
            groundshakingstomp_probability = 30;
            ProjectileDefense = 20;
            // This assignment comes after the earlier givesexperience of 150, so the person ends
            // up with 100.
            givesexperience = 100;
            attack_jumpkick = 77;
        }
        /// <summary>
        /// Builds a biker that starts holding an object. It uses the same two color rolls as the
        /// motorcycle riders, then a third roll chooses which object to attach, and a fourth roll
        /// sets PreferredAttackRange.
        /// </summary>
        public void InitiateBikerWithChain()
        {
            Color shirt = Color.Black;
            Color pants = Color.SkyBlue;
            int rand = fightscene.GetRandom();
            if (rand < 25)
                shirt = Color.DarkRed;
            else if (rand < 50)
                shirt = Color.Black;
            else if (rand < 75)
                pants = Color.DarkBlue;
            else
                pants = Color.Blue;


            Color body = Color.White;
            rand = fightscene.GetRandom();
            if (rand < 25)
                body = Color.White;
            else if (rand < 50)
                body = Color.Tan;
            else if (rand < 75)
                body = Color.SaddleBrown;
            else
                body = Color.White;

            Vector2 enemybody = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 enemyflesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), body, (int)enemyflesh.X, (int)enemyflesh.Y, body, (int)enemybody.X, (int)enemybody.Y, shirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), pants, this.shadow, this);
            this.loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 15;
            kodamagelimit = 10;
            callingmotorcycles = 0;
            maxhealth = 25;
            // Both branches add an object at this.position owned by this person, set
            // isHoldingObject, and use the same idle, walk and jump animations. They differ only
            // in the object id, 97 or 95, and the run animation, 23 or 19.
            if (fightscene.GetRandom() < 150)
            {
                fightscene.AddObject(this.position, 97, null, this);
                isHoldingObject = true;
                idleanimation = 22;
                walkanimation = 23;
                runanimation = 23;
                jumpanimation = 22;
            }
            else
            {
                fightscene.AddObject(this.position, 95, null, this);
                isHoldingObject = true;
                idleanimation = 22;
                walkanimation = 23;
                runanimation = 19;
                jumpanimation = 22;
            }
            // Half of yet another roll with integer division, so a roll of 91 gives 45.
            PreferredAttackRange = this.fightscene.GetRandom() / 2;
            JumpKickDefense = 20;
        }

        /// <summary>
        /// Uses the same color rolls as the other bikers but holds no object. It grabs and stabs
        /// instead, with grab_probabilty 90 and wigglestoescape 100. Its health and defenses are
        /// set lower than those of the earlier grab-and-stab enemy.
        /// </summary>
        public void InitiateBikerWithKnife()
        {
            Color shirt = Color.Black;
            Color pants = Color.SkyBlue;
            int rand = fightscene.GetRandom();
            if (rand < 25)
                shirt = Color.DarkRed;
            else if (rand < 50)
                shirt = Color.Black;
            else if (rand < 75)
                pants = Color.DarkBlue;
            else
                pants = Color.Blue;


            Color body = Color.White;
            rand = fightscene.GetRandom();
            if (rand < 25)
                body = Color.White;
            else if (rand < 50)
                body = Color.Tan;
            else if (rand < 75)
                body = Color.SaddleBrown;
            else
                body = Color.White;

            Vector2 enemybody = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 enemyflesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), body, (int)enemyflesh.X, (int)enemyflesh.Y, body, (int)enemybody.X, (int)enemybody.Y, shirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), pants, this.shadow, this);
            this.loottype = 2;
            CounterAttack = 20;
            StrikeDefense = 25;
            kodamagelimit = 10;
            callingmotorcycles = 0;
            maxhealth = 35;
            PreferredAttackRange = this.fightscene.GetRandom() / 2;
            JumpKickDefense = 20;
            grab_probabilty = 90;
            Strength = 8;
            grabandstab = true;
            wigglestoescape = 100;
            WalkSpeed = 40;
        }

        /// <summary>
        /// Configures a large boss from fixed part indices. It sets bodysize to 3 but not
        /// bodysizedrawoffset, unlike most large bosses here, so that offset keeps its previous
        /// value. DashDefense, JumpKickDefense and Escapability are all 0, and weight is 500.
        /// </summary>
        public void InitiateHugeAliAlsawaf()
        {
            name = "Sobtanian";
            bodysize = 3;
            this.fightAnimation = new PersonAnimation(bodysize, 2, 7, Color.White, 2, 5, Color.White, 2, 5, Color.White, 1, 1, Color.SkyBlue, this.shadow, this);
            this.loottype = 3;
            this.maxhealth = 160;
            Strength = 35;
            CounterAttack = 95;
            ChanceOfCombo = 70;
            StrikeDefense = 90;
            DashDefense = 0;
            kodamagelimit = 150;
            JumpKickDefense = 0;
            standingjumpchance = 0;
            // strengthrequiredtograb takes the current value of MaxFallSpeed instead of a literal.
            strengthrequiredtograb = MaxFallSpeed;
            weight = 500;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 5;
            KnockBackOpponent = 101;
            tauntanimation1 = 100;
            tauntanimation2 = 100;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 0.75f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            charge_probability = 100;
            wigglestoescape = 30;
            idleanimation = 98;
            defaultidleanimation = 98;
            holdidleanimation = 3;
            bellybumps = true;
            givesexperience = 90;
            Escapability = 0;
            dropfruitbeforedeathchance = 10;
        }
        /// <summary>
        /// Builds an enemy from random parts with every tint White, then writes Black into
        /// BodyColor2 and LegColor2. Those two writes must follow the constructor because they go
        /// into the newly created animation.
        /// </summary>
        public void InitiateCultWife1()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;

            attack_jumpkick = 50;
            JumpKickDefense = 70;
            maxhealth = 55;
            kodamagelimit = 15;
            givesexperience = 75;
            name = "The Toxiness";
        }
        /// <summary>
        /// Uses the same appearance setup as the previous method, with slightly higher health and
        /// kodamagelimit. It assigns no name or givesexperience, so both keep their earlier values.
        /// </summary>
        public void InitiateCultWife2()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;

            attack_jumpkick = 50;
            JumpKickDefense = 70;
            maxhealth = 60;
            kodamagelimit = 20;
        }
        public void InitiateBikerChick()
        {
            // A single roll picks the shirt: under 25 gives DarkGray, 25 to 49 gives DarkRed, and
            // 50 or more leaves it White. For example, a roll of 30 gives DarkRed. The roll comes
            // first because the shirt color is a constructor argument.
            int rand = fightscene.GetRandom();
            Color shirt = Color.White;
            if (rand < 25)
                shirt = Color.DarkGray;
            else if (rand < 50)
                shirt = Color.DarkRed;

            Vector2 body = Global.AnimationManager.GetRandomBody(Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, shirt, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);

            this.loottype = 4;
            CounterAttack = 5;
            StrikeDefense = 2;
            kodamagelimit = 6;
            JumpKickDefense = 20;
            maxhealth = 19;
            // isWoman is set together with a single taunt animation used for both taunt slots.
            isWoman = true;
            attack_spindash = 10;
            tauntanimation1 = 72;
            tauntanimation2 = 72;

        }
        /// <summary>
        /// Configures a heavy boss with 400 health, kodamagelimit 900, and both weight and
        /// strengthrequiredtograb at 150. The PersonAnimation gets a literal 3 for its size
        /// argument rather than bodysize, although bodysize is also set to 3 just before. All part
        /// indices are fixed.
        /// </summary>
        public void InitiateHans()
        {
            bodysizedrawoffset = 4;
            bodysize = 3;
            name = "Big Hans";
            this.fightAnimation = new PersonAnimation(3, 2, 0, Color.White, 2, 6, Color.White, 2, 6, Color.White, 1, 8, Color.Blue, this.shadow, this);
            this.loottype = 3;
            this.maxhealth = 400;
            Strength = 60;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 74;
            kodamagelimit = 900;
            JumpKickDefense = 35;
            standingjumpchance = 0;
            strengthrequiredtograb = 150;
            weight = 150;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 45;
            KnockBackOpponent = 101;
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 28;
            PreferredAttackRange = 35;
            maxsenseTime = 0.5f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 100;
            // charge_probability is 0 here, yet runanimation is still tied to chargeAnimation
            // further down.
            charge_probability = 0;
            wigglestoescape = 30;
            idleanimation = 98;
            defaultidleanimation = 98;
            holdidleanimation = 3;
            bellybumps = true;
            givesexperience = 100;
            Escapability = 20;
            runanimation = chargeAnimation;
            dashattackspeed = 200;
            groundshakingstomp_probability = 35;
            DashDefense = 80;
            dropfruitbeforedeathchance = 7;
        }
        /// <summary>
        /// Configures a regular-sized boss by assigning animation and behaviour fields explicitly,
        /// including false, 0 and -100 values. Those assignments replace whatever the person held
        /// before. It passes the existing this.bodysize to PersonAnimation without changing it.
        /// Among these methods, only this one sets overridebossmultiplier.
        /// </summary>
        public void InitiateParanoidParker()
        {
            fightAnimation = new PersonAnimation(this.bodysize, 0, 170, Color.White, 0, 4, Color.White, 0, 4, Color.White, 0, 0, Color.DarkBlue, this.shadow, this);
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            lifebaryextraoffset = 2;
            collisionsize = 1;
            idleanimation = 0;
            defaultidleanimation = 0;
            holdidleanimation = 0;
            pointanimation = 40;
            tauntanimation1 = 41;
            tauntanimation2 = 42;
            walkanimation = 1;
            runanimation = 19;
            jumpanimation = 14;
            hurtanimationcurrent = 20;
            talkanimation = 40;
            knockoutAnimation = 8;
            knockouttodeathAnimation = 34;
            deadAnimation = 7;
            // chargeAnimation is assigned here, but runanimation receives its own value of 19
            // above. Unlike the large bosses, the run animation here does not follow
            // chargeAnimation.
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;
            RunSpeed = 100;
            WalkSpeed = 40;
            dashattackspeed = 100;
            maxsenseTime = 0.5f;
            maxsenseTime2 = 2.0f;
            // maxescapeholdTime is assigned only in this method among these setups, alongside a
            // maxsenseTime2 of 2.0.
            maxescapeholdTime = 0.25f;
            maxhealth = 120;
            givesexperience = 50;
            kodamagelimit = 30;
            name = "Paranoid Parker";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 5;
            standingjumpchance = 20;
            JumpKickDefense = 30;
            DashDefense = 30;
            BeeDefense = 0;
            StrikeDefense = 10;
            StompDefense = 50;
            ProjectileDefense = 20;
            ProjectileKnockBack = 20;
            // knockbackopponent is a different member from KnockBackOpponent, which the boss
            // methods use, because C# names are case-sensitive.
            knockbackopponent = 20;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 30;
            wigglestoescape = 20;
            Strength = 25;
            ChanceOfCombo = 80;
            throwscocktails = false;
            spinkicks = true;
            attack_jumpkick = 60;
            // The flash kick, spin dash, suicide bombing and all three huge grab attacks are set
            // to -100. The grab, charge and stomp chances further down are 0.
            attack_spindash = -100;
            attack_flashkick = -100;
            suicidebombing = -100;
            suicidebombingtriggersensitivity = 50;
            explodesfar = false;
            explodesclose = false;
            callingmotorcycles = 0;
            likesguns = 0;
            callingforklifts = 0;
            controlsbirds = false;
            controlsskunks = false;
            attack_hugegrab1 = -100;
            attack_hugegrab2 = -100;
            attack_hugegrab3 = -100;
            grab_probabilty = 0;
            charge_probability = 0;
            grabjumpkicker_probability = 0;
            grabandstab = false;
            bellybumps = false;
            groundshakingstomp_probability = 0;
            weight = 5;
            snipetendancy = 0;
            Escapability = 20;
        }
    }
    #endregion
}
