/*
 * Keeps a sprite character's animation and walking state on top of GameObject. The constructors
 * place the character through a new AngVector2, mark it visible and set its type to "character".
 * moveLeft and moveRight set the direction flags and, through their call counters, drive
 * changeAnimation. changeAnimation slides frameBox along one row of frames and wraps around. Two
 * characters are equal when their runtime types match and their names are equal.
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
    public class Character : GameObject
    {
        public int upTexNum;
        public int downTexNum;
        public int leftTexNum;
        public int rightTexNum;
        public int numFrames;
        public int currentFrame;
        /// <summary>
        /// Source rectangle of the current frame. changeAnimation moves its X by Width, so the
        /// frames have to sit side by side in one row starting at X = 0.
        /// </summary>
        public Rectangle frameBox;
        public int characterNum;
        public int speed;
        public string name;
        public int leftMove;
        public int rightMove;
        public int upMove;
        public int downMove;
        public bool visible;
        public bool movingLeft;
        public bool movingRight;
        public bool movingUp;
        public bool movingDown;

        public Character(Vector2 position, int downTexNum, string name, int speed)
        {
            this.position = new AngVector2();
            this.position.pos = position;
            this.downTexNum = downTexNum;
            this.name = name;
            this.speed = speed;
            this.visible = true;
            leftMove = rightMove = upMove = downMove = 0;
            movingLeft = movingRight = movingUp = movingDown = false;
            this.type = "character";
        }

        /// <summary>
        /// Same as the four-argument constructor, but it also stores characterNum, which
        /// Room.giveMeACharacter(int) matches against; the other constructors leave it at 0.
        /// </summary>
        public Character(Vector2 position, int downTexNum, string name, int speed, int characterNum)
        {
            this.position = new AngVector2();
            this.position.pos = position;
            this.downTexNum = downTexNum;
            this.name = name;
            this.speed = speed;
            this.visible = true;
            leftMove = rightMove = upMove = downMove = 0;
            movingLeft = movingRight = movingUp = movingDown = false;
            this.characterNum = characterNum;
            this.type = "character";
        }

        public Character()
        {
        }

        //Handles the character animation loops
        public void changeAnimation()
        {
            // Example with numFrames 4 and Width 32: X goes 0, 32, 64, 96, then back to 0. With
            // numFrames 0 or 1 this test is always false, so the frame stays at 0.
            if (currentFrame < numFrames - 1)
            {
                frameBox.X += frameBox.Width;
                currentFrame++;
            }
            else
            {
                currentFrame = 0;
                frameBox.X = 0;
            }
        }

        //Handles Ego's movement
        public void moveLeft()
        {
            leftMove++;
            movingRight = false;
            movingLeft = true;
            // The check runs after the increment, so the frame changes on every ninth call and the
            // counter restarts at 0.
            if (leftMove > 8)
            {
                changeAnimation();
                leftMove = 0;
            }
        }

        public void moveRight()
        {
            movingRight = true;
            movingLeft = false;
            rightMove++;
            if (rightMove > 8)
            {
                changeAnimation();
                rightMove = 0;
            }
        }

        public override bool Equals(object obj)
        {
            // Requires an exact type match, so a Character never equals an instance of a subclass;
            // after that check, equality rests on name alone.
            if (obj == null || !(this.GetType() == obj.GetType()))
                return false;

            // safe because of the GetType check
            Character other = (Character)obj;

            return this.name == other.name;
        }
    }
}
