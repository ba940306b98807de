using System;
using System.Collections.Generic;
using System.Reflection;
using GetRichOrDoTA;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class CrashScreenTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void CrashScreenShowsTheExceptionAndClosesOnEscape()
        {
            var crash = new CrashDebugGame(new InvalidOperationException("the test's own failure"));
            var keys = (List<Keys>)typeof(Keyboard).GetField("_keys", Any).GetValue(null);
            object platform = typeof(Microsoft.Xna.Framework.Game).GetField("Platform", Any).GetValue(crash);
            FieldInfo exiting = platform.GetType().GetField("_isExiting", Any);
            try
            {
                crash.RunOneFrame();
                Assert.Contains("the test's own failure", crash.Report);
                Assert.Equal(0, (int)exiting.GetValue(platform));

                keys.Add(Keys.Escape);
                crash.RunOneFrame();
                Assert.True((int)exiting.GetValue(platform) > 0, "Escape did not close the crash screen");
            }
            finally
            {
                GameDriver.ShutDown(crash);
            }
        }
    }
}
