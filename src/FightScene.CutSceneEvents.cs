/*
 * Runs a fight scene's scripted cut scene one event at a time, and holds helpers that add persons,
 * particles and projectiles to the scene's lists. NextCutSceneEvent moves the shared
 * activecutsceneevent index forward and acts on the new event. Instant events call it again at
 * once, so a chain of them runs in one call. It stops on events that have to wait: a conversation,
 * a move to position, an elevator ride, a fade or the end of the scene. TestCutSceneProgress,
 * NextDialogLine and SkipDialog resume the chain once the wait is over. The survival methods wake
 * pre-placed fighters in waves by their index in Persons and can start the closing cut scene.
 */
using Microsoft.Xna.Framework;
using System;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;

namespace TaskForce
{
    internal partial class FightScene : IDisposable
    {
        /// <summary>
        /// Moves to the next cut scene event and runs it. The index only moves while another event
        /// exists, so on the last event the same event runs again. Most cases call this method
        /// again before they return. Those chains end at an event that waits for the players or the
        /// dialog, or at EndCutScene.
        /// </summary>
        public void NextCutSceneEvent()
        {
            int playerHealth = 0;
            // Each slot keeps a player's Type only when that player is active and not alive. Every
            // other slot becomes TaskForceMember.none. The reward cases pass these slots on to
            // LevelBeaten as the other three characters.
            TaskForceMember[] otherCharacters = new TaskForceMember[4] { players[0].Type, players[1].Type, players[2].Type, players[3].Type };
            if (!players[0].IsActive || players[0].IsAlive) otherCharacters[0] = TaskForceMember.none;
            if (!players[1].IsActive || players[1].IsAlive) otherCharacters[1] = TaskForceMember.none;
            if (!players[2].IsActive || players[2].IsAlive) otherCharacters[2] = TaskForceMember.none;
            if (!players[3].IsActive || players[3].IsAlive) otherCharacters[3] = TaskForceMember.none;

            // Screen point for the reward and unlock text: the horizontal middle of the title safe
            // area, 350 pixels below its top.
            Vector2 center = new Vector2(Global.ForcedTitleSafeAreaX + titlesafearea.Width / 2, Global.ForcedTitleSafeAreaY + 350);
            dialogTime = 0f;
            // Without this guard, the index would run past the end of cutsceneevents when the last
            // event is reached again.
            if (cutsceneevents.Count > activecutsceneevent + 1) activecutsceneevent++;
            CutSceneEventType eventtype = cutsceneevents[activecutsceneevent].Type;
            switch (eventtype)
            {
                // Clears every player's arrival flag, so TestCutSceneProgress waits until every
                // live player has reached the position again. Live non-enemy persons are put into
                // their waiting state while this happens.
                case CutSceneEventType.movetoposition:
                    foreach (Player p in players)
                    {
                        p.ReachedCutScenePosition = false;
                    }
                    foreach (Person p in persons)
                    {
                        if (p.IsAlive && p.IsEnemy == false) p.StartWait();
                    }

                    dialogTime = 0f;
                    break;
                // Gives each line three seconds of dialog time. When SayNextLine reports that no
                // line is left, the chain goes straight on to the next event in this same call.
                case CutSceneEventType.conversation:
                    dialogTime = 3f;
                    if (cutsceneevents[activecutsceneevent].SayNextLine() == false)
                    {
                        NextCutSceneEvent();
                    }
                    break;
                // jumpingdown drops OtherPerson into the ring. Any other state wakes OtherPerson
                // with the event's state and time, or OtherAICharacter when OtherPerson is null.
                // The chain then goes on at once.
                case CutSceneEventType.wakeup:
                    if (cutsceneevents[activecutsceneevent].NewState == PersonState.jumpingdown)
                        cutsceneevents[activecutsceneevent].OtherPerson.DropIntoRing();
                    else
                    {
                        if(cutsceneevents[activecutsceneevent].OtherPerson != null)
                            cutsceneevents[activecutsceneevent].OtherPerson.WakeUp(cutsceneevents[activecutsceneevent].NewState, cutsceneevents[activecutsceneevent].NewStateTime);
                        else
                            cutsceneevents[activecutsceneevent].OtherAICharacter.WakeUp(cutsceneevents[activecutsceneevent].NewState, cutsceneevents[activecutsceneevent].NewStateTime);
                    }
                    NextCutSceneEvent();
                    break;
                // Uses the first PlayerMoveTo point as the platform target. The chain goes on even
                // when OtherPerson is null.
                case CutSceneEventType.jumpup:
                    if(cutsceneevents[activecutsceneevent].OtherPerson != null)
                        cutsceneevents[activecutsceneevent].OtherPerson.JumpOntoPlatform(cutsceneevents[activecutsceneevent].PlayerMoveTo[0]);
                    NextCutSceneEvent();
                    break;
                // EndCutScene is called here without advancing, so it ends the chain.
                case CutSceneEventType.endcutscene:
                    EndCutScene();
                    break;
                // elevatoron is set to 1 here and to -1 in the elevatordown case, and
                // totalelevatordistance goes back to zero. Neither case advances, so the chain
                // waits for the elevator ride to finish.
                case CutSceneEventType.elevatorup:
                    foreach (Player p in players)
                    {
                        p.PlayElevatorIdleAnimation();
                    }
                    elevatoron = 1;
                    totalelevatordistance = 0;
                    Global.ScreenManager.PlaySound(Global.ScreenManager.elevatorsound, 0.5f * Global.SoundEffectsVolume,
                        0f, 0f, false, false, false, false);
                    break;
                case CutSceneEventType.elevatordown:
                    foreach (Player p in players)
                    {
                        p.PlayIdleAnimation();
                    }
                    elevatoron = -1;
                    totalelevatordistance = 0;
                    Global.ScreenManager.PlaySound(Global.ScreenManager.elevatorsound, 0.5f * Global.SoundEffectsVolume,
                        0f, 0f, false, false, false, false);
                    break;
                // Takes the X of the first PlayerMoveTo point as the countdown value. The cast
                // truncates toward zero, so 30.7 becomes 30.
                case CutSceneEventType.startcountdown:
                    StartCountdownTimer((int)cutsceneevents[activecutsceneevent].PlayerMoveTo[0].X);
                    NextCutSceneEvent();
                    break;
                // Completes the level and ends the cut scene in one step. It does not chain on.
                case CutSceneEventType.levelcomplete:
                    LevelComplete(6);
                    EndCutScene();
                    break;
                case CutSceneEventType.bow:
                    cutsceneevents[activecutsceneevent].OtherAICharacter.Bow();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.wait:
                    if(cutsceneevents[activecutsceneevent].OtherPerson != null)
                        cutsceneevents[activecutsceneevent].OtherPerson.CutSceneWait(cutsceneevents[activecutsceneevent].NewStateTime);
                    NextCutSceneEvent();
                    break;
                // Raises OtherPerson's MaximumX to 999999, if OtherPerson is set.
                case CutSceneEventType.NPCupdatemax:
                    if(cutsceneevents[activecutsceneevent].OtherPerson != null)
                        cutsceneevents[activecutsceneevent].OtherPerson.MaximumX = 999999;
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.stoptalk:
                    if(cutsceneevents[activecutsceneevent].OtherPerson != null)
                        cutsceneevents[activecutsceneevent].OtherPerson.StopTalk();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.turnleft:
                    cutsceneevents[activecutsceneevent].OtherAICharacter.FaceLeft();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.turnright:
                    cutsceneevents[activecutsceneevent].OtherAICharacter.FaceRight();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.targetplayer:
                    cutsceneevents[activecutsceneevent].OtherPerson.TargetPlayer();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.crypthostage3free:
                    // Each live player gets +2 speed for the character they are playing, capped
                    // at 20. The same compound assignment writes the sum before the cap, and the
                    // capped value is then written back. Example: 19 + 2 = 21, which is stored as
                    // 20.
                    if (players[0].IsAlive)
                    {
                        // The compound assignment stores the sum in CharacterAttributes and also
                        // hands it to temp. The following line then writes the capped value back
                        // over it.
                        int temp = Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPEED] += 2;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;
                    }
                    if (players[1].IsAlive)
                    {
                        int temp = Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPEED] += 2;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;
                    }
                    if (players[2].IsAlive)
                    {
                        int temp = Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPEED] += 2;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;
                    }
                    if (players[3].IsAlive)
                    {
                        int temp = Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPEED] += 2;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;
                    }

                    // Player 0's progress is always recorded, with alive passed as true. Players 1
                    // to 3 are recorded only when active. Each call passes the other three slots
                    // of otherCharacters, never the caller's own slot, and passes the caller's own
                    // alive flag.
                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "SPEED ADDED!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    // The current level is marked beaten on player 0 before
                    // CheckIfCemeteryIsBeaten runs, so this level counts toward that check.
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.crypthostage1free:
                    // Same reward pattern as the speed case, but with +3 defense, capped at 20.
                    // Example: 18 + 3 = 21, which is stored as 20.
                    if (players[0].IsAlive)
                    {
                        int temp = Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_DEFENSE] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[1].IsAlive)
                    {
                        int temp = Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_DEFENSE] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[2].IsAlive)
                    {
                        int temp = Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_DEFENSE] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[3].IsAlive)
                    {
                        int temp = Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_DEFENSE] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }

                    // Same recording order as the speed reward: LevelBeaten for each active slot,
                    // the level flag on player 0, the saved time, then the cemetery check.
                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "DEFENSE ADDED!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.crypthostage2free:
                    // +3 special for each live player, capped at 20.
                    if (players[0].IsAlive)
                    {
                        int temp = Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPECIAL] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;
                    }
                    if (players[1].IsAlive)
                    {
                        int temp = Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPECIAL] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;
                    }
                    if (players[2].IsAlive)
                    {
                        int temp = Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPECIAL] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;
                    }
                    if (players[3].IsAlive)
                    {
                        int temp = Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPECIAL] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;
                    }
                    // The LevelBeaten calls come after the attribute change, so each player's
                    // progress is recorded with the new special value already stored.
                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "SPECIAL ADDED!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.crypthostage4free:
                    // +3 strength for each live player, capped at 20.
                    if (players[0].IsAlive)
                    {
                        int temp = Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_STRENGTH] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;
                    }
                    if (players[1].IsAlive)
                    {
                        int temp = Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_STRENGTH] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;
                    }
                    if (players[2].IsAlive)
                    {
                        int temp = Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_STRENGTH] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;
                    }
                    if (players[3].IsAlive)
                    {
                        int temp = Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_STRENGTH] += 3;
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;
                    }

                    // The text shown here is "POINTS ADDED!" rather than naming the attribute, as
                    // in the other three cases.
                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "POINTS ADDED!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                // Adds 1 to special, strength, speed and defense for each live player, and caps
                // each at 20 on its own. Example: strength 20 becomes 21 and is stored as 20,
                // while speed 12 becomes 13.
                case CutSceneEventType.crypthostage5free:
                    if (players[0].IsAlive)
                    {
                        // A prefix increment writes the raised value into the array before the cap
                        // is applied, just like the compound assignments above.
                        int temp = ++Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPECIAL];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;

                        temp = ++Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_STRENGTH];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;

                        temp = ++Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPEED];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;

                        temp = ++Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_DEFENSE];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[0].CharacterAttributes[(int)(players[0].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[1].IsAlive)
                    {
                        int temp = ++Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPECIAL];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;

                        temp = ++Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_STRENGTH];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;

                        temp = ++Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPEED];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;

                        temp = ++Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_DEFENSE];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[1].CharacterAttributes[(int)(players[1].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[2].IsAlive)
                    {
                        int temp = ++Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPECIAL];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;

                        temp = ++Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_STRENGTH];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;

                        temp = ++Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPEED];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;

                        temp = ++Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_DEFENSE];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[2].CharacterAttributes[(int)(players[2].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }
                    if (players[3].IsAlive)
                    {
                        int temp = ++Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPECIAL];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPECIAL] = playerHealth;

                        temp = ++Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_STRENGTH];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_STRENGTH] = playerHealth;

                        temp = ++Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPEED];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_SPEED] = playerHealth;

                        temp = ++Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_DEFENSE];
                        playerHealth = temp;
                        if (playerHealth > 20) playerHealth = 20;
                        Global.playerglobals[3].CharacterAttributes[(int)(players[3].Type), (int)CharAttribs.ATTRIB_DEFENSE] = playerHealth;
                    }

                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "POINTS ADDED!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                // Gives no attribute reward. It only records the level, shows the unlock text,
                // saves and checks the cemetery.
                case CutSceneEventType.crypthostage6free:
                    Global.playerglobals[0].LevelBeaten(type, players[0].Type, otherCharacters[1],
                        otherCharacters[2], otherCharacters[3], true);
                    if (players[1].IsActive)
                        Global.playerglobals[1].LevelBeaten(type, players[1].Type, otherCharacters[0],
                            otherCharacters[2], otherCharacters[3], players[1].IsAlive);
                    if (players[2].IsActive)
                        Global.playerglobals[2].LevelBeaten(type, players[2].Type, otherCharacters[1],
                            otherCharacters[0], otherCharacters[3], players[2].IsAlive);
                    if (players[3].IsActive)
                        Global.playerglobals[3].LevelBeaten(type, players[3].Type, otherCharacters[1],
                            otherCharacters[2], otherCharacters[0], players[3].IsAlive);
                    level.GamePlayScreen.AddDynamicTextObject(0, center, "NEW CHARACTER!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    Global.playerglobals[0].LevelsBeaten[type] = 1;
                    SaveLevelCompletionTime();
                    CheckIfCemeteryIsBeaten();
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.characterunlocked:
                    // Scene types 81 and 11 show the plural text; every other type shows the
                    // singular text.
                    if (type == 81 || type == 11)
                        level.GamePlayScreen.AddDynamicTextObject(0, center, "NEW CHARACTERS!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    else
                        level.GamePlayScreen.AddDynamicTextObject(0, center, "NEW CHARACTER!", "", Global.ScreenManager.levelup, 0.5f * Global.SoundEffectsVolume, 0.25f, 0f);
                    // The unlock is applied to all four player slots, whether or not each slot is
                    // active.
                    Global.playerglobals[0].UnlockCharacterAfterLevelDefeated((FightSceneType)(type));
                    Global.playerglobals[1].UnlockCharacterAfterLevelDefeated((FightSceneType)(type));
                    Global.playerglobals[2].UnlockCharacterAfterLevelDefeated((FightSceneType)(type));
                    Global.playerglobals[3].UnlockCharacterAfterLevelDefeated((FightSceneType)(type));
                    NextCutSceneEvent();
                    break;
                // Plays the gong at full effects volume, starts a music fade-out at 0.02 and moves
                // on at once, without waiting for the fade.
                case CutSceneEventType.fadeoutmusic:
                    Global.ScreenManager.PlaySound(Global.ScreenManager.gong, 1f * Global.SoundEffectsVolume,
                        0f, 0f, false, false, false, false);
                    float fadeOutSpeed = 0.02f;
                    Global.ScreenManager.StartMusicFadeOutOnly(fadeOutSpeed);
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.startbossmusic:
                    Global.ScreenManager.PlayFightSceneMusic(true, type);
                    // In the Clown3 scene, starting the boss music also locks the doors.
                    if (type == (int)FightSceneType.Clown3)
                    {
                        LockDoors();
                    }
                    NextCutSceneEvent();
                    break;
                case CutSceneEventType.special:
                    {
                        // For this event type, NewStateTime is used as a selector. Values other
                        // than 0 and 1 do nothing and do not advance.
                        switch (cutsceneevents[activecutsceneevent].NewStateTime)
                        {
                            // Sets the spawn limit that AddHelicopterRider checks, purges the
                            // dead, locks the camera and chains on.
                            case 0:
                                totaltospawn = 100;
                                PurgeDead();
                                cameralocked = true;
                                NextCutSceneEvent();
                                break;
                            // Shakes the screen, sets the InPlane scene as the next level at entry
                            // point 0, starts the fade-out and spawns six explosions. It does not
                            // advance, so the scene change takes over from the cut scene.
                            case 1:
                                Shake(100);
                                Crashing = true;
                                NextLevel = (int)FightSceneType.InPlane;
                                EntryPoint = 0;
                                StartFightSceneFadeOut(FadeOutCases.NextLevel);
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(250, 150));
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(350, 150));
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(150, 200));
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(320, 140));
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(350, 150));
                                reuseObjectFromPool(ObjectType.explosion, new Vector2(380, 180));
                                break;
                        }
                    }
                    break;
                // Any event type without its own case ends the cut scene.
                default:
                    EndCutScene();
                    break;
            }
        }
        /// <summary>
        /// Counts a batted ball for slot p only while BattingTimer is above zero; otherwise the
        /// call does nothing.
        /// </summary>
        public void AddToBattedBallScore(int p)
        {
            if (BattingTimer > 0) BattedBalls[p]++;
        }
        /// <summary>
        /// Runs only when player 0 has beaten all four levels 140 to 143. It then marks level 10
        /// beaten, recolors every map point and saves the completion time again. The reward cases
        /// call it right after flagging the current level.
        /// </summary>
        private void CheckIfCemeteryIsBeaten()
        {
            if (Global.playerglobals[0].LevelsBeaten[140] == 1 && Global.playerglobals[0].LevelsBeaten[141] == 1
                && Global.playerglobals[0].LevelsBeaten[142] == 1 && Global.playerglobals[0].LevelsBeaten[143] == 1)
            {
                Global.playerglobals[0].LevelsBeaten[10] = 1;
                foreach (MapPoint mp in level.MapPoints)
                {
                    mp.UpdateColor();
                }
                SaveLevelCompletionTime();
            }
        }

        /// <summary>
        /// Goes on once every live player has reached the cut scene position. Dead players are
        /// ignored. If no player is alive, readytoproceed stays true and the cut scene advances at
        /// once.
        /// </summary>
        public void TestCutSceneProgress()
        {
            bool readytoproceed = true;
            foreach (Player p in players)
            {
                if (p.IsAlive && !p.ReachedCutScenePosition) readytoproceed = false;
            }
            if (readytoproceed) NextCutSceneEvent();
        }
        /// <summary>
        /// Does nothing unless the current event is a conversation. It then resets the three-second
        /// dialog time and shows the next line. When no line is left, it hands over to
        /// NextCutSceneEvent.
        /// </summary>
        public void NextDialogLine()
        {
            if (cutsceneevents[activecutsceneevent].Type != CutSceneEventType.conversation) return;
            dialogTime = 3f;
            if (cutsceneevents[activecutsceneevent].SayNextLine() == false)
            {
                NextCutSceneEvent();
            }
        }
        /// <summary>
        /// Repeats the conversation check and then defers to NextDialogLine, so a skip advances
        /// exactly one line.
        /// </summary>
        public void SkipDialog()
        {
            if (cutsceneevents[activecutsceneevent].Type != CutSceneEventType.conversation) return;
            NextDialogLine();
        }
        /// <summary>
        /// Shares the enemies among the live players in round robin. current skips dead slots and
        /// wraps to 0 at the end. Example with 4 players where only 0 and 2 are alive: enemy 1 gets
        /// 0; slot 1 is skipped, so enemy 2 gets 2; slot 3 is skipped and the count wraps, so enemy
        /// 3 gets 0.
        /// </summary>
        public void ChooseEnemyTargets()
        {
            int total = players.Count();
            int current = 0;
            foreach (Person p in persons)
            {
                if (p.IsEnemy)
                {
                    while (!players[current].IsAlive)
                    {
                        current++;
                        if (current >= total) current = 0;
                    }
                    p.CurrentPlayerTarget = current;
                    current++;
                    if (current >= total) current = 0;
                }
            }

            // AI characters are not given a slot here. Each one picks its own target through
            // TargetPlayer.
            foreach (AICharacter ai in aicharacters)
            {
                ai.TargetPlayer();
            }
        }

        /// <summary>
        /// The rider is added as a non-enemy person at the projectile's position, in the
        /// ridingmotorcycle state. It keeps a reference to the projectile as its Motorcycle, plus
        /// the draw offset.
        /// </summary>
        public void AddMotorcycleRider(Projectile originatingobject, int type, Vector2 drawoffset)
        {
            Person person = new Person(level, this, originatingobject.Position, type, 0, false, PersonState.ridingmotorcycle);
            persons.Add(person);
            person.MotorcycleDrawOffset = drawoffset;
            person.Motorcycle = originatingobject;
        }

        /// <summary>
        /// The check passes while enemiesspawned is not above totaltospawn. Starting from 0 with
        /// totaltospawn at 100, counts 0 through 100 pass, so 101 riders are added. After that, the
        /// call returns without spawning.
        /// </summary>
        public void AddHelicopterRider(Object originatingobject, int type, Vector2 drawoffset)
        {
            if (enemiesspawned > totaltospawn) return;
            enemiesspawned++;
            Person person = new Person(level, this, originatingobject.Position, type, 0, false, PersonState.ridinghelicopter, originatingobject);
            persons.Add(person);
            person.VehicleDrawOffset = drawoffset;
        }

        /// <summary>
        /// Like AddHelicopterRider, but with no spawn limit and no counter. It also passes the
        /// vehicle's X position where the helicopter version passes 0.
        /// </summary>
        public void AddRider(Object originatingobject, int type, Vector2 drawoffset)
        {
            Person person = new Person(level, this, originatingobject.Position, type, originatingobject.Position.X, false, PersonState.ridinghelicopter, originatingobject);
            persons.Add(person);
            person.VehicleDrawOffset = drawoffset;
        }
        /// <summary>
        /// Counts every dead person against enemiesuntilnextsurvivaliteration, a running total of
        /// all enemies released so far. Example: waves of 5 and 8 give a threshold of 5. After 5
        /// deaths, Persons 5 to 12 are woken and the threshold becomes 13.
        /// </summary>
        public void UpdateSurvivalEnemies()
        {
            int deathcount = 0;

            foreach (Person p in persons)
            {
                if (!p.IsAlive) deathcount++;
            }

            if (deathcount >= enemiesuntilnextsurvivaliteration)
            {
                // On the last wave, reaching the threshold starts the closing cut scene. The
                // survivaldialogstarted flag makes sure this happens only once, even though this
                // method keeps running.
                if (currentsurvivaliteration == survivaliterations - 1)
                {
                    // Start boss speech
                    if (survivaldialogstarted == false)
                    {
                        survivaldialogstarted = true;
                        CameraLocked = false;
                        StartCutScene();
                    }
                }
                else
                {
                    currentsurvivaliteration++;
                    // The fighters are released from the old threshold before the threshold grows.
                    // This order makes the wave start at the first index that has not been woken
                    // yet.
                    ReleaseSurvivalFighters(enemiesuntilnextsurvivaliteration, EnemiesAtSurvivalIteration[currentsurvivaliteration]);
                    enemiesuntilnextsurvivaliteration += EnemiesAtSurvivalIteration[currentsurvivaliteration];
                }
            }
        }

        /// <summary>
        /// Wakes numtorelease persons in a row, starting at index startingpoint, each in the attack
        /// state with a time of 10. This relies on Persons holding the survival fighters in wave
        /// order.
        /// </summary>
        public void ReleaseSurvivalFighters(int startingpoint, int numtorelease)
        {
            int current = 0;
            for (current = 0; current < numtorelease; current++)
            {
                Persons[startingpoint + current].WakeUp(PersonState.attack, 10);
            }
        }

        /// <summary>
        /// Adds nothing once 50 persons are alive. The local type shadows the scene's type field,
        /// which is why the scene is checked through this.type.
        /// </summary>
        public void AddSurvivalFighter(Vector2 originatingposition)
        {
            int type = 0;
            int totals = 0;
            foreach (Person p in persons)
            {
                if (p.IsAlive) totals++;
            }
            if (totals >= 50) return;

            if (this.type == (int)FightSceneType.Royce)
            {
                // A GetRandom value below 75 gives CHAOS; anything else gives CHAOSVIP.
                int thischaos = GetRandom();
                if (thischaos < 75) type = (int)PersonType.CHAOS; else type = (int)PersonType.CHAOSVIP;
            }
            else if (this.type == (int)FightSceneType.Warrior)
            {
                type = (int)PersonType.FENRIS;
            }
            // Any scene other than Royce and Warrior leaves type at 0, so no fighter is added.
            if (type == 0) return;
            Person pe = new Person(level, this, originatingposition, type);
            Persons.Add(pe);

            // Toughness grows by 0.1 for each survival wave, capped at 2.5. Example: wave 5 gives
            // 1.5, and wave 15 or later gives 2.5.
            float difficulty = 1f + ((float)currentsurvivaliteration * 0.1f);
            float maxdifficulty = (float)Math.Min(2.5, (double)difficulty);
            pe.AdjustToughnessForSurvivalMode(maxdifficulty);
            pe.DropIntoSurvival();
        }

        /// <summary>
        /// Royce, Warrior and Phantom are the survival scenes. Of these, AddSurvivalFighter only
        /// adds fighters in Royce and Warrior.
        /// </summary>
        public bool IsSurvivalLevel()
        {
            if (type == (int)FightSceneType.Royce || type == (int)FightSceneType.Warrior || type == (int)FightSceneType.Phantom)
                return true;
            return false;
        }

        /// <summary>
        /// Adds the particle to the scene's list and always returns true.
        /// </summary>
        public bool AddParticle(ParticleType type, Vector2 position, Vector2 direction, float speed, Color color, float lifespan, float fadeout)
        {
            Particle particle = new Particle(level, this, position, direction, speed, type, color, lifespan, fadeout);
            particles.Add(particle);
            return true;
        }

        /// <summary>
        /// Same as AddParticle, but the particle is set to follow the given player before it is
        /// added.
        /// </summary>
        public bool AddTrackingParticle(ParticleType type, Vector2 position, Vector2 direction, float speed, Color color, float lifespan, float fadeout, Player followingplayer)
        {
            Particle particle = new Particle(level, this, position, direction, speed, type, color, lifespan, fadeout);
            particle.FollowPlayer(followingplayer);
            particles.Add(particle);
            return true;
        }

        /// <summary>
        /// Adds a projectile with the projectileany strike method and always returns true.
        /// </summary>
        public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, int weight)
        {
            Projectile projectile = new Projectile(level, this, position, direction, speed, type, image, bounds, StrikeMethod.projectileany, weight);
            projectiles.Add(projectile);
            return true;
        }

        /// <summary>
        /// Same as the overload above, but it also passes an already loaded texture to the
        /// projectile.
        /// </summary>
        public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, int weight, Texture2D imagetexture)
        {
            Projectile projectile = new Projectile(level, this, position, direction, speed, type, image, bounds, StrikeMethod.projectileany, weight, imagetexture);
            projectiles.Add(projectile);
            return true;
        }

        /// <summary>
        /// Uses the given strike method and records which player created the projectile. That
        /// player is passed as the constructor's first argument.
        /// </summary>
        public bool AddProjectile(Vector2 position, Vector2 direction, float speed, ProjectileType type, string image, Rectangle bounds, 
            StrikeMethod thisstrikemethod, Player createdbyplayer, int weight)
        {
            Projectile projectile = new Projectile(createdbyplayer, level, this, position, direction, speed, type, image, bounds, 
                thisstrikemethod, weight);
            projectiles.Add(projectile);
            return true;
        }
    }
}
