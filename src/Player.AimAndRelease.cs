/*
 * Frame hooks for the player's weapon moves: the stun gun and the gas strike through
 * TestStrikeCollision, the rocket launcher aims through TestAimGun, and the rocket release takes a
 * projectile from the pool.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
    partial class Player
    {
        /// <summary>
        /// Strike frame of the stun gun draw (66): the strike test is what lands the stun.
        /// </summary>
        public void AimStunGun()
        {
            TestStrikeCollision();
        }

        public void AimRocketLauncher()
        {
            TestAimGun();
        }

        public void ReleaseRocket()
        {
            PlaySwooshSound();
            // Mirrored by facing: the rocket spawns 15 to the facing side and 28 less in y, with x
            // velocity -5 or 5.
            if (FacingLeft)
            {
                reuseProjectileFromPool(position - new Vector2(15f, 28f), new Vector2(-5f, 0f));
            }
            else
            {
                reuseProjectileFromPool(position - new Vector2(-15f, 28f), new Vector2(5f, 0f));
            }
        }

        public void ReleasePheroUniformGas()
        {
            fightscene.reuseParticleFromPool(ParticleType.smoke, position + new Vector2(0f, PositionZ - 30f), Vector2.Zero, 3f, Color.White * 0.6f, 0.5f, 0.5f);
            TestStrikeCollision();
        }
    }
}
