/*
 * Moves a sprite in a straight line between two points over its cue's lifetime. It animates by
 * sliding a source rectangle across a texture, one frame width at a time. Each move call, when
 * moves is set, bumps a tick counter for the current facing. Once that counter passes 8,
 * changeAnimation advances the rectangle for that facing and wraps it back to X 0 after numFrames
 * frames. Position is a linear blend of from and to, weighted by how far time has come through the
 * fireAt to removeAt span.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Linq;

namespace GetRichOrDoTA
{
    class AnimatedCharacter : Animation
    {
        //separate texture for every direction
        public Texture2D upTex, downTex, leftTex;
        public Rectangle upBoundRect, downBoundRect, leftBoundRect;

        /// <summary>
        /// This is one frame index shared by every facing, while each facing's rectangle keeps its
        /// own X, so after a turn the index and that rectangle's X can point at different frames.
        /// </summary>
        int currentFrame = 0;
        int leftMove = 0;
        int rightMove = 0;
        int upMove = 0;
        int downMove = 0;

        public int numFrames;
        

        /// <summary>
        /// Times in seconds are scaled by 1000 onto the cue timeline; fireAt 1.5 and removeAt 4
        /// store 1500 and 4000. pos starts at from.
        /// </summary>
        public AnimatedCharacter(string name, float fireAt, float removeAt,Vector2 from, Vector2 to, int speed, bool moves, Texture2D sprite)
        {
            this.name = name;


            this.fireAt = (UInt64)(fireAt * 1000);
            this.removeAt = (UInt64)(removeAt * 1000);
            this.from = from;
            this.to = to;
            this.pos = from;
            this.speed = speed;
            this.moves = moves;
            this.sprite = sprite;
            this.type = "Animated Character";
        }

        /// <summary>
        /// Times are already on the cue timeline and are stored unchanged; the bool only separates
        /// this overload from the float one and is not read.
        /// </summary>
        public AnimatedCharacter(string name, UInt64 fireAt, UInt64 removeAt, Vector2 from, Vector2 to, int speed, bool moves, Texture2D sprite,bool IsInt64)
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
            this.type = "Animated Character";
        }

        public AnimatedCharacter() { }

        public enum Facing { up, right, down, left} ;

        /// <summary>
        /// Until set, this is up, the enum's first value.
        /// </summary>
        public Facing facing;

        public void move(float time) {
            if (moves)
            {
                incrementCounters();

                // This is the fraction of the span reached. With fireAt 1000, removeAt 3000 and
                // time 2000 it is 1000 / 2000 = 0.5, so pos lands midway. Vector2.Lerp does not
                // clamp, so a time outside the span puts pos beyond from or to.
                float howLerped = (time - fireAt) / (removeAt - fireAt);

                pos = Vector2.Lerp(from, to, howLerped);
            }
        }

        /// <summary>
        /// Only the counter for the current facing grows, and the frame changes on its ninth tick
        /// because the test is greater than 8. That counter then resets, while the others keep
        /// their counts.
        /// </summary>
        private void incrementCounters()
        {
            switch (facing)
            {
                case Facing.down:
                    downMove += 1;
                    if (downMove > 8)
                    {
                        changeAnimation();
                        downMove = 0;
                    }
                    break;
                case Facing.up:
                    upMove += 1;
                    if (upMove > 8)
                    {
                        changeAnimation();
                        upMove = 0;
                    }
                    break;
                case Facing.left:
                    leftMove += 1;
                    if (leftMove > 8)
                    {
                        changeAnimation();
                        leftMove = 0;                       
                    }
                    break;
                case Facing.right:
                    rightMove += 1;
                    if (rightMove > 8)
                    {
                        changeAnimation();
                        rightMove = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// numFrames must be set first. With numFrames 4 and a width of 32, the rectangle X goes 0,
        /// 32, 64, 96 and then back to 0.
        /// </summary>
        public void changeAnimation()
        {
            // Left and right both step leftBoundRect, so one strip serves both directions.
            if (facing == Facing.left || facing == Facing.right)
            {
                if(currentFrame < (numFrames - 1))
                {
                    leftBoundRect.X += leftBoundRect.Width;
                    currentFrame += 1;
                }
                else
                {
                    currentFrame = 0;
                    leftBoundRect.X = 0;
                }
            }
            if (facing == Facing.down)
            {
                if (currentFrame < (numFrames - 1))
                {
                    downBoundRect.X += downBoundRect.Width;
                    currentFrame += 1;
                }
                else
                {
                    currentFrame = 0;
                    downBoundRect.X = 0;
                }
            }
            if (facing == Facing.up)
            {
                if (currentFrame < (numFrames - 1))
                {
                    upBoundRect.X += upBoundRect.Width;
                    currentFrame += 1;
                }
                else
                {
                    currentFrame = 0;
                    upBoundRect.X = 0;
                }
            }
        }
    }
}
