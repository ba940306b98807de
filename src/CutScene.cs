/*
 * Describes a cut scene as two lists of Cue objects, one for every cue in the scene and one for
 * those on screen now. It also records where play goes back to afterwards, as a Room or a
 * GameState.State. Every constructor starts both lists empty. The other overloads also set a load
 * delegate, the rejoin state, an explicit ID or the rejoin room.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;

namespace GetRichOrDoTA
{
    public class CutScene
    {
        public int ID;
        public delegate void LoadAction();
        /// <summary>
        /// A delegate cannot go through content serialization, so loadAction is skipped.
        /// </summary>
        [ContentSerializerIgnore]
        public LoadAction loadAction;

        /// <summary>
        /// Each constructor creates these lists, so they are never null on a new scene.
        /// </summary>
        public List<Cue> allSceneObjects;
        public List<Cue> currentlyDisplayedObjects;

        public Room rejoinRoom;
        /// <summary>
        /// Constructors that do not set this leave it at StartPrompt, the first value of the enum.
        /// </summary>
        public GameState.State rejoinState;

        public bool hasMusic = false;

        public CutScene()
        {
            this.allSceneObjects = new List<Cue>();
            this.currentlyDisplayedObjects = new List<Cue>();
            // ID is an instance field starting at 0, so this makes it 1 on each scene built this
            // way.
            ID++;
        }
        public CutScene(LoadAction loadAction)
        {
            this.allSceneObjects = new List<Cue>();
            this.currentlyDisplayedObjects = new List<Cue>();
            this.loadAction = loadAction;
        }
        public CutScene(LoadAction loadAction, GameState.State rejoinState)
        {
            this.allSceneObjects = new List<Cue>();
            this.currentlyDisplayedObjects = new List<Cue>();
            this.loadAction = loadAction;
            this.rejoinState = rejoinState;
        }
        public CutScene(LoadAction loadAction, GameState.State rejoinState, int ID)
        {
            this.allSceneObjects = new List<Cue>();
            this.currentlyDisplayedObjects = new List<Cue>();
            this.loadAction = loadAction;
            this.rejoinState = rejoinState;
            this.ID = ID;
        }
        /// <summary>
        /// This overload leaves loadAction null and rejoinState at its default.
        /// </summary>
        public CutScene(Room rejoinRoom)
        {
            this.allSceneObjects = new List<Cue>();
            this.currentlyDisplayedObjects = new List<Cue>();
            this.rejoinRoom = rejoinRoom;
        }
    }
}
