/*
 * Builds the game's table of cut scenes and dialogue menus, and fills in the timed cues for two of
 * those scenes. InstantiateDialogueAndCutScenes runs in three passes. It creates each CutScene
 * with a loader method, a game state and a numeric ID, and stores it in allCutScenes at that ID.
 * It then fills menus whose items point at scene IDs, and registers each menu in gameState.DOList
 * under its own ID. LoadOpeningScene and LoadTones add sounds, text, graphics and animations to a
 * scene's two cue lists, end them with an EndCue, and set the room and state to rejoin. Both
 * loaders read scenes created by InstantiateDialogueAndCutScenes, so that method has to run first.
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

namespace GetRichOrDoTA
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
        #region All Sorts Of Initialization




        /// <summary>
        /// Allocates allCutScenes with 200 slots, then builds and indexes every scene and chat. An
        /// ID of 200 or more would throw IndexOutOfRangeException when stored. A repeated ID would
        /// overwrite the earlier scene in the array. The IDs used here run 0 to 68 with 51 never
        /// assigned, so allCutScenes[51] and every slot above 68 stay null.
        /// </summary>
        public void InstantiateDialogueAndCutScenes()
        {
            //sizing the master array properly
            allCutScenes = new CutScene[200];
         
            //Tony
            tonyChat1 = new DialogueOptions(0);
            //Baker
            bakerChat1 = new DialogueOptions(1);
            // Chat IDs 0 to 13 are numbered separately from cut scene IDs. At the end of this
            // method they become the keys into gameState.DOList.
            bakerChat2 = new DialogueOptions(2);
            bakerChat3 = new DialogueOptions(3);
            //Kov
            kovChat1 = new DialogueOptions(4);
            //Adickle
            adickleChat1 = new DialogueOptions(5);
            //Mugger
            muggerChat1 = new DialogueOptions(6);
            //Bman
            bmanChat1 = new DialogueOptions(7);
            bmanChat2 = new DialogueOptions(8);
            //geek
            geekChat1 = new DialogueOptions(9);
            //Cops
            copChat1 = new DialogueOptions(10);
            copChat2 = new DialogueOptions(11);
            //Hobo
            hobo_chat1 = new DialogueOptions(12);
            // bmanChat3 takes the next free chat ID, 13, although it sits under the hobo heading.
            // Its options are added further down.
            bmanChat3 = new DialogueOptions(13);
            
            
            
            //Tony
            talkingToTony       = new CutScene(LoadTones, GameState.State.Dialogue, 0);
            // Each scene gets a loader method group, a game state and its ID. IDs do not follow
            // source order (tony_buy_drugs is 28), so the number, not the position, decides the
            // scene's slot in allCutScenes.
            tony_candy          = new CutScene(LoadTones_candy, GameState.State.Dialogue, 1);
            tony_police         = new CutScene(LoadTones_police, GameState.State.Dialogue, 2);
            tony_weed           = new CutScene(LoadTones_weed, GameState.State.Dialogue, 3);
            tony_exit           = new CutScene(LoadTones_Exit, GameState.State.NormalGamePlay, 4);
            tony_buy_drugs      = new CutScene(LoadTones_BuyDrugs, GameState.State.NormalGamePlay,28);

            
            //Baker
            baker_hello       = new CutScene(LoadBaker_Hello, GameState.State.Dialogue, 5);
            baker_lunch       = new CutScene(LoadBaker_Lunch, GameState.State.Dialogue, 6);
            baker_order       = new CutScene(LoadBaker_Order, GameState.State.Dialogue, 7);
            baker_fastFood    = new CutScene(LoadBaker_FastFood, GameState.State.Dialogue, 8);
            baker_bakery      = new CutScene(LoadBaker_Bakery, GameState.State.Dialogue, 9);
            baker_exit        = new CutScene(LoadBaker_Exit, GameState.State.Dialogue, 10);
            baker_sell_hello  = new CutScene(LoadBaker_Sell_Hello, GameState.State.Dialogue, 11);
            baker_sell5       = new CutScene(LoadBaker_Sell5, GameState.State.Dialogue, 12);
            baker_sell10      = new CutScene(LoadBaker_Sell10, GameState.State.Dialogue, 13);
            baker_sell20      = new CutScene(LoadBaker_Sell20, GameState.State.Dialogue, 14);
            baker_sell50      = new CutScene(LoadBaker_Sell50, GameState.State.Dialogue, 15);
            // Baker scenes hold IDs 5 to 15, 29 to 33 and 49. A new scene must take an ID unused
            // anywhere in this method, not just the next one after its group.
            baker_weed        = new CutScene(LoadBaker_Weed, GameState.State.Dialogue, 29);
            baker_adickle     = new CutScene(LoadBaker_Adickle, GameState.State.Dialogue, 30);
            baker_sales       = new CutScene(LoadBaker_Sales, GameState.State.Dialogue, 31);
            baker_pie         = new CutScene(LoadBaker_Pie, GameState.State.Dialogue,32);
            baker_hi2         = new CutScene(LoadBaker_Hi2, GameState.State.Dialogue,33);
            // The state argument differs even within one character: baker_inventPie gets
            // NormalGamePlay while the other baker scenes get Dialogue.
            baker_inventPie   = new CutScene(LoadBaker_InventPie, GameState.State.NormalGamePlay,49);
            
            //Kov
            kov_hello       = new CutScene(LoadKov_Hello, GameState.State.Dialogue, 16);
            kov_buy         = new CutScene(LoadKov_Buy, GameState.State.Dialogue, 17);
            kov_racing      = new CutScene(LoadKov_Racing, GameState.State.Dialogue, 18);
            kov_exit        = new CutScene(LoadKov_Exit, GameState.State.Dialogue, 19);
            kov_newPie      = new CutScene(LoadKov_MakePie, GameState.State.NormalGamePlay, 47);
            kov_ingredients = new CutScene(LoadKov_Ingredients, GameState.State.NormalGamePlay,48);
            
            
            //Adickle
            adickle_hello       = new CutScene(LoadAdi_Hello, GameState.State.Dialogue, 20);
            adickle_name        = new CutScene(LoadAdi_Name, GameState.State.Dialogue, 21);
            adickle_F40         = new CutScene(LoadAdi_F40, GameState.State.Dialogue, 22);
            adickle_smoking     = new CutScene(LoadAdi_Smoking, GameState.State.Dialogue, 23);
            adickle_BallerLesson = new CutScene(LoadAdi_BallerLesson, GameState.State.Dialogue, 24);
          
            //Mugger
            mugger_hello    = new CutScene(LoadMugger_Hello, GameState.State.CutScene, 26);
            
            //Hobo
            hobo_hello      = new CutScene(LoadHobo_Hello, GameState.State.NormalGamePlay, 27);

            //Opening scene
            openingScene = new CutScene(LoadOpeningScene, GameState.State.NormalGamePlay, 25);
    
            //Bman
            bman1_hello         = new CutScene(LoadBMan1_Hello, GameState.State.Dialogue, 34);
            bman1_business      = new CutScene(LoadBMan1_Business, GameState.State.Dialogue, 35);
            bman1_adickle       = new CutScene(LoadBMan1_Adickle, GameState.State.Dialogue, 36);
            // bman1_exit and bman1_weed are built with NormalGamePlay, while the other bman1
            // scenes use Dialogue.
            bman1_exit          = new CutScene(LoadBMan1_Exit, GameState.State.NormalGamePlay, 37);
            bman1_weed          = new CutScene(LoadBMan1_Weed, GameState.State.NormalGamePlay, 38);
            bman2_looks         = new CutScene(LoadBMan2_Looks, GameState.State.Dialogue, 39);
            bman2_protege       = new CutScene(LoadBMan2_Protege, GameState.State.Dialogue, 40);
            // bman2_bananas and bman2_sweater (ID 68) are built with the same loader method but
            // are separate scene objects with their own IDs. Only bman2_sweater is listed in
            // bmanChat2.
            bman2_bananas       = new CutScene(LoadBMan2_Sweater, GameState.State.Dialogue, 41);
            bman2_weed          = new CutScene(LoadBMan2_Weed, GameState.State.Dialogue, 42);
            bman2_exit          = new CutScene(LoadBMan2_Exit, GameState.State.Dialogue, 43);
            bman3_hello         = new CutScene(LoadBMan3_Hello, GameState.State.NormalGamePlay, 44);
            bman3_weed          = new CutScene(LoadBMan3_Weed,GameState.State.NormalGamePlay, 45);
            bman4_hello         = new CutScene(LoadBMan4_Hello, GameState.State.NormalGamePlay, 46);
  
            //geek
            geek_hello         = new CutScene(LoadGeek_Hello,GameState.State.NormalGamePlay,50);
            // The geek IDs go 50, then 52 onward, which leaves allCutScenes[51] null.
            geek_bye           = new CutScene(LoadGeek_Bye, GameState.State.NormalGamePlay, 52);
            geek_weed          = new CutScene(LoadGeek_Weed, GameState.State.NormalGamePlay, 53);
            geek_jerk          = new CutScene(LoadGeek_Jerk,GameState.State.NormalGamePlay,54);
            geek_stare         = new CutScene(LoadGeek_Stare,GameState.State.NormalGamePlay,55);
            ben_seib_hello     = new CutScene(LoadBenSeib_Hello, GameState.State.NormalGamePlay, 56);
            geek_programming   = new CutScene(LoadGeek_Programming, GameState.State.NormalGamePlay, 57);

            //Cops
            cop_hello          = new CutScene(LoadCop_Hello, GameState.State.Dialogue, 58);
            cop_dota           = new CutScene(LoadCop_Dota, GameState.State.NormalGamePlay, 59);
            cop2_hello         = new CutScene(LoadCop2_Hello, GameState.State.Dialogue, 60);
            cop2_adickle       = new CutScene(LoadCop2_Adickle, GameState.State.Dialogue, 61);
            cop2_crime         = new CutScene(LoadCop2_Crime, GameState.State.Dialogue, 62);
            cop2_dota          = new CutScene(LoadCop2_Dota, GameState.State.Dialogue, 63);
            cop3_hello         = new CutScene(LoadCop3_Hello, GameState.State.NormalGamePlay, 64);
            cop3_weed          = new CutScene(LoadCop3_Weed, GameState.State.NormalGamePlay, 65);


            // These two take IDs 66 and 67 after the cop scenes, and bmanChat3 refers to both of
            // them.
            bman3_concern      = new CutScene(LoadBMan3_Concern,GameState.State.NormalGamePlay,66);
            bman3_job          = new CutScene(LoadBMan3_Job,GameState.State.NormalGamePlay,67);





            bman2_sweater      = new CutScene(LoadBMan2_Sweater, GameState.State.Dialogue, 68);
            //////////Adding all cutScenes to master array/////
           
                      
            allCutScenes[talkingToTony.ID] = talkingToTony;
            // Each scene is stored at its own ID, so the order of these lines does not matter. A
            // scene created above but missing here would make any lookup by its ID return null.
            allCutScenes[tony_candy.ID] = tony_candy;
            allCutScenes[tony_police.ID] = tony_police;
            allCutScenes[tony_weed.ID] = tony_weed;
            allCutScenes[tony_exit.ID] = tony_exit;
            allCutScenes[baker_hello.ID] = baker_hello;
            allCutScenes[baker_lunch.ID] = baker_lunch;
            allCutScenes[baker_order.ID] = baker_order;
            allCutScenes[baker_fastFood.ID] = baker_fastFood;
            allCutScenes[baker_bakery.ID] = baker_bakery;
            allCutScenes[baker_exit.ID] = baker_exit;
            allCutScenes[baker_sell_hello.ID] = baker_sell_hello;
            allCutScenes[baker_sell5.ID] = baker_sell5;
            allCutScenes[baker_sell10.ID] = baker_sell10;
            allCutScenes[baker_sell20.ID] = baker_sell20;
            allCutScenes[baker_sell50.ID] = baker_sell50;
            allCutScenes[kov_hello.ID] = kov_hello;
            allCutScenes[kov_buy.ID] = kov_buy;
            allCutScenes[kov_racing.ID] = kov_racing;
            allCutScenes[kov_exit.ID] = kov_exit;
            allCutScenes[adickle_hello.ID] = adickle_hello;
            allCutScenes[adickle_name.ID] = adickle_name;
            allCutScenes[adickle_F40.ID] = adickle_F40;
            allCutScenes[adickle_smoking.ID] = adickle_smoking;
            allCutScenes[adickle_BallerLesson.ID] = adickle_BallerLesson;
            allCutScenes[openingScene.ID] = openingScene;
            allCutScenes[mugger_hello.ID] = mugger_hello;
            allCutScenes[hobo_hello.ID] = hobo_hello;
            allCutScenes[tony_buy_drugs.ID] = tony_buy_drugs;
            allCutScenes[baker_weed.ID] = baker_weed;
            allCutScenes[baker_adickle.ID] = baker_adickle;
            allCutScenes[baker_sales.ID] = baker_sales;
            allCutScenes[baker_pie.ID] = baker_pie;
            allCutScenes[baker_hi2.ID] = baker_hi2;
            allCutScenes[bman1_hello.ID] = bman1_hello;
            allCutScenes[bman1_business.ID] = bman1_business;
            allCutScenes[bman1_adickle.ID] = bman1_adickle;
            allCutScenes[bman1_exit.ID] = bman1_exit;
            allCutScenes[bman1_weed.ID] = bman1_weed;
            allCutScenes[bman2_looks.ID] = bman2_looks;
            allCutScenes[bman2_protege.ID] = bman2_protege;
            allCutScenes[bman2_bananas.ID] = bman2_bananas;
            allCutScenes[bman2_weed.ID] = bman2_weed;
            allCutScenes[bman2_exit.ID] = bman2_exit;
            allCutScenes[bman3_hello.ID] = bman3_hello;
            allCutScenes[bman3_weed.ID] = bman3_weed;
            allCutScenes[bman4_hello.ID] = bman4_hello;
            allCutScenes[kov_newPie.ID] = kov_newPie;
            allCutScenes[kov_ingredients.ID] = kov_ingredients;
            allCutScenes[baker_inventPie.ID] = baker_inventPie;
            allCutScenes[geek_hello.ID] = geek_hello;
            allCutScenes[geek_bye.ID] = geek_bye;
            allCutScenes[geek_weed.ID] = geek_weed;
            allCutScenes[geek_jerk.ID] = geek_jerk;
            allCutScenes[geek_stare.ID] = geek_stare;
            allCutScenes[ben_seib_hello.ID] = ben_seib_hello;
            allCutScenes[geek_programming.ID] = geek_programming;
            allCutScenes[cop_hello.ID] = cop_hello;
            allCutScenes[cop_dota.ID] = cop_dota;
            allCutScenes[cop2_hello.ID] = cop2_hello;
            allCutScenes[cop2_adickle.ID] = cop2_adickle;
            allCutScenes[cop2_crime.ID] = cop2_crime;
            allCutScenes[cop2_dota.ID] = cop2_dota;
            allCutScenes[cop3_hello.ID] = cop3_hello;
            allCutScenes[cop3_weed.ID] = cop3_weed;
            allCutScenes[bman3_concern.ID] = bman3_concern;
            allCutScenes[bman3_job.ID] = bman3_job;
            allCutScenes[bman2_sweater.ID] = bman2_sweater;
                     

            //////Filling all the DialogueOptions' Children////////

            //Tony's Chat 1
            tonyChat1.options.Add(new DialogueItem("Candy", tony_candy.ID, true, 0));
            // Each DialogueItem takes a label, the ID of the scene it leads to, a flag and a
            // position. The ID ties the menu entry to allCutScenes, and it is read from the scene
            // field, so that field must already be set by the construction pass above.
            tonyChat1.options.Add(new DialogueItem("Officer", tony_police.ID, false, 1));
            tonyChat1.options.Add(new DialogueItem("Weed", tony_weed.ID, false, 2));
            tonyChat1.options.Add(new DialogueItem("Exit", tony_exit.ID, true, 3));
            // Each chat's setBoundRects call comes after its last Add, so it runs over the
            // finished option list. An option added after this call would be added after it had
            // run.
            tonyChat1.setBoundRects();


            //Baker's 1st chat
            bakerChat1.options.Add(new DialogueItem("Lunch", baker_lunch.ID, true, 0));
            bakerChat1.options.Add(new DialogueItem("Bakery", baker_bakery.ID, false, 1));
            bakerChat1.options.Add(new DialogueItem("Fast Food", baker_fastFood.ID, false, 2));
            bakerChat1.options.Add(new DialogueItem("Order", baker_order.ID, false, 3));
            bakerChat1.options.Add(new DialogueItem("Exit", baker_exit.ID, true, 4));
            bakerChat1.setBoundRects();

            //Baker's 2nd chat
            bakerChat2.options.Add(new DialogueItem("$5", baker_sell5.ID, true, 0));
            // All four price options pass true, and each leads to its own sale scene (IDs 12 to
            // 15).
            bakerChat2.options.Add(new DialogueItem("$10", baker_sell10.ID, true, 1));
            bakerChat2.options.Add(new DialogueItem("$20", baker_sell20.ID, true, 2));
            bakerChat2.options.Add(new DialogueItem("$50", baker_sell50.ID, true, 3));
            bakerChat2.setBoundRects();

            //Baker's 3rd chat
            bakerChat3.options.Add(new DialogueItem("Weed", baker_weed.ID, true, 0));
            bakerChat3.options.Add(new DialogueItem("Adickle", baker_adickle.ID, false, 1));
            bakerChat3.options.Add(new DialogueItem("Sales", baker_sales.ID, false, 2));
            bakerChat3.options.Add(new DialogueItem("Pie", baker_pie.ID, false, 3));
            // bakerChat3 reuses baker_exit (ID 10), the same Exit scene bakerChat1 uses.
            bakerChat3.options.Add(new DialogueItem("Exit", baker_exit.ID, true, 4));
            bakerChat3.setBoundRects();

            //Kov's 1st chat
            kovChat1.options.Add(new DialogueItem("Racing", kov_racing.ID, true, 1));
            kovChat1.options.Add(new DialogueItem("Exit", kov_exit.ID, true, 2));
            kovChat1.setBoundRects();

            //Adickle's chat
            adickleChat1.options.Add(new DialogueItem("Name", adickle_name.ID, true, 0));
            adickleChat1.options.Add(new DialogueItem("Smoking", adickle_smoking.ID, false, 1));
            adickleChat1.options.Add(new DialogueItem("Car", adickle_F40.ID, false, 2));
            adickleChat1.options.Add(new DialogueItem("Protege", adickle_BallerLesson.ID, false, 3));
            adickleChat1.setBoundRects();

            //Mugger's chat
            muggerChat1.options.Add(new DialogueItem("WHY",adickle_name.ID,true,0));
            muggerChat1.setBoundRects();

            //Bman
            bmanChat1.options.Add(new DialogueItem("Business", bman1_business.ID, true, 0));
            bmanChat1.options.Add(new DialogueItem("Adickle", bman1_adickle.ID, false, 1));
            bmanChat1.options.Add(new DialogueItem("Exit", bman1_exit.ID, true, 2));
            bmanChat1.setBoundRects();

            //Bman2
            bmanChat2.options.Add(new DialogueItem("Protege", bman2_protege.ID, true, 0));
            bmanChat2.options.Add(new DialogueItem("Sweater", bman2_sweater.ID, false, 1));
            bmanChat2.options.Add(new DialogueItem("Weed", bman2_weed.ID, false, 2));
            bmanChat2.options.Add(new DialogueItem("Exit", bman2_exit.ID, true, 3));
            bmanChat2.setBoundRects();

            //Bman3
            bmanChat3.options.Add(new DialogueItem("Job", bman3_job.ID, true, 0));
            bmanChat3.options.Add(new DialogueItem("Concern", bman3_concern.ID, false, 1));
            bmanChat3.options.Add(new DialogueItem("Weed", bman3_weed.ID, true, 2));
            bmanChat3.setBoundRects();
           
            //Geek
            geekChat1.options.Add(new DialogueItem("Coding", geek_programming.ID, true, 0));
            geekChat1.options.Add(new DialogueItem("Bye", geek_bye.ID, true, 1));
            geekChat1.setBoundRects();


            //Cops
            copChat1.options.Add(new DialogueItem("DoDA", cop_dota.ID, true, 0));
            copChat1.setBoundRects();

            // copChat2 offers three scenes; only the first is built with true.
            copChat2.options.Add(new DialogueItem("Adickle", cop2_adickle.ID, true, 0));
            copChat2.options.Add(new DialogueItem("Crime", cop2_crime.ID, false, 1));
            copChat2.options.Add(new DialogueItem("DoDA", cop2_dota.ID, false, 2));
            copChat2.setBoundRects();


            #region Load Dialogues Into gameState
              ///////Adding created dialogue options to master DO List/////
            
                gameState.DOList[tonyChat1.ID] = tonyChat1;
                gameState.DOList[bakerChat1.ID] = bakerChat1;
                gameState.DOList[bakerChat2.ID] = bakerChat2;
                gameState.DOList[bakerChat3.ID] = bakerChat3;
                gameState.DOList[kovChat1.ID] = kovChat1;
                gameState.DOList[adickleChat1.ID] = adickleChat1;
                gameState.DOList[muggerChat1.ID] = muggerChat1;
                gameState.DOList[hobo_chat1.ID] = hobo_chat1;
                gameState.DOList[bmanChat1.ID] = bmanChat1;
                gameState.DOList[bmanChat2.ID] = bmanChat2;
                gameState.DOList[geekChat1.ID] = geekChat1;
                gameState.DOList[copChat1.ID] = copChat1;
                gameState.DOList[copChat2.ID] = copChat2;
                gameState.DOList[bmanChat3.ID] = bmanChat3;
                
            
            #endregion
           
        }

        public void LinkCutScenesToTheirLoaders()
        {
        }
        #endregion




        #region Opening Scene
        /// <summary>
        /// Fills openingScene's cue lists with the intro timeline and then sets the room and state
        /// to rejoin. It uses openingScene, ego, F40 and meanStreets, so all of them must be set
        /// before it runs. Neither list is cleared, so calling this twice on the same scene appends
        /// a second copy of every cue.
        /// </summary>
        public void LoadOpeningScene()
        {
            // These locals point at the scene's own lists, since List is a reference type, so
            // every Add below changes openingScene directly.
            List<Cue> SceneAction = openingScene.allSceneObjects;
            List<Cue> displayed = openingScene.currentlyDisplayedObjects;

            // The two cues placed straight into currentlyDisplayedObjects both start at 0. Every
            // later cue goes into allSceneObjects.
            displayed.Add(new Sound("wilsonDota", 0f, 2f));
            displayed.Add(new Text("text0_1", 0, 2500, "Wilson is playing DoDA", Vector2.Zero, Color.Black, "di"));
            // The chair graphic spans 0 to 8500, covering the first stretch. Two texts at (10,10),
            // 2500 to 5700 and 5700 to 8500, follow one another with no gap, and the frontDoor
            // background then starts at exactly 8500.
            SceneAction.Add(new Graphic("wilsonChair",0,8500,Content.Load<Texture2D>("wilsonChair"),new Vector2(188,50),Color.White, true));


            SceneAction.Add(new Sound("somethingTerrible", 2500, 6000,true));
            SceneAction.Add(new Text("text0_2", 2500, 5700, "He is a major pro and already has three kills.", new Vector2(10,10), Color.White, "di"));
            SceneAction.Add(new Text("text0_2", 5700, 8500, "But then, something terrible happens", new Vector2(10, 10), Color.White, "di"));
            SceneAction.Add(new Background("frontDoor", 8500, 12000, Content.Load<Texture2D>("frontDoor"), true));
            SceneAction.Add(new Text("text0_2.1", 8500, 12000, "His DoDA hating Dad comes home from work early", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("DoorAttack", 8500, 12, true));

            // From 12000 the scene alternates two portraits: sonDiss from 12000 to 17000,
            // wilsonClose from 17000 to 21500, and sonDiss again from 21500 to 26000. Each is
            // paired with a text over the same span.
            SceneAction.Add(new Graphic("sonDiss", 12000, 17000, Content.Load<Texture2D>("sonDiss"), new Vector2(167, 50), Color.White, true));
            SceneAction.Add(new Text("text0_3", 12000, 17000, "Son I am disappoint. I told you to code me a butterfly game", new Vector2(10, 10), Color.White, "sp"));
            SceneAction.Add(new Graphic("wilsonClose", 17000, 21500, Content.Load<Texture2D>("wilsonClose"), new Vector2(300, 50), Color.White, true));
            SceneAction.Add(new Text("text0_4", 17000, 21500, "But Dad! I'm still downloading the compiler", new Vector2(10, 10), Color.White, "sp"));
            // Content.Load is called again for sonDiss. XNA's ContentManager caches assets by
            // name, so this returns the texture already loaded.
            SceneAction.Add(new Graphic("sonDiss", 21500, 26000, Content.Load<Texture2D>("sonDiss"), new Vector2(167, 50), Color.White, true));
            SceneAction.Add(new Text("text_05", 21500, 26000, "Downloading the compiler my dick! That's the last straw! Come with me", new Vector2(10, 10), Color.White, "sp"));
            // The three voice sounds start at the same times as their texts: 12000, 17000 and
            // 21500.
            SceneAction.Add(new Sound("codeButterfly", 12000, 0,true));
            SceneAction.Add(new Sound("downCompiler", 17000, 0,true));
            SceneAction.Add(new Sound("myDick", 21500, 36000, true)); 
            // meanStreets becomes the backdrop from 26000 to 50000 for the street part of the
            // intro.
            SceneAction.Add(new Background("meanStreets", 26000, 50000, Content.Load<Texture2D>("meanStreets"), true));
          
            // The car moves in three pieces that meet end to start. It slides from x 1280 to 500
            // over 26000 to 27000, stands as a still Graphic at (500,600) from 27000 to 30000,
            // then slides from 500 to -400 over 30000 to 32000. Changing one endpoint means
            // changing the matching piece next to it.
            SceneAction.Add(new Animation("car move",26000, 27000,new Vector2(1280f,600),new Vector2(500f,600f), 15, true,Content.Load<Texture2D>("prelude"), true));
            SceneAction.Add(new Graphic("prelude",27000,30000,Content.Load<Texture2D>("prelude"),new Vector2(500,600),Color.White, true));
            // stick is positioned from ego.position, so ego must exist when this loader runs.
            SceneAction.Add(new Graphic("stick", 28000, 50000, Content.Load<Texture2D>("stick"), ego.position, Color.White, true));
            SceneAction.Add(new Animation("car move",30000,32000,new Vector2(500f,600),new Vector2(-400f,600f),10,true,Content.Load<Texture2D>("prelude"), true));



            // The F40 animation ends on F40.position.pos at 34500, the same moment the still F40
            // graphic at F40.position takes over until 50000, so the hand-off lands on one point.
            SceneAction.Add(new Animation("ferrari move",34000, 34500, new Vector2(1280f,550f), F40.position.pos,15, true, Content.Load<Texture2D>("F40"), true));
            SceneAction.Add(new Graphic("F40", 34500, 50000, Content.Load<Texture2D>("F40"), F40.position, Color.White, true));





            // Adickle's walk starts at the car's X and y 350 and runs to x 1000 from 36000 to
            // 40000, after the car has stopped.
            AnimatedCharacter adickle = new AnimatedCharacter("Adickle", 36000, 40000, new Vector2(F40.position.X, 350), new Vector2(1000f, 350f), 10, true, Content.Load<Texture2D>("adickleWalks"), true);
            // These fields are set on the character before it is added. The same walking sheet
            // serves as the left texture, with four frames, facing right, and a left bound
            // rectangle of 150 by 350.
            adickle.leftTex = adickle.sprite;
            adickle.numFrames = 4;
            adickle.facing = AnimatedCharacter.Facing.right;
            adickle.leftBoundRect = new Rectangle(0, 0, 150, 350);
            SceneAction.Add(adickle);

            #region exposition
            // The two exposition texts run back to back, 26000 to 30200 and 30200 to 35000, while
            // the timeWillTell sound spans both, 26000 to 35000.
            SceneAction.Add(new Text("text_06", 26000, 30200, "So released into the wild, Wilson must now fend for himself.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text_06", 30200, 35000, "What challenges await him? Only time will tell.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("timeWillTell",26000,35000,true));
            #endregion

            // The EndCue sits at 40000, where Adickle's walk ends. That walk is the last of the
            // four animations to finish; the others end at 27000, 32000 and 34500.
            SceneAction.Add(new EndCue("die", 40000, 0));
            // These store meanStreets and NormalGamePlay on the scene as the room and state it
            // rejoins. LoadTones sets the same two fields to backAlley and Dialogue.
            openingScene.rejoinRoom = meanStreets;
            openingScene.rejoinState = GameState.State.NormalGamePlay;

            }


        #endregion
        #region Tony
        /// <summary>
        /// Builds the talkingToTony timeline. Like LoadOpeningScene, it appends to the scene's
        /// lists without clearing them first.
        /// </summary>
        public void LoadTones()
        {
            
            // Reads the scene back through allCutScenes by ID. Once
            // InstantiateDialogueAndCutScenes has stored it, this is the same object as the
            // talkingToTony field; before that, the slot is null.
            CutScene scn = allCutScenes[talkingToTony.ID];
            List<Cue> displayed = scn.currentlyDisplayedObjects;
            List<Cue> SceneAction = scn.allSceneObjects;
            // Unlike LoadOpeningScene, the rejoin fields are set before the cues. The cue lists do
            // not depend on them, so the order makes no difference here.
            scn.rejoinState = GameState.State.Dialogue;
            scn.rejoinRoom = backAlley;
            // The voice clips Tones_Hello_a to _h start at 0, 1700, 4000, 6000, 8000, 10000, 12000
            // and 15500, each where a text starts. The lines at 13600 and from 16400 to 22100 have
            // text with no new clip.
            SceneAction.Add(new Sound("Tones_Hello_a", 0, 0, true));
            // Only this first line, spanning 0 to 1700, goes straight into
            // currentlyDisplayedObjects. Every later line goes into allSceneObjects.
            displayed.Add(new Text("text0_1", 0, 1700, "Hey man, I want drugs.", Vector2.Zero, Color.Black, "di"));

            displayed.Add(new Background("backAlley", 0f, 25f, Content.Load<Texture2D>("backAlley")));
            // Although named grafitti, this cue loads the bmanNote texture at bmanNote's position,
            // so bmanNote must be set before this runs.
            displayed.Add(new Graphic("grafitti", 0f, 100f, Content.Load<Texture2D>("bmanNote"), bmanNote.position.pos, Color.White));

            // The Tony graphic is placed from tones.position, so tones must exist when this loader
            // runs.
            displayed.Add(new Graphic("tony", 0f, 25f, Content.Load<Texture2D>("tones"), tones.position, Color.White));
            

            SceneAction.Add(new Sound("Tones_Hello_b", 1700, 0, true));
            // The texts run back to back from 1700 to 25000, each ending where the next begins.
            // Many share the name text0_2, so the name does not pick out a single cue.
            SceneAction.Add(new Text("text0_2", 1700, 4000, "Shit! 5-0.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_c", 4000, 0, true));
            SceneAction.Add(new Text("text0_2", 4000, 6000, "So, I heard you sell drugs.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_d", 6000, 0, true));
            SceneAction.Add(new Text("text0_2", 6000, 8000, "I'm not selling anything, officer.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_e", 8000, 0, true));
            SceneAction.Add(new Text("text0_2", 8000, 10000, "I'm not a police officer, man.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_f", 10000, 0, true));
            SceneAction.Add(new Text("text0_2", 10000, 12000, "Do I look retarded to you, officer?", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_g", 12000, 0, true));
            SceneAction.Add(new Text("text0_2", 12000, 13600, "No calm down.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 13600, 15500, "I'd really like to purchase some weed please.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Sound("Tones_Hello_h", 15500, 0, true));
            SceneAction.Add(new Text("text0_2", 15500, 16400, "Absolulutely.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 16400, 17300, "I mean no!", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 17300, 17900, "Fuck!", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 17900, 18600, "No!", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 18600, 20300, "All I sell is candy officer.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 20300, 21500, "but not to children.", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 21500, 22100, "Shit!", Vector2.Zero, Color.Black, "di"));
            SceneAction.Add(new Text("text0_2", 22100, 25000, "I only sell candy to consenting adults.", Vector2.Zero, Color.Black, "di"));
            // The EndCue is at 25000, where the last text ends, so the scene lasts exactly as long
            // as its dialogue. Its third argument is 5, where the opening scene passes 0.
            SceneAction.Add(new EndCue("DIE", 25000, 5));
        }

        #endregion

       
       
	}
}
