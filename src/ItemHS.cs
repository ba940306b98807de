/*
 * A hotspot tied to an Item and an integer action id. The full constructor sets the type to "item"
 * and the cursor to "grab"; the empty constructor leaves every field at its default.
 */
using Microsoft.Xna.Framework;

namespace GetRichOrDoTA
{
    public class ItemHS : HotSpot
    {
        public int stuffToDoID;
        public Item reactionItem;

        public ItemHS(Rectangle region, bool active, Item reactionItem, int stuffToDoID, string name)
        {
            this.region = region;
            this.reactionItem = reactionItem;
            this.active = active;
            this.stuffToDoID = stuffToDoID;
            this.type = "item";
            this.name = name;
            this.cursorTextureName = "grab";
        }

        public ItemHS()
        {
        }
    }
}
