/*
 * Runs the game's top-level loop. The constructor asks for a 1280 by 720 back buffer. LoadContent
 * builds the rooms, characters, items, hotspots and audio objects and links them to one another,
 * and then Update and Draw pass each frame to the input handler and drawing routine that match
 * gameState.currentState. Rooms and characters sit in 20-slot arrays indexed by their own IDs.
 * Most hotspots store cutscene and dialogue IDs, so the dialogue and cutscene objects must exist
 * before those hotspots are built. Play begins in the StartPrompt state, in the meanStreets room,
 * with no money.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Both cues are fetched from soundBank in LoadContent, so they are null until that has
        /// run.
        /// </summary>
        Microsoft.Xna.Framework.Audio.Cue cue;
        Microsoft.Xna.Framework.Audio.Cue music;
        /// <summary>
        /// Refreshed at the start of every Update so methods that take no GameTime parameter can
        /// read the current frame's timing; it is null before the first Update.
        /// </summary>
        GameTime globalGameTime;
        bool playingMusic = false;

        //Hot Spots
        DisplayTextHS F40DT_HS;
        /// <summary>
        /// All of these are built in LoadContent after InstantiateDialogueAndCutScenes, because
        /// most of their constructors read a cutscene or dialogue ID.
        /// </summary>
        RoomChangeHS LanCafeHS;
        DialogueHS adickleHS1;
        DialogueHS hoboHS1;
        DialogueHS tonyHS1;
        DialogueHS bManHS;
        DialogueHS bakerHS1;
        DialogueHS geekHS1;
        bool drawTB = false;
        ItemHS bmanWeedHS;
        ItemHS intercomHS;
        ItemHS kovPieHS;
        ItemHS kovWeedHS;
        ItemHS bakerSpismPieHS;
        ItemHS kovOrderHS;
        ItemHS geekWeedHS;
        ItemHS geekStareHS;
        ItemHS geekJerkHS;
        /// <summary>
        /// Each CustomHS is handed a click handler method, passed as a delegate when it is built.
        /// </summary>
        CustomHS bmanGrafittiHS;
        CustomHS stareNoteHS;
        CustomHS jerkNoteHS;
        CustomHS intercomCHS;
        CustomHS Money100HS;

        //Rooms
        Room meanStreets;
        /// <summary>
        /// LoadContent stores each room in allRooms at the index given by its own ID, so room IDs
        /// must stay distinct and below 20.
        /// </summary>
        Room meanStreets2;
        Room outsideMcDonalds;
        Room bakery;
        Room backAlley;
        Room insideMcDonalds;
        Room LanCafe;
        Room AdickleRoom;
        Room MuggerRoom;
        Room interComRoom;
        Room bmanRoom;
        Room DemoOver;

        //Characters
        Character ego;
        /// <summary>
        /// Each character is stored in allCharacters at the index given by its characterNum, so
        /// those numbers must stay distinct and below 20.
        /// </summary>
        Character baker;
        Character tones;
        Character kov;
        Character F40;
        Character adickle;
        Character hobo;
        Character pikaFat;
        Character bMan;
        Character mugger;

        //Game objects (not to be confused with character objects)
        GameObject bakerTable;
        GameObject mcdonaldsTable;
        GameObject forSale;

        //Items
        Item bmanNote;
        Item bakerOrder;
        Item stare_note;
        Item not_jerk_note;
        Item oneHundredDollars;




        /// <summary>
        /// Created in the constructor so the graphics device exists by the time Initialize and
        /// LoadContent run.
        /// </summary>
        GraphicsDeviceManager graphics;
        Rectangle viewportRect;
        /// <summary>
        /// Set in LoadContent from GetTitleSafeArea(.8f), and also used there as the clickable area
        /// of the mugger's dialogue hotspot.
        /// </summary>
        Rectangle titleSafeRect;


        // Objects that must be loaded from the content folder
        SpriteBatch spriteBatch;
        SpriteFont font; // this is just the subtitle font
        SpriteFont diFont; //the font used for dialog
        SpriteFont loadMenuFont;
        SpriteFont centeredFont;

        Vector2 overlayPosition;
        Vector2 saveGameSelector;
        float ySelPos = 110;
        bool showingMB = false;
        /// <summary>
        /// Given four slots in LoadContent.
        /// </summary>
        SaveGameInfo[] saveGameInfo;
        int loadMenuPointingTo = 0;
        GameObject[] textureArray;
        /// <summary>
        /// The 5 passed in LoadContent is only the starting capacity; the list grows as items are
        /// added.
        /// </summary>
        List<GameObject> stuffToDraw;

        IAsyncResult result;
        StorageDevice device;

        ulong gameTimeFrom = 0;
        ulong timer = 0;
        ulong additionTime = 0;
        ulong currentTime = 0,prevTime = 0;

        bool GameSaveRequested = false; //save game triggered by load/save button or selecting "load" from start menu
        bool playerChosen = false; //when you click on a save in load menu

        /// <summary>
        /// Built in LoadContent only after allRooms and allCharacters have been filled.
        /// </summary>
        SaveGameData saveGame;
        /// <summary>
        /// Twenty slots hold the twelve rooms built in LoadContent; the slots no room uses stay
        /// null.
        /// </summary>
        Room[] allRooms;
        Character[] allCharacters;
        Cursor cursor; //the mouse icon
        bool drawRCHSRect = false; //(the little overlay that show you when you're about to move to another room)
        Rectangle RCHSRect; //see above
        bool justFinishedTextDisplay = false;
        bool cueWasPlaying = false;
        Rectangle rec;

        //Strings that get to be printed
        List<string> textboxText;
        /// <summary>
        /// Filled with two lines in LoadContent.
        /// </summary>
        List<string> GameOverText;

        //Other Textures that must be loaded
        Texture2D menu;
        Texture2D selector;
        Texture2D whiteDot;
        /// <summary>
        /// Starts at -1, which can never match an array index, before any save has been picked.
        /// </summary>
        int saveGameSelected = -1;
        int menuPointingTo = 0; //what the mouse is currently pointing to in the menu
        AudioEngine audioEngine;
        SoundBank soundBank;
        WaveBank waveBank;
        GameState gameState; //the game state
        KeyboardState keyboardState;   // Current keyboard state
        KeyboardState prevKeyboardState;   // previous keyboard state
        GamePadState gamePadState;     // Current gamepad state
        GamePadState prevGamePadState;
        MouseState mouseState;
        /// <summary>
        /// Only prevMouseState is updated at the end of Update; the keyboard and gamepad fields are
        /// not touched there.
        /// </summary>
        MouseState prevMouseState;
        PlayerIndex controllingPlayer;

        //All CutScenes
        CutScene[] allCutScenes;
        /* CutScene Naming Convention is room_person_objects */
        //Cutscenes!
        DialogueOptions tonyChat1;

        /// <summary>
        /// A DialogueHS stores one of these menus' IDs next to the ID of the cutscene it opens
        /// with.
        /// </summary>
        DialogueOptions bakerChat1;
        DialogueOptions bakerChat2;
        DialogueOptions bakerChat3;

        DialogueOptions kovChat1;

        DialogueOptions adickleChat1;

        DialogueOptions muggerChat1;

        DialogueOptions hobo_chat1;

        DialogueOptions bmanChat1;
        DialogueOptions bmanChat2;
        DialogueOptions bmanChat3;

        DialogueOptions geekChat1;

        DialogueOptions copChat1;
        DialogueOptions copChat2;

        /// <summary>
        /// Created by InstantiateDialogueAndCutScenes, which LoadContent calls before any hotspot
        /// reads one of their IDs.
        /// </summary>
        CutScene openingScene;
        CutScene talkingToTony;
        CutScene tony_candy;
        CutScene tony_police;
        CutScene tony_weed;
        CutScene tony_exit;
        CutScene tony_buy_drugs;

        CutScene baker_hello;
        CutScene baker_lunch;
        CutScene baker_bakery;
        CutScene baker_fastFood;
        CutScene baker_order;
        CutScene baker_exit;

        CutScene baker_sell_hello;
        CutScene baker_sell5;
        CutScene baker_sell10;
        CutScene baker_sell20;
        CutScene baker_sell50;

        CutScene baker_weed;
        CutScene baker_adickle;
        CutScene baker_sales;
        CutScene baker_pie;

        CutScene baker_hi2;
        CutScene baker_inventPie;

        CutScene kov_hello;
        CutScene kov_buy;
        CutScene kov_racing;
        CutScene kov_exit;
        CutScene kov_ingredients;
        CutScene kov_newPie;

        CutScene adickle_hello;
        CutScene adickle_name;
        CutScene adickle_smoking;
        CutScene adickle_F40;
        CutScene adickle_BallerLesson;

        CutScene mugger_hello;

        CutScene bman1_hello;
        CutScene bman1_business;
        CutScene bman1_adickle;
        CutScene bman1_weed;
        CutScene bman1_exit;

        CutScene bman2_looks;
        CutScene bman2_protege;
        CutScene bman2_bananas;
        CutScene bman2_sweater;
        CutScene bman2_weed;
        CutScene bman2_exit;

        CutScene bman3_hello;
        CutScene bman3_weed;
        CutScene bman3_job;
        CutScene bman3_concern;

        CutScene bman4_hello;

        CutScene hobo_hello;
        CutScene ben_seib_hello;

        CutScene geek_hello;
        CutScene geek_playDOTA;
        CutScene geek_bye;
        CutScene geek_weed;
        CutScene geek_programming;
        CutScene geek_jerk;
        CutScene geek_stare;

        CutScene cop_hello;
        CutScene cop_dota;

        CutScene cop2_hello;
        CutScene cop2_adickle;
        CutScene cop2_crime;
        CutScene cop2_dota;

        CutScene cop3_hello;
        CutScene cop3_weed;
        
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // The preferred size takes effect when the manager creates the device, which happens
            // after the constructor returns.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            // Adding the component to Components means the base Initialize and Update calls
            // initialize and update it along with the game.
            Components.Add(new GamerServicesComponent(this));
        }

        protected override void Initialize()
        {
            // The base Game.Initialize initializes the registered components and then calls
            // LoadContent, so all of the setup below runs from here.
            base.Initialize();
        }

        protected override void LoadContent()
        {
            // Only the starting room name is passed in; the state, room number and money are set
            // at the end of LoadContent.
            gameState = new GameState("Mean Streets");
            gameState.versionNumber = 107;
            // Menu is the first value prevMenu holds before any menu has been left.
            gameState.prevMenu = GameState.State.Menu;

            GameOverText = new List<string>(2);
            GameOverText.Add("GAME OVER");
            GameOverText.Add("www.studio.example/game");

            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Twenty empty slots; nothing is stored in them here.
            textureArray = new GameObject[20];

            saveGameInfo = new SaveGameInfo[4];

            // Initialize all needed Audio
            audioEngine = new AudioEngine("Content\\GetRichOrDoTAAudio.xgs");
            // The wave bank and sound bank both take the AudioEngine, so the engine has to be
            // created first; each file path is relative to the working directory and includes the
            // Content folder.
            waveBank = new WaveBank(audioEngine, "Content\\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, "Content\\Sound Bank.xsb");

            // Sound Bank cues go here
            cue = soundBank.GetCue("User_Not_Move_Narr");
            // GetCue gives a fresh cue object each time it is called, and these two are kept for
            // later use.
            music = soundBank.GetCue("Animal");
 
            textboxText = new List<string>(); //gets text out

            //Set viewport rect
            viewportRect = new Rectangle(0, 0, graphics.GraphicsDevice.Viewport.Width,
                                              graphics.GraphicsDevice.Viewport.Height);

            // The cursor starts at (400, 400) on screen.
            cursor = new Cursor(new Vector2(400, 400), false);

            stuffToDraw = new List<GameObject>(5);

            // Must be computed before MuggerRoom's dialogue hotspot further down, which uses it as
            // its rectangle.
            titleSafeRect = GetTitleSafeArea(.8f);

            overlayPosition = new Vector2();

            saveGameSelector = new Vector2();
        
            //Need to intialize rooms
            meanStreets = new Room("Mean Streets", 0);
            // The numbers passed as second arguments run from 0 to 11 with no gaps.
            outsideMcDonalds = new Room("Ouside BIFO", 1);
            meanStreets2 = new Room("Alley Way", 2);
            bakery = new Room("Bakery", 3);
            backAlley = new Room("Back Alley", 4);
            insideMcDonalds = new Room("Inside BIFO", 5);
            LanCafe = new Room("Lan Cafe", 6);
            AdickleRoom = new Room("Adickle Meeting", 7);
            MuggerRoom = new Room("Mugger Meeting", 8);
            interComRoom = new Room("At Intercom", 9);
            bmanRoom = new Room("Business Man's Apartment", 10);
            DemoOver = new Room("rect", 11);

            //Need to intialize characters
            ego    = new Character(new Vector2(400, 360), 3, "wilsonWalking", 10, 0);
            // The ego character, created first, is the one LoadContent adds to meanStreets and
            // gives a four-frame walking animation.
            baker  = new Character(new Vector2(420, 90),  6, "baker", 0, 1);
            tones  = new Character(new Vector2(500, 100), 9, "Tones", 0, 2);
            kov    = new Character(new Vector2(364, 96),  10, "Kov",  0, 3);
            F40    = new Character(new Vector2(50, 550),  12, "F40", 0, 4);
            adickle = new Character(new Vector2(1000, 350), 1, "adickle", 0, 5);
            hobo = new Character(new Vector2(800, 450), 1, "hobo", 0, 6);
            pikaFat = new Character(new Vector2(500, 100), 0, "pikaFat", 0, 7);
            bMan = new Character(new Vector2(500, 100), 0, "bMan", 0, 8);
            mugger = new Character(new Vector2(0, 0), 0, "mugger", 0, 9);

            //Game Objects
            bakerTable = new GameObject(new Vector2(0, 377), 2, "bakeryTable");
            // The bakery and the interior room each get one of these tables as a game object.
            mcdonaldsTable = new GameObject(new Vector2(0, 507), 2, "McDonaldsTable");

            //Items
            bmanNote = new Item("bmanNote", "bmanNote", new Vector2(950, 400), true, "Business man note");
            // The only item built here with a zero position.
            bakerOrder = new Item("bakerOrder", "bakerOrder", Vector2.Zero, true, "Baker's order");
            not_jerk_note = new Item("jerk_note", "jerk_note", new Vector2(200, 250), true, "Adickle negotiation technique");
            stare_note = new Item("stare_note", "stare_note", new Vector2(1000, 250), true, "Adickle persuasion technique");
            oneHundredDollars = new Item("100Dollars", "100Dollars", new Vector2(460, 590), true, "$100");
           
            // Must run before the hotspot constructors below, which read the .ID of the cutscene
            // and dialogue fields it fills; moving it later would throw a NullReferenceException.
            InstantiateDialogueAndCutScenes();
            
            //Need to initialize hotspots
            Rectangle spismPieHS_rect = new Rectangle((int)baker.position.X, (int)baker.position.Y, 280, 492);
            // Rectangle is a struct, so these boxes copy each character's position once and do not
            // follow any later movement; for example, F40 at (50, 550) with 529 by 129 covers x 50
            // to 579 and y 550 to 679.
            Rectangle f40DT_hs_rect = new Rectangle((int)F40.position.X, (int)F40.position.Y, 529, 129);

            // The DialogueHS on the kov character and three ItemHS hotspots all use this one area,
            // each paired with a different item and cutscene ID.
            Rectangle kov_rect = new Rectangle((int)kov.position.X, (int)kov.position.Y, 478, 438);

            Rectangle pikaFatRect = new Rectangle((int)pikaFat.position.X, (int)pikaFat.position.Y, 280, 492);

            // The item box for pikaFat is 478 by 438, the same size as kov_rect, while
            // pikaFatRect, used for talking, is 280 by 492.
            Rectangle pikaFatItemRect = new Rectangle((int)pikaFat.position.X, (int)pikaFat.position.Y, 478, 438);

            Rectangle bakerRect = new Rectangle((int)baker.position.X, (int)baker.position.Y, 280, 492);

            // 150 * 3 by 250 * 3 gives 450 by 750; starting at y 100, it reaches y 850, past the
            // 720-pixel screen.
            Rectangle tones_rect = new Rectangle((int)tones.position.X, (int)tones.position.Y, 150 * 3, 250 * 3);

            // 98 * 2 gives 196, so the hobo box is 196 by 245.
            Rectangle hobo_rect = new Rectangle((int)hobo.position.X, (int)hobo.position.Y, 98 * 2, 245);

            // (int)(272*.5) gives 136 and (int)(534*.5) gives 267, so at (1000, 350) the box
            // covers x 1000 to 1136 and y 350 to 617.
            Rectangle adickle_rect = new Rectangle((int)adickle.position.X, (int)adickle.position.Y, ((int)(272*.5)), ((int)(534*.5)));

            F40DT_HS = new DisplayTextHS(f40DT_hs_rect, true, "That's an F40, it reminds you of money.", "F40DT_HS");
            LanCafeHS = new RoomChangeHS(new Rectangle(155, 265, 100, 235), true, LanCafe.ID, "LanCafeHS");
            // Each weed hotspot gets its own new Item with the same name rather than one shared
            // instance.
            bmanWeedHS = new ItemHS( new Rectangle(500, 100, 600, 675), true, new Item( "weed", "weed", true, "spism"), bman1_weed.ID, "bManWeedHS");
            kovPieHS = new ItemHS(kov_rect, true, new Item("pie", "pie", true, "plain pie"), kov_ingredients.ID, "kovPieHS");
            // The only ItemHS in this method built with false as its second argument; every other
            // one passes true.
            kovWeedHS = new ItemHS(kov_rect, false, new Item("weed", "weed", true, "spism"), kov_newPie.ID, "kovWeedHS");
            kovOrderHS = new ItemHS(kov_rect, true, bakerOrder, kov_buy.ID, "kovOrderHS");
            geekWeedHS = new ItemHS(pikaFatItemRect, true, new Item("weed", "weed", true, "spism"), geek_weed.ID, "geek_weedHS");
            geekStareHS = new ItemHS(pikaFatItemRect, true, stare_note, geek_stare.ID, "geekStareHS");
            geekJerkHS = new ItemHS(pikaFatItemRect, true, not_jerk_note, geek_jerk.ID, "geekJerkHS");
            // Uses the same rectangle as intercomCHS and the same starting cutscene, bman1_hello,
            // as bManHS.
            intercomHS = new ItemHS(new Rectangle(826, 231, 117, 81), true, bmanNote, bman1_hello.ID, "intercomHS");
            bakerSpismPieHS = new ItemHS(spismPieHS_rect, true, new Item("weedPie", "weedPie", true, "spism pie"), baker_inventPie.ID, "bakerSpismPieHS");
            // DialogueHS arguments run: area, flag, text, starting cutscene ID, then dialogue menu
            // ID.
            bManHS = new DialogueHS(new Rectangle(500, 100, 600, 400), true, "yo", bman1_hello.ID, bmanChat1.ID, "bManHS");
            geekHS1 = new DialogueHS(pikaFatRect, true, "", geek_hello.ID, geekChat1.ID, "geekHS1");
            bakerHS1 = new DialogueHS(bakerRect, true, "", baker_hello.ID, bakerChat1.ID, "bakerHS1");
            tonyHS1 = new DialogueHS(tones_rect, true, "", talkingToTony.ID, tonyChat1.ID, "tonyHS1");
            hoboHS1 = new DialogueHS (hobo_rect, true, "", hobo_hello.ID, hobo_chat1.ID,"hoboHS1");
            adickleHS1 = new DialogueHS(adickle_rect, true, "Jur.", adickle_hello.ID, adickleChat1.ID, "adickleHS1");
            // The handler method is passed as a delegate, and the last string is stored with the
            // hotspot.
            intercomCHS = new CustomHS(new Rectangle(826, 231, 117, 81), true, intercomCHS_Click, "intercomCHS", "upArrow");
            Money100HS = new CustomHS(new Rectangle(420, 550, 200, 100), true, Money100HS_Click, "Money100HS", "grab");

            allRooms = new Room[20];
            
            allRooms[meanStreets.ID] = meanStreets;
            allRooms[outsideMcDonalds.ID] = outsideMcDonalds;
            allRooms[meanStreets2.ID] = meanStreets2;
            allRooms[bakery.ID] = bakery;
            allRooms[backAlley.ID] = backAlley;
            allRooms[insideMcDonalds.ID] = insideMcDonalds;
            allRooms[LanCafe.ID] = LanCafe;
            allRooms[AdickleRoom.ID] = AdickleRoom;
            allRooms[MuggerRoom.ID] = MuggerRoom;
            allRooms[interComRoom.ID] = interComRoom;
            allRooms[bmanRoom.ID] = bmanRoom;
            allRooms[DemoOver.ID] = DemoOver;

            allCharacters = new Character[20];

            allCharacters[ego.characterNum] = ego;
            allCharacters[baker.characterNum] = baker;
            allCharacters[tones.characterNum] = tones;
            allCharacters[kov.characterNum] = kov;
            allCharacters[F40.characterNum] = F40;
            allCharacters[adickle.characterNum] = adickle;
            allCharacters[hobo.characterNum] = hobo;
            allCharacters[pikaFat.characterNum] = pikaFat;
            allCharacters[bMan.characterNum] = bMan;
            allCharacters[mugger.characterNum] = mugger;

            // Both arrays are fully filled before this call, so every room and character above is
            // in place when SaveGameData receives them.
            saveGame = new SaveGameData(allRooms, allCharacters, gameState);

            //Load character objects
            ego.textureName = "wilsonWalking";
            // The ego character's animation frame is 150 by 350 pixels with 4 frames, and the
            // sprite starts out moving right.
            ego.order = 3;
            ego.frameBox = new Rectangle(0, 0, 150, 350);
            ego.numFrames = 4;
            ego.movingRight = true;

            // These assignments replace the texture names the constructors received; for tones and
            // bMan the new string differs from the constructor's.
            baker.textureName = "baker"; 
            baker.order = 1;

            tones.textureName = "tones"; 
            tones.order = 2;

            kov.textureName = "kov";
            kov.order = 1;

            F40.textureName = "F40";
            F40.order = 4;

            adickle.textureName = "adickle";
            adickle.order = 1;

            mugger.textureName = "mugger";
            mugger.order = 1;

            hobo.textureName = "hobo";
            hobo.order = 1;

            pikaFat.textureName = "pikaFat";
            pikaFat.order = 1;

            bMan.textureName = "busMan1";
            bMan.order = 1;

            bmanNote.order = 1;

            //Load main menu and overlay
            menu = Content.Load<Texture2D>("MainMenuBackground");
            // Content.Load finds these assets under the Content root directory set in the
            // constructor.
            selector = Content.Load<Texture2D>("MenuOverlay");
            font = Content.Load<SpriteFont>("SubtitleFont");
            diFont = Content.Load<SpriteFont>("myFont");
            centeredFont = Content.Load<SpriteFont>("CenteredFont");
            loadMenuFont = Content.Load<SpriteFont>("menuFont");
            // The same asset name, "rect", is also set as the DemoOver room's texture below.
            whiteDot = Content.Load<Texture2D>("rect");
                              
            
            //Setup and initialize Mean Streets Room
            meanStreets.hotSpots.Add(new RoomChangeHS(new Rectangle(920, 260, 130, 240), true, bakery.ID, "bakeryHS"));
            // Added before the characters, so meanStreets holds both room-change hotspots and the
            // text hotspot for F40.
            meanStreets.hotSpots.Add(LanCafeHS); //Move to lan cafe
            meanStreets.hotSpots.Add(F40DT_HS);
            meanStreets.characters.Add(F40);
            meanStreets.characters.Add(adickle);
            meanStreets.characters.Add(ego);
            meanStreets.leftRoom = outsideMcDonalds.ID;
            meanStreets.rightRoom = meanStreets2.ID;
            meanStreets.leftXMargin = 50; //Offset for 'left' transition box
            // 1230 is 1280 - 50, so the right margin mirrors the 50-pixel left margin.
            meanStreets.rightXMargin = 1230;
            // A full-width strip from y 520 to the bottom of the 720-pixel screen.
            meanStreets.walkingZone.Add(new Rectangle(0, 520, 1280, 200));
            meanStreets.textureName = "meanStreets";
            meanStreets.hotSpots.Add(adickleHS1);
            meanStreets.roomDesc.Add("These streets look awfully mean");
            meanStreets.roomDesc.Add("There's a bakery, and a LAN cafe");
            meanStreets.roomDesc.Add("Maybe you can play DoDA there");
            
            meanStreets.songName = "beat1";
            
            // Links back to meanStreets, pairing with meanStreets.rightRoom above.
            meanStreets2.leftRoom = meanStreets.ID;
            meanStreets2.topRoom  = backAlley.ID;
            meanStreets2.leftXMargin = 50;
            meanStreets2.topYMargin = 200;
            meanStreets2.textureName = "meanStreets2";
            meanStreets2.walkingZone.Add(new Rectangle(0, 565, 1280, 155));
            // The second zone spans x 508 to 763 and y 467 to 645; it overlaps the bottom strip
            // and reaches up under the backAlley door hotspot, which covers x 524 to 730 and y 274
            // to 554.
            meanStreets2.walkingZone.Add(new Rectangle(508, 467, 255, 178));
            meanStreets2.hotSpots.Add(new RoomChangeHS(new Rectangle(524, 274, 206, 280), true, backAlley.ID, "backAlley"));
            meanStreets2.songName = "beat1";

            // The link back to meanStreets pairs with meanStreets.leftRoom.
            outsideMcDonalds.rightRoom = meanStreets.ID;
            outsideMcDonalds.rightXMargin = 1230;
            // A door hotspot into the insideMcDonalds room, whose own exit leads back here.
            outsideMcDonalds.hotSpots.Add(new RoomChangeHS(new Rectangle(708, 286, 234, 237), true, insideMcDonalds.ID, "jur"));
            outsideMcDonalds.textureName = "McDonaldsStreet";
            outsideMcDonalds.walkingZone.Add(new Rectangle(0, 580, 1280, 140));
            outsideMcDonalds.songName = "beat1";

            // The 0, 600, 1280, 160 exit strip used in this and other rooms covers y 600 to 760,
            // running 40 pixels past the bottom edge; only this one also passes true and a (400,
            // 350) vector.
            backAlley.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, meanStreets2.ID, true, new Vector2(400, 350), "jur")); //for returning to the other room
            // Like the other close-up rooms, this one is set up with isEgoVisible false and is
            // left through a bottom-strip hotspot.
            backAlley.isEgoVisible = false;
            backAlley.characters.Add(tones);
            backAlley.textureName = "backAlley";
            backAlley.hotSpots.Add(tonyHS1);
            //Add in grafitti hotspot
            bmanGrafittiHS = new CustomHS(new Rectangle((int)bmanNote.position.X, (int)bmanNote.position.Y, 169, 65), true, BManGraffiti_Click, "Graffiti", "look");
            backAlley.hotSpots.Add(new RoomChangeHS(new Rectangle(400, 192, 196, 466), true, interComRoom.ID, "interComRoom"));
            // Built just above from bmanNote's position with a 169 by 65 box, so bmanNote must
            // already exist; the note itself is added as a room item next.
            backAlley.hotSpots.Add(bmanGrafittiHS);
            backAlley.items.Add(bmanNote);
            backAlley.songName = "beat1";

            bakery.isEgoVisible = false;
            bakery.characters.Add(baker);
            bakery.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, meanStreets.ID, "jur"));
            bakery.gameobjects.Add(bakerTable);
            bakery.hotSpots.Add(bakerHS1);            
            bakery.textureName = "bakery";
            // Its rectangle has the same values as bakerRect and spismPieHS_rect, so three
            // hotspots in this room share one area.
            bakery.hotSpots.Add(new ItemHS(new Rectangle((int)baker.position.X, (int)baker.position.Y, 280, 492), true, new Item("mcdonalds", "mcdonalds", true, "fast food"), baker_sell_hello.ID, "jur"));
            bakery.hotSpots.Add(bakerSpismPieHS);
            bakery.songName = "beat3";
         
            insideMcDonalds.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, outsideMcDonalds.ID, "jur"));
            insideMcDonalds.isEgoVisible = false;
            insideMcDonalds.characters.Add(kov);
            insideMcDonalds.textureName = "insideMcDonalds";
            insideMcDonalds.gameobjects.Add(mcdonaldsTable);
            insideMcDonalds.hotSpots.Add(new DialogueHS(kov_rect, true, "", kov_hello.ID, kovChat1.ID, "jur"));
            insideMcDonalds.hotSpots.Add(kovPieHS);
            insideMcDonalds.hotSpots.Add(kovWeedHS);
            insideMcDonalds.hotSpots.Add(kovOrderHS);
            insideMcDonalds.songName = "beat3";
            
            AdickleRoom.textureName = "CrappyGate";
            // A game object at (500, 12) is this room's only content besides its texture and song.
            AdickleRoom.gameobjects.Add(new GameObject(new Vector2(500, 12), 1, "adickleZoom"));
            AdickleRoom.songName = "beat3";

            interComRoom.textureName = "intercom";
            interComRoom.isEgoVisible = false;
            interComRoom.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, backAlley.ID, "jur")); //And to leave the room
            // intercomCHS and intercomHS share the same 826, 231, 117 by 81 rectangle.
            interComRoom.hotSpots.Add(intercomCHS);
            interComRoom.hotSpots.Add(intercomHS);
            interComRoom.roomDesc.Add("This is an intercom for an apartment building");
            interComRoom.roomDesc.Add("If only you knew which apartment to press");
            interComRoom.songName = "beat1";

            MuggerRoom.textureName = "RedundantStaircase";
            MuggerRoom.isEgoVisible = false;
            // The mugger's dialogue covers the whole title safe area and uses his own menu,
            // muggerChat1.
            MuggerRoom.hotSpots.Add(new DialogueHS( titleSafeRect , true, "", mugger_hello.ID, muggerChat1.ID, "jur"));
            // Added after its dialogue hotspot, which takes its area from titleSafeRect rather
            // than from the mugger's position.
            MuggerRoom.characters.Add(mugger);
            MuggerRoom.songName = "beat1";

            LanCafe.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, meanStreets.ID, "jur"));//To leave the room
            LanCafe.isEgoVisible = false;
            LanCafe.textureName = "LanCafe";
            // The geek's dialogue hotspot and three item hotspots all sit in this room next to the
            // pikaFat character.
            LanCafe.characters.Add(pikaFat);
            LanCafe.hotSpots.Add(geekHS1);
            LanCafe.hotSpots.Add(geekWeedHS);
            LanCafe.hotSpots.Add(geekStareHS);
            LanCafe.hotSpots.Add(geekJerkHS);
   
            LanCafe.songName = "beat2";

            bmanRoom.isEgoVisible = false;
            bmanRoom.textureName = "bmanRoom";
            bmanRoom.characters.Add(bMan);
            // The item hotspot spans 500, 100, 600 by 675, while the dialogue hotspot added next
            // covers the same top-left corner at 600 by 400.
            bmanRoom.hotSpots.Add(bmanWeedHS);
            bmanRoom.hotSpots.Add(bManHS);
            bmanRoom.hotSpots.Add(new RoomChangeHS(new Rectangle(0, 600, 1280, 160), true, backAlley.ID, "jur"));
            bmanRoom.songName = "beat2";

            DemoOver.textureName = "rect";
            // This room has only a texture and the ego flag; no hotspot, character or song is
            // added to it.
            DemoOver.isEgoVisible = false;
          
            // StartPrompt is the first state, so Update and Draw begin with their start prompt
            // branches.
            gameState.currentState = GameState.State.StartPrompt;
            gameState.currentRoomNumber = meanStreets.ID;
            gameState.money = 0;

            // Runs after currentRoomNumber has been set, and the room textures are loaded last.
            LoadOpeningScene();
            LoadCurrentRoomTextures();
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            globalGameTime = gameTime;
            // The mouse is read once per frame and shared by every handler below; keyboard and
            // gamepad state are not read here.
            mouseState = Mouse.GetState();
            // These checks are separate ifs rather than an else chain, so if a handler switches to
            // a state tested further down, that state's handler also runs in the same frame.
            if (gameState.currentState == GameState.State.StartPrompt)
                HandleStartPromptInput();

            if (gameState.currentState == GameState.State.CutScene)
                RunCutScene(gameTime);

            if (gameState.currentState == GameState.State.Menu)
                HandleUserMenuInput(gameTime);

            if (gameState.currentState == GameState.State.NormalGamePlay)
                HandleUserInput(gameTime);

            if (gameState.currentState == GameState.State.Dialogue)
                HandleDialogInput(gameTime);

            if (gameState.currentState == GameState.State.Inventory)
                HandleInventoryInput();

            if (gameState.currentState == GameState.State.InGameMenu)
                HandleUserInGameMenuInput(gameTime);

            if (gameState.currentState == GameState.State.Controls)
                HandleControlsScreen();

            if (gameState.currentState == GameState.State.LanguageWarning)
                HandleLanguageWarningInput();

            // Also updates registered components such as the GamerServicesComponent.
            base.Update(gameTime);
            // Saved after the handlers, so during the next frame prevMouseState holds this frame's
            // mouse state.
            prevMouseState = mouseState;
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            //Drawing code
            GraphicsDevice.Clear(Color.Black);
            // One Begin and End pair wraps every draw routine below, so those routines must not
            // call Begin themselves; Deferred sorting draws sprites in the order they are
            // submitted, and AlphaBlend applies alpha blending.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            // As in Update, each state gets its own if, and a state with no branch here, such as
            // LanguageWarning, draws only the black clear.
            if (gameState.currentState == GameState.State.StartPrompt)
            {
                DrawStartPrompt();
            }
            if (gameState.currentState == GameState.State.CutScene)
            {
                DrawCutScene();
            }
            if (gameState.currentState == GameState.State.NormalGamePlay)
            {
                // Draw the current room objects
                DrawGamePlay();
            }
            if (gameState.currentState == GameState.State.Dialogue) {
                DrawDialogue();
            }
            if (gameState.currentState == GameState.State.Menu)
            {
                DrawMenu();
            }
            if (gameState.currentState == GameState.State.Inventory)
            {
                DrawInventory();
            }
            if (gameState.currentState == GameState.State.InGameMenu)
            {
                DrawInGameMenu();
            }
            if (gameState.currentState == GameState.State.Controls)
            {
                DrawControls();
            }
            if (gameState.currentState == GameState.State.GameOver) {
                DrawGameOver();
            }
            if (gameState.currentState == GameState.State.DemoOver) {
                DrawDemoOver();
            }
            // The sprites batched since Begin are sent to the device here.
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
