/*
 * Game1 builds the police-encounter cutscenes and handles several item and hotspot clicks. Each
 * LoadCop method fetches its CutScene from allCutScenes by a scene ID and sets where play resumes
 * afterwards. It then fills two lists: cues due at time 0 go straight into
 * currentlyDisplayedObjects, and later cues go into allSceneObjects, ending with an EndCue named
 * "DIE" when the last timed text ends. Subtitles are chained so each Text starts exactly when the
 * previous one ends, with Sound cues at some of those starts. Some loaders also rewrite
 * MuggerRoom's hotspots, texture and name to move the encounter to its next stage.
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
        public void LoadCop_Dota()
        {
            // The scene is looked up by cop_dota's ID, so that ID must select an existing entry in
            // allCutScenes.
            CutScene c = allCutScenes[cop_dota.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;

            // After this scene play returns to normal in MuggerRoom, which is rebuilt below for
            // the nightclub stage.
            c.rejoinState = GameState.State.NormalGamePlay;
            c.rejoinRoom = MuggerRoom;
            // Clearing first drops the previous stage's hotspots. The single new dialogue hotspot
            // covers the 600x600 area at (300, 70) and points at cop2_hello and copChat2.
            MuggerRoom.hotSpots.Clear();
            MuggerRoom.hotSpots.Add(new DialogueHS(new Rectangle(300, 70, 600, 600), true, "dick", cop2_hello.ID, copChat2.ID, "dicks"));

            MuggerRoom.textureName = "nightclub";
            MuggerRoom.name = "Night Club";
            mugger.textureName = "police_chick_bar";
            cos.Add(new Graphic("police_woman", 0f, 100f, Content.Load<Texture2D>("police_woman"), Vector2.Zero, Color.White));
            // The Background's 0f to 100f is in seconds, scaled to 0 to 100000 ms, far outlasting
            // the 13600 ms of dialogue.
            cos.Add(new Background("PoliceChickBackground", 0f, 100f, Content.Load<Texture2D>("PoliceChickBackground")));
            cos.Add(new Sound("cop_dota_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 1200ul, "Hey, do you like DoDA?", Vector2.Zero, Color.Black, "di", true));
            // Clip b starts at 1200 and no new clip starts at 3500, so it plays under both
            // subtitles until clip c starts at 6400.
            all.Add(new Sound("cop_dota_b", 1200ul, 0ul, true));
            all.Add(new Text("text0_1", 1200ul, 3500ul, "DoDA! Of course,", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 3500ul, 6400ul, "isn't he/she/it just the best?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop_dota_c", 6400ul, 0ul, true));
            all.Add(new Text("text0_1", 6400ul, 7000ul, "Yeah!", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop_dota_d", 7000ul, 0ul, true));
            all.Add(new Text("text0_1", 7000ul, 9900ul, "Wow, we have so much in common.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 9900ul, 11200ul, "Let's go get a drink.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop_dota_e", 11200ul, 0ul, true));
            all.Add(new Text("text0_1", 11200ul, 12100ul, "I'm not thirsty.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop_dota_f", 12100ul, 0ul, true));
            all.Add(new Text("text0_1", 12100ul, 13600ul, "Just come anyway.", Vector2.Zero, Color.Black, "di", true));
            // The end cue fires at 13600, the moment the last subtitle is removed.
            all.Add(new EndCue("DIE", 13600ul, 0ul, true));
        }

        public void LoadCop2_Hello()
        {
            CutScene c = allCutScenes[cop2_hello.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;
            // Dialogue as the rejoin state sends play back into the conversation after this scene,
            // and MuggerRoom is left unchanged.
            c.rejoinState = GameState.State.Dialogue;
            c.rejoinRoom = MuggerRoom;
            cos.Add(new Graphic("police_chick_bar", 0, 100f, Content.Load<Texture2D>("police_chick_bar"), Vector2.Zero, Color.White));
            cos.Add(new Background("nightclub", 0f, 100f, Content.Load<Texture2D>("nightclub")));


            cos.Add(new Sound("cop2_hello_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 600ul, "Hello.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_hello_b", 600ul, 0ul, true));
            // This subtitle starts with its clip at 600.
            all.Add(new Text("text0_1", 600ul, 2800ul, "You already said hello.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_hello_c", 2800ul, 0ul, true));
            all.Add(new Text("text0_1", 2800ul, 3600ul, "Oh.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_hello_d", 3600ul, 0ul, true));
            // Clip d at 3600 is the last new clip before 9300, so it plays under two subtitles,
            // 3600 to 7000 and 7000 to 9300.
            all.Add(new Text("text0_1", 3600ul, 7000ul, "Hey, now that we've built some rapport.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 7000ul, 9300ul, "Why not tell me about your relationship with Adickle.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_hello_e", 9300ul, 0ul, true));
            all.Add(new Text("text0_1", 9300ul, 10400ul, "I'm not gay.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new EndCue("DIE", 10400ul, 0ul, true));
        }

        public void LoadCop2_Adickle()
        {
            CutScene c = allCutScenes[cop2_adickle.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;
            // Like the hello scene, this one returns to the dialogue state without touching
            // MuggerRoom.
            c.rejoinState = GameState.State.Dialogue;
            c.rejoinRoom = MuggerRoom;
            cos.Add(new Graphic("police_chick_bar", 0f, 100f, Content.Load<Texture2D>("police_chick_bar"), Vector2.Zero, Color.White));
            cos.Add(new Background("nightclub", 0f, 100f, Content.Load<Texture2D>("nightclub")));

            cos.Add(new Sound("cop2_adickle_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 2200ul, "What do you want to know about Adickle?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_adickle_b", 2200ul, 0ul, true));
            all.Add(new Text("text0_1", 2200ul, 4100ul, "Have you been on Air Force Adickle? ", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_adickle_c", 4100ul, 0ul, true));
            all.Add(new Text("text0_1", 4100ul, 5700ul, "No what's that?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_adickle_d", 5700ul, 0ul, true));
            // This subtitle stays up for 6300 ms, from 5700 to 12000, to fit the longest line in
            // the scene.
            all.Add(new Text("text0_1", 5700ul, 12000ul, "It's a redecorated B-52 bomber he uses to perpetually fly all his money around the world.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_adickle_e", 12000ul, 0ul, true));
            all.Add(new Text("text0_1", 12000ul, 13200ul, "Why does he do that?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_adickle_f", 13200ul, 0ul, true));
            all.Add(new Text("text0_1", 13200ul, 14600ul, "To avoid tax.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new EndCue("DIE", 14600ul, 0ul, true));

        }

        public void LoadCop2_Crime()
        {
            CutScene c = allCutScenes[cop2_crime.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;
            c.rejoinState = GameState.State.Dialogue;
            c.rejoinRoom = MuggerRoom;
            cos.Add(new Graphic("police_chick_bar", 0f, 100f, Content.Load<Texture2D>("police_chick_bar"), Vector2.Zero, Color.White));
            cos.Add(new Background("nightclub", 0f, 100f, Content.Load<Texture2D>("nightclub")));


            cos.Add(new Sound("cop2_crime_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 1800ul, "Is tax avoidance a crime?", Vector2.Zero, Color.Black, "di", true));
            // Clip b starts at 1800 and the next clip starts only at 8300, so three subtitles
            // (1800 to 4300, 4300 to 5800 and 5800 to 8300) share one clip.
            all.Add(new Sound("cop2_crime_b", 1800ul, 0ul, true));
            all.Add(new Text("text0_1", 1800ul, 4300ul, "That's a ten four.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 4300ul, 5800ul, "I'm a degenerate though.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 5800ul, 8300ul, "That is why I don't care about crimes.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_crime_c", 8300ul, 0ul, true));
            all.Add(new Text("text0_1", 8300ul, 9800ul, "Is selling spsim a crime?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_crime_d", 9800ul, 0ul, true));
            all.Add(new Text("text0_1", 9800ul, 12300ul, "Yeah, but who cares.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 12300ul, 13800ul, "Isn't being illegal fun?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new EndCue("DIE", 13800ul, 0ul, true));

        }

        public void LoadCop2_Dota()
        {
            CutScene c = allCutScenes[cop2_dota.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;

            // This scene ends the nightclub stage: play resumes normally, and MuggerRoom is
            // switched to the bedroom stage before the scene's cues are listed.
            c.rejoinState = GameState.State.NormalGamePlay;
            c.rejoinRoom = MuggerRoom;
            MuggerRoom.hotSpots.Clear();
            // Both new hotspots share one rectangle. The dialogue hotspot leads to cop3_hello with
            // 0 as its second ID, and the item hotspot takes the weed item and leads to cop3_weed.
            MuggerRoom.hotSpots.Add(new DialogueHS(new Rectangle(300, 70, 600, 600), true, "dick", cop3_hello.ID, 0, "dicks"));
            MuggerRoom.hotSpots.Add(new ItemHS(new Rectangle(300, 70, 600, 600), true, new Item("weed", "weed", true, "Spism"), cop3_weed.ID, "jizz"));

            MuggerRoom.textureName = "bedroom";
            MuggerRoom.name = "Bedroom";
            mugger.textureName = "police_chick_home";

            // The scene's own cues still use the bar and nightclub images, even though MuggerRoom
            // has already been switched to the bedroom.
            cos.Add(new Graphic("police_chick_bar", 0, 100f, Content.Load<Texture2D>("police_chick_bar"), Vector2.Zero, Color.White));
            cos.Add(new Background("nightclub", 0f, 100f, Content.Load<Texture2D>("nightclub")));
            cos.Add(new Sound("cop2_dota_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 3900ul, "Hey so I heard a new DoDA patch is coming out soon.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_dota_b", 3900ul, 0ul, true));
            // Clip b plays under three subtitles, from 3900 until clip c starts at 15400.
            all.Add(new Text("text0_1", 3900ul, 10000ul, "What you have said to me during our brief encounter has made me very attracted to you.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 10000ul, 13400ul, "I would like to invite you to my house for intercourse.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 13400ul, 15400ul, "Will you accept my invitation?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop2_dota_c", 15400ul, 0ul, true));
            all.Add(new Text("text0_1", 15400ul, 16900ul, "Ok.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new EndCue("DIE", 16900ul, 0ul, true));

        }

        public void LoadCop3_Hello()
        {
            CutScene c = allCutScenes[cop3_hello.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;
            // This scene returns to normal play rather than to dialogue, so clicking the dialogue
            // hotspot again replays this short exchange.
            c.rejoinState = GameState.State.NormalGamePlay;
            c.rejoinRoom = MuggerRoom;
            // The cue names say bar and nightclub, but the textures loaded are police_chick_home
            // and bedroom, matching the room set up in LoadCop2_Dota.
            cos.Add(new Graphic("police_chick_bar", 0, 100f, Content.Load<Texture2D>("police_chick_home"), Vector2.Zero, Color.White));
            cos.Add(new Background("nightclub", 0f, 100f, Content.Load<Texture2D>("bedroom")));


            cos.Add(new Sound("cop3_hello_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 1000ul, "Hello.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop3_hello_b", 1000ul, 0ul, true));
            all.Add(new Text("text0_1", 1000ul, 2500ul, "That's the third time you've said hello.", Vector2.Zero, Color.Black, "di", true));
            // The scene is a single exchange and ends at 2500.
            all.Add(new EndCue("DIE", 2500ul, 0ul, true));
        }

        public void LoadCop3_Weed()
        {
            CutScene c = allCutScenes[cop3_weed.ID];
            List<Cue> cos = c.currentlyDisplayedObjects;
            List<Cue> all = c.allSceneObjects;
            // After this scene the state becomes GameOver. hasMusic is set only here among these
            // loaders, which is also the only one that adds a Music cue.
            c.rejoinState = GameState.State.GameOver;
            c.rejoinRoom = MuggerRoom;
            c.hasMusic = true;
            // Both picture cues are given 17400 as their end, the moment the last subtitle ends
            // and the credits begin.
            cos.Add(new Graphic("police_chick_bar", 0, 17400, Content.Load<Texture2D>("police_chick_home"), Vector2.Zero, Color.White,true));
            cos.Add(new Background("nightclub", 0ul, 17400ul, Content.Load<Texture2D>("bedroom"), true));


            cos.Add(new Sound("cop3_weed_a", 0ul, 0ul, true));
            cos.Add(new Text("text0_1", 0ul, 3400ul, "Hey want some organic psychoactive drugs?", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Sound("cop3_weed_b", 3400ul, 0ul, true));
            all.Add(new Text("text0_1", 3400ul, 5700ul, "You have the right to remain silent. ", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 5700ul, 9300ul, "Anything you say can and will be used against you in a court of law.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 9300ul, 10900ul, "You have the right to speak to an attorney,", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 10900ul, 13400ul, "and to have an attorney present during any questioning.", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 13400ul, 14700ul, "If you cannot afford a lawyer,", Vector2.Zero, Color.Black, "di", true));
            all.Add(new Text("text0_1", 14700ul, 17400ul, "one will be provided for you at government expense.", Vector2.Zero, Color.Black, "di", true));
            // The music starts at 14700, during the final two subtitles, so it is already playing
            // when the credits start at 17400.
            all.Add(new Music("Animal", 14700ul, 0ul, true));
            // One list is reused for every credits card. CenteredText copies the lines when it is
            // built, so clearing and refilling the list afterwards leaves earlier cards intact.
            List<string> centeredText = new List<string>();
            centeredText.Add("Lead Hot Shot Programmer");
            centeredText.Add("MARCUS DELANEY");
            all.Add(new CenteredText(17400ul, 22000ul, centeredText));
            // The blackDot background starts with the credits at 17400, and its end of 1000000000
            // ms lies far past the EndCue at 68000.
            all.Add(new Background("", 17400ul, 1000000000ul, Content.Load<Texture2D>("blackDot"), true));


            centeredText.Clear();
            centeredText.Add("Art");
            centeredText.Add("OLIVER GRANT");
            centeredText.Add("PAUL WINTERS");
            centeredText.Add("LEO FARRELL");
            centeredText.Add("MARCUS DELANEY");
            // Each card starts exactly when the previous one ends, giving cards of 4000 to 10000
            // ms.
            all.Add(new CenteredText(22000ul, 26000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Written By");
            centeredText.Add("RAVI MORTIMER");
            centeredText.Add("MARCUS DELANEY");
            all.Add(new CenteredText(26000ul, 30000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Second Rate Programmer");
            centeredText.Add("HENRY BLAKE");
            all.Add(new CenteredText(30000ul, 35000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Unit Testing and Relationship Revenge");
            centeredText.Add("SIMON HARTLEY");
            centeredText.Add("DEAN CARVER");
            all.Add(new CenteredText(35000ul, 39000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Voice Actors");
            centeredText.Add("CLAIRE BENTON");
            centeredText.Add("RAVI MORTIMER");
            centeredText.Add("OLIVER GRANT");
            centeredText.Add("GORDON PIKE");
            centeredText.Add("FRANK ELLIS");
            centeredText.Add("ADAM QUINN");
            all.Add(new CenteredText(39000ul, 45000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Voice Actors");
            centeredText.Add("IAN MERCER");
            centeredText.Add("KYLE DORSEY");
            centeredText.Add("TREVOR HALE");
            centeredText.Add("SIMON HARTLEY");
            centeredText.Add("NATE FOSTER");
            centeredText.Add("MARCUS DELANEY");
            all.Add(new CenteredText(45000ul, 51000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("End Credits Song");
            centeredText.Add("BLOODY LOVELY AUDREY - ANIMAL");
            centeredText.Add("TREEBOI & KONE REMIX");
            all.Add(new CenteredText(51000ul, 58000ul, centeredText));

            centeredText.Clear();
            centeredText.Add("Special Thanks");
            centeredText.Add("MARCUS DELANEY");
            all.Add(new CenteredText(58000ul, 68000ul, centeredText));
            // The end cue fires at 68000, when the last card is removed.
            all.Add(new EndCue("DIE", 68000ul, 0ul, true));
        }

        //Definitions
        //Item Click Handlers
        public void BManGraffiti_Click()
        {
            // drawTB turns on the text box. Clearing first makes the note's two lines replace what
            // was shown rather than add to it. No item is added, unlike in the two note handlers
            // that follow.
            drawTB = true;
            textboxText.Clear();
            textboxText.Add("The note reads 'Hey, it's me the business man.'");
            textboxText.Add("'I would like to buy drugs, please come to apartment 29 and sell me some.'");
        }

        public void Not_Jerk_Note_Click()
        {
            drawTB = true;
            textboxText.Clear();
            textboxText.Add("Adickle Protip: If negotiations aren't going your way. Say 'Don't be a jerk'");
            // A new Item built from not_jerk_note is added to inventory, not the not_jerk_note
            // instance itself.
            addToInventory(new Item(not_jerk_note));
        }

        public void Stare_Note_Click()
        {
            this.drawTB = true;
            this.textboxText.Clear();
            this.textboxText.Add("Adickle Protip: Someone wont do what you want? Try staring at them until they do what you want.");
            // As with the other note, the text is shown and a new Item built from stare_note goes
            // into inventory.
            addToInventory(new Item(stare_note));
        }

        //Custom HS Click Handlers
        public void intercomCHS_Click()
        {

            // The scene comes from the intercom hotspot's stuffToDoID. loadAction runs before the
            // scene becomes current and before the state switches to CutScene, so its setup is
            // done before the cutscene state takes over.
            CutScene c =  allCutScenes[intercomHS.stuffToDoID];
            c.loadAction();
            gameState.currentCutScene = c;
            gameState.currentState = GameState.State.CutScene;

            // Any held inventory item is released so it does not stay selected through the scene.
            this.cursor.selectedInventoryItem = false;


            // gameTimeFrom is set to the current elapsed real time at the moment the scene starts.
            gameTimeFrom = totalRealTimeElapsed(globalGameTime);


            changeRoom(this.interComRoom, this.bmanRoom, this.ego);
        }

        public void Money100HS_Click()
        {
            // The pickup happens once: the hotspot is deactivated and the bill is removed from
            // meanStreets2's items, and the room textures are then reloaded after that removal.
            gameState.money += 100;
            Money100HS.active = false;
            meanStreets2.items.Remove(oneHundredDollars);

            LoadCurrentRoomTextures();
        }
    }
}
