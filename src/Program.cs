using System;

namespace GetRichOrDoTA
{
#if WINDOWS || XBOX
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // The game is disposed only after the crash screen has closed: MonoGame deletes a
            // disposed game's GL context in the next game's run loop, after SDL was shut down.
            Game1 game = null;
            try
            {
                game = new Game1();
                game.Components.Add(new Stubs.KeyboardGamePad(game));
                game.Run();
            }
            catch (Exception e)
            {
                using (CrashDebugGame cdg = new CrashDebugGame(e))
                {
                    cdg.Run();
                }
            }
            finally
            {
                if (game != null)
                    game.Dispose();
            }
        }
    }
#endif
}
