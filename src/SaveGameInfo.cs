using Microsoft.Xna.Framework;
using System;

namespace GetRichOrDoTA
{
    /// <summary>
    /// Holds one save slot's number, area name, date and a position.
    /// </summary>
    class SaveGameInfo
    {
        public int number;
        public string area;
        public DateTime date;

        public Vector2 pos;

        public SaveGameInfo()
        {

        }
    }
}
