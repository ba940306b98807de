using System.Linq;
using GetRichOrDoTA;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace Game.Tests
{
    public class ContentTests
    {
        [Fact]
        public void EveryCutSceneAndRoomFindsItsContent()
        {
            using (var driver = new GameDriver())
            {
                SoundBank sounds = driver.Get<SoundBank>("soundBank");
                foreach (CutScene scene in driver.Get<CutScene[]>("allCutScenes").Where(s => s != null))
                {
                    // As a dialogue choice starts a scene; its pictures are loaded here.
                    scene.loadAction.Invoke();
                    foreach (var cue in scene.allSceneObjects.Concat(scene.currentlyDisplayedObjects))
                        if (cue.type == "Sound" || cue.type == "Music")
                            sounds.GetCue(cue.name).Dispose();
                }

                foreach (Room room in driver.Get<Room[]>("allRooms").Where(r => r != null))
                {
                    driver.State.currentRoomNumber = room.ID;
                    driver.Call("LoadCurrentRoomTextures");
                }
            }
        }
    }
}
