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
            try
            {
                using (Game1 game = new Game1())
                {
                    game.Components.Add(new Stubs.KeyboardGamePad(game));
                    game.Run();
                }
            }
            catch (Exception e)
            {
                using (CrashDebugGame cdg = new CrashDebugGame(e))
                {
                    cdg.Run();
                }
            }
        }
    }
#endif
}
