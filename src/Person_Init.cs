/*
 * These initiators turn an already created Person into one kind of enemy by overwriting its
 * fields. Each one asks Global.AnimationManager for a random head, legs, body and flesh pick keyed
 * by this.Type. It then builds fightAnimation from those picks, its tint colours, bodysize, shadow
 * and this, and sets combat, animation and dialog fields. Several also spawn objects or a
 * motorcycle into fightscene at position, and some roll fightscene.GetRandom, so fightscene,
 * position, Type and shadow must be ready before any of them runs. Fields an initiator does not
 * touch keep whatever values they held before the call.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class Person
    {
        /// <summary>
        /// Sets up a three-size fighter. bodysize is assigned before the PersonAnimation
        /// constructor because that constructor receives it as its first argument. The second
        /// constructor argument is 2 for both three-size fighters, 1 for the size-one fighters and
        /// 0 for every other initiator here.
        /// </summary>
        public void InitiateHugeWereWolf()
        {
            name = "Wolfman";
            // The body and flesh picks come back as Vector2 values. Their X and Y are cast to int
            // and passed as separate constructor arguments below, so any fraction is truncated.
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            bodysize = 3;
            bodysizedrawoffset = 4;
            fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 1, Global.AnimationManager.GetRandomLegs(this.Type), Color.Tan, this.shadow, this);
            // From here to the end of the method, the stat block matches InitiateHugeDeadBoss
            // value for value except lifebaryextraoffset (6 here, 2 there). A stat changed in one
            // block does not carry over to the other.
            loottype = 3;
            lifebaryextraoffset = 6;
            maxhealth = 200;
            Strength = 28;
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
            tauntanimation1 = 40;
            tauntanimation2 = 41;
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
            // Copies whatever chargeAnimation holds at this moment, so chargeAnimation must
            // already carry the intended value before this initiator runs.
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;
            groundshakingstomp_probability = 20;
        }

        /// <summary>
        /// Differs from InitiateHugeWereWolf only in the name, the DarkSeaGreen legs tint and
        /// lifebaryextraoffset. bodysize is again set before the constructor that reads it.
        /// </summary>
        public void InitiateHugeDeadBoss()
        {
            bodysizedrawoffset = 4;
            bodysize = 3;
            name = "Giant Corpse";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh( this.Type );
            fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 1, Global.AnimationManager.GetRandomLegs(this.Type), Color.DarkSeaGreen, this.shadow, this);
            loottype = 3;
            // This smaller extra offset (2, against 6 for the other three-size fighter) is the
            // only stat that separates the two blocks.
            lifebaryextraoffset = 2;
            maxhealth = 200;
            Strength = 28;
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
            tauntanimation1 = 40;
            tauntanimation2 = 41;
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
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;
            groundshakingstomp_probability = 20;
        }

        /// <summary>
        /// Sets no name and no bodysize, so both keep their prior values, and the constructor
        /// receives whatever bodysize already holds. Ends with empty down lines.
        /// </summary>
        public void InitiateTanSkull()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            // Crimson is used for three of the four tint slots after the head, and White for the
            // head tint.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.Crimson, (int)body.X, (int)body.Y, Color.Crimson, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Crimson, this.shadow, this);
            loottype = 5;
            CounterAttack = 30;

            spinkicks = true;
            JumpKickDefense = 50;
            attack_jumpkick = 80;
            Strength = 20;
            // Spawns object 54 at this person's position, with this passed as the last argument.
            // The lines after it mark the person as holding an object and swap to the held-object
            // animation set.
            fightscene.AddObject(position, 54, null, this);
            WalkSpeed = 30;
            isHoldingObject = true;
            // runanimation gets the same value as walkanimation, so running and walking use the
            // same animation while the object is held.
            idleanimation = 22; walkanimation = 23; runanimation = 23; jumpanimation = 22;
            maxsenseTime = 0.75f;
            // These lower values replace anything set earlier for this person. The same 11 and 33
            // appear in the armed branch of InitiateLeatherDaddy.
            kodamagelimit = 11;
            maxhealth = 33;

            downdialog1 = "";
            downdialog2 = "";

        }

        /// <summary>
        /// Every tint passed to the constructor is Color.Black. The method also sets ninja-star
        /// throwing, isWoman and flash-kick and jump-kick chances of 100.
        /// </summary>
        public void InitiateShadow()
        {
            name = "Shadow";
            throwsninjastars = true;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.Black, (int)flesh.X, (int)flesh.Y, Color.Black, (int)body.X, (int)body.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.Black, this.shadow, this);
            loottype = 4;
            CounterAttack = 25;
            StrikeDefense = 12;
            kodamagelimit = 15;
            JumpKickDefense = 20;
            maxhealth = 149;
            isWoman = true;
            attack_jumpkick = 100;
            attack_flashkick = 100;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            KnockBackOpponent = 50;
            givesexperience = 90;
            // maxsenseTime2 is set to 3, while maxsenseTime is left at its prior value.
            maxsenseTime2 = 3;
            Escapability = 30;
            strengthrequiredtograb = 28;
            ProjectileKnockBack = 45;

            dashattackspeed = 200;

            fightAnimation.HeadDrawOffset = new Vector2(0, 1);

            downdialog1 = "";
            downdialog2 = "";
        }

        /// <summary>
        /// First of three related setups that share tints, ProjectileDefense 55, bloodtype 1 and a
        /// head offset of (0, -3). This one differs in chanceofdecapitation 100 and in not holding
        /// an object.
        /// </summary>
        public void InitiateRobot1()
        {
            // The empty down and taunt strings later in this method clear any lines set before it
            // was called.
            name = "5XL";

            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 3;
            CounterAttack = 30;
            StrikeDefense = 10;
            kodamagelimit = 44;
            maxhealth = 64;
            JumpKickDefense = 40;
            attack_jumpkick = 0;
            ProjectileDefense = 55;
            chanceofdecapitation = 100;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher
            bloodtype = 1;

            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";

        }

        /// <summary>
        /// Several fields are assigned twice in this method, and the later value wins.
        /// CounterAttack ends at 2 (not 30), kodamagelimit at 25 (not 44) and maxhealth at 20 (not
        /// 84), so editing the first assignment has no effect.
        /// </summary>
        public void InitiateRobot2()
        {
            name = "6XL";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 3;
            CounterAttack = 30;
            StrikeDefense = 10;
            kodamagelimit = 44;
            maxhealth = 84;
            JumpKickDefense = 40;
            attack_jumpkick = 0;
            ProjectileDefense = 55;
            chanceofdecapitation = 0;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher
            bloodtype = 1;
            CounterAttack = 2;
            likesguns = 100;
            // Spawns object 43 owned by this person, the same id InitiateRobot3 uses.
            // isHoldingObject and the 57/58 animation set follow it.
            fightscene.AddObject(position, 43, null, this);
            isHoldingObject = true;
            idleanimation = 57; walkanimation = 58; runanimation = 58; jumpanimation = 57;
            kodamagelimit = 25;
            maxhealth = 20;
            maxsenseTime2 = 3.5f;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";
        }

        /// <summary>
        /// kodamagelimit 9999 is far above any other value in this file. strengthrequiredtograb 150
        /// exceeds every Strength this file assigns, the largest being 40.
        /// </summary>
        public void InitiateRobot3()
        {
            name = "7XL";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 3;
            StrikeDefense = 10;
            kodamagelimit = 9999;
            JumpKickDefense = 40;
            attack_jumpkick = 0;
            ProjectileDefense = 55;
            chanceofdecapitation = 0;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher
            bloodtype = 1;
            CounterAttack = 100;
            likesguns = 100;
            // Same object spawn and held-animation set as InitiateRobot2. Unlike that method,
            // CounterAttack here is assigned only once, at 100.
            fightscene.AddObject(position, 43, null, this);
            isHoldingObject = true;
            idleanimation = 57; walkanimation = 58; runanimation = 58; jumpanimation = 57;
            maxsenseTime2 = 2.5f;
            strengthrequiredtograb = 150;

            maxhealth = 175;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";
        }

        /// <summary>
        /// Sets only the explosion fields, appearance, loottype, snipetendancy and StrikeDefense.
        /// Other stats keep their prior values.
        /// </summary>
        public void InitiateSuicideRobot()
        {
            suicidebombing = 100;
            // One roll picks the explode flags. Below 45 sets only explodesclose, 45 to 89 sets
            // only explodesfar, and 90 or more sets both. For example, a roll of 60 gives far
            // only. The flags are only ever set to true here, so a flag already true before the
            // call stays true.
            int sb = fightscene.GetRandom();
            if (sb < 45)
            {
                explodesclose = true;
            }
            else if (sb < 90)
            {
                explodesfar = true;
            }
            else
            {
                explodesclose = true;
                explodesfar = true;
            }
            // Uses a second, independent roll doubled. For example, a roll of 30 gives a
            // sensitivity of 60.
            suicidebombingtriggersensitivity = fightscene.GetRandom() * 2;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 4;
            snipetendancy = 100;
            StrikeDefense = 40;
        }

        /// <summary>
        /// Builds a rider with a custom dark RGB tint, made from byte components 45, 17 and 0. That
        /// tint is passed twice, after the flesh coordinates and after the body coordinates, and
        /// Olive is used for the legs tint.
        /// </summary>
        public void InitiateRobotOnMotorcycle()
        {
            Color legsheathcolor = Color.Olive;
            Color pantsandshirt = new Color(45,17,0);
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, pantsandshirt, (int)body.X, (int)body.Y, pantsandshirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), legsheathcolor, this.shadow, this);
            loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            // callingmotorcycles is set to 0, and the rider gets its own motorcycle just below.
            callingmotorcycles = 0;
            maxhealth = 15;
            // AddMotorcycle spawns at this person's position with a velocity vector of (-15, 0)
            // and a 68 by 48 rectangle at the origin. The returned object is kept in the
            // motorcycle field so that the next line can set its tracking flag on that same
            // instance.
            motorcycle = fightscene.AddMotorcycle(position, new Vector2(-15, 0f), 0f, ProjectileType.motorcycle, "", new Rectangle(0, 0, 68, 48));
            motorcycle.MotorcycleTracksPlayer = true;
            name = "Octo9";
            chanceofdecapitation = 100;
            bloodtype = 1;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";

        }

        /// <summary>
        /// Gold is passed for both middle tint slots and Olive for the legs slot. The method then
        /// spawns object 44 and holds it with the 57/58 animation set.
        /// </summary>
        public void InitiateRobotWithMiniGun()
        {
            Color aframecolor = Color.Olive;
            Color pantsandshirt = Color.Gold;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead( this.Type ), Color.White, (int)flesh.X, (int)flesh.Y, pantsandshirt, (int)body.X, (int)body.Y, pantsandshirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), aframecolor, this.shadow, this);
            loottype = 4;
            CounterAttack = 12;
            likesguns = 100;
            fightscene.AddObject(position, 44, null, this);
            isHoldingObject = true;
            idleanimation = 57; walkanimation = 58; runanimation = 58; jumpanimation = 57;
            kodamagelimit = 95;
            maxhealth = 200;
            // maxsenseTime2 is 3 and ChargeRange is 10, compared with the ChargeRange of 8 used by
            // the three-size fighters and the flame setup.
            maxsenseTime2 = 3;
            ChargeRange = 10;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher
            bloodtype = 1;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";
        }

        /// <summary>
        /// bodysize is forced to 1 before the constructor, which also receives 1 as its second
        /// argument.
        /// </summary>
        public void InitiateCyborgGator()
        {
            bodysize = 1;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.SeaGreen, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.SeaGreen, this.shadow, this);
            loottype = 3;
            Strength = 40;
            maxhealth = 250;
            CounterAttack = 55;
            strengthrequiredtograb = 50;
            grab_probabilty = 100;
            kodamagelimit = 90;
            name = "Cyborg Gator";
            givesexperience = 75;
            talkanimation = 64;
            attack_jumpkick = 30;
            attack_flashkick = 70;
            // overridebossmultiplier and dropfruitbeforedeathchance of 3 are also set by
            // InitiateBigRobot. No other initiator here sets them.
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher

        }
        /// <summary>
        /// Like the gator setup, it forces bodysize to 1 before building the animation. It uses
        /// near-black RGB tints of 9 and 19 per channel.
        /// </summary>
        public void InitiateCyborgSharkMan()
        {
            bodysize = 1;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            Color pantsandshirt = new Color(9, 9, 9);
            Color aframecolor = new Color(19, 19, 19);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, pantsandshirt, (int)body.X, (int)body.Y, pantsandshirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), aframecolor, this.shadow, this);
            talkanimation = 64;
            attack_jumpkick = 40;
            maxhealth = 100;
            kodamagelimit = 100;
            attack_flashkick = 10;
            spinkicks = false;
            CounterAttack = 20;
            // A larger raise than the -3 used by other setups here.
            fightAnimation.HeadDrawOffset = new Vector2(0, -5);//higher
            bloodtype = 1;
            // Sets the current idle and the default idle to the same 112, so both agree from the
            // start.
            defaultidleanimation = 112;
            idleanimation = 112;

            // attack_electrocute is assigned only in this initiator. It is paired with
            // grab_probabilty 100 and DashDefense 50.
            attack_electrocute = 100;
            grab_probabilty = 100;
            DashDefense = 50;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";
        }

        /// <summary>
        /// Sets no name, loottype, bodysize or defence values, so those keep their prior values. It
        /// shares the near-black tints of the shark setup but passes 0 as the constructor's second
        /// argument.
        /// </summary>
        public void InitiateCyborgRat()
        {
            Color pantsandshirt = new Color(9, 9, 9);
            Color aframecolor = new Color(19, 19, 19);
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, pantsandshirt, (int)body.X, (int)body.Y, pantsandshirt, 0, Global.AnimationManager.GetRandomLegs(this.Type), aframecolor, this.shadow, this);
            talkanimation = 64;
            attack_jumpkick = 60;
            maxhealth = 40;
            attack_flashkick = 50;
            spinkicks = true;
            CounterAttack = 80;
            snipetendancy = 80;
            // Only walkanimation is replaced, so idle, run and jump keep their prior animations.
            walkanimation = 109;
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);//higher
        }

        /// <summary>
        /// Another size-one setup. Its JumpKickDefense of 99 combines with attack_jumpkick 0, and
        /// its Strength is 30.
        /// </summary>
        public void InitiateBigRobot()
        {
            bodysize = 1;
            name = "Mod";
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 3;
            givesexperience = 90;
            CounterAttack = 30;
            StrikeDefense = 20;
            kodamagelimit = 80;
            maxhealth = 90;
            JumpKickDefense = 99;
            attack_jumpkick = 0;
            ProjectileDefense = 55;
            chanceofdecapitation = 0;
            bloodtype = 1;
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            Strength = 30;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";

        }

        /// <summary>
        /// The head and body tints are Olive while the flesh slot gets DarkGray, so legsheathcolor
        /// and one constructor argument carry the same colour.
        /// </summary>
        public void InitiateRobotFlameThrower()
        {
            Color legsheathcolor = Color.Olive;
            Color pantsandshirt = Color.DarkGray;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.Olive, (int)flesh.X, (int)flesh.Y, pantsandshirt, (int)body.X, (int)body.Y, Color.Olive, 0, Global.AnimationManager.GetRandomLegs(this.Type), legsheathcolor, this.shadow, this);
            loottype = 3;
            CounterAttack = 10;
            spinkicks = true;
            attack_jumpkick = 10;
            // attack_spindash of 20 here is set once, unlike the stripper setups that assign it
            // twice.
            attack_spindash = 20;
            kodamagelimit = 30;
            maxhealth = 60;
            likesguns = 100;
            // Spawns object 88 owned by this person, then holds it with the 57/58 animation set.
            fightscene.AddObject(position, 88, null, this);
            isHoldingObject = true;
            idleanimation = 57; walkanimation = 58; runanimation = 58; jumpanimation = 57;
            // Copies MaxStateTime's current value into maxsenseTime2, so a later change to
            // MaxStateTime does not follow.
            maxsenseTime2 = MaxStateTime;
            ChargeRange = 8;
            name = "Flamer";
            bloodtype = 1;
            downdialog1 = "";
            downdialog2 = "";
            tauntdialog1 = "";
            tauntdialog2 = "";
        }

        /// <summary>
        /// A named variant that sets a high maxhealth of 325, WalkSpeed 35 and callingdogs 50. It
        /// is one of two initiators here with non-empty down and taunt lines.
        /// </summary>
        public void InitiateJesseCox()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.LightBlue, this.shadow, this);
            loottype = 5;
            CounterAttack = 25;
            StrikeDefense = 35;
            kodamagelimit = 17;
            maxhealth = 325;
            JumpKickDefense = 20;
            name = "Jesse Cox";
            WalkSpeed = 35;
            callingdogs = 50;
            attack_jumpkick = 50;
            downdialog1 = "MY FACE.";
            downdialog2 = "POOR ME.";
            tauntdialog1 = "BLARG!";
            tauntdialog2 = "HATER!";
        }

        /// <summary>
        /// Shares callingdogs 50 and attack_jumpkick 50 with the previous setup. It adds isWoman,
        /// taunt animation 72 for both taunt slots and its own dialog lines.
        /// </summary>
        public void InitiateDodger()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.LightSteelBlue, this.shadow, this);
            loottype = 4;
            CounterAttack = 5;
            StrikeDefense = 22;
            kodamagelimit = 16;
            JumpKickDefense = 20;
            maxhealth = 229;
            isWoman = true;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            attack_jumpkick = 50;
            WalkSpeed = 50;
            callingdogs = 50;
            downdialog1 = "MY HAIR.";
            downdialog2 = "WHY?";
            tauntdialog1 = "OY!";
            tauntdialog2 = "COME ON!";
        }

        /// <summary>
        /// Turns off person-to-person solidity and sets strategy and attitude to Strategy.stripper
        /// and Attitude.neutral.
        /// </summary>
        public void InitiateStripperNun()
        {
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 4;
            CounterAttack = 95;
            StrikeDefense = 92;
            kodamagelimit = 86;
            maxhealth = 159;
            JumpKickDefense = 80;
            attack_jumpkick = 100;
            isWoman = true;
            // attack_spindash is assigned again below. The later 220 is the value kept.
            attack_spindash = 10;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            stripperlike = 100;
            IsSolidToPerson = false;
            strategy = Strategy.stripper;
            attitude = Attitude.neutral;
            WalkSpeed = 60;
            attack_spindash = 220;
            // Both sense times are set here, shorter than the 0.75 used elsewhere in this file.
            maxsenseTime2 = 0.35f;
            maxsenseTime = 0.25f;
            // A negative picksupobjects value. The same -10 is used by InitiateStripperWoman.
            picksupobjects = -10;
            name = "Sister Bubbles";
        }

        public void InitiateStripperWoman()
        {
            // Repeatedly subtracts 18 until the roll is 18 or less. For example, 40 becomes 22 and
            // then 4. A roll already at or below 18, including 0, is used unchanged as the index
            // into luchadorlegcolors.
            int k = fightscene.GetRandom();
            while (k > 18)
                k -= 18;
            Color legsheathcolor = luchadorlegcolors[k];
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            // The rolled colour goes into the tint slot after the body coordinates, while the
            // head, flesh and legs slots get White.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, legsheathcolor, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 4;
            CounterAttack = 35;
            StrikeDefense = 22;
            kodamagelimit = 46;
            JumpKickDefense = 20;
            attack_jumpkick = 40;
            IsSolidToPerson = false;
            maxhealth = 79;
            isWoman = true;
            // attack_spindash is assigned twice. The later 120 is the value kept.
            attack_spindash = 10;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            WalkSpeed = 50;
            attack_spindash = 120;
            maxsenseTime2 = 0.45f;
            maxsenseTime = 0.35f;
            picksupobjects = -10;



        }
        /// <summary>
        /// Sets no maxhealth, CounterAttack or kodamagelimit, so those keep their prior values.
        /// </summary>
        public void InitiateStripper1()
        {
            JumpKickDefense = 10;
            WalkSpeed = 30;
            StrikeDefense = 60;
            snipetendancy = 100;
            // Repeatedly subtracts 8, so any roll above 8 lands in 1 to 8. For example, 20 becomes
            // 12 and then 4.
            int k = fightscene.GetRandom();
            while (k > 8)
                k -= 8;
            Color legsheathcolor = SkinheadLegColors[k];
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            // The loot roll is reduced the same way with 5. For example, 17 becomes 12, then 7,
            // then 2, so any roll above 5 lands in 1 to 5.
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }
            // Only a roll above 75 sets attack_jumpkick to 10. Otherwise attack_jumpkick keeps its
            // prior value.
            if (fightscene.GetRandom() > 75)
            {

                attack_jumpkick = 10;
            }

            // Idle, default idle and guard all use 108, so guarding shows the same animation as
            // standing.
            idleanimation = 108;
            defaultidleanimation = 108;
            guardanimation = 108;

            name = "Sexy Dude";
        }


        /// <summary>
        /// Uses the same motorcycle spawn as the robot rider: velocity (-15, 0), a 68 by 48
        /// rectangle and player tracking. It adds the 108 idle set.
        /// </summary>
        public void InitiateStripperOnMotorcycle()
        {
            int k = fightscene.GetRandom();
            while (k > 18)
                k -= 18;
            Color legsheathcolor = luchadorlegcolors[k];
            Color pantsandshirt = Color.White;
            if (fightscene.GetRandom() > 50)
                pantsandshirt = Color.White;
            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.Black, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            callingmotorcycles = 0;
            maxhealth = 15;
            // The returned motorcycle is stored before its tracking flag is set, so the flag lands
            // on this rider's own machine.
            motorcycle = fightscene.AddMotorcycle(position, new Vector2(-15, 0f), 0f, ProjectileType.motorcycle, "", new Rectangle(0, 0, 68, 48));
            motorcycle.MotorcycleTracksPlayer = true;
            name = "Octavio";


            idleanimation = 108;
            defaultidleanimation = 108;
            guardanimation = 108;
        }

        /// <summary>
        /// Opens with the same fixed values as InitiateStripper1, then adds an arming roll that
        /// only non-boss persons get.
        /// </summary>
        public void InitiateLeatherDaddy()
        {
            JumpKickDefense = 10;
            WalkSpeed = 30;
            StrikeDefense = 60;
            snipetendancy = 100;
            if (!isBoss)
            {
                // A roll below 25 arms the person. A second roll picks the object id: below 33
                // gives 9, 33 to 65 gives 10, and 66 or more gives 11.
                int hh = fightscene.GetRandom();

                if (hh < 25)
                {
                    int weaponroll = fightscene.GetRandom();
                    if (weaponroll < 33)
                    {
                        fightscene.AddObject(position, 9, null, this);
                    }
                    else if (weaponroll < 66)
                    {
                        fightscene.AddObject(position, 10, null, this);
                    }
                    else
                    {
                        fightscene.AddObject(position, 11, null, this);
                    }
                    isHoldingObject = true;
                    // The armed branch switches to the held-object animation set and lowers
                    // kodamagelimit and maxhealth to 11 and 33. An unarmed or boss person keeps
                    // the prior values.
                    idleanimation = 22; walkanimation = 23; runanimation = 23; jumpanimation = 22;
                    maxsenseTime = 0.75f;
                    kodamagelimit = 11;
                    maxhealth = 33;
                }
            }


            // The same reduce-by-8 loop as above. For example, a roll of 9 becomes 1.
            int k = fightscene.GetRandom();
            while (k > 8)
                k -= 8;
            Color legsheathcolor = SkinheadLegColors[k];

            Vector2 body = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 flesh = Global.AnimationManager.GetRandomFlesh(this.Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(this.Type), Color.White, (int)flesh.X, (int)flesh.Y, Color.White, (int)body.X, (int)body.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, this.shadow, this);
            // The loot roll is reduced to at most 5 by repeated subtraction, exactly as in
            // InitiateStripper1.
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }
            // A final independent roll above 75 lowers attack_jumpkick to 10. It is the last
            // random draw in this initiator.
            if (fightscene.GetRandom() > 75)
            {

                attack_jumpkick = 10;
            }


        }

    }
}
