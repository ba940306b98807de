/*
 * Describes one room as a GameObject at the origin with order 0. It holds lists of characters,
 * hotspots, walkable rectangles, items and objects to draw, plus neighbour room numbers and a song
 * name. Characters are found by a linear search on name or characterNum. The four margin
 * properties clamp whatever is assigned into fixed bounds, but keep 0 as given on the left and top
 * sides.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GetRichOrDoTA
{
    public class Room : GameObject
    {
        public string name;
        public int ID;

        public string songName;
        public bool isEgoVisible;
        public int leftRoom;
        public int rightRoom;
        public int topRoom;
        public int bottomRoom;

        int leftM;
        int rightM;
        int topM;
        int bottomM;

        //We must new List on constructor

        public List<Character> characters;
        public List<HotSpot> hotSpots;
        public List<Rectangle> walkingZone;
        public List<Item> items;

        //This list contains the game objects of the room to draw.
        public List<GameObject> gameobjects;

        public List<String> roomDesc;

        public Room(String name, int ID)
        {
            this.name = name;
            this.characters = new List<Character>();
            this.hotSpots = new List<HotSpot>();
            this.items = new List<Item>();
            this.walkingZone = new List<Rectangle>();
            this.gameobjects = new List<GameObject>();
            isEgoVisible = true;
            this.position = new AngVector2(0,0);
            this.type = "room";
            order = 0;
            this.ID = ID;
            roomDesc = new List<String>();
            roomDesc.Add("");
        }

        /// <summary>
        /// Unlike Room(String, int), this constructor leaves gameobjects null and ID at 0.
        /// </summary>
        public Room()
        {
            this.name = "";
            this.characters = new List<Character>();
            this.hotSpots = new List<HotSpot>();
            this.items = new List<Item>();
            this.walkingZone = new List<Rectangle>();
            isEgoVisible = true;
            this.position = new AngVector2(0, 0);
            this.type = "room";
            order = 0;
            roomDesc = new List<String>();
            roomDesc.Add("");
        }

        /// <summary>
        /// Returns the first character in list order whose name matches, so with duplicate names
        /// the earliest one wins. Returns null when nothing matches or the list is empty.
        /// </summary>
        public Character giveMeACharacter(string name)
        {
            foreach (Character a in characters)
            {
                if (a.name == name)
                    return a;
            }
            return null;
        }

        /// <summary>
        /// Matches characterNum, which only the five-argument Character constructor sets; other
        /// characters keep 0 and so match an ID of 0.
        /// </summary>
        public Character giveMeACharacter(int ID)
        {
            foreach (Character a in characters)
            {
                if (a.characterNum == ID)
                    return a;
            }
            return null;
        }

        public int leftXMargin
        {
            get
            {
                return leftM;
            }
            set
            {
                // Values below 127 are raised to 127, except 0, which is kept: 50 becomes 127, -5
                // becomes 127, 0 stays 0 and 300 stays 300.
                if (value < 127 && value != 0)
                    leftM = 127;
                else
                    leftM = value;
            }
        }

        public int rightXMargin
        {
            get
            {
                return rightM;
            }
            set
            {
                // There is only an upper cap: 1200 becomes 1151, while 0 or a negative value is
                // stored unchanged.
                if (value > 1151)
                    rightM = 1151;
                else
                    rightM = value;
            }
        }

        public int topYMargin
        {
            get
            {
                return topM;
            }
            set
            {
                // Follows the same rule as leftXMargin with 71: 20 becomes 71 and 0 stays 0.
                if (value < 71 && value != 0)
                    topM = 71;
                else
                    topM = value;
            }
        }

        public int bottomYMargin
        {
            get
            {
                return bottomM;
            }
            set
            {
                // Caps the value at 647 with no lower bound, like rightXMargin.
                if (value > 647)
                    bottomM = 647;
                else
                    bottomM = value;
            }
        }
    }
}
