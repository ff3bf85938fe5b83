/*
 * Builds a fighter's look and stats from its numeric type. LoadContent resets a few defaults and
 * loads the shared shadow texture, then dispatches on type to one setup method. After that it
 * derives the collision rectangle from the animation frame and applies colour and size
 * adjustments. The setup methods here set fields on this Person and create fightAnimation through
 * PersonAnimation, with body, flesh, head and leg variants taken from Global.AnimationManager.
 * Several draw colours, loot and held objects from fightscene.GetRandom, so the order of those
 * calls decides which draw feeds which value. RenderLuciteBlock separately paints one sprite frame
 * between two overlay images into a small off-screen texture kept in luciteblock.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace TaskForce
{
    partial class Person
    {
        /// <summary>
        /// Needs type, position, fightscene and Level.Content ready before it runs. The switch
        /// below must finish before the bounds code, because that code reads fightAnimation, and
        /// each setup method in this file assigns fightAnimation.
        /// </summary>
        public void LoadContent()
        {
            // These defaults are written before the switch, so any setup that never touches name,
            // loottype or bodysize keeps them. InitiateRandomThug, for example, overwrites
            // loottype but leaves name as set here.
            name = "Thug";
            loottype = 1;
            // bodysize must be reset before dispatch, because setups pass it into the
            // PersonAnimation constructor. InitiateSharkMan raises it to 1 first and so builds a
            // larger animation; the others build with 0.
            bodysize = 0;
            // Loaded before the switch because every setup method here hands shadow to
            // PersonAnimation. Moving this line after the switch would give them an unloaded
            // texture.
            shadow = Level.Content.Load<Texture2D>("Graphics/Overlays/Shadow");
            currentplayertarget = 0;
            // Each type code maps to one setup method. Case 146 reuses the same kidnapper setup as
            // case 81.
            switch (type)
            {
                //grunts
                case 1:
                    // InitiateRandomThug only sets fightAnimation, loottype and weight, so stats
                    // assigned before or after it in these thug cases are not overwritten.
                    JumpKickDefense = 10;
                    InitiateRandomThug();
                    break;
                case 2:
                    WalkSpeed = 40;
                    StrikeDefense = 60;
                    snipetendancy = 100;

                    InitiateRandomThug();

                    break;
                case 3:
                    {
                        InitiateRandomThug();
                        // One draw picks the held item: draws below 60 add object 9, draws from 60
                        // to 79 add object 10, and anything higher adds object 11. Each is added
                        // at this person's position with this person as the last argument.
                        int random = fightscene.GetRandom();
                        if (random < 60)
                        {
                            fightscene.AddObject(position, 9, null, this);
                        }
                        else if (random < 80)
                        {
                            fightscene.AddObject(position, 10, null, this);
                        }
                        else
                        {
                            fightscene.AddObject(position, 11, null, this);
                        }
                        // Holding an item switches idle, walk, run and jump to the holding
                        // animation indices. It also raises health and knockout limits, overriding
                        // what InitiateRandomThug or later defaults would leave.
                        WalkSpeed = 30;
                        isHoldingObject = true;
                        idleanimation = 22;
                        walkanimation = 23;
                        runanimation = 23;
                        jumpanimation = 22;
                        maxsenseTime = 0.75f;
                        kodamagelimit = 11;
                        maxhealth = 33;
                    }
                    break;
                case 4:
                    // Same appearance roll as a plain thug; only jump-kick defense differs.
                    InitiateRandomThug();
                    JumpKickDefense = 60;
                    break;
                case 5:
                    // Faster walk and higher health than the other thug variants, set after the
                    // appearance roll so nothing resets them.
                    InitiateRandomThug();
                    WalkSpeed = 50;
                    kodamagelimit = 12;
                    maxhealth = 38;
                    break;
                case 6:
                    // From here on, each case hands the whole setup to a dedicated method; the
                    // cases differ only in which method they call.
                    InitiateBrownCultist();
                    break;
                case 7:
                    InitiateHornedCultist();
                    break;
                case 8:
                    InitiateBrownCultElder();
                    break;
                case 105:
                    InitiateCultHighPriest();
                    break;

                case 9:
                    InitiatePrisoner();
                    break;
                case 10:
                    InitiateRiotCop();
                    break;
                case 11:
                    InitiateGiant();
                    break;
                case 189:
                    InitiateGiantAnarchist();
                    break;
                case 190:
                    InitiateBillBoss();
                    break;
                case 12:
                    InitiateExecutioner();
                    break;
                case 13:
                    InitiateSuit();
                    break;
                case 186:
                    InitiateSuingLawyer();
                    break;
                case 14:
                    InitiateBlueJacket();
                    break;
                case 15:
                    InitiateBigExecutioner();
                    break;
                case 16:
                    InitiateBigSuit();
                    break;
                case 17:
                    InitiateCocktailThrower();
                    break;
                case 18:
                    InitiateBlueRadiationSuite();
                    break;
                case 19:
                    InitiateYellowRadiationSuit();
                    break;
                case 20:
                    InitiateFatWifeBeater();
                    break;
                case 21:
                    InitiateWrestler();
                    break;
                case 22:
                    InitiateLuchador();
                    break;
                case 23:
                    InitiateDrugZombie();
                    break;
                case 24:
                    InitiateNinja();
                    break;
                case 27:
                    InitiateNinja2();
                    break;
                case 175:
                    InitiateNinjaOnGolfCart();
                    break;
                case 176:
                    InitiateStripperNun();
                    break;
                case 196:
                    InitiateStripperWoman();
                    break;
                case 187:
                    InitiateStripper1();
                    break;
                case 195:
                    InitiateStripperOnMotorcycle();
                    break;
                case 188:
                    InitiateLeatherDaddy();
                    break;
                case 193:
                    InitiateConstructionWorker();
                    break;
                case 194:
                    InitiateTeenGirl();
                    break;
                case 25:
                    InitiateSumoBoss();
                    break;
                case 26:
                    InitiateSunsetSuit();
                    break;
                case 28:
                    InitiatePrisonerBoss();
                    break;
                case 29:
                    InitiateBirdBoss();
                    break;
                case 30:
                    InitiateFatBoss();
                    break;
                case 31:
                    InitiateGorp();
                    break;

                case 34:
                    InitiateMiniGunShooter();
                    break;
                case 232:
                    InitiateRobotWithMiniGun();
                    break;
                case 32:
                    InitiateShooter();
                    break;
                case 33:
                    InitiateAssaultRifleShooter();
                    break;
                case 35:
                    InitiateGiantZombie();
                    break;
                case 197:
                    InitiateCemeteryBoss();
                    break;
                case 199:
                    InitiateMutantBoss();
                    break;
                case 36:
                    InitiateGreenCowl();
                    break;
                case 37:
                    InitiateRedCowl();
                    break;
                case 38:
                    InitiateBlueVestBoss();
                    break;
                case 39:
                    InitiateGreenVestBoss();
                    break;
                case 40:
                    InitiateChemicalBoss();
                    break;
                case 41:
                    InitiateAnarchist();
                    break;
                case 42:
                    InitiateAnarchistWithCocktail();
                    break;
                case 43:
                    InitiateRedBandanaTough();
                    break;
                case 44:
                    InitiateEvilDoctor();
                    break;

                case 116:
                    InitiateSharkMan();
                    break;
                case 230:
                    InitiateCyborgSharkMan();
                    break;
                case 229:
                    InitiateCyborgRat();
                    break;
                case 184:
                    InitiateRatMan();
                    break;
                case 185:
                    InitiatePigMan();
                    break;

                case 45:
                    InitiateBeachGoer();
                    break;
                case 239:
                    InitiateBeachGoerNoWeapon();
                    break;
                case 46:
                    InitiateSuitBoss1();
                    break;
                case 47:
                    InitiateRedNinjaGeneric();
                    break;
                case 48:
                    InitiateDerbyGirlBlack();
                    break;
                case 49:
                    InitiateNurse();
                    break;
                case 50:
                    InitiateNurseWithCocktails();
                    break;
                case 51:
                    InitiateRiotCopBoss();
                    break;
                case 52:
                    InitiateNurseKungFuBoss();
                    break;
                case 227:
                    InitiateCyborgNurseKungFu();
                    break;
                case 228:
                    InitiateCyborgChemicalBoss();
                    break;
                case 53:
                    InitiateTweety();
                    break;
                case 54:
                    InitiateStrongLuchador();
                    break;
                case 55:
                    InitiateSuicideBomber();
                    break;
                case 56:
                    InitiateBikerBoss();
                    break;
                case 57:
                    InitiateBiker();
                    break;
                case 58:
                    InitiateWarehouseWorker();
                    break;
                case 59:
                    InitiateSuperFat();
                    break;
                case 60:
                    InitiateSuperFatBusiness();
                    break;
                case 61:
                    InitiateLuchadorSuit();
                    break;
                case 191:
                    InitiateFashionableThug();
                    break;
                case 62:
                    InitiateLuchadorOnMotorcycle();
                    break;
                case 182:
                    InitiateForkLifter2();
                    break;
                case 63:
                    InitiateBlurryMaster();
                    break;
                case 64:
                    InitiateMasterChef1();
                    break;
                case 65:
                    InitiateMasterChef2();
                    break;
                case 66:
                    InitiateMasterChef3();
                    break;
                case 67:
                    InitiateMilitary();
                    break;
                case 68:
                    InitiateMilitaryWithAssaultRifle();
                    break;
                case 69:
                    InitiateFlameThrower();
                    break;
                case 231:
                    InitiateRobotFlameThrower();
                    break;
                case 70:
                    InitiateKony();
                    break;
                case 71:
                    InitiateGoggles();
                    break;
                case 72:
                    InitiateGoggles2();
                    break;
                case 73:
                    InitiateGoggles3();
                    break;
                case 183:
                    InitiateCenturion();
                    break;
                case 74:
                    InitiateGogglesInvincible();
                    break;
                case 75:
                    InitiateGregMiller();
                    break;
                case 76:
                    InitiateNudist();
                    break;
                case 77:
                    InitiateGiantNudist();
                    break;
                case 78:
                    InitiateSuperFatNazi();
                    break;
                case 174:
                    InitiateNaziBoss();
                    break;
                case 80:
                    InitiateSkinhead();
                    break;
                case 172:
                    InitiateKKKMember();
                    break;
                case 81:
                    InitiateKidnapperInSuit();
                    break;
                case 82:
                    InitiateMaskedManInSuit();
                    break;
                case 83:
                    InitiateGiantMaskedManInSuit();
                    break;
                case 84:
                    InitiateIndustrialButcher();
                    break;
                case 85:
                    InitiateGiantButcher();
                    break;
                case 192:
                    InitiateButcherBoss();
                    break;
                case 86:
                    InitiateSkunkMaster();
                    break;
                case 87:
                    InitiateTallGiant();
                    break;
                case 88:
                    InitiateHugeGiant();
                    break;
                case 89:
                    InitiateHugeConstructionSiteBoss();
                    break;
                case 90:
                    InitiateHugeGiantGreen();
                    break;
                case 91:
                    InitiateHugeYachtBoss();
                    break;
                case 198:
                    InitiateHugeSwami();
                    break;
                case 92:
                    InitiateHugeBikerBoss();
                    break;
                case 173:
                    InitiateHugeNakedBoss();
                    break;
                case 181:
                    InitiateHammer();
                    break;
                case 95:
                    InitiateHugePrisonBoss();
                    break;
                case 93:
                    InitiateSkullMaskBiker();
                    break;
                case 94:
                    InitiateBikerOnMotorcycle();
                    break;
                case 106:
                    InitiateBikerOnMotorcycle2();
                    break;
                case 107:
                    InitiateParanoidParker();
                    break;
                case 108:
                    InitiateLeaker();
                    break;
                case 109:
                    InitiateBobjuzz();
                    break;
                case 110:
                    InitiateJill();
                    break;
                case 111:
                    InitiateChetDoable();
                    break;
                case 112:
                    InitiateHipHop();
                    break;
                case 96:
                    InitiateHugeCultBoss();
                    break;
                case 97:
                    InitiateBikerWithChain();
                    break;
                case 98:
                    InitiateBikerWithKnife();
                    break;
                case 99:
                    InitiateHugeAliAlsawaf();
                    break;
                case 100:
                    InitiateCultWife1();
                    break;
                case 101:
                    InitiateCultWife2();
                    break;
                case 102:
                    InitiateBikerChick();
                    break;
                case 103:
                    InitiateHans();
                    break;
                case 113:
                    InitiateDarkAssaultRifleShooter();
                    break;
                case 114:
                    InitiateHugeDarkGiant();
                    break;
                case 115:
                    InitiateMilkmanDouble();
                    break;
                case 179:
                    InitiateMilkman();
                    break;
                case 180:
                    InitiateHugeMilkBot();
                    break;
                case 117:
                    InitiateRedNinjaBoss();
                    break;
                case 118:
                    InitiateZombie();
                    break;
                case 119:
                    InitiateVampire();
                    break;
                case 120:
                    InitiateGreenSkull();
                    break;
                case 122:
                    InitiateZombieFemale();
                    break;
                case 121:
                    InitiateZombieSoldier();
                    break;
                case 123:
                    InitiateHugeWereWolf();
                    break;
                case 124:
                    InitiateHugeDeadBoss();
                    break;
                case 125:
                    InitiateTanSkull();
                    break;
                case 126:
                    InitiateShadow();
                    break;
                case 234:
                    InitiateSharkWithGun();
                    break;
                case 235:
                    InitiateRatWithGun();
                    break;
                case 236:
                    InitiateSuicideRobot();
                    break;
                case 237:
                    InitiateCyborgGator();
                    break;
                case 238:
                    InitiateHugeDoubleSpeed();
                    break;
                case 233:
                    InitiateRobotOnMotorcycle();
                    break;
                case 127:
                    InitiateRobot1();
                    break;
                case 128:
                    InitiateRobot2();
                    break;
                case 129:
                    InitiateRobot3();
                    break;
                case 130:
                    InitiateBigRobot();
                    break;
                case 177:
                    InitiateHugeRobotBoss();
                    break;
                case 131:
                    InitiateJesseCox();
                    break;
                case 132:
                    InitiateDodger();
                    break;
                case 79:
                    InitiateLabTech();
                    break;
                case 104:
                    InitiateEvilPageantContestant();
                    break;
                case 133:
                    InitiateDojoMaster();
                    break;
                case 134:
                    InitiateTrainer2();
                    break;
                case 135:
                    InitiateFriendlyRiotCop();
                    break;
                case 136:
                    InitiateCivilian();
                    break;
                case 137:
                    InitiateDoctor();
                    break;
                case 138:
                    InitiateMutant();
                    break;
                case 139:
                    InitiateWhiteHelmetRiotCop();
                    break;
                case 140:
                    InitiateFriendlyCultist();
                    break;
                case 141:
                    InitiateSignCarryingCultist1();
                    break;
                case 142:
                    InitiateSignCarryingCultist2();
                    break;
                case 143:
                    InitiateSignCarryingCultist3();
                    break;
                case 144:
                    InitiateFriendlyNurseKungFu();
                    break;
                case 145:
                    InitiateNakedCivilian();
                    break;
                case 147:
                    InitiateBillGildan();
                    break;
                case 148:
                    InitiateTareanJones();
                    break;
                case 150:
                    InitiateWinterKewl();
                    break;
                case 149:
                    InitiateStenBaples();
                    break;
                case 151:
                    InitiateCathy();
                    break;
                case 152:
                    InitiatePhil();
                    break;
                case 158:
                    InitiateLauraKate();
                    break;
                case 153:
                    InitiateOrderlyKarate();
                    break;
                case 154:
                    InitiateBenjaminSpanklin();
                    break;
                case 157:
                    InitiateGlassPuncher();
                    break;
                case 155:
                    InitiateCarThrower();
                    break;
                case 156:
                    InitiateDogThrower();
                    break;
                case 159:
                    InitiateBean();
                    break;
                case 146:
                    InitiateKidnapperInSuit();
                    break;
                case 160:
                    InitiatePageantContestant();
                    break;
                case 161:
                    InitiateMissChina();
                    break;
                case 162:
                    InitiateMissCanada();
                    break;
                case 163:
                    InitiateMissFrance();
                    break;
                case 164:
                    InitiateMissRussia();
                    break;
                case 165:
                    InitiateMissJapan();
                    break;
                case 166:
                    InitiateMissUK();
                    break;
                case 167:
                    InitiateMissUSA();
                    break;
                case 168:
                    InitiateMissBrazil();
                    break;
                case 169:
                    InitiateMissMexico();
                    break;
                case 170:
                    InitiateDoorMan();
                    break;
                case 171:
                    InitiateProtester();
                    break;
                case 178:
                    InitiateVan();
                    break;

                case 205:
                    InitiateHizbolliaRaider();
                    break;
                case 218:
                    InitiateHizbolliaRaiderWithGun();
                    break;
                case 219:
                    InitiateHizbolliaGiantRaider();
                    break;
                case 209:
                    InitiateHizbolliaYouth();
                    break;
                case 226:
                    InitiateHizbolliaZombieSheik();
                    break;
                case 225:
                    InitiateHizbolliaZombieMotorcycleRider();
                    break;
                case 222:
                    InitiateHizbolliaGhostWanderer();
                    break;
                case 220:
                    InitiateHizbolliaZombieYouth();
                    break;
                case 221:
                    InitiateHizbolliaZombieWithGun();
                    break;
                case 224:
                    InitiateHizbolliaZombieSuicideBomber();
                    break;
                case 223:
                    InitiateHizbolliaZombieCocktailThrower();
                    break;
                case 212:
                    InitiateHizbolliaCocktailThrower();
                    break;
                case 213:
                    InitiateHizbolliaGreenSheik();
                    break;
                case 214:
                    InitiateHizbolliaWhiteSheik();
                    break;
                case 211:
                    InitiateHizbolliaBeret();
                    break;
                case 210:
                    InitiateHizbolliaWraith();
                    break;
                case 215:
                    InitiateHizbolliaSkeletonHizbollian();
                    break;
                case 207:
                    InitiateHizbolliaWanderer();
                    break;
                case 217:
                    InitiateHizbolliaWandererDead();
                    break;
                case 216:
                    InitiateHizbolliaBigWanderer();
                    break;
                case 208:
                    InitiateHizbolliaCamelRider();
                    break;
                case 206:
                    InitiateHizbolliaSuicideBomber();
                    break;
                case 200:
                    InitiateHizbolliaDoomHam();
                    break;
                case 201:
                    InitiateHizbolliaTrannyAli();
                    break;
                case 202:
                    InitiateHizbolliaHasanNasrallah();
                    break;
                case 203:
                    InitiateHizbolliaGrandHizbollian();
                    break;
                case 204:
                    InitiateHizbolliaMullahDoom();
                    break;
                default:
                    // Kinds past Last have no setup of their own and fight as plain thugs.
                    InitiateRandomThug();
                    break;
            }
            // The hit box is a rectangle in frame-local pixels: 40% of the frame width wide and
            // centred, and 80% of the frame width tall, sitting on the bottom edge. Example:
            // FrameWidth 50 and FrameHeight 60 give width 20, x 15, height 40, y 20. Height is
            // taken from frame width, so frames taller than they are wide leave headroom above the
            // box.
            int bodyWidth = (int)(fightAnimation.FrameWidth * 0.4);
            int bodyX = (fightAnimation.FrameWidth - bodyWidth) / 2;
            int bodyHeight = (int)(fightAnimation.FrameWidth * 0.8);
            int bodyY = fightAnimation.FrameHeight - bodyHeight;
            localBounds = new Rectangle(bodyX, bodyY, bodyWidth, bodyHeight);
            // The alt flags only force the second body or leg colour to black after the animation
            // exists; colours passed to the constructor stay as they were.
            if (altbodyblack)
            {
                fightAnimation.BodyColor2 = Color.Black;
            }
            if (altlegsblack)
            {
                fightAnimation.LegColor2 = Color.Black;
            }
            // Size adjustments depend on the bodysize a setup left behind. lifebaryextraoffset is
            // added to rather than assigned, so calling LoadContent again on the same Person
            // stacks another 12 or 44.
            if (bodysize == 1)
            {
                strikeheight = 45;
                heldobjectdrawoffset = -10;
                lifebaryextraoffset += 12;
            }
            else if (bodysize == 3)
            {
                lifebaryextraoffset += 44;
            }
        }
        /// <summary>
        /// Draws a 35 by 42 image of this person sealed in a block and stores it in luciteblock.
        /// People that are not normal size, bosses, spawned people, or any person when the scene
        /// flag is set are marked unfreezable instead, and no texture is made for them.
        /// </summary>
        public void RenderLuciteBlock()
        {
            // The early exit sets cantBeFrozenInLucite, so callers can tell from that flag that
            // luciteblock was not produced by this call.
            if (bodysize != 0 || isBoss || wasSpawned || fightscene.RenderLuciteOff)
            {
                cantBeFrozenInLucite = true;
                return;
            }
            // Picks one of five body frames from one draw. Draws below 20 give 18, 20 to 39 give
            // 20, 40 to 59 give 51, 60 to 79 give 52, and anything else keeps 19. Example: a draw
            // of 35 selects frame 20.
            int bodychoice = 19;
            int random = fightscene.GetRandom();
            if (random < 20)
            {
                bodychoice = 18;
            }
            else if (random < 40)
            {
                bodychoice = 20;
            }
            else if (random < 60)
            {
                bodychoice = 51;
            }
            else if (random < 80)
            {
                bodychoice = 52;
            }
            int height;
            int width;
            width = 35;
            height = 42;
            // A new render target is created on each call and redirected to as the draw surface.
            // The clear to transparent leaves pixels outside the overlays see-through.
            RenderTarget2D rt = new RenderTarget2D(Global.ScreenManager.GraphicsDevice, width, height);
            Global.ScreenManager.GraphicsDevice.SetRenderTarget(rt);
            Global.ScreenManager.GraphicsDevice.Clear(Color.Transparent);
            Matrix transform;
            // Scaling x and y by 1 and adding a zero translation leaves screen positions
            // unchanged, so drawing coordinates map directly to pixels of the 35 by 42 target.
            transform = Matrix.CreateScale(new Vector3(1, 1, 0)) * Matrix.CreateTranslation(0, 0, 0);


            // Deferred sorting draws in call order and ignores the layer depth values passed
            // below. The back overlay, the person and the front overlay are layered purely by the
            // order of these three calls.
            Global.ScreenManager.SpriteBatchRenderer.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, transform);
            // Back overlay: a 35 by 42 region of object sheet 2, drawn to fill the whole target.
            Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(0, 0, 35, 42), new Rectangle(418, 1867, 35, 42), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 1);
            // The frame is anchored at (17, 41), the horizontal middle and bottom row of the
            // target, and keeps the person's current facing through flip.
            sprite.RenderFrame(Global.ScreenManager.SpriteBatchRenderer, new Vector2(17, 41), flip, Color.White, 0f, 2, bodychoice);
            // Front overlay: the region directly to the right of the back one (x 453 equals 418
            // plus 35), drawn over the person.
            Global.ScreenManager.SpriteBatchRenderer.Draw(Global.ScreenManager.ObjectSheet[2], new Rectangle(0, 0, 35, 42), new Rectangle(453, 1867, 35, 42), Color.White, 0, new Vector2(0, 0), SpriteEffects.None, 3);
            Global.ScreenManager.SpriteBatchRenderer.End();
            // The texture stays usable after the render target is switched away, so keeping the
            // reference here preserves the drawn image.
            luciteblock = rt;

            // Switching back to null returns drawing to the back buffer. Without it, later frame
            // drawing would keep landing in the small lucite texture.
            Global.ScreenManager.GraphicsDevice.SetRenderTarget(null);
        }
        /// <summary>
        /// Fills in a full baseline of animations, movement, health, defenses and attack
        /// tendencies. The animation is built with white colours throughout. Callers that want a
        /// variant set their own values after this returns, since every field listed here is
        /// overwritten.
        /// </summary>
        public void InitiateGeneric()
        {
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            // The animation is constructed before bodysize is set to 1, so it receives whatever
            // bodysize held on entry. The later assignment of 1 affects only code that reads
            // bodysize afterwards, such as the size adjustments at the end of LoadContent.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshhelp.X, (int)fleshhelp.Y, Color.White, (int)bodyhelp.X, (int)bodyhelp.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            bodysize = 1;
            collisionsize = 1;

            // Animation indices select entries in the person's animation set. Idle, hold idle and
            // default idle all share index 0 in this baseline.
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
            chargeAnimation = 87;
            grabAnimation = 26;
            stompedAnimation = 46;
            getbackupanimation = 10;
            downanimation = 9;
            getbackuptocounteranimation = 68;

            // Running and dash attacks both move at 100, against a walking speed of 35.
            RunSpeed = 100;
            WalkSpeed = 35;
            dashattackspeed = 100;
            maxsenseTime = 1f;
            maxsenseTime2 = 5f;
            maxescapeholdTime = 1f;
            maxhealth = 5;
            givesexperience = 30;
            kodamagelimit = 5;

            name = "Generic";
            PreferredAttackRange = 10;
            strengthrequiredtograb = 2;
            standingjumpchance = 20;

            // Every defense starts at 0 except stomp defense, which is 90.
            JumpKickDefense = 0;
            DashDefense = 0;
            BeeDefense = 0;
            StrikeDefense = 0;
            StompDefense = 90;
            ProjectileDefense = 0;
            ProjectileKnockBack = 0;
            knockbackopponent = 0;
            ChargeRange = 4;
            ChargeStrength = 25;
            CounterAttack = 0;
            wigglestoescape = 20;
            Strength = 5;
            ChanceOfCombo = 50;
            throwscocktails = false;
            spinkicks = false;
            // The attack tendencies below start at -100 and the probabilities at 0. Setups such as
            // InitiateAnarchist or InitiateSharkMan raise individual ones, for example
            // attack_jumpkick to 0 or attack_flashkick to 50.
            attack_jumpkick = -100;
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
        }
        /// <summary>
        /// Rolls a random thug look: flesh, pants and shirt colours from the shared colour tables,
        /// then random body, flesh, head and leg variants for this Type. It uses six GetRandom
        /// draws in a fixed order: flesh, pants, shirt, then loot.
        /// </summary>
        private void InitiateRandomThug()
        {
            // Subtracting 10 until the value is 9 or less folds a non-negative draw into 0 to 9,
            // the index range of fleshColors. Example: 47 becomes 37, 27, 17 and finally 7.
            int fleshColorRand = fightscene.GetRandom();
            while (fleshColorRand > 9)
            {
                fleshColorRand -= 10;
            }

            Color randomFleshColor = fleshColors[fleshColorRand];
            // Same folding for legColors, giving an index from 0 to 9.
            int pantsColorRand = fightscene.GetRandom();
            while (pantsColorRand > 9)
            {
                pantsColorRand -= 10;
            }

            Color randomPantsColor = legColors[pantsColorRand];
            // Shirts fold by 20 instead, so bodyColors is indexed 0 to 19. Example: 47 becomes 27
            // and then 7.
            int shirtColorRand = fightscene.GetRandom();
            while (shirtColorRand > 19)
            {
                shirtColorRand -= 20;
            }

            Color randomShirtColor = bodyColors[shirtColorRand];
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            // The flesh colour is passed in both of its colour slots, the shirt colour in the body
            // slot and the pants colour with the leg variant. this.shadow comes from LoadContent,
            // which loads it before dispatch.
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), randomFleshColor, (int)fleshhelp.X, (int)fleshhelp.Y, randomFleshColor, (int)bodyhelp.X, (int)bodyhelp.Y, randomShirtColor, 0, Global.AnimationManager.GetRandomLegs(Type), randomPantsColor, this.shadow, this);
            // Folding by 5 while above 5 leaves 0 to 5. A draw of 0 stays 0, 5 stays 5, 6 becomes
            // 1, and 47 ends at 2, so 0 only comes from a draw of exactly 0.
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }

            // Thugs get weight 1, against the value of 5 set in InitiateGeneric.
            weight = 1;
        }

        /// <summary>
        /// A thug variant with red-bandana colour tables. Non-boss anarchists may also start
        /// holding an item, which switches them to the holding animations and stronger stats, as in
        /// the type 3 thug.
        /// </summary>
        public void InitiateAnarchist()
        {
            JumpKickDefense = 10;
            WalkSpeed = 30;
            StrikeDefense = 60;
            snipetendancy = 20;
            // The item roll happens only for non-bosses and only when the first draw is below 25.
            // A second draw then picks object 9 (below 33), 10 (33 to 65) or 11 (66 and up).
            // Because these draws come first, they shift which values the colour draws below
            // receive.
            if (!isBoss)
            {
                int random = fightscene.GetRandom();
                if (random < 25)
                {
                    int random2 = fightscene.GetRandom();
                    if (random2 < 33)
                    {
                        fightscene.AddObject(position, 9, null, this);
                    }
                    else if (random2 < 66)
                    {
                        fightscene.AddObject(position, 10, null, this);
                    }
                    else
                    {
                        fightscene.AddObject(position, 11, null, this);
                    }
                    isHoldingObject = true;
                    idleanimation = 22;
                    walkanimation = 23;
                    runanimation = 23;
                    jumpanimation = 22;
                    maxsenseTime = 0.75f;
                    kodamagelimit = 11;
                    maxhealth = 33;
                }
            }

            // Flesh folds into 0 to 9 as in InitiateRandomThug. Pants and shirt use different
            // folds sized to the red-bandana tables.
            int fleshColorRand = fightscene.GetRandom();
            while (fleshColorRand > 9)
            {
                fleshColorRand -= 10;
            }

            Color randomFleshColor = fleshColors[fleshColorRand];
            int pantsColorRand = fightscene.GetRandom();
            // Subtracting 8 while above 8 yields 0 to 8, so RedBandanaLegColors needs at least
            // nine entries. Example: 17 becomes 9 and then 1.
            while (pantsColorRand > 8)
            {
                pantsColorRand -= 8;
            }

            Color randomPantsColor = RedBandanaLegColors[pantsColorRand];
            int shirtColorRand = fightscene.GetRandom();
            // Subtracting 10 while above 10 yields 0 to 10, so RedBandanaBodyColors needs at least
            // eleven entries. A draw of exactly 10 stays 10, while 11 becomes 1.
            while (shirtColorRand > 10)
            {
                shirtColorRand -= 10;
            }

            Color randomShirtColor = RedBandanaBodyColors[shirtColorRand];
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), randomFleshColor, (int)fleshhelp.X, (int)fleshhelp.Y, randomFleshColor, (int)bodyhelp.X, (int)bodyhelp.Y, randomShirtColor, 0, Global.AnimationManager.GetRandomLegs(Type), randomPantsColor, shadow, this);
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }

            // Set after all the random rolls, so the jump-kick tendency and the two down lines
            // apply whether or not an item was picked up.
            attack_jumpkick = 0;
            downdialog1 = "PAIN.";
            downdialog2 = "HURTS.";
        }
        /// <summary>
        /// Always starts with object 29 attached and cocktail throwing enabled, then rolls a
        /// red-bandana look. The senses, knockout limit and health are set directly rather than
        /// through an item roll.
        /// </summary>
        public void InitiateAnarchistWithCocktail()
        {
            JumpKickDefense = 20;
            WalkSpeed = 40;
            throwscocktails = true;
            int random = fightscene.GetRandom();
            maxsenseTime = 0.55f;
            kodamagelimit = 11;
            maxhealth = 33;
            // The next line reads HeldObject straight away. It depends on AddObject, given this
            // person as the last argument, having made the new object this person's HeldObject,
            // which is then set inactive.
            fightscene.AddObject(position, 29, null, this);
            HeldObject.IsActive = false;
            snipetendancy = 100;
            StrikeDefense = 45;
            ChargeRange = 12;
            int headhelp;
            // Folding by 15 while above 15 gives 0 to 15, so RedBandanaHeadPaths is indexed up to
            // 15. Example: 40 becomes 25 and then 10.
            headhelp = fightscene.GetRandom();
            while (headhelp > 15)
            {
                headhelp -= 15;
            }
            var headpath = RedBandanaHeadPaths[headhelp];

            // The rest repeats the red-bandana colour rolls used by InitiateAnarchist: flesh 0 to
            // 9, pants 0 to 8 and shirt 0 to 10.
            int fleshColorRand = fightscene.GetRandom();
            while (fleshColorRand > 9)
            {
                fleshColorRand -= 10;
            }

            Color randomFleshColor = fleshColors[fleshColorRand];
            int pantsColorRand = fightscene.GetRandom();
            while (pantsColorRand > 8)
            {
                pantsColorRand -= 8;
            }

            Color randomPantsColor = RedBandanaLegColors[pantsColorRand];
            int shirtColorRand = fightscene.GetRandom();
            while (shirtColorRand > 10)
            {
                shirtColorRand -= 10;
            }

            Color randomShirtColor = RedBandanaBodyColors[shirtColorRand];
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), randomFleshColor, (int)fleshhelp.X, (int)fleshhelp.Y, randomFleshColor, (int)bodyhelp.X, (int)bodyhelp.Y, randomShirtColor, 0, Global.AnimationManager.GetRandomLegs(Type), randomPantsColor, shadow, this);
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }
        }
        /// <summary>
        /// A tougher red-bandana variant with spin kicks, counters and a high jump-kick tendency.
        /// It uses the same optional item roll for non-bosses as InitiateAnarchist.
        /// </summary>
        public void InitiateRedBandanaTough()
        {
            JumpKickDefense = 50;
            WalkSpeed = 40;
            StrikeDefense = 60;
            snipetendancy = 10;
            CounterAttack = 20;
            spinkicks = true;
            maxhealth = 35;
            // Later assignments win, so this setup ends with counter attack at 10 and strike
            // defense at 4, not the 20 and 60 written above. If the item roll succeeds, health
            // ends at 33 rather than 35.
            CounterAttack = 10;
            StrikeDefense = 4;
            // The item roll matches InitiateAnarchist: a first draw below 25, then a second draw
            // split at 33 and 66 between objects 9, 10 and 11.
            if (!isBoss)
            {
                int random = fightscene.GetRandom();
                if (random < 25)
                {
                    int random2 = fightscene.GetRandom();
                    if (random2 < 33)
                    {
                        fightscene.AddObject(position, 9, null, this);
                    }
                    else if (random2 < 66)
                    {
                        fightscene.AddObject(position, 10, null, this);
                    }
                    else
                    {
                        fightscene.AddObject(position, 11, null, this);
                    }
                    isHoldingObject = true;
                    idleanimation = 22;
                    walkanimation = 23;
                    runanimation = 23;
                    jumpanimation = 22;
                    maxsenseTime = 0.75f;
                    kodamagelimit = 11;
                    maxhealth = 33;
                }
            }

            // Colour folding matches InitiateAnarchist: flesh 0 to 9, red-bandana pants 0 to 8 and
            // shirt 0 to 10.
            int fleshColorRand = fightscene.GetRandom();
            while (fleshColorRand > 9)
            {
                fleshColorRand -= 10;
            }

            Color randomFleshColor = fleshColors[fleshColorRand];
            int pantsColorRand = fightscene.GetRandom();
            while (pantsColorRand > 8)
            {
                pantsColorRand -= 8;
            }

            Color randomPantsColor = RedBandanaLegColors[pantsColorRand];
            int shirtColorRand = fightscene.GetRandom();
            while (shirtColorRand > 10)
            {
                shirtColorRand -= 10;
            }

            Color randomShirtColor = RedBandanaBodyColors[shirtColorRand];
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), randomFleshColor, (int)fleshhelp.X, (int)fleshhelp.Y, randomFleshColor, (int)bodyhelp.X, (int)bodyhelp.Y, randomShirtColor, 0, Global.AnimationManager.GetRandomLegs(Type), randomPantsColor, shadow, this);
            loottype = fightscene.GetRandom();
            while (loottype > 5)
            {
                loottype -= 5;
            }

            // Placed after the item roll, so the jump-kick tendency holds for armed and unarmed
            // versions alike.
            attack_jumpkick = 50;
        }

        /// <summary>
        /// Fixed look with no random colours: white in both flesh slots and teal in the body and
        /// leg slots. Only the talk animation and jump-kick tendency change beyond that, so other
        /// stats keep their existing values.
        /// </summary>
        public void InitiateEvilDoctor()
        {
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshhelp.X, (int)fleshhelp.Y, Color.White, (int)bodyhelp.X, (int)bodyhelp.Y, Color.Teal, 0, Global.AnimationManager.GetRandomLegs(Type), Color.Teal, shadow, this);
            talkanimation = 64;
            attack_jumpkick = 10;
        }

        /// <summary>
        /// bodysize is raised to 1 before the animation is built, so the larger size reaches
        /// PersonAnimation. It also triggers the strike height, held-object offset and life bar
        /// shift applied at the end of LoadContent.
        /// </summary>
        public void InitiateSharkMan()
        {
            bodysize = 1;
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            Color skinColor = new Color(33, 33, 33);
            // Colours are fixed: white and dark gray in the flesh slots, sea green for body and
            // legs. The second constructor argument is 1 here, where the other setups pass 0.
            fightAnimation = new PersonAnimation(bodysize, 1, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshhelp.X, (int)fleshhelp.Y, Color.DarkGray, (int)bodyhelp.X, (int)bodyhelp.Y, Color.SeaGreen, 0, Global.AnimationManager.GetRandomLegs(Type), Color.SeaGreen, shadow, this);
            talkanimation = 64;
            attack_jumpkick = 10;
            maxhealth = 40;
            attack_flashkick = 50;
            spinkicks = true;
            CounterAttack = 20;
        }
        /// <summary>
        /// Fixed grey and white look at normal size, with high jump-kick, counter and snipe
        /// tendencies and its own walking animation.
        /// </summary>
        public void InitiateRatMan()
        {
            Vector2 bodyhelp = Global.AnimationManager.GetRandomBody(Type);
            Vector2 fleshhelp = Global.AnimationManager.GetRandomFlesh(Type);
            fightAnimation = new PersonAnimation(bodysize, 0, Global.AnimationManager.GetRandomHead(Type), Color.White, (int)fleshhelp.X, (int)fleshhelp.Y, Color.Gray, (int)bodyhelp.X, (int)bodyhelp.Y, Color.White, 0, Global.AnimationManager.GetRandomLegs(Type), Color.White, shadow, this);
            talkanimation = 64;
            attack_jumpkick = 60;
            maxhealth = 40;
            attack_flashkick = 50;
            spinkicks = true;
            CounterAttack = 80;
            snipetendancy = 80;
            // The head is drawn 2 pixels higher than its default spot. In XNA screen space a
            // negative y moves up.
            fightAnimation.HeadDrawOffset = new Vector2(0, -2);
            walkanimation = 109;
        }
    }
}
