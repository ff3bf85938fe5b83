/*
 * Turns an already constructed Person into one of many character roles: friendly townsfolk,
 * helpers, trainers and a few scripted figures. Each method builds a new fightAnimation from
 * random head, body, flesh and leg picks that Global.AnimationManager returns for the current
 * Type. It then writes that role's stats, animation ids, name and flags onto fields declared
 * elsewhere in the partial class. Some roles pick colors from legColors, bodyColors and
 * fleshColors by folding fightscene.GetRandom() rolls into each array's index range, and some
 * spawn a held object through fightscene.AddObject. Every method reads bodysize, shadow, Type and
 * fightscene, and the spawning ones also read position, so these must be set before the call; any
 * field a method does not write keeps its earlier value.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
    //------------------------------
    internal partial class Person
    {
        //--------------------------
        private void InitiateConstructionWorker()
        {
            // Sets up a worker with random leg and body colors and random loot; a further roll
            // below 25 arms it with one of three objects and switches it to armed animations and
            // stats.
            int randomcolor;
            // Stays White; it goes into the third color slot of PersonAnimation, where most other
            // roles pass White or a fixed color.
            Color hardhatcolor = Color.White;

            // The loop subtracts 10 until the value is 9 or less, so a non-negative roll ends in
            // 0..9 and matches roll % 10, which keeps the legColors index in range; e.g. 47 → 37 →
            // 27 → 17 → 7.
            randomcolor = fightscene.GetRandom();
            while (randomcolor > 9) randomcolor -= 10;
            Color legcolor = legColors[randomcolor];

            // The same folding with 20 keeps the bodyColors index within 0..19; e.g. 47 → 27 → 7,
            // and 35 → 15.
            randomcolor = fightscene.GetRandom();
            while (randomcolor > 19) randomcolor -= 20;
            Color bodycolor = bodyColors[randomcolor];

            // Each returned Vector2 carries two shape ids in X and Y, which are truncated to int
            // when passed to the PersonAnimation constructor below.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);

            // Builds a new animation and assigns it to fightAnimation, replacing any earlier one;
            // this is passed as the last argument, and bodysize and shadow are read at this point.
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            hardhatcolor ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , bodycolor ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            legcolor , shadow , this );
            // Loot folds by 5 rather than by 6: any roll above 5 ends in 1..5 (23 → 18 → 13 → 8 →
            // 3, and 10 → 5), while a roll of 0..5 is kept as is, so 0 comes only from a roll of
            // exactly 0.
            loottype = fightscene.GetRandom();
            while( loottype > 5 ) loottype -= 5;

            // Base values for an unarmed worker; maxhealth is raised further down if the arming
            // roll succeeds.
            Strength = 30;

            strengthrequiredtograb = 17;

            maxhealth = 45;

            // Rolls of 25 or more leave the worker unarmed, with its existing animations and 45
            // health.
            int chance = fightscene.GetRandom();
            if( chance < 25 )
            {
                // A second, independent roll picks the object id: below 33 gives 9, 33 to 65 gives
                // 10, and 66 or more gives 11; e.g. a roll of 50 spawns object 10.
                int weapontype = fightscene.GetRandom();
                // Spawns the object at the current position with this as the last argument, so
                // position must already be set when this method runs.
                if( weapontype < 33 ) fightscene.AddObject( position , 9 , null , this );
                else if( weapontype < 66 ) fightscene.AddObject( position , 10 , null , this );
                else fightscene.AddObject( position , 11 , null , this );

                // An armed worker shares animation 22 for idle and jump and 23 for walk and run,
                // and it also takes a shorter sense time and a lower knockout damage limit.
                isHoldingObject = true;
                idleanimation = 22;
                walkanimation = 23;
                runanimation = 23;
                jumpanimation = 22;
                maxsenseTime = 0.75f;
                kodamagelimit = 11;

                // An armed worker ends up with 45 + 8 = 53 health.
                maxhealth = maxhealth + 8;
            }
        }
        //--------------------------
        public void InitiateLabTech()
        {
            // Uses fixed colors only, with Green in the third color slot, so no random rolls are
            // taken; the role is non-hostile, never shows a life bar, and has spin kicks with
            // jump-kick and spin-dash values of 10 and 20.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.Green ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White , 
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );
            name = "Technician";
            // Fixed loot type 3, where the randomized roles fold a roll into 0..5.
            loottype = 3;
            CounterAttack = 10;
            spinkicks = true;
            attack_jumpkick = 10;
            attack_spindash = 20;
            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateEvilPageantContestant()
        {
            // The most complete profile in this file: it writes every animation id, speed,
            // defense, attack and behavior field it relies on, so it does not depend on values
            // left by earlier setup for any of them.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White , 
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );
            // Idle, default idle and hold idle all use animation 0, so holding an object does not
            // change the idle pose; both taunt slots use the same animation 72.
            isWoman = true;
            idleanimation = 0;
            defaultidleanimation = 0;
            holdidleanimation = 0;
            pointanimation = 40;
            tauntanimation1 = 72;
            tauntanimation2 = 72;
            walkanimation = 1;
            runanimation = 19;
            jumpanimation = 14;
            // Separate ids for hurt, knockout, knockout-to-death, dead, charge, grab, stomped,
            // get-up, down and counter get-up, each written explicitly.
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
            // Run and dash attack speed are both 150, and walking is slower at 55.
            RunSpeed = 150;
            WalkSpeed = 55;
            dashattackspeed = 150;
            maxsenseTime = 1;
            maxsenseTime2 = 5;
            maxescapeholdTime = 0.25f;
            // 300 health combined with a knockout damage limit of 100.
            maxhealth = 300;
            givesexperience = 100;
            kodamagelimit = 100;
            name = "Miss Chaos";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 5;
            standingjumpchance = 40;
            // Defense is set separately for each attack kind: stomps 90, bee 70 and the others 50;
            // ProjectileKnockBack 0 is written alongside them.
            JumpKickDefense = 50;
            DashDefense = 50;
            BeeDefense = 70;
            StrikeDefense = 50;
            StompDefense = 90;
            ProjectileDefense = 50;
            ProjectileKnockBack = 0;
            // Knockback given to opponents, followed by charge range and strength both zeroed.
            knockbackopponent = 80;
            ChargeRange = 0;
            ChargeStrength = 0;
            CounterAttack = 15;
            wigglestoescape = 20;
            Strength = 25;
            ChanceOfCombo = 50;
            throwscocktails = false;
            spinkicks = true;
            // Jump kick, spin dash and flash kick all get 80, while suicide bombing and the three
            // huge grab values get -100 rather than the 0 used for the probability fields further
            // down.
            attack_jumpkick = 80;
            attack_spindash = 80;
            attack_flashkick = 80;
            suicidebombing = -100;
            suicidebombingtriggersensitivity = 50;
            explodesfar = false;
            explodesclose = false;
            // Summoning, gun, animal-control and special-grab options are all set to 0 or false so
            // this role cannot inherit them from earlier setup.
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
            // Weight 5 and snipe tendency 0 complete the profile.
            weight = 5;
            snipetendancy = 0;
        }
        //--------------------------
        public void InitiateDojoMaster()
        {
            // Body and legs share clothingcolor, built from RGB 224, 89, 0, while skin and the
            // third color slot stay White.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            Color clothingcolor = new Color(224 , 89 , 0 );
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) , 
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , clothingcolor ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            clothingcolor , shadow , this );

            // Loot type 5 and low counter-attack and strike-defense values of 2.
            loottype = 5;

            CounterAttack = 2;
            StrikeDefense = 2;

            kodamagelimit = 50;

            weight = 10;

            JumpKickDefense = 20;

            Strength = 5;

            // Health is set to 9999, while the knockout damage limit stays at 50.
            maxhealth = 9999;

            name = "Dojo Master";

            attack_jumpkick = 10;

            // The chance that fruit drops before death is 10; attack_jumpkick is also 10.
            dropfruitbeforedeathchance = 10;

            // Both taunt lines are assigned here, replacing any taunt text written earlier.
            tauntdialog1 = "";
            tauntdialog2 = "";
        }
        //--------------------------
        public void InitiateTrainer1()
        {
            // Same stats as the second trainer below (loot 5, defenses, knockout limit 6, 9999
            // health); the differences are DarkRed legs and attack_jumpkick in place of
            // attack_flashkick.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.DarkRed , shadow , this );

            loottype = 5;

            CounterAttack = 2;
            StrikeDefense = 2;

            kodamagelimit = 6;

            JumpKickDefense = 20;

            maxhealth = 9999;

            name = "Badger";

            attack_jumpkick = 10;

        }
        //--------------------------
        public void InitiateTrainer2()
        {
            // Matches the first trainer except for Yellow legs and a flash kick of 10 instead of a
            // jump kick.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White , 
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.Yellow , shadow , this );

            loottype = 5;

            CounterAttack = 2;
            StrikeDefense = 2;

            kodamagelimit = 6;

            JumpKickDefense = 20;

            maxhealth = 9999;

            name = "Shark";

            attack_flashkick = 10;

        }
        //--------------------------
        public void InitiateFriendlyRiotCop()
        {
            // A non-hostile riot cop that spawns object 27 and holds it; its walk speed, defense,
            // health and knockdown values are set after the object is added.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );
            // idleanimation and maxsenseTime are written again further down, so the values left
            // after the method are idle 22 and a sense time of 0.75.
            idleanimation = 22;
            loottype = 3;
            maxsenseTime = 0.5f;
            WalkSpeed = 50;
            // Spawns object 27 at position with this as the last argument, so position must be set
            // before the call.
            fightscene.AddObject( position , 27 , null , this );

            isHoldingObject = true;
            idleanimation = 22;
            walkanimation = 23;
            // Run uses animation 19, unlike the armed worker, which runs with 23.
            runanimation = 19;
            jumpanimation = 22;

            // A jump-kick defense of 90 against a strike defense of 10 makes jump kicks the most
            // resisted attack for this role.
            JumpKickDefense = 90;

            maxhealth = 40;

            kodamagelimit = 9;

            // maxknockdowns is capped at 5, with a knockout damage limit of 9 and 40 health.
            maxknockdowns = 5;

            maxsenseTime = 0.75f;

            StrikeDefense = 10;
            CounterAttack = 5;

            // isRiotCop is set together with isEnemy = false, so this riot cop is flagged as
            // non-hostile.
            isRiotCop = true;

            isEnemy = false;
        }
        //--------------------------
        public void InitiateCivilian()
        {
            // Makes three independent rolls for skin, leg and body color, each folded into its own
            // array range.
            name = "Bystander";
            int randomcolor = fightscene.GetRandom();
            while( randomcolor > 9 ) randomcolor -= 10;
            // Folding by 10 keeps the fleshColors index within 0..9 for non-negative rolls; e.g.
            // 62 → 2.
            Color skincolor = fleshColors[randomcolor];

            randomcolor = fightscene.GetRandom();
            while( randomcolor > 9 ) randomcolor -= 10;
            Color legcolor = legColors[randomcolor];

            randomcolor = fightscene.GetRandom();
            while( randomcolor > 19 ) randomcolor -= 20;
            Color bodycolor = bodyColors[randomcolor];

            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            // The rolled skincolor fills both the first and the third color slots, so both
            // skin-colored parts match.
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            skincolor , (int)skinshapeid.X , (int)skinshapeid.Y ,
            skincolor ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , bodycolor ,
			0 , Global.AnimationManager.GetRandomLegs(Type) ,
			legcolor , shadow , this );

			// Same loot folding as the worker: 23 → 3, 10 → 5, and a roll of 0..5 is kept.
			loottype = fightscene.GetRandom();
			while( loottype > 5 ) loottype -= 5;


            // Talk animation 64, shared with the doctor and mutant roles below.
            talkanimation = 64;
            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateDoctor()
        {
            // Fixed colors with Teal body and legs and no random rolls; a non-hostile talker with
            // talk animation 64 and no life bar.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White , 
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.Teal ,
			0 , Global.AnimationManager.GetRandomLegs(Type) ,
			Color.Teal , shadow , this );

			talkanimation = 64;
			isEnemy = false;
            NeverShowLifeBar = true;
            name = "Doctor";
        }
        //--------------------------
        public void InitiateMutant()
        {
            // Skin is fixed to Turquoise for both skin slots, while legs and body use the same
            // folded random picks as the civilian.
            name = "Worker";
            Color skincolor = Color.Turquoise;

            int randomcolor = fightscene.GetRandom();
            while( randomcolor > 9 ) randomcolor -= 10;
            Color legcolor = legColors[randomcolor];

            randomcolor = fightscene.GetRandom();
            while( randomcolor > 19 ) randomcolor -= 20;
            Color bodycolor = bodyColors[randomcolor];

            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            skincolor , (int)skinshapeid.X , (int)skinshapeid.Y ,
            skincolor , 
            (int)bodyshapeid.X , (int)bodyshapeid.Y , bodycolor ,
			0 , Global.AnimationManager.GetRandomLegs(Type) ,
			legcolor , shadow , this );

			// Loot folds by 5 as in the other randomized roles, e.g. 14 → 9 → 4.
			loottype = fightscene.GetRandom();
			while( loottype > 5 ) loottype -= 5;

			talkanimation = 64;
            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateWhiteHelmetRiotCop()
        {
            // Mirrors the friendly riot cop, spawning and holding object 27, but with talk
            // animation 22, 15 health, a knockout limit of 8, a strike defense of 3 and a display
            // name.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );
            // As in the friendly riot cop, idle and sense time are set again below, leaving 22 and
            // 0.75 in effect.
            idleanimation = 22;
            loottype = 3;
            maxsenseTime = 0.5f;
            WalkSpeed = 50;
            // Requires position to be set, since the held object is placed there.
            fightscene.AddObject( position , 27 , null , this );

            isHoldingObject = true;
            idleanimation = 22;
            talkanimation = 22;
            walkanimation = 23;
            runanimation = 19;
            jumpanimation = 22;

            JumpKickDefense = 90;

            // Health 15 is much lower than the friendly riot cop's 40, while the knockdown cap
            // stays at 5.
            maxhealth = 15;

            kodamagelimit = 8;

            maxknockdowns = 5;

            maxsenseTime = 0.75f;

            StrikeDefense = 3;
            CounterAttack = 5;

            isRiotCop = true;

            isEnemy = false;

            name = "Riot Cop";
        }
        //--------------------------
        public void InitiateFriendlyCultist()
        {
            // All-white base colors, with altbodyblack and altlegsblack set; talk animation 0
            // reuses an idle-type id.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );

            loottype = 5;

            altbodyblack = true;
            altlegsblack = true;

            name = "Cultist";
            talkanimation = 0;

            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateSignCarryingCultist1()
        {
            // Identical to the other two sign-carrying setups except for the spawned object id:
            // 169 here, 172 and 173 in the next two.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );

            loottype = 5;

            // The alternate black body and legs flags match the plain cultist.
            altbodyblack = true;
            altlegsblack = true;

            // Spawns the sign object at position; isHoldingObject and the sign animations are set
            // right after.
            fightscene.AddObject( position , 169 , null , this );

            isHoldingObject = true;
            // Idle and jump use 57, walk and run use 58, and talk uses 61.
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            talkanimation = 61;

            maxsenseTime2 = 3;

            kodamagelimit = 20;

            // 500 health with Strength 1 and a knockout limit of 20.
            maxhealth = 500;

            Strength = 1;

            // Marked as an enemy but also docile and not solid.
            isDocile = true;
            isEnemy = true;
            isSolid = false;
        }
        //--------------------------
        public void InitiateSignCarryingCultist2()
        {
            // Same setup as the first sign carrier, differing only in spawning object 172.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );

            loottype = 5;

            altbodyblack = true;
            altlegsblack = true;

            // Only this id differs from the other two sign-carrier methods.
            fightscene.AddObject( position , 172 , null , this );

            isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            talkanimation = 61;

            maxsenseTime2 = 3;

            kodamagelimit = 20;

            maxhealth = 500;

            Strength = 1;

            isDocile = true;
            isEnemy = true;
            isSolid = false;
        }
        //--------------------------
        public void InitiateSignCarryingCultist3()
        {
            // Same setup as the first sign carrier, differing only in spawning object 173.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White ,
            (int)bodyshapeid.X , (int)bodyshapeid.Y , Color.White ,
            0 , Global.AnimationManager.GetRandomLegs(Type) ,
            Color.White , shadow , this );

            loottype = 5;

            altbodyblack = true;
            altlegsblack = true;

            // Only this id differs from the other two sign-carrier methods.
            fightscene.AddObject( position , 173 , null , this );

            isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            talkanimation = 61;

            maxsenseTime2 = 3;

            kodamagelimit = 20;

            maxhealth = 500;

            Strength = 1;

            isDocile = true;
            isEnemy = true;
            isSolid = false;
        }
        //--------------------------
        public void InitiateFriendlyNurseKungFu()
        {
            // skincolor holds DeepPink but goes into the body and leg slots; both skin slots
            // receive White.
            Color skincolor = Color.DeepPink;
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            Color.White , (int)skinshapeid.X , (int)skinshapeid.Y ,
            Color.White , 
            (int)bodyshapeid.X , (int)bodyshapeid.Y , skincolor ,
			0 , Global.AnimationManager.GetRandomLegs(Type) ,
            skincolor , shadow , this );

            // Loot 4, low defense values, knockout limit 6, and jump kick and flash kick both 10.
            loottype = 4;

            CounterAttack = 5;
            StrikeDefense = 2;

            kodamagelimit = 6;

            JumpKickDefense = 20;

            // 290 health, the highest among the non-hostile roles here.
            maxhealth = 290;

            isWoman = true;

            attack_jumpkick = 10;
            attack_flashkick = 10;

            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateNakedCivilian()
        {
            // One folded roll picks a single flesh color, which then fills all four color slots.
            int randomcolor = fightscene.GetRandom();
            while( randomcolor > 9 ) randomcolor -= 10;
            Color skincolor = fleshColors[randomcolor];

            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);            
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize , 0 , Global.AnimationManager.GetRandomHead(Type) ,
            skincolor , (int)skinshapeid.X , (int)skinshapeid.Y ,
            skincolor , 
            (int)bodyshapeid.X , (int)bodyshapeid.Y , skincolor ,
			0 , Global.AnimationManager.GetRandomLegs(Type) ,
			skincolor , shadow , this );
            name = "Some Naked Guy";

            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateBillGildan()
        {
            // A fixed-color non-hostile role with loot 4, 50 health and no life bar; many of the
            // following methods use this same template with different colors and head offsets.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type),
            Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
            Color.White,
            (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.White,
            0, Global.AnimationManager.GetRandomLegs(Type),
            Color.White, shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Bill Gildan";
            isEnemy = false;
            NeverShowLifeBar = true;

            // Must come after the constructor call above, because that call replaces
            // fightAnimation; an offset set earlier would stay on the old object. Shifts head
            // drawing by -2 on Y.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }

        //--------------------------
        public void InitiateTareanJones()
        {
            // Same template with a dark gray leg color built from RGB 32, 32, 32.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type),
            Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
            Color.White,
            (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.White,
            0, Global.AnimationManager.GetRandomLegs(Type),
            new Color( 32 , 32 , 32 ), shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Corvin Marsh";
            isEnemy = false;
            NeverShowLifeBar = true;

            // The head offset is -3 on Y rather than -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);
        }
        //--------------------------
        public void InitiateWinterKewl()
        {
            // Royal blue body and dark blue legs, with the same loot, health and no-life-bar
            // settings.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.RoyalBlue,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.DarkBlue, shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Frostbyte";
            isEnemy = false;
            NeverShowLifeBar = true;

            // Set after construction, with a Y offset of -3.
            fightAnimation.HeadDrawOffset = new Vector2(0, -3);
        }
        //--------------------------
        public void InitiateStenBaples()
        {
            // All white except Gray legs.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.White ,
                0, Global.AnimationManager.GetRandomLegs(Type), 
                Color.Gray, shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Sten Baples";
            isEnemy = false;
            NeverShowLifeBar = true;

            // Set after construction, with a Y offset of -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }
        //--------------------------
        public void InitiateCathy()
        {
            // Hot pink body, black legs, 60 health and Strength 1; no head offset is applied.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);

            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.HotPink,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.Black, shadow, this);

            loottype = 4;
            maxhealth = 60;
            Strength = 1;

            name = "Old Spinster";

            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //---------------------------
        public void InitiatePhil()
        {
            // Light green body and light blue legs.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.LightGreen,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.LightBlue, shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Professor Phil";
            isEnemy = false;
            NeverShowLifeBar = true;


            // Set after construction, with a Y offset of -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }
        //---------------------------
        public void InitiateLauraKate()
        {
            // Same colors as the hot pink role above, but with 50 health, no Strength value and no
            // head offset.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.HotPink,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.Black, shadow, this);

            loottype = 4;
            maxhealth = 50;
            name = "Mira Dale";

            isEnemy = false;
            NeverShowLifeBar = true;
        }
        //--------------------------
        public void InitiateOrderlyKarate()
        {
            // Teal body and legs; unlike most roles here, this one and the three that follow do
            // not set NeverShowLifeBar.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.Teal,
                0, Global.AnimationManager.GetRandomLegs(Type), 
                Color.Teal, shadow, this);
            loottype = 4;
            maxhealth = 50;
            isEnemy = false;

            // Set after construction, with a Y offset of -2; the name is assigned last.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);

            name = "Orderly Karate";
        }
        //--------------------------
        public void InitiateBenjaminSpanklin()
        {
            // Khaki body and dark red legs, loot 4, 50 health, non-hostile, and NeverShowLifeBar
            // left unset.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.Khaki,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.DarkRed, shadow, this);
            loottype = 4;
            maxhealth = 50;
            name = "Benjamin Spanklin";
            isEnemy = false;

            // Set after construction, with a Y offset of -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }

        //---------------------------
        public void InitiateGlassPuncher()
        {
            // Gray body and blue legs, loot 4, 50 health, non-hostile, and NeverShowLifeBar left
            // unset.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.Gray,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.Blue, shadow, this);

            loottype = 4;
            maxhealth = 50;
            name = "Glass Puncher";

            isEnemy = false;

            // Set after construction, with a Y offset of -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }
        //--------------------------
        public void InitiateCarThrower()
        {
            // Olive body and light blue legs, loot 4, 50 health, non-hostile, and NeverShowLifeBar
            // left unset.
            Vector2 bodyshapeid = Global.AnimationManager.GetRandomBody(Type);
            Vector2 skinshapeid = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize,
                0, Global.AnimationManager.GetRandomHead(Type),
                Color.White, (int)skinshapeid.X, (int)skinshapeid.Y,
                Color.White,
                (int)bodyshapeid.X, (int)bodyshapeid.Y, Color.Olive,
                0, Global.AnimationManager.GetRandomLegs(Type),
                Color.LightBlue, shadow, this);

            loottype = 4;
            maxhealth = 50;
            name = "Car Thrower";

            isEnemy = false;

            // Set after construction, with a Y offset of -2.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }
    }
}
