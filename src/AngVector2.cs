/*
 * Holds a mutable X/Y float pair that the pos property copies to and from an XNA Vector2.
 */
using Microsoft.Xna.Framework;

namespace GetRichOrDoTA
{
    public class AngVector2{

        public float X;
        public float Y;
        public AngVector2() { }
        public AngVector2(float x, float y)
        {
            X = x;
            Y = y;
        }
        /// <summary>
        /// The getter builds a new Vector2 on each call, so changing the returned value does not
        /// change X or Y.
        /// </summary>
        public Vector2 pos
        {
            get
            {
                return new Vector2(X, Y);
            }
            set
            {
                X = value.X;
                Y = value.Y;
            }
        }
    }
}
