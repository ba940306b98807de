/*
 * Gathers the arrays of rooms and characters and the GameState into one object, keeping the
 * references it is given.
 */
using Microsoft.Xna.Framework;

namespace GetRichOrDoTA
{
    public class SaveGameData
    {
        public Room[] allRooms;
        public Character[] allCharacters;
        public GameState gameState;

        public SaveGameData(Room[] allRooms, Character[] allCharacters, GameState gameState)
        {
            this.allRooms = allRooms;
            this.allCharacters = allCharacters;
            this.gameState = gameState;
        }
        public SaveGameData() { }
    }
}
