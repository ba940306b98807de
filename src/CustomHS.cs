/*
 * A hot spot of type "custom" that carries a parameterless ClickAction delegate, along with its
 * region, active flag, name and cursor texture name.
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
    public class CustomHS : HotSpot
    {
        public delegate void ClickAction();
        public string textToWrite;
        public int stuffToDoID;
        public DialogueOptions dialogueOptions;
        /// <summary>
        /// XmlIgnore leaves the delegate out of XML serialization, so an object loaded that way has
        /// a null clickAction until it is set again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ClickAction clickAction;

        public CustomHS(Rectangle region, bool active, ClickAction clickAction, string name, String cursorTextureName)
        {
            this.region = region;
            this.active = active;
            this.type = "custom";
            this.clickAction = clickAction;
            this.name = name;
            this.cursorTextureName = cursorTextureName;
        }

        /// <summary>
        /// Leaves every field at its default.
        /// </summary>
        public CustomHS() { }
    }
}
