/*
 * An inventory item built on GameObject. It holds a texture name, a cursor texture name, display
 * text, an active flag and an invPos cell for its place in the inventory grid. Each non-default
 * constructor sets type to "item" and order to 1, and gives invPos a new AngVector2 at 0,0.
 * Equality compares textureName alone.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GetRichOrDoTA
{
    public class Item : GameObject
    {
        public bool active;
        string cursorTextureName;
        public string displayText;

        /// <summary>
        /// This is a separate object from position, so placing the item in the inventory grid does
        /// not move it in the room.
        /// </summary>
        public AngVector2 invPos;

        public Item(string textureName, string cursorTextureName, bool active, string displayText)
        {
            this.invPos = new AngVector2();
            this.position = new AngVector2();

            this.textureName = textureName;
            this.cursorTextureName = cursorTextureName;
            this.active = active;
            this.type = "item";
            this.displayText = displayText;

            this.order = 1;
        }
        /// <summary>
        /// Copies the given Vector2 into a new AngVector2, so the item owns its own position
        /// object.
        /// </summary>
        public Item(string textureName, string cursorTextureName, Vector2 position, bool active, string displayText)
        {
            this.invPos = new AngVector2();

            this.textureName = textureName;
            this.cursorTextureName = cursorTextureName;
            this.position = new AngVector2(position.X, position.Y);
            this.active = active;
            this.type = "item";
            this.displayText = displayText;

            this.order = 1;
        }
        /// <summary>
        /// The copy is assigned position by reference, so the copy and the original share one
        /// AngVector2, and moving one moves both. invPos is not copied and starts at 0,0.
        /// </summary>
        public Item(Item item)
        {
            this.invPos = new AngVector2();
            
            this.textureName = item.textureName;
            this.cursorTextureName = item.cursorTextureName;
            this.position = item.position;
            this.active = item.active;
            this.type = "item";
            this.displayText = item.displayText;

            this.order = 1;
        }
        /// <summary>
        /// Leaves invPos null.
        /// </summary>
        public Item() { }
        /// <summary>
        /// Items match when their texture names match, whatever their position, active flag or
        /// text.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            Item other = (Item)obj;
            return textureName == other.textureName;
        }
    }
}
