/*
 * Background is a timed cue holding one picture to show between fireAt and removeAt, with its type
 * tag fixed to "Background".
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
    class Background:Cue
    {
        public Texture2D backgroundPicture;

        public Background(String name, float fireAt, float removeAt, Texture2D backgroundPicture)
        {
            this.name = name;
            // Seconds are scaled to milliseconds, so a removeAt of 100f becomes 100000.
            this.fireAt = (ulong)(fireAt*1000);
            this.removeAt = (ulong)(removeAt*1000);
            this.type = "Background";
            this.backgroundPicture = backgroundPicture;
        }

        /// <summary>
        /// IsUInt64 is never read; this overload takes fireAt and removeAt already in milliseconds.
        /// </summary>
        public Background(String name, ulong fireAt, ulong removeAt, Texture2D backgroundPicture, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.type = "Background";
            this.backgroundPicture = backgroundPicture;
        }
    }
}
