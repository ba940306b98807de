/*
 * A Cue of type "Transition" that zooms a texture centred on a 1280x720 screen. It grows from its
 * own size to a whole-number multiple of that size and then shrinks back. The constructor centres
 * drawRect at the sprite's size and sets maxRect to that size times scaleAmount. scale sets
 * scaledRect's size from a timer between fireAt and removeAt. configureRectangle then centres
 * scaledRect, so it must run after scale to match the new size.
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
    class Transition : Cue
    {
        public Texture2D sprite;
        public int scaleAmount;//how much we are extending texture by
        public float percentage;
        public Rectangle drawRect;
        public Rectangle maxRect;
        public Rectangle scaledRect;

        public Transition(UInt64 fireAt, UInt64 removeAt,Texture2D sprite)
        {
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.sprite = sprite;
            this.type = "Transition";

            scaledRect = new Rectangle();

            drawRect = new Rectangle();
            // This centres the texture on a 1280x720 area; a 320x240 sprite lands at 480, 240.
            drawRect.X = (1280 - sprite.Width) / 2;
            drawRect.Y = (720 - sprite.Height) / 2;
            drawRect.Height = sprite.Height;
            drawRect.Width = sprite.Width;

            // Integer division gives the whole number of times the sprite fits across and down,
            // and the larger count wins. A 320x240 sprite gives 4 against 3, so scaleAmount is 4
            // and maxRect is 1280x960.
            if (1280 / sprite.Width > 720 / sprite.Height)
            {
                scaleAmount = 1280 / (sprite.Width);
            }
            else
            {
                scaleAmount = 720 / (sprite.Height);
            }

            maxRect.Width = drawRect.Width * scaleAmount;
            maxRect.Height = drawRect.Height * scaleAmount;
        }
        //configure the rectangle
        public void configureRectangle()
        {
            scaledRect.X = (1280 - scaledRect.Width) / 2;
            scaledRect.Y = (720 - scaledRect.Height) / 2;
        }
        //where we do the scaling
        public void scale(UInt64 timer)
        {
            // With fireAt 1000 and removeAt 3000, mid is 2000.
            UInt64 mid = fireAt + ((removeAt - fireAt) / 2);

            if (timer < mid)
            {
                // At timer 1500, percentage is 500 / 1000 = 0.5, so the size is halfway from
                // drawRect to maxRect.
                percentage = (float)(timer - fireAt) / (mid - fireAt);

                scaledRect.Width = (int)(MathHelper.Lerp((float)drawRect.Width, (float)maxRect.Width, percentage));
                scaledRect.Height = (int)(MathHelper.Lerp((float)drawRect.Height, (float)maxRect.Height, percentage));
            }
            else
            {
                //scaling back down
                percentage = (float)(timer - mid) / (removeAt - mid);

                // This makes percentage fall from 1 at mid to 0 at removeAt. At timer 2500 it is 1
                // - 0.5 = 0.5.
                percentage = 1 - percentage;

                scaledRect.Width = (int)(MathHelper.Lerp((float)drawRect.Width, (float)maxRect.Width, percentage));
                scaledRect.Height = (int)(MathHelper.Lerp((float)drawRect.Height, (float)maxRect.Height, percentage));
            }
        }
    }
}
