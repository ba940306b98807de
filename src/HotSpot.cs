using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace GetRichOrDoTA
{
    /// <summary>
    /// A spot on the screen where the user can interact in some way
    /// </summary>
    //Available hotspot types
    [XmlInclude(typeof(RoomChangeHS))]
    [XmlInclude(typeof(ItemHS))]
    [XmlInclude(typeof(DialogueHS))]
    [XmlInclude(typeof(DisplayTextHS))]
    [XmlInclude(typeof(CustomHS))]
    public class HotSpot
    {
        /// <summary>
        /// Hit area in screen pixels; which spot is under the cursor is decided by this rectangle.
        /// </summary>
        public Rectangle region;
        public bool active;
        public string type;
        public string name;
        public String cursorTextureName;

        /// <summary>
        /// Base spots get type "abstract"; subclasses set their own type string instead of calling
        /// this constructor.
        /// </summary>
        public HotSpot(Rectangle region, bool active, String name)
        {
            this.region = region;
            this.active = active;
            this.type = "abstract";
            this.name = name;
        }

        /// <summary>
        /// Parameterless constructor is required by XmlSerializer to rebuild spots when loading;
        /// fields stay at defaults.
        /// </summary>
        public HotSpot()
        {
        }

        /// <summary>
        /// Two spots are equal only when they have the same runtime type and the same name, so
        /// names must be unique per spot type for list lookups and Remove to hit the right one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(this.GetType() == obj.GetType()))
                return false;

            // safe because of the GetType check
            HotSpot other = (HotSpot)obj;

            return this.name == other.name;
        }
    }

    public class RoomChangeHS : HotSpot
    {
        /// <summary>
        /// Number of the room entered when this spot is used.
        /// </summary>
        public int gotoRoom;
        public bool hasReturnLocation;
        /// <summary>
        /// Only read when hasReturnLocation is true; otherwise it stays at the zero vector.
        /// </summary>
        public Vector2 returnLocation;
        public RoomChangeHS()
        {
        }

        /// <summary>
        /// Uses the default "upArrow" cursor and no return location.
        /// </summary>
        public RoomChangeHS(Rectangle region, bool active, int gotoRoom, string name)
        {
            this.region = region;
            this.active = active;
            this.gotoRoom = gotoRoom;
            this.type = "roomChange";
            this.name = name;
            this.cursorTextureName = "upArrow";
        }

        #region "Constructor to add a returnLocation to the dude in the room we are going to"
        /// <summary>
        /// Same as the basic constructor but also places the character at returnLocation in the
        /// target room.
        /// </summary>
        public RoomChangeHS(Rectangle region, bool active, int gotoRoom, bool hasReturnLocation, Vector2 returnLocation, string name)
        {
            this.region = region;
            this.active = active;
            this.gotoRoom = gotoRoom;
            this.type = "roomChange";
            this.hasReturnLocation = hasReturnLocation;
            this.returnLocation = returnLocation;
            this.name = name;
            this.cursorTextureName = "upArrow";
        }
        #endregion

        #region "Constructors to add custom cursor textures" 

        ///<summary>
        /// This constructor should also be used in order to change room without using the arrow cursors.
        ///</summary>
        /// ///<param name ="cursorTextureName">
        /// Pass 'hi', 'grab', 'onMouth', 'lookingAt', 'msgBoard', 'upArrow', 'myhand', 'noAction' or 'clip' for a cursor with a texture
        /// relative to the corresponding established action or pass a name of a texture relative to an own defined sprite.
        ///</param>

        public RoomChangeHS(Rectangle region, bool active, int gotoRoom, string name, String cursorTextureName)
        {
            this.region = region;
            this.active = active;
            this.gotoRoom = gotoRoom;
            this.type = "roomChange";
            this.name = name;
            this.cursorTextureName = cursorTextureName;
        }

        ///<summary>
        /// This constructor should also be used in order to change room without using the arrow cursors.
        ///</summary>
        /// ///<param name ="cursorTextureName">
        /// Pass 'hi', 'grab', 'onMouth', 'lookingAt', 'msgBoard', 'upArrow', 'myhand', 'noAction' or 'clip' for a cursor with a texture
        /// relative to the corresponding established action or pass a name of a texture relative to an own defined sprite.
        ///</param>

        public RoomChangeHS(Rectangle region, bool active, int gotoRoom, bool hasReturnLocation, Vector2 returnLocation, string name, String cursorTextureName)
        {
            this.region = region;
            this.active = active;
            this.gotoRoom = gotoRoom;
            this.type = "roomChange";
            this.hasReturnLocation = hasReturnLocation;
            this.returnLocation = returnLocation;
            this.name = name;
            this.cursorTextureName = cursorTextureName;
        }

        #endregion
    }
}
