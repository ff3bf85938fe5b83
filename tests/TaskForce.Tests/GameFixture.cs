using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

// The game keeps its state in statics (Global), so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskForce.Tests
{
    /// <summary>
    /// Tests marked [Collection("Game")] share one started game and run one after another.
    /// </summary>
    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }

    /// <summary>
    /// The game brought up as stubs/Program.cs does it, with Activity.Current set to an Activity1
    /// that is not run, on a thread of its own that owns the GL context: everything that touches
    /// the game goes through Run. The constructor returns once ScreenManager's background load
    /// (the expansion archive, fonts, sounds) has finished.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        public Activity1 Activity { get; private set; }
        public GameStateManagementGame Game { get; private set; }
        public ScreenManager ScreenManager { get { return Global.ScreenManager; } }
        /// <summary>
        /// The screens the start added, as they were after the first frame.
        /// </summary>
        public GameScreen[] StartScreens { get; private set; }

        public GameFixture()
        {
            new Thread(Loop) { IsBackground = true }.Start();
            Run(() =>
            {
                Activity = new Activity1();
                typeof(Android.App.Activity).GetProperty("Current").SetValue(null, Activity);
                Game = new GameStateManagementGame();
                Game.RunOneFrame();
                StartScreens = ScreenManager.GetScreens();
            });
            Stopwatch clock = Stopwatch.StartNew();
            while (!Run(() => ScreenManager.ContentLoaded))
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException("ScreenManager's content did not load: build it with content/build.py");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The game's thread runs the tests' actions and, as MonoGame's own loop does, the GL work
        /// that other threads (the background content load) queue for it.
        /// </summary>
        void Loop()
        {
            Action runQueued = (Action)Delegate.CreateDelegate(typeof(Action),
                typeof(Microsoft.Xna.Framework.Game).Assembly.GetType("Microsoft.Xna.Framework.Threading").GetMethod("Run", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic));
            while (!work.IsCompleted)
            {
                Action action;
                if (work.TryTake(out action, 10))
                    action();
                runQueued();
            }
        }

        /// <summary>
        /// Runs the action on the game's thread and waits for it; its exception is thrown here.
        /// </summary>
        public void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        public T Run<T>(Func<T> func)
        {
            T result = default(T);
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                error.Throw();
            return result;
        }

        /// <summary>
        /// Runs one frame of the game (Update and Draw of every screen).
        /// </summary>
        public void Frame()
        {
            Run(() => Game.RunOneFrame());
        }

        /// <summary>
        /// Updates and draws every screen count times, each a frame of the given length. Draw moves
        /// the camera, which the players' walkable area follows. Call it on the game's thread.
        /// </summary>
        public void Frames(int count, double seconds = 0.1)
        {
            for (int i = 0; i < count; i++)
            {
                GameTime time = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(seconds));
                ScreenManager.Update(time);
                ScreenManager.Draw(time);
            }
        }

        /// <summary>
        /// Hands the screen one new press of the key, as player one's keyboard.
        /// </summary>
        public static void Press(GameScreen screen, Keys key)
        {
            InputState input = new InputState();
            input.CurrentKeyboardStates[0] = new KeyboardState(key);
            screen.HandleInput(input);
        }

        /// <summary>
        /// Takes every screen away and stops the music, as a test leaves the game. Call it on the
        /// game's thread.
        /// </summary>
        public void ClearScreens()
        {
            foreach (GameScreen s in ScreenManager.GetScreens())
                ScreenManager.RemoveScreen(s);
            ScreenManager.StopMediaPlayerMusic();
            // A pause menu taken away by RemoveScreen leaves the game marked paused.
            ScreenManager.PauseMenuShowing = false;
        }

        /// <summary>
        /// Leaves the game as a test found it: no screens, and the progress of a new game.
        /// </summary>
        public void ClearScreensAndProgress()
        {
            Run(() =>
            {
                ClearScreens();
                Global.ResetProgress();
                Global.ProgressWasReset = false;
            });
        }

        public void Dispose()
        {
            Run(() => Game.Dispose());
            work.CompleteAdding();
        }
    }
}
