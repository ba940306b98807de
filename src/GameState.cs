using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace GetRichOrDoTA
{
    /// <summary>
    /// Everything kept about the current game; fields marked XmlIgnore are left out of
    /// serialization.
    /// </summary>
    public class GameState
    {
        public int versionNumber;

        public List<Item> currentInventory;
        /// <summary>
        /// Every constructor sizes this at 20 slots.
        /// </summary>
        public DialogueOptions[] DOList;

        public int currentRoomNumber;
        public string currentRoomName;

        [XmlIgnore]
        public CutScene currentCutScene;

        public int money;
        public string ballerLevel;

        public Rectangle selectRect;
        public int inventoryItemPointedTo;

        public bool kovHasPie;
        public bool soldToBaker;
        public bool soldToGeek;
        public bool soldToBMan;

        [XmlIgnore]
        public DialogueOptions currentDialogueOptions;

        public Tutorial tutorial;

        public enum State { StartPrompt, LanguageWarning, Menu, CutScene, NormalGamePlay, Paused, Dialogue, Inventory, InGameMenu, Controls, GameOver, DemoOver };
        public enum MenuState{Main,Load,Controls};
        public enum Mission{ SellingMcDonalds, SellingDrugs, GotPants, GotPie, SellingBooks};

        public State prevMenu;
        private State pCurrentState;
        public State prevState;

        public bool gotPie = false;

        /// <summary>
        /// prevState is updated only on a real change, so setting the current state again keeps the
        /// earlier prevState.
        /// </summary>
        public State currentState
        {
            get
            {
                return pCurrentState;
            }
            set
            {
                if (value != pCurrentState)
                {
                    prevState = pCurrentState;
                    pCurrentState = value;
                }
            }
        }
        public MenuState currentMenuState;
        public Mission currentMission;

        public GameState(string currentRoomName)
        {
            currentInventory = new List<Item>();
            this.currentRoomName = currentRoomName;

            currentMission = Mission.SellingMcDonalds;

            money = 0;
            ballerLevel = "Pathetic Nerd";

            currentState = State.CutScene;

            tutorial = new Tutorial();

            DOList = new DialogueOptions[20];
        }

        /// <summary>
        /// Copies room, mission, money, level and state; inventory, dialogue options and tutorial
        /// start fresh rather than copied.
        /// </summary>
        public GameState(GameState gs){

            currentInventory = new List<Item>();
            this.currentRoomName = gs.currentRoomName;

            currentMission = gs.currentMission;

            money = gs.money;
            ballerLevel = gs.ballerLevel;

            currentState = gs.currentState;

            tutorial = new Tutorial();

            DOList = new DialogueOptions[20];
        }

        /// <summary>
        /// Parameterless form needed by XmlSerializer; the mission stays at its default,
        /// SellingMcDonalds.
        /// </summary>
        public GameState()
        {
            currentInventory = new List<Item>();
            this.currentRoomName = "";

            money = 0;
            ballerLevel = "Pathetic Nerd";

            currentState = State.CutScene;

            tutorial = new Tutorial();

            DOList = new DialogueOptions[20];
        }

        /// <summary>
        /// Lays items out in 100x100 cells from (150,200) and resets the highlight to the first
        /// cell.
        /// </summary>
        public void ArrangeInventoryItems()
        {
            //this goes from where my array is to where I have the item out, it could also decide the menu
            Rectangle inventoryArray = new Rectangle(127, 71, 1024, 576);
            Rectangle tempRect = new Rectangle(150, 200, 100, 100);
            Rectangle offset = new Rectangle(0, 0, 100, 100);
            Rectangle workingRect;
            this.selectRect = tempRect;

            

            workingRect = new Rectangle();

            foreach (Item item in currentInventory)
            {
                item.invPos.X = tempRect.X + offset.X;
                item.invPos.Y = tempRect.Y + offset.Y;

                offset.X = offset.X + 100;

                // The next cell is tested against the area. Rows hold ten: the tenth item sits at
                // x 1050, and the next cell would end at 1250, past the right edge at 1151.
                workingRect.X = tempRect.X + offset.X;
                workingRect.Y = tempRect.Y + offset.Y;



                workingRect.Width = 100;
                workingRect.Height = 100;

                //if moving to the right goes outside the array space to the right, then set new current x to the left and boom there it is
                if (!(inventoryArray.Contains(workingRect)))
                {
                    offset.X = 0;
                    offset.Y = offset.Y + 100;
                }
            }
        }

        //finds the item range and sets the inventoryItemPointedTo variable
        public void mouseHoverCheck(Vector2 position)
        {
            // The first cell under the point wins; if none is hit, the highlight and index stay as
            // they were.
            Rectangle ItemRect = new Rectangle(0, 0, 100, 100);
            int indexCount = 0;

            foreach (Item item in currentInventory)
            {
                ItemRect.X = (int)item.invPos.X;
                ItemRect.Y = (int)item.invPos.Y;

                if (ItemRect.Contains((int)position.X, (int)position.Y))
                {
                    selectRect = ItemRect;
                    inventoryItemPointedTo = indexCount;
                    break;
                }

                indexCount++;
            }
        }

        /// <summary>
        /// Hit-tests 100x100 boxes at each item's inventory cell; returns true with the index set on
        /// the first hit, false otherwise.
        /// </summary>
        public bool mouseClickCheck(Vector2 position)
        {
            Rectangle ItemRect = new Rectangle(0, 0, 100, 100);
            int indexCount = 0;

            foreach (Item item in currentInventory)
            {
                ItemRect.X = (int)item.invPos.X;
                ItemRect.Y = (int)item.invPos.Y;

                if (ItemRect.Contains((int)position.X, (int)position.Y))
                {
                    inventoryItemPointedTo = indexCount;
                    return true;
                }

                indexCount++;
            }
            return false;
        }

        /// <summary>
        /// Refuses only at index 0; otherwise shifts the index by one and the highlight by 100 px,
        /// from a row's first cell to the last cell of the row above.
        /// </summary>
        public bool moveInvLeft()
        {
            //have to check if its going to the edges or not and returning . could use remainder tho
            if(!((inventoryItemPointedTo - 1) < 0))
            {
                selectRect.X = selectRect.X - 100;
                inventoryItemPointedTo = inventoryItemPointedTo - 1;
                if (inventoryItemPointedTo % 10 == 9)
                {
                    selectRect.X = selectRect.X + 1000;
                    selectRect.Y = selectRect.Y - 100;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Stops at the last item, so with an empty inventory it always returns false. From a row's
        /// tenth cell it goes to the first cell of the next row.
        /// </summary>
        public bool moveInvRight()
        {
            if ((inventoryItemPointedTo + 1) < (currentInventory.Count))
            {
                selectRect.X = selectRect.X + 100;
                inventoryItemPointedTo = inventoryItemPointedTo + 1;
                if (inventoryItemPointedTo % 10 == 0)
                {
                    selectRect.X = selectRect.X - 1000;
                    selectRect.Y = selectRect.Y + 100;
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// Vertical moves jump one row of ten indices and 100 px, and only when the target index exists.
        /// </summary>
        public bool moveInvUp()
        {
            if (!((inventoryItemPointedTo - (10)) < 0))
            {
                selectRect.Y = selectRect.Y - 100;
                for (int i = 0; i < 10; i++)
                {
                    inventoryItemPointedTo = inventoryItemPointedTo - 1;
                }
                

                return true;
            }

            return false;
        }

        public bool moveInvDown()
        {
            if ((inventoryItemPointedTo + 10) < (currentInventory.Count))
            {
                selectRect.Y = selectRect.Y + 100;

                for (int i = 0; i < 10; i++)
                {
                    inventoryItemPointedTo = inventoryItemPointedTo + 1;
                }
                

                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches the first cell laid out by ArrangeInventoryItems.
        /// </summary>
        public void moveStart()
        {
            selectRect.X = 150;
            selectRect.Y = 200;
            inventoryItemPointedTo = 0;
        }
    }
}
