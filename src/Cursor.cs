/*
 * Cursor holds the pointer's position, its visibility, the name of the texture to draw and whether
 * an inventory item is selected. A new cursor starts with the "grab" texture, and changeCursorTo
 * replaces that name.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GetRichOrDoTA
{
    class Cursor
    {
        public String cursorTexture;
        public String inventoryTextureName;
        public Vector2 position;
        public Boolean visible;
        public Boolean selectedInventoryItem;

        

        public Cursor(Vector2 position, Boolean visible)
        {
            this.position = position;
            this.visible = visible;
            this.cursorTexture = "grab";
        }

        public void changeCursorTo(String cursorTexture)
        {
            this.cursorTexture = cursorTexture;
        }

        
    }
}
