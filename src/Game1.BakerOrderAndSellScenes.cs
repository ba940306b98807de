/*
 * Builds the bakery cutscenes in which the player talks to the baker, learns his fast food order
 * and then sells him the food at one of several prices. Each loader looks up its CutScene in
 * allCutScenes by the scene object's ID and sets the game state and room that play returns to. It
 * then fills two lists: currentlyDisplayedObjects with what is on screen from time 0, and
 * allSceneObjects with timed Sound and Text cues and a closing EndCue. Text captions take a start
 * and an end time, and each line starts where the previous one ended, so the captions run back to
 * back. Several loaders also change game state directly: tutorial progress, inventory, dialogue
 * options, mission, room links and money. These changes happen when the loader runs, not when a
 * cue plays.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Media;



#region XXXFromLobbyCode

#endregion

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for the game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        
        #region LoadWorldFunctions

        //This Fuction creates the Baker

        public void LoadBaker_Order()
        {
            // The scene must already exist in allCutScenes under baker_order.ID. This method
            // appends to its two lists without clearing them first.
            CutScene cs = allCutScenes[baker_order.ID];
            // Anything added to displayed is on screen from the start. Lines added to cues carry
            // their own start times.
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            //Game Related Shit
            cs.rejoinState = GameState.State.Dialogue;
            // After the scene, play returns to the bakery in Dialogue state, so the player is back
            // in the conversation rather than walking around.
            cs.rejoinRoom = bakery;

            // Hearing the order advances the tutorial to the talkBaker step.
            gameState.tutorial.updateProgress(Progress.talkBaker);
            // The Contains check keeps the order item from being added a second time when the
            // player asks about the order again.
            if (!gameState.currentInventory.Contains(bakerOrder))
            gameState.currentInventory.Add(bakerOrder);

            // The same three layers appear in every loader here: the bakery background, plus the
            // baker and table graphics at the baker's and bakerTable's positions.
            displayed.Add(new Background("bakery", 0, 25, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 25, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("k", 0, 25, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            #region Words/Sound
            // Worked timing: the question shows from 0 to 2400 while sound a plays from 0. At 2400
            // sound b starts together with the first answer caption. The answer captions then
            // chain 2400→3500→4400→5400→7400.
            displayed.Add(new Text("text0_1", 0, 2400, "What would you order at a fast food restaurant?", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_Order_a", 0, 0));
            cues.Add(new Sound("Baker_Order_b", 2400, 0));
            cues.Add(new Text("text0_2", 2400, 3500, "A chicken burger,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 3500, 4400, "three colas,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 4400, 5400, "two diet colas", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 5400, 7400, "and an extra large orange cola.", Vector2.Zero, Color.Black, "di"));
            #endregion

            // Dialog Shit
            InsertDI(kovChat1, new DialogueItem("Buy", kov_buy.ID));

            // Just before this, InsertDI adds a "Buy" option to kovChat1 that leads to the kov_buy
            // scene. The EndCue sits at 7400, the end of the last caption, so the scene closes as
            // the final line disappears.
            cues.Add(new EndCue("DIE", 7400, 5));
        }

        /// <summary>
        /// Plays the baker's complaint about bakery food. It has the same layout as
        /// LoadBaker_Order, and apart from the rejoin target it changes no game state.
        /// </summary>
        public void LoadBaker_FastFood()
        {
            // Looked up by baker_fastFood.ID. Calling this loader again on the same CutScene would
            // stack a second set of cues.
            CutScene cs = allCutScenes[baker_fastFood.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            //Game Related Shit
            cs.rejoinState = GameState.State.Dialogue;
            // Returns to the bakery in Dialogue state, so the player can keep asking the baker
            // questions.
            cs.rejoinRoom = bakery;

            displayed.Add(new Background("bakery", 0, 11, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 11, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("k", 0, 11, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            #region Words/Sound
            displayed.Add(new Text("text0_1", 0, 2300, "What's so good about Fast Food?", Vector2.Zero, Color.Black, "di"));
            // Sound b starts at 2300, the moment the answer captions take over from the question.
            cues.Add(new Sound("Baker_Delivery_a", 0, 0));
            cues.Add(new Sound("Baker_Delivery_b", 2300, 0));
            cues.Add(new Text("text0_2", 2300, 3700, "It beats this shit!", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 3700, 6100, "If only there was a fast food delivery service,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 6100, 6900, "but there ain't.", Vector2.Zero, Color.Black, "di"));
            #endregion
            // The scene closes at 6900, when "but there ain't." ends.
            cues.Add(new EndCue("DIE", 6900, 5));
        }

        /// <summary>
        /// Plays the baker's complaint about his own food, using three recordings instead of two.
        /// </summary>
        public void LoadBaker_Bakery()
        {
            CutScene cs = allCutScenes[baker_bakery.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            //Game Related Shit
            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = bakery;

            displayed.Add(new Background("bakery", 0, 14, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 14, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("k", 0, 14, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            #region Words/Sound
            displayed.Add(new Text("text0_1", 0, 3100, "You're in a bakery. Why not eat something here?", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_FastFood_a", 0, 0));
            cues.Add(new Sound("Baker_FastFood_b", 3100, 0));
            // Each recording starts with the caption it belongs to: a at 0, b at 3100 with "Look
            // at this stuff," and c at 7000 with the quoted saying.
            cues.Add(new Sound("Baker_FastFood_c", 7000, 0));
            cues.Add(new Text("text0_2", 3100, 4200, "Look at this stuff,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 4200, 5500, "It's disgusting.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 5500, 7000, "Adickle is always saying,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 7000, 8600, "'Buy low, sell high'.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 8600, 10800, "I just want some fast food.", Vector2.Zero, Color.Black, "di"));
            #endregion
            cues.Add(new EndCue("DIE", 10800, 5));
        }

        /// <summary>
        /// Plays the goodbye exchange. Unlike the other talk scenes, it returns to NormalGamePlay,
        /// so the conversation ends and the player can move around the bakery again.
        /// </summary>
        public void LoadBaker_Exit()
        {
            CutScene cs = allCutScenes[baker_exit.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            //Game Related Shit
            cs.rejoinState = GameState.State.NormalGamePlay;
            // The room is still the bakery, so the player leaves the conversation standing where
            // it took place.
            cs.rejoinRoom = bakery;

            //Remove Paper If Alredy Taken!
            if (bakery.items.Contains(stare_note))
                displayed.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            // The stare_note graphic, added just above, is shown only while stare_note is still in
            // bakery.items. Once the player has taken it, the scene leaves it out instead of
            // drawing a note the player already holds.
            displayed.Add(new Background("bakery", 0, 3, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 3, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("k", 0, 3, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            #region Words/Sound
            displayed.Add(new Text("text0_1", 0, 800, "See ya!", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_Bye_a", 0, 0));
            cues.Add(new Sound("Baker_Bye_b", 800, 0));
            cues.Add(new Text("text0_2", 800, 2500, "Get the hell out of here you doofus.", Vector2.Zero, Color.Black, "di"));
            #endregion
            // The scene ends at 2500, when the baker's reply caption ends.
            cues.Add(new EndCue("DIE", 2500, 5));
        }

        /// <summary>
        /// Opens the sale. It switches the conversation to its second set of choices, sets the
        /// mission, links a new room and removes the "Sell" option from the first chat.
        /// </summary>
        public void LoadBaker_Sell_Hello()
        {
            
            CutScene cs = allCutScenes[baker_sell_hello.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            
            //Game Related Shit
            cs.rejoinState = GameState.State.Dialogue;
            // When the scene rejoins Dialogue state, the baker's options come from bakerChat2
            // instead of bakerChat1.
            gameState.currentDialogueOptions = bakerChat2;
            cs.rejoinRoom = bakery;

            // From here on the current mission is SellingDrugs.
            gameState.currentMission = GameState.Mission.SellingDrugs;

            // The bakery is set as the rejoin room both on cs, the CutScene fetched by this ID,
            // and on baker_sell_hello itself.
            baker_sell_hello.rejoinRoom = bakery;

            // The link is made by writing MuggerRoom's ID into meanStreets' entry in allRooms.
            // Nothing in this file undoes it.
            allRooms[meanStreets.ID].rightRoom = MuggerRoom.ID; //Open up The Mugger Room
            #region Words/Sound
            // RemoveDI gets a newly built DialogueItem ("Sell", baker_sell_hello.ID, true, 5). For
            // the option to disappear, these arguments have to match the entry in bakerChat1 that
            // leads to this scene.
            RemoveDI(bakerChat1, new DialogueItem("Sell", baker_sell_hello.ID, true, 5)); //Remove DI from CHat1
            displayed.Add(new Background("bakery", 0, 15, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 15, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("table", 0, 15, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            // "Hi Baker," lasts only from 0 to 500. Sound b starts at 1800 with "Nice one...", and
            // sounds c and d start at 4600 and 6900, each with its own caption.
            displayed.Add(new Text("text0_1", 0, 500, "Hi Baker,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_SellHello_a", 0, 0));
            cues.Add(new Sound("Baker_SellHello_b", 1800, 0));
            cues.Add(new Sound("Baker_SellHello_c", 4600, 0));
            cues.Add(new Sound("Baker_SellHello_d", 6900, 0));
            cues.Add(new Text("text0_2", 500, 1800, "I got you some fast food.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 1800, 4600, "Nice one you even got the six drinks.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 4600, 6900, "Well hold on a second, it's not for free.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 6900, 7900, "What!", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 7900, 9200, "How much are you going to charge?", Vector2.Zero, Color.Black, "di"));
            #endregion
            // The scene ends at 9200, the end of "How much are you going to charge?". The last
            // argument is 0 here, where most loaders pass 5.
            cues.Add(new EndCue("DIE", 9200, 0000));
        }

        /// <summary>
        /// Handles charging $5. The baker mocks the price and pays $15, and the scene returns to
        /// free play.
        /// </summary>
        public void LoadBaker_Sell5()
        {
            
            CutScene cs = allCutScenes[baker_sell5.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            
            //Game Related Shit
            cs.rejoinState = GameState.State.NormalGamePlay;
            cs.rejoinRoom = bakery;

            #region Words/Sound
            displayed.Add(new Background("bakery", 0, 20, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 20, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("k", 0, 20, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            // Worked timeline: "$5." runs from 0 to 1100, the baker's captions run from 1100 to
            // 10000, and the narrator runs from 10000 to 13500. Each of the five baker sounds
            // starts where a caption does.
            displayed.Add(new Text("text0_1", 0, 1100, "$5.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_Sell5_a", 0, 0));
            cues.Add(new Sound("Baker_Sell5_b", 1100, 0));
            cues.Add(new Sound("Baker_Sell5_c", 3800, 0));
            cues.Add(new Sound("Baker_Sell5_d", 6500, 0));
            cues.Add(new Sound("Baker_Sell5_e", 7500, 0));
            cues.Add(new Text("text0_2", 1100, 2300, "You are so dumb,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 2300, 3800, "that order costs $10.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 3800, 6500, "Why would you charge me $5?", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 6500, 7500, "I don't know.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 7500, 8800, "Here take $15,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 8800, 10000, "and don't quit your day job.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Narr_SellBaker5", 10000, 0));
            cues.Add(new Text("text0_2", 10000, 13500, "Narrator : The baker cheers up and gives you $15.", Vector2.Zero, Color.Black, "di"));
            #endregion
            cues.Add(new EndCue("DIE", 13500, 0000));

            //Game Related Shit
            gameState.money = gameState.money + 15;  //Give Player money
            // Removes the sold food by building a new Item with the same fields rather than taking
            // the instance already in the inventory. The removal therefore depends on how the
            // inventory matches an Item with these fields.
            Item mcDs = new Item("mcdonalds", "mcdonalds", true, "Fast food");
            gameState.currentInventory.Remove(mcDs);
            // Clearing the cursor's texture and its selected flag keeps the cursor from still
            // holding the food that was just removed.
            cursor.inventoryTextureName = null;
            cursor.selectedInventoryItem = false;
        }

        /// <summary>
        /// Handles charging exactly $10. The baker pays $10, and the narrator explains why that
        /// misses the point.
        /// </summary>
        public void LoadBaker_Sell10()
        {
            CutScene cs = allCutScenes[baker_sell10.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            
            //Game Related Shit
            cs.rejoinState = GameState.State.NormalGamePlay;
            cs.rejoinRoom = bakery;

            #region Words/Sound
            displayed.Add(new Background("bakery", 0, 20, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 20, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("table", 0, 20, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            displayed.Add(new Text("text0_1", 0, 1000, "$10.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_Sell10_a", 0, 0));
            cues.Add(new Sound("Baker_Sell10_b", 1000, 0));
            cues.Add(new Text("text0_2", 1000, 1600, "Fair enough.", Vector2.Zero, Color.Black, "di"));
            // The narrator starts at 2000, leaving a gap of 400 after "Fair enough." ends at 1600.
            cues.Add(new Sound("Narr_SellBaker10", 2000, 0));
            cues.Add(new Text("text0_2", 2000, 3700, "Narrator : The baker hands you $10,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 3700, 6500, "but it is clear you haven't learnt anything from the baller.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 6500, 8200, "It's buy low sell high.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 8200, 10500, "Not, buy and sell at the same price.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_2", 10500, 13500, "Maybe you are destined to play DoDA for the remainder of your life.", Vector2.Zero, Color.Black, "di"));
            #endregion

            //Game Related Shit
            gameState.money = gameState.money + 10;  //Give Player money
            // Like the $5 sale, this removes the food by building a new Item with the same fields,
            // then clears the cursor's selection.
            Item mcDs = new Item("mcdonalds", "mcdonalds", true, "Fast food");
            gameState.currentInventory.Remove(mcDs);
            cursor.selectedInventoryItem = false;
            cursor.inventoryTextureName = null;

            // 13500 is the end of the narrator's last caption.
            cues.Add(new EndCue("DIE", 13500, 5));
        }

        /// <summary>
        /// Handles charging $20. The baker rants, the narrator comments, and the baker then pays
        /// only $5.
        /// </summary>
        public void LoadBaker_Sell20()
        {
            
            CutScene cs = allCutScenes[baker_sell20.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            
            //Game Related Shit
            cs.rejoinState = GameState.State.NormalGamePlay;
            cs.rejoinRoom = bakery;

            // A running offset for the later sections. The rant uses fixed times, and everything
            // after it is placed relative to time.
            ulong time = 0;
            #region Words/Sounds
            displayed.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 100, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("table", 0, 100, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            displayed.Add(new Text("text0_1", 0, 1300, "$20", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_Sell20_a", 0, 0));
            cues.Add(new Sound("Baker_Sell20_b", 1300, 0));
            cues.Add(new Sound("Baker_Sell20_c", 4800, 0));
            cues.Add(new Sound("Baker_Sell20_d", 11000, 0));
            cues.Add(new Sound("Baker_Sell20_e", 13600, 0));
            cues.Add(new Text("text0_1", 1300, 3500, "You mother fucking piece of shit.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 3500, 4800, "What do you take me for?", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 4800, 7300, "Some kind of ignorant baker who doesn't know", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 7300, 11000, "the price of items at BIFO.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 11000, 13600, "The baller, he said 'buy low, sell high'.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 13600, 15200, "Fuck the Baller and fuck you.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 15200, 16700, "You can shove your soggy food", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 16700, 17800, "up your ass.", Vector2.Zero, Color.Black, "di"));
            // The rant ends at 17800. The narrator's captions then run 17800–19100 and
            // 19100–21500.
            time = time + 17800;
            cues.Add(new Sound("Narr_SellBaker20", time, 0));
            cues.Add(new Text("text0_1", time, time + 1300, "Oh dear,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 1300, time + 3700, "you really made the baker angry now.", Vector2.Zero, Color.Black, "di"));
            // time becomes 21500. The part two sounds start at 21500, 25600 and 27400, and the
            // last caption ends at 29900.
            time = time + 3700;
            cues.Add(new Sound("Baker_Sell20Part2_a", time, 0));
            cues.Add(new Sound("Baker_Sell20Part2_b", time + 4100, 0));
            cues.Add(new Sound("Baker_Sell20Part2_c", time + 5900, 0));
            cues.Add(new Text("text0_1", time, time + 2000, "I tell you what, you ugly little nerd.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 2000, time + 4100, "I'll buy it for $5.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 4100, time + 5900, "but then I'll lose $5.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 5900, time + 8400, "Take it or leave it you greasy little piece of shit.", Vector2.Zero, Color.Black, "di"));
            #endregion

            //Game Related Shit
            gameState.money = gameState.money + 5;  //Give Player money
            // The $5 is added and the food removed as soon as the loader runs. This loader offers
            // no chance to refuse the "take it or leave it" offer.
            Item mcDs = new Item("mcdonalds", "mcdonalds", true, "Fast food");
            gameState.currentInventory.Remove(mcDs);
            cursor.selectedInventoryItem = false;
            cursor.inventoryTextureName = null;

            // time reaches 29900, the end of the last caption, and the EndCue uses it.
            time = time + 8400;

            cues.Add(new EndCue("DIE", time, 5));
        }

        /// <summary>
        /// Handles charging $50. Every caption, timing, payment and the end time of 29900 match
        /// LoadBaker_Sell20. Only the opening price caption and the names of the first five sounds
        /// differ, and those sounds start at the same times.
        /// </summary>
        public void LoadBaker_Sell50()
        {
            
            CutScene cs = allCutScenes[baker_sell50.ID];
            List<Cue> displayed = cs.currentlyDisplayedObjects;
            List<Cue> cues = cs.allSceneObjects;

            
            //Game Related Shit
            cs.rejoinState = GameState.State.NormalGamePlay;
            cs.rejoinRoom = bakery;

            #region Words/Sounds
            displayed.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("bakery")));
            displayed.Add(new Graphic("baker", 0, 100, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            displayed.Add(new Graphic("table", 0, 100, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));
            displayed.Add(new Text("text0_1", 0, 1300, "$50.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Sound("Baker_50Dollars", 0, 0));
            // time starts at 0 even though it is declared after the first sound, so the offsets
            // below match LoadBaker_Sell20.
            ulong time = 0;
            cues.Add(new Sound("Baker_Sell50_a", 1300, 0));
            cues.Add(new Sound("Baker_Sell50_b", 4800, 0));
            cues.Add(new Sound("Baker_Sell50_c", 11000, 0));
            cues.Add(new Sound("Baker_Sell50_d", 13600, 0));
            cues.Add(new Text("text0_1", 1300, 3500, "You mother fucking piece of shit.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 3500, 4800, "What do you take me for?", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 4800, 7300, "Some kind of ignorant baker who doesn't know", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 7300, 11000, "the price of items at BIFO.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 11000, 13600, "The baller, he said 'buy low, sell high'.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 13600, 15200, "Fuck the Baller and fuck you.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 15200, 16700, "You can shove your soggy food", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", 16700, 17800, "up your ass.", Vector2.Zero, Color.Black, "di"));
            time = time + 17800;
            // The narrator and the three part two sounds reuse the recordings named for the $20
            // sale.
            cues.Add(new Sound("Narr_SellBaker20", time, 0));
            cues.Add(new Text("text0_1", time, time + 1300, "Oh dear,", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 1300, time + 3700, "you really made the baker angry now.", Vector2.Zero, Color.Black, "di"));
            time = time + 3700;
            cues.Add(new Sound("Baker_Sell20Part2_a", time, 0));
            cues.Add(new Sound("Baker_Sell20Part2_b", time + 4100, 0));
            cues.Add(new Sound("Baker_Sell20Part2_c", time + 5900, 0));
            cues.Add(new Text("text0_1", time, time + 2000, "I tell you what, you ugly little nerd.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 2000, time + 4100, "I'll buy it for $5.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 4100, time + 5900, "but then I'll lose $5.", Vector2.Zero, Color.Black, "di"));
            cues.Add(new Text("text0_1", time + 5900, time + 8400, "Take it or leave it you greasy little piece of shit.", Vector2.Zero, Color.Black, "di"));
            #endregion

            //Game Related Shit
            gameState.money = gameState.money + 5;  //Give Player money
            // Like the $20 sale, this pays $5, removes the food by building a matching Item and
            // clears the cursor.
            Item mcDs = new Item("mcdonalds", "mcdonalds", true, "Fast food");
            gameState.currentInventory.Remove(mcDs);
            cursor.selectedInventoryItem = false;
            cursor.inventoryTextureName = null;

            // 21500 + 8400 = 29900, where the EndCue closes the scene.
            time = time + 8400;

            cues.Add(new EndCue("DIE", time, 5));

        }




        #endregion
    }
}
