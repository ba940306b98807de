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
                Assert.Equal(PlayerIndex.One, driver.Get<PlayerIndex>("controllingPlayer"));
            }
        }
    }
}
