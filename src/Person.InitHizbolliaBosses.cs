/*
 * Configures each Hizbollia enemy and boss variant of a Person and scales its stats afterwards.
 * Each Initiate method follows the same pattern. It draws random head, flesh, body and leg indices
 * from Global.AnimationManager for the current Type, and builds fightAnimation from them or from
 * fixed indices. It then overwrites combat, loot and behaviour fields, and some variants spawn a
 * held weapon or a mount through fightscene. The two Adjust methods rescale fields the Initiate
 * method has already set, so they only make sense after one of them has run.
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
    partial class Person
    {

        #region routines



        /// <summary>
        /// Basic raider armed with a bat. Two independent rolls tint the body and legs, so a raider
        /// can mix SandyBrown and Olive pieces.
        /// </summary>
        public void InitiateHizbolliaRaider()
        {
            Color color3 = Color.SandyBrown;
            // A roll above 35 switches the body tint to Olive. The legs switch only above 50, so
            // Olive tops turn up more often than Olive trousers.
            if (fightscene.GetRandom() > 35) color3 = Color.Olive;
            Color color4 = Color.SandyBrown;
            if (fightscene.GetRandom() > 50) color4 = Color.Olive;
            Color color5 = new Color(190, 127, 63);

            // GetRandomBody and GetRandomFlesh each return a Vector2 whose X and Y are truncated
            // to ints and passed as two separate sprite indices.
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            // bodysize is read here, so any size change must be made before this call. The
            // trailing `this` ties the animation back to its owner.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color5, (int)body_position.X, (int)body_position.Y, color3, 0, Global.AnimationManager.GetRandomLegs(Type), color4, shadow, this);
            loottype = 5;
            CounterAttack = 20;
            StrikeDefense = 10;
            kodamagelimit = 12;
            maxhealth = 20;
            JumpKickDefense = 30;
            attack_jumpkick = 10;
            ProjectileDefense = 25;

            likesguns = 100;
            maxsenseTime2 = 2.0f;

            // The bat is created at the raider's own position and handed to this Person.
            // isHoldingObject is then set by hand, because it is not derived from the AddObject
            // call.
            fightscene.AddObject(position, (int)ObjectType.bat, null, this);
            isHoldingObject = true;

            // Raw animation ids. Walking and running share 23, so a raider has no separate run
            // cycle.
            idleanimation = 22;
            walkanimation = 23;
            runanimation = 23;
        }
        /// <summary>
        /// Same appearance rolls as the bat raider, but armed with an assault rifle. It has a
        /// higher CounterAttack and maxhealth, and a lower knockout limit of 8.
        /// </summary>
        public void InitiateHizbolliaRaiderWithGun()
        {
            Color color3 = Color.SandyBrown;
            if (fightscene.GetRandom() > 35) color3 = Color.Olive;
            Color color4 = Color.SandyBrown;
            if (fightscene.GetRandom() > 50) color4 = Color.Olive;
            Color color5 = new Color(190, 127, 63);

            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color5, (int)body_position.X, (int)body_position.Y, color3, 0, Global.AnimationManager.GetRandomLegs(Type), color4, shadow, this);
            loottype = 5;
            CounterAttack = 30;
            StrikeDefense = 10;
            kodamagelimit = 8;
            maxhealth = 30;
            JumpKickDefense = 30;
            attack_jumpkick = 10;
            ProjectileDefense = 25;

            likesguns = 100;

            // The rifle is attached the same way as the bat. The animation set 57/58 includes a
            // jump animation, which the bat variant leaves unchanged.
            fightscene.AddObject(position, (int)ObjectType.assaultrifle, null, this);
            isHoldingObject = true;

            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            maxsenseTime2 = 2.0f;
        }

        /// <summary>
        /// Larger raider with no weapon attached. It is tougher and heavier, and knocks opponents
        /// back.
        /// </summary>
        public void InitiateHizbolliaGiantRaider()
        {

            Color color3 = Color.SandyBrown;
            if (fightscene.GetRandom() > 35) color3 = Color.Olive;
            Color color4 = Color.SandyBrown;
            if (fightscene.GetRandom() > 50) color4 = Color.Olive;
            Color color5 = new Color(190, 127, 63);

            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);

            // bodysize must be set before the PersonAnimation is built below, or the larger size
            // would not reach the animation.
            bodysize = 1;
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color5, (int)body_position.X, (int)body_position.Y, color3, 0, Global.AnimationManager.GetRandomLegs(Type), color4, shadow, this);
            loottype = 5;
            CounterAttack = 30;
            StrikeDefense = 10;
            kodamagelimit = 12;
            maxhealth = 40;
            JumpKickDefense = 30;
            attack_jumpkick = 10;
            ProjectileDefense = 25;
            // JumpKickDefense gets the same value of 30 a second time, so the result does not
            // change.
            JumpKickDefense = 30;

            strengthrequiredtograb = 10;
            weight = 10;
            knockbackopponent = 25;

            // This later assignment wins over the 12 set above, so the giant raider's effective
            // knockout limit is 35.
            kodamagelimit = 35;
            maxsenseTime2 = 2.0f;
        }
        /// <summary>
        /// Rider on a camel. Every tint is white, and the body (3, 6) and legs (30) use fixed
        /// indices instead of random ones. Only the head and flesh are still random.
        /// </summary>
        public void InitiateHizbolliaCamelRider()
        {
            Color color3 = Color.White;
            Color color4 = Color.White;
            Color color5 = Color.White;

            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), color5,
                (int)skin.X, (int)skin.Y, color5, 3, 6, Color.White, 0, 30, Color.White, shadow, this);
            loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            kodamage = 3;
            callingmotorcycles = 0;
            maxhealth = 15;
            // The mount is spawned as a motorcycle object of ProjectileType.camel with a starting
            // velocity of (-15, 0). Its source rectangle is 68 by 48 pixels. The returned object
            // is kept in the motorcycle field.
            motorcycle = fightscene.AddMotorcycle(position, new Vector2(-15, 0), 0, ProjectileType.camel, "", new Microsoft.Xna.Framework.Rectangle(0, 0, 68, 48));
        }
        /// <summary>
        /// Identical in stats to the camel rider, but drawn with dark and gray tints. It rides a
        /// ProjectileType.motorcycle instead of a camel.
        /// </summary>
        public void InitiateHizbolliaZombieMotorcycleRider()
        {
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);

            Color color3 = new Color(7, 7, 9);
            Color color4 = new Color(150, 150, 150);

            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color4, (int)body_position.X, (int)body_position.Y, Color.Gray,
                0, Global.AnimationManager.GetRandomLegs(Type), color3, shadow, this);
            loottype = 2;
            CounterAttack = 10;
            StrikeDefense = 5;
            kodamagelimit = 4;
            kodamage = 3;
            callingmotorcycles = 0;
            maxhealth = 15;
            motorcycle = fightscene.AddMotorcycle(position, new Vector2(-15, 0), 0, ProjectileType.motorcycle, "", new Microsoft.Xna.Framework.Rectangle(0, 0, 68, 48));
        }
        /// <summary>
        /// Suicide bomber. One roll decides which explosion flags are set, and a second roll sets
        /// how easily the bomb triggers.
        /// </summary>
        public void InitiateHizbolliaSuicideBomber()
        {
            Color color3 = new Color(7, 7, 9);
            Color color5 = new Color(190, 127, 63);

            suicidebombing = 100;
            // The roll is split at two thresholds. For example, a roll of 30 sets only
            // explodesclose, 60 sets only explodesfar, and 95 (at or above 90) sets both. The
            // flags are only ever set to true here, never cleared.
            int explosiontype = fightscene.GetRandom();
            if (explosiontype < 45)
                explodesclose = true;
            else if (explosiontype < 90)
                explodesfar = true;
            else
            {
                explodesclose = true;
                explodesfar = true;
            }

            // Sensitivity is twice a fresh roll, so a roll of 30 gives 60. It is independent of
            // the explosion-type roll above.
            suicidebombingtriggersensitivity = fightscene.GetRandom() * 2;


            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            // Body indices are fixed at (3, 7). Head, flesh and legs remain random.
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color5,
                3, 7, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), color3, shadow, this);
            loottype = 4;
            snipetendancy = 100;

            StrikeDefense = 40;
        }

        /// <summary>
        /// Same bomber logic as InitiateHizbolliaSuicideBomber, with gray flesh and dark legs in
        /// place of the tan flesh tint.
        /// </summary>
        public void InitiateHizbolliaZombieSuicideBomber()
        {
            Color color3 = new Color(7, 7, 9);
            Color color4 = new Color(150, 150, 150);

            suicidebombing = 100;
            int explosiontype = fightscene.GetRandom();
            if (explosiontype < 45)
                explodesclose = true;
            else if (explosiontype < 90)
                explodesfar = true;
            else
            {
                explodesclose = true;
                explodesfar = true;
            }

            suicidebombingtriggersensitivity = fightscene.GetRandom() * 2;


            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, color4,
                3, 7, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), color3, shadow, this);
            loottype = 4;
            snipetendancy = 100;

            StrikeDefense = 40;
        }

        /// <summary>
        /// Boss variant at bodysize 1. It has the sheik family's shared weight of 50 and grab
        /// threshold of 130. It has the most health of the three sheiks, and the only non-zero
        /// ground-stomp chance (10).
        /// </summary>
        public void InitiateHizbolliaGreenSheik()
        {

            bodysize = 1;
            name = "Green Sheik";
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, Color.White, (int)body_position.X, (int)body_position.Y, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
            loottype = 4;
            maxhealth = 95;
            kodamagelimit = 10;
            groundshakingstomp_probability = 10;
            attack_jumpkick = 30;
            weight = 50;
            strengthrequiredtograb = 130;
        }

        /// <summary>
        /// Same sheik appearance, with a jump-kick value of 40 in place of 30. Its maxhealth of 50
        /// is the lowest of the sheiks, and the stomp is disabled by setting the probability to 0.
        /// </summary>
        public void InitiateHizbolliaWhiteSheik()
        {

            bodysize = 1;
            name = "White Sheik";
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, Color.White, (int)body_position.X, (int)body_position.Y, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
            loottype = 4;
            maxhealth = 50;
            kodamagelimit = 10;
            groundshakingstomp_probability = 0;
            attack_jumpkick = 40;
            weight = 50;
            strengthrequiredtograb = 130;
        }
        /// <summary>
        /// Matches the white sheik in every field except maxhealth, which is raised to 70.
        /// </summary>
        public void InitiateHizbolliaZombieSheik()
        {

            bodysize = 1;
            name = "Zombie Sheik";
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, Color.White, (int)body_position.X, (int)body_position.Y, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
            loottype = 4;
            maxhealth = 70;
            kodamagelimit = 10;
            groundshakingstomp_probability = 0;
            attack_jumpkick = 40;
            weight = 50;
            strengthrequiredtograb = 130;
        }
        /// <summary>
        /// Large boss at bodysize 4. It uses fixed head (17) and body (3, 90) indices, and only the
        /// legs are random.
        /// </summary>
        public void InitiateHizbolliaDoomHam()
        {
            name = "Doom Ham";
            bodysize = 4;

            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            // bodysize is assigned 4 again here. It is the value at this point that the
            // PersonAnimation constructor receives.
            bodysize = 4;
            fightAnimation = new PersonAnimation(bodysize,
                2, 17, Color.White,
                3, 2, Color.White,
                3, 90, Color.White,
                0, Global.AnimationManager.GetRandomLegs(Type), Color.DarkKhaki, shadow, this);

            loottype = 4;
            maxhealth = 100;
            kodamagelimit = 100;
            strengthrequiredtograb = 50;
            weight = 50;
            Strength = 20;
            // With picksupobjects at 0, this boss does not take the negative value the later
            // bosses use.
            picksupobjects = 0;

            // BodyColor2 is written on the animation object itself, so this line must come after
            // fightAnimation is constructed.
            fightAnimation.BodyColor2 = Color.Black;

            groundshakingstomp_probability = 50;
            grab_probabilty = 90;
            // senseTime starts at MaxHurtTime, so whatever that value currently is becomes the
            // initial sense delay.
            senseTime = MaxHurtTime;

            RunSpeed = 80f;
            WalkSpeed = 35f;
            CounterAttack = 10;
            givesexperience = 80;
            // overridebossmultiplier is set along with a fixed givesexperience of 80, and the
            // other late bosses in this group repeat the same pair.
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            fightAnimation.HeadDrawOffset = new Vector2(0, -5);

        }

        /// <summary>
        /// Boss at bodysize 1 with fixed body (3, 90) and legs (29). It has high defences, spin
        /// kicks enabled, and both jump and flash kicks at 70.
        /// </summary>
        public void InitiateHizbolliaTrannyAli()
        {
            Color color1 = new Color(19, 17, 14);
            Color color4 = new Color(119, 57, 16);
            Color color5 = new Color(163, 113, 44);

            bodysize = 1;
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                1, Global.AnimationManager.GetRandomHead(Type), Color.White,
                3, 1, Color.White,
                3, 90, Color.Tan,
                0, 29, Color.White, shadow, this);
            Strength = 30;
            CounterAttack = 34;
            StrikeDefense = 32;
            kodamagelimit = 19;
            JumpKickDefense = 30;
            maxhealth = 150;
            name = "Tranny Ali";
            attack_jumpkick = 70;
            attack_flashkick = 70;
            spinkicks = true;
            StompDefense = 90;
            ProjectileDefense = 80;
            KnockBackOpponent = 50;
            ChanceOfCombo = 50;
            ProjectileKnockBack = 33;
            weight = 26;
            givesexperience = 80;
            Escapability = 15;
            // Like the following boss, picksupobjects is set to -10, a negative value in contrast
            // to the 0 used by the boss above.
            picksupobjects = -10;
            strengthrequiredtograb = 150;
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;

        }
        /// <summary>
        /// Boss at bodysize 4 with fixed head 16, flesh (3, 2), body (3, 4) and legs 18, and the
        /// legs are tinted near-black. Its knockout limit of 99 makes it very hard to knock down.
        /// </summary>
        public void InitiateHizbolliaHasanNasrallah()
        {
            Color color1 = new Color(8, 8, 8);
            Color color4 = new Color(119, 57, 16);
            Color color5 = new Color(163, 113, 44);

            bodysize = 4;
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                2, 16, Color.White,
                3, 2, Color.White,
                3, 4, Color.White,
                0, 18, color1, shadow, this);
            Strength = 40;
            CounterAttack = 24;
            StrikeDefense = 52;
            kodamagelimit = 99;
            JumpKickDefense = 30;
            maxhealth = 160;
            name = "Hassan";
            attack_jumpkick = 70;
            StompDefense = 90;
            ProjectileDefense = 80;
            KnockBackOpponent = 50;
            ChanceOfCombo = 50;
            ProjectileKnockBack = 33;
            weight = 26;
            givesexperience = 80;
            Escapability = 15;
            picksupobjects = -10;
            strengthrequiredtograb = 150;
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;

            // callingscorpions gives this boss a scorpion-summoning value of 50. Among the bosses
            // in this group, only this one sets that field.
            callingscorpions = 50;

        }
        /// <summary>
        /// Heavy charging boss at bodysize 3 with a draw offset of 4. It replaces the default
        /// knockout, down, stomped, get-up, death, taunt and grab animation ids with its own.
        /// </summary>
        public void InitiateHizbolliaGrandHizbollian()
        {
            Color color1 = new Color(255, 255, 255);
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Grand Hizbollian";
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 2, Global.AnimationManager.GetRandomHead(Type), Color.White,
                (int)skin.X, (int)skin.Y, Color.White, (int)body_position.X, (int)body_position.Y, Color.Yellow,
                1, Global.AnimationManager.GetRandomLegs(Type), color1, shadow, this);
            loottype = 3;
            maxhealth = 250;
            Strength = 28;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            kodamagelimit = 53;
            JumpKickDefense = 75;
            standingjumpchance = 0f;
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
            // chargeAnimation is copied at this moment. A later change to chargeAnimation will not
            // update runanimation.
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            // A RunSpeed of 140 pairs with charge_probability 100 and ChargeRange 8 to make
            // charging this boss's main approach.
            RunSpeed = 140;
            groundshakingstomp_probability = 20;
        }
        /// <summary>
        /// Shares nearly every field with the Grand Hizbollian. The differences are fixed head,
        /// flesh and body indices, green legs, a different taunt pair, an extra life-bar offset and
        /// a raised head.
        /// </summary>
        public void InitiateHizbolliaMullahDoom()
        {
            bodysizedrawoffset = 4;
            bodysize = 3;
            name = "Mullah Doom";
            Vector2 body_position = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skin = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                2, 18, Color.White,
                2, 9, Color.White,
                2, 9, Color.White,
                1, Global.AnimationManager.GetRandomLegs(Type), Color.Green, shadow, this);

            loottype = 3;
            maxhealth = 300;
            // loottype and maxhealth are assigned twice in this block. The later maxhealth of 200
            // is the value that stays.
            loottype = 3;
            lifebaryextraoffset = 2;
            maxhealth = 200;
            Strength = 28;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            kodamagelimit = 53;
            JumpKickDefense = 75;
            standingjumpchance = 0f;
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
            // The head is drawn 5 pixels higher, as on the Doom Ham boss. This has to come after
            // fightAnimation exists.
            fightAnimation.HeadDrawOffset = new Vector2(0, -5);
        }

        /// <summary>
        /// Scales movement, health, knockout limit and strength by one multiplier, and removes
        /// experience rewards. Each product is truncated to an int. For example, maxhealth 20 at
        /// 1.5 gives 30, and 0.9 × 25 gives 22.
        /// </summary>
        public void AdjustToughnessForSurvivalMode(float multiplier)
        {
            givesexperience = 0;
            // The float speeds also pass through an int cast, so fractional speeds are dropped. A
            // RunSpeed of 35 × 1.3 = 45.5 becomes 45.
            RunSpeed = (int)(RunSpeed * multiplier);
            WalkSpeed = (int)(WalkSpeed * multiplier);
            maxhealth = (int)(maxhealth * multiplier);
            // Health is reset to the new maximum instead of scaled, so the person starts this mode
            // at full health.
            health = maxhealth;
            kodamagelimit = (int)(kodamagelimit * multiplier);
            Strength = (int)(Strength * multiplier);
        }

        /// <summary>
        /// Scales toughness for 2, 3 or 4 players. One player, or any count outside 2 to 4, leaves
        /// every stat unchanged.
        /// </summary>
        public void AdjustToughnessForMultiPlayer(int numberofplayers)
        {
            if (numberofplayers == 1) return;

            if (numberofplayers == 2)
            {
                // health is scaled by the same factor as maxhealth instead of being reset, so the
                // current fraction of health is roughly kept. For example, health 15 of 20 becomes
                // 18 of 24.
                maxhealth = (int)(maxhealth * 1.2);
                health = (int)(health * 1.2);
                kodamagelimit = (int)(kodamagelimit * 1.25);
                Strength = (int)(Strength * 1.1);
                JumpKickDefense = (int)(JumpKickDefense * 1.25);
                CounterAttack = (int)(CounterAttack * 1.1);
                // Only the two-player case returns early. The 3 and 4 checks that follow are
                // exclusive anyway, so at most one block runs.
                return;

            }
            if (numberofplayers == 3)
            {
                maxhealth = (int)(maxhealth * 1.4);
                health = (int)(health * 1.4);
                // Each product truncates. For example, a kodamagelimit of 53 × 1.5 = 79.5 becomes
                // 79, and a maxhealth of 250 × 1.4 becomes 350.
                kodamagelimit = (int)(kodamagelimit * 1.5);
                Strength = (int)(Strength * 1.2);
                JumpKickDefense = (int)(JumpKickDefense * 1.5);
                CounterAttack = (int)(CounterAttack * 1.2);

            }
            if (numberofplayers == 4)
            {
                // With four players, health stats go to 1.6 times and knockout limit and jump-kick
                // defence to 1.75 times. Strength and counter-attack go to 1.3 times, the largest
                // step of the three cases.
                maxhealth = (int)(maxhealth * 1.6);
                health = (int)(health * 1.6);
                kodamagelimit = (int)(kodamagelimit * 1.75);
                Strength = (int)(Strength * 1.3);
                JumpKickDefense = (int)(JumpKickDefense * 1.75);
                CounterAttack = (int)(CounterAttack * 1.3);

            }
        }
        #endregion

    }
}
