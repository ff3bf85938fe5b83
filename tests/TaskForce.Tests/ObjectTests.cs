/*
 * Drives fight objects inside a running dojo fight: lifting, carrying, setting down and throwing a
 * trash can, a door that changes levels, loot pickup and pooled effects. Fight.In builds the fight
 * and hands over its GameplayScreen. Each test then places objects or thugs directly in the
 * scene's lists, presses the player's buttons and steps frames with Fight.Play or Fight.PlayWhile
 * until a state changes.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class ObjectTests
    {
        readonly GameFixture game;

        public ObjectTests(GameFixture game)
        {
            this.game = game;
        }

        /// <summary>
        /// A trash can, placed as the layouts place items.
        /// </summary>
        static Object TrashCan(GameplayScreen screen, Vector2 position)
        {
            // The new object goes into the scene's Objects list, so the scene's own frames and the
            // tests' lookups in that list both include it.
            Object can = new Object(screen.Level, screen.Level.FightScene, position, (int)ObjectType.trashcan1);
            screen.Level.FightScene.Objects.Add(can);
            return can;
        }

        [Fact]
        public void LiftedItemFollowsItsHolderAndIsSetDownInFrontOfIt()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                Object can = TrashCan(screen, player.Position);

                // The can is placed at the player's own position, so a single grab lifts it at
                // once, with no frame in between.
                player.PressGrabButton();
                Assert.True(can.IsHeldByPlayer);
                Assert.Same(can, player.LiftedObject);
                Fight.Play(screen, 60);

                // Moving the holder by (30, 5) and running one frame must put the can exactly on
                // the holder's new position.
                player.Position += new Vector2(30, 5);
                Fight.Play(screen, 1);
                Assert.Equal(player.Position, can.Position);

                player.PressGrabButton();
                // Steps until the player lets go, then 60 more frames so the can has landed before
                // its position is checked.
                Fight.PlayWhile(screen, () => player.IsHoldingObject);
                Fight.Play(screen, 60);
                Assert.False(can.IsHeldByPlayer);
                Assert.True(can.IsActive);
                // It lands on the holder's floor line in front of it, clear of the holder's feet.
                Assert.Equal(player.Position.Y, can.Position.Y);
                Assert.True(can.Position.X > player.Position.X);
                Assert.False(can.CollisionRectangle.Intersects(player.CollisionRectangle));
            });
        }

        [Fact]
        public void ThrownItemFliesTheWayTheThrowerFacesAndHitsAPerson()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                FightScene fightscene = screen.Level.FightScene;
                Player player = fightscene.Players[0];
                Object can = TrashCan(screen, player.Position);
                player.PressGrabButton();
                Fight.Play(screen, 60);
                // The player faces right; the thug behind is out of the throw's way.
                Person ahead = Fight.Thug(screen, player.Position + new Vector2(60, 0));
                Person behind = Fight.Thug(screen, player.Position + new Vector2(-60, 0));
                int health = ahead.Health;

                player.PressPunchButton();
                Fight.PlayWhile(screen, () => ahead.Health == health);
                Assert.False(player.IsHoldingObject);
                // After it hits, the thrown can is gone from the scene's Objects list, not merely
                // inactive.
                Assert.DoesNotContain(can, fightscene.Objects);
                Assert.Equal(health, behind.Health);
            });
        }

        [Fact]
        public void LockedDoorRefusesEntryAndUnlockedDoorLeadsToItsLevelAndEntryPoint()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                FightScene dojo = screen.Level.FightScene;
                Player player = dojo.Players[0];
                // The door leads to the Wharf at entry point 1, and the last argument leaves it
                // locked, as the first grab shows.
                Object door = new Object(screen.Level, dojo, player.Position, (int)ObjectType.doorgray2, null, null, (int)FightSceneType.Wharf, 1, true);
                dojo.Objects.Add(door);

                player.PressGrabButton();
                Fight.Play(screen, 60);
                Assert.False(dojo.IsFading);
                Assert.Equal(DoorState.closed, door.ThisDoorState);

                dojo.UnlockDoors();
                player.PressGrabButton();
                Assert.Equal(DoorState.opening, door.ThisDoorState);
                // The level switch only happens once a LoadingScreen has appeared and has been
                // updated by hand, which the next line does.
                Fight.PlayWhile(screen, () => !game.ScreenManager.GetScreens().OfType<LoadingScreen>().Any());
                game.ScreenManager.GetScreens().OfType<LoadingScreen>().Single().Update(Fight.Step, false, false);

                Assert.NotSame(dojo, screen.Level.FightScene);
                Assert.Equal((int)FightSceneType.Wharf, screen.Level.ActiveFightIndex);
                Assert.Equal(1, screen.Level.FightScene.EntryPoint);
            });
        }

        [Fact]
        public void LootDroppedUnderThePlayerIsPickedUp()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                Player player = screen.Level.FightScene.Players[0];
                int[] items = Global.playerglobals[0].Items;
                int cupcakes = items[(int)LootNames.Cupcake];
                screen.Level.FightScene.AddLoot(player.CollisionRectangle.Center.ToVector2(), (int)LootNames.Cupcake, 0, 1, 99);
                Fight.Play(screen, 1);
                Assert.Equal(cupcakes + 1, items[(int)LootNames.Cupcake]);
                // The cupcake count is put back because playerglobals is shared by every test in
                // the collection.
                items[(int)LootNames.Cupcake] = cupcakes;
            });
        }

        [Fact]
        public void PooledEffectIsActivatedWhereAskedAndFreedForReuseWhenItsTimeIsUp()
        {
            Fight.In(game, FightSceneType.FistPuncherDojo, screen =>
            {
                FightScene fightscene = screen.Level.FightScene;
                fightscene.reuseObjectFromPool(ObjectType.kickoutlinered, new Vector2(100, 150));
                fightscene.reuseObjectFromPool(ObjectType.kickoutlinered, new Vector2(120, 150));
                Object[] active = fightscene.Objects.Where(o => o.IsActive && o.Type == (int)ObjectType.kickoutlinered).ToArray();
                // Objects come back in list order, so the first request comes first; both sit at
                // the positions asked for.
                Assert.Equal(new[] { new Vector2(100, 150), new Vector2(120, 150) }, active.Select(o => o.Position));

                Fight.Play(screen, 10);
                Assert.All(active, o => Assert.False(o.IsActive));
                Assert.All(active, o => Assert.Contains(o, fightscene.Objects));

                // Once both have expired, the next request reuses the first freed entry rather
                // than adding a new object.
                fightscene.reuseObjectFromPool(ObjectType.kickoutlinered, new Vector2(140, 150));
                Assert.True(active[0].IsActive);
                Assert.Equal(new Vector2(140, 150), active[0].Position);
            });
        }
    }
}
