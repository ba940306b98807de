/*
 * A Cue of type "Graphic" holding a texture, a draw location and a tint. Constructors taking float
 * times treat them as seconds and scale them by 1000. Those taking UInt64 plus a bool store the
 * times unchanged. Each comes in a Vector2 form and an AngVector2 form. The AngVector2 form copies
 * X and Y into a new Vector2, so later changes to the AngVector2 do not move the graphic.
 * Overloads without a tint use Color.White.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;

namespace GetRichOrDoTA
{
    class Graphic : Cue
    {
        public Texture2D sprite;
        public Vector2 location;
        public Color tintColour;

        public Graphic(string name, float fireAt, float removeAt,Texture2D sprite, Vector2 location, Color tintColour)
        {
            this.name = name;
            // Float times in seconds are scaled by 1000 onto the cue timeline, then cast to UInt64.
            this.fireAt = (UInt64)(fireAt * 1000);
            // With fireAt 2.5 and removeAt 4, the stored times are 2500 and 4000.
            this.removeAt = (UInt64)(removeAt * 1000);
            this.sprite = sprite;
            this.location = location;
            this.tintColour = tintColour;
            this.type = "Graphic";
        }
        public Graphic(string name, float fireAt, float removeAt, Texture2D sprite, AngVector2 location, Color tintColour)
        {
            this.name = name;
            this.fireAt = (UInt64)(fireAt * 1000);
            this.removeAt = (UInt64)(removeAt * 1000);
            this.sprite = sprite;
            // A Vector2 is a value type, so this is a snapshot of the coordinates, not a link to
            // the AngVector2.
            this.location = new Vector2(location.X, location.Y);
            this.tintColour = tintColour;
            this.type = "Graphic";
        }
        /// <summary>
        /// Seconds, like the two above, with no tint.
        /// </summary>
        public Graphic(string name, float fireAt, float removeAt, Texture2D sprite, Vector2 location)
            : this(name, fireAt, removeAt, sprite, location, Color.White) { }

        /// <summary>
        /// Forwards to the AngVector2 overload with tint Color.White; its times are still seconds.
        /// </summary>
        public Graphic(string name, float fireAt, float removeAt, Texture2D sprite, AngVector2 location)
            : this(name, fireAt, removeAt, sprite, location, Color.White) { }

        /// <summary>
        /// The bool only separates this overload from the float one and is not read; a fireAt of
        /// 2500 stays 2500.
        /// </summary>
        public Graphic(string name, UInt64 fireAt, UInt64 removeAt, Texture2D sprite, Vector2 location, Color tintColour, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.sprite = sprite;
            this.location = location;
            this.tintColour = tintColour;
            this.type = "Graphic";
        }
        /// <summary>
        /// Same as the overload above, but it copies the AngVector2 coordinates into a new Vector2.
        /// </summary>
        public Graphic(string name, UInt64 fireAt, UInt64 removeAt, Texture2D sprite, AngVector2 location, Color tintColour, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.sprite = sprite;
            this.location = new Vector2(location.X, location.Y);
            this.tintColour = tintColour;
            this.type = "Graphic";
        }
    }
}
