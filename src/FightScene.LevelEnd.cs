/*
 * Handles the end of a fight scene: completing it, failing it, and the tutorial and cutscene
 * pauses along the way. LevelComplete records the win in the per-player globals, awards experience
 * and cards, shows a banner for new cards, and for two scene types chains straight into the next
 * level. It finishes by calling SaveLevelCompletionTime, which keeps the best time and resets the
 * single-player flag for the next fight. The tutorial and cutscene methods toggle shared flags
 * such as lockedtutorialon, cutsceneon, letterboxon and dialogTime, and put players and persons
 * into matching states on start and end.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Sets the completed state, then records the win. Living persons and all drones flee
        /// except in scene types 5, 116 and 139. Unless in demo mode, every level in UnlockLevels
        /// is marked beaten in slot 0. Experience, cards and unlocks are then given out per player,
        /// a banner is shown, and some scene types jump to a fixed next level.
        /// </summary>
        public void LevelComplete(int timetofadeout)
        {
            countdowntimeron = false;
            Global.LevelsBeat++;
            completeTime = timetofadeout;
            permanentlycompleted = true;

            if (type != 5 && type != 116 && type != 139) //no persons are fleeing in these levels
            {
                foreach (Person p in persons)
                {                    
                    if (p.IsAlive)
                    {
                        p.StartFlee(true);
                    }
                }
                foreach (Drone p in drones)
                {
                    p.StartFlee();
                }
            }

            if (!Global.DemoMode)
            {
                foreach (int l in UnlockLevels)
                {
                    Global.playerglobals[0].LevelsBeaten[l] = 1;
                }
            }
            level.FightSceneComplete(type);
            
            // colist holds the member type in each of the four slots. A slot is set to none when
            // its player is dead here, and again below when the player is inactive, so only
            // active, living teammates reach LevelBeaten.
            TaskForceMember[] colist = { players[0].Type, players[1].Type, players[2].Type, players[3].Type };



            for (int i = 0; i < 4; i++)
            {
                if (!players[i].IsAlive)
                {
                    colist[i] = TaskForceMember.none;
                }
            }

            // Each living player gets 100 times ExperienceMultiplier, truncated by the int cast;
            // for example, a multiplier of 1.25 gives 125 and 0.333 gives 33.
            if (players[0].IsAlive)
                players[0].AddExperience((int)(100 * ExperienceMultiplier));
            if (players[1].IsAlive)
                players[1].AddExperience((int)(100 * ExperienceMultiplier));
            if (players[2].IsAlive)
                players[2].AddExperience((int)(100 * ExperienceMultiplier));
            if (players[3].IsAlive)
                players[3].AddExperience((int)(100 * ExperienceMultiplier));
                       

            bool p1cardnew = false;
            bool p2cardnew = false;
            bool p3cardnew = false;
            bool p4cardnew = false;
            int numnewcards = 0;

            if (!players[0].IsActive || !players[0].IsAlive)
                colist[0] = TaskForceMember.none;
            if (!players[1].IsActive || !players[1].IsAlive)
                colist[1] = TaskForceMember.none;
            if (!players[2].IsActive || !players[2].IsAlive)
                colist[2] = TaskForceMember.none;
            if (!players[3].IsActive || !players[3].IsAlive)
                colist[3] = TaskForceMember.none;

            // Each LevelBeaten call gets the player's own type and the colist entries of the other
            // three slots, and returns true when the player earns a new card. Slot 0 is always
            // recorded, with true as the final argument. Slots 1 to 3 are recorded only when
            // active, and pass IsAlive instead.
            p1cardnew = Global.playerglobals[0].LevelBeaten(type, players[0].Type, colist[1], colist[2], colist[3], true);
            if (p1cardnew)
                numnewcards++;
            if (players[1].IsActive)
                p2cardnew = Global.playerglobals[1].LevelBeaten(type, players[1].Type, colist[0],  colist[2], colist[3], players[1].IsAlive);
            if (p2cardnew)
                numnewcards++;            
            // This unlock runs for this slot whether or not the player is active.
            Global.playerglobals[1].UnlockCharacterAfterLevelDefeated((FightSceneType)type);

            if (players[2].IsActive)
                p3cardnew = Global.playerglobals[2].LevelBeaten(type, players[2].Type, colist[1], colist[0], colist[3], players[2].IsAlive);
            if (p3cardnew)
                numnewcards++;            
            Global.playerglobals[2].UnlockCharacterAfterLevelDefeated((FightSceneType)type);

            if (players[3].IsActive)
                p4cardnew = Global.playerglobals[3].LevelBeaten(type, players[3].Type, colist[1], colist[2], colist[0], players[3].IsAlive);
            if (p4cardnew)
                numnewcards++;            
            Global.playerglobals[3].UnlockCharacterAfterLevelDefeated((FightSceneType)type);


            // alivecount decides the banner label: with more than one survivor the banner names
            // the player, such as "P2 NEW CARD!"; with one survivor it just reads "NEW CARD!".
            int alivecount = 0;

            foreach (Player p in Players)
            {
                if (p.IsAlive)
                    alivecount++;
            }

            Vector2 dtextpos;

            // Exactly one new card shows a single banner for whichever player earned it, and two
            // or more show one "NEW CARDS!" banner. With zero new cards no banner is shown. Every
            // banner is placed at the horizontal centre of the title-safe area, 525 below its top,
            // and plays the levelup sound at half the effects volume.
            if (numnewcards == 1)
            {
                if (p1cardnew)
                {
                    dtextpos = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
                    if (alivecount > 1)
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "P1 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                    else
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                }
                if (p2cardnew)
                {
                    dtextpos = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
                    if (alivecount > 1)
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "P2 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                    else
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                }
                if (p3cardnew)
                {
                    dtextpos = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
                    if (alivecount > 1)
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "P3 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                    else
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                }
                if (p4cardnew)
                {
                    dtextpos = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
                    if (alivecount > 1)
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "P4 NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                    else
                    {
                        level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "NEW CARD!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
                    }
                }
            }
            else if (numnewcards > 1)
            {
                dtextpos = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 525);
                level.GamePlayScreen.AddDynamicTextObject(2, dtextpos, "NEW CARDS!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0);
            }

            foreach (Player p in players)
            {
                if (p.IsAlive)
                {
                    p.LevelComplete();
                }
            }
            // Completing this scene goes straight to level 96 at entry point 1 through the
            // next-level fade-out.
            if (Type == (int)FightSceneType.CrimePhilhelmSquare)
            {
                NextLevel = 96;
                EntryPoint = 1;
                StartFightSceneFadeOut(FadeOutCases.NextLevel);
            }
            // Completing this scene also marks level 50 beaten in slot 0 and adds a second
            // increment to LevelsBeat. Progress is saved before the fade-out moves on to
            // AlsetteBank at entry point 0.
            if (Type == (int)FightSceneType.AlsetteOffice)
            {
                Global.playerglobals[0].LevelsBeaten[50] = 1;
                Global.LevelsBeat++;
                Global.SaveProgress();
                NextLevel = (int)FightSceneType.AlsetteBank;
                EntryPoint = 0;
                StartFightSceneFadeOut(FadeOutCases.NextLevel);
            }
            SaveLevelCompletionTime();
        }
        /// <summary>
        /// Reads the stored best time from the single-player table when the whole fight was
        /// single-player, otherwise from the multiplayer table. A stored 0 counts as no record, so
        /// any time replaces it. For example, a stored 0 with TotalLevelTime 5400 stores 5400,
        /// while a stored 5000 with 5400 keeps 5000.
        /// </summary>
        public void SaveLevelCompletionTime()
        {
            int time = 0;
            if (Global.EntireFightWasSinglePlayer)
            {
                time = Global.playerglobals[0].LevelBestTimesSP[type];
            }
            else
            {
                time = Global.playerglobals[0].LevelBestTimesMP[type];
            }

            bool saveresult = true;

            // Runs in debug mode or on the BABY or DEBUG_EASY difficulty never record a best time.
            if (Global.DebugMode 
                || Global.Difficulty == (int)Difficulty.BABY
                || Global.Difficulty == (int)Difficulty.DEBUG_EASY)
            {
                saveresult = false;
            }

            if (saveresult)
            {
                if (Global.TotalLevelTime < time || time == 0)
                {
                    if (Global.EntireFightWasSinglePlayer)
                    {
                        Global.playerglobals[0].LevelBestTimesSP[type] = Global.TotalLevelTime;
                    }
                    else
                    {
                        Global.playerglobals[0].LevelBestTimesMP[type] = Global.TotalLevelTime;
                    }

                    // A new record is also copied to every level in UnlockLevels, except when the
                    // scene is AlsetteOffice.
                    if (type != (int)FightSceneType.AlsetteOffice)
                    {
                        foreach (int l in UnlockLevels)
                        {
                            if (Global.EntireFightWasSinglePlayer)
                            {
                                Global.playerglobals[0].LevelBestTimesSP[l] = Global.TotalLevelTime;
                            }
                            else
                            {
                                Global.playerglobals[0].LevelBestTimesMP[l] = Global.TotalLevelTime;
                            }
                        }
                    }
                }
                
            }
            // Resets the flag only after both table lookups above have used it, so the next fight
            // starts out counted as single-player.
            Global.EntireFightWasSinglePlayer = true;
        }
        /// <summary>
        /// Only the first failure counts: later calls return early once IsFailed is set.
        /// failmessage is 3 in cooperative survival, which always sets the fail condition. In other
        /// modes it is 1 when failcondition is passed true and 2 otherwise. The parameter shadows
        /// the field, so the field is set through this.
        /// </summary>
        public void LevelFailed(bool failcondition, int failedtime)
        {
            if (IsFailed)
                return;
            if (Global.CurrentGameMode == GameMode.COOPERATIVE_SURVIVAL)
            {
                this.failcondition = true;
                failmessage = 3;
            }
            else
            {
                failmessage = 2;
                if (failcondition)
                {
                    this.failcondition = true;
                    failmessage = 1;
                }
            }
            failedTime = failedtime;
            permanentlyfailed = true;
        }
        /// <summary>
        /// Builds one overlay per tutorial trigger, and does nothing when the trigger list is null
        /// or empty. The X, Y and display-time arrays are read at the same index, so each must be
        /// at least as long as the trigger array.
        /// </summary>
        private void AddTutorialOverlayObjects()
        {
            if (TutorialTriggerList == null)
                return;
            int count = TutorialTriggerList.Length;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    Vector2 dtextpos = new Vector2(TutorialXPosList[i], TutorialYPosList[i]);
                    level.GamePlayScreen.AddTutorialObject(dtextpos, TutorialTriggerList[i], TutorialDisplayTimeList[i]);
                }
            }
        }
        /// <summary>
        /// Shows the overlay for the current trigger number and, if that entry is flagged as
        /// locked, freezes play with SetupForTutorial. The counter is then advanced so the next
        /// call shows the next overlay, which means tutorialtriggernumber must stay within
        /// TutorialIsLocked.
        /// </summary>
        public void StartTutorial()
        {
            level.GamePlayScreen.ActivateTutorialObject(tutorialtriggernumber);
            if (TutorialIsLocked[tutorialtriggernumber])
            {
                SetupForTutorial();
            }
            tutorialtriggernumber++;
        }
        /// <summary>
        /// Hides the hand and puts every player into tutorial mode. ReachedCutScenePosition is set
        /// to true so no player waits to walk into position while the tutorial is locked.
        /// </summary>
        public void SetupForTutorial()
        {
            
            hand.IsActive = false;

            lockedtutorialon = true;
            foreach (Player p in players)
            {
                p.StartTutorial();
                p.ReachedCutScenePosition = true;
            }
        }
        /// <summary>
        /// Clears the lock and the dialog timer, then releases players through their EndCutScene.
        /// </summary>
        public void EndTutorial()
        {
            lockedtutorialon = false;
            dialogTime = 0;
            foreach (Player p in players)
            {
                p.EndCutScene();
            }

        }
        /// <summary>
        /// Pushes any tutorial overlays off screen, hides the hand, counts the trigger and turns on
        /// the letterbox. Players enter cutscene mode and must walk into place when the active
        /// event is movetoposition. Conversation events start the next line, and fadeoutmusic
        /// events play a gong and fade the music. Either kind moves to the next event once it has
        /// nothing left to do.
        /// </summary>
        public void StartCutScene()
        {
            foreach (TutorialOverlayObject o in level.GamePlayScreen.TutorialObjects)
            {
                o.ForceOffscreen();
            }
            hand.IsActive = false;
            cutscenetriggernumber++;
            cutsceneon = true;
            letterboxon = true;
            
            foreach (Player p in players)
            {
                p.StartCutscene();
                if (cutsceneevents[activecutsceneevent].Type == CutSceneEventType.movetoposition)
                {
                    p.ReachedCutScenePosition = false;
                }
            }

            // Any active, living O'Grady player sets the OgradyPresent game condition.
            foreach (Player p in Players)
            {
                if (p.IsActive && p.IsAlive && p.Type == TaskForceMember.ogrady)
                {
                    Global.GameConditions[(int)GameCondition.OgradyPresent] = 1;
                }
            }

            if (cutsceneevents[activecutsceneevent].Type == CutSceneEventType.conversation)
            {
                if (cutsceneevents.Count < activecutsceneevent + 1)
                {
                    return;
                }

                // dialogTime is set to 3 for the line SayNextLine starts; when no line is left,
                // the scene advances to the next event.
                dialogTime = 3;

                if (!cutsceneevents[activecutsceneevent].SayNextLine())
                {
                    NextCutSceneEvent();
                }


            }
            if (cutsceneevents[activecutsceneevent].Type == CutSceneEventType.fadeoutmusic)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.gong, 1 * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
                float ftime = .02f;
                // Uses a fade rate of 0.02 and advances at once, so the gong and the fade do not
                // hold up the cutscene.
                Global.ScreenManager.StartMusicFadeOutOnly(ftime);
                NextCutSceneEvent();
            }
            // Every non-enemy person that is not captured is set to wait, and every person's
            // StateTime is set to 100 regardless of state.
            foreach (Person p in persons)
            {
                if (!p.IsEnemy && p.CurrentState != PersonState.captured)
                {
                    p.StartWait();
                }
                p.StateTime = 100;
            }
        }
        /// <summary>
        /// Undoes StartCutScene: it clears the cutscene, letterbox and dialog state and releases
        /// every player. Non-enemy persons that are neither waiting for range nor captured go back
        /// to attacking, and every person's StateTime is set to 2. activecutsceneevent only moves
        /// forward while it is below the event count, so it never goes past Count.
        /// </summary>
        public void EndCutScene()
        {
            cutsceneon = false;
            letterboxon = false;
            dialogTime = 0;

            foreach (Player p in players)
            {
                p.EndCutScene();
            }
            foreach (Person p in persons)
            {
                if (!p.IsEnemy && p.CurrentState != PersonState.waitforrange  && p.CurrentState != PersonState.captured)
                {
                    p.StartAttack();
                }
                p.StateTime = 2;
            }
            if (cutsceneevents.Count > activecutsceneevent)
            {
                activecutsceneevent++;
            }
        }
    }
}
