using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game started as a player starts it, in a process of its own on the test's display
    /// (DISPLAY, which xvfb-run sets), from a copy of its output folder with a content file taken
    /// out. The screen is read and Escape typed through the X server.
    /// </summary>
    public class CrashScreenTests
    {
        const string X11 = "libX11.so.6", XTest = "libXtst.so.6";

        [DllImport(X11)] static extern IntPtr XOpenDisplay(string name);
        [DllImport(X11)] static extern int XCloseDisplay(IntPtr display);
        [DllImport(X11)] static extern UIntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] static extern IntPtr XGetImage(IntPtr display, UIntPtr drawable, int x, int y, uint width, uint height, UIntPtr planes, int format);
        [DllImport(X11)] static extern UIntPtr XGetPixel(IntPtr image, int x, int y);
        [DllImport(X11)] static extern int XDestroyImage(IntPtr image);
        [DllImport(X11)] static extern byte XKeysymToKeycode(IntPtr display, UIntPtr keysym);
        [DllImport(X11)] static extern int XFlush(IntPtr display);
        [DllImport(XTest)] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);
        [DllImport(XTest)] static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, UIntPtr delay);

        [Fact]
        public void AMissingContentFileShowsTheCrashScreenAndEscapeEndsTheGame()
        {
            string folder = Directory.CreateTempSubdirectory("crash").FullName;
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(folder, Path.GetRelativePath(AppContext.BaseDirectory, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // LoadContent loads it for the main menu: Game1 throws before its window is shown.
            File.Delete(Path.Combine(folder, "Content", "MainMenuBackground.xnb"));

            IntPtr display = XOpenDisplay(null);
            Assert.NotEqual(IntPtr.Zero, display);
            Process game = Process.Start(new ProcessStartInfo("dotnet", "Game.dll") { WorkingDirectory = folder });
            try
            {
                int lines = 0;
                var watch = Stopwatch.StartNew();
                while (!game.HasExited && lines < 4 && watch.ElapsedMilliseconds < 30000)
                {
                    Thread.Sleep(250);
                    lines = TextLines(display);
                }
                Assert.False(game.HasExited, "the game ended with exit code " + (game.HasExited ? game.ExitCode : 0) + " and no crash screen");
                // The heading, how to close, the exception's message and its stack.
                Assert.True(lines >= 4, "the crash screen shows " + lines + " lines of text");

                // Keys go to the window under the pointer: the crash screen fills the display.
                XTestFakeMotionEvent(display, -1, 640, 360, UIntPtr.Zero);
                uint escape = XKeysymToKeycode(display, (UIntPtr)0xff1b);
                XTestFakeKeyEvent(display, escape, true, UIntPtr.Zero);
                XFlush(display);
                Thread.Sleep(200);
                XTestFakeKeyEvent(display, escape, false, UIntPtr.Zero);
                XFlush(display);

                Assert.True(game.WaitForExit(20000), "Escape did not close the crash screen");
                Assert.Equal(0, game.ExitCode);
            }
            finally
            {
                if (!game.HasExited)
                    game.Kill();
                XCloseDisplay(display);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The lines of white text on the display, counted as bands of rows that hold some.</summary>
        static int TextLines(IntPtr display)
        {
            // 2 = ZPixmap: pixels as 0xRRGGBB
            IntPtr image = XGetImage(display, XDefaultRootWindow(display), 0, 0, 1280, 720, UIntPtr.MaxValue, 2);
            int lines = 0;
            bool inLine = false;
            for (int y = 0; y < 720; y++)
            {
                bool lit = false;
                for (int x = 0; x < 1280 && !lit; x++)
                {
                    ulong pixel = (ulong)XGetPixel(image, x, y);
                    lit = (pixel & 0xff) > 0xc0 && (pixel >> 8 & 0xff) > 0xc0 && (pixel >> 16 & 0xff) > 0xc0;
                }
                if (lit && !inLine)
                    lines++;
                inLine = lit;
            }
            XDestroyImage(image);
            return lines;
        }
    }
}
