/*
 * Holds one selectable line of dialogue. It keeps the line's text, the integer it leads to, a
 * screen rectangle, visible, highlighted and GONESKIES flags, a click count and an ID.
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
    public class DialogueItem
    {
        public string displayText;
        public int leadsTo;
        public Rectangle boundRect;
        public bool visible;
        public bool GONESKIES;
        public bool highlighted;
        public int clickCount;
        public int ID;

        /// <summary>
        /// Every field not passed in starts cleared: clickCount 0, GONESKIES and highlighted false.
        /// </summary>
        public DialogueItem(string displayText, int leadsTo, bool visible, int ID)
        {
            this.displayText = displayText;
            this.leadsTo = leadsTo;
            this.visible = visible;
            this.clickCount = 0;
            this.ID = ID;
            GONESKIES = false;
            highlighted = false;
        }
        /// <summary>
        /// A visible option that has no ID of its own.
        /// </summary>
        public DialogueItem(string displayText, int leadsTo)
            : this(displayText, leadsTo, true, 0) { }

        /// <summary>
        /// Leaves visible false and the text null.
        /// </summary>
        public DialogueItem() { }

        /// <summary>
        /// Only displayText is compared, and both objects must have the same runtime type. Two
        /// lines with equal text but different leadsTo or ID count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            DialogueItem other = (DialogueItem)obj;
            return displayText == other.displayText;
        }
    }
}
