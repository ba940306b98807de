/*
 * A Cue of type "Text" that carries a string to display, a location, a colour and a textBoxType
 * name. The constructor taking float times treats them as seconds and multiplies them by 1000.
 * Every UInt64 overload forwards to the eight-argument one, which stores the times unchanged.
 * Shorter overloads fill in Vector2.Zero, Color.Black or a null textBoxType as needed.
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
    class Text : Cue
    {
        public string displayText;
        /// <summary>
        /// This may be null when a shorter overload is used; it is stored as given.
        /// </summary>
        public string textBoxType;

        public Vector2 location;
        public Color textColour;

        public Text(string name,float fireAt, float removeAt,
           string displayText, Vector2 location, Color textColour, string textBoxType)
        {
            this.name = name;

            
            // The float is multiplied by 1000 first, then cast to UInt64.
            this.fireAt = (UInt64)(fireAt * 1000);
            // With fireAt 0.25 and removeAt 3.5, the stored times are 250 and 3500.
            this.removeAt = (UInt64)(removeAt * 1000);
            this.displayText = displayText;
            this.location = location;
            this.textColour = textColour;
            this.type = "Text";
            this.textBoxType = textBoxType;
        }
        /// <summary>
        /// Times are taken as milliseconds unchanged, like the bool overload below.
        /// </summary>
        public Text(string name, UInt64 fireAt, UInt64 removeAt, string displayText)
            : this(name, fireAt, removeAt, displayText, Vector2.Zero, Color.Black, null, true) { }

        /// <summary>
        /// Keeps the given location and colour and sets a null textBoxType.
        /// </summary>
        public Text(string name, UInt64 fireAt, UInt64 removeAt, string displayText, Vector2 location, Color textColour)
            : this(name, fireAt, removeAt, displayText, location, textColour, null, true) { }

        public Text(string name, UInt64 fireAt, UInt64 removeAt, string displayText, Vector2 location, Color textColour, string textBoxType)
            : this(name, fireAt, removeAt, displayText, location, textColour, textBoxType, true) { }

        /// <summary>
        /// The bool only separates this overload; its times are already on the cue timeline
        /// and stay unchanged.
        /// </summary>
        public Text(string name, UInt64 fireAt, UInt64 removeAt,
           string displayText, Vector2 location, Color textColour, string textBoxType, bool IsUInt64)
        {
            this.name = name;

            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.displayText = displayText;
            this.location = location;
            this.textColour = textColour;
            this.type = "Text";
            this.textBoxType = textBoxType;
        }
    }
}
