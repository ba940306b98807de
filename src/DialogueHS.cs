/*
 * A hot spot of type "dialogue" holding the text to write, an integer stuffToDoID and an integer
 * dialogueOptions. The full constructor fixes its cursor texture name to "talk".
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
    public class DialogueHS : HotSpot
    {
        public string textToWrite;
        public int stuffToDoID;
        /// <summary>
        /// Here this is an int, while in CustomHS the same name holds a DialogueOptions object.
        /// </summary>
        public int dialogueOptions;

        public DialogueHS(Rectangle region, bool active, string textToWrite, int stuffToDoID, int dialogueOptions, string name)
        {
            this.region = region;
            this.active = active;
            this.textToWrite = textToWrite;
            this.type = "dialogue";
            this.stuffToDoID = stuffToDoID;
            this.dialogueOptions = dialogueOptions;
            this.name = name;
            cursorTextureName = "talk";
        }
        /// <summary>
        /// Leaves cursorTextureName unset, unlike the full constructor.
        /// </summary>
        public DialogueHS() { }
    }
}
