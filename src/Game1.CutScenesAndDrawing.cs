/*
 * Runs cut scenes frame by frame and draws each game screen: gameplay, inventory, menus, load
 * screen, dialogue, cut scenes and the demo-over card. RunCutScene advances a scene timer from
 * real elapsed time and moves timed cues from the scene's pending list into its displayed list. It
 * plays each sound once, drops expired cues, moves animations, and returns to the scene's rejoin
 * state and room on an End cue or a skip. DrawCutScene then renders the displayed list in fixed
 * layers. The draw methods share helpers for outlines, wrapped subtitles, centered text and
 * dialogue bubbles, and all need an active spriteBatch.
 */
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
using System.Xml.Linq;

namespace GetRichOrDoTA
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Advances the current cut scene by one frame. Input is read first so a skip can change
        /// the timer before cues are checked. Cues move from allSceneObjects to
        /// currentlyDisplayedObjects once the timer reaches their fireAt. The displayed list is
        /// then played, pruned and animated. Leaving the scene, by skip or End cue, restores
        /// gameState and clears both cue lists at the end of the frame.
        /// </summary>
        public void RunCutScene(GameTime gameTime)
        {
            mouseState = Mouse.GetState();
            gamePadState = GamePad.GetState(controllingPlayer);



            // The scene is read from gameState each frame. The cue lists below are changed in
            // place on this object, so progress is kept on the scene itself.
            CutScene currCutScene = gameState.currentCutScene;
            // Set on either exit path. The clearing of both lists waits until every loop below has
            // finished with them.
            bool changedFromCutScene = false;
            // The timer grows by the difference between frames. With prevTime 1000 and currentTime
            // 1016 it gains 16. While prevTime is 0, the first frame or just after a reset,
            // nothing is added, so the whole elapsed time is not counted at once.
            currentTime = totalRealTimeElapsed(gameTime);
            //Initial run update, don't do anything with timer
            if (prevTime != 0)
                timer += currentTime - prevTime;
            //Mouse or gamepad input skips the scene, unless it has music
            if ((mouseState.LeftButton == ButtonState.Pressed && prevMouseState.LeftButton == ButtonState.Released
                || gamePadState.Buttons.A == ButtonState.Pressed && prevGamePadState.Buttons.A == ButtonState.Released)
                && !currCutScene.hasMusic)
            {
                // Set only if a pending Sound cue exists. In that case the skip jumps ahead in
                // time instead of leaving the scene.
                bool soundLeft = false;
                //Stop any sound effects still chugging along
                StopEffects();

                //Stop all sounds, they don't really end with their own script
                foreach (Cue currSoundCheck in currCutScene.allSceneObjects)
                {
                    // Takes the first pending cue of type Sound in list order, not the one with
                    // the earliest fireAt.
                    if (currSoundCheck.type == "Sound")
                    {
                        soundLeft = true;
                        // Moving the timer to that cue's fireAt lets the dispatch loop below fire
                        // it, and every earlier cue, on this same frame. A scene with sounds
                        // therefore needs one click per pending sound before a click can leave it.
                        this.timer = (currSoundCheck.fireAt);
                        break;
                    }
                }
                //Stop not really needed but no harm done
                if (!soundLeft)
                {
                    // With no sounds left, the skip leaves the scene the same way an End cue does.
                    StopEffects();
                    gameState.currentState = currCutScene.rejoinState;
                    gameState.currentRoomNumber = currCutScene.rejoinRoom.ID;
                    if (currCutScene.rejoinState == GameState.State.Dialogue)
                    {
                        // Dialogue needs the cursor placed at x 1044 on the first option's row.
                        // That option's boundRect must already exist, because options[0] is
                        // indexed directly.
                        cursor.position.X = 1044;
                        cursor.position.Y = gameState.currentDialogueOptions.options[0].boundRect.Y;
                        gameState.currentDialogueOptions.setBoundRects();
                    }
                    // The rejoin room's textures must be loaded after currentRoomNumber is set, or
                    // the previous room would be drawn.
                    LoadCurrentRoomTextures();
                    changedFromCutScene = true;
                    // The real time at which the cut scene ended is stored in gameTimeFrom.
                    gameTimeFrom = totalRealTimeElapsed(gameTime);
                    // Zeroing all three clocks makes the next scene start from timer 0 and skip
                    // its first time delta.
                    this.currentTime = prevTime = this.timer = 0;
                }

            }
                // Runs even after a skip has left the scene. Any cues it fires are thrown away by
                // the clearing step at the end.
                for (int i = 0; i < currCutScene.allSceneObjects.Count; i++)
                {
                    Cue currCue = currCutScene.allSceneObjects[i];
                    // A cue is due once timer >= fireAt. Cues not yet due stay pending and are
                    // checked again next frame.
                    if (timer >= currCue.fireAt)
                    {
                        if (currCue.type == "Text")
                        {
                            // A Text cue is shown only while timer < removeAt. One whose window
                            // has already passed when checked stays in the pending list.
                            if (timer < currCue.removeAt)
                            {
                                currCutScene.currentlyDisplayedObjects.Add(currCue);
                                currCutScene.allSceneObjects.Remove(currCue);
                                // Stepping i back keeps the loop on the element that slid into
                                // this index after the removal. Without it the next cue would be
                                // skipped for this frame.
                                i--;
                            }
                        }
                        else
                        {
                            currCutScene.currentlyDisplayedObjects.Add(currCue);
                            currCutScene.allSceneObjects.Remove(currCue);
                            i--;
                        }
                        // An End cue is moved to the displayed list like any other cue before it
                        // ends the scene.
                        if (currCue.type == "End")
                        {
                            // Clocks are reset before state changes, as on the skip path, so the
                            // next scene starts at 0.
                            this.currentTime = prevTime = this.timer = 0;
                            if (currCutScene.rejoinState == GameState.State.Dialogue)
                            {
                                cursor.position.X = 1044;
                                cursor.position.Y = gameState.currentDialogueOptions.options[0].boundRect.Y;
                                gameState.currentDialogueOptions.setBoundRects();
                            }
                            gameState.currentState = currCutScene.rejoinState;
                            gameState.currentRoomNumber = currCutScene.rejoinRoom.ID;
                            LoadCurrentRoomTextures();
                            changedFromCutScene = true;
                            gameTimeFrom = totalRealTimeElapsed(gameTime);
                            // Stops dispatch at the End cue. Later cues that are due on this frame
                            // stay pending until the lists are cleared below.
                            break;
                        }
                    }
                }
                //Play any new sounds
                for (int i = 0; i < currCutScene.currentlyDisplayedObjects.Count; i++)
                {
                    // Sound and Music cues are both played through the sound bank by name. The
                    // beenPlayed flag on each cue keeps a cue from restarting while it sits in the
                    // displayed list.
                    if (currCutScene.currentlyDisplayedObjects[i].type == "Sound")
                    {
                        Sound soundCheck = (Sound)currCutScene.currentlyDisplayedObjects[i];
                        // The flag lives on the cue object, so the same cue in a reused scene
                        // would not play again unless it is reset elsewhere.
                        if (!soundCheck.beenPlayed)
                        {
                            soundBank.PlayCue(soundCheck.name);
                            soundCheck.beenPlayed = true;
                        }
                    }
                    if (currCutScene.currentlyDisplayedObjects[i].type == "Music")
                    {
                        Music soundCheck = (Music)currCutScene.currentlyDisplayedObjects[i];
                        if (!soundCheck.beenPlayed)
                        {
                            soundBank.PlayCue(soundCheck.name);
                            soundCheck.beenPlayed = true;
                        }
                    }
                }
                //Delete any cues that are past their time (currently used for animation objects only)
                for (int i = 0; i < currCutScene.currentlyDisplayedObjects.Count; i++)
                {
                    Cue crntCue = currCutScene.currentlyDisplayedObjects[i];
                    // Any displayed cue, of any type, leaves once timer >= removeAt. The i-- keeps
                    // the index on the next element after the removal.
                    if (timer >= crntCue.removeAt)
                    {
                        currCutScene.currentlyDisplayedObjects.Remove(crntCue);
                        i--;
                    }
                }
                //Move any animations that need to be moved, otherwise they stay still
                foreach (Cue crntCue in currCutScene.currentlyDisplayedObjects)
                {
                    // Only cues whose moves flag is set are advanced. Each gets the absolute scene
                    // timer, not the frame delta.
                    if (crntCue.type == "Animation")
                    {
                        Animation crntMov = (Animation)crntCue;
                        if (crntMov.moves)
                            crntMov.move(timer);
                    }
                    // Animated characters are moved by the same rule as Animation cues but are
                    // cast to their own type.
                    if(crntCue.type == "Animated Character")
                    {
                        AnimatedCharacter crntMov = (AnimatedCharacter)crntCue;
                        if (crntMov.moves)
                            crntMov.move(timer);
                    }
                }
                // Both lists are emptied only after all loops have run, so none of them iterates a
                // cleared list mid-frame.
                if (changedFromCutScene)
                {
                    currCutScene.allSceneObjects.Clear();
                    currCutScene.currentlyDisplayedObjects.Clear();
                }
                // The current input is stored so the next frame can spot a press. A press counts
                // only on the frame the button goes from released to pressed.
                prevTime = currentTime;
                prevGamePadState = gamePadState;
                prevMouseState = mouseState;
                // The XACT audio engine needs Update each frame so cues started above keep playing
                // and stop correctly.
                audioEngine.Update();
        }

        /// <summary>
        /// Fills the viewport black by tinting the single-pixel whiteDot texture, then shows the
        /// message in the subtitle style.
        /// </summary>
        public void DrawDemoOver()
        {
            spriteBatch.Draw(whiteDot, viewportRect, Color.Black);
            DrawSubtitle("Demo Over");
        }
        /// <summary>
        /// Draws the room view with its characters, items and objects in textureArray order. Later
        /// entries are drawn over earlier ones. The first queued subtitle, a debug rectangle, an
        /// outline and the cursor come last so they sit on top.
        /// </summary>
        public void DrawGamePlay()
        {
            // Entries are dispatched on their type string. A type not listed in the switch is
            // skipped.
            foreach (GameObject texture in textureArray)
            {
                // A null entry ends the whole loop, because the else break exits the foreach.
                // Entries after the first null are never drawn.
                if (texture != null)
                    switch (texture.type)
                    {
                        case "room":
                            Room room = (Room)texture;
                            //Draw a room
                            spriteBatch.Draw(room.texture, viewportRect, Color.White);
                            break;
                        case "character":
                            Character ch = (Character)texture;
                            // A character with numFrames 0 is drawn as its whole texture.
                            // Otherwise only the frameBox cell of its sprite sheet is drawn, at
                            // frame size, at its position.
                            if (ch.numFrames == 0)
                            {
                                //Draw non-sprite character
                                spriteBatch.Draw(ch.texture, ch.position.pos, Color.White);
                                break;
                            }
                            //Draw a character
                            if (ch.movingLeft)
                            {
                                Rectangle currRect = new Rectangle((int)ch.position.X, (int)ch.position.Y, ch.frameBox.Width, ch.frameBox.Height);
                                spriteBatch.Draw(ch.texture, currRect, ch.frameBox, Color.White);
                            }
                            else if (ch.movingRight)
                            {
                                // Moving right uses the same frame mirrored horizontally. A
                                // sprite-sheet character that is moving neither left nor right is
                                // not drawn at all.
                                Rectangle currRect = new Rectangle((int)ch.position.X, (int)ch.position.Y, ch.frameBox.Width, ch.frameBox.Height);
                                spriteBatch.Draw(ch.texture, currRect, ch.frameBox, Color.White, 0, Vector2.Zero, SpriteEffects.FlipHorizontally, 0);
                            }
                            break;
                        case "item":
                            Item item = (Item)texture;
                            //Draw an item
                            spriteBatch.Draw(item.texture, item.position.pos, Color.White);
                            break;
                        case "gameobject":
                            //Draw an object
                            spriteBatch.Draw(texture.texture, texture.position.pos, Color.White);
                            break;
                    }
                else
                    break;
            }
            //Test draw rect
            if (drawRCHSRect)
                spriteBatch.Draw(Content.Load<Texture2D>("rect"), RCHSRect, Color.Red);

            // Only the first queued line is shown. The rest wait in textboxText.
            if (textboxText.Count > 0)
                DrawSubtitle(textboxText[0]);

            // Outlines the rec rectangle in black with drawRect.
            drawRect(rec, Color.Black);
            // While an inventory item is held, the cursor is drawn as that item's texture. The
            // upArrow cursor is the exception and keeps its own texture.
            if (cursor.selectedInventoryItem && cursor.cursorTexture != "upArrow")
                spriteBatch.Draw(Content.Load<Texture2D>(cursor.inventoryTextureName), cursor.position, Color.White);
            else
                spriteBatch.Draw(Content.Load<Texture2D>(cursor.cursorTexture), cursor.position, Color.White);
        }
        /// <summary>
        /// Draws the room like DrawGamePlay but leaves out room items, then lays the inventory
        /// panel over it. The panel shows money, each held item at its invPos, the pointed-to
        /// item's name, a red selection box and the grab cursor.
        /// </summary>
        public void DrawInventory()
        {
            //Draw the current room
            //Draw current Characters
            foreach (GameObject texture in textureArray)
            {
                if (texture != null)
                    switch (texture.type)
                    {
                        case "room":
                            Room room = (Room)texture;
                            //Draw a room
                            spriteBatch.Draw(room.texture, viewportRect, Color.White);
                            break;
                        case "character":
                            Character ch = (Character)texture;
                            if (ch.numFrames == 0)
                            {
                                //Draw non-sprite character
                                spriteBatch.Draw(ch.texture, ch.position.pos, Color.White);
                                break;
                            }
                            //Draw a character
                            if (ch.movingLeft)
                            {
                                Rectangle currRect = new Rectangle((int)ch.position.X, (int)ch.position.Y, ch.frameBox.Width, ch.frameBox.Height);
                                spriteBatch.Draw(ch.texture, currRect, ch.frameBox, Color.White);
                            }
                            else if (ch.movingRight)
                            {
                                Rectangle currRect = new Rectangle((int)ch.position.X, (int)ch.position.Y, ch.frameBox.Width, ch.frameBox.Height);
                                spriteBatch.Draw(ch.texture, currRect, ch.frameBox, Color.White, 0, Vector2.Zero, SpriteEffects.FlipHorizontally, 0);
                            }
                            break;
                        // Room items are left out here, so only inventory icons are shown while
                        // the menu is open.
                        case "item":
                            break;
                        case "gameobject":
                            //Draw an object
                            spriteBatch.Draw(texture.texture, texture.position.pos, Color.White);
                            break;
                    }
                else
                    break;
            }
            //Draw Inventory Menu
            spriteBatch.Draw(whiteDot, titleSafeRect, Color.White);
            drawRect(titleSafeRect, Color.Black);
            // Money is drawn from gameState each frame, so it is current whenever the menu is
            // open.
            spriteBatch.DrawString(diFont, "Money - $" + gameState.money, new Vector2(130, 75), Color.Black);
            spriteBatch.DrawString(diFont, "Items", new Vector2(130, 110), Color.Black);

            Item selItem = null;
            // inventoryItemPointedTo must be a valid index into currentInventory whenever the list
            // is not empty. An empty inventory shows no name.
            if( gameState.currentInventory.Count > 0)
                selItem = gameState.currentInventory[gameState.inventoryItemPointedTo];
            if (selItem != null)
            {
                // The name is right-aligned to x 1141. A name 200 pixels wide is drawn starting at
                // x 941.
                int len = (int)diFont.MeasureString(selItem.displayText).X;
                Vector2 pos = new Vector2(1141, 75);
                pos.X -= len;
                spriteBatch.DrawString(diFont, selItem.displayText, pos, Color.Black);
            }

            // Each item texture is loaded by name through the content manager on every frame.
            foreach (Item inv in gameState.currentInventory)
            {
                spriteBatch.Draw(Content.Load<Texture2D>(inv.textureName), inv.invPos.pos, Color.White);
            }


            //RED RECTANGLE SELECTED ITEM
            drawRect(gameState.selectRect, Color.Red);
            // The grab texture is always used as the cursor here, whatever cursor.cursorTexture
            // holds.
            spriteBatch.Draw(Content.Load<Texture2D>("grab"), cursor.position, Color.White);
        }
        /// <summary>
        /// The menu text is part of the background image. Only the selector moves, at fixed x 214
        /// and the height held in ySelPos.
        /// </summary>
        public void DrawInGameMenu()
        {
            //Draw background and selector, text is drawn as part of background
            spriteBatch.Draw(Content.Load<Texture2D>("StartMenuBackground"), viewportRect, Color.White);
            spriteBatch.Draw(selector, new Vector2(214, ySelPos), Color.White);
        }
        /// <summary>
        /// Draws the load screen with three text lines per save slot and optional overlays for the
        /// chosen slot and button.
        /// </summary>
        public void DrawLoadGameMenu()
        {
            //Background
            spriteBatch.Draw(Content.Load<Texture2D>("Load_Background"), viewportRect, Color.White);

            //SaveGameInfo
            foreach (SaveGameInfo sgi in saveGameInfo)
            {
                // Null slots are skipped, so empty entries in saveGameInfo leave gaps.
                if (sgi != null)
                {
                    spriteBatch.DrawString(loadMenuFont, "Number: " + sgi.number, sgi.pos, Color.White);
                    // Area and date lines use a fixed x of 230, not sgi.pos.X, and sit one and two
                    // line spacings below the number line.
                    spriteBatch.DrawString(loadMenuFont, "Area : " + sgi.area, new Vector2(230, sgi.pos.Y + loadMenuFont.LineSpacing), Color.White);
                    // The format gives day, short month and 12-hour time, such as "05 Mar 3:07
                    // PM".
                    spriteBatch.DrawString(loadMenuFont, "Date : " + sgi.date.ToString("dd MMM h:mm tt"), new Vector2(230, sgi.pos.Y + loadMenuFont.LineSpacing * 2), Color.White);
                }
            }
            // Vector2.Zero means no overlay, so an overlay placed exactly at the origin could not
            // be shown.
            if (saveGameSelector != Vector2.Zero)
                spriteBatch.Draw(Content.Load<Texture2D>("Load_SaveOverlay"), saveGameSelector, Color.White);
            if (overlayPosition != Vector2.Zero)
                spriteBatch.Draw(Content.Load<Texture2D>("Load_ButtonOverlay"), overlayPosition, Color.White);
        }
        /// <summary>
        /// Draws the room behind the dialogue options, then the options bubble over it.
        /// </summary>
        public void DrawDialogue()
        {
            //Draw a dialog box
            //Draw the current room
            //Draw current Characters
            foreach (GameObject texture in textureArray)
            {
                // As in the other room draws, the first null entry stops the loop.
                if (texture != null)
                {
                    switch (texture.type)
                    {
                        case "room":
                            Room room = (Room)texture;
                            //Draw a room
                            spriteBatch.Draw(room.texture, viewportRect, Color.White);
                            break;
                        case "character":
                            // Characters are drawn as their whole texture here, without picking a
                            // sprite-sheet frame or flipping.
                            Character ch = (Character)texture;
                            //Draw a character
                            spriteBatch.Draw(ch.texture, ch.position.pos, Color.White);
                            break;
                        case "item":
                            Item item = (Item)texture;
                            //Draw an item
                            spriteBatch.Draw(item.texture, item.position.pos, Color.White);
                            break;
                        case "gameobject":
                            //Draw an object
                            spriteBatch.Draw(texture.texture, texture.position.pos, Color.White);
                            break;
                    }
                }
                else
                    break;
            }
            // The options bubble is drawn last so it covers the room.
            DrawDialogueMenu();
        }
        /// <summary>
        /// Draws the cut scene's displayed cues over a gray fill in fixed layers. Backgrounds go
        /// first, then animated characters, graphics, animations, subtitles and centered text. Each
        /// layer is its own pass over the list, so layer order does not depend on cue order.
        /// </summary>
        public void DrawCutScene()
        {
            CutScene currCutScene = gameState.currentCutScene;
            // The gray fill shows wherever no Background cue covers the viewport.
            spriteBatch.Draw(whiteDot, viewportRect, Color.Gray);
            //Load background under everything
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                if (c.type == "Background")
                {
                    Background back = (Background)c;
                    spriteBatch.Draw(back.backgroundPicture, viewportRect, Color.White);
                }
            }
            //Load any objects (overrides background)
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                // The frame rectangle for the facing direction picks the source region. The
                // destination is that same size at the character's position.
                if (c.type == "Animated Character")
                {
                    AnimatedCharacter anchar = (AnimatedCharacter)c;
                    Rectangle boundrect = new Rectangle();
                    boundrect.X = (int)anchar.pos.X;
                    boundrect.Y = (int)anchar.pos.Y;
                    switch (anchar.facing)
                    {
                        case AnimatedCharacter.Facing.up:
                            boundrect.Width = anchar.upBoundRect.Width;
                            boundrect.Height = anchar.upBoundRect.Height;
                            spriteBatch.Draw(anchar.upTex, boundrect, anchar.upBoundRect, Color.White);
                            break;
                        case AnimatedCharacter.Facing.down:
                            boundrect.Width = anchar.downBoundRect.Width;
                            boundrect.Height = anchar.downBoundRect.Height;
                            spriteBatch.Draw(anchar.downTex, boundrect, anchar.downBoundRect, Color.White);
                            break;
                        case AnimatedCharacter.Facing.left:
                            boundrect.Width = anchar.leftBoundRect.Width;
                            boundrect.Height = anchar.leftBoundRect.Height;
                            spriteBatch.Draw(anchar.leftTex, boundrect, anchar.leftBoundRect, Color.White);
                            break;
                        // Facing right reuses the left-facing texture and frame, mirrored
                        // horizontally.
                        case AnimatedCharacter.Facing.right:
                            boundrect.Width = anchar.leftBoundRect.Width;
                            boundrect.Height = anchar.leftBoundRect.Height;
                            spriteBatch.Draw(anchar.leftTex, boundrect, anchar.leftBoundRect, Color.White, 0, Vector2.Zero, SpriteEffects.FlipHorizontally, 0);
                            break;
                    }
                }
            }
            // Graphics go over characters and under animations.
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                if (c.type == "Graphic")
                {
                    Graphic graph = (Graphic)c;
                    spriteBatch.Draw(graph.sprite, graph.location, Color.White);
                }
            }
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                if (c.type == "Animation")
                {
                    Animation anim = (Animation)c;
                    spriteBatch.Draw(anim.sprite, anim.pos, Color.White);
                }
            }
            //Draw subtitles
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                // Each displayed Text cue draws its own subtitle. Two at once would overlap in the
                // same bottom area.
                if (c.type == "Text")
                {
                    Text subtitle = (Text)c;
                    DrawSubtitle(subtitle.displayText);
                }
            }
            foreach (Cue c in currCutScene.currentlyDisplayedObjects)
            {
                if (c.type == "Centered Text")
                {
                    CenteredText subtitle = (CenteredText)c;
                    DrawCenteredText(subtitle.text);
                }
            }
        }
        /// <summary>
        /// Builds the dialogue bubble from three pieces: a top cap, one item strip per visible
        /// option, and a bottom cap. The top cap sits 23 pixels above the first option's boundRect,
        /// whether or not that option is visible. The bottom cap goes under the last visible one.
        /// </summary>
        public void DrawDialogueMenu()
        {
            DialogueOptions opts = gameState.currentDialogueOptions;
            //Draw the textbox
            Vector2 pos = new Vector2(), pos2 = new Vector2();
            Rectangle prev = new Rectangle();
            pos.X = opts.options[0].boundRect.X;
            // The bubble_top art is 23 pixels above the first option's rectangle.
            pos.Y = opts.options[0].boundRect.Y - 23;
            spriteBatch.Draw(Content.Load<Texture2D>("bubble_top"), pos, Color.White);
            // Hidden options are skipped without leaving space, so each boundRect must already
            // match the visible layout.
            foreach (DialogueItem i in opts.options)
            {
                if (i.visible)
                {
                    DrawDialogueBox(i.boundRect, i.displayText, i.highlighted, i.clickCount == 0);
                    prev = i.boundRect;
                }
            }
            // prev holds the last visible option's rectangle. With no visible options it stays
            // empty and the bottom cap is drawn at the origin.
            pos2.X = prev.X;
            pos2.Y = prev.Y + prev.Height;
            spriteBatch.Draw(Content.Load<Texture2D>("bubble_bottom"), pos2, Color.White);
        }
        /// <summary>
        /// Draws a filled "rect" texture with a black outline, centered using only withinRect's
        /// width and height. The result is measured from the screen origin, not from withinRect's
        /// own position.
        /// </summary>
        public void drawCenteredRect(Rectangle withinRect, Rectangle rectToDraw)
        {
            // Within 1280 by 720, a 400 by 200 rectangle lands at x 440, y 260.
            rectToDraw.X = (withinRect.Width - rectToDraw.Width) / 2;
            rectToDraw.Y = (withinRect.Height - rectToDraw.Height) / 2;

            spriteBatch.Draw(Content.Load<Texture2D>("rect"), rectToDraw, Color.White);
            drawRect(rectToDraw, Color.Black);
        }
        /// <summary>
        /// Draws an outline from four 2-pixel whiteDot bars tinted with col.
        /// </summary>
        public void drawRect(Rectangle rect, Color col)
        {
            int x = rect.X;
            int y = rect.Y;
            int width = rect.Width;
            int height = rect.Height;
            spriteBatch.Draw(whiteDot, new Rectangle(x, y, 2, height), col);
            spriteBatch.Draw(whiteDot, new Rectangle(x, y, width, 2), col);
            // The right and bottom bars start at x + width and y + height, outside the rectangle.
            // For (10, 10, 100, 50) the right bar covers x 110 to 112, so the outline spans 102 by
            // 52.
            spriteBatch.Draw(whiteDot, new Rectangle(x + width, y, 2, height), col);
            spriteBatch.Draw(whiteDot, new Rectangle(x, y + height, width, 2), col);
        }
        /// <summary>
        /// Stops every cue in the XACT category named Default, which covers any sound or music
        /// played through it.
        /// </summary>
        public void StopEffects()
        {
            // AsAuthored lets each cue stop in the way its XACT project defines, such as a release
            // or fade, instead of cutting off at once.
            audioEngine.GetCategory("Default").Stop(AudioStopOptions.AsAuthored);
        }
        /// <summary>
        /// Draws text as centered white lines, bottom-aligned to the title-safe area, over a black
        /// strip that runs full width from the first line to the bottom of the screen.
        /// </summary>
        public void DrawSubtitle(string text)
        {
            // Lines are wrapped with the same font used to draw them, so measured and drawn widths
            // agree.
            List<String> lines = WrapText(text, titleSafeRect.Width);
            
            Vector2 pos = new Vector2();
            // The strip assumes a 1280 by 720 screen: it is 1280 wide and its height is 720 minus
            // its top.
            Rectangle subtitleBackgroundRect = new Rectangle(0, 0, 1280, 0);

            // Start at the bottom of the screen and work our way up as necessary.
            pos.Y = titleSafeRect.Y + titleSafeRect.Height - lines.Count * font.LineSpacing;

            // With a title-safe bottom at 684, two lines and a LineSpacing of 30, the text starts
            // at y 624 and the strip is 96 high.
            subtitleBackgroundRect.Y = (int)pos.Y;
            subtitleBackgroundRect.Height = 720 - (int)pos.Y;

            // The overlay texture is tinted black and stretched, so it is used here only as a dark
            // fill.
            spriteBatch.Draw(Content.Load<Texture2D>("Load_ButtonOverlay"), subtitleBackgroundRect, Color.Black);

            foreach (string line in lines)
            {
                // Find each line's left position (text is centered).
                pos.X = titleSafeRect.X;
                // Each line is centered on its own inside the title-safe width.
                pos.X += (titleSafeRect.Width - font.MeasureString(line).X) / 2;

                spriteBatch.DrawString(font, line, pos, Color.White);

                // Next line.
                pos.Y += font.LineSpacing;
            }
        }
        /// <summary>
        /// Draws the given lines as one white block, centered both ways on the viewport.
        /// </summary>
        public void DrawCenteredText(List<string> text)
        {
            Vector2 pos = new Vector2();
            int count = text.Count, spacing, origin;
            // The block height is the line count times the spacing. Three lines at 40 on a
            // 720-high viewport start at y 300.
            spacing = centeredFont.LineSpacing * count;
            origin = (viewportRect.Height - spacing) / 2;
            pos.Y = origin;
            foreach (string line in text)
            {
                // Each line is centered on its own measured width.
                pos.X = (viewportRect.Width - centeredFont.MeasureString(line).X) / 2;

                spriteBatch.DrawString(centeredFont, line, pos, Color.White);

                // Next line.
                pos.Y += centeredFont.LineSpacing;
            }
        }
        /// <summary>
        /// Draws wrapped text left-aligned from topLeftCorner, one font line spacing per line.
        /// </summary>
        public void DrawDialogueBox(Vector2 topLeftCorner, float width, string text)
        {
            List<string> lines = WrapText(text, width);
            foreach (string line in lines)
            {
                spriteBatch.DrawString(font, line, topLeftCorner, Color.White);
                // topLeftCorner is a struct parameter, so moving it down changes only the local
                // copy and not the caller's vector.
                topLeftCorner.Y += font.LineSpacing;
            }
        }
        /// <summary>
        /// Draws one dialogue option strip with its text centered inside boundRect. The text is
        /// black if it has never been clicked, gray otherwise. A pointer arrow is added when the
        /// option is highlighted.
        /// </summary>
        public void DrawDialogueBox(Rectangle boundRect, string text, bool isHighlighted, bool blackFont)
        {
            Vector2 origin = new Vector2(), arrowpos = new Vector2();
            // Text wider than its box is not wrapped or cut. The word Error is shown in its place.
            if (boundRect.Width < (int)diFont.MeasureString(text).X)
                text = "Error";
            int topX, topY, botX, botY;
            topX = boundRect.X;
            topY = boundRect.Y;
            botX = boundRect.Width;
            botY = boundRect.Height;
            spriteBatch.Draw(Content.Load<Texture2D>("bubble_item"), new Vector2(topX, topY), Color.White);
            // Centering uses diFont measurements on both axes, so the box must be at least one
            // text line high for the text to stay inside.
            origin.X = boundRect.X + (boundRect.Width - diFont.MeasureString(text).X)/2;
            origin.Y = boundRect.Y + (boundRect.Height - diFont.MeasureString(text).Y) / 2;
            if (blackFont)
                spriteBatch.DrawString(diFont, text, origin, Color.Black);
            else
                spriteBatch.DrawString(diFont, text, origin, Color.Gray);
            // The arrow sits 30 pixels in from the box's left edge, inside the strip.
            if (isHighlighted)
            {
                arrowpos.X = topX + 30;
                // The arrow is centered vertically on the assumption that its texture is 37 pixels
                // high. A 60-high box at y 100 puts it at y 111.
                arrowpos.Y = boundRect.Y + (boundRect.Height - 37) / 2;
                spriteBatch.Draw(Content.Load<Texture2D>("arrow"), arrowpos, Color.White);
            }
        }
        /// <summary>
        /// Greedily packs space-separated words into lines no wider than width, measured with font.
        /// A new line starts whenever the next word would overflow.
        /// </summary>
        public List<String> WrapText(String text, float width)
        {
            List<String> lines = new List<String>();
            // Start with no lines and an empty current line.
            String[] originalLines = text.Split(' ');

            String currentLine = "";
            // Splitting on single spaces means repeated spaces give empty words, which are joined
            // back in as extra spaces.
            foreach (String wrappedLine in originalLines)
            {
                // A word wider than width on its own still becomes its own line, unbroken, so a
                // line can be wider than width.
                if (font.MeasureString(currentLine + " " + wrappedLine).X > width)   // If adding the next word to the current line would be too long...
                {
                    lines.Add(currentLine);         // Then add the line we have so far to the line list...
                    currentLine = wrappedLine;      // And start a new line.
                }
                else
                {
                    currentLine = currentLine + " " + wrappedLine;
                }
            }
            // If we have words left over, add them as a line.
            if (!string.IsNullOrEmpty(currentLine))
                lines.Add(currentLine);

            // Line breaks already in the text are not treated specially. They stay inside whatever
            // line holds them.
            return lines;
        }
        /// <summary>
        /// True only for a Character whose name equals one fixed string. The match is exact and
        /// case-sensitive.
        /// </summary>
        private static bool IsEgo(Character c)
        {
            if (c.name == "wilsonWalking")
                return true;
            return false;
        }
    }
}
