/*
 * A Cue of type "End" that stores a name and its fireAt and removeAt times unchanged. The shorter
 * constructors forward to the four-argument one, the first passing removeAt 0.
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
    class EndCue : Cue
    {
        /// <summary>
        /// Milliseconds, like the bool overload below.
        /// </summary>
        public EndCue(string name, UInt64 fireAt)
            : this(name, fireAt, 0, true) { }

        public EndCue(string name, UInt64 fireAt, UInt64 removeAt)
            : this(name, fireAt, removeAt, true) { }

        /// <summary>
        /// The bool only selects this overload and is never read.
        /// </summary>
        public EndCue(string name, UInt64 fireAt, UInt64 removeAt, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.type = "End";
        }
    }
}
