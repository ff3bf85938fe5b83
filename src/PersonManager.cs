/*
 * Coordinates scene-wide enemy behaviour from one Update, which counts down several timers and
 * runs a handler each time one reaches 0. In fight scene type 117 the first timer switches all
 * eligible enemies between sniping and attacking every few seconds. When their public flags are
 * set, the charge and defend timers send a random share of eligible enemies to attack or defend.
 * Eligible means alert, alive, an enemy, and not riding a motorcycle or waiting for range.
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
    class PersonManager
    {

        Level level;
        FightScene fightscene;

        private float timer1 = 1;
        private float timer2 = 5;
        private float timer3 = 10;

        private bool timer1IsActive = false;
        private bool timer2IsActive = false;
        private bool timer3IsActive = false;

        /// <summary>
        /// Threshold for each enemy's GetRandom() roll in StartCharge and StartDefend.
        /// </summary>
        private int chargeSize = 25;

        private bool sniping = false;


        public bool chargeTimerActive = false;
        private float chargeTimer = 10;
        private float maxChargeTimer = 10;

        public bool defendTimerActive = false;
        private float defendTimer = 10;
        private float maxDefendTimer = 6;

        public bool returnTimerActive = false;
        private float returnTimer = 10;
        /// <summary>
        /// Threshold for each enemy's GetRandom() roll in StartReturn.
        /// </summary>
        private float returnTimerRate = 25;
        private float maxReturnTimer = 5;

        public PersonManager(Level level, FightScene fightscene)
        {

            this.fightscene = fightscene;
            this.level = level;

            // Scene type 117 is the only type the timer1 handler acts on; in other scenes timer1
            // just restarts every second.
            if (fightscene.Type == 117)
            {
                timer1IsActive = true;
            }

        }

        /// <summary>
        /// Each timer is clamped at 0 and its handler resets it, so every handler runs at most once
        /// per frame.
        /// </summary>
        public void Update(GameTime gameTime)
        {

            timer1 = Math.Max(timer1 - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            timer2 = Math.Max(timer2 - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            timer3 = Math.Max(timer3 - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            chargeTimer = Math.Max(chargeTimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            returnTimer = Math.Max(returnTimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);
            defendTimer = Math.Max(defendTimer - (float)gameTime.ElapsedGameTime.TotalSeconds, 0);

            if (timer1 == 0)
            {
                this.Timer1();
            }

            if (timer2 == 0)
            {
                this.Timer2();
            }

            if (timer3 == 0)
            {
                this.Timer3();
            }

            if (chargeTimer == 0)
            {
                this.ChargeTimer();
            }

            if (defendTimer == 0)
            {
                this.DefendTimer();
            }

        }

        /// <summary>
        /// In scene 117, each call flips sniping and sends every eligible enemy, except those
        /// talking, either to snipe or to attack.
        /// </summary>
        private void Timer1()
        {

            timer1 = 1;

            if (fightscene.Type == 117)
            {

                if (!sniping)
                {
                    sniping = true;

                    foreach (Person p in fightscene.Persons)
                    {

                        if (p.IsAlert && p.IsAlive && p.IsEnemy && p.CurrentState != PersonState.ridingmotorcycle && p.CurrentState != PersonState.talk && p.CurrentState != PersonState.waitforrange)
                        {

                            p.NinjaStartSnipe();

                        }

                    }

                }
                else
                {

                    sniping = false;

                    foreach (Person p in fightscene.Persons)
                    {

                        if (p.IsAlert && p.IsAlive && p.IsEnemy && p.CurrentState != PersonState.ridingmotorcycle && p.CurrentState != PersonState.talk && p.CurrentState != PersonState.waitforrange)
                        {

                            p.NinjaStartAttack();

                        }

                    }

                }

                // GetRandom() returns an int, so the division truncates; for example a roll of 60
                // gives 3 + 2 = 5 s until the next switch.
                timer1 = 3 + (fightscene.GetRandom() / 25);

            }

        }

        private void Timer2()
        {
            timer2 = 5;
        }
        private void Timer3()
        {
            timer3 = 10;
        }

        /// <summary>
        /// Runs every 10 s; the flag decides whether a charge happens, and the timer keeps running
        /// either way.
        /// </summary>
        private void ChargeTimer()
        {
            chargeTimer = maxChargeTimer;

            if (this.chargeTimerActive)
            {
                this.StartCharge(1);
            }
        }

        /// <summary>
        /// Runs every 6 s (the first after 10 s). A roll below 25 starts a defend wave, and then
        /// each eligible enemy needs its own roll below chargeSize.
        /// </summary>
        private void DefendTimer()
        {
            defendTimer = maxDefendTimer;

            if (this.defendTimerActive && fightscene.GetRandom() < 25)
            {
                this.StartDefend(1);
            }
        }

        private void ReturnTimer()
        {
            returnTimer = maxReturnTimer;

            if (this.returnTimerActive)
            {
                this.StartReturn(1);
            }
        }

        /// <summary>
        /// Each eligible enemy starts an attack if its own roll is below chargeSize (25).
        /// </summary>
        private void StartCharge(int howlong)
        {

            foreach (Person p in fightscene.Persons)
            {

                if (p.IsAlert && p.IsAlive && p.IsEnemy && p.CurrentState != PersonState.ridingmotorcycle && p.CurrentState != PersonState.waitforrange)
                {

                    if (fightscene.GetRandom() < chargeSize)
                    {
                        p.StartAttack();
                    }

                }

            }

        }

        private void StartDefend(int howlong)
        {

            foreach (Person p in fightscene.Persons)
            {

                if (p.IsAlert && p.IsAlive && p.IsEnemy && p.CurrentState != PersonState.ridingmotorcycle && p.CurrentState != PersonState.waitforrange)
                {

                    if (fightscene.GetRandom() < chargeSize)
                    {
                        p.StartDefend();
                    }

                }

            }

        }

        private void StartReturn(int howlong)
        {

            foreach (Person p in fightscene.Persons)
            {

                if (p.IsAlert && p.IsAlive && p.IsEnemy && p.CurrentState != PersonState.ridingmotorcycle && p.CurrentState != PersonState.waitforrange && p.CurrentState != PersonState.waitinline)
                {

                    if (fightscene.GetRandom() < returnTimerRate)
                    {
                        p.StartReturnToLine();
                    }

                }

            }

        }

    }
}
