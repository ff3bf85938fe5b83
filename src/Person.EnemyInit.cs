using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TaskForce
{
    // This class holds a mixture of non-boss and boss person definitions, which are represented by the "Person" class.
    
    partial class Person
    {
        /// <summary>
        /// Initiates a large, angry nazi boss with no hair.
        /// </summary>
        public void InitiateNaziBoss()
        {
            
            // Set bodysize before the animation is built, because the PersonAnimation constructor
            // reads it. Changing it afterwards would not resize the parts that were already
            // created.
            bodysize = 1;
            // The regional flag picks both the head/torso numbers passed to PersonAnimation and
            // the displayed name. Keep the two branches in step when you add fields.
            if (Global.GERMANVERSION)
            {
                //torsotype 1 is fat with black, sheriff belt and bright red shirt
                fightAnimation = new PersonAnimation(bodysize, 1, 45, Color.White, 0, 23, Color.White, 1, 30, Color.White, 0, 19, Color.DarkKhaki, shadow, this);   
                name = "Obese Racist";
            
            }
            else
            {
                fightAnimation = new PersonAnimation(bodysize, 1, 10, Color.White, 0, 23, Color.White, 0, 20, Color.White, 0, 19, Color.DarkKhaki, shadow, this); 
                name = "Obese Nazi";
            }

            // This field overrides the fields set by the shared defaults. Loot type 4 here is
            // paired with dropfruitbeforedeathchance further down.
            loottype = 4; //throws fruits
            maxhealth = 200; 
            kodamagelimit = 100;
            strengthrequiredtograb = 50; ;
            weight = 50;
            Strength = 40;
            // This can only run after fightAnimation has been assigned in one of the branches
            // above. Moving it higher would dereference a null or stale animation.
            fightAnimation.BodyColor2 = Color.Black;
            //overwrites the defaults
            
            groundshakingstomp_probability = 50;
            grab_probabilty = 70;
            // senseTime/maxsenseTime and senseTime2/maxsenseTime2 come in pairs, and each start
            // value sits within its max (1 ≤ 2, 2 ≤ 4). Keep that relation if you tune them.
            senseTime = 1f;
            maxsenseTime = 2f;
            senseTime2 = 2f;
            maxsenseTime2 = 4f;

            RunSpeed = 150;
            WalkSpeed = 50;

            // The default and current walk animations are set together, so anything that resets to
            // defaultwalkanimation returns to the same clip, 114.
            defaultwalkanimation = 114;
            walkanimation = 114;

            StrikeDefense = 50;
            CounterAttack = 50;
            ProjectileDefense = 55;
            ProjectileKnockBack = 50;
            givesexperience = 80;
            // With this set, the experience and stats above are used as given and not scaled by
            // the boss multiplier.
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            ChargeRange = 12;
            throwsgrenades = true;

        }

        /// <summary>
        /// Initiates a quick and vulnerable Skinhead.
        /// </summary>
        public void InitiateSkinhead()
        {
            JumpKickDefense = 10;
            WalkSpeed = 30;
            
            StrikeDefense = 60;
            snipetendancy = 100;
            // Only non-boss skinheads may start out holding a drink. A boss skinhead always fights
            // empty-handed.
            if (!isBoss)
            {



                // The first roll gives a 25-in-range chance of carrying an item. The second roll
                // picks which item, in roughly equal thirds.
                int r = fightscene.GetRandom();
                if (r < 25)
                {
                    //decide if item should be
                    //9 beer bottle, 10 beer mug, 11 wine bottle
                    r = fightscene.GetRandom();
                    // Item ids 9, 10 and 11 are the beer bottle, beer mug and wine bottle from the
                    // comment above. Passing this person as the last argument makes the new object
                    // held by him.
                    if (r < 33)
                        fightscene.AddObject(position, 9, null, this);
                    else if (r < 66)
                        fightscene.AddObject(position, 10, null, this);
                    else
                        fightscene.AddObject(position, 11, null, this);
                    // This flag must agree with the object just attached. The item animations
                    // below assume he has something in hand.
                    isHoldingObject = true;

                    //set walk up to.. with flask animation
                    idleanimation = 22;
                    // Walking and running share clip 23. Idle and jump share clip 22, so airborne
                    // frames keep showing the held item.
                    walkanimation = 23;
                    runanimation = 23;
                    jumpanimation = 22;

                    //make him more likely to use them:
                    //makes sense, if they're holding a flask they can't beat people up....
                    maxsenseTime = 0.75f;
                    // A holder gets very low KO and health thresholds (11 and 33). That makes him
                    // easy to drop, which balances the faster attack timer set just above.
                    kodamagelimit = 11;
                    maxhealth = 33;
                }
            }
            // The value is folded down by repeated subtraction of 8. For example, 19 becomes 11
            // and then 3. The result is used as an index into SkinheadLegColors, so that array
            // must cover every value this loop can leave.
            int skincolor = fightscene.GetRandom();
            //havign odd pants is legend, but lets restrict it to particular skin colors only:
            while (skincolor > 8)
                skincolor -= 8;

            // The leg colour comes from the folded value, so only the few allowed skin indexes map
            // to the odd trouser colours.
            Color legcolor = SkinheadLegColors[skincolor];
            

            // Each GetRandom* call returns a Vector2 whose X and Y are cast to int and passed as a
            // type/variant pair.
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // The argument order is bodysize, head group, head, colour, flesh pair, colour, torso
            // pair, colour, leg group, legs, leg colour, shadow, owner. Every Initiate method
            // below uses the same layout.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), legcolor, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop

            loottype = fightscene.GetRandom();
            // This folds the roll into the loot range by subtracting 5. For example, 13 becomes 8
            // and then 3. A roll of 0 is left as 0, which means no loot.
            while (loottype > 5)
                loottype -= 5;

            // Roughly a quarter of skinheads get a small jump-kick chance of 10 on top of their
            // other settings.
            if (fightscene.GetRandom() > 75)
            {
                attack_jumpkick = 10;
            }

        }

        /// <summary>
        /// Initiates a KKK member
        /// </summary>
        public void InitiateKKKMember()
        {
            // This uses the same randomised body build as the skinhead, but with a fixed white leg
            // colour.
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 5;  

            //KKK are better at counter attacking than skinheads
            CounterAttack = 30;
            // Spin kicks plus a high attack_jumpkick (80) make this foe favour airborne attacks
            // over the skinhead's.
            spinkicks = true;

            JumpKickDefense = 50;
            attack_jumpkick = 80;

            Strength = 20;
        }

        /// <summary>
        /// Initiates an "Elegant looking sir", which is just an eagle in a hat.
        /// </summary>
        public void InitiateKidnapperInSuit()
        {
            // The body parts must be built before the gun is attached below, because the held-gun
            // animations assume the current fightAnimation.
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);


            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 4;

            CounterAttack = 5;
            // likesguns at 100 together with the gun object 91 attached right after means he
            // always starts armed.
            likesguns = 100;
            //Guns are stored at 91
            fightscene.AddObject(position, 91, null, this);
            // The holding flag is set right after AddObject so that the held-state animations
            // assigned next line up with an actual object.
            isHoldingObject = true;

            //set walk up to.. with flask animation
            idleanimation = 78;
            // Clips 78–81 are the armed versions. Idle and jump share 78.
            walkanimation = 79;
            runanimation = 81;
            jumpanimation = 78;

            //make him more likely to use them:
            //makes sense, if they're holding a flask they can't beat people up....
            kodamagelimit = 175;
            snipetendancy = 100;
            // Both dash and jump-kick defence are zero, so he has no defence against those moves
            // while holding the gun.
            DashDefense = 0;
            JumpKickDefense = 0;

        }

        /// <summary>
        /// Initiates a masked man in a suit.
        /// </summary>
        public void InitiateMaskedManInSuit()
        {
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);


            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 4;

            CounterAttack = 5;
            // The gun preference is set, but no gun object is added here, unlike the suited
            // kidnapper.
            likesguns = 100;
            name = "Tresspasser";
            
            // Strength 1, KO limit 5 and weight 1 make a throwaway foe that drops quickly and can
            // be grabbed easily.
            Strength = 1;
            kodamagelimit = 5;

            weight = 1;
        }

        /// <summary>
        /// Initiates a big masked man in a suit
        /// </summary>
        public void InitiateGiantMaskedManInSuit()
        {
            // This makes a new Random on each call rather than using fightscene.GetRandom.
            // Next(18) returns 0–17, which indexes the rows of bigheadPaths.
            Random r = new Random();
            int which = r.Next(18);

            bodysize = 1;
            // This reads column 1 of the chosen bigheadPaths row, so that array must have at least
            // 18 rows and 2 columns.
            name = bigheadPaths[which, 1];

            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // Head group 1 together with bodysize 1 selects the larger head set.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/ 1, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);


            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 4;

            CounterAttack = 35;
            Strength = 5;
            name = "Pronk";
            maxhealth = 25;
            // KnockBackOpponent 50 lets his hits push the player back despite his low Strength.
            KnockBackOpponent = 50;
            attack_jumpkick = 10;
            strengthrequiredtograb = 10;
            weight = 10;

            kodamagelimit = 10;
        }

        /// <summary>
        /// Initiates an industrial strength butcher
        /// </summary>
        public void InitiateIndustrialButcher()
        {
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // The flesh colour is tinted royal blue instead of white, which gives this butcher his
            // look. Both secondary colours are blackened below.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.RoyalBlue, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);


            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 5;
            // The secondary colours can only be set once fightAnimation exists, so these lines
            // must stay after the constructor.
            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;

            attack_jumpkick = 50;
            
            StrikeDefense = 12;
            kodamagelimit = 12;
            JumpKickDefense = 55;
            maxhealth = 77;
            attack_spindash = 60;
        }

        /// <summary>
        /// Initiates a large, yellow Butcher
        /// </summary>
        public void InitiateGiantButcher()
        {
            // bodysize 1 goes with head group 1 in the constructor below. Change both together.
            bodysize = 1;
            

            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // A gold flesh tint marks the giant butcher. The butcher boss uses the same tint, so
            // the two look alike apart from their stats.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/1, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.Gold, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);


            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            // Any property assigned twice in this method keeps its last value, so the later
            // JumpKickDefense line is the one that takes effect.
            Strength = 28;
            CounterAttack = 15;
            JumpKickDefense = 70;          
            attack_jumpkick = 50;

            StrikeDefense = 12;
            kodamagelimit = 22;
            JumpKickDefense = 55;
            maxhealth = 77;
            groundshakingstomp_probability = 50;

            // This assigns the Name property, not the name field used elsewhere in this file.
            Name = "Boof";
        }

        /// <summary>
        /// Initiates the Boss.. The big, yellow butcher
        /// </summary>
        public void InitiateButcherBoss()
        {
            // This is built exactly like the giant butcher, so stat differences alone tell the
            // boss apart.
            bodysize = 1;


            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

           
            fightAnimation = new PersonAnimation(bodysize, /*head type*/1, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.Gold, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);
            
                
            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;           
            // Strength 47, health 250 and a grab threshold of 150 are the boss-level values. Only
            // very strong grabbers can hold him.
            Strength = 47;
            CounterAttack = 15;
            JumpKickDefense = 70;
            attack_jumpkick = 50;
            
            StrikeDefense = 12;                 
            kodamagelimit = 22;
            JumpKickDefense = 55;
            maxhealth = 250;
            groundshakingstomp_probability = 50;
            // This is a float literal, which matches the type the other assignments get by
            // implicit conversion.
            strengthrequiredtograb = 150f;

            Name = "Boof";
            givesexperience = 80;
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Initiates the smelling criminal
        /// </summary>
        public void InitiateSkunkMaster()
        {
            // Folding by 15 keeps r within the range that SkinheadHeadPaths indexes. For example,
            // 40 becomes 25 and then 10. headpath is then taken from that row.
            int r = fightscene.GetRandom();
            while (r > 15)
                r -= 15;
            string headpath = SkinheadHeadPaths[r];

            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // The torso is tinted yellow and the legs light green. Black secondary colours are
            // added below.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.Yellow, 0, Global.AnimationManager.GetRandomLegs(this.Type), Color.LightGreen, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 5;

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;



            attack_jumpkick = 90;
            
            
            

            maxhealth = 200;
            CounterAttack = 25;
            // 99 jump-kick and dash defence make those two moves nearly useless against him.
            JumpKickDefense = 99;
            DashDefense = 99;
            attack_spindash = 80;
            kodamagelimit = 75;
            dashattackspeed = 160;
            
            Strength = 30;

            givesexperience = 80;
            
            strengthrequiredtograb = 50f;
            


            // This flag lets him command the skunk projectiles created just below.
            controlsskunks = true;

            // Six skunk helpers are spawned around him, from 60 px behind to 40 px ahead, each
            // with zero velocity and a 16×16 source rectangle.
            Projectile p = new Projectile(level, fightscene, new Vector2(position.X - 30, position.Y + 10), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16),StrikeMethod.none);
            // Each skunk goes into both his own projectiles list and the scene's list. The scene's
            // list updates and draws it, and his own list lets him control it.
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            p = new Projectile(level, fightscene, new Vector2(position.X - 30, position.Y), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16),StrikeMethod.none);
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            p = new Projectile(level, fightscene, new Vector2(position.X - 60, position.Y + 10), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16),StrikeMethod.none);
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            p = new Projectile(level, fightscene, new Vector2(position.X - 50, position.Y-5), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16),StrikeMethod.none);
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            p = new Projectile(level, fightscene, new Vector2(position.X + 40, position.Y + 5), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            p = new Projectile(level, fightscene, new Vector2(position.X + 10, position.Y), new Vector2(0, 0), 7, ProjectileType.skunk, @"Graphics/Projectiles/crowup", new Rectangle(0, 0, 16, 16), StrikeMethod.none);
            projectiles.Add(p);
            fightscene.Projectiles.Add(p);

            name = "Stink Master";
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }


        /// <summary>
        /// Initiates the big, tall giant. 
        /// </summary>
        public void InitiateTallGiant()
        {

            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, 0, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/0, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3; //tall giants are ultra slow and are a weakling..
            Strength = 8;
            CounterAttack = 4;
            JumpKickDefense = 30;

        }

        /// <summary>
        /// Initiates the huge giant.
        /// </summary>
        public void InitiateHugeGiant()
        {
            //6x Skinheads size!!!!
            bodysize = 3;
            // Every bodysize-3 giant pairs it with draw offset 4, head group 2 and leg group 1.
            // Keep those four values together when you add a giant.
            bodysizedrawoffset = 4;
            name = "Big Psycho";
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.Olive, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), Color.Olive, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 140;
            // MaxPain limits how much pain he can build up before reacting, which gives the big
            // foes stagger resistance.
            MaxPain = 17;
            Strength = 20;
            CounterAttack = 55;
            ChanceOfCombo = 50;
            StrikeDefense = 24;
            kodamagelimit = 46;
            JumpKickDefense = 40;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            // Animation ids 82–85, 92–93, 97 and 101 are the large-body clip set. They have to be
            // replaced together, because the small-body clips do not fit a size-3 body.
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackuptocounteranimation = 101;
            getbackupanimation = 97;
            deadAnimation = 82;
            // collisionsize 2 enlarges the hit area to match the triple-size body.
            collisionsize = 2;
            ProjectileKnockBack = 25;
            // The value exceeds 100, as the existing comment explains, so a knocked-down player
            // stays down longer.
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 1f;
            grabAnimation = 92;
            // attack_hugegrab1 at 100 makes the huge grab his standard grab, and grab_probabilty
            // sets how often he tries it.
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            charge_probability = 10;
            // This is zero here, so the basic giant never grabs a jump-kicking player out of the
            // air.
            grabjumpkicker_probability = 0;
            givesexperience = 100;
        }

        /// <summary>
        /// Initiates the Huge Construction Site Boss
        /// </summary>
        public void InitiateHugeConstructionSiteBoss()
        {
            //6x Skinheads size!!!!
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Angry Roger";
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), Color.DarkRed, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 300;
            Strength = 56;
            CounterAttack = 35;
            MaxPain = 25;
            ChanceOfCombo = 50;
            StrikeDefense = 24;
            kodamagelimit = 130;
            JumpKickDefense = 25;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            downanimation = 84;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 50;
            groundshakingstomp_probability = 75;
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            charge_probability = 50;
            PreferredAttackRange = 75;
            maxsenseTime = 0.35f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            wigglestoescape = 30;
            givesexperience = 100;
            RunSpeed = 100;
            Escapability = 30;
            // This copies whatever chargeAnimation holds at this moment. Assigning chargeAnimation
            // later would not change runanimation.
            runanimation = chargeAnimation;
            dashattackspeed = 220;           
            attack_spindash = 60;


            //give it a construction drone to defend it at all costs             
            if (this.FightScene.Type != 93)
            {
                //hes got loads of drones
                Drone d = new Drone(level, fightscene, Position - new Vector2(50, 00), new Vector2(0, 0), 7, DroneType.constructiondrone);
                // Each drone is registered in the scene, tied to its owner through
                // CreatedByPerson, and kept in his drones list. Keep all three steps together for
                // every drone.
                fightscene.Drones.Add(d);
                d.CreatedByPerson(this);
                drones.Add(d);

                // Drones spawn in a line behind him, at 50, 150, 250, 350 and 450 px back.
                d = new Drone(level, fightscene, Position - new Vector2(150, 00), new Vector2(0, 0), 7, DroneType.constructiondrone);
                fightscene.Drones.Add(d);
                d.CreatedByPerson(this);
                drones.Add(d);



                d = new Drone(level, fightscene, Position - new Vector2(250, 00), new Vector2(0, 0), 7, DroneType.defensedrone);
                fightscene.Drones.Add(d);
                d.CreatedByPerson(this);
                drones.Add(d);
                // DefenseOffset is set after registration. The three defence drones hold +50, −50
                // and −100 px positions around him, which spreads them out.
                d.DefenseOffset = new Vector2(50, 0);

                d = new Drone(level, fightscene, Position - new Vector2(350, 00), new Vector2(0, 0), 7, DroneType.defensedrone);
                fightscene.Drones.Add(d);
                d.CreatedByPerson(this);
                drones.Add(d);
                d.DefenseOffset = new Vector2(-50, 0);

                d = new Drone(level, fightscene, Position - new Vector2(450, 00), new Vector2(0, 0), 7, DroneType.defensedrone);
                fightscene.Drones.Add(d);
                d.CreatedByPerson(this);
                drones.Add(d);
                d.DefenseOffset = new Vector2(-100, 0);
            }
        }

        /// <summary>
        /// Initiates the standard huge giant horde green man.
        /// </summary>
        public void InitiateHugeGiantGreen()
        {
            //6x Skinheads size!!!!
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Mr. Green";
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // All four tint colours are green, which overrides the textures' own colours.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.Green, (int)Flesh.X, (int)Flesh.Y, Color.Green, (int)Torso.X, (int)Torso.Y, Color.Green, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), Color.Green, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 300;
            MaxPain = 24;
            Strength = 50;
            CounterAttack = 55;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            kodamagelimit = 53;
            JumpKickDefense = 55;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 35;
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            stompedAnimation = 93;
            downanimation = 84;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            ChargeRange = 12;
            PreferredAttackRange = 75;
            maxsenseTime = 0.35f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            charge_probability = 30;
            wigglestoescape = 30;
            givesexperience = 90;
            name = "Mr. Green";

        }

        /// <summary>
        /// Initiates the huge yacht boss, the grizzly
        /// </summary>
        public void InitiateHugeYachtBoss()
        {
            //6x Skinheads size!!!!
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Grizzly Yves";
            Color legcolor = new Color(19, 19, 19);
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), legcolor, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            MaxPain = 15;
            maxhealth = 250;
            // A KO limit of 600 is above his 250 health, so he can never be knocked out before
            // dying.
            kodamagelimit = 600; //immune to kitos
            Strength = 30;
            givesexperience = 100;
            CounterAttack = 65;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            JumpKickDefense = 0;
            // Unlike the other giants, he has a 77 chance to jump-kick from standing.
            standingjumpchance = 77;//increased to 77% of attacking by jumpkick from standing up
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
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 25;
            maxsenseTime = 0.75f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 20;
            // With charge_probability at 0, the charge clip only appears as his run animation,
            // assigned below.
            charge_probability = 0;
            wigglestoescape = 30;

            grabjumpkicker_probability = 30;
            Escapability = 0;

            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;

            groundshakingstomp_probability = 100;

            // Walk clip 1 replaces the usual giant walk. follows = 100 makes him chase every time.
            walkanimation = 1;            
            follows = 100;

            // Object 118 is the green wave effect. It is created once and kept pooled and inactive
            // in the scene objects until the stomp reuses it.
            greenwave1 = new Object(level, fightscene, new Vector2(0, 0), 118, null, null, 0, 0,false);
            // It is marked as pooled before deactivating, so that deactivation parks it for reuse
            // instead of retiring it.
            greenwave1.IsPooled = true;
            greenwave1.Deactivate();
            fightscene.Objects.Add(greenwave1);
            
        }

        /// <summary>
        /// Initiates the huge swami boss
        /// </summary>
        public void InitiateHugeSwami()
        {
            //6x Skinheads size!!!!
            bodysize = 3;
            bodysizedrawoffset = 4;
            name = "Swami";
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.Yellow, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 400;
            Strength = 28;
            CounterAttack = 75;
            MaxPain = 25;
            ChanceOfCombo = 70;
            StrikeDefense = 54;
            // A KO limit of 553 is above his 400 health, so he cannot be knocked out before he
            // dies.
            kodamagelimit = 553;
            JumpKickDefense = 75;
            standingjumpchance = 0;
            strengthrequiredtograb = 100;
            weight = 100;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackupanimation = 97;
            getbackuptocounteranimation = 101;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 50;
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 0.75f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            // With grab probability 0, he never starts grabs himself, even though the huge-grab
            // animation is set.
            grab_probabilty = 0;
            charge_probability = 10;
            wigglestoescape = 30;

            grabjumpkicker_probability = 30;
            givesexperience = 90;
            Escapability = 5;
            runanimation = chargeAnimation;
            dashattackspeed = 180;
            RunSpeed = 140;
            groundshakingstomp_probability = 50;

            // The default and current idle are both set to 112, so resets keep the custom idle.
            defaultidleanimation = 112;
            idleanimation = 112;
            spinkicks = true;
        }


        /// <summary>
        /// Initiates the big biker boss.
        /// </summary>
        public void InitiateHugeBikerBoss()
        {
            //6x Skinheads size!!!!
            name = "Stabby Rascal";
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            // The flesh pair and the torso pair each go into their own slots, as with the other
            // giants.
            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), new Color(25, 25, 25), shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 140;
            MaxPain = 15;
            Strength = 18;
            CounterAttack = 35;
            ChanceOfCombo = 30;
            StrikeDefense = 34;
            kodamagelimit = 60;
            JumpKickDefense = 20;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackuptocounteranimation = 101;
            getbackupanimation = 97;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 25;
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 0.8f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            grab_probabilty = 50;
            charge_probability = 5;
            grabjumpkicker_probability = 20;
            givesexperience = 100;
            Escapability = 15;
            runanimation = chargeAnimation;
            dashattackspeed = 150;
            defaultidleanimation = 112;
            idleanimation = 112;
        }


        /// <summary>
        /// Initiates the big nude boss.
        /// </summary>
        public void InitiateHugeNakedBoss()
        {
            //6x Skinheads size!!!!
            name = "Jolly Roger";
            bodysize = 3;
            bodysizedrawoffset = 4;
            Vector2 Torso = Global.AnimationManager.GetRandomBody(this.Type);
            Vector2 Flesh = Global.AnimationManager.GetRandomFlesh(this.Type);

            fightAnimation = new PersonAnimation(bodysize, /*head type*/2, /*headtype*/Global.AnimationManager.GetRandomHead(Type), Color.White, (int)Flesh.X, (int)Flesh.Y, Color.White, (int)Torso.X, (int)Torso.Y, Color.White, /*legtype*/1, Global.AnimationManager.GetRandomLegs(this.Type), Color.White, shadow, this);

            //loottype: 0 none
            //1 tomatoes etc
            //2 skunk piss
            //3 getals
            //4 pickups from killed enemies
            //5 pickups and part of the level

            //healthdrop
            loottype = 3;
            maxhealth = 180;
            Strength = 22;
            CounterAttack = 35;
            ChanceOfCombo = 30;
            StrikeDefense = 21;
            kodamagelimit = 21;
            JumpKickDefense = 40;
            standingjumpchance = 0;
            strengthrequiredtograb = 50;
            weight = 50;
            knockoutAnimation = 83;
            knockouttodeathAnimation = 85;
            downanimation = 84;
            stompedAnimation = 93;
            getbackuptocounteranimation = 101;
            getbackupanimation = 97;
            deadAnimation = 82;
            collisionsize = 2;
            ProjectileKnockBack = 25;
            KnockBackOpponent = 101; //big guys wont gettup immedietly...
            tauntanimation1 = 86;
            tauntanimation2 = 86;
            ChargeRange = 8;
            PreferredAttackRange = 75;
            maxsenseTime = 0.8f;
            grabAnimation = 92;
            attack_hugegrab1 = 100;
            // Grab probability 80 is the highest among the giants, so this boss grabs more often
            // than any other.
            grab_probabilty = 80;
            charge_probability = 25;
            grabjumpkicker_probability = 20;
            givesexperience = 100;
            Escapability = 20;
            runanimation = chargeAnimation;
            dashattackspeed = 150;
        }
    }
}
