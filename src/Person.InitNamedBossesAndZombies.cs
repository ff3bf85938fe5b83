/*
 * Sets up named bosses and undead enemies on a Person. Each Initiate method first builds
 * fightAnimation from the random head, flesh, body and leg picks that Global.AnimationManager
 * makes for this.Type, then assigns fixed numbers to stat, animation-index and behaviour fields. A
 * field a method does not assign keeps whatever value it held before the call. So the short setups
 * (Jill, the Milkmen, GreenSkull, the zombies) change only a few fields, while Leaker, Bobjuzz,
 * Chet Doable, HipHop and Vampire restate a long profile. Some methods also draw from
 * fightscene.GetRandom, register a held object or projectiles with fightscene, or read position
 * and level, so the person must already sit in its scene when they run.
 */
using System;
using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class Person
    {

        #region Enemy init changes
        /// <summary>
        /// Sets the long profile that InitiateBobjuzz, InitiateChetDoable, InitiateHipHop and
        /// InitiateVampire repeat with different numbers. Leaker has 100 health, a knockout limit
        /// of 30 and spinkicks on, and every grab, charge and stomp probability is 0.
        /// </summary>
        public void InitiateLeaker()
        {
            // Both picks come back as Vector2 and are cast to int when passed to PersonAnimation,
            // so any fractional part is dropped. Every Initiate method in this file uses the same
            // pattern.
            Vector2 bodylocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 faceandleglocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            // fightAnimation must be built before the end of the method, where HeadDrawOffset is
            // set on it. Setting the offset earlier would act on the previous fightAnimation,
            // which this line then replaces.
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)faceandleglocation.X, (int)faceandleglocation.Y, Color.White, (int)bodylocation.X, (int)bodylocation.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Teal, this.shadow, this);

            this.lifebaryextraoffset = 2;
            this.overridebossmultiplier = true;
            collisionsize = 1;
            idleanimation = 0;
            // defaultidleanimation and holdidleanimation copy idleanimation only after it is
            // assigned, so all three hold 0. Changing idleanimation alone on a later line would
            // leave the other two at 0.
            defaultidleanimation = idleanimation;
            holdidleanimation = idleanimation;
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            RunSpeed = 100f;
            WalkSpeed = 40f;
            dashattackspeed = 100;
            maxsenseTime = .50f;
            maxsenseTime2 = 2f;
            maxescapeholdTime = .25f;
            maxhealth = 100;
            givesexperience = 50;
            kodamagelimit = 30;
            name = "Leaker";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 20;
            standingjumpchance = 60;
            JumpKickDefense = 10;
            DashDefense = 10;
            // 000 is just the integer literal zero, the same as the 0 written elsewhere.
            BeeDefense = 000;
            StrikeDefense = 50;
            StompDefense = 20;
            ProjectileDefense = 5;
            ProjectileKnockBack = 10;
            knockbackopponent = 20;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 5;
            wigglestoescape = 20;
            Strength = 20;
            ChanceOfCombo = 50;
            throwscocktails = false;
            spinkicks = true;
            attack_jumpkick = 60;
            // The attack, bombing and huge-grab values of -100 are repeated unchanged in each long
            // profile in this file. attack_jumpkick is the attack value these profiles set
            // positive.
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
            weight = 20;
            snipetendancy = 0;
            dropfruitbeforedeathchance = 3;
            // Gives the head a Y offset of -1. InitiateChetDoable, InitiateHipHop and
            // InitiateVampire use -2 instead.
            fightAnimation.HeadDrawOffset = new Vector2(0, -1);

        }
        /// <summary>
        /// Uses the same long layout as InitiateLeaker but with 250 health, a knockout limit of 95,
        /// spinkicks off, callingforklifts 50 and groundshakingstomp_probability 80. It sets
        /// neither lifebaryextraoffset nor HeadDrawOffset, so both keep their earlier values.
        /// </summary>
        public void InitiateBobjuzz()
        {
            Vector2 bodylocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 faceandleglocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)faceandleglocation.X, (int)faceandleglocation.Y, Color.White, (int)bodylocation.X, (int)bodylocation.Y, Color.HotPink, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Turquoise, this.shadow, this);

            collisionsize = 1;
            idleanimation = 0;
            defaultidleanimation = idleanimation;
            holdidleanimation = idleanimation;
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            RunSpeed = 100f;
            WalkSpeed = 40f;
            dashattackspeed = 100;
            maxsenseTime = .50f;
            maxsenseTime2 = 2f;
            maxescapeholdTime = .25f;
            maxhealth = 250;
            givesexperience = 80;
            kodamagelimit = 95;
            name = "The Bobjuzz";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 15;
            standingjumpchance = 20;
            JumpKickDefense = 40;
            DashDefense = 80;
            BeeDefense = 0;
            StrikeDefense = 50;
            StompDefense = 80;
            ProjectileDefense = 20;
            ProjectileKnockBack = 20;
            knockbackopponent = 50;
            ChargeRange = 8;
            ChargeStrength = 25;
            CounterAttack = 20;
            wigglestoescape = 20;
            Strength = 50;
            ChanceOfCombo = 80;
            throwscocktails = false;
            spinkicks = false;
            attack_jumpkick = 60;
            attack_spindash = -100;
            attack_flashkick = -100;
            suicidebombing = -100;
            suicidebombingtriggersensitivity = 50;
            explodesfar = false;
            explodesclose = false;
            callingmotorcycles = 0;
            likesguns = 0;
            callingforklifts = 50;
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
            groundshakingstomp_probability = 80;
            weight = 20;
            snipetendancy = 0;
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Changes only a handful of stats and leaves the rest of the fighter as it was. It also
        /// spawns two ProjectileType.cat projectiles next to the person and sets controlscats.
        /// </summary>
        public void InitiateJill()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.Yellow, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Blue, shadow, this);
            this.loottype = 4;

            CounterAttack = 5;
            StrikeDefense = 62;
            kodamagelimit = 42;
            JumpKickDefense = 40;
            maxhealth = 120;

            isWoman = true;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            maxsenseTime = 0.45f;
            strengthrequiredtograb = 100;
            weight = 100;
            Strength = 20;
            attack_jumpkick = 10;

            // Each projectile starts at position minus an offset, so position must already be set.
            // With position (200, 150), the first starts at (170, 160) and the second at (170,
            // 140).
            Projectile proj = new Projectile(level, fightscene, position - new Vector2(30, -10), new Vector2(0, 0), 7, ProjectileType.cat, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            // Each projectile is added both to this person's projectiles list and to
            // fightscene.Projectiles. Dropping either Add would leave it tracked in only one of
            // the two.
            projectiles.Add(proj);
            fightscene.Projectiles.Add(proj);

            proj = new Projectile(level, fightscene, position - new Vector2(30, 10), new Vector2(0, 0), 7, ProjectileType.cat, "Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            // Only the second projectile, the one placed at y - 10, has catprotectwranglerabove
            // set.
            proj.catprotectwranglerabove = true;
            projectiles.Add(proj);
            fightscene.Projectiles.Add(proj);

            controlscats = true;
            name = "IHugzEveryCat1337";
            givesexperience = 100;
            dropfruitbeforedeathchance = 3;
            overridebossmultiplier = true;
        }

        /// <summary>
        /// Uses the long profile but faster: RunSpeed 120, WalkSpeed 60 and dashattackspeed 140.
        /// attack_spindash is 80 where the other long profiles use -100, and weight is 12.
        /// </summary>
        public void InitiateChetDoable()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Teal, this.shadow, this);

            lifebaryextraoffset = 2;
            collisionsize = 1;
            idleanimation = 0;
            defaultidleanimation = idleanimation;
            holdidleanimation = idleanimation;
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            RunSpeed = 120f;
            WalkSpeed = 60f;
            dashattackspeed = 140;
            maxsenseTime = 0.5f;
            maxsenseTime2 = 2.0f;
            maxescapeholdTime = 0.25f;
            maxhealth = 150;
            givesexperience = 50;
            kodamagelimit = 45;
            name = "Chet Doable";
            PreferredAttackRange = 20;
            strengthrequiredtograb = 15;
            standingjumpchance = 40;
            JumpKickDefense = 70;
            DashDefense = 70;
            BeeDefense = 0;
            StrikeDefense = 40;
            StompDefense = 50;
            ProjectileDefense = 30;
            ProjectileKnockBack = 15;
            knockbackopponent = 20;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 20;
            wigglestoescape = 20;
            Strength = 35;
            ChanceOfCombo = 80;
            throwscocktails = false;
            spinkicks = true;
            attack_jumpkick = 60;
            attack_spindash = 80;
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
            weight = 12;
            snipetendancy = 0;
            // Uses a head Y offset of -2, as InitiateHipHop and InitiateVampire do, against
            // Leaker's -1.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);

            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Close to Chet Doable's profile, but with RunSpeed 100, 100 health, StrikeDefense 10,
        /// strengthrequiredtograb 35 and weight 5. It is the only long profile here that also sets
        /// Escapability, to 20.
        /// </summary>
        public void InitiateHipHop()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Teal, this.shadow, this);

            lifebaryextraoffset = 2;
            collisionsize = 1;
            idleanimation = 0;
            defaultidleanimation = idleanimation;
            holdidleanimation = idleanimation;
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            RunSpeed = 100f;
            WalkSpeed = 60f;
            dashattackspeed = 140;
            maxsenseTime = .45f;
            maxsenseTime2 = 2f;
            maxescapeholdTime = .25f;
            maxhealth = 100;
            givesexperience = 50;
            kodamagelimit = 50;
            name = "HipHop";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 35;
            standingjumpchance = 20;
            JumpKickDefense = 30;
            DashDefense = 30;
            BeeDefense = 0;
            StrikeDefense = 10;
            StompDefense = 50;
            ProjectileDefense = 20;
            ProjectileKnockBack = 20;
            knockbackopponent = 20;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 20;
            wigglestoescape = 20;
            Strength = 25;
            ChanceOfCombo = 80;
            throwscocktails = false;
            spinkicks = true;
            attack_jumpkick = 60;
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
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);

            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Tints every part black and gives the person a held object through fightscene.AddObject.
        /// Idle and jump switch to index 57, and walk and run to 58, the same indices and object
        /// argument that InitiateZombieSoldier uses.
        /// </summary>
        public void InitiateDarkAssaultRifleShooter()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.Black, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.Black, (int)BodyLocation.X, (int)BodyLocation.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Black, this.shadow, this);

            loottype = 4;
            CounterAttack = 2;
            likesguns = 100;
            // AddObject receives this.position and this person, so position must already hold the
            // spawn point. isHoldingObject is set right after to match the object just added.
            this.fightscene.AddObject(this.position, 42, null, this);
            this.isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            kodamagelimit = 15;
            // Only this second assignment survives, so kodamagelimit ends at 1000 - 5 = 995.
            kodamagelimit = 1000 - 5;
            maxhealth = 100;
            maxsenseTime2 = 3.5f;

            // ChargeRange is 10 here, against 4 in the Leaker-style profiles and 8 for the huge
            // giant.
            ChargeRange = 10;
        }

        /// <summary>
        /// Sets up a large fighter. The name and size fields are set before the animation is built,
        /// and the knockdown and death animation set is the one shared with InitiateHugeMilkBot.
        /// </summary>
        public void InitiateHugeDarkGiant()
        {
            name = "Big Psycho";
            // bodysize and bodysizedrawoffset must be assigned above the PersonAnimation
            // constructor, because bodysize is its first argument. Moving them below would build
            // the animation with the previous bodysize.
            bodysizedrawoffset = 4;
            bodysize = 3;
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            // Passes 2 and 1 in the two integer slots where the ordinary enemies pass 0 and 0.
            // InitiateHugeMilkBot does the same.
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(Type), Color.Black, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.Black, (int)BodyLocation.X, (int)BodyLocation.Y, Color.Black, 1, Global.AnimationManager.GetRandomLegs(Type), Color.Black, this.shadow, this);

            loottype = 3;
            // Written as a sum, so maxhealth ends at 400.
            maxhealth = 200 + 200;
            Strength = 56;
            CounterAttack = 55;
            ChanceOfCombo = 50;
            StrikeDefense = 24;
            kodamagelimit = 26;
            JumpKickDefense = 40;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            // These knockout, down, stomped, get-up and death indices, together with grabAnimation
            // 92 below, match InitiateHugeMilkBot exactly. The taunts differ: 86 here and 0 there.
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackuptocounteranimation = 101;
            getbackupanimation = 97;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 25;
            // C# names are case-sensitive, so this sets KnockBackOpponent and not the lowercase
            // knockbackopponent assigned in the long profiles and in InitiateMilkman.
            KnockBackOpponent = 101;
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 1f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            // This is one of only three nonzero grab_probabilty values in the file.
            // InitiateHugeMilkBot uses 90 and InitiateZombieFemale uses 80.
            grab_probabilty = 50;
            charge_probability = 10;
            grabjumpkicker_probability = 20;
            givesexperience = 100;
        }
        #endregion
        #region More enemies init
        /// <summary>
        /// The weaker of the two Milkman setups, both named "Milkman". Its knockout limit is 50
        /// plus one draw from fightscene.GetRandom, so a draw of 37 gives 87.
        /// </summary>
        public void InitiateMilkmanDouble()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            // new Color(255, 255, 255) gives the same opaque white as Color.White, which the other
            // setups use.
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), new Color(255, 255, 255), (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, new Color(255, 255, 255), (int)BodyLocation.X, (int)BodyLocation.Y, new Color(255, 255, 255), 0, Global.AnimationManager.GetRandomLegs(Type), new Color(255, 255, 255), this.shadow, this);

            loottype = 5;
            CounterAttack = 30;
            StrikeDefense = 20;
            kodamagelimit = 50 + fightscene.GetRandom();
            maxhealth = 120;
            JumpKickDefense = 30;
            attack_jumpkick = 30;
            ProjectileDefense = 25;
            likesguns = 80;
            name = "Milkman";
        }

        /// <summary>
        /// The stronger Milkman, with fixed numbers only: 800 health, a knockout limit of 152 and
        /// high defences. It is the only method here that sets NeverShowLifeBar.
        /// </summary>
        public void InitiateMilkman()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), new Color(255, 255, 255), (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, new Color(255, 255, 255), (int)BodyLocation.X, (int)BodyLocation.Y, new Color(255, 255, 255), 0, Global.AnimationManager.GetRandomLegs(Type), new Color(255, 255, 255), this.shadow, this);

            loottype = 5;
            CounterAttack = 80;
            StrikeDefense = 70;
            kodamagelimit = 152;
            maxhealth = 800;
            JumpKickDefense = 90;
            attack_jumpkick = 90;
            ProjectileDefense = 95;
            likesguns = 80;
            knockbackopponent = 75;
            attack_flashkick = 90;
            name = "Milkman";
            Escapability = 50;
            strengthrequiredtograb = 25;
            NeverShowLifeBar = true;
        }

        /// <summary>
        /// A large fighter built along the lines of InitiateHugeDarkGiant. It has 600 health, a
        /// knockout limit of 99999 and higher grab, charge and stomp numbers.
        /// </summary>
        public void InitiateHugeMilkBot()
        {
            Color bodycolor = new Color(255, 233, 127);
            Color legcolor = new Color(28, 28, 28);
            name = "MilkBot";
            // As in InitiateHugeDarkGiant, bodysize has to be set before the PersonAnimation
            // constructor, which takes it as its first argument.
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.White, 1, Global.AnimationManager.GetRandomLegs(Type), Color.White, this.shadow, this);

            maxhealth = 600;
            // MaxPain is assigned nowhere else in this file.
            MaxPain = 30;
            Strength = 80;
            CounterAttack = 85;
            ChanceOfCombo = 70;
            StrikeDefense = 84;
            kodamagelimit = 99999;
            JumpKickDefense = 25;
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
            tauntanimation1 = 0;
            tauntanimation2 = 0;
            ChargeRange = 70;
            PreferredAttackRange = 55;
            maxsenseTime = 0.25f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 90;
            charge_probability = 10;
            wigglestoescape = 90;
            grabjumpkicker_probability = 50;
            givesexperience = 150;
            Escapability = 5;
            // runanimation copies chargeAnimation as it stands when this line runs. This method
            // never sets chargeAnimation, so the value comes from earlier setup, and later changes
            // to chargeAnimation are not followed.
            runanimation = chargeAnimation;
            dashattackspeed = 200;
            bloodtype = 1;
            // The order is the reverse of the long profiles: defaultidleanimation is set first and
            // idleanimation copies it, so both hold 117. holdidleanimation is left as it was.
            defaultidleanimation = 117;
            idleanimation = defaultidleanimation;
            groundshakingstomp_probability = 90;

            dropfruitbeforedeathchance = 5;
        }
        #endregion
        #region Undead and other enemies init
        /// <summary>
        /// Tints a generic zombie with a fixed grey skin and randomly chosen leg and clothes
        /// colours. It then sets a random loot type and walk speed, a slow walk animation index and
        /// the zombie dialogue.
        /// </summary>
        public void InitiateZombie()
        {
            Color skincolor, legcolor, clothescolor;
            int type = fightscene.GetRandom();
            // Repeatedly subtracting 10 while the value is above 9 takes a non-negative draw down
            // to 0..9, so 47 becomes 37, 27, 17 and then 7.
            while (type > 9)
                type -= 10;
            skincolor = new Color(150, 150, 150);

            int type2 = fightscene.GetRandom();
            while (type2 > 9)
                type2 -= 10;
            // type2 is folded the same way to 0..9 before it indexes legColors, so legColors needs
            // at least ten entries.
            legcolor = legColors[type2];

            int type3 = fightscene.GetRandom();
            // Folded in steps of 20 to 0..19, so 57 becomes 37 and then 17, and this indexes
            // bodyColors, which needs at least twenty entries.
            while (type3 > 19)
                type3 -= 20;
            clothescolor = bodyColors[type3];
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The grey skincolor goes in the colour slot after the flesh coordinates, and
            // clothescolor in the slot after the body coordinates.
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, skincolor, (int)BodyLocation.X, (int)BodyLocation.Y, clothescolor, 0, Global.AnimationManager.GetRandomLegs(Type), legcolor, this.shadow, this);
            loottype = fightscene.GetRandom();
            // The loop subtracts 5 while the value is above 5, so a positive draw lands in 1..5:
            // 13 goes to 8 and then 3, and 10 goes to 5, since 5 is not above 5. A draw of 0 stays
            // 0.
            while (loottype > 5)
                loottype -= 5;
            // The division by 8 is integer division and truncates, so a draw of 63 gives 25 + 7 =
            // 32.
            WalkSpeed = 25 + fightscene.GetRandom() / 8;
            charge_probability = 0;
            walkanimation = 105;
            Strength = 9;
            tauntdialog1 = "BRAINS!";
            downdialog1 = "ARGG!";
            downdialog2 = "GARGH!";
            // InitiateZombieFemale is the only other method here that sets follows, also to 100.
            follows = 100;
        }

        /// <summary>
        /// Uses the long profile with grey flesh and near-black legs. It has a low
        /// strengthrequiredtograb of 7 and ProjectileDefense of 0, and replaces both taunt lines
        /// with "BLOOD!".
        /// </summary>
        public void InitiateVampire()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, new Color(150, 150, 150), (int)BodyLocation.X, (int)BodyLocation.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), new Color(32, 32, 32), this.shadow, this);

            collisionsize = 1;
            idleanimation = 0;
            defaultidleanimation = idleanimation;
            holdidleanimation = idleanimation;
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            RunSpeed = 100f;
            WalkSpeed = 40f;
            dashattackspeed = 100;
            maxsenseTime = .50f;
            maxsenseTime2 = 2f;
            maxescapeholdTime = .25f;
            maxhealth = 100;
            givesexperience = 50;
            kodamagelimit = 35;
            name = "Vampire";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 7;
            standingjumpchance = 60;
            JumpKickDefense = 10;
            DashDefense = 10;
            BeeDefense = 000;
            StrikeDefense = 10;
            StompDefense = 20;
            ProjectileDefense = 0;
            ProjectileKnockBack = 10;
            knockbackopponent = 20;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 5;
            wigglestoescape = 20;
            Strength = 10;
            ChanceOfCombo = 30;
            throwscocktails = false;
            spinkicks = true;
            attack_jumpkick = 60;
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
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
            tauntdialog1 = "BLOOD!";
            tauntdialog2 = "BLOOD!";
            downdialog1 = "";
            downdialog2 = "";
        }

        /// <summary>
        /// Changes only loot, counterattack, spin-kick and jump-kick numbers, Strength and the two
        /// down dialogue lines. All other fields keep their earlier values.
        /// </summary>
        public void InitiateGreenSkull()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, this.shadow, this);
            loottype = 5;
            CounterAttack = 30;
            spinkicks = true;
            JumpKickDefense = 50;
            attack_jumpkick = 80;
            Strength = 20;
            downdialog1 = "";
            downdialog2 = "";
        }

        /// <summary>
        /// Arms a zombie like InitiateDarkAssaultRifleShooter, with the same AddObject call and the
        /// same 57/58 animation indices. Skin and leg tints are picked at random.
        /// </summary>
        public void InitiateZombieSoldier()
        {
            Color clothescolor = new Color(150, 150, 150);
            int type = fightscene.GetRandom();
            Color skincolor = Color.SandyBrown;
            // Each colour uses its own draw: the skin tint becomes Olive when its draw exceeds 35,
            // and the legs switch when a separate draw exceeds 50.
            if (fightscene.GetRandom() > 35)
                skincolor = Color.Olive;
            Color legcolor = Color.SandyBrown;
            if (fightscene.GetRandom() > 50)
                legcolor = Color.Olive;
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The fixed grey goes in the slot after the flesh coordinates, and the random
            // skincolor in the slot after the body coordinates.
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, clothescolor, (int)BodyLocation.X, (int)BodyLocation.Y, skincolor, 0, Global.AnimationManager.GetRandomLegs(Type), legcolor, this.shadow, this);
            loottype = 3;
            WalkSpeed = 40;
            JumpKickDefense = 20;
            maxhealth = 90;
            kodamagelimit = 35;
            // maxknockdowns is assigned nowhere else in this file.
            maxknockdowns = 5;
            maxsenseTime = 0.75f;
            StrikeDefense = 5;
            CounterAttack = 5;
            attack_jumpkick = 10;
            likesguns = 100;
            // As in InitiateDarkAssaultRifleShooter, this uses this.position, so position must be
            // set first.
            this.fightscene.AddObject(this.position, 42, null, this);
            this.isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            maxsenseTime2 = 2f;
            tauntdialog1 = "BRAINS!";
            downdialog1 = "";
            downdialog2 = "ARR!";
        }

        /// <summary>
        /// Starts with the same colours, isWoman flag and taunt index 72 as InitiateJill, then adds
        /// the random loot and speed of InitiateZombie. It also sets a high grab chance.
        /// </summary>
        public void InitiateZombieFemale()
        {
            Vector2 BodyLocation = Global.AnimationManager.GetRandomBody(Type);
            Vector2 FaceAndLegLocation = Global.AnimationManager.GetRandomFlesh(Type);
            this.fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)FaceAndLegLocation.X, (int)FaceAndLegLocation.Y, Color.White, (int)BodyLocation.X, (int)BodyLocation.Y, Color.Yellow, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Blue, this.shadow, this);
            loottype = 4;
            CounterAttack = 5;
            StrikeDefense = 2;
            kodamagelimit = 22;
            JumpKickDefense = 20;
            maxhealth = 59;
            isWoman = true;
            tauntanimation1 = 72;
            tauntanimation2 = 72;

            // This random fold replaces the loottype of 4 assigned a few lines above. A positive
            // draw ends in 1..5, as in InitiateZombie.
            loottype = fightscene.GetRandom(); while (loottype > 5) loottype -= 5;
            WalkSpeed = 25 + fightscene.GetRandom() / 8;
            grab_probabilty = 80;
            charge_probability = 0;
            walkanimation = 105;
            follows = 100;


            tauntdialog1 = "BRAINS!";
            downdialog1 = "ARGG!";
            downdialog2 = "";
        }
        #endregion
    }
}
