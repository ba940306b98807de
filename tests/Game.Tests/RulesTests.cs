using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using GetRichOrDoTA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Xunit;

namespace Game.Tests
{
    public class RulesTests
    {
        // ---- inventory grid ----

        static GameState InventoryOf(int count)
        {
            var gs = new GameState("street");
            for (int i = 0; i < count; i++)
                gs.currentInventory.Add(new Item("item" + i, "item" + i, true, "item " + i));
            gs.moveStart();
            gs.ArrangeInventoryItems();
            gs.moveStart();
            return gs;
        }

        // The red highlight must sit on the cell of the item that A would pick.
        static void AssertHighlightOnPointedItem(GameState gs)
        {
            Item pointed = gs.currentInventory[gs.inventoryItemPointedTo];
            Assert.Equal(new Point((int)pointed.invPos.X, (int)pointed.invPos.Y), gs.selectRect.Location);
        }

        [Fact]
        public void ArrangeInventoryItems_LaysTenPerRowFrom150_200AndResetsHighlight()
        {
            var gs = new GameState("street");
            for (int i = 0; i < 11; i++)
                gs.currentInventory.Add(new Item("item" + i, "item" + i, true, "item " + i));
            gs.selectRect = new Rectangle(5, 5, 1, 1);

            gs.ArrangeInventoryItems();

            Assert.Equal(new Rectangle(150, 200, 100, 100), gs.selectRect);
            List<Item> inv = gs.currentInventory;
            Assert.Equal(new Vector2(150, 200), inv[0].invPos.pos);
            Assert.Equal(new Vector2(250, 200), inv[1].invPos.pos);
            Assert.Equal(new Vector2(1050, 200), inv[9].invPos.pos);   // tenth still fits (ends at 1150 <= 1151)
            Assert.Equal(new Vector2(150, 300), inv[10].invPos.pos);   // eleventh wraps to the next row
        }

        [Fact]
        public void MoveInv_StepsOneCellOrOneRowOfTenAndStopsAtTheEdges()
        {
            var gs = InventoryOf(3);

            Assert.False(gs.moveInvLeft());
            Assert.Equal(0, gs.inventoryItemPointedTo);
            Assert.Equal(new Rectangle(150, 200, 100, 100), gs.selectRect);

            Assert.True(gs.moveInvRight());
            Assert.True(gs.moveInvRight());
            Assert.Equal(2, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            Assert.False(gs.moveInvRight());
            Assert.Equal(2, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            Assert.True(gs.moveInvLeft());
            Assert.Equal(1, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            gs = InventoryOf(12); // row 0: items 0-9, row 1: items 10-11

            Assert.False(gs.moveInvUp());
            Assert.Equal(0, gs.inventoryItemPointedTo);

            Assert.True(gs.moveInvDown());
            Assert.Equal(10, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            Assert.True(gs.moveInvUp());
            Assert.Equal(0, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            // Nothing sits below item 2, so down is refused and nothing moves.
            gs.moveInvRight();
            gs.moveInvRight();
            Assert.False(gs.moveInvDown());
            Assert.Equal(2, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            // Right from the tenth item wraps to the first cell of the next row, and left back.
            while (gs.inventoryItemPointedTo < 9)
                gs.moveInvRight();
            Assert.True(gs.moveInvRight());
            Assert.Equal(10, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);
            Assert.True(gs.moveInvLeft());
            Assert.Equal(9, gs.inventoryItemPointedTo);
            AssertHighlightOnPointedItem(gs);

            // A click picks the item whose inventory cell it falls in.
            Assert.True(gs.mouseClickCheck(new Vector2(gs.currentInventory[10].invPos.X + 50, gs.currentInventory[10].invPos.Y + 50)));
            Assert.Equal(10, gs.inventoryItemPointedTo);
            Assert.False(gs.mouseClickCheck(new Vector2(50, 50)));
        }

        // ---- tutorial ----

        [Fact]
        public void Tutorial_UpdateProgress_TakesStepsInAnyOrderAndPointsAtFirstRemainingTip()
        {
            var t = new Tutorial();
            Assert.Equal(Progress.moved, t.currentProgress);

            t.updateProgress(Progress.enterBakery);     // done early: current step unchanged
            Assert.Equal(Progress.moved, t.currentProgress);

            t.updateProgress(Progress.moved);
            Assert.Equal(Progress.talkAdickle, t.currentProgress);

            t.updateProgress(Progress.talkAdickle);     // enterBakery was already done, so it is skipped
            Assert.Equal(Progress.talkBaker, t.currentProgress);

            foreach (Progress p in new[] { Progress.talkBaker, Progress.leaveBakery, Progress.changeRooms,
                                           Progress.EnterMcDonalds, Progress.talkKov, Progress.useInventory })
                t.updateProgress(p);

            // All done: the last step is kept and no more advice is given, however long the wait.
            Assert.Equal(Progress.useInventory, t.currentProgress);
            Assert.Null(t.adviseNoob(ulong.MaxValue));
        }

        [Fact]
        public void Tutorial_AdviseNoob_GivesCurrentTipOnlyAfterItsOwnFireTime()
        {
            var t = new Tutorial();

            Assert.Null(t.adviseNoob(5000));
            Advice first = t.adviseNoob(5001);
            Assert.NotNull(first);
            Assert.Equal(Progress.moved, first.progress);
            // Not consumed: Game1 limits replays with playCount, so the tip must keep coming back.
            Assert.Same(first, t.adviseNoob(5001));

            t.updateProgress(Progress.moved);
            t.updateProgress(Progress.talkAdickle);     // now on enterBakery, which waits 10000

            Assert.Null(t.adviseNoob(6000));
            Assert.Null(t.adviseNoob(10000));
            Assert.Equal(Progress.enterBakery, t.adviseNoob(10001).progress);
        }

        // ---- dialogue option layout ----

        [Fact]
        public void SetBoundRects_StacksShownOptionsFrom900_81WithoutGapsAndLeavesOthersAlone()
        {
            var options = new DialogueOptions(1);
            var a = new DialogueItem("a", 0);
            var hidden = new DialogueItem("hidden", 0, false, 0);
            var gone = new DialogueItem("gone", 0) { GONESKIES = true };
            var b = new DialogueItem("b", 0);
            var c = new DialogueItem("c", 0);
            var untouched = new Rectangle(1, 2, 3, 4);
            hidden.boundRect = untouched;
            gone.boundRect = untouched;
            options.options.AddRange(new[] { a, hidden, gone, b, c });

            options.setBoundRects();

            Assert.Equal(new Rectangle(900, 81, 288, 68), a.boundRect);
            Assert.Equal(new Rectangle(900, 149, 288, 68), b.boundRect);
            Assert.Equal(new Rectangle(900, 217, 288, 68), c.boundRect);
            Assert.Equal(untouched, hidden.boundRect);
            Assert.Equal(untouched, gone.boundRect);
        }

        // ---- Game1 without a running game ----

        sealed class NoContent : ContentManager
        {
            public NoContent() : base(new GameServiceContainer()) { }
            public override T Load<T>(string assetName) => default;
        }

        static Game1 BareGame()
        {
            var game = (Game1)RuntimeHelpers.GetUninitializedObject(typeof(Game1));
            GC.SuppressFinalize(game);
            return game;
        }

        static void Set(Game1 game, string field, object value) =>
            typeof(Game1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .SetValue(game, value);

        // ---- room margins ----

        [Fact]
        public void RoomMargins_ClampToScreenAndDecideExits_ZeroMeaningNoExit()
        {
            var street = new Room("street", 0) { leftRoom = 1 };
            street.leftXMargin = 50;        // raised to 127
            street.rightXMargin = 0;        // no exit to the right
            var west = new Room("west", 1) { rightRoom = 0 };
            west.rightXMargin = 1230;       // capped at 1151
            west.leftXMargin = 0;           // no exit to the left
            west.topYMargin = 30;           // raised to 71
            west.bottomYMargin = 700;       // capped at 647
            Assert.Equal(127, street.leftXMargin);
            Assert.Equal(1151, west.rightXMargin);
            Assert.Equal(71, west.topYMargin);
            Assert.Equal(647, west.bottomYMargin);

            var wilson = new Character(new Vector2(100, 300), 0, "wilsonWalking", 5, 0) { textureName = "wilsonWalking" };
            street.characters.Add(wilson);
            var gs = new GameState("street") { currentRoomNumber = 0 };

            var game = BareGame();
            var rooms = new Room[20];
            rooms[0] = street;
            rooms[1] = west;
            Set(game, "allRooms", rooms);
            Set(game, "gameState", gs);
            Set(game, "ego", wilson);
            Set(game, "textboxText", new List<string>());
            Set(game, "stuffToDraw", new List<GameObject>());
            Set(game, "textureArray", new GameObject[20]);
            game.Content = new NoContent();

            // x 100 is past the raised left margin: he goes to the left room, arriving at its right margin.
            game.crossedMarginTest();
            Assert.Equal(1, gs.currentRoomNumber);
            Assert.Contains(wilson, west.characters);
            Assert.DoesNotContain(wilson, street.characters);
            Assert.Equal(1151f, wilson.position.X);

            // Arriving on the margin must not send him straight back.
            game.crossedMarginTest();
            Assert.Equal(1, gs.currentRoomNumber);

            // A zero margin is no exit, however far he goes.
            wilson.position.X = -500;
            game.crossedMarginTest();
            Assert.Equal(1, gs.currentRoomNumber);
        }

        // ---- custom hot spots ----

        [Fact]
        public void AssignToHotSpot_GivesTheNamedCustomHotSpotItsActionAndKeepsTheOthers()
        {
            var room = new Room("r", 0);
            var graffiti = new CustomHS(new Rectangle(0, 0, 10, 10), true, null, "Graffiti", "look");
            var note = new CustomHS(new Rectangle(20, 0, 10, 10), true, null, "stare_note", "look");
            room.hotSpots.Add(graffiti);
            room.hotSpots.Add(note);
            var game = BareGame();
            var rooms = new Room[20];
            rooms[0] = room;
            Set(game, "allRooms", rooms);

            bool clicked = false;
            game.assignToHotSpot("stare_note", room, () => clicked = true);

            Assert.Equal(2, room.hotSpots.Count);
            Assert.Same(graffiti, room.hotSpots[0]);
            Assert.Same(note, room.hotSpots[1]);
            note.clickAction();
            Assert.True(clicked);
        }

        // ---- walking zone ----

        [Fact]
        public void IsInWalkingZone_TestsTheFeetLine50Right350Down_AndEmptyZoneAcceptsAll()
        {
            var game = BareGame();
            var room = new Room("r", 0);
            room.walkingZone.Add(new Rectangle(100, 400, 300, 200));   // x 100..400, y 400..600

            // Feet run from x+50 to x+100 at y+350.
            Assert.True(game.isInWalkingZone(new Vector2(50, 50), room));    // feet 100..150 at y 400
            Assert.False(game.isInWalkingZone(new Vector2(49, 50), room));   // feet start left of zone
            Assert.True(game.isInWalkingZone(new Vector2(300, 250), room));  // feet 350..400 at y 600
            Assert.False(game.isInWalkingZone(new Vector2(301, 50), room));  // feet end right of zone
            Assert.False(game.isInWalkingZone(new Vector2(50, 49), room));   // feet above zone
            Assert.False(game.isInWalkingZone(new Vector2(50, 251), room));  // feet below zone

            Assert.True(game.isInWalkingZone(new Vector2(-9999, 9999), new Room("open", 1)));
        }

        static Room TwoZoneRoom()
        {
            var room = new Room("r", 0);
            room.walkingZone.Add(new Rectangle(100, 400, 200, 100));   // edges x 100 and 300
            room.walkingZone.Add(new Rectangle(700, 450, 200, 100));   // edges x 700 and 900, top 450
            return room;
        }

        [Fact]
        public void MoveWilsonToWalkingZone_GoesToTheNearestEdgeAndLandsInsideTheZone()
        {
            var game = BareGame();
            var room = TwoZoneRoom();
            // At x 650 the nearest edge is 700 (50 away); 900 is 250 away and 300 is 350 away.
            var wilson = new Character(new Vector2(650, 0), 0, "wilsonWalking", 5, 0);
            game.moveWilsonToWalkingZone(wilson, room);
            Assert.Equal(650f, wilson.position.X);   // feet start on x 700
            Assert.Equal(100f, wilson.position.Y);   // feet on the zone's top, y 450
            Assert.True(game.isInWalkingZone(wilson.position.pos, room));

            // Nearest edge is the right edge 900; the feet (50 wide) must end on it, not start on it.
            wilson.position.X = 1000;
            game.moveWilsonToWalkingZone(wilson, room);
            Assert.Equal(800f, wilson.position.X);
            Assert.True(game.isInWalkingZone(wilson.position.pos, room));
        }

        // ---- draw order ----

        [Fact]
        public void CompareTo_SortsDrawListByOrder_RoomBackgroundFirst()
        {
            var room = new Room("r", 0);                                           // order 0
            var item = new Item("pie", "pie", true, "pie");                        // order 1
            var ego = new Character(new Vector2(0, 0), 0, "wilsonWalking", 5, 0) { order = 3 };
            var foreground = new GameObject(new Vector2(0, 0), 4, "F40");
            var list = new List<GameObject> { foreground, ego, room, item };

            list.Sort();

            Assert.Equal(new GameObject[] { room, item, ego, foreground }, list);
            Assert.Equal(0, item.CompareTo(new Item("cake", "cake", true, "cake")));
        }
    }
}
