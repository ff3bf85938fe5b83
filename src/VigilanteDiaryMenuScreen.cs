/*
 * Builds a paged menu of replayable cutscenes, showing only scenes whose unlock flag in the first
 * player's GameConditions equals 1. The constructor walks the scenes in a fixed order, skips the
 * first offset unlocked ones and adds at most eight. It then appends a More entry when unlocked
 * scenes remain, and a Back entry last. Choosing More pushes another instance of this screen with
 * the offset raised by eight, so a long list becomes a stack of pages. Each scene handler pushes
 * its cutscene screen onto the ScreenManager, but only while this menu is the active screen.
 */
using System;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;


namespace TaskForce
{
    class VigilanteDiaryMenuScreen : MenuScreen
    {
        /// <summary>
        /// Number of unlocked scenes skipped before this page starts; 0 for a first page and raised
        /// by eight for each page reached through More.
        /// </summary>
        private int entryoffset;

        /// <summary>
        /// Builds one page: offset is how many unlocked scenes earlier pages already show, and this
        /// page receives at most the next eight.
        /// </summary>
        public VigilanteDiaryMenuScreen(int offset)
            : base("")
        {
            entryoffset = offset;
            // count is the number of entries placed on this page, capped at eight; totalcount
            // numbers every unlocked scene met so far; isfull records that a scene was left over
            // for a later page.
            int count = 0;
            int totalcount = 0;
            bool isfull = false;
            // Create our menu entries.
            MenuEntry SanCrucesIntroMenuEntry = new MenuEntry("San Cruces Intro".ToUpper());
            MenuEntry dksurgeryMenuEntry = new MenuEntry("Dr. Karate Surgery".ToUpper());
            MenuEntry GameIntroMenuEntry = new MenuEntry("Fist Puncher Intro".ToUpper());
            MenuEntry TooLateMenuEntry = new MenuEntry("You Failed".ToUpper());
            MenuEntry GoToTheCityMenuEntry = new MenuEntry("Your Mission".ToUpper());
            MenuEntry wantedposterMenuEntry = new MenuEntry("Wanted Poster".ToUpper());
            MenuEntry gigglesnotesMenuEntry = new MenuEntry("Milkman's Note".ToUpper());
            MenuEntry NewspaperMenuEntry = new MenuEntry("Kidnapping Headline".ToUpper());
            MenuEntry OGradyJoinsMenuEntry = new MenuEntry("O'Grady and the Kid Join".ToUpper());
            MenuEntry PressConferenceMenuEntry = new MenuEntry("Mayor's Press Conference".ToUpper());

            MenuEntry anarchyMenuEntry = new MenuEntry("Anarchy Overtakes City".ToUpper());
            MenuEntry drkMenuEntry = new MenuEntry("Dr. Karate Intro".ToUpper());
            MenuEntry beekeeperMenuEntry = new MenuEntry("Beekeeper Intro".ToUpper());
            MenuEntry steroidMenuEntry = new MenuEntry("Steroid Jackson Intro".ToUpper());
            MenuEntry hellaMenuEntry = new MenuEntry("Hella Fistgerald Intro".ToUpper());
            MenuEntry ogradyMenuEntry = new MenuEntry("O'Grady Intro".ToUpper());
            MenuEntry kidMenuEntry = new MenuEntry("Kid Justice Intro".ToUpper());
            MenuEntry prestonMenuEntry = new MenuEntry("Preston Endicott Intro".ToUpper());
            MenuEntry decapMenuEntry = new MenuEntry("De Capitan Intro".ToUpper());
            MenuEntry stevenMenuEntry = new MenuEntry("Stanley Morrow Intro".ToUpper());
            MenuEntry zotMenuEntry = new MenuEntry("Zotmeister Intro".ToUpper());
            MenuEntry ashMenuEntry = new MenuEntry("Ash Vickers Intro".ToUpper());
            MenuEntry kodoshinMenuEntry = new MenuEntry("Chairman Kodoshin Intro".ToUpper());

            MenuEntry milkmandiesMenuEntry = new MenuEntry("Milkman Defeated".ToUpper());
            MenuEntry chopchopdefeatedMenuEntry = new MenuEntry("Lady Chop Chop Defeated".ToUpper());

            // Added only when isfull is set, after the last scene entry and before Back.
            MenuEntry moreEntry = new MenuEntry("More...".ToUpper());

            // Hook up menu event handlers.
            SanCrucesIntroMenuEntry.Selected += SanCrucesIntroMenuEntrySelected;
            // Each scene entry has its own handler; hooking an entry that never reaches
            // MenuEntries has no visible effect.
            dksurgeryMenuEntry.Selected += dksurgeryMenuEntryMenuEntrySelected;
            GameIntroMenuEntry.Selected += GameIntroMenuEntryMenuEntrySelected;
            TooLateMenuEntry.Selected += TooLateMenuEntrySelected;
            GoToTheCityMenuEntry.Selected += GoToTheCityMenuEntrySelected;
            wantedposterMenuEntry.Selected += wantedposterMenuEntrySelected;
            gigglesnotesMenuEntry.Selected += gigglesnotesMenuEntrySelected;
            NewspaperMenuEntry.Selected += NewspaperMenuEntrySelected;
            OGradyJoinsMenuEntry.Selected += OGradyJoinsMenuEntrySelected;
            PressConferenceMenuEntry.Selected += PressConferenceMenuEntrySelected;
            anarchyMenuEntry.Selected += anarchyMenuEntrySelected;
            drkMenuEntry.Selected += drkMenuEntrySelected;
            beekeeperMenuEntry.Selected += beekeeperMenuEntrySelected;
            steroidMenuEntry.Selected += steroidMenuEntrySelected;
            hellaMenuEntry.Selected += hellaMenuEntrySelected;
            ogradyMenuEntry.Selected += ogradyMenuEntrySelected;
            kidMenuEntry.Selected += kidMenuEntrySelected;
            prestonMenuEntry.Selected += prestonMenuEntrySelected;
            decapMenuEntry.Selected += decapMenuEntrySelected;
            stevenMenuEntry.Selected += stevenMenuEntrySelected;
            zotMenuEntry.Selected += zotMenuEntrySelected;
            ashMenuEntry.Selected += ashMenuEntrySelected;
            kodoshinMenuEntry.Selected += kodoshinMenuEntrySelected;

            milkmandiesMenuEntry.Selected += milkmandiesMenuEntrySelected;
            chopchopdefeatedMenuEntry.Selected += chopchopdefeatedMenuEntrySelected;

            MenuEntry backMenuEntry = new MenuEntry("Back".ToUpper());
            // Back uses the base screen's cancel handling and is added last, so it ends every
            // page.
            backMenuEntry.Selected += OnCancel;
            // More opens a new page screen rather than changing this one.
            moreEntry.Selected += moreMenuEntrySelected;

            //add menu entries
            totalcount++;
            // A scene is placed only once it lies past the offset and the page still has room. The
            // first two scenes are counted with no flag check, so on a page built with offset 0
            // they always lead the list. Example: with offset 8 and 11 unlocked scenes, scenes 1
            // to 8 fail this test and scenes 9 to 11 are added.
            if (totalcount > offset)
            {
                if (count < 8)
                {
                    MenuEntries.Add(SanCrucesIntroMenuEntry);
                    count++;
                }
                else
                {
                    // A ninth or later qualifying scene isn't added; it only marks that a More
                    // entry is needed. Example: offset 0 and 11 unlocked scenes give eight
                    // entries, then More, then Back.
                    isfull = true;
                }
            }
            totalcount++;
            if (totalcount > offset)
            {
                if (count < 8)
                {
                    MenuEntries.Add(dksurgeryMenuEntry);
                    count++;
                }
                else
                {
                    isfull = true;
                }
            }

            // From here each scene is gated by its own GameConditions flag. A flag other than 1
            // leaves totalcount untouched, so a locked scene takes no slot on any page and doesn't
            // shift later pages.
            if (Global.playerglobals[0].GameConditions[5] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(GameIntroMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            // Same pattern for every block below: check the flag, count the scene, then place it
            // or mark the page full.
            if (Global.playerglobals[0].GameConditions[6] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(TooLateMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[7] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(GoToTheCityMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[8] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(wantedposterMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[9] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(gigglesnotesMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[10] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(NewspaperMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            // Flag 12 is checked before flag 11, so list order follows the order of these blocks,
            // not the flag indices.
            if (Global.playerglobals[0].GameConditions[12] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(OGradyJoinsMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[11] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(PressConferenceMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }
            // Flag 27 is checked between 11 and 13, so this scene follows the press conference in
            // the list.
            if (Global.playerglobals[0].GameConditions[27] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(anarchyMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[13] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(drkMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }


            // Flag 15 is read before 14, so Steroid Jackson is listed ahead of Beekeeper even
            // though the Beekeeper entry was created first.
            if (Global.playerglobals[0].GameConditions[15] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(steroidMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[14] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(beekeeperMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[16] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(hellaMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            // Flag 18 is read before 17, putting O'Grady ahead of Kid Justice.
            if (Global.playerglobals[0].GameConditions[18] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(ogradyMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[17] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(kidMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[19] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(prestonMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }


            if (Global.playerglobals[0].GameConditions[20] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(decapMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[21] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(stevenMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            // Flag 22 (Ash Vickers) is checked before 23 (Zotmeister), the reverse of the order
            // the two entries were created in.
            if (Global.playerglobals[0].GameConditions[22] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(ashMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[23] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(zotMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }

            if (Global.playerglobals[0].GameConditions[24] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(kodoshinMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }
            // Flag 35 is checked before 30, so the Milkman scene is listed ahead of Lady Chop
            // Chop.
            if (Global.playerglobals[0].GameConditions[35] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(milkmandiesMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }
            if (Global.playerglobals[0].GameConditions[30] == 1)
            {
                totalcount++;
                if (totalcount > offset)
                {
                    if (count < 8)
                    {
                        MenuEntries.Add(chopchopdefeatedMenuEntry);
                        count++;
                    }
                    else
                    {
                        isfull = true;
                    }
                }
            }
            // isfull is set only when at least one unlocked scene didn't fit. Exactly eight
            // remaining scenes fill the page with no More entry, and the final page gets none.
            if (isfull)
                MenuEntries.Add(moreEntry);

            MenuEntries.Add(backMenuEntry);
        }
        /// <summary>
        /// Pushes a fresh page built with entryoffset + 8, so it skips every scene this and earlier
        /// pages show. Example: from offset 8 the next page starts at the 17th unlocked scene.
        /// </summary>
        protected void moreMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new VigilanteDiaryMenuScreen(entryoffset + 8), e.PlayerIndex);
        }
        /// <summary>
        /// Each scene handler acts only while ScreenState is Active; in any other state the
        /// selection is ignored and no screen is pushed. This one opens AnimationScreen for the
        /// selecting player.
        /// </summary>
        void SanCrucesIntroMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new AnimationScreen(), e.PlayerIndex);
            }
        }
        /// <summary>
        /// Its entry is counted with no flag check, like the San Cruces intro; it opens
        /// AnimationScreen2 for the selecting player.
        /// </summary>
        void dksurgeryMenuEntryMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new AnimationScreen2(), e.PlayerIndex);
            }
        }

        /// <summary>
        /// Reachable only when flag 5 is set; the intro cutscene is pushed with the selecting
        /// player as controller.
        /// </summary>
        void GameIntroMenuEntryMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneIntro(false, true), e.PlayerIndex);
            }
        }

        /// <summary>
        /// Reachable when flag 6 is set; pushes AnimationScreen3 for the selecting player.
        /// </summary>
        void TooLateMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new AnimationScreen3(true), e.PlayerIndex);
            }
        }
        /// <summary>
        /// Reachable when flag 7 is set; the selecting player controls the pushed cutscene.
        /// </summary>
        void GoToTheCityMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutsceneGoToTheCity(true), e.PlayerIndex);
            }
        }
        /// <summary>
        /// Reachable when flag 8 is set; the selecting player is passed both to the cutscene's
        /// constructor and to AddScreen.
        /// </summary>
        void wantedposterMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneWantedPoster(e.PlayerIndex, 0f), e.PlayerIndex);
            }
        }
        /// <summary>
        /// Reachable when flag 9 is set; like the wanted poster, it passes the selecting player
        /// into the cutscene as well as to AddScreen.
        /// </summary>
        void gigglesnotesMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneGigglesNote(e.PlayerIndex, 0f), e.PlayerIndex);
            }
        }

        /// <summary>
        /// Reachable when flag 11 is set; the player index again goes both into the cutscene and to
        /// AddScreen.
        /// </summary>
        void PressConferenceMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutsceneMayorsPressConference(e.PlayerIndex, 0f), e.PlayerIndex);
            }
        }

        void EstablishBoardroomMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneEstablishBoardroom("DR KARATE INTRO"), e.PlayerIndex);
            }
        }

        /// <summary>
        /// Reachable when flag 12 is set; its entry appears before the press conference because of
        /// the block order above.
        /// </summary>
        void OGradyJoinsMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneOGradyJoins(), e.PlayerIndex);
            }
        }

        /// <summary>
        /// Reachable when flag 10 is set; the cutscene receives the selecting player in its
        /// constructor.
        /// </summary>
        void NewspaperMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneNewspaper(e.PlayerIndex), e.PlayerIndex);
            }
        }
        /// <summary>
        /// The boardroom intro handlers share one screen class and pick the scene by a key string.
        /// Unlike the other handlers they pass null, not e.PlayerIndex, as the controlling player.
        /// This one is reachable when flag 27 is set.
        /// </summary>
        void anarchyMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("ANARCHY INTRO"), null);
            }
        }
        /// <summary>
        /// Reachable when flag 13 is set.
        /// </summary>
        void drkMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("DR KARATE INTRO"), null);
            }
        }
        /// <summary>
        /// Reachable when flag 14 is set.
        /// </summary>
        void beekeeperMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("BEEKEEPER INTRO"), null);
            }
        }
        /// <summary>
        /// Reachable when flag 15 is set.
        /// </summary>
        void steroidMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("STEROID JACKSON INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 16 is set.
        /// </summary>
        void hellaMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("HELLA FISTGERALD INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 18 is set.
        /// </summary>
        void ogradyMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("OGRADY INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 17 is set.
        /// </summary>
        void kidMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("KID JUSTICE INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 19 is set.
        /// </summary>
        void prestonMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("PRESTON INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 20 is set.
        /// </summary>
        void decapMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("DECAPITAN INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 23 is set.
        /// </summary>
        void zotMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("ZOT INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 21 is set; the key string passed here, not the entry's label,
        /// selects the scene.
        /// </summary>
        void stevenMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("STEVEN INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 22 is set.
        /// </summary>
        void ashMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("ASH INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 24 is set; it is the last boardroom intro in the list order.
        /// </summary>
        void kodoshinMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneBoardroomIntros("KODOSHIN INTRO"), null);
            }
        }

        /// <summary>
        /// Reachable when flag 30 is set, and listed after the Milkman scene because flag 35 is
        /// checked first.
        /// </summary>
        void chopchopdefeatedMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneChopChopDefeated(true), e.PlayerIndex);
            }
        }
        /// <summary>
        /// Reachable when flag 35 is set; pushes the cutscene for the selecting player.
        /// </summary>
        void milkmandiesMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (ScreenState == ScreenState.Active)
            {
                ScreenManager.AddScreen(new CutSceneMilkmanDies(), e.PlayerIndex);
            }
        }
    }
}
