/*
 * Runs this player's collision tests against other players, traps, pits, drones and nearby
 * persons, all read from the shared fightscene lists. The revive test watches another player who
 * overlaps this one and matches that player's current action against CurrentReviveButton,
 * advancing revive progress or switching the required button. The trap test applies damage,
 * effects and a hurt timer, and falls back to the pit test when the current animation cannot be
 * hit. The boolean tests return true on the first collision they handle; the drone test hits every
 * overlapping drone and always returns false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;


namespace TaskForce
{
  partial class Player
  {
    public bool TestReviveCollisions()
    {
      foreach (Player testplayer in fightscene.Players)
      {
        if (testplayer != this)
        {
          // Only living, grounded players who are not being held can take part in a revive.
          if (testplayer.IsAlive && testplayer.IsOnGround && !testplayer.isHeldByPerson)
          {
            // Requires this player's Y to be greater than the other's minus one: at equal Y of
            // 100, 101 > 100 passes, but if the other is at 101 the test fails.
            if (Position.Y + 1 > testplayer.Position.Y)
            {
              if (CollisionRectangle.Intersects(testplayer.CollisionRectangle))
              {
                // Returns true for the first overlapping player even when no progress was made, so
                // later players in the list are not checked.
                switch (CurrentReviveButton)
                {
                  case revivebuttons.a:
                    if (testplayer.jumping)
                    {
                      AdvanceReviveProgress(testplayer);
                      testplayer.StartMeditating();
                    }
                    break;
                  case revivebuttons.b:
                    // The grab counts only while ReviveButtonTimer is below MaxDownTime and no
                    // punch or kick is pressed together with it, so mashing every button does not
                    // advance progress.
                    if (testplayer.grabbing && ReviveButtonTimer < MaxDownTime)
                      if (!testplayer.kicking && !testplayer.punching)
                      {
                        AdvanceReviveProgress(testplayer);
                        testplayer.StartMeditating();
                      }
                    // A different action switches the required button and clears
                    // ReviveButtonProgess, unless that action's hold flag is set.
                    if (ReviveButtonTimer < MaxDownTime)
                    {
                      if ((testplayer.kicking && !holdyrevive) || (testplayer.punching && !holdxrevive))
                      {
                        ChangeReviveButton();
                        ReviveButtonProgess = 0;
                      }
                    }
                    break;
                  case revivebuttons.x:
                    if (testplayer.punching && ReviveButtonTimer < MaxDownTime)
                      if (!testplayer.kicking && !testplayer.grabbing)
                      {
                        AdvanceReviveProgress(testplayer);
                        testplayer.StartMeditating();
                      }
                    if (ReviveButtonTimer < MaxDownTime)
                    {
                      if ((testplayer.kicking && !holdyrevive) || (testplayer.grabbing && !holdbrevive))
                      {
                        ChangeReviveButton();
                        ReviveButtonProgess = 0;
                      }
                    }
                    break;
                  case revivebuttons.y:
                    if (testplayer.kicking && ReviveButtonTimer < MaxDownTime)
                      if (!testplayer.punching && !testplayer.grabbing)
                      {
                        AdvanceReviveProgress(testplayer);
                        testplayer.StartMeditating();
                      }
                    if (ReviveButtonTimer < MaxDownTime)
                    {
                      if ((testplayer.grabbing && !holdbrevive) || (testplayer.punching && !holdxrevive))
                      {
                        ChangeReviveButton();
                        ReviveButtonProgess = 0;
                      }
                    }
                    break;
                }


                return true;
              }
            }
          }
        }
      }
      return false;
    }
    public bool TestTrapCollisions()
    {
      // Skips all traps while already hurt by one, while off the ground, or for enemies.
      if (IsHurtByTrap) return false;
      if (!IsOnGround) return false;
      if (IsEnemy) return false;
      // If the current animation cannot be hit, apart from the die animation, only pits are still
      // tested.
      if ((!sprite.Animation.AnimationPlayerCanBeHit[sprite.Playing]) && (sprite.Playing != (int)FightAnimation.die))
      {
        TestPitCollisions();
        return false;
      }
      bool trapplayerupgrade;
      int trapdamage;
      foreach (Trap testtrap in fightscene.Traps)
      {
        if (testtrap.IsActive())
        {
          if (testtrap.HurtsPlayer)
          {
            if (CollisionRectangle.Intersects(testtrap.CollisionRectangle))
            {
              // The fire-resistance perk for this player's type, or debug mode, sets the fixed
              // damage used below.
              trapplayerupgrade =
                (Global.playerglobals[(int)logicalgamerindex].PerksUnlocked[(int)type, (int)PerksUniversal.FIRE_RESISTANCE] == 1) ||
                Global.DebugMode;
              // A pit trap makes the player fall in without calling Hit, so none of the later
              // effects apply.
              if (testtrap.Type == TrapType.pit)
              {
                FallIntoPit();
                return true;
              }
              trapdamage = testtrap.Damage;
              // With the upgrade, laser and permafire deal exactly 5 and fireline exactly 13,
              // replacing testtrap.Damage.
              if ((testtrap.Type == TrapType.laser) || (testtrap.Type == TrapType.permafire))
                if (trapplayerupgrade)
                  trapdamage = 5;
              if (testtrap.Type == TrapType.fireline)
                if (trapplayerupgrade)
                  trapdamage = 13;

              Hit(trapdamage, true, null, null, 0,
                            true, false, false);
              if (testtrap.Type == TrapType.spikes)
              {
                if (!bloodspurt.IsActive)
                {
                  // The blood effect is started only if it is not already running, so repeated
                  // spike hits do not restart it.
                  bloodspurt.ActivateWithPosition(Position - new Vector2(0, 7));
                }
                StartVibration(250, 0f, 0.75f);
              }
              if (testtrap.Type == TrapType.steamvent)
              {
                StartVibration(250, 0.5f, 0f);
              }
              // A mine spawns an explosion 30 units below the player's position, shakes the
              // screen, explodes the trap and plays the bomb sound.
              if (testtrap.Type == TrapType.mine)
              {
                fightscene.reuseObjectFromPool(
                  ObjectType.explosion,
                  Position + new Vector2(0f, 30f),
                  false, null);
                StartVibration(250, 0.5f, 0f);
                FightScene.Shake(5);
                testtrap.Explode();
                Global.ScreenManager.PlaySound(
                  Global.ScreenManager.bombexplodesound,
                  RollTime * Global.SoundEffectsVolume * MultiPlayerSoundSuppressionFactor(),
                  0f,
                  PlayerSoundPan(),
                  false,
                  false,
                  false,
                  false);
              }
              // Sets a 2-second hurt time, or 2.5 seconds for spikes.
              hurtbytrapTime = 2f;
              if (testtrap.Type == TrapType.spikes)
                hurtbytrapTime += 0.5f;
              return true;
            }
          }
        }
      }
      return false;
    }
    public bool TestPitCollisions()
    {
      if (!IsOnGround) return false;
      // Pits are ignored once the scene is permanently completed.
      if (fightscene.PermanentlyCompleted) return false;
      foreach (Trap testpit in fightscene.Pits)
      {
        if (CollisionRectangle.Intersects(testpit.CollisionRectangle))
        {
          FallIntoPit();
          return true;
        }
      }
      return false;
    }
    public bool TestDroneCollisions()
    {
      foreach (Drone testdrone in fightscene.Drones)
      {
        if (CollisionRectangle.Intersects(testdrone.CollisionRectangle))
        {
          // Every overlapping drone is hit, and the result is still false.
          testdrone.Hit(Position);
        }
      }
      return false;
    }

    public void TestStrikeWarn()
    {
      // Picks the flipped warn rectangle whenever the sprite has any flip set, then warns every
      // person whose collision rectangle it overlaps.
      Rectangle testrectangle = StrikeWarnRectangle;
      if (flip != SpriteEffects.None)
      {
        testrectangle = StrikeWarnRectangleFlip;
      }
      foreach (Person testperson in fightscene.Persons)
      {
        if (testperson.CollisionRectangle.Intersects(testrectangle))
        {
          testperson.WarnStrike(this);
        }
      }

    }

  }
}
