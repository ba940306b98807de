/*
 * CenteredText is a timed cue holding lines of text, tagged "Centered Text"; it takes millisecond
 * times and sets no name.
 */
using System.Collections.Generic;

namespace GetRichOrDoTA
{
    class CenteredText:Cue
    {
        public List<string> text;

        public CenteredText(ulong fireAt, ulong removeAt, List<string> text)
        {
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            // Copying into a fresh list lets a caller clear and refill its own list for the next
            // cue.
            this.text = new List<string>();
            this.text.AddRange(text);
            this.type = "Centered Text";
        }
    }
}
