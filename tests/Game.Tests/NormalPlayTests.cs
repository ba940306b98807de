using System.Collections.Generic;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class NormalPlayTests
    {
        [Fact]
        public void InventoryOpensMovesHoldsAndCloses()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                GameState state = driver.State;
                // Items the story gives earlier, added as the game's own loaders add them: the
                // order as LoadBaker_Order, the fast food as LoadKov_Buy, the weed as
                // LoadTones_BuyDrugs; and the $10 LoadAdi_BallerLesson pays.
                state.currentInventory.Add(driver.Get<Item>("bakerOrder"));
                state.currentInventory.Add(new Item("mcdonalds", "mcdonalds", true, "Fast food"));
                state.currentInventory.Add(new Item("weed", "weed", true, "Spism"));
                state.money += 10;

                // Y opens it: the items laid out in a row, the red selection on the first.
                driver.Press(Keys.Y);
                Assert.Equal(GameState.State.Inventory, state.currentState);
                Assert.Equal(new Vector2(250, 200), state.currentInventory[1].invPos.pos);
                Assert.Equal(new Rectangle(150, 200, 100, 100), state.selectRect);
                Assert.Equal(0, state.inventoryItemPointedTo);

                // The D-pad moves the selection, stopping at the last item, and the cursor with it.
                driver.Press(Keys.D);
                driver.Press(Keys.D);
                driver.Press(Keys.D);
                Assert.Equal(2, state.inventoryItemPointedTo);
                Assert.Equal(new Rectangle(350, 200, 100, 100), state.selectRect);
                driver.Press(Keys.A);
                Assert.Equal(1, state.inventoryItemPointedTo);
                Assert.Equal(new Rectangle(250, 200, 100, 100), state.selectRect);
                Assert.Equal(new Vector2(250, 200), Cursor<Vector2>(driver, "position"));

                // A holds the pointed item and goes back to play.
                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.NormalGamePlay, state.currentState);
                Assert.True(Cursor<bool>(driver, "selectedInventoryItem"));
                Assert.Equal("mcdonalds", Cursor<string>(driver, "inventoryTextureName"));

                // In play the D-pad cycles the held item: Right or Up the next, Left or Down the
                // previous, wrapping at either end.
                driver.Press(Keys.D);
                Assert.Equal("weed", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.D);
                Assert.Equal("bakerOrder", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.A);
                Assert.Equal("weed", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.W);
                Assert.Equal("bakerOrder", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.S);
                Assert.Equal("weed", Cursor<string>(driver, "inventoryTextureName"));
                Assert.True(Cursor<bool>(driver, "selectedInventoryItem"));

                // B or Y closes it.
                driver.Press(Keys.Y);
                Assert.Equal(GameState.State.Inventory, state.currentState);
                driver.Press(Keys.B);
                Assert.Equal(GameState.State.NormalGamePlay, state.currentState);
                driver.Press(Keys.Y);
                driver.Press(Keys.Y);
                Assert.Equal(GameState.State.NormalGamePlay, state.currentState);
            }
        }

        [Fact]
        public void HeldOrderBuysFromKovAndHeldFastFoodOpensTheBakersPrices()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                GameState state = driver.State;
                // The baker's order as LoadBaker_Order hands it over, and the $10 that
                // LoadAdi_BallerLesson pays.
                state.currentInventory.Add(driver.Get<Item>("bakerOrder"));
                state.money += 10;

                // Left to the fast food place, in at its door, the order held on Kov.
                driver.HoldUntil(Keys.Left, () => driver.State.currentRoomName == "Ouside BIFO");
                driver.MoveCursorTo(760, 350);
                driver.Press(Keys.Space);
                Assert.Equal("Inside BIFO", state.currentRoomName);
                driver.Press(Keys.D);
                Assert.Equal("bakerOrder", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.Space);

                Assert.Equal(GameState.State.CutScene, state.currentState);
                Assert.Same(driver.Get<CutScene>("kov_buy"), state.currentCutScene);
                Assert.Equal(0, state.money);
                Assert.Contains(state.currentInventory, i => i.textureName == "mcdonalds");
                Assert.Contains(driver.Get<DialogueOptions>("bakerChat1").options, d => d.displayText == "Sell");
                Assert.False(Cursor<bool>(driver, "selectedInventoryItem"));
                driver.RunUntil(() => driver.State.currentState == GameState.State.Dialogue, 30000, 100);
                Assert.Same(driver.Get<DialogueOptions>("kovChat1"), state.currentDialogueOptions);

                // B says goodbye; out, right to Mean Streets, in at the bakery, fast food on the baker.
                driver.Press(Keys.B);
                driver.RunUntil(() => driver.State.currentState == GameState.State.NormalGamePlay, 10000, 100);
                driver.MoveCursorTo(760, 650);
                driver.Press(Keys.Space);
                driver.HoldUntil(Keys.Right, () => driver.State.currentRoomName == "Mean Streets");
                driver.MoveCursorTo(960, 300);
                driver.Press(Keys.Space);
                Assert.Equal("Bakery", state.currentRoomName);
                driver.MoveCursorTo(560, 300);
                driver.Press(Keys.D);
                Assert.Equal("mcdonalds", Cursor<string>(driver, "inventoryTextureName"));
                driver.Press(Keys.Space);

                Assert.Same(driver.Get<CutScene>("baker_sell_hello"), state.currentCutScene);
                driver.RunUntil(() => driver.State.currentState == GameState.State.Dialogue, 15000, 100);
                Assert.Same(driver.Get<DialogueOptions>("bakerChat2"), state.currentDialogueOptions);
                Assert.Equal("$5", state.currentDialogueOptions.options[0].displayText);
            }
        }

        [Fact]
        public void StandingStillPlaysTheTipAndShowsItsText()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                List<string> textbox = driver.Get<List<string>>("textboxText");

                // 4 s standing still: too early for the first tip (5 s).
                driver.Frames(1, 4000);
                Assert.Empty(textbox);

                // Past its 5 s: its cue plays and its text shows.
                driver.Frames(1, 1500);
                Assert.Equal(new[] { "Use left thumbstick to move" }, textbox);
                var cue = driver.Get<Microsoft.Xna.Framework.Audio.Cue>("cue");
                Assert.Equal("User_Not_Move_Narr", cue.Name);
                Assert.True(cue.IsPlaying);
                Assert.Equal(1, driver.State.tutorial.tips[0].playCount);

                // When the cue has played out (a 2 s wave, in real time), the text goes.
                System.Threading.Thread.Sleep(3000);
                Assert.False(cue.IsPlaying);
                driver.Frames(1);
                Assert.Empty(textbox);
            }
        }

        /// <summary>A field of the game's cursor (its class is internal to the game).</summary>
        static T Cursor<T>(GameDriver driver, string name)
        {
            object cursor = driver.Get<object>("cursor");
            return (T)cursor.GetType().GetField(name).GetValue(cursor);
        }
    }
}
