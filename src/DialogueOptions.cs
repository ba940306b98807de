/*
 * DialogueOptions groups the dialogue items shown under one ID and lays out their click rectangles
 * as a vertical column anchored at (900, 81).
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GetRichOrDoTA
{
    public class DialogueOptions
    {
        public int ID;
        public List<DialogueItem> options;
        Vector2 topLeft;

        public DialogueOptions(int ID)
        {
            this.options = new List<DialogueItem>();
            this.topLeft = new Vector2(900, 81);
            this.ID = ID;
        }

        /// <summary>
        /// Leaves ID at its default of 0.
        /// </summary>
        public DialogueOptions()
        {
            this.options = new List<DialogueItem>();
            this.topLeft = new Vector2(900, 81);
        }

        public void setBoundRects()
        {
            // Only items that are visible and not GONESKIES take a 288x68 slot, and yOff grows by
            // 68 for each one placed. With the second of three items hidden, the first sits at y
            // 81 and the third at y 149. Skipped items keep their previous rectangle.
            int yOff = 0;
            foreach (DialogueItem d in options)
            {
                if (d.visible && !d.GONESKIES)
                {
                    d.boundRect.X = (int)topLeft.X;
                    d.boundRect.Y = (int)topLeft.Y+yOff;
                    d.boundRect.Width = 288;
                    d.boundRect.Height = 68;
                    yOff += 68;
                }
            }
        }
    }
}
