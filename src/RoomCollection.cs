/*
 * RoomCollection stores rooms in a fixed 50-slot array, filled in order. roomCount is the next
 * free slot, so a 51st addRoom throws IndexOutOfRangeException.
 */
namespace GetRichOrDoTA
{
    class RoomCollection
    {
        public Room[] rooms;
        public int roomCount;

        public RoomCollection()
        {
            this.rooms = new Room[50];
            this.roomCount = 0;
        }

        public void addRoom(Room r)
        {
            this.rooms[this.roomCount] = r;
            this.roomCount++;
        }
    }
}
