/*
 * Drives a card album screen with 11 pages, each a 3 by 3 grid of collectible cards. LoadContent
 * fills a text table for every card, Update reads gamepad and keyboard input through GetInput to
 * move a cursor across columns, rows and pages and to flip the selected card, and Draw renders the
 * grid, a large view of the selected card, page tabs and button hints. The cursor state
 * (pagenumber, cardrow, cardcolumn, all 1-based) and cardflipped are shared between the input
 * handlers and Draw. Unlock state is read from Global.playerglobals for this screen's logical
 * gamer, through CardsUnlocked and CardsHidden arrays indexed by (column-1) + (row-1)*3 +
 * (page-1)*9. Draw reads cardStrings, so it relies on LoadContent having filled the table first.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TaskForce
{
    /// <summary>
    /// Builds on MenuScreen with a single menu entry whose text is empty; its Selected event goes
    /// to OnCancel, which gives the menu machinery a way to leave the album while this class does
    /// its own navigation and drawing.
    /// </summary>
    class CardAlbumScreen : MenuScreen
    {

        //Textures
        private Texture2D[, ,] cardTextures = new Texture2D[11, 11, 11];

        //Strings
        private string[, , ,] cardStrings = new string[9, 9, 11,5];// [Col][Row][Album(Page)][0 = Front Line 1 | 1 = Front Line 2 | 2 = hidden Line 1 | 3 = hidden Line 2 | 4 = Hint]
        /// <summary>
        /// Shown in place of a card's hint when the card counts as hidden. Draw wraps it with
        /// ParseText on both the front and back views.
        /// </summary>
        private string hiddenCardString = "You must get further in the game to reveal more information about this card!";

        //Colors
        private readonly Color[] pagetabcolors = new Color[]{
                Color.Aquamarine,
                Color.Blue,
                Color.Purple,
                Color.Red,
                Color.Maroon,
                Color.Orange,
                Color.Yellow,
                Color.YellowGreen,
                Color.Green,
                Color.LightSeaGreen,
                Color.White,
                Color.Black
        };

        /// <summary>
        /// Chooses which hint row Draw shows: keyboard key graphics for TAB, F and ESC when true,
        /// and controller button images for RB/LB, X and B when false.
        /// </summary>
        private bool KeyBoardOnly = false;

        /// <summary>
        /// Scales thumbstick X before the 0.5 dead-zone test in GetInput, so a stick deflection
        /// under 0.25 is ignored.
        /// </summary>
        private const float MoveStickScale = 2.0f;
        /// <summary>
        /// Negative, so pushing the stick up gives a negative movement.Y. That matches DPadUp and
        /// the Up key, which set -1, and sends both to RetreatRow.
        /// </summary>
        private const float MoveStickScaleY = -2.0f;

        List<Texture2D> CardTextures = new List<Texture2D>();
        /// <summary>
        /// Created on the first LoadContent call and reused on later calls.
        /// </summary>
        private ContentManager content;
        /// <summary>
        /// Per-frame direction built in GetInput. Each axis is rebuilt from the stick every frame
        /// and then overridden by the D-pad or arrow keys, so nothing carries over between frames.
        /// </summary>
        Vector2 movement = new Vector2(0, 0);

        /// <summary>
        /// Current page, kept between 1 and 11 by AdvancePage and RetreatPage. It is used minus 1
        /// for the cardStrings page index, the sprite sheet row and the unlock array offset.
        /// </summary>
        int pagenumber = 1; //1 - 11
        /// <summary>
        /// Selected row, 1 to 3 and wrapping. Draw subtracts 1 for array indexes and multiplies by
        /// 175 pixels for the highlight position.
        /// </summary>
        int cardrow = 1; //1 - 3
        /// <summary>
        /// Selected column, 1 to 3 and wrapping. Draw subtracts 1 for array indexes and multiplies
        /// by 144 pixels for the highlight position.
        /// </summary>
        int cardcolumn = 1; //1 - 3

        /// <summary>
        /// Chooses between the front and back view of the large card. Moving the cursor or changing
        /// page leaves it as it is, so the back view stays up while browsing until the card is
        /// flipped again.
        /// </summary>
        bool cardflipped = false;

        /// <summary>
        /// Added to every vertical coordinate in Draw, so changing it moves the grid, the large
        /// card, the tabs and the hints together.
        /// </summary>
        int ydrawoffsetforPC = 0;

        /// <summary>
        /// Passed to GamePad.GetState, so only this player's controller drives the screen. Keyboard
        /// input is read without a player.
        /// </summary>
        PlayerIndex playerIndex;
        /// <summary>
        /// Resolved once in the constructor and used in Draw to pick this gamer's entry in
        /// Global.playerglobals for the unlock and hidden arrays.
        /// </summary>
        LogicalGamerIndex logicalGamerIndex;

        /// <summary>
        /// This flag and the five after it hold whether an input was down on the previous frame.
        /// GetInput fires an action only on the frame an input goes from up to down, so holding a
        /// button or key moves the cursor one step instead of once per frame.
        /// </summary>
        bool holdingleftbumper = false;
        bool holdingrightbumper = false;
        bool holdingleft = false;
        bool holdingright = false;
        bool holdingup = false;
        bool holdingdown = false;
        bool holdingb = false;
        /// <summary>
        /// Tracks the X button and F key that trigger FlipCard. Because it starts true, an X or F
        /// press still held when the screen opens does not flip the card until it is released and
        /// pressed again.
        /// </summary>
        bool holdinga = true;
        /// <summary>
        /// Write-only, so code that opens the screen can set the flip-button flag before the first
        /// GetInput.
        /// </summary>
        public bool HoldingA
        {
            set { holdinga = value; }
        }



        /// <summary>
        /// The empty string passed to the base gives an empty menu title. The player index is
        /// stored for gamepad polling, and the logical gamer index for looking up unlock data.
        /// </summary>
        public CardAlbumScreen(PlayerIndex playerindex)
            : base("")
        {
            // Create our menu entries.
            MenuEntry returnMenuEntry = new MenuEntry("");
            // Selecting the only entry runs OnCancel.
            returnMenuEntry.Selected += OnCancel;
            MenuEntries.Add(returnMenuEntry);
            // Moves the base menu's title start 250 pixels further down.
            TitleStartY = TitleStartY + 250;

            playerIndex = playerindex;
            // Maps the physical controller to its logical gamer slot. Draw casts the result to int
            // to index Global.playerglobals.
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);


        }

        /// <summary>
        /// Load graphics content for the game object.
        /// </summary>
        public override void LoadContent()
        {
            // Guards against building a second content manager if LoadContent runs again. The card
            // strings below are rewritten on every call with the same values.
            if (content == null)
            {
                // Builds the new manager from the screen manager's ContentManager. The cast throws
                // InvalidCastException if that manager is not a ZipContentManager.
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }



            //Set Card Strings

            cardStrings[0, 0, 0, 0] = "Dr. Karate";
            // The table is indexed [column, row, page, field], all 0-based. Fields 0 and 1 are the
            // two front lines, 2 and 3 are the lines used while the card is hidden, and 4 is the
            // hint. For example, [1, 0, 0, *] is column 2, row 1 of page 1. Draw only reads
            // columns and rows 0 to 2, because cardcolumn and cardrow stay within 1 to 3. An empty
            // second line draws nothing under the first line.
            cardStrings[0, 0, 0, 1] = "";
            cardStrings[0, 0, 0, 2] = "Dr. Karate";
            cardStrings[0, 0, 0, 3] = "";
            // Hints are shown on the back of an unlocked or non-hidden card, and on the front of a
            // locked card that is not hidden. ParseText wraps them to the card width.
            cardStrings[0, 0, 0, 4] = "Complete any level with Dr. Karate.";

            cardStrings[1, 0, 0, 0] = "Dr. Karate";
            cardStrings[1, 0, 0, 1] = "Foot Power";
            cardStrings[1, 0, 0, 2] = "Dr. Karate";
            cardStrings[1, 0, 0, 3] = "Foot Power";
            cardStrings[1, 0, 0, 4] = "Defeat 25 enemies using Dr. Karate's Flash Kick.";

            cardStrings[2, 0, 0, 0] = "Dr. Karate";
            cardStrings[2, 0, 0, 1] = "Kick Master";
            cardStrings[2, 0, 0, 2] = "Dr. Karate";
            cardStrings[2, 0, 0, 3] = "Kick Master";
            cardStrings[2, 0, 0, 4] = "Defeat 25 enemies using Dr. Karate's Crane Kick.";

            cardStrings[0, 1, 0, 0] = "The Beekeeper";
            cardStrings[0, 1, 0, 1] = "";
            cardStrings[0, 1, 0, 2] = "The Beekeeper";
            cardStrings[0, 1, 0, 3] = "";
            cardStrings[0, 1, 0, 4] = "Complete any level with the Beekeeper.";

            cardStrings[1, 1, 0, 0] = "The Beekeeper";
            cardStrings[1, 1, 0, 1] = "Fatal Sting";
            cardStrings[1, 1, 0, 2] = "The Beekeeper";
            cardStrings[1, 1, 0, 3] = "Fatal Sting";
            cardStrings[1, 1, 0, 4] = "Defeat 25 enemies using the Beekeeper's Tornado Kick.";

            cardStrings[2, 1, 0, 0] = "The Beekeeper";
            cardStrings[2, 1, 0, 1] = "Mega Swarm";
            cardStrings[2, 1, 0, 2] = "The Beekeeper";
            cardStrings[2, 1, 0, 3] = "Mega Swarm";
            cardStrings[2, 1, 0, 4] = "Defeat 25 enemies using the Beekeeper's bees.";

            cardStrings[0, 2, 0, 0] = "Hella";
            cardStrings[0, 2, 0, 1] = "Fistgerald";
            cardStrings[0, 2, 0, 2] = "Hella";
            cardStrings[0, 2, 0, 3] = "Fistgerald";
            cardStrings[0, 2, 0, 4] = "Complete any level with Hella Fistgerald.";

            cardStrings[1, 2, 0, 0] = "Hella";
            cardStrings[1, 2, 0, 1] = "Derby Smash";
            cardStrings[1, 2, 0, 2] = "Hella";
            cardStrings[1, 2, 0, 3] = "Derby Smash";
            cardStrings[1, 2, 0, 4] = "Defeat 25 enemies using Hella Fistgerald's Slide Sweep Attack.";

            cardStrings[2, 2, 0, 0] = "Hella";
            cardStrings[2, 2, 0, 1] = "Heart Breaker";
            cardStrings[2, 2, 0, 2] = "Hella";
            cardStrings[2, 2, 0, 3] = "Heart Breaker";
            cardStrings[2, 2, 0, 4] = "Convert 25 enemies using Hella Fistgerald's Flirtatious Kiss Attack.";

            // Page index 1 starts here. In the flat unlock arrays this page covers indexes 9 to
            // 17; for example [0, 1, 1] maps to 0 + 1*3 + 1*9 = 12.
            cardStrings[0, 0, 1, 0] = "Steroid Jackson";
            cardStrings[0, 0, 1, 1] = "";
            cardStrings[0, 0, 1, 2] = "Steroid Jackson";
            cardStrings[0, 0, 1, 3] = "";
            cardStrings[0, 0, 1, 4] = "Complete any level with Steroid Jackson.";

            cardStrings[1, 0, 1, 0] = "Steroid Jackson";
            cardStrings[1, 0, 1, 1] = "Back Breaker";
            cardStrings[1, 0, 1, 2] = "Steroid Jackson";
            cardStrings[1, 0, 1, 3] = "Back Breaker";
            cardStrings[1, 0, 1, 4] = "Defeat 25 enemies using Steroid Jackson's Backbreaker.";

            cardStrings[2, 0, 1, 0] = "Steroid Jackson";
            cardStrings[2, 0, 1, 1] = "Andro Stomp";
            cardStrings[2, 0, 1, 2] = "Steroid Jackson";
            cardStrings[2, 0, 1, 3] = "Andro Stomp";
            cardStrings[2, 0, 1, 4] = "Defeat 25 enemies using Steroid Jackson's Stomp.";

            cardStrings[0, 1, 1, 0] = "O'Grady";
            cardStrings[0, 1, 1, 1] = "";
            // On this page the hidden first line is "?????" and the second is empty for the
            // O'Grady and Kid Justice cards, while the Steroid Jackson row keeps its name. A
            // hidden, locked card therefore shows only question marks on its front.
            cardStrings[0, 1, 1, 2] = "?????";
            cardStrings[0, 1, 1, 3] = "";
            cardStrings[0, 1, 1, 4] = "Complete any level with O'Grady.";

            cardStrings[1, 1, 1, 0] = "O'Grady";
            cardStrings[1, 1, 1, 1] = "Stun Gun Happy";
            cardStrings[1, 1, 1, 2] = "?????";
            cardStrings[1, 1, 1, 3] = "";
            cardStrings[1, 1, 1, 4] = "Defeat 25 enemies using O'Grady's Stun Gun Attack.";

            cardStrings[2, 1, 1, 0] = "O'Grady";
            cardStrings[2, 1, 1, 1] = "Boot + Face";
            cardStrings[2, 1, 1, 2] = "?????";
            cardStrings[2, 1, 1, 3] = "";
            cardStrings[2, 1, 1, 4] = "Defeat 25 enemies using O'Grady's Riot Kick Attack.";

            cardStrings[0, 2, 1, 0] = "Kid Justice";
            cardStrings[0, 2, 1, 1] = "";
            cardStrings[0, 2, 1, 2] = "?????";
            cardStrings[0, 2, 1, 3] = "";
            cardStrings[0, 2, 1, 4] = "Complete any level with Kid Justice.";

            cardStrings[1, 2, 1, 0] = "Kid Justice";
            cardStrings[1, 2, 1, 1] = "Bully Beatdown";
            cardStrings[1, 2, 1, 2] = "?????";
            cardStrings[1, 2, 1, 3] = "";
            cardStrings[1, 2, 1, 4] = "Defeat 25 enemies using Kid Justice's Flash Dive Attack.";

            cardStrings[2, 2, 1, 0] = "Kid Justice";
            cardStrings[2, 2, 1, 1] = "Schoolyard Smash";
            cardStrings[2, 2, 1, 2] = "?????";
            cardStrings[2, 2, 1, 3] = "";
            cardStrings[2, 2, 1, 4] = "Defeat 25 enemies using Kid Justice's Eye Gouge Attack.";

            // Page index 2, flat indexes 18 to 26. Rows 0 and 1 hide their names behind "?????",
            // while the row 2 item cards repeat their front words in the hidden lines.
            cardStrings[0, 0, 2, 0] = "De Capitan";
            cardStrings[0, 0, 2, 1] = "";
            cardStrings[0, 0, 2, 2] = "?????";
            cardStrings[0, 0, 2, 3] = "";
            cardStrings[0, 0, 2, 4] = "Complete any level with De Capitan.";

            cardStrings[1, 0, 2, 0] = "De Capitan";
            cardStrings[1, 0, 2, 1] = "Low Blow";
            cardStrings[1, 0, 2, 2] = "?????";
            cardStrings[1, 0, 2, 3] = "";
            cardStrings[1, 0, 2, 4] = "Defeat 25 enemies using De Capitan's Leg Sweep Attack.";

            cardStrings[2, 0, 2, 0] = "De Capitan";
            cardStrings[2, 0, 2, 1] = "Masked Avenger";
            cardStrings[2, 0, 2, 2] = "?????";
            cardStrings[2, 0, 2, 3] = "";
            cardStrings[2, 0, 2, 4] = "Defeat 25 enemies using De Capitan's Superman Punch Attack.";

            cardStrings[0, 1, 2, 0] = "Preston Endicott";
            cardStrings[0, 1, 2, 1] = "";
            cardStrings[0, 1, 2, 2] = "?????";
            cardStrings[0, 1, 2, 3] = "";
            cardStrings[0, 1, 2, 4] = "Complete any level with Preston Endicott.";

            cardStrings[1, 1, 2, 0] = "Preston Endicott";
            cardStrings[1, 1, 2, 1] = "Tornado Kick";
            cardStrings[1, 1, 2, 2] = "?????";
            cardStrings[1, 1, 2, 3] = "";
            cardStrings[1, 1, 2, 4] = "Defeat 25 enemies using Preston Endicott's Tornado Kick.";

            cardStrings[2, 1, 2, 0] = "Preston Endicott";
            cardStrings[2, 1, 2, 1] = "Classy Headbutt";
            cardStrings[2, 1, 2, 2] = "?????";
            cardStrings[2, 1, 2, 3] = "";
            cardStrings[2, 1, 2, 4] = "Defeat 25 enemies using Preston Endicott's Headbutt Attack.";

            cardStrings[0, 2, 2, 0] = "Bad";
            cardStrings[0, 2, 2, 1] = "Trip";
            cardStrings[0, 2, 2, 2] = "Bad";
            cardStrings[0, 2, 2, 3] = "Trip";
            // The \n sequences stay inside single words, because ParseText splits only on spaces.
            // DrawString then breaks the line there, which gives the hint its one-item-per-line
            // layout.
            cardStrings[0, 2, 2, 4] = "Collect the following items:\n25 Mushrooms";

            cardStrings[1, 2, 2, 0] = "Vegetarian";
            cardStrings[1, 2, 2, 1] = "Chef";
            cardStrings[1, 2, 2, 2] ="Vegetarian";
            cardStrings[1, 2, 2, 3] = "Chef";
            cardStrings[1, 2, 2, 4] = "Collect the following items:\n2 Tomatoes\n2 Eggplants\n2 Ears of Corn\n2 Carrots\n2 Green Peppers";

            cardStrings[2, 2, 2, 0] = "So";
            cardStrings[2, 2, 2, 1] = "Thirsty";
            cardStrings[2, 2, 2, 2] = "So";
            cardStrings[2, 2, 2, 3] = "Thirsty";
            cardStrings[2, 2, 2, 4] = "Collect the following items:\n10 Spunk Colas\n5 Sporty Spunk Drinks";

            // Page index 3, flat indexes 27 to 35. Every hidden line on this page matches the
            // front words, so hiding changes only the artwork and the hint text, not the title.
            cardStrings[0, 0, 3, 0] = "Zombie";
            cardStrings[0, 0, 3, 1] = "Survival Kit";
            cardStrings[0, 0, 3, 2] = "Zombie";
            cardStrings[0, 0, 3, 3] = "Survival Kit";
            cardStrings[0, 0, 3, 4] = "Collect the following items:\n2 First Aid Kits\n3 D Batteries\n2 Walkie Talkies\n1 Flashlight\n1 Duct Tape\n1 Pocket Knife";

            cardStrings[1, 0, 3, 0] = "Cheese";
            cardStrings[1, 0, 3, 1] = "Head";
            cardStrings[1, 0, 3, 2] = "Cheese";
            cardStrings[1, 0, 3, 3] = "Head";
            cardStrings[1, 0, 3, 4] = "Collect the following items:\n5 Pieces of Cheese";

            cardStrings[2, 0, 3, 0] = "Salsa";
            cardStrings[2, 0, 3, 1] = "Party";
            cardStrings[2, 0, 3, 2] = "Salsa";
            cardStrings[2, 0, 3, 3] = "Party";
            cardStrings[2, 0, 3, 4] = "Collect the following items:\n3 Tomatoes\n5 Chilli Peppers\n1 Garlic Clove";

            cardStrings[0, 1, 3, 0] = "Junkfood";
            cardStrings[0, 1, 3, 1] = "Glutton";
            cardStrings[0, 1, 3, 2] = "Junkfood";
            cardStrings[0, 1, 3, 3] = "Glutton";
            cardStrings[0, 1, 3, 4] = "Collect the following items:\n1 Spunk Cola\n1 Cupcake\n1 Muffin\n1 Cheesecake\n1 Icecream Sandwich";

            cardStrings[1, 1, 3, 0] = "Picnic";
            cardStrings[1, 1, 3, 1] = "Time";
            cardStrings[1, 1, 3, 2] = "Picnic";
            cardStrings[1, 1, 3, 3] = "Time";
            cardStrings[1, 1, 3, 4] = "Collect the following items:\n3 Spunk Sodas\n2 Watermelons\n2 Hotdogs\n2 Hamburgers";

            cardStrings[2, 1, 3, 0] = "Fruit";
            cardStrings[2, 1, 3, 1] = "Kicker";
            cardStrings[2, 1, 3, 2] = "Fruit";
            cardStrings[2, 1, 3, 3] = "Kicker";
            cardStrings[2, 1, 3, 4] = "Collect the following items:\n100 Pieces of Fruit";

            cardStrings[0, 2, 3, 0] = "Hapless";
            cardStrings[0, 2, 3, 1] = "Romantic";
            cardStrings[0, 2, 3, 2] = "Hapless";
            cardStrings[0, 2, 3, 3] = "Romantic";
            cardStrings[0, 2, 3, 4] = "Collect the following items:\n2 Perfumes\n2 Bottles of Wine\n2 Rings\n1 Red Rose";

            cardStrings[1, 2, 3, 0] = "Coffee Shop";
            cardStrings[1, 2, 3, 1] = "Hipster";
            cardStrings[1, 2, 3, 2] = "Coffee Shop";
            cardStrings[1, 2, 3, 3] = "Hipster";
            cardStrings[1, 2, 3, 4] = "Collect the following items:\n1 Spunk Coffee\n5 Books\n1 Pair of Glasses";

            cardStrings[2, 2, 3, 0] = "Hoarder";
            cardStrings[2, 2, 3, 1] = "";
            cardStrings[2, 2, 3, 2] = "Hoarder ";
            cardStrings[2, 2, 3, 3] = "";
            cardStrings[2, 2, 3, 4] = "Collect 100 unique items.";

            // Page index 4, flat indexes 36 to 44. Every card here uses "?????" with an empty
            // second line while hidden.
            cardStrings[0, 0, 4, 0] = "Wharf";
            cardStrings[0, 0, 4, 1] = "";
            cardStrings[0, 0, 4, 2] = "?????";
            cardStrings[0, 0, 4, 3] = "";
            cardStrings[0, 0, 4, 4] = "Defeat the Wharf level. What's up with that dude wearing shades at night?";

            cardStrings[1, 0, 4, 0] = "Playmore";
            cardStrings[1, 0, 4, 1] = "Park";
            cardStrings[1, 0, 4, 2] = "?????";
            cardStrings[1, 0, 4, 3] = "";
            cardStrings[1, 0, 4, 4] = "Defeat the Playmore Park level. There are kids out there that want to play on the slide!";

            cardStrings[2, 0, 4, 0] = "King";
            cardStrings[2, 0, 4, 1] = "Street";
            cardStrings[2, 0, 4, 2] = "?????";
            cardStrings[2, 0, 4, 3] = "";
            cardStrings[2, 0, 4, 4] = "Defeat the King Street level. You're a real tough guy.";

            cardStrings[0, 1, 4, 0] = "Side";
            cardStrings[0, 1, 4, 1] = "Scroller";
            cardStrings[0, 1, 4, 2] = "?????";
            cardStrings[0, 1, 4, 3] = "";
            cardStrings[0, 1, 4, 4] = "Defeat all of the sidescrolling chase levels. Maybe you should try some Washington's Wig.";

            cardStrings[1, 1, 4, 0] = "Hijackers";
            cardStrings[1, 1, 4, 1] = "Beware";
            cardStrings[1, 1, 4, 2] = "?????";
            cardStrings[1, 1, 4, 3] = "";
            cardStrings[1, 1, 4, 4] = "Defeat all of the hijacked delivery truck levels. And capitalism is restored!";

            cardStrings[2, 1, 4, 0] = "Nude";
            cardStrings[2, 1, 4, 1] = "Beach";
            cardStrings[2, 1, 4, 2] = "?????";
            cardStrings[2, 1, 4, 3] = "";
            cardStrings[2, 1, 4, 4] = "Defeat the Nude Beach level. We're sorry for putting you through that.";

            cardStrings[0, 2, 4, 0] = "Anarchy";
            cardStrings[0, 2, 4, 1] = "Way";
            cardStrings[0, 2, 4, 2] = "?????";
            cardStrings[0, 2, 4, 3] = "";
            cardStrings[0, 2, 4, 4] = "Defeat the Anarchy Way level. Extra points for curb stomping anarchists.";

            cardStrings[1, 2, 4, 0] = "Subway";
            cardStrings[1, 2, 4, 1] = "Gas Attack";
            cardStrings[1, 2, 4, 2] = "?????";
            cardStrings[1, 2, 4, 3] = "";
            cardStrings[1, 2, 4, 4] = "Defeat the Subway Gas Attack level. Cultists. Can't trust 'em.";

            cardStrings[2, 2, 4, 0] = "Orchards";
            cardStrings[2, 2, 4, 1] = "";
            cardStrings[2, 2, 4, 2] = "?????";
            cardStrings[2, 2, 4, 3] = "";
            cardStrings[2, 2, 4, 4] = "Defeat the Orchards level. And, no, there is not a hidden, apple-picking mini-game.";

            // Page index 5, flat indexes 45 to 53. As on the previous page, every hidden title is
            // "?????".
            cardStrings[0, 0, 5, 0] = "6th Street";
            cardStrings[0, 0, 5, 1] = "Blockade";
            cardStrings[0, 0, 5, 2] = "?????";
            cardStrings[0, 0, 5, 3] = "";
            cardStrings[0, 0, 5, 4] = "Defeat the 6th Street Blockade level. Good-for-nothing riot cops.";

            cardStrings[1, 0, 5, 0] = "Dry";
            cardStrings[1, 0, 5, 1] = "Viaduct";
            cardStrings[1, 0, 5, 2] = "?????";
            cardStrings[1, 0, 5, 3] = "";
            cardStrings[1, 0, 5, 4] = "Defeat the Dry Viaduct level. This city could use some gentrification.";

            cardStrings[2, 0, 5, 0] = "Bill's Storage";
            cardStrings[2, 0, 5, 1] = "";
            cardStrings[2, 0, 5, 2] = "?????";
            cardStrings[2, 0, 5, 3] = "";
            cardStrings[2, 0, 5, 4] = "Defeat the Bill's Storage level. We wanted to bid on locker #5. Too late now.";

            cardStrings[0, 1, 5, 0] = "Warehouse";
            cardStrings[0, 1, 5, 1] = "";
            cardStrings[0, 1, 5, 2] = "?????";
            cardStrings[0, 1, 5, 3] = "";
            cardStrings[0, 1, 5, 4] = "Defeat the Warehouse level. Don't get distracted by men in suspenders.";

            cardStrings[1, 1, 5, 0] = "Dracogen";
            cardStrings[1, 1, 5, 1] = "Lab";
            cardStrings[1, 1, 5, 2] = "?????";
            cardStrings[1, 1, 5, 3] = "";
            cardStrings[1, 1, 5, 4] = "Defeat the Dracogen Lab level. No stopping for science experiments.";

            cardStrings[2, 1, 5, 0] = "Battle";
            cardStrings[2, 1, 5, 1] = "Royal";
            cardStrings[2, 1, 5, 2] = "?????";
            cardStrings[2, 1, 5, 3] = "";
            cardStrings[2, 1, 5, 4] = "Defeat the Battle Royal level. You're a regular Bob Backlund.";

            cardStrings[0, 2, 5, 0] = "Stripper";
            cardStrings[0, 2, 5, 1] = "Town";
            cardStrings[0, 2, 5, 2] = "?????";
            cardStrings[0, 2, 5, 3] = "";
            cardStrings[0, 2, 5, 4] = "Defeat the Stripper Town level. We won't ask any questions.";

            cardStrings[1, 2, 5, 0] = "Helicopters";
            cardStrings[1, 2, 5, 1] = "";
            cardStrings[1, 2, 5, 2] = "?????";
            cardStrings[1, 2, 5, 3] = "";
            cardStrings[1, 2, 5, 4] = "Defeat the Helicopters level. Pat youself on the back. You're fighting entire armies now.";

            cardStrings[2, 2, 5, 0] = "Subway";
            cardStrings[2, 2, 5, 1] = "Pass";
            cardStrings[2, 2, 5, 2] = "?????";
            cardStrings[2, 2, 5, 3] = "";
            cardStrings[2, 2, 5, 4] = "Defeat all 5 subway levels. How green of you to take mass transit.";

            // Page index 6, flat indexes 54 to 62. Hidden lines repeat the front words.
            cardStrings[0, 0, 6, 0] = "Take Out";
            cardStrings[0, 0, 6, 1] = "The Trash";
            cardStrings[0, 0, 6, 2] = "Take Out";
            cardStrings[0, 0, 6, 3] = "The Trash";
            cardStrings[0, 0, 6, 4] = "Defeat 5 Enemies by throwing trash at them. If this game had money, you'd also get a citation for throwing garbage all over the streets of our fair city.";

            cardStrings[1, 0, 6, 0] = "Foreign";
            cardStrings[1, 0, 6, 1] = "Object";
            cardStrings[1, 0, 6, 2] = "Foreign";
            cardStrings[1, 0, 6, 3] = "Object";
            cardStrings[1, 0, 6, 4] = "Defeat 50 Enemies using bats, mauls, or shovels. No reason to fight fair in Fist Puncher.";

            cardStrings[2, 0, 6, 0] = "Fuel Efficient";
            cardStrings[2, 0, 6, 1] = "Smack Down";
            cardStrings[2, 0, 6, 2] = "Fuel Efficient";
            cardStrings[2, 0, 6, 3] = "Smack Down";
            cardStrings[2, 0, 6, 4] = "Show that all those hours at the gym paid off. Defeat 1 enemy by hoisting a smart car over your head and throwing it at him.";

            cardStrings[0, 1, 6, 0] = "Jump";
            cardStrings[0, 1, 6, 1] = "Kicker";
            cardStrings[0, 1, 6, 2] = "Jump";
            cardStrings[0, 1, 6, 3] = "Kicker";
            cardStrings[0, 1, 6, 4] = "Real men use their fists, but we give credit where credit is due. Defeat 50 enemies using the jump kick attack.";

            cardStrings[1, 1, 6, 0] = "High";
            cardStrings[1, 1, 6, 1] = "Fructose";
            cardStrings[1, 1, 6, 2] = "High";
            cardStrings[1, 1, 6, 3] = "Fructose";
            cardStrings[1, 1, 6, 4] = "Defeat 1 enemy by throwing a soda machine at him. And remember to take a break from Fist Puncher and drink a refreshing Mint Spunk Cola.";

            cardStrings[2, 1, 6, 0] = "Corpse";
            cardStrings[2, 1, 6, 1] = "Thrower";
            cardStrings[2, 1, 6, 2] = "Corpse";
            cardStrings[2, 1, 6, 3] = "Thrower";
            cardStrings[2, 1, 6, 4] = "Defeat 1 enemy by throwing the helpless, flailing body of a second enemy at him.";

            cardStrings[0, 2, 6, 0] = "Cultist";
            cardStrings[0, 2, 6, 1] = "Crusher";
            cardStrings[0, 2, 6, 2] = "Cultist";
            cardStrings[0, 2, 6, 3] = "Crusher";
            cardStrings[0, 2, 6, 4] = "It's Waco, Texas all over gain. Defeat 200 enemy cultists to get this card.";

            cardStrings[1, 2, 6, 0] = "Video";
            cardStrings[1, 2, 6, 1] = "Grappler";
            cardStrings[1, 2, 6, 2] = "Video";
            cardStrings[1, 2, 6, 3] = "Grappler";
            cardStrings[1, 2, 6, 4] = "Defeat 100 enemy luchadores, and prove to the world that you're no jobroni.";

            cardStrings[2, 2, 6, 0] = "Prison";
            cardStrings[2, 2, 6, 1] = "Warden";
            cardStrings[2, 2, 6, 2] = "Prison ";
            cardStrings[2, 2, 6, 3] = "Warden";
            cardStrings[2, 2, 6, 4] = "Solve the country's prison crowding woes. Defeat 100 enemy prisoners.";

            // Page index 7, flat indexes 63 to 71. Hidden lines repeat the front words.
            cardStrings[0, 0, 7, 0] = "Karate";
            cardStrings[0, 0, 7, 1] = "Hell";
            cardStrings[0, 0, 7, 2] = "Karate";
            cardStrings[0, 0, 7, 3] = "Hell";
            cardStrings[0, 0, 7, 4] = "Defeat any level using Dr. Karate and Hella Fistgerald.";

            cardStrings[1, 0, 7, 0] = "Kid";
            cardStrings[1, 0, 7, 1] = "Keeper";
            cardStrings[1, 0, 7, 2] = "Kid";
            cardStrings[1, 0, 7, 3] = "Keeper";
            cardStrings[1, 0, 7, 4] = "Defeat any level using Kid Justice and the Beekeeper.";

            cardStrings[2, 0, 7, 0] = "Bash";
            cardStrings[2, 0, 7, 1] = "Brothers";
            cardStrings[2, 0, 7, 2] = "Bash";
            cardStrings[2, 0, 7, 3] = "Brothers";
            cardStrings[2, 0, 7, 4] = "Defeat any level using Steroid Jackson and De Capitan.";

            cardStrings[0, 1, 7, 0] = "Fan";
            cardStrings[0, 1, 7, 1] = "Favorites";
            cardStrings[0, 1, 7, 2] = "Fan";
            cardStrings[0, 1, 7, 3] = "Favorites";
            cardStrings[0, 1, 7, 4] = "Defeat any level using Dr. Karate and the Beekeeper.";

            cardStrings[1, 1, 7, 0] = "Above";
            cardStrings[1, 1, 7, 1] = "The Law";
            cardStrings[1, 1, 7, 2] = "Above";
            cardStrings[1, 1, 7, 3] = "The Law";
            cardStrings[1, 1, 7, 4] = "Defeat any level using Kid Justice and O'Grady.";

            cardStrings[2, 1, 7, 0] = "One";
            cardStrings[2, 1, 7, 1] = "Percenters";
            cardStrings[2, 1, 7, 2] = "One";
            cardStrings[2, 1, 7, 3] = "Percenters";
            cardStrings[2, 1, 7, 4] = "Defeat any level using Preston Endicott and Dr. Karate.";

            cardStrings[0, 2, 7, 0] = "DerbyBall";
            cardStrings[0, 2, 7, 1] = "All-Stars";
            cardStrings[0, 2, 7, 2] = "DerbyBall";
            cardStrings[0, 2, 7, 3] = "All-Stars";
            cardStrings[0, 2, 7, 4] = "Defeat any level using Hella Fistgerald and Steroid Jackson.";

            cardStrings[1, 2, 7, 0] = "Street";
            cardStrings[1, 2, 7, 1] = "Enforcers";
            cardStrings[1, 2, 7, 2] = "Street";
            cardStrings[1, 2, 7, 3] = "Enforcers";
            cardStrings[1, 2, 7, 4] = "Defeat any level using O'Grady and De Capitan.";

            cardStrings[2, 2, 7, 0] = "Upstairs";
            cardStrings[2, 2, 7, 1] = "Downstairs";
            cardStrings[2, 2, 7, 2] = "Upstairs ";
            cardStrings[2, 2, 7, 3] = "Downstairs";
            cardStrings[2, 2, 7, 4] = "Defeat any level using Preston Endicott and O'Grady.";

            // Page index 8, flat indexes 72 to 80. Each card's hidden lines repeat "Miss" and the
            // country.
            cardStrings[0, 0, 8, 0] = "Miss";
            cardStrings[0, 0, 8, 1] = "China";
            cardStrings[0, 0, 8, 2] = "Miss";
            cardStrings[0, 0, 8, 3] = "China";
            cardStrings[0, 0, 8, 4] = "Rescue Miss Fist Puncher China.";

            cardStrings[1, 0, 8, 0] = "Miss";
            cardStrings[1, 0, 8, 1] = "Canada";
            cardStrings[1, 0, 8, 2] = "Miss";
            cardStrings[1, 0, 8, 3] = "Canada";
            cardStrings[1, 0, 8, 4] = "Rescue Miss Fist Puncher Canada.";

            cardStrings[2, 0, 8, 0] = "Miss";
            cardStrings[2, 0, 8, 1] = "France";
            cardStrings[2, 0, 8, 2] = "Miss";
            cardStrings[2, 0, 8, 3] = "France";
            cardStrings[2, 0, 8, 4] = "Rescue Miss Fist Puncher France.";

            cardStrings[0, 1, 8, 0] = "Miss";
            cardStrings[0, 1, 8, 1] = "Russia";
            cardStrings[0, 1, 8, 2] = "Miss";
            cardStrings[0, 1, 8, 3] = "Russia";
            cardStrings[0, 1, 8, 4] = "Rescue Miss Fist Puncher Russia.";

            cardStrings[1, 1, 8, 0] = "Miss";
            cardStrings[1, 1, 8, 1] = "Japan";
            cardStrings[1, 1, 8, 2] = "Miss";
            cardStrings[1, 1, 8, 3] = "Japan";
            cardStrings[1, 1, 8, 4] = "Rescue Miss Fist Puncher Japan.";

            cardStrings[2, 1, 8, 0] = "Miss";
	        cardStrings[2, 1, 8, 1] = "UK";
            cardStrings[2, 1, 8, 2] = "Miss";
	        cardStrings[2, 1, 8, 3] = "UK";
            cardStrings[2, 1, 8, 4] = "Rescue Miss Fist Puncher UK.";

            cardStrings[0, 2, 8, 0] = "Miss";
            cardStrings[0, 2, 8, 1] = "USA";
            cardStrings[0, 2, 8, 2] = "Miss";
            cardStrings[0, 2, 8, 3] = "USA";
            cardStrings[0, 2, 8, 4] = "Rescue Miss Fist Puncher USA.";

            cardStrings[1, 2, 8, 0] = "Miss";
            cardStrings[1, 2, 8, 1] = "Brazil";
            cardStrings[1, 2, 8, 2] = "Miss";
            cardStrings[1, 2, 8, 3] = "Brazil";
            cardStrings[1, 2, 8, 4] = "Rescue Miss Fist Puncher Brazil.";

            cardStrings[2, 2, 8, 0] = "Miss";
	        cardStrings[2, 2, 8, 1] = "Mexico";
            cardStrings[2, 2, 8, 2] = "Miss";
	        cardStrings[2, 2, 8, 3] = "Mexico";
            cardStrings[2, 2, 8, 4] = "Rescue Miss Fist Puncher Mexico.";

            // Page index 9, flat indexes 81 to 89.
            cardStrings[0, 0, 9, 0] = "Sobtanian";
            cardStrings[0, 0, 9, 1] = "";
            // Every card on this page uses "Crimelord" as its hidden first line with an empty
            // second line, so a hidden card here shows that single word instead of a name.
            cardStrings[0, 0, 9, 2] = "Crimelord";
            cardStrings[0, 0, 9, 3] = "";
            cardStrings[0, 0, 9, 4] = "Defeat Sobtanian, the beats-loving electro-punk.";

            cardStrings[1, 0, 9, 0] = "Stabby";
            cardStrings[1, 0, 9, 1] = "Rascal";
            cardStrings[1, 0, 9, 2] = "Crimelord";
            cardStrings[1, 0, 9, 3] = "";
            cardStrings[1, 0, 9, 4] = "Defeat Stabby Rascal and his gang of toughs.";

            cardStrings[2, 0, 9, 0] = "Grizzly";
            cardStrings[2, 0, 9, 1] = "Yves";
            cardStrings[2, 0, 9, 2] = "Crimelord";
            cardStrings[2, 0, 9, 3] = "";
            cardStrings[2, 0, 9, 4] = "Defeat the devilish Grizzly Yves and his seafaring followers.";

            cardStrings[0, 1, 9, 0] = "Big";
            cardStrings[0, 1, 9, 1] = "Hans";
            cardStrings[0, 1, 9, 2] = "Crimelord";
            cardStrings[0, 1, 9, 3] = "";
            cardStrings[0, 1, 9, 4] = "Defeat Big Hans and his band of ruffians.";

            cardStrings[1, 1, 9, 0] = "Brother";
            cardStrings[1, 1, 9, 1] = "Antlers";
            cardStrings[1, 1, 9, 2] = "Crimelord";
            cardStrings[1, 1, 9, 3] = "";
            cardStrings[1, 1, 9, 4] = "Defeat Brother Antlers, the psychotic cult ruler.";

            cardStrings[2, 1, 9, 0] = "Nurse";
            cardStrings[2, 1, 9, 1] = "Kung-Fu";
            cardStrings[2, 1, 9, 2] = "Crimelord";
            cardStrings[2, 1, 9, 3] = "";
            cardStrings[2, 1, 9, 4] = "Defeat Nurse Kung-Fu, the wicked hospital taskmaster.";

            cardStrings[0, 2, 9, 0] = "Roger";
            cardStrings[0, 2, 9, 1] = "";
            cardStrings[0, 2, 9, 2] = "Crimelord";
            cardStrings[0, 2, 9, 3] = "";
            cardStrings[0, 2, 9, 4] = "Defeat Roger atop his tower of doom.";

            cardStrings[1, 2, 9, 0] = "General";
            cardStrings[1, 2, 9, 1] = "Kony";
            cardStrings[1, 2, 9, 2] = "Crimelord";
            cardStrings[1, 2, 9, 3] = "";
            cardStrings[1, 2, 9, 4] = "Defeat General Kony and his army of vile thugs.";

            cardStrings[2, 2, 9, 0] = "The";
            cardStrings[2, 2, 9, 1] = "Milkman";
            cardStrings[2, 2, 9, 2] = "Crimelord";
            cardStrings[2, 2, 9, 3] = "";
            cardStrings[2, 2, 9, 4] = "Defeat the murdering, mustachioed Milkman, AND then complete any level with Milkman.";

            // Page index 10, the last page, flat indexes 90 to 98. The flat index reaches 98 at
            // column 3, row 3 of page 11, so both unlock arrays must hold at least 99 entries.
            cardStrings[0, 0, 10, 0] = "Lady";
            cardStrings[0, 0, 10, 1] = "Chop Chop";
            cardStrings[0, 0, 10, 2] = "?????";
            cardStrings[0, 0, 10, 3] = "";
            cardStrings[0, 0, 10, 4] = "Defeat Lady Chop Chop and her deadly steel blade, AND then complete any level with Lady Chop Chop.";

            cardStrings[1, 0, 10, 0] = "Dogsworth";
            cardStrings[1, 0, 10, 1] = "McFreedom";
            cardStrings[1, 0, 10, 2] = "?????";
            cardStrings[1, 0, 10, 3] = "";
            cardStrings[1, 0, 10, 4] = "You threw a dog and killed someone. We're calling Animal Protection.";

            cardStrings[2, 0, 10, 0] = "Zot";
            cardStrings[2, 0, 10, 1] = "Meister";
            cardStrings[2, 0, 10, 2] = "?????";
            cardStrings[2, 0, 10, 3] = "";
            cardStrings[2, 0, 10, 4] = "Defeat any level using Zotmeister.";

            cardStrings[0, 1, 10, 0] = "Marcus";
            cardStrings[0, 1, 10, 1] = "Thornby";
            cardStrings[0, 1, 10, 2] = "?????";
            cardStrings[0, 1, 10, 3] = "";
            cardStrings[0, 1, 10, 4] = "Defeat any level using Marcus Thornby.";

            cardStrings[1, 1, 10, 0] = "Ash Vickers";
            cardStrings[1, 1, 10, 1] = "";
            cardStrings[1, 1, 10, 2] = "?????";
            cardStrings[1, 1, 10, 3] = "";
            cardStrings[1, 1, 10, 4] = "Defeat any level using Ash Vickers.";

            cardStrings[2, 1, 10, 0] = "Chairman";
            cardStrings[2, 1, 10, 1] = "Kodoshin";
            cardStrings[2, 1, 10, 2] = "?????";
            cardStrings[2, 1, 10, 3] = "";
            cardStrings[2, 1, 10, 4] = "Defeat any level using Chairman Kodoshin.";

            // Unlike most cards on this page, this card and the next keep their front words while
            // hidden rather than "?????".
            cardStrings[0, 2, 10, 0] = "Lock 'n' Load";
            cardStrings[0, 2, 10, 1] = "";
            cardStrings[0, 2, 10, 2] = "Lock 'n' Load";
            cardStrings[0, 2, 10, 3] = "";
            cardStrings[0, 2, 10, 4] = "Confiscate 20 firearms from enemies.";

            cardStrings[1, 2, 10, 0] = "Grave";
            cardStrings[1, 2, 10, 1] = "Digger";
            cardStrings[1, 2, 10, 2] = "Grave";
            cardStrings[1, 2, 10, 3] = "Digger";
            cardStrings[1, 2, 10, 4] = "Defeat an enemy on the Cemetery Level with a shovel.";

            cardStrings[2, 2, 10, 0] = "Quentin";
            cardStrings[2, 2, 10, 1] = "Le Loup";
            cardStrings[2, 2, 10, 2] = "?????";
            cardStrings[2, 2, 10, 3] = "";
            cardStrings[2, 2, 10, 4] = "Defeat any level using Quentin Le Loup.";






        }

        /// <summary>
        /// The base update runs first, then input is polled once per frame.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Update the content.
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);



            // GetInput is called whatever the values of otherScreenHasFocus and
            // coveredByOtherScreen.
            GetInput();
        }


        /// <summary>
        /// Reads this player's gamepad and the keyboard, treating either source as the same action.
        /// Page turns, the flip and the four cursor moves are each edge-triggered through their
        /// holding flags. Page and flip are handled before movement, so a page turn and a cursor
        /// move can both happen in one frame.
        /// </summary>
        public void GetInput()
        {
            // Polls the stored player's controller. If that controller is disconnected, its
            // buttons read as up and its sticks as zero, so only the keyboard drives the screen.
            GamePadState gamePadState = GamePad.GetState(playerIndex);
            KeyboardState keyboardState = Keyboard.GetState();

            //Page Buttons
            if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Keys.Back))
            {
                // Fires only on the first frame of the press; the flag set just after blocks
                // repeats while the input stays down.
                if (!holdingleftbumper)
                {
                    RetreatPage();

                }
                // Left bumper and Backspace share this flag, so holding one and pressing the other
                // does not turn a second page.
                holdingleftbumper = true;
            }
            else
            {
                // Clears only when both inputs are released, which re-arms the page-back action.
                holdingleftbumper = false;
            }

            // Right bumper or Tab turns forward, mirroring the page-back block above.
            if (gamePadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Keys.Tab))
            {
                if (!holdingrightbumper)
                {
                    AdvancePage();

                }
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }

            // X or F toggles the flip. It is gated by holdinga, which starts true and can also be
            // set through HoldingA.
            if (gamePadState.IsButtonDown(Buttons.X) || keyboardState.IsKeyDown(Keys.F))
            {
                // A flip happens once per press, not every frame while held.
                if (!holdinga)
                {
                    FlipCard();
                }
                holdinga = true;

            }
            else
            {
                // Releasing both X and F re-arms the flip.
                holdinga = false;
            }




            //Movement
             movement.X = gamePadState.ThumbSticks.Left.X * MoveStickScale;

            // Dead zone on the scaled value. For example, stick X 0.2 becomes 0.4 and is zeroed,
            // while 0.6 becomes 1.2 and moves right.
            if (Math.Abs(movement.X) < 0.5f)
                movement.X=0f;

             // The negative scale flips the stick's up-positive Y. For example, stick up at 0.6
             // gives -1.2, which passes the dead zone and calls RetreatRow.
             movement.Y = gamePadState.ThumbSticks.Left.Y * MoveStickScaleY;
            if (Math.Abs(movement.Y) < 0.5f)
                movement.Y = 0f;

            // D-pad or arrow keys replace the stick value with exactly -1 or 1. Left is tested
            // first, so holding left and right together moves left.
            if (gamePadState.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Keys.Left))
            {
                movement.X = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Keys.Right))
            {
                movement.X = 1;
            }

            // Up is tested before down, so holding both moves up. Up writes -1, matching the sign
            // the stick gives for up.
            if (gamePadState.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Keys.Up))
            {
                movement.Y = -1;
            }
            else if (gamePadState.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Keys.Down))
            {
                movement.Y = 1;
            }
            



            // Only one of the X>0 and X<0 cases can hold in a frame, so moving one way clears the
            // flag for the other way.
            if (movement.X > 0)
            {
                if (!holdingright)
                {
                    AdvanceColumn();

                }
                holdingright = true;
            }
            else
            {
                holdingright = false;
            }

            // Steps the column back once per push, using holdingleft as the edge latch.
            if (movement.X < 0)
            {
                if (!holdingleft)
                {
                    RetreatColumn();

                }
                holdingleft = true;
            }
            else
            {
                holdingleft = false;
            }

            // Positive Y comes from down input and moves the cursor one row down through
            // AdvanceRow. The flag holdingup gates this case.
            if (movement.Y > 0)
            {
                if (!holdingup)
                {
                    AdvanceRow();

                }
                holdingup = true;
            }
            else
            {
                holdingup = false;
            }

            // Negative Y comes from up input and moves the cursor one row up. The flag holdingdown
            // gates this case.
            if (movement.Y < 0)
            {
                if (!holdingdown)
                {
                    RetreatRow();

                }
                holdingdown = true;
            }
            else
            {
                holdingdown = false;
            }

        }

        /// <summary>
        /// Moves to the next page and wraps from 11 back to 1, so the pages form a loop.
        /// </summary>
        private void AdvancePage()
        {
            pagenumber++;

            // The check runs after the increment, so 11 becomes 12 and is reset to 1.
            if (pagenumber == 12)
            {
                pagenumber = 1;
            }

            // The blip plays on every page change, including the wrap.
            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Moves to the previous page and wraps from 1 to 11.
        /// </summary>
        private void RetreatPage()
        {
            pagenumber--;

            // After the decrement, 1 becomes 0 and is reset to 11.
            if (pagenumber == 0)
            {
                pagenumber = 11;
            }

            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Moves the cursor down one row and wraps from row 3 to row 1.
        /// </summary>
        private void AdvanceRow()
        {
            cardrow++;

            // A value of 4 can only come from incrementing 3, so it resets to the top row.
            if (cardrow == 4)
            {
                cardrow = 1;
            }

            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Moves the cursor up one row and wraps from row 1 to row 3.
        /// </summary>
        private void RetreatRow()
        {
            cardrow--;

            if (cardrow == 0)
            {
                cardrow = 3;
            }

            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Moves right one column and wraps from 3 to 1. The cursor stays on the same row and page.
        /// </summary>
        private void AdvanceColumn()
        {
            cardcolumn++;

            if (cardcolumn == 4)
            {
                cardcolumn = 1;
            }

            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Moves left one column and wraps from 1 to 3.
        /// </summary>
        private void RetreatColumn()
        {
            cardcolumn--;

            if (cardcolumn == 0)
            {
                cardcolumn = 3;
            }

            ScreenManager.PlayBlip1();
        }

        /// <summary>
        /// Toggles between the front and back view of the selected card. Draw reads the new state
        /// on the next frame.
        /// </summary>
        private void FlipCard()
        {
            if (cardflipped)
            {
                cardflipped = false;
            }
            else
            {
                cardflipped = true;
            }
            // Plays the ready sound at a quarter of the sound-effects volume, with zero pitch and
            // pan.
            Global.ScreenManager.PlaySound(Global.ScreenManager.ReadySound2, .25f * Global.SoundEffectsVolume, 0, 0, false, false, false, false);
        }



        //Used to parse text and make new lines were appropriate
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            // Greedy word wrap: words are added to tempLine until the next word would make it too
            // wide, then tempLine is moved into newText followed by a newline. Only textBox.Width
            // is read from the rectangle.
            string newText = String.Empty;
            string tempLine = String.Empty;

            // Splits on single spaces only. Two spaces in a row give an empty word, which adds an
            // extra space. Embedded \n characters stay inside their word.
            string[] words = text.Split(' ');

            foreach (string word in words)
            {



                // Uses the length of the measured size vector, which combines the width and the
                // line height, times scale. For example, a size of (300, 20) gives about 300.7,
                // compared with the box width. If the very first word is already too wide,
                // tempLine is empty and the result starts with a newline. A single over-wide word
                // is never split; it ends up alone on its own line.
                if (font.MeasureString(tempLine + word).Length() * scale > textBox.Width)
                {

                    // Each finished line keeps the trailing space added after its last word,
                    // followed by the newline.
                    newText += tempLine + '\n';
                    tempLine = String.Empty;


                }

                // The word is added after any break, so it starts the new line. Every word is
                // followed by one space, so the result ends with a space.
                tempLine = tempLine + word + ' ';



            }

            // Appends the unfinished last line. An empty input splits into one empty word, so the
            // result is a single space.
            return newText + tempLine;

        }




        /// <summary>   
        /// This draws the Card Album Screen
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Scales the 240x336 large card to (int)420 by (int)588. The same factor sets the hint
            // wrap width to 420 - 60 = 360 pixels.
            float scale = 1.75f; // Scale for the main, central Card


            //Spritebatch Setup
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            // This one font is used for card titles, wrapped hints and hint labels.
            SpriteFont fontGameOver = ScreenManager.Font;
            // A zero z scale with no translation leaves x and y unchanged, so all coordinates
            // below are plain screen pixels.
            Matrix projectionMatrix = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            // The first batch holds the backdrop, the grid, the large card and the page tabs. The
            // hints go in a second batch further down.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, projectionMatrix);



            //Reset backdrop
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(0, 0, spriteBatch.GraphicsDevice.Viewport.Width, spriteBatch.GraphicsDevice.Viewport.Height), new Rectangle(1, 1, 1, 1), Color.Black * TransitionAlpha);

            // Left edge of the small-card grid. For example, on a 1280-wide viewport it is 640 -
            // 452 = 188, so the columns start at 188, 332 and 476 (a 144-pixel pitch). With
            // 120-pixel cards the grid ends at 596, before the large card that starts at the
            // viewport centre, 640.
            int locationCenter = (spriteBatch.GraphicsDevice.Viewport.Width / 2 - 452);

            //Draw Highlight for all Cards
            spriteBatch.Draw(Global.ScreenManager.PixelSheet, new Rectangle(locationCenter + ((cardcolumn - 1) * 144) - 5, Global.ForcedTitleSafeAreaY - 25 + ydrawoffsetforPC + ((cardrow - 1) * 175), 130, 178), new Rectangle(1, 0, 1, 1), Color.Lime * TransitionAlpha);



            //All nine small cards of the page
            for (int j = 0; j < 3; j++)
            {

                // j is the row and k the column, so the grid is laid out row by row with a
                // 175-pixel vertical pitch.
                for (int k = 0; k < 3; k++)
                {

                    // The flat index is k + j*3 + (pagenumber-1)*9. For example, page 3, row 2,
                    // column 3 gives 2 + 3 + 18 = 23. Debug mode outside exhibition mode draws
                    // every card as unlocked.
                    if (Global.playerglobals[(int)logicalGamerIndex].CardsUnlocked[k + (j * 3) + ((pagenumber - 1) * 9)] == 1 || (Global.DebugMode && !Global.EXHIBITIONMODE))
                    {
                        // Each card face is an 80x112 cell on the sheet: the column is the card's
                        // slot in the page and the row is the page. For example, slot 4 on page 2
                        // gives x = 320, y = 112. The face is drawn at 120x168, 1.5 times its
                        // size.
                        int xsprite = ((j * 3) + k) * 80;
                        int ysprite = (pagenumber - 1) * 112;
                        spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter + (k * 144), Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + (j * 175), 120, 168), new Rectangle(xsprite, ysprite, 80, 112), Color.White * TransitionAlpha);
                        // A second 120x168 sheet region is drawn over the face at the same
                        // rectangle.
                        spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter + (k * 144), Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + (j * 175), 120, 168), new Rectangle(721, 337, 120, 168), Color.White * TransitionAlpha);
                    }
                    else //Locked
                    {
                        // Locked cards stretch a 60x84 sheet region to 120x168, twice its size,
                        // and get the same overlay as unlocked cards.
                        spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter + (k * 144), Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + (j * 175), 120, 168), new Rectangle(1203, 0, 60, 84), Color.White * TransitionAlpha);//Basic 4:7 Card (Locked)
                        spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter + (k * 144), Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + (j * 175), 120, 168), new Rectangle(721, 337, 120, 168), Color.White * TransitionAlpha);
                    }

                }



            }



             //Front Card (of currently selected card at col/row)
             if (!cardflipped)
             {
             
             if (Global.playerglobals[(int)logicalGamerIndex].CardsUnlocked[cardcolumn-1 + ((cardrow - 1) * 3) + ((pagenumber - 1) * 9)] == 1 || (Global.DebugMode && !Global.EXHIBITIONMODE))
             {
            
            
             { int xsprite = (((cardrow - 1) * 3) + cardcolumn - 1) * 80; int ysprite = (pagenumber - 1) * 112; spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(xsprite, ysprite, 80, 112), Color.White * TransitionAlpha); }
            // The 240x336 overlay is stretched to the large card. The two title lines are then
            // centred on the card: x = width/2 + 210 - textWidth/2. For example, a 100-pixel title
            // on a 1280 viewport starts at 640 + 210 - 50 = 800, with the lines at 504 and 524
            // below the safe-area top.
            spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(721, 0, 240, 336), Color.White * TransitionAlpha);
                //Draw Text
            
                 { Vector2 TextPos1 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 0]).X / 2, Global.ForcedTitleSafeAreaY + 504 + ydrawoffsetforPC); { Vector2 TextPos2 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 1]).X / 2, Global.ForcedTitleSafeAreaY + 524 + ydrawoffsetforPC); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 0], TextPos1, Color.White * TransitionAlpha); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 1], TextPos2, Color.White * TransitionAlpha); } }
            
            
             }
             else if (Global.playerglobals[(int)logicalGamerIndex].CardsHidden[cardcolumn - 1 + ((cardrow - 1) * 3) + ((pagenumber - 1) * 9)] == 1) //Hidden Card
             {

                 // Hidden front view: the same 60x84 locked art used in the grid, stretched to the
                 // large card size.
                 spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(1203, 0, 60, 84), Color.White * TransitionAlpha);//Basic 4:7 Card (Locked)
                 // The title lines that follow come from the hidden fields, and the wrapped
                 // hiddenCardString replaces the hint. That text starts 45 pixels right of the
                 // card's left edge and 200 below the safe-area top.
                 spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(721, 0, 240, 336), Color.White * TransitionAlpha);

                 { Vector2 TextPos1 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 2]).X / 2, Global.ForcedTitleSafeAreaY + 504 + ydrawoffsetforPC); { Vector2 TextPos2 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 3]).X / 2, Global.ForcedTitleSafeAreaY + 524 + ydrawoffsetforPC); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 2], TextPos1, Color.White * TransitionAlpha); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 3], TextPos2, Color.White * TransitionAlpha); spriteBatch.DrawString(fontGameOver, ParseText(hiddenCardString, new Rectangle(Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, Global.ForcedTitleSafeAreaY - 40, (int)(240 * scale) - 60, (int)(336 * scale) - 70), fontGameOver, 1), new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + 45, Global.ForcedTitleSafeAreaY + 200), Color.White * TransitionAlpha); }}
               
             }
             else
             {
                 // Locked but not hidden: the artwork stays locked, but the card's real name and
                 // its hint are shown, so the player can see what unlocks it.
                 spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(1203, 0, 60, 84), Color.White * TransitionAlpha);//Basic 4:7 Card (Locked)
                 spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(721, 0, 240, 336), Color.White * TransitionAlpha);

                { Vector2 TextPos1 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 0]).X / 2, Global.ForcedTitleSafeAreaY + 504 + ydrawoffsetforPC); { Vector2 TextPos2 = new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + ((240 * scale) / 2) - fontGameOver.MeasureString(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 1]).X / 2, Global.ForcedTitleSafeAreaY + 524 + ydrawoffsetforPC); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 0], TextPos1, Color.White * TransitionAlpha); spriteBatch.DrawString(fontGameOver, cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 1], TextPos2, Color.White * TransitionAlpha); spriteBatch.DrawString(fontGameOver, ParseText(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 4], new Rectangle(Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, Global.ForcedTitleSafeAreaY - 40, (int)(240 * scale) - 60, (int)(336 * scale) - 70), fontGameOver, 1), new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + 45, Global.ForcedTitleSafeAreaY + 200), Color.White * TransitionAlpha); }}
             }

             }
             //Back Card
             else
             {
                 // The back view shows the hint unless the card is both hidden and locked outside
                 // debug mode. For example, hidden = 1 and unlocked = 0 in a normal game falls
                 // through to the else branch.
                 if (Global.playerglobals[(int)logicalGamerIndex].CardsHidden[cardcolumn - 1 + ((cardrow - 1) * 3) + ((pagenumber - 1) * 9)] == 0 || Global.playerglobals[(int)logicalGamerIndex].CardsUnlocked[cardcolumn - 1 + ((cardrow - 1) * 3) + ((pagenumber - 1) * 9)] == 1 || (Global.DebugMode && !Global.EXHIBITIONMODE))
                 {

                     // The back of the card is a 240x336 sheet region stretched to the large-card
                     // rectangle and tinted red.
                     spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(962, 0, 240, 336), Color.Red * TransitionAlpha);
                     // The hint is wrapped to 360 pixels and drawn in black at the same position
                     // as the front-view text.
                     spriteBatch.DrawString(fontGameOver, ParseText(cardStrings[cardcolumn - 1, cardrow - 1, pagenumber - 1, 4], new Rectangle(Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, Global.ForcedTitleSafeAreaY - 40, (int)(240 * scale) - 60, (int)(336 * scale) - 70), fontGameOver, 1), new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + 45, Global.ForcedTitleSafeAreaY + 200), Color.Black * TransitionAlpha);
                 }
                 else
                 {
                     // Same red back as above, but the wrapped hiddenCardString is drawn instead
                     // of the hint.
                     spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(spriteBatch.GraphicsDevice.Viewport.Width / 2, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, (int)(240 * scale), (int)(336 * scale)), new Rectangle(962, 0, 240, 336), Color.Red * TransitionAlpha);
                     spriteBatch.DrawString(fontGameOver, ParseText(hiddenCardString, new Rectangle(Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC, Global.ForcedTitleSafeAreaY - 40, (int)(240 * scale) - 60, (int)(336 * scale) - 70), fontGameOver, 1), new Vector2(spriteBatch.GraphicsDevice.Viewport.Width / 2 + 45, Global.ForcedTitleSafeAreaY + 200), Color.Black);
                 }
             }






                //Pagination
                 
             
             for (int tab = 0; tab < 11; tab++)
             {

                 // One 20x40 tab per page, 45 pixels apart, to the left of the grid. Tab colours
                 // come from the first 11 entries of pagetabcolors in page order.
                 spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter - 40, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + ((tab)*45), 20, 40), new Rectangle(1264, 0, 10, 20), pagetabcolors[tab] * TransitionAlpha);

                 // tab is 0-based, so page 3 matches tab 2, drawn 90 pixels below the first tab.
                 if (pagenumber == tab+1)
                 {
                     // The current page's tab is drawn again at 40 pixels wide, starting 20 pixels
                     // further left, so it sticks out past the other tabs.
                     spriteBatch.Draw(Global.ScreenManager.CardSheet, new Rectangle(locationCenter - 60, Global.ForcedTitleSafeAreaY-20 + ydrawoffsetforPC + ((tab) * 45), 40, 40), new Rectangle(1264, 0, 10, 20), pagetabcolors[tab] * TransitionAlpha);
                 }

             }


			// Closes the first batch, so everything above is flushed before the hint batch begins.
			spriteBatch.End();


            //Button Hints
            projectionMatrix = Matrix.CreateScale(new Vector3(1, 1, 0))
                * Matrix.CreateTranslation(0, 0, 0);
            // The hint batch uses the same settings as the first batch and is drawn after it, so
            // the hints sit over the album.
            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, projectionMatrix);




                // Only one of the two hint layouts is drawn each frame, chosen by KeyBoardOnly.
                if (KeyBoardOnly)
                {
                    Vector2 tempOptionPosition = new Vector2(0, 0);
                    // The keyboard hints start 30 pixels left of the grid, 528 pixels below the
                    // top of the card area.
                    tempOptionPosition.X = locationCenter-30;
                    tempOptionPosition.Y = Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 3;
                    Global.KeyBindings.DisplayAsKeyboardKey("TAB", spriteBatch, tempOptionPosition, TransitionAlpha);
                    
                    // Each label starts 5 pixels after the key graphic's width from
                    // KeyboardKeyDisplayedLength. The next key starts 10 pixels after the label's
                    // measured width, so the row adapts to the key and text widths.
                    tempOptionPosition.X = tempOptionPosition.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("TAB");
                    spriteBatch.DrawString(ScreenManager.Font, "TURN PAGE", new Vector2(tempOptionPosition.X, tempOptionPosition.Y + 10), Color.Yellow * TransitionAlpha);

                    tempOptionPosition.X = tempOptionPosition.X + 10 + ScreenManager.Font.MeasureString("TURN PAGE").X;
                    Global.KeyBindings.DisplayAsKeyboardKey("F", spriteBatch, tempOptionPosition, TransitionAlpha);
                    tempOptionPosition.X = tempOptionPosition.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("F");
                    spriteBatch.DrawString(ScreenManager.Font, "FLIP", new Vector2(tempOptionPosition.X, tempOptionPosition.Y+10), Color.Yellow * TransitionAlpha);


                    // The second row holds only the ESC/EXIT pair, 40 pixels below the first row.
                    tempOptionPosition.X = locationCenter - 30;
                    tempOptionPosition.Y = Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 43;
                    Global.KeyBindings.DisplayAsKeyboardKey("ESC", spriteBatch, tempOptionPosition, TransitionAlpha);
                    tempOptionPosition.X = tempOptionPosition.X + 5 + Global.KeyBindings.KeyboardKeyDisplayedLength("ESC");
                    spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(tempOptionPosition.X, tempOptionPosition.Y + 10), Color.Yellow * TransitionAlpha);
                }
                else
                {
                    // The bumper images use origin (0, 20) at twice their size, so each 20x20
                    // image becomes 40x40 with its bottom-left corner at the given point. RB sits
                    // at grid + 7 and LB 60 pixels to its right, both above the "TURN PAGE" label.
                    spriteBatch.Draw(ScreenManager.RBButtonImage, new Vector2(locationCenter + 7, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 41), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000f);
                    spriteBatch.Draw(ScreenManager.LBButtonImage, new Vector2(locationCenter + 67, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 41), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000f);

                    // The label starts at grid - 30, two pixels lower than the button anchor.
                    spriteBatch.DrawString(ScreenManager.Font, "TURN PAGE", new Vector2(locationCenter - 30, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 43), Color.Yellow * TransitionAlpha);

                    // The X image and "FLIP" label are placed at fixed offsets of 190 and 170 from
                    // the grid edge, not measured like the keyboard row.
                    spriteBatch.Draw(ScreenManager.XButtonImage, new Vector2(locationCenter + 190, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 41), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000f);
                    spriteBatch.DrawString(ScreenManager.Font, "FLIP", new Vector2(locationCenter + 170, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 43), Color.Yellow * TransitionAlpha);



                    // B and "EXIT" follow at fixed offsets of 325 and 305.
                    spriteBatch.Draw(ScreenManager.BButtonImage, new Vector2(locationCenter + 325, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 41), new Rectangle(0, 0, 20, 20), Color.White * TransitionAlpha, 0f, new Vector2(0, 20), 2f, SpriteEffects.None, 2000f);
                    spriteBatch.DrawString(ScreenManager.Font, "EXIT", new Vector2(locationCenter + 305, Global.ForcedTitleSafeAreaY - 20 + ydrawoffsetforPC + 525 + 43), Color.Yellow * TransitionAlpha);
                }



			// Closes the hint batch before the base class draws.
			spriteBatch.End();




			// The base menu draws after both batches, so its output, including the empty menu
			// entry, lands on top of the album.
			base.Draw(gameTime);
        }
    }

}
