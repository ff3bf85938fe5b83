/*
 * Drives a fight scene's scripted progression. TestProgress compares the kill count, or kills plus
 * conversions, against fixed thresholds for each stage type to release scripted reinforcements. It
 * then either unlocks a sealed room once no living enemy remains, or advances the progress line
 * once no alert enemy is left. Advancing increments Progresslinenumber, reads the new goal from
 * ProgressList, may unlock doors, points the hand and passes the goal to each person;
 * AdvanceProgressLine repeats that step for other callers. The other methods spawn hazards, lock
 * or unlock doors and handle level-end states. Several spawn positions are read from
 * Players[LivePlayers[0]], so UpdateLivePlayerList has to keep that list current and non-empty.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Runs two phases in order: first the per-stage scripted triggers keyed on type, then the
        /// room-clear test. Every trigger compares a counter with ==, so a batch fires only when
        /// the counter equals the threshold at the moment of the call. A count that jumps past a
        /// threshold between calls releases nothing, and a second call at the same count releases
        /// the batch again. Because the triggers run first, enemies they wake or make hostile are
        /// already counted by the room-clear test in the same call.
        /// </summary>
        public void TestProgress()
        {
            // Each threshold releases the persons whose indices begin at that threshold. At 4
            // kills persons 4 to 7 drop in, at 8 kills persons 8 to 10, at 11 kills persons 11 to
            // 16, and at 17 kills persons 17 to 19. The fifth threshold releases an AI character
            // instead of a person.
            if (type == 37) // professional wrestling
            {
                if (kills == 4)
                {
                    // The bell sound plays once per batch, not once per wrestler, at a quarter of
                    // the sound effects volume.
                    Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    persons[4].DropIntoRing();
                    persons[5].DropIntoRing();
                    persons[6].DropIntoRing();
                    persons[7].DropIntoRing();
                }
                else if (kills == 8)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    persons[8].DropIntoRing();
                    persons[9].DropIntoRing();
                    persons[10].DropIntoRing();
                }
                else if (kills == 11)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    persons[11].DropIntoRing();
                    persons[12].DropIntoRing();
                    persons[13].DropIntoRing();
                    persons[14].DropIntoRing();
                    persons[15].DropIntoRing();
                    persons[16].DropIntoRing();
                }
                else if (kills == 17 ) // triggers three more wrestlers
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    persons[17].DropIntoRing();
                    persons[18].DropIntoRing();
                    persons[19].DropIntoRing();
                }
                else if (kills == 20)
                {
                    Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                    // The last threshold brings in the first AI character rather than a person, so
                    // aicharacters must hold at least one entry for this stage.
                    aicharacters[0].DropIntoRing();
                }
            }

            // Conversions count toward the thresholds here as well as kills. EntryPoint 0 uses
            // high thresholds and high person indices, 41 to 55. Any other entry point uses lower
            // thresholds and persons 3 to 17.
            if (type == 56) // rescue convicts on roof
            {
                if (EntryPoint == 0)
                {
                    if (kills + conversions == 41 )
                    {
                        // Landing spots are taken from the first live player's position at trigger
                        // time and shifted left by a fixed X. For example, a player at (400, 120)
                        // sends persons[41] to (350, 120) and persons[42] to (300, 120). Several
                        // persons share an offset, so some land on the same spot.
                        persons[41].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[42].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[43].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                    else if (kills + conversions == 44)
                    {
                        persons[44].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[45].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(130f, 0f));
                        persons[46].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[47].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[48].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[49].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                    else if (kills + conversions == 50)
                    {
                        persons[50].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[51].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(80f, 0f));
                        persons[52].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[53].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[54].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[55].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                }
                else 
                {
                    // Trigger counts 2, 4 and 9 are each lower than the index of the first person
                    // they release (3, 6 and 12).
                    if (kills + conversions == 2)
                    {
                        persons[3].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[4].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[5].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                    else if (kills + conversions == 4)
                    {
                        persons[6].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[7].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(76f, 0f));
                        persons[8].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[9].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[10].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[11].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                    else if (kills + conversions == 9)
                    {
                        persons[12].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[13].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(130f, 0f));
                        persons[14].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(150f, 0f));
                        persons[15].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                        persons[16].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(100f, 0f));
                        persons[17].JumpOntoPlatform(Players[LivePlayers[0]].Position - new Vector2(50f, 0f));
                    }
                }
            }

            //mardi-gras parade
            if (type == 121)
            {
                // A single threshold: the parade begins with persons[3] once kills plus
                // conversions reach 3.
                if (kills + conversions == 3) // start parade
                {
                    persons[3].DropIntoRing();
                }
            }

            // graduation day!
            if (type == 156)
            {
                // These are separate ifs rather than else-ifs, but the sum can match only one
                // threshold per call, so at most one block runs.
                if (kills + conversions == 3) 
                {
                    persons[4].DropIntoRing();
                    persons[5].DropIntoRing();
                    persons[6].DropIntoRing();
                }
                if (kills + conversions == 5)
                {
                    persons[7].DropIntoRing();
                    persons[8].DropIntoRing();
                    persons[9].DropIntoRing();
                    persons[10].DropIntoRing();

                }
                if (kills + conversions == 11)
                {
                    // unlock the door
                    objects[1].UnlockDoor();
                }
            }

            // caught with hookers and blow
            if (type == 118)
            {
                // After 3 kills, persons 6 to 8 become hostile and show life bars. That makes them
                // count as enemies in the room-clear test below.
                if (kills == 3) 
                {
                    persons[6].IsEnemy = true;
                    persons[7].IsEnemy = true;
                    persons[8].IsEnemy = true;
                    persons[6].NeverShowLifeBar = false;
                    persons[7].NeverShowLifeBar = false;
                    persons[8].NeverShowLifeBar = false;
                }
            }

            // captured on the way to trial
            if (type == 146)
            {
                // The index of the first person released equals the threshold: 1 releases persons
                // 1 and 2, 3 releases 3 to 5, 6 releases 6 to 9 and 10 releases 10 to 14.
                if (kills + conversions == 1)
                {
                    persons[1].JumpOntoTruck();
                    persons[2].JumpOntoTruck();
                }
                if (kills + conversions == 3)
                {
                    persons[3].JumpOntoTruck();
                    persons[4].JumpOntoTruck();
                    persons[5].JumpOntoTruck();
                }
                if (kills + conversions == 6)
                {
                    persons[6].JumpOntoTruck();
                    persons[7].JumpOntoTruck();
                    persons[8].JumpOntoTruck();
                    persons[9].JumpOntoTruck();
                }
                if (kills + conversions == 10)
                {
                    persons[10].JumpOntoTruck();
                    persons[11].JumpOntoTruck();
                    persons[12].JumpOntoTruck();
                    persons[13].JumpOntoTruck();
                    persons[14].JumpOntoTruck();
                }
            }
            // Uses the same thresholds (3, 6, 8) and the same persons (6 to 14) as types 160 and
            // 161.
            if (type == 159)
            {
                if (kills + conversions == 3)
                {
                    persons[6].JumpOntoTruck();
                    persons[7].JumpOntoTruck();
                    persons[8].JumpOntoTruck();
                }
                if (kills + conversions == 6)
                {
                    persons[9].JumpOntoTruck();
                    persons[10].JumpOntoTruck();
                    persons[11].JumpOntoTruck();
                }
                if (kills + conversions == 8)
                {
                    persons[12].JumpOntoTruck();
                    persons[13].JumpOntoTruck();
                    persons[14].JumpOntoTruck();
                }
            }

            // captured on the way to trial
            if (type == 160)
            {
                if (kills + conversions == 3)
                {
                    persons[6].JumpOntoTruck();
                    persons[7].JumpOntoTruck();
                    persons[8].JumpOntoTruck();
                }
                if (kills + conversions == 6)
                {
                    persons[9].JumpOntoTruck();
                    persons[10].JumpOntoTruck();
                    persons[11].JumpOntoTruck();
                }
                if (kills + conversions == 8)
                {
                    persons[12].JumpOntoTruck();
                    persons[13].JumpOntoTruck();
                    persons[14].JumpOntoTruck();
                }
            }

            // captured on the way to trial
            if (type == 161)
            {
                if (kills + conversions == 3)
                {
                    persons[6].JumpOntoTruck();
                    persons[7].JumpOntoTruck();
                    persons[8].JumpOntoTruck();
                }
                if (kills + conversions == 6)
                {
                    persons[9].JumpOntoTruck();
                    persons[10].JumpOntoTruck();
                    persons[11].JumpOntoTruck();
                }
                if (kills + conversions == 8)
                {
                    persons[12].JumpOntoTruck();
                    persons[13].JumpOntoTruck();
                    persons[14].JumpOntoTruck();
                }
                // Type 161 adds a fourth batch at 9 that releases persons 15 to 17.
                if (kills + conversions == 9)
                {
                    persons[15].JumpOntoTruck();
                    persons[16].JumpOntoTruck();
                    persons[17].JumpOntoTruck();
                }
            }

            // Both entry points release the same nine persons, 0 to 8, three at a time. Entry
            // point -1 starts at 9 and every other entry point starts at 21, so each threshold
            // sits 12 higher on the second path. For example, the second batch, persons 3 to 5,
            // needs 12 on entry -1 and 24 otherwise.
            if (type == 48) // shadow at sea
            {
                if (EntryPoint == -1)
                {
                    if (kills + conversions == 9)
                    {
                        persons[0].JumpOntoYacht();
                        persons[1].JumpOntoYacht();
                        persons[2].JumpOntoYacht();
                    }
                    if (kills + conversions == 12)
                    {
                        persons[3].JumpOntoYacht();
                        persons[4].JumpOntoYacht();
                        persons[5].JumpOntoYacht();
                    }
                    if (kills + conversions == 15)
                    {
                        persons[6].JumpOntoYacht();
                        persons[7].JumpOntoYacht();
                        persons[8].JumpOntoYacht();
                    }
                }
                else
                {
                    if (kills + conversions == 21)
                    {
                        persons[0].JumpOntoYacht();
                        persons[1].JumpOntoYacht();
                        persons[2].JumpOntoYacht();
                    }
                    if (kills + conversions == 24)
                    {
                        persons[3].JumpOntoYacht();
                        persons[4].JumpOntoYacht();
                        persons[5].JumpOntoYacht();
                    }
                    if (kills + conversions == 27)
                    {
                        persons[6].JumpOntoYacht();
                        persons[7].JumpOntoYacht();
                        persons[8].JumpOntoYacht();
                    }
                }
            }

            if (type == 38) // exiting Chinatown
            {
                if (kills == 51)
                {
                    // Moves to the next progress line directly, without the final-wave check used
                    // below. ProgressList needs an entry at the new index, or the index read
                    // throws.
                    Progresslinenumber++;
                    progresslinegoal = ProgressList[Progresslinenumber];
                    StartCutScene();
                }
                else if (kills == 100)
                {
                    // At 100 kills this only raises the grabhelicopters flag; it calls nothing
                    // here.
                    grabhelicopters = true;
                }
            }

            if (type == 50) // hamsterdam
            {
                if (kills + conversions == 9)
                {
                    // Like Chinatown, advances the progress line and starts a cut scene at a fixed
                    // count. ProgressList needs a following entry.
                    Progresslinenumber++;
                    progresslinegoal = ProgressList[Progresslinenumber];
                    StartCutScene();
                }
            }

            if (type == 5) // beijing
            {
                
                if (kills == 2)
                {
                    // Wakes each batch in the riding-motorcycle state. The second argument is 10
                    // for the first four batches, 15 at 12 kills and 20 at 17 kills.
                    persons[3].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[4].WakeUp(PersonState.ridingmotorcycle,10);
                }
                else if (kills == 4)
                {
                    persons[5].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[6].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[7].WakeUp(PersonState.ridingmotorcycle,10);
                }
                else if (kills == 6)
                {
                    persons[8].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[9].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[10].WakeUp(PersonState.ridingmotorcycle,10);
                }
                else if (kills == 8)
                {
                    persons[11].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[12].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[13].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[14].WakeUp(PersonState.ridingmotorcycle,10);
                    persons[15].WakeUp(PersonState.ridingmotorcycle,10);
                }
                else if (kills == 12)
                {
                    persons[16].WakeUp(PersonState.ridingmotorcycle, 15);
                    persons[17].WakeUp(PersonState.ridingmotorcycle, 15);
                    persons[18].WakeUp(PersonState.ridingmotorcycle, 15);
                    persons[19].WakeUp(PersonState.ridingmotorcycle, 15);
                    persons[20].WakeUp(PersonState.ridingmotorcycle, 15);
                }
                else if (kills == 17)
                {
                    persons[21].WakeUp(PersonState.ridingmotorcycle, 20);
                    persons[22].WakeUp(PersonState.ridingmotorcycle, 20);
                    persons[23].WakeUp(PersonState.ridingmotorcycle, 20);
                    persons[24].WakeUp(PersonState.ridingmotorcycle, 20);
                    persons[25].WakeUp(PersonState.ridingmotorcycle, 20);
                    persons[26].WakeUp(PersonState.ridingmotorcycle, 20);
                }
                

            }

            if (type == 116) // russia
            {
                // The batch at 2 kills uses persons 21 to 23, which come after the batch released
                // at 7 (persons 12 to 20). Person indices therefore do not follow trigger order on
                // this stage.
                if (kills == 2)
                {               
                    persons[21].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[22].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[23].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                // This test begins a fresh if/else-if chain, so it is checked even when the kills
                // == 2 block above has just run. Only one value of kills can match per call,
                // however.
                if (kills == 7)
                {                    
                    persons[12].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[13].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[14].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[15].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[16].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[17].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[18].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[19].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[20].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                else if (kills == 13)
                {
                    persons[24].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[25].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[26].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                else if (kills == 18)
                {
                    persons[27].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[28].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[29].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                else if (kills == 24)
                {
                    persons[30].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[31].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[32].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[33].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[34].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[35].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                else if (kills == 30)
                {
                    persons[36].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[37].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[38].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[39].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[40].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[41].WakeUp(PersonState.ridingmotorcycle, 10);
                }
                else if (kills == 36)
                {
                    persons[42].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[43].WakeUp(PersonState.ridingmotorcycle, 10);
                    persons[44].WakeUp(PersonState.ridingmotorcycle, 10);
                }
            }
            

            // A sealed room opens only when no living enemy remains among persons and AI
            // characters. Alert, docile and kidnapping states are ignored here, unlike the
            // open-room test.
            if (isSealedRoom)
            {
                // test to see if all characters are dead
                bool unlock = true;
                // Scans the whole list, including dead persons, without stopping early; unlock can
                // only go from true to false.
                foreach (Person p in persons)
                {
                    if (p.IsAlive)
                    {
                        if (p.IsEnemy)
                        {
                            unlock = false;
                        }
                    }
                }
                // AI characters are read through the AICharacters member rather than the
                // aicharacters field used earlier.
                foreach (AICharacter a in AICharacters)
                {
                    if (a.IsAlive)
                    {
                        if (a.IsEnemy)
                        {
                            unlock = false;
                        }
                    }
                }

                // Calls UnlockDoors on every qualifying call, so the surge sound can repeat for as
                // long as the room stays clear.
                if (unlock)
                {
                    UnlockDoors();
                }
            }
            else // if this room is open
            {
                // test to see if all characters have been killed that have been "alerted"
                bool testprogress = true;
                // The final wave is the last ProgressList entry. For example, with 4 entries the
                // final wave is reached when Progresslinenumber is 3.
                bool isfinalwave = false;

                if (ProgressList.Length == Progresslinenumber + 1)
                {
                    isfinalwave = true;
                }

                foreach (Person p in persons)
                {
                    // Blocks progress only for a person who is alive, alert, an enemy, not docile
                    // and not kidnapping. Unalerted enemies never hold the wave back.
                    if (p.IsAlive && p.IsAlert && p.IsEnemy && !p.IsDocile && p.CurrentState != PersonState.kidnapping) // only test characters that are ENEMIES
                    {
                        // A granny from hell is ignored before the final wave but blocks progress
                        // on it. In that case the flag is only used by the final-wave guard, which
                        // stops any advance anyway.
                        if ((p.Type != (int)PersonType.grannyfromhell) || isfinalwave) // ignore litigator granny from here!
                        {
                            testprogress = false;
                        }
                    }
                }

                // The !isfinalwave guard keeps Progresslinenumber + 1 inside ProgressList. With 4
                // entries and the line at 2, the line advances to 3; at 3 nothing happens.
                if (testprogress && !isfinalwave)
                {
                    //
                    // advance to the next progress line!
                    //
                    Progresslinenumber++;
                    progresslinegoal = ProgressList[Progresslinenumber];

                    // Doors open when the new goal equals unlockAfterWave, so that value is
                    // compared against goal values read from ProgressList, not against line
                    // numbers.
                    if (unlockAfterWave == progresslinegoal)
                    {
                        UnlockDoors();
                    }

                    hand.Point();
                    // Sets showhandtime to 5 just after hand.Point() starts the pointing hand.
                    showhandtime = 5;

                    foreach (Person p in persons)
                    {
                        // Passes the new goal to each person, dead or alive, and each person's
                        // TestProgress decides what to do with it.
                        p.TestProgress(progresslinegoal);
                    }

                    // Uses the Type member rather than the type field used elsewhere. For stage 29
                    // it maps particular goal values to a continue entry point, for example goal
                    // 1000 to -3. Other goals leave Global.ContinueEntryPoint unchanged.
                    if (Type == 29) // hollywood, bad configuration of wave to entry point as it was rushed
                    {
                        if (progresslinegoal == 600)
                        {
                            Global.ContinueEntryPoint = -4;
                        }
                        if (progresslinegoal == 1000)
                        {
                            Global.ContinueEntryPoint = -3;
                        }
                        if (progresslinegoal == 1150)
                        {
                            Global.ContinueEntryPoint = -2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Halts every helicopter-flyaway object, then completes the level with the argument 5.
        /// </summary>
        public void PlayerGrabsHelicopter()
        {
            foreach (Object o in objects)
            {
                if (o.Type == (int)TrapType.helicopterflyaway)
                {
                    o.HelicopterStopped = true;
                }
            }

            LevelComplete(5);
        }

        /// <summary>
        /// Every call increments milkmankills on any stage; only stage 77 goes on to test for a
        /// getaway.
        /// </summary>
        public void MilkManKill()
        {
            bool notgettaway = false;
            milkmankills++;

            if (type == 77 ) // the bonus stage in Hollywood with Miller, milkman counter
            {
                // notgettaway turns true if any living non-enemy person remains. When none is
                // left, the first AI character starts to flee.
                foreach (Person p in persons)
                {
                    if ((!p.IsEnemy) && p.IsAlive)
                    {
                        notgettaway = true;
                    }                
                }

                if (!notgettaway)
                {
                    aicharacters[0].StartFlee();
                }
            }
        }

        /// <summary>
        /// Unlocks only doors that are currently locked. The surge sound plays even when no door
        /// was locked.
        /// </summary>
        public void UnlockDoors()
        {
            for (int i = 0; i < objects.Count; i++)
            {
                if (objects[i].IsDoor && objects[i].DoorIsLocked)
                {
                    objects[i].UnlockDoor();
                }
            }
            Global.ScreenManager.PlaySurge();
        }

        /// <summary>
        /// Locks every door, whatever its current state, and deactivates alarm objects in the same
        /// pass; unlike UnlockDoors it plays no sound.
        /// </summary>
        public void LockDoors()
        {
            for (int i = 0; i < objects.Count; i++)
            {
                if (objects[i].IsDoor)
                {
                    objects[i].DoorIsLocked = true;
                }

                // remove if alarm
                if (objects[i].Type == (int)TrapType.alarm)
                {
                    objects[i].IsActive = false;
                }

            }
        }

        /// <summary>
        /// Spawns howmany persons of minionType at height 150, each near the first live player's X.
        /// Each is added to Persons and then starts raining down.
        /// </summary>
        public void CallMinionRain(Vector2 target, PersonType minionType, int howmany)
        {
            Person p;

            for (int i = 0; i < howmany; i++)
            {
                // Each minion's X is taken from the first live player's X plus 50 minus a random
                // value, so LivePlayers must not be empty.
                float castX = Players[LivePlayers[0]].Position.X + (50 - GetRandom());

                // On stage 30, an X past 1400 is redrawn as 1400 minus a new random value. For
                // example, a player at 1380 and a random value of 10 give 1420, which is then
                // replaced by 1400 minus a fresh random value.
                if (type == 30 && castX > 1400) // no wander off the Parangon logo!
                {
                    castX = 1400 - GetRandom();
                }

                p = new Person(level, this, new Vector2(castX, 150), (int)minionType, true);
                Persons.Add(p);
                p.RainDown();
            }
        }

        public void CallWave(Vector2 target, int howlong)
        {
            // howlong * 3 / 2 is integer arithmetic, which centres a grid of width howlong * 3 on
            // target.X. For example, howlong 21 gives 63 / 2 = 31, so the grid starts at target.X
            // - 31.
            Vector2 top = new Vector2(target.X - (howlong * 3) / 2, target.Y);

            Global.ScreenManager.PlaySound(Global.ScreenManager.enemywave, 0.5f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);

            // Builds 10 rows of howlong rain projectiles, spaced 3 apart in X and 5 apart in Y, so
            // 10 * howlong projectiles in total. Each has a small random jitter and moves with
            // velocity (0, -50).
            for (int y = 0; y < 10; y++)
            {
                for (int x = 0; x < howlong; x++)
                {
                    Vector2 randomoffset = new Vector2((2 - (GetRandom() / 25)), (2 - (GetRandom() / 25)));
                    AddProjectile(top + randomoffset + new Vector2(x * 3, y * 5), new Vector2(0, -50), 2, ProjectileType.rain, "Graphics/Projectiles/bullet", new Rectangle(0, 0, 2, 2), 1);
                }
            }
        }

        /// <summary>
        /// Outside stage 29, moves the centre into an allowed area before placing 28 growing-fire
        /// traps. A centre with Y above 100 and X strictly between 70 and 250 is kept as it is.
        /// </summary>
        public void CallRingOfFire(Vector2 center)
        {
            if (type != 29) {
                if ((center.Y > 100 && center.X > 70 && center.X < 250))
                {

                    // center is fine 
                }
                else if (center.Y < 100)
                {
                    center.Y = 100; // too high

                    if (center.X < 160)
                    {
                        center.X = 110;
                    }
                    else
                    {
                        center.X = 210;
                    }

                }
                else if (center.Y < 120)
                {
                    // different X problems
                    if (center.X < 160)
                    {
                        center.X = 80;
                    }
                    else
                    {
                        center.X = 220;
                    }
                }
                else
                {
                    // Y of 120 or more with X outside 70 to 250 snaps to 50 or 260, so (20, 150)
                    // becomes (50, 150).
                    if (center.X < 160)
                    {
                        center.X = 50;
                    }
                    else
                    {
                        center.X = 260;
                    }

                    //legit X problem
                }
            }

            float tmp;

            // Each of the 7 steps places four traps, two from the left edge (-60 + 10i) and two
            // from the right edge (60 - 10i). The vertical offset is ±5i, capped at ±20. At i = 0
            // both traps on each side land on the same spot, (-60, 0) or (60, 0). At i = 6 the
            // left and right traps meet at (0, ±20), which closes the ring.
            for (int i = 0; i < 7; i++)
            {
                tmp = i * 5;
                if (tmp > 20)
                {
                    tmp = 20;
                }
                reuseTrapFromPool(center + new Vector2(i * 10 - 60, tmp ), TrapType.growingfire);

                tmp = -i * 5;
                if (tmp < -20)
                {
                    tmp = -20;
                }
                reuseTrapFromPool(center + new Vector2(i * 10 - 60, tmp ), TrapType.growingfire);

                tmp = i * 5;
                if (tmp > 20)
                {
                    tmp = 20;
                }
                reuseTrapFromPool(center + new Vector2(60 - i * 10, tmp ), TrapType.growingfire);

                tmp = -i * 5;
                if (tmp < -20)
                {
                    tmp = -20;
                }
                reuseTrapFromPool(center + new Vector2(60 - i * 10, tmp ), TrapType.growingfire);
            }

            // One fire-ring sound plays for the whole ring, after all traps are placed.
            Global.ScreenManager.PlaySound(Global.ScreenManager.firering, 0.25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
        }

        public void CallSaw()
        {
            // Blades start 200 units beyond the right edge of the visible screen and move left at
            // 10 per update, so they enter from off screen.
            float xpos = VisibleScreen.X + VisibleScreen.Width;

            // The five blades spawn at fixed heights from 117 to 196, forming a stacked column.
            reuseProjectileFromPool(ProjectileType.sawblade, new Vector2(xpos + 200, 117), new Vector2(-10, 0), false, null, 0, 0, 0);
            reuseProjectileFromPool(ProjectileType.sawblade, new Vector2(xpos + 200, 135), new Vector2(-10, 0), false, null, 0, 0, 0);
            reuseProjectileFromPool(ProjectileType.sawblade, new Vector2(xpos + 200, 152), new Vector2(-10, 0), false, null, 0, 0, 0);
            reuseProjectileFromPool(ProjectileType.sawblade, new Vector2(xpos + 200, 173), new Vector2(-10, 0), false, null, 0, 0, 0);
            reuseProjectileFromPool(ProjectileType.sawblade, new Vector2(xpos + 200, 196), new Vector2(-10, 0), false, null, 0, 0, 0);
        }

        /// <summary>
        /// Repeats the advance step from TestProgress without its final-wave guard. The caller must
        /// make sure ProgressList has an entry after Progresslinenumber.
        /// </summary>
        public void AdvanceProgressLine()
        {
            Progresslinenumber++;
            progresslinegoal = ProgressList[Progresslinenumber];

            if (unlockAfterWave == progresslinegoal)
            {
                UnlockDoors();
            }

            hand.Point();
            showhandtime = 5;

            foreach (Person p in persons)
            {
                p.TestProgress(progresslinegoal);
            }
        }

        /// <summary>
        /// On the playground stage, striking first sets a game condition that persists through
        /// Global.GameConditions.
        /// </summary>
        public void PlayerThrewFirstBlow()
        {
            // The flag is set on every stage. Only the playground stage records the global
            // condition, setting it to 1.
            playerthrewfirstpunch = true;

            if (type == (int)FightSceneType.Playground)
            {
                Global.GameConditions[(int)GameCondition.ThrewFirstBlowOnPlayGround] = 1;
            }
        }

        public void UpdateLivePlayerList()
        {
            // Rebuilds the list from scratch, adding each living player's logicalGamerIndex in
            // player order, so LivePlayers[0] is the first living player. If no player is alive
            // the list stays empty.
            liveplayers.Clear();

            foreach (Player p in players)
            {
                if (p.IsAlive)
                {
                    liveplayers.Add(p.logicalGamerIndex);
                }
            }

            // Sets slowscroll and clears startslowscroll each time the list is rebuilt.
            slowscroll = true;
            startslowscroll = false;
        }

        public void ArcadeLevelComplete(int timetofadeout)
        {
            // Stops the countdown, counts the level as beaten and stores the fade-out time. It
            // also marks the scene as permanently completed.
            countdowntimeron = false;
            Global.LevelsBeat++;
            completeTime = timetofadeout;
            permanentlycompleted = true;

            // make all live people run away (except other players)
            foreach (Person p in persons)
            {
                // Every living person flees; players are in a separate list and are not affected.
                if (p.IsAlive)
                {
                    p.StartFlee(true);
                }
            }

            TaskForceMember[]winners = new TaskForceMember[4];                   
            winners[0] = players[0].Type;
            winners[1] = players[1].Type;
            winners[2] = players[2].Type;
            winners[3] = players[3].Type;            

            // count number of players
            int liveplayercounter;
            // Reads players[0] to players[3], so exactly four entries must exist; each dead
            // player's slot becomes TaskForceMember.none.
            for (liveplayercounter = 0; liveplayercounter < 4; liveplayercounter++)
            {
                if (!players[liveplayercounter].IsAlive)
                {
                    winners[liveplayercounter] = TaskForceMember.none;
                }
            }

            // transform players
            foreach (Player p in players)
            {
                // Only living players get the level-complete transition; then the fade-out to the
                // next arcade level starts.
                if (p.IsAlive)
                {
                    p.LevelComplete();
                }
            }

            StartFightSceneFadeOut(FadeOutCases.NextArcadeLevel);
        }

    }
}
