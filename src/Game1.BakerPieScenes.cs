/*
 * Fills the already-registered bakery cutscenes with their content, with one loader per scene that
 * looks the scene up in allCutScenes by its ID. Every loader sets where play resumes afterwards
 * (rejoinState, rejoinRoom). It puts a fixed set of bakery visuals and the first caption straight
 * into currentlyDisplayedObjects, then queues timed Sound and Text cues and a closing EndCue into
 * allSceneObjects. The stare_note graphic is included only while that note is still among
 * bakery.items, so the scene matches the room. Two loaders also change game state while building:
 * LoadBaker_InventPie applies the sale, and LoadBaker_Pie hands over a plain pie at most once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GetRichOrDoTA
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Builds the short greeting exchange. The opening caption's window is 0–1200, the second
        /// sound and caption both start at 1200, and the EndCue sits at 4100 where the last caption
        /// ends, so the three values chain into one timeline.
        /// </summary>
        public void LoadBaker_Hi2()
        {
            // The CutScene must already exist under baker_hi2.ID; this method only appends to it
            // and never creates it.
            CutScene cutScene = allCutScenes[baker_hi2.ID];
            // Both locals refer to the scene's own lists, so each Add below changes the CutScene
            // directly. Nothing here clears them, so loading the same scene a second time would
            // add a second copy of every entry.
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;
            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            // This is the only loader in this group that assigns currentDialogueOptions. The other
            // Dialogue-rejoining loaders leave whatever options were already active.
            cutScene.rejoinState = GameState.State.Dialogue;

            gameState.currentDialogueOptions = bakerChat3;

            cutScene.rejoinRoom = bakery;


            // The note graphic is conditional: once stare_note is gone from bakery.items, the
            // cutscene leaves it out too, matching the room.
            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            // The baker and table reuse the positions of the room's own baker and bakerTable
            // objects, so the scene lines up with the room layout.
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            // The first caption goes into the displayed list rather than the cue list, with its
            // window starting at 0.
            allObjects.Add(new Text("text0_1", 0, 1200, "Hey Baker.", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));

            // Each sound's start value equals a caption's start value (0 and 1200 here), which
            // keeps the audio in step with the caption windows.
            cues.Add(new Sound("Baker_Hello2_a", 0, 0, true));
            cues.Add(new Sound("Baker_Hello2_b", 1200, 0, true));

            cues.Add(new Text("text0_2", 1200, 2900, "What do you want?", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 2900, 4100, "Wilson Cooper.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            // The EndCue value must equal the last caption's end (4100). If a line is added or
            // retimed, this value has to move with it.
            cues.Add(new EndCue("DIE", 4100, 5, true));
        }

        /// <summary>
        /// Builds the weed-offer exchange with five sound clips and ten timed captions after the
        /// opening one. Each caption's end value is the next one's start, forming an unbroken chain
        /// from 0 to 23000.
        /// </summary>
        public void LoadBaker_Weed()
        {
            CutScene cutScene = allCutScenes[baker_weed.ID];
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;
            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            // This loader rejoins Dialogue without setting currentDialogueOptions, so the options
            // active before the scene remain in place.
            cutScene.rejoinState = GameState.State.Dialogue;

            cutScene.rejoinRoom = bakery;



            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            allObjects.Add(new Text("text0_1", 0, 2600, "Hey do you want to buy some weeds?", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));

            // Sounds start at 0, 2600, 9900, 12700 and 19000, and each of these matches a caption
            // start. Several captions fall within one clip. For example, the clip at 2600 spans
            // the captions at 2600, 3500 and 7800 until the next clip starts at 9900.
            cues.Add(new Sound("Baker_Weed_a", 0, 0, true));
            cues.Add(new Sound("Baker_Weed_b", 2600, 0, true));
            cues.Add(new Sound("Baker_Weed_c", 9900, 0, true));
            cues.Add(new Sound("Baker_Weed_d", 12700, 0, true));
            cues.Add(new Sound("Baker_Weed_e", 19000, 0, true));

            cues.Add(new Text("text0_2", 2600, 3500, "Dammit man!", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 3500, 7800, "You can't just ask someone if they want to buy weed in broad daylight,", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 7800, 9900, "while they're at work.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 9900, 10300, "Why not?", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 10300, 12700, "I've got plenty here in my magenta cup.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 12700, 13600, "Magenta!", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 13600, 15300, "Are you insane Wilson?", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 15300, 17000, "I don't have time for drugs.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 17000, 19000, "I've got some serious problems.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 19000, 20900, "Sales are way down,", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 20900, 23000, "No one likes these pies.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            // The EndCue at 23000 equals the end of the last caption (20900–23000).
            cues.Add(new EndCue("DIE", 23000, 5, true));
        }

        /// <summary>
        /// Builds the sale scene. Unlike the other loaders, it applies the sale's effects to game
        /// state when the scene is built, not at any point on its timeline.
        /// </summary>
        public void LoadBaker_InventPie()
        {
            CutScene cutScene = allCutScenes[baker_inventPie.ID];
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;
            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            // This scene rejoins NormalGamePlay and is the only loader here that does not return
            // to Dialogue.
            cutScene.rejoinState = GameState.State.NormalGamePlay;

            cutScene.rejoinRoom = bakery;

            // The money is credited when this method runs, well before the caption quoting the
            // price appears at 22600. Each call to this loader credits it again.
            gameState.money += 4000;

            // List.Remove compares against this newly built Item using Item's default equality. If
            // no inventory entry counts as equal, Remove just returns false and the pie stays in
            // the inventory.
            gameState.currentInventory.Remove(new Item("weedPie", "weedPie", true, "spism pie"));
            // The cursor's selected-item flag and its texture are both cleared, so the cursor no
            // longer shows an inventory item after the removal above.
            cursor.selectedInventoryItem = false;
            cursor.inventoryTextureName = null;
            gameState.soldToBaker = true;

            // wonMission2 runs after the money, inventory, cursor and soldToBaker have all been
            // updated, so it sees the state after the sale.
            wonMission2();

            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            allObjects.Add(new Text("text0_1", 0, 2300, "Hey Baker I've invented a new pie.", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));


            // There are fifteen clips, a to o. Every clip start matches a caption start, but the
            // captions at 4300 and 7300 begin partway through clip b (2300–9200), so one clip
            // covers three captions there.
            cues.Add(new Sound("Baker_SellPie_a", 0, 0, true));
            cues.Add(new Sound("Baker_SellPie_b", 2300, 0, true));
            cues.Add(new Sound("Baker_SellPie_c", 9200, 0, true));
            cues.Add(new Sound("Baker_SellPie_d", 11300, 0, true));
            cues.Add(new Sound("Baker_SellPie_e", 12500, 0, true));
            cues.Add(new Sound("Baker_SellPie_f", 13700, 0, true));
            cues.Add(new Sound("Baker_SellPie_g", 15800, 0, true));
            cues.Add(new Sound("Baker_SellPie_h", 17400, 0, true));
            cues.Add(new Sound("Baker_SellPie_i", 19800, 0, true));
            cues.Add(new Sound("Baker_SellPie_j", 22600, 0, true));
            cues.Add(new Sound("Baker_SellPie_k", 24800, 0, true));
            cues.Add(new Sound("Baker_SellPie_l", 26300, 0, true));
            cues.Add(new Sound("Baker_SellPie_m", 28300, 0, true));
            cues.Add(new Sound("Baker_SellPie_n", 33000, 0, true));
            cues.Add(new Sound("Baker_SellPie_o", 36700, 0, true));

            // The captions chain without gaps from 2300 to 38900, and each caption's end value is
            // reused as the next caption's start.
            cues.Add(new Text("text0_2", 2300, 4300, "Alright nice work Wilson.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 4300, 7300, "Let me have a taste.", Microsoft.Xna.Framework.Vector2.Zero,
               Color.Black, "di", true));

            cues.Add(new Text("text0_2", 7300, 9200, "It's pretty damn good.", Microsoft.Xna.Framework.Vector2.Zero,
               Color.Black, "di", true));

            cues.Add(new Text("text0_2", 9200, 11300, "There's only one new ingredient.", Microsoft.Xna.Framework.Vector2.Zero,
               Color.Black, "di", true));

            cues.Add(new Text("text0_2", 11300, 12500, "What is it?", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 12500, 13700, "Spism.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 13700, 15800, "What? Spism?", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 15800, 17400, "Yeah, weed.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 17400, 19800, "Oh right weed.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 19800, 22600, "Give me enough for 100 pies.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 22600, 24800, "Alright that'll be $4000.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 24800, 26300, "Here you go.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 26300, 28300, "Here's your receipt.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 28300, 33000, "Are you stupid I don't want a fucking receipt.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 33000, 36700, "If you don't have a receipt, you cannot claim this on your tax.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            cues.Add(new Text("text0_2", 36700, 38900, "Get the hell out of here you fucking idiot.", Microsoft.Xna.Framework.Vector2.Zero,
              Color.Black, "di", true));

            // The EndCue at 38900 is the end of the final caption (36700–38900).
            cues.Add(new EndCue("DIE", 38900, 5, true));
        }

        /// <summary>
        /// Builds a four-clip exchange whose captions run continuously from 0 to 14600. The clip
        /// starts at 0, 2700, 6200 and 11800 each match a caption start.
        /// </summary>
        public void LoadBaker_Adickle()
        {
            CutScene cutScene = allCutScenes[baker_adickle.ID];
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;
            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            // This loader rejoins Dialogue and leaves currentDialogueOptions as they were before
            // the scene.
            cutScene.rejoinState = GameState.State.Dialogue;

            cutScene.rejoinRoom = bakery;

            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            allObjects.Add(new Text("text0_1", 0, 2700, "So what is Adickle going to do about it?", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));

            cues.Add(new Sound("Baker_Adickle_a", 0, 0, true));
            cues.Add(new Sound("Baker_Adickle_b", 2700, 0, true));
            // The clip at 6200 covers three captions (6200–7300, 7300–9500, 9500–11800) before the
            // last clip starts at 11800.
            cues.Add(new Sound("Baker_Adickle_c", 6200, 0, true));
            cues.Add(new Sound("Baker_Adickle_d", 11800, 0, true));


            cues.Add(new Text("text0_2", 2700, 4200, "Are you serious?", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 4200, 6200, "Adickle doesn't do anything.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 6200, 7300, "He comes in,", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 7300, 9500, "talks about the voices in his head,", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 9500, 11800, "creeps me out for a solid ten minutes.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 11800, 14600, "then collects the cash and goes home.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            // The EndCue at 14600 matches the end of the final caption.
            cues.Add(new EndCue("DIE", 14600, 5, true));
        }

        /// <summary>
        /// Builds a four-clip exchange whose captions chain from 0 to 13200. The clips start at 0,
        /// 2500, 6500 and 11500, and each of these matches a caption start.
        /// </summary>
        public void LoadBaker_Sales()
        {
            CutScene cutScene = allCutScenes[baker_sales.ID];
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;
            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            // Like most loaders here, this one returns to Dialogue without changing
            // currentDialogueOptions.
            cutScene.rejoinState = GameState.State.Dialogue;

            cutScene.rejoinRoom = bakery;

            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            allObjects.Add(new Text("text0_1", 0, 2500, "So how can you double sales?", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));

            cues.Add(new Sound("Baker_Sales_a", 0, 0, true));
            cues.Add(new Sound("Baker_Sales_b", 2500, 0, true));
            // The clip at 6500 spans the two captions 6500–9300 and 9300–11500, and the clip at
            // 11500 carries the final caption.
            cues.Add(new Sound("Baker_Sales_c", 6500, 0, true));
            cues.Add(new Sound("Baker_Sales_d", 11500, 0, true));

            cues.Add(new Text("text0_2", 2500, 4100, "Maybe a new pie would do it.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 4100, 6500, "The problem is I'm not a real baker.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 6500, 9300, "I just showed up for a job interview with a baker's hat,", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 9300, 11500, "and Adickle shouted 'YOU'RE HIRED',", Microsoft.Xna.Framework.Vector2.Zero,
             Color.Black, "di", true));

            cues.Add(new Text("text0_2", 11500, 13200, "then drove off in his sports car.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            // The EndCue at 13200 equals the end of the last caption (11500–13200).
            cues.Add(new EndCue("DIE", 13200, 5, true));
        }

        /// <summary>
        /// Builds the pie-request exchange and grants a plain pie on the first qualifying visit.
        /// The end time depends on whether the grant happens.
        /// </summary>
        public void LoadBaker_Pie()
        {
            CutScene cutScene = allCutScenes[baker_pie.ID];
            System.Collections.Generic.List<Cue> allObjects = cutScene.currentlyDisplayedObjects;

            System.Collections.Generic.List<Cue> cues = cutScene.allSceneObjects;

            cutScene.rejoinState = GameState.State.Dialogue;

            cutScene.rejoinRoom = bakery;

            if (bakery.items.Contains(stare_note))
                allObjects.Add(new Graphic("dick", 0f, 100f, Content.Load<Texture2D>(stare_note.textureName), stare_note.position, Color.White));

            allObjects.Add(new Background("bakery", 0f, 100f, Content.Load<Texture2D>("bakery")));
            allObjects.Add(new Graphic("baker", 0f, 100f, Content.Load<Texture2D>("baker"), baker.position, Color.White));
            allObjects.Add(new Graphic("k", 0f, 100f, Content.Load<Texture2D>("bakeryTable"), bakerTable.position, Color.White));

            allObjects.Add(new Text("text0_1", 0, 2800, "If I come up with a new pie that improves sales,", Microsoft.Xna.Framework.Vector2.Zero,
                   Color.Black, "di", true));

            // There are only two clips. The first, at 0, spans both opening captions (0–2800 and
            // 2800–4900), and the second, at 4900, spans the captions from 4900 to 7600.
            cues.Add(new Sound("Baker_Pie_a", 0, 0, true));
            cues.Add(new Sound("Baker_Pie_b", 4900, 0, true));

            // This timed caption reuses the name text0_1 from the opening caption, and its window
            // continues directly from that caption's 2800 end.
            cues.Add(new Text("text0_1", 2800, 4900, "will you buy some weeds from me?", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 4900, 5800, "Sure kid.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            cues.Add(new Text("text0_2", 5800, 7600, "Here take this pie for research.", Microsoft.Xna.Framework.Vector2.Zero,
                Color.Black, "di", true));

            // The grant needs both checks to pass: no inventory entry equal to this Item, and
            // gotPie still false. The gotPie flag keeps the pie from being given again once it has
            // left the inventory.
            Item pie = new Item("pie", "pie", true, "Plain pie");
            if (!gameState.currentInventory.Contains(pie) && !gameState.gotPie)
            {
                gameState.currentInventory.Add(new Item("pie", "pie", true, "Plain pie"));
                // gotPie is set together with the add, so every later load of this scene takes the
                // else branch.
                gameState.gotPie = true;
                // Granting extends the timeline. The "yeah" sound and the notice run from 7600 to
                // 9000, and the EndCue moves to 9000 to match.
                cues.Add(new Sound("yeah", 7600, 0, true));
                cues.Add(new Text("text_02", 7600, 9000, "Plain pie added to inventory.", Microsoft.Xna.Framework.Vector2.Zero,
                    Color.Black, "di", true));

                cues.Add(new EndCue("DIE", 9000, 5, true));
            }
            else
            {
                // Without a grant, the scene ends at 7600, where the last caption's window ends.
                // This happens on any load after gotPie has been set.
                cues.Add(new EndCue("DIE", 7600, 5, true));
            }
        }
    }
}
