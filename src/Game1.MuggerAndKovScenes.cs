/*
 * Builds the timelines for three cutscenes on the partial Game1 class: a mugging followed by a
 * stairwell talk with Adickle, a greeting at the fast food counter, and a purchase attempt whose
 * outcome depends on the current mission and money. Each loader fetches its CutScene from
 * allCutScenes by a scene object's ID and sets the room and GameState that play returns to. It
 * puts what is on screen at time zero into currentlyDisplayedObjects and appends timed Sound,
 * Text, Background, Graphic and EndCue entries to allSceneObjects. Some branches also change game
 * state straight away while loading, before any cue plays: money, inventory, dialogue options,
 * rooms and hotspots.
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
using Microsoft.Xna.Framework.Storage;

namespace GetRichOrDoTA
{
   #region CutScenes
   public partial class Game1 : Microsoft.Xna.Framework.Game
   {
      /// <summary>
      /// Chooses one of three outcomes by trial status. A trial player who can buy is sent to the
      /// marketplace, and a trial player who cannot buy gets DemoOver. Both of those end at once. A
      /// full-game player gets the whole mugging and stairwell scene, and the world state changes
      /// right here.
      /// </summary>
      public void LoadMugger_Hello()
      {
         #region Code

         // The scene is looked up by mugger_hello's ID, so the lists filled below belong to the
         // shared CutScene instance stored in allCutScenes.
         CutScene thisScene = allCutScenes[mugger_hello.ID];

         // currentlyDisplayed holds objects shown from the start of the scene; allSceneObjects
         // holds everything scheduled by start time.
         List<Cue> currentlyDisplayed = thisScene.currentlyDisplayedObjects;
         List<Cue> allSceneObjects = thisScene.allSceneObjects;

         // These are the defaults for the full-game branch; both trial branches replace the room,
         // and one also replaces the state.
         thisScene.rejoinState = GameState.State.NormalGamePlay;
         thisScene.rejoinRoom = meanStreets2;

         // The opening background and mugger graphic run from 0 to 16400, exactly where the black
         // background and narration take over. The first line ends at 1100, where the second voice
         // clip starts.
         currentlyDisplayed.Add(new Background("dick", 0, 16400, Content.Load<Texture2D>("RedundantStaircase"), true));
         currentlyDisplayed.Add(new Graphic("mugger", 0, 16400, Content.Load<Texture2D>("mugger"), Vector2.Zero, Color.White, true));
         currentlyDisplayed.Add(new Text("text0_1", 0, 1100, "Hi there.", Vector2.Zero, Color.Black, "di", true));

         // Both trial branches schedule only an EndCue at time 0, so the opening frame is all that
         // shows before the scene ends and play resumes in MuggerRoom.
         if (Guide.IsTrialMode && PlayerIndexExtensions.CanBuyGame(controllingPlayer))
         {
            Guide.ShowMarketplace(controllingPlayer);
            thisScene.rejoinRoom = MuggerRoom;
            allSceneObjects.Add(new EndCue("", 0, 0, true));

         }
         else if (Guide.IsTrialMode)
         {
            // A trial player who cannot buy still resumes in MuggerRoom, but in the DemoOver state
            // instead of NormalGamePlay.
            thisScene.rejoinRoom = MuggerRoom;
            thisScene.rejoinState = GameState.State.DemoOver;
            allSceneObjects.Add(new EndCue("", 0, 0, true));
         }
         else
         {
            // Each voice clip's start time matches the start of a subtitle: clip b at 1100, c at
            // 4300, d at 6000, e at 10900, f at 12600. One clip can cover several subtitles, for
            // example clip d spans 6000 to 10900.
            allSceneObjects.Add(new Sound("Mugger_Hello_a", 0, 0, true));
            allSceneObjects.Add(new Sound("Mugger_Hello_b", 1100, 0, true));
            allSceneObjects.Add(new Sound("Mugger_Hello_c", 4300, 0, true));
            allSceneObjects.Add(new Sound("Mugger_Hello_d", 6000, 0, true));
            allSceneObjects.Add(new Sound("Mugger_Hello_e", 10900, 0, true));
            allSceneObjects.Add(new Sound("Mugger_Hello_f", 12600, 0, true));


            allSceneObjects.Add(new Text("text0_1", 1100, 4300, "Shut up Wilson, give me all your money.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 4300, 6000, "How do you know my name?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 6000, 7400, "The street's buzzing with your name.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 7400, 10900, "Everyone's heard of your fast food racket.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 10900, 12600, "I see.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 12600, 14500, "Don't try to Adickle you're way out of this.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 14500, 15300, "The money.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 15300, 16400, "Give it to me.", Vector2.Zero, Color.Black, "di", true));

            // The black background runs 16400 to 24800, covering the narration subtitles that end
            // at 23300 and leaving a gap before the stairwell appears.
            allSceneObjects.Add(new Background("BLACK", 16400, 24800, Content.Load<Texture2D>("blackDot"), true));

            allSceneObjects.Add(new Sound("Narr_Blackout", 16400, 0, true));

            allSceneObjects.Add(new Text("text0_1", 16400, 17600, "You black out.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 17600, 20900, "Your money is gone, but you learnt an important lesson.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 20900, 22000, "What that lesson is?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 22000, 23300, "You aren't quite sure.", Vector2.Zero, Color.Black, "di", true));

            // The stairwell background and the Adickle graphic both start at 24800 together with
            // clip a and share the end time 77500.
            allSceneObjects.Add(new Background("Stairwell", 24800, 77500, Content.Load<Texture2D>("Stairwell"), true));

            allSceneObjects.Add(new Graphic("Adickle", 24800, 77500, Content.Load<Texture2D>("adickleZoom"), new Vector2(300, 12), Color.Black, true));

            allSceneObjects.Add(new Sound("Adickle_NoFastFood_a", 24800, 0, true));

            allSceneObjects.Add(new Text("text0_1", 24800, 25800, "Hey little baller.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 25800, 27900, "I heard about your fast food venture.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 27900, 31300, "I've been working on a similar thing and it'll be ready next week.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_1", 31300, 33700, "So clear off.", Vector2.Zero, Color.Black, "di", true));

            // From here, each sound starts at the running total and is followed by its subtitles
            // as offsets from it. Adding the step sizes gives 36200, 43200, 46000, 51500, 53600,
            // 59800, 64800 and finally 69000.
            ulong time = 33700;

            allSceneObjects.Add(new Sound("Adickle_NoFastFood_b", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 2500, "Hey! How am I supposed to make money then?", Vector2.Zero, Color.Black, "di", true));
            time += 2500;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_c", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 1200, "Not my problem.", Vector2.Zero, Color.Black, "di", true));
            // Offsets of 1200 and 3300 place later subtitles inside the same clip without moving
            // time; time advances by the block's full length of 7000 only afterwards.
            allSceneObjects.Add(new Text("text0_1", time + 1200, time + 3300, "Everyone's calling you Adickle 2.0.", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 3300, time + 7000, "Surely Adickle 2.0 can figure something out.", Vector2.Zero, Color.Black, "di", true));
            time += 7000;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_d", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 1400, "Well,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 1400, time + 2800, "what's up with that napkin?", Vector2.Zero, Color.Black, "di", true));
            time += 2800;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_e", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 2200, "I'm trying to be less frivolous, you see,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 2200, time + 5500, "so I'm using $100 notes to wipe my nose.", Vector2.Zero, Color.Black, "di", true));
            time += 5500;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_f", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 2100, "I don't think that's being less frivolous.", Vector2.Zero, Color.Black, "di", true));
            time += 2100;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_g", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 1900, "Listen Adickle 2.0,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 1900, time + 3200, "back in the days of easy money,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 3200, time + 6200, "I used to get a nose transplant everytime I had a runny nose.", Vector2.Zero, Color.Black, "di", true));
            time += 6200;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_h", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 700, "Anyway...", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 700, time + 5000, "[Baller Coughs]", Vector2.Zero, Color.Black, "di", true));
            time += 5000;
            allSceneObjects.Add(new Sound("Adickle_NoFastFood_i", time, 0, true));
            allSceneObjects.Add(new Text("text0_1", time, time + 1100, "I've got to go,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 1100, time + 2300, "money to earn,", Vector2.Zero, Color.Black, "di", true));
            allSceneObjects.Add(new Text("text0_1", time + 2300, time + 4200, "I'll see you around, Adickle 2.0", Vector2.Zero, Color.Black, "di", true));
            time += 4200;

            // The EndCue lands at 69000, the final running total, which is just after the last
            // subtitle ends.
            allSceneObjects.Add(new EndCue("DIE", time, 0, true));

            // These changes run as the scene is loaded, not when it ends. The player starts at X
            // 500 with no money, the $100 item and its hotspot appear in meanStreets2, and the
            // hobo and its hotspot are added.
            ego.position.X = 500;
            gameState.money = 0;
            Money100HS.active = true;
            meanStreets2.items.Add(oneHundredDollars);
            meanStreets2.hotSpots.Add(Money100HS);
            // Moves ego from MuggerRoom to meanStreets2 while the scene is being set up, matching
            // the rejoinRoom set above.
            this.changeRoom(MuggerRoom, meanStreets2, ego);
            meanStreets2.characters.Add(hobo);
            hoboHS1.active = true;
            meanStreets2.hotSpots.Add(hoboHS1);
            // Links meanStreets' right exit to meanStreets2 by ID, so that street now leads to the
            // room prepared above.
            meanStreets.rightRoom = meanStreets2.ID;
         }
         #endregion
      }

      /// <summary>
      /// Builds the short counter greeting: the player's line shows from time 0, Kov's reply
      /// follows at 1100, and the scene ends at 3600.
      /// </summary>
      public void LoadKov_Hello()
      {
         #region Code

         CutScene thisScene = allCutScenes[kov_hello.ID];
         List<Cue> currentlyDisplayed = thisScene.currentlyDisplayedObjects;
         List<Cue> allSceneObjects = thisScene.allSceneObjects;


         // Rejoining in the Dialogue state inside insideMcDonalds returns the player to
         // conversation once the greeting finishes.
         thisScene.rejoinState = GameState.State.Dialogue;
         thisScene.rejoinRoom = insideMcDonalds;

         // Talking to Kov counts toward tutorial progress only while tutorial mode is on;
         // LoadKov_Buy records the same step.
         if (gameState.tutorial.tutorialMode) gameState.tutorial.updateProgress(Progress.talkKov);

         // The note graphic is added only while not_jerk_note is still among the room's items, so
         // the scene matches the room. These set-up objects use the constructors without the
         // trailing true argument and run from 0 to 100.
         if (insideMcDonalds.items.Contains(not_jerk_note)) currentlyDisplayed.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position, Color.White));
         currentlyDisplayed.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("insideMcDonalds")));
         currentlyDisplayed.Add(new Graphic("kov", 0, 100, Content.Load<Texture2D>("kov"), kov.position, Color.White));
         currentlyDisplayed.Add(new Graphic("k", 0, 100, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position, Color.White));

         currentlyDisplayed.Add(new Text("text0_1", 0, 1100, "Hello.", Vector2.Zero, Color.Black, "di", true));

         allSceneObjects.Add(new Sound("Kov_Hello_a", 0, 0, true));
         allSceneObjects.Add(new Sound("Kov_Hello_b", 1100, 0, true));

         allSceneObjects.Add(new Text("text0_2", 1100, 3600, "Hi, welcome to a Baller Industries Food Outlet.", Vector2.Zero, Color.Black, "di", true));

         // The end cue at 3600 matches the end of Kov's subtitle. Its second value is 5, whereas
         // the mugger scene's end cue uses 0.
         allSceneObjects.Add(new EndCue("DIE", 3600, 5, true));
         #endregion
      }

      /// <summary>
      /// Has three outcomes. During the SellingMcDonalds mission, the player either pays $10 for
      /// fast food or is turned away for lack of money. On any other mission, the player hears the
      /// lifetime ban speech. The same room set-up is drawn in every case.
      /// </summary>
      public void LoadKov_Buy()
      {
         #region Code
         CutScene thisScene = allCutScenes[kov_buy.ID];

         List<Cue> currentlyDisplayed = thisScene.currentlyDisplayedObjects;
         List<Cue> allSceneObjects = thisScene.allSceneObjects;

         thisScene.rejoinState = GameState.State.Dialogue;
         thisScene.rejoinRoom = insideMcDonalds;
         // time is only advanced in the successful purchase branch; the other branches use fixed
         // times.
         ulong time = 0;

         if (gameState.tutorial.tutorialMode) gameState.tutorial.updateProgress(Progress.talkKov);

         // Set before any branch, so the Dialogue state this scene rejoins has kovChat1 as its
         // current options whatever the outcome.
         gameState.currentDialogueOptions = kovChat1;

         if (insideMcDonalds.items.Contains(not_jerk_note)) currentlyDisplayed.Add(new Graphic("dick", 0, 100, Content.Load<Texture2D>(not_jerk_note.textureName), not_jerk_note.position, Color.White));
         currentlyDisplayed.Add(new Background("bakery", 0, 100, Content.Load<Texture2D>("insideMcDonalds")));
         currentlyDisplayed.Add(new Graphic("kov", 0, 100, Content.Load<Texture2D>("kov"), kov.position, Color.White));
         currentlyDisplayed.Add(new Graphic("k", 0, 100, Content.Load<Texture2D>("McDonaldsTable"), mcdonaldsTable.position, Color.White));


         // Buying is possible only on the SellingMcDonalds mission; every other mission falls
         // through to the ban scene.
         if (gameState.currentMission == GameState.Mission.SellingMcDonalds)
         {
            // Exactly $10 is enough: money 10 passes and ends at 0, while 9 plays the refusal.
            if (gameState.money >= 10)
            {


               allSceneObjects.Add(new Sound("Kov_BuySuccess_a", 0, 0, true));
               // The 100 added to each clip start lines it up with the subtitles: 6100, 9500 and
               // 11300 are where Kov's lines begin.
               allSceneObjects.Add(new Sound("Kov_BuySuccess_b", 6000 + 100, 0, true));
               allSceneObjects.Add(new Sound("Kov_BuySuccess_c", 9400 + 100, 0, true));
               allSceneObjects.Add(new Sound("Kov_BuySuccess_d", 11200 + 100, 0, true));

               // The order's first line goes into currentlyDisplayed so it is visible from time 0,
               // alongside clip a.
               currentlyDisplayed.Add(new Text("text0_1", 0, 1600, "I'd like a chicken burger meal,", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 1600, 2400, "three colas,", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 2400, 3400, "two diet colas ", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 3400, 6100, "and an extra large orange cola.", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 6100, 7700, "What are you some kind of fish?", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 7700, 9500, "What's with all the drinks?", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 9500, 11300, "I just like drinks.", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 11300, 13600, "Alright drink boy, that'll be $10.", Vector2.Zero, Color.Black, "di", true));

               // time becomes 13600, where the last subtitle ends. The narration runs to 22600,
               // then the jingle and the inventory notice run from 22600 to 23900.
               time += 13600;
               allSceneObjects.Add(new Sound("Narr_KovBuy", time, 0, true));

               allSceneObjects.Add(new Text("text0_2", time, time + 3200, "$10! That's all the money you have in the world!", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", time + 3200, time + 5300, "You nervously take it out of your wallet.", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", time + 5300, time + 7200, "Now you have no money.", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", time + 7200, time + 9000, "What would the baller think!", Vector2.Zero, Color.Black, "di", true));


               time += 9000;
               allSceneObjects.Add(new Sound("yeah", time, 0, true));
               // This subtitle uses the key text_02, while the others use text0_1 or text0_2.
               allSceneObjects.Add(new Text("text_02", time, time + 1300, "Fast food added to inventory", Vector2.Zero, Color.Black, "di", true));

               // The item, the new sale option and the $10 charge are all applied as the scene
               // loads, so they already hold before the narration says the money is gone.
               gameState.currentInventory.Add(new Item("mcdonalds", "mcdonalds", true, "Fast food"));
               // Adds a Sell option pointing to baker_sell_hello to bakerChat1 through InsertDI;
               // this option exists only after a successful purchase.
               InsertDI(bakerChat1, new DialogueItem("Sell", baker_sell_hello.ID, true, 5));
               gameState.money -= 10;


               // The end cue sits at a fixed 25000 rather than a time offset, which is 1100 after
               // the inventory notice ends at 23900.
               allSceneObjects.Add(new EndCue("DIE", 25000, 5, true));
            }
            else
            {
               // The refusal shows the player's shortened order from time 0. Kov's clip and three
               // subtitles follow from 2500, and the scene ends at 7200. Money, inventory and
               // dialogue items are left alone.
               currentlyDisplayed.Add(new Text("text0_1", 0, 2500, "I'd like a chicken burger meal three colas...", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Sound("Kov_BuyFailure_a", 0, 0, true));
               allSceneObjects.Add(new Sound("Kov_BuyFailure_b", 2500, 0, true));

               allSceneObjects.Add(new Text("text0_2", 2500, 4000, "Listen here drink boy,", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 4000, 5600, "I know you don't have any money.", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new Text("text0_2", 5600, 7200, "Scram!", Vector2.Zero, Color.Black, "di", true));

               allSceneObjects.Add(new EndCue("DIE", 7200, 5, true));

            }

         }
         else
         {
            // Thirteen clips start at the times where speakers change, for example 3300, 5800 and
            // 6800. Kov's long speech from 6800 to 23800 is split between clip d and clip e, which
            // starts at 14500.
            allSceneObjects.Add(new Sound("Kov_BuyBanned_a", 0, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_b", 3300, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_c", 5800, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_d", 6800, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_e", 14500, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_f", 23800, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_g", 24900, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_h", 27600, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_i", 28500, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_j", 33800, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_k", 37700, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_l", 40900, 0, true));
            allSceneObjects.Add(new Sound("Kov_BuyBanned_m", 41900, 0, true));

            // Unlike the other branches, the player's opening line goes into allSceneObjects
            // rather than currentlyDisplayed, so it is shown as a scheduled cue starting at 0.
            allSceneObjects.Add(new Text("text0_1", 0, 3300, "I'd like to buy another chicken burger meal.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 3300, 5800, "Oh really? Is that what you want?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 5800, 6800, "Yes.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 6800, 10500, "I don't suppose you've read our End User License Agreement?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 10500, 14500, "Let me quote you section 13.3.7.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 14500, 19300, "Nobody, outside of Adickle Face, and Baller Industries Food Outlets,", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 19300, 21800, "are allowed to sell our great products.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 21800, 23800, "Is your name Adickle Face?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 23800, 24900, "No.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 24900, 27600, "Are you a Baller Industries Food Outlet?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 27600, 28500, "No.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 28500, 31300, "Then get the hell out of here and never return.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 31300, 33800, "You have been banned for life.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 33800, 37700, "Before I go, can I buy a chicken burger meal.", Vector2.Zero, Color.Black, "di", true));


            allSceneObjects.Add(new Text("text0_2", 37700, 40900, "Do you know what it means to be banned for life?", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 40900, 41900, "No.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 41900, 45000, "It means, you can not buy a chicken burger meal.", Vector2.Zero, Color.Black, "di", true));

            allSceneObjects.Add(new Text("text0_2", 45000, 45800, "Ever!", Vector2.Zero, Color.Black, "di", true));

            // Ends at 45800 with the closing subtitle and, unlike the other Kov endings, uses 0 as
            // its second value; this branch changes no inventory, money or dialogue items.
            allSceneObjects.Add(new EndCue("DIE", 45800, 0, true));
         }
         #endregion
      }
   }
   #endregion
}
