/*
 * Sets up one kind of fighter in the Person partial class per Initiate method: it picks the visual
 * parts, builds the animation and fills in combat stats. Most methods follow the same order. They
 * draw random body and flesh sprite coordinates and a head and legs from Global.AnimationManager
 * for the current Type. Then they construct a PersonAnimation bound to this Person and its shadow,
 * and then overwrite the stat fields that differ for that kind. Fields a method does not touch
 * keep whatever values the Person already had. Some kinds also call fightscene.AddObject with this
 * as the owner to spawn a carried object, and several use fightscene.GetRandom or System.Random to
 * vary colors, names, loot and stats.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class Person
    {

        /// <summary>
        /// Gun-carrying setup. It gives a 90-health, 40-speed fighter with likesguns at 100 and
        /// spawns object 42 as its held item.
        /// </summary>
        public void InitiateRatWithGun()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            // The Vector2 coordinates are cast to int for the sheet positions, so fractional parts
            // are dropped. For example, X = 3.0 passes 3. The second argument, 0, matches the
            // default body size this method leaves unchanged.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Gray, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            WalkSpeed = 40;
            JumpKickDefense = 20;
            maxhealth = 90;
            kodamagelimit = 35;
            maxknockdowns = 5;
            maxsenseTime = 0.75f;
            StrikeDefense = 5;
            CounterAttack = 5;
            attack_jumpkick = 10;
            likesguns = 100;
            // Spawns the carried object with this as owner. The isHoldingObject flag and the idle,
            // walk, run and jump animation ids below are set together with it, so the walking and
            // jumping poses show the held item.
            fightscene.AddObject(position, 42, null, this);
            isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            maxsenseTime2 = 2f;
        }
        /// <summary>
        /// Matches InitiateRatWithGun field for field. The only difference is that the object
        /// spawned and held is 41 instead of 42.
        /// </summary>
        public void InitiateSharkWithGun()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Gray, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            WalkSpeed = 40;
            JumpKickDefense = 20;
            maxhealth = 90;
            kodamagelimit = 35;
            maxknockdowns = 5;
            maxsenseTime = 0.75f;
            StrikeDefense = 5;
            CounterAttack = 5;
            attack_jumpkick = 10;
            likesguns = 100;
            // The held object id is the only value that separates this type from the rat variant.
            fightscene.AddObject(position, 41, null, this);
            isHoldingObject = true;
            idleanimation = 57;
            walkanimation = 58;
            runanimation = 58;
            jumpanimation = 57;
            maxsenseTime2 = 2f;
        }

        /// <summary>
        /// Gives a light fighter with 40 health, spin kicks and a flash-kick value of 50. It sets
        /// no loottype, so whatever value the Person already held stays in place.
        /// </summary>
        public void InitiatePigMan()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Gray, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            talkanimation = 64;
            attack_jumpkick = 10;
            maxhealth = 40;
            attack_flashkick = 50;
            spinkicks = true;
            CounterAttack = 20;
            // This must come after the PersonAnimation constructor because it writes to the new
            // object. The head is drawn offset by (0, -2), which is two units up in XNA screen
            // coordinates, where Y grows downward.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
        }


        /// <summary>
        /// Basic cultist: 35 health, a knockout limit of 16 and both taunt lines set to empty
        /// strings. It is the only cultist here that gets a 10 chance to drop fruit before death.
        /// </summary>
        public void InitiateBrownCultist()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            name = "Cultist";
            loottype = 5;

            // The secondary body and leg colors are black, so these writes must follow
            // construction or they would land on the previous animation object.
            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;
            attack_jumpkick = 10;
            maxhealth = 35;
            StompDefense = 0;
            kodamagelimit = 16;
            dropfruitbeforedeathchance = 10;
            tauntdialog1 = "";
            tauntdialog2 = "";
        }
        /// <summary>
        /// Shares every stat with InitiateHornedCultist (50 health, knockout limit 17,
        /// counterattack 25). It differs only in the green tint passed for the body and legs.
        /// </summary>
        public void InitiateGreenCultist()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            // Color.Green sits in the body-tint and leg-tint slots. The other cultists pass
            // Color.White there.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.Green, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Green, shadow, this);
            loottype = 4;

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;
            attack_jumpkick = 20;
            maxhealth = 50;

            kodamagelimit = 17;
            CounterAttack = 25;
        }
        /// <summary>
        /// Matches the green cultist's stats but keeps white tints throughout. Its black secondary
        /// colors come from the BodyColor2 and LegColor2 writes below.
        /// </summary>
        public void InitiateHornedCultist()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 4;

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;
            attack_jumpkick = 20;
            maxhealth = 50;

            kodamagelimit = 17;
            CounterAttack = 25;
        }
        /// <summary>
        /// Elder setup. Its health and both sense times are orders of magnitude above any other
        /// type in this file. It has high counterattack and defense values and gives 1000
        /// experience.
        /// </summary>
        public void InitiateBrownCultElder()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);

            loottype = 5;

            fightAnimation.BodyColor2 = Color.Black;
            fightAnimation.LegColor2 = Color.Black;
            attack_jumpkick = 10;
            // One million health; the sense times below are set to 100000 in the same step.
            maxhealth = 1000000;
            
            maxsenseTime = 100000;
            maxsenseTime2 = 100000;
            name = "Cult Elder";
            CounterAttack = 90;
            DashDefense = 55;
            JumpKickDefense = 75;
            givesexperience = 1000;
        }
        /// <summary>
        /// Large-bodied boss. Its grab, weight, knockback and knockout values sit well above the
        /// regular cultists, and it flags overridebossmultiplier.
        /// </summary>
        public void InitiateCultHighPriest()
        {
            // bodysize must be set to 1 before the constructor call because it is passed as the
            // first argument. The second argument is also 1 here, as in every large-bodied method
            // in this file.
            bodysize = 1;
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            Strength = 30;
            CounterAttack = 25;
            JumpKickDefense = 50;

            strengthrequiredtograb = 25;
            weight = 20;
            knockbackopponent = 35;
            kodamagelimit = 105;
            maxhealth = 200;
            grab_probabilty = 75;
            name = "High Priest";
            attack_spindash = 75;
            DashDefense = 85;
            givesexperience = 60;
            // Set here, as in The Scourge and Bill, together with named identities and a
            // dropfruitbeforedeathchance of 3.
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Builds a riot cop that always holds object 27. It has low health (40) and a low knockout
        /// limit (9), sets isRiotCop, and uses its own idle and guard animation id.
        /// </summary>
        public void InitiateRiotCop()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            idleanimation = 22;
            loottype = 3;
            WalkSpeed = 40;
            // The spawned object belongs to this Person; isHoldingObject and the carry animations
            // follow it.
            fightscene.AddObject(position, 27, null, this);
            isHoldingObject = true;
            idleanimation = 22;
            walkanimation = 23;
            runanimation = 19;
            jumpanimation = 22;
            JumpKickDefense = 50;
            maxhealth = 40;
            kodamagelimit = 9;
            maxknockdowns = 5;
            maxsenseTime = 0.75f;
            StrikeDefense = 10;
            CounterAttack = 5;
            isRiotCop = true;
            attack_jumpkick = 10;
            // idleanimation ends at 120 because this later write replaces the 22 set twice above.
            // defaultidleanimation and guardanimation take the same 120, so the standing pose
            // stays consistent after a guard.
            idleanimation = 120;
            defaultidleanimation = 120;
            guardanimation = 120;
            tauntdialog1 = "HIPPIE!";
            tauntdialog2 = "PINKO!";
        }
        /// <summary>
        /// Randomized large brute. One random draw chooses the tint for the head, flesh and body; a
        /// second chooses which pair of body sprite paths goes into bod and bod2 and whether
        /// altbodyblack is set.
        /// </summary>
        public void InitiateGiant()
        {
            // Two separate draws, so the tint and the body style vary independently of each other.
            int i = fightscene.GetRandom();
            int headColor = fightscene.GetRandom();
            Color tempColor;
            // The tint is chosen by thresholds on the draw: below 33 gives White, below 66 gives
            // Tan, and anything else gives SaddleBrown. For example, a draw of 50 yields Tan.
            if (headColor < 33)
            {
                tempColor = Color.White;
            }
            else if (headColor < 66)
            {
                tempColor = Color.Tan;
            }
            else
            {
                tempColor = Color.SaddleBrown;
            }
            // The same thresholds pick the sprite pair. Below 33 gives shoulderpads with
            // altbodyblack, below 66 gives the wifebeater body over flesh401, and anything else
            // uses flesh401 for both with altbodyblack.
            if (i < 33)
            {
                bod = "Graphics/FourPanel/Bodies/shoulderpads2";
                bod2 = "Graphics/FourPanel/Bodies/shoulderpads";
                altbodyblack = true;
            }
            else if (i < 66)
            {
                bod = "Graphics/FourPanel/Bodies/body40.wifebeater2";
                bod2 = "Graphics/FourPanel/Bodies/flesh401";
            }
            else
            {
                bod = "Graphics/FourPanel/Bodies/flesh401";
                bod2 = "Graphics/FourPanel/Bodies/flesh401";
                altbodyblack = true;
            }
            bodysize = 1;
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            // tempColor goes into the head, flesh and body tint slots while the legs stay white,
            // so one draw recolors the whole upper figure.
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), tempColor, (int)fleshcolor.X, (int)fleshcolor.Y, tempColor, (int)bodycolor.X, (int)bodycolor.Y, tempColor, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            Strength = 8;
            CounterAttack = 4;
            JumpKickDefense = 30;
            strengthrequiredtograb = 10;
            weight = 10;
            knockbackopponent = 25;
            kodamagelimit = 35;
            maxhealth = 35;
            grab_probabilty = 50;
            
        }

        /// <summary>
        /// Named boss "The Scourge". Its grab threshold of 150 is far above the other types here,
        /// and it doubles the Giant's knockout limit (70) with 100 health.
        /// </summary>
        public void InitiateGiantAnarchist()
        {
            Color tempColor = Color.White;
            Color tempColor2 = Color.White;
            bodysize = 1;
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), tempColor2, (int)fleshcolor.X, (int)fleshcolor.Y, tempColor2, (int)bodycolor.X, (int)bodycolor.Y, tempColor, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            Strength = 16;
            CounterAttack = 4;
            JumpKickDefense = 30;
            strengthrequiredtograb = 150;
            weight = 10;
            knockbackopponent = 25;
            kodamagelimit = 70;
            maxhealth = 100;
            // This overwrites the CounterAttack of 4 set above, so the value that stays is 30.
            CounterAttack = 30;
            grab_probabilty = 80;
            name = "The Scourge";
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
        }

        /// <summary>
        /// Named boss "Bill". It has a knockout limit of 333, a weight of 80 and a jump-kick value
        /// of 50, and it gives 50 experience.
        /// </summary>
        public void InitiateBillBoss()
        {
            Color tempColor = Color.White;
            Color tempColor2 = Color.White;
            bodysize = 1;
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), tempColor2, (int)fleshcolor.X, (int)fleshcolor.Y, tempColor2, (int)bodycolor.X, (int)bodycolor.Y, tempColor, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            Strength = 30;
            CounterAttack = 35;
            JumpKickDefense = 60;
            strengthrequiredtograb = 30;
            weight = 80;
            knockbackopponent = 25;
            kodamagelimit = 333;
            maxhealth = 170;
            givesexperience = 50;
            name = "Bill";
            overridebossmultiplier = true;
            dropfruitbeforedeathchance = 3;
            attack_jumpkick = 50;
        }

        /// <summary>
        /// Regular-size executioner. It only adds spin kicks, a jump-kick defense of 50, a
        /// counterattack of 10 and loottype 5 on top of the existing stats.
        /// </summary>
        public void InitiateExecutioner()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 5;

            CounterAttack = 10;
            spinkicks = true;

            JumpKickDefense = 50;
            attack_jumpkick = 10;
        }
        /// <summary>
        /// Minimal suit setup that changes only loottype, counterattack and likesguns (10, against
        /// 100 for the gun carriers). Health and speed are left as they were.
        /// </summary>
        public void InitiateSuit()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 4;

            CounterAttack = 5;

            likesguns = 10;
        }
        /// <summary>
        /// Sets up a lawyer who talks. It uses the same talk animation id as InitiatePigMan and a
        /// negative picksupobjects value.
        /// </summary>
        public void InitiateSuingLawyer()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            talkanimation = 64;
            // Marks this Person as a non-enemy, unlike every other type in this file.
            isEnemy = false;
            name = "Lawyer";
            picksupobjects = -100;
        }

        /// <summary>
        /// Light-blue jacket and legs, loottype 4 and a weight of only 1.
        /// </summary>
        public void InitiateBlueJacket()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.LightBlue, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
            loottype = 4;

            weight = 1;
        }

        /// <summary>
        /// Large executioner. It has 85 set through MaxHealth, spin kicks, both jump and flash kick
        /// at 10, a knockout limit of 20, and altbodyblack. Its name is fixed to "Executioner".
        /// </summary>
        public void InitiateBigExecutioner()
        {
            // The Random draw here does not feed into the name; the name is set to a fixed string
            // just below.
            Random rnd = new Random();
            int headID = rnd.Next(18);

            bodysize = 1;
            name = "Executioner";

            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 3;
            CounterAttack = 10;
            spinkicks = true;
            JumpKickDefense = 40;
            MaxHealth = 85;
            altbodyblack = true;
            attack_jumpkick = 10;
            attack_flashkick = 10;
            kodamagelimit = 20;
        }
        /// <summary>
        /// Large suit. The name comes from a random row of bigheadPaths, and the stats are a modest
        /// counterattack, a strength of 8 and a jump-kick defense of 40.
        /// </summary>
        public void InitiateBigSuit()
        {
            Random rnd = new Random();
            // Random.Next(18) returns 0 through 17, which is the row range this method can read
            // from bigheadPaths.
            int headID = rnd.Next(18);
            bodysize = 1;
            // Column 1 of the chosen bigheadPaths row becomes the display name.
            name = bigheadPaths[headID, 1];
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 4;
            CounterAttack = 5;
            Strength = 8;
            JumpKickDefense = 40;
        }
        /// <summary>
        /// Ranged type. It sets throwscocktails and snipetendancy to 100, a strike defense of 40
        /// and a charge range of 12, and it spawns object 29 as its held item.
        /// </summary>
        public void InitiateCocktailThrower()
        {
            throwscocktails = true;
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            loottype = 4;
            // Object 29 is created with this as owner before HeldObject is touched on the next
            // line. The two lines have to stay in this order.
            fightscene.AddObject(position, 29, null, this);
            // The held object is switched off right after it spawns, so it does not act while the
            // thrower carries it.
            HeldObject.IsActive = false;
            snipetendancy = 100;
            StrikeDefense = 40;
            ChargeRange = 12;
                       
        }
        
        /// <summary>
        /// Light-blue suit with a dark gray flesh tint. Its name comes from bigheadPaths, and it
        /// has a strike defense of 60, 99 health and a knockout limit of 40.
        /// </summary>
        public void InitiateBlueRadiationSuite()
        {
            Random rnd = new Random();
            // Random.Next(14) yields 0 through 13, so only the first 14 rows of bigheadPaths can
            // name this type.
            int headID = rnd.Next(14);
            name = bigheadPaths[headID, 1];
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.LightBlue, (int)fleshcolor.X, (int)fleshcolor.Y, Color.DarkGray, (int)bodycolor.X, (int)bodycolor.Y, Color.LightBlue, 0, Global.AnimationManager.GetRandomLegs(Type), Color.LightBlue, shadow, this);
            loottype = 3;
            CounterAttack = 30;
            StrikeDefense = 60;
            kodamagelimit = 40;
            maxhealth = 99;
            Strength = 7;
            attack_jumpkick = 10;
        }

        /// <summary>
        /// Yellow suit with black flesh tint. Beyond the blue version it adds spin kicks, a spin
        /// dash of 30, a projectile defense of 55 and ninjalike at 100, with 140 health.
        /// </summary>
        public void InitiateYellowRadiationSuit()
        {
            Random rnd = new Random();
            int headID = rnd.Next(14);
            name = bigheadPaths[headID, 1];
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.Yellow, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Black, (int)bodycolor.X, (int)bodycolor.Y, Color.Yellow, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Yellow, shadow, this);
            loottype = 3;
            spinkicks = true;
            attack_spindash = 30;
            CounterAttack = 30;
            StrikeDefense = 10;
            kodamagelimit = 44;
            maxhealth = 140;
            JumpKickDefense = 40;
            attack_jumpkick = 10;
            ProjectileDefense = 55;
            ninjalike = 100;
        }

        /// <summary>
        /// Large fighter whose body tint comes from bodyColors and whose name comes from
        /// bigheadPaths. Both indexes are derived from fightscene.GetRandom by repeated subtraction
        /// instead of Random.Next.
        /// </summary>
        public void InitiateFatWifeBeater()
        {
            int headColor = fightscene.GetRandom();
            // Subtracts 18 until the value is 18 or less. For example, 50 → 32 → 14, and 36 → 18,
            // so the row used for the name can be as high as 18.
            for(;headColor > 18;headColor-=18)
            {
            }
            int bodyColor = fightscene.GetRandom();
            // Subtracts 20 while above 19, which for a non-negative draw leaves 0 through 19. For
            // example, 57 → 37 → 17 picks bodyColors[17].
            for(;bodyColor > 19;bodyColor-= 20)
            {
            }
            Color tempColor = bodyColors[bodyColor];
            bodysize = 1;
            // Uses the reduced headColor as the bigheadPaths row, and column 1 of that row is the
            // name.
            name = bigheadPaths[headColor, 1];
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.White, (int)bodycolor.X, (int)bodycolor.Y, tempColor, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Gray, shadow, this);
            loottype = 4;

            Strength = 8;
            CounterAttack = 5;
            JumpKickDefense = 30;
            strengthrequiredtograb = 10;
            weight = 15;
            knockbackopponent = 25;
            kodamagelimit = 35;
            maxhealth = 55;
        }

        public void InitiateSunsetSuit()
        {
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.DarkRed, (int)fleshcolor.X, (int)fleshcolor.Y, Color.DarkRed, (int)bodycolor.X, (int)bodycolor.Y, Color.DarkRed, 0, Global.AnimationManager.GetRandomLegs(Type), Color.DarkRed, shadow, this);
            loottype = 4;
            CounterAttack = 3;
            spinkicks = true;
            attack_jumpkick = 10;
        }

        /// <summary>
        /// Wrestler with five random builds. After the switch, every build gets a random flesh
        /// tint, a random leg color, altbodyblack, a random loottype and the shared jump-kick,
        /// health and counterattack values.
        /// </summary>
        public void InitiateWrestler()
        {
            int bodycolor1;
            int bodyType = fightscene.GetRandom();
            // Reduces the draw by 5 until it is 5 or less. For example, 13 → 8 → 3 picks case 3
            // and 10 → 5 picks case 5. A draw of 0 stays 0 and matches no case, so no
            // build-specific stats are set.
            for(;bodyType > 5;bodyType-=5){}
            // The cases that set maxhealth (3 and 5) are overwritten later by the maxhealth = 50
            // that follows the switch. Their kodamagelimit and speed changes do remain.
            switch(bodyType)
            {
                case 1:
                JumpKickDefense = 10;
                break;
                case 2:
                WalkSpeed = 40;
                StrikeDefense = 60;
                break;
                case 3:
                // A second draw uses the same 33/66 thresholds to pick which of objects 9, 10 or
                // 11 the wrestler carries. For example, 70 spawns object 11.
                int furnitureType = fightscene.GetRandom();
                if(furnitureType < 33)
                {
                    fightscene.AddObject(position, 9, null, this);
                }
                else if(furnitureType < 66)
                {
                    fightscene.AddObject(position, 10, null, this);
                }
                else
                {
                    fightscene.AddObject(position, 11, null, this);
                }
                WalkSpeed = 30;
                isHoldingObject = true;
                idleanimation = 22;
                walkanimation = 23;
                runanimation = 23;
                jumpanimation = 22;
                maxsenseTime = 0.75f;
                kodamagelimit = 11;
                maxhealth = 33;
                break;
                case 4:
                JumpKickDefense = 60;
                break;
                case 5:
                WalkSpeed = 50;
                kodamagelimit = 12;
                maxhealth = 38;
                break;
            }
            // Set for every build, including the case of a draw of 0.
            altbodyblack = true;
            bodycolor1 = fightscene.GetRandom();
            // Subtracts 10 while above 9, which for a non-negative draw leaves 0 through 9 as the
            // fleshColors index. For example, 47 → 37 → 27 → 17 → 7.
            for(;bodycolor1 > 9; bodycolor1-= 10)
            {
            }
            Color tempColor = fleshColors[bodycolor1];
                        
            int bodyColor2 = fightscene.GetRandom();
            // The same subtract-by-18 rule as the head index above, so luchadorlegcolors can be
            // read at index 18 after a draw of 36.
            for(;bodyColor2 > 18;bodyColor2-= 18)
            {
            }
            Color tempColor2 = luchadorlegcolors[bodyColor2];
            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            // One flesh tint colors the head, flesh and body, and only the legs get the separate
            // luchador color.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), tempColor, (int)fleshcolor.X, (int)fleshcolor.Y, tempColor, (int)bodycolor.X, (int)bodycolor.Y, tempColor, 0, Global.AnimationManager.GetRandomLegs(Type), tempColor2, shadow, this);
            // loottype is reduced into 1 through 5 the same way as bodyType. For example, 22 → 17
            // → 12 → 7 → 2, and a draw of 0 leaves loottype at 0.
            loottype = fightscene.GetRandom();
            for(;loottype > 5;loottype-=5){}
            attack_jumpkick = 90;
            maxhealth = 50;
            CounterAttack = 30;
        }

        /// <summary>
        /// Luchador with tan flesh and body. Only the leg color is random, and it has 45 health,
        /// spin kicks and a jump kick of 80.
        /// </summary>
        public void InitiateLuchador()
        {
            int bodyColor = fightscene.GetRandom();
            // The subtract-by-18 reduction again: 40 → 22 → 4 picks luchadorlegcolors[4], and 18
            // or 36 both land on 18.
            for(;bodyColor > 18;bodyColor-= 18)
            {
            }
            Color tempColor = luchadorlegcolors[bodyColor];

            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Tan, (int)bodycolor.X, (int)bodycolor.Y, Color.Tan, 0, Global.AnimationManager.GetRandomLegs(Type), tempColor, shadow, this);
            loottype = 4;

            CounterAttack = 5;
            spinkicks = true;
            maxhealth = 45;
            altbodyblack = true;
            attack_jumpkick = 80;
        }


        /// <summary>
        /// Zombie type with turquoise head and flesh tints. Its body and leg colors come from
        /// random draws, and its loottype is random.
        /// </summary>
        public void InitiateDrugZombie()
        {
            int headColor = 100;
            // Starting at 100 forces at least one draw, and the loop repeats until a value of 86
            // or less comes back. For example, 91 is rejected and 40 is kept as the headPaths
            // index.
            while (headColor > 86)
            {
                headColor = fightscene.GetRandom();
            }
            string myheadPath = headPaths[headColor];
            int bodyColor = fightscene.GetRandom();
            // Reduces the draw into 0 through 9 by subtracting 10. For example, 35 → 25 → 15 → 5,
            // which also sets altbodyblack below.
            for(;bodyColor > 9;bodyColor-=10)
            {
            }
            string mybodyPath = bodyPaths[bodyColor];
            // Only indexes 0 and 5 of bodyPaths switch on altbodyblack. Other indexes leave that
            // flag at its prior value.
            if (bodyColor == 0 || bodyColor == 5)
            {
                altbodyblack = true;
            }
            int fleshColor = fightscene.GetRandom();
            for(;fleshColor > 9;fleshColor-=10)
            {
            }
            Color fColor = Color.Turquoise;

            // The leg index is reduced into 0 through 9 the same way before it is read from
            // legColors.
            int legColor = fightscene.GetRandom();
            for(;legColor > 9;legColor-= 10)
            {
            }
            Color lColor = legColors[legColor];
            // Subtracts 20 while above 19, which gives 0 through 19 for the bodyColors tint that
            // fills the body slot.
            int colorBody2 = fightscene.GetRandom();
            for(;colorBody2 > 19; colorBody2-= 20)
            {
            }
            Color cBody = bodyColors[colorBody2];

            Vector2 bodycolor = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshcolor = Global.AnimationManager.GetRandomFlesh(Type);
            // Color.Turquoise is passed directly for the head and flesh tints. The random cBody
            // and lColor fill the body and leg slots.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.Turquoise, (int)fleshcolor.X, (int)fleshcolor.Y, Color.Turquoise, (int)bodycolor.X, (int)bodycolor.Y, cBody, 0, Global.AnimationManager.GetRandomLegs(Type), lColor, shadow, this);
            // The same reduction as the wrestler's loottype, so a positive draw ends in 1 through
            // 5 and a draw of 0 stays 0.
            loottype = fightscene.GetRandom();
            for(;loottype > 5;loottype-=5){}
        }


        
    }
}
