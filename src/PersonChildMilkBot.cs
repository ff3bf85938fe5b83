/*
 * Runs a boss whose behaviour cycles through three modes, driven by ModeTimer and linked to six
 * scene objects at FightScene.Objects[0..5], which must exist. In normal mode it drains one object
 * per second and may fire rockets; after all six it enters low battery, recharges one object every
 * 0.5 s, then goes insane. Lasers fire every 4 s in every mode, but low battery sets LaserTimer to
 * 999, so they stay silent until the insane mode resets it. Timers stop during cutscenes, and
 * WakeUp starts the fight fully charged with a sky-rocket barrage.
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
    class PersonChildMilkBot : Person
    {

        private enum milkbotstate
        {
            insane, normal, lowbattery
        }
        
        private float LaserTimer = 10f;
        private float ModeTimer = 5f;

        private int holdframe = -1;
        private int screennumber = 0;

        private milkbotstate currentMilkBotState = milkbotstate.normal;

        public PersonChildMilkBot(Level level, FightScene f, Vector2 position, int type, float progressline, bool isboss, PersonState startstate) :
            base(level, f, position, type, progressline, isboss)
        {

        }

        /// <summary>
        /// Runs the base Person update before the laser check in every mode, so laser fire is added
        /// on top of normal enemy behaviour.
        /// </summary>
        public override void Update(GameTime gameTime)
        {

            switch (currentMilkBotState)
            {
                case milkbotstate.insane:
                    base.Update(gameTime);
                    if (LaserTimer == 0)
                    {
                        StartFireMilkBotLaser();
                        LaserTimer = 4;
                    }
                    break;
                case milkbotstate.normal:
                    base.Update(gameTime);
                    if (LaserTimer == 0)
                    {
                        StartFireMilkBotLaser();
                        LaserTimer = 4;
                    }
                    break;
                case milkbotstate.lowbattery:
                    base.Update(gameTime);
                    if (LaserTimer == 0)
                    {
                        StartFireMilkBotLaser();
                        LaserTimer = 4;
                    }
                    break;
            }

            // Timers count only while the bot is alert, alive and no cutscene is running, so modes
            // and lasers pause otherwise.
            if (!IsAlert || !IsAlive)
            {
                return;
            }

            if (!FightScene.CutSceneOn)
            {

                ModeTimer = Math.Max(ModeTimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
                if (ModeTimer == 0)
                {
                    SwitchMode();
                }

                LaserTimer = Math.Max(LaserTimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);

            }

        }

        /// <summary>
        /// Advances the mode cycle one step each time ModeTimer runs out, using screennumber to
        /// walk through the six objects.
        /// </summary>
        public void SwitchMode()
        {

            if (this.FightScene.CutSceneOn)
            {
                ModeTimer = 1;
                return;
            }

            // Health / MaxHealth gives the health ratio, on which the normal-mode length and the
            // rocket choice depend.
            float healthratio = Health / MaxHealth;

            switch (currentMilkBotState)
            {

                case milkbotstate.insane:

                    this.MilkBotNormalCharge();
                    currentMilkBotState = milkbotstate.normal;
                    // Lower health means a longer normal mode: a ratio of 1 gives 2 s, 0.5 gives 6
                    // s and 0 gives 10 s.
                    ModeTimer = 10f - 8f * healthratio;
                    this.FightScene.Objects[0].NormalCharge();
                    this.FightScene.Objects[1].NormalCharge();
                    this.FightScene.Objects[2].NormalCharge();
                    this.FightScene.Objects[3].NormalCharge();
                    this.FightScene.Objects[4].NormalCharge();
                    this.FightScene.Objects[5].NormalCharge();

                    break;

                case milkbotstate.normal:

                    this.FightScene.Objects[screennumber].LowBattery();

                    // Below a quarter of health sky rockets are fired, below half plain rockets,
                    // and otherwise none.
                    if (healthratio < 0.25f)
                    {
                        StartFireSkyRockets();
                    }
                    else if (healthratio < 0.5f)
                    {
                        StartFireRockets();
                    }

                    ModeTimer = 1f;

                    screennumber++;

                    if (screennumber > 5)
                    {
                        screennumber = 0;
                        currentMilkBotState = milkbotstate.lowbattery;
                        this.MilkBotLowBattery();
                        // Low battery lasts 8 s plus six 0.5 s recharge steps, 11 s in all, so
                        // LaserTimer counting down from 999 never fires before insane mode resets
                        // it.
                        this.LaserTimer = 999;
                        ModeTimer = 8;
                    }

                    break;

                case milkbotstate.lowbattery:

                    this.FightScene.Objects[screennumber].FullyCharged();

                    ModeTimer = 0.5f;

                    screennumber++;

                    if (screennumber > 5)
                    {
                        screennumber = 0;
                        currentMilkBotState = milkbotstate.insane;
                        LaserTimer = 0.1f;
                        ModeTimer = 10;
                        this.MilkBotFullyCharged();
                    }

                    break;

            }

        }

        /// <summary>
        /// Starts the fight in insane mode with all six objects charged and a ten-shot sky-rocket
        /// barrage.
        /// </summary>
        public override void WakeUp(PersonState newstate, int time)
        {

            base.WakeUp(newstate, time);

            ForceFullPower();

            this.MilkBotFullyCharged();

            MilkBotMaxBarrageCount = 10;

            this.StartFireSkyRockets();

        }

        /// <summary>
        /// Puts all six objects and the bot into the fully charged, insane state and fires the
        /// first laser after 0.1 s.
        /// </summary>
        public void ForceFullPower()
        {
            FightScene.Objects[0].FullyCharged();
            FightScene.Objects[1].FullyCharged();
            FightScene.Objects[2].FullyCharged();
            FightScene.Objects[3].FullyCharged();
            FightScene.Objects[4].FullyCharged();
            FightScene.Objects[5].FullyCharged();

            screennumber = 0;
            currentMilkBotState = milkbotstate.insane;
            LaserTimer = 0.1f;
            ModeTimer = 10;
            MilkBotFullyCharged();
        }

    }
}
