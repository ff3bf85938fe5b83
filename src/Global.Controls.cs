/*
 * Resets one player's level progress and turns control placeholders in help text into the labels
 * for the current input method. ResetMapProgress swaps the player's PlayerGlobals for a new
 * object. It copies unlocks, character stats, perks and best times across, clears level unlock and
 * beaten state, and then calls SaveProgress. ReplaceStringComponentsWithKeyboardOrControllerValues
 * replaces tokens in a sentence with either fixed controller button names or KeyBindings labels.
 * For keyboard play it first swaps a few whole sentences. InitMoveListForKeyboard overwrites
 * selected movelist cells with keyboard tokens.
 */
using System;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    public partial class Global
    {
        /// <summary>
        /// player must be 0 to 3, because pg has four slots; any other value throws
        /// IndexOutOfRangeException at the first indexed use. Any PlayerGlobals field that none of
        /// the loops below copies keeps whatever the new object's constructor gives it.
        /// </summary>
        public static void ResetMapProgress(int player)
        {
            // Only pg[player] is read after the next line; the other three instances are just
            // constructed.
            PlayerGlobals[] pg = new PlayerGlobals[4]{new PlayerGlobals(0),new PlayerGlobals(1),new PlayerGlobals(2),new PlayerGlobals(3)};
            // Keeps a reference to the player's current object, so its values are still reachable
            // after the slot is replaced on the next line. Every copy loop reads from it.
            pg[player] = playerglobals[player];
            // The new object is built with argument 0 whatever player is.
            playerglobals[player] = new PlayerGlobals(0);
            int i = 0;
            int j = 0;
            // Each loop bound decides how many entries carry over: 198 cards, 200 conditions, 200
            // best times per mode, 50 characters and 60 perks per character. If an array is
            // longer, its tail stays at the constructor value; if it is shorter, the loop throws
            // IndexOutOfRangeException.
            for (i = 0; i < 198; i++)
            {
                playerglobals[player].CardsUnlocked[i] = pg[player].CardsUnlocked[i];
            }
            for (i = 0; i < 200; i++)
            {
                playerglobals[player].GameConditions[i] = pg[player].GameConditions[i];
            }
            // These run after the GameConditions copy, so conditions 29 and 32 end as 0 for this
            // player whatever the old object held. They are also set to 0 in the other three
            // players' objects, which nothing else in this method touches.
            playerglobals[0].GameConditions[29] = 0;
            playerglobals[1].GameConditions[29] = 0;
            playerglobals[2].GameConditions[29] = 0;
            playerglobals[3].GameConditions[29] = 0;
            playerglobals[0].GameConditions[32] = 0;
            playerglobals[1].GameConditions[32] = 0;
            playerglobals[2].GameConditions[32] = 0;
            playerglobals[3].GameConditions[32] = 0;
            for (i = 0; i < 200; i++)
            {
                playerglobals[player].LevelBestTimesSP[i] = pg[player].LevelBestTimesSP[i];
            }
            for (i = 0; i < 200; i++)
            {
                playerglobals[player].LevelBestTimesMP[i] = pg[player].LevelBestTimesMP[i];
            }
            for (i = 0; i < 50; i++)
            {
                playerglobals[player].CharactersUnlocked[i] = pg[player].CharactersUnlocked[i];
            }
            for (i = 0; i < 50; i++)
            {
                playerglobals[player].CharacterMaxHealth[i] = pg[player].CharacterMaxHealth[i];
            }
            for (i = 0; i < 50; i++)
            {
                playerglobals[player].CharacterMaxSpecial[i] = pg[player].CharacterMaxSpecial[i];
            }
            // Copies the whole 50 by 12 attribute grid one row at a time, so every attribute of
            // every character carries over.
            for (i = 0; i < 50; i++)
            {
                for (j = 0; j < 12; j++)
                {
                    playerglobals[player].CharacterAttributes[i,j] = pg[player].CharacterAttributes[i,j];
                }
            }
            for (i = 0; i < 50; i++)
            {
                playerglobals[player].PerkPoints[i] = pg[player].PerkPoints[i];
            }
            // The perk unlocked and hidden grids are 50 by 60 and are copied in full, the same way
            // as the attributes.
            for (i = 0; i < 50; i++)
            {
                for (j = 0; j < 60; j++)
                {
                    playerglobals[player].PerksUnlocked[i, j] = pg[player].PerksUnlocked[i, j];
                }
            }
            for (i = 0; i < 50; i++)
            {
                for (j = 0; j < 60; j++)
                {
                    playerglobals[player].PerksHidden[i, j] = pg[player].PerksHidden[i, j];
                }
            }
            // Level progress is the one thing not carried over: all 200 unlock flags and all 200
            // beaten flags are set to 0 here explicitly.
            for (i = 0; i < 200; i++)
            {
                playerglobals[player].LevelsUnlocked[i] = 0;
            }
            for (i = 0; i < 200; i++)
            {
                playerglobals[player].LevelsBeaten[i] = 0;
            }
            // After the reset, only level index 1 is marked beaten.
            playerglobals[player].LevelsBeaten[1] = 1;
            // Called last, so the save sees the rebuilt object with every carry-over and reset
            // already applied.
            SaveProgress();
        }

        /// <summary>
        /// DDD, HHH and SSP1 to SSP3 always take KeyBindings labels. XXX, YYY, AAA, BBB, RTRT,
        /// LTLT, RBRB and LBLB take fixed controller names, or KeyBindings labels when keyboardonly
        /// is true. An empty string comes back empty; a null oldstring throws at the first Replace.
        /// </summary>
        public static string ReplaceStringComponentsWithKeyboardOrControllerValues(string oldstring,bool keyboardonly)
        {
            // newstring only holds each Replace result until it is copied back into finalstring.
            string newstring = "";
            string finalstring = oldstring;
            // Controller defaults, used as they stand when keyboardonly is false; the keyboard
            // branch overwrites them.
            string btnx = "X";
            string btny = "Y";
            string btna = "A";
            string btnb = "B";
            string btnrt = "Right Trigger";
            string btnlt = "Left Trigger";
            string btnrb = "Right Bumper";
            string btnlb = "Left Bumper";

            // Read on every call in both modes, so special, heal and defend tokens always show the
            // current bindings, even when controller names are used for everything else.
            string btnsp1 = KeyBindings.SIMPLESPECIALString();
            string btnsp2 = KeyBindings.SIMPLESPECIAL2String();
            string btnsp3 = KeyBindings.SIMPLESPECIAL3String();
            string btnheal = KeyBindings.HEALString();
            string btndefend = KeyBindings.DEFENDString();

            // Some sentences describe controller combos, such as a trigger plus a button, and
            // these are swapped for versions using SSP1 to SSP3, HHH or DDD before generic
            // replacement. Matching is exact and case-sensitive on the whole string, so a sentence
            // whose wording differs at all only goes through the generic replacement. At most one
            // swap fires per call, because no swapped sentence equals another one being matched.
            if (keyboardonly)
            {
                if (finalstring == "Hold RTRT to enable special attacks.")
                {
                    finalstring = "Press SSP1, SSP2, or SSP3 to perform special attacks.";
                }
                if (finalstring == "Press BBB to grab an enemy and then YYY to lift the enemy.")
                {
                    finalstring = "Press BBB to grab an enemy and then SSP1 to lift the enemy.";
                }
                // Example with keyboardonly set: "Press YYY to throw blunt objects." becomes
                // "Press SSP1 to throw blunt objects.", and SSP1 then takes the
                // SIMPLESPECIALString label. Without keyboardonly the result is "Press Y to throw
                // blunt objects."
                if (finalstring == "Press YYY to throw blunt objects.")
                {
                    finalstring = "Press SSP1 to throw blunt objects.";
                }
                if (finalstring == "Add the ability to heal. Special meter points can be exchanged for HP by pressing RTRT + LTLT.")
                {
                    finalstring = "Add the ability to heal. Special meter points can be exchanged for HP by pressing HHH.";
                }
                if (finalstring == "Perform a projectile fireball attack by pressing RTRT + XXX.")
                {
                    finalstring = "Perform a projectile fireball attack by pressing SSP3.";
                }
                // These three sentences name the Left Trigger in plain words, not as a token, so
                // generic replacement would leave them unchanged. Swapping in DDD makes them show
                // the defend binding.
                if (finalstring == "Add the ability to call bees back to The Beekeeper by holding the Left Trigger.")
                {
                    finalstring = "Add the ability to call bees back to The Beekeeper by holding DDD.";
                }
                if (finalstring == "Add the ability to call pixies back to Robot Unicorn by holding the Left Trigger.")
                {
                    finalstring = "Add the ability to call pixies back to Robot Unicorn by holding DDD.";
                }
                if (finalstring == "Add the ability to call converted enemies back to Hella by holding the Left Trigger.")
                {
                    finalstring = "Add the ability to call converted enemies back to Hella by holding DDD.";
                }
                if (finalstring == "Perform a spinning Heart Kick area attack by using RTRT + XXX.")
                {
                    finalstring = "Perform a spinning Heart Kick area attack by using SSP2.";
                }
                if (finalstring == "Perform a spinning Mega Heart Kick area attack by using RTRT + XXX.")
                {
                    finalstring = "Perform a spinning Mega Heart Kick area attack by using SSP2.";
                }
                if (finalstring == "Upgrade The Kid's slingshot to launch grenades using RTRT + BBB.")
                {
                    finalstring = "Upgrade The Kid's slingshot to launch grenades using SSP3.";
                }

                // Keyboard labels for the face buttons, bumpers and triggers. They are set after
                // the sentence swaps, which only test the text and never read these variables.
                btnx = KeyBindings.SIMPLEPUNCHString();
                btny = KeyBindings.SIMPLEKICKString();
                btna = KeyBindings.SIMPLEJUMPString();
                btnb = KeyBindings.SIMPLEGRABString();
                btnrt = KeyBindings.RTString();
                btnlt = KeyBindings.LTString();
                btnrb = KeyBindings.RBString();
                btnlb = KeyBindings.LBString();
            }

            // Replacements run in this fixed order on the string as it builds up, so any text
            // inserted by an earlier step is searched by every later token. Controller example:
            // "Press BBB to grab an enemy and then YYY to lift the enemy." becomes "Press B to
            // grab an enemy and then Y to lift the enemy."
            newstring = finalstring.Replace("DDD",btndefend);
            finalstring = newstring;
            newstring = finalstring.Replace("HHH",btnheal);
            finalstring = newstring;
            newstring = finalstring.Replace("SSP1",btnsp1);
            finalstring = newstring;
            newstring = finalstring.Replace("SSP2",btnsp2);
            finalstring = newstring;
            newstring = finalstring.Replace("SSP3",btnsp3);
            finalstring = newstring;
            newstring = finalstring.Replace("XXX",btnx);
            finalstring = newstring;
            newstring = finalstring.Replace("YYY",btny);
            finalstring = newstring;
            newstring = finalstring.Replace("AAA",btna);
            finalstring = newstring;
            newstring = finalstring.Replace("BBB",btnb);
            finalstring = newstring;
            // Only the doubled forms are tokens; a lone RT, LT, RB or LB in the text is left as it
            // is.
            newstring = finalstring.Replace("RTRT",btnrt);
            finalstring = newstring;
            newstring = finalstring.Replace("LTLT",btnlt);
            finalstring = newstring;
            newstring = finalstring.Replace("RBRB",btnrb);
            finalstring = newstring;
            newstring = finalstring.Replace("LBLB",btnlb);
            finalstring = newstring;

            return finalstring;
        }

        /// <summary>
        /// Entries not named below keep whatever they held before the call. For each pair of first
        /// and second indices listed, it sets the cells at third index 2, 3 and 4. The middle cell
        /// gets SSP1, SSP2, SSP3, HEAL or GRAB, and the outer two are set to empty. movelist needs
        /// sizes of at least 20, 14 and 5, or an assignment throws.
        /// </summary>
        public static void InitMoveListForKeyboard()
        {
            movelist[0,0,2] = "";
            movelist[0,0,3] = "SSP1";
            movelist[0,0,4] = "";

            // For first index 0, SSP2 sits at second index 2 and SSP3 at 1. First indices 2, 5, 7
            // and 15 use the reverse.
            movelist[0,2,2] = "";
            movelist[0,2,3] = "SSP2";
            movelist[0,2,4] = "";

            movelist[0,1,2] = "";
            movelist[0,1,3] = "SSP3";
            movelist[0,1,4] = "";

            movelist[0,12,2] = "";
            movelist[0,12,3] = "HEAL";
            movelist[0,12,4] = "";

            movelist[0,13,2] = "";
            movelist[0,13,3] = "GRAB";
            movelist[0,13,4] = "";

            movelist[0,6,2] = "";
            movelist[0,6,3] = "SSP1";
            movelist[0,6,4] = "";

            movelist[1,0,2] = "";
            movelist[1,0,3] = "SSP1";
            movelist[1,0,4] = "";

            movelist[1,1,2] = "";
            movelist[1,1,3] = "SSP2";
            movelist[1,1,4] = "";

            movelist[1,10,2] = "";
            movelist[1,10,3] = "HEAL";
            movelist[1,10,4] = "";

            movelist[1,11,2] = "";
            movelist[1,11,3] = "GRAB";
            movelist[1,11,4] = "";

            movelist[1,4,2] = "";
            movelist[1,4,3] = "SSP1";
            movelist[1,4,4] = "";

            movelist[2,0,2] = "";
            movelist[2,0,3] = "SSP1";
            movelist[2,0,4] = "";

            movelist[2,1,2] = "";
            movelist[2,1,3] = "SSP2";
            movelist[2,1,4] = "";

            movelist[2,2,2] = "";
            movelist[2,2,3] = "SSP3";
            movelist[2,2,4] = "";

            movelist[2,12,2] = "";
            movelist[2,12,3] = "HEAL";
            movelist[2,12,4] = "";

            movelist[2,13,2] = "";
            movelist[2,13,3] = "GRAB";
            movelist[2,13,4] = "";

            // "Hold" in the leading cell appears only here and at first index 3, second index 3;
            // every other entry leaves that cell empty.
            movelist[2,3,2] = "Hold";
            movelist[2,3,3] = "SSP1";
            movelist[2,3,4] = "";

            movelist[2,6,2] = "";
            movelist[2,6,3] = "SSP1";
            movelist[2,6,4] = "";

            // First index 3 has nothing at second index 0. Its SSP1 is at 1 and 5, SSP2 at 2, HEAL
            // at 11 and GRAB at 12.
            movelist[3,1,2] = "";
            movelist[3,1,3] = "SSP1";
            movelist[3,1,4] = "";

            movelist[3,2,2] = "";
            movelist[3,2,3] = "SSP2";
            movelist[3,2,4] = "";

            movelist[3,11,2] = "";
            movelist[3,11,3] = "HEAL";
            movelist[3,11,4] = "";

            movelist[3,12,2] = "";
            movelist[3,12,3] = "GRAB";
            movelist[3,12,4] = "";

            movelist[3,3,2] = "Hold";
            movelist[3,3,3] = "SSP1";
            movelist[3,3,4] = "";

            movelist[3,5,2] = "";
            movelist[3,5,3] = "SSP1";
            movelist[3,5,4] = "";

            movelist[4,0,2] = "";
            movelist[4,0,3] = "SSP1";
            movelist[4,0,4] = "";

            movelist[4,1,2] = "";
            movelist[4,1,3] = "SSP2";
            movelist[4,1,4] = "";

            movelist[4,10,2] = "";
            movelist[4,10,3] = "HEAL";
            movelist[4,10,4] = "";

            movelist[4,11,2] = "";
            movelist[4,11,3] = "GRAB";
            movelist[4,11,4] = "";

            movelist[4,4,2] = "";
            movelist[4,4,3] = "SSP1";
            movelist[4,4,4] = "";

            movelist[5,0,2] = "";
            movelist[5,0,3] = "SSP1";
            movelist[5,0,4] = "";

            movelist[5,1,2] = "";
            movelist[5,1,3] = "SSP2";
            movelist[5,1,4] = "";

            movelist[5,2,2] = "";
            movelist[5,2,3] = "SSP3";
            movelist[5,2,4] = "";

            movelist[5,9,2] = "";
            movelist[5,9,3] = "HEAL";
            movelist[5,9,4] = "";

            movelist[5,10,2] = "";
            movelist[5,10,3] = "GRAB";
            movelist[5,10,4] = "";

            movelist[6,0,2] = "";
            movelist[6,0,3] = "SSP1";
            movelist[6,0,4] = "";

            movelist[6,1,2] = "";
            movelist[6,1,3] = "SSP2";
            movelist[6,1,4] = "";

            movelist[6,10,2] = "";
            movelist[6,10,3] = "HEAL";
            movelist[6,10,4] = "";

            movelist[6,11,2] = "";
            movelist[6,11,3] = "GRAB";
            movelist[6,11,4] = "";

            movelist[6,4,2] = "";
            movelist[6,4,3] = "SSP1";
            movelist[6,4,4] = "";

            movelist[7,0,2] = "";
            movelist[7,0,3] = "SSP1";
            movelist[7,0,4] = "";

            movelist[7,1,2] = "";
            movelist[7,1,3] = "SSP2";
            movelist[7,1,4] = "";

            movelist[7,2,2] = "";
            movelist[7,2,3] = "SSP3";
            movelist[7,2,4] = "";

            movelist[7,11,2] = "";
            movelist[7,11,3] = "HEAL";
            movelist[7,11,4] = "";

            movelist[7,12,2] = "";
            movelist[7,12,3] = "GRAB";
            movelist[7,12,4] = "";

            movelist[7,5,2] = "";
            movelist[7,5,3] = "SSP1";
            movelist[7,5,4] = "";

            movelist[8,0,2] = "";
            movelist[8,0,3] = "SSP1";
            movelist[8,0,4] = "";

            movelist[8,1,2] = "";
            movelist[8,1,3] = "SSP2";
            movelist[8,1,4] = "";

            movelist[8,10,2] = "";
            movelist[8,10,3] = "HEAL";
            movelist[8,10,4] = "";

            movelist[8,11,2] = "";
            movelist[8,11,3] = "GRAB";
            movelist[8,11,4] = "";

            movelist[8,4,2] = "";
            movelist[8,4,3] = "SSP1";
            movelist[8,4,4] = "";

            movelist[9,0,2] = "";
            movelist[9,0,3] = "SSP1";
            movelist[9,0,4] = "";

            movelist[9,1,2] = "";
            movelist[9,1,3] = "SSP2";
            movelist[9,1,4] = "";

            movelist[9,10,2] = "";
            movelist[9,10,3] = "HEAL";
            movelist[9,10,4] = "";

            movelist[9,11,2] = "";
            movelist[9,11,3] = "GRAB";
            movelist[9,11,4] = "";

            movelist[9,4,2] = "";
            movelist[9,4,3] = "SSP1";
            movelist[9,4,4] = "";

            movelist[10,0,2] = "";
            movelist[10,0,3] = "SSP1";
            movelist[10,0,4] = "";

            movelist[10,1,2] = "";
            movelist[10,1,3] = "SSP2";
            movelist[10,1,4] = "";

            movelist[10,10,2] = "";
            movelist[10,10,3] = "HEAL";
            movelist[10,10,4] = "";

            movelist[10,11,2] = "";
            movelist[10,11,3] = "GRAB";
            movelist[10,11,4] = "";

            movelist[10,4,2] = "";
            movelist[10,4,3] = "SSP1";
            movelist[10,4,4] = "";

            movelist[11,0,2] = "";
            movelist[11,0,3] = "SSP1";
            movelist[11,0,4] = "";

            movelist[11,1,2] = "";
            movelist[11,1,3] = "SSP2";
            movelist[11,1,4] = "";

            movelist[11,10,2] = "";
            movelist[11,10,3] = "HEAL";
            movelist[11,10,4] = "";

            movelist[11,11,2] = "";
            movelist[11,11,3] = "GRAB";
            movelist[11,11,4] = "";

            movelist[11,4,2] = "";
            movelist[11,4,3] = "SSP1";
            movelist[11,4,4] = "";

            // First index 12 has no SSP2 or SSP3. SSP1 appears at second index 0 and 3, HEAL at 9
            // and GRAB at 10.
            movelist[12,0,2] = "";
            movelist[12,0,3] = "SSP1";
            movelist[12,0,4] = "";

            movelist[12,9,2] = "";
            movelist[12,9,3] = "HEAL";
            movelist[12,9,4] = "";

            movelist[12,10,2] = "";
            movelist[12,10,3] = "GRAB";
            movelist[12,10,4] = "";

            movelist[12,3,2] = "";
            movelist[12,3,3] = "SSP1";
            movelist[12,3,4] = "";

            movelist[13,0,2] = "";
            movelist[13,0,3] = "SSP1";
            movelist[13,0,4] = "";

            movelist[13,1,2] = "";
            movelist[13,1,3] = "SSP2";
            movelist[13,1,4] = "";

            movelist[13,10,2] = "";
            movelist[13,10,3] = "HEAL";
            movelist[13,10,4] = "";

            movelist[13,11,2] = "";
            movelist[13,11,3] = "GRAB";
            movelist[13,11,4] = "";

            movelist[13,4,2] = "";
            movelist[13,4,3] = "SSP1";
            movelist[13,4,4] = "";

            // First index 14 has no entries at second index 0 or 1. Its SSP1 and SSP2 sit at 2 and
            // 3, HEAL at 6 and GRAB at 7.
            movelist[14,2,2] = "";
            movelist[14,2,3] = "SSP1";
            movelist[14,2,4] = "";

            movelist[14,3,2] = "";
            movelist[14,3,3] = "SSP2";
            movelist[14,3,4] = "";

            movelist[14,6,2] = "";
            movelist[14,6,3] = "HEAL";
            movelist[14,6,4] = "";

            movelist[14,7,2] = "";
            movelist[14,7,3] = "GRAB";
            movelist[14,7,4] = "";

            movelist[15,0,2] = "";
            movelist[15,0,3] = "SSP1";
            movelist[15,0,4] = "";

            movelist[15,1,2] = "";
            movelist[15,1,3] = "SSP2";
            movelist[15,1,4] = "";

            movelist[15,2,2] = "";
            movelist[15,2,3] = "SSP3";
            movelist[15,2,4] = "";

            movelist[15,11,2] = "";
            movelist[15,11,3] = "HEAL";
            movelist[15,11,4] = "";

            movelist[15,12,2] = "";
            movelist[15,12,3] = "GRAB";
            movelist[15,12,4] = "";

            movelist[15,5,2] = "";
            movelist[15,5,3] = "SSP1";
            movelist[15,5,4] = "";

            // First indices 16 to 19 use the layout shared by 1, 4, 6, 8 to 11 and 13. SSP1 sits
            // at second index 0 and 4, SSP2 at 1, HEAL at 10 and GRAB at 11.
            movelist[16,0,2] = "";
            movelist[16,0,3] = "SSP1";
            movelist[16,0,4] = "";

            movelist[16,1,2] = "";
            movelist[16,1,3] = "SSP2";
            movelist[16,1,4] = "";

            movelist[16,10,2] = "";
            movelist[16,10,3] = "HEAL";
            movelist[16,10,4] = "";

            movelist[16,11,2] = "";
            movelist[16,11,3] = "GRAB";
            movelist[16,11,4] = "";

            movelist[16,4,2] = "";
            movelist[16,4,3] = "SSP1";
            movelist[16,4,4] = "";

            movelist[17,0,2] = "";
            movelist[17,0,3] = "SSP1";
            movelist[17,0,4] = "";

            movelist[17,1,2] = "";
            movelist[17,1,3] = "SSP2";
            movelist[17,1,4] = "";

            movelist[17,10,2] = "";
            movelist[17,10,3] = "HEAL";
            movelist[17,10,4] = "";

            movelist[17,11,2] = "";
            movelist[17,11,3] = "GRAB";
            movelist[17,11,4] = "";

            movelist[17,4,2] = "";
            movelist[17,4,3] = "SSP1";
            movelist[17,4,4] = "";

            movelist[18,0,2] = "";
            movelist[18,0,3] = "SSP1";
            movelist[18,0,4] = "";

            movelist[18,1,2] = "";
            movelist[18,1,3] = "SSP2";
            movelist[18,1,4] = "";

            movelist[18,10,2] = "";
            movelist[18,10,3] = "HEAL";
            movelist[18,10,4] = "";

            movelist[18,11,2] = "";
            movelist[18,11,3] = "GRAB";
            movelist[18,11,4] = "";

            movelist[18,4,2] = "";
            movelist[18,4,3] = "SSP1";
            movelist[18,4,4] = "";

            movelist[19,0,2] = "";
            movelist[19,0,3] = "SSP1";
            movelist[19,0,4] = "";

            movelist[19,1,2] = "";
            movelist[19,1,3] = "SSP2";
            movelist[19,1,4] = "";

            movelist[19,10,2] = "";
            movelist[19,10,3] = "HEAL";
            movelist[19,10,4] = "";

            movelist[19,11,2] = "";
            movelist[19,11,3] = "GRAB";
            movelist[19,11,4] = "";

            movelist[19,4,2] = "";
            movelist[19,4,3] = "SSP1";
            movelist[19,4,4] = "";
        }
    }
}
