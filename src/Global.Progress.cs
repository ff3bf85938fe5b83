/*
 * Restores saved progress for four player slots, and resets, rebuilds or seeds that progress in
 * memory. LoadProgress reads one save file per slot, one integer per line, into the shared static
 * playerglobals array at indexes 0–3. After the load it forces a few character-unlock entries for
 * every slot. ResetProgress deletes the four files and rebuilds the slots. ResetCharacterProgress
 * and SetMidGameProgress overwrite per-character stats in memory and then call SaveProgress. All
 * methods assume playerglobals already holds four PlayerGlobals objects, because they index slots
 * 0–3 without checking.
 */
namespace TaskForce
{
    using EasyStorage;
    using System;
    using System.IO;

    public partial class Global
    {
        // Methods
        public static void LoadProgress()
        {
            // Each slot's load is wrapped in its own try, so a missing, short or malformed file
            // for one slot does not stop the other slots from loading. The post-load unlock
            // adjustments at the end always run, whatever happened to the four loads.
            try
            {
                // When the slot's file does not exist, nothing is read and the slot keeps whatever
                // it already held in memory.
                if (SaveDevice.FileExists(containerName, fileName_player1save))
                {
                    // The callback parses the file strictly in sequence, one int per line. The
                    // meaning of a line comes only from its position, so the order of the reads
                    // below is the file format. Any writer of these files must emit exactly the
                    // same order, and any change here must be copied into all four slot blocks.
                    SaveDevice.Load(containerName, fileName_player1save, delegate(Stream stream)
                    {
                        // Disposing the StreamReader at the end of the using block also disposes
                        // the stream it wraps.
                        using (StreamReader streamreader = new StreamReader(stream))
                        {
                            // The first line must still be consumed even though the mode is
                            // replaced just below. Without this read, every later field would
                            // shift up by one line and land in the wrong array.
                            playerglobals[0].CampaignMode = (CampaignMode) int.Parse(streamreader.ReadLine());
                            // The campaign mode that ends up in the slot is decided by the
                            // HIZBOLLIAMODE flag, not by the file. It is CASUAL when the flag is
                            // set and NORMAL otherwise.
                            if (HIZBOLLIAMODE)
                            {
                                playerglobals[0].CampaignMode = CampaignMode.CASUAL;
                            }
                            else
                            {
                                playerglobals[0].CampaignMode = CampaignMode.NORMAL;
                            }
                            for (int h = 0; h < 200; h++)
                            {
                                playerglobals[0].GameConditions[h] = int.Parse(streamreader.ReadLine());
                            }
                            for (int g = 0; g < 200; g++)
                            {
                                playerglobals[0].LevelsUnlocked[g] = int.Parse(streamreader.ReadLine());
                            }
                            for (int f = 0; f < 200; f++)
                            {
                                playerglobals[0].LevelsBeaten[f] = int.Parse(streamreader.ReadLine());
                            }
                            // With DEMOMODE set, four LevelsBeaten entries are forced to 1 after
                            // the file values are read, overriding whatever was saved. No extra
                            // lines are consumed, so the file offsets are unaffected.
                            if (DEMOMODE)
                            {
                                playerglobals[0].LevelsBeaten[0x2b] = 1;
                                playerglobals[0].LevelsBeaten[4] = 1;
                                playerglobals[0].LevelsBeaten[11] = 1;
                                playerglobals[0].LevelsBeaten[10] = 1;
                            }
                            // 0xc6 is 198, so CardsUnlocked and CardsHidden take 198 lines each.
                            // That brings the running total to 997 lines.
                            for (int e = 0; e < 0xc6; e++)
                            {
                                playerglobals[0].CardsUnlocked[e] = int.Parse(streamreader.ReadLine());
                            }
                            for (int d = 0; d < 0xc6; d++)
                            {
                                playerglobals[0].CardsHidden[d] = int.Parse(streamreader.ReadLine());
                            }
                            for (int c = 0; c < 50; c++)
                            {
                                playerglobals[0].CharactersUnlocked[c] = int.Parse(streamreader.ReadLine());
                            }
                            for (int b = 0; b < 50; b++)
                            {
                                playerglobals[0].CharacterMaxHealth[b] = int.Parse(streamreader.ReadLine());
                            }
                            for (int a = 0; a < 50; a++)
                            {
                                playerglobals[0].CharacterMaxSpecial[a] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int m = 0; m < 12; m++)
                                {
                                    playerglobals[0].CharacterAttributes[i, m] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int n = 0; n < 200; n++)
                            {
                                playerglobals[0].Items[n] = int.Parse(streamreader.ReadLine());
                            }
                            for (int j = 0; j < 50; j++)
                            {
                                playerglobals[0].CharacterKills[j] = int.Parse(streamreader.ReadLine());
                            }
                            for (int k = 0; k < 300; k++)
                            {
                                playerglobals[0].EnemyTypeKilled[k] = int.Parse(streamreader.ReadLine());
                            }
                            for (int l = 0; l < 200; l++)
                            {
                                playerglobals[0].EnemyKillMethod[l] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                playerglobals[0].PerkPoints[i] = int.Parse(streamreader.ReadLine());
                            }
                            // PerksUnlocked and PerksHidden are each 50×60, so together they
                            // account for 6,000 lines. That is by far the largest part of the
                            // file. The running total after PerksHidden is 8,547 lines.
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[0].PerksUnlocked[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[0].PerksHidden[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                playerglobals[0].MissFistPunchersFreed[i] = int.Parse(streamreader.ReadLine());
                            }
                            // Single values sit between the arrays, one line each: two here, and
                            // two more after PlayerDeathsByCharacter.
                            playerglobals[0].GunsConfiscated = int.Parse(streamreader.ReadLine());
                            playerglobals[0].EnemiesConverted = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[0].PlayerDeathsByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[0].PlayerContinues = int.Parse(streamreader.ReadLine());
                            playerglobals[0].TotalSecondsPlayed = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[0].BestComboByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[0].ExtraCardCounters[i] = int.Parse(streamreader.ReadLine());
                            }
                            // After StuffWeForgot the mandatory part of the file is complete, at
                            // 8,911 lines.
                            for (int i = 0; i < 100; i++)
                            {
                                playerglobals[0].StuffWeForgot[i] = int.Parse(streamreader.ReadLine());
                            }
                            // The best-time blocks are optional. A file that ends after the 8,911
                            // mandatory lines still loads, and its SP times are set to 0 instead
                            // of keeping stale values. The check only happens at the start of the
                            // block. A file that ends partway through these 200 lines makes
                            // ReadLine return null, and int.Parse then throws
                            // ArgumentNullException.
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[0].LevelBestTimesSP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[0].LevelBestTimesSP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            // MP times are checked the same way, after SP. The totals are 9,111
                            // lines when only SP times are present and 9,311 lines when both are.
                            // When the SP block was absent, the stream is still at its end here,
                            // so MP is zeroed too.
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[0].LevelBestTimesMP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[0].LevelBestTimesMP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception exception)
            {
                // A parse or format failure lands here after part of the slot has already been
                // written. Fields read before the failing line keep their new values, and later
                // fields keep their previous ones. The exception is only printed to the console.
                Console.WriteLine("{0} Exception caught.", exception);
            }
            // Slot 1 is loaded from its own file with exactly the same line layout, overrides and
            // optional tail as slot 0.
            try
            {
                if (SaveDevice.FileExists(containerName, fileName_player2save))
                {
                    SaveDevice.Load(containerName, fileName_player2save, delegate(Stream stream)
                    {
                        using (StreamReader streamreader = new StreamReader(stream))
                        {
                            playerglobals[1].CampaignMode = (CampaignMode) int.Parse(streamreader.ReadLine());
                            if (HIZBOLLIAMODE)
                            {
                                playerglobals[1].CampaignMode = CampaignMode.CASUAL;
                            }
                            else
                            {
                                playerglobals[1].CampaignMode = CampaignMode.NORMAL;
                            }
                            for (int h = 0; h < 200; h++)
                            {
                                playerglobals[1].GameConditions[h] = int.Parse(streamreader.ReadLine());
                            }
                            for (int g = 0; g < 200; g++)
                            {
                                playerglobals[1].LevelsUnlocked[g] = int.Parse(streamreader.ReadLine());
                            }
                            for (int f = 0; f < 200; f++)
                            {
                                playerglobals[1].LevelsBeaten[f] = int.Parse(streamreader.ReadLine());
                            }
                            // The same DEMOMODE override as slot 0 is applied to slot 1's
                            // LevelsBeaten.
                            if (DEMOMODE)
                            {
                                playerglobals[1].LevelsBeaten[0x2b] = 1;
                                playerglobals[1].LevelsBeaten[4] = 1;
                                playerglobals[1].LevelsBeaten[11] = 1;
                                playerglobals[1].LevelsBeaten[10] = 1;
                            }
                            for (int e = 0; e < 0xc6; e++)
                            {
                                playerglobals[1].CardsUnlocked[e] = int.Parse(streamreader.ReadLine());
                            }
                            for (int d = 0; d < 0xc6; d++)
                            {
                                playerglobals[1].CardsHidden[d] = int.Parse(streamreader.ReadLine());
                            }
                            for (int c = 0; c < 50; c++)
                            {
                                playerglobals[1].CharactersUnlocked[c] = int.Parse(streamreader.ReadLine());
                            }
                            for (int b = 0; b < 50; b++)
                            {
                                playerglobals[1].CharacterMaxHealth[b] = int.Parse(streamreader.ReadLine());
                            }
                            for (int a = 0; a < 50; a++)
                            {
                                playerglobals[1].CharacterMaxSpecial[a] = int.Parse(streamreader.ReadLine());
                            }
                            // Attributes are row-major here as well, 12 per character.
                            for (int i = 0; i < 50; i++)
                            {
                                for (int m = 0; m < 12; m++)
                                {
                                    playerglobals[1].CharacterAttributes[i, m] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int n = 0; n < 200; n++)
                            {
                                playerglobals[1].Items[n] = int.Parse(streamreader.ReadLine());
                            }
                            for (int j = 0; j < 50; j++)
                            {
                                playerglobals[1].CharacterKills[j] = int.Parse(streamreader.ReadLine());
                            }
                            for (int k = 0; k < 300; k++)
                            {
                                playerglobals[1].EnemyTypeKilled[k] = int.Parse(streamreader.ReadLine());
                            }
                            for (int l = 0; l < 200; l++)
                            {
                                playerglobals[1].EnemyKillMethod[l] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                playerglobals[1].PerkPoints[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[1].PerksUnlocked[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[1].PerksHidden[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                playerglobals[1].MissFistPunchersFreed[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[1].GunsConfiscated = int.Parse(streamreader.ReadLine());
                            playerglobals[1].EnemiesConverted = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[1].PlayerDeathsByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[1].PlayerContinues = int.Parse(streamreader.ReadLine());
                            playerglobals[1].TotalSecondsPlayed = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[1].BestComboByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[1].ExtraCardCounters[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                playerglobals[1].StuffWeForgot[i] = int.Parse(streamreader.ReadLine());
                            }
                            // The optional best-time tail is handled as for slot 0: it is zeroed
                            // when the file stops after the mandatory 8,911 lines.
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[1].LevelBestTimesSP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[1].LevelBestTimesSP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[1].LevelBestTimesMP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[1].LevelBestTimesMP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception exception2)
            {
                // Only slot 1's load is abandoned. Slots 2 and 3 are still attempted.
                Console.WriteLine("{0} Exception caught.", exception2);
            }
            // Slot 2 repeats the same layout against its own file.
            try
            {
                if (SaveDevice.FileExists(containerName, fileName_player3save))
                {
                    SaveDevice.Load(containerName, fileName_player3save, delegate(Stream stream)
                    {
                        using (StreamReader streamreader = new StreamReader(stream))
                        {
                            playerglobals[2].CampaignMode = (CampaignMode) int.Parse(streamreader.ReadLine());
                            if (HIZBOLLIAMODE)
                            {
                                playerglobals[2].CampaignMode = CampaignMode.CASUAL;
                            }
                            else
                            {
                                playerglobals[2].CampaignMode = CampaignMode.NORMAL;
                            }
                            for (int h = 0; h < 200; h++)
                            {
                                playerglobals[2].GameConditions[h] = int.Parse(streamreader.ReadLine());
                            }
                            for (int g = 0; g < 200; g++)
                            {
                                playerglobals[2].LevelsUnlocked[g] = int.Parse(streamreader.ReadLine());
                            }
                            for (int f = 0; f < 200; f++)
                            {
                                playerglobals[2].LevelsBeaten[f] = int.Parse(streamreader.ReadLine());
                            }
                            // The same DEMOMODE override is applied to slot 2.
                            if (DEMOMODE)
                            {
                                playerglobals[2].LevelsBeaten[0x2b] = 1;
                                playerglobals[2].LevelsBeaten[4] = 1;
                                playerglobals[2].LevelsBeaten[11] = 1;
                                playerglobals[2].LevelsBeaten[10] = 1;
                            }
                            for (int e = 0; e < 0xc6; e++)
                            {
                                playerglobals[2].CardsUnlocked[e] = int.Parse(streamreader.ReadLine());
                            }
                            for (int d = 0; d < 0xc6; d++)
                            {
                                playerglobals[2].CardsHidden[d] = int.Parse(streamreader.ReadLine());
                            }
                            for (int c = 0; c < 50; c++)
                            {
                                playerglobals[2].CharactersUnlocked[c] = int.Parse(streamreader.ReadLine());
                            }
                            for (int b = 0; b < 50; b++)
                            {
                                playerglobals[2].CharacterMaxHealth[b] = int.Parse(streamreader.ReadLine());
                            }
                            for (int a = 0; a < 50; a++)
                            {
                                playerglobals[2].CharacterMaxSpecial[a] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int m = 0; m < 12; m++)
                                {
                                    playerglobals[2].CharacterAttributes[i, m] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int n = 0; n < 200; n++)
                            {
                                playerglobals[2].Items[n] = int.Parse(streamreader.ReadLine());
                            }
                            for (int j = 0; j < 50; j++)
                            {
                                playerglobals[2].CharacterKills[j] = int.Parse(streamreader.ReadLine());
                            }
                            for (int k = 0; k < 300; k++)
                            {
                                playerglobals[2].EnemyTypeKilled[k] = int.Parse(streamreader.ReadLine());
                            }
                            for (int l = 0; l < 200; l++)
                            {
                                playerglobals[2].EnemyKillMethod[l] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                playerglobals[2].PerkPoints[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[2].PerksUnlocked[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[2].PerksHidden[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                playerglobals[2].MissFistPunchersFreed[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[2].GunsConfiscated = int.Parse(streamreader.ReadLine());
                            playerglobals[2].EnemiesConverted = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[2].PlayerDeathsByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[2].PlayerContinues = int.Parse(streamreader.ReadLine());
                            playerglobals[2].TotalSecondsPlayed = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[2].BestComboByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[2].ExtraCardCounters[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                playerglobals[2].StuffWeForgot[i] = int.Parse(streamreader.ReadLine());
                            }
                            // The same optional SP and MP tail handling is used for slot 2.
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[2].LevelBestTimesSP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[2].LevelBestTimesSP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[2].LevelBestTimesMP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[2].LevelBestTimesMP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception exception3)
            {
                // A failure in slot 2 leaves it partially loaded and continues with slot 3.
                Console.WriteLine("{0} Exception caught.", exception3);
            }
            // Slot 3, the last slot, repeats the same layout against its own file.
            try
            {
                if (SaveDevice.FileExists(containerName, fileName_player4save))
                {
                    SaveDevice.Load(containerName, fileName_player4save, delegate(Stream stream)
                    {
                        using (StreamReader streamreader = new StreamReader(stream))
                        {
                            playerglobals[3].CampaignMode = (CampaignMode) int.Parse(streamreader.ReadLine());
                            if (HIZBOLLIAMODE)
                            {
                                playerglobals[3].CampaignMode = CampaignMode.CASUAL;
                            }
                            else
                            {
                                playerglobals[3].CampaignMode = CampaignMode.NORMAL;
                            }
                            for (int h = 0; h < 200; h++)
                            {
                                playerglobals[3].GameConditions[h] = int.Parse(streamreader.ReadLine());
                            }
                            for (int g = 0; g < 200; g++)
                            {
                                playerglobals[3].LevelsUnlocked[g] = int.Parse(streamreader.ReadLine());
                            }
                            for (int f = 0; f < 200; f++)
                            {
                                playerglobals[3].LevelsBeaten[f] = int.Parse(streamreader.ReadLine());
                            }
                            // The same DEMOMODE override is applied to slot 3.
                            if (DEMOMODE)
                            {
                                playerglobals[3].LevelsBeaten[0x2b] = 1;
                                playerglobals[3].LevelsBeaten[4] = 1;
                                playerglobals[3].LevelsBeaten[11] = 1;
                                playerglobals[3].LevelsBeaten[10] = 1;
                            }
                            for (int e = 0; e < 0xc6; e++)
                            {
                                playerglobals[3].CardsUnlocked[e] = int.Parse(streamreader.ReadLine());
                            }
                            for (int d = 0; d < 0xc6; d++)
                            {
                                playerglobals[3].CardsHidden[d] = int.Parse(streamreader.ReadLine());
                            }
                            for (int c = 0; c < 50; c++)
                            {
                                playerglobals[3].CharactersUnlocked[c] = int.Parse(streamreader.ReadLine());
                            }
                            for (int b = 0; b < 50; b++)
                            {
                                playerglobals[3].CharacterMaxHealth[b] = int.Parse(streamreader.ReadLine());
                            }
                            for (int a = 0; a < 50; a++)
                            {
                                playerglobals[3].CharacterMaxSpecial[a] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int m = 0; m < 12; m++)
                                {
                                    playerglobals[3].CharacterAttributes[i, m] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int n = 0; n < 200; n++)
                            {
                                playerglobals[3].Items[n] = int.Parse(streamreader.ReadLine());
                            }
                            for (int j = 0; j < 50; j++)
                            {
                                playerglobals[3].CharacterKills[j] = int.Parse(streamreader.ReadLine());
                            }
                            for (int k = 0; k < 300; k++)
                            {
                                playerglobals[3].EnemyTypeKilled[k] = int.Parse(streamreader.ReadLine());
                            }
                            for (int l = 0; l < 200; l++)
                            {
                                playerglobals[3].EnemyKillMethod[l] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                playerglobals[3].PerkPoints[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[3].PerksUnlocked[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    playerglobals[3].PerksHidden[i, j] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            for (int i = 0; i < 200; i++)
                            {
                                playerglobals[3].MissFistPunchersFreed[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[3].GunsConfiscated = int.Parse(streamreader.ReadLine());
                            playerglobals[3].EnemiesConverted = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[3].PlayerDeathsByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            playerglobals[3].PlayerContinues = int.Parse(streamreader.ReadLine());
                            playerglobals[3].TotalSecondsPlayed = int.Parse(streamreader.ReadLine());
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[3].BestComboByCharacter[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 20; i++)
                            {
                                playerglobals[3].ExtraCardCounters[i] = int.Parse(streamreader.ReadLine());
                            }
                            for (int i = 0; i < 100; i++)
                            {
                                playerglobals[3].StuffWeForgot[i] = int.Parse(streamreader.ReadLine());
                            }
                            // The same optional SP and MP tail handling is used for slot 3.
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[3].LevelBestTimesSP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[3].LevelBestTimesSP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                            if (streamreader.EndOfStream)
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[3].LevelBestTimesMP[i] = 0;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 200; i++)
                                {
                                    playerglobals[3].LevelBestTimesMP[i] = int.Parse(streamreader.ReadLine());
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception exception4)
            {
                // A failure in slot 3 is only printed, and execution continues to the unlock
                // adjustments below.
                Console.WriteLine("{0} Exception caught.", exception4);
            }
            // These run after all four loads, so their values replace whatever the files held for
            // those entries. ClearProhibitedCharacters writes only index 15 and
            // SetAlwaysAllowedCharacters writes only indexes 0–3. Because they touch different
            // entries, the relative order of the two calls does not change the result.
            ClearProhibitedCharacters();
            CheckForDLC();
            SetAlwaysAllowedCharacters();
        }

        public static void LoadProgressOnePlayer(int whichplayer)
        {
        }
        public static void CheckForDLC()
        {
        }
        public static void ClearProhibitedCharacters()
        {
            // Every slot gets CharactersUnlocked[15] set to 0, whatever was loaded or earlier in
            // memory.
            playerglobals[0].CharactersUnlocked[15] = 0;
            playerglobals[1].CharactersUnlocked[15] = 0;
            playerglobals[2].CharactersUnlocked[15] = 0;
            playerglobals[3].CharactersUnlocked[15] = 0;
        }
        public static void SetAlwaysAllowedCharacters()
        {
            // Every slot gets CharactersUnlocked 0–3 set to 1. Those four entries therefore always
            // read as unlocked after LoadProgress.
            playerglobals[0].CharactersUnlocked[0] = 1;
            playerglobals[1].CharactersUnlocked[0] = 1;
            playerglobals[2].CharactersUnlocked[0] = 1;
            playerglobals[3].CharactersUnlocked[0] = 1;
            playerglobals[0].CharactersUnlocked[1] = 1;
            playerglobals[1].CharactersUnlocked[1] = 1;
            playerglobals[2].CharactersUnlocked[1] = 1;
            playerglobals[3].CharactersUnlocked[1] = 1;
            playerglobals[0].CharactersUnlocked[2] = 1;
            playerglobals[1].CharactersUnlocked[2] = 1;
            playerglobals[2].CharactersUnlocked[2] = 1;
            playerglobals[3].CharactersUnlocked[2] = 1;
            playerglobals[0].CharactersUnlocked[3] = 1;
            playerglobals[1].CharactersUnlocked[3] = 1;
            playerglobals[2].CharactersUnlocked[3] = 1;
            playerglobals[3].CharactersUnlocked[3] = 1;
        }
        public static void ResetCharacterProgress(int player, int character)
        {
            // A freshly constructed PlayerGlobals supplies the default values to copy. It is built
            // with argument 0 whichever player is being reset. Only the listed per-character stats
            // are restored. Kills, items, levels and cards for the player stay as they are.
            PlayerGlobals gdefaults = new PlayerGlobals(0);

            // Both player and character index straight into the arrays without a range check, so
            // an out-of-range value throws IndexOutOfRangeException here.
            playerglobals[player].CharacterMaxHealth[character] = gdefaults.CharacterMaxHealth[character];
            playerglobals[player].CharacterMaxSpecial[character] = gdefaults.CharacterMaxSpecial[character];

            // All 12 attribute columns for the character are copied, unlike SetMidGameProgress,
            // which writes only columns 0–7.
            for (int i = 0 ; i < 12 ; i++)
            {
                playerglobals[player].CharacterAttributes[character, i] = gdefaults.CharacterAttributes[character, i];
            }

            playerglobals[player].PerkPoints[character] = gdefaults.PerkPoints[character];

            // Both perk grids are restored for all 60 perks of this character only. Other
            // characters' rows are left untouched.
            for (int i = 0; i < 60; i++)
            {
                playerglobals[player].PerksUnlocked[character,i] = gdefaults.PerksUnlocked[character, i];
            }
            for (int i = 0; i < 60; i++)
            {
                playerglobals[player].PerksHidden[character, i] = gdefaults.PerksHidden[character, i];
            }

            // The reset is persisted immediately, so the defaults replace the character's stats in
            // the saved data as well as in memory.
            SaveProgress();
        }

        public static void ResetProgress()
        {
            // Without a storage device, the method returns before touching anything. Neither the
            // files nor the in-memory slots are reset in that case.
            if (NoStorageDeviceSelected)
            {
                return;
            }
            // Each file is checked before it is deleted, so slots that never saved are simply
            // skipped.
            if (SaveDevice.FileExists(containerName, fileName_player1save))
            {
                SaveDevice.Delete(containerName, fileName_player1save);
            }
            if (SaveDevice.FileExists(containerName, fileName_player2save))
            {
                SaveDevice.Delete(containerName, fileName_player2save);
            }
            if (SaveDevice.FileExists(containerName, fileName_player3save))
            {
                SaveDevice.Delete(containerName, fileName_player3save);
            }
            if (SaveDevice.FileExists(containerName, fileName_player4save))
            {
                SaveDevice.Delete(containerName, fileName_player4save);
            }
            // Each slot is rebuilt with its own index as the constructor argument. Any in-memory
            // progress is discarded even when no file existed.
            playerglobals[0] = new PlayerGlobals(0);
            playerglobals[1] = new PlayerGlobals(1);
            playerglobals[2] = new PlayerGlobals(2);
            playerglobals[3] = new PlayerGlobals(3);
        }
        public static void LoadNewPlayerGlobal(int player)
        {
            // This replaces only the given slot, and it always constructs with argument 0
            // regardless of which slot is being replaced.
            playerglobals[player] = new PlayerGlobals(0);
        }

        public static void SetMidGameProgress()
        {
            // These two tables are indexed by character 0–49, and each character is read once per
            // player. numArray supplies max health and numArray2 supplies max special. For
            // example, character 2 gets 80 and 80, character 6 gets 90 and 100, and characters
            // from 12 upward get 100 and 100.
            int[] numArray = new int[] { 100, 100, 80, 90, 100, 80, 90, 100, 90, 90, 90, 90, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 };
            int[] numArray2 = new int[] { 100, 80, 80, 90, 90, 80, 100, 90, 90, 90, 90, 90, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 };
            // The same preset is applied to all four player slots and all 50 characters, whatever
            // they held before.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 50; j++)
                {
                    playerglobals[i].CharacterMaxHealth[j] = numArray[j];
                    playerglobals[i].CharacterMaxSpecial[j] = numArray2[j];
                    // Only attribute columns 0–7 are set. Columns 8–11 keep their current values.
                    playerglobals[i].CharacterAttributes[j, 0] = 15;
                    playerglobals[i].CharacterAttributes[j, 1] = 75000;
                    playerglobals[i].CharacterAttributes[j, 2] = 0;
                    playerglobals[i].CharacterAttributes[j, 3] = 10;
                    playerglobals[i].CharacterAttributes[j, 4] = 2;
                    playerglobals[i].CharacterAttributes[j, 5] = 6;
                    playerglobals[i].CharacterAttributes[j, 6] = 6;
                    playerglobals[i].CharacterAttributes[j, 7] = 6;
                    // Every unlocked perk is cleared, but PerksHidden is not touched.
                    for (int k = 0; k < 60; k++)
                    {
                        playerglobals[i].PerksUnlocked[j, k] = 0;
                    }
                    // Every character gets 8 perk points, independent of what was spent before the
                    // perks were cleared.
                    playerglobals[i].PerkPoints[j] = 8;
                }
            }
            // The preset is saved straight away, so it replaces the stored progress for every slot
            // that SaveProgress writes.
            SaveProgress();
        }
 }
}
