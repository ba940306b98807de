/*
 * DisplayTextHS is a hotspot of type "display text" that carries lines of text and asks for the
 * "look" cursor. One constructor wraps a single string into a one-item list; the other copies a
 * given list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GetRichOrDoTA
{
    public class DisplayTextHS:HotSpot
    {
        public List<String> textToWrite;

        public DisplayTextHS(Rectangle region, Boolean active, String textToWrite,String name)
        {
            this.region = region;
            this.active = active;
            this.textToWrite = new List<String>();
            this.textToWrite.Add(textToWrite);
            this.type = "display text";
            this.name = name;
            this.cursorTextureName = "look";
        }

        public DisplayTextHS(Rectangle region, Boolean active, List<String> textToWrite, String name)
        {
            this.region = region;
            this.active = active;
            this.textToWrite = new List<String>();
            this.textToWrite.AddRange(textToWrite);
            this.type = "display text";
            this.name = name;
            this.cursorTextureName = "look";
        }

        /// <summary>
        /// Leaves every field at its default, including a null textToWrite.
        /// </summary>
        public DisplayTextHS()
        {
        }
    }
}
