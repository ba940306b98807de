/*
 * Builds the timed cue lists for Game1's dialogue cut scenes, set either in the restaurant room or
 * in AdickleRoom. Each Load method looks up its CutScene in allCutScenes by a scene object's ID
 * and sets the room and GameState.State that play rejoins. It then appends cues. The backdrop,
 * characters and first line go into currentlyDisplayedObjects, and the remaining subtitles and
 * voice clips go into allSceneObjects. Text cues carry start and end values that chain end to
 * start, and an EndCue named DIE sits at the last line's end. Some methods also change game state
 * while loading: tutorial progress, hotspot activity, inventory and the cursor.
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
#endregion

namespace GetRichOrDoTA
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills the kov_racing scene with one of two dialogues, chosen by
        /// gameState.currentMission. Both choices rejoin Dialogue state in the same room.
        /// </summary>
        public void LoadKov_Racing()
        {
                // The scene must already exist in allCutScenes under kov_racing.ID. This method
                // only adds cues to it and sets its rejoin fields.
                CutScene currentCutScene = allCutScenes[kov_racing.ID];
                // Nothing in this file clears these lists, so each Load call adds its cues on top
                // of whatever the lists already hold. Every cue put into currentlyDisplayedObjects
                // in this file starts at 0.
                List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
                // allSceneObjects receives the cues scheduled after the opening, each with its own
                // start value.
                List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
                // Rejoining Dialogue separates this scene from LoadKov_Exit, LoadKov_MakePie and
                // LoadKov_Ingredients, which all return to NormalGamePlay.
                currentCutScene.rejoinState = GameState.State.Dialogue;
                currentCutScene.rejoinRoom = insideMcDonalds;


                
                // The mission check picks between the longer racing dialogue and the shorter
                // follow-up in the else branch. Only the scene's content changes; the rejoin
                // settings above are shared by both.
                if (gameState.currentMission == GameState.Mission.SellingMcDonalds)
                {
                    // The note graphic is added only while the room still lists not_jerk_note
                    // among its items, so the scene shows the note exactly when the room does. Its
                    // end value is 100 in every scene here.
                    if (insideMcDonalds.items.Contains(not_jerk_note))
                    currentlyDisplayedObjects.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position,
                      Color.White));

                    // In this branch the backdrop, kov and table cues run to 100000, well past the
                    // 38800 EndCue. They also take a trailing true that the else branch leaves
                    // off.
                    currentlyDisplayedObjects.Add(new Background("bakery", 0, 100000, Content.Load<Texture2D>("insideMcDonalds"), true));
                    currentlyDisplayedObjects.Add(new Graphic("kov", 0, 100000, Content.Load<Texture2D>("kov"), kov.position,
                        Color.White,true));
                    currentlyDisplayedObjects.Add(new Graphic("k", 0, 100000, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position,
    Color.White,true));



                    // The opening line runs from 0 to 3200 and hands over to the first scheduled
                    // subtitle, which starts at 3200.
                    currentlyDisplayedObjects.Add(new Text("text0_1", 0, 3200, "Hey, have you ever raced in single seater cars?", Vector2.Zero, Color.Black,"di",true));

                    // Voice clips start where each speaker's run of lines begins. Clip a starts at
                    // 0 and b at 3200, b covering the four lines up to 15000. Clip d starts at
                    // 17200 and covers the three lines up to 23900. Clip f starts at 26900 and
                    // covers the six lines up to 38800.
                    allSceneObjects.Add(new Sound("Kov_Racing_a", 0, 0,true));
                    allSceneObjects.Add(new Sound("Kov_Racing_b", 3200, 0,true));

                    allSceneObjects.Add(new Sound("Kov_Racing_c", 15000, 0, true));
                    allSceneObjects.Add(new Sound("Kov_Racing_d", 17200, 0, true));

                    allSceneObjects.Add(new Sound("Kov_Racing_e", 23900, 0, true));
                    allSceneObjects.Add(new Sound("Kov_Racing_f", 26900, 0, true));

                    // Subtitles chain without gaps, each starting at the previous one's end value:
                    // 3200 to 5400, then 5400 to 8500, and so on.
                    allSceneObjects.Add(new Text("text0_2", 3200, 5400, "I don't know what you're talking about.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 5400, 8500, "First of all I've never heard of single seater cars.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 8500, 13100, "Even if I did race with Lewis in 2008 and 2009,", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 13100, 15000, "then why would I be here?", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 15000, 17200, "I never said anything about Lewis.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 17200, 18700, "Now listen here!", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 18700, 20300, "I never raced single seater cars", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 20300, 23900, "and I certainly wasn't team mates with Giancarlo in 2007.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 23900, 26900, "It's just that you look a lot like Heikki Kovalainen.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 26900, 29200, "Well I'm not Heikki Kovalainen!", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 29200, 31600, "He probably didn't even get fired from his team,", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 31600, 33600, "he probably has too many other things to do,", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 33600, 35400, "because he is way too cool.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 35400, 37400, "I am not Heikki Kovalainen!", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 37400, 38800, "Ok?", Vector2.Zero, Color.Black,"di",true));

                        // The EndCue's start of 38800 equals the final subtitle's end value, so
                        // the scene closes as the last line ends.
                        allSceneObjects.Add(new EndCue("DIE", 38800, 0, true));
                }

                else
                {
                    // Follow-up dialogue for any other mission, built with the same note check as
                    // the first branch.
                    if (insideMcDonalds.items.Contains(not_jerk_note))
                        currentlyDisplayedObjects.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position,
                          Color.White));
                    
                    // Here the backdrop, kov and table cues end at 20 and omit the trailing true,
                    // unlike the 100000-long cues in the first branch.
                    currentlyDisplayedObjects.Add(new Background("bakery", 0, 20, Content.Load<Texture2D>("insideMcDonalds")));
                    currentlyDisplayedObjects.Add(new Graphic("kov", 0, 20, Content.Load<Texture2D>("kov"), kov.position,
                        Color.White));
                    currentlyDisplayedObjects.Add(new Graphic("k", 0, 20, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position,
                        Color.White));

                    // The opening question runs from 0 to 3100, where the first scheduled reply
                    // takes over.
                    currentlyDisplayedObjects.Add(new Text("text0_1", 0, 3100, "Are you sure you weren't a racing driver?", Vector2.Zero, Color.Black,"di",true));

                    // The clip starts match the reply boundaries. Clip b starts at 3100 for one
                    // line, c at 6600 covers the two lines up to 13500, and d at 13500 covers the
                    // last line up to 16400.
                    allSceneObjects.Add(new Sound("Kov_EULA_a", 0, 0,true));
                    allSceneObjects.Add(new Sound("Kov_EULA_b", 3100, 0, true));
                    allSceneObjects.Add(new Sound("Kov_EULA_c", 6600, 0,true));
                    allSceneObjects.Add(new Sound("Kov_EULA_d", 13500, 0, true));

                    allSceneObjects.Add(new Text("text0_2", 3100, 6600, "You know, I may not be the man I used to be.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 6600, 9100, "but at least I didn't commit the despicable act,", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 9100, 13500, "of breaking the end user license agreement of this great restaurant.", Vector2.Zero, Color.Black,"di",true));

                    allSceneObjects.Add(new Text("text0_2", 13500, 16400, "Just get out of here, you disgust me.", Vector2.Zero, Color.Black,"di",true));

                    // The EndCue at 16400 matches the last subtitle's end. Its third value, 5,
                    // differs from the 0 used in the first branch.
                    allSceneObjects.Add(new EndCue("DIE", 16400, 5, true));
                 
                }
            }

        #region CutScene1

        //Kov_exit
        public void LoadKov_Exit()
        {
                // Farewell scene that resumes NormalGamePlay in the restaurant room, so play
                // continues outside dialogue once it ends.
                CutScene currentCutScene = allCutScenes[kov_exit.ID];
                List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
                List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
                currentCutScene.rejoinState = GameState.State.NormalGamePlay;
                currentCutScene.rejoinRoom = insideMcDonalds;

                // Same note check as the other restaurant scenes, so the note appears only if the
                // room still holds it.
                if (insideMcDonalds.items.Contains(not_jerk_note))
                    currentlyDisplayedObjects.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position,
                          Color.White));

                // The backdrop, kov and table cues use the short end value 20 and no trailing
                // true, like the second branch of LoadKov_Racing.
                currentlyDisplayedObjects.Add(new Background("bakery", 0, 20, Content.Load<Texture2D>("insideMcDonalds")));
                currentlyDisplayedObjects.Add(new Graphic("kov", 0, 20, Content.Load<Texture2D>("kov"), kov.position,
                    Color.White));
                currentlyDisplayedObjects.Add(new Graphic("k", 0, 20, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position,
                    Color.White));

                // The opening line runs from 0 to 1500, alongside clip Kov_Bye_a, which starts at
                // 0.
                currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1500, "Ok, see ya.", Vector2.Zero, Color.Black, "di",true));

                // Two clips, one per speaker: a at 0 for the opening line and b at 1500 for the
                // reply.
                allSceneObjects.Add(new Sound("Kov_Bye_a", 0, 0,true));
                allSceneObjects.Add(new Sound("Kov_Bye_b", 1500, 0,true));

                // The reply fills 1500 to 2300 and ends exactly where the EndCue starts.
                allSceneObjects.Add(new Text("text0_2", 1500, 2300, "Nakemiin.", Vector2.Zero, Color.Black,"di",true));

                // The EndCue at 2300 closes the scene as the reply ends.
                allSceneObjects.Add(new EndCue("DIE", 2300, 5, true));

            }

        #endregion

        #region CutScene2

        //Adi_hello
        public void LoadAdi_Hello()
        {

            // Tutorial progress is recorded on every call, before any cue is built, so the scene's
            // content does not affect it.
            gameState.tutorial.updateProgress(Progress.talkAdickle);

            // The scene for adickle_hello must already be in allCutScenes. Only its cue lists and
            // rejoin fields are filled here.
            CutScene currentCutScene = allCutScenes[adickle_hello.ID];
            List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
            currentCutScene.rejoinState = GameState.State.Dialogue;
            // Play returns to AdickleRoom in Dialogue state, the same as LoadAdi_Name and
            // LoadAdi_F40.
            currentCutScene.rejoinRoom = AdickleRoom;

            // The backdrop and character run to 100000 with the trailing true, the same setup as
            // the other two AdickleRoom scenes.
            currentlyDisplayedObjects.Add(new Background("CrappyGatae", 0, 100000, Content.Load<Texture2D>("CrappyGate"), true));
            // The character graphic uses the fixed point (500, 12) rather than a scene object's
            // position. It passes Color.Black where the restaurant scenes pass Color.White.
            currentlyDisplayedObjects.Add(new Graphic("Adickle", 0, 100000, Content.Load<Texture2D>("adickleZoom"), new Vector2(500, 12),
                Color.Black, true));

            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1100, "Hello.", new Vector2(0, 0), Color.Black, "di",true));
            // Unlike the restaurant scenes, the first clip goes into currentlyDisplayedObjects
            // alongside the opening line rather than into allSceneObjects.
            currentlyDisplayedObjects.Add(new Sound("Adickle_Hello_a", 0, 0, true));

            // Clip b starts at 1100 and runs alongside the three lines up to 7400. Clips c to i
            // then start at 7400, 8100, 12800, 16100, 17000, 21600 and 23500, each at a speaker
            // change.
            allSceneObjects.Add(new Sound("Adickle_Hello_b", 1100, 0, true));

            allSceneObjects.Add(new Text("text0_2", 1100, 2700, "Kicked out of your house huh? ", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 2700, 4100, "That's tough.", Vector2.Zero, Color.Black, "di",true));

            allSceneObjects.Add(new Text("text0_2", 4100, 7400, "Maybe you ought to cut back on the DoDA.", Vector2.Zero, Color.Black,"di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_c", 7400, 0, true));

            allSceneObjects.Add(new Text("text0_2", 7400, 8100, "How did you know...", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_d", 8100, 0, true));

            allSceneObjects.Add(new Text("text0_2", 8100, 9900, "Let's just say I hear things.", Vector2.Zero, Color.Black, "di",true));

            // Several of these lines are short pieces chained end to start, such as 9900 to 11200
            // and then 11200 to 12800, so one clip covers several subtitles.
            allSceneObjects.Add(new Text("text0_2", 9900, 11200, "Voices if you will,", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 11200, 12800, "in my head.", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_e", 12800, 0, true));

            allSceneObjects.Add(new Text("text0_2", 12800, 14100, "That's insane.", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 14100, 16100, "Well, all ballers are.", Vector2.Zero, Color.Black,"di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_f", 16100, 0, true));

            allSceneObjects.Add(new Text("text0_2", 16100, 17000, "What is a baller?", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_g", 17000, 0, true));

            allSceneObjects.Add(new Text("text0_2", 17000, 21600, "How did I know you were going to ask that?", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_h", 21600, 0, true));

            allSceneObjects.Add(new Text("text0_2", 21600, 23500, "How did you know?", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_Hello_i", 23500, 0, true));

            // Clip i, started at 23500, covers the four lines from here to 28900.
            allSceneObjects.Add(new Text("text0_2", 23500, 25200, "Insanity.", Vector2.Zero, Color.Black, "di",true));

            allSceneObjects.Add(new Text("text0_2", 25200, 26700, "A baller is a rich dude,", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 26700, 27800, "who hears voices,", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 27800, 28900, "in his head.", Vector2.Zero, Color.Black, "di",true));

            // The EndCue at 28900 matches the final subtitle's end value.
            allSceneObjects.Add(new EndCue("DIE", 28900, 0, true));
        }

        #endregion

        #region CutScene3

        //Kov_MakePie
        public void LoadKov_MakePie()
        {
                // Pie scene that gives the player the pie item and then resumes NormalGamePlay in
                // the restaurant room.
                CutScene currentCutScene = allCutScenes[kov_newPie.ID];
                List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
                List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
                currentCutScene.rejoinState = GameState.State.NormalGamePlay;
                currentCutScene.rejoinRoom = insideMcDonalds;

                // Both kov hotspots are switched off on load. In this file only
                // LoadKov_Ingredients turns kovWeedHS back on, and nothing here reactivates
                // kovPieHS.
                kovPieHS.active = false;
                kovWeedHS.active = false;

                // Same note check as the other restaurant scenes.
                if (insideMcDonalds.items.Contains(not_jerk_note))
                    currentlyDisplayedObjects.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position,
                          Color.White));

                // The backdrop, kov and table cues end at 100, with no trailing true.
                currentlyDisplayedObjects.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("insideMcDonalds")));
                currentlyDisplayedObjects.Add(new Graphic("kov", 0, 100, Content.Load<Texture2D>("kov"), kov.position,
                    Color.White));
                currentlyDisplayedObjects.Add(new Graphic("k", 0, 100, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position,
                    Color.White));

                currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2400, "How about some spism?", Vector2.Zero, Color.Black, "di",true));

                // Clips a to h start at 0, 2400, 10600, 12100, 14000, 17700, 21600 and 23600. For
                // example, clip b at 2400 covers the two lines from 2400 to 10600.
                allSceneObjects.Add(new Sound("Kov_SpismPie_a", 0, 0,true));
                allSceneObjects.Add(new Sound("Kov_SpismPie_b", 2400, 0, true));

                allSceneObjects.Add(new Sound("Kov_SpismPie_c", 10600, 0, true));
                allSceneObjects.Add(new Sound("Kov_SpismPie_d", 12100, 0, true));

                allSceneObjects.Add(new Sound("Kov_SpismPie_e", 14000, 0, true));
                allSceneObjects.Add(new Sound("Kov_SpismPie_f", 17700, 0, true));

                allSceneObjects.Add(new Sound("Kov_SpismPie_g", 21600, 0, true));
                allSceneObjects.Add(new Sound("Kov_SpismPie_h", 23600, 0, true));
                
                // Each subtitle starts at the previous one's end, continuing the chain that began
                // with the opening line's end at 2400.
                allSceneObjects.Add(new Text("text0_2", 2400, 6000, "Great thinking Wilson, a spism pie.", Vector2.Zero, Color.Black, "di",true));

                allSceneObjects.Add(new Text("text0_2", 6000, 10600, "Alright, I've deposited a good amount of spism into this pie. Here you go.", Vector2.Zero, Color.Black, "di",true));
                allSceneObjects.Add(new Text("text0_2", 10600, 12100, "Thanks Kovalainen.", Vector2.Zero, Color.Black, "di",true));

                allSceneObjects.Add(new Text("text0_2", 12100, 14000, "Don't start that shit again.", Vector2.Zero, Color.Black, "di",true));
                allSceneObjects.Add(new Text("text0_2", 14000, 16300, "Oh sorry, it was a geniune mistake.", Vector2.Zero, Color.Black, "di",true));

                allSceneObjects.Add(new Text("text0_2", 16300, 17700, "What's your name?", Vector2.Zero, Color.Black, "di",true));
                allSceneObjects.Add(new Text("text0_2", 17700, 21600, "It's Hector, Hector Kovabanana.", Vector2.Zero, Color.Black, "di",true));
                allSceneObjects.Add(new Text("text0_2", 21600, 23600, "That's an interesting name.", Vector2.Zero, Color.Black, "di",true));

                    // Clip h, started at 23600, covers these two closing lines, which end at
                    // 26800.
                    allSceneObjects.Add(new Text("text0_2", 23600, 25900, "Don't forget you're banned for life,", Vector2.Zero, Color.Black, "di",true));
                    allSceneObjects.Add(new Text("text0_2", 25900, 26800, "so get out of here.", Vector2.Zero, Color.Black, "di",true));
                

                // The item is added to the inventory as soon as this method runs, at load time,
                // not when the 26800 notice appears. The sound and text at 26800 only announce it.
                gameState.currentInventory.Add(new Item("weedPie", "weedPie", true, "Spism pie"));
                allSceneObjects.Add(new Sound("yeah", 26800, 0,true));
                // The notice runs from 26800 to 30000 and ends where the EndCue starts.
                allSceneObjects.Add(new Text("text_02", 26800, 30000, "Spism pie added to inventory.", Vector2.Zero, Color.Black, "di",true));

                // The EndCue at 30000 matches the notice's end value, so the notice is the last
                // thing shown.
                allSceneObjects.Add(new EndCue("DIE", 30000, 0, true));

            }

        #endregion

        #region CutScene4

        //Kov_Ingredients
        public void LoadKov_Ingredients()
        {

            // Ingredients scene that takes the plain pie, enables kovWeedHS and then resumes
            // NormalGamePlay in the restaurant room.
            CutScene currentCutScene = allCutScenes[kov_ingredients.ID];
            List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
            currentCutScene.rejoinState = GameState.State.NormalGamePlay;
            currentCutScene.rejoinRoom = insideMcDonalds;

            // This turns on the hotspot that LoadKov_MakePie later switches off again.
            kovWeedHS.active = true;
            //adding/removing items
            gameState.currentInventory.Remove(new Item("pie", "pie", true, "plain pie"));

            //unselecting the object
            cursor.selectedInventoryItem = false;
            // Both cursor fields are reset together, so after the plain pie leaves the inventory
            // the cursor neither marks an item as selected nor keeps its texture name.
            cursor.inventoryTextureName = null;

            // Same note check as the other restaurant scenes.
            if (insideMcDonalds.items.Contains(not_jerk_note))
                currentlyDisplayedObjects.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position,
                      Color.White));

            // The backdrop, kov and table cues end at 100, like LoadKov_MakePie.
            currentlyDisplayedObjects.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("insideMcDonalds")));
            currentlyDisplayedObjects.Add(new Graphic("kov", 0, 100, Content.Load<Texture2D>("kov"), kov.position,
                Color.White));
            currentlyDisplayedObjects.Add(new Graphic("k", 0, 100, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position,
                Color.White));

            // The opening line runs from 0 to 2800, where the first reply and clip b begin.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2800, "Hey can you help me invent a new pie?", Vector2.Zero, Color.Black,"di",true));

            // Clips a to d start at 0, 2800, 5400 and 8100. Clip d covers the three lines from
            // 8100 to 15300.
            allSceneObjects.Add(new Sound("Kov_Pie_a", 0, 0,true));
            allSceneObjects.Add(new Sound("Kov_Pie_b", 2800, 0, true));

            allSceneObjects.Add(new Sound("Kov_Pie_c", 5400, 0, true));
            allSceneObjects.Add(new Sound("Kov_Pie_d", 8100, 0, true));
            // These subtitles are added after their clips, but their start values still chain:
            // 2800 to 5400, then 5400 to 8100.
            allSceneObjects.Add(new Text("text0_2", 2800, 5400, "How did you know I used to be a chef?", Vector2.Zero, Color.Black,"di",true));

            allSceneObjects.Add(new Text("text0_2", 5400, 8100, "Well how else would you get this great job?", Vector2.Zero, Color.Black,"di",true));

            allSceneObjects.Add(new Text("text0_2", 8100, 11300, "Sure, I'll help you invent a pie.", Vector2.Zero, Color.Black,"di",true));

            allSceneObjects.Add(new Text("text0_2", 11300, 13300, "But you better get me some ingredients,", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Text("text0_2", 13300, 15300, "these baller industries ingredients are rubbish.", Vector2.Zero, Color.Black, "di",true));


            // The EndCue at 15300 matches the last subtitle's end value.
            allSceneObjects.Add(new EndCue("DIE", 15300, 5, true));
        }

        #endregion

        #region CutScene5

        //Adi_Name
        public void LoadAdi_Name()
        {

                // Name exchange in AdickleRoom. It rejoins Dialogue, like LoadAdi_Hello, but
                // records no tutorial progress.
                CutScene currentCutScene = allCutScenes[adickle_name.ID];
                List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
                List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
                currentCutScene.rejoinState = GameState.State.Dialogue;
                currentCutScene.rejoinRoom = AdickleRoom;

                // The same backdrop and character cues as LoadAdi_Hello, with the same 100000 end
                // values and the fixed (500, 12) position.
                currentlyDisplayedObjects.Add(new Background("CrappyGatae", 0, 100000, Content.Load<Texture2D>("CrappyGate"), true));
                currentlyDisplayedObjects.Add(new Graphic("Adickle", 0, 100000, Content.Load<Texture2D>("adickleZoom"), new Vector2(500, 12),
                    Color.Black, true));

            // The opening clip sits in currentlyDisplayedObjects with its line, which runs from 0
            // to 1900.
            currentlyDisplayedObjects.Add(new Sound("Adickle_Name_a", 0, 0,true));
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1900, "Hey, what's your name?", new Vector2(0, 0), Color.Black, "di",true));
                

                // Each later clip pairs with exactly one subtitle: b at 1900, c at 4300 and d at
                // 6400.
                allSceneObjects.Add(new Sound("Adickle_Name_b", 1900, 0,true));
                allSceneObjects.Add(new Text("text0_2", 1900, 4300, "Adickle, Adickle Face.", Vector2.Zero, Color.Black, "di",true));

                allSceneObjects.Add(new Sound("Adickle_Name_c", 4300, 0, true));
                allSceneObjects.Add(new Text("text0_2", 4300, 6400, "My name's Wilson Cooper.", Vector2.Zero, Color.Black, "di",true));

                allSceneObjects.Add(new Sound("Adickle_Name_d", 6400, 0, true));
                allSceneObjects.Add(new Text("text0_2", 6400, 10200, "Wilson Cooper, how did I know you'd have two last names for a name.", Vector2.Zero, Color.Black,"di",true));

                // The EndCue at 10200 matches the last subtitle's end value.
                allSceneObjects.Add(new EndCue("DIE", 10200, 0, true));
            }

        #endregion

        #region CutScene6

        //ADi_F40
        public void LoadAdi_F40()
        {

            // Sports car exchange in AdickleRoom. It rejoins Dialogue and uses the same opening
            // setup as the other AdickleRoom scenes.
            CutScene currentCutScene = allCutScenes[adickle_F40.ID];
            List<Cue> currentlyDisplayedObjects = currentCutScene.currentlyDisplayedObjects;
            List<Cue> allSceneObjects = currentCutScene.allSceneObjects;
            currentCutScene.rejoinState = GameState.State.Dialogue;
            currentCutScene.rejoinRoom = AdickleRoom;

            currentlyDisplayedObjects.Add(new Background("CrappyGatae", 0, 100000, Content.Load<Texture2D>("CrappyGate"), true));
            currentlyDisplayedObjects.Add(new Graphic("Adickle", 0, 100000, Content.Load<Texture2D>("adickleZoom"), new Vector2(500, 12),
                Color.Black, true));
            // The opening line runs from 0 to 2400, and its clip a is added beside it in
            // currentlyDisplayedObjects.
            currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2400, "Check out that sports car!", Vector2.Zero, Color.Black, "di",true));
            currentlyDisplayedObjects.Add(new Sound("Adickle_F40_a", 0, 0,true));

            // Clip b starts at 2400 and covers the two lines up to 4900. The later clips start at
            // 4900, 8500, 14100 and 19900.
            allSceneObjects.Add(new Sound("Adickle_F40_b", 2400, 0,true));

            allSceneObjects.Add(new Text("text0_2", 2400, 3800, "Why would I need to do that?", Vector2.Zero, Color.Black,"di",true));
            allSceneObjects.Add(new Text("text0_2", 3800, 4900, "It's mine.", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_F40_c", 4900, 0, true));

            allSceneObjects.Add(new Text("text0_2", 4900, 8500, "Your bakery makes you enough money for you to afford that car?", Vector2.Zero, Color.Black,"di",true));

            allSceneObjects.Add(new Sound("Adickle_F40_d", 8500, 0, true));

            // This single subtitle spans 8500 to 14100, the longest in the scene, and ends where
            // clip e starts.
            allSceneObjects.Add(new Text("text0_2", 8500, 14100, "Fuck yeah!", Vector2.Zero, Color.Black, "di",true));
            allSceneObjects.Add(new Sound("Adickle_F40_e", 14100, 0, true));

            allSceneObjects.Add(new Text("text0_2", 14100, 17300, "You can afford all sorts of baller stuff with any business,", Vector2.Zero, Color.Black,"di",true));

            allSceneObjects.Add(new Text("text0_2", 17300, 19900, "so long as you remember rule #1.", Vector2.Zero, Color.Black, "di",true));
            // Clip f, started at 19900, covers the last two lines up to 22900.
            allSceneObjects.Add(new Sound("Adickle_F40_f", 19900, 0, true));

            allSceneObjects.Add(new Text("text0_2", 19900, 21300, "Rule #1?", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_2", 21300, 22900, "Buy low, sell high.", Vector2.Zero, Color.Black, "di", true));

            // The EndCue at 22900 matches the last subtitle's end value.
            allSceneObjects.Add(new EndCue("DIE", 22900, 0, true));
        }

        #endregion
    }

}
