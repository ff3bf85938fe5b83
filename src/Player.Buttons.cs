/*
 * Turns a player's button presses and releases into fight actions for Player. Each Press method
 * first checks blocking states, such as being airborne, being held, running or an animation in
 * progress. It then picks an action from what the player holds, whether special mode is engaged,
 * and the character type. The isholding button flags act as latches so a held button fires only
 * once; they are set here and must be cleared on release for the next press to count.
 * PressSpecialButton and ReleaseSpecialButton toggle specialengaged, which routes punch, kick,
 * grab and jump presses to their special variants, where some special costs come out of skill.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;


namespace TaskForce
{
    internal partial class Player
    {
        /// <summary>
        /// Only starts animation 57; it changes none of the holding flags.
        /// </summary>
        public void DropObject()
        {
            sprite.PlayAnimation(level, fightAnimation, 57);
        }

        /// <summary>
        /// Both holding flags are cleared first and ReleasePerson runs next, yet holdingthisperson
        /// is still used afterwards for Solidify and Dropped, so ReleasePerson must leave that
        /// reference in place.
        /// </summary>
        public void EndDropPersonAnimation()
        {
            isHoldingPerson = false;
            isHoldingPersonOverhead = false;
            ReleasePerson();
            holdingthisperson.Solidify();
            holdingthisperson.Dropped();
        }

        /// <summary>
        /// Confiscates the lifted object: plays a random collect sound, confiscates and lets go of
        /// the object, adds skill within the character cap, and may show a NEW CARD! label.
        /// </summary>
        public void ConfiscateObject()
        {

            // Picks one of three collect sounds by where the random value falls: below 33 plays
            // the first, 33 to 65 the second, and 66 or more the third.
            int randnum = fightscene.GetRandom();

            if (randnum < 33)
            {
                // Each sound plays at a third of the effects volume, further scaled by
                // MultiPlayerSoundSuppressionFactor and panned by PlayerSoundPan.
                Global.ScreenManager.PlaySound(Global.ScreenManager.oncollectsounds[0], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, false);
            }
            else if (randnum < 66)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.oncollectsounds[1], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, false);
            }
            else
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.oncollectsounds[2], 0.33f * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(), 0f, PlayerSoundPan(), false, false, false, false);
            }

            // The object is confiscated before isHoldingObject is cleared, and the player is then
            // credited 20 skill.
            liftedobject.Confiscated();
            isHoldingObject = false;
            AddSkill(20);

            // Caps skill at this character's maximum special for this gamer slot; for example, if
            // skill ends up at 110 with a maximum of 100, it is set back to 100.
            if (skill > Global.playerglobals[(int)logicalgamerindex].CharacterMaxSpecial[(int)type])
            {
                skill = Global.playerglobals[(int)logicalgamerindex].CharacterMaxSpecial[(int)type];
            }


            bool testwin;
            // Only a true result from ConfiscateGun on this gamer's globals shows the announcement
            // below.
            testwin = Global.playerglobals[(int)logicalgamerindex].ConfiscateGun();

            if (testwin)
            {
                // Counts living players so the label can drop its player prefix when only one is
                // alive.
                int listsize = 0;

                foreach (Player thisPlayer in fightscene.Players)
                {
                    if (thisPlayer.IsAlive == true)
                    {
                        listsize++;
                    }
                }

                // The text is centred horizontally in the title-safe area and placed 525 units
                // below the forced title-safe top offset.
                Vector2 pos = new Vector2(Global.ForcedTitleSafeAreaX + fightscene.TitleSafeArea.Width / 2, Global.ForcedTitleSafeAreaY + 525);


                // P1 is the default, so gamer index One and any index not matched below keep it.
                string playersign = "P1 ";
                if (logicalgamerindex == LogicalGamerIndex.Two)
                {
                    playersign = "P2 ";
                }
                else if (logicalgamerindex == LogicalGamerIndex.Three)
                {
                    playersign = "P3 ";
                }
                else if (logicalgamerindex == LogicalGamerIndex.Four)
                {
                    playersign = "P4 ";
                }
                // With a single living player the prefix is emptied and the text reads just NEW
                // CARD!
                if (listsize == 1)
                {
                    playersign = "";
                }

                // The text object plays the level-up sound at half the effects volume and is given
                // RollTime.
                level.GamePlayScreen.AddDynamicTextObject(2, pos, playersign + "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, RollTime, 0f);
            }

        }

        /// <summary>
        /// Punch action while special mode is engaged; nothing happens off the ground. Of all the
        /// branches, only kid, the preston/steve/milkman group and ogrady charge skill inside this
        /// method.
        /// </summary>
        public void PressPunchSpecial()
        {

            if (!isOnGround)
            {
                return;
            }

            // Special costs shrink with specialattributevalue using integer arithmetic: reduction
            // = base * (value * 2) / 100, truncated. For base 5 and value 10 the reduction is
            // 100/100 = 1, so the cost is 4; with value 4 it is 40/100 = 0 and the cost stays 5.
            int costReduction = 0;
            int cost = 0;

            switch (type)
            {
                case TaskForceMember.kid:

                    // The slingshot fires only from animation 61. The pose switches to 63, and
                    // idle, walk and jump are all set to 63 so the stance holds while moving. This
                    // pose change happens before the skill check, so it remains when
                    // NotEnoughSpecial returns early.
                    if (sprite.Playing == 61)
                    {

                        sprite.PlayAnimation(level, fightAnimation, 63);
                        idleanimation = 63;
                        walkanimation = 63;
                        jumpanimation = 63;

                        costReduction = 5 * (specialattributevalue * 2) / 100;
                        cost = 5 - costReduction;

                        // Skill is deducted only when it covers the whole cost; otherwise
                        // NotEnoughSpecial runs and nothing fires.
                        if (skill >= cost)
                            skill -= cost;
                        else
                        {
                            NotEnoughSpecial();
                            return;
                        }

                        FireSlingShot();
                    }

                    // Keyboard-only play fires through a single combined animation unless
                    // animation 184 is already playing; this check runs independently of the
                    // animation 61 branch above.
                    if (Global.KEYBOARDONLY == true && sprite.Playing != 184)
                    {
                        FireSlingShotOneAnimation();
                    }
                    break;

                case TaskForceMember.preston:
                case TaskForceMember.steve:
                case TaskForceMember.milkman:
                    // Same flow as the kid's slingshot, but gated on animation 171, and the cost
                    // is checked before the pose switches to 173, so a failed check leaves the
                    // animation unchanged.
                    if (sprite.Playing == 171)
                    {
                        costReduction = 5 * (specialattributevalue * 2) / 100;
                        cost = 5 - costReduction;


                        if (skill >= cost)
                            skill -= cost;
                        else
                        {
                            NotEnoughSpecial();
                            return;
                        }

                        sprite.PlayAnimation(level, fightAnimation, 173);
                        idleanimation = 173;
                        walkanimation = 173;
                        jumpanimation = 173;

                        FirePistol();

                    }

                    if (Global.KEYBOARDONLY == true && sprite.Playing != 186)
                    {
                        FireGunOneAnimation();
                    }
                    break;

                case TaskForceMember.ogrady:

                    // The stun gun is refused while running, holding an object or in the hit
                    // animation, and while any listed swing or attack animation, or 50 to 54,
                    // plays. The base cost is 15, which gives 15*20/100 = 3 off and a cost of 12
                    // at specialattributevalue 10.
                    if (!isRunning && !isHoldingObject && sprite.Playing != hitanimationnumber)
                    {
                        if (sprite.Playing == 30 || sprite.Playing == swingbluntanimation || sprite.Playing == swingandthrowbluntanimation || (sprite.Playing > 49 && sprite.Playing < 55) || sprite.Playing == 66 || sprite.Playing == 2 || sprite.Playing == 3 || sprite.Playing == 68)
                        {
                            return;
                        }

                        costReduction = 15 * (specialattributevalue * 2) / 100;
                        cost = 15 - costReduction;


                        if (skill >= cost)
                            skill -= cost;
                        else
                        {
                            NotEnoughSpecial();
                            return;
                        }

                        UseStunGun();

                    }
                    break;

                // From here on, each type calls its move directly and this method charges no
                // skill.
                case TaskForceMember.beekeeper:
                case TaskForceMember.robotunicorn:
                    ThrowBee();
                    break;

                case TaskForceMember.goldmohamed:
                    ThrowFireball();
                    break;
                case TaskForceMember.decapitan:
                case TaskForceMember.redmohamed:
                    CockSuperManPunch();
                    break;
                case TaskForceMember.hella:
                    HeartSpinKick();
                    break;
                case TaskForceMember.steroid:
                    CockSuperManPunch();
                    break;
                case TaskForceMember.drkarate:
                    // drkarate's fireball needs perk slot 23 unlocked for this gamer and type,
                    // unless debug mode is on; otherwise the press does nothing.
                    if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 23] == 0 && !Global.DebugMode)
                    {
                        break;
                    }
                    ThrowFireball();
                    break;
                case TaskForceMember.zotmeister:
                case TaskForceMember.greenmohamed:
                case TaskForceMember.alhazardous:
                    ThrowFireball();
                    break;
                case TaskForceMember.ash:
                    StartPsychicPush();
                    break;
                case TaskForceMember.kodoshin:
                    KodoshinSpinKick();
                    break;

                case TaskForceMember.lastboss:

                    SwordDash();
                    break;


                default:
                    // Types without a special punch fall back to a plain opener. A new Random
                    // gives 1 to 12: 7 to 12 plays animation 2 and 1 to 6 plays 3. Nothing happens
                    // if either is already playing.
                    if (sprite.Playing != 2 && sprite.Playing != 3)
                    {
                        System.Random Randomizer = new System.Random();
                        int randnum = Randomizer.Next(12) + 1;
                        if (randnum > 6)
                        {
                            sprite.PlayAnimation(level, fightAnimation, 2);
                        }
                        else
                        {
                            sprite.PlayAnimation(level, fightAnimation, 3);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Kick action while special mode is engaged. It is refused off the ground and while
        /// holding a person in either way, and types with no case do nothing.
        /// </summary>
        public void PressKickSpecial()
        {
            if (!isOnGround)
            {
                return;
            }

            if (isHoldingPersonOverhead || IsHoldingPerson)
            {
                return;
            }

            switch (type)
            {
                case TaskForceMember.kid:
                    // These moves need PositionZ above -5; elsewhere in this file, PositionZ below
                    // -20 selects the jump attacks.
                    if (PositionZ > -5)
                    {
                        CockKidSlide();
                    }
                    break;
                case TaskForceMember.wolfman:
                    if (PositionZ > -5f)
                    {
                        CockWolfRoll();
                    }
                    break;
                case TaskForceMember.ogrady:
                    CockRiotKick();
                    break;

                case TaskForceMember.hella:
                case TaskForceMember.zotmeister:
                    StartSweepDash();
                    break;

                case TaskForceMember.beekeeper:
                    BeeKeeperSpinningFlashKick();
                    break;


                case TaskForceMember.preston:
                    SpinningFlashKick();
                    break;

                case TaskForceMember.decapitan:
                    LegSweep();
                    break;

                case TaskForceMember.drkarate:
                case TaskForceMember.kodoshin:
                case TaskForceMember.milkman:
                case TaskForceMember.lastboss:
                case TaskForceMember.greenmohamed:
                    if (PositionZ > -5f)
                    {
                        FlashKick();
                    }
                    break;

                case TaskForceMember.robotunicorn:
                    if (PositionZ > -5f)
                    {
                        RobotUnicornDash();
                    }
                    break;

                case TaskForceMember.steroid:
                    StartGroundStomp();
                    break;

                case TaskForceMember.redmohamed:
                case TaskForceMember.goldmohamed:
                    StartGroundStomp();
                    break;

                case TaskForceMember.ash:
                case TaskForceMember.alhazardous:
                    SpinningFlashKick();
                    break;

                case TaskForceMember.steve:
                    FlashKick();
                    break;

            }
        }

        /// <summary>
        /// Grab action while special mode is engaged. It is refused off the ground, while holding
        /// any object or a person overhead, and while being held.
        /// </summary>
        public void PressGrabSpecial()
        {
            if (!isOnGround || isHoldingObjectOverhead || IsHoldingObject || isHoldingPersonOverhead || isHeldByPerson)
            {
                return;
            }

            int costReduction = 0;
            int cost = 0;

            switch (type)
            {
                case TaskForceMember.drkarate:

                    // Base cost 5, deducted before the back fist; with specialattributevalue 20
                    // the reduction is 5*40/100 = 2 and the cost is 3.
                    costReduction = (5 * (specialattributevalue * 2) / 100);
                    cost = 5 - costReduction;

                    if (skill >= cost)
                        skill -= cost;
                    else
                    {
                        NotEnoughSpecial();
                        return;
                    }

                    FreeSpinningBackFist();
                    break;
                case TaskForceMember.decapitan:

                    // Base 75, but this method only checks that skill covers the cost and deducts
                    // nothing itself. With specialattributevalue 10 the reduction is 75*20/100 =
                    // 15, so at least 60 skill is needed.
                    costReduction = (75 * (specialattributevalue * 2) / 100);
                    cost = 75 - costReduction;

                    if (skill < cost)
                    {
                        NotEnoughSpecial();
                        return;
                    }

                    StartPlantBomb();
                    break;
                case TaskForceMember.beekeeper:
                case TaskForceMember.robotunicorn:


                    // Base 20, checked but not deducted in this method: at specialattributevalue
                    // 10 the reduction is 4, so 16 skill is needed.
                    costReduction = (20 * (specialattributevalue * 2) / 100);
                    cost = 20 - costReduction;

                    if (skill < cost)
                    {
                        NotEnoughSpecial();
                        return;
                    }

                    BeeSpinKick();
                    break;

                case TaskForceMember.kid:
                    // The grenade needs animation 61 plus perk slot 22 or debug mode. As with the
                    // punch slingshot, the pose moves to 63 before the base-50 cost is checked.
                    if (sprite.Playing == 61)
                    {
                        if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode)
                        {
                            sprite.PlayAnimation(level, fightAnimation, 63);
                            idleanimation = 63;
                            walkanimation = 63;
                            jumpanimation = 63;

                            costReduction = (50 * (specialattributevalue * 2) / 100);
                            cost = 50 - costReduction;

                            if (skill >= cost)
                                skill -= cost;
                            else
                            {
                                NotEnoughSpecial();
                                return;
                            }

                            FireSlingShotGrenade();
                            
                        }
                    }
                    // Keyboard-only play uses the combined grenade animation whenever 184 is not
                    // playing, without the perk check above.
                    if (Global.KEYBOARDONLY == true && sprite.Playing != 184)
                    {
                        FireSlingShotGrenadeOneAnimation();
                    }
                    break;


                // steroid and preston have explicit empty cases, so a grab in special mode does
                // nothing for them, as for any unlisted type.
                case TaskForceMember.steroid:
                case TaskForceMember.preston:
                    break;
            }
        }

        public void PullLeftTriggerSpecial()
        {
            // Enemies and auto-scrolling scenes skip the heal; otherwise SmallFirstAid is called
            // with 20.
            if (isEnemy == true)
            {
                return;
            }

            if (fightscene.IsAutoScroll == true)
            {
                return;
            }

            SmallFirstAid(20);
        }

        public void PullLeftTrigger()
        {

            // Only beekeeper (perk slot 20) and hella (perk slot 22) react, and each needs that
            // perk unlocked for this gamer, or debug mode.
            switch (type)
            {
                case TaskForceMember.beekeeper:

                    if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 20] == 1 || Global.DebugMode)
                    {
                        MakeProjectilesFollow();

                    }
                    break;
                case TaskForceMember.hella:

                    if (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 22] == 1 || Global.DebugMode)
                    {
                        MakePeopleFollow();
                    }
                   
                    break;

            }

        }

        /// <summary>
        /// Main punch handler. It hands the last boss to its own path, then checks in a fixed
        /// order: blocking animations, the running roll, the held-button latch and escape presses.
        /// After that comes the first match among held person, held object, overhead person,
        /// special mode and the normal combo.
        /// </summary>
        public void PressPunchButton()
        {
            if (Type == TaskForceMember.lastboss)
            {
                PressPunchButtonLastBoss();
                return;
            }


            // No punch starts while any of these animations plays.
            if (sprite.Playing == 122 || sprite.Playing == 113 || sprite.Playing == 138 || 
                sprite.Playing == 31 || sprite.Playing == 198 || sprite.Playing == 193 || sprite.Playing == 194)
            {
                return;
            }

            // A punch while running with empty hands starts the roll, animation 69, and returns
            // before the latch is set, so the button is not marked as held.
            if (isRunning == true && isHoldingObjectOverhead == false && IsHoldingObject == false && isHoldingPersonOverhead == false)
            {
                sprite.PlayAnimation(level, fightAnimation, 69);
                isRolling = true;
                return;
            }

            // The latch makes a held button act once; it must be cleared on release for the next
            // press to register.
            if (isholdingpunchbutton)
                return;

            isholdingpunchbutton = true;




            // While held by someone, every press counts toward escape, and the thirteenth press
            // releases this player. The test is for equality, so later presses do nothing more
            // until the counter is reset.
            if (isHeldByPerson == true)
            {
                pressestoescape++;
                if (pressestoescape == 13)
                {
                    heldby.ReleasePlayer();
                }
                return;
            }

            // Running is cancelled by any punch that gets this far, even one the checks below then
            // block.
            if (isRunning == true)
            {
                isRunning = false;
            }

            // Swing animations, 30, 137 and the range 50 to 54 block a new punch.
            if (sprite.Playing == 30 || sprite.Playing == swingbluntanimation || sprite.Playing == swingandthrowbluntanimation || sprite.Playing == 137)
            {
                return;
            }

            if (sprite.Playing > 49 && sprite.Playing < 55)
            {
                return;
            }

            // Grabbed person attacks.
            if (IsHoldingPerson == true && isOnGround == true)
            {
                // Each listed character has its own attack on a held person; every other type
                // head-butts.
                if (type == TaskForceMember.kid)
                {
                    Pounce();
                }
                else if (type == TaskForceMember.drkarate)
                {
                    CraneKick();
                }
                else if (type == TaskForceMember.hella)
                {
                    Kiss();
                }
                else if (type == TaskForceMember.decapitan)
                {
                    ThrowAndKick();
                }
                else if (type == TaskForceMember.zotmeister)
                {
                    ThrowAndKick();
                }
                else if (type == TaskForceMember.steroid)
                {
                    Pummel();
                }
                else if (type == TaskForceMember.ash)
                {
                    KissToPunch();
                }
                else
                {
                    HeadButt();
                }
            }
            else if (isHoldingObject == true && liftedobject.IsBlunt == true)
            {
                // With an object in hand the kind decides: blunt objects are swung, knives are
                // thrown as knives, anything else is thrown.
                Swing();
            }
            else if (isHoldingObject == true && liftedobject.IsKnife == true)
            {
                ThrowKnife();
            }
            else if (isHoldingObject == true)
            {
                ThrowObject();

            }
            else if (isHoldingPersonOverhead == true)
            {
                ThrowPerson();
            }
            else if (specialengaged == true)
            {
                PressPunchSpecial();
            }
            else // Normal combo and spinkick.
            {
                // An idle animation of 172 is the holstered stance that ReleaseSpecialButton sets
                // for preston, steve and milkman; a normal punch calls SpecialHolstered first.
                if (idleanimation == 172)
                {
                    SpecialHolstered();
                }

                // A punch within the first four frames of animation 5 or 123 becomes a spin kick
                // when perk slot 0 is unlocked or debug mode is on.
                if ((sprite.Playing == 5 || sprite.Playing == 123) && sprite.FrameIndex < 4 &&
                    (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 0] == 1 || Global.DebugMode))
                {
                    SpinKick(true);
                }
                else if (PositionZ < -20)
                {
                    // Reached when PositionZ is below -20, where the punch is JumpSplash instead
                    // of the ground combo.
                    JumpSplash();
                }
                else
                {
                    // The swoosh is skipped while the jump animation plays.
                    if (sprite.Playing != jumpanimation)
                    {
                        PlaySwooshSound();
                    }
                    if (sprite.Playing != 2 && sprite.Playing != 3)
                    {
                        // Once hitchain passes 3, a random value above 50 swaps the opener for a
                        // character finisher. For example, hitchain 4 with a roll of 70 gives
                        // decapitan animation 137, while types without a case still get the 2 or 3
                        // choice.
                        if (hitchain > 3 && fightscene.GetRandom() > 50)
                        {
                            switch (type)
                            {
                                case TaskForceMember.decapitan:
                                    sprite.PlayAnimation(level, fightAnimation, 137);
                                    break;

                                case TaskForceMember.drkarate:
                                    FreeSpinningBackFist();
                                    break;

                                case TaskForceMember.hella:
                                case TaskForceMember.ash:
                                    sprite.PlayAnimation(level, fightAnimation, 138);
                                    break;

                                case TaskForceMember.ogrady:
                                    sprite.PlayAnimation(level, fightAnimation, 142);
                                    break;

                                    case TaskForceMember.preston:
                                    sprite.PlayAnimation(level, fightAnimation, 142);
                                    break;


                                default:
                                    // A fresh Random per press: Next(12)+1 gives 1 to 12, and 7 or
                                    // more plays animation 2, otherwise 3, so each is picked about
                                    // half the time.
                                    System.Random Randomizer = new System.Random();
                                    int randnum = Randomizer.Next(12) + 1;
                                    if (randnum > 6)
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, 2);
                                    }
                                    else
                                    {
                                        sprite.PlayAnimation(level, fightAnimation, 3);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            System.Random Randomizer = new System.Random();
                            int randnum = Randomizer.Next(12) + 1;
                            if (randnum > 6)
                            {
                                sprite.PlayAnimation(level, fightAnimation, 2);
                            }
                            else
                            {
                                sprite.PlayAnimation(level, fightAnimation, 3);
                            }
                        }
                    }
                    else if (sprite.Playing == 2)
                    {
                        // Pressing again in the first four frames of animation 2 chains to 49. The
                        // final branch is reached only during animation 3, where the window is
                        // nine frames and the follow-up is 50.
                        if (sprite.FrameIndex < 4)
                        {
                            sprite.PlayAnimation(level, fightAnimation, 49, true);
                        }
                    }
                    else if (sprite.FrameIndex < 9)
                    {
                        sprite.PlayAnimation(level, fightAnimation, 50, true);
                    }
                }

                // anything here needs to be also accessible to atari style keyboard player (done in schedulers)
            }
        }

        /// <summary>
        /// Last boss punch handler. It follows the general order, but with its own blocking
        /// animations and a block while levitating. It uses sword sounds and animations 156, 157
        /// and 163, and has no branches for objects or held people.
        /// </summary>
        public void PressPunchButtonLastBoss()
        {
            if (sprite.Playing == 156 || sprite.Playing == 157 || sprite.Playing == 163 || IsLevitating == true)
            {
                return;
            }

            if (isRunning == true && isHoldingObjectOverhead == false && IsHoldingObject == false && isHoldingPersonOverhead == false && isHoldingPersonOverhead == false)
            {
                sprite.PlayAnimation(level, fightAnimation, 69);
                isRolling = true;
                return;
            }

            if (isholdingpunchbutton)
                return;

            isholdingpunchbutton = true;




            if (isHeldByPerson == true)
            {
                pressestoescape++;
                if (pressestoescape == 13)
                {
                    heldby.ReleasePlayer();
                }
                return;
            }

            if (isRunning == true)
            {
                isRunning = false;
            }

            if (PositionZ < -20)
            {
                JumpSplash();
            }
            else if (specialengaged == true)
            {
                PressPunchSpecial();
            }
            else
            {
                if (sprite.Playing != jumpanimation)
                {
                    PlaySwordSwooshSound();
                }
                // Above 4 hits, a random value under 50 plays animation 163; the general punch
                // handler instead requires a value above 50.
                if (hitchain > 4 && fightscene.GetRandom() < 50)
                {
                    sprite.PlayAnimation(level, fightAnimation, 163);
                }
                else
                {
                    // Within the first four frames of 159, with perk slot 0 or debug mode, a punch
                    // becomes a spin kick. Otherwise the same 1-to-12 split picks 156 or 157.
                    if (sprite.Playing == 159 && sprite.FrameIndex < 4 &&
                        (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 0] == 1 || Global.DebugMode))
                    {
                        SpinKick(true);
                    }
                    else
                    {

                        System.Random Randomizer = new System.Random();
                        int randnum = Randomizer.Next(12) + 1;
                        if (randnum > 6)
                        {
                            sprite.PlayAnimation(level, fightAnimation, 156);
                        }
                        else
                        {
                            sprite.PlayAnimation(level, fightAnimation, 157);
                        }
                    }
                }

                // anything here needs to be also accessible to atari style keyboard player (done in schedulers)
            }
        }

        /// <summary>
        /// Kick handler. Dash animations (AnimationIsDash above 1), being held and the listed
        /// animations block it. Animation 182 is advanced to 183 before anything else, and only
        /// then are running, the latch and the held-item branches handled.
        /// </summary>
        public void PressKickButton()
        {


            if (sprite.Playing == swingbluntanimation || sprite.Playing == swingandthrowbluntanimation || sprite.Playing == 183 ||
                sprite.Playing == 193 || sprite.Playing == 194 || isHeldByPerson || sprite.Playing == 31 || fightAnimation.AnimationIsDash[sprite.Playing] > 1)
            {
                return;
            }

            if (sprite.Playing == 182)
            {
                sprite.PlayAnimation(level, fightAnimation, 183);
                return;
            }

            // For these types an engaged special stops a running kick from turning into a roll, so
            // the kick special below can fire while running. The last boss always rolls when
            // running, whatever it holds.
            bool alternate = false;
            if (type == TaskForceMember.drkarate || type == TaskForceMember.beekeeper || type == TaskForceMember.preston || type == TaskForceMember.robotunicorn || type == TaskForceMember.ash || type == TaskForceMember.steve || type == TaskForceMember.milkman || type == TaskForceMember.kodoshin)
            {
                if (specialengaged == true)
                {
                    alternate = true;
                }
            }

            if (isRunning == true && ((alternate == false && isHoldingObjectOverhead == false && IsHoldingObject == false && isHoldingPersonOverhead == false) || (type == TaskForceMember.lastboss)))
            {
                sprite.PlayAnimation(level, fightAnimation, 69);
                isRolling = true;
                return;
            }


            // Latch as in the punch handler; the roll above returns before it is set.
            if (isholdingkickbutton)
                return;

            isholdingkickbutton = true;

            // The last boss never takes the held-object branch. Unlike the punch handler, knives
            // are tested before blunt objects, and a blunt object is thrown with ThrowWeapon
            // rather than swung.
            if (isHoldingObject == true && type != TaskForceMember.lastboss)
            {
                if (liftedobject.IsKnife == true)
                {
                    ThrowKnife();
                }
                else if (liftedobject.IsBlunt == true)
                {
                    ThrowWeapon();
                }
                else
                {
                    ThrowObject();
                }
            }
            else if (IsHoldingPerson == true && isOnGround == true)
            {
                // On the ground with a held person, the kid flip-kicks and every other type hoists
                // the person.
                if (type == TaskForceMember.kid)
                {
                    FlipKick();
                }
                else
                {
                    Hoist();
                }
            }
            else if (isHoldingPersonOverhead == true && isOnGround == false)
            {
                // A person held overhead while airborne is slammed.
                JumpSlam();
            }
            else if (specialengaged == true)
            {
                PressKickSpecial();
            }
            else // Normal kick, aka combo initiator, and jumpkick.
            {
                if (idleanimation == 172)
                {
                    SpecialHolstered();
                }

                // TestStompCollision returns 0 when there is nothing to stomp; any other value is
                // passed to Stomp.
                int stompobjectindex = TestStompCollision();
                if (stompobjectindex != 0)
                {
                    Stomp(stompobjectindex);
                }
                else if (sprite.Playing == 2 && sprite.FrameIndex < 4)
                {
                    // Kicks during the opening frames of punch animations 2 and 3 chain to 49 and
                    // 50, with the same four- and nine-frame windows as the punch handler.
                    sprite.PlayAnimation(level, fightAnimation, 49, true);
                }
                else if (sprite.Playing == 3 && sprite.FrameIndex < 9)
                {
                    sprite.PlayAnimation(level, fightAnimation, 50, true);
                }
                else if (PositionZ < -20)
                {
                    // With PositionZ below -20 a kick becomes a low jump kick.
                    LowJumpKick();
                }
                else if (sprite.Playing == kickanimation || sprite.Playing == 123 || isHoldingPersonOverhead == true)
                {
                }
                else
                {
                    // A kick already in progress, animation 123, or a person overhead on the
                    // ground falls into the empty branch above and does nothing. Otherwise
                    // hitchain picks the move: above 30 a jumping spin kick flagged as started
                    // from a combo, above 15 a spin kick, else a plain kick. Hitchain 20 gives
                    // SpinKick(false).
                    PlaySwooshSound();
                    if (hitchain > 30)
                    {
                        JumpingSpinKick();
                        SpinningKickInitiatedFromCombo = true;

                    }
                    else if (hitchain > 15)
                    {
                        SpinKick(false);
                    }
                    else
                    {
                        Kick();
                    }

                }
            }
        }

        /// <summary>
        /// The latch is set before any other check, so a rejected press still counts as held until
        /// release. The interaction is refused while held, off the ground, with PositionZ above 0,
        /// during 158, or while running.
        /// </summary>
        public void PressBButtonInteractButton ()
        {
            if (isholdingbinteractionbutton)
                return;

            isholdingbinteractionbutton = true;

            if (isHeldByPerson == true || PositionZ > 0 || isOnGround == false)
            {
                return;
            }

            if (sprite.Playing == 158) //cancel the AttemptLift
            {
                return;
            }

            if (isRunning == true)
            {
                return;
            }

            // A successful lift stops movement and leaves special mode; the last boss uses its own
            // collision test.
            if (type == TaskForceMember.lastboss)
            {
                if (TestLiftCollisionLastBoss() == true)
                {
                    movement = 0;
                    specialengaged = false;
                }
            }
            else
            {
                if (TestLiftCollision() == true)
                {

                    movement = 0;
                    specialengaged = false;
                }
            }
        }

        /// <summary>
        /// Grab handler. The last boss goes to its own method. Otherwise the latch and blocking
        /// animations are checked first, then a running roll with empty hands returns before the
        /// latch is set.
        /// </summary>
        public void PressGrabButton()
        {
            if (type == TaskForceMember.lastboss)
            {
                PressGrabButtonLastBoss();
                return;
            }


            if (isholdinggrabbutton || sprite.Playing == 31 || sprite.Playing == 193 || sprite.Playing == 194)
            {
                return;
            }

            if (isRunning == true && ((isHoldingObjectOverhead == false && IsHoldingObject == false && isHoldingPersonOverhead == false) || (type == TaskForceMember.lastboss)))
            {
                sprite.PlayAnimation(level, fightAnimation, 69);
                isRolling = true;
                return;
            }

            isholdinggrabbutton = true;

            if (idleanimation == 172)
            {
                SpecialHolstered();
            }

            // Special mode takes priority over every other grab outcome.
            if (specialengaged == true)
            {
                PressGrabSpecial();
            }
            else if (isHeldByPerson == true || PositionZ > 0 || isOnGround == false)
            {
                // Off the ground or while held, the only effect is a TestHelicopterCollision call
                // in scene type 38.
                if (fightscene.Type == 38)
                {
                    TestHelicopterCollision();
                }

            }
            else if (isRunning == true)
            {
                // anything here needs to be also accessible to atari style keyboard player (done in schedulers)
            }
            else
            {
                // With empty hands the grab tries to lift an object first and falls back to
                // GrabForPerson.
                if (isHoldingObject == false && isHoldingPersonOverhead == false && isHoldingPerson == false)
                {
                    if (TestLiftCollision() == true)
                    {
                        
                        movement = 0;
                        specialengaged = false;
                    }
                    else
                    {
                        GrabForPerson();
                    }
                }
                else if (isHoldingObject == true)
                {
                    // A held object is set down with the animation for its kind, or 36 when it is
                    // neither blunt nor a knife.
                    if (liftedobject.IsBlunt == true)
                    {
                        sprite.PlayAnimation(level, fightAnimation, setdownbluntanimation);
                    }
                    else if (liftedobject.IsKnife == true)
                    {
                        sprite.PlayAnimation(level, fightAnimation, setdownknifeanimation);
                    }
                    else
                    {
                        sprite.PlayAnimation(level, fightAnimation, 36);
                    }
                }
                else if (IsHoldingPerson == true && isOnGround == true)
                {
                    // A person held on the ground is kneed, or flip-kicked by robotunicorn.
                    if (type == TaskForceMember.robotunicorn)
                    {
                        FlipKick();
                    }
                    else
                    {
                        Knee();
                    }
                }
                else if (IsHoldingPersonOverhead == true && isOnGround == true)
                {
                    // A person overhead gets BackBreaker from steroid, from any type with perk
                    // slot 10 unlocked, or in debug mode; everyone else drops the person.
                    if (type != TaskForceMember.steroid && Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, 10] != 1 && !Global.DebugMode)
                    {
                        DropPerson();
                    }
                    else
                    {
                        BackBreaker();
                    }
                }
            }

        }

        /// <summary>
        /// During animation 182 a grab returns to the jump animation and stops levitating. This
        /// check comes before the latch, so it works even while the button counts as held.
        /// </summary>
        public void PressGrabButtonLastBoss()
        {
            if (sprite.Playing == 182)
            {
                sprite.PlayAnimation(level, fightAnimation, jumpanimation);
                IsLevitating = false;
                return;
            }

            if (isholdinggrabbutton)
                return;

            isholdinggrabbutton = true;


            // Off the ground, held or above PositionZ 0, the only effect is the helicopter test in
            // scene type 38, then the method returns.
            if (isHeldByPerson == true || PositionZ > 0 || isOnGround == false)
            {
                if (fightscene.Type == 38)
                {
                    TestHelicopterCollision();
                }
                return;
            }

            if (sprite.Playing == 158) //cancel the AttemptLift
            {
                return;
            }
            if (isRunning == true)
            {
                // anything here needs to be also accessible to atari style keyboard player (done in schedulers)
                return;
            }


            // When nothing can be lifted, the sword swings with animation 158, and the check above
            // ignores presses while that animation plays.
            if (TestLiftCollisionLastBoss() == true)
            {
                movement = 0;
                specialengaged = false;
            }
            else
            {
                PlaySwordSwooshSound();
                sprite.PlayAnimation(level, fightAnimation, 158);
            }      
        }

        /// <summary>
        /// Jump presses act only in special mode. preston with PositionZ below -10 flash-kicks, and
        /// the last boss with at least 50 skill sets startedLevitate; no skill is taken in this
        /// method.
        /// </summary>
        public void PressJumpButton()
        {
            if (sprite.Playing == 193)
            {
                return;
            }

            if (specialengaged == true)
            {
                if (PositionZ < -10 && type == TaskForceMember.preston)
                {
                    FlashKick();

                }
                else if (type == TaskForceMember.lastboss && skill >= 50)
                {
                    startedLevitate = true;
                }


            }
        }

        /// <summary>
        /// Latched like the other buttons; each accepted press calls UnlockDoors on the scene.
        /// </summary>
        public void PressVisionButton()
        {
            if (isholdingvisionbutton)
                return;

            isholdingvisionbutton = true;

            fightscene.UnlockDoors();
        }

        /// <summary>
        /// Engages special mode unless the player is down. The power aura is handled before the
        /// type switch, so it runs even when the kid or pistol types refuse to engage.
        /// </summary>
        public void PressSpecialButton()
        {
            if (IsDown == true)
            {
                return;
            }

            HandlePowerAura();

            switch (type)
            {

                case TaskForceMember.kid:
                    // The kid engages only when not already engaged, not running, not holding an
                    // object and not in the hit animation. Outside keyboard-only play it also
                    // shows stance 60 for idle, walk and jump.
                    if (specialengaged == false && isRunning == false && isHoldingObject == false && sprite.Playing != hitanimationnumber)
                    {
                        if (Global.KEYBOARDONLY == false)
                        {

                            sprite.PlayAnimation(level, fightAnimation, 60);
                            idleanimation = 60;
                            walkanimation = 60;
                            jumpanimation = 60;
                        }
                        specialengaged = true;
                    }
                    break;

                case TaskForceMember.preston:
                case TaskForceMember.steve:
                case TaskForceMember.milkman:
                    // Same for preston, steve and milkman with stance 170; they also refuse while
                    // holding a person.
                    if (specialengaged == false && isHoldingPerson == false && isHoldingPersonOverhead == false && isRunning == false && isHoldingObject == false && sprite.Playing != hitanimationnumber)
                    {
                        if (Global.KEYBOARDONLY == false)
                        {

                            sprite.PlayAnimation(level, fightAnimation, 170);
                            idleanimation = 170;
                            walkanimation = 170;
                            jumpanimation = 170;
                        }
                        specialengaged = true;
                    }
                    break;

                // Every other type engages unconditionally.
                case TaskForceMember.ogrady:
                    specialengaged = true;
                    break;

                case TaskForceMember.beekeeper:
                    specialengaged = true;
                    break;

                case TaskForceMember.hella:
                    specialengaged = true;
                    break;

                default:
                    specialengaged = true;
                    break;

            }
        }

        //virtual for Schedulers
        public virtual void HandlePowerAura()
        {
            // SpecialStartedFromKeyboard is a one-shot flag cleared on every call; when it is set,
            // or the player fell to death, no aura starts.
            if (felltodeath || SpecialStartedFromKeyboard)
            {
                SpecialStartedFromKeyboard = false;
                return;
            }

            SpecialStartedFromKeyboard = false;

            // Activate is called only when the aura is inactive, so repeated presses do not
            // restart it.
            if (poweraura.IsActive == false)
            {
                poweraura.Activate();
            }
        }

        /// <summary>
        /// Leaves special mode for every type. Outside keyboard-only play, the kid returns to
        /// stance 62, and preston, steve and milkman to stance 172. Stance 172 stays as the idle
        /// animation, which the punch, kick and grab handlers and StartCutscene check for.
        /// </summary>
        public void ReleaseSpecialButton()
        {
            switch (type)
            {

                case TaskForceMember.kid:
                    if (Global.KEYBOARDONLY == false)
                    {
                        sprite.PlayAnimation(level, fightAnimation, 62);
                        idleanimation = 62;
                        walkanimation = 62;
                        jumpanimation = 62;
                    }
                    specialengaged = false;
                    break;
                case TaskForceMember.preston:
                case TaskForceMember.steve:
                case TaskForceMember.milkman:
                    if (Global.KEYBOARDONLY == false)
                    {
                        sprite.PlayAnimation(level, fightAnimation, 172);
                        idleanimation = 172;
                        walkanimation = 172;
                        jumpanimation = 172;
                    }
                    specialengaged = false;
                    break;

                case TaskForceMember.ogrady:
                    specialengaged = false;
                    break;

                default:
                    specialengaged = false;
                    break;
            }
        }

        /// <summary>
        /// Saves the current idle animation and makes talking the idle one. StopTalk restores it,
        /// so calls must pair: a second Talk would save the talk animation itself.
        /// </summary>
        public void Talk()
        {
            sprite.PlayAnimation(level, fightAnimation, talkanimation);
            storedidleanimation = idleanimation;
            idleanimation = talkanimation;
        }

        public void StopTalk()
        {
            // While animation 191 plays, StopTalk leaves talking in place.
            if (sprite.Playing == 191)
            {
                return;
            }


            idleanimation = storedidleanimation;

            sprite.PlayAnimation(level, fightAnimation, storedidleanimation);
            idleanimation = storedidleanimation;
        }

        /// <summary>
        /// Plays the saved idle, not the current one, and zeroes movement and both velocity
        /// components.
        /// </summary>
        public void PlayIdleAnimation()
        {
            sprite.PlayAnimation(level, fightAnimation, storedidleanimation);
            movement = 0;
            movementy = 0;
            velocity.X = 0;
            velocity.Y = 0;
        }

        public void PlayElevatorIdleAnimation()
        {
            sprite.PlayAnimation(level, fightAnimation, storedidleanimation);
            movement = 0;
            movementy = 0;
            velocity.X = 0;
            velocity.Y = 0;
            // Also turns off leg replacement and resets its timer.
            replacelegs = false;
            StartReplaceLegTimer = 0;
        }

        public void StartCutscene()
        {
            // The idle is saved before 172 is swapped for the default, so the saved value may
            // still be 172. Dashing, running and levitation stop, and control passes to the
            // cutscene state.
            storedidleanimation = idleanimation;
            isDashing = false;
            StopDashing();
            isRunning = false;
            IsLevitating = false;

            PlayerControl = PlayerControlState.cutscene; //code to stop controller
            if (idleanimation == 172)
            {
                idleanimation = defaultidleanimation;
            }
        }

        public void StartTutorial()
        {
            // Same preparation as StartCutscene, but it enters the tutorial state and leaves
            // levitation as it is.
            storedidleanimation = idleanimation;
            isDashing = false;
            StopDashing();
            isRunning = false;
            PlayerControl = PlayerControlState.tutorial; //code to stop controller
            if (idleanimation == 172)
            {
                idleanimation = defaultidleanimation;
            }
        }

        /// <summary>
        /// Returns control to the player and plays the current idle animation, which StartCutscene
        /// will have reset to the default if it was 172.
        /// </summary>
        public void EndCutScene()
        {
            PlayerControl = PlayerControlState.player;
            sprite.PlayAnimation(level, fightAnimation, idleanimation);

        }
    }
}
