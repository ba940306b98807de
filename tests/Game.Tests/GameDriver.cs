using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Starts the real Game1 as Program.Main does (with the keyboard pad stand-in) and runs it
    /// frame by frame: SDL's events are pumped as the run loop does, then Update and Draw get a
    /// game clock that the test moves on. Keys go in through MonoGame's keyboard state, so the
    /// stand-in turns them into pad buttons as it does for a player.
    /// </summary>
    public sealed class GameDriver : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public readonly Game1 Game;
        readonly List<Keys> keys;
        readonly MethodInfo pump, update, draw;
        readonly object platform;
        TimeSpan clock;

        [DllImport("libc")]
        static extern int setenv(string name, string value, int overwrite);

        /// <summary>
        /// Mesa's software renderer (llvmpipe) can deadlock joining its drawing threads when a
        /// game closes its display; the tests close many games, so it draws on the game's thread.
        /// </summary>
        [ModuleInitializer]
        internal static void DrawWithoutRendererThreads()
        {
            setenv("LP_NUM_THREADS", "0", 1);
        }

        public GameDriver()
        {
            Game = new Game1();
            Game.Components.Add(new Stubs.KeyboardGamePad(Game));
            platform = typeof(Microsoft.Xna.Framework.Game).GetField("Platform", Any).GetValue(Game);
            pump = platform.GetType().GetMethod("SdlRunLoop", Any);
            update = typeof(Game1).GetMethod("Update", Any);
            draw = typeof(Game1).GetMethod("Draw", Any);
            keys = (List<Keys>)typeof(Keyboard).GetField("_keys", Any).GetValue(null);
            Game.RunOneFrame();
            clock = TimeSpan.FromSeconds(1);
            Frames(2);
        }

        /// <summary>The game's own field or property of that name.</summary>
        public T Get<T>(string name)
        {
            FieldInfo field = typeof(Game1).GetField(name, Any);
            if (field != null)
                return (T)field.GetValue(Game);
            return (T)typeof(Game1).GetProperty(name, Any).GetValue(Game);
        }

        /// <summary>Calls one of the game's own methods.</summary>
        public object Call(string name, params object[] args)
        {
            return typeof(Game1).GetMethod(name, Any).Invoke(Game, args);
        }

        public GameState State
        {
            get { return Get<GameState>("gameState"); }
        }

        /// <summary>Runs frames of the given length in milliseconds.</summary>
        public void Frames(int count, int ms = 16)
        {
            for (int i = 0; i < count; i++)
            {
                pump.Invoke(platform, null);
                clock += TimeSpan.FromMilliseconds(ms);
                var time = new GameTime(clock, TimeSpan.FromMilliseconds(ms));
                update.Invoke(Game, new object[] { time });
                draw.Invoke(Game, new object[] { time });
            }
        }

        /// <summary>Holds the keys for a few frames, then lets go for a few more.</summary>
        public void Press(params Keys[] pressed)
        {
            keys.AddRange(pressed);
            Frames(3);
            foreach (Keys key in pressed)
                keys.Remove(key);
            Frames(3);
        }

        public void Hold(Keys key)
        {
            keys.Add(key);
        }

        public void Release(Keys key)
        {
            keys.Remove(key);
        }

        /// <summary>Runs frames until the state is reached, failing after the given game time.</summary>
        public void RunUntil(Func<bool> done, int maxMs = 120000, int ms = 16)
        {
            for (int t = 0; !done(); t += ms)
            {
                Assert.True(t < maxMs, "not reached within " + maxMs + " ms");
                Frames(1, ms);
            }
        }

        /// <summary>
        /// Behind the content warning, answered Yes: the main menu, with pad one in control.
        /// </summary>
        public void ToMenu()
        {
            State.currentState = GameState.State.Menu;
            Frames(2);
        }

        /// <summary>New Game from the menu and the opening scene run to its end: play in Mean Streets.</summary>
        public void ToNormalPlay()
        {
            ToMenu();
            Press(Keys.Space);
            Assert.Equal(GameState.State.CutScene, State.currentState);
            RunUntil(() => State.currentState != GameState.State.CutScene, 45000, 100);
            Assert.Equal(GameState.State.NormalGamePlay, State.currentState);
            Assert.Equal("Mean Streets", State.currentRoomName);
        }

        /// <summary>Holds a key until done, then lets go.</summary>
        public void HoldUntil(Keys key, Func<bool> done, int maxMs = 20000)
        {
            Hold(key);
            RunUntil(done, maxMs);
            Release(key);
            Frames(2);
        }

        /// <summary>Steers the cursor with the right stick to within one step (13 px) of the point.</summary>
        public void MoveCursorTo(float x, float y)
        {
            Cursor cursor = Get<Cursor>("cursor");
            Steer(() => x - cursor.position.X, Keys.J, Keys.L);
            Steer(() => y - cursor.position.Y, Keys.I, Keys.K);
        }

        void Steer(Func<float> distance, Keys less, Keys more)
        {
            if (Math.Abs(distance()) > 13)
                HoldUntil(distance() < 0 ? less : more, () => Math.Abs(distance()) <= 13, 5000);
        }

        public void Dispose()
        {
            CloseContentWarning();
            ShutDown(Game);
        }

        /// <summary>
        /// Disposes a game so that the next one in this process starts as in a new process: its
        /// pads are closed while SDL still runs, and OpenAL stays up for the next game (the
        /// sound instances MonoGame pools would not play in a new OpenAL context).
        /// </summary>
        public static void ShutDown(Microsoft.Xna.Framework.Game game)
        {
            ((List<Keys>)typeof(Keyboard).GetField("_keys", Any).GetValue(null)).Clear();
            typeof(GamePad).GetMethod("CloseDevices", Any).Invoke(null, null);
            FieldInfo sound = typeof(Microsoft.Xna.Framework.Audio.SoundEffect).GetField("_systemState", Any);
            sound.SetValue(null, Enum.ToObject(sound.FieldType, 0));
            game.Dispose();
        }

        /// <summary>
        /// Closes a content warning left open, as a player would, before SDL shuts down: SDL
        /// shows the dialog from a child process of this one.
        /// </summary>
        static void CloseContentWarning()
        {
            var watch = Stopwatch.StartNew();
            while (Guide.IsVisible)
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "the content warning did not close");
                foreach (string dir in Directory.GetDirectories("/proc"))
                {
                    int pid;
                    string stat;
                    if (!int.TryParse(Path.GetFileName(dir), out pid))
                        continue;
                    try { stat = File.ReadAllText(dir + "/stat"); }
                    catch (IOException) { continue; }
                    // pid (name) state ppid ...
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    if (int.Parse(fields[1]) == Environment.ProcessId)
                        Process.GetProcessById(pid).Kill();
                }
                Thread.Sleep(50);
            }
        }
    }
}
