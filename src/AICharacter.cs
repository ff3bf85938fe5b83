using System;
using Microsoft.Xna.Framework;

namespace TaskForce
{
    /// <summary>
    /// A computer-driven fighter. It is a Player whose input comes from GetInput below instead of
    /// a pad: it walks up to its target and presses the Player's own punch and kick.
    /// </summary>
    internal class AICharacter : Player
    {
        FightScene scene;
        Player targetplayer;
        Person targetperson;
        PersonState state = PersonState.attack;
        float statetime;
        float attacktimer;

        public bool TurnManually = false;
        public int WaitForWhatRange = 0;
        public bool isBoss = false;
        public string Name;

        /// <summary>
        /// The layouts' cutscene actors: they stand still until a cutscene wakes them.
        /// </summary>
        public AICharacter(Level level, FightScene f, Vector2 position, TaskForceMember t, LogicalGamerIndex logicalgamerindex)
            : this(level, f, position, t, logicalgamerindex, false, 1)
        {
            state = PersonState.wait;
        }

        public AICharacter(Level level, FightScene f, Vector2 position, TaskForceMember t, LogicalGamerIndex logicalgamerindex, bool friendly, int aistrength)
            : base(level, f, position, t, logicalgamerindex)
        {
            scene = f;
            IsAICharacter = true;
            IsEnemy = !friendly;
            AIStrength = aistrength;
            Name = CutSceneEvent.playerlabels[(int)t].TrimEnd(':', ' ');
        }

        public void FaceLeft()
        {
            FacingLeft = true;
        }

        public void FaceRight()
        {
            FacingLeft = false;
        }

        public void MakeFriendly()
        {
            IsEnemy = false;
        }

        /// <summary>
        /// An enemy picks the nearest living player; a friendly one the nearest living enemy.
        /// </summary>
        public void TargetPlayer()
        {
            targetplayer = null;
            targetperson = null;
            float best = float.MaxValue;
            if (IsEnemy)
            {
                foreach (Player p in scene.Players)
                {
                    if (p.IsAlive && Vector2.Distance(p.Position, Position) < best)
                    {
                        best = Vector2.Distance(p.Position, Position);
                        targetplayer = p;
                    }
                }
            }
            else
            {
                foreach (Person p in scene.Persons)
                {
                    if (p.IsAlive && p.IsEnemy && Vector2.Distance(p.Position, Position) < best)
                    {
                        best = Vector2.Distance(p.Position, Position);
                        targetperson = p;
                    }
                }
            }
        }

        public void DropIntoRing()
        {
            PositionZ = -200;
            IsOnGround = false;
            state = PersonState.attack;
        }

        public void WarnJump(Player player)
        {
            if (IsEnemy && player.IsAlive)
            {
                targetplayer = player;
            }
        }

        public override void WarnDash(Player player)
        {
            WarnJump(player);
        }

        public void HitByStomp(Player hitby, int power, int typeofstrike)
        {
            Health -= power;
            if (Health <= 0 && IsAlive)
            {
                Death();
            }
        }

        /// <summary>
        /// As a boss Person does, the fight's boss wins the fight when it dies.
        /// </summary>
        public override void Death()
        {
            base.Death();
            if (!IsAlive && scene.WhoIsBossAICharacter == this)
            {
                scene.LevelComplete(6);
                scene.IsBossActive = false;
            }
        }

        public void StartFlee()
        {
            state = PersonState.flee;
        }

        /// <summary>
        /// As a boss Person does, the fight's boss shows its bar once it wakes.
        /// </summary>
        public void WakeUp(PersonState newstate, int time)
        {
            state = newstate;
            statetime = time;
            if (scene.WhoIsBossAICharacter == this)
            {
                scene.IsBossActive = true;
            }
        }

        /// <summary>
        /// The camera's edges and the progress line keep the players in view. An AI character
        /// walks in from off screen, as the persons do, so only the room's boundaries, the vans
        /// and the pits stop it.
        /// </summary>
        public override bool TestUnwalkableAreas()
        {
            foreach (Boundary boundary in scene.Boundaries)
            {
                if (boundary.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }
            foreach (PersonChild1 person in scene.UnwalkablePersons)
            {
                if (person.UnwalkableCollisionRectangle.Intersects(CollisionRectangle))
                {
                    return true;
                }
            }
            if (balance && IsOnGround && !IsKnockedBack)
            {
                foreach (Trap pit in scene.Pits)
                {
                    if (CollisionRectangle.Intersects(pit.CollisionRectangle))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public override void GetInput(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            movement = 0;
            movementy = 0;
            punching = false;
            kicking = false;
            isholdingpunchbutton = false;
            isholdingkickbutton = false;

            if (statetime > 0)
            {
                statetime = Math.Max(0, statetime - elapsed);
                if (statetime == 0 && state != PersonState.flee)
                {
                    state = PersonState.attack;
                }
            }

            if ((targetplayer == null || !targetplayer.IsAlive) && (targetperson == null || !targetperson.IsAlive))
            {
                TargetPlayer();
            }
            if (targetplayer == null && targetperson == null)
            {
                return;
            }
            Vector2 target = (targetplayer != null) ? targetplayer.Position : targetperson.Position;
            float dx = target.X - Position.X;
            float dy = target.Y - Position.Y;

            if (state == PersonState.waitforrange)
            {
                if (Math.Abs(dx) < WaitForWhatRange)
                {
                    state = PersonState.attack;
                }
                return;
            }
            if (state == PersonState.flee)
            {
                movement = (dx > 0) ? -1 : 1;
                FacingLeft = movement < 0;
                return;
            }
            if (state != PersonState.attack)
            {
                return;
            }

            if (!TurnManually || Math.Abs(dx) < 60)
            {
                FacingLeft = dx < 0;
            }
            // A punch or kick reaches about 20 units in front of the striker.
            if (Math.Abs(dx) > 20)
            {
                movement = (dx > 0) ? 1 : -1;
            }
            if (Math.Abs(dy) > 4)
            {
                movementy = (dy > 0) ? 1 : -1;
            }

            attacktimer = Math.Max(0, attacktimer - elapsed);
            if (Math.Abs(dx) <= 20 && Math.Abs(dy) <= 8 && attacktimer == 0)
            {
                // Punches mostly, a kick about one time in three.
                if (scene.GetRandom() > 66)
                {
                    kicking = true;
                }
                else
                {
                    punching = true;
                }
                attacktimer = 0.6f;
            }
        }
    }
}
