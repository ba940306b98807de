/*
 * Per-frame input handlers and draw helpers for the start prompt, content warning, storage choice,
 * menus, controls screen, dialogue, inventory and normal room play. Each handler reads the
 * controlling player's gamepad and moves gameState.currentState to the next screen. Most handlers
 * detect a fresh press by comparing the new gamepad state with prevGamePadState and store the new
 * state back at the end, so that field is shared between screens. Guide dialogs are asynchronous:
 * a Begin call opens them, and the callbacks CompleteSwearWarning, GetDevice and
 * CompleteMessageBox change state later, with GameSaveRequested and showingMB keeping
 * frame-by-frame calls from reopening them. LoadCurrentRoomTextures rebuilds the sorted draw list
 * and textureArray for the current room.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

#endregion

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 :Game
    {
        public void LoadCurrentRoomTextures()
        {

            // Cleared first so objects from the previously loaded room do not stay in the draw
            // list.
            stuffToDraw.Clear();
            Room room = allRooms[gameState.currentRoomNumber];
            //room background is always drawn first
            room.order = 0;

            // Ego is added whenever the room shows him. In every other case, including ego in a
            // room that hides him, the character's own visible flag decides.
            foreach (Character C in room.characters)
            {
                    //ego is drawn when the room makes him visible.
                    if (C.characterNum == ego.characterNum && room.isEgoVisible == true)
                    {
                        stuffToDraw.Add(C);
                    }
                    else
                    {
                        if (C.visible)
                        {
                            stuffToDraw.Add(C);
                        }
                    }
            }

            foreach (Item I in room.items)
            {
                // Inactive items are left out of the draw list, so they get no texture loaded.
                if (I.active)
                    stuffToDraw.Add(I);
            }
            
            // Game objects are added unconditionally, with no visibility or active check.
            foreach (GameObject G in room.gameobjects)
            {
                stuffToDraw.Add(G);
            }

            //add the room to the list too
            stuffToDraw.Add(room);

            //sorts all the objects
            stuffToDraw.Sort();

            //erase all previous textures
            for (int i = 0; i < textureArray.Length; i++)
                textureArray[i] = null;

             
            //populate the texture array with the textures of the current room
            for (int i = 0; i < stuffToDraw.Count; i++)
            {
                // Slot i of textureArray matches position i of the sorted list. The array must be
                // at least as long as stuffToDraw, or the assignment throws
                // IndexOutOfRangeException.
                textureArray[i] = stuffToDraw[i];
                // ContentManager caches assets by name, so reloading a texture already used in an
                // earlier room returns the cached instance rather than reading it again.
                textureArray[i].texture = Content.Load<Texture2D>(stuffToDraw[i].textureName);
            }

                


        }

        /// <summary>
        /// controllingPlayer is reset to One on every call. Pads One to Four are then polled in
        /// order, and the first with Start held wins. No previous state is compared, so holding
        /// Start is enough.
        /// </summary>
        public void HandleStartPromptInput()
        {
            //Collect any player's controller input.
            controllingPlayer = PlayerIndex.One;
            // The loop works because the PlayerIndex values One to Four are consecutive, so ++
            // steps to the next pad.
            for (PlayerIndex playerIndex = PlayerIndex.One; playerIndex <= PlayerIndex.Four; playerIndex++)
            { 
                GamePadState playerState = GamePad.GetState(playerIndex);
                GamePadButtons gpb = playerState.Buttons;
                if (gpb.Start == ButtonState.Pressed)
                {
                    // This player has pressed start, so they are now the controlling player.
                    controllingPlayer = playerIndex;
                    // A start press skips straight to the content warning. playerChosen records
                    // that a pad now owns the game.
                    gameState.currentState = GameState.State.LanguageWarning;
                    playerChosen = true;
                    break;
                }
            } 
        }

        public void HandleLanguageWarningInput()
        {
            // This runs every frame while the warning state is active. The IsVisible check stops a
            // second box from opening while one is already shown. The player's answer arrives
            // later in CompleteSwearWarning, and button 0 ("Yes") is the default.
            if (!Guide.IsVisible)
            {
                result = Guide.BeginShowMessageBox("Attention",
                                                   "This game contains heavy swearing, drug and sexual references. Do you wish to continue?",
                                                   new string[] { "Yes", "No" }, 0, MessageBoxIcon.Warning,
                                                   CompleteSwearWarning, null);
            }
        }

        public void HandleChoosingStorage()
        {
            // GameSaveRequested keeps the selector from being requested again every frame. Only
            // GetDevice on success, or CompleteMessageBox after a failure, sets it back to false.
            if (!Guide.IsVisible && GameSaveRequested == false)
            {
	            result = Guide.BeginShowStorageDeviceSelector(GetDevice, null);
                    GameSaveRequested = true;
            }

            // showingMB is set by GetDevice when no connected device was chosen. The sequence is:
            // selector, no device, this box, OK, flags cleared, then the selector opens again on a
            // later call.
            if (!Guide.IsVisible && showingMB == true)
            {
                result = Guide.BeginShowMessageBox("Attention",
                                                  "You must select a storage device to play this game.",
                                                  new string[] { "OK" }, 0, MessageBoxIcon.Warning,
                                                  CompleteMessageBox, null);
                

            }
           
        }

        public void HandleControlsScreen()
        {
            // Both keyboard and gamepad are read, and each has its own previous state, so B and
            // Escape each trigger only on the frame they go down.
            gamePadState = GamePad.GetState(controllingPlayer);
            keyboardState = Keyboard.GetState();
            if (gamePadState.Buttons.B == ButtonState.Pressed && prevGamePadState.Buttons.B == ButtonState.Released)
            {
                // The screen returns to whatever state was stored in prevState, rather than to a
                // fixed menu.
                gameState.currentState = gameState.prevState;
            }
            if (keyboardState.IsKeyDown(Keys.Escape) && prevKeyboardState.IsKeyUp(Keys.Escape))
            {
                gameState.currentState = gameState.prevState;
            }
            prevKeyboardState = keyboardState;
            prevGamePadState = gamePadState;
        }

        private void CompleteSwearWarning(IAsyncResult result)
        {
            // choice is null when the box closes without a button. In that case neither branch
            // runs and the state stays unchanged.
            int? choice = Guide.EndShowMessageBox(result);
            // Index 0 is "Yes": continue to the main menu. Index 1 is "No": quit the game.
            if (choice == 0)
                gameState.currentState = GameState.State.Menu;

            if (choice == 1)
                this.Exit();

        }

        private void CompleteMessageBox(IAsyncResult result) 
        {
		    // EndShowMessageBox must be called to complete the asynchronous call. Its result is
		    // ignored because the box has only an OK button.
		    Guide.EndShowMessageBox(result); 
            showingMB = false;
            // Clearing both flags lets HandleChoosingStorage open the device selector again on its
            // next run.
            GameSaveRequested = false;
        }

        private void GetDevice(IAsyncResult result)
        {
            // device keeps the chosen storage device for later use. It is null if the player
            // cancelled the selector.
            device = Guide.EndShowStorageDeviceSelector(result);
            if (device != null && device.IsConnected == true)
            {
                showingMB = false;
                GameSaveRequested = false;
                // Arriving from the content warning leads to the main menu. Any other route
                // returns to prevMenu with the selection reset to the first entry.
                if (gameState.prevState == GameState.State.LanguageWarning)
                    gameState.currentState = GameState.State.Menu;
                else
                {
                    menuPointingTo = 0;
                    gameState.currentState = gameState.prevMenu;
                }
            }

            else
            {
                // The message box shown by HandleChoosingStorage follows from this flag.
                showingMB = true;
            }
	
        }

        public void DrawStartPrompt()
        {
            Vector2 position = new Vector2();
            // The text is centred on a 1280x720 screen. LineSpacing is an int, so Y uses integer
            // division: a spacing of 41 gives (720-41)/2 = 339.
            position.Y = (720 - centeredFont.LineSpacing) / 2;
            // X is centred from the measured width of the string. For example, a width of 300
            // gives (1280-300)/2 = 490.
            position.X = (1280f - centeredFont.MeasureString("PRESS START").X) / 2;
            spriteBatch.DrawString(centeredFont, "PRESS START", position, Color.White);

        }

        public void DrawControls()
        {
            // The controls image is loaded through Content on every draw, relying on
            // ContentManager's cache. It is stretched into a fixed 964x324 rectangle at (156,213).
            spriteBatch.Draw(Content.Load<Texture2D>("ControlsScreen"), new Rectangle(156, 213, 964, 324), Color.White);
        }


        public void DrawGameOver()
        {
            DrawCenteredText(GameOverText);
            
        }

        public void DrawMenu()
        {

            // The menu background fills viewportRect. The selector is drawn at x 214 and the y
            // that the menu input handlers last set in ySelPos.
            spriteBatch.Draw(menu, viewportRect, Color.White);
            spriteBatch.Draw(selector, new Vector2(214, ySelPos), Color.White);
        }

        public void HandleUserInGameMenuInput(GameTime gameTime)
        {
            gamePadState = GamePad.GetState(controllingPlayer);

            // A thumbstick move counts only when the previous Y was exactly 0. The stick must
            // return to centre before it can step again, giving one step per push.
            if ((gamePadState.DPad.Down == ButtonState.Pressed && prevGamePadState.DPad.Down == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y < 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                // Entries are 0 to 2 and the index is clamped, not wrapped. Down at 2 stays at 2.
                if (menuPointingTo < 2)
                    menuPointingTo++;
                
            }
            if ((gamePadState.DPad.Up == ButtonState.Pressed && prevGamePadState.DPad.Up == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y > 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                if (menuPointingTo > 0)
                    menuPointingTo--;
            }

            // The selector y is mapped from the entry index: 0 gives 187, 1 gives 274, 2 gives
            // 357.
            switch (menuPointingTo)
            {
                case 0:
                    ySelPos = 187;
                    break;
                case 1:
                    ySelPos = 274;
                    break;
                case 2:
                    ySelPos = 357;
                    break;
                default:
                    break;
            }

            // B leaves the in-game menu and resumes play. It is equivalent to choosing entry 0
            // with A.
            if (gamePadState.Buttons.B == ButtonState.Pressed && prevGamePadState.Buttons.B == ButtonState.Released)
            {
                gameState.currentState = GameState.State.NormalGamePlay;
            }
      



            if (gamePadState.Buttons.A == ButtonState.Pressed && prevGamePadState.Buttons.A == ButtonState.Released)
            {
                switch (menuPointingTo)
                {
                    case 0:
                        gameState.currentState = GameState.State.NormalGamePlay;
                        break;
                    case 1:
                        // Opening the controls screen resets the menu index and overlay so the
                        // next menu starts fresh. HandleControlsScreen later returns to
                        // gameState.prevState.
                        gameState.currentState = GameState.State.Controls;
                        menuPointingTo = 0;
                        overlayPosition = Vector2.Zero;
                        break;
                    case 2:
                        Exit();
                        break;
                    default:
                        break;
                }
                
            }

            prevGamePadState = gamePadState;
        }

        /// <summary>
        /// The parameter shadows the field of the same name, so only the argument passed in decides
        /// the layout. Values 0 to 3 reset the overlay and place saveGameSelector at x 226, y 208,
        /// 306, 413 or 521. Values 4 to 6 move only the overlay along y 621, to x 226, 401 or 576.
        /// Any other value changes nothing.
        /// </summary>
        public void MoveMenuOverlay(int menuPointingTo)
        {
            switch(menuPointingTo)
            {
                case 0:
                    overlayPosition = Vector2.Zero;
                    saveGameSelector.X = 226;
                    saveGameSelector.Y = 208;
                    break;
                case 1:
                    overlayPosition = Vector2.Zero;
                    saveGameSelector.X = 226;
                    saveGameSelector.Y = 306;
                    break;

                case 2:
                    overlayPosition = Vector2.Zero;
                    saveGameSelector.X = 226;
                    saveGameSelector.Y = 413;
                    break;

                case 3:
                    overlayPosition = Vector2.Zero;
                    saveGameSelector.X = 226;
                    saveGameSelector.Y = 521;
                    break;

                case 4:
                    // In cases 4 to 6 saveGameSelector is left where the last case between 0 and 3
                    // put it.
                    overlayPosition.X = 226;
                    overlayPosition.Y = 621;
                    break;

                case 5:
                    overlayPosition.X = 401;
                    overlayPosition.Y = 621;
                    break;

                case 6:
                    overlayPosition.X = 576;
                    overlayPosition.Y = 621;
                    break;

                default:
                    break;

            }

        }

        public void HandleUserMenuInput(GameTime gameTime)
        {
            gamePadState = GamePad.GetState(controllingPlayer);
            // Unlike the in-game menu, Up is tested before Down here. Edge detection and clamping
            // to 0 to 2 work the same way.
            if ((gamePadState.DPad.Up == ButtonState.Pressed && prevGamePadState.DPad.Up == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y > 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                if (menuPointingTo > 0)
                    menuPointingTo--;
                
            }
            if ((gamePadState.DPad.Down == ButtonState.Pressed && prevGamePadState.DPad.Down == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y < 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                if (menuPointingTo < 2)
                    menuPointingTo++;
            }

            // These are the same selector positions as in the in-game menu, because both menus
            // share ySelPos and are drawn by DrawMenu.
            switch (menuPointingTo)
            {
                case 0:
                    ySelPos = 187;
                    break;
                case 1:
                    ySelPos = 274;
                    break;
                case 2:
                    ySelPos = 357;
                    break;
                default:
                    break;
            }


            if (gamePadState.Buttons.A == ButtonState.Pressed && prevGamePadState.Buttons.A == ButtonState.Released)
            {
                switch (menuPointingTo)
                {
                    case 0:
                        // Starting the game sets prevMenu to the in-game menu. Later storage
                        // re-selection through GetDevice returns there instead of to this start
                        // menu.
                        gameState.prevMenu = GameState.State.InGameMenu;
                        gameState.currentState = GameState.State.CutScene;
                        gameState.currentCutScene = openingScene;
                        // gameTimeFrom holds the elapsed time at the moment the cutscene starts.
                        // It is the reference point from which cutscene time is measured.
                        gameTimeFrom = totalRealTimeElapsed(gameTime);
                        break;
                    case 1:
                        gameState.currentState = GameState.State.Controls;
                        menuPointingTo = 0;
                        overlayPosition = Vector2.Zero;
                        break;
                    case 2:
                        Exit();
                        break;
                    default:
                        break;
                }
                
            }

            prevGamePadState = gamePadState;
        }



        public void HandleDialogInput(GameTime gameTime)
        {
            // The cursor shows the talk texture for as long as dialogue input is being handled.
            cursor.cursorTexture = "talk";

            gamePadState = GamePad.GetState(controllingPlayer);

            if (gamePadState.Buttons.A == ButtonState.Pressed &&
                prevGamePadState.Buttons.A == ButtonState.Released)
            {
                //find out which of the texts has been clicked
                foreach (DialogueItem d in gameState.currentDialogueOptions.options)
                {
                    // Only visible options react, and only when the cursor lies inside the
                    // option's bounding rectangle. The loop does not stop after a match.
                    if (d.boundRect.Contains((int)cursor.position.X, (int)cursor.position.Y) && d.visible == true)
                    {
                        CutScene cs = allCutScenes[d.leadsTo];
                        // The cutscene's loadAction runs before the state switches, so its setup
                        // is in place when the cutscene begins.
                        cs.loadAction.Invoke();
                        d.clickCount++;
                        gameState.currentState = GameState.State.CutScene;
                        gameState.currentCutScene = cs;
                        gameTimeFrom = totalRealTimeElapsed(gameTime);
                        // d.ID is used as the index into options, so IDs are expected to match
                        // list positions. With 4 options, ID 2 reveals option 3 and ID 3 reveals
                        // nothing. setBoundRects then recomputes the rectangles to include the
                        // newly shown option.
                        if (d.ID < (gameState.currentDialogueOptions.options.Count - 1))
                        {
                            DialogueItem d2 = gameState.currentDialogueOptions.options[d.ID + 1];
                            d2.visible = true;
                            gameState.currentDialogueOptions.setBoundRects();
                        }
                    }
                }
                
            }
            //pressing B chooses the last dialogue option,
            //which closes the dialogue.
            if (gamePadState.Buttons.B == ButtonState.Pressed &&
              prevGamePadState.Buttons.B == ButtonState.Released)
            {
                // B always takes the last option in the list. The list must hold at least one
                // option, or the index becomes -1 and the lookup throws.
                int lastIndex = gameState.currentDialogueOptions.options.Count - 1;
                DialogueItem d = gameState.currentDialogueOptions.options[lastIndex];
                CutScene cs = allCutScenes[d.leadsTo];
                cs.loadAction.Invoke();
                d.clickCount++;
                gameState.currentState = GameState.State.CutScene;
                gameState.currentCutScene = cs;
                gameTimeFrom = totalRealTimeElapsed(gameTime);
            }

            if ((gamePadState.DPad.Down == ButtonState.Pressed && prevGamePadState.DPad.Down == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y < 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                // i ends at the index of the first highlighted option, or at Count if none is
                // highlighted. visibleCounter counts the options the player can see.
                bool highlightFound = false;
                int i = 0, visibleCounter=0;
                foreach (DialogueItem d in gameState.currentDialogueOptions.options)
                {
                    if (d.highlighted == true)
                    {
                        highlightFound = true;
                        break;
                    }
                    i++;
                }
                foreach(DialogueItem d in gameState.currentDialogueOptions.options)
                {
                    if (d.visible == true)
                        visibleCounter++;
                }
                // With a single visible option, the cursor snaps to the first option's top edge at
                // the fixed column x = 1044.
                if (visibleCounter == 1)
                {
                    cursor.position.X = 522 * 2;
                    cursor.position.Y = gameState.currentDialogueOptions.options[0].boundRect.Y;
                }
                else
                {
                    // The cursor steps 68 pixels down unless the highlighted option is the last
                    // one or nothing is highlighted. In those cases it wraps to the first option.
                    // With 3 options and option 1 highlighted, Y grows by 68. With option 2
                    // highlighted, it jumps to option 0.
                    if (highlightFound == true && i < gameState.currentDialogueOptions.options.Count - 1)
                    {
                        cursor.position.Y += 68;
                        cursor.position.X = 522 * 2;
                    }
                    else
                    {
                        cursor.position.X = 522 * 2;
                        cursor.position.Y = gameState.currentDialogueOptions.options[0].boundRect.Y;
                    }
                }

            }

            if ((gamePadState.DPad.Up == ButtonState.Pressed && prevGamePadState.DPad.Up == ButtonState.Released)
                || (gamePadState.ThumbSticks.Left.Y > 0f && prevGamePadState.ThumbSticks.Left.Y == 0f))
            {
                bool highlightFound = false;
                int i = 0, visibleCounter = 0, lastIndex = gameState.currentDialogueOptions.options.Count - 1;
                foreach (DialogueItem d in gameState.currentDialogueOptions.options)
                {
                    if (d.highlighted == true)
                    {

                        highlightFound = true;
                        break;
                    }
                    i++;
                }
                foreach (DialogueItem d in gameState.currentDialogueOptions.options)
                {
                    if (d.visible == true)
                        visibleCounter++;
                }
                if (visibleCounter == 1)
                {
                    cursor.position.X = 522 * 2;
                    cursor.position.Y = gameState.currentDialogueOptions.options[0].boundRect.Y;
                }

                else
                {
                    // This mirrors the Down case. The cursor steps 68 pixels up unless the first
                    // option is highlighted or nothing is, and then wraps to the top of the last
                    // option in the list.
                    if (highlightFound == true && i != 0)
                    {
                        cursor.position.X = 522 * 2;
                        cursor.position.Y -= 68;
                    }
                    else
                    {
                        cursor.position.X = 522 * 2;
                        cursor.position.Y = gameState.currentDialogueOptions.options[lastIndex].boundRect.Y;
                    }
                }
            }
            // The previous gamepad state is saved before highlights are refreshed, which uses only
            // the cursor position.
            prevGamePadState = gamePadState;

            // Highlights are rebuilt from the cursor position every frame. The next Up or Down
            // press searches from the option now under the cursor.
            foreach (DialogueItem d in gameState.currentDialogueOptions.options)
            {
                if (d.boundRect.Contains((int)cursor.position.X, (int)cursor.position.Y))
                    d.highlighted = true;
                else
                    d.highlighted = false;
            }
        }

        public void HandleInventoryInput()
        {
            gamePadState = GamePad.GetState(controllingPlayer);
            // The left stick moves the cursor up to 10 pixels per frame. Y is subtracted because
            // stick up is positive while screen Y grows downward.
            cursor.position.X += gamePadState.ThumbSticks.Left.X * 10;
            cursor.position.Y -= gamePadState.ThumbSticks.Left.Y * 10;

            // The cursor position is passed to gameState so it can update what is under the
            // cursor.
            gameState.mouseHoverCheck(cursor.position);

            // Either Y, which also opens the inventory during play, or B closes the inventory.
            if ((gamePadState.Buttons.Y == ButtonState.Pressed && prevGamePadState.Buttons.Y == ButtonState.Released)
                || (gamePadState.Buttons.B == ButtonState.Pressed && prevGamePadState.Buttons.B == ButtonState.Released))
            {
                gameState.currentState = GameState.State.NormalGamePlay;
            }


      
            // The D-pad and right stick step through the inventory grid. The cursor jumps to
            // selectRect only when the move succeeds. Right stick steps use the same exact-zero
            // check on the previous frame as the menus.
            if ((gamePadState.DPad.Up == ButtonState.Pressed && prevGamePadState.DPad.Up == ButtonState.Released)
               || (gamePadState.ThumbSticks.Right.Y > 0f && prevGamePadState.ThumbSticks.Right.Y == 0f))
            {
                if (gameState.moveInvUp() == true)
                {
                    cursor.position.X = gameState.selectRect.X;
                    cursor.position.Y = gameState.selectRect.Y;
                }
            }

            if ((gamePadState.DPad.Down == ButtonState.Pressed && prevGamePadState.DPad.Down == ButtonState.Released)
               || (gamePadState.ThumbSticks.Right.Y < 0f && prevGamePadState.ThumbSticks.Right.Y == 0f))
            {
                if (gameState.moveInvDown() == true)
                {
                    cursor.position.X = gameState.selectRect.X;
                    cursor.position.Y = gameState.selectRect.Y;
                }
            }

            if ((gamePadState.DPad.Left == ButtonState.Pressed && prevGamePadState.DPad.Left == ButtonState.Released)
               || (gamePadState.ThumbSticks.Right.X < 0f && prevGamePadState.ThumbSticks.Right.X == 0f))
            {
                if (gameState.moveInvLeft() == true)
                {
                    cursor.position.X = gameState.selectRect.X;
                    cursor.position.Y = gameState.selectRect.Y;
                }
            }

            if ((gamePadState.DPad.Right == ButtonState.Pressed && prevGamePadState.DPad.Right == ButtonState.Released)
              || (gamePadState.ThumbSticks.Right.X > 0f && prevGamePadState.ThumbSticks.Right.X == 0f))
            {
                if (gameState.moveInvRight() == true)
                {
                    cursor.position.X = gameState.selectRect.X;
                    cursor.position.Y = gameState.selectRect.Y;
                }
            }

            if (gamePadState.Buttons.A == ButtonState.Pressed && prevGamePadState.Buttons.A == ButtonState.Released)
            {
                Item thisItem = null;
                
                    // With an empty inventory, thisItem stays null and A only returns to play.
                    if (gameState.currentInventory.Count > 0)
                        thisItem = gameState.currentInventory[gameState.inventoryItemPointedTo];

                    if (thisItem != null)
                    {
                        gameState.currentState = GameState.State.NormalGamePlay;
                        // The chosen item's texture replaces the cursor, and selectedInventoryItem
                        // marks it as held for use in the room.
                        cursor.inventoryTextureName = thisItem.textureName;
                        cursor.selectedInventoryItem = true;
                    }

                    else
                        gameState.currentState = GameState.State.NormalGamePlay;

                

            }
            prevGamePadState = gamePadState;
        }
        
        //this method allows the user to move the character ego and to get more
        //information about objects he finds interesting. He can only move if the room says
        //that moving is allowed.

        //The game plays in two different modes, normal which is movement and looking at objects
        //and interactive which is any dialogue sessions with decision trees etc.
        public void HandleUserInput(GameTime gameTime)
        {
            // Keyboard and mouse are sampled into shared fields. Only the gamepad drives the
            // checks below.
            keyboardState = Keyboard.GetState();
            mouseState = Mouse.GetState();
            Room room = allRooms[gameState.currentRoomNumber];
            Character e = allCharacters[ego.characterNum];
            // egoNewPos starts at ego's current position. Unless the stick or a hot spot changes
            // it, the walking-zone check at the end leaves him in place.
            Vector2 egoNewPos = new Vector2(e.position.X, e.position.Y);

            gamePadState = GamePad.GetState(controllingPlayer);

            // The cursor move is built on a copy so it can be rejected as a whole if it leaves the
            // viewport.
            Vector2 cursorNewPos = new Vector2(cursor.position.X, cursor.position.Y);

            // && binds tighter than ||, so this is a fresh Start press or a fresh Back press. The
            // menu opens on its first entry, and ySelPos 187 matches entry 0 in
            // HandleUserInGameMenuInput.
            if (gamePadState.Buttons.Start == ButtonState.Pressed
                && prevGamePadState.Buttons.Start == ButtonState.Released ||
                gamePadState.Buttons.Back == ButtonState.Pressed
                && prevGamePadState.Buttons.Back == ButtonState.Released)
            {
                ySelPos = 187;
                menuPointingTo = 0;
                gameState.currentState = GameState.State.InGameMenu;
                gameState.currentMenuState = GameState.MenuState.Main;
            }
       

            if (gamePadState.Buttons.Y == ButtonState.Pressed &&
                prevGamePadState.Buttons.Y == ButtonState.Released)
            {
                
                // Opening the inventory counts toward the tutorial. moveStart is called before and
                // after the items are arranged and the state changes.
                gameState.tutorial.updateProgress(Progress.useInventory);
                gameState.moveStart();
                gameState.ArrangeInventoryItems();
                gameState.currentState = GameState.State.Inventory;
                gameState.moveStart();
           }

            // The right stick moves the cursor up to 13 pixels per frame, with Y inverted as in
            // the inventory.
            cursorNewPos.X += gamePadState.ThumbSticks.Right.X * 13;
            cursorNewPos.Y -= gamePadState.ThumbSticks.Right.Y * 13;
            
            if (gamePadState.Buttons.A == ButtonState.Pressed && prevGamePadState.Buttons.A == ButtonState.Released)
            {
                // A first removes the oldest line of text-box text. handleHotSpots then receives
                // the tentative ego position, and its return value replaces it.
                if (textboxText.Count > 0)
                    textboxText.Remove(textboxText[0]);
                egoNewPos = handleHotSpots(room, e, egoNewPos, gameTime);
                        
            }

            
            if (gamePadState.Buttons.B == ButtonState.Pressed && prevGamePadState.Buttons.B == ButtonState.Released)
            {
                // B toggles holding the current item. A held item is dropped. Otherwise, an item
                // chosen earlier, whose texture name is still set, is picked up again.
                if (cursor.selectedInventoryItem == true)
                    cursor.selectedInventoryItem = false;
                else if (cursor.inventoryTextureName != null)
                    cursor.selectedInventoryItem = true;
            }


            // Up or Right moves to the next item, Down or Left to the previous one.
            if ((gamePadState.DPad.Up == ButtonState.Pressed && prevGamePadState.DPad.Up == ButtonState.Released)
                || (gamePadState.DPad.Right == ButtonState.Pressed && prevGamePadState.DPad.Right == ButtonState.Released))
            {
                // The pointer wraps forward. With 3 items, pointer 2 goes to 0. An empty inventory
                // leaves everything unchanged.
                int lenList = gameState.currentInventory.Count, inventoryPointer = gameState.inventoryItemPointedTo;
                if (lenList > 0)
                {
                    if (inventoryPointer + 1 < lenList)
                        gameState.inventoryItemPointedTo++;
                    else
                        gameState.inventoryItemPointedTo = 0;

                    // Cycling also makes the new item the held cursor item, with no trip to the
                    // inventory screen.
                    cursor.inventoryTextureName = gameState.currentInventory[gameState.inventoryItemPointedTo].textureName;
                    cursor.selectedInventoryItem = true;
                }
            }


            if ((gamePadState.DPad.Down == ButtonState.Pressed && prevGamePadState.DPad.Down == ButtonState.Released)
                || (gamePadState.DPad.Left == ButtonState.Pressed && prevGamePadState.DPad.Left == ButtonState.Released))
            {
                int lenList = gameState.currentInventory.Count, inventoryPointer = gameState.inventoryItemPointedTo;
                if (lenList > 0)
                {
                    // The pointer wraps backward. With 3 items, pointer 0 goes to 2.
                    if (inventoryPointer - 1 >= 0)
                        gameState.inventoryItemPointedTo--;
                    else
                        gameState.inventoryItemPointedTo = lenList - 1;

                    cursor.inventoryTextureName = gameState.currentInventory[gameState.inventoryItemPointedTo].textureName;
                    cursor.selectedInventoryItem = true;
                    
                }
            }

            //move ego around the room
            if (room.isEgoVisible)
            {
                if (gamePadState.ThumbSticks.Left.X != 0f || gamePadState.ThumbSticks.Left.Y != 0f)
                {
                    // The step is stick deflection times speed. For speed 4 and stick X 0.5, X
                    // grows by 2. Y is subtracted so stick up moves ego up the screen.
                    egoNewPos.X = e.position.X + gamePadState.ThumbSticks.Left.X * e.speed;
                    egoNewPos.Y = e.position.Y - gamePadState.ThumbSticks.Left.Y * e.speed;
                }

                // moveLeft and moveRight are called only for horizontal stick input. Purely
                // vertical movement calls neither, but still counts as a move above.
                if (gamePadState.ThumbSticks.Left.X < 0f)
                {
                    e.moveLeft();
                    gameState.tutorial.updateProgress(Progress.moved);
                }

                if (gamePadState.ThumbSticks.Left.X > 0f)
                {
                    e.moveRight();
                    gameState.tutorial.updateProgress(Progress.moved);
                }

                            
            }

            // The cursor move is applied only if the new point lies inside viewportRect. Otherwise
            // the cursor keeps its old position on both axes.
            if (viewportRect.Contains(new Point((int)cursorNewPos.X, (int)cursorNewPos.Y)))
            {
                cursor.position = cursorNewPos;
            }

            // The previous state is saved here, after all press checks in this method have used
            // it.
            prevGamePadState = gamePadState;

            // Grab is the default texture. The first active, non-item hot spot under the cursor
            // overrides it, and break makes earlier hot spots in the list win.
            cursor.cursorTexture = "grab";

            foreach (HotSpot h in room.hotSpots)
            {
                if (h.active && h.type != "item" && h.region.Contains((int)cursor.position.X, (int)cursor.position.Y))
                {
                    cursor.cursorTexture = h.cursorTextureName;
                    break;
                }
            }

            // The new position is accepted only inside the room's walking zone. Otherwise ego
            // stays where he was this frame.
            if (isInWalkingZone(egoNewPos, room))
            {
                e.position.X = egoNewPos.X;
                e.position.Y = egoNewPos.Y;
            }
                
            
            // The margin test runs after ego's position has been updated for this frame.
            crossedMarginTest();

#region advice
            
            // Spoken tutorial advice is given only during the SellingMcDonalds mission.
            if (gameState.currentMission == GameState.Mission.SellingMcDonalds)
            {
                // This is true on the first frame after a cue finishes. The text box is cleared
                // and the timer restarts, so the delay before the next advice counts from the end
                // of the last one.
                if (!cue.IsPlaying && cueWasPlaying)
                {
                    textboxText.Clear();
                    gameTimeFrom = totalRealTimeElapsed(gameTime);
                }
                // adviseNoob receives the time elapsed since gameTimeFrom and may return null when
                // no advice is due.
                Advice adv = gameState.tutorial.adviseNoob(totalRealTimeElapsed(gameTime)-gameTimeFrom);
                // Advice plays only when no cue is playing and it has been played fewer than 2
                // times. cue must already hold a Cue object, because IsPlaying is read before any
                // new cue is fetched.
                if (adv != null && cue.IsPlaying == false && adv.playCount < 2)
                {
                    cue = soundBank.GetCue(adv.audioFileName);
                    cue.Play();
                    textboxText.Add(adv.displayText);
                    adv.playCount++;
                   
                }
                // cueWasPlaying records this frame's playback state for the check at the start of
                // the next frame.
                cueWasPlaying = cue.IsPlaying;
                
            }
#endregion
            
        }


    }
}
