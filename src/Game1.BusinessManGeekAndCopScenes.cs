/*
 * Builds the timed contents of several dialogue cut-scenes, and some of them also change the game
 * world when they are loaded. Each Load method looks up its CutScene in allCutScenes by the ID of
 * a matching field. It fills currentlyDisplayedObjects and allSceneObjects with backgrounds,
 * graphics, subtitle text and sounds, and closes the timeline with an EndCue. It also sets
 * rejoinState and rejoinRoom for that scene. Both lists are only appended to, so each call adds
 * another full set of cues on top of what the scene already holds, and money, room, hotspot and
 * flag changes take effect when the method runs rather than when a cue plays.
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
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
			/// <summary>
			/// Unlike the other scenes, the later part of this timeline is laid out with a running
			/// time counter, so the narration lines are placed relative to where the spoken lines
			/// end.
			/// </summary>
			public void LoadBMan4_Hello()
			{
				CutScene cs = allCutScenes[bman4_hello.ID];
				// Cues in displayed start at time 0 and are shown from the first frame; later cues go
				// into the cue list with their own start times.
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				

				// Clearing the dialogue options pairs with rejoining NormalGamePlay; scenes that
				// rejoin Dialogue either leave the options as they are or set them, as
				// LoadGeek_Weed does.
				gameState.currentDialogueOptions = null;
				cs.rejoinState = GameState.State.NormalGamePlay;
				cs.rejoinRoom = bmanRoom;

				ulong time = 0;
				//these are the graphical things that will be in the cut-scene

				displayed.Add (new Background("bmanRoom", 0, 100, Content.Load<Texture2D>("bmanRoom")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("busMan4"), new Vector2(500, 100), Color.White));

				//these are the sounds that will be in the cut-scene
				
				displayed.Add (new Sound("BMan4_Hello",0,0));
				//dialogue pieces

				displayed.Add(new Text("text0_1",0,900, "Hello",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",900,3300, "anyone home?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",3300,5800, "I don't remember any dog being here before.",Vector2.Zero,Color.Black,"di"));
				
				// The counter jumps to 5800, the end of the last spoken line, so the narration
				// sound and its first subtitle start exactly where that line stops.
				time += 5800;
				cues.Add(new Sound("Narr_BusnChat4-2", time,0));
				
				// Traced: the first narration line runs 5800 to 8600 and the second 8600 to 10800,
				// both offset from time.
				cues.Add(new Text("text0_2",time,time+2800, "There's something familiar about this dog.",Vector2.Zero,Color.Black,"di"));
				cues.Add(new Text("text0_2",time+2800,time+5000, "Very business like.",Vector2.Zero,Color.Black,"di"));
				// After this, time is 10800, which equals the end of the second narration line.
				time += 5000;

				// The end cue lands at 10800, so the scene closes just as the last subtitle
				// expires.
				cues.Add(new EndCue("DIE",time,5));
			}
			public void LoadGeek_Hello()
			{
				CutScene cs = allCutScenes[geek_hello.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;

				cs.rejoinState = GameState.State.Dialogue;
				cs.rejoinRoom = LanCafe;

				// A strict less-than: with 19 money the first branch runs, and with exactly 20 the
				// second branch runs.
				if (gameState.money < 20) //if Wilson is poor
				{
					displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
					displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

					displayed.Add(new Text("text0_1",0,1700, "Hello.",Vector2.Zero,Color.Black,"di"));
			
					cues.Add(new Text("text0_2",1700, 3300, "Greetings traveller.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",3300,5200, "For a small fee you can come forth,",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",5200,8500, "and take part in the defence of the ancients.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",8500,10000, "You mean DoDA?",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",10000,11400, "Aye!",Vector2.Zero,Color.Black,"di"));

					cues.Add(new Text("text0_2",11400,12500, "But first,",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",12500,15200, "a deposit of twenty gold pieces.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",15200,16100, "Are you serious?",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",16100,18200, "That's a bit expensive.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",18200,20300, "I do not jest good sir.",Vector2.Zero,Color.Black,"di"));
					
					// Sound start times match the starts of the subtitles at 0, 1700, 8500, 10000,
					// 15200 and 18200, so each clip covers one or more consecutive subtitle lines.
					cues.Add(new Sound("Geek_Hello_a",0,0));
					cues.Add(new Sound("Geek_Hello_b",1700,0));
					cues.Add(new Sound("Geek_Hello_c",8500,0));
					cues.Add(new Sound("Geek_Hello_d",10000,0));
					cues.Add(new Sound("Geek_Hello_e",15200,0));
					cues.Add(new Sound("Geek_Hello_f",18200,0));
					
					// 20300 is the end time of the last subtitle in this branch, so no blank time
					// follows it.
					cues.Add(new EndCue("DIE",20300));
				}
				else
				{
					displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
					displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

					// Both branches use the same background and graphic; only the text, the sound
					// clips and the end time differ.
					displayed.Add(new Text("text0_1",0,1700, "Hey can I play DoDA?",Vector2.Zero,Color.Black,"di"));
			
					cues.Add(new Text("text0_2",1700, 4200, "I believe you can.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",4200,5000, "Thanks.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",5000,6600, "Which computer should I use?",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",6600,8000, "Oh Wilson.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",8000,10100, "Anyone can play DoDA.",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",10100,11700, "But may they?",Vector2.Zero,Color.Black,"di"));
					
					cues.Add(new Text("text0_2",11700,13200, "Yes?",Vector2.Zero,Color.Black,"di"));

					cues.Add(new Text("text0_2",13200,15500, "No Wilson, you may not.",Vector2.Zero,Color.Black,"di"));

					// As in the other branch, the clips start where a subtitle starts: 0, 1700,
					// 4200, 6600, 8000, 11700 and 13200.
					cues.Add(new Sound("Geek_NoDoDA_a",0,0));
					cues.Add(new Sound("Geek_NoDoDA_b",1700,0));
					cues.Add(new Sound("Geek_NoDoDA_c",4200,0));
					cues.Add(new Sound("Geek_NoDoDA_d",6600,0));
					cues.Add(new Sound("Geek_NoDoDA_e",8000,0));
					cues.Add(new Sound("Geek_NoDoDA_f",11700,0));
					cues.Add(new Sound("Geek_NoDoDA_g",13200,0));

					// The end cue at 16100 comes 600 after the last subtitle ends at 15500, so the
					// scene stays up with no text for that span.
					cues.Add(new EndCue("DIE",16100,5));	
				}
			}
			public void LoadGeek_Bye()
			{
				CutScene cs = allCutScenes[geek_bye.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				
				cs.rejoinState = GameState.State.NormalGamePlay;
				cs.rejoinRoom = LanCafe;

				displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

				displayed.Add(new Text("text0_1",0,1700, "Goodbye.",Vector2.Zero,Color.Black,"di"));
				// This clip sits in displayed so it starts together with the first line at 0; it
				// is the only Sound here built from float arguments, 0f and 5f.
				displayed.Add(new Sound("Geek_Bye_a",0f,5f));
				
				cues.Add(new Text("text0_2",1700, 2900, "Fare thee well.",Vector2.Zero,Color.Black,"di"));
				// The second clip starts at 1700, the same time the reply subtitle appears.
				cues.Add(new Sound("Geek_Bye_b",1700,0));
				// The end cue at 2900 matches the end of the reply subtitle.
				cues.Add(new EndCue("DIE",2900,5));
			}
			public void LoadGeek_Programming()
			{
				CutScene cs = allCutScenes[geek_programming.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				
				cs.rejoinState = GameState.State.Dialogue;
				cs.rejoinRoom = LanCafe;

				displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

				displayed.Add(new Text("text0_1",0,3700, "Hey could you teach me to be a computer programmer?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",3700, 6300, "I'm not a computer programmer per se.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",6300,9000, "Not that I couldn't have been if I wanted to.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",9000,12000, "It's just that I had too many other things going on.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",12000,12600, "Like...",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",12600,14800, "Managing this internet cafe.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",14800,18200, "Is it hard running an internet cafe?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",18200,19100, "In a word.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",19100,20300, "Yes.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",20300,23100, "You have to make sure only those worthy can enter.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",23100,25000, "Which is why this place is empty.",Vector2.Zero,Color.Black,"di"));

				// Only four clips cover eleven subtitles; they start at 0, 3700, 14800 and 18200,
				// so each clip spans several consecutive lines.
				cues.Add(new Sound("Geek_Programming_a",0,0));
				cues.Add(new Sound("Geek_Programming_b",3700,0));
				cues.Add(new Sound("Geek_Programming_c",14800,0));
				cues.Add(new Sound("Geek_Programming_d",18200,0));

				cues.Add(new EndCue("DIE",25000));
			}
			public void LoadGeek_Weed()
			{
				CutScene cs = allCutScenes[geek_weed.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				
				// The dialogue options are taken from DOList at geekChat1's ID, and rejoinState is
				// Dialogue, so these options are in place when the scene hands back control.
				gameState.currentDialogueOptions = gameState.DOList[geekChat1.ID];
				cs.rejoinState = GameState.State.Dialogue;
				cs.rejoinRoom = LanCafe;

				displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

				displayed.Add(new Text("text0_1",0,2600, "Hey would you like to buy some weed?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",2600, 3500, "Excuse me?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",3500,5400, "Ambigious identifier detected.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",5400,6900, "Please clarify your statement.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",6900,9400, "Error code - 4214J.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",9400,11400, "Want some marijuana?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",11400,12200, "Pardon.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",12200,13900, "Unrecognised pronunciation.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",13900,16900, "Error code - 0779B.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",16900,19400, "Want some Marijuana?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",19400,20000, "Warning.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",20000,21900, "Capitalisation not required.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",21900,25400, "Error code - D722-7L.",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",25400,28900, "How could you possibly know whether I pronounced a word capitalised?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",28900,30800, "Want some marijuana?",Vector2.Zero,Color.Black,"di"));
				
				cues.Add(new Text("text0_2",30800,31600, "Negative.",Vector2.Zero,Color.Black,"di"));

				// Clip starts 0, 2600, 9400, 11400, 16900, 19400, 25400 and 30800 each match a
				// subtitle start, grouping the lines between them.
				cues.Add(new Sound("Geek_Weed_a",0,0));
				cues.Add(new Sound("Geek_Weed_b",2600,0));
				cues.Add(new Sound("Geek_Weed_c",9400,0));
				cues.Add(new Sound("Geek_Weed_d",11400,0));
				cues.Add(new Sound("Geek_Weed_e",16900,0));
				cues.Add(new Sound("Geek_Weed_f",19400,0));
				cues.Add(new Sound("Geek_Weed_g",25400,0));
				cues.Add(new Sound("Geek_Weed_h",30800,0));

				// 31600 is the end of the final subtitle, so the scene closes as that line
				// expires.
				cues.Add(new EndCue("DIE",31600,5));
			}
			public void LoadGeek_Jerk()
			{
				CutScene cs = allCutScenes[geek_jerk.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				
				cs.rejoinState = GameState.State.NormalGamePlay;
				cs.rejoinRoom = LanCafe;

				displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

				displayed.Add(new Text("text0_1",0,1400, "Don't be a jerk.",Vector2.Zero,Color.Black,"di"));
				
				// This line starts at 1400, where the first line ends.
				cues.Add(new Text("text0_2",1400, 3000, "Just buy some weed.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",3000,5500, "Why would I want to, not be a jerk?",Vector2.Zero,Color.Black,"di"));

				// The second clip starts at 3000, the start of the third line, so the first clip
				// covers the first two lines.
				cues.Add(new Sound("Geek_Jerk_a",0,0));
				cues.Add(new Sound("Geek_Jerk_b",3000,0));

				cues.Add(new EndCue("DIE",5500,5));
			}
			public void LoadGeek_Stare()
			{
				CutScene cs = allCutScenes[geek_stare.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;
				
				cs.rejoinState = GameState.State.NormalGamePlay;
				cs.rejoinRoom = meanStreets;

				// The 2000 money is added as soon as this method runs, before any cue in the scene
				// plays.
				gameState.money += 2000;

				List<string> forSaleText = new List<string>();
				forSaleText.Add("The DoDA cafe is for sale.");
				forSaleText.Add("Rumour has it the owner went insane.");
				forSaleText.Add("Some people just can't handle spism.");

				// The player is moved from LanCafe to meanStreets here, before the scene runs,
				// which agrees with rejoinRoom being meanStreets.
				changeRoom(LanCafe, meanStreets, ego);				
                	
                	// The sign object and the hotspot below share the origin 130, 318; the hotspot
                	// covers 153 by 76 from there.
                	meanStreets.gameobjects.Add(new GameObject(new Vector2(130, 318), 2, "forSale"));
               	    meanStreets.hotSpots.Add(new DisplayTextHS(new Rectangle(130, 318, 153, 76), true, forSaleText, "shit"));
					
					// Removing LanCafeHS from meanStreets takes away that hotspot on the street
					// alongside the new for-sale sign.
					meanStreets.hotSpots.Remove(LanCafeHS);
					gameState.soldToGeek = true;
					wonMission2();
					// Only the local variable is cleared; the hotspot still refers to the same
					// list and keeps its three lines of text.
					forSaleText = null;

				// Background and graphic still go into displayed, so the room shows from the first
				// frame even though all text and sound cues go into the cue list.
				displayed.Add (new Background("LanCafe", 0, 100, Content.Load<Texture2D>("LanCafe")));
				displayed.Add (new Graphic("bman", 0, 100, Content.Load<Texture2D>("pikaFat"), new Vector2(500, 100), Color.White));

				// Every cue here goes into the cue list, including those starting at 0.
				cues.Add(new Text("text0_1",0,3600, "Wilson why are you staring at me and not saying anything?",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",3600,5100, "Stop it.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",5100,7400, "C'mon say something.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",7400,9600, "I'm feeling uncomfortable.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",9600,12000, "Just tell me what you want and I'll do it.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",12000,14000, "Buy some weed you dork.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_2",14000,15600, "Here, take this money.",Vector2.Zero,Color.Black,"di"));

				// The clips start at 0, 3600, 5100, 9600, 12000 and 14000, matching subtitle
				// starts, so the clip at 5100 spans two lines.
				cues.Add(new Sound("Geek_Stare_a",0,0));
				cues.Add(new Sound("Geek_Stare_b",3600,0));
				cues.Add(new Sound("Geek_Stare_c",5100,0));
				cues.Add(new Sound("Geek_Stare_d",9600,0));
				cues.Add(new Sound("Geek_Stare_e",12000,0));
				cues.Add(new Sound("Geek_Stare_f",14000,0));

				cues.Add(new EndCue("DIE",15600,5));
			}

			public void LoadBenSeib_Hello()
			{
				CutScene cs = allCutScenes[ben_seib_hello.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;

				cs.rejoinState = GameState.State.NormalGamePlay;
				cs.rejoinRoom = meanStreets;

				// The player is moved from MuggerRoom to meanStreets2 while rejoinRoom is set to
				// meanStreets above.
				changeRoom(MuggerRoom, meanStreets2, ego);
				
				// Setting leftRoom to meanStreets' ID links meanStreets2 back to meanStreets on
				// that side.
				meanStreets2.leftRoom = meanStreets.ID;

				// Each note is added as an item in its room, and a clickable hotspot for it is
				// added to the same room below.
				bakery.items.Add(stare_note);
				insideMcDonalds.items.Add(not_jerk_note);

				Rectangle noteRect;
				// The hotspot is anchored at the note's position, truncated to whole pixels, with
				// a fixed 100 by 100 size.
				noteRect = new Rectangle((int)stare_note.position.X, (int)stare_note.position.Y, 100,100);
				bakery.hotSpots.Add(new CustomHS(noteRect,true,Stare_Note_Click,"stare_note","look"));

				// Rectangle is a struct, so the hotspot added to the bakery already holds its own
				// copy; moving X and Y here only places the second hotspot and keeps the 100 by
				// 100 size.
				noteRect.X = (int)not_jerk_note.position.X;
				noteRect.Y = (int)not_jerk_note.position.Y;
				insideMcDonalds.hotSpots.Add(new CustomHS(noteRect,true,Not_Jerk_Note_Click,"jerk_note","look"));

				// In this scene the graphic is added before the background, the reverse of the
				// order used in the other scenes.
				displayed.Add (new Graphic("danCorvel", 0, 100, Content.Load<Texture2D>("danCorvel"), Vector2.Zero, Color.White));
				displayed.Add (new Background("danCorvel", 0, 100, Content.Load<Texture2D>("DanCorvelBackground")));

				displayed.Add(new Text("text0_1",0,2000, "Hi my name's Dan Corvel.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_1",2000,4700, "I'd like to buy some drugs please.",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Text("text0_1",4700,6000, "Fuck off Dan Corvel.",Vector2.Zero,Color.Black,"di"));

				// Two clips cover three lines: one from 0 through the first two lines and one from
				// 4700 for the last.
				cues.Add(new Sound("DanCorvel_Hello_a",0,0));
				cues.Add(new Sound("DanCorvel_Hello_b",4700,0));

				cues.Add(new EndCue("DIE",6000,5));
			}

			public void LoadCop_Hello()
			{
				CutScene cs = allCutScenes[cop_hello.ID];
				List<Cue> displayed = cs.currentlyDisplayedObjects;
				List<Cue> cues = cs.allSceneObjects;

				// This scene rejoins Dialogue in MuggerRoom and leaves currentDialogueOptions as
				// it finds it.
				cs.rejoinState = GameState.State.Dialogue;
				cs.rejoinRoom = MuggerRoom;

				displayed.Add (new Graphic("police_woman", 0, 100, Content.Load<Texture2D>("police_woman"), Vector2.Zero, Color.White));
				displayed.Add (new Background("PoliceChickBackground", 0, 100, Content.Load<Texture2D>("PoliceChickBackground")));

				displayed.Add(new Text("text0_1",0,800, "Hello.",Vector2.Zero,Color.Black,"di"));
				displayed.Add(new Sound("cop_hello_a",0,0));

				// The clip at 800 starts with the reply subtitle; the next clip waits until 8500,
				// so the lines from 2400 to 8500 have no new clip of their own.
				cues.Add(new Sound("cop_hello_b",800,0));
				cues.Add(new Text("text0_1",800,2400, "Hi Wilson.",Vector2.Zero,Color.Black,"di"));

				
				cues.Add(new Text("text0_1",2400,4500, "Been commiting any crimes lately?",Vector2.Zero,Color.Black,"di"));

				
				cues.Add(new Text("text0_1",4500,8500, "Perhaps with colourful identies named Adickle Face?",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Sound("cop_hello_c",8500,0));				

				cues.Add(new Text("text0_1",8500,9800, "Are you a cop?",Vector2.Zero,Color.Black,"di"));

				cues.Add(new Sound("cop_hello_d",9800,0));
				
				cues.Add(new Text("text0_1",9800,12100, "No I am definitely not a cup.",Vector2.Zero,Color.Black,"di"));
				// 12100 is the end of the last subtitle; this end cue, like some others here, is
				// built without the third argument.
				cues.Add(new EndCue("DIE",12100));
			}

	}
}
