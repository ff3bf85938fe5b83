/*
 * Sets up a new Person for a fight scene as part of the partial Person class. It first assigns
 * default animation indexes, combat stats, dialog lines and the pools of head paths, body paths
 * and colours. Next it stores the constructor arguments, creates helper objects that are added to
 * the scene's object list, and calls LoadContent and TestProgress. After those calls it applies
 * adjustments in a fixed order: a multiplier for non-huge bosses, huge-body changes, boss floors
 * and bee break points, the difficulty 0/1 health reduction and the difficulty 2/3 multiplier.
 * Only then is health filled from maxhealth, animation speeds randomised, the idle animation
 * started and the person's number stored from the scene's Persons count.
 */
using System;
using System.Collections.Generic;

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
        /// <summary>
        /// Takes the level and scene, a start position that is also kept as StartPosition, a type
        /// number stored in this.type and used by the boss switches below, a progress line stored
        /// as given, a boss flag, a start state that bosses replace with waitforrange, a vehicle
        /// object and a flag kept as wasSpawned. f must not be null, because fightscene.Objects is
        /// used as soon as the helper objects are created.
        /// </summary>
        public Person(Level level, FightScene f, Vector2 position, int type, float progressline, bool isboss, PersonState startstate, Object vehicle, bool Spawned)
        {
            // Every person starts as an enemy, so the non-enemy targeting block near the end runs
            // only if isEnemy has been cleared by the time it is reached.
            isEnemy = true;
            
            // tint is also set to White again after the stats block, so the two assignments agree.
            collisionsize = 1;
            lifebary = -4;
            tint = Color.White;
            //  most of these values can be overridden with individually set values
            //   holding something
            freezeframe = -1;
            // These animation slots are indexes into the person's animation set. The idle, both
            // taunt and point slots are later used as indexes into
            // fightAnimation.AnimationSpeedVariation, so they must fall within that table.
            holdingobjectanimation = 12;
            walkingwithobjectanimation = 13;
            droppingobjectanimation = 70;                        
            guardanimation = 15;
            duckanimation = 18;
            pointanimation = 40;
            tauntanimation1 = 41;
            tauntanimation2 = 42;
            //              walking
            walkanimation = 1;
            // walkanimation and defaultwalkanimation both start at 1, so the default slot matches
            // the current one until one of them is reassigned.
            defaultwalkanimation = 1;
            runanimation = 19;
            jumpanimation = 14;
            fallanimation = 9;
            // hurtanimationcurrent starts equal to hurtanimation1 (20), and hurtanimation2 holds a
            // second index (6).
            hurtanimationcurrent = 20;
            hurtanimation1 = 20;
            hurtanimation2 = 6;
            // talkanimation uses the same index, 40, as pointanimation.
            talkanimation = 40;
            
             knockoutAnimation = 8;                      
             knockouttodeathAnimation = 34;
             deadAnimation = 7;               
             chargeAnimation = 87;
             //         grabbing
             grabAnimation = 26;
             //           falling down and getting up
             stompedAnimation = 46;
             getbackupanimation = 10;
             downanimation = 9;
             getbackuptocounteranimation = 68;
             capturedanimation = 102;

             // Seven rows of four colours, read as flashColors[row, column]. A row index must be 0
             // to 6 and a column index 0 to 3.
             flashColors = new Color[,] { { Color.Red, Color.Pink, Color.Orange, Color.OrangeRed },
                                            { Color.Yellow, Color.White, Color.YellowGreen, Color.White },
                                            { Color.Blue, Color.Green, Color.Yellow, Color.Green },
                                            { Color.Purple, Color.Blue, Color.Purple, Color.Red },
                                            { Color.Blue, Color.LightBlue, Color.Blue, Color.LightBlue },
                                            { Color.Gold, Color.Yellow, Color.Gold, Color.Brown },
                                            { Color.Black, Color.Black, Color.Black, Color.LightBlue }            
                                        };

             altbodyblack = true;
             altlegsblack = true;   
            MaximumX = 999999;
            MilkBotMaxBarrageCount = 1;
            currenttargetisplayer = true;
            // StartPosition is reset to the constructor's position further down, so only
            // MoveToSpotPosition and stuckonobjectposition keep the zero vector.
            MoveToSpotPosition = new Vector2(0, 0);
            StartPosition = new Vector2(0, 0);
            dashattackdirection = 1;
            stuckonobjectposition = new Vector2(0, 0);
            escapeDirection = -1;
            MaxDownTime = 3f;
            // stateTime starts at whatever MaxStateTime holds when the constructor runs. The same
            // value later scales maxhealth and kodamagelimit on difficulty 2 and 3.
            stateTime = MaxStateTime;
            lemonlinetime = 3f;
            // With these defaults, running is about 2.9 times as fast as walking (100 / 35), and a
            // dash attack matches the run speed.
            RunSpeed = 100f;
            WalkSpeed = 35f;
            dashattackspeed = 100f;
            evadespeed = 2f;
            
            // Each person gets its own empty projectile and drone lists, so adding to one person's
            // list never affects another's.
            projectiles = new List<Projectile>();
            drones = new List<Drone>();

            // The max sense times match senseTime (1) and senseTime2 (5), which are set further
            // down. Non-huge bosses cut maxsenseTime to 0.45 and maxescapeholdTime to 0.2.
            maxsenseTime = 1f;          maxsenseTime2 = 5f;            maxescapeholdTime = 1f;  
     
            // The default experience value is 30. A boss that takes the boss multiplier below is
            // set to 20 instead.
            givesexperience = 30;

            tauntdialog1 = "";
            tauntdialog2 = "";
            downdialog1 = "OUCH.";
            downdialog2 = "PAIN.";
            // Six mercy lines, so a valid index into this array runs from 0 to 5.
            mercydialog = new string[] { "MERCY!", "STOP!", "I GIVE!", "AHHH!", "PLEASE!", "I QUIT" };
            PreferredAttackRange = 10;
            FallDefense = 10f;
            strengthrequiredtograb = 2f;
            standingjumpchance = 20f;
            DashDefense = 10;
            // Non-bosses keep 99999 here. For bosses, the two type switches below lower it to 10
            // or 15, except for types 40 and 99, which keep their value.
            BeeBreakPoint = 99999;
            StompDefense = 50;
            ChargeRange = 4;
            // Charge defaults are a range of 4, a strength of 25 and a speed of 140. The boss
            // scaling does not touch them.
            ChargeStrength = 25;
            ChargeSpeed = 140;
            MaxPain = 9999;
            wigglestoescape = 20;
            // Strength 5 doubles to 10 for a boss that takes the multiplier, and doubles again on
            // difficulty 2 or 3. Such a boss on difficulty 2 therefore ends at 20.
            Strength = 5;
            // ChanceOfCombo 50 becomes 100 with the boss multiplier and is then tripled on
            // difficulty 2 or 3. A non-huge boss on difficulty 3 therefore ends at 300.
            ChanceOfCombo = 50;
            // The attack values start at -100. Bosses that take the multiplier get attack_jumpkick
            // set to 10, and the rest stay at -100 unless something assigns them.
            attack_jumpkick = -100;
            attack_spindash = -100;
            attack_flashkick = -100;
            attack_electrocute = -100;
            picksupobjects = 80;
            suicidebombing = -100;
            suicidebombingtriggersensitivity = 50;
            attack_hugegrab1 = -100;
            attack_hugegrab2 = -100;
            attack_hugegrab3 = -100;
            // Weight starts at 5, and a boss that takes the multiplier is set to 9.
            weight = 5;
            sayswhat = "Thank you!";

            // Seventeen skinhead head paths, some of them repeated. The skinhead body and leg
            // colour arrays below hold 11 entries each, so an index for them must be below 11,
            // while one for this array must be below 17.
            SkinheadHeadPaths = new string[] { "Graphics/FourPanel/Heads2/Skinheads/skinhead5", "Graphics/FourPanel/Heads2/Skinheads/skinhead6", "Graphics/FourPanel/Heads2/Skinheads/skinhead7", "Graphics/FourPanel/Heads2/Skinheads/skinhead8",
                                               "Graphics/FourPanel/Heads/Bald/5", "Graphics/FourPanel/Heads/Bald/6", "Graphics/FourPanel/Heads/Bald/8", "Graphics/FourPanel/Heads/Bald/8", "Graphics/FourPanel/Heads/Bald/9",
                                               "Graphics/FourPanel/Heads2/Tough/10",
                                               "Graphics/FourPanel/Heads2/Skinheads/skinhead1", "Graphics/FourPanel/Heads2/Skinheads/skinhead3", "Graphics/FourPanel/Heads2/Skinheads/skinhead4",
                                               "Graphics/FourPanel/Heads2/Skinheads/skinhead1", "Graphics/FourPanel/Heads2/Skinheads/skinhead3", "Graphics/FourPanel/Heads2/Skinheads/skinhead4",
                                               "Graphics/FourPanel/Heads/Red Bandanas/3" };
            SkinheadBodyColors = new Color[] { Color.White, Color.DarkRed, Color.Gray, Color.Black, Color.Silver, Color.DarkGray, Color.DarkRed, Color.Gray, Color.Black, Color.LightGray, Color.DarkRed };
            SkinheadLegColors = new Color[] { Color.Black, Color.Gray, Color.DarkGray, Color.LightGray, Color.Blue, Color.Black, Color.DarkGray, Color.Silver, Color.Black, Color.DarkGray, Color.Silver };

            RedBandanaHeadPaths = new string[] { "Graphics/FourPanel/Heads/Red Bandanas/1", "Graphics/FourPanel/Heads/Red Bandanas/2", "Graphics/FourPanel/Heads/Red Bandanas/3", "Graphics/FourPanel/Heads/Red Bandanas/4",
                                                 "Graphics/FourPanel/Heads/Red Bandanas/5", "Graphics/FourPanel/Heads/Red Bandanas/6", "Graphics/FourPanel/Heads/Red Bandanas/7", "Graphics/FourPanel/Heads/Red Bandanas/8",
                                                 "Graphics/FourPanel/Heads/Red Bandanas/9", "Graphics/FourPanel/Heads/Red Bandanas/10", "Graphics/FourPanel/Heads/Red Bandanas/11", "Graphics/FourPanel/Heads/Red Bandanas/12",
                                                 "Graphics/FourPanel/Heads/Red Bandanas/13", "Graphics/FourPanel/Heads/Red Bandanas/14", "Graphics/FourPanel/Heads/Red Bandanas/1", "Graphics/FourPanel/Heads/Red Bandanas/2",
                                                 "Graphics/FourPanel/Heads/Red Bandanas/3" };
            RedBandanaBodyColors = new Color[] { Color.White, Color.DarkRed, Color.Gray, Color.Black, Color.Silver, Color.DarkGray, Color.DarkRed, Color.Gray, Color.Black, Color.LightGray, Color.DarkRed };
            RedBandanaLegColors = new Color[] { Color.Black, Color.Gray, Color.DarkGray, Color.LightGray, Color.Blue, Color.Black, Color.DarkRed, Color.Silver, Color.Black, Color.DarkGray, Color.Silver };
            // The red bandana head and body path arrays both hold 17 entries, so one index from 0
            // to 16 is valid for both. The red bandana colour arrays hold 11 entries.
            RedBandanaBodyPaths = new string[] { "Graphics/FourPanel/Bodies/body40.wifebeater2", "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1", "Graphics/FourPanel/Bodies/body40",
                                                 "Graphics/FourPanel/Bodies/body40.wifebeater", "Graphics/FourPanel/Bodies/body40.fatwifebeater", "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1",
                                                 "Graphics/FourPanel/Bodies/body40.wifebeater2", "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1", "Graphics/FourPanel/Bodies/body40",
                                                 "Graphics/FourPanel/Bodies/body40.wifebeater", "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1", "Graphics/FourPanel/Bodies/body40.radsuit",
                                                 "Graphics/FourPanel/Bodies/body40.radsuit2" };

            // Street Tough heads followed by Tough heads. Several entries repeat, so a uniform
            // pick by index lands on those heads more often than on single entries.
            streetthugheads = new string[] { "Graphics/FourPanel/Heads2/Street Tough/1", "Graphics/FourPanel/Heads2/Street Tough/2", "Graphics/FourPanel/Heads2/Street Tough/3", "Graphics/FourPanel/Heads2/Street Tough/4",
                                             "Graphics/FourPanel/Heads2/Street Tough/5", "Graphics/FourPanel/Heads2/Street Tough/6", "Graphics/FourPanel/Heads2/Street Tough/7", "Graphics/FourPanel/Heads2/Street Tough/8",
                                             "Graphics/FourPanel/Heads2/Street Tough/9", "Graphics/FourPanel/Heads2/Street Tough/10", "Graphics/FourPanel/Heads2/Street Tough/1", "Graphics/FourPanel/Heads2/Street Tough/11",
                                             "Graphics/FourPanel/Heads2/Street Tough/12", "Graphics/FourPanel/Heads2/Street Tough/13", "Graphics/FourPanel/Heads2/Street Tough/14",
                                             "Graphics/FourPanel/Heads2/Tough/1", "Graphics/FourPanel/Heads2/Tough/2", "Graphics/FourPanel/Heads2/Tough/3", "Graphics/FourPanel/Heads2/Tough/4",
                                             "Graphics/FourPanel/Heads2/Tough/5", "Graphics/FourPanel/Heads2/Tough/6", "Graphics/FourPanel/Heads2/Tough/7", "Graphics/FourPanel/Heads2/Tough/8",
                                             "Graphics/FourPanel/Heads2/Tough/9", "Graphics/FourPanel/Heads2/Tough/10", "Graphics/FourPanel/Heads2/Tough/11", "Graphics/FourPanel/Heads2/Tough/12",
                                             "Graphics/FourPanel/Heads2/Tough/13", "Graphics/FourPanel/Heads2/Tough/14", "Graphics/FourPanel/Heads2/Tough/15", "Graphics/FourPanel/Heads2/Tough/16",
                                             "Graphics/FourPanel/Heads2/Tough/17", "Graphics/FourPanel/Heads2/Tough/18", "Graphics/FourPanel/Heads2/Tough/19", "Graphics/FourPanel/Heads2/Tough/20",
                                             "Graphics/FourPanel/Heads2/Tough/21", "Graphics/FourPanel/Heads2/Tough/22", "Graphics/FourPanel/Heads2/Tough/23", "Graphics/FourPanel/Heads2/Tough/24",
                                             "Graphics/FourPanel/Heads2/Tough/21", "Graphics/FourPanel/Heads2/Tough/22" };

            // Head paths grouped by folder: Anarchist, Bald, Old, Misc, Masks and cowboy heads. An
            // index must stay below this array's own length, which is much larger than any colour
            // array here.
            headPaths = new string[] { "Graphics/FourPanel/Heads/Anarchist/1", "Graphics/FourPanel/Heads/Anarchist/2", "Graphics/FourPanel/Heads/Anarchist/3", "Graphics/FourPanel/Heads/Anarchist/4",
                                       "Graphics/FourPanel/Heads/Anarchist/5", "Graphics/FourPanel/Heads/Anarchist/6", "Graphics/FourPanel/Heads/Anarchist/7", "Graphics/FourPanel/Heads/Anarchist/8",
                                       "Graphics/FourPanel/Heads/Anarchist/9", "Graphics/FourPanel/Heads/Anarchist/10", "Graphics/FourPanel/Heads/Anarchist/11", "Graphics/FourPanel/Heads/Anarchist/12",
                                       "Graphics/FourPanel/Heads/Anarchist/13", "Graphics/FourPanel/Heads/Anarchist/14", "Graphics/FourPanel/Heads/Anarchist/15", "Graphics/FourPanel/Heads/Anarchist/16",
                                       "Graphics/FourPanel/Heads/Anarchist/17",
                                       "Graphics/FourPanel/Heads/Bald/1", "Graphics/FourPanel/Heads/Bald/2", "Graphics/FourPanel/Heads/Bald/3", "Graphics/FourPanel/Heads/Bald/4",
                                       "Graphics/FourPanel/Heads/Bald/5", "Graphics/FourPanel/Heads/Bald/6", "Graphics/FourPanel/Heads/Bald/7",
                                       "Graphics/FourPanel/Heads/Old/1", "Graphics/FourPanel/Heads/Old/2", "Graphics/FourPanel/Heads/Old/3", "Graphics/FourPanel/Heads/Old/4",
                                       "Graphics/FourPanel/Heads/Old/5", "Graphics/FourPanel/Heads/Old/6", "Graphics/FourPanel/Heads/Old/7",
                                       "Graphics/FourPanel/Heads/Misc/1", "Graphics/FourPanel/Heads/Misc/2", "Graphics/FourPanel/Heads/Misc/3", "Graphics/FourPanel/Heads/Misc/4",
                                       "Graphics/FourPanel/Heads/Misc/5", "Graphics/FourPanel/Heads/Misc/6", "Graphics/FourPanel/Heads/Misc/7", "Graphics/FourPanel/Heads/Misc/8",
                                       "Graphics/FourPanel/Heads/Misc/9", "Graphics/FourPanel/Heads/Misc/10", "Graphics/FourPanel/Heads/Misc/11", "Graphics/FourPanel/Heads/Misc/12",
                                       "Graphics/FourPanel/Heads/Misc/13", "Graphics/FourPanel/Heads/Misc/14", "Graphics/FourPanel/Heads/Misc/15", "Graphics/FourPanel/Heads/Misc/16",
                                       "Graphics/FourPanel/Heads/Misc/17", "Graphics/FourPanel/Heads/Misc/18", "Graphics/FourPanel/Heads/Misc/19", "Graphics/FourPanel/Heads/Misc/20",
                                       "Graphics/FourPanel/Heads/Misc/21", "Graphics/FourPanel/Heads/Misc/22", "Graphics/FourPanel/Heads/Misc/23", "Graphics/FourPanel/Heads/Misc/24",
                                       "Graphics/FourPanel/Heads/Misc/25", "Graphics/FourPanel/Heads/Misc/26", "Graphics/FourPanel/Heads/Misc/27", "Graphics/FourPanel/Heads/Misc/28",
                                       "Graphics/FourPanel/Heads/Misc/29", "Graphics/FourPanel/Heads/Misc/30", "Graphics/FourPanel/Heads/Misc/31", "Graphics/FourPanel/Heads/Misc/32",
                                       "Graphics/FourPanel/Heads/Misc/33", "Graphics/FourPanel/Heads/Misc/34", "Graphics/FourPanel/Heads/Misc/35", "Graphics/FourPanel/Heads/Misc/36",
                                       "Graphics/FourPanel/Heads/Misc/37", "Graphics/FourPanel/Heads/Misc/38", "Graphics/FourPanel/Heads/Misc/39", "Graphics/FourPanel/Heads/Misc/40",
                                       "Graphics/FourPanel/Heads/Misc/41", "Graphics/FourPanel/Heads/Misc/42", "Graphics/FourPanel/Heads/Misc/43", "Graphics/FourPanel/Heads/Misc/44",
                                       "Graphics/FourPanel/Heads/Misc/45", "Graphics/FourPanel/Heads/Misc/47", "Graphics/FourPanel/Heads/Misc/48", "Graphics/FourPanel/Heads/Misc/49",
                                       "Graphics/FourPanel/Heads/Misc/50", "Graphics/FourPanel/Heads/Misc/51",
                                       "Graphics/FourPanel/Heads/Masks/1", "Graphics/FourPanel/Heads/Masks/2", "Graphics/FourPanel/Heads/Masks/3", "Graphics/FourPanel/Heads/Masks/4",
                                       "Graphics/FourPanel/Heads/Masks/5", "Graphics/FourPanel/Heads/Masks/6",
                                       "Graphics/FourPanel/Heads/Misc/cowboy1", "Graphics/FourPanel/Heads/Misc/cowboy2", "Graphics/FourPanel/Heads/Misc/cowboy3", "Graphics/FourPanel/Heads/Misc/cowboy4",
                                       "Graphics/FourPanel/Heads/Misc/cowboy5" };

            // Business Tough heads, then Old heads, then a selection of Tough heads. Old/2 appears
            // three times, so a uniform pick favours it.
            suitheadPaths = new string[] { "Graphics/FourPanel/Heads2/Business Tough/1", "Graphics/FourPanel/Heads2/Business Tough/2", "Graphics/FourPanel/Heads2/Business Tough/3", "Graphics/FourPanel/Heads2/Business Tough/4",
                                           "Graphics/FourPanel/Heads2/Business Tough/5", "Graphics/FourPanel/Heads2/Business Tough/6", "Graphics/FourPanel/Heads2/Business Tough/7", "Graphics/FourPanel/Heads2/Business Tough/8",
                                           "Graphics/FourPanel/Heads/Old/1", "Graphics/FourPanel/Heads/Old/2", "Graphics/FourPanel/Heads/Old/3", "Graphics/FourPanel/Heads/Old/4",
                                           "Graphics/FourPanel/Heads/Old/5", "Graphics/FourPanel/Heads/Old/6", "Graphics/FourPanel/Heads/Old/2", "Graphics/FourPanel/Heads/Old/2",
                                           "Graphics/FourPanel/Heads/Old/7",
                                           "Graphics/FourPanel/Heads2/Tough/3", "Graphics/FourPanel/Heads2/Tough/4", "Graphics/FourPanel/Heads2/Tough/7", "Graphics/FourPanel/Heads2/Tough/8",
                                           "Graphics/FourPanel/Heads2/Tough/10", "Graphics/FourPanel/Heads2/Tough/11", "Graphics/FourPanel/Heads2/Tough/12", "Graphics/FourPanel/Heads2/Tough/13",
                                           "Graphics/FourPanel/Heads2/Tough/16", "Graphics/FourPanel/Heads2/Tough/18", "Graphics/FourPanel/Heads2/Tough/20", "Graphics/FourPanel/Heads2/Tough/22" };

            // Twelve military head paths: eight from the Military folder and four reused Tough
            // heads.
            militaryheadPaths = new string[] { "Graphics/FourPanel/Heads2/Military/pilot1", "Graphics/FourPanel/Heads2/Military/pilot2", "Graphics/FourPanel/Heads2/Military/pilot3", "Graphics/FourPanel/Heads2/Military/pilot4",
                                               "Graphics/FourPanel/Heads2/Military/head.military1", "Graphics/FourPanel/Heads2/Military/beret1", "Graphics/FourPanel/Heads2/Military/beret2", "Graphics/FourPanel/Heads2/Military/beret3",
                                               "Graphics/FourPanel/Heads2/Tough/6", "Graphics/FourPanel/Heads2/Tough/10", "Graphics/FourPanel/Heads2/Tough/18", "Graphics/FourPanel/Heads2/Tough/4" };

            // The same four mask paths are listed three times (12 entries). Each mask is equally
            // likely under a uniform pick, and any index from 0 to 11 is valid.
            kidnapperheadPaths = new string[] { "Graphics/FourPanel/Heads2/Masks/kidnapper1", "Graphics/FourPanel/Heads2/Masks/kidnapper2", "Graphics/FourPanel/Heads2/Masks/kidnapper3", "Graphics/FourPanel/Heads2/Masks/kidnapper4",
                                                "Graphics/FourPanel/Heads2/Masks/kidnapper1", "Graphics/FourPanel/Heads2/Masks/kidnapper2", "Graphics/FourPanel/Heads2/Masks/kidnapper3", "Graphics/FourPanel/Heads2/Masks/kidnapper4",
                                                "Graphics/FourPanel/Heads2/Masks/kidnapper1", "Graphics/FourPanel/Heads2/Masks/kidnapper2", "Graphics/FourPanel/Heads2/Masks/kidnapper3", "Graphics/FourPanel/Heads2/Masks/kidnapper4" };

            // The first five entries are the same contestant head and the last seven are mask
            // paths. A uniform pick therefore gives the contestant head 5 times in 12.
            pageantcontestantheadPaths = new string[] { "Graphics/FourPanel/Heads2/Women/Pageant Contestants/pageantcontestant1", "Graphics/FourPanel/Heads2/Women/Pageant Contestants/pageantcontestant1",
                                                        "Graphics/FourPanel/Heads2/Women/Pageant Contestants/pageantcontestant1", "Graphics/FourPanel/Heads2/Women/Pageant Contestants/pageantcontestant1",
                                                        "Graphics/FourPanel/Heads2/Women/Pageant Contestants/pageantcontestant1",
                                                        "Graphics/FourPanel/Heads2/Masks/kidnapper2", "Graphics/FourPanel/Heads2/Masks/kidnapper3", "Graphics/FourPanel/Heads2/Masks/kidnapper4",
                                                        "Graphics/FourPanel/Heads2/Masks/kidnapper1", "Graphics/FourPanel/Heads2/Masks/kidnapper2", "Graphics/FourPanel/Heads2/Masks/kidnapper3", "Graphics/FourPanel/Heads2/Masks/kidnapper4" };

            // Biker heads reuse the Street Tough set and part of the Tough set. Tough/7 is listed
            // twice, so a uniform pick favours it.
            bikerheadPaths = new string[] { "Graphics/FourPanel/Heads2/Street Tough/1", "Graphics/FourPanel/Heads2/Street Tough/2", "Graphics/FourPanel/Heads2/Street Tough/3", "Graphics/FourPanel/Heads2/Street Tough/4",
                                            "Graphics/FourPanel/Heads2/Street Tough/5", "Graphics/FourPanel/Heads2/Street Tough/6", "Graphics/FourPanel/Heads2/Street Tough/7", "Graphics/FourPanel/Heads2/Street Tough/8",
                                            "Graphics/FourPanel/Heads2/Street Tough/9", "Graphics/FourPanel/Heads2/Street Tough/10", "Graphics/FourPanel/Heads2/Street Tough/11", "Graphics/FourPanel/Heads2/Street Tough/12",
                                            "Graphics/FourPanel/Heads2/Street Tough/13", "Graphics/FourPanel/Heads2/Street Tough/14",
                                            "Graphics/FourPanel/Heads2/Tough/3", "Graphics/FourPanel/Heads2/Tough/4", "Graphics/FourPanel/Heads2/Tough/7", "Graphics/FourPanel/Heads2/Tough/5",
                                            "Graphics/FourPanel/Heads2/Tough/6", "Graphics/FourPanel/Heads2/Tough/7", "Graphics/FourPanel/Heads2/Tough/9", "Graphics/FourPanel/Heads2/Tough/10",
                                            "Graphics/FourPanel/Heads2/Tough/11", "Graphics/FourPanel/Heads2/Tough/12", "Graphics/FourPanel/Heads2/Tough/14", "Graphics/FourPanel/Heads2/Tough/16",
                                            "Graphics/FourPanel/Heads2/Tough/17", "Graphics/FourPanel/Heads2/Tough/19", "Graphics/FourPanel/Heads2/Tough/21", "Graphics/FourPanel/Heads2/Tough/23",
                                            "Graphics/FourPanel/Heads2/Tough/24" };

            // Nineteen luchador head paths, with path 11 listed twice.
            luchadorheadPaths = new string[] { "Graphics/FourPanel/Heads/Luchadors/1", "Graphics/FourPanel/Heads/Luchadors/2", "Graphics/FourPanel/Heads/Luchadors/3", "Graphics/FourPanel/Heads/Luchadors/4",
                                               "Graphics/FourPanel/Heads/Luchadors/5", "Graphics/FourPanel/Heads/Luchadors/6", "Graphics/FourPanel/Heads/Luchadors/7", "Graphics/FourPanel/Heads/Luchadors/8",
                                               "Graphics/FourPanel/Heads/Luchadors/9", "Graphics/FourPanel/Heads/Luchadors/10", "Graphics/FourPanel/Heads/Luchadors/11", "Graphics/FourPanel/Heads/Luchadors/12",
                                               "Graphics/FourPanel/Heads/Luchadors/13", "Graphics/FourPanel/Heads/Luchadors/14", "Graphics/FourPanel/Heads/Luchadors/15", "Graphics/FourPanel/Heads/Luchadors/16",
                                               "Graphics/FourPanel/Heads/Luchadors/17", "Graphics/FourPanel/Heads/Luchadors/18", "Graphics/FourPanel/Heads/Luchadors/11" };
            // This holds 19 colours, the same count as luchadorheadPaths, so one index from 0 to
            // 18 is valid for both arrays.
            luchadorlegcolors = new Color[] { Color.Red, Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Yellow, Color.DarkRed, Color.DarkBlue, Color.Crimson, Color.Lime,
                                              Color.Blue, Color.DarkBlue, Color.Purple, Color.Gray, Color.Yellow, Color.DarkMagenta, Color.Red, Color.Blue, Color.BlueViolet };

            // Each of the 19 rows pairs a head texture path in column 0 with a display name in
            // column 1, read as bigheadPaths[i, 0] and bigheadPaths[i, 1]. Two rows share the
            // bighead14 texture under different names.
            bigheadPaths = new string[,] { { "Graphics/FourPanel/Heads/Big Heads/bighead", "Big Mitch" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead2", "Butch" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead3", "Alpha" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead4", "Zeke" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead5", "Crusher" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead6", "Killer Kurt" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead7", "Lenin" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead8", "Cosmos" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead9", "Briggs" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead10", "Fat Earl" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead11", "Che" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead12", "Gol" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead13", "Ixta" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead14", "Oliver" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead14", "Olaf" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead15", "Yovanni" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead16", "Biggins" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead17", "Jose" },
                                           { "Graphics/FourPanel/Heads/Big Heads/bighead18", "Rat-Kon" }
                                         };

            // Same two-column shape with 19 rows. The first seven rows use three butcher textures,
            // and the remaining twelve repeat the last twelve rows of bigheadPaths exactly.
            bigbutcherheadPaths = new string[,] { { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher1", "Slice" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher1", "Burger" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher1", "Butcher Z" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher2", "T Bone" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher2", "Splatter" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher5", "Teddy" },
                                                  { "Graphics/FourPanel/Heads2/Big Butchers/bigbutcher5", "Tonkin" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead8", "Cosmos" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead9", "Briggs" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead10", "Fat Earl" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead11", "Che" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead12", "Gol" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead13", "Ixta" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead14", "Oliver" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead14", "Olaf" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead15", "Yovanni" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead16", "Biggins" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead17", "Jose" },
                                                  { "Graphics/FourPanel/Heads/Big Heads/bighead18", "Rat-Kon" }
                                                };

            // Eighteen zombie head paths, with the parker, hip hop and dog thrower heads each
            // listed twice.
            ZombieHeads = new string[] { "Graphics/FourPanel/Heads2/Zombies/zombie chet", "Graphics/FourPanel/Heads2/Zombies/zombie9", "Graphics/FourPanel/Heads2/Zombies/zombie8", "Graphics/FourPanel/Heads2/Zombies/zombie10",
                                         "Graphics/FourPanel/Heads2/Zombies/zombie11", "Graphics/FourPanel/Heads2/Zombies/zombie parker", "Graphics/FourPanel/Heads2/Zombies/zombie hip hop", "Graphics/FourPanel/Heads2/Zombies/zombie bean",
                                         "Graphics/FourPanel/Heads2/Zombies/zombie13", "Graphics/FourPanel/Heads2/Zombies/zombie12", "Graphics/FourPanel/Heads2/Zombies/zombie bill gildan", "Graphics/FourPanel/Heads2/Zombies/zombie sten baples",
                                         "Graphics/FourPanel/Heads2/Zombies/zombie tarean jones", "Graphics/FourPanel/Heads2/Zombies/zombie dog thrower", "Graphics/FourPanel/Heads2/Zombies/zombie winterkewl", "Graphics/FourPanel/Heads2/Zombies/zombie dog thrower",
                                         "Graphics/FourPanel/Heads2/Zombies/zombie parker", "Graphics/FourPanel/Heads2/Zombies/zombie hip hop" };

            // Sixteen paths mixing vampire heads with zombie heads. Several vampire heads repeat,
            // so a uniform pick favours them.
            VampireHeads = new string[] { "Graphics/FourPanel/Heads2/Zombies/vampire benjamin spanklin", "Graphics/FourPanel/Heads2/Zombies/vampire glasspuncher", "Graphics/FourPanel/Heads2/Zombies/vampire leaker", "Graphics/FourPanel/Heads2/Zombies/vampire carthrower",
                                          "Graphics/FourPanel/Heads2/Zombies/vampire benjamin spanklin", "Graphics/FourPanel/Heads2/Zombies/vampire carthrower", "Graphics/FourPanel/Heads2/Zombies/vampire leaker", "Graphics/FourPanel/Heads2/Zombies/vampire glasspuncher",
                                          "Graphics/FourPanel/Heads2/Zombies/vampire glasspuncher", "Graphics/FourPanel/Heads2/Zombies/zombie12", "Graphics/FourPanel/Heads2/Zombies/zombie bill gildan", "Graphics/FourPanel/Heads2/Zombies/zombie sten baples",
                                          "Graphics/FourPanel/Heads2/Zombies/zombie tarean jones", "Graphics/FourPanel/Heads2/Zombies/zombie carthrower", "Graphics/FourPanel/Heads2/Zombies/zombie dogthrower", "Graphics/FourPanel/Heads2/Zombies/zombie dogthrower" };

            // Twelve body paths. body40.teeshirt1 and body40.vest1 each appear twice.
            bodyPaths = new string[] { "Graphics/FourPanel/Bodies/flesh401", "Graphics/FourPanel/Bodies/body40.wifebeater2", "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1",
                                       "Graphics/FourPanel/Bodies/body40", "Graphics/FourPanel/Bodies/body40.prisoner2", "Graphics/FourPanel/Bodies/body40.wifebeater", "Graphics/FourPanel/Bodies/body40.fatwifebeater",
                                       "Graphics/FourPanel/Bodies/body40.teeshirt1", "Graphics/FourPanel/Bodies/body40.vest1", "Graphics/FourPanel/Bodies/body40.tattoos", "Graphics/FourPanel/Bodies/body40.cultist" };

            // Eleven colours, with White in every even slot (0, 2, 4, 6, 8, 10) and a skin tint in
            // each odd slot. A uniform pick returns White 6 times in 11.
            fleshColors = new Color[] { Color.White, Color.Tan, Color.White, Color.SaddleBrown, Color.White, Color.Beige, Color.White, Color.Chocolate, Color.White, Color.LightYellow, Color.White };
            // bodyColors and protesterbodyColors both hold 23 entries, so one index from 0 to 22
            // fits either array. legColors below holds only 11.
            bodyColors = new Color[] { Color.White, Color.Tan, Color.DarkBlue, Color.DarkKhaki, Color.DarkGreen, Color.DarkRed, Color.Olive, Color.DarkBlue, Color.DarkSeaGreen, Color.Gray,
                                       Color.DarkGoldenrod, Color.Chocolate, Color.DarkOliveGreen, Color.DarkSlateGray, Color.Black, Color.Sienna, Color.Black, Color.Silver, Color.DimGray, Color.DarkGray,
                                       Color.Brown, Color.DarkTurquoise, Color.DarkViolet };
            protesterbodyColors = new Color[] { Color.White, Color.Blue, Color.DarkBlue, Color.Red, Color.Purple, Color.Magenta, Color.Orange, Color.DarkBlue, Color.DarkSeaGreen, Color.Green,
                                                Color.Yellow, Color.Pink, Color.DarkOliveGreen, Color.DarkSlateGray, Color.Black, Color.Plum, Color.Black, Color.PapayaWhip, Color.Fuchsia, Color.BlueViolet,
                                                Color.OrangeRed, Color.Turquoise, Color.Violet };
            legColors = new Color[] { Color.White, Color.Tan, Color.DarkBlue, Color.DarkKhaki, Color.DarkOliveGreen, Color.Gray, Color.DarkGray, Color.DarkBlue, Color.White, Color.Gray, Color.SlateBlue };

            // The person starts on the ground and solid, both in general and against other
            // persons.
            isOnGround = true;
            isSolid = true;
            isSolidToPerson = true;
            // These strike values are raised to 75 and 70 for huge persons (bodysize 3) further
            // down.
            strikeheight = 35;
            strikez = 30;
            // Each of these three arrays holds four flags, and all start true.
            DashStrikeAllowed = new bool[] { true, true, true, true };
            JumpKickStrikeAllowed = new bool[] { true, true, true, true };
            ThrownPersonStrikeAllowed = new bool[] { true, true, true, true };
            
            // The constructor arguments are stored here, before LoadContent runs, so they are
            // available during loading.
            wasSpawned = Spawned;
            this.vehicle = vehicle;
            this.type = type;

            // StrikeDefense 4 is replaced for bosses that take the multiplier with 60 + FightIndex
            // / 2. With a FightIndex of 10, for example, that gives 65.
            StrikeDefense = 4;
            JumpKickDefense = 5;
            ProjectileDefense = 5;
            // CounterAttack 1 is below 10, so the boss multiplier lifts it to 40. Difficulty 2 or
            // 3 then triples it to 120.
            CounterAttack = 1;

            // Both fightscene and level must be set before the helper objects are created below,
            // since those constructors receive them.
            this.level = level;
            fightscene = f;
            this.progressline = progressline;

            idleanimation = 0;

            isBoss = isboss;

            // A boss has this start state replaced with waitforrange by each of the boss blocks
            // below.
            currentstate = startstate;
            Position = position;
            isAlive = true;
            // Base health is 24. A boss that takes the multiplier has 48, before the difficulty
            // adjustments are applied.
            maxhealth = 24;
            kodamage = 0;
            // The KO limit of 6 doubles to 12 for a boss that takes the multiplier, and is further
            // scaled by MaxStateTime on difficulty 2 or 3.
            kodamagelimit = 6;
            senseTime = 1f;
            senseTime2 = 5f;
            WaitForWhatRange = 100;
            // This replaces the zero vector assigned earlier, so StartPosition holds the spawn
            // point.
            StartPosition = position;
            tint = Color.White;
            // The electricity object is created inactive and marked pooled, then added to
            // fightscene.Objects so that the scene's list holds it. Unlike hearticon and
            // luciteblockobj, it is not given this person in its sixth argument.
            electricity = new Object(level, fightscene, new Vector2(0, 0), 216, null, null, 0, 0, false);
            electricity.IsPooled = true;
            electricity.Deactivate();
            fightscene.Objects.Add(electricity);

            // The heart icon is created with this person as an argument, deactivated, and added to
            // the scene's object list.
            hearticon = new Object(level, fightscene, new Vector2(0, 0), 117, null, this, 0, 0, false);
            hearticon.Deactivate();
            fightscene.Objects.Add(hearticon);

            // LoadContent runs after every default above and before any scaling below. Anything it
            // assigns replaces a default and is then subject to the boss and difficulty
            // multipliers. TestProgress receives the scene's current player progress line.
            LoadContent();
            TestProgress(fightscene.PlayerProgressLine);

            // This applies only to bosses that are not huge (bodysize 3) and whose
            // overridebossmultiplier is false. It reads both values after LoadContent and
            // TestProgress have run.
            if (isBoss && bodysize != 3 && !overridebossmultiplier)
            {
                currentstate = PersonState.waitforrange;
                // Starting from the defaults, this gives maxhealth 48, ProjectileDefense 50,
                // kodamagelimit 12, Strength 10, JumpKickDefense 10 and ChanceOfCombo 100.
                maxhealth *= 2;
                maxsenseTime = 0.45f;
                StrikeDefense = 60 + fightscene.FightIndex / 2;
                maxescapeholdTime = 0.2f;

                ProjectileDefense *= 10;
                kodamagelimit *= 2;
                Strength *= 2;
                JumpKickDefense *= 2;
                // A value below 10 is lifted to 40, while 10 or more is kept as it is. A person
                // already at 25 therefore stays at 25.
                if (CounterAttack < 10)
                { CounterAttack = 40; }
                ChanceOfCombo *= 2;
                weight = 9;
                attack_jumpkick = 10;
                // This sets experience to 20 rather than multiplying it, so the default 30 drops
                // for such a boss.
                givesexperience = 20;
                dropfruitbeforedeathchance = 3;
            }

            // Huge persons get taller strike values and are added to fightscene.HugePersons. This
            // happens whether or not they are bosses.
            if (bodysize == 3)
            {
                strikeheight = 75;
                strikez = 70;
                fightscene.HugePersons.Add(this);
                // This sets a floor of 5, so a huge person with 8 keeps 8, and one with 0 gets 5.
                if (dropfruitbeforedeathchance < 5)
                { dropfruitbeforedeathchance = 5; }
            }

            // This runs for every boss, including huge ones and those that skipped the multiplier,
            // so they all get waitforrange and the floors below.
            if (isBoss)
            {
                currentstate = PersonState.waitforrange;

                // Both defence floors only raise a value. A boss already at 50 ProjectileDefense
                // keeps 50, and one at 10 is lifted to 25.
                if (ProjectileDefense < 25)
                { ProjectileDefense = 25; }
                if (ProjectileKnockBack < 33)
                {
                    ProjectileKnockBack = 33;
                }

                // The first switch sets BeeBreakPoint to 10 for every boss type other than 40, 71,
                // 92, 88 and 99.
                switch(type)
                {
                    case 40: { break; }
                    case 71: { break; }
                    case 92: { break; }
                    case 88: { break; }
                    case 99: { break; }
                    default:
                        {
                            BeeBreakPoint = 10;
                            break;
                        }
                }
                // The second switch then sets types 71, 92 and 88 to 15. Type 71 ends at 15, type
                // 5 ends at 10, and types 40 and 99 keep their earlier value.
                switch (type)
                {
                    case 71: { BeeBreakPoint = 15; break; }
                    case 92: { BeeBreakPoint = 15; break; }
                    case 88: { BeeBreakPoint = 15; break; }                    
                }

                // The sting counter starts at zero for every boss.
                StingCount = 0;


                // On difficulty 0 and 1, each failed attempt takes 10 from boss health, but never
                // below half. For example, with 48 health, 2 attempts give 28 because 28 > 24,
                // while 3 attempts would give 18, which is not above 24, so health is held at
                // half, 24.
                if (Global.Difficulty == 1 || Global.Difficulty == 0)
                {
                    // With AttemptsToBeatBoss at 0, q equals maxhealth, so health is unchanged on
                    // the first try.
                    int q = maxhealth - (Global.AttemptsToBeatBoss * 10);

                    // maxhealth / 2 is integer division, so an odd 25 floors to 12 and the floor
                    // is 12.
                    maxhealth = Math.Max(q, maxhealth / 2);
                }
            }

            // This applies to every person, boss or not. It never combines with the difficulty 0/1
            // reduction above, because the two difficulty checks cannot both be true.
            if (Global.Difficulty == 2 || Global.Difficulty == 3)
            {    
                // The product is cast to int, which drops the fraction: 48 scaled by 1.5 gives 72,
                // and 6 scaled by 1.25 gives 7. kodamagelimit is converted the same way.
                maxhealth = (int)(maxhealth * MaxStateTime);
                Strength *= 2;
                ProjectileDefense *= 2;
                kodamagelimit = (int)(kodamagelimit * MaxStateTime);
                JumpKickDefense *= 2;
                CounterAttack *= 3;
                ChanceOfCombo *= 3;
            }

            // Health is copied only after all scaling, so every person starts at its final
            // maxhealth.
            health = maxhealth;
                     
            // isEnemy was set true at the top of the constructor, so this block runs only if it
            // has been cleared by the time it is reached.
            if (!isEnemy)
            {
                if (fightscene.Persons.Count > 0)
                {
                    // The first entry of the scene's Persons list becomes the target, or the
                    // person itself when the list is empty. In both cases the player-target flag
                    // set true at the top is then cleared.
                    currentpersontarget = fightscene.Persons[0];
                }
                else
                {
                    currentpersontarget = this;
                }
                CurrentTargetIsPlayer = false;
            }

            // One random draw picks a single speed factor for the idle, both taunt and point
            // animations together. For example, r = 35 gives 1.1, r = 65 gives 0.9, and any r of
            // 80 or more leaves the four values unchanged.
            int r = fightscene.GetRandom();
            if (r < 20)
            {
                fightAnimation.AnimationSpeedVariation[idleanimation] = 1.05f;
                fightAnimation.AnimationSpeedVariation[tauntanimation1] = 1.05f;
                fightAnimation.AnimationSpeedVariation[tauntanimation2] = 1.05f;
                fightAnimation.AnimationSpeedVariation[pointanimation] = 1.05f;
            }
            else if (r < 40)
            {
                fightAnimation.AnimationSpeedVariation[idleanimation] = 1.1f;
                fightAnimation.AnimationSpeedVariation[tauntanimation1] = 1.1f;
                fightAnimation.AnimationSpeedVariation[tauntanimation2] = 1.1f;
                fightAnimation.AnimationSpeedVariation[pointanimation] = 1.1f;
            }
            else if (r < 60)
            {
                fightAnimation.AnimationSpeedVariation[idleanimation] = 0.95f;
                fightAnimation.AnimationSpeedVariation[tauntanimation1] = 0.95f;
                fightAnimation.AnimationSpeedVariation[tauntanimation2] = 0.95f;
                fightAnimation.AnimationSpeedVariation[pointanimation] = 0.95f;
            }
            else if (r < 80)
            {
                fightAnimation.AnimationSpeedVariation[idleanimation] = 0.9f;
                fightAnimation.AnimationSpeedVariation[tauntanimation1] = 0.9f;
                fightAnimation.AnimationSpeedVariation[tauntanimation2] = 0.9f;
                fightAnimation.AnimationSpeedVariation[pointanimation] = 0.9f;
            }
            
            // The idle animation starts playing only after its speed variation has been set, and
            // only after LoadContent has run.
            sprite.PlayAnimation(level, fightAnimation, idleanimation);
            RenderLuciteBlock();
            // The lucite block object is created after RenderLuciteBlock, given this person as an
            // argument, deactivated, and added to the scene's object list.
            luciteblockobj = new Object(level, fightscene, new Vector2(0, 0), 209, null, this, 0, 0, false);
            luciteblockobj.Deactivate();
            fightscene.Objects.Add(luciteblockobj);

            // This check comes after health was filled, so a person built in the dead state ends
            // with zero health and isAlive false.
            if (currentstate == PersonState.dead)
            {
                isAlive = false;
                health = 0;
            }

            // personnumber is the number of entries in f.Persons at construction time, or 0 when f
            // is null. For example, if three persons are already listed, StorePersonNumber
            // receives 3.
            int personnumber = 0;
            if (f != null)
            {
                personnumber = f.Persons.Count;
            }

            StorePersonNumber(personnumber);
        }
    }
}
