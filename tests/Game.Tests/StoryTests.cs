using System;
using System.Linq;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The story from the fast food sale on: the trial's end at the mugger, and the full game
    /// through to GAME OVER. Both are played with the pad through the game's own handlers.
    /// </summary>
    public class StoryTests
    {
        [Fact]
        public void TrialEndsAtTheMuggerWithDemoOver()
        {
            using (var driver = new GameDriver())
            {
                SellFastFoodAndWalkToTheMugger(driver);

                ClickAt(driver, 640, 360);
                Assert.Same(driver.Get<DialogueOptions>("muggerChat1"), driver.State.currentDialogueOptions);
                driver.RunUntil(() => driver.State.currentState == GameState.State.DemoOver, 5000);
                Assert.Equal(Room(driver, "MuggerRoom"), driver.State.currentRoomNumber);
                Assert.Equal(10, driver.State.money);
            }
        }

        [Fact]
        public void FullGamePlaysFromTheMuggingToGameOver()
        {
            Guide.SimulateTrialMode = false;
            try
            {
                using (var driver = new GameDriver())
                {
                    GameState game = driver.State;
                    SellFastFoodAndWalkToTheMugger(driver);

                    // The mugging: the money is gone, the $100 lies in the street and the hobo is there.
                    ClickAt(driver, 640, 360);
                    RunScene(driver);
                    Assert.Equal(0, game.money);
                    Assert.Equal(Room(driver, "meanStreets2"), game.currentRoomNumber);
                    Assert.Equal(Room(driver, "meanStreets2"), driver.Get<Room>("meanStreets").rightRoom);
                    Assert.Contains(driver.Get<Character>("hobo"), driver.Get<Room>("meanStreets2").characters);
                    ClickAt(driver, 470, 600);
                    Assert.Equal(100, game.money);

                    // The hobo's pants: Tony now sells.
                    ClickAt(driver, 880, 550);
                    RunScene(driver);
                    Assert.Equal(GameState.Mission.GotPants, game.currentMission);

                    // Tony's weed for $100.
                    ClickAt(driver, 600, 400);
                    Assert.Equal(Room(driver, "backAlley"), game.currentRoomNumber);
                    ClickAt(driver, 800, 300);
                    RunScene(driver);
                    Assert.Equal(0, game.money);
                    Assert.Equal(Room(driver, "meanStreets2"), game.currentRoomNumber);
                    Assert.Contains(game.currentInventory, i => i.textureName == "weed");
                    Assert.Contains(driver.Get<DialogueOptions>("geekChat1").options, d => d.displayText == "Weed");
                    Assert.Contains(driver.Get<DialogueOptions>("bmanChat1").options, d => d.displayText == "Weed");
                    Assert.Equal(driver.Get<DialogueOptions>("bakerChat3").ID, driver.Get<DialogueHS>("bakerHS1").dialogueOptions);

                    // The business man's first visit: "Weed" in his menu, $900.
                    ClickAt(driver, 600, 400);
                    ToTheBusinessMan(driver);
                    Choose(driver, "Weed");
                    RunScene(driver);
                    Assert.Equal(900, game.money);
                    Assert.Equal(Room(driver, "backAlley"), game.currentRoomNumber);

                    // Second visit: B leaves his menu, then the weed is handed to him, $2700.
                    ToTheBusinessMan(driver);
                    driver.Press(Keys.B);
                    RunScene(driver);
                    Assert.Equal(Room(driver, "bmanRoom"), game.currentRoomNumber);
                    HoldItem(driver, "weed");
                    ClickAt(driver, 800, 300);
                    RunScene(driver);
                    Assert.Equal(3600, game.money);

                    // Third visit: "Weed" in his third menu, $6000; he is the first of the three sales.
                    ToTheBusinessMan(driver);
                    Choose(driver, "Weed");
                    RunScene(driver);
                    Assert.Equal(9600, game.money);
                    Assert.True(game.soldToBMan);
                    Assert.Equal(Room(driver, "outsideMcDonalds"), driver.Get<Room>("meanStreets").leftRoom);

                    // Ben Seib, left of the second street, leaves Adickle's notes in the bakery and at BIFO.
                    ClickAt(driver, 640, 650);
                    driver.HoldUntil(Keys.Left, () => driver.State.currentRoomNumber == Room(driver, "MuggerRoom"));
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    Assert.Equal(Room(driver, "meanStreets"), game.currentRoomNumber);

                    // The stare note, and the plain pie from the baker's second menu.
                    ClickAt(driver, 960, 380);
                    Assert.Equal(Room(driver, "bakery"), game.currentRoomNumber);
                    ClickAt(driver, 1050, 300);
                    Assert.Contains(game.currentInventory, i => i.textureName == "stare_note");
                    ClickAt(driver, 560, 300);
                    RunScene(driver);
                    Assert.Same(driver.Get<DialogueOptions>("bakerChat3"), game.currentDialogueOptions);
                    foreach (string option in new[] { "Weed", "Adickle", "Sales", "Pie" })
                    {
                        Choose(driver, option);
                        RunScene(driver);
                    }
                    Assert.Contains(game.currentInventory, i => i.textureName == "pie");
                    driver.Press(Keys.B);
                    RunScene(driver);

                    // Kov makes the spism pie from the plain pie and the weed.
                    ClickAt(driver, 640, 650);
                    driver.HoldUntil(Keys.Left, () => driver.State.currentRoomNumber == Room(driver, "outsideMcDonalds"));
                    ClickAt(driver, 800, 400);
                    Assert.Equal(Room(driver, "insideMcDonalds"), game.currentRoomNumber);
                    HoldItem(driver, "pie");
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    HoldItem(driver, "weed");
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    Assert.Contains(game.currentInventory, i => i.textureName == "weedPie");

                    // The spism pie sold to the baker, $4000.
                    ClickAt(driver, 640, 650);
                    driver.HoldUntil(Keys.Right, () => driver.State.currentRoomNumber == Room(driver, "meanStreets"));
                    ClickAt(driver, 960, 380);
                    HoldItem(driver, "weedPie");
                    ClickAt(driver, 560, 300);
                    RunScene(driver);
                    Assert.Equal(13600, game.money);
                    Assert.True(game.soldToBaker);
                    Assert.DoesNotContain(game.currentInventory, i => i.textureName == "weedPie");

                    // The geek takes the stare note: $2000 and his LAN cafe for sale. All three
                    // are sold, so the left of Mean Streets leads to the police woman.
                    ClickAt(driver, 640, 650);
                    ClickAt(driver, 200, 380);
                    Assert.Equal(Room(driver, "LanCafe"), game.currentRoomNumber);
                    HoldItem(driver, "stare_note");
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    Assert.Equal(15600, game.money);
                    Assert.True(game.soldToGeek);
                    Assert.Equal(Room(driver, "meanStreets"), game.currentRoomNumber);
                    Assert.DoesNotContain(driver.Get<RoomChangeHS>("LanCafeHS"), driver.Get<Room>("meanStreets").hotSpots);
                    Assert.Contains(driver.Get<Room>("meanStreets").gameobjects, o => o.textureName == "forSale");
                    Assert.Equal(Room(driver, "MuggerRoom"), driver.Get<Room>("meanStreets").leftRoom);

                    // The police woman, the night club and the bedroom, then the credits.
                    driver.HoldUntil(Keys.Left, () => driver.State.currentRoomNumber == Room(driver, "MuggerRoom"));
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    Choose(driver, "DoDA");
                    RunScene(driver);
                    Assert.Equal("Night Club", driver.Get<Room>("MuggerRoom").name);
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    foreach (string option in new[] { "Adickle", "Crime", "DoDA" })
                    {
                        Choose(driver, option);
                        RunScene(driver);
                    }
                    Assert.Equal("Bedroom", driver.Get<Room>("MuggerRoom").name);
                    HoldItem(driver, "weed");
                    ClickAt(driver, 600, 300);
                    RunScene(driver);
                    Assert.Equal(GameState.State.GameOver, game.currentState);
                }
            }
            finally
            {
                Guide.SimulateTrialMode = true;
            }
        }

        /// <summary>
        /// From the main menu: the opening scene, the fast food sold to the baker for $10, and a
        /// walk right out of Mean Streets into the mugger's room.
        /// </summary>
        static void SellFastFoodAndWalkToTheMugger(GameDriver driver)
        {
            driver.ToNormalPlay();
            // Buying the fast food at BIFO is the story before this one; it is put in the
            // inventory as LoadKov_Buy puts it there.
            driver.State.currentInventory.Add(new Item("mcdonalds", "mcdonalds", true, "Fast food"));

            ClickAt(driver, 960, 380);
            Assert.Equal(Room(driver, "bakery"), driver.State.currentRoomNumber);
            HoldItem(driver, "mcdonalds");
            ClickAt(driver, 560, 300);
            Assert.Equal(Room(driver, "MuggerRoom"), driver.Get<Room>("meanStreets").rightRoom);
            RunScene(driver);
            Choose(driver, "$10");
            RunScene(driver);
            Assert.Equal(10, driver.State.money);
            Assert.DoesNotContain(driver.State.currentInventory, i => i.textureName == "mcdonalds");

            ClickAt(driver, 640, 650);
            driver.HoldUntil(Keys.Right, () => driver.State.currentRoomNumber == Room(driver, "MuggerRoom"));
        }

        /// <summary>From the back alley to the intercom, which calls the business man down.</summary>
        static void ToTheBusinessMan(GameDriver driver)
        {
            ClickAt(driver, 450, 300);
            Assert.Equal(Room(driver, "interComRoom"), driver.State.currentRoomNumber);
            ClickAt(driver, 870, 270);
            RunScene(driver);
            Assert.Equal(Room(driver, "bmanRoom"), driver.State.currentRoomNumber);
        }

        static int Room(GameDriver driver, string field)
        {
            return driver.Get<Room>(field).ID;
        }

        /// <summary>Puts the cursor on the spot, where the right stick would steer it, and presses A.</summary>
        static void ClickAt(GameDriver driver, int x, int y)
        {
            Assert.Equal(GameState.State.NormalGamePlay, driver.State.currentState);
            driver.Get<Cursor>("cursor").position = new Vector2(x, y);
            driver.Press(Keys.Space);
        }

        /// <summary>Runs the cutscene that is playing until it hands back control.</summary>
        static void RunScene(GameDriver driver)
        {
            Assert.Equal(GameState.State.CutScene, driver.State.currentState);
            driver.RunUntil(() => driver.State.currentState != GameState.State.CutScene, 120000, 100);
        }

        /// <summary>Moves down the dialogue menu with the D-pad to the option and presses A on it.</summary>
        static void Choose(GameDriver driver, string option)
        {
            Assert.Equal(GameState.State.Dialogue, driver.State.currentState);
            // A menu opens with the pointer on its first option.
            Assert.True(driver.State.currentDialogueOptions.options[0].highlighted, "pointer not on the first option");
            Func<bool> onIt = () => driver.State.currentDialogueOptions.options.Any(d => d.highlighted && d.displayText == option);
            for (int i = 0; i < 8 && !onIt(); i++)
                driver.Press(Keys.S);
            Assert.True(onIt(), "no option " + option);
            driver.Press(Keys.Space);
        }

        /// <summary>Steps through the inventory with the D-pad until the item is held.</summary>
        static void HoldItem(GameDriver driver, string item)
        {
            Cursor cursor = driver.Get<Cursor>("cursor");
            for (int i = 0; i < 8 && !(cursor.selectedInventoryItem && cursor.inventoryTextureName == item); i++)
                driver.Press(Keys.D);
            Assert.True(cursor.selectedInventoryItem && cursor.inventoryTextureName == item, "not holding " + item);
        }
    }
}
