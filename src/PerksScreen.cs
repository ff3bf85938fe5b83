/*
 * Runs a perks menu where one player browses and buys perks for a selected character, storing
 * results in the Global.playerglobals slot chosen by that player's logical gamer index. The
 * constructor reveals perks by their rank in Global.PerkOrder against attribute 0. LoadContent
 * picks the current character and builds SortedPerkOrder. GetInput turns gamepad or keyboard state
 * into screen switches, character cycling and list scrolling. Selecting the menu entry calls
 * PurchasePerk, which checks prerequisites and opens a confirmation box; accepting it unlocks the
 * perk, spends a point, applies stat bonuses, saves and rebuilds the order.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using TaskForce;

namespace TaskForce
{
    partial class PerksScreen : MenuScreen
    {
        /// <summary>
        /// The Y scale is negative because the thumbstick reports up as positive, while the list
        /// logic treats positive movement.Y as down. Pushing the stick up therefore gives a
        /// negative Y, matching the -1 that DPad up and the Up key produce.
        /// </summary>
        private const float MoveStickScale = 2f;
        private const float MoveStickScaleY = -2f;
        /// <summary>
        /// Passed to Global.ReplaceStringComponentsWithKeyboardOrControllerValues when building
        /// perk descriptions. The constructor sets it to false.
        /// </summary>
        private bool KeyBoardOnly;
        private ContentManager content;
        /// <summary>
        /// Row of the highlight on screen, kept in 0..TotalVisiblePerks-1. When moved by scrollDown
        /// and scrollUp it stays equal to currHighlightedPerkNumOutOfVisiblePerks minus
        /// currFirstDisplayedPerkNum. Example: ten scrollDowns from the top give list index 10,
        /// first displayed 3 and slot 7.
        /// </summary>
        private int currHighlightedSlotNum;
        private int currHighlightedPerkNumOutOfVisiblePerks;
        /// <summary>
        /// Perk number used as the column index into PerksUnlocked and PerkNames by PurchasePerk
        /// and the confirmation handler. RecalculatePerkInfo resets it to 0.
        /// </summary>
        private int currHighlightedPerkNumOutOfAllPerks;
        private int currFirstDisplayedPerkNum;
        private CharacterAnimation animation;
        /// <summary>
        /// Backing field for CharacterNum; the class reads and writes both forms interchangeably.
        /// LoadContent seeds it from Global.playercharacter.
        /// </summary>
        private TaskForceMember characternum;
        public TaskForceMember CharacterNum
        {
            get { return characternum; }
            set { characternum = value; }
        }

        /// <summary>
        /// Together with flashingshow this forms a blink cycle driven by Update: shown for 1000 ms,
        /// hidden for 500 ms.
        /// </summary>
        private float flashingtimer = 1000;
        private bool flashingshow = true;

        private string mainText1 = " LEVELUP";
        private string mainText2 = " PERKS";
        private string mainText3 = " LOOT";
        private string mainText4 = " STATS";
        private string mainText5 = " SCORES";

        private int ydrawoffsetforPC;
        private int totalUnhiddenPerks = 18;
        /// <summary>
        /// Upper bound for scrollDown. The highlighted list index stops at this value minus one,
        /// which is 17 with the default of 18.
        /// </summary>
        private int totalPerksThatCanBeUnhidden = 18;
        /// <summary>
        /// Number of rows shown at once. Scrolling pins the highlight slot to 0..7 and shifts
        /// currFirstDisplayedPerkNum instead of moving past the edge.
        /// </summary>
        private int TotalVisiblePerks = 8;
        private bool ShowTransition;
        /// <summary>
        /// These hold flags remember whether a button was down on the previous GetInput call.
        /// Actions that must fire once per press check the flag before setting it, so holding a
        /// trigger or bumper acts only once.
        /// </summary>
        private bool holdinglefttrigger;
        private bool holdingrighttrigger;
        private bool holdingleftbumper;
        private bool holdingrightbumper;
        private bool holdingleft;
        private bool holdingright;
        private bool holdingup;
        private bool holdingdown;
        private bool holdingx; //buy
        private bool holdingy; //hide
        private bool holdingb; //reset
        /// <summary>
        /// Auto-repeat countdown for vertical scrolling, in milliseconds. A fresh press scrolls
        /// once and sets 500; while the direction is held, each expiry scrolls again and sets 100.
        /// </summary>
        private int scrollTimer = 1000;
        /// <summary>
        /// Bounds the constructor loops and the wrap-around of character cycling, so character
        /// numbers run 0..19.
        /// </summary>
        private int numberOfActiveCharacters = 20;
        /// <summary>
        /// Forty slots, with -1 marking unused entries. RecalculateSortedPerkOrder fills the slots
        /// from the front: purchased perks first, then visible unpurchased ones, each group in
        /// PerkOrder rank order.
        /// </summary>
        private int[] SortedPerkOrder = {
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        
        /// <summary>
        /// Working copy of each character's PerkPoints. The constructor fills indexes 0..19. Each
        /// purchase decrements the entry and writes it back to the global copy.
        /// </summary>
        private int[] PerkPointsToAssign = new int[22];
        private readonly Color[] characterColors = { Color.Aquamarine, Color.Red, Color.Yellow, Color.Magenta, Color.LightGoldenrodYellow, Color.DarkOrange, Color.SkyBlue, Color.Green, Color.White, Color.DarkRed, Color.Red, Color.DarkGoldenrod, Color.Brown, Color.CornflowerBlue, Color.Pink, Color.Red, Color.Green, Color.Red, Color.Gold, Color.SkyBlue };
        private bool holdinga = true;
        /// <summary>
        /// Combined stick and DPad direction for the current frame. Only its sign is used when
        /// scrolling.
        /// </summary>
        private Vector2 movement = new Vector2(0, 0);

        private PlayerIndex playerIndex;
        /// <summary>
        /// Index into Global.playerglobals and Global.playercharacter. It is derived once from
        /// playerIndex, so every later read and write targets the same player's data.
        /// </summary>
        private LogicalGamerIndex logicalGamerIndex;

        /// <summary>
        /// Refreshed from ScreenManager.popupshowing on each Update and used to hold back input
        /// while a popup is up.
        /// </summary>
        private bool showingMessageBox;

        public PerksScreen(PlayerIndex playerindex)
            : base("")
        {
            this.KeyBoardOnly = false;
            Global.CheckForDLC();
           
            this.TransitionOnTime = TimeSpan.FromSeconds(0.25);

            playerIndex = playerindex;
            logicalGamerIndex = LogicalGamer.GetGamerIndex(playerIndex);

            // Must run before the loop below, which reads Global.PerkOrder.
            Global.InitPerkOrder();

            // Reveals perks for every character up front by setting PerksHidden entries to 0; it
            // never sets them back to hidden. Ranks 0 to 2 of each character's PerkOrder are
            // always revealed, along with any perk already unlocked.
            int perkNum = 0;
            int attributeLevel;
            for(int charNum = 0; charNum < numberOfActiveCharacters; charNum++)
            {
                perkNum = Global.PerkOrder[charNum, 0];
                Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                perkNum = Global.PerkOrder[charNum, 1];
                Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                perkNum = Global.PerkOrder[charNum, 2];
                Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                // Forty is the number of perk columns per character. Unlocked perks are unhidden
                // whatever the attribute level.
                for(int x = 0; x < 40; x++)
                {
                    if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[charNum, x] == 1)
                    {
                        Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, x] = 0;
                    }
                }
                // Higher values of attribute 0 reveal further PerkOrder ranks cumulatively. For
                // example, a level of 8 passes the 3, 5 and 7 thresholds, revealing ranks 0 to 6.
                // A level of 25 or more reveals all 18 ranks, 0 to 17.
                attributeLevel = Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[charNum, 0];
                if (attributeLevel >= 3)
                {
                    perkNum = Global.PerkOrder[charNum, 3];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 5)
                {
                    perkNum = Global.PerkOrder[charNum, 4];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                    perkNum = Global.PerkOrder[charNum, 5];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 7)
                {
                    perkNum = Global.PerkOrder[charNum, 6];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 9)
                {
                    perkNum = Global.PerkOrder[charNum, 7];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                    perkNum = Global.PerkOrder[charNum, 8];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 11)
                {
                    perkNum = Global.PerkOrder[charNum, 9];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 13)
                {
                    perkNum = Global.PerkOrder[charNum, 10];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                    perkNum = Global.PerkOrder[charNum, 11];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 15)
                {
                    perkNum = Global.PerkOrder[charNum, 12];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 17)
                {
                    perkNum = Global.PerkOrder[charNum, 13];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 19)
                {
                    perkNum = Global.PerkOrder[charNum, 14];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 21)
                {
                    perkNum = Global.PerkOrder[charNum, 15];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 23)
                {
                    perkNum = Global.PerkOrder[charNum, 16];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
                if (attributeLevel >= 25)
                {
                    perkNum = Global.PerkOrder[charNum, 17];
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[charNum, perkNum] = 0;
                }
            }
            
            // Create a menu entry that purchases the highlighted perk.
            var exitscreenMenuEntry = new MenuEntry("");
            // Selecting this entry runs PurchasePerk against whichever perk is highlighted at that
            // moment.
            exitscreenMenuEntry.Selected += PurchasePerk;
            MenuEntries.Add(exitscreenMenuEntry);

            TitleStartY = TitleStartY + 250;

            //count the perk points the PC has not assigned yet
            for (int x = 0; x < numberOfActiveCharacters; x++)
            {
                // Copies the stored point counts so PurchasePerk can check availability without
                // reading the global array each time.
                PerkPointsToAssign[x] = Global.playerglobals[(int)logicalGamerIndex].PerkPoints[x];
            }
        }

        /// <summary>
        /// Load graphics content for the game.
        /// </summary>
        public override void LoadContent()
        {
            // The content manager is created only once, so loading content again reuses it. The
            // cast throws an InvalidCastException if the screen manager's ContentManager is not a
            // ZipContentManager.
            if (content == null)
            {
                content = new ZipContentManager((ZipContentManager)ScreenManager.ContentManager);
            }

            // Must run before the animation is created and before RecalculatePerkInfo, because
            // both read CharacterNum.
            characternum = (TaskForceMember)Global.playercharacter[(int)logicalGamerIndex];
            animation = new CharacterAnimation(content, 4, (int)this.CharacterNum, true);

            // Resets the highlight to the top and builds SortedPerkOrder for the current
            // character.
            RecalculatePerkInfo();
        }

        /// <summary>
        /// This setter and the others below are write-only presets for the hold flags. GetInput
        /// overwrites holdinga, holdingx and holdingy from the live device state on every call.
        /// </summary>
        public bool HoldingA
        {
            set { holdinga = value; }
        }

        /// <summary>
        /// Presetting this to true makes GetInput treat a B button that is already held as not
        /// newly pressed. ShowTransition is then set only after B is released and pressed again.
        /// </summary>
        public bool HoldingB
        {
            set { holdingb = value; }
        }

        public bool HoldingX
        {
            set { holdingx = value; }
        }

        public bool HoldingY
        {
            set { holdingy = value; }
        }

        /// <summary>
        /// Allows the game to run logic.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, coveredByOtherScreen);

            showingMessageBox = ScreenManager.popupshowing;

            // Input is skipped while another screen covers this one or a popup is showing. The
            // hold flags keep their last values until GetInput runs again.
            if (!(coveredByOtherScreen || showingMessageBox))
            {
                GetInput(gameTime);
            }

            // When the timer expires it is reset rather than reduced by the overshoot. For
            // example, after 1000 ms the text hides for 500 ms, then shows again for 1000 ms.
            flashingtimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (flashingtimer <= 0)
            {

                if (flashingshow)
                {
                    flashingshow = false;
                    flashingtimer = 500;
                }
                else
                {
                    flashingshow = true;
                    flashingtimer = 1000;
                }
            }
        }

        //Buy perk
        void PurchasePerk(object sender, PlayerIndexEventArgs e)
        {
            //if player can purchase perk, unlock
            if (PerkPointsToAssign[(int)characternum] > 0 && currHighlightedPerkNumOutOfAllPerks >= 0)
            {
                //perk unavailable to be purchased
                if (CharacterNum == TaskForceMember.drkarate)
                {
                    // Dr. Karate has two prerequisites. Perks 21 and 22 both need perk 1. Perk
                    // 22 also needs perk 21. Perk 1 is checked first, so its message wins.
                    if (currHighlightedPerkNumOutOfAllPerks == 22 || currHighlightedPerkNumOutOfAllPerks == 21)
                    {
                        // The second argument to MessageBoxScreen matches the one used by every
                        // prerequisite message. The plain confirmation box below omits it and
                        // subscribes to Accepted.
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 1] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 1] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                // The remaining per-character blocks follow one pattern. If the highlighted perk
                // is the gated one and its prerequisite column in PerksUnlocked is 0, a message
                // naming the prerequisite is pushed and the method returns before the confirmation
                // box.
                if (CharacterNum == TaskForceMember.kid)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                if (CharacterNum == TaskForceMember.beekeeper)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                if (CharacterNum == TaskForceMember.robotunicorn)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                if (CharacterNum == TaskForceMember.ogrady)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                // For decapitan, hella and preston, perk 21 is gated on perk 20. preston also
                // gates perk 22 on perk 21, checked after the perk 20 rule.
                if (CharacterNum == TaskForceMember.decapitan)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 21)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 20] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 20] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                if (CharacterNum == TaskForceMember.hella)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 21)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 20] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 20] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                if (CharacterNum == TaskForceMember.preston)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 21)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 20] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 20] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                // steroid and goldmohamed share the same rule: perk 22 requires perk 21.
                if (CharacterNum == TaskForceMember.steroid || CharacterNum == TaskForceMember.goldmohamed)
                {
                    if (currHighlightedPerkNumOutOfAllPerks == 22)
                    {
                        if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 21] == 0)
                        {
                            string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 21] + ".";

                            MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                            ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                            return;
                        }
                    }
                }
                //Must buy perk 7 before buying perk 8
                if (currHighlightedPerkNumOutOfAllPerks == 8)
                {
                    // This rule and the one for perk 17 apply to every character. They run only if
                    // no character-specific gate has already returned.
                    if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 7] == 0)
                    {
                        string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 7] + ".";

                        MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                        ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                        return;
                    }
                }
                //Must buy perk 9 before buying perk 17
                if (currHighlightedPerkNumOutOfAllPerks == 17)
                {
                    if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, 9] == 0)
                    {
                        string message = "You must first purchase " + Global.PerkNames[(int)CharacterNum, 9] + ".";

                        MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen(message, 1);


                        ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, e.PlayerIndex);
                        return;
                    }
                }
                

                // The confirmation box is offered only for a perk not yet unlocked. Selecting an
                // owned perk, or having no points left, does nothing and shows no message. No
                // state changes until the box's Accepted event fires.
                if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, currHighlightedPerkNumOutOfAllPerks] == 0)
                {
                    MessageBoxScreen confirmPerkPurchaseMessageBox = new MessageBoxScreen("Purchase Perk and Save Game?");
                    confirmPerkPurchaseMessageBox.Accepted += ConfirmPerkPurchaseMessageBoxAccepted;
                    ScreenManager.AddScreen(confirmPerkPurchaseMessageBox, playerIndex);
                }
            }
        }

        void ConfirmPerkPurchaseMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Uses the character and highlighted perk as they stand when the box is accepted.
            Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)characternum, currHighlightedPerkNumOutOfAllPerks] = 1;
            // The decrement and the write-back keep the local and global counts equal. For
            // example, 2 points become 1 in both places.
            PerkPointsToAssign[(int)characternum]--;
            Global.playerglobals[(int)logicalGamerIndex].PerkPoints[(int)characternum] = PerkPointsToAssign[(int)characternum];

            // These bonuses depend only on the perk number, not on which character bought it. Each
            // adds to the stored value, so buying perk 2 adds 20 to whatever CharacterMaxHealth
            // already holds.
            if (currHighlightedPerkNumOutOfAllPerks == 2)//Add 20 to Max Health
            {
                Global.playerglobals[(int)logicalGamerIndex].CharacterMaxHealth[(int)characternum] += 20;
            }
            else if (currHighlightedPerkNumOutOfAllPerks == 3)//Add 20 to Max Special
            {
                Global.playerglobals[(int)logicalGamerIndex].CharacterMaxSpecial[(int)characternum] += 20;
            }

            if (currHighlightedPerkNumOutOfAllPerks == 13)//perk gives 2 points to attribute 2
            {
                Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)characternum, 2] += 2;
            }

            if (currHighlightedPerkNumOutOfAllPerks == 12)//perk sets the flag in attribute 8
            {
                Global.playerglobals[(int)logicalGamerIndex].CharacterAttributes[(int)characternum, 8] = 1;
            }

            // Saving comes after all state changes, so the saved data includes the unlock, the
            // spent point and any stat bonus.
            Global.SaveProgress();
            Global.ScreenManager.PlaySound(Global.ScreenManager.savecomplete, .33f * Global.SoundEffectsVolume, 0.0f, 0.0f, false,false,false,false);

            // Rebuilding moves the newly bought perk into the purchased group at the front of
            // SortedPerkOrder.
            RecalculateSortedPerkOrder();
        }

        public void GetInput(GameTime gameTime)
        {
            // Gamepad and keyboard are read on every call, and each action accepts either device.
            GamePadState gamepadstate = GamePad.GetState(playerIndex);
            KeyboardState keyboardState = Keyboard.GetState();

            // Switches to LevelUpScreen only on the first frame of a press and only while this
            // screen is Active. A held trigger, or a screen still transitioning, therefore cannot
            // stack extra screens. This screen is removed before the new one is added.
            if (gamepadstate.IsButtonDown(Buttons.LeftTrigger) || keyboardState.IsKeyDown(Keys.Back))
            {
                if (!holdinglefttrigger)
                {
                    if (ScreenState == ScreenState.Active)
                    {
                        //go to levelup screen

                        TransitionOffTime = TimeSpan.FromSeconds(0.25f);

                        ScreenManager.PlayBlip1();
                        ScreenManager.RemoveScreen(this);
                        ScreenManager.AddScreen(new LevelUpScreen(playerIndex, false, false), playerIndex);

                    }
                }
                holdinglefttrigger = true;
            }
            else
            {
                holdinglefttrigger = false;
            }
            // Same press-edge and Active checks as the left trigger, but opens
            // ItemsCollectedScreen.
            if (gamepadstate.IsButtonDown(Buttons.RightTrigger) || keyboardState.IsKeyDown(Keys.Tab))
            {
                if (!holdingrighttrigger)
                {
                    if (ScreenState == ScreenState.Active)
                    {
                        //go to items screen

                        TransitionOffTime = TimeSpan.FromSeconds(0.25f);

                        ScreenManager.PlayBlip1();
                        ScreenManager.RemoveScreen(this);
                        ScreenManager.AddScreen(new ItemsCollectedScreen(playerIndex), playerIndex);

                    }
                }
                holdingrighttrigger = true;
            }
            else
            {
                holdingrighttrigger = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Keys.Z))
            {
                if (!holdingleftbumper)
                {
                    // The do-while always moves at least one step, then keeps stepping back past
                    // locked characters, wrapping from below 0 to numberOfActiveCharacters - 1.
                    // For example, from character 0 with 19 locked and 18 unlocked, it lands on
                    // 18. If only the current character is unlocked, it comes back to itself.
                    do
                    {
                        CharacterNum--;
                        if ((int)CharacterNum < 0)
                        {
                            CharacterNum = (TaskForceMember)(numberOfActiveCharacters-1);
                        }
                    } while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)CharacterNum] == 0);
                    // After a change, the perk list is reset and the animation switched. The
                    // choice is written to Global.playercharacter and GameConditions[34] so it
                    // persists beyond this screen.
                    RecalculatePerkInfo();
                    animation.CharacterNumber = (int)CharacterNum;
                    Global.playercharacter[(int)logicalGamerIndex] = (int)CharacterNum;
                    Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)CharacterNum;
                }
                holdingleftbumper = true;
            }
            else
            {
                holdingleftbumper = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Keys.X))
            {
                if (!holdingrightbumper)
                {
                    // Mirrors the left bumper in the other direction, wrapping past
                    // numberOfActiveCharacters - 1 to TaskForceMember.drkarate and skipping locked
                    // characters.
                    do
                    {
                        CharacterNum++;
                        if ((int)CharacterNum > numberOfActiveCharacters - 1)
                        {
                            CharacterNum = TaskForceMember.drkarate;
                        }
                    } while (Global.playerglobals[(int)logicalGamerIndex].CharactersUnlocked[(int)CharacterNum] == 0);
                    RecalculatePerkInfo();
                    animation.CharacterNumber = (int)CharacterNum;
                    Global.playercharacter[(int)logicalGamerIndex] = (int)CharacterNum;
                    Global.playerglobals[(int)logicalGamerIndex].GameConditions[34] = (int)CharacterNum;
                }
                holdingrightbumper = true;
            }
            else
            {
                holdingrightbumper = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.X) || keyboardState.IsKeyDown(Global.KeyBindings.X))
            {
                holdingx = true;
            }
            else
            {
                holdingx = false;
            }
            if (gamepadstate.IsButtonDown(Buttons.Y) || keyboardState.IsKeyDown(Global.KeyBindings.Y))
            {
                holdingy = true;
            }
            else
            {
                holdingy = false;
            }
            // Only the press edge of B sets ShowTransition; holding B does not set it again.
            if (gamepadstate.IsButtonDown(Buttons.B) || keyboardState.IsKeyDown(Global.KeyBindings.B))
            {
                if (!holdingb)
                {
                    ShowTransition = true;
                }
                holdingb = true;
            }
            else
            {
                holdingb = false;
            }
            // A or Space only updates holdinga. The actual purchase arrives through the menu
            // entry's Selected event.
            if (gamepadstate.IsButtonDown(Buttons.A) || keyboardState.IsKeyDown(Keys.Space))
            {
                holdinga = true;
            }
            else
            {
                holdinga = false;
            }

            
                // The stick sets both axes first. A DPad direction or arrow key then overrides
                // that axis with exactly ±1; left wins over right, and up wins over down. Scaling
                // does not change which way the list moves, because only the sign is checked
                // below.
                movement = new Vector2(gamepadstate.ThumbSticks.Left.X * MoveStickScale, gamepadstate.ThumbSticks.Left.Y * MoveStickScaleY);
                if (gamepadstate.IsButtonDown(Buttons.DPadLeft) || keyboardState.IsKeyDown(Keys.Left))
                {
                    movement.X = -1;
                }
                else if (gamepadstate.IsButtonDown(Buttons.DPadRight) || keyboardState.IsKeyDown(Keys.Right))
                {
                    movement.X = +1;
                }
                if (gamepadstate.IsButtonDown(Buttons.DPadUp) || keyboardState.IsKeyDown(Keys.Up))
                {
                    movement.Y = -1;
                }
                else if (gamepadstate.IsButtonDown(Buttons.DPadDown) || keyboardState.IsKeyDown(Keys.Down))
                {
                    movement.Y = +1;
                }

                
                if (movement.X > 0)
                {
                    holdingright = true;
                }
                else
                {
                    holdingright = false;
                }
                if (movement.X < 0)
                {
                    holdingleft = true;
                }
                else
                {
                    holdingleft = false;
                }
                // A positive Y means down, so this branch scrolls down, tracked by the holdingup
                // flag. Holding for about 800 ms scrolls at roughly 0, 500, 600, 700 and 800 ms:
                // once on the press, then after the 500 ms delay, then every 100 ms.
                if (movement.Y > 0) //stick or dpads not neutral
                {
                    if (!holdingup)
                    {
                        scrollDown();
                        holdingup = true;
                        scrollTimer = 500;
                    }
                    else //holding up or down
                    {
                        scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
                        if (scrollTimer <= 0)
                        {
                            scrollDown();
                            scrollTimer = 100;
                        }
                    }
                }
                else //stick or dpads are in neutral
                {
                    holdingup = false;
                }
                // A negative Y scrolls up, tracked by the holdingdown flag. The press edge scrolls
                // once immediately and restarts the shared scrollTimer.
                if (movement.Y < 0) //stick or dpads not neutral
                {
                    if (!holdingdown)
                    {
                        scrollUp();
                        holdingdown = true;
                        scrollTimer = 500;
                    }
                    scrollTimer -= gameTime.ElapsedGameTime.Milliseconds;
                    if (scrollTimer <= 0)
                    {
                        scrollUp();
                        scrollTimer = 100;
                    }
                }
                else //stick or dpads are in neutral
                {
                    holdingdown = false;
                }
            
        }

        void scrollDown()
        {
            // Advances the highlight through SortedPerkOrder. On the bottom row it shifts the
            // window by one instead, so the slot stays at TotalVisiblePerks - 1. The blip plays
            // only when a move actually happens.
            if (currHighlightedPerkNumOutOfVisiblePerks < totalPerksThatCanBeUnhidden - 1)
            {
                ScreenManager.PlayBlip1();
                if (currHighlightedSlotNum == TotalVisiblePerks - 1)
                {
                    currFirstDisplayedPerkNum += 1;
                }
                currHighlightedPerkNumOutOfVisiblePerks += 1;
                currHighlightedSlotNum += 1;
                if (currHighlightedSlotNum > TotalVisiblePerks - 1)
                {
                    currHighlightedSlotNum = TotalVisiblePerks - 1;
                }
            }
        }

        void scrollUp()
        {
            // The slot reaches 0 only when currFirstDisplayedPerkNum equals the list index. Since
            // the index is above 0 here, shifting the window back never takes it below 0.
            if (currHighlightedPerkNumOutOfVisiblePerks > 0)
            {
                ScreenManager.PlayBlip1();
                if (currHighlightedSlotNum == 0)
                {
                    currFirstDisplayedPerkNum -= 1;
                }
                currHighlightedPerkNumOutOfVisiblePerks -= 1;
                currHighlightedSlotNum -= 1;
                if (currHighlightedSlotNum < 0)
                {
                    currHighlightedSlotNum = 0;
                }
            }
        }

        private void RecalculateSortedPerkOrder()
        {
            // Two passes over the 18 ranks in Global.PerkOrder. Purchased perks come first,
            // including any still flagged hidden; then come unpurchased perks that are not hidden.
            // For example, if ranks 0..2 hold perks 5, 2 and 9 and only 9 is bought, the list
            // starts 9, 5, 2. The two conditions exclude each other, so at most 18 slots are
            // written.
            int perkNum, sortedPerkOrderIndex = 0;
            int totalpossibleperks = 18;

            //first, put the purchased perks in order at the beginning of the order
            for (int arrayIndexOfCurrentPerkNum = 0; arrayIndexOfCurrentPerkNum < totalpossibleperks; arrayIndexOfCurrentPerkNum++)
            {
                perkNum = Global.PerkOrder[(int)CharacterNum, arrayIndexOfCurrentPerkNum];

                if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, perkNum] == 1)
                {
                    SortedPerkOrder[sortedPerkOrderIndex] = perkNum;
                    sortedPerkOrderIndex += 1;
                }
            }

            //then add the unpurchased and visible perks behind that starting at next available order number
            for (int arrayIndexOfCurrentPerkNum = 0; arrayIndexOfCurrentPerkNum < totalpossibleperks; arrayIndexOfCurrentPerkNum++)
            {
                perkNum = Global.PerkOrder[(int)CharacterNum, arrayIndexOfCurrentPerkNum];

                if (Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, perkNum] == 0 && 
                    Global.playerglobals[(int)logicalGamerIndex].PerksHidden[(int)CharacterNum, perkNum] == 0)
                {
                    SortedPerkOrder[sortedPerkOrderIndex] = perkNum;
                    sortedPerkOrderIndex += 1;
                }
            }
        }
        private void RecalculatePerkInfo()
        {
            //Resets the highlighted slot, the highlighted perk
            //and the first displayed perk to 0 and recounts the visible perks.
            //Called when we changed characters.

            currHighlightedSlotNum = 0;
            currHighlightedPerkNumOutOfVisiblePerks = 0;
            currHighlightedPerkNumOutOfAllPerks = 0;
            currFirstDisplayedPerkNum = 0;
            totalUnhiddenPerks = 0;

            // Scans all 40 perk columns, not only the 18 listed in PerkOrder. A perk that is both
            // hidden and unlocked still counts.
            for (int perkNum = 0; perkNum < 40; perkNum++) //count visible perks
            {
                if (Global.playerglobals[(int)logicalGamerIndex].PerksHidden[(int)CharacterNum, perkNum] == 0 || Global.playerglobals[(int)logicalGamerIndex].PerksUnlocked[(int)CharacterNum, perkNum] == 1) //perk is not hidden (visable)
                {
                    totalUnhiddenPerks += 1;
                }
            }
            // Must run after CharacterNum changes, since the order is built from that character's
            // PerkOrder row.
            RecalculateSortedPerkOrder();
        }

        private string GetPerkName(int perkNum)
        {
            // Names are shown upper-cased.
            return Global.PerkNames[(int)CharacterNum, perkNum].ToUpper();
        }

        private string GetPerkDescription(int perkNum)
        {
            string text = Global.PerkDescriptions[(int)CharacterNum, perkNum];
            // Placeholders in the stored description are replaced with keyboard or controller
            // wording, depending on KeyBoardOnly.
            string description = Global.ReplaceStringComponentsWithKeyboardOrControllerValues(text, KeyBoardOnly);
            return description;
        }

        /// <summary>
        /// Greedy word wrap: words are appended to the current line until adding the next one would
        /// exceed textBox.Width, and then the line is closed with '\n'. Each line keeps a trailing
        /// space.
        /// </summary>
        private string ParseText(string text, Rectangle textBox, SpriteFont font, int scale)
        {
            string line = String.Empty;
            string returnString = String.Empty;
            string[] wordArray = text.Split(' ');

            foreach (string word in wordArray)
            {
                // Compares the vector length of MeasureString's result, which includes the height
                // component, multiplied by scale. For example, with scale 2 a measurement of
                // length 40 counts as 80. A word too wide for an empty line is still placed on its
                // own line, after an empty line is emitted.
                if (font.MeasureString(line + word).Length() * scale > textBox.Width)
                {
                    returnString = returnString + line + '\n';
                    line = String.Empty;
                }

                line = line + word + ' ';
            }

            return returnString + line;
        }
    }
}
