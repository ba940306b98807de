/*
 * Builds the scripted conversations with Tones in the back alley and with the baker in the bakery,
 * each as a timed list of cues. Each Load method looks up an already-registered CutScene by the ID
 * of its scene object and sets the state and room that play returns to once the scene ends. It
 * then appends cues to two lists on that CutScene. Cues that start at time 0, such as the
 * background, the character graphics and usually the first subtitle, go into
 * currentlyDisplayedObjects. All later subtitles, every voice Sound and the closing EndCue go into
 * allSceneObjects. LoadTones_BuyDrugs also changes the world directly when it has enough money,
 * before any cue plays.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using System;
using Microsoft.Xna.Framework.Media;
using System.Xml.Linq; 

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Story Loads

        /// <summary>
        /// Fills the candy conversation. Each voice clip starts at the same time as the subtitle it
        /// goes with, and the scene ends when the last subtitle ends.
        /// </summary>
        public void LoadTones_candy()
        {
            // An entry for tony_candy.ID must already exist in allCutScenes. These methods only
            // append to the scene's two lists and never create or clear them.
            CutScene cs = allCutScenes[tony_candy.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            // When the EndCue fires, play goes back to the Dialogue state in backAlley, so the
            // player lands back in the conversation with Tones.
            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = backAlley;

            // Background and character graphics start at 0, so they go straight into the displayed
            // list. Content.Load returns the cached texture when the same asset name was loaded
            // before, so loading it again in every scene does not load a new copy.
            currentlyDisplayedObjects.Add(new Background("backAlley", 0, 17, Content.Load<Texture2D>("backAlley")));
            currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
            currentlyDisplayedObjects.Add(new Graphic("tony", 0, 17, Content.Load<Texture2D>("tones"), tones.position));
            // The opening subtitle starts at 0, so it is shown from the first frame together with
            // the background. The next subtitle takes over at 1600.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1600, "What kind of candy do you sell?", Vector2.Zero, Color.Black));

            // Sound cues take a clip name, a start time and a third number that is 0 here. Clip
            // "a" starts at 0 along with the opening subtitle, and clip "b" starts at 1600 along
            // with the reply.
            allSceneObjects.Add(new Sound("Tones_Candy_a", 0, 0));
            allSceneObjects.Add(new Sound("Tones_Candy_b", 1600, 0));

            // Each Text runs from its start time to its end time, and each end equals the next
            // start. For example, 4700–7200 hands over to 7200–9000, so only one subtitle is on
            // screen at a time.
            allSceneObjects.Add(new Text("text0_2", 1600, 3500, "I love Chocolate cats.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Sound("Tones_Candy_c", 3500, 0));

            allSceneObjects.Add(new Text("text0_2", 3500, 4700, "...", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Sound("Tones_Candy_d", 4700, 0));

            allSceneObjects.Add(new Text("text0_2", 4700, 7200, "Oh man they're so crunchy and brown,", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_2", 7200, 9000, "'cause of the chocolate coating man.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_2", 9000, 10700, "Like, you know what I mean?", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Candy_e", 10700, 0));
            allSceneObjects.Add(new Text("text0_2", 10700, 11600, "Yes", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Sound("Tones_Candy_f", 11600, 0));

            allSceneObjects.Add(new Text("text0_2", 11600, 15200, "Man I love licking the crack between the biscuits.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Candy_g", 15200, 0));
            allSceneObjects.Add(new Text("text0_2", 15200, 16400, "Yeah me too.", Vector2.Zero, Color.Black));

            // The EndCue time, 16400, equals the end of the last subtitle, so the scene closes as
            // soon as the final line finishes.
            allSceneObjects.Add(new EndCue("DIE", 16400));
        }

        /// <summary>
        /// Fills the police conversation. It uses the same layout, return state and return room as
        /// the candy scene but has a longer timeline that ends at 23200.
        /// </summary>
        public void LoadTones_police()
        {
            CutScene cs = allCutScenes[tony_police.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = backAlley;

            currentlyDisplayedObjects.Add(new Background("backAlley", 0, 24, Content.Load<Texture2D>("backAlley")));
            currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
            currentlyDisplayedObjects.Add(new Graphic("tony", 0, 24, Content.Load<Texture2D>("tones"), tones.position));

            allSceneObjects.Add(new Sound("Tones_Officer_a", 0, 0));
            // This opening subtitle is added after a Sound, between the graphics and the timed
            // cues. It still goes into the displayed list because it starts at 0.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2300, "Why do you think I'm a police officer?", Vector2.Zero, Color.Black));

            // Unlike the other Sound cues in this file, this one passes 5 as its third argument
            // instead of 0.
            allSceneObjects.Add(new Sound("Tones_Officer_b", 2300, 5));
            allSceneObjects.Add(new Text("text0_1", 2300, 5400, "Your badge is sticking out underneathe your shirt officer.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Officer_c", 5400, 0));
            allSceneObjects.Add(new Text("text0_1", 5400, 6500, "Those are my nipples.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Officer_d", 6500, 0));
            allSceneObjects.Add(new Text("text0_1", 6500, 8400, "And you got a wire in your right pant leg officer.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 8400, 10200, "I can smell it.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Officer_e", 10200, 0));
            allSceneObjects.Add(new Text("text0_1", 10200, 11700, "I'm not a fucking police officer,", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 11700, 12700, "I just really,", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 12700, 14300, "really want some weed.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Sound("Tones_Officer_f", 14300, 0));
            allSceneObjects.Add(new Text("text0_1", 14300, 16600, "Your strategy is futile officer.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 16600, 18300, "I see through your disguise.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 18300, 20200, "You don't look sketchy enough to be a customer.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 20200, 21700, "Look at your shoes officer.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 21700, 22400, "They're clean.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 22400, 23200, "Too clean.", Vector2.Zero, Color.Black));
            // 23200 is the end time of the last subtitle, 22400–23200, so the scene ends together
            // with it.
            allSceneObjects.Add(new EndCue("DIE", 23200));
        }

        /// <summary>
        /// Fills the weed conversation. Here a single voice clip covers several subtitles. Clip "c"
        /// starts at 4500 and "d" at 6500, and no new clip starts for the run of short lines from
        /// 6500 to 12000.
        /// </summary>
        public void LoadTones_weed()
        {
            CutScene cs = allCutScenes[tony_weed.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = backAlley;

            currentlyDisplayedObjects.Add(new Background("backAlley", 0, 23, Content.Load<Texture2D>("backAlley")));
            currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
            currentlyDisplayedObjects.Add(new Graphic("tony", 0, 23, Content.Load<Texture2D>("tones"), tones.position));

            // The question is the only subtitle that starts at 0. All later lines begin where the
            // one before ends, from 1500 up to 12000.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1500, "Do you have any weed?", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 1500, 3600, "Officer no one even calls it weed.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 3600, 4500, "It's called spism.", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Text("text0_1", 4500, 6500, "Do you have any spism?", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new Text("text0_1", 6500, 7200, "Absolutely.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 7200, 8400, "Wait no!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 8400, 9000, "Fuck!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 9000, 9600, "Shit!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 9600, 10400, "You're good officer.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 10400, 10900, "Fuck!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 10900, 11600, "Officer!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_1", 11600, 12000, "Fuck!", Vector2.Zero, Color.Black));

            // The four clips are added after all the subtitles instead of next to them. Their
            // start times, 0, 1500, 4500 and 6500, line up with the subtitle boundaries above.
            allSceneObjects.Add(new Sound("Tones_Weed_a", 0, 0));
            allSceneObjects.Add(new Sound("Tones_Weed_b", 1500, 0));
            allSceneObjects.Add(new Sound("Tones_Weed_c", 4500, 0));
            allSceneObjects.Add(new Sound("Tones_Weed_d", 6500, 0));

            // This EndCue passes a third argument of 0, unlike the two-argument form used in most
            // other scenes here. It ends at 12000, the end of the last subtitle.
            allSceneObjects.Add(new EndCue("DIE", 12000, 0));
        }

        /// <summary>
        /// Fills the exit scene, which has no voice or subtitle and only shows the alley for a
        /// short time. It returns to NormalGamePlay, so leaving Tones ends the conversation instead
        /// of going back to the dialogue menu.
        /// </summary>
        public void LoadTones_Exit()
        {
            CutScene cs = allCutScenes[tony_exit.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            cs.rejoinState = GameState.State.NormalGamePlay;
            cs.rejoinRoom = backAlley;

            currentlyDisplayedObjects.Add(new Background("backAlley", 0, 7, Content.Load<Texture2D>("backAlley")));
            currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
            currentlyDisplayedObjects.Add(new Graphic("tony", 0, 7, Content.Load<Texture2D>("tones"), tones.position));
            // The whole scene is only this EndCue at 100, after the three start-time visuals.
            allSceneObjects.Add(new EndCue("DIE", 100));
        }

        /// <summary>
        /// Fills the purchase scene in one of two ways, depending on the player's money at the
        /// moment of the call. With enough money it builds the sale conversation and also changes
        /// the world right away. Without enough money it builds a refusal conversation and leaves
        /// the game state unchanged.
        /// </summary>
        public void LoadTones_BuyDrugs()
        {
            CutScene cs = allCutScenes[tony_buy_drugs.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            // The check allows exactly 100. For example, money 100 passes and drops to 0 further
            // down, while money 99 takes the else branch and nothing is deducted.
            if (gameState.money >= 100)
            {
                // After the sale, play resumes in normal play in meanStreets2 instead of the
                // alley, which matches the room change made below.
                cs.rejoinState = GameState.State.NormalGamePlay;
                cs.rejoinRoom = meanStreets2;

                currentlyDisplayedObjects.Add(new Background("backAlley", 0, 100, Content.Load<Texture2D>("backAlley")));
                currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
                currentlyDisplayedObjects.Add(new Graphic("tony", 0, 100, Content.Load<Texture2D>("tones"), tones.position));

                allSceneObjects.Add(new Sound("Tones_BuyDrugs_a", 0, 0));
                currentlyDisplayedObjects.Add(new Text("t", 0, 3100, "Yo baby bra.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("t", 3100, 5100, "You looking for some spism?", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_b", 5100, 0));
                allSceneObjects.Add(new Text("t", 5100, 6800, "Yes please. How much?", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_c", 6800, 0));
                allSceneObjects.Add(new Text("t", 6800, 7500, "You want it on your face,", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("t", 7500, 8900, "or in a cup?", Vector2.Zero, Color.Black));

                allSceneObjects.Add(new Sound("Tones_BuyDrugs_d", 8900, 0));
                allSceneObjects.Add(new Text("t", 8900, 11200, "Please, just in a cup.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_e", 11200, 0));
                allSceneObjects.Add(new Text("t", 11200, 12300, "For sure.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("t", 12300, 14800, "What colour do you want your cup to be?", Vector2.Zero, Color.Black));

                allSceneObjects.Add(new Sound("Tones_BuyDrugs_f", 14800, 0));
                allSceneObjects.Add(new Text("t", 14800, 16500, "What colours do you have?", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_g", 16500, 0));
                allSceneObjects.Add(new Text("t", 16500, 18000, "Blue or Red.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_h", 18000, 0));
                allSceneObjects.Add(new Text("t", 18000, 19000, "Blue please.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_i", 19000, 0));
                allSceneObjects.Add(new Text("t", 19000, 20800, "I only got magenta.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_j", 20800, 0));
                allSceneObjects.Add(new Text("t", 20800, 22200, "Magenta then.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_BuyDrugs_k", 22200, 0));
                allSceneObjects.Add(new Text("t", 22200, 24000, "You is a freaky bastard,", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("t", 24000, 25400, "magenta it is.", Vector2.Zero, Color.Black));

                allSceneObjects.Add(new Text("t", 25400, 27700, "Damn you see something new on the streets everyday.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("t", 27700, 29600, "That'll a hundy, baby moose.", Vector2.Zero, Color.Black));

                // Adds a "Weed" entry to the geek's and the bman's dialogue menus, so those
                // conversations offer their weed scenes after the purchase. The last numbers
                // passed differ between the two, 2 and 3.
                InsertDI(geekChat1, new DialogueItem("Weed", geek_weed.ID, true, 2));
                InsertDI(bmanChat1, new DialogueItem("Weed", bman1_weed.ID, true, 3));

                // 29600 is the end of the last subtitle.
                allSceneObjects.Add(new EndCue("DIE", 29600));

                // Everything from here to the end of the branch runs at load time, before the
                // scene plays. Tones is removed from the alley's characters, so the alley is
                // without him once the player comes back.
                backAlley.characters.Remove(tones);
                // Moves ego from backAlley to meanStreets2 right away. This fits with rejoinRoom
                // being meanStreets2, so the scene ends in the room the player is already in.
                changeRoom(backAlley, meanStreets2, ego);

                // Points the bakery hotspot at the baker_hi2 scene and switches its dialogue menu
                // to bakerChat3, so the next visit to the baker goes on from the purchase.
                bakerHS1.stuffToDoID = baker_hi2.ID;
                bakerHS1.dialogueOptions = bakerChat3.ID;

                // Sets a fixed arrival spot in meanStreets2 at (500, 350), replacing wherever
                // changeRoom left ego.
                ego.position.X = 500;
                ego.position.Y = 350;

                // Keeps the stored room number in line with the room change made above.
                gameState.currentRoomNumber = meanStreets2.ID;

                // Takes off the same 100 the check required and adds the bought item to the
                // inventory. For example, 130 becomes 30, and the inventory gains one "weed" item.
                gameState.money -= 100;
                gameState.currentInventory.Add(new Item("weed", "weed", true, "Spism"));

                // Removes Tones's hotspot from the alley room looked up through allRooms, so the
                // player cannot click him again after buying.
                allRooms[backAlley.ID].hotSpots.Remove(tonyHS1);
            }
            else
            {
                // Without enough money, the refusal scene sends the player back to the Dialogue
                // state in the alley. Because money and inventory are untouched, the player can
                // try again later.
                cs.rejoinState = GameState.State.Dialogue;
                cs.rejoinRoom = backAlley;

                // Here the opening Sound and subtitle are added before the background and
                // graphics. All of them start at 0, so they still begin together.
                allSceneObjects.Add(new Sound("Tones_Hello_a", 0, 0));
                currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1700, "Hey man, I want drugs.", Vector2.Zero, Color.Black));
                currentlyDisplayedObjects.Add(new Background("backAlley", 0, 25, Content.Load<Texture2D>("backAlley")));
                currentlyDisplayedObjects.Add(new Graphic("grafitti", 0, 100, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos));
                currentlyDisplayedObjects.Add(new Graphic("tony", 0, 25, Content.Load<Texture2D>("tones"), tones.position));

                allSceneObjects.Add(new Sound("Tones_Hello_b", 1700, 0));
                allSceneObjects.Add(new Text("text0_2", 1700, 4000, "Shit! 5-0.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_c", 4000, 0));
                allSceneObjects.Add(new Text("text0_2", 4000, 6000, "So, I heard you sell drugs.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_d", 6000, 0));
                allSceneObjects.Add(new Text("text0_2", 6000, 8000, "I'm not selling anything, officer.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_e", 8000, 0));
                allSceneObjects.Add(new Text("text0_2", 8000, 10000, "I'm not a police officer, man.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_f", 10000, 0));
                allSceneObjects.Add(new Text("text0_2", 10000, 12000, "Do I look retarded to you, officer?", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_g", 12000, 0));
                allSceneObjects.Add(new Text("text0_2", 12000, 13600, "No calm down.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 13600, 15500, "I'd really like to purchase some weed please.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Sound("Tones_Hello_h", 15500, 0));
                allSceneObjects.Add(new Text("text0_2", 15500, 16400, "Absolulutely.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 16400, 17300, "I mean no!", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 17300, 17900, "Fuck!", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 17900, 18600, "No!", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 18600, 20300, "All I sell is candy officer.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 20300, 21500, "but not to children.", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 21500, 22100, "Shit!", Vector2.Zero, Color.Black));
                allSceneObjects.Add(new Text("text0_2", 22100, 25000, "I only sell candy to consenting adults.", Vector2.Zero, Color.Black));
                // 25000 is the end of the last refusal subtitle.
                allSceneObjects.Add(new EndCue("DIE", 25000));
            }
        }


        /// <summary>
        /// Fills the short baker greeting and returns to the bakery dialogue when it ends at 1800.
        /// </summary>
        public void LoadBaker_Hello()
        {
            CutScene cs = allCutScenes[baker_hello.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = bakery;

            // Tutorial progress moves forward to talkBaker when the scene is loaded, not when it
            // finishes playing.
            gameState.tutorial.updateProgress(Progress.talkBaker);

            currentlyDisplayedObjects.Add(new Background("bakery", 0, 4, Content.Load<Texture2D>("bakery")));
            currentlyDisplayedObjects.Add(new Graphic("baker", 0, 4, Content.Load<Texture2D>("baker"), baker.position));
            // The table graphic is placed at bakerTable.position.pos, while the lunch scene below
            // passes bakerTable.position.
            currentlyDisplayedObjects.Add(new Graphic("k", 0, 4, Content.Load<Texture2D>("bakeryTable"), bakerTable.position.pos));

            // The greeting subtitle and clip "a" both start at 0. The reply and clip "b" take over
            // at 1100.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1100, "Yo!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Sound("Baker_Hello_a", 0, 0));
            allSceneObjects.Add(new Sound("Baker_Hello_b", 1100, 0));
            allSceneObjects.Add(new Text("text0_2", 1100, 1800, "What do you want?", Vector2.Zero, Color.Black));

            allSceneObjects.Add(new EndCue("DIE", 1800, 0));
        }

        /// <summary>
        /// Fills the baker's lunch conversation on the same bakery layout as the greeting. Its
        /// start-time visuals use 20 as their third argument, where the greeting uses 4.
        /// </summary>
        public void LoadBaker_Lunch()
        {
            CutScene cs = allCutScenes[baker_lunch.ID];

            List<Cue> currentlyDisplayedObjects = cs.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = cs.allSceneObjects;

            cs.rejoinState = GameState.State.Dialogue;
            cs.rejoinRoom = bakery;

            currentlyDisplayedObjects.Add(new Background("bakery", 0, 20, Content.Load<Texture2D>("bakery")));
            currentlyDisplayedObjects.Add(new Graphic("baker", 0, 20, Content.Load<Texture2D>("baker"), baker.position));
            currentlyDisplayedObjects.Add(new Graphic("k", 0, 20, Content.Load<Texture2D>("bakeryTable"), bakerTable.position));

            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2300, "You look like you haven't eaten lunch yet.", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Sound("Baker_Lunch_a", 0, 0));
            allSceneObjects.Add(new Sound("Baker_Lunch_b", 2300, 0));
            // The baker's reply is split into three subtitles, 2300–3100, 3100–4800 and 4800–6500,
            // all voiced by the single clip "b" that starts at 2300.
            allSceneObjects.Add(new Text("text0_2", 2300, 3100, "Damn straight!", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_2", 3100, 4800, "But when you work for Adickle Face,", Vector2.Zero, Color.Black));
            allSceneObjects.Add(new Text("text0_2", 4800, 6500, "there isn't much time for lunch breaks.", Vector2.Zero, Color.Black));

            // 6500 matches the end of the last subtitle, so the scene returns to the bakery
            // dialogue right after it.
            allSceneObjects.Add(new EndCue("DIE", 6500));
        }

        #endregion
    }
}
