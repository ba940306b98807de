using GetRichOrDoTA;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class MenuTests
    {
        [Fact]
        public void MainMenuMovesOpensControlsAndStartsTheOpeningScene()
        {
            using (var driver = new GameDriver())
            {
                driver.ToMenu();
                Assert.Equal(0, driver.Get<int>("menuPointingTo"));
                // The selector starts beside the first entry at y 187.
                Assert.Equal(187f, driver.Get<float>("ySelPos"));

                driver.Press(Keys.Down);
                Assert.Equal(1, driver.Get<int>("menuPointingTo"));
                // One step down moves the selector 87 pixels, from 187 to 274.
                Assert.Equal(274f, driver.Get<float>("ySelPos"));

                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.Controls, driver.State.currentState);
                // B leaves the controls screen for the main menu.
                driver.Press(Keys.B);
                Assert.Equal(GameState.State.Menu, driver.State.currentState);

                // Leaving for the controls screen put the pointer back on New Game.
                Assert.Equal(0, driver.Get<int>("menuPointingTo"));
                // With the pointer back on entry 0, Space starts a new game.
                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.CutScene, driver.State.currentState);
                // Same checks that it is the very scene object held in openingScene, not merely an
                // equal one.
                Assert.Same(driver.Get<CutScene>("openingScene"), driver.State.currentCutScene);
            }
        }

        [Fact]
        public void StartInPlayOpensTheInGameMenuThatResumesAndOpensControls()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();

                driver.Press(Keys.Enter);
                Assert.Equal(GameState.State.InGameMenu, driver.State.currentState);
                // The first in-game menu entry resumes play.
                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.NormalGamePlay, driver.State.currentState);

                driver.Press(Keys.Enter);
                Assert.Equal(GameState.State.InGameMenu, driver.State.currentState);
                driver.Press(Keys.Down);
                Assert.Equal(1, driver.Get<int>("menuPointingTo"));
                // Entry 1 of the in-game menu opens the same controls screen as the main menu.
                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.Controls, driver.State.currentState);
            }
        }
    }
}
