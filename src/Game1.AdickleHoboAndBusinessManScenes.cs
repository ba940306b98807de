/*
 * Builds the cut scenes for Adickle, the hobo and the business man. Each Load method takes its
 * CutScene from allCutScenes by ID and fills its two cue lists. It sets the state and room that
 * play rejoins, and closes the timeline with an EndCue named "DIE". Captions are mostly chained so
 * each ends where the next begins, and voice Sound cues start on those boundaries. Several methods
 * also change game state directly (rooms, hotspots, money, mission and textures), and those
 * changes happen when the method runs, not when the scene plays.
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
		#region *****************BOUNDRY-LOAD_ALL_CUTSCENE*********************
		/************************************************************************/
		/**************     CUT SCENES LOADING                 ******************/
		/************************************************************************/



		// --------------------------------------------------------
		// load cut scene - ADICKLE SMOKING
		// --------------------------------------------------------
		public void LoadAdi_Smoking()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[adickle_smoking.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			// Both lists belong to the scene, since List is a reference type, so adding to these
			// locals fills the scene itself. In these methods, cues starting at 0 mostly go in
			// currentlyDisplayedObjects and later ones in allSceneObjects.
			List<Cue> allSceneObjects = scene.allSceneObjects;

			// Play resumes in dialogue mode in AdickleRoom, unlike the Baller lesson, which
			// resumes normal play in the street.
			scene.rejoinState = GameState.State.Dialogue;
			scene.rejoinRoom = AdickleRoom;

			//CREATE BACKGROUND AND ADICKLE
			currentlyDisplayedObjects.Add(new Background("CrappyGatae",
												0, 100000,
												Content.Load<Texture2D>("CrappyGate"), true));
			// The gate backdrop and zoomed Adickle run to 100000, far past the EndCue at 11700, so
			// they outlast every other cue in this scene.
			currentlyDisplayedObjects.Add(new Graphic("Adickle",
												0, 100000,
												Content.Load<Texture2D>("adickleZoom"),
																 new Vector2(500, 12), Color.Black, true));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2200, "What are you doing?"));

			// This Sound takes floats 0.0f and 5.0f, three arguments, so it goes through a
			// different constructor than the later voice cues, which pass a start time, 0 and
			// true.
			currentlyDisplayedObjects.Add(new Sound("Adickle_Smoking_a", 0.0f, 5.0f));
			// Each voice clip starts with its caption: 2200 matches the next Text's start, and the
			// pattern repeats at 5300, 8500 and 10900.
			allSceneObjects.Add(new Sound("Adickle_Smoking_b", 2200, 0, true));
			allSceneObjects.Add(new Text("text0_2", 2200, 5300, "I just collected the cash from my bakery,"));
			allSceneObjects.Add(new Sound("Adickle_Smoking_c", 5300, 0, true));
			allSceneObjects.Add(new Text("text0_2", 5300, 8500, "and now I am just enjoying a cigarette."));
			allSceneObjects.Add(new Sound("Adickle_Smoking_d", 8500, 0, true));
			allSceneObjects.Add(new Text("text0_2", 8500, 10900, "Where is the cigarette you are enjoying?"));
			allSceneObjects.Add(new Sound("Adickle_Smoking_e", 10900, 0, true));
			allSceneObjects.Add(new Text("text0_2", 10900, 11700, "Nowhere."));

			// The end cue starts at 11700, the end of the last caption "Nowhere.", so it follows
			// the final line with no gap.
			allSceneObjects.Add(new EndCue("DIE", 11700, 5));
		}

		// --------------------------------------------------------
		// load cut scene - ADICKLE BALLERS LESSON
		// --------------------------------------------------------
		public void LoadAdi_BallerLesson()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[adickle_BallerLesson.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			// Resumes normal play in meanStreets, the room this method strips of Adickle and the
			// car further down.
			scene.rejoinState = GameState.State.NormalGamePlay;
			scene.rejoinRoom = meanStreets;

			//CREATE BACKGROUND AND ADICKLE
			currentlyDisplayedObjects.Add(new Background("CrappyGatae",
												0, 5000,
												Content.Load<Texture2D>("CrappyGate"), true));
			// The opening backdrop and Adickle end at 5000, just after the refusal caption ends at
			// 4600; the street Background below takes over from 5f.
			currentlyDisplayedObjects.Add(new Graphic("Adickle",
												0, 5000,
												Content.Load<Texture2D>("adickleZoom"),
														new Vector2(500, 12), Color.Black, true));
			//TEXT------------------------------------------TIME

			currentlyDisplayedObjects.Add(new Sound("Adickle_BallerLesson_a", 0, 0, true));
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2500, "Hey can you teach me to be a baller?"));

			// After the refusal ends at 4600 there is no caption until "Hey kid!" at 8000, while
			// the street shot and Adickle's walk play.
			allSceneObjects.Add(new Sound("Adickle_BallerLesson_b", 2500, 0, true));
			allSceneObjects.Add(new Text("text0_2", 2500, 4600, "No, I've got stuff to do."));


			// Adickle walks from his current spot to the F40's X on his own row over 5.0 to 8.0.
			// No texture is passed here; the walk sheet goes on leftTex instead.
			AnimatedCharacter AdiCharacter = new AnimatedCharacter("j",
										5.0f, 8.0f,
										adickle.position.pos,
										new Vector2(F40.position.X, adickle.position.Y),
										0, true, null);
			AdiCharacter.leftTex = Content.Load<Texture2D>("adickleWalks");
			// Both characters use the same sheet settings: four frames and a 150 by 350 bound,
			// facing left.
			AdiCharacter.numFrames = 4;
			AdiCharacter.leftBoundRect = new Rectangle(0, 0, 150, 350);
			AdiCharacter.facing = AnimatedCharacter.Facing.left;

			// Wilson walks from where the player stands to X 150 on the same row over 9.0 to 10.0,
			// after Adickle's "Hey kid!" at 8000.
			AnimatedCharacter WilsonCharacter = new AnimatedCharacter("j",
										9.0f, 10.0f,
										ego.position.pos,
										new Vector2(150, ego.position.Y),
										4, true, Content.Load<Texture2D>("wilsonWalking"));
			WilsonCharacter.leftTex = Content.Load<Texture2D>("wilsonWalking");
			WilsonCharacter.numFrames = 4;
			WilsonCharacter.leftBoundRect = new Rectangle(0, 0, 150, 350);
			WilsonCharacter.facing = AnimatedCharacter.Facing.left;

			// The street backdrop, parked F40 and standing Wilson use small float times such as 5f
			// and 29f, a different scale from the integer caption times. The F40 graphic's 21f end
			// lines up with the Animation that drives the car off at 21.0f.
			allSceneObjects.Add(new Background("j", 5f, 29f, Content.Load<Texture2D>("meanStreets")));
			allSceneObjects.Add(new Graphic("k", 5f, 21f, Content.Load<Texture2D>("F40"),
												F40.position, Color.White));
			// A standing Wilson sprite fills the time until 9f, when his walk starts at 9.0f.
			allSceneObjects.Add(new Graphic("k", 5f, 9f, Content.Load<Texture2D>("stick"),
												ego.position, Color.White));
			allSceneObjects.Add(AdiCharacter);
			allSceneObjects.Add(new Sound("Adickle_HeyKid", 8000, 0, true));
			allSceneObjects.Add(new Text("text0_1", 8000, 9200, "Hey kid!"));

			allSceneObjects.Add(WilsonCharacter);
			// From 10, when the walk ends, this sprite holds Wilson at X 150, the same X that
			// ego.position.X is set to below.
			allSceneObjects.Add(new Graphic("w", 10, 23f, Content.Load<Texture2D>("stick"),
												new Vector2(150, ego.position.Y), Color.White));

			// Captions from 11000 to 21100 are chained with a clip at each change of speaker. "be
			// insane." at 19100 has no clip of its own and falls under Adickle_GivesMoney_e from
			// 17800.
			allSceneObjects.Add(new Sound("Adickle_GivesMoney_a", 11000, 0, true));
			allSceneObjects.Add(new Text("text", 11000, 11800, "Yeah?"));

			allSceneObjects.Add(new Sound("Adickle_GivesMoney_b", 11800, 0, true));
			allSceneObjects.Add(new Text("text", 11800, 13900, "I dropped a $1000 note just then,"));

			allSceneObjects.Add(new Sound("Adickle_GivesMoney_c", 13900, 0, true));
			allSceneObjects.Add(new Text("text", 13900, 16800, "I'll give you $10 to pick it up."));

			allSceneObjects.Add(new Sound("Adickle_GivesMoney_d", 16800, 0, true));
			allSceneObjects.Add(new Text("text", 16800, 17800, "OK, here."));

			allSceneObjects.Add(new Sound("Adickle_GivesMoney_e", 17800, 0, true));
			allSceneObjects.Add(new Text("text", 17800, 19100, "Lesson #2,"));
			allSceneObjects.Add(new Text("text", 19100, 21100, "be insane."));

			// The car drives from its parked spot to X -800, off the left edge, between 21.0f and
			// 22.0f, just before the EndCue at 22000.
			allSceneObjects.Add(new Animation("F40",
														 21.0f, 22.0f,
														 F40.position.pos,
														 new Vector2(-800, F40.position.Y),
														 0, true, Content.Load<Texture2D>("F40")));

			allSceneObjects.Add(new EndCue("DIE", 22000, 5));

			// These removals run as soon as the scene is loaded, not when it plays. Without them
			// Adickle, the car and their hotspots would still be in meanStreets when play resumes
			// there.
			meanStreets.characters.Remove(adickle);
			meanStreets.characters.Remove(F40);
			meanStreets.hotSpots.Remove(adickleHS1);
			meanStreets.hotSpots.Remove(F40DT_HS);

			// Placing the player at X 150 facing left matches where the walking Wilson stops, so
			// the street lines up with the scene's last frame.
			ego.position.X = 150;
			ego.movingLeft = true;
			ego.movingRight = false;

			// The $10 from the dialogue is credited here, at load time.
			gameState.money += 10;
		}

		// --------------------------------------------------------
		// load cut scene - Hobo1_Hello
		// --------------------------------------------------------
		public void LoadHobo_Hello()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[hobo_hello.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			scene.rejoinState = GameState.State.NormalGamePlay;
			// Resumes normal play in meanStreets2, the room this scene is staged in.
			scene.rejoinRoom = meanStreets2;

			//CREATE BACKGROUND AND CHARACTERS
			currentlyDisplayedObjects.Add(new Background("meanStreets2",
												0, 90,
												Content.Load<Texture2D>("meanStreets2")));

			// The $100 note is drawn only while it is still in meanStreets2's items, so the shot
			// matches whether the player has picked it up.
			if (meanStreets2.items.Contains(oneHundredDollars))
			{
				currentlyDisplayedObjects.Add(new Graphic("stick", 0, 90,
													 Content.Load<Texture2D>(oneHundredDollars.textureName),
													 oneHundredDollars.position, Color.White));
			}
			// The player's still sprite follows the last direction of movement: "stick" when
			// moving left, otherwise "wilsonRight".
			if (ego.movingLeft)
			{
				currentlyDisplayedObjects.Add(new Graphic("stick", 0, 90,
														 Content.Load<Texture2D>("stick"),
														 ego.position, Color.White));
			}
			else
			{
				currentlyDisplayedObjects.Add(new Graphic("wilsonRight", 0, 90,
												 Content.Load<Texture2D>("wilsonRight"),
												 ego.position, Color.White));
			}
			currentlyDisplayedObjects.Add(new Graphic("hobo", 0, 90,
												 Content.Load<Texture2D>("hobo"),
												 hobo.position, Color.White));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1500, "Hello Mr. Hobo."));

			// Captions are chained from 1500 to 33600, each ending where the next begins.
			allSceneObjects.Add(new Text("text0_2", 1500, 2600, "Hello there Wilson,"));
			allSceneObjects.Add(new Text("text0_2", 2600, 4700, "you've got really pretty teeth."));
			allSceneObjects.Add(new Text("text0_2", 4700, 6300, "I got a deal for you Mr. Hobo,"));
			allSceneObjects.Add(new Text("text0_2", 6300, 7500, "I really like your pants."));
			allSceneObjects.Add(new Text("text0_2", 7500, 9100, "I just took a shit in them."));
			allSceneObjects.Add(new Text("text0_2", 9100, 11000, "That's really cool Mr Hobo."));
			allSceneObjects.Add(new Text("text0_2", 11000, 13900, "How about I trade you my shoes and clothes for yours?"));
			allSceneObjects.Add(new Text("text0_2", 13900, 16600, "Ok but can I feel the material first."));
			allSceneObjects.Add(new Text("text0_2", 16600, 18300, "Let me feel it now."));
			allSceneObjects.Add(new Text("text0_2", 18300, 19300, "Sure thing Mr Hobo,"));
			allSceneObjects.Add(new Text("text0_2", 19300, 22200, "but you have to promise to give me your clothes afterwards."));
			allSceneObjects.Add(new Text("text0_2", 22200, 24000, "This material's alright."));
			allSceneObjects.Add(new Text("text0_2", 24000, 25500, "Very European."));
			allSceneObjects.Add(new Text("text0_2", 25500, 27700, "Ok, It's a deal Wilson,"));
			allSceneObjects.Add(new Text("text0_2", 27700, 30800, "but if you try to steal my trolley I'll eat you."));
			allSceneObjects.Add(new Text("text0_2", 30800, 33600, "I promise not to steal your trolley Mr. Hobo."));

			allSceneObjects.Add(new Sound("Hobo_Hello_a", 0, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_b", 1500, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_c", 4700, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_d", 7500, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_e", 9100, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_f", 13900, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_g", 18300, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_h", 22200, 0, true));
			allSceneObjects.Add(new Sound("Hobo_Hello_i", 30800, 0, true));
			// The end cue starts at 33600, the end of the last caption.
			allSceneObjects.Add(new EndCue("DIE", 33600, 5));

			// Completes the clothes swap at load time. The hobo leaves the street, the mission
			// moves to GotPants and the player's sprite becomes wilsonHobo.
			meanStreets2.characters.Remove(hobo);
			gameState.currentMission = GameState.Mission.GotPants;
			ego.textureName = "wilsonHobo";
			// Points Tony's hotspot at the tony_buy_drugs scene.
			tonyHS1.stuffToDoID = tony_buy_drugs.ID;
			// Removing and then re-adding puts tonyHS1 at the end of backAlley's list. It is added
			// if missing, and a single existing entry is not duplicated.
			backAlley.hotSpots.Remove(tonyHS1);
			backAlley.hotSpots.Add(tonyHS1);
			// hoboHS1 stays in its room but is set inactive, whereas the hobo character is removed
			// outright.
			hoboHS1.active = false;
		}

		// --------------------------------------------------------
		// load cut scene - BusMan1_Hello
		// --------------------------------------------------------
		public void LoadBMan1_Hello()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[bman1_hello.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			// Sets bmanChat1 as the dialogue options before the scene is built, in line with the
			// Dialogue rejoin state below.
			gameState.currentDialogueOptions = bmanChat1;


			scene.rejoinState = GameState.State.Dialogue;
			scene.rejoinRoom = bmanRoom;

			// The player is hidden and moved from the intercom room to the business man's room,
			// which is the rejoin room for this scene.
			ego.visible = false;
			changeRoom(interComRoom, bmanRoom, ego);

			//CREATE BACKGROUND AND BUSINESS MAN
			currentlyDisplayedObjects.Add(new Background("bmanRoom",
												0, 100,
												Content.Load<Texture2D>("bmanRoom")));
			// The business man is drawn at a fixed (500, 100) rather than at a character position,
			// the same as in the other business man scenes.
			currentlyDisplayedObjects.Add(new Graphic("bman", 0, 100,
												 Content.Load<Texture2D>("busMan1"),
												 new Vector2(500, 100),
												 Color.White));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 900, "Hello"));

			// Four clips cover six captions: _a for "Hello", _b from 900 across two lines, _c for
			// "No." at 4000, and _d from 5500 to the end at 12800.
			allSceneObjects.Add(new Sound("BMan_Hello_a", 0, 0, true));
			allSceneObjects.Add(new Sound("BMan_Hello_b", 900, 0, true));
			allSceneObjects.Add(new Sound("BMan_Hello_c", 4000, 0, true));
			allSceneObjects.Add(new Sound("BMan_Hello_d", 5500, 0, true));
			allSceneObjects.Add(new Text("text0_2", 900, 2300, "Hey what do you want?"));
			allSceneObjects.Add(new Text("text0_2", 2300, 4000, "Want to do business?"));
			allSceneObjects.Add(new Text("text0_2", 4000, 5500, "No."));
			allSceneObjects.Add(new Text("text0_2", 5500, 7300, "Oh, sorry I asked."));
			allSceneObjects.Add(new Text("text0_2", 7300, 9800, "A business man must always be prepared to do business."));
			allSceneObjects.Add(new Text("text0_2", 9800, 12800, "Which is why I immediately asked you to conduct business with me."));

			// The end cue starts at 12800, the end of the last caption.
			allSceneObjects.Add(new EndCue("DIE", 12800, 5));
		}

		// --------------------------------------------------------
		// load cut scene - BusMan1_Business
		// --------------------------------------------------------
		public void LoadBMan1_Business()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[bman1_business.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			scene.rejoinState = GameState.State.Dialogue;
			scene.rejoinRoom = bmanRoom;

			//CREATE BACKGROUND AND BUSINESS MAN
			currentlyDisplayedObjects.Add(new Background("bmanRoom",
												0, 100,
												Content.Load<Texture2D>("bmanRoom")));
			currentlyDisplayedObjects.Add(new Graphic("bman", 0, 100,
												 Content.Load<Texture2D>("busMan1"),
												 new Vector2(500, 100), Color.White));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 1800, "What kind of business do you do?"));

			// Clips start at 0, 1800, 6100 and 10500, where the speaker changes; each spans the
			// captions until the next clip.
			allSceneObjects.Add(new Sound("BMan_Business_a", 0, 0, true));
			allSceneObjects.Add(new Sound("BMan_Business_b", 1800, 0, true));
			allSceneObjects.Add(new Sound("BMan_Business_c", 6100, 0, true));
			allSceneObjects.Add(new Sound("BMan_Business_d", 10500, 0, true));
			allSceneObjects.Add(new Text("text0_2", 1800, 3300, "Mostly serious business."));
			allSceneObjects.Add(new Text("text0_2", 3300, 6100, "The kind of business that requires a suit and tie."));
			allSceneObjects.Add(new Text("text0_2", 6100, 8500, "I have no idea what you mean."));
			allSceneObjects.Add(new Text("text0_2", 8500, 10500, "What did you do when you turned up at work this morning?"));
			allSceneObjects.Add(new Text("text0_2", 10500, 12400, "Well this morning was a rainy day,"));
			allSceneObjects.Add(new Text("text0_2", 12400, 16000, "so that called for some corporote enterprise serious business."));

			allSceneObjects.Add(new EndCue("DIE", 16000, 5));
		}

		// --------------------------------------------------------
		// load cut scene - BusMan1_Adickle
		// --------------------------------------------------------
		public void LoadBMan1_Adickle()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[bman1_adickle.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			scene.rejoinState = GameState.State.Dialogue;
			scene.rejoinRoom = bmanRoom;

			//CREATE BACKGROUND AND BUSINESS MAN
			currentlyDisplayedObjects.Add(new Background("bmanRoom",
												0, 100,
												Content.Load<Texture2D>("bmanRoom")));
			currentlyDisplayedObjects.Add(new Graphic("bman", 0, 100,
												 Content.Load<Texture2D>("busMan1"),
												 new Vector2(500, 100), Color.White));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2600, "Do you do business with Adickle?"));

			// Clips start at 0, 2600, 7200, 10700, 16900 and 21100, each on a caption boundary,
			// with a final clip at 23100 for the last line.
			allSceneObjects.Add(new Sound("BMan_Adickle_a", 0, 0, true));
			allSceneObjects.Add(new Sound("BMan_Adickle_b", 2600, 0, true));
			allSceneObjects.Add(new Sound("BMan_Adickle_c", 7200, 0, true));
			allSceneObjects.Add(new Sound("BMan_Adickle_d", 10700, 0, true));
			allSceneObjects.Add(new Sound("BMan_Adickle_e", 16900, 0, true));
			allSceneObjects.Add(new Sound("BMan_Adickle_f", 21100, 0, true));
			allSceneObjects.Add(new Text("text0_2", 2600, 3900, "Adickle Face?"));
			allSceneObjects.Add(new Text("text0_2", 3900, 5700, "That guy isn't really a business man."));
			allSceneObjects.Add(new Text("text0_2", 5700, 7200, "He is a business."));
			allSceneObjects.Add(new Text("text0_2", 7200, 9300, "I remember a few years back I wanted to work for him,"));
			allSceneObjects.Add(new Text("text0_2", 9300, 10700, "so I asked him for a job."));
			allSceneObjects.Add(new Text("text0_2", 10700, 12600, "He said 'Sure, I've got two openings."));
			allSceneObjects.Add(new Text("text0_2", 12600, 14100, "One is for a money ironer'."));
			allSceneObjects.Add(new Text("text0_2", 14100, 16900, "His money was creased, and he wanted me to iron it for him."));
			allSceneObjects.Add(new Text("text0_2", 16900, 19400, "I passed and said 'What's the other opening?'."));
			allSceneObjects.Add(new Text("text0_2", 19400, 21100, "He said 'my asshole'."));
			allSceneObjects.Add(new Text("text0_2", 21100, 23100, "Oh man, what a jerk!"));
			allSceneObjects.Add(new Sound("BMan_Business_Dog", 23100, 0, true));
			allSceneObjects.Add(new Text("text0_2", 23100, 26100, "It's a dog eat dog world my friend."));

			// The end cue starts at 26100, the end of the last caption.
			allSceneObjects.Add(new EndCue("DIE", 26100, 5));
		}

		// --------------------------------------------------------
		// load cut scene - BusMan1_Weed
		// --------------------------------------------------------
		public void LoadBMan1_Weed()
		{
			//get a local version of the cutscene being constructed
			CutScene scene = allCutScenes[bman1_weed.ID];

			//create temp list objects from the scene
			List<Cue> currentlyDisplayedObjects = scene.currentlyDisplayedObjects;
			List<Cue> allSceneObjects = scene.allSceneObjects;

			// Resumes normal play in backAlley, where changeRoom below moves the player.
			scene.rejoinState = GameState.State.NormalGamePlay;
			scene.rejoinRoom = backAlley;

			//REMOVE FROM BMANROOM CHARACTERS AND ADD TO AC OTHER CHARACTERS
			bMan.textureName = "busMan2";
			changeRoom(bmanRoom, backAlley, ego);

			// Credits 900 to money as soon as the scene is loaded.
			gameState.money += 900;
			// Moves these hotspots to the second-stage scenes. The weed hotspot goes to
			// bman2_weed, and the intercom and business man hotspots to bman2_looks. The business
			// man's dialogue switches to bmanChat2.
			bmanWeedHS.stuffToDoID = bman2_weed.ID;

			intercomHS.stuffToDoID = bman2_looks.ID;
			bManHS.dialogueOptions = bmanChat2.ID;
			bManHS.stuffToDoID = bman2_looks.ID;

			// Leaving meanStreets2 to the left now leads to MuggerRoom, which is recast below with
			// a new name, background and character texture.
			meanStreets2.leftRoom = MuggerRoom.ID;

			MuggerRoom.name = "Ben Seib Meeting";
			MuggerRoom.textureName = "BenSeibBackground";
			mugger.textureName = "benSeib";

			// Clearing first leaves the room with a single hotspot: a dialogue spot covering x 300
			// to 900 and y 70 to 670, tied to ben_seib_hello.
			MuggerRoom.hotSpots.Clear();
			MuggerRoom.hotSpots.Add(new DialogueHS(new Rectangle(300, 70, 600, 600),
												   true, "dick",
												   ben_seib_hello.ID, 0, "dicks"));

			//CREATE BACKGROUND AND BUSINESS MAN
			currentlyDisplayedObjects.Add(new Background("bmanRoom",
												0, 100,
												Content.Load<Texture2D>("bmanRoom")));
			// The scene loads busMan1 directly, so the busMan2 texture set on bMan above does not
			// change this graphic.
			currentlyDisplayedObjects.Add(new Graphic("bman", 0, 100,
												 Content.Load<Texture2D>("busMan1"),
												 new Vector2(500, 100),
												 Color.White));
			//TEXT------------------------------------------TIME
			currentlyDisplayedObjects.Add(new Text("text0_1", 0, 2300, "Hey would you like some plant drugs?"));

			// Clips start at 0, 2300, 8700, 10100, 15700 and 18800, each on a caption boundary
			// where the speaker changes.
			allSceneObjects.Add(new Sound("BMan_Weed_a", 0, 0, true));
			allSceneObjects.Add(new Sound("BMan_Weed_b", 2300, 0, true));
			allSceneObjects.Add(new Sound("BMan_Weed_c", 8700, 0, true));
			allSceneObjects.Add(new Sound("BMan_Weed_d", 10100, 0, true));
			allSceneObjects.Add(new Sound("BMan_Weed_e", 15700, 0, true));
			allSceneObjects.Add(new Sound("BMan_Weed_f", 18800, 0, true));
			allSceneObjects.Add(new Text("text0_2", 2300, 5000, "Oh yes, plant drugs, I want those."));
			allSceneObjects.Add(new Text("text0_2", 5000, 8700, "How much for a standard unit of measure?"));
			allSceneObjects.Add(new Text("text0_2", 8700, 10100, "$900 of course."));
			allSceneObjects.Add(new Text("text0_2", 10100, 12300, "Right of course, just double checking."));
			allSceneObjects.Add(new Text("text0_2", 12300, 13800, "I'd also like to double check the"));
			allSceneObjects.Add(new Text("text0_2", 13800, 15700, "weight of drugs I am about to purchase."));
			allSceneObjects.Add(new Text("text0_2", 15700, 18800, "Oh right, 50 grams, the standard amount."));
			allSceneObjects.Add(new Text("text0_2", 18800, 20800, "Yes of course, the standard amount."));
			allSceneObjects.Add(new Text("text0_2", 20800, 21700, "Here you go."));
			// The end cue starts at 21700, the end of the "Here you go." caption.
			allSceneObjects.Add(new EndCue("DIE", 21700, 5));
		}
		#endregion
	}
}
