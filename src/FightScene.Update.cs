using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// Starts the looping background sounds for this stage. The wrestling stage (type 37) also
        /// rings the bell once at a quarter of the sound-effects volume.
        /// </summary>
        public void StartScene()
        {
            // start the background loopingsoundcue
            Global.ScreenManager.StartBackgroundSounds(this.backgroundsoundindex1, this.backgroundsoundindex2);
            AddTutorialOverlayObjects();
            // ring the wrestling bell if it is the wrestling scene
            if (type == 37)
            {
                Global.ScreenManager.PlaySound(Global.ScreenManager.wrestlingbellsound,  0.25f * Global.SoundEffectsVolume, 0, 0,false,false,false,false);
            }
        }

        /// <summary>
        /// Steps the fade of the secondary background sound. soundfadetimer counts down in
        /// milliseconds. While it stays at or below zero, each frame asks the screen manager for
        /// another fade step.
        /// </summary>
        public void FadeSecondaryBackGroundSound(GameTime gametime)
        {
            soundfadetimer -= gametime.ElapsedGameTime.Milliseconds;
            if (soundfadetimer <= 0)
            {
                // A true result means the fade-out has finished. The timer is then rearmed so the
                // next step waits 500 ms.
                bool completeFadeOut = Global.ScreenManager.FadeSecondaryBackgroundSoundAlone();

                if (completeFadeOut)
                {
                    soundfadetimer = 500;
                }
            }
        }

        /// <summary>
        /// Runs when the fade-out reaches full black, before the screen switches. Saving happens
        /// here, and only in campaign mode.
        /// </summary>
        public void EndScene()
        {
            // When leaving fights, the multiplayer device gets reloaded, so make sure the
            // background sounds are all paused so they don't keep playing.
            Global.ScreenManager.PauseBackgroundSounds();

            // Stop any vibrations associated with the controllers - world crashes during the end
            // sequence if some of the vibrations are still going when leaving City Wall.
            players[0].StopVibration();
            // All four player slots are stopped, whether or not they are in play.
            players[1].StopVibration();
            players[2].StopVibration();
            players[3].StopVibration();

            if (Global.CurrentGameMode == GameMode.CAMPAIGN)
                Global.SaveProgress();
        }
        

        /// <summary>
        /// Begins a fade to black and records where to go once it is opaque. UpdateFightSceneFade
        /// does the actual switch when myAlpha reaches 254.
        /// </summary>
        public void StartFightSceneFadeOut(FadeOutCases fadetoWhat)
        {
            this.fadingin = false;
            this.isfading = true;
            // Starts from 0 because the fade adds 2 per frame and only acts when myAlpha equals
            // 254 exactly. An odd start would skip past 254.
            this.myAlpha = 0;
            this.fadetoWhat = fadetoWhat;

            // Audio fades for any exit that is not onward to a next level. It also fades on the
            // listed stage types and destination levels, in wrestling, or in HIZBOLLIAMODE.
            if ((fadetoWhat != FadeOutCases.NextLevel && fadetoWhat != FadeOutCases.NextArcadeLevel) || 
                (type == 43 || type == 149 || type == 93 
                || NextLevel == 90 || NextLevel == 84 || NextLevel == 83 || NextLevel == 85 || NextLevel == 87|| NextLevel == 91 || NextLevel == 86 || NextLevel == 88 || NextLevel == 89
                || NextLevel == 81 || NextLevel == 93 || NextLevel == 98
                || type == 37 || Global.HIZBOLLIAMODE))
            {
                //start fading the background audio out unless we're moving on
                //to a level that keeps it playing.
                Global.ScreenManager.StartAudioFadeOut(0.02f);
            }
            foreach (TutorialOverlayObject o in this.level.GamePlayScreen.TutorialObjects)
            {
                o.ForceOffscreen();
            }
            // Blocks any continue once a fade-out has begun.
            this.cantContinue = true;
        }



        public void TheyLiveViewOn()
        {
            effect = blackandwhiteeffect;
        }

        public void TheyLiveViewOff()
        {
            effect = null;
        }

        /// <summary>
        /// Revives the stage after a continue. It does nothing while failcondition is set.
        /// </summary>
        public void Continue()
        {
            // if the failcondition is true (aka it's an event we need
            // to continue with this method have no affect.

            if (failcondition == true)
            {
                return;
            }
            // Clears the fade, the volume and the fail countdown so the stage runs again from full
            // visibility.
            myAlpha = 0;
            mysoundeffectvolume = 1;
            failedTime = 0;
            UpdateLivePlayerList();

            // this needs to be called here because it gets called when you
            // press start, but it must also be called up here if you get a continue because the start is called before when starting this fight
            Global.ScreenManager.RestoreMusicAndSoundLevels();

            // Cleared last so the stage only counts as live again after the other state is reset.
            permanentlyfailed = false;
        }

        /// <summary>
        /// PlayerThrewFirstBlow fires only while no enemy blow has landed yet, so it can happen at
        /// most at the start.
        /// </summary>
        public void CountPlayerBlow()
        {
            totalplayerblowsstruck++;

            if (totalenemyblowsstruck == 0)
                PlayerThrewFirstBlow();

            if (type == 31)
            {
                Global.GameConditions[1] = 1;
            }
        }

        /// <summary>
        /// The == 5 test means the showdown trigger can fire only on the fifth enemy blow, never
        /// again later. It also needs zero player blows.
        /// </summary>
        public void CountEnemyBlow()
        {
            totalenemyblowsstruck++;

            // if it's the final showdown scene with the main sickworker and
            // he reaches the 5th hit without any player blows having so far
            // been struck, then the Sickworker recoils and things start crashing around you.
            if (Type == 31 && totalenemyblowsstruck == 5 && totalplayerblowsstruck == 0)
            {
                foreach (Person p in persons)
                {
                    if (p.Type == 23)
                    {
                        p.SickWorkerSwitchSides();
                    }
                }
                // Resets the condition that CountPlayerBlow sets to 1 on this stage.
                Global.GameConditions[1] = 0;
                StartCutScene();
            }
        }

        /// <summary>
        /// The value is in seconds. Update takes one off per whole second of level time, and only
        /// while no cut scene is running.
        /// </summary>
        public void StartCountdownTimer(int secondsonclock)
        {
            // Add the countdown when it expires red screen "You failed" and boot the players back to 
            // the Level Screen when they press Start and then back to the selection screen when they
            // make their selection from the LevelScreen.

            countdowntimermaxtime = secondsonclock;
            countdowntimer = secondsonclock;
            countdowntimeron = true;
        }

        public void StopCountdownTimer() {
            countdowntimeron = false;
        }

        /// <summary>
        /// Sends every type 196 object off. Update calls this when an autoscroll countdown reaches
        /// 10.
        /// </summary>
        public void PreEnding()
        {
            foreach (Object o in objects)
            {
                if (o.Type == 196)
                {
                    o.Driveoff();
                }
            }
        }
        /// <summary>
        /// Non-autoscroll stages fail when the clock runs out. Autoscroll stages complete instead.
        /// </summary>
        public void CountDownTimerExpires()
        {   
            if (IsAutoScroll == false)
            {
                switch (type)
                {
                    case 55://cityintro
                        foreach (Player p in players)
                        {
                            // Phoenix is blocked first, so the fatal hit below cannot be survived
                            // that way.
                            p.BlockPhoenix();
                            if (p.IsAlive && !p.IsDown)
                            {
                                // Twice max health, so the hit kills even a full-health player.
                                // Players already down or dead are marked dead directly.
                                p.Hit(p.MaxHealth * 2, true, null, null, 0, true,false,false);
                            }
                            else
                            {
                                p.IsAlive = false;
                            }
                        }
                        foreach (Person person in persons)
                        {
                            if (!person.IsBoss)
                            {
                                person.FallDownAndDie();
                            }
                        }
                        this.cantContinue = true;
                        // The caller sets cantContinue first, so this failure offers no continue.
                        LevelFailed(true, StandardLevelFailedTime);
                        break;
                    case 49://looney tunes factory of doom
                    case 32://dream sequence
                        this.cantContinue = true;
                        StartVibrationAllPlayers(1000, 1.0f, 0f);
                        foreach (Player p in players)
                        {
                            p.BlockPhoenix();
                            if (p.IsAlive && !p.IsDown)
                            {
                                p.Hit(p.MaxHealth, true, null, null, 0, true,false,false);
                            }
                            else
                            {
                                p.IsAlive = false;
                            }
                        }
                        // Nine explosions go on a three-by-three grid: the left edge, the middle
                        // and the right edge, each at three heights 100 apart. The midpoint is
                        // X + Width / 2 and Y + Height / 2, so it stays tied to visiblescreen.
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width / 2, visiblescreen.Y + visiblescreen.Height / 2+100), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width / 2, visiblescreen.Y + visiblescreen.Height / 2), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width / 2, visiblescreen.Y + visiblescreen.Height / 2 + 200), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X, visiblescreen.Y + visiblescreen.Height / 2 + 100), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X, visiblescreen.Y + visiblescreen.Height / 2), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X, visiblescreen.Y + visiblescreen.Height / 2 + 200), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width, visiblescreen.Y + visiblescreen.Height / 2 + 100), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width, visiblescreen.Y + visiblescreen.Height / 2), (int)ObjectType.explosion);
                        AddObject(new Vector2(visiblescreen.X + visiblescreen.Width, visiblescreen.Y + visiblescreen.Height / 2 + 200), (int)ObjectType.explosion);                        
                        // Fails after only 1 instead of the standard failed time.
                        LevelFailed(true, 1);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // in an autoscroll game, treat the countdown as a time that the level
                // should complete at, not fail at.
                if (!permanentlyfailed)
                {
                    // The level completes in 10 while the layers slow down over 8. timer1Time is
                    // also set to 8.
                    LevelComplete(10);

                    foreach (Layer l in layers)
                    {
                        l.StartSlowDown(8);
                    }
                    timer1Time = 8;

                    // Wakes the dormant type 199 and 200 objects for the ending.
                    for (int i = 0; i < objects.Count; i++)
                    {
                        if (objects[i].Type == 199)
                        {
                            objects[i].IsActive = true;
                        }

                        if (objects[i].Type == 200)
                        {
                            objects[i].IsActive = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Per-frame update. The order matters: fade, timers and scrolling come first. The elevator
        /// ride returns early, so characters, objects, traps and layers are not updated during it.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            // Right now this is a priority update, they all happen for sure first
            if (this.isfading == true)
            {
                UpdateFightSceneFade(gameTime);
            }

            // Update the hand
            hand.Update(gameTime);

            // Only update the TotalLevelTimer if permanentlycompleted is not true
            // aka the timer stops when complete is called
            if (permanentlycompleted == false)
            {
                if (this.TotalLevelTimerOn == true && TimerActiveOnThisLevel)
                {
                    // TotalLevelTime only grows while the level timer runs. Fades switch that
                    // timer off, so the whole-second ticks below pause too.
                    Global.TotalLevelTime += gameTime.ElapsedGameTime.Milliseconds;
                }
            }

            if (backgroundSoundInstance2FadeInProgress == true)
            {
                FadeSecondaryBackGroundSound(gameTime);
            }
            UpdateVision(gameTime);

            // The timers
            UpdateTimers(gameTime);

            // The scroll line that the player wants the character's to be kept inside of
            if (progresslinegoal > PlayerProgressLine)
            {
                // scroll 2 units every 10 milliseconds
                scrolltimer = MathHelper.Max((float)scrolltimer - gameTime.ElapsedGameTime.Milliseconds, 0f);
                // The catch-up is capped at one 2-unit step per frame. At roughly 16 ms per frame
                // the line moves 2 units a frame, not 2 per 10 ms.
                if (scrolltimer <= 0f)
                {
                    PlayerProgressLine += 2f;
                    scrolltimer = 10;
                }
            }

            // Reduce fire timer
            firetimer = (float)MathHelper.Max((float)firetimer - gameTime.ElapsedGameTime.Milliseconds, 0f);

            // Reset fire timer
            if (firetimer <= 0)
            {
                // The fire steps once every 100 ms, at 1 unit per fireline trap, which is about 10
                // units a second.
                firetimer = 100;

                // Move the fire trap, it starts somewhere off screen
                if (type == 26)
                {
                    // Should we move the fire mass? fire should alwyas be moving, but we don't
                    // necessarily want to move it right or left.
                    bool movefire = true;

                    // Switch 0 is left to right, switch 1 is right to left
                    if (InitialFireMovementOver == true)
                    {
                        movefire = false;
                        // Once the first pass is over, fire only advances while the screen has
                        // moved more than 6 units past the rearmost flame. The right boundary
                        // (boundaries[2]) moves with it.
                        if (visiblescreen.X > RearMostFireXPos + 6)
                        {
                            movefire = true;
                            boundaries[2].x++;
                        }
                    }

                    // if movefire has been activated either by default because we've not reached the end yet
                    // or because the screen has scrolled past the rearmost fire, recalculate all the fire positions
                    if (movefire == true)
                    {
                        // Start value for a minimum search. If no fireline traps exist,
                        // RearMostFireXPos becomes 9999.
                        float newrearmostxpos = 9999;

                        foreach (Trap t in traps)
                        {
                            if (t.Type == TrapType.fireline)
                            {
                                Vector2 newpos = new Vector2(t.Position.X + 1, t.Position.Y);
                                t.Position = newpos;

                                if (newpos.X < newrearmostxpos) { newrearmostxpos = newpos.X; }
                            }
                        }

                        // newrearmostxpos now points to the very rear fire position
                        RearMostFireXPos = newrearmostxpos;
                        if (entryPoint == 0)
                        {
                            // entrypoint of 0 is normal move fire, so if the
                            // rearmostfireposition is at 0 or greater then the original
                            // line of fire has left the screen
                            if (RearMostFireXPos + 5 >= 0)
                            {
                                InitialFireMovementOver = true;
                            }
                        }
                        else
                        {
                            // entrypoint of 1 is fire from the opposite angle, so if the rearmost
                            // fire position is at 920 or greater then the original fire has left the screen
                            if (RearMostFireXPos + 5 >= 920)
                            {
                                InitialFireMovementOver = true;
                            }
                        }
                    }
                }
            }

            // Every new full second, record the fps
            if (Global.TotalLevelTime >= (float)Global.LastWholeSecondLevelTime + 1000.0f)
            {
                // Adds exactly 1000 rather than resetting to the current time. Leftover
                // milliseconds then carry over, and a long frame catches up one second per frame.
                Global.LastWholeSecondLevelTime += 1000;

                FPS = numOfFrames;
                numOfFrames = 0;
                if (type == 138)
                {
                    foreach (Player p in players)
                    {
                        if (p.IsAlive)
                        {
                            p.DrainSpeed(1);
                        }
                    }
                    foreach (Person p in persons)
                    {
                        if (!p.ChemicalBossDroppedMask)
                        {
                            p.Heal(1);
                        }
                    }
                }

                if (type == 59) // baseball level
                {
                    if (BattingTimer > 0)
                        BattingTimer--;
                }
                // Countdown timer? - adjusted this so it doesn't count down during a cut scene
                if (countdowntimeron == true && countdowntimer > 0 && cutsceneon == false)
                {
                    countdowntimer--;
                    // The check runs right after the decrement, so it fires once, on the tick from
                    // 1 to 0. The countdown never goes below 0.
                    if (countdowntimer == 0) { CountDownTimerExpires(); }
                    if (countdowntimer == 10 && IsAutoScroll == true)
                    {
                        PreEnding();
                    }

                    if (type == 55)
                    {
                        foreach (Player p in players)
                        {
                            if (p.IsAlive)
                            {
                                p.DrainLife(1);
                            }
                        }
                    }
                    if (type == 49 && ShakeSpeedupOn == true)
                    {
                        // The shake grows by 2 every fifth remaining second, for example at 45,
                        // 40, 35.
                        if (countdowntimer % 5 == 0)
                        {
                            ShakeAmount += 2;
                        }
                    }
                    // Each second the scroll gets faster for layers, traps, loot and
                    // autoscrollspeed alike, so they stay in step: 2.2 per second here, and 1.4 on
                    // type 139.
                    if (type == 5 || type == 116)
                    {
                        foreach (Layer l in layers)
                        {
                            l.SpeedUp(2.2f);
                        }

                        foreach (Trap t in traps)
                        {
                            t.SpeedUp(2.2f);
                        }

                        foreach (Loot l in loot)
                            l.SpeedUp(2.2f);
                        autoscrollspeed += 2.2f;
                    }
                    if (type == 139)
                    {
                        foreach (Layer l in layers)
                        {
                            l.SpeedUp(1.4f);
                        }

                        foreach (Trap t in traps)
                        {
                            t.SpeedUp(1.4f);
                        }

                        foreach (Loot l in loot)
                            l.SpeedUp(1.4f);
                        autoscrollspeed += 1.4f;
                    }
                    if (type == 49)
                    {
                        Global.ScreenManager.PlaySound(Global.ScreenManager.bombtick,  0.5f * Global.SoundEffectsVolume, 0, 0,false,false,false,false);
                    }
                }
            }

            // Reduce shake timer
            shaketimer = MathHelper.Max((float)shaketimer - gameTime.ElapsedGameTime.Milliseconds, 0f);
            UpdateSwing(gameTime);

            // Reset shake timer
            if (shaketimer <= 0)
            {
                shaketimer = 100;
                // Add the layer's shake amount
                if (shake > 0)
                {
                    // The shake sign flips every 100 ms and the size drops by 1 on each return to
                    // positive. For example, 3 goes to -3, 2, -2, 1, -1, 0, then it stops.
                    shake = shake * -1;
                }
                else if (shake < 0)
                {
                    shake = shake * -1 - 1;
                }
                if (type == 50)
                {
                    // On stage 50 the layers are pushed toward 3, or 9 while crashing, every 100
                    // ms.
                    float newSpeed = 3f;
                    if (this.Crashing)
                    {
                        newSpeed = 9f;
                    }
                    foreach (Layer l in this.layers)
                    {
                        l.SpeedUp(newSpeed);
                    }
                }
            }
            if (elevatoron != 0)
            {
                UpdateElevator(gameTime);
                // The elevator ride replaces the normal update for this frame. Nothing below runs.
                return;
            }
            // skipping update of persons if we're in the elevator ride...
            {
                foreach (Player p in players)
                {
                    p.Update(gameTime);
                }

                foreach (AICharacter ai in aicharacters)
                {
                    ai.Update(gameTime);
                }

                // We're adding and removing objects to the persons list while the list is being enumerated... 
                // The below version of this should prevent the system from crashing...

                personManager.Update(gameTime);
                // Index loop with Count re-read each pass. Persons added during an update are
                // still reached in the same frame.
                UpdatePersons(gameTime);

                // object update
                // We're adding and removing objects to the objects list while the list is being enumerated... 
                // The below version of this should prevent the system from crashing...
                UpdateObjects(gameTime);

                foreach (ForegroundObject o in foregroundobjects)
                {
                    o.Update(gameTime);
                }

                foreach (BackgroundObject o in backgroundobjects)
                {
                    o.Update(gameTime);
                }

                UpdateTraps(gameTime);
                UpdateProjectiles(gameTime);
                UpdateDrones(gameTime);
                UpdateParticles(gameTime);
                foreach (Loot l in loot)
                {
                    l.Update(gameTime);
                }

                // update the layers
                foreach (Layer l in Layers)
                {
                    l.Update(gameTime);
                }

                // damagepoints                
                // We're adding and removing damagepoints from the list while the list is being enumerated... 
                // The below version of this should prevent the system from crashing...
                UpdateDamagePoints(gameTime);
            }
        }

        void UpdatePersons(GameTime gameTime)
        {
            for (int i = 0; i < persons.Count; i++)
            {
                persons[i].Update(gameTime);
            }
        }

        /// <summary>
        /// Removes destroyed objects in the same pass. The loop uses an index because updates may
        /// add objects, and foreach would throw on that change.
        /// </summary>
        void UpdateObjects(GameTime gameTime)
        {
            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].Update(gameTime);
                if (objects[i].Destroy == true)
                {
                    objects.RemoveAt(i);
                    // Steps back so the element that shifted into slot i is not skipped.
                    i--;
                }
            }
        }

        /// <summary>
        /// Same update-and-remove pattern as UpdateObjects, used for projectiles, drones, particles
        /// and traps.
        /// </summary>
        void UpdateProjectiles(GameTime gameTime)
        {
            for (int i = 0; i < projectiles.Count; i++)
            {
                projectiles[i].Update(gameTime);
                if (projectiles[i].Destroy == true)
                {
                    projectiles.RemoveAt(i);
                    i--;
                }
            }
        }

        void UpdateDrones(GameTime gameTime)
        {
            for (int i = 0; i < drones.Count; i++)
            {
                drones[i].Update(gameTime);
                if (drones[i].Destroy == true)
                {
                    drones.RemoveAt(i);
                    i--;
                }
            }
        }

        void UpdateParticles(GameTime gameTime)
        {
            for (int i = 0; i < particles.Count; i++)
            {
                particles[i].Update(gameTime);
                if (particles[i].Destroy == true)
                {
                    particles.RemoveAt(i);
                    i--;
                }
            }
        }

        void UpdateTraps(GameTime gameTime)
        {
            for (int i = 0; i < traps.Count; i++)
            {
                traps[i].Update(gameTime);
                if (traps[i].Destroy == true)
                {
                    traps.RemoveAt(i);
                    i--;
                }
            }
        }

        //we're going to try animating the endclocktower level by just moving the whole screen up
        //instead of the interaction with the player characters and the other components
        //that happens during the elevator ride
        public void UpdateElevator(GameTime gameTime)
        {

            // To change the automatic background slide speed
            float speedupdown = 0;

            // A positive elevatoron moves everything down by 0.5 per frame, and a negative one
            // moves it up.
            if (this.elevatoron > 0)
            {
                speedupdown = 0.5f;
            }
            else
            {
                speedupdown = -0.5f;
            }

            foreach (Player p in players)
            {
                // Only dead players are carried along. Live players keep their positions.
                if (p.IsAlive == false)
                {
                    p.Position = p.Position + new Vector2(0, speedupdown);
                }
            }

            foreach (Loot l in loot)
            {
                l.Position = l.Position + new Vector2(0, speedupdown);
            }

            foreach (Person p in persons)
            {
                p.Position = p.Position + new Vector2(0, speedupdown);
            }

            foreach (Drone d in drones)
            {
                d.Position = d.Position + new Vector2(0, speedupdown);
            }


            // objects of type 189 need to stay in the same place
            for (int i = 0; i < objects.Count; i++)
            {
                Object o = objects[i];
                // Type 189 objects still get updated but are not moved.
                if (o.Type != 189)
                {
                    o.Position = o.Position + new Vector2(0, speedupdown);
                }
                o.Update(gameTime);
                if (objects[i].Destroy == true)
                {
                    objects.RemoveAt(i);
                    i--;
                }
            }

            // to make the screen appear to move in the same direction but to honor original layer
            // positioning, take a fifth of the speed of the speedupdown 
            layers[1].DrawY = layers[1].DrawY + (speedupdown / 5);
            layers[2].DrawY = layers[2].DrawY + (speedupdown / 5);

            // Distance grows by 0.5 per frame whatever the direction. The ride ends after 201
            // frames, when the distance passes 100.
            totalelevatordistance = totalelevatordistance + 0.5f;
            if (totalelevatordistance > 100)
            {
                foreach (Object o in objects)
                {
                    // Only the first type 608 object switches to 607.
                    if (o.Type == 608)
                    {
                        o.Type = 607;
                        break;
                    }
                }
                elevatoron = 0;
                NextCutSceneEvent();
            }
        }

        /// <summary>
        /// Fade out raises myAlpha by 2 per frame from 0 to 254, which takes 127 frames, then acts
        /// on fadetoWhat. Fade in lowers it to 0 and restarts the level timer.
        /// </summary>
        public void UpdateFightSceneFade(GameTime gameTime)
        {
            if (this.fadingin == false)
            {
                if (TotalLevelTimerOn == true) { TotalLevelTimerOn = false; }
                // This works only while myAlpha stays even. If it sits at an odd value, 254 is
                // skipped and the switch never runs.
                if (myAlpha < 254) { myAlpha += 2; }
                if (myAlpha == 254)
                {
                    EndScene();
                    if (type == 43) { Global.ScreenManager.StopMediaPlayerMusic(); }

                    switch (fadetoWhat)
                    {
                        case FadeOutCases.LevelComplete:
                            level.StopFight();
                            break;
                        case FadeOutCases.LevelFail:
                           
                            //This shouldn't actually matter anymore since we either die or win straight out so we won't actually get to the regular retry/continue screen
                            if (Global.HIZBOLLIAMODE)
                            {
                                
                                Global.ScreenManager.QuitGame();
                                Global.ScreenManager.StopXactMusic();
                                Global.ScreenManager.RestoreMusicAndSoundLevels();
                                LoadingScreen.Load(Global.ScreenManager, false, null, new GameScreen[] { new HizbolliaBackgroundScreen(true) });
                            }
                            else
                            {
                                level.TriggerMap();
                                level.CheckForPostSceneCutScene();
                            }
                            break;
                        case FadeOutCases.LevelFailInNormalMode:
                            // The first pass shows the continue screen. Once that screen has
                            // finished, the player's choice is acted on: 0 retries the fight,
                            // anything else goes to the map.
                            if (Global.ContinueScreenFinished ==false)
                                Global.ScreenManager.AddScreen(new ContinueScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), this), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                            else
                            {
                                if (Global.ContinueScreenSelection == 0)
                                {
                                    level.LoadFightAndStartAnyIntroScene(false);
                                }
                                else
                                {
                                    level.TriggerMap();
                                }
                            }
                            break;
                        case FadeOutCases.NextLevel:
                            //from Player
                            Global.playerglobals[0].LastHealth = players[0].Health;
                            Global.playerglobals[1].LastHealth = players[1].Health;
                            Global.playerglobals[2].LastHealth = players[2].Health;
                            Global.playerglobals[3].LastHealth = players[3].Health;

                            Global.playerglobals[0].LastSpecial = players[0].Special;
                            Global.playerglobals[1].LastSpecial = players[1].Special;
                            Global.playerglobals[2].LastSpecial = players[2].Special;
                            Global.playerglobals[3].LastSpecial = players[3].Special;

                            Global.playerglobals[0].LastUsedPhoenix = players[0].UsedPhoenix;
                            Global.playerglobals[1].LastUsedPhoenix = players[1].UsedPhoenix;
                            Global.playerglobals[2].LastUsedPhoenix = players[2].UsedPhoenix;
                            Global.playerglobals[3].LastUsedPhoenix = players[3].UsedPhoenix;

                            Global.playerglobals[0].LastPhoenixNumUsed = players[0].PhoenixNumUsed;
                            Global.playerglobals[1].LastPhoenixNumUsed = players[1].PhoenixNumUsed;
                            Global.playerglobals[2].LastPhoenixNumUsed = players[2].PhoenixNumUsed;
                            Global.playerglobals[3].LastPhoenixNumUsed = players[3].PhoenixNumUsed;

                            Global.playerglobals[0].UsedOnlyLife = players[0].UsedOnlyLife;
                            Global.playerglobals[1].UsedOnlyLife = players[1].UsedOnlyLife;
                            Global.playerglobals[2].UsedOnlyLife = players[2].UsedOnlyLife;                            
                            Global.playerglobals[3].UsedOnlyLife = players[3].UsedOnlyLife;
                            //whether we're actually killed or not, the effect of losing the app for the rest of the level
                            //takes effect on the next level.

                            Global.playerglobals[0].LevelKilledOn= players[0].LevelKilledOn;
                            Global.playerglobals[1].LevelKilledOn = players[1].LevelKilledOn;
                            Global.playerglobals[2].LevelKilledOn = players[2].LevelKilledOn;
                            Global.playerglobals[3].LevelKilledOn = players[3].LevelKilledOn;
                            
                            level.EnterDoorToLevel(NextLevel, EntryPoint);
                            break;
                        case FadeOutCases.EndSurvival:
                            Global.ScreenManager.QuitGame();
                            Global.ScreenManager.StopXactMusic();                
                            Global.ScreenManager.RestoreMusicAndSoundLevels();
                            LoadingScreen.Load(Global.ScreenManager, false, null, new GameScreen[] { new BackgroundScreen(true) });
                            break;
                        case FadeOutCases.NextArcadeLevel:
                            // Shows the level complete screen first. Once it has finished, it
                            // loads NextLevel.
                            if (Global.ArcadeLevelCompleteScreenFinished == false)
                            {
                                if (type == 168)
                                {
                                    Global.ScreenManager.AddScreen(new LevelCompleteScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), this), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                                }
                                else
                                {
                                    Global.ScreenManager.AddScreen(new LevelCompleteScreen(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One), this), LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
                                }
                            }
                            else
                            {
                                level.SelectedFightIndex = NextLevel;
                                Global.ContinueFightIndex = NextLevel;
                                level.PrepareToShowLoadScreen();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // On these stages the music starts when the fade in begins, and only once because
                // of the flag reset.
                if (type == 4 || type ==82 || type == 92)
                {
                    if (this.StartFightSceneMusicWhenFadeBegins == true)
                    {
                        Global.ScreenManager.PlayFightSceneMusic(false,type);
                        this.StartFightSceneMusicWhenFadeBegins = false;
                        if (type == 4)//Globals level for modern
                        {
                            foreach (Player p in this.Players)
                            {
                                p.UpdateCharacteristics();
                            }
                        }
                    }
                } 
                // Must also stay even to land on exactly 0 and end the fade.
                if (myAlpha > 0) { myAlpha -= 2; }
                if (myAlpha == 0)
                {
                    TotalLevelTimerOn = true;
                    isfading = false;
                }
            }
        }
        /// <summary>
        /// Keeps TheyLiveAlpha in the range 0..180. It rises 2 per frame and falls 1 per frame, so
        /// fading out takes twice as long.
        /// </summary>
        public void UpdateVision(GameTime gameTime)
        {

            // If TheyLiveVisionOn is true and the theylivealpha is < 180 raise it and keep raising it
            // If theylive vision is true and the theylivealpha has reached 180 then stop raising it.
            if (theylivevisionon == true && theylivealpha < 180)
            {
                TheyLiveAlpha = TheyLiveAlpha + 2;
                if (TheyLiveAlpha > 180)
                {
                    TheyLiveAlpha = 180;
                }
            }
            // Else If TheyLiveVisionOn is false and the theylivealpha is greater than zero, lower it.
            else if (theylivevisionon == false && theylivealpha > 0)
            {
                TheyLiveAlpha = TheyLiveAlpha - 1;
                if (TheyLiveAlpha < 0)
                {
                    TheyLiveAlpha = 0;
                }
            }
        }
        public void UpdateTimers(GameTime gameTime)
        {

// If the level that is complete then count down the time until it is changed
            if (IsComplete == true)
            {
                // completeTime, failedTime and timer1Time are in seconds, unlike the millisecond
                // timers in Update. MathHelper.Max clamps them at 0, so the == 0 tests can match.
                completeTime = (float)MathHelper.Max(0, completeTime - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (completeTime == 0)
                {
                    // In hizbollia mode, move on to the next arcade level
                    if (Global.HIZBOLLIAMODE)
                    {
                        Global.ArcadeLevelCompleteScreenFinished = false;
                        StartFightSceneFadeOut(FadeOutCases.NextArcadeLevel);
                    }
                    // It is campaign mode, complete the level
                    else if (Global.CurrentGameMode == GameMode.CAMPAIGN)
                    {
                        StartFightSceneFadeOut(FadeOutCases.LevelComplete);
                    }
                    // Otherwise, return to background
                    else
                    {
                        StartFightSceneFadeOut(FadeOutCases.EndSurvival);
                    }
                }
            }

            // If the level is failed, then count down the time until it is changed
            if (IsFailed == true)
            {
                failedTime = (float)MathHelper.Max(0, failedTime - (float)gameTime.ElapsedGameTime.TotalSeconds);

                // If the level fully fails - failedTime will be zero.
                if (failedTime == 0)
                {

                    if (Global.HIZBOLLIAMODE)
                    {
                        StartFightSceneFadeOut(FadeOutCases.LevelFail);
                    }
                    // If it's  campaign mode, then give the normal continue screen
                    else if (Global.CurrentGameMode == GameMode.CAMPAIGN && Global.playerglobals[0].CampaignMode == CampaignMode.ARCADE)
                    {
                        StartFightSceneFadeOut(FadeOutCases.LevelFail);
                    }
                    // If it's normal mode, the give the special normal mode style continue screen where you might get sent to a different fightscene though.
                    else if (Global.CurrentGameMode == GameMode.CAMPAIGN && Global.playerglobals[0].CampaignMode == CampaignMode.NORMAL)
                    {
                        Global.ContinueScreenFinished = false;
                        StartFightSceneFadeOut(FadeOutCases.LevelFailInNormalMode);
                    }
                    else
                    {
                        StartFightSceneFadeOut(FadeOutCases.EndSurvival);
                    }

                }
            }

            if (Timer1On == true)
            {
                // Count down timer 1
                timer1Time = (float)MathHelper.Max(0f, timer1Time - (float)gameTime.ElapsedGameTime.TotalSeconds);
                if (timer1Time == 0)
                {
                    StartTimer1Event();
                }
            }
        }

        void UpdateDamagePoints(GameTime gameTime)
        {
            for (int i = 0; i < damagepoints.Count; i++)
            {
                DamagePoints dp = (DamagePoints)damagepoints[i];
                // We may be modifying the distance as we go - don't use a foreach statement here
                dp.Update(gameTime);
            }
        }

        public void StartTimer1Event()
        {
            // In autoscroll, timer1 is not rearmed here.
            if(isAutoScroll)
            {
                return;
            }
            if (type == 45)
            {
                CallSaw();

                // Each branch rearms timer1 from timer1Restart, so the event repeats.
                timer1Time = timer1Restart;
                return;

            }
            if (type == 50)
            {
                if (Crashing)
                {
                    Shake(25);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(250, 150), false);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(350, 150), false);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(150, 200), false);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(320, 140), false);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(280, 180), false);
                    reuseObjectFromPool(ObjectType.explosion, new Vector2(330, 170), false);
                }
                else
                {
                    //We don't want to player to lose health while the boss is breaking out
                    Shake(3);
                }
                
                timer1Time = timer1Restart;
                return;

            }
            timer1Time = timer1Restart;
            // Default event: swing with 30 and 1, then shake by the current ShakeAmount.
            StartSwinging(30, 1);
            Shake(ShakeAmount);
        }
        /// <summary>
        /// Marks every player as stopped
        /// </summary>
        public void StopAutoScrollAnimations() {
            foreach (Player p in players)
            {
                p.Stopped = true;
            }
        }
    }
}
