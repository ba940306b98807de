using System.Linq;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    public class CutSceneTests
    {
        [Fact]
        public void OpeningSceneTimesItsSubtitlesSkipsOnAAndRejoinsMeanStreets()
        {
            using (var driver = new GameDriver())
            {
                driver.ToMenu();
                driver.Press(Keys.Space);
                CutScene scene = driver.State.currentCutScene;

                // Shown from 2500 to 5700 ms of scene time only.
                const string line = "He is a major pro and already has three kills.";
                while (driver.Get<ulong>("timer") < 6000)
                {
                    driver.Frames(1, 50);
                    ulong t = driver.Get<ulong>("timer");
                    Assert.True(Shows(scene, line) == (t >= 2500 && t < 5700), "at " + t + " ms");
                }

                // A jumps to the next voice line, the door at 8500 ms, with its subtitle.
                driver.Press(Keys.Space);
                Assert.InRange(driver.Get<ulong>("timer"), 8500UL, 8600UL);
                Assert.True(Shows(scene, "His DoDA hating Dad comes home from work early"));

                // The end cue at 40000 ms hands play back in Mean Streets.
                ulong last = 0;
                driver.RunUntil(() =>
                {
                    if (driver.State.currentState != GameState.State.CutScene)
                        return true;
                    last = driver.Get<ulong>("timer");
                    // Cues that expire together all leave in the same frame.
                    Assert.DoesNotContain(scene.currentlyDisplayedObjects, c => c.removeAt <= last);
                    return false;
                }, 40000, 50);
                Assert.InRange(last, 39950UL, 39999UL);
                Assert.Equal(GameState.State.NormalGamePlay, driver.State.currentState);
                Room room = driver.Get<Room[]>("allRooms")[driver.State.currentRoomNumber];
                Assert.Equal("Mean Streets", room.name);
            }
        }

        [Fact]
        public void CueTimesGivenInSecondsKeepTheirFraction()
        {
            var graphic = new Graphic("g", 1.5f, 2.25f, null, Vector2.Zero, Color.White);
            Assert.Equal(1500UL, graphic.fireAt);
            Assert.Equal(2250UL, graphic.removeAt);
            graphic = new Graphic("g", 1.5f, 2.25f, null, new AngVector2(0, 0), Color.White);
            Assert.Equal(1500UL, graphic.fireAt);
            Assert.Equal(2250UL, graphic.removeAt);
            var text = new Text("t", 1.5f, 2.25f, "line", Vector2.Zero, Color.Black, "di");
            Assert.Equal(1500UL, text.fireAt);
            Assert.Equal(2250UL, text.removeAt);
        }

        static bool Shows(CutScene scene, string text)
        {
            return scene.currentlyDisplayedObjects.OfType<Text>().Any(t => t.displayText == text);
        }
    }
}
