/*
 * Drives the whole game through a GameDriver, which presses and holds keys, runs frames and reads
 * game fields by name, to check normal play from end to end. The tests cover walking inside the
 * zone, changing rooms by door and by margin, looking at and picking up things, and a dialogue
 * with the baker. Each test creates its own driver, calls ToNormalPlay first and then asserts on
 * the shared GameState after each input. Two helpers find Wilson in the character array and list
 * the texts a dialogue menu shows.
 */
using System;
using System.Linq;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class PlayTests
    {
        [Fact]
        public void WilsonWalksInsideTheZoneAndChangesRoomsByMarginAndDoor()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                Room meanStreets = driver.Get<Room>("meanStreets");
                Character wilson = Ego(driver);
                // The starting position is saved before any input, so the walk can be measured
                // against it.
                Vector2 start = wilson.position.pos;

                // A full left tilt walks him left along the street.
                driver.Hold(Keys.Left);
                driver.Frames(10);
                driver.Release(Keys.Left);
                driver.Frames(2);
                Assert.True(wilson.position.X < start.X - 50);
                // A pure left tilt changes only X, so Y must be exactly where it started.
                Assert.Equal(start.Y, wilson.position.Y);
                Assert.Equal(meanStreets.ID, driver.State.currentRoomNumber);

                // Walking up stops with his feet on the top edge of the walking zone (y 520).
                driver.Hold(Keys.Up);
                driver.Frames(40);
                driver.Release(Keys.Up);
                driver.Frames(2);
                // The position is the sprite's top-left corner and the feet are 350 below it, so Y
                // + 350 == 520 means the feet rest on the zone's top edge.
                Assert.Equal(520, wilson.position.Y + 350);

                // The bakery door, then the exit strip at the bottom of the bakery.
                driver.MoveCursorTo(985, 380);
                driver.Press(Keys.Space);
                Assert.Equal(driver.Get<Room>("bakery").ID, driver.State.currentRoomNumber);
                // Wilson is hidden while inside the bakery and shown again once back on the
                // street.
                Assert.False(wilson.visible);
                driver.MoveCursorTo(640, 650);
                driver.Press(Keys.Space);
                Assert.Equal(meanStreets.ID, driver.State.currentRoomNumber);
                Assert.True(wilson.visible);

                // Past the right margin is the room to the right.
                driver.Hold(Keys.Right);
                // The walk goes on until the room number changes, with 5000 as the limit passed to
                // RunUntil.
                driver.RunUntil(() => driver.State.currentRoomNumber != meanStreets.ID, 5000);
                driver.Release(Keys.Right);
                // rightRoom is an index into allRooms, so the room is looked up there and its ID
                // is compared with currentRoomNumber.
                Room next = driver.Get<Room[]>("allRooms")[meanStreets.rightRoom];
                Assert.Equal(next.ID, driver.State.currentRoomNumber);
                Assert.Contains(wilson, next.characters);
                // Arriving from the left, he is placed on the new room's left margin.
                Assert.Equal(next.leftXMargin, (int)wilson.position.X);
            }
        }

        [Fact]
        public void TheF40ShowsItsTextAndTheHundredDollarsPayOnce()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                // The list is fetched once and kept, so the asserts below rely on the game filling
                // and clearing this same list rather than replacing it.
                var textbox = driver.Get<System.Collections.Generic.List<string>>("textboxText");

                driver.MoveCursorTo(300, 600);
                // Over the car, the cursor shows the look texture before the click.
                Assert.Equal("look", driver.Get<Cursor>("cursor").cursorTexture);
                driver.Press(Keys.Space);
                Assert.Equal(new[] { "That's an F40, it reminds you of money." }, textbox);
                driver.MoveCursorTo(400, 450);
                driver.Press(Keys.Space);
                // A click on a spot with nothing to say empties the text box.
                Assert.Empty(textbox);

                // The $100 lies in the alley street once the mugger has taken everything: the
                // baker's sale opens the way right to him, and only the full game gets past him.
                Room muggerRoom = driver.Get<Room>("MuggerRoom");
                // Pointing rightRoom straight at the mugger's room skips the baker's sale that
                // would otherwise open the way there.
                driver.Get<Room>("meanStreets").rightRoom = muggerRoom.ID;
                // SimulateTrialMode is static, so it is set back to true in finally; otherwise
                // later tests would run as the full game.
                Guide.SimulateTrialMode = false;
                try
                {
                    driver.Hold(Keys.Right);
                    driver.RunUntil(() => driver.State.currentRoomNumber == muggerRoom.ID, 10000);
                    driver.Release(Keys.Right);
                    driver.Press(Keys.Space);
                    Assert.Equal(GameState.State.CutScene, driver.State.currentState);
                    // Each press of Space moves the cutscene on until it hands control back.
                    while (driver.State.currentState == GameState.State.CutScene)
                        driver.Press(Keys.Space);
                }
                finally
                {
                    Guide.SimulateTrialMode = true;
                }
                Assert.Equal(GameState.State.NormalGamePlay, driver.State.currentState);
                Assert.Equal(driver.Get<Room>("meanStreets2").ID, driver.State.currentRoomNumber);
                Assert.Equal(0, driver.State.money);

                driver.MoveCursorTo(470, 600);
                driver.Press(Keys.Space);
                Assert.Equal(100, driver.State.money);
                // A second click on the same spot pays nothing, so the $100 can be picked up only
                // once.
                driver.Press(Keys.Space);
                Assert.Equal(100, driver.State.money);
            }
        }

        [Fact]
        public void TheBakerGreetsTalksAndLetsGoOnB()
        {
            using (var driver = new GameDriver())
            {
                driver.ToNormalPlay();
                driver.MoveCursorTo(985, 380);
                driver.Press(Keys.Space);
                driver.MoveCursorTo(560, 300);
                // The talk cursor over the baker shows that this spot starts a conversation.
                Assert.Equal("talk", driver.Get<Cursor>("cursor").cursorTexture);
                driver.Press(Keys.Space);
                Assert.Equal(GameState.State.CutScene, driver.State.currentState);
                Assert.Same(driver.Get<CutScene>("baker_hello"), driver.State.currentCutScene);

                driver.RunUntil(() => driver.State.currentState == GameState.State.Dialogue, 5000, 50);
                DialogueOptions chat = driver.State.currentDialogueOptions;
                Assert.Same(driver.Get<DialogueOptions>("bakerChat1"), chat);
                Assert.Equal(new[] { "Lunch", "Exit" }, Shown(chat));
                // A menu opens with its first option highlighted.
                Assert.True(chat.options[0].highlighted);

                // The highlighted first option plays its scene, then the menu is back with the
                // next option shown under it.
                driver.Press(Keys.Space);
                Assert.Same(driver.Get<CutScene>("baker_lunch"), driver.State.currentCutScene);
                driver.RunUntil(() => driver.State.currentState == GameState.State.Dialogue, 10000, 50);
                // Choosing Lunch once makes Bakery visible, and it is listed between Lunch and
                // Exit.
                Assert.Equal(new[] { "Lunch", "Bakery", "Exit" }, Shown(chat));
                // clickCount records how often an option was chosen.
                Assert.Equal(1, chat.options[0].clickCount);
                driver.Press(Keys.Down);
                Assert.True(chat.options[1].highlighted);
                Assert.False(chat.options[0].highlighted);

                // B takes Exit whatever is highlighted, and play goes on in the bakery.
                driver.Press(Keys.B);
                Assert.Same(driver.Get<CutScene>("baker_exit"), driver.State.currentCutScene);
                driver.RunUntil(() => driver.State.currentState != GameState.State.CutScene, 5000, 50);
                Assert.Equal(GameState.State.NormalGamePlay, driver.State.currentState);
                Assert.Equal(driver.Get<Room>("bakery").ID, driver.State.currentRoomNumber);
                // Bakery was highlighted but never chosen, which shows that B went to Exit and not
                // to the highlighted option.
                Assert.Equal(0, chat.options[1].clickCount);
            }
        }

        static Character Ego(GameDriver driver)
        {
            // Wilson is looked up through the ego field's characterNum in allCharacters, so the
            // asserts act on the instance the game's character array holds.
            return driver.Get<Character[]>("allCharacters")[driver.Get<Character>("ego").characterNum];
        }

        static string[] Shown(DialogueOptions chat)
        {
            // Options keep their menu order, and hidden ones are left out.
            return chat.options.Where(d => d.visible).Select(d => d.displayText).ToArray();
        }
    }
}
