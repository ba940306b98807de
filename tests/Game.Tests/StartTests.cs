/*
 * Checks the opening screens. Enter at the start prompt leads to the language warning and makes
 * player one the controlling player. The warning's answer is passed to CompleteSwearWarning as a
 * finished task: no button keeps the warning up, button 0 opens the menu, and button 1 asks the
 * game to exit.
 */
using System.Reflection;
using System.Threading.Tasks;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAtThePromptLeadsToTheContentWarning()
        {
            using (var driver = new GameDriver())
            {
                Assert.Equal(GameState.State.StartPrompt, driver.State.currentState);
                driver.Press(Keys.Enter);
                Assert.Equal(GameState.State.LanguageWarning, driver.State.currentState);
                // Pressing the key records PlayerIndex.One as the controlling player.
                Assert.Equal(PlayerIndex.One, driver.Get<PlayerIndex>("controllingPlayer"));
            }
        }

        [Fact]
        public void ContentWarningYesLeadsToTheMenuAndNoExits()
        {
            using (var driver = new GameDriver())
            {
                // The answer as the guide hands it over: a finished task holding the clicked button.
                driver.State.currentState = GameState.State.LanguageWarning;
                // A null result means no button was pressed, so the state stays on the warning and
                // no exit is asked for.
                driver.Call("CompleteSwearWarning", Task.FromResult<int?>(null));
                Assert.Equal(GameState.State.LanguageWarning, driver.State.currentState);
                Assert.False(ShouldExit(driver));

                // Button 0, yes, moves to the menu.
                driver.Call("CompleteSwearWarning", Task.FromResult<int?>(0));
                Assert.Equal(GameState.State.Menu, driver.State.currentState);
                Assert.False(ShouldExit(driver));

                driver.Call("CompleteSwearWarning", Task.FromResult<int?>(1));
                // Button 1, no, only raises the exit flag, so the flag is what the test checks.
                Assert.True(ShouldExit(driver));
            }
        }

        // Game.Exit() only raises MonoGame's flag; the run loop would close the game at the end of the tick.
        static bool ShouldExit(GameDriver driver)
        {
            // The flag is private to MonoGame's Game class, so it is read by reflection through
            // its field name.
            return (bool)typeof(Microsoft.Xna.Framework.Game)
                .GetField("_shouldExit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(driver.Game);
        }
    }
}
