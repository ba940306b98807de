/*
 * Builds the business-man cutscenes. Each loader fetches its CutScene from allCutScenes by a scene
 * ID and sets where play resumes through rejoinState and rejoinRoom. It then fills two cue lists:
 * the background, the portrait graphic and any opening subtitle go straight into
 * currentlyDisplayedObjects, while the voice clips, later subtitles and a closing EndCue go into
 * allSceneObjects. Subtitle windows are chained, so each line's end time is the next line's start
 * and the EndCue sits at the last line's end. The two sale loaders also change game state as they
 * run: they add money, call changeRoom with backAlley, retarget hotspots and the intercom to later
 * scenes, and switch the business man's texture and dialogue, with the second sale setting
 * soldToBMan and calling wonMission2.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GetRichOrDoTA
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Creation of objects
        #region BusMan stuff

        //cutscene methods

        public void LoadBMan1_Exit()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman1_exit.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // Unlike the chat scenes, this exit resumes NormalGamePlay instead of Dialogue, in the
            // same bmanRoom the background shows.
            scene.rejoinState = GameState.State.NormalGamePlay;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // The portrait texture changes by stage (busMan1 here, busMan2 and busMan3 in later
            // loaders) while the position stays at (500, 100). With no subtitles or sounds, the
            // scene's only timed entry is the EndCue at 100, the same value the background and
            // graphic carry.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan1"), new Vector2(500,100),Color.White));

            //load end
            content.Add(new EndCue("DIE", 100, 5,true));
        }

        /// <summary>
        /// Opening chat of stage 2. It puts up the bmanChat2 option set and resumes in Dialogue, so
        /// play returns to that set after the exchange ends at 15500.
        /// </summary>
        public void LoadBMan2_Looks()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman2_looks.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // The option set is assigned directly here. The stage-3 loaders instead look theirs up
            // in gameState.DOList by bmanChat3.ID. LoadBMan2_Protege and LoadBMan2_Sweater set no
            // options, so they resume on whichever set an earlier loader left current.
            gameState.currentDialogueOptions = bmanChat2;
            // Resuming in Dialogue, rather than NormalGamePlay as the exit scenes do, is what
            // returns the player to the option set chosen above.
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // busMan2 is the portrait for every stage-2 scene, including the first sale.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan2"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 3300,
                    "What's the matter business man? You look terrible.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan2_Hello_a", 0, 0, true));
            // Four clips cover seven subtitles because each Sound starts where one speaker's run
            // of lines starts. Clip b starts at 3300 and plays under the lines at 3300 and 6300, c
            // plays under the 8000 to 12000 reply, and d plays under the lines at 12000, 13100 and
            // 14300, up to 15500.
            content.Add(new Sound("BMan2_Hello_b", 3300, 0, true));
            content.Add(new Sound("BMan2_Hello_c", 8000, 0, true));
            content.Add(new Sound("BMan2_Hello_d", 12000, 0, true));

            //load more text
            content.Add(new Text("text0_2", 3300, 6300,
                    "It's those jerks at work, they've been working me like a dog.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This line starts at 6300, exactly where the previous one ends. The windows never
            // overlap or leave a gap, so retiming one line means shifting its neighbours too.
            content.Add(new Text("text0_2", 6300, 8000,
                    "I need some more drugs Wilson.",
                                   Vector2.Zero, Color.Black, "di", true));
            // Every subtitle after the opening one reuses the name text0_2, so the lines are told
            // apart only by their time windows.
            content.Add(new Text("text0_2", 8000, 12000,
                    "I gave you some not too long ago. How could you possibly need more?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 12000, 13100,
                    "I just do!",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 13100, 14300,
                    "Give me some drugs Wilson,",
                                   Vector2.Zero, Color.Black, "di", true));
            // The last line ends at 15500, the same time the EndCue below uses. The two move
            // together when this scene is retimed.
            content.Add(new Text("text0_2", 14300, 15500,
                    "fuck, I'll pay triple.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 15500,0,true));

        }

        /// <summary>
        /// Stage-2 side question. It returns to Dialogue in bmanRoom without touching
        /// currentDialogueOptions.
        /// </summary>
        public void LoadBMan2_Protege()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman2_protege.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // Only rejoinState and rejoinRoom are set here. No dialogue set, money or hotspot is
            // changed, so replaying this scene has no lasting effect through this method.
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // This uses the same busMan2 portrait and position as the other stage-2 scenes.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan2"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 2500,
                    "Can you teach me to be a business man?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan2_Business_a", 0, 0, true));
            // Clip b at 2500 runs under the two lines up to 5300. Clip c at 5300 runs under three
            // lines up to 9000, and clip d at 9000 runs under the last two up to 12200.
            content.Add(new Sound("BMan2_Business_b", 2500, 0, true));
            content.Add(new Sound("BMan2_Business_c", 5300, 0, true));
            content.Add(new Sound("BMan2_Business_d", 9000, 0, true));

            //load more text
            content.Add(new Text("text0_2", 2500, 3800,
                    "No! I can't.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 3800, 5300,
                    "Don't you get it Wilson?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 5300, 6600,
                    "I need your drugs.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This short 700-long line (6600 to 7300) shares clip c with the lines on either side.
            // Splitting the sentence changes only the subtitle windows, not the audio.
            content.Add(new Text("text0_2", 6600, 7300,
                    "Listen,",
                                   Vector2.Zero, Color.Black, "di", true));
            // This is the last line under clip c. Clip d starts exactly at 9000, where this window
            // closes.
            content.Add(new Text("text0_2", 7300, 9000,
                    "Today was overcast, you know what I wore?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 9000, 10400,
                    "I wore a fucking sweater.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This line ends at 12200, which is where the EndCue is placed.
            content.Add(new Text("text0_2", 10400, 12200,
                    "I'm like a dog without his bone, man.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 12200, 5, true));
        }

        /// <summary>
        /// Stage-2 follow-up reached from the sweater remark. It resumes Dialogue in bmanRoom and
        /// leaves the option set unchanged.
        /// </summary>
        public void LoadBMan2_Sweater()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman2_sweater.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // As in LoadBMan2_Protege, no options are set, so the current set stays in place when
            // Dialogue resumes.
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // This is the same busMan2 graphic as the other stage-2 chats.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan2"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 1800,
                    "What's wrong with wearing a sweater?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan2_Sweater_a", 0, 0, true));
            // Clip b starts at 1800 and runs under both remaining lines, 1800 to 4700 and 4700 to
            // 6400.
            content.Add(new Sound("BMan2_Sweater_b", 1800, 0, true));

            //load more text
            content.Add(new Text("text0_2", 1800, 4700,
                    "Why don't you just leave the business to the business man,",
                                   Vector2.Zero, Color.Black, "di", true));
            // This window ends at 6400, the time given to the EndCue.
            content.Add(new Text("text0_2", 4700, 6400,
                    "and give me my God damn drugs.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 6400, 5, true));
        }

        /// <summary>
        /// Stage-2 exit, built like LoadBMan1_Exit but with the busMan2 portrait.
        /// </summary>
        public void LoadBMan2_Exit()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman2_exit.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // Play resumes as normal play in bmanRoom rather than going back into the chat.
            scene.rejoinState = GameState.State.NormalGamePlay;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // There is no text or sound, so the EndCue at 100 is the only scheduled entry after
            // the display items.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan2"), new Vector2(500, 100), Color.White));

            //load end
            content.Add(new EndCue("DIE",  100, 5, true));
        }

        /// <summary>
        /// First sale. Besides building a short scene, this loader advances the business-man story
        /// to stage 3. It pays out, calls changeRoom toward backAlley, and rewires the weed
        /// hotspot, the intercom and the business-man hotspot to their stage-3 targets.
        /// </summary>
        public void LoadBMan2_Weed()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman2_weed.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // rejoinRoom is backAlley, the same room passed to changeRoom below, so both agree on
            // where play resumes. The scene itself still draws bmanRoom.
            scene.rejoinState = GameState.State.NormalGamePlay;
            scene.rejoinRoom = backAlley;            
            // The business man's texture moves to busMan3 now, while this scene's graphic still
            // loads busMan2. The stage-3 loaders draw busMan3.
            bMan.textureName = "busMan3";
            // This call and the assignments after it run as soon as the method runs, independent
            // of any cue timing in the scene.
            changeRoom(bmanRoom, backAlley, ego);
            // The 2700 matches the "$2700" subtitle. Every call adds it again, so this loader is
            // expected to run once per sale.
            gameState.money += 2700;
            // The weed hotspot now leads to bman3_weed, the scene LoadBMan3_Weed builds, which
            // pays 6000.
            bmanWeedHS.stuffToDoID = bman3_weed.ID;
            // The intercom now opens bman3_hello, the stage-3 greeting built by LoadBMan3_Hello.
            intercomHS.stuffToDoID = bman3_hello.ID;
            // The business-man hotspot is switched to the bmanChat3 ID, the same index the stage-3
            // loaders use into gameState.DOList.
            bManHS.dialogueOptions = bmanChat3.ID;
            // bManHS is disabled here, and none of these loaders sets it active again. The
            // intercom retargeted above leads into stage 3.
            bManHS.active = false;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan2"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 2900,
                    "Ok business man, here are your drugs.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan2_Weed_a", 0, 0, true));
            // Clip b at 2900 runs under both closing lines, 2900 to 3900 and 3900 to 5800.
            content.Add(new Sound("BMan2_Weed_b", 2900, 0, true));

            //load more text
            content.Add(new Text("text0_2", 2900, 3900,
                    "Thanks Wilson,",
                                   Vector2.Zero, Color.Black, "di", true));
            // This line ends at 5800, the EndCue time.
            content.Add(new Text("text0_2", 3900, 5800,
                    "here's your $2700.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 5800, 5, true));

        }

        /// <summary>
        /// Stage-3 greeting, reached through the intercom that LoadBMan2_Weed pointed at
        /// bman3_hello. At 40700 it is the second-longest scene here, and it resumes in Dialogue
        /// with the bmanChat3 options.
        /// </summary>
        public void LoadBMan3_Hello()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman3_hello.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // The option set comes from gameState.DOList indexed by bmanChat3.ID. LoadBMan3_Job
            // and LoadBMan3_Concern repeat this lookup, so returning from any of the three leaves
            // the same set up.
            gameState.currentDialogueOptions = gameState.DOList[bmanChat3.ID];
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // Stage-3 scenes draw busMan3, matching the texture LoadBMan2_Weed gave bMan.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan3"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 1700,
                    "Hey are you the business man?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan3_Hello_a", 0, 0, true));
            // Nine clips cover fifteen lines. Clip b at 1700 covers two lines up to 8600. Clips c,
            // d and e cover one line each. Clip f at 15700 covers three lines up to 24100, g
            // covers one, h at 26000 covers two up to 30600, and i at 30600 covers the last four
            // up to 40700.
            content.Add(new Sound("BMan3_Hello_b", 1700, 0, true));
            content.Add(new Sound("BMan3_Hello_c", 8600, 0, true));
            content.Add(new Sound("BMan3_Hello_d", 10000, 0, true));
            content.Add(new Sound("BMan3_Hello_e", 13700, 0, true));
            content.Add(new Sound("BMan3_Hello_f", 15700, 0, true));
            content.Add(new Sound("BMan3_Hello_g", 24100, 0, true));
            content.Add(new Sound("BMan3_Hello_h", 26000, 0, true));
            content.Add(new Sound("BMan3_Hello_i", 30600, 0, true));

            //load more text
            content.Add(new Text("text0_2", 1700, 5500,
                    "Sure am bro, I'm no longer a business man though.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 5500, 8600,
                    "I quit my job to chase my dream.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 8600, 10000,
                    "What's your dream?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 10000, 13700,
                    "To become a whale hunter.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 13700, 15700,
                    "That's an uncommon dream.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 15700, 17700,
                    "Funny you should say the word dream.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 17700, 19100,
                    "I had an epiphony last night.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This is the widest window in the scene, 5000 from 19100 to 24100. Clip g begins
            // where it closes.
            content.Add(new Text("text0_2", 19100, 24100,
                    "I realised that whales are evil and have been terrorising the oceans for too long.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 24100, 26000,
                    "How did you figure out whales are evil?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 26000, 28100,
                    "Governments.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This is the second line under clip h. It closes at 30600, where clip i takes over.
            content.Add(new Text("text0_2", 28100, 30600,
                    "Whales are protected by the goverment. Why?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 30600, 31700,
                    "No one knows.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 31700, 36600,
                    "But if my dogged days as a business man taught me anything, it's that governments are jerks.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 36600, 38100,
                    "Governments and whales are friends.",
                                   Vector2.Zero, Color.Black, "di", true));
            // The final line ends at 40700, the same time the EndCue uses.
            content.Add(new Text("text0_2", 38100, 40700,
                    "Therefore whales are jerks.",
                                   Vector2.Zero, Color.Black, "di", true));


            //load end
            content.Add(new EndCue("DIE", 40700, 5, true));

        }

        /// <summary>
        /// Stage-3 chat about the old job. It uses the same dialogue set and resume point as
        /// LoadBMan3_Hello.
        /// </summary>
        public void LoadBMan3_Job()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman3_job.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // The same DOList lookup by bmanChat3.ID as the other stage-3 chats, so this scene
            // hands back to the same option set.
            gameState.currentDialogueOptions = gameState.DOList[bmanChat3.ID];
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // The same busMan3 portrait as the other stage-3 scenes.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan3"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 2400,
                    "Hey can I get your old job as a business man?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan3_Job_a", 0, 0, true));
            // Clip b at 2400 spans the four-part question from 2400 to 10300. Clip c covers the
            // reply at 10300, and clip d at 12300 covers both the laughter caption and the last
            // line up to 17700.
            content.Add(new Sound("BMan3_Job_b", 2400, 0, true));
            content.Add(new Sound("BMan3_Job_c", 10300, 0, true));
            content.Add(new Sound("BMan3_Job_d", 12300, 0, true));

            //load more text
            content.Add(new Text("text0_2", 2400, 4700,
                    "Tell me this.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 4700, 6700,
                    "What would you wear if there was an early shower,",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 6700, 7800,
                    "with a light fog,",
                                   Vector2.Zero, Color.Black, "di", true));
            // The question is split across three windows ending at 10300. Clip c starts exactly
            // there.
            content.Add(new Text("text0_2", 7800, 10300,
                    "but the sun was still shining through?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 10300, 12300,
                    "I don't know, probably a jacket.",
                                   Vector2.Zero, Color.Black, "di", true));
            // The laughter caption is an ordinary subtitle, given the scene's longest slot, 4600
            // (12300 to 16900).
            content.Add(new Text("text0_2", 12300, 16900,
                    "[Business Laugher]",
                                   Vector2.Zero, Color.Black, "di", true));
            // This line ends at 17700, where the EndCue is placed.
            content.Add(new Text("text0_2", 16900, 17700,
                    "No bro.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 17700, 0, true));

        }

        /// <summary>
        /// Stage-3 chat before the sale. It resumes Dialogue on the bmanChat3 set like the other
        /// stage-3 chats.
        /// </summary>
        public void LoadBMan3_Concern()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman3_concern.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // The same option lookup as LoadBMan3_Hello and LoadBMan3_Job.
            gameState.currentDialogueOptions = gameState.DOList[bmanChat3.ID];
            scene.rejoinState = GameState.State.Dialogue;
            scene.rejoinRoom = bmanRoom;

            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // The busMan3 portrait at the usual (500, 100).
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan3"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 3600,
                    "Hey are you sure you're going to be ok if I give you these drugs?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan3_Concern_a", 0, 0, true));
            // Clip b at 3600 covers the two lines up to 6000. Clip c at 6000 covers the last three
            // up to 10200.
            content.Add(new Sound("BMan3_Concern_b", 3600, 0, true));
            content.Add(new Sound("BMan3_Concern_c", 6000, 0, true));

            //load more text
            content.Add(new Text("text0_2", 3600, 4700,
                    "Look bro,",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 4700, 6000,
                    "You and me go way back,",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 6000, 7700,
                    "and have I changed since then?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 7700, 8700,
                    "Of course not.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This window closes at 10200, which is the EndCue time.
            content.Add(new Text("text0_2", 8700, 10200,
                    "I'm still your dog.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 10200, 0, true));


        }

        /// <summary>
        /// Second sale, reached through the weed hotspot that LoadBMan2_Weed pointed here. As with
        /// the first sale, all the state changes happen when the method runs, and then the longest
        /// scene in the file, 48300, is built.
        /// </summary>
        public void LoadBMan3_Weed()
        {
            //link to the cutscene object in the array.
            CutScene scene = allCutScenes[bman3_weed.ID];

            //link to the display screen list.
            List<Cue> display = scene.currentlyDisplayedObjects;

            //link to the list of all the cues
            List<Cue> content = scene.allSceneObjects;

            // Like the first sale, this resumes normal play in backAlley, matching the changeRoom
            // call below.
            scene.rejoinState = GameState.State.NormalGamePlay;
            scene.rejoinRoom = backAlley;
            // The texture moves to busMan4, while this scene's own graphic still loads busMan3.
            bMan.textureName = "busMan4";
            // Disabling bmanWeedHS closes off this sale. The stuffToDoID assignment below
            // reassigns the same bman3_weed.ID that LoadBMan2_Weed already set.
            bmanWeedHS.active = false;
            changeRoom(bmanRoom, backAlley, ego);
            // The 6000 matches the "$6000" subtitle at 26500, and each call adds it again.
            gameState.money += 6000;
            bmanWeedHS.stuffToDoID = bman3_weed.ID;
            // The intercom moves on from bman3_hello to bman4_hello.
            intercomHS.stuffToDoID = bman4_hello.ID;
            // bManHS goes back to the bmanChat2 option set.
            bManHS.dialogueOptions = bmanChat2.ID;
            // soldToBMan is set just before wonMission2 is called, so the flag is already true
            // while that call runs.
            gameState.soldToBMan = true;
            wonMission2();


            //load textures
            display.Add(new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
            // This shows the busMan3 portrait, not the busMan4 texture assigned above.
            display.Add(new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan3"), new Vector2(500, 100), Color.White));

            //load text
            display.Add(new Text("text0_1", 0, 2500,
                    "Alright, well want the drugs?",
                                   Vector2.Zero, Color.Black, "di", true));

            //load soundeffects
            content.Add(new Sound("BMan3_Weed_a", 0, 0, true));
            // Eleven clips cover this scene. Most cover one line each, but e at 11900 spans five
            // lines up to 25100, g at 26500 spans seven up to 41300, and h at 41300 spans two up
            // to 45500.
            content.Add(new Sound("BMan3_Weed_b", 2500, 0, true));
            content.Add(new Sound("BMan3_Weed_c", 4800, 0, true));
            content.Add(new Sound("BMan3_Weed_d", 9800, 0, true));
            content.Add(new Sound("BMan3_Weed_e", 11900, 0, true));
            content.Add(new Sound("BMan3_Weed_f", 25100, 0, true));
            content.Add(new Sound("BMan3_Weed_g", 26500, 0, true));
            content.Add(new Sound("BMan3_Weed_h", 41300, 0, true));
            content.Add(new Sound("BMan3_Weed_i", 45500, 0, true));
            content.Add(new Sound("BMan3_Weed_j", 46300, 0, true));
            content.Add(new Sound("BMan3_Weed_k", 46900, 0, true));

            //load more text
            content.Add(new Text("text0_2", 2500, 4800,
                    "I thought you'd never ask.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 4800, 9800,
                    "Also, now that I'm no longer a business man, you should really adjust your prices.",
                                   Vector2.Zero, Color.Black, "di", true));
            // This is the last line before clip e. Clip e at 11900 carries the run of lines
            // through 25100.
            content.Add(new Text("text0_2", 9800, 11900,
                    "What do you think I should change them to?",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 11900, 14800,
                    "Look, I know your prices were set differently for me. ",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 14800, 18600,
                    "Just because I was a hot shot cut throat business man.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 18600, 21200,
                    "Now though, I realise the importance of money.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 21200, 22000,
                    "To both of us.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 22000, 25100,
                    "So I think it's only fair I pay the going rate.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 25100, 26500,
                    "Which is?",
                                   Vector2.Zero, Color.Black, "di", true));
            // This window opens clip g and quotes the same 6000 added to gameState.money above.
            content.Add(new Text("text0_2", 26500, 28100,
                    "$6000",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 28100, 30900,
                    "Listen, I know you were intimidated by my presence.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 30900, 33600,
                    "You probably thought if you asked for the going rate I'd attack you.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 33600, 35200,
                    "And you know what? I may have.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 35200, 36500,
                    "Now my mind is open,",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 36500, 39700,
                    "and I realise for me to get a good price,  that means you lose money.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 39700, 41300,
                    "That's just not fair.",
                                   Vector2.Zero, Color.Black, "di", true));
            // Clip h starts here at 41300 and continues under the next line until 45500.
            content.Add(new Text("text0_2", 41300, 44500,
                    "I see, I'm glad you realised the error of your ways.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 44500, 45500,
                    "Here you go.",
                                   Vector2.Zero, Color.Black, "di", true));
            // The last three lines get their own clips, i, j and k, at 45500, 46300 and 46900.
            content.Add(new Text("text0_2", 45500, 46300,
                    "Dog.",
                                   Vector2.Zero, Color.Black, "di", true));
            content.Add(new Text("text0_2", 46300, 46900,
                    "What?",
                                   Vector2.Zero, Color.Black, "di", true));
            // The final line ends at 48300, the EndCue time and the latest end of any scene in
            // these loaders.
            content.Add(new Text("text0_2", 46900, 48300,
                    "Nothing.",
                                   Vector2.Zero, Color.Black, "di", true));

            //load end
            content.Add(new EndCue("DIE", 48300, 0, true));

        }
        #endregion
        #endregion
    }
}
