/*
 * Handles the player's movement between rooms, clicks on hot spots, and the relinking of named
 * game objects to the live instances held in allRooms, allCharacters and gameState.DOList. A room
 * change starts from crossedMarginTest when a screen margin is crossed, or from handleHotSpots
 * when a room-change hot spot is clicked; both go through changeRoom. changeRoom uses
 * isInWalkingZone and moveWilsonToWalkingZone to move a visible character into the new room's
 * walking area. After rooms are loaded, linkPointers and linkCustomHotspotsToFunctions point the
 * Game1 fields and custom click handlers at the objects stored in the rooms. The rest covers
 * inventory, a mission check, save-slot selection and edits to dialogue option lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using System.Xml.Serialization;

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Finds the character matched by IsEgo in the current room and tests its position against
        /// each of the room's four margins. When one is crossed, it moves the character to the
        /// linked room and places it on the opposite margin of that room. For example, leaving to
        /// the left puts it at the new room's rightXMargin.
        /// </summary>
        public void crossedMarginTest()
        {
            Room oldRoom = allRooms[gameState.currentRoomNumber];
            Character Dude = oldRoom.characters.Find(IsEgo);
            Room newRoom = null;

            // A margin of 0 means that side has no exit, so the test is skipped.
            if ((Dude.position.X < oldRoom.leftXMargin) && oldRoom.leftXMargin != 0)
            {
	            //first tutorial progress milestone locations:
                if (gameState.tutorial.tutorialMode) gameState.tutorial.updateProgress(Progress.changeRooms); // changing rooms for first time; first tutorial update progress
                newRoom = allRooms[oldRoom.leftRoom];
                changeRoom(oldRoom, newRoom, Dude);
                // The checks use strict < and >, so a character placed exactly on the new room's
                // margin does not trigger a crossing straight back.
                Dude.position.X = newRoom.rightXMargin;
            }
            if ((Dude.position.X > oldRoom.rightXMargin) && oldRoom.rightXMargin != 0)
            {
                newRoom = allRooms[oldRoom.rightRoom];
                changeRoom(oldRoom, newRoom, Dude);
                Dude.position.X = newRoom.leftXMargin;
            }
            if ((Dude.position.Y < oldRoom.topYMargin) && oldRoom.topYMargin != 0)
            {
                newRoom = allRooms[oldRoom.topRoom];
                changeRoom(oldRoom, newRoom, Dude);
                Dude.position.Y = newRoom.bottomYMargin;
            }
            if ((Dude.position.Y > oldRoom.bottomYMargin) && oldRoom.bottomYMargin != 0)
            {
                newRoom = allRooms[oldRoom.bottomRoom];
                changeRoom(oldRoom, newRoom, Dude);
                Dude.position.Y = newRoom.topYMargin;
            }
        }

        /// <summary>
        /// Moves the character between the two rooms' character lists and records the new room
        /// number and name. Visibility comes from the target room. LoadCurrentRoomTextures runs
        /// last, after both the number and the name are updated.
        /// </summary>
        private void changeRoom(Room from, Room to, Character c)
        {
            textboxText.Clear();
            to.characters.Add(c);
            from.characters.Remove(c);
            gameState.currentRoomNumber = to.ID;

            c.visible = to.isEgoVisible;

            // The character is only moved when it is visible and its feet fall outside the walking
            // zone. isInWalkingZone returns true for a room with no zones, so on this path
            // walkingZone has at least one rectangle.
            if (c.visible && !isInWalkingZone(c.position.pos, to))
            {
                moveWilsonToWalkingZone(c, to);
            }
            gameState.currentRoomName = to.name;
            LoadCurrentRoomTextures();
        }

        /// <summary>
        /// Checks each active hot spot under the cursor in list order and acts on its type string.
        /// It returns newPosition, which is the caller's value unless a handled hot spot replaces
        /// it. Room-change, display-text and dialogue hot spots, and an item hot spot whose item
        /// matches, stop the loop. A non-matching item hot spot or a custom hot spot lets later hot
        /// spots under the cursor run too.
        /// </summary>
        private Vector2 handleHotSpots(Room r, Character c, Vector2 newPosition, GameTime gameTime)
        {
            foreach (HotSpot h in r.hotSpots)
            {
                if (h.region.Contains((int)cursor.position.X, (int)cursor.position.Y) && h.active)
                {
                    if (h.type == "roomChange")
                    {
                        RoomChangeHS HotSpot = (RoomChangeHS)h;
                        Room newRoom = allRooms[HotSpot.gotoRoom];

                        //first tutorial progress milestone locations:
                        if (newRoom.name == bakery.name) gameState.tutorial.updateProgress(Progress.enterBakery);
                        if (newRoom.name == meanStreets.name && r.name == bakery.name) gameState.tutorial.updateProgress(Progress.leaveBakery);
                        if (newRoom.name == insideMcDonalds.name && r.name == outsideMcDonalds.name) gameState.tutorial.updateProgress(Progress.EnterMcDonalds);

                        // When the hot spot defines a return location, that becomes the returned
                        // position instead of the caller's target.
                        if (HotSpot.hasReturnLocation) newPosition = HotSpot.returnLocation;
                        // ego is moved here rather than c, so the player character changes room
                        // whatever character was passed in.
                        changeRoom(r, newRoom, ego);
                        break;
                    }
                    else if (h.type == "display text" && !cursor.selectedInventoryItem)
                    {
                        DisplayTextHS HotSpot = (DisplayTextHS)h;
                        drawTB = true;
                        textboxText.Clear();
                        textboxText.AddRange(HotSpot.textToWrite);
                        // The returned position becomes the character's current spot, so showing
                        // text leaves it standing where it is.
                        newPosition = c.position.pos;
                        break;
                    }
                    else if (h.type == "dialogue" && h.active && !cursor.selectedInventoryItem)
                    {
                        textboxText.Clear();
                        DialogueHS HotSpot = (DialogueHS)h;
                        CutScene cs = allCutScenes[HotSpot.stuffToDoID]; // go to a cutscene and start a dialog
                        StopEffects();
                        cs.loadAction();
                        gameState.currentCutScene = cs;
                        gameState.currentState = GameState.State.CutScene;
                        // The dialogue options are looked up by index in DOList, and the cutscene
                        // by stuffToDoID in allCutScenes.
                        gameState.currentDialogueOptions = gameState.DOList[HotSpot.dialogueOptions];
                        newPosition = ego.position.pos;

                        // Records the cutscene start time as total milliseconds, so later code can
                        // measure elapsed time from this click.
                        gameTimeFrom = totalRealTimeElapsed(gameTime);
                        break;
                    }
                    else if (h.type == "item" && cursor.selectedInventoryItem)
                    {
                        ItemHS HotSpot = (ItemHS)h;
                        // The held item matches only when its texture name equals the cursor's
                        // inventory texture name. On a match, the item selection is cleared after
                        // the cutscene starts.
                        if (HotSpot.reactionItem.textureName == cursor.inventoryTextureName)
                        {
                            CutScene cs = allCutScenes[HotSpot.stuffToDoID];
                            cs.loadAction();
                            gameState.currentCutScene = cs;
                            gameState.currentState = GameState.State.CutScene;
                            newPosition = c.position.pos;
                            cursor.selectedInventoryItem = false;

                            gameTimeFrom = totalRealTimeElapsed(gameTime);
                            break;
                        }
                    }
                    else if (h.type == "custom")
                    {
                        // Runs the delegate attached by linkCustomHotspotsToFunctions. The loop
                        // does not break afterwards.
                        CustomHS HotSpot = (CustomHS)h;
                        HotSpot.clickAction();
                    }
                }
            }
            return newPosition;
        }

        /// <summary>
        /// Shrinks the viewport to the given fraction and centres the result. X and Y come from the
        /// size alone. For example, percent 0.9 on a 1280x720 viewport gives border 0.05, X 64, Y
        /// 36, width 1152 and height 648.
        /// </summary>
        protected Rectangle GetTitleSafeArea(float percent)
        {
            Rectangle retval = new Rectangle(
                        graphics.GraphicsDevice.Viewport.X,
                        graphics.GraphicsDevice.Viewport.Y,
                        graphics.GraphicsDevice.Viewport.Width,
                        graphics.GraphicsDevice.Viewport.Height);
            float border = (1 - percent) / 2;
            retval.X = (int)(border * retval.Width);
            retval.Y = (int)(border * retval.Height);
            retval.Width = (int)(percent * retval.Width);
            retval.Height = (int)(percent * retval.Height);
            return retval;
        }

        /// <summary>
        /// Adds the hours, minutes, seconds and milliseconds parts of TotalGameTime into one
        /// millisecond count. For example, 1 h 2 m 3 s 4 ms gives 3600000 + 120000 + 3000 + 4 =
        /// 3723004.
        /// </summary>
        ulong totalRealTimeElapsed(GameTime gameTime)
        {
            ulong total = 0;
            total = (ulong)gameTime.TotalGameTime.Milliseconds;
            total += (ulong)gameTime.TotalGameTime.Seconds * 1000;
            total += (ulong)gameTime.TotalGameTime.Minutes * 60000;
            total += (ulong)gameTime.TotalGameTime.Hours * 3600000;
            return total;
        }

        /// <summary>
        /// Attaches click delegates to custom hot spots found by name in specific rooms. A name
        /// with no match in its room is skipped without error.
        /// </summary>
        public void linkCustomHotspotsToFunctions()
        {
            assignToHotSpot("Graffiti", backAlley, BManGraffiti_Click);
            assignToHotSpot("stare_note", bakery, Stare_Note_Click);
            assignToHotSpot("jerk_note", insideMcDonalds, Not_Jerk_Note_Click);
            assignToHotSpot("intercomCHS", interComRoom, intercomCHS_Click);

            assignToHotSpot("Money100HS", meanStreets2, Money100HS_Click);
        }

        /// <summary>
        /// Looks the custom hot spot up by name in the given room and sets its click delegate.
        /// Nothing happens when no match is found.
        /// </summary>
        public void assignToHotSpot(string cHSName, Room room, CustomHS.ClickAction funcPoint)
        {
            CustomHS cHS = getCHSfromRoom(cHSName, room);
            if (cHS != null)
            {
                cHS.clickAction = funcPoint;
                // because structs are baaaaaaaaaad the hot spot has to be removed and added back:
                allRooms[room.ID].hotSpots.Remove(cHS);
                allRooms[room.ID].hotSpots.Add(cHS);
            }

        }

        /// <summary>
        /// Returns the first hot spot of type "custom" whose name matches, or null when none does.
        /// Hot spots of other types are not checked by name.
        /// </summary>
        public CustomHS getCHSfromRoom(string name, Room room)
        {
            CustomHS returnCHS = null;
            foreach (HotSpot hS in room.hotSpots)
            {
                if (hS.type == "custom")
                {
                    returnCHS = (CustomHS)hS;
                    if (returnCHS.name == name) return returnCHS;
                }
            }

            return null;
        }

        /// <summary>
        /// Searches the room for a hot spot with the same name as enteredHS and returns the room's
        /// instance, so callers share the object the room uses. With no name match, enteredHS comes
        /// back unchanged.
        /// </summary>
        public HotSpot linkHS(string name, Room room, HotSpot enteredHS)
        {
            foreach (HotSpot h in room.hotSpots)
            {
                if (enteredHS.name == h.name)
                {
                    // Each cast throws if the stored object is not of the class its type string
                    // names. A type not listed here, such as "custom", leaves enteredHS as passed
                    // in.
                    switch (h.type)
                    {
                        case "roomChange":
                            enteredHS = (RoomChangeHS)h;
                            break;
                        case "item":
                            enteredHS = (ItemHS)h;
                            break;

                        case "display text":
                            enteredHS = (DisplayTextHS)h;
                            break;

                        case "dialogue":
                            enteredHS = (DialogueHS)h;
                            break;
                    }

                    return enteredHS;
                }

            }

            return enteredHS;
        }

        /// <summary>
        /// Replaces the Game1 fields for characters, rooms, dialogue option lists and hot spots
        /// with the instances held in allCharacters, allRooms, gameState.DOList and each room's hot
        /// spot list, looked up by each field's characterNum, ID or name.
        /// </summary>
        public void linkPointers()
        {
            // These three entries are first refilled from the character objects stored in the
            // rooms. The following assignments then read them back, so this step must come before
            // them. ego is taken from the current room.
            allCharacters[bMan.characterNum] = allRooms[bmanRoom.ID].giveMeACharacter(bMan.name);
            allCharacters[mugger.characterNum] = allRooms[MuggerRoom.ID].giveMeACharacter(mugger.name);
            allCharacters[ego.characterNum] = allRooms[gameState.currentRoomNumber].giveMeACharacter(ego.name);

            // characters are referenced as their name only, and then the actual data is pulled
            // in gameState we only need the name of the thing, so we need to rest these references:
            ego = allCharacters[ego.characterNum];
            baker = allCharacters[baker.characterNum];
            tones = allCharacters[tones.characterNum];
            kov = allCharacters[kov.characterNum];
            F40 = allCharacters[F40.characterNum];
            adickle = allCharacters[adickle.characterNum];
            hobo = allCharacters[hobo.characterNum];
            pikaFat = allCharacters[pikaFat.characterNum];
            bMan = allCharacters[bMan.characterNum];
            mugger = allCharacters[mugger.characterNum];

            // rooms similar thing going on
            meanStreets = allRooms[meanStreets.ID];
            meanStreets2 = allRooms[meanStreets2.ID];
            outsideMcDonalds = allRooms[outsideMcDonalds.ID];
            bakery = allRooms[bakery.ID];
            backAlley = allRooms[backAlley.ID];
            insideMcDonalds = allRooms[insideMcDonalds.ID];
            LanCafe = allRooms[LanCafe.ID];
            AdickleRoom = allRooms[AdickleRoom.ID];
            MuggerRoom = allRooms[MuggerRoom.ID];
            interComRoom = allRooms[interComRoom.ID];
            bmanRoom = allRooms[bmanRoom.ID];

            tonyChat1 = gameState.DOList[tonyChat1.ID];
            bakerChat1 = gameState.DOList[bakerChat1.ID];
            bakerChat2 = gameState.DOList[bakerChat2.ID];
            bakerChat3 = gameState.DOList[bakerChat3.ID];
            kovChat1 = gameState.DOList[kovChat1.ID];
            adickleChat1 = gameState.DOList[adickleChat1.ID];
            muggerChat1 = gameState.DOList[muggerChat1.ID];
            hobo_chat1 = gameState.DOList[hobo_chat1.ID];
            bmanChat1 = gameState.DOList[bmanChat1.ID];
            bmanChat2 = gameState.DOList[bmanChat2.ID];
            geekChat1 = gameState.DOList[geekChat1.ID];
            copChat1 = gameState.DOList[copChat1.ID];
            copChat2 = gameState.DOList[copChat2.ID];

            //we can move backwards and forwards throughout the gameState stuff without having to have
            //two references to the same hotSpot, as now they are all referencing through the room, not straight
            //to the hotSpot (can void bugs later). however items may come up because they are sometimes
            //pointed to directly (like jerkbook item), but for the most part it should work out

            bManHS = (DialogueHS)linkHS("bManHS", bmanRoom, bManHS);
            // The room fields were reassigned just above, so linkHS searches the hot spot lists of
            // the rooms now held in allRooms.
            bakerHS1 = (DialogueHS)linkHS("bakerHS1", bakery, bakerHS1);
            geekHS1 = (DialogueHS)linkHS("geekHS1", LanCafe, geekHS1);
            tonyHS1 = (DialogueHS)linkHS("tonyHS1", LanCafe, tonyHS1);
            hoboHS1 = (DialogueHS)linkHS("hoboHS1", LanCafe, hoboHS1);
            adickleHS1 = (DialogueHS)linkHS("adickleHS1", LanCafe, adickleHS1);

            bmanWeedHS = (ItemHS)linkHS("bmanWeedHS", bmanRoom, bmanWeedHS);
            intercomHS = (ItemHS)linkHS("intercomHS", interComRoom, intercomHS);
            kovPieHS = (ItemHS)linkHS("kovPieHS", insideMcDonalds, kovPieHS);
            kovWeedHS = (ItemHS)linkHS("kovWeedHS", insideMcDonalds, kovWeedHS);
            kovOrderHS = (ItemHS)linkHS("kovOrderHS", insideMcDonalds, kovOrderHS);
            geekWeedHS = (ItemHS)linkHS("geekWeedHS", LanCafe, geekWeedHS);
            geekStareHS = (ItemHS)linkHS("geekStareHS", LanCafe, geekStareHS);
            geekJerkHS = (ItemHS)linkHS("geekJerkHS", LanCafe, geekJerkHS);
            bakerSpismPieHS = (ItemHS)linkHS("bakerSpismPieHS", bakery, bakerSpismPieHS);

            LanCafeHS = (RoomChangeHS)linkHS("LanCafeHS", meanStreets, LanCafeHS); 
            F40DT_HS = (DisplayTextHS)linkHS("F40DT_HS", meanStreets, F40DT_HS); 
        }

        /// <summary>
        /// Adds the item only when the inventory does not already contain it. On adding, it shows a
        /// text box line and plays a sound bank cue. A repeat call shows and plays nothing.
        /// </summary>
        public void addToInventory(Item i)
        {
            if (!gameState.currentInventory.Contains(i))
            {
                gameState.currentInventory.Add(i);
                drawTB = true;
                textboxText.Add(i.displayText + " added to inventory");
                soundBank.PlayCue("yeah");
            }
        }

        /// <summary>
        /// Runs only after all three sold flags are set. The street's left exit then leads to
        /// MuggerRoom, and that room gets a new name, new textures and a single dialogue hot spot.
        /// </summary>
        public void wonMission2()
        {
            if (gameState.soldToBaker && gameState.soldToGeek && gameState.soldToBMan)
            {

                meanStreets.leftRoom = MuggerRoom.ID;

                MuggerRoom.name = "Hot Girl Meeting";
                MuggerRoom.textureName = "PoliceChickBackground";
                mugger.textureName = "police_woman";
                // Clearing before adding keeps the room at exactly one hot spot, even if this
                // method runs more than once.
                MuggerRoom.hotSpots.Clear();
                MuggerRoom.hotSpots.Add(new DialogueHS(new Rectangle(300, 70, 600, 600), true, "dick", cop_hello.ID , copChat1.ID, "dicks"));
            }
        }

        /// <summary>
        /// Maps the selector's Y coordinate to a save slot from 1 to 4. Y must equal one of the
        /// four listed values exactly; any other value returns 0.
        /// </summary>
        public int getHighlightedSaveGame(Vector2 saveGameSelector)
        {
            switch ((int)saveGameSelector.Y)
            {
                case 208:
                    return 1;
                case 306:
                    return 2;
                case 413:
                    return 3;
                case 521:
                    return 4;
            }
            return 0;
        }

        /// <summary>
        /// Tests a horizontal line at the character's feet against each walking-zone rectangle. A
        /// room with no rectangles counts as inside.
        /// </summary>
        public bool isInWalkingZone(Vector2 pos, Room r)
        {
            bool isIn = false;

            Rectangle testFeet;
            testFeet = new Rectangle();

            // The feet line runs from pos.X + 50 to pos.X + 100 at pos.Y + 350, with zero height.
            // For example, pos (100, 200) gives x 150 to 200 at y 550. The rectangle (0, 500, 400,
            // 100) contains it, because 550 lies between 500 and 600.
            testFeet.X = (int)pos.X + 50;
            testFeet.Y = (int)pos.Y + 350;
            testFeet.Width = 50;
            testFeet.Height = 0;

            foreach (Rectangle bound in r.walkingZone)
            {
                if (bound.Contains(testFeet))
                {
                    isIn = true;
                    break;
                }
            }

            return (isIn || r.walkingZone.Count == 0);
        }

        /// <summary>
        /// Picks a walking-zone edge by horizontal distance only. Y is always taken from the chosen
        /// rectangle's top. The position is then offset so the feet line from isInWalkingZone lands
        /// on that point.
        /// </summary>
        public void moveWilsonToWalkingZone(Character c, Room r)
        {
            Vector2 smallestMove;
            // The search starts at the first rectangle's top-left corner. Reading walkingZone[0]
            // needs at least one rectangle.
            smallestMove.X = r.walkingZone[0].X;
            smallestMove.Y = r.walkingZone[0].Y;

            float curDist, dist1, dist2;

            foreach (Rectangle rec in r.walkingZone)
            {
                // curDist is recomputed each pass, so each rectangle is compared with the best
                // edge found so far. For example, with X = 900 and a single rectangle at X 100,
                // width 300: curDist is 800, dist1 is 800 and dist2 is 500. The right edge wins,
                // and smallestMove.X becomes 350.
                curDist = MathHelper.Distance(c.position.X, smallestMove.X);
                dist1 = MathHelper.Distance(c.position.X, rec.X); // distance to left side of rect
                dist2 = MathHelper.Distance(c.position.X, rec.X + rec.Width); // distance to right side of rect

                if (dist1 < curDist)
                {
                    smallestMove.X = rec.X;
                    smallestMove.Y = rec.Y;
                }
                
                // The right edge wins only if it is also nearer than the left one; the feet line
                // then ends on that edge.
                if (dist2 < curDist && dist2 < dist1)
                {
                    smallestMove.X = rec.X + rec.Width - 50;
                    smallestMove.Y = rec.Y;
                }
            }

            // Undoes the feet offsets, 50 across and 350 down. In the example above, X becomes 300
            // and the feet line covers 350 to 400 at the rectangle's top Y.
            c.position.X = ((int)smallestMove.X) - 50;
            c.position.Y = ((int)smallestMove.Y) - 350;       

        }

        #region Dialogue Helpers
        /// <summary>
        /// Inserts the item at the given index unless the list already holds it, then refreshes via
        /// setBoundRects. An index beyond the list's count makes List.Insert throw.
        /// </summary>
        public void InsertDI(DialogueOptions DO, DialogueItem DI, int pos)
        {
            if (!DO.options.Contains(DI))
            {
                DO.options.Insert(pos, DI);
                DO.setBoundRects();
            }
        }

        /// <summary>
        /// Inserts before the current last option rather than after it. For example, with three
        /// options the new item goes to index 2, and the old last option moves to index 3.
        /// </summary>
        public void InsertDI(DialogueOptions DO, DialogueItem DI)
        {
            if (!DO.options.Contains(DI))
            {
                // An empty list gives index -1, which List.Insert rejects with an exception. This
                // overload needs at least one existing option.
                int loc = DO.options.Count - 1;
                DO.options.Insert(loc, DI);
                DO.setBoundRects();
            }
        }

        /// <summary>
        /// Does not take the item out of the list. It only sets GONESKIES on the stored entry, so
        /// Contains still finds it and a later InsertDI with the same item does nothing.
        /// </summary>
        public void RemoveDI(DialogueOptions DO, DialogueItem DI)
        {
            if (DO.options.Contains(DI))
            {
                int loc = DO.options.IndexOf(DI);
                DO.options[loc].GONESKIES = true;
            }
        }
        #endregion
    }
}
