/*
 * Animation is a timed cue that carries a sprite. When moves is set, it slides pos along the
 * straight line between from and to over the cue's lifetime. Both timed constructors start pos at
 * from and set the type tag to "Animation". move then recomputes pos from a clock value.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GetRichOrDoTA
{
    class Animation:Cue
    {
        public Vector2 from;
        public Vector2 to;
        public Vector2 pos;
        public int speed;
        public bool moves;
        double distFromTo;
        double distHereFrom;
        double percentage;
        public Texture2D sprite;

        public Animation(String name, float fireAt, float removeAt, Vector2 from, Vector2 to, int speed, bool moves, Texture2D sprite)
        {
            this.name = name;
            // The float overload takes seconds and scales them to milliseconds, so 1.5f becomes
            // 1500.
            this.fireAt = (ulong)(fireAt*1000);
            this.removeAt = (ulong)(removeAt*1000);
            this.from = from;
            this.to = to;
            this.pos = from;
            this.speed = speed;
            this.moves = moves;
            this.sprite = sprite;
            this.type = "Animation";
        }

        /// <summary>
        /// isInt64 is never read; it only separates this millisecond overload from the float one.
        /// </summary>
        public Animation(String name, ulong fireAt, ulong removeAt, Vector2 from, Vector2 to, int speed, bool moves, Texture2D sprite,bool isInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.from = from;
            this.to = to;
            this.pos = from;
            this.speed = speed;
            this.moves = moves;
            this.sprite = sprite;
            this.type = "Animation";
        }

        /// <summary>
        /// Leaves every field at its default, including type and pos.
        /// </summary>
        public Animation()
        {
        }

        public void move(float time)
        {
            if (moves)
            {
                // This is the fraction of the lifetime that has passed: with fireAt 1000, removeAt
                // 3000 and time 2000 it is 0.5, which puts pos midway. It is not clamped, so a
                // time outside the window puts pos on the line's extension.
                percentage = (time - fireAt) / (removeAt - fireAt);

                pos = Vector2.Lerp(from, to, (float)percentage);
            }
        }
    }
}
